using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Average sale per transaction: per employee the transactions (receipts and sales orders) of
    /// the chosen dates, the items and sales on them and the average sale, with the store's own.
    /// </summary>
    public partial class xAvgPerTrans : DevExpress.XtraEditors.XtraForm
    {
        public xAvgPerTrans(List<cAvgPerTrans> pLines)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName + " - Avg $ Per Transaction " + cReports.TimePeriod;
            mGridControl.DataSource = cAvgPerTrans.ByEmployee(pLines);
            cAvgPerTrans aAll = cAvgPerTrans.ByEmployee(pLines.Select(l => new cAvgPerTrans { TransId = l.TransId, ExtPrice = l.ExtPrice, Quantity = l.Quantity })).First();
            mTotalLabel.Text = aAll.Transactions + " transactions   Sales " + aAll.ExtPrice.ToString("0.00") + "   Avg " + aAll.AvgPerTrans.ToString("0.00");
        }

        /// <summary>Asks for the dates; shows the figures, or a message when nothing was sold.</summary>
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            List<cAvgPerTrans> aLines = cItemSales.AvgPerTransaction(pPersMgr);
            if (aLines == null || aLines.Count == 0)
            {
                xMessageBox.Show(cReports.ReportErrorMsg);
                return;
            }
            xAvgPerTrans aForm = new xAvgPerTrans(aLines);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
