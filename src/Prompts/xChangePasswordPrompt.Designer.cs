namespace FrontEnd.Prompts {
    using System;
    
    
    /// <summary>
    ///    Represents a Windows form.
    /// </summary>
    partial class xChangePasswordPrompt : DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.TextEdit textPassword1;
        DevExpress.XtraEditors.TextEdit textPassword2;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.SimpleButton buttonContinue;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textPassword1 = new DevExpress.XtraEditors.TextEdit();
            this.textPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(262, 32);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "This Employee must change their password.\r\nEnter then re-enter the password to co" +
    "ntinue.";
            // 
            // textPassword1
            // 
            this.textPassword1.Location = new System.Drawing.Point(135, 61);
            this.textPassword1.Name = "textPassword1";
            this.textPassword1.Properties.PasswordChar = '*';
            this.textPassword1.Size = new System.Drawing.Size(100, 20);
            this.textPassword1.TabIndex = 1;
            // 
            // textPassword2
            // 
            this.textPassword2.Location = new System.Drawing.Point(135, 87);
            this.textPassword2.Name = "textPassword2";
            this.textPassword2.Properties.PasswordChar = '*';
            this.textPassword2.Size = new System.Drawing.Size(100, 20);
            this.textPassword2.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(50, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Enter Password:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(37, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Re-enter Password";
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(100, 130);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 5;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // xChangePasswordPrompt
            // 
            this.AcceptButton = this.buttonContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 171);
            this.ControlBox = false;
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textPassword2);
            this.Controls.Add(this.textPassword1);
            this.Controls.Add(this.labelControl1);
            this.Name = "xChangePasswordPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xChangePasswordPrompt";
            this.Load += new System.EventHandler(this.xChangePasswordPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textPassword1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
