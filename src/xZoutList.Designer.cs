namespace FrontEnd
{
    partial class xZoutList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mReprintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCreditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTillAdjustButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmexTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscoverTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditOtherTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashDrop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // mGridControl
            // 
            this.mGridControl.Location = new System.Drawing.Point(12, 12);
            this.mGridControl.Name = "mGridControl";
            this.mGridControl.Size = new System.Drawing.Size(700, 400);
            // 
            // mReprintButton
            // 
            this.mReprintButton.Location = new System.Drawing.Point(725, 12);
            this.mReprintButton.Name = "mReprintButton";
            this.mReprintButton.Size = new System.Drawing.Size(110, 55);
            this.mReprintButton.Text = "Reprint";
            this.mReprintButton.Click += new System.EventHandler(this.mReprintButton_Click);
            // 
            // mCreditButton
            // 
            this.mCreditButton.Location = new System.Drawing.Point(725, 77);
            this.mCreditButton.Name = "mCreditButton";
            this.mCreditButton.Size = new System.Drawing.Size(110, 55);
            this.mCreditButton.Text = "Credit Detail";
            this.mCreditButton.Click += new System.EventHandler(this.mCreditButton_Click);
            // 
            // mTillAdjustButton
            // 
            this.mTillAdjustButton.Location = new System.Drawing.Point(725, 142);
            this.mTillAdjustButton.Name = "mTillAdjustButton";
            this.mTillAdjustButton.Size = new System.Drawing.Size(110, 55);
            this.mTillAdjustButton.Text = "Till Adjust Detail";
            this.mTillAdjustButton.Click += new System.EventHandler(this.mTillAdjustButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(725, 357);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(110, 55);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mGridView });
            this.mGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colModifyDate, this.colWkstName, this.colStoreName, this.colVisaTotal, this.colMasterTotal, this.colAmexTotal, this.colDiscoverTotal, this.colCreditOtherTotal, this.colPaidIn, this.colPaidOut, this.colCashDrop });
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.colModifyDate.Caption = "Date"; this.colModifyDate.FieldName = "ModifyDate"; this.colModifyDate.Name = "colModifyDate"; this.colModifyDate.OptionsColumn.AllowEdit = false; this.colModifyDate.Visible = true; this.colModifyDate.VisibleIndex = 0;
            this.colWkstName.Caption = "Workstation"; this.colWkstName.FieldName = "WkstName"; this.colWkstName.Name = "colWkstName"; this.colWkstName.OptionsColumn.AllowEdit = false; this.colWkstName.Visible = true; this.colWkstName.VisibleIndex = 1;
            this.colStoreName.Caption = "Store"; this.colStoreName.FieldName = "StoreName"; this.colStoreName.Name = "colStoreName"; this.colStoreName.OptionsColumn.AllowEdit = false; this.colStoreName.Visible = true; this.colStoreName.VisibleIndex = 2;
            this.colVisaTotal.Caption = "Visa"; this.colVisaTotal.FieldName = "VisaTotal"; this.colVisaTotal.Name = "colVisaTotal"; this.colVisaTotal.OptionsColumn.AllowEdit = false; this.colVisaTotal.Visible = true; this.colVisaTotal.VisibleIndex = 3;
            this.colMasterTotal.Caption = "MasterCard"; this.colMasterTotal.FieldName = "MasterTotal"; this.colMasterTotal.Name = "colMasterTotal"; this.colMasterTotal.OptionsColumn.AllowEdit = false; this.colMasterTotal.Visible = true; this.colMasterTotal.VisibleIndex = 4;
            this.colAmexTotal.Caption = "Amex"; this.colAmexTotal.FieldName = "AmexTotal"; this.colAmexTotal.Name = "colAmexTotal"; this.colAmexTotal.OptionsColumn.AllowEdit = false; this.colAmexTotal.Visible = true; this.colAmexTotal.VisibleIndex = 5;
            this.colDiscoverTotal.Caption = "Discover"; this.colDiscoverTotal.FieldName = "DiscoverTotal"; this.colDiscoverTotal.Name = "colDiscoverTotal"; this.colDiscoverTotal.OptionsColumn.AllowEdit = false; this.colDiscoverTotal.Visible = true; this.colDiscoverTotal.VisibleIndex = 6;
            this.colCreditOtherTotal.Caption = "Other Card"; this.colCreditOtherTotal.FieldName = "CreditOtherTotal"; this.colCreditOtherTotal.Name = "colCreditOtherTotal"; this.colCreditOtherTotal.OptionsColumn.AllowEdit = false; this.colCreditOtherTotal.Visible = true; this.colCreditOtherTotal.VisibleIndex = 7;
            this.colPaidIn.Caption = "Paid In"; this.colPaidIn.FieldName = "PaidIn"; this.colPaidIn.Name = "colPaidIn"; this.colPaidIn.OptionsColumn.AllowEdit = false; this.colPaidIn.Visible = true; this.colPaidIn.VisibleIndex = 8;
            this.colPaidOut.Caption = "Paid Out"; this.colPaidOut.FieldName = "PaidOut"; this.colPaidOut.Name = "colPaidOut"; this.colPaidOut.OptionsColumn.AllowEdit = false; this.colPaidOut.Visible = true; this.colPaidOut.VisibleIndex = 9;
            this.colCashDrop.Caption = "Cash Drop"; this.colCashDrop.FieldName = "CashDrop"; this.colCashDrop.Name = "colCashDrop"; this.colCashDrop.OptionsColumn.AllowEdit = false; this.colCashDrop.Visible = true; this.colCashDrop.VisibleIndex = 10;
            // 
            // xZoutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 424);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mTillAdjustButton);
            this.Controls.Add(this.mCreditButton);
            this.Controls.Add(this.mReprintButton);
            this.Controls.Add(this.mGridControl);
            this.Name = "xZoutList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZoutList";
            this.Load += new System.EventHandler(this.xZoutList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraEditors.SimpleButton mReprintButton;
        private DevExpress.XtraEditors.SimpleButton mCreditButton;
        private DevExpress.XtraEditors.SimpleButton mTillAdjustButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colVisaTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAmexTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscoverTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditOtherTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidIn;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidOut;
        private DevExpress.XtraGrid.Columns.GridColumn colCashDrop;
    }
}
