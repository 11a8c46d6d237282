using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// End of day jobs of the main window: X-out, Z-out, past and store Z-outs, the batch report,
    /// the EPS log and the employee checkout, with the totals they gather.
    /// </summary>
    public partial class XtraMainForm2
    {
        #region X-out

        /// <summary>
        /// X-out of this workstation, or of the whole store when the terminal allows it and the
        /// user chooses so: the totals since the last Z-out.
        /// </summary>
        private void ProcessXout(PersistenceManager pPersMgr, CompanyLocation pWkst)
        {
            bool? aWkstOnly = true;
            if (TerminalSettings.Default.AllowStoreXout)
                aWkstOnly = xXoutStorePrompt.ShowForm();
            if (aWkstOnly == null) return;

            cXoutZout aXout = new cXoutZout();
            aXout.Load(pPersMgr, aWkstOnly.Value && pWkst != null ? new List<string> { pWkst.LocationId } : cXoutZout.Locations(aWkstOnly.Value));
            mReceiptHeader = aXout.Headers;
            mReceiptTender = aXout.Tenders;
            CreateReportHeader();
            RetrieveTenderTotals();
            RetrieveSalesTotals();
            mCanceledResult = RetrieveCanceledReceipts();
            PopulateDailyStats();
            cXoutZout.Output(aXout.CreateXoutReport(mReceiptHeaderInfo, aDailyStats, "X-Out Report", mCanceledResult ? mCanceledReceiptData : null), true);
        }

        /// <summary>[cash, credit card, check, gift card, total] of mReceiptHeader's tenders; true when there are any.</summary>
        private bool RetrieveTenderTotals()
        {
            aTenderTotals = cXoutZout.TenderTotals(mReceiptHeader, mReceiptTender);
            return cXoutZout.ReceiptTenders(mReceiptHeader, mReceiptTender).Count > 0;
        }

        /// <summary>[total, tax, refunds, net, receipts, returns] of mReceiptHeader; true when it holds sales or returns.</summary>
        private bool RetrieveSalesTotals()
        {
            aSalesTotals = cXoutZout.SalesTotals(mReceiptHeader);
            return aSalesTotals[4] + aSalesTotals[5] > 0;
        }

        /// <summary>[count, total] of the cancelled receipts; true when there are any.</summary>
        private bool RetrieveCanceledReceipts()
        {
            mCanceledReceiptData = cXoutZout.CanceledTotals(mReceiptHeader);
            return mCanceledReceiptData[0] > 0;
        }

        // After FilterReceiptHeadersByEmployee mReceiptHeader holds the employee's receipts only,
        // and the tenders count through their receipts, so the totals are gathered the same way.
        private bool RetrieveTenderTotals_Employee() { return RetrieveTenderTotals(); }
        private bool RetrieveSalesTotals_Employee() { return RetrieveSalesTotals(); }
        private bool RetrieveCanceledReceipts_Employee() { return RetrieveCanceledReceipts(); }

        private void PopulateDailyStats()
        {
            aDailyStats = cXoutZout.DailyStats(mPersMgr, DateTime.Now, aTenderTotals, aSalesTotals);
        }

        /// <summary>Yesterday's receipts and tenders at this workstation; false when there were none.</summary>
        private bool LoadPreviousDay()
        {
            cXoutZout aDay = new cXoutZout();
            aDay.Load(mPersMgr, SessionViewModel.Active.CurrentStoreNumber, DateTime.Today.AddDays(-1).AddTicks(-1), DateTime.Today.AddTicks(-1));
            mReceiptHeader = aDay.Headers;
            mReceiptTender = aDay.Tenders;
            return mReceiptHeader.Count > 0;
        }

        #endregion

        #region Employee checkout

        /// <summary>
        /// This workstation's business since the signed-in employee's shift began (the open time
        /// clock entry), or since the last Z-out when the employee is not clocked in.
        /// </summary>
        private void LoadSinceLastCheckOut()
        {
            string aLoc = SessionViewModel.Active.CurrentStoreNumber;
            TimeClock aShift = cTimeClock.getSingle_EmployeeNullCheckOut(SessionViewModel.Active.Employee.EmployeeId, cCompany.StrategyVar());
            Zout aLast = cXoutZout.LastZout(mPersMgr, aLoc, DateTime.Now);
            DateTime? aStart = aShift != null ? aShift.CheckIn : aLast == null ? (DateTime?)null : aLast.ModifyDate;
            cXoutZout aRun = new cXoutZout();
            aRun.Load(mPersMgr, aLoc, aStart, DateTime.Now);
            mReceiptHeader = aRun.Headers;
            mReceiptTender = aRun.Tenders;
        }

        /// <summary>
        /// The sales screens' employee checkout option (SalesOptions.EmpCheckout) runs the
        /// checkout of the open main window.
        /// </summary>
        internal static void EmployeeCheckOut()
        {
            XtraMainForm2 aMain = Application.OpenForms.OfType<XtraMainForm2>().FirstOrDefault();
            if (aMain != null) aMain.CreateEmployeeCheckOut();
        }

        private void FilterReceiptHeadersByEmployee()
        {
            long aEmp = SessionViewModel.Active.Employee.EmployeeId;
            mReceiptHeader = new EntityList<ReceiptHeader>(mReceiptHeader.Where(h => h.CreatedBy == aEmp));
        }

        private void SaveAllChanges()
        {
            cPersistenceHelper.SaveAllChanges(mPersMgr, cCompanyConstants.MaxSaveAttempts);
        }

        #endregion

        #region Z-out

        private void RunZout(bool pWkstOnly)
        {
            string aText = pWkstOnly ? "Run the Z-out? This closes the day for this workstation."
                                     : "Run the Z-out for every workstation of this store? This closes their day.";
            if (xMessageBox.Show(aText, "Z-Out", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Cursor = Cursors.WaitCursor;
            cXoutZout.excludeRecNum = null;
            cXoutZout.RunZout(mPersMgr, cXoutZout.Locations(pWkstOnly));
            Cursor = Cursors.Default;
        }

        private void mZoutBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            RunZout(true);
        }

        private void tileEodZout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            RunZout(true);
        }

        /// <summary>Store Z-out: this workstation or all of the store's, as the user answers.</summary>
        private void barZoutStore_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            bool? aWkstOnly = xXoutStorePrompt.ShowForm();
            if (aWkstOnly != null) RunZout(aWkstOnly.Value);
        }

        private void tileEodZoutStore_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            barZoutStore_LinkClicked(sender, null);
        }

        private void mZoutListBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (sec_ViewPastZouts) xZoutList.ShowForm(mPersMgr);
        }

        private void tileEodZoutPast_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            mZoutListBI_LinkClicked(sender, null);
        }

        #endregion

        #region Batch report and EPS log

        private void mBatchReportButton_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            cBatchReport.PrintBatchReport(mPersMgr, true);
        }

        /// <summary>The card processing log that cEpsLogging writes in the data folder, shown read-only.</summary>
        private void navBarItem2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            string aLog = System.IO.Path.Combine(cFolder.DataFolder, "EpsLog.txt");
            if (!System.IO.File.Exists(aLog))
            {
                xMessageBox.Show("The EPS log is empty.");
                return;
            }
            using (DevExpress.XtraEditors.XtraForm aForm = new DevExpress.XtraEditors.XtraForm())
            {
                aForm.Text = TerminalSettings.Default.ProgramName + " - EPS Transaction Log";
                aForm.Size = new System.Drawing.Size(800, 600);
                aForm.StartPosition = FormStartPosition.CenterParent;
                aForm.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                                                 Dock = DockStyle.Fill, Text = System.IO.File.ReadAllText(aLog) });
                aForm.ShowDialog(this);
            }
        }

        private void tileEodEpsLog_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            navBarItem2_LinkClicked(sender, null);
        }

        #endregion

        #region EOD user control

        /// <summary>
        /// The tiles of xEndOfDayUC run the same code as the main window's EOD tiles.
        /// </summary>
        internal void EodTileClick(string pTile, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            switch (pTile)
            {
                case "ReviewSales": tileEodReviewSales_ItemClick(this, e); break;
                case "EpsLog": tileEodEpsLog_ItemClick(this, e); break;
                case "TillAdjust": tileEodTillAdjust_ItemClick(this, e); break;
                case "ActiveStaff": tileEodActiveStaff_ItemClick(this, e); break;
                case "Xout": tileEodXout_ItemClick(this, e); break;
                case "Zout": tileEodZout_ItemClick(this, e); break;
                case "ZoutPast": tileEodZoutPast_ItemClick(this, e); break;
                case "ZoutStore": tileEodZoutStore_ItemClick(this, e); break;
            }
        }

        #endregion
    }
}
