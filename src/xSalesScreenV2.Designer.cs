// Layout taken from the legacy sales screen designer (xSalesScreen.Designer.cs), which uses the same
// control names and captions; the images come from that form's resources.
namespace FrontEnd
{
    public partial class xSalesScreenV2
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSalesScreen));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiptItemsGVC = new DevExpress.XtraGrid.GridControl();
            this.mReceiptDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryReceiptPackItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mPackageItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mReceiptItemsGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSplit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryReturnTypeLUE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mReturnTypeBS = new System.Windows.Forms.BindingSource(this.components);
            this.colDiscPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryReceiptEmp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mReceiptEmpBS = new System.Windows.Forms.BindingSource(this.components);
            this.colIsGiftItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mCategoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryReceiptPackAll = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mPackageItemAllBS = new System.Windows.Forms.BindingSource(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.packageItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.receiptPackItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.packageItemsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptPackItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptItemsBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReturnItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.textWkstName = new DevExpress.XtraEditors.TextEdit();
            this.mReceiptNumTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mTaxTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mTotalTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mSubTotalTextBox = new DevExpress.XtraEditors.TextEdit();
            this.mTotalDiscountsTE = new DevExpress.XtraEditors.TextEdit();
            this.mReceiptStaffBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmployeeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mTaxGroupItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mBarcodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTaxDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mReceiptNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mLookupTB = new DevExpress.XtraEditors.TextEdit();
            this.mRemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSubTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTaxLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTenderButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEmployeeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCancelReceiptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReturnReceiptLabel = new DevExpress.XtraEditors.LabelControl();
            this.mTimer = new System.Windows.Forms.Timer(this.components);
            this.mRecDiscTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerCodeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerTB = new DevExpress.XtraEditors.TextEdit();
            this.mCustomerButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaleCouponBS = new System.Windows.Forms.BindingSource(this.components);
            this.mGiftCardManageButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSalesOrderButton = new DevExpress.XtraEditors.SimpleButton();
            this.mWkstListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.mTitleItem = new DevExpress.XtraBars.BarStaticItem();
            this.mStatusConn = new DevExpress.XtraBars.BarStaticItem();
            this.mStatusConnBad = new DevExpress.XtraBars.BarStaticItem();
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
            this.scHoldRecallSale = new DevExpress.XtraBars.BarButtonItem();
            this.scTenders = new DevExpress.XtraBars.BarButtonItem();
            this.scOpenDrawer = new DevExpress.XtraBars.BarButtonItem();
            this.scOptions = new DevExpress.XtraBars.BarButtonItem();
            this.mSpeedMenuSwitchButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDiscountLvlBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustDiscLvlBS = new System.Windows.Forms.BindingSource(this.components);
            this.mItemSNListBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelTotalDiscounts = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCouponButton = new DevExpress.XtraEditors.SimpleButton();
            this.mHoldRecallSaleButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEstHeader_Label = new DevExpress.XtraEditors.LabelControl();
            this.mEstHeader_TE = new DevExpress.XtraEditors.TextEdit();
            this.panelReturnReceipt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelCustomerInfo = new DevExpress.XtraEditors.LabelControl();
            this.autoLogoffTestLabel = new DevExpress.XtraEditors.LabelControl();
            this.panelWait = new DevExpress.XtraEditors.PanelControl();
            this.labelWait = new DevExpress.XtraEditors.LabelControl();
            this.bgwPrintReceipt = new System.ComponentModel.BackgroundWorker();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalQty = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsGVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReceiptPackItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackageItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReturnTypeLUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReceiptEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptEmpBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReceiptPackAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackageItemAllBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptPackItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageItemsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptPackItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptNumTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDiscountsTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptStaffBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxGroupItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLookupTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecDiscTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscountLvlBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustDiscLvlBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemSNListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEstHeader_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelReturnReceipt)).BeginInit();
            this.panelReturnReceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWait)).BeginInit();
            this.panelWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription1,
            this.colSize,
            this.colAttribute});
            this.gridView1.GridControl = this.mReceiptItemsGVC;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 40;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            // 
            // colItemNumber
            // 
            this.colItemNumber.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colItemNumber.AppearanceCell.Options.UseFont = true;
            this.colItemNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colItemNumber.AppearanceHeader.Options.UseFont = true;
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription1
            // 
            this.colDescription1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription1.AppearanceCell.Options.UseFont = true;
            this.colDescription1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription1.AppearanceHeader.Options.UseFont = true;
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSize.AppearanceCell.Options.UseFont = true;
            this.colSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSize.AppearanceHeader.Options.UseFont = true;
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute.AppearanceCell.Options.UseFont = true;
            this.colAttribute.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute.AppearanceHeader.Options.UseFont = true;
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // mReceiptItemsGVC
            // 
            this.mReceiptItemsGVC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiptItemsGVC.DataSource = this.mReceiptDetailBS;
            this.mReceiptItemsGVC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "KitItems";
            gridLevelNode2.LevelTemplate = this.gridView3;
            gridLevelNode2.RelationName = "ReceiptPackItems";
            this.mReceiptItemsGVC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.mReceiptItemsGVC.Location = new System.Drawing.Point(5, 154);
            this.mReceiptItemsGVC.MainView = this.mReceiptItemsGV;
            this.mReceiptItemsGVC.Name = "mReceiptItemsGVC";
            this.mReceiptItemsGVC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryReturnTypeLUE,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit2,
            this.repositoryReceiptPackItem,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryReceiptPackAll,
            this.repositoryReceiptEmp});
            this.mReceiptItemsGVC.ShowOnlyPredefinedDetails = true;
            this.mReceiptItemsGVC.Size = new System.Drawing.Size(861, 475);
            this.mReceiptItemsGVC.TabIndex = 12;
            this.mReceiptItemsGVC.ToolTipController = this.toolTipController1;
            this.mReceiptItemsGVC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3,
            this.mReceiptItemsGV,
            this.gridView2,
            this.gridView1});
            // 
            // mReceiptDetailBS
            // 
            this.mReceiptDetailBS.DataSource = typeof(Model.ReceiptDetail);
            // 
            // gridView3
            // 
            this.gridView3.ColumnPanelRowHeight = 30;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber1,
            this.colDescription2,
            this.colSize1,
            this.colAttribute1,
            this.colQuantity1});
            this.gridView3.GridControl = this.mReceiptItemsGVC;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsFind.AllowFindPanel = false;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.PreviewFieldName = "ItemNumber";
            this.gridView3.RowHeight = 40;
            this.gridView3.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            // 
            // colItemNumber1
            // 
            this.colItemNumber1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colItemNumber1.AppearanceCell.Options.UseFont = true;
            this.colItemNumber1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colItemNumber1.AppearanceHeader.Options.UseFont = true;
            this.colItemNumber1.ColumnEdit = this.repositoryReceiptPackItem;
            this.colItemNumber1.FieldName = "ItemNum";
            this.colItemNumber1.Name = "colItemNumber1";
            this.colItemNumber1.Visible = true;
            this.colItemNumber1.VisibleIndex = 0;
            // 
            // repositoryReceiptPackItem
            // 
            this.repositoryReceiptPackItem.AutoHeight = false;
            this.repositoryReceiptPackItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryReceiptPackItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemNumber", "Item Number", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Size", "Size", 29, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Attribute", "Attribute", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryReceiptPackItem.DataSource = this.mPackageItemBS;
            this.repositoryReceiptPackItem.DisplayMember = "ItemNumber";
            this.repositoryReceiptPackItem.Name = "repositoryReceiptPackItem";
            this.repositoryReceiptPackItem.ValueMember = "ItemNum";
            // 
            // mPackageItemBS
            // 
            this.mPackageItemBS.DataSource = typeof(Model.PackagesItem);
            // 
            // colDescription2
            // 
            this.colDescription2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription2.AppearanceCell.Options.UseFont = true;
            this.colDescription2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription2.AppearanceHeader.Options.UseFont = true;
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 1;
            // 
            // colSize1
            // 
            this.colSize1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSize1.AppearanceCell.Options.UseFont = true;
            this.colSize1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSize1.AppearanceHeader.Options.UseFont = true;
            this.colSize1.FieldName = "Size";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 2;
            // 
            // colAttribute1
            // 
            this.colAttribute1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute1.AppearanceCell.Options.UseFont = true;
            this.colAttribute1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute1.AppearanceHeader.Options.UseFont = true;
            this.colAttribute1.FieldName = "Attribute";
            this.colAttribute1.Name = "colAttribute1";
            this.colAttribute1.OptionsColumn.AllowEdit = false;
            this.colAttribute1.Visible = true;
            this.colAttribute1.VisibleIndex = 3;
            // 
            // colQuantity1
            // 
            this.colQuantity1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colQuantity1.AppearanceCell.Options.UseFont = true;
            this.colQuantity1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colQuantity1.AppearanceHeader.Options.UseFont = true;
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.OptionsColumn.AllowEdit = false;
            this.colQuantity1.Visible = true;
            this.colQuantity1.VisibleIndex = 4;
            // 
            // mReceiptItemsGV
            // 
            this.mReceiptItemsGV.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mReceiptItemsGV.Appearance.GroupRow.Options.UseFont = true;
            this.mReceiptItemsGV.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mReceiptItemsGV.Appearance.Row.Options.UseFont = true;
            this.mReceiptItemsGV.ColumnPanelRowHeight = 30;
            this.mReceiptItemsGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colIsSplit,
            this.colReturnTypeColumn,
            this.colDiscPerc,
            this.colEmployeeId,
            this.colIsGiftItem,
            this.colDesc2,
            this.colCost,
            this.colOrigPrice});
            this.mReceiptItemsGV.GridControl = this.mReceiptItemsGVC;
            this.mReceiptItemsGV.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtPrice", this.colExtPrice, "")});
            this.mReceiptItemsGV.Name = "mReceiptItemsGV";
            this.mReceiptItemsGV.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.mReceiptItemsGV.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.mReceiptItemsGV.OptionsFind.AllowFindPanel = false;
            this.mReceiptItemsGV.OptionsHint.ShowCellHints = false;
            this.mReceiptItemsGV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mReceiptItemsGV.OptionsView.ShowGroupPanel = false;
            this.mReceiptItemsGV.RowHeight = 40;
            this.mReceiptItemsGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.mReceiptItemsGV_ShowingEditor);
            this.mReceiptItemsGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mReceiptItemsGV_CellValueChanged);
            this.mReceiptItemsGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mReceiptItemsGV_KeyDown);
            this.mReceiptItemsGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // colBarcode
            // 
            this.colBarcode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colBarcode.AppearanceCell.Options.UseFont = true;
            this.colBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colBarcode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colBarcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colBarcode.AppearanceHeader.Options.UseFont = true;
            this.colBarcode.Caption = "Item Number";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 129;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowShowHide = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            this.colBarcode.Width = 142;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription.AppearanceCell.Options.UseFont = true;
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 223;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 223;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceCell.Options.UseFont = true;
            this.colPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.Caption = "Price";
            this.colPrice.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colPrice.DisplayFormat.FormatString = "#.00";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 50;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowShowHide = false;
            this.colPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 69;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colQuantity.AppearanceCell.Options.UseFont = true;
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colQuantity.AppearanceHeader.Options.UseFont = true;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQuantity.Caption = "Qty";
            this.colQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 50;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowShowHide = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 59;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colExtPrice
            // 
            this.colExtPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colExtPrice.AppearanceCell.Options.UseFont = true;
            this.colExtPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colExtPrice.AppearanceHeader.Options.UseFont = true;
            this.colExtPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colExtPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExtPrice.Caption = "Ext Price";
            this.colExtPrice.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colExtPrice.DisplayFormat.FormatString = "#.00";
            this.colExtPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.MinWidth = 50;
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.OptionsColumn.AllowShowHide = false;
            this.colExtPrice.OptionsColumn.FixedWidth = true;
            this.colExtPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 5;
            this.colExtPrice.Width = 85;
            // 
            // colIsSplit
            // 
            this.colIsSplit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colIsSplit.AppearanceCell.Options.UseFont = true;
            this.colIsSplit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colIsSplit.AppearanceHeader.Options.UseFont = true;
            this.colIsSplit.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsSplit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsSplit.Caption = "Com1/2";
            this.colIsSplit.FieldName = "IsSplit";
            this.colIsSplit.MinWidth = 50;
            this.colIsSplit.Name = "colIsSplit";
            this.colIsSplit.OptionsColumn.FixedWidth = true;
            this.colIsSplit.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colIsSplit.Visible = true;
            this.colIsSplit.VisibleIndex = 6;
            // 
            // colReturnTypeColumn
            // 
            this.colReturnTypeColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colReturnTypeColumn.AppearanceCell.Options.UseFont = true;
            this.colReturnTypeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colReturnTypeColumn.AppearanceHeader.Options.UseFont = true;
            this.colReturnTypeColumn.Caption = "Returned Item Type";
            this.colReturnTypeColumn.ColumnEdit = this.repositoryReturnTypeLUE;
            this.colReturnTypeColumn.FieldName = "ReturnTypeInt64";
            this.colReturnTypeColumn.MinWidth = 75;
            this.colReturnTypeColumn.Name = "colReturnTypeColumn";
            this.colReturnTypeColumn.Visible = true;
            this.colReturnTypeColumn.VisibleIndex = 7;
            this.colReturnTypeColumn.Width = 93;
            // 
            // repositoryReturnTypeLUE
            // 
            this.repositoryReturnTypeLUE.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryReturnTypeLUE.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryReturnTypeLUE.Appearance.Options.UseFont = true;
            this.repositoryReturnTypeLUE.AutoHeight = false;
            this.repositoryReturnTypeLUE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryReturnTypeLUE.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Return Type")});
            this.repositoryReturnTypeLUE.DataSource = this.mReturnTypeBS;
            this.repositoryReturnTypeLUE.DisplayMember = "Description";
            this.repositoryReturnTypeLUE.Name = "repositoryReturnTypeLUE";
            this.repositoryReturnTypeLUE.NullText = "";
            this.repositoryReturnTypeLUE.ShowFooter = false;
            this.repositoryReturnTypeLUE.ValueMember = "Id";
            // 
            // mReturnTypeBS
            // 
            this.mReturnTypeBS.DataSource = typeof(Model.ReturnType);
            // 
            // colDiscPerc
            // 
            this.colDiscPerc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDiscPerc.AppearanceCell.Options.UseFont = true;
            this.colDiscPerc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDiscPerc.AppearanceHeader.Options.UseFont = true;
            this.colDiscPerc.Caption = "Disc %";
            this.colDiscPerc.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colDiscPerc.FieldName = "DiscPerc";
            this.colDiscPerc.MinWidth = 50;
            this.colDiscPerc.Name = "colDiscPerc";
            this.colDiscPerc.Visible = true;
            this.colDiscPerc.VisibleIndex = 4;
            this.colDiscPerc.Width = 64;
            // 
            // colEmployeeId
            // 
            this.colEmployeeId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colEmployeeId.AppearanceCell.Options.UseFont = true;
            this.colEmployeeId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colEmployeeId.AppearanceHeader.Options.UseFont = true;
            this.colEmployeeId.ColumnEdit = this.repositoryReceiptEmp;
            this.colEmployeeId.FieldName = "EmployeeId";
            this.colEmployeeId.MinWidth = 50;
            this.colEmployeeId.Name = "colEmployeeId";
            this.colEmployeeId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryReceiptEmp
            // 
            this.repositoryReceiptEmp.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryReceiptEmp.AutoHeight = false;
            this.repositoryReceiptEmp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryReceiptEmp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "Username"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LastName_FirstName", "Name")});
            this.repositoryReceiptEmp.DataSource = this.mReceiptEmpBS;
            this.repositoryReceiptEmp.DisplayMember = "UserName";
            this.repositoryReceiptEmp.DropDownItemHeight = 40;
            this.repositoryReceiptEmp.Name = "repositoryReceiptEmp";
            this.repositoryReceiptEmp.NullText = "";
            this.repositoryReceiptEmp.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryReceiptEmp.ValueMember = "EmployeeId";
            // 
            // mReceiptEmpBS
            // 
            this.mReceiptEmpBS.DataSource = typeof(Model.Employee);
            // 
            // colIsGiftItem
            // 
            this.colIsGiftItem.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colIsGiftItem.AppearanceCell.Options.UseFont = true;
            this.colIsGiftItem.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colIsGiftItem.AppearanceHeader.Options.UseFont = true;
            this.colIsGiftItem.Caption = "Gift";
            this.colIsGiftItem.FieldName = "IsGiftItem";
            this.colIsGiftItem.MaxWidth = 40;
            this.colIsGiftItem.MinWidth = 40;
            this.colIsGiftItem.Name = "colIsGiftItem";
            this.colIsGiftItem.OptionsColumn.ShowInCustomizationForm = false;
            this.colIsGiftItem.Width = 40;
            // 
            // colDesc2
            // 
            this.colDesc2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDesc2.AppearanceCell.Options.UseFont = true;
            this.colDesc2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDesc2.AppearanceHeader.Options.UseFont = true;
            this.colDesc2.Caption = "Description 2";
            this.colDesc2.FieldName = "Inventory.Description2";
            this.colDesc2.MinWidth = 50;
            this.colDesc2.Name = "colDesc2";
            this.colDesc2.OptionsColumn.AllowEdit = false;
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // colCost
            // 
            this.colCost.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colCost.AppearanceCell.Options.UseFont = true;
            this.colCost.AppearanceCell.Options.UseTextOptions = true;
            this.colCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colCost.AppearanceHeader.Options.UseFont = true;
            this.colCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost.Caption = "Cost";
            this.colCost.DisplayFormat.FormatString = "#.00";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "Cost";
            this.colCost.MinWidth = 50;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            // 
            // 
            // 
            // 
            // 
            // colOrigPrice
            // 
            this.colOrigPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colOrigPrice.AppearanceCell.Options.UseFont = true;
            this.colOrigPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colOrigPrice.AppearanceHeader.Options.UseFont = true;
            this.colOrigPrice.FieldName = "OrigPrice";
            this.colOrigPrice.MaxWidth = 100;
            this.colOrigPrice.MinWidth = 69;
            this.colOrigPrice.Name = "colOrigPrice";
            this.colOrigPrice.OptionsColumn.AllowEdit = false;
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Resellable",
            "Demo",
            "Defective"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DataSource = this.mCategoryBS;
            this.repositoryItemLookUpEdit2.DisplayMember = "Description";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "CategoryCode";
            // 
            // mCategoryBS
            // 
            this.mCategoryBS.DataSource = typeof(Model.Categories);
            // 
            // repositoryReceiptPackAll
            // 
            this.repositoryReceiptPackAll.AutoHeight = false;
            this.repositoryReceiptPackAll.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryReceiptPackAll.DataSource = this.mPackageItemAllBS;
            this.repositoryReceiptPackAll.DisplayMember = "ItemNumber";
            this.repositoryReceiptPackAll.Name = "repositoryReceiptPackAll";
            this.repositoryReceiptPackAll.ValueMember = "ItemNum";
            // 
            // mPackageItemAllBS
            // 
            this.mPackageItemAllBS.DataSource = typeof(Model.PackagesItem);
            // 
            // 
            // 
            // toolTipController1
            // 
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.mReceiptItemsGVC;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // packageItemsBindingSource
            // 
            this.packageItemsBindingSource.DataMember = "PackageItems";
            this.packageItemsBindingSource.DataSource = this.receiptPackItemsBindingSource;
            // 
            // receiptPackItemsBindingSource
            // 
            this.receiptPackItemsBindingSource.DataMember = "ReceiptPackItems";
            this.receiptPackItemsBindingSource.DataSource = this.mReceiptDetailBS;
            // 
            // packageItemsBindingSource1
            // 
            this.packageItemsBindingSource1.DataMember = "PackageItems";
            this.packageItemsBindingSource1.DataSource = this.mReceiptPackItemBS;
            // 
            // mReceiptPackItemBS
            // 
            this.mReceiptPackItemBS.DataMember = "ReceiptPackItems";
            this.mReceiptPackItemBS.DataSource = this.mReceiptDetailBS;
            // 
            // mCompanyListBS
            // 
            this.mCompanyListBS.DataSource = typeof(Model.CompanyInfo);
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
            // textWkstName
            // 
            this.textWkstName.Location = new System.Drawing.Point(140, 31);
            this.textWkstName.Name = "textWkstName";
            this.textWkstName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.textWkstName.Properties.Appearance.Options.UseFont = true;
            this.textWkstName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textWkstName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textWkstName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textWkstName.Properties.LookAndFeel.SkinName = "Money Twins";
            this.textWkstName.Size = new System.Drawing.Size(150, 22);
            this.textWkstName.TabIndex = 1;
            this.textWkstName.Click += new System.EventHandler(this.xSalesScreen_Click);
            // 
            // mReceiptNumTextBox
            // 
            this.mReceiptNumTextBox.Location = new System.Drawing.Point(140, 60);
            this.mReceiptNumTextBox.Name = "mReceiptNumTextBox";
            this.mReceiptNumTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mReceiptNumTextBox.Properties.Appearance.Options.UseFont = true;
            this.mReceiptNumTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mReceiptNumTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mReceiptNumTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mReceiptNumTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mReceiptNumTextBox.Properties.LookAndFeel.SkinName = "Money Twins";
            this.mReceiptNumTextBox.Size = new System.Drawing.Size(150, 22);
            this.mReceiptNumTextBox.TabIndex = 3;
            this.mReceiptNumTextBox.Click += new System.EventHandler(this.xSalesScreen_Click);
            // 
            // mTaxTextBox
            // 
            this.mTaxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTaxTextBox.EditValue = "1234.56";
            this.mTaxTextBox.Enabled = false;
            this.mTaxTextBox.Location = new System.Drawing.Point(368, 697);
            this.mTaxTextBox.Name = "mTaxTextBox";
            this.mTaxTextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTaxTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTaxTextBox.Properties.Appearance.Options.UseBackColor = true;
            this.mTaxTextBox.Properties.Appearance.Options.UseFont = true;
            this.mTaxTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTaxTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTaxTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTaxTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTaxTextBox.Properties.Mask.EditMask = "n";
            this.mTaxTextBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mTaxTextBox.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mTaxTextBox.Properties.ReadOnly = true;
            this.mTaxTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mTaxTextBox.Size = new System.Drawing.Size(146, 40);
            this.mTaxTextBox.TabIndex = 30;
            this.mTaxTextBox.TabStop = false;
            this.mTaxTextBox.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mTaxTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mTotalTextBox
            // 
            this.mTotalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalTextBox.EditValue = "99999.99";
            this.mTotalTextBox.Enabled = false;
            this.mTotalTextBox.Location = new System.Drawing.Point(520, 652);
            this.mTotalTextBox.Name = "mTotalTextBox";
            this.mTotalTextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTotalTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalTextBox.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextBox.Properties.Appearance.Options.UseBackColor = true;
            this.mTotalTextBox.Properties.Appearance.Options.UseFont = true;
            this.mTotalTextBox.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalTextBox.Properties.Appearance.Options.UseTextOptions = true;
            this.mTotalTextBox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.mTotalTextBox.Properties.Mask.EditMask = "n";
            this.mTotalTextBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mTotalTextBox.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mTotalTextBox.Properties.ReadOnly = true;
            this.mTotalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mTotalTextBox.Size = new System.Drawing.Size(346, 84);
            this.mTotalTextBox.TabIndex = 32;
            this.mTotalTextBox.TabStop = false;
            this.mTotalTextBox.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mSubTotalTextBox
            // 
            this.mSubTotalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubTotalTextBox.EditValue = "12345.67";
            this.mSubTotalTextBox.Enabled = false;
            this.mSubTotalTextBox.Location = new System.Drawing.Point(368, 652);
            this.mSubTotalTextBox.Name = "mSubTotalTextBox";
            this.mSubTotalTextBox.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSubTotalTextBox.Properties.Appearance.Options.UseBackColor = true;
            this.mSubTotalTextBox.Properties.Appearance.Options.UseFont = true;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSubTotalTextBox.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSubTotalTextBox.Properties.Mask.EditMask = "n";
            this.mSubTotalTextBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mSubTotalTextBox.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mSubTotalTextBox.Properties.ReadOnly = true;
            this.mSubTotalTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mSubTotalTextBox.Size = new System.Drawing.Size(146, 40);
            this.mSubTotalTextBox.TabIndex = 28;
            this.mSubTotalTextBox.TabStop = false;
            this.mSubTotalTextBox.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mSubTotalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mTotalDiscountsTE
            // 
            this.mTotalDiscountsTE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalDiscountsTE.EditValue = "1234.56";
            this.mTotalDiscountsTE.Location = new System.Drawing.Point(124, 697);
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
            this.mTotalDiscountsTE.Properties.Mask.EditMask = "n";
            this.mTotalDiscountsTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mTotalDiscountsTE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.mTotalDiscountsTE.Properties.ReadOnly = true;
            this.mTotalDiscountsTE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mTotalDiscountsTE.Size = new System.Drawing.Size(128, 40);
            this.mTotalDiscountsTE.TabIndex = 26;
            this.mTotalDiscountsTE.TabStop = false;
            this.mTotalDiscountsTE.DoubleClick += new System.EventHandler(this.mTotalDiscountsTE_DoubleClick);
            // 
            // mReceiptStaffBS
            // 
            this.mReceiptStaffBS.DataSource = typeof(Model.ReceiptStaff);
            // 
            // mEmployeeLookUpEdit
            // 
            this.mEmployeeLookUpEdit.Location = new System.Drawing.Point(140, 89);
            this.mEmployeeLookUpEdit.Name = "mEmployeeLookUpEdit";
            this.mEmployeeLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mEmployeeLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mEmployeeLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mEmployeeLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mEmployeeLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.mEmployeeLookUpEdit.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.mEmployeeLookUpEdit.Properties.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.mEmployeeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mEmployeeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "User Name", 99, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.mEmployeeLookUpEdit.Properties.DataSource = this.mEmployeeBS;
            this.mEmployeeLookUpEdit.Properties.DisplayMember = "UserName";
            this.mEmployeeLookUpEdit.Properties.NullText = "";
            this.mEmployeeLookUpEdit.Properties.ShowFooter = false;
            this.mEmployeeLookUpEdit.Properties.ValidateOnEnterKey = true;
            this.mEmployeeLookUpEdit.Properties.ValueMember = "EmployeeId";
            this.mEmployeeLookUpEdit.Size = new System.Drawing.Size(150, 26);
            this.mEmployeeLookUpEdit.TabIndex = 7;
            this.mEmployeeLookUpEdit.EditValueChanged += new System.EventHandler(this.mEmployeeLookUpEdit_EditValueChanged);
            this.mEmployeeLookUpEdit.Click += new System.EventHandler(this.xSalesScreen_Click);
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
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mTaxDetailBS
            // 
            this.mTaxDetailBS.DataSource = typeof(Model.TaxesDetail);
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mCompanyAddressStoreNumLabelControl
            // 
            this.mCompanyAddressStoreNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(12, 30);
            this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
            this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCompanyAddressStoreNumLabelControl.TabIndex = 0;
            this.mCompanyAddressStoreNumLabelControl.Text = "Store Number";
            this.mCompanyAddressStoreNumLabelControl.Click += new System.EventHandler(this.xSalesScreen_Click);
            // 
            // mReceiptNumLabelControl
            // 
            this.mReceiptNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mReceiptNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mReceiptNumLabelControl.Location = new System.Drawing.Point(12, 59);
            this.mReceiptNumLabelControl.Name = "mReceiptNumLabelControl";
            this.mReceiptNumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mReceiptNumLabelControl.TabIndex = 2;
            this.mReceiptNumLabelControl.Text = "Receipt Num";
            this.mReceiptNumLabelControl.Click += new System.EventHandler(this.xSalesScreen_Click);
            // 
            // mLookupTB
            // 
            this.mLookupTB.Location = new System.Drawing.Point(1005, 24);
            this.mLookupTB.Name = "mLookupTB";
            this.mLookupTB.Properties.Appearance.BackColor = System.Drawing.Color.Lime;
            this.mLookupTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mLookupTB.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mLookupTB.Properties.Appearance.Options.UseBackColor = true;
            this.mLookupTB.Properties.Appearance.Options.UseFont = true;
            this.mLookupTB.Properties.Appearance.Options.UseForeColor = true;
            this.mLookupTB.Size = new System.Drawing.Size(10, 22);
            this.mLookupTB.TabIndex = 35;
            this.mLookupTB.TabStop = false;
            this.mLookupTB.Visible = false;
            this.mLookupTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mLookupTB_KeyPress);
            // 
            // mRemoveItemButton
            // 
            this.mRemoveItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveItemButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mRemoveItemButton.Appearance.Options.UseFont = true;
            this.mRemoveItemButton.Appearance.Options.UseTextOptions = true;
            this.mRemoveItemButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mRemoveItemButton.Image = ((System.Drawing.Image)(resources.GetObject("mRemoveItemButton.Image")));
            this.mRemoveItemButton.Location = new System.Drawing.Point(892, 214);
            this.mRemoveItemButton.Name = "mRemoveItemButton";
            this.mRemoveItemButton.Size = new System.Drawing.Size(115, 53);
            this.mRemoveItemButton.TabIndex = 16;
            this.mRemoveItemButton.Text = "Remove Item (F6)";
            this.mRemoveItemButton.Click += new System.EventHandler(this.mRemoveItemButton_Click);
            this.mRemoveItemButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mItemListButton
            // 
            this.mItemListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mItemListButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mItemListButton.Appearance.Options.UseFont = true;
            this.mItemListButton.Appearance.Options.UseTextOptions = true;
            this.mItemListButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mItemListButton.Image = ((System.Drawing.Image)(resources.GetObject("mItemListButton.Image")));
            this.mItemListButton.Location = new System.Drawing.Point(892, 154);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(115, 54);
            this.mItemListButton.TabIndex = 15;
            this.mItemListButton.Text = "Item List (F3)";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            this.mItemListButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mSubTotalLabelControl
            // 
            this.mSubTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mSubTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mSubTotalLabelControl.Location = new System.Drawing.Point(262, 655);
            this.mSubTotalLabelControl.Name = "mSubTotalLabelControl";
            this.mSubTotalLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSubTotalLabelControl.TabIndex = 27;
            this.mSubTotalLabelControl.Text = "Sub Total";
            this.mSubTotalLabelControl.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mSubTotalLabelControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mTaxLabelControl
            // 
            this.mTaxLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTaxLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTaxLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mTaxLabelControl.Location = new System.Drawing.Point(314, 700);
            this.mTaxLabelControl.Name = "mTaxLabelControl";
            this.mTaxLabelControl.Size = new System.Drawing.Size(48, 20);
            this.mTaxLabelControl.TabIndex = 29;
            this.mTaxLabelControl.Text = "Tax";
            this.mTaxLabelControl.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mTaxLabelControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mTotalLabelControl
            // 
            this.mTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mTotalLabelControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.mTotalLabelControl.Location = new System.Drawing.Point(533, 630);
            this.mTotalLabelControl.Name = "mTotalLabelControl";
            this.mTotalLabelControl.Size = new System.Drawing.Size(100, 22);
            this.mTotalLabelControl.TabIndex = 31;
            this.mTotalLabelControl.Text = "Total";
            this.mTotalLabelControl.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mTotalLabelControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCloseButton.Appearance.Options.UseFont = true;
            this.mCloseButton.Appearance.Options.UseTextOptions = true;
            this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("mCloseButton.Image")));
            this.mCloseButton.Location = new System.Drawing.Point(892, 34);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(115, 54);
            this.mCloseButton.TabIndex = 13;
            this.mCloseButton.Text = "Exit Sales (F1)";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mCloseButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mTenderButton
            // 
            this.mTenderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mTenderButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mTenderButton.Appearance.Options.UseFont = true;
            this.mTenderButton.Appearance.Options.UseTextOptions = true;
            this.mTenderButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mTenderButton.Image = ((System.Drawing.Image)(resources.GetObject("mTenderButton.Image")));
            this.mTenderButton.Location = new System.Drawing.Point(892, 512);
            this.mTenderButton.Name = "mTenderButton";
            this.mTenderButton.Size = new System.Drawing.Size(115, 53);
            this.mTenderButton.TabIndex = 21;
            this.mTenderButton.Text = "Tenders (F9)";
            this.mTenderButton.Click += new System.EventHandler(this.mTenderButton_Click);
            this.mTenderButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mEmployeeLabelControl
            // 
            this.mEmployeeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mEmployeeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mEmployeeLabelControl.Location = new System.Drawing.Point(12, 94);
            this.mEmployeeLabelControl.Name = "mEmployeeLabelControl";
            this.mEmployeeLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mEmployeeLabelControl.TabIndex = 6;
            this.mEmployeeLabelControl.Text = "Employee";
            this.mEmployeeLabelControl.Click += new System.EventHandler(this.xSalesScreen_Click);
            // 
            // mCancelReceiptButton
            // 
            this.mCancelReceiptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelReceiptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelReceiptButton.Appearance.Options.UseFont = true;
            this.mCancelReceiptButton.Appearance.Options.UseTextOptions = true;
            this.mCancelReceiptButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCancelReceiptButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelReceiptButton.Image")));
            this.mCancelReceiptButton.Location = new System.Drawing.Point(892, 94);
            this.mCancelReceiptButton.Name = "mCancelReceiptButton";
            this.mCancelReceiptButton.Size = new System.Drawing.Size(115, 54);
            this.mCancelReceiptButton.TabIndex = 14;
            this.mCancelReceiptButton.Text = "Cancel Receipt (F5)";
            this.mCancelReceiptButton.Click += new System.EventHandler(this.mCancelReceiptButton_Click);
            this.mCancelReceiptButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mReturnReceiptLabel
            // 
            this.mReturnReceiptLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mReturnReceiptLabel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.mReturnReceiptLabel.Location = new System.Drawing.Point(16, 14);
            this.mReturnReceiptLabel.Name = "mReturnReceiptLabel";
            this.mReturnReceiptLabel.Size = new System.Drawing.Size(138, 72);
            this.mReturnReceiptLabel.TabIndex = 33;
            this.mReturnReceiptLabel.Text = "Return on Store # \r\nxxxx\r\nOriginal Receipt # \r\nxxx";
            // 
            // mTimer
            // 
            this.mTimer.Interval = 500;
            this.mTimer.Tick += new System.EventHandler(this.mTimer_Tick);
            // 
            // mRecDiscTB
            // 
            this.mRecDiscTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRecDiscTB.Location = new System.Drawing.Point(766, 125);
            this.mRecDiscTB.Name = "mRecDiscTB";
            this.mRecDiscTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mRecDiscTB.Properties.Appearance.Options.UseFont = true;
            this.mRecDiscTB.Size = new System.Drawing.Size(100, 22);
            this.mRecDiscTB.TabIndex = 11;
            this.mRecDiscTB.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mRecDiscTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mRecDiscTB_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(683, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Global Disc %";
            this.labelControl2.Click += new System.EventHandler(this.xSalesScreen_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(892, 453);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(115, 53);
            this.simpleButton1.TabIndex = 22;
            this.simpleButton1.Text = "Open Drawer (F10)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mCustomerCodeLabelControl
            // 
            this.mCustomerCodeLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCustomerCodeLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mCustomerCodeLabelControl.Location = new System.Drawing.Point(5, 7);
            this.mCustomerCodeLabelControl.Name = "mCustomerCodeLabelControl";
            this.mCustomerCodeLabelControl.Size = new System.Drawing.Size(61, 20);
            this.mCustomerCodeLabelControl.TabIndex = 4;
            this.mCustomerCodeLabelControl.Text = "Customer";
            // 
            // mCustomerTB
            // 
            this.mCustomerTB.Location = new System.Drawing.Point(72, 5);
            this.mCustomerTB.Name = "mCustomerTB";
            this.mCustomerTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mCustomerTB.Properties.Appearance.Options.UseFont = true;
            this.mCustomerTB.Size = new System.Drawing.Size(208, 22);
            this.mCustomerTB.TabIndex = 5;
            this.mCustomerTB.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.mCustomerTB.DoubleClick += new System.EventHandler(this.mCustomerTB_DoubleClick);
            this.mCustomerTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCustomerTB_KeyPress);
            // 
            // mCustomerButton
            // 
            this.mCustomerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCustomerButton.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.mCustomerButton.Appearance.Options.UseFont = true;
            this.mCustomerButton.Appearance.Options.UseTextOptions = true;
            this.mCustomerButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustomerButton.Image = ((System.Drawing.Image)(resources.GetObject("mCustomerButton.Image")));
            this.mCustomerButton.Location = new System.Drawing.Point(892, 273);
            this.mCustomerButton.Name = "mCustomerButton";
            this.mCustomerButton.Size = new System.Drawing.Size(115, 54);
            this.mCustomerButton.TabIndex = 17;
            this.mCustomerButton.Text = "Customer (F4)";
            this.mCustomerButton.Click += new System.EventHandler(this.mCustomerButton_Click);
            this.mCustomerButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mSaleCouponBS
            // 
            this.mSaleCouponBS.DataSource = typeof(Model.SaleCouponHeader);
            // 
            // mGiftCardManageButton
            // 
            this.mGiftCardManageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mGiftCardManageButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mGiftCardManageButton.Appearance.Options.UseFont = true;
            this.mGiftCardManageButton.Appearance.Options.UseTextOptions = true;
            this.mGiftCardManageButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mGiftCardManageButton.Image = ((System.Drawing.Image)(resources.GetObject("mGiftCardManageButton.Image")));
            this.mGiftCardManageButton.Location = new System.Drawing.Point(892, 689);
            this.mGiftCardManageButton.Name = "mGiftCardManageButton";
            this.mGiftCardManageButton.Size = new System.Drawing.Size(115, 54);
            this.mGiftCardManageButton.TabIndex = 24;
            this.mGiftCardManageButton.Text = "Manage Gift Cards";
            this.mGiftCardManageButton.Click += new System.EventHandler(this.mGiftCardManageButton_Click);
            this.mGiftCardManageButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mSalesOrderButton
            // 
            this.mSalesOrderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSalesOrderButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mSalesOrderButton.Appearance.Options.UseFont = true;
            this.mSalesOrderButton.Appearance.Options.UseTextOptions = true;
            this.mSalesOrderButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSalesOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("mSalesOrderButton.Image")));
            this.mSalesOrderButton.Location = new System.Drawing.Point(892, 333);
            this.mSalesOrderButton.Name = "mSalesOrderButton";
            this.mSalesOrderButton.Size = new System.Drawing.Size(115, 54);
            this.mSalesOrderButton.TabIndex = 18;
            this.mSalesOrderButton.Text = "Create Return (F2)";
            this.mSalesOrderButton.Click += new System.EventHandler(this.mSOButton_Click);
            this.mSalesOrderButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mWkstListBS
            // 
            this.mWkstListBS.DataSource = typeof(Model.CompanyLocation);
            // 
            // mTimeLabel
            // 
            this.mTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mTimeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.mTimeLabel.Location = new System.Drawing.Point(797, 34);
            this.mTimeLabel.Name = "mTimeLabel";
            this.mTimeLabel.Size = new System.Drawing.Size(69, 13);
            this.mTimeLabel.TabIndex = 38;
            this.mTimeLabel.Text = "mTimeLabel";
            this.mTimeLabel.Click += new System.EventHandler(this.xSalesScreen_Click);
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
            this.mStatusConnBad,
            this.scExitSales,
            this.scCancelReceipt,
            this.scItemList,
            this.scRemoveItem,
            this.scCustomer,
            this.scCreateSalesOrder,
            this.scApplyCoupon,
            this.scHoldRecallSale,
            this.scTenders,
            this.scOpenDrawer,
            this.scOptions});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 16;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bar2.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar2.BarAppearance.Normal.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mTitleItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.mStatusConn),
            new DevExpress.XtraBars.LinkPersistInfo(this.mStatusConnBad),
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
            this.mTitleItem.Caption = "TitleItem";
            this.mTitleItem.Id = 0;
            this.mTitleItem.Name = "mTitleItem";
            this.mTitleItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
            this.mStatusConn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mStatusConnBad
            // 
            this.mStatusConnBad.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mStatusConnBad.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mStatusConnBad.Caption = "barStaticItem1";
            this.mStatusConnBad.Glyph = global::FrontEnd.Properties.Resources.led_yellow;
            this.mStatusConnBad.Id = 4;
            this.mStatusConnBad.Name = "mStatusConnBad";
            this.mStatusConnBad.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.mStatusConnBad.TextAlignment = System.Drawing.StringAlignment.Near;
            this.mStatusConnBad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.barDockControlTop.Size = new System.Drawing.Size(1015, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 746);
            this.barDockControlBottom.Size = new System.Drawing.Size(1015, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 722);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1015, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 722);
            // 
            // scExitSales
            // 
            this.scExitSales.Caption = "scExitSales";
            this.scExitSales.Id = 5;
            this.scExitSales.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.scExitSales.Name = "scExitSales";
            this.scExitSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scExitSales_ItemClick);
            // 
            // scCancelReceipt
            // 
            this.scCancelReceipt.Caption = "scCancelReceipt";
            this.scCancelReceipt.Id = 6;
            this.scCancelReceipt.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.scCancelReceipt.Name = "scCancelReceipt";
            this.scCancelReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCancelReceipt_ItemClick);
            // 
            // scItemList
            // 
            this.scItemList.Caption = "scItemList";
            this.scItemList.Id = 7;
            this.scItemList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.scItemList.Name = "scItemList";
            this.scItemList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scItemList_ItemClick);
            // 
            // scRemoveItem
            // 
            this.scRemoveItem.Caption = "scRemoveItem";
            this.scRemoveItem.Id = 8;
            this.scRemoveItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6));
            this.scRemoveItem.Name = "scRemoveItem";
            this.scRemoveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scRemoveItem_ItemClick);
            // 
            // scCustomer
            // 
            this.scCustomer.Caption = "scCustomer";
            this.scCustomer.Id = 9;
            this.scCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.scCustomer.Name = "scCustomer";
            this.scCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCustomer_ItemClick);
            // 
            // scCreateSalesOrder
            // 
            this.scCreateSalesOrder.Caption = "scCreateSalesOrder";
            this.scCreateSalesOrder.Id = 10;
            this.scCreateSalesOrder.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.scCreateSalesOrder.Name = "scCreateSalesOrder";
            this.scCreateSalesOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCreateSalesOrder_ItemClick);
            // 
            // scApplyCoupon
            // 
            this.scApplyCoupon.Caption = "scApplyCoupon";
            this.scApplyCoupon.Id = 11;
            this.scApplyCoupon.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F7));
            this.scApplyCoupon.Name = "scApplyCoupon";
            this.scApplyCoupon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scApplyCoupon_ItemClick);
            // 
            // scHoldRecallSale
            // 
            this.scHoldRecallSale.Caption = "scHoldRecallSale";
            this.scHoldRecallSale.Id = 12;
            this.scHoldRecallSale.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.scHoldRecallSale.Name = "scHoldRecallSale";
            this.scHoldRecallSale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scHoldRecallSale_ItemClick);
            // 
            // scTenders
            // 
            this.scTenders.Caption = "scTenders";
            this.scTenders.Id = 13;
            this.scTenders.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.scTenders.Name = "scTenders";
            this.scTenders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTenders_ItemClick);
            // 
            // scOpenDrawer
            // 
            this.scOpenDrawer.Caption = "scOpenDrawer";
            this.scOpenDrawer.Id = 14;
            this.scOpenDrawer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F10));
            this.scOpenDrawer.Name = "scOpenDrawer";
            this.scOpenDrawer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scOpenDrawer_ItemClick);
            // 
            // scOptions
            // 
            this.scOptions.Caption = "scOptions";
            this.scOptions.Id = 15;
            this.scOptions.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11));
            this.scOptions.Name = "scOptions";
            this.scOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scOptions_ItemClick);
            // 
            // mSpeedMenuSwitchButton
            // 
            this.mSpeedMenuSwitchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSpeedMenuSwitchButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mSpeedMenuSwitchButton.Appearance.Options.UseFont = true;
            this.mSpeedMenuSwitchButton.Appearance.Options.UseTextOptions = true;
            this.mSpeedMenuSwitchButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSpeedMenuSwitchButton.Image = ((System.Drawing.Image)(resources.GetObject("mSpeedMenuSwitchButton.Image")));
            this.mSpeedMenuSwitchButton.Location = new System.Drawing.Point(892, 570);
            this.mSpeedMenuSwitchButton.Name = "mSpeedMenuSwitchButton";
            this.mSpeedMenuSwitchButton.Size = new System.Drawing.Size(115, 53);
            this.mSpeedMenuSwitchButton.TabIndex = 23;
            this.mSpeedMenuSwitchButton.Text = "Options (F11)";
            this.mSpeedMenuSwitchButton.Visible = false;
            this.mSpeedMenuSwitchButton.Click += new System.EventHandler(this.mSpeedMenuSwitchButton_Click);
            this.mSpeedMenuSwitchButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            // 
            // mDiscountLvlBS
            // 
            this.mDiscountLvlBS.DataSource = typeof(Model.DiscountLevel);
            // 
            // mCustDiscLvlBS
            // 
            this.mCustDiscLvlBS.DataSource = typeof(Model.CustomerDiscLvls);
            // 
            // mItemSNListBS
            // 
            this.mItemSNListBS.DataSource = typeof(Model.InvSN);
            // 
            // labelTotalDiscounts
            // 
            this.labelTotalDiscounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalDiscounts.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelTotalDiscounts.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelTotalDiscounts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTotalDiscounts.Location = new System.Drawing.Point(12, 695);
            this.labelTotalDiscounts.Name = "labelTotalDiscounts";
            this.labelTotalDiscounts.Size = new System.Drawing.Size(106, 43);
            this.labelTotalDiscounts.TabIndex = 25;
            this.labelTotalDiscounts.Text = "Total\r\nDiscounts";
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // mCouponButton
            // 
            this.mCouponButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCouponButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCouponButton.Appearance.Options.UseFont = true;
            this.mCouponButton.Appearance.Options.UseTextOptions = true;
            this.mCouponButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCouponButton.Image = ((System.Drawing.Image)(resources.GetObject("mCouponButton.Image")));
            this.mCouponButton.Location = new System.Drawing.Point(892, 393);
            this.mCouponButton.Name = "mCouponButton";
            this.mCouponButton.Size = new System.Drawing.Size(115, 54);
            this.mCouponButton.TabIndex = 19;
            this.mCouponButton.Text = "Coupon (F7)";
            this.mCouponButton.Click += new System.EventHandler(this.mCouponButton_Click);
            // 
            // mHoldRecallSaleButton
            // 
            this.mHoldRecallSaleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mHoldRecallSaleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mHoldRecallSaleButton.Appearance.Options.UseFont = true;
            this.mHoldRecallSaleButton.Appearance.Options.UseTextOptions = true;
            this.mHoldRecallSaleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mHoldRecallSaleButton.Image = ((System.Drawing.Image)(resources.GetObject("mHoldRecallSaleButton.Image")));
            this.mHoldRecallSaleButton.Location = new System.Drawing.Point(892, 629);
            this.mHoldRecallSaleButton.Name = "mHoldRecallSaleButton";
            this.mHoldRecallSaleButton.Size = new System.Drawing.Size(115, 52);
            this.mHoldRecallSaleButton.TabIndex = 20;
            this.mHoldRecallSaleButton.Text = "Hold / Recall Sale (F8)";
            this.mHoldRecallSaleButton.Click += new System.EventHandler(this.mHoldRecallSaleButton_Click);
            // 
            // mEstHeader_Label
            // 
            this.mEstHeader_Label.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mEstHeader_Label.Location = new System.Drawing.Point(12, 126);
            this.mEstHeader_Label.Name = "mEstHeader_Label";
            this.mEstHeader_Label.Size = new System.Drawing.Size(88, 16);
            this.mEstHeader_Label.TabIndex = 8;
            this.mEstHeader_Label.Text = "From Estimate:";
            this.mEstHeader_Label.Visible = false;
            // 
            // mEstHeader_TE
            // 
            this.mEstHeader_TE.Location = new System.Drawing.Point(140, 123);
            this.mEstHeader_TE.MenuManager = this.barManager1;
            this.mEstHeader_TE.Name = "mEstHeader_TE";
            this.mEstHeader_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mEstHeader_TE.Properties.Appearance.Options.UseFont = true;
            this.mEstHeader_TE.Size = new System.Drawing.Size(150, 22);
            this.mEstHeader_TE.TabIndex = 9;
            this.mEstHeader_TE.Visible = false;
            // 
            // panelReturnReceipt
            // 
            this.panelReturnReceipt.Controls.Add(this.mReturnReceiptLabel);
            this.panelReturnReceipt.Location = new System.Drawing.Point(587, 27);
            this.panelReturnReceipt.Name = "panelReturnReceipt";
            this.panelReturnReceipt.Size = new System.Drawing.Size(180, 96);
            this.panelReturnReceipt.TabIndex = 59;
            this.panelReturnReceipt.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelCustomerInfo);
            this.panelControl2.Controls.Add(this.mCustomerTB);
            this.panelControl2.Controls.Add(this.mCustomerCodeLabelControl);
            this.panelControl2.Location = new System.Drawing.Point(296, 27);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(285, 121);
            this.panelControl2.TabIndex = 60;
            // 
            // labelCustomerInfo
            // 
            this.labelCustomerInfo.Location = new System.Drawing.Point(16, 45);
            this.labelCustomerInfo.Name = "labelCustomerInfo";
            this.labelCustomerInfo.Size = new System.Drawing.Size(125, 65);
            this.labelCustomerInfo.TabIndex = 57;
            this.labelCustomerInfo.Text = "100 Sample Ave\r\nSuite 1\r\nSpringfield, ST 00000\r\n555-010-0100\r\nsupport@pos-vendor.e" +
                "xample";
            // 
            // autoLogoffTestLabel
            // 
            this.autoLogoffTestLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoLogoffTestLabel.Location = new System.Drawing.Point(803, 106);
            this.autoLogoffTestLabel.Name = "autoLogoffTestLabel";
            this.autoLogoffTestLabel.Size = new System.Drawing.Size(63, 13);
            this.autoLogoffTestLabel.TabIndex = 61;
            this.autoLogoffTestLabel.Text = "labelControl1";
            this.autoLogoffTestLabel.Visible = false;
            // 
            // panelWait
            // 
            this.panelWait.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelWait.Controls.Add(this.labelWait);
            this.panelWait.Location = new System.Drawing.Point(380, 319);
            this.panelWait.Name = "panelWait";
            this.panelWait.Size = new System.Drawing.Size(239, 48);
            this.panelWait.TabIndex = 66;
            this.panelWait.Visible = false;
            this.panelWait.VisibleChanged += new System.EventHandler(this.panelWait_VisibleChanged);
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
            // bgwPrintReceipt
            // 
            this.bgwPrintReceipt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPrintReceipt_DoWork);
            this.bgwPrintReceipt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPrintReceipt_RunWorkerCompleted);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 650);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(106, 43);
            this.labelControl1.TabIndex = 71;
            this.labelControl1.Text = "Total Qty";
            // 
            // textTotalQty
            // 
            this.textTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalQty.EditValue = "0.00";
            this.textTotalQty.Location = new System.Drawing.Point(124, 652);
            this.textTotalQty.Name = "textTotalQty";
            this.textTotalQty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotalQty.Properties.Appearance.Options.UseBackColor = true;
            this.textTotalQty.Properties.Appearance.Options.UseFont = true;
            this.textTotalQty.Properties.Appearance.Options.UseTextOptions = true;
            this.textTotalQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textTotalQty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalQty.Properties.Mask.EditMask = "n";
            this.textTotalQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textTotalQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textTotalQty.Properties.ReadOnly = true;
            this.textTotalQty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textTotalQty.Size = new System.Drawing.Size(128, 40);
            this.textTotalQty.TabIndex = 72;
            this.textTotalQty.TabStop = false;
            // 
            // xSalesScreen
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1015, 746);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textTotalQty);
            this.Controls.Add(this.panelWait);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.autoLogoffTestLabel);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelReturnReceipt);
            this.Controls.Add(this.mEstHeader_TE);
            this.Controls.Add(this.mEstHeader_Label);
            this.Controls.Add(this.mHoldRecallSaleButton);
            this.Controls.Add(this.mCouponButton);
            this.Controls.Add(this.labelTotalDiscounts);
            this.Controls.Add(this.mTotalDiscountsTE);
            this.Controls.Add(this.mSpeedMenuSwitchButton);
            this.Controls.Add(this.mTimeLabel);
            this.Controls.Add(this.mSalesOrderButton);
            this.Controls.Add(this.mGiftCardManageButton);
            this.Controls.Add(this.mCustomerButton);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mRecDiscTB);
            this.Controls.Add(this.mCancelReceiptButton);
            this.Controls.Add(this.mEmployeeLookUpEdit);
            this.Controls.Add(this.mEmployeeLabelControl);
            this.Controls.Add(this.mTenderButton);
            this.Controls.Add(this.mTotalTextBox);
            this.Controls.Add(this.mTotalLabelControl);
            this.Controls.Add(this.mTaxTextBox);
            this.Controls.Add(this.mTaxLabelControl);
            this.Controls.Add(this.mSubTotalTextBox);
            this.Controls.Add(this.mSubTotalLabelControl);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.mRemoveItemButton);
            this.Controls.Add(this.mReceiptItemsGVC);
            this.Controls.Add(this.mReceiptNumTextBox);
            this.Controls.Add(this.mReceiptNumLabelControl);
            this.Controls.Add(this.textWkstName);
            this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
            this.Controls.Add(this.mLookupTB);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 94);
            this.MinimumSize = new System.Drawing.Size(1015, 746);
            this.Name = "xSalesScreenV2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xSalesScreen_FormClosing);
            this.Load += new System.EventHandler(this.SalesScreen_Load);
            this.Click += new System.EventHandler(this.xSalesScreen_Click);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSalesScreen_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsGVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReceiptPackItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackageItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReturnTypeLUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnTypeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReceiptEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptEmpBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCategoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryReceiptPackAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPackageItemAllBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptPackItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageItemsBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptPackItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptItemsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptNumTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDiscountsTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptStaffBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxGroupItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLookupTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecDiscTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWkstListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscountLvlBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustDiscLvlBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemSNListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEstHeader_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelReturnReceipt)).EndInit();
            this.panelReturnReceipt.ResumeLayout(false);
            this.panelReturnReceipt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWait)).EndInit();
            this.panelWait.ResumeLayout(false);
            this.panelWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
