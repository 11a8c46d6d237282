using System;

namespace FrontEnd
{
    /// <summary>
    /// One receipt as listed under a customer: where and when it was rung and its totals.
    /// </summary>
    public class ReceiptHeaderViewModel
    {
        public long Id { get; set; }
        public string StoreName { get; set; }
        public string ReceiptNumFull { get; set; }
        public DateTime? ReceiptDateTime { get; set; }
        public decimal SubTotalAdj { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
    }
}
