/*
 * Lists employees one per row: user name, sysadmin and clocked in, with the flags shown as "Yes"
 * or left blank. A footer adds the count. Columns are built through cReportLayout.Label, and each
 * header caption shares its x position with its detail column.
 */
using System.Linq;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Reports;

namespace FrontEnd
{
    /// <summary>
    /// The test report of the legacy menu: the employees, one line each (user name, system
    /// administrator, clocked in), and their count.
    /// </summary>
    public class XtraReport1 : DevExpress.XtraReports.UI.XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private XRLabel xUserName, xSysAdmin, xClockedIn, xCount;

        public XtraReport1()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(EntityList<Employee> pEmployees)
        {
            // Projecting to text turns the flags into "Yes" or an empty string. Only a true
            // IsSysadmin prints "Yes".
            DataSource = pEmployees.Select(e => new { e.UserName, SysAdmin = e.IsSysadmin == true ? "Yes" : "", ClockedIn = e.IsClockedIn ? "Yes" : "" }).ToList();
            xUserName.DataBindings.Add("Text", DataSource, "UserName");
            xSysAdmin.DataBindings.Add("Text", DataSource, "SysAdmin");
            xClockedIn.DataBindings.Add("Text", DataSource, "ClockedIn");
            // The count comes from the source list, which has the same number of rows as the
            // projection. For example, 12 entities print as "12 employees".
            xCount.Text = pEmployees.Count + " employees";
        }

        private void InitializeComponent()
        {
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 45F };
            Detail = new DetailBand { Name = "Detail", HeightF = 17F };
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 25F };
            cReportLayout.Label(ReportHeader, "xTitle", 0F, 0F, 650F, "Employees", DevExpress.XtraPrinting.TextAlignment.TopCenter, true);
            cReportLayout.Label(ReportHeader, "xUserNameLabel", 0F, 22F, 250F, "User Name", DevExpress.XtraPrinting.TextAlignment.TopLeft, true);
            cReportLayout.Label(ReportHeader, "xSysAdminLabel", 250F, 22F, 150F, "Sysadmin", DevExpress.XtraPrinting.TextAlignment.TopLeft, true);
            cReportLayout.Label(ReportHeader, "xClockedInLabel", 400F, 22F, 150F, "Clocked In", DevExpress.XtraPrinting.TextAlignment.TopLeft, true);
            xUserName = cReportLayout.Label(Detail, "xUserName", 0F, 0F, 250F);
            xSysAdmin = cReportLayout.Label(Detail, "xSysAdmin", 250F, 0F, 150F);
            xClockedIn = cReportLayout.Label(Detail, "xClockedIn", 400F, 0F, 150F);
            xCount = cReportLayout.Label(ReportFooter, "xCount", 0F, 6F, 250F);
            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter });
            Version = "13.2";
        }
    }
}
