namespace FrontEnd.Prompts {
    partial class xReturnTypePrompt {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.buttonComplex = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSimpleReturn = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonComplex
            // 
            this.buttonComplex.Appearance.Options.UseTextOptions = true;
            this.buttonComplex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonComplex.Location = new System.Drawing.Point(12, 12);
            this.buttonComplex.Name = "buttonComplex";
            this.buttonComplex.Size = new System.Drawing.Size(93, 63);
            this.buttonComplex.TabIndex = 0;
            this.buttonComplex.Text = "Return with Receipt";
            this.buttonComplex.Click += new System.EventHandler(this.buttonComplex_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Options.UseTextOptions = true;
            this.buttonCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCancel.Location = new System.Drawing.Point(210, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 63);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSimpleReturn
            // 
            this.buttonSimpleReturn.Appearance.Options.UseTextOptions = true;
            this.buttonSimpleReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonSimpleReturn.Location = new System.Drawing.Point(111, 12);
            this.buttonSimpleReturn.Name = "buttonSimpleReturn";
            this.buttonSimpleReturn.Size = new System.Drawing.Size(93, 63);
            this.buttonSimpleReturn.TabIndex = 1;
            this.buttonSimpleReturn.Text = "Simple Return";
            this.buttonSimpleReturn.Click += new System.EventHandler(this.buttonSimpleReturn_Click);
            // 
            // xReturnTypePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 86);
            this.ControlBox = false;
            this.Controls.Add(this.buttonSimpleReturn);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonComplex);
            this.MaximumSize = new System.Drawing.Size(329, 124);
            this.MinimumSize = new System.Drawing.Size(329, 124);
            this.Name = "xReturnTypePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReturnTypePrompt";
            this.Load += new System.EventHandler(this.xReturnTypePrompt_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonComplex;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonSimpleReturn;
    }
}
