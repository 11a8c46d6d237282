using System;
using System.Collections.Generic;

namespace FrontEnd.Helper_Classes.TempItems
{
    /// <summary>
    /// Orders receipt employees by UserName, ignoring case, the same order the entity list of
    /// receipt employees is given. Null entries and null names go first.
    /// </summary>
    public class receiptEmpComparer : IComparer<cReceiptEmp>
    {
        public int Compare(cReceiptEmp x, cReceiptEmp y)
        {
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            return string.Compare(x.UserName, y.UserName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
