/*
 * Prints employee commission rows grouped by UserName. Each group footer sums that employee's
 * TotalSales and TotalCommissions, and the report footer sums them over all rows. The public
 * constructor hides the group header and detail bands, so only the per-employee and grand totals
 * print; derived classes pass true to show every row. SetDataSourceAndBindings, called after
 * construction, puts the date range in the header and binds each label.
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
    /// Commission per employee for a date range: total sales and commission of each employee and
    /// the grand totals. XtraCommissionDetailReport prints each receipt's row above the totals.
    /// </summary>
    public class XtraCommissionReport : DevExpress.XtraReports.UI.XtraReport
    {
        protected PageHeaderBand PageHeader;
        protected GroupHeaderBand GroupHeader1;
        protected DetailBand Detail;
        protected GroupFooterBand GroupFooter1;
        protected ReportFooterBand ReportFooter;
        private XRLabel[] xHeader;
        private XRLabel xUserName, xSaleDate, xReceiptNum, xSales, xRate, xCommission, xEmpName, xEmpSales, xEmpCommission, xTotalSales, xTotalCommission;

        public XtraCommissionReport() : this(false) { }

        /// <summary>
        /// pDetail only sets visibility; the group footers and their sums are built either way.
        /// </summary>
        protected XtraCommissionReport(bool pDetail)
        {
            InitializeComponent();
            GroupHeader1.Visible = pDetail;
            Detail.Visible = pDetail;
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(List<cEmpCommission> pData, string pTitle, DateTime pStart, DateTime pEnd, List<string> pHeaderInfo)
        {
            DataSource = pData;
            cReportLayout.FillHeader(xHeader, pTitle, pHeaderInfo, pStart.ToShortDateString() + " to " + pEnd.ToShortDateString());
            xUserName.DataBindings.Add("Text", DataSource, "UserName");
            xSaleDate.DataBindings.Add("Text", DataSource, "SaleDate", "{0:d}");
            xReceiptNum.DataBindings.Add("Text", DataSource, "ReceiptNumFull");
            xSales.DataBindings.Add("Text", DataSource, "TotalSales", "{0:0.00}");
            xRate.DataBindings.Add("Text", DataSource, "CommissionRate", "{0:0.00}");
            xCommission.DataBindings.Add("Text", DataSource, "TotalCommissions", "{0:0.00}");
            xEmpName.DataBindings.Add("Text", DataSource, "UserName");
            xEmpSales.DataBindings.Add("Text", DataSource, "TotalSales");
            xEmpCommission.DataBindings.Add("Text", DataSource, "TotalCommissions");
            xTotalSales.DataBindings.Add("Text", DataSource, "TotalSales");
            xTotalCommission.DataBindings.Add("Text", DataSource, "TotalCommissions");
        }

        /// <summary>
        /// Column titles are placed at the header's height after cReportLayout.Header, and the band
        /// then grows by 20 to hold them. The columns at 0-200, 400-490, 490-560 and 560-650 line
        /// up across the header, detail and footers, and they end at the 650 width given to the
        /// header and the rule.
        /// </summary>
        private void InitializeComponent()
        {
            PageHeader = new PageHeaderBand { Name = "PageHeader" };
            GroupHeader1 = new GroupHeaderBand { Name = "GroupHeader1", HeightF = 20F };
            Detail = new DetailBand { Name = "Detail", HeightF = 17F };
            GroupFooter1 = new GroupFooterBand { Name = "GroupFooter1", HeightF = 25F };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 30F };
            xHeader = cReportLayout.Header(PageHeader, 650F);
            cReportLayout.Label(PageHeader, "xEmployeeLabel", 0F, PageHeader.HeightF, 200F, "Employee", TextAlignment.TopLeft, true);
            cReportLayout.Label(PageHeader, "xSalesLabel", 400F, PageHeader.HeightF, 90F, "Sales", TextAlignment.TopRight, true);
            cReportLayout.Label(PageHeader, "xCommissionLabel", 560F, PageHeader.HeightF, 90F, "Commission", TextAlignment.TopRight, true);
            PageHeader.HeightF += 20F;
            xUserName = cReportLayout.Label(GroupHeader1, "xUserName", 0F, 0F, 200F, "", TextAlignment.TopLeft, true);
            GroupHeader1.GroupFields.Add(new GroupField("UserName"));
            xSaleDate = cReportLayout.Label(Detail, "xSaleDate", 20F, 0F, 100F);
            xReceiptNum = cReportLayout.Label(Detail, "xReceiptNum", 120F, 0F, 200F);
            xSales = cReportLayout.Label(Detail, "xSales", 400F, 0F, 90F, "", TextAlignment.TopRight);
            xRate = cReportLayout.Label(Detail, "xRate", 490F, 0F, 70F, "", TextAlignment.TopRight);
            xCommission = cReportLayout.Label(Detail, "xCommission", 560F, 0F, 90F, "", TextAlignment.TopRight);
            xEmpName = cReportLayout.Label(GroupFooter1, "xEmpName", 0F, 4F, 200F);
            xEmpSales = cReportLayout.Sum(GroupFooter1, "xEmpSales", 400F, 4F, 90F, SummaryRunning.Group);
            xEmpCommission = cReportLayout.Sum(GroupFooter1, "xEmpCommission", 560F, 4F, 90F, SummaryRunning.Group);
            cReportLayout.Line(ReportFooter, 0F, 650F);
            cReportLayout.Label(ReportFooter, "xTotalLabel", 0F, 10F, 200F, "Total", TextAlignment.TopLeft, true);
            xTotalSales = cReportLayout.Sum(ReportFooter, "xTotalSales", 400F, 10F, 90F, SummaryRunning.Report);
            xTotalCommission = cReportLayout.Sum(ReportFooter, "xTotalCommission", 560F, 10F, 90F, SummaryRunning.Report);
            Bands.AddRange(new Band[] { PageHeader, GroupHeader1, Detail, GroupFooter1, ReportFooter });
            Margins = new System.Drawing.Printing.Margins(100, 100, 50, 50);
            Version = "13.2";
        }
    }
}
