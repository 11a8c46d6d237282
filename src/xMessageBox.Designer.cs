namespace FrontEnd.Helper_Classes
{
    partial class xMessageBox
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
            this.mMessageLabel = new DevExpress.XtraEditors.LabelControl();
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mNoButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mMessageLabel
            // 
            this.mMessageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.mMessageLabel.Location = new System.Drawing.Point(12, 12);
            this.mMessageLabel.Name = "mMessageLabel";
            this.mMessageLabel.Size = new System.Drawing.Size(376, 80);
            this.mMessageLabel.TabIndex = 0;
            // 
            // mOkButton
            // 
            this.mOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mOkButton.Location = new System.Drawing.Point(212, 104);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(85, 30);
            this.mOkButton.TabIndex = 1;
            this.mOkButton.Text = "OK";
            // 
            // mNoButton
            // 
            this.mNoButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.mNoButton.Location = new System.Drawing.Point(303, 104);
            this.mNoButton.Name = "mNoButton";
            this.mNoButton.Size = new System.Drawing.Size(85, 30);
            this.mNoButton.TabIndex = 2;
            this.mNoButton.Text = "No";
            // 
            // xMessageBox
            // 
            this.AcceptButton = this.mOkButton;
            this.ClientSize = new System.Drawing.Size(400, 146);
            this.Controls.Add(this.mNoButton);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mMessageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl mMessageLabel;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mNoButton;
    }
}
