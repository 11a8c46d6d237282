/*
 * Start-up loaders for the main form that pull sets of records through the shared persistence
 * manager mPersMgr: receiving, sales orders, employees, time clock, security rights, transfers and
 * inventory groups. Most of them discard the returned lists once the fetch is done. Several branch
 * on cacheFileLoaded: when it is true they either skip the server query or search only the cache
 * for the newest ModifyDate. When it is false they query with the strategy from eQueryStrategy.
 * Newest modify timestamps are folded into the mAsync...Cutoff fields, and LoadInvGroup or
 * LoadInvGroupAlt fills TerminalSettings.Default.WkstNums, which LoadReceiving uses as its
 * location filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Deployment.Application;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using IdeaBlade.UI;

// DevExpress
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;

using FrontEnd.Settings;
using FrontEnd.Helper_Classes;
using Model;


namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        #region Sync.

        /// <summary>
        /// Loads receiving headers and their details for the terminal's locations over the last 14
        /// days, unless a test setting diverts to the lean loader or quantity tracking is disabled;
        /// nothing is queried when a cache file was loaded.
        /// </summary>
        private void LoadReceiving()
        {
            // When TestLeanMemory is on, the lean variant does all the work and this method
            // returns without writing its own timing trace.
            if (TestSettings.Default.TestLeanMemory)
            {
                LoadReceivingLean();
                return;
            }

            if (TestSettings.Default.DisableQtyTracking)
                return;

            DateTime dtStart = DateTime.Now;
            // The cutoff is midnight of the day 14 days before today, so the window covers whole
            // days rather than a rolling 336 hours.
            DateTime beginDate = DateTime.Today.AddDays(-14);
            SetLoadProgress();

            // With a loaded cache file the receiving fetch is skipped entirely and only the timing
            // line below runs.
            if (cacheFileLoaded == false)
            {
                EntityList<ReceivingHeader> lstReceivingHeader = new EntityList<ReceivingHeader>();

                RdbQuery q = new RdbQuery(typeof(ReceivingHeader));
                // WkstNums is filled by LoadInvGroup or LoadInvGroupAlt; if neither has run first,
                // the In clause uses whatever the setting already holds.
                q.AddClause("LocationId", EntityQueryOp.In, TerminalSettings.Default.WkstNums);
                q.AddClause(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, EntityQueryOp.GE, beginDate);
                q.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);

                // At most two pages are fetched: the first, and one more only if the first was not
                // the last. If the page size were 500 and 1,200 headers matched, pages one and two
                // would load 1,000 headers and the other 200 would not be requested here.
                PagedRdbQuery p = new PagedRdbQuery(q);
                p.PageSize = FrontEnd.Helper_Classes.cModelHelper.PagedQueryPageSize;
                p.PagesShouldOverlap = false;

                QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);
                lstReceivingHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(p, qrystg));
                if (p.IsLastPage == false)
                {
                    p.NextPage();
                    // ReplaceRange replaces rather than appends, so after this call the list holds
                    // only the second page.
                    lstReceivingHeader.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(p, qrystg));
                }
                // The query and list are cleared and dropped once the fetch completes; this method
                // never reads the list contents.
                q.Clear();
                q = null;
                lstReceivingHeader.Clear();
                lstReceivingHeader = null;
            }

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadReceiving Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Lean variant that fetches a single page of the 100 most recently received headers with
        /// their details for the terminal's locations, with no date limit and regardless of
        /// cacheFileLoaded.
        /// </summary>
        private void LoadReceivingLean()
        {
            if (TestSettings.Default.DisableQtyTracking)
                return;

            DateTime dtStart = DateTime.Now;
            DateTime beginDate = DateTime.Today.AddDays(-14);
            SetLoadProgress();

            // When reached from LoadReceiving this setting is already true; called on its own with
            // it off, the method does nothing after SetLoadProgress.
            if (TestSettings.Default.TestLeanMemory)
            {
                EntityList<ReceivingHeader> lstReceivingHeader = new EntityList<ReceivingHeader>();

                RdbQuery q = new RdbQuery(typeof(ReceivingHeader));
                q.AddClause("LocationId", EntityQueryOp.In, TerminalSettings.Default.WkstNums);
                q.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
                // Descending order by receive time makes the first page hold the newest records.
                q.AddOrderBy(ReceivingHeaderDataRow.ReceiveDateTimeEntityColumn, ListSortDirection.Descending);

                PagedRdbQuery pq = new PagedRdbQuery(q);

                pq.PageSize = 100;
                pq.PagesShouldOverlap = false;

                // Only the first page is requested, using QueryStrategy.Normal rather than the
                // strategy from eQueryStrategy, and the result is not kept.
                mPersMgr.GetEntities<ReceivingHeader>(pq, QueryStrategy.Normal);
            }
        }

        /// <summary>
        /// Loads sales orders for the current inventory group and advances mAsyncSaleOrderCutoff to
        /// the newest header ModifyDate it can see.
        /// </summary>
        private void LoadSOs()
        {
            DateTime dtStart = DateTime.Now;
            SetLoadProgress();

            DateTime now = DateTime.Today;
            int interval = 1;
            int monthsago = (0 - interval);
            // intervalAgo is one calendar month before today at midnight, because interval 1 is
            // negated to -1 months.
            DateTime intervalAgo = now.AddMonths(monthsago);

            QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);

            // With a cache file, no server query runs; the cache is searched for the header with
            // the latest ModifyDate instead.
            if (cacheFileLoaded == true)
            {
                qrystg = QueryStrategy.CacheOnly;

                RdbQuery qHeader = new RdbQuery(typeof(SOHeader));
                qHeader.AddOrderBy(SOHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                // GetEntity with a descending ModifyDate order returns the most recently modified
                // cached header; the three nested checks skip a null result, the null entity and a
                // row with no CompanyCode.
                SOHeader h = mPersMgr.GetEntity<SOHeader>(qHeader, QueryStrategy.CacheOnly);
                if (h != null)
                    if (h.IsNullEntity == false)
                        if (((SOHeaderDataRow)h).CompanyCode != null)
                        {
                            DateTime headerModTimestamp = cConvert.ToDateTime(((SOHeaderDataRow)h).ModifyDate);

                            // The cutoff only moves forward: an older timestamp leaves it
                            // unchanged.
                            if (headerModTimestamp > mAsyncSaleOrderCutoff)
                                mAsyncSaleOrderCutoff = headerModTimestamp;
                        }
            }
            else
            {
                EntityList<SOHeader> lstSOHeader = new EntityList<SOHeader>();

                RdbQuery qHeader = new RdbQuery(typeof(SOHeader));
                qHeader.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
                qHeader.AddSpan(EntityRelations.SOHeader_SODetail);
                qHeader.AddSpan(EntityRelations.SOHeader_SOPayment);
                // The Or operator joins the two OrderCompleteDate clauses before it, so the filter
                // reads: group matches AND (completed within the last month OR not yet completed).
                qHeader.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.GE, intervalAgo);
                qHeader.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.EQ, null);
                qHeader.AddOperator(EntityBooleanOp.Or);

                lstSOHeader.ReplaceRange(mPersMgr.GetEntities<SOHeader>(qHeader, qrystg));

                if (lstSOHeader.Count > 0)
                {
                    // Uses the first header in the returned list; this query sets no order, so it
                    // is the first one the fetch returns, not necessarily the newest.
                    DateTime headerModTimestamp = cConvert.ToDateTime(((SOHeaderDataRow)lstSOHeader[0]).ModifyDate);

                    if (headerModTimestamp > mAsyncSaleOrderCutoff)
                        mAsyncSaleOrderCutoff = headerModTimestamp;
                }

                qHeader.Clear();
                qHeader = null;
                lstSOHeader.Clear();
                lstSOHeader = null;

            }

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadSOs Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Loads employees via cEmployee.getFirstLogin, raises mAsyncEmployeeCutoff from the first
        /// one returned, then loads store assignments.
        /// </summary>
        private void LoadEmployees()
        {
            DateTime dtStart = DateTime.Now;
            SetLoadProgress();

            EntityList<Employee> lstEmployee = new EntityList<Employee>();

            QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);

            lstEmployee.ReplaceRange(cEmployee.getFirstLogin(qrystg));
            cDebug.log_MainLoadData(string.Format("LoadEmployees Count: {0}", lstEmployee.Count));

            if (lstEmployee.Count > 0)
            {
                DateTime headerModTimestamp = cConvert.ToDateTime(((EmployeeDataRow)lstEmployee[0]).ModifyDate);

                if (headerModTimestamp > mAsyncEmployeeCutoff)
                    mAsyncEmployeeCutoff = headerModTimestamp;
            }

            // LoadEmpAssignStore sets mAsyncEmployeeCutoff to today's date unconditionally, so the
            // value set just above does not outlast this call.
            LoadEmpAssignStore();

            cDebug.log_MainLoadData("LoadEmployees", dtStart);
        }

        /// <summary>
        /// Loads employee-to-store assignment rows for the company and current inventory group,
        /// spanning the related employees.
        /// </summary>
        private void LoadEmpAssignStore()
        {
            DateTime dtStart = DateTime.Now;
            SetLoadProgress();

            EntityList<EmployeeAssignStore> lstEmpAsStore = new EntityList<EmployeeAssignStore>();

            RdbQuery q = new RdbQuery(typeof(EmployeeAssignStore));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(EmployeeAssignStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddSpan(EntityRelations.Employee_EmployeeAssignStore);

            QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);

            lstEmpAsStore.ReplaceRange(mPersMgr.GetEntities<EmployeeAssignStore>(q, qrystg));

            // Overwrites the employee cutoff with today at midnight, whatever earlier loaders set.
            mAsyncEmployeeCutoff = DateTime.Today;

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadEmpAssignStore Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Advances mAsyncTimeClockCutoff with the same cache and no-cache pattern as LoadSOs, but
        /// without a SetLoadProgress call.
        /// </summary>
        private void LoadTimeClock()
        {
            DateTime dtStart = DateTime.Now;

            if (cacheFileLoaded == true)
            {
                RdbQuery qHeader = new RdbQuery(typeof(TimeClock));
                qHeader.AddOrderBy(TimeClockDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                // Reads the most recently modified time clock row from the cache only; the nested
                // checks guard against null, the null entity and a missing CompanyCode.
                TimeClock h = mPersMgr.GetEntity<TimeClock>(qHeader, QueryStrategy.CacheOnly);
                if (h != null)
                    if (h.IsNullEntity == false)
                        if (((TimeClockDataRow)h).CompanyCode != null)
                        {
                            DateTime headerModTimestamp = cConvert.ToDateTime(((TimeClockDataRow)h).ModifyDate);

                            if (headerModTimestamp > mAsyncTimeClockCutoff)
                                mAsyncTimeClockCutoff = headerModTimestamp;
                        }
            }
            else
            {
                EntityList<TimeClock> lstTimeClock = new EntityList<TimeClock>();

                QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);

                // The non-cache path loads the rows GetTimeClock_OpenCheckOut returns for a null
                // first argument and takes the first one's ModifyDate.
                lstTimeClock.ReplaceRange(cTimeClock.GetTimeClock_OpenCheckOut(null, qrystg));

                if (lstTimeClock.Count > 0)
                {
                    DateTime headerModTimestamp = cConvert.ToDateTime(((TimeClockDataRow)lstTimeClock[0]).ModifyDate);

                    if (headerModTimestamp > mAsyncTimeClockCutoff)
                        mAsyncTimeClockCutoff = headerModTimestamp;
                }
            }

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadTimeClock Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Replaces mSecRights with the current security rights and turns on the two Z-out viewing
        /// flags when matching rights are present.
        /// </summary>
        private void LoadRoleInitial()
        {
            DateTime dtStart = DateTime.Now;

            SetLoadProgress();

            mSecRights = new EntityList<SecurityRights>();

            QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);
            mSecRights.ReplaceRange(cPersistenceHelper.GetSecurityRights(mPersMgr, qrystg));

            Predicate<SecurityRights> predicate
                = delegate(SecurityRights pRight)
                {
                    // The match is on RightsDescription equal to the Sales_ViewZoutTotals
                    // constant; Find returns the first match or null.
                    if (pRight.RightsDescription == cSecurityRight.Sales_ViewZoutTotals)
                        return true;
                    return false;
                };
            Model.SecurityRights sRight = mSecRights.Find(predicate);
            // The flag is only ever set to true here; if the right is absent, sec_ViewZoutTotals
            // keeps its previous value.
            if (sRight != null)
                if (sRight.RightsDescription != null)
                    sec_ViewZoutTotals = true;


            Predicate<SecurityRights> predicate2
                = delegate(SecurityRights pRight)
                {
                    if (pRight.RightsDescription == cSecurityRight.Sales_ViewPastZouts)
                        return true;
                    return false;
                };
            Model.SecurityRights sRight2 = mSecRights.Find(predicate2);
            // The same rule applies to sec_ViewPastZouts.
            if (sRight2 != null)
                if (sRight2.RightsDescription != null)
                    sec_ViewPastZouts = true;

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadRoleInitial Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Transfers load only when no cache file was loaded; the cache branch is empty, and this
        /// method never touches mAsyncTransferCutoff.
        /// </summary>
        private void LoadTransfers()
        {
            if (TestSettings.Default.DisableQtyTracking)
                return;

            // load both inward and outward transfers for the last 14 days

            DateTime dtStart = DateTime.Now;
            SetLoadProgress();

            if (cacheFileLoaded == true)
            {
            }
            else
            {
                // The workstation's inventory group id may be null; it is compared directly in
                // both the destination and source clauses.
                Nullable<long> invGroupId = cCompanyInfo.CurrentWkstInvGroupId(mPersMgr);

                EntityList<TransferHeader> lstTransferHeader = new EntityList<TransferHeader>();
                RdbQuery qHeader = new RdbQuery(typeof(TransferHeader));

                qHeader.AddClause(cPersistenceHelper.CompanyCodeClause);
                qHeader.AddSpan(EntityRelations.TransferHeader_TransferDetail);

                qHeader.AddClause(TransferHeaderDataRow.InvGroupIdDestEntityColumn, EntityQueryOp.EQ, invGroupId);
                qHeader.AddClause(TransferHeaderDataRow.InvGroupIdSourceEntityColumn, EntityQueryOp.EQ, invGroupId);
                // Each operator combines the clauses before it: (dest = group OR source = group),
                // then (not yet received OR received within 14 days), and the final And joins
                // those two groups, alongside the company code clause.
                qHeader.AddOperator(EntityBooleanOp.Or);

                qHeader.AddClause(TransferHeaderDataRow.ReceiveTimeStampEntityColumn, EntityQueryOp.EQ, null);
                // Uses DateTime.Now, so this 14-day cutoff carries the current time of day, unlike
                // the midnight cutoffs elsewhere.
                qHeader.AddClause(TransferHeaderDataRow.ReceiveTimeStampEntityColumn, EntityQueryOp.GE, DateTime.Now.AddDays(-14));
                qHeader.AddOperator(EntityBooleanOp.Or);
                qHeader.AddOperator(EntityBooleanOp.And);

                QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);

                lstTransferHeader.ReplaceRange(mPersMgr.GetEntities<TransferHeader>(qHeader, qrystg));

                qHeader.Clear();
                qHeader = null;
                lstTransferHeader.Clear();
                lstTransferHeader = null;
            }

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadTransfers Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Alternative transfer loader that runs two fetches through cPersistenceHelper regardless
        /// of cacheFileLoaded and also advances mAsyncTransferCutoff.
        /// </summary>
        private void LoadTransfersAlt()
        {
            if (TestSettings.Default.DisableQtyTracking)
                return;

            // load both inward and outward transfers for the last 14 days

            DateTime dtStart = DateTime.Now;

            Nullable<long> invGroupId = cCompanyInfo.CurrentWkstInvGroupId(mPersMgr);

            EntityList<TransferHeader> lstTransferHeader = new EntityList<TransferHeader>();
            QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);

            // The first fetch passes a null date and the second a midnight 14 days ago;
            // ReplaceRange then AddRange leaves both result sets in the list, including any header
            // returned by both.
            lstTransferHeader.ReplaceRange(cPersistenceHelper.GetTransferHeader(mPersMgr, invGroupId, null, qrystg));
            lstTransferHeader.AddRange(cPersistenceHelper.GetTransferHeader(mPersMgr, invGroupId, DateTime.Today.AddDays(-14), qrystg));

            // The store's newest transfer is read from the cache only, after the two fetches above
            // may have filled it.
            TransferHeader h = cPersistenceHelper.GetTransferHeader_MostRecentStore(mPersMgr, invGroupId, QueryStrategy.CacheOnly);
            if (h != null)
            {
                DateTime headerModTimestamp = cConvert.ToDateTime(((TransferHeaderDataRow)h).ModifyDate);

                if (headerModTimestamp > mAsyncTransferCutoff)
                    mAsyncTransferCutoff = headerModTimestamp;
            }

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadTransfersAlt Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Reads the current inventory group to set the web-order flag and workstation list, loads
        /// all groups, then records the current workstation and store name.
        /// </summary>
        private void LoadInvGroup()
        {
            DateTime dtStart = DateTime.Now;
            SetLoadProgress();

            EntityList<InvGroup> invGroup = new EntityList<InvGroup>();

            QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy(mPersMgr);

            invGroup.ReplaceRange(cPersistenceHelper.GetInvGroup_Current(mPersMgr, qrystg));

            TraceFns.WriteLine("Current InvGroup Count: " + invGroup.Count.ToString());

            string strWkstNums = "";
            // Only the first current group is used; with none, CanHandleWebOrders and WkstNums
            // keep their prior values.
            if (invGroup.Count > 0)
            {
                if (invGroup[0].CanHandleWebOrders == true)
                    TerminalSettings.Default.CanHandleWebOrders = true;
                else
                    TerminalSettings.Default.CanHandleWebOrders = false;

                ArrayList wkstNums = new ArrayList();
                // Builds both the ArrayList used by later queries and a trace string; for
                // locations 3 and 7 the string becomes "3, 7".
                foreach (var w in (invGroup[0]).CompanyLocations)
                {
                    if (strWkstNums != "") strWkstNums += ", ";
                    strWkstNums += w.LocationId;
                    wkstNums.Add(w.LocationId);
                }

                TerminalSettings.Default.WkstNums = wkstNums;
            }
            TraceFns.WriteLine("WkstNums: " + strWkstNums);

            // Loads every group into the same list, replacing the current-group result; the list
            // is then discarded.
            invGroup.ReplaceRange(cPersistenceHelper.GetInvGroup_All(mPersMgr, qrystg));

            bWkst = cCompanyInfo.CurrentWkst();
            // StoreNum is trimmed directly, so this line needs it to be non-null.
            mStoreName = ((CompanyLocationDataRow)bWkst).StoreNum.Trim();

            invGroup.Clear();
            invGroup = null;

            // Ensures WkstNums is not left null, so LoadReceiving's In clause gets at least an
            // empty list.
            if (TerminalSettings.Default.WkstNums == null)
                TerminalSettings.Default.WkstNums = new ArrayList();

            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadInvGroup Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }

        /// <summary>
        /// Variant of LoadInvGroup that fetches a single current group, wraps every step in a try
        /// block, and logs the last checkpoint reached if a step throws.
        /// </summary>
        private void LoadInvGroupAlt()
        {
            DateTime dtStart = DateTime.Now;
            // checkpoint records progress so the catch block can report where a failure happened.
            string checkpoint = "start"; 

            try
            {
                SetLoadProgress();

                string strWkstNums = "";

                // The strategy is obtained without passing mPersMgr, unlike the other loaders.
                QueryStrategy qrystg = eQueryStrategy.GetQueryStrategy();
                
                InvGroup invGroup = cPersistenceHelper.GetInvGroup_CurrentSingle(mPersMgr, qrystg);
                checkpoint = "retrieved InvGroup"; 
                if (invGroup != null)
                {
                    checkpoint = "InvGroup not Null";
                    // cConvert.ToBool converts the group's CanHandleWebOrders value into the
                    // setting.
                    TerminalSettings.Default.CanHandleWebOrders = cConvert.ToBool(invGroup.CanHandleWebOrders);

                    ArrayList wkstNums = new ArrayList();
                    foreach (var w in invGroup.CompanyLocations)
                    {
                        if (strWkstNums != "") strWkstNums += ", ";
                        strWkstNums += w.LocationId;
                        wkstNums.Add(w.LocationId);
                    }

                    TerminalSettings.Default.WkstNums = wkstNums;
                }

                checkpoint = "after get WkstNums"; 
                // The result is discarded; the call is made for the fetch itself.
                cPersistenceHelper.GetInvGroup_All(mPersMgr, qrystg);

                bWkst = cCompanyInfo.CurrentWkst();
                // cConvert.ToString is used on StoreNum instead of Trim, so the value is not
                // trimmed here.
                mStoreName = cConvert.ToString(((CompanyLocationDataRow)bWkst).StoreNum);

                if (TerminalSettings.Default.WkstNums == null)
                    TerminalSettings.Default.WkstNums = new ArrayList();
                checkpoint = "done"; 
            }

            catch (Exception ex)  
            {
                // Exceptions are logged with the checkpoint and swallowed, so start-up continues;
                // settings assigned before the failure stay set, and later ones keep their old
                // values.
                cDebug.log_ExMessage(ex, "Exception Caught. checkpoint: " + checkpoint); 
            }

            // Timing is logged under the same "LoadInvGroup" label as the other variant, after
            // both success and failure.
            if (DebugSettings.Default.MainLoadData) TraceFns.WriteLine("LoadInvGroup Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(dtStart)));
        }


        #endregion
    }
}
