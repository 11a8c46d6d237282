using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using SplashScreen;

namespace FrontEnd
{
    /// <summary>
    /// The core of the main window: its constructor, its state, the start of the program and the
    /// window's own life cycle (load, show, activation, closing).
    /// </summary>
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        #region Shared state

        // True until the first login has run; the login form then restores the offline cache file.
        public static bool firstLogin = true;
        // Set by the login form when the offline cache file was restored into mPersMgr.
        public static bool cacheFileLoaded;
        // Set by the login form when the user logged in against the cache (no data server).
        public static bool offlineStartup;
        // Set when the restored cache holds receipts saved offline that still wait for the server.
        public static bool hasBatchSaveReceipts;
        // Set while a card number is typed in by hand, so the gift card messages stay quiet.
        public static bool cardswipeManual;
        // Cleared by the sales order form while it saves only its own entities.
        public static bool customerSaveAllChangedEntities = true;
        // Time stamp of the last sales screen that was opened.
        public static DateTime formOpenTimeStamp;
        // Store quantity rows a sales screen created but could not save yet.
        public static EntityList<InvStoreQuantity> createdInvStoreQty = new EntityList<InvStoreQuantity>();
        // The receipt a sales screen is saving: the background receipt query skips it meanwhile.
        public static long? mAsyncReceiptSkipId;
        public static DateTime? mAsyncReceiptSkipModifyTime;

        public static PersistenceManager getPersMgr
        {
            get { return mPersMgr; }
        }

        #endregion

        #region Businfo, validation and store state

        cCompareBusinfo aCompareBusinfo = new cCompareBusinfo();
        cBusinfoHash aBusInfoHash;
        cBusinfoHash aCompanyHash;
        bool businfoEncrypted;
        // Key of the company code and location in the businfo file, the same key the comparison
        // after login decrypts the location with.
        readonly string DESKey = CryptoFns.MD5HashUTF16ToString("hbk236bkws7h34l82mh");

        // This terminal's own records (the local copy kept in the offline cache file), which
        // ValidateDataServerInfo confirms on the data server or pushes to it.
        EntityList<CompanyInfo> vCompanyInfo = new EntityList<CompanyInfo>();
        EntityList<Addresses> vAddress = new EntityList<Addresses>();
        EntityList<InvGroup> validationInvGroup = new EntityList<InvGroup>();
        EntityList<CompanyLocation> vWkst = new EntityList<CompanyLocation>();
        EntityList<SecurityRights> vSecRights = new EntityList<SecurityRights>();
        EntityList<Tenders> vTenders = new EntityList<Tenders>();
        EntityList<TenderType> vTenderType = new EntityList<TenderType>();
        EntityList<ReturnType> vReturnType = new EntityList<ReturnType>();
        EntityList<DB_Upgrade> vDBUpgrade = new EntityList<DB_Upgrade>();
        long? vAddressId;
        string storedProcResult;

        // The data server's records of this company and of this workstation.
        EntityList<CompanyInfo> mCompanyInfo = new EntityList<CompanyInfo>();
        EntityList<CompanyLocation> mStoreLocation = new EntityList<CompanyLocation>();
        List<string> mLocIds;
        string mStoreName;
        EntityList<SecurityRights> mSecRights;
        bool sec_ViewZoutTotals;
        bool sec_ViewPastZouts;

        #endregion

        #region Report state

        EntityList<Employee> mEmployee = new EntityList<Employee>();
        EntityList<ReceiptDetail> mReceiptDetail;
        EntityList<ReceiptStaff> mReceiptStaff;
        EntityList<ReceiptStaff> mCommissions;
        EntityList<ReceiptTender> mReceiptTender = new EntityList<ReceiptTender>();
        EntityList<ReceiptHeader> mStoreSales;
        EntityList<ReceiptTender> mStoreTenders;
        EntityList<Categories> mCategories;
        EntityList<Departments> mDepartments;
        List<SalesByDepartment> mDeptSales;
        SalesByCategory aCategSales;
        SalesByDepartment aDeptSales;
        List<CompanyLocation> mWkstNums;
        List<string> mWkstIds;
        cReportListTabPage tabSalesReports;

        #endregion

        #region Start, connection and timer state

        bool isAlpha;
        bool mStarted;
        bool mExiting;
        bool mUpdating;
        bool aPingEnabled = true;
        bool aPingStart;
        int aPingCountDown;
        // Milliseconds between connection checks.
        int aPingCountDownStart = 60000;
        bool lanDatabaseLost;
        DateTime loginStartTime = DateTime.Now;
        int historyCutoffTemp = TerminalSettings.Default.HistoryCutoff;
        bool invCacheLoaded;
        bool forceQtyQueryBeforeSave;
        object thisLock = new object();
        EntityList<InvStoreQuantity> pagedInvQtyList = new EntityList<InvStoreQuantity>();
        PagedRdbQuery pagedQuery;
        PagedRdbQuery pagedQueryInvQty;

        #endregion

        #region Async query state

