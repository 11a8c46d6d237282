/*
 * Builds IdeaBlade queries for service headers and runs them through a persistence manager,
 * returning entity lists or a single header. Most fetchers first call getModifyDateGreaterThan,
 * which finds the newest modify date already in the cache and pulls every header changed since
 * then from the server, merging it over local changes; later cache-only queries then see that
 * fresh data. The queries share the company-code clause from cPersistenceHelper and usually span
 * details, tenders and work so related rows come with the headers. isNullEntity is the shared test
 * for a header that should count as absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Model;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using IdeaBlade.Util;

namespace FrontEnd
{
    public class cServiceHeader
    {
        #region "GetServiceHeader"
        /// <summary>
        /// Reads only the cache, so it returns completed headers for the given locations and
        /// complete-date range only if an earlier fetch already loaded them; it does not refresh
        /// from the server first.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader(PersistenceManager pPersMgr, List<string> pLocIds, DateTime? pStart, DateTime? pEnd)
        {
            RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(ServiceHeader.LocationIdEntityColumn, EntityQueryOp.In, pLocIds);
            aQuery.AddClause(ServiceHeader.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            aQuery.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
            // Spans bring the header's detail, tender and work rows along with the headers so
            // callers can walk those relations without further queries.
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            return pPersMgr.GetEntities<ServiceHeader>(aQuery, QueryStrategy.CacheOnly);
        }


        //---Good for getting All Service Hedear WO they , dates and Location
        //                  queryStrategy: (QueryStrategy.DataSourceThenCache)
        //                                  (QueryStrategy.CacheThenDataSource)
        //                                  (QueryStrategy.CacheOnly)
        //                                  (QueryStrategy.DataSourceOnly)
        public static EntityList<ServiceHeader> GetServiceHeader(List<string> pLocIds, DateTime? pStart, DateTime? pEnd,
                                                                 int pageSize, QueryStrategy queryStrategy)
        {
            // Refreshes recently changed headers from the server into the shared cache before
            // querying; the list it returns is not used here.
            cServiceHeader.getModifyDateGreaterThan();

            EntityList<ServiceHeader> entityList = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(ServiceHeader.LocationIdEntityColumn, EntityQueryOp.In, pLocIds);
            query.AddClause(ServiceHeader.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            // Non-overlapping pages put each row in one page only, so concatenating the pages
            // gives no duplicates; for example 250 matches with a page size of 100 take three
            // fetches.
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query)
            {
                PageSize = pageSize,
                PagesShouldOverlap = false
            };

            // The first page is fetched before the loop and NextPage is called before each later
            // fetch, so the loop stops once the page just read is the last.
            entityList.AddRange(XtraMainForm2.mPersMgr.GetEntities<ServiceHeader>(pagedQuery, queryStrategy));
                            
            while (!pagedQuery.IsLastPage)
            {
                pagedQuery.NextPage();
                entityList.AddRange(XtraMainForm2.mPersMgr.GetEntities<ServiceHeader>(pagedQuery, queryStrategy));
            }

            return entityList;
        }


        //--Simular as above but no need for pagesize
        public static EntityList<ServiceHeader> GetServiceHeader(List<string> pLocIds, DateTime? pStart, DateTime? pEnd,
                                                                 QueryStrategy queryStrategy)
        {
            // Same refresh as the paged overload, then one unpaged fetch on the shared persistence
            // manager with the caller's strategy.
            cServiceHeader.getModifyDateGreaterThan();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(ServiceHeader.LocationIdEntityColumn, EntityQueryOp.In, pLocIds);
            query.AddClause(ServiceHeader.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, true);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            return XtraMainForm2.mPersMgr.GetEntities<ServiceHeader>(query, queryStrategy);
        }        

        /// <summary>
        /// Unlike the date fetchers this does not refresh modified rows first, and it also filters
        /// by the inventory-group clause and spans the service object, customer and employee.
        /// </summary>
        public static EntityList<ServiceHeader> GetServiceHeader_AllOpen(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(cPersistenceHelper.InvGroupIdClause);

            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            aQuery.AddSpan(EntityRelations.ServiceObject_ServiceHeader);
            aQuery.AddSpan(EntityRelations.Customer_ServiceHeader);
            aQuery.AddSpan(EntityRelations.Employee_ServiceHeader);

            // The Or combines these two IsComplete clauses, so headers whose flag is false or has
            // no value both count as open.
            aQuery.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
            aQuery.AddClause(ServiceHeader.IsCompleteEntityColumn, EntityQueryOp.EQ, null);
            aQuery.AddOperator(EntityBooleanOp.Or);

            return pPersMgr.GetEntities<ServiceHeader>(aQuery, queryStrategy);
        }

        public static EntityList<ServiceHeader> GetServiceHeader_ByStartDate(PersistenceManager pPersMgr, DateTime? pStart, DateTime? pEnd,
                                                                            QueryStrategy pStrategy)
        {
            // Filters on start date rather than complete date and does not require the header to
            // be complete, so open and closed headers in the range both match.
            cServiceHeader.getModifyDateGreaterThan();

            RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(cPersistenceHelper.InvGroupIdClause);
            aQuery.AddClause(ServiceHeader.StartDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

            return pPersMgr.GetEntities<ServiceHeader>(aQuery, pStrategy);
        }

        public static EntityList<ServiceHeader> GetServiceHeader_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Matches ids below zero, ordered ascending so the most negative comes first, e.g. -5,
            // -3, -1.
            query.AddClause(ServiceHeader.IdEntityColumn, EntityQueryOp.LT, 0);
            query.AddOrderBy(ServiceHeader.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Returns null instead of throwing: a missing row, a row whose CompanyCode is null, or any
        /// exception during the query all give null.
        /// </summary>
        public static ServiceHeader GetServiceHeader_ById(PersistenceManager pPersMgr, long? pId, QueryStrategy queryStrategy)
        {
            ServiceHeader aServiceHeader = null;
            try
            {
                RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));

                aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                aQuery.AddClause(ServiceHeader.IdEntityColumn, EntityQueryOp.EQ, pId);
                aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
                aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
                aQuery.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
                aQuery.AddSpan(EntityRelations.ServiceObject_ServiceHeader);
                aQuery.AddSpan(EntityRelations.Customer_ServiceHeader);
                aQuery.AddSpan(EntityRelations.Employee_ServiceHeader);

                ServiceHeader aServiceHeaderRow = pPersMgr.GetEntity<ServiceHeader>(aQuery, queryStrategy);

                if (aServiceHeaderRow != null)
                {
                    // A header without a company code is treated as not found, as in the last
                    // check of isNullEntity.
                    if (aServiceHeaderRow.CompanyCode != null)
                    {
                        aServiceHeader = aServiceHeaderRow;
                    }
                }
            }
            catch
            {
                aServiceHeader = null;
            }

            return aServiceHeader;
        }

        /// <summary>
        /// Finds the newest modify date already cached and fetches every header changed after it
        /// from the server; when offline it returns an empty list without touching the server.
        /// </summary>
        public static EntityList<ServiceHeader> getModifyDateGreaterThan()
        {
            if (cCompany.IsOffline())
                return new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddOrderBy(ServiceHeader.ModifyDateEntityColumn, ListSortDirection.Descending);
            // A one-row page ordered by modify date descending picks the most recently modified
            // cached header.
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query)
            {
                PageSize = 1,
                PagesShouldOverlap = false
            };

            ServiceHeader serviceHeader = XtraMainForm2.mPersMgr.GetEntity<ServiceHeader>(pagedQuery, QueryStrategy.CacheOnly);
            // Fallback start used when the cache holds no usable header or its modify date is
            // null.
            DateTime startDate = new DateTime(2019, 1, 1);

            if (!isNullEntity(serviceHeader))
                if (serviceHeader.ModifyDate != null)
                    startDate = (DateTime)serviceHeader.ModifyDate;

            return getModifyDateGreaterThan(startDate);
        }

        /// <summary>
        /// The fetch goes to the data source first and overwrites local changes with server values,
        /// so pending edits on returned headers are replaced; the results also fill the shared
        /// cache that cache-only fetchers read.
        /// </summary>
        public static EntityList<ServiceHeader> getModifyDateGreaterThan(DateTime? modifyDate)
        {
            EntityList<ServiceHeader> serviceHeaders = new EntityList<ServiceHeader>();

            RdbQuery query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Stepping back twelve hours widens the window: a cached modify date of 10:00 fetches
            // rows modified after 22:00 the day before.
            query.AddClause(ServiceHeader.ModifyDateEntityColumn, EntityQueryOp.GT, cConvert.ToDateTime(modifyDate).AddHours(-12));
            query.AddSpan(EntityRelations.ServiceHeader_DocComment);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceIntake);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            serviceHeaders.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<ServiceHeader>(query, new QueryStrategy(FetchStrategy.DataSourceThenCache, MergeStrategy.OverwriteChanges)));

            return serviceHeaders;
        }

        /// <summary>
        /// Treats a header as absent when it is null, deleted, detached, the persistence manager's
        /// null entity, or lacks a company code; the first check that matches returns true.
        /// </summary>
        public static bool isNullEntity(ServiceHeader item)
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
    }


}
