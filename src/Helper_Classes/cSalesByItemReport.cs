/*
 * Gathers item rows through cSalesByReport using the terminal's date and department filters, shows
 * the report error message when there are none, and otherwise binds them to the category-layout
 * report before sending it to output.
 */
using System.Collections.Generic;
using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    /// <summary>The receipt-width sales by item report: one line per item of the filtered receipts and departments, with the totals.</summary>
    public class cSalesByItemReport
    {
        public static void RunReport(PersistenceManager pPersMgr)
        {
            // Rows come grouped by item number and ordered by department name, then description.
            List<cSalesByItem> aRows = cSalesByReport.ItemSales(pPersMgr, cSalesByReport.SalesDetails(pPersMgr, TerminalSettings.Default.mDateFilter1start,
                TerminalSettings.Default.mDateFilter1end), TerminalSettings.Default.FilterDepartments);
            // The list is also empty when every line falls outside the filtered departments.
            if (aRows.Count == 0)
            {
                xMessageBox.Show(cReports.ReportErrorMsg);
                return;
            }
            XtraSalesByCategory aReport = new XtraSalesByCategory();
            aReport.SetDataSourceAndBindings(aRows, "Sales By Item", TerminalSettings.Default.mDateFilter1start, TerminalSettings.Default.mDateFilter1end,
                cReports.CreateReportHeader(pPersMgr));
            cXoutZout.Output(aReport, true);
        }
    }
}
