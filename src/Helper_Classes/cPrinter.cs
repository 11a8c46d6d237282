using System.Drawing.Printing;
using System.Linq;
using FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The printers and receipt layout this terminal is set up with. An empty name means none is
    /// assigned, and callers then show a preview instead of printing.
    /// </summary>
    public static class cPrinter
    {
        public static string ReceiptPrinterName
        {
            get { return TerminalSettings.Default.mReceiptPrinterName ?? ""; }
        }

        public static string ReportPrinterName
        {
            get { return TerminalSettings.Default.mReportPrinterName ?? ""; }
        }

        /// <summary>
        /// PrintingSettings.Layout40col or PrintingSettings.LayoutLetter.
        /// </summary>
        public static string ReceiptLayoutName
        {
            get { return TerminalSettings.Default.ReceiptLayout ?? ""; }
        }

        /// <summary>
        /// True when a receipt printer is assigned and installed on this machine.
        /// </summary>
        public static bool isValid
        {
            get
            {
                string name = ReceiptPrinterName;
                if (name == "") return false;
                try { return PrinterSettings.InstalledPrinters.Cast<string>().Contains(name); }
                catch { return false; }
            }
        }
    }
}
