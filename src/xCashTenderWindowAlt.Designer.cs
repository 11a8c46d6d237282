namespace FrontEnd
{
    partial class xCashTenderWindowAlt
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl mBalanceDueLabel;
        private DevExpress.XtraEditors.TextEdit mAmountTB;
        private DevExpress.XtraEditors.SimpleButton mExactButton;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mBalanceDueLabel = new DevExpress.XtraEditors.LabelControl();
            this.mAmountTB = new DevExpress.XtraEditors.TextEdit();
            this.mExactButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            System.Drawing.Font aFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mBalanceDueLabel.Appearance.Font = aFont;
            this.mBalanceDueLabel.Location = new System.Drawing.Point(12, 12);
            this.mBalanceDueLabel.Name = "mBalanceDueLabel";
            this.mBalanceDueLabel.Size = new System.Drawing.Size(300, 24);
            this.mAmountTB.Location = new System.Drawing.Point(12, 44);
            this.mAmountTB.Name = "mAmountTB";
            this.mAmountTB.Properties.Appearance.Font = aFont;
            this.mAmountTB.Size = new System.Drawing.Size(300, 26);
            this.mAmountTB.TabIndex = 0;
            this.mAmountTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAmountTB_KeyPress);
            // Bills: 1, 5, 10, 20, 50 and 100, two rows of three.
            int[] aBills = { 1, 5, 10, 20, 50, 100 };
            for (int i = 0; i < aBills.Length; i++)
            {
                DevExpress.XtraEditors.SimpleButton aButton = new DevExpress.XtraEditors.SimpleButton();
                aButton.Appearance.Font = aFont;
                aButton.Location = new System.Drawing.Point(12 + (i % 3) * 102, 80 + (i / 3) * 62);
                aButton.Name = "mBill" + aBills[i] + "Button";
                aButton.Size = new System.Drawing.Size(96, 56);
                aButton.Tag = aBills[i];
                aButton.Text = "$" + aBills[i];
                aButton.Click += new System.EventHandler(this.mBillButton_Click);
                this.Controls.Add(aButton);
            }
            this.mExactButton.Appearance.Font = aFont;
            this.mExactButton.Location = new System.Drawing.Point(12, 206);
            this.mExactButton.Name = "mExactButton";
            this.mExactButton.Size = new System.Drawing.Size(96, 56);
            this.mExactButton.Text = "Exact";
            this.mExactButton.Click += new System.EventHandler(this.mExactButton_Click);
            this.mAcceptButton.Appearance.Font = aFont;
            this.mAcceptButton.Location = new System.Drawing.Point(114, 206);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(96, 56);
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            this.mCancelButton.Appearance.Font = aFont;
            this.mCancelButton.Location = new System.Drawing.Point(216, 206);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(96, 56);
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.ClientSize = new System.Drawing.Size(324, 274);
            this.ControlBox = false;
            this.Controls.Add(this.mBalanceDueLabel);
            this.Controls.Add(this.mAmountTB);
            this.Controls.Add(this.mExactButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.mCancelButton);
            this.Name = "xCashTenderWindowAlt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
