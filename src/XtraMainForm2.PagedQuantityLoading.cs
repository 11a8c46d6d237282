/*
 * Loads inventory items, barcodes and per-store quantity rows into the shared persistence manager
 * mPersMgr in pages, then copies each current-store quantity row's price, stock and min/max values
 * onto its Inventory item. When a cache file was loaded earlier, the newest cached ModifyDate
 * narrows the database query to recent rows, and mAsyncInvCutoff is raised to that date. The paged
 * queries are kept in the form fields pagedQuery and pagedQueryInvQty. The quantity loaders differ
 * in how they hand pages to the copy step: one page at a time, all pages at once, or one
 * background task per page. Errors in the optional steps are caught and dropped, so loading
 * carries on with whatever was read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Properties;
using DevExpress.XtraNavBar;
using IdeaBlade.Util;
using System.Timers;
using System.Transactions;
using DevExpress.XtraBars;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;

namespace FrontEnd {
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Loads active, non-web-only inventory with its barcodes for the current company, either
        /// in full or only items touched since a cutoff date (vMinDate) taken from the cache or
        /// from the old-inventory setting.
        /// </summary>
        private void LoadInventoryPaged2() {
            DateTime vBenchmark = DateTime.Now;
            EntityList<Inventory> aolList = new EntityList<Inventory>();
            int entityCount = 0;
            int pagedQuerySize = cModelHelper.PagedQueryPageSize;
            System.Nullable<DateTime> vMinDate = default(System.Nullable<DateTime>);
            try {
                if (!TerminalSettings.Default.InvLoadFromDatabase) {
                    if (cacheFileLoaded) {
                        EntityList<Inventory> vList = new EntityList<Inventory>();
                        // Takes up to 1000 cached items, newest ModifyDate first, so vList[0]
                        // holds the latest modification in the cache.
                        vList.ReplaceRange(cInventory.getByModifyDateSort(System.ComponentModel.ListSortDirection.Descending, 1000, QueryStrategy.CacheOnly));
                        // The cutoff is used only when the cache gave a full 1000 rows; a smaller
                        // cache leaves vMinDate null and the whole table is queried.
                        if (vList.Count >= 1000) {
                            vMinDate = vList[0].ModifyDate;
                            if (vMinDate > mAsyncInvCutoff) mAsyncInvCutoff = cConvert.ToDateTime(vMinDate);
                        }
                        TraceFns.WriteLineIf(true, string.Format("Page 1 (size 1000) loaded from cache count: {0}, count from last write to cache: {1}", vList.Count, FrontEnd.Settings.InvListSettings.Default.countInventory) );
                    } else if (TerminalSettings.Default.OldInventoryLoad) {
                        // Negating the setting makes the cutoff lie in the past, e.g.
                        // OldInventoryCutoff 6 gives DateTime.Today.AddMonths(-6).
                        int vOldInvCutoff = 0 - TerminalSettings.Default.OldInventoryCutoff;
                        mOldInventoryCutoff = DateTime.Today.AddMonths(vOldInvCutoff);
                        vMinDate = mOldInventoryCutoff;
                        cAsyncSettings.OldInventory = true;
                    }
                }
            } catch {
            }

            {
                RdbQuery iQuery = new RdbQuery(typeof(Inventory));
                iQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                iQuery.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, false);
                iQuery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                iQuery.AddSpan(EntityRelations.Inventory_Barcodes);
                
                // The three Or operators join the four date clauses, so an item qualifies if it
                // was sold, received, modified or created on or after vMinDate.
                if (vMinDate != null) {
                    iQuery.AddClause(InventoryDataRow.LastSoldEntityColumn, EntityQueryOp.GE, vMinDate);
                    iQuery.AddClause(InventoryDataRow.LastRcvdEntityColumn, EntityQueryOp.GE, vMinDate);
                    iQuery.AddOperator(EntityBooleanOp.Or);
                    iQuery.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, vMinDate);
                    iQuery.AddOperator(EntityBooleanOp.Or);
                    iQuery.AddClause(InventoryDataRow.CreateDateEntityColumn, EntityQueryOp.GE, vMinDate);
                    iQuery.AddOperator(EntityBooleanOp.Or);
                }

                // The query goes into the pagedQuery field rather than a local, so the paging
                // state stays on the form after this method returns.
                pagedQuery = new PagedRdbQuery(iQuery);
                pagedQuery.PageSize = cModelHelper.PagedQueryPageSize;
                pagedQuery.PagesShouldOverlap = false;

                while (true) {
                    // aolList holds only the current page; each page replaces the last, and the
                    // fetched entities stay in mPersMgr for the cache-only lookups used later.
                    aolList.ReplaceRange(mPersMgr.GetEntities<Inventory>(pagedQuery, QueryStrategy.Normal));
                    entityCount = aolList.Count;
                    // Looping stops once a result comes back smaller than the page size or the
                    // last page has been read; otherwise the next page is requested.
                    if (entityCount < pagedQuerySize || pagedQuery.IsLastPage) break;
                    pagedQuery.NextPage();
                }
            }

            try { 
                 // The purge list combines inventory from getActive(true) with inactive barcodes,
                 // both read from the cache only, and removes them from the manager in one call;
                 // an empty list skips the call.
                 if (cTestSettings.PurgeInactiveInvItems) {
                    EntityList<Entity> vEntitiesPurge = new EntityList<Entity>();
                    vEntitiesPurge.ReplaceRange(cInventory.getActive(true, QueryStrategy.CacheOnly));
                    vEntitiesPurge.AddRange(cBarcode.getInactive(QueryStrategy.CacheOnly));
                    if (vEntitiesPurge.Count > 0) cPersistenceHelper.PM_RemoveEntities(mPersMgr, vEntitiesPurge);
                }
            } catch {
            }
            
            // Logs the elapsed time measured from vBenchmark at entry.
            cDebug.log_MainLoadData("LoadInventoryPaged2", vBenchmark);
        }

        /// <summary>
        /// Does nothing unless barcodes are set to load separately; otherwise it hands the paging
        /// to cBarcode.LoadBarcodes2 with the shared page size and logs both the time and the
        /// entity count it returns.
        /// </summary>
        private void LoadBarcodes(QueryStrategy queryStrategy) {
            if (!TerminalSettings.Default.BarcodeSeparateLoad) return;
            DateTime vBenchmark = DateTime.Now;
            int aiCount = cBarcode.LoadBarcodes2(mPersMgr, queryStrategy, cModelHelper.PagedQueryPageSize);
            cDebug.log_MainLoadData("LoadBarcodes", vBenchmark);
            cDebug.log_MainLoadData(string.Format("LoadBarcodes Entity Count: {0}", aiCount));
        }

        /// <summary>
        /// Applies quantity rows to inventory page by page: rows already in the cache are applied
        /// first, then only rows newer than the newest cached ModifyDate are queried and applied.
        /// </summary>
        private void LoadInvQtyPaged() {
            long vCount = 0;
            System.Nullable<DateTime> vMinDate = default(System.Nullable<DateTime>);
            try { 
                // The single & evaluates both sides; the cache branch runs only when loading from
                // the database is off and either the cache file or the inventory cache was loaded.
                if (!TerminalSettings.Default.InvLoadFromDatabase & (cacheFileLoaded || invCacheLoaded)) {
                    EntityList<InvStoreQuantity> vList = new EntityList<InvStoreQuantity>();
                    vList.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Active(mPersMgr, false, QueryStrategy.CacheOnly));
                    // The copy step takes rows out of vList as it goes, so vList is empty
                    // afterwards and vCacheCount is taken from the emptied list.
                    LoadInvQtyPagedCycleOHhQtyAlt(vList);
                    int vCacheCount = vList.Count;
                    var iInvStoreQuantity = cInvStoreQuantity.GetInvStoreQuantity_SingleModifyDateSort(mPersMgr, System.ComponentModel.ListSortDirection.Descending, QueryStrategy.CacheOnly);
                    // The newest cached row sets vMinDate; with no cached rows vMinDate stays null
                    // and every active row is queried.
                    if (!cInvStoreQuantity.isNullEntity(iInvStoreQuantity)) { 
                        vMinDate = iInvStoreQuantity.ModifyDate;
                        if (vMinDate > mAsyncInvCutoff) mAsyncInvCutoff = cConvert.ToDateTime(vMinDate);
                    }
                }
            } catch {
                // Any failure above drops the cutoff, so the query that follows falls back to all
                // active rows.
                vMinDate = default(System.Nullable<DateTime>);
            }
            QueryStrategy vQueryStrategy = eQueryStrategy.GetQueryStrategy(mPersMgr);
            if (!TerminalSettings.Default.InvLoadFromDatabase) { 
                // When a cache is loaded and a cutoff was found, the query runs against the cache
                // only and does not go to the database.
                if ((cacheFileLoaded || invCacheLoaded) & vMinDate != null) {
                    vQueryStrategy = QueryStrategy.CacheOnly;
                }
            }
            DateTime vBenchmark = DateTime.Now;
            TimeSpan vTimeSpanFilter = new TimeSpan();
            EntityList<InvStoreQuantity> aolList = new EntityList<InvStoreQuantity>();
            RdbQuery iInvStoreQuantityQuery = cInvStoreQuantity.newRdbQuery();
            iInvStoreQuantityQuery.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            iInvStoreQuantityQuery.AddClause(cPersistenceHelper.InvGroupIdClause);
            iInvStoreQuantityQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            iInvStoreQuantityQuery.AddClause(cPersistenceHelper.InactiveFalseClause);
            // GT rather than GE: the row whose ModifyDate set the cutoff is already applied and is
            // not read again.
            if (vMinDate != null) iInvStoreQuantityQuery.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, vMinDate);
            iInvStoreQuantityQuery.AddSpan(EntityRelations.Inventory_InvStoreQuantity);

            pagedQueryInvQty = new PagedRdbQuery(iInvStoreQuantityQuery);
            pagedQueryInvQty.PageSize = cModelHelper.PagedQueryPageSize;
            pagedQueryInvQty.PagesShouldOverlap = false;
            // The first page is read before the loop, and the loop then asks IsLastPage before
            // each further page, so a one-page result makes a single query.
            aolList.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(pagedQueryInvQty, vQueryStrategy));
            vCount = vCount + aolList.Count;
            // Each page is applied as soon as it arrives, and the copy step's elapsed times are
            // added up in vTimeSpanFilter, apart from the total query time in vBenchmark.
            TimeSpan vTimeSpanLocal = LoadInvQtyPagedCycleOHhQtyAlt(aolList);
            vTimeSpanFilter = vTimeSpanFilter.Add(vTimeSpanLocal);
            while (!pagedQueryInvQty.IsLastPage) {
                pagedQueryInvQty.NextPage();
                aolList.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(pagedQueryInvQty, vQueryStrategy));
                vCount = vCount + aolList.Count;
                vTimeSpanLocal = LoadInvQtyPagedCycleOHhQtyAlt(aolList);
                vTimeSpanFilter = vTimeSpanFilter.Add(vTimeSpanLocal);
            }

            // vCount adds up every page's row count, taken before the copy step empties aolList.
            TraceFns.WriteLineIf(true, "Paged InvStoreQuantity Query count: " + vCount + ", time: " + cConvert.ToTimeDuration(vBenchmark));
            TraceFns.WriteLineIf(true, "Paged InvStoreQuantity Filter time: " + cConvert.ToTimeDuration(vTimeSpanFilter));
        }  //LoadInvQtyPaged



        /// <summary>
        /// Reads all quantity pages into separate cCacheFilePart objects and then processes each
        /// part on its own background task, importing the Inventory lists they return into
        /// mPersMgr.
        /// </summary>
        private void LoadInvQtyPagedAlt() {
            if (!TerminalSettings.Default.InvListEnableOnHandQty & !TerminalSettings.Default.InvListEnableStorePrice) {
                TraceFns.WriteLineIf(true, "Pre-processing of On Hand Qty and Store Price are disabled.");
            } else {
                System.Nullable<DateTime> vMinDate = default(System.Nullable<DateTime>);
                QueryStrategy vQueryStrategy = eQueryStrategy.GetQueryStrategy(mPersMgr);
                // With a loaded cache file the paged query runs against the cache only.
                if (cacheFileLoaded) vQueryStrategy = QueryStrategy.CacheOnly;
                DateTime vBenchmark = DateTime.Now;


                EntityList<InvStoreQuantity> aolList = new EntityList<InvStoreQuantity>();
                List<cCacheFilePart> vList2 = new List<cCacheFilePart>();
                Int32 vThreadId = 0;
                // The first part, threadId 0, is always added to vList2, even when the first page
                // turns out empty.
                cCacheFilePart vCacheFile = new cCacheFilePart(mPersMgr, "", new EntityList<Entity>(), null, true, vThreadId);
                vList2.Add(vCacheFile);

                RdbQuery iInvStoreQuantityQuery = cInvStoreQuantity.newRdbQuery();
                iInvStoreQuantityQuery.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                iInvStoreQuantityQuery.AddClause(cPersistenceHelper.InvGroupIdClause);
                iInvStoreQuantityQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                iInvStoreQuantityQuery.AddClause(cPersistenceHelper.InactiveFalseClause);
                if (vMinDate != null) iInvStoreQuantityQuery.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, vMinDate);

                pagedQueryInvQty = new PagedRdbQuery(iInvStoreQuantityQuery);
                pagedQueryInvQty.PageSize = cModelHelper.PagedQueryPageSize;
                pagedQueryInvQty.PagesShouldOverlap = false;
                vCacheFile.entityList.ReplaceRange(vCacheFile.mPersMgr.GetEntities<InvStoreQuantity>(pagedQueryInvQty, vQueryStrategy));
                // Each page is imported into mPersMgr with OverwriteChanges as soon as it is read,
                // so the manager holds the rows before any task starts.
                mPersMgr.ImportEntities(vCacheFile.entityList, MergeStrategy.OverwriteChanges);
                while (!pagedQueryInvQty.IsLastPage) {
                    pagedQueryInvQty.NextPage();
                    // Later parts get threadId 1, 2, 3 and so on in page order, and are added to
                    // vList2 only when their page has rows.
                    vThreadId++;
                    cCacheFilePart vCacheFile2 = new cCacheFilePart(mPersMgr, "", new EntityList<Entity>(), null, true, vThreadId);
                    vCacheFile2.entityList.ReplaceRange(vCacheFile2.mPersMgr.GetEntities<InvStoreQuantity>(pagedQueryInvQty, vQueryStrategy));
                    mPersMgr.ImportEntities(vCacheFile2.entityList, MergeStrategy.OverwriteChanges);
                    if (vCacheFile2.entityList.Count > 0) vList2.Add(vCacheFile2);
                }

                TraceFns.WriteLineIf(true, "Paged InvStoreQuantity Query time: " + cConvert.ToTimeDuration(vBenchmark));
                vBenchmark = DateTime.Now;
                if (vList2.Count > 0) {
                    var tasks = new Task[vList2.Count];
                    List<EntityList<Inventory>> taskResults = new List<EntityList<Inventory>>();
                    int i = 0;
                    for (i = 0; i < vList2.Count; i++) {
                        // filePart is a fresh local each time round, so each lambda captures its
                        // own part; capturing i would let tasks see its value after the loop has
                        // moved on.
                        var filePart = vList2[i];
                        tasks[i] = Task.Factory.StartNew(() => {
                            EntityList<Inventory> vThreadResult = LoadInvQtyPagedCycleOHQtyThread(filePart.mPersMgr, filePart.entityList, filePart.threadId);
                            // Tasks finish in any order and List<T> is not thread-safe, so results
                            // are added under a lock; taskResults is in completion order, not page
                            // order.
                            lock (taskResults) taskResults.Add(vThreadResult);
                        });
                    }
                    // Blocks the calling thread until every task has finished; if a task threw,
                    // WaitAll throws an AggregateException here and the imports below do not run.
                    Task.WaitAll(tasks);
                    for (int pos = 0; pos < taskResults.Count; pos++) {
                        try {
                            EntityList<Inventory> vTResult = taskResults[pos];
                            // Results are imported with PreserveChangesUpdateOriginal, so local
                            // changes on existing Inventory entities are kept; a failing import is
                            // skipped and the rest continue.
                            mPersMgr.ImportEntities(vTResult, MergeStrategy.PreserveChangesUpdateOriginal);
                        } catch {
                        }
                    }
                }
                TraceFns.WriteLineIf(true, "Paged InvStoreQuantity Filter time: " + cConvert.ToTimeDuration(vBenchmark));
            }
        }

        /// <summary>
        /// Reads every quantity page into one list and then runs the copy step once over all of it,
        /// rather than once per page.
        /// </summary>
        private void LoadInvQtyPagedAlt2() {
            System.Nullable<DateTime> vMinDate = default(System.Nullable<DateTime>);
            QueryStrategy vQueryStrategy = eQueryStrategy.GetQueryStrategy(mPersMgr);
            // With a loaded cache file the pages are read from the cache only.
            if (cacheFileLoaded) vQueryStrategy = QueryStrategy.CacheOnly;
            DateTime vBenchmark = DateTime.Now;
            TimeSpan vTimeSpanFilter = new TimeSpan();
            EntityList<InvStoreQuantity> aolList = new EntityList<InvStoreQuantity>();
            RdbQuery iInvStoreQuantityQuery = cInvStoreQuantity.newRdbQuery();
            iInvStoreQuantityQuery.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            iInvStoreQuantityQuery.AddClause(cPersistenceHelper.InvGroupIdClause);
            iInvStoreQuantityQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            iInvStoreQuantityQuery.AddClause(cPersistenceHelper.InactiveFalseClause);
            if (vMinDate != null) iInvStoreQuantityQuery.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, vMinDate);

            pagedQueryInvQty = new PagedRdbQuery(iInvStoreQuantityQuery);
            pagedQueryInvQty.PageSize = cModelHelper.PagedQueryPageSize;
            pagedQueryInvQty.PagesShouldOverlap = false;
            aolList.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(pagedQueryInvQty, vQueryStrategy));
            TimeSpan vTimeSpanLocal = new TimeSpan();
            while (!pagedQueryInvQty.IsLastPage) {
                pagedQueryInvQty.NextPage();
                // AddRange, not ReplaceRange, keeps earlier pages, so aolList ends up holding
                // every active row.
                aolList.AddRange(mPersMgr.GetEntities<InvStoreQuantity>(pagedQueryInvQty, vQueryStrategy));
            }

            TraceFns.WriteLineIf(true, "Paged InvStoreQuantity Query time: " + cConvert.ToTimeDuration(vBenchmark, DateTime.Now));
            
            // The pages have already been read before this check; only the copy step is skipped
            // when both on-hand quantity and store price are off.
            if (!TerminalSettings.Default.InvListEnableOnHandQty & !TerminalSettings.Default.InvListEnableStorePrice) {
                TraceFns.WriteLineIf(true, "Pre-processing of On Hand Qty and Store Price are disabled.");
            } else {
                 vTimeSpanLocal = LoadInvQtyPagedCycleOHhQtyAlt(aolList);
                vTimeSpanFilter = vTimeSpanFilter.Add(vTimeSpanLocal);

                TraceFns.WriteLineIf(true, "Paged InvStoreQuantity Filter time: " + cConvert.ToTimeDuration(vTimeSpanFilter));
            }
        }
                        
        /// <summary>
        /// Copies current-store quantity data onto each row's Inventory item and its UOM sub-items,
        /// removing rows with no usable Inventory from the manager, and returns the elapsed time.
        /// It leaves aList itself unchanged.
        /// </summary>
        private TimeSpan LoadInvQtyPagedCycleOHhQty(EntityList<InvStoreQuantity> aList) {
            DateTime vBenchmark = DateTime.Now;
            TimeSpan vTimeSpan = new TimeSpan();
            try {
                long lStore = cCompanyInfo.InvGroupId;
                Predicate<InvStoreQuantity> vPredicate = delegate(InvStoreQuantity pQty) { if (pQty.InvGroupId == lStore) return true; else return false; };
                // FindAll returns a new list of the rows whose InvGroupId matches the current
                // store, so removing entities below does not disturb the loop over aList.
                var result = aList.FindAll(vPredicate);
                foreach (InvStoreQuantity iQty in result) {
                    // A row whose Inventory is missing, or whose Inventory has no CompanyCode, is
                    // taken out of the entity manager instead of being applied.
                    if (iQty.Inventory == null) cPersistenceHelper.RemoveEntityFromManager(iQty);
                    else if (iQty.Inventory.CompanyCode == null) cPersistenceHelper.RemoveEntityFromManager(iQty);
                    else {
                        if (iQty.InvGroupId == lStore) {
                            try { 
                                Inventory iInv = iQty.Inventory;
                                // StorePrice is copied into StorePriceTemp, and Min and Max are
                                // written as strings into CategoryDesc and VendorCompany, so these
                                // Inventory fields carry quantity data after this step.
                                iInv.StorePriceTemp = iQty.StorePrice;
                                cInventory.SetLocationOHQty(iInv, iQty);
                                cInventory.SetOnHandRsvd(iInv, iQty);
                                // DeptDesc is set to a fixed marker text on the item and on each
                                // UOM sub-item.
                                iInv.DeptDesc = "****CurrentStore****";
                                iInv.CategoryDesc = cConvert.ToString(iQty.Min);
                                iInv.VendorCompany = cConvert.ToString(iQty.Max);

                                // For UOM items each sub-item found by ItemNum gets its own
                                // UOM-specific quantities; a failure there skips only that
                                // sub-item's quantities, and its StorePriceTemp is still cleared.
                                if (iInv.UseUOMPrompt == true) {
                                    EntityList<Inventory> subItemsList = new EntityList<Inventory>();
                                    subItemsList.ReplaceRange(cInventory.getUomSubItems(iInv.ItemNum));
                                    foreach (Inventory vItem in subItemsList) {
                                        try {
                                            cInventory.SetLocationOHQty_UOM(vItem, iQty);
                                            cInventory.SetOnHandRsvd_UOM(vItem, iQty);
                                        } catch {
                                        }
                                        vItem.StorePriceTemp = null;
                                        vItem.DeptDesc = "****CurrentStore****";
                                    }
                                }
                                
                            } catch (Exception e) {
                                // A failure on one row is caught here so the remaining rows are
                                // still processed.
                                string Ping = e.Message;
                            }
                        }
                    }
                }
            } catch (Exception e) {
                string vPing = e.Message;
            }
            // The span covers the whole call, from vBenchmark at entry.
            vTimeSpan = DateTime.Now.Subtract(vBenchmark);
            return vTimeSpan;
        }

        /// <summary>
        /// Same per-row copy as LoadInvQtyPagedCycleOHhQty, without the UOM sub-item pass or the
        /// removal of rows, and it takes rows out of aList one at a time until the list is empty.
        /// </summary>
        private TimeSpan LoadInvQtyPagedCycleOHhQtyAlt(EntityList<InvStoreQuantity> aList) {
            DateTime vBenchmark = DateTime.Now;
            DateTime vBenchmark1 = DateTime.Now;
            DateTime vBenchmark2 = DateTime.Now;
            TimeSpan vTimeSpan = new TimeSpan();
            TimeSpan vTimeSpanLocal1 = new TimeSpan();
            TimeSpan vTimeSpanLocal2 = new TimeSpan();
            TimeSpan vTimeSpanLocal3 = new TimeSpan();
            TimeSpan vTimeSpanLocal4 = new TimeSpan();
            // With both on-hand quantity and store price turned off it returns at once with a
            // near-zero span and leaves aList untouched.
            if (!TerminalSettings.Default.InvListEnableOnHandQty & !TerminalSettings.Default.InvListEnableStorePrice) {
                TimeSpan vTimeSpan0 = DateTime.Now.Subtract(vBenchmark);
                return vTimeSpan0;
            }
            int vCount = aList.Count;
            try {
                long lStore = cCompanyInfo.InvGroupId;
                Predicate<InvStoreQuantity> vPredicate = delegate(InvStoreQuantity pQty) { if (pQty.InvGroupId == lStore) return true; else return false; };
                var vResult = aList.FindAll(vPredicate);
                // Rows are taken from the front and removed before they are applied, so each row
                // is handled once and the caller's list is empty on normal exit.
                while (aList.Count > 0) {
                    vBenchmark2 = DateTime.Now;
                    vBenchmark1 = DateTime.Now;
                    InvStoreQuantity vRemovedEntity = aList[0];
                    aList.Remove(vRemovedEntity);
                    vTimeSpanLocal3 = vTimeSpanLocal3.Add(DateTime.Now.Subtract(vBenchmark1));
                    vBenchmark1 = DateTime.Now;
                    // Rows for other stores are dropped from the list without being applied.
                    if (vRemovedEntity.InvGroupId == lStore) {
                        vTimeSpanLocal4 = vTimeSpanLocal4.Add(DateTime.Now.Subtract(vBenchmark1));
                        try {
                            vBenchmark1 = DateTime.Now;
                            // A row with no Inventory throws on the next assignment; the catch
                            // below skips that row, which has already been taken out of the list.
                            Inventory iInv = vRemovedEntity.Inventory;
                            vTimeSpanLocal1 = vTimeSpanLocal1.Add(DateTime.Now.Subtract(vBenchmark1));

                            iInv.StorePriceTemp = vRemovedEntity.StorePrice;
                            vBenchmark1 = DateTime.Now;
                            cInventory.SetLocationOHQty(iInv, vRemovedEntity);
                            cInventory.SetOnHandRsvd(iInv, vRemovedEntity);
                            vTimeSpanLocal2 = vTimeSpanLocal2.Add(DateTime.Now.Subtract(vBenchmark1));
                            // DeptDesc gets the fixed marker text, and Min and Max go into
                            // CategoryDesc and VendorCompany as strings, matching
                            // LoadInvQtyPagedCycleOHhQty.
                            iInv.DeptDesc = "****CurrentStore****";
                            iInv.CategoryDesc = cConvert.ToString(vRemovedEntity.Min);
                            iInv.VendorCompany = cConvert.ToString(vRemovedEntity.Max);
                        } catch (Exception e) {
                            string Ping = e.Message;
                        }
                    }
                    vTimeSpan = vTimeSpan.Add(DateTime.Now.Subtract(vBenchmark2));
                }
            } catch (Exception e) {
                // An error that reaches here ends the loop, and any rows not yet taken out stay in
                // aList.
                string vPing = e.Message;
            }
            TimeSpan vTimeSpanLocal = DateTime.Now.Subtract(vBenchmark);
            // The sub-timings above are not returned; the result is the whole elapsed time since
            // entry, including the FindAll.
            vTimeSpan = vTimeSpanLocal;
            return vTimeSpan;
        }

    }
}
