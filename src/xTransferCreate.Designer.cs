namespace FrontEnd
{
    partial class xTransferCreate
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
            this.labelTransferNum = new DevExpress.XtraEditors.LabelControl();
            this.textTransferNum = new DevExpress.XtraEditors.TextEdit();
            this.labelScan = new DevExpress.XtraEditors.LabelControl();
            this.textScan = new DevExpress.XtraEditors.TextEdit();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelTotalQty = new DevExpress.XtraEditors.LabelControl();
            this.textTotalQty = new DevExpress.XtraEditors.TextEdit();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSendButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTransferNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStore
            // 
            this.labelStore.Location = new System.Drawing.Point(12, 15);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(34, 13);
            this.labelStore.Text = "To Store";
            // 
            // mStoreLE
            // 
            this.mStoreLE.Location = new System.Drawing.Point(70, 12);
            this.mStoreLE.Name = "mStoreLE";
            this.mStoreLE.Properties.NullText = "";
            this.mStoreLE.Size = new System.Drawing.Size(220, 20);
            this.mStoreLE.TabIndex = 0;
            // 
            // labelTransferNum
            // 
            this.labelTransferNum.Location = new System.Drawing.Point(310, 15);
            this.labelTransferNum.Name = "labelTransferNum";
            this.labelTransferNum.Size = new System.Drawing.Size(40, 13);
            this.labelTransferNum.Text = "Transfer";
            // 
            // textTransferNum
            // 
            this.textTransferNum.Location = new System.Drawing.Point(360, 12);
            this.textTransferNum.Name = "textTransferNum";
            this.textTransferNum.Properties.ReadOnly = true;
            this.textTransferNum.Size = new System.Drawing.Size(140, 20);
            this.textTransferNum.TabIndex = 1;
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
            this.gridControl1.DataSource = this.mDetailBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 72);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 320);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // mDetailBS
            // 
            this.mDetailBS.DataSource = typeof(Model.TransferDetail);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku, this.colDescription, this.colSize, this.colQuantity});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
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
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // labelTotalQty
            // 
            this.labelTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTotalQty.Location = new System.Drawing.Point(12, 405);
            this.labelTotalQty.Name = "labelTotalQty";
            this.labelTotalQty.Size = new System.Drawing.Size(50, 13);
            this.labelTotalQty.Text = "Total Qty";
            // 
            // textTotalQty
            // 
            this.textTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textTotalQty.Location = new System.Drawing.Point(70, 402);
            this.textTotalQty.Name = "textTotalQty";
            this.textTotalQty.Properties.ReadOnly = true;
            this.textTotalQty.Size = new System.Drawing.Size(100, 20);
            this.textTotalQty.TabIndex = 5;
            // 
            // memoComment
            // 
            this.memoComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memoComment.Location = new System.Drawing.Point(176, 400);
            this.memoComment.Name = "memoComment";
            this.memoComment.Size = new System.Drawing.Size(114, 40);
            this.memoComment.TabIndex = 9;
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
            // mSendButton
            // 
            this.mSendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mSendButton.Location = new System.Drawing.Point(392, 400);
            this.mSendButton.Name = "mSendButton";
            this.mSendButton.Size = new System.Drawing.Size(90, 40);
            this.mSendButton.TabIndex = 7;
            this.mSendButton.Text = "Send Transfer";
            this.mSendButton.Click += new System.EventHandler(this.mSendButton_Click);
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
            // xTransferCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 452);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSendButton);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.memoComment);
            this.Controls.Add(this.textTotalQty);
            this.Controls.Add(this.labelTotalQty);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.textScan);
            this.Controls.Add(this.labelScan);
            this.Controls.Add(this.textTransferNum);
            this.Controls.Add(this.labelTransferNum);
            this.Controls.Add(this.mStoreLE);
            this.Controls.Add(this.labelStore);
            this.Name = "xTransferCreate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferCreate";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xTransferCreate_FormClosing);
            this.Load += new System.EventHandler(this.xTransferCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mStoreLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTransferNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelStore;
        private DevExpress.XtraEditors.LookUpEdit mStoreLE;
        private DevExpress.XtraEditors.LabelControl labelTransferNum;
        private DevExpress.XtraEditors.TextEdit textTransferNum;
        private DevExpress.XtraEditors.LabelControl labelScan;
        private DevExpress.XtraEditors.TextEdit textScan;
        private DevExpress.XtraEditors.SimpleButton mItemListButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mDetailBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.LabelControl labelTotalQty;
        private DevExpress.XtraEditors.TextEdit textTotalQty;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mSendButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
