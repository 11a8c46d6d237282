namespace FrontEnd.ServiceOrder
{
    partial class xServiceOrderJobCost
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
            this.labelFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.checkPreview = new DevExpress.XtraEditors.CheckEdit();
            this.buttonRun = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(12, 15);
            this.labelFrom.Size = new System.Drawing.Size(80, 13);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = "Completed from";
            // 
            // dateFrom
            // 
            this.dateFrom.Location = new System.Drawing.Point(100, 12);
            this.dateFrom.Size = new System.Drawing.Size(120, 20);
            this.dateFrom.Name = "dateFrom";
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(12, 41);
            this.labelTo.Size = new System.Drawing.Size(80, 13);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "to";
            // 
            // dateTo
            // 
            this.dateTo.Location = new System.Drawing.Point(100, 38);
            this.dateTo.Size = new System.Drawing.Size(120, 20);
            this.dateTo.Name = "dateTo";
            // 
            // checkPreview
            // 
            this.checkPreview.Location = new System.Drawing.Point(12, 66);
            this.checkPreview.Size = new System.Drawing.Size(200, 19);
            this.checkPreview.Name = "checkPreview";
            this.checkPreview.Properties.Caption = "Show on screen";
            // 
            // buttonRun
            // 
            this.buttonRun.Location = new System.Drawing.Point(136, 90);
            this.buttonRun.Size = new System.Drawing.Size(88, 30);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Text = "Run Report";
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(230, 90);
            this.buttonClose.Size = new System.Drawing.Size(88, 30);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xServiceOrderJobCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 130);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.checkPreview);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.buttonClose);
            this.Name = "xServiceOrderJobCost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Job Cost";
            this.Load += new System.EventHandler(this.xServiceOrderJobCost_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl labelTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.CheckEdit checkPreview;
        private DevExpress.XtraEditors.SimpleButton buttonRun;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
