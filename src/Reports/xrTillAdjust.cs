/*
 * Lists till adjustment entries grouped by TenderType. Each detail row shows time, station,
 * employee, reason and amount, and each group footer shows a Total. InitializeComponent only
 * places the controls. SetupDataBindings supplies the rows, fills the page header from
 * cReports.CreateReportHeader on the main form's persistence manager plus the date range, and
 * binds every label.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    /// <summary>
    /// The paid in, paid out and cash drop entries of a date range, grouped by type with each
    /// type's total: time, station, employee, reason and amount per entry.
    /// </summary>
    public class xrTillAdjust : DevExpress.XtraReports.UI.XtraReport
    {
        private PageHeaderBand PageHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private XRLabel[] xHeader;
        private XRLabel xTenderType, xDateTime, xStation, xUserName, xReason, xAmount, xTypeTotal;

        public xrTillAdjust()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetupDataBindings(List<cTillAdjustData> pData, DateTime pStart, DateTime pEnd)
        {
            DataSource = pData;
            cReportLayout.FillHeader(xHeader, "Till Adjust Report", cReports.CreateReportHeader(XtraMainForm2.mPersMgr),
                pStart.ToShortDateString() + " to " + pEnd.ToShortDateString());
            xTenderType.DataBindings.Add("Text", DataSource, "TenderType");
            xDateTime.DataBindings.Add("Text", DataSource, "DateTime", "{0:g}");
            xStation.DataBindings.Add("Text", DataSource, "StationName");
            xUserName.DataBindings.Add("Text", DataSource, "UserName");
            xReason.DataBindings.Add("Text", DataSource, "Reason");
            xAmount.DataBindings.Add("Text", DataSource, "Amount", "{0:0.00}");
            // Bound without a format; the group-running Sum set up in InitializeComponent restarts
            // per tender type, so entries of 20.00 and 15.50 under one type show a Total of 35.50.
            xTypeTotal.DataBindings.Add("Text", DataSource, "Amount");
        }

        private void InitializeComponent()
        {
            PageHeader = new PageHeaderBand { Name = "PageHeader" };
            GroupHeader1 = new GroupHeaderBand { Name = "GroupHeader1", HeightF = 20F };
            Detail = new DetailBand { Name = "Detail", HeightF = 17F };
            GroupFooter1 = new GroupFooterBand { Name = "GroupFooter1", HeightF = 30F };
            xHeader = cReportLayout.Header(PageHeader, 650F);
            xTenderType = cReportLayout.Label(GroupHeader1, "xTenderType", 0F, 0F, 200F, "", TextAlignment.TopLeft, true);
            GroupHeader1.GroupFields.Add(new GroupField("TenderType"));
            xDateTime = cReportLayout.Label(Detail, "xDateTime", 0F, 0F, 130F);
            xStation = cReportLayout.Label(Detail, "xStation", 130F, 0F, 70F);
            xUserName = cReportLayout.Label(Detail, "xUserName", 200F, 0F, 110F);
            xReason = cReportLayout.Label(Detail, "xReason", 310F, 0F, 250F);
            xAmount = cReportLayout.Label(Detail, "xAmount", 560F, 0F, 90F, "", TextAlignment.TopRight);
            cReportLayout.Label(GroupFooter1, "xTypeTotalLabel", 310F, 6F, 250F, "Total", TextAlignment.TopRight);
            xTypeTotal = cReportLayout.Sum(GroupFooter1, "xTypeTotal", 560F, 6F, 90F, SummaryRunning.Group);
            Bands.AddRange(new Band[] { PageHeader, GroupHeader1, Detail, GroupFooter1 });
            Margins = new System.Drawing.Printing.Margins(100, 100, 50, 50);
            Version = "13.2";
        }
    }
}
