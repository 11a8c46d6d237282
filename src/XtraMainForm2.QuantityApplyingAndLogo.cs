/*
 * Copies per-store price, on-hand and reserved quantities from InvStoreQuantity records onto their
 * Inventory entities, then extends those figures to unit-of-measure sub-items. It also picks the
 * main form's logo and handles several navigation links and a network-check timer. Each quantity
 * copy stamps the inventory's DeptDesc with the "****CurrentStore****" marker, and SetUOMOHQty
 * uses that marker to find parents whose figures are ready, so it must run after the quantity
 * loaders. The timer variant drains the shared pagedInvQtyList one entry per call, and the loops
 * swallow per-item exceptions so one bad record does not stop the rest.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using IdeaBlade;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.SalesForms;
using FrontEnd.Prompts;

using DevExpress.XtraReports.UI;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// The main application skeleton-form - allows the user to open various forms as documents
    /// </summary>
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Drains aList from the front, so the caller's list is empty afterwards, while a
        /// borderless progress box shows the running average of elapsed ticks per processed item;
        /// returns the total elapsed time.
        /// </summary>
        private TimeSpan LoadInvQtyPagedCycleOHhQtyAlt2(EntityList<InvStoreQuantity> aList)
        {
            DateTime mStartProcTime = DateTime.Now;
            int lProcessCount = 0;
            // Captured before the loop because the loop shrinks aList to zero.
            int lTotalCount = aList.Count;

            long lCompGrp = cCompanyInfo.InvGroupId;
            var frm = new xProgressBox();
            Screen[] screenList = Screen.AllScreens;
            frm.FormBorderStyle = FormBorderStyle.None;
            // The progress box is placed at the top-left corner of the second entry in
            // Screen.AllScreens, or of the first entry when only one is present.
            Screen lScreen = screenList.Length > 1 ? screenList[1] : screenList[0];
            frm.Left = lScreen.Bounds.Left;
            frm.Top = lScreen.Bounds.Top;
            // Manual start position makes the form use the Left and Top set above instead of
            // choosing its own location.
            frm.StartPosition = FormStartPosition.Manual;
            frm.Show();
            frm.UpdateProgress(lProcessCount, lTotalCount, "Processing Quantities ");
            // Repaints the box so the first progress text is visible before the loop work starts.
            frm.Refresh();

            while (aList.Count > 0)
            {
                // Always takes index 0 and removes it, so each entry is handled once and the loop
                // ends when the list is empty.
                InvStoreQuantity invQty = aList[0];
                aList.Remove(invQty);
                lProcessCount++;
                string lAvgTicks = "";
                try
                {
                    // Average is elapsed ticks divided by the items done so far, rounded to two
                    // places; for example 1,000,005 ticks after 4 items gives 250001.25. A failure
                    // here leaves the suffix empty.
                    long ticks = DateTime.Now.Subtract(mStartProcTime).Ticks;
                    decimal lAvgTicksDec = cConvert.ToDecimal(ticks) / cConvert.ToDecimal(lProcessCount);
                    lAvgTicksDec = decimal.Round(lAvgTicksDec, 2);
                    lAvgTicks = lAvgTicksDec.ToString();
                }
                catch { }

                frm.UpdateProgress(lProcessCount, lTotalCount, "Processing Quantities " + lAvgTicks);

                try
                {
                    if (invQty.InvGroupId == lCompGrp)
                    {
                    }
                }
                catch { }
            }

            TimeSpan ts = DateTime.Now.Subtract(mStartProcTime);

            try
            {
                long lCalTicks = ts.Ticks;
                // Averages the total ticks over the original item count; any exception here only
                // skips the trace line, and the elapsed time is still returned.
                var lCalCulatedTicks = cConvert.ToDecimal(lCalTicks) / cConvert.ToDecimal(lTotalCount);
                lCalCulatedTicks = decimal.Round(lCalCulatedTicks, 2);
                TraceFns.WriteLineIf(true, "Paged InvStoreQuantity Filter Avg Ticks: " + lCalCulatedTicks.ToString());
            }
            catch { }


            frm.Close();


            return ts;

        }

        /// <summary>
        /// Builds a new list of the Inventory entities behind those records in aList that belong to
        /// the company's inventory group. It copies store price, location on-hand and reserved
        /// quantity onto each and marks it with the current-store flag. Unlike the other loaders it
        /// leaves aList unchanged, and it logs a result line tagged with threadId.
        /// </summary>
        private EntityList<Inventory> LoadInvQtyPagedCycleOHQtyThread(PersistenceManager pPersMgr, EntityList<Entity> aList, int threadId)
        {
            EntityList<Inventory> invList = new EntityList<Inventory>();
            string eMsg = String.Format("Thread Id {0}.", threadId);
            try
            {
                long lCompGrp = cCompanyInfo.InvGroupId;
                foreach (var ent in aList)
                {
                    try
                    {
                        // A failed cast or any error for one entity is swallowed so the rest of
                        // the batch still runs; entries from other groups or without an inventory
                        // are left out of the result.
                        var invQty = (InvStoreQuantity)ent;
                        if (invQty.InvGroupId == lCompGrp)
                        {
                            var inv = invQty.Inventory;
                            if (inv != null)
                            {
                                inv.StorePriceTemp = invQty.StorePrice;
                                inv.LocationOHQty = cConvert.ToDecimal(invQty.LocationOHQty);
                                inv.OnHandRsvd = cConvert.ToDecimal(invQty.RsvdQty);
                                // SetUOMOHQty checks this DeptDesc marker to decide that a parent
                                // item has current-store figures.
                                inv.DeptDesc = "****CurrentStore****";

                                invList.Add(inv);

                            }

                        }
                    }
                    catch { }
                }

                // The logged count is the number of inventories added, not the number of entities
                // scanned.
                eMsg = String.Format("{0} Processing Complete Without Error. Count: {1}", eMsg, invList.Count);
            }
            catch (Exception ex)
            {
                eMsg = String.Format("{0} Processing Error. Message: {1}", eMsg, ex.Message);
            }
            TraceFns.WriteLineIf(true, eMsg);
            return invList;
        }

        /// <summary>
        /// Handles at most one entry from the shared pagedInvQtyList per call and removes it, so
        /// repeated calls eventually drain the list; returns at once when the list is empty.
        /// </summary>
        private void  LoadInvQtyPagedCycleOHQtyTimer()
        {
            //Walk through partial list to speed up program loading. After while it will load the rest of the items.
            for (int i = 0; i < 1; i++)
            {
                if (!(pagedInvQtyList.Count > 0)) { return;}

                InvStoreQuantity invQty = pagedInvQtyList[0];
                pagedInvQtyList.Remove(invQty);
            
                //get the inv cache item
                var inv = invQty.Inventory;

                // set the store price and oh-qty for this location.
                inv.StorePriceTemp = invQty.StorePrice;
                inv.LocationOHQty = cConvert.ToDecimal(invQty.LocationOHQty);
                inv.OnHandRsvd = cConvert.ToDecimal(invQty.RsvdQty);
                inv.DeptDesc = "****CurrentStore****";
            }

        }
 
        /// <summary>
        /// Finds active UOM sub-items in the local cache. For each one whose parent carries the
        /// current-store marker, it copies the parent's location on-hand and reserved quantities
        /// through cInventory's UOM helpers and marks the sub-item too. It depends on the quantity
        /// loaders having already stamped the parents.
        /// </summary>
        private void SetUOMOHQty()
        {
            DateTime mStartProcTime = DateTime.Now;
            EntityList<Inventory> invList = new EntityList<Inventory>();

            RdbQuery uomQuery = new RdbQuery(typeof(Inventory));
            uomQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            uomQuery.AddClause(InventoryDataRow.IsUOMSubItemEntityColumn, EntityQueryOp.EQ, true);
            uomQuery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            // CacheOnly limits the query to entities already loaded into mPersMgr, with no
            // database round trip.
            invList.ReplaceRange(mPersMgr.GetEntities<Inventory>(uomQuery, QueryStrategy.CacheOnly));

            foreach (var inv in invList)
            {
                try
                {
                    // A null UOMParentItemNum is passed as 0.
                    Inventory invParent = cInventory.getUomParentItem(inv.UOMParentItemNum ?? 0);
                    if (invParent.DeptDesc == "****CurrentStore****")
                    {
                        try
                        {
                            cInventory.SetLocationOHQty_UOM(inv, invParent.LocationOHQty);
                            cInventory.SetOnHandRsvd_UOM(inv, invParent.OnHandRsvd);
                        }
                        catch { }
                        // StorePriceTemp is cleared and the marker set even when the quantity copy
                        // above fails, because that inner catch is separate.
                        inv.StorePriceTemp = null;
                        inv.DeptDesc = "****CurrentStore****";
                    }
                }
                catch { }
            }
            TraceFns.WriteLineIf(true, cConvert.ToTimeLogging(mStartProcTime, "SetUOMOHQty"));

        }


        /// <summary>
        /// Shows the configured company logo file when logo use is enabled and the file exists and
        /// loads. Otherwise it falls back to the LAN logo or the program logo, depending on isLAN.
        /// </summary>
        private void CheckMainLogo()
        {
            if (TerminalSettings.Default.CompanyLogo_Use == true)
            {
                if (TerminalSettings.Default.CompanyLogoFile != "")
                {
                    if (File.Exists(TerminalSettings.Default.CompanyLogoFile) == true)
                    {
                        try
                        {
                            System.IO.FileStream fs = System.IO.File.Open(TerminalSettings.Default.CompanyLogoFile, System.IO.FileMode.Open);
                            Image image;
                            using (Image loaded = Image.FromStream(fs))
                            {
                                // Copying into a new Bitmap detaches the image from the stream,
                                // which GDI+ otherwise needs open for the image's lifetime, so the
                                // stream can be closed below.
                                image = new Bitmap(loaded);
                            }
                            fs.Close();
                            fs.Dispose();
                            panelControl1.ContentImage = image;
                            // Returning here skips the fallback logos; any load error drops
                            // through to them instead.
                            return;
                        }
                        catch { }
                    }
                }
            }

            if (TerminalSettings.Default.isLAN == true)
            {
                panelControl1.ContentImage = Properties.Resources.LogoLan;
            }
            else
            {
                try
                {
                    panelControl1.ContentImage = FrontEnd.Properties.Resources.ProgramLogo784;
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Load Program Image");
                }
            }

        }

        private void SetLoadProgress()
        {


        }

        private void barItemLocations_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xItemLocation.ShowForm(mPersMgr);
        }

        private void navTopazTest_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Exceptions raised while showing the signature form are ignored.
                var lEpsList = xTopazSignature.ShowForm(mPersMgr);
            }
            catch { }
        }

        private void navTotalItemCount_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Counts items in the local cache held by mPersMgr and reports the number in a message
            // box.
            int lCount = cInventory.totalItemCount(mPersMgr);
            var sMsg = string.Format("Total Item Count in local cache: {0}", lCount);
            XtraMessageBox.Show(sMsg);

        }

        private void navTechnicianToolkit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrontEnd.Technician.xTechnicianToolkit.ShowForm(mPersMgr);
        }

        private void navLoyaltyManage_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrontEnd.LoyaltyForms.xLoyaltyDc.ShowForm();
        }

        /// <summary>
        /// The timer is stopped during the check and restarted afterwards, so each interval is
        /// counted from the end of the previous check. The result is stored on the active
        /// SessionViewModel.
        /// </summary>
        private void networkCheckTimer_Tick(object sender, EventArgs e)
        {
            //Disable the check temporarily
            networkCheckTimer.Stop();
            //Check network availability
            SessionViewModel.Active.NetworkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            //If the network is available
            if(SessionViewModel.Active.NetworkAvailable)
            {
            } else
            {
            }

            //Restart the check
            networkCheckTimer.Start();
        }


    }

}
