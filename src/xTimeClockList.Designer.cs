namespace FrontEnd
{
    partial class xTimeClockList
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mFromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mToDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mActiveLabel = new DevExpress.XtraEditors.LabelControl();
            this.mGridControl = new DevExpress.XtraGrid.GridControl();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 19);
            this.labelControl1.Text = "From:";
            // 
            // mFromDateEdit
            // 
            this.mFromDateEdit.Location = new System.Drawing.Point(55, 12);
            this.mFromDateEdit.Name = "mFromDateEdit";
            this.mFromDateEdit.Size = new System.Drawing.Size(120, 22);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(190, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 19);
            this.labelControl2.Text = "To:";
            // 
            // mToDateEdit
            // 
            this.mToDateEdit.Location = new System.Drawing.Point(220, 12);
            this.mToDateEdit.Name = "mToDateEdit";
            this.mToDateEdit.Size = new System.Drawing.Size(120, 22);
            // 
            // mRefreshButton
            // 
            this.mRefreshButton.Location = new System.Drawing.Point(355, 8);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Size = new System.Drawing.Size(100, 30);
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // mActiveLabel
            // 
            this.mActiveLabel.Location = new System.Drawing.Point(12, 45);
            this.mActiveLabel.Name = "mActiveLabel";
            this.mActiveLabel.Size = new System.Drawing.Size(600, 19);
            this.mActiveLabel.Text = "";
            // 
            // mGridControl
            // 
            this.mGridControl.Location = new System.Drawing.Point(12, 70);
            this.mGridControl.Name = "mGridControl";
            this.mGridControl.Size = new System.Drawing.Size(600, 330);
            // 
            // mAddButton
            // 
            this.mAddButton.Location = new System.Drawing.Point(625, 70);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(100, 55);
            this.mAddButton.Text = "Add";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mEditButton
            // 
            this.mEditButton.Location = new System.Drawing.Point(625, 135);
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.Size = new System.Drawing.Size(100, 55);
            this.mEditButton.Text = "Edit";
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.Location = new System.Drawing.Point(625, 200);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Size = new System.Drawing.Size(100, 55);
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(625, 345);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(100, 55);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mGridControl.MainView = this.mGridView;
            this.mGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mGridView });
            this.mGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUserName, this.colStoreNum, this.colCheckIn, this.colCheckOut, this.colHours, this.colPayRate });
            this.mGridView.GridControl = this.mGridControl;
            this.mGridView.Name = "mGridView";
            this.colUserName.Caption = "Employee"; this.colUserName.FieldName = "UserName"; this.colUserName.Name = "colUserName"; this.colUserName.OptionsColumn.AllowEdit = false; this.colUserName.Visible = true; this.colUserName.VisibleIndex = 0;
            this.colStoreNum.Caption = "Store"; this.colStoreNum.FieldName = "StoreNum"; this.colStoreNum.Name = "colStoreNum"; this.colStoreNum.OptionsColumn.AllowEdit = false; this.colStoreNum.Visible = true; this.colStoreNum.VisibleIndex = 1;
            this.colCheckIn.Caption = "Check In"; this.colCheckIn.FieldName = "CheckIn"; this.colCheckIn.Name = "colCheckIn"; this.colCheckIn.OptionsColumn.AllowEdit = false; this.colCheckIn.Visible = true; this.colCheckIn.VisibleIndex = 2;
            this.colCheckOut.Caption = "Check Out"; this.colCheckOut.FieldName = "CheckOut"; this.colCheckOut.Name = "colCheckOut"; this.colCheckOut.OptionsColumn.AllowEdit = false; this.colCheckOut.Visible = true; this.colCheckOut.VisibleIndex = 3;
            this.colHours.Caption = "Hours"; this.colHours.FieldName = "Hours"; this.colHours.Name = "colHours"; this.colHours.OptionsColumn.AllowEdit = false; this.colHours.Visible = true; this.colHours.VisibleIndex = 4;
            this.colPayRate.Caption = "Pay Rate"; this.colPayRate.FieldName = "PayRate"; this.colPayRate.Name = "colPayRate"; this.colPayRate.OptionsColumn.AllowEdit = false; this.colPayRate.Visible = true; this.colPayRate.VisibleIndex = 5;
            // 
            // xTimeClockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 412);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mEditButton);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mGridControl);
            this.Controls.Add(this.mActiveLabel);
            this.Controls.Add(this.mRefreshButton);
            this.Controls.Add(this.mToDateEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mFromDateEdit);
            this.Controls.Add(this.labelControl1);
            this.Name = "xTimeClockList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTimeClockList";
            this.Load += new System.EventHandler(this.xTimeClockList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit mFromDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit mToDateEdit;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private DevExpress.XtraEditors.LabelControl mActiveLabel;
        private DevExpress.XtraGrid.GridControl mGridControl;
        private DevExpress.XtraEditors.SimpleButton mAddButton;
        private DevExpress.XtraEditors.SimpleButton mEditButton;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn colHours;
        private DevExpress.XtraGrid.Columns.GridColumn colPayRate;
    }
}
