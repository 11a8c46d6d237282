namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Till adjustments and other day totals printed in the expenses part of the X-out and Z-out
    /// reports. Every amount starts at zero.
    /// </summary>
    public class cDailySalesStats
    {
        public decimal PaidIn { get; set; }
        public decimal PaidOut { get; set; }
        public decimal CashDrop { get; set; }
        public decimal StoreCredit { get; set; }
        public decimal ArChargeTotal { get; set; }
        public decimal CustomTender { get; set; }
        public decimal UnitsSold { get; set; }
    }
}
