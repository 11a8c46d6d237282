namespace FrontEnd.Prompts
{
    partial class xReturnReceiptPrompt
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
            this.labelReceipt = new DevExpress.XtraEditors.LabelControl();
            this.textReceipt = new DevExpress.XtraEditors.TextEdit();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelReceipt
            // 
            this.labelReceipt.Location = new System.Drawing.Point(12, 12);
            this.labelReceipt.Size = new System.Drawing.Size(276, 13);
            this.labelReceipt.Name = "labelReceipt";
            this.labelReceipt.Text = "Enter the receipt number of the sale";
            // 
            // textReceipt
            // 
            this.textReceipt.Location = new System.Drawing.Point(12, 32);
            this.textReceipt.Size = new System.Drawing.Size(276, 20);
            this.textReceipt.Name = "textReceipt";
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(106, 66);
            this.buttonContinue.Size = new System.Drawing.Size(88, 30);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 66);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xReturnReceiptPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.labelReceipt);
            this.Controls.Add(this.textReceipt);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xReturnReceiptPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Return From Receipt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelReceipt;
        private DevExpress.XtraEditors.TextEdit textReceipt;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
