/*
 * Imports the Windows shell's StrCmpLogicalW, which compares strings treating runs of digits as
 * numbers.
 */
using System.Runtime.InteropServices;

namespace FrontEnd;

internal static class SafeNativeMethods
{
	[DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
	public static extern int StrCmpLogicalW(string psz1, string psz2);
}
