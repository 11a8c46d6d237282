namespace FrontEnd
{
    partial class xItemLocation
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
            this.textScan = new DevExpress.XtraEditors.TextEdit();
            this.buttonFind = new DevExpress.XtraEditors.SimpleButton();
            this.labelItem = new DevExpress.XtraEditors.LabelControl();
            this.labelLoc1 = new DevExpress.XtraEditors.LabelControl();
            this.textLoc1 = new DevExpress.XtraEditors.TextEdit();
            this.labelLoc2 = new DevExpress.XtraEditors.LabelControl();
            this.textLoc2 = new DevExpress.XtraEditors.TextEdit();
            this.labelLoc3 = new DevExpress.XtraEditors.LabelControl();
            this.textLoc3 = new DevExpress.XtraEditors.TextEdit();
            this.labelLoc4 = new DevExpress.XtraEditors.LabelControl();
            this.textLoc4 = new DevExpress.XtraEditors.TextEdit();
            this.labelLoc5 = new DevExpress.XtraEditors.LabelControl();
            this.textLoc5 = new DevExpress.XtraEditors.TextEdit();
            this.labelLoc6 = new DevExpress.XtraEditors.LabelControl();
            this.textLoc6 = new DevExpress.XtraEditors.TextEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textScan
            // 
            this.textScan.Location = new System.Drawing.Point(12, 12);
            this.textScan.Name = "textScan";
            this.textScan.Size = new System.Drawing.Size(217, 20);
            this.textScan.TabIndex = 0;
            this.textScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textScan_KeyPress);
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(235, 10);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 23);
            this.buttonFind.TabIndex = 1;
            this.buttonFind.Text = "Find Item";
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // labelItem
            // 
            this.labelItem.Location = new System.Drawing.Point(12, 44);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(298, 13);
            // 
            // labelLoc1 .. textLoc6
            // 
            this.labelLoc1.Location = new System.Drawing.Point(12, 73);
            this.labelLoc1.Name = "labelLoc1";
            this.labelLoc1.Size = new System.Drawing.Size(90, 13);
            this.textLoc1.Location = new System.Drawing.Point(110, 70);
            this.textLoc1.Name = "textLoc1";
            this.textLoc1.Size = new System.Drawing.Size(200, 20);
            this.textLoc1.TabIndex = 2;
            this.labelLoc2.Location = new System.Drawing.Point(12, 101);
            this.labelLoc2.Name = "labelLoc2";
            this.labelLoc2.Size = new System.Drawing.Size(90, 13);
            this.textLoc2.Location = new System.Drawing.Point(110, 98);
            this.textLoc2.Name = "textLoc2";
            this.textLoc2.Size = new System.Drawing.Size(200, 20);
            this.textLoc2.TabIndex = 3;
            this.labelLoc3.Location = new System.Drawing.Point(12, 129);
            this.labelLoc3.Name = "labelLoc3";
            this.labelLoc3.Size = new System.Drawing.Size(90, 13);
            this.textLoc3.Location = new System.Drawing.Point(110, 126);
            this.textLoc3.Name = "textLoc3";
            this.textLoc3.Size = new System.Drawing.Size(200, 20);
            this.textLoc3.TabIndex = 4;
            this.labelLoc4.Location = new System.Drawing.Point(12, 157);
            this.labelLoc4.Name = "labelLoc4";
            this.labelLoc4.Size = new System.Drawing.Size(90, 13);
            this.textLoc4.Location = new System.Drawing.Point(110, 154);
            this.textLoc4.Name = "textLoc4";
            this.textLoc4.Size = new System.Drawing.Size(200, 20);
            this.textLoc4.TabIndex = 5;
            this.labelLoc5.Location = new System.Drawing.Point(12, 185);
            this.labelLoc5.Name = "labelLoc5";
            this.labelLoc5.Size = new System.Drawing.Size(90, 13);
            this.textLoc5.Location = new System.Drawing.Point(110, 182);
            this.textLoc5.Name = "textLoc5";
            this.textLoc5.Size = new System.Drawing.Size(200, 20);
            this.textLoc5.TabIndex = 6;
            this.labelLoc6.Location = new System.Drawing.Point(12, 213);
            this.labelLoc6.Name = "labelLoc6";
            this.labelLoc6.Size = new System.Drawing.Size(90, 13);
            this.textLoc6.Location = new System.Drawing.Point(110, 210);
            this.textLoc6.Name = "textLoc6";
            this.textLoc6.Size = new System.Drawing.Size(200, 20);
            this.textLoc6.TabIndex = 7;
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(154, 240);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 40);
            this.mSaveButton.TabIndex = 8;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(235, 240);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 40);
            this.mCloseButton.TabIndex = 9;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xItemLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 292);
            this.ControlBox = false;
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.textLoc1);
            this.Controls.Add(this.labelLoc1);
            this.Controls.Add(this.textLoc2);
            this.Controls.Add(this.labelLoc2);
            this.Controls.Add(this.textLoc3);
            this.Controls.Add(this.labelLoc3);
            this.Controls.Add(this.textLoc4);
            this.Controls.Add(this.labelLoc4);
            this.Controls.Add(this.textLoc5);
            this.Controls.Add(this.labelLoc5);
            this.Controls.Add(this.textLoc6);
            this.Controls.Add(this.labelLoc6);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.textScan);
            this.Name = "xItemLocation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xItemLocation";
            this.Load += new System.EventHandler(this.xItemLocation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoc6.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textScan;
        private DevExpress.XtraEditors.SimpleButton buttonFind;
        private DevExpress.XtraEditors.LabelControl labelItem;
        private DevExpress.XtraEditors.LabelControl labelLoc1;
        private DevExpress.XtraEditors.TextEdit textLoc1;
        private DevExpress.XtraEditors.LabelControl labelLoc2;
        private DevExpress.XtraEditors.TextEdit textLoc2;
        private DevExpress.XtraEditors.LabelControl labelLoc3;
        private DevExpress.XtraEditors.TextEdit textLoc3;
        private DevExpress.XtraEditors.LabelControl labelLoc4;
        private DevExpress.XtraEditors.TextEdit textLoc4;
        private DevExpress.XtraEditors.LabelControl labelLoc5;
        private DevExpress.XtraEditors.TextEdit textLoc5;
        private DevExpress.XtraEditors.LabelControl labelLoc6;
        private DevExpress.XtraEditors.TextEdit textLoc6;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
