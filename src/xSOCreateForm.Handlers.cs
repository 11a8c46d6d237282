/*
 * Runs the sales-order creation form: SetupFields fills the header controls and loads the
 * customer's addresses, and most edits (grid cells, ship-to choice, global discount, coupon) end
 * in ComputeTotal, which recomputes the header totals through cSOFormHelper and copies them into
 * the read-only total boxes. All handlers share the header entity bHeader and the line list
 * mSODetail. Saving copies the controls into bHeader, offers a deposit, reserves stock, saves,
 * journals and prints, then closes. Closing while bHeader is still a new, unsaved row rolls back
 * to the load checkpoint, and bHeader becomes null.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.CommentForms;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.ServiceOrder;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    public partial class xSOCreateForm
    {
        #region Fields and totals
        /// <summary>
        /// Expects bHeader to be set already, since SONum and CustomerCode are read without a null
        /// check. The order date, store and workstation are fixed display values. The due date
        /// starts at today but stays editable. The customer is applied before LoadCustomerAddresses
        /// so that the address lookups belong to it. ComputeTotal runs last, once every field is in
        /// place.
        /// </summary>
        private void SetupFields()
        {
            mSONumTextEdit.Text = cConvert.ToString(bHeader.SONum);
            mSONumTextEdit.Enabled = false;
            mOrderDateDateEdit.EditValue = DateTime.Today;
            mOrderDateDateEdit.Enabled = false;
            mOrderDueDateDateEdit.EditValue = DateTime.Today;
            mInvGroupNameTextEdit.Text = cCompanyInfo.CurrentStoreName(XtraMainForm2.mPersMgr);
            mInvGroupNameTextEdit.Enabled = false;
            mWorkstationTextEdit.Text = cCompanyInfo.CurrentWkstName(XtraMainForm2.mPersMgr);
            mWorkstationTextEdit.Enabled = false;
            // Defaults to the session's employee; SaveSalesOrder falls back to the same id if the
            // lookup is later cleared.
            mEmployeeLookupEdit.EditValue = SessionViewModel.Active.Employee.EmployeeId;
            checkDropShip.Checked = TerminalSettings.Default.AlwaysDropShipSo;
            buttonOptions.Text = optionButtonText;
            // A customer handed over by the sales screen starts the order.
            if (aCustSet && aCustId != 0)
            {
                // CustomerCode is set before bHeader.Customer is read, so the billing terms come
                // from the handed-over customer.
                bHeader.CustomerCode = aCustId;
                textCustTerms.Text = bHeader.Customer.BillingTerms;
            }
            LoadCustomerAddresses();
            UpdateCustomerFields();
            ComputeTotal();
        }

        /// <summary>
        /// Returns at once when bHeader is null, as it is after CancelSalesOrder. LoadTaxes runs
        /// first so that mTotalTaxRate and isTaxInclusive match the current tax group before the
        /// helper writes SubTotal, Tax and Total into bHeader.
        /// </summary>
        private void ComputeTotal()
        {
            if (bHeader == null) return;
            LoadTaxes();
            cSOFormHelper.ComputeTotals(bHeader, mSODetail, mTotalTaxRate, isTaxInclusive);
            // Adds each line's markdown to the order-level discount. For example, a line with
            // OrigPrice 10, Price 8 and Quantity 3 gives 6; with ReceiptDiscAmt 5 the box shows
            // 11.00.
            decimal aDisc = mSODetail.Sum(d => (cConvert.ToDecimal(d.OrigPrice) - cConvert.ToDecimal(d.Price)) * cConvert.ToDecimal(d.Quantity))
                + cConvert.ToDecimal(bHeader.ReceiptDiscAmt);
            mDiscounts_TE.Text = cConvert.ToString(aDisc, 2);
            textTotalQty.Text = cConvert.ToString(mSODetail.Sum(d => cConvert.ToInt64(d.Quantity)));
            mSubTotalTextEdit.Text = cConvert.ToString(cConvert.ToDecimal(bHeader.SubTotal), 2);
            mTaxTextEdit.Text = cConvert.ToString(cConvert.ToDecimal(bHeader.Tax), 2);
            mTotalTextEdit.Text = cConvert.ToString(cConvert.ToDecimal(bHeader.Total), 2);
        }

        /// <summary>
        /// An order is saved only with a customer and at least one line.
        /// </summary>
        private void CheckAllowSave()
        {
            // Remove stays enabled whenever lines exist, even with no customer, while Save also
            // needs a header that has a customer code.
            bool aHasLines = mSODetail != null && mSODetail.Count > 0;
            mSaveButton.Enabled = aHasLines && bHeader != null && bHeader.CustomerCode != null;
            mRemoveItemButton.Enabled = aHasLines;
        }

        /// <summary>
        /// Shows the estimate number only for orders made from an estimate.
        /// </summary>
        private void CheckEstimateHeader()
        {
            bool aFromEstimate = bHeader != null && bHeader.EstimateHeaderId != null;
            mEstHeader_Label.Visible = aFromEstimate;
            mEstHeader_TE.Visible = aFromEstimate;
            if (aFromEstimate)
            {
                // QueryStrategy.CacheOnly reads only what the persistence manager already holds;
                // an estimate that isn't cached leaves the box empty instead of querying.
                EstimateHeader aEstimate = cEstimateHeader.getById(cConvert.ToInt64(bHeader.EstimateHeaderId), QueryStrategy.CacheOnly).FirstOrDefault();
                mEstHeader_TE.Text = aEstimate == null ? "" : aEstimate.EstimateNum_Full;
                mEstHeader_TE.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// The item's price for this order's customer (price level, store price, item price).
        /// </summary>
        private decimal CheckItemPriceAlt()
        {
            // mFoundItem must already hold the item being priced. When there is no customer code,
            // null is passed as the customer.
            return cSOFormHelper.ItemPrice(bHeader.CustomerCode == null ? null : bHeader.Customer, mFoundItem);
        }

        /// <summary>
        /// The lists are created once and then reused. ReplaceRange swaps in the currently active
        /// coupons on each call, so repeated calls don't pile up duplicates. mEligableCoupons is
        /// only created here, not filled.
        /// </summary>
        private void LoadSaleCoupons()
        {
            if (mSaleCoupon == null) mSaleCoupon = new EntityList<SaleCouponHeader>();
            if (mEligableCoupons == null) mEligableCoupons = new EntityList<SaleCouponHeader>();
            mSaleCoupon.ReplaceRange(cSaleCouponHeader.LoadActive());
        }
        #endregion

        #region Customer
        /// <summary>
        /// Must run before UpdateCustomerFields, because UpdateBillToLabel searches mCustAddress.
        /// The ship-to choice is cleared because the old address may belong to another customer.
        /// Bill-to defaults to the first address, or to null when the list is empty.
        /// </summary>
        private void LoadCustomerAddresses()
        {
            mCustAddress = cSOFormHelper.GetCustomerAddresses(XtraMainForm2.mPersMgr, bHeader.CustomerCode);
            mCustAddressBS.DataSource = mCustAddress;
            mShipToAddress_LUE.EditValue = null;
            lookupBillTo.EditValue = mCustAddress.Count > 0 ? mCustAddress[0].AddressId : null;
        }

        private void UpdateCustomerFields()
        {
            // IsNullEntity catches a code that points at no customer record; in that case name and
            // notes are blanked and ship-to-customer is disabled.
            bool aHasCustomer = bHeader.CustomerCode != null && !bHeader.Customer.IsNullEntity;
            mCustomerName_TE.Text = aHasCustomer ? bHeader.Customer.Last_FirstName : "";
            mCustomerName_TE.Enabled = false;
            textCustNotes.Text = aHasCustomer ? bHeader.Customer.Notes : "";
            labelCustomerAddress.Text = cSOHeader.GetCustomerInfo(bHeader);
            mShipToCustomer_CE.Enabled = aHasCustomer;
            UpdateBillToLabel();
        }

        private void UpdateBillToLabel()
        {
            // The lookup value is converted to a nullable Int64 before matching; with no selection
            // no address matches and the label is cleared.
            cCustomerAddressItem aBillTo = mCustAddress.Find(a => a.AddressId == cConvert.ToInt64Var(lookupBillTo.EditValue));
            labelBillTo.Text = aBillTo == null ? "" : aBillTo.DisplayLabel;
        }

        private void lookupBillTo_EditValueChanged(object sender, EventArgs e)
        {
            UpdateBillToLabel();
        }

        private void mShipToCustomer_CE_CheckedChanged(object sender, EventArgs e)
        {
            // The ship-to lookup is usable only while shipping to the customer. Totals are
            // recomputed for the same reason as when the address itself changes.
            mShipToAddress_LUE.Enabled = mShipToCustomer_CE.Checked;
            ComputeTotal();
        }

        private void mShipToAddress_LUE_EditValueChanged(object sender, EventArgs e)
        {
            // The ship-to address decides the tax group, so the totals are worked out again.
            ComputeTotal();
        }
        #endregion

        #region Grid
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only columns the helper marks as editable open an editor; with no focused column the
            // edit is cancelled.
            e.Cancel = gridView1.FocusedColumn == null || !cSOFormHelper.IsEditableLineField(gridView1.FocusedColumn.FieldName);
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The helper returns null for an acceptable value; any other string rejects the edit
            // and is shown as the error.
            e.ErrorText = cSOFormHelper.LineValueError(gridView1.FocusedColumn.FieldName, e.Value);
            e.Valid = e.ErrorText == null;
        }

        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            isNewRow_Detail = false;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SODetail aDetail = gridView1.GetRow(e.RowHandle) as SODetail;
            // Rows that aren't SODetail are left alone and no recalculation happens.
            if (aDetail == null) return;
            // Line discounts apply only while the form takes them per line.
            if (e.Column.FieldName != "DiscAmt" || isLineDisc) cSOFormHelper.LineChanged(aDetail, e.Column.FieldName);
            ComputeTotal();
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Checks the whole row when the user leaves it, using the same rule that null means
            // valid.
            e.ErrorText = cSOFormHelper.LineError(e.Row as SODetail);
            e.Valid = e.ErrorText == null;
        }

        private void gridView1_GotFocus(object sender, EventArgs e)
        {
            searchBarcode = "";
        }

        /// <summary>
        /// The global discount is a percentage of the subtotal taken off the order.
        /// </summary>
        private void ApplyGlobalDiscount()
        {
            // A value outside 0–100 resets the spinner to 0 and returns without changing any
            // discount. The first ComputeTotal refreshes SubTotal so that the percentage applies
            // to the current lines. For example, SubTotal 250.00 at 10 gives SoDiscAmt 25.00. That
            // amount also replaces ReceiptDiscAmt, including one set by a coupon, and the second
            // ComputeTotal applies it.
            decimal aPerc = cConvert.ToDecimal(spinGlobalDisc.EditValue);
            if (aPerc < 0 || aPerc > 100) { spinGlobalDisc.EditValue = 0; return; }
            ComputeTotal();
            bHeader.SoDiscAmt = Math.Round(cConvert.ToDecimal(bHeader.SubTotal) * aPerc / 100, 2);
            bHeader.ReceiptDiscAmt = bHeader.SoDiscAmt;
            ComputeTotal();
        }

        private void spinGlobalDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) ApplyGlobalDiscount();
        }

        private void spinGlobalDisc_Leave(object sender, EventArgs e)
        {
            ApplyGlobalDiscount();
        }
        #endregion

        #region Options, shortcuts, layout
        private void buttonOptions_Click(object sender, EventArgs e)
        {
            // Choices other than these three fall through and do nothing.
            switch (xServiceOptions.ShowForm_SO(false))
            {
                case ServiceOptions.ApplyCoupon:
                    SelectCoupon();
                    break;
                case ServiceOptions.ViewComments:
                    xDocComments.ShowForm(bHeader);
                    break;
                case ServiceOptions.PickTicket:
                    FrontEnd.Reports.xrPickTicket.PrintReport_ItemLoc(XtraMainForm2.mPersMgr, bHeader, mSODetail);
                    break;
            }
        }

        /// <summary>
        /// A chosen whole-order coupon (after its code, when it needs one) becomes the order
        /// discount when the order reaches its minimum.
        /// </summary>
        private void SelectCoupon()
        {
            // aCoupon is a form member, so it keeps the last picked coupon even when that coupon
            // is then rejected. Cancelling the code prompt leaves the order unchanged, and the
            // code must match as an exact string.
            aCoupon = xSaleCouponList.ShowFormSales(XtraMainForm2.mPersMgr);
            if (aCoupon == null) return;
            if (aCoupon.UseValidation == true)
            {
                cSaleCouponValidationResult v = xSaleCouponValidationPrompt.ShowForm();
                if (!v.IsContinue) return;
                if (cConvert.ToString(aCoupon.ValidationCode) != v.ValidationCode) { xMessageBox.Show("Invalid Validation Code"); return; }
            }
            ComputeTotal();
            // The check uses the freshly recomputed Total; a total equal to MinAmt is also
            // rejected.
            if (cConvert.ToDecimal(bHeader.Total) <= aCoupon.MinAmt) { xMessageBox.Show("This order does not reach the coupon's minimum."); return; }
            // A percent coupon takes its share of SubTotal: 15 on 80.00 gives 12.00. A fixed
            // coupon uses Amount as it is. Either one replaces ReceiptDiscAmt, including a global
            // discount; SoDiscAmt is left unchanged.
            bHeader.ReceiptDiscAmt = aCoupon.IsPerc ? Math.Round(cConvert.ToDecimal(bHeader.SubTotal) * cConvert.ToDecimal(aCoupon.Amount) / 100, 2) : cConvert.ToDecimal(aCoupon.Amount);
            bHeader.SaleCouponId = aCoupon.Id;
            ComputeTotal();
        }

        private void scCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each shortcut fires its button's handler only when that button is enabled and
            // visible, so shortcuts follow the same state as the buttons, for example the Save
            // rule in CheckAllowSave.
            if (mCustomerButton.Enabled && mCustomerButton.Visible) mCustomerButton_Click(sender, e);
        }

        private void scItemList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mItemListButton.Enabled && mItemListButton.Visible) mItemListButton_Click(sender, e);
        }

        private void scRemoveItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRemoveItemButton.Enabled && mRemoveItemButton.Visible) mRemoveItemButton_Click(sender, e);
        }

        private void scCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCancelButton.Enabled && mCancelButton.Visible) mCancelButton_Click(sender, e);
        }

        private void scSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSaveButton.Enabled && mSaveButton.Visible) mSaveButton_Click(sender, e);
        }

        private void RestoreSavedLayout()
        {
            // The saved grid layout is skipped when useDefaultLayout is set; it is written back on
            // every close in FormClosing.
            if (!useDefaultLayout) cSOFormHelper.RestoreLayout(gridView1, FormLayoutSettings.Default.SoEdit);
        }

        private void xSOCreateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An order closed without saving is cancelled like the Cancel button does.
            if (bHeader != null && bHeader.RowState == System.Data.DataRowState.Added) CancelSalesOrder();
            FormLayoutSettings.Default.SoEdit = cSOFormHelper.SaveLayout(gridView1);
            FormLayoutSettings.Default.Save();
        }
        #endregion

        #region Save and cancel
        /// <summary>
        /// Copies the form into the header, takes a deposit when the customer pays one, reserves
        /// the stock, saves, journals and prints the order, then closes.
        /// </summary>
        private void SaveSalesOrder()
        {
            // Returns with a message, changing nothing, when the customer or the lines are
            // missing.
            cDebug.log_SOCreateForm("Save Button Pressed");
            if (bHeader.CustomerCode == null) { xMessageBox.Show("Select a customer for this Sales Order."); return; }
            if (mSODetail.Count == 0) { xMessageBox.Show("Add items to this Sales Order."); return; }
            // EndEdit commits a cell still being edited, so its value is counted by the following
            // ComputeTotal.
            mSODetailBS.EndEdit();
            ComputeTotal();

            // The stored order date is the moment of saving, not the date shown at setup.
            // SoNumFull joins location and number: LocationId 3 and SONum 1045 give "3-1045".
            bHeader.OrderDate = DateTime.Now;
            bHeader.OrderDueDate = cConvert.ToDateTimeVar(mOrderDueDateDateEdit.EditValue);
            bHeader.SoNumFull = bHeader.LocationId + "-" + bHeader.SONum;
            bHeader.InvGroupName = mInvGroupNameTextEdit.Text;
            bHeader.Workstation = mWorkstationTextEdit.Text;
            // With the lookup empty, the session employee is used. Username and customer name and
            // phone are copied from the related entities at save time.
            bHeader.EmployeeId = cConvert.ToInt64(mEmployeeLookupEdit.EditValue ?? SessionViewModel.Active.Employee.EmployeeId);
            bHeader.EmployeeUsername = bHeader.Employee.UserName;
            bHeader.CustomerName = bHeader.Customer.Last_FirstName;
            bHeader.CustomerPhone = bHeader.Customer.Phone;
            bHeader.CustTerms = textCustTerms.Text;
            bHeader.CustNotes = textCustNotes.Text;
            bHeader.ShipToCustomer = mShipToCustomer_CE.Checked;
            // The ship-to address is stored only when shipping to the customer; otherwise it is
            // null even if one was picked.
            bHeader.ShipToAddressId = mShipToCustomer_CE.Checked ? cConvert.ToInt64Var(mShipToAddress_LUE.EditValue) : null;
            bHeader.BillToAddressId = cConvert.ToInt64Var(lookupBillTo.EditValue);
            bHeader.TaxGroupId = mTaxGroupId;
            bHeader.DropShip = checkDropShip.Checked;
            // Any non-empty fill-method text counts as a fill request.
            bHeader.RequestFill = comboFillMethod.Text != "";
            bHeader.UseReserved = cCompany.UseReserved();
            bHeader.ModifyDate = DateTime.Now;
            // OrigExtPrice is the extension before discount: OrigPrice 10.00 × Quantity 3 = 30.00.
            foreach (SODetail aDetail in mSODetail) aDetail.OrigExtPrice = cConvert.ToDecimal(aDetail.OrigPrice) * cConvert.ToDecimal(aDetail.Quantity);

            // The deposit is offered after the totals are final, so the amount due is correct.
            // Totals are recomputed after it. Stock is reserved before SaveAllChanges, and
            // journaling and printing follow the save.
            TakeDeposit();
            ComputeTotal();
            cSOHeader.ReserveQty(XtraMainForm2.mPersMgr, bHeader, mSODetail);
            SaveAllChanges();
            cPersistenceHelper.WriteSalesOrderToJournal(XtraMainForm2.mPersMgr, bHeader, mSODetail);
            PrintSalesOrder();
            Close();
        }

        private void TakeDeposit()
        {
            // Amount due is Total minus deposits already taken; for example, 200.00 with 50.00
            // deposited offers 150.00. When nothing is due, nothing is asked.
            decimal aDue = cConvert.ToDecimal(bHeader.Total) - bHeader.TotalDeposits;
            if (aDue <= 0) return;
            if (xMessageBox.Show("Take a deposit on this Sales Order?", "Deposit", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            EntityList<SOPayment> aPayments = xSOMinDepositForm.ShowForm(XtraMainForm2.mPersMgr, bHeader, aDue, bHeader.Customer);
            // A declined prompt or an empty or cancelled payment dialog leaves mSoPayment
            // unchanged; the drawer opens only after payments were added and the setting is on.
            if (aPayments == null || aPayments.Count == 0) return;
            mSoPayment.AddRange(aPayments);
            if (TerminalSettings.Default.CashDrawerOpenSo) cCashDrawer.OpenDrawer(XtraMainForm2.mPersMgr, false);
        }

        private void PrintSalesOrder()
        {
            try
            {
                // Email is offered only when the customer has an email address. Print, preview and
                // email are independent flags, so any combination runs.
                bool aHasEmail = bHeader.CustomerCode != null && !string.IsNullOrEmpty(bHeader.Customer.Email);
                cPrintReceiptResult aChoice = xSoPrintPrompt.ShowForm(aHasEmail);
                cSOPrint aPrint = new cSOPrint();
                if (aChoice.PrintReceipt) aPrint.Print(XtraMainForm2.mPersMgr, bHeader);
                if (aChoice.PreviewReceipt) aPrint.Preview(XtraMainForm2.mPersMgr, bHeader);
                if (aChoice.EmailReceipt) aPrint.Email(XtraMainForm2.mPersMgr, bHeader);
            }
            catch (Exception ex)
            {
                // Print errors are logged and swallowed, so the caller still reaches Close after
                // the order is saved.
                cDebug.log_SOCreateForm(ex, "Error printing SO.");
            }
        }

        /// <summary>
        /// Undoes everything since the checkpoint taken at load, so the new header and its lines
        /// leave the manager.
        /// </summary>
        private void CancelSalesOrder()
        {
            // Lists are emptied and the manager rolled back. bHeader is then nulled, so
            // ComputeTotal and FormClosing skip their work afterwards.
            mSODetail.Clear();
            mSOHeader.Clear();
            cPersistenceHelper.RollbackCheckpoint();
            bHeader = null;
        }

        private void ImportCounts()
        {
            // Each imported row is matched by item number, and unknown items are skipped without
            // notice. mFoundItem is set to each item before AddSoItem; CheckItemPriceAlt also
            // prices from this member.
            foreach (cInvPiData i in xInvPiImport.ShowForm(XtraMainForm2.mPersMgr))
            {
                Inventory aItem = cInventory.GetInventory(i.ItemNum).FirstOrDefault();
                if (aItem == null) continue;
                mFoundItem = aItem;
                AddSoItem(aItem.ItemNum, cConvert.ToInt64(i.QtyScanned));
            }
        }

        private void pmReconnect_Handler(evMainForm e)
        {
            PmReconnect(e);
        }
        #endregion
    }
}
