/*
 * Collects the serial numbers for one inventory line: exactly as many as the rounded absolute
 * quantity, scanned or typed into the text box and confirmed with Enter, or double-clicked in the
 * available grid. On load it queries the item's serials whose sold flag equals the return mode,
 * and for a sale keeps only those with no group or the store quantity's group. Choose and the
 * Remove key both change the shared chosen list, refresh its binding and call ShowCount, which
 * enables OK only at the exact count. The static ShowForm2 shows the dialog modally and returns
 * the static mResult, which OK fills from the chosen list and Cancel empties.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Picks the serial numbers going with a serialised item: as many as the quantity, scanned or
    /// typed, or chosen from the store's list (in stock for a sale, sold for a return).
    /// </summary>
    public partial class xSalesSNForm : XtraForm
    {
        private PersistenceManager mPersMgr;
        private InvStoreQuantity mStoreQty;
        /// <summary>
        /// The target count, set once in the constructor; Choose stops adding at this number.
        /// </summary>
        private int mCount;
        /// <summary>
        /// True for a return receipt; the query then looks for sold serials instead of unsold ones.
        /// </summary>
        private bool mReturn;
        private EntityList<InvSN> mAvailable = new EntityList<InvSN>();
        private EntityList<InvSN> mChosen = new EntityList<InvSN>();
        /// <summary>
        /// Static, so ShowForm2 can read it after the form is disposed. The constructor resets it,
        /// so closing the window without OK or Cancel yields an empty list.
        /// </summary>
        private static EntityList<InvSN> mResult;

        public xSalesSNForm(PersistenceManager pPersMgr, InvStoreQuantity pStoreQty, decimal pQty, long pReceiptType)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mStoreQty = pStoreQty;
            // decimal.Round rounds halves to even, then the sign is dropped: -2.6 gives 3, 2.5
            // gives 2, 3.5 gives 4.
            mCount = (int)Math.Abs(decimal.Round(pQty));
            mReturn = pReceiptType == (long)cReceiptHeader.eReceiptType.Return;
            mResult = new EntityList<InvSN>();
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082) TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static EntityList<InvSN> ShowForm2(PersistenceManager pPersMgr, InvStoreQuantity pStoreQty, decimal pQty)
        {
            // Calls the full overload with receipt type 0.
            return ShowForm2(pPersMgr, pStoreQty, pQty, 0);
        }

        /// <summary>
        /// The serial numbers chosen; empty when cancelled.
        /// </summary>
        public static EntityList<InvSN> ShowForm2(PersistenceManager pPersMgr, InvStoreQuantity pStoreQty, decimal pQty, long pReceiptType)
        {
            // The using block disposes the form once the dialog closes; mResult lives on because
            // it is static.
            using (xSalesSNForm frm = new xSalesSNForm(pPersMgr, pStoreQty, pQty, pReceiptType))
                frm.ShowDialog();
            return mResult;
        }

        private void xSalesSNForm_Load(object sender, EventArgs e)
        {
            var aQuery = new RdbQuery(typeof(InvSN));
            aQuery.AddClause(InvSNDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, mStoreQty.ItemNum);
            aQuery.AddClause(InvSNDataRow.IsSoldEntityColumn, EntityQueryOp.EQ, mReturn);
            // For a return every matching serial is kept; for a sale a serial is kept only when
            // its group is null or equals the store quantity's group. The list is sorted by serial
            // text.
            mAvailable.ReplaceRange(mPersMgr.GetEntities<InvSN>(aQuery, QueryStrategy.Normal)
                .Where(sn => mReturn || sn.InvGroupId == null || sn.InvGroupId == mStoreQty.InvGroupId).OrderBy(sn => sn.Sn));
            mAvailableBS.DataSource = mAvailable;
            mChosenBS.DataSource = mChosen;
            // Runs before any choice, so the label reads "0 of N" and OK stays disabled unless N
            // is 0.
            ShowCount();
            textSerial.Focus();
        }

        private void ShowCount()
        {
            labelCount.Text = mChosen.Count + " of " + mCount + " serial numbers";
            // OK needs exactly mCount serials; with a quantity that rounds to 0 it is enabled at
            // once.
            mOkButton.Enabled = mChosen.Count == mCount;
        }

        private void Choose(InvSN pSerial)
        {
            // Null, an already chosen serial or a full list leaves everything unchanged, so
            // repeated scans or double clicks add nothing.
            if (pSerial == null || mChosen.Contains(pSerial) || mChosen.Count >= mCount) return;
            mChosen.Add(pSerial);
            // The list changed outside the binding source, so the grid is told to reread it.
            mChosenBS.ResetBindings(false);
            ShowCount();
        }

        /// <summary>
        /// A scanned or typed serial number is looked up among those offered.
        /// </summary>
        private void textSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            string aText = textSerial.Text.Trim();
            textSerial.Text = "";
            // Both sides are trimmed and compared ignoring case; a null serial counts as empty
            // text. The first match in the sorted list wins.
            InvSN aSerial = mAvailable.FirstOrDefault(sn => String.Equals((sn.Sn ?? "").Trim(), aText, StringComparison.OrdinalIgnoreCase));
            // On no match the message shows and Choose then returns at once on null.
            if (aSerial == null) xMessageBox.Show("Serial number " + aText + " is not " + (mReturn ? "sold." : "in stock."));
            Choose(aSerial);
        }

        private void gridAvailable_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only a double click (two or more clicks) chooses the row.
            if (e.Clicks >= 2) Choose(gridAvailable.GetRow(e.RowHandle) as InvSN);
        }

        private void mRemoveButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when the chosen grid has no focused serial.
            if (!(gridChosen.GetFocusedRow() is InvSN aSerial)) return;
            mChosen.Remove(aSerial);
            mChosenBS.ResetBindings(false);
            ShowCount();
        }

        private void mOkButton_Click(object sender, EventArgs e)
        {
            // The result is a new list built from the chosen serials.
            mResult = new EntityList<InvSN>(mChosen);
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = new EntityList<InvSN>();
            Close();
        }
    }
}
