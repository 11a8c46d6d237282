namespace FrontEnd.Prompts
{
    partial class xSoFillPrompt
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
            this.labelCaption = new DevExpress.XtraEditors.LabelControl();
            this.buttonPO = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStock = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPoOutOfStock = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.Location = new System.Drawing.Point(12, 14);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(490, 13);
            // 
            // buttonPO
            // 
            this.buttonPO.Location = new System.Drawing.Point(12, 40);
            this.buttonPO.Name = "buttonPO";
            this.buttonPO.Size = new System.Drawing.Size(94, 40);
            this.buttonPO.TabIndex = 0;
            this.buttonPO.Text = "Purchase Order";
            this.buttonPO.Click += new System.EventHandler(this.buttonPO_Click);
            // 
            // buttonTransfer
            // 
            this.buttonTransfer.Location = new System.Drawing.Point(112, 40);
            this.buttonTransfer.Name = "buttonTransfer";
            this.buttonTransfer.Size = new System.Drawing.Size(94, 40);
            this.buttonTransfer.TabIndex = 1;
            this.buttonTransfer.Text = "Transfer Order";
            this.buttonTransfer.Click += new System.EventHandler(this.buttonTransfer_Click);
            // 
            // buttonStock
            // 
            this.buttonStock.Location = new System.Drawing.Point(212, 40);
            this.buttonStock.Name = "buttonStock";
            this.buttonStock.Size = new System.Drawing.Size(94, 40);
            this.buttonStock.TabIndex = 2;
            this.buttonStock.Text = "From Stock";
            this.buttonStock.Click += new System.EventHandler(this.buttonStock_Click);
            // 
            // buttonPoOutOfStock
            // 
            this.buttonPoOutOfStock.Location = new System.Drawing.Point(312, 40);
            this.buttonPoOutOfStock.Name = "buttonPoOutOfStock";
            this.buttonPoOutOfStock.Size = new System.Drawing.Size(94, 40);
            this.buttonPoOutOfStock.TabIndex = 3;
            this.buttonPoOutOfStock.Text = "PO Out Of Stock";
            this.buttonPoOutOfStock.Click += new System.EventHandler(this.buttonPoOutOfStock_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(412, 40);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 40);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xSoFillPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 92);
            this.ControlBox = false;
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.buttonPO);
            this.Controls.Add(this.buttonTransfer);
            this.Controls.Add(this.buttonStock);
            this.Controls.Add(this.buttonPoOutOfStock);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xSoFillPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fill Order";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelCaption;
        private DevExpress.XtraEditors.SimpleButton buttonPO;
        private DevExpress.XtraEditors.SimpleButton buttonTransfer;
        private DevExpress.XtraEditors.SimpleButton buttonStock;
        private DevExpress.XtraEditors.SimpleButton buttonPoOutOfStock;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
