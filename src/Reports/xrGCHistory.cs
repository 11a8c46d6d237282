/*
 * Lists gift card transactions grouped by CardNum. The group header shows the card number, each
 * detail row shows a transaction's time, type, invoice, amount and balance, and the group footer
 * shows a Net sum of Amount. InitializeComponent only places controls; SetupDataBindings supplies
 * the rows, fills the page header with the date range and binds every label.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    /// <summary>Gift card transactions of a date range, grouped by card with each card's net amount.</summary>
    public class xrGCHistory : DevExpress.XtraReports.UI.XtraReport
    {
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private XRLabel[] xHeader;
        private XRLabel xCardNum, xTransTime, xTransType, xInvoiceNum, xAmount, xBalance, xCardTotal;

        public xrGCHistory()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetupDataBindings(List<cGCHistory> pData, List<string> pHeaderInfo, DateTime pStart, DateTime pEnd)
        {
            DataSource = pData;
            cReportLayout.FillHeader(xHeader, "Gift Card History", pHeaderInfo, pStart.ToShortDateString() + " to " + pEnd.ToShortDateString());
            xCardNum.DataBindings.Add("Text", DataSource, "CardNum");
            xTransTime.DataBindings.Add("Text", DataSource, "TransTime", "{0:g}");
            xTransType.DataBindings.Add("Text", DataSource, "TransType");
            xInvoiceNum.DataBindings.Add("Text", DataSource, "InvoiceNum");
            xAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
            xBalance.DataBindings.Add("Text", DataSource, "Balance", "{0:0.00}");
            // Bound without a format; the group-running Sum set up in InitializeComponent restarts
            // for each card, so two transactions of 50.00 and -20.00 show Net 30.00.
            xCardTotal.DataBindings.Add("Text", DataSource, "Amount");
        }

        private void InitializeComponent()
        {
            PageHeader = new PageHeaderBand { Name = "PageHeader" };
            GroupHeader1 = new GroupHeaderBand { Name = "GroupHeader1", HeightF = 20F };
            Detail = new DetailBand { Name = "Detail", HeightF = 17F };
            GroupFooter1 = new GroupFooterBand { Name = "GroupFooter1", HeightF = 30F };
            xHeader = cReportLayout.Header(PageHeader, 650F);
            xCardNum = cReportLayout.Label(GroupHeader1, "xCardNum", 0F, 0F, 250F, "", TextAlignment.TopLeft, true);
            GroupHeader1.GroupFields.Add(new GroupField("CardNum"));
            xTransTime = cReportLayout.Label(Detail, "xTransTime", 20F, 0F, 140F);
            xTransType = cReportLayout.Label(Detail, "xTransType", 160F, 0F, 120F);
            xInvoiceNum = cReportLayout.Label(Detail, "xInvoiceNum", 280F, 0F, 190F);
            xAmount = cReportLayout.Label(Detail, "xAmount", 470F, 0F, 90F, "", TextAlignment.TopRight);
            xBalance = cReportLayout.Label(Detail, "xBalance", 560F, 0F, 90F, "", TextAlignment.TopRight);
            cReportLayout.Label(GroupFooter1, "xCardTotalLabel", 280F, 6F, 190F, "Net", TextAlignment.TopRight);
            xCardTotal = cReportLayout.Sum(GroupFooter1, "xCardTotal", 470F, 6F, 90F, SummaryRunning.Group);
            Bands.AddRange(new Band[] { PageHeader, GroupHeader1, Detail, GroupFooter1 });
            Margins = new System.Drawing.Printing.Margins(100, 100, 50, 50);
            Version = "13.2";
        }
    }
}
