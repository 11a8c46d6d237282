/*
 * Handles part of the sales order edit form: applying a coupon, voiding an order, keyboard
 * shortcuts, saving and restoring the grid layout, computing totals, printing receipts, pricing an
 * item and a technician mode for adding and removing lines. Changes to the order, such as a
 * coupon, a new bill-to address or an added or removed line, end in ComputeTotal, which refreshes
 * subtotal, tax, deposits and the total fields. Voiding converts the order's deposits into
 * customer store credit and then saves, journals, prints and closes the form, in that order. The
 * methods share the form's bSOHeader, mSODetail and mPersMgr, and ComputeTotal does nothing until
 * isLoaded is true.
 */
namespace FrontEnd
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using AppHelper;
    using System.IO;
    using FrontEnd.Helper_Classes;
    using Model;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using System.Collections.Generic;
    using FrontEnd.Prompts;
    using System.IO.Compression;
    using System.Xml.Serialization;
    using FrontEnd.ServiceOrder;
    using FrontEnd.ViewModels;
    using System.Net.Mail;
    using DevExpress.XtraGrid.Views.Base;
    using System.Data.Common;
    using FrontEnd.Settings;
    using System.IdentityModel.Tokens;
    using System.Xml.Linq;
    using FrontEnd.CommentForms;
    using FrontEnd.Reports;

    public partial class xSOEdit : DevExpress.XtraEditors.XtraForm
    {
        #region SC_SharedCode
        /// <summary>
        /// Lets the user pick a coupon and apply it. Cancelling the list, cancelling the validation
        /// prompt or entering a wrong code returns before the coupon is checked or the total is
        /// recomputed.
        /// </summary>
        private void SelectCoupon()
        {
            aCoupon = xSaleCouponList.ShowFormSales(mPersMgr);
            //If coupon has been canceled
            if (aCoupon == null)
            {
                return;
            }
            if (aCoupon.UseValidation == true)
            {
                cSaleCouponValidationResult v = xSaleCouponValidationPrompt.ShowForm();
                if (v.IsContinue == false) { return; }
                // Both codes are compared as text, so a numeric code of 1234 matches an entry of
                // "1234".
                if (aCoupon.ValidationCode.ToString() != v.ValidationCode.ToString())
                {
                    xMessageBox.Show("Invalid Validation Code");
                    return;
                }
            }
            // The coupon is checked against the order first, and the total is recomputed only
            // after that check has run.
            CheckSaleCouponSingleV2(aCoupon);
            ComputeTotal();
        }
        #endregion

        /// <summary>
        /// Marks the current order voided and, if it has a customer, moves its deposits into that
        /// customer's store credit. Example: deposits 50.00 and existing credit 20.00 give Change
        /// -50.00, Payment_Amt 50.00 and New_Credit 70.00. A payment of -50.00 is then added to the
        /// order, and the customer's StoreCredit becomes 70.00.
        /// </summary>
        private void VoidSalesOrder()
        {
            try
            {
                if (bSOHeader != null)
                {
                    decimal mPendingCreditAmt = new decimal(0);
                    mPendingCreditAmt = bSOHeader.TotalDeposits;


                    // An order with no customer has no account to credit, so it skips this block
                    // and is only marked voided.
                    if (bSOHeader.CustomerCode.HasValue)
                    {
                        try
                        {
                            Customer c = bSOHeader.Customer;

                            EntityList<TenderType> mTenderTypeQuery = new EntityList<TenderType>();
                            RdbQuery qTenderType = new RdbQuery(typeof(TenderType));
                            // Restricts the lookup to ids 0 through 100 named "Store Credit", and
                            // the first match supplies the tender id.
                            qTenderType.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.Between, 0, 100);
                            qTenderType.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");
                            // The lookup is cache only, so the Store Credit tender type must
                            // already be in the cache. If the list comes back empty, indexing it
                            // next throws before any record is made, and the order is not voided.
                            mTenderTypeQuery.ReplaceRange(mPersMgr.GetEntities<TenderType>(qTenderType, QueryStrategy.CacheOnly));
                            long tenderId = cConvert.ToInt64(mTenderTypeQuery[0].TenderId);

                            // Change is the negative of the deposits, so the payment row below
                            // offsets the deposits already taken.
                            decimal Change = (0 - mPendingCreditAmt);
                            decimal Old_Credit = cConvert.ToDecimal(c.StoreCredit);

                            decimal Payment_Amt = 0 - cConvert.ToDecimal(Change);
                            decimal New_Credit = Old_Credit + Payment_Amt;
                            AccountAudit aa = CreateAccountAuditRecord(bSOHeader.SoNumFull, Old_Credit, Payment_Amt, New_Credit, FrontEnd.Helper_Classes.cCompanyConstants.Tender_StoreCredit);

                            // The payment is recorded at the current workstation's location for
                            // the session's company.
                            SOPayment payment = Model.SOPayment.Create(XtraMainForm2.mPersMgr, bSOHeader.Id, Change, 0,
                                "Store Credit", tenderId,
                                cCompanyInfo.CurrentWkst().LocationId, SessionViewModel.Active.CompanyCode);
                            payment.PaymentDate = DateTime.Now;
                            mSoPayment.Add(payment);

                            Customer customerQuery = bSOHeader.Customer;
                            // This adds the deposit total straight to the stored credit. It gives
                            // the same figure as New_Credit above as long as StoreCredit has not
                            // changed in between.
                            customerQuery.StoreCredit = cConvert.ToDecimal(customerQuery.StoreCredit) + mPendingCreditAmt;
                        }
                        catch { throw; }
                    }

                    // This is set even when there is no customer. If the credit step fails, the
                    // order is left unvoided.
                    bSOHeader.IsVoided = true;
                }
            }
            catch (Exception x)
            {
                // Exceptions rethrown from the customer block land here as well. IsVoided
                // therefore stays unset, and the caller uses that to stop before saving.
                cDebug.log_SOEdit(x, "Error Voiding SO.");
                xMessageBox.Show("Error Voiding SO.");
            }
        }

        /// <summary>
        /// Builds an audit entry for the order's customer, stamped with the company, store,
        /// workstation and active employee, and fills in the old, change and new values. If any
        /// step throws, including a missing customer, it returns null instead of an entry.
        /// </summary>
        private AccountAudit CreateAccountAuditRecord(string docNameFull, decimal valueOld, decimal valueChange, decimal valueNew, string accountType)
        {
            try
            {
                Customer aCustomer = bSOHeader.Customer;
                CompanyLocation wkstQuery = cCompanyInfo.CurrentWkst();

                AccountAudit aa = AccountAudit.Create(XtraMainForm2.mPersMgr, cCompanyInfo.CompanyCode, aCustomer.CustomerCode, aCustomer.Last_FirstName, 
                    cCompanyInfo.InvGroupId, cCompanyInfo.CurrentStoreName(mPersMgr), SessionViewModel.Active.LocationId, cCompanyInfo.CurrentWkstName(mPersMgr), SessionViewModel.Active.Employee.EmployeeId, SessionViewModel.Active.Employee.UserName, "FrontEnd");
                aa.DocNameFull = docNameFull;
                aa.DocType = "Sales Order";
                aa.ValueOld = valueOld;
                aa.ValueChange = valueChange;
                aa.ValueNew = valueNew;
                aa.CreationPointId = "SalesOrder 1";
                aa.UniqueKey = cCompanyInfo.GetUniqueKey();
                aa.AccountType = accountType;

                return aa;
            }
            catch { }
            return null;
        }

        //Deposit
        private void scAddDeposit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each shortcut handler forwards to its button's click handler only when that button
            // is both enabled and visible. Shortcuts therefore follow the same availability as the
            // on-screen buttons.
            if (mDepositAddButton.Enabled && mDepositAddButton.Visible)
                mDepositAddButton_Click(new object(), new EventArgs());
        }
        private void scCancelChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCancelButton.Enabled && mCancelButton.Visible)
                mCancelButton_Click(new object(), new EventArgs());
        }
        private void scCancelSalesOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (buttonVoidSalesOrder.Enabled && buttonVoidSalesOrder.Visible)
                buttonVoidSalesOrder_Click(new object(), new EventArgs());
        }
        private void scPrintStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mPrintButton.Enabled && mPrintButton.Visible)
                mPrintButton_Click(new object(), new EventArgs());
        }
        private void scSalesOrderNotes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSoNotesButton.Enabled && mSoNotesButton.Visible)
                mSoNotesButton_Click(new object(), new EventArgs());
        }

        private void scSaveComplete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mCompleteButton.Enabled && mCompleteButton.Visible)
                mCompleteButton_Click(new object(), new EventArgs());
        }

        private void scSaveSalesOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSaveButton.Enabled && mSaveButton.Visible)
                mSaveButton_Click(new object(), new EventArgs());
        }

        private void scViewDeposit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mViewDepositButton.Enabled && mViewDepositButton.Visible)
                mViewDepositButton_Click(new object(), new EventArgs());
        }
        #region SaveLayout
        /// <summary>
        /// Writes the grid's current layout to a byte array in the user settings and saves them. It
        /// runs each time the form closes.
        /// </summary>
        public void SaveCurrentLayout()
        {
            MemoryStream stream = new MemoryStream();
            gridView1.SaveLayoutToStream(stream);
            byte[] data = stream.ToArray();

            FormLayoutSettings.Default.SoEdit = data;
            FormLayoutSettings.Default.Save();
        }
        /// <summary>
        /// Reapplies the layout saved by SaveCurrentLayout unless the form was told to use the
        /// default layout. Missing or unreadable data throws inside the try, and the grid keeps its
        /// current layout.
        /// </summary>
        private void RestoreSavedLayout()
        {

            if (this.useDefaultLayout) { return; }
            try
            {
                byte[] data = FormLayoutSettings.Default.SoEdit as byte[];
                MemoryStream stream = new MemoryStream(data);
                if (stream.Length > 0)
                {
                    // Every column is hidden first, so columns the saved layout does not mention
                    // stay hidden after the restore.
                    foreach (GridColumn col in gridView1.Columns)
                    {
                        col.Visible = false;
                    }
                    gridView1.RestoreLayoutFromStream(stream);
                }
            }
            catch
            { }
            return;
        }

        
        #endregion
        #region Compute Totals and extended price
        /// <summary>
        /// Sets each line's extended price to price times quantity. For example, 2.50 × 4 gives
        /// 10.00.
        /// </summary>
        private void ComputeExtPrice()
        {
            foreach (SODetail item in mSODetail)
            {
                item.ExtPrice = (cConvert.ToDecimal(item.Price) * cConvert.ToDecimal(item.Quantity));
            }     
        }

        /// <summary>
        /// Recomputes the order totals, but only after the form has finished loading. It refreshes
        /// extended prices and, if the setting is on, location taxes. It then sums the lines into
        /// SubTotal, calculates tax, reloads deposit info and redraws the total fields. Example:
        /// lines of 10.00 and 5.50 give SubTotal 15.50.
        /// </summary>
        private void ComputeTotal()
        {
            cDebug.log_SOEdit("Computing Total");
            if (isLoaded == true)
            {


                ComputeExtPrice();
                if (TestSettings.Default.SoApplyLocationTax) LoadTaxes();

                // MoveFirst below changes the selected detail row, so the position is saved here
                // and restored after the tax step.
                int position = mSODetailBS.Position;

                decimal mySubtotal = Convert.ToDecimal(0);
                EntityList<SODetail> SOD = new EntityList<SODetail>();
                // The subtotal is summed from the header's own SODetails collection, not from
                // mSODetail.
                SOD.ReplaceRange(bSOHeader.SODetails);
                this.mSODetailBS.MoveFirst();
                for (int i = 0; i < SOD.Count; i++)
                {
                    mySubtotal = mySubtotal + cConvert.ToDecimal(SOD[i].ExtPrice);
                }
                ((SOHeader)mSOHeaderBS.Current).SubTotal = mySubtotal;

                CalcTaxTotal();

                this.mSODetailBS.Position = position;

                LoadDepositInfo();
                UpdateTotalFields();
            }
        }
        #endregion
        /// <summary>
        /// Saves the edited fields and then offers a receipt, but only for orders with a customer.
        /// A customer with an email address gets a dialog offering print and/or email. Otherwise a
        /// yes/no prompt decides whether to print. Errors are logged and not shown to the user.
        /// </summary>
        private void PrintReceipt(SOHeader aHeader)
        {
            try
            {
                SaveFields();
                cSOPrint aPrint = new cSOPrint();
                
                if (aHeader.CustomerCode.HasValue)
                {
                    if (aHeader.Customer.Email != null && aHeader.Customer.Email != "")
                    {
                        cPrintReceiptResult printResult = xPrintReceiptDialog.ShowForm();
                        if (printResult.PrintReceipt == true) aPrint.Print(mPersMgr, aHeader);
                        if (printResult.EmailReceipt == true) aPrint.Email(mPersMgr, aHeader);
                    }
                    else
                    {
                        DialogResult result = xPrintPromptBasic.ShowForm_YesNo();
                        if (result == DialogResult.Yes) aPrint.Print(mPersMgr, aHeader);
                    }
                }
            }
            catch (Exception x)
            {
                cDebug.log_SOEdit(x, "Error Printing SO.");
            }
        }
        /// <summary>
        /// Saves the ship-to data and then always shows the print prompt, offering email only when
        /// the customer has a non-empty address. Print, preview and email each run on their own
        /// when chosen. SaveShipTo is outside the try, so its errors are not caught here.
        /// </summary>
        private void PrintReceiptAlt(SOHeader aHeader)
        {
            SaveShipTo();
            try
            {
                cDebug.log_SOEdit("Printing SO");
                cSOPrint aPrint = new cSOPrint();

                bool custHasEmail = false;
                if (aHeader.CustomerCode.HasValue)
                {
                    if (aHeader.Customer.Email != null && aHeader.Customer.Email != "")
                    {
                        custHasEmail = true;
                    }
                }

                cPrintReceiptResult printResult = xSoPrintPrompt.ShowForm(custHasEmail);

                if (printResult.PrintReceipt == true) aPrint.Print(mPersMgr, aHeader);
                if (printResult.PreviewReceipt == true) aPrint.Preview(mPersMgr, aHeader);
                if (printResult.EmailReceipt == true) aPrint.Email(mPersMgr, aHeader);
            }
            catch (Exception x)
            {
                cDebug.log_SOEdit(x, "Error printing SO.");
            }
        }

        /// <summary>
        /// Picks a unit price for an item in this order of precedence. First comes the customer's
        /// price level 1 to 5, when the customer uses price levels and the item has a value for
        /// that level. Next is the item's temporary store price if it is above zero. When that
        /// temporary price is present but zero or less, the item's base price is used. When there
        /// is no temporary price, a cached store quantity row's store price is used if it has one.
        /// In every other case the result is the base price.
        /// </summary>
        private decimal CheckItemPriceAlt(Model.Inventory mFoundItem, SOHeader bHeader)
        {
            DateTime startTime = DateTime.Now;
            if (bHeader.CustomerCode.HasValue)
            {
                if (bHeader.Customer.UsePriceLevel == true)
                {
                    long priceLevel = cConvert.ToInt64(bHeader.Customer.CustPriceLevel);
                    // A level outside 1 to 5, or a level with no value on the item, falls through
                    // to the store price rules. For example, level 3 with PriceLevel3 empty does
                    // this.
                    if (priceLevel == 1) if (mFoundItem.PriceLevel1.HasValue) return cConvert.ToDecimal(mFoundItem.PriceLevel1);
                    if (priceLevel == 2) if (mFoundItem.PriceLevel2.HasValue) return cConvert.ToDecimal(mFoundItem.PriceLevel2);
                    if (priceLevel == 3) if (mFoundItem.PriceLevel3.HasValue) return cConvert.ToDecimal(mFoundItem.PriceLevel3);
                    if (priceLevel == 4) if (mFoundItem.PriceLevel4.HasValue) return cConvert.ToDecimal(mFoundItem.PriceLevel4);
                    if (priceLevel == 5) if (mFoundItem.PriceLevel5.HasValue) return cConvert.ToDecimal(mFoundItem.PriceLevel5);
                }
            }

            if (mFoundItem.StorePriceTemp.HasValue)
            {
                if (cConvert.ToDecimal(mFoundItem.StorePriceTemp) > 0)
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "CheckItemPrice (StorePrice greater that zero) Time: " + cConvert.ToTimeDuration(startTime, DateTime.Now));

                    return cConvert.ToDecimal(mFoundItem.StorePriceTemp);
                }
                else
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "CheckItemPrice (StorePrice equals zero) Time: " + cConvert.ToTimeDuration(startTime, DateTime.Now));
                    //Stored price on mFoundItem overrides Price on isqInvQTY only if it is greater than zero.
                    //Using Zero Stored Price Tiers Takes Special Queries and isqInvQty
                    return cConvert.ToDecimal((mFoundItem.Price));
                }
            }
            else
            {
                EntityList<InvStoreQuantity> mInvStoreQuantityQuery = new EntityList<InvStoreQuantity>();
                // The lookup reads only the cache. With no cached row for the current store, the
                // base price is used.
                mInvStoreQuantityQuery.ReplaceRange(cInvStoreQuantity.getList_CurrentStore(mFoundItem.ItemNum, QueryStrategy.CacheOnly));
                if (mInvStoreQuantityQuery.Count > 0)
                {
                    if (mInvStoreQuantityQuery[0].StorePrice.HasValue)
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "CheckItemPrice (StorePrice) Time: " + cConvert.ToTimeDuration(startTime, DateTime.Now));

                        return cConvert.ToDecimal(mInvStoreQuantityQuery[0].StorePrice);
                    }
                    else
                    {
                        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "CheckItemPrice (Price from InvQty) Time: " + cConvert.ToTimeDuration(startTime, DateTime.Now));

                        return cConvert.ToDecimal(mFoundItem.Price);
                    }
                }
                else
                {
                    TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "CheckItemPrice (Price) Time: " + cConvert.ToTimeDuration(startTime, DateTime.Now));

                    return cConvert.ToDecimal(mFoundItem.Price);
                }
            }
        }
        #region Button Settings
        private void buttonPickTicket_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing errors are swallowed, so a failed pick ticket leaves no message or log.
                FrontEnd.Reports.xrPickTicket.PrintReport_ItemLoc(mPersMgr, bSOHeader, mSODetail);
            }
            catch { }
        }
        /// <summary>
        /// Asks for confirmation and then voids the order. If the header exists but did not end up
        /// voided, it returns without saving. Otherwise it saves all changes, writes the order to
        /// the journal, offers a receipt and closes the form, in that order.
        /// </summary>
        private void buttonVoidSalesOrder_Click(object sender, EventArgs e)
        {
            string message = "Do you want to cancel this Sales Order?";
            message += System.Environment.NewLine + "All deposits will be converted to Store Credit";
            message += System.Environment.NewLine + "for this Customer.";
            DialogResult result = xMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                VoidSalesOrder();
                if (bSOHeader != null && bSOHeader.IsVoided != true) return;
                SaveAllChanges();
                FrontEnd.Helper_Classes.cPersistenceHelper.WriteSalesOrderToJournal(this.mPersMgr, this.mSOHeader[0], this.mSODetail);
                PrintReceiptAlt(bSOHeader);
                this.Close();
            }
        }
        #endregion
        #region Fill Fields
        /// <summary>
        /// Shows the header's values and disables every field except the due date, which stays
        /// editable. It finishes by filling the total fields.
        /// </summary>
        private void SetupFields()
        {
            mSONumTextEdit.Text = cConvert.ToString(bSOHeader.SONum);
            mSONumTextEdit.Enabled = false;
            mOrderDateDateEdit.EditValue = (bSOHeader.OrderDate);
            mOrderDateDateEdit.Enabled = false;
            mOrderDueDateDateEdit.EditValue = (bSOHeader.OrderDueDate);

            mInvGroupNameTextEdit.Text = bSOHeader.InvGroupName;
            mInvGroupNameTextEdit.Enabled = false;
            mWorkstationTextEdit.Text = bSOHeader.Workstation;
            mWorkstationTextEdit.Enabled = false;
            mRequestFillCheckEdit.Checked = cConvert.ToBool(bSOHeader.RequestFill);
            mRequestFillCheckEdit.Enabled = false;

            mEmployeeUsername_TE.Text = bSOHeader.EmployeeUsername;
            mEmployeeUsername_TE.Enabled = false;

            UpdateTotalFields();
        }
        /// <summary>
        /// Shows the total quantity, the discounts, the subtotal, the tax and the total. Discounts
        /// are the sum of each line's original minus its current extended price, plus the receipt
        /// discount. Example: original 12.00, current 10.00 and a receipt discount of 1.00 give
        /// 3.00.
        /// </summary>
        private void UpdateTotalFields()
        {
            decimal discAmount = new decimal();

            try
            {
                long totalQty = 0;
                foreach (var item in mSODetail)
                {
                    totalQty += cConvert.ToInt64(item.Quantity);
                    discAmount += (cConvert.ToDecimal(item.OrigExtPrice) - (cConvert.ToDecimal(item.ExtPrice)));
                }

                textTotalQty.Text = cConvert.ToString(totalQty);
            }
            catch
            {
                // If summing the lines fails, the quantity box is blanked. The discount still uses
                // whatever was added before the failure.
                textTotalQty.Text = "";
            }

            discAmount += cConvert.ToDecimal(bSOHeader.ReceiptDiscAmt);
            mDiscounts_TE.Text = cConvert.ToString(discAmount, 2);

            // The subtotal box shows SubTotalAdj rounded to two places, not the SubTotal set by
            // ComputeTotal.
            mSubTotalTextEdit.Text = cConvert.ToString(cConvert.ToDecimal(bSOHeader.SubTotalAdj, 2));
            mSubTotalTextEdit.Enabled = false;
            mTaxTextEdit.Text = cConvert.ToString(bSOHeader.Tax);
            mTaxTextEdit.Enabled = false;
            mTotalTextEdit.Text = cConvert.ToString(bSOHeader.Total);
            mTotalTextEdit.Enabled = false;
        }
        /// <summary>
        /// Copies the editable notes, terms, due date, addresses and tax group back onto the header
        /// before it checks the line quantities.
        /// </summary>
        private void SaveFields()
        {

            bSOHeader.CustNotes = textCustNotes.Text;
            bSOHeader.CustTerms = textCustTerms.Text;
            bSOHeader.OrderDueDate = cConvert.ToDateTimeVar(mOrderDueDateDateEdit.Text);
            
            bSOHeader.ShipToAddressId = cConvert.ToInt64Var(mShipToAddress_LUE.EditValue);
            bSOHeader.BillToAddressId = cConvert.ToInt64Var(lookupBillTo.EditValue);
            bSOHeader.TaxGroupId = mTaxGroupId;

            CheckNewQuantities();
        }
        #endregion

        private void xSOEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveCurrentLayout();
        }

        /// <summary>
        /// A new bill-to address recomputes the total before the addresses and customer info are
        /// refreshed.
        /// </summary>
        private void lookupBillTo_EditValueChanged(object sender, EventArgs e)
        {
            ComputeTotal();
            UpdateBillToShipToAddresses();
            LoadCustomerInfo();
        }

        /// <summary>
        /// When the button shows optionButtonText it opens a menu of actions. Choosing
        /// VoidServiceOrder or Cancel does nothing. With any other text, the button opens the
        /// order's comments directly.
        /// </summary>
        private void buttonComments_Click(object sender, EventArgs e)
        {
            if (buttonComments.Text == optionButtonText)
            {
                switch (xServiceOptions.ShowForm_SO(false))
                {
                    case ServiceOptions.ApplyCoupon:
                        SelectCoupon();
                        break;
                    case ServiceOptions.ViewComments:
                        xDocComments.ShowForm(bSOHeader);
                        break;
                    case ServiceOptions.VoidServiceOrder:
                        break;
                    case ServiceOptions.PickTicket:
                        buttonPickTicket_Click(new object(), new EventArgs());
                        break;
                    case ServiceOptions.Cancel:
                        break;
                }
            }
            else
                xDocComments.ShowForm(bSOHeader);
        }

        /// <summary>
        /// Turns on technician mode for system admins who pass the daily security code. It attaches
        /// the grid's context menu for adding and removing items. Any error leaves the mode off
        /// without a message.
        /// </summary>
        private void scTechnician_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (cEmployee.CurrentIsSysAdmin)
                {
                    bool codeAccepted = xDailySecurityCodePrompt.ShowForm();
                    if (codeAccepted)
                    {
                        gridControl1.ContextMenuStrip = this.contextMenuStrip1;
                        //save button has a binding to the grid row count
                        //so with no rows the save button is disabled
                        //this will override that
                        mSaveButton.Enabled = true;
                        isTechician = true;

                    }
                }
            }
            catch { }

        }

        private void conRemoveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused handle is a visible row. It is mapped to its data source index so
                // sorting or grouping still removes the right line. A negative handle, such as a
                // group row or no focus, is ignored.
                int visibleRow = gridView1.FocusedRowHandle;
                if (visibleRow >= 0)
                {
                    SODetail item =
                        mSODetail[gridView1.GetDataSourceRowIndex(visibleRow)];

                    mSODetail.Remove(item);
                    // Clearing SOId detaches the removed line from the order before the totals are
                    // recomputed.
                    item.SOId = null;

                    ComputeTotal();
                }
            }
            catch { }
        }

        /// <summary>
        /// Prompts for a barcode, a quantity and a unit price, looks up the item and adds it at
        /// that price. An unknown barcode adds nothing. The total is recomputed even when the
        /// prompt is cancelled.
        /// </summary>
        private void technicianAddItem()
        {
            Technician.cTechAddItem rslt = FrontEnd.Technician.xTechAddItem.ShowForm();
            if (rslt.isContinue)
            {
                string barcode = rslt.Barcode;
                long qty = cConvert.ToInt64(rslt.Quantity);
                decimal price = cConvert.ToDecimal(rslt.UnitPrice);

                Inventory itemToAdd = cBarcode.FindInventoryItem(mPersMgr, barcode);

                if (itemToAdd != null)
                {
                    // The found item is kept on the form as the current item before the line is
                    // added.
                    mFoundItem = itemToAdd;
                    AddSoItem(itemToAdd.ItemNum, qty, price);
                }
            }

            ComputeTotal();
        }
        /// <summary>
        /// The context menu entry, available once technician mode is on, delegates to
        /// technicianAddItem.
        /// </summary>
        private void techAddItem_Click(object sender, EventArgs e)
        {
            technicianAddItem();
        }
    }
}
