using System;
using System.Collections.Generic;

namespace FrontEnd
{
    /// <summary>
    /// The plain end of day report: the tender totals and the sales totals as the main window
    /// gathers them (RetrieveTenderTotals, RetrieveSalesTotals).
    /// </summary>
    public partial class XtraEODReport : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraEODReport()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// pTender is [cash, credit card, check, gift card, total] and pSales [total, tax, refunds,
        /// net, receipts, returns] (see cXoutZout.TenderTotals and SalesTotals).
        /// </summary>
        public void SetDataSourceAndBindings(List<string> pHeaderInfo, List<decimal> pTender, List<decimal> pSales, string pTitle)
        {
            xTitle.Text = pTitle;
            mCompanyName.Text = pHeaderInfo[0];
            mAddress1Label.Text = pHeaderInfo[1];
            mCityStateZipLabel.Text = pHeaderInfo[2];
            mPhoneLabel.Text = pHeaderInfo[3];
            mStoreName.Text = pHeaderInfo[4];
            xDate.Text = DateTime.Now.ToString();
            xCashTotal.Text = pTender[0].ToString("0.00");
            xCCTotal.Text = pTender[1].ToString("0.00");
            xCheckTotal.Text = pTender[2].ToString("0.00");
            xGCTotal.Text = pTender[3].ToString("0.00");
            xTenderTotal.Text = pTender[4].ToString("0.00");
            xSalesTotal.Text = pSales[0].ToString("0.00");
            xTaxSum.Text = pSales[1].ToString("0.00");
            xRefundSum.Text = pSales[2].ToString("0.00");
            xNet.Text = (pSales[0] - pSales[1]).ToString("0.00");
            xReceiptCount.Text = pSales[4].ToString("0");
            xReturnCount.Text = pSales[5].ToString("0");
        }
    }
}
