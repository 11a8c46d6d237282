namespace FrontEnd
{
    partial class xAvgPerTrans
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
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgPerTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.mGridControl.Location = new System.Drawing.Point(12, 12); this.mGridControl.Name = "mGridControl"; this.mGridControl.Size = new System.Drawing.Size(760, 400);
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mGridView });
            this.mGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUserName, this.colTransactions, this.colQuantity, this.colExtPrice, this.colAvgPerTrans });
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.colUserName.Caption = "Employee"; this.colUserName.FieldName = "UserName"; this.colUserName.Name = "colUserName"; this.colUserName.OptionsColumn.AllowEdit = false; this.colUserName.Visible = true; this.colUserName.VisibleIndex = 0;
            this.colTransactions.Caption = "Transactions"; this.colTransactions.FieldName = "Transactions"; this.colTransactions.Name = "colTransactions"; this.colTransactions.OptionsColumn.AllowEdit = false; this.colTransactions.Visible = true; this.colTransactions.VisibleIndex = 1;
            this.colQuantity.Caption = "Items"; this.colQuantity.FieldName = "Quantity"; this.colQuantity.Name = "colQuantity"; this.colQuantity.OptionsColumn.AllowEdit = false; this.colQuantity.Visible = true; this.colQuantity.VisibleIndex = 2;
            this.colExtPrice.Caption = "Sales"; this.colExtPrice.FieldName = "ExtPrice"; this.colExtPrice.Name = "colExtPrice"; this.colExtPrice.OptionsColumn.AllowEdit = false; this.colExtPrice.Visible = true; this.colExtPrice.VisibleIndex = 3;
            this.colAvgPerTrans.Caption = "Avg $ Per Transaction"; this.colAvgPerTrans.FieldName = "AvgPerTrans"; this.colAvgPerTrans.Name = "colAvgPerTrans"; this.colAvgPerTrans.OptionsColumn.AllowEdit = false; this.colAvgPerTrans.Visible = true; this.colAvgPerTrans.VisibleIndex = 4;
            this.mTotalLabel.Location = new System.Drawing.Point(12, 425); this.mTotalLabel.Name = "mTotalLabel"; this.mTotalLabel.Text = "";
            this.mCloseButton.Location = new System.Drawing.Point(662, 420); this.mCloseButton.Name = "mCloseButton"; this.mCloseButton.Size = new System.Drawing.Size(110, 45); this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 477);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mTotalLabel);
            this.Controls.Add(this.mGridControl);
            this.Name = "xAvgPerTrans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xAvgPerTrans";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraEditors.LabelControl mTotalLabel;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgPerTrans;
    }
}
