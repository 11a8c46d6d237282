/*
 * Handles the main window's own commands: switching the navigation bar to the sales order group,
 * exit, support mail, opening today's log, reloading history past the cutoff, rebuilding
 * workstation totals, and keeping the tab control on its blank page. The job entry points at the
 * end forward navigation links and end-of-day tiles to one shared handler each, so both ways of
 * starting a job run the same code. Handlers share form state: tabBlank as the resting page,
 * mExiting to freeze page changes, and historyCutoffTemp with the paged history fields that the
 * background queries rebuild.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// The main window's own menu, navigation and tab handlers, and the navigation items that
    /// open a job through an entry method of the form.
    /// </summary>
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        #region Main window

        /// <summary>Shows the sales order group only, as the other top buttons show theirs.</summary>
        private void barLargeButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Visible is set before the groups change, so if the bar was hidden,
            // navBarControl1_VisibleChanged runs while the previous group is still expanded.
            this.navBarControl1.Visible = true;
            foreach (DevExpress.XtraNavBar.NavBarGroup group in new[] { mPOSNBG, mReportsNBG, mSetUpNBG, mSalesNBG,
                         mInventoryNBG, mClockInOutNBG, mDashBoardNBG, mHelpNBG })
            {
                // Each other group is both hidden and collapsed, so the sales order group is the
                // only visible, expanded one.
                group.Visible = false;
                group.Expanded = false;
            }
            this.mSOGroup.Visible = true;
            this.mSOGroup.Expanded = true;
            // Selecting the blank page fires SelectedPageChanged, which calls CheckMainLogo,
            // unless mExiting cancels the change.
            this.xtraTabControl1.SelectedTabPage = tabBlank;
        }

        /// <summary>Closing asks and saves the offline cache (XtraMainForm2_FormClosing).</summary>
        private void mExitBLBI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void mHelpAboutNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            aboutToolStripMenuItem_ItemClick(sender, null);
        }

        /// <summary>Opens a new mail to the support address in the mail program.</summary>
        private void mContactSupport_Button_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // EscapeDataString keeps characters in the company name from breaking the mailto
            // query, so a space becomes %20 and an ampersand becomes %26.
            string subject = Uri.EscapeDataString(TerminalSettings.Default.ProgramName + " Support - " + cCompanyInfo.CompanyName
                + " - " + SessionViewModel.Active.CurrentStoreNumber);
            try
            {
                // Process.Start hands the mailto URI to the registered mail handler and throws
                // when none is registered; the catch then logs it and shows the address instead.
                Process.Start("mailto:" + TerminalSettings.Default.SupportEmail + "?subject=" + subject);
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Email Support");
                XtraMessageBox.Show("No mail program is set up." + Environment.NewLine + "Please send an email to " + TerminalSettings.Default.SupportEmail);
            }
        }

        /// <summary>Opens today's log file.</summary>
        private void buttonViewLogFile_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Only the file named for today's date is looked for, so earlier days' logs cannot be
            // opened from here.
            string fileName = cDebug.LogFileName(DateTime.Today);
            if (!File.Exists(fileName))
            {
                XtraMessageBox.Show("There is no log file for today.");
                return;
            }
            try
            {
                // Opening the path uses the program associated with its file type; on failure the
                // message shows the full path so the user can open it by hand.
                Process.Start(fileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Log file: " + fileName + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Loads history documents further back than the history cutoff: the background queries
        /// run again with the months chosen.
        /// </summary>
        private void buttonHistoryCutoff_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The prompt starts from the current cutoff in months and returns the chosen value.
            int months = xHistoryCutoffPrompt.ShowForm(historyCutoffTemp);
            // Only a deeper cutoff reloads. With a current value of 6, choosing 12 continues and
            // choosing 6 or 3 returns with nothing changed.
            if (months <= historyCutoffTemp) return;
            // historyCutoffTemp is raised before the connection check, so after an offline
            // attempt, choosing the same months again stops at the check above.
            historyCutoffTemp = months;
            if (!CheckConnection())
            {
                XtraMessageBox.Show("Cannot load history documents while offline.");
                return;
            }
            // The history pages are built again, from the oldest document loaded so far down to
            // the new cutoff.
            pagedReceiptHeader = pagedSoHeader = pagedTransfer = pagedReceiptCharge = null;
            // The customer cutoff moves only when that setting is on; with months = 12 it becomes
            // one year before today.
            if (TerminalSettings.Default.CustomerCutoffEnable) mOldCustomerEnd = DateTime.Today.AddMonths(-months);
            AsyncQueriesRunAllAlt(months);
        }

        /// <summary>
        /// Rebuilds the day, week and month totals of this workstation from its receipts: every
        /// total row is cleared, then each receipt that is neither held nor voided is added again.
        /// </summary>
        private void barRecalcWkstTotals_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Nothing is cleared or rebuilt offline, so the stored totals stay as they were.
            if (cProgram.IsOffline(mPersMgr))
            {
                XtraMessageBox.Show("Cannot recalculate workstation totals while offline.");
                return;
            }
            using (new WaitCursor(this))
            {
                string location = SessionViewModel.Active.CurrentStoreNumber;
                // The three total types share one Entity list so they can be cleared and saved
                // together.
                var totals = new EntityList<Entity>();
                totals.AddRange(GetLocationRows<WkstDailyTotal>(location));
                totals.AddRange(GetLocationRows<WkstWeeklyTotal>(location));
                totals.AddRange(GetLocationRows<WkstMothlyTotal>(location));
                foreach (Entity total in totals)
                {
                    // Every existing row is zeroed first, so a day, week or month with no counted
                    // receipts ends at zero rather than at its old value.
                    total["SalesTotal"] = 0m;
                    total["ReceiptCount"] = 0L;
                }
                // Receipts of type 5 and voided receipts are skipped. UpdateWkstTotalsReceipt adds
                // each remaining receipt into the totals held by mPersMgr.
                foreach (ReceiptHeader receipt in GetLocationRows<ReceiptHeader>(location).OfType<ReceiptHeader>())
                    if (receipt.ReceiptType != 5 && receipt.VoidTime == null)
                        cWkstHelper.UpdateWkstTotalsReceipt(mPersMgr, receipt);
                // The save list is rebuilt from the manager's added and modified total rows, so
                // rows created while adding receipts are saved along with the zeroed ones.
                totals.ReplaceRange(mPersMgr.GetEntities<WkstDailyTotal>(DataRowState.Added | DataRowState.Modified));
                totals.AddRange(mPersMgr.GetEntities<WkstWeeklyTotal>(DataRowState.Added | DataRowState.Modified));
                totals.AddRange(mPersMgr.GetEntities<WkstMothlyTotal>(DataRowState.Added | DataRowState.Modified));
                // A null result counts as failure in the message below.
                SaveResult result = cPersistenceHelper.SaveChanges_Catch(mPersMgr, totals);
                XtraMessageBox.Show(result != null && result.Ok ? "Workstation totals recalculated."
                    : "Workstation totals could not be saved.");
            }
        }

        /// <summary>
        /// Loads the rows of type T for the current company and the given location. The result is
        /// an Entity list so callers can mix types; the receipt caller narrows it with OfType.
        /// </summary>
        private EntityList<Entity> GetLocationRows<T>(string pLocationId) where T : Entity
        {
            var q = new RdbQuery(typeof(T));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            var rows = new EntityList<Entity>();
            rows.AddRange(mPersMgr.GetEntities<T>(q, QueryStrategy.Normal));
            return rows;
        }

        /// <summary>The group shown keeps its place as the active one when the bar comes back.</summary>
        private void navBarControl1_VisibleChanged(object sender, EventArgs e)
        {
            // Acts only when the bar is shown, and picks the first group that is both visible and
            // expanded.
            if (!navBarControl1.Visible) return;
            var group = navBarControl1.Groups.FirstOrDefault(g => g.Visible && g.Expanded);
            if (group != null) navBarControl1.ActiveGroup = group;
        }

        /// <summary>
        /// Cancelling here keeps the page fixed once mExiting is set.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // No page changes while the program is closing.
            if (mExiting) e.Cancel = true;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The main logo is checked each time the blank page becomes current.
            if (e.Page == tabBlank) CheckMainLogo();
        }

        /// <summary>Escape leaves any page for the blank one.</summary>
        private void xtraTabControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // On the blank page Escape is left unhandled, so it passes on to other handlers.
            if (e.KeyCode != Keys.Escape || xtraTabControl1.SelectedTabPage == tabBlank) return;
            xtraTabControl1.SelectedTabPage = tabBlank;
            e.Handled = true;
        }

        #endregion

        #region Job entry points

        /// <summary>
        /// Link and tile pairs call one handler with null event args, so these handlers must not
        /// read their args.
        /// </summary>
        private void mReviewSalesNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            mReviewSalesMB_ItemClick(sender, null);
        }

        /// <summary>
        /// EodTileClick also reaches this and the other EOD tile handlers, passing the form as
        /// sender.
        /// </summary>
        private void tileEodReviewSales_ItemClick(object sender, TileItemEventArgs e)
        {
            mReviewSalesMB_ItemClick(sender, null);
        }

        private void mTillAdjustNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            TillAdjustButton_ItemClick(sender, null);
        }

        private void tileEodTillAdjust_ItemClick(object sender, TileItemEventArgs e)
        {
            TillAdjustButton_ItemClick(sender, null);
        }

        private void mEODNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            CreateEODReport();
        }

        /// <summary>
        /// X-out from the navigation link, from this tile and from EodTileClick's "Xout" case all
        /// run CreateEODReport.
        /// </summary>
        private void tileEodXout_ItemClick(object sender, TileItemEventArgs e)
        {
            CreateEODReport();
        }

        private void mEditSecurityGroupsNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            editSecurityGroupsToolStripMenuItem_ItemClick(sender, null);
        }

        private void barTransferDefect_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            CreateTransferDefect();
        }

        /// <summary>
        /// The report handlers below receive the link's sender and args unchanged, unlike the null
        /// args passed above.
        /// </summary>
        private void mCashDrawerReportNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportCashDrawerButton_Click(sender, e);
        }

        private void mCommissionNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportCommissionButton_Click(sender, e);
        }

        private void mCommissionDetailButton_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportCommissionDetailButton_Click(sender, e);
        }

        private void mSalesByCategoryNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportSalesByCatgButton_Click(sender, e);
        }

        private void mSalesByDepartmentNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportSalesByDeptButton_Click(sender, e);
        }

        private void mEmployeeTopSalesNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportEmpTopSalesButton_Click(sender, e);
        }

        private void mInventoryOnHandNBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportInvOnHandButton_Click(sender, e);
        }

        private void InvStockBI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportInvStockButton_Click(sender, e);
        }

        private void mInvSnReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportAvailSnButton_Click(sender, e);
        }

        private void mGCHistReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            reportGCHistButton_Click(sender, e);
        }

        #endregion
    }
}
