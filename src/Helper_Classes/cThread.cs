using System.Collections.Generic;
using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The second persistence manager a background thread works with (alternative cache save): a
    /// manager of its own on the same data source, kept up to date with the changed entities of the
    /// main manager, so the thread never touches the screen's cache.
    /// </summary>
    public static class cThread
    {
        static PersistenceManager secondaryPM;

        public static PersistenceManager SecondaryPM { get { return secondaryPM; } }

        /// <summary>Creates the second manager on first use and copies the given entities into it.</summary>
        public static void UpdateSecondaryPM(PersistenceManager pPersMgr, IEnumerable<Entity> pEntities)
        {
            UpdateSecondaryPM(ref secondaryPM, pPersMgr, pEntities);
        }

        internal static void UpdateSecondaryPM(ref PersistenceManager pSecondary, PersistenceManager pPersMgr, IEnumerable<Entity> pEntities)
        {
            if (pPersMgr == null) return;
            lock (typeof(cThread))
            {
                if (pSecondary == null) pSecondary = new PersistenceManager(pPersMgr);
                List<Entity> list = new List<Entity>(pEntities ?? new Entity[0]);
                if (list.Count > 0) pSecondary.ImportEntities(list, MergeStrategy.OverwriteChanges);
            }
        }
    }
}