        QueryStrategy mQueryStrategy = QueryStrategy.Normal;
        // Off: each query family runs on its own async manager (asyncPersMgr01..19), not on mPersMgr.
        bool _asyncAlt;
        // Off: a failing query family stops all background queries, not only its own.
        bool _asyncDisableSingle;
        bool mAsyncFirstRun = true;
        int mAsyncPeriod = TerminalSettings.Default.mAsyncPeriod;
        // The web order query repeats ten times less often than the others.
        int mAsyncPeriodLong = TerminalSettings.Default.mAsyncPeriod * 10;
        int mAsyncUseLastTime;
        // Any cutoff before this date counts as not yet set.
        DateTime mAsyncCutoffDefault = new DateTime(2009, 1, 1);
        bool asyncCutoffLimitReached;
        eAsyncBandwidth asyncGoodBandwidth = eAsyncBandwidth.Good;
        DateTime asyncLastTime = DateTime.Now;
        // Pings (one a minute) before query groups stopped by slow answers start again.
        int asyncRestartCountdown;
        int asyncRestartCountdownDefault = 10;
        Guid _cutomerSyncStateGuid = Guid.Empty;
        long asyncRunCount;
        TimeSpan asyncSpan001, asyncSpanAvg, asyncSpanMax;
        string asyncSpanMaxUserState;
        int async01_count, async13_count;
        TimeSpan async01_Avg, async13_Avg;

        PersistenceManager asyncPersMgr01, asyncPersMgr02, asyncPersMgr03, asyncPersMgr04, asyncPersMgr05,
            asyncPersMgr06, asyncPersMgr07, asyncPersMgr08, asyncPersMgr09, asyncPersMgr10, asyncPersMgr11,
            asyncPersMgr12, asyncPersMgr13, asyncPersMgr14, asyncPersMgr15, asyncPersMgr16, asyncPersMgr17,
            asyncPersMgr18, asyncPersMgr19;
        Timer timerAsyncDelay01, timerAsyncDelay02, timerAsyncDelay03, timerAsyncDelay04, timerAsyncDelay05,
            timerAsyncDelay06, timerAsyncDelay07, timerAsyncDelay08, timerAsyncDelay09, timerAsyncDelay10,
            timerAsyncDelay11, timerAsyncDelay12, timerAsyncDelay13, timerAsyncDelay14, timerAsyncDelay15,
            timerAsyncDelay16, timerAsyncDelay17, timerAsyncDelay18, timerAsyncDelay19;

        // One token per query: it names the request in the completion handler.
        string mAsyncAddressToken, mAsyncBarcodeToken, mAsyncCommLvlToken, mAsyncCustDiscLvlToken,
            mAsyncCustomerPagedToken, mAsyncCustomerToken, mAsyncDiscountLvlToken, mAsyncEmpAssignStoreToken,
            mAsyncEmployeeToken, mAsyncGiftCardHeaderToken, mAsyncInvAvgCostToken, mAsyncInvGroupToken,
            mAsyncInvKitItemsToken, mAsyncInvQtyStoreToken, mAsyncInvQtyStoreToken2, mAsyncInvSNOtherToken,
            mAsyncInvSNToken, mAsyncInvStoreQtyToken, mAsyncInvToken, mAsyncInvToken2, mAsyncLocationToken,
            mAsyncNonInvStorePriceToken, mAsyncPackageToken, mAsyncPurchaseToken, mAsyncReceiptChargePagedToken,
            mAsyncReceiptHeaderPagedToken, mAsyncReceiptTenderToken, mAsyncReceiptToken, mAsyncReceiveToken,
            mAsyncRoleToken, mAsyncSaleCouponToken, mAsyncSaleCouponToken2, mAsyncSaleOrderToken,
            mAsyncServiceItemToken, mAsyncServiceObjectToken, mAsyncServiceOrderToken, mAsyncSoHeaderPagedToken,
            mAsyncSpeedMenuToken, mAsyncSpeedPageToken, mAsyncTaxGroupToken, mAsyncTenderTypeToken,
            mAsyncTimeClockToken, mAsyncTransDefectToken, mAsyncTransferPagedToken, mAsyncTransferToken,
            mAsyncVendorToken, mAsyncWebOrderToken, mAsyncWkstToken, mAsyncZoutToken, asyncPoDetailToken,
            asyncTransferDetailToken, mOldCustomerToken, mOldInventoryToken, mOldReceiptChargeToken,
            mOldReceiptToken, mOldSalesOrderToken, mOldServiceOrderToken, mOldTransferToken;

