using System;
using System.Collections.Generic;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Time clock report: the entries of each employee with their hours, and the employee's total.
    /// The summary form prints only the employee totals; the detail form prints every entry too.
    /// </summary>
    public partial class XtraTimeClockReport : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraTimeClockReport()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(List<cTimeClockData> pData, string pTitle, DateTime pStart, DateTime pEnd, List<string> pHeaderInfo, bool pDetail)
        {
            PrintingSystem.ShowMarginsWarning = false;
            DataSource = pData;

            // pHeaderInfo is read by position: company, address, city/state/zip, phone, workstation.
            mCompanyName.Text = pHeaderInfo[0];
            mAddress1Label.Text = pHeaderInfo[1];
            mCityStateZipLabel.Text = pHeaderInfo[2];
            mPhoneLabel.Text = pHeaderInfo[3];
            mStoreName.Text = pHeaderInfo[4];
            xTitle.Text = pTitle;
            xDateRange.Text = pStart.ToShortDateString() + " - " + pEnd.ToShortDateString();
            xTimeStamp.Text = DateTime.Now.ToString();

            // The detail lines print only in the detail form; the group totals print in both.
            Detail.Visible = pDetail;
            GroupHeader1.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField("UserName"));
            xUserName.DataBindings.Add("Text", DataSource, "UserName");
            xCheckIn.DataBindings.Add("Text", DataSource, "CheckIn", "{0:g}");
            xCheckOut.DataBindings.Add("Text", DataSource, "CheckOut", "{0:g}");
            xStoreNum.DataBindings.Add("Text", DataSource, "StoreNum");
            xHours.DataBindings.Add("Text", DataSource, "Hours", "{0:0.00}");
            xHoursGroup.DataBindings.Add("Text", DataSource, "Hours", "{0:0.00}");
            xHoursTotal.DataBindings.Add("Text", DataSource, "Hours", "{0:0.00}");

            // Wages follow the pay rate: shown only to users who may view pay rates.
            xWagesGroup.Visible = xWagesLabel.Visible = cEmployee.Sec_ViewPayRate;
            xWagesGroup.DataBindings.Add("Text", DataSource, "Wages", "{0:0.00}");
        }

        /// <summary>
        /// Prints to the report printer when one is set, else shows the preview.
        /// </summary>
        public static void PrintReport(List<cTimeClockData> pData, string pTitle, DateTime pStart, DateTime pEnd, List<string> pHeaderInfo, bool pDetail)
        {
            XtraTimeClockReport aReport = new XtraTimeClockReport();
            aReport.SetDataSourceAndBindings(pData, pTitle, pStart, pEnd, pHeaderInfo, pDetail);
            aReport.PageWidth += PrintingSettings.Default.ReportPrinterHorzAdjust;
            aReport.Margins.Left += PrintingSettings.Default.ReportPrinterHorzAdjust;
            if (TerminalSettings.Default.mReportPrinterName != "")
            {
                try
                {
                    aReport.Print(TerminalSettings.Default.mReportPrinterName);
                }
                catch
                {
                    aReport.ShowPreview();
                }
            }
            else aReport.ShowPreview();
        }
    }
}
