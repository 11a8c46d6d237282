/*
 * These handlers run a modal service order window: they open or create the header, fill lists of
 * item lines, work lines, tenders and intake items, and keep totals, the balance due and the Save
 * button current after each edit. The static ShowForm resets cReturn, shows the window and returns
 * cReturn after disposal. ShowForm_FromEstimate raises the static convertFromEstimate flag, which
 * CheckCreateNew consumes. SaveAllChanges commits through the shared persistence manager and
 * begins a new checkpoint; closing rolls back to the checkpoint. Completion needs finished work,
 * unless an administrator bypasses it, and no balance due before stock is updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.CommentForms;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Reports;
using FrontEnd.ServiceOrder;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// The service order's own steps: opening (new, from an estimate or existing), the service
    /// object, totals and deposits, completion, save, print and the buttons.
    /// </summary>
    public partial class xServiceOrderEdit
    {
        /// <summary>
        /// What the window did (Saved once an order was saved); static so the caller reads it
        /// after the window is disposed.
        /// </summary>
        public static cEstimateEditReturn cReturn = cEstimateEditReturn.Close;

        /// <summary>
        /// Set by ShowForm_FromEstimate: the new order is made from the estimate named by
        /// EstimateToReceiptId.
        /// </summary>
        private static bool convertFromEstimate = false;
        /// <summary>
        /// Set only by a successful SaveAllChanges; FormClosing reads it to decide whether cReturn
        /// falls back to Close.
        /// </summary>
        private bool isSaved = false;

        #region Show
        /// <summary>
        /// Opens a service order (null starts a new one); returns Saved when it was saved.
        /// </summary>
        public static cEstimateEditReturn ShowForm(PersistenceManager pPersMgr, ServiceHeader pHeader)
        {
            // Reset first because cReturn is static and would otherwise still hold Saved from an
            // earlier window.
            cReturn = cEstimateEditReturn.Close;
            xServiceOrderEdit aForm = new xServiceOrderEdit(pPersMgr, pHeader, null, null);
            // ShowDialog blocks until the window closes, so by the next line FormClosing and any
            // save have already set cReturn.
            aForm.ShowDialog();
            aForm.Dispose();
            // Cleared after every showing so a conversion request cannot reach the next window,
            // even if it closed before CheckCreateNew consumed the flag.
            convertFromEstimate = false;
            return cReturn;
        }

        /// <summary>
        /// A new service order made from the estimate chosen for conversion.
        /// </summary>
        public static cEstimateEditReturn ShowForm_FromEstimate(PersistenceManager pPersMgr)
        {
            // Must be raised before ShowForm, whose null header sends CheckCreateNew down the
            // new-order branch where the flag is read.
            convertFromEstimate = true;
            return ShowForm(pPersMgr, null);
        }
        #endregion

        #region Load steps
        private void LoadSaleCoupons()
        {
            // Both lists are made once and then reused; only the coupon list is refilled here, by
            // ReplaceRange, with the active coupons.
            if (mSaleCoupon == null) mSaleCoupon = new EntityList<SaleCouponHeader>();
            if (mEligableCoupons == null) mEligableCoupons = new EntityList<SaleCouponHeader>();
            mSaleCoupon.ReplaceRange(cSaleCouponHeader.LoadActive());
        }

        /// <summary>
        /// A new order is numbered for this location (and made from the estimate when converting);
        /// an existing one brings its lines, work and tenders into the lists.
        /// </summary>
        private void CheckCreateNew()
        {
            // A null header means a new order; otherwise the existing header's related records are
            // loaded.
            if (bHeader == null)
            {
                createNewServiceOrder = true;
                // ServiceNum_Wkst prefixes the number with the location id, e.g. location 3 and
                // number 1042 give "3-1042".
                bHeader = CreateNewHeader(CreateNewServiceNum(bLocation.LocationId));
                bHeader.ServiceNum_Wkst = bLocation.LocationId + "-" + bHeader.ServiceNum;
                bHeader.StoreName = cCompanyInfo.CurrentStoreName(mPersMgr);
                bHeader.EmployeeUserName = SessionViewModel.Active.Employee.UserName;
                // FirstOrDefault gives the first configured status, or null when none is
                // configured.
                bHeader.Status = cCompanyInfo.ServiceStatuses.FirstOrDefault();
                mServiceHeader.Add(bHeader);
                if (convertFromEstimate)
                {
                    // Cleared before converting so the request is honoured only once.
                    convertFromEstimate = false;
                    ConvertFromEstimate();
                    // The estimate number is copied for display only when the conversion left the
                    // header linked to an estimate.
                    if (bHeader.EstimateHeaderId != null)
                        bHeader.EstimateNum_Wkst = bHeader.EstimateHeader.EstimateNum_Full;
                }
            }
            else
            {
                mServiceHeader.Add(bHeader);
                // ReplaceRange swaps the list contents for the header's own details and work;
                // tenders are queried separately by header id.
                mServiceDetail.ReplaceRange(bHeader.ServiceDetails);
                mServiceWork.ReplaceRange(bHeader.ServiceWorks);
                mServiceTender.ReplaceRange(cServiceTender.GetServiceTender_ByHeaderId(mPersMgr, bHeader.Id, QueryStrategy.Normal));
                // A pair is made only when the header has a customer;
                // mCustomer_LE_EditValueChanged later updates this first pair rather than adding
                // another.
                if (bHeader.CustomerCode != null)
                    serviceHeaderCustomerPairList.Add(new cServiceHeaderCustomerPair(bHeader, bHeader.Customer));
            }
        }

        private void SetupItemDescriptorLabels()
        {
            // The three arrays are aligned by index: caption i goes to both label i and grid
            // column i. The fifth caption is fixed; the other four come from company settings.
            string[] aLabels = { cCompanyInfo.ServiceObjectLabel1, cCompanyInfo.ServiceObjectLabel2, cCompanyInfo.ServiceObjectLabel3, cCompanyInfo.ServiceObjectLabel4, "Serial Number" };
            DevExpress.XtraEditors.LabelControl[] aLabelControls = { mDescriptor1_Label, mDescriptor2_Label, mDescriptor3_Label, mDescriptor4_Label, mDescriptor5_Label };
            GridColumn[] aColumns = { colItemDescriptor1, colItemDescriptor2, colItemDescriptor3, colItemDescriptor4, colItemDescriptor5 };
            for (int i = 0; i < aLabels.Length; i++)
            {
                aLabelControls[i].Text = aLabels[i];
                aColumns[i].Caption = aLabels[i];
            }
        }

        private DevExpress.XtraEditors.TextEdit[] DescriptorEditors()
        {
            // The order matches ItemDescriptor1 to 5; LoadServiceObjectTE, SaveServiceObjectTE and
            // HeaderLines all rely on these positions.
            return new[] { mDescriptor1_TE, mDescriptor2_TE, mDescriptor3_TE, mDescriptor4_TE, mDescriptor5_TE };
        }

        /// <summary>
        /// The descriptors of the order's service object (kept on the header).
        /// </summary>
        private void LoadServiceObjectTE()
        {
            string[] aValues = { bHeader.ItemDescriptor1, bHeader.ItemDescriptor2, bHeader.ItemDescriptor3, bHeader.ItemDescriptor4, bHeader.ItemDescriptor5 };
            DevExpress.XtraEditors.TextEdit[] aEditors = DescriptorEditors();
            for (int i = 0; i < aEditors.Length; i++) aEditors[i].Text = aValues[i];
        }

        private void SaveServiceObjectTE()
        {
            DevExpress.XtraEditors.TextEdit[] aEditors = DescriptorEditors();
            // Values are trimmed on the way back to the header, so LocateDuplicateServiceObject
            // compares trimmed text.
            bHeader.ItemDescriptor1 = aEditors[0].Text.Trim();
            bHeader.ItemDescriptor2 = aEditors[1].Text.Trim();
            bHeader.ItemDescriptor3 = aEditors[2].Text.Trim();
            bHeader.ItemDescriptor4 = aEditors[3].Text.Trim();
            bHeader.ItemDescriptor5 = aEditors[4].Text.Trim();
        }

        private void CheckEstimateHeader()
        {
            // A linked estimate id marks an order converted from an estimate; without one the
            // label and box are hidden and the text is cleared.
            bool aFromEstimate = bHeader.EstimateHeaderId != null;
            mEstHeader_Label.Visible = aFromEstimate;
            mEstHeader_TE.Visible = aFromEstimate;
            mEstHeader_TE.Text = aFromEstimate ? bHeader.EstimateNum_Wkst : "";
        }

        /// <summary>
        /// An order opened for a serial number carries it as its serial-number descriptor.
        /// </summary>
        private void LoadExistingInvSn()
        {
            if (mInvSnSingle == null) return;
            // A descriptor already on the header wins; the serial number only fills an empty one.
            if (string.IsNullOrEmpty(bHeader.ItemDescriptor5)) bHeader.ItemDescriptor5 = mInvSnSingle.Sn;
            mDescriptor5_TE.Text = bHeader.ItemDescriptor5;
        }

        /// <summary>
        /// The intake grid shows only in intake mode; otherwise the item grid takes its room.
        /// </summary>
        private void ModifyGridControlSize()
        {
            groupIntakeItems.Visible = useServiceIntake;
        }

        /// <summary>
        /// A completed or voided order is read only.
        /// </summary>
        private void CheckDisableControls()
        {
            // Open means neither complete nor voided. Only the controls listed here are switched;
            // Save and the print buttons keep their own state.
            bool aOpen = !bHeader.IsComplete && !bHeader.IsVoided;
            foreach (Control aControl in new Control[] { mItemListButton, mRemoveItemButton, mServiceListButton, mRemoveServiceButton, mServiceObjectButton,
                mTendersButton, mCustomer_LE, mGlobalDisc_TE })
                aControl.Enabled = aOpen;
        }

        /// <summary>
        /// Saving needs a customer and at least one item or service line.
        /// </summary>
        private void CheckAllowSave()
        {
            // For example, a customer and one work line with no items is enough to enable Save.
            // The timer tick re-runs this check.
            mSaveButton.Enabled = bHeader != null && bHeader.CustomerCode != null && (mServiceDetail.Count > 0 || mServiceWork.Count > 0);
        }

        /// <summary>
        /// The deposits (tenders not voided) and what is still due on the actual total.
        /// </summary>
        private void CheckTenderLabel()
        {
            // Nothing can be summed before the header and the tender list exist.
            if (bHeader == null || mServiceTender == null) return;
            // Voided tenders are left out. For example, tenders of 50, 30 and a voided 20 give 80
            // paid; with TotalActual 200 the amount due is 120. An overpaid order gets a negative
            // amount due.
            bHeader.TotalPayments = mServiceTender.Where(t => !t.IsVoided).Sum(t => cConvert.ToDecimal(t.Amount));
            bHeader.TotalDue = cConvert.ToDecimal(bHeader.TotalActual) - bHeader.TotalPayments;
            textTotalDeposits.Text = cConvert.ToString(bHeader.TotalPayments, 2);
            textTotalDue.Text = cConvert.ToString(bHeader.TotalDue, 2);
            // Any tender at all, voided ones included, enables viewing deposits.
            buttonViewDeposits.Enabled = mServiceTender.Count > 0;
        }

        private decimal CheckItemPrice()
        {
            // Without a customer the pricing helper gets null instead of a customer.
            return cSOFormHelper.ItemPrice(bHeader.CustomerCode == null ? null : bHeader.Customer, mFoundItem);
        }

        /// <summary>
        /// A whole-order coupon applied to the order follows the subtotal: a percentage coupon is
        /// worked out again, and the discount is dropped when the order falls to its minimum.
        /// </summary>
        private void CheckSaleCoupon()
        {
            // A SaleCouponId of zero or less means no coupon is applied.
            if (bHeader.SaleCouponId <= 0 || mSaleCoupon == null) return;
            SaleCouponHeader aCouponApplied = mSaleCoupon.FirstOrDefault(c => c.Id == bHeader.SaleCouponId);
            // When the coupon is no longer in the active list, or is not whole-receipt, the
            // discount is left as it stands.
            if (aCouponApplied == null || !aCouponApplied.IsWholeReceipt) return;
            decimal aSubTotal = mServiceDetail.Sum(d => d.ExtPrice) + mServiceWork.Sum(w => w.ExtPrice);
            // A subtotal equal to the minimum still drops the discount. Otherwise, with 10% on 250
            // the discount is 25.00; a fixed coupon amount is used unchanged.
            if (aSubTotal <= aCouponApplied.MinAmt) bHeader.ReceiptDiscAmt = 0;
            else bHeader.ReceiptDiscAmt = aCouponApplied.IsPerc ? Math.Round(aSubTotal * cConvert.ToDecimal(aCouponApplied.Amount) / 100, 2) : cConvert.ToDecimal(aCouponApplied.Amount);
        }

        private void timeLabel_set(string pText)
        {
            mTimeLabel.Text = pText;
        }
        #endregion

        #region Service object
        /// <summary>
        /// The customer's service object with the same descriptors is used; when there is none, a
        /// new one is made for the customer. The order and its descriptors point at it.
        /// </summary>
        private void LocateDuplicateServiceObject()
        {
            // The editors are copied in first so matching uses the current trimmed text.
            SaveServiceObjectTE();
            // When all five descriptors are empty, nothing is looked up or made and bServiceObject
            // keeps its previous value.
            if (string.Join("", bHeader.ItemDescriptor1, bHeader.ItemDescriptor2, bHeader.ItemDescriptor3, bHeader.ItemDescriptor4, bHeader.ItemDescriptor5) == "") return;
            RdbQuery aQuery = new RdbQuery(typeof(ServiceObject));
            // The database query narrows only by customer; descriptors are compared in memory
            // afterwards.
            aQuery.AddClause(ServiceObjectDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bHeader.CustomerCode);
            // Stored null descriptors count as empty strings, and comparison is exact and
            // case-sensitive. When several objects match, the first one returned is used.
            ServiceObject aFound = mPersMgr.GetEntities<ServiceObject>(aQuery, QueryStrategy.Normal).FirstOrDefault(o =>
                (o.ItemDescriptor1 ?? "") == bHeader.ItemDescriptor1 && (o.ItemDescriptor2 ?? "") == bHeader.ItemDescriptor2
                && (o.ItemDescriptor3 ?? "") == bHeader.ItemDescriptor3 && (o.ItemDescriptor4 ?? "") == bHeader.ItemDescriptor4
                && (o.ItemDescriptor5 ?? "") == bHeader.ItemDescriptor5);
            if (aFound == null)
            {
                aFound = mPersMgr.CreateEntity<ServiceObject>();
                mPersMgr.GenerateId(aFound, ServiceObjectDataRow.IdEntityColumn);
                aFound.CompanyCode = SessionViewModel.Active.CompanyCode;
                aFound.CustomerCode = bHeader.CustomerCode;
                aFound.ItemDescriptor1 = bHeader.ItemDescriptor1;
                aFound.ItemDescriptor2 = bHeader.ItemDescriptor2;
                aFound.ItemDescriptor3 = bHeader.ItemDescriptor3;
                aFound.ItemDescriptor4 = bHeader.ItemDescriptor4;
                aFound.ItemDescriptor5 = bHeader.ItemDescriptor5;
                aFound.ModifyDate = DateTime.Now;
                // The new object joins the persistence manager, so the next SaveChanges writes it,
                // and the rollback at close discards it if no save follows.
                aFound.AddToManager();
                mServiceObject.Add(aFound);
            }
            bServiceObject = aFound;
            bHeader.ServiceObjectId = aFound.Id;
        }

        /// <summary>
        /// Find Service Object: the customer's object with these descriptors (made when new). In
        /// intake mode it is added to the order as an intake item.
        /// </summary>
        private void mServiceObjectButton_Click(object sender, EventArgs e)
        {
            // A service object belongs to a customer, so there must be a customer before one can
            // be found or made.
            if (bHeader.CustomerCode == null)
            {
                xMessageBox.Show("Select a customer first.");
                return;
            }
            LocateDuplicateServiceObject();
            // Still null when every descriptor was empty and no object had been located earlier.
            if (bServiceObject == null) return;
            if (useServiceIntake)
            {
                ServiceIntake aItem = cServiceIntake.CreateIntakeItem(mPersMgr, bHeader, bServiceObject.Id, 5);
                // The intake item is paired with the header and added to the grid's list, which is
                // refreshed to show it.
                serviceHeaderIntakePairList.Add(new cServiceHeaderIntakePair(bHeader, aItem));
                mServiceIntake.Add(aItem);
                mServiceIntakeGV.RefreshData();
            }
            // Reloads the editors from the header, which now holds the trimmed values.
            LoadServiceObjectTE();
        }
        #endregion

        #region Items, services, customer
        private void mItemListButton_Click(object sender, EventArgs e)
        {
            mOrderItems = xInvListSimple.ShowForm();
            if (mOrderItems == null || mOrderItems.Count == 0) return;
            foreach (Inventory aItem in mOrderItems)
                if (aItem.OrdQty <= 0) aItem.OrdQty = 1;
            AddMultiItems();
            CalculateTotal();
        }

        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            RemoveItem();
            CalculateTotal();
        }

        private void mServiceListButton_Click(object sender, EventArgs e)
        {
            List<ServiceItem> aServices = xServiceItemList.ShowForm();
            if (aServices == null || aServices.Count == 0) return;
            // Earlier selections are cleared so AddMultiServices adds only the new pick.
            mOrderServices.Clear();
            mOrderServices.AddRange(aServices);
            AddMultiServices();
            CalculateTotal();
        }

        private void mRemoveServiceButton_Click(object sender, EventArgs e)
        {
            RemoveService();
            CalculateTotal();
        }

        private void mCustomer_LE_EditValueChanged(object sender, EventArgs e)
        {
            // While allowRefresh is false, value changes made as controls are filled are ignored.
            if (!allowRefresh) return;
            // Clearing the box leaves CustomerCode null; the pair, name and phone are then left
            // unchanged.
            bHeader.CustomerCode = cConvert.ToInt64Var(mCustomer_LE.EditValue);
            if (bHeader.CustomerCode != null)
            {
                // Only one customer pair is kept per header, so the first entry is updated instead
                // of adding a second.
                if (serviceHeaderCustomerPairList.Count > 0) serviceHeaderCustomerPairList[0].Customer = bHeader.Customer;
                else serviceHeaderCustomerPairList.Add(new cServiceHeaderCustomerPair(bHeader, bHeader.Customer));
                bHeader.CustomerLast_FirstName = bHeader.Customer.Last_FirstName;
                bHeader.CustomerPhone = bHeader.Customer.Phone;
            }
            CalculateTotal();
            // The customer is one of the Save conditions, so the button is re-checked.
            CheckAllowSave();
        }

        /// <summary>
        /// The global discount is a percentage of the items and work taken off the order.
        /// </summary>
        private void mGlobalDisc_TE_Leave(object sender, EventArgs e)
        {
            // For example, 15 on a subtotal of 80.00 gives a discount of 12.00.
            decimal aPerc = cConvert.ToDecimal(mGlobalDisc_TE.Text);
            // A value outside 0 to 100 resets the box to 0 and keeps the existing discount.
            if (aPerc < 0 || aPerc > 100) { mGlobalDisc_TE.Text = "0"; return; }
            decimal aSubTotal = mServiceDetail.Sum(d => d.ExtPrice) + mServiceWork.Sum(w => w.ExtPrice);
            bHeader.ReceiptDiscAmt = Math.Round(aSubTotal * aPerc / 100, 2);
            // A manual discount replaces any coupon; a SaleCouponId of 0 also stops
            // CheckSaleCoupon from recalculating it.
            bHeader.SaleCouponId = 0;
            CalculateTotal();
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The as-cast gives null for a row that is not an item line; totals are still
            // recalculated.
            ServiceDetail aDetail = gridView1.GetRow(e.RowHandle) as ServiceDetail;
            if (aDetail != null) CalculateExtPrice(aDetail);
            CalculateTotal();
            CheckAllowSave();
        }

        private void gridView3_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ServiceWork aWork = gridView3.GetRow(e.RowHandle) as ServiceWork;
            if (aWork != null) CalculateExtPrice(aWork);
            CalculateTotal();
            CheckAllowSave();
        }

        private void timerCustom_Tick(object sender, EventArgs e)
        {
            // Polls the Save condition only while refreshes are allowed and the order has not been
            // completed here.
            if (allowRefresh && !orderCompleted) CheckAllowSave();
        }
        #endregion

        #region Tenders
        /// <summary>
        /// Takes deposits up to the balance due on the actual total.
        /// </summary>
        private void mTendersButton_Click(object sender, EventArgs e)
        {
            // Totals are refreshed first so that TotalDue reflects the current lines before it is
            // read.
            CalculateTotal();
            decimal aDue = bHeader.TotalDue;
            // A zero or negative balance opens no deposit form.
            if (aDue <= 0)
            {
                xMessageBox.Show("Nothing is due on this service order.");
                return;
            }
            EntityList<ServiceTender> aTenders = xSOMinDepositForm.ShowForm(mPersMgr, bHeader, aDue, bHeader.Customer);
            if (aTenders == null || aTenders.Count == 0) return;
            mServiceTender.AddRange(aTenders);
            // The drawer opens only when the terminal setting is on and at least one tender was
            // taken.
            if (TerminalSettings.Default.CashDrawerOpenService) cCashDrawer.OpenDrawer(mPersMgr, false);
            CheckTenderLabel();
        }

        private void buttonViewDeposits_Click(object sender, EventArgs e)
        {
            // Whatever the deposit view returns is appended to the tender list before the totals
            // are redrawn.
            mServiceTender.AddRange(xSODepositView.ShowForm(mPersMgr, bHeader, mServiceTender));
            CheckTenderLabel();
        }
        #endregion

        #region Save, complete, void
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // The header is updated from the controls before the completion check and the save.
            UpdateServiceHeader();
            // With every work line done, the order can be completed as it is saved.
            if (!bHeader.IsComplete && mServiceWork.Count > 0 && mServiceWork.All(w => w.IsCompleted)
                && xMessageBox.Show("All work is complete. Complete this service order?", "Complete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // A refused completion returns without saving and leaves the window open.
                if (!CompleteOrder(false)) return;
            }
            // The window closes only when the save succeeds.
            if (SaveAllChanges()) Close();
        }

        /// <summary>
        /// Ctrl+Shift+B: an administrator completes the order even with work still open.
        /// </summary>
        private void scCompBypass_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Anyone but a system administrator, or an order already complete or voided, is
            // ignored without a message.
            if (!cEmployee.CurrentIsSysAdmin || bHeader.IsComplete || bHeader.IsVoided) return;
            UpdateServiceHeader();
            if (CompleteOrder(true) && SaveAllChanges()) Close();
        }

        /// <summary>
        /// Completion needs the work done (unless bypassed) and nothing due: the order is marked
        /// complete and the items leave stock.
        /// </summary>
        private bool CompleteOrder(bool pBypass)
        {
            // The bypass skips only the open-work check; the balance must still be paid.
            if (!pBypass && mServiceWork.Any(w => !w.IsCompleted))
            {
                xMessageBox.Show("Some work on this service order is not complete.");
                return false;
            }
            CalculateTotal();
            // With a balance due the tender dialog opens. The balance is checked again because the
            // user may pay less or cancel.
            if (bHeader.TotalDue > 0) mTendersButton_Click(this, EventArgs.Empty);
            if (bHeader.TotalDue > 0)
            {
                xMessageBox.Show("The balance of this service order must be paid before it is completed.");
                return false;
            }
            // These flags change only in memory; they persist with the following SaveAllChanges or
            // are rolled back at close.
            bHeader.IsComplete = true;
            bHeader.ServicesComplete = true;
            bHeader.CompleteDate = DateTime.Now;
            UpdateInventory();
            // orderCompleted stops the timer from re-enabling Save.
            orderCompleted = true;
            return true;
        }

        private bool SaveAllChanges()
        {
            SaveFields();
            bHeader.ModifyDate = DateTime.Now;
            // The timer is stopped around the save; the finally block restarts it on every path,
            // including a failed result or an exception.
            PmReconnect(new evMainForm(eMainFormTrigger.timerControlStop));
            try
            {
                mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
                // A result that is not Ok returns false with no message. Only
                // PersistenceManagerSaveException is caught and logged; other exceptions pass on
                // after the finally block.
                if (!mPersMgr.SaveChanges().Ok) return false;
            }
            catch (PersistenceManagerSaveException ex)
            {
                cDebug.log_SOCreateForm(ex, "Error saving service order.");
                xMessageBox.Show("The service order could not be saved.");
                return false;
            }
            finally
            {
                PmReconnect(new evMainForm(eMainFormTrigger.timerControlStart));
            }
            // On success the window reports Saved, and a new checkpoint means the rollback at
            // close keeps what was just saved.
            isSaved = true;
            cReturn = cEstimateEditReturn.Saved;
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            return true;
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void xServiceOrderEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid layout is stored before the rollback, whatever the outcome.
            SaveCurrentLayout();
            // Whatever was not saved is undone.
            cPersistenceHelper.RollbackCheckpoint(mPersMgr);
            // Without a save in this window the caller is told Close.
            if (!isSaved) cReturn = cEstimateEditReturn.Close;
        }

        /// <summary>
        /// Options: apply a whole-order coupon, comments, or void an open order.
        /// </summary>
        private void buttonOptions_Click(object sender, EventArgs e)
        {
            // The options form gets true only for an order that is still open.
            switch (xServiceOptions.ShowForm_Service(!bHeader.IsComplete && !bHeader.IsVoided))
            {
                case ServiceOptions.ApplyCoupon:
                    aCoupon = xSaleCouponList.ShowFormSales(mPersMgr);
                    // A cancelled choice or a coupon that is not whole-receipt changes nothing.
                    if (aCoupon == null || !aCoupon.IsWholeReceipt) return;
                    if (aCoupon.UseValidation)
                    {
                        cSaleCouponValidationResult v = xSaleCouponValidationPrompt.ShowForm();
                        // The coupon's code, converted to a string, must equal the entered code
                        // exactly.
                        if (!v.IsContinue || cConvert.ToString(aCoupon.ValidationCode) != v.ValidationCode) return;
                    }
                    bHeader.SaleCouponId = aCoupon.Id;
                    CalculateTotal();
                    break;
                case ServiceOptions.ViewComments:
                    xDocComments.ShowForm(bHeader);
                    break;
                case ServiceOptions.VoidServiceOrder:
                    if (xMessageBox.Show("Void this service order?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                    UpdateServiceHeader();
                    // The void is saved at once; if the save fails the window stays open, and the
                    // rollback at close undoes the flag.
                    bHeader.IsVoided = true;
                    if (SaveAllChanges()) Close();
                    break;
            }
        }
        #endregion

        #region Print and layout
        /// <summary>
        /// The service order: header, customer and object, the item and work lines and totals.
        /// </summary>
        private void mPrintButton_Click(object sender, EventArgs e)
        {
            UpdateServiceHeader();
            // Item and work lines share one anonymous shape for the report. Work lines use
            // ServiceNum as the code, actual hours as quantity and the actual price. Concat needs
            // both shapes to have the same member names, order and types, so changing one side's
            // field type breaks it.
            var aLines = mServiceDetail.Select(d => new { Code = d.Barcode, d.Description, Qty = cConvert.ToDecimal(d.Quantity), Price = cConvert.ToDecimal(d.Price), d.ExtPrice })
                .Concat(mServiceWork.Select(w => new { Code = w.ServiceNum, w.Description, Qty = w.HoursActual, Price = w.PriceActual, w.ExtPrice })).ToList();
            xrDocumentList aReport = new xrDocumentList();
            // Each column pairs a caption with a field name plus an optional "|format"; the total
            // lines reuse the text already shown in the boxes.
            aReport.SetupDataBindings("Service Order " + bHeader.ServiceNum_Wkst, HeaderLines(), aLines,
                new[] { new[] { "Item", "Code" }, new[] { "Description", "Description" }, new[] { "Qty", "Qty" }, new[] { "Price", "Price|{0:0.00}" }, new[] { "Ext Price", "ExtPrice|{0:0.00}" } },
                new[] { "Sub Total: " + mSubTotal_TE.Text, "Tax: " + mTax_TE.Text, "Total: " + mTotal_TE.Text, "Deposits: " + textTotalDeposits.Text, "Total Due: " + textTotalDue.Text });
            aReport.Print(cPrinter.ReceiptPrinterName);
        }

        private List<string> HeaderLines()
        {
            // The customer line is printed even when no customer is set.
            List<string> aLines = new List<string> { bHeader.StoreName, "Customer: " + bHeader.CustomerLast_FirstName + " " + bHeader.CustomerPhone,
                "Status: " + bHeader.Status, "Started: " + cConvert.ToString(bHeader.StartDate) };
            string[] aLabels = { mDescriptor1_Label.Text, mDescriptor2_Label.Text, mDescriptor3_Label.Text, mDescriptor4_Label.Text, mDescriptor5_Label.Text };
            DevExpress.XtraEditors.TextEdit[] aEditors = DescriptorEditors();
            for (int i = 0; i < aEditors.Length; i++)
                if (aEditors[i].Text != "") aLines.Add(aLabels[i] + ": " + aEditors[i].Text);
            return aLines;
        }

        /// <summary>
        /// The tag that goes with the customer's item: order number, customer and descriptors.
        /// </summary>
        private void buttonPrintTag_Click(object sender, EventArgs e)
        {
            UpdateServiceHeader();
            xrDocumentList aReport = new xrDocumentList();
            // The tag passes no lines, columns or totals, so it prints only the title and header
            // lines.
            aReport.SetupDataBindings("Service Tag " + bHeader.ServiceNum_Wkst, HeaderLines(), new List<object>(), new string[0][], new string[0]);
            aReport.Print(cPrinter.ReceiptPrinterName);
        }

        private void SaveCurrentLayout()
        {
            // Only the item grid's layout is stored, and it is written to settings on every close.
            FormLayoutSettings.Default.ServiceOrderEdit = cSOFormHelper.SaveLayout(gridView1);
            FormLayoutSettings.Default.Save();
        }

        private void RestoreSavedLayout()
        {
            // When useDefaultLayout is set the saved layout is not applied.
            if (!useDefaultLayout) cSOFormHelper.RestoreLayout(gridView1, FormLayoutSettings.Default.ServiceOrderEdit);
        }
        #endregion
    }
}
