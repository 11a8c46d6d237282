using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class xSalesScreenV2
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

        private void FinalizeDemoReceipt() { FinalizeNoTenderReceipt("Demo"); }

        private void FinalizeLostSaleReceipt() { FinalizeNoTenderReceipt("Lost Sale"); }

        /// <summary>
        /// Defective, demo and lost-sale receipts take no payment: once completed and numbered, a
        /// new receipt begins.
        /// </summary>
        private void FinalizeNoTenderReceipt(string pKind)
        {
            if (!cFinalizeReceipt.NoTender(mPersMgr, bHeader, mReceiptDetail.Count, pKind, UpdateInventory, () => { UpdateWkstNextReceiptNum(); SaveAllChanges(); }))
                return;
            CreateNewReceipt();
            IsItemListVisible();
            UserControls.cPoleDisplaySwitch.Clear_Full();
            UserControls.cPoleDisplaySwitch.Show_Greeting();
        }
    }
}
