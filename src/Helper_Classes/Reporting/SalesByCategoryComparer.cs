using System;
using System.Collections.Generic;

namespace FrontEnd.Helper_Classes.Reporting
{
    /// <summary>
    /// Orders categories by sales, highest ExtPrice first; equal sales fall back to the
    /// description in alphabetical order. Null entries go last.
    /// </summary>
    public class SalesByCategoryComparer : IComparer<SalesByCategory>
    {
        public int Compare(SalesByCategory x, SalesByCategory y)
        {
            if (x == null || y == null) return x == null ? (y == null ? 0 : 1) : -1;
            int rtn = y.ExtPrice.CompareTo(x.ExtPrice);
            return rtn != 0 ? rtn : string.Compare(x.Description, y.Description, StringComparison.OrdinalIgnoreCase);
        }
    }
}
