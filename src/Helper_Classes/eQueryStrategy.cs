using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    /// <summary>The query strategies the code picks by connection state.</summary>
    public static class eQueryStrategy
    {
        /// <summary>Reads the data source and falls back to the cache when it cannot be reached.</summary>
        public static QueryStrategy DataSourceThenCache
        {
            get { return new QueryStrategy(FetchStrategy.DataSourceThenCache, MergeStrategy.PreserveChanges); }
        }

        /// <summary>Normal while the manager is connected, CacheOnly while it is offline.</summary>
        public static QueryStrategy GetQueryStrategy(PersistenceManager pPersMgr)
        {
            return pPersMgr != null && pPersMgr.IsConnected ? QueryStrategy.Normal : QueryStrategy.CacheOnly;
        }

        public static QueryStrategy GetQueryStrategy()
        {
            return GetQueryStrategy(XtraMainForm2.mPersMgr);
        }
    }
}
