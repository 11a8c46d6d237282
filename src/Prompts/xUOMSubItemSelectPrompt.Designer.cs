namespace FrontEnd.Prompts
{
    partial class xUOMSubItemSelectPrompt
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
            this.labelItem = new DevExpress.XtraEditors.LabelControl();
            this.listUnits = new DevExpress.XtraEditors.ListBoxControl();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelItem
            // 
            this.labelItem.Location = new System.Drawing.Point(12, 12);
            this.labelItem.Size = new System.Drawing.Size(336, 13);
            this.labelItem.Name = "labelItem";
            // 
            // listUnits
            // 
            this.listUnits.Location = new System.Drawing.Point(12, 32);
            this.listUnits.Size = new System.Drawing.Size(336, 220);
            this.listUnits.Name = "listUnits";
            this.listUnits.DoubleClick += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(166, 260);
            this.buttonSelect.Size = new System.Drawing.Size(88, 30);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(260, 260);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xUOMSubItemSelectPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.listUnits);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xUOMSubItemSelectPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unit of Measure";
            this.Load += new System.EventHandler(this.xUOMSubItemSelectPrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelItem;
        private DevExpress.XtraEditors.ListBoxControl listUnits;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
