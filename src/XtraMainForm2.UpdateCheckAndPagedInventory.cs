/*
 * Checks a ClickOnce deployment for an update and, when one exists, tells the user, closes the
 * splash screen, attaches progress and completion handlers and starts an asynchronous update; the
 * completion handler then records status in StartupSettings and restarts the application.
 * CreateTransferDefect lets the user pick defective items and a receiving store group. The
 * remaining methods load active, non-web-only inventory for the company through mPersMgr in pages
 * ordered by ItemNum, in three variants: a PagedRdbQuery walked page by page, a loop of fresh
 * key-bounded queries, and a recursive version. All of them write the shared pagedQuery field, and
 * two of them also write mAsyncInvCutoff and mAsyncInvPagedStart.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

using Model;

using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;

using AppHelper;
using SplashScreen;

using DevExpress.XtraEditors;

#endregion Using Directives

namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        #region CheckForUpdate

        /// <summary>
        /// Returns true only after an update was found and UpdateAsync was started; not being
        /// network deployed, having no update, and every exception all return false. When no update
        /// is available it also sets isAlpha if the update location contains "-Alpha".
        /// </summary>
        bool CheckForUpdate()
        {
            // The outer try catches anything thrown outside the deployment calls, for example by
            // the trace call or IsNetworkDeployed, so the method never throws.
            try
            {
                TraceFns.WriteLineIf(true, "Starting Check For Updates");

                UpdateCheckInfo info = null;

                // IsNetworkDeployed is false when the application was not launched through
                // ClickOnce, and CurrentDeployment is only read after this check passes.
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                    try
                    {
                        // Throws DeploymentDownloadException, InvalidDeploymentException,
                        // InvalidOperationException or TrustNotGrantedException, each handled below with a false result.
                        info = ad.CheckForDetailedUpdate();
                        // The update is treated as mandatory: the user gets only an OK button, and
                        // installation starts right after the box is dismissed.
                        if (info.UpdateAvailable)
                        {
                            string updateMessage = "This application has detected a mandatory update from your current " + Environment.NewLine;
                            updateMessage += "version to version " + info.AvailableVersion.ToString() + "." + Environment.NewLine;
                            updateMessage += "The application will now install the update and restart.";

                            XtraMessageBox.Show(updateMessage, "Update Required", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            try
                            {
                                xSplashScreen2.CloseForm();
                                // Both handlers are attached before UpdateAsync starts so that no
                                // progress or completion event is raised before a handler is
                                // listening.
                                ad.UpdateProgressChanged += new DeploymentProgressChangedEventHandler(ad_UpdateProgressChanged);
                                ad.UpdateCompleted += new System.ComponentModel.AsyncCompletedEventHandler(ad_UpdateCompleted);
                                ad.UpdateAsync();
                                cDebug.log_True("Applying Update");
                                // True here means only that the download is running in the
                                // background; ad_UpdateCompleted, not this method, restarts the
                                // application.
                                return true;
                            }

                            catch (DeploymentDownloadException dde)
                            {
                                // The pending asynchronous update is cancelled before the user is
                                // told and the exception is logged, and false is returned as in
                                // the outer handlers.
                                ad.UpdateAsyncCancel();
                                MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later. Error: " + dde);
                                cDebug.log_ExMessage(dde, "ApplyUpdate DeploymentDownloadException");

                                return false;
                            }
                        }

                        else
                        {
                            cDebug.log_True("Update Not Available");
                            // OriginalString is the update URI text as given, and Contains is a
                            // case-sensitive match. isAlpha is only ever set to true here and is
                            // never cleared by this method.
                            string location = ad.UpdateLocation.OriginalString;
                            if (location.Contains("-Alpha")) isAlpha = true;
                        }
                    }

                    catch (DeploymentDownloadException dde)
                    {
                        string cannotDownloadMessage = "The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message;

                        cDebug.log_ExMessage(dde, "CheckForUpdate DeploymentDownloadException");
                        return false;
                    }

                    catch (InvalidDeploymentException ide)
                    {
                        string cannotUpdateMessage = "Cannot check for a new version of the application. The ClickOnce deployment is corrupt. Please redeploy the application and try again. Error: " + ide.Message;

                        cDebug.log_ExMessage(ide, "CheckForUpdate InvalidDeploymentException");
                        return false;
                    }

                    catch (InvalidOperationException ioe)
                    {
                        string cannotUpdateMessage = "This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message;

                        cDebug.log_ExMessage(ioe, "CheckForUpdate InvalidOperationException");
                        return false;
                    }

                    catch (TrustNotGrantedException tnge)
                    {
                        cDebug.log_ExMessage(tnge, "CheckForUpdate TrustNotGrantedException");
                        return false;
                    }

                    catch (Exception ex)
                    {
                        // Handlers run in order, so the specific deployment exceptions above must
                        // stay before this general catch or they would all be logged here under
                        // the general label.
                        cDebug.log_ExMessage(ex, "CheckForUpdate General Exception");
                        return false;
                    }
                }

                else cDebug.log_True("CheckForUpdates IsNetworkDeployed = False");

                // Reached when the application is not network deployed, or when it is but no
                // update was available.
                return false;
            }

            catch (Exception x)
            {
                cDebug.log_ExMessage(x, "CheckForUpdates Exception");
                return false;
            }
        } 
        #endregion CheckForUpdate

        #region ad_UpdateCompleted

        /// <summary>
        /// The settings are saved before Restart is attempted so the "Update Complete" text and the
        /// UpdateRestart flag are persisted for the next process. A failed Restart is only logged,
        /// and Exit runs in either case.
        /// </summary>
        private static void ad_UpdateCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            StartupSettings.Default.UpdateBytesProgress = "Update Complete";
            StartupSettings.Default.UpdateRestart = true;
            StartupSettings.Default.Save();

            try
            {
                System.Windows.Forms.Application.Restart();
            }

            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "ApplyUpdate Exception");
            }

            cDebug.log_True("ApplyUpdate Complete");
            System.Windows.Forms.Application.Exit();
            StartupSettings.Default.UpdateCompleted = true;
        }
        #endregion ad_UpdateCompleted

        #region ad_UpdateProgressChanged

        /// <summary>
        /// Produces text such as "2048 bytes of 8192 total bytes" plus the percentage. Both values
        /// are stored in StartupSettings in memory only; nothing is saved here.
        /// </summary>
        private static void ad_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            string bytesMessage = e.BytesCompleted.ToString() + " bytes" + " of " + e.BytesTotal.ToString() + " total bytes";
            StartupSettings.Default.UpdateProgress = e.ProgressPercentage;
            StartupSettings.Default.UpdateBytesProgress = bytesMessage;
        }

        #endregion

        /// <summary>
        /// Finds the company's store groups that accept defective transfers, lets the user choose
        /// items, and then picks the target group: used directly when there is exactly one, chosen
        /// by the user when there are several, and the user is told when there are none.
        /// </summary>
        void CreateTransferDefect()
        {
            EntityList<InvGroup> invGrouplist = new EntityList<InvGroup>();
            RdbQuery eq = new RdbQuery(typeof(InvGroup));
            eq.AddClause(cPersistenceHelper.CompanyCodeClause);
            eq.AddClause(InvGroupDataRow.CanReceiveDefectiveTransfersEntityColumn, EntityQueryOp.EQ, true);
            // CacheOnly means the groups must already be in mPersMgr's cache. If they were never
            // loaded, the list is empty and the "No Stores" message is shown.
            invGrouplist.ReplaceRange(mPersMgr.GetEntities<InvGroup>(eq, QueryStrategy.CacheOnly));
            if (invGrouplist.Count > 0)
            {
                var m_cTransDefectItemList = xInvListDefect.ShowForm(mPersMgr);
                // An empty selection, for example when the item form is closed without choosing
                // anything, ends the flow without creating a transfer.
                if (m_cTransDefectItemList.Count > 0)
                {
                    if (invGrouplist.Count == 1)
                        show_TransferDefectCreate(mPersMgr, m_cTransDefectItemList, invGrouplist[0].InvGroupId);
                    else
                    {
                        var m_invGroupId = xTransferDefectStoreSelect.ShowForm(mPersMgr);
                        // A null result from the store selection form ends the flow with no
                        // transfer created.
                        if (m_invGroupId.HasValue)
                            show_TransferDefectCreate(mPersMgr, m_cTransDefectItemList, m_invGroupId.ToInt64());
                    }
                }
            }
            else
                xMessageBox.Show("No Stores set to receive Defective Transfers");
        }

        #region Paged Inventory Load Methods

        #region LoadInventoryPaged

        /// <summary>
        /// Builds one paged query, fetches the first page and then calls NextPage until IsLastPage.
        /// Each page replaces inventoryList, so only the running count accumulates while the
        /// entities stay with mPersMgr. A minItemNum of long.MinValue means no lower ItemNum bound.
        /// </summary>
        void LoadInventoryPaged(QueryStrategy queryStrategy, long minItemNum = long.MinValue)
        {
            int count = 0;

            DateTime? invModifyCutoff = null;
            // When loading from the database is off, the cutoff is the newest cached ModifyDate if
            // a cache was loaded, otherwise today minus OldInventoryCutoff months if
            // OldInventoryLoad is set. Any exception leaves no cutoff, which means a full load.
            try
            {   // needs try/catch because Terminal Settings may not be set if there's a problem with the .config file
                if (!TerminalSettings.Default.InvLoadFromDatabase)
                {	// load from database determines if Cutoff is set
                    if (cacheFileLoaded || invCacheLoaded)
                    {	// if invCache is loaded, then load just inventory modified after list
                        Inventory inv = cInventory.getSingle_ModifyDateSort(ListSortDirection.Descending, QueryStrategy.CacheOnly);
                        if (!cInventory.isNullEntity(inv))
                        {
                            invModifyCutoff = inv.ModifyDate;
                            // mAsyncInvCutoff only moves forward. If invModifyCutoff were null,
                            // the lifted comparison would be false and the field would stay
                            // unchanged.
                            if (invModifyCutoff > mAsyncInvCutoff)
                                mAsyncInvCutoff = invModifyCutoff.ToDateTime();
                        }
                    }
                    else if (TerminalSettings.Default.OldInventoryLoad)
                    {
                        // Subtracting from zero negates the setting, so a value of 6 moves back
                        // six months from midnight today. Only items modified on or after that
                        // moment are queried.
                        mOldInventoryCutoff = DateTime.Today.AddMonths(0 - TerminalSettings.Default.OldInventoryCutoff);
                        invModifyCutoff = mOldInventoryCutoff;
                        cAsyncSettings.OldInventory = true;
                    }
                }
            }
            catch { invModifyCutoff = null; }
            if (invModifyCutoff != null)
                TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.MainLoadData, "Inventory ModifyDate Cutoff: " + cConvert.ToString(invModifyCutoff));

            DateTime queryStart = DateTime.Now;
            // Marks when the paged load began, before any page is fetched.
            mAsyncInvPagedStart = queryStart;

            EntityList<Inventory> inventoryList = new EntityList<Inventory>();
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            if (minItemNum != long.MinValue)
                query.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.GT, minItemNum);
            query.AddOrderBy(InventoryDataRow.ItemNumEntityColumn, ListSortDirection.Ascending);
            query.AddSpan(EntityRelations.Inventory_Barcodes);
            query.AddSpan(EntityRelations.Inventory_InvVend);
            // GE includes rows whose ModifyDate equals the cutoff, so items stamped exactly at the
            // newest cached time are fetched again rather than missed.
            if (invModifyCutoff != null)
                query.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, invModifyCutoff);
            // pagedQuery is a field, so the most recent paged query stays reachable after this
            // method returns and is overwritten by each load variant.
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = cModelHelper.PagedQueryPageSize;
            // Non-overlapping pages keep rows from repeating across pages, so the count is not
            // inflated.
            pagedQuery.PagesShouldOverlap = false;
            inventoryList.ReplaceRange(mPersMgr.GetEntities<Inventory>(pagedQuery, queryStrategy));
            count += inventoryList.Count;

            // Runs once, after the first page, so the cache now includes the rows just fetched and
            // mAsyncInvCutoff can move forward to the newest ModifyDate seen so far.
            Inventory invMaxModify = cInventory.getSingle_ModifyDateSort(ListSortDirection.Descending, QueryStrategy.CacheOnly);
            if (invMaxModify != null)
            {
                DateTime inModifyDate = invMaxModify.ModifyDate.ToDateTime();
                if (inModifyDate > mAsyncInvCutoff)
                    mAsyncInvCutoff = inModifyDate;
            }

            if (!pagedQuery.IsLastPage)
            {
                // Each NextPage fetch replaces the list contents, and the count is summed across
                // pages: pages of 500, 500 and 120 give 1120.
                while (!pagedQuery.IsLastPage)
                {
                    pagedQuery.NextPage();
                    inventoryList.ReplaceRange(mPersMgr.GetEntities<Inventory>(pagedQuery, queryStrategy));
                    count += inventoryList.Count;
                }
            }
            TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.MainLoadData, "Paged Inv Query time: " + cConvert.ToTimeDuration(queryStart, DateTime.Now));
            TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.MainLoadData, "Paged Inv Query Entity Count: " + count.ToString());

            DateTime removeStart = DateTime.Now;
            try
            {
                // When the test setting is on, entities returned from the cache by
                // cInventory.getActive(true) and cBarcode.getInactive are removed from mPersMgr.
                // Any exception is swallowed so the load still finishes and logs its timing.
                if (cTestSettings.PurgeInactiveInvItems)
                {
                    EntityList<Entity> invEntities = new EntityList<Entity>();
                    invEntities.ReplaceRange(cInventory.getActive(true, QueryStrategy.CacheOnly));
                    invEntities.AddRange(cBarcode.getInactive(QueryStrategy.CacheOnly));
                    if (invEntities.Count > 0)
                        cPersistenceHelper.PM_RemoveEntities(mPersMgr, invEntities);
                }
            }
            catch { }

            TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.MainLoadData, "Remove Inactive Items time: " + cConvert.ToTimeDuration(removeStart, DateTime.Now));

        } 
        #endregion LoadInventoryPaged

        #region LoadInventoryPaged1

        /// <summary>
        /// Pages by key instead of by page number: each round issues a fresh query for ItemNum
        /// greater than the last one seen, up to 5000 rows, and stops when a round returns fewer.
        /// For example, 12,000 items arrive as 5000, 5000 and 2000; exactly 10,000 needs a fourth,
        /// empty round. No ModifyDate cutoff is applied.
        /// </summary>
        void LoadInventoryPaged1(QueryStrategy queryStrategy, long minItemNum = long.MinValue)
        {
            DateTime queryStart = DateTime.Now;
            int count = 0;
            int pageSize = 5000;
            int queryCount = 0;
            // Starting at -1 instead of long.MinValue means even the first round adds the ItemNum
            // > -1 clause.
            long minItemNumPaged = -1;
            // Computed once outside the loop so every round filters on the same master-list choice
            // and company.
            bool showMasterItemList = cInvGroup.ShowMasterItemList(mPersMgr);
            long companyCode = cCompanyInfo.CompanyCode;

            EntityList<Inventory> inventoryList = new EntityList<Inventory>();

            do
            {
                inventoryList.ReplaceRange(LoadInventoryPaged1_retrieve(queryStrategy, pageSize, minItemNumPaged, showMasterItemList, companyCode));
                queryCount = inventoryList.Count;
                if (inventoryList.Count > 0)
                {
                    count += inventoryList.Count;
                    // Last() is the highest ItemNum only because the query orders by ItemNum
                    // ascending, and it becomes the lower bound for the next round.
                    minItemNumPaged = inventoryList.Last().ItemNum;
                }
                inventoryList.Clear();
            }
            while (queryCount >= pageSize);

            try
            {
                if (cTestSettings.PurgeInactiveInvItems)
                {
                    EntityList<Entity> invEntities = new EntityList<Entity>();
                    invEntities.ReplaceRange(cInventory.getActive(true, QueryStrategy.CacheOnly));
                    invEntities.AddRange(cBarcode.getInactive(QueryStrategy.CacheOnly));
                    if (invEntities.Count > 0)
                        cPersistenceHelper.PM_RemoveEntities(mPersMgr, invEntities);
                }
            }
            catch { }

            cDebug.log_MainLoadData(string.Format("LoadInventoryPaged1 Entity Count: {0}", count), queryStart);

        } // LoadInventoryPaged1

        /// <summary>
        /// Returns only the first page of its query, so at most pageSize rows. The Barcodes span is
        /// skipped when barcodes load separately or lean-memory testing is on. When the master list
        /// is hidden and LoadOnlyStoreItems is set, a subquery keeps only items with an
        /// InvStoreQuantity row matching the current InvGroupId clause.
        /// </summary>
        EntityList<Inventory> LoadInventoryPaged1_retrieve(QueryStrategy queryStrategy, int pageSize, long minItemNum, bool showMasterItemList, long companyCode)
        {
            EntityList<Inventory> inventoryList = new EntityList<Inventory>();

            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            if (minItemNum != long.MinValue)
                query.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.GT, minItemNum);
            query.AddOrderBy(InventoryDataRow.ItemNumEntityColumn, ListSortDirection.Ascending);
            
            if (!TerminalSettings.Default.BarcodeSeparateLoad && !TestSettings.Default.TestLeanMemory)
                query.AddSpan(EntityRelations.Inventory_Barcodes);
            query.AddSpan(EntityRelations.Inventory_InvVend);
            
            if (!showMasterItemList && TerminalSettings.Default.LoadOnlyStoreItems)
            {
                var subquery = query.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
                subquery.AddClause(cPersistenceHelper.InvGroupIdClause);
            }

            query.SuppressQueryInversion = true;

            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = pageSize;
            pagedQuery.PagesShouldOverlap = false;
            inventoryList.ReplaceRange(mPersMgr.GetEntities<Inventory>(pagedQuery, queryStrategy));

            return inventoryList;

        } // LoadInventoryPaged1_retrieve

        #endregion LoadInventoryPaged1

        #region LoadInventoryPaged1a

        /// <summary>
        /// Recursive form: fetches one page, and if the page is full, calls itself with the last
        /// ItemNum on that page and adds the returned count. For example, with a page size of 1000
        /// and 2500 items, the calls return 500, then 1500, then 2500. Each level re-evaluates the
        /// cutoff and resets mAsyncInvPagedStart and pagedQuery.
        /// </summary>
        int LoadInventoryPaged1a(QueryStrategy queryStrategy, long minItemNum = long.MinValue)
        {
            int count = 0;

            DateTime? invModifyCutoff = null;
            try
            {   // needs try/catch because Terminal Settings may not be set if there's a problem with the .config file
                if (!TerminalSettings.Default.InvLoadFromDatabase)
                {	// load from database determines if Cutoff is set
                    if (cacheFileLoaded || invCacheLoaded)
                    {	// if invCache is loaded, then load just inventory modified after list
                        Inventory inv = cInventory.getSingle_ModifyDateSort(ListSortDirection.Descending, QueryStrategy.CacheOnly);
                        if (!cInventory.isNullEntity(inv))
                        {
                            invModifyCutoff = inv.ModifyDate;
                            if (invModifyCutoff > mAsyncInvCutoff)
                                mAsyncInvCutoff = invModifyCutoff.ToDateTime();
                        }
                    }
                    else if (TerminalSettings.Default.OldInventoryLoad)
                    {
                        mOldInventoryCutoff = DateTime.Today.AddMonths(0 - TerminalSettings.Default.OldInventoryCutoff);
                        invModifyCutoff = mOldInventoryCutoff;
                        cAsyncSettings.OldInventory = true;
                    }
                }
            }
            catch { invModifyCutoff = null; }
            if (invModifyCutoff != null)
                TraceFns.WriteLineIf(FrontEnd.Settings.DebugSettings.Default.MainLoadData, "Inventory ModifyDate Cutoff: " + cConvert.ToString(invModifyCutoff));

            DateTime queryStart = DateTime.Now;
            mAsyncInvPagedStart = queryStart;

            EntityList<Inventory> inventoryList = new EntityList<Inventory>();
            RdbQuery query = new RdbQuery(typeof(Inventory));
            query.AddClause(cPersistenceHelper.CompanyCodeClause);
            query.AddClause(InventoryDataRow.IsWebOnlyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            if (minItemNum != long.MinValue)
                query.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.GT, minItemNum);
            query.AddOrderBy(InventoryDataRow.ItemNumEntityColumn, ListSortDirection.Ascending);
            if (!TerminalSettings.Default.BarcodeSeparateLoad && !TestSettings.Default.TestLeanMemory)
                query.AddSpan(EntityRelations.Inventory_Barcodes);
            query.AddSpan(EntityRelations.Inventory_InvVend);
            if (invModifyCutoff != null)
                query.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, invModifyCutoff);
            // The same store-only restriction as LoadInventoryPaged1_retrieve is applied here, but
            // ShowMasterItemList is re-queried on every recursive call.
            if (!cInvGroup.ShowMasterItemList(mPersMgr) && TerminalSettings.Default.LoadOnlyStoreItems)
            {
                var subquery = query.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
                subquery.AddClause(cPersistenceHelper.InvGroupIdClause);
            }
            pagedQuery = new PagedRdbQuery(query);
            pagedQuery.PageSize = cModelHelper.PagedQueryPageSize;
            pagedQuery.PagesShouldOverlap = false;
            inventoryList.ReplaceRange(mPersMgr.GetEntities<Inventory>(pagedQuery, queryStrategy));
            count += inventoryList.Count;

            Inventory invMaxModify = cInventory.getSingle_ModifyDateSort(ListSortDirection.Descending, QueryStrategy.CacheOnly);
            if (invMaxModify != null)
            {
                DateTime inModifyDate = invMaxModify.ModifyDate.ToDateTime();
                if (inModifyDate > mAsyncInvCutoff)
                    mAsyncInvCutoff = inModifyDate;
            }

            // A full page suggests more rows remain. A page shorter than PagedQueryPageSize ends
            // the recursion, so recursion depth grows with the number of pages.
            if (inventoryList.Count >= cModelHelper.PagedQueryPageSize)
            {
                try
                {
                    // Index PageSize - 1 is the last row of a full page under the ascending
                    // ItemNum order, and it becomes the exclusive lower bound for the next call.
                    long minItemNum1 = inventoryList[cModelHelper.PagedQueryPageSize - 1].ItemNum;
                    count += LoadInventoryPaged1a(queryStrategy, minItemNum1);
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "LoadInventoryPaged1a Exception");
                    // The exception is logged and rethrown, so a failure deep in the recursion is
                    // logged again at each enclosing level before reaching the caller.
                    throw;
                }
            }

            return count;
        } // LoadInventoryPaged1a
        #endregion LoadInventoryPaged1a

        #endregion Paged Inventory Load Methods


        #endregion Methods
    }
}
