/*
 * Preloads data for the main form at startup by querying the persistence manager mPersMgr. It
 * loads web orders and shipping methods, sale coupons, customers, workstation daily, weekly and
 * monthly totals, transfer defects and cash drawer counts. Each loader records a start time, calls
 * SetLoadProgress, and, when the MainLoadData debug setting is on, traces its elapsed time at the
 * end. Most loaders skip server queries when cacheFileLoaded is set. The coupon, customer and
 * transfer-defect loaders also raise the shared fields mAsyncSaleCouponCutoff,
 * mAsyncCustomerCutoff and mAsyncTransDefectCutoff to the newest ModifyDate they see; the results
 * lists themselves are local and go out of scope.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using Model;
using RetailApp;


namespace FrontEnd
{
    public partial class XtraMainForm2 : XtraForm
    {
        #region Private Methods

        /// <summary>
        /// Runs only when the terminal handles web orders; otherwise it just hides barWebOrders. It
        /// loads two sets of assigned orders for this terminal's inventory group: every unshipped
        /// order, and orders shipped within the last 60 days. It then reads the shipping-method XML
        /// into CustomSettings.
        /// </summary>
        private void LoadWebOrders()
        {
            // Used only to compute the elapsed time traced at the end.
            DateTime LoadStart = DateTime.Now;
            SetLoadProgress();
            if (TerminalSettings.Default.CanHandleWebOrders)
            {
                barWebOrders.Visible = true;

                // not shipped
                EntityList<WebOrderHeader> el = new EntityList<WebOrderHeader>();
                // The clauses added here all restrict the same query, so an order must match the
                // company, be assigned, belong to the terminal's InvGroupId and be unshipped.
                var q = new RdbQuery(typeof (WebOrderHeader));
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                q.AddClause("IsAssigned", EntityQueryOp.EQ, true);
                q.AddClause("InvGroupId", EntityQueryOp.EQ,
                            TerminalSettings.Default.InvGroupId);
                q.AddClause("IsShipped", EntityQueryOp.EQ, false);
                // The span brings back each header's WebOrderDetail rows in the same fetch, so
                // order lines are loaded along with their headers.
                q.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
                // One strategy is taken from the helper and reused for the shipped-order and
                // shipping-method queries below.
                QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager) mPersMgr);
                // ReplaceRange starts the list with the unshipped orders, and the AddRange call
                // below appends the shipped ones, so el ends up holding both sets.
                el.ReplaceRange(mPersMgr.GetEntities<WebOrderHeader>((IEntityQuery) q, strategy));

                // shipped in the last 2 months
                var shippedQuery = new RdbQuery(typeof (WebOrderHeader));
                shippedQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                shippedQuery.AddClause("IsAssigned", EntityQueryOp.EQ, true);
                shippedQuery.AddClause("InvGroupId", EntityQueryOp.EQ,
                            TerminalSettings.Default.InvGroupId);
                shippedQuery.AddClause("IsShipped", EntityQueryOp.EQ, true);
                // DateTime.Today is midnight, so the GE test takes in orders shipped at any time
                // on the day exactly 60 days back.
                shippedQuery.AddClause("ShippedOn", EntityQueryOp.GE, DateTime.Today.AddDays(-60));
                shippedQuery.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
                el.AddRange(mPersMgr.GetEntities<WebOrderHeader>((IEntityQuery) shippedQuery, strategy));


                // Only the company clause applies here, and only the first returned row's
                // XmlString is used below.
                EntityList<WebShippingMethod> ShippingMethods = new EntityList<WebShippingMethod>();
                var OrderHistListQuery = new RdbQuery(typeof (WebShippingMethod));
                OrderHistListQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                ShippingMethods.ReplaceRange(
                    mPersMgr.GetEntities<WebShippingMethod>((IEntityQuery) OrderHistListQuery, strategy));
                List<cWebShippingMethodMethod> methods = new List<cWebShippingMethodMethod>();
                // When no shipping-method row exists, CustomSettings.Default.WebShippingMethods is
                // left as it was.
                if (ShippingMethods.Count > 0)
                {
                    string xml = ShippingMethods[0].XmlString;
                    // The XML is converted before the try block, so a conversion failure is not
                    // caught by the handler below.
                    cWebShippingMethod m = cConvert.XmlToWebShippingMethod(xml);
                    // If enumerating m.Method throws, for example when m or m.Method is null, the
                    // error is logged. The methods collected before the failure are still stored.
                    try
                    {
                        foreach (cWebShippingMethodMethod method in m.Method)
                        {
                            methods.Add(method);
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_ExMessage(ex, "WebShippingMethods");
                    }

                    // A new list is stored rather than methods itself, because methods is cleared
                    // right after this and the setting must keep its entries.
                    CustomSettings.Default.WebShippingMethods = new List<cWebShippingMethodMethod>(methods);
                }

                methods.Clear();

                q.Clear();
                q = null;
                OrderHistListQuery.Clear();
                OrderHistListQuery = null;
                el.Clear();
                el = null;
                ShippingMethods.Clear();
                ShippingMethods = null;
            }
            else
            {
                // With web orders disabled, no web-order or shipping-method query runs.
                barWebOrders.Visible = false;
            }
            // ToTimeDuration formats the TimeSpan between the start and now. The line is written
            // only when MainLoadData is true.
            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData,
                                 "LoadWebOrders Time: " + DateTime.Now.Subtract(LoadStart).ToTimeDuration());
        }

        /// <summary>
        /// When cacheFileLoaded is set, no coupon query runs. Otherwise it gathers three sets of
        /// enabled coupons: unexpired ones; unexpired ones with no header InvGroupId that have a
        /// store row for the current inventory group; and always-valid, non-auto-apply ones. It
        /// then raises mAsyncSaleCouponCutoff to the newest ModifyDate among them.
        /// </summary>
        private void LoadSaleCoupons()
        {
            DateTime LoadStart = DateTime.Now;
            SetLoadProgress();

            QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager) mPersMgr);
            if (cacheFileLoaded)
            {
                strategy = QueryStrategy.CacheOnly;
            }
            else
            {
                EntityList<SaleCouponHeader> el = new EntityList<SaleCouponHeader>();
                var SaleCouponalQuery = new RdbQuery(typeof (SaleCouponHeader));

                SaleCouponalQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                // EndDate GE today keeps coupons whose end date is today.
                SaleCouponalQuery.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE,
                                            DateTime.Today);
                SaleCouponalQuery.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);

                // These spans load both SaleCouponFilter relations and the SaleCouponStore rows
                // with each header.
                SaleCouponalQuery.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
                SaleCouponalQuery.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter_1);
                SaleCouponalQuery.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponStore);

                el.ReplaceRange(mPersMgr.GetEntities<SaleCouponHeader>(SaleCouponalQuery, strategy));

                RdbQuery rs_query = new RdbQuery(typeof (SaleCouponHeader));
                rs_query.AddClause(cPersistenceHelper.CompanyCodeClause);

                // The subquery limits rs_query to headers that have related SaleCouponStore rows
                // whose InvGroupId equals SalesSettings.Default.CurrentInvGroup.
                RdbSubquery rs_subquery = rs_query.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
                rs_subquery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ,
                                      SalesSettings.Default.CurrentInvGroup);


                // This clause tests the header's own InvGroupId against null, alongside the
                // store-row condition above.
                rs_query.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, null);
                rs_query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);
                rs_query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);


                rs_query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
                rs_query.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter_1);

                // el is filled again from the first query before the two store-specific and
                // always-valid sets are appended with AddRange.
                el.ReplaceRange(mPersMgr.GetEntities<SaleCouponHeader>(SaleCouponalQuery, strategy));

                el.AddRange(mPersMgr.GetEntities<SaleCouponHeader>(rs_query, strategy));

                RdbQuery auto_query = new RdbQuery(typeof (SaleCouponHeader));
                auto_query.AddClause(cPersistenceHelper.CompanyCodeClause);
                // This query has no EndDate clause, so always-valid coupons load even past their
                // end date, but only those with IsAutoApply false.
                auto_query.AddClause("IsAutoApply", EntityQueryOp.EQ, false);
                auto_query.AddClause("AlwaysValid", EntityQueryOp.EQ, true);
                auto_query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);

                el.AddRange(mPersMgr.GetEntities<SaleCouponHeader>(auto_query, strategy));

                // The list is sorted newest-modified first, so el[0] below carries the largest
                // ModifyDate of the three sets.
                el.ApplySort("ModifyDate", ListSortDirection.Descending, false);
                if (el.Count > 0)
                {
                    // The cutoff only moves forward. If it holds 10:00 and the newest coupon was
                    // modified at 11:30, it becomes 11:30; if the newest is 09:00, it stays at
                    // 10:00.
                    DateTime singleModifyDate = ((SaleCouponHeaderDataRow) el[0]).ModifyDate.ToDateTime();
                    if (singleModifyDate > mAsyncSaleCouponCutoff) mAsyncSaleCouponCutoff = singleModifyDate;
                }

                SaleCouponalQuery.Clear();
                SaleCouponalQuery = null;
                el.Clear();
                el = null;
            }
            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData,
                                 "LoadSaleCoupons Time: " + DateTime.Now.Subtract(LoadStart).ToTimeDuration());
        }


        /// <summary>
        /// Wraps LoadCustomerPaged with progress reporting and timing.
        /// </summary>
        private void LoadCustomer()
        {
            DateTime LoadStart = DateTime.Now;
            SetLoadProgress();

            LoadCustomerPaged();

            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData,
                                 "LoadCustomer Time: " + DateTime.Now.Subtract(LoadStart).ToTimeDuration());
        }

        /// <summary>
        /// With CustomerLoadV2 on, no customers load here and mAsyncCustomerCutoff is simply set to
        /// now. Otherwise it pages through the company's customers, newest-created first,
        /// optionally limited to a recent window.
        /// </summary>
        private void LoadCustomerPaged()
        {
            if (TerminalSettings.Default.CustomerLoadV2)
            {
                mAsyncCustomerCutoff = DateTime.Now;
                return;
            }
            DateTime LoadStart = DateTime.Now;
            EntityList<Customer> el = new EntityList<Customer>();
            var LocationListQuery = new RdbQuery(typeof (Customer));
            LocationListQuery.AddOrderBy(CustomerDataRow.CreateDateEntityColumn, ListSortDirection.Descending);
            LocationListQuery.AddClause(cPersistenceHelper.CompanyCodeClause);

            if (TerminalSettings.Default.CustomerCutoffEnable)
            {
                DateTime minus = DateTime.Today;
                // historyCutoffTemp is capped at 6 months for the query window. A value of 12
                // gives monthsStart = today minus 6 months but mOldCustomerEnd = today minus 12
                // months. A value of 3 puts both at today minus 3 months.
                int customerType = historyCutoffTemp;
                if (customerType > 6) customerType = 6;
                int monthsMinus = 0 - customerType;
                DateTime monthsStart = minus.AddMonths(monthsMinus);

                LocationListQuery.AddClause(CustomerDataRow.LastSaleDateEntityColumn,
                                            EntityQueryOp.GE, monthsStart);

                LocationListQuery.AddClause(CustomerDataRow.CreateDateEntityColumn,
                                            EntityQueryOp.GE, monthsStart);

                // Joins the two date clauses above with OR, so a customer qualifies by either a
                // recent last sale or a recent creation date.
                LocationListQuery.AddOperator(EntityBooleanOp.Or);

                mOldCustomerCutoff = monthsStart;

                int newMonthsMinus = 0 - historyCutoffTemp;
                mOldCustomerEnd = minus.AddMonths(newMonthsMinus);
            }
            else
            {
                // Without the cutoff, the query loads every customer of the company, and both
                // boundary fields are set to today.
                mOldCustomerCutoff = DateTime.Today;
                mOldCustomerEnd = DateTime.Today;
            }

            // The spans load addresses, customer-address links and discount levels with each
            // customer page.
            LocationListQuery.AddSpan(EntityRelations.Addresses_Customer);
            LocationListQuery.AddSpan(EntityRelations.Customer_CustomerAddress);
            LocationListQuery.AddSpan(EntityRelations.Customer_CustomerDiscLvls);


            // The query is wrapped for paging into the pagedCustomer field. With
            // PagesShouldOverlap false, successive pages do not repeat rows.
            pagedCustomer = new PagedRdbQuery(LocationListQuery);
            pagedCustomer.PageSize = cModelHelper.PagedQueryPageSize;
            pagedCustomer.PagesShouldOverlap = false;


            QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager) mPersMgr);


            // The first page is fetched before the loop; NextPage is called only while IsLastPage
            // is false.
            el.ReplaceRange(mPersMgr.GetEntities<Customer>(pagedCustomer, strategy));
            if (el.Count > 0)
            {
                // Rows are ordered by CreateDate descending, so el[0] is the most recently created
                // customer on the page. Its ModifyDate can only raise the cutoff.
                DateTime singleModifyDate = ((CustomerDataRow) el[0]).ModifyDate.ToDateTime();
                if (singleModifyDate > mAsyncCustomerCutoff) mAsyncCustomerCutoff = singleModifyDate;
            }

            while (!pagedCustomer.IsLastPage)
            {
                pagedCustomer.NextPage();
                // ReplaceRange swaps in each new page, so el holds one page at a time.
                el.ReplaceRange(mPersMgr.GetEntities<Customer>(pagedCustomer, strategy));
                if (el.Count > 0)
                {
                    DateTime singleModifyDate = ((CustomerDataRow) el[0]).ModifyDate.ToDateTime();
                    if (singleModifyDate > mAsyncCustomerCutoff) mAsyncCustomerCutoff = singleModifyDate;
                }
            }
            pagedCustomer = null;
        }

        /// <summary>
        /// Returns at once when cacheFileLoaded is set. Otherwise it loads daily, weekly and
        /// monthly workstation totals for the current company, inventory group and location,
        /// starting two months back. Each region uses its own block, so the names el and strategy
        /// can be reused.
        /// </summary>
        private void LoadWkstTotals()
        {
            DateTime LoadStart = DateTime.Now;
            SetLoadProgress();
            if (cacheFileLoaded) return;

            #region Daily

            {
                EntityList<WkstDailyTotal> el = new EntityList<WkstDailyTotal>();
                RdbQuery dailyQuery = new RdbQuery(typeof (WkstDailyTotal));
                dailyQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                dailyQuery.AddClause(cPersistenceHelper.InvGroupIdClause);
                dailyQuery.AddClause(cPersistenceHelper.LocationIdClause);

                // AddMonths keeps the day of month where it exists and otherwise clamps to the
                // month's last day, so the 31st two months back can become the 30th.
                dailyQuery.AddClause(WkstDailyTotalDataRow.DayStartEntityColumn, EntityQueryOp.GE, DateTime.Today.AddMonths(-2));
                dailyQuery.AddOrderBy(WkstDailyTotalDataRow.DayStartEntityColumn, ListSortDirection.Descending);

                QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager) mPersMgr);
                el.ReplaceRange(mPersMgr.GetEntities<WkstDailyTotal>(dailyQuery, strategy));
            }

            #endregion

            #region Weekly

            {
                EntityList<WkstWeeklyTotal> el = new EntityList<WkstWeeklyTotal>();
                RdbQuery weekQuery = new RdbQuery(typeof (WkstWeeklyTotal));
                weekQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                weekQuery.AddClause(cPersistenceHelper.InvGroupIdClause);
                weekQuery.AddClause(cPersistenceHelper.LocationIdClause);

                weekQuery.AddClause(WkstWeeklyTotalDataRow.WeekStartEntityColumn, EntityQueryOp.GE, DateTime.Today.AddMonths(-2));
                weekQuery.AddOrderBy(WkstWeeklyTotalDataRow.WeekStartEntityColumn, ListSortDirection.Descending);

                QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager) mPersMgr);
                el.ReplaceRange(mPersMgr.GetEntities<WkstWeeklyTotal>(weekQuery, strategy));
            }

            #endregion

            #region Monthly

            {
                EntityList<WkstMothlyTotal> el = new EntityList<WkstMothlyTotal>();
                RdbQuery monthlyQuery = new RdbQuery(typeof (WkstMothlyTotal));
                monthlyQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                monthlyQuery.AddClause(cPersistenceHelper.InvGroupIdClause);
                monthlyQuery.AddClause(cPersistenceHelper.LocationIdClause);

                monthlyQuery.AddClause(WkstMothlyTotalDataRow.MonthStartEntityColumn, EntityQueryOp.GE, DateTime.Today.AddMonths(-2));

                QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager) mPersMgr);
                el.ReplaceRange(mPersMgr.GetEntities<WkstMothlyTotal>(monthlyQuery, strategy));
            }

            #endregion

            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData,
                                 "LoadWkstTotals Time: " + DateTime.Now.Subtract(LoadStart).ToTimeDuration());
        }

        /// <summary>
        /// When cacheFileLoaded is set, only the local cache is read, to find the newest-modified
        /// header for the company and location and raise mAsyncTransDefectCutoff. Otherwise all
        /// headers with their details load through the normal strategy, and the cutoff is left
        /// unchanged.
        /// </summary>
        private void LoadTransferDefect()
        {
            DateTime LoadStart = DateTime.Now;
            SetLoadProgress();

            if (cacheFileLoaded)
            {
                var transferDefectListQuery = new RdbQuery(typeof (TransferDefectHeader));
                transferDefectListQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                transferDefectListQuery.AddClause(cPersistenceHelper.LocationIdClause);
                transferDefectListQuery.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);
                transferDefectListQuery.AddOrderBy(TransferDefectHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                // CacheOnly keeps this lookup off the server. The ModifyDate descending order
                // makes the single returned header the newest one.
                var header = mPersMgr.GetEntity<TransferDefectHeader>(transferDefectListQuery, QueryStrategy.CacheOnly);
                // Each of the three checks must pass before ModifyDate is read: a real object, not
                // the persistence manager's null entity, and a set CompanyCode.
                if (header != null && !header.IsNullEntity && header.CompanyCode != null)
                {
                    DateTime singleModifyDate = (header.ModifyDate).ToDateTime();
                    if (singleModifyDate > mAsyncTransDefectCutoff) mAsyncTransDefectCutoff = singleModifyDate;
                }
            }
            else
            {
                EntityList<TransferDefectHeader> el = new EntityList<TransferDefectHeader>();
                var transferDefectListQuery = new RdbQuery(typeof (TransferDefectHeader));
                transferDefectListQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                transferDefectListQuery.AddClause(cPersistenceHelper.LocationIdClause);
                transferDefectListQuery.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);
                QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager) mPersMgr);
                el.ReplaceRange(mPersMgr.GetEntities<TransferDefectHeader>(transferDefectListQuery, strategy));
            }

            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData,
                                 "LoadTransferDefect Time: " + DateTime.Now.Subtract(LoadStart).ToTimeDuration());
        }
        /// <summary>
        /// Returns at once when cacheFileLoaded is set. Otherwise it loads cash drawer counts for
        /// the company and location whose TimeStamp falls from midnight 14 days ago onward.
        /// </summary>
        private void LoadCashDrawerCount()
        {
            DateTime LoadStart = DateTime.Now;
            SetLoadProgress();

            // The braces after the return form a plain block that runs whenever the return is not
            // taken; they are not the body of the if.
            if (cacheFileLoaded) return;
            {
                EntityList<CashDrawerCount> el = new EntityList<CashDrawerCount>();

                var q = new RdbQuery(typeof(CashDrawerCount));
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                q.AddClause(cPersistenceHelper.LocationIdClause);

                // Today at midnight minus 14 days covers the 14 previous full days plus today so
                // far.
                DateTime StartDate = DateTime.Today.AddDays(-14);
                q.AddClause("TimeStamp", EntityQueryOp.GE, StartDate);

                QueryStrategy strategy = eQueryStrategy.GetQueryStrategy((PersistenceManager)mPersMgr);
                el.ReplaceRange(mPersMgr.GetEntities<CashDrawerCount>(q, strategy));
            }
            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData,
                                 "LoadCashDrawerCount Time: " + DateTime.Now.Subtract(LoadStart).ToTimeDuration());
        }
        #endregion
    }
}
