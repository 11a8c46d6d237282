/*
 * Event handlers of the sales screen. Load creates the bound lists, loads the reference lists and
 * tax group, and puts a receipt on screen through ShowReceipt, the single path that sets bHeader
 * and the line, staff and customer views. Items come in through the lookup box or the item list,
 * go through the helper's AddItem and repricing, and nearly every change ends in
 * ComputeTotal_Check, which recomputes totals and key states. Dialog-opening handlers call
 * AutoLogoffPauseReset before and AutoLogoffStart after; the timer tick hands the wait-panel and
 * auto-logoff state to cSalesScreenIdle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FrontEnd.CustForms;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace FrontEnd
{
    public partial class xSalesScreen
    {
        /// <summary>
        /// Set when the wait panel may go at the next timer tick.
        /// </summary>
        private bool closeSalesScreenWait { get { return _closeSalesScreenWait; } set { _closeSalesScreenWait = value; } }

        #region Load and receipt

        /// <summary>
        /// The lists, the store's tax group, then the receipt: the one carried over from the
        /// other layout, else a new one. Queries go to the cache only once all is loaded.
        /// </summary>
        private void SalesScreen_Load(object sender, EventArgs e)
        {
            // Start time for the setup duration logged at the end of Load.
            mStart = DateTime.Now;
            salesScreenOpen = true;
            CacheSettings.Default.SalesScreenOpen = true;
            // Falls back to the main form's persistence manager when none was given.
            if (mPersMgr == null) mPersMgr = XtraMainForm2.mPersMgr;
            WindowState = FormWindowState.Maximized;
            cPoleDisplaySwitch.ShowForm();
            // Must precede LoadLists, which fills the employee, return type and category lists
            // created here.
            ConfigureBindingSources();
            mCompany = cCompanyInfo.getSingle(cCompanyInfo.CompanyCode);
            mWkst = cCompanyInfo.CurrentWkst();
            textWkstName.Text = cCompanyInfo.CurrentWkstName(mPersMgr);
            // The tax group already set is kept when LoadLists returns null.
            bTaxGroup = cSalesScreenHelper.LoadLists(mPersMgr, mEmployee, mReturnTypes, mCategory) ?? bTaxGroup;
            ConsolidateReceiptItems = ReceiptSettings.Default.ConsolidateReceiptItems;
            weightScaleIsAttached = PrintingSettings.Default.WeightScaleIsAttached;
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            ReceiptHeader aHeader = null;
            if (TerminalSettings.Default.changingSalesScreens)
            {
                // Cleared straight away so the carry-over applies to this one opening only.
                TerminalSettings.Default.changingSalesScreens = false;
                aHeader = cSalesScreenHelper.CurrentReceipt(mPersMgr);
            }
            // The carried-over receipt is reused only while still open; otherwise, or when not
            // switching layouts, a new receipt is made.
            ShowReceipt(cSalesScreenHelper.IsOpen(aHeader) ? aHeader : cSalesScreenHelper.NewReceipt(mPersMgr));
            panelReturnReceipt.Visible = false;
            mReturnReceiptLabel.Visible = false;
            colIsSplit.Visible = false;
            colEmployeeId.Visible = false;
            mEmployeeLookUpEdit.Enabled = cEmployee.Sec_ChangeActiveStaffOnReceipt;
            simpleButton1.Enabled = PrintingSettings.Default.CashDrawerAttached;
            mGiftCardManageButton.Enabled = cCompanyInfo.EmableGiftCardMaintenance;
            SplashScreen.xLoadingScreen.CloseForm();
            mTimer.Start();
            AutoLogoffStart();
            mPersMgr.DefaultQueryStrategy = QueryStrategy.CacheOnly;
            cDebug.log_SalesScreen("Sales Screen Setup", mStart);
        }

        private void ConfigureBindingSources()
        {
            // Each list is created and bound to its source in one step, so grids never point at a
            // list other than the one the handlers fill.
            mEmployee = new EntityList<Employee>(); mEmployeeBS.DataSource = mEmployee;
            mReceiptEmp = new EntityList<Employee>(); mReceiptEmpBS.DataSource = mReceiptEmp;
            mReceiptHeader = new EntityList<ReceiptHeader>(); mReceiptHeaderBS.DataSource = mReceiptHeader;
            mReceiptDetail = new EntityList<ReceiptDetail>(); mReceiptDetailBS.DataSource = mReceiptDetail;
            mReceiptStaff = new EntityList<ReceiptStaff>(); mReceiptStaffBS.DataSource = mReceiptStaff;
            mReturnTypes = new EntityList<ReturnType>(); mReturnTypeBS.DataSource = mReturnTypes;
            mCategory = new EntityList<Categories>(); mCategoryBS.DataSource = mCategory;
            mCustomer = new EntityList<Customer>(); mCustomerBS.DataSource = mCustomer;
            mPackageItem = new EntityList<PackagesItem>(); mPackageItemBS.DataSource = mPackageItem;
            mTaxGroupItems = new EntityList<TaxGroupItems>(); mTaxGroupItemBS.DataSource = mTaxGroupItems;
            mItemSnList = new EntityList<InvSN>();
            mReceiptDetailSnPair = new System.Collections.Generic.List<cReceiptDetailSnPair>();
            mcReceiptGiftCard = new System.Collections.Generic.List<cReceiptGiftCard>();
        }

        /// <summary>
        /// Puts pHeader on the screen as the receipt in progress: lines, staff, number, tax group,
        /// customer and totals.
        /// </summary>
        private void ShowReceipt(ReceiptHeader pHeader)
        {
            // bHeader is the receipt every other handler reads and changes.
            bHeader = pHeader;
            CurrentReceiptNum = pHeader.ReceiptNum;
            cSalesScreenHelper.SetCurrentReceipt(pHeader);
            mReceiptHeader.ReplaceRange(new[] { pHeader });
            mReceiptDetail.ReplaceRange(pHeader.ReceiptDetails);
            mReceiptStaff.ReplaceRange(pHeader.ReceiptStaffs);
            // The first staff row, or null when the receipt has none; the sales person handlers
            // check for that.
            bStaff = mReceiptStaff.FirstOrDefault();
            mReceiptNumTextBox.Text = pHeader.ReceiptNumFull;
            // A tax group the user chose by hand is not replaced by the store's.
            if (!userTaxOverride) bTaxGroup = cSalesScreenHelper.StoreTaxGroup(pHeader, bTaxGroup);
            string aInfo = cSalesScreenHelper.CustomerInfo(pHeader);
            labelCustomerInfo.Text = aInfo ?? "";
            // The name box is filled only when CustomerInfo returns text; otherwise both customer
            // boxes are cleared.
            mCustomerTB.Text = aInfo == null ? "" : pHeader.Customer.FirstName + " " + pHeader.Customer.LastName;
            ComputeTotal_Check();
        }

        private void CreateNewReceiptAlt()
        {
            ShowReceipt(cSalesScreenHelper.NewReceipt(mPersMgr));
        }

        private bool CancelReceipt()
        {
            // If the clerk declines, the lines stay and false is returned, so callers keep the
            // receipt.
            if (!cSalesScreenHelper.ConfirmCancel(mPersMgr, bHeader, mReceiptDetail.Count)) return false;
            mReceiptDetail.Clear();
            return true;
        }

        private bool CheckBlankReceipt()
        {
            // Also handed to the idle tick as a delegate to test for an empty receipt.
            return mReceiptDetail.Count == 0;
        }

        private void FixTempIds()
        {
            cPersMgr.FixTempIds(mPersMgr, "Sales Screen");
        }

        /// <summary>
        /// Totals and taxes as the tax group computes them (held back while the wait panel
        /// shows), then the boxes, the tender key and the hold/recall key.
        /// </summary>
        private void ComputeTotal_Check()
        {
            // A receipt that is no longer open is left as is.
            if (!cSalesScreenHelper.IsOpen(bHeader)) return;
            // While the wait panel shows the computation is skipped; panelWait_VisibleChanged
            // calls this method again once the panel hides.
            if (!panelWait.Visible)
            {
                cTaxCalcData aData = cSalesScreenHelper.ComputeTotals(mPersMgr, bHeader, mReceiptDetail, bTaxGroup, ApplyTax, mCalcRestockFee, userTaxOverride, userTaxSelected);
                mARAmount = aData.mARAmount;
                TotalDiscounts = aData.TotalDiscounts;
                mTotalDiscountsTE.Text = TotalDiscounts.ToString();
                textTotalQty.Text = aData.itemCount.ToString();
            }
            UpdateTotalFields();
            // Tender is allowed with a non-zero total or any line, so a receipt whose lines net to
            // zero can still be tendered.
            mTenderButton.Enabled = bHeader.Total != 0 || mReceiptDetail.Count > 0;
            mHoldRecallSaleButton.Text = cSalesScreenHelper.HoldRecallCaption(mReceiptDetail.Count);
            mReceiptEmp.ReplaceRange(cReceiptHeader.FindReceiptEmployees(mPersMgr, bHeader));
        }

        #endregion

        #region Items

        private void mLookupTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter acts; Handled stops the key from reaching the box as text.
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            mSearchText = mLookupTB.Text.Trim();
            mLookupTB.Text = "";
            // Input that trims to nothing does nothing and leaves auto-logoff running.
            if (mSearchText.Length == 0) return;
            AutoLogoffPauseReset();
            // A code that finds an item adds it at quantity 1; otherwise the text becomes a
            // description search in the item list.
            mFoundItem = cBarcode.FindInventoryItem(mPersMgr, mSearchText);
            if (!cInventory.isNullEntity(mFoundItem)) AddNewReceiptItemSimple(1);
            else AddItemsFromList(mSearchText);
            AutoLogoffStart();
        }

        /// <summary>
        /// Adds mFoundItem at pQty, priced for this receipt and customer.
        /// </summary>
        private void AddNewReceiptItemSimple(decimal pQty)
        {
            // A null result means the line was not added, so the search text and focus stay as
            // they are.
            if (cSalesScreenHelper.AddItem(mPersMgr, bHeader, mReceiptDetail, mFoundItem, pQty, ConsolidateReceiptItems, userPriceLevelUse, userPriceLevel) == null) return;
            mSearchText = "";
            cSalesScreenHelper.RepriceForCustomer(bHeader, userPriceLevelUse, userPriceLevel);
            ComputeTotal_Check();
            // Focus moves to the new-item row, ready for the next entry.
            mReceiptItemsGV.FocusedRowHandle = GridControl.NewItemRowHandle;
        }

        /// <summary>
        /// The item list, on the description typed when there is one; each chosen item is added
        /// at its quantity.
        /// </summary>
        private void AddItemsFromList(string pDescription)
        {
            // The item list button passes null and gets the unfiltered list; the lookup box passes
            // its text.
            mOrderItems = pDescription == null ? xInvListSimple.ShowForm() : xInvListSimple.ShowForm(pDescription, "");
            if (mOrderItems == null) return;
            foreach (Inventory aItem in mOrderItems)
            {
                mFoundItem = aItem;
                // An order quantity of 3 adds 3; 0 or less adds 1. It is then reset to 0 so the
                // item does not carry it into a later list.
                AddNewReceiptItemSimple(aItem.OrdQty > 0 ? aItem.OrdQty : 1);
                aItem.OrdQty = 0;
            }
        }

        private void IsItemListVisible()
        {
            mItemListButton.Visible = true;
            // The list button is disabled while the wait panel is showing.
            mItemListButton.Enabled = !panelWait.Visible;
        }

        private void mItemListButton_Click(object sender, EventArgs e)
        {
            // The wait panel covers the work; setting closeSalesScreenWait afterwards lets the
            // next timer tick hide it.
            ShowWaitPanel();
            AutoLogoffPauseReset();
            AddItemsFromList(null);
            closeSalesScreenWait = true;
            AutoLogoffStart();
        }

        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            ReceiptDetail aLine = mReceiptItemsGV.GetFocusedRow() as ReceiptDetail;
            // Nothing happens when no line is focused.
            if (aLine == null) return;
            cSalesScreenHelper.RemoveLine(mReceiptDetail, aLine);
            ComputeTotal_Check();
            mReceiptItemsGV.Focus();
        }

        private void mReceiptItemsGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ReceiptDetail aLine = mReceiptItemsGV.GetRow(e.RowHandle) as ReceiptDetail;
            // Only quantity, price and discount percent edits rework the line; other columns
            // change no totals here.
            if (aLine == null || !(e.Column == colQuantity || e.Column == colPrice || e.Column == colDiscPerc)) return;
            cSalesScreenHelper.ApplyLineEdit(aLine, e.Column.FieldName);
            ComputeTotal_Check();
        }

        private void mReceiptItemsGV_CellValueChanging(object sender, CellValueChangedEventArgs e) { AutoLogoffReset(); }

        /// <summary>
        /// Quantity, price, discount, sales person and return type are edited in place; gift card
        /// lines stay as sold.
        /// </summary>
        private void mReceiptItemsGV_ShowingEditor(object sender, CancelEventArgs e)
        {
            ReceiptDetail aLine = mReceiptItemsGV.GetFocusedRow() as ReceiptDetail;
            var aColumn = mReceiptItemsGV.FocusedColumn;
            // The editor opens only on a focused, non-gift-card line and only in the quantity,
            // price, discount, sales person or return type column.
            e.Cancel = aLine == null || cReceiptDetail.isGiftCard(aLine)
                || !(aColumn == colQuantity || aColumn == colPrice || aColumn == colDiscPerc || aColumn == colEmployeeId || aColumn == colReturnTypeColumn);
        }

        /// <summary>
        /// A quantity must not be zero, and a price not below the item's minimum.
        /// </summary>
        private void mReceiptItemsGV_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            e.ErrorText = cSalesScreenHelper.LineEditError(mReceiptItemsGV.GetFocusedRow() as ReceiptDetail, mReceiptItemsGV.FocusedColumn?.FieldName, e.Value);
            // A null error text from the helper means the value is accepted.
            e.Valid = e.ErrorText == null;
        }

        private void mReceiptItemsGV_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // The row check repeats the quantity rule on the line's current quantity before the
            // row is committed.
            e.ErrorText = cSalesScreenHelper.LineEditError(e.Row as ReceiptDetail, "Quantity", (e.Row as ReceiptDetail)?.Quantity);
            e.Valid = e.ErrorText == null;
        }

        private void mReceiptItemsGV_RowUpdated(object sender, RowObjectEventArgs e) { ComputeTotal_Check(); }
        private void mReceiptItemsGV_HiddenEditor(object sender, EventArgs e) { AutoLogoffStart(); }
        private void mReceiptItemsGV_GotFocus(object sender, EventArgs e) { AutoLogoffReset(); }
        private void mReceiptItemsGVC_Enter(object sender, EventArgs e) { AutoLogoffReset(); }

        private void mReceiptItemsGV_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete works like the Remove key on the focused line.
            if (e.KeyCode == Keys.Delete) { mRemoveItemButton_Click(sender, e); e.Handled = true; }
        }

        /// <summary>
        /// Return lines (negative quantity) show in red.
        /// </summary>
        private void mReceiptItemsGV_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (mReceiptItemsGV.GetRow(e.RowHandle) is ReceiptDetail aLine && aLine.Quantity < 0) e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// An empty receipt shows where to start.
        /// </summary>
        private void mReceiptItemsGVC_Paint(object sender, PaintEventArgs e)
        {
            // Also skipped while the list does not exist yet.
            if (mReceiptDetail == null || mReceiptDetail.Count > 0) return;
            using (var aBrush = new SolidBrush(Color.Gray))
                e.Graphics.DrawString("Scan or enter an item", Font, aBrush, 10, 40);
        }

        /// <summary>
        /// Keys typed on the grid take the same path as keys on the screen, into the lookup box.
        /// </summary>
        private void mReceiptItemsGVC_KeyPress(object sender, KeyPressEventArgs e) { xSalesScreen_KeyPress(sender, e); }

        /// <summary>
        /// The package items of a package line: only the item is chosen, from its group.
        /// </summary>
        private void gridView3_ShowingEditor(object sender, CancelEventArgs e) { e.Cancel = gridView3.FocusedColumn != colItemNumber1; }
        private void gridView3_CellValueChanging(object sender, CellValueChangedEventArgs e) { AutoLogoffReset(); }

        private void gridView3_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colItemNumber1 && gridView3.GetRow(e.RowHandle) is ReceiptPackItem aPackItem)
                aPackItem.ItemNum = cConvert.ToInt64(e.Value);
        }

        private void gridView3_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Display uses the full item repository; editing swaps in repositoryReceiptPackItem,
            // whose choices are filled when it pops up.
            if (e.Column == colItemNumber1) e.RepositoryItem = repositoryReceiptPackAll;
        }

        private void gridView3_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == colItemNumber1) e.RepositoryItem = repositoryReceiptPackItem;
        }

        /// <summary>
        /// The choice offers the items of the package line's groups.
        /// </summary>
        private void repositoryReceiptPackItem_QueryPopUp(object sender, CancelEventArgs e)
        {
            ReceiptDetail aLine = mReceiptItemsGV.GetFocusedRow() as ReceiptDetail;
            // Rebuilt on every popup: a group or item is offered unless its Inactive flag is true,
            // so a null flag counts as active.
            mPackageItem.Clear();
            if (aLine != null)
                foreach (PackagesGroup aGroup in cInventory.getPackagesGroups(aLine.ItemNum).Where(g => g.Inactive != true))
                    mPackageItem.AddRange(aGroup.PackagesItems.Where(i => i.Inactive != true));
            // The popup does not open when there is nothing to choose.
            e.Cancel = mPackageItem.Count == 0;
        }

        private void repositoryReceiptPackItem_QueryCloseUp(object sender, CancelEventArgs e) { AutoLogoffReset(); }
        private void repositoryReceiptPackItem_Closed(object sender, ClosedEventArgs e) { AutoLogoffStart(); }
        private void repositoryReceiptPackItem_EditValueChanged(object sender, EventArgs e) { AutoLogoffReset(); }
        private void repositoryReturnTypeLUE_Closed(object sender, ClosedEventArgs e) { AutoLogoffStart(); }
        /// <summary>
        /// A changed return type can change the totals.
        /// </summary>
        private void repositoryReturnTypeLUE_EditValueChanged(object sender, EventArgs e) { ComputeTotal_Check(); }
        private void repositoryReceiptEmp_Closed(object sender, ClosedEventArgs e) { AutoLogoffStart(); }

        #endregion

        #region Receipt keys

        private void mCancelReceiptButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            // A new receipt replaces the current one only when the cancel was confirmed.
            if (CancelReceipt()) CreateNewReceiptAlt();
            mReceiptItemsGV.Focus();
            AutoLogoffStart();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            // This result tells FormClosing that the screen is not switching layout, so an open
            // sale is offered for cancel first.
            eResult = cSalesScreenResult.Close;
            Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            cCashDrawer.OpenDrawer(mPersMgr, true);
            mReceiptItemsGV.Focus();
        }

        private void mCustomerButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            cCustLookupResult aResult = xCustLookup.ShowForm(mPersMgr, bHeader.CustomerCode);
            if (!aResult.IsCanceled)
            {
                // Cleared removes the customer; otherwise the chosen id is set, and the loyalty id
                // is copied only when a customer is set. Prices are then reworked for that
                // customer.
                bHeader.CustomerCode = aResult.IsCleared ? null : aResult.CustomerId;
                if (bHeader.CustomerCode.HasValue) bHeader.LoyaltyId = bHeader.Customer.Loyaltyid;
                cSalesScreenHelper.RepriceForCustomer(bHeader, userPriceLevelUse, userPriceLevel);
                // Called again to refresh the customer boxes and totals.
                ShowReceipt(bHeader);
            }
            AutoLogoffStart();
        }

        private void mCustomerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            mCustomerButton_Click(sender, e);
        }

        private void mCustomerTB_Enter(object sender, EventArgs e) { AutoLogoffPauseReset(); }
        private void mCustomerTB_Leave(object sender, EventArgs e) { AutoLogoffStart(); }

        private void mHoldRecallSaleButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            // With lines the sale is held, after a fresh total, and a new receipt starts only if
            // the hold succeeded; with no lines the key recalls a held sale.
            if (mReceiptDetail.Count > 0)
            {
                ComputeTotal_Check();
                if (cSalesScreenHelper.Hold(mPersMgr, bHeader)) CreateNewReceiptAlt();
            }
            else if (cSalesScreenHelper.Recall(mPersMgr, bHeader) != null || !cSalesScreenHelper.IsOpen(bHeader))
            {
                ReceiptHeader aHeader = cSalesScreenHelper.CurrentReceipt(mPersMgr);
                ShowReceipt(cSalesScreenHelper.IsOpen(aHeader) ? aHeader : cSalesScreenHelper.NewReceipt(mPersMgr));
            }
            AutoLogoffStart();
        }

        private void mEmployeeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            long? aEmployee = mEmployeeLookUpEdit.EditValue as long?;
            // The staff row changes only when a staff row exists and the chosen employee differs.
            if (aEmployee != null && !cModelHelper.isNullEntity(bStaff) && bStaff.EmployeeId != aEmployee) bStaff.EmployeeId = aEmployee;
        }

        /// <summary>
        /// A locked sales person box still shows the receipt's staff.
        /// </summary>
        private void mEmployeeLookUpEdit_EnabledChanged(object sender, EventArgs e)
        {
            if (!mEmployeeLookUpEdit.Enabled && !cModelHelper.isNullEntity(bStaff)) mEmployeeLookUpEdit.EditValue = bStaff.EmployeeId;
        }

        private void mGiftCardManageButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            ShowGiftCardSalePrompt();
            ComputeTotal_Check();
            AutoLogoffStart();
        }

        private void mCouponButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            SelectCoupon();
            ComputeTotal_Check();
            AutoLogoffStart();
        }

        private void mSOButton_Click(object sender, EventArgs e)
        {
            CreateReturnStreamlined();
        }

        private void mSpeedMenuSwitchButton_Click(object sender, EventArgs e)
        {
            AutoLogoffPauseReset();
            ShowOptionsWindow();
            closeSalesScreenWait = true;
            AutoLogoffStart();
        }

        private void bgwPrintReceipt_DoWork(object sender, DoWorkEventArgs e)
        {
            cPrintReceipt.PrintReceipt(mPersMgr, (ReceiptHeader)e.Argument, true);
        }

        private void bgwPrintReceipt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) cDebug.log_SalesScreen("Receipt print failed: " + e.Error.Message);
        }

        /// <summary>
        /// Each shortcut runs its button's handler only while that button is enabled, so disabled
        /// keys stay blocked from the keyboard too.
        /// </summary>
        private void scExitSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCloseButton.Enabled) mCloseButton_Click(sender, e); }
        private void scCancelReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCancelReceiptButton.Enabled) mCancelReceiptButton_Click(sender, e); }
        private void scItemList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mItemListButton.Enabled) mItemListButton_Click(sender, e); }
        private void scRemoveItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mRemoveItemButton.Enabled) mRemoveItemButton_Click(sender, e); }
        private void scCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCustomerButton.Enabled) mCustomerButton_Click(sender, e); }
        private void scCreateSalesOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mSalesOrderButton.Enabled) mSOButton_Click(sender, e); }
        private void scApplyCoupon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCouponButton.Enabled) mCouponButton_Click(sender, e); }
        private void scHoldRecallSale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mHoldRecallSaleButton.Enabled) mHoldRecallSaleButton_Click(sender, e); }
        private void scTenders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mTenderButton.Enabled) mTenderButton_Click(sender, e); }
        private void scOpenDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (simpleButton1.Enabled) simpleButton1_Click(sender, e); }
        private void scOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mSpeedMenuSwitchButton.Enabled) mSpeedMenuSwitchButton_Click(sender, e); }

        private void xSalesScreen_Click(object sender, EventArgs e)
        {
            // The flag is set before the reset, which the idle logic reads.
            TerminalSettings.Default.autoLogoffOtherFormReset = true;
            AutoLogoffReset();
        }

        /// <summary>
        /// Typing anywhere on the screen goes to the item lookup box.
        /// </summary>
        private void xSalesScreen_KeyPress(object sender, KeyPressEventArgs e)
        {
            AutoLogoffReset();
            cSalesScreenHelper.ForwardKey(mLookupTB, sender, e, mLookupTB_KeyPress);
        }

        /// <summary>
        /// Closing (other than to switch layout) cancels an open sale first; the clerk may decline
        /// and stay.
        /// </summary>
        private void xSalesScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            mTimer.Stop();
            // Switching layout closes without asking. Otherwise an open sale must be cancelled; if
            // the clerk declines, closing is stopped and the timer restarts.
            if (eResult != cSalesScreenResult.SwitchLayout && cSalesScreenHelper.IsOpen(bHeader) && cReceiptHeader.isType_Sale(bHeader) && !CancelReceipt())
            {
                e.Cancel = true;
                mTimer.Start();
                return;
            }
            salesScreenOpen = false;
            // Reached only when closing goes ahead; the screen then clears and greets on the pole
            // display.
            cSalesScreenIdle.Closed(mPersMgr);
            cPoleDisplaySwitch.Clear_Full();
            cPoleDisplaySwitch.Show_Greeting();
        }

        #endregion

        #region Wait panel, timer and auto-logoff

        private void ShowWaitPanel()
        {
            startWaitPanelShow = DateTime.Now;
            panelWait.Visible = true;
            panelWait.BringToFront();
            // Refresh paints the panel now, before the work that follows runs on the UI thread.
            panelWait.Refresh();
        }

        private void panelWait_VisibleChanged(object sender, EventArgs e)
        {
            // Totals held back while the panel showed are computed when it hides.
            if (!panelWait.Visible) ComputeTotal_Check();
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            // The flag is passed by ref so the tick can clear it; CheckBlankReceipt and Close go
            // in as delegates for the idle logic to call.
            cSalesScreenIdle.Tick(mTimer, mTimeLabel, panelWait, ref _closeSalesScreenWait, _lockSalesScreenWait, ref autoLogoffTimer, CheckBlankReceipt, Close);
        }

        private void AutoLogoffStart() { cSalesScreenIdle.Start(ref autoLogoffTimer); }
        private void AutoLogoffReset() { cSalesScreenIdle.Reset(ref autoLogoffTimer); }
        private void AutoLogoffPauseReset()
        {
            // Sets the countdown to -1 and clears the other-form reset flag; used before dialogs,
            // with AutoLogoffStart called after them.
            autoLogoffTimer = -1;
            TerminalSettings.Default.autoLogoffOtherFormReset = false;
        }

        #endregion
    }
}
