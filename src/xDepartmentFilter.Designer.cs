namespace FrontEnd
{
    partial class xDepartmentFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDepartmentLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mDepartmentBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSelectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentLB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mDepartmentLB
            // 
            this.mDepartmentLB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mDepartmentLB.DataSource = this.mDepartmentBS;
            this.mDepartmentLB.DisplayMember = "Description";
            this.mDepartmentLB.Location = new System.Drawing.Point(12, 12);
            this.mDepartmentLB.Name = "mDepartmentLB";
            this.mDepartmentLB.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.mDepartmentLB.Size = new System.Drawing.Size(213, 347);
            this.mDepartmentLB.TabIndex = 0;
            this.mDepartmentLB.ValueMember = "DepartmentCode";
            // 
            // mDepartmentBS
            // 
            this.mDepartmentBS.DataSource = typeof(Model.Departments);
            // 
            // mSelectAllButton
            // 
            this.mSelectAllButton.Location = new System.Drawing.Point(232, 13);
            this.mSelectAllButton.Name = "mSelectAllButton";
            this.mSelectAllButton.Size = new System.Drawing.Size(75, 59);
            this.mSelectAllButton.TabIndex = 1;
            this.mSelectAllButton.Text = "Select All";
            this.mSelectAllButton.Click += new System.EventHandler(this.mSelectAllButton_Click);
            // 
            // mSelectNoneButton
            // 
            this.mSelectNoneButton.Location = new System.Drawing.Point(232, 78);
            this.mSelectNoneButton.Name = "mSelectNoneButton";
            this.mSelectNoneButton.Size = new System.Drawing.Size(75, 59);
            this.mSelectNoneButton.TabIndex = 2;
            this.mSelectNoneButton.Text = "Select None";
            this.mSelectNoneButton.Click += new System.EventHandler(this.mSelectNoneButton_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mUseFiltersButton.Location = new System.Drawing.Point(376, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 59);
            this.mUseFiltersButton.TabIndex = 3;
            this.mUseFiltersButton.Text = "Use Filter";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(376, 78);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 59);
            this.mCancelButton.TabIndex = 4;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xDepartmentFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 371);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mSelectNoneButton);
            this.Controls.Add(this.mSelectAllButton);
            this.Controls.Add(this.mDepartmentLB);
            this.MinimumSize = new System.Drawing.Size(479, 409);
            this.Name = "xDepartmentFilter";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDepartmentFilter";
            this.Load += new System.EventHandler(this.xDepartmentFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentLB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDepartmentBS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl mDepartmentLB;
        private System.Windows.Forms.BindingSource mDepartmentBS;
        private DevExpress.XtraEditors.SimpleButton mSelectAllButton;
        private DevExpress.XtraEditors.SimpleButton mSelectNoneButton;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
