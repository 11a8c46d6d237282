using System.Data;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Common
{
    /// <summary>Removing entities from their persistence manager's cache.</summary>
    public static class cEntity
    {
        /// <summary>
        /// Drops the entity from its manager: pending changes of a loaded row are undone first, so
        /// nothing of it is saved; a new row simply disappears. Null and null entities are ignored.
        /// </summary>
        public static void RemoveFromManager_base(Entity pEntity)
        {
            if (pEntity == null || pEntity.IsNullEntity || pEntity.RowState == DataRowState.Detached) return;
            if (pEntity.RowState == DataRowState.Modified || pEntity.RowState == DataRowState.Deleted) pEntity.RejectChanges();
            pEntity.RemoveFromManager();
        }

        /// <summary>The same, when a save repair gives a row up; the row is logged first.</summary>
        public static void RemoveFromManager_errorCorrect(Entity pEntity)
        {
            if (pEntity == null) return;
            string key = "";
            try { key = string.Join(",", pEntity.PrimaryKey.Values); } catch { }
            cDebug.log_PersistenceHelper("Save error correction removed " + pEntity.GetType().Name + " from Manager. PK: " + key + ". Error: " + pEntity.RowError);
            RemoveFromManager_base(pEntity);
        }
    }
}
