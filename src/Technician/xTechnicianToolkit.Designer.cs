namespace FrontEnd.Technician
{
    partial class xTechnicianToolkit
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
            this.mInfoME = new DevExpress.XtraEditors.MemoEdit();
            this.mTestConnectionButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mInfoME
            // 
            this.mInfoME.Location = new System.Drawing.Point(12, 12);
            this.mInfoME.Name = "mInfoME";
            this.mInfoME.Properties.ReadOnly = true;
            this.mInfoME.Size = new System.Drawing.Size(460, 200);
            // 
            // mTestConnectionButton
            // 
            this.mTestConnectionButton.Location = new System.Drawing.Point(12, 222);
            this.mTestConnectionButton.Name = "mTestConnectionButton";
            this.mTestConnectionButton.Size = new System.Drawing.Size(130, 36);
            this.mTestConnectionButton.Text = "Test Connection";
            this.mTestConnectionButton.Click += new System.EventHandler(this.mTestConnectionButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(375, 222);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(97, 36);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xTechnicianToolkit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 270);
            this.Controls.Add(this.mInfoME);
            this.Controls.Add(this.mTestConnectionButton);
            this.Controls.Add(this.mCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "xTechnicianToolkit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Technician Toolkit";
            this.Load += new System.EventHandler(this.xTechnicianToolkit_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit mInfoME;
        private DevExpress.XtraEditors.SimpleButton mTestConnectionButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
