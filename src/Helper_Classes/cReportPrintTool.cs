/*
 * Builds a DevExpress ReportPrintTool for the given report and returns it with no further setup.
 */
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace FrontEnd.Helper_Classes {
    public class cReportPrintTool {
        public static ReportPrintTool CreateNew(IReport aReport) {
            ReportPrintTool rpt = new ReportPrintTool(aReport);

            return rpt;
        }
    }
}
