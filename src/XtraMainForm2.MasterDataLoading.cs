/*
 * Fills the shared persistence manager mPersMgr with master data at startup: inventory, kit items,
 * quantities, departments, vendors, tenders, gift cards, tax groups, the latest Z-out, return
 * types and speed menus. Each loader builds an RdbQuery or PagedRdbQuery and fetches through
 * mPersMgr with a strategy from eQueryStrategy.GetQueryStrategy or QueryStrategy.Normal. Many
 * local EntityLists are cleared or dropped right after the fetch, so what the load keeps is
 * whatever the manager holds from those queries. When the cacheFileLoaded flag is set, several
 * loaders skip their fetches or do less. LoadInventory and LoadZouts also advance the shared
 * mAsyncInvKitItemsCutoff and mAsyncZoutCutoff timestamps, and every loader traces its elapsed
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.Timers;
using System.Deployment.Application;
using System.Xml.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using Model;
using FrontEnd.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        #region Master Data Caching Process
        /// <summary>
        /// Loads inventory, then barcodes, kit items, quantities (through LoadInvQty), the
        /// department, category and subcategory tables and active vendors, in that order. If the
        /// first paged inventory load throws, the method goes on with barcodes either way.
        /// </summary>
        private void LoadInventory()
        {
            DateTime start = DateTime.Now;


            SetLoadProgress();

            EntityList<InvKitItems> invKitItems;
            // Page size for the kit item query only; the InvAvgCost query takes its size from
            // cModelHelper.PagedQueryPageSize.
            var pageSize = 2000;

            try
            {
                var qs = eQueryStrategy.GetQueryStrategy(mPersMgr);
                LoadInventoryPaged1(qs, long.MinValue);
            }
            catch (Exception ex)
            {
                // Only the disconnected-fetch message leads to a retry through LoadInventoryPaged
                // with CacheOnly; any other exception is swallowed.
                if (ex.Message.Contains("DataSource fetch strategies are not allowed when disconnected."))
                {
                    LoadInventoryPaged(QueryStrategy.CacheOnly, long.MinValue);
                }
                }

            LoadBarcodes(eQueryStrategy.GetQueryStrategy(mPersMgr));
                invKitItems = new EntityList<InvKitItems>();
                var preQuery = new RdbQuery(typeof(InvKitItems));
                preQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Descending ModifyDate puts the newest kit item first on page one, which the
                // cutoff check below depends on.
                preQuery.AddOrderBy(InvKitItemsDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                PagedRdbQuery pagedQuery = new PagedRdbQuery(preQuery);
                pagedQuery.PageSize = pageSize;
                pagedQuery.PagesShouldOverlap = false;
                // Always Normal here, not the eQueryStrategy value used for inventory; the same
                // variable is reused for the departments, categories, subcategories and vendors
                // below.
                var invKitItems_qs = QueryStrategy.Normal;

                invKitItems.ReplaceRange(mPersMgr.GetEntities<InvKitItems>(pagedQuery, invKitItems_qs));
                if (invKitItems.Count > 0)
                {
                    // The cutoff only moves forward: if the newest kit item was modified at 10:05
                    // and the cutoff is 09:00, the cutoff becomes 10:05; a newest date of 08:00
                    // leaves it unchanged.
                    if (invKitItems[0].ModifyDate > mAsyncInvKitItemsCutoff)
                        mAsyncInvKitItemsCutoff = cConvert.ToDateTime(invKitItems[0].ModifyDate);
                }

                // Later pages are fetched but not added to invKitItems, so the list holds only the
                // first page; the loop ends when IsLastPage reports true.
                while (!pagedQuery.IsLastPage)
                {
                    pagedQuery.NextPage();
                    mPersMgr.GetEntities<InvKitItems>(pagedQuery, invKitItems_qs);
                }



            #region LoadInvQty
            LoadInvQty();
            #endregion LoadInvQty

            // With a loaded cache file, only the department, category and subcategory lookups run
            // again; InvAvgCost, PackagesGroup and NonInvStorePrice are skipped.
            if (cacheFileLoaded)
            {
                //just make sure all the required departments, categories and subcategories are in the cache and unchanged
                EntityList<Departments> departments = new EntityList<Departments>();
                departments.ReplaceRange(cPersistenceHelper.GetDepartmentsActive(mPersMgr, invKitItems_qs));
                EntityList<Categories> categories = new EntityList<Categories>();
                categories.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false, invKitItems_qs));
                EntityList<SubCategory> subcategories = new EntityList<SubCategory>();
                subcategories.ReplaceRange(cPersistenceHelper.GetSubCategories(mPersMgr, invKitItems_qs));
            }
            else
            {
                DateTime st = DateTime.Now;
                #region InvAvgCost
                EntityList<InvAvgCost> invAvgCost = new EntityList<InvAvgCost>();
                var preQuery1 = new RdbQuery(typeof(InvAvgCost));
                preQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
                // Only recent stock is taken: run on the 15th of a month, rows modified on or
                // after the 15th of the month before pass this clause, and the next clause also
                // requires CurQty above zero.
                preQuery1.AddClause(InvAvgCostDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, DateTime.Today.AddMonths(-1));
                preQuery1.AddClause("CurQty", EntityQueryOp.GT, 0);
                PagedRdbQuery pagedQuery1 = new PagedRdbQuery(preQuery1);
                pagedQuery1.PageSize = cModelHelper.PagedQueryPageSize;
                pagedQuery1.PagesShouldOverlap = false;
                var invAvgCost_qs = QueryStrategy.Normal;

                // Each page replaces the list's contents, so after the loop invAvgCost holds only
                // the last page fetched.
                invAvgCost.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(pagedQuery1, invAvgCost_qs));

                while (!pagedQuery1.IsLastPage)
                {
                    pagedQuery1.NextPage();
                    invAvgCost.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(pagedQuery1, invAvgCost_qs));
                }

                TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "Load InvAvgCost Paged Time: " + cConvert.ToTimeDuration(st, DateTime.Now));
                #endregion
                st = DateTime.Now;

                #region PackagesGroup
                EntityList<PackagesGroup> packagesGroup = new EntityList<PackagesGroup>();
                var preQuery2 = new RdbQuery(typeof(PackagesGroup));
                preQuery2.AddClause(cPersistenceHelper.CompanyCodeClause);
                // The span brings the related PackagesItem rows along with their groups in the
                // same fetch.
                preQuery2.AddSpan(EntityRelations.PackagesGroup_PackagesItem);
                var packagesGroup_qs = QueryStrategy.Normal;
                packagesGroup.ReplaceRange(mPersMgr.GetEntities<PackagesGroup>(preQuery2, packagesGroup_qs));

                TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "Load PackagesGroup Time: " + cConvert.ToTimeDuration(st, DateTime.Now));
                #endregion
                st = DateTime.Now;

                #region NonInvStorePrice
                EntityList<NonInvStorePrice> nonInvStorePrice = new EntityList<NonInvStorePrice>();
                var preQuery3 = new RdbQuery(typeof(NonInvStorePrice));
                preQuery3.AddClause(cPersistenceHelper.CompanyCodeClause);
                // The InvGroupIdClause narrows the prices further than the company code clause
                // used by the other queries.
                preQuery3.AddClause(cPersistenceHelper.InvGroupIdClause);
                var nonInvStorePrice_qs = QueryStrategy.Normal;
                nonInvStorePrice.ReplaceRange(mPersMgr.GetEntities<NonInvStorePrice>(preQuery3, nonInvStorePrice_qs));

                // The package group query and list are released here, after the NonInvStorePrice
                // fetch, rather than in their own region.
                preQuery2.Clear();
                preQuery2 = null;
                packagesGroup.Clear();
                packagesGroup = null;

                TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "Load NonInvStorePrice Time: " + cConvert.ToTimeDuration(st, DateTime.Now));
                #endregion

                EntityList<Departments> departments = new EntityList<Departments>();
                departments.ReplaceRange(cPersistenceHelper.GetDepartmentsActive(mPersMgr, invKitItems_qs));
                EntityList<Categories> categories = new EntityList<Categories>();
                categories.ReplaceRange(cPersistenceHelper.GetCategories_Inactive(mPersMgr, false, invKitItems_qs));
                EntityList<SubCategory> subcategories = new EntityList<SubCategory>();
                subcategories.ReplaceRange(cPersistenceHelper.GetSubCategories(mPersMgr, invKitItems_qs));
            }

            EntityList<Vendor> vendor = new EntityList<Vendor>();
            // Vendors are fetched in both branches, with the same Normal strategy as the kit
            // items.
            vendor.ReplaceRange(cPersistenceHelper.GetVendor_Active(mPersMgr, invKitItems_qs));
            
            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadInventory Total Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Returns at once when DisableQtyTracking is set. Otherwise it runs LoadInvQtyPaged and
        /// then SetUOMOHQty in that order.
        /// </summary>
        private void LoadInvQty()
        {
            if (TestSettings.Default.DisableQtyTracking) return;
            DateTime start = DateTime.Now;

            SetLoadProgress();

            #region LoadInvStoreQty
            EntityList<InvStoreQuantity> invStoreQty = new EntityList<InvStoreQuantity>();

            EntityList<InvStoreQuantity> invventoryRecoQty = new EntityList<InvStoreQuantity>();

            LoadInvQtyPaged();
            // The true condition makes this trace line print regardless of the debug settings; the
            // same holds for the total time below.
            TraceFns.WriteLineIf(true, "LoadInvQty Step 1 Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
            SetUOMOHQty();
            while (invventoryRecoQty.Count > 0)
            {
                var i = invventoryRecoQty[0];
                invventoryRecoQty.Remove(i);
                if (i.Inventory == null) cPersistenceHelper.RemoveEntityFromManager(i);
                else if (!i.Inventory.CompanyCode.HasValue) cPersistenceHelper.RemoveEntityFromManager(i);
                else
                {
                cInventory.SetLocationOHQty(i);
                cInventory.SetOnHandRsvd(i);
                //Inventory.StorePrice has never been used. needed Inventory.StorePriceTemp
                    i.Inventory.StorePriceTemp = i.StorePrice;
                    i.Inventory.DeptDesc = "****CurrentStore****";
                    if (i.Inventory.UseUOMPrompt == true)
                    {
                        var uomList = new EntityList<Inventory>();

                        uomList.ReplaceRange(cInventory.getUomSubItems(i.Inventory.ItemNum));
                        foreach (var uom in uomList)
                        {
                            try
                            {
                                cInventory.SetLocationOHQty_UOM(uom, i);
                                cInventory.SetOnHandRsvd_UOM(uom, i);
                            }
                            catch { }
                            uom.StorePriceTemp = null;
                            uom.DeptDesc = "****CurrentStore****";
                        }
                    }
                }
            }

            invStoreQty.Clear();
            invStoreQty = null;
            #endregion LoadInvStoreQty

            TraceFns.WriteLineIf(true, "LoadInvQty Total Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Tender data is fetched only when no cache file was loaded; with a cache file, only the
        /// progress update and the timing trace run.
        /// </summary>
        private void LoadTenders()
        {
            DateTime start = DateTime.Now;

            SetLoadProgress();

            if (cacheFileLoaded)
            { }
            else
            {
                EntityList<TenderType> tenderType = new EntityList<TenderType>();
                EntityList<Tenders> tenders = new EntityList<Tenders>();
                
                var tenderType_qs = eQueryStrategy.GetQueryStrategy(mPersMgr);
                // Default tender types replace the list first, then custom types are appended with
                // AddRange, so both sets end up in one list.
                tenderType.ReplaceRange(cPersistenceHelper.GetTenderType_Default(mPersMgr, tenderType_qs));
                tenderType.AddRange(cPersistenceHelper.GetTenderType_Custom(mPersMgr, tenderType_qs));

                // No clause is given, so every Tenders entity reachable under the chosen strategy
                // is requested.
                tenders.ReplaceRange(mPersMgr.GetEntities<Tenders>(tenderType_qs));
                
                tenders.Clear();
                tenders = null;

                tenderType.Clear();
                tenderType = null;

                #region GiftCardHeader
                try
                {
                    EntityList<GiftCardHeader> giftCardHeader = new EntityList<GiftCardHeader>();
                    var preQuery1 = new RdbQuery(typeof(GiftCardHeader));
                    // Gift card headers are filtered by company code and inventory group read
                    // straight from TerminalSettings, not by the shared clause helpers.
                    preQuery1.AddClause("CompanyCode", EntityQueryOp.EQ, TerminalSettings.Default.CompanyCode);
                    preQuery1.AddClause("InvGroupId", EntityQueryOp.EQ, TerminalSettings.Default.InvGroupId);
                    // Any failure of the gift card fetch is swallowed, so tender loading still
                    // finishes and writes its time.
                    giftCardHeader.ReplaceRange(mPersMgr.GetEntities<GiftCardHeader>(preQuery1, tenderType_qs));
                }
                catch { }  
                #endregion
            }

            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadTenders Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Unlike the tender and return type loaders, this one does not check cacheFileLoaded or
        /// call SetLoadProgress, so tax groups are queried on every start.
        /// </summary>
        private void LoadTaxes()
        {
            DateTime start = DateTime.Now;
            var companyLocationCache = cPersistenceHelper.GetCompanyLocation_CurrentSingle(XtraMainForm2.mPersMgr, IdeaBlade.Persistence.QueryStrategy.CacheOnly);

            EntityList<TaxGroups> taxGroups = new EntityList<TaxGroups>();
            RdbQuery preQuery = new RdbQuery(typeof(TaxGroups));
            preQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // The three spans load each tax group's items, departments and categories in the same
            // query as the groups.
            preQuery.AddSpan(EntityRelations.TaxGroups_TaxGroupItems);
            preQuery.AddSpan(EntityRelations.TaxGroups_TaxDepartment);
            preQuery.AddSpan(EntityRelations.TaxGroups_TaxCategory);
            var taxGroups_qs = eQueryStrategy.GetQueryStrategy(mPersMgr);
            taxGroups.ReplaceRange(mPersMgr.GetEntities<TaxGroups>(preQuery, taxGroups_qs));

            preQuery.Clear();
            preQuery = null;
            taxGroups.Clear();
            taxGroups = null;

            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadTaxes Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Fetches only the most recent Z-out and moves mAsyncZoutCutoff forward to its ModifyDate
        /// when that date is later. A missing Z-out leaves the cutoff as it is, and any exception
        /// is swallowed.
        /// </summary>
        private void LoadZouts()
        {
            DateTime start = DateTime.Now;

            try
            {
                var qs = eQueryStrategy.GetQueryStrategy(mPersMgr);
                Zout zout = cPersistenceHelper.GetZout_MostRecent(mPersMgr, qs);
                if (zout != null)
                {
                    var d = cConvert.ToDateTime(zout.ModifyDate);
                    if (d > mAsyncZoutCutoff) mAsyncZoutCutoff = d;
                }
            }
            catch { }
            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadZouts Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Return types are fetched only when no cache file was loaded; the list is cleared right
        /// after the fetch.
        /// </summary>
        private void LoadReturnTypes()
        {
            DateTime start = DateTime.Now;

            SetLoadProgress();

            if (cacheFileLoaded)
            { }
            else
            {
                EntityList<ReturnType> returnTypes = new EntityList<ReturnType>();
                var taxGroups_qs = eQueryStrategy.GetQueryStrategy(mPersMgr);
                returnTypes.ReplaceRange(mPersMgr.GetEntities<ReturnType>(taxGroups_qs));
                returnTypes.Clear();
                returnTypes = null;
            }

            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadReturnTypes Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }

        /// <summary>
        /// Loads the workstation's speed menu, records in SalesSettings whether one is assigned,
        /// then deletes orphaned speed page items and pages.
        /// </summary>
        private void LoadSpeedMenu()
        {
            DateTime start = DateTime.Now;

            SetLoadProgress();

            long? speedMenuId = cCompanyInfo.SpeedMenuId(cCompanyInfo.CurrentWkst());

            EntityList<SpeedMenu> speedMenus = new EntityList<SpeedMenu>();
            var query = new RdbQuery(typeof(SpeedMenu));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            // If adding the SpeedMenuId clause throws, it is skipped and the query returns every
            // speed menu for the company code.
            try { query.AddClause(SpeedMenuDataRow.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, speedMenuId); }
            catch { }
            // The subqueries are attached along the SpeedMenu_SpeedPage and
            // SpeedPage_SpeedPageItem relations.
            RdbSubquery subquerySpeedPage = query.AddSubquery(EntityRelations.SpeedMenu_SpeedPage);
            RdbSubquery subquerySpeedPageItem = subquerySpeedPage.AddSubquery(EntityRelations.SpeedPage_SpeedPageItem);

            var qs = eQueryStrategy.GetQueryStrategy(mPersMgr);
            speedMenus.ReplaceRange(mPersMgr.GetEntities<SpeedMenu>(query, qs));

            TraceFns.WriteLineIf(DebugSettings.Default.SpeedMenu, "Speed Menu Count: " + speedMenus.Count);

            // SpeedMenuAssigned becomes true only when at least one menu came back and the
            // workstation's InvGroup has a SpeedMenuId. In every other case it is set to false.
            if (speedMenus.Count > 0)
            {
                if (bWkst.InvGroup.SpeedMenuId != null)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.SpeedMenu, "InvGroup SpeedMenuId: " + bWkst.InvGroup.SpeedMenuId.ToString());
                    SalesSettings.Default.SpeedMenuAssigned = true;
                    // The stored id comes from bWkst.InvGroup, not from the speedMenuId used in
                    // the query. It is saved before UpdateStorePriceTemp is called.
                    SalesSettings.Default.SpeedMenuId = (long)bWkst.InvGroup.SpeedMenuId;
                    UpdateStorePriceTemp();
                }
                else
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.SpeedMenu, "InvGroup SpeedMenuId: null");
                    SalesSettings.Default.SpeedMenuAssigned = false;
                }
            }
            else
                SalesSettings.Default.SpeedMenuAssigned = false;

            // A page item counts as orphaned only when all four match: column 0, row 0, a null
            // PageId and a null ItemNum. Such items are removed through PM_RemoveEntities_base.
            EntityList<SpeedPageItem> orphanedPageItems = new EntityList<SpeedPageItem>();
            var queryPI = new RdbQuery(typeof(SpeedPageItem));
            queryPI.AddClause(cPersistenceHelper.CompanyCodeClause);
            queryPI.AddClause(SpeedPageItemDataRow.ColEntityColumn, EntityQueryOp.EQ, 0);
            queryPI.AddClause(SpeedPageItemDataRow.RowEntityColumn, EntityQueryOp.EQ, 0);
            queryPI.AddClause(SpeedPageItemDataRow.PageIdEntityColumn, EntityQueryOp.EQ, null);
            queryPI.AddClause(SpeedPageItemDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, null);
            orphanedPageItems.ReplaceRange(mPersMgr.GetEntities<SpeedPageItem>(queryPI, qs));
            cPersistenceHelper.PM_RemoveEntities_base(mPersMgr, orphanedPageItems);

            // Pages with no SpeedMenuId are removed the same way. Both cleanups run whether or not
            // a menu was found.
            EntityList<SpeedPage> orphanedPages = new EntityList<SpeedPage>();
            var queryP = new RdbQuery(typeof(SpeedPage));
            queryP.AddClause(cPersistenceHelper.CompanyCodeClause);
            queryP.AddClause(SpeedPageDataRow.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, null);
            orphanedPages.ReplaceRange(mPersMgr.GetEntities<SpeedPage>(queryP, qs));
            cPersistenceHelper.PM_RemoveEntities_base(mPersMgr, orphanedPages);

            query.Clear();
            query = null;
            speedMenus.Clear();
            speedMenus = null;

            TraceFns.WriteLineIf(DebugSettings.Default.MainLoadData, "LoadSpeedMenu Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(start)));
        }
        #endregion Master Data Caching Process
    }
}
