using System;
using System.Collections.Generic;

namespace FrontEnd.SalesForms
{
    /// <summary>
    /// Orders pick ticket lines by where the items are kept, ItemLoc1 to ItemLoc6 in turn, so the
    /// picker walks the store once; lines without a location go last. Equal locations fall back
    /// to the item number.
    /// </summary>
    public class cPickTicketDataSort : IComparer<cPickTicketData>
    {
        public int Compare(cPickTicketData x, cPickTicketData y)
        {
            if (x == null || y == null) return x == null ? (y == null ? 0 : 1) : -1;
            string[] a = { x.ItemLoc1, x.ItemLoc2, x.ItemLoc3, x.ItemLoc4, x.ItemLoc5, x.ItemLoc6 };
            string[] b = { y.ItemLoc1, y.ItemLoc2, y.ItemLoc3, y.ItemLoc4, y.ItemLoc5, y.ItemLoc6 };
            for (int i = 0; i < a.Length; i++)
            {
                string l1 = (a[i] ?? "").Trim(), l2 = (b[i] ?? "").Trim();
                if (l1 == l2) continue;
                if (l1 == "") return 1;
                if (l2 == "") return -1;
                return string.Compare(l1, l2, StringComparison.OrdinalIgnoreCase);
            }
            return string.Compare(x.ItemNumber, y.ItemNumber, StringComparison.OrdinalIgnoreCase);
        }
    }
}
