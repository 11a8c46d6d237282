namespace FrontEnd.ServiceOrder
{
    partial class xServiceItemList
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
            this.labelServices = new DevExpress.XtraEditors.LabelControl();
            this.listServices = new DevExpress.XtraEditors.ListBoxControl();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelServices
            // 
            this.labelServices.Location = new System.Drawing.Point(12, 12);
            this.labelServices.Size = new System.Drawing.Size(376, 13);
            this.labelServices.Name = "labelServices";
            this.labelServices.Text = "Select the services to add";
            // 
            // listServices
            // 
            this.listServices.Location = new System.Drawing.Point(12, 32);
            this.listServices.Size = new System.Drawing.Size(376, 280);
            this.listServices.Name = "listServices";
            this.listServices.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listServices.DoubleClick += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(206, 320);
            this.buttonAdd.Size = new System.Drawing.Size(88, 30);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(300, 320);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xServiceItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.Controls.Add(this.labelServices);
            this.Controls.Add(this.listServices);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xServiceItemList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Services";
            this.Load += new System.EventHandler(this.xServiceItemList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelServices;
        private DevExpress.XtraEditors.ListBoxControl listServices;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
