/*
 * Prints a drawer's tender rows on a 267-wide page, grouped by TenderType. Each group opens with
 * its type name and closes with a total summed over that group, and the report footer sums every
 * row. The constructor builds the bands. SetDataSourceAndBindings must then be called with the
 * rows and header text before printing.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Reports;

namespace FrontEnd
{
    /// <summary>
    /// Receipt-width list of the drawer's tenders grouped by tender type, each type with its total
    /// and the drawer total at the end.
    /// </summary>
    public class XtraCashDrawerReport : DevExpress.XtraReports.UI.XtraReport
    {
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;
        private XRLabel[] xHeader;
        private XRLabel xTenderType, xReceiptNum, xUserName, xAmount, xTypeTotal, xDrawerTotal;

        public XtraCashDrawerReport()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// The header's date line is the current time, and detail amounts show two decimals.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> pHeaderInfo, List<cCashDrawerData> pData, string pTitle)
        {
            DataSource = pData;
            cReportLayout.FillHeader(xHeader, pTitle, pHeaderInfo, DateTime.Now.ToString());
            xTenderType.DataBindings.Add("Text", DataSource, "TenderType");
            xReceiptNum.DataBindings.Add("Text", DataSource, "ReceiptNum");
            xUserName.DataBindings.Add("Text", DataSource, "Username");
            xAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
            xTypeTotal.DataBindings.Add("Text", DataSource, "Amount");
            xDrawerTotal.DataBindings.Add("Text", DataSource, "Amount");
        }

        /// <summary>
        /// Every band's labels end at 267, the page width. The page has zero side margins and a
        /// custom height of 9999.
        /// </summary>
        private void InitializeComponent()
        {
            PageHeader = new PageHeaderBand { Name = "PageHeader" };
            GroupHeader1 = new GroupHeaderBand { Name = "GroupHeader1", HeightF = 20F };
            Detail = new DetailBand { Name = "Detail", HeightF = 17F };
            GroupFooter1 = new GroupFooterBand { Name = "GroupFooter1", HeightF = 30F };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 30F };
            xHeader = cReportLayout.Header(PageHeader, 267F);
            xTenderType = cReportLayout.Label(GroupHeader1, "xTenderType", 0F, 0F, 267F, "", TextAlignment.TopLeft, true);
            GroupHeader1.GroupFields.Add(new GroupField("TenderType"));
            xReceiptNum = cReportLayout.Label(Detail, "xReceiptNum", 8F, 0F, 110F);
            xUserName = cReportLayout.Label(Detail, "xUserName", 118F, 0F, 75F);
            xAmount = cReportLayout.Label(Detail, "xAmount", 193F, 0F, 74F, "", TextAlignment.TopRight);
            cReportLayout.Label(GroupFooter1, "xTypeTotalLabel", 8F, 8F, 185F, "Total");
            xTypeTotal = cReportLayout.Sum(GroupFooter1, "xTypeTotal", 193F, 8F, 74F, SummaryRunning.Group);
            cReportLayout.Line(ReportFooter, 0F, 267F);
            cReportLayout.Label(ReportFooter, "xDrawerTotalLabel", 8F, 10F, 185F, "Drawer Total", TextAlignment.TopLeft, true);
            xDrawerTotal = cReportLayout.Sum(ReportFooter, "xDrawerTotal", 193F, 10F, 74F, SummaryRunning.Report);
            Bands.AddRange(new Band[] { PageHeader, GroupHeader1, Detail, GroupFooter1, ReportFooter });
            Margins = new System.Drawing.Printing.Margins(0, 0, 50, 50);
            PageWidth = 267;
            PageHeight = 9999;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            Version = "13.2";
        }
    }
}
