/*
 * Builds lookup queries for one persistence manager. Each method creates an RdbQuery for one
 * entity type and adds filters; most also add the shared CompanyCodeClause, and some add the store
 * or workstation clause, an order or a span. The query then goes to the manager with the caller's
 * query strategy. List lookups return an EntityList, which may be empty. Single lookups go through
 * GetEntity and SingleOrNull, so callers get null rather than the manager's null entity. Overloads
 * that take no strategy read only the cache, and those that take no manager use
 * XtraMainForm2.mPersMgr.
 */
using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd.Helper_Classes
{
    public partial class cPersistenceHelper
    {
        /// <summary>The entity, or null when the query found nothing (the manager's null entity).</summary>
        static T SingleOrNull<T>(T entity) where T : Entity
        {
            // The null check comes first, so a null argument also returns null instead of failing
            // on IsNullEntity.
            return entity == null || entity.IsNullEntity ? null : entity;
        }

        #region Addresses / ZipCodes
        /// <summary>Addresses of one company; a null company code gives the shared addresses that belong to none.</summary>
        public static EntityList<Addresses> GetAddress_All(PersistenceManager pPersMgr, long? pCompanyCode, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Addresses));
            // The company is compared with the argument rather than through CompanyCodeClause, so
            // a caller can load addresses of a company other than the session's.
            query.AddClause(AddressesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompanyCode);
            return pPersMgr.GetEntities<Addresses>(query, queryStrategy);
        }

        /// <summary>Zip codes of one company; a null company code gives the shared list.</summary>
        public static EntityList<ZipCodes> GetZipCodes_All(PersistenceManager pPersMgr, long? pCompanyCode, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ZipCodes));
            // The column is named by a string here, so the name must match the ZipCodes column
            // exactly; the compiler cannot check it.
            query.AddClause("CompanyCode", EntityQueryOp.EQ, pCompanyCode);
            return pPersMgr.GetEntities<ZipCodes>(query, queryStrategy);
        }
        #endregion

        #region Categories / Departments / SubCategory
        /// <summary>All categories of the company in the cache, by description.</summary>
        public static EntityList<Categories> GetCategories_All(PersistenceManager pPersMgr)
        {
            RdbQuery query = new RdbQuery(typeof(Categories));
            query.AddClause(CompanyCodeClause);
            // The query sorts the rows itself, so the cached list comes back in description order
            // without the caller sorting it.
            query.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);
            // CacheOnly returns just the categories already loaded into this manager; nothing is
            // fetched from the database.
            return pPersMgr.GetEntities<Categories>(query, QueryStrategy.CacheOnly);
        }

        /// <summary>The company's categories whose Inactive flag equals pInactive (false: the ones in use).</summary>
        public static EntityList<Categories> GetCategories_Inactive(PersistenceManager pPersMgr, bool pInactive, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Categories));
            query.AddClause(CompanyCodeClause);
            // The flag is filtered in the query, so with a database strategy only the requested
            // half of the categories is fetched.
            query.AddClause("Inactive", EntityQueryOp.EQ, pInactive);
            query.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Categories>(query, queryStrategy);
        }

        /// <summary>
        /// A cache-only shortcut for the overload below; it sees only the departments already
        /// loaded.
        /// </summary>
        public static EntityList<Departments> GetDepartmentsActive(PersistenceManager pPersMgr)
        {
            return GetDepartmentsActive(pPersMgr, QueryStrategy.CacheOnly);
        }

        /// <summary>The company's departments in use (not Inactive).</summary>
        public static EntityList<Departments> GetDepartmentsActive(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Departments));
            query.AddClause(CompanyCodeClause);
            // The shared InactiveFalseClause keeps out departments marked inactive. The
            // tender-type and vendor lookups below reuse the same clause.
            query.AddClause(InactiveFalseClause);
            return pPersMgr.GetEntities<Departments>(query, queryStrategy);
        }

        /// <summary>All departments of the company in the cache, in use or not.</summary>
        public static EntityList<Departments> GetDepartmentsAll(PersistenceManager pPersMgr)
        {
            // Only the company clause is applied, so inactive departments are included, unlike in
            // GetDepartmentsActive.
            RdbQuery query = new RdbQuery(typeof(Departments));
            query.AddClause(CompanyCodeClause);
            return pPersMgr.GetEntities<Departments>(query, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// The session company's subcategories, sorted by description. The caller's strategy
        /// decides whether the cache or the database is read.
        /// </summary>
        public static EntityList<SubCategory> GetSubCategories(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(SubCategory));
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(SubCategoryDataRow.DescriptionEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<SubCategory>(query, queryStrategy);
        }
        #endregion

        #region CompanyLocation (workstations)
        /// <summary>The workstation with this LocationId (the company's, as a list).</summary>
        public static EntityList<CompanyLocation> GetCompanyLocation(PersistenceManager pPersMgr, string pLocationId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyCodeClause);
            // This returns a list even though it filters on one location id.
            // GetCompanyLocation_Single runs the same filter through GetEntity and SingleOrNull.
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            return pPersMgr.GetEntities<CompanyLocation>(query, queryStrategy);
        }

        /// <summary>The workstations of one store (InvGroup).</summary>
        public static EntityList<CompanyLocation> GetCompanyLocation(PersistenceManager pPersMgr, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            // This overload differs from the one above only by the id's type (long? here, string
            // there). A call with a bare null literal would match both and not compile.
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyCodeClause);
            query.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            // Ordering by LocationId gives the workstation list a stable order.
            query.AddOrderBy(CompanyLocationDataRow.LocationIdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<CompanyLocation>(query, queryStrategy);
        }

        /// <summary>
        /// The company's workstations across all its stores, sorted by LocationId.
        /// </summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_All(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(CompanyLocationDataRow.LocationIdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<CompanyLocation>(query, queryStrategy);
        }

        /// <summary>The workstations of the current store, from the shared manager.</summary>
        public static EntityList<CompanyLocation> GetCompanyLocation_Current(QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyCodeClause);
            // InvGroupIdClause limits the rows to the session's store. GetInvGroup_Current and
            // GetInvGroup_CurrentSingle use the same clause.
            query.AddClause(InvGroupIdClause);
            query.AddOrderBy(CompanyLocationDataRow.LocationIdEntityColumn, ListSortDirection.Ascending);
            // The shared manager is always queried, so the rows land in its cache.
            return XtraMainForm2.mPersMgr.GetEntities<CompanyLocation>(query, queryStrategy);
        }

        /// <summary>This workstation; null when it is not found.</summary>
        public static CompanyLocation GetCompanyLocation_CurrentSingle(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyCodeClause);
            // LocationIdClause selects this workstation. GetZout_MostRecent uses the same clause.
            query.AddClause(LocationIdClause);
            // SingleOrNull turns a no-match into null, so callers can test the result with ==
            // null.
            return SingleOrNull(pPersMgr.GetEntity<CompanyLocation>(query, queryStrategy));
        }

        public static CompanyLocation GetCompanyLocation_Single(PersistenceManager pPersMgr, string pLocationId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(CompanyLocation));
            query.AddClause(CompanyCodeClause);
            query.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            return SingleOrNull(pPersMgr.GetEntity<CompanyLocation>(query, queryStrategy));
        }
        #endregion

        #region InvGroup (stores)
        public static EntityList<InvGroup> GetInvGroup(PersistenceManager pPersMgr, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(CompanyCodeClause);
            // A list filtered on one store id. GetInvGroup_Single runs the same filter and returns
            // one store or null.
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntities<InvGroup>(query, queryStrategy);
        }

        public static EntityList<InvGroup> GetInvGroup_All(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(CompanyCodeClause);
            // Stores are listed by DisplayName, so pick lists show them alphabetically.
            query.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<InvGroup>(query, queryStrategy);
        }

        public static EntityList<InvGroup> GetInvGroup_Current(PersistenceManager pPersMgr)
        {
            // A cache-only form: the current store is found only if it is already loaded.
            return GetInvGroup_Current(pPersMgr, QueryStrategy.CacheOnly);
        }

        /// <summary>The current store, as a list.</summary>
        public static EntityList<InvGroup> GetInvGroup_Current(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(CompanyCodeClause);
            query.AddClause(InvGroupIdClause);
            return pPersMgr.GetEntities<InvGroup>(query, queryStrategy);
        }

        public static InvGroup GetInvGroup_CurrentSingle(PersistenceManager pPersMgr)
        {
            // A cache-only form of the single-store lookup on the given manager.
            return GetInvGroup_CurrentSingle(pPersMgr, QueryStrategy.CacheOnly);
        }

        public static InvGroup GetInvGroup_CurrentSingle(QueryStrategy queryStrategy)
        {
            // The same lookup fixed to the shared manager, with the caller's strategy.
            return GetInvGroup_CurrentSingle(XtraMainForm2.mPersMgr, queryStrategy);
        }

        /// <summary>The current store; null when it is not found.</summary>
        public static InvGroup GetInvGroup_CurrentSingle(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(CompanyCodeClause);
            query.AddClause(InvGroupIdClause);
            // The same filter as GetInvGroup_Current, but through GetEntity, so at most one store
            // comes back.
            return SingleOrNull(pPersMgr.GetEntity<InvGroup>(query, queryStrategy));
        }

        public static InvGroup GetInvGroup_Single(PersistenceManager pPersMgr, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(InvGroup));
            query.AddClause(CompanyCodeClause);
            query.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            // Any store of the company by id. A missing store gives null, not the null entity.
            return SingleOrNull(pPersMgr.GetEntity<InvGroup>(query, queryStrategy));
        }
        #endregion

        #region Receipt related
        public static EstimateHeader GetEstimateHeader_Single(PersistenceManager pPersMgr, long? pId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(EstimateHeader));
            query.AddClause(CompanyCodeClause);
            // One estimate by Id within the session company; a missing estimate gives null.
            query.AddClause(EstimateHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            return SingleOrNull(pPersMgr.GetEntity<EstimateHeader>(query, queryStrategy));
        }

        public static Loyalty GetLoyalty_Single(PersistenceManager pPersMgr, long? pId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Loyalty));
            query.AddClause(CompanyCodeClause);
            // This overload takes the numeric id and matches Id. The string overload below matches
            // LookupId instead.
            query.AddClause(LoyaltyDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            return SingleOrNull(pPersMgr.GetEntity<Loyalty>(query, queryStrategy));
        }

        /// <summary>The company's loyalty account with this lookup id (card or phone number), taken as typed.</summary>
        public static Loyalty GetLoyalty_Single(PersistenceManager pPersMgr, string pLookupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Loyalty));
            query.AddClause(CompanyCodeClause);
            // The lookup id is matched with plain equality in the query.
            query.AddClause(LoyaltyDataRow.LookupIdEntityColumn, EntityQueryOp.EQ, pLookupId);
            return SingleOrNull(pPersMgr.GetEntity<Loyalty>(query, queryStrategy));
        }

        /// <summary>The cached lines of one receipt.</summary>
        public static EntityList<ReceiptDetail> GetReceiptDetail(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum)
        {
            // Forwards with CacheOnly, so only the lines already loaded for this receipt are
            // returned.
            return GetReceiptDetail(pPersMgr, pLocationId, pReceiptNum, QueryStrategy.CacheOnly);
        }

        /// <summary>The card charges of every tender of one receipt.</summary>
        public static EntityList<ReceiptCharge> GetReceiptCharge_byHeader(PersistenceManager pPersMgr, string pLocationId, long? pReceiptNum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(ReceiptCharge));
            query.AddClause(CompanyCodeClause);
            // The subquery follows the ReceiptTender_ReceiptCharge relation. The receipt's
            // location and number are matched on the tender, and the charges of the matching
            // tenders are returned. ReceiptCharge itself is filtered only by company.
            RdbSubquery tenders = query.AddSubquery(EntityRelations.ReceiptTender_ReceiptCharge);
            tenders.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            tenders.AddClause(ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pReceiptNum);
            return pPersMgr.GetEntities<ReceiptCharge>(query, queryStrategy);
        }

        static EntityList<EpsSignature> GetEpsSignature_ReceiptChargeId(PersistenceManager pPersMgr, long pReceiptChargeId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(EpsSignature));
            // Filters on the charge id only, with no company clause.
            query.AddClause(EpsSignatureDataRow.ReceiptChargeIdEntityColumn, EntityQueryOp.EQ, pReceiptChargeId);
            return pPersMgr.GetEntities<EpsSignature>(query, queryStrategy);
        }
        #endregion

        #region Sales orders
        /// <summary>Orders of one workstation completed between the two times (both included).</summary>
        public static EntityList<SOHeader> GetSOHeader_Completed(PersistenceManager pPersMgr, string pLocationId, DateTime pStart, DateTime pEnd, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(SOHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            query.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, true);
            // Between includes both ends. For example, with pEnd at midnight, an order completed
            // exactly at midnight is included but one completed a minute later is not.
            query.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            // The span loads each order's SODetail rows in the same fetch, so reading an order's
            // details afterwards needs no extra query per order.
            query.AddSpan(EntityRelations.SOHeader_SODetail);
            return pPersMgr.GetEntities<SOHeader>(query, queryStrategy);
        }

        public static SOHeader GetSOHeader_byId(PersistenceManager pPersMgr, long? pId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(SOHeader));
            // Matched by Id alone, with no company clause.
            query.AddClause(SOHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, pId);
            return SingleOrNull(pPersMgr.GetEntity<SOHeader>(query, queryStrategy));
        }

        /// <summary>
        /// The payments made on the same order as the given payment, on or after its date, not
        /// counting the payment itself (e.g. the refunds taken against a deposit); empty when the
        /// payment is not known to the manager.
        /// </summary>
        public static EntityList<SOPayment> GetSOPayment_ByDate(PersistenceManager pPersMgr, long pPaymentId, QueryStrategy queryStrategy)
        {
            RdbQuery find = new RdbQuery(typeof(SOPayment));
            find.AddClause(SOPaymentDataRow.IdEntityColumn, EntityQueryOp.EQ, pPaymentId);
            // The payment is looked up first to learn its order (SOId) and its PaymentDate.
            SOPayment payment = SingleOrNull(pPersMgr.GetEntity<SOPayment>(find, queryStrategy));
            // A new empty list is returned rather than null, so callers can enumerate the result
            // without a null check.
            if (payment == null) return new EntityList<SOPayment>();

            RdbQuery query = new RdbQuery(typeof(SOPayment));
            query.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, payment.SOId);
            // For example, a payment on order 5 dated day D yields order 5's other payments dated
            // D or later, oldest first.
            query.AddClause(SOPaymentDataRow.PaymentDateEntityColumn, EntityQueryOp.GE, payment.PaymentDate);
            // This clause excludes the given payment, which the date clause would otherwise match.
            query.AddClause(SOPaymentDataRow.IdEntityColumn, EntityQueryOp.NE, pPaymentId);
            query.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<SOPayment>(query, queryStrategy);
        }

        /// <summary>The payments of one order, from the shared manager (so that SOHeader.SOPayments is filled).</summary>
        public static EntityList<SOPayment> GetSOPayment_byHeader(long? pSOId, QueryStrategy queryStrategy)
        {
            // The public entry is fixed to the shared manager; the private overload below accepts
            // any manager.
            return GetSOPayment_byHeader(XtraMainForm2.mPersMgr, pSOId, queryStrategy);
        }

        static EntityList<SOPayment> GetSOPayment_byHeader(PersistenceManager pPersMgr, long? pSOId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(SOPayment));
            query.AddClause(SOPaymentDataRow.SOIdEntityColumn, EntityQueryOp.EQ, pSOId);
            // Payments come back oldest first.
            query.AddOrderBy(SOPaymentDataRow.PaymentDateEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<SOPayment>(query, queryStrategy);
        }
        #endregion

        #region Purchase orders / inventory audit
        static EntityList<PODetail> GetPODetail_byHeader(PersistenceManager pPersMgr, long pPOId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            // The lines of one purchase order, matched by POId alone.
            query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, pPOId);
            return pPersMgr.GetEntities<PODetail>(query, queryStrategy);
        }

        /// <summary>The highest-numbered purchase order of the location at or above pPONum; null when there is none.</summary>
        static POHeader GetPOHeader_byIndexSingle(PersistenceManager pPersMgr, string pLocationId, long pPONum, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(POHeader));
            query.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            query.AddClause(POHeaderDataRow.PONumEntityColumn, EntityQueryOp.GE, pPONum);
            // The rows are sorted by PONum descending and GetEntity takes the first. For example,
            // PONum values 3, 7 and 9 with pPONum 5 give 9, and with pPONum 10 the result is null.
            query.AddOrderBy(POHeaderDataRow.PONumEntityColumn, ListSortDirection.Descending);
            return SingleOrNull(pPersMgr.GetEntity<POHeader>(query, queryStrategy));
        }

        /// <summary>The company's cached audit rows that have no employee (ModifiedBy 0).</summary>
        static EntityList<InvQtyAudit> GetInvQtyAudit_FindZeroModifiedBy(PersistenceManager pPersMgr, long? pCompanyCode)
        {
            RdbQuery query = new RdbQuery(typeof(InvQtyAudit));
            // The company comes from the argument rather than from CompanyCodeClause.
            query.AddClause(InvQtyAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompanyCode);
            // The zero is passed as a long (0L), not as an int.
            query.AddClause(InvQtyAuditDataRow.ModifiedByEntityColumn, EntityQueryOp.EQ, 0L);
            // Reads only audit rows already in the cache.
            return pPersMgr.GetEntities<InvQtyAudit>(query, QueryStrategy.CacheOnly);
        }
        #endregion

        #region Tax groups / tender types
        public static TaxGroups GetTaxGroup_Id(PersistenceManager pPersMgr, long? pTaxGroupId)
        {
            // The cache-only form on the given manager.
            return GetTaxGroup_Id(pPersMgr, pTaxGroupId, QueryStrategy.CacheOnly);
        }

        public static TaxGroups GetTaxGroup_Id(long? pTaxGroupId, QueryStrategy queryStrategy)
        {
            // The shared-manager form with the caller's strategy.
            return GetTaxGroup_Id(XtraMainForm2.mPersMgr, pTaxGroupId, queryStrategy);
        }

        /// <summary>The tax group with this id; null when there is none (or the id is null).</summary>
        public static TaxGroups GetTaxGroup_Id(PersistenceManager pPersMgr, long? pTaxGroupId, QueryStrategy queryStrategy)
        {
            // A null id returns at once, without building or running a query.
            if (pTaxGroupId == null) return null;
            RdbQuery query = new RdbQuery(typeof(TaxGroups));
            // Matched by TaxGroupId alone, with no company clause.
            query.AddClause(TaxGroupsDataRow.TaxGroupIdEntityColumn, EntityQueryOp.EQ, pTaxGroupId);
            return SingleOrNull(pPersMgr.GetEntity<TaxGroups>(query, queryStrategy));
        }

        /// <summary>The built-in tender types (Cash, Check, Credit Card, ...), which belong to no company.</summary>
        public static EntityList<TenderType> GetTenderType_Default(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            // The IsNull operator selects rows with no CompanyCode, which is why CompanyCodeClause
            // is left out here.
            query.AddClause("CompanyCode", EntityQueryOp.IsNull, null);
            // Sorted by Id, so the built-in types keep their stored order.
            query.AddOrderBy(TenderTypeDataRow.IdEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<TenderType>(query, queryStrategy);
        }

        /// <summary>The tender types the company added itself.</summary>
        public static EntityList<TenderType> GetTenderType_Custom(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            // Only rows of the session company, so the built-in types are left out.
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(TenderTypeDataRow.TenderTypeEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<TenderType>(query, queryStrategy);
        }

        public static EntityList<TenderType> GetTenderType_CustomActive(QueryStrategy queryStrategy)
        {
            return GetTenderType_CustomActive(XtraMainForm2.mPersMgr, queryStrategy);
        }

        /// <summary>The company's own tender types that are in use.</summary>
        public static EntityList<TenderType> GetTenderType_CustomActive(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(CompanyCodeClause);
            // The same InactiveFalseClause as the department and vendor lookups keeps out unused
            // types.
            query.AddClause(InactiveFalseClause);
            query.AddOrderBy(TenderTypeDataRow.TenderTypeEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<TenderType>(query, queryStrategy);
        }

        /// <summary>The tender type of this name (built-in or the company's); null when there is none.</summary>
        public static TenderType GetTenderType_Single(string pTenderType, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            // There is no company clause, so built-in rows and any company's rows with this name
            // all match. The query has no order, so it does not fix which of several same-named
            // rows is returned.
            query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, pTenderType);
            return SingleOrNull(XtraMainForm2.mPersMgr.GetEntity<TenderType>(query, queryStrategy));
        }
        #endregion

        #region Transfers / vendors / Z-out
        /// <summary>
        /// Transfers sent from or to the store: with no date the ones still open (neither received
        /// nor cancelled), with a date the received ones changed since then.
        /// </summary>
        public static EntityList<TransferHeader> GetTransferHeader(PersistenceManager pPersMgr, long? pInvGroupId, DateTime? pSince, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(TransferHeaderDataRow.InvGroupIdSourceEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(TransferHeaderDataRow.InvGroupIdDestEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            // AddOperator(Or) joins the two store clauses just added, so a transfer matches when
            // the store is either its source or its destination. The clauses added after it narrow
            // that result.
            query.AddOperator(EntityBooleanOp.Or);
            if (pSince == null)
            {
                // With no date, a transfer must be neither received nor cancelled.
                query.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
                query.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            }
            else
            {
                query.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, true);
                // With a date, a received transfer whose ModifyDate equals pSince is included,
                // because the comparison is GE.
                query.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, pSince.Value);
            }
            // The span brings each transfer's TransferDetail rows along in the same fetch.
            query.AddSpan(EntityRelations.TransferHeader_TransferDetail);
            return pPersMgr.GetEntities<TransferHeader>(query, queryStrategy);
        }

        /// <summary>The store's most recently changed transfer, sent or received; null when it has none.</summary>
        public static TransferHeader GetTransferHeader_MostRecentStore(PersistenceManager pPersMgr, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(CompanyCodeClause);
            query.AddClause(TransferHeaderDataRow.InvGroupIdSourceEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(TransferHeaderDataRow.InvGroupIdDestEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            // The same source-or-destination pairing as GetTransferHeader. No status clause
            // follows, so transfers in either direction and any state qualify.
            query.AddOperator(EntityBooleanOp.Or);
            // Descending by ModifyDate, so the first row GetEntity takes is the latest changed.
            query.AddOrderBy(TransferHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return SingleOrNull(pPersMgr.GetEntity<TransferHeader>(query, queryStrategy));
        }

        public static EntityList<Vendor> GetVendor_Active(PersistenceManager pPersMgr)
        {
            // The cache-only form of the active-vendor lookup.
            return GetVendor_Active(pPersMgr, QueryStrategy.CacheOnly);
        }

        public static EntityList<Vendor> GetVendor_Active(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(CompanyCodeClause);
            query.AddClause(InactiveFalseClause);
            // Vendors are sorted by VendorAbvName.
            query.AddOrderBy(VendorDataRow.VendorAbvNameEntityColumn, ListSortDirection.Ascending);
            return pPersMgr.GetEntities<Vendor>(query, queryStrategy);
        }

        /// <summary>All the company's vendors in the shared manager's cache.</summary>
        public static EntityList<Vendor> GetVendor_All()
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            // There is no InactiveFalseClause, so inactive vendors are included; only the shared
            // manager's cache is read.
            query.AddClause(CompanyCodeClause);
            query.AddOrderBy(VendorDataRow.VendorAbvNameEntityColumn, ListSortDirection.Ascending);
            return XtraMainForm2.mPersMgr.GetEntities<Vendor>(query, QueryStrategy.CacheOnly);
        }

        /// <summary>This workstation's latest Z-out; null when it has none.</summary>
        public static Zout GetZout_MostRecent(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Zout));
            // Only LocationIdClause filters the rows; no company clause is added.
            query.AddClause(LocationIdClause);
            // Sorted by ModifyDate descending, so GetEntity's single row is the most recently
            // changed Z-out.
            query.AddOrderBy(ZoutDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return SingleOrNull(pPersMgr.GetEntity<Zout>(query, queryStrategy));
        }
        #endregion
    }
}
