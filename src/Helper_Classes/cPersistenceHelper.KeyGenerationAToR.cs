/*
 * Assigns permanent primary keys to newly inserted entities and moves their child rows' foreign
 * keys onto the new key. Each per-type method first copies the entity's child rows into its own
 * EntityList while the entity still holds its old key. It then calls the shared GenPrimaryKey and
 * writes the resulting key into the matching foreign-key field of every copied child.
 * GenPrimaryKey acts only on rows that are neither Modified nor Unchanged. It runs FixTempIds2,
 * logs, and then asks the PersistenceManager to generate the key.
 * PrimaryKeyViolation_ServiceIntake handles a duplicate key by dropping the entity or giving it a
 * new key, depending on what the cache holds.
 */
using System;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Settings = FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// This class contains calls to the database. 
    /// </summary>
    public partial class cPersistenceHelper
    {
        #region Handle PK when duplicates occur
        /// <summary>
        /// Looks in the manager's cache for ServiceIntake rows that match this one on Id,
        /// CompanyCode, Inactive, ServiceHeaderId and ServiceObjectId. If more than one row
        /// matches, for example this entity plus an identical cached copy giving a count of 2, the
        /// entity is removed from the manager. With one or no match it is kept and passed to
        /// GenPrimaryKey_ServiceIntake for a new key.
        /// </summary>
        private static void PrimaryKeyViolation_ServiceIntake(PersistenceManager mPersMgr, ServiceIntake serviceIntake)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ServiceIntake));
            rdbQuery.AddClause(ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.EQ, serviceIntake.Id);
            rdbQuery.AddClause(ServiceIntakeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, serviceIntake.CompanyCode);
            rdbQuery.AddClause(ServiceIntakeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, serviceIntake.Inactive);
            rdbQuery.AddClause(ServiceIntakeDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceIntake.ServiceHeaderId);
            rdbQuery.AddClause(ServiceIntakeDataRow.ServiceObjectIdEntityColumn, EntityQueryOp.EQ, serviceIntake.ServiceObjectId);
            EntityList<ServiceIntake> els = new EntityList<ServiceIntake>();
            // CacheOnly searches only the entities already held by the manager, including unsaved
            // ones, and does not query the database.
            els.ReplaceRange(mPersMgr.GetEntities<ServiceIntake>(rdbQuery, QueryStrategy.CacheOnly));
            if (els.Count > 1)
                RemoveEntityFromManager(serviceIntake);
            else
                GenPrimaryKey_ServiceIntake(mPersMgr, serviceIntake);
        }
        /// <summary>
        /// Shared key generator used by every GenPrimaryKey_ method, where entityColumn names the
        /// key column to fill. Only rows whose RowState is not Modified or Unchanged reach
        /// GenerateId, which in practice means Added rows. For any other state the key is left as
        /// it is, so the callers' child loops just write back the old value.
        /// </summary>
        private static void GenPrimaryKey(
            PersistenceManager mPersMgr,
            Entity aItem,
            EntityColumn entityColumn)
        {
            // If item is modified, Inserted temp-Id has already been fixed
            if (aItem.RowState == System.Data.DataRowState.Modified) return;

            // If item is unchanged it may have duplicate PK, 
            // which will certainly cause concurrency exception on save later
            if (aItem.RowState == System.Data.DataRowState.Unchanged) return;

            // A failure in FixTempIds2 does not stop key generation. Its message is traced only
            // when the FixTempIds debug setting is on, and execution continues to GenerateId.
            try
            {
                FixTempIds2(mPersMgr);
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(
                    Settings.DebugSettings.Default.FixTempIds,
                    "Exception during FixTempIds. Message: " + ex.Message);
            }
            try
            {
                // The condition is the constant true, so this trace line is always written. Any
                // exception from building or writing the message is swallowed so that logging
                // cannot block GenerateId.
                TraceFns.WriteLineIf(
                true,
                "Generating New PrimaryKey for EntityType: "
                    + cConvert.ToString(aItem.GetType()));
            }
            catch { }

            // After this call aItem holds the manager-generated value in entityColumn, and callers
            // read it back from the entity's key property.
            mPersMgr.GenerateId(aItem, entityColumn);
        }
        #endregion
        #region GenPrimaryKey for every insert for EntityAggregates and their roots
        #region GenPrimaryKey_AccountAudit
        /// <summary>
        /// Entities without dependent rows need no child bookkeeping, so this and the other
        /// one-line wrappers only pass the correct key column to GenPrimaryKey.
        /// </summary>
        public static void GenPrimaryKey_AccountAudit(PersistenceManager mPersMgr, AccountAudit aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, AccountAuditDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_Addresses
        /// <summary>
        /// Addresses are referenced by many other entities, so each kind of referencing row is
        /// captured before the key changes. Afterwards every captured row is pointed at the new
        /// AddressId.
        /// </summary>
        public static void GenPrimaryKey_Addresses(PersistenceManager mPersMgr, Addresses aItem)
        {
            EntityList<global::Model.CompanyLocation> elCompanyLocation = new EntityList<global::Model.CompanyLocation>();
            // Company locations are looked up by the address's current AddressId. That is why the
            // lookup must happen before GenPrimaryKey replaces the value.
            elCompanyLocation.ReplaceRange(cCompanyLocation.getByAddressId(aItem.AddressId));
            EntityList<global::Model.Customer> elCustomer = new EntityList<global::Model.Customer>();
            elCustomer.ReplaceRange(aItem.Customers);
            EntityList<global::Model.CustomerAddress> elCustomerAddress = new EntityList<global::Model.CustomerAddress>();
            elCustomerAddress.ReplaceRange(aItem.CustomerAddresses);
            EntityList<global::Model.Employee> elEmployee = new EntityList<global::Model.Employee>();
            elEmployee.ReplaceRange(aItem.Employees);
            EntityList<global::Model.EmployeeAddress> elEmployeeAddress = new EntityList<global::Model.EmployeeAddress>();
            elEmployeeAddress.ReplaceRange(aItem.EmployeeAddresses);
            EntityList<global::Model.InvGroup> elInvGroup = new EntityList<global::Model.InvGroup>();
            elInvGroup.ReplaceRange(aItem.InvGroups);
            EntityList<global::Model.POHeader> elPOHeader = new EntityList<global::Model.POHeader>();
            elPOHeader.ReplaceRange(aItem.POHeaders);
            EntityList<global::Model.SOHeader> elSOHeader = new EntityList<global::Model.SOHeader>();
            elSOHeader.ReplaceRange(aItem.SOHeaders);
            EntityList<global::Model.SOHeader> ellSOHeaders1 = new EntityList<SOHeader>();
            ellSOHeaders1.ReplaceRange(aItem.SOHeaders_1);
            EntityList<global::Model.Vendor> elVendor = new EntityList<global::Model.Vendor>();
            elVendor.ReplaceRange(aItem.Vendors);
            EntityList<global::Model.WebOrderHeader> elWebOrderHeader = new EntityList<global::Model.WebOrderHeader>();
            elWebOrderHeader.ReplaceRange(aItem.WebOrderHeaders);
            EntityList<global::Model.WebOrderHeader> elWebOrderHeader1 = new EntityList<global::Model.WebOrderHeader>();
            elWebOrderHeader1.ReplaceRange(aItem.WebOrderHeaders);

            // From here on aItem.AddressId holds the generated key, and each loop below copies it
            // into the referencing rows.
            GenPrimaryKey(mPersMgr, aItem, AddressesDataRow.AddressIdEntityColumn);

            foreach (var child in elCompanyLocation)
                child.AddressId = aItem.AddressId;
            foreach (var child in elCustomer)
                child.AddressId = aItem.AddressId;
            foreach (var child in elCustomerAddress)
                child.AddressId = aItem.AddressId;
            foreach (var child in elEmployee)
                child.AddressId = aItem.AddressId;
            foreach (var child in elEmployeeAddress)
                child.AddressId = aItem.AddressId;
            foreach (var child in elInvGroup)
                child.AddressId = aItem.AddressId;
            foreach (var child in elPOHeader)
                child.AddressId = aItem.AddressId;
            // The two SOHeader collections refer to the address in different roles. SOHeaders
            // receive it as the ship-to address, and SOHeaders_1 as the bill-to address.
            foreach (var child in elSOHeader)
                child.ShipToAddressId = aItem.AddressId;
            foreach (var child in ellSOHeaders1)
                child.BillToAddressId = aItem.AddressId;
            foreach (var child in elVendor)
                child.AddressId = aItem.AddressId;
            foreach (var child in elWebOrderHeader)
                child.ShippingAddressId = aItem.AddressId;
            foreach (var child in elWebOrderHeader1)
                child.BillingAddressId = aItem.AddressId;
        }
        #endregion
        #region GenPrimaryKey_CashDrawerAudit
        public static void GenPrimaryKey_CashDrawerAudit(PersistenceManager mPersMgr, CashDrawerAudit aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, CashDrawerAuditDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_Customer
        /// <summary>
        /// Only a customer in the Added state gets a key, and the key column is CustomerCode rather
        /// than a numeric Id. Customers in any other state are left untouched.
        /// </summary>
        public static void GenPrimaryKey_Customer(PersistenceManager mPersMgr, Customer customer)
        {
            if (customer.RowState == System.Data.DataRowState.Added)
            {
                EntityList<ReceiptHeader> elReceiptHeader = new EntityList<ReceiptHeader>();
                // The receipt headers are copied only when the collection has entries. Otherwise
                // the list stays empty and the loop below does nothing.
                if (customer.ReceiptHeaders.Count > 0)
                    elReceiptHeader.ReplaceRange(customer.ReceiptHeaders);

                // The new code is written only into receipt headers that are themselves Added.
                // Receipt headers already stored keep the CustomerCode they had.
                GenPrimaryKey(mPersMgr, customer, CustomerDataRow.CustomerCodeEntityColumn);

                // Update the customer code in the collections that have already be added/changed
                foreach (var child in elReceiptHeader)
                    if (child.RowState == System.Data.DataRowState.Added) child.CustomerCode = customer.CustomerCode;
            }
        }
        #endregion
        #region GenPrimaryKey_CustomerAddress
        public static void GenPrimaryKey_CustomerAddress(PersistenceManager mPersMgr, CustomerAddress aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, CustomerAddressDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_DocComment
        public static void GenPrimaryKey_DocComment(PersistenceManager mPersMgr, DocComment aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, DocCommentDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_EmployeeRole
        public static void GenPrimaryKey_EmployeeRole(PersistenceManager mPersMgr, EmployeeRole aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, EmployeeRoleDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_EpsSignature
        private static void GenPrimaryKey_EpsSignature(PersistenceManager mPersMgr, EpsSignature aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, EpsSignatureDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_EstimateDetail
        public static void GenPrimaryKey_EstimateDetail(PersistenceManager mPersMgr, EstimateDetail aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, EstimateDetailDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_EstimateHeader
        /// <summary>
        /// EstimateDetails and EstimateWorks both reference the header through EstimateHeaderId.
        /// Both sets are captured before the new header key is generated and then re-pointed to
        /// aItem.Id.
        /// </summary>
        private static void GenPrimaryKey_EstimateHeader(PersistenceManager mPersMgr, EstimateHeader aItem)
        {
            EntityList<EstimateDetail> EstimateDetail = new EntityList<EstimateDetail>();
            EntityList<global::Model.EstimateWork> EstimateWork = new EntityList<EstimateWork>();
            EstimateDetail.ReplaceRange(aItem.EstimateDetails);
            EstimateWork.ReplaceRange(aItem.EstimateWorks);

            GenPrimaryKey(mPersMgr, aItem, EstimateHeaderDataRow.IdEntityColumn);

            foreach (var child in EstimateDetail)
                child.EstimateHeaderId = aItem.Id;
            foreach (var child in EstimateWork)
                child.EstimateHeaderId = aItem.Id;
        }
        #endregion
        #region GenPrimaryKey_EstimateWork
        public static void GenPrimaryKey_EstimateWork(PersistenceManager mPersMgr, EstimateWork aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, EstimateWorkDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_GiftCardCharge
        private static void GenPrimaryKey_GiftCardCharge(PersistenceManager mPersMgr, GiftCardCharge aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, GiftCardChargeDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_GiftCardHeader
        private static void GenPrimaryKey_GiftCardHeader(PersistenceManager mPersMgr, GiftCardHeader aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, GiftCardHeaderDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_GiftCardTender
        private static void GenPrimaryKey_GiftCardTender(PersistenceManager mPersMgr, GiftCardTender aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, GiftCardTenderDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_InvAvgCost
        private static void GenPrimaryKey_InvAvgCost(PersistenceManager mPersMgr, InvAvgCost aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, InvAvgCostDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_Inventory
        /// <summary>
        /// The Inventory key column is ItemNum. Store quantities are fetched through
        /// cInventory.getInvStoreQuantities with the old ItemNum and then given the new one.
        /// </summary>
        private static void GenPrimaryKey_Inventory(PersistenceManager mPersMgr, Inventory aItem)
        {
            EntityList<InvStoreQuantity> cllInvStoreQuantity = new EntityList<InvStoreQuantity>();
            cllInvStoreQuantity.ReplaceRange(cInventory.getInvStoreQuantities(aItem.ItemNum));

            GenPrimaryKey(mPersMgr, aItem, InventoryDataRow.ItemNumEntityColumn);

            foreach (var child in cllInvStoreQuantity)
                child.ItemNum = aItem.ItemNum;
        }
        #endregion
        #region GenPrimaryKey_InvPiTemplate
        public static void GenPrimaryKey_InvPiTemplate(PersistenceManager mPersMgr, InvPiTemplate aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, InvPiTemplateDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_InvQtyAudit
        public static void GenPrimaryKey_InvQtyAudit(PersistenceManager mPersMgr, InvQtyAudit aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, InvQtyAuditDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_InvSN
        private static void GenPrimaryKey_InvSN(PersistenceManager mPersMgr, InvSN aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, InvSNDataRow.InvSNIdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_InvSnAudit
        public static void GenPrimaryKey_InvSnAudit(PersistenceManager mPersMgr, InvSnAudit aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, InvSnAuditDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_InvStoreQuantity
        /// <summary>
        /// The three child sets use different foreign-key fields for the same parent. Average-cost
        /// rows use InvStoreQtyId, while quantity audits and serial numbers use InvQtyId.
        /// </summary>
        public static void GenPrimaryKey_InvStoreQuantity(PersistenceManager mPersMgr, InvStoreQuantity aItem)
        {
            EntityList<InvAvgCost> elInvAvgCost = new EntityList<InvAvgCost>();
            elInvAvgCost.ReplaceRange(aItem.InvAvgCosts);
            EntityList<global::Model.InvQtyAudit> elInvQtyAudit = new EntityList<InvQtyAudit>();
            elInvQtyAudit.ReplaceRange(aItem.InvQtyAudits);
            EntityList<global::Model.InvSN> elInvSN = new EntityList<InvSN>();
            elInvSN.ReplaceRange(aItem.InvSNs);

            GenPrimaryKey(mPersMgr, aItem, InvStoreQuantityDataRow.IdEntityColumn);

            foreach (var child in elInvAvgCost)
                child.InvStoreQtyId = aItem.Id;
            foreach (var child in elInvQtyAudit)
                child.InvQtyId = aItem.Id;
            foreach (var child in elInvSN)
                child.InvQtyId = aItem.Id;
        }
        #endregion
        #region GenPrimaryKey_InvVend
        private static void GenPrimaryKey_InvVend(PersistenceManager mPersMgr, InvVend aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, InvVendDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_Loyalty
        public static void GenPrimaryKey_Loyalty(PersistenceManager mPersMgr, Loyalty aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, LoyaltyDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_LoyaltyAudit
        public static void GenPrimaryKey_LoyaltyAudit(PersistenceManager mPersMgr, LoyaltyAudit aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, LoyaltyAuditDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_LoyaltyRule
        private static void GenPrimaryKey_LoyaltyRule(PersistenceManager mPersMgr, LoyaltyRule aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, LoyaltyRuleDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_PODetail
        private static void GenPrimaryKey_PODetail(PersistenceManager mPersMgr, PODetail aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, PODetailDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_POHeader
        private static void GenPrimaryKey_POHeader(PersistenceManager mPersMgr, POHeader aItem)
        {
            // Note: Need to query "CacheOnly" to return entities modified but not yet saved
            EntityList<PODetail> elPODetails = new EntityList<PODetail>();
            // PO details are found by the header's current Id. The lookup therefore has to run
            // before GenPrimaryKey replaces that Id.
            elPODetails.ReplaceRange(GetPODetail_byHeader(mPersMgr, aItem.Id, QueryStrategy.CacheOnly));
            EntityList<ReceivingHeader> elMats = new EntityList<ReceivingHeader>();
            elMats.ReplaceRange(aItem.ReceivingHeaders);

            GenPrimaryKey(mPersMgr, aItem, POHeaderDataRow.IdEntityColumn);

            foreach (var child in elPODetails)
                child.POId = aItem.Id;
            // Receiving headers come from the header's ReceivingHeaders collection, and they
            // reference the purchase order through POId, just like the details.
            foreach (var child in elMats)
                child.POId = aItem.Id;
        }
        #endregion
        #region GenPrimaryKey_ReceiptCharge
        /// <summary>
        /// EPS signatures that belong to this charge are taken from the cache by the charge's
        /// current Id. Each one then receives the new Id in ReceiptChargeId.
        /// </summary>
        public static void GenPrimaryKey_ReceiptCharge(PersistenceManager mPersMgr, ReceiptCharge aItem)
        {
            EntityList<EpsSignature> costomized = new EntityList<EpsSignature>();

            costomized.ReplaceRange(GetEpsSignature_ReceiptChargeId(mPersMgr, aItem.Id, QueryStrategy.CacheOnly));

            GenPrimaryKey(mPersMgr, aItem, ReceiptChargeDataRow.IdEntityColumn);

            foreach (var child in costomized)
                child.ReceiptChargeId = aItem.Id;
        }
        #endregion
        #region GenPrimaryKey_ReceiptDetail
        /// <summary>
        /// The result depends on RowState. An Added detail gets a new key, and only its Added pack
        /// items and gift cards are moved to it. An Unchanged detail is removed from the manager
        /// instead. Modified details are left alone.
        /// </summary>
        public static void GenPrimaryKey_ReceiptDetail(PersistenceManager mPersMgr, ReceiptDetail receiptDetail)
        {
            if (receiptDetail.RowState == System.Data.DataRowState.Added)
            {
                EntityList<ReceiptPackItem> receiptPackItems = new EntityList<ReceiptPackItem>();
                receiptPackItems.ReplaceRange(receiptDetail.ReceiptPackItems);
                EntityList<ReceiptGiftCard> receiptGiftCards = new EntityList<ReceiptGiftCard>();
                receiptGiftCards.ReplaceRange(receiptDetail.ReceiptGiftCards);

                GenPrimaryKey(mPersMgr, receiptDetail, ReceiptDetailDataRow.IdEntityColumn);

                // Update the receipt detail id in the collections that have already been added
                foreach (var child in receiptPackItems)
                    if (child.RowState == System.Data.DataRowState.Added) child.ReceiptDetailId = receiptDetail.Id;
                // Gift cards already saved under this detail keep their ReceiptDetailId, because
                // only children in the Added state are updated.
                foreach (var child in receiptGiftCards)
                    if (child.RowState == System.Data.DataRowState.Added) child.ReceiptDetailId = receiptDetail.Id;
            }
            else if (receiptDetail.RowState == System.Data.DataRowState.Unchanged)
                RemoveEntityFromManager(receiptDetail);
        }
        #endregion
        #region GenPrimaryKey_ReceiptHeader
        /// <summary>
        /// Return receipts point back to their original receipt through OrigRecId.
        /// cReceiptHeader.getReturnReceipts collects them by the current Id so they can follow the
        /// header to its new key.
        /// </summary>
        public static void GenPrimaryKey_ReceiptHeader(PersistenceManager mPersMgr, ReceiptHeader aItem)
        {
            EntityList<ReceiptHeader> costomized = new EntityList<ReceiptHeader>();

            costomized.ReplaceRange(cReceiptHeader.getReturnReceipts(aItem.Id));

            GenPrimaryKey(mPersMgr, aItem, ReceiptHeaderDataRow.IdEntityColumn);


            foreach (var child in costomized)
                child.OrigRecId = aItem.Id;
        }
        #endregion
        #region GenPrimaryKey_ReceiptPackItem
        public static void GenPrimaryKey_ReceiptPackItem(PersistenceManager mPersMgr, ReceiptPackItem aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, ReceiptPackItemDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_ReceiptStaff
        public static void GenPrimaryKey_ReceiptStaff(PersistenceManager mPersMgr, ReceiptStaff aItem)
        {
            GenPrimaryKey(mPersMgr, aItem, ReceiptStaffDataRow.IdEntityColumn);
        }
        #endregion
        #region GenPrimaryKey_ReceiptTender
        /// <summary>
        /// A tender has two kinds of dependents. Charges come from the ReceiptCharges collection
        /// and are linked through TenderID. Gift cards are found with
        /// cReceiptGiftCard.getByReceiptTenderId using the old tender Id and are linked through
        /// ReceiptTenderId.
        /// </summary>
        public static void GenPrimaryKey_ReceiptTender(PersistenceManager mPersMgr, ReceiptTender aItem)
        {
            EntityList<ReceiptCharge> elReceiptCharge = new EntityList<ReceiptCharge>();
            elReceiptCharge.ReplaceRange(aItem.ReceiptCharges);
            EntityList<global::Model.ReceiptGiftCard> elGiftCards = new EntityList<ReceiptGiftCard>();
            elGiftCards.ReplaceRange(cReceiptGiftCard.getByReceiptTenderId(aItem.Id));

            GenPrimaryKey(mPersMgr, aItem, ReceiptTenderDataRow.IdEntityColumn);

            foreach (var child in elReceiptCharge)
                child.TenderID = aItem.Id;
            foreach (var child in elGiftCards)
                child.ReceiptTenderId = aItem.Id;
        }
        #endregion
        #endregion
    }
}
