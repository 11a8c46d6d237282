using System.Collections.Generic;

namespace FrontEnd.Reports
{
    /// <summary>
    /// Check details subreport of the X-out: one line per check tender (number, amount) and the total.
    /// </summary>
    public partial class xCheckDetails : DevExpress.XtraReports.UI.XtraReport
    {
        public xCheckDetails()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(List<cReceiptTenderItem> pTenders)
        {
            DataSource = pTenders;
            xCheckNumber.DataBindings.Add("Text", DataSource, "CheckNumber");
            xTime.DataBindings.Add("Text", DataSource, "TimeStamp", "{0:t}");
            xAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
            xTotal.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
        }
    }
}
