namespace FrontEnd.Prompts
{
    partial class xGiftCardAuthPrompt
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
            this.labelAuthCode = new DevExpress.XtraEditors.LabelControl();
            this.mAuthCodeTE = new DevExpress.XtraEditors.TextEdit();
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelAuthCode
            // 
            this.labelAuthCode.Location = new System.Drawing.Point(12, 15);
            this.labelAuthCode.Name = "labelAuthCode";
            this.labelAuthCode.Size = new System.Drawing.Size(260, 13);
            this.labelAuthCode.Text = "Enter the Authorization Code of the original transaction";
            // 
            // mAuthCodeTE
            // 
            this.mAuthCodeTE.Location = new System.Drawing.Point(12, 36);
            this.mAuthCodeTE.Name = "mAuthCodeTE";
            this.mAuthCodeTE.Size = new System.Drawing.Size(260, 20);
            this.mAuthCodeTE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAuthCodeTE_KeyPress);
            // 
            // mOkButton
            // 
            this.mOkButton.Location = new System.Drawing.Point(72, 70);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(97, 36);
            this.mOkButton.Text = "OK";
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(175, 70);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(97, 36);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xGiftCardAuthPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 118);
            this.Controls.Add(this.labelAuthCode);
            this.Controls.Add(this.mAuthCodeTE);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mCancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "xGiftCardAuthPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Authorization Code";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelAuthCode;
        private DevExpress.XtraEditors.TextEdit mAuthCodeTE;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
