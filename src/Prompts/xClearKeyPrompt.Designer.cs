namespace FrontEnd.Prompts {
    using System;
    
    
    /// <summary>
    ///    Represents a Windows form.
    /// </summary>
    partial class xClearKeyPrompt : DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mClearKey_TE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;

        // Disposes resources used by the form.
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xClearKeyPrompt));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mClearKey_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelCompany = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.labelWkstName = new DevExpress.XtraEditors.LabelControl();
            this.labelWkst = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mClearKey_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(276, 52);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // mClearKey_TE
            // 
            this.mClearKey_TE.Location = new System.Drawing.Point(118, 70);
            this.mClearKey_TE.Name = "mClearKey_TE";
            this.mClearKey_TE.Size = new System.Drawing.Size(100, 20);
            this.mClearKey_TE.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(66, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Clear Key";
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(49, 96);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 23);
            this.mAcceptButton.TabIndex = 3;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(173, 96);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 4;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelCompany
            // 
            this.labelCompany.Location = new System.Drawing.Point(22, 125);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(49, 13);
            this.labelCompany.TabIndex = 5;
            this.labelCompany.Text = "Company:";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(77, 125);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(94, 13);
            this.labelCompanyName.TabIndex = 6;
            this.labelCompanyName.Text = "labelCompanyName";
            // 
            // labelWkstName
            // 
            this.labelWkstName.Location = new System.Drawing.Point(77, 144);
            this.labelWkstName.Name = "labelWkstName";
            this.labelWkstName.Size = new System.Drawing.Size(73, 13);
            this.labelWkstName.TabIndex = 8;
            this.labelWkstName.Text = "labelWkstName";
            // 
            // labelWkst
            // 
            this.labelWkst.Location = new System.Drawing.Point(13, 144);
            this.labelWkst.Name = "labelWkst";
            this.labelWkst.Size = new System.Drawing.Size(58, 13);
            this.labelWkst.TabIndex = 7;
            this.labelWkst.Text = "Wkst Name:";
            // 
            // xClearKeyPrompt
            // 
            this.AcceptButton = this.mAcceptButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(304, 172);
            this.ControlBox = false;
            this.Controls.Add(this.labelWkstName);
            this.Controls.Add(this.labelWkst);
            this.Controls.Add(this.labelCompanyName);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mClearKey_TE);
            this.Controls.Add(this.labelControl1);
            this.Name = "xClearKeyPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xClearKeyPrompt";
            this.Load += new System.EventHandler(this.xClearKeyPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mClearKey_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelCompany;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.LabelControl labelWkstName;
        private DevExpress.XtraEditors.LabelControl labelWkst;
    }
}
