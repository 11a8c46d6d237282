namespace FrontEnd
{
    partial class xTransferList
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mTransferBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransferNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInTransitButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelTransferButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mTransferBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(596, 330);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // mTransferBS
            // 
            this.mTransferBS.DataSource = typeof(FrontEnd.xTransferList.cTransferRow);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransferNum, this.colStoreFrom, this.colStoreTo, this.colTransferDate, this.colStatus});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colTransferNum.Caption = "Transfer";
            this.colTransferNum.FieldName = "TransferNum";
            this.colTransferNum.Name = "colTransferNum";
            this.colTransferNum.OptionsColumn.AllowEdit = false;
            this.colTransferNum.Visible = true;
            this.colTransferNum.VisibleIndex = 0;
            this.colStoreFrom.Caption = "From";
            this.colStoreFrom.FieldName = "StoreFrom";
            this.colStoreFrom.Name = "colStoreFrom";
            this.colStoreFrom.OptionsColumn.AllowEdit = false;
            this.colStoreFrom.Visible = true;
            this.colStoreFrom.VisibleIndex = 1;
            this.colStoreTo.Caption = "To";
            this.colStoreTo.FieldName = "StoreTo";
            this.colStoreTo.Name = "colStoreTo";
            this.colStoreTo.OptionsColumn.AllowEdit = false;
            this.colStoreTo.Visible = true;
            this.colStoreTo.VisibleIndex = 2;
            this.colTransferDate.Caption = "Date";
            this.colTransferDate.FieldName = "TransferDate";
            this.colTransferDate.Name = "colTransferDate";
            this.colTransferDate.OptionsColumn.AllowEdit = false;
            this.colTransferDate.Visible = true;
            this.colTransferDate.VisibleIndex = 3;
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(508, 350);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(95, 40);
            this.mCloseButton.TabIndex = 1;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mReceiveButton
            // 
            this.mReceiveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveButton.Location = new System.Drawing.Point(408, 350);
            this.mReceiveButton.Name = "mReceiveButton";
            this.mReceiveButton.Size = new System.Drawing.Size(95, 40);
            this.mReceiveButton.TabIndex = 2;
            this.mReceiveButton.Text = "Receive";
            this.mReceiveButton.Click += new System.EventHandler(this.mReceiveButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mPrintButton.Location = new System.Drawing.Point(308, 350);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(95, 40);
            this.mPrintButton.TabIndex = 3;
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mCancelTransferButton
            // 
            this.mCancelTransferButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelTransferButton.Location = new System.Drawing.Point(208, 350);
            this.mCancelTransferButton.Name = "mCancelTransferButton";
            this.mCancelTransferButton.Size = new System.Drawing.Size(95, 40);
            this.mCancelTransferButton.TabIndex = 4;
            this.mCancelTransferButton.Text = "Cancel Transfer";
            this.mCancelTransferButton.Click += new System.EventHandler(this.mCancelTransferButton_Click);
            // 
            // mInTransitButton
            // 
            this.mInTransitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mInTransitButton.Location = new System.Drawing.Point(108, 350);
            this.mInTransitButton.Name = "mInTransitButton";
            this.mInTransitButton.Size = new System.Drawing.Size(95, 40);
            this.mInTransitButton.TabIndex = 5;
            this.mInTransitButton.Text = "In Transit";
            this.mInTransitButton.Click += new System.EventHandler(this.mInTransitButton_Click);
            // 
            // xTransferList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.ControlBox = false;
            this.Controls.Add(this.mInTransitButton);
            this.Controls.Add(this.mCancelTransferButton);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mReceiveButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.gridControl1);
            this.Name = "xTransferList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferList";
            this.Load += new System.EventHandler(this.xTransferList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTransferBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource mTransferBS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreTo;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.SimpleButton mInTransitButton;
        private DevExpress.XtraEditors.SimpleButton mCancelTransferButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mReceiveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
