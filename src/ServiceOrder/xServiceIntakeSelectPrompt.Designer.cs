namespace FrontEnd.ServiceOrder
{
    partial class xServiceIntakeSelectPrompt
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
            this.labelIntake = new DevExpress.XtraEditors.LabelControl();
            this.listIntake = new DevExpress.XtraEditors.ListBoxControl();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNone = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelIntake
            // 
            this.labelIntake.Location = new System.Drawing.Point(12, 12);
            this.labelIntake.Size = new System.Drawing.Size(376, 13);
            this.labelIntake.Name = "labelIntake";
            this.labelIntake.Text = "Which intake item is this line for?";
            // 
            // listIntake
            // 
            this.listIntake.Location = new System.Drawing.Point(12, 32);
            this.listIntake.Size = new System.Drawing.Size(376, 220);
            this.listIntake.Name = "listIntake";
            this.listIntake.DoubleClick += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(112, 260);
            this.buttonSelect.Size = new System.Drawing.Size(88, 30);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonNone
            // 
            this.buttonNone.Location = new System.Drawing.Point(206, 260);
            this.buttonNone.Size = new System.Drawing.Size(88, 30);
            this.buttonNone.Name = "buttonNone";
            this.buttonNone.Text = "None";
            this.buttonNone.Click += new System.EventHandler(this.buttonNone_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(300, 260);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xServiceIntakeSelectPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.labelIntake);
            this.Controls.Add(this.listIntake);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonNone);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xServiceIntakeSelectPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Intake Item";
            this.Load += new System.EventHandler(this.xServiceIntakeSelectPrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelIntake;
        private DevExpress.XtraEditors.ListBoxControl listIntake;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonNone;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