        // Newest modify date each query has seen: the next run asks only for later changes.
        DateTime mAsyncAddressCutoff, mAsyncBarcodeCutoff, mAsyncCommLvlCutoff, mAsyncCustomerCutoff,
            mAsyncEmpAssignStoreCutoff, mAsyncEmployeeCutoff, mAsyncGiftCardHeaderCutoff, mAsyncInvCutoff,
            mAsyncInvKitItemsCutoff, mAsyncInvQtyStoreCutoff, mAsyncInvSNCutoff, mAsyncInvSNOtherCutoff,
            mAsyncInvStoreQtyCutoff, mAsyncPackageCutoff, mAsyncPoDetailCutoff, mAsyncPurchaseCutoff,
            mAsyncReceiptCutoff, mAsyncReceiptTenderCutoff, mAsyncReceiveCutoff, mAsyncSaleCouponCutoff,
            mAsyncSaleCouponCutoff2, mAsyncSaleOrderCutoff, mAsyncServiceItemCutoff, mAsyncServiceObjectCutoff,
            mAsyncServiceOrderCutoff, mAsyncTaxGroupCutoff, mAsyncTimeClockCutoff, mAsyncTransDefectCutoff,
            mAsyncTransferCutoff, mAsyncZoutCutoff, asyncTransferDetailCutoff;

        // When each query was sent, and the older-history windows (cutoff down to end).
        DateTime mAsyncBarcodeStart, mAsyncCustomerStart, mAsyncEmployeeStart, mAsyncInvGroupStart, mAsyncInvPagedStart,
            mAsyncInvQtyStoreStart, mAsyncInvQtyStoreLastComplete, mAsyncInvStart, mAsyncInvStoreQtyStart,
            mAsyncPackageStart, mAsyncSaleCouponStart, mAsyncSaleCouponStart2, mAsyncTransferStart, mAsyncVendorStart,
            mOldReceiptStart, mOldCustomerCutoff, mOldCustomerEnd, mOldInventoryCutoff, mOldReceiptCutoff,
            mOldReceiptEnd, mOldSalesOrderCutoff, mOldServiceOrderCutoff, mOldTransferCutoff, mOldTransferEnd;

        // Time the sales screens held the program busy while a query ran; taken off its response time.
        static TimeSpan mAsyncBarcodeOffset, mAsyncCustomerOffset, mAsyncEmployeeOffset, mAsyncInvGroupOffset,
            mAsyncInvOffset, mAsyncInvStoreQtyOffset, mAsyncSaleCouponOffset, mAsyncSaleCouponOffset2,
            mAsyncTransferOffset, mAsyncVendorOffset, mOldReceiptOffset;

        int mAsyncBarcodePurgeCount, mAsyncEmployeePurgeCount, mAsyncInvPurgeCount, mAsyncInvQtyStorePurgeCount,
            mAsyncServiceItemPurgeCount;
        // Every tenth answer of these queries purges stale rows from the cache.
        int mAsyncBarcodePurgeDefault = 10, mAsyncEmployeePurgeDefault = 10, mAsyncInvPurgeDefault = 10,
            mAsyncInvQtyStorePurgeDefault = 10, mAsyncServiceItemPurgeDefault = 10;
        int mAsyncCustomerPagedCount, mAsyncReceiptChargePagedCount, mAsyncTransferPagedCount, mAsyncWebOrderCount,
            mOldCustomerCount, mOldInventoryCount, mOldServiceOrderCount, mOldTransferCount;
        bool mAsyncInvQtyStoreRunning, mAsyncInvQtyStoreCompleted = true;

        PagedRdbQuery pagedCustomer, pagedOldInventory, pagedReceiptCharge, pagedReceiptHeader, pagedSoHeader,
            pagedTransfer;

        #endregion

        public XtraMainForm2()
        {
            InitializeComponent();
            // The async cutoffs start unset: the first run of each query fetches from the login on.
            mAsyncAddressCutoff = mAsyncBarcodeCutoff = mAsyncCommLvlCutoff = mAsyncCustomerCutoff = mAsyncCutoffDefault;
            mAsyncEmpAssignStoreCutoff = mAsyncEmployeeCutoff = mAsyncGiftCardHeaderCutoff = mAsyncInvCutoff = mAsyncCutoffDefault;
            mAsyncInvKitItemsCutoff = mAsyncInvQtyStoreCutoff = mAsyncInvSNCutoff = mAsyncInvSNOtherCutoff = mAsyncCutoffDefault;
            mAsyncInvStoreQtyCutoff = mAsyncPackageCutoff = mAsyncPoDetailCutoff = mAsyncPurchaseCutoff = mAsyncCutoffDefault;
            mAsyncReceiptCutoff = mAsyncReceiptTenderCutoff = mAsyncReceiveCutoff = mAsyncSaleCouponCutoff = mAsyncCutoffDefault;
            mAsyncSaleCouponCutoff2 = mAsyncSaleOrderCutoff = mAsyncServiceItemCutoff = mAsyncServiceObjectCutoff = mAsyncCutoffDefault;
            mAsyncServiceOrderCutoff = mAsyncTaxGroupCutoff = mAsyncTimeClockCutoff = mAsyncTransDefectCutoff = mAsyncCutoffDefault;
            mAsyncTransferCutoff = mAsyncZoutCutoff = asyncTransferDetailCutoff = mAsyncCutoffDefault;
            mOldReceiptCutoff = mOldTransferCutoff = DateTime.Now;
            this.mTitleItem.Caption = TerminalSettings.Default.ProgramName;
            this.Text = TerminalSettings.Default.ProgramName;
            ConfigureBindingSources();
        }

