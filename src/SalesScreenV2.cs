/*
 * Runs the point-of-sale sales screen form: it holds the receipt, tender, inventory, tax, coupon
 * and serial-number entity lists, plus the grid, button and binding-source controls that show
 * them. The constructor stores the supplied PersistenceManager, sets the static result to Close
 * and shows the loading screen. SalesScreen_Load then configures binding sources, loads company
 * and receipt data, and either reloads the current receipt, converts an estimate, or starts a new
 * receipt. It finishes by applying permissions, tooltips, layout and auto-logoff, and switches the
 * manager's default queries to the cache. The static fields eResult and salesScreenOpen expose
 * screen state to other code, and several settings flags are read once and then cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FrontEnd.Helper_Classes;
using FrontEnd.Prompts;
using FrontEnd.Settings;
using FrontEnd.UserControls;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using SplashScreen;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Diagnostics;
using AppHelper;

namespace FrontEnd {
  /// <summary>
  /// Handler signature for PmReconnect, which passes an evMainForm argument back to the main form.
  /// </summary>
  public delegate void MainFormTrigger(evMainForm e);

  public partial class xSalesScreenV2 : XtraForm {

    #region Member fields

    /// <summary>
    /// Shared across instances; the constructor resets it to Close, so other code reads the outcome
    /// of the most recently opened screen.
    /// </summary>
    public static cSalesScreenResult eResult;
    /// <summary>
    /// Set to true as the first step of SalesScreen_Load; it is static, so it is visible without a
    /// form reference.
    /// </summary>
    public static Boolean salesScreenOpen = false;

    /// <summary>
    /// Starts with an empty lambda, so raising the event needs no null check even with no
    /// subscribers.
    /// </summary>
    public event MainFormTrigger PmReconnect = (evMainForm a) => { };

    /// <summary>
    /// Supplied by the constructor and shared with other code; SalesScreen_Load switches its
    /// DefaultQueryStrategy to CacheOnly at the end.
    /// </summary>
    PersistenceManager mPersMgr;
    EntityList<ReceiptHeader> mReceiptHeader;
    // create entity list for receipt detail items
    EntityList<ReceiptDetail> mReceiptDetail;
    EntityList<ReceiptDetail> mReceiptTempItems;
    EntityList<ReceiptDetail> mReceiptItems;
    EntityList<ReceiptDetail> mDetailFiltered;
    EntityList<ReceiptDetail> mDetailComboFiltered;
    EntityList<ReceiptDetail> mDetailComboFilteredPre;
    EntityList<ReceiptDetail> mCouponFiltered;
    EntityList<ReceiptDetail> scAllItems;
    EntityList<ReceiptDetail> scRequired;
    EntityList<ReceiptDetail> scElligable;
    EntityList<ReceiptDetail> scDiscounted;
    Inventory mSelectedItem = null;
    Inventory mFoundItem = null;
    List<Inventory> mOrderItems = new List<Inventory>();
    ArrayList mReceiptDetailTemp = new ArrayList();
    string mSearchText = "";
    string mSearchDescription = "";
    string mSearchDescription2 = "";
    string sBarcode = "";
    string mCustLookupId = "";
    String mCashier = "";
    EntityList<ReceiptTender> mReceiptTender;
    EntityList<ReceiptTender> mReceiptTender2;
    EntityList<ReceiptStaff> mReceiptStaff;
    EntityList<ReceiptStaff> mTemp;
    EntityList<ReceiptTender> mReturnTender;
    EntityList<ReceiptCharge> mReturnCharge;
    EntityList<ReceiptCharge> mReceiptCharge;
    EntityList<ReceiptPackItem> mReceiptPackItem;
    EntityList<ReceiptGiftCard> mReceiptGiftCard;
    EntityList<CompanyLocation> mCompanyAddress;
    EntityList<Tenders> mTenders;
    EntityList<Barcodes> mBarcode;
    EntityList<Inventory> mInventory;
    EntityList<Employee> mEmployee;
    EntityList<Employee> mReceiptEmp;
    EntityList<TaxGroupItems> mTaxGroupItems;
    //tax division
    EntityList<TaxesDetail> mTaxDetail;
    List<cReceiptDetailSnPair> mReceiptDetailSnPair;
    private List<cReceiptDetailPackagePair> mReceiptPackPair;
    private List<cReceiptDetailPackagePair> mReceiptPackToAdd;
    
    public static List<cReceiptTenderGiftPair> mReceiptTenderGiftPair;
    public static List<cReceiptGiftCard> mcReceiptGiftCard;
    public static List<cInvStoreQtyStorePrice> mInvStoreQtyStorePrice;
    private EntityList<InvStoreQuantity> mInvStoreQty;
    private decimal mARAmount = 0; //Shadow Field used for updating receiptheader when tender value changes...
    private decimal mOrderQty = 0.0M;
    private bool mARCalc = true; //Flag to force Price, BeforeTax, Tax, PaidInFull to calculate as needed

    //For Receiptheader  Subtotal and Total and Sub/tot gridcontrol....
    decimal mZeroDecimal = Convert.ToDecimal(0.0);
    decimal mTotalTaxRate = 0.0M;
    decimal mFoodTaxRate = 0.0M;

    /// <summary>
    /// Set back to true on every load.
    /// </summary>
    bool ApplyTax = true;
    decimal mRestockFeeRate = 0.0M;

    private ArrayList mEPSHeaderInfo;

    bool mDialogResult = false;
    bool ConsolidateReceiptItems = false;

    //ReturnType tempHolder from valuelist to entity list...
    EntityList<ReturnType> mReturnTypes;
    private DataGridViewComboBoxColumn mReturnType;

    //Return
    EntityList<ReceiptDetail> mReturnItem;
    EntityList<SODetail> mSoReturnItem;
    EntityList<SOPayment> mSoReturnPayments;

    //LastReturntype.
    String LastReturnType = "";

    //Category Type.
    EntityList<Categories> mCategory;

    //Coupon
    EntityList<SaleCouponHeader> mSaleCoupon;
    EntityList<SaleCouponHeader> mEligableCoupons;

    #region Helper Fields
    //Variables from CompanyInfo And CompanyWKST.....
    long mCompanyCode = 0;
    private long mNewReceiptNum = 0;
    //Flag to force Subtotal to calculate
    bool mStartNew = false;
    SaleCouponHeader aCoupon;

    //Work Station
    CompanyLocation mWkst;
    CompanyInfo mCompany;
    String mBarcodeSku = "";
    EntityList<CompanyInfo> mCompanyList;
    EntityList<CompanyLocation> mWkstList;
    
    string drawerCode = "";

    #endregion

    EntityList<InvSN> mItemSnListTemp;
    EntityList<InvSN> mItemSnList;
    EntityList<InvSN> mItemSNRemove;
    EntityList<InvSN> mItemSNOld;
    EntityList<InvSN> mItemSNReturn;

    string isNewItemNum = "";

    //Division-Discount
    EntityList<DiscountLevel> mDiscountLvl;
    EntityList<CustomerDiscLvls> mCustDiscLvl;
    String searchDescription = "";

    bool mFirstLoadStaff = true;
    private bool mCalcRestockFee = true;
    private decimal TotalDiscounts = 0;
    bool gridAddingItem = false;
    bool onExitWriteJournal = true;
    bool closeSalesScreenWait = false;
    bool lockSalesScreenWait = false;
    //Customer
    EntityList<Customer> mCustomer;

    //List Packages from Item
    EntityList<PackagesItem> mPackageItem;
    EntityList<PackagesItem> mPackageItemAll;

    //weight scale variables
    bool weightScaleIsAttached = false;

    private EntityList<PackagesItem> mPackageItemAll2;

    EntityList<CashDrawerAudit> mCashDrawerAudit;
    EntityList<InvAvgCost> mInvAvgCost;
    EntityList<InvQtyAudit> mInvQtyAudit;
    EntityList<Entity> changedEntities;
    EntityList<AccountAudit> mAccountAudit;

    InvGroup mInv;
    ReceiptHeader bHeader;
    ReceiptStaff bStaff;
    TaxGroups bTaxGroup;
    ReceiptTender testTender;

    double mSalesTotal;
    long CurrentReceiptNum;

    bool hasGiftItems = false;
    bool mCash = false;
    bool currentlyAddingItem = false;
    bool isNewRow = false;
    bool promptOverrideEachTime = true;
    bool overrideDiscMax = false;
    /// <summary>
    /// useAltSetup and useAltAddItem are both forced to true during load.
    /// </summary>
    bool useAltSetup = false;
    bool useAltAddItem = false;
    bool addingItem = false;
    bool userTaxOverride = false;
    bool userPriceLevelUse = false;
    /// <summary>
    /// Forced to true in the constructor.
    /// </summary>
    bool useAltTaxTotalCalc = false;

    long? currentSalesAssociate = null;
    long? userTaxSelected = null;
    int gridView3_currentRowHandle = 0;
    ePriceLevel userPriceLevel = ePriceLevel.BasePrice;

    int aPart1 = 0;
    int aPart2 = 0;
    int aPart3 = 0;
    int aPart4 = 0;
    int aPart5 = 0;
    /// <summary>
    /// Starts at the company-wide maximum number of save attempts.
    /// </summary>
    int SaveAttemptsLeft = cCompanyConstants.MaxSaveAttempts;

    //Inventory images
    bool useInventoryImages;
    /// <summary>
    /// Taken from TestSettings on load; images are used only if this directory exists.
    /// </summary>
    string imagesFolder;
    string selectedImageName;

    //Tooltips
    SuperToolTip sToolTip;
    SuperToolTip sToolTip2;
    ToolTipTitleItem testToolTitle;
    ToolTipItem testToolItem;

    #region Timers

    DateTime startAddItem = DateTime.Now;
    DateTime startWaitPanelShow = DateTime.Now;
    long autoLogoffTimer = -1;

    /// <summary>
    /// Start of SalesScreen_Load; the final log call uses it to report total setup time.
    /// </summary>
    DateTime mStart;
    DateTime mStart2;
    DateTime mEnd2;
    TimeSpan mDuration2;
    DateTime mStart3;
    DateTime mEnd3;
    TimeSpan mDuration3;
    DateTime mStart4;
    DateTime mEnd4;
    TimeSpan mDuration4;
    DateTime mStart5;
    DateTime mEnd5;
    TimeSpan mDuration5;
    DateTime mStart6;
    DateTime mEnd6;
    TimeSpan mDuration6;

    #endregion

    #region Designer fields

    private IContainer components = null;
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
    private TextEdit textWkstName;
    private TextEdit mReceiptNumTextBox;
    private LabelControl mCompanyAddressStoreNumLabelControl;
    private LabelControl mReceiptNumLabelControl;
    private TextEdit mLookupTB;
    private GridControl mReceiptItemsGVC;
    private GridView mReceiptItemsGV;
    private GridColumn colBarcode;
    private GridColumn colPrice;
    private GridColumn colExtPrice;
    private GridColumn colQuantity;
    private GridColumn colDescription;
    private SimpleButton mRemoveItemButton;
    private SimpleButton mItemListButton;
    private TextEdit mSubTotalTextBox;
    private TextEdit mTaxTextBox;
    private TextEdit mTotalTextBox;
    private LabelControl mSubTotalLabelControl;
    private LabelControl mTaxLabelControl;
    private LabelControl mTotalLabelControl;
    private SimpleButton mCloseButton;
    private SimpleButton mTenderButton;
    private GridColumn colIsSplit;
    private GridColumn colReturnTypeColumn;
    private LabelControl mEmployeeLabelControl;
    private LookUpEdit mEmployeeLookUpEdit;
    private RepositoryItemComboBox repositoryItemComboBox1;
    private RepositoryItemLookUpEdit repositoryReturnTypeLUE;
    private BindingSource mReturnTypeBS;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
    private BindingSource mCategoryBS;
    private SimpleButton mCancelReceiptButton;
    private LabelControl mReturnReceiptLabel;
    private System.Windows.Forms.Timer mTimer;
    private GridColumn colDiscPerc;
    private TextEdit mRecDiscTB;
    private LabelControl labelControl2;
    private SimpleButton simpleButton1;
    private LabelControl mCustomerCodeLabelControl;
    private TextEdit mCustomerTB;
    private SimpleButton mCustomerButton;
    private BindingSource mSaleCouponBS;
    private SimpleButton mGiftCardManageButton;
    private SimpleButton mSalesOrderButton;
    private BindingSource mCompanyListBS;
    private BindingSource mEmployeeBS;
    private BindingSource mWkstListBS;
    private LabelControl mTimeLabel;
    private BarManager barManager1;
    private Bar bar2;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarStaticItem mTitleItem;
    private BarStaticItem mStatusConn;
    private BarStaticItem mStatusDisconn;
    private BarStaticItem mStatusText;
    private SimpleButton mSpeedMenuSwitchButton;
    private BindingSource mDiscountLvlBS;
    private BindingSource mCustDiscLvlBS;
    private BindingSource mItemSNListBS;
    private LabelControl labelTotalDiscounts;
    private TextEdit mTotalDiscountsTE;
    private BindingSource mCustomerBS;
    private SimpleButton mCouponButton;
    private SimpleButton mHoldRecallSaleButton;
    private TextEdit mEstHeader_TE;
    private LabelControl mEstHeader_Label;
    private GridView gridView1;
    private GridView gridView2;
    private GridColumn colItemNumber;
    private GridColumn colDescription1;
    private GridColumn colSize;
    private GridColumn colAttribute;
    private GridView gridView3;
    private GridColumn colItemNumber1;
    private GridColumn colDescription2;
    private GridColumn colSize1;
    private GridColumn colAttribute1;
    private GridColumn colQuantity1;
    private RepositoryItemLookUpEdit repositoryReceiptPackItem;
    private BindingSource mReceiptPackItemBS;
    private BindingSource packageItemsBindingSource;
    private BindingSource mPackageItemBS;
    private BindingSource packageItemsBindingSource1;
    private BindingSource receiptPackItemsBindingSource;
    private PanelControl panelControl2;
    private LabelControl labelCustomerInfo;
    private PanelControl panelReturnReceipt;
    private LabelControl autoLogoffTestLabel;
    private RepositoryItemSpinEdit repositoryItemSpinEdit1;
    private RepositoryItemSpinEdit repositoryItemSpinEdit2;
    private BarStaticItem mStatusConnBad;
    private PanelControl panelWait;
    private LabelControl labelWait;
    private RepositoryItemLookUpEdit repositoryReceiptPackAll;
    private BindingSource mPackageItemAllBS;
    private BindingSource mReceiptEmpBS;
    private GridColumn colEmployeeId;
    private RepositoryItemLookUpEdit repositoryReceiptEmp;
    private GridColumn colIsGiftItem;
    private BarButtonItem scExitSales;
    private BarButtonItem scCancelReceipt;
    private BarButtonItem scItemList;
    private BarButtonItem scRemoveItem;
    private BarButtonItem scCustomer;
    private BarButtonItem scCreateSalesOrder;
    private BarButtonItem scApplyCoupon;
    private BarButtonItem scHoldRecallSale;
    private BarButtonItem scTenders;
    private BarButtonItem scOpenDrawer;
    private BarButtonItem scOptions;
    private GridColumn colDesc2;
    private BackgroundWorker bgwPrintReceipt;
    private ToolTipController toolTipController1;
    private LabelControl labelControl1;
    private TextEdit textTotalQty;
    private GridControl gridControl1;
    private BindingSource mReceiptDetailTempBS;
    private GridView gridView4;
    private GridColumn colBarcode1;
    private GridColumn colCost;
    private GridColumn colOrigPrice;

    #endregion

    #endregion

    /// <summary>
    /// Sets the static result to Close, shows the loading screen and binds to the given manager;
    /// the loading screen stays open until SalesScreen_Load finishes successfully.
    /// </summary>
    public xSalesScreenV2(PersistenceManager passedin) {
      InitializeComponent();
      eResult = cSalesScreenResult.Close;
      xLoadingScreen.ShowWaitScreen();
      // The form runs without a window border and is maximized later in SalesScreen_Load.
      FormBorderStyle = FormBorderStyle.None;

      mPersMgr = passedin;
      // Title text is the program name followed by the version name; the title bar item shows only
      // the name.
      Text = TerminalSettings.Default.ProgramName;
      Text += TerminalSettings.Default.ProgramVersionName;
      mTitleItem.Caption = TerminalSettings.Default.ProgramName;

      // With CacheAltSave on, cThread and cThreadJournal both get this manager and the same empty
      // cache list, so the two share one cache instance.
      if (TestSettings.Default.CacheAltSave) {
        EntityList<Entity> cache = new EntityList<Entity>();
        cThread.UpdateSecondaryPM(mPersMgr, cache);
        cThreadJournal.UpdateSecondaryPM(mPersMgr, cache);
      }

      // This changes a global debug setting for the whole application, not just this form.
      DebugSettings.Default.ModelCreateEntity = true;
      useAltTaxTotalCalc = true;
    }

    /// <summary>
    /// Runs every window message through this override; base processing always follows, so the
    /// default behaviour is kept.
    /// </summary>
    protected override void WndProc(ref Message msg) {
      // When the message with code 0x0082 arrives, the taskbar icon is reset before the base
      // handler runs.
      if (msg.Msg == 0x0082)
        TaskbarIconHelper.ResetTaskbarIcon(this);
      base.WndProc(ref msg);
    }
    #region SalesScreen Load Methods

    /// <summary>
    /// Runs in this order: configure binding sources, load company info, load base and alternate
    /// data, checkpoint the cache, then load the receipt. After that it sets permissions and
    /// buttons, starts the timer, focuses the grid, closes the loading screen and starts
    /// auto-logoff. Each slow stage is timed against DateTime.Now and traced when SalesScreen
    /// debugging is enabled.
    /// </summary>
    private void SalesScreen_Load(object sender, EventArgs e) {
      mStart = DateTime.Now;
      salesScreenOpen = true;

      // The wait cursor is restored in the finally block even if loading throws.
      Cursor.Current = Cursors.WaitCursor;
      // Records in cache settings that the sales screen is open, alongside the static
      // salesScreenOpen flag.
      CacheSettings.Default.SalesScreenOpen = true;
      cDebug.log_SalesScreenV2("--------Loading Sales Screen--------");

      try {
        this.WindowState = FormWindowState.Maximized;
        cPoleDisplaySwitch.ShowForm();

        Focus();

        // Clears the saved-finalization flag so state from a previous receipt does not carry into
        // this session.
        TempSettings.Default.finalizingReceiptSaved = false;
        mStartNew = true;
        mCompanyCode = cCompanyInfo.CompanyCode;
        useAltAddItem = true;
        useAltSetup = true;
        ApplyTax = true;

        // Binding sources are configured before any data loads, so the loaded lists have somewhere
        // to bind.
        ConfigureBindingSourcesAlt();

        DateTime cInfoTime = DateTime.Now;

        LoadCompanyInfo();

        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "LoadCompanyInfo Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(cInfoTime)));

        // LoadDataInit runs before LoadDataAlt, and only the latter is timed.
        LoadDataInit();

        DateTime lTime = DateTime.Now;

        LoadDataAlt();

        TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "LoadDataAlt Time: " + cConvert.ToTimeDuration(DateTime.Now.Subtract(lTime)));

        //Save cached data to pick up recently cached data
        cPersistenceHelper.BeginCheckpoint(mPersMgr);

        // Resets the display fields: total discounts shows the current TotalDiscounts (0 on a
        // fresh form), quantity shows "0.00", and the customer info and return panel are cleared.
        mTotalDiscountsTE.Text = TotalDiscounts.ToString();
        textTotalQty.Text = "0.00";
        labelCustomerInfo.Text = "";
        panelReturnReceipt.Visible = false;

        // Three mutually exclusive start paths: continue an existing receipt when switching
        // screens, convert an estimate, or start a new receipt.
        if (TerminalSettings.Default.changingSalesScreens) //Previous Sales Screen was Maximized
        {
          // The flag is cleared before the receipt loads, so the hand-off happens only once even
          // if loading fails.
          TerminalSettings.Default.changingSalesScreens = false;

          LoadExistingReceipt();
          
          // The receipt is rewritten only when LoadExistingReceipt produced a non-null header.
          if (!cReceiptHeader.isNullEntity(bHeader))
          {
            // Traces the stack, then marks the carried-over receipt as a Sale and stamps it with
            // the current time.
            TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "-----Marking Receipt as Sale----- StackTrace: " + Environment.StackTrace);
            ((ReceiptHeaderDataRow)bHeader).ReceiptType = (long)cReceiptHeader.eReceiptType.Sale;
            ((ReceiptHeaderDataRow)bHeader).ReceiptDateTime = DateTime.Now;

            // Each detail's sale date is set from the header's new ReceiptDateTime while iterating
            // over this copied list, so every line matches the header date.
            EntityList<ReceiptDetail> deLS = new EntityList<ReceiptDetail>();
            deLS.ReplaceRange(((ReceiptHeaderDataRow)bHeader).ReceiptDetails);

            foreach (ReceiptDetail rd in deLS)
            {
              cReceiptDetail.Set_SaleDate(rd, ((ReceiptHeaderDataRow)bHeader).ReceiptDateTime);
            }

            // The customer box shows "First Last", joined with a single space, only when the
            // header has a customer code; SetCustomerInfo then runs regardless.
            if (((ReceiptHeaderDataRow)bHeader).CustomerCode.HasValue)
              mCustomerTB.Text = ((CustomerDataRow)((ReceiptHeaderDataRow)bHeader).Customer).FirstName + " " + ((CustomerDataRow)((ReceiptHeaderDataRow)bHeader).Customer).LastName;

            SetCustomerInfo();
          }
        }
        else
        {
          // The estimate flag is cleared before ConvertFromEstimate, so a later load does not
          // convert the same estimate again.
          if (TerminalSettings.Default.EstimateToReceipt)
          {
            TerminalSettings.Default.EstimateToReceipt = false;
            ConvertFromEstimate();
          }
          else
            LoadNewReceipt();
        }


        DateTime lmb = DateTime.Now;

        // Permissions are applied first; the switch, gift-card and tender checks then adjust their
        // buttons.
        SetPermissions();

        CheckSwitchButton();
        CheckGiftCards();
        CheckTenderButton();

        // Split, employee and return-receipt indicators are hidden by default on every load.
        colIsSplit.Visible = false;
        colEmployeeId.Visible = false;
        mReturnReceiptLabel.Visible = false;

        ConsolidateReceiptItems = ReceiptSettings.Default.ConsolidateReceiptItems;

        weightScaleIsAttached = PrintingSettings.Default.WeightScaleIsAttached;

        #region Tootltip

        sToolTip = new SuperToolTip();

        testToolTitle = new ToolTipTitleItem();
        testToolTitle.Text = "Test Popup";
        testToolItem = new ToolTipItem();
        testToolItem.Text = "Test Info";
        sToolTip.Items.Add(testToolTitle);
        sToolTip.Items.Add(testToolItem);

        sToolTip2 = new SuperToolTip();

        ToolTipTitleItem ttitle = new ToolTipTitleItem();
        ttitle.Text = "Not Valid";
        ToolTipItem tcontent = new ToolTipItem();
        tcontent.Text = "Image Format Not Valid";
        sToolTip2.Items.Add(ttitle);
        sToolTip2.Items.Add(tcontent);


        #endregion
        imagesFolder = TestSettings.Default.InventoryImageFolder;
        // Images are used only when both the folder exists and the terminal setting allows it; a
        // missing folder turns them off regardless of the setting.
        if (Directory.Exists(imagesFolder))
          useInventoryImages = TerminalSettings.Default.useInvImagesOnSalesScreen;
        else
          useInventoryImages = false;
        
        // EnableControls runs here and again after CheckHoldRecallStatus, so control states
        // reflect the hold/recall status as well.
        EnableControls();

        mGiftCardManageButton.Enabled = FrontEnd.Helper_Classes.cCompanyInfo.EmableGiftCardMaintenance;
        // The form timer starts only after controls are enabled.
        mTimer.Start();

        Focus();

        IdeaBlade.Util.TraceFns.WriteLineIf(DebugSettings.Default.SalesScreen, "Misc Activity Time: " + cConvert.ToTimeDuration(lmb, DateTime.Now));
      } finally {
        Cursor.Current = Cursors.Default;
      }

      // The steps from here on run after the finally block, so they are skipped if loading threw:
      // the loading screen would stay open and auto-logoff would not start.
      FocusGridNewRow();

      xLoadingScreen.CloseForm();

      CheckHoldRecallStatus();
      EnableControls();

      // The saved layout is restored after data and controls are set up.
      RestoreSavedLayout();

      // The auto-logoff test label is visible only when DebugAutoLogoff is on.
      autoLogoffTestLabel.Visible = DebugSettings.Default.DebugAutoLogoff;

      // The timer is reset before it starts, so the countdown begins from a fresh value.
      AutoLogoffReset();
      AutoLogoffStart();

      // From here on, queries through this manager default to the local cache and no longer go to
      // the data source unless a caller names another strategy.
      this.mPersMgr.DefaultQueryStrategy = QueryStrategy.CacheOnly;
      this.Cursor = Cursors.Default;

      cDebug.log_SalesScreenV2("Sales Screen Setup", mStart);
    }

    #endregion
  }
}
