namespace FrontEnd
{
    partial class XtraMainForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraMainForm2));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.Main = new DevExpress.XtraBars.Bar();
            this.mSalesBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mSOGroupBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mInventoryBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mCustomersBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mClockInOutBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mDashBoardBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mSetupBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mReportsBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mPOSBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mHelpBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mTimeLabelB = new DevExpress.XtraBars.BarStaticItem();
            this.mLogoutBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mExitBLBI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mTitleBar = new DevExpress.XtraBars.Bar();
            this.mTitleItem = new DevExpress.XtraBars.BarStaticItem();
            this.mConnStatusLED = new DevExpress.XtraBars.BarStaticItem();
            this.mConnStatusLEDy = new DevExpress.XtraBars.BarStaticItem();
            this.mConnStatusLEDr = new DevExpress.XtraBars.BarStaticItem();
            this.mConnStatusText = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.reportsToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.CommReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.EmployeeTopSellersReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.InventoryOnHandReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.setupToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.editSecurityGroupsToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpToolStripMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.aboutToolStripMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.mPOSMenuButton = new DevExpress.XtraBars.BarSubItem();
            this.mReviewSalesMB = new DevExpress.XtraBars.BarButtonItem();
            this.TillAdjustButton = new DevExpress.XtraBars.BarButtonItem();
            this.mEODButton = new DevExpress.XtraBars.BarButtonItem();
            this.TimeClockReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mPOSBBI = new DevExpress.XtraBars.BarButtonItem();
            this.mReportsBBI = new DevExpress.XtraBars.BarButtonItem();
            this.mHelpBBI = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTimeClockBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRoleBS = new System.Windows.Forms.BindingSource(this.components);
            this.mStoreLocationBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.mPOSNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.mReviewSalesNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mEPSViewBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mTillAdjustNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mEditTimesBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mEODNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mBatchReportButton = new DevExpress.XtraNavBar.NavBarItem();
            this.mZoutBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mZoutListBI = new DevExpress.XtraNavBar.NavBarItem();
            this.barZoutStore = new DevExpress.XtraNavBar.NavBarItem();
            this.mSetUpNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.mEditSecurityGroupsNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mPrintersNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mEPS_BI = new DevExpress.XtraNavBar.NavBarItem();
            this.mGiftCardManage = new DevExpress.XtraNavBar.NavBarItem();
            this.popEmailSetup = new DevExpress.XtraNavBar.NavBarItem();
            this.buttonHistoryCutoff = new DevExpress.XtraNavBar.NavBarItem();
            this.buttonViewLogFile = new DevExpress.XtraNavBar.NavBarItem();
            this.navTopazTest = new DevExpress.XtraNavBar.NavBarItem();
            this.navTotalItemCount = new DevExpress.XtraNavBar.NavBarItem();
            this.navTechnicianToolkit = new DevExpress.XtraNavBar.NavBarItem();
            this.navLoyaltyManage = new DevExpress.XtraNavBar.NavBarItem();
            this.mReportsNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.mCashDrawerReportNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mCommissionNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mCommissionDetailButton = new DevExpress.XtraNavBar.NavBarItem();
            this.mSalesByCategoryNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mSalesByDepartmentNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mEmployeeTopSalesNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mTimeClockNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.barTimeClockDetail = new DevExpress.XtraNavBar.NavBarItem();
            this.mInventoryOnHandNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mFormerEODBI = new DevExpress.XtraNavBar.NavBarItem();
            this.InvStockBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mInvSnReport = new DevExpress.XtraNavBar.NavBarItem();
            this.mGCHistReport = new DevExpress.XtraNavBar.NavBarItem();
            this.barTillAdjustReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemSalesEmp = new DevExpress.XtraNavBar.NavBarItem();
            this.navAvgPerTrans = new DevExpress.XtraNavBar.NavBarItem();
            this.mHelpNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.mHelpAboutNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.mContactSupport_Button = new DevExpress.XtraNavBar.NavBarItem();
            this.mReleaseNoteButton = new DevExpress.XtraNavBar.NavBarItem();
            this.popGoToAssist = new DevExpress.XtraNavBar.NavBarItem();
            this.barRecalcWkstTotals = new DevExpress.XtraNavBar.NavBarItem();
            this.mSalesNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.mSalesNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mInventoryNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.ViewInventoryBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mTakePhysicalInventoryNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.barImportPi = new DevExpress.XtraNavBar.NavBarItem();
            this.TransferCreateBI = new DevExpress.XtraNavBar.NavBarItem();
            this.TransferViewBI = new DevExpress.XtraNavBar.NavBarItem();
            this.barPurchaseOrders = new DevExpress.XtraNavBar.NavBarItem();
            this.ReceivePOBI = new DevExpress.XtraNavBar.NavBarItem();
            this.barTransferDefect = new DevExpress.XtraNavBar.NavBarItem();
            this.barReceiveMisc = new DevExpress.XtraNavBar.NavBarItem();
            this.barItemLocations = new DevExpress.XtraNavBar.NavBarItem();
            this.mClockInOutNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.mClockInOutNBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mDashBoardNBG = new DevExpress.XtraNavBar.NavBarGroup();
            this.mSOGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.mSOBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mSOListBI = new DevExpress.XtraNavBar.NavBarItem();
            this.mEstimateEditNav = new DevExpress.XtraNavBar.NavBarItem();
            this.mEstimateListNav = new DevExpress.XtraNavBar.NavBarItem();
            this.mServiceOrderEditNav = new DevExpress.XtraNavBar.NavBarItem();
            this.mServiceOrderListNav = new DevExpress.XtraNavBar.NavBarItem();
            this.barWebOrders = new DevExpress.XtraNavBar.NavBarItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelExiting = new DevExpress.XtraEditors.PanelControl();
            this.ExitingLabel = new DevExpress.XtraEditors.LabelControl();
            this.panelLoadProgress = new DevExpress.XtraEditors.PanelControl();
            this.labelProgStatus1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarLoading = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelPoorConnection = new DevExpress.XtraEditors.LabelControl();
            this.mTransferNotice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mConnectionPanel = new System.Windows.Forms.Panel();
            this.mConnectionStatus = new DevExpress.XtraEditors.LabelControl();
            this.mQueryLabel = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabBlank = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEndOfDay = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupInventory = new DevExpress.XtraEditors.TileGroup();
            this.tileEodReviewSales = new DevExpress.XtraEditors.TileItem();
            this.tileEodEpsLog = new DevExpress.XtraEditors.TileItem();
            this.tileEodTillAdjust = new DevExpress.XtraEditors.TileItem();
            this.tileEodActiveStaff = new DevExpress.XtraEditors.TileItem();
            this.tileEodXout = new DevExpress.XtraEditors.TileItem();
            this.tileEodZout = new DevExpress.XtraEditors.TileItem();
            this.tileEodZoutPast = new DevExpress.XtraEditors.TileItem();
            this.tileEodZoutStore = new DevExpress.XtraEditors.TileItem();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tcEndOfDay = new DevExpress.XtraEditors.TileControl();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.timerQtyUpdate = new System.Windows.Forms.Timer(this.components);
            this.networkCheckTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLocationBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExiting)).BeginInit();
            this.panelExiting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoadProgress)).BeginInit();
            this.panelLoadProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarLoading.Properties)).BeginInit();
            this.mConnectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabBlank.SuspendLayout();
            this.tabEndOfDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "MySkin_Money Twins";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Main,
            this.mTitleBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.reportsToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.mPOSMenuButton,
            this.mReviewSalesMB,
            this.editSecurityGroupsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.TillAdjustButton,
            this.mEODButton,
            this.barButtonItem1,
            this.CommReportButton,
            this.barButtonItem2,
            this.barButtonItem3,
            this.TimeClockReportButton,
            this.barSubItem1,
            this.EmployeeTopSellersReportButton,
            this.barButtonItem4,
            this.InventoryOnHandReportButton,
            this.barSubItem2,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barSubItem3,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barLinkContainerItem1,
            this.barLargeButtonItem1,
            this.mPOSBBI,
            this.mReportsBBI,
            this.mHelpBBI,
            this.barLargeButtonItem2,
            this.barLargeButtonItem3,
            this.mPOSBLBI,
            this.mReportsBLBI,
            this.mHelpBLBI,
            this.mTimeLabelB,
            this.mSalesBLBI,
            this.mInventoryBLBI,
            this.mClockInOutBLBI,
            this.mDashBoardBLBI,
            this.mSetupBLBI,
            this.mLogoutBLBI,
            this.mExitBLBI,
            this.mTitleItem,
            this.mCustomersBLBI,
            this.mSOGroupBI,
            this.mConnStatusText,
            this.mConnStatusLEDr,
            this.mConnStatusLED,
            this.mConnStatusLEDy});
            this.barManager1.MainMenu = this.Main;
            this.barManager1.MaxItemId = 72;
            // 
            // Main
            // 
            this.Main.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.Main.BarAppearance.Normal.BackColor2 = System.Drawing.Color.White;
            this.Main.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Main.BarAppearance.Normal.Options.UseBackColor = true;
            this.Main.BarAppearance.Normal.Options.UseFont = true;
            this.Main.BarName = "Main";
            this.Main.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.Main.DockCol = 0;
            this.Main.DockRow = 1;
            this.Main.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Main.FloatLocation = new System.Drawing.Point(667, 261);
            this.Main.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.mSalesBLBI, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.mSOGroupBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mInventoryBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mCustomersBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mClockInOutBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mDashBoardBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mSetupBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mReportsBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mPOSBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mHelpBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mTimeLabelB),
            new DevExpress.XtraBars.LinkPersistInfo(this.mLogoutBLBI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mExitBLBI)});
            this.Main.OptionsBar.AllowQuickCustomization = false;
            this.Main.OptionsBar.DisableClose = true;
            this.Main.OptionsBar.DisableCustomization = true;
            this.Main.OptionsBar.DrawDragBorder = false;
            this.Main.OptionsBar.MultiLine = true;
            this.Main.OptionsBar.UseWholeRow = true;
            this.Main.Text = "Main ";
            // 
            // mSalesBLBI
            // 
            this.mSalesBLBI.Caption = "Sales";
            this.mSalesBLBI.Id = 44;
            this.mSalesBLBI.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.mSalesBLBI.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSalesBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.mSalesBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mSalesBLBI.LargeGlyph")));
            this.mSalesBLBI.Name = "mSalesBLBI";
            this.mSalesBLBI.ShortcutKeyDisplayString = "F1";
            this.mSalesBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mSalesBLBI_ItemClick);
            // 
            // mSOGroupBI
            // 
            this.mSOGroupBI.Caption = "Sales Orders";
            this.mSOGroupBI.Id = 60;
            this.mSOGroupBI.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.mSOGroupBI.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSOGroupBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.mSOGroupBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mSOGroupBI.LargeGlyph")));
            this.mSOGroupBI.Name = "mSOGroupBI";
            this.mSOGroupBI.ShortcutKeyDisplayString = "F2";
            this.mSOGroupBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem5_ItemClick);
            // 
            // mInventoryBLBI
            // 
            this.mInventoryBLBI.Caption = "Inventory";
            this.mInventoryBLBI.Id = 45;
            this.mInventoryBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.mInventoryBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mInventoryBLBI.LargeGlyph")));
            this.mInventoryBLBI.Name = "mInventoryBLBI";
            this.mInventoryBLBI.ShortcutKeyDisplayString = "F3";
            this.mInventoryBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mInventoryBLBI_ItemClick);
            // 
            // mCustomersBLBI
            // 
            this.mCustomersBLBI.Caption = "Customers";
            this.mCustomersBLBI.Id = 56;
            this.mCustomersBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.mCustomersBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mCustomersBLBI.LargeGlyph")));
            this.mCustomersBLBI.Name = "mCustomersBLBI";
            this.mCustomersBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mCustomerBI_ItemClick);
            // 
            // mClockInOutBLBI
            // 
            this.mClockInOutBLBI.Caption = "Clock In/Out";
            this.mClockInOutBLBI.Id = 46;
            this.mClockInOutBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.mClockInOutBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mClockInOutBLBI.LargeGlyph")));
            this.mClockInOutBLBI.Name = "mClockInOutBLBI";
            this.mClockInOutBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mClockInOutBLBI_ItemClick);
            // 
            // mDashBoardBLBI
            // 
            this.mDashBoardBLBI.Caption = "DashBoard";
            this.mDashBoardBLBI.Id = 47;
            this.mDashBoardBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.mDashBoardBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mDashBoardBLBI.LargeGlyph")));
            this.mDashBoardBLBI.Name = "mDashBoardBLBI";
            this.mDashBoardBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mDashBoardBLBI_ItemClick);
            // 
            // mSetupBLBI
            // 
            this.mSetupBLBI.Caption = "Setup";
            this.mSetupBLBI.Id = 50;
            this.mSetupBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.mSetupBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mSetupBLBI.LargeGlyph")));
            this.mSetupBLBI.Name = "mSetupBLBI";
            this.mSetupBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mSetupBLBI_ItemClick);
            // 
            // mReportsBLBI
            // 
            this.mReportsBLBI.Caption = "Reports";
            this.mReportsBLBI.Id = 41;
            this.mReportsBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.mReportsBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mReportsBLBI.LargeGlyph")));
            this.mReportsBLBI.Name = "mReportsBLBI";
            this.mReportsBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mReportsBLBI_ItemClick);
            // 
            // mPOSBLBI
            // 
            this.mPOSBLBI.Caption = "EOD";
            this.mPOSBLBI.Id = 40;
            this.mPOSBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.mPOSBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mPOSBLBI.LargeGlyph")));
            this.mPOSBLBI.Name = "mPOSBLBI";
            this.mPOSBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mPOSBLBI_ItemClick);
            // 
            // mHelpBLBI
            // 
            this.mHelpBLBI.Caption = "Help";
            this.mHelpBLBI.Id = 43;
            this.mHelpBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.mHelpBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mHelpBLBI.LargeGlyph")));
            this.mHelpBLBI.Name = "mHelpBLBI";
            this.mHelpBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mHelpBLBI_ItemClick);
            // 
            // mTimeLabelB
            // 
            this.mTimeLabelB.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mTimeLabelB.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mTimeLabelB.Caption = "mTimeLabelB";
            this.mTimeLabelB.Id = 53;
            this.mTimeLabelB.Name = "mTimeLabelB";
            this.mTimeLabelB.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mLogoutBLBI
            // 
            this.mLogoutBLBI.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mLogoutBLBI.Caption = "Logout";
            this.mLogoutBLBI.Id = 51;
            this.mLogoutBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.mLogoutBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mLogoutBLBI.LargeGlyph")));
            this.mLogoutBLBI.Name = "mLogoutBLBI";
            this.mLogoutBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mLogoutBLBI_ItemClick);
            // 
            // mExitBLBI
            // 
            this.mExitBLBI.Caption = "Exit";
            this.mExitBLBI.Id = 52;
            this.mExitBLBI.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.mExitBLBI.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mExitBLBI.LargeGlyph")));
            this.mExitBLBI.Name = "mExitBLBI";
            this.mExitBLBI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mExitBLBI_ItemClick);
            // 
            // mTitleBar
            // 
            this.mTitleBar.BarAppearance.Normal.BackColor = System.Drawing.Color.Navy;
            this.mTitleBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mTitleBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mTitleBar.BarAppearance.Normal.Options.UseFont = true;
            this.mTitleBar.BarName = "Custom 2";
            this.mTitleBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mTitleBar.DockCol = 0;
            this.mTitleBar.DockRow = 0;
            this.mTitleBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mTitleBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mTitleItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.mConnStatusLED),
            new DevExpress.XtraBars.LinkPersistInfo(this.mConnStatusLEDy),
            new DevExpress.XtraBars.LinkPersistInfo(this.mConnStatusLEDr),
            new DevExpress.XtraBars.LinkPersistInfo(this.mConnStatusText)});
            this.mTitleBar.OptionsBar.AllowQuickCustomization = false;
            this.mTitleBar.OptionsBar.AllowRename = true;
            this.mTitleBar.OptionsBar.DisableClose = true;
            this.mTitleBar.OptionsBar.DisableCustomization = true;
            this.mTitleBar.OptionsBar.DrawDragBorder = false;
            this.mTitleBar.OptionsBar.UseWholeRow = true;
            this.mTitleBar.Text = "Title Bar";
            // 
            // mTitleItem
            // 
            this.mTitleItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mTitleItem.Caption = "Title Bar for the main window of the program";
            this.mTitleItem.Id = 54;
            this.mTitleItem.Name = "mTitleItem";
            this.mTitleItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mConnStatusLED
            // 
            this.mConnStatusLED.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mConnStatusLED.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mConnStatusLED.Caption = "Connected";
            this.mConnStatusLED.Glyph = ((System.Drawing.Image)(resources.GetObject("mConnStatusLED.Glyph")));
            this.mConnStatusLED.Id = 70;
            this.mConnStatusLED.Name = "mConnStatusLED";
            this.mConnStatusLED.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.mConnStatusLED.TextAlignment = System.Drawing.StringAlignment.Near;
            this.mConnStatusLED.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mConnStatusLEDy
            // 
            this.mConnStatusLEDy.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mConnStatusLEDy.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mConnStatusLEDy.Caption = "Bad Connection";
            this.mConnStatusLEDy.Glyph = global::FrontEnd.Properties.Resources.led_yellow;
            this.mConnStatusLEDy.Id = 71;
            this.mConnStatusLEDy.Name = "mConnStatusLEDy";
            this.mConnStatusLEDy.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.mConnStatusLEDy.TextAlignment = System.Drawing.StringAlignment.Near;
            this.mConnStatusLEDy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mConnStatusLEDr
            // 
            this.mConnStatusLEDr.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mConnStatusLEDr.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mConnStatusLEDr.Caption = "Disconnected";
            this.mConnStatusLEDr.Glyph = ((System.Drawing.Image)(resources.GetObject("mConnStatusLEDr.Glyph")));
            this.mConnStatusLEDr.Id = 69;
            this.mConnStatusLEDr.Name = "mConnStatusLEDr";
            this.mConnStatusLEDr.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.mConnStatusLEDr.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mConnStatusText
            // 
            this.mConnStatusText.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mConnStatusText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mConnStatusText.Caption = "Offline";
            this.mConnStatusText.Id = 66;
            this.mConnStatusText.Name = "mConnStatusText";
            this.mConnStatusText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 105);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 768);
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 105);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 663);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 105);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 663);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Caption = "Reports";
            this.reportsToolStripMenuItem.Id = 0;
            this.reportsToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.CommReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.EmployeeTopSellersReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.InventoryOnHandReportButton)});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Cash Drawer Report";
            this.barButtonItem1.Id = 14;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // CommReportButton
            // 
            this.CommReportButton.Caption = "Commission Report";
            this.CommReportButton.Id = 15;
            this.CommReportButton.Name = "CommReportButton";
            this.CommReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CommReportButton_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Sales By Category";
            this.barButtonItem2.Id = 16;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Sales By Department";
            this.barButtonItem3.Id = 17;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // EmployeeTopSellersReportButton
            // 
            this.EmployeeTopSellersReportButton.Caption = "Employee Top Sellers";
            this.EmployeeTopSellersReportButton.Id = 21;
            this.EmployeeTopSellersReportButton.Name = "EmployeeTopSellersReportButton";
            this.EmployeeTopSellersReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EmployeeTopSellersReportButton_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Time Clock Report";
            this.barButtonItem4.Id = 22;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TimeClockReportButton_ItemClick);
            // 
            // InventoryOnHandReportButton
            // 
            this.InventoryOnHandReportButton.Caption = "Inventory On-Hand";
            this.InventoryOnHandReportButton.Id = 23;
            this.InventoryOnHandReportButton.Name = "InventoryOnHandReportButton";
            this.InventoryOnHandReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InventoryOnHandReportButton_ItemClick);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.Caption = "Setup";
            this.setupToolStripMenuItem.Id = 1;
            this.setupToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editSecurityGroupsToolStripMenuItem)});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            // 
            // editSecurityGroupsToolStripMenuItem
            // 
            this.editSecurityGroupsToolStripMenuItem.Caption = "Edit Security Groups";
            this.editSecurityGroupsToolStripMenuItem.Id = 10;
            this.editSecurityGroupsToolStripMenuItem.Name = "editSecurityGroupsToolStripMenuItem";
            this.editSecurityGroupsToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editSecurityGroupsToolStripMenuItem_ItemClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Caption = "Help";
            this.helpToolStripMenuItem.Id = 3;
            this.helpToolStripMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutToolStripMenuItem)});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Caption = "About";
            this.aboutToolStripMenuItem.Id = 11;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutToolStripMenuItem_ItemClick);
            // 
            // mPOSMenuButton
            // 
            this.mPOSMenuButton.Caption = "POS";
            this.mPOSMenuButton.Id = 8;
            this.mPOSMenuButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mReviewSalesMB),
            new DevExpress.XtraBars.LinkPersistInfo(this.TillAdjustButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.mEODButton)});
            this.mPOSMenuButton.Name = "mPOSMenuButton";
            // 
            // mReviewSalesMB
            // 
            this.mReviewSalesMB.Caption = "Review Sales";
            this.mReviewSalesMB.Id = 9;
            this.mReviewSalesMB.Name = "mReviewSalesMB";
            this.mReviewSalesMB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mReviewSalesMB_ItemClick);
            // 
            // TillAdjustButton
            // 
            this.TillAdjustButton.Caption = "Till Adjust";
            this.TillAdjustButton.Id = 12;
            this.TillAdjustButton.Name = "TillAdjustButton";
            this.TillAdjustButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TillAdjustButton_ItemClick);
            // 
            // mEODButton
            // 
            this.mEODButton.Caption = "End of Day";
            this.mEODButton.Id = 13;
            this.mEODButton.Name = "mEODButton";
            this.mEODButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // TimeClockReportButton
            // 
            this.TimeClockReportButton.Caption = "Time Clock Report";
            this.TimeClockReportButton.Id = 18;
            this.TimeClockReportButton.Name = "TimeClockReportButton";
            this.TimeClockReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TimeClockReportButton_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Employee Top Sellers";
            this.barSubItem1.Id = 19;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "POS";
            this.barSubItem2.Id = 24;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Review Sales";
            this.barButtonItem5.Id = 25;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Till Adjust";
            this.barButtonItem6.Id = 26;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "End of Day";
            this.barButtonItem7.Id = 27;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Setup";
            this.barSubItem3.Id = 28;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Edit Security Groups";
            this.barButtonItem8.Id = 29;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Printers";
            this.barButtonItem9.Id = 30;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "test";
            this.barButtonItem10.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.Glyph")));
            this.barButtonItem10.Id = 31;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 32;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "barLargeButtonItem1";
            this.barLargeButtonItem1.Id = 33;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // mPOSBBI
            // 
            this.mPOSBBI.Caption = "POS";
            this.mPOSBBI.Glyph = ((System.Drawing.Image)(resources.GetObject("mPOSBBI.Glyph")));
            this.mPOSBBI.Id = 34;
            this.mPOSBBI.Name = "mPOSBBI";
            // 
            // mReportsBBI
            // 
            this.mReportsBBI.Caption = "Reports";
            this.mReportsBBI.Glyph = ((System.Drawing.Image)(resources.GetObject("mReportsBBI.Glyph")));
            this.mReportsBBI.Id = 36;
            this.mReportsBBI.Name = "mReportsBBI";
            // 
            // mHelpBBI
            // 
            this.mHelpBBI.Caption = "Help";
            this.mHelpBBI.Id = 37;
            this.mHelpBBI.Name = "mHelpBBI";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Large Bar Test";
            this.barLargeButtonItem2.Id = 38;
            this.barLargeButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem2.LargeGlyph")));
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "barLargeButtonItem3";
            this.barLargeButtonItem3.Id = 39;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // mTimeClockBS
            // 
            this.mTimeClockBS.DataSource = typeof(Model.TimeClock);
            // 
            // mRoleBS
            // 
            this.mRoleBS.DataSource = typeof(Model.Role);
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mReceiptTenderBS
            // 
            this.mReceiptTenderBS.DataSource = typeof(Model.ReceiptTender);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.mPOSNBG;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.mPOSNBG,
            this.mSetUpNBG,
            this.mReportsNBG,
            this.mHelpNBG,
            this.mSalesNBG,
            this.mInventoryNBG,
            this.mClockInOutNBG,
            this.mDashBoardNBG,
            this.mSOGroup});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.mReviewSalesNBI,
            this.mTillAdjustNBI,
            this.mEODNBI,
            this.mEditSecurityGroupsNBI,
            this.mPrintersNBI,
            this.mCashDrawerReportNBI,
            this.mCommissionNBI,
            this.mSalesByCategoryNBI,
            this.mSalesByDepartmentNBI,
            this.mEmployeeTopSalesNBI,
            this.mTimeClockNBI,
            this.mInventoryOnHandNBI,
            this.mHelpAboutNBI,
            this.mSalesNBI,
            this.mTakePhysicalInventoryNBI,
            this.mClockInOutNBI,
            this.mEPS_BI,
            this.mBatchReportButton,
            this.mEditTimesBI,
            this.TransferCreateBI,
            this.TransferViewBI,
            this.ViewInventoryBI,
            this.navBarItem1,
            this.mFormerEODBI,
            this.InvStockBI,
            this.mEPSViewBI,
            this.mSOBI,
            this.mSOListBI,
            this.ReceivePOBI,
            this.mZoutBI,
            this.mZoutListBI,
            this.mCommissionDetailButton,
            this.mInvSnReport,
            this.mGiftCardManage,
            this.popEmailSetup,
            this.mGCHistReport,
            this.mContactSupport_Button,
            this.mEstimateEditNav,
            this.mEstimateListNav,
            this.mServiceOrderEditNav,
            this.mServiceOrderListNav,
            this.mReleaseNoteButton,
            this.barImportPi,
            this.barWebOrders,
            this.barTimeClockDetail,
            this.popGoToAssist,
            this.barTillAdjustReport,
            this.navItemSalesEmp,
            this.navAvgPerTrans,
            this.barRecalcWkstTotals,
            this.barPurchaseOrders,
            this.barTransferDefect,
            this.barZoutStore,
            this.barReceiveMisc,
            this.buttonHistoryCutoff,
            this.buttonViewLogFile,
            this.barItemLocations,
            this.navTopazTest,
            this.navTotalItemCount,
            this.navTechnicianToolkit,
            this.navLoyaltyManage});
            this.navBarControl1.Location = new System.Drawing.Point(785, 105);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 239;
            this.navBarControl1.Size = new System.Drawing.Size(239, 663);
            this.navBarControl1.TabIndex = 25;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.VisibleChanged += new System.EventHandler(this.navBarControl1_VisibleChanged);
            // 
            // mPOSNBG
            // 
            this.mPOSNBG.Caption = "X/Z Out";
            this.mPOSNBG.Expanded = true;
            this.mPOSNBG.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mPOSNBG.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mReviewSalesNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEPSViewBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mTillAdjustNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEditTimesBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEODNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mBatchReportButton),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mZoutBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mZoutListBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barZoutStore)});
            this.mPOSNBG.Name = "mPOSNBG";
            // 
            // mReviewSalesNBI
            // 
            this.mReviewSalesNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mReviewSalesNBI.Appearance.Options.UseFont = true;
            this.mReviewSalesNBI.Caption = "Review Sales";
            this.mReviewSalesNBI.Name = "mReviewSalesNBI";
            this.mReviewSalesNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mReviewSalesNBI.SmallImage")));
            this.mReviewSalesNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mReviewSalesNBI_LinkClicked);
            // 
            // mEPSViewBI
            // 
            this.mEPSViewBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEPSViewBI.Appearance.Options.UseFont = true;
            this.mEPSViewBI.Caption = "EPS Transaction Log";
            this.mEPSViewBI.Name = "mEPSViewBI";
            this.mEPSViewBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEPSViewBI.SmallImage")));
            this.mEPSViewBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem2_LinkClicked);
            // 
            // mTillAdjustNBI
            // 
            this.mTillAdjustNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mTillAdjustNBI.Appearance.Options.UseFont = true;
            this.mTillAdjustNBI.Caption = "Till Adjust";
            this.mTillAdjustNBI.Name = "mTillAdjustNBI";
            this.mTillAdjustNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mTillAdjustNBI.SmallImage")));
            this.mTillAdjustNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mTillAdjustNBI_LinkClicked);
            // 
            // mEditTimesBI
            // 
            this.mEditTimesBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEditTimesBI.Appearance.Options.UseFont = true;
            this.mEditTimesBI.Caption = "Active Staff";
            this.mEditTimesBI.Name = "mEditTimesBI";
            this.mEditTimesBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEditTimesBI.SmallImage")));
            this.mEditTimesBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mEditTimesBI_LinkClicked);
            // 
            // mEODNBI
            // 
            this.mEODNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEODNBI.Appearance.Options.UseFont = true;
            this.mEODNBI.Caption = "X-Out";
            this.mEODNBI.Name = "mEODNBI";
            this.mEODNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEODNBI.SmallImage")));
            this.mEODNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mEODNBI_LinkClicked);
            // 
            // mBatchReportButton
            // 
            this.mBatchReportButton.Caption = "Batch Report";
            this.mBatchReportButton.Name = "mBatchReportButton";
            this.mBatchReportButton.Visible = false;
            this.mBatchReportButton.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mBatchReportButton_LinkClicked);
            // 
            // mZoutBI
            // 
            this.mZoutBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mZoutBI.Appearance.Options.UseFont = true;
            this.mZoutBI.Caption = "Z-Out";
            this.mZoutBI.Name = "mZoutBI";
            this.mZoutBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mZoutBI.SmallImage")));
            this.mZoutBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mZoutBI_LinkClicked);
            // 
            // mZoutListBI
            // 
            this.mZoutListBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mZoutListBI.Appearance.Options.UseFont = true;
            this.mZoutListBI.Caption = "Past Z-Outs";
            this.mZoutListBI.Name = "mZoutListBI";
            this.mZoutListBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mZoutListBI.SmallImage")));
            this.mZoutListBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mZoutListBI_LinkClicked);
            // 
            // barZoutStore
            // 
            this.barZoutStore.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barZoutStore.Appearance.Options.UseFont = true;
            this.barZoutStore.Caption = "Run Store Zout";
            this.barZoutStore.Name = "barZoutStore";
            this.barZoutStore.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barZoutStore_LinkClicked);
            // 
            // mSetUpNBG
            // 
            this.mSetUpNBG.Caption = "Setup";
            this.mSetUpNBG.Expanded = true;
            this.mSetUpNBG.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mSetUpNBG.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEditSecurityGroupsNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mPrintersNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEPS_BI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mGiftCardManage),
            new DevExpress.XtraNavBar.NavBarItemLink(this.popEmailSetup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.buttonHistoryCutoff),
            new DevExpress.XtraNavBar.NavBarItemLink(this.buttonViewLogFile),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTopazTest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTotalItemCount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTechnicianToolkit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navLoyaltyManage)});
            this.mSetUpNBG.Name = "mSetUpNBG";
            // 
            // mEditSecurityGroupsNBI
            // 
            this.mEditSecurityGroupsNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEditSecurityGroupsNBI.Appearance.Options.UseFont = true;
            this.mEditSecurityGroupsNBI.Caption = "Edit Security Groups";
            this.mEditSecurityGroupsNBI.Name = "mEditSecurityGroupsNBI";
            this.mEditSecurityGroupsNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEditSecurityGroupsNBI.SmallImage")));
            this.mEditSecurityGroupsNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mEditSecurityGroupsNBI_LinkClicked);
            // 
            // mPrintersNBI
            // 
            this.mPrintersNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPrintersNBI.Appearance.Options.UseFont = true;
            this.mPrintersNBI.Caption = "Terminal Setup";
            this.mPrintersNBI.Name = "mPrintersNBI";
            this.mPrintersNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mPrintersNBI.SmallImage")));
            this.mPrintersNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mPrintersNBI_LinkClicked);
            // 
            // mEPS_BI
            // 
            this.mEPS_BI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEPS_BI.Appearance.Options.UseFont = true;
            this.mEPS_BI.Caption = "EPS Setup";
            this.mEPS_BI.Name = "mEPS_BI";
            this.mEPS_BI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEPS_BI.SmallImage")));
            this.mEPS_BI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mEPS_BI_LinkClicked);
            // 
            // mGiftCardManage
            // 
            this.mGiftCardManage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mGiftCardManage.Appearance.Options.UseFont = true;
            this.mGiftCardManage.Caption = "Manage Gift Card";
            this.mGiftCardManage.Name = "mGiftCardManage";
            this.mGiftCardManage.SmallImage = ((System.Drawing.Image)(resources.GetObject("mGiftCardManage.SmallImage")));
            this.mGiftCardManage.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mGiftCardManage_LinkClicked);
            // 
            // popEmailSetup
            // 
            this.popEmailSetup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.popEmailSetup.Appearance.Options.UseFont = true;
            this.popEmailSetup.Caption = "Email Setup";
            this.popEmailSetup.Name = "popEmailSetup";
            this.popEmailSetup.SmallImage = ((System.Drawing.Image)(resources.GetObject("popEmailSetup.SmallImage")));
            this.popEmailSetup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.popEmailSetup_LinkClicked);
            // 
            // buttonHistoryCutoff
            // 
            this.buttonHistoryCutoff.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonHistoryCutoff.Appearance.Options.UseFont = true;
            this.buttonHistoryCutoff.Appearance.Options.UseTextOptions = true;
            this.buttonHistoryCutoff.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonHistoryCutoff.AppearanceDisabled.Options.UseTextOptions = true;
            this.buttonHistoryCutoff.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonHistoryCutoff.AppearanceHotTracked.Options.UseTextOptions = true;
            this.buttonHistoryCutoff.AppearanceHotTracked.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonHistoryCutoff.AppearancePressed.Options.UseTextOptions = true;
            this.buttonHistoryCutoff.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonHistoryCutoff.Caption = "Load Additional History Documents";
            this.buttonHistoryCutoff.Name = "buttonHistoryCutoff";
            this.buttonHistoryCutoff.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.buttonHistoryCutoff_LinkClicked);
            // 
            // buttonViewLogFile
            // 
            this.buttonViewLogFile.Caption = "View Log File";
            this.buttonViewLogFile.Name = "buttonViewLogFile";
            this.buttonViewLogFile.SmallImage = ((System.Drawing.Image)(resources.GetObject("buttonViewLogFile.SmallImage")));
            this.buttonViewLogFile.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.buttonViewLogFile_LinkClicked);
            // 
            // navTopazTest
            // 
            this.navTopazTest.Caption = "Topaz Test";
            this.navTopazTest.Name = "navTopazTest";
            this.navTopazTest.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTopazTest_LinkClicked);
            // 
            // navTotalItemCount
            // 
            this.navTotalItemCount.Caption = "Total Item Count";
            this.navTotalItemCount.Name = "navTotalItemCount";
            this.navTotalItemCount.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTotalItemCount_LinkClicked);
            // 
            // navTechnicianToolkit
            // 
            this.navTechnicianToolkit.Caption = "Technician Toolkit";
            this.navTechnicianToolkit.Name = "navTechnicianToolkit";
            this.navTechnicianToolkit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTechnicianToolkit_LinkClicked);
            // 
            // navLoyaltyManage
            // 
            this.navLoyaltyManage.Caption = "Manage Loyalty";
            this.navLoyaltyManage.Name = "navLoyaltyManage";
            this.navLoyaltyManage.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navLoyaltyManage_LinkClicked);
            // 
            // mReportsNBG
            // 
            this.mReportsNBG.Caption = "Reports";
            this.mReportsNBG.Expanded = true;
            this.mReportsNBG.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mReportsNBG.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mCashDrawerReportNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mCommissionNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mCommissionDetailButton),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mSalesByCategoryNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mSalesByDepartmentNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEmployeeTopSalesNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mTimeClockNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barTimeClockDetail),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mInventoryOnHandNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mFormerEODBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.InvStockBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mInvSnReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mGCHistReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barTillAdjustReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSalesEmp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navAvgPerTrans)});
            this.mReportsNBG.Name = "mReportsNBG";
            // 
            // mCashDrawerReportNBI
            // 
            this.mCashDrawerReportNBI.Caption = "Cash Drawer";
            this.mCashDrawerReportNBI.Name = "mCashDrawerReportNBI";
            this.mCashDrawerReportNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCashDrawerReportNBI.SmallImage")));
            this.mCashDrawerReportNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mCashDrawerReportNBI_LinkClicked);
            // 
            // mCommissionNBI
            // 
            this.mCommissionNBI.Caption = "Commission";
            this.mCommissionNBI.Name = "mCommissionNBI";
            this.mCommissionNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mCommissionNBI.SmallImage")));
            this.mCommissionNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mCommissionNBI_LinkClicked);
            // 
            // mCommissionDetailButton
            // 
            this.mCommissionDetailButton.Caption = "Commission Detail";
            this.mCommissionDetailButton.Name = "mCommissionDetailButton";
            this.mCommissionDetailButton.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mCommissionDetailButton_LinkClicked);
            // 
            // mSalesByCategoryNBI
            // 
            this.mSalesByCategoryNBI.Caption = "Sales By Category";
            this.mSalesByCategoryNBI.Name = "mSalesByCategoryNBI";
            this.mSalesByCategoryNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mSalesByCategoryNBI.SmallImage")));
            this.mSalesByCategoryNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mSalesByCategoryNBI_LinkClicked);
            // 
            // mSalesByDepartmentNBI
            // 
            this.mSalesByDepartmentNBI.Caption = "Sales By Department";
            this.mSalesByDepartmentNBI.Name = "mSalesByDepartmentNBI";
            this.mSalesByDepartmentNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mSalesByDepartmentNBI.SmallImage")));
            this.mSalesByDepartmentNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mSalesByDepartmentNBI_LinkClicked);
            // 
            // mEmployeeTopSalesNBI
            // 
            this.mEmployeeTopSalesNBI.Caption = "Employee Top Sales";
            this.mEmployeeTopSalesNBI.Name = "mEmployeeTopSalesNBI";
            this.mEmployeeTopSalesNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEmployeeTopSalesNBI.SmallImage")));
            this.mEmployeeTopSalesNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mEmployeeTopSalesNBI_LinkClicked);
            // 
            // mTimeClockNBI
            // 
            this.mTimeClockNBI.Caption = "Time Clock";
            this.mTimeClockNBI.Name = "mTimeClockNBI";
            this.mTimeClockNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mTimeClockNBI.SmallImage")));
            this.mTimeClockNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mTimeClockNBI_LinkClicked);
            // 
            // barTimeClockDetail
            // 
            this.barTimeClockDetail.Caption = "Time Clock Detail";
            this.barTimeClockDetail.Name = "barTimeClockDetail";
            this.barTimeClockDetail.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barTimeClockDetail_LinkClicked);
            // 
            // mInventoryOnHandNBI
            // 
            this.mInventoryOnHandNBI.Caption = "Inventory On-Hand";
            this.mInventoryOnHandNBI.Name = "mInventoryOnHandNBI";
            this.mInventoryOnHandNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mInventoryOnHandNBI.SmallImage")));
            this.mInventoryOnHandNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mInventoryOnHandNBI_LinkClicked);
            // 
            // mFormerEODBI
            // 
            this.mFormerEODBI.Caption = "Former X-Out";
            this.mFormerEODBI.Name = "mFormerEODBI";
            this.mFormerEODBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mFormerEODBI.SmallImage")));
            this.mFormerEODBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mFormerEODBI_LinkClicked);
            // 
            // InvStockBI
            // 
            this.InvStockBI.Caption = "Inventory Stock Report";
            this.InvStockBI.Name = "InvStockBI";
            this.InvStockBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("InvStockBI.SmallImage")));
            this.InvStockBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.InvStockBI_LinkClicked);
            // 
            // mInvSnReport
            // 
            this.mInvSnReport.Caption = "Available SN Report";
            this.mInvSnReport.Name = "mInvSnReport";
            this.mInvSnReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mInvSnReport_LinkClicked);
            // 
            // mGCHistReport
            // 
            this.mGCHistReport.Caption = "Gift Card History Report";
            this.mGCHistReport.Name = "mGCHistReport";
            this.mGCHistReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mGCHistReport_LinkClicked);
            // 
            // barTillAdjustReport
            // 
            this.barTillAdjustReport.Caption = "Till Adjust Report";
            this.barTillAdjustReport.Name = "barTillAdjustReport";
            this.barTillAdjustReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barTillAdjustReport_LinkClicked);
            // 
            // navItemSalesEmp
            // 
            this.navItemSalesEmp.Caption = "Item Sales By Employee";
            this.navItemSalesEmp.Name = "navItemSalesEmp";
            this.navItemSalesEmp.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemSalesEmp_LinkClicked);
            // 
            // navAvgPerTrans
            // 
            this.navAvgPerTrans.Caption = "Avg $ Per Transaction";
            this.navAvgPerTrans.Name = "navAvgPerTrans";
            this.navAvgPerTrans.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navAvgPerTrans_LinkClicked);
            // 
            // mHelpNBG
            // 
            this.mHelpNBG.Caption = "Help";
            this.mHelpNBG.Expanded = true;
            this.mHelpNBG.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mHelpNBG.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mHelpAboutNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mContactSupport_Button),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mReleaseNoteButton),
            new DevExpress.XtraNavBar.NavBarItemLink(this.popGoToAssist),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barRecalcWkstTotals)});
            this.mHelpNBG.Name = "mHelpNBG";
            // 
            // mHelpAboutNBI
            // 
            this.mHelpAboutNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mHelpAboutNBI.Appearance.Options.UseFont = true;
            this.mHelpAboutNBI.Caption = "About";
            this.mHelpAboutNBI.Name = "mHelpAboutNBI";
            this.mHelpAboutNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mHelpAboutNBI.SmallImage")));
            this.mHelpAboutNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mHelpAboutNBI_LinkClicked);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.Visible = false;
            this.navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            // 
            // mContactSupport_Button
            // 
            this.mContactSupport_Button.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mContactSupport_Button.Appearance.Options.UseFont = true;
            this.mContactSupport_Button.Caption = "Email Support";
            this.mContactSupport_Button.Name = "mContactSupport_Button";
            this.mContactSupport_Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("mContactSupport_Button.SmallImage")));
            this.mContactSupport_Button.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mContactSupport_Button_LinkClicked);
            // 
            // mReleaseNoteButton
            // 
            this.mReleaseNoteButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mReleaseNoteButton.Appearance.Options.UseFont = true;
            this.mReleaseNoteButton.Caption = "Release Notes";
            this.mReleaseNoteButton.Name = "mReleaseNoteButton";
            this.mReleaseNoteButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("mReleaseNoteButton.SmallImage")));
            this.mReleaseNoteButton.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mReleaseNoteButton_LinkClicked);
            // 
            // popGoToAssist
            // 
            this.popGoToAssist.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.popGoToAssist.Appearance.Options.UseFont = true;
            this.popGoToAssist.Caption = "On-Demand Tech Support";
            this.popGoToAssist.Name = "popGoToAssist";
            this.popGoToAssist.SmallImage = ((System.Drawing.Image)(resources.GetObject("popGoToAssist.SmallImage")));
            this.popGoToAssist.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.popGoToAssist_LinkClicked);
            // 
            // barRecalcWkstTotals
            // 
            this.barRecalcWkstTotals.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barRecalcWkstTotals.Appearance.Options.UseFont = true;
            this.barRecalcWkstTotals.Caption = "Recalculate Wkst Totals";
            this.barRecalcWkstTotals.Name = "barRecalcWkstTotals";
            this.barRecalcWkstTotals.SmallImage = ((System.Drawing.Image)(resources.GetObject("barRecalcWkstTotals.SmallImage")));
            this.barRecalcWkstTotals.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barRecalcWkstTotals_LinkClicked);
            // 
            // mSalesNBG
            // 
            this.mSalesNBG.Caption = "Sales";
            this.mSalesNBG.Expanded = true;
            this.mSalesNBG.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mSalesNBI)});
            this.mSalesNBG.Name = "mSalesNBG";
            // 
            // mSalesNBI
            // 
            this.mSalesNBI.Caption = "Sales";
            this.mSalesNBI.Name = "mSalesNBI";
            this.mSalesNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mSalesNBI.SmallImage")));
            this.mSalesNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mSalesNBI_LinkClicked);
            // 
            // mInventoryNBG
            // 
            this.mInventoryNBG.Caption = "Inventory";
            this.mInventoryNBG.Expanded = true;
            this.mInventoryNBG.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ViewInventoryBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mTakePhysicalInventoryNBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barImportPi),
            new DevExpress.XtraNavBar.NavBarItemLink(this.TransferCreateBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.TransferViewBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barPurchaseOrders),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ReceivePOBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barTransferDefect),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barReceiveMisc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barItemLocations)});
            this.mInventoryNBG.Name = "mInventoryNBG";
            // 
            // ViewInventoryBI
            // 
            this.ViewInventoryBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ViewInventoryBI.Appearance.Options.UseFont = true;
            this.ViewInventoryBI.Caption = "View Inventory";
            this.ViewInventoryBI.Name = "ViewInventoryBI";
            this.ViewInventoryBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("ViewInventoryBI.SmallImage")));
            this.ViewInventoryBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ViewInventoryBI_LinkClicked);
            // 
            // mTakePhysicalInventoryNBI
            // 
            this.mTakePhysicalInventoryNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mTakePhysicalInventoryNBI.Appearance.Options.UseFont = true;
            this.mTakePhysicalInventoryNBI.Caption = "Take Physical Inventory";
            this.mTakePhysicalInventoryNBI.Name = "mTakePhysicalInventoryNBI";
            this.mTakePhysicalInventoryNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mTakePhysicalInventoryNBI.SmallImage")));
            this.mTakePhysicalInventoryNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mTakePhysicalInventoryNBI_LinkClicked);
            // 
            // barImportPi
            // 
            this.barImportPi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barImportPi.Appearance.Options.UseFont = true;
            this.barImportPi.Caption = "Import Physical Inventory";
            this.barImportPi.Name = "barImportPi";
            this.barImportPi.SmallImage = ((System.Drawing.Image)(resources.GetObject("barImportPi.SmallImage")));
            this.barImportPi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barImportPi_LinkClicked);
            // 
            // TransferCreateBI
            // 
            this.TransferCreateBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransferCreateBI.Appearance.Options.UseFont = true;
            this.TransferCreateBI.Caption = "Create Transfer";
            this.TransferCreateBI.Name = "TransferCreateBI";
            this.TransferCreateBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("TransferCreateBI.SmallImage")));
            this.TransferCreateBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.TransferCreateBI_LinkClicked);
            // 
            // TransferViewBI
            // 
            this.TransferViewBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransferViewBI.Appearance.Options.UseFont = true;
            this.TransferViewBI.Caption = "View Transfers";
            this.TransferViewBI.Name = "TransferViewBI";
            this.TransferViewBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("TransferViewBI.SmallImage")));
            this.TransferViewBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.TransferViewBI_LinkClicked);
            // 
            // barPurchaseOrders
            // 
            this.barPurchaseOrders.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barPurchaseOrders.Appearance.Options.UseFont = true;
            this.barPurchaseOrders.Caption = "Request Stock";
            this.barPurchaseOrders.Name = "barPurchaseOrders";
            this.barPurchaseOrders.SmallImage = ((System.Drawing.Image)(resources.GetObject("barPurchaseOrders.SmallImage")));
            this.barPurchaseOrders.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barPurchaseOrders_LinkClicked);
            // 
            // ReceivePOBI
            // 
            this.ReceivePOBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ReceivePOBI.Appearance.Options.UseFont = true;
            this.ReceivePOBI.Caption = "Receive w/PO";
            this.ReceivePOBI.Name = "ReceivePOBI";
            this.ReceivePOBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("ReceivePOBI.SmallImage")));
            this.ReceivePOBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ReceivePOBI_LinkClicked);
            // 
            // barTransferDefect
            // 
            this.barTransferDefect.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barTransferDefect.Appearance.Options.UseFont = true;
            this.barTransferDefect.Caption = "Transfer Defective";
            this.barTransferDefect.Name = "barTransferDefect";
            this.barTransferDefect.SmallImage = ((System.Drawing.Image)(resources.GetObject("barTransferDefect.SmallImage")));
            this.barTransferDefect.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barTransferDefect_LinkClicked);
            // 
            // barReceiveMisc
            // 
            this.barReceiveMisc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barReceiveMisc.Appearance.Options.UseFont = true;
            this.barReceiveMisc.Caption = "Receive Misc";
            this.barReceiveMisc.Name = "barReceiveMisc";
            this.barReceiveMisc.SmallImage = ((System.Drawing.Image)(resources.GetObject("barReceiveMisc.SmallImage")));
            this.barReceiveMisc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barReceiveMisc_LinkClicked);
            // 
            // barItemLocations
            // 
            this.barItemLocations.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barItemLocations.Appearance.Options.UseFont = true;
            this.barItemLocations.Caption = "Item Locations";
            this.barItemLocations.Name = "barItemLocations";
            this.barItemLocations.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barItemLocations_LinkClicked);
            // 
            // mClockInOutNBG
            // 
            this.mClockInOutNBG.Caption = "Clock In/Out";
            this.mClockInOutNBG.Expanded = true;
            this.mClockInOutNBG.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mClockInOutNBI)});
            this.mClockInOutNBG.Name = "mClockInOutNBG";
            // 
            // mClockInOutNBI
            // 
            this.mClockInOutNBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mClockInOutNBI.Appearance.Options.UseFont = true;
            this.mClockInOutNBI.Caption = "Clock In/Out";
            this.mClockInOutNBI.Name = "mClockInOutNBI";
            this.mClockInOutNBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mClockInOutNBI.SmallImage")));
            this.mClockInOutNBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mClockInOutNBI_LinkClicked);
            // 
            // mDashBoardNBG
            // 
            this.mDashBoardNBG.Caption = "DashBoard";
            this.mDashBoardNBG.Expanded = true;
            this.mDashBoardNBG.Name = "mDashBoardNBG";
            // 
            // mSOGroup
            // 
            this.mSOGroup.Caption = "Sales Orders";
            this.mSOGroup.Expanded = true;
            this.mSOGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.mSOBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mSOListBI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEstimateEditNav),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mEstimateListNav),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mServiceOrderEditNav),
            new DevExpress.XtraNavBar.NavBarItemLink(this.mServiceOrderListNav),
            new DevExpress.XtraNavBar.NavBarItemLink(this.barWebOrders)});
            this.mSOGroup.Name = "mSOGroup";
            // 
            // mSOBI
            // 
            this.mSOBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mSOBI.Appearance.Options.UseFont = true;
            this.mSOBI.Caption = "Create Sales Order";
            this.mSOBI.LargeImage = ((System.Drawing.Image)(resources.GetObject("mSOBI.LargeImage")));
            this.mSOBI.Name = "mSOBI";
            this.mSOBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mSOBI.SmallImage")));
            this.mSOBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mSOBI_LinkClicked);
            // 
            // mSOListBI
            // 
            this.mSOListBI.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mSOListBI.Appearance.Options.UseFont = true;
            this.mSOListBI.Caption = "Review Sales Orders";
            this.mSOListBI.Name = "mSOListBI";
            this.mSOListBI.SmallImage = ((System.Drawing.Image)(resources.GetObject("mSOListBI.SmallImage")));
            this.mSOListBI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mSOListBI_LinkClicked);
            // 
            // mEstimateEditNav
            // 
            this.mEstimateEditNav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEstimateEditNav.Appearance.Options.UseFont = true;
            this.mEstimateEditNav.Caption = "Create Estimate";
            this.mEstimateEditNav.Name = "mEstimateEditNav";
            this.mEstimateEditNav.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEstimateEditNav.SmallImage")));
            this.mEstimateEditNav.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mEstimateEditNav_LinkClicked);
            // 
            // mEstimateListNav
            // 
            this.mEstimateListNav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEstimateListNav.Appearance.Options.UseFont = true;
            this.mEstimateListNav.Caption = "Review Estimates";
            this.mEstimateListNav.Name = "mEstimateListNav";
            this.mEstimateListNav.SmallImage = ((System.Drawing.Image)(resources.GetObject("mEstimateListNav.SmallImage")));
            this.mEstimateListNav.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mEstimateListNav_LinkClicked);
            // 
            // mServiceOrderEditNav
            // 
            this.mServiceOrderEditNav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mServiceOrderEditNav.Appearance.Options.UseFont = true;
            this.mServiceOrderEditNav.Caption = "Create Service Order";
            this.mServiceOrderEditNav.Name = "mServiceOrderEditNav";
            this.mServiceOrderEditNav.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServiceOrderEditNav.SmallImage")));
            this.mServiceOrderEditNav.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mServiceOrderEditNav_LinkClicked);
            // 
            // mServiceOrderListNav
            // 
            this.mServiceOrderListNav.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mServiceOrderListNav.Appearance.Options.UseFont = true;
            this.mServiceOrderListNav.Caption = "Review Service Orders";
            this.mServiceOrderListNav.Name = "mServiceOrderListNav";
            this.mServiceOrderListNav.SmallImage = ((System.Drawing.Image)(resources.GetObject("mServiceOrderListNav.SmallImage")));
            this.mServiceOrderListNav.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.mServiceOrderListNav_LinkClicked);
            // 
            // barWebOrders
            // 
            this.barWebOrders.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barWebOrders.Appearance.Options.UseFont = true;
            this.barWebOrders.Caption = "Review Web Orders";
            this.barWebOrders.Name = "barWebOrders";
            this.barWebOrders.SmallImage = ((System.Drawing.Image)(resources.GetObject("barWebOrders.SmallImage")));
            this.barWebOrders.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.barWebOrders_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.mTimer_Tick);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = global::FrontEnd.Properties.Resources.ProgramLogo784;
            this.panelControl1.Controls.Add(this.panelExiting);
            this.panelControl1.Controls.Add(this.panelLoadProgress);
            this.panelControl1.Controls.Add(this.labelPoorConnection);
            this.panelControl1.Controls.Add(this.mTransferNotice);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.mConnectionPanel);
            this.panelControl1.Controls.Add(this.mQueryLabel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(785, 663);
            this.panelControl1.TabIndex = 27;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.XtraMainForm2_Paint);
            // 
            // panelExiting
            // 
            this.panelExiting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelExiting.Controls.Add(this.ExitingLabel);
            this.panelExiting.Location = new System.Drawing.Point(290, 278);
            this.panelExiting.Name = "panelExiting";
            this.panelExiting.Size = new System.Drawing.Size(279, 111);
            this.panelExiting.TabIndex = 17;
            this.panelExiting.Visible = false;
            // 
            // ExitingLabel
            // 
            this.ExitingLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.ExitingLabel.Location = new System.Drawing.Point(262, 302);
            this.ExitingLabel.Name = "ExitingLabel";
            this.ExitingLabel.Size = new System.Drawing.Size(265, 100);
            this.ExitingLabel.TabIndex = 14;
            this.ExitingLabel.Text = "Please Wait....\r\nExiting Program\r\nDo not shutdown or turn off \r\nthe computer.";
            this.ExitingLabel.Visible = false;
            // 
            // panelLoadProgress
            // 
            this.panelLoadProgress.Controls.Add(this.labelProgStatus1);
            this.panelLoadProgress.Controls.Add(this.labelControl2);
            this.panelLoadProgress.Controls.Add(this.progressBarLoading);
            this.panelLoadProgress.Location = new System.Drawing.Point(266, 249);
            this.panelLoadProgress.Name = "panelLoadProgress";
            this.panelLoadProgress.Size = new System.Drawing.Size(327, 174);
            this.panelLoadProgress.TabIndex = 16;
            this.panelLoadProgress.Visible = false;
            // 
            // labelProgStatus1
            // 
            this.labelProgStatus1.Location = new System.Drawing.Point(7, 82);
            this.labelProgStatus1.Name = "labelProgStatus1";
            this.labelProgStatus1.Size = new System.Drawing.Size(93, 13);
            this.labelProgStatus1.TabIndex = 16;
            this.labelProgStatus1.Text = "Loading Step 1 of X";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.labelControl2.Location = new System.Drawing.Point(6, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(123, 25);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Loading Data";
            this.labelControl2.Visible = false;
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Location = new System.Drawing.Point(6, 57);
            this.progressBarLoading.MenuManager = this.barManager1;
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Size = new System.Drawing.Size(315, 18);
            this.progressBarLoading.TabIndex = 0;
            // 
            // labelPoorConnection
            // 
            this.labelPoorConnection.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelPoorConnection.Location = new System.Drawing.Point(17, 77);
            this.labelPoorConnection.Name = "labelPoorConnection";
            this.labelPoorConnection.Size = new System.Drawing.Size(448, 36);
            this.labelPoorConnection.TabIndex = 15;
            this.labelPoorConnection.Text = "RealTimePOS has detected a poor internet connection. The program \r\nmay run slowl" +
    "y while the connection is poor, please be patient.";
            this.labelPoorConnection.Visible = false;
            // 
            // mTransferNotice
            // 
            this.mTransferNotice.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.mTransferNotice.Appearance.ForeColor = System.Drawing.Color.Red;
            this.mTransferNotice.Location = new System.Drawing.Point(14, 6);
            this.mTransferNotice.Name = "mTransferNotice";
            this.mTransferNotice.Size = new System.Drawing.Size(654, 64);
            this.mTransferNotice.TabIndex = 13;
            this.mTransferNotice.Text = "You Have New Transfers";
            this.mTransferNotice.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(290, 166);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.Visible = false;
            // 
            // mConnectionPanel
            // 
            this.mConnectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mConnectionPanel.BackColor = System.Drawing.Color.Transparent;
            this.mConnectionPanel.Controls.Add(this.mConnectionStatus);
            this.mConnectionPanel.Location = new System.Drawing.Point(14, 613);
            this.mConnectionPanel.Name = "mConnectionPanel";
            this.mConnectionPanel.Size = new System.Drawing.Size(117, 19);
            this.mConnectionPanel.TabIndex = 11;
            this.mConnectionPanel.Visible = false;
            // 
            // mConnectionStatus
            // 
            this.mConnectionStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mConnectionStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mConnectionStatus.Location = new System.Drawing.Point(3, 3);
            this.mConnectionStatus.Name = "mConnectionStatus";
            this.mConnectionStatus.Size = new System.Drawing.Size(88, 13);
            this.mConnectionStatus.TabIndex = 10;
            this.mConnectionStatus.Text = "Connection Status";
            // 
            // mQueryLabel
            // 
            this.mQueryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mQueryLabel.Location = new System.Drawing.Point(14, 638);
            this.mQueryLabel.Name = "mQueryLabel";
            this.mQueryLabel.Size = new System.Drawing.Size(64, 13);
            this.mQueryLabel.TabIndex = 9;
            this.mQueryLabel.Text = "Query Status";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 105);
            this.xtraTabControl1.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "Standard";
            this.xtraTabControl1.SelectedTabPage = this.tabBlank;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(785, 663);
            this.xtraTabControl1.TabIndex = 32;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBlank,
            this.xtraTabPage1,
            this.tabEndOfDay});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            this.xtraTabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtraTabControl1_KeyDown);
            // 
            // tabBlank
            // 
            this.tabBlank.Controls.Add(this.panelControl1);
            this.tabBlank.Name = "tabBlank";
            this.tabBlank.Size = new System.Drawing.Size(785, 663);
            this.tabBlank.Text = "tabBlank";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(785, 665);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // tabEndOfDay
            // 
            this.tabEndOfDay.Controls.Add(this.xtraTabControl3);
            this.tabEndOfDay.Name = "tabEndOfDay";
            this.tabEndOfDay.Size = new System.Drawing.Size(785, 665);
            this.tabEndOfDay.Text = "xtraTabPage3";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl3.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl3.Size = new System.Drawing.Size(785, 665);
            this.xtraTabControl3.TabIndex = 10;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.tileControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(779, 659);
            this.xtraTabPage3.Text = "Reports";
            // 
            // tileControl2
            // 
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.tileControl2.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(184)))), ((int)(((byte)(229)))));
            this.tileControl2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(37)))), ((int)(((byte)(127)))));
            this.tileControl2.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl2.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl2.Groups.Add(this.tileGroupInventory);
            this.tileControl2.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl2.IndentBetweenItems = 6;
            this.tileControl2.ItemSize = 60;
            this.tileControl2.Location = new System.Drawing.Point(0, 0);
            this.tileControl2.MaxId = 48;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.Padding = new System.Windows.Forms.Padding(8, 1, 1, 8);
            this.tileControl2.RowCount = 25;
            this.tileControl2.Size = new System.Drawing.Size(779, 659);
            this.tileControl2.TabIndex = 18;
            this.tileControl2.Text = "tileControl1";
            this.tileControl2.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroupInventory
            // 
            this.tileGroupInventory.Items.Add(this.tileEodReviewSales);
            this.tileGroupInventory.Items.Add(this.tileEodEpsLog);
            this.tileGroupInventory.Items.Add(this.tileEodTillAdjust);
            this.tileGroupInventory.Items.Add(this.tileEodActiveStaff);
            this.tileGroupInventory.Items.Add(this.tileEodXout);
            this.tileGroupInventory.Items.Add(this.tileEodZout);
            this.tileGroupInventory.Items.Add(this.tileEodZoutPast);
            this.tileGroupInventory.Items.Add(this.tileEodZoutStore);
            this.tileGroupInventory.Name = "tileGroupInventory";
            this.tileGroupInventory.Text = null;
            // 
            // tileEodReviewSales
            // 
            tileItemElement1.Text = "Review Sales";
            this.tileEodReviewSales.Elements.Add(tileItemElement1);
            this.tileEodReviewSales.Id = 40;
            this.tileEodReviewSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodReviewSales.Name = "tileEodReviewSales";
            this.tileEodReviewSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodReviewSales_ItemClick);
            // 
            // tileEodEpsLog
            // 
            tileItemElement2.Text = "EPS Transaction Log";
            this.tileEodEpsLog.Elements.Add(tileItemElement2);
            this.tileEodEpsLog.Id = 41;
            this.tileEodEpsLog.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodEpsLog.Name = "tileEodEpsLog";
            this.tileEodEpsLog.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodEpsLog_ItemClick);
            // 
            // tileEodTillAdjust
            // 
            tileItemElement3.Text = "Till Adjust";
            this.tileEodTillAdjust.Elements.Add(tileItemElement3);
            this.tileEodTillAdjust.Id = 42;
            this.tileEodTillAdjust.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodTillAdjust.Name = "tileEodTillAdjust";
            this.tileEodTillAdjust.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodTillAdjust_ItemClick);
            // 
            // tileEodActiveStaff
            // 
            tileItemElement4.Text = "Active Staff";
            this.tileEodActiveStaff.Elements.Add(tileItemElement4);
            this.tileEodActiveStaff.Id = 43;
            this.tileEodActiveStaff.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodActiveStaff.Name = "tileEodActiveStaff";
            this.tileEodActiveStaff.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodActiveStaff_ItemClick);
            // 
            // tileEodXout
            // 
            tileItemElement5.Text = "X-Out";
            this.tileEodXout.Elements.Add(tileItemElement5);
            this.tileEodXout.Id = 44;
            this.tileEodXout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodXout.Name = "tileEodXout";
            this.tileEodXout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodXout_ItemClick);
            // 
            // tileEodZout
            // 
            tileItemElement6.Text = "Z-Out";
            this.tileEodZout.Elements.Add(tileItemElement6);
            this.tileEodZout.Id = 45;
            this.tileEodZout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodZout.Name = "tileEodZout";
            this.tileEodZout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodZout_ItemClick);
            // 
            // tileEodZoutPast
            // 
            tileItemElement7.Text = "Past Z-outs";
            this.tileEodZoutPast.Elements.Add(tileItemElement7);
            this.tileEodZoutPast.Id = 46;
            this.tileEodZoutPast.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodZoutPast.Name = "tileEodZoutPast";
            this.tileEodZoutPast.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodZoutPast_ItemClick);
            // 
            // tileEodZoutStore
            // 
            tileItemElement8.Text = "Run Store Zout";
            this.tileEodZoutStore.Elements.Add(tileItemElement8);
            this.tileEodZoutStore.Id = 47;
            this.tileEodZoutStore.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEodZoutStore.Name = "tileEodZoutStore";
            this.tileEodZoutStore.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEodZoutStore_ItemClick);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 500;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.xtraTabControl2.Location = new System.Drawing.Point(3, 28);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(802, 565);
            this.xtraTabControl2.TabIndex = 9;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(0, 0);
            // 
            // tcEndOfDay
            // 
            this.tcEndOfDay.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.tcEndOfDay.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(184)))), ((int)(((byte)(229)))));
            this.tcEndOfDay.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.tcEndOfDay.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(37)))), ((int)(((byte)(127)))));
            this.tcEndOfDay.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tcEndOfDay.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tcEndOfDay.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tcEndOfDay.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tcEndOfDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcEndOfDay.DragSize = new System.Drawing.Size(0, 0);
            this.tcEndOfDay.Location = new System.Drawing.Point(0, 0);
            this.tcEndOfDay.Name = "tcEndOfDay";
            this.tcEndOfDay.Size = new System.Drawing.Size(240, 150);
            this.tcEndOfDay.TabIndex = 0;
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.tileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(184)))), ((int)(((byte)(229)))));
            this.tileControl1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(37)))), ((int)(((byte)(127)))));
            this.tileControl1.AppearanceItem.Normal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(240, 150);
            this.tileControl1.TabIndex = 0;
            // 
            // timerQtyUpdate
            // 
            this.timerQtyUpdate.Tick += new System.EventHandler(this.timerQtyUpdate_Tick);
            // 
            // networkCheckTimer
            // 
            this.networkCheckTimer.Interval = 4000;
            this.networkCheckTimer.Tick += new System.EventHandler(this.networkCheckTimer_Tick);
            // 
            // XtraMainForm2
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XtraMainForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RealTimePOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.XtraMainForm2_Activated);
            this.Deactivate += new System.EventHandler(this.XtraMainForm2_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraMainForm2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraMainForm2_FormClosed);
            this.Load += new System.EventHandler(this.XtraForm2_Load);
            this.Shown += new System.EventHandler(this.XtraMainForm2_Shown);
            this.SizeChanged += new System.EventHandler(this.XtraMainForm2_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRoleBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLocationBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelExiting)).EndInit();
            this.panelExiting.ResumeLayout(false);
            this.panelExiting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoadProgress)).EndInit();
            this.panelLoadProgress.ResumeLayout(false);
            this.panelLoadProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarLoading.Properties)).EndInit();
            this.mConnectionPanel.ResumeLayout(false);
            this.mConnectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabBlank.ResumeLayout(false);
            this.tabEndOfDay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar Main;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem reportsToolStripMenuItem;
        private DevExpress.XtraBars.BarSubItem setupToolStripMenuItem;
        private DevExpress.XtraBars.BarSubItem helpToolStripMenuItem;
        private DevExpress.XtraBars.BarSubItem mPOSMenuButton;
        private DevExpress.XtraBars.BarButtonItem mReviewSalesMB;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private System.Windows.Forms.BindingSource mTimeClockBS;
        private System.Windows.Forms.BindingSource mRoleBS;
        private System.Windows.Forms.BindingSource mStoreLocationBS;
        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private System.Windows.Forms.BindingSource mReceiptTenderBS;
        private DevExpress.XtraBars.BarButtonItem editSecurityGroupsToolStripMenuItem;
        private DevExpress.XtraBars.BarButtonItem aboutToolStripMenuItem;
        private DevExpress.XtraBars.BarLargeButtonItem mSalesBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mSOGroupBI;
        private DevExpress.XtraBars.BarLargeButtonItem mInventoryBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mCustomersBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mClockInOutBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mDashBoardBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mSetupBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mReportsBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mPOSBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mHelpBLBI;
        private DevExpress.XtraBars.BarStaticItem mTimeLabelB;
        private DevExpress.XtraBars.BarStaticItem mConnStatusText;
        private DevExpress.XtraBars.BarLargeButtonItem mLogoutBLBI;
        private DevExpress.XtraBars.BarLargeButtonItem mExitBLBI;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem TillAdjustButton;
        private DevExpress.XtraBars.BarButtonItem mEODButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarButtonItem mPOSBBI;
        private DevExpress.XtraBars.BarButtonItem mReportsBBI;
        private DevExpress.XtraBars.BarButtonItem mHelpBBI;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelPoorConnection;
        private DevExpress.XtraEditors.LabelControl mTransferNotice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel mConnectionPanel;
        private DevExpress.XtraEditors.LabelControl mConnectionStatus;
        private DevExpress.XtraEditors.LabelControl mQueryLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBlank;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage tabEndOfDay;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileGroup tileGroupInventory;
        private DevExpress.XtraEditors.TileItem tileEodReviewSales;
        private DevExpress.XtraEditors.TileItem tileEodEpsLog;
        private DevExpress.XtraEditors.TileItem tileEodTillAdjust;
        private DevExpress.XtraEditors.TileItem tileEodActiveStaff;
        private DevExpress.XtraEditors.TileItem tileEodXout;
        private DevExpress.XtraEditors.TileItem tileEodZout;
        private DevExpress.XtraEditors.TileItem tileEodZoutPast;
        private DevExpress.XtraEditors.TileItem tileEodZoutStore;
        private System.Windows.Forms.Timer timerClock;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TileControl tcEndOfDay;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup mPOSNBG;
        private DevExpress.XtraNavBar.NavBarItem mReviewSalesNBI;
        private DevExpress.XtraNavBar.NavBarItem mTillAdjustNBI;
        private DevExpress.XtraNavBar.NavBarItem mEODNBI;
        private DevExpress.XtraNavBar.NavBarGroup mSetUpNBG;
        private DevExpress.XtraNavBar.NavBarItem mEditSecurityGroupsNBI;
        private DevExpress.XtraNavBar.NavBarItem mPrintersNBI;
        private DevExpress.XtraNavBar.NavBarGroup mReportsNBG;
        private DevExpress.XtraNavBar.NavBarItem mCashDrawerReportNBI;
        private DevExpress.XtraNavBar.NavBarItem mCommissionNBI;
        private DevExpress.XtraNavBar.NavBarItem mSalesByCategoryNBI;
        private DevExpress.XtraNavBar.NavBarItem mSalesByDepartmentNBI;
        private DevExpress.XtraNavBar.NavBarItem mEmployeeTopSalesNBI;
        private DevExpress.XtraNavBar.NavBarItem mTimeClockNBI;
        private DevExpress.XtraNavBar.NavBarItem mInventoryOnHandNBI;
        private DevExpress.XtraNavBar.NavBarGroup mHelpNBG;
        private DevExpress.XtraNavBar.NavBarItem mHelpAboutNBI;
        private DevExpress.XtraNavBar.NavBarGroup mSalesNBG;
        private DevExpress.XtraNavBar.NavBarItem mSalesNBI;
        private DevExpress.XtraNavBar.NavBarGroup mInventoryNBG;
        private DevExpress.XtraNavBar.NavBarItem ViewInventoryBI;
        private DevExpress.XtraNavBar.NavBarItem mTakePhysicalInventoryNBI;
        private DevExpress.XtraNavBar.NavBarItem TransferCreateBI;
        private DevExpress.XtraNavBar.NavBarItem TransferViewBI;
        private DevExpress.XtraNavBar.NavBarGroup mClockInOutNBG;
        private DevExpress.XtraNavBar.NavBarItem mClockInOutNBI;
        private DevExpress.XtraNavBar.NavBarGroup mDashBoardNBG;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem CommReportButton;
        private DevExpress.XtraNavBar.NavBarItem mEPS_BI;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem TimeClockReportButton;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem EmployeeTopSellersReportButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem InventoryOnHandReportButton;
        private DevExpress.XtraNavBar.NavBarItem mBatchReportButton;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraNavBar.NavBarItem mEditTimesBI;
        private DevExpress.XtraNavBar.NavBarGroup mSOGroup;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraEditors.LabelControl ExitingLabel;
        private DevExpress.XtraNavBar.NavBarItem mFormerEODBI;
        private DevExpress.XtraNavBar.NavBarItem InvStockBI;
        private DevExpress.XtraNavBar.NavBarItem mEPSViewBI;
        private DevExpress.XtraNavBar.NavBarItem mSOBI;
        private DevExpress.XtraNavBar.NavBarItem mSOListBI;
        private DevExpress.XtraEditors.PanelControl panelLoadProgress;
        private DevExpress.XtraEditors.LabelControl labelProgStatus1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarLoading;
        private DevExpress.XtraNavBar.NavBarItem ReceivePOBI;
        private DevExpress.XtraNavBar.NavBarItem mZoutBI;
        private DevExpress.XtraNavBar.NavBarItem mCommissionDetailButton;
        private DevExpress.XtraEditors.PanelControl panelExiting;
        private DevExpress.XtraNavBar.NavBarItem mInvSnReport;
        private DevExpress.XtraNavBar.NavBarItem mGiftCardManage;
        private DevExpress.XtraNavBar.NavBarItem popEmailSetup;
        private DevExpress.XtraBars.BarStaticItem mConnStatusLEDr;
        private DevExpress.XtraBars.BarStaticItem mConnStatusLED;
        private DevExpress.XtraBars.BarStaticItem mConnStatusLEDy;
        private DevExpress.XtraNavBar.NavBarItem mGCHistReport;
        private DevExpress.XtraNavBar.NavBarItem mContactSupport_Button;
        private DevExpress.XtraNavBar.NavBarItem mZoutListBI;
        private DevExpress.XtraNavBar.NavBarItem mEstimateEditNav;
        private DevExpress.XtraNavBar.NavBarItem mEstimateListNav;
        private DevExpress.XtraNavBar.NavBarItem mServiceOrderEditNav;
        private DevExpress.XtraNavBar.NavBarItem mServiceOrderListNav;
        private DevExpress.XtraNavBar.NavBarItem mReleaseNoteButton;
        private DevExpress.XtraNavBar.NavBarItem barImportPi;
        private DevExpress.XtraNavBar.NavBarItem barWebOrders;
        private DevExpress.XtraNavBar.NavBarItem barTimeClockDetail;
        private DevExpress.XtraNavBar.NavBarItem popGoToAssist;
        private DevExpress.XtraNavBar.NavBarItem barTillAdjustReport;
        private DevExpress.XtraNavBar.NavBarItem navItemSalesEmp;
        private DevExpress.XtraNavBar.NavBarItem navAvgPerTrans;
        private DevExpress.XtraBars.BarStaticItem mTitleItem;
        private DevExpress.XtraNavBar.NavBarItem barRecalcWkstTotals;
        private DevExpress.XtraNavBar.NavBarItem barPurchaseOrders;
        private DevExpress.XtraNavBar.NavBarItem barTransferDefect;
        private DevExpress.XtraNavBar.NavBarItem barZoutStore;
        private DevExpress.XtraNavBar.NavBarItem barReceiveMisc;
        private DevExpress.XtraNavBar.NavBarItem buttonHistoryCutoff;
        private DevExpress.XtraNavBar.NavBarItem buttonViewLogFile;
        private DevExpress.XtraNavBar.NavBarItem barItemLocations;
        private DevExpress.XtraNavBar.NavBarItem navTopazTest;
        private DevExpress.XtraBars.Bar mTitleBar;
        private DevExpress.XtraNavBar.NavBarItem navTotalItemCount;
        private DevExpress.XtraNavBar.NavBarItem navTechnicianToolkit;
        private DevExpress.XtraNavBar.NavBarItem navLoyaltyManage;
        private System.Windows.Forms.Timer timerQtyUpdate;
        private System.Windows.Forms.Timer networkCheckTimer;
    }
}
