using System;

namespace FrontEnd
{
    /// <summary>
    /// One line of the inventory on hand report. Sorting a list orders it by Sku, then by
    /// Description, ignoring case.
    /// </summary>
    public class InventoryOnHandData : IComparable<InventoryOnHandData>
    {
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public decimal LocationOHQty { get; set; }

        public int CompareTo(InventoryOnHandData other)
        {
            if (other == null) return 1;
            int rtn = string.Compare(Sku, other.Sku, StringComparison.OrdinalIgnoreCase);
            return rtn != 0 ? rtn : string.Compare(Description, other.Description, StringComparison.OrdinalIgnoreCase);
        }
    }
}
