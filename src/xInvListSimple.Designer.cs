namespace FrontEnd
{
    partial class xInvListSimple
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
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelDescription = new DevExpress.XtraEditors.LabelControl();
            this.textDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelDescription2 = new DevExpress.XtraEditors.LabelControl();
            this.textDescription2 = new DevExpress.XtraEditors.TextEdit();
            this.mInventoryGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePriceTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(12, 15);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(90, 13);
            this.labelDescription.Text = "Description / Sku";
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point(110, 12);
            this.textDescription.Name = "textDescription";
            this.textDescription.Size = new System.Drawing.Size(250, 20);
            this.textDescription.TabIndex = 0;
            this.textDescription.EditValueChanged += new System.EventHandler(this.textDescription_EditValueChanged);
            // 
            // labelDescription2
            // 
            this.labelDescription2.Location = new System.Drawing.Point(380, 15);
            this.labelDescription2.Name = "labelDescription2";
            this.labelDescription2.Size = new System.Drawing.Size(70, 13);
            this.labelDescription2.Text = "Description 2";
            // 
            // textDescription2
            // 
            this.textDescription2.Location = new System.Drawing.Point(460, 12);
            this.textDescription2.Name = "textDescription2";
            this.textDescription2.Size = new System.Drawing.Size(250, 20);
            this.textDescription2.TabIndex = 1;
            this.textDescription2.EditValueChanged += new System.EventHandler(this.textDescription_EditValueChanged);
            // 
            // mInventoryGrid
            // 
            this.mInventoryGrid.DataSource = this.mInventoryBS;
            this.mInventoryGrid.Location = new System.Drawing.Point(12, 44);
            this.mInventoryGrid.MainView = this.gridView1;
            this.mInventoryGrid.Name = "mInventoryGrid";
            this.mInventoryGrid.Size = new System.Drawing.Size(800, 500);
            this.mInventoryGrid.TabIndex = 2;
            this.mInventoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colDescription2,
            this.colSize,
            this.colAttribute,
            this.colPrice,
            this.colStorePriceTemp,
            this.colLocationOHQty,
            this.colOrdQty});
            this.gridView1.GridControl = this.mInventoryGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // colSku
            // 
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Description 2";
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 4;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.DisplayFormat.FormatString = "c2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // colStorePriceTemp
            // 
            this.colStorePriceTemp.Caption = "Store Price";
            this.colStorePriceTemp.DisplayFormat.FormatString = "c2";
            this.colStorePriceTemp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStorePriceTemp.FieldName = "StorePriceTemp";
            this.colStorePriceTemp.Name = "colStorePriceTemp";
            this.colStorePriceTemp.OptionsColumn.AllowEdit = false;
            this.colStorePriceTemp.Visible = true;
            this.colStorePriceTemp.VisibleIndex = 6;
            // 
            // colLocationOHQty
            // 
            this.colLocationOHQty.Caption = "On Hand";
            this.colLocationOHQty.FieldName = "LocationOHQty";
            this.colLocationOHQty.Name = "colLocationOHQty";
            this.colLocationOHQty.OptionsColumn.AllowEdit = false;
            this.colLocationOHQty.Visible = true;
            this.colLocationOHQty.VisibleIndex = 7;
            // 
            // colOrdQty
            // 
            this.colOrdQty.Caption = "Qty";
            this.colOrdQty.FieldName = "OrdQty";
            this.colOrdQty.Name = "colOrdQty";
            this.colOrdQty.Visible = true;
            this.colOrdQty.VisibleIndex = 8;
            // 
            // mAddButton
            // 
            this.mAddButton.Location = new System.Drawing.Point(818, 44);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(90, 57);
            this.mAddButton.TabIndex = 3;
            this.mAddButton.Text = "Add Items";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(818, 107);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(90, 57);
            this.mCancelButton.TabIndex = 4;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xInvListSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 556);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mInventoryGrid);
            this.Controls.Add(this.textDescription2);
            this.Controls.Add(this.labelDescription2);
            this.Controls.Add(this.textDescription);
            this.Controls.Add(this.labelDescription);
            this.Name = "xInvListSimple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item List";
            this.Load += new System.EventHandler(this.xInvListSimple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit textDescription;
        private DevExpress.XtraEditors.LabelControl labelDescription2;
        private DevExpress.XtraEditors.TextEdit textDescription2;
        private DevExpress.XtraGrid.GridControl mInventoryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePriceTemp;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationOHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdQty;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
