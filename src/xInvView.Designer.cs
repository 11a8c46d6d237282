namespace FrontEnd
{
    partial class xInvView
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
            this.textSearch = new DevExpress.XtraEditors.TextEdit();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePriceTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoDetail = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.mStoreBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreOnOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreDefective = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // textSearch
            // 
            this.textSearch.Location = new System.Drawing.Point(12, 12);
            this.textSearch.Name = "textSearch";
            this.textSearch.Size = new System.Drawing.Size(300, 20);
            this.textSearch.TabIndex = 0;
            this.textSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSearch_KeyPress);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(318, 10);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(405, 15);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(150, 13);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mItemBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(760, 330);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // mItemBS
            // 
            this.mItemBS.DataSource = typeof(FrontEnd.Helper_Classes.InvClasses.cInvSearchItem);
            this.mItemBS.CurrentChanged += new System.EventHandler(this.mItemBS_CurrentChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku, this.colDescription, this.colDescription2, this.colSize, this.colAttribute, this.colDepartmentName, this.colVendorName, this.colPrice, this.colStorePriceTemp, this.colCost, this.colAvgCost});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 4;
            this.colDepartmentName.Caption = "Department";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 5;
            this.colVendorName.Caption = "Vendor";
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 6;
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            this.colStorePriceTemp.Caption = "Store Price";
            this.colStorePriceTemp.FieldName = "StorePriceTemp";
            this.colStorePriceTemp.Name = "colStorePriceTemp";
            this.colStorePriceTemp.OptionsColumn.AllowEdit = false;
            this.colStorePriceTemp.Visible = true;
            this.colStorePriceTemp.VisibleIndex = 8;
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 9;
            this.colAvgCost.Caption = "Avg Cost";
            this.colAvgCost.FieldName = "AvgCost";
            this.colAvgCost.Name = "colAvgCost";
            this.colAvgCost.OptionsColumn.AllowEdit = false;
            this.colAvgCost.Visible = true;
            this.colAvgCost.VisibleIndex = 10;
            // 
            // memoDetail
            // 
            this.memoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memoDetail.Location = new System.Drawing.Point(12, 378);
            this.memoDetail.Name = "memoDetail";
            this.memoDetail.Properties.ReadOnly = true;
            this.memoDetail.Size = new System.Drawing.Size(360, 150);
            this.memoDetail.TabIndex = 3;
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.DataSource = this.mStoreBS;
            this.gridControl2.Location = new System.Drawing.Point(378, 378);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(394, 150);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreStore, this.colStoreOnHand, this.colStoreReserved, this.colStoreOnOrder, this.colStoreDefective, this.colStoreStorePrice, this.colStoreLocation});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.colStoreStore.Caption = "Store";
            this.colStoreStore.FieldName = "Store";
            this.colStoreStore.Name = "colStoreStore";
            this.colStoreStore.OptionsColumn.AllowEdit = false;
            this.colStoreStore.Visible = true;
            this.colStoreStore.VisibleIndex = 0;
            this.colStoreOnHand.Caption = "On Hand";
            this.colStoreOnHand.FieldName = "OnHand";
            this.colStoreOnHand.Name = "colStoreOnHand";
            this.colStoreOnHand.OptionsColumn.AllowEdit = false;
            this.colStoreOnHand.Visible = true;
            this.colStoreOnHand.VisibleIndex = 1;
            this.colStoreReserved.Caption = "Reserved";
            this.colStoreReserved.FieldName = "Reserved";
            this.colStoreReserved.Name = "colStoreReserved";
            this.colStoreReserved.OptionsColumn.AllowEdit = false;
            this.colStoreReserved.Visible = true;
            this.colStoreReserved.VisibleIndex = 2;
            this.colStoreOnOrder.Caption = "On Order";
            this.colStoreOnOrder.FieldName = "OnOrder";
            this.colStoreOnOrder.Name = "colStoreOnOrder";
            this.colStoreOnOrder.OptionsColumn.AllowEdit = false;
            this.colStoreOnOrder.Visible = true;
            this.colStoreOnOrder.VisibleIndex = 3;
            this.colStoreDefective.Caption = "Defective";
            this.colStoreDefective.FieldName = "Defective";
            this.colStoreDefective.Name = "colStoreDefective";
            this.colStoreDefective.OptionsColumn.AllowEdit = false;
            this.colStoreDefective.Visible = true;
            this.colStoreDefective.VisibleIndex = 4;
            this.colStoreStorePrice.Caption = "Store Price";
            this.colStoreStorePrice.FieldName = "StorePrice";
            this.colStoreStorePrice.Name = "colStoreStorePrice";
            this.colStoreStorePrice.OptionsColumn.AllowEdit = false;
            this.colStoreStorePrice.Visible = true;
            this.colStoreStorePrice.VisibleIndex = 5;
            this.colStoreLocation.Caption = "Location";
            this.colStoreLocation.FieldName = "Location";
            this.colStoreLocation.Name = "colStoreLocation";
            this.colStoreLocation.OptionsColumn.AllowEdit = false;
            this.colStoreLocation.Visible = true;
            this.colStoreLocation.VisibleIndex = 6;
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(697, 10);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 5;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xInvView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 540);
            this.ControlBox = false;
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.memoDetail);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.textSearch);
            this.Name = "xInvView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvView";
            this.Load += new System.EventHandler(this.xInvView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textSearch;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mItemBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePriceTemp;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgCost;
        private DevExpress.XtraEditors.MemoEdit memoDetail;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private System.Windows.Forms.BindingSource mStoreBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreStore;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreOnOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreDefective;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreStorePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreLocation;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
