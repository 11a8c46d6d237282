/*
 * Sends each card and gift request to one of two implementations, chosen by process bitness:
 * cMercuryPayment in a 32-bit process and cMercuryPayment_64Bit in a 64-bit one. Every method
 * passes its arguments on unchanged and returns whatever cCardResponse the chosen path gives.
 * Callers therefore handle both paths the same way.
 */
using System;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Picks the card service path for this process: the hosted payment dialog can only be loaded
    /// into a 32-bit process, so a 64-bit process sends its requests to the web service instead
    /// (cMercuryPayment_64Bit). Both paths answer with the same cCardResponse.
    /// </summary>
    public static class cMercuryPaymentSwitch
    {
        /// <summary>
        /// Is64BitProcess cannot change while the process runs, so every call in one run takes the
        /// same path.
        /// </summary>
        private static bool UseWebService { get { return Environment.Is64BitProcess; } }

        public static cCardResponse ProcessSale(decimal pAmount)
        {
            // The same amount goes to whichever path is chosen; no conversion or rounding happens
            // here.
            return UseWebService ? cMercuryPayment_64Bit.ProcessSale(pAmount) : cMercuryPayment.ProcessSale(pAmount);
        }

        public static cCardResponse ProcessVoid(ReceiptCharge pCharge, decimal pAmount)
        {
            return UseWebService ? cMercuryPayment_64Bit.ProcessVoid(pCharge, pAmount) : cMercuryPayment.ProcessVoid(pCharge, pAmount);
        }

        public static cCardResponse ProcessReturn(decimal pAmount)
        {
            return UseWebService ? cMercuryPayment_64Bit.ProcessReturn(pAmount) : cMercuryPayment.ProcessReturn(pAmount);
        }

        public static cCardResponse ProcessGiftIssue(decimal pAmount)
        {
            return UseWebService ? cMercuryPayment_64Bit.ProcessGiftIssue(pAmount) : cMercuryPayment.ProcessGiftIssue(pAmount);
        }

        public static cCardResponse ProcessGiftReload(decimal pAmount)
        {
            return UseWebService ? cMercuryPayment_64Bit.ProcessGiftReload(pAmount) : cMercuryPayment.ProcessGiftReload(pAmount);
        }

        public static cCardResponse ProcessGiftBalance()
        {
            return UseWebService ? cMercuryPayment_64Bit.ProcessGiftBalance() : cMercuryPayment.ProcessGiftBalance();
        }

        /// <summary>
        /// The auth code and transaction id are passed through exactly as given, for either path.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, string pAuthCode, string pTransId)
        {
            return UseWebService ? cMercuryPayment_64Bit.ProcessGiftVoidIssue(pAmount, pAuthCode, pTransId) : cMercuryPayment.ProcessGiftVoidIssue(pAmount, pAuthCode, pTransId);
        }

        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, string pAuthCode, string pTransId)
        {
            return UseWebService ? cMercuryPayment_64Bit.ProcessGiftVoidReload(pAmount, pAuthCode, pTransId) : cMercuryPayment.ProcessGiftVoidReload(pAmount, pAuthCode, pTransId);
        }
    }
}
