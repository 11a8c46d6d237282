namespace FrontEnd
{
    public partial class xSOEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mOrderDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mOrderDueDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mInvGroupNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mWorkstationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mRequestFillCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mSubTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTotalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mEmployeeUsername_TE = new DevExpress.XtraEditors.TextEdit();
            this.mTotalDepositsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTotalDue_TE = new DevExpress.XtraEditors.TextEdit();
            this.mSODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mBarcodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mRequestFillLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mWorkstationLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvGroupNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOrderDueDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOrderDateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCustomerLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNotesME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDepositAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTotalDepositsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCompleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSubTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTaxLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mTotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mInvQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCustomerName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mShipToCustomer_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mShipToAddress_LUE = new DevExpress.XtraEditors.LookUpEdit();
            this.mCustAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mViewDepositButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mSoNotesButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelCustomerInfo = new DevExpress.XtraEditors.LabelControl();
            this.buttonVoidSalesOrder = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.scAddDeposit = new DevExpress.XtraBars.BarButtonItem();
            this.scViewDeposit = new DevExpress.XtraBars.BarButtonItem();
            this.scPrintStatement = new DevExpress.XtraBars.BarButtonItem();
            this.scSalesOrderNotes = new DevExpress.XtraBars.BarButtonItem();
            this.scSaveComplete = new DevExpress.XtraBars.BarButtonItem();
            this.scSaveSalesOrder = new DevExpress.XtraBars.BarButtonItem();
            this.scCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            this.scCancelSalesOrder = new DevExpress.XtraBars.BarButtonItem();
            this.scTechnician = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelBillTo = new DevExpress.XtraEditors.LabelControl();
            this.lookupBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textCustTerms = new DevExpress.XtraEditors.TextEdit();
            this.textCustNotes = new DevExpress.XtraEditors.TextEdit();
            this.buttonComments = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conRemoveItem = new System.Windows.Forms.ToolStripMenuItem();
            this.techAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sODuplicateCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spinGlobalDisc = new DevExpress.XtraEditors.SpinEdit();
            this.labelGlobalDisc = new DevExpress.XtraEditors.LabelControl();
            this.buttonRemoveItem = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.textTotalQty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.mDiscounts_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonChangeCustomer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSONumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkstationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestFillCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeUsername_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDepositsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDue_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToCustomer_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToAddress_LUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustNotes.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscounts_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mSOHeaderBS
            // 
            this.mSOHeaderBS.DataSource = typeof(Model.SOHeader);
            // 
            // mSONumTextEdit
            // 
            this.mSONumTextEdit.Location = new System.Drawing.Point(118, 12);
            this.mSONumTextEdit.Name = "mSONumTextEdit";
            this.mSONumTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSONumTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSONumTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSONumTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSONumTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mSONumTextEdit.TabIndex = 33;
            // 
            // mOrderDateDateEdit
            // 
            this.mOrderDateDateEdit.EditValue = null;
            this.mOrderDateDateEdit.Location = new System.Drawing.Point(118, 132);
            this.mOrderDateDateEdit.Name = "mOrderDateDateEdit";
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mOrderDateDateEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mOrderDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mOrderDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mOrderDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mOrderDateDateEdit.TabIndex = 35;
            // 
            // mOrderDueDateDateEdit
            // 
            this.mOrderDueDateDateEdit.EditValue = null;

            this.mOrderDueDateDateEdit.Location = new System.Drawing.Point(118, 156);
            this.mOrderDueDateDateEdit.Name = "mOrderDueDateDateEdit";
            this.mOrderDueDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mOrderDueDateDateEdit.Size = new System.Drawing.Size(150, 20);
            this.mOrderDueDateDateEdit.TabIndex = 36;
            // 
            // mInvGroupNameTextEdit
            // 
            this.mInvGroupNameTextEdit.Location = new System.Drawing.Point(118, 60);
            this.mInvGroupNameTextEdit.Name = "mInvGroupNameTextEdit";
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mInvGroupNameTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mInvGroupNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mInvGroupNameTextEdit.TabIndex = 37;
            // 
            // mWorkstationTextEdit
            // 
            this.mWorkstationTextEdit.Location = new System.Drawing.Point(118, 36);
            this.mWorkstationTextEdit.Name = "mWorkstationTextEdit";
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mWorkstationTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mWorkstationTextEdit.Size = new System.Drawing.Size(150, 20);
            this.mWorkstationTextEdit.TabIndex = 38;
            // 
            // mRequestFillCheckEdit
            // 
            this.mRequestFillCheckEdit.EditValue = null;
            this.mRequestFillCheckEdit.Location = new System.Drawing.Point(881, 26);
            this.mRequestFillCheckEdit.Name = "mRequestFillCheckEdit";
            this.mRequestFillCheckEdit.Properties.Caption = "";
            this.mRequestFillCheckEdit.Size = new System.Drawing.Size(19, 19);
            this.mRequestFillCheckEdit.TabIndex = 39;
            this.mRequestFillCheckEdit.Visible = false;
            // 
            // mSubTotalTextEdit
            // 
            this.mSubTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubTotalTextEdit.Location = new System.Drawing.Point(404, 585);
            this.mSubTotalTextEdit.Name = "mSubTotalTextEdit";
            this.mSubTotalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mSubTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mSubTotalTextEdit.Size = new System.Drawing.Size(150, 40);
            this.mSubTotalTextEdit.TabIndex = 65;
            // 
            // mTaxTextEdit
            // 
            this.mTaxTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTaxTextEdit.Location = new System.Drawing.Point(404, 630);
            this.mTaxTextEdit.Name = "mTaxTextEdit";
            this.mTaxTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold);
            this.mTaxTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTaxTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTaxTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTaxTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTaxTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTaxTextEdit.Size = new System.Drawing.Size(150, 40);
            this.mTaxTextEdit.TabIndex = 67;
            // 
            // mTotalTextEdit
            // 
            this.mTotalTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalTextEdit.Location = new System.Drawing.Point(560, 585);
            this.mTotalTextEdit.Name = "mTotalTextEdit";
            this.mTotalTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold);
            this.mTotalTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTotalTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.mTotalTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DarkGreen;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalTextEdit.Size = new System.Drawing.Size(346, 84);
            this.mTotalTextEdit.TabIndex = 69;
            // 
            // mEmployeeUsername_TE
            // 
            this.mEmployeeUsername_TE.Location = new System.Drawing.Point(118, 108);
            this.mEmployeeUsername_TE.Name = "mEmployeeUsername_TE";
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mEmployeeUsername_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mEmployeeUsername_TE.Size = new System.Drawing.Size(150, 20);
            this.mEmployeeUsername_TE.TabIndex = 75;
            // 
            // mTotalDepositsTextEdit
            // 
            this.mTotalDepositsTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalDepositsTextEdit.EditValue = "";
            this.mTotalDepositsTextEdit.Location = new System.Drawing.Point(912, 587);
            this.mTotalDepositsTextEdit.Name = "mTotalDepositsTextEdit";
            this.mTotalDepositsTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalDepositsTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalDepositsTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalDepositsTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalDepositsTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalDepositsTextEdit.Properties.ReadOnly = true;
            this.mTotalDepositsTextEdit.Size = new System.Drawing.Size(99, 24);
            this.mTotalDepositsTextEdit.TabIndex = 61;
            // 
            // mTotalDue_TE
            // 
            this.mTotalDue_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalDue_TE.EditValue = "";
            this.mTotalDue_TE.Location = new System.Drawing.Point(912, 645);
            this.mTotalDue_TE.Name = "mTotalDue_TE";
            this.mTotalDue_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalDue_TE.Properties.Appearance.Options.UseFont = true;
            this.mTotalDue_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mTotalDue_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mTotalDue_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mTotalDue_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mTotalDue_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mTotalDue_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mTotalDue_TE.Properties.ReadOnly = true;
            this.mTotalDue_TE.Size = new System.Drawing.Size(99, 24);
            this.mTotalDue_TE.TabIndex = 79;
            // 
            // mSODetailBS
            // 
            this.mSODetailBS.DataSource = typeof(Model.SODetail);
            // 
            // mBarcodeBS
            // 
            this.mBarcodeBS.DataSource = typeof(Model.Barcodes);
            // 
            // mRequestFillLabelControl
            // 
            this.mRequestFillLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mRequestFillLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mRequestFillLabelControl.Location = new System.Drawing.Point(775, 26);
            this.mRequestFillLabelControl.Name = "mRequestFillLabelControl";
            this.mRequestFillLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mRequestFillLabelControl.TabIndex = 46;
            this.mRequestFillLabelControl.Text = "Request Fill";
            this.mRequestFillLabelControl.Visible = false;
            // 
            // mWorkstationLabelControl
            // 
            this.mWorkstationLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mWorkstationLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mWorkstationLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mWorkstationLabelControl.Name = "mWorkstationLabelControl";
            this.mWorkstationLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mWorkstationLabelControl.TabIndex = 45;
            this.mWorkstationLabelControl.Text = "Workstation";
            // 
            // mInvGroupNameLabelControl
            // 
            this.mInvGroupNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mInvGroupNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mInvGroupNameLabelControl.Location = new System.Drawing.Point(12, 60);
            this.mInvGroupNameLabelControl.Name = "mInvGroupNameLabelControl";
            this.mInvGroupNameLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mInvGroupNameLabelControl.TabIndex = 44;
            this.mInvGroupNameLabelControl.Text = "Inv Group Name";
            // 
            // mOrderDueDateLabelControl
            // 
            this.mOrderDueDateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOrderDueDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOrderDueDateLabelControl.Location = new System.Drawing.Point(12, 156);
            this.mOrderDueDateLabelControl.Name = "mOrderDueDateLabelControl";
            this.mOrderDueDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOrderDueDateLabelControl.TabIndex = 43;
            this.mOrderDueDateLabelControl.Text = "Order Due Date";
            // 
            // mOrderDateLabelControl
            // 
            this.mOrderDateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mOrderDateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mOrderDateLabelControl.Location = new System.Drawing.Point(12, 132);
            this.mOrderDateLabelControl.Name = "mOrderDateLabelControl";
            this.mOrderDateLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mOrderDateLabelControl.TabIndex = 42;
            this.mOrderDateLabelControl.Text = "Order Date";
            // 
            // mCustomerLabelControl
            // 
            this.mCustomerLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mCustomerLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCustomerLabelControl.Location = new System.Drawing.Point(12, 84);
            this.mCustomerLabelControl.Name = "mCustomerLabelControl";
            this.mCustomerLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mCustomerLabelControl.TabIndex = 41;
            this.mCustomerLabelControl.Text = "Customer";
            // 
            // mSONumLabelControl
            // 
            this.mSONumLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSONumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSONumLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mSONumLabelControl.Name = "mSONumLabelControl";
            this.mSONumLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSONumLabelControl.TabIndex = 40;
            this.mSONumLabelControl.Text = "SONum";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataMember = null;
            this.gridControl1.DataSource = this.mSODetailBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 182);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryNotesME});
            this.gridControl1.Size = new System.Drawing.Size(894, 371);
            this.gridControl1.TabIndex = 47;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colDesc2,
            this.colDiscAmt});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupRowHeight = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView1_RowUpdated);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "ItemNumber";
            this.colItemNumber.FieldName = "FlashItemNum";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            this.colItemNumber.Width = 165;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 307;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.DisplayFormat.FormatString = "f";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.colExtPrice.DisplayFormat.FormatString = "f";
            this.colExtPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            this.colExtPrice.Width = 113;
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
            // colDesc2
            // 
            this.colDesc2.Caption = "Description 2";
            this.colDesc2.FieldName = "Inventory.Description2";
            this.colDesc2.Name = "colDesc2";
            this.colDesc2.Visible = true;
            this.colDesc2.VisibleIndex = 6;
            // 
            // colDiscAmt
            // 
            this.colDiscAmt.FieldName = "DiscAmt";
            this.colDiscAmt.Name = "colDiscAmt";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Appearance.Options.UseTextOptions = true;
            this.mSaveButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSaveButton.Location = new System.Drawing.Point(912, 177);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(99, 36);
            this.mSaveButton.TabIndex = 57;
            this.mSaveButton.Text = "Save Sales Order (F7)";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mDepositAddButton
            // 
            this.mDepositAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDepositAddButton.Appearance.Options.UseTextOptions = true;
            this.mDepositAddButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mDepositAddButton.Location = new System.Drawing.Point(912, 9);
            this.mDepositAddButton.Name = "mDepositAddButton";
            this.mDepositAddButton.Size = new System.Drawing.Size(99, 36);
            this.mDepositAddButton.TabIndex = 59;
            this.mDepositAddButton.Text = "Add Deposit (F2)";
            this.mDepositAddButton.Click += new System.EventHandler(this.mDepositAddButton_Click);
            // 
            // mTotalDepositsLabelControl
            // 
            this.mTotalDepositsLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalDepositsLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTotalDepositsLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTotalDepositsLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTotalDepositsLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTotalDepositsLabelControl.Location = new System.Drawing.Point(912, 560);
            this.mTotalDepositsLabelControl.Name = "mTotalDepositsLabelControl";
            this.mTotalDepositsLabelControl.Size = new System.Drawing.Size(63, 21);
            this.mTotalDepositsLabelControl.TabIndex = 60;
            this.mTotalDepositsLabelControl.Text = "Deposits:";
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Appearance.Options.UseTextOptions = true;
            this.mCancelButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCancelButton.Location = new System.Drawing.Point(912, 261);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(99, 36);
            this.mCancelButton.TabIndex = 62;
            this.mCancelButton.Text = "Cancel Changes (F1)";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mCompleteButton
            // 
            this.mCompleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCompleteButton.Appearance.Options.UseTextOptions = true;
            this.mCompleteButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCompleteButton.Location = new System.Drawing.Point(912, 219);
            this.mCompleteButton.Name = "mCompleteButton";
            this.mCompleteButton.Size = new System.Drawing.Size(99, 36);
            this.mCompleteButton.TabIndex = 63;
            this.mCompleteButton.Text = "Save and Complete (F8)";
            this.mCompleteButton.Click += new System.EventHandler(this.mCompleteButton_Click);
            // 
            // mSubTotalLabelControl
            // 
            this.mSubTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mSubTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mSubTotalLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mSubTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mSubTotalLabelControl.Location = new System.Drawing.Point(298, 588);
            this.mSubTotalLabelControl.Name = "mSubTotalLabelControl";
            this.mSubTotalLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mSubTotalLabelControl.TabIndex = 64;
            this.mSubTotalLabelControl.Text = "Sub Total:";
            // 
            // mTaxLabelControl
            // 
            this.mTaxLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTaxLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTaxLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTaxLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mTaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTaxLabelControl.Location = new System.Drawing.Point(298, 633);
            this.mTaxLabelControl.Name = "mTaxLabelControl";
            this.mTaxLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mTaxLabelControl.TabIndex = 66;
            this.mTaxLabelControl.Text = "Tax:";
            // 
            // mTotalLabelControl
            // 
            this.mTotalLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.mTotalLabelControl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.mTotalLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mTotalLabelControl.Location = new System.Drawing.Point(560, 559);
            this.mTotalLabelControl.Name = "mTotalLabelControl";
            this.mTotalLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mTotalLabelControl.TabIndex = 68;
            this.mTotalLabelControl.Text = "Total:";
            // 
            // mInvQtyBS
            // 
            this.mInvQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Appearance.Options.UseTextOptions = true;
            this.mPrintButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPrintButton.Location = new System.Drawing.Point(912, 93);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(99, 36);
            this.mPrintButton.TabIndex = 70;
            this.mPrintButton.Text = "Print SO (F6)";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mCustomerName_TE
            // 
            this.mCustomerName_TE.Enabled = false;
            this.mCustomerName_TE.Location = new System.Drawing.Point(118, 84);
            this.mCustomerName_TE.Name = "mCustomerName_TE";
            this.mCustomerName_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mCustomerName_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCustomerName_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mCustomerName_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCustomerName_TE.Size = new System.Drawing.Size(150, 20);
            this.mCustomerName_TE.TabIndex = 71;
            // 
            // mShipToCustomer_CE
            // 
            this.mShipToCustomer_CE.Location = new System.Drawing.Point(314, 61);
            this.mShipToCustomer_CE.Name = "mShipToCustomer_CE";
            this.mShipToCustomer_CE.Properties.Caption = "Ship To Customer";
            this.mShipToCustomer_CE.Size = new System.Drawing.Size(109, 19);
            this.mShipToCustomer_CE.TabIndex = 72;
            this.mShipToCustomer_CE.CheckedChanged += new System.EventHandler(this.mShipToCustomer_CE_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(284, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 73;
            this.labelControl1.Text = "Ship To";
            // 
            // mShipToAddress_LUE
            // 
            this.mShipToAddress_LUE.Location = new System.Drawing.Point(325, 84);
            this.mShipToAddress_LUE.Name = "mShipToAddress_LUE";
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mShipToAddress_LUE.Properties.AppearanceDisabled.Options.UseForeColor = true;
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
            this.mShipToAddress_LUE.Properties.ValueMember = "AddressId";
            this.mShipToAddress_LUE.Size = new System.Drawing.Size(220, 20);
            this.mShipToAddress_LUE.TabIndex = 74;
            this.mShipToAddress_LUE.EditValueChanged += new System.EventHandler(this.mShipToAddress_LUE_EditValueChanged);
            // 
            // mCustAddressBS
            // 
            this.mCustAddressBS.DataSource = typeof(FrontEnd.Helper_Classes.cCustomerAddressItem);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(66, 111);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 76;
            this.labelControl2.Text = "Associate";
            // 
            // mViewDepositButton
            // 
            this.mViewDepositButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mViewDepositButton.Appearance.Options.UseTextOptions = true;
            this.mViewDepositButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mViewDepositButton.Location = new System.Drawing.Point(912, 51);
            this.mViewDepositButton.Name = "mViewDepositButton";
            this.mViewDepositButton.Size = new System.Drawing.Size(99, 36);
            this.mViewDepositButton.TabIndex = 77;
            this.mViewDepositButton.Text = "View Deposits (F3)";
            this.mViewDepositButton.Click += new System.EventHandler(this.mViewDepositButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(912, 618);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 21);
            this.labelControl3.TabIndex = 78;
            this.labelControl3.Text = "Total Due:";
            // 
            // mSoNotesButton
            // 
            this.mSoNotesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSoNotesButton.Appearance.Options.UseTextOptions = true;
            this.mSoNotesButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mSoNotesButton.Location = new System.Drawing.Point(912, 135);
            this.mSoNotesButton.Name = "mSoNotesButton";
            this.mSoNotesButton.Size = new System.Drawing.Size(99, 36);
            this.mSoNotesButton.TabIndex = 80;
            this.mSoNotesButton.Text = "Sales Order Notes (F4)";
            this.mSoNotesButton.Click += new System.EventHandler(this.mSoNotesButton_Click);
            // 
            // labelCustomerInfo
            // 
            this.labelCustomerInfo.Location = new System.Drawing.Point(325, 108);
            this.labelCustomerInfo.Name = "labelCustomerInfo";
            this.labelCustomerInfo.Size = new System.Drawing.Size(63, 13);
            this.labelCustomerInfo.TabIndex = 81;
            this.labelCustomerInfo.Text = "labelControl4";
            // 
            // buttonVoidSalesOrder
            // 
            this.buttonVoidSalesOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVoidSalesOrder.Appearance.Options.UseTextOptions = true;
            this.buttonVoidSalesOrder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonVoidSalesOrder.Location = new System.Drawing.Point(912, 303);
            this.buttonVoidSalesOrder.Name = "buttonVoidSalesOrder";
            this.buttonVoidSalesOrder.Size = new System.Drawing.Size(99, 36);
            this.buttonVoidSalesOrder.TabIndex = 82;
            this.buttonVoidSalesOrder.Text = "Cancel Sales Order (F5)";
            this.buttonVoidSalesOrder.Click += new System.EventHandler(this.buttonVoidSalesOrder_Click);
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
            this.scAddDeposit,
            this.scViewDeposit,
            this.scPrintStatement,
            this.scSalesOrderNotes,
            this.scSaveComplete,
            this.scSaveSalesOrder,
            this.scCancelChanges,
            this.scCancelSalesOrder,
            this.scTechnician});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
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
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1023, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 681);
            this.barDockControlBottom.Size = new System.Drawing.Size(1023, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1023, 20);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
            // 
            // scAddDeposit
            // 
            this.scAddDeposit.Caption = "scAddDeposit";
            this.scAddDeposit.Id = 0;
            this.scAddDeposit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.scAddDeposit.Name = "scAddDeposit";
            this.scAddDeposit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scAddDeposit_ItemClick);
            // 
            // scViewDeposit
            // 
            this.scViewDeposit.Caption = "scViewDeposit";
            this.scViewDeposit.Id = 1;
            this.scViewDeposit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.scViewDeposit.Name = "scViewDeposit";
            this.scViewDeposit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scViewDeposit_ItemClick);
            // 
            // scPrintStatement
            // 
            this.scPrintStatement.Caption = "scPrintStatement";
            this.scPrintStatement.Id = 2;
            this.scPrintStatement.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6));
            this.scPrintStatement.Name = "scPrintStatement";
            this.scPrintStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scPrintStatement_ItemClick);
            // 
            // scSalesOrderNotes
            // 
            this.scSalesOrderNotes.Caption = "scSalesOrderNotes";
            this.scSalesOrderNotes.Id = 3;
            this.scSalesOrderNotes.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.scSalesOrderNotes.Name = "scSalesOrderNotes";
            this.scSalesOrderNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scSalesOrderNotes_ItemClick);
            // 
            // scSaveComplete
            // 
            this.scSaveComplete.Caption = "scSaveComplete";
            this.scSaveComplete.Id = 4;
            this.scSaveComplete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.scSaveComplete.Name = "scSaveComplete";
            this.scSaveComplete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scSaveComplete_ItemClick);
            // 
            // scSaveSalesOrder
            // 
            this.scSaveSalesOrder.Caption = "scSaveSalesOrder";
            this.scSaveSalesOrder.Id = 5;
            this.scSaveSalesOrder.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F7));
            this.scSaveSalesOrder.Name = "scSaveSalesOrder";
            this.scSaveSalesOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scSaveSalesOrder_ItemClick);
            // 
            // scCancelChanges
            // 
            this.scCancelChanges.Caption = "scCancelChanges";
            this.scCancelChanges.Id = 6;
            this.scCancelChanges.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.scCancelChanges.Name = "scCancelChanges";
            this.scCancelChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCancelChanges_ItemClick);
            // 
            // scCancelSalesOrder
            // 
            this.scCancelSalesOrder.Caption = "scCancelSalesOrder";
            this.scCancelSalesOrder.Id = 7;
            this.scCancelSalesOrder.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.scCancelSalesOrder.Name = "scCancelSalesOrder";
            this.scCancelSalesOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCancelSalesOrder_ItemClick);
            // 
            // scTechnician
            // 
            this.scTechnician.Caption = "scTechnician";
            this.scTechnician.Id = 0;
            this.scTechnician.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.scTechnician.Name = "scTechnician";
            this.scTechnician.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scTechnician_ItemClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(559, 87);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 87;
            this.labelControl5.Text = "Bill To";
            // 
            // labelBillTo
            // 
            this.labelBillTo.Location = new System.Drawing.Point(592, 110);
            this.labelBillTo.Name = "labelBillTo";
            this.labelBillTo.Size = new System.Drawing.Size(112, 39);
            this.labelBillTo.TabIndex = 114;
            this.labelBillTo.Text = "100 Sample Street\r\nSuite A\r\nSpringfield, ST 00000";
            // 
            // lookupBillTo
            // 
            this.lookupBillTo.Location = new System.Drawing.Point(592, 84);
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
            this.lookupBillTo.Properties.ValueMember = "AddressId";
            this.lookupBillTo.Size = new System.Drawing.Size(202, 20);
            this.lookupBillTo.TabIndex = 113;
            this.lookupBillTo.EditValueChanged += new System.EventHandler(this.lookupBillTo_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(274, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 122;
            this.labelControl4.Text = "Billing Terms";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(274, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 121;
            this.labelControl6.Text = "Customer Notes";
            // 
            // textCustTerms
            // 
            this.textCustTerms.Location = new System.Drawing.Point(380, 36);
            this.textCustTerms.Name = "textCustTerms";
            this.textCustTerms.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustTerms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustTerms.Size = new System.Drawing.Size(208, 20);
            this.textCustTerms.TabIndex = 124;
            // 
            // textCustNotes
            // 
            this.textCustNotes.Location = new System.Drawing.Point(380, 12);
            this.textCustNotes.Name = "textCustNotes";
            this.textCustNotes.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustNotes.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustNotes.Size = new System.Drawing.Size(208, 20);
            this.textCustNotes.TabIndex = 123;
            // 
            // buttonComments
            // 
            this.buttonComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonComments.Appearance.Options.UseTextOptions = true;
            this.buttonComments.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonComments.Location = new System.Drawing.Point(912, 345);
            this.buttonComments.Name = "buttonComments";
            this.buttonComments.Size = new System.Drawing.Size(99, 36);
            this.buttonComments.TabIndex = 129;
            this.buttonComments.Text = "View Comments";
            this.buttonComments.Click += new System.EventHandler(this.buttonComments_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conRemoveItem,
            this.techAddItem,
            this.sODuplicateCheckToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 70);
            // 
            // conRemoveItem
            // 
            this.conRemoveItem.Name = "conRemoveItem";
            this.conRemoveItem.Size = new System.Drawing.Size(182, 22);
            this.conRemoveItem.Text = "Remove Line Item";
            this.conRemoveItem.Click += new System.EventHandler(this.conRemoveItem_Click);
            // 
            // techAddItem
            // 
            this.techAddItem.Name = "techAddItem";
            this.techAddItem.Size = new System.Drawing.Size(182, 22);
            this.techAddItem.Text = "Technician Add Item";
            this.techAddItem.Click += new System.EventHandler(this.techAddItem_Click);
            // 
            // sODuplicateCheckToolStripMenuItem
            // 
            this.sODuplicateCheckToolStripMenuItem.Name = "sODuplicateCheckToolStripMenuItem";
            this.sODuplicateCheckToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.sODuplicateCheckToolStripMenuItem.Text = "SO Duplicate Check";
            this.sODuplicateCheckToolStripMenuItem.Click += new System.EventHandler(this.sODuplicateCheckToolStripMenuItem_Click);
            // 
            // spinGlobalDisc
            // 
            this.spinGlobalDisc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGlobalDisc.Location = new System.Drawing.Point(806, 156);
            this.spinGlobalDisc.Name = "spinGlobalDisc";
            this.spinGlobalDisc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinGlobalDisc.Size = new System.Drawing.Size(100, 20);
            this.spinGlobalDisc.TabIndex = 135;
            this.spinGlobalDisc.Visible = false;
            this.spinGlobalDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spinGlobalDisc_KeyPress);
            this.spinGlobalDisc.Leave += new System.EventHandler(this.spinGlobalDisc_Leave);
            // 
            // labelGlobalDisc
            // 
            this.labelGlobalDisc.Location = new System.Drawing.Point(806, 137);
            this.labelGlobalDisc.Name = "labelGlobalDisc";
            this.labelGlobalDisc.Size = new System.Drawing.Size(77, 13);
            this.labelGlobalDisc.TabIndex = 134;
            this.labelGlobalDisc.Text = "Global Discount:";
            this.labelGlobalDisc.Visible = false;
            // 
            // buttonRemoveItem
            // 
            this.buttonRemoveItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveItem.Appearance.Options.UseTextOptions = true;
            this.buttonRemoveItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonRemoveItem.Location = new System.Drawing.Point(912, 387);
            this.buttonRemoveItem.Name = "buttonRemoveItem";
            this.buttonRemoveItem.Size = new System.Drawing.Size(99, 36);
            this.buttonRemoveItem.TabIndex = 140;
            this.buttonRemoveItem.Text = "Remove Item";
            this.buttonRemoveItem.Visible = false;
            this.buttonRemoveItem.Click += new System.EventHandler(this.buttonRemoveItem_Click);
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddItem.Appearance.Options.UseTextOptions = true;
            this.buttonAddItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonAddItem.Location = new System.Drawing.Point(912, 429);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(99, 36);
            this.buttonAddItem.TabIndex = 145;
            this.buttonAddItem.Text = "Add Item";
            this.buttonAddItem.Visible = false;
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // textTotalQty
            // 
            this.textTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalQty.EditValue = "";
            this.textTotalQty.Enabled = false;
            this.textTotalQty.Location = new System.Drawing.Point(142, 585);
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
            this.textTotalQty.TabIndex = 151;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(36, 589);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 150;
            this.labelControl9.Text = "Total Qty:";
            // 
            // mDiscounts_TE
            // 
            this.mDiscounts_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mDiscounts_TE.EditValue = "";
            this.mDiscounts_TE.Enabled = false;
            this.mDiscounts_TE.Location = new System.Drawing.Point(142, 633);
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
            this.mDiscounts_TE.TabIndex = 157;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(36, 637);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 156;
            this.labelControl7.Text = "Discounts:";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Location = new System.Drawing.Point(912, 471);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(99, 36);
            this.simpleButton1.TabIndex = 162;
            this.simpleButton1.Text = "Deliver Items";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // buttonChangeCustomer
            // 
            this.buttonChangeCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonChangeCustomer.Appearance.Options.UseTextOptions = true;
            this.buttonChangeCustomer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonChangeCustomer.Location = new System.Drawing.Point(912, 513);
            this.buttonChangeCustomer.Name = "buttonChangeCustomer";
            this.buttonChangeCustomer.Size = new System.Drawing.Size(99, 36);
            this.buttonChangeCustomer.TabIndex = 167;
            this.buttonChangeCustomer.Text = "Change Customer";
            this.buttonChangeCustomer.Visible = false;
            this.buttonChangeCustomer.Click += new System.EventHandler(this.buttonChangeCustomer_Click);
            // 
            // xSOEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 681);
            this.ControlBox = false;
            this.Controls.Add(this.buttonChangeCustomer);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mDiscounts_TE);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textTotalQty);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.buttonAddItem);
            this.Controls.Add(this.buttonRemoveItem);
            this.Controls.Add(this.spinGlobalDisc);
            this.Controls.Add(this.labelGlobalDisc);
            this.Controls.Add(this.buttonComments);
            this.Controls.Add(this.textCustTerms);
            this.Controls.Add(this.textCustNotes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelBillTo);
            this.Controls.Add(this.lookupBillTo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.buttonVoidSalesOrder);
            this.Controls.Add(this.labelCustomerInfo);
            this.Controls.Add(this.mSoNotesButton);
            this.Controls.Add(this.mTotalDue_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mViewDepositButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mEmployeeUsername_TE);
            this.Controls.Add(this.mShipToAddress_LUE);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mShipToCustomer_CE);
            this.Controls.Add(this.mCustomerName_TE);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mTotalTextEdit);
            this.Controls.Add(this.mTotalLabelControl);
            this.Controls.Add(this.mTaxTextEdit);
            this.Controls.Add(this.mTaxLabelControl);
            this.Controls.Add(this.mSubTotalTextEdit);
            this.Controls.Add(this.mSubTotalLabelControl);
            this.Controls.Add(this.mCompleteButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mTotalDepositsTextEdit);
            this.Controls.Add(this.mTotalDepositsLabelControl);
            this.Controls.Add(this.mDepositAddButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mRequestFillLabelControl);
            this.Controls.Add(this.mWorkstationLabelControl);
            this.Controls.Add(this.mInvGroupNameLabelControl);
            this.Controls.Add(this.mOrderDueDateLabelControl);
            this.Controls.Add(this.mOrderDateLabelControl);
            this.Controls.Add(this.mCustomerLabelControl);
            this.Controls.Add(this.mSONumLabelControl);
            this.Controls.Add(this.mSONumTextEdit);
            this.Controls.Add(this.mOrderDateDateEdit);
            this.Controls.Add(this.mOrderDueDateDateEdit);
            this.Controls.Add(this.mInvGroupNameTextEdit);
            this.Controls.Add(this.mWorkstationTextEdit);
            this.Controls.Add(this.mRequestFillCheckEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1039, 703);
            this.Name = "xSOEdit";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSOEdit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xSOEdit_FormClosing);
            this.Load += new System.EventHandler(this.xSOEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSONumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOrderDueDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mWorkstationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRequestFillCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSubTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeUsername_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDepositsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalDue_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBarcodeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToCustomer_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mShipToAddress_LUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustNotes.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscounts_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
