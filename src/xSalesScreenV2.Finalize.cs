using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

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

        /// <summary>
        /// The rest of a paid sale's finish on the default path: once the receipt is saved and the
        /// change window is closed (or none was shown), a new receipt begins and the controls come
        /// back. Called when the change window closes and on each timer tick; it finishes once.
        /// </summary>
        private void FinishSavedReceipt()
        {
            if (!TempSettings.Default.finalizingReceiptSaved || !TempSettings.Default.xChangeDueClosed) return;
            TempSettings.Default.finalizingReceiptSaved = false;
            colReturnTypeColumn.Visible = false;
            colIsGiftItem.Visible = false;
            cSaveWait.Close(mStart6);
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            TempSettings.Default.isReturnReceipt = false;
            CreateNewReceipt();
            if (TerminalSettings.Default.LogoutAfterEachSale) CloseForm();
            IsItemListVisible();
            mReturnReceiptLabel.Visible = false;
            panelReturnReceipt.Visible = false;
            UserControls.cPoleDisplaySwitch.Clear_Full();
            UserControls.cPoleDisplaySwitch.Show_Greeting();
        }
    }
}
