/*
 * Runs gift card work through a card processor and adds batches of picked inventory items to the
 * open receipt. For DataCap, an add-value reload creates a receipt line plus a cReceiptGiftCard
 * entry in mcReceiptGiftCard; DataCap_VoidGiftCard later finds that entry by the same
 * ReceiptDetail object to void the reload or issue. RemoveGiftCard picks the void routine from the
 * configured processor name and then drops or voids the receipt line. The multi-item methods walk
 * mOrderItems and set the fields mFoundItem, mOrderQty and mBarcodeSku for each item before
 * calling AddReceiptItemCheckAR. Both then refresh coupons, customer discounts and totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using FrontEnd.Settings;
using FrontEnd.Helper_Classes;
using FrontEnd.UserControls;

namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        #region Gift Card Function
        private void DataCap_AddValueGiftCard()
        {
            string titleText = cCompanyConstants.GcAddValue;
            // Nothing is sent to the processor unless the amount dialog comes back with Proceed
            // set.
            cGiftCardGetAmount gcamt = xGiftCardAmount.ShowForm2("Enter Amount");
            if (gcamt.Proceed)
            {
                cCardResponse response = new cCardResponse();
                // The receipt number goes with the reload request. The reply's CmdStatus decides
                // whether a line is added or the reply is shown to the user.
                response = cDataCap.Process_PrePaidReload(cConvert.ToDecimalABV(gcamt.Amount), bHeader.ReceiptNum);
                if (response.CmdStatus == "Approved")
                {
                    string location = bHeader.LocationId;
                    long rnumber = bHeader.ReceiptNum;
                    // Only the last four digits reach the line text. For example, CardNumLast4
                    // "1234" gives "Gift Card XXXX1234".
                    string gcNum = "Gift Card " + "XXXX" + response.CardNumLast4;
                    ReceiptDetail detail = cReceiptDetail.CreateGiftCard(XtraMainForm2.mPersMgr, location, rnumber, titleText, 0, gcNum, "", gcamt.Amount, 0, 1, TerminalSettings.Default.InvGroupId);

                    try
                    {
                        // The test setting is forced off for this one FixTempIds call and its
                        // earlier value is put back afterwards. Any exception from the call is
                        // swallowed, so the reload still gets recorded.
                        bool dbg = TestSettings.Default.DisableFixupTempId;
                        TestSettings.Default.DisableFixupTempId = false;
                        this.FixTempIds();
                        TestSettings.Default.DisableFixupTempId = dbg;
                    }
                    catch
                    {
                    }

                    // The tracking list is created on first use, so the Add below always has a
                    // list.
                    if (mcReceiptGiftCard == null) mcReceiptGiftCard = new List<cReceiptGiftCard>();
                    //adds the gift card into the transaction array so that it can be voided if needed
                    cReceiptGiftCard giftcard = new cReceiptGiftCard(detail, response.AuthCode, cCompanyInfo.InvGroupId, cConvert.ToDecimal(response.Balance), cConvert.ToDecimal(response.Amount), response.CardNum);
                    // The processor reference number is kept as InvoiceNum because
                    // DataCap_VoidGiftCard passes it back to the void-reload request.
                    giftcard.InvoiceNum = response.RefNum;
                    mcReceiptGiftCard.Add(giftcard);
                    // The gift card entry and the receipt line hold the same detail object, which
                    // is what the void lookup matches on.
                    mReceiptDetail.Add(detail);

                    // A chit is printed only for an approved reload.
                    GenerateGC_Chit(response, "Gift Card Add Value", true);
                }
                else if (response.CmdStatus != "")
                {
                    // An empty CmdStatus shows nothing. Any other non-approved status is shown in
                    // the response box.
                    xEPSResponseBox.ShowForm(response);
                }
            }
        }

        private void DataCap_BalanceGiftCard()
        {
            // Balance lookup changes nothing on the receipt. It only shows the balance and prints
            // a chit.
            cCardResponse response = cDataCap.Process_PrePaidBalance();
            if (response.CmdStatus == "Approved")
            {
                string msg = "Current Card Balance:" + Environment.NewLine;
                // The balance text from the reply follows the currency symbol as is, for example
                // "$" and "25.00" give "$25.00".
                msg += cCompanyInfo.CurrencySymbol + response.Balance;
                xMessageBox.Show(msg);
                GenerateGC_Chit(response, "Gift Card Balance", true);
            }
            else if (response.CmdStatus != "")
            {
                xEPSResponseBox.ShowForm(response);
            }
        }

        private bool DataCap_VoidGiftCard(ReceiptDetail pDetail)
        {
            // Every exit path below sets closeSalesScreenWait, which pairs with this call.
            ShowWaitPanel();
            // Both sides are cast to object, so the match is by reference: only the entry built
            // for this exact ReceiptDetail instance is found, not one with equal values. Find
            // returns null when no entry matches.
            Predicate<cReceiptGiftCard> pred = delegate (cReceiptGiftCard pGiftCard) { return ((object)pGiftCard.ReceiptDetail == (object)pDetail); };
            cReceiptGiftCard i = mcReceiptGiftCard.Find(pred);

            cCardResponse response = new cCardResponse();
            // The line's Barcode picks the kind of void: a void-issue for an activation line, a
            // void-reload for an add-value line. Any other barcode sends no request and returns
            // false.
            if (pDetail.Barcode == cCompanyConstants.GcActivateString)
            {
                if (i != null)
                {
                    // The amount, invoice number and authorization code all come from the entry
                    // recorded when the card was processed.
                    response = cDataCap.Process_PrePaidVoidIssue(i.AuthAmount, i.InvoiceNum, i.AuthorizationCode);
                    if (response.CmdStatus == "Approved")
                    {
                        this.closeSalesScreenWait = true;
                        return true;
                    }
                }
            }
            else if (pDetail.Barcode == cCompanyConstants.GcAddValue)
            {
                if (i != null)
                {
                    response = cDataCap.Process_PrePaidVoidReload(i.AuthAmount, i.InvoiceNum, i.AuthorizationCode);
                    if (response.CmdStatus == "Approved")
                    {
                        this.closeSalesScreenWait = true;
                        return true;
                    }
                }
            }

            // Reached when no entry was found, the barcode matched neither kind, or the processor
            // did not approve. The reply is shown only if it has a status.
            if (response.CmdStatus != "")
            {
                xEPSResponseBox.ShowForm(response);
            }

            this.closeSalesScreenWait = true;
            return false;
        }

        private void GenerateGC_Chit(cValutecResponse aResponse, string titleText, bool isGift)
        {
            // Overload for a Valutec reply. The chit is printed for the current store.
            cGiftCard.PrintGiftCardChit(aResponse, titleText, cCompanyInfo.CurrentStore(), isGift);
        }

        private void GenerateGC_Chit(cCardResponse aResponse, string titleText, bool isGift)
        {
            // Overload for a DataCap or Mercury-style cCardResponse. It prints the same kind of
            // chit.
            cGiftCard.PrintGiftCardChit(aResponse, titleText, cCompanyInfo.CurrentStore(), isGift);
        }

        /// <summary>
        /// Goes through all the receiptdetail and checks if they are gift cards
        /// Need to use a different loop for a void to avoid the modified collection error.
        /// </summary>
        /// <returns></returns>
        private bool RemoveAllGiftCards()
        {
            bool rc = true;
            // The gift card lines come from the current header in the binding source as a separate
            // list, so RemoveGiftCard can take lines out of mReceiptDetail while this loop runs.
            List<ReceiptDetail> alldetail = cReceiptHeader.GetGiftCardDetails(XtraMainForm2.mPersMgr, (ReceiptHeader)mReceiptHeaderBS.Current);

            foreach (ReceiptDetail i in alldetail)
            {
                // The loop stops at the first card that cannot be removed and the method returns
                // false. Cards removed before it stay removed. An empty list returns true.
                if (RemoveGiftCard(i) == false)
                {
                    rc = false;
                    break;
                }
            }

            return rc;
        }

        /// <summary>
        /// Checks if the item to be removed is a gift card.  If so void it.
        /// </summary>
        /// <returns></returns>
        private bool RemoveGiftCard(ReceiptDetail aDetail)
        {
            // The method stays false when the line is not a gift card, has no ReceiptGiftCards,
            // names an unknown processor, or the void fails.
            bool rc = false;

            if (cReceiptDetail.isGiftCard(aDetail))
            {
                if (aDetail.ReceiptGiftCards.Count > 0)
                {
                    // The processor name must match one of the three strings exactly. The Valutec
                    // void gets no detail argument, unlike the other two.
                    if (EPSSettings.Default.GiftCard_Processor == "Valutec")
                    {
                        if (Valutec_VoidGiftCard())
                        {
                            // The pole display shows the void before the line is taken off the
                            // receipt.
                            cPoleDisplaySwitch.Show_DescAndPriceVoid(aDetail.Description, cConvert.ToDecimal(aDetail.ExtPrice), cConvert.ToDecimal(aDetail.Quantity), aDetail);
                            ReceiptDetail found = aDetail;

                            // This line deletes the row. If the row was added in the current save cycle, it will be automatically removed at the next AcceptChanges(). 
                            // Else if it was edited or existed from before, the row must be deleted through the ReceiptDetail()`Delete method.
                            mReceiptDetail.Remove(found);
                            // A row still in the Added state was never saved, so it is only
                            // dropped from the persistence manager. A saved row is voided through
                            // VoidHeldDetail.
                            if (found.RowState == System.Data.DataRowState.Added)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.DebugObjectDrop, "Removing ReceiptDetail from PersistenceManager");
                                this.RemoveEntityFromManager_Basic(found);
                                rc = true;
                            }
                            else
                            {
                                cReceiptDetail.VoidHeldDetail(found);
                                rc = true;
                            }
                            // Clearing the local reference has no effect on the removed row.
                            found = null;
                        }
                    }
                    else if (EPSSettings.Default.GiftCard_Processor == "Mercury TranSentry")
                    {
                        if (Mercury_VoidGiftCard(aDetail))
                        {
                            // Same removal steps as the Valutec branch, once the Mercury void
                            // succeeds.
                            cPoleDisplaySwitch.Show_DescAndPriceVoid(aDetail.Description, cConvert.ToDecimal(aDetail.ExtPrice), cConvert.ToDecimal(aDetail.Quantity), aDetail);
                            ReceiptDetail found = aDetail;

                            // This line deletes the row. If the row was added in the current save cycle, it will be automatically removed at the next AcceptChanges(). 
                            // Else if it was edited or existed from before, the row must be deleted through the ReceiptDetail()`Delete method.
                            mReceiptDetail.Remove(found);
                            if (found.RowState == System.Data.DataRowState.Added)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.DebugObjectDrop, "Removing ReceiptDetail from PersistenceManager");
                                this.RemoveEntityFromManager_Basic(found);
                                rc = true;
                            }
                            else
                            {
                                cReceiptDetail.VoidHeldDetail(found);
                                rc = true;
                            }
                            found = null;
                        }
                    }
                    else if (EPSSettings.Default.GiftCard_Processor == "DataCap")
                    {
                        if (DataCap_VoidGiftCard(aDetail))
                        {
                            // Same removal steps again, once DataCap_VoidGiftCard returns true.
                            cPoleDisplaySwitch.Show_DescAndPriceVoid(aDetail.Description, cConvert.ToDecimal(aDetail.ExtPrice), cConvert.ToDecimal(aDetail.Quantity), aDetail);
                            ReceiptDetail found = aDetail;

                            // This line deletes the row. If the row was added in the current save cycle, it will be automatically removed at the next AcceptChanges(). 
                            // Else if it was edited or existed from before, the row must be deleted through the ReceiptDetail()`Delete method.
                            mReceiptDetail.Remove(found);
                            if (found.RowState == System.Data.DataRowState.Added)
                            {
                                TraceFns.WriteLineIf(DebugSettings.Default.DebugObjectDrop, "Removing ReceiptDetail from PersistenceManager");
                                this.RemoveEntityFromManager_Basic(found);
                                rc = true;
                            }
                            else
                            {
                                cReceiptDetail.VoidHeldDetail(found);
                                rc = true;
                            }
                            found = null;
                        }
                    }
                }
            }

            return rc;
        }
        #endregion

        #region Form Functions
        private void SetInitialSplitValue()
        {
            try
            {
                // Moves the current receipt line to the last row. Any exception goes up to the
                // caller unchanged.
                this.mReceiptDetailBS.MoveLast();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SetPermissions()
        {
            // Whether the active staff lookup can be used comes from the signed-in employee's
            // security flag.
            if (cEmployee.Sec_ChangeActiveStaffOnReceipt)
            {
                this.lookUpEdit1.Enabled = true;
            }
            else
            {
                this.lookUpEdit1.Enabled = false;
            }

            // The button is enabled only when the printing settings report a cash drawer attached.
            this.simpleButton1.Enabled = PrintingSettings.Default.CashDrawerAttached;
        }
        #endregion

        private void AddMultiItems()
        {
            // msSpan_3 adds up time spent in barcode existence checks, msSpan_2 adds up time spent
            // in item-number lookups, and msSpan_Total marks the start. All three are logged after
            // the loop.
            var msSpan_Total = System.DateTime.Now;
            System.TimeSpan msSpan_3 = new System.TimeSpan();
            System.TimeSpan msSpan_2 = new System.TimeSpan();

            foreach (Inventory field in mOrderItems)
            {
                mFoundItem = field;
                // The pending order quantity moves into mOrderQty and the item's OrdQty is reset
                // to 0, so the item holds no pending quantity afterwards.
                mOrderQty = mFoundItem.OrdQty;
                mFoundItem.OrdQty = 0;
                if (mFoundItem.IsStyleMainItem == true)
                {
                    EntityList<Inventory> AddedItems = new EntityList<Inventory>();
                    // For a style main item the user picks the variant items. Each returned item
                    // carries its own OrdQty.
                    AddedItems = xSalesStyleItem.ShowFormList(XtraMainForm2.mPersMgr, mFoundItem, false);
                    if (AddedItems.Count > 0)
                    {
                        ShowWaitPanel();
                        foreach (Inventory i in AddedItems)
                        {
                            mFoundItem = i;
                            mBarcodeSku = mFoundItem.Sku;
                            Decimal qty = mFoundItem.OrdQty;
                            mFoundItem.OrdQty = 0;
                            // AR payment items picked in the style dialog are skipped.
                            if (!(mFoundItem.IsARPayment == true))
                                this.AddReceiptItemCheckAR(mBarcodeSku, qty);
                        }
                        this.ComputeTotal_Check();
                        mSearchText = "";
                        closeSalesScreenWait = true;
                        // Returning here ends the whole batch. Any items after the style item in
                        // mOrderItems are not added, and the coupon and discount checks at the end
                        // do not run.
                        return;
                    }
                    else
                    {
                        mSearchText = "";
                        // An empty style selection also ends the batch without adding later items.
                        return;
                    }
                }
                else if (mFoundItem.IsPackage == true)
                {
                    // If the package's on-hand quantity is below the order quantity, the batch
                    // stops with a message. Items already added stay on the receipt.
                    if (CheckPackageOnHand() < mOrderQty)
                    {
                        string msg = "Not enough quantity to" + Environment.NewLine;
                        msg += "sell this package.";
                        xMessageBox.Show(msg);
                        return;
                    }
                    mBarcodeSku = mFoundItem.Sku;
                    this.AddReceiptItemCheckAR(mBarcodeSku, mOrderQty);
                }
                else if (mFoundItem.IsUOMSubItem == true)
                {
                    mBarcodeSku = mFoundItem.Sku;
                    this.AddReceiptItemCheckAR(mBarcodeSku, mOrderQty);
                }
                else
                {
                    var msSpan_4 = System.DateTime.Now;
                    mBarcodeSku = mFoundItem.Sku;
                    // The SKU is right-padded with spaces to 20 characters for the barcode lookup.
                    // For example, "ABC" becomes "ABC" followed by 17 spaces.
                    string mcBarcode = mBarcodeSku.PadRight(20, ' ');
                    int xZ = cBarcode.checkExists(mcBarcode);
                    msSpan_3 = msSpan_3.Add(DateTime.Now.Subtract(msSpan_4));
                    // checkExists returns a negative value when the barcode is missing. That item
                    // is reported and skipped, and the batch goes on.
                    if (xZ >= 0)
                    {
                        var msSpan_5 = System.DateTime.Now;
                        long item_num = cBarcode.getItemNum(mcBarcode);
                        msSpan_2 = msSpan_2.Add(DateTime.Now.Subtract(msSpan_5));
                        // If the barcode maps to a different item number than the inventory
                        // record, the item is skipped with a message.
                        if (mFoundItem.ItemNum != item_num)
                        {
                            string msg = "Internal Error! Barcode # '" + mBarcodeSku + "'is on file for ItemNum " + item_num.ToString() + Environment.NewLine +
                                " while Inventory.ItemNum = " + mFoundItem.ItemNum.ToString();
                            xMessageBox.Show(msg);
                            continue;
                        }
                        else
                        {
                            // The first receipt line with the same item number supplies its
                            // barcode, so the quantity is added under the barcode already on the
                            // receipt and not under the SKU.
                            for (int i = 0; i < mReceiptDetail.Count; i++)
                            {
                                if (mReceiptDetail[i].ItemNum == item_num)
                                {
                                    mBarcodeSku = mReceiptDetail[i].Barcode;
                                    break;
                                }
                            }
                            this.AddReceiptItemCheckAR(mBarcodeSku, mOrderQty);
                        }
                    }
                    else
                    {
                        xMessageBox.Show("Item # '" + mBarcodeSku + "'not found");
                        continue;
                    }
                }

            }
            cDebug.log_SalesScreen("SpeedMenu Add Multi Item Span001 (Check Barcode Exists)", msSpan_3);
            cDebug.log_SalesScreen("SpeedMenu Add Multi Item Span002 (Get ItemNum)", msSpan_2);

            cDebug.log_SalesScreen("SpeedMenu Add Multi Items Total", msSpan_Total);

            // Coupon and customer-discount checks run once, after all items are in, and then the
            // total is recomputed.
            CheckSaleCoupon();
            CheckCustomerDiscountAllAlt(bHeader);
            this.ComputeTotal_Check();
        }

        /// <summary>
        /// Follows the same flow as AddMultiItems, but for plain items it takes the item number
        /// straight from the inventory record and does no barcode lookup.
        /// </summary>
        private void AddMultiItems2()
        {
            var msSpan_Total = System.DateTime.Now;
            System.TimeSpan msSpan_3 = new System.TimeSpan();
            System.TimeSpan msSpan_2 = new System.TimeSpan();

            // Each item goes through the same quantity hand-off, style, package and UOM branches
            // as in AddMultiItems, including the early returns that end the batch.
            foreach (Inventory field in mOrderItems)
            {
                mFoundItem = field;
                mOrderQty = mFoundItem.OrdQty;
                mFoundItem.OrdQty = 0;
                if (mFoundItem.IsStyleMainItem == true)
                {
                    EntityList<Inventory> AddedItems = new EntityList<Inventory>();
                    AddedItems = xSalesStyleItem.ShowFormList(XtraMainForm2.mPersMgr, mFoundItem, false);
                    if (AddedItems.Count > 0)
                    {
                        ShowWaitPanel();
                        foreach (Inventory i in AddedItems)
                        {
                            mFoundItem = i;
                            mBarcodeSku = mFoundItem.Sku;
                            Decimal qty = mFoundItem.OrdQty;
                            mFoundItem.OrdQty = 0;
                            if (!(mFoundItem.IsARPayment == true))
                                this.AddReceiptItemCheckAR(mBarcodeSku, qty);
                        }
                        this.ComputeTotal_Check();
                        mSearchText = "";
                        closeSalesScreenWait = true;
                        return;
                    }
                    else
                    {
                        mSearchText = "";
                        return;
                    }
                }
                else if (mFoundItem.IsPackage == true)
                {
                    // An on-hand quantity below the order quantity stops the batch, and items
                    // already added are kept.
                    if (CheckPackageOnHand() < mOrderQty)
                    {
                        string msg = "Not enough quantity to" + Environment.NewLine;
                        msg = msg + "sell this package.";
                        xMessageBox.Show(msg);
                        return;
                    }
                    mBarcodeSku = mFoundItem.Sku;
                    this.AddReceiptItemCheckAR(mBarcodeSku, mOrderQty);
                }
                else if (mFoundItem.IsUOMSubItem == true)
                {
                    mBarcodeSku = mFoundItem.Sku;
                    this.AddReceiptItemCheckAR(mBarcodeSku, mOrderQty);
                }
                else
                {
                    var msSpan_4 = System.DateTime.Now;
                    mBarcodeSku = mFoundItem.Sku;
                    string mcBarcode = mBarcodeSku.PadRight(20, ' ');
                    var msSpan_5 = System.DateTime.Now;
                    // The item number is read from the loaded Inventory record, so the barcode
                    // table is not consulted.
                    long item_num = mFoundItem.ItemNum;
                    msSpan_2 = msSpan_2.Add(DateTime.Now.Subtract(msSpan_5));
                    if (mFoundItem.ItemNum != item_num)
                    {
                        string msg = "Internal Error! Barcode # '" + mBarcodeSku + "'is on file for ItemNum " + item_num.ToString() + Environment.NewLine +
                            " while Inventory.ItemNum = " + mFoundItem.ItemNum.ToString();
                        xMessageBox.Show(msg);
                    }
                    else
                    {
                        // As in AddMultiItems, a matching receipt line's barcode replaces the SKU
                        // before the item is added.
                        for (int i = 0; i < mReceiptDetail.Count; i++)
                        {
                            if (mReceiptDetail[i].ItemNum == item_num)
                            {
                                mBarcodeSku = mReceiptDetail[i].Barcode;
                                break;
                            }
                        }
                        this.AddReceiptItemCheckAR(mBarcodeSku, mOrderQty);
                    }
                }

            }
            cDebug.log_SalesScreen("SpeedMenu Add Multi Item Span001 (Check Barcode Exists)", msSpan_3);
            cDebug.log_SalesScreen("SpeedMenu Add Multi Item Span002 (Get ItemNum)", msSpan_2);

            cDebug.log_SalesScreen("SpeedMenu Add Multi Items Total", msSpan_Total);

            // Discounts and totals are refreshed once, after the loop.
            CheckSaleCoupon();
            CheckCustomerDiscountAllAlt(bHeader);
            this.ComputeTotal_Check();
        }

        private void UpdateStaffList(System.Collections.ArrayList aNewStaff)
        {

            // Each element is cast to ReceiptStaff, so any other element type throws
            // InvalidCastException. An empty list adds nothing.
            for (int i = 0; i < aNewStaff.Count; i++)
            {
                ReceiptStaff r = (ReceiptStaff)aNewStaff[i];
                this.mReceiptStaff.Add(r);
            }
        }

        private bool CheckBlankReceipt()
        {
            bool rc = false;
            // Counts the header's own ReceiptDetails, not mReceiptDetail. Zero details give true,
            // and three give false.
            if (!(bHeader.ReceiptDetails.Count > 0))
            {
                rc = true;
            }
            return rc;
        }
    }
}
