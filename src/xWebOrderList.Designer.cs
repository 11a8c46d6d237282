namespace FrontEnd
{
    partial class xWebOrderList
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
            this.mOrderGrid = new DevExpress.XtraGrid.GridControl();
            this.mOrderView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderViewOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderViewOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderViewCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderViewIsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mDetailGrid = new DevExpress.XtraGrid.GridControl();
            this.mDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailViewItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailViewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.mOrderGrid.Location = new System.Drawing.Point(12, 12); this.mOrderGrid.Name = "mOrderGrid"; this.mOrderGrid.Size = new System.Drawing.Size(560, 250);
            this.mOrderGrid.MainView = this.mOrderView;
            this.mOrderGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mOrderView });
            this.mOrderView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colOrderViewOrderNumber, this.colOrderViewOrderDate, this.colOrderViewCustomerName, this.colOrderViewIsShipped });
            this.mOrderView.GridControl = this.mOrderGrid;
            this.mOrderView.Name = "mOrderView";
            this.colOrderViewOrderNumber.Caption = "Order"; this.colOrderViewOrderNumber.FieldName = "OrderNumber"; this.colOrderViewOrderNumber.Name = "colOrderViewOrderNumber"; this.colOrderViewOrderNumber.OptionsColumn.AllowEdit = false; this.colOrderViewOrderNumber.Visible = true; this.colOrderViewOrderNumber.VisibleIndex = 0;
            this.colOrderViewOrderDate.Caption = "Date"; this.colOrderViewOrderDate.FieldName = "OrderDate"; this.colOrderViewOrderDate.Name = "colOrderViewOrderDate"; this.colOrderViewOrderDate.OptionsColumn.AllowEdit = false; this.colOrderViewOrderDate.Visible = true; this.colOrderViewOrderDate.VisibleIndex = 1;
            this.colOrderViewCustomerName.Caption = "Customer"; this.colOrderViewCustomerName.FieldName = "CustomerName"; this.colOrderViewCustomerName.Name = "colOrderViewCustomerName"; this.colOrderViewCustomerName.OptionsColumn.AllowEdit = false; this.colOrderViewCustomerName.Visible = true; this.colOrderViewCustomerName.VisibleIndex = 2;
            this.colOrderViewIsShipped.Caption = "Shipped"; this.colOrderViewIsShipped.FieldName = "IsShipped"; this.colOrderViewIsShipped.Name = "colOrderViewIsShipped"; this.colOrderViewIsShipped.OptionsColumn.AllowEdit = false; this.colOrderViewIsShipped.Visible = true; this.colOrderViewIsShipped.VisibleIndex = 3;
            this.mDetailGrid.Location = new System.Drawing.Point(12, 272); this.mDetailGrid.Name = "mDetailGrid"; this.mDetailGrid.Size = new System.Drawing.Size(560, 180);
            this.mDetailGrid.MainView = this.mDetailView;
            this.mDetailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mDetailView });
            this.mDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDetailViewItemNum, this.colDetailViewDescription, this.colDetailViewQuantity });
            this.mDetailView.GridControl = this.mDetailGrid;
            this.mDetailView.Name = "mDetailView";
            this.colDetailViewItemNum.Caption = "Item"; this.colDetailViewItemNum.FieldName = "ItemNum"; this.colDetailViewItemNum.Name = "colDetailViewItemNum"; this.colDetailViewItemNum.OptionsColumn.AllowEdit = false; this.colDetailViewItemNum.Visible = true; this.colDetailViewItemNum.VisibleIndex = 0;
            this.colDetailViewDescription.Caption = "Description"; this.colDetailViewDescription.FieldName = "Description"; this.colDetailViewDescription.Name = "colDetailViewDescription"; this.colDetailViewDescription.OptionsColumn.AllowEdit = false; this.colDetailViewDescription.Visible = true; this.colDetailViewDescription.VisibleIndex = 1;
            this.colDetailViewQuantity.Caption = "Qty"; this.colDetailViewQuantity.FieldName = "Quantity"; this.colDetailViewQuantity.Name = "colDetailViewQuantity"; this.colDetailViewQuantity.OptionsColumn.AllowEdit = false; this.colDetailViewQuantity.Visible = true; this.colDetailViewQuantity.VisibleIndex = 2;
            this.mRefreshButton.Location = new System.Drawing.Point(590, 12); this.mRefreshButton.Name = "mRefreshButton"; this.mRefreshButton.Size = new System.Drawing.Size(110, 45); this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            this.mCloseButton.Location = new System.Drawing.Point(590, 407); this.mCloseButton.Name = "mCloseButton"; this.mCloseButton.Size = new System.Drawing.Size(110, 45); this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 464);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.mOrderGrid, this.mDetailGrid, this.mRefreshButton, this.mCloseButton });
            this.Name = "xWebOrderList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xWebOrderList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl mOrderGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mOrderView;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderViewOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderViewOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderViewCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderViewIsShipped;
        private DevExpress.XtraGrid.GridControl mDetailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailViewItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailViewDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailViewQuantity;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
