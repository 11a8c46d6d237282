/*
 * Recovers from a concurrency conflict on one IdeaBlade entity by refetching it from the data
 * source under a chosen merge strategy. The two-argument HandleConcurrencyError chooses that
 * strategy from shared static state: the primary key of the last conflict, the current strategy
 * and the default strategy. It escalates when the same key conflicts again, then hands off to the
 * three-argument overload. That overload dispatches on the entity's exact runtime type and
 * refetches it. On a merge-strategy exception it retries itself along a fixed chain of strategies,
 * and it can also change the default used for later conflicts. ReceiptDetail rows go through a
 * helper that can reject the row's edits and replay them after the refetch.
 */
using System;
using System.Collections.Generic;
using Model;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using System.Data;
using FrontEnd.Concurrency;
using IdeaBlade.Util;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>
        /// Returns the result of the three-argument overload, after updating the shared strategy
        /// state. The escalation across repeated calls is the reason to call this entry point
        /// rather than the overload.
        /// </summary>
        public static bool HandleConcurrencyError(PersistenceManager pPersMgr, Entity vEntity)
        {
            // A repeat conflict on the same key means the last refetch did not settle it, so the
            // strategy moves along a ladder. Any strategy other than OverwriteChanges or
            // PreserveChanges becomes OverwriteChanges, then PreserveChanges, where it stays.
            // Example, with the default NotApplicable: the first conflict on key K resets the
            // strategy to NotApplicable. The second conflict on K uses OverwriteChanges. The third
            // and every later one on K use PreserveChanges. A different key resets the strategy to
            // the default.
            if (lastConcurrencyErrorPK == vEntity.PrimaryKey)
            {
                //keep trying the non-default merge strategy
                if (currentConcurrencyMergeStrategy != MergeStrategy.OverwriteChanges && currentConcurrencyMergeStrategy != MergeStrategy.PreserveChanges)
                    currentConcurrencyMergeStrategy = MergeStrategy.OverwriteChanges;
                else if (currentConcurrencyMergeStrategy == MergeStrategy.OverwriteChanges)
                    currentConcurrencyMergeStrategy = MergeStrategy.PreserveChanges;
            }
            else if (currentConcurrencyMergeStrategy != defaultConcurrencyMergeStrategy)
                currentConcurrencyMergeStrategy = defaultConcurrencyMergeStrategy;

            // The key is recorded before the refetch, so a conflict raised again for this entity
            // while the overload runs counts as a repeat on the next call.
            lastConcurrencyErrorPK = vEntity.PrimaryKey;
            // Passes the shared current strategy. Retries inside the overload's catch block pass
            // their own strategies and never write back to currentConcurrencyMergeStrategy or
            // lastConcurrencyErrorPK.
            return HandleConcurrencyError(pPersMgr, vEntity, currentConcurrencyMergeStrategy);
        }


        /// <summary>
        /// Returns true when a typed refetch branch finishes or a retry succeeds. Returns false for
        /// unchanged rows, for Addresses, and for an exception that is not recovered by a retry.
        /// Each branch compares with GetType() == typeof(...), so only the exact class matches; a
        /// subclass of a listed type falls through to the generic branch at the end.
        /// </summary>
        public static bool HandleConcurrencyError(PersistenceManager pPersMgr, Entity vEntity, MergeStrategy mergeStrategy)
        {
            // Stays false unless a branch finishes its refetch. Each assignment comes after the
            // refetch call, so a throwing refetch leaves it false when control reaches the catch
            // block.
            bool bConcurrencyHandled = false;

            try
            {
                // Logs the strategy before any work, so the log shows each step when the catch
                // block retries with a different strategy.
                cDebug.log_PersistenceHelper("Handling Concurrency Error. MergeStrategy: " + mergeStrategy.ToString());
                LogEntityTypeAndPrimaryKey(vEntity);

                // A row with no local edits has nothing to merge, so it takes a separate refetch
                // path, and the method reports false for it.
                if (vEntity.RowState == DataRowState.Unchanged)
                {
                    // The flag is not set here, so callers receive false for unchanged rows even
                    // after this call.
                    RefetchConcurrencyErrorEntity(pPersMgr, vEntity);
                }
                // Instead of Generic Refetch, type cast the Entity to specific table 
                else if (vEntity.GetType() == typeof(Addresses))
                {
                    // For Addresses the caller's strategy is ignored: the refetch always uses
                    // NotApplicable, and the result stays false.
                    Addresses entity = (Addresses)vEntity;
                    pPersMgr.RefetchEntity(entity, MergeStrategy.NotApplicable);
                }
                else if (vEntity.GetType() == typeof(Barcodes))
                {
                    Barcodes entity = (Barcodes)vEntity;
                    // Same pattern on every typed branch below: cast to the concrete model class,
                    // refetch with the caller's strategy, then mark the conflict handled.
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    // Reached only when RefetchEntity returned without throwing; an exception
                    // skips this line and goes to the catch block.
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(CashDrawerAudit))
                {
                    CashDrawerAudit entity = (CashDrawerAudit)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Categories))
                {
                    Categories entity = (Categories)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(CommissionLevels))
                {
                    CommissionLevels entity = (CommissionLevels)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(CompanyAddress))
                {
                    CompanyAddress entity = (CompanyAddress)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(CompanyInfo))
                {
                    CompanyInfo entity = (CompanyInfo)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(CompanyLocation))
                {
                    CompanyLocation entity = (CompanyLocation)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Customer))
                {
                    Customer entity = (Customer)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(CustomerAddress))
                {
                    CustomerAddress entity = (CustomerAddress)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Departments))
                {
                    Departments entity = (Departments)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(DiscountLevel))
                {
                    DiscountLevel entity = (DiscountLevel)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(DocComment))
                {
                    DocComment entity = (DocComment)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Employee))
                {
                    Employee entity = (Employee)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(EmployeeAddress))
                {
                    EmployeeAddress entity = (EmployeeAddress)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(EmployeeCommissionHistory))
                {
                    EmployeeCommissionHistory entity = (EmployeeCommissionHistory)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(EmployeeRole))
                {
                    EmployeeRole entity = (EmployeeRole)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(EstimateDetail))
                {
                    EstimateDetail entity = (EstimateDetail)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(EstimateHeader))
                {
                    EstimateHeader entity = (EstimateHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(EstimateWork))
                {
                    EstimateWork entity = (EstimateWork)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(LoyaltyRule))
                {
                    LoyaltyRule entity = (LoyaltyRule)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(GiftCardHeader))
                {
                    GiftCardHeader entity = (GiftCardHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(GiftCardTender))
                {
                    GiftCardTender entity = (GiftCardTender)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(InvAvgCost))
                {
                    // Inventory-related branches follow the same cast-refetch-flag pattern; none
                    // of them change the strategy or post-process the row.
                    InvAvgCost entity = (InvAvgCost)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Inventory))
                {
                    Inventory entity = (Inventory)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(InvKitItems))
                {
                    InvKitItems entity = (InvKitItems)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(InvPiTemplate))
                {
                    InvPiTemplate entity = (InvPiTemplate)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(InvQtyAudit))
                {
                    InvQtyAudit entity = (InvQtyAudit)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(InvSN))
                {
                    InvSN entity = (InvSN)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(InvStoreQuantity))
                {
                    InvStoreQuantity entity = (InvStoreQuantity)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(PackagesGroup))
                {
                    PackagesGroup entity = (PackagesGroup)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(PODetail))
                {
                    PODetail entity = (PODetail)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(POHeader))
                {
                    POHeader entity = (POHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceiptCharge))
                {
                    ReceiptCharge entity = (ReceiptCharge)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceiptDetail))
                {
                    ReceiptDetail entity = (ReceiptDetail)vEntity;
                    // ReceiptDetail does not refetch directly. The helper refetches and then,
                    // depending on the strategy, rejects, removes or replays the row's changes.
                    HandleConcurrencyError_ReceiptDetail(pPersMgr, entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceiptHeader))
                {
                    ReceiptHeader entity = (ReceiptHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceiptPackItem))
                {
                    ReceiptPackItem entity = (ReceiptPackItem)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceiptStaff))
                {
                    ReceiptStaff entity = (ReceiptStaff)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceiptTender))
                {
                    ReceiptTender entity = (ReceiptTender)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceivingDetail))
                {
                    ReceivingDetail entity = (ReceivingDetail)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ReceivingHeader))
                {
                    ReceivingHeader entity = (ReceivingHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Role))
                {
                    Role entity = (Role)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(RoleRights))
                {
                    RoleRights entity = (RoleRights)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SaleCouponFilter))
                {
                    SaleCouponFilter entity = (SaleCouponFilter)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SaleCouponHeader))
                {
                    SaleCouponHeader entity = (SaleCouponHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SaleCouponItems))
                {
                    SaleCouponItems entity = (SaleCouponItems)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SecurityRights))
                {
                    SecurityRights entity = (SecurityRights)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceCharge))
                {
                    ServiceCharge entity = (ServiceCharge)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceDetail))
                {
                    ServiceDetail entity = (ServiceDetail)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceHeader))
                {
                    ServiceHeader entity = (ServiceHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceIntake))
                {
                    ServiceIntake entity = (ServiceIntake)vEntity;
                    // The ServiceIntake refetch has its own try/catch, so a failure here never
                    // reaches the outer catch. As a result it never triggers the strategy retry
                    // chain.
                    try
                    {
                        pPersMgr.RefetchEntity(entity, mergeStrategy);
                    }
                    catch
                    {
                        // Fallback when the refetch fails: the entity is taken out of the manager
                        // instead of being merged.
                        FrontEnd.Common.cEntity.RemoveFromManager_errorCorrect(entity);
                    }

                    // Set whether or not the refetch succeeded, so ServiceIntake always reports
                    // true once this branch is taken.
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceItem))
                {
                    ServiceItem entity = (ServiceItem)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceObject))
                {
                    ServiceObject entity = (ServiceObject)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceTender))
                {
                    ServiceTender entity = (ServiceTender)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ServiceWork))
                {
                    ServiceWork entity = (ServiceWork)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }


                else if (vEntity.GetType() == typeof(SODetail))
                {
                    SODetail entity = (SODetail)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SOHeader))
                {
                    SOHeader entity = (SOHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SOPayment))
                {
                    SOPayment entity = (SOPayment)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SpeedMenu))
                {
                    SpeedMenu entity = (SpeedMenu)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SpeedPage))
                {
                    SpeedPage entity = (SpeedPage)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SpeedPageItem))
                {
                    SpeedPageItem entity = (SpeedPageItem)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(SubCategory))
                {
                    SubCategory entity = (SubCategory)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TaxCategory))
                {
                    TaxCategory entity = (TaxCategory)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TaxDepartment))
                {
                    TaxDepartment entity = (TaxDepartment)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TaxesDetail))
                {
                    TaxesDetail entity = (TaxesDetail)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TaxGroupItems))
                {
                    TaxGroupItems entity = (TaxGroupItems)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TaxGroups))
                {
                    TaxGroups entity = (TaxGroups)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Tenders))
                {
                    Tenders entity = (Tenders)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TenderType))
                {
                    TenderType entity = (TenderType)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TimeClock))
                {
                    TimeClock entity = (TimeClock)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TransferDetail))
                {
                    TransferDetail entity = (TransferDetail)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(TransferHeader))
                {
                    TransferHeader entity = (TransferHeader)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Vendor))
                {
                    Vendor entity = (Vendor)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(WkstDailyTotal))
                {
                    WkstDailyTotal entity = (WkstDailyTotal)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(WkstMothlyTotal))
                {
                    WkstMothlyTotal entity = (WkstMothlyTotal)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(WkstWeeklyTotal))
                {
                    WkstWeeklyTotal entity = (WkstWeeklyTotal)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(ZipCodes))
                {
                    ZipCodes entity = (ZipCodes)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else if (vEntity.GetType() == typeof(Zout))
                {
                    Zout entity = (Zout)vEntity;
                    pPersMgr.RefetchEntity(entity, mergeStrategy);
                    bConcurrencyHandled = true;
                }
                else
                {
                    try
                    {
                        // The log call is wrapped on its own, so a logging failure cannot stop the
                        // generic refetch below.
                        cDebug.log_PersistenceHelper("Unhandled Entity Type: " + vEntity.GetType().ToString() + ". Attempting Refetch.");
                    }
                    catch { }
                    // Generic fallback for any type not listed above: it refetches through the
                    // base Entity reference with the caller's strategy.
                    pPersMgr.RefetchEntity(vEntity, mergeStrategy);
                    bConcurrencyHandled = true;
                }


            }
            catch (Exception ex)
            {
                // Every exception is logged twice, to trace output and to the exception log,
                // before the method decides whether to retry.
                TraceFns.WriteLineIf(true, "Refetch Exception. Message: " + ex.Message);
                WriteExceptionLog(ex.Message, ex.StackTrace, "Refetch Exception");
                // True only for the specific invalid-strategy message. In that case each retry
                // also replaces the default strategy, so later conflicts on other keys start from
                // the strategy that worked here.
                bool bRecursiveException = false;
                if (ex.Message.Contains("Invalid MergeStrategy for this operation")) 
                    bRecursiveException = true;

                // Only messages that mention MergeStrategy lead to a retry. Any other exception
                // returns false, with no retry.
                if (ex.Message.Contains("MergeStrategy"))
                {
                    // Retries form a chain that always ends: PreserveChangesUnlessOriginalObsolete
                    // or PreserveChangesUpdateOriginal go to NotApplicable, then OverwriteChanges,
                    // then PreserveChanges, where the chain stops. So there are at most three
                    // nested retries. Enum values not listed here get no retry.
                    switch (mergeStrategy)
                    {
                        // End of the chain: no further strategy is tried, and the result stays
                        // false.
                        case MergeStrategy.PreserveChanges:
                            break;

                        case MergeStrategy.OverwriteChanges:
                            if (bRecursiveException) 
                                defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChanges;
                            // The recursive call's result becomes this call's result, so success
                            // at any depth reaches the original caller.
                            bConcurrencyHandled = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.PreserveChanges);
                            break;

                        // Both preserve-with-original variants drop to NotApplicable, and from
                        // there they continue along the same chain.
                        case MergeStrategy.PreserveChangesUnlessOriginalObsolete:
                            if (bRecursiveException)
                                defaultConcurrencyMergeStrategy = MergeStrategy.NotApplicable;
                            bConcurrencyHandled = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.NotApplicable);
                            break;

                        case MergeStrategy.PreserveChangesUpdateOriginal:
                            if (bRecursiveException)
                                defaultConcurrencyMergeStrategy = MergeStrategy.NotApplicable;
                            bConcurrencyHandled = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.NotApplicable);
                            break;

                        // NotApplicable goes next to OverwriteChanges. If that also fails with a
                        // strategy error, it continues to PreserveChanges.
                        case MergeStrategy.NotApplicable:
                            if (bRecursiveException)
                                defaultConcurrencyMergeStrategy = MergeStrategy.OverwriteChanges;
                            bConcurrencyHandled = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.OverwriteChanges);
                            break;
                    }
                }

            }

            // Single exit point: holds either the branch flag or the result of the deepest retry.
            return bConcurrencyHandled;
        }


        /// <summary>
        /// Refetches a ReceiptDetail and then settles its local edits according to the strategy.
        /// Exceptions are not caught here; they propagate to the overload's catch block, which
        /// drives the retry chain.
        /// </summary>
        private static void HandleConcurrencyError_ReceiptDetail(PersistenceManager pPersMgr, ReceiptDetail aEntity, MergeStrategy mergeStrategy)
        {

            // The refetch runs first, so every later check sees the row as the merge left it.
            pPersMgr.RefetchEntity(aEntity, mergeStrategy);

            // OverwriteChanges: local edits are discarded by rolling the DataRow back to its
            // original values. The cast works because the entity is used here as a DataRow.
            if (mergeStrategy == MergeStrategy.OverwriteChanges)
                ((DataRow)aEntity).RejectChanges();
            else if (mergeStrategy == MergeStrategy.PreserveChanges)
            {
                // PreserveChanges: the row is taken out of the manager rather than kept alongside
                // the refetched data.
                RemoveEntityFromManager(aEntity);
            }
            else if (aEntity.RowState == DataRowState.Modified)
            {
                // Only the remaining strategies, on a row still marked Modified, reach this path,
                // which collects the differing columns and then replays them.
                bool bInsert = true;
                // Collects each changed column's name, current value and original value, to be
                // written back after the rollback.
                List<cColumnValue> values = new List<cColumnValue>();
                // Walks every column of the row's table, so all columns are compared, not only the
                // ones replayed below.
                DataColumnCollection columns = ((DataRow)aEntity).Table.Columns;
                foreach (DataColumn col in columns)
                {
                    string columnName = col.ColumnName;
                    // Reading the Original version can throw for some rows or columns. The empty
                    // catch skips such a column, so it is neither compared nor replayed.
                    try
                    {
                        // Current and Original are read explicitly to get both the edited value
                        // and the value the row had before editing.
                        object currentValue = ((DataRow)aEntity)[columnName, DataRowVersion.Current];
                        object originalValue = ((DataRow)aEntity)[columnName, DataRowVersion.Original];
                        string currentValueStr = cConvert.ToString(currentValue);
                        string originalValueStr = cConvert.ToString(originalValue);
                        // The values are compared as strings from cConvert.ToString, so two values
                        // with the same string form count as unchanged. Example: Quantity Original
                        // 1 and Current 2 give "1" and "2", which differ, so the column is
                        // collected.
                        if (currentValueStr != originalValueStr)
                        {
                            // The Id column is never collected for replay, even when it differs,
                            // so a changed key is not written back by the setters below.
                            if (columnName == "Id")
                                bInsert = true;
                            else
                            {
                                // Keeps the current value to replay later; the original value is
                                // stored alongside it.
                                cColumnValue value = new cColumnValue(columnName, currentValue, originalValue);
                                values.Add(value);
                            }
                        }

                    }
                    catch { }
                }

                // When the flag is set, the row's changes are rejected and each collected value is
                // reapplied through typed setters. This means only the columns handled below
                // survive the rollback.
                if (bInsert)
                {
                    // The rollback must come before the replay; otherwise the setters would write
                    // onto the edited row and the rollback would then discard them.
                    Entity_RejectChanges(aEntity);

                    // Replays in collection order, which follows the table's column order.
                    foreach (cColumnValue value in values)
                    {
                        // Dispatches on the column name. A collected column whose name is not
                        // listed here, for example any column other than the sixteen below, loses
                        // its edit after the rollback.
                        switch (value.ColumnName.ToString())
                        {
                            // String columns are converted with cConvert.ToString before being
                            // passed to the matching cReceiptDetail setter.
                            case "Barcode": cReceiptDetail.Set_Barcode(aEntity, cConvert.ToString(value.CurrentValue)); break;
                            case "CategoryCode": cReceiptDetail.Set_CategoryCode(aEntity, cConvert.ToString(value.CurrentValue)); break;
                            // Money and quantity columns go through cConvert.ToDecimalVar.
                            // Continuing the Quantity example: after the rollback the row holds 1,
                            // and Set_Quantity writes 2 back.
                            case "Cost": cReceiptDetail.Set_Cost(aEntity, cConvert.ToDecimalVar(value.CurrentValue)); break;
                            case "Description": cReceiptDetail.Set_Description(aEntity, cConvert.ToString(value.CurrentValue)); break;
                            // Identifier and type columns are converted with cConvert.ToInt64Var
                            // before being set.
                            case "EmployeeId": cReceiptDetail.Set_EmployeeId(aEntity, cConvert.ToInt64Var(value.CurrentValue)); break;
                            case "ExtPrice": cReceiptDetail.Set_ExtPrice(aEntity, cConvert.ToDecimalVar(value.CurrentValue)); break;
                            case "ItemNum": cReceiptDetail.Set_ItemNum(aEntity, cConvert.ToInt64Var(value.CurrentValue)); break;
                            case "LocationId": cReceiptDetail.Set_LocationId(aEntity, cConvert.ToString(value.CurrentValue)); break;
                            case "OrigPrice": cReceiptDetail.Set_OrigPrice(aEntity, cConvert.ToDecimalVar(value.CurrentValue)); break;
                            case "Price": cReceiptDetail.Set_Price(aEntity, cConvert.ToDecimalVar(value.CurrentValue)); break;
                            case "Quantity": cReceiptDetail.Set_Quantity(aEntity, cConvert.ToDecimalVar(value.CurrentValue)); break;
                            case "ReceiptNum": cReceiptDetail.Set_ReceiptNum(aEntity, cConvert.ToInt64Var(value.CurrentValue)); break;
                            case "ReceiptType": cReceiptDetail.Set_ReceiptType(aEntity, cConvert.ToInt64Var(value.CurrentValue)); break;
                            case "ReturnQty": cReceiptDetail.Set_ReturnQty(aEntity, cConvert.ToDecimalVar(value.CurrentValue)); break;
                            // SaleDate is the only column converted to a date, via
                            // cConvert.ToDateTimeVar.
                            case "SaleDate": cReceiptDetail.Set_SaleDate(aEntity, cConvert.ToDateTimeVar(value.CurrentValue)); break;
                            case "Tax": cReceiptDetail.Set_Tax(aEntity, cConvert.ToDecimalVar(value.CurrentValue)); break;
                        }
                    }
                }
            }
        }



    }
}
