/*
 * Shows past Z-outs for the locations that cXoutZout.Locations returns, newest first, and acts on
 * the one that is focused. The Load event fills mZout from GetZouts and binds it to the grid. Each
 * button reads the focused row through Selected and does nothing when there is none. Reprint
 * rebuilds the report through cXoutZout, and the credit and till adjustment buttons open detail
 * forms. WndProc resets the taskbar icon as the window is torn down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    ///   Past Z-outs of the store's workstations, newest first: reprint one, or view its credit
    ///   card and till adjustment details.
    /// </summary>
    public partial class xZoutList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Windows message value for the last message a window receives while it is being
        /// destroyed.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Created once and refilled with ReplaceRange, so the grid stays bound to the same list
        /// object.
        /// </summary>
        private EntityList<Zout> mZout = new EntityList<Zout>();

        public xZoutList(PersistenceManager pPersMgr)
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName + " - Past Z-Outs";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            // Resets the icon before base handling, while the window handle still exists.
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);

            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xZoutList aForm = new xZoutList(pPersMgr);
            aForm.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            aForm.Dispose();
        }

        /// <summary>The Z-outs of the given workstations, newest first.</summary>
        public static EntityList<Zout> GetZouts(PersistenceManager pPersMgr, List<string> pLocations)
        {
            RdbQuery aQuery = new RdbQuery(typeof(Zout));
            // Keeps only Z-outs whose location id is in the given list; the query sorts them by
            // ModifyDate, newest first, so the form needs no sorting of its own.
            aQuery.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocations);
            aQuery.AddOrderBy(ZoutDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return pPersMgr.GetEntities<Zout>(aQuery, cCompany.StrategyVar(pPersMgr));
        }

        private void xZoutList_Load(object sender, EventArgs e)
        {
            mZout.ReplaceRange(GetZouts(mPersMgr, cXoutZout.Locations(false)));
            mGridControl.DataSource = mZout;
        }

        private Zout Selected()
        {
            // Null when no row is focused, for example when the grid is empty; every button
            // handler checks for this.
            return mGridView.GetFocusedRow() as Zout;
        }

        private void mReprintButton_Click(object sender, EventArgs e)
        {
            Zout aZout = Selected();
            if (aZout == null) return;
            // A new cXoutZout is loaded with the chosen Z-out before it builds the report, which
            // carries a reprint title and is passed to Output.
            cXoutZout aRun = new cXoutZout();
            aRun.LoadZout(mPersMgr, aZout);
            cXoutZout.Output(aRun.CreateZoutReport(mPersMgr, aZout, "Z-Out Report (Reprint)"), true);
        }

        private void mCreditButton_Click(object sender, EventArgs e)
        {
            Zout aZout = Selected();
            if (aZout != null) xZoutCreditDetail.ShowForm(mPersMgr, aZout, true);
        }

        private void mTillAdjustButton_Click(object sender, EventArgs e)
        {
            Zout aZout = Selected();
            if (aZout != null) xZoutTillAdjustDetail.ShowForm(aZout);
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
