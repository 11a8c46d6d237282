/*
 * Edits one customer record in a tabbed DevExpress form that works against an IdeaBlade
 * PersistenceManager handed in by the caller. The constructor stores that manager and the add and
 * save flags, sets the window title, picks the starting receipts sub-tab and restores the saved
 * layout. The Load handler then creates empty entity lists bound to their BindingSources and loads
 * data and tax groups. It opens a checkpoint on the manager and, in add mode, creates a new
 * customer. If that succeeds, it fills addresses, sales figures, fields, labels, security and
 * loyalty display in a fixed order and binds the receipt grid; otherwise it closes the form. The
 * receipt and service date filters, the selected customer id and the shared lists live in fields
 * that these steps set for each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using FrontEnd.ViewModels;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd {
    public partial class xCustomerEdit : XtraForm {
        /// <summary>
        /// The caller supplies this manager through the constructor, and the Load handler opens its
        /// persistence checkpoint on it.
        /// </summary>
        private PersistenceManager mPersMgr;

        /// <summary>
        /// ConfigureBindingSources creates these lists empty. It makes most of them the DataSource
        /// of a matching BindingSource; mServiceHeader is not among the lists created there.
        /// </summary>
        private EntityList<Customer> mCustomer;
        private EntityList<Addresses> mAddress;
        /// <summary>
        /// ConfigureBindingSources creates this list alongside mAddress, but unlike mAddress it is
        /// not attached to any BindingSource there.
        /// </summary>
        private EntityList<Addresses> mAddressFind;
        private EntityList<ZipCodes> mZipCode;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<SOHeader> mSoHeader;
        private EntityList<CustomerAddress> mCustomerAddress;
        private EntityList<TaxGroups> mTaxGroup;
        private EntityList<ReferalType> mReferalType;
        private EntityList<ServiceHeader> mServiceHeader;

        /// <summary>
        /// ConfigureBindingSources creates this as a plain List and gives it no binding source.
        /// </summary>
        private List<FrontEnd.Helper_Classes.cCustomerAddressItem> lCustAddrDisp;
        private List<FrontEnd.Helper_Classes.cCustomerItemsSold> listCustItemsSold;

        private Customer mCurrent;
        private Customer bCustomer;
        /// <summary>
        /// This field is static, so one value is shared by every instance of this form and lives
        /// beyond any single instance.
        /// </summary>
        public static Customer mReturn;

        private long mCompanyCode;
        /// <summary>
        /// The Load handler copies this from CustomerSettings.Default.SelectedCustomer, and a
        /// stored value of -1 is kept as -1.
        /// </summary>
        private long mSelectedCustomer;
        /// <summary>
        /// Taken from the constructor's AddItem argument. When it is true, the Load handler creates
        /// a new customer, switches the form to edit mode and shows the loyalty-creation check box.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// The constructor sets this to false.
        /// </summary>
        private bool isLoaded;

        private long mZipId;
        private string mCity;
        private string mState;
        private string mZipCodeVar;
        private Addresses aItem;

        private DateTime cutoffDate;
        /// <summary>
        /// The Load handler sets dateReceiptStart to the current moment and dateReceiptEnd to
        /// midnight on the first of the current month. For example, a load on 15 March at 10:00
        /// gives a start of 15 March 10:00 and an end of 1 March 00:00, which is earlier than the
        /// start.
        /// </summary>
        private DateTime dateReceiptStart;
        private DateTime dateReceiptEnd;
        /// <summary>
        /// Stamped with the current time in the Load handler, right before the persistence
        /// checkpoint begins.
        /// </summary>
        private DateTime mFallback;
        /// <summary>
        /// In the Load handler these bounds default to midnight thirty days before today through
        /// the current moment, matching the "Past 30 Days" text put on labelServiceFilter.
        /// </summary>
        private DateTime serviceStart;
        private DateTime serviceEnd;
        /// <summary>
        /// The Load handler resets this to false together with the service date bounds.
        /// </summary>
        private bool serviceViewCompleted;

        #region Controls

        /// <summary>
        /// ConfigureBindingSources sets the DataSource of these binding sources to the new entity
        /// lists. mReceiptHeaderBS is set again near the end of a successful load.
        /// </summary>
        private BindingSource mCustomerBS;
        private BindingSource mAddressBS;
        private BindingSource mZipCodeBS;
        private LabelControl mAddressesZipCodesZipLabelControl;
        private LabelControl mAddressesZipCodesStateLabelControl;
        private LabelControl mAddressesZipCodesCityLabelControl;
        private LabelControl mAddressesAddress2LabelControl;
        private LabelControl mAddressesAddress1LabelControl;
        private TextEdit mPhoneTextEdit;
        private TextEdit mMobileTextEdit;
        private TextEdit mFaxTextEdit;
        private TextEdit mEmailTextEdit;
        private LabelControl mCustomerIdLabelControl;
        private LabelControl mFirstNameLabelControl;
        private LabelControl mLastNameLabelControl;
        private LabelControl mPhoneLabelControl;
        private LabelControl mMobileLabelControl;
        private LabelControl mFaxLabelControl;
        private LabelControl mEmailLabelControl;
        private SimpleButton mSaveButton;
        private SimpleButton mCancelButton;
        private DXValidationProvider dxValidationProvider1;
        private MemoEdit mNotesMemoEdit;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colStoreName;
        private GridColumn colWkstName;
        private GridColumn colReceiptNum;
        private GridView gridView3;
        private GridColumn colReceiptDateTime;
        private GridColumn colReceiptDateTime1;
        private GridColumn colTax1;
        private GridColumn colBarcode;
        private GridColumn colDescription;
        private GridColumn colSize;
        private GridColumn colAttribute;
        private GridColumn colPrice;
        private GridColumn colQuantity;
        private GridColumn colExtPrice;
        private TextEdit mTotalSalesTE;
        private LabelControl labelControl1;
        private TextEdit mTotalSalesTextEdit;
        private LabelControl mTotalSalesLabelControl;
        private CheckEdit mSalesMTDCB;
        private CheckEdit mSales60CB;
        private CheckEdit mSales90CB;
        private CheckEdit mSalesAllCB;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn colInvGroupName;
        private GridColumn colWorkstation;
        private GridColumn colSONum;
        private GridColumn colOrderDate;
        private GridColumn colOrderDate1;
        private GridColumn colTotal;
        private GridView gridView4;
        private GridColumn colItemNumber;
        private GridColumn colDescription1;
        private GridColumn colPrice1;
        private GridColumn colQuantity1;
        private GridColumn colQtyReceived;
        private GridColumn colQtyDue;
        private GridColumn colExtPrice1;
        private CheckEdit mAllowOnAccountCheckEdit;
        private TextEdit mOnAccountLimitTextEdit;
        private TextEdit mOnAccountBalanceTextEdit;
        private LabelControl mAllowOnAccountLabelControl;
        private LabelControl mOnAccountLimitLabelControl;
        private LabelControl mOnAccountBalanceLabelControl;
        private GridColumn colTotalSalesWTax;
        private GridColumn colTotalSales;
        private TextEdit mStoreCreditTextEdit;
        private LabelControl mStoreCreditLabelControl;
        private TextEdit mExtId_TE;
        private LabelControl labelControl2;
        private GridColumn colReceiptType;
        private PanelControl panelControl1;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private TextEdit mItemsReturned_TE;
        private TextEdit mItemsSold_TE;
        private TextEdit mReceiptCount_TE;
        private TextEdit mReturnCount_TE;
        private TextEdit mSalesCount_TE;
        private TextEdit mTotalReceipts_TE;
        private TextEdit mTotalReturns_TE;
        private LabelControl labelControl3;
        private TextEdit mTotalSales_TE;
        private SimpleButton mCustAddrButton;
        private LabelControl labelControl11;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabGeneral;
        private XtraTabPage tabSettings;
        private XtraTabPage tabAddress;
        private XtraTabPage tabReceipts;
        private XtraTabPage xtraTabPage1;
        private LabelControl labelControl17;
        private CheckEdit mDisableGiftCard_CE;
        private LabelControl labelControl16;
        private CheckEdit mDisableCheck_CE;
        private LabelControl labelControl15;
        private CheckEdit mDisableCreditCard_CE;
        private LabelControl labelControl18;
        private CheckEdit mDisableCash_CE;
        private LabelControl mResellerIdLabelControl;
        private TextEdit mResellerId_TE;
        private SimpleButton mDiscButton;
        private ComboBoxEdit comboPriceLevel;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private CheckEdit checkUsePriceLevel;
        private CheckEdit mIsTaxExempt_CE;
        private TextEdit mGlobalDiscPerc_TE;
        private LabelControl mIsTaxExemptLabelControl;
        private LabelControl mIsGlobalDiscLabelControl;
        private CheckEdit mIsGlobalDiscCheckEdit;
        private LabelControl mIsCatgDiscLabelControl;
        private CheckEdit mIsCatgDiscCheckEdit;
        private LabelControl mGlobalDiscPercLabelControl;
        private GridControl mSecAddress_GC;
        private GridView mSecAddress_GV;
        private GridColumn colAddress1;
        private GridColumn colAddress2;
        private GridColumn colCity;
        private GridColumn colState;
        private GridColumn colZip;
        private GroupControl groupControl1;
        private TextEdit xZipTB_a;
        private TextEdit xStateTB_a;
        private TextEdit xCityTB_a;
        private TextEdit xAddress2TB_a;
        private TextEdit xAddress1TB_a;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private BindingSource mCustAddrDispBS;
        private BindingSource mCustomerAddressBS;
        private LabelControl labelControl24;
        private SimpleButton mPrintReceiptButton;
        private LabelControl labelControl14;
        private TextEdit mTotalSalesTE_SO;
        private CheckEdit mSalesMTDCB_SO;
        private CheckEdit mSalesAllCB_SO;
        private CheckEdit mSales60CB_SO;
        private CheckEdit mSales90CB_SO;
        private SimpleButton mPrintSoButton;
        private BindingSource mSoHeaderBS;
        private BindingSource mReceiptHeaderBS;
        private BindingSource mTaxGroupBS;
        private GridColumn colTaxGroupId;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private LabelControl labelShipTaxRate;
        private LookUpEdit lookupTaxGroup;
        private LabelControl labelTrackDate5;
        private DateEdit editTrackDate5;
        private LabelControl labelTrackDate4;
        private DateEdit editTrackDate4;
        private LabelControl labelTrackDate3;
        private DateEdit editTrackDate3;
        private LabelControl labelTrackDate2;
        private DateEdit editTrackDate2;
        private LabelControl labelTrackDate1;
        private DateEdit editTrackDate1;
        private LookUpEdit lookupReferalType;
        private BindingSource mReferalTypeBS;
        private LabelControl labelControl25;
        private LabelControl labelUDF1;
        private TextEdit textUDF1;
        private TextEdit textUDF3;
        private LabelControl labelUDF2;
        private TextEdit textUDF2;
        private LabelControl labelUDF3;
        private SimpleButton buttonSerialNumbers;
        private LabelControl labelControl26;
        private TextEdit textOccupation;
        private LabelControl labelControl27;
        private TextEdit textSpouse;
        private MemoEdit memoChildren;
        private LabelControl labelControl28;
        private CheckEdit checkReceiptsReturnsOnly;
        private CheckEdit checkStoreCreditReceipt;
        private CheckEdit checkStoreCreditSO;
        private XtraTabPage tabServiceOrders;
        private GridControl mServiceHeaderGC;
        private BindingSource mServiceHeaderBS;
        private GridView mServiceDetailGV;
        private GridColumn colBarcode1;
        private GridColumn colDescription2;
        private GridColumn colPrice2;
        private GridColumn colQuantity2;
        private GridColumn colExtPrice2;
        private GridColumn colComments1;
        private GridView mServiceTenderGV;
        private GridColumn colTenderType;
        private GridColumn colAmount;
        private GridColumn colTimeStamp;
        private GridColumn colTimeStamp1;
        private GridView mServiceWorkGV;
        private GridColumn colServiceNum;
        private GridColumn colDescription3;
        private GridColumn colPriceActual;
        private GridColumn colHoursActual;
        private GridColumn colExtPrice3;
        private GridColumn colComments2;
        private GridView mServiceIntakeGV;
        private GridColumn colItemDescriptor1;
        private GridColumn colItemDescriptor2;
        private GridColumn colItemDescriptor3;
        private GridColumn colItemDescriptor4;
        private GridColumn colItemDescriptor5;
        private GridView mServiceHeaderGV;
        private GridColumn colStoreName1;
        private GridColumn colServiceNum_Wkst;
        private GridColumn colStartDate;
        private GridColumn colSubTotalActual;
        private GridColumn colTaxActual;
        private GridColumn colTotalActual;
        private GridColumn colComments;
        private CheckEdit checkStoreCreditService;
        private SimpleButton buttonServiceViewDetails;
        private LabelControl labelServiceFilter;
        private SimpleButton buttonServiceDateFilter;
        private CheckEdit checkServiceViewCompleted;
        private TextEdit mCustomerIdTextEdit;
        private TextEdit mCompany_TE;
        private TextEdit xAddress1TB;
        private TextEdit xAddress2TB;
        private TextEdit xCityTB;
        private TextEdit xStateTB;
        private LabelControl mNotesLabelControl;
        private TextEdit xZipTB;
        private TextEdit mFirstNameTextEdit;
        private TextEdit mLastNameTextEdit;
        private TextEdit textUDF8;
        private LabelControl labelUDF7;
        private TextEdit textUDF7;
        private LabelControl labelUDF8;
        private LabelControl labelUDF4;
        private TextEdit textUDF4;
        private TextEdit textUDF6;
        private LabelControl labelUDF5;
        private TextEdit textUDF5;
        private LabelControl labelUDF6;
        private CheckEdit checkTaxOverrideReceipt;
        private GridColumn colNickname;
        private LabelControl labelControl29;
        private TextEdit textBillingTerms;
        private XtraTabControl tabControlReceipts;
        private XtraTabPage tabReceiptHeaders;
        private SimpleButton buttonShowItemsSold;
        private XtraTabPage tabItemsSold;
        private SimpleButton buttonShowReceiptHeaders;
        private GridControl listCustItemsSoldGC;
        private GridView gridCustItemsSold;
        private BindingSource listCustItemsSoldBS;
        private GridColumn colSku;
        private GridColumn colDescription4;
        private GridColumn colDescription21;
        private GridColumn colDescription31;
        private GridColumn colDescription41;
        private GridColumn colSize1;
        private GridColumn colAttribute1;
        private GridView gridItemsReceipts;
        private GridColumn colStoreName2;
        private GridColumn colReceiptNumFull;
        private GridColumn colReceiptDateTime2;
        private GridColumn colSubTotalAdj;
        private GridColumn colTax;
        private GridColumn colTotal1;
        private GridColumn colDepartment;
        private GridColumn colCategory;
        private GridColumn colSubCategory;
        private GridColumn colVendor;
        private GridColumn colExtPrice4;
        private GridColumn colQuantity3;
        private GridColumn colPrice3;
        private GridColumn colAvgPrice;
        private GridColumn colQuantitySold;
        private GridColumn colQuantityReturned;
        private SimpleButton buttonReceiptAllStores;
        private LabelControl labelControl30;
        private TextEdit textCountry;
        private GridColumn colCountry;
        private SimpleButton buttonPreviewSo;
        private CheckEdit checkCreateLoyalty;
        private TextEdit textLoyaltyBalance;
        private LabelControl labelLoyaltyBalance;
        private SimpleButton buttonChangeLoyalty;
        private TextEdit textLoyalty;
        private LabelControl labelLoyaltyInfo;
        /// <summary>
        /// Designer container for the form's components; it stays null until designer code assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Members

        bool isEdit = false;
        bool EnableSave = true;
        /// <summary>
        /// An empty handler is attached at declaration, so raising this event needs no null check
        /// even when nobody has subscribed.
        /// </summary>
        public event MainFormTrigger PmReconnect = it => { };
        string notesOld = "";
        List<ReceiptHeaderViewModel> _receiptHeaders = new List<ReceiptHeaderViewModel>();
        /// <summary>
        /// Both sales-calculation flags start as true for each new form instance.
        /// </summary>
        bool bCalcSales = true;
        bool bCalcSales_SO = true;
        DateTime defaultDate = new DateTime(2009, 1, 1);
        /// <summary>
        /// The save counter starts at cCompanyConstants.MaxSaveAttempts for every form instance, so
        /// attempts are not carried over between forms.
        /// </summary>
        int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;
        bool journalWriteNew = false;
        /// <summary>
        /// Starts at 10 for each form instance.
        /// </summary>
        int createCustomerTries = 10;
        /// <summary>
        /// Stays at Close unless other code assigns a different result.
        /// </summary>
        private cEstimateEditReturn aResult = cEstimateEditReturn.Close;
        #endregion
        #region Constructors

        /// <summary>
        /// Only stores the caller's PersistenceManager and flags and sets up the window here; all
        /// data loading waits for the Load handler.
        /// </summary>
        public xCustomerEdit(PersistenceManager passedin, bool AddItem, bool pEnableSave) {
            InitializeComponent();
            // The wait cursor stays on until the end of the Load handler, which resets it on both
            // the success path and the close path.
            Cursor = Cursors.WaitCursor;
            mPersMgr = passedin;
            isAdd = AddItem;
            isLoaded = false;
            EnableSave = pEnableSave;
            allowSave = true;

            // The title is the program name followed directly by the version name; no separator is
            // added between them here.
            Text = TerminalSettings.Default.ProgramName;
            Text += TerminalSettings.Default.ProgramVersionName;
            journalWriteNew = false;
            // The terminal setting picks the starting receipts sub-tab: items sold when it is
            // true, receipt headers otherwise.
            if (TerminalSettings.Default.CustomerShowItemsSold) tabControlReceipts.SelectedTabPage = tabItemsSold;
            else tabControlReceipts.SelectedTabPage = tabReceiptHeaders;
            // The sub-tab headers are hidden, so users have no header strip to click and the page
            // chosen above stays selected unless code changes it.
            tabControlReceipts.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            RestoreSavedLayout();
        }
        #endregion
        #region Events/Actions

        /// <summary>
        /// Runs the whole load sequence in a fixed order. Tax groups and referral types load
        /// whether or not the data load worked, and the remaining setup runs only when res is still
        /// true.
        /// </summary>
        private void xCustomerEdit_Load(object sender, EventArgs e) {
            DateTime start = DateTime.Now;
            // Either branch leaves mSelectedCustomer equal to the stored setting, and -1 is
            // carried through unchanged.
            if (CustomerSettings.Default.SelectedCustomer != -1) {
                mSelectedCustomer = CustomerSettings.Default.SelectedCustomer;
            } else {
                mSelectedCustomer = -1;
            }
            // The receipt range starts at the current moment and ends at the first of the month.
            // On 15 March the end value is 1 March 00:00.
            dateReceiptStart = DateTime.Now;
            dateReceiptEnd = new DateTime(dateReceiptStart.Year, dateReceiptStart.Month, 1);

            mCompanyCode = cCompanyInfo.CompanyCode;

            // Runs before LoadData so every list and binding source created there already exists
            // when the loaders below run.
            ConfigureBindingSources();
            bool res = true;
            // The initial true is overwritten at once. LoadData's result decides whether the form
            // continues, unless the add branch below replaces it.
            res = LoadData();

            // Runs whatever LoadData returned.
            LoadTaxGroup();
            // stop marks the end of the data loads, so the trace below times only the checkpoint
            // call and not the loading.
            DateTime stop = DateTime.Now;
            mFallback = DateTime.Now;
            // The checkpoint opens after the initial loads and before any new customer is created
            // below.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            TraceFns.WriteLineIf(DebugSettings.Default.CustomerEdit, "Begin Checkpoint Time: " + cConvert.ToTimeDuration(stop, DateTime.Now));

            // The tax group grid column, the lookup and its label share one visibility rule: all
            // three show only when the SoApplyLocationTax test setting is on.
            colTaxGroupId.Visible = TestSettings.Default.SoApplyLocationTax;
            lookupTaxGroup.Visible = TestSettings.Default.SoApplyLocationTax;
            labelShipTaxRate.Visible = TestSettings.Default.SoApplyLocationTax;

            // In add mode the creation result replaces LoadData's result. If LoadData returns
            // false and CreateNewCustomer returns true, the form still continues; if LoadData
            // succeeds but creation fails, the form closes.
            if (isAdd) {
                res = CreateNewCustomer();
            }
            // Runs regardless of res, so referral types are loaded even when the form is about to
            // close.
            LoadReferalTypes();
            if (res) {
                // On success, the address text boxes and address info come first. Then the sales
                // calculation is set up with month-to-date selected, view mode is applied, and
                // sales are loaded.
                PopulateAddressTB();
                LoadAddressInfo();
                InitCalcSales();
                mSalesMTDCB.Checked = true;
                SetToView();
                // QueryStrategy.CacheOnly reads from the manager's local entity cache without a
                // round trip to the server.
                LoadCustomerSales(QueryStrategy.CacheOnly);

                LoadCustomerAddress();
                ProcessCustomerAddressess();

                // SetToEdit comes after SetToView above, so a new customer opens ready for
                // editing. The loyalty-creation box is made visible only in add mode.
                if (isAdd) {
                    SetToEdit();
                    checkCreateLoyalty.Visible = true;
                }
                // Field population, labels, security checks and loyalty info run only after the
                // view or edit mode has been chosen.
                PopulateFields();
                LoadFields();
                LoadFieldLabels();
                CheckSecurity();
                LoadLoyaltyInfo();

                // The service orders tab follows the company setting. For example, a load on 31
                // March at 14:00 filters from 1 March 00:00 to 31 March 14:00, with
                // serviceViewCompleted off.
                tabServiceOrders.PageVisible = cCompanyInfo.EnableServiceOrders;
                serviceViewCompleted = false;
                serviceStart = DateTime.Today.AddDays(-30);
                serviceEnd = DateTime.Now;
                labelServiceFilter.Text = "Past 30 Days";

                // Setting this again binds whichever list instance mReceiptHeader holds after the
                // loads above, then puts the receipt grid on that binding source.
                mReceiptHeaderBS.DataSource = mReceiptHeader;
                gridControl1.DataSource = mReceiptHeaderBS;

                // One company flag shows or hides all five loyalty info and balance controls
                // together; checkCreateLoyalty is handled separately in the add branch.
                bool LoyaltyShow = cCompanyInfo.AllowRtLoyalty;
                labelLoyaltyInfo.Visible = LoyaltyShow;
                textLoyalty.Visible = LoyaltyShow;
                buttonChangeLoyalty.Visible = LoyaltyShow;

                labelLoyaltyBalance.Visible = LoyaltyShow;
                textLoyaltyBalance.Visible = LoyaltyShow;

                // This trace measures the whole handler, from start to this point.
                TraceFns.WriteLineIf(DebugSettings.Default.CustomerEdit, "Load Form Time: " + cConvert.ToTimeDuration(start, DateTime.Now));
            } else {
                // A failed load or a failed creation closes the form, and the cursor is still
                // reset below.
                Close();
            }
            Cursor = Cursors.Default;
        }
        #region Misc. Events/Actions
        /// <summary>
        /// When message number 130 arrives, the taskbar icon helper runs first, and then the base
        /// class processes the message as usual.
        /// </summary>
        protected override void WndProc(ref Message msg) {
            if (msg.Msg == 130) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
        #endregion

        /// <summary>
        /// Creates a fresh empty entity list for each data set and makes it the DataSource of its
        /// binding source, so bound controls start out empty. The time taken is written to the
        /// CustomerEdit debug trace when that setting is on.
        /// </summary>
        private void ConfigureBindingSources() {
            DateTime start = DateTime.Now;
            mCustomer = new EntityList<Customer>();
            mCustomerBS.DataSource = mCustomer;

            mAddress = new EntityList<Addresses>();
            mAddressBS.DataSource = mAddress;
            // mAddressFind gets no binding source here.
            mAddressFind = new EntityList<Addresses>();

            mZipCode = new EntityList<ZipCodes>();
            mZipCodeBS.DataSource = mZipCode;

            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            mSoHeader = new EntityList<SOHeader>();
            mSoHeaderBS.DataSource = mSoHeader;

            mCustomerAddress = new EntityList<CustomerAddress>();
            mCustomerAddressBS.DataSource = mCustomerAddress;

            mTaxGroup = new EntityList<TaxGroups>();
            mTaxGroupBS.DataSource = mTaxGroup;

            // lCustAddrDisp is a plain list and is not bound to anything here.
            lCustAddrDisp = new List<cCustomerAddressItem>();
            mReferalType = new EntityList<ReferalType>();
            mReferalTypeBS.DataSource = mReferalType;

            TraceFns.WriteLineIf(DebugSettings.Default.CustomerEdit, "Configure Binding Sources Time: " + cConvert.ToTimeDuration(start, DateTime.Now));
        }
        #endregion
    }
}
