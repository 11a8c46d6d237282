namespace FrontEnd.Prompts
{
    partial class xSaleCouponValidationPrompt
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
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.textCode = new DevExpress.XtraEditors.TextEdit();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(12, 12);
            this.labelCode.Size = new System.Drawing.Size(276, 13);
            this.labelCode.Name = "labelCode";
            this.labelCode.Text = "Enter the coupon validation code";
            // 
            // textCode
            // 
            this.textCode.Location = new System.Drawing.Point(12, 32);
            this.textCode.Size = new System.Drawing.Size(276, 20);
            this.textCode.Name = "textCode";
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
            // xSaleCouponValidationPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textCode);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xSaleCouponValidationPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Coupon Validation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.TextEdit textCode;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
