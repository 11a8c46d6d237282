namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Pass-through to the printing settings used by sales-order printing.
    /// </summary>
    public class cPrintSettings
    {
        /// <summary>PrintingSettings.Layout40col or PrintingSettings.LayoutLetter.</summary>
        public static string SalesOrderLayout
        {
            get { return PrintingSettings.Default.SalesOrderLayout; }
            set { PrintingSettings.Default.SalesOrderLayout = value; }
        }
    }
}
