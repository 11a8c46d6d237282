/*
 * Fetches older records page by page in the background, and builds incremental "changed since"
 * queries for the main form's caches, all through the IdeaBlade persistence layer. Each Load
 * method builds its PagedRdbQuery only on the first call, keeps it in a field, and calls the
 * matching Run method until IsLastPage is true. Each Run method increments a counter to make a
 * fresh token and starts GetEntitiesAsync. It uses mPersMgr when _asyncAlt is set, and otherwise a
 * dedicated async manager that is logged in first. Any exception is passed to HandleAsyncException
 * with that same token. The Build methods take GetCutoffTime as a baseline and override it with a
 * per-entity cutoff field once that field moves off mAsyncCutoffDefault.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts the background load of older receipt charges for this terminal's locations,
        /// newest first. The paged query is created once and kept in pagedReceiptCharge, so later
        /// calls reuse the same object and its paging state instead of starting over.
        /// </summary>
        private void LoadReceiptChargePaged()
        {
            if (!cAsyncSettings.OldReceiptCharge) return;
            if (pagedReceiptCharge == null)
            {
                // A cutoff earlier than this fixed floor date is treated as unset and replaced
                // with the current time, so paging starts from the present and moves backwards.
                // For example, a cutoff still at DateTime.MinValue becomes DateTime.Now.
                DateTime c = new DateTime(2009, 1, 1);
                if (mOldReceiptCutoff < c) mOldReceiptCutoff = DateTime.Now;

                RdbQuery q = new RdbQuery(typeof (ReceiptCharge));
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                // The cutoff is inclusive (LE), and results are sorted by the same timestamp in
                // descending order, so each page is older than the page before it.
                q.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.LE, mOldReceiptCutoff);
                q.AddOrderBy(ReceiptChargeDataRow.TimeStampEntityColumn, ListSortDirection.Descending);
                // Restricts results to the workstation numbers configured for this terminal.
                q.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.In, TerminalSettings.Default.WkstNums);
                pagedReceiptCharge = new PagedRdbQuery(q);
                pagedReceiptCharge.PageSize = cModelHelper.asyncPageSize;
                // With overlap off, consecutive pages do not repeat rows, so each charge arrives
                // once.
                pagedReceiptCharge.PagesShouldOverlap = false;
            }
            // Once the last page has been fetched, further calls do nothing.
            if (!pagedReceiptCharge.IsLastPage) RunAsyncReceiptChargePagedQuery();
        }

        /// <summary>
        /// Requests the next page of pagedReceiptCharge, but only when the feature is enabled and
        /// CheckConnection succeeds. Otherwise the call is silently skipped and the counter is not
        /// advanced.
        /// </summary>
        private void RunAsyncReceiptChargePagedQuery()
        {
            if (!cAsyncSettings.OldReceiptCharge) return;

            if (CheckConnection())
            {
                try
                {
                    // Incrementing before building the token gives each request a distinct token,
                    // such as asyncReceiptCharge1, then asyncReceiptCharge2, which is also the
                    // token reported if the call throws.
                    mAsyncReceiptChargePagedCount++;
                    mAsyncReceiptChargePagedToken = "asyncReceiptCharge" + mAsyncReceiptChargePagedCount.ToString();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<ReceiptCharge>(pagedReceiptCharge, mQueryStrategy,
                                                                 mAsyncReceiptChargePagedToken, mAsyncPeriod);
                    }
                    else
                    {
                        // The dedicated manager is logged in before every request, not only the
                        // first, so the call does not depend on an earlier login still being in
                        // place.
                        LoginAsyncPM(asyncPersMgr15);
                        asyncPersMgr15.GetEntitiesAsync<ReceiptCharge>(pagedReceiptCharge, mQueryStrategy,
                                                                       mAsyncReceiptChargePagedToken,
                                                                       mAsyncPeriod);
                    }
                }
                catch (Exception e)
                {
                    HandleAsyncException(e, mAsyncReceiptChargePagedToken);
                }
            }
        }

        /// <summary>
        /// Issues a non-paged query for older transfers, built fresh by BuildOldTransferQuery on
        /// every call. Unlike the paged runners, it does not call CheckConnection first.
        /// </summary>
        private void RunOldTransferQuery()
        {
            if (!cAsyncSettings.OldTransfer) return;

            try
            {
                // Work happens only while the transfer cutoff is at or after the transfer end
                // bound. When it is not, nothing is sent and no token is consumed.
                if (mOldTransferCutoff >= mOldTransferEnd)
                {
                    mOldTransferCount++;
                    mOldTransferToken = "oldTransfer" + mOldTransferCount;
                    // The token is set before the query is built, so an exception from
                    // BuildOldTransferQuery is reported under the new token.
                    RdbQuery q = BuildOldTransferQuery();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<TransferHeader>(q, mQueryStrategy,
                                                                  mOldTransferToken, mAsyncPeriod);
                    }
                    else
                    {
                        LoginAsyncPM(asyncPersMgr16);
                        asyncPersMgr16.GetEntitiesAsync<TransferHeader>(q, mQueryStrategy, mOldTransferToken,
                                                                        mAsyncPeriod);
                    }
                }
            }
            catch (Exception e)
            {
                HandleAsyncException(e, mOldTransferToken);
            }
        }

        /// <summary>
        /// Starts paged loading of older transfer headers together with their details. It returns
        /// immediately when quantity tracking is disabled or the old-transfer feature is off.
        /// </summary>
        private void LoadTransferPaged()
        {
            if (TestSettings.Default.DisableQtyTracking) return;
            if (!cAsyncSettings.OldTransfer) return;
            if (pagedTransfer == null)
            {
                DateTime c = new DateTime(2009, 1, 1);
                // Applies the same floor-date rule as the receipt charges: an earlier cutoff
                // becomes the current time.
                if (mOldTransferCutoff < c) mOldTransferCutoff = DateTime.Now;
                RdbQuery q = new RdbQuery(typeof(TransferHeader));
                q.AddOrderBy(TransferHeaderDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
                q.AddClause(cPersistenceHelper.CompanyCodeClause);
                q.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.LE, mOldTransferCutoff);
                // The span brings each header's TransferDetail rows in the same fetch, so details
                // need no separate query.
                q.AddSpan(EntityRelations.TransferHeader_TransferDetail);
                q.AddClause(TransferHeaderDataRow.InvGroupIdDestEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
                q.AddClause(TransferHeaderDataRow.InvGroupIdSourceEntityColumn, EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
                // In the library's postfix clause order, this OR joins the two clauses just added.
                // A transfer therefore matches when either its destination or its source inventory
                // group is this company's group, and that combined condition is then ANDed with
                // the company and date clauses.
                q.AddOperator(EntityBooleanOp.Or);
                pagedTransfer = new PagedRdbQuery(q);
                pagedTransfer.PageSize = cModelHelper.asyncPageSize;
                pagedTransfer.PagesShouldOverlap = false;
            }
            if (!pagedTransfer.IsLastPage) RunAsyncTransferPagedQuery();
        }

        /// <summary>
        /// Requests the next transfer page on asyncPersMgr16, the same dedicated manager that
        /// RunOldTransferQuery uses when _asyncAlt is off.
        /// </summary>
        private void RunAsyncTransferPagedQuery()
        {
            if (!cAsyncSettings.OldTransfer) return;

            if (CheckConnection())
            {
                try
                {
                    mAsyncTransferPagedCount++;
                    mAsyncTransferPagedToken = "asyncTransferPaged" + mAsyncTransferPagedCount.ToString();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<TransferHeader>(pagedTransfer, mQueryStrategy,
                                                                  mAsyncTransferPagedToken, mAsyncPeriod);
                    }
                    else
                    {
                        LoginAsyncPM(asyncPersMgr16);
                        asyncPersMgr16.GetEntitiesAsync<TransferHeader>(pagedTransfer, mQueryStrategy,
                                                                        mAsyncTransferPagedToken, mAsyncPeriod);
                    }
                }
                catch (Exception e)
                {
                    HandleAsyncException(e, mAsyncTransferPagedToken);
                }
            }
        }

        /// <summary>
        /// Issues a fresh, non-paged query for older service orders built by
        /// BuildOldServcieOrderQuery, on manager asyncPersMgr17.
        /// </summary>
        private void RunOldServiceOrderQuery()
        {
            if (!cAsyncSettings.OldServiceOrder) return;
            try
            {
                if (mOldServiceOrderCutoff >= mOldReceiptEnd)
                {
                    mOldServiceOrderCount++;
                    mOldServiceOrderToken = "oldServiceOrder" + mOldServiceOrderCount;
                    RdbQuery q = BuildOldServcieOrderQuery();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<ServiceHeader>(q, mQueryStrategy,
                                                                  mOldServiceOrderToken, mAsyncPeriod);
                    }
                    else
                    {
                        LoginAsyncPM(asyncPersMgr17);
                        asyncPersMgr17.GetEntitiesAsync<ServiceHeader>(q, mQueryStrategy, mOldServiceOrderToken,
                                                                        mAsyncPeriod);
                    }
                }
            }
            catch (Exception e)
            {
                HandleAsyncException(e, mOldServiceOrderToken);
            }
        }


        /// <summary>
        /// Issues a fresh, non-paged query for older customers through BuildOldCustomerQuery. Like
        /// RunOldTransferQuery, it runs only while its cutoff is at or after its end bound.
        /// </summary>
        private void RunOldCustomerQuery()
        {
            if (!cAsyncSettings.OldCustomer) return;
            try
            {
                if (mOldCustomerCutoff >= mOldCustomerEnd)
                {
                    mOldCustomerCount++;
                    mOldCustomerToken = "oldCustomer" + mOldCustomerCount;
                    RdbQuery q = BuildOldCustomerQuery();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<Customer>(q, mQueryStrategy, mOldCustomerToken,
                                                             mAsyncPeriod);
                    }
                    else
                    {
                        LoginAsyncPM(asyncPersMgr18);
                        asyncPersMgr18.GetEntitiesAsync<Customer>(q, mQueryStrategy, mOldCustomerToken,
                                                                   mAsyncPeriod);
                    }
                }
            }
            catch (Exception e)
            {
                HandleAsyncException(e, mOldCustomerToken);
            }
        }

        /// <summary>
        /// Creates pagedCustomer, overwriting any existing instance, so calling it again restarts
        /// customer paging from the first page.
        /// </summary>
        private void BuildCustomerPagedAsync()
        {
            // Raises an unset or too-early customer cutoff to mAsyncCutoffDefault before it is
            // used in both date clauses.
            if (mOldCustomerCutoff < mAsyncCutoffDefault) mOldCustomerCutoff = mAsyncCutoffDefault;
            DateTime cutoff = DateTime.Now;
            EntityList<Customer> customers = new EntityList<Customer>();
            RdbQuery q = new RdbQuery(typeof(Customer));
            q.AddOrderBy(CustomerDataRow.CreateDateEntityColumn, ListSortDirection.Descending);
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Both spans load each customer's addresses and discount levels with the customer
            // itself.
            q.AddSpan(EntityRelations.Customer_CustomerAddress);
            q.AddSpan(EntityRelations.Customer_CustomerDiscLvls);
            q.AddClause(CustomerDataRow.LastSaleDateEntityColumn, EntityQueryOp.LT, mOldCustomerCutoff);
            q.AddClause(CustomerDataRow.CreateDateEntityColumn, EntityQueryOp.LT, mOldCustomerCutoff);
            // Joins the two preceding LT clauses with OR, so a customer matches when either its
            // last sale or its creation date is before the cutoff.
            q.AddOperator(EntityBooleanOp.Or);
            pagedCustomer = new PagedRdbQuery(q);
            pagedCustomer.PageSize = cModelHelper.asyncPageSize;
            pagedCustomer.PagesShouldOverlap = false;
        }

        /// <summary>
        /// Skipped entirely when CustomerLoadV2 is enabled. Otherwise it builds the paged customer
        /// query on first use and requests pages until the last one.
        /// </summary>
        private void LoadCustomerPagedAsync()
        {
            if (TerminalSettings.Default.CustomerLoadV2) return;
            if (pagedCustomer == null)
            {
                BuildCustomerPagedAsync();
            }
            if (!pagedCustomer.IsLastPage) RunAsyncCustomerPagedQuery();
        }

        /// <summary>
        /// Customer paging and old-inventory paging share asyncPersMgr18. When customer loading is
        /// off, control passes to the inventory runner instead, but only if the asyncPersMgr18
        /// setting is on.
        /// </summary>
        private void RunAsyncCustomerPagedQuery()
        {
            if (!cAsyncSettings.OldCustomer)
            {
                if (cAsyncSettings.asyncPersMgr18) RunAsyncOldInventory();
                return;
            }

            if (CheckConnection())
            {
                try
                {
                    mAsyncCustomerPagedCount++;
                    mAsyncCustomerPagedToken = "asyncCustomerPaged" + mAsyncCustomerPagedCount.ToString();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<Customer>(pagedCustomer, mQueryStrategy,
                                                             mAsyncCustomerPagedToken, mAsyncPeriod);
                    }
                    else
                    {
                        LoginAsyncPM(asyncPersMgr18);
                        asyncPersMgr18.GetEntitiesAsync<Customer>(pagedCustomer, mQueryStrategy,
                                                                   mAsyncCustomerPagedToken, mAsyncPeriod);
                    }
                }
                catch (Exception e)
                {
                    HandleAsyncException(e, mAsyncCustomerPagedToken);
                }
            }
        }

        /// <summary>
        /// Mirror of the customer hand-off: when old inventory is disabled, control goes to the
        /// customer runner, provided asyncPersMgr18 is enabled. This lets the shared manager keep
        /// serving whichever of the two loads is turned on.
        /// </summary>
        private void LoadOldInventory()
        {
            if (!cAsyncSettings.OldInventory)
            {
                if (cAsyncSettings.asyncPersMgr18) RunAsyncCustomerPagedQuery();
                return;
            }
            if (pagedOldInventory == null)
            {
                RdbQuery q = BuildOldInventoryQuery();
                pagedOldInventory = new PagedRdbQuery(q);
                pagedOldInventory.PageSize = cModelHelper.asyncPageSize;
                pagedOldInventory.PagesShouldOverlap = false;
                // Marks the shared manager as busy only when the paged inventory query is first
                // created. This method never clears the flag.
                cAsyncSettings.asyncPersMgr18_Running = true;
            }
            if (!pagedOldInventory.IsLastPage)
            {
                RunAsyncOldInventory();
            }
        }

        /// <summary>
        /// Requests the next page of pagedOldInventory after the feature check and CheckConnection.
        /// Its token follows the pattern oldInventory1, oldInventory2, and so on.
        /// </summary>
        private void RunAsyncOldInventory()
        {
            if (!cAsyncSettings.OldInventory) return;

            if (CheckConnection())
            {
                try
                {
                    mOldInventoryCount++;

                    mOldInventoryToken = "oldInventory" + mOldInventoryCount.ToString();
                    if (_asyncAlt)
                    {
                        mPersMgr.GetEntitiesAsync<Inventory>(pagedOldInventory, mQueryStrategy,
                                                             mOldInventoryToken, mAsyncPeriod);
                    }
                    else
                    {
                        LoginAsyncPM(asyncPersMgr18);
                        asyncPersMgr18.GetEntitiesAsync<Inventory>(pagedOldInventory, mQueryStrategy,
                                                                   mOldInventoryToken, mAsyncPeriod);
                    }
                }
                catch (Exception e)
                {
                    HandleAsyncException(e, mOldInventoryToken);
                }
            }
        }

        /// <summary>
        /// Polls for web orders on every call with a newly built query. It runs only when the
        /// feature is enabled and this terminal is configured to handle web orders.
        /// </summary>
        private void RunWebOrderQuery()
        {
            if (!cAsyncSettings.WebOrder) return;
            // check if terminal has web enabled
            if (TerminalSettings.Default.CanHandleWebOrders)
            {
                try
                {
                    mAsyncWebOrderCount++;
                    mAsyncWebOrderToken = "asyncWebOrder" + mAsyncWebOrderCount;
                    RdbQuery q = BuildWebOrderQuery();
                    if (_asyncAlt)
                    {
                        // Web order requests use mAsyncPeriodLong instead of mAsyncPeriod, the
                        // period every other request in this class uses.
                        mPersMgr.GetEntitiesAsync<WebOrderHeader>(q, mQueryStrategy,
                                                                  mAsyncWebOrderToken, mAsyncPeriodLong);
                    }
                    else
                    {
                        LoginAsyncPM(asyncPersMgr19);
                        asyncPersMgr19.GetEntitiesAsync<WebOrderHeader>(q, mQueryStrategy, mAsyncWebOrderToken,
                                                                        mAsyncPeriodLong);

                    }
                }
                catch (Exception e)
                {
                    HandleAsyncException(e, mAsyncWebOrderToken);
                }
            }


        }

        /// <summary>
        /// Builds the store-quantity query for non-web-only rows in this company's inventory group
        /// that changed after the cutoff. The cutoff comes from GetCutoffTime unless
        /// mAsyncInvQtyStoreCutoff is strictly later than the default.
        /// </summary>
        RdbQuery BuildInvQtyStoreQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncInvQtyStoreCutoff > mAsyncCutoffDefault)
                cutoff = mAsyncInvQtyStoreCutoff;
            RdbQuery q = cInvStoreQuantity.newRdbQuery();
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
            q.AddClause("InvGroupId", EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            // The span pulls the related Inventory rows along with the quantities.
            q.AddSpan(EntityRelations.Inventory_InvStoreQuantity);
            return q;
        }

        /// <summary>
        /// Same filters as BuildInvQtyStoreQuery, but created through cRdbQuery.CreateNew and
        /// sorted oldest first instead of newest first.
        /// </summary>
        RdbQuery BuildInvQtyStoreQuery2()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncInvQtyStoreCutoff > mAsyncCutoffDefault)
                cutoff = mAsyncInvQtyStoreCutoff;
            RdbQuery q = cRdbQuery.CreateNew(typeof(InvStoreQuantity));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("IsWebOnly", EntityQueryOp.EQ, false);
            q.AddClause("InvGroupId", EntityQueryOp.EQ, cCompanyInfo.InvGroupId);
            q.AddClause(InvStoreQuantityDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddOrderBy(InvStoreQuantityDataRow.ModifyDateEntityColumn, ListSortDirection.Ascending);
            q.AddSpan(EntityRelations.Inventory_InvStoreQuantity);
            return q;
        }

        /// <summary>
        /// Builds the customer change query with ModifyDate strictly after the cutoff, newest
        /// first. The cutoff switches to mAsyncCustomerCutoff once that field is at or after the
        /// default.
        /// </summary>
        private RdbQuery BuildCustomerQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncCustomerCutoff >= mAsyncCutoffDefault)
                cutoff = mAsyncCustomerCutoff;
            if (cutoff < mAsyncCutoffDefault)
                cutoff = mAsyncCustomerCutoff;

            RdbQuery q = new RdbQuery(typeof(Customer));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(CustomerDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddOrderBy(CustomerDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            q.AddSpan(EntityRelations.Customer_CustomerAddress);
            q.AddSpan(EntityRelations.Customer_CustomerDiscLvls);
            // Besides the customer's addresses and discount levels, this span also loads the
            // Addresses-to-Customer relation.
            q.AddSpan(EntityRelations.Addresses_Customer);
            return q;
        }

        /// <summary>
        /// Uses only GetCutoffTime, with no per-entity override and no sort order.
        /// </summary>
        private RdbQuery BuildCustDiscLvlQuery()
        {
            DateTime cutoff = GetCutoffTime();
            RdbQuery q = new RdbQuery(typeof(CustomerDiscLvls));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(CustomerDiscLvlsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return q;
        }

        private RdbQuery BuildCommLvlQuery()
        {
            DateTime cutoff = GetCutoffTime();
            // Any value other than the default, later or earlier, replaces the baseline. For
            // example, a commission cutoff set to yesterday is used even if GetCutoffTime returns
            // a later time.
            if (mAsyncCommLvlCutoff != mAsyncCutoffDefault) cutoff = mAsyncCommLvlCutoff;

            RdbQuery q = new RdbQuery(typeof (CommissionLevels));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(CommissionLevelsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddOrderBy(CommissionLevelsDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return q;
        }

        /// <summary>
        /// Builds the inventory change query with vendor links spanned in, newest first. The chosen
        /// cutoff is logged under the AsyncQueries debug setting so it can be checked at runtime.
        /// </summary>
        private RdbQuery BuildInvQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncInvCutoff != mAsyncCutoffDefault) cutoff = mAsyncInvCutoff;
            cDebug.log(string.Format("Async - Inventory Cutoff: {0}", cutoff), DebugSettings.Default.AsyncQueries);
            RdbQuery q = new RdbQuery(typeof (Inventory));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddSpan(EntityRelations.Inventory_InvVend);
            q.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return q;
        }

        /// <summary>
        /// Identical filters and span to BuildInvQuery, but created via cRdbQuery.CreateNew and
        /// ordered oldest first.
        /// </summary>
        private RdbQuery BuildInvQuery2()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncInvCutoff != mAsyncCutoffDefault) cutoff = mAsyncInvCutoff;
            cDebug.log(string.Format("Async - Inventory Cutoff: {0}", cutoff), DebugSettings.Default.AsyncQueries);
            RdbQuery q = cRdbQuery.CreateNew(typeof(Inventory));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(InventoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddSpan(EntityRelations.Inventory_InvVend);
            q.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, ListSortDirection.Ascending);
            return q;
        }

        /// <summary>
        /// Barcodes changed after the cutoff, newest first. The cutoff is overridden by
        /// mAsyncBarcodeCutoff whenever that field differs from the default.
        /// </summary>
        private RdbQuery BuildBarcodeQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncBarcodeCutoff != mAsyncCutoffDefault) cutoff = mAsyncBarcodeCutoff;
            RdbQuery q = new RdbQuery(typeof(Barcodes));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(BarcodesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddOrderBy(BarcodesDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return q;
        }

        /// <summary>
        /// Package groups changed after the cutoff, with their items spanned in so each group
        /// arrives complete.
        /// </summary>
        private RdbQuery BuildPackageQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncPackageCutoff != mAsyncCutoffDefault) cutoff = mAsyncPackageCutoff;
            RdbQuery q = new RdbQuery(typeof(PackagesGroup));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(PackagesGroupDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddSpan(EntityRelations.PackagesGroup_PackagesItem);
            q.AddOrderBy(PackagesGroupDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return q;
        }

        /// <summary>
        /// Vendors always use the GetCutoffTime baseline, because there is no vendor-specific
        /// cutoff field here.
        /// </summary>
        private RdbQuery BuildVendorQuery()
        {
            DateTime cutoff = GetCutoffTime();
            RdbQuery q = new RdbQuery(typeof(Vendor));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(VendorDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddOrderBy(VendorDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return q;
        }

        /// <summary>
        /// Tax groups are fetched with their items, departments and categories in one request,
        /// using the tax-group cutoff once it has moved off the default.
        /// </summary>
        private RdbQuery BuildTaxGroupQuery()
        {
            DateTime cutoff = GetCutoffTime();
            if (mAsyncTaxGroupCutoff != mAsyncCutoffDefault) cutoff = mAsyncTaxGroupCutoff;
            RdbQuery q = new RdbQuery(typeof(TaxGroups));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(TaxGroupsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            q.AddSpan(EntityRelations.TaxGroups_TaxGroupItems);
            q.AddSpan(EntityRelations.TaxGroups_TaxDepartment);
            q.AddSpan(EntityRelations.TaxGroups_TaxCategory);
            q.AddOrderBy(TaxGroupsDataRow.ModifyDateEntityColumn, ListSortDirection.Descending);
            return q;
        }

        /// <summary>
        /// Discount levels use the baseline cutoff only and apply no ordering.
        /// </summary>
        private RdbQuery BuildDiscountLvlQuery()
        {
            DateTime cutoff = GetCutoffTime();
            RdbQuery q = new RdbQuery(typeof(DiscountLevel));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(DiscountLevelDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
            return q;
        }
    }
}
