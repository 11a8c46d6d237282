namespace FrontEnd.Helper_Classes.InvClasses
{
    /// <summary>
    /// One row of the item search list, filled column by column from the search query.
    /// StorePriceTemp is null when the store group has no price of its own.
    /// </summary>
    public class cInvSearchItem
    {
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Attribute2 { get; set; }
        public string DepartmentName { get; set; }
        public string VendorName { get; set; }
        public string NotesInternal { get; set; }
        public decimal Price { get; set; }
        public decimal? StorePriceTemp { get; set; }
        public decimal MinPrice { get; set; }
        public decimal AvgCost { get; set; }
        public decimal Cost { get; set; }
        public bool EnforceSN { get; set; }
        public bool IsARPayment { get; set; }
    }
}
