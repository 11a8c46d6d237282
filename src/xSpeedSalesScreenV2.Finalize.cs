using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2
    {
        /// <summary>
        /// Before tendering, card slips get the receipt's store lines and card transactions carry
        /// the receipt number as their invoice number.
        /// </summary>
        private void EPSHeader()
        {
            mEPSHeaderInfo = xTenderScreen.EPSHeaderInfo(mPersMgr, bHeader);
            cMercurySettings.InvoiceNumber = bHeader.ReceiptNum;
        }

        private void FinalizeDefectiveReceipt() { FinalizeNoTenderReceipt("Defective"); }

        private void FinalizeLostSaleReceipt() { FinalizeNoTenderReceipt("Lost Sale"); }

        /// <summary>
        /// Defective and lost-sale receipts take no payment: once completed, the next number is
        /// taken and a new receipt begins.
        /// </summary>
        private void FinalizeNoTenderReceipt(string pKind)
        {
            if (cFinalizeReceipt.NoTender(mPersMgr, bHeader, mReceiptDetail.Count, pKind, UpdateInventory2, SaveAllChanges))
                CompleteAndStartNewReceipt();
        }
    }
}
