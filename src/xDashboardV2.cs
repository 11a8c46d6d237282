using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The store at a glance for today, the last seven days or this month: sales, transactions,
    /// average sale and items sold over the sale and return receipts, the ten best-selling items
    /// and the sales of each department.
    /// </summary>
    public partial class xDashboardV2 : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;

        public xDashboardV2(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Dashboard";
            mPersMgr = pPersMgr;
            ShowPeriod(DateTime.Today);
        }

        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xDashboardV2 aForm = new xDashboardV2(pPersMgr);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        /// <summary>Fills the figures and lists for the receipts from pStart up to now.</summary>
        private void ShowPeriod(DateTime pStart)
        {
            DateTime aEnd = DateTime.Now;
            List<ReceiptDetail> aDetails = cSalesByReport.SalesDetails(mPersMgr, pStart, aEnd);
            List<cSalesByItem> aItems = cSalesByReport.ItemSales(mPersMgr, aDetails, null);
            cAvgPerTrans aAll = cAvgPerTrans.ByEmployee(aDetails.Select(d => new cAvgPerTrans(d) { UserName = "" })).FirstOrDefault() ?? new cAvgPerTrans();
            mPeriodLabel.Text = pStart.ToShortDateString() + " to " + aEnd.ToShortDateString();
            mSalesLabel.Text = "Sales: " + aAll.ExtPrice.ToString("0.00");
            mTransLabel.Text = "Transactions: " + aAll.Transactions;
            mAvgLabel.Text = "Avg Sale: " + aAll.AvgPerTrans.ToString("0.00");
            mItemsLabel.Text = "Items Sold: " + aAll.Quantity.ToString("0.##");
            mItemGrid.DataSource = cSalesByReport.TopSellers(aItems, 10);
            mDeptGrid.DataSource = aItems.GroupBy(i => i.DepartmentName).Select(g => new cSalesByItem
            {
                DepartmentName = g.Key, Quantity = g.Sum(i => i.Quantity), ExtPrice = g.Sum(i => i.ExtPrice)
            }).OrderByDescending(d => d.ExtPrice).ToList();
        }

        private void mTodayButton_Click(object sender, EventArgs e) { ShowPeriod(DateTime.Today); }

        private void mWeekButton_Click(object sender, EventArgs e) { ShowPeriod(DateTime.Today.AddDays(-6)); }

        private void mMonthButton_Click(object sender, EventArgs e) { ShowPeriod(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)); }

        private void mCloseButton_Click(object sender, EventArgs e) { Close(); }
    }
}
