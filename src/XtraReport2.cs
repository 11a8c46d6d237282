/*
 * Lists time clock entries one per row, and only entries that have an employee are included. Each
 * entry becomes a cTimeClockData row whose members fill the five Detail columns.
 */
using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// List of time clock entries (employee, store, check in, check out, hours), one line each.
    /// </summary>
    public partial class XtraReport2 : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraReport2()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(EntityList<TimeClock> pTimes)
        {
            // Entries with no EmployeeId are dropped before conversion.
            DataSource = pTimes.Where(t => t.EmployeeId.HasValue).Select(t => new cTimeClockData(t)).ToList();
            xUserName.DataBindings.Add("Text", DataSource, "UserName");
            xStoreNum.DataBindings.Add("Text", DataSource, "StoreNum");
            // "g" prints the short date and short time in the current culture.
            xCheckIn.DataBindings.Add("Text", DataSource, "CheckIn", "{0:g}");
            xCheckOut.DataBindings.Add("Text", DataSource, "CheckOut", "{0:g}");
            // Hours print with two decimals, so 7.5 becomes "7.50".
            xHours.DataBindings.Add("Text", DataSource, "Hours", "{0:0.00}");
        }
    }
}
