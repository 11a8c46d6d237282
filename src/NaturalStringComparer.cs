/*
 * Orders strings by passing each pair to StrCmpLogicalW and returning its result unchanged.
 */
using System.Collections.Generic;

namespace FrontEnd
{
    public sealed class NaturalStringComparer : IComparer<string>
    {
        public int Compare(string a, string b)
        {
            return SafeNativeMethods.StrCmpLogicalW(a, b);
        }
    }
}
