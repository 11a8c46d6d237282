/*
 * Builds IdeaBlade RdbQuery objects that select ReceiptDetail and ReceiptHeader entities, runs
 * them through a PersistenceManager and returns the results. Each method starts a fresh query and
 * adds property clauses such as location, receipt number, date range, type, customer or Id. Most
 * also add the class-level CompanyCodeClause, and some add ReceiptTypeClause. Detail queries reach
 * header and store-location fields through subqueries along EntityRelations. Some header queries
 * add spans so details, staff and tenders arrive in the same fetch. Most methods use a
 * caller-supplied manager, some use the static XtraMainForm2.mPersMgr, and many fix the strategy
 * to QueryStrategy.CacheOnly.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System.Collections;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        #region ReceiptDetail Get Methods
        /// <summary>
        /// Selects details for one location whose ReceiptNum is in the given ArrayList, so one call
        /// covers many receipts. The list is passed unchanged as the In operand, so its items must
        /// match the ReceiptNum column type.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail(PersistenceManager pPersMgr, string pLocationId, ArrayList pReceiptNum)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            rdbQuery.AddClause(CompanyCodeClause); //company Code

            // locationId Clause
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);

            //receiptNumClause
            rdbQuery.AddClause("ReceiptNum", EntityQueryOp.In, pReceiptNum);

            // CacheOnly makes the manager answer from its local entity cache, so only details
            // already loaded into pPersMgr can match; nothing is read from the database here.
            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, QueryStrategy.CacheOnly);

            return receiptDetails;
        }

        // Returns a list of Receipt Details associated with the Receipts
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail(PersistenceManager pPersMgr, string pLocationId, DateTime? dateStart, DateTime? dateEnd)
        {
            // Filters details by fields of their parent header rather than of the detail itself. A
            // detail is returned only when its header's ReceiptDateTime lies between the two dates
            // and the header also meets ReceiptTypeClause.
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            rdbQuery.AddClause(CompanyCodeClause); //company Code

            // locationId Clause
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);

            // This subquery is on the ReceiptHeader object, not the detail object.
            var subquery = rdbQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            // Both clauses go on the header subquery, so they constrain the parent ReceiptHeader;
            // putting them on rdbQuery would look for these columns on ReceiptDetail instead.
            subquery.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            subquery.AddClause(ReceiptTypeClause);

            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, QueryStrategy.CacheOnly);

            return receiptDetails;

        }

        /// <summary>
        /// Range overload: for pReceiptNum1 = 100 and pReceiptNum2 = 105, every detail of this
        /// location and company whose ReceiptNum falls in the Between range from 100 to 105 is
        /// selected.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum1, long? pReceiptNum2)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // locationId Clause
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);

            // Receipt Num between two no
            rdbQuery.AddClause("ReceiptNum", EntityQueryOp.Between, pReceiptNum1, pReceiptNum2);

            // Like the other detail lookups except the single-receipt one, this reads only from
            // the cache of pPersMgr.
            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, QueryStrategy.CacheOnly);

            return receiptDetails;
        }

        /// <summary>
        /// Single-receipt overload and the only detail lookup that lets the caller choose the
        /// QueryStrategy, so it can reach past the cache when the caller allows it.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // LocationId Clause
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);

            // Receipt Number Clause
            rdbQuery.AddClause("ReceiptNum", EntityQueryOp.EQ, pReceiptNum);

            // Get Receipt Details
            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, queryStrategy);
            // The result may hold several details, one for each line of the matched receipt.
            return receiptDetails;
        }

        /// <summary>
        /// Selects every detail of the company whose parent header is dated before pCutoff. The
        /// strict LT comparison leaves out headers stamped exactly at the cutoff.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail_beforeDate(PersistenceManager pPersMgr, DateTime pCutoff)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // receipt date before the cutoff, on the ReceiptHeader object
            var subquery = rdbQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            // The date column here is named by string, while the date-range detail overloads use
            // ReceiptHeader.ReceiptDateTimeEntityColumn; both target the header through the
            // subquery.
            subquery.AddClause("ReceiptDateTime", EntityQueryOp.LT, pCutoff);

            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptDetails;
        }

        /// <summary>
        /// Selects details with an Id below zero. No CompanyCodeClause is added, so Id is the only
        /// filter applied to the cached details.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail_FindNegativeId(PersistenceManager pPersMgr)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            // Id less than zero
            rdbQuery.AddClause("Id", EntityQueryOp.LT, 0);

            // Only cached entities are searched, so any detail in the manager's cache with a
            // negative Id can match.
            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptDetails;
        }

        /// <summary>
        /// Filters details by the inventory group of the store on their receipt. The caller picks
        /// the comparison through pQueryOp, for example EQ to keep one group or another
        /// EntityQueryOp to compare differently.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail_Store(PersistenceManager pPersMgr, long? pInvGroupId, EntityQueryOp pQueryOp)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // store group clause, through the ReceiptHeader and CompanyLocation objects
            var headerSubquery = rdbQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            // Nested subquery: detail leads to its ReceiptHeader, which leads to its
            // CompanyLocation, so the InvGroupId clause below is tested on the location row, two
            // relations away from the detail.
            var locationSubquery = headerSubquery.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            // pQueryOp is used as given with pInvGroupId as its single operand; no check is made
            // that the operator suits one value.
            locationSubquery.AddClause("InvGroupId", pQueryOp, pInvGroupId);

            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptDetails;
        }

        /// <summary>
        /// Combines the two filters above: details whose header is dated between timeStart and
        /// timeEnd, meets ReceiptTypeClause, and belongs to a location in group pInvGroupId.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptDetail> GetReceiptDetail_StoreDateType(PersistenceManager pPersMgr, long? pInvGroupId, DateTime timeStart, DateTime timeEnd)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptDetail));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // receipt date and type clauses, on the ReceiptHeader object
            var headerSubquery = rdbQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            // Date and type clauses sit on the header subquery, and the location subquery below is
            // nested under that same header subquery, so all three conditions apply to the same
            // header.
            headerSubquery.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, timeStart, timeEnd);
            headerSubquery.AddClause(ReceiptTypeClause);

            // store group clause, on the CompanyLocation object
            var locationSubquery = headerSubquery.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
            // Fixed to EQ, unlike GetReceiptDetail_Store, which takes the operator from the
            // caller.
            locationSubquery.AddClause("InvGroupId", EntityQueryOp.EQ, pInvGroupId);

            EntityList<ReceiptDetail> receiptDetails = pPersMgr.GetEntities<ReceiptDetail>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptDetails;
        }

        #endregion

        #region ReceiptHeader Get Methods

        /// <summary>
        /// Paged fetch of headers for several locations, a date range and a set of types, with
        /// details, staff and tenders spanned in. It always uses the static XtraMainForm2.mPersMgr
        /// and gathers every page into one new list before returning.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(List<string> pLocIds, DateTime pStart, DateTime pEnd, List<long> pTypes, int pageSize, QueryStrategy queryStrategy)
        {
            EntityList<ReceiptHeader> receiptHeaders = new EntityList<ReceiptHeader>();

            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // location, date and type clauses
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            rdbQuery.AddClause("ReceiptType", EntityQueryOp.In, pTypes);

            // load details, staff and tenders along with the headers
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            // fetch page by page
            PagedRdbQuery pagedQuery = new PagedRdbQuery(rdbQuery) { PageSize = pageSize, PagesShouldOverlap = false };
            // The first GetEntities call fetches the first page, so a result that fits in one page
            // needs no pass through the loop.
            receiptHeaders.AddRange(XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));
            // IsLastPage is checked before each further fetch; the loop keeps appending until the
            // paged query reports that the last page has been read.
            while (!pagedQuery.IsLastPage)
            {
                // NextPage moves the paged query forward before the fetch. Skipping it would read
                // the same page again and again without end.
                pagedQuery.NextPage();
                receiptHeaders.AddRange(XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(pagedQuery, queryStrategy));
            }

            return receiptHeaders;
        }

        /// <summary>
        /// Cache-only header query taking locations as a List and types as an ArrayList; it adds no
        /// company clause and no spans.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, List<string> pLocIds, DateTime pStart, DateTime pEnd, ArrayList pTypes)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // location, date and type clauses
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            rdbQuery.AddClause("ReceiptType", EntityQueryOp.In, pTypes);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptHeaders;
        }

        /// <summary>
        /// Same clauses and spans as the paged overload, but fetched in one call. The list returned
        /// is the one GetEntities produced, not a new list built up page by page.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(List<string> pLocIds, DateTime pStart, DateTime pEnd, List<long> pTypes, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // location, date and type clauses
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            rdbQuery.AddClause("ReceiptType", EntityQueryOp.In, pTypes);

            // load details, staff and tenders along with the headers
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptStaff);
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);

            // Runs on the static XtraMainForm2.mPersMgr, not on a manager passed in, so the caller
            // cannot choose which cache or connection is used.
            EntityList<ReceiptHeader> receiptHeaders = XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
            return receiptHeaders;
        }

        /// <summary>
        /// Passes CacheOnly on to the strategy overload below, so both build the same query.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, List<string> pLocIds, DateTime pStart, DateTime pEnd, List<long> pTypes)
        {
            return GetReceiptHeader(pPersMgr, pLocIds, pStart, pEnd, pTypes, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Chosen over the ArrayList overload when types come as a List&lt;long&gt;; the clauses
        /// match that overload, but here the caller chooses the strategy.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, List<string> pLocIds, DateTime pStart, DateTime pEnd, List<long> pTypes, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // location, date and type clauses
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            rdbQuery.AddClause("ReceiptType", EntityQueryOp.In, pTypes);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
            return receiptHeaders;
        }

        /// <summary>
        /// Location and date filter limited by ReceiptTypeClause. The overload below builds the
        /// same query; which one runs depends only on whether locations come as an ArrayList or a
        /// List&lt;string&gt;.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, ArrayList pLocIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // location and date clauses, retail sales only
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            rdbQuery.AddClause(ReceiptTypeClause);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptHeaders;
        }

        /// <summary>
        /// Same query as the ArrayList overload above, picked when the caller holds a
        /// List&lt;string&gt;.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, List<string> pLocIds, DateTime pStart, DateTime pEnd)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // location and date clauses, retail sales only
            rdbQuery.AddClause("LocationId", EntityQueryOp.In, pLocIds);
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            rdbQuery.AddClause(ReceiptTypeClause);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptHeaders;
        }

        /// <summary>
        /// Covers every location of the company: there is no location clause, only company, date
        /// range and the listed types.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader(PersistenceManager pPersMgr, DateTime pStart, DateTime pEnd, ArrayList pTypes)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // date and type clauses
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            rdbQuery.AddClause("ReceiptType", EntityQueryOp.In, pTypes);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptHeaders;
        }

        /// <summary>
        /// Header counterpart of GetReceiptDetail_beforeDate: company headers dated strictly before
        /// pCutoff, read from the cache only.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_beforeDate(PersistenceManager pPersMgr, DateTime pCutoff)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // receipt date before the cutoff
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.LT, pCutoff);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptHeaders;
        }

        /// <summary>
        /// Looks up one header by Id on the static manager. A header comes back only when one
        /// exists, is not the library's null entity, and has a CompanyCode value; in every other
        /// case the caller gets a plain null.
        /// </summary>
        public static ReceiptHeader GetReceiptHeader_byId(long? pId, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // Id clause
            rdbQuery.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.EQ, pId);

            // GetEntity yields a single entity, unlike the list-returning GetEntities used
            // elsewhere.
            ReceiptHeader receiptHeader = XtraMainForm2.mPersMgr.GetEntity<ReceiptHeader>(rdbQuery, queryStrategy);
            // The checks go in order: a reference null, then the null-entity object, then the
            // CompanyCode test, so each check runs only after the one before it passes.
            if (receiptHeader != null && !receiptHeader.IsNullEntity && receiptHeader.CompanyCode.HasValue)
                return receiptHeader;

            // Turning every miss into null means callers test only for null and never need to
            // check IsNullEntity.
            return null;
        }

        /// <summary>
        /// Same lookup and checks as the overload above, run on the manager the caller passes in
        /// rather than on XtraMainForm2.mPersMgr.
        /// </summary>
        public static ReceiptHeader GetReceiptHeader_byId(PersistenceManager pPersMgr, long? pId, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // Id clause
            rdbQuery.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.EQ, pId);

            ReceiptHeader receiptHeader = pPersMgr.GetEntity<ReceiptHeader>(rdbQuery, queryStrategy);
            if (receiptHeader != null && !receiptHeader.IsNullEntity && receiptHeader.CompanyCode.HasValue)
                return receiptHeader;

            return null;
        }

        /// <summary>
        /// Cache-only shortcut for the lookup by location and receipt number on the static manager.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_byIndex(string pLocationId, long? pReceiptNum)
        {
            return GetReceiptHeader_byIndex(pLocationId, pReceiptNum, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Returns a list although location plus receipt number is treated as an index; if more
        /// than one cached or stored header matches, all of them are returned.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_byIndex(string pLocationId, long? pReceiptNum, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // LocationId Clause
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);

            // Receipt Number Clause
            rdbQuery.AddClause("ReceiptNum", EntityQueryOp.EQ, pReceiptNum);

            // Uses XtraMainForm2.mPersMgr; the overloads below run the same query on a
            // caller-given manager.
            EntityList<ReceiptHeader> receiptHeaders = XtraMainForm2.mPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
            return receiptHeaders;
        }

        /// <summary>
        /// CacheOnly wrapper over the manager-taking overload below.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_byIndex(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum)
        {
            return GetReceiptHeader_byIndex(pPersMgr, pLocationId, pReceiptNum, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Same clauses as the static-manager version, differing only in which PersistenceManager
        /// runs the query.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_byIndex(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // LocationId Clause
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);

            // Receipt Number Clause
            rdbQuery.AddClause("ReceiptNum", EntityQueryOp.EQ, pReceiptNum);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
            return receiptHeaders;
        }

        /// <summary>
        /// CacheOnly wrapper for the single-type lookup below.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_byType(PersistenceManager pPersMgr, string pLocationId, DateTime pStart, DateTime pEnd, int pType)
        {
            return GetReceiptHeader_byType(pPersMgr, pLocationId, pStart, pEnd, pType, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Headers for one location, one date range and exactly one receipt type, given as an int,
        /// in contrast to the overloads that take a list of types with In.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_byType(PersistenceManager pPersMgr, string pLocationId, DateTime pStart, DateTime pEnd, int pType, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // LocationId Clause
            rdbQuery.AddClause("LocationId", EntityQueryOp.EQ, pLocationId);

            // date and type clauses
            rdbQuery.AddClause("ReceiptDateTime", EntityQueryOp.Between, pStart, pEnd);
            // EQ against a single int; for several types use an overload that takes a list.
            rdbQuery.AddClause("ReceiptType", EntityQueryOp.EQ, pType);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
            return receiptHeaders;
        }

        /// <summary>
        /// Finds headers whose Id is below zero, with no company clause, searching only the
        /// manager's cache.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_FindNegativeId(PersistenceManager pPersMgr)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // Id less than zero
            rdbQuery.AddClause("Id", EntityQueryOp.LT, 0);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, QueryStrategy.CacheOnly);
            return receiptHeaders;
        }

        /// <summary>
        /// All headers for one customer that also meet ReceiptTypeClause, with no date limit, using
        /// the strategy the caller chooses.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_Customer(PersistenceManager pPersMgr, long? pCustomerCode, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // customer clause, retail sales only
            rdbQuery.AddClause("CustomerCode", EntityQueryOp.EQ, pCustomerCode);
            rdbQuery.AddClause(ReceiptTypeClause);

            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
            return receiptHeaders;
        }

        /// <summary>
        /// Adds a date range and a span for details to the customer query above, so each returned
        /// header's details are loaded in the same fetch.
        /// </summary>
        public static IdeaBlade.Persistence.EntityList<ReceiptHeader> GetReceiptHeader_Customer(PersistenceManager pPersMgr, long? pCustomerCode, DateTime pStart, DateTime pEnd, QueryStrategy queryStrategy)
        {
            RdbQuery rdbQuery = new RdbQuery(typeof(ReceiptHeader));

            // company clause
            rdbQuery.AddClause(CompanyCodeClause);

            // customer clause, retail sales only
            rdbQuery.AddClause("CustomerCode", EntityQueryOp.EQ, pCustomerCode);
            rdbQuery.AddClause(ReceiptTypeClause);

            // date clause
            rdbQuery.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pStart, pEnd);

            // load details along with the headers
            rdbQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            // The span means reading each header's details afterwards does not need a separate
            // detail query.
            EntityList<ReceiptHeader> receiptHeaders = pPersMgr.GetEntities<ReceiptHeader>(rdbQuery, queryStrategy);
            return receiptHeaders;
        }

        #endregion
    }
}
