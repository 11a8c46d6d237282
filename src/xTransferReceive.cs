/*
 * Lets the store confirm how much of each line of one transfer arrived. Load wraps each
 * TransferDetail in a cReceiveLine whose Received starts at the shipped Quantity; Received is the
 * only grid column that can be edited. On Receive, any line below its shipped quantity brings up
 * xTransferDiffPrompt: Cancel aborts, Yes passes ship-later as true, and any other answer passes
 * false. cTransfer.Receive then gets each detail with its received quantity, and a returned header
 * is reported as the transfer holding the missing items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Prompts;

namespace FrontEnd
{
    /// <summary>
    /// Receives a transfer: the quantities that arrived start at the shipped ones and may be
    /// changed. A shortfall is asked about: ship it later on a new transfer, or discard it.
    /// </summary>
    public partial class xTransferReceive : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        /// <summary>
        /// One transfer line with the quantity that arrived.
        /// </summary>
        public class cReceiveLine
        {
            public cReceiveLine(TransferDetail pDetail) { Detail = pDetail; Received = pDetail.Quantity; }
            public TransferDetail Detail { get; }
            public string Sku { get { return Detail.Sku; } }
            public string Description { get { return Detail.Description; } }
            public decimal Shipped { get { return Detail.Quantity; } }
            /// <summary>
            /// Settable so the Received grid column can change it; negative values are raised to
            /// zero when passed on.
            /// </summary>
            public decimal Received { get; set; }
        }

        PersistenceManager mPersMgr;
        TransferHeader bHeader;
        /// <summary>
        /// The same list the grid edits, filled on Load, so Receive reads the user's quantities
        /// from it.
        /// </summary>
        List<cReceiveLine> mLines;

        public xTransferReceive(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Receive Transfer " + pHeader.TransferNum;
            mPersMgr = pPersMgr;
            bHeader = pHeader;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr, TransferHeader pHeader)
        {
            xTransferReceive theForm = new xTransferReceive(pPersMgr, pHeader);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xTransferReceive_Load(object sender, EventArgs e)
        {
            mLines = bHeader.TransferDetails.Select(d => new cReceiveLine(d)).ToList();
            mLineBS.DataSource = mLines;
        }

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            // Applies pending edits to the bound lines before they are compared and sent.
            mLineBS.EndEdit();
            bool aShipLater = false;
            if (mLines.Any(l => l.Received < l.Shipped))
            {
                DialogResult aAnswer = xTransferDiffPrompt.ShowForm();
                if (aAnswer == DialogResult.Cancel) return;
                aShipLater = aAnswer == DialogResult.Yes;
            }
            // Math.Max raises negatives, so a line entered as -2 is sent as 0. A line above its
            // shipped quantity passes unchanged and does not bring up the prompt.
            TransferHeader aLater = cTransfer.Receive(mPersMgr, bHeader, mLines.ToDictionary(l => l.Detail, l => Math.Max(0, l.Received)), aShipLater);
            if (aLater != null)
                XtraMessageBox.Show("The missing items stay in transit on transfer " + aLater.TransferNum + ".");
            Close();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the cell editor here instead of acting on the row.
            gridView1.ShowEditor();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
