/*
 * Shows a modal list of the company's stores that may receive defective transfers and returns the
 * one picked. On Load it queries InvGroup rows matching the company clause and the
 * CanReceiveDefectiveTransfers flag, from the persistence manager's cache only, and binds them to
 * the grid. Select or a grid double-click stores the current row's InvGroupId in mResult and
 * closes the form. Cancel closes with mResult left empty, and ShowForm reads mResult after
 * ShowDialog returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Chooses the store a defective transfer goes to, among those set to receive them.
    /// </summary>
    public partial class xTransferDefectStoreSelect : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        PersistenceManager mPersMgr;
        /// <summary>
        /// Stays null unless Select runs while a store row is current, so closing any other way
        /// yields no value.
        /// </summary>
        long? mResult;

        public xTransferDefectStoreSelect(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Defective Transfer Store";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY is the last message a window receives; the helper runs before the base
            // handler processes it.
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The chosen store's InvGroupId; no value when cancelled.
        /// </summary>
        public static long? ShowForm(PersistenceManager pPersMgr)
        {
            xTransferDefectStoreSelect theForm = new xTransferDefectStoreSelect(pPersMgr);
            theForm.ShowDialog();
            long? aResult = theForm.mResult;
            theForm.Dispose();
            return aResult;
        }

        private void xTransferDefectStoreSelect_Load(object sender, EventArgs e)
        {
            RdbQuery aQuery = new RdbQuery(typeof(InvGroup));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(InvGroupDataRow.CanReceiveDefectiveTransfersEntityColumn, EntityQueryOp.EQ, true);
            // CacheOnly lists only stores already in the persistence manager's cache; if none
            // match, the grid is empty and Select does nothing.
            mStoreBS.DataSource = mPersMgr.GetEntities<InvGroup>(aQuery, QueryStrategy.CacheOnly).ToList();
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, so the pattern test fails and the form
            // stays open.
            if (mStoreBS.Current is InvGroup aStore)
            {
                mResult = aStore.InvGroupId;
                Close();
            }
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            mSelectButton_Click(sender, e);
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
