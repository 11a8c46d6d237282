namespace FrontEnd
{
    partial class xTillAdjustForm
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
            this.components = new System.ComponentModel.Container();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPaidInButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPaidOutButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCashDropButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mTillTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTenderTypeBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mTillTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mCloseButton
            // 
            this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCloseButton.Location = new System.Drawing.Point(104, 99);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(86, 56);
            this.mCloseButton.TabIndex = 0;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mPaidInButton
            // 
            this.mPaidInButton.Location = new System.Drawing.Point(12, 37);
            this.mPaidInButton.Name = "mPaidInButton";
            this.mPaidInButton.Size = new System.Drawing.Size(86, 56);
            this.mPaidInButton.TabIndex = 2;
            this.mPaidInButton.Text = "Paid In";
            this.mPaidInButton.Click += new System.EventHandler(this.mPaidInButton_Click);
            // 
            // mPaidOutButton
            // 
            this.mPaidOutButton.Location = new System.Drawing.Point(104, 37);
            this.mPaidOutButton.Name = "mPaidOutButton";
            this.mPaidOutButton.Size = new System.Drawing.Size(86, 56);
            this.mPaidOutButton.TabIndex = 3;
            this.mPaidOutButton.Text = "Paid Out";
            this.mPaidOutButton.Click += new System.EventHandler(this.mPaidOutButton_Click);
            // 
            // mCashDropButton
            // 
            this.mCashDropButton.Location = new System.Drawing.Point(12, 99);
            this.mCashDropButton.Name = "mCashDropButton";
            this.mCashDropButton.Size = new System.Drawing.Size(86, 56);
            this.mCashDropButton.TabIndex = 4;
            this.mCashDropButton.Text = "Cash Drop";
            this.mCashDropButton.Click += new System.EventHandler(this.mCashDropButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(32, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 16);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Select Till Adjustment";
            // 
            // mTillTenderBS
            // 
            this.mTillTenderBS.DataSource = typeof(Model.ReceiptTender);
            // 
            // mTenderBS
            // 
            this.mTenderBS.DataSource = typeof(Model.Tenders);
            // 
            // mTenderTypeBS
            // 
            this.mTenderTypeBS.DataSource = typeof(Model.TenderType);
            // 
            // xTillAdjustForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mCloseButton;
            this.ClientSize = new System.Drawing.Size(202, 168);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCashDropButton);
            this.Controls.Add(this.mPaidOutButton);
            this.Controls.Add(this.mPaidInButton);
            this.Controls.Add(this.mCloseButton);
            this.MinimumSize = new System.Drawing.Size(218, 207);
            this.Name = "xTillAdjustForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTillAdustForm";
            this.Load += new System.EventHandler(this.xTillAdustForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mTillTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.SimpleButton mPaidInButton;
        private DevExpress.XtraEditors.SimpleButton mPaidOutButton;
        private DevExpress.XtraEditors.SimpleButton mCashDropButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource mTillTenderBS;
        private System.Windows.Forms.BindingSource mTenderBS;
        private System.Windows.Forms.BindingSource mTenderTypeBS;
    }
}
