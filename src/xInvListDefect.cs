/*
 * Lists the active items of the current store that have a defective quantity above zero, so the
 * user can set a transfer quantity for each. The quantity is typed into TempQty, the only editable
 * column, which starts at 0 for every row. On Transfer, Chosen caps each quantity at the defective
 * quantity and returns one item for each row left above zero. Cancel returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// This store's defective stock, to choose how much of each item goes on a defective
    /// transfer (at most the defective quantity).
    /// </summary>
    public partial class xInvListDefect : XtraForm
    {
        /// <summary>
        /// The Win32 WM_NCDESTROY message, which a window receives last as it is destroyed.
        /// </summary>
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        List<InvStoreQuantity> mDefective;
        List<cTransDefectItem> mResult = new List<cTransDefectItem>();

        public xInvListDefect(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Defective Items";
            mPersMgr = pPersMgr;
        }

        /// <summary>
        /// Resets the taskbar icon when the window gets WM_NCDESTROY, before the base class handles
        /// the message.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The chosen items and quantities; empty when cancelled.
        /// </summary>
        public static List<cTransDefectItem> ShowForm(PersistenceManager pPersMgr)
        {
            xInvListDefect theForm = new xInvListDefect(pPersMgr);
            theForm.ShowDialog();
            // mResult starts as an empty list and is replaced only by the Transfer button, so
            // closing any other way returns an empty list.
            List<cTransDefectItem> aResult = theForm.mResult;
            theForm.Dispose();
            return aResult;
        }

        private void xInvListDefect_Load(object sender, EventArgs e)
        {
            // DefectiveQty goes through cConvert.ToDecimal, and only rows above zero are kept.
            mDefective = cInvStoreQuantity.getList_CurrentStoreActive().Where(q => cConvert.ToDecimal(q.DefectiveQty) > 0).ToList();
            foreach (InvStoreQuantity aQty in mDefective)
            {
                // Clears any TempQty left on the record, so each row starts with nothing chosen.
                aQty.TempQty = 0;
                if (string.IsNullOrEmpty(aQty.Description) && !cInventory.isNullEntity(aQty.Inventory))
                    aQty.Description = aQty.Inventory.Description;
            }
            mDefectBS.DataSource = mDefective;
        }

        /// <summary>
        /// Items with a transfer quantity, capped at their defective quantity.
        /// </summary>
        public static List<cTransDefectItem> Chosen(IEnumerable<InvStoreQuantity> pRecords)
        {
            // Changes the records themselves: a defective quantity of 3 with 5 entered leaves
            // TempQty at 3. Rows at zero or below are left out of the result.
            foreach (InvStoreQuantity aQty in pRecords)
                aQty.TempQty = Math.Min(aQty.TempQty, cConvert.ToDecimal(aQty.DefectiveQty));
            return pRecords.Where(q => q.TempQty > 0).Select(q => new cTransDefectItem(q)).ToList();
        }

        private void mOkButton_Click(object sender, EventArgs e)
        {
            // Commits any pending edit to the bound record before TempQty is read.
            mDefectBS.EndEdit();
            mResult = Chosen(mDefective);
            Close();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            gridView1.ShowEditor();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
