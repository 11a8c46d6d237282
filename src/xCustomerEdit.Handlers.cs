/*
 * Backs the customer editor dialog. ShowForm resets the static result, runs the dialog and returns
 * the customer only when a save has set mResult. Loading fills the entity lists and the boxes from
 * bCustomer and its primary address aItem. SetReadOnly switches isEdit, which the editing handlers
 * check before acting. Saving runs CheckFields, then copies the boxes back through StoreFields,
 * StoreAddress and StoreCustomerAddresses, and finally calls SaveCustomer. Entities created here
 * are gathered in mNewEntities so they are saved with the customer, and a close without a save
 * rolls the persistence manager back. The history tabs load for the period chosen by check boxes
 * and keep their totals matched to the grid filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.LoyaltyForms;
using FrontEnd.Settings;

namespace FrontEnd {
    /// <summary>
    /// The customer editor's own work: loading the customer with its addresses, view and edit
    /// modes, the checks and the save, and the history tabs (receipts, items sold, sales orders,
    /// service orders) with their reprints.
    /// </summary>
    public partial class xCustomerEdit {
        /// <summary>
        /// Lower bound on the sales orders' CreateDate. SetSoPeriod sets it before LoadCustomerSO
        /// runs. Until a period box is checked it is DateTime.MinValue, so the GE clause matches
        /// every order.
        /// </summary>
        private DateTime dateSoFrom;
        /// <summary>
        /// The account shown on the loyalty box and linked on save. It stays null until
        /// LoadLoyaltyInfo, CreateMatchingLoyalty or buttonChangeLoyalty_Click sets it.
        /// SaveCustomer copies its Id onto the customer.
        /// </summary>
        private Loyalty mLoyalty;
        /// <summary>
        /// Everything this form creates: the customer, addresses, address links and loyalty
        /// accounts. SaveCustomer adds these to the entities it saves, so a created row is saved
        /// even when no bound list holds it. An entry can also sit in mAddress; Distinct in
        /// SaveCustomer drops the duplicate.
        /// </summary>
        private List<Entity> mNewEntities = new List<Entity>();
        /// <summary>
        /// Compared with EQ against the TenderType of sales order payments and service tenders, so
        /// it must match the stored text exactly.
        /// </summary>
        private const string StoreCreditTender = "Store Credit";

        #region ShowForm / Dispose
        /// <summary>
        /// Opens the editor on a customer, or on a new one when pAdd (pCustomerCode is then -1).
        /// Returns the customer when it was saved, otherwise null.
        /// </summary>
        public static Customer ShowForm(PersistenceManager pPersMgr, long pCustomerCode, bool pAdd, bool pEnableSave) {
            // For an add, -1 is stored in place of the code passed in. -1 is the value LoadData
            // treats as having no existing customer to read.
            CustomerSettings.Default.SelectedCustomer = pAdd ? -1L : pCustomerCode;
            // mReturn and mResult are static and outlive the form. Resetting them here keeps a
            // customer saved in an earlier dialog from being returned after this one is cancelled.
            mReturn = null;
            mResult = false;
            xCustomerEdit form = new xCustomerEdit(pPersMgr, pAdd, pEnableSave);
            form.ShowDialog();
            form.Dispose();
            // ShowDialog blocks until the form closes. The customer comes back only when
            // mSaveButton_Click set mResult after a successful save.
            return mResult ? mReturn : null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Layout
        /// <summary>
        /// The same file serves every instance of the editor, so the layout last saved by any of
        /// them is the one restored.
        /// </summary>
        private static string LayoutFile { get { return Path.Combine(cFolder.DataFolder, "CustomerEditReceipts.layout"); } }

        /// <summary>
        /// The receipt grid's layout as the user last left it; a missing or unreadable file keeps
        /// the designer layout.
        /// </summary>
        private void RestoreSavedLayout() {
            try {
                if (!File.Exists(LayoutFile)) return;
                // The whole file is read into memory first, so the file is closed before the grid
                // parses the stream.
                using (MemoryStream aStream = new MemoryStream(File.ReadAllBytes(LayoutFile))) gridView1.RestoreLayoutFromStream(aStream);
            } catch (Exception ex) {
                // A corrupt or unreadable layout is only traced, and the grid keeps its designer
                // layout.
                TraceFns.WriteLineIf(DebugSettings.Default.CustomerEdit, "Restore layout: " + ex.Message);
            }
        }

        private void SaveLayout() {
            try {
                using (MemoryStream aStream = new MemoryStream()) {
                    // The layout is serialized to memory before the folder or file is touched. A
                    // failure while serializing therefore leaves the old file in place.
                    gridView1.SaveLayoutToStream(aStream);
                    Directory.CreateDirectory(cFolder.DataFolder);
                    // The bytes replace the whole earlier file. CreateDirectory on the line before
                    // does nothing when the folder already exists.
                    File.WriteAllBytes(LayoutFile, aStream.ToArray());
                }
            } catch (Exception ex) {
                // Called from FormClosing, so a failure is only traced and never stops the form
                // from closing.
                TraceFns.WriteLineIf(DebugSettings.Default.CustomerEdit, "Save layout: " + ex.Message);
            }
        }
        #endregion

        #region Loading
        /// <summary>
        /// mCurrent and bCustomer both point at the customer the form edits.
        /// </summary>
        private void SetCurrent(Customer pCustomer) {
            mCurrent = pCustomer;
            bCustomer = pCustomer;
            // The customer must already be in mCustomer, because its index there positions the
            // binding source. Both callers add it before calling this.
            mCustomerBS.Position = mCustomer.IndexOf(pCustomer);
        }

        /// <summary>
        /// The selected customer with its primary address; false when there is none to show.
        /// </summary>
        private bool LoadData() {
            // With no selected customer the result is isAdd: true lets an add go on to create a
            // customer, and false means there is nothing to show.
            if (mSelectedCustomer == -1) return isAdd;
            Customer aCust = cCustomer.getSingle(mPersMgr, mSelectedCustomer, QueryStrategy.Normal);
            if (aCust == null) {
                xMessageBox.Show("The customer could not be found.");
                return false;
            }
            mCustomer.Add(aCust);
            SetCurrent(aCust);
            // Cleared before the lookup, so a customer whose address row is missing or has no
            // AddressId leaves aItem null. PopulateAddressTB and StoreAddress treat null as having
            // no primary address yet.
            aItem = null;
            if (aCust.AddressId != null) {
                RdbQuery aQuery = new RdbQuery(typeof(Addresses));
                aQuery.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, aCust.AddressId);
                Addresses aAddress = mPersMgr.GetEntity<Addresses>(aQuery, QueryStrategy.Normal);
                if (!cModelHelper.isNullEntity(aAddress)) {
                    mAddress.Add(aAddress);
                    aItem = aAddress;
                }
            }
            return true;
        }

        private void LoadTaxGroup() {
            RdbQuery aQuery = new RdbQuery(typeof(TaxGroups));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            // Only tax groups of the current company are read, through CompanyCodeClause.
            // ReplaceRange swaps the list contents instead of appending.
            mTaxGroup.ReplaceRange(mPersMgr.GetEntities<TaxGroups>(aQuery, QueryStrategy.Normal));
        }

        private void LoadReferalTypes() {
            RdbQuery aQuery = new RdbQuery(typeof(ReferalType));
            // Referral types are ordered by name, which is the order the list is filled in.
            aQuery.AddOrderBy(ReferalTypeDataRow.ReferalNameEntityColumn);
            mReferalType.ReplaceRange(mPersMgr.GetEntities<ReferalType>(aQuery, QueryStrategy.Normal));
        }

        /// <summary>
        /// A new customer of the company with an empty primary address, both with temporary ids
        /// that the save replaces. A failure is retried up to createCustomerTries times.
        /// </summary>
        private bool CreateNewCustomer() {
            // Each attempt uses up one of createCustomerTries, and the count is not restored here.
            // After the first success the method returns at once; after the last failure the user
            // gets the message and false.
            while (createCustomerTries > 0) {
                createCustomerTries--;
                try {
                    Customer aCust = mPersMgr.CreateEntity<Customer>();
                    // GenerateId gives a temporary id, which the save replaces, as the summary
                    // says.
                    mPersMgr.GenerateId(aCust, CustomerDataRow.CustomerCodeEntityColumn);
                    aCust.CompanyCode = mCompanyCode;
                    aCust.CreateDate = DateTime.Now;
                    aCust.ModifyDate = DateTime.Now;
                    // Text fields start as empty strings and the money fields at 0 instead of
                    // null, before the entity joins the manager.
                    aCust.CustomerId = "";
                    aCust.FirstName = "";
                    aCust.LastName = "";
                    aCust.Company = "";
                    aCust.Inactive = false;
                    aCust.StoreCredit = 0;
                    aCust.OnAccountBalance = 0;
                    aCust.OnAccountLimit = 0;
                    aCust.AddToManager();
                    // Tracked in mNewEntities so SaveCustomer saves it. It is added to mCustomer
                    // before SetCurrent because SetCurrent looks up its index there.
                    mNewEntities.Add(aCust);
                    mCustomer.Add(aCust);
                    SetCurrent(aCust);
                    // The empty primary address is made at once and its id stored on the customer,
                    // so StoreAddress always finds aItem for a new customer.
                    aItem = CreateAddress();
                    aCust.AddressId = aItem.AddressId;
                    // Passed to the customer journal after a successful save, marking the entry as
                    // a new customer.
                    journalWriteNew = true;
                    return true;
                } catch (Exception ex) {
                    // The failure is logged and the loop goes on to the next attempt, if any are
                    // left.
                    cDebug.log_ExMessage(ex, "xCustomerEdit.CreateNewCustomer");
                }
            }
            xMessageBox.Show("A new customer could not be created.");
            return false;
        }

        /// <summary>
        /// Gives the address a generated id and the company code, and registers it in mNewEntities
        /// and mAddress. The caller must point the customer's AddressId, or a link's AddressId, at
        /// the result.
        /// </summary>
        private Addresses CreateAddress() {
            Addresses aAddress = mPersMgr.CreateEntity<Addresses>();
            mPersMgr.GenerateId(aAddress, AddressesDataRow.AddressIdEntityColumn);
            aAddress.CompanyCode = mCompanyCode;
            aAddress.ModifyDate = DateTime.Now;
            aAddress.AddToManager();
            mNewEntities.Add(aAddress);
            mAddress.Add(aAddress);
            return aAddress;
        }

        /// <summary>
        /// The primary address boxes (general and address tab) from the address row; the street
        /// lines fall back to the customer's own copy.
        /// </summary>
        private void PopulateAddressTB() {
            // Each street line is taken from the address row when that line is non-empty, and
            // otherwise from the customer's own Address1 or Address2. City, state and zip come
            // only from the row and are empty when there is no row.
            xAddress1TB.Text = aItem != null && !string.IsNullOrEmpty(aItem.Address1) ? aItem.Address1 : bCustomer.Address1;
            xAddress2TB.Text = aItem != null && !string.IsNullOrEmpty(aItem.Address2) ? aItem.Address2 : bCustomer.Address2;
            xCityTB.Text = aItem == null ? "" : aItem.City;
            xStateTB.Text = aItem == null ? "" : aItem.State;
            xZipTB.Text = aItem == null ? "" : aItem.Zip;
        }

        /// <summary>
        /// Remembers the loaded zip, city and state, so the zip lookup only runs on a changed zip.
        /// </summary>
        private void LoadAddressInfo() {
            // The loaded zip is trimmed, and a null zip becomes "". LookupZip skips a zip equal to
            // this value, and StoreAddress keeps mZipId only while the zip box still equals it.
            mZipCodeVar = aItem == null ? "" : (aItem.Zip ?? "").Trim();
            mCity = aItem == null ? "" : aItem.City;
            mState = aItem == null ? "" : aItem.State;
            // A missing row or a null ZipId gives 0, which StoreAddress treats as having no zip id
            // to keep.
            mZipId = aItem == null ? 0 : aItem.ZipId ?? 0;
        }

        /// <summary>
        /// Totals over the customer's receipts in the cache: counts and amounts of sales and
        /// returns, items sold and returned. Also sets the history cutoff the receipt tab uses.
        /// </summary>
        private void InitCalcSales() {
            // bCalcSales stays false until LoadCustomerSales has run once, so SetReceiptPeriod
            // does not load receipts before then. bCalcSales_SO makes the sales order tab load the
            // first time it is shown.
            bCalcSales = false;
            bCalcSales_SO = true;
            // With the cutoff on and HistoryCutoff 6, cutoffDate is today six months back. With it
            // off, cutoffDate is defaultDate. LoadCustomerSales compares the start of the period
            // with it.
            cutoffDate = TerminalSettings.Default.HistoryCutoffEnable ? DateTime.Today.AddMonths(-TerminalSettings.Default.HistoryCutoff) : defaultDate;
            // A customer not yet saved has no receipts and is not queried. Other customers are
            // read from the cache only, so the totals cover only the receipts already loaded on
            // this till.
            List<ReceiptHeader> aAll = bCustomer.RowState == DataRowState.Added ? new List<ReceiptHeader>()
                : cPersistenceHelper.GetReceiptHeader_Customer(mPersMgr, bCustomer.CustomerCode, QueryStrategy.CacheOnly).ToList();
            List<ReceiptHeader> aSales = aAll.Where(h => h.ReceiptType == 0).ToList();
            // ReceiptType 0 counts as a sale and 1 as a return. Receipts of any other type appear
            // only in the receipt count.
            List<ReceiptHeader> aReturns = aAll.Where(h => h.ReceiptType == 1).ToList();
            decimal aSalesTotal = aSales.Sum(h => h.Total);
            // Returns are summed as positive amounts whatever their stored sign. With sales of
            // 150.00 and one return of -30.00, the boxes show 150.00 in receipts, 30.00 in returns
            // and 120.00 in net sales, formatted as currency in the current culture.
            decimal aReturnTotal = aReturns.Sum(h => Math.Abs(h.Total));
            mReceiptCount_TE.Text = aAll.Count.ToString();
            mSalesCount_TE.Text = aSales.Count.ToString();
            mReturnCount_TE.Text = aReturns.Count.ToString();
            mTotalReceipts_TE.Text = aSalesTotal.ToString("c");
            mTotalReturns_TE.Text = aReturnTotal.ToString("c");
            mTotalSales_TE.Text = (aSalesTotal - aReturnTotal).ToString("c");
            mTotalSalesTextEdit.Text = mTotalSales_TE.Text;
            // The "0.##" format drops zero decimals: 3 items show as "3" and 2.5 as "2.5".
            mItemsSold_TE.Text = aSales.Sum(h => h.TotalItemCount).ToString("0.##");
            mItemsReturned_TE.Text = aReturns.Sum(h => Math.Abs(h.TotalItemCount)).ToString("0.##");
        }

        /// <summary>
        /// The receipts of the chosen period (dateReceiptEnd up to dateReceiptStart), only the
        /// store credit ones or only returns when those boxes are checked. Periods reaching past
        /// the history cutoff are read from the server.
        /// </summary>
        private void LoadCustomerSales(QueryStrategy pStrategy) {
            DateTime start = DateTime.Now;
            // A period starting before the cutoff cannot be served from the cache alone, so a
            // CacheOnly request becomes a server query. With a one-month cutoff, the 60-day period
            // goes to the server while month-to-date stays in the cache. A Normal request is
            // passed through unchanged.
            if (dateReceiptEnd < cutoffDate && pStrategy == QueryStrategy.CacheOnly) pStrategy = QueryStrategy.Normal;
            IEnumerable<ReceiptHeader> aList = new List<ReceiptHeader>();
            // dateReceiptEnd is the earlier bound and dateReceiptStart the later one. A customer
            // not yet saved keeps the empty list.
            if (bCustomer.RowState != DataRowState.Added)
                aList = checkStoreCreditReceipt.Checked
                    ? cPersistenceHelper.GetReceiptHeader_CustomerStoreCredit(mPersMgr, bCustomer.CustomerCode, dateReceiptEnd, dateReceiptStart, pStrategy)
                    : cPersistenceHelper.GetReceiptHeader_Customer(mPersMgr, bCustomer.CustomerCode, dateReceiptEnd, dateReceiptStart, pStrategy);
            // Returns-only is applied in memory on top of whichever query ran.
            if (checkReceiptsReturnsOnly.Checked) aList = aList.Where(h => h.ReceiptType == 1);
            mReceiptHeader.ReplaceRange(aList.OrderByDescending(h => h.ReceiptDateTime).ToList());
            // ResetBindings makes the grid redraw after the list contents were replaced, and the
            // total is then taken from the rows the grid shows.
            mReceiptHeaderBS.ResetBindings(false);
            UpdateReceiptGridTotal();
            // From now on, a change of period box reloads the receipts through SetReceiptPeriod.
            bCalcSales = true;
            TraceFns.WriteLineIf(DebugSettings.Default.CustomerEdit, "Load Customer Sales Time: " + cConvert.ToTimeDuration(start, DateTime.Now));
        }

        /// <summary>
        /// The customer's secondary addresses (CustomerAddress rows with their address rows).
        /// </summary>
        private void LoadCustomerAddress() {
            // The list is cleared before the early return, so a customer not yet saved shows no
            // secondary addresses.
            mCustomerAddress.Clear();
            if (bCustomer.RowState == DataRowState.Added) return;
            RdbQuery aQuery = new RdbQuery(typeof(CustomerAddress));
            aQuery.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
            // The span brings the linked address rows in the same query, so aLink.Addresses in
            // ProcessCustomerAddressess finds them already loaded.
            aQuery.AddSpan(EntityRelations.Addresses_CustomerAddress);
            mCustomerAddress.ReplaceRange(mPersMgr.GetEntities<CustomerAddress>(aQuery, QueryStrategy.Normal));
        }

        /// <summary>
        /// The rows of the secondary address grid, one per CustomerAddress.
        /// </summary>
        private void ProcessCustomerAddressess() {
            // A fresh list is made on each call. Links whose address is missing are skipped.
            lCustAddrDisp = new List<cCustomerAddressItem>();
            foreach (CustomerAddress aLink in mCustomerAddress) {
                Addresses aAddress = aLink.Addresses;
                if (cModelHelper.isNullEntity(aAddress)) continue;
                // AddressId is kept on each row so StoreCustomerAddresses can match an edited row
                // back to its address.
                lCustAddrDisp.Add(new cCustomerAddressItem { AddressId = aAddress.AddressId, Address1 = aAddress.Address1, Address2 = aAddress.Address2,
                    City = aAddress.City, State = aAddress.State, Zip = aAddress.Zip });
            }
            mCustAddrDispBS.DataSource = lCustAddrDisp;
        }

        /// <summary>
        /// The general tab and the personal fields from the customer.
        /// </summary>
        private void PopulateFields() {
            mCustomerIdTextEdit.Text = bCustomer.CustomerId;
            mFirstNameTextEdit.Text = bCustomer.FirstName;
            mLastNameTextEdit.Text = bCustomer.LastName;
            mCompany_TE.Text = bCustomer.Company;
            mPhoneTextEdit.Text = bCustomer.Phone;
            mFaxTextEdit.Text = bCustomer.Fax;
            mEmailTextEdit.Text = bCustomer.Email;
            mExtId_TE.Text = bCustomer.ExtId;
            // notesOld keeps the loaded notes, with null turned into "". StoreFields writes the
            // notes only when the memo differs from it.
            notesOld = bCustomer.Notes ?? "";
            mNotesMemoEdit.Text = notesOld;
            textOccupation.Text = bCustomer.Occupation;
            textSpouse.Text = bCustomer.Spouse;
            memoChildren.Text = bCustomer.Children;
            // The values are paired by index with UdfBoxes and TrackDateBoxes: eight user fields
            // and five track dates. Reordering either array moves values between fields.
            string[] aUdfs = { bCustomer.Udf1, bCustomer.Udf2, bCustomer.Udf3, bCustomer.Udf4, bCustomer.Udf5, bCustomer.Udf6, bCustomer.Udf7, bCustomer.Udf8 };
            TextEdit[] aUdfBoxes = UdfBoxes();
            for (int i = 0; i < aUdfBoxes.Length; i++) aUdfBoxes[i].Text = aUdfs[i];
            DateTime?[] aDates = { bCustomer.TrackDate1, bCustomer.TrackDate2, bCustomer.TrackDate3, bCustomer.TrackDate4, bCustomer.TrackDate5 };
            DateEdit[] aDateBoxes = TrackDateBoxes();
            for (int i = 0; i < aDateBoxes.Length; i++) aDateBoxes[i].EditValue = aDates[i];
        }

        /// <summary>
        /// The settings tab: account, store credit, tax and price level.
        /// </summary>
        private void LoadFields() {
            mAllowOnAccountCheckEdit.Checked = bCustomer.AllowOnAccount;
            mOnAccountLimitTextEdit.Text = bCustomer.OnAccountLimit.ToString("0.00");
            mOnAccountBalanceTextEdit.Text = bCustomer.OnAccountBalance.ToString("0.00");
            // A null store credit shows as 0.00.
            mStoreCreditTextEdit.Text = (bCustomer.StoreCredit ?? 0).ToString("0.00");
            mIsTaxExempt_CE.Checked = bCustomer.IsTaxExempt;
            checkTaxOverrideReceipt.Checked = bCustomer.TaxOverrideReceipt;
            checkUsePriceLevel.Checked = bCustomer.UsePriceLevel;
            // The level is clamped to 0 through 5 before it indexes the combo items: a stored 7
            // shows item 5, and -1 shows item 0.
            comboPriceLevel.EditValue = comboPriceLevel.Properties.Items[(int)Math.Max(0, Math.Min(5, bCustomer.CustPriceLevel))];
            textBillingTerms.Text = bCustomer.BillingTerms;
            lookupTaxGroup.EditValue = bCustomer.TaxGroupId;
            // The discount inputs are enabled to match their check boxes. Those boxes are not set
            // from the customer here.
            mGlobalDiscPerc_TE.Enabled = mIsGlobalDiscCheckEdit.Checked;
            mDiscButton.Enabled = mIsCatgDiscCheckEdit.Checked;
        }

        private void LoadFieldLabels() {
            LabelControl[] aLabels = { labelTrackDate1, labelTrackDate2, labelTrackDate3, labelTrackDate4, labelTrackDate5 };
            // The labels get fixed captions, "Track Date 1" through "Track Date 5".
            for (int i = 0; i < aLabels.Length; i++) aLabels[i].Text = "Track Date " + (i + 1);
        }

        private void LoadLoyaltyInfo() {
            // The boxes are cleared first, so they stay empty when no account is found.
            textLoyalty.Text = "";
            textLoyaltyBalance.Text = "";
            // The account is fetched only when none is held yet and the customer has a non-zero
            // Loyaltyid. An account picked through buttonChangeLoyalty_Click is therefore shown in
            // place of the stored one.
            if (mLoyalty == null && bCustomer.Loyaltyid != 0) mLoyalty = cPersistenceHelper.GetLoyalty_Single(mPersMgr, (long?)bCustomer.Loyaltyid, QueryStrategy.Normal);
            if (cModelHelper.isNullEntity(mLoyalty)) return;
            textLoyalty.Text = mLoyalty.LookupId;
            textLoyaltyBalance.Text = mLoyalty.PointsBalance.ToString("0.##");
        }

        /// <summary>
        /// A new array is made on each call. Its order maps box i to Udf(i+1) in PopulateFields and
        /// StoreFields.
        /// </summary>
        private TextEdit[] UdfBoxes() {
            return new TextEdit[] { textUDF1, textUDF2, textUDF3, textUDF4, textUDF5, textUDF6, textUDF7, textUDF8 };
        }

        /// <summary>
        /// A new array is made on each call. Its order maps box i to TrackDate(i+1).
        /// </summary>
        private DateEdit[] TrackDateBoxes() {
            return new DateEdit[] { editTrackDate1, editTrackDate2, editTrackDate3, editTrackDate4, editTrackDate5 };
        }
        #endregion

        #region View / Edit / Security
        /// <summary>
        /// View mode: every field read-only, the Save button reads "Edit" and Cancel "Close".
        /// </summary>
        private void SetToView() {
            SetReadOnly(true);
        }

        private void SetToEdit() {
            // Every box is unlocked first, and CheckSecurity then locks again what the employee
            // may not change. Reversing the order would leave restricted fields editable.
            SetReadOnly(false);
            CheckSecurity();
        }

        private void SetReadOnly(bool pReadOnly) {
            // isEdit is set here and nowhere else in these handlers. The zip lookup and the button
            // handlers check it.
            isEdit = !pReadOnly;
            // The lookups, the combo and, through UdfBoxes and TrackDateBoxes, the date boxes go
            // into a TextEdit list because these editors derive from TextEdit.
            List<TextEdit> aBoxes = new List<TextEdit> { mCustomerIdTextEdit, mFirstNameTextEdit, mLastNameTextEdit, mCompany_TE, mPhoneTextEdit,
                mMobileTextEdit, mFaxTextEdit, mEmailTextEdit, mExtId_TE, mNotesMemoEdit, xAddress1TB, xAddress2TB, xCityTB, xStateTB, xZipTB,
                textCountry, xAddress1TB_a, xAddress2TB_a, xCityTB_a, xStateTB_a, xZipTB_a, textOccupation, textSpouse, memoChildren,
                textBillingTerms, mOnAccountLimitTextEdit, mGlobalDiscPerc_TE, mResellerId_TE, lookupTaxGroup, lookupReferalType, comboPriceLevel };
            aBoxes.AddRange(UdfBoxes());
            aBoxes.AddRange(TrackDateBoxes());
            foreach (TextEdit aBox in aBoxes) aBox.Properties.ReadOnly = pReadOnly;
            foreach (CheckEdit aCheck in new[] { mAllowOnAccountCheckEdit, mIsTaxExempt_CE, checkTaxOverrideReceipt, checkUsePriceLevel, mIsGlobalDiscCheckEdit,
                                                 mIsCatgDiscCheckEdit, mDisableCash_CE, mDisableCheck_CE, mDisableCreditCard_CE, mDisableGiftCard_CE, checkCreateLoyalty })
                aCheck.Properties.ReadOnly = pReadOnly;
            // Secondary addresses can be edited in the grid only in edit mode.
            foreach (GridColumn aColumn in mSecAddress_GV.Columns) aColumn.OptionsColumn.AllowEdit = !pReadOnly;
            buttonChangeLoyalty.Enabled = !pReadOnly;
            mSaveButton.Text = pReadOnly ? "Edit" : "Save";
            mCancelButton.Text = pReadOnly ? "Close" : "Cancel";
        }

        /// <summary>
        /// The rights of the logged-in employee: editing the customer id, the price level and the
        /// receipt tax override, and seeing the on-account limit and balance. Balances and store
        /// credit change only through sales, never here.
        /// </summary>
        private void CheckSecurity() {
            // Each restricted field is read-only while viewing, or when the employee lacks the
            // right.
            mCustomerIdTextEdit.Properties.ReadOnly = !isEdit || !cEmployee.Sec_EditCustomerId;
            comboPriceLevel.Properties.ReadOnly = !isEdit || !cEmployee.Sec_EditCustomerPriceLevel;
            // The Use Price Level box follows the combo, so a level can neither be switched on nor
            // changed without the right.
            checkUsePriceLevel.Properties.ReadOnly = comboPriceLevel.Properties.ReadOnly;
            checkTaxOverrideReceipt.Properties.ReadOnly = !isEdit || !cEmployee.Sec_CustomerOverrideTaxReceipt;
            // Visibility depends only on the view rights and not on the mode, so an employee
            // without the right never sees the limit or the balance.
            mOnAccountLimitTextEdit.Visible = mOnAccountLimitLabelControl.Visible = cEmployee.Sec_ViewArLimit;
            mOnAccountBalanceTextEdit.Visible = mOnAccountBalanceLabelControl.Visible = cEmployee.Sec_ViewArBalance;
            mOnAccountBalanceTextEdit.Properties.ReadOnly = true;
            mStoreCreditTextEdit.Properties.ReadOnly = true;
            // EnableSave overrides the edit mode: with it off, Save stays disabled even while
            // editing.
            mSaveButton.Enabled = EnableSave;
        }
        #endregion

        #region Save / Cancel
        /// <summary>
        /// In view mode the button switches to editing. In edit mode the fields are checked,
        /// written to the customer and its addresses and saved; the form closes on success.
        /// allowSave keeps a second click from starting another save meanwhile.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e) {
            // In view mode, the first click only switches to editing and saves nothing.
            if (!isEdit) {
                SetToEdit();
                return;
            }
            // CheckFields shows its own message on failure. allowSave is false while an earlier
            // click is still saving.
            if (!EnableSave || !allowSave || !CheckFields()) return;
            allowSave = false;
            Cursor = Cursors.WaitCursor;
            try {
                // StoreAddress may create the primary address and set the customer's AddressId.
                // StoreCustomerAddresses may create address links. Both run before SaveCustomer
                // builds its list, so anything they create is saved.
                StoreFields();
                StoreAddress();
                StoreCustomerAddresses();
                // An account is matched only when asked for and when the customer has none linked
                // yet.
                if (checkCreateLoyalty.Checked && bCustomer.Loyaltyid == 0) CreateMatchingLoyalty();
                if (SaveCustomer()) {
                    // The journal is written only after a successful save, and journalWriteNew
                    // marks whether the customer was new.
                    if (TestSettings.Default.CustomerJournal) cPersistenceHelper.WriteCustomerToJournal(bCustomer, journalWriteNew);
                    mReturn = bCustomer;
                    mResult = true;
                    // Saved keeps FormClosing from rolling back. mReturn and mResult make ShowForm
                    // return this customer.
                    aResult = cEstimateEditReturn.Saved;
                    Close();
                } else if (--SaveAttemptsLeft > 0) {
                    xMessageBox.Show("The customer could not be saved. Please try again.");
                } else {
                    xMessageBox.Show("The customer could not be saved after several attempts. Cancel and try again later.");
                    mSaveButton.Enabled = false;
                }
            } finally {
                // Runs even when a step throws, so the button never stays locked and the cursor
                // never stays busy.
                allowSave = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A name or company is required; an email needs an @ with text on both sides; the
        /// on-account limit is a number not below zero; a customer id may belong to one customer
        /// only.
        /// </summary>
        private bool CheckFields() {
            // The rules are checked in order, and only the first failure is reported.
            string aMessage = null;
            string aEmail = mEmailTextEdit.Text.Trim();
            string aId = mCustomerIdTextEdit.Text.Trim();
            decimal aLimit;
            // The email check rejects a missing @, a leading @ or a trailing @: "a@b" passes,
            // while "@b" and "a@" fail. A blank on-account limit passes, and StoreFields then
            // writes 0.
            if (mFirstNameTextEdit.Text.Trim() == "" && mLastNameTextEdit.Text.Trim() == "" && mCompany_TE.Text.Trim() == "")
                aMessage = "Please enter a name or a company for the customer.";
            else if (aEmail != "" && (aEmail.IndexOf('@') <= 0 || aEmail.EndsWith("@")))
                aMessage = "The email address is not valid.";
            else if (mOnAccountLimitTextEdit.Text.Trim() != "" && (!TryParseAmount(mOnAccountLimitTextEdit.Text, out aLimit) || aLimit < 0))
                aMessage = "The on account limit must be an amount of zero or more.";
            else if (aId != "" && aId != (bCustomer.CustomerId ?? "").Trim() && CustomerIdInUse(aId))
                aMessage = "Customer Id " + aId + " is already used by another customer.";
            // The id is queried only when it differs from the stored one, so a customer keeping
            // its own id costs no query.
            if (aMessage == null) return true;
            xMessageBox.Show(aMessage);
            return false;
        }

        private static bool TryParseAmount(string pText, out decimal pAmount) {
            // Currency style in the current culture accepts a currency symbol, thousands
            // separators and parentheses. In the en-US culture "$1,250.00" gives 1250, and "(5)"
            // gives -5, which CheckFields rejects as below zero.
            return decimal.TryParse(pText.Trim(), NumberStyles.Currency, CultureInfo.CurrentCulture, out pAmount);
        }

        private bool CustomerIdInUse(string pCustomerId) {
            RdbQuery aQuery = new RdbQuery(typeof(Customer));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, pCustomerId);
            // Excluding the customer's own code means the customer never counts as a clash with
            // itself. The match is exact equality within the company.
            aQuery.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, bCustomer.CustomerCode);
            return mPersMgr.GetEntities<Customer>(aQuery, QueryStrategy.Normal).Count > 0;
        }

        private void StoreFields() {
            string aFirst = mFirstNameTextEdit.Text.Trim(), aLast = mLastNameTextEdit.Text.Trim();
            bCustomer.CustomerId = mCustomerIdTextEdit.Text.Trim();
            bCustomer.FirstName = aFirst;
            bCustomer.LastName = aLast;
            // The sort name joins the trimmed parts: "Smith, Ann" when both are given, the one
            // part alone when the other is blank, and "" when both are blank.
            bCustomer.Last_FirstName = aLast != "" && aFirst != "" ? aLast + ", " + aFirst : aLast + aFirst;
            bCustomer.Company = mCompany_TE.Text.Trim();
            bCustomer.Phone = mPhoneTextEdit.Text.Trim();
            bCustomer.Fax = mFaxTextEdit.Text.Trim();
            bCustomer.Email = mEmailTextEdit.Text.Trim();
            bCustomer.ExtId = mExtId_TE.Text.Trim();
            // Unchanged notes are left alone, so a stored null is not turned into "".
            if (mNotesMemoEdit.Text != notesOld) bCustomer.Notes = mNotesMemoEdit.Text;
            bCustomer.Occupation = textOccupation.Text.Trim();
            bCustomer.Spouse = textSpouse.Text.Trim();
            bCustomer.Children = memoChildren.Text;
            TextEdit[] aUdfBoxes = UdfBoxes();
            bCustomer.Udf1 = aUdfBoxes[0].Text; bCustomer.Udf2 = aUdfBoxes[1].Text; bCustomer.Udf3 = aUdfBoxes[2].Text; bCustomer.Udf4 = aUdfBoxes[3].Text;
            bCustomer.Udf5 = aUdfBoxes[4].Text; bCustomer.Udf6 = aUdfBoxes[5].Text; bCustomer.Udf7 = aUdfBoxes[6].Text; bCustomer.Udf8 = aUdfBoxes[7].Text;
            DateEdit[] aDates = TrackDateBoxes();
            bCustomer.TrackDate1 = cConvert.ToDateTimeVar(aDates[0].EditValue);
            bCustomer.TrackDate2 = cConvert.ToDateTimeVar(aDates[1].EditValue);
            bCustomer.TrackDate3 = cConvert.ToDateTimeVar(aDates[2].EditValue);
            bCustomer.TrackDate4 = cConvert.ToDateTimeVar(aDates[3].EditValue);
            bCustomer.TrackDate5 = cConvert.ToDateTimeVar(aDates[4].EditValue);
            decimal aLimit;
            bCustomer.AllowOnAccount = mAllowOnAccountCheckEdit.Checked;
            // A blank or unparsable limit is stored as 0. CheckFields has already rejected
            // non-blank text that does not parse.
            bCustomer.OnAccountLimit = TryParseAmount(mOnAccountLimitTextEdit.Text, out aLimit) ? aLimit : 0;
            bCustomer.IsTaxExempt = mIsTaxExempt_CE.Checked;
            bCustomer.TaxOverrideReceipt = checkTaxOverrideReceipt.Checked;
            bCustomer.UsePriceLevel = checkUsePriceLevel.Checked;
            // A value not found among the items gives -1, which becomes level 0.
            bCustomer.CustPriceLevel = Math.Max(0, comboPriceLevel.Properties.Items.IndexOf(comboPriceLevel.EditValue));
            bCustomer.BillingTerms = textBillingTerms.Text.Trim();
            bCustomer.TaxGroupId = cConvert.ToInt64Var(lookupTaxGroup.EditValue);
            bCustomer.ModifyDate = DateTime.Now;
        }

        /// <summary>
        /// The primary address boxes into the address row (made when a customer without one gets
        /// an address); the street lines are copied onto the customer as well.
        /// </summary>
        private void StoreAddress() {
            // The values are trimmed, and the state is upper-cased.
            string[] aValues = { xAddress1TB.Text.Trim(), xAddress2TB.Text.Trim(), xCityTB.Text.Trim(), xStateTB.Text.Trim().ToUpper(), xZipTB.Text.Trim() };
            // A customer without an address row and with every box empty gets no address row.
            if (aItem == null && aValues.All(v => v == "")) return;
            if (aItem == null) {
                aItem = CreateAddress();
                bCustomer.AddressId = aItem.AddressId;
            }
            aItem.Address1 = aValues[0];
            aItem.Address2 = aValues[1];
            aItem.City = aValues[2];
            aItem.State = aValues[3];
            aItem.Zip = aValues[4];
            // The stored zip id is kept only while the zip equals mZipCodeVar, which holds the
            // loaded zip or the last one LookupZip handled. Typing another zip without a
            // successful lookup leaves ZipId as it was on the row.
            if (mZipId != 0 && aValues[4] == mZipCodeVar) aItem.ZipId = mZipId;
            aItem.ModifyDate = DateTime.Now;
            // The street lines are copied onto the customer so PopulateAddressTB can fall back to
            // them.
            bCustomer.Address1 = aItem.Address1;
            bCustomer.Address2 = aItem.Address2;
        }

        /// <summary>
        /// The secondary address grid back into address rows: changed rows update their address,
        /// new filled-in rows get an address and a CustomerAddress link.
        /// </summary>
        private void StoreCustomerAddresses() {
            // Rows are matched to existing addresses by AddressId, among the addresses of the
            // loaded links. A row without an id, or without a match, is treated as new.
            foreach (cCustomerAddressItem aRow in lCustAddrDisp) {
                Addresses aAddress = aRow.AddressId == null ? null
                    : mCustomerAddress.Select(l => l.Addresses).FirstOrDefault(a => !cModelHelper.isNullEntity(a) && a.AddressId == aRow.AddressId);
                if (aAddress == null) {
                    // A new row with a blank DisplayLabel is skipped, so empty grid rows create
                    // nothing.
                    if (string.IsNullOrWhiteSpace(aRow.DisplayLabel)) continue;
                    aAddress = CreateAddress();
                    CustomerAddress aLink = mPersMgr.CreateEntity<CustomerAddress>();
                    // The link gets a generated id, the company code and this customer's code, and
                    // is tracked in both mNewEntities and mCustomerAddress.
                    mPersMgr.GenerateId(aLink, CustomerAddressDataRow.IdEntityColumn);
                    aLink.Companycode = mCompanyCode;
                    aLink.CustomerCode = bCustomer.CustomerCode;
                    aLink.AddressId = aAddress.AddressId;
                    aLink.AddToManager();
                    mNewEntities.Add(aLink);
                    mCustomerAddress.Add(aLink);
                    // The row takes the new id, so a second save matches it instead of creating
                    // another address.
                    aRow.AddressId = aAddress.AddressId;
                }
                // Rows identical to their address are skipped, so only edited addresses are marked
                // changed. The comparison is exact: a null and an "" count as different.
                if (aAddress.Address1 == aRow.Address1 && aAddress.Address2 == aRow.Address2 && aAddress.City == aRow.City
                    && aAddress.State == aRow.State && aAddress.Zip == aRow.Zip) continue;
                aAddress.Address1 = aRow.Address1;
                aAddress.Address2 = aRow.Address2;
                aAddress.City = aRow.City;
                aAddress.State = aRow.State;
                aAddress.Zip = aRow.Zip;
                aAddress.ModifyDate = DateTime.Now;
                // Every link to this address gets its Address1 copy refreshed.
                foreach (CustomerAddress aLink in aAddress.CustomerAddresses) aLink.Address1 = aRow.Address1;
            }
        }

        /// <summary>
        /// A loyalty account looked up by the customer id, or else the phone number, made when
        /// none has it yet.
        /// </summary>
        private void CreateMatchingLoyalty() {
            // The lookup key is the customer id when one is set. Otherwise it is the digits of the
            // phone, so "(555) 123-4567" becomes "5551234567".
            string aLookupId = bCustomer.CustomerId != "" ? bCustomer.CustomerId : new string((bCustomer.Phone ?? "").Where(char.IsDigit).ToArray());
            // With neither an id nor phone digits, no account is looked up or made.
            if (aLookupId == "") return;
            mLoyalty = cPersistenceHelper.GetLoyalty_Single(mPersMgr, aLookupId, QueryStrategy.Normal);
            if (cModelHelper.isNullEntity(mLoyalty)) {
                // No account with that key exists, so one is created, named after the customer and
                // tracked for saving. A found account is reused as it is.
                mLoyalty = Loyalty.Create(mPersMgr, mCompanyCode, aLookupId);
                mLoyalty.Description01 = (bCustomer.FirstName + " " + bCustomer.LastName).Trim();
                mNewEntities.Add(mLoyalty);
            }
        }

        /// <summary>
        /// Saves the customer with its addresses and loyalty account, or every pending change
        /// while customerSaveAllChangedEntities is on. A new loyalty account is saved first, so
        /// the customer gets its lasting id.
        /// </summary>
        private bool SaveCustomer() {
            // A newly added account is saved on its own first. If that fails, false is returned
            // before the customer is touched.
            if (mLoyalty != null && mLoyalty.RowState == DataRowState.Added) {
                SaveResult aLoyaltyResult = cPersistenceHelper.SaveChanges_CatchLog(mPersMgr, new Entity[] { mLoyalty }, cCompanyConstants.MaxSaveAttempts, "CustomerEdit: ");
                if (aLoyaltyResult == null || !aLoyaltyResult.Ok) return false;
            }
            // Loyaltyid is read only after the save above, so the customer stores the id the
            // account has once saved.
            if (!cModelHelper.isNullEntity(mLoyalty)) bCustomer.Loyaltyid = mLoyalty.Id;
            List<Entity> aEntities = null;
            // With the flag on, aEntities stays null and is passed as it is.
            if (!XtraMainForm2.customerSaveAllChangedEntities) {
                aEntities = new List<Entity> { bCustomer };
                aEntities.AddRange(mAddress.Cast<Entity>());
                aEntities.AddRange(mCustomerAddress.Cast<Entity>());
                aEntities.AddRange(mNewEntities);
                // Distinct drops entities listed twice, such as a new address in both mAddress and
                // mNewEntities. Only rows that are added, modified or deleted are kept.
                aEntities = aEntities.Distinct().Where(en => en.RowState != DataRowState.Unchanged && en.RowState != DataRowState.Detached).ToList();
            }
            SaveResult aResultSave = cPersistenceHelper.SaveChanges_CatchLog(mPersMgr, aEntities, cCompanyConstants.MaxSaveAttempts, "CustomerEdit: ");
            if (aResultSave != null && aResultSave.Ok) return true;
            // A lost connection triggers a reconnect. The result is still false, so
            // mSaveButton_Click counts the attempt.
            if (!mPersMgr.IsConnected) PmReconnect(new evMainForm(eMainFormTrigger.Pm_Reconnect));
            return false;
        }

        /// <summary>
        /// Cancelling an edit asks first; the changes are then dropped when the form closes.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e) {
            // Confirmation is asked only while editing, and view mode closes at once.
            if (isEdit && xMessageBox.Show("Cancel the changes to this customer?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Any result other than Saved makes FormClosing roll back.
            aResult = cEstimateEditReturn.Close;
            Close();
        }

        /// <summary>
        /// Unless saved, every change since the form loaded, a new customer included, is rolled
        /// back to the checkpoint taken at load.
        /// </summary>
        private void xCustomerEdit_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs on every close of the form. Anything short of a save is rolled back, and the
            // grid layout is written every time.
            if (aResult != cEstimateEditReturn.Saved) cPersistenceHelper.RollbackCheckpoint(mPersMgr);
            SaveLayout();
        }
        #endregion

        #region Addresses
        private static void MirrorText(TextEdit pFrom, TextEdit pTo) {
            // The text is set only when it differs. The mirrored box's own TextChanged then finds
            // equal text and stops, instead of the two boxes copying to each other without end.
            if (pTo.Text != pFrom.Text) pTo.Text = pFrom.Text;
        }

        private void xAddress1TB_TextChanged(object sender, EventArgs e) { MirrorText(xAddress1TB, xAddress1TB_a); }
        private void xAddress2TB_TextChanged(object sender, EventArgs e) { MirrorText(xAddress2TB, xAddress2TB_a); }
        private void xCityTB_TextChanged(object sender, EventArgs e) { MirrorText(xCityTB, xCityTB_a); }
        private void xStateTB_TextChanged(object sender, EventArgs e) { MirrorText(xStateTB, xStateTB_a); }
        private void xAddress1TB_a_TextChanged(object sender, EventArgs e) { MirrorText(xAddress1TB_a, xAddress1TB); }
        private void xAddress2TB_a_TextChanged(object sender, EventArgs e) { MirrorText(xAddress2TB_a, xAddress2TB); }
        private void xCityTB_a_TextChanged(object sender, EventArgs e) { MirrorText(xCityTB_a, xCityTB); }
        private void xStateTB_a_TextChanged(object sender, EventArgs e) { MirrorText(xStateTB_a, xStateTB); }

        private void xZipTB_TextChanged(object sender, EventArgs e) {
            MirrorText(xZipTB, xZipTB_a);
            // Only the general tab's zip runs the lookup. A zip typed on the address tab is
            // mirrored here first, which raises this handler, so the lookup still runs.
            LookupZip(xZipTB.Text);
        }

        private void xZipTB_a_TextChanged(object sender, EventArgs e) {
            MirrorText(xZipTB_a, xZipTB);
        }

        /// <summary>
        /// A newly typed five-digit zip fills an empty city and state from an address already on
        /// file with that zip.
        /// </summary>
        private void LookupZip(string pZip) {
            // A zip runs the lookup only in edit mode, only when exactly five characters long
            // after trimming, and only when it differs from the last zip seen. "12345-6789" does
            // not qualify.
            string aZip = (pZip ?? "").Trim();
            if (!isEdit || aZip.Length != 5 || aZip == mZipCodeVar) return;
            // The zip is recorded before the city and state check. A zip typed while a city is
            // filled is therefore not looked up again later.
            mZipCodeVar = aZip;
            // The lookup runs only when both city and state are empty, so typed values are never
            // overwritten.
            if (xCityTB.Text.Trim() != "" || xStateTB.Text.Trim() != "") return;
            RdbQuery aQuery = new RdbQuery(typeof(Addresses));
            aQuery.AddClause(AddressesDataRow.ZipEntityColumn, EntityQueryOp.EQ, aZip);
            mAddressFind.ReplaceRange(mPersMgr.GetEntities<Addresses>(aQuery, QueryStrategy.Normal));
            // The first address with that zip and a city is used, other than the row being edited.
            Addresses aFound = mAddressFind.FirstOrDefault(a => !string.IsNullOrEmpty(a.City) && a != aItem);
            if (aFound == null) return;
            // mZipId and mZipCodeVar now agree, so StoreAddress attaches this zip id.
            mZipId = aFound.ZipId ?? 0;
            mCity = aFound.City;
            mState = aFound.State;
            xCityTB.Text = mCity;
            xStateTB.Text = mState;
        }

        private void mCustAddrButton_Click(object sender, EventArgs e) {
            // Switches to editing if needed, then shows the address tab with the grid focused.
            if (!isEdit) SetToEdit();
            xtraTabControl1.SelectedTabPage = tabAddress;
            mSecAddress_GC.Focus();
        }

        /// <summary>
        /// The Plus button of a secondary address's tax rate gives it the customer's ship-to rate.
        /// </summary>
        private void repositoryItemLookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e) {
            cCustomerAddressItem aRow = mSecAddress_GV.GetFocusedRow() as cCustomerAddressItem;
            // Only the Plus button in edit mode acts. The focused row takes the customer's tax
            // group, and RefreshData redraws the grid.
            if (!isEdit || aRow == null || e.Button.Kind != ButtonPredefines.Plus) return;
            aRow.TaxGroupId = cConvert.ToInt64Var(lookupTaxGroup.EditValue);
            mSecAddress_GV.RefreshData();
        }
        #endregion

        #region Settings tab
        private void mIsTaxExemptCheckEdit_CheckedChanged(object sender, EventArgs e) {
            // A tax-exempt customer cannot pick a tax group.
            lookupTaxGroup.Enabled = !mIsTaxExempt_CE.Checked;
        }

        /// <summary>
        /// A global discount and category discounts exclude each other.
        /// </summary>
        private void mIsGlobalDiscCheckEdit_CheckedChanged(object sender, EventArgs e) {
            // Checking one discount kind clears the other. That clear raises the other handler,
            // which disables its input. Unchecking leaves the other box as it is.
            if (mIsGlobalDiscCheckEdit.Checked) mIsCatgDiscCheckEdit.Checked = false;
            mGlobalDiscPerc_TE.Enabled = mIsGlobalDiscCheckEdit.Checked;
        }

        private void mIsCatgDiscCheckEdit_CheckedChanged(object sender, EventArgs e) {
            if (mIsCatgDiscCheckEdit.Checked) mIsGlobalDiscCheckEdit.Checked = false;
            mDiscButton.Enabled = mIsCatgDiscCheckEdit.Checked;
        }

        /// <summary>
        /// Lists the category discount levels the customer has (CustomerDiscLvls).
        /// </summary>
        private void mDiscButton_Click(object sender, EventArgs e) {
            RdbQuery aQuery = new RdbQuery(typeof(CustomerDiscLvls));
            aQuery.AddClause(CustomerDiscLvlsDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
            EntityList<CustomerDiscLvls> aLevels = mPersMgr.GetEntities<CustomerDiscLvls>(aQuery, QueryStrategy.Normal);
            // Shows the count and the latest ModifyDate among the levels, or a message when the
            // customer has none.
            xMessageBox.Show(aLevels.Count == 0 ? "No discount levels are set for this customer."
                : aLevels.Count + " discount level(s), last changed " + aLevels.Max(l => l.ModifyDate).ToShortDateString() + ".");
        }

        /// <summary>
        /// A new loyalty account for the customer, saved with it.
        /// </summary>
        private void buttonChangeLoyalty_Click(object sender, EventArgs e) {
            Loyalty aLoyalty = xLoyaltyCreate.ShowForm(mPersMgr);
            // A cancelled pick returns null and leaves the current account.
            if (aLoyalty == null) return;
            mLoyalty = aLoyalty;
            // The new account replaces mLoyalty, and SaveCustomer saves it before the customer
            // when its row state is Added.
            mNewEntities.Add(aLoyalty);
            // Because mLoyalty is now set, LoadLoyaltyInfo shows this account instead of reading
            // the stored one.
            LoadLoyaltyInfo();
        }

        private void lookupReferalType_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // The Left button clears the referral type, and only in edit mode.
            if (isEdit && e.Button.Kind == ButtonPredefines.Left) lookupReferalType.EditValue = null;
        }

        /// <summary>
        /// The Left button of a track date clears it.
        /// </summary>
        private void ClearTrackDate(DateEdit pBox, ButtonPressedEventArgs e) {
            if (isEdit && e.Button.Kind == ButtonPredefines.Left) pBox.EditValue = null;
        }

        private void editTrackDate1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { ClearTrackDate(editTrackDate1, e); }
        private void editTrackDate2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { ClearTrackDate(editTrackDate2, e); }
        private void editTrackDate3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { ClearTrackDate(editTrackDate3, e); }
        private void editTrackDate4_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { ClearTrackDate(editTrackDate4, e); }
        private void editTrackDate5_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { ClearTrackDate(editTrackDate5, e); }

        /// <summary>
        /// The serial numbers sold to the customer.
        /// </summary>
        private void buttonSerialNumbers_Click(object sender, EventArgs e) {
            RdbQuery aQuery = new RdbQuery(typeof(InvSN));
            aQuery.AddClause(InvSNDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
            EntityList<InvSN> aList = mPersMgr.GetEntities<InvSN>(aQuery, QueryStrategy.Normal);
            // One line is listed per serial number, such as "Item 123: " followed by the number.
            xMessageBox.Show(aList.Count == 0 ? "No serial numbers are recorded for this customer."
                : string.Join(Environment.NewLine, aList.Select(s => "Item " + s.ItemNum + ": " + s.Sn)));
        }
        #endregion

        #region Receipts
        private void SetReceiptPeriod(CheckEdit pBox, DateTime pFrom) {
            // CheckedChanged fires on unchecking as well, so only the box being checked acts.
            if (!pBox.Checked) return;
            dateReceiptStart = DateTime.Now;
            dateReceiptEnd = pFrom;
            // The receipts reload only after the first load has run. LoadCustomerSales may still
            // turn CacheOnly into a server query.
            if (bCalcSales) LoadCustomerSales(QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Month-to-date starts at the first day of this month, 60 and 90 count back from today,
        /// and All starts at defaultDate.
        /// </summary>
        private void mSalesMTDCB_CheckedChanged(object sender, EventArgs e) { SetReceiptPeriod(mSalesMTDCB, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)); }
        private void mSales60CB_CheckedChanged(object sender, EventArgs e) { SetReceiptPeriod(mSales60CB, DateTime.Today.AddDays(-60)); }
        private void mSales90CB_CheckedChanged(object sender, EventArgs e) { SetReceiptPeriod(mSales90CB, DateTime.Today.AddDays(-90)); }
        private void mSalesAllCB_CheckedChanged(object sender, EventArgs e) { SetReceiptPeriod(mSalesAllCB, defaultDate); }

        /// <summary>
        /// Returns-only filters in memory over the cache, while the store credit box needs its own
        /// query and so goes to the server.
        /// </summary>
        private void checkReceiptsReturnsOnly_CheckedChanged(object sender, EventArgs e) { LoadCustomerSales(QueryStrategy.CacheOnly); }
        private void checkStoreCreditReceipt_CheckedChanged(object sender, EventArgs e) { LoadCustomerSales(QueryStrategy.Normal); }

        /// <summary>
        /// Receipts rung at other stores are not in this till's cache: they are read from the
        /// server.
        /// </summary>
        private void buttonReceiptAllStores_Click(object sender, EventArgs e) { LoadCustomerSales(QueryStrategy.Normal); }

        /// <summary>
        /// Keeps the receipt total matched to the rows left after a column filter.
        /// </summary>
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e) { UpdateReceiptGridTotal(); }

        private void UpdateReceiptGridTotal() {
            // RowCount counts the rows the grid shows after filtering. Rows that are not receipts
            // give null and are skipped. Totals are summed as stored, unlike InitCalcSales, which
            // makes returns positive.
            mTotalSalesTE.Text = Enumerable.Range(0, gridView1.RowCount).Select(i => gridView1.GetRow(i) as ReceiptHeader)
                .Where(h => h != null).Sum(h => h.Total).ToString("c");
        }

        private void mPrintReceiptButton_Click(object sender, EventArgs e) {
            ReceiptHeader aHeader = gridView1.GetFocusedRow() as ReceiptHeader;
            if (aHeader == null) {
                xMessageBox.Show("Please select a receipt to reprint.");
                return;
            }
            RdbQuery aQuery = new RdbQuery(typeof(ReceiptHeader));
            aQuery.AddClause(ReceiptHeaderDataRow.IdEntityColumn, EntityQueryOp.EQ, aHeader.Id);
            aQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            aQuery.AddSpan(EntityRelations.ReceiptHeader_ReceiptTender);
            // The result is not kept. The query fills the manager's cache with the receipt's
            // details and tenders, so the printer finds every line through aHeader.
            mPersMgr.GetEntities<ReceiptHeader>(aQuery, QueryStrategy.Normal);
            cPrintReceipt.PrintReceipt(mPersMgr, aHeader, false);
        }

        /// <summary>
        /// The items of the listed receipts, one row per item with units sold and returned and
        /// the receipts it was on.
        /// </summary>
        private void buttonShowItemsSold_Click(object sender, EventArgs e) {
            // One view model is made per listed receipt, so each item row can list the receipts it
            // was on.
            _receiptHeaders = mReceiptHeader.Select(h => new ReceiptHeaderViewModel { Id = h.Id, StoreName = h.StoreName, ReceiptNumFull = h.ReceiptNumFull,
                ReceiptDateTime = h.ReceiptDateTime, SubTotalAdj = h.SubTotalAdj, Tax = h.Tax, Total = h.Total }).ToList();
            listCustItemsSold = new List<cCustomerItemsSold>();
            Dictionary<long, cCustomerItemsSold> aByItem = new Dictionary<long, cCustomerItemsSold>();
            foreach (ReceiptHeader aHeader in mReceiptHeader) {
                ReceiptHeaderViewModel aView = _receiptHeaders.First(v => v.Id == aHeader.Id);
                foreach (ReceiptDetail aDetail in aHeader.ReceiptDetails) {
                    // Details are grouped by item number, and a null number becomes 0, so all
                    // items without a number share one row.
                    long aNum = aDetail.ItemNum ?? 0;
                    cCustomerItemsSold aRow;
                    if (!aByItem.TryGetValue(aNum, out aRow)) {
                        // The row's description, size, attribute and price come from the first
                        // detail seen for that item. Inventory, when present, replaces the Sku
                        // only when its own Sku is not null and adds the extra descriptions.
                        aRow = new cCustomerItemsSold { ItemNum = aNum, Sku = aDetail.Barcode, Description = aDetail.Description, Size = aDetail.Size,
                            Attribute = aDetail.Attribute, Price = aDetail.Price ?? 0 };
                        Inventory aItemInv = aDetail.Inventory;
                        if (!cModelHelper.isNullEntity(aItemInv)) {
                            aRow.Sku = aItemInv.Sku ?? aRow.Sku;
                            aRow.Description2 = aItemInv.Description2;
                            aRow.Description3 = aItemInv.Description3;
                            aRow.Description4 = aItemInv.Description4;
                            aRow.Department = aItemInv.DeptDesc;
                            aRow.Category = aItemInv.CategoryDesc;
                            aRow.Vendor = aItemInv.VendorCompany;
                        }
                        aByItem[aNum] = aRow;
                        listCustItemsSold.Add(aRow);
                    }
                    // Quantities and amounts are taken as positive. A return adds to
                    // QuantityReturned and subtracts from ExtPrice: 2 sold for 20.00 and 1
                    // returned for -10.00 give sold 2, returned 1 and ExtPrice 10.00.
                    decimal aQty = Math.Abs(aDetail.Quantity ?? 0), aExt = Math.Abs(aDetail.ExtPrice ?? 0);
                    if (aHeader.ReceiptType == 1) {
                        aRow.QuantityReturned += aQty;
                        aRow.ExtPrice -= aExt;
                    } else {
                        aRow.QuantitySold += aQty;
                        aRow.ExtPrice += aExt;
                    }
                    // A receipt is listed once per item, even when it holds several lines of that
                    // item.
                    if (!aRow.ReceiptHeaders.Contains(aView)) aRow.ReceiptHeaders.Add(aView);
                }
            }
            listCustItemsSoldBS.DataSource = listCustItemsSold;
            tabControlReceipts.SelectedTabPage = tabItemsSold;
        }

        private void buttonShowReceiptHeaders_Click(object sender, EventArgs e) {
            tabControlReceipts.SelectedTabPage = tabReceiptHeaders;
        }
        #endregion

        #region Sales orders
        private void SetSoPeriod(CheckEdit pBox, DateTime pFrom) {
            // CheckedChanged fires on unchecking as well, so only the box being checked acts.
            // Unlike the receipt tab, there is no first-load gate here.
            if (!pBox.Checked) return;
            dateSoFrom = pFrom;
            LoadCustomerSO();
        }

        private void mSalesMTDCB_SO_CheckedChanged(object sender, EventArgs e) { SetSoPeriod(mSalesMTDCB_SO, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)); }
        private void mSales60CB_SO_CheckedChanged(object sender, EventArgs e) { SetSoPeriod(mSales60CB_SO, DateTime.Today.AddDays(-60)); }
        private void mSales90CB_SO_CheckedChanged(object sender, EventArgs e) { SetSoPeriod(mSales90CB_SO, DateTime.Today.AddDays(-90)); }
        private void mSalesAllCB_SO_CheckedChanged(object sender, EventArgs e) { SetSoPeriod(mSalesAllCB_SO, defaultDate); }
        private void checkStoreCreditSO_CheckedChanged(object sender, EventArgs e) { LoadCustomerSO(); }
        private void gridView2_ColumnFilterChanged(object sender, EventArgs e) { UpdateSoGridTotal(); }

        /// <summary>
        /// The customer's sales orders made since the chosen date, only those paid with store
        /// credit when that box is checked.
        /// </summary>
        private void LoadCustomerSO() {
            // The list is cleared first, so a customer not yet saved shows no orders.
            mSoHeader.Clear();
            if (bCustomer.RowState != DataRowState.Added) {
                RdbQuery aQuery = new RdbQuery(typeof(SOHeader));
                aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                aQuery.AddClause(SOHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
                aQuery.AddClause(SOHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.GE, dateSoFrom);
                // The subquery keeps only orders with at least one payment whose tender type
                // equals StoreCreditTender.
                if (checkStoreCreditSO.Checked)
                    aQuery.AddSubquery(EntityRelations.SOHeader_SOPayment).AddClause(SOPaymentDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, StoreCreditTender);
                // Order details come in the same query, and the orders are then sorted newest
                // first.
                aQuery.AddSpan(EntityRelations.SOHeader_SODetail);
                mSoHeader.ReplaceRange(mPersMgr.GetEntities<SOHeader>(aQuery, QueryStrategy.Normal).OrderByDescending(h => h.CreateDate).ToList());
            }
            mSoHeaderBS.ResetBindings(false);
            UpdateSoGridTotal();
        }

        private void UpdateSoGridTotal() {
            // Each visible order counts SubTotal plus Tax, with null as 0: 100.00 plus 8.25 gives
            // 108.25.
            mTotalSalesTE_SO.Text = Enumerable.Range(0, gridView2.RowCount).Select(i => gridView2.GetRow(i) as SOHeader)
                .Where(h => h != null).Sum(h => (h.SubTotal ?? 0) + (h.Tax ?? 0)).ToString("c");
        }

        private SOHeader FocusedSalesOrder() {
            SOHeader aHeader = gridView2.GetFocusedRow() as SOHeader;
            // Shows the message and returns null, and both callers check for null.
            if (aHeader == null) xMessageBox.Show("Please select a sales order.");
            return aHeader;
        }

        private void mPrintSoButton_Click(object sender, EventArgs e) {
            SOHeader aHeader = FocusedSalesOrder();
            if (aHeader != null) new cSOPrint().Print(mPersMgr, aHeader);
        }

        private void buttonPreviewSo_Click(object sender, EventArgs e) {
            SOHeader aHeader = FocusedSalesOrder();
            if (aHeader != null) new cSOPrint().Preview(mPersMgr, aHeader);
        }

        /// <summary>
        /// Sales orders and service orders are read the first time their tab is shown.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // bCalcSales_SO is cleared so the load happens on the first showing only. Setting
            // Checked to true on a box that is already checked raises no CheckedChanged, so in
            // that case the orders are loaded directly. Otherwise checking month-to-date raises
            // its handler, which loads them.
            if (e.Page == xtraTabPage1 && bCalcSales_SO) {
                bCalcSales_SO = false;
                if (mSalesMTDCB_SO.Checked) LoadCustomerSO();
                else mSalesMTDCB_SO.Checked = true;
            } else if (e.Page == tabServiceOrders && mServiceHeader == null) {
                LoadServiceOrders();
            }
        }
        #endregion

        #region Service orders
        /// <summary>
        /// The customer's service orders started in the filter period, completed ones only when
        /// asked for, store credit ones only when that box is checked.
        /// </summary>
        private void LoadServiceOrders() {
            // A new list is made on each call, so the grid is rebound even for a customer not yet
            // saved.
            mServiceHeader = new EntityList<ServiceHeader>();
            if (bCustomer.RowState != DataRowState.Added) {
                RdbQuery aQuery = new RdbQuery(typeof(ServiceHeader));
                aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
                aQuery.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, bCustomer.CustomerCode);
                // Only orders whose StartDate falls between serviceStart and serviceEnd are read.
                aQuery.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.Between, serviceStart, serviceEnd);
                if (!serviceViewCompleted) aQuery.AddClause(ServiceHeaderDataRow.IsCompleteEntityColumn, EntityQueryOp.EQ, false);
                if (checkStoreCreditService.Checked)
                    aQuery.AddSubquery(EntityRelations.ServiceHeader_ServiceTender).AddClause(ServiceTenderDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, StoreCreditTender);
                // Details, tenders, work and intake come in the same query, so the details form
                // finds them already loaded.
                foreach (EntityRelation aSpan in new[] { EntityRelations.ServiceHeader_ServiceDetail, EntityRelations.ServiceHeader_ServiceTender,
                                                         EntityRelations.ServiceHeader_ServiceWork, EntityRelations.ServiceHeader_ServiceIntake })
                    aQuery.AddSpan(aSpan);
                mServiceHeader.ReplaceRange(mPersMgr.GetEntities<ServiceHeader>(aQuery, QueryStrategy.Normal));
            }
            mServiceHeaderBS.DataSource = mServiceHeader;
        }

        private void checkServiceViewCompleted_CheckedChanged(object sender, EventArgs e) {
            // The flag is synced before the reload, because LoadServiceOrders reads the flag and
            // not the box.
            serviceViewCompleted = checkServiceViewCompleted.Checked;
            LoadServiceOrders();
        }

        private void checkStoreCreditService_CheckedChanged(object sender, EventArgs e) { LoadServiceOrders(); }

        private void buttonServiceDateFilter_Click(object sender, EventArgs e) {
            // A cancelled filter leaves the range as it was. Otherwise the chosen dates are read
            // back from the terminal settings.
            if (!xDateFilterForm.ShowFilters(serviceStart, serviceEnd)) return;
            serviceStart = TerminalSettings.Default.mDateFilter1start;
            serviceEnd = TerminalSettings.Default.mDateFilter1end;
            labelServiceFilter.Text = serviceStart.ToShortDateString() + " - " + serviceEnd.ToShortDateString();
            LoadServiceOrders();
        }

        private void buttonServiceViewDetails_Click(object sender, EventArgs e) {
            ServiceHeader aHeader = mServiceHeaderGV.GetFocusedRow() as ServiceHeader;
            if (aHeader == null) {
                xMessageBox.Show("Please select a service order.");
                return;
            }
            // The edit dialog is disposed after it closes, and the list is then reloaded so
            // changes made there show.
            using (xServiceOrderEdit aForm = new xServiceOrderEdit(mPersMgr, aHeader, null, aHeader.ServiceObject)) aForm.ShowDialog();
            LoadServiceOrders();
        }
        #endregion
    }
}
