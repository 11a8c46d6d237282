namespace FrontEnd
{
    partial class xItemSalesByEmployee
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mTotalLabel = new DevExpress.XtraEditors.LabelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mGridControl.Location = new System.Drawing.Point(12, 12); this.mGridControl.Name = "mGridControl"; this.mGridControl.Size = new System.Drawing.Size(760, 400);
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mGridView });
            this.mGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUsername, this.colSaleDate, this.colReceiptNumFull, this.colSku, this.colDescription, this.colDepartment, this.colQuantity, this.colExtPrice });
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.colUsername.Caption = "Employee"; this.colUsername.FieldName = "Username"; this.colUsername.Name = "colUsername"; this.colUsername.OptionsColumn.AllowEdit = false; this.colUsername.Visible = true; this.colUsername.VisibleIndex = 0;
            this.colSaleDate.Caption = "Date"; this.colSaleDate.FieldName = "SaleDate"; this.colSaleDate.Name = "colSaleDate"; this.colSaleDate.OptionsColumn.AllowEdit = false; this.colSaleDate.Visible = true; this.colSaleDate.VisibleIndex = 1;
            this.colReceiptNumFull.Caption = "Receipt"; this.colReceiptNumFull.FieldName = "ReceiptNumFull"; this.colReceiptNumFull.Name = "colReceiptNumFull"; this.colReceiptNumFull.OptionsColumn.AllowEdit = false; this.colReceiptNumFull.Visible = true; this.colReceiptNumFull.VisibleIndex = 2;
            this.colSku.Caption = "Sku"; this.colSku.FieldName = "Sku"; this.colSku.Name = "colSku"; this.colSku.OptionsColumn.AllowEdit = false; this.colSku.Visible = true; this.colSku.VisibleIndex = 3;
            this.colDescription.Caption = "Description"; this.colDescription.FieldName = "Description"; this.colDescription.Name = "colDescription"; this.colDescription.OptionsColumn.AllowEdit = false; this.colDescription.Visible = true; this.colDescription.VisibleIndex = 4;
            this.colDepartment.Caption = "Department"; this.colDepartment.FieldName = "Department"; this.colDepartment.Name = "colDepartment"; this.colDepartment.OptionsColumn.AllowEdit = false; this.colDepartment.Visible = true; this.colDepartment.VisibleIndex = 5;
            this.colQuantity.Caption = "Qty"; this.colQuantity.FieldName = "Quantity"; this.colQuantity.Name = "colQuantity"; this.colQuantity.OptionsColumn.AllowEdit = false; this.colQuantity.Visible = true; this.colQuantity.VisibleIndex = 6;
            this.colExtPrice.Caption = "Amount"; this.colExtPrice.FieldName = "ExtPrice"; this.colExtPrice.Name = "colExtPrice"; this.colExtPrice.OptionsColumn.AllowEdit = false; this.colExtPrice.Visible = true; this.colExtPrice.VisibleIndex = 7;
            this.mTotalLabel.Location = new System.Drawing.Point(12, 425); this.mTotalLabel.Name = "mTotalLabel"; this.mTotalLabel.Text = "";
            this.mCloseButton.Location = new System.Drawing.Point(662, 420); this.mCloseButton.Name = "mCloseButton"; this.mCloseButton.Size = new System.Drawing.Size(110, 45); this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 477);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mTotalLabel);
            this.Controls.Add(this.mGridControl);
            this.Name = "xItemSalesByEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xItemSalesByEmployee";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraEditors.LabelControl mTotalLabel;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
    }
}
