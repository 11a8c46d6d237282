namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// A document line (receipt, sales order or service detail) as the sale coupon logic sees it:
    /// its prices and quantity, or IsNullEntity when the line is missing.
    /// </summary>
    public class cScDocDetail
    {
        public bool IsNullEntity { get; set; }
        public decimal? Price { get; set; }
        public decimal? OrigPrice { get; set; }
        public decimal Quantity { get; set; }
    }
}
