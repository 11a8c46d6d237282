using System;
using IdeaBlade.Persistence.Rdb;

namespace FrontEnd.Helper_Classes
{
    public static class cRdbQuery
    {
        /// <summary>
        /// A new query for a background load: query inversion is suppressed, so rows already in the
        /// cache do not stand in for the newer rows the load asks the data source for.
        /// </summary>
        public static RdbQuery CreateNew(Type pEntityType)
        {
            RdbQuery query = new RdbQuery(pEntityType);
            query.SuppressQueryInversion = true;
            return query;
        }
    }
}
