/*
 * Prints gift card slips: a balance slip, and a transaction slip built from either of two card
 * response types. Each method builds the report, passes its inputs to SetupDataSources, and adds
 * the configured horizontal adjustment to both the page width and the left margin. It then prints
 * to the receipt printer, or shows a preview when the printer name is empty.
 */
using Model;
using FrontEnd.Reports;


namespace FrontEnd.Helper_Classes
{
    public class cGiftCard
    {
        public static void GenerateBalanceChit(InvGroup pGroup, string aBalance, string cardNumber, string titleText, string balanceText)
        {
            XtraGCBalance BalanceChit = new XtraGCBalance();
            BalanceChit.SetupDataSources(aBalance, cardNumber, titleText, balanceText, pGroup);
            // Page width and left margin grow by the same amount, so the content moves sideways
            // while the printable width is unchanged.
            BalanceChit.PageWidth = BalanceChit.PageWidth + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            BalanceChit.Margins.Left = BalanceChit.Margins.Left + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            if (cPrinter.ReceiptPrinterName != "")
                BalanceChit.Print(cPrinter.ReceiptPrinterName);
            else
                BalanceChit.ShowPreview();
        }

        public static void PrintGiftCardChit(cCardResponse aGiftReply, string titleText, InvGroup pInvGroup, bool isGift)
        {
            XtraGC_Chit GCChit = new XtraGC_Chit();
            GCChit.SetupDataSources(aGiftReply, titleText, pInvGroup, isGift);
            GCChit.PageWidth = GCChit.PageWidth + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            GCChit.Margins.Left = GCChit.Margins.Left + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            if (cPrinter.ReceiptPrinterName != "")
            {
                // The transaction slips catch any print failure and show a preview instead; the
                // balance slip has no such catch, so its print errors reach the caller.
                try
                {
                    GCChit.Print(cPrinter.ReceiptPrinterName);
                }
                catch
                {
                    GCChit.ShowPreview();
                }
            }
            else
                GCChit.ShowPreview();
        }

        /// <summary>
        /// Same steps as the overload above, for the other response type; a layout change must be
        /// made in both.
        /// </summary>
        public static void PrintGiftCardChit(cValutecResponse aGiftReply, string titleText, InvGroup pInvGroup, bool isGift)
        {
            XtraGC_Chit GCChit = new XtraGC_Chit();
            GCChit.SetupDataSources(aGiftReply, titleText, pInvGroup, isGift);
            GCChit.PageWidth = GCChit.PageWidth + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            GCChit.Margins.Left = GCChit.Margins.Left + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            if (cPrinter.ReceiptPrinterName != "")
            {
                try
                {
                    GCChit.Print(cPrinter.ReceiptPrinterName);
                }
                catch
                {
                    GCChit.ShowPreview();
                }
            }
            else
                GCChit.ShowPreview();
        }
    }
}
