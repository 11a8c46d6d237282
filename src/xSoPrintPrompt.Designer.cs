namespace FrontEnd
{
    partial class xSoPrintPrompt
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
            this.checkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.checkPreview = new DevExpress.XtraEditors.CheckEdit();
            this.checkEmail = new DevExpress.XtraEditors.CheckEdit();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNone = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // checkPrint
            // 
            this.checkPrint.Location = new System.Drawing.Point(12, 12);
            this.checkPrint.Size = new System.Drawing.Size(100, 19);
            this.checkPrint.Name = "checkPrint";
            this.checkPrint.Properties.Caption = "Print";
            // 
            // checkPreview
            // 
            this.checkPreview.Location = new System.Drawing.Point(118, 12);
            this.checkPreview.Size = new System.Drawing.Size(100, 19);
            this.checkPreview.Name = "checkPreview";
            this.checkPreview.Properties.Caption = "Preview";
            // 
            // checkEmail
            // 
            this.checkEmail.Location = new System.Drawing.Point(224, 12);
            this.checkEmail.Size = new System.Drawing.Size(100, 19);
            this.checkEmail.Name = "checkEmail";
            this.checkEmail.Properties.Caption = "Email";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(136, 66);
            this.buttonOk.Size = new System.Drawing.Size(88, 30);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonNone
            // 
            this.buttonNone.Location = new System.Drawing.Point(230, 66);
            this.buttonNone.Size = new System.Drawing.Size(88, 30);
            this.buttonNone.Name = "buttonNone";
            this.buttonNone.Text = "Do Nothing";
            this.buttonNone.Click += new System.EventHandler(this.buttonNone_Click);
            // 
            // xSoPrintPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 110);
            this.Controls.Add(this.checkPrint);
            this.Controls.Add(this.checkPreview);
            this.Controls.Add(this.checkEmail);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonNone);
            this.Name = "xSoPrintPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Sales Order";
            this.Load += new System.EventHandler(this.xSoPrintPrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkPrint;
        private DevExpress.XtraEditors.CheckEdit checkPreview;
        private DevExpress.XtraEditors.CheckEdit checkEmail;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonNone;
    }
}
