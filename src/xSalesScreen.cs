/*
 * Holds the state of a point-of-sale form built on a DevExpress XtraForm and shows its network and
 * connection status. The constructor builds the designer controls, subscribes to system
 * network-availability changes and paints the first status through SetConnection. It then shows a
 * loading screen, removes the border, titles the window from terminal settings and, when a test
 * setting asks for it, primes two helper thread classes with the main form's persistence manager.
 * Network events may arrive off the UI thread, so the handler records the new state in the shared
 * session view model and marshals SetConnection back onto the form's thread. SetConnection reads
 * the session's network flag, the main persistence manager's connection state and a sales setting
 * to decide which status bar items are visible and whether the caption says Online or Offline.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using IdeaBlade.Persistence;

using Model;
using FrontEnd.Settings;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;
using FrontEnd.Prompts;

namespace FrontEnd
{
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraForm
    {
        #region Private Objects

        /// <summary>
        /// Starts as null. No instance is created by this declaration.
        /// </summary>
        private xChangeDue aDue = null;
        private PersistenceManager mPersMgr;
        private PersistenceManager persMgr01;
        /// <summary>
        /// Typed IdeaBlade entity lists. None has a field initializer, so each holds null until
        /// code assigns it, and any use before then would dereference null.
        /// </summary>
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        private EntityList<ReceiptDetail> mReceiptTempItems;
        private EntityList<ReceiptDetail> mReceiptItems;
        private EntityList<ReceiptDetail> mDetailFiltered;
        private EntityList<ReceiptDetail> mDetailComboFiltered;
        private EntityList<ReceiptDetail> mDetailComboFilteredPre;
        private EntityList<ReceiptDetail> mCouponFiltered;
        private EntityList<ReceiptDetail> scAllItems;
        private EntityList<ReceiptDetail> scRequired;
        private EntityList<ReceiptDetail> scElligable;
        private EntityList<ReceiptDetail> scDiscounted;
        private EntityList<ReceiptDetail> printDetails;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<ReceiptTender> mReceiptTender2;
        private EntityList<ReceiptStaff> mReceiptStaff;
        private EntityList<ReceiptStaff> mTemp;
        private EntityList<ReceiptTender> mReturnTender;
        private EntityList<ReceiptCharge> mReturnCharge;
        private EntityList<ReceiptCharge> mReceiptCharge;
        private EntityList<ReceiptPackItem> mReceiptPackItem;
        private EntityList<ReceiptGiftCard> mReceiptGiftCard;
        private EntityList<CompanyLocation> mCompanyAddress;
        private EntityList<Tenders> mTenders;
        private EntityList<Barcodes> mBarcode;
        private EntityList<Inventory> mInventory;
        private EntityList<Employee> mEmployee;
        private EntityList<Employee> mReceiptEmp;
        private EntityList<TaxGroupItems> mTaxGroupItems;
        private EntityList<TaxesDetail> mTaxDetail;
        private EntityList<InvStoreQuantity> mInvStoreQty;

        /// <summary>
        /// Entity lists grouped around returns of receipt lines and sales-order lines. Like the
        /// others, they start as null.
        /// </summary>
        private EntityList<ReceiptDetail> mReturnItem;
        private EntityList<SODetail> mSoReturnItem;
        private EntityList<SOPayment> mSoReturnPayments;
        private EntityList<ReturnType> mReturnTypes;
        private EntityList<Categories> mCategory;

        private EntityList<SaleCouponHeader> mSaleCoupon;
        private EntityList<SaleCouponHeader> mEligableCoupons;

        private EntityList<CompanyInfo> mCompanyList;
        private EntityList<CompanyLocation> mWkstList;

        private EntityList<InvSN> mItemSnListTemp;
        private EntityList<InvSN> mItemSnList;
        private EntityList<InvSN> mItemSNRemove;
        private EntityList<InvSN> mItemSNOld;
        private EntityList<InvSN> mItemSNReturn;

        private EntityList<DiscountLevel> mDiscountLvl;
        private EntityList<CustomerDiscLvls> mCustDiscLvl;

        private EntityList<Customer> mCustomer;

        private EntityList<PackagesItem> mPackageItem;
        private EntityList<PackagesItem> mPackageItemAll;
        private EntityList<PackagesItem> mPackageItemAll2;

        private EntityList<CashDrawerAudit> mCashDrawerAudit;

        private EntityList<InvAvgCost> mInvAvgCost;
        private EntityList<InvQtyAudit> mInvQtyAudit;
        private EntityList<Entity> changedEntities;
        private EntityList<AccountAudit> mAccountAudit;

        /// <summary>
        /// Single-entity references. Each starts null until it is assigned.
        /// </summary>
        private SaleCouponHeader aCoupon;
        private CompanyInfo mCompany;
        private CompanyLocation mWkst;
        private InvGroup mInv;
        private ReceiptHeader bHeader;
        private ReceiptHeader printHeader;
        private ReceiptStaff bStaff;
        private TaxGroups bTaxGroup;
        private ReceiptTender testTender;
        /// <summary>
        /// Pairing lists of helper types. These instance fields start null, unlike tempDetailList
        /// and mOrderItems further down, which are created empty.
        /// </summary>
        private List<cReceiptDetailSnPair> mReceiptDetailSnPair;
        private List<cReceiptDetailPackagePair> mReceiptPackPair;
        private List<cReceiptDetailPackagePair> mReceiptPackToAdd;
        /// <summary>
        /// Public static lists are shared by every instance of this form and can be reached from
        /// other classes. Their contents therefore outlive any one screen, and they start null
        /// until something assigns them.
        /// </summary>
        public static List<cReceiptTenderGiftPair> mReceiptTenderGiftPair;
        public static List<cReceiptGiftCard> mcReceiptGiftCard;
        public static List<cInvStoreQtyStorePrice> mInvStoreQtyStorePrice;

        /// <summary>
        /// Untyped ArrayList, so any element read from it has to be cast by the caller.
        /// </summary>
        private ArrayList mEPSHeaderInfo;

        private bool ConsolidateReceiptItems;
        private decimal mARAmount;
        private decimal mTotalTaxRate;
        /// <summary>
        /// Explicitly zeroed. The other decimals in this group get the default of 0 implicitly, so
        /// their starting values are the same.
        /// </summary>
        private decimal mFoodTaxRate = 0;
        private decimal mRestockFeeRate;
        private decimal mOrderQty = 0;
        private DataGridViewComboBoxColumn mReturnType;

        /// <summary>
        /// CurrentReceiptNum is explicitly set to 0, while mNewReceiptNum gets the default of 0.
        /// The sales total is kept as a double, unlike the decimal amounts above.
        /// </summary>
        private long mNewReceiptNum;
        private long CurrentReceiptNum = 0;
        private double mSalesTotal;

        /// <summary>
        /// new DateTime(0) is tick zero, the same value as DateTime.MinValue. Any elapsed time
        /// measured from these fields before they are reassigned would be enormous, not zero.
        /// </summary>
        private DateTime startAddItem = new DateTime(0);
        private DateTime startWaitPanelShow = new DateTime(0);
        /// <summary>
        /// Plain long counter starting at 0.
        /// </summary>
        private long autoLogoffTimer = 0;

        /// <summary>
        /// Start, end and duration fields in numbered groups. Each duration can be computed as its
        /// end minus its start; all of them start at DateTime.MinValue or TimeSpan.Zero.
        /// </summary>
        private DateTime mStart;
        private DateTime mStart2;
        private DateTime mEnd2;
        private TimeSpan mDuration2;
        private DateTime mStart3;
        private DateTime mEnd3;
        private TimeSpan mDuration3;
        private DateTime mStart4;
        private DateTime mEnd4;
        private TimeSpan mDuration4;
        private DateTime mStart5;
        private DateTime mEnd5;
        private TimeSpan mDuration5;
        private DateTime mStart6;
        private DateTime mEnd6;
        private TimeSpan mDuration6;

        private bool useInventoryImages = false;
        private string imagesFolder;

        private string selectedImageName;

        private string toolTipColumn;
        private string toolTipIntNotes;

        private DevExpress.Utils.SuperToolTip sToolTip;
        private DevExpress.Utils.SuperToolTip sToolTip2;
        private DevExpress.Utils.ToolTipTitleItem testToolTitle;
        private DevExpress.Utils.ToolTipItem testToolItem;

        private Inventory mSelectedItem = null;
        private Inventory mFoundItem = null;
        /// <summary>
        /// These collections and strings are created empty rather than left null, so they can be
        /// enumerated or compared without a null check.
        /// </summary>
        private List<cReceiptItemTemp> tempDetailList = new List<cReceiptItemTemp>();
        private List<Inventory> mOrderItems = new List<Inventory>();
        private ArrayList mReceiptDetailTemp = new ArrayList();
        private string mSearchText = "";
        private string mSearchDescription = "";
        private string mSearchDescription2 = "";
        private string sBarcode = "";
        private string mCustLookupId = "";
        private string mCashier = "";
        private string mBarcodeSku = "";
        private string drawerCode = "";
        private string isNewItemNum = "";
        private string searchDescription = "";
        private string LastReturnType = "";
        /// <summary>
        /// These flags start true, unlike most booleans in this block: mARCalc, ApplyTax,
        /// mFirstLoadStaff, mCalcRestockFee, onExitWriteJournal and promptOverrideEachTime.
        /// </summary>
        private bool mARCalc = true;
        private bool ApplyTax = true;
        private bool mStartNew = false;
        private bool mDialogResult = false;
        private bool mFirstLoadStaff = true;
        private bool mCalcRestockFee = true;
        private bool gridAddingItem = false;
        private bool onExitWriteJournal = true;
        private bool _closeSalesScreenWait = false;
        private bool _lockSalesScreenWait = false;
        private bool weightScaleIsAttached = false;
        private bool hasGiftItems = false;
        private bool mCash = false;
        private bool currentlyAddingItem = false;
        private bool isNewRow = false;
        private bool promptOverrideEachTime = true;
        private bool overrideDiscMax = false;
        private bool useAltSetup = false;
        private bool useAltAddItem = false;
        private bool addingItem = false;
        private bool userTaxOverride = false;
        private bool userPriceLevelUse = false;
        /// <summary>
        /// Initialized to false here, but the constructor sets it to true. Every constructed form
        /// therefore runs with it set.
        /// </summary>
        private bool useAltTaxTotalCalc = false;
        private decimal TotalDiscounts = 0;
        /// <summary>
        /// Nullable longs that start with no value, so HasValue is false until one is assigned.
        /// </summary>
        private long? currentSalesAssociate = null;
        private long? userTaxSelected = null;
        private bool finalizeReceiptStarted = false;
        private int gridView3_currentRowHandle = 0;
        /// <summary>
        /// Defaults to BasePrice, paired with userPriceLevelUse, which starts false.
        /// </summary>
        private ePriceLevel userPriceLevel = ePriceLevel.BasePrice;
        private int aPart1 = 0;
        private int aPart2 = 0;
        private int aPart3 = 0;
        private int aPart4 = 0;
        private int aPart5 = 0;
        /// <summary>
        /// Starts from the shared company constant, so every new form gets the same number of
        /// attempts.
        /// </summary>
        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;

        #endregion

        #region ViewModel Objects
        /// <summary>
        /// View-model list that stays null until it is assigned.
        /// </summary>
        private List<GeneralLookupViewModel> _onHandQtys = null;
        #endregion

        #region Public Events

        /// <summary>
        /// The empty anonymous delegate means the event always has at least one handler, so raising
        /// it never throws a null reference even when nothing has subscribed.
        /// </summary>
        public event MainFormTrigger PmReconnect = delegate { };

        #endregion

        #region Public Properties

        /// <summary>
        /// Zero as a decimal, kept in a field. Although it sits under Public Properties, it is
        /// declared private.
        /// </summary>
        private decimal mZeroDecimal = Convert.ToDecimal(0.0);


        #endregion

        #region BindingSources

        private BindingSource mTenderBS;
        private BindingSource mReceiptItemsBS;
        private BindingSource mReceiptHeaderBS;
        private BindingSource mReturnItemBS;
        private BindingSource mReceiptDetailBS;
        private BindingSource mReceiptStaffBS;
        private BindingSource mTaxGroupItemBS;
        private BindingSource mReceiptTenderBS;
        private BindingSource mBarcodeBS;
        private BindingSource mInventoryBS;
        private BindingSource mTaxDetailBS;
        private BindingSource mInvStoreQtyBS;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textWkstName;
        private DevExpress.XtraEditors.TextEdit mReceiptNumTextBox;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
        private DevExpress.XtraEditors.LabelControl mReceiptNumLabelControl;
        private DevExpress.XtraEditors.TextEdit mLookupTB;
        private DevExpress.XtraGrid.GridControl mReceiptItemsGVC;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptItemsGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.SimpleButton mRemoveItemButton;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraEditors.TextEdit mSubTotalTextBox;
        private DevExpress.XtraEditors.TextEdit mTaxTextBox;
        private DevExpress.XtraEditors.TextEdit mTotalTextBox;
        private DevExpress.XtraEditors.LabelControl mSubTotalLabelControl;
        private DevExpress.XtraEditors.LabelControl mTaxLabelControl;
        private DevExpress.XtraEditors.LabelControl mTotalLabelControl;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mTenderButton;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSplit;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnTypeColumn;
        private DevExpress.XtraEditors.LabelControl mEmployeeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit mEmployeeLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryReturnTypeLUE;
        private BindingSource mReturnTypeBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private BindingSource mCategoryBS;
        private DevExpress.XtraEditors.SimpleButton mCancelReceiptButton;
        private DevExpress.XtraEditors.LabelControl mReturnReceiptLabel;
        private System.Windows.Forms.Timer mTimer;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPerc;
        private DevExpress.XtraEditors.TextEdit mRecDiscTB;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl mCustomerCodeLabelControl;
        private DevExpress.XtraEditors.TextEdit mCustomerTB;
        private DevExpress.XtraEditors.SimpleButton mCustomerButton;
        private BindingSource mSaleCouponBS;
        private DevExpress.XtraEditors.SimpleButton mGiftCardManageButton;
        private DevExpress.XtraEditors.SimpleButton mSalesOrderButton;
        private BindingSource mCompanyListBS;
        private BindingSource mEmployeeBS;
        private BindingSource mWkstListBS;
        private DevExpress.XtraEditors.LabelControl mTimeLabel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem mTitleItem;
        private DevExpress.XtraBars.BarStaticItem mStatusConn;
        private DevExpress.XtraBars.BarStaticItem mStatusDisconn;
        private DevExpress.XtraBars.BarStaticItem mStatusText;
        private DevExpress.XtraEditors.SimpleButton mSpeedMenuSwitchButton;
        private BindingSource mDiscountLvlBS;
        private BindingSource mCustDiscLvlBS;
        private BindingSource mItemSNListBS;
        private DevExpress.XtraEditors.LabelControl labelTotalDiscounts;
        private DevExpress.XtraEditors.TextEdit mTotalDiscountsTE;
        private BindingSource mCustomerBS;
        private DevExpress.XtraEditors.SimpleButton mCouponButton;
        private DevExpress.XtraEditors.SimpleButton mHoldRecallSaleButton;
        private DevExpress.XtraEditors.TextEdit mEstHeader_TE;
        private DevExpress.XtraEditors.LabelControl mEstHeader_Label;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryReceiptPackItem;
        private BindingSource mReceiptPackItemBS;
        private BindingSource packageItemsBindingSource;
        private BindingSource mPackageItemBS;
        private BindingSource packageItemsBindingSource1;
        private BindingSource receiptPackItemsBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelCustomerInfo;
        private DevExpress.XtraEditors.PanelControl panelReturnReceipt;
        private DevExpress.XtraEditors.LabelControl autoLogoffTestLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraBars.BarStaticItem mStatusConnBad;
        private DevExpress.XtraEditors.PanelControl panelWait;
        private DevExpress.XtraEditors.LabelControl labelWait;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryReceiptPackAll;
        private BindingSource mPackageItemAllBS;
        private BindingSource mReceiptEmpBS;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryReceiptEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGiftItem;
        private DevExpress.XtraBars.BarButtonItem scExitSales;
        private DevExpress.XtraBars.BarButtonItem scCancelReceipt;
        private DevExpress.XtraBars.BarButtonItem scItemList;
        private DevExpress.XtraBars.BarButtonItem scRemoveItem;
        private DevExpress.XtraBars.BarButtonItem scCustomer;
        private DevExpress.XtraBars.BarButtonItem scCreateSalesOrder;
        private DevExpress.XtraBars.BarButtonItem scApplyCoupon;
        private DevExpress.XtraBars.BarButtonItem scHoldRecallSale;
        private DevExpress.XtraBars.BarButtonItem scTenders;
        private DevExpress.XtraBars.BarButtonItem scOpenDrawer;
        private DevExpress.XtraBars.BarButtonItem scOptions;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc2;
        private System.ComponentModel.BackgroundWorker bgwPrintReceipt;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textTotalQty;
        private DevExpress.XtraGrid.Columns.GridColumn colSize_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colAttr_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colAttr2_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesInternal;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryNotesInternal;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repoInternalNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf1;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf2;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf3;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf4;
        private DevExpress.XtraGrid.Columns.GridColumn colUdf5;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private BindingSource bsOnHandQtys;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoOnHandQtys;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandQty;

        #endregion

        #region Constructors
        public xSalesScreen(PersistenceManager passedin)
        {
            // Must run first: SetConnection, a few lines below, sets visibility on status bar
            // items that the designer code creates.
            InitializeComponent();
            #region Network Status Code
            // NetworkChange is a static event, so this subscription ties the form to the system
            // event. The handler guards against the form's handle being missing or already
            // disposed.
            System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += new System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
            // Seeds the session's flag from the current machine state, so the first status shown
            // is correct without waiting for a change event.
            SessionViewModel.Active.NetworkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            // Called directly here because the constructor runs on the UI thread. No marshalling
            // is needed.
            SetConnection();
            #endregion
            // The screen's result starts as Close, so it reports Close unless code changes it
            // before the form ends.
            eResult = cSalesScreenResult.Close;

            // Shows the loading screen while the rest of setup runs. Nothing in this constructor
            // hides it again.
            SplashScreen.xLoadingScreen.ShowWaitScreen();
            // Borderless form, so the window has no system caption bar. The program name is also
            // placed on the bar title item.
            this.FormBorderStyle = FormBorderStyle.None;
            // The window text is the program name followed directly by the version name, with no
            // separator added. For example, names "POS" and " 2" give "POS 2".
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + TerminalSettings.Default.ProgramVersionName;
            this.mTitleItem.Caption = TerminalSettings.Default.ProgramName;

            // Only under this test setting are the two helper classes handed the main form's
            // persistence manager together with a newly created, empty entity list.
            if (TestSettings.Default.CacheAltSave)
            {
                // Both calls receive the same empty list instance, so whatever either helper puts
                // in it is visible to the other.
                EntityList<Entity> mChangedEntitiesTemp = new EntityList<Entity>();
                FrontEnd.Helper_Classes.cThread.UpdateSecondaryPM(XtraMainForm2.mPersMgr, mChangedEntitiesTemp);
                FrontEnd.Helper_Classes.cThreadJournal.UpdateSecondaryPM(XtraMainForm2.mPersMgr, mChangedEntitiesTemp);
            }
            // Sets a process-wide debug setting, so every other reader of DebugSettings.Default
            // sees true from now on, not just this form.
            DebugSettings.Default.ModelCreateEntity = true;
            // Overrides the false set at the field declaration. From here on the alternate tax
            // total calculation is selected.
            useAltTaxTotalCalc = true;
        }
        #endregion

        #region Form Updaters
        /// <summary>
        /// Keeps the session state and the status bar in step with system network changes. The
        /// state is recorded first on whatever thread raises the event, and only the UI update is
        /// moved to the form's thread.
        /// </summary>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            // Stores e.IsAvailable in Connected. SetConnection reads NetworkAvailable, not
            // Connected, when it chooses which status to show.
            SessionViewModel.Active.Connected = e.IsAvailable;
            // The system raises this event on a worker thread, and WinForms controls may only be
            // touched on the thread that created them.
            if (this.InvokeRequired)
            {
                // BeginInvoke needs a live window handle. If the form has no handle yet, or is
                // disposed, the update is dropped rather than throwing.
                if (this.IsHandleCreated && !this.IsDisposed)
                    this.BeginInvoke(new MethodInvoker(SetConnection));
                // Returns right after queuing, so SetConnection is not also run here on the worker
                // thread; BeginInvoke does not wait for it to finish.
                return;
            }
            // Reached only when the event is already on the UI thread, so the status can be
            // updated directly.
            SetConnection();
        }
        /// <summary>
        /// Intercepts one window message before normal handling. Every message, including that one,
        /// still goes on to the base WndProc.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // On message 0x0082 the taskbar icon is reset through the helper. The message is not
            // swallowed afterwards.
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            // Always called, so the form keeps its default processing for every message.
            base.WndProc(ref msg);
        }

        /// <summary>
        /// Picks the status bar display from three inputs: the session's network flag, whether the
        /// main persistence manager reports a connection, and the StatusGood sales setting. With
        /// the network up, the caption is Online and one of the good or bad items is shown.
        /// </summary>
        private void SetConnection()
        {
            if (SessionViewModel.Active.NetworkAvailable)
            {
                // Uses the non-short-circuit &, so IsConnected and StatusGood are both read every
                // time. The good icon is shown only when both are true.
                if (XtraMainForm2.mPersMgr.IsConnected & SalesSettings.Default.StatusGood)
                {
                    this.mStatusConn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.mStatusConnBad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.mStatusDisconn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    // The network is up but the connection or the setting is not good. For
                    // example, IsConnected true with StatusGood false lands here and shows the bad
                    // item.
                    this.mStatusConn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.mStatusConnBad.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.mStatusDisconn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // The caption reads Online whenever the network is available, even when the
                // bad-connection item is the one shown.
                this.mStatusText.Caption = "Online";
            }
            else
            {
                // When the network is down, only the connected and disconnected items are set.
                // mStatusConnBad keeps whatever visibility it had before.
                this.mStatusConn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.mStatusDisconn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.mStatusText.Caption = "Offline";
            }
        }
        #endregion
    }
}
