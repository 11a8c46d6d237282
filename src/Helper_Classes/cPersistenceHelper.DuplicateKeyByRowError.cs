/*
 * Repairs entities whose RowError reports a unique-constraint clash on their key column.
 * HandleDuplicatePrimaryKey first logs the entity. It then picks one branch by the entity's exact
 * runtime type and checks the RowError text to confirm the clash is on that type's key column. The
 * branch then asks the PersistenceManager for a new key, hands the entity to a per-type helper in
 * this partial class, or for a few types does something other than rekeying. Each branch and the
 * method as a whole swallow exceptions, so the caller gets no signal of success and must inspect
 * the entity afterwards.
 */
using System;

using System.Linq;
using Model;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

namespace FrontEnd.Helper_Classes
{
  public partial class cPersistenceHelper
  {
    /// <summary>
    /// mPersMgr is only used by branches that generate a key or call a helper that takes it. A null
    /// pEntity makes GetType throw on the first statement; the outer catch swallows that, so
    /// nothing is logged or changed. An entity whose exact type has no branch below is only logged
    /// and is otherwise left as it was.
    /// </summary>
    public static void HandleDuplicatePrimaryKey(PersistenceManager mPersMgr, Entity pEntity)
    {
      // The outer try covers the two logging calls and the chain of type tests, which sit outside
      // every branch's own try; anything thrown there ends the method silently.
      try
      {
        // Logged before any branch runs, so the trace names the type even when no branch matches
        // or the chosen branch fails.
        cDebug.log_PersistenceHelper("Attempting fix of Type: " + pEntity.GetType().ToString());
        // Called before any key is changed, so whatever it writes reflects the entity's values at
        // the moment of the clash.
        LogEntityTypeAndPrimaryKey(pEntity);
        // Types are compared with == on the exact runtime type, so an instance of a subclass of a
        // listed type matches no branch. Because the chain is else-if, at most one branch runs per
        // call, and the order of the branches does not matter.
        if (pEntity.GetType() == typeof(Addresses))
        {
          // Every branch has its own empty catch. A null RowError, which makes Contains throw, or
          // a failure inside key generation is dropped here. The method then just returns, since
          // no later branch can be reached.
          try
          {
            // This cast cannot fail, because the exact type was checked just above.
            Addresses tEntity = (Addresses)pEntity;
            // The test matches the text of the System.Data unique-constraint message, for example
            // "Column 'AddressId' is constrained to be unique.  Value '7' is already present.".
            // Contains is ordinal and case-sensitive, so an error on another column, or one worded
            // differently, leaves the entity untouched.
            if (tEntity.RowError.Contains("Column 'AddressId' is constrained to be unique"))
            {
              // Addresses are keyed on AddressId and get their new key from a dedicated helper
              // rather than a direct GenerateId call.
              GenPrimaryKey_Addresses(mPersMgr, tEntity);
            }
          }
          catch { }
        }

        #region "Barcodes_Primary_Key : ID "
        else if (pEntity.GetType() == typeof(Barcodes))
        {
          try
          {
            Barcodes tEntity = (Barcodes)pEntity;
            // The quoted column name has to match the message exactly. For example, "Column 'Id'
            // is constrained to be unique.  Value '42' is already present." on a Barcodes row
            // passes this test.
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // GenerateId takes the entity and the key column to refill. The new value comes from
              // the manager's id generation, not from the row's old value.
              mPersMgr.GenerateId(tEntity, BarcodesDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(CashDrawerAudit))
        {
          try
          {
            CashDrawerAudit tEntity = (CashDrawerAudit)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // CashDrawerAudit uses its own helper instead of GenerateId, so any extra work on a
              // rekey is done there.
              GenPrimaryKey_CashDrawerAudit(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "CashDrawerCount_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(CashDrawerCount))
        {
          try
          {
            CashDrawerCount tEntity = (CashDrawerCount)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // Same pattern as Barcodes: the column named in the message and the column passed to
              // GenerateId are both Id.
              mPersMgr.GenerateId(tEntity, CashDrawerCountDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "Categories_Primary_Key : CategoryCode"
        else if (pEntity.GetType() == typeof(Categories))
        {
          try
          {
            Categories tEntity = (Categories)pEntity;
            // Categories are keyed on CategoryCode rather than Id. The message checked and the
            // column passed below must name the same column, or a matched clash would regenerate a
            // different field.
            if (tEntity.RowError.Contains("Column 'CategoryCode' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, CategoriesDataRow.CategoryCodeEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "CommissionLevels_Primary_Key : Id"
        else if (pEntity.GetType() == typeof(CommissionLevels))
        {
          try
          {
            CommissionLevels tEntity = (CommissionLevels)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // CommissionLevels rows are rekeyed directly through the manager, with no follow-up
              // on other entities in this method.
              mPersMgr.GenerateId(tEntity, CommissionLevelsDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "CompanyLocation_Primary_Key : Id"
        else if (pEntity.GetType() == typeof(CompanyLocation))
        {
          try
          {
            CompanyLocation tEntity = (CompanyLocation)pEntity;
            // This branch matches only on LocationId. A clash reported as "Column 'Id' is
            // constrained to be unique" on a CompanyLocation would fall through untouched.
            if (tEntity.RowError.Contains("Column 'LocationId' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, CompanyLocationDataRow.LocationIdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(Customer))
        {
          try
          {
            Customer tEntity = (Customer)pEntity;
            // Customers are keyed on CustomerCode, so a message naming 'Id' would not match. The
            // replacement code comes from a dedicated helper.
            if (tEntity.RowError.Contains("Column 'CustomerCode' is constrained to be unique"))
            {
              GenPrimaryKey_Customer(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(CustomerAddress))
        {
          try
          {
            CustomerAddress tEntity = (CustomerAddress)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // CustomerAddress rows get a new Id straight from the manager; this method does not
              // touch the Customer they belong to.
              mPersMgr.GenerateId(tEntity, CustomerAddressDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #region "CustomerDiscLvls_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(CustomerDiscLvls))
        {
          try
          {
            CustomerDiscLvls tEntity = (CustomerDiscLvls)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, CustomerDiscLvlsDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "Departments_Primary_Key : DepartmentCode"
        else if (pEntity.GetType() == typeof(Departments))
        {
          try
          {
            Departments tEntity = (Departments)pEntity;
            // Departments, like Categories, are keyed on a code column, DepartmentCode, which is
            // both tested and regenerated.
            if (tEntity.RowError.Contains("Column 'DepartmentCode' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, DepartmentsDataRow.DepartmentCodeEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "DiscountLevel_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(DiscountLevel))
        {
          try
          {
            DiscountLevel tEntity = (DiscountLevel)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, DiscountLevelDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "DocComment_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(DocComment))
        {
          try
          {
            DocComment tEntity = (DocComment)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, DocCommentDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "Employee_Primary_Key : EmployeeId"
        else if (pEntity.GetType() == typeof(Employee))
        {
          try
          {
            Employee tEntity = (Employee)pEntity;
            // Employee is keyed on EmployeeId; the text test and the column passed to GenerateId
            // use the same name.
            if (tEntity.RowError.Contains("Column 'EmployeeId' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, EmployeeDataRow.EmployeeIdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "EmployeeAddress_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(EmployeeAddress))
        {
          try
          {
            EmployeeAddress tEntity = (EmployeeAddress)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, EmployeeAddressDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "EmployeeCommissionHistory_Primary_Key : Id"
        else if (pEntity.GetType() == typeof(EmployeeCommissionHistory))
        {
          try
          {
            EmployeeCommissionHistory tEntity = (EmployeeCommissionHistory)pEntity;
            // EmployeeCommissionHistory follows the plain GenerateId pattern on its Id column.
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, EmployeeCommissionHistoryDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "EmployeeRole_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(EmployeeRole))
        {
          try
          {
            EmployeeRole tEntity = (EmployeeRole)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, EmployeeRoleDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(EpsSignature))
        {
          try
          {
            EpsSignature tEntity = (EpsSignature)pEntity;
            // There are no braces here: the helper call on the next line is the if's only
            // statement, so adding a second statement needs braces.
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
              GenPrimaryKey_EpsSignature(mPersMgr, tEntity);
          }
          catch { }
        }
        #region "EstimateDetail_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(EstimateDetail))
        {
          try
          {
            EstimateDetail tEntity = (EstimateDetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // EstimateDetail gets a direct GenerateId, while EstimateHeader in the next branch
              // goes through a helper.
              mPersMgr.GenerateId(tEntity, EstimateDetailDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(EstimateHeader))
        {
          try
          {
            EstimateHeader tEntity = (EstimateHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_EstimateHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "EstimateWork_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(EstimateWork))
        {
          try
          {
            EstimateWork tEntity = (EstimateWork)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, EstimateWorkDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(GiftCardCharge))
        {
          try
          {
            GiftCardCharge tEntity = (GiftCardCharge)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // Each gift card entity, whether charge, header or tender, has its own helper
              // instead of a direct GenerateId call.
              GenPrimaryKey_GiftCardCharge(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(GiftCardHeader))
        {
          try
          {
            GiftCardHeader tEntity = (GiftCardHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_GiftCardHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(GiftCardTender))
        {
          try
          {
            GiftCardTender tEntity = (GiftCardTender)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_GiftCardTender(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "InvAvgCost_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(InvAvgCost))
        {
          try
          {
            InvAvgCost tEntity = (InvAvgCost)pEntity;
            // For InvAvgCost, a matching clash does not produce a new key. The entity is handed to
            // RemoveEntityFromManager instead, so this row is not kept under a fresh Id.
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              RemoveEntityFromManager(tEntity);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(Inventory))
        {
          try
          {
            Inventory tEntity = (Inventory)pEntity;
            // Inventory is keyed on ItemNum, so only a message naming 'ItemNum' triggers the
            // helper below.
            if (tEntity.RowError.Contains("Column 'ItemNum' is constrained to be unique"))
            {
              GenPrimaryKey_Inventory(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "InvGroup_Primary_Key : InvGroupId"
        else if (pEntity.GetType() == typeof(InvGroup))
        {
          try
          {
            InvGroup tEntity = (InvGroup)pEntity;
            if (tEntity.RowError.Contains("Column 'InvGroupId' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, InvGroupDataRow.InvGroupIdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "InvPiTemplate_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(InvPiTemplate))
        {
          try
          {
            InvPiTemplate tEntity = (InvPiTemplate)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, InvPiTemplateDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion
        #region InvQtyAudit
        else if (pEntity.GetType() == typeof(InvQtyAudit))
        {
          try
          {
            InvQtyAudit tEntity = (InvQtyAudit)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // InvQtyAudit clashes go to PrimaryKeyViolation_InvQtyAudit rather than to a
              // GenPrimaryKey_ helper or GenerateId.
              PrimaryKeyViolation_InvQtyAudit(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(InvStoreQuantity))
        {
          try
          {
            InvStoreQuantity tEntity = (InvStoreQuantity)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_InvStoreQuantity(mPersMgr, tEntity);
            }
          }
          catch { }
        }

        else if (pEntity.GetType() == typeof(InvSN))
        {
          try
          {
            InvSN tEntity = (InvSN)pEntity;
            // The column here is InvSnId. The text "Column 'Id'" would not match "Column
            // 'InvSnId'", because the opening quote comes directly before Id only in the former,
            // so each branch's test picks out its own column.
            if (tEntity.RowError.Contains("Column 'InvSnId' is constrained to be unique"))
            {
              GenPrimaryKey_InvSN(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "Loyalty_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(Loyalty))
        {
          try
          {
            Loyalty tEntity = (Loyalty)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // Loyalty and LoyaltyRule go through the shared GenPrimaryKey overload, which takes
              // the key column as an argument, instead of calling GenerateId on the manager
              // directly.
              GenPrimaryKey(mPersMgr, tEntity, LoyaltyDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "LoyaltyRule_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(LoyaltyRule))
        {
          try
          {
            LoyaltyRule tEntity = (LoyaltyRule)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey(mPersMgr, tEntity, LoyaltyRuleDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "PODetail_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(PODetail))
        {
          try
          {
            PODetail tEntity = (PODetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // Purchase order detail and header rows each have their own helper.
              GenPrimaryKey_PODetail(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #endregion

        #region "POHeader_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(POHeader))
        {
          try
          {
            POHeader tEntity = (POHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_POHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(ReceiptCharge))
        {
          try
          {
            ReceiptCharge tEntity = (ReceiptCharge)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // Every Receipt entity below, whether charge, detail, header, pack item, staff or
              // tender, is rekeyed through its own helper; none of them calls GenerateId directly.
              GenPrimaryKey_ReceiptCharge(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(ReceiptDetail))
        {
          try
          {
            ReceiptDetail tEntity = (ReceiptDetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ReceiptDetail(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(ReceiptHeader))
        {
          try
          {
            ReceiptHeader tEntity = (ReceiptHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ReceiptHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(ReceiptPackItem))
        {
          try
          {
            ReceiptPackItem tEntity = (ReceiptPackItem)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ReceiptPackItem(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(ReceiptStaff))
        {
          try
          {
            ReceiptStaff tEntity = (ReceiptStaff)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ReceiptStaff(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(ReceiptTender))
        {
          try
          {
            ReceiptTender tEntity = (ReceiptTender)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // ReceiptTender is handled by the helper with the _Duplicate suffix.
              GenPrimaryKey_ReceiptTender_Duplicate(mPersMgr, tEntity);
            }
          }
          catch { }
        }

        #region "ReceivingDetail_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ReceivingDetail))
        {
          try
          {
            ReceivingDetail tEntity = (ReceivingDetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ReceivingDetail(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #endregion

        #region "ReceivingHeader_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ReceivingHeader))
        {
          try
          {
            ReceivingHeader tEntity = (ReceivingHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ReceivingHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #endregion

        #region "RequestStockDetail_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(RequestStockDetail))
        {
          try
          {
            RequestStockDetail tEntity = (RequestStockDetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // RequestStockDetail uses GenerateId directly, while RequestStockHeader in the next
              // branch uses a helper.
              mPersMgr.GenerateId(tEntity, RequestStockDetailDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(RequestStockHeader))
        {
          try
          {
            RequestStockHeader tEntity = (RequestStockHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_RequestStockHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "ReturnType_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ReturnType))
        {
          try
          {
            ReturnType tEntity = (ReturnType)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, ReturnTypeDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "RoleRights_Primary_Key : roleId"
        else if (pEntity.GetType() == typeof(RoleRights))
        {
          try
          {
            RoleRights tEntity = (RoleRights)pEntity;
            // RoleRights is keyed on RoleId, so the message must name 'RoleId' for the key to be
            // regenerated.
            if (tEntity.RowError.Contains("Column 'RoleId' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, RoleRightsDataRow.RoleIdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        #region "ServiceCharge_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ServiceCharge))
        {
          try
          {
            ServiceCharge tEntity = (ServiceCharge)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, ServiceChargeDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(ServiceDetail))
        {
          try
          {
            ServiceDetail tEntity = (ServiceDetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // ServiceDetail and ServiceHeader each have their own helper.
              GenPrimaryKey_ServiceDetail(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(ServiceHeader))
        {
          try
          {
            ServiceHeader tEntity = (ServiceHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ServiceHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "ServiceIntake_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ServiceIntake))
        {
          try
          {
            ServiceIntake tEntity = (ServiceIntake)pEntity;
            // Like the EpsSignature branch, this if has no braces; the helper call on the next
            // line is its only statement.
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
              GenPrimaryKey_ServiceIntake(mPersMgr, tEntity);
          }
          catch { }
        }
        #endregion

        #region "ServiceItem_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ServiceItem))
        {
          try
          {
            ServiceItem tEntity = (ServiceItem)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ServiceItem(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(ServiceObject))
        {
          try
          {
            ServiceObject tEntity = (ServiceObject)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_ServiceObject(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(ServiceTender))
        {
          try
          {
            ServiceTender tEntity = (ServiceTender)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // The tender's ReceiptCharges and ServiceCharges are copied into new lists before
              // the key changes. The charges that belonged to the tender under its old Id then
              // stay reachable through the copies after the Id is replaced.
              EntityList<ReceiptCharge> tempRCs = new EntityList<ReceiptCharge>();
              // ReplaceRange fills the empty list with the tender's current ReceiptCharges. It is
              // the same call used for the ServiceCharges copy below.
              tempRCs.ReplaceRange(tEntity.ReceiptCharges);
              EntityList<ServiceCharge> tempSCs = new EntityList<ServiceCharge>();
              tempSCs.ReplaceRange(tEntity.ServiceCharges);

              // The key is replaced only after both copies exist. Copying after this call could
              // pick up a different set of children.
              GenPrimaryKey_ServiceTender(mPersMgr, tEntity);

              // Each copied ReceiptCharge gets the tender's new Id in ServiceTenderId. Without
              // this loop it would keep whatever key value it held before the rekey.
              foreach (ReceiptCharge tRC in tempRCs)
              {
                tRC.ServiceTenderId = tEntity.Id;
              }
              // The same repointing for the copied ServiceCharges. Both loops read tEntity.Id
              // after the helper has changed it.
              foreach (ServiceCharge tSC in tempSCs)
              {
                tSC.ServiceTenderId = tEntity.Id;
              }
            }
          }
          catch { }
        }
        #region "ServiceWork_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ServiceWork))
        {



          try
          {
            ServiceWork tEntity = (ServiceWork)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // ServiceWork rows are rekeyed directly through the manager on their Id column.
              mPersMgr.GenerateId(tEntity, ServiceWorkDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(SODetail))
        {
          try
          {
            SODetail tEntity = (SODetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // The sales order detail, header and payment each use their own helper.
              GenPrimaryKey_SODetail(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(SOHeader))
        {
          try
          {
            SOHeader tEntity = (SOHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_SoHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(SOPayment))
        {
          try
          {
            SOPayment tEntity = (SOPayment)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_SOPayment(mPersMgr, tEntity);
            }
          }
          catch { }
        }
        #region "Tenders_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(Tenders))
        {
          try
          {
            Tenders tEntity = (Tenders)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // Tenders follow the plain GenerateId pattern.
              mPersMgr.GenerateId(tEntity, TendersDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(TimeClock))
        {
          try
          {
            TimeClock tEntity = (TimeClock)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // TimeClock goes through its own helper rather than GenerateId.
              GenPrimaryKey_TimeClock(mPersMgr, tEntity);
            }
          }
          catch { }
        }

        else if (pEntity.GetType() == typeof(TransferDefectDetail))
        {
          try
          {
            TransferDefectDetail tEntity = (TransferDefectDetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // TransferDefectDetail uses GenerateId directly, while TransferDefectHeader in the
              // next branch uses a helper.
              mPersMgr.GenerateId(tEntity, TransferDefectDetailDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        else if (pEntity.GetType() == typeof(TransferDefectHeader))
        {
          try
          {
            TransferDefectHeader tEntity = (TransferDefectHeader)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              GenPrimaryKey_TransferDefectHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }

        #region "TransferDetail_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(TransferDetail))
        {
          try
          {
            TransferDetail tEntity = (TransferDetail)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              mPersMgr.GenerateId(tEntity, TransferDetailDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion

        else if (pEntity.GetType() == typeof(TransferHeader))
        {
          try
          {
            TransferHeader tEntity = (TransferHeader)pEntity;
            // TransferHeader is keyed on TransferId, so a message naming 'Id' would not trigger
            // the helper.
            if (tEntity.RowError.Contains("Column 'TransferId' is constrained to be unique"))
            {
              GenPrimaryKey_TransferHeader(mPersMgr, tEntity);
            }
          }
          catch { }
        }

        #region "ZipCodes_Primary_Key : ID"
        else if (pEntity.GetType() == typeof(ZipCodes))
        {
          try
          {
            ZipCodes tEntity = (ZipCodes)pEntity;
            if (tEntity.RowError.Contains("Column 'Id' is constrained to be unique"))
            {
              // ZipCodes is the last branch. There is no final else, so any other type reaches the
              // end of the chain with only the two log calls done.
              mPersMgr.GenerateId(tEntity, ZipCodesDataRow.IdEntityColumn);
            }
          }
          catch { }
        }
        #endregion




      }
      catch { }
    }
  }

}
