namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Count and total of the receipts voided in the reported period.
    /// </summary>
    public class cDailyVoidStats
    {
        public int VoidCount { get; set; }
        public decimal Total { get; set; }
    }
}
