/*
 * Builds and sends the background refresh queries, each on a numbered persistence manager
 * (asyncPersMgr01 to asyncPersMgr15) and tagged with a token string that is stored in a field and
 * travels with the request. Incremental queries go through ChangedSince, which filters by company
 * and by a modify date later than a per-query cutoff field. While that field still equals
 * mAsyncCutoffDefault, GetCutoffTime() is used instead. Kinds without a modify date are read whole
 * through CompanyRows, or through a subquery on their header's modify date. Every send in this
 * file goes through RunAsync, which checks the connection, picks the manager and passes exceptions
 * raised while sending to HandleAsyncException. The history region returns or sends queries
 * bounded by end and cutoff fields, and two of them are kept as PagedRdbQuery objects in fields
 * across calls.
 */
using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// The background queries. Each asks for the rows of its kind that changed after the newest
    /// change it has seen (its cutoff) and names itself with a token; ResetAsyncQueryStagger
    /// (XtraMainForm2.AsyncQueryCompletion.cs) moves the answer into the main cache and starts the next query of the
    /// same manager. The older-history queries walk back from the start to the history cutoff.
    /// </summary>
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        #region Sending

        /// <summary>
        /// Sends a query on its family's own manager, or on the main manager in alt mode. Nothing
        /// is sent while the data server is out of reach; the ping restarts the groups.
        /// </summary>
        private void RunAsync<T>(PersistenceManager pPersMgr, IEntityQuery pQuery, string pToken) where T : Entity
        {
            // When CheckConnection fails the method returns quietly: nothing is sent and
            // HandleAsyncException is not called. A caller that keeps a running flag must
            // therefore check the connection itself, as RunAsyncInvQtyStoreQuery does.
            if (!CheckConnection()) return;
            try
            {
                // In alt mode every family's query goes to mPersMgr. The pPersMgr argument is
                // ignored and LoginAsyncPM is not called, so only the token tells the answers
                // apart.
                if (_asyncAlt)
                    mPersMgr.GetEntitiesAsync<T>(pQuery, mQueryStrategy, pToken, mAsyncPeriod);
                else
                {
                    // LoginAsyncPM is called on the family manager right before each send. Every
                    // send, in either mode, passes the same mQueryStrategy and mAsyncPeriod.
                    LoginAsyncPM(pPersMgr);
                    pPersMgr.GetEntitiesAsync<T>(pQuery, mQueryStrategy, pToken, mAsyncPeriod);
                }
            }
            catch (Exception e)
            {
                // An exception thrown by LoginAsyncPM or while starting GetEntitiesAsync is passed
                // over with the token that names the failed query, so it does not reach the
                // caller.
                HandleAsyncException(e, pToken);
            }
        }

        /// <summary>The company's rows of a kind (or those of another scope) changed after the cutoff (since the start while it is unset), newest first.</summary>
        private RdbQuery ChangedSince(Type pType, EntityColumn pModifyDate, DateTime pCutoff, ListSortDirection pOrder = ListSortDirection.Descending,
                                      EntityQueryClause pScope = null)
        {
            RdbQuery q = new RdbQuery(pType);
            // A scope passed in replaces the company-code clause rather than adding to it.
            // RunAsyncReceiveQuery uses this to filter by location instead of by company.
            q.AddClause(pScope ?? cPersistenceHelper.CompanyCodeClause);
            // GT is strict, so a row whose modify date equals the cutoff is not returned again.
            // Example: while mAsyncAddressCutoff still equals mAsyncCutoffDefault, the address
            // query asks for rows changed after GetCutoffTime(). Once another value is stored
            // there, it asks only for rows newer than that value.
            q.AddClause(pModifyDate, EntityQueryOp.GT, pCutoff != mAsyncCutoffDefault ? pCutoff : GetCutoffTime());
            // Newest first by default, so the first rows of an answer carry the latest modify
            // dates. Only RunAsyncSaleCouponQuery2 passes Ascending.
            q.AddOrderBy(pModifyDate, pOrder);
            return q;
        }

        /// <summary>All of the company's rows of a kind that keeps no modify date.</summary>
        private static RdbQuery CompanyRows(Type pType)
        {
            // There is no date clause, so each run returns every company row of the kind, however
            // recently the previous run finished.
            RdbQuery q = new RdbQuery(pType);
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            return q;
        }

        #endregion

        #region 01 - 04: quantities, customers, inventory, vendors

        /// <summary>
        /// Unlike the other senders, this one also keeps running and completed flags. Running is
        /// set true and completed false before the send.
        /// </summary>
        private void RunAsyncInvQtyStoreQuery()
        {
            mAsyncInvQtyStoreToken = "asyncInvQtyStore";
            mAsyncInvQtyStoreStart = DateTime.Now;
            mAsyncInvQtyStoreRunning = true;
            mAsyncInvQtyStoreCompleted = false;
            RunAsync<InvStoreQuantity>(asyncPersMgr01, BuildInvQtyStoreQuery(), mAsyncInvQtyStoreToken);
            // RunAsync returns without sending while the connection is down. The connection is
            // therefore checked again here, and the running flag is cleared so that a query that
            // was never sent is not left marked as running.
            if (!CheckConnection()) mAsyncInvQtyStoreRunning = false;
        }

        private void RunAsyncCustomerQuery()
        {
            mAsyncCustomerToken = "asyncCustomer";
            mAsyncCustomerStart = DateTime.Now;
            RunAsync<Customer>(asyncPersMgr02, BuildCustomerQuery(), mAsyncCustomerToken);
        }

        /// <summary>
        /// Shares asyncPersMgr02 with the customer and commission-level queries. The distinct
        /// tokens are what keep their answers apart.
        /// </summary>
        private void RunAsyncCustDiscLvlQuery()
        {
            mAsyncCustDiscLvlToken = "asyncCustDiscLvl";
            RunAsync<CustomerDiscLvls>(asyncPersMgr02, BuildCustDiscLvlQuery(), mAsyncCustDiscLvlToken);
        }

        private void RunAsyncCommLvlQuery()
        {
            mAsyncCommLvlToken = "asyncCommLvl";
            RunAsync<CommissionLevels>(asyncPersMgr02, BuildCommLvlQuery(), mAsyncCommLvlToken);
        }

        private void RunAsyncInvQuery()
        {
            mAsyncInvToken = "asyncInv";
            mAsyncInvStart = DateTime.Now;
            RunAsync<Inventory>(asyncPersMgr03, BuildInvQuery(), mAsyncInvToken);
        }

        private void RunAsyncBarcodeQuery()
        {
            mAsyncBarcodeToken = "asyncBarcode";
            mAsyncBarcodeStart = DateTime.Now;
            RunAsync<Barcodes>(asyncPersMgr03, BuildBarcodeQuery(), mAsyncBarcodeToken);
        }

        private void RunPackagesGroupQuery()
        {
            mAsyncPackageToken = "asyncPackage";
            mAsyncPackageStart = DateTime.Now;
            RunAsync<PackagesGroup>(asyncPersMgr03, BuildPackageQuery(), mAsyncPackageToken);
        }

        private void RunAsyncVendorQuery()
        {
            mAsyncVendorToken = "asyncVendor";
            mAsyncVendorStart = DateTime.Now;
            RunAsync<Vendor>(asyncPersMgr04, BuildVendorQuery(), mAsyncVendorToken);
        }

        private void RunAsyncTaxGroupQuery()
        {
            mAsyncTaxGroupToken = "asyncTaxGroup";
            RunAsync<TaxGroups>(asyncPersMgr04, BuildTaxGroupQuery(), mAsyncTaxGroupToken);
        }

        private void RunAsyncDiscountLvlQuery()
        {
            mAsyncDiscountLvlToken = "asyncDiscountLvl";
            RunAsync<DiscountLevel>(asyncPersMgr04, BuildDiscountLvlQuery(), mAsyncDiscountLvlToken);
        }

        private void RunAsyncAddressQuery()
        {
            mAsyncAddressToken = "asyncAddress";
            // Addresses have a modify date but no store column, so only the company clause and
            // mAsyncAddressCutoff narrow the answer.
            RunAsync<Addresses>(asyncPersMgr04, ChangedSince(typeof(Addresses), AddressesDataRow.ModifyDateEntityColumn, mAsyncAddressCutoff), mAsyncAddressToken);
        }

        #endregion

        #region 05: quantities of the other stores, serial numbers, costs, kits

        private void RunAsyncInvStoreQtyQuery()
        {
            mAsyncInvStoreQtyToken = "asyncInvStoreQty";
            mAsyncInvStoreQtyStart = DateTime.Now;
            RdbQuery q = ChangedSince(typeof(InvStoreQuantity), InvStoreQuantityDataRow.ModifyDateEntityColumn, mAsyncInvStoreQtyCutoff);
            // The NE clause keeps every store group except cCompanyInfo.InvGroupId. It is added
            // after ChangedSince, so the company and cutoff clauses still apply to each row.
            q.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.NE, cCompanyInfo.InvGroupId);
            RunAsync<InvStoreQuantity>(asyncPersMgr05, q, mAsyncInvStoreQtyToken);
        }

        private void RunAsyncInvSNQuery()
        {
            mAsyncInvSNToken = "asyncInvSN";
            RdbQuery q = ChangedSince(typeof(InvSN), InvSNDataRow.ModifyDateEntityColumn, mAsyncInvSNCutoff);
            // This query and RunAsyncInvSNOtherQuery split serial numbers by EQ and NE on the
            // group. Each has its own cutoff field, so the two halves advance independently.
            q.AddClause(InvSNDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            RunAsync<InvSN>(asyncPersMgr05, q, mAsyncInvSNToken);
        }

        private void RunAsyncInvSNOtherQuery()
        {
            mAsyncInvSNOtherToken = "asyncInvSNOther";
            RdbQuery q = ChangedSince(typeof(InvSN), InvSNDataRow.ModifyDateEntityColumn, mAsyncInvSNOtherCutoff);
            q.AddClause(InvSNDataRow.InvGroupIdEntityColumn, EntityQueryOp.NE, cCompanyInfo.InvGroupId);
            RunAsync<InvSN>(asyncPersMgr05, q, mAsyncInvSNOtherToken);
        }

        private void RunAsyncInvAvgCostQuery()
        {
            mAsyncInvAvgCostToken = "asyncInvAvgCost";
            // mAsyncCutoffDefault is passed as the cutoff, so ChangedSince always substitutes
            // GetCutoffTime(). Every run therefore asks for average costs changed after that time
            // rather than after a stored cutoff.
            RunAsync<InvAvgCost>(asyncPersMgr05, ChangedSince(typeof(InvAvgCost), InvAvgCostDataRow.ModifyDateEntityColumn, mAsyncCutoffDefault), mAsyncInvAvgCostToken);
        }

        private void RunAsyncInvKitItemsQuery()
        {
            mAsyncInvKitItemsToken = "asyncInvKitItems";
            RunAsync<InvKitItems>(asyncPersMgr05, ChangedSince(typeof(InvKitItems), InvKitItemsDataRow.ModifyDateEntityColumn, mAsyncInvKitItemsCutoff), mAsyncInvKitItemsToken);
        }

        #endregion

        #region 06 - 08: staff, purchasing, speed menu, gift cards, coupons

        private void RunAsyncEmployeeQuery()
        {
            mAsyncEmployeeToken = "asyncEmployee";
            mAsyncEmployeeStart = DateTime.Now;
            RdbQuery q = ChangedSince(typeof(Employee), EmployeeDataRow.ModifyDateEntityColumn, mAsyncEmployeeCutoff);
            // The span brings each changed employee's EmployeeAssignStore rows in the same answer.
            // RunAsyncEmpAssignStoreQuery also reads assignments by their own cutoff, which
            // catches assignment rows changed while their employee row was not.
            q.AddSpan(EntityRelations.Employee_EmployeeAssignStore);
            RunAsync<Employee>(asyncPersMgr06, q, mAsyncEmployeeToken);
        }

        private void RunAsyncEmpAssignStoreQuery()
        {
            mAsyncEmpAssignStoreToken = "asyncEmpAssignStore";
            RunAsync<EmployeeAssignStore>(asyncPersMgr06, ChangedSince(typeof(EmployeeAssignStore), EmployeeAssignStoreDataRow.ModifyDateEntityColumn, mAsyncEmpAssignStoreCutoff), mAsyncEmpAssignStoreToken);
        }

        private void RunAsyncTimeClockQuery()
        {
            mAsyncTimeClockToken = "asyncTimeClock";
            RunAsync<TimeClock>(asyncPersMgr06, ChangedSince(typeof(TimeClock), TimeClockDataRow.ModifyDateEntityColumn, mAsyncTimeClockCutoff), mAsyncTimeClockToken);
        }

        private void RunAsyncPurchaseQuery()
        {
            mAsyncPurchaseToken = "asyncPurchase";
            RdbQuery q = ChangedSince(typeof(POHeader), POHeaderDataRow.ModifyDateEntityColumn, mAsyncPurchaseCutoff);
            // Details arrive with changed headers through the span. RunAsyncPoDetailQuery reads
            // details by their own modify date, which covers details changed under an unchanged
            // header.
            q.AddSpan(EntityRelations.POHeader_PODetail);
            RunAsync<POHeader>(asyncPersMgr07, q, mAsyncPurchaseToken);
        }

        private void RunAsyncPoDetailQuery()
        {
            asyncPoDetailToken = "asyncPoDetail";
            RunAsync<PODetail>(asyncPersMgr07, ChangedSince(typeof(PODetail), PODetailDataRow.ModifyDateEntityColumn, mAsyncPoDetailCutoff), asyncPoDetailToken);
        }

        private void RunAsyncReceiveQuery()
        {
            mAsyncReceiveToken = "asyncReceive";
            // A receiving header has no company code: it is the workstations' by location, as LoadReceiving reads it.
            RdbQuery q = ChangedSince(typeof(ReceivingHeader), ReceivingHeaderDataRow.ModifyDateEntityColumn, mAsyncReceiveCutoff,
                                      pScope: new EntityQueryClause("LocationId", EntityQueryOp.In, TerminalSettings.Default.WkstNums));
            // The span loads each changed header's ReceivingDetail rows in the same answer.
            q.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
            RunAsync<ReceivingHeader>(asyncPersMgr07, q, mAsyncReceiveToken);
        }

        private void RunAsyncNonInvStorePriceQuery()
        {
            mAsyncNonInvStorePriceToken = "asyncNonInvStorePrice";
            // No modify date is used here: every run returns all of this store's non-inventory
            // prices. The company clause comes from CompanyRows and the group clause is added
            // below.
            RdbQuery q = CompanyRows(typeof(NonInvStorePrice));
            q.AddClause(NonInvStorePriceDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            RunAsync<NonInvStorePrice>(asyncPersMgr07, q, mAsyncNonInvStorePriceToken);
        }

        private void RunAsyncSpeedMenuQuery()
        {
            mAsyncSpeedMenuToken = "asyncSpeedMenu";
            RunAsync<SpeedMenu>(asyncPersMgr08, CompanyRows(typeof(SpeedMenu)), mAsyncSpeedMenuToken);
        }

        private void RunAsyncSpeedPageQuery()
        {
            mAsyncSpeedPageToken = "asyncSpeedPage";
            RdbQuery q = CompanyRows(typeof(SpeedPage));
            // Speed pages are read whole with their items through the span, while
            // RunAsyncSpeedMenuQuery reads the menus alone on the same manager.
            q.AddSpan(EntityRelations.SpeedPage_SpeedPageItem);
            RunAsync<SpeedPage>(asyncPersMgr08, q, mAsyncSpeedPageToken);
        }

        private void RunAsyncGiftCardHeaderQuery()
        {
            mAsyncGiftCardHeaderToken = "asyncGiftCardHeader";
            RunAsync<GiftCardHeader>(asyncPersMgr08, ChangedSince(typeof(GiftCardHeader), GiftCardHeaderDataRow.ModifyDateEntityColumn, mAsyncGiftCardHeaderCutoff), mAsyncGiftCardHeaderToken);
        }

        private RdbQuery BuildSaleCouponQuery(DateTime pCutoff, ListSortDirection pOrder)
        {
            RdbQuery q = ChangedSince(typeof(SaleCouponHeader), SaleCouponHeaderDataRow.ModifyDateEntityColumn, pCutoff, pOrder);
            // The three spans load the filters, items and store rows with each changed header, so
            // both coupon queries deliver whole coupons.
            q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
            q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
            q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponStore);
            return q;
        }

        private void RunAsyncSaleCouponQuery()
        {
            mAsyncSaleCouponToken = "asyncSaleCoupon";
            mAsyncSaleCouponStart = DateTime.Now;
            RunAsync<SaleCouponHeader>(asyncPersMgr08, BuildSaleCouponQuery(mAsyncSaleCouponCutoff, ListSortDirection.Descending), mAsyncSaleCouponToken);
        }

        /// <summary>As RunAsyncSaleCouponQuery, oldest changes first, from its own cutoff.</summary>
        private void RunAsyncSaleCouponQuery2()
        {
            mAsyncSaleCouponToken2 = "asyncSaleCoupon2";
            mAsyncSaleCouponStart2 = DateTime.Now;
            // Differs from the descending query only in direction, cutoff field and token. Both
            // run on asyncPersMgr08, so the answers are told apart by token.
            RunAsync<SaleCouponHeader>(asyncPersMgr08, BuildSaleCouponQuery(mAsyncSaleCouponCutoff2, ListSortDirection.Ascending), mAsyncSaleCouponToken2);
        }

        #endregion

        #region 09 - 12: receipts, sales orders, stores, roles, Z-outs, service, transfers

        private void RunAsyncReceiptQuery()
        {
            mAsyncReceiptToken = "asyncReceipt";
            RdbQuery q = ChangedSince(typeof(ReceiptHeader), ReceiptHeaderDataRow.ModifyDateEntityColumn, mAsyncReceiptCutoff);
            // Added after ChangedSince, so a receipt must match the company, the cutoff and one of
            // the workstation numbers in TerminalSettings.Default.WkstNums. The three spans bring
            // details, tenders and staff rows with each header.
            q.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, TerminalSettings.Default.WkstNums);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            RunAsync<ReceiptHeader>(asyncPersMgr09, q, mAsyncReceiptToken);
        }

        /// <summary>Tenders carry no modify date: those of receipts changed after the tender cutoff are fetched.</summary>
        private void RunAsyncReceiptTenderQuery()
        {
            mAsyncReceiptTenderToken = "asyncReceiptTender";
            // Built without CompanyRows, so no company clause applies. Only the tender's location
            // and the header subquery narrow the answer.
            RdbQuery q = new RdbQuery(typeof(ReceiptTender));
            q.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.In, TerminalSettings.Default.WkstNums);
            // The subquery keeps tenders whose ReceiptHeader, reached through
            // ReceiptHeader_ReceiptTender, was modified after the tender cutoff. The
            // default-to-GetCutoffTime rule of ChangedSince is repeated inline because
            // ChangedSince would put the date clause on the tender itself.
            RdbSubquery headers = q.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
            headers.AddClause(ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT,
                mAsyncReceiptTenderCutoff != mAsyncCutoffDefault ? mAsyncReceiptTenderCutoff : GetCutoffTime());
            RunAsync<ReceiptTender>(asyncPersMgr09, q, mAsyncReceiptTenderToken);
        }

        private void RunAsyncSaleOrderQuery()
        {
            mAsyncSaleOrderToken = "asyncSaleOrder";
            RdbQuery q = ChangedSince(typeof(SOHeader), SOHeaderDataRow.ModifyDateEntityColumn, mAsyncSaleOrderCutoff);
            // Sales orders are limited to this store's group, and their details and payments come
            // along through the spans.
            q.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddSpan(EntityRelations.SOHeader_SODetail);
            q.AddSpan(EntityRelations.SOHeader_SOPayment);
            RunAsync<SOHeader>(asyncPersMgr09, q, mAsyncSaleOrderToken);
        }

        private void RunAsyncInvGroupQuery()
        {
            mAsyncInvGroupToken = "asyncInvGroup";
            mAsyncInvGroupStart = DateTime.Now;
            RunAsync<InvGroup>(asyncPersMgr10, CompanyRows(typeof(InvGroup)), mAsyncInvGroupToken);
        }

        /// <summary>This workstation's store: its speed menu assignment is taken from the answer.</summary>
        private void RunAsyncWkstQuery()
        {
            mAsyncWkstToken = "asyncWkst";
            RdbQuery q = CompanyRows(typeof(InvGroup));
            // Same kind and manager as RunAsyncInvGroupQuery, narrowed to cCompanyInfo.InvGroupId.
            // The separate token lets the answer be handled apart from the full list.
            q.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            RunAsync<InvGroup>(asyncPersMgr10, q, mAsyncWkstToken);
        }

        private void RunAsyncCompanyLocationQuery()
        {
            mAsyncLocationToken = "asyncLocation";
            RunAsync<CompanyLocation>(asyncPersMgr10, CompanyRows(typeof(CompanyLocation)), mAsyncLocationToken);
        }

        private void RunAsyncTenderTypeQuery()
        {
            mAsyncTenderTypeToken = "asyncTenderType";
            RunAsync<TenderType>(asyncPersMgr10, CompanyRows(typeof(TenderType)), mAsyncTenderTypeToken);
        }

        private void RunAsyncRoleQuery()
        {
            mAsyncRoleToken = "asyncRole";
            RdbQuery q = CompanyRows(typeof(Role));
            // Role rights and employee-role links come with every role. With no date clause, all
            // company roles are read on each run.
            q.AddSpan(EntityRelations.Role_RoleRights);
            q.AddSpan(EntityRelations.Role_EmployeeRole);
            RunAsync<Role>(asyncPersMgr11, q, mAsyncRoleToken);
        }

        private void RunAsyncZoutQuery()
        {
            mAsyncZoutToken = "asyncZout";
            RdbQuery q = ChangedSince(typeof(Zout), ZoutDataRow.ModifyDateEntityColumn, mAsyncZoutCutoff);
            // Z-outs are limited to this terminal's workstation numbers, like receipts, on top of
            // the company and cutoff clauses.
            q.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.In, TerminalSettings.Default.WkstNums);
            RunAsync<Zout>(asyncPersMgr11, q, mAsyncZoutToken);
        }

        private void RunAsyncServiceOrderQuery()
        {
            mAsyncServiceOrderToken = "asyncServiceOrder";
            RdbQuery q = ChangedSince(typeof(ServiceHeader), ServiceHeaderDataRow.ModifyDateEntityColumn, mAsyncServiceOrderCutoff);
            q.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            // AddServiceSpans is shared with BuildOldServcieOrderQuery, so recent and older
            // service orders arrive with the same detail, work and tender rows.
            AddServiceSpans(q);
            RunAsync<ServiceHeader>(asyncPersMgr11, q, mAsyncServiceOrderToken);
        }

        private static void AddServiceSpans(RdbQuery q)
        {
            q.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            q.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            q.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
        }

        private void RunServiceItemQuery()
        {
            mAsyncServiceItemToken = "asyncServiceItem";
            RunAsync<ServiceItem>(asyncPersMgr11, ChangedSince(typeof(ServiceItem), ServiceItemDataRow.ModifyDateEntityColumn, mAsyncServiceItemCutoff), mAsyncServiceItemToken);
        }

        private void RunServiceObjectQuery()
        {
            mAsyncServiceObjectToken = "asyncServiceObject";
            RunAsync<ServiceObject>(asyncPersMgr11, ChangedSince(typeof(ServiceObject), ServiceObjectDataRow.ModifyDateEntityColumn, mAsyncServiceObjectCutoff), mAsyncServiceObjectToken);
        }

        /// <summary>Transfers to or from this store.</summary>
        private RdbQuery TransfersOfStore(RdbQuery q)
        {
            q.AddClause(TransferHeaderDataRow.InvGroupIdDestEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddClause(TransferHeaderDataRow.InvGroupIdSourceEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            // The Or follows the two store clauses it joins, so a transfer matches when its
            // destination or its source is this store. Callers add their company and date clauses
            // before calling, so those still hold for every row. Example: a transfer from group 7
            // into this store matches on the destination clause alone.
            q.AddOperator(EntityBooleanOp.Or);
            q.AddSpan(EntityRelations.TransferHeader_TransferDetail);
            return q;
        }

        private void RunAsyncTransferQuery()
        {
            // With quantity tracking disabled, the method returns before the token or start time
            // is written. Nothing is sent and the previous values stay.
            if (TestSettings.Default.DisableQtyTracking) return;
            mAsyncTransferToken = "asyncTransfer";
            mAsyncTransferStart = DateTime.Now;
            RunAsync<TransferHeader>(asyncPersMgr12, TransfersOfStore(ChangedSince(typeof(TransferHeader), TransferHeaderDataRow.ModifyDateEntityColumn, mAsyncTransferCutoff)), mAsyncTransferToken);
        }

        /// <summary>Details carry no modify date: those of this store's transfers changed after the detail cutoff.</summary>
        private void RunAsyncTransferDetailQuery()
        {
            asyncTransferDetailToken = "asyncTransferDetail";
            RdbQuery q = new RdbQuery(typeof(TransferDetail));
            // Only the destination clause goes on the header subquery, and there is no company
            // clause. Details of transfers into this store are matched; those of transfers whose
            // source alone is this store are not.
            RdbSubquery headers = q.AddSubquery(EntityRelations.TransferHeader_TransferDetail);
            // Repeats the ChangedSince rule inline: while the detail cutoff still equals
            // mAsyncCutoffDefault, GetCutoffTime() bounds the header's modify date.
            headers.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT,
                asyncTransferDetailCutoff != mAsyncCutoffDefault ? asyncTransferDetailCutoff : GetCutoffTime());
            headers.AddClause(TransferHeaderDataRow.InvGroupIdDestEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            RunAsync<TransferDetail>(asyncPersMgr12, q, asyncTransferDetailToken);
        }

        private void RunAsyncTransDefectQuery()
        {
            mAsyncTransDefectToken = "asyncTransDefect";
            // No store clause is added, so defect transfers of any store in the company are read,
            // with their details through the span.
            RdbQuery q = ChangedSince(typeof(TransferDefectHeader), TransferDefectHeaderDataRow.ModifyDateEntityColumn, mAsyncTransDefectCutoff);
            q.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);
            RunAsync<TransferDefectHeader>(asyncPersMgr12, q, mAsyncTransDefectToken);
        }

        #endregion

        #region 13 - 19: older history and web orders

        /// <summary>Pages of this terminal's receipts older than the start, newest first, down to the history cutoff.</summary>
        private void LoadReceiptHeaderPaged()
        {
            // The paged query is built once and kept in pagedReceiptHeader. Later calls reuse the
            // same object, so the window fixed at build time holds for every later page.
            if (pagedReceiptHeader == null)
            {
                // A cutoff earlier than mAsyncCutoffDefault counts as unset and becomes now, so
                // the walk starts from the present. The window is half-open: LT the cutoff and GE
                // mOldReceiptEnd.
                if (mOldReceiptCutoff < mAsyncCutoffDefault) mOldReceiptCutoff = DateTime.Now;
                RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                q.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, TerminalSettings.Default.WkstNums);
                q.AddClause(ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LT, mOldReceiptCutoff);
                q.AddClause(ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, mOldReceiptEnd);
                q.AddOrderBy(ReceiptHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
                q.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
                q.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
                pagedReceiptHeader = new PagedRdbQuery(q);
                // Pages hold cModelHelper.asyncPageSize rows and do not overlap, so no row is
                // delivered in two pages.
                pagedReceiptHeader.PageSize = cModelHelper.asyncPageSize;
                pagedReceiptHeader.PagesShouldOverlap = false;
            }
            // Once IsLastPage is true, further calls send nothing.
            if (!pagedReceiptHeader.IsLastPage) RunAsyncReceiptHeaderPagedQuery();
        }

        private void RunAsyncReceiptHeaderPagedQuery()
        {
            // Does nothing until LoadReceiptHeaderPaged has built the paged query.
            if (pagedReceiptHeader == null) return;
            mAsyncReceiptHeaderPagedToken = "asyncReceiptHeaderPaged";
            mOldReceiptStart = DateTime.Now;
            RunAsync<ReceiptHeader>(asyncPersMgr13, pagedReceiptHeader, mAsyncReceiptHeaderPagedToken);
        }

        /// <summary>Pages of the store's sales orders older than the start, down to the history cutoff.</summary>
        private void LoadSoHeaderPaged()
        {
            if (pagedSoHeader == null)
            {
                // Same unset rule as the receipt cutoff. The query is built from the cutoff's
                // value at this moment and is not rebuilt afterwards.
                if (mOldSalesOrderCutoff < mAsyncCutoffDefault) mOldSalesOrderCutoff = DateTime.Now;
                pagedSoHeader = new PagedRdbQuery(BuildOldSalesOrderQuery());
                pagedSoHeader.PageSize = cModelHelper.asyncPageSize;
                pagedSoHeader.PagesShouldOverlap = false;
            }
            if (!pagedSoHeader.IsLastPage) RunAsyncSoHeaderPagedQuery();
        }

        private RdbQuery BuildOldSalesOrderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(SOHeader));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddClause(SOHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LT, mOldSalesOrderCutoff);
            // The lower bound is mOldReceiptEnd, so sales orders reach back to the same point as
            // receipts, while the upper bound is the sales-order cutoff.
            q.AddClause(SOHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, mOldReceiptEnd);
            q.AddOrderBy(SOHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            q.AddSpan(EntityRelations.SOHeader_SODetail);
            q.AddSpan(EntityRelations.SOHeader_SOPayment);
            return q;
        }

        private void RunAsyncSoHeaderPagedQuery()
        {
            if (pagedSoHeader == null) return;
            mAsyncSoHeaderPagedToken = "asyncSoHeaderPaged";
            RunAsync<SOHeader>(asyncPersMgr14, pagedSoHeader, mAsyncSoHeaderPagedToken);
        }

        private void RunOldSalesOrderQuery()
        {
            // An unpaged read of the same window. When the cutoff already lies before the end, the
            // window is empty and nothing is sent.
            if (mOldSalesOrderCutoff < mOldReceiptEnd) return;
            mOldSalesOrderToken = "asyncOldSalesOrder";
            RunAsync<SOHeader>(asyncPersMgr14, BuildOldSalesOrderQuery(), mOldSalesOrderToken);
        }

        private void RunOldReceiptChargeQuery()
        {
            // Sent only when cAsyncSettings.OldReceiptCharge is on and the receipt window is not
            // empty. Charges are matched on TimeStamp instead of a modify date, use the receipt
            // cutoff and end, and are neither ordered nor paged.
            if (!cAsyncSettings.OldReceiptCharge || mOldReceiptCutoff < mOldReceiptEnd) return;
            mOldReceiptChargeToken = "asyncOldReceiptCharge";
            RdbQuery q = new RdbQuery(typeof(ReceiptCharge));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.In, TerminalSettings.Default.WkstNums);
            q.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.LT, mOldReceiptCutoff);
            q.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.GE, mOldReceiptEnd);
            RunAsync<ReceiptCharge>(asyncPersMgr15, q, mOldReceiptChargeToken);
        }

        private RdbQuery BuildOldTransferQuery()
        {
            RdbQuery q = new RdbQuery(typeof(TransferHeader));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LT, mOldTransferCutoff);
            // Transfers stop at their own end, mOldTransferEnd, unlike sales and service orders,
            // which stop at mOldReceiptEnd.
            q.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, mOldTransferEnd);
            q.AddOrderBy(TransferHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            // TransfersOfStore is applied last so that its Or joins only its own two store
            // clauses, not the date bounds.
            return TransfersOfStore(q);
        }

        private RdbQuery BuildOldServcieOrderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(ServiceHeader));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddClause(ServiceHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LT, mOldServiceOrderCutoff);
            // The window runs from mOldReceiptEnd up to the service-order cutoff. No order is set,
            // unlike the other history queries.
            q.AddClause(ServiceHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, mOldReceiptEnd);
            AddServiceSpans(q);
            return q;
        }

        /// <summary>Customers whose last sale or creation lies between the customer history end and cutoff.</summary>
        private RdbQuery BuildOldCustomerQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Customer));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(CustomerDataRow.LastSaleDateEntityColumn, EntityQueryOp.LT, mOldCustomerCutoff);
            q.AddClause(CustomerDataRow.LastSaleDateEntityColumn, EntityQueryOp.GE, mOldCustomerEnd);
            // The clauses are combined postfix: each And joins the two clauses before it, and the
            // final Or joins the two And results. That gives (last sale in window) OR (created in
            // window), with the company clause still applying. Example: a customer created before
            // mOldCustomerEnd whose last sale falls inside the window matches through the first
            // pair.
            q.AddOperator(EntityBooleanOp.And);
            q.AddClause(CustomerDataRow.CreateDateEntityColumn, EntityQueryOp.LT, mOldCustomerCutoff);
            q.AddClause(CustomerDataRow.CreateDateEntityColumn, EntityQueryOp.GE, mOldCustomerEnd);
            q.AddOperator(EntityBooleanOp.And);
            q.AddOperator(EntityBooleanOp.Or);
            q.AddSpan(EntityRelations.Customer_CustomerAddress);
            q.AddSpan(EntityRelations.Customer_CustomerDiscLvls);
            q.AddSpan(EntityRelations.Addresses_Customer);
            return q;
        }

        /// <summary>Items not changed since the inventory history cutoff (the start loads the newer ones).</summary>
        private RdbQuery BuildOldInventoryQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Inventory));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Only an upper bound is set, so every older item of the company is requested, newest
            // first, with its barcodes.
            q.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.LT, mOldInventoryCutoff);
            q.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            q.AddSpan(EntityRelations.Inventory_Barcodes);
            return q;
        }

        /// <summary>Open web orders assigned to this store, as LoadWebOrders reads them.</summary>
        private RdbQuery BuildWebOrderQuery()
        {
            RdbQuery q = new RdbQuery(typeof(WebOrderHeader));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Columns are named by string here. The store comes from
            // TerminalSettings.Default.InvGroupId rather than the cCompanyInfo.InvGroupId used
            // elsewhere in this file.
            q.AddClause("IsAssigned", EntityQueryOp.EQ, true);
            q.AddClause("InvGroupId", EntityQueryOp.EQ, TerminalSettings.Default.InvGroupId);
            q.AddClause("IsShipped", EntityQueryOp.EQ, false);
            q.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
            return q;
        }

        #endregion
    }
}
