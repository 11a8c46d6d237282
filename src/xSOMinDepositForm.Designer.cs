namespace FrontEnd
{
    partial class xSOMinDepositForm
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
            this.labelDue = new DevExpress.XtraEditors.LabelControl();
            this.textDue = new DevExpress.XtraEditors.TextEdit();
            this.labelPaid = new DevExpress.XtraEditors.LabelControl();
            this.textPaid = new DevExpress.XtraEditors.TextEdit();
            this.labelAmount = new DevExpress.XtraEditors.LabelControl();
            this.spinAmount = new DevExpress.XtraEditors.SpinEdit();
            this.buttonCash = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStoreCredit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCustomTender = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelDue
            // 
            this.labelDue.Location = new System.Drawing.Point(12, 12);
            this.labelDue.Size = new System.Drawing.Size(120, 13);
            this.labelDue.Name = "labelDue";
            this.labelDue.Text = "Balance Due:";
            // 
            // textDue
            // 
            this.textDue.Location = new System.Drawing.Point(140, 9);
            this.textDue.Size = new System.Drawing.Size(120, 20);
            this.textDue.Name = "textDue";
            this.textDue.Properties.ReadOnly = true;
            // 
            // labelPaid
            // 
            this.labelPaid.Location = new System.Drawing.Point(12, 40);
            this.labelPaid.Size = new System.Drawing.Size(120, 13);
            this.labelPaid.Name = "labelPaid";
            this.labelPaid.Text = "Paid:";
            // 
            // textPaid
            // 
            this.textPaid.Location = new System.Drawing.Point(140, 37);
            this.textPaid.Size = new System.Drawing.Size(120, 20);
            this.textPaid.Name = "textPaid";
            this.textPaid.Properties.ReadOnly = true;
            // 
            // labelAmount
            // 
            this.labelAmount.Location = new System.Drawing.Point(12, 70);
            this.labelAmount.Size = new System.Drawing.Size(120, 13);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Text = "Amount:";
            // 
            // spinAmount
            // 
            this.spinAmount.Location = new System.Drawing.Point(140, 67);
            this.spinAmount.Size = new System.Drawing.Size(120, 20);
            this.spinAmount.Name = "spinAmount";
            // 
            // buttonCash
            // 
            this.buttonCash.Location = new System.Drawing.Point(12, 104);
            this.buttonCash.Size = new System.Drawing.Size(94, 40);
            this.buttonCash.Name = "buttonCash";
            this.buttonCash.Text = "Cash";
            this.buttonCash.Click += new System.EventHandler(this.buttonCash_Click);
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(112, 104);
            this.buttonCheck.Size = new System.Drawing.Size(94, 40);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Text = "Check";
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // buttonStoreCredit
            // 
            this.buttonStoreCredit.Location = new System.Drawing.Point(212, 104);
            this.buttonStoreCredit.Size = new System.Drawing.Size(94, 40);
            this.buttonStoreCredit.Name = "buttonStoreCredit";
            this.buttonStoreCredit.Text = "Store Credit";
            this.buttonStoreCredit.Click += new System.EventHandler(this.buttonStoreCredit_Click);
            // 
            // buttonCustomTender
            // 
            this.buttonCustomTender.Location = new System.Drawing.Point(312, 104);
            this.buttonCustomTender.Size = new System.Drawing.Size(94, 40);
            this.buttonCustomTender.Name = "buttonCustomTender";
            this.buttonCustomTender.Text = "Other Tender";
            this.buttonCustomTender.Click += new System.EventHandler(this.buttonCustomTender_Click);
            // 
            // buttonDone
            // 
            this.buttonDone.Location = new System.Drawing.Point(218, 200);
            this.buttonDone.Size = new System.Drawing.Size(94, 36);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Text = "Done";
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(318, 200);
            this.buttonCancel.Size = new System.Drawing.Size(94, 36);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xSOMinDepositForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.Controls.Add(this.labelDue);
            this.Controls.Add(this.textDue);
            this.Controls.Add(this.labelPaid);
            this.Controls.Add(this.textPaid);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.spinAmount);
            this.Controls.Add(this.buttonCash);
            this.Controls.Add(this.buttonCheck);
            this.Controls.Add(this.buttonStoreCredit);
            this.Controls.Add(this.buttonCustomTender);
            this.Controls.Add(this.buttonDone);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xSOMinDepositForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Order Deposit";
            this.Load += new System.EventHandler(this.xSOMinDepositForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelDue;
        private DevExpress.XtraEditors.TextEdit textDue;
        private DevExpress.XtraEditors.LabelControl labelPaid;
        private DevExpress.XtraEditors.TextEdit textPaid;
        private DevExpress.XtraEditors.LabelControl labelAmount;
        private DevExpress.XtraEditors.SpinEdit spinAmount;
        private DevExpress.XtraEditors.SimpleButton buttonCash;
        private DevExpress.XtraEditors.SimpleButton buttonCheck;
        private DevExpress.XtraEditors.SimpleButton buttonStoreCredit;
        private DevExpress.XtraEditors.SimpleButton buttonCustomTender;
        private DevExpress.XtraEditors.SimpleButton buttonDone;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
