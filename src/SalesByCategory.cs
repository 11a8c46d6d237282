namespace FrontEnd
{
    /// <summary>
    /// Sales totals of one category for the sales by category report; Quantity and ExtPrice
    /// start at zero and are summed from the receipt details.
    /// </summary>
    public class SalesByCategory
    {
        public string CategoryCode { get; set; }
        public string Description { get; set; }
        public long DepartmentCode { get; set; }
        public decimal Quantity { get; set; }
        public decimal ExtPrice { get; set; }
    }
}
