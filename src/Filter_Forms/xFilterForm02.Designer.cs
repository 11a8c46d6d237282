namespace FrontEnd
{
    partial class xFilterForm02
    {
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        protected DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        protected DevExpress.XtraEditors.DateEdit mDateFilter1start;
        protected DevExpress.XtraEditors.DateEdit mDateFilter1end;
        protected DevExpress.XtraEditors.LabelControl mListLabel;
        protected System.Windows.Forms.CheckedListBox mFilterList;
        protected DevExpress.XtraEditors.SimpleButton mAllButton;
        protected DevExpress.XtraEditors.SimpleButton mNoneButton;
        protected DevExpress.XtraEditors.LabelControl mOptionLabel;
        protected DevExpress.XtraEditors.ComboBoxEdit mOptionCombo;
        protected DevExpress.XtraEditors.SpinEdit mOptionSpin;
        protected DevExpress.XtraEditors.CheckEdit mOptionCheck;
        protected DevExpress.XtraEditors.LabelControl mLayoutLabel;
        protected DevExpress.XtraEditors.ComboBoxEdit mLayoutCombo;
        protected DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        protected DevExpress.XtraEditors.SimpleButton mCancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mListLabel = new DevExpress.XtraEditors.LabelControl();
            this.mFilterList = new System.Windows.Forms.CheckedListBox();
            this.mAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mOptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.mOptionCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mOptionSpin = new DevExpress.XtraEditors.SpinEdit();
            this.mOptionCheck = new DevExpress.XtraEditors.CheckEdit();
            this.mLayoutLabel = new DevExpress.XtraEditors.LabelControl();
            this.mLayoutCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.mDateFilterLabel1.Location = new System.Drawing.Point(15, 15); this.mDateFilterLabel1.Name = "mDateFilterLabel1"; this.mDateFilterLabel1.Text = "Date Range:";
            this.mDateFilter1start.Location = new System.Drawing.Point(14, 35); this.mDateFilter1start.Name = "mDateFilter1start"; this.mDateFilter1start.Size = new System.Drawing.Size(104, 20); this.mDateFilter1start.TabIndex = 1;
            this.mDateFilterLabel2.Location = new System.Drawing.Point(125, 38); this.mDateFilterLabel2.Name = "mDateFilterLabel2"; this.mDateFilterLabel2.Text = "To";
            this.mDateFilter1end.Location = new System.Drawing.Point(155, 35); this.mDateFilter1end.Name = "mDateFilter1end"; this.mDateFilter1end.Size = new System.Drawing.Size(104, 20); this.mDateFilter1end.TabIndex = 2;
            this.mListLabel.Location = new System.Drawing.Point(15, 68); this.mListLabel.Name = "mListLabel"; this.mListLabel.Text = "Departments:";
            this.mFilterList.CheckOnClick = true; this.mFilterList.Location = new System.Drawing.Point(14, 88); this.mFilterList.Name = "mFilterList"; this.mFilterList.Size = new System.Drawing.Size(245, 184); this.mFilterList.TabIndex = 3;
            this.mAllButton.Location = new System.Drawing.Point(14, 278); this.mAllButton.Name = "mAllButton"; this.mAllButton.Size = new System.Drawing.Size(75, 25); this.mAllButton.TabIndex = 4; this.mAllButton.Text = "All";
            this.mAllButton.Click += new System.EventHandler(this.mAllButton_Click);
            this.mNoneButton.Location = new System.Drawing.Point(95, 278); this.mNoneButton.Name = "mNoneButton"; this.mNoneButton.Size = new System.Drawing.Size(75, 25); this.mNoneButton.TabIndex = 5; this.mNoneButton.Text = "None";
            this.mNoneButton.Click += new System.EventHandler(this.mNoneButton_Click);
            this.mOptionLabel.Location = new System.Drawing.Point(15, 315); this.mOptionLabel.Name = "mOptionLabel"; this.mOptionLabel.Text = "Group By:"; this.mOptionLabel.Visible = false;
            this.mOptionCombo.Location = new System.Drawing.Point(110, 312); this.mOptionCombo.Name = "mOptionCombo"; this.mOptionCombo.Size = new System.Drawing.Size(149, 20); this.mOptionCombo.TabIndex = 6; this.mOptionCombo.Visible = false;
            this.mOptionCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mOptionSpin.Location = new System.Drawing.Point(110, 312); this.mOptionSpin.Name = "mOptionSpin"; this.mOptionSpin.Size = new System.Drawing.Size(80, 20); this.mOptionSpin.TabIndex = 7; this.mOptionSpin.Visible = false;
            this.mOptionCheck.Location = new System.Drawing.Point(14, 312); this.mOptionCheck.Name = "mOptionCheck"; this.mOptionCheck.Size = new System.Drawing.Size(245, 19); this.mOptionCheck.TabIndex = 8; this.mOptionCheck.Visible = false;
            this.mLayoutLabel.Location = new System.Drawing.Point(15, 343); this.mLayoutLabel.Name = "mLayoutLabel"; this.mLayoutLabel.Text = "Layout:"; this.mLayoutLabel.Visible = false;
            this.mLayoutCombo.Location = new System.Drawing.Point(110, 340); this.mLayoutCombo.Name = "mLayoutCombo"; this.mLayoutCombo.Size = new System.Drawing.Size(149, 20); this.mLayoutCombo.TabIndex = 9; this.mLayoutCombo.Visible = false;
            this.mLayoutCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mUseFiltersButton.Location = new System.Drawing.Point(283, 12); this.mUseFiltersButton.Name = "mUseFiltersButton"; this.mUseFiltersButton.Size = new System.Drawing.Size(87, 58); this.mUseFiltersButton.TabIndex = 20; this.mUseFiltersButton.Text = "Run Report";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            this.mCancelButton.Location = new System.Drawing.Point(283, 76); this.mCancelButton.Name = "mCancelButton"; this.mCancelButton.Size = new System.Drawing.Size(87, 58); this.mCancelButton.TabIndex = 21; this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 372);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.mDateFilterLabel1, this.mDateFilter1start, this.mDateFilterLabel2, this.mDateFilter1end,
                this.mListLabel, this.mFilterList, this.mAllButton, this.mNoneButton, this.mOptionLabel, this.mOptionCombo, this.mOptionSpin, this.mOptionCheck, this.mLayoutLabel, this.mLayoutCombo,
                this.mUseFiltersButton, this.mCancelButton });
            this.Name = "xFilterForm02";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterForm02";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
