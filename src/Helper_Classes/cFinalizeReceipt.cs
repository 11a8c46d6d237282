using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Completes a receipt that takes no payment (defective, demo, lost sale) for either sales
    /// screen.
    /// </summary>
    public static class cFinalizeReceipt
    {
        /// <summary>
        /// Once confirmed, the receipt is completed like a sale: stock moved by pUpdateInventory
        /// (defective and demo stock; a lost sale only records what was asked for), journaled,
        /// saved by pSave and printed. False when there is nothing to complete or the clerk declines.
        /// </summary>
        public static bool NoTender(PersistenceManager pPersMgr, ReceiptHeader pHeader, int pLines, string pKind, Action pUpdateInventory, Action pSave)
        {
            if (pLines == 0)
            {
                xMessageBox.Show("There are no items on this " + pKind + " receipt.");
                return false;
            }
            if (xMessageBox.Show("Complete this " + pKind + " receipt?", "Continue", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;

            cPersMgr.FixTempIds(pPersMgr, "Finalize " + pKind);
            pHeader.ReceiptDateTime = DateTime.Now;
            pHeader.TenderAmount = 0M;
            pHeader.ChangeDue = 0M;
            if (!cReceiptHeader.isType_LostSale(pHeader)) pUpdateInventory();
            cReceiptHeader.WriteReceiptToJournal(pPersMgr, pHeader);
            pSave();
            cPrintReceipt.PrintReceipt(pPersMgr, pHeader, true);
            cPersistenceHelper.BeginCheckpoint(pPersMgr);
            return true;
        }
    }
}
