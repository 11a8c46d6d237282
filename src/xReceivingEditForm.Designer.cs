namespace FrontEnd
{
    public partial class xReceivingEditForm : DevExpress.XtraEditors.XtraForm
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mVendorBS = new System.Windows.Forms.BindingSource();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colInvTaxId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mPOHeaderBS = new System.Windows.Forms.BindingSource();
            this.mCompanyAddressStoreNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mPONumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mVendorLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mAddressesAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAddressesZipCodesZipTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mInactiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mIsLockedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mPODetailBS = new System.Windows.Forms.BindingSource();
            this.mReceiveHeaderBS = new System.Windows.Forms.BindingSource();
            this.mReceivingHeaderBS = new System.Windows.Forms.BindingSource();
            this.mReceiveDetailBS = new System.Windows.Forms.BindingSource();
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource();
            this.mLocationBS = new System.Windows.Forms.BindingSource();
            this.mCompanyAddressStoreNumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPONumLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.mAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressIdTB = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyFullfiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNotesME = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colInventoryPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mInventoryBS = new System.Windows.Forms.BindingSource();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mLocationIdTB = new DevExpress.XtraEditors.TextEdit();
            this.mPONumTB = new DevExpress.XtraEditors.TextEdit();
            this.mVendorCodeTB = new DevExpress.XtraEditors.TextEdit();
            this.mReceiveDueButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.mSODetailBS = new System.Windows.Forms.BindingSource();
            this.buttonImportCounts = new DevExpress.XtraEditors.SimpleButton();
            this.spinFreight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalPoCost = new DevExpress.XtraEditors.TextEdit();
            this.labelCostPO = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiveCost = new DevExpress.XtraEditors.TextEdit();
            this.labelCostReceive = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiveCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalLineItems = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalItemCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonPickTicket = new DevExpress.XtraEditors.SimpleButton();
            this.checkPickTicket = new DevExpress.XtraEditors.CheckEdit();
            this.groupScanItem = new DevExpress.XtraEditors.GroupControl();
            this.labelScanItem = new DevExpress.XtraEditors.LabelControl();
            this.buttonScanItem = new DevExpress.XtraEditors.SimpleButton();
            this.textScanItem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelCancelDate = new DevExpress.XtraEditors.LabelControl();
            this.dateOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.dateCancelDate = new DevExpress.XtraEditors.DateEdit();
            this.groupGenDiscount = new DevExpress.XtraEditors.GroupControl();
            this.buttonAddDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.spinGenDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.toolResetCostToInvCost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolResetCostToInvCostAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolResetCostToAvgCost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolResetCostToAvgCostAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolResetCostToSavedCost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolResetCostToSavedCostAll = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressStoreNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPONumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesCityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesStateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesZipTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsLockedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceivingHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocationBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressIdTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocationIdTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPONumTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCodeTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalPoCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScanItem)).BeginInit();
            this.groupScanItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textScanItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGenDiscount)).BeginInit();
            this.groupGenDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinGenDiscount.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Receive Qty";
            this.gridColumn1.FieldName = "QtyReceiveTemp";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 82;
            // 
            // mVendorBS
            // 
            this.mVendorBS.DataSource = typeof(Model.Vendor);
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colInvTaxId
            // 
            this.colInvTaxId.Caption = "Quantity Due";
            this.colInvTaxId.FieldName = "QtyDue";
            this.colInvTaxId.Name = "colInvTaxId";
            this.colInvTaxId.OptionsColumn.AllowEdit = false;
            this.colInvTaxId.Visible = true;
            this.colInvTaxId.VisibleIndex = 6;
            this.colInvTaxId.Width = 84;
            // 
            // mPOHeaderBS
            // 
            this.mPOHeaderBS.DataSource = typeof(Model.POHeader);
            // 
            // mCompanyAddressStoreNumTextEdit
            // 
            this.mCompanyAddressStoreNumTextEdit.Location = new System.Drawing.Point(131, 8);
            this.mCompanyAddressStoreNumTextEdit.Name = "mCompanyAddressStoreNumTextEdit";
            this.mCompanyAddressStoreNumTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressStoreNumTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mCompanyAddressStoreNumTextEdit.Size = new System.Drawing.Size(175, 20);
            this.mCompanyAddressStoreNumTextEdit.TabIndex = 1;
            // 
            // mPONumTextEdit
            // 
            this.mPONumTextEdit.Location = new System.Drawing.Point(131, 32);
            this.mPONumTextEdit.Name = "mPONumTextEdit";
            this.mPONumTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPONumTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mPONumTextEdit.Size = new System.Drawing.Size(175, 20);
            this.mPONumTextEdit.TabIndex = 3;
            // 
            // mVendorLookUpEdit
            // 
            this.mVendorLookUpEdit.Location = new System.Drawing.Point(131, 56);
            this.mVendorLookUpEdit.Name = "mVendorLookUpEdit";
            this.mVendorLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVendorLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mVendorLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mVendorLookUpEdit.Properties.DataSource = this.mVendorBS;
            this.mVendorLookUpEdit.Properties.DisplayMember = "Company";
            this.mVendorLookUpEdit.Properties.NullText = "";
            this.mVendorLookUpEdit.Properties.ValueMember = "VendorCode";
            this.mVendorLookUpEdit.Size = new System.Drawing.Size(175, 20);
            this.mVendorLookUpEdit.TabIndex = 5;
            // 
            // mAddressesAddress1TextEdit
            // 
            this.mAddressesAddress1TextEdit.Location = new System.Drawing.Point(127, 23);
            this.mAddressesAddress1TextEdit.Name = "mAddressesAddress1TextEdit";
            this.mAddressesAddress1TextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesAddress1TextEdit.Properties.Appearance.Options.UseFont = true;
            this.mAddressesAddress1TextEdit.Size = new System.Drawing.Size(258, 20);
            this.mAddressesAddress1TextEdit.TabIndex = 8;
            // 
            // mAddressesAddress2TextEdit
            // 
            this.mAddressesAddress2TextEdit.Location = new System.Drawing.Point(127, 47);
            this.mAddressesAddress2TextEdit.Name = "mAddressesAddress2TextEdit";
            this.mAddressesAddress2TextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesAddress2TextEdit.Properties.Appearance.Options.UseFont = true;
            this.mAddressesAddress2TextEdit.Size = new System.Drawing.Size(258, 20);
            this.mAddressesAddress2TextEdit.TabIndex = 10;
            // 
            // mAddressesZipCodesCityTextEdit
            // 
            this.mAddressesZipCodesCityTextEdit.Location = new System.Drawing.Point(127, 71);
            this.mAddressesZipCodesCityTextEdit.Name = "mAddressesZipCodesCityTextEdit";
            this.mAddressesZipCodesCityTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesCityTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mAddressesZipCodesCityTextEdit.Size = new System.Drawing.Size(175, 20);
            this.mAddressesZipCodesCityTextEdit.TabIndex = 12;
            // 
            // mAddressesZipCodesStateTextEdit
            // 
            this.mAddressesZipCodesStateTextEdit.Location = new System.Drawing.Point(127, 95);
            this.mAddressesZipCodesStateTextEdit.Name = "mAddressesZipCodesStateTextEdit";
            this.mAddressesZipCodesStateTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesStateTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mAddressesZipCodesStateTextEdit.Size = new System.Drawing.Size(175, 20);
            this.mAddressesZipCodesStateTextEdit.TabIndex = 14;
            // 
            // mAddressesZipCodesZipTextEdit
            // 
            this.mAddressesZipCodesZipTextEdit.Location = new System.Drawing.Point(127, 119);
            this.mAddressesZipCodesZipTextEdit.Name = "mAddressesZipCodesZipTextEdit";
            this.mAddressesZipCodesZipTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesZipTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mAddressesZipCodesZipTextEdit.Size = new System.Drawing.Size(175, 20);
            this.mAddressesZipCodesZipTextEdit.TabIndex = 16;
            // 
            // mInactiveCheckEdit
            // 
            this.mInactiveCheckEdit.EditValue = null;
            this.mInactiveCheckEdit.Location = new System.Drawing.Point(282, 31);
            this.mInactiveCheckEdit.Name = "mInactiveCheckEdit";
            this.mInactiveCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mInactiveCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.mInactiveCheckEdit.Properties.Caption = "";
            this.mInactiveCheckEdit.Size = new System.Drawing.Size(23, 19);
            this.mInactiveCheckEdit.TabIndex = 15;
            // 
            // mIsLockedCheckEdit
            // 
            this.mIsLockedCheckEdit.EditValue = null;
            this.mIsLockedCheckEdit.Location = new System.Drawing.Point(282, 55);
            this.mIsLockedCheckEdit.Name = "mIsLockedCheckEdit";
            this.mIsLockedCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mIsLockedCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.mIsLockedCheckEdit.Properties.Caption = "";
            this.mIsLockedCheckEdit.Size = new System.Drawing.Size(23, 19);
            this.mIsLockedCheckEdit.TabIndex = 17;
            // 
            // mPODetailBS
            // 
            this.mPODetailBS.DataSource = typeof(Model.PODetail);
            // 
            // mReceivingHeaderBS
            // 
            this.mReceivingHeaderBS.DataSource = typeof(Model.ReceivingHeader);
            // 
            // mReceiveDetailBS
            // 
            this.mReceiveDetailBS.DataSource = typeof(Model.ReceivingDetail);
            // 
            // mInvStoreQtyBS
            // 
            this.mInvStoreQtyBS.DataSource = typeof(Model.InvStoreQuantity);
            // 
            // mLocationBS
            // 
            this.mLocationBS.DataSource = typeof(Model.CompanyLocation);
            // 
            // mCompanyAddressStoreNumLabelControl
            // 
            this.mCompanyAddressStoreNumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCompanyAddressStoreNumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mCompanyAddressStoreNumLabelControl.Location = new System.Drawing.Point(9, 8);
            this.mCompanyAddressStoreNumLabelControl.Name = "mCompanyAddressStoreNumLabelControl";
            this.mCompanyAddressStoreNumLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mCompanyAddressStoreNumLabelControl.TabIndex = 0;
            this.mCompanyAddressStoreNumLabelControl.Text = "Station Name";
            // 
            // mPONumLabelControl
            // 
            this.mPONumLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPONumLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mPONumLabelControl.Location = new System.Drawing.Point(9, 32);
            this.mPONumLabelControl.Name = "mPONumLabelControl";
            this.mPONumLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mPONumLabelControl.TabIndex = 2;
            this.mPONumLabelControl.Text = "PONum";
            // 
            // mVendorLabelControl
            // 
            this.mVendorLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVendorLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mVendorLabelControl.Location = new System.Drawing.Point(9, 56);
            this.mVendorLabelControl.Name = "mVendorLabelControl";
            this.mVendorLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mVendorLabelControl.TabIndex = 4;
            this.mVendorLabelControl.Text = "Vendor";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.mAddressesZipCodesZipTextEdit);
            this.groupControl1.Controls.Add(this.mAddressesAddress1LabelControl);
            this.groupControl1.Controls.Add(this.mAddressesZipCodesZipLabelControl);
            this.groupControl1.Controls.Add(this.mAddressesAddress1TextEdit);
            this.groupControl1.Controls.Add(this.mAddressesZipCodesStateTextEdit);
            this.groupControl1.Controls.Add(this.mAddressesAddress2LabelControl);
            this.groupControl1.Controls.Add(this.mAddressesZipCodesStateLabelControl);
            this.groupControl1.Controls.Add(this.mAddressesAddress2TextEdit);
            this.groupControl1.Controls.Add(this.mAddressesZipCodesCityTextEdit);
            this.groupControl1.Controls.Add(this.mAddressesZipCodesCityLabelControl);
            this.groupControl1.Controls.Add(this.mAddressIdTB);
            this.groupControl1.Location = new System.Drawing.Point(14, 82);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(391, 146);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Ship Address";
            // 
            // mAddressesAddress1LabelControl
            // 
            this.mAddressesAddress1LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesAddress1LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesAddress1LabelControl.Location = new System.Drawing.Point(6, 23);
            this.mAddressesAddress1LabelControl.Name = "mAddressesAddress1LabelControl";
            this.mAddressesAddress1LabelControl.Size = new System.Drawing.Size(117, 20);
            this.mAddressesAddress1LabelControl.TabIndex = 7;
            this.mAddressesAddress1LabelControl.Text = "Address 1";
            // 
            // mAddressesZipCodesZipLabelControl
            // 
            this.mAddressesZipCodesZipLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesZipLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(6, 119);
            this.mAddressesZipCodesZipLabelControl.Name = "mAddressesZipCodesZipLabelControl";
            this.mAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mAddressesZipCodesZipLabelControl.TabIndex = 15;
            this.mAddressesZipCodesZipLabelControl.Text = "Zip Code";
            // 
            // mAddressesAddress2LabelControl
            // 
            this.mAddressesAddress2LabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesAddress2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesAddress2LabelControl.Location = new System.Drawing.Point(6, 47);
            this.mAddressesAddress2LabelControl.Name = "mAddressesAddress2LabelControl";
            this.mAddressesAddress2LabelControl.Size = new System.Drawing.Size(117, 20);
            this.mAddressesAddress2LabelControl.TabIndex = 9;
            this.mAddressesAddress2LabelControl.Text = "Address 2";
            // 
            // mAddressesZipCodesStateLabelControl
            // 
            this.mAddressesZipCodesStateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesStateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(6, 95);
            this.mAddressesZipCodesStateLabelControl.Name = "mAddressesZipCodesStateLabelControl";
            this.mAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mAddressesZipCodesStateLabelControl.TabIndex = 13;
            this.mAddressesZipCodesStateLabelControl.Text = "State";
            // 
            // mAddressesZipCodesCityLabelControl
            // 
            this.mAddressesZipCodesCityLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAddressesZipCodesCityLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(6, 71);
            this.mAddressesZipCodesCityLabelControl.Name = "mAddressesZipCodesCityLabelControl";
            this.mAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(117, 20);
            this.mAddressesZipCodesCityLabelControl.TabIndex = 11;
            this.mAddressesZipCodesCityLabelControl.Text = "City";
            // 
            // mAddressIdTB
            // 
            this.mAddressIdTB.Location = new System.Drawing.Point(131, 23);
            this.mAddressIdTB.Name = "mAddressIdTB";
            this.mAddressIdTB.Size = new System.Drawing.Size(75, 20);
            this.mAddressIdTB.TabIndex = 14;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mPODetailBS;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridControl1.Location = new System.Drawing.Point(9, 234);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryNotesME});
            this.gridControl1.Size = new System.Drawing.Size(979, 238);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNum,
            this.colDescription,
            this.colCost,
            this.colQuantity,
            this.colExtCost,
            this.colQtyFullfiled,
            this.gridColumn1,
            this.colInvTaxId,
            this.colReceiveNotes,
            this.colInventoryPrice,
            this.colDescription2,
            this.colSize,
            this.colAttribute,
            this.colStorePrice,
            this.colAttribute2,
            this.colInventory});
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.gridColumn1;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition3.Value1 = "0";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsLayout.StoreDataSettings = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colItemNum
            // 
            this.colItemNum.Caption = "Item Number";
            this.colItemNum.FieldName = "ItemNumber";
            this.colItemNum.Name = "colItemNum";
            this.colItemNum.OptionsColumn.AllowEdit = false;
            this.colItemNum.Visible = true;
            this.colItemNum.VisibleIndex = 0;
            this.colItemNum.Width = 93;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 93;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 2;
            this.colCost.Width = 61;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "PO Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 81;
            // 
            // colExtCost
            // 
            this.colExtCost.Caption = "ExtCost";
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 3;
            this.colExtCost.Width = 62;
            // 
            // colQtyFullfiled
            // 
            this.colQtyFullfiled.Caption = "QtyFulfilled";
            this.colQtyFullfiled.FieldName = "QtyFullfiled";
            this.colQtyFullfiled.Name = "colQtyFullfiled";
            this.colQtyFullfiled.OptionsColumn.AllowEdit = false;
            this.colQtyFullfiled.Visible = true;
            this.colQtyFullfiled.VisibleIndex = 5;
            this.colQtyFullfiled.Width = 74;
            // 
            // colReceiveNotes
            // 
            this.colReceiveNotes.Caption = "ReceiveNotes";
            this.colReceiveNotes.ColumnEdit = this.repositoryNotesME;
            this.colReceiveNotes.FieldName = "ReceiveNotes";
            this.colReceiveNotes.Name = "colReceiveNotes";
            this.colReceiveNotes.Visible = true;
            this.colReceiveNotes.VisibleIndex = 8;
            this.colReceiveNotes.Width = 188;
            // 
            // repositoryNotesME
            // 
            this.repositoryNotesME.AutoHeight = false;
            this.repositoryNotesME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryNotesME.Name = "repositoryNotesME";
            this.repositoryNotesME.ShowIcon = false;
            // 
            // colInventoryPrice
            // 
            this.colInventoryPrice.Caption = "Price";
            this.colInventoryPrice.FieldName = "InventoryPrice";
            this.colInventoryPrice.Name = "colInventoryPrice";
            this.colInventoryPrice.OptionsColumn.AllowEdit = false;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Inventory.Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Inventory.Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            // 
            // colStorePrice
            // 
            this.colStorePrice.FieldName = "StorePrice";
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.OptionsColumn.AllowEdit = false;
            this.colStorePrice.Visible = true;
            this.colStorePrice.VisibleIndex = 9;
            // 
            // colAttribute2
            // 
            this.colAttribute2.Caption = "Attribute 2";
            this.colAttribute2.FieldName = "Inventory.Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "Vendor Item Num";
            this.colInventory.FieldName = "Inventory.DefaultVendorItemNum";
            this.colInventory.Name = "colInventory";
            this.colInventory.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sku", "Item Number", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.mInventoryBS;
            this.repositoryItemLookUpEdit1.DisplayMember = "Sku";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "ItemNum";
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Location = new System.Drawing.Point(869, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(119, 23);
            this.mAcceptButton.TabIndex = 8;
            this.mAcceptButton.Text = "Receive Partial";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mSaveCloseButton
            // 
            this.mSaveCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveCloseButton.Location = new System.Drawing.Point(869, 41);
            this.mSaveCloseButton.Name = "mSaveCloseButton";
            this.mSaveCloseButton.Size = new System.Drawing.Size(119, 23);
            this.mSaveCloseButton.TabIndex = 9;
            this.mSaveCloseButton.Text = "Receive n Close PO";
            this.mSaveCloseButton.Click += new System.EventHandler(this.nSaveCloseButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(869, 70);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(119, 23);
            this.mCloseButton.TabIndex = 10;
            this.mCloseButton.Text = "Cancel";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mLocationIdTB
            // 
            this.mLocationIdTB.Location = new System.Drawing.Point(131, 8);
            this.mLocationIdTB.Name = "mLocationIdTB";
            this.mLocationIdTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mLocationIdTB.Properties.Appearance.Options.UseFont = true;
            this.mLocationIdTB.Size = new System.Drawing.Size(89, 20);
            this.mLocationIdTB.TabIndex = 11;
            // 
            // mPONumTB
            // 
            this.mPONumTB.Location = new System.Drawing.Point(131, 32);
            this.mPONumTB.Name = "mPONumTB";
            this.mPONumTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPONumTB.Properties.Appearance.Options.UseFont = true;
            this.mPONumTB.Size = new System.Drawing.Size(89, 20);
            this.mPONumTB.TabIndex = 12;
            // 
            // mVendorCodeTB
            // 
            this.mVendorCodeTB.Location = new System.Drawing.Point(131, 56);
            this.mVendorCodeTB.Name = "mVendorCodeTB";
            this.mVendorCodeTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mVendorCodeTB.Properties.Appearance.Options.UseFont = true;
            this.mVendorCodeTB.Size = new System.Drawing.Size(89, 20);
            this.mVendorCodeTB.TabIndex = 13;
            // 
            // mReceiveDueButton
            // 
            this.mReceiveDueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveDueButton.Location = new System.Drawing.Point(869, 205);
            this.mReceiveDueButton.Name = "mReceiveDueButton";
            this.mReceiveDueButton.Size = new System.Drawing.Size(119, 23);
            this.mReceiveDueButton.TabIndex = 18;
            this.mReceiveDueButton.Text = "Receive Due";
            this.mReceiveDueButton.Click += new System.EventHandler(this.mReceiveDueButton_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(869, 176);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(119, 23);
            this.simpleButton1.TabIndex = 19;
            this.simpleButton1.Text = "Print Labels Single";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.printingSystem1_StartPrint);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(869, 118);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(119, 23);
            this.simpleButton2.TabIndex = 20;
            this.simpleButton2.Text = "Print Labels All";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Location = new System.Drawing.Point(869, 147);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(119, 23);
            this.simpleButton3.TabIndex = 21;
            this.simpleButton3.Text = "Print Labels Sel";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // mSODetailBS
            // 
            this.mSODetailBS.DataSource = typeof(Model.SODetail);
            // 
            // buttonImportCounts
            // 
            this.buttonImportCounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportCounts.Appearance.Options.UseTextOptions = true;
            this.buttonImportCounts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonImportCounts.Location = new System.Drawing.Point(744, 205);
            this.buttonImportCounts.Name = "buttonImportCounts";
            this.buttonImportCounts.Size = new System.Drawing.Size(119, 23);
            this.buttonImportCounts.TabIndex = 22;
            this.buttonImportCounts.Text = "Import Counts";
            this.buttonImportCounts.Click += new System.EventHandler(this.buttonImportCounts_Click);
            // 
            // spinFreight
            // 
            this.spinFreight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFreight.Location = new System.Drawing.Point(537, 202);
            this.spinFreight.Name = "spinFreight";
            this.spinFreight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFreight.Size = new System.Drawing.Size(100, 20);
            this.spinFreight.TabIndex = 23;
            this.spinFreight.EditValueChanged += new System.EventHandler(this.spinFreight_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(414, 202);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(117, 20);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Freight";
            // 
            // textTotalPoCost
            // 
            this.textTotalPoCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalPoCost.Enabled = false;
            this.textTotalPoCost.Location = new System.Drawing.Point(747, 478);
            this.textTotalPoCost.Name = "textTotalPoCost";
            this.textTotalPoCost.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalPoCost.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalPoCost.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalPoCost.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalPoCost.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textTotalPoCost.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textTotalPoCost.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textTotalPoCost.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotalPoCost.Properties.ReadOnly = true;
            this.textTotalPoCost.Size = new System.Drawing.Size(68, 20);
            this.textTotalPoCost.TabIndex = 87;
            // 
            // labelCostPO
            // 
            this.labelCostPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCostPO.Location = new System.Drawing.Point(675, 481);
            this.labelCostPO.Name = "labelCostPO";
            this.labelCostPO.Size = new System.Drawing.Size(66, 13);
            this.labelCostPO.TabIndex = 86;
            this.labelCostPO.Text = "Total PO Cost";
            // 
            // textTotalReceiveCost
            // 
            this.textTotalReceiveCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalReceiveCost.Location = new System.Drawing.Point(920, 478);
            this.textTotalReceiveCost.Name = "textTotalReceiveCost";
            this.textTotalReceiveCost.Size = new System.Drawing.Size(68, 20);
            this.textTotalReceiveCost.TabIndex = 85;
            // 
            // labelCostReceive
            // 
            this.labelCostReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCostReceive.Location = new System.Drawing.Point(824, 481);
            this.labelCostReceive.Name = "labelCostReceive";
            this.labelCostReceive.Size = new System.Drawing.Size(90, 13);
            this.labelCostReceive.TabIndex = 84;
            this.labelCostReceive.Text = "Total Receive Cost";
            // 
            // textTotalReceiveCount
            // 
            this.textTotalReceiveCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalReceiveCount.Location = new System.Drawing.Point(575, 478);
            this.textTotalReceiveCount.Name = "textTotalReceiveCount";
            this.textTotalReceiveCount.Size = new System.Drawing.Size(68, 20);
            this.textTotalReceiveCount.TabIndex = 83;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(472, 481);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(97, 13);
            this.labelControl4.TabIndex = 82;
            this.labelControl4.Text = "Total Receive Count";
            // 
            // textTotalLineItems
            // 
            this.textTotalLineItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalLineItems.Enabled = false;
            this.textTotalLineItems.Location = new System.Drawing.Point(234, 478);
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
            this.textTotalLineItems.Size = new System.Drawing.Size(68, 20);
            this.textTotalLineItems.TabIndex = 81;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(136, 481);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 80;
            this.labelControl6.Text = "Total Line Items";
            // 
            // textTotalItemCount
            // 
            this.textTotalItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalItemCount.Location = new System.Drawing.Point(398, 478);
            this.textTotalItemCount.Name = "textTotalItemCount";
            this.textTotalItemCount.Size = new System.Drawing.Size(68, 20);
            this.textTotalItemCount.TabIndex = 79;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(311, 481);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 13);
            this.labelControl5.TabIndex = 78;
            this.labelControl5.Text = "Total Item Count";
            // 
            // buttonPickTicket
            // 
            this.buttonPickTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPickTicket.Appearance.Options.UseTextOptions = true;
            this.buttonPickTicket.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonPickTicket.Location = new System.Drawing.Point(744, 176);
            this.buttonPickTicket.Name = "buttonPickTicket";
            this.buttonPickTicket.Size = new System.Drawing.Size(119, 23);
            this.buttonPickTicket.TabIndex = 88;
            this.buttonPickTicket.Text = "Print Placement Ticket";
            this.buttonPickTicket.Visible = false;
            this.buttonPickTicket.Click += new System.EventHandler(this.buttonPickTicket_Click);
            // 
            // checkPickTicket
            // 
            this.checkPickTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkPickTicket.Location = new System.Drawing.Point(734, 14);
            this.checkPickTicket.Name = "checkPickTicket";
            this.checkPickTicket.Properties.Caption = "Print Pick Ticket";
            this.checkPickTicket.Size = new System.Drawing.Size(129, 19);
            this.checkPickTicket.TabIndex = 89;
            // 
            // groupScanItem
            // 
            this.groupScanItem.Controls.Add(this.labelScanItem);
            this.groupScanItem.Controls.Add(this.buttonScanItem);
            this.groupScanItem.Controls.Add(this.textScanItem);
            this.groupScanItem.Location = new System.Drawing.Point(414, 82);
            this.groupScanItem.Name = "groupScanItem";
            this.groupScanItem.Size = new System.Drawing.Size(200, 74);
            this.groupScanItem.TabIndex = 90;
            this.groupScanItem.Text = "Scan Items";
            // 
            // labelScanItem
            // 
            this.labelScanItem.Location = new System.Drawing.Point(88, 51);
            this.labelScanItem.Name = "labelScanItem";
            this.labelScanItem.Size = new System.Drawing.Size(58, 13);
            this.labelScanItem.TabIndex = 2;
            this.labelScanItem.Text = "Invalid Scan";
            this.labelScanItem.Visible = false;
            // 
            // buttonScanItem
            // 
            this.buttonScanItem.Location = new System.Drawing.Point(6, 48);
            this.buttonScanItem.Name = "buttonScanItem";
            this.buttonScanItem.Size = new System.Drawing.Size(75, 23);
            this.buttonScanItem.TabIndex = 1;
            this.buttonScanItem.Text = "Find Item";
            this.buttonScanItem.Click += new System.EventHandler(this.buttonScanItem_Click);
            // 
            // textScanItem
            // 
            this.textScanItem.Location = new System.Drawing.Point(6, 24);
            this.textScanItem.Name = "textScanItem";
            this.textScanItem.Size = new System.Drawing.Size(189, 20);
            this.textScanItem.TabIndex = 0;
            this.textScanItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textScanItem_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(338, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 91;
            this.labelControl2.Text = "Order Date";
            // 
            // labelCancelDate
            // 
            this.labelCancelDate.Location = new System.Drawing.Point(334, 37);
            this.labelCancelDate.Name = "labelCancelDate";
            this.labelCancelDate.Size = new System.Drawing.Size(58, 13);
            this.labelCancelDate.TabIndex = 92;
            this.labelCancelDate.Text = "Cancel Date";
            // 
            // dateOrderDate
            // 
            this.dateOrderDate.EditValue = null;
            this.dateOrderDate.Enabled = false;
            this.dateOrderDate.Location = new System.Drawing.Point(398, 8);
            this.dateOrderDate.Name = "dateOrderDate";
            this.dateOrderDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateOrderDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateOrderDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateOrderDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderDate.Size = new System.Drawing.Size(100, 20);
            this.dateOrderDate.TabIndex = 93;
            // 
            // dateCancelDate
            // 
            this.dateCancelDate.EditValue = null;
            this.dateCancelDate.Enabled = false;
            this.dateCancelDate.Location = new System.Drawing.Point(398, 34);
            this.dateCancelDate.Name = "dateCancelDate";
            this.dateCancelDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateCancelDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateCancelDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateCancelDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateCancelDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCancelDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCancelDate.Size = new System.Drawing.Size(100, 20);
            this.dateCancelDate.TabIndex = 94;
            // 
            // groupGenDiscount
            // 
            this.groupGenDiscount.Controls.Add(this.buttonAddDiscount);
            this.groupGenDiscount.Controls.Add(this.spinGenDiscount);
            this.groupGenDiscount.Location = new System.Drawing.Point(620, 82);
            this.groupGenDiscount.Name = "groupGenDiscount";
            this.groupGenDiscount.Size = new System.Drawing.Size(200, 52);
            this.groupGenDiscount.TabIndex = 95;
            this.groupGenDiscount.Text = "General Discount";
            // 
            // buttonAddDiscount
            // 
            this.buttonAddDiscount.Location = new System.Drawing.Point(87, 23);
            this.buttonAddDiscount.Name = "buttonAddDiscount";
            this.buttonAddDiscount.Size = new System.Drawing.Size(108, 23);
            this.buttonAddDiscount.TabIndex = 1;
            this.buttonAddDiscount.Text = "Add Discount";
            this.buttonAddDiscount.Click += new System.EventHandler(this.buttonAddDiscount_Click);
            // 
            // spinGenDiscount
            // 
            this.spinGenDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGenDiscount.Location = new System.Drawing.Point(6, 25);
            this.spinGenDiscount.Name = "spinGenDiscount";
            this.spinGenDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.spinGenDiscount.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinGenDiscount.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinGenDiscount.Size = new System.Drawing.Size(75, 20);
            this.spinGenDiscount.TabIndex = 0;
            this.spinGenDiscount.Enter += new System.EventHandler(this.spinGenDiscount_Enter);
            this.spinGenDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spinGenDiscount_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolResetCostToInvCost,
            this.toolResetCostToInvCostAll,
            this.toolResetCostToAvgCost,
            this.toolResetCostToAvgCostAll,
            this.toolResetCostToSavedCost,
            this.toolResetCostToSavedCostAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(223, 136);
            // 
            // toolResetCostToInvCost
            // 
            this.toolResetCostToInvCost.Name = "toolResetCostToInvCost";
            this.toolResetCostToInvCost.Size = new System.Drawing.Size(222, 22);
            this.toolResetCostToInvCost.Text = "Reset Cost To Inv Cost";
            // 
            // toolResetCostToInvCostAll
            // 
            this.toolResetCostToInvCostAll.Name = "toolResetCostToInvCostAll";
            this.toolResetCostToInvCostAll.Size = new System.Drawing.Size(222, 22);
            this.toolResetCostToInvCostAll.Text = "Reset Cost To Inv Cost All";
            // 
            // toolResetCostToAvgCost
            // 
            this.toolResetCostToAvgCost.Name = "toolResetCostToAvgCost";
            this.toolResetCostToAvgCost.Size = new System.Drawing.Size(222, 22);
            this.toolResetCostToAvgCost.Text = "Reset Cost To Avg Cost";
            // 
            // toolResetCostToAvgCostAll
            // 
            this.toolResetCostToAvgCostAll.Name = "toolResetCostToAvgCostAll";
            this.toolResetCostToAvgCostAll.Size = new System.Drawing.Size(222, 22);
            this.toolResetCostToAvgCostAll.Text = "Reset Cost To Avg Cost All";
            // 
            // toolResetCostToSavedCost
            // 
            this.toolResetCostToSavedCost.Name = "toolResetCostToSavedCost";
            this.toolResetCostToSavedCost.Size = new System.Drawing.Size(222, 22);
            this.toolResetCostToSavedCost.Text = "Reset Cost To Saved Cost";
            // 
            // toolResetCostToSavedCostAll
            // 
            this.toolResetCostToSavedCostAll.Name = "toolResetCostToSavedCostAll";
            this.toolResetCostToSavedCostAll.Size = new System.Drawing.Size(222, 22);
            this.toolResetCostToSavedCostAll.Text = "Reset Cost To Saved Cost All";
            // 
            // xReceivingEditForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 504);
            this.ControlBox = false;
            this.Controls.Add(this.groupGenDiscount);
            this.Controls.Add(this.dateCancelDate);
            this.Controls.Add(this.dateOrderDate);
            this.Controls.Add(this.labelCancelDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.groupScanItem);
            this.Controls.Add(this.checkPickTicket);
            this.Controls.Add(this.buttonPickTicket);
            this.Controls.Add(this.textTotalPoCost);
            this.Controls.Add(this.labelCostPO);
            this.Controls.Add(this.textTotalReceiveCost);
            this.Controls.Add(this.labelCostReceive);
            this.Controls.Add(this.textTotalReceiveCount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textTotalLineItems);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textTotalItemCount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinFreight);
            this.Controls.Add(this.buttonImportCounts);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mReceiveDueButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveCloseButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.mVendorLookUpEdit);
            this.Controls.Add(this.mVendorLabelControl);
            this.Controls.Add(this.mPONumTextEdit);
            this.Controls.Add(this.mPONumLabelControl);
            this.Controls.Add(this.mCompanyAddressStoreNumTextEdit);
            this.Controls.Add(this.mCompanyAddressStoreNumLabelControl);
            this.Controls.Add(this.mLocationIdTB);
            this.Controls.Add(this.mPONumTB);
            this.Controls.Add(this.mVendorCodeTB);
            this.Controls.Add(this.mIsLockedCheckEdit);
            this.Controls.Add(this.mInactiveCheckEdit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.MinimumSize = new System.Drawing.Size(1012, 520);
            this.Name = "xReceivingEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceivingEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xReceivingEditForm_FormClosing);
            this.Load += new System.EventHandler(this.xReceivingEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mVendorBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPOHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressStoreNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPONumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesAddress2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesCityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesStateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressesZipCodesZipTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInactiveCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsLockedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceivingHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocationBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mAddressIdTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNotesME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLocationIdTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPONumTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorCodeTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalPoCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiveCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalLineItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPickTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupScanItem)).EndInit();
            this.groupScanItem.ResumeLayout(false);
            this.groupScanItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textScanItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCancelDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGenDiscount)).EndInit();
            this.groupGenDiscount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinGenDiscount.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mSaveCloseButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.TextEdit mLocationIdTB;
        private DevExpress.XtraEditors.TextEdit mPONumTB;
        private DevExpress.XtraEditors.TextEdit mVendorCodeTB;
        private System.Windows.Forms.BindingSource mPODetailBS;
        private System.Windows.Forms.BindingSource mReceiveHeaderBS;
        private System.Windows.Forms.BindingSource mReceivingHeaderBS;
        private System.Windows.Forms.BindingSource mReceiveDetailBS;
        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private System.Windows.Forms.BindingSource mLocationBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private System.Windows.Forms.BindingSource mPOHeaderBS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvTaxId;
        private DevExpress.XtraEditors.CheckEdit mIsLockedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit mInactiveCheckEdit;
        private DevExpress.XtraEditors.TextEdit mCompanyAddressStoreNumTextEdit;
        private DevExpress.XtraEditors.LabelControl mCompanyAddressStoreNumLabelControl;
        private DevExpress.XtraEditors.TextEdit mPONumTextEdit;
        private DevExpress.XtraEditors.LabelControl mPONumLabelControl;
        private DevExpress.XtraEditors.LookUpEdit mVendorLookUpEdit;
        private DevExpress.XtraEditors.LabelControl mVendorLabelControl;
        private DevExpress.XtraEditors.TextEdit mAddressesAddress1TextEdit;
        private DevExpress.XtraEditors.TextEdit mAddressesAddress2TextEdit;
        private DevExpress.XtraEditors.TextEdit mAddressesZipCodesCityTextEdit;
        private DevExpress.XtraEditors.TextEdit mAddressesZipCodesStateTextEdit;
        private DevExpress.XtraEditors.TextEdit mAddressesZipCodesZipTextEdit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl mAddressesAddress1LabelControl;
        private DevExpress.XtraEditors.LabelControl mAddressesZipCodesZipLabelControl;
        private DevExpress.XtraEditors.LabelControl mAddressesAddress2LabelControl;
        private DevExpress.XtraEditors.LabelControl mAddressesZipCodesStateLabelControl;
        private DevExpress.XtraEditors.LabelControl mAddressesZipCodesCityLabelControl;
        private DevExpress.XtraEditors.TextEdit mAddressIdTB;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyFullfiled;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton mReceiveDueButton;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveNotes;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private System.Windows.Forms.BindingSource mSODetailBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton buttonImportCounts;
        private DevExpress.XtraEditors.SpinEdit spinFreight;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
        private DevExpress.XtraEditors.TextEdit textTotalLineItems;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textTotalItemCount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textTotalReceiveCount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textTotalPoCost;
        private DevExpress.XtraEditors.LabelControl labelCostPO;
        private DevExpress.XtraEditors.TextEdit textTotalReceiveCost;
        private DevExpress.XtraEditors.LabelControl labelCostReceive;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraEditors.CheckEdit checkPickTicket;
        private DevExpress.XtraEditors.GroupControl groupScanItem;
        private DevExpress.XtraEditors.LabelControl labelScanItem;
        private DevExpress.XtraEditors.SimpleButton buttonScanItem;
        private DevExpress.XtraEditors.TextEdit textScanItem;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelCancelDate;
        private DevExpress.XtraEditors.DateEdit dateOrderDate;
        private DevExpress.XtraEditors.DateEdit dateCancelDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryNotesME;
        private DevExpress.XtraEditors.GroupControl groupGenDiscount;
        private DevExpress.XtraEditors.SimpleButton buttonAddDiscount;
        private DevExpress.XtraEditors.SpinEdit spinGenDiscount;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolResetCostToInvCost;
        private System.Windows.Forms.ToolStripMenuItem toolResetCostToInvCostAll;
        private System.Windows.Forms.ToolStripMenuItem toolResetCostToAvgCost;
        private System.Windows.Forms.ToolStripMenuItem toolResetCostToAvgCostAll;
        private System.Windows.Forms.ToolStripMenuItem toolResetCostToSavedCost;
        private System.Windows.Forms.ToolStripMenuItem toolResetCostToSavedCostAll;
    }
}
