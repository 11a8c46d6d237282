namespace FrontEnd
{
    partial class xDashboardV2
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
            this.mItemGrid = new DevExpress.XtraGrid.GridControl();
            this.mItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemViewItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemViewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemViewExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mDeptGrid = new DevExpress.XtraGrid.GridControl();
            this.mDeptView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptViewDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptViewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptViewExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mTodayButton = new DevExpress.XtraEditors.SimpleButton();
            this.mWeekButton = new DevExpress.XtraEditors.SimpleButton();
            this.mMonthButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPeriodLabel = new DevExpress.XtraEditors.LabelControl();
            this.mSalesLabel = new DevExpress.XtraEditors.LabelControl();
            this.mTransLabel = new DevExpress.XtraEditors.LabelControl();
            this.mAvgLabel = new DevExpress.XtraEditors.LabelControl();
            this.mItemsLabel = new DevExpress.XtraEditors.LabelControl();
            this.mTopLabel = new DevExpress.XtraEditors.LabelControl();
            this.mDeptLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.mItemGrid.Location = new System.Drawing.Point(12, 134); this.mItemGrid.Name = "mItemGrid"; this.mItemGrid.Size = new System.Drawing.Size(420, 316);
            this.mItemGrid.MainView = this.mItemView;
            this.mItemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mItemView });
            this.mItemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colItemViewItemNumber, this.colItemViewDescription, this.colItemViewQuantity, this.colItemViewExtPrice });
            this.mItemView.GridControl = this.mItemGrid;
            this.mItemView.Name = "mItemView";
            this.colItemViewItemNumber.Caption = "Item"; this.colItemViewItemNumber.FieldName = "ItemNumber"; this.colItemViewItemNumber.Name = "colItemViewItemNumber"; this.colItemViewItemNumber.OptionsColumn.AllowEdit = false; this.colItemViewItemNumber.Visible = true; this.colItemViewItemNumber.VisibleIndex = 0;
            this.colItemViewDescription.Caption = "Description"; this.colItemViewDescription.FieldName = "Description"; this.colItemViewDescription.Name = "colItemViewDescription"; this.colItemViewDescription.OptionsColumn.AllowEdit = false; this.colItemViewDescription.Visible = true; this.colItemViewDescription.VisibleIndex = 1;
            this.colItemViewQuantity.Caption = "Qty"; this.colItemViewQuantity.FieldName = "Quantity"; this.colItemViewQuantity.Name = "colItemViewQuantity"; this.colItemViewQuantity.OptionsColumn.AllowEdit = false; this.colItemViewQuantity.Visible = true; this.colItemViewQuantity.VisibleIndex = 2;
            this.colItemViewExtPrice.Caption = "Sales"; this.colItemViewExtPrice.FieldName = "ExtPrice"; this.colItemViewExtPrice.Name = "colItemViewExtPrice"; this.colItemViewExtPrice.OptionsColumn.AllowEdit = false; this.colItemViewExtPrice.Visible = true; this.colItemViewExtPrice.VisibleIndex = 3;
            this.mDeptGrid.Location = new System.Drawing.Point(444, 134); this.mDeptGrid.Name = "mDeptGrid"; this.mDeptGrid.Size = new System.Drawing.Size(330, 316);
            this.mDeptGrid.MainView = this.mDeptView;
            this.mDeptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mDeptView });
            this.mDeptView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDeptViewDepartmentName, this.colDeptViewQuantity, this.colDeptViewExtPrice });
            this.mDeptView.GridControl = this.mDeptGrid;
            this.mDeptView.Name = "mDeptView";
            this.colDeptViewDepartmentName.Caption = "Department"; this.colDeptViewDepartmentName.FieldName = "DepartmentName"; this.colDeptViewDepartmentName.Name = "colDeptViewDepartmentName"; this.colDeptViewDepartmentName.OptionsColumn.AllowEdit = false; this.colDeptViewDepartmentName.Visible = true; this.colDeptViewDepartmentName.VisibleIndex = 0;
            this.colDeptViewQuantity.Caption = "Qty"; this.colDeptViewQuantity.FieldName = "Quantity"; this.colDeptViewQuantity.Name = "colDeptViewQuantity"; this.colDeptViewQuantity.OptionsColumn.AllowEdit = false; this.colDeptViewQuantity.Visible = true; this.colDeptViewQuantity.VisibleIndex = 1;
            this.colDeptViewExtPrice.Caption = "Sales"; this.colDeptViewExtPrice.FieldName = "ExtPrice"; this.colDeptViewExtPrice.Name = "colDeptViewExtPrice"; this.colDeptViewExtPrice.OptionsColumn.AllowEdit = false; this.colDeptViewExtPrice.Visible = true; this.colDeptViewExtPrice.VisibleIndex = 2;
            this.mTodayButton.Location = new System.Drawing.Point(12, 12); this.mTodayButton.Name = "mTodayButton"; this.mTodayButton.Size = new System.Drawing.Size(110, 45); this.mTodayButton.Text = "Today";
            this.mTodayButton.Click += new System.EventHandler(this.mTodayButton_Click);
            this.mWeekButton.Location = new System.Drawing.Point(128, 12); this.mWeekButton.Name = "mWeekButton"; this.mWeekButton.Size = new System.Drawing.Size(110, 45); this.mWeekButton.Text = "Last 7 Days";
            this.mWeekButton.Click += new System.EventHandler(this.mWeekButton_Click);
            this.mMonthButton.Location = new System.Drawing.Point(244, 12); this.mMonthButton.Name = "mMonthButton"; this.mMonthButton.Size = new System.Drawing.Size(110, 45); this.mMonthButton.Text = "This Month";
            this.mMonthButton.Click += new System.EventHandler(this.mMonthButton_Click);
            this.mCloseButton.Location = new System.Drawing.Point(664, 12); this.mCloseButton.Name = "mCloseButton"; this.mCloseButton.Size = new System.Drawing.Size(110, 45); this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mPeriodLabel.AutoSize = false; this.mPeriodLabel.Location = new System.Drawing.Point(12, 65); this.mPeriodLabel.Name = "mPeriodLabel"; this.mPeriodLabel.Size = new System.Drawing.Size(420, 20); this.mPeriodLabel.Text = "";
            this.mSalesLabel.AutoSize = false; this.mSalesLabel.Location = new System.Drawing.Point(12, 90); this.mSalesLabel.Name = "mSalesLabel"; this.mSalesLabel.Size = new System.Drawing.Size(180, 20); this.mSalesLabel.Text = "";
            this.mTransLabel.AutoSize = false; this.mTransLabel.Location = new System.Drawing.Point(200, 90); this.mTransLabel.Name = "mTransLabel"; this.mTransLabel.Size = new System.Drawing.Size(180, 20); this.mTransLabel.Text = "";
            this.mAvgLabel.AutoSize = false; this.mAvgLabel.Location = new System.Drawing.Point(388, 90); this.mAvgLabel.Name = "mAvgLabel"; this.mAvgLabel.Size = new System.Drawing.Size(180, 20); this.mAvgLabel.Text = "";
            this.mItemsLabel.AutoSize = false; this.mItemsLabel.Location = new System.Drawing.Point(576, 90); this.mItemsLabel.Name = "mItemsLabel"; this.mItemsLabel.Size = new System.Drawing.Size(198, 20); this.mItemsLabel.Text = "";
            this.mTopLabel.AutoSize = false; this.mTopLabel.Location = new System.Drawing.Point(12, 114); this.mTopLabel.Name = "mTopLabel"; this.mTopLabel.Size = new System.Drawing.Size(200, 20); this.mTopLabel.Text = "Top Items";
            this.mDeptLabel.AutoSize = false; this.mDeptLabel.Location = new System.Drawing.Point(444, 114); this.mDeptLabel.Name = "mDeptLabel"; this.mDeptLabel.Size = new System.Drawing.Size(200, 20); this.mDeptLabel.Text = "Departments";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 462);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.mItemGrid, this.mDeptGrid, this.mTodayButton, this.mWeekButton, this.mMonthButton, this.mCloseButton, this.mPeriodLabel, this.mSalesLabel, this.mTransLabel, this.mAvgLabel, this.mItemsLabel, this.mTopLabel, this.mDeptLabel });
            this.Name = "xDashboardV2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDashboardV2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl mItemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mItemView;
        private DevExpress.XtraGrid.Columns.GridColumn colItemViewItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colItemViewDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colItemViewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colItemViewExtPrice;
        private DevExpress.XtraGrid.GridControl mDeptGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mDeptView;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptViewDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptViewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptViewExtPrice;
        private DevExpress.XtraEditors.SimpleButton mTodayButton;
        private DevExpress.XtraEditors.SimpleButton mWeekButton;
        private DevExpress.XtraEditors.SimpleButton mMonthButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl mPeriodLabel;
        private DevExpress.XtraEditors.LabelControl mSalesLabel;
        private DevExpress.XtraEditors.LabelControl mTransLabel;
        private DevExpress.XtraEditors.LabelControl mAvgLabel;
        private DevExpress.XtraEditors.LabelControl mItemsLabel;
        private DevExpress.XtraEditors.LabelControl mTopLabel;
        private DevExpress.XtraEditors.LabelControl mDeptLabel;
    }
}
