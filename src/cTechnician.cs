using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace FrontEnd
{
    /// <summary>
    /// Diagnostics for support staff.
    /// </summary>
    public static class cTechnician
    {
        private const uint GR_GDIOBJECTS = 0;

        [DllImport("user32.dll")]
        private static extern uint GetGuiResources(IntPtr hProcess, uint uiFlags);

        /// <summary>
        /// Number of GDI objects this process holds, used to spot handle leaks around dialogs.
        /// Where the system does not report it (no user32, as under Mono on Linux) the count is 0.
        /// </summary>
        public static int GetGuiResourcesGdiCount()
        {
            try
            {
                using (Process p = Process.GetCurrentProcess())
                    return (int)GetGuiResources(p.Handle, GR_GDIOBJECTS);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return 0;
            }
        }
    }
}
