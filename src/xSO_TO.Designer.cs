namespace FrontEnd
{
    partial class xSO_TO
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
            this.labelOrder = new DevExpress.XtraEditors.LabelControl();
            this.textOrder = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mLinesBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.mSendButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLinesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStore
            // 
            this.labelStore.Location = new System.Drawing.Point(12, 15);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(52, 13);
            this.labelStore.Text = "From Store";
            // 
            // mStoreLE
            // 
            this.mStoreLE.Location = new System.Drawing.Point(70, 12);
            this.mStoreLE.Name = "mStoreLE";
            this.mStoreLE.Properties.NullText = "";
            this.mStoreLE.Size = new System.Drawing.Size(220, 20);
            this.mStoreLE.TabIndex = 0;
            this.mStoreLE.EditValueChanged += new System.EventHandler(this.mStoreLE_EditValueChanged);
            // 
            // labelOrder
            // 
            this.labelOrder.Location = new System.Drawing.Point(310, 15);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(40, 13);
            this.labelOrder.Text = "Order";
            // 
            // textOrder
            // 
            this.textOrder.Location = new System.Drawing.Point(360, 12);
            this.textOrder.Name = "textOrder";
            this.textOrder.Properties.ReadOnly = true;
            this.textOrder.Size = new System.Drawing.Size(140, 20);
            this.textOrder.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mLinesBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 300);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // mLinesBS
            // 
            this.mLinesBS.DataSource = typeof(FrontEnd.xSO_TO.cSoTransferLine);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku, this.colDescription, this.colOnHand, this.colQuantity});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colSku.Caption = "Item Number";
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
            this.colOnHand.Caption = "On Hand There";
            this.colOnHand.FieldName = "OnHand";
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.OptionsColumn.AllowEdit = false;
            this.colOnHand.Visible = true;
            this.colOnHand.VisibleIndex = 2;
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // memoComment
            // 
            this.memoComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memoComment.Location = new System.Drawing.Point(12, 350);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(370, 40);
            this.memoComment.TabIndex = 3;
            // 
            // mSendButton
            // 
            this.mSendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSendButton.Location = new System.Drawing.Point(392, 350);
            this.mSendButton.Name = "mSendButton";
            this.mSendButton.Size = new System.Drawing.Size(90, 40);
            this.mSendButton.TabIndex = 4;
            this.mSendButton.Text = "Send Transfer";
            this.mSendButton.Click += new System.EventHandler(this.mSendButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(488, 350);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(84, 40);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xSO_TO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 402);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSendButton);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.textOrder);
            this.Controls.Add(this.labelOrder);
            this.Controls.Add(this.mStoreLE);
            this.Controls.Add(this.labelStore);
            this.Name = "xSO_TO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSO_TO";
            this.Load += new System.EventHandler(this.xSO_TO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLinesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelStore;
        private DevExpress.XtraEditors.LookUpEdit mStoreLE;
        private DevExpress.XtraEditors.LabelControl labelOrder;
        private DevExpress.XtraEditors.TextEdit textOrder;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mLinesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.SimpleButton mSendButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
