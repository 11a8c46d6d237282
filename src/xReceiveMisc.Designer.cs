namespace FrontEnd
{
    partial class xReceiveMisc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mReceiveDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textZip = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCompanyAddressAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mCompanyAddressAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mVendorBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textReceivingNum = new DevExpress.XtraEditors.TextEdit();
            this.mReceivingNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textStoreName = new DevExpress.XtraEditors.TextEdit();
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAddItem2 = new DevExpress.XtraEditors.SimpleButton();
            this.textQuantity = new DevExpress.XtraEditors.TextEdit();
            this.textBarcode = new DevExpress.XtraEditors.TextEdit();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource(this.components);
            this.textTotalLineItems = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalItemCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mReceiveTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.mImportCountsButton = new DevExpress.XtraEditors.SimpleButton();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPickTicket = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textInvoiceNum = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceivingNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveTotal_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiveDetailBS
            // 
            this.mReceiveDetailBS.DataSource = typeof(Model.ReceivingDetail);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textZip);
            this.groupControl1.Controls.Add(this.mCompanyAddressAddressesAddress1LabelControl);
            this.groupControl1.Controls.Add(this.mCompanyAddressAddressesZipCodesZipLabelControl);
            this.groupControl1.Controls.Add(this.textAddress1);
            this.groupControl1.Controls.Add(this.textState);
            this.groupControl1.Controls.Add(this.mCompanyAddressAddressesAddress2LabelControl);
            this.groupControl1.Controls.Add(this.mCompanyAddressAddressesZipCodesStateLabelControl);
            this.groupControl1.Controls.Add(this.textAddress2);
            this.groupControl1.Controls.Add(this.textCity);
            this.groupControl1.Controls.Add(this.mCompanyAddressAddressesZipCodesCityLabelControl);
            this.groupControl1.Location = new System.Drawing.Point(12, 86);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(405, 145);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "Ship Address";
            // 
            // textZip
            // 
            this.textZip.Enabled = false;
            this.textZip.Location = new System.Drawing.Point(127, 119);
            this.textZip.Name = "textZip";
            this.textZip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textZip.Properties.Appearance.Options.UseFont = true;
            this.textZip.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textZip.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textZip.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textZip.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textZip.Size = new System.Drawing.Size(175, 20);
            this.textZip.TabIndex = 16;
            // 
            // mCompanyAddressAddressesAddress1LabelControl
            // 
            this.mCompanyAddressAddressesAddress1LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressAddressesAddress1LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressAddressesAddress1LabelControl.Location = new System.Drawing.Point(6, 23);
            this.mCompanyAddressAddressesAddress1LabelControl.Name = "mCompanyAddressAddressesAddress1LabelControl";
            this.mCompanyAddressAddressesAddress1LabelControl.Size = new System.Drawing.Size(117, 20);
            this.mCompanyAddressAddressesAddress1LabelControl.TabIndex = 7;
            this.mCompanyAddressAddressesAddress1LabelControl.Text = "Address 1";
            // 
            // mCompanyAddressAddressesZipCodesZipLabelControl
            // 
            this.mCompanyAddressAddressesZipCodesZipLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressAddressesZipCodesZipLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(6, 119);
            this.mCompanyAddressAddressesZipCodesZipLabelControl.Name = "mCompanyAddressAddressesZipCodesZipLabelControl";
            this.mCompanyAddressAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mCompanyAddressAddressesZipCodesZipLabelControl.TabIndex = 15;
            this.mCompanyAddressAddressesZipCodesZipLabelControl.Text = "Zip Code";
            // 
            // textAddress1
            // 
            this.textAddress1.Enabled = false;
            this.textAddress1.Location = new System.Drawing.Point(127, 23);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textAddress1.Properties.Appearance.Options.UseFont = true;
            this.textAddress1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textAddress1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textAddress1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textAddress1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textAddress1.Size = new System.Drawing.Size(272, 20);
            this.textAddress1.TabIndex = 8;
            // 
            // textState
            // 
            this.textState.Enabled = false;
            this.textState.Location = new System.Drawing.Point(127, 95);
            this.textState.Name = "textState";
            this.textState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textState.Properties.Appearance.Options.UseFont = true;
            this.textState.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textState.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textState.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textState.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textState.Size = new System.Drawing.Size(175, 20);
            this.textState.TabIndex = 14;
            // 
            // mCompanyAddressAddressesAddress2LabelControl
            // 
            this.mCompanyAddressAddressesAddress2LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressAddressesAddress2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressAddressesAddress2LabelControl.Location = new System.Drawing.Point(6, 47);
            this.mCompanyAddressAddressesAddress2LabelControl.Name = "mCompanyAddressAddressesAddress2LabelControl";
            this.mCompanyAddressAddressesAddress2LabelControl.Size = new System.Drawing.Size(117, 20);
            this.mCompanyAddressAddressesAddress2LabelControl.TabIndex = 9;
            this.mCompanyAddressAddressesAddress2LabelControl.Text = "Address 2";
            // 
            // mCompanyAddressAddressesZipCodesStateLabelControl
            // 
            this.mCompanyAddressAddressesZipCodesStateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressAddressesZipCodesStateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(6, 95);
            this.mCompanyAddressAddressesZipCodesStateLabelControl.Name = "mCompanyAddressAddressesZipCodesStateLabelControl";
            this.mCompanyAddressAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mCompanyAddressAddressesZipCodesStateLabelControl.TabIndex = 13;
            this.mCompanyAddressAddressesZipCodesStateLabelControl.Text = "State";
            // 
            // textAddress2
            // 
            this.textAddress2.Enabled = false;
            this.textAddress2.Location = new System.Drawing.Point(127, 47);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textAddress2.Properties.Appearance.Options.UseFont = true;
            this.textAddress2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textAddress2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textAddress2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textAddress2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textAddress2.Size = new System.Drawing.Size(272, 20);
            this.textAddress2.TabIndex = 10;
            // 
            // textCity
            // 
            this.textCity.Enabled = false;
            this.textCity.Location = new System.Drawing.Point(127, 71);
            this.textCity.Name = "textCity";
            this.textCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textCity.Properties.Appearance.Options.UseFont = true;
            this.textCity.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCity.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCity.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCity.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCity.Size = new System.Drawing.Size(175, 20);
            this.textCity.TabIndex = 12;
            // 
            // mCompanyAddressAddressesZipCodesCityLabelControl
            // 
            this.mCompanyAddressAddressesZipCodesCityLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressAddressesZipCodesCityLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(6, 71);
            this.mCompanyAddressAddressesZipCodesCityLabelControl.Name = "mCompanyAddressAddressesZipCodesCityLabelControl";
            this.mCompanyAddressAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mCompanyAddressAddressesZipCodesCityLabelControl.TabIndex = 11;
            this.mCompanyAddressAddressesZipCodesCityLabelControl.Text = "City";
            // 
            // mVendorLookUpEdit
            // 
            this.mVendorLookUpEdit.Location = new System.Drawing.Point(134, 60);
            this.mVendorLookUpEdit.Name = "mVendorLookUpEdit";
            this.mVendorLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVendorLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mVendorLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mVendorLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VendorAbvName", "Vendor Code", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", "Vendor Name", 59, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.mVendorLookUpEdit.Properties.DataSource = this.mVendorBS;
            this.mVendorLookUpEdit.Properties.DisplayMember = "Company";
            this.mVendorLookUpEdit.Properties.NullText = "";
            this.mVendorLookUpEdit.Properties.ValueMember = "VendorCode";
            this.mVendorLookUpEdit.Size = new System.Drawing.Size(175, 20);
            this.mVendorLookUpEdit.TabIndex = 12;
            this.mVendorLookUpEdit.EditValueChanged += new System.EventHandler(this.mVendorLookUpEdit_EditValueChanged);
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // mVendorLabelControl
            // 
            this.mVendorLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVendorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mVendorLabelControl.Location = new System.Drawing.Point(12, 60);
            this.mVendorLabelControl.Name = "mVendorLabelControl";
            this.mVendorLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mVendorLabelControl.TabIndex = 11;
            this.mVendorLabelControl.Text = "Vendor";
            // 
            // textReceivingNum
            // 
            this.textReceivingNum.Enabled = false;
            this.textReceivingNum.Location = new System.Drawing.Point(134, 36);
            this.textReceivingNum.Name = "textReceivingNum";
            this.textReceivingNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textReceivingNum.Properties.Appearance.Options.UseFont = true;
            this.textReceivingNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textReceivingNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textReceivingNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textReceivingNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textReceivingNum.Size = new System.Drawing.Size(175, 20);
            this.textReceivingNum.TabIndex = 10;
            // 
            // mReceivingNumLabelControl
            // 
            this.mReceivingNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mReceivingNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mReceivingNumLabelControl.Location = new System.Drawing.Point(12, 36);
            this.mReceivingNumLabelControl.Name = "mReceivingNumLabelControl";
            this.mReceivingNumLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mReceivingNumLabelControl.TabIndex = 9;
            this.mReceivingNumLabelControl.Text = "Receiving Num";
            // 
            // textStoreName
            // 
            this.textStoreName.Enabled = false;
            this.textStoreName.Location = new System.Drawing.Point(134, 12);
            this.textStoreName.Name = "textStoreName";
            this.textStoreName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textStoreName.Properties.Appearance.Options.UseFont = true;
            this.textStoreName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreName.Size = new System.Drawing.Size(175, 20);
            this.textStoreName.TabIndex = 8;
            // 
            // mCompanyAddressStoreNumLabelControl
            // 
            this.mCompanyAddressStoreNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(12, 12);
            this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
            this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mCompanyAddressStoreNumLabelControl.TabIndex = 7;
            this.mCompanyAddressStoreNumLabelControl.Text = "Store Name";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mReceiveDetailBS;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridControl1.Location = new System.Drawing.Point(12, 237);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.gridControl1.Size = new System.Drawing.Size(701, 303);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNum,
            this.colItemNum1,
            this.colQuantity,
            this.colCost,
            this.colExtCost,
            this.colVendorItemNumber,
            this.colInventory,
            this.colInventory1,
            this.colInventory2,
            this.colInventory3,
            this.colAttribute,
            this.colAttribute2,
            this.colSize});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colItemNum
            // 
            this.colItemNum.Caption = "Item Number";
            this.colItemNum.FieldName = "Inventory.Sku";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 0;
            this.colItemNum.Width = 136;
            // 
            // colItemNum1
            // 
            this.colItemNum1.Caption = "Description";
            this.colItemNum1.FieldName = "Description";
            this.colItemNum1.Name = "colItemNum1";
            this.colItemNum1.OptionsColumn.AllowEdit = false;
            this.colItemNum1.Visible = true;
            this.colItemNum1.VisibleIndex = 1;
            this.colItemNum1.Width = 217;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowShowHide = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colQuantity.Width = 109;
            // 
            // colCost
            // 
            this.colCost.DisplayFormat.FormatString = "0.00";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowShowHide = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            this.colCost.Width = 109;
            // 
            // colExtCost
            // 
            this.colExtCost.DisplayFormat.FormatString = "0.00";
            this.colExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowShowHide = false;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 4;
            this.colExtCost.Width = 110;
            // 
            // colVendorItemNumber
            // 
            this.colVendorItemNumber.FieldName = "VendorItemNumber";
            this.colVendorItemNumber.Name = "colVendorItemNumber";
            this.colVendorItemNumber.OptionsColumn.AllowEdit = false;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "Description 2";
            this.colInventory.FieldName = "Inventory.Description2";
            this.colInventory.Name = "colInventory";
            this.colInventory.OptionsColumn.AllowEdit = false;
            // 
            // colInventory1
            // 
            this.colInventory1.Caption = "Description 3";
            this.colInventory1.FieldName = "Inventory.Description3";
            this.colInventory1.Name = "colInventory1";
            this.colInventory1.OptionsColumn.AllowEdit = false;
            // 
            // colInventory2
            // 
            this.colInventory2.Caption = "Description 4";
            this.colInventory2.FieldName = "Inventory.Description4";
            this.colInventory2.Name = "colInventory2";
            this.colInventory2.OptionsColumn.AllowEdit = false;
            // 
            // colInventory3
            // 
            this.colInventory3.Caption = "Department";
            this.colInventory3.FieldName = "Inventory.DeptName";
            this.colInventory3.Name = "colInventory3";
            this.colInventory3.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute2
            // 
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Description";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "ItemNum";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "Sku";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "ItemNum";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.buttonAddItem2);
            this.panelControl1.Controls.Add(this.textQuantity);
            this.panelControl1.Controls.Add(this.textBarcode);
            this.panelControl1.Location = new System.Drawing.Point(643, 123);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(179, 102);
            this.panelControl1.TabIndex = 71;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Quantity";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Barcode";
            // 
            // buttonAddItem2
            // 
            this.buttonAddItem2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddItem2.Location = new System.Drawing.Point(96, 57);
            this.buttonAddItem2.Name = "buttonAddItem2";
            this.buttonAddItem2.Size = new System.Drawing.Size(78, 34);
            this.buttonAddItem2.TabIndex = 13;
            this.buttonAddItem2.Text = "Add Item";
            this.buttonAddItem2.Click += new System.EventHandler(this.buttonAddItem2_Click_1);
            // 
            // textQuantity
            // 
            this.textQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textQuantity.Location = new System.Drawing.Point(61, 31);
            this.textQuantity.Name = "textQuantity";
            this.textQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textQuantity.Properties.Appearance.Options.UseFont = true;
            this.textQuantity.Size = new System.Drawing.Size(113, 20);
            this.textQuantity.TabIndex = 12;
            this.textQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textQuantity_KeyPress);
            // 
            // textBarcode
            // 
            this.textBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBarcode.Location = new System.Drawing.Point(61, 5);
            this.textBarcode.Name = "textBarcode";
            this.textBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBarcode.Properties.Appearance.Options.UseFont = true;
            this.textBarcode.Size = new System.Drawing.Size(113, 20);
            this.textBarcode.TabIndex = 11;
            this.textBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcode_KeyPress);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // textTotalLineItems
            // 
            this.textTotalLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textTotalLineItems.Enabled = false;
            this.textTotalLineItems.Location = new System.Drawing.Point(151, 546);
            this.textTotalLineItems.Name = "textTotalLineItems";
            this.textTotalLineItems.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalLineItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalLineItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalLineItems.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalLineItems.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalLineItems.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalLineItems.Properties.ReadOnly = true;
            this.textTotalLineItems.Size = new System.Drawing.Size(132, 20);
            this.textTotalLineItems.TabIndex = 77;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Location = new System.Drawing.Point(69, 549);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 76;
            this.labelControl6.Text = "Total Line Items";
            // 
            // textTotalItemCount
            // 
            this.textTotalItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textTotalItemCount.Location = new System.Drawing.Point(376, 546);
            this.textTotalItemCount.Name = "textTotalItemCount";
            this.textTotalItemCount.Size = new System.Drawing.Size(132, 20);
            this.textTotalItemCount.TabIndex = 75;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(289, 549);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 13);
            this.labelControl5.TabIndex = 74;
            this.labelControl5.Text = "Total Item Count";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(514, 549);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 73;
            this.labelControl1.Text = "Receiving Total:";
            // 
            // mReceiveTotal_TE
            // 
            this.mReceiveTotal_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mReceiveTotal_TE.Location = new System.Drawing.Point(597, 546);
            this.mReceiveTotal_TE.Name = "mReceiveTotal_TE";
            this.mReceiveTotal_TE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.mReceiveTotal_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mReceiveTotal_TE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.mReceiveTotal_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mReceiveTotal_TE.Properties.ReadOnly = true;
            this.mReceiveTotal_TE.Size = new System.Drawing.Size(116, 20);
            this.mReceiveTotal_TE.TabIndex = 72;
            // 
            // mImportCountsButton
            // 
            this.mImportCountsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mImportCountsButton.Location = new System.Drawing.Point(719, 405);
            this.mImportCountsButton.Name = "mImportCountsButton";
            this.mImportCountsButton.Size = new System.Drawing.Size(101, 44);
            this.mImportCountsButton.TabIndex = 82;
            this.mImportCountsButton.Text = "Import Counts";
            this.mImportCountsButton.Click += new System.EventHandler(this.mImportCountsButton_Click);
            // 
            // mItemListButton
            // 
            this.mItemListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mItemListButton.Location = new System.Drawing.Point(719, 355);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(101, 44);
            this.mItemListButton.TabIndex = 81;
            this.mItemListButton.Text = "Item List";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            // 
            // mRemoveItemButton
            // 
            this.mRemoveItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveItemButton.Location = new System.Drawing.Point(719, 305);
            this.mRemoveItemButton.Name = "mRemoveItemButton";
            this.mRemoveItemButton.Size = new System.Drawing.Size(101, 44);
            this.mRemoveItemButton.TabIndex = 80;
            this.mRemoveItemButton.Text = "Remove Item";
            this.mRemoveItemButton.Click += new System.EventHandler(this.mRemoveItemButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(719, 63);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(101, 44);
            this.mCloseButton.TabIndex = 79;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Location = new System.Drawing.Point(719, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(101, 44);
            this.mAcceptButton.TabIndex = 78;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // buttonPickTicket
            // 
            this.buttonPickTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPickTicket.Appearance.Options.UseTextOptions = true;
            this.buttonPickTicket.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonPickTicket.Location = new System.Drawing.Point(612, 63);
            this.buttonPickTicket.Name = "buttonPickTicket";
            this.buttonPickTicket.Size = new System.Drawing.Size(101, 44);
            this.buttonPickTicket.TabIndex = 83;
            this.buttonPickTicket.Text = "Print Placement Ticket";
            this.buttonPickTicket.Click += new System.EventHandler(this.buttonPickTicket_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(328, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 13);
            this.labelControl4.TabIndex = 85;
            this.labelControl4.Text = "Invoice Num";
            // 
            // textInvoiceNum
            // 
            this.textInvoiceNum.Location = new System.Drawing.Point(393, 12);
            this.textInvoiceNum.Name = "textInvoiceNum";
            this.textInvoiceNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textInvoiceNum.Properties.Appearance.Options.UseFont = true;
            this.textInvoiceNum.Size = new System.Drawing.Size(156, 20);
            this.textInvoiceNum.TabIndex = 84;
            // 
            // xReceiveMisc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 578);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textInvoiceNum);
            this.Controls.Add(this.buttonPickTicket);
            this.Controls.Add(this.mImportCountsButton);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.mRemoveItemButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.textTotalLineItems);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textTotalItemCount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mReceiveTotal_TE);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.mVendorLookUpEdit);
            this.Controls.Add(this.mVendorLabelControl);
            this.Controls.Add(this.textReceivingNum);
            this.Controls.Add(this.mReceivingNumLabelControl);
            this.Controls.Add(this.textStoreName);
            this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
            this.MinimumSize = new System.Drawing.Size(848, 616);
            this.Name = "xReceiveMisc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveMisc";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xReceiveMisc_FormClosing);
            this.Load += new System.EventHandler(this.xReceiveMisc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceivingNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveTotal_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInvoiceNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mReceiveDetailBS;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textZip;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesAddress1LabelControl;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesZipCodesZipLabelControl;
        private DevExpress.XtraEditors.TextEdit textAddress1;
        private DevExpress.XtraEditors.TextEdit textState;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesAddress2LabelControl;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesZipCodesStateLabelControl;
        private DevExpress.XtraEditors.TextEdit textAddress2;
        private DevExpress.XtraEditors.TextEdit textCity;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressAddressesZipCodesCityLabelControl;
        private DevExpress.XtraEditors.LookUpEdit mVendorLookUpEdit;
        private DevExpress.XtraEditors.LabelControl mVendorLabelControl;
        private DevExpress.XtraEditors.TextEdit textReceivingNum;
        private DevExpress.XtraEditors.LabelControl mReceivingNumLabelControl;
        private DevExpress.XtraEditors.TextEdit textStoreName;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
        private System.Windows.Forms.BindingSource mVendorBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory1;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory2;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem2;
        private DevExpress.XtraEditors.TextEdit textQuantity;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private DevExpress.XtraEditors.TextEdit textTotalLineItems;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textTotalItemCount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mReceiveTotal_TE;
        private DevExpress.XtraEditors.SimpleButton mImportCountsButton;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraEditors.SimpleButton mRemoveItemButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicket;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textInvoiceNum;
    }
}
