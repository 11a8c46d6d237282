namespace FrontEnd
{
    partial class xSalesRecallForm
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
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalRecQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelNone = new DevExpress.XtraEditors.LabelControl();
            this.mRecallButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mReceiptGrid
            // 
            this.mReceiptGrid.DataSource = this.mReceiptHeaderBS;
            this.mReceiptGrid.Location = new System.Drawing.Point(12, 12);
            this.mReceiptGrid.MainView = this.gridView1;
            this.mReceiptGrid.Name = "mReceiptGrid";
            this.mReceiptGrid.Size = new System.Drawing.Size(600, 400);
            this.mReceiptGrid.TabIndex = 0;
            this.mReceiptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceiptNumFull,
            this.colReceiptDateTime,
            this.colCustomerName,
            this.colTotalRecQty,
            this.colTotal});
            this.gridView1.GridControl = this.mReceiptGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // colReceiptNumFull
            // 
            this.colReceiptNumFull.Caption = "Receipt #";
            this.colReceiptNumFull.FieldName = "ReceiptNumFull";
            this.colReceiptNumFull.Name = "colReceiptNumFull";
            this.colReceiptNumFull.OptionsColumn.AllowEdit = false;
            this.colReceiptNumFull.Visible = true;
            this.colReceiptNumFull.VisibleIndex = 0;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "Date";
            this.colReceiptDateTime.DisplayFormat.FormatString = "g";
            this.colReceiptDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Customer";
            this.colCustomerName.FieldName = "Customer.Last_FirstName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            // 
            // colTotalRecQty
            // 
            this.colTotalRecQty.Caption = "Items";
            this.colTotalRecQty.FieldName = "TotalRecQty";
            this.colTotalRecQty.Name = "colTotalRecQty";
            this.colTotalRecQty.OptionsColumn.AllowEdit = false;
            this.colTotalRecQty.Visible = true;
            this.colTotalRecQty.VisibleIndex = 3;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "c2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            // 
            // labelNone
            // 
            this.labelNone.Location = new System.Drawing.Point(20, 420);
            this.labelNone.Name = "labelNone";
            this.labelNone.Size = new System.Drawing.Size(200, 13);
            this.labelNone.Text = "No receipts are on hold.";
            this.labelNone.Visible = false;
            // 
            // mRecallButton
            // 
            this.mRecallButton.Location = new System.Drawing.Point(618, 12);
            this.mRecallButton.Name = "mRecallButton";
            this.mRecallButton.Size = new System.Drawing.Size(90, 57);
            this.mRecallButton.TabIndex = 1;
            this.mRecallButton.Text = "Recall";
            this.mRecallButton.Click += new System.EventHandler(this.mRecallButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(618, 75);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(90, 57);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xSalesRecallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 445);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mRecallButton);
            this.Controls.Add(this.labelNone);
            this.Controls.Add(this.mReceiptGrid);
            this.Name = "xSalesRecallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recall Sale";
            this.Load += new System.EventHandler(this.xSalesRecallForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private DevExpress.XtraGrid.GridControl mReceiptGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRecQty;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraEditors.LabelControl labelNone;
        private DevExpress.XtraEditors.SimpleButton mRecallButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
