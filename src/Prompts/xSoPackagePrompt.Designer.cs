namespace FrontEnd.Prompts
{
    partial class xSoPackagePrompt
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
            this.labelPackage = new DevExpress.XtraEditors.LabelControl();
            this.panelGroups = new DevExpress.XtraEditors.PanelControl();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelPackage
            // 
            this.labelPackage.Location = new System.Drawing.Point(12, 12);
            this.labelPackage.Size = new System.Drawing.Size(396, 13);
            this.labelPackage.Name = "labelPackage";
            // 
            // panelGroups
            // 
            this.panelGroups.Location = new System.Drawing.Point(12, 32);
            this.panelGroups.Size = new System.Drawing.Size(396, 240);
            this.panelGroups.Name = "panelGroups";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(226, 280);
            this.buttonAdd.Size = new System.Drawing.Size(88, 30);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "Add Package";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(320, 280);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xSoPackagePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.Controls.Add(this.labelPackage);
            this.Controls.Add(this.panelGroups);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xSoPackagePrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Package";
            this.Load += new System.EventHandler(this.xSoPackagePrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelPackage;
        private DevExpress.XtraEditors.PanelControl panelGroups;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
