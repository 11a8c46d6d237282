using System;
using System.IO.Ports;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd.UserControls
{
    /// <summary>
    /// Customer pole display on a serial port: two lines of 20 characters. Each call clears the
    /// display and writes both lines. The port and speed come from PrintingSettings
    /// (PoleDisplayCommPort, PoleDisplayBaudRate); when the port cannot be opened the text is
    /// dropped, so a missing display never stops a sale.
    /// </summary>
    public static class cPoleDisplay
    {
        public const int LineWidth = 20;
        private const char ClearScreen = (char)0x0C;

        public static void Clear_Full()
        {
            Write(ClearScreen.ToString());
        }

        public static void Show_Greeting()
        {
            Show("WELCOME", cCompanyInfo.CompanyName);
        }

        public static void Show_DescAndPrice(string pDescription, decimal pPrice)
        {
            Show(pDescription, Money(pPrice));
        }

        public static void Show_DescAndPriceVoid(string pDescription, decimal pPrice)
        {
            Show("VOID " + pDescription, Money(-Math.Abs(pPrice)));
        }

        public static void Show_Total(string pDescription, decimal pPrice)
        {
            Show(pDescription, Money(pPrice));
        }

        /// <summary>
        /// The two display lines: the text cut or padded to the width on the left, the amount
        /// aligned to the right. For example "Coffee" and "$2.50" give "Coffee" plus 14 spaces,
        /// then 15 spaces and "$2.50".
        /// </summary>
        public static string FormatLines(string pLine1, string pLine2)
        {
            return Fit(pLine1).PadRight(LineWidth) + Fit(pLine2).PadLeft(LineWidth);
        }

        private static string Fit(string pText)
        {
            string text = (pText ?? "").Trim();
            return text.Length > LineWidth ? text.Substring(0, LineWidth) : text;
        }

        /// <summary>An amount with the currency symbol and two decimals, the sign in front.</summary>
        internal static string Money(decimal pAmount)
        {
            return (pAmount < 0 ? "-" : "") + cCompanyInfo.CurrencySymbol + Math.Abs(pAmount).ToString("0.00");
        }

        private static void Show(string pLine1, string pLine2)
        {
            Write(ClearScreen + FormatLines(pLine1, pLine2));
        }

        private static void Write(string pText)
        {
            try
            {
                using (SerialPort port = new SerialPort(PrintingSettings.Default.PoleDisplayCommPort, PrintingSettings.Default.PoleDisplayBaudRate))
                {
                    port.WriteTimeout = 500;
                    port.Open();
                    port.Write(pText);
                }
            }
            catch { }
        }
    }
}
