namespace FrontEnd
{
    /// <summary>
    /// Sales totals of one department for the sales by department report; Quantity and ExtPrice
    /// start at zero and are summed from the category totals or the receipt details.
    /// </summary>
    public class SalesByDepartment
    {
        public long DepartmentCode { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal ExtPrice { get; set; }
    }
}
