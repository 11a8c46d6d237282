using System.Collections.Generic;
using System.Threading;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Writes receipt journals on a background thread, from a second persistence manager that holds
    /// copies of the receipt's entities, so the sales screen does not wait for the journal file.
    /// </summary>
    public static class cThreadJournal
    {
        static PersistenceManager secondaryPM;

        public static void UpdateSecondaryPM(PersistenceManager pPersMgr, IEnumerable<Entity> pEntities)
        {
            cThread.UpdateSecondaryPM(ref secondaryPM, pPersMgr, pEntities);
        }

        /// <summary>
        /// Queues the journal of the receipt: written from the second manager's copy when it has one,
        /// else from pPersMgr.
        /// </summary>
        public static void ReceiptToJournal(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            if (pHeader == null) return;
            PersistenceManager pm = secondaryPM ?? pPersMgr;
            long id = pHeader.Id;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    ReceiptHeader header = pHeader;
                    if (pm != pPersMgr)
                    {
                        ReceiptHeader copy = cPersistenceHelper.GetReceiptHeader_byId(pm, id, QueryStrategy.CacheOnly);
                        if (copy != null) header = copy;
                    }
                    cPersistenceHelper.WriteToJournal(pm, header);
                }
                catch (System.Exception ex) { cDebug.log_ExMessage(ex, "cThreadJournal.ReceiptToJournal"); }
            });
        }
    }
}
