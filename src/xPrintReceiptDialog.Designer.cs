namespace FrontEnd
{
    partial class xPrintReceiptDialog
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
            this.components = new System.ComponentModel.Container();
            this.mEmailButton = new DevExpress.XtraEditors.SimpleButton();
            this.mNoPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintEmailButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // mEmailButton
            // 
            this.mEmailButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.mEmailButton.Appearance.Options.UseFont = true;
            this.mEmailButton.Appearance.Options.UseTextOptions = true;
            this.mEmailButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mEmailButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mEmailButton.Location = new System.Drawing.Point(113, 37);
            this.mEmailButton.Name = "mEmailButton";
            this.mEmailButton.Size = new System.Drawing.Size(83, 58);
            this.mEmailButton.TabIndex = 3;
            this.mEmailButton.Text = "Email Receipt";
            this.mEmailButton.Click += new System.EventHandler(this.mEmailButton_Click);
            // 
            // mNoPrintButton
            // 
            this.mNoPrintButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.mNoPrintButton.Appearance.Options.UseFont = true;
            this.mNoPrintButton.Appearance.Options.UseTextOptions = true;
            this.mNoPrintButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mNoPrintButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mNoPrintButton.Location = new System.Drawing.Point(113, 101);
            this.mNoPrintButton.Name = "mNoPrintButton";
            this.mNoPrintButton.Size = new System.Drawing.Size(83, 58);
            this.mNoPrintButton.TabIndex = 4;
            this.mNoPrintButton.Text = "Do Nothing";
            this.mNoPrintButton.Click += new System.EventHandler(this.mNoPrintButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPrintButton.Appearance.Options.UseFont = true;
            this.mPrintButton.Appearance.Options.UseTextOptions = true;
            this.mPrintButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPrintButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mPrintButton.Location = new System.Drawing.Point(24, 37);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(83, 58);
            this.mPrintButton.TabIndex = 5;
            this.mPrintButton.Text = "Print Receipt";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mPrintEmailButton
            // 
            this.mPrintEmailButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.mPrintEmailButton.Appearance.Options.UseFont = true;
            this.mPrintEmailButton.Appearance.Options.UseTextOptions = true;
            this.mPrintEmailButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPrintEmailButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mPrintEmailButton.Location = new System.Drawing.Point(24, 101);
            this.mPrintEmailButton.Name = "mPrintEmailButton";
            this.mPrintEmailButton.Size = new System.Drawing.Size(83, 58);
            this.mPrintEmailButton.TabIndex = 6;
            this.mPrintEmailButton.Text = "Print n Email";
            this.mPrintEmailButton.Click += new System.EventHandler(this.mPrintEmailButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(208, 18);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Print and/or Email Receipt?";
            // 
            // timerClose
            // 
            this.timerClose.Interval = 1000;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // labelClose
            // 
            this.labelClose.Location = new System.Drawing.Point(8, 165);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(107, 13);
            this.labelClose.TabIndex = 8;
            this.labelClose.Text = "Auto Cancel in {0} sec";
            // 
            // xPrintReceiptDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(228, 181);
            this.ControlBox = false;
            this.Controls.Add(this.labelClose);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mPrintEmailButton);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mNoPrintButton);
            this.Controls.Add(this.mEmailButton);
            this.MaximumSize = new System.Drawing.Size(244, 219);
            this.MinimumSize = new System.Drawing.Size(244, 219);
            this.Name = "xPrintReceiptDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xPrintReceiptDialog";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.xPrintReceiptDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mEmailButton;
        private DevExpress.XtraEditors.SimpleButton mNoPrintButton;
        private DevExpress.XtraEditors.SimpleButton mPrintButton;
        private DevExpress.XtraEditors.SimpleButton mPrintEmailButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer timerClose;
        private DevExpress.XtraEditors.LabelControl labelClose;
    }
}
