namespace FrontEnd.ServiceOrder
{
    partial class xServiceOptions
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
            this.buttonCoupon = new DevExpress.XtraEditors.SimpleButton();
            this.buttonComments = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPickTicket = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVoid = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonCoupon
            // 
            this.buttonCoupon.Location = new System.Drawing.Point(12, 12);
            this.buttonCoupon.Size = new System.Drawing.Size(94, 63);
            this.buttonCoupon.Name = "buttonCoupon";
            this.buttonCoupon.Text = "Apply Coupon";
            this.buttonCoupon.Click += new System.EventHandler(this.buttonCoupon_Click);
            // 
            // buttonComments
            // 
            this.buttonComments.Location = new System.Drawing.Point(112, 12);
            this.buttonComments.Size = new System.Drawing.Size(94, 63);
            this.buttonComments.Name = "buttonComments";
            this.buttonComments.Text = "View Comments";
            this.buttonComments.Click += new System.EventHandler(this.buttonComments_Click);
            // 
            // buttonPickTicket
            // 
            this.buttonPickTicket.Location = new System.Drawing.Point(212, 12);
            this.buttonPickTicket.Size = new System.Drawing.Size(94, 63);
            this.buttonPickTicket.Name = "buttonPickTicket";
            this.buttonPickTicket.Text = "Pick Ticket";
            this.buttonPickTicket.Click += new System.EventHandler(this.buttonPickTicket_Click);
            // 
            // buttonVoid
            // 
            this.buttonVoid.Location = new System.Drawing.Point(312, 12);
            this.buttonVoid.Size = new System.Drawing.Size(94, 63);
            this.buttonVoid.Name = "buttonVoid";
            this.buttonVoid.Text = "Void";
            this.buttonVoid.Click += new System.EventHandler(this.buttonVoid_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(412, 12);
            this.buttonCancel.Size = new System.Drawing.Size(94, 63);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xServiceOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 90);
            this.Controls.Add(this.buttonCoupon);
            this.Controls.Add(this.buttonComments);
            this.Controls.Add(this.buttonPickTicket);
            this.Controls.Add(this.buttonVoid);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xServiceOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonCoupon;
        private DevExpress.XtraEditors.SimpleButton buttonComments;
        private DevExpress.XtraEditors.SimpleButton buttonPickTicket;
        private DevExpress.XtraEditors.SimpleButton buttonVoid;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
