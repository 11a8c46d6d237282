/*
 * Shows the receipts on hold at the current receipt location and lets one be recalled through
 * cSalesScreenHelper.SetCurrentReceipt. ShowForm reports through the static mRecalled, which the
 * constructor clears, so each showing starts false. Recall, or a double-click on a row, sets it;
 * Cancel clears it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Lists the receipts held on this workstation; the one recalled becomes the receipt in
    /// progress named by TerminalSettings, for the sales screen to load.
    /// </summary>
    public partial class xSalesRecallForm : XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptHeader> mHeldReceipts;
        private static bool mRecalled;

        public xSalesRecallForm(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mRecalled = false;
        }

        protected override void WndProc(ref Message msg)
        {
            // 0x0082 is the Windows WM_NCDESTROY message, the last one a window receives.
            if (msg.Msg == 0x0082) TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// True when a held receipt was chosen; TerminalSettings then names it.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr)
        {
            using (xSalesRecallForm frm = new xSalesRecallForm(pPersMgr))
                frm.ShowDialog();
            return mRecalled;
        }

        private void xSalesRecallForm_Load(object sender, EventArgs e)
        {
            mHeldReceipts = cSalesScreenHelper.HeldReceipts(mPersMgr, cCompanyInfo.CurrentReceiptLocationId);
            mReceiptHeaderBS.DataSource = mHeldReceipts;
            // With nothing on hold, Recall is disabled and the notice is shown instead.
            mRecallButton.Enabled = mHeldReceipts.Count > 0;
            if (mHeldReceipts.Count == 0) labelNone.Visible = true;
        }

        private void mRecallButton_Click(object sender, EventArgs e)
        {
            ReceiptHeader aHeader = gridView1.GetFocusedRow() as ReceiptHeader;
            // No focused row, or a null entity, leaves the form open with nothing recalled.
            if (cReceiptHeader.isNullEntity(aHeader)) return;
            cSalesScreenHelper.SetCurrentReceipt(aHeader);
            mRecalled = true;
            Close();
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only a double-click recalls; a single click just focuses the row.
            if (e.Clicks < 2) return;
            mRecallButton_Click(sender, e);
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mRecalled = false;
            Close();
        }
    }
}
