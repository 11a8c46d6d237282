using IdeaBlade.Persistence;
using FrontEnd.Settings;

namespace FrontEnd.Helper_Classes
{
    public static class cModelHelper
    {
        /// <summary>Rows per page of the paged start-up loads.</summary>
        public static int PagedQueryPageSize { get { return TestSettings.Default.InvPagedQuerySize; } }

        /// <summary>Rows per page of the paged background (async) loads.</summary>
        public static int asyncPageSize { get { return TestSettings.Default.AsyncUsePagedQueriesPageSize; } }

        /// <summary>True for null and for the manager's null entity (what a query returns when nothing matched).</summary>
        public static bool isNullEntity(Entity pEntity)
        {
            return pEntity == null || pEntity.IsNullEntity;
        }
    }
}
