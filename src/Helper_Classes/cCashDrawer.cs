using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The cash drawer behind the receipt printer: whether a finished receipt takes cash, and
    /// opening the drawer by sending the printer its drawer code (PrintingSettings DrawerCodeP1-P5).
    /// </summary>
    public static partial class cCashDrawer
    {
        public static bool CheckForCash(ReceiptHeader pHeader)
        {
            return pHeader != null && pHeader.ReceiptTenders.Any(t => t.TenderType == cCompanyConstants.Tender_Cash);
        }

        public static bool CheckForCash(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            return CheckForCash(pHeader);
        }

        /// <summary>
        /// The drawer opens for money that goes in or out of it: cash or checks.
        /// </summary>
        public static bool CheckOpenDrawer(ReceiptHeader pHeader)
        {
            return pHeader != null && pHeader.ReceiptTenders.Any(t => t.TenderType == cCompanyConstants.Tender_Cash || t.TenderType == "Check");
        }

        /// <summary>
        /// A no-sale opening needs the open-drawer right (or a manager's override) and is audited;
        /// an opening for a sale is not.
        /// </summary>
        public static void OpenDrawer(PersistenceManager pPersMgr, bool pNoSale)
        {
            if (pNoSale)
            {
                if (!cEmployee.Sec_OpenCashDrawer && !xManagerOverride.ShowForm(pPersMgr, cSecurityRight.Sales_OpenCashDrawer)) return;
                CashDrawerAudit aRec = CashDrawerAudit.Create(pPersMgr, SessionViewModel.Active.LocationId, SessionViewModel.Active.EmployeeId,
                    DateTime.Now, SessionViewModel.Active.CompanyCode);
                // A lost audit record does not keep the drawer shut.
                try { cPersistenceHelper.SaveChanges(pPersMgr, new EntityList<CashDrawerAudit> { aRec }); }
                catch (Exception ex) { cDebug.log_ExMessage(ex, "Cash Drawer Audit"); }
            }
            byte[] aCode = DrawerCode();
            if (aCode.Length > 0) RawPrinterHelper.SendBytesToPrinter(cPrinter.ReceiptPrinterName, aCode);
        }

        /// <summary>
        /// The code parts in order, up to the first empty one; none when part 1 is not set.
        /// </summary>
        public static byte[] DrawerCode()
        {
            PrintingSettings s = PrintingSettings.Default;
            List<byte> aBytes = new List<byte>();
            foreach (string aPart in new[] { s.DrawerCodeP1, s.DrawerCodeP2, s.DrawerCodeP3, s.DrawerCodeP4, s.DrawerCodeP5 })
            {
                int aValue;
                if (string.IsNullOrEmpty(aPart) || !int.TryParse(aPart, out aValue)) break;
                aBytes.Add((byte)aValue);
            }
            return aBytes.ToArray();
        }
    }

    /// <summary>
    /// Sends bytes straight to a printer through the print spooler (winspool), bypassing the
    /// driver; false when the printer or spooler is not there.
    /// </summary>
    public static class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName = "Cash Drawer";
            public string pOutputFile = null;
            public string pDataType = "RAW";
        }

        [DllImport("winspool.Drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, int dwCount)
        {
            if (string.IsNullOrEmpty(szPrinterName)) return false;
            try
            {
                IntPtr hPrinter;
                if (!OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero)) return false;
                bool aSuccess = false;
                int dwWritten;
                if (StartDocPrinter(hPrinter, 1, new DOCINFO()))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        aSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
                return aSuccess;
            }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
        }

        public static bool SendBytesToPrinter(string szPrinterName, byte[] pBytes)
        {
            IntPtr aBuffer = Marshal.AllocCoTaskMem(pBytes.Length);
            try
            {
                Marshal.Copy(pBytes, 0, aBuffer, pBytes.Length);
                return SendBytesToPrinter(szPrinterName, aBuffer, pBytes.Length);
            }
            finally { Marshal.FreeCoTaskMem(aBuffer); }
        }
    }
}
