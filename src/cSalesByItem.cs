namespace FrontEnd
{
    /// <summary>
    /// One item's sales in the sales by item, top sellers and department grouping reports; the
    /// reports bind these properties by name. VarExtPrice is what discounts and price changes took
    /// off the original extended price.
    /// </summary>
    public class cSalesByItem
    {
        public long ItemNum { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string DepartmentName { get; set; }
        public string CategoryName { get; set; }
        public string SubCategoryName { get; set; }
        public string VendorName { get; set; }
        public decimal Quantity { get; set; }
        public decimal ExtPrice { get; set; }
        public decimal OrigExtPrice { get; set; }
        public decimal VarExtPrice { get { return OrigExtPrice - ExtPrice; } }
    }
}