        private void ConfigureBindingSources()
        {
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mTimeClock = new EntityList<TimeClock>();
            mEmployeeBS.DataSource = mEmployee;
            mTimeClockBS.DataSource = mTimeClock;
            mStoreLocationBS.DataSource = mStoreLocation;
            mReceiptHeaderBS.DataSource = mReceiptHeader;
            mReceiptTenderBS.DataSource = mReceiptTender;
        }

        /// <summary>
        /// Adds the time a sales screen kept the program busy to every query's offset, so the
        /// response times the async statistics record leave that wait out.
        /// </summary>
        public static void UpdateAsyncOffsetTimes(TimeSpan ts)
        {
            mAsyncBarcodeOffset += ts;
            mAsyncCustomerOffset += ts;
            mAsyncEmployeeOffset += ts;
            mAsyncInvGroupOffset += ts;
            mAsyncInvOffset += ts;
            mAsyncInvStoreQtyOffset += ts;
            mAsyncSaleCouponOffset += ts;
            mAsyncSaleCouponOffset2 += ts;
            mAsyncTransferOffset += ts;
            mAsyncVendorOffset += ts;
            mOldReceiptOffset += ts;
        }

        #region Start

        private void XtraForm2_Load(object sender, EventArgs e)
        {
            if (!StartProgram() && !mUpdating) ExitProgram();
        }

        /// <summary>
        /// The start, in one sequence: splash, update check, then the businfo check, which comes
        /// first and decides: without a valid businfo file nothing after it runs. Then the data
        /// server, the persistence manager, the server validation, the login, the comparison of
        /// the businfo with this workstation's record and its validation key, and only then the
        /// session itself. Each step that closes the form ends the start.
        /// </summary>
        private bool StartProgram()
        {
            xSplashScreen2.ShowForm();
            try
            {
                // A mandatory update is being applied: the window waits, without a session, until
                // the finished update restarts the program.
                if (CheckForUpdate())
                {
                    mUpdating = true;
                    labelProgStatus1.Text = "Applying update. The program restarts when it is done.";
                    panelLoadProgress.Visible = true;
                    Main.Visible = false;
                    navBarControl1.Visible = false;
                    return false;
                }

                if (!CheckFile() || StartEnded()) return false;
                if (aBusInfoHash == null && !TerminalSettings.Default.isDemoVersion) return false;

                if (!ConnectToDataServer() || StartEnded()) return false;

                // Without a reachable data server the manager stays disconnected and the login
                // falls back to the offline cache.
                mPersMgr = new PersistenceManager(true);
                LoadValidationData();
                if (mPersMgr.IsConnected)
                {
                    LoadCompanyInfo();
                    ValidateDataServerInfo();
                }
            }
            finally
            {
                xSplashScreen2.CloseForm();
            }

            if (!ShowLogin() || StartEnded()) return false;

            LoadStoreLocation();
            if (mStoreLocation.Count == 0 && !TerminalSettings.Default.isDemoVersion)
            {
                XtraMessageBox.Show("Workstation is not set up on the data server." + Environment.NewLine + "Exiting program");
                return false;
            }
            if (!CompareBusinfoHash() || StartEnded()) return false;

            StartSession();
            return !StartEnded();
        }

        /// <summary>True once the form was asked to close (a failed check calls Close).</summary>
        private bool StartEnded()
        {
            return mExiting || IsDisposed || Disposing;
        }

        private void ExitProgram()
        {
            mExiting = true;
            // Closed during the start (here or by a failed check), the form is disposed before
            // Application.Run shows it; under Mono only a maximized one still reaches for its handle.
            if (!mStarted) WindowState = FormWindowState.Normal;
            if (!IsDisposed) Close();
        }

        /// <summary>
        /// What follows a passed businfo check and login: the cache is loaded, the background
        /// queries start, and the main window gets its bars, groups, lights, logo and the buttons
        /// the user's rights allow.
        /// </summary>
        private void StartSession()
        {
            DateTime tStart = DateTime.Now;
            Cursor = Cursors.WaitCursor;
            panelLoadProgress.Visible = true;
            LoadData();
            try
            {
                SetAndLaunchTimedAsyncQuery();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Start: background queries");
            }
            panelLoadProgress.Visible = false;
            Cursor = Cursors.Default;

            // The reports look employees up by position in mEmployeeBS; the demo counts the receipts.
            mEmployee.ReplaceRange(cEmployee.getAll());
            mReceiptHeader.ReplaceRange(mPersMgr.GetEntities<ReceiptHeader>(QueryStrategy.CacheOnly));
            mTitleItem.Caption = TerminalSettings.Default.ProgramName + " - " + cConvert.ToString(mStoreName);
            CheckMainLogo();
            mPOSBLBI_ItemClick(this, null);
            RetrievePermissionsSwitch();
            CheckSecuritySettings();
            ChangeButtonSettings(SessionViewModel.Active.LoggedIn);
            ChangeButtonSettingsForPermissions();
            SetConnectionLights();
            timerClock.Start();
            networkCheckTimer.Start();
            mStarted = true;
            cDebug.log_MainLoadData("Start Session", tStart);
        }

