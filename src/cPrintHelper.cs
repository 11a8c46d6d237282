using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// Sends a finished report to the printer it belongs on. With no printer assigned, or when the
    /// printer fails, the report is shown in a preview so it can still be seen or printed by hand.
    /// </summary>
    public static class cPrintHelper
    {
        public static void Print_ReceiptPrinter(XtraReport pReport)
        {
            Print(pReport, cPrinter.ReceiptPrinterName);
        }

        /// <summary>
        /// Sales orders in the letter layout go to the report printer, all others to the receipt
        /// printer.
        /// </summary>
        public static void Print_SalesOrderPrinter(XtraReport pReport)
        {
            Print(pReport, cPrintSettings.SalesOrderLayout == PrintingSettings.Default.LayoutLetter ? cPrinter.ReportPrinterName : cPrinter.ReceiptPrinterName);
        }

        private static void Print(XtraReport pReport, string pPrinterName)
        {
            if (string.IsNullOrEmpty(pPrinterName))
            {
                pReport.ShowPreview();
                return;
            }
            try { pReport.Print(pPrinterName); }
            catch { pReport.ShowPreview(); }
        }
    }
}
