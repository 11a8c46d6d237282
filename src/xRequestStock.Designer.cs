namespace FrontEnd
{
    partial class xRequestStock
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
            this.labelVendor = new DevExpress.XtraEditors.LabelControl();
            this.mVendorLE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelPONum = new DevExpress.XtraEditors.LabelControl();
            this.textPONum = new DevExpress.XtraEditors.TextEdit();
            this.labelScan = new DevExpress.XtraEditors.LabelControl();
            this.textScan = new DevExpress.XtraEditors.TextEdit();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mPODetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelTotalCost = new DevExpress.XtraEditors.LabelControl();
            this.textTotalCost = new DevExpress.XtraEditors.TextEdit();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSubmitButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPONum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalCost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelVendor
            // 
            this.labelVendor.Location = new System.Drawing.Point(12, 15);
            this.labelVendor.Name = "labelVendor";
            this.labelVendor.Size = new System.Drawing.Size(34, 13);
            this.labelVendor.Text = "Vendor";
            // 
            // mVendorLE
            // 
            this.mVendorLE.Location = new System.Drawing.Point(70, 12);
            this.mVendorLE.Name = "mVendorLE";
            this.mVendorLE.Properties.NullText = "";
            this.mVendorLE.Size = new System.Drawing.Size(220, 20);
            this.mVendorLE.TabIndex = 0;
            this.mVendorLE.EditValueChanged += new System.EventHandler(this.mVendorLE_EditValueChanged);
            // 
            // labelPONum
            // 
            this.labelPONum.Location = new System.Drawing.Point(310, 15);
            this.labelPONum.Name = "labelPONum";
            this.labelPONum.Size = new System.Drawing.Size(40, 13);
            this.labelPONum.Text = "PO Num";
            // 
            // textPONum
            // 
            this.textPONum.Location = new System.Drawing.Point(360, 12);
            this.textPONum.Name = "textPONum";
            this.textPONum.Properties.ReadOnly = true;
            this.textPONum.Size = new System.Drawing.Size(140, 20);
            this.textPONum.TabIndex = 1;
            // 
            // labelScan
            // 
            this.labelScan.Location = new System.Drawing.Point(12, 45);
            this.labelScan.Name = "labelScan";
            this.labelScan.Size = new System.Drawing.Size(50, 13);
            this.labelScan.Text = "Scan Item";
            // 
            // textScan
            // 
            this.textScan.Location = new System.Drawing.Point(70, 42);
            this.textScan.Name = "textScan";
            this.textScan.Size = new System.Drawing.Size(220, 20);
            this.textScan.TabIndex = 2;
            this.textScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textScan_KeyPress);
            // 
            // mItemListButton
            // 
            this.mItemListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mItemListButton.Location = new System.Drawing.Point(296, 40);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Size = new System.Drawing.Size(90, 23);
            this.mItemListButton.TabIndex = 3;
            this.mItemListButton.Text = "Item List";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mPODetailBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 72);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 320);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // mPODetailBS
            // 
            this.mPODetailBS.DataSource = typeof(Model.PODetail);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber, this.colDescription, this.colQuantity, this.colCost, this.colExtCost});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.colItemNumber.Caption = "Item Number";
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            this.colExtCost.Caption = "Ext Cost";
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 4;
            this.colItemNumber.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colExtCost.OptionsColumn.AllowEdit = false;
            // 
            // labelTotalCost
            // 
            this.labelTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTotalCost.Location = new System.Drawing.Point(12, 405);
            this.labelTotalCost.Name = "labelTotalCost";
            this.labelTotalCost.Size = new System.Drawing.Size(50, 13);
            this.labelTotalCost.Text = "Total Cost";
            // 
            // textTotalCost
            // 
            this.textTotalCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textTotalCost.Location = new System.Drawing.Point(70, 402);
            this.textTotalCost.Name = "textTotalCost";
            this.textTotalCost.Properties.ReadOnly = true;
            this.textTotalCost.Size = new System.Drawing.Size(100, 20);
            this.textTotalCost.TabIndex = 5;
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveButton.Location = new System.Drawing.Point(296, 400);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(90, 40);
            this.mRemoveButton.TabIndex = 6;
            this.mRemoveButton.Text = "Remove Item";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // mSubmitButton
            // 
            this.mSubmitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubmitButton.Location = new System.Drawing.Point(392, 400);
            this.mSubmitButton.Name = "mSubmitButton";
            this.mSubmitButton.Size = new System.Drawing.Size(90, 40);
            this.mSubmitButton.TabIndex = 7;
            this.mSubmitButton.Text = "Submit Request";
            this.mSubmitButton.Click += new System.EventHandler(this.mSubmitButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(488, 400);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(84, 40);
            this.mCancelButton.TabIndex = 8;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xRequestStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 452);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSubmitButton);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.textTotalCost);
            this.Controls.Add(this.labelTotalCost);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.textScan);
            this.Controls.Add(this.labelScan);
            this.Controls.Add(this.textPONum);
            this.Controls.Add(this.labelPONum);
            this.Controls.Add(this.mVendorLE);
            this.Controls.Add(this.labelVendor);
            this.Name = "xRequestStock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xRequestStock";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xRequestStock_FormClosing);
            this.Load += new System.EventHandler(this.xRequestStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mVendorLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPONum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPODetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalCost.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelVendor;
        private DevExpress.XtraEditors.LookUpEdit mVendorLE;
        private DevExpress.XtraEditors.LabelControl labelPONum;
        private DevExpress.XtraEditors.TextEdit textPONum;
        private DevExpress.XtraEditors.LabelControl labelScan;
        private DevExpress.XtraEditors.TextEdit textScan;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mPODetailBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraEditors.LabelControl labelTotalCost;
        private DevExpress.XtraEditors.TextEdit textTotalCost;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mSubmitButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
