/*
 * Lists the sales-order headers for the current company and inventory group, keeping two lists.
 * mAllHeaders holds what the last query returned, and mSOHeader, which the grid shows, holds the
 * part of it that matches the search text. LoadData runs the query and then always calls
 * ApplySearch, while typing in the search box reruns only ApplySearch, with no database trip.
 * After the edit window closes, the list reloads from the cache unless entitiesSaved was set, and
 * then it goes back to the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The store's sales orders: the open ones, or all of them with the box checked, narrowed by
    /// a search on the order number or the customer. Open edits the chosen order in xSOEdit; New
    /// starts one in xSOCreateForm.
    /// </summary>
    public partial class xSOList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the sales-order windows when they save, so the list reloads from the database.
        /// </summary>
        public static bool entitiesSaved = false;

        private PersistenceManager mPersMgr;
        /// <summary>
        /// Every header the last query returned; the search filters this list in memory.
        /// </summary>
        private EntityList<SOHeader> mAllHeaders = new EntityList<SOHeader>();
        /// <summary>
        /// The filtered subset bound to the grid; the instance is never reassigned, only refilled
        /// with ReplaceRange, so the binding set at load stays attached.
        /// </summary>
        private EntityList<SOHeader> mSOHeader = new EntityList<SOHeader>();

        public xSOList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Sales Orders";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xSOList aForm = new xSOList(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void xSOList_Load(object sender, EventArgs e)
        {
            mSOHeaderBS.DataSource = mSOHeader;
            LoadData(QueryStrategy.Normal);
        }

        private void LoadData(QueryStrategy pStrategy)
        {
            RdbQuery aQuery = new RdbQuery(typeof(SOHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            // With the box unchecked, only headers not marked complete are fetched.
            if (!checkShowComplete.Checked)
                aQuery.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, false);
            // Details and payments are fetched in the same query as their headers.
            aQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            aQuery.AddSpan(EntityRelations.SOHeader_SOPayment);
            // Highest order numbers first; the Where filters below keep this order.
            aQuery.AddOrderBy(SOHeaderDataRow.SONumEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            // Voided headers are dropped in memory unless the box is checked, so checking it shows
            // both completed and voided orders.
            mAllHeaders.ReplaceRange(mPersMgr.GetEntities<SOHeader>(aQuery, pStrategy)
                .Where(h => checkShowComplete.Checked || !h.IsVoided));
            // Cleared after each load so a later edit that saves nothing reloads from the cache.
            entitiesSaved = false;
            ApplySearch();
        }

        private void ApplySearch()
        {
            // The match ignores case and finds the text anywhere in the full order number or the
            // customer name; an empty or all-blank search keeps every header, and a null field
            // counts as empty, so "ab" matches customer "Abbott".
            string aText = textSearch.Text.Trim().ToUpperInvariant();
            mSOHeader.ReplaceRange(mAllHeaders.Where(h => aText == ""
                || (h.SoNumFull ?? "").ToUpperInvariant().Contains(aText)
                || (h.CustomerName ?? "").ToUpperInvariant().Contains(aText)));
            gridView1.RefreshData();
            // Open is disabled when nothing matches, so the handler below rarely sees a null
            // current row.
            buttonOpen.Enabled = mSOHeader.Count > 0;
        }

        private void checkShowComplete_CheckedChanged(object sender, EventArgs e)
        {
            LoadData(QueryStrategy.Normal);
        }

        private void textSearch_EditValueChanged(object sender, EventArgs e)
        {
            ApplySearch();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            SOHeader aHeader = mSOHeaderBS.Current as SOHeader;
            if (aHeader == null) return;
            xSOEdit.ShowForm(mPersMgr, aHeader);
            // A save during the edit forces a database reload; otherwise the cached entities,
            // edits included, are enough.
            LoadData(entitiesSaved ? QueryStrategy.Normal : QueryStrategy.CacheOnly);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            xSOCreateForm.ShowForm(mPersMgr);
            LoadData(QueryStrategy.Normal);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
