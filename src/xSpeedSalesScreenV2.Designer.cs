namespace FrontEnd
{
    public partial class xSpeedSalesScreenV2 : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Initializes the component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSpeedSalesScreenV2));
            this.mEmployeeBS = new System.Windows.Forms.BindingSource();
            this.mReceiptStaffBS = new System.Windows.Forms.BindingSource();
            this.mReceiptDetailBS = new System.Windows.Forms.BindingSource();
            this.mInventoryBS = new System.Windows.Forms.BindingSource();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.mTitleItem = new DevExpress.XtraBars.BarStaticItem();
            this.mStatusConn = new DevExpress.XtraBars.BarStaticItem();
            this.mStatusDisconn = new DevExpress.XtraBars.BarStaticItem();
            this.mStatusText = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.scExitSales = new DevExpress.XtraBars.BarButtonItem();
            this.scCancelReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.scItemList = new DevExpress.XtraBars.BarButtonItem();
            this.scRemoveItem = new DevExpress.XtraBars.BarButtonItem();
            this.scCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.scCreateSalesOrder = new DevExpress.XtraBars.BarButtonItem();
            this.scApplyCoupon = new DevExpress.XtraBars.BarButtonItem();
            this.scHoldRecalSale = new DevExpress.XtraBars.BarButtonItem();
            this.scTenders = new DevExpress.XtraBars.BarButtonItem();
            this.scOpenDrawer = new DevExpress.XtraBars.BarButtonItem();
            this.scOptions = new DevExpress.XtraBars.BarButtonItem();
            this.mTaxDetailBS = new System.Windows.Forms.BindingSource();
            this.mTenderBS = new System.Windows.Forms.BindingSource();
            this.mReceiptItemsBS = new System.Windows.Forms.BindingSource();
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource();
            this.mTaxGroupItemBS = new System.Windows.Forms.BindingSource();
            this.mReceiptTenderBS = new System.Windows.Forms.BindingSource();
            this.mReturnItemBS = new System.Windows.Forms.BindingSource();
            this.mBarcodeBS = new System.Windows.Forms.BindingSource();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource();
            this.mReturnTypeBS = new System.Windows.Forms.BindingSource();
            this.mCategoryBS = new System.Windows.Forms.BindingSource();
            this.mTimer = new System.Windows.Forms.Timer();
            this.mSaleCouponBS = new System.Windows.Forms.BindingSource();
            this.mCompanyListBS = new System.Windows.Forms.BindingSource();
            this.mWkstListBS = new System.Windows.Forms.BindingSource();
            this.mCustDiscLvlBS = new System.Windows.Forms.BindingSource();
            this.mDiscountLvlBS = new System.Windows.Forms.BindingSource();
            this.mHoldRecallSaleButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSwitchLayoutButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCouponButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelReceiptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTenderButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.mEmployeeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mReceiptDetailDGV = new DevExpress.XtraGrid.GridControl();
            this.mReceiptDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mTotalDiscountsTE = new DevExpress.XtraEditors.TextEdit();
            this.mTotalTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTaxTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mTaxLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSubTotalTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mSubTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.panelWait = new DevExpress.XtraEditors.PanelControl();
            this.labelWait = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tilePageControl = new DevExpress.XtraEditors.TileControl();
            this.tilePageGroup = new DevExpress.XtraEditors.TileGroup();
            this.mCustomerButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelCust = new DevExpress.XtraEditors.PanelControl();
            this.labelCustomerInfo = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerTB = new DevExpress.XtraEditors.TextEdit();
            this.mCustomerCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.bgwPrintReceipt = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptStaffBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxGroupItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustDiscLvlBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscountLvlBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDiscountsTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWait)).BeginInit();
            this.panelWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCust)).BeginInit();
            this.panelCust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerTB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiptStaffBS
            // 
            this.mReceiptStaffBS.DataSource = typeof(Model.ReceiptStaff);
            // 
            // mReceiptDetailBS
            // 
            this.mReceiptDetailBS.DataSource = typeof(Model.ReceiptDetail);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mTitleItem,
            this.mStatusConn,
            this.mStatusDisconn,
            this.mStatusText,
            this.scExitSales,
            this.scCancelReceipt,
            this.scItemList,
            this.scRemoveItem,
            this.scCustomer,
            this.scCreateSalesOrder,
            this.scApplyCoupon,
            this.scHoldRecalSale,
            this.scTenders,
            this.scOpenDrawer,
            this.scOptions});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 15;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mTitleItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.mStatusConn),
            new DevExpress.XtraBars.LinkPersistInfo(this.mStatusDisconn),
            new DevExpress.XtraBars.LinkPersistInfo(this.mStatusText)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.AllowRename = true;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // mTitleItem
            // 
            this.mTitleItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mTitleItem.Caption = "mTitleItem";
            this.mTitleItem.Id = 0;
            this.mTitleItem.Name = "mTitleItem";
            this.mTitleItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mStatusConn
            // 
            this.mStatusConn.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mStatusConn.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mStatusConn.Caption = "mStatusConn";
            this.mStatusConn.Glyph = ((System.Drawing.Image)(resources.GetObject("mStatusConn.Glyph")));
            this.mStatusConn.Id = 1;
            this.mStatusConn.Name = "mStatusConn";
            this.mStatusConn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.mStatusConn.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mStatusDisconn
            // 
            this.mStatusDisconn.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mStatusDisconn.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mStatusDisconn.Caption = "mStatusDisconn";
            this.mStatusDisconn.Glyph = ((System.Drawing.Image)(resources.GetObject("mStatusDisconn.Glyph")));
            this.mStatusDisconn.Id = 2;
            this.mStatusDisconn.Name = "mStatusDisconn";
            this.mStatusDisconn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.mStatusDisconn.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mStatusText
            // 
            this.mStatusText.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mStatusText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mStatusText.Caption = "Offline";
            this.mStatusText.Id = 3;
            this.mStatusText.Name = "mStatusText";
            this.mStatusText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1014, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 742);
            this.barDockControlBottom.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 718);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1014, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 718);
            // 
            // scExitSales
            // 
            this.scExitSales.Caption = "scExitSales";
            this.scExitSales.Id = 4;
            this.scExitSales.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.scExitSales.Name = "scExitSales";
            this.scExitSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scExitSales_ItemClick);
            // 
            // scCancelReceipt
            // 
            this.scCancelReceipt.Caption = "scCancelReceipt";
            this.scCancelReceipt.Id = 5;
            this.scCancelReceipt.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.scCancelReceipt.Name = "scCancelReceipt";
            this.scCancelReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCancelReceipt_ItemClick);
            // 
            // scItemList
            // 
            this.scItemList.Caption = "scItemList";
            this.scItemList.Id = 6;
            this.scItemList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.scItemList.Name = "scItemList";
            this.scItemList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scItemList_ItemClick);
            // 
            // scRemoveItem
            // 
            this.scRemoveItem.Caption = "scRemoveItem";
            this.scRemoveItem.Id = 7;
            this.scRemoveItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6));
            this.scRemoveItem.Name = "scRemoveItem";
            this.scRemoveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scRemoveItem_ItemClick);
            // 
            // scCustomer
            // 
            this.scCustomer.Caption = "scCustomer";
            this.scCustomer.Id = 8;
            this.scCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.scCustomer.Name = "scCustomer";
            this.scCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCustomer_ItemClick);
            // 
            // scCreateSalesOrder
            // 
            this.scCreateSalesOrder.Caption = "scCreateSalesOrder";
            this.scCreateSalesOrder.Id = 9;
            this.scCreateSalesOrder.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.scCreateSalesOrder.Name = "scCreateSalesOrder";
            this.scCreateSalesOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCreateSalesOrder_ItemClick);
            // 
            // scApplyCoupon
            // 
            this.scApplyCoupon.Caption = "scApplyCoupon";
            this.scApplyCoupon.Id = 10;
            this.scApplyCoupon.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F7));
            this.scApplyCoupon.Name = "scApplyCoupon";
            this.scApplyCoupon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scApplyCoupon_ItemClick);
            // 
            // scHoldRecalSale
            // 
            this.scHoldRecalSale.Caption = "scHoldRecalSale";
            this.scHoldRecalSale.Id = 11;
            this.scHoldRecalSale.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.scHoldRecalSale.Name = "scHoldRecalSale";
            this.scHoldRecalSale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scHoldRecallSale_ItemClick);
            // 
            // scTenders
            // 
            this.scTenders.Caption = "scTenders";
            this.scTenders.Id = 12;
            this.scTenders.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.scTenders.Name = "scTenders";
            this.scTenders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTenders_ItemClick);
            // 
            // scOpenDrawer
            // 
            this.scOpenDrawer.Caption = "scOpenDrawer";
            this.scOpenDrawer.Id = 13;
            this.scOpenDrawer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F10));
            this.scOpenDrawer.Name = "scOpenDrawer";
            this.scOpenDrawer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scOpenDrawer_ItemClick);
            // 
            // scOptions
            // 
            this.scOptions.Caption = "scOptions";
            this.scOptions.Id = 14;
            this.scOptions.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11));
            this.scOptions.Name = "scOptions";
            this.scOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scOptions_ItemClick);
            // 
            // mTaxDetailBS
            // 
            this.mTaxDetailBS.DataSource = typeof(Model.TaxesDetail);
            // 
            // mReceiptItemsBS
            // 
            this.mReceiptItemsBS.DataMember = "ReceiptDetails";
            this.mReceiptItemsBS.DataSource = this.mReceiptHeaderBS;
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mTaxGroupItemBS
            // 
            this.mTaxGroupItemBS.DataSource = typeof(Model.TaxGroupItems);
            // 
            // mReceiptTenderBS
            // 
            this.mReceiptTenderBS.DataSource = typeof(Model.ReceiptTender);
            // 
            // mBarcodeBS
            // 
            this.mBarcodeBS.DataSource = typeof(Model.Barcodes);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Model.TaxesDetail);
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mReturnTypeBS
            // 
            this.mReturnTypeBS.DataSource = typeof(Model.ReturnType);
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // mTimer
            // 
            this.mTimer.Tick += new System.EventHandler(this.mTimer_Tick);
            // 
            // mSaleCouponBS
            // 
            this.mSaleCouponBS.DataSource = typeof(global::Model.SaleCouponHeader);
            // 
            // mCompanyListBS
            // 
            this.mCompanyListBS.DataSource = typeof(global::Model.CompanyInfo);
            // 
            // mWkstListBS
            // 
            this.mWkstListBS.DataSource = typeof(global::Model.CompanyLocation);
            // 
            // mCustDiscLvlBS
            // 
            this.mCustDiscLvlBS.DataSource = typeof(global::Model.CustomerDiscLvls);
            // 
            // mDiscountLvlBS
            // 
            this.mDiscountLvlBS.DataSource = typeof(global::Model.DiscountLevel);
            // 
            // mHoldRecallSaleButton
            // 
            this.mHoldRecallSaleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mHoldRecallSaleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mHoldRecallSaleButton.Appearance.Options.UseFont = true;
            this.mHoldRecallSaleButton.Appearance.Options.UseTextOptions = true;
            this.mHoldRecallSaleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mHoldRecallSaleButton.Image = ((System.Drawing.Image)(resources.GetObject("mHoldRecallSaleButton.Image")));
            this.mHoldRecallSaleButton.Location = new System.Drawing.Point(901, 613);
            this.mHoldRecallSaleButton.Name = "mHoldRecallSaleButton";
            this.mHoldRecallSaleButton.Size = new System.Drawing.Size(108, 52);
            this.mHoldRecallSaleButton.TabIndex = 72;
            this.mHoldRecallSaleButton.Text = "Hold / Recall Sale (F8)";
            this.mHoldRecallSaleButton.Click += new System.EventHandler(this.mHoldRecallSaleButton_Click);
            // 
            // mSwitchLayoutButton
            // 
            this.mSwitchLayoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSwitchLayoutButton.Appearance.Options.UseTextOptions = true;
            this.mSwitchLayoutButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSwitchLayoutButton.Location = new System.Drawing.Point(901, 553);
            this.mSwitchLayoutButton.Name = "mSwitchLayoutButton";
            this.mSwitchLayoutButton.Size = new System.Drawing.Size(108, 54);
            this.mSwitchLayoutButton.TabIndex = 69;
            this.mSwitchLayoutButton.Text = "Switch to Normal Sales (F11)";
            this.mSwitchLayoutButton.Click += new System.EventHandler(this.mSwitchLayoutButton_Click);
            // 
            // mTimeLabel
            // 
            this.mTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mTimeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.mTimeLabel.Location = new System.Drawing.Point(908, 30);
            this.mTimeLabel.Name = "mTimeLabel";
            this.mTimeLabel.Size = new System.Drawing.Size(69, 13);
            this.mTimeLabel.TabIndex = 60;
            this.mTimeLabel.Text = "mTimeLabel";
            // 
            // mCouponButton
            // 
            this.mCouponButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCouponButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCouponButton.Appearance.Options.UseFont = true;
            this.mCouponButton.Appearance.Options.UseTextOptions = true;
            this.mCouponButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCouponButton.Image = ((System.Drawing.Image)(resources.GetObject("mCouponButton.Image")));
            this.mCouponButton.Location = new System.Drawing.Point(901, 375);
            this.mCouponButton.Name = "mCouponButton";
            this.mCouponButton.Size = new System.Drawing.Size(108, 54);
            this.mCouponButton.TabIndex = 58;
            this.mCouponButton.Text = "Apply Coupon (F7)";
            this.mCouponButton.Click += new System.EventHandler(this.mCouponButton_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(901, 435);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(108, 53);
            this.simpleButton1.TabIndex = 57;
            this.simpleButton1.Text = "Open Drawer (F10)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // mCancelReceiptButton
            // 
            this.mCancelReceiptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelReceiptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelReceiptButton.Appearance.Options.UseFont = true;
            this.mCancelReceiptButton.Appearance.Options.UseTextOptions = true;
            this.mCancelReceiptButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCancelReceiptButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelReceiptButton.Image")));
            this.mCancelReceiptButton.Location = new System.Drawing.Point(901, 136);
            this.mCancelReceiptButton.Name = "mCancelReceiptButton";
            this.mCancelReceiptButton.Size = new System.Drawing.Size(108, 54);
            this.mCancelReceiptButton.TabIndex = 48;
            this.mCancelReceiptButton.Text = "Cancel Receipt (F5)";
            this.mCancelReceiptButton.Click += new System.EventHandler(this.mCancelReceiptButton_Click);
            // 
            // mTenderButton
            // 
            this.mTenderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mTenderButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mTenderButton.Appearance.Options.UseFont = true;
            this.mTenderButton.Appearance.Options.UseTextOptions = true;
            this.mTenderButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mTenderButton.Image = ((System.Drawing.Image)(resources.GetObject("mTenderButton.Image")));
            this.mTenderButton.Location = new System.Drawing.Point(901, 494);
            this.mTenderButton.Name = "mTenderButton";
            this.mTenderButton.Size = new System.Drawing.Size(108, 53);
            this.mTenderButton.TabIndex = 56;
            this.mTenderButton.Text = "Tenders (F9)";
            this.mTenderButton.Click += new System.EventHandler(this.mTenderButton_Click_1);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCloseButton.Appearance.Options.UseFont = true;
            this.mCloseButton.Appearance.Options.UseTextOptions = true;
            this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("mCloseButton.Image")));
            this.mCloseButton.Location = new System.Drawing.Point(901, 76);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(108, 54);
            this.mCloseButton.TabIndex = 47;
            this.mCloseButton.Text = "Exit Sales (F1)";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mItemListButton
            // 
            this.mItemListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mItemListButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mItemListButton.Appearance.Options.UseFont = true;
            this.mItemListButton.Appearance.Options.UseTextOptions = true;
            this.mItemListButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mItemListButton.Image = ((System.Drawing.Image)(resources.GetObject("mItemListButton.Image")));
            this.mItemListButton.Location = new System.Drawing.Point(901, 196);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(108, 54);
            this.mItemListButton.TabIndex = 53;
            this.mItemListButton.Text = "Item List (F3)";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            // 
            // mRemoveItemButton
            // 
            this.mRemoveItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveItemButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mRemoveItemButton.Appearance.Options.UseFont = true;
            this.mRemoveItemButton.Appearance.Options.UseTextOptions = true;
            this.mRemoveItemButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mRemoveItemButton.Image = ((System.Drawing.Image)(resources.GetObject("mRemoveItemButton.Image")));
            this.mRemoveItemButton.Location = new System.Drawing.Point(901, 256);
            this.mRemoveItemButton.Name = "mRemoveItemButton";
            this.mRemoveItemButton.Size = new System.Drawing.Size(108, 53);
            this.mRemoveItemButton.TabIndex = 55;
            this.mRemoveItemButton.Text = "Remove Item (F6)";
            this.mRemoveItemButton.Click += new System.EventHandler(this.mRemoveItemButton_Click);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(204, 32);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit1.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.lookUpEdit1.Properties.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "User Name")});
            this.lookUpEdit1.Properties.DataSource = this.mEmployeeBS;
            this.lookUpEdit1.Properties.DisplayMember = "UserName";
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.ShowFooter = false;
            this.lookUpEdit1.Properties.ValidateOnEnterKey = true;
            this.lookUpEdit1.Properties.ValueMember = "EmployeeId";
            this.lookUpEdit1.Size = new System.Drawing.Size(150, 26);
            this.lookUpEdit1.TabIndex = 75;
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // mEmployeeLabelControl
            // 
            this.mEmployeeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEmployeeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mEmployeeLabelControl.Location = new System.Drawing.Point(77, 35);
            this.mEmployeeLabelControl.Name = "mEmployeeLabelControl";
            this.mEmployeeLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mEmployeeLabelControl.TabIndex = 73;
            this.mEmployeeLabelControl.Text = "Employee";
            // 
            // mReceiptDetailDGV
            // 
            this.mReceiptDetailDGV.DataSource = this.mReceiptDetailBS;
            this.mReceiptDetailDGV.Location = new System.Drawing.Point(13, 92);
            this.mReceiptDetailDGV.MainView = this.mReceiptDetailGV;
            this.mReceiptDetailDGV.Name = "mReceiptDetailDGV";
            this.mReceiptDetailDGV.Size = new System.Drawing.Size(341, 551);
            this.mReceiptDetailDGV.TabIndex = 40;
            this.mReceiptDetailDGV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptDetailGV,
            this.gridView2});
            // 
            // mReceiptDetailGV
            // 
            this.mReceiptDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colQuantity,
            this.colPrice});
            this.mReceiptDetailGV.GridControl = this.mReceiptDetailDGV;
            this.mReceiptDetailGV.Name = "mReceiptDetailGV";
            this.mReceiptDetailGV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mReceiptDetailGV.OptionsView.ShowDetailButtons = false;
            this.mReceiptDetailGV.OptionsView.ShowGroupPanel = false;
            this.mReceiptDetailGV.RowHeight = 30;
            this.mReceiptDetailGV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.mReceiptDetailGV_RowCellClick);
            this.mReceiptDetailGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mReceiptItemsGV_ShowingEditor);
            this.mReceiptDetailGV.HiddenEditor += new System.EventHandler(this.mReceiptItemsGV_HiddenEditor);
            this.mReceiptDetailGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mReceiptDetailGV_FocusedRowChanged);
            this.mReceiptDetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mReceiptItemsGV_CellValueChanged);
            this.mReceiptDetailGV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mReceiptItemsGV_CellValueChanging);
            this.mReceiptDetailGV.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.mReceiptItemsGV_ValidateRow);
            this.mReceiptDetailGV.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.mReceiptItemsGV_RowUpdated);
            this.mReceiptDetailGV.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.mReceiptItemsGV_ValidatingEditor);
            // 
            // colBarcode
            // 
            this.colBarcode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBarcode.Caption = "Barcode";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            this.colBarcode.Width = 106;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 160;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colQuantity.Width = 54;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPrice.Caption = "Price";
            this.colPrice.DisplayFormat.FormatString = "0.00";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.mReceiptDetailDGV;
            this.gridView2.Name = "gridView2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(49, 665);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(163, 20);
            this.labelControl3.TabIndex = 71;
            this.labelControl3.Text = "Total Discounts";
            // 
            // mTotalDiscountsTE
            // 
            this.mTotalDiscountsTE.EditValue = "";
            this.mTotalDiscountsTE.Enabled = false;
            this.mTotalDiscountsTE.Location = new System.Drawing.Point(49, 691);
            this.mTotalDiscountsTE.Name = "mTotalDiscountsTE";
            this.mTotalDiscountsTE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTotalDiscountsTE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalDiscountsTE.Properties.Appearance.Options.UseBackColor = true;
            this.mTotalDiscountsTE.Properties.Appearance.Options.UseFont = true;
            this.mTotalDiscountsTE.Properties.Appearance.Options.UseTextOptions = true;
            this.mTotalDiscountsTE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mTotalDiscountsTE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalDiscountsTE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalDiscountsTE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalDiscountsTE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalDiscountsTE.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.mTotalDiscountsTE.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTotalDiscountsTE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTotalDiscountsTE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalDiscountsTE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTotalDiscountsTE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalDiscountsTE.Properties.Mask.EditMask = "n";
            this.mTotalDiscountsTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mTotalDiscountsTE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mTotalDiscountsTE.Properties.ReadOnly = true;
            this.mTotalDiscountsTE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mTotalDiscountsTE.Size = new System.Drawing.Size(176, 40);
            this.mTotalDiscountsTE.TabIndex = 70;
            // 
            // mTotalTextBox
            // 
            this.mTotalTextBox.EditValue = "9999.99";
            this.mTotalTextBox.Enabled = false;
            this.mTotalTextBox.Location = new System.Drawing.Point(542, 646);
            this.mTotalTextBox.Name = "mTotalTextBox";
            this.mTotalTextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTotalTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold);
            this.mTotalTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextBox.Properties.Appearance.Options.UseBackColor = true;
            this.mTotalTextBox.Properties.Appearance.Options.UseFont = true;
            this.mTotalTextBox.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalTextBox.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.mTotalTextBox.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTotalTextBox.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTotalTextBox.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextBox.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTotalTextBox.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalTextBox.Properties.Mask.EditMask = "n";
            this.mTotalTextBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mTotalTextBox.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mTotalTextBox.Properties.ReadOnly = true;
            this.mTotalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mTotalTextBox.Size = new System.Drawing.Size(346, 84);
            this.mTotalTextBox.TabIndex = 45;
            // 
            // mTotalLabelControl
            // 
            this.mTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTotalLabelControl.Location = new System.Drawing.Point(542, 618);
            this.mTotalLabelControl.Name = "mTotalLabelControl";
            this.mTotalLabelControl.Size = new System.Drawing.Size(65, 22);
            this.mTotalLabelControl.TabIndex = 46;
            this.mTotalLabelControl.Text = "Total";
            // 
            // mTaxTextBox
            // 
            this.mTaxTextBox.Enabled = false;
            this.mTaxTextBox.Location = new System.Drawing.Point(360, 691);
            this.mTaxTextBox.Name = "mTaxTextBox";
            this.mTaxTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.mTaxTextBox.Properties.Appearance.Options.UseFont = true;
            this.mTaxTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTaxTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTaxTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTaxTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTaxTextBox.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.mTaxTextBox.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTaxTextBox.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTaxTextBox.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTaxTextBox.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTaxTextBox.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTaxTextBox.Properties.DisplayFormat.FormatString = "0.00";
            this.mTaxTextBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mTaxTextBox.Properties.Mask.EditMask = "n";
            this.mTaxTextBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mTaxTextBox.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mTaxTextBox.Properties.ReadOnly = true;
            this.mTaxTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mTaxTextBox.Size = new System.Drawing.Size(176, 40);
            this.mTaxTextBox.TabIndex = 42;
            // 
            // mTaxLabelControl
            // 
            this.mTaxLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTaxLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTaxLabelControl.Location = new System.Drawing.Point(314, 694);
            this.mTaxLabelControl.Name = "mTaxLabelControl";
            this.mTaxLabelControl.Size = new System.Drawing.Size(40, 20);
            this.mTaxLabelControl.TabIndex = 44;
            this.mTaxLabelControl.Text = "Tax";
            // 
            // mSubTotalTextBox
            // 
            this.mSubTotalTextBox.Enabled = false;
            this.mSubTotalTextBox.Location = new System.Drawing.Point(360, 646);
            this.mSubTotalTextBox.Name = "mSubTotalTextBox";
            this.mSubTotalTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalTextBox.Properties.Appearance.Options.UseFont = true;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSubTotalTextBox.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextBox.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mSubTotalTextBox.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mSubTotalTextBox.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mSubTotalTextBox.Properties.DisplayFormat.FormatString = "0.00";
            this.mSubTotalTextBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mSubTotalTextBox.Properties.Mask.EditMask = "n";
            this.mSubTotalTextBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mSubTotalTextBox.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mSubTotalTextBox.Properties.ReadOnly = true;
            this.mSubTotalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mSubTotalTextBox.Size = new System.Drawing.Size(176, 40);
            this.mSubTotalTextBox.TabIndex = 41;
            // 
            // mSubTotalLabelControl
            // 
            this.mSubTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mSubTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSubTotalLabelControl.Location = new System.Drawing.Point(256, 649);
            this.mSubTotalLabelControl.Name = "mSubTotalLabelControl";
            this.mSubTotalLabelControl.Size = new System.Drawing.Size(98, 20);
            this.mSubTotalLabelControl.TabIndex = 43;
            this.mSubTotalLabelControl.Text = "Sub Total";
            // 
            // panelWait
            // 
            this.panelWait.Controls.Add(this.labelWait);
            this.panelWait.Location = new System.Drawing.Point(58, 181);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(239, 48);
            this.panelWait.TabIndex = 80;
            this.panelWait.Visible = false;
            // 
            // labelWait
            // 
            this.labelWait.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWait.Location = new System.Drawing.Point(5, 12);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(218, 23);
            this.labelWait.TabIndex = 0;
            this.labelWait.Text = "Loading Please Wait....";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(360, 30);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(417, 584);
            this.xtraTabControl1.TabIndex = 105;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.TabPageWidth = 60;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tileControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(408, 575);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // tileControl1
            // 
            this.tileControl1.AllowDrag = false;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.IndentBetweenItems = 3;
            this.tileControl1.ItemSize = 100;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 22;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl1.Padding = new System.Windows.Forms.Padding(1);
            this.tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControl1.Size = new System.Drawing.Size(408, 575);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tilePageControl
            // 
            this.tilePageControl.AllowDrag = false;
            this.tilePageControl.DragSize = new System.Drawing.Size(0, 0);
            this.tilePageControl.Groups.Add(this.tilePageGroup);
            this.tilePageControl.IndentBetweenItems = 2;
            this.tilePageControl.ItemSize = 50;
            this.tilePageControl.Location = new System.Drawing.Point(777, 28);
            this.tilePageControl.Name = "tilePageControl";
            this.tilePageControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tilePageControl.Padding = new System.Windows.Forms.Padding(5);
            this.tilePageControl.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tilePageControl.Size = new System.Drawing.Size(121, 579);
            this.tilePageControl.TabIndex = 106;
            this.tilePageControl.Text = "tileControl2";
            // 
            // tilePageGroup
            // 
            this.tilePageGroup.Name = "tilePageGroup";
            this.tilePageGroup.Text = null;
            // 
            // mCustomerButton
            // 
            this.mCustomerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerButton.Appearance.Font = new System.Drawing.Font("Tahoma", 7.0F, System.Drawing.FontStyle.Bold);
            this.mCustomerButton.Appearance.Options.UseFont = true;
            this.mCustomerButton.Appearance.Options.UseTextOptions = true;
            this.mCustomerButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustomerButton.Image = ((System.Drawing.Image)(resources.GetObject("mCustomerButton.Image")));
            this.mCustomerButton.Location = new System.Drawing.Point(901, 315);
            this.mCustomerButton.Name = "mCustomerButton";
            this.mCustomerButton.Size = new System.Drawing.Size(108, 54);
            this.mCustomerButton.TabIndex = 111;
            this.mCustomerButton.Text = "Customer (F4)";
            this.mCustomerButton.Click += new System.EventHandler(this.mCustomerButton_Click);
            // 
            // panelCust
            // 
            this.panelCust.Controls.Add(this.labelCustomerInfo);
            this.panelCust.Controls.Add(this.mCustomerTB);
            this.panelCust.Controls.Add(this.mCustomerCodeLabelControl);
            this.panelCust.Location = new System.Drawing.Point(13, 61);
            this.panelCust.Name = "panelCust";
            this.panelCust.Size = new System.Drawing.Size(341, 31);
            this.panelCust.TabIndex = 141;
            // 
            // labelCustomerInfo
            // 
            this.labelCustomerInfo.Location = new System.Drawing.Point(5, 33);
            this.labelCustomerInfo.Name = "labelCustomerInfo";
            this.labelCustomerInfo.Size = new System.Drawing.Size(125, 65);
            this.labelCustomerInfo.TabIndex = 57;
            this.labelCustomerInfo.Text = "100 Sample Street\r\nSuite 1\r\nSpringfield, ST 00000\r\n555-010-0100\r\nsupport@pos.example" +
    "";
            // 
            // mCustomerTB
            // 
            this.mCustomerTB.Location = new System.Drawing.Point(72, 5);
            this.mCustomerTB.Name = "mCustomerTB";
            this.mCustomerTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mCustomerTB.Properties.Appearance.Options.UseFont = true;
            this.mCustomerTB.Size = new System.Drawing.Size(208, 22);
            this.mCustomerTB.TabIndex = 5;
            this.mCustomerTB.Enter += new System.EventHandler(this.mCustomerTB_Enter);
            this.mCustomerTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCustomerTB_KeyPress);
            this.mCustomerTB.Leave += new System.EventHandler(this.mCustomerTB_Leave);
            // 
            // mCustomerCodeLabelControl
            // 
            this.mCustomerCodeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCustomerCodeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCustomerCodeLabelControl.Location = new System.Drawing.Point(5, 7);
            this.mCustomerCodeLabelControl.Name = "mCustomerCodeLabelControl";
            this.mCustomerCodeLabelControl.Size = new System.Drawing.Size(61, 20);
            this.mCustomerCodeLabelControl.TabIndex = 4;
            this.mCustomerCodeLabelControl.Text = "Customer";
            // 
            // xSpeedSalesScreenV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 742);
            this.ControlBox = false;
            this.Controls.Add(this.panelCust);
            this.Controls.Add(this.mCustomerButton);
            this.Controls.Add(this.tilePageControl);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelWait);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mTotalDiscountsTE);
            this.Controls.Add(this.mTotalTextBox);
            this.Controls.Add(this.mTotalLabelControl);
            this.Controls.Add(this.mTaxTextBox);
            this.Controls.Add(this.mTaxLabelControl);
            this.Controls.Add(this.mSubTotalTextBox);
            this.Controls.Add(this.mSubTotalLabelControl);
            this.Controls.Add(this.mReceiptDetailDGV);
            this.Controls.Add(this.lookUpEdit1);
            this.Controls.Add(this.mEmployeeLabelControl);
            this.Controls.Add(this.mHoldRecallSaleButton);
            this.Controls.Add(this.mSwitchLayoutButton);
            this.Controls.Add(this.mTimeLabel);
            this.Controls.Add(this.mCouponButton);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mCancelReceiptButton);
            this.Controls.Add(this.mTenderButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.mRemoveItemButton);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "xSpeedSalesScreenV2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSpeedSalesScreenV2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xSpeedSalesScreenV2_FormClosing);
            this.Load += new System.EventHandler(this.xSpeedSalesScreenV2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptStaffBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxGroupItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnTypeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustDiscLvlBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscountLvlBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDiscountsTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelWait)).EndInit();
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCust)).EndInit();
            this.panelCust.ResumeLayout(false);
            this.panelCust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerTB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
