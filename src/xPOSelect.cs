/*
 * Lists the open purchase orders of this store and returns the one the clerk picks for receiving.
 * OpenOrders fetches and filters the headers, and the load handler wraps each one in a cPORow for
 * the grid's binding source. Choose stores the current row's header in mResult, which ShowForm
 * reads after the modal dialog closes.
 */
using System;
using System.Collections.Generic;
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
    /// Picks the purchase order to receive: the open orders of this store, newest first.
    /// </summary>
    public partial class xPOSelect : XtraForm
    {
        private const int WM_NCDESTROY = 0x82;

        /// <summary>
        /// One order in the list, with its vendor's name.
        /// </summary>
        public class cPORow
        {
            /// <summary>
            /// Looks the vendor up once per row; an unknown vendor code is shown as the code
            /// itself.
            /// </summary>
            public cPORow(POHeader pHeader)
            {
                Header = pHeader;
                Vendor aVendor = cVendor.getSingle(pHeader.VendorCode);
                VendorName = aVendor == null ? pHeader.VendorCode : aVendor.Company;
            }
            public POHeader Header { get; }
            /// <summary>
            /// Joins the station name and the order number with a hyphen, so station REG1 and order
            /// number 42 give REG1-42.
            /// </summary>
            public string PONum { get { return Header.StationName + "-" + Header.PONum; } }
            public string VendorName { get; }
            public DateTime OrderDate { get { return Header.OrderDateTime; } }
            public decimal ItemCost { get { return Header.ItemCost; } }
            public string Status { get { return Header.Status; } }
        }

        PersistenceManager mPersMgr;
        POHeader mResult;

        public xPOSelect(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName + " - Receive Purchase Order";
            mPersMgr = pPersMgr;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// The chosen order, null when cancelled.
        /// </summary>
        public static POHeader ShowForm(PersistenceManager pPersMgr)
        {
            xPOSelect theForm = new xPOSelect(pPersMgr);
            theForm.ShowDialog();
            // Read before Dispose; it stays null when the dialog closes through Cancel or without
            // a choice.
            POHeader aResult = theForm.mResult;
            theForm.Dispose();
            return aResult;
        }

        /// <summary>
        /// Orders of the company that are active and open (not planned, closed or combined) and
        /// belong to a workstation of this store.
        /// </summary>
        public static List<POHeader> OpenOrders(PersistenceManager pPersMgr)
        {
            var aQuery = new RdbQuery(typeof(POHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Only the company and the inactive flag filter in the database; the remaining
            // conditions run in memory over the fetched headers.
            aQuery.AddClause(POHeaderDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            long aStore = cCompanyInfo.InvGroupId;
            // Orders whose workstation location is missing or a null entity are dropped rather
            // than failing on the InvGroupId check.
            return pPersMgr.GetEntities<POHeader>(aQuery, cCompany.StrategyVar(pPersMgr))
                .Where(h => !cPOHeader.isNullEntity(h) && !cPOHeader.isType_Closed(h) && !cPOHeader.isType_Combined(h) && h.Status != cPoHelper.Status_Planned)
                .Where(h => h.CompanyLocation != null && !h.CompanyLocation.IsNullEntity && h.CompanyLocation.InvGroupId == aStore)
                .OrderByDescending(h => h.OrderDateTime).ToList();
        }

        private void xPOSelect_Load(object sender, EventArgs e)
        {
            mPOBS.DataSource = OpenOrders(mPersMgr).Select(h => new cPORow(h)).ToList();
        }

        private void Choose()
        {
            // The pattern test makes Choose do nothing when the list is empty, so Receive then
            // leaves the dialog open.
            if (mPOBS.Current is cPORow aRow)
            {
                mResult = aRow.Header;
                Close();
            }
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click picks the row focused through the binding source, the same as
            // Receive.
            Choose();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