        /// <summary>
        /// Fills the cache. The store is loaded first: it sets the workstation numbers that the
        /// receipt, transfer and quantity loaders filter on. A loader that fails is logged and
        /// the others still run.
        /// </summary>
        private void LoadData()
        {
            foreach (Action load in new Action[] { LoadInvGroup, LoadEmployees, LoadRoleInitial, LoadTimeClock,
                         LoadTenders, LoadTaxes, LoadReturnTypes, LoadZouts, LoadInventory, LoadSpeedMenu, LoadAddresses,
                         LoadCustomer, LoadReceiving, LoadSOs, LoadPOs, LoadTransfers, LoadTransferDefect, LoadCommissions,
                         LoadServiceItems, LoadWebOrders, LoadSaleCoupons, LoadGiftCardHeader, LoadWkstTotals, LoadCashDrawerCount })
            {
                labelProgStatus1.Text = load.Method.Name;
                labelProgStatus1.Refresh();
                try
                {
                    load();
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Start: " + load.Method.Name);
                }
            }
        }

        /// <summary>
        /// Gives the cached items this store's prices (the speed menu shows them): each of the
        /// store's quantity rows sets its item's store price.
        /// </summary>
        private void UpdateStorePriceTemp()
        {
            long store = cCompanyInfo.InvGroupId;
            foreach (InvStoreQuantity invQty in mPersMgr.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly))
            {
                if (invQty.InvGroupId != store) continue;
                Inventory inv = cInventory.getSingle(invQty.ItemNum, QueryStrategy.CacheOnly);
                if (!cInventory.isNullEntity(inv)) cInventory.SetStorePriceTemp(inv, invQty);
            }
        }

        /// <summary>
        /// Reads this terminal's own records from the offline cache file into a manager of its
        /// own. With no cache file (a first start) the lists stay empty and nothing is pushed.
        /// </summary>
        private void LoadValidationData()
        {
            string fileName = UiHelper.GetEntitySetFileName("Offline");
            if (!System.IO.File.Exists(fileName)) return;
            try
            {
                var vPersMgr = new PersistenceManager(false);
                UiHelper.EntitySetEncryptionKey = TerminalSettings.Default.CacheKey;
                if (!UiHelper.RestoreEntitySetFromLocalFile(vPersMgr, fileName)) return;
                long companyCode = SessionViewModel.Active.CompanyCode;
                string locationId = SessionViewModel.Active.CurrentStoreNumber;
                vCompanyInfo.ReplaceRange(vPersMgr.GetEntities<CompanyInfo>(QueryStrategy.CacheOnly).Where(c => c.CompanyCode == companyCode));
                vWkst.ReplaceRange(vPersMgr.GetEntities<CompanyLocation>(QueryStrategy.CacheOnly).Where(w => w.CompanyCode == companyCode && cString.Trim(w.LocationId) == locationId));
                if (vWkst.Count > 0)
                {
                    validationInvGroup.ReplaceRange(vPersMgr.GetEntities<InvGroup>(QueryStrategy.CacheOnly).Where(g => g.InvGroupId == vWkst[0].InvGroupId));
                    vAddress.ReplaceRange(vPersMgr.GetEntities<Addresses>(QueryStrategy.CacheOnly).Where(a => a.AddressId == vWkst[0].AddressId));
                }
                vSecRights.ReplaceRange(vPersMgr.GetEntities<SecurityRights>(QueryStrategy.CacheOnly));
                vTenders.ReplaceRange(vPersMgr.GetEntities<Tenders>(QueryStrategy.CacheOnly));
                vTenderType.ReplaceRange(vPersMgr.GetEntities<TenderType>(QueryStrategy.CacheOnly));
                vReturnType.ReplaceRange(vPersMgr.GetEntities<ReturnType>(QueryStrategy.CacheOnly));
                vDBUpgrade.ReplaceRange(vPersMgr.GetEntities<DB_Upgrade>(QueryStrategy.CacheOnly));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "LoadValidationData");
            }
        }

        /// <summary>The data server's record of the company the businfo names.</summary>
        private void LoadCompanyInfo()
        {
            var q = new RdbQuery(typeof(CompanyInfo));
            q.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, SessionViewModel.Active.CompanyCode);
            try
            {
                mCompanyInfo.ReplaceRange(mPersMgr.GetEntities<CompanyInfo>(q, QueryStrategy.Normal));
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "LoadCompanyInfo");
            }
        }

        /// <summary>
        /// This workstation's record: the location the businfo names. Its location and its store
        /// become the session's and the terminal's, as the offline cache's record makes them in
        /// ValidateDataServerInfo (a first start has no cache).
        /// </summary>
        private void LoadStoreLocation()
        {
            QueryStrategy qs = cCompany.StrategyVar(mPersMgr);
            mStoreLocation.ReplaceRange(cPersistenceHelper.GetCompanyLocation(mPersMgr, SessionViewModel.Active.CurrentStoreNumber, qs));
            if (mStoreLocation.Count == 0) return;
            SessionViewModel.Active.LocationId = cString.Trim(mStoreLocation[0].LocationId);
            if (!mStoreLocation[0].InvGroup.IsNullEntity) ConfirmStoreData(mStoreLocation[0].InvGroup);
        }

        #endregion

        #region Login

        /// <summary>
        /// The first login, or one without a session on the data manager, goes through the login
        /// form. Later a user switch checks the password against the cached employees
        /// (xSwitchUser). A cancelled login ends the program: the main window has nothing to offer
        /// without a user (the switch-user exit has saved the offline cache already).
        /// </summary>
        private bool ShowLogin()
        {
            loginStartTime = DateTime.Now;
            bool ok;
            if (firstLogin || !mPersMgr.IsLoggedIn)
            {
                using (var frm = new xLoginForm(TerminalSettings.Default.ProgramName, mPersMgr))
                {
                    frm.PmReconnect += GetInstance_PmReconnect;
                    ok = frm.ShowDialog() == DialogResult.OK;
                    frm.PmReconnect -= GetInstance_PmReconnect;
                }
                firstLogin = false;
            }
            else
            {
                ok = xSwitchUser.ShowForm(TerminalSettings.Default.ProgramName, mPersMgr);
                if (ok) SessionViewModel.Active.LoggedIn = true;
            }
            if (!ok || !SessionViewModel.Active.LoggedIn || SessionViewModel.Active.Employee == null)
            {
                ExitProgram();
                return false;
            }
            ChangeButtonSettings(true);
            return true;
        }

        /// <summary>
        /// Requests from the login form, the report page and the job forms to the main window.
        /// </summary>
        private void GetInstance_PmReconnect(evMainForm e)
        {
            switch (e.evType)
            {
                case eMainFormTrigger.Pm_Reconnect:
                    if (mPersMgr != null && !mPersMgr.IsConnected) mPersMgr.Connect();
                    SetConnectionLights();
                    break;
                case eMainFormTrigger.ResetAsyncCutoffTimes:
                    // The cache was rolled back: the next runs fetch again from the login on.
                    mAsyncInvQtyStoreCutoff = mAsyncCutoffDefault;
                    mAsyncInvStoreQtyCutoff = mAsyncCutoffDefault;
                    mAsyncInvCutoff = mAsyncCutoffDefault;
                    break;
                case eMainFormTrigger.timerControlStart:
                    timer1.Start();
                    break;
                case eMainFormTrigger.timerControlStop:
                    timer1.Stop();
                    break;
                case eMainFormTrigger.LoginSuccess:
                    loginStartTime = DateTime.Now;
                    SetConnectionLights();
                    break;
            }
        }

        #endregion

        #region Rights and buttons

        /// <summary>
        /// Reads the user's rights: from the data server when connected, else from the roles the
        /// cached employee holds.
        /// </summary>
        private void RetrievePermissionsSwitch()
        {
            var session = SessionViewModel.Active;
            var rights = new List<string>();
            Employee user = session.Employee;
            if (user != null && !user.IsNullEntity)
            {
                try
                {
                    if (cCompany.IsOnline(mPersMgr))
                        rights = cEmployee.RetrieveUserPermissions(mPersMgr, user);
                    else
                        foreach (Role role in user.Roles)
                            foreach (RoleRights roleRight in role.RoleRightses)
                            {
                                string right = roleRight.SecurityRights.RightsDescription;
                                if (roleRight.Authorized && !rights.Contains(right)) rights.Add(right);
                            }
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "RetrievePermissionsSwitch");
                }
            }
            session.EmployeePermissions = new ObservableCollection<string>(rights);
        }

        /// <summary>The Z-out rights the EOD jobs read; a sysadmin has them all.</summary>
        private void CheckSecuritySettings()
        {
            sec_ViewZoutTotals = cEmployee.HasSecRight(cSecurityRight.Sales_ViewZoutTotals, SessionViewModel.Active);
            sec_ViewPastZouts = cEmployee.HasSecRight(cSecurityRight.Sales_ViewPastZouts, SessionViewModel.Active);
        }

        /// <summary>Only Logout and Exit work while nobody is logged in.</summary>
        private void ChangeButtonSettings(bool pLoggedIn)
        {
            foreach (BarItem item in new BarItem[] { mSalesBLBI, mSOGroupBI, mInventoryBLBI, mCustomersBLBI,
                         mClockInOutBLBI, mDashBoardBLBI, mSetupBLBI, mReportsBLBI, mPOSBLBI, mHelpBLBI })
                item.Enabled = pLoggedIn;
            mLogoutBLBI.Enabled = true;
            mExitBLBI.Enabled = true;
            navBarControl1.Enabled = pLoggedIn;
            if (!pLoggedIn) return;
            // The sales order group is offered only to a company that uses sales or service orders.
            try
            {
                mSOGroupBI.Visibility = cCompanyInfo.EnableSalesOrders || cCompanyInfo.EnableServiceOrders
                    ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "ChangeButtonSettings");
            }
        }

        /// <summary>Enables each job by the right that guards it.</summary>
        private void ChangeButtonSettingsForPermissions()
        {
            if (!SessionViewModel.Active.LoggedIn || IsDisposed) return;
            bool reports = cEmployee.Sec_RunReports, xz = cEmployee.Sec_RunXZOut, review = cEmployee.Sec_ReviewDailySales;
            bool till = cEmployee.Sec_RunTillAdjust, eps = cEmployee.Sec_ViewEpsTransactions;
            bool manager = cEmployee.Sec_ViewManagerMenu;

            mReportsBLBI.Enabled = reports;
            foreach (DevExpress.XtraNavBar.NavBarItemLink link in mReportsNBG.ItemLinks)
                link.Item.Enabled = reports;
            mDashBoardBLBI.Enabled = cEmployee.Sec_CanViewPosDashboard;
            mSetupBLBI.Enabled = manager || cEmployee.Sec_ChangeTerminalSettings || cEmployee.Sec_EditSecuritySettings;
            mExitBLBI.Enabled = cEmployee.Sec_ExitProgram;

            mReviewSalesNBI.Enabled = tileEodReviewSales.Enabled = review;
            mTillAdjustNBI.Enabled = tileEodTillAdjust.Enabled = till;
            mEPSViewBI.Enabled = tileEodEpsLog.Enabled = eps;
            mEditTimesBI.Enabled = tileEodActiveStaff.Enabled = cEmployee.Sec_TimeClock_EditEntry;
            mEODNBI.Enabled = tileEodXout.Enabled = xz;
            mZoutBI.Enabled = tileEodZout.Enabled = xz;
            barZoutStore.Enabled = tileEodZoutStore.Enabled = xz;
            mBatchReportButton.Enabled = xz;
            mZoutListBI.Enabled = tileEodZoutPast.Enabled = sec_ViewPastZouts;

            mEditSecurityGroupsNBI.Enabled = cEmployee.Sec_EditSecuritySettings;
            mPrintersNBI.Enabled = cEmployee.Sec_ChangeTerminalSettings;
            mEPS_BI.Enabled = cEmployee.Sec_EditEpsParamenters;
            popEmailSetup.Enabled = cEmployee.Sec_ChangeTerminalSettings;
            barRecalcWkstTotals.Enabled = manager;

            mTakePhysicalInventoryNBI.Enabled = barImportPi.Enabled = cEmployee.Sec_CanTakePhysCounts;
            TransferCreateBI.Enabled = barTransferDefect.Enabled = cEmployee.Sec_CreateTransfers;
            barReceiveMisc.Enabled = cEmployee.Sec_ReceiveMisc;
            barItemLocations.Enabled = cEmployee.Sec_SetItemLocation;
        }

        #endregion

        #region Window life cycle

        private void XtraMainForm2_Shown(object sender, EventArgs e)
        {
            if (!mStarted) return;
            // The connection check counts down only once the window is up.
            timer1.Start();
            timerQtyUpdate.Start();
            BringToFront();
        }

        private void XtraMainForm2_Activated(object sender, EventArgs e)
        {
            if (!mStarted) return;
            timerClock.Start();
            SetConnectionLights();
            // A job form may have changed the user's rights (the security groups form).
            ChangeButtonSettingsForPermissions();
        }

        private void XtraMainForm2_Deactivate(object sender, EventArgs e)
        {
            // The clock only runs while the window is in front.
            if (mStarted) timerClock.Stop();
        }

        private void XtraMainForm2_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized) return;
            // The borderless main window always fills the screen: a restored window is maximized again.
            if (WindowState == FormWindowState.Normal && mStarted) WindowState = FormWindowState.Maximized;
            if (mStarted && !timerClock.Enabled) timerClock.Start();
        }

        /// <summary>The logo panel names the program version in its lower right corner.</summary>
        private void XtraMainForm2_Paint(object sender, PaintEventArgs e)
        {
            string version = "Version " + Application.ProductVersion;
            try
            {
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                    version = "Version " + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
            }
            catch (Exception) { }
            var size = e.Graphics.MeasureString(version, Font);
            e.Graphics.DrawString(version, Font, System.Drawing.Brushes.Gray,
                panelControl1.ClientSize.Width - size.Width - 8, panelControl1.ClientSize.Height - size.Height - 8);
        }

        /// <summary>
        /// Closing stops the background queries and, with no sales screen open, saves the
        /// encrypted offline cache, as the switch-user exit does.
        /// </summary>
        private void XtraMainForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!mStarted)
            {
                mExiting = true;
                return;
            }
            bool byUser = e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None;
            if (!mExiting && byUser && TerminalSettings.Default.ConfirmProgramExit)
            {
                if (xMessageBox.Show("Are you sure you want to exit the program?", "Exit", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            mExiting = true;
            panelExiting.Visible = true;
            panelExiting.BringToFront();
            Refresh();
            try
            {
                timer1.Stop();
                timerClock.Stop();
                timerQtyUpdate.Stop();
                networkCheckTimer.Stop();
                AsyncQueriesStopAll();
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "Closing: stopping async queries");
            }
            CacheSettings.Default.CloseSalesScreen = true;
            SessionViewModel.Active.LoggedIn = false;
            if (!CacheSettings.Default.SalesScreenOpen && !TerminalSettings.Default.isDemoVersion)
            {
                try
                {
                    new SaveCacheToEntitySetForm(mPersMgr).SaveEntitySet();
                }
                catch (Exception ex)
                {
                    cDebug.log_ExMessage(ex, "Closing: saving offline cache");
                }
            }
        }

        private void XtraMainForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            SavedCacheSettings.Default.LoggedIn = false;
            TerminalSettings.Default.Save();
            if (mPersMgr != null && mPersMgr.IsLoggedIn) mPersMgr.Logout();
        }

        #endregion

        #region Clock, connection lights and notices

        private void timerClock_Tick(object sender, EventArgs e)
        {
            mTimeLabelB.Caption = DateTime.Now.ToString("ddd MMM d  h:mm:ss tt");
        }

        /// <summary>
        /// Counts down to the next connection check. At zero it pings the data server (on a LAN
        /// only once the query answers showed it lost) and restarts the query groups when it is
        /// back, or when those stopped by slow answers have waited out their countdown.
        /// </summary>
        private void mTimer_Tick(object sender, EventArgs e)
        {
            if (!aPingStart || mPersMgr == null) return;
            if (--aPingCountDown > 0) return;
            aPingCountDown = aPingCountDownStart / timer1.Interval;
            if (aPingEnabled || lanDatabaseLost)
            {
                bool wasConnected = CheckConnection();
                lanDatabaseLost = !mPersMgr.Connect();
                if (!wasConnected && CheckConnection())
                {
                    // The query groups stopped sending while the server was away.
                    cDebug.log_Connection("Data server connection restored.");
                    AsyncQueriesRunAll();
                }
            }
            if (asyncGoodBandwidth != eAsyncBandwidth.Good && CheckConnection() && --asyncRestartCountdown <= 0)
            {
                ChangeConnectionGoodBad(eAsyncBandwidth.Good);
                AsyncQueriesRunAll();
            }
            SetConnectionLights();
        }

        private void timerQtyUpdate_Tick(object sender, EventArgs e)
        {
            // Store quantities a sales screen could not save are retried until they are on the server.
            if (createdInvStoreQty.Count == 0 || !CheckConnection()) return;
            timerQtyUpdate.Stop();
            try
            {
                var pending = new EntityList<InvStoreQuantity>();
                pending.ReplaceRange(createdInvStoreQty);
                SaveResult result = cPersistenceHelper.SaveChanges_Catch(mPersMgr, pending);
                if (result != null && result.Ok) createdInvStoreQty.Clear();
            }
            finally
            {
                timerQtyUpdate.Start();
            }
        }

        /// <summary>True while the main manager reaches the data server.</summary>
        private bool CheckConnection()
        {
            return mPersMgr != null && mPersMgr.IsConnected && !lanDatabaseLost;
        }

        /// <summary>One light at a time: connected, bad connection, disconnected; the text says offline.</summary>
        private void SetConnectionLights()
        {
            bool connected = CheckConnection();
            bool good = asyncGoodBandwidth == eAsyncBandwidth.Good;
            mConnStatusLED.Visibility = connected && good ? BarItemVisibility.Always : BarItemVisibility.Never;
            mConnStatusLEDy.Visibility = connected && !good ? BarItemVisibility.Always : BarItemVisibility.Never;
            mConnStatusLEDr.Visibility = connected ? BarItemVisibility.Never : BarItemVisibility.Always;
            mConnStatusText.Visibility = connected ? BarItemVisibility.Never : BarItemVisibility.Always;
            labelPoorConnection.Visible = connected && asyncGoodBandwidth >= eAsyncBandwidth.Bad;
            SessionViewModel.Active.Connected = connected;
        }

        /// <summary>The background queries report how the connection keeps up.</summary>
        private void ChangeConnectionGoodBad(eAsyncBandwidth pBandwidth)
        {
            asyncGoodBandwidth = pBandwidth;
            SetConnectionLights();
        }

        private void SetTransferNoticeNotVisible(string pNotice)
        {
            if (mTransferNotice.Text == pNotice) mTransferNotice.Visible = false;
        }

        private void ShowNotice(string pNotice)
        {
            mTransferNotice.Text = pNotice;
            mTransferNotice.Visible = true;
            mTransferNotice.BringToFront();
        }

        /// <summary>Shows the notice when a fetched transfer is on its way to this store.</summary>
        private void CheckTransferCount(IList<Entity> pEntities)
        {
            long store = cCompanyInfo.InvGroupId;
            if (pEntities.OfType<TransferHeader>().Any(t => t.InvGroupIdDest == store && t.InvGroupIdSource != store))
                ShowNotice("You Have New Transfers");
        }

        private void CheckWebOrderCount(IList<Entity> pEntities)
        {
            if (pEntities.OfType<WebOrderHeader>().Any()) ShowNotice(cCompanyConstants.NewWebOrderNotice);
        }

        #endregion
    }
}
