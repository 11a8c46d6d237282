namespace FrontEnd
{
    partial class xSecurityGroupForm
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
            this.mRolesGC = new DevExpress.XtraEditors.GroupControl();
            this.mRoleLB = new DevExpress.XtraEditors.ListBoxControl();
            this.mRoleNameTE = new DevExpress.XtraEditors.TextEdit();
            this.mAddRoleButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRightsGC = new DevExpress.XtraEditors.GroupControl();
            this.mRightsCLB = new System.Windows.Forms.CheckedListBox();
            this.mEmployeesGC = new DevExpress.XtraEditors.GroupControl();
            this.mEmployeesCLB = new System.Windows.Forms.CheckedListBox();
            this.labelMaxDisc = new DevExpress.XtraEditors.LabelControl();
            this.mMaxDiscSE = new DevExpress.XtraEditors.SpinEdit();
            this.labelPriority = new DevExpress.XtraEditors.LabelControl();
            this.mPrioritySE = new DevExpress.XtraEditors.SpinEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRolesGC.SuspendLayout();
            this.mRightsGC.SuspendLayout();
            this.mEmployeesGC.SuspendLayout();
            this.SuspendLayout();
            // 
            // mRolesGC
            // 
            this.mRolesGC.Controls.Add(this.mRoleLB);
            this.mRolesGC.Controls.Add(this.mRoleNameTE);
            this.mRolesGC.Controls.Add(this.mAddRoleButton);
            this.mRolesGC.Location = new System.Drawing.Point(12, 12);
            this.mRolesGC.Name = "mRolesGC";
            this.mRolesGC.Size = new System.Drawing.Size(200, 420);
            this.mRolesGC.Text = "Security Groups";
            // 
            // mRoleLB
            // 
            this.mRoleLB.Location = new System.Drawing.Point(6, 22);
            this.mRoleLB.Name = "mRoleLB";
            this.mRoleLB.Size = new System.Drawing.Size(188, 330);
            this.mRoleLB.SelectedIndexChanged += new System.EventHandler(this.mRoleLB_SelectedIndexChanged);
            // 
            // mRoleNameTE
            // 
            this.mRoleNameTE.Location = new System.Drawing.Point(6, 360);
            this.mRoleNameTE.Name = "mRoleNameTE";
            this.mRoleNameTE.Size = new System.Drawing.Size(188, 20);
            // 
            // mAddRoleButton
            // 
            this.mAddRoleButton.Location = new System.Drawing.Point(6, 386);
            this.mAddRoleButton.Name = "mAddRoleButton";
            this.mAddRoleButton.Size = new System.Drawing.Size(188, 28);
            this.mAddRoleButton.Text = "Add Group";
            this.mAddRoleButton.Click += new System.EventHandler(this.mAddRoleButton_Click);
            // 
            // mRightsGC
            // 
            this.mRightsGC.Controls.Add(this.mRightsCLB);
            this.mRightsGC.Location = new System.Drawing.Point(218, 12);
            this.mRightsGC.Name = "mRightsGC";
            this.mRightsGC.Size = new System.Drawing.Size(340, 420);
            this.mRightsGC.Text = "Rights";
            // 
            // mRightsCLB
            // 
            this.mRightsCLB.CheckOnClick = true;
            this.mRightsCLB.Location = new System.Drawing.Point(6, 22);
            this.mRightsCLB.Name = "mRightsCLB";
            this.mRightsCLB.Size = new System.Drawing.Size(328, 392);
            this.mRightsCLB.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mRightsCLB_ItemCheck);
            // 
            // mEmployeesGC
            // 
            this.mEmployeesGC.Controls.Add(this.mEmployeesCLB);
            this.mEmployeesGC.Location = new System.Drawing.Point(564, 12);
            this.mEmployeesGC.Name = "mEmployeesGC";
            this.mEmployeesGC.Size = new System.Drawing.Size(200, 330);
            this.mEmployeesGC.Text = "Employees in Group";
            // 
            // mEmployeesCLB
            // 
            this.mEmployeesCLB.CheckOnClick = true;
            this.mEmployeesCLB.Location = new System.Drawing.Point(6, 22);
            this.mEmployeesCLB.Name = "mEmployeesCLB";
            this.mEmployeesCLB.Size = new System.Drawing.Size(188, 302);
            this.mEmployeesCLB.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mEmployeesCLB_ItemCheck);
            // 
            // labelMaxDisc
            // 
            this.labelMaxDisc.Location = new System.Drawing.Point(570, 354);
            this.labelMaxDisc.Name = "labelMaxDisc";
            this.labelMaxDisc.Size = new System.Drawing.Size(90, 13);
            this.labelMaxDisc.Text = "Max Discount %";
            // 
            // mMaxDiscSE
            // 
            this.mMaxDiscSE.Location = new System.Drawing.Point(666, 351);
            this.mMaxDiscSE.Name = "mMaxDiscSE";
            this.mMaxDiscSE.Size = new System.Drawing.Size(98, 20);
            this.mMaxDiscSE.EditValueChanged += new System.EventHandler(this.mMaxDiscSE_EditValueChanged);
            // 
            // labelPriority
            // 
            this.labelPriority.Location = new System.Drawing.Point(570, 384);
            this.labelPriority.Name = "labelPriority";
            this.labelPriority.Size = new System.Drawing.Size(90, 13);
            this.labelPriority.Text = "Priority Level";
            // 
            // mPrioritySE
            // 
            this.mPrioritySE.Location = new System.Drawing.Point(666, 381);
            this.mPrioritySE.Name = "mPrioritySE";
            this.mPrioritySE.Size = new System.Drawing.Size(98, 20);
            this.mPrioritySE.EditValueChanged += new System.EventHandler(this.mPrioritySE_EditValueChanged);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(564, 440);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(97, 36);
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(667, 440);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(97, 36);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xSecurityGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 488);
            this.Controls.Add(this.mRolesGC);
            this.Controls.Add(this.mRightsGC);
            this.Controls.Add(this.mEmployeesGC);
            this.Controls.Add(this.labelMaxDisc);
            this.Controls.Add(this.mMaxDiscSE);
            this.Controls.Add(this.labelPriority);
            this.Controls.Add(this.mPrioritySE);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "xSecurityGroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Security Groups";
            this.Load += new System.EventHandler(this.xSecurityGroupForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xSecurityGroupForm_FormClosed);
            this.mRolesGC.ResumeLayout(false);
            this.mRightsGC.ResumeLayout(false);
            this.mEmployeesGC.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl mRolesGC;
        private DevExpress.XtraEditors.ListBoxControl mRoleLB;
        private DevExpress.XtraEditors.TextEdit mRoleNameTE;
        private DevExpress.XtraEditors.SimpleButton mAddRoleButton;
        private DevExpress.XtraEditors.GroupControl mRightsGC;
        private System.Windows.Forms.CheckedListBox mRightsCLB;
        private DevExpress.XtraEditors.GroupControl mEmployeesGC;
        private System.Windows.Forms.CheckedListBox mEmployeesCLB;
        private DevExpress.XtraEditors.LabelControl labelMaxDisc;
        private DevExpress.XtraEditors.SpinEdit mMaxDiscSE;
        private DevExpress.XtraEditors.LabelControl labelPriority;
        private DevExpress.XtraEditors.SpinEdit mPrioritySE;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
