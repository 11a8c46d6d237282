namespace FrontEnd.Prompts
{
    partial class xSelectPrompt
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
            this.labelCaption = new DevExpress.XtraEditors.LabelControl();
            this.textFilter = new DevExpress.XtraEditors.TextEdit();
            this.listItems = new DevExpress.XtraEditors.ListBoxControl();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.Location = new System.Drawing.Point(12, 12);
            this.labelCaption.Size = new System.Drawing.Size(376, 13);
            this.labelCaption.Name = "labelCaption";
            // 
            // textFilter
            // 
            this.textFilter.Location = new System.Drawing.Point(12, 32);
            this.textFilter.Size = new System.Drawing.Size(376, 20);
            this.textFilter.Name = "textFilter";
            this.textFilter.TextChanged += new System.EventHandler(this.textFilter_TextChanged);
            // 
            // listItems
            // 
            this.listItems.Location = new System.Drawing.Point(12, 60);
            this.listItems.Size = new System.Drawing.Size(376, 260);
            this.listItems.Name = "listItems";
            this.listItems.DoubleClick += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(206, 330);
            this.buttonSelect.Size = new System.Drawing.Size(88, 30);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Text = "Select";
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(300, 330);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xSelectPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 372);
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.textFilter);
            this.Controls.Add(this.listItems);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xSelectPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelCaption;
        private DevExpress.XtraEditors.TextEdit textFilter;
        private DevExpress.XtraEditors.ListBoxControl listItems;
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
