namespace FrontEnd
{
    partial class xTimeClockForm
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
            this.mUserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.mResultLabel = new DevExpress.XtraEditors.LabelControl();
            this.mClockInButton = new DevExpress.XtraEditors.SimpleButton();
            this.mClockOutButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 19);
            this.labelControl1.Text = "User Name:";
            // 
            // mUserNameTextEdit
            // 
            this.mUserNameTextEdit.Location = new System.Drawing.Point(100, 12);
            this.mUserNameTextEdit.Name = "mUserNameTextEdit";
            this.mUserNameTextEdit.Size = new System.Drawing.Size(200, 22);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 19);
            this.labelControl2.Text = "Password:";
            // 
            // mPasswordTextEdit
            // 
            this.mPasswordTextEdit.Location = new System.Drawing.Point(100, 42);
            this.mPasswordTextEdit.Name = "mPasswordTextEdit";
            this.mPasswordTextEdit.Size = new System.Drawing.Size(200, 22);
            // 
            // mStatusLabel
            // 
            this.mStatusLabel.Location = new System.Drawing.Point(12, 78);
            this.mStatusLabel.Name = "mStatusLabel";
            this.mStatusLabel.Size = new System.Drawing.Size(380, 19);
            this.mStatusLabel.Text = "";
            // 
            // mResultLabel
            // 
            this.mResultLabel.Location = new System.Drawing.Point(12, 103);
            this.mResultLabel.Name = "mResultLabel";
            this.mResultLabel.Size = new System.Drawing.Size(380, 19);
            this.mResultLabel.Text = "";
            // 
            // mClockInButton
            // 
            this.mClockInButton.Location = new System.Drawing.Point(12, 135);
            this.mClockInButton.Name = "mClockInButton";
            this.mClockInButton.Size = new System.Drawing.Size(120, 55);
            this.mClockInButton.Text = "Clock In";
            this.mClockInButton.Click += new System.EventHandler(this.mClockInButton_Click);
            // 
            // mClockOutButton
            // 
            this.mClockOutButton.Location = new System.Drawing.Point(140, 135);
            this.mClockOutButton.Name = "mClockOutButton";
            this.mClockOutButton.Size = new System.Drawing.Size(120, 55);
            this.mClockOutButton.Text = "Clock Out";
            this.mClockOutButton.Click += new System.EventHandler(this.mClockOutButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(268, 135);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(120, 55);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            this.mPasswordTextEdit.Properties.PasswordChar = '*';
            // 
            // xTimeClockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 202);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mClockOutButton);
            this.Controls.Add(this.mClockInButton);
            this.Controls.Add(this.mResultLabel);
            this.Controls.Add(this.mStatusLabel);
            this.Controls.Add(this.mPasswordTextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mUserNameTextEdit);
            this.Controls.Add(this.labelControl1);
            this.Name = "xTimeClockForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTimeClockForm";
            this.Load += new System.EventHandler(this.xTimeClockForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mUserNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mPasswordTextEdit;
        private DevExpress.XtraEditors.LabelControl mStatusLabel;
        private DevExpress.XtraEditors.LabelControl mResultLabel;
        private DevExpress.XtraEditors.SimpleButton mClockInButton;
        private DevExpress.XtraEditors.SimpleButton mClockOutButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
