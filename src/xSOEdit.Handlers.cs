/*
 * Edits one saved sales order in a modal window and reports through ShowForm whether it was saved.
 * Load wraps the order in bound entity lists, opens a persistence checkpoint, fills the address,
 * tax, customer and coupon fields, and only then sets isLoaded so control events stop being
 * ignored. Each editing handler (grid, customer, ship-to, discount, items, deposits) ends by
 * recomputing totals, and most re-run CheckAllowEdit to update the buttons. Save and Complete
 * write through SaveAllChanges, which saves and starts a new checkpoint. Closing without isSaved
 * rolls back to the last checkpoint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// Review and edit one saved sales order: items, customer and addresses, deposits, save,
    /// complete, cancel (void) and print.
    /// </summary>
    public partial class xSOEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Form Variables
        /// <summary>
        /// Passed in by the caller; every entity creation, save and checkpoint in this window goes
        /// through it.
        /// </summary>
        PersistenceManager mPersMgr;
        /// <summary>
        /// Holds only bSOHeader, so the header binding source has a list to bind to.
        /// </summary>
        EntityList<SOHeader> mSOHeader;
        /// <summary>
        /// The order's lines, bound to gridView1; grid row handles are mapped to indexes in this
        /// list, and removal, delivery and totals all work over it.
        /// </summary>
        EntityList<SODetail> mSODetail;
        /// <summary>
        /// Starts as the header's SOPayments; refunds from the deposit view are appended, and a
        /// non-zero count enables the view-deposit button.
        /// </summary>
        EntityList<SOPayment> mSoPayment;
        /// <summary>
        /// Serial numbers tied to lines; removing a line unlinks its serials here and marks them
        /// unsold.
        /// </summary>
        EntityList<InvSN> mSelectedSNs;
        List<cCustomerAddressItem> mCustAddress;
        EntityList<SaleCouponHeader> mSaleCoupon;
        EntityList<SaleCouponHeader> mEligableCoupons;
        EntityList<SODetail> mCouponFiltered;
        /// <summary>
        /// Working lists for SaleCouponFilterItemsV2: lines counted toward the coupon's minimum,
        /// unmarked lines that may be discounted, and lines already carrying a coupon mark.
        /// </summary>
        EntityList<SODetail> scAllItems;
        EntityList<SODetail> scRequired;
        EntityList<SODetail> scElligable;
        EntityList<SODetail> scDiscounted;
        private SaleCouponHeader aCoupon;
        /// <summary>
        /// The order being edited; fields are written straight onto this entity, so unsaved edits
        /// live here until rollback.
        /// </summary>
        SOHeader bSOHeader;
        /// <summary>
        /// Set before each AddSoItem call, which reads the item from here rather than from
        /// pItemNum.
        /// </summary>
        Inventory mFoundItem;
        /// <summary>
        /// Tax group and rate, rebuilt by every LoadTaxes call from the current ship-to choice.
        /// </summary>
        private long? mTaxGroupId;
        private decimal mTotalTaxRate;
        private bool isTaxInclusive;
        /// <summary>
        /// Stays false while Load fills the controls, so their change events neither save the
        /// ship-to nor recompute totals.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Keeps Save enabled on an order that is otherwise read only.
        /// </summary>
        private bool isTechician = false;
        private bool useDefaultLayout = false;
        /// <summary>
        /// Set only after a save or completion; ShowForm returns it and OnFormClosed rolls back
        /// when it is false.
        /// </summary>
        private bool isSaved = false;
        /// <summary>
        /// Copied from CheckAllowEdit and read by gridView1_ShowingEditor to block cell editing.
        /// </summary>
        private bool isEditable = true;
        /// <summary>
        /// Lowered once per SaveAllChanges call that has changes; error correction after a save
        /// exception runs only while it is above zero.
        /// </summary>
        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;
        private const string optionButtonText = "Options";

        /// <summary>
        /// Starts with an empty delegate, so raising it with no subscribers doesn't throw;
        /// SaveAllChanges raises stop before saving and start after.
        /// </summary>
        public event MainFormTrigger PmReconnect = delegate { };
        #endregion

        /// <summary>
        /// Only stores the manager and order; binding and field loading wait for Load.
        /// </summary>
        public xSOEdit(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            bSOHeader = pHeader;
            Text = TerminalSettings.Default.ProgramName + " - Sales Order " + pHeader.SoNumFull;
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // For message 0x0082 the taskbar icon is reset first; the message still goes on to
            // base handling.
            if (msg.Msg == 0x0082)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Opens the order; true when it was saved, completed or cancelled.
        /// </summary>
        public static bool ShowForm(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            xSOEdit aForm = new xSOEdit(pPersMgr, pHeader);
            aForm.ShowDialog();
            // Read before Dispose; the dialog has already closed, so OnFormClosed has rolled back
            // an unsaved order by now.
            bool aSaved = aForm.isSaved;
            aForm.Dispose();
            return aSaved;
        }

        private void xSOEdit_Load(object sender, EventArgs e)
        {
            mSOHeader = new EntityList<SOHeader>();
            mSOHeader.Add(bSOHeader);
            mSOHeaderBS.DataSource = mSOHeader;
            mSODetail = new EntityList<SODetail>();
            // Lines come from cSODetail.getList for this header and fill the bound list in one
            // replace.
            mSODetail.ReplaceRange(cSODetail.getList(mPersMgr, bSOHeader));
            mSODetailBS.DataSource = mSODetail;
            mSoPayment = new EntityList<SOPayment>();
            mSoPayment.ReplaceRange(bSOHeader.SOPayments);
            mSelectedSNs = new EntityList<InvSN>();
            mCustAddress = new List<cCustomerAddressItem>();
            mCustAddressBS.DataSource = mCustAddress;

            // Changes made here are undone by rolling back to this point when the window is
            // closed without saving.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            // Addresses must be loaded before the ship-to and bill-to values are set, so the
            // lookups and labels can find them, and before LoadTaxes, which reads the ship-to
            // address's tax group.
            LoadCustomerAddresses();
            mShipToCustomer_CE.Checked = bSOHeader.ShipToCustomer;
            mShipToAddress_LUE.EditValue = bSOHeader.ShipToAddressId;
            lookupBillTo.EditValue = bSOHeader.BillToAddressId;
            UpdateBillToShipToAddresses();
            textCustTerms.Text = bSOHeader.CustTerms;
            textCustNotes.Text = bSOHeader.CustNotes;
            LoadTaxes();
            SetupFields();
            LoadCustomerInfo();
            RestoreSavedLayout();
            LoadSaleCoupons();
            buttonComments.Text = optionButtonText;

            // Set only after every field holds its final value, so totals and buttons are computed
            // once from the loaded order.
            isLoaded = true;
            ComputeTotal();
            CheckAllowEdit();
        }

        /// <summary>
        /// A completed or cancelled order is read only, unless the terminal allows editing saved
        /// orders; a technician may still save.
        /// </summary>
        private void CheckAllowEdit()
        {
            // Example: a completed order with AllowSavedSoEdit off gives aOpen and aEdit false, so
            // items and customer are locked, deposits can't be added, and Save stays enabled only
            // for a technician.
            bool aOpen = !bSOHeader.OrderComplete && !bSOHeader.IsVoided;
            bool aEdit = aOpen || TerminalSettings.Default.AllowSavedSoEdit;
            buttonAddItem.Enabled = aEdit;
            // Remove, Complete and Deliver Items also need at least one line.
            buttonRemoveItem.Enabled = aEdit && mSODetail.Count > 0;
            buttonChangeCustomer.Enabled = aEdit;
            isEditable = aEdit;
            mCompleteButton.Enabled = aOpen && mSODetail.Count > 0;
            buttonVoidSalesOrder.Enabled = aOpen;
            simpleButton1.Enabled = aOpen && mSODetail.Count > 0;
            mSaveButton.Enabled = aEdit || isTechician;
            mViewDepositButton.Enabled = mSoPayment.Count > 0;
            // Adding a deposit is possible only on an open order.
            if (aOpen) CheckAllowAddDeposit();
            else mDepositAddButton.Enabled = false;
        }

        #region Customer and addresses
        private void LoadCustomerAddresses()
        {
            // The helper returns a new list, so the binding source and both lookups are pointed at
            // it again.
            mCustAddress = cSOFormHelper.GetCustomerAddresses(mPersMgr, bSOHeader.CustomerCode);
            mCustAddressBS.DataSource = mCustAddress;
            mShipToAddress_LUE.Properties.DataSource = mCustAddressBS;
            lookupBillTo.Properties.DataSource = mCustAddressBS;
        }

        private void LoadCustomerInfo()
        {
            // A null customer code shows an empty name without touching Customer; the box is
            // disabled because the customer changes only through the button.
            mCustomerName_TE.Text = bSOHeader.CustomerCode == null ? "" : bSOHeader.Customer.Last_FirstName;
            mCustomerName_TE.Enabled = false;
            labelCustomerInfo.Text = cSOHeader.GetCustomerInfo(bSOHeader);
        }

        /// <summary>
        /// The bill-to label shows the chosen bill-to address, or the ship-to one when no bill-to is
        /// chosen.
        /// </summary>
        private void UpdateBillToShipToAddresses()
        {
            // Lookup values are matched after converting EditValue; when neither matches, as after
            // a customer change clears both, the label is empty.
            cCustomerAddressItem aBillTo = mCustAddress.Find(a => a.AddressId == cConvert.ToInt64Var(lookupBillTo.EditValue));
            cCustomerAddressItem aShipTo = mCustAddress.Find(a => a.AddressId == cConvert.ToInt64Var(mShipToAddress_LUE.EditValue));
            labelBillTo.Text = aBillTo != null ? aBillTo.DisplayLabel : (aShipTo != null ? aShipTo.DisplayLabel : "");
        }

        private void buttonChangeCustomer_Click(object sender, EventArgs e)
        {
            cDebug.log_SOEdit("Change Customer Button Pressed");
            cCustLookupResult result = FrontEnd.CustForms.xCustLookup.ShowForm(mPersMgr, bSOHeader.CustomerCode);
            // A cancelled lookup leaves the order untouched.
            if (result.IsCanceled) return;
            // A new customer clears ship-to and both lookups, takes the customer's billing terms,
            // reloads addresses, and recomputes totals because the tax group may fall back to the
            // terminal's.
            bSOHeader.CustomerCode = result.CustomerId;
            bSOHeader.ShipToAddressId = null;
            textCustTerms.Text = bSOHeader.Customer.BillingTerms;
            LoadCustomerAddresses();
            mShipToAddress_LUE.EditValue = null;
            lookupBillTo.EditValue = null;
            LoadCustomerInfo();
            UpdateBillToShipToAddresses();
            ComputeTotal();
        }

        private void mShipToCustomer_CE_CheckedChanged(object sender, EventArgs e)
        {
            // The address lookup is usable only while shipping to the customer; totals follow
            // because the tax group depends on this box.
            mShipToAddress_LUE.Enabled = mShipToCustomer_CE.Checked;
            if (isLoaded) ComputeTotal();
        }

        private void mShipToAddress_LUE_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made by Load while filling the controls are ignored.
            if (!isLoaded) return;
            SaveShipTo();
            UpdateBillToShipToAddresses();
            ComputeTotal();
        }
        #endregion

        #region Taxes and totals
        /// <summary>
        /// The tax group is the chosen ship-to address's when shipping to the customer, otherwise
        /// the terminal's.
        /// </summary>
        private void LoadTaxes()
        {
            // Starts from the terminal's group; a chosen ship-to address with a tax group
            // overrides it, while one with a null TaxGroupId keeps the terminal's.
            mTaxGroupId = TerminalSettings.Default.mTaxGroupId;
            if (mShipToCustomer_CE.Checked && mCustAddress != null)
            {
                cCustomerAddressItem aShipTo = mCustAddress.Find(a => a.AddressId == cConvert.ToInt64Var(mShipToAddress_LUE.EditValue));
                if (aShipTo != null && aShipTo.TaxGroupId != null) mTaxGroupId = aShipTo.TaxGroupId;
            }
            // The helper returns the rate and, through the out parameter, whether prices already
            // include tax.
            mTotalTaxRate = cSOFormHelper.GetTaxRate(mTaxGroupId, out isTaxInclusive);
        }

        private void CalcTaxTotal()
        {
            // Taxes are reloaded first so the rate follows the current ship-to choice before the
            // totals are computed.
            LoadTaxes();
            cSOFormHelper.ComputeTotals(bSOHeader, mSODetail, mTotalTaxRate, isTaxInclusive);
        }

        /// <summary>
        /// The global discount is a percentage of the subtotal taken off the order as its receipt
        /// discount (10 on a subtotal of 200.00 gives 20.00).
        /// </summary>
        private void ApplyGlobalDiscount()
        {
            decimal aPerc = cConvert.ToDecimal(spinGlobalDisc.EditValue);
            // A value outside 0 to 100, such as 150, resets the box to 0 and leaves the existing
            // discount amount unchanged.
            if (aPerc < 0 || aPerc > 100) { spinGlobalDisc.EditValue = 0; return; }
            // Rounded to cents: 12.5 on a subtotal of 199.99 gives 24.99875, stored as 25.00.
            bSOHeader.SoDiscAmt = Math.Round(cConvert.ToDecimal(bSOHeader.SubTotal) * aPerc / 100, 2);
            bSOHeader.ReceiptDiscAmt = bSOHeader.SoDiscAmt;
            ComputeTotal();
        }

        private void spinGlobalDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the discount; leaving the box applies it as well.
            if (e.KeyChar == (char)Keys.Enter) ApplyGlobalDiscount();
        }

        private void spinGlobalDisc_Leave(object sender, EventArgs e)
        {
            ApplyGlobalDiscount();
        }
        #endregion

        #region Items
        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            // A null list means the picker was closed without choosing.
            List<Inventory> aItems = xInvListSimple.ShowForm();
            if (aItems == null) return;
            foreach (Inventory vItem in aItems)
            {
                mFoundItem = vItem;
                // The picked quantity comes from OrdQty, which is then reset to 0; a quantity of 0
                // or less becomes 1, while 3 stays 3.
                long aQty = cConvert.ToInt64(vItem.OrdQty);
                vItem.OrdQty = 0;
                AddSoItem(vItem.ItemNum, aQty <= 0 ? 1 : aQty, CheckItemPriceAlt(vItem, bSOHeader));
            }
            // Totals and buttons are updated once, after every picked item is added.
            ComputeTotal();
            CheckAllowEdit();
        }

        /// <summary>
        /// Adds a line for mFoundItem at the given price, or raises the quantity of an unpriced
        /// duplicate line when receipt items are consolidated.
        /// </summary>
        private void AddSoItem(long pItemNum, long pQuantity, decimal pPrice)
        {
            // A null entity or an inactive item adds nothing.
            if (cInventory.isNullEntity(mFoundItem)) return;
            if (mFoundItem.Inactive == true)
            {
                xMessageBox.Show("This item is marked as Inactive and cannot be added to a Sales Order.");
                return;
            }
            // With consolidation on, only a line with the same item, the same price and no coupon
            // mark is reused by adding to its quantity.
            SODetail aExisting = ReceiptSettings.Default.ConsolidateReceiptItems
                ? mSODetail.Find(d => d.ItemNum == pItemNum && d.SaleCouponId == null && d.Price == pPrice) : null;
            if (aExisting != null)
            {
                aExisting.Quantity = cConvert.ToDecimal(aExisting.Quantity) + pQuantity;
                return;
            }
            // The new line is created for the active session's company and linked to this order by
            // its id.
            SODetail aDetail = SODetail.Create(mPersMgr, pItemNum, pQuantity, SessionViewModel.Active.CompanyCode);
            aDetail.SOId = bSOHeader.Id;
            aDetail.Cost = cInventory.GetCost(mFoundItem);
            aDetail.Price = pPrice;
            // The original price and extended price are kept for restoring after coupon changes;
            // 4.50 for 3 gives 13.50 for both extended prices.
            aDetail.OrigPrice = pPrice;
            aDetail.ExtPrice = pPrice * pQuantity;
            aDetail.OrigExtPrice = aDetail.ExtPrice;
            aDetail.FlashItemNum = mFoundItem.Sku;
            aDetail.FlashDescription = mFoundItem.Description;
            aDetail.Notes = mFoundItem.Notes;
            mSODetail.Add(aDetail);
        }

        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            int aRow = gridView1.FocusedRowHandle;
            // A negative handle means no data row is focused, so nothing is removed.
            if (aRow < 0) return;
            // The row handle is mapped to its list index because the grid's display order can
            // differ from mSODetail.
            SODetail aDetail = mSODetail[gridView1.GetDataSourceRowIndex(aRow)];
            // A line with any delivered quantity can't be removed.
            if (cConvert.ToDecimal(aDetail.QtyDelivered) > 0)
            {
                xMessageBox.Show("Items already delivered cannot be removed.");
                return;
            }
            mSODetail.Remove(aDetail);
            // ToList takes a copy first because mSelectedSNs is changed inside the loop.
            foreach (InvSN aSN in mSelectedSNs.Where(s => s.SODetailId == aDetail.Id).ToList())
            {
                aSN.SODetail = null;
                aSN.IsSold = false;
                mSelectedSNs.Remove(aSN);
            }
            // The line is deleted only after it is out of the list and its serials are released.
            aDetail.Delete();
            ComputeTotal();
            CheckAllowEdit();
        }

        /// <summary>
        /// A quantity lowered below what was already delivered is put back to the delivered
        /// amount.
        /// </summary>
        private void CheckNewQuantities()
        {
            foreach (SODetail aDetail in mSODetail)
            {
                // Example: a quantity of 2 on a line with 5 delivered is set back to 5.
                if (cConvert.ToDecimal(aDetail.Quantity) < cConvert.ToDecimal(aDetail.QtyDelivered))
                    aDetail.Quantity = aDetail.QtyDelivered;
            }
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Lines are edited only while the order is open.
            e.Cancel = !isEditable || gridView1.FocusedColumn == null || !cSOFormHelper.IsEditableLineField(gridView1.FocusedColumn.FieldName);
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The helper returns null for a valid value; any other text is shown as the error.
            e.ErrorText = cSOFormHelper.LineValueError(gridView1.FocusedColumn.FieldName, e.Value);
            e.Valid = e.ErrorText == null;
        }

        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // A quantity can't go below what was already delivered.
            if (e.Column.FieldName == "Quantity") CheckNewQuantities();
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SODetail aDetail = gridView1.GetRow(e.RowHandle) as SODetail;
            // GetRow gives no SODetail for rows without one, and those changes are ignored.
            if (aDetail == null) return;
            // The helper updates the line's dependent fields before totals are recomputed.
            cSOFormHelper.LineChanged(aDetail, e.Column.FieldName);
            ComputeTotal();
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Same null-means-valid rule, applied to the whole row when it is committed.
            e.ErrorText = cSOFormHelper.LineError(e.Row as SODetail);
            e.Valid = e.ErrorText == null;
        }

        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {
            ComputeTotal();
        }

        private void sODuplicateCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cSOHeader.HandleDuplicate(mPersMgr, bSOHeader))
                xMessageBox.Show("A duplicate of this Sales Order was found and removed.");
            else
                xMessageBox.Show("No duplicate of this Sales Order was found.");
        }
        #endregion

        #region Deposits, notes, print
        private void mDepositAddButton_Click(object sender, EventArgs e)
        {
            // Totals are brought up to date before the deposit is taken and again after, and the
            // buttons are refreshed for the new payment count.
            ComputeTotal();
            AddDeposit();
            ComputeTotal();
            CheckAllowEdit();
        }

        private void mViewDepositButton_Click(object sender, EventArgs e)
        {
            // The deposit view returns the refunds made in it; they join mSoPayment and the header
            // is marked modified, with any exception from that ignored.
            EntityList<SOPayment> aRefunds = xSODepositView.ShowForm(mPersMgr, bSOHeader, mSoPayment);
            if (aRefunds.Count > 0)
            {
                mSoPayment.AddRange(aRefunds);
                try { bSOHeader.SetModified(); }
                catch { }
            }
            ComputeTotal();
            CheckAllowEdit();
        }

        private void mSoNotesButton_Click(object sender, EventArgs e)
        {
            xReceiptNotes.ShowForm(mPersMgr, bSOHeader);
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            // Totals are recomputed so the printout matches the screen.
            ComputeTotal();
            PrintReceiptAlt(bSOHeader);
        }
        #endregion

        #region Save, complete, deliver, cancel
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            cDebug.log_SOEdit("Save Button Pressed");
            ComputeTotal();
            // Form fields go onto the header before it is stamped and saved; isSaved is set only
            // after saving, so closing doesn't roll the order back.
            SaveFields();
            bSOHeader.ModifyDate = DateTime.Now;
            SaveAllChanges();
            isSaved = true;
            Close();
        }

        /// <summary>
        /// Serial numbers are taken for enforced items, every line is marked delivered in full,
        /// reservations are released, the order is closed and becomes a receipt (its deposits as
        /// the tenders), and it is saved, journaled and printed.
        /// </summary>
        private void mCompleteButton_Click(object sender, EventArgs e)
        {
            cDebug.log_SOEdit("Complete Button Pressed");
            ComputeTotal();
            // Only a positive balance asks for confirmation, and answering No leaves the order
            // untouched.
            if (bSOHeader.TotalDue > 0 && xMessageBox.Show("This Sales Order still has a balance of " + cConvert.ToString(bSOHeader.TotalDue, 2)
                + "." + Environment.NewLine + "Complete it anyway?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // A true result from CheckSNs stops completion before anything on the order changes.
            if (CheckSNs()) return;
            SaveFields();
            DeliverAll();
            // Reservations are released after every line is marked delivered.
            cSOHeader.ReserveQty_Cancel(mPersMgr, bSOHeader, mSODetail);
            bSOHeader.OrderComplete = true;
            bSOHeader.OrderCompleteDate = DateTime.Now;
            bSOHeader.ModifyDate = DateTime.Now;
            // The receipt is built before saving so it is saved together with the order; the
            // journal entry and printout follow the save.
            cSOFormHelper.CreateReceipt(mPersMgr, bSOHeader, mSODetail, mSoPayment);
            SaveAllChanges();
            cPersistenceHelper.WriteSalesOrderToJournal(mPersMgr, bSOHeader, mSODetail);
            PrintReceiptAlt(bSOHeader);
            isSaved = true;
            Close();
        }

        private void DeliverAll()
        {
            foreach (SODetail aDetail in mSODetail)
            {
                // Each line gets its full quantity as delivered and its own current time.
                aDetail.QtyDelivered = aDetail.Quantity;
                aDetail.OrderCompleteDate = DateTime.Now;
            }
        }

        /// <summary>
        /// Deliver Items: every line is handed over in full without closing the order, so the
        /// remaining balance can still be paid.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Delivery only changes the lines and isn't saved here; it is kept by a later Save or
            // Complete and rolled back if the window is closed without one.
            if (xMessageBox.Show("Mark all items on this Sales Order as delivered?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (CheckSNs()) return;
            DeliverAll();
            gridView1.RefreshData();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Closing without isSaved makes OnFormClosed undo every unsaved change.
            Close();
        }

        private void SaveAllChanges()
        {
            // The main form's timer is stopped for the save and restarted afterward, even when
            // nothing is written.
            PmReconnect(new evMainForm(eMainFormTrigger.timerControlStop));
            try
            {
                // A failure here is logged and the save goes on with the existing persistence
                // order.
                mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
            }
            catch (Exception e)
            {
                cDebug.log_SOEdit(e, "Error in fixing Persistence Order.");
            }
            // With no changes, or on a demo version, nothing is written, but the checkpoint below
            // is still reset.
            if (mPersMgr.HasChanges() && !TerminalSettings.Default.isDemoVersion)
            {
                EntityList<Entity> allChanges = cPersistenceHelper.GetChangedEntities();
                SaveAttemptsLeft -= 1;
                try
                {
                    SaveResult result = cPersistenceHelper.SaveChanges_Basic(mPersMgr, allChanges);
                    if (result.EntitiesWithErrors != null && result.EntitiesWithErrors.Count > 0)
                        SaveErrorCorrect(result.EntitiesWithErrors);
                }
                catch (PersistenceManagerSaveException e)
                {
                    cDebug.log_SOEdit(e, "Error saving SO.");
                    // On an exception the changed entities go to a cache file, and error
                    // correction runs only while save attempts remain.
                    cPersistenceHelper.SaveCacheFile(allChanges, DebugSettings.Default.SOCreateForm);
                    if (e.SaveResult.EntitiesWithErrors != null && e.SaveResult.EntitiesWithErrors.Count > 0 && SaveAttemptsLeft > 0)
                        SaveErrorCorrect(e.SaveResult.EntitiesWithErrors);
                }
                // The list form's static flag is set after any save attempt, including one that
                // threw.
                xSOList.entitiesSaved = true;
            }
            // A fresh checkpoint means a later rollback undoes only changes made after this save.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            PmReconnect(new evMainForm(eMainFormTrigger.timerControlStart));
        }

        private void UndoUnsavedChanges()
        {
            // Anything not saved is undone: picked serials and the changes since the checkpoint.
            ReverseSNs();
            cPersistenceHelper.RollbackCheckpoint(mPersMgr);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Unsaved changes are undone before base closing runs.
            if (!isSaved) UndoUnsavedChanges();
            base.OnFormClosed(e);
        }
        #endregion

        #region Sale Coupon
        /// <summary>
        /// Item coupon on the order's lines: lines this coupon marked before get their original
        /// price back; then, once the eligible lines (the coupon's items, or every non-flash line
        /// when it filters) hold at least MinQty, up to ItemLimit lines (0 = no limit) are
        /// discounted by the percentage or the amount (never below zero) and marked with it.
        /// </summary>
        private void SaleCouponFilterItemsV2(SaleCouponHeader vHeader)
        {
            // This coupon's earlier marks are cleared first, so lines get OrigPrice back even when
            // the coupon no longer applies.
            foreach (SODetail vDetail in scAllItems.Where(d => d.SaleCouponId == vHeader.Id))
            {
                vDetail.SaleCouponId = null;
                vDetail.Price = vDetail.OrigPrice;
            }
            // Inactive coupon items don't count.
            List<SaleCouponItems> vItems = vHeader.SaleCouponItemses.Where(i => i.Inactive != true).ToList();
            foreach (SODetail vDetail in scAllItems)
            {
                if (vDetail.Inventory.IsFlashItem == true) continue;
                // Flash items are always skipped; without filters a line counts only if its item
                // is in the coupon's active list.
                if (vHeader.UseFilters != true && !vItems.Any(i => i.ItemNum == vDetail.ItemNum)) continue;
                scRequired.Add(vDetail);
                if (vDetail.SaleCouponId == null) scElligable.Add(vDetail);
                else scDiscounted.Add(vDetail);
            }
            // Example: MinQty 3 with counted lines of quantity 1 and 1 sums to 2, so nothing is
            // discounted.
            if (scRequired.Sum(d => cConvert.ToDecimal(d.Quantity)) < vHeader.MinQty || scElligable.Count == 0) return;
            // Example: ItemLimit 4 with 1 already discounted leaves 3; the limit is checked before
            // each line and its whole quantity taken, so lines of 2 and 2 are both discounted.
            decimal vLimit = vHeader.ItemLimit <= 0 ? decimal.MaxValue : vHeader.ItemLimit - scDiscounted.Sum(d => cConvert.ToDecimal(d.Quantity));
            foreach (SODetail vDetail in scElligable)
            {
                if (vLimit <= 0) break;
                vLimit -= cConvert.ToDecimal(vDetail.Quantity);
                decimal vPrice = cConvert.ToDecimal(vDetail.OrigPrice);
                decimal vAmount = cConvert.ToDecimal(vHeader.Amount);
                // 20 percent off 12.99 gives 10.392, stored as 10.39; an amount of 5 off 3.00
                // gives 0.
                vDetail.Price = vHeader.IsPerc ? Math.Round(vPrice * (1 - vAmount / 100), 2) : Math.Max(0, vPrice - vAmount);
                vDetail.SaleCouponId = vHeader.Id;
            }
        }
        #endregion
    }
}
