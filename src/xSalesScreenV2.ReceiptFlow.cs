using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace FrontEnd
{
    public partial class xSalesScreenV2
    {

        #region Load

        private void ConfigureBindingSourcesAlt()
        {
            mCompanyList = new EntityList<CompanyInfo>(); mCompanyListBS.DataSource = mCompanyList;
            mWkstList = new EntityList<CompanyLocation>(); mWkstListBS.DataSource = mWkstList;
            mEmployee = new EntityList<Employee>(); mEmployeeBS.DataSource = mEmployee;
            mReceiptEmp = new EntityList<Employee>(); mReceiptEmpBS.DataSource = mReceiptEmp;
            mTenders = new EntityList<Tenders>(); mTenderBS.DataSource = mTenders;
            mTaxGroupItems = new EntityList<TaxGroupItems>(); mTaxGroupItemBS.DataSource = mTaxGroupItems;
            mTaxDetail = new EntityList<TaxesDetail>(); mTaxDetailBS.DataSource = mTaxDetail;
            mReceiptHeader = new EntityList<ReceiptHeader>(); mReceiptHeaderBS.DataSource = mReceiptHeader;
            mReceiptDetail = new EntityList<ReceiptDetail>(); mReceiptDetailBS.DataSource = mReceiptDetail;
            mReceiptItems = new EntityList<ReceiptDetail>(); mReceiptItemsBS.DataSource = mReceiptItems;
            mReceiptStaff = new EntityList<ReceiptStaff>(); mReceiptStaffBS.DataSource = mReceiptStaff;
            mReceiptTender = new EntityList<ReceiptTender>(); mReceiptTenderBS.DataSource = mReceiptTender;
            mReturnItem = new EntityList<ReceiptDetail>(); mReturnItemBS.DataSource = mReturnItem;
            mReturnTypes = new EntityList<ReturnType>(); mReturnTypeBS.DataSource = mReturnTypes;
            mCategory = new EntityList<Categories>(); mCategoryBS.DataSource = mCategory;
            mSaleCoupon = new EntityList<SaleCouponHeader>(); mSaleCouponBS.DataSource = mSaleCoupon;
            mInventory = new EntityList<Inventory>(); mInventoryBS.DataSource = mInventory;
            mInvStoreQty = new EntityList<InvStoreQuantity>(); mInvStoreQtyBS.DataSource = mInvStoreQty;
            mBarcode = new EntityList<Barcodes>(); mBarcodeBS.DataSource = mBarcode;
            mDiscountLvl = new EntityList<DiscountLevel>(); mDiscountLvlBS.DataSource = mDiscountLvl;
            mCustDiscLvl = new EntityList<CustomerDiscLvls>(); mCustDiscLvlBS.DataSource = mCustDiscLvl;
            mCustomer = new EntityList<Customer>(); mCustomerBS.DataSource = mCustomer;
            mItemSnList = new EntityList<InvSN>(); mItemSNListBS.DataSource = mItemSnList;
            mReceiptPackItem = new EntityList<ReceiptPackItem>(); mReceiptPackItemBS.DataSource = mReceiptPackItem;
            mPackageItem = new EntityList<PackagesItem>(); mPackageItemBS.DataSource = mPackageItem;
            mPackageItemAll = new EntityList<PackagesItem>(); mPackageItemAllBS.DataSource = mPackageItemAll;
            mPackageItemAll2 = new EntityList<PackagesItem>();
            mItemSnListTemp = new EntityList<InvSN>();
            mItemSNRemove = new EntityList<InvSN>();
            mItemSNOld = new EntityList<InvSN>();
            mItemSNReturn = new EntityList<InvSN>();
            mCompanyAddress = new EntityList<CompanyLocation>();
            mReturnTender = new EntityList<ReceiptTender>();
            mReturnCharge = new EntityList<ReceiptCharge>();
            mReceiptCharge = new EntityList<ReceiptCharge>();
            mEligableCoupons = new EntityList<SaleCouponHeader>();
            mCashDrawerAudit = new EntityList<CashDrawerAudit>();
            mInvQtyAudit = new EntityList<InvQtyAudit>();
            mAccountAudit = new EntityList<AccountAudit>();
            changedEntities = new EntityList<Entity>();
            mTemp = new EntityList<ReceiptStaff>();
            mcReceiptGiftCard = new System.Collections.Generic.List<cReceiptGiftCard>();
        }

        /// <summary>
        /// The company and this workstation, as the login left them.
        /// </summary>
        private void LoadCompanyInfo()
        {
            mCompany = cCompanyInfo.getSingle(cCompanyInfo.CompanyCode);
            mWkst = cCompanyInfo.CurrentWkst();
            if (!cModelHelper.isNullEntity(mCompany)) mCompanyList.ReplaceRange(new[] { mCompany });
            if (!cModelHelper.isNullEntity(mWkst)) mWkstList.ReplaceRange(new[] { mWkst });
            textWkstName.Text = cCompanyInfo.CurrentWkstName(mPersMgr);
        }

        /// <summary>
        /// The lists the screen picks from: employees of the company, return types, categories,
        /// and the store's tax group with its rates.
        /// </summary>
        private void LoadDataInit()
        {
            bTaxGroup = cSalesScreenHelper.LoadLists(mPersMgr, mEmployee, mReturnTypes, mCategory) ?? bTaxGroup;
        }

        /// <summary>
        /// The rates of the receipt's tax group, read again for each new or loaded receipt.
        /// </summary>
        private void LoadDataAlt()
        {
            if (!cTaxGroup.isNullEntity(bTaxGroup))
            {
                mTaxGroupItems.ReplaceRange(cTaxGroupItems.getList(mPersMgr, bTaxGroup, QueryStrategy.Normal));
                mTotalTaxRate = cTaxGroup.TaxRate_Full(mPersMgr, bTaxGroup.TaxGroupId);
                mFoodTaxRate = cConvert.ToDecimal(bTaxGroup.FoodTaxRate);
                mRestockFeeRate = cConvert.ToDecimal(bTaxGroup.RestockingFee);
            }
        }

        private void LoadNewReceipt()
        {
            CreateNewReceipt();
        }

        /// <summary>
        /// A new sale receipt for this workstation, numbered after the last one, with the session
        /// employee as its staff; the screen's controls (off while a sale is tendered) come back on.
        /// </summary>
        private void CreateNewReceipt()
        {
            mStart3 = DateTime.Now;
            userTaxOverride = false;
            ApplyTax = true;
            mCalcRestockFee = true;
            ReceiptHeader aHeader = cSalesScreenHelper.NewReceipt(mPersMgr);
            mNewReceiptNum = aHeader.ReceiptNum;
            mStartNew = false;
            mCustomerTB.Text = "";
            ShowReceipt(aHeader);
            EnableControls();
            TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform, "Create Receipt Time: " + cConvert.ToTimeDuration(mStart3, DateTime.Now));
        }

        /// <summary>
        /// After a sales order is made from the screen: the lines of the old receipt are let go
        /// and a fresh receipt is started.
        /// </summary>
        private void CreateNewReceiptAlt()
        {
            mReceiptDetail.Clear();
            CreateNewReceipt();
        }

        /// <summary>
        /// The receipt TerminalSettings names (carried over from the other screen or recalled);
        /// a new receipt when it cannot be found.
        /// </summary>
        private void LoadExistingReceipt()
        {
            ReceiptHeader aHeader = cSalesScreenHelper.CurrentReceipt(mPersMgr);
            if (cReceiptHeader.isNullEntity(aHeader))
            {
                CreateNewReceipt();
                return;
            }
            if (aHeader.ReceiptStaffs.Count == 0)
                ReceiptStaff.Create(mPersMgr, aHeader.LocationId, aHeader.ReceiptNum, SessionViewModel.Active.Employee.EmployeeId, SessionViewModel.Active.CompanyCode);
            mCustomerTB.Text = aHeader.CustomerCode.HasValue ? aHeader.Customer.FirstName + " " + aHeader.Customer.LastName : "";
            ShowReceipt(aHeader);
        }

        /// <summary>
        /// Puts pHeader on the screen: its lines in the grid, its staff, number, tax rates and
        /// totals; it becomes the receipt in progress.
        /// </summary>
        private void ShowReceipt(ReceiptHeader pHeader)
        {
            bHeader = pHeader;
            CurrentReceiptNum = pHeader.ReceiptNum;
            cSalesScreenHelper.SetCurrentReceipt(pHeader);
            mReceiptHeader.ReplaceRange(new[] { pHeader });
            mReceiptHeaderBS.Position = 0;
            mReceiptDetail.ReplaceRange(pHeader.ReceiptDetails);
            mReceiptStaff.ReplaceRange(pHeader.ReceiptStaffs);
            bStaff = mReceiptStaff.FirstOrDefault();
            mReceiptNumTextBox.Text = pHeader.ReceiptNumFull;
            if (!userTaxOverride) bTaxGroup = cSalesScreenHelper.StoreTaxGroup(pHeader, bTaxGroup);
            LoadDataAlt();
            LoadCustDiscLvl();
            SetCustomerInfo();
            ComputeTotal_Check();
            CheckHoldRecallStatus();
            FocusGridNewRow();
        }

        /// <summary>
        /// The estimate TerminalSettings names is turned into a new sale: each estimate line
        /// whose item is on file comes over with its quantity and price, and the estimate's
        /// customer with it.
        /// </summary>
        private void ConvertFromEstimate()
        {
            CreateNewReceipt();
            EstimateHeader aEstimate = cEstimateHeader.getById(TerminalSettings.Default.EstimateToReceiptId, QueryStrategy.Normal).FirstOrDefault();
            if (cModelHelper.isNullEntity(aEstimate)) return;
            bHeader.CustomerCode = aEstimate.CustomerCode;
            aEstimate.IsConverted = true;
            mEstHeader_TE.Text = aEstimate.EstimateNum_Full;
            foreach (EstimateDetail aLine in aEstimate.EstimateDetails)
            {
                Inventory aItem = cInventory.getSingle(aLine.ItemNum);
                if (cInventory.isNullEntity(aItem)) continue;
                mReceiptDetail.Add(cSalesScreenHelper.CreateSaleDetail(mPersMgr, bHeader, aItem, null, cConvert.ToDecimal(aLine.Price), cConvert.ToDecimal(aLine.Quantity)));
            }
            if (bHeader.CustomerCode.HasValue) mCustomerTB.Text = bHeader.Customer.FirstName + " " + bHeader.Customer.LastName;
            SetCustomerInfo();
            ComputeTotal_Check();
        }

        #endregion

        #region Items

        private void mLookupTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            string aText = mLookupTB.Text.Trim();
            mLookupTB.Text = "";
            if (aText.Length == 0) return;
            AutoLogoffPauseReset();
            LookupItem(aText);
            AutoLogoffStart();
        }

        /// <summary>
        /// A scanned code or sku adds its item at once; other typed text opens the item list on
        /// the matching descriptions.
        /// </summary>
        private void LookupItem(string pText)
        {
            mSearchText = pText;
            mFoundItem = cBarcode.FindInventoryItem(mPersMgr, pText);
            if (!cInventory.isNullEntity(mFoundItem))
            {
                AddNewReceiptItem2(1);
                return;
            }
            mSearchDescription = pText;
            mOrderItems = xInvListSimple.ShowForm(pText, "");
            if (mOrderItems != null && mOrderItems.Count > 0) AddMultiItems();
            else xMessageBox.Show("Item not found");
        }

        /// <summary>
        /// Adds mFoundItem at pQty: onto its existing line when lines are consolidated (never a
        /// flash item), else as a new line at the price for this receipt and customer.
        /// </summary>
        private void AddNewReceiptItem2(decimal pQty)
        {
            if (cSalesScreenHelper.AddItem(mPersMgr, bHeader, mReceiptDetail, mFoundItem, pQty, ConsolidateReceiptItems, userPriceLevelUse, userPriceLevel) == null) return;
            currentlyAddingItem = true;
            mSearchText = "";
            ComputeTotal_Check();
            CheckHoldRecallStatus();
            FocusGridNewRow();
        }

        /// <summary>
        /// Adds the items chosen in the item list, each at the quantity entered there.
        /// </summary>
        private void AddMultiItems()
        {
            foreach (Inventory aItem in mOrderItems)
            {
                mFoundItem = aItem;
                mOrderQty = aItem.OrdQty > 0 ? aItem.OrdQty : 1;
                aItem.OrdQty = 0;
                AddNewReceiptItem2(mOrderQty);
            }
            mOrderItems.Clear();
            CheckCustomerDiscountAll(bHeader);
        }

        /// <summary>
        /// Takes the focused line off the receipt. A line not yet saved leaves the manager; a
        /// saved one stays on record as a void.
        /// </summary>
        private void RemoveItem()
        {
            ReceiptDetail aLine = mReceiptItemsGV.GetFocusedRow() as ReceiptDetail ?? mReceiptDetailBS.Current as ReceiptDetail;
            if (aLine == null) return;
            cSalesScreenHelper.RemoveLine(mReceiptDetail, aLine);
            CheckCustomerDiscountAll(bHeader);
            ComputeTotal_Check();
            CheckHoldRecallStatus();
        }

        /// <summary>
        /// Quantity, price and discount edits in the grid recompute the line and the receipt; a
        /// price below the item's minimum is refused.
        /// </summary>
        private void mReceiptItemsGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ReceiptDetail aLine = mReceiptItemsGV.GetRow(e.RowHandle) as ReceiptDetail;
            if (aLine == null || !(e.Column == colQuantity || e.Column == colPrice || e.Column == colDiscPerc)) return;
            cSalesScreenHelper.ApplyLineEdit(aLine, e.Column.FieldName);
            ComputeTotal_Check();
        }

        /// <summary>
        /// Only quantity, price, discount, sales person and return type are edited in place;
        /// gift card lines stay as sold.
        /// </summary>
        private void mReceiptItemsGV_ShowingEditor(object sender, CancelEventArgs e)
        {
            ReceiptDetail aLine = mReceiptItemsGV.GetFocusedRow() as ReceiptDetail;
            GridColumn aColumn = mReceiptItemsGV.FocusedColumn;
            e.Cancel = aLine == null || cReceiptDetail.isGiftCard(aLine)
                || !(aColumn == colQuantity || aColumn == colPrice || aColumn == colDiscPerc || aColumn == colEmployeeId || aColumn == colReturnTypeColumn);
        }

        private void mReceiptItemsGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) { mRemoveItemButton_Click(sender, e); e.Handled = true; }
        }

        private void IsItemListVisible()
        {
            mItemListButton.Visible = true;
            mItemListButton.Enabled = !panelWait.Visible;
        }

        private void FocusGridNewRow()
        {
            mReceiptItemsGV.FocusedRowHandle = GridControl.NewItemRowHandle;
            mLookupTB.Focus();
        }

        #endregion

        #region Receipt

        /// <summary>
        /// Cancels the receipt in progress (asking first when it has lines); false when the clerk
        /// declines or the receipt cannot be cancelled.
        /// </summary>
        private bool CancelReceipt()
        {
            if (!cSalesScreenHelper.ConfirmCancel(mPersMgr, bHeader, mReceiptDetail.Count)) return false;
            mReceiptDetail.Clear();
            return true;
        }

        private void SaveAllChanges()
        {
            cSalesScreenHelper.SaveAll(mPersMgr, SaveAttemptsLeft);
        }

        /// <summary>
        /// Prints the finished receipt when printing is automatic, else asks the clerk.
        /// </summary>
        private void PrintReceiptQuery()
        {
            if (PrintingSettings.Default.AutoPrintReceipt)
            {
                cPrintReceipt.PrintReceipt(mPersMgr, bHeader, true);
                return;
            }
            cPrintReceiptResult aChoice = xPrintReceiptDialog.ShowForm();
            if (aChoice.PrintReceipt) cPrintReceipt.PrintReceipt(mPersMgr, bHeader, false);
        }

        private void bgwPrintReceipt_DoWork(object sender, DoWorkEventArgs e)
        {
            cPrintReceipt.PrintReceipt(mPersMgr, (ReceiptHeader)e.Argument, true);
        }

        private void bgwPrintReceipt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) cDebug.log_SalesScreenV2("Receipt print failed: " + e.Error.Message);
        }

        /// <summary>
        /// Each staff member's commission and spiff on the receipt: shared evenly when several
        /// staff are on it, else the first earns the whole.
        /// </summary>
        private void ComputeCommissions()
        {
            mTemp.ReplaceRange(bHeader.ReceiptStaffs);
            if (mTemp.Count > 1) CommissionSplitAllAlt(mTemp.Count);
            else if (mTemp.Count == 1)
            {
                CommissionsForSingleStaffAlt();
                mTemp[0].EmpSpiffAmt = mReceiptDetail.Sum(d => d.EmpSpiffAmt * cConvert.ToDecimal(d.Quantity));
            }
        }

        private void UpdateWkstNextReceiptNum()
        {
            cSalesScreenHelper.UpdateWkstNextReceiptNum(bHeader);
        }

        private void UpdateTotalFields()
        {
            cSalesScreenHelper.ShowTotals(bHeader, mSubTotalTextBox, mTaxTextBox, mTotalTextBox);
            if (!cModelHelper.isNullEntity(bStaff)) mEmployeeLookUpEdit.EditValue = bStaff.EmployeeId;
        }

        private void mEmployeeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            long? aEmployee = mEmployeeLookUpEdit.EditValue as long?;
            if (aEmployee == null || cModelHelper.isNullEntity(bStaff) || bStaff.EmployeeId == aEmployee) return;
            bStaff.EmployeeId = aEmployee;
            currentSalesAssociate = aEmployee;
        }

        #endregion

        #region Customer

        /// <summary>
        /// The customer's name and details under the customer box.
        /// </summary>
        private void SetCustomerInfo()
        {
            string aInfo = cSalesScreenHelper.CustomerInfo(bHeader);
            labelCustomerInfo.Text = aInfo ?? "";
            if (aInfo == null) mCustomerTB.Text = "";
            mCustomer.ReplaceRange(aInfo == null ? new Customer[0] : new[] { bHeader.Customer });
        }

        /// <summary>
        /// The discount levels linked to the receipt's customer.
        /// </summary>
        private void LoadCustDiscLvl()
        {
            mCustDiscLvl.Clear();
            if (cReceiptHeader.isNullEntity(bHeader) || !bHeader.CustomerCode.HasValue) return;
            var aQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(CustomerDiscLvls));
            aQuery.AddClause(CustomerDiscLvlsDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bHeader.CustomerCode);
            mCustDiscLvl.ReplaceRange(mPersMgr.GetEntities<CustomerDiscLvls>(aQuery, QueryStrategy.Normal));
        }

        /// <summary>
        /// Lines priced from the item follow the customer's price level (or the store price when
        /// the customer is taken off); totals are recomputed.
        /// </summary>
        private void CheckCustomerDiscountAll(ReceiptHeader pHeader)
        {
            if (cReceiptHeader.isNullEntity(pHeader)) return;
            cSalesScreenHelper.RepriceForCustomer(pHeader, userPriceLevelUse, userPriceLevel);
            ComputeTotal_Check();
        }

        private void mCustomerTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            mCustomerButton_Click(sender, e);
        }

        private void mCustomerTB_DoubleClick(object sender, EventArgs e)
        {
            mCustomerButton_Click(sender, e);
        }

        #endregion

        #region Hold and recall

        /// <summary>
        /// F8 holds the receipt in progress when it has lines, else recalls a held one.
        /// </summary>
        private void HoldRecallSaleSwitch()
        {
            if (mReceiptDetail.Count > 0) HoldCurrentReceipt();
            else RecallHeldReceipt();
            CheckHoldRecallStatus();
            EnableControls();
        }

        private void HoldCurrentReceipt()
        {
            ComputeTotal_Check();
            if (cSalesScreenHelper.Hold(mPersMgr, bHeader)) CreateNewReceipt();
        }

        private void RecallHeldReceipt()
        {
            if (cSalesScreenHelper.Recall(mPersMgr, bHeader) != null || !cSalesScreenHelper.IsOpen(bHeader)) LoadExistingReceipt();
        }

        /// <summary>
        /// The hold/recall button says what F8 will do now; Create Return (F2) follows whether
        /// the receipt is a blank sale.
        /// </summary>
        private void CheckHoldRecallStatus()
        {
            mHoldRecallSaleButton.Text = cSalesScreenHelper.HoldRecallCaption(mReceiptDetail == null ? 0 : mReceiptDetail.Count);
            CheckHoldRecallEnable();
            CheckReturnButtonEnabled();
        }

        private void CheckHoldRecallEnable()
        {
            mHoldRecallSaleButton.Enabled = !cReceiptHeader.isNullEntity(bHeader) && cSalesScreenHelper.HoldRefusal(bHeader) == null;
        }

        #endregion

        #region Buttons and keys

        /// <summary>
        /// Switching layouts is offered only when a speed menu is assigned to the workstation.
        /// </summary>
        private void CheckSwitchButton()
        {
            mSpeedMenuSwitchButton.Enabled = true;
            mSpeedMenuSwitchButton.Text = SalesSettings.Default.SpeedMenuAssigned ? "Options / Speed Menu (F11)" : "Options (F11)";
        }

        private void CheckGiftCards()
        {
            mGiftCardManageButton.Enabled = cCompanyInfo.EmableGiftCardMaintenance;
        }

        /// <summary>
        /// Returns are started from a blank sale only (CheckBlankReceipt is true when the receipt
        /// has lines).
        /// </summary>
        private void CheckReturnButtonEnabled()
        {
            mSalesOrderButton.Enabled = cReceiptHeader.isType_Sale(bHeader) && !CheckBlankReceipt();
        }

        /// <summary>
        /// Opens the cash drawer; a no-sale opening is recorded and needs the drawer right.
        /// </summary>
        private void OpenCashDrawer(bool pNoSale)
        {
            cCashDrawer.OpenDrawer(mPersMgr, pNoSale);
        }

        private void ShowWaitPanel()
        {
            startWaitPanelShow = DateTime.Now;
            panelWait.Visible = true;
            panelWait.BringToFront();
            panelWait.Refresh();
        }

        /// <summary>
        /// Totals held back while the wait panel showed are computed once it goes.
        /// </summary>
        private void panelWait_VisibleChanged(object sender, EventArgs e)
        {
            if (!panelWait.Visible && bHeader != null) ComputeTotal_Check();
        }

        private void scExitSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCloseButton.Enabled) mCloseButton_Click(sender, e); }
        private void scCreateSalesOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mSalesOrderButton.Enabled) mSOButton_Click(sender, e); }
        private void scItemList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mItemListButton.Enabled) mItemListButton_Click(sender, e); }
        private void scCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCustomerButton.Enabled) mCustomerButton_Click(sender, e); }
        private void scCancelReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCancelReceiptButton.Enabled) mCancelReceiptButton_Click(sender, e); }
        private void scRemoveItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mRemoveItemButton.Enabled) mRemoveItemButton_Click(sender, e); }
        private void scApplyCoupon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mCouponButton.Enabled) mCouponButton_Click(sender, e); }
        private void scHoldRecallSale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mHoldRecallSaleButton.Enabled) mHoldRecallSaleButton_Click(sender, e); }
        private void scTenders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mTenderButton.Enabled) mTenderButton_Click(sender, e); }
        private void scOpenDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (simpleButton1.Enabled) simpleButton1_Click(sender, e); }
        private void scOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { if (mSpeedMenuSwitchButton.Enabled) mSpeedMenuSwitchButton_Click(sender, e); }

        /// <summary>
        /// Typing anywhere on the screen goes to the item lookup box.
        /// </summary>
        private void xSalesScreen_KeyPress(object sender, KeyPressEventArgs e)
        {
            AutoLogoffReset();
            cSalesScreenHelper.ForwardKey(mLookupTB, sender, e, mLookupTB_KeyPress);
        }

        /// <summary>
        /// Closing (other than to switch layout) cancels an open sale first; the grid layout is saved.
        /// </summary>
        private void xSalesScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            mTimer.Stop();
            if (eResult != cSalesScreenResult.SwitchLayout && cSalesScreenHelper.IsOpen(bHeader) && cReceiptHeader.isType_Sale(bHeader) && !CancelReceipt())
            {
                e.Cancel = true;
                mTimer.Start();
                return;
            }
            SaveCurrentLayout();
            salesScreenOpen = false;
            cSalesScreenIdle.Closed(mPersMgr);
        }

        #endregion

        #region Timer and auto-logoff

        /// <summary>
        /// Each tick: a saved sale finished, the clock, the wait panel let go, another form's
        /// activity, a request to close from elsewhere, and the idle count that logs off a blank
        /// receipt (CheckBlankReceipt is true when the receipt has lines).
        /// </summary>
        private void mTimer_Tick(object sender, EventArgs e)
        {
            FinishSavedReceipt();
            cSalesScreenIdle.Tick(mTimer, mTimeLabel, panelWait, ref closeSalesScreenWait, lockSalesScreenWait, ref autoLogoffTimer, () => !CheckBlankReceipt(), CloseForm);
            autoLogoffTestLabel.Text = autoLogoffTimer.ToString();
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
            autoLogoffTimer = -1;
        }

        private void AutoLogoffPauseReset()
        {
            AutoLogoffPause();
            TerminalSettings.Default.autoLogoffOtherFormReset = false;
        }

        #endregion

        #region Before tender

        private void AddDebugLineType1(string pMessage)
        {
            cDebug.log_SalesScreenV2(pMessage + ". Receipt " + (cReceiptHeader.isNullEntity(bHeader) ? "" : bHeader.ReceiptNumFull) + ", lines " + mReceiptDetail.Count);
        }

        private void RemoveDuplicateReceiptStaff()
        {
            foreach (ReceiptStaff aStaff in cSalesScreenHelper.RemoveDuplicateStaff(bHeader)) mReceiptStaff.Remove(aStaff);
            bStaff = mReceiptStaff.FirstOrDefault();
        }

        private void FixNegativeIdsAll(string pSource)
        {
            cPersMgr.FixNegativeIds(mPersMgr, bHeader, pSource);
        }

        /// <summary>
        /// Serial numbers whose line is no longer on the receipt are let go.
        /// </summary>
        private void CheckBadSnLinks()
        {
            if (mReceiptDetailSnPair == null) return;
            foreach (cReceiptDetailSnPair aPair in mReceiptDetailSnPair.Where(p => !mReceiptDetail.Contains(p.ReceiptDetail)).ToList())
            {
                if (aPair.isReturn) aPair.InvSn.ReceiptDetailIdReturn = null;
                else aPair.InvSn.ReceiptDetailId = null;
                mReceiptDetailSnPair.Remove(aPair);
            }
        }

        private long CheckPackageItems()
        {
            return cSalesScreenHelper.PackagesOnHand(mPersMgr, mFoundItem);
        }

        #endregion
    }
}
