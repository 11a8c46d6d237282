/*
 * Lists the web orders assigned to the terminal's inventory group in an upper grid and the lines
 * of the focused order in a lower one. The constructor loads the orders through GetOrders, which
 * queries the headers with their detail lines spanned in and then sorts them in memory. LoadOrders
 * binds that list and calls ShowLines, which also runs whenever the focused order changes. Refresh
 * repeats LoadOrders, and ShowForm opens the form modally and disposes it once it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The web orders assigned to this store: open ones first, then the shipped ones, newest first
    /// within each; the lines of the selected order below.
    /// </summary>
    public partial class xWebOrderList : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The list bound to the order grid; each LoadOrders replaces it with a new query result.
        /// </summary>
        private List<WebOrderHeader> mOrders;

        public xWebOrderList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Web Orders";
            mPersMgr = pPersMgr;
            // Keeps the detail grid following the focused order; LoadOrders also calls ShowLines
            // directly, so the lines are filled after every load too.
            mOrderView.FocusedRowChanged += (s, e) => ShowLines();
            LoadOrders();
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xWebOrderList aForm = new xWebOrderList(pPersMgr);
            aForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            aForm.Dispose();
        }

        /// <summary>The store's assigned web orders, not shipped first, then by date, newest first.</summary>
        public static List<WebOrderHeader> GetOrders(PersistenceManager pPersMgr, long pInvGroupId)
        {
            RdbQuery aQuery = new RdbQuery(typeof(WebOrderHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause("IsAssigned", EntityQueryOp.EQ, true);
            aQuery.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            // Fetches each header's detail lines in the same query, so ShowLines can read
            // WebOrderDetails from the loaded entities.
            aQuery.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
            // false sorts before true, so open orders come first and the date only orders within
            // each group: open A (older), open B (newer) and shipped C (newest) show as B, A, C.
            return pPersMgr.GetEntities<WebOrderHeader>(aQuery, eQueryStrategy.GetQueryStrategy(pPersMgr))
                .OrderBy(o => o.IsShipped).ThenByDescending(o => o.OrderDate).ToList();
        }

        private void LoadOrders()
        {
            mOrders = GetOrders(mPersMgr, TerminalSettings.Default.InvGroupId);
            mOrderGrid.DataSource = mOrders;
            ShowLines();
        }

        private void ShowLines()
        {
            WebOrderHeader aOrder = mOrderView.GetFocusedRow() as WebOrderHeader;
            // With no focused row, for example when the list is empty, the detail grid gets a null
            // source and is cleared; each line is projected to the three fields the detail columns
            // bind to, and a missing or null-entity Inventory gives an empty description.
            mDetailGrid.DataSource = aOrder == null ? null : aOrder.WebOrderDetails.Select(d => new
            {
                d.ItemNum, Description = d.Inventory == null || d.Inventory.IsNullEntity ? "" : d.Inventory.Description, d.Quantity
            }).ToList();
        }

        private void mRefreshButton_Click(object sender, EventArgs e)
        {
            LoadOrders();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
