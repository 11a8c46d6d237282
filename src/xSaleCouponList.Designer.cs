namespace FrontEnd
{
    partial class xSaleCouponList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mSaleCouponBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaleCouponGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseFilters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBarcodeSearch = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonBarcodeSearch = new DevExpress.XtraEditors.SimpleButton();
            this.textBarcodeSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkClearPreviousCoupon = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBarcodeSearch)).BeginInit();
            this.panelBarcodeSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkClearPreviousCoupon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mSaleCouponBS
            // 
            this.mSaleCouponBS.DataSource = typeof(Model.SaleCouponHeader);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Location = new System.Drawing.Point(743, 12);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(75, 57);
            this.mSelectButton.TabIndex = 2;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(743, 75);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 57);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSaleCouponGrid
            // 
            this.mSaleCouponGrid.DataSource = this.mSaleCouponBS;
            this.mSaleCouponGrid.Location = new System.Drawing.Point(13, 49);
            this.mSaleCouponGrid.MainView = this.gridView1;
            this.mSaleCouponGrid.Name = "mSaleCouponGrid";
            this.mSaleCouponGrid.ShowOnlyPredefinedDetails = true;
            this.mSaleCouponGrid.Size = new System.Drawing.Size(724, 507);
            this.mSaleCouponGrid.TabIndex = 4;
            this.mSaleCouponGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colIsPerc,
            this.colUseFilters,
            this.colStartDate,
            this.colEndDate,
            this.colBarcode});
            this.gridView1.GridControl = this.mSaleCouponGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Coupon Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // colIsPerc
            // 
            this.colIsPerc.Caption = "Is Perc";
            this.colIsPerc.FieldName = "IsPerc";
            this.colIsPerc.Name = "colIsPerc";
            this.colIsPerc.OptionsColumn.AllowEdit = false;
            this.colIsPerc.Visible = true;
            this.colIsPerc.VisibleIndex = 1;
            // 
            // colUseFilters
            // 
            this.colUseFilters.Caption = "Use Filters";
            this.colUseFilters.FieldName = "UseFilters";
            this.colUseFilters.Name = "colUseFilters";
            this.colUseFilters.OptionsColumn.AllowEdit = false;
            this.colUseFilters.Visible = true;
            this.colUseFilters.VisibleIndex = 2;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "StartDate";
            this.colStartDate.DisplayFormat.FormatString = "d";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 3;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "EndDate";
            this.colEndDate.DisplayFormat.FormatString = "d";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 4;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            // 
            // panelBarcodeSearch
            // 
            this.panelBarcodeSearch.Controls.Add(this.labelControl1);
            this.panelBarcodeSearch.Controls.Add(this.buttonBarcodeSearch);
            this.panelBarcodeSearch.Controls.Add(this.textBarcodeSearch);
            this.panelBarcodeSearch.Location = new System.Drawing.Point(12, 12);
            this.panelBarcodeSearch.Name = "panelBarcodeSearch";
            this.panelBarcodeSearch.Size = new System.Drawing.Size(724, 31);
            this.panelBarcodeSearch.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Barcode";
            // 
            // buttonBarcodeSearch
            // 
            this.buttonBarcodeSearch.Location = new System.Drawing.Point(555, 3);
            this.buttonBarcodeSearch.Name = "buttonBarcodeSearch";
            this.buttonBarcodeSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonBarcodeSearch.TabIndex = 2;
            this.buttonBarcodeSearch.Text = "Search";
            this.buttonBarcodeSearch.Click += new System.EventHandler(this.buttonBarcodeSearch_Click);
            // 
            // textBarcodeSearch
            // 
            this.textBarcodeSearch.Location = new System.Drawing.Point(50, 5);
            this.textBarcodeSearch.Name = "textBarcodeSearch";
            this.textBarcodeSearch.Properties.MaxLength = 50;
            this.textBarcodeSearch.Size = new System.Drawing.Size(499, 20);
            this.textBarcodeSearch.TabIndex = 1;
            this.textBarcodeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcodeSearch_KeyPress);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(724, 31);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(217, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Multiple coupons match the entered barcode.";
            // 
            // checkClearPreviousCoupon
            // 
            this.checkClearPreviousCoupon.Location = new System.Drawing.Point(744, 139);
            this.checkClearPreviousCoupon.Name = "checkClearPreviousCoupon";
            this.checkClearPreviousCoupon.Properties.Appearance.Options.UseTextOptions = true;
            this.checkClearPreviousCoupon.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkClearPreviousCoupon.Properties.Caption = "Clear Previous Coupon";
            this.checkClearPreviousCoupon.Size = new System.Drawing.Size(75, 43);
            this.checkClearPreviousCoupon.TabIndex = 5;
            this.checkClearPreviousCoupon.Visible = false;
            // 
            // xSaleCouponList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 611);
            this.ControlBox = false;
            this.Controls.Add(this.checkClearPreviousCoupon);
            this.Controls.Add(this.panelBarcodeSearch);
            this.Controls.Add(this.mSaleCouponGrid);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mSelectButton);
            this.MinimumSize = new System.Drawing.Size(846, 649);
            this.Name = "xSaleCouponList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSaleCouponList";
            this.Load += new System.EventHandler(this.xSaleCouponList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSaleCouponGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBarcodeSearch)).EndInit();
            this.panelBarcodeSearch.ResumeLayout(false);
            this.panelBarcodeSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcodeSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkClearPreviousCoupon.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource mSaleCouponBS;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraGrid.GridControl mSaleCouponGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colUseFilters;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraEditors.PanelControl panelBarcodeSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonBarcodeSearch;
        private DevExpress.XtraEditors.TextEdit textBarcodeSearch;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.CheckEdit checkClearPreviousCoupon;
    }
}
