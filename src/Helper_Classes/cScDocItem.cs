namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// An item of a document as the sale coupon logic sees it: its prices and quantity, or
    /// IsNullEntity when the item is missing.
    /// </summary>
    public class cScDocItem
    {
        public bool IsNullEntity { get; set; }
        public decimal? Price { get; set; }
        public decimal? OrigPrice { get; set; }
        public decimal Quantity { get; set; }
    }
}
