/*
 * Runs a modal window that builds a sales order. On load it binds fresh entity lists to the grid
 * and editors and loads customers, the current location, active employees, active inventory and
 * the tax group's rates. It then either converts an estimate or starts a new header. The item,
 * customer, notes and import buttons change the header and detail lists, and each then recomputes
 * totals and rechecks whether saving is allowed. Saving relinks detail lines, and any PO pairs in
 * the static shared list, to the current header, gathers the changed entities again and saves them
 * through the persistence helper. It writes a cache file after a successful save, after a failed
 * one and while disconnected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Views.Base;
using Model;
using DevExpress.XtraGrid.Columns;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using DevExpress.XtraBars;
using FrontEnd;

namespace FrontEnd
{
    public partial class xSOCreateForm : DevExpress.XtraEditors.XtraForm
    {
        #region Form Variables
        PersistenceManager mPersMgr;
        EntityList<SOHeader> mSOHeader;
        EntityList<SODetail> mSODetail;
        EntityList<SOPayment> mSoPayment;
        EntityList<Customer> mCustomer;
        EntityList<CompanyLocation> mLocation;
        /// <summary>
        /// Can arrive through the second and third constructors; ConfigureBindingSources keeps a
        /// passed-in list and creates an empty one only when none was given.
        /// </summary>
        EntityList<Barcodes> mBarcode;
        EntityList<TaxGroupItems> mTaxGroupItems;
        EntityList<Employee> mEmployee;
        EntityList<Entity> changedEntities;
        /// <summary>
        /// Kept in the same order as the ship-to lookup's rows, because GetTaxGroupId indexes it
        /// with the lookup's ItemIndex.
        /// </summary>
        List<cCustomerAddressItem> mCustAddress;
        EntityList<SaleCouponHeader> mSaleCoupon;
        EntityList<SaleCouponHeader> mEligableCoupons;
        EntityList<SODetail> mCouponFiltered;
        private SaleCouponHeader aCoupon;
        EntityList<SODetail> scAllItems;
        EntityList<SODetail> scRequired;
        EntityList<SODetail> scElligable;
        EntityList<SODetail> scDiscounted;
        EntityList<SODetail> mDetailFiltered;
        EntityList<SODetail> mDetailComboFiltered;
        EntityList<SODetail> mDetailComboFilteredPre;

        /// <summary>
        /// Static, so every instance of this form shares one list. SaveAllChanges points each
        /// pair's PO at its SO header's Id and then clears the list, even when linking throws part
        /// way.
        /// </summary>
        public static List<cPoHeaderSoHeaderPair> mPoHeaderSoHeaderPair;
        private cSO_POs aSO_PO = new cSO_POs();

        /// <summary>
        /// Pairs each detail line with its header so ConfirmHeaderDetailLink can copy the header's
        /// Id onto the detail before saving. Removing a line also drops every pair that holds that
        /// detail's Id.
        /// </summary>
        List<cSoHeaderDetailPair> mSoHeaderDetailPair;

        /// <summary>
        /// The header being edited. ConfirmHeaderDetailLink moves every detail in mSODetail onto
        /// this header's Id, and the cancel check reads its RowState.
        /// </summary>
        SOHeader bHeader;
        Inventory mFoundItem;
        long aSOId;
        string searchBarcode;
        List<Inventory> mOrderItems;
        /// <summary>
        /// Only the third constructor sets a customer id here, and it is the only one that sets
        /// aCustSet to true.
        /// </summary>
        long aCustId = 0;
        bool aCustSet = false;
        /// <summary>
        /// Holds the summed rate as a fraction, not a percentage (see LoadTaxes).
        /// </summary>
        decimal mTotalTaxRate;
        private long? mTaxGroupId;
        private bool isLineDisc;
        private bool isTaxInclusive;
        private string mSearchDescription;
        private string mSearchDescription2;
        private string isNewItemNum;
        private DateTime mFallback;
        private bool useDefaultLayout;
        private bool ConsolidateReceiptItems;
        /// <summary>
        /// Set from the company constant, reset again on every load, and lowered by one for each
        /// save attempted while connected and not in demo mode.
        /// </summary>
        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;

        /// <summary>
        /// Starting the event with an empty delegate means it can be raised even when nobody has
        /// subscribed.
        /// </summary>
        public event MainFormTrigger PmReconnect = delegate { };


        private System.Windows.Forms.BindingSource mSOHeaderBS;
        private System.Windows.Forms.BindingSource mCustomerBS;

        #region ###Existing Fields
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraEditors.TextEdit mSONumTextEdit;
        private DevExpress.XtraEditors.LabelControl mSONumLabelControl;
        private DevExpress.XtraEditors.LabelControl mCustomerLabelControl;
        private DevExpress.XtraEditors.DateEdit mOrderDateDateEdit;
        private DevExpress.XtraEditors.DateEdit mOrderDueDateDateEdit;
        private DevExpress.XtraEditors.LabelControl mOrderDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mOrderDueDateLabelControl;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource mSODetailBS;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraEditors.TextEdit mInvGroupNameTextEdit;
        private DevExpress.XtraEditors.LabelControl mInvGroupNameLabelControl;
        private DevExpress.XtraEditors.TextEdit mWorkstationTextEdit;
        private DevExpress.XtraEditors.LabelControl mWorkstationLabelControl;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveItemButton;
        private System.Windows.Forms.BindingSource mBarcodeBS;
        private DevExpress.XtraEditors.SimpleButton mCustomerButton;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.TextEdit mSubTotalTextEdit;
        private DevExpress.XtraEditors.TextEdit mTaxTextEdit;
        private DevExpress.XtraEditors.TextEdit mTotalTextEdit;
        private DevExpress.XtraEditors.LabelControl mSubTotalLabelControl;
        private DevExpress.XtraEditors.LabelControl mTaxLabelControl;
        private DevExpress.XtraEditors.LabelControl mTotalLabelControl;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.TextEdit mEstHeader_TE;
        private DevExpress.XtraEditors.LabelControl mEstHeader_Label;
        private DevExpress.XtraEditors.LookUpEdit mShipToAddress_LUE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit mShipToCustomer_CE;
        private System.Windows.Forms.BindingSource mCustAddressBS;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.LookUpEdit mEmployeeLookupEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryNotesME;
        private DevExpress.XtraEditors.TextEdit mCustomerName_TE;
        private DevExpress.XtraEditors.SimpleButton mSoNotesButton;
        private DevExpress.XtraEditors.SimpleButton mImportCountsButton;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscAmt;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryDiscAmtSE;
        private DevExpress.XtraEditors.TextEdit mDiscounts_TE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spinGlobalDisc;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem scCustomer;
        private DevExpress.XtraBars.BarButtonItem scItemList;
        private DevExpress.XtraBars.BarButtonItem scRemoveItem;
        private DevExpress.XtraBars.BarButtonItem scCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryNotesRTE;

        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;

        private bool isNewRow_Detail = false;
        private DevExpress.XtraEditors.ComboBoxEdit comboFillMethod;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelCustomerAddress;
        private DevExpress.XtraBars.BarButtonItem scSave;
        private DevExpress.XtraEditors.LabelControl labelBillTo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lookupBillTo;
        private DevExpress.XtraEditors.TextEdit textCustTerms;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textCustNotes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textTotalQty;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton buttonOptions;
        private DevExpress.XtraEditors.CheckEdit checkDropShip;
        private EntityList<Inventory> mInventory;
        private const string optionButtonText = "Options";
        #endregion
        #endregion

        public xSOCreateForm(PersistenceManager passedin)
        {
            InitializeComponent();
            mPersMgr = passedin;
            // Only this constructor logs the time since PerformTimerStart; the cancel handler sets
            // that timestamp just before it closes the form.
            cDebug.log_SOCreateForm("So Initialization Time: " + cConvert.ToTimeDuration(DebugSettings.Default.PerformTimerStart, DateTime.Now));
            aCustId = 0;
            aCustSet = false;
            useDefaultLayout = false;
            Text = TerminalSettings.Default.ProgramName; Text = Text + " - Create Sales Order";
        }
        public xSOCreateForm(PersistenceManager passedin, EntityList<Barcodes> aBarcodes)
        {
            InitializeComponent();
            mPersMgr = passedin;
            aCustId = 0;
            aCustSet = false;
            mBarcode = aBarcodes;
            useDefaultLayout = false;
            Text = TerminalSettings.Default.ProgramName; Text = Text + " - Create Sales Order";
        }
        public xSOCreateForm(PersistenceManager passedin, EntityList<Barcodes> aBarcodes, long CustId)
        {
            InitializeComponent();
            mPersMgr = passedin;
            aCustId = CustId;
            aCustSet = true;
            mBarcode = aBarcodes;
            useDefaultLayout = false;
            Text = TerminalSettings.Default.ProgramName; Text = Text + " - Create Sales Order";
        }
        
        protected override void WndProc(ref System.Windows.Forms.Message msg) {
            // WM_NCDESTROY is the last message a window receives while it is destroyed, so the
            // taskbar icon is reset once, on teardown, before the base handler finishes the
            // destruction.
            const int WM_NCDESTROY = 0x0082;
            if (msg.Msg == WM_NCDESTROY) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        
        //When the Sales Order window first loads
        private void xSOCreateForm_Load(object sender, EventArgs e)
        {
            DateTime start = DateTime.Now;
            // Must run before LoadData and LoadTaxes, because they call ReplaceRange on lists that
            // are created here.
            ConfigureBindingSources();

            isLineDisc = true;
            LoadData();
            // Tax is loaded before StartNewSOHeader or ConvertFromEstimate sets up the header.
            // GetTaxGroupId reads the header only when the ship-to-customer box is checked.
            LoadTaxes();
            mFallback = DateTime.Now;
            // Marks a checkpoint before the header is created, so the new header and everything
            // after it count as changes made since this point.
            cPersistenceHelper.BeginCheckpoint();
            if (TerminalSettings.Default.EstimateToSalesOrder)
            {
                // The flag is cleared before converting, so it applies to this one form and does
                // not carry over to the next form that opens.
                TerminalSettings.Default.EstimateToSalesOrder = false;
                ConvertFromEstimate();
            }
            else
                StartNewSOHeader();
            CheckEstimateHeader();

            // Set saved default for Fill Method
            if (TerminalSettings.Default.SalesOrderFillMethod == null || TerminalSettings.Default.SalesOrderFillMethod == "")
                comboFillMethod.Text = "Purchase Order";
            else
                comboFillMethod.Text = TerminalSettings.Default.SalesOrderFillMethod;
            // Runs after the fill method is chosen and the header exists, so the save buttons
            // reflect the starting state.
            CheckAllowSave();

            SetupFields();
                      
            RestoreSavedLayout(); //COLUMN CONFIGURATION

            LoadSaleCoupons();
            ConsolidateReceiptItems = ReceiptSettings.Default.ConsolidateReceiptItems;

            colDesc2.Caption = cCompanyInfo.Description2Label;
            // Gives each new form its full save-attempt budget, whatever the field initializer
            // left.
            SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts; // reset attempts on new form instance

            cDebug.log_SOCreateForm("Form Load Time: " + cConvert.ToTimeDuration(start, DateTime.Now));
        }

        /// <summary>
        /// Creates every list fresh and attaches it to its binding source, so the grid and editors
        /// display these exact instances. Other code must then change them in place, for example
        /// with ReplaceRange, and must not replace them.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Configure the binding sources.
            mSOHeader = new EntityList<SOHeader>();
            mSOHeaderBS.DataSource = mSOHeader;

            mSODetail = new EntityList<SODetail>();
            mSODetailBS.DataSource = mSODetail;

            mSoPayment = new EntityList<SOPayment>();

            mCustomer = new EntityList<Customer>();
            mCustomerBS.DataSource = mCustomer;

            mLocation = new EntityList<CompanyLocation>();

            if (mBarcode == null) mBarcode = new EntityList<Barcodes>();
            mBarcodeBS.DataSource = mBarcode;

            mTaxGroupItems = new EntityList<TaxGroupItems>();

            mCustAddress = new List<cCustomerAddressItem>();
            mCustAddressBS.DataSource = mCustAddress;

            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;

            changedEntities = new EntityList<Entity>();
            mDetailComboFilteredPre = new EntityList<SODetail>();
        }

        private void LoadData()
        {
            // Customers and the company location are read from the cache only, so no server trip
            // happens. Employees come from the active session's company code.
            mCustomer.ReplaceRange(cCustomer.GetCustomer_All(QueryStrategy.CacheOnly));
            mLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation_Current(QueryStrategy.CacheOnly));
            mEmployee.ReplaceRange(cEmployee.getByCompanyCode_Active(SessionViewModel.Active.Employee.CompanyCode));

            if (mInventory == null) mInventory = new EntityList<Inventory>();
            mInventory.ReplaceRange(cInventory.getActive());
        }

        /// <summary>
        /// Adds up the Rate of every item in the tax group and divides by 100. For example, rates
        /// of 5 and 2.5 give 7.5 and a stored rate of 0.075, which is also written to
        /// SalesSettings.SOTaxRate. With no items the rate stays 0, tax-inclusive is false, and
        /// SalesSettings is left unchanged.
        /// </summary>
        private void LoadTaxes()
        {
            mTaxGroupId = GetTaxGroupId();
            mTaxGroupItems.ReplaceRange(cTaxGroupItems.getByTaxGroupId(mTaxGroupId));
            mTotalTaxRate = Convert.ToDecimal(0);
            if (mTaxGroupItems.Count > 0)
            {
                try
                {
                    // Whether tax is inclusive is taken from the first item's tax group alone. If
                    // reading it throws, the error is logged and isTaxInclusive keeps its previous
                    // value.
                    isTaxInclusive = cConvert.ToBool(mTaxGroupItems[0].TaxGroups.IsTaxInclusive);
                }
                catch (Exception e)
                {
                    cDebug.log_SOCreateForm(e, "Error checking isTaxInclusive.");
                }
                for (int i = 0; i < mTaxGroupItems.Count; i++)
                {
                    mTotalTaxRate += mTaxGroupItems[i].Rate.Value;
                }
                mTotalTaxRate = mTotalTaxRate / 100;
                SalesSettings.Default.SOTaxRate = mTotalTaxRate;
            }
            else
            {
                isTaxInclusive = false;
            }
        }

        /// <summary>
        /// Uses the selected ship-to address's own tax group only when all of these hold: the
        /// ship-to-customer box is checked, the header has a customer, the lookup shows a real
        /// selection (neither empty nor its NullText), and that address has a TaxGroupId. In every
        /// other case it falls back to the terminal's default tax group.
        /// </summary>
        private long GetTaxGroupId()
        {
            if (mShipToCustomer_CE.Checked)
            {
                if (bHeader.CustomerCode != null)
                {
                    if (mShipToAddress_LUE.Text != "" && mShipToAddress_LUE.Text != mShipToAddress_LUE.Properties.NullText)
                    {
                        if (mCustAddress[mShipToAddress_LUE.ItemIndex].TaxGroupId != null)
                            return cConvert.ToInt64(mCustAddress[mShipToAddress_LUE.ItemIndex].TaxGroupId);
                        else return TerminalSettings.Default.mTaxGroupId;
                    }
                    else return TerminalSettings.Default.mTaxGroupId;
                }
                else return TerminalSettings.Default.mTaxGroupId;
            }
            else return TerminalSettings.Default.mTaxGroupId;
        }

        /// <summary>
        /// Each ShowForm overload builds the form, shows it as a modal dialog, disposes it after it
        /// closes and returns true whatever the dialog result was.
        /// </summary>
        public static bool ShowForm(PersistenceManager mPersMgr)
        {
            xSOCreateForm aSOForm = new xSOCreateForm(mPersMgr);
            DialogResult result = aSOForm.ShowDialog();
            aSOForm.Dispose();
            return true;
        }

        public static bool ShowForm(PersistenceManager mPersMgr, EntityList<Barcodes> aBarcodes)
        {
            xSOCreateForm aSOForm = new xSOCreateForm(mPersMgr, aBarcodes);
            DialogResult result = aSOForm.ShowDialog();
            aSOForm.Dispose();
            return true;
        }

        public static bool ShowForm(PersistenceManager mPersMgr, EntityList<Barcodes> aBarcodes, long CustId)
        {
            xSOCreateForm aSOForm = new xSOCreateForm(mPersMgr, aBarcodes, CustId);
            DialogResult result = aSOForm.ShowDialog();
            aSOForm.Dispose();
            return true;
        }

        #region Item List Controls & Code
        private void mAddItemButton_Click(object sender, EventArgs e)
        {
            cDebug.log_SOCreateForm("Add Item Button Pressed");
            // Totals and the save state are refreshed after the selection, and the barcode search
            // text is cleared so the next scan starts empty.
            SelectSingleItem2();
            ComputeTotal();
            CheckAllowSave();
            searchBarcode = "";
            gridView1.Focus();
            Refresh();
        }

        private void mItemListButton_Click(object sender, EventArgs e)
        {
            cDebug.log_SOCreateForm("Item List Button Pressed");
            // standardSale is false only while the multi-item picker is open. Afterwards it is set
            // to true, not back to whatever value it had before.
            TerminalSettings.Default.standardSale = false;
            SelectMultiItem();
            ComputeTotal();
            CheckAllowSave();
            Refresh();
            TerminalSettings.Default.standardSale = true;
        }

        private void mRemoveItemButton_Click(object sender, EventArgs e)
        {
            cDebug.log_SOCreateForm("Remove Item Button Pressed");
            // The binding source position is -1 when the grid has no rows, so nothing is removed
            // in that case. The save check still runs.
            int aIndex = mSODetailBS.Position;
            if (aIndex >= 0)
            {
                var aDetail = mSODetail[aIndex];
                mSODetail.Remove(aDetail);

                // Matches pairs on the detail's Id, not on the object reference, so every pair
                // that holds this line is dropped.
                Predicate<cSoHeaderDetailPair> pred = delegate(cSoHeaderDetailPair pPair)
                {
                    return pPair.SODetail.Id == aDetail.Id;
                };
                List<cSoHeaderDetailPair> toRemove = mSoHeaderDetailPair.FindAll(pred);
                while (toRemove.Count > 0)
                {
                    cSoHeaderDetailPair aPair = toRemove[0];
                    toRemove.Remove(aPair);
                    mSoHeaderDetailPair.Remove(aPair);
                    aPair.SODetail = null;
                    aPair.SOHeader = null;
                    aPair = null;
                }
                // Removing the line from the list is not enough: detaching it from the persistence
                // manager keeps the deleted line out of the next set of changed entities.
                aDetail.RemoveFromManager();
                aDetail = null;
                ComputeTotal();
            }
            CheckAllowSave();
        }
        #endregion
        #region Customer Methods
        private void mCustomerButton_Click(object sender, EventArgs e)
        {
            cDebug.log_SOCreateForm("Customer Button Pressed");
            long? aCustomerId = null;
            // The flag is false while the customer lookup is open and is set back to true after it
            // closes, whether or not a customer was chosen.
            XtraMainForm2.customerSaveAllChangedEntities = false;
            cCustLookupResult result;

            try
            {
                // When online, entity ids are fixed up before the lookup opens. A failure here is
                // only logged, and the lookup still opens.
                if (cCompanyInfo.IsOnline())
                    cPersMgr.ForceIdFixup();
            }
            catch (Exception e2)
            {
                cDebug.log_SOCreateForm(e2, "Error in ForceIdFixup.");
            }

            result = customer_GetResult();
            if (!result.IsCanceled)
            {
                // Billing terms are read through the header's Customer navigation right after the
                // code is set. If that read throws, only the terms text is skipped.
                bHeader.CustomerCode = result.CustomerId;
                try
                {
                    textCustTerms.Text = bHeader.Customer.BillingTerms;
                }
                catch (Exception e3)
                {
                    cDebug.log_SOCreateForm(e3, "Error in displaying Billing Terms.");
                }
            }
            // Runs even when the lookup is canceled, so the address list always matches whatever
            // customer the header now holds.
            LoadCustomerAddresses();

            XtraMainForm2.customerSaveAllChangedEntities = true;
            CheckAllowSave();
            UpdateCustomerFields();
            Refresh();
        }
        #endregion

        #region Save/Cancel Methods
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            SaveSalesOrder();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            // A header with no detail lines that is still a freshly added row closes without a
            // prompt. Any lines, or a header in any other state, requires a Yes.
            if (mSODetail.Count > 0 || bHeader.RowState != DataRowState.Added) result = xMessageBox.Show("Do you want to cancel this Sales Order?", "Confirm", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                cDebug.log_SOCreateForm("Cancel Button Pressed");
                // Records the time so the next form built with the first constructor can log how
                // long it took to start.
                DebugSettings.Default.PerformTimerStart = DateTime.Now;
                CancelSalesOrder();

                Close();
            }
        }

        private void mSoNotesButton_Click(object sender, EventArgs e)
        {
            cDebug.log_SOCreateForm("SO Notes Button Pressed");
            xReceiptNotes.ShowForm(XtraMainForm2.mPersMgr, bHeader);
        }

        private void mImportCountsButton_Click(object sender, EventArgs e)
        {
            ImportCounts();
            ComputeTotal();
            CheckAllowSave();
        }

        /// <summary>
        /// Runs in two passes. First, each recorded pair copies its header's Id onto its detail; an
        /// exception stops the remaining pairs and is logged. Second, every detail in mSODetail is
        /// checked against the current header. For example, with 3 lines of which 2 carry
        /// bHeader.Id, the counts 3 and 2 differ, so the one stray line is moved onto bHeader.
        /// </summary>
        private void ConfirmHeaderDetailLink()
        {
            if (mSoHeaderDetailPair != null)
            {
                try
                {
                    foreach (cSoHeaderDetailPair aPair in mSoHeaderDetailPair)
                    {
                        if (aPair.SODetail.SOId != aPair.SOHeader.Id)
                            aPair.SODetail.SOId = aPair.SOHeader.Id;
                    }
                }
                catch (Exception e)
                {
                    cDebug.log_SOCreateForm(e, "Error linking Header Detail Pairs");
                }
            }

            //sometimes the above fails to link...sometimes the cSoHeaderDetailPair has the wrong info...
            //....this should find any rogue SODetails and add them to the current SOHeader

            var aCount = mSODetail.Count;
            // Counts the lines that already point at the current header, so the two counts match
            // only when every line is linked.
            var badCount = mSODetail.Count(x => x.SOId == bHeader.Id);
            if (aCount != badCount)
            {
                cDebug.log_SOCreateForm("Mismatch between expected SODetail count and actual count. Trying to correct.");
                var detail = mSODetail.Where(x => x.SOId != bHeader.Id);
                foreach (var aSODetail in detail)
                {
                    aSODetail.SOId = bHeader.Id;
                }
            }
        }
        
        /// <summary>
        /// The main-form timer is stopped for the whole save and restarted at the end. The
        /// persistence order is corrected first, so related rows are written in a workable
        /// sequence.
        /// </summary>
        private void SaveAllChanges()
        {
            pmReconnect_Handler(new evMainForm(eMainFormTrigger.timerControlStop));

            //fix persistence sort order
            try
            {
                XtraMainForm2.mPersMgr.DefaultSaveOptions.PersistenceOrder = cPersistenceHelper.FixPersistenceOrder();
            }
            catch (Exception e)
            {
                cDebug.log_SOCreateForm(e, "Error in fixing Persistence Order.");
            }

            //check for entities and errors
            if (XtraMainForm2.mPersMgr.HasChanges())
            {
                EntityList<Entity> allChanges = cPersistenceHelper.GetChangedEntities();
                try
                {
                    // Marks the sales order list as needing a refresh even before it is known
                    // whether the save worked.
                    xSOList.entitiesSaved = true;
                }
                catch (Exception e)
                {
                    cDebug.log_SOCreateForm(e, "Error in marking SOList Entities Saved.");
                }

                this.Cursor = Cursors.WaitCursor;
                if (XtraMainForm2.mPersMgr.IsConnected)
                {
                    // In demo mode nothing is sent to the server; a new checkpoint is started
                    // instead.
                    if (TerminalSettings.Default.isDemoVersion)
                    {
                        cPersistenceHelper.BeginCheckpoint();
                        return;
                    }

                    try
                    {
                        SaveAttemptsLeft -= 1;
                        try
                        {
                            // Id fixup failures here are ignored, and the save continues with the
                            // ids as they are.
                            cPersMgr.ForceIdFixup();
                        }
                        catch
                        {
                        }
                        // Details are relinked after the id fixup, so they receive the header's
                        // final Id and not a temporary one.
                        ConfirmHeaderDetailLink();

                        if (xSOCreateForm.mPoHeaderSoHeaderPair != null)
                        {
                            try
                            {
                                foreach (cPoHeaderSoHeaderPair aPair in xSOCreateForm.mPoHeaderSoHeaderPair)
                                {
                                    if (aPair.POHeader.SOId != aPair.SOHeader.Id)
                                        aPair.POHeader.SOId = aPair.SOHeader.Id;
                                }
                            }
                            catch (Exception e)
                            {
                                cDebug.log_SOCreateForm(e, "Error linking to parent PO.");
                            }
                            xSOCreateForm.mPoHeaderSoHeaderPair.Clear();
                        }

                        // The list of changes is taken again after relinking. Entities changed only by
                        // the relinking still have to appear in allChanges to be saved by this
                        // call.
                        allChanges = cPersistenceHelper.GetChangedEntities();
                        // EntitiesWithErrors being non-null sends the save down the error path.
                        // SaveErrorCorrect is called only when that collection actually holds
                        // entities.
                        SaveResult result = cPersistenceHelper.SaveChanges_Basic(allChanges);
                        if (result.EntitiesWithErrors != null)
                        {
                            cDebug.log_SOCreateForm(result.Exception, "Error saving SO.");
                            // A cache file of the attempted changes is written in every connected
                            // outcome (success, entity errors or an exception), as well as when
                            // disconnected.
                            cPersistenceHelper.SaveCacheFile(allChanges, DebugSettings.Default.SOCreateForm);

                            if (result.EntitiesWithErrors.Count > 0)
                            {
                                SaveErrorCorrect(result.EntitiesWithErrors);
                            }
                        }
                        else
                        {
                            cPersistenceHelper.SaveCacheFile(allChanges, DebugSettings.Default.SOCreateForm);
                            cDebug.log_SOCreateForm("Save operation completed normally");
                        }
                    }
                    catch (PersistenceManagerSaveException e)
                    {
                        cDebug.log_SOCreateForm(e, "Error saving SO.");
                        string test1 = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        string test2 = e.SaveResult.Exception.ToString();
                        // Compares the exception text with the fixed not-connected message. A
                        // match shows only a short notice; any other exception shows its full
                        // text.
                        if (e.SaveResult.Exception.ToString() == test1)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Exception Caught");                           
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Errors saving changes to database: \n\n" + e.SaveResult.Exception.ToString());
                        }

                        cPersistenceHelper.SaveCacheFile(allChanges, DebugSettings.Default.SOCreateForm);
                    }
                    catch (Exception e)
                    {
                        cDebug.log_SOCreateForm(e, "Error saving SO.");
                        cPersistenceHelper.SaveCacheFile(allChanges, DebugSettings.Default.SOCreateForm);
                    }
                }
                else    // server was not connected...save later
                {
                    // With no connection the changes go only to the cache file. The checkpoint
                    // that follows starts change tracking again from this state.
                    cPersistenceHelper.SaveCacheFile(allChanges, DebugSettings.Default.SOCreateForm);

                    cPersistenceHelper.BeginCheckpoint();    // clear any possible changes from changed data tables
                }
                this.Cursor = Cursors.Default;
            }
            pmReconnect_Handler(new evMainForm(eMainFormTrigger.timerControlStart));
        }
        #endregion
    }
}
