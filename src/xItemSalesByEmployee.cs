using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Item sales by employee: every line sold on the receipts and completed sales orders of the
    /// chosen dates (cItemSales), by employee then date, with the quantity and amount totals.
    /// </summary>
    public partial class xItemSalesByEmployee : DevExpress.XtraEditors.XtraForm
    {
        private List<cItemSalesData> mData;

        public xItemSalesByEmployee(List<cItemSalesData> pData)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Item Sales By Employee " + cReports.TimePeriod;
            mData = pData.OrderBy(d => d.Username).ThenBy(d => d.SaleDate).ToList();
            mGridControl.DataSource = mData;
            mTotalLabel.Text = mData.Count + " lines   Qty " + mData.Sum(d => d.Quantity).ToString("0.##") + "   Amount " + mData.Sum(d => d.ExtPrice).ToString("0.00");
        }

        /// <summary>Asks for the dates; shows the lines, or a message when there are none.</summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            List<cItemSalesData> aData = cItemSales.ItemSalesByEmployee(pPersMgr);
            if (aData == null || aData.Count == 0)
            {
                xMessageBox.Show(cReports.ReportErrorMsg);
                return;
            }
            xItemSalesByEmployee aForm = new xItemSalesByEmployee(aData);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
