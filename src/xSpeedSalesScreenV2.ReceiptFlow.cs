/*
 * Runs the speed sales screen's receipt from start to finish. It loads the lists, the
 * workstation's speed menu pages and tiles, and an existing or new receipt. It adds and removes
 * lines, recomputes totals, holds and recalls sales, closes the screen, and drives the idle
 * log-off. The methods share screen state: bHeader is the current receipt, mReceiptDetail its
 * lines, mFoundItem the item being added, and autoLogoffTimer the idle count. Some calls depend on
 * order. mFoundItem must be set before AddReceiptItemCheckAR or CreateReceiptDetail runs.
 * ComputeTotal_Check runs ComputeTotalBasic before ComputeTotal2. LoadTaxes settles bTaxGroup
 * before LoadDataAlt reads its rates.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FrontEnd.Helper_Classes;
using FrontEnd.ModelHelpers;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;

namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2
    {
        /// <summary>
        /// Static so the main window reads it after the screen has closed.
        /// </summary>
        public static cSalesScreenResult eResult;
        /// <summary>
        /// Shared by every instance like eResult; the shown code only clears it, in the closing
        /// handler, once the screen has really closed.
        /// </summary>
        public static bool salesScreenOpen = false;

        /// <summary>
        /// Passed on every total computation as the restock fee switch; nothing shown here changes
        /// it from true.
        /// </summary>
        bool mCalcRestockFee = true;
        /// <summary>
        /// Overwritten on each ComputeTotal2 from the tax helper's result, so it reflects the lines
        /// as of the last total.
        /// </summary>
        bool hasGiftItems = false;

        #region Load

        /// <summary>
        /// Employees for the sales person box, return types, categories, the store's tax group,
        /// and the workstation's speed menu with its pages and tiles.
        /// </summary>
        private void LoadDataInit()
        {
            // The workstation list holds just this workstation when one is found; when the lookup
            // gives a null entity the list is left as it was.
            mWkst = cCompanyInfo.CurrentWkst();
            if (!cModelHelper.isNullEntity(mWkst)) mWkstList.ReplaceRange(new[] { mWkst });
            // When LoadLists returns null, the tax group already held is kept rather than cleared.
            bTaxGroup = cSalesScreenHelper.LoadLists(mPersMgr, mEmployee, mReturnTypes, mCategory) ?? bTaxGroup;

            var aMenuQuery = new RdbQuery(typeof(SpeedMenu));
            // Menu and pages are both filtered by the configured speed menu id, so changing that
            // setting switches the whole tile layout.
            aMenuQuery.AddClause(SpeedMenuDataRow.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, SalesSettings.Default.SpeedMenuId);
            mSpeedMenu.ReplaceRange(mPersMgr.GetEntities<SpeedMenu>(aMenuQuery, QueryStrategy.Normal));
            var aPageQuery = new RdbQuery(typeof(SpeedPage));
            aPageQuery.AddClause(SpeedPageDataRow.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, SalesSettings.Default.SpeedMenuId);
            // Ordered by PageId, so the first page shown and the "Page 1, 2, ..." captions follow
            // ascending page ids.
            mSpeedPage.ReplaceRange(mPersMgr.GetEntities<SpeedPage>(aPageQuery, QueryStrategy.Normal).OrderBy(p => p.PageId));
            // Cleared first so that with no pages no tiles from an earlier load remain, and the
            // item query is never run with an empty id list.
            mSpeedPageItem.Clear();
            if (mSpeedPage.Count > 0)
                mSpeedPageItem.ReplaceRange(cSpeedPageItem.getBySpeedPageId(mSpeedPage.Select(p => p.PageId).ToList(), 0, int.MaxValue, QueryStrategy.Normal));
        }

        /// <summary>
        /// The rates of the receipt's tax group.
        /// </summary>
        private void LoadDataAlt()
        {
            // Without a tax group the rate fields keep their previous values.
            if (cTaxGroup.isNullEntity(bTaxGroup)) return;
            mTaxGroupItems.ReplaceRange(cTaxGroupItems.getList(mPersMgr, bTaxGroup, QueryStrategy.Normal));
            // The full rate comes from the helper by group id, while the food and restocking rates
            // are read straight from the group's fields.
            mTotalTaxRate = cTaxGroup.TaxRate_Full(mPersMgr, bTaxGroup.TaxGroupId);
            mFoodTaxRate = cConvert.ToDecimal(bTaxGroup.FoodTaxRate);
            mRestockFeeRate = cConvert.ToDecimal(bTaxGroup.RestockingFee);
        }

        /// <summary>
        /// The store price of each tile's item, so tiles ring up at this store's price.
        /// </summary>
        private void UpdateStorePriceTempAlt()
        {
            // Covers the tiles of every page, not just the one shown.
            foreach (SpeedPageItem aTile in mSpeedPageItem)
            {
                Inventory aItem = cInventory.getSingle(aTile.ItemNum);
                // An item that can't be found is skipped, and so is one with no store stock
                // record, so that item keeps its existing price.
                if (cInventory.isNullEntity(aItem)) continue;
                InvStoreQuantity aQty = cInventory.GetStoreQtyRecord(mPersMgr, aItem, QueryStrategy.Normal);
                if (aQty != null && !aQty.IsNullEntity) cInventory.SetStorePriceTemp(aItem, aQty);
            }
        }

        /// <summary>
        /// One tile per page of the menu down the side; the first page's items are shown.
        /// </summary>
        private void SetupInitialSpeedPage()
        {
            tilePageGroup.Items.Clear();
            // The caption counts positions, not ids: pages with ids 4 and 9 show as "Page 1" and
            // "Page 2", while their tile names use the ids ("page4", "page9").
            int aNumber = 1;
            foreach (SpeedPage aPage in mSpeedPage)
            {
                TileItem aTile = new TileItem { Name = "page" + aPage.PageId, Tag = aPage, Text = "Page " + aNumber++ };
                // The page is read from the clicked tile's Tag, so each tile opens its own page.
                aTile.ItemClick += (s, e) => ShowSpeedPage((SpeedPage)e.Item.Tag);
                tilePageGroup.Items.Add(aTile);
            }
            // With no pages, no page is shown and the item tiles are not rebuilt here.
            if (mSpeedPage.Count > 0) ShowSpeedPage(mSpeedPage[0]);
        }

        /// <summary>
        /// The page's items as tiles in row and column order; a tile rings up its item behind the
        /// wait panel, which the timer lets go afterwards as on the other add paths.
        /// </summary>
        private void ShowSpeedPage(SpeedPage pPage)
        {
            // Cleared first so tiles from the previously shown page don't stay beside the new
            // ones.
            tileGroup2.Items.Clear();
            // Sorted by row and then by column: a tile at row 1 col 2 comes before row 2 col 1.
            foreach (SpeedPageItem aPageItem in mSpeedPageItem.Where(i => i.PageId == pPage.PageId).OrderBy(i => i.Row).ThenBy(i => i.Col))
            {
                Inventory aItem = cInventory.getSingle(aPageItem.ItemNum);
                // Tiles whose item can't be found are left off the page.
                if (cInventory.isNullEntity(aItem)) continue;
                TileItem aTile = new TileItem { Name = "item" + aPageItem.Id, Tag = aPageItem, Text = aItem.Description };
                // The idle count is reset before the item is added; the tile's own Tag supplies
                // the page item at click time.
                aTile.ItemClick += (s, e) => { AutoLogoffReset(); AddReceiptItem((SpeedPageItem)e.Item.Tag); closeSalesScreenWait = true; };
                tileGroup2.Items.Add(aTile);
            }
        }

        private void LoadNewReceipt()
        {
            CreateNewReceipt();
        }

        /// <summary>
        /// The receipt TerminalSettings names (carried over or recalled); a new one when missing.
        /// </summary>
        private void LoadExistingReceipt()
        {
            // The helper supplies the receipt to resume; a null entity means there is nothing to
            // resume.
            ReceiptHeader aHeader = cSalesScreenHelper.CurrentReceipt(mPersMgr);
            if (cReceiptHeader.isNullEntity(aHeader))
            {
                CreateNewReceipt();
                return;
            }
            bHeader = aHeader;
            // The location and number are also kept in separate fields and CurrentReceiptNum
            // alongside bHeader.
            bHeaderLocationId = aHeader.LocationId;
            bHeaderReceiptNum = aHeader.ReceiptNum;
            CurrentReceiptNum = aHeader.ReceiptNum;
            mReceiptHeader.ReplaceRange(new[] { aHeader });
            mReceiptDetail.ReplaceRange(aHeader.ReceiptDetails);
            // A receipt without staff gets one before LoadReceiptStaff reads the list, so bStaff
            // ends up set.
            if (aHeader.ReceiptStaffs.Count == 0) AddReceiptStaff(aHeader);
            // Taxes load before ComputeTotal_Check so the first totals use the receipt's store
            // group and rates.
            LoadTaxes(aHeader);
            LoadReceiptStaff(aHeader);
            // The customer box shows first and last name only when a customer code is set,
            // otherwise it is blank.
            mCustomerTB.Text = aHeader.CustomerCode.HasValue ? aHeader.Customer.FirstName + " " + aHeader.Customer.LastName : "";
            SetCustomerInfo();
            ComputeTotal_Check();
        }

        /// <summary>
        /// The tax group of the receipt's store, unless the cashier chose one.
        /// </summary>
        private void LoadTaxes(ReceiptHeader pHeader)
        {
            // The TaxGroup option sets userTaxOverride; once the cashier has picked a group it
            // survives loading another receipt. The rates reload either way.
            if (!userTaxOverride) bTaxGroup = cSalesScreenHelper.StoreTaxGroup(pHeader, bTaxGroup);
            LoadDataAlt();
        }

        private void LoadReceiptStaff(ReceiptHeader pHeader)
        {
            mReceiptStaff.ReplaceRange(pHeader.ReceiptStaffs);
            // The first staff record drives the sales person box; with no staff the box is left
            // unchanged.
            bStaff = mReceiptStaff.FirstOrDefault();
            if (!cModelHelper.isNullEntity(bStaff)) lookUpEdit1.EditValue = bStaff.EmployeeId;
        }

        #endregion

        #region Items

        /// <summary>
        /// A new line for mFoundItem; an id clash on a busy workstation is retried up to
        /// pAttempts times.
        /// </summary>
        private ReceiptDetail CreateReceiptDetail(string pLocationId, long pReceiptNum, string pSku, decimal pPrice, decimal pQty, int pAttempts)
        {
            try
            {
                // Creates the line for mFoundItem with the given sku, price and quantity; the
                // caller must have set mFoundItem.
                return cSalesScreenHelper.CreateSaleDetail(mPersMgr, bHeader, mFoundItem, pSku, pPrice, pQty);
            }
            catch (Exception ex)
            {
                TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform, "CreateReceiptDetail error: " + ex.Message);
                // The error is rethrown on the last try or when its message is not the unique Id
                // clash; with pAttempts 1, any error is rethrown at once.
                if (pAttempts <= 1 || !ex.Message.StartsWith("Column 'Id' is constrained to be unique.")) throw;
                // Each retry counts down one, so the 5 passed by AddReceiptItemCheckAR allows at
                // most five tries in all.
                return CreateReceiptDetail(pLocationId, pReceiptNum, pSku, pPrice, pQty, pAttempts - 1);
            }
        }

        /// <summary>
        /// Adds mFoundItem at pQty. An account payment needs a customer on the receipt; other
        /// items go onto their existing line when lines are consolidated.
        /// </summary>
        private void AddReceiptItemCheckAR(string pSku, decimal pQty)
        {
            // An account payment without a customer is refused with a message and nothing is
            // added.
            if (cInventory.isArPayment(mFoundItem) && !bHeader.CustomerCode.HasValue)
            {
                xMessageBox.Show("A customer is required for an account payment.");
                return;
            }
            // Lines merge only when consolidation is on and the item is neither a flash item nor
            // an account payment. The match is the first line with the same barcode and a positive
            // quantity, so return lines (negative quantity) never absorb a sale.
            ReceiptDetail aLine = ConsolidateReceiptItems && !mFoundItem.IsFlashItem && !cInventory.isArPayment(mFoundItem)
                ? mReceiptDetail.FirstOrDefault(d => d.Barcode == pSku && d.Quantity > 0) : null;
            if (aLine != null)
            {
                // Merging adds to the existing quantity: a line of 2 scanned again with pQty 1
                // becomes 3, and its extended price is recomputed.
                cReceiptDetail.Set_Quantity(aLine, aLine.Quantity + pQty);
                cReceiptDetail.ComputeExtPrice(aLine);
            }
            else
            {
                // New lines start at the item's checked price, with up to five tries against id
                // clashes.
                aLine = CreateReceiptDetail(bHeader.LocationId, bHeader.ReceiptNum, pSku, CheckItemPrice(mFoundItem), pQty, 5);
                if (cInventory.isArPayment(mFoundItem))
                {
                    // For an account payment the price is worked out again from the created line
                    // and the item, then extended.
                    cReceiptDetail.Set_Price(aLine, CheckItemPrice(aLine, mFoundItem));
                    cReceiptDetail.ComputeExtPrice(aLine);
                }
                // Serial numbers are linked before the line joins the list.
                LinkSnToReceipt(aLine);
                mReceiptDetail.Add(aLine);
            }
            // The pole display shows the merged or the new line.
            cPoleDisplaySwitch.Show_DescAndPrice2(aLine);
        }

        /// <summary>
        /// The serial numbers picked for the item go with the new line.
        /// </summary>
        private void LinkSnToReceipt(ReceiptDetail pDetail)
        {
            // Each pending serial takes the new line's id and moves to the receipt's serial list.
            foreach (InvSN aSerial in mItemSnListTemp)
            {
                aSerial.ReceiptDetailId = pDetail.Id;
                mItemSnList.Add(aSerial);
            }
            // Emptied so the next item starts with no pending serials.
            mItemSnListTemp.Clear();
        }

        /// <summary>
        /// Takes the focused line off the receipt; a saved line stays on record as a void.
        /// </summary>
        private void RemoveItem()
        {
            // Nothing happens when no row is focused.
            ReceiptDetail aLine = mReceiptDetailGV.GetFocusedRow() as ReceiptDetail;
            if (aLine == null) return;
            // A gift card line is only taken off when RemoveGiftCard agrees; otherwise the line
            // stays.
            if (cReceiptDetail.isGiftCard(aLine) && !RemoveGiftCard(aLine)) return;
            cSalesScreenHelper.RemoveLine(mReceiptDetail, aLine);
            // Prices follow the customer level again after the removal, then totals, then the hold
            // button, whose caption depends on the line count.
            CheckCustomerDiscountAllAlt(bHeader);
            ComputeTotal_Check();
            CheckHoldRecallStatus();
        }

        private void RemoveEntityFromManager_Basic(Entity pEntity)
        {
            cPersistenceHelper.RemoveEntityFromManager_Basic(pEntity);
        }

        private void FocusNewItemRow()
        {
            // Focuses the last line: with 3 lines the handle is 2; with none, or no list, nothing
            // is focused.
            mReceiptDetailGV.FocusedRowHandle = mReceiptDetail == null || mReceiptDetail.Count == 0 ? GridControl.InvalidRowHandle : mReceiptDetail.Count - 1;
        }

        private void IsItemListVisible()
        {
            // The button is always shown but is disabled while the wait panel is up.
            mItemListButton.Visible = true;
            mItemListButton.Enabled = !panelWait.Visible;
        }

        #endregion

        #region Totals

        /// <summary>
        /// Each line's extended price, before taxes.
        /// </summary>
        private void ComputeTotalBasic()
        {
            foreach (ReceiptDetail aLine in mReceiptDetail) cReceiptDetail.ComputeExtPrice(aLine);
        }

        /// <summary>
        /// The receipt's taxes and totals, as the tax group computes them.
        /// </summary>
        private void ComputeTotal2()
        {
            // Carries the cashier's choices into the totals: ApplyTax (cleared by the tax exempt
            // option), the restock fee switch and any tax group override.
            cTaxCalcData aData = cSalesScreenHelper.ComputeTotals(mPersMgr, bHeader, mReceiptDetail, bTaxGroup, ApplyTax, mCalcRestockFee, userTaxOverride, userTaxSelected);
            // The results are copied back into the screen's fields; mARAmount is also recomputed
            // before tendering by CheckReturnType.
            mARAmount = aData.mARAmount;
            TotalDiscounts = aData.TotalDiscounts;
            hasGiftItems = aData.hasGiftItems;
        }

        private void ComputeTotal_Check()
        {
            // Without a receipt nothing is computed and the totals shown stay as they were.
            if (cReceiptHeader.isNullEntity(bHeader)) return;
            // Extended prices are refreshed first so the totals helper works from current line
            // amounts.
            ComputeTotalBasic();
            ComputeTotal2();
            cSalesScreenHelper.ShowTotals(bHeader, mSubTotalTextBox, mTaxTextBox, mTotalTextBox);
            mTotalDiscountsTE.Text = TotalDiscounts.ToString();
            cPoleDisplaySwitch.Show_ReceiptDiscAmt(bHeader);
            // Checked last because it reads the Total just computed.
            CheckTenderButton();
        }

        private void CheckTenderButton()
        {
            // An empty receipt with a zero total can't be tendered, but a receipt with one
            // zero-priced line can.
            mTenderButton.Enabled = !cReceiptHeader.isNullEntity(bHeader) && (bHeader.Total != 0 || mReceiptDetail.Count > 0);
        }

        /// <summary>
        /// Lines priced from the item follow the receipt customer's price level.
        /// </summary>
        private void CheckCustomerDiscountAllAlt(ReceiptHeader pHeader)
        {
            if (cReceiptHeader.isNullEntity(pHeader)) return;
            // Uses the price level flags set by the PriceLevel option.
            cSalesScreenHelper.RepriceForCustomer(pHeader, userPriceLevelUse, userPriceLevel);
        }

        private void ComputeCommissions()
        {
            cReceiptHeader.ComputeCommissions_Simple(mPersMgr, bHeader);
        }

        #endregion

        #region Receipt

        private bool CancelReceipt()
        {
            // The gift cards of an open receipt must be removed first; if that is refused, nothing
            // is cancelled.
            if (cSalesScreenHelper.IsOpen(bHeader) && !RemoveAllGiftCards()) return false;
            // If the cashier declines the confirmation, the lines are kept and false is returned.
            if (!cSalesScreenHelper.ConfirmCancel(mPersMgr, bHeader, mReceiptDetail.Count)) return false;
            mReceiptDetail.Clear();
            return true;
        }

        private void SaveAllChanges()
        {
            // Saves through the helper, passing 5.
            cSalesScreenHelper.SaveAll(mPersMgr, 5);
        }

        /// <summary>
        /// After a finished sale: the next number is remembered and a fresh receipt started, its
        /// idle wait counted from now (the count ran on through the tender and change windows).
        /// </summary>
        private void CompleteAndStartNewReceipt()
        {
            // The idle count restarts, and the next receipt number is recorded from the finished
            // bHeader before CreateNewReceipt replaces it.
            AutoLogoffReset();
            UpdateWkstNextReceiptNum();
            CreateNewReceipt();
            ComputeTotal_Check();
            EnableControls();
            FocusNewItemRow();
        }

        private void UpdateWkstNextReceiptNum()
        {
            cSalesScreenHelper.UpdateWkstNextReceiptNum(bHeader);
        }

        private void SetCustomerInfo()
        {
            // A null result both blanks the info label and clears the customer box.
            string aInfo = cSalesScreenHelper.CustomerInfo(bHeader);
            labelCustomerInfo.Text = aInfo ?? "";
            if (aInfo == null) mCustomerTB.Text = "";
        }

        private void HoldRecallSaleSwitch()
        {
            // One button does both jobs: with lines it holds the sale, and with an empty receipt
            // it recalls a held one.
            if (mReceiptDetail.Count > 0)
            {
                string aRefusal = cSalesScreenHelper.HoldRefusal(bHeader);
                // A hold the helper refuses is explained and stops here, before any totals are
                // recomputed.
                if (aRefusal != null) { xMessageBox.Show(aRefusal); return; }
                HoldCurrentReceipt();
            }
            else RecallHeldReceipt();
            // Runs after either branch so totals, caption and focus follow the receipt now shown.
            ComputeTotal_Check();
            CheckHoldRecallStatus();
            FocusNewItemRow();
        }

        private void CheckHoldRecallStatus()
        {
            // A missing line list counts as zero lines for the caption.
            mHoldRecallSaleButton.Text = cSalesScreenHelper.HoldRecallCaption(mReceiptDetail == null ? 0 : mReceiptDetail.Count);
            // Enabled only with a receipt and when the helper has no refusal for it.
            mHoldRecallSaleButton.Enabled = !cReceiptHeader.isNullEntity(bHeader) && cSalesScreenHelper.HoldRefusal(bHeader) == null;
        }

        private void CheckSwitchButton()
        {
            mSwitchLayoutButton.Enabled = true;
        }

        private void OpenCashDrawer(bool pNoSale)
        {
            cCashDrawer.OpenDrawer(mPersMgr, pNoSale);
        }

        private void CloseForm()
        {
            // Flagged before the cancel attempt, so it stays set even if the close is abandoned.
            onExitWriteJournal = true;
            // If the cancel is declined the screen stays open and the idle count restarts.
            if (!CancelReceipt())
            {
                AutoLogoffStart();
                return;
            }
            // Changes are saved and the pole display is reset to its greeting before Close runs
            // the closing handler.
            SaveAllChanges();
            cPoleDisplaySwitch.Clear_Full();
            cPoleDisplaySwitch.Show_Greeting();
            Close();
        }

        private void DisableControls()
        {
            // The hold and tender buttons are disabled here but are not re-enabled by
            // EnableControls; their own checks decide that.
            foreach (Control aControl in new Control[] { mReceiptDetailDGV, lookUpEdit1, mCustomerTB, mCloseButton, mCancelReceiptButton, mItemListButton,
                mRemoveItemButton, mCustomerButton, mCouponButton, mHoldRecallSaleButton, mTenderButton, simpleButton1, mSwitchLayoutButton, tileControl1, tilePageControl })
                aControl.Enabled = false;
        }

        private void EnableControls()
        {
            foreach (Control aControl in new Control[] { mReceiptDetailDGV, mCustomerTB, mCloseButton, mCancelReceiptButton, mItemListButton,
                mRemoveItemButton, mCustomerButton, mCouponButton, simpleButton1, mSwitchLayoutButton, tileControl1, tilePageControl })
                aControl.Enabled = true;
            // Permissions run after the blanket enable, so they can disable what the user may not
            // use.
            SetPermissions();
            CheckHoldRecallStatus();
            CheckTenderButton();
        }

        private void ShowWaitPanel()
        {
            // Refresh repaints the panel at once, so it shows before the work that follows on the
            // UI thread.
            panelWait.Visible = true;
            panelWait.BringToFront();
            panelWait.Refresh();
        }

        private void AddDebugLineType1(string pMessage)
        {
            // The log line carries the full receipt number, or nothing when there is no receipt,
            // plus the line count.
            cDebug.log_SalesScreen(pMessage + ". Receipt " + (cReceiptHeader.isNullEntity(bHeader) ? "" : bHeader.ReceiptNumFull) + ", lines " + mReceiptDetail.Count);
        }

        #endregion

        #region Handlers

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // The idle count is paused and the result set to Close before CloseForm; if the cancel
            // is declined, CloseForm restarts the count.
            AutoLogoffPause();
            eResult = cSalesScreenResult.Close;
            CloseForm();
        }

        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            RemoveItem();
            FocusNewItemRow();
        }

        private void mCustomerButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPause();
            // The lookup opens on the receipt's current customer, if any.
            cCustLookupResult aResult = FrontEnd.CustForms.xCustLookup.ShowForm(mPersMgr, bHeader.CustomerCode);
            if (!aResult.IsCanceled)
            {
                // A cleared lookup removes the customer; a cancelled one changes nothing.
                bHeader.CustomerCode = aResult.IsCleared ? null : aResult.CustomerId;
                if (bHeader.CustomerCode.HasValue)
                {
                    // The loyalty id and name box are filled only when a customer is now set.
                    bHeader.LoyaltyId = bHeader.Customer.Loyaltyid;
                    mCustomerTB.Text = bHeader.Customer.FirstName + " " + bHeader.Customer.LastName;
                }
                SetCustomerInfo();
                // Prices follow the new customer's level before the totals are redone.
                CheckCustomerDiscountAllAlt(bHeader);
                ComputeTotal_Check();
            }
            // The idle count restarts whether or not the lookup was cancelled.
            AutoLogoffStart();
            FocusNewItemRow();
        }

        private void mCustomerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return;
            // Marked handled so the Enter key isn't also typed into the box.
            e.Handled = true;
            mCustomerButton_Click(sender, e);
        }

        /// <summary>
        /// The idle count stops while the customer box has focus and resumes when it leaves.
        /// </summary>
        private void mCustomerTB_Enter(object sender, EventArgs e) { AutoLogoffPause(); }
        private void mCustomerTB_Leave(object sender, EventArgs e) { AutoLogoffStart(); }

        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            long? aEmployee = lookUpEdit1.EditValue as long?;
            // Ignored when the value isn't an employee id, there is no staff record, or the
            // employee is unchanged.
            if (aEmployee == null || cModelHelper.isNullEntity(bStaff) || bStaff.EmployeeId == aEmployee) return;
            bStaff.EmployeeId = aEmployee;
        }

        private void mReceiptDetailGV_RowCellClick(object sender, RowCellClickEventArgs e) { AutoLogoffReset(); }

        private void mReceiptDetailGV_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The row is read by the new handle; a handle with no line leaves the pole display as
            // it is.
            ReceiptDetail aLine = mReceiptDetailGV.GetRow(e.FocusedRowHandle) as ReceiptDetail;
            if (aLine != null) cPoleDisplaySwitch.Show_DescAndPrice2(aLine);
        }

        /// <summary>
        /// Only quantity and price are edited on the touch grid; gift card lines stay as sold.
        /// </summary>
        private void mReceiptItemsGV_ShowingEditor(object sender, CancelEventArgs e)
        {
            ReceiptDetail aLine = mReceiptDetailGV.GetFocusedRow() as ReceiptDetail;
            // The editor is refused when there is no line, the line is a gift card, or the column
            // is neither quantity nor price.
            e.Cancel = aLine == null || cReceiptDetail.isGiftCard(aLine) || !(mReceiptDetailGV.FocusedColumn == colQuantity || mReceiptDetailGV.FocusedColumn == colPrice);
        }

        private void mReceiptItemsGV_HiddenEditor(object sender, EventArgs e) { AutoLogoffStart(); }
        private void mReceiptItemsGV_CellValueChanging(object sender, CellValueChangedEventArgs e) { AutoLogoffReset(); }

        /// <summary>
        /// A quantity must not be zero, and a price not below the item's minimum.
        /// </summary>
        private void mReceiptItemsGV_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A missing focused column passes a null field name to the check.
            e.ErrorText = cSalesScreenHelper.LineEditError(mReceiptDetailGV.GetFocusedRow() as ReceiptDetail, mReceiptDetailGV.FocusedColumn?.FieldName, e.Value);
            e.Valid = e.ErrorText == null;
        }

        private void mReceiptItemsGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ReceiptDetail aLine = mReceiptDetailGV.GetRow(e.RowHandle) as ReceiptDetail;
            // Edits to other columns don't trigger line recalculation or totals.
            if (aLine == null || !(e.Column == colQuantity || e.Column == colPrice)) return;
            cSalesScreenHelper.ApplyLineEdit(aLine, e.Column.FieldName);
            ComputeTotal_Check();
        }

        private void mReceiptItemsGV_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The row check always tests the quantity, whichever cell was edited.
            e.ErrorText = cSalesScreenHelper.LineEditError(e.Row as ReceiptDetail, "Quantity", (e.Row as ReceiptDetail)?.Quantity);
            e.Valid = e.ErrorText == null;
        }

        private void mReceiptItemsGV_RowUpdated(object sender, RowObjectEventArgs e) { ComputeTotal_Check(); }

        /// <summary>
        /// Each shortcut runs its button's handler only while that button is enabled, so keys obey
        /// the same state and permissions as the touch buttons.
        /// </summary>
        private void scExitSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCloseButton.Enabled) mCloseButton_Click(sender, e); }
        private void scCancelReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCancelReceiptButton.Enabled) mCancelReceiptButton_Click(sender, e); }
        private void scItemList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mItemListButton.Enabled) mItemListButton_Click(sender, e); }
        private void scRemoveItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mRemoveItemButton.Enabled) mRemoveItemButton_Click(sender, e); }
        private void scCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCustomerButton.Enabled) mCustomerButton_Click(sender, e); }
        // The touch layout has no sales order key: F2 opens the options, where sales orders are.
        private void scCreateSalesOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mSwitchLayoutButton.Enabled) mSwitchLayoutButton_Click(sender, e); }
        private void scApplyCoupon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCouponButton.Enabled) mCouponButton_Click(sender, e); }
        private void scHoldRecallSale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mHoldRecallSaleButton.Enabled) mHoldRecallSaleButton_Click(sender, e); }
        private void scTenders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mTenderButton.Enabled) mTenderButton_Click_1(sender, e); }
        private void scOpenDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (simpleButton1.Enabled) simpleButton1_Click(sender, e); }
        /// <summary>
        /// Both this key and the sales order key open the options through the switch layout button.
        /// </summary>
        private void scOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mSwitchLayoutButton.Enabled) mSwitchLayoutButton_Click(sender, e); }

        private void xSpeedSalesScreenV2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops so its tick can't start another close while this one is deciding.
            mTimer.Stop();
            // Closing is stopped only when not switching layout, the receipt is an open sale with
            // lines, and the cancel is declined; the timer then restarts.
            if (eResult != cSalesScreenResult.SwitchLayout && cSalesScreenHelper.IsOpen(bHeader) && cReceiptHeader.isType_Sale(bHeader) && mReceiptDetail.Count > 0 && !CancelReceipt())
            {
                e.Cancel = true;
                mTimer.Start();
                return;
            }
            // Reached only once the close goes ahead; the idle helper is told the screen has
            // closed.
            salesScreenOpen = false;
            cSalesScreenIdle.Closed(mPersMgr);
        }

        #endregion

        #region Timer and auto-logoff

        /// <summary>
        /// The clock, the wait panel let go, a close asked from elsewhere, and the idle count that
        /// logs off a blank receipt.
        /// </summary>
        private void mTimer_Tick(object sender, EventArgs e)
        {
            // The wait flag and the idle count go by ref so the helper can clear and count them
            // down; CheckBlankReceipt and CloseForm are handed over for the log-off decision.
            cSalesScreenIdle.Tick(mTimer, mTimeLabel, panelWait, ref closeSalesScreenWait, lockSalesScreenWait, ref autoLogoffTimer, CheckBlankReceipt, CloseForm);
        }

        private void AutoLogoffStart()
        {
            cSalesScreenIdle.Start(ref autoLogoffTimer);
        }

        private void AutoLogoffReset()
        {
            cSalesScreenIdle.Reset(ref autoLogoffTimer);
        }

        private void AutoLogoffPause()
        {
            // -1 marks the count as paused until Start or Reset sets it again.
            autoLogoffTimer = -1;
        }

        #endregion

        #region Before and after tender

        private void RemoveDuplicateReceiptStaff()
        {
            // The helper takes the duplicates off the header; they also leave the screen's list,
            // and bStaff becomes the first one left.
            foreach (ReceiptStaff aStaff in cSalesScreenHelper.RemoveDuplicateStaff(bHeader)) mReceiptStaff.Remove(aStaff);
            bStaff = mReceiptStaff.FirstOrDefault();
        }

        /// <summary>
        /// Serial numbers whose line is no longer on the receipt are let go.
        /// </summary>
        private void CheckBadSnLinks()
        {
            // Line ids go into a set for quick lookups; ToList copies the matches so the serial
            // list can be changed in the loop.
            var aLineIds = new System.Collections.Generic.HashSet<long>(mReceiptDetail.Select(d => d.Id));
            foreach (InvSN aSerial in mItemSnList.Where(sn => sn.ReceiptDetailId.HasValue && !aLineIds.Contains(sn.ReceiptDetailId.Value)).ToList())
            {
                // The link is cleared as well as the serial dropped from the receipt's list.
                aSerial.ReceiptDetailId = null;
                mItemSnList.Remove(aSerial);
            }
        }

        private long CheckPackageOnHand()
        {
            return cSalesScreenHelper.PackagesOnHand(mPersMgr, mFoundItem);
        }

        private void FixTempIds()
        {
            cPersMgr.FixTempIds(mPersMgr, "Speed Sales Screen");
        }

        /// <summary>
        /// A store stock record for an item sold at a store that has none yet; pQty is on hand.
        /// </summary>
        private InvStoreQuantity CreateNewInvQtySale(long pItemNum, long pQty, bool pNonInventory)
        {
            // A non-inventory item's record starts at zero on hand; otherwise it starts at pQty.
            InvStoreQuantity aQty = cInvStoreQuantity.CreateNew(mPersMgr, bHeader.LocationId, cCompanyInfo.InvGroupId, pItemNum, pNonInventory ? 0 : pQty, cCompanyInfo.CompanyCode, 0, 0, false);
            mInvStoreQty.Add(aQty);
            return aQty;
        }

        /// <summary>
        /// After tendering: stock moves for the sold lines and the serial numbers go with them.
        /// </summary>
        private void UpdateInventory2()
        {
            // The test setting turns off all stock updates and the serial cleanup.
            if (TestSettings.Default.DisableQtyTracking) return;
            cSalesScreenHelper.UpdateStock(mPersMgr, bHeader);
            // Runs after the stock update, dropping serials whose line was removed.
            CheckBadSnLinks();
        }

        #endregion
    }
}
