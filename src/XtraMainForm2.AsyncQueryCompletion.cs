/*
 * Handles the completion of background entity queries for the main form. The query's UserState
 * string token picks a branch. A typical branch journals the elapsed time and raises that query's
 * cutoff from a returned ModifyDate. It then copies the returned rows and their related rows from
 * the numbered async persistence manager into mPersMgr, removes them from the async manager, sets
 * that manager's next step and delay in cAsyncSettings, and restarts its delay timer. Store
 * quantity results also patch cached Inventory rows, and purge counters periodically evict rows
 * from mPersMgr. Handling time is accumulated across calls and logged every hundredth run.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Transactions;
using System.Deployment.Application;
using System.Linq;
using System.Xml.Linq;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Net.NetworkInformation;

using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

using FrontEnd.Helper_Classes;
using System.Reflection.Emit;
using FrontEnd.Settings;

namespace FrontEnd {
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Completion handler for one async GetEntities call, with the token in e.UserState saying
        /// which query finished. The steps run in a fixed order: cancellation, error and label
        /// handling, then the two store-quantity tokens, then the RunAsyncQueries gate, then the
        /// token chain, and finally the timing statistics. The store-quantity branches sit before
        /// the gate, so their results are applied even when RunAsyncQueries is off. The statistics
        /// at the end are skipped in that case and on cancellation.
        /// </summary>
        private void ResetAsyncQueryStagger(GetEntitiesCompletedEventArgs e) {

            // Records when handling began. The time from here to the end of the method is added to
            // asyncSpan001 and compared against asyncSpanMax.
            DateTime dtEnd = DateTime.Now;
            e.TimerInterval = 0;
            // Clears the shared asyncCutoffLimitReached flag at the start of every completion,
            // before any branch below calls TestAsyncCutoffTime or CheckAsyncCutoffLimitReached.
            asyncCutoffLimitReached = false;

            // Every mPersMgr.ImportEntities call in this method passes OverwriteChanges, either
            // through ms or directly. Rows arriving from the server therefore replace the cached
            // values of matching entities in the main manager, including any pending local edits.
            MergeStrategy ms = MergeStrategy.OverwriteChanges;

            // A cancelled query is only acted on for the store-quantity token, whose running and
            // completed flags are reset. No other token is handled, no timer is restarted here,
            // and the timing statistics at the end are not updated.
            if (e.Cancelled) {
                TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Token: " + (string)e.UserState + ", Query Cancelled.");

                // The store-quantity query is marked as finished before
                // CheckInvStoreQuantityAsyncRunning is called, so that call sees it as no longer
                // running.
                if ((string)e.UserState == mAsyncInvQtyStoreToken) {
                    mAsyncInvQtyStoreRunning = false;
                    mAsyncInvQtyStoreCompleted = true;
                    CheckInvStoreQuantityAsyncRunning();
                }

            } else {

                // An error is passed to HandleAsyncException together with the token, but
                // processing does not stop: the label update and the token branches below still
                // run. A completion without an error clears lanDatabaseLost.
                if (e.Error != null) {
                    HandleAsyncException(e.Error, cConvert.ToString(e.UserState));
                } else {
                    lanDatabaseLost = false;
                }

                // The query label is updated with the token and the row count for every completion
                // that was not cancelled, including empty ones.
                SetQueryLabel((string)e.UserState, e.Entities.Count);

                // The count trace is written only when rows came back. It also carries the managed
                // thread id, which shows which thread delivered the completion.
                if (e.Entities.Count > 0) {
                    String strCountMsg = "Async Token: " + (string)e.UserState + " , Affected Entity Count: " + e.Entities.Count.ToString();
                    // The thread id lookup sits in its own try with an empty catch, so a failure
                    // there only drops the thread id from the message.
                    try {
                        int threadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
                        strCountMsg = strCountMsg + ", ManagedThreadId: " + threadId.ToString();
                    } catch {
                    }
                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, strCountMsg);
                }

                // Clears mPersMgr's record of queries it has already answered. A later query with
                // an optimizing strategy is then not treated as already satisfied and can go back
                // to the data source after this completion changes the cached data.
                mPersMgr.QueryCache.Clear();



                // First of the two store-quantity variants. Both mark the query done and journal
                // the elapsed time with the current cutoff. Both then advance the cutoff, patch
                // cached Inventory rows, run the shared purge counter and restart timer 01. This
                // variant takes its cutoff candidate from the first returned row.
                if ((string)e.UserState == mAsyncInvQtyStoreToken) {
                    // The elapsed time since mAsyncInvQtyStoreStart is journaled as it is. Unlike
                    // most timed branches below, no offset is subtracted and TestAsyncCutoffTime
                    // is not called, so the rotation here does not depend on
                    // CheckAsyncCutoffLimitReached.
                    TimeSpan tsCurrent = (DateTime.Now.Subtract(mAsyncInvQtyStoreStart));
                    mAsyncInvQtyStoreLastComplete = DateTime.Now;
                    mAsyncInvQtyStoreRunning = false;
                    mAsyncInvQtyStoreCompleted = true;
                    // The journal line records mAsyncInvQtyStoreCutoff as it stood before this
                    // response's rows advance it.
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncInvQtyStoreToken, "Response Received", tsCurrent, e.Entities.Count, mAsyncInvQtyStoreCutoff);
                    
                    if (e.Entities.Count > 0) {
                        try {
                            // Only the first row's ModifyDate is examined, and the cutoff only
                            // moves forward. With a cutoff at time T, a first row stamped T plus
                            // five minutes raises it, while one stamped T minus five minutes
                            // leaves it unchanged. A failed cast or conversion is traced and the
                            // old cutoff is kept.
                            DateTime dtTemp = cConvert.ToDateTime(((InvStoreQuantity)e.Entities[0]).ModifyDate);
                            if (mAsyncInvQtyStoreCutoff < dtTemp)
                                mAsyncInvQtyStoreCutoff = dtTemp;
                        } catch (Exception ex) {
                            TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Exception While Updating Cutoff Time for Async Query: " + mAsyncInvQtyStoreToken + ", Message: " + ex.Message);
                        }

                        // With _asyncAlt set, the returned entities are walked directly and
                        // nothing is imported. Otherwise the rows are read back from
                        // asyncPersMgr01's cache, patched the same way, and then handed to
                        // ImportAsyncEntities.
                        if (_asyncAlt) {
                            int test = 5;
                            foreach (Entity ent in e.Entities) {
                                // Each row has its own try with an empty catch, so a row that
                                // fails is skipped and the loop continues with the next one.
                                try {
                                    // The exact type comparison skips any row whose runtime type
                                    // is not InvStoreQuantity itself, subclasses included, instead
                                    // of letting the cast throw.
                                    if (ent.GetType() == typeof(InvStoreQuantity)) {

                                        String DebugMsg = "";

                                        InvStoreQuantity invQty = (InvStoreQuantity)ent;

                                        test--;

                                        // The Inventory entity is looked up by ItemNum with the
                                        // CacheOnly strategy. When isNullEntity reports no match,
                                        // the store row is ignored.
                                        Inventory inv = cInventory.getSingle(invQty.ItemNum, QueryStrategy.CacheOnly);
                                        if (!cInventory.isNullEntity(inv)) {

                                            // SetLocationOHQty, SetOnHandRsvd and
                                            // SetStorePriceTemp copy values from the store row
                                            // onto inv. DeptDesc is then set to a fixed marker
                                            // string, and CategoryDesc and VendorCompany take the
                                            // row's Min and Max as strings. These Inventory fields
                                            // therefore hold store values rather than their own.
                                            cInventory.SetLocationOHQty(inv, invQty);
                                            cInventory.SetOnHandRsvd(inv, invQty);
                                            cInventory.SetStorePriceTemp(inv, invQty);
                                            inv.DeptDesc = "****CurrentStore****";
                                            inv.CategoryDesc = cConvert.ToString(invQty.Min);
                                            inv.VendorCompany = cConvert.ToString(invQty.Max);
                                        }

                                    }
                                } catch { }

                            }
                        } else {

                            // The list is built from every InvStoreQuantity in asyncPersMgr01's
                            // cache, not from e.Entities. Any such rows already held by that
                            // manager are patched and imported together with the new ones.
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr01.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly));

                            // The countdown starts at 5 and drops on each row, and the detail
                            // trace is written once it reaches zero or less. With eight rows, rows
                            // one to four are not traced and rows five to eight are, provided
                            // RecordAsyncQty is on.
                            int debugCountdown = 5;
                            foreach (Entity ent in eList) {
                                try {
                                    if (ent.GetType() == typeof(InvStoreQuantity)) {

                                        String DebugMsg = "";

                                        InvStoreQuantity invQty = (InvStoreQuantity)ent;

                                        debugCountdown--;
                                        if (debugCountdown <= 0) {
                                            // The three pieces are concatenated with no separators
                                            // between them, so the traced message runs together
                                            // into one string.
                                            DebugMsg += "Item Sku: " + invQty.ItemNumber;
                                            DebugMsg += "On Hand Qty: " + cConvert.ToString(invQty.LocationOHQty);
                                            DebugMsg += "ModifyDate: " + cConvert.ToString(invQty.ModifyDate);
                                            TraceFns.WriteLineIf(DebugSettings.Default.RecordAsyncQty,
                                            DebugMsg);
                                        }

                                        // Same CacheOnly lookup and patching as in the _asyncAlt
                                        // path, applied to the rows gathered from asyncPersMgr01.
                                        Inventory inv = cInventory.getSingle(invQty.ItemNum, QueryStrategy.CacheOnly);
                                        if (!cInventory.isNullEntity(inv)) {

                                            cInventory.SetLocationOHQty(inv, invQty);
                                            cInventory.SetOnHandRsvd(inv, invQty);
                                            cInventory.SetStorePriceTemp(inv, invQty);
                                            inv.DeptDesc = "****CurrentStore****";
                                            inv.CategoryDesc = cConvert.ToString(invQty.Min);
                                            inv.VendorCompany = cConvert.ToString(invQty.Max);
                                        }
                                    }
                                } catch { }
                            }
                            // Runs after the patch loop, so every row is patched before the list
                            // and asyncPersMgr01 are passed to ImportAsyncEntities.
                            ImportAsyncEntities(asyncPersMgr01, eList, true);

                        }

                        // forceQtyQueryBeforeSave is cleared only when rows were received. An
                        // empty response leaves it as it was.
                        forceQtyQueryBeforeSave = false;
                        // This trace is written regardless of the debug settings, because its
                        // condition is the literal true.
                        TraceFns.WriteLineIf(true, "mAsyncInvQtyStoreCutoff: " + mAsyncInvQtyStoreCutoff.ToString());
                    } else
                        TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Token: " + (string)e.UserState + " , Affected Entity Count: " + e.Entities.Count.ToString());

                    // The counter counts completions down to a purge. With a default of 10 and the
                    // counter at 1, this completion takes it to 0, purges, and resets it to 10. A
                    // counter already at 0 or below purges at once without being decremented.
                    // Empty responses count as well.
                    if (mAsyncInvQtyStorePurgeCount > 0)
                        mAsyncInvQtyStorePurgeCount--;
                    if (mAsyncInvQtyStorePurgeCount <= 0) {
                        mAsyncInvQtyStorePurgeCount = mAsyncInvQtyStorePurgeDefault;
                        // The rows from GetInvStoreQuantity_Active are copied into a separate list
                        // first. Each pass takes the head of that list, drops it from the list,
                        // and then removes the entity from its manager. The loop ends when the
                        // list is empty, whatever happens to the manager's own collections.
                        EntityList<InvStoreQuantity> itemList = new EntityList<InvStoreQuantity>();
                        itemList.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Active(mPersMgr, true, QueryStrategy.CacheOnly));

                        while (itemList.Count > 0) {
                            InvStoreQuantity ent = itemList[0];
                            itemList.Remove(ent);
                            cPersistenceHelper.RemoveEntityFromManager_Basic(ent);
                        }

                    }


                    // Timer 01 is restarted, and the next delay is set to async01Delay times ten;
                    // for example, a setting of 3 gives 30. This happens for empty responses too,
                    // so the store-quantity query keeps cycling.
                    timerAsyncDelay01_Start();
                    cAsyncSettings.asyncPersMgr01_Delay = (AsyncSettings.Default.async01Delay * 10);

                } else if ((string)e.UserState == mAsyncInvQtyStoreToken2) {
                    TimeSpan tsCurrent = (DateTime.Now.Subtract(mAsyncInvQtyStoreStart));
                    mAsyncInvQtyStoreLastComplete = DateTime.Now;
                    mAsyncInvQtyStoreRunning = false;
                    mAsyncInvQtyStoreCompleted = true;
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncInvQtyStoreToken, "Response Received", tsCurrent, e.Entities.Count, mAsyncInvQtyStoreCutoff);

                    if (e.Entities.Count > 0) {
                        try {

                            // This is reached only with Count greater than zero, so lastIndex is
                            // never negative. Forty rows give index 39.
                            int lastIndex = e.Entities.Count - 1;

                            // Only that last row's ModifyDate is compared, and the cutoff still
                            // only moves forward. A failed cast is traced and the old cutoff is
                            // kept.
                            DateTime dtTemp = cConvert.ToDateTime(((InvStoreQuantity)e.Entities[lastIndex]).ModifyDate);
                            if (mAsyncInvQtyStoreCutoff < dtTemp)
                                mAsyncInvQtyStoreCutoff = dtTemp;
                        } catch (Exception ex) {
                            TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Exception While Updating Cutoff Time for Async Query: " + mAsyncInvQtyStoreToken + ", Message: " + ex.Message);
                        }

                        // Same split as in the first variant: with _asyncAlt the returned rows are
                        // patched directly, otherwise rows are gathered from asyncPersMgr01,
                        // patched and passed to ImportAsyncEntities.
                        if (_asyncAlt) {
                            int test = 5;
                            foreach (Entity ent in e.Entities) {
                                try {
                                    if (ent.GetType() == typeof(InvStoreQuantity)) {

                                        String DebugMsg = "";

                                        InvStoreQuantity invQty = (InvStoreQuantity)ent;

                                        test--;

                                        Inventory inv = cInventory.getSingle(invQty.ItemNum, QueryStrategy.CacheOnly);
                                        if (!cInventory.isNullEntity(inv)) {

                                            cInventory.SetLocationOHQty(inv, invQty);
                                            cInventory.SetOnHandRsvd(inv, invQty);
                                            cInventory.SetStorePriceTemp(inv, invQty);
                                            inv.DeptDesc = "****CurrentStore****";
                                            inv.CategoryDesc = cConvert.ToString(invQty.Min);
                                            inv.VendorCompany = cConvert.ToString(invQty.Max);
                                        }

                                    }
                                } catch { }

                            }
                        } else {

                            // Gathers all InvStoreQuantity rows held in asyncPersMgr01's cache, as
                            // the first variant does.
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr01.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly));

                            int debugCountdown = 5;
                            foreach (Entity ent in eList) {
                                try {
                                    if (ent.GetType() == typeof(InvStoreQuantity)) {

                                        String DebugMsg = "";

                                        InvStoreQuantity invQty = (InvStoreQuantity)ent;

                                        // Same countdown as above: trace output starts from the
                                        // fifth gathered row.
                                        debugCountdown--;
                                        if (debugCountdown <= 0) {
                                            DebugMsg += "Item Sku: " + invQty.ItemNumber;
                                            DebugMsg += "On Hand Qty: " + cConvert.ToString(invQty.LocationOHQty);
                                            DebugMsg += "ModifyDate: " + cConvert.ToString(invQty.ModifyDate);
                                            TraceFns.WriteLineIf(DebugSettings.Default.RecordAsyncQty,
                                            DebugMsg);
                                        }

                                        Inventory inv = cInventory.getSingle(invQty.ItemNum, QueryStrategy.CacheOnly);
                                        if (!cInventory.isNullEntity(inv)) {

                                            cInventory.SetLocationOHQty(inv, invQty);
                                            cInventory.SetOnHandRsvd(inv, invQty);
                                            cInventory.SetStorePriceTemp(inv, invQty);
                                            inv.DeptDesc = "****CurrentStore****";
                                            inv.CategoryDesc = cConvert.ToString(invQty.Min);
                                            inv.VendorCompany = cConvert.ToString(invQty.Max);
                                        }
                                    }
                                } catch { }
                            }
                            // Passes the patched list to ImportAsyncEntities after the loop, as in
                            // the first variant.
                            ImportAsyncEntities(asyncPersMgr01, eList, true);

                        }
                    } else
                        TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Token: " + (string)e.UserState + " , Affected Entity Count: " + e.Entities.Count.ToString());

                    // Both variants use mAsyncInvQtyStorePurgeCount, so completions of either
                    // token count toward the same purge.
                    if (mAsyncInvQtyStorePurgeCount > 0)
                        mAsyncInvQtyStorePurgeCount--;
                    if (mAsyncInvQtyStorePurgeCount <= 0) {
                        mAsyncInvQtyStorePurgeCount = mAsyncInvQtyStorePurgeDefault;
                        EntityList<InvStoreQuantity> itemList = new EntityList<InvStoreQuantity>();
                        itemList.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_Active(mPersMgr, true, QueryStrategy.CacheOnly));

                        while (itemList.Count > 0) {
                            InvStoreQuantity ent = itemList[0];
                            itemList.Remove(ent);
                            cPersistenceHelper.RemoveEntityFromManager_Basic(ent);
                        }

                    }


                    // The second variant also restarts timer 01 with async01Delay times ten,
                    // whatever the row count.
                    timerAsyncDelay01_Start();
                    cAsyncSettings.asyncPersMgr01_Delay = (AsyncSettings.Default.async01Delay * 10);
                }

                // When RunAsyncQueries is off, the method returns here. The store-quantity results
                // above are still applied, but no token branch below runs and the timing
                // statistics are not updated.
                if (!TestSettings.Default.RunAsyncQueries) {
                    return;
                }

                #region Async Token Work



                // Customer query on asyncPersMgr02. The full elapsed time is journaled, then the
                // offset is subtracted for the trace and for TestAsyncCutoffTime. For example, 12
                // s elapsed with a 2 s offset gives 10 s. The offset is reset to zero so it is
                // applied only once.
                if ((string)e.UserState == mAsyncCustomerToken) {

                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncCustomerStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncCustomerToken, "Response Received", ts, e.Entities.Count);

                    // BarcodesUpdated is set on every customer completion, empty or not. The
                    // barcode, employee and both sale coupon branches also set it.
                    SalesSettings.Default.BarcodesUpdated = true;

                    ts = ts.Subtract(mAsyncCustomerOffset);
                    mAsyncCustomerOffset = new TimeSpan(0, 0, 0);

                    if (e.Entities.Count > 0) {
                        try {
                            // The first Customer row's ModifyDate raises mAsyncCustomerCutoff only
                            // if it is later. A failed cast or conversion is swallowed and the old
                            // value is kept.
                            DateTime dtTemp = cConvert.ToDateTime(((Customer)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncCustomerCutoff)
                                mAsyncCustomerCutoff = dtTemp;
                        } catch {
                        }
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    // The customer rows are imported together with the CustomerAddress,
                    // CustomerDiscLvls and Addresses rows held in asyncPersMgr02's cache. The same
                    // list is then removed from that manager, so the next gather from it does not
                    // pick those rows up again.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr02.GetEntities<Customer>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr02.GetEntities<CustomerAddress>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr02.GetEntities<CustomerDiscLvls>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr02.GetEntities<Addresses>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);

                            asyncPersMgr02.RemoveEntities(eList);
                        }
                    }

                    // TestAsyncCutoffTime receives the offset-adjusted duration. The rotation
                    // advances only when CheckAsyncCutoffLimitReached returns true; otherwise this
                    // branch restarts no timer.
                    TestAsyncCutoffTime(ts);
                    if (CheckAsyncCutoffLimitReached()) {

                        // On asyncPersMgr02, Customer is followed by CustDiscLvl, CustDiscLvl by
                        // CommLvl, and CommLvl by Customer again. Each step uses async02Delay
                        // times ten.
                        cAsyncSettings.asyncPersMgr02_Cur = eAsync02.CustDiscLvl;
                        cAsyncSettings.asyncPersMgr02_Delay = (AsyncSettings.Default.async02Delay * 10);

                        timerAsyncDelay02_Start();

                    }

                } else if ((string)e.UserState == mAsyncCustDiscLvlToken) {
                    // Discount levels carry no cutoff and no timing. The returned rows are
                    // imported and removed directly when any came back.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr02.RemoveEntities(e.Entities);
                        }
                    }

                    // The customer discount level step always moves on to CommLvl and restarts
                    // timer 02, whatever the row count.
                    cAsyncSettings.asyncPersMgr02_Cur = eAsync02.CommLvl;
                    cAsyncSettings.asyncPersMgr02_Delay = (AsyncSettings.Default.async02Delay * 10);

                    timerAsyncDelay02_Start();

                } else if ((string)e.UserState == mAsyncCommLvlToken) {


                    if (e.Entities.Count > 0) {
                        try {
                            // The commission level cutoff comes from the first row only and only
                            // moves forward. A failed cast is swallowed.
                            DateTime dtTemp = cConvert.ToDateTime(((CommissionLevels)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncCommLvlCutoff)
                                mAsyncCommLvlCutoff = dtTemp;
                        } catch {
                        }
                    }


                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr02.RemoveEntities(e.Entities);
                        }
                    }

                    // Commission levels close the asyncPersMgr02 cycle by returning to Customer.
                    cAsyncSettings.asyncPersMgr02_Cur = eAsync02.Customer;
                    cAsyncSettings.asyncPersMgr02_Delay = (AsyncSettings.Default.async02Delay * 10);

                    timerAsyncDelay02_Start();

                } else if ((string)e.UserState == mAsyncInvToken) {
                    // First of two inventory tokens on asyncPersMgr03. Both use mAsyncInvStart,
                    // mAsyncInvOffset, mAsyncInvCutoff and mAsyncInvPurgeCount, so their timing,
                    // cutoff and purge counting are shared.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncInvStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncInvToken, "Response Received", ts, e.Entities.Count);

                    ts = ts.Subtract(mAsyncInvOffset);
                    mAsyncInvOffset = new TimeSpan(0, 0, 0);

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    if (e.Entities.Count > 0) {
                        try {
                            // The first row is cast to Inventory and then to InventoryDataRow to
                            // read ModifyDate. A failed cast is swallowed and the cutoff is kept.
                            Inventory invTemp = (Inventory)e.Entities[0];
                            DateTime dtTemp = cConvert.ToDateTime(((InventoryDataRow)invTemp).ModifyDate);
                            if (dtTemp > mAsyncInvCutoff)
                                mAsyncInvCutoff = dtTemp;
                        } catch {
                        }

                        // Imports Inventory together with the Barcodes and InvVend rows held in
                        // asyncPersMgr03's cache, then removes them from that manager.
                        if (!_asyncAlt) {

                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr03.GetEntities<Inventory>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr03.GetEntities<Barcodes>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr03.GetEntities<InvVend>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr03.RemoveEntities(eList);

                        }
                    }
                    // The inventory purge runs only while cTestSettings.PurgeInactiveInvItems is
                    // on, and the counter moves only then. When it fires, rows from
                    // cInventory.getActive(true, ...) and cBarcode.getInactive are removed from
                    // mPersMgr in one PM_RemoveEntities call, which is skipped when the list is
                    // empty.
                    if (cTestSettings.PurgeInactiveInvItems) {
                        if (mAsyncInvPurgeCount > 0)
                            mAsyncInvPurgeCount--;
                        if (mAsyncInvPurgeCount <= 0) {
                            mAsyncInvPurgeCount = mAsyncInvPurgeDefault;
                            EntityList<Entity> itemList = new EntityList<Entity>();
                            itemList.ReplaceRange(cInventory.getActive(true, QueryStrategy.CacheOnly));
                            itemList.AddRange(cBarcode.getInactive(QueryStrategy.CacheOnly));

                            if (itemList.Count > 0)
                                cPersistenceHelper.PM_RemoveEntities((mPersMgr), itemList);
                        }
                    }

                    TestAsyncCutoffTime(ts);
                    if (CheckAsyncCutoffLimitReached()) {

                        // When the limit check passes, inventory is followed by Barcode on
                        // asyncPersMgr03, using async03Delay times ten.
                        cAsyncSettings.asyncPersMgr03_Cur = eAsync03.Barcode;
                        cAsyncSettings.asyncPersMgr03_Delay = (AsyncSettings.Default.async03Delay * 10);

                        timerAsyncDelay03_Start();
                    }



                } else if ((string)e.UserState == mAsyncInvToken2) {
                    // Second inventory token. It is handled like the first, except that it
                    // journals under its own token and takes the cutoff candidate from the last
                    // returned row.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncInvStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncInvToken2, "Response Received", ts, e.Entities.Count);

                    ts = ts.Subtract(mAsyncInvOffset);
                    mAsyncInvOffset = new TimeSpan(0, 0, 0);


                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    if (e.Entities.Count > 0) {
                        try {
                            // Reached only with at least one row, so the index is at least zero.
                            // Three rows give index 2.
                            int lastIndex = e.Entities.Count - 1;

                            Inventory invTemp = (Inventory)e.Entities[lastIndex];
                            DateTime dtTemp = cConvert.ToDateTime(((InventoryDataRow)invTemp).ModifyDate);
                            if (dtTemp > mAsyncInvCutoff)
                                mAsyncInvCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {

                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr03.GetEntities<Inventory>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr03.GetEntities<Barcodes>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr03.GetEntities<InvVend>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr03.RemoveEntities(eList);

                        }
                    }

                    // Same opt-in purge as the first inventory token, counted on the shared
                    // mAsyncInvPurgeCount.
                    if (cTestSettings.PurgeInactiveInvItems) {
                        if (mAsyncInvPurgeCount > 0)
                            mAsyncInvPurgeCount--;
                        if (mAsyncInvPurgeCount <= 0) {
                            mAsyncInvPurgeCount = mAsyncInvPurgeDefault;
                            EntityList<Entity> itemList = new EntityList<Entity>();
                            itemList.ReplaceRange(cInventory.getActive(true, QueryStrategy.CacheOnly));
                            itemList.AddRange(cBarcode.getInactive(QueryStrategy.CacheOnly));

                            if (itemList.Count > 0)
                                cPersistenceHelper.PM_RemoveEntities((mPersMgr), itemList);
                        }
                    }

                    TestAsyncCutoffTime(ts);
                    if (CheckAsyncCutoffLimitReached()) {

                        // The second inventory token also moves asyncPersMgr03 on to Barcode when
                        // the limit check passes.
                        cAsyncSettings.asyncPersMgr03_Cur = eAsync03.Barcode;
                        cAsyncSettings.asyncPersMgr03_Delay = (AsyncSettings.Default.async03Delay * 10);

                        timerAsyncDelay03_Start();
                    }



                } else if ((string)e.UserState == mAsyncBarcodeToken) {
                    // Barcode query on asyncPersMgr03, with its own start, offset and cutoff.
                    // Offset handling is the same as for customers: the journal gets the full
                    // time, and the trace and limit test get the time minus the offset.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncBarcodeStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncBarcodeToken, "Response Received", ts, e.Entities.Count);

                    SalesSettings.Default.BarcodesUpdated = true;

                    ts = ts.Subtract(mAsyncBarcodeOffset);
                    mAsyncBarcodeOffset = new TimeSpan(0, 0, 0);

                    if (e.Entities.Count > 0) {
                        try {
                            // The barcode cutoff comes from the first row only and only moves
                            // forward.
                            DateTime dtTemp = cConvert.ToDateTime(((Barcodes)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncBarcodeCutoff)
                                mAsyncBarcodeCutoff = dtTemp;
                        } catch {
                        }
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr03.RemoveEntities(e.Entities);
                        }
                    }

                    // The barcode purge is not gated by a setting. Every completion counts
                    // mAsyncBarcodePurgeCount down, and when it fires, each row from
                    // cBarcode.getActive(true, ...) is removed one at a time through
                    // RemoveEntityFromManager_Basic.
                    if (mAsyncBarcodePurgeCount > 0)
                        mAsyncBarcodePurgeCount--;
                    if (mAsyncBarcodePurgeCount <= 0) {

                        mAsyncBarcodePurgeCount = mAsyncBarcodePurgeDefault;
                        EntityList<Barcodes> itemList = new EntityList<Barcodes>();
                        itemList.ReplaceRange(cBarcode.getActive(true, QueryStrategy.CacheOnly));
                        while (itemList.Count > 0) {
                            Barcodes ent = itemList[0];
                            itemList.Remove(ent);
                            cPersistenceHelper.RemoveEntityFromManager_Basic(ent);
                        }
                    }

                    TestAsyncCutoffTime(ts);
                    if (CheckAsyncCutoffLimitReached()) {

                        // Barcode is followed by Packages, and Packages by Inventory, completing
                        // the asyncPersMgr03 cycle when each limit check passes.
                        cAsyncSettings.asyncPersMgr03_Cur = eAsync03.Packages;
                        cAsyncSettings.asyncPersMgr03_Delay = (AsyncSettings.Default.async03Delay * 10);

                        timerAsyncDelay03_Start();
                    }



                } else if ((string)e.UserState == mAsyncPackageToken) {
                    // Packages are not journaled and no offset is subtracted, so
                    // TestAsyncCutoffTime receives the full elapsed time since mAsyncPackageStart.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncPackageStart));

                    if (e.Entities.Count > 0) {
                        try {
                            // The cutoff is read by casting the first entity to PackagesGroup. If the
                            // cast throws, the catch leaves mAsyncPackageCutoff unchanged.
                            DateTime dtTemp = cConvert.ToDateTime(((PackagesGroup)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncPackageCutoff)
                                mAsyncPackageCutoff = dtTemp;
                        } catch {
                        }
                    }

                    // Imports PackagesGroup and PackagesItem rows from asyncPersMgr03's cache and
                    // removes them there.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr03.GetEntities<PackagesGroup>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr03.GetEntities<PackagesItem>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr03.RemoveEntities(eList);
                        }
                    }

                    TestAsyncCutoffTime(ts);
                    if (CheckAsyncCutoffLimitReached()) {

                        cAsyncSettings.asyncPersMgr03_Cur = eAsync03.Inventory;
                        cAsyncSettings.asyncPersMgr03_Delay = (AsyncSettings.Default.async03Delay * 10);

                        timerAsyncDelay03_Start();
                    }



                } else if ((string)e.UserState == mAsyncVendorToken) {
                    // Vendor query on asyncPersMgr04. TestAsyncCutoffTime is called before the
                    // import, and CheckAsyncCutoffLimitReached is called after it.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncVendorStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncVendorToken, "Response Received", ts, e.Entities.Count);

                    ts = ts.Subtract(mAsyncVendorOffset);
                    mAsyncVendorOffset = new TimeSpan(0, 0, 0);

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    TestAsyncCutoffTime(ts);

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr04.RemoveEntities(e.Entities);
                        }
                    }

                    if (CheckAsyncCutoffLimitReached()) {

                        // Vendor is followed by TaxGroup, TaxGroup by DiscountLvl, DiscountLvl by
                        // Address, and Address by Vendor. Only the vendor step depends on the
                        // limit check.
                        cAsyncSettings.asyncPersMgr04_Cur = eAsync04.TaxGroup;
                        cAsyncSettings.asyncPersMgr04_Delay = (AsyncSettings.Default.async04Delay * 10);

                        timerAsyncDelay04_Start();
                    }


                } else if ((string)e.UserState == mAsyncTaxGroupToken) {

                    // Inside the try, the returned rows are imported and removed from
                    // asyncPersMgr04 regardless of _asyncAlt. If the first row's cast fails, those
                    // two calls are skipped.
                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((TaxGroups)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncTaxGroupCutoff)
                                mAsyncTaxGroupCutoff = dtTemp;

                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr04.RemoveEntities(e.Entities);
                        } catch {
                        }
                        // After the try, the non-alt path gathers whatever TaxGroups and
                        // TaxGroupItems are still cached in asyncPersMgr04, imports them, and
                        // removes them.
                        if (!_asyncAlt) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr04.GetEntities<TaxGroups>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr04.GetEntities<TaxGroupItems>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr04.RemoveEntities(eList);
                        }
                    }

                    cAsyncSettings.asyncPersMgr04_Cur = eAsync04.DiscountLvl;
                    cAsyncSettings.asyncPersMgr04_Delay = (AsyncSettings.Default.async04Delay * 10);

                    timerAsyncDelay04_Start();

                } else if ((string)e.UserState == mAsyncDiscountLvlToken) {
                    // Discount levels carry no cutoff. Returned rows are imported and removed
                    // directly.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr04.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr04_Cur = eAsync04.Address;
                    cAsyncSettings.asyncPersMgr04_Delay = (AsyncSettings.Default.async04Delay * 10);

                    timerAsyncDelay04_Start();

                } else if ((string)e.UserState == mAsyncAddressToken) {
                    // Address cutoff: on a failed cast or conversion, the cutoff is set to five
                    // minutes before now instead of being left unchanged.
                    if (e.Entities.Count > 0) {

                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((Addresses)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncAddressCutoff)
                                mAsyncAddressCutoff = dtTemp;
                        } catch {
                            mAsyncAddressCutoff = DateTime.Now.AddMinutes(-5);
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr04.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr04_Cur = eAsync04.Vendor;
                    cAsyncSettings.asyncPersMgr04_Delay = (AsyncSettings.Default.async04Delay * 10);

                    timerAsyncDelay04_Start();


                } else if ((string)e.UserState == mAsyncInvStoreQtyToken) {
                    // Store quantity query on asyncPersMgr05, timed with its own start and offset.
                    // TestAsyncCutoffTime runs before the cutoff and import steps.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncInvStoreQtyStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncInvStoreQtyToken, "Response Received", ts, e.Entities.Count);

                    ts = ts.Subtract(mAsyncInvStoreQtyOffset);
                    mAsyncInvStoreQtyOffset = new TimeSpan(0, 0, 0);

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    TestAsyncCutoffTime(ts);

                    if (e.Entities.Count > 0) {

                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((InvStoreQuantity)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncInvStoreQtyCutoff)
                                mAsyncInvStoreQtyCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            // Passes OverwriteChanges directly instead of through ms; the effect
                            // is the same.
                            mPersMgr.ImportEntities(e.Entities, MergeStrategy.OverwriteChanges);
                            asyncPersMgr05.RemoveEntities(e.Entities);
                        }
                    }

                    if (CheckAsyncCutoffLimitReached()) {

                        // On asyncPersMgr05, InvStoreQty is followed by InvSn, InvSn by
                        // InvSnOther, and InvSnOther by InvKitItems. Both InvKitItems and
                        // InvAvgCost are followed by InvStoreQtyOther. Only the first step depends
                        // on the limit check.
                        cAsyncSettings.asyncPersMgr05_Cur = eAsync05.InvSn;
                        cAsyncSettings.asyncPersMgr05_Delay = (AsyncSettings.Default.async05Delay * 10);

                        timerAsyncDelay05_Start();
                    }


                } else if ((string)e.UserState == mAsyncInvSNToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // Serial number rows are cast to InvSN. The first row's ModifyDate
                            // raises mAsyncInvSNCutoff only if it is later.
                            DateTime dtTemp = cConvert.ToDateTime(((InvSN)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncInvSNCutoff)
                                mAsyncInvSNCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr05.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr05_Cur = eAsync05.InvSnOther;
                    cAsyncSettings.asyncPersMgr05_Delay = (AsyncSettings.Default.async05Delay * 10);

                    timerAsyncDelay05_Start();

                } else if ((string)e.UserState == mAsyncInvSNOtherToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // The second serial number token also casts to InvSN but advances its
                            // own mAsyncInvSNOtherCutoff.
                            DateTime dtTemp = cConvert.ToDateTime(((InvSN)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncInvSNOtherCutoff)
                                mAsyncInvSNOtherCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr05.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr05_Cur = eAsync05.InvKitItems;
                    cAsyncSettings.asyncPersMgr05_Delay = (AsyncSettings.Default.async05Delay * 10);

                    timerAsyncDelay05_Start();


                } else if ((string)e.UserState == mAsyncInvAvgCostToken) {

                    // Average cost rows carry no cutoff and are imported and removed directly.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr05.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr05_Cur = eAsync05.InvStoreQtyOther;
                    cAsyncSettings.asyncPersMgr05_Delay = (AsyncSettings.Default.async05Delay * 10);

                    timerAsyncDelay05_Start();
                } else if ((string)e.UserState == mAsyncInvKitItemsToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // Kit item cutoff from the first row, moving forward only.
                            DateTime dtTemp = cConvert.ToDateTime(((InvKitItems)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncInvKitItemsCutoff)
                                mAsyncInvKitItemsCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr05.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr05_Cur = eAsync05.InvStoreQtyOther;
                    cAsyncSettings.asyncPersMgr05_Delay = (AsyncSettings.Default.async05Delay * 10);

                    timerAsyncDelay05_Start();


                } else if ((string)e.UserState == mAsyncEmployeeToken) {
                    // Employee query on asyncPersMgr06, with the same journal-then-offset timing
                    // as the other timed branches. It also sets BarcodesUpdated.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncEmployeeStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncEmployeeToken, "Response Received", ts, e.Entities.Count);

                    SalesSettings.Default.BarcodesUpdated = true;

                    ts = ts.Subtract(mAsyncEmployeeOffset);
                    mAsyncEmployeeOffset = new TimeSpan(0, 0, 0);

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((Employee)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncEmployeeCutoff)
                                mAsyncEmployeeCutoff = dtTemp;
                        } catch {
                        }

                        // Imports Employee and EmployeeAssignStore rows from asyncPersMgr06's
                        // cache and removes them there.
                        if (!_asyncAlt) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr06.GetEntities<Employee>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr06.GetEntities<EmployeeAssignStore>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr06.RemoveEntities(eList);
                        }
                    }

                    TestAsyncCutoffTime(ts);


                    // The employee purge is wrapped in an empty catch, so a failure there cannot
                    // stop the rotation step below. When it fires, an RdbQuery finds cached
                    // Employee rows whose CompanyCode differs from cCompanyInfo.CompanyCode, and
                    // those rows are removed from mPersMgr with a labelled message.
                    try {

                        if (mAsyncEmployeePurgeCount > 0)
                            mAsyncEmployeePurgeCount--;
                        if (mAsyncEmployeePurgeCount <= 0) {
                            mAsyncEmployeePurgeCount = mAsyncEmployeePurgeDefault;
                            EntityList<Entity> itemList = new EntityList<Entity>();

                            RdbQuery testQu = new RdbQuery(typeof(Employee));
                            testQu.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.NE, cCompanyInfo.CompanyCode);
                            itemList.ReplaceRange(mPersMgr.GetEntities<Employee>(testQu, QueryStrategy.CacheOnly));

                            if (itemList.Count > 0)
                                cPersistenceHelper.PM_RemoveEntities((mPersMgr), itemList, "Removing Invalid Employee Entities");
                        }
                    } catch { }

                    if (CheckAsyncCutoffLimitReached()) {

                        // Employee is followed by EmpAssignStore, EmpAssignStore by TimeClock, and
                        // TimeClock by Employee. Only the employee step depends on the limit
                        // check.
                        cAsyncSettings.asyncPersMgr06_Cur = eAsync06.EmpAssignStore;
                        cAsyncSettings.asyncPersMgr06_Delay = (AsyncSettings.Default.async06Delay * 10);

                        timerAsyncDelay06_Start();
                    }



                } else if ((string)e.UserState == mAsyncEmpAssignStoreToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((EmployeeAssignStore)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncEmpAssignStoreCutoff)
                                mAsyncEmpAssignStoreCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr06.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr06_Cur = eAsync06.TimeClock;
                    cAsyncSettings.asyncPersMgr06_Delay = (AsyncSettings.Default.async06Delay * 10);

                    timerAsyncDelay06_Start();


                } else if ((string)e.UserState == mAsyncTimeClockToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // Time clock cutoff from the first row, moving forward only.
                            DateTime dtTemp = cConvert.ToDateTime(((TimeClock)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncTimeClockCutoff)
                                mAsyncTimeClockCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr06.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr06_Cur = eAsync06.Employee;
                    cAsyncSettings.asyncPersMgr06_Delay = (AsyncSettings.Default.async06Delay * 10);

                    timerAsyncDelay06_Start();


                } else if ((string)e.UserState == mAsyncPurchaseToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // Purchase order cutoff from the first POHeader row.
                            DateTime dtTemp = cConvert.ToDateTime(((POHeader)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncPurchaseCutoff)
                                mAsyncPurchaseCutoff = dtTemp;
                        } catch {
                        }

                        // Imports POHeader and PODetail rows from asyncPersMgr07's cache.
                        if (!_asyncAlt) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr07.GetEntities<POHeader>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr07.GetEntities<PODetail>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr07.RemoveEntities(eList);
                        }
                    }

                    // On asyncPersMgr07, Purchasing is followed by Receiving, Receiving by
                    // NonInvStorePrice, and NonInvStorePrice by Purchasing.
                    cAsyncSettings.asyncPersMgr07_Cur = eAsync07.Receiving;
                    cAsyncSettings.asyncPersMgr07_Delay = (AsyncSettings.Default.async07Delay * 10);

                    timerAsyncDelay07_Start();

                } else if ((string)e.UserState == asyncPoDetailToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // PO detail rows keep their own cutoff, read from the first PODetail's
                            // ModifyDate.
                            DateTime dtTemp = cConvert.ToDateTime(((PODetail)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncPoDetailCutoff)
                                mAsyncPoDetailCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            // Only PODetail rows are gathered from asyncPersMgr07 in this branch.
                            eList.ReplaceRange(asyncPersMgr07.GetEntities<PODetail>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, MergeStrategy.OverwriteChanges);
                            asyncPersMgr07.RemoveEntities(eList);
                        }
                    }

                } else if ((string)e.UserState == mAsyncReceiveToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((ReceivingHeader)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncReceiveCutoff)
                                mAsyncReceiveCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            // Imports ReceivingHeader and ReceivingDetail rows from asyncPersMgr07
                            // and removes them there.
                            eList.ReplaceRange(asyncPersMgr07.GetEntities<ReceivingHeader>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr07.GetEntities<ReceivingDetail>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr07.RemoveEntities(eList);
                        }
                    }

                    cAsyncSettings.asyncPersMgr07_Cur = eAsync07.NonInvStorePrice;
                    cAsyncSettings.asyncPersMgr07_Delay = (AsyncSettings.Default.async07Delay * 10);

                    timerAsyncDelay07_Start();


                } else if ((string)e.UserState == mAsyncNonInvStorePriceToken) {

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr07.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr07_Cur = eAsync07.Purchasing;
                    cAsyncSettings.asyncPersMgr07_Delay = (AsyncSettings.Default.async07Delay * 10);

                    timerAsyncDelay07_Start();

                } else if ((string)e.UserState == mAsyncSpeedMenuToken) {

                    // On asyncPersMgr08, SpeedMenu is followed by SpeedPage, SpeedPage by
                    // GiftCardHeader, and GiftCardHeader by SaleCoupon. SaleCoupon returns to
                    // SpeedMenu when its limit check passes.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr08.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr08_Cur = eAsync08.SpeedPage;
                    cAsyncSettings.asyncPersMgr08_Delay = (AsyncSettings.Default.async08Delay * 10);

                    timerAsyncDelay08_Start();

                } else if ((string)e.UserState == mAsyncSpeedPageToken) {

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            // Speed pages are imported together with their SpeedPageItem rows from
                            // asyncPersMgr08's cache.
                            eList.ReplaceRange(asyncPersMgr08.GetEntities<SpeedPage>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr08.GetEntities<SpeedPageItem>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr08.RemoveEntities(eList);
                        }
                    }

                    cAsyncSettings.asyncPersMgr08_Cur = eAsync08.GiftCardHeader;
                    cAsyncSettings.asyncPersMgr08_Delay = (AsyncSettings.Default.async08Delay * 10);

                    timerAsyncDelay08_Start();
                } else if ((string)e.UserState == mAsyncGiftCardHeaderToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // Every row is examined, so the cutoff becomes the latest ModifyDate
                            // in the batch. For rows stamped T, T plus two and T plus one, it ends
                            // at T plus two. A row that fails the foreach cast stops the loop, but
                            // the maximum found so far is kept.
                            foreach (GiftCardHeader entTemp in e.Entities) {
                                DateTime dtTemp = cConvert.ToDateTime(((GiftCardHeaderDataRow)entTemp).ModifyDate);
                                if (dtTemp > mAsyncGiftCardHeaderCutoff)
                                    mAsyncGiftCardHeaderCutoff = dtTemp;
                            }
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr08.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr08_Cur = eAsync08.SaleCoupon;
                    cAsyncSettings.asyncPersMgr08_Delay = (AsyncSettings.Default.async08Delay * 10);

                    timerAsyncDelay08_Start();
                } else if ((string)e.UserState == mAsyncSaleCouponToken) {
                    // Sale coupon query with its own start, offset and cutoff. The offset handling
                    // matches the customer branch.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncSaleCouponStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncSaleCouponToken, "Response Received", ts, e.Entities.Count);

                    SalesSettings.Default.BarcodesUpdated = true;

                    ts = ts.Subtract(mAsyncSaleCouponOffset);
                    mAsyncSaleCouponOffset = new TimeSpan(0, 0, 0);

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((SaleCouponHeader)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncSaleCouponCutoff)
                                mAsyncSaleCouponCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            // Imports the SaleCouponHeader rows together with their
                            // SaleCouponFilter, SaleCouponItems and SaleCouponStore rows from
                            // asyncPersMgr08.
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr08.GetEntities<SaleCouponHeader>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr08.GetEntities<SaleCouponFilter>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr08.GetEntities<SaleCouponItems>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr08.GetEntities<SaleCouponStore>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr08.RemoveEntities(eList);
                        }
                    }

                    TestAsyncCutoffTime(ts);
                    if (CheckAsyncCutoffLimitReached()) {

                        cAsyncSettings.asyncPersMgr08_Cur = eAsync08.SpeedMenu;
                        cAsyncSettings.asyncPersMgr08_Delay = (AsyncSettings.Default.async08Delay * 10);

                        timerAsyncDelay08_Start();
                    }


                } else if ((string)e.UserState == mAsyncSaleCouponToken2) {
                    // Second sale coupon token, with a separate start, offset and cutoff and the
                    // same four-type import.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncSaleCouponStart2));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncSaleCouponToken2, "Response Received", ts, e.Entities.Count);

                    SalesSettings.Default.BarcodesUpdated = true;

                    ts = ts.Subtract(mAsyncSaleCouponOffset2);
                    mAsyncSaleCouponOffset2 = new TimeSpan(0, 0, 0);

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((SaleCouponHeader)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncSaleCouponCutoff2)
                                mAsyncSaleCouponCutoff2 = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr08.GetEntities<SaleCouponHeader>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr08.GetEntities<SaleCouponFilter>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr08.GetEntities<SaleCouponItems>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr08.GetEntities<SaleCouponStore>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(eList, ms);
                            asyncPersMgr08.RemoveEntities(eList);
                        }
                    }

                    TestAsyncCutoffTime(ts);
                    if (CheckAsyncCutoffLimitReached()) {

                        // Instead of setting a step and starting timer 08, this token calls
                        // RunAsyncSpeedMenuQuery directly when the limit check passes.
                        RunAsyncSpeedMenuQuery();

                    }
                } else if ((string)e.UserState == mAsyncReceiptToken) {

                    if (e.Entities.Count > 0) {
                        // dtTrace times the cutoff loop for the cDebug.log call after it.
                        DateTime dtTrace = DateTime.Now;
                        try {
                            // Every receipt header is examined, so mAsyncReceiptCutoff ends at the
                            // latest ModifyDate in the batch.
                            foreach (ReceiptHeader entTemp in e.Entities) {
                                DateTime dtTemp = cConvert.ToDateTime(((ReceiptHeaderDataRow)entTemp).ModifyDate);
                                if (dtTemp > mAsyncReceiptCutoff)
                                    mAsyncReceiptCutoff = dtTemp;
                                // When no skip id is set but a skip time is, that time can also
                                // raise the cutoff. It is then cleared, so it is used once, on the
                                // first row. For a batch whose latest row is at T and a skip time
                                // of T plus one, the cutoff becomes T plus one.
                                if (mAsyncReceiptSkipId == null && mAsyncReceiptSkipModifyTime != null) {
                                    DateTime dtSkip = cConvert.ToDateTime(mAsyncReceiptSkipModifyTime);
                                    if (dtSkip > mAsyncReceiptCutoff)
                                        mAsyncReceiptCutoff = dtSkip;
                                    mAsyncReceiptSkipModifyTime = null;
                                }
                            }
                        } catch {
                        }
                        cDebug.log("Update Async Cutoff", dtTrace, true);
                        if (!_asyncAlt) {

                            // With _noDetail true, ReceiptDetail is left out of the locked import.
                            // It is imported after the lock through cReceiptDetail.ImportEntities
                            // instead.
                            bool _noDetail = true;

                            EntityList<Entity> eList = new EntityList<Entity>();
                            eList.ReplaceRange(asyncPersMgr09.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly));
                            if (!_noDetail)
                                eList.AddRange(asyncPersMgr09.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr09.GetEntities<ReceiptTender>(QueryStrategy.CacheOnly));
                            eList.AddRange(asyncPersMgr09.GetEntities<ReceiptStaff>(QueryStrategy.CacheOnly));

                            // The lock object is created on first use. The import and removal then
                            // run under it, so other code that locks thisLock cannot interleave
                            // with them.
                            if (thisLock == null) thisLock = new Object();
                            lock (thisLock) {

                                mPersMgr.ImportEntities(eList, ms);
                                asyncPersMgr09.RemoveEntities(eList);

                            }

                            if (_noDetail) {
                                EntityList<ReceiptDetail> EntityTemp = new EntityList<ReceiptDetail>();
                                // ReceiptDetail rows are read from asyncPersMgr09's cache and
                                // passed to cReceiptDetail.ImportEntities with OverwriteChanges.
                                EntityTemp.ReplaceRange(asyncPersMgr09.GetEntities<Model.ReceiptDetail>(QueryStrategy.CacheOnly));
                                cReceiptDetail.ImportEntities(mPersMgr, EntityTemp, MergeStrategy.OverwriteChanges);
                            }
                        }
                    }

                    // On asyncPersMgr09, ReceiptHeader is followed by ReceiptTender, ReceiptTender
                    // by SaleOrder, and SaleOrder by ReceiptHeader. Each step restarts timer 09
                    // whatever the row count.
                    cAsyncSettings.asyncPersMgr09_Cur = eAsync09.ReceiptTender;
                    cAsyncSettings.asyncPersMgr09_Delay = (AsyncSettings.Default.async09Delay * 10);

                    timerAsyncDelay09_Start();
                } else if ((string)e.UserState == mAsyncReceiptTenderToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            foreach (ReceiptTender entTemp in e.Entities) {
                                // Tender rows use their DateTime field rather than ModifyDate for
                                // the cutoff, and every row is examined to find the latest.
                                DateTime dtTemp = cConvert.ToDateTime(((ReceiptTenderDataRow)entTemp).DateTime);
                                if (dtTemp > mAsyncReceiptTenderCutoff)
                                    mAsyncReceiptTenderCutoff = dtTemp;
                            }
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr09.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr09_Cur = eAsync09.SaleOrder;
                    cAsyncSettings.asyncPersMgr09_Delay = (AsyncSettings.Default.async09Delay * 10);

                    timerAsyncDelay09_Start();
                } else if ((string)e.UserState == mAsyncSaleOrderToken) {

                    // Each sale order row has its own try, so a row that is not an SOHeader is
                    // skipped without ending the loop. The outer catch also covers the import, so
                    // a failure there still lets the rotation step run.
                    try {
                        foreach (object ent in e.Entities) {
                            try {
                                SOHeader entTemp = (SOHeader)ent;
                                DateTime dtTemp = cConvert.ToDateTime(((SOHeaderDataRow)entTemp).ModifyDate);
                                if (dtTemp > mAsyncSaleOrderCutoff)
                                    mAsyncSaleOrderCutoff = dtTemp;
                            } catch {
                            }
                        }

                        if (!_asyncAlt) {
                            if (e.Entities.Count > 0) {
                                EntityList<Entity> list = new EntityList<Entity>();
                                // Imports SOHeader together with the SODetail and SOPayment rows
                                // held in asyncPersMgr09.
                                list.ReplaceRange(asyncPersMgr09.GetEntities<SOHeader>(QueryStrategy.CacheOnly));
                                list.AddRange(asyncPersMgr09.GetEntities<SODetail>(QueryStrategy.CacheOnly));
                                list.AddRange(asyncPersMgr09.GetEntities<SOPayment>(QueryStrategy.CacheOnly));
                                mPersMgr.ImportEntities((System.Collections.IEnumerable)list, ms);
                                asyncPersMgr09.RemoveEntities((System.Collections.IEnumerable)list);
                            }
                        }
                    } catch {
                    }
                    cAsyncSettings.asyncPersMgr09_Cur = eAsync09.ReceiptHeader;
                    cAsyncSettings.asyncPersMgr09_Delay = (AsyncSettings.Default.async09Delay * 10);

                    timerAsyncDelay09_Start();
                } else if ((string)e.UserState == mAsyncInvGroupToken) {
                    // Inventory group query on asyncPersMgr10. TestAsyncCutoffTime is called
                    // before the import, and the limit check after it.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncInvGroupStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncInvGroupToken, "Response Received", ts, e.Entities.Count);

                    ts = ts.Subtract(mAsyncInvGroupOffset);
                    mAsyncInvGroupOffset = new TimeSpan(0, 0, 0);

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts));

                    TestAsyncCutoffTime(ts);


                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr10.RemoveEntities(e.Entities);
                        }
                    }

                    if (CheckAsyncCutoffLimitReached()) {

                        // On asyncPersMgr10, InvGroup is followed by Wkst, Wkst by
                        // CompanyLocation, CompanyLocation by TenderType, and TenderType by
                        // InvGroup.
                        cAsyncSettings.asyncPersMgr10_Cur = eAsync10.Wkst;
                        cAsyncSettings.asyncPersMgr10_Delay = (AsyncSettings.Default.async10Delay * 10);

                        timerAsyncDelay10_Start();
                    }



                } else if ((string)e.UserState == mAsyncWkstToken) {

                    if (e.Entities.Count > 0) {

                        // The workstation token's first row is read as an InvGroup. Its
                        // SpeedMenuId goes through cConvert.ToInt64 into SalesSettings, and
                        // SpeedMenuAssigned records whether that id was null. These reads are
                        // outside any try, so a first row that is not an InvGroup throws out of
                        // the handler before the rotation step.
                        SalesSettings.Default.SpeedMenuId = cConvert.ToInt64(((InvGroup)e.Entities[0]).SpeedMenuId);
                        if (((InvGroup)e.Entities[0]).SpeedMenuId == null)
                            SalesSettings.Default.SpeedMenuAssigned = false;
                        else
                            SalesSettings.Default.SpeedMenuAssigned = true;

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr10.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr10_Cur = eAsync10.CompanyLocation;
                    cAsyncSettings.asyncPersMgr10_Delay = (AsyncSettings.Default.async10Delay * 10);

                    timerAsyncDelay10_Start();


                } else if ((string)e.UserState == mAsyncLocationToken) {

                    // Location rows are imported and removed directly.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr10.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr10_Cur = eAsync10.TenderType;
                    cAsyncSettings.asyncPersMgr10_Delay = (AsyncSettings.Default.async10Delay * 10);

                    timerAsyncDelay10_Start();



                } else if ((string)e.UserState == mAsyncTenderTypeToken) {


                    // Tender type rows are imported and removed directly.
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr10.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr10_Cur = eAsync10.InvGroup;
                    cAsyncSettings.asyncPersMgr10_Delay = (AsyncSettings.Default.async10Delay * 10);

                    timerAsyncDelay10_Start();


                } else if ((string)e.UserState == mAsyncRoleToken) {

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr11.RemoveEntities(e.Entities);
                        }
                    }

                    // On asyncPersMgr11, Role is followed by Zout. Zout goes on to ServiceHeader
                    // or Role depending on the settings below.
                    cAsyncSettings.asyncPersMgr11_Cur = eAsync11.Zout;
                    cAsyncSettings.asyncPersMgr11_Delay = (AsyncSettings.Default.async11Delay * 10);

                    timerAsyncDelay11_Start();


                } else if ((string)e.UserState == mAsyncZoutToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // Zout cutoff from the first row, moving forward only.
                            DateTime dtTemp = cConvert.ToDateTime(((Zout)e.Entities[0]).ModifyDate);

                            if (dtTemp > mAsyncZoutCutoff)
                                mAsyncZoutCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr11.RemoveEntities(e.Entities);
                        }
                    }

                    // If Service Orders are not enabled, skip them and run the Role query
                    if (cCompanyInfo.EnableServiceOrders) {
                        // Even with service orders enabled, _asyncDisableSingle sends the rotation
                        // straight back to Role and skips the service steps.
                        if (_asyncDisableSingle)
                            cAsyncSettings.asyncPersMgr11_Cur = eAsync11.Role;
                        else
                            cAsyncSettings.asyncPersMgr11_Cur = eAsync11.ServiceHeader;
                    } else {
                        cAsyncSettings.asyncPersMgr11_Cur = eAsync11.Role;
                    }

                    cAsyncSettings.asyncPersMgr11_Delay = (AsyncSettings.Default.async11Delay * 10);

                    timerAsyncDelay11_Start();


                } else if ((string)e.UserState == mAsyncServiceOrderToken) {

                    // Each service order row is cast in its own try, so rows that are not a
                    // ServiceHeader are skipped and the cutoff ends at the latest ModifyDate among
                    // the headers.
                    try {
                        foreach (object ent in e.Entities) {
                            try {
                                ServiceHeader entTemp = (ServiceHeader)ent;
                                DateTime dtTemp = cConvert.ToDateTime(((ServiceHeaderDataRow)entTemp).ModifyDate);
                                if (dtTemp > mAsyncServiceOrderCutoff)
                                    mAsyncServiceOrderCutoff = dtTemp;
                            } catch {
                            }
                        }
                    } catch {
                    }

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            // Imports ServiceHeader together with the ServiceDetail, ServiceWork,
                            // ServiceTender and ServiceObject rows held in asyncPersMgr11.
                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr11.GetEntities<ServiceHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr11.GetEntities<ServiceDetail>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr11.GetEntities<ServiceWork>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr11.GetEntities<ServiceTender>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr11.GetEntities<ServiceObject>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities((System.Collections.IEnumerable)list, ms);
                            asyncPersMgr11.RemoveEntities((System.Collections.IEnumerable)list);
                        }
                    }

                    // Without _asyncDisableSingle, ServiceHeader is followed by ServiceItem,
                    // ServiceItem by ServiceObject, and ServiceObject by Role. With it set, each
                    // service step returns to Role.
                    if (_asyncDisableSingle)
                        cAsyncSettings.asyncPersMgr11_Cur = eAsync11.Role;
                    else
                        cAsyncSettings.asyncPersMgr11_Cur = eAsync11.ServiceItem;

                    cAsyncSettings.asyncPersMgr11_Delay = (AsyncSettings.Default.async11Delay * 10);

                    timerAsyncDelay11_Start();


                } else if ((string)e.UserState == mAsyncServiceItemToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((ServiceItem)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncServiceItemCutoff)
                                mAsyncServiceItemCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr11.GetEntities<ServiceItem>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities((System.Collections.IEnumerable)list, ms);
                            asyncPersMgr11.RemoveEntities((System.Collections.IEnumerable)list);

                            // The service item purge runs only on the non-alt path and only when
                            // rows came back. When its counter fires, cached ServiceItem rows with
                            // Inactive equal to true are removed one at a time, and any failure is
                            // swallowed.
                            try {

                                if (mAsyncServiceItemPurgeCount > 0)
                                    mAsyncServiceItemPurgeCount--;
                                if (mAsyncServiceItemPurgeCount <= 0) {
                                    mAsyncServiceItemPurgeCount = mAsyncServiceItemPurgeDefault;
                                    EntityList<ServiceItem> svcList = new EntityList<ServiceItem>();

                                    RdbQuery svcQry = new RdbQuery(typeof(ServiceItem));
                                    svcQry.AddClause(ServiceItemDataRow.InactiveEntityColumn, EntityQueryOp.EQ, true);
                                    svcList.ReplaceRange(mPersMgr.GetEntities<ServiceItem>(svcQry, QueryStrategy.CacheOnly));

                                    while (svcList.Count > 0) {
                                        ServiceItem svcEnt = svcList[0];
                                        svcList.Remove(svcEnt);
                                        cPersistenceHelper.RemoveEntityFromManager_Basic(svcEnt);
                                    }
                                }
                            } catch { }
                        }

                    }

                    if (_asyncDisableSingle)
                        cAsyncSettings.asyncPersMgr11_Cur = eAsync11.Role;
                    else
                        cAsyncSettings.asyncPersMgr11_Cur = eAsync11.ServiceObject;

                    cAsyncSettings.asyncPersMgr11_Delay = (AsyncSettings.Default.async11Delay * 10);

                    timerAsyncDelay11_Start();


                } else if ((string)e.UserState == mAsyncServiceObjectToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((ServiceObject)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncServiceObjectCutoff)
                                mAsyncServiceObjectCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr11.GetEntities<ServiceObject>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities((System.Collections.IEnumerable)list, ms);
                            asyncPersMgr11.RemoveEntities((System.Collections.IEnumerable)list);
                        }
                    }

                    cAsyncSettings.asyncPersMgr11_Cur = eAsync11.Role;
                    cAsyncSettings.asyncPersMgr11_Delay = (AsyncSettings.Default.async11Delay * 10);

                    timerAsyncDelay11_Start();
                } else if ((string)e.UserState == mAsyncTransferToken) {
                    // Transfer query on asyncPersMgr12, timed with its own start and offset.
                    TimeSpan ts = (DateTime.Now.Subtract(mAsyncTransferStart));
                    cPersistenceHelper.WriteAsyncStatToJournal(mAsyncTransferToken, "Response Received", ts, e.Entities.Count);

                    ts = ts.Subtract(mAsyncTransferOffset);
                    mAsyncTransferOffset = new TimeSpan(0, 0, 0);

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((TransferHeader)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncTransferCutoff)
                                mAsyncTransferCutoff = dtTemp;
                        } catch {
                        }
                    }

                    // The trace line adds the current transfer cutoff. Formatting it is wrapped in
                    // an empty catch, so the trace is still written if that step fails.
                    String strTemp = "Async Query: " + (string)e.UserState + ", Entity Count: " + e.Entities.Count.ToString() + ", Duration: " + cConvert.ToTimeDuration(ts);
                    try {
                        strTemp += ", Transfer Cutoff: " + cConvert.ToString(mAsyncTransferCutoff);
                    } catch { }
                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, strTemp);



                    TestAsyncCutoffTime(ts);

                    if (e.Entities.Count > 0) {
                        // CheckTransferCount sees the returned rows before they are imported and
                        // removed from asyncPersMgr12.
                        CheckTransferCount(e.Entities);

                        if (!_asyncAlt) {
                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr12.GetEntities<TransferHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr12.GetEntities<TransferDetail>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities((System.Collections.IEnumerable)list, ms);
                            asyncPersMgr12.RemoveEntities((System.Collections.IEnumerable)list);
                        }
                    }

                    if (CheckAsyncCutoffLimitReached()) {

                        // When the limit check passes, the connection is first switched to Good if
                        // it is not already. The TransferDetail step is scheduled only if
                        // asyncGoodBandwidth is Good after that call; otherwise this branch
                        // restarts no timer.
                        if (asyncGoodBandwidth != eAsyncBandwidth.Good) {
                            ChangeConnectionGoodBad(eAsyncBandwidth.Good);
                        }

                        if (asyncGoodBandwidth == eAsyncBandwidth.Good) {
                            cAsyncSettings.asyncPersMgr12_Cur = eAsync12.TransferDetail;
                            cAsyncSettings.asyncPersMgr12_Delay = (AsyncSettings.Default.async12Delay * 10);

                            timerAsyncDelay12_Start();
                        }

                    }


                } else if ((string)e.UserState == asyncTransferDetailToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            // The detail branch reads its cutoff from the header of its first
                            // TransferDetail. A failure is caught and leaves the cutoff unchanged.
                            DateTime dtTemp = cConvert.ToDateTime(((TransferDetail)e.Entities[0]).TransferHeader.ModifyDate);
                            if (dtTemp > asyncTransferDetailCutoff)
                                asyncTransferDetailCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            EntityList<Entity> list = new EntityList<Entity>();
                            // Only TransferDetail rows are gathered in the detail branch.
                            list.ReplaceRange(asyncPersMgr12.GetEntities<TransferDetail>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities((System.Collections.IEnumerable)list, ms);
                            asyncPersMgr12.RemoveEntities((System.Collections.IEnumerable)list);
                        }
                    }

                    // TransferDetail is followed by TransferDefect, and TransferDefect by
                    // Transfer, completing the asyncPersMgr12 cycle.
                    cAsyncSettings.asyncPersMgr12_Cur = eAsync12.TransferDefect;
                    cAsyncSettings.asyncPersMgr12_Delay = (AsyncSettings.Default.async12Delay * 10);

                    timerAsyncDelay12_Start();
                } else if ((string)e.UserState == mAsyncTransDefectToken) {

                    if (e.Entities.Count > 0) {
                        try {
                            DateTime dtTemp = cConvert.ToDateTime(((TransferDefectHeader)e.Entities[0]).ModifyDate);
                            if (dtTemp > mAsyncTransDefectCutoff)
                                mAsyncTransDefectCutoff = dtTemp;
                        } catch {
                        }

                        if (!_asyncAlt) {
                            EntityList<Entity> list = new EntityList<Entity>();
                            // Imports TransferDefectHeader and TransferDefectDetail rows from
                            // asyncPersMgr12.
                            list.ReplaceRange(asyncPersMgr12.GetEntities<TransferDefectHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr12.GetEntities<TransferDefectDetail>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities((System.Collections.IEnumerable)list, ms);
                            asyncPersMgr12.RemoveEntities((System.Collections.IEnumerable)list);
                        }
                    }

                    cAsyncSettings.asyncPersMgr12_Cur = eAsync12.Transfer;
                    cAsyncSettings.asyncPersMgr12_Delay = (AsyncSettings.Default.async12Delay * 10);

                    timerAsyncDelay12_Start();


                } else if ((string)e.UserState == mOldReceiptToken) {
                    // Old receipts subtract the offset before journaling, so the journal gets the
                    // adjusted time. For example, 20 s elapsed with a 5 s offset journals 15 s.
                    // UpdateAsyncOffsetTimes receives the same adjusted value before the offset is
                    // reset.
                    TimeSpan ts = (DateTime.Now.Subtract(mOldReceiptStart));

                    ts = ts.Subtract(mOldReceiptOffset);

                    UpdateAsyncOffsetTimes(ts);

                    mOldReceiptOffset = new TimeSpan(0, 0, 0);

                    cPersistenceHelper.WriteAsyncStatToJournal(mOldReceiptToken, "Response Received", ts, e.Entities.Count);

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr13.RemoveEntities(e.Entities);
                        }
                    }

                    // The old receipt step only sets the delay and restarts timer 13; it does not
                    // change asyncPersMgr13's current step.
                    cAsyncSettings.asyncPersMgr13_Delay = (AsyncSettings.Default.async13Delay * 10);

                    timerAsyncDelay13_Start();
                } else if ((string)e.UserState == mAsyncReceiptHeaderPagedToken) {

                    // Paged receipt headers set mOldReceiptCutoff from the first row, replacing
                    // the previous value rather than keeping the later one. This happens only on
                    // the non-alt path with rows present.
                    String strTemp = "OldReceipts Paged Loaded: " + e.Entities.Count.ToString();

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {

                            ReceiptHeader header = (ReceiptHeader)e.Entities[0];
                            mOldReceiptCutoff = cConvert.ToDateTime(((ReceiptHeaderDataRow)header).ModifyDate);
                            strTemp += ", Cutoff Time: " + mOldReceiptCutoff.ToString();

                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr13.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr13.GetEntities<ReceiptDetail>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr13.GetEntities<ReceiptTender>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr13.GetEntities<ReceiptStaff>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(list, ms);
                            asyncPersMgr13.RemoveEntities(list);
                        }
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, strTemp);

                    // When more pages remain, the pager is advanced and timer 13 is restarted, so
                    // the next page waits for the delay instead of running at once.
                    if (!pagedReceiptHeader.IsLastPage) {
                        pagedReceiptHeader.NextPage();
                        timerAsyncDelay13_Start();
                    }
                } else if ((string)e.UserState == mOldSalesOrderToken) {


                    if (!_asyncAlt) {

                        if (e.Entities.Count > 0) {
                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr14.GetEntities<SOHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr14.GetEntities<SODetail>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr14.GetEntities<SOPayment>(QueryStrategy.CacheOnly));
                            // Old sales orders import SOHeader, SODetail and SOPayment from
                            // asyncPersMgr14, then restart timer 14.
                            mPersMgr.ImportEntities(list, ms);
                            asyncPersMgr14.RemoveEntities(list);
                        }
                    }

                    cAsyncSettings.asyncPersMgr14_Delay = (AsyncSettings.Default.async14Delay * 10);

                    timerAsyncDelay14_Start();
                } else if ((string)e.UserState == mAsyncSoHeaderPagedToken) {

                    String strTemp = "OldSalesOrder Paged Loaded: " + e.Entities.Count.ToString();

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {

                            SOHeader header = (SOHeader)e.Entities[0];
                            // The first paged sales order header replaces mOldSalesOrderCutoff, as
                            // in the receipt paging.
                            mOldSalesOrderCutoff = cConvert.ToDateTime(((SOHeaderDataRow)header).ModifyDate);
                            strTemp += ", Cutoff Time: " + mOldSalesOrderCutoff.ToString();

                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr14.GetEntities<SOHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr14.GetEntities<SODetail>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr14.GetEntities<SOPayment>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(list, ms);
                            asyncPersMgr14.RemoveEntities(list);
                        }
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, strTemp);

                    // Unlike receipt paging, the next sales order page is queried immediately
                    // through RunAsyncSoHeaderPagedQuery, with no timer delay.
                    if (!pagedSoHeader.IsLastPage) {
                        pagedSoHeader.NextPage();
                        RunAsyncSoHeaderPagedQuery();
                    }
                } else if ((string)e.UserState == mOldReceiptChargeToken) {

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            // Old receipt charge rows are imported and removed directly, then
                            // timer 15 is restarted.
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr15.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr15_Delay = (AsyncSettings.Default.async15Delay * 10);

                    timerAsyncDelay15_Start();
                } else if ((string)e.UserState == mAsyncReceiptChargePagedToken) {
                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, "OldReceiptCharge Paged Loaded: " + e.Entities.Count.ToString());
                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr15.RemoveEntities(e.Entities);
                        }
                    }


                    // Receipt charge paging keeps no cutoff and runs the next page at once.
                    if (!pagedReceiptCharge.IsLastPage) {
                        pagedReceiptCharge.NextPage();
                        RunAsyncReceiptChargePagedQuery();
                    }
                } else if ((string)e.UserState == mOldTransferToken) {

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            // Old transfer rows are imported and removed directly, then timer 16
                            // is restarted.
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr16.RemoveEntities(e.Entities);
                        }
                    }

                    cAsyncSettings.asyncPersMgr16_Delay = (AsyncSettings.Default.async16Delay * 10);

                    timerAsyncDelay16_Start();
                } else if ((string)e.UserState == mAsyncTransferPagedToken) {

                    String strTemp = "OldTransfer Paged Loaded: " + e.Entities.Count.ToString();

                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {

                            TransferHeader header = (TransferHeader)e.Entities[0];
                            // The first paged transfer header replaces mOldTransferCutoff. The
                            // next page is then queried immediately when more remain.
                            mOldTransferCutoff = cConvert.ToDateTime(((TransferHeaderDataRow)header).ModifyDate);
                            strTemp += ", Cutoff Time: " + mOldTransferCutoff.ToString();

                            EntityList<Entity> list = new EntityList<Entity>();
                            list.ReplaceRange(asyncPersMgr16.GetEntities<TransferHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr16.GetEntities<TransferDetail>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(list, ms);
                            asyncPersMgr16.RemoveEntities(list);
                        }
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, strTemp);


                    if (!pagedTransfer.IsLastPage) {
                        pagedTransfer.NextPage();
                        RunAsyncTransferPagedQuery();
                    }


                } else if ((string)e.UserState == mOldServiceOrderToken) {


                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            EntityList<Entity> list = new EntityList<Entity>();
                            // Old service orders import ServiceHeader, ServiceDetail, ServiceWork
                            // and ServiceTender from asyncPersMgr17, then restart timer 17.
                            list.ReplaceRange(asyncPersMgr17.GetEntities<ServiceHeader>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr17.GetEntities<ServiceDetail>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr17.GetEntities<ServiceWork>(QueryStrategy.CacheOnly));
                            list.AddRange(asyncPersMgr17.GetEntities<ServiceTender>(QueryStrategy.CacheOnly));
                            mPersMgr.ImportEntities(list, ms);
                            asyncPersMgr17.RemoveEntities(list);
                        }
                    }

                    cAsyncSettings.asyncPersMgr17_Delay = (AsyncSettings.Default.async17Delay * 10);

                    timerAsyncDelay17_Start();
                } else if ((string)e.UserState == mOldCustomerToken) {


                    if (!_asyncAlt) {
                        if (e.Entities.Count > 0) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr18.RemoveEntities(e.Entities);
                        }
                    }

                    // The next asyncPersMgr18 step is OldCustomer, unless
                    // cAsyncSettings.OldInventory is set, in which case it is OldInventory.
                    cAsyncSettings.asyncPersMgr18_Cur = eAsync18.OldCustomer;
                    if (cAsyncSettings.OldInventory) cAsyncSettings.asyncPersMgr18_Cur = eAsync18.OldInventory;

                    cAsyncSettings.asyncPersMgr18_Delay = (AsyncSettings.Default.async18Delay * 10);

                    timerAsyncDelay18_Start();

                } else if ((string)e.UserState == mAsyncCustomerPagedToken) {

                    String strTemp = "OldCustomer Paged Loaded: " + e.Entities.Count.ToString();

                    if (e.Entities.Count > 0) {

                        Customer Cust = (Customer)e.Entities[0];
                        // The old customer cutoff is taken from the first row's CreateDate, not
                        // ModifyDate, and replaces the previous value. It is set even when
                        // _asyncAlt skips the import.
                        mOldCustomerCutoff = cConvert.ToDateTime(((CustomerDataRow)Cust).CreateDate);
                        strTemp += ", Cutoff Time: " + mOldCustomerCutoff.ToString();

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr18.RemoveEntities(e.Entities);
                        }
                    } else {
                        // An empty customer page clears cAsyncSettings.oldCustomer, but timer 18
                        // is still restarted below.
                        cAsyncSettings.oldCustomer = false;
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.AsyncQueries, strTemp);

                    // Only the pager is advanced here; the next page is requested when timer 18
                    // fires.
                    if (!pagedCustomer.IsLastPage) {
                        pagedCustomer.NextPage();
                    }

                    cAsyncSettings.asyncPersMgr18_Cur = eAsync18.OldCustomer;
                    if (cAsyncSettings.OldInventory) cAsyncSettings.asyncPersMgr18_Cur = eAsync18.OldInventory;

                    cAsyncSettings.asyncPersMgr18_Delay = (AsyncSettings.Default.async18Delay * 10);

                    timerAsyncDelay18_Start();

                } else if ((string)e.UserState == mOldInventoryToken) {

                    if (e.Entities.Count > 0) {
                        EntityList<Inventory> invList = new EntityList<Inventory>();
                        invList.ReplaceRange(asyncPersMgr18.GetEntities<Inventory>(QueryStrategy.CacheOnly));
                        if (invList.Count > 0) {
                            // The cached inventory rows are sorted by ModifyDate ascending, so the
                            // cutoff becomes the earliest stamp. Rows at T plus three, T and T
                            // plus seven give T.
                            invList.ApplySort("ModifyDate", ListSortDirection.Ascending, false);
                            mOldInventoryCutoff = cConvert.ToDateTime(((InventoryDataRow)invList[0]).ModifyDate);
                        }

                        if (!_asyncAlt) {
                            mPersMgr.ImportEntities(e.Entities, ms);
                            asyncPersMgr18.RemoveEntities(e.Entities);
                        }

                        // After inventory rows arrive, OldInventory is set, the step returns to
                        // OldCustomer, and timer 18 is restarted. An empty response clears
                        // oldInventory and restarts no timer.
                        cAsyncSettings.OldInventory = true;

                        cAsyncSettings.asyncPersMgr18_Cur = eAsync18.OldCustomer;

                        cAsyncSettings.asyncPersMgr18_Delay = (AsyncSettings.Default.async18Delay * 10);

                        timerAsyncDelay18_Start();

                    } else {
                        cAsyncSettings.oldInventory = false;
                    }


                } else if ((string)e.UserState == mAsyncWebOrderToken) {

                    if (e.Entities.Count > 0) {
                        // CheckWebOrderCount sees the headers before import. The details are
                        // collected from each header's WebOrderDetails and imported after the
                        // headers, and both lists are then removed from asyncPersMgr19.
                        CheckWebOrderCount(e.Entities);

                        if (!_asyncAlt) {
                            EntityList<WebOrderDetail> list = new EntityList<WebOrderDetail>();
                            foreach (WebOrderHeader woH in e.Entities) {
                                list.AddRange(woH.WebOrderDetails);
                            }
                            mPersMgr.ImportEntities(e.Entities, ms);
                            mPersMgr.ImportEntities(list, ms);
                            asyncPersMgr19.RemoveEntities(e.Entities);
                            asyncPersMgr19.RemoveEntities(list);
                        }
                    }
                    // Timer 19 is restarted with async19Delay times ten, whatever the row count.
                    cAsyncSettings.asyncPersMgr19_Delay = (AsyncSettings.Default.async19Delay * 10);

                    timerAsyncDelay19_Start();

                }
                #endregion


                // asyncRunCount counts completed, non-cancelled handlings that reached this point.
                // A completion that returned at the RunAsyncQueries gate is not counted.
                asyncRunCount++;
                TimeSpan dtts = DateTime.Now.Subtract(dtEnd);
                asyncSpan001 = asyncSpan001.Add(dtts);
                // The average is the total span divided by the run count in ticks. Three runs
                // totalling 300 ms give an average of 100 ms. The count is at least one here, so
                // the division is defined.
                asyncSpanAvg = new TimeSpan(asyncSpan001.Ticks / asyncRunCount);
                // The slowest handling time is kept together with the token that caused it.
                if (dtts > asyncSpanMax) {
                    asyncSpanMax = dtts;
                    asyncSpanMaxUserState = cConvert.ToString(e.UserState);
                }
                try {
                    // The statistics summary is logged on every hundredth run, when the count is
                    // 100, 200 and so on.
                    long tsCmp = asyncRunCount % 100;
                    if (tsCmp == 0) {
                        String strAsyncStatMessage;
                        strAsyncStatMessage = "Async Stats:"
                                                            + Environment.NewLine
                                                            + String.Format("Avg Reset Count: {0}{1}", asyncRunCount, Environment.NewLine)
                                                            + "Avg Reset Time: " + cConvert.ToTimeDuration(asyncSpanAvg)
                                                            + Environment.NewLine
                                                            + "Max Reset Time: " + cConvert.ToTimeDuration(asyncSpanMax)
                                                            + Environment.NewLine
                                                            + "Max Reset UserState: " + asyncSpanMaxUserState
                                                            + Environment.NewLine;
                        // The async01 and async13 build averages are appended only once their
                        // counts are above zero.
                        if (async01_count > 0)
                            strAsyncStatMessage += String.Format("{0}async01 Run Count: {1}, async01 Avg Build Time: {2}", Environment.NewLine, async01_count, cConvert.ToTimeDuration(async01_Avg));
                        if (async13_count > 0)
                            strAsyncStatMessage += String.Format("{0}async13 Run Count: {1}, async13 Avg Build Time: {2}", Environment.NewLine, async13_count, cConvert.ToTimeDuration(async13_Avg));

                        cDebug.log(strAsyncStatMessage, true);
                    }
                } catch (Exception ex) {
                    // A failure while building or logging the statistics is logged through cDebug
                    // and not rethrown.
                    cDebug.log_ExMessage(ex, "ResetAsyncQueryStagget");
                }
            }


        }

    }
}
