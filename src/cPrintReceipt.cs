using System.IO;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    /// <summary>
    /// Prints a finished sale's receipt and finds what goes with an e-mailed one.
    /// </summary>
    public static class cPrintReceipt
    {
        /// <summary>
        /// Sends the receipt, its lines, tenders and card charges to the receipt printer on a
        /// background thread (cThreadPrint), so the till is free at once. pAutomatic marks the
        /// print made when a sale is finished, which happens only while PrintingSettings
        /// AutoPrintReceipt is on. pUnsaved is set when the receipt is printed before, or without,
        /// a successful save; the print is the same, because the thread prints from its own copy of
        /// the receipt taken here.
        /// </summary>
        public static void PrintReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader, bool pAutomatic, bool pUnsaved = false)
        {
            if (pHeader == null || (pAutomatic && !PrintingSettings.Default.AutoPrintReceipt))
                return;
            EntityList<Entity> entities = new EntityList<Entity>();
            entities.Add(pHeader);
            entities.AddRange(pHeader.ReceiptDetails);
            foreach (ReceiptTender tender in pHeader.ReceiptTenders)
            {
                entities.Add(tender);
                entities.AddRange(tender.ReceiptCharges);
            }
            cThreadPrint.Print40colThread(pPersMgr, pHeader, entities);
        }

        /// <summary>
        /// The file sent along with e-mailed receipts: the first file named ReceiptAttachment (any
        /// extension) in the data folder, or "" when there is none.
        /// </summary>
        public static string getAttachFileName()
        {
            try
            {
                return Directory.GetFiles(cFolder.DataFolder, "ReceiptAttachment.*").OrderBy(f => f).FirstOrDefault() ?? "";
            }
            catch { return ""; }
        }
    }
}
