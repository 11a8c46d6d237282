using System.Collections.Generic;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// One item a customer has bought, summed over the customer's receipts, with the receipts it
    /// appears on as the ReceiptHeaders detail level of the items sold grid.
    /// </summary>
    public class cCustomerItemsSold
    {
        public cCustomerItemsSold()
        {
            ReceiptHeaders = new List<ReceiptHeaderViewModel>();
        }

        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string Department { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public string Vendor { get; set; }
        public decimal Price { get; set; }
        public decimal QuantitySold { get; set; }
        public decimal QuantityReturned { get; set; }
        public decimal ExtPrice { get; set; }

        /// <summary>
        /// Units sold less units returned.
        /// </summary>
        public decimal Quantity { get { return QuantitySold - QuantityReturned; } }

        /// <summary>
        /// ExtPrice per unit of Quantity; 0 when nothing is left sold.
        /// </summary>
        public decimal AvgPrice { get { return Quantity != 0 ? decimal.Round(ExtPrice / Quantity, 2) : 0; } }

        public List<ReceiptHeaderViewModel> ReceiptHeaders { get; set; }
    }
}
