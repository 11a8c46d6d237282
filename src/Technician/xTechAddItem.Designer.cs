namespace FrontEnd.Technician
{
    partial class xTechAddItem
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
            this.labelBarcode = new DevExpress.XtraEditors.LabelControl();
            this.textBarcode = new DevExpress.XtraEditors.TextEdit();
            this.labelQuantity = new DevExpress.XtraEditors.LabelControl();
            this.spinQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.labelPrice = new DevExpress.XtraEditors.LabelControl();
            this.spinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelBarcode
            // 
            this.labelBarcode.Location = new System.Drawing.Point(12, 15);
            this.labelBarcode.Size = new System.Drawing.Size(80, 13);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Text = "Barcode";
            // 
            // textBarcode
            // 
            this.textBarcode.Location = new System.Drawing.Point(100, 12);
            this.textBarcode.Size = new System.Drawing.Size(188, 20);
            this.textBarcode.Name = "textBarcode";
            // 
            // labelQuantity
            // 
            this.labelQuantity.Location = new System.Drawing.Point(12, 45);
            this.labelQuantity.Size = new System.Drawing.Size(80, 13);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Text = "Quantity";
            // 
            // spinQuantity
            // 
            this.spinQuantity.Location = new System.Drawing.Point(100, 42);
            this.spinQuantity.Size = new System.Drawing.Size(100, 20);
            this.spinQuantity.Name = "spinQuantity";
            // 
            // labelPrice
            // 
            this.labelPrice.Location = new System.Drawing.Point(12, 75);
            this.labelPrice.Size = new System.Drawing.Size(80, 13);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Text = "Unit Price";
            // 
            // spinPrice
            // 
            this.spinPrice.Location = new System.Drawing.Point(100, 72);
            this.spinPrice.Size = new System.Drawing.Size(100, 20);
            this.spinPrice.Name = "spinPrice";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(106, 126);
            this.buttonAdd.Size = new System.Drawing.Size(88, 30);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 126);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xTechAddItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Controls.Add(this.labelBarcode);
            this.Controls.Add(this.textBarcode);
            this.Controls.Add(this.labelQuantity);
            this.Controls.Add(this.spinQuantity);
            this.Controls.Add(this.labelPrice);
            this.Controls.Add(this.spinPrice);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xTechAddItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Technician Add Item";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelBarcode;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraEditors.LabelControl labelQuantity;
        private DevExpress.XtraEditors.SpinEdit spinQuantity;
        private DevExpress.XtraEditors.LabelControl labelPrice;
        private DevExpress.XtraEditors.SpinEdit spinPrice;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
