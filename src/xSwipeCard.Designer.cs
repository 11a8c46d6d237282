namespace FrontEnd
{
    partial class xSwipeCard
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelSwipe;
        private DevExpress.XtraEditors.TextEdit mCardTB;
        private DevExpress.XtraEditors.LabelControl labelExpDate;
        private DevExpress.XtraEditors.TextEdit mExpDateTB;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelSwipe = new DevExpress.XtraEditors.LabelControl();
            this.mCardTB = new DevExpress.XtraEditors.TextEdit();
            this.labelExpDate = new DevExpress.XtraEditors.LabelControl();
            this.mExpDateTB = new DevExpress.XtraEditors.TextEdit();
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelSwipe.Location = new System.Drawing.Point(12, 12);
            this.labelSwipe.Name = "labelSwipe";
            this.labelSwipe.Text = "Swipe card or enter the card number:";
            this.mCardTB.Location = new System.Drawing.Point(12, 32);
            this.mCardTB.Name = "mCardTB";
            this.mCardTB.Properties.PasswordChar = '*';
            this.mCardTB.Size = new System.Drawing.Size(300, 20);
            this.mCardTB.TabIndex = 0;
            this.mCardTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCardTB_KeyPress);
            this.labelExpDate.Location = new System.Drawing.Point(12, 64);
            this.labelExpDate.Name = "labelExpDate";
            this.labelExpDate.Text = "Expiration (MMYY):";
            this.mExpDateTB.Location = new System.Drawing.Point(130, 60);
            this.mExpDateTB.Name = "mExpDateTB";
            this.mExpDateTB.Size = new System.Drawing.Size(80, 20);
            this.mExpDateTB.TabIndex = 1;
            this.mOkButton.Location = new System.Drawing.Point(96, 96);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(105, 40);
            this.mOkButton.TabIndex = 2;
            this.mOkButton.Text = "OK";
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            this.mCancelButton.Location = new System.Drawing.Point(207, 96);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(105, 40);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.ClientSize = new System.Drawing.Size(324, 148);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelSwipe, this.mCardTB, this.labelExpDate, this.mExpDateTB,
                this.mOkButton, this.mCancelButton });
            this.Name = "xSwipeCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
