/*
 * Finds, creates and adjusts the stock record of an item at a store. Every query starts from
 * newRdbQuery and the company code clause. It runs against the main form's shared manager unless a
 * manager is passed, with cCompany.StrategyVar as the default strategy. Reads go through
 * Get_LocationOHQty, which gives 0 for a missing or deleted record. Amounts go through
 * cConvert.ToInt64, which treats null as 0 and rounds half away from zero, so 2.5 becomes 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.ViewModels;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Store stock records (InvStoreQuantity): one per item and store (InvGroup), holding the
    /// on-hand (LocationOHQty), reserved, defective and demo quantities and the store price.
    /// </summary>
    public class cInvStoreQuantity {

        /// <summary>
        /// The span brings each record's Inventory item along in the same fetch, so pQty.Inventory
        /// can be read without another query.
        /// </summary>
        public static RdbQuery newRdbQuery() {
            var q = new RdbQuery(typeof(InvStoreQuantity));
            q.AddSpan(EntityRelations.Inventory_InvStoreQuantity);
            return q;
        }

        /// <summary>
        /// A record counts as absent when it is null, deleted, detached or the framework's null
        /// entity, or when its CompanyCode is null.
        /// </summary>
        public static bool isNullEntity(InvStoreQuantity pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            if (pItem.IsNullEntity) return true;
            return pItem.CompanyCode == null;
        }

        #region queries

        /// <summary>
        /// Matches on item and store only. A store may hold more than one record for an item, so
        /// callers that need one record use the Single variants.
        /// </summary>
        static RdbQuery ItemStoreQuery(long? pItemNum, long? pInvGroupId) {
            RdbQuery q = newRdbQuery();
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            q.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return q;
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ItemStore(long? pItemNum, long? pInvGroupId, QueryStrategy pStrategy) {
            return XtraMainForm2.mPersMgr.GetEntities<InvStoreQuantity>(ItemStoreQuery(pItemNum, pInvGroupId), pStrategy);
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ItemStore(long? pItemNum, long? pInvGroupId) {
            return GetInvStoreQuantity_ItemStore(pItemNum, pInvGroupId, cCompany.StrategyVar());
        }

        /// <summary>
        /// The item's record at the store, or null when it has none.
        /// </summary>
        public static InvStoreQuantity GetInvStoreQuantity_ItemStoreSingle(long? pItemNum, long? pInvGroupId, QueryStrategy pStrategy) {
            return GetInvStoreQuantity_ItemStoreSingle(XtraMainForm2.mPersMgr, pItemNum, pInvGroupId, pStrategy);
        }

        /// <summary>
        /// The first record that passes isNullEntity is returned. Deleted or detached rows still in
        /// the result are skipped rather than returned.
        /// </summary>
        public static InvStoreQuantity GetInvStoreQuantity_ItemStoreSingle(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId, QueryStrategy pStrategy) {
            return pPersMgr.GetEntities<InvStoreQuantity>(ItemStoreQuery(pItemNum, pInvGroupId), pStrategy).FirstOrDefault(r => !isNullEntity(r));
        }

        public static InvStoreQuantity GetInvStoreQuantity_ItemStoreSingle(long? pItemNum, long? pInvGroupId) {
            return GetInvStoreQuantity_ItemStoreSingle(pItemNum, pInvGroupId, cCompany.StrategyVar());
        }

        public static EntityList<InvStoreQuantity> getList_CurrentStore(long? pItemNum, QueryStrategy pStrategy) {
            // The store is the session's cCompanyInfo.InvGroupId, read at call time.
            return GetInvStoreQuantity_ItemStore(pItemNum, cCompanyInfo.InvGroupId, pStrategy);
        }

        public static EntityList<InvStoreQuantity> getList_CurrentStore(long? pItemNum) {
            return getList_CurrentStore(pItemNum, cCompany.StrategyVar());
        }

        /// <summary>
        /// The active records of the session's store, from the cache.
        /// </summary>
        public static EntityList<InvStoreQuantity> getList_CurrentStoreActive() {
            RdbQuery q = newRdbQuery();
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            // CacheOnly means records never fetched into the manager are not returned. NE true
            // also keeps rows whose Inactive is null, which EQ false would drop.
            return XtraMainForm2.mPersMgr.GetEntities<InvStoreQuantity>(q, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// The records whose Inactive flag is pInactive (false: the live ones; true: those to purge).
        /// </summary>
        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_Active(PersistenceManager pPersMgr, bool pInactive, QueryStrategy pStrategy) {
            RdbQuery q = newRdbQuery();
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The two branches are not mirror images. A null Inactive falls in the live set (NE
            // true) and never in the purge set (EQ true).
            if (pInactive) q.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.EQ, true);
            else q.AddClause(InvStoreQuantityDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            return pPersMgr.GetEntities<InvStoreQuantity>(q, pStrategy);
        }

        /// <summary>
        /// The most (Descending) or least recently modified record.
        /// </summary>
        public static InvStoreQuantity GetInvStoreQuantity_SingleModifyDateSort(PersistenceManager pPersMgr, ListSortDirection pDirection, QueryStrategy pStrategy) {
            RdbQuery q = newRdbQuery();
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, pDirection);
            // A page size of 1 makes GetEntity return only the first row in ModifyDate order. A
            // null result or the null entity gives null.
            var aPaged = new PagedRdbQuery(q) { PageSize = 1, PagesShouldOverlap = false };
            InvStoreQuantity aItem = pPersMgr.GetEntity<InvStoreQuantity>(aPaged, pStrategy);
            return isNullEntity(aItem) ? null : aItem;
        }

        /// <summary>
        /// The store records of the given items, fetched into the manager together.
        /// </summary>
        static EntityList<InvStoreQuantity> ForItems(IEnumerable<long?> pItemNums, long? pInvGroupId, QueryStrategy pStrategy) {
            var aList = new EntityList<InvStoreQuantity>();
            // Null item numbers are dropped and duplicates are merged, so a document listing an
            // item on three lines queries it once. Each remaining item is fetched by its own
            // query, and the results are joined in one list.
            foreach (long? aItemNum in pItemNums.Where(i => i != null).Distinct())
                aList.AddRange(GetInvStoreQuantity_ItemStore(aItemNum, pInvGroupId, pStrategy));
            return aList;
        }

        /// <summary>
        /// A missing header, or the framework's null entity, becomes null. Each caller then returns
        /// an empty list instead of reading details.
        /// </summary>
        static T Header<T>(EntityColumn pIdColumn, long pId, QueryStrategy pStrategy) where T : Entity {
            var q = new RdbQuery(typeof(T));
            q.AddClause(pIdColumn, EntityQueryOp.EQ, pId);
            T aHeader = XtraMainForm2.mPersMgr.GetEntity<T>(q, pStrategy);
            return (aHeader == null || aHeader.IsNullEntity) ? null : aHeader;
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_SOHeader(long pSOId, long? pInvGroupId, QueryStrategy pStrategy) {
            SOHeader aHeader = Header<SOHeader>(SOHeaderDataRow.IdEntityColumn, pSOId, pStrategy);
            // The records are those of the order's detail items at pInvGroupId, not at the
            // session's store.
            return aHeader == null ? new EntityList<InvStoreQuantity>() : ForItems(aHeader.SODetails.Select(d => d.ItemNum), pInvGroupId, pStrategy);
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ServiceHeader(long pServiceHeaderId, long? pInvGroupId, QueryStrategy pStrategy) {
            ServiceHeader aHeader = Header<ServiceHeader>(ServiceHeaderDataRow.IdEntityColumn, pServiceHeaderId, pStrategy);
            return aHeader == null ? new EntityList<InvStoreQuantity>() : ForItems(aHeader.ServiceDetails.Select(d => d.ItemNum), pInvGroupId, pStrategy);
        }

        public static EntityList<InvStoreQuantity> GetInvStoreQuantity_ReceivingHeader(long pReceivingHeaderId, long? pInvGroupId, QueryStrategy pStrategy) {
            ReceivingHeader aHeader = Header<ReceivingHeader>(ReceivingHeaderDataRow.IdEntityColumn, pReceivingHeaderId, pStrategy);
            return aHeader == null ? new EntityList<InvStoreQuantity>() : ForItems(aHeader.ReceivingDetails.Select(d => d.ItemNum), pInvGroupId, pStrategy);
        }

        #endregion

        #region create

        /// <summary>
        /// A new store record for the item, on-hand pQty, added to the manager with a temporary
        /// id. A received record (pReceived) also gets today as its last received date.
        /// </summary>
        public static InvStoreQuantity CreateNew(PersistenceManager pPersMgr, string pLocationId, long? pInvGroupId, long? pItemNum, long pQty,
                                                 long? pCompanyCode, int pMin, int pMax, bool pReceived) {
            // Each field is set before AddToManager, so the record joins the manager complete. A
            // null pItemNum is stored as 0. The reserved, defective and demo counts always start
            // at zero.
            InvStoreQuantity aQty = pPersMgr.CreateEntity<InvStoreQuantity>();
            pPersMgr.GenerateId(aQty, InvStoreQuantityDataRow.IdEntityColumn);
            aQty.CompanyCode = pCompanyCode;
            aQty.ItemNum = pItemNum ?? 0;
            aQty.InvGroupId = pInvGroupId;
            aQty.LocationId = pLocationId;
            aQty.LocationOHQty = pQty;
            aQty.RsvdQty = 0;
            aQty.DefectiveQty = 0;
            aQty.DemoQty = 0;
            aQty.Min = pMin;
            aQty.Max = pMax;
            aQty.Inactive = false;
            aQty.ModifyDate = DateTime.Now;
            // The last received quantity is set only together with the date, so a record that was
            // not received leaves both as they were created.
            if (pReceived) {
                aQty.LastRcvd = DateTime.Now;
                aQty.LastRcvdQty = pQty;
            }
            aQty.AddToManager();
            return aQty;
        }

        public static InvStoreQuantity CreateNew(PersistenceManager pPersMgr, string pLocationId, long? pItemNum, long? pInvGroupId, long pQty, long? pCompanyCode) {
            // Min and max of 0 mean "none", and Default_MinMax can later fill them from the item.
            return CreateNew(pPersMgr, pLocationId, pInvGroupId, pItemNum, pQty, pCompanyCode, 0, 0, false);
        }

        public static InvStoreQuantity CreateNew(string pLocationId, long pItemNum, long pInvGroupId, long pQty, long pCompanyCode) {
            // This goes through the six-argument overload, whose parameter order is item then
            // store. That overload passes them on in the store-then-item order of the full
            // version.
            return CreateNew(XtraMainForm2.mPersMgr, pLocationId, pItemNum, pInvGroupId, pQty, pCompanyCode);
        }

        /// <summary>
        /// Min and max are taken from the item when the record has none (zero).
        /// </summary>
        public static void Default_MinMax(InvStoreQuantity pQty) {
            // Only a zero value is replaced, so a limit already set on the record is kept. If the
            // item is missing, both stay zero.
            Inventory aItem = pQty.Inventory;
            bool aHasItem = aItem != null && !aItem.IsNullEntity;
            if (pQty.Min == 0 && aHasItem) pQty.Min = aItem.Min;
            if (pQty.Max == 0 && aHasItem) pQty.Max = aItem.Max;
        }

        /// <summary>
        /// A record without a location gets the first workstation of its store, else the session's.
        /// </summary>
        public static void CheckLocationIdIsSet(PersistenceManager pPersMgr, InvStoreQuantity pQty) {
            // Blank or whitespace counts as unset. The locations are ordered by LocationId, so
            // "first" means the lowest id for the store.
            if (!String.IsNullOrWhiteSpace(pQty.LocationId)) return;
            var q = new RdbQuery(typeof(CompanyLocation));
            q.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pQty.InvGroupId);
            q.AddOrderBy(CompanyLocationDataRow.LocationIdEntityColumn);
            CompanyLocation aLocation = pPersMgr.GetEntities<CompanyLocation>(q, cCompany.StrategyVar(pPersMgr)).FirstOrDefault();
            // With no location for the store, the session's current store number is used.
            pQty.LocationId = aLocation != null ? aLocation.LocationId : SessionViewModel.Active.CurrentStoreNumber;
        }

        #endregion

        #region quantities

        public static long Get_LocationOHQty(InvStoreQuantity pQty) {
            // A null on-hand quantity reads as 0, as does a record isNullEntity rejects.
            return isNullEntity(pQty) ? 0 : cConvert.ToInt64(pQty.LocationOHQty);
        }

        public static bool OnHandQty_GtZero(InvStoreQuantity pQty) {
            return Get_LocationOHQty(pQty) > 0;
        }

        public static void Default_LocationOHQty(InvStoreQuantity pQty) {
            // Only null is replaced; an existing 0 or a negative count is left alone.
            if (pQty.LocationOHQty == null) pQty.LocationOHQty = 0;
        }

        /// <summary>
        /// The value is rounded first, so 4.6 is stored as 5. The field is assigned only when it is
        /// null or the rounded value differs, so writing the same count again changes nothing.
        /// </summary>
        public static void Set_LocationOHQty(InvStoreQuantity pQty, decimal? pValue) {
            long aValue = cConvert.ToInt64(pValue);
            if (pQty.LocationOHQty == null || cConvert.ToInt64(pQty.LocationOHQty) != aValue) pQty.LocationOHQty = aValue;
        }

        public static void Set_LocationOHQty_Sub(InvStoreQuantity pQty, decimal? pAmount) {
            // Nothing keeps the result at zero or above. On-hand 2 less 5 gives -3.
            Set_LocationOHQty(pQty, Get_LocationOHQty(pQty) - cConvert.ToInt64(pAmount));
        }

        /// <summary>
        /// Adds received stock and returns the audit row of the change (before: the old on-hand,
        /// delta: pAmount).
        /// </summary>
        public static InvQtyAudit Set_LocationOHQty_Add(PersistenceManager pPersMgr, InvStoreQuantity pQty, long pAmount, string pSource,
                                                       string pDocumentNum, string pCreationPointId) {
            // The audit row is created before the quantity changes, so it records the old on-hand.
            // For example, old 10 with pAmount 4 gives an audit of before 10, delta 4, and on-hand
            // becomes 14.
            long aOld = Get_LocationOHQty(pQty);
            InvQtyAudit aAudit = cInvQtyAudit.CreateNewInvQtyAudit(pPersMgr, pQty.Id, aOld, pAmount, pSource, pCreationPointId, pDocumentNum);
            Set_LocationOHQty(pQty, aOld + pAmount);
            return aAudit;
        }

        public static void DefectiveQty_setAdd(InvStoreQuantity pQty, long pAmount) {
            // A null DefectiveQty counts as 0. A negative pAmount lowers the count, with no floor.
            pQty.DefectiveQty = cConvert.ToInt64(pQty.DefectiveQty) + pAmount;
        }

        /// <summary>
        /// Reserves stock for a sales order (RsvdQty rises by the ordered quantity).
        /// </summary>
        public static void ReserveQty(PersistenceManager pPersMgr, InvStoreQuantity pQty, decimal? pAmount, string pSONum) {
            // A null RsvdQty or pAmount counts as 0. Every call writes a trace line with the new
            // reserved total.
            pQty.RsvdQty = cConvert.ToInt64(pQty.RsvdQty) + cConvert.ToInt64(pAmount);
            TraceFns.WriteLineIf(true, string.Format("Reserved {0} of item {1} for {2}. Reserved now {3}.", cConvert.ToInt64(pAmount), pQty.ItemNum, pSONum, pQty.RsvdQty));
        }

        public static void ReserveQty(InvStoreQuantity pQty, decimal? pAmount, string pSONum) {
            ReserveQty(XtraMainForm2.mPersMgr, pQty, pAmount, pSONum);
        }

        /// <summary>
        /// Releases a reservation; the reserved quantity never goes below zero.
        /// </summary>
        public static void ReserveQty_Cancel(PersistenceManager pPersMgr, InvStoreQuantity pQty, decimal pAmount, string pWkst) {
            // The clamp stops at zero. Reserved 3 less 5 gives 0, not -2.
            pQty.RsvdQty = Math.Max(0, cConvert.ToInt64(pQty.RsvdQty) - cConvert.ToInt64(pAmount));
            TraceFns.WriteLineIf(true, string.Format("Released {0} reserved of item {1} at {2}. Reserved now {3}.", cConvert.ToInt64(pAmount), pQty.ItemNum, pWkst, pQty.RsvdQty));
        }

        public static void Set_RsvdQty_Sub(PersistenceManager pPersMgr, InvStoreQuantity pQty, long pAmount, string pDocumentNum, string pSource) {
            // The source and document number are joined into the text that appears in the release
            // trace where a workstation would.
            ReserveQty_Cancel(pPersMgr, pQty, pAmount, pSource + " " + pDocumentNum);
        }

        /// <summary>
        /// Sets the date only; LastRcvdQty is left as it was.
        /// </summary>
        public static void set_LastRcvd(InvStoreQuantity pQty, DateTime pDate) { pQty.LastRcvd = pDate; }

        /// <summary>
        /// Sets only the date; no quantity changes here.
        /// </summary>
        public static void set_LastSold(InvStoreQuantity pQty, DateTime pDate) {
            pQty.LastSold = pDate;
        }

        #endregion
    }
}
