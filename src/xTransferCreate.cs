/*
 * Builds one transfer between this store and a store picked in the lookup. ShowForm picks the
 * direction, and Load opens a persistence checkpoint, lists the other stores and creates the
 * header. Scanning or the item list adds lines through cTransfer.AddLine, and ShowLines then
 * refreshes the grid and the total from bHeader. Send fills in the store pair and comment, sends
 * and prints. Closing without a successful send undoes everything made since the checkpoint.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;

namespace FrontEnd
{
    /// <summary>
    /// Creates a transfer from this store to another (outgoing) or, for an employee allowed to
    /// create transfers for other stores, from another store to this one (incoming). Sending it
    /// moves the stock into transit and prints the transfer order.
    /// </summary>
    public partial class xTransferCreate : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        bool mIncoming;
        TransferHeader bHeader;
        EntityList<TransferDetail> mDetail = new EntityList<TransferDetail>();
        /// <summary>
        /// Set only after cTransfer.Send succeeds; it tells FormClosing to keep the changes instead
        /// of rolling them back.
        /// </summary>
        bool mDone;

        public xTransferCreate(PersistenceManager pPersMgr, bool pIncoming)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + (pIncoming ? " - Incoming Transfer" : " - Outgoing Transfer");
            mPersMgr = pPersMgr;
            mIncoming = pIncoming;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            bool aIncoming = false;
            // Only employees with this right are asked for a direction; everyone else always gets
            // an outgoing transfer.
            if (cEmployee.Sec_CreateTransferOtherStore)
            {
                string aDirection = xTransferDirectionPrompt.ShowForm();
                // Cancelling the prompt returns without opening the form.
                if (aDirection == "**Cancel**") return;
                aIncoming = aDirection == "Incoming";
            }
            xTransferCreate theForm = new xTransferCreate(pPersMgr, aIncoming);
            theForm.ShowDialog();
            theForm.Dispose();
        }

        private void xTransferCreate_Load(object sender, EventArgs e)
        {
            // Begun before the header exists so that closing without sending can roll back the
            // header and all its lines.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            long aHere = cCompanyInfo.InvGroupId;
            var aQuery = new RdbQuery(typeof(InvGroup));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The current store is left out because it is always one end of the transfer.
            mStoreLE.Properties.DataSource = mPersMgr.GetEntities<InvGroup>(aQuery, cCompany.StrategyVar(mPersMgr)).Where(g => g.InvGroupId != aHere).ToList();
            mStoreLE.Properties.DisplayMember = "DisplayName";
            mStoreLE.Properties.ValueMember = "InvGroupId";
            labelStore.Text = mIncoming ? "From Store" : "To Store";
            // Both ends start as this store; mSendButton_Click sets the real pair once the other
            // store is chosen.
            bHeader = cTransfer.NewHeader(mPersMgr, aHere, aHere);
            textTransferNum.Text = bHeader.TransferNum;
            mDetailBS.DataSource = mDetail;
        }

        private void ShowLines()
        {
            // The grid list is refilled from the header's lines each time, so deleted lines drop
            // out. The total keeps up to two decimals, so 3.5 shows "3.5" and 4 shows "4".
            mDetail.ReplaceRange(bHeader.TransferDetails);
            mDetailBS.ResetBindings(false);
            textTotalQty.Text = mDetail.Sum(l => l.Quantity).ToString("0.##");
        }

        private void textScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter acts; the scan box is cleared afterwards whether or not an item was
            // found.
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            Inventory aItem = cBarcode.FindInventoryItem(mPersMgr, textScan.Text);
            if (aItem == null || aItem.Inactive)
                XtraMessageBox.Show("Item not found.");
            else
            {
                cTransfer.AddLine(mPersMgr, bHeader, aItem, 1);
                ShowLines();
            }
            textScan.Text = "";
        }

        private void mItemListButton_Click(object sender, EventArgs e)
        {
            TerminalSettings.Default.nVendor = null;
            TerminalSettings.Default.standardSale = false;
            // For an incoming transfer the item list shows the chosen other store's stock,
            // otherwise this store's.
            var aItems = xInvListSimple.ShowForm(mPersMgr, mIncoming ? cConvert.ToInt64(mStoreLE.EditValue) : cCompanyInfo.InvGroupId);
            if (aItems == null) return;
            foreach (Inventory aItem in aItems)
            {
                // The quantity is the item's OrdQty but at least 1, so 0 gives 1 and 5 gives 5;
                // OrdQty is then reset to 0.
                cTransfer.AddLine(mPersMgr, bHeader, aItem, Math.Max(1, aItem.OrdQty));
                aItem.OrdQty = 0;
            }
            ShowLines();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Quantity is the only editable column, so ExtCost is recomputed from it, for example
            // Cost 2.50 and Quantity 4 give 10.00.
            if (gridView1.GetRow(e.RowHandle) is TransferDetail aLine)
                aLine.ExtCost = aLine.Cost * aLine.Quantity;
            ShowLines();
        }

        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            if (mDetailBS.Current is TransferDetail aLine)
            {
                aLine.Delete();
                ShowLines();
            }
        }

        private void mSendButton_Click(object sender, EventArgs e)
        {
            // Commits any grid edit still in progress before the lines are sent.
            mDetailBS.EndEdit();
            long? aOther = cConvert.ToInt64Var(mStoreLE.EditValue);
            if (aOther == null)
            {
                XtraMessageBox.Show("Choose the other store.");
                return;
            }
            long aHere = cCompanyInfo.InvGroupId;
            // Incoming goes from the other store to here; outgoing goes from here to the other
            // store.
            bHeader.InvGroupIdSource = mIncoming ? aOther.Value : aHere;
            bHeader.InvGroupIdDest = mIncoming ? aHere : aOther.Value;
            bHeader.StoreNameSource = cInvGroup.getSingle(bHeader.InvGroupIdSource)?.DisplayName;
            bHeader.StoreNameDestination = cInvGroup.getSingle(bHeader.InvGroupIdDest)?.DisplayName;
            bHeader.Comment = memoComment.Text;
            // On failure the form stays open with the checkpoint intact, so lines can be added and
            // sending retried.
            if (!cTransfer.Send(mPersMgr, bHeader))
            {
                XtraMessageBox.Show("Add the items to transfer.");
                return;
            }
            mDone = true;
            cTransfer.Print(bHeader);
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xTransferCreate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mDone) return;
            // If the rollback throws, the header and each of its lines are removed from the
            // manager one by one instead.
            try { cPersistenceHelper.RollbackCheckpoint(mPersMgr); }
            catch
            {
                foreach (TransferDetail aLine in bHeader.TransferDetails.ToList()) aLine.RemoveFromManager();
                bHeader.RemoveFromManager();
            }
        }
    }
}
