using System.Collections;
using System.Collections.Generic;

namespace FrontEnd
{
    /// <summary>
    /// Card batch: one line per charge (time, card, last digits, approval, amount) and the total;
    /// printed alone or as the batch subreport of the X-out and Z-out reports.
    /// </summary>
    public partial class XtraBatchReport : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraBatchReport()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(List<cCharges> pCharges) { Bind(pCharges); }

        public void SetDataSourceAndBindings(List<cReceiptCharge> pCharges) { Bind(pCharges); }

        void Bind(IList pCharges)
        {
            DataSource = pCharges;
            xTime.DataBindings.Add("Text", DataSource, "TimeStamp", "{0:t}");
            xCardType.DataBindings.Add("Text", DataSource, "CardType");
            xCardLast4.DataBindings.Add("Text", DataSource, "CardLast4");
            xApproval.DataBindings.Add("Text", DataSource, "ApprovalCode");
            xAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
            xTotal.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
            xCount.Text = pCharges.Count.ToString();
        }
    }
}
