using System;

namespace FrontEnd.Helper_Classes.TempItems
{
    /// <summary>
    /// One vendor record of an item joined with the item and vendor names, as read by the
    /// case-only vendor query.
    /// </summary>
    public class cInvVendInfo
    {
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string VendorName { get; set; }
        public string VendorItemName { get; set; }
        public decimal VendorCost { get; set; }
        public bool byCaseOnly { get; set; }
        public int CaseQty { get; set; }
        public DateTime ModifyDate { get; set; }
    }
}
