/*
 * Returns service items for the session's company from the cache after first pulling any items
 * changed on the server since the newest cached modify date. getActive, getAll and
 * getSingle_ServiceNum each run that refresh and then query only the cache, so their results
 * reflect the server as of that call unless the company is offline. isNullEntity decides whether a
 * fetched item counts as absent.
 */
using System;
using System.ComponentModel;
using Model;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    public class cServiceItem
    {
        #region "Service Item"
        public static EntityList<ServiceItem> getActive()
        {
            EntityList<ServiceItem> serviceItem = new EntityList<ServiceItem>();
            // Pulls recently modified items into the cache; the cache-only query below depends on
            // this having run.
            getModifyDateGreaterThan();

            RdbQuery query = new RdbQuery(typeof(ServiceItem));
            // The company comes from the active session's employee, matched by column name, rather
            // than from the shared company-code clause used elsewhere.
            query.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);
            query.AddClause(ServiceItem.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(ServiceItem.InactiveEntityColumn, EntityQueryOp.EQ, null);
            // The Or joins the two Inactive clauses so items flagged false or left null both count
            // as active.
            query.AddOperator(EntityBooleanOp.Or);

            serviceItem.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<ServiceItem>(query, QueryStrategy.CacheOnly));

            return serviceItem;
        }

        public static EntityList<ServiceItem> getAll()
        {
            EntityList<ServiceItem> serviceItem = new EntityList<ServiceItem>();
            getModifyDateGreaterThan();

            RdbQuery query = new RdbQuery(typeof(ServiceItem));
            query.AddClause("CompanyCode", EntityQueryOp.EQ, SessionViewModel.Active.Employee.CompanyCode);

            serviceItem.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<ServiceItem>(query, QueryStrategy.CacheOnly));

            return serviceItem;
        }

        #region "  Get ServiceItem "
        /// <summary>
        /// Returns the active item with this service number, or null when none is cached or the
        /// match fails isNullEntity.
        /// </summary>
        public static ServiceItem getSingle_ServiceNum(string serviceNum)
        {
            getModifyDateGreaterThan();
            RdbQuery query = new RdbQuery(typeof(ServiceItem));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(ServiceItem.ServiceNumEntityColumn, EntityQueryOp.EQ, serviceNum);
            query.AddClause(ServiceItem.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(ServiceItem.InactiveEntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            ServiceItem serviceItem = XtraMainForm2.mPersMgr.GetEntity<ServiceItem>(query, QueryStrategy.CacheOnly);
            if (isNullEntity(serviceItem))
                return null;
            return serviceItem;
        }
        #endregion

        #region "   Update Methods   "
        /// <summary>
        /// Mirrors the header refresh: offline gives an empty list; otherwise the newest cached
        /// modify date, or the fixed fallback, sets where the server fetch starts.
        /// </summary>
        public static EntityList<ServiceItem> getModifyDateGreaterThan()
        {
            if (cCompany.IsOffline())
                return new EntityList<ServiceItem>();

            RdbQuery query = new RdbQuery(typeof(ServiceItem));
            query.AddOrderBy(ServiceItem.ModifyDateEntityColumn, ListSortDirection.Descending);
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query)
            {
                PageSize = 1,
                PagesShouldOverlap = false
            };

            ServiceItem serviceItem = XtraMainForm2.mPersMgr.GetEntity<ServiceItem>(pagedQuery, QueryStrategy.CacheOnly);
            DateTime startDate = new DateTime(2019, 1, 1);

            if (!isNullEntity(serviceItem))
                if (serviceItem.ModifyDate != null)
                    startDate = (DateTime)serviceItem.ModifyDate;

            return getModifyDateGreaterThan(startDate);
        }

        /// <summary>
        /// Fetches items changed after modifyDate minus twelve hours, data source first, with
        /// server values overwriting local changes and refreshing the cache.
        /// </summary>
        public static EntityList<ServiceItem> getModifyDateGreaterThan(DateTime? modifyDate)
        {
            EntityList<ServiceItem> serviceItems = new EntityList<ServiceItem>();

            RdbQuery query = new RdbQuery(typeof(ServiceItem));
            query.AddClause(ServiceItem.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceItem.ModifyDateEntityColumn, EntityQueryOp.GT, cConvert.ToDateTime(modifyDate).AddHours(-12));
            serviceItems.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<ServiceItem>(query, new QueryStrategy(FetchStrategy.DataSourceThenCache, MergeStrategy.OverwriteChanges)));

            return serviceItems;
        }

        /// <summary>
        /// Same absent test as for headers: null, deleted, detached, null entity, or missing
        /// company code.
        /// </summary>
        public static bool isNullEntity(ServiceItem item)
        {
            if (item == null)
                return true;

            if (item.RowState == System.Data.DataRowState.Deleted)
                return true;

            if (item.RowState == System.Data.DataRowState.Detached)
                return true;

            if (item.IsNullEntity)
                return true;

            if (item.CompanyCode == null)
                return true;

            return false;
        }
        #endregion
        #endregion
    }
}
