/*
 * Decides whether the item held in mFoundItem may be added to the open receipt in quantity aQty,
 * usually showing a message box when it may not. CheckInvQty runs an ordered chain of checks. AR
 * payments, lotto payouts, packages, non-inventory and flash items are settled first by their
 * flags. Unit-of-measure items are checked against on-hand stock less what the receipt already
 * holds, and remaining items against the first store quantity row for the current inventory group.
 * It then collects serial numbers for serial-enforced items and, when consolidation applies,
 * merges the quantity into a matching receipt line instead of approving a new one. It reads shared
 * form state (mFoundItem, bHeader, mReceiptDetail) and appends to the serial-number lists, while
 * CheckPackageItems supplies the package count used by the package branch.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
#region "Methods"
        #region "Rare Use Goods Methods"
        /// <summary>
        /// Returns true when the caller may add aQty as a new line. False means either the sale was
        /// refused or the quantity was merged into an existing line on the consolidation path, so
        /// false is not always a stock failure. Flag branches are tested in a fixed order and each
        /// returns at once, so an item carrying several flags is handled only by the first that
        /// matches. aLookupCode is used only as the barcode in the consolidation lookup.
        /// </summary>
        private bool CheckInvQty(string aLookupCode, decimal aQty)
        {
            // Overall start time for the trace lines. checkTotal_StartTime is reset after each
            // phase so each trace reports that phase alone, and traces are written only when
            // DebugSettings.Default.SalesScreen is set.
            var checkInvQty_StartTime = DateTime.Now;
            var checkTotal_StartTime = DateTime.Now;

            // With tracking disabled every item passes at once, so no AR, package or stock check
            // runs, no serial numbers are collected and no consolidation happens.
            if (TestSettings.Default.DisableQtyTracking)
                return true;

            // AR Payment
            if (this.mFoundItem.IsARPayment == true)
            {
                // AR payments need the persistence manager to be connected; offline they are
                // refused before the customer check runs.
                if (!XtraMainForm2.mPersMgr.IsConnected)
                {
                    xMessageBox.Show("AR is not allowed while offline." +
                                     Environment.NewLine +
                                     "Please check your Internet connection and try again.");
                    return false;
                }
                // A false result from CheckIsARPayment for this header and item is reported as a
                // missing customer.
                if (cInventory.CheckIsARPayment(this.bHeader, this.mFoundItem) == false)
                {
                    xMessageBox.Show("Cannot add an AR Payment when there is no customer assigned.");
                    return false;
                }
                return true;
            }

            // Lotto Payout
            if (this.mFoundItem.IsLottoPayout == true)
                return true;

            // Package
            if (this.mFoundItem.IsPackage == true)
            {
                // Any positive package count allows the package and zero or less refuses it; aQty
                // itself is not compared with the count.
                var packageCount = CheckPackageItems();
                if (packageCount <= 0)
                {
                    string _message = "Not enough items on hand to sell this package";
                    xMessageBox.Show(_message);
                    return false;
                }

                return true;
            }

            // OffHandCheck Start No Inventory Item
            if (this.mFoundItem.IsNonInventory == true)
            {
                // Non-inventory items carry no stock, so they pass without any quantity check.
                TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty (noninventory) Time: {cConvert.ToTimeDuration(checkInvQty_StartTime, DateTime.Now)}");
                return true;
            }

            // OffHandCheck Start FlashItem
            if (this.mFoundItem.IsFlashItem == true)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty (isFlashItem) Time: {cConvert.ToTimeDuration(checkInvQty_StartTime)}");
                return true;
            }

            // OffHandCheck Start UseUnitOfMeasure
            if (this.mFoundItem.UseUnitOfMeasure == true)
            {
                // Available stock is this item's stored on-hand minus what the receipt already
                // uses. Lines of the same item count one for one, and sub-item lines whose parent
                // is this item count at quantity times their multiplier. Example: on-hand 24, a
                // line of this item with qty 2 and a sub-item line with qty 3 and multiplier 6
                // leave 24 - 2 - 18 = 4, so aQty 5 is refused unless AllowSellBelowOnHand.
                try
                {
                    decimal OnHandQty;
                    var storeQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(this.mFoundItem.ItemNum,
                                                                                         cCompanyInfo.InvGroupId);
                    // When no store row is found, or any step throws, this branch decides nothing
                    // and control falls through to the sub-item test and the generic store checks
                    // below.
                    if (cInvStoreQuantity.isNullEntity(storeQty) == false)
                    {
                        OnHandQty = cConvert.ToDecimal(storeQty.LocationOHQty);
                        foreach (var detail in this.mReceiptDetail)
                        {
                            if (detail.ItemNum == this.mFoundItem.ItemNum)
                                OnHandQty -= cConvert.ToDecimal(detail.Quantity);
                            else if (detail.IsUOMSubItem == true)
                            {
                                if (detail.Inventory.UOMParentItemNum == this.mFoundItem.ItemNum)
                                {
                                    decimal UOMParentQty = cConvert.ToDecimal(detail.Quantity)
                                                           * cConvert.ToDecimal(detail.Inventory.UOMQtyMultiplyer);
                                    OnHandQty -= UOMParentQty;
                                }
                            }
                        }
                        if (aQty > OnHandQty && !cTerminalSettings.AllowSellBelowOnHand)
                        {
                            var _message = "Not enough on hand stock.";
                            xMessageBox.Show(_message);
                            return false;
                        }
                        return true;
                    }


                }
                catch
                {
                }

            }

            //- OffHandCheck Stop UseUnitOfMeasure -
            if (this.mFoundItem.IsUOMSubItem == true)
            {
                try
                {
                    // A sub-item shares stock with its parent. The store record is read through
                    // the found item with the company code and current inventory group, then
                    // reduced by receipt lines of the parent item and by sibling sub-item lines
                    // scaled by their own multipliers.
                    var UOMParInvQst = this.mFoundItem.GetStoreQtyRecord(XtraMainForm2.mPersMgr, cCompanyInfo.CompanyCode, SalesSettings.Default.CurrentInvGroup);
                    decimal OnHandQty = cConvert.ToDecimal(UOMParInvQst.LocationOHQty);
                    foreach (var detail in this.mReceiptDetail)
                    {
                        if (detail.ItemNum == this.mFoundItem.UOMParentItemNum)
                            OnHandQty -= cConvert.ToDecimal(detail.Quantity);
                        else if (detail.IsUOMSubItem == true)
                        {
                            if (detail.Inventory.UOMParentItemNum == this.mFoundItem.UOMParentItemNum)
                            {
                                decimal UOMParentQty = cConvert.ToDecimal(detail.Quantity)
                                                       * cConvert.ToDecimal(detail.Inventory.UOMQtyMultiplyer);
                                OnHandQty -= UOMParentQty;
                            }
                        }
                    }
                    // Converts the remaining parent units into this sub-item's units. Example: 4
                    // parent units left and a multiplier of 6 give 4 / 6 ≈ 0.67, so even aQty 1 is
                    // refused. A multiplier that converts to zero makes the decimal division
                    // throw, and the catch below turns that into a refusal.
                    decimal UOMExchange = OnHandQty / cConvert.ToDecimal(this.mFoundItem.UOMQtyMultiplyer);
                    if (aQty > UOMExchange && !cTerminalSettings.AllowSellBelowOnHand)
                    {
                        var _message = "Not enough on hand stock.";
                        xMessageBox.Show(_message);
                        return false;
                    }
                    return true;
                }
                catch
                {
                }
                // Unlike the parent branch above, any failure here refuses the item rather than
                // falling through to later checks.
                return false;
            }

            // Items reaching this point are ordinary stock items, or unit-of-measure parents whose
            // store row was missing or whose check threw.
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"AR-Package-NonInventory Total Time: {cConvert.ToTimeDuration(checkTotal_StartTime, DateTime.Now)}");
            checkTotal_StartTime = DateTime.Now;
            // Store quantity rows for the item in the current inventory group. Only the first row
            // is examined, and the list is reused by the serial-number step below.
            var invStoreQuantity = new EntityList<InvStoreQuantity>();
            invStoreQuantity.ReplaceRange(cInvStoreQuantity.GetInvStoreQuantity_ItemStore(mFoundItem.ItemNum, SalesSettings.Default.CurrentInvGroup));

            //- OffHandCheck Stop UOM -
            // Check (Master) Item List Option
            if (cInvGroup.ShowMasterItemList() == false)
            {
                if (invStoreQuantity.Count == 0
                   && !cTerminalSettings.AllowSellBelowOnHand)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty (no item found) Time: {cConvert.ToTimeDuration(checkInvQty_StartTime, DateTime.Now)}");
                    var _message = "This item not carried by this store.";
                    xMessageBox.Show(_message);
                    return false;
                }

                if (!cTerminalSettings.AllowSellBelowOnHand)
                {
                    if (this.bHeader.ReceiptType != 1)
                    {
                        try
                        {
                            // The stored LocationOHQty is compared directly here, without
                            // subtracting quantities already on the receipt as the unit-of-measure
                            // branches do; if reading the row throws, the catch lets the remaining
                            // checks continue.
                            if (invStoreQuantity[0].Inactive == true)
                            {
                                var _message = "This item not carried by this store.";
                                xMessageBox.Show(_message);
                                return false;
                            }
                            // This tests whether aQty fits within the on-hand stock.
                            if (invStoreQuantity[0].LocationOHQty < aQty)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty Time: {cConvert.ToTimeDuration(checkInvQty_StartTime, DateTime.Now)}");
                                var _message = "Receipt qty can not be greater than on-hand qty.";
                                var _message2 = Environment.NewLine;
                                var _message3 = "OnHand Qty is ";
                                var _message4 = invStoreQuantity[0].LocationOHQty;
                                var _message5 = _message + _message2 + _message3 + _message4;
                                xMessageBox.Show(_message5, "Qty greater than OnHand", MessageBoxButtons.OK);
                                return false;
                            }

                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                if (!cTerminalSettings.AllowSellBelowOnHand)
                {
                    if (this.bHeader.ReceiptType != 1)
                    {
                        if (invStoreQuantity.Count == 0)
                        {
                            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty (no item found) Time: {cConvert.ToTimeDuration(DateTime.Now.Subtract(checkInvQty_StartTime))}");
                            var _message = "This item not carried by this store.";
                            xMessageBox.Show(_message);
                            return false;
                        }

                        try
                        {

                            // Same inactive and on-hand tests as the branch above. The empty-list
                            // check just before guarantees that index 0 exists here.
                            if (invStoreQuantity[0].Inactive == true)
                            {
                                var _message = "This item not carried by this store.";
                                xMessageBox.Show(_message);
                                return false;
                            }
                            if (invStoreQuantity[0].LocationOHQty < aQty)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty Time: {cConvert.ToTimeDuration(DateTime.Now.Subtract(checkInvQty_StartTime))}");
                                var _message = "Receipt qty can not be greater than on-hand qty.";
                                var _message2 = Environment.NewLine;
                                var _message3 = "OnHand Qty is ";
                                var _message4 = invStoreQuantity[0].LocationOHQty;
                                var _message5 = _message + _message2 + _message3 + _message4;
                                xMessageBox.Show(_message5, "Qty greater than OnHand", MessageBoxButtons.OK);
                                return false;
                            }
                        }
                        catch { }

                    }
                }
            }

            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"Check On Hand Total Time: {cConvert.ToTimeDuration(checkTotal_StartTime, DateTime.Now)}");
            checkTotal_StartTime = DateTime.Now;
            // Check EnforceSN Start
            if (this.mFoundItem.EnforceSN == true)
            {
                // Serial numbers are collected only on receipt type 0; other types skip this step
                // entirely.
                if (this.bHeader.ReceiptType == 0)
                {
                    // The serial form is given a store quantity row. When the item has none, one
                    // is built through CreateNewInvQtySale and added to the local list so index 0
                    // exists.
                    if (invStoreQuantity.Count == 0)
                    {
                        var tmpInvStoreQty = CreateNewInvQtySale(this.mFoundItem.ItemNum, cConvert.ToInt64(aQty), false);
                        invStoreQuantity.Add(tmpInvStoreQty);
                    }

                    // The form returns the serials chosen for aQty. An empty result refuses the
                    // item, with no message shown from this method.
                    this.mItemSnListTemp.ReplaceRange(xSalesSNForm.ShowForm2(XtraMainForm2.mPersMgr, invStoreQuantity[0], aQty, this.bHeader.ReceiptType));
                    if (this.mItemSnListTemp.Count > 0)
                    {
                        foreach (var sn in this.mItemSnListTemp)
                        {
                            // ReceiptDetailId is cleared before the serials join mItemSnList and
                            // mItemSNOld, so they are not yet tied to any receipt line.
                            sn.ReceiptDetailId = null;
                        }

                        this.mItemSnList.AddRange(this.mItemSnListTemp);
                        this.mItemSNOld.AddRange(this.mItemSnListTemp);
                    }
                    else
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty (EnforceSN) Time: {cConvert.ToTimeDuration(checkInvQty_StartTime, DateTime.Now)}");
                        return false;
                    }
                }
            }

            // Check EnforceSN Stop
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"Check EnforceSN Total Time: {cConvert.ToTimeDuration(checkTotal_StartTime, DateTime.Now)}");
            checkTotal_StartTime = DateTime.Now;

            // Check FlashItem Start
            if (this.mFoundItem.IsFlashItem == true)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty Time: {cConvert.ToTimeDuration(checkInvQty_StartTime, DateTime.Now)}");
                return true;
            }

            // Check FlashItem Stop
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"Check IsFlashItem Total Time: {cConvert.ToTimeDuration(checkTotal_StartTime, DateTime.Now)}");
            checkTotal_StartTime = DateTime.Now;

            // Check for ExistingDetail (update existing)

            if (this.ConsolidateReceiptItems)
            {
                TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"Check ConsolidateReceiptItems Time: {cConvert.ToTimeDuration(checkTotal_StartTime, DateTime.Now)}");

                var checkConsolidateReceiptItems_StartTime = DateTime.Now;
                // Consolidation runs only when both this form's ConsolidateReceiptItems flag and
                // the ReceiptSettings value are set and the receipt type is not 1.
                if (this.bHeader.ReceiptType != 1
                    && ReceiptSettings.Default.ConsolidateReceiptItems)
                {
                    string _barcode = aLookupCode;
                    ReceiptDetail _detail = null;
                    var tmpReceiptDetail = new EntityList<ReceiptDetail>();
                    // Finds lines of this receipt, location and company whose barcode equals the
                    // lookup code. The query uses QueryStrategy.CacheOnly, so only lines already
                    // in the persistence manager's cache can match.
                    var _RdbQuery = new RdbQuery(typeof(ReceiptDetail));
                    _RdbQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                    _RdbQuery.AddClause("LocationId", EntityQueryOp.EQ, this.bHeader.LocationId);
                    _RdbQuery.AddClause("ReceiptNum", EntityQueryOp.EQ, this.bHeader.ReceiptNum);
                    _RdbQuery.AddClause("Barcode", EntityQueryOp.EQ, _barcode);

                    tmpReceiptDetail.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<ReceiptDetail>(_RdbQuery, QueryStrategy.CacheOnly));
                    // Lines carrying a sale coupon with a positive discount percent are excluded,
                    // so such a line keeps its own quantity and the item goes on as a new line
                    // instead.
                    Predicate<ReceiptDetail> match =
                        delegate(ReceiptDetail pDetail)
                            {
                                if (pDetail.SaleCouponHeaderId.HasValue && pDetail.DiscPerc > (decimal)0)
                                    return false;
                                return true;
                            };
                    var foundDetail = tmpReceiptDetail.FindAll(match);
                    if (foundDetail.Count > 0)
                    {
                        // When several lines match, the first in the filtered list is the one that
                        // absorbs the quantity.
                        _detail = foundDetail[0];
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty query existing Time: {cConvert.ToTimeDuration(checkConsolidateReceiptItems_StartTime, DateTime.Now)}");
                    checkConsolidateReceiptItems_StartTime = DateTime.Now;

                    if (this.bHeader.ReceiptType == 1
                        && this.bHeader.OrigRecId != null
                        && this.bHeader.OrigRecId != 0
                        && !cReceiptDetail.isNullEntity(_detail))
                    {
                        if (_detail.ReturnDetailId != null)
                        {
                            return true;
                        }
                    }

                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty check return detail Time: {cConvert.ToTimeDuration(checkConsolidateReceiptItems_StartTime, DateTime.Now)}");
                    checkConsolidateReceiptItems_StartTime = DateTime.Now;

                    if (!cReceiptDetail.isNullEntity(_detail))
                    {
                        if (this.bHeader.ReceiptType == 1
                            && _detail.Quantity < 0)
                        {
                            if (aQty > 0)
                                aQty = 0 - aQty;
                        }

                        // Adds aQty to the matched line and recomputes ExtPrice as quantity times
                        // price, rounded to two places. Example: qty 2 at price 1.995 plus 1 gives
                        // 3 × 1.995 = 5.985, which Math.Round makes 5.98 because decimal midpoints
                        // round to even by default.
                        cReceiptDetail.Set_Quantity(_detail, ((cConvert.ToDecimal(_detail.Quantity)) + aQty));
                        var temp = cConvert.ToDecimal(_detail.Quantity) * cConvert.ToDecimal(_detail.Price);
                        cReceiptDetail.Set_ExtPrice(_detail, Math.Round(temp, 2));
                        // After the quantity changes, the pole display is refreshed, serials are
                        // linked to the line, and coupon and customer discounts are evaluated
                        // again.
                        cPoleDisplaySwitch.Show_DescAndPrice(_detail);

                        LinkSnToReceipt(_detail);
                        CheckSaleCoupon();
                        CheckCustomerDiscountAllAlt(this.bHeader);

                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty (existing detail found) Time: {cConvert.ToTimeDuration(checkInvQty_StartTime, DateTime.Now)}");
                        // False here tells the caller not to add a new line because the quantity
                        // is already merged; it is not a stock refusal and shows no message.
                        return false;
                    }
                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty update existing if found Time: {cConvert.ToTimeDuration(checkConsolidateReceiptItems_StartTime, DateTime.Now)}");
                    checkConsolidateReceiptItems_StartTime = DateTime.Now;
                }
            }
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"Check existing Detail Total Time: {cConvert.ToTimeDuration(checkTotal_StartTime, DateTime.Now)}");
            checkTotal_StartTime = DateTime.Now;
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, $@"CheckInvQty Time: {cConvert.ToTimeDuration(checkInvQty_StartTime, DateTime.Now)}");
            // Every applicable check passed, so the caller may add the item as a new receipt line.
            return true;
        }

        /// <summary>
        /// Supplies the package count for CheckInvQty by returning the result of
        /// CheckPackageOnHand; CheckInvQty refuses the package when that value is zero or less.
        /// </summary>
        private long CheckPackageItems()
        {
            bool useOnHand = true;
            if (useOnHand)
                return CheckPackageOnHand();
            else
            {
                long qtyCanSell = long.MaxValue;
                if (!cInventory.isNullEntity(mFoundItem))
                {
                    EntityList<PackagesGroup> packageGroups = cInventory.getPackagesGroups(this.mFoundItem.ItemNum);
                    foreach (var group in packageGroups)
                    {
                        if (group.Inactive != true)
                        {
                            this.mPackageItemAll2.AddRange(group.PackagesItems);
                            if (!cTerminalSettings.AllowSellBelowOnHand)
                            {
                                var defaultPackages = new EntityList<PackagesItem>();
                                var _RdbQuery = new RdbQuery(typeof(PackagesItem));
                                _RdbQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                                _RdbQuery.AddClause("IsDefaultItem", EntityQueryOp.EQ, true);
                                _RdbQuery.AddClause("PackagesGroupId", EntityQueryOp.EQ, group.Id);
                                _RdbQuery.AddClause(PackagesItem.InactiveEntityColumn, EntityQueryOp.EQ, false);
                                defaultPackages.ReplaceRange(XtraMainForm2.mPersMgr.GetEntities<PackagesItem>(_RdbQuery, QueryStrategy.CacheOnly));

                                if (defaultPackages.Count > 0)
                                {
                                    var pItem = defaultPackages[0];
                                    if (pItem.Inventory.IsNonInventory == true)
                                    {
                                        long counted = long.MaxValue;
                                        if (counted < qtyCanSell)
                                        {
                                            qtyCanSell = counted;
                                        }
                                    }
                                    else
                                    {
                                        var storeQty = new EntityList<InvStoreQuantity>();
                                        storeQty.ReplaceRange(cInvStoreQuantity.getList_CurrentStore(pItem.ItemNum));
                                        if (storeQty.Count > 0)
                                        {
                                            var onHandQty = cConvert.ToInt64(storeQty[0].LocationOHQty);
                                            var counted = onHandQty / cConvert.ToInt64(group.Quantity);
                                            if (counted < qtyCanSell)
                                                qtyCanSell = counted;
                                        }
                                        else
                                        {
                                            qtyCanSell = 0;
                                        }
                                    }


                                }
                                else
                                {
                                    qtyCanSell = 0;
                                }
                            }
                        }

                    }
                }
                else
                {
                    qtyCanSell = 0;
                }
                return qtyCanSell;
            }

        }

        #endregion // Rare Use Goods Methods
#endregion // Methods
    }
}
