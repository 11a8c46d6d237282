namespace FrontEnd {
  partial class xEstimateList {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.mEstimateHeaderBS = new System.Windows.Forms.BindingSource(this.components);
      this.mCreateButton = new DevExpress.XtraEditors.SimpleButton();
      this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
      this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEstimateNum_Wkst = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCustomerLast_FirstName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEstimateDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEmployeeUserName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEstimateDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.checkShowExpired = new DevExpress.XtraEditors.CheckEdit();
      this.dateShowExpired = new DevExpress.XtraEditors.DateEdit();
      ((System.ComponentModel.ISupportInitialize)(this.mEstimateHeaderBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkShowExpired.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateShowExpired.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateShowExpired.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // mEstimateHeaderBS
      // 
      this.mEstimateHeaderBS.DataSource = typeof(Model.EstimateHeader);
      // 
      // mCreateButton
      // 
      this.mCreateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mCreateButton.Appearance.Options.UseTextOptions = true;
      this.mCreateButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.mCreateButton.Location = new System.Drawing.Point(735, 12);
      this.mCreateButton.Name = "mCreateButton";
      this.mCreateButton.Size = new System.Drawing.Size(75, 53);
      this.mCreateButton.TabIndex = 0;
      this.mCreateButton.Text = "Create Estimate";
      this.mCreateButton.Click += new System.EventHandler(this.mCreateButton_Click);
      // 
      // mEditButton
      // 
      this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mEditButton.Appearance.Options.UseTextOptions = true;
      this.mEditButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.mEditButton.Location = new System.Drawing.Point(735, 71);
      this.mEditButton.Name = "mEditButton";
      this.mEditButton.Size = new System.Drawing.Size(75, 53);
      this.mEditButton.TabIndex = 1;
      this.mEditButton.Text = "Edit Estimate";
      this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
      // 
      // mCloseButton
      // 
      this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mCloseButton.Appearance.Options.UseTextOptions = true;
      this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.mCloseButton.Location = new System.Drawing.Point(735, 130);
      this.mCloseButton.Name = "mCloseButton";
      this.mCloseButton.Size = new System.Drawing.Size(75, 53);
      this.mCloseButton.TabIndex = 2;
      this.mCloseButton.Text = "Close";
      this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
      // 
      // gridControl1
      // 
      this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridControl1.DataSource = this.mEstimateHeaderBS;
      this.gridControl1.Location = new System.Drawing.Point(13, 13);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.Size = new System.Drawing.Size(716, 500);
      this.gridControl1.TabIndex = 3;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colEstimateNum_Wkst,
            this.colCustomerLast_FirstName,
            this.colEstimateDate,
            this.colTotal,
            this.colItemDescriptor1,
            this.colItemDescriptor2,
            this.colItemDescriptor3,
            this.colItemDescriptor4,
            this.colItemDescriptor5,
            this.colSubTotal,
            this.colTax,
            this.colWkstName,
            this.colExpireDate,
            this.colEmployeeUserName,
            this.colEstimateDate1});
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsView.ShowDetailButtons = false;
      // 
      // colStoreName
      // 
      this.colStoreName.FieldName = "StoreName";
      this.colStoreName.Name = "colStoreName";
      this.colStoreName.OptionsColumn.AllowEdit = false;
      this.colStoreName.Visible = true;
      this.colStoreName.VisibleIndex = 0;
      this.colStoreName.Width = 116;
      // 
      // colEstimateNum_Wkst
      // 
      this.colEstimateNum_Wkst.Caption = "Estimate Number";
      this.colEstimateNum_Wkst.FieldName = "EstimateNum_Wkst";
      this.colEstimateNum_Wkst.Name = "colEstimateNum_Wkst";
      this.colEstimateNum_Wkst.OptionsColumn.AllowEdit = false;
      this.colEstimateNum_Wkst.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colEstimateNum_Wkst.Visible = true;
      this.colEstimateNum_Wkst.VisibleIndex = 1;
      this.colEstimateNum_Wkst.Width = 169;
      // 
      // colCustomerLast_FirstName
      // 
      this.colCustomerLast_FirstName.Caption = "Customer";
      this.colCustomerLast_FirstName.FieldName = "CustomerLast_FirstName";
      this.colCustomerLast_FirstName.Name = "colCustomerLast_FirstName";
      this.colCustomerLast_FirstName.OptionsColumn.AllowEdit = false;
      this.colCustomerLast_FirstName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colCustomerLast_FirstName.Visible = true;
      this.colCustomerLast_FirstName.VisibleIndex = 2;
      this.colCustomerLast_FirstName.Width = 144;
      // 
      // colEstimateDate
      // 
      this.colEstimateDate.Caption = "Est Date";
      this.colEstimateDate.FieldName = "EstimateDate";
      this.colEstimateDate.Name = "colEstimateDate";
      this.colEstimateDate.OptionsColumn.AllowEdit = false;
      this.colEstimateDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.colEstimateDate.Visible = true;
      this.colEstimateDate.VisibleIndex = 3;
      this.colEstimateDate.Width = 87;
      // 
      // colTotal
      // 
      this.colTotal.FieldName = "Total";
      this.colTotal.Name = "colTotal";
      this.colTotal.OptionsColumn.AllowEdit = false;
      this.colTotal.Visible = true;
      this.colTotal.VisibleIndex = 5;
      this.colTotal.Width = 95;
      // 
      // colItemDescriptor1
      // 
      this.colItemDescriptor1.FieldName = "ItemDescriptor1";
      this.colItemDescriptor1.Name = "colItemDescriptor1";
      this.colItemDescriptor1.OptionsColumn.AllowEdit = false;
      // 
      // colItemDescriptor2
      // 
      this.colItemDescriptor2.FieldName = "ItemDescriptor2";
      this.colItemDescriptor2.Name = "colItemDescriptor2";
      this.colItemDescriptor2.OptionsColumn.AllowEdit = false;
      // 
      // colItemDescriptor3
      // 
      this.colItemDescriptor3.FieldName = "ItemDescriptor3";
      this.colItemDescriptor3.Name = "colItemDescriptor3";
      this.colItemDescriptor3.OptionsColumn.AllowEdit = false;
      // 
      // colItemDescriptor4
      // 
      this.colItemDescriptor4.FieldName = "ItemDescriptor4";
      this.colItemDescriptor4.Name = "colItemDescriptor4";
      this.colItemDescriptor4.OptionsColumn.AllowEdit = false;
      // 
      // colItemDescriptor5
      // 
      this.colItemDescriptor5.FieldName = "ItemDescriptor5";
      this.colItemDescriptor5.Name = "colItemDescriptor5";
      this.colItemDescriptor5.OptionsColumn.AllowEdit = false;
      // 
      // colSubTotal
      // 
      this.colSubTotal.FieldName = "SubTotal";
      this.colSubTotal.Name = "colSubTotal";
      this.colSubTotal.OptionsColumn.AllowEdit = false;
      // 
      // colTax
      // 
      this.colTax.FieldName = "Tax";
      this.colTax.Name = "colTax";
      this.colTax.OptionsColumn.AllowEdit = false;
      // 
      // colWkstName
      // 
      this.colWkstName.FieldName = "WkstName";
      this.colWkstName.Name = "colWkstName";
      this.colWkstName.OptionsColumn.AllowEdit = false;
      // 
      // colExpireDate
      // 
      this.colExpireDate.FieldName = "ExpireDate";
      this.colExpireDate.Name = "colExpireDate";
      this.colExpireDate.OptionsColumn.AllowEdit = false;
      // 
      // colEmployeeUserName
      // 
      this.colEmployeeUserName.Caption = "Username";
      this.colEmployeeUserName.FieldName = "EmployeeUserName";
      this.colEmployeeUserName.Name = "colEmployeeUserName";
      this.colEmployeeUserName.OptionsColumn.AllowEdit = false;
      // 
      // colEstimateDate1
      // 
      this.colEstimateDate1.Caption = "Est Time";
      this.colEstimateDate1.DisplayFormat.FormatString = "t";
      this.colEstimateDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colEstimateDate1.FieldName = "EstimateDate";
      this.colEstimateDate1.Name = "colEstimateDate1";
      this.colEstimateDate1.OptionsColumn.AllowEdit = false;
      this.colEstimateDate1.Visible = true;
      this.colEstimateDate1.VisibleIndex = 4;
      this.colEstimateDate1.Width = 87;
      // 
      // checkShowExpired
      // 
      this.checkShowExpired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkShowExpired.Location = new System.Drawing.Point(735, 189);
      this.checkShowExpired.Name = "checkShowExpired";
      this.checkShowExpired.Properties.Appearance.Options.UseTextOptions = true;
      this.checkShowExpired.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.checkShowExpired.Properties.Caption = "Show Expired After";
      this.checkShowExpired.Size = new System.Drawing.Size(75, 43);
      this.checkShowExpired.TabIndex = 4;
      this.checkShowExpired.CheckedChanged += new System.EventHandler(this.checkShowExpired_CheckedChanged);
      // 
      // dateShowExpired
      // 
      this.dateShowExpired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.dateShowExpired.EditValue = null;
      this.dateShowExpired.Location = new System.Drawing.Point(735, 238);
      this.dateShowExpired.Name = "dateShowExpired";
      this.dateShowExpired.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateShowExpired.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateShowExpired.Size = new System.Drawing.Size(75, 20);
      this.dateShowExpired.TabIndex = 5;
      this.dateShowExpired.EditValueChanged += new System.EventHandler(this.dateShowExpired_EditValueChanged);
      // 
      // xEstimateList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(822, 525);
      this.ControlBox = false;
      this.Controls.Add(this.dateShowExpired);
      this.Controls.Add(this.checkShowExpired);
      this.Controls.Add(this.gridControl1);
      this.Controls.Add(this.mCloseButton);
      this.Controls.Add(this.mEditButton);
      this.Controls.Add(this.mCreateButton);
      this.MinimumSize = new System.Drawing.Size(838, 563);
      this.Name = "xEstimateList";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xEstimateList";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.xEstimateList_Load);
      ((System.ComponentModel.ISupportInitialize)(this.mEstimateHeaderBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkShowExpired.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateShowExpired.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateShowExpired.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.BindingSource mEstimateHeaderBS;
    private DevExpress.XtraEditors.SimpleButton mCreateButton;
    private DevExpress.XtraEditors.SimpleButton mEditButton;
    private DevExpress.XtraEditors.SimpleButton mCloseButton;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
    private DevExpress.XtraGrid.Columns.GridColumn colEstimateNum_Wkst;
    private DevExpress.XtraGrid.Columns.GridColumn colCustomerLast_FirstName;
    private DevExpress.XtraGrid.Columns.GridColumn colEstimateDate;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor1;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor2;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor3;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor4;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor5;
    private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colTax;
    private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
    private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeUserName;
    private DevExpress.XtraGrid.Columns.GridColumn colEstimateDate1;
    private DevExpress.XtraEditors.CheckEdit checkShowExpired;
    private DevExpress.XtraEditors.DateEdit dateShowExpired;
  }
}
