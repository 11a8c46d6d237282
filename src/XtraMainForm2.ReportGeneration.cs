/*
 * Handles menu and navigation clicks that open other screens, checks whether the signed-in
 * employee may work at the current store, and builds and prints the form's reports. Most report
 * flows follow one path. A click handler may first show the date filter dialog. A Create… method
 * then fills form-level fields: header lines in mReceiptHeaderInfo, the range in
 * mStartTime/mEndTime, and a per-report data list. A Generate… method binds those fields to a
 * report, shifts it by the printer horizontal adjustment, and prints to the configured report
 * printer, or shows a preview if no printer is named or printing throws. Because the Generate
 * methods read shared fields rather than parameters, the header and data steps must run before
 * them. An empty data list shows ReportErrorMsg instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using IdeaBlade.Util;
using System.Transactions;
using DevExpress.XtraEditors;

namespace FrontEnd
{
    public partial class XtraMainForm2 : XtraForm
    {

        /// <summary>
        /// Static persistence manager handed to every query, helper and child form in this file;
        /// being static, all instances of the form share it.
        /// </summary>
        public static PersistenceManager mPersMgr;

        /// <summary>
        /// Time clock records loaded by mTimeClockReportButton_Click for the generic time clock
        /// report.
        /// </summary>
        EntityList<TimeClock> mTimeClock;

        EntityList<Employee> mEmployees;

        /// <summary>
        /// Receipt headers whose count gates GenerateEODReport; the list is read here but filled
        /// elsewhere in the form.
        /// </summary>
        EntityList<ReceiptHeader> mReceiptHeader;

        /// <summary>
        /// Rows bound by GenerateCashDrawerReport; an empty list shows ReportErrorMsg instead of a
        /// report.
        /// </summary>
        List<cCashDrawerData> mCashDrawerData;

        /// <summary>
        /// Workstation location captured by CreateEODReport; mFormerEODBI_LinkClicked passes
        /// whatever value the most recent CreateEODReport stored.
        /// </summary>
        CompanyLocation bWkst;

        /// <summary>
        /// Receives the return value of the dialog helpers called from the click handlers.
        /// </summary>
        bool mDialogResult;

        List<cEmpCommission> mCommData;

        /// <summary>
        /// Report header lines rebuilt by CreateReportHeader and passed to every report binding
        /// below, so CreateReportHeader must run before any Generate… call.
        /// </summary>
        List<string> mReceiptHeaderInfo;

        /// <summary>
        /// Tender totals bound into the end-of-day report by GenerateEODReport.
        /// </summary>
        List<decimal> aTenderTotals;

        /// <summary>
        /// Sales totals bound into the end-of-day report alongside aTenderTotals.
        /// </summary>
        List<decimal> aSalesTotals;

        /// <summary>
        /// Category sales rows; both GenerateCategorySalesReport overloads test this list's count
        /// to decide whether to render.
        /// </summary>
        List<SalesByCategory> mCategSales;

        /// <summary>
        /// Rows for the time clock report, replaced by CreateTimeClockReport and cleared again once
        /// the report has been produced or the filter cancelled.
        /// </summary>
        List<cTimeClockData> TimeClockReportData;

        /// <summary>
        /// Rows for the employee top sellers report, with the same fill-then-clear lifetime as
        /// TimeClockReportData.
        /// </summary>
        List<EmployeeTopSellerData> EmployeeTopSellersReportData;

        /// <summary>
        /// Canceled receipt figures, bound into the X-Out and checkout reports only when
        /// mCanceledResult is true.
        /// </summary>
        List<decimal> mCanceledReceiptData;

        /// <summary>
        /// Rows for the inventory on-hand report; a null result from the report builder skips
        /// rendering entirely.
        /// </summary>
        List<InventoryOnHandData> InvOnHandReportData;

        /// <summary>
        /// Daily statistics bound into the X-Out and employee checkout reports.
        /// </summary>
        DailySalesStats aDailyStats;

        /// <summary>
        /// Start of the reporting range, copied from the terminal's date filter setting after the
        /// filter dialog is confirmed.
        /// </summary>
        DateTime mStartTime;

        /// <summary>
        /// End of the reporting range, copied together with mStartTime and passed to the
        /// date-ranged reports.
        /// </summary>
        DateTime mEndTime;

        /// <summary>
        /// Message shown whenever a report's data list is empty.
        /// </summary>
        string ReportErrorMsg;

        /// <summary>
        /// Result of the canceled-receipt lookup; chooses which SetDataSourceAndBindings overload
        /// the X-Out and checkout reports use.
        /// </summary>
        bool mCanceledResult;

        /// <summary>
        /// Checks the work station is set to only allow job to be done in
        /// certain locations or that the user can switch to a different one.
        /// </summary>
        private bool CheckOtherStores()
        {
            // When store restriction is off, or the user is a system administrator, the check
            // passes at once; only restricted, non-admin users reach the lookups below.
            if (cCompanyInfo.EmpRestrictStore(mPersMgr))
            {
                if (!cEmployee.CurrentIsSysAdmin)
                {
                    EntityList<CompanyLocation> aCL = new EntityList<CompanyLocation>();
                    // Only the first current location is used; if none is found the method returns
                    // false.
                    aCL.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Current(QueryStrategy.Normal));
                    if (aCL.Count > 0)
                    {
                        EntityList<InvGroup> mInvGroups = new EntityList<InvGroup>();
                        RdbQuery mQuery = new RdbQuery(typeof(InvGroup));
                        mQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                        // Loads the inventory group of that location and, through the span, its
                        // member locations, so the loop below can walk them without further
                        // queries.
                        mQuery.AddClause("InvGroupId", EntityQueryOp.EQ, aCL[0].InvGroupId);
                        mQuery.AddSpan(EntityRelations.InvGroup_CompanyLocation);
                        mInvGroups.ReplaceRange(mPersMgr.GetEntities<InvGroup>(mQuery, QueryStrategy.Normal));
                        if (mInvGroups.Count > 0)
                        {
                            // Starts false, so a group with no locations, or one where every
                            // location fails, returns false.
                            Boolean mResult = false;
                            // The loop stops at the first location that allows the employee, so
                            // a later location cannot overwrite an earlier match.
                            foreach (CompanyLocation tCL in mInvGroups[0].CompanyLocations)
                            {
                                // A location equal to the employee's current location, or an
                                // employee with no current location, passes at once.
                                if (tCL.LocationId == cEmployee.CurrentLocationId) { mResult = true; }
                                else if (cEmployee.CurrentLocationId == null) { mResult = true; }
                                else
                                {
                                    // The clock-record query below does not use tCL, so every
                                    // non-matching location repeats the same lookup and reaches
                                    // the same answer.
                                    EntityList<TimeClock> mTCs = new EntityList<TimeClock>();
                                    RdbQuery tmQuery = new RdbQuery(typeof(TimeClock));
                                    tmQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                                    tmQuery.AddClause("EmployeeId", EntityQueryOp.EQ, SessionViewModel.Active.Employee.EmployeeId);
                                    // Only clock records with a check-in on or after 60 days
                                    // before today are considered.
                                    tmQuery.AddClause(TimeClock.CheckInEntityColumn, EntityQueryOp.GE, DateTime.Today.AddDays(-60));
                                    mTCs.ReplaceRange(mPersMgr.GetEntities<TimeClock>(tmQuery, QueryStrategy.Normal));
                                    if (mTCs.Count > 0)
                                    {
                                        // Each record may overwrite mTCResult, so the answer comes
                                        // from walking all records in the order returned. A record
                                        // at a location in the configured inventory group sets
                                        // true. An open record elsewhere sets false. A closed
                                        // record elsewhere leaves the value unchanged. For a
                                        // record with an empty LocationId, open sets false and
                                        // closed sets true. Example: an open record in another
                                        // group, then a record in the home group, gives false then
                                        // true, so the result is true.
                                        Boolean mTCResult = true;
                                        foreach (TimeClock tTime in mTCs)
                                        {
                                            if (tTime.LocationId != "")
                                            {
                                                if (tTime.CompanyLocation.InvGroupId == cCompanyInfo.InvGroupId)
                                                    mTCResult = true;
                                                else if (tTime.CheckOut == null) { mTCResult = false; }
                                            }
                                            else
                                            {
                                                if (tTime.CheckOut == null) { mTCResult = false; }
                                                else { mTCResult = true; }
                                            }
                                        }

                                        // With no clock records in the window the employee is
                                        // allowed, the same as when records exist and the last
                                        // deciding one is true.
                                        mResult = mTCResult;
                                    }
                                    else { mResult = true; }
                                }
                                // Leaves the location loop as soon as any location has allowed the
                                // employee.
                                if (mResult) break;
                            }

                            return mResult;
                        }
                        else return false;
                    }
                    else { return false; }
                }
                else return true;
            }
            else return true;
        }

        /// <summary>
        /// Checks the current employee to see if they are
        /// allowed to work at this location.
        /// </summary>
        private bool CheckOtherStoresAlt()
        {
            // Same gating as CheckOtherStores: unrestricted stores and system administrators
            // always pass.
            if (cCompanyInfo.EmpRestrictStore(mPersMgr))
            {
                if (!cEmployee.CurrentIsSysAdmin)
                {
                    // Fetches the current location and its inventory group as single entities; if
                    // either is null, control falls through to the final return false.
                    CompanyLocation aCL = cPersistenceHelper.GetCompanyLocation_CurrentSingle(mPersMgr, QueryStrategy.Normal);
                    if (aCL != null)
                    {
                        InvGroup tInvGroup = cPersistenceHelper.GetInvGroup_Single(mPersMgr, aCL.InvGroupId, QueryStrategy.Normal);
                        if (tInvGroup != null)
                        {
                            bool mResult = false;
                            // Passes if the employee has no current location, or if any location
                            // in the group matches it; the single bar evaluates both comparisons,
                            // which only read values.
                            foreach (CompanyLocation tCL in tInvGroup.CompanyLocations)
                            {
                               
                                //if current location is null then allow this group
                                if (cEmployee.CurrentLocationId == null | tCL.LocationId == cEmployee.CurrentLocationId) 
                                {
                                    mResult = true;
                                    break;
                                }
                            }
                            if (!mResult) // try to see if clocked in at another company
                            {
                                // Looks up the employee's clock-in with no check-out; only that
                                // one open record decides the outcome here.
                                TimeClock tTime = cTimeClock.getSingle_EmployeeNullCheckOut(SessionViewModel.Active.Employee.EmployeeId, QueryStrategy.Normal);
                                if (!cTimeClock.isNullEntity(tTime))
                                {
                                    // An open clock-in allows work here only when its location
                                    // belongs to the configured inventory group; otherwise mResult
                                    // stays false.
                                    if (tTime.CompanyLocation.InvGroupId == cCompanyInfo.InvGroupId) mResult = true;
                                }
                                else mResult = true; // If no open clock in for this employee then they can work here
                            }
                            return mResult;
                        }
                    }
                    // Reached when the current location or its inventory group cannot be found.
                    return false;
                }
                else return true;
            }
            else return true;
        }

        /// <summary>
        /// To open the Sales screen.
        /// </summary>
        private void mSalesButton_Click(object sender, EventArgs e)
        {
            // Delegates to OpenSalesScreen, which also serves as the entry point to the sales
            // screen from other handlers.
            OpenSalesScreen();
        }

        /// <summary>
        /// To open the Inventory Management screen.
        /// </summary>
        private void mInvMangButton_Click(object sender, EventArgs e)
        {
        }
           

        private void mRunReports_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// To open the Sales Review Screen.
        /// </summary>
        private void mReviewSales_Click(object sender, EventArgs e)
        {
            // The review form works through the shared persistence manager; its return value is
            // only stored.
            mDialogResult = xSalesReviewForm.ShowForm(mPersMgr);
        }

        /// <summary>
        /// To open the Till Adjustment screen.
        /// </summary>
        private void mTillAdjustButton_Click(object sender, EventArgs e)
        {
            mDialogResult = xTillAdjustForm.ShowForm(mPersMgr);
        }

        /// <summary>
        /// To open the screen for X-Out or Z-Out.
        /// </summary>
        private void mEndOfDayButton_Click(object sender, EventArgs e)
        {
            CreateEODReport();
        }

        /// <summary>
        /// To show the About form.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mDialogResult = AboutBox.ShowBox();
        }

        /// <summary>
        /// To show the Security Groups form.
        /// </summary>
        private void editSecurityGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After security groups are edited, permissions are reloaded first and button states
            // refreshed second, so the buttons reflect the new permissions.
            mDialogResult = show_SecurityGroupForm(mPersMgr);
            RetrievePermissionsSwitch();
            ChangeButtonSettingsForPermissions();
        }

        /// <summary>
        /// To show the About form.
        /// </summary>
        private void aboutToolStripMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mDialogResult = AboutBox.ShowBox();
        }

        /// <summary>
        /// To open the Sales Review Screen.
        /// </summary>
        private void mReviewSalesMB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mDialogResult = xSalesReviewForm.ShowForm(mPersMgr);
        }

        /// <summary>
        /// To open the Till Adjustment screen.
        /// </summary>
        private void TillAdjustButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mDialogResult = xTillAdjustForm.ShowForm(mPersMgr);
        }

        /// <summary>
        /// To show the Security Groups form.
        /// </summary>
        private void editSecurityGroupsToolStripMenuItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same reload-then-refresh order as the menu strip version of this handler.
            mDialogResult = show_SecurityGroupForm(mPersMgr);
            RetrievePermissionsSwitch();
            ChangeButtonSettingsForPermissions();
        }

        private void mReleaseNoteButton_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the vendor support page in the default browser through the shell.
            System.Diagnostics.Process.Start("http://support.posvendor.example/home");
        }

        /// <summary>
        /// To import Physical Inventory entries from PC Trak.
        /// </summary>
        private void barImportPi_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Users without the physical-count permission get no response from this link.
            if (cEmployee.Sec_CanTakePhysCounts)
            {
                // Imports are refused while offline, with a message rather than an error.
                if (cProgram.IsOffline(mPersMgr))
                {
                    string MsgText = "Cannot process physical counts while offline.";
                    xMessageBox.Show(MsgText);
                }
                else
                {
                    // The import dialog returns the parsed rows plus the items it could not
                    // import; the details form opens only when at least one row was imported.
                    cInvPiImportData aImportData = xInvPiImport.ShowForm2(mPersMgr);
                    if (aImportData.ImportData.Count > 0)
                    {
                        xInvPiImportDetails.ShowForm(mPersMgr, aImportData.ImportData, aImportData.ItemsNotImported);
                    }
                }
            }
        }
        /// <summary>
        /// To show the Web Orders list.
        /// </summary>
        private void barWebOrders_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
           
          
                // Hides the new-web-order notice before the list opens, so the notice does not
                // remain showing while the user reviews orders.
                SetTransferNoticeNotVisible(cCompanyConstants.NewWebOrderNotice);
                xWebOrderList.ShowForm(mPersMgr);
        }

        private void popGoToAssist_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the vendor help site in the default browser.
            System.Diagnostics.Process.Start("http://help.posvendor.example/");
        }

        /// <summary>
        /// To print the Time Clock Report.
        /// </summary>
        private void mTimeClockReportButton_Click(object sender, EventArgs e)
        {
            // Loads every time clock record for the session's company, with no date filter, using
            // the default query strategy.
            Cursor = Cursors.WaitCursor;
            mTimeClock = new EntityList<TimeClock>();
            RdbQuery mQuery = new RdbQuery(typeof(TimeClock));
            mQuery.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.CompanyCode);
            mTimeClock.ReplaceRange(mPersMgr.GetEntities<TimeClock>(mQuery));
            // GenerateReport resets the cursor itself, before preview; the reset below then has no
            // further effect.
            GenerateReport(mTimeClock);
            Cursor = Cursors.Default;
        }

        private void testReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            mEmployees = new EntityList<Employee>();
            // Loads all employees through cEmployee.getAll for the employee test report.
            mEmployees.ReplaceRange(cEmployee.getAll());
            GenerateTestReport(mEmployees);
            Cursor = Cursors.Default;
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CreateEODReport();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// To open the screen for X-Out or Z-Out.
        /// </summary>
        private void mFormerEODBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

            // Runs the previous-day X-Out through cXoutZout with the workstation stored by the
            // last CreateEODReport call.
            cXoutZout mProg = new cXoutZout();

                mProg.RunXoutPrevious(mPersMgr, bWkst);
        }

        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wait cursor spans the whole cash drawer build; the Generate method resets it before
            // printing.
            Cursor = Cursors.WaitCursor;
            CreateCashDrawerReport();
            Cursor = Cursors.Default;
        }

        private void CommReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowFilters returns true only when the user confirms the date filter; on cancel, no
            // report is built and the cursor is never changed.
            if (xDateFilterForm.ShowFilters())
            {
                Cursor = Cursors.WaitCursor;
                CreateCommissionsReport();
                Cursor = Cursors.Default;
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xDateFilterForm.ShowFilters())
            {
                Cursor = Cursors.WaitCursor;
                // Uses the alternate category sales builder after the date filter is confirmed.
                CreateCategorySalesReportAlt();
                Cursor = Cursors.Default;
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xDateFilterForm.ShowFilters())
            {
                Cursor = Cursors.WaitCursor;
                // The department report reaches output through the SalesByDepartment overload of
                // GenerateCategorySalesReport.
                CreateDepartmentSalesReport();
                Cursor = Cursors.Default;
            }
        }

        private void TimeClockReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {                                
            // Passes false, so the summary layout of the time clock report is produced.
            CreateTimeClockReport(false);
        }

        private void CreateTimeClockReport(Boolean pDetail)
        {
            // The list is created before the filter dialog so the Clear at the end works even when
            // the user cancels.
            cTimeClockReport aTCReport = new cTimeClockReport();
            TimeClockReportData = new List<cTimeClockData>();
            if (xDateFilterForm.ShowFilters())
            {
                Cursor = Cursors.WaitCursor;
                // The header and date range must be set before GenerateTimeClockReport, which
                // reads them from the form fields.
                CreateReportHeader();
                mStartTime = TerminalSettings.Default.mDateFilter1start;
                mEndTime = TerminalSettings.Default.mDateFilter1end;
                // The builder returns a new list, replacing the empty one created above.
                TimeClockReportData = aTCReport.CreateTimeClockReport(mPersMgr);
                // pDetail passes straight through and selects the detail or summary layout.
                GenerateTimeClockReport("Time Clock Report", pDetail);
                Cursor = Cursors.Default;
            }
            // Clears the rows once the report has been produced or the filter cancelled, so none
            // are kept between runs.
            TimeClockReportData.Clear();
        }

        private void EmployeeTopSellersReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateTopSellersReport();
        }

        private void CreateTopSellersReport()
        {
            cEmployeeTopSellersReport aETSReport = new cEmployeeTopSellersReport();
            // Same fill-then-clear pattern as the time clock report, always in the detailed
            // layout.
            EmployeeTopSellersReportData = new List<EmployeeTopSellerData>();
            if (xDateFilterForm.ShowFilters())
            {
                this.Cursor = Cursors.WaitCursor;
                CreateReportHeader();
                mStartTime = TerminalSettings.Default.mDateFilter1start;
                mEndTime = TerminalSettings.Default.mDateFilter1end;
                EmployeeTopSellersReportData = aETSReport.CreateEmployeeTopSellersReport(mPersMgr);
                GenerateEmployeeTopSellersReport("Employee Top Sellers", true);
                Cursor = Cursors.Default;
            }
            EmployeeTopSellersReportData.Clear();
        }

        private void InventoryOnHandReportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateInventoryOnHandReport();
        }

        private void CreateInventoryOnHandReport()
        {
            // No date filter is shown; the on-hand report reflects current stock only.
            this.Cursor = Cursors.WaitCursor;
            cInventoryOnHandReport invReport = new cInventoryOnHandReport();
            InvOnHandReportData = new List<InventoryOnHandData>();
            CreateReportHeader();
            // A null result skips rendering; an empty list reaches GenerateInventoryOnHandReport,
            // which shows ReportErrorMsg.
            InvOnHandReportData = invReport.CreateInventoryOnHandReport2(mPersMgr);
            if (InvOnHandReportData != null)
                GenerateInventoryOnHandReport("Inventory On-Hand", true);
            Cursor = Cursors.Default;
        }

        private void barTillAdjustReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The till adjustment report is built and shown entirely by cTillAdjust.
            FrontEnd.Helper_Classes.cTillAdjust.TillAdjustReport(mPersMgr);
        }

        private void navItemSalesEmp_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xItemSalesByEmployee.ShowForm(mPersMgr);
        }

        private void navAvgPerTrans_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xAvgPerTrans.ShowForm(mPersMgr);
        }

        /// <summary>
        /// Sorts the time clock records by EmployeeId ascending before binding, so each employee's
        /// entries are grouped in the preview.
        /// </summary>
        private void GenerateReport(EntityList<TimeClock> mTimes)
        {
            XtraReport2 mReport = new XtraReport2();
            // Resets the cursor before the preview opens, so the preview window is not shown with
            // a wait cursor.
            Cursor = Cursors.Default;
            if (mTimes.Count > 0)
            {
                mTimes.ApplySort("EmployeeId", ListSortDirection.Ascending, false);
                mReport.SetDataSourceAndBindings(mTimes);
                mReport.ShowPreview();
            }
            else
            {
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateTestReport(EntityList<Employee> mEmployees)
        {
            XtraReport1 mReport = new XtraReport1();
            Cursor = Cursors.Default;
            if (mEmployees.Count > 0)
            {
                // Sorts employees by UserName ascending before binding.
                mEmployees.ApplySort("UserName", ListSortDirection.Ascending, false);
                mReport.SetDataSourceAndBindings(mEmployees);
                mReport.ShowPreview();
            }
            else
            {
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        /// <summary>
        /// Renders only when mReceiptHeader has rows; the tender and sales totals lists are bound
        /// as they stand.
        /// </summary>
        private void GenerateEODReport()
        {
            XtraEODReport mReport = new XtraEODReport();
            if (mReceiptHeader.Count > 0)
            {
                mReport.SetDataSourceAndBindings(mReceiptHeaderInfo, aTenderTotals, aSalesTotals, "End of Day Report");
                // Page width and left margin grow by the same amount, so the printable width is
                // unchanged and content moves sideways. Example: an adjustment of 20 adds 20 to
                // both, shifting everything right by 20 report units.
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                // With a named report printer the report prints without preview. Any exception
                // from Print, such as an unreachable printer, falls back to an on-screen preview.
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        mReport.ShowPreview();
                    }
                }
                else mReport.ShowPreview();
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateEODReport2()
        {
            // Charge summaries come from the batch report helper called with false and are always
            // included in the X-Out output.
            List<cCharges> mSources = cBatchReport.PrintBatchReport(mPersMgr, false);
            XtraEODReport2 mReport = new XtraEODReport2();
            // Picks the binding overload that adds canceled receipt data only when the
            // canceled-receipt lookup succeeded. Both branches then apply the same horizontal
            // adjustment.
            if (mCanceledResult)
            {
                mReport.SetDataSourceAndBindings(mReceiptHeaderInfo, aDailyStats, "X-Out Report", mSources, mCanceledReceiptData);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
            }
            else
            {
                mReport.SetDataSourceAndBindings(mReceiptHeaderInfo, aDailyStats, "X-Out Report", mSources);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
            }
            // Unlike the other Generate methods, this one has no empty-data check; the caller
            // decides whether to call it.
            Cursor = Cursors.Default;
            if (TerminalSettings.Default.mReportPrinterName != "")
            {
                try
                {
                    mReport.Print(TerminalSettings.Default.mReportPrinterName);
                }
                catch
                {
                    mReport.ShowPreview();
                }
            }
            else mReport.ShowPreview();
        }

        /// <summary>
        /// For Employee Checkout
        /// </summary>
        private void GenerateEODReport_Employee()
        {
            // Same flow as GenerateEODReport2, titled for the employee checkout.
            List<cCharges> mSources = cBatchReport.PrintBatchReport(mPersMgr, false);
            XtraEODReport2 mReport = new XtraEODReport2();
            if (mCanceledResult)
            {
                mReport.SetDataSourceAndBindings(mReceiptHeaderInfo, aDailyStats, "Employee Checkout", mSources, mCanceledReceiptData);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
            }
            else
            {
                mReport.SetDataSourceAndBindings(mReceiptHeaderInfo, aDailyStats, "Employee Checkout", mSources);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;

            }
            Cursor = Cursors.Default;
            // Prints directly when a report printer is named, otherwise previews; a failed print
            // also previews.
            if (TerminalSettings.Default.mReportPrinterName != "")
            {
                try
                {
                    mReport.Print(TerminalSettings.Default.mReportPrinterName);
                }
                catch
                {
                    mReport.ShowPreview();
                }
            }
            else mReport.ShowPreview();
        }

        private void GenerateCashDrawerReport()
        {
            // Binds header lines and cash drawer rows, then prints or previews like the other
            // report methods.
            XtraCashDrawerReport mReport = new XtraCashDrawerReport();
            if (mCashDrawerData.Count > 0)
            {
                mReport.SetDataSourceAndBindings(mReceiptHeaderInfo, mCashDrawerData, "Cash Drawer Report");
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        mReport.ShowPreview();
                    }
                }
                else mReport.ShowPreview();
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateCommReport(String ReportTitle)
        {
            // Summary commission layout; GenerateCommDetailReport binds the same fields to the
            // detail layout.
            XtraCommissionReport mReport = new XtraCommissionReport();
            if (mCommData.Count > 0)
            {
                // mStartTime and mEndTime must have been set by the caller, because the report
                // prints the range from these fields.
                mReport.SetDataSourceAndBindings(mCommData, ReportTitle, mStartTime, mEndTime, mReceiptHeaderInfo);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        mReport.ShowPreview();
                    }
                }
                else mReport.ShowPreview();
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateCommDetailReport(String ReportTitle)
        {
            // Detail layout of the commission report, with the same bindings, adjustment and
            // output path as the summary version.
            Reports.XtraCommissionDetailReport mReport = new Reports.XtraCommissionDetailReport();
            if (mCommData.Count > 0)
            {
                mReport.SetDataSourceAndBindings(mCommData, ReportTitle, mStartTime, mEndTime, mReceiptHeaderInfo);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        mReport.ShowPreview();
                    }
                }
                else mReport.ShowPreview();
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateCategorySalesReport(List<SalesByCategory> Source, String ReportTitle)
        {
            XtraSalesByCategory mReport = new XtraSalesByCategory();
            // The emptiness check reads mCategSales rather than Source, so mCategSales must hold
            // rows for this report to render.
            if (mCategSales.Count > 0)
            {
                mReport.SetDataSourceAndBindings(Source, ReportTitle, mStartTime, mEndTime, mReceiptHeaderInfo);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        mReport.ShowPreview();
                    }
                }
                else mReport.ShowPreview();
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateCategorySalesReport(List<SalesByDepartment> Source, String ReportTitle)
        {
            XtraSalesByCategory mReport = new XtraSalesByCategory();
            // This overload binds department rows but gates on mCategSales, as the category
            // overload does.
            if (mCategSales.Count > 0)
            {
                mReport.SetDataSourceAndBindings(Source, ReportTitle, mStartTime, mEndTime, mReceiptHeaderInfo);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        mReport.ShowPreview();
                    }
                }
                else mReport.ShowPreview();
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateTimeClockReport(String ReportTitle, Boolean Detail)
        {
            // Output is handled by the report's static PrintReport; the cursor is left for
            // CreateTimeClockReport to reset.
            if (TimeClockReportData.Count > 0)
            {
                XtraTimeClockReport.PrintReport(TimeClockReportData, ReportTitle, mStartTime, mEndTime, mReceiptHeaderInfo, Detail);
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateEmployeeTopSellersReport(String ReportTitle, Boolean Detail)
        {
            XtraEmployeeTopSellers mReport = new XtraEmployeeTopSellers();
            // Passes Detail through to the report, which chooses how much per-employee detail to
            // show.
            if (EmployeeTopSellersReportData.Count > 0)
            {
                mReport.SetDataSourceAndBindings(EmployeeTopSellersReportData, ReportTitle, mStartTime, mEndTime, mReceiptHeaderInfo, Detail);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        mReport.ShowPreview();
                    }
                }
                else mReport.ShowPreview();
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }

        private void GenerateInventoryOnHandReport(String ReportTitle, Boolean Detail)
        {
            XtraInventoryOnHand mReport = new XtraInventoryOnHand();
            if (InvOnHandReportData.Count > 0)
            {
                mReport.SetDataSourceAndBindings(InvOnHandReportData, ReportTitle, mReceiptHeaderInfo, Detail);
                mReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
                mReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
                Cursor = Cursors.Default;
                if (TerminalSettings.Default.mReportPrinterName != "")
                {
                    // On the printer path the margins warning is turned off so printing is not
                    // interrupted by a prompt. The page height is fixed at 297 report units on
                    // both paths.
                    mReport.PrintingSystem.ShowMarginsWarning = false;
                    mReport.PageHeight = 297;
                    try
                    {
                        mReport.Print(TerminalSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        // Falls back to a modal preview dialog, unlike the non-modal previews in
                        // the other report methods.
                        mReport.ShowPreviewDialog();
                    }
                }
                else
                {
                    mReport.PageHeight = 297;
                    mReport.ShowPreviewDialog();
                }
            }
            else
            {
                Cursor = Cursors.Default;
                xMessageBox.Show(ReportErrorMsg);
            }
        }


        private void CreateEODReport()
        {
            Cursor = Cursors.WaitCursor;

            // Captures the current workstation location, which mFormerEODBI_LinkClicked also
            // reuses later.
            bWkst = cCompanyInfo.CurrentWkst();
            // Clears the static receipt exclusion in cXoutZout so no exclusion from an earlier run
            // affects this X-Out.
            cXoutZout.excludeRecNum = null;

            // ProcessXout performs the X-Out/Z-Out processing for this workstation.
            ProcessXout(mPersMgr, bWkst);

            Cursor = Cursors.Default;

        }

        private void CreateFormerEODReport()
        {
            Cursor = Cursors.WaitCursor;
            // Produces nothing unless LoadPreviousDay reports that a previous day was loaded.
            if (LoadPreviousDay())
            {
                CreateReportHeader();
                Boolean tResult = false;
                tResult = RetrieveTenderTotals();
                // The second assignment replaces the first, so only the sales-total result decides
                // whether the report is produced.
                tResult = RetrieveSalesTotals();
                // Stored on the form so GenerateEODReport2 can choose whether to include canceled
                // receipts.
                mCanceledResult = RetrieveCanceledReceipts();
                if (tResult)
                {
                    // Daily stats are computed from the retrieved totals and must be filled before
                    // GenerateEODReport2 binds aDailyStats.
                    PopulateDailyStats();
                    GenerateEODReport2();
                }
                else
                {
                    xMessageBox.Show("No sales for specified date");
                }
            }
            Cursor = Cursors.Default;
        }

        private void CreateEmployeeCheckOut()
        {
            Cursor = Cursors.WaitCursor;
            // Any exception in the checkout sequence is caught and reported with a generic
            // message; the cursor is then restored below.
            try
            {
                // Order matters: load the records since the last checkout, build the header,
                // filter the receipts to this employee, then compute totals from the filtered set.
                LoadSinceLastCheckOut();
                CreateReportHeader();
                Boolean tResult = false;
                FilterReceiptHeadersByEmployee();
                tResult = RetrieveTenderTotals_Employee();
                // As in CreateFormerEODReport, only the sales-total result decides the outcome.
                tResult = RetrieveSalesTotals_Employee();
                mCanceledResult = RetrieveCanceledReceipts_Employee();
                if (tResult)
                {
                    PopulateDailyStats();
                    GenerateEODReport_Employee();
                    // Changes are saved only after the checkout report has been produced; when
                    // there are no sales, nothing is saved.
                    SaveAllChanges();
                }
                else
                {
                    xMessageBox.Show("No Sales for Current Employee");
                }
            }
            catch
            {
                xMessageBox.Show("Error encountered while processing report.");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a new list on each call so no lines are kept from an earlier report. It adds five
        /// entries in order: company name, store address, city/state/zip, workstation phone and
        /// workstation name.
        /// </summary>
        private void CreateReportHeader()
        {
            mReceiptHeaderInfo = new List<string>();
            mReceiptHeaderInfo.Add(cCompanyInfo.CompanyName);
            mReceiptHeaderInfo.Add(cCompanyInfo.CurrentStoreAddress1(mPersMgr));
            mReceiptHeaderInfo.Add(cCompanyInfo.CurrentStoreCityStateZip(mPersMgr));
            mReceiptHeaderInfo.Add(cCompanyInfo.CurrentWkstPhone(mPersMgr));
            mReceiptHeaderInfo.Add(cCompanyInfo.CurrentWkstName(mPersMgr));  
        }
    }
}
