/*
 * Loads TaxGroupItems rows for a tax group into new EntityLists and checks for null entities.
 * getByTaxGroupId queries the shared XtraMainForm2.mPersMgr without a company filter. getList adds
 * cPersistenceHelper.CompanyCodeClause and runs on either the shared manager or a given one.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using IdeaBlade.Persistence.Rdb;

namespace FrontEnd.Helper_Classes
{
    public class cTaxGroupItems
    {
        #region Public Methods

        /// <summary>
        /// Defaults to QueryStrategy.CacheOnly, so only rows already in the manager's cache are
        /// returned.
        /// </summary>
        public static EntityList<TaxGroupItems> getByTaxGroupId(long? taxGroupId)
        {
            return getByTaxGroupId(taxGroupId, QueryStrategy.CacheOnly);
        }

        public static EntityList<TaxGroupItems> getByTaxGroupId(long? taxGroupId, QueryStrategy queryStrategy)
        {
            var lst = new EntityList<TaxGroupItems>();
            var query = new RdbQuery(typeof(TaxGroupItems));
            // The nullable id goes into the clause as given, with no company filter.
            query.AddClause(TaxGroupItemsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, taxGroupId);

            lst.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<TaxGroupItems>(query, queryStrategy));

            return lst;
        }

        public static EntityList<TaxGroupItems> getList(long taxGroupId, QueryStrategy queryStrategy)
        {
            var query = new RdbQuery(typeof(TaxGroupItems));
            // Restricts results to the current company in addition to the tax group id.
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(TaxGroupItemsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, taxGroupId);

            var lst = new EntityList<TaxGroupItems>();
            lst.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<TaxGroupItems>(query, queryStrategy));
            return lst;
        }

        /// <summary>
        /// Same query as the overload above, but run on the caller's persistence manager instead of
        /// the shared one.
        /// </summary>
        public static EntityList<TaxGroupItems> getList(PersistenceManager pPersMgr, long taxGroupId, QueryStrategy queryStrategy)
        {
            var query = new RdbQuery(typeof(TaxGroupItems));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(TaxGroupItemsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, taxGroupId);

            var lst = new EntityList<TaxGroupItems>();
            lst.ReplaceRange(pPersMgr.GetEntities<TaxGroupItems>(query, queryStrategy));
            return lst;
        }

        /// <summary>
        /// Delegates with the group's TaxGroupId.
        /// </summary>
        public static EntityList<TaxGroupItems> getList(PersistenceManager pPersMgr, TaxGroups taxGroup, QueryStrategy queryStrategy)
        {
            return cTaxGroupItems.getList(pPersMgr, taxGroup.TaxGroupId, queryStrategy);
        }

        /// <summary>
        /// Besides null and null entities, also treats an item with no CompanyCode as null.
        /// </summary>
        public static bool isNullEntity(TaxGroupItems pItem)
        {
            if (pItem == null) { return true; }
            if (pItem.IsNullEntity) { return true; }
            if (!pItem.CompanyCode.HasValue) { return true; }
            return false;
        }

        #endregion
    }
}
