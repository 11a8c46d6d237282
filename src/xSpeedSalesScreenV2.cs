/*
 * A borderless, maximized DevExpress form for entering a sale. It keeps its working state in
 * fields: entity lists for receipts, stock, tenders, coupons and audits, each shown through a
 * WinForms BindingSource. The constructor stores the PersistenceManager it is given, sets the
 * window title and shows a loading screen. The Load handler then runs a fixed sequence. It
 * rebuilds the lists and binding sources, reads the company, runs the data loads, and either
 * reloads the receipt in progress or starts a new one. It then sets permissions and buttons,
 * starts the timer and closes the loading screen. WndProc resets the taskbar icon when the window
 * is torn down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;

namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        private SpeedPageItem speedPageItemTemp;

        #region Variable Declarations
        /// <summary>
        /// Set only from the constructor argument; this form does not create its own
        /// PersistenceManager.
        /// </summary>
        private PersistenceManager mPersMgr;
        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptDetail> mReceiptDetail;
        /// <summary>
        /// After ConfigureBindingSourcesAlt this list is not the data source of mReceiptItemsBS,
        /// which is chained to the receipt header source instead, so rows in this list do not
        /// appear through that source.
        /// </summary>
        private EntityList<ReceiptDetail> mReceiptItems;
        private EntityList<ReceiptDetail> mDetailFiltered;
        private EntityList<ReceiptDetail> mDetailComboFiltered;
        private EntityList<ReceiptDetail> mDetailComboFilteredPre;
        private EntityList<ReceiptDetail> mCouponFiltered;
        private EntityList<ReceiptDetail> scAllItems;
        private EntityList<ReceiptDetail> scRequired;
        private EntityList<ReceiptDetail> scElligable;
        private EntityList<ReceiptDetail> scDiscounted;
        private EntityList<ReceiptTender> mReceiptTender;
        private EntityList<ReceiptStaff> mReceiptStaff;
        private EntityList<ReceiptStaff> mTemp;
        private EntityList<ReceiptTender> mReturnTender;
        private EntityList<ReceiptCharge> mReturnCharge;
        private EntityList<ReceiptCharge> mReceiptCharge;
        private EntityList<ReceiptPackItem> mReceiptPackItem;
        private EntityList<CompanyLocation> mCompanyAddress;
        private EntityList<Tenders> mTenders;
        private EntityList<Barcodes> mBarcode;
        private EntityList<Inventory> mInventory;
        private EntityList<Employee> mEmployee;
        private EntityList<TaxGroupItems> mTaxGroupItems;
        private EntityList<TaxesDetail> mTaxDetail;
        private EntityList<InvStoreQuantity> mInvStoreQty;
        private EntityList<ReceiptDetail> mReturnItem;
        private EntityList<ReturnType> mReturnTypes;
        private EntityList<Categories> mCategory;
        private EntityList<SaleCouponHeader> mSaleCoupon;
        private EntityList<SaleCouponHeader> mEligableCoupons;
        private EntityList<CompanyInfo> mCompanyList;
        private EntityList<CompanyLocation> mWkstList;
        private EntityList<SpeedMenu> mSpeedMenu;
        private EntityList<SpeedPage> mSpeedPage;
        private EntityList<SpeedPageItem> mSpeedPageItem;
        private EntityList<InvSN> mItemSnListTemp;
        private EntityList<InvSN> mItemSnList;
        private EntityList<InvSN> mItemSNRemove;
        private EntityList<InvSN> mItemSNOld;
        private EntityList<InvSN> mItemSNReturn;
        private EntityList<DiscountLevel> mDiscountLvl;
        private EntityList<CustomerDiscLvls> mCustDiscLvl;
        private EntityList<PackagesItem> mPackageItem;
        private EntityList<PackagesItem> mPackageItemAll;
        private EntityList<PackagesItem> mPackageItemAll2;
        private EntityList<CashDrawerAudit> mCashDrawerAudit;
        private EntityList<InvAvgCost> mInvAvgCost;
        private EntityList<InvQtyAudit> mInvQtyAudit;
        /// <summary>
        /// Created empty by both binding-source setup methods.
        /// </summary>
        private EntityList<Entity> changedEntities;
        private EntityList<AccountAudit> mAccountAudit;
        private EntityList<Customer> mCustomer;
        private List<FrontEnd.Helper_Classes.cReceiptDetailPackagePair> mReceiptPackToAdd;
        /// <summary>
        /// Static, so it is shared by every instance of this form. Each call to either
        /// binding-source setup method replaces it with a new empty list, discarding whatever an
        /// earlier form had put in it.
        /// </summary>
        public static List<cReceiptGiftCard> mcReceiptGiftCard;

        //PersistenceManager to use for printing thread
        private PersistenceManager persMgr01;
        /// <summary>
        /// Paired with persMgr01 above.
        /// </summary>
        private ReceiptHeader printHeader;
        private EntityList<ReceiptDetail> printDetails;

        private SaleCouponHeader aCoupon;
        private CompanyInfo mCompany;
        private CompanyLocation mWkst;
        private InvGroup mInv;
        private ReceiptHeader bHeader;
        private ReceiptStaff bStaff;
        private long bHeaderReceiptNum;
        private string bHeaderLocationId;
        private TaxGroups bTaxGroup;
        /// <summary>
        /// Nullable, so "no associate" can be held as null rather than a sentinel number.
        /// </summary>
        private long? currentSalesAssociate;
        private bool onExitWriteJournal;
        /// <summary>
        /// Read from the receipt settings near the end of the Load handler, after the receipt has
        /// already been loaded.
        /// </summary>
        private bool ConsolidateReceiptItems;
        private bool receiptPrintAttemptAllowed;
        private ArrayList mEPSHeaderInfo;
        private int mCompanyCode;
        private long mNewReceiptNum;
        private decimal mARAmount;
        private decimal mRestockFeeRate;
        private decimal mTotalTaxRate;
        private decimal mFoodTaxRate;
        private double mSalesTotal;
        private long autoLogoffTimer;
        /// <summary>
        /// Set when the Load handler starts and passed to the last debug log call, so that entry
        /// covers the whole screen setup.
        /// </summary>
        private DateTime mStart;
        private DateTime mEnd;
        private TimeSpan mDuration;
        private DateTime mStart2;
        private DateTime mEnd2;
        private TimeSpan mDuration2;
        private DateTime mStart3;
        private DateTime mEnd3;
        private TimeSpan mDuration3;
        private DateTime mStart5;
        private DateTime mEnd5;
        private TimeSpan mDuration5;
        /// <summary>
        /// Unlike the other timing groups, this start time has no matching end or duration field.
        /// </summary>
        private DateTime mStart6;
        private DateTime mStart7;
        private DateTime mEnd7;
        private TimeSpan mDuration7;
        private DateTime mStart8;
        private DateTime mEnd8;
        private TimeSpan mDuration8;
        /// <summary>
        /// The receipt-number fields (CurrentReceiptNum, mNewReceiptNum, bHeaderReceiptNum) are
        /// declared as long.
        /// </summary>
        private long CurrentReceiptNum;

        private System.Windows.Forms.BindingSource mEmployeeBS;
        private System.Windows.Forms.BindingSource mReceiptStaffBS;
        private System.Windows.Forms.BindingSource mReceiptDetailBS;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem mTitleItem;
        private DevExpress.XtraBars.BarStaticItem mStatusConn;
        private DevExpress.XtraBars.BarStaticItem mStatusDisconn;
        private DevExpress.XtraBars.BarStaticItem mStatusText;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem scExitSales;
        private DevExpress.XtraBars.BarButtonItem scCancelReceipt;
        private DevExpress.XtraBars.BarButtonItem scItemList;
        private DevExpress.XtraBars.BarButtonItem scRemoveItem;
        private DevExpress.XtraBars.BarButtonItem scCustomer;
        private DevExpress.XtraBars.BarButtonItem scCreateSalesOrder;
        private DevExpress.XtraBars.BarButtonItem scApplyCoupon;
        private DevExpress.XtraBars.BarButtonItem scHoldRecalSale;
        private DevExpress.XtraBars.BarButtonItem scTenders;
        private DevExpress.XtraBars.BarButtonItem scOpenDrawer;
        private DevExpress.XtraBars.BarButtonItem scOptions;
        private System.Windows.Forms.BindingSource mTaxDetailBS;
        private System.Windows.Forms.BindingSource mTenderBS;
        private System.Windows.Forms.BindingSource mReceiptItemsBS;
        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private System.Windows.Forms.BindingSource mTaxGroupItemBS;
        private System.Windows.Forms.BindingSource mReceiptTenderBS;
        private System.Windows.Forms.BindingSource mReturnItemBS;
        private System.Windows.Forms.BindingSource mBarcodeBS;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private System.Windows.Forms.BindingSource mReturnTypeBS;
        private System.Windows.Forms.BindingSource mCategoryBS;
        private System.Windows.Forms.Timer mTimer;
        private System.Windows.Forms.BindingSource mSaleCouponBS;
        private System.Windows.Forms.BindingSource mCompanyListBS;
        private System.Windows.Forms.BindingSource mWkstListBS;
        private System.Windows.Forms.BindingSource mCustDiscLvlBS;
        private System.Windows.Forms.BindingSource mDiscountLvlBS;
        private DevExpress.XtraEditors.SimpleButton mHoldRecallSaleButton;
        private DevExpress.XtraEditors.SimpleButton mSwitchLayoutButton;
        private DevExpress.XtraEditors.LabelControl mTimeLabel;
        private DevExpress.XtraEditors.SimpleButton mCouponButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mCancelReceiptButton;
        private DevExpress.XtraEditors.SimpleButton mTenderButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveItemButton;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LabelControl mEmployeeLabelControl;
        private DevExpress.XtraGrid.GridControl mReceiptDetailDGV;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit mTotalDiscountsTE;
        private DevExpress.XtraEditors.TextEdit mTotalTextBox;
        private DevExpress.XtraEditors.LabelControl mTotalLabelControl;
        private DevExpress.XtraEditors.TextEdit mTaxTextBox;
        private DevExpress.XtraEditors.LabelControl mTaxLabelControl;
        private DevExpress.XtraEditors.TextEdit mSubTotalTextBox;
        private DevExpress.XtraEditors.LabelControl mSubTotalLabelControl;
        private DevExpress.XtraEditors.PanelControl panelWait;
        private DevExpress.XtraEditors.LabelControl labelWait;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileControl tilePageControl;
        private DevExpress.XtraEditors.TileGroup tilePageGroup;
        private DevExpress.XtraEditors.SimpleButton mCustomerButton;
        private DevExpress.XtraEditors.PanelControl panelCust;
        private DevExpress.XtraEditors.LabelControl labelCustomerInfo;
        private DevExpress.XtraEditors.TextEdit mCustomerTB;
        private DevExpress.XtraEditors.LabelControl mCustomerCodeLabelControl;
        private System.ComponentModel.BackgroundWorker bgwPrintReceipt;

        /// <summary>
        /// The initializer sets this to true and the constructor sets it to true again.
        /// </summary>
        private bool firstRun = true;
        /// <summary>
        /// Height of the customer panel when collapsed; panelCustHeightMax below is the expanded
        /// height (31 versus 104 pixels).
        /// </summary>
        private int panelCustHeightMin = 31;
        private int panelCustHeightMax = 104; //126, 104
        /// <summary>
        /// The grid's height and its top Y each have a min and a max value that differ by 79 pixels
        /// (551 − 472 and 171 − 92). The panel's two heights differ by 73 (104 − 31).
        /// </summary>
        private int gridItemsHeightMin = 472;
        private int gridItemsHeightMax = 551;
        private int gridItemsLocX = 13;
        private int gridItemsLocYMin = 92;
        private int gridItemsLocYMax = 171;

        private TimeSpan span001 = default(TimeSpan);
        private TimeSpan span002 = default(TimeSpan);
        private TimeSpan span003 = default(TimeSpan);
        private TimeSpan span004 = default(TimeSpan);
        private TimeSpan span005 = default(TimeSpan);
        /// <summary>
        /// Keyed by a long and holding one string per key; it starts empty for each form instance.
        /// </summary>
        private Dictionary<long, string> pageItemText = new Dictionary<long, string>();
        /// <summary>
        /// Starts with an empty delegate, so the event can be raised with no null check even when
        /// nothing has subscribed.
        /// </summary>
        public event MainFormTrigger PmReconnect = delegate { };
        private Inventory mFoundItem = null;
        private string mSearchText = "";
        private string mSearchDescription = "";
        private List<Inventory> mOrderItems = new List<Inventory>();
        private ArrayList aRights = new ArrayList();
        private decimal mOrderQty = 0m;
        private bool ApplyTax = true;
        /// <summary>
        /// Equal to 0m; it is built from the double 0.0 through Convert.ToDecimal.
        /// </summary>
        private decimal mZeroDecimal = Convert.ToDecimal(0.0);
        private decimal TotalDiscounts = 0m;
        private string sBarcode = "";
        private bool mStartNew = false;
        private bool mDialogResult = false;
        private bool mFirstLoadStaff = true;
        private bool closeSalesScreenWait = false;
        private bool lockSalesScreenWait = false;
        private bool weightScaleIsAttached = false;
        private bool userTaxOverride = false;
        private long? userTaxSelected = null;
        private bool userPriceLevelUse = false;
        /// <summary>
        /// Defaults to the base price level, while userPriceLevelUse starts false.
        /// </summary>
        private ePriceLevel userPriceLevel = ePriceLevel.BasePrice;
        private int aPart1 = 0;
        private int aPart2 = 0;
        private int aPart3 = 0;
        private int aPart4 = 0;
        private int aPart5 = 0;
        /// <summary>
        /// Each form instance starts with the full count given by
        /// cCompanyConstants.MaxSaveAttempts.
        /// </summary>
        private int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;
        private string mBarcodeSku = "";
        private bool mCash = false;
        private bool isNewRow = false;
        private string isNewItemNum = "";
        private bool promptOverrideEachTime = true;
        private bool overrideDiscMax = false;
        /// <summary>
        /// The initializer sets this to false, but the constructor always sets it to true.
        /// </summary>
        private bool useAltTaxTotalCalc = false;
        private bool finalizeReceiptStarted = false;
        /// <summary>
        /// Holds designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Takes the PersistenceManager the form will use. InitializeComponent runs first, so
        /// designer controls such as mTitleItem exist before their properties are set below. The
        /// result defaults to Close until something else assigns it. The loading screen shown here
        /// stays open through the whole Load handler and is closed only near the end of it. The
        /// form is made borderless here and maximized later, in Load.
        /// </summary>
        public xSpeedSalesScreenV2(PersistenceManager passedin)
        {
            this.InitializeComponent();
            eResult = cSalesScreenResult.Close;

#region loading splash screen
            SplashScreen.xLoadingScreen.ShowWaitScreen();
#endregion

#region Setting the window border
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
#endregion

            mPersMgr = passedin;

            // The title is the program name followed directly by the version name, with no
            // separator added between them. The title bar item shows the program name alone.
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + TerminalSettings.Default.ProgramVersionName;
            mTitleItem.Caption = TerminalSettings.Default.ProgramName;

            // This overrides the field initializer, so every instance uses the alternate tax-total
            // calculation from construction onward.
            useAltTaxTotalCalc = true;
            firstRun = true;
        }

        #region Windows Message Handler
        /// <summary>
        /// Handles one Win32 message before normal processing. WM_NCDESTROY (0x0082) is sent as a
        /// window's non-client area is destroyed, which is the last message a window receives. The
        /// taskbar icon is reset at that point, before the base class finishes destroying the
        /// window.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            const int WM_NCDESTROY = 0x0082;

            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }
        #endregion

        #region Events
        /// <summary>
        /// The steps run in a fixed order. The lists and binding sources are rebuilt first, then
        /// company info and the data loads run, then store prices are updated, a persistence
        /// checkpoint begins and the receipt is loaded. Permissions, buttons, the timer and the
        /// hold/recall status come after that. Each step is logged with the time since the previous
        /// one. The cursor work sits in try/finally, so the wait cursor is reset even if a step
        /// throws.
        /// </summary>
        private void xSpeedSalesScreenV2_Load(object sender, EventArgs e)
        {
            mStart = DateTime.Now;
            // Marks the screen as open before any loading starts.
            salesScreenOpen = true;

            //set the cursor during load
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                //set form to maximize
                this.WindowState = FormWindowState.Maximized;

                // Set at the start of every load.
                mStartNew = true;

                // The company code is converted to an int once here and kept in mCompanyCode.
                mCompanyCode = cConvert.ToInt(cCompanyInfo.CompanyCode);
                // Runs before the data loads, so the list fields hold new empty lists and the
                // binding sources are attached before the loading steps run.
                ConfigureBindingSourcesAlt();
                // Each log_SalesScreen call gets the current checkpoint and returns a new one,
                // which replaces dtTimeCheckPt. Each log entry therefore measures only the step
                // just before it.
                DateTime dtTimeCheckPt = DateTime.Now;
                LoadCompanyInfo();
                dtTimeCheckPt = cDebug.log_SalesScreen("LoadCompanyInfo", dtTimeCheckPt);

                ApplyTax = true;

                // mStart7 and mEnd7 bracket LoadDataInit alone. Their difference is written to the
                // trace further down, and only when DebugPerform is on.
                mStart7 = System.DateTime.Now;
                LoadDataInit();
                dtTimeCheckPt = cDebug.log_SalesScreen("LoadDataInit", dtTimeCheckPt);
                mEnd7 = System.DateTime.Now;

                LoadDataAlt();
                dtTimeCheckPt = cDebug.log_SalesScreen("LoadDataAlt", dtTimeCheckPt);

                UpdateStorePriceTempAlt();
                dtTimeCheckPt = cDebug.log_SalesScreen("UpdateStorePriceTempAlt", dtTimeCheckPt);

                // The checkpoint begins after the initial data and store-price updates but before
                // the receipt is loaded or created.
                cPersistenceHelper.BeginCheckpoint();
                // Shows the current TotalDiscounts value in the discounts box before a receipt is
                // loaded.
                mTotalDiscountsTE.Text = TotalDiscounts.ToString();

                // The flag is cleared before LoadExistingReceipt is called, so it is used only
                // once. The next load starts a new receipt even if this reload fails. Totals are
                // recomputed only on this path; a new receipt goes straight to LoadNewReceipt.
                if (TerminalSettings.Default.changingSalesScreens == true)
                {
                    TerminalSettings.Default.changingSalesScreens = false;
                    LoadExistingReceipt();
                    ComputeTotal_Check();
                }
                else
                {
                    LoadNewReceipt();
                }
                dtTimeCheckPt = cDebug.log_SalesScreen("Load Receipt", dtTimeCheckPt);

                // These steps run after the receipt exists, so customer info, permissions and
                // button states are set against the receipt just loaded or created.
                SetCustomerInfo();
                dtTimeCheckPt = cDebug.log_SalesScreen("SetCustomerInfo", dtTimeCheckPt);
                SetPermissions();          
                dtTimeCheckPt = cDebug.log_SalesScreen("SetPermissions", dtTimeCheckPt);
                CheckSwitchButton();
                dtTimeCheckPt = cDebug.log_SalesScreen("CheckSwitchButton", dtTimeCheckPt);
                CheckTenderButton();     
                dtTimeCheckPt = cDebug.log_SalesScreen("CheckTenderButton", dtTimeCheckPt);

                // The timer starts only after the buttons have been set up.
                mTimer.Start();
                CheckHoldRecallStatus();
                dtTimeCheckPt = cDebug.log_SalesScreen("CheckHoldRecallStatus", dtTimeCheckPt);

                // Both settings are read from their settings classes on every load, not cached
                // across form instances.
                ConsolidateReceiptItems = Settings.ReceiptSettings.Default.ConsolidateReceiptItems;
                weightScaleIsAttached = PrintingSettings.Default.WeightScaleIsAttached;

                // Duration is end minus start. For example, a start at 10:00:00.200 and an end at
                // 10:00:01.450 give 1.25 seconds, which is formatted by cConvert.ToTimeDuration.
                mDuration7 = mEnd7.Subtract(mStart7);
                TraceFns.WriteLineIf(TerminalSettings.Default.DebugPerform,
                    "Start Receipt Time: " + cConvert.ToTimeDuration(mDuration7));
            }
            finally
            {
                //reset the cursor
                Cursor.Current = Cursors.Default;
            }

            // These steps run after the finally block, once the normal cursor is back. The loading
            // screen opened in the constructor closes here. The speed page is set up after that,
            // then the new-item row gets focus.
            SplashScreen.xLoadingScreen.CloseForm();
            SetupInitialSpeedPage();

            FocusNewItemRow();

            // Cursor.Current set in the finally block is the application's current cursor; this
            // sets the form's own Cursor property.
            this.Cursor = Cursors.Default;

            cDebug.log_SalesScreen("Sales Screen Setup", mStart);
        }

        /// <summary>
        /// Replaces each list field with a new empty EntityList and attaches it to its binding
        /// source. Here the receipt header and receipt item sources are bound directly to their own
        /// lists. Several lists, such as the return tender, return charge, receipt charge and audit
        /// lists, get no binding source. It also replaces the static gift-card list.
        /// </summary>
        private void ConfigureBindingSources()
        {
            //Set receiptheader and related bindingsources incase we don't go through 1st PageLoad
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptHeaderBS.DataSource = mReceiptHeader;

            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptDetailBS.DataSource = mReceiptDetail;

            mReceiptItems = new EntityList<ReceiptDetail>();
            mReceiptItemsBS.DataSource = mReceiptItems;

            mReceiptTender = new EntityList<ReceiptTender>();
            mReceiptTenderBS.DataSource = mReceiptTender;

            mReceiptStaff = new EntityList<ReceiptStaff>();
            mReceiptStaffBS.DataSource = mReceiptStaff;

            mTenders = new EntityList<Tenders>();
            mTenderBS.DataSource = mTenders;

            mBarcode = new EntityList<Barcodes>();
            mBarcodeBS.DataSource = mBarcode;

            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;

            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;

            mTaxGroupItems = new EntityList<TaxGroupItems>();
            mTaxGroupItemBS.DataSource = mTaxGroupItems;

            mTaxDetail = new EntityList<TaxesDetail>();
            mTaxDetailBS.DataSource = mTaxDetail;

            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;

            mReturnItem = new EntityList<ReceiptDetail>();
            mReturnItemBS.DataSource = mReturnItem;

            mReturnTypes = new EntityList<ReturnType>();
            mReturnTypeBS.DataSource = mReturnTypes;

            mCategory = new EntityList<Categories>();
            mCategoryBS.DataSource = mCategory;

            mCompanyAddress = new EntityList<CompanyLocation>();

            mReturnTender = new EntityList<ReceiptTender>();

            mReturnCharge = new EntityList<ReceiptCharge>();

            mReceiptCharge = new EntityList<ReceiptCharge>();

            //Set Sale Coupons bindingsource for 1st pageload
            mSaleCoupon = new EntityList<SaleCouponHeader>();
            mSaleCouponBS.DataSource = mSaleCoupon;
            mEligableCoupons = new EntityList<SaleCouponHeader>();
            mCashDrawerAudit = new EntityList<CashDrawerAudit>();
            mInvQtyAudit = new EntityList<InvQtyAudit>();
            changedEntities = new EntityList<Entity>();
            mPackageItem = new EntityList<PackagesItem>();
            mPackageItemAll = new EntityList<PackagesItem>();
            mPackageItemAll2 = new EntityList<PackagesItem>();

            mAccountAudit = new EntityList<AccountAudit>();

            mItemSNOld = new EntityList<InvSN>();
            mItemSNReturn = new EntityList<InvSN>();

            mReceiptPackItem = new EntityList<ReceiptPackItem>();
            mcReceiptGiftCard = new List<cReceiptGiftCard>();
        }

        /// <summary>
        /// The version called from the Load handler. It also builds company and workstation sources
        /// and adds the current workstation to the workstation list. Most list sources are bound
        /// directly to new empty lists. The receipt header and receipt item sources are chained
        /// instead: workstation, then its receipt headers, then each header's details. A grid bound
        /// to the item source therefore shows the details of the current header of the current
        /// workstation.
        /// </summary>
        private void ConfigureBindingSourcesAlt()
        {
            // The company list source is bound to an empty list here.
            mCompanyList = new EntityList<CompanyInfo>();
            mCompanyListBS.DataSource = mCompanyList;

            mWkstList = new EntityList<CompanyLocation>();
            // The workstation is in the list before the header and item sources are chained to
            // it, so their members resolve against a row (an empty list gives them nothing to bind).
            mWkstList.Add(cCompanyInfo.CurrentWkst());
            mWkstListBS.DataSource = mWkstList;

            mEmployee = new EntityList<Employee>();
            mEmployeeBS.DataSource = mEmployee;

            mTenders = new EntityList<Tenders>();
            mTenderBS.DataSource = mTenders;

            mTaxGroupItems = new EntityList<TaxGroupItems>();
            mTaxGroupItemBS.DataSource = mTaxGroupItems;

            mTaxDetail = new EntityList<TaxesDetail>();
            mTaxDetailBS.DataSource = mTaxDetail;

            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptDetailBS.DataSource = mReceiptDetail;

            mReturnItem = new EntityList<ReceiptDetail>();
            mReturnItemBS.DataSource = mReturnItem;

            mReturnTypes = new EntityList<ReturnType>();
            mReturnTypeBS.DataSource = mReturnTypes;

            mCompanyAddress = new EntityList<CompanyLocation>();

            mReturnTender = new EntityList<ReceiptTender>();

            mReturnCharge = new EntityList<ReceiptCharge>();

            mReceiptCharge = new EntityList<ReceiptCharge>();

            //Set Sale Coupons bindingsource for 1st pageload
            mSaleCoupon = new EntityList<SaleCouponHeader>();
            mSaleCouponBS.DataSource = mSaleCoupon;

            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;

            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;

            mReceiptTender = new EntityList<ReceiptTender>();
            mReceiptTenderBS.DataSource = mReceiptTender;

            mReceiptStaff = new EntityList<ReceiptStaff>();
            mReceiptStaffBS.DataSource = mReceiptStaff;

            mBarcode = new EntityList<Barcodes>();
            mBarcodeBS.DataSource = mBarcode;

            mCategory = new EntityList<Categories>();
            mCategoryBS.DataSource = mCategory;

            // The serial-number working lists are created without binding sources.
            mItemSnList = new EntityList<InvSN>();
            mItemSnListTemp = new EntityList<InvSN>();
            mItemSNRemove = new EntityList<InvSN>();

            mDiscountLvl = new EntityList<DiscountLevel>();
            mDiscountLvlBS.DataSource = mDiscountLvl;

            mCustDiscLvl = new EntityList<CustomerDiscLvls>();
            mCustDiscLvlBS.DataSource = mCustDiscLvl;

            mCashDrawerAudit = new EntityList<CashDrawerAudit>();
                       
            // The receipt header source is bound to the "ReceiptHeaders" member of the workstation
            // list source, so the current header always follows whichever workstation row
            // mWkstListBS is positioned on. DataSource is set before DataMember, since the member
            // can only be resolved against the workstation source.
            mReceiptHeaderBS.DataSource = mWkstListBS;
            mReceiptHeaderBS.DataMember = "ReceiptHeaders";

            // The items source takes the "ReceiptDetails" member of the header source, so moving
            // to another header changes which details it exposes.
            mReceiptItemsBS.DataMember = "ReceiptDetails";
            mReceiptItemsBS.DataSource = mReceiptHeaderBS;

            // These two new lists are not attached to any binding source in this method. The
            // header and item sources keep reading through the workstation chain set up just
            // above.
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptItems = new EntityList<ReceiptDetail>();

            mCategory = new EntityList<Categories>();
            // The speed menu, page and item lists start empty, with no binding sources.
            mSpeedMenu = new EntityList<SpeedMenu>();
            mSpeedPage = new EntityList<SpeedPage>();
            mSpeedPageItem = new EntityList<SpeedPageItem>();

            mEligableCoupons = new EntityList<SaleCouponHeader>();

            mInvQtyAudit = new EntityList<InvQtyAudit>();
            changedEntities = new EntityList<Entity>();
            mPackageItem = new EntityList<PackagesItem>();
            mPackageItemAll = new EntityList<PackagesItem>();
            mPackageItemAll2 = new EntityList<PackagesItem>();

            mAccountAudit = new EntityList<AccountAudit>();
            
            mItemSNOld = new EntityList<InvSN>();
            mItemSNReturn = new EntityList<InvSN>();

            mReceiptPackItem = new EntityList<ReceiptPackItem>();
            // Replaces the static list shared by all instances of this form.
            mcReceiptGiftCard = new List<cReceiptGiftCard>();
        }

        /// <summary>
        /// Takes the company from the terminal settings without querying the PersistenceManager.
        /// The explicit cast throws InvalidCastException if the stored object is another type, and
        /// a null value is stored as null.
        /// </summary>
        private void LoadCompanyInfo()
        {
            mCompany = (CompanyInfo)TerminalSettings.Default.Company;
            //уже всё предзагружено
        }
        #endregion
    }
}
