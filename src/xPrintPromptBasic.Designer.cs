namespace FrontEnd
{
    partial class xPrintPromptBasic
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
            this.labelPrompt = new DevExpress.XtraEditors.LabelControl();
            this.buttonYes = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNo = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelPrompt
            // 
            this.labelPrompt.Location = new System.Drawing.Point(12, 12);
            this.labelPrompt.Size = new System.Drawing.Size(236, 13);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Text = "Print this document?";
            // 
            // buttonYes
            // 
            this.buttonYes.Location = new System.Drawing.Point(66, 56);
            this.buttonYes.Size = new System.Drawing.Size(88, 30);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Text = "Yes";
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            // 
            // buttonNo
            // 
            this.buttonNo.Location = new System.Drawing.Point(160, 56);
            this.buttonNo.Size = new System.Drawing.Size(88, 30);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Text = "No";
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            // 
            // xPrintPromptBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Controls.Add(this.labelPrompt);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.Name = "xPrintPromptBasic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelPrompt;
        private DevExpress.XtraEditors.SimpleButton buttonYes;
        private DevExpress.XtraEditors.SimpleButton buttonNo;
    }
}
