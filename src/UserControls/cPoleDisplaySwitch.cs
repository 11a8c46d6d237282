/*
 * Sends customer-facing display output to one of two targets, chosen by
 * PrintingSettings.Default.PoleDisplayType: the on-screen display (cPoleDisplayScreen) or the
 * COM-port pole display (cPoleDisplay). Every method reads the setting again on each call instead
 * of caching it. When the setting matches neither constant, the call does nothing. Opening and
 * closing the form, Show_DescAndPrice2 and the receipt discount only act for the screen target.
 */
namespace FrontEnd.UserControls
{
    using Helper_Classes;
    using Model;

    /// <summary>
    /// Summary description for PoleDisplaySwitch.
    /// </summary>
    public class cPoleDisplaySwitch
    {
        /// <summary>
        /// Only the screen target has a form, so for the COM target these calls do nothing.
        /// </summary>
        public static void ShowForm()
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen) cPoleDisplayScreen.ShowForm();
        }
        public static void CloseForm()
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen) cPoleDisplayScreen.CloseForm();
        }

        /// <summary>
        /// Clears whichever target is selected. Any other setting value leaves both untouched.
        /// </summary>
        public static void Clear_Full()
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
                cPoleDisplayScreen.Clear_Full();
            else if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Com)
                cPoleDisplay.Clear_Full();
        }

        /// <summary>
        /// The screen gets ExtPrice, Quantity and the detail itself so it can add or update that
        /// line. The COM device gets only the description and ExtPriceAdj, so the two targets can
        /// show different amounts for the same line.
        /// </summary>
        public static void Show_DescAndPrice(ReceiptDetail aReceiptDetail)
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
                cPoleDisplayScreen.AddUpdateLine(aReceiptDetail.Description, cConvert.ToDecimal(aReceiptDetail.ExtPrice), cConvert.ToDecimal(aReceiptDetail.Quantity), aReceiptDetail);
            else if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Com)                           
                cPoleDisplay.Show_DescAndPrice(aReceiptDetail.Description, cConvert.ToDecimal(aReceiptDetail.ExtPriceAdj));
        }

        /// <summary>
        /// The caller supplies price and quantity instead of reading them from the detail. The COM
        /// device ignores the quantity.
        /// </summary>
        public static void Show_DescAndPrice(ReceiptDetail aReceiptDetail, decimal price, decimal quantity)
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
                cPoleDisplayScreen.AddUpdateLine(aReceiptDetail.Description, price, quantity, aReceiptDetail);
            else if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Com)
                cPoleDisplay.Show_DescAndPrice(aReceiptDetail.Description, price);
        }


        /// <summary>
        /// This behaves like the screen branch of Show_DescAndPrice(ReceiptDetail), but does
        /// nothing for the COM target.
        /// </summary>
        public static void Show_DescAndPrice2(ReceiptDetail aReceiptDetail)
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
                cPoleDisplayScreen.AddUpdateLine(aReceiptDetail.Description, cConvert.ToDecimal(aReceiptDetail.ExtPrice), cConvert.ToDecimal(aReceiptDetail.Quantity), aReceiptDetail);
        }

        /// <summary>
        /// This only acts for the screen target. The discount is shown as a negated line with
        /// quantity one, so a ReceiptDiscAmt of 5 shows as -5 x 1. The tax, adjusted subtotal and
        /// total are then shown after that line.
        /// </summary>
        public static void Show_ReceiptDiscAmt(ReceiptHeader aReceiptHeader)
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
            {
                cPoleDisplayScreen.Show_DescAndPrice("Receipt Discount", decimal.Zero - cConvert.ToDecimal(aReceiptHeader.ReceiptDiscAmt), decimal.One);
                cPoleDisplayScreen.Show_TaxAmt(cConvert.ToDecimal(aReceiptHeader.Tax), cConvert.ToDecimal(aReceiptHeader.SubTotalAdj), cConvert.ToDecimal(aReceiptHeader.Total));
            }
        }

        public static void Show_Total(string descriptionText, decimal price)
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
                cPoleDisplayScreen.Show_Total(descriptionText, price);
            else if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Com)
                cPoleDisplay.Show_Total(descriptionText, price);
        }

        /// <summary>
        /// The COM device receives only the text and price. The quantity and the detail are used
        /// only by the screen.
        /// </summary>
        public static void Show_DescAndPriceVoid(string descritionText, decimal price, decimal quantity, ReceiptDetail aReceiptDetail)
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
                cPoleDisplayScreen.Show_DescAndPriceVoid(descritionText, price, quantity, aReceiptDetail);
            else if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Com)                
                cPoleDisplay.Show_DescAndPriceVoid(descritionText, price);
        }

        /// <summary>
        /// Shows the greeting on whichever target is selected.
        /// </summary>
        public static void Show_Greeting()
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
                cPoleDisplayScreen.Show_Greeting();                        
            else if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Com)                
                cPoleDisplay.Show_Greeting();
        }
    }
}
