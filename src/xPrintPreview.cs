using DevExpress.XtraReports.UI;

namespace FrontEnd
{
    /// <summary>The modal print preview of a report, with its print and export commands.</summary>
    public static class xPrintPreview
    {
        public static void ShowPrintPreviewDialog(XtraReport pReport)
        {
            using (ReportPrintTool aTool = new ReportPrintTool(pReport)) aTool.ShowRibbonPreviewDialog();
        }
    }
}
