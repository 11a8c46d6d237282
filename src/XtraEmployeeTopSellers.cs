/*
 * Sorts a copy of the employee sales rows by TotalSales, highest first. It prints them on a
 * 267-wide custom page with a total summed over the report. pDetail sets whether the per-employee
 * rows are visible.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Reports;

namespace FrontEnd
{
    /// <summary>
    /// Receipt-width list of each employee's sales for a date range, highest first, with the total;
    /// without pDetail only the total prints.
    /// </summary>
    public class XtraEmployeeTopSellers : DevExpress.XtraReports.UI.XtraReport
    {
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel[] xHeader;
        private XRLabel xUserName, xTotalSales, xGrandTotal;

        public XtraEmployeeTopSellers()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(List<EmployeeTopSellerData> pData, string pTitle, DateTime pStart, DateTime pEnd, List<string> pHeaderInfo, bool pDetail)
        {
            // Copying leaves the caller's list in its own order. The comparison swaps a and b to
            // sort descending, so 120.00 prints above 75.50.
            List<EmployeeTopSellerData> aRows = new List<EmployeeTopSellerData>(pData);
            aRows.Sort((a, b) => b.TotalSales.CompareTo(a.TotalSales));
            DataSource = aRows;
            cReportLayout.FillHeader(xHeader, pTitle, pHeaderInfo, pStart.ToShortDateString() + " to " + pEnd.ToShortDateString());
            // Hiding Detail leaves the page header, rule and total label in place.
            Detail.Visible = pDetail;
            xUserName.DataBindings.Add("Text", DataSource, "UserName");
            xTotalSales.DataBindings.Add("Text", DataSource, "TotalSales", "{0:0.00}");
            xGrandTotal.DataBindings.Add("Text", DataSource, "TotalSales");
        }

        private void InitializeComponent()
        {
            PageHeader = new PageHeaderBand { Name = "PageHeader" };
            Detail = new DetailBand { Name = "Detail", HeightF = 17F };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 30F };
            xHeader = cReportLayout.Header(PageHeader, 267F);
            cReportLayout.Label(PageHeader, "xEmployeeLabel", 8F, PageHeader.HeightF, 160F, "Employee", TextAlignment.TopLeft, true);
            cReportLayout.Label(PageHeader, "xSalesLabel", 168F, PageHeader.HeightF, 99F, "Sales", TextAlignment.TopRight, true);
            PageHeader.HeightF += 20F;
            xUserName = cReportLayout.Label(Detail, "xUserName", 8F, 0F, 160F);
            xTotalSales = cReportLayout.Label(Detail, "xTotalSales", 168F, 0F, 99F, "", TextAlignment.TopRight);
            cReportLayout.Line(ReportFooter, 0F, 267F);
            cReportLayout.Label(ReportFooter, "xTotalLabel", 8F, 10F, 160F, "Total", TextAlignment.TopLeft, true);
            xGrandTotal = cReportLayout.Sum(ReportFooter, "xGrandTotal", 168F, 10F, 99F, SummaryRunning.Report);
            Bands.AddRange(new Band[] { PageHeader, Detail, ReportFooter });
            Margins = new System.Drawing.Printing.Margins(0, 0, 50, 50);
            PageWidth = 267;
            PageHeight = 9999;
            PaperKind = System.Drawing.Printing.PaperKind.Custom;
            Version = "13.2";
        }
    }
}
