/*
 * Builds count lines from the imported data when the form loads, using cInvPhysCount.FromImport
 * with the inventory group id from cCompanyInfo, and shows them in a grid beside the lines that
 * were not imported. The same mLines list is bound to the grid and later passed to
 * cInvPhysCount.Post, so values typed into the editable Counted column are the ones posted.
 * ShowForm shows the form modally and disposes it after it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Shows imported physical counts next to the store's on-hand, with the lines that were not
    /// imported, and posts the counts at this store.
    /// </summary>
    public partial class xInvPiImportDetails : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        List<cInvPiData> mImportData;
        string mItemsNotImported;
        List<cInvCountItem> mLines;

        public xInvPiImportDetails(PersistenceManager pPersMgr, List<cInvPiData> pImportData, string pItemsNotImported)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Imported Counts";
            mPersMgr = pPersMgr;
            mImportData = pImportData;
            mItemsNotImported = pItemsNotImported;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr, List<cInvPiData> pImportData, string pItemsNotImported)
        {
            xInvPiImportDetails theForm = new xInvPiImportDetails(pPersMgr, pImportData, pItemsNotImported);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xInvPiImportDetails_Load(object sender, EventArgs e)
        {
            mLines = cInvPhysCount.FromImport(mPersMgr, cCompanyInfo.InvGroupId, mImportData);
            mCountBS.DataSource = mLines;
            memoNotImported.Text = mItemsNotImported;
        }

        /// <summary>
        /// Posting is done once; the grid then shows the new on-hand and no difference.
        /// </summary>
        private void mPostButton_Click(object sender, EventArgs e)
        {
            // Commits a cell edit still open in the grid, so Post reads the last value typed into
            // Counted.
            mCountBS.EndEdit();
            var aAudits = cInvPhysCount.Post(mPersMgr, cCompanyInfo.InvGroupId, mLines, cInvPhysCount.DocumentNum());
            // Posting changes values inside mLines, and the grid does not see this on its own;
            // passing false re-reads the values without rebuilding the columns.
            mCountBS.ResetBindings(false);
            mPostButton.Enabled = false;
            XtraMessageBox.Show(string.Format("Counts posted. {0} item quantities changed.", aAudits.Count));
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
