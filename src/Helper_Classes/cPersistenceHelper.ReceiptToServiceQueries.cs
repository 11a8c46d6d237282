/*
 * Builds DevForce RdbQuery lookups for receipts, receipt staff, receiving, stock requests, roles,
 * security rights and service records, and runs them through a PersistenceManager. Each method
 * starts a query on one entity type and adds the shared CompanyCodeClause, except
 * GetSecurityRights and the ReceiptStaff and Receiving negative-Id lookups. It then narrows the
 * query with equality, range or related-entity clauses and returns the matches as an EntityList,
 * or as a single ReceiptHeader. Overloads with fewer parameters forward to a fuller overload with
 * QueryStrategy.CacheOnly. Overloads that take no PersistenceManager use the shared
 * XtraMainForm2.mPersMgr.
 */
using System;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.ComponentModel;
using System.Transactions;
using DevExpress.XtraEditors.Repository;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        public static EntityList<ReceiptHeader> GetReceiptHeader_CustomerStoreCredit(PersistenceManager pPersMgr, long? pCustomerCode, QueryStrategy queryStrategy)
        {
            // Keeps only headers of this customer that pass ReceiptTypeClause and have at least
            // one related ReceiptTender whose TenderType is exactly "Store Credit"; the subquery
            // filters headers by their tenders and does not load the tenders.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause("CustomerCode", EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(ReceiptTypeClause);
            query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender).AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");
            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> GetReceiptHeader_CustomerStoreCredit(PersistenceManager pPersMgr, long? pCustomerCode, DateTime pStart, DateTime pEnd, QueryStrategy queryStrategy)
        {
            // Same filter as the overload above, narrowed to ReceiptDateTime between pStart and
            // pEnd. The ReceiptDetail span loads each header's detail rows in the same fetch, so
            // reading them later does not need a separate query.
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause("CustomerCode", EntityQueryOp.EQ, pCustomerCode);
            query.AddClause(ReceiptTypeClause);
            query.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender).AddClause(ReceiptTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Returns one header: the first one after ordering by ModifyDate in pSort, so Descending
        /// gives the most recently modified header and Ascending the oldest.
        /// </summary>
        public static ReceiptHeader GetReceiptHeader_SingleModifyDateSort(PersistenceManager pPersMgr, ListSortDirection pSort, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(ReceiptHeaderDataRow.ModifyDateEntityColumn, pSort);
            ReceiptHeader header = pPersMgr.GetEntity<ReceiptHeader>(query, queryStrategy);
            // GetEntity gives DevForce's null entity rather than C# null when nothing matches; the
            // extra CompanyCode check also turns a header without a company into null, so callers
            // only need to test for null.
            if (header != null && !header.IsNullEntity && header.CompanyCode != null)
                return header;
            else
                return null;
        }

        /// <summary>
        /// Same as the ModifyDate variant, but ordered by ReceiptDateTime, so Descending yields the
        /// latest receipt for the company.
        /// </summary>
        public static ReceiptHeader GetReceiptHeader_SingleReceiptDateSort(PersistenceManager pPersMgr, ListSortDirection pSort, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, pSort);
            ReceiptHeader header = pPersMgr.GetEntity<ReceiptHeader>(query, queryStrategy);
            if (header != null && !header.IsNullEntity && header.CompanyCode != null)
                return header;
            else
                return null;
        }

        /// <summary>
        /// Adds a LocationId filter before the ReceiptDateTime ordering, so the header returned is
        /// the first or last receipt at that one location rather than company-wide.
        /// </summary>
        public static ReceiptHeader GetReceiptHeader_SingleReceiptDateSort(PersistenceManager pPersMgr, string locationId, ListSortDirection pSort, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddOrderBy(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, pSort);
            ReceiptHeader header = pPersMgr.GetEntity<ReceiptHeader>(query, queryStrategy);
            if (header != null && !header.IsNullEntity && header.CompanyCode != null)
                return header;
            else
                return null;
        }

        /// <summary>
        /// pQueryOp chooses how InvGroupId is compared, so EQ returns headers whose CompanyLocation
        /// is in the group and NE returns headers outside it; the subquery goes through the
        /// CompanyLocation related to each header.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_Store(PersistenceManager pPersMgr, long? pInvGroupId, EntityQueryOp pQueryOp)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader).AddClause("InvGroupId", pQueryOp, pInvGroupId);
            // Always reads only the local cache, so headers that were never loaded into pPersMgr
            // are not returned.
            return pPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Combines the InvGroupId location filter (equality only) with a ReceiptDateTime range and
        /// ReceiptTypeClause; like GetReceiptHeader_Store it is hard-wired to CacheOnly.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_StoreDateType(PersistenceManager pPersMgr, long? pInvGroupId, DateTime timeStart, DateTime timeEnd)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, timeStart, timeEnd);
            query.AddClause(ReceiptTypeClause);
            query.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader).AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Convenience overload: searches only what is already cached in the shared
        /// XtraMainForm2.mPersMgr.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(string pLocationId)
        {
            return cPersistenceHelper.GetReceiptHeader_Wkst(pLocationId, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns every header at pLocationId for the company, with no date or receipt-type
        /// filter, queried through XtraMainForm2.mPersMgr.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(string pLocationId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            return XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(PersistenceManager pPersMgr, string pLocationId)
        {
            return cPersistenceHelper.GetReceiptHeader_Wkst(pPersMgr, pLocationId, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Same query as the overload above, but run against the caller's PersistenceManager, which
        /// may be a separate one from the shared XtraMainForm2.mPersMgr.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(PersistenceManager pPersMgr, string pLocationId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(PersistenceManager pPersMgr, string pLocationId, DateTime pStart, DateTime pEnd)
        {
            return cPersistenceHelper.GetReceiptHeader_Wkst(pPersMgr, pLocationId, pStart, pEnd, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Unlike the undated overloads, this one also applies ReceiptTypeClause. It spans details,
        /// staff and tenders, so a full receipt with all three child collections comes back in one
        /// fetch.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(PersistenceManager pPersMgr, string pLocationId, DateTime pStart, DateTime pEnd, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptTypeClause);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);


            return pPersMgr.GetEntities<ReceiptHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Gives one page of the dated location query. The caller passes the largest Id it has
        /// already received as minId, and the GT clause skips those rows. For example, after a page
        /// ending at Id 500, minId 500 starts the next page at the first Id above 500.
        /// </summary>
        public static EntityList<ReceiptHeader> GetReceiptHeader_Wkst(string locationId, DateTime pStart, DateTime pEnd, int pageSize, long minId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause("LocationId", EntityQueryOp.EQ, locationId);
            query.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            query.AddClause(ReceiptTypeClause);
            query.AddClause(ReceiptHeaderDataRow.IdEntityColumn, EntityQueryOp.GT, minId);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            // PagedRdbQuery limits the result to pageSize headers. PagesShouldOverlap = false asks
            // DevForce not to repeat rows between pages; the minId clause adds its own skip on top
            // of that.
            PagedRdbQuery pagedQuery = new PagedRdbQuery(query){ PageSize = pageSize, PagesShouldOverlap = false };
            // Runs through the shared XtraMainForm2.mPersMgr, with the spans from the wrapped
            // query applied to the paged result.
            return XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy);
        }

        /// <summary>
        /// Cache-only convenience overload on the shared XtraMainForm2.mPersMgr.
        /// </summary>
        public static EntityList<ReceiptStaff> GetReceiptStaff(string pLocationId, long? pReceiptNum)
        {
            return cPersistenceHelper.GetReceiptStaff(pLocationId, pReceiptNum, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// A receipt's staff rows are matched by the LocationId and ReceiptNum pair, not by a
        /// header Id. This overload loads no Employee span.
        /// </summary>
        public static EntityList<ReceiptStaff> GetReceiptStaff(string pLocationId, long? pReceiptNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptStaff));
            query.AddClause(CompanyCodeClause);
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            query.AddClause("ReceiptNum", EntityQueryOp.EQ, pReceiptNum);
            return XtraMainForm2.mPersMgr.GetEntities<ReceiptStaff>(query, queryStrategy);
        }

        public static EntityList<ReceiptStaff> GetReceiptStaff(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum)
        {
            return cPersistenceHelper.GetReceiptStaff(pPersMgr, pLocationId, pReceiptNum, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Unlike the overload without a PersistenceManager, this one spans Employee, so each staff
        /// row's employee comes back with it.
        /// </summary>
        public static EntityList<ReceiptStaff> GetReceiptStaff(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptStaff));
            query.AddClause(CompanyCodeClause);
            query.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);
            query.AddClause("ReceiptNum", EntityQueryOp.EQ, pReceiptNum);
            query.AddSpan(EntityRelations.Employee_ReceiptStaff);
            return pPersMgr.GetEntities<ReceiptStaff>(query, queryStrategy);
        }

        /// <summary>
        /// Returns every cached ReceiptStaff row whose Id is below zero, across all companies
        /// because no CompanyCodeClause is added, and in no set order.
        /// </summary>
        public static EntityList<ReceiptStaff> GetReceiptStaff_FindNegativeId(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptStaff));
            query.AddClause("Id", EntityQueryOp.LT, 0);
            return pPersMgr.GetEntities<ReceiptStaff>(query, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns ReceivingDetail rows with Id below zero, with no company filter. The ascending
        /// order puts the most negative first, e.g. -3, -2, -1.
        /// </summary>
        public static EntityList<ReceivingDetail> GetReceivingDetail_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingDetail));
            query.AddClause(ReceivingDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            query.AddOrderBy(ReceivingDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ReceivingDetail>(query, queryStrategy);
        }

        /// <summary>
        /// Same negative-Id lookup as above for ReceivingHeader, also without the company filter.
        /// </summary>
        public static EntityList<ReceivingHeader> GetReceivingHeader_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceivingHeader));
            query.AddClause(ReceivingHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            query.AddOrderBy(ReceivingHeaderDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ReceivingHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Returns the detail lines of one stock request header in ascending Id order.
        /// </summary>
        public static EntityList<RequestStockDetail> GetRequestStockDetail_byHeader(PersistenceManager pPersMgr, long? headerId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(RequestStockDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(RequestStockDetailDataRow.RequestHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);
            query.AddOrderBy(RequestStockDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<RequestStockDetail>(query, queryStrategy);

        }

        /// <summary>
        /// Negative-Id lookup for request details, scoped to the company. The ascending order puts
        /// the most negative Ids first.
        /// </summary>
        public static EntityList<RequestStockDetail> GetRequestStockDetail_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(RequestStockDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(RequestStockDetailDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            query.AddOrderBy(RequestStockDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<RequestStockDetail>(query, queryStrategy);
        }

        /// <summary>
        /// Negative-Id lookup for request headers, scoped to the company like the detail lookup
        /// above.
        /// </summary>
        public static EntityList<RequestStockHeader> GetRequestStockHeader_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(RequestStockHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(RequestStockHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            query.AddOrderBy(RequestStockHeaderDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<RequestStockHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Returns all roles of the current company.
        /// </summary>
        public static EntityList<Role> GetRole(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Role));
            query.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Role>(query, queryStrategy);

        }

        /// <summary>
        /// Has no filter at all, so it returns every SecurityRights row in the chosen source,
        /// regardless of company.
        /// </summary>
        public static EntityList<SecurityRights> GetSecurityRights(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(SecurityRights));
            return pPersMgr.GetEntities<SecurityRights>(query, queryStrategy);

        }

        /// <summary>
        /// Returns the intakes belonging to one service header, in ascending Id order.
        /// </summary>
        public static EntityList<ServiceIntake> GetServiceIntake(PersistenceManager pPersMgr, long? serviceHeaderId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceIntake));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceIntakeDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceHeaderId);
            query.AddOrderBy(ServiceIntakeDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceIntake>(query, queryStrategy);
        }

        /// <summary>
        /// Same as GetServiceIntake, but matched by ServiceObjectId, so it lists every intake
        /// recorded for one service object.
        /// </summary>
        public static EntityList<ServiceIntake> GetServiceIntake_byObject(PersistenceManager pPersMgr, long? serviceObjectId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceIntake));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceIntakeDataRow.ServiceObjectIdEntityColumn, EntityQueryOp.EQ, serviceObjectId);
            query.AddOrderBy(ServiceIntakeDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceIntake>(query, queryStrategy);
        }

        /// <summary>
        /// Negative-Id lookup for intakes, scoped to the company and returned most-negative first.
        /// </summary>
        public static EntityList<ServiceIntake> GetServiceIntake_FindNegativeId(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceIntake));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceIntakeDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
            query.AddOrderBy(ServiceIntakeDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceIntake>(query, queryStrategy);
        }

        /// <summary>
        /// Returns the detail lines of one intake (ServiceIntakeId), in ascending Id order.
        /// </summary>
        public static EntityList<ServiceDetail> GetServiceDetail(PersistenceManager pPersMgr, long? intakeId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceDetailDataRow.ServiceIntakeIdEntityColumn, EntityQueryOp.EQ, intakeId);
            query.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceDetail>(query, queryStrategy);

        }

        /// <summary>
        /// Returns the details of a whole service header across all its intakes.
        /// </summary>
        public static EntityList<ServiceDetail> GetServiceDetail_byHeader(PersistenceManager pPersMgr, long? headerId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(CompanyCodeClause);
            query.AddClause(ServiceDetailDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);
            // Drops detail lines whose ItemNum is null, so only lines tied to an item are
            // returned.
            query.AddClause(ServiceDetailDataRow.ItemNumEntityColumn, EntityQueryOp.NE, null);
            query.AddOrderBy(ServiceDetailDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<ServiceDetail>(query, queryStrategy);

        }

    }
}
