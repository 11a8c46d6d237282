using System;
using System.Collections.Generic;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Temporary-id handling of the persistence manager. New rows get temporary (negative) ids; the
    /// manager swaps them for permanent ones on save, or at once through ForceIdFixup, carrying the
    /// new key into the children that refer to it.
    /// </summary>
    public static class cPersMgr
    {
        /// <summary>True when the entity is new and its single numeric key is below zero.</summary>
        public static bool HasTempId(Entity pEntity)
        {
            if (pEntity == null || pEntity.RowState != DataRowState.Added) return false;
            DataColumn[] key = pEntity.Table.PrimaryKey;
            if (key.Length != 1 || pEntity[key[0]] == DBNull.Value) return false;
            object value = pEntity[key[0]];
            return (value is long || value is int) && Convert.ToInt64(value) < 0;
        }

        public static List<Entity> GetTempIdEntities(PersistenceManager pPersMgr)
        {
            List<Entity> result = new List<Entity>();
            foreach (Entity e in pPersMgr.GetEntities(DataRowState.Added)) if (HasTempId(e)) result.Add(e);
            return result;
        }

        /// <summary>Gives every new row of the main manager its permanent id now.</summary>
        public static void ForceIdFixup()
        {
            XtraMainForm2.mPersMgr.ForceIdFixup();
        }

        public static void FixTempIds(string pSource)
        {
            FixTempIds(XtraMainForm2.mPersMgr, pSource);
        }

        /// <summary>
        /// Replaces the temporary ids of the manager's new rows by permanent ones, unless the
        /// DisableFixupTempId test setting is on; pSource names the caller in the trace.
        /// </summary>
        public static void FixTempIds(PersistenceManager pPersMgr, string pSource)
        {
            if (pPersMgr == null || TestSettings.Default.DisableFixupTempId) return;
            int count = GetTempIdEntities(pPersMgr).Count;
            TraceFns.WriteLineIf(DebugSettings.Default.FixTempIds, string.Format("FixTempIds ({0}). Temp Id Count: {1}, Expected: {2}", pSource, count, DebugSettings.Default.ExpectedTempIdCount));
            if (count > 0) pPersMgr.ForceIdFixup();
        }

        /// <summary>
        /// Makes sure the receipt, its details, tenders and staff carry permanent ids before it is
        /// handed on (journal, second manager): if any still has a temporary id, the ids are fixed.
        /// </summary>
        public static void FixNegativeIds(PersistenceManager pPersMgr, ReceiptHeader pHeader, string pSource)
        {
            if (pPersMgr == null || pHeader == null) return;
            List<Entity> receipt = new List<Entity>();
            receipt.Add(pHeader);
            receipt.AddRange(pHeader.ReceiptDetails);
            receipt.AddRange(pHeader.ReceiptTenders);
            receipt.AddRange(pHeader.ReceiptStaffs);
            int count = receipt.FindAll(HasTempId).Count;
            if (count == 0) return;
            cDebug.log_PersistenceHelper(string.Format("FixNegativeIds ({0}). Receipt {1} has {2} temporary id(s).", pSource, pHeader.ReceiptNumFull, count));
            pPersMgr.ForceIdFixup();
        }
    }
}
