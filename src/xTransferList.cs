/*
 * Lists this store's transfers in a modal grid and offers actions on the selected one. Load wraps
 * each TransferHeader from cTransfer.StoreTransfers in a cTransferRow, whose read-only properties
 * feed the grid columns, and Selected maps the current row back to its header. Receive, also
 * reached by double-click, requires a transfer bound for this store's InvGroupId that is not yet
 * received and a terminal that is online, then opens xTransferReceive. Cancel Transfer acts only
 * for the sending store on an unreceived transfer after a Yes answer. Both actions reload the list
 * afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The transfers from and to this store: received here, printed, cancelled by the sending
    /// store while still in transit, and the quantities in transit.
    /// </summary>
    public partial class xTransferList : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        /// <summary>
        /// One transfer in the list.
        /// </summary>
        public class cTransferRow
        {
            /// <summary>
            /// Each property reads the header on every call, so the grid shows the header's current
            /// values.
            /// </summary>
            public cTransferRow(TransferHeader pHeader) { Header = pHeader; }
            public TransferHeader Header { get; }
            public string TransferNum { get { return Header.TransferNum; } }
            public string StoreFrom { get { return Header.StoreNameSource; } }
            public string StoreTo { get { return Header.StoreNameDestination; } }
            public DateTime? TransferDate { get { return Header.TransferDateTime; } }
            /// <summary>
            /// A defective transfer not yet received shows "Defective, In Transit"; a normal
            /// received one shows just "Received".
            /// </summary>
            public string Status { get { return (cTransfer.IsDefect(Header) ? "Defective, " : "") + (Header.IsReceived ? "Received" : "In Transit"); } }
        }

        PersistenceManager mPersMgr;

        public xTransferList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Transfers";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xTransferList theForm = new xTransferList(pPersMgr);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xTransferList_Load(object sender, EventArgs e)
        {
            // Called again after Receive and Cancel Transfer so changed headers and statuses are
            // shown.
            mTransferBS.DataSource = cTransfer.StoreTransfers(mPersMgr).Select(t => new cTransferRow(t)).ToList();
        }

        TransferHeader Selected
        {
            // Null when no row is current; each action that uses it checks for this first.
            get { return (mTransferBS.Current as cTransferRow)?.Header; }
        }

        /// <summary>
        /// Only a transfer to this store that is still in transit can be received here.
        /// </summary>
        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            TransferHeader aHeader = Selected;
            if (aHeader == null) return;
            // One message covers both cases: a received transfer, or one whose destination differs
            // from this store, such as a transfer sent from here.
            if (aHeader.IsReceived || aHeader.InvGroupIdDest != cCompanyInfo.InvGroupId)
            {
                XtraMessageBox.Show("Only a transfer to this store that is still in transit can be received.");
                return;
            }
            // Checked after the row rules, so the offline message appears only for a transfer that
            // could otherwise be received.
            if (cCompanyInfo.IsOffline(mPersMgr))
            {
                XtraMessageBox.Show("Cannot receive a transfer while offline.");
                return;
            }
            xTransferReceive.ShowForm(mPersMgr, aHeader);
            xTransferList_Load(sender, e);
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            mReceiveButton_Click(sender, e);
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current.
            if (Selected != null) cTransfer.Print(Selected);
        }

        /// <summary>
        /// The sending store may cancel a transfer still in transit; its stock comes back.
        /// </summary>
        private void mCancelTransferButton_Click(object sender, EventArgs e)
        {
            TransferHeader aHeader = Selected;
            // Ignored without any message when there is no row, the transfer is received, or it
            // was not sent from this store.
            if (aHeader == null || aHeader.IsReceived || aHeader.InvGroupIdSource != cCompanyInfo.InvGroupId) return;
            if (XtraMessageBox.Show("Cancel transfer " + aHeader.TransferNum + "?", "Transfers", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            cTransfer.Cancel(mPersMgr, aHeader);
            xTransferList_Load(sender, e);
        }

        private void mInTransitButton_Click(object sender, EventArgs e)
        {
            // Does not depend on the selected row.
            xInTransForm.ShowForm(cTransfer.InTransitQuantities(mPersMgr));
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
