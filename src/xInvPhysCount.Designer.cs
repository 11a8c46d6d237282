namespace FrontEnd
{
    partial class xInvPhysCount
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
            this.labelStore = new DevExpress.XtraEditors.LabelControl();
            this.mStoreLE = new DevExpress.XtraEditors.LookUpEdit();
            this.comboLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textLocation = new DevExpress.XtraEditors.TextEdit();
            this.mLoadButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mCountBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLoc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mImportButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPostButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStore
            // 
            this.labelStore.Location = new System.Drawing.Point(12, 15);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(26, 13);
            this.labelStore.Text = "Store";
            // 
            // mStoreLE
            // 
            this.mStoreLE.Location = new System.Drawing.Point(50, 12);
            this.mStoreLE.Name = "mStoreLE";
            this.mStoreLE.Properties.NullText = "";
            this.mStoreLE.Size = new System.Drawing.Size(180, 20);
            this.mStoreLE.TabIndex = 0;
            // 
            // comboLocation
            // 
            this.comboLocation.Location = new System.Drawing.Point(240, 12);
            this.comboLocation.Name = "comboLocation";
            this.comboLocation.Size = new System.Drawing.Size(110, 20);
            this.comboLocation.TabIndex = 1;
            // 
            // textLocation
            // 
            this.textLocation.Location = new System.Drawing.Point(356, 12);
            this.textLocation.Name = "textLocation";
            this.textLocation.Size = new System.Drawing.Size(120, 20);
            this.textLocation.TabIndex = 2;
            // 
            // mLoadButton
            // 
            this.mLoadButton.Location = new System.Drawing.Point(482, 10);
            this.mLoadButton.Name = "mLoadButton";
            this.mLoadButton.Size = new System.Drawing.Size(90, 23);
            this.mLoadButton.TabIndex = 3;
            this.mLoadButton.Text = "Load Items";
            this.mLoadButton.Click += new System.EventHandler(this.mLoadButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mCountBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 380);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // mCountBS
            // 
            this.mCountBS.DataSource = typeof(FrontEnd.cInvCountItem);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku, this.colDescription, this.colSize, this.colItemLoc1, this.colOnHand, this.colCounted, this.colDifference});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSku .. colDifference: only Counted is edited
            // 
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
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            this.colItemLoc1.FieldName = "ItemLoc1";
            this.colItemLoc1.Name = "colItemLoc1";
            this.colItemLoc1.OptionsColumn.AllowEdit = false;
            this.colItemLoc1.Visible = true;
            this.colItemLoc1.VisibleIndex = 3;
            this.colOnHand.Caption = "On Hand";
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.OptionsColumn.AllowEdit = false;
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 4;
            this.colCounted.Caption = "Counted";
            this.colCounted.FieldName = "Counted";
            this.colCounted.Name = "colCounted";
            this.colCounted.Visible = true;
            this.colCounted.VisibleIndex = 5;
            this.colDifference.Caption = "Difference";
            this.colDifference.FieldName = "Difference";
            this.colDifference.Name = "colDifference";
            this.colDifference.OptionsColumn.AllowEdit = false;
            this.colDifference.Visible = true;
            this.colDifference.VisibleIndex = 6;
            // 
            // mImportButton
            // 
            this.mImportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mImportButton.Location = new System.Drawing.Point(12, 430);
            this.mImportButton.Name = "mImportButton";
            this.mImportButton.Size = new System.Drawing.Size(90, 50);
            this.mImportButton.TabIndex = 5;
            this.mImportButton.Text = "Import Counts";
            this.mImportButton.Click += new System.EventHandler(this.mImportButton_Click);
            // 
            // mPostButton
            // 
            this.mPostButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mPostButton.Location = new System.Drawing.Point(386, 430);
            this.mPostButton.Name = "mPostButton";
            this.mPostButton.Size = new System.Drawing.Size(90, 50);
            this.mPostButton.TabIndex = 6;
            this.mPostButton.Text = "Post Counts";
            this.mPostButton.Click += new System.EventHandler(this.mPostButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(482, 430);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(90, 50);
            this.mCloseButton.TabIndex = 7;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xInvPhysCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 492);
            this.ControlBox = false;
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mPostButton);
            this.Controls.Add(this.mImportButton);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mLoadButton);
            this.Controls.Add(this.textLocation);
            this.Controls.Add(this.comboLocation);
            this.Controls.Add(this.mStoreLE);
            this.Controls.Add(this.labelStore);
            this.Name = "xInvPhysCount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvPhysCount";
            this.Load += new System.EventHandler(this.xInvPhysCount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCountBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelStore;
        private DevExpress.XtraEditors.LookUpEdit mStoreLE;
        private DevExpress.XtraEditors.ComboBoxEdit comboLocation;
        private DevExpress.XtraEditors.TextEdit textLocation;
        private DevExpress.XtraEditors.SimpleButton mLoadButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mCountBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colItemLoc1;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colCounted;
        private DevExpress.XtraGrid.Columns.GridColumn colDifference;
        private DevExpress.XtraEditors.SimpleButton mImportButton;
        private DevExpress.XtraEditors.SimpleButton mPostButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
