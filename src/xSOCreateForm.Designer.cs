namespace FrontEnd {
    partial class xSOCreateForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCustomerLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mOrderDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mOrderDueDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mInvGroupNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mWorkstationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mSubTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mEmployeeLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mCustomerName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mOrderDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOrderDueDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mSODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNotesME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colDiscAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDiscAmtSE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNotesRTE = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.mInvGroupNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mWorkstationLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBarcodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCustomerButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSubTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTaxLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEstHeader_TE = new DevExpress.XtraEditors.TextEdit();
            this.mEstHeader_Label = new DevExpress.XtraEditors.LabelControl();
            this.mShipToAddress_LUE = new DevExpress.XtraEditors.LookUpEdit();
            this.mCustAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mShipToCustomer_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mSoNotesButton = new DevExpress.XtraEditors.SimpleButton();
            this.mImportCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDiscounts_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinGlobalDisc = new DevExpress.XtraEditors.SpinEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.scCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.scItemList = new DevExpress.XtraBars.BarButtonItem();
            this.scRemoveItem = new DevExpress.XtraBars.BarButtonItem();
            this.scCancel = new DevExpress.XtraBars.BarButtonItem();
            this.scSave = new DevExpress.XtraBars.BarButtonItem();
            this.comboFillMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkDropShip = new DevExpress.XtraEditors.CheckEdit();
            this.textCustTerms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textCustNotes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelBillTo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lookupBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCustomerAddress = new DevExpress.XtraEditors.LabelControl();
            this.textTotalQty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.buttonOptions = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSONumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkstationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDiscAmtSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesRTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEstHeader_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToAddress_LUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToCustomer_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscounts_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFillMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDropShip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // mSONumLabelControl
            // 
            this.mSONumLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSONumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSONumLabelControl.Location = new System.Drawing.Point(8, 8);
            this.mSONumLabelControl.Name = "mSONumLabelControl";
            this.mSONumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSONumLabelControl.TabIndex = 1;
            this.mSONumLabelControl.Text = "SONum";
            // 
            // mSONumTextEdit
            // 
            this.mSONumTextEdit.Location = new System.Drawing.Point(112, 8);
            this.mSONumTextEdit.Name = "mSONumTextEdit";
            this.mSONumTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSONumTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSONumTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSONumTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSONumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mSONumTextEdit.TabIndex = 2;
            // 
            // mCustomerLabelControl
            // 
            this.mCustomerLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCustomerLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCustomerLabelControl.Location = new System.Drawing.Point(5, 5);
            this.mCustomerLabelControl.Name = "mCustomerLabelControl";
            this.mCustomerLabelControl.Size = new System.Drawing.Size(60, 20);
            this.mCustomerLabelControl.TabIndex = 7;
            this.mCustomerLabelControl.Text = "Customer";
            // 
            // mSOHeaderBS
            // 
            this.mSOHeaderBS.DataSource = typeof(Model.SOHeader);
            // 
            // mOrderDateDateEdit
            // 
            this.mOrderDateDateEdit.EditValue = null;
            this.mOrderDateDateEdit.Location = new System.Drawing.Point(112, 128);
            this.mOrderDateDateEdit.Name = "mOrderDateDateEdit";
            this.mOrderDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mOrderDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mOrderDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mOrderDateDateEdit.TabIndex = 12;
            // 
            // mOrderDueDateDateEdit
            // 
            this.mOrderDueDateDateEdit.EditValue = null;
            this.mOrderDueDateDateEdit.Location = new System.Drawing.Point(112, 152);
            this.mOrderDueDateDateEdit.Name = "mOrderDueDateDateEdit";
            this.mOrderDueDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mOrderDueDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mOrderDueDateDateEdit.TabIndex = 14;
            // 
            // mInvGroupNameTextEdit
            // 
            this.mInvGroupNameTextEdit.Location = new System.Drawing.Point(112, 56);
            this.mInvGroupNameTextEdit.Name = "mInvGroupNameTextEdit";
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mInvGroupNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInvGroupNameTextEdit.TabIndex = 6;
            // 
            // mWorkstationTextEdit
            // 
            this.mWorkstationTextEdit.Location = new System.Drawing.Point(112, 32);
            this.mWorkstationTextEdit.Name = "mWorkstationTextEdit";
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mWorkstationTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mWorkstationTextEdit.TabIndex = 4;
            // 
            // mSubTotalTextEdit
            // 
            this.mSubTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mSubTotalTextEdit.EditValue = "";
            this.mSubTotalTextEdit.Enabled = false;
            this.mSubTotalTextEdit.Location = new System.Drawing.Point(378, 554);
            this.mSubTotalTextEdit.Name = "mSubTotalTextEdit";
            this.mSubTotalTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.mSubTotalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mSubTotalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mSubTotalTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSubTotalTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mSubTotalTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mSubTotalTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mSubTotalTextEdit.Size = new System.Drawing.Size(150, 40);
            this.mSubTotalTextEdit.TabIndex = 38;
            // 
            // mTaxTextEdit
            // 
            this.mTaxTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mTaxTextEdit.EditValue = "";
            this.mTaxTextEdit.Enabled = false;
            this.mTaxTextEdit.Location = new System.Drawing.Point(378, 599);
            this.mTaxTextEdit.Name = "mTaxTextEdit";
            this.mTaxTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mTaxTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.mTaxTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.mTaxTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTaxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mTaxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTaxTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTaxTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTaxTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTaxTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTaxTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTaxTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTaxTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTaxTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTaxTextEdit.Size = new System.Drawing.Size(150, 40);
            this.mTaxTextEdit.TabIndex = 40;
            // 
            // mTotalTextEdit
            // 
            this.mTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mTotalTextEdit.EditValue = "";
            this.mTotalTextEdit.Enabled = false;
            this.mTotalTextEdit.Location = new System.Drawing.Point(534, 554);
            this.mTotalTextEdit.Name = "mTotalTextEdit";
            this.mTotalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold);
            this.mTotalTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTotalTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mTotalTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mTotalTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalTextEdit.Size = new System.Drawing.Size(346, 84);
            this.mTotalTextEdit.TabIndex = 42;
            // 
            // mEmployeeLookupEdit
            // 
            this.mEmployeeLookupEdit.Location = new System.Drawing.Point(112, 104);
            this.mEmployeeLookupEdit.Name = "mEmployeeLookupEdit";
            this.mEmployeeLookupEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mEmployeeLookupEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mEmployeeLookupEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mEmployeeLookupEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mEmployeeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, false)});
            this.mEmployeeLookupEdit.Properties.DataSource = this.mEmployeeBS;
            this.mEmployeeLookupEdit.Properties.DisplayMember = "UserName";
            this.mEmployeeLookupEdit.Properties.NullText = "";
            this.mEmployeeLookupEdit.Properties.ValueMember = "EmployeeId";
            this.mEmployeeLookupEdit.Size = new System.Drawing.Size(150, 20);
            this.mEmployeeLookupEdit.TabIndex = 10;
            // 
            // mCustomerName_TE
            // 
            this.mCustomerName_TE.Location = new System.Drawing.Point(69, 5);
            this.mCustomerName_TE.Name = "mCustomerName_TE";
            this.mCustomerName_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCustomerName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCustomerName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCustomerName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCustomerName_TE.Size = new System.Drawing.Size(150, 20);
            this.mCustomerName_TE.TabIndex = 8;
            // 
            // mOrderDateLabelControl
            // 
            this.mOrderDateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOrderDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOrderDateLabelControl.Location = new System.Drawing.Point(8, 128);
            this.mOrderDateLabelControl.Name = "mOrderDateLabelControl";
            this.mOrderDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOrderDateLabelControl.TabIndex = 11;
            this.mOrderDateLabelControl.Text = "Order Date";
            // 
            // mOrderDueDateLabelControl
            // 
            this.mOrderDueDateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOrderDueDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOrderDueDateLabelControl.Location = new System.Drawing.Point(8, 152);
            this.mOrderDueDateLabelControl.Name = "mOrderDueDateLabelControl";
            this.mOrderDueDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOrderDueDateLabelControl.TabIndex = 13;
            this.mOrderDueDateLabelControl.Text = "Order Due Date";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mSODetailBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 179);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryNotesME,
            this.repositoryDiscAmtSE,
            this.repositoryNotesRTE});
            this.gridControl1.Size = new System.Drawing.Size(868, 343);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // mSODetailBS
            // 
            this.mSODetailBS.DataSource = typeof(Model.SODetail);
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colNotes,
            this.colDiscAmt,
            this.colDesc2,
            this.colSize,
            this.colAttribute});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupRowHeight = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.GotFocus += new System.EventHandler(this.gridView1_GotFocus);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "ItemNumber";
            this.colItemNumber.FieldName = "FlashItemNum";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            this.colItemNumber.Width = 162;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "FlashDescription";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 285;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 118;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 118;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "ExtPrice";
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            this.colExtPrice.Width = 112;
            // 
            // colNotes
            // 
            this.colNotes.ColumnEdit = this.repositoryNotesME;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 5;
            this.colNotes.Width = 52;
            // 
            // repositoryNotesME
            // 
            this.repositoryNotesME.AutoHeight = false;
            this.repositoryNotesME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryNotesME.Name = "repositoryNotesME";
            // 
            // colDiscAmt
            // 
            this.colDiscAmt.Caption = "Disc %";
            this.colDiscAmt.ColumnEdit = this.repositoryDiscAmtSE;
            this.colDiscAmt.FieldName = "DiscAmt";
            this.colDiscAmt.Name = "colDiscAmt";
            this.colDiscAmt.Visible = true;
            this.colDiscAmt.VisibleIndex = 6;
            // 
            // repositoryDiscAmtSE
            // 
            this.repositoryDiscAmtSE.AutoHeight = false;
            this.repositoryDiscAmtSE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryDiscAmtSE.Name = "repositoryDiscAmtSE";
            // 
            // colDesc2
            // 
            this.colDesc2.Caption = "Description 2";
            this.colDesc2.FieldName = "Inventory.Description2";
            this.colDesc2.Name = "colDesc2";
            // 
            // colSize
            // 
            this.colSize.FieldName = "Inventory.Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Inventory.Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            // 
            // repositoryNotesRTE
            // 
            this.repositoryNotesRTE.Name = "repositoryNotesRTE";
            this.repositoryNotesRTE.ShowCaretInReadOnly = false;
            // 
            // mInvGroupNameLabelControl
            // 
            this.mInvGroupNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mInvGroupNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInvGroupNameLabelControl.Location = new System.Drawing.Point(8, 56);
            this.mInvGroupNameLabelControl.Name = "mInvGroupNameLabelControl";
            this.mInvGroupNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInvGroupNameLabelControl.TabIndex = 5;
            this.mInvGroupNameLabelControl.Text = "Inv Group Name";
            // 
            // mWorkstationLabelControl
            // 
            this.mWorkstationLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mWorkstationLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mWorkstationLabelControl.Location = new System.Drawing.Point(8, 32);
            this.mWorkstationLabelControl.Name = "mWorkstationLabelControl";
            this.mWorkstationLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mWorkstationLabelControl.TabIndex = 3;
            this.mWorkstationLabelControl.Text = "Workstation";
            // 
            // mItemListButton
            // 
            this.mItemListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mItemListButton.Appearance.Options.UseTextOptions = true;
            this.mItemListButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mItemListButton.Location = new System.Drawing.Point(890, 67);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(99, 50);
            this.mItemListButton.TabIndex = 29;
            this.mItemListButton.Text = "Item List (F3)";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            // 
            // mRemoveItemButton
            // 
            this.mRemoveItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mRemoveItemButton.Appearance.Options.UseTextOptions = true;
            this.mRemoveItemButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mRemoveItemButton.Location = new System.Drawing.Point(890, 123);
            this.mRemoveItemButton.Name = "mRemoveItemButton";
            this.mRemoveItemButton.Size = new System.Drawing.Size(99, 50);
            this.mRemoveItemButton.TabIndex = 31;
            this.mRemoveItemButton.Text = "Remove Item (F6)";
            this.mRemoveItemButton.Click += new System.EventHandler(this.mRemoveItemButton_Click);
            // 
            // mBarcodeBS
            // 
            this.mBarcodeBS.DataSource = typeof(Model.Barcodes);
            // 
            // mCustomerButton
            // 
            this.mCustomerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mCustomerButton.Appearance.Options.UseTextOptions = true;
            this.mCustomerButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCustomerButton.Location = new System.Drawing.Point(890, 179);
            this.mCustomerButton.Name = "mCustomerButton";
            this.mCustomerButton.Size = new System.Drawing.Size(99, 50);
            this.mCustomerButton.TabIndex = 25;
            this.mCustomerButton.Text = "Set Customer (F4)";
            this.mCustomerButton.Click += new System.EventHandler(this.mCustomerButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mSaveButton.Appearance.Options.UseTextOptions = true;
            this.mSaveButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSaveButton.Location = new System.Drawing.Point(890, 347);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(99, 50);
            this.mSaveButton.TabIndex = 34;
            this.mSaveButton.Text = "Save Sales Order (F9)";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mSubTotalLabelControl
            // 
            this.mSubTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mSubTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mSubTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSubTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSubTotalLabelControl.Location = new System.Drawing.Point(272, 557);
            this.mSubTotalLabelControl.Name = "mSubTotalLabelControl";
            this.mSubTotalLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSubTotalLabelControl.TabIndex = 37;
            this.mSubTotalLabelControl.Text = "Sub Total:";
            // 
            // mTaxLabelControl
            // 
            this.mTaxLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mTaxLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTaxLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTaxLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTaxLabelControl.Location = new System.Drawing.Point(272, 603);
            this.mTaxLabelControl.Name = "mTaxLabelControl";
            this.mTaxLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mTaxLabelControl.TabIndex = 39;
            this.mTaxLabelControl.Text = "Tax:";
            // 
            // mTotalLabelControl
            // 
            this.mTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTotalLabelControl.Location = new System.Drawing.Point(534, 528);
            this.mTotalLabelControl.Name = "mTotalLabelControl";
            this.mTotalLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mTotalLabelControl.TabIndex = 41;
            this.mTotalLabelControl.Text = "Total:";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mCancelButton.Appearance.Options.UseTextOptions = true;
            this.mCancelButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCancelButton.Location = new System.Drawing.Point(890, 11);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(99, 50);
            this.mCancelButton.TabIndex = 33;
            this.mCancelButton.Text = "Cancel Sales Order (F5)";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mEstHeader_TE
            // 
            this.mEstHeader_TE.Location = new System.Drawing.Point(368, 155);
            this.mEstHeader_TE.Name = "mEstHeader_TE";
            this.mEstHeader_TE.Size = new System.Drawing.Size(193, 20);
            this.mEstHeader_TE.TabIndex = 22;
            this.mEstHeader_TE.Visible = false;
            // 
            // mEstHeader_Label
            // 
            this.mEstHeader_Label.Location = new System.Drawing.Point(290, 158);
            this.mEstHeader_Label.Name = "mEstHeader_Label";
            this.mEstHeader_Label.Size = new System.Drawing.Size(72, 13);
            this.mEstHeader_Label.TabIndex = 21;
            this.mEstHeader_Label.Text = "From Estimate:";
            this.mEstHeader_Label.Visible = false;
            // 
            // mShipToAddress_LUE
            // 
            this.mShipToAddress_LUE.Location = new System.Drawing.Point(46, 53);
            this.mShipToAddress_LUE.Name = "mShipToAddress_LUE";
            this.mShipToAddress_LUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mShipToAddress_LUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nickname", 55, "Nickname"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayLabel", "Display Label", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", "Address1", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address2", "Address2", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("City", "City", 29, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("State", "State", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Zip", "Zip", 24, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.mShipToAddress_LUE.Properties.DataSource = this.mCustAddressBS;
            this.mShipToAddress_LUE.Properties.DisplayMember = "DisplayLabel";
            this.mShipToAddress_LUE.Properties.NullText = "[No Address]";
            this.mShipToAddress_LUE.Properties.PopupFormMinSize = new System.Drawing.Size(500, 100);
            this.mShipToAddress_LUE.Properties.ValueMember = "DisplayLabel";
            this.mShipToAddress_LUE.Size = new System.Drawing.Size(210, 20);
            this.mShipToAddress_LUE.TabIndex = 19;
            this.mShipToAddress_LUE.EditValueChanged += new System.EventHandler(this.mShipToAddress_LUE_EditValueChanged);
            // 
            // mCustAddressBS
            // 
            this.mCustAddressBS.DataSource = typeof(FrontEnd.Helper_Classes.cCustomerAddressItem);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Ship To";
            // 
            // mShipToCustomer_CE
            // 
            this.mShipToCustomer_CE.Location = new System.Drawing.Point(5, 31);
            this.mShipToCustomer_CE.Name = "mShipToCustomer_CE";
            this.mShipToCustomer_CE.Properties.Caption = "Ship To Customer";
            this.mShipToCustomer_CE.Size = new System.Drawing.Size(109, 19);
            this.mShipToCustomer_CE.TabIndex = 17;
            this.mShipToCustomer_CE.CheckedChanged += new System.EventHandler(this.mShipToCustomer_CE_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(60, 107);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Associate";
            // 
            // mSoNotesButton
            // 
            this.mSoNotesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mSoNotesButton.Appearance.Options.UseTextOptions = true;
            this.mSoNotesButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSoNotesButton.Location = new System.Drawing.Point(890, 291);
            this.mSoNotesButton.Name = "mSoNotesButton";
            this.mSoNotesButton.Size = new System.Drawing.Size(99, 50);
            this.mSoNotesButton.TabIndex = 32;
            this.mSoNotesButton.Text = "Sales Order Notes";
            this.mSoNotesButton.Click += new System.EventHandler(this.mSoNotesButton_Click);
            // 
            // mImportCountsButton
            // 
            this.mImportCountsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mImportCountsButton.Appearance.Options.UseTextOptions = true;
            this.mImportCountsButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mImportCountsButton.Location = new System.Drawing.Point(890, 235);
            this.mImportCountsButton.Name = "mImportCountsButton";
            this.mImportCountsButton.Size = new System.Drawing.Size(99, 50);
            this.mImportCountsButton.TabIndex = 30;
            this.mImportCountsButton.Text = "Import Counts";
            this.mImportCountsButton.Click += new System.EventHandler(this.mImportCountsButton_Click);
            // 
            // mDiscounts_TE
            // 
            this.mDiscounts_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.mDiscounts_TE.EditValue = "";
            this.mDiscounts_TE.Enabled = false;
            this.mDiscounts_TE.Location = new System.Drawing.Point(116, 599);
            this.mDiscounts_TE.Name = "mDiscounts_TE";
            this.mDiscounts_TE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mDiscounts_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.mDiscounts_TE.Properties.Appearance.Options.UseBackColor = true;
            this.mDiscounts_TE.Properties.Appearance.Options.UseFont = true;
            this.mDiscounts_TE.Properties.Appearance.Options.UseTextOptions = true;
            this.mDiscounts_TE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mDiscounts_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mDiscounts_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mDiscounts_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mDiscounts_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mDiscounts_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mDiscounts_TE.Size = new System.Drawing.Size(150, 40);
            this.mDiscounts_TE.TabIndex = 36;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(10, 603);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "Discounts:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(780, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 13);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "Global Discount:";
            // 
            // spinGlobalDisc
            // 
            this.spinGlobalDisc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGlobalDisc.Location = new System.Drawing.Point(780, 153);
            this.spinGlobalDisc.Name = "spinGlobalDisc";
            this.spinGlobalDisc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGlobalDisc.Size = new System.Drawing.Size(100, 20);
            this.spinGlobalDisc.TabIndex = 24;
            this.spinGlobalDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spinGlobalDisc_KeyPress);
            this.spinGlobalDisc.Leave += new System.EventHandler(this.spinGlobalDisc_Leave);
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
            this.scCustomer,
            this.scItemList,
            this.scRemoveItem,
            this.scCancel,
            this.scSave});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 6;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.Options.UseTextOptions = true;
            this.barDockControlTop.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1001, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 650);
            this.barDockControlBottom.Size = new System.Drawing.Size(1001, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 630);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1001, 20);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 630);
            // 
            // scCustomer
            // 
            this.scCustomer.Caption = "scCustomer";
            this.scCustomer.Id = 0;
            this.scCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F4));
            this.scCustomer.Name = "scCustomer";
            this.scCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCustomer_ItemClick);
            // 
            // scItemList
            // 
            this.scItemList.Caption = "scItemList";
            this.scItemList.Id = 2;
            this.scItemList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3));
            this.scItemList.Name = "scItemList";
            this.scItemList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scItemList_ItemClick);
            // 
            // scRemoveItem
            // 
            this.scRemoveItem.Caption = "scRemoveItem";
            this.scRemoveItem.Id = 3;
            this.scRemoveItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F6));
            this.scRemoveItem.Name = "scRemoveItem";
            this.scRemoveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scRemoveItem_ItemClick);
            // 
            // scCancel
            // 
            this.scCancel.Caption = "scCancel";
            this.scCancel.Id = 4;
            this.scCancel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F5));
            this.scCancel.Name = "scCancel";
            this.scCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCancel_ItemClick);
            // 
            // scSave
            // 
            this.scSave.Caption = "scSave";
            this.scSave.Id = 5;
            this.scSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9));
            this.scSave.Name = "scSave";
            this.scSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scSave_ItemClick);
            // 
            // comboFillMethod
            // 
            this.comboFillMethod.EditValue = "Purchase Order";
            this.comboFillMethod.Location = new System.Drawing.Point(780, 109);
            this.comboFillMethod.Name = "comboFillMethod";
            this.comboFillMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboFillMethod.Properties.Items.AddRange(new object[] {
            "Purchase Order",
            "Transfer",
            "On Hand Stock"});
            this.comboFillMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFillMethod.Size = new System.Drawing.Size(100, 20);
            this.comboFillMethod.TabIndex = 136;
            this.comboFillMethod.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(780, 90);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 135;
            this.labelControl6.Text = "Fill Through";
            this.labelControl6.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkDropShip);
            this.panelControl1.Controls.Add(this.textCustTerms);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.textCustNotes);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelBillTo);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.lookupBillTo);
            this.panelControl1.Controls.Add(this.labelCustomerAddress);
            this.panelControl1.Controls.Add(this.mShipToCustomer_CE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.mShipToAddress_LUE);
            this.panelControl1.Controls.Add(this.mCustomerName_TE);
            this.panelControl1.Controls.Add(this.mCustomerLabelControl);
            this.panelControl1.Location = new System.Drawing.Point(272, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(502, 147);
            this.panelControl1.TabIndex = 141;
            // 
            // checkDropShip
            // 
            this.checkDropShip.Location = new System.Drawing.Point(120, 31);
            this.checkDropShip.Name = "checkDropShip";
            this.checkDropShip.Properties.Caption = "Drop Ship to Customer";
            this.checkDropShip.Size = new System.Drawing.Size(136, 19);
            this.checkDropShip.TabIndex = 117;
            // 
            // textCustTerms
            // 
            this.textCustTerms.Location = new System.Drawing.Point(289, 27);
            this.textCustTerms.Name = "textCustTerms";
            this.textCustTerms.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustTerms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustTerms.Size = new System.Drawing.Size(208, 20);
            this.textCustTerms.TabIndex = 116;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(225, 27);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 20);
            this.labelControl8.TabIndex = 115;
            this.labelControl8.Text = "Terms";
            // 
            // textCustNotes
            // 
            this.textCustNotes.Location = new System.Drawing.Point(289, 5);
            this.textCustNotes.Name = "textCustNotes";
            this.textCustNotes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustNotes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustNotes.Size = new System.Drawing.Size(208, 20);
            this.textCustNotes.TabIndex = 114;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(225, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "Notes";
            // 
            // labelBillTo
            // 
            this.labelBillTo.Location = new System.Drawing.Point(295, 79);
            this.labelBillTo.Name = "labelBillTo";
            this.labelBillTo.Size = new System.Drawing.Size(112, 39);
            this.labelBillTo.TabIndex = 112;
            this.labelBillTo.Text = "100 Sample Street\r\nSuite 1\r\nSpringfield, ST 00000";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(262, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(27, 13);
            this.labelControl7.TabIndex = 110;
            this.labelControl7.Text = "Bill To";
            // 
            // lookupBillTo
            // 
            this.lookupBillTo.Location = new System.Drawing.Point(295, 53);
            this.lookupBillTo.Name = "lookupBillTo";
            this.lookupBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBillTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nickname", 55, "Nickname"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayLabel", "Display Label", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address1", "Address1", 68, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address2", "Address2", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("City", "City", 29, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("State", "State", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Zip", "Zip", 24, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookupBillTo.Properties.DataSource = this.mCustAddressBS;
            this.lookupBillTo.Properties.DisplayMember = "DisplayLabel";
            this.lookupBillTo.Properties.NullText = "[No Address]";
            this.lookupBillTo.Properties.PopupFormMinSize = new System.Drawing.Size(500, 100);
            this.lookupBillTo.Properties.ValueMember = "DisplayLabel";
            this.lookupBillTo.Size = new System.Drawing.Size(202, 20);
            this.lookupBillTo.TabIndex = 111;
            this.lookupBillTo.EditValueChanged += new System.EventHandler(this.lookupBillTo_EditValueChanged);
            // 
            // labelCustomerAddress
            // 
            this.labelCustomerAddress.Location = new System.Drawing.Point(46, 79);
            this.labelCustomerAddress.Name = "labelCustomerAddress";
            this.labelCustomerAddress.Size = new System.Drawing.Size(112, 65);
            this.labelCustomerAddress.TabIndex = 109;
            this.labelCustomerAddress.Text = "100 Sample Street\r\nSuite 1\r\nSpringfield, ST 00000\r\nPhone\r\nEmail";
            // 
            // textTotalQty
            // 
            this.textTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.textTotalQty.EditValue = "";
            this.textTotalQty.Enabled = false;
            this.textTotalQty.Location = new System.Drawing.Point(116, 553);
            this.textTotalQty.Name = "textTotalQty";
            this.textTotalQty.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.textTotalQty.Properties.Appearance.Options.UseBackColor = true;
            this.textTotalQty.Properties.Appearance.Options.UseFont = true;
            this.textTotalQty.Properties.Appearance.Options.UseTextOptions = true;
            this.textTotalQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textTotalQty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalQty.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalQty.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalQty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalQty.Size = new System.Drawing.Size(150, 40);
            this.textTotalQty.TabIndex = 147;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); ;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(10, 557);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 146;
            this.labelControl9.Text = "Total Qty:";
            // 
            // buttonOptions
            // 
            this.buttonOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | 
            System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOptions.Appearance.Options.UseTextOptions = true;
            this.buttonOptions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonOptions.Location = new System.Drawing.Point(890, 403);
            this.buttonOptions.Name = "buttonOptions";
            this.buttonOptions.Size = new System.Drawing.Size(99, 50);
            this.buttonOptions.TabIndex = 152;
            this.buttonOptions.Text = optionButtonText;
            this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
            // 
            // xSOCreateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 650);
            this.ControlBox = false;
            this.Controls.Add(this.buttonOptions);
            this.Controls.Add(this.textTotalQty);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.comboFillMethod);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spinGlobalDisc);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mDiscounts_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mImportCountsButton);
            this.Controls.Add(this.mSoNotesButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mEmployeeLookupEdit);
            this.Controls.Add(this.mEstHeader_TE);
            this.Controls.Add(this.mEstHeader_Label);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mTotalTextEdit);
            this.Controls.Add(this.mTotalLabelControl);
            this.Controls.Add(this.mTaxTextEdit);
            this.Controls.Add(this.mTaxLabelControl);
            this.Controls.Add(this.mSubTotalTextEdit);
            this.Controls.Add(this.mSubTotalLabelControl);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCustomerButton);
            this.Controls.Add(this.mRemoveItemButton);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.mWorkstationTextEdit);
            this.Controls.Add(this.mWorkstationLabelControl);
            this.Controls.Add(this.mInvGroupNameTextEdit);
            this.Controls.Add(this.mInvGroupNameLabelControl);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mOrderDueDateDateEdit);
            this.Controls.Add(this.mOrderDueDateLabelControl);
            this.Controls.Add(this.mOrderDateDateEdit);
            this.Controls.Add(this.mOrderDateLabelControl);
            this.Controls.Add(this.mSONumTextEdit);
            this.Controls.Add(this.mSONumLabelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1017, 688);
            this.Name = "xSOCreateForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSOCreateForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xSOCreateForm_FormClosing);
            this.Load += new System.EventHandler(this.xSOCreateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSONumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkstationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDiscAmtSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesRTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEstHeader_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToAddress_LUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToCustomer_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscounts_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFillMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDropShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
