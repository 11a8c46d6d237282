namespace FrontEnd.Reports
{
    /// <summary>The commission report with each receipt's row (date, receipt, sales, rate, commission) under its employee.</summary>
    public class XtraCommissionDetailReport : XtraCommissionReport
    {
        public XtraCommissionDetailReport() : base(true) { }
    }
}
