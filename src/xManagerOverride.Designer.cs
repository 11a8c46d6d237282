namespace FrontEnd
{
    partial class xManagerOverride
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelNotification;
        private DevExpress.XtraEditors.LabelControl labelUsername;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit mUsername_TE;
        private DevExpress.XtraEditors.TextEdit mPassword_TE;
        private DevExpress.XtraEditors.SimpleButton mOverrideButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelNotification = new DevExpress.XtraEditors.LabelControl();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.mUsername_TE = new DevExpress.XtraEditors.TextEdit();
            this.mPassword_TE = new DevExpress.XtraEditors.TextEdit();
            this.mOverrideButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelNotification.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelNotification.Location = new System.Drawing.Point(12, 12);
            this.labelNotification.Name = "labelNotification";
            this.labelNotification.Size = new System.Drawing.Size(300, 80);
            this.labelUsername.Location = new System.Drawing.Point(12, 104);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Text = "Username:";
            this.mUsername_TE.Location = new System.Drawing.Point(90, 100);
            this.mUsername_TE.Name = "mUsername_TE";
            this.mUsername_TE.Size = new System.Drawing.Size(220, 20);
            this.mUsername_TE.TabIndex = 0;
            this.labelPassword.Location = new System.Drawing.Point(12, 134);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Password:";
            this.mPassword_TE.Location = new System.Drawing.Point(90, 130);
            this.mPassword_TE.Name = "mPassword_TE";
            this.mPassword_TE.Properties.PasswordChar = '*';
            this.mPassword_TE.Size = new System.Drawing.Size(220, 20);
            this.mPassword_TE.TabIndex = 1;
            this.mPassword_TE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPassword_TE_KeyPress);
            this.mOverrideButton.Location = new System.Drawing.Point(90, 166);
            this.mOverrideButton.Name = "mOverrideButton";
            this.mOverrideButton.Size = new System.Drawing.Size(105, 40);
            this.mOverrideButton.TabIndex = 2;
            this.mOverrideButton.Text = "Override";
            this.mOverrideButton.Click += new System.EventHandler(this.mOverrideButton_Click);
            this.mCancelButton.Location = new System.Drawing.Point(205, 166);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(105, 40);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.ClientSize = new System.Drawing.Size(324, 218);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelNotification, this.labelUsername, this.mUsername_TE,
                this.labelPassword, this.mPassword_TE, this.mOverrideButton, this.mCancelButton });
            this.Name = "xManagerOverride";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
