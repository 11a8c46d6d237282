namespace FrontEnd
{
    partial class xServiceOrderList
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
            this.mServiceHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum_Wkst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLast_FirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnicianName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkShowComplete = new DevExpress.XtraEditors.CheckEdit();
            this.labelSearch = new DevExpress.XtraEditors.LabelControl();
            this.textSearch = new DevExpress.XtraEditors.TextEdit();
            this.buttonDeposits = new DevExpress.XtraEditors.SimpleButton();
            this.buttonJobCost = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mServiceHeaderBS
            // 
            this.mServiceHeaderBS.DataSource = typeof(Model.ServiceHeader);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.Size = new System.Drawing.Size(860, 300);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.DataSource = this.mServiceHeaderBS;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colServiceNum_Wkst, this.colStartDate, this.colCustomerLast_FirstName, this.colStatus, this.colTechnicianName, this.colTotalActual, this.colTotalPayments, this.colTotalDue, this.colIsComplete });
            // 
            // colServiceNum_Wkst
            // 
            this.colServiceNum_Wkst.Caption = "Service Order";
            this.colServiceNum_Wkst.FieldName = "ServiceNum_Wkst";
            this.colServiceNum_Wkst.Visible = true;
            this.colServiceNum_Wkst.VisibleIndex = 0;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Start";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 1;
            // 
            // colCustomerLast_FirstName
            // 
            this.colCustomerLast_FirstName.Caption = "Customer";
            this.colCustomerLast_FirstName.FieldName = "CustomerLast_FirstName";
            this.colCustomerLast_FirstName.Visible = true;
            this.colCustomerLast_FirstName.VisibleIndex = 2;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            // 
            // colTechnicianName
            // 
            this.colTechnicianName.Caption = "Technician";
            this.colTechnicianName.FieldName = "TechnicianName";
            this.colTechnicianName.Visible = true;
            this.colTechnicianName.VisibleIndex = 4;
            // 
            // colTotalActual
            // 
            this.colTotalActual.Caption = "Total";
            this.colTotalActual.FieldName = "TotalActual";
            this.colTotalActual.Visible = true;
            this.colTotalActual.VisibleIndex = 5;
            // 
            // colTotalPayments
            // 
            this.colTotalPayments.Caption = "Paid";
            this.colTotalPayments.FieldName = "TotalPayments";
            this.colTotalPayments.Visible = true;
            this.colTotalPayments.VisibleIndex = 6;
            // 
            // colTotalDue
            // 
            this.colTotalDue.Caption = "Due";
            this.colTotalDue.FieldName = "TotalDue";
            this.colTotalDue.Visible = true;
            this.colTotalDue.VisibleIndex = 7;
            // 
            // colIsComplete
            // 
            this.colIsComplete.Caption = "Complete";
            this.colIsComplete.FieldName = "IsComplete";
            this.colIsComplete.Visible = true;
            this.colIsComplete.VisibleIndex = 8;
            // 
            // checkShowComplete
            // 
            this.checkShowComplete.Location = new System.Drawing.Point(12, 324);
            this.checkShowComplete.Size = new System.Drawing.Size(240, 19);
            this.checkShowComplete.Name = "checkShowComplete";
            this.checkShowComplete.Properties.Caption = "Show completed and voided";
            this.checkShowComplete.CheckedChanged += new System.EventHandler(this.checkShowComplete_CheckedChanged);
            // 
            // labelSearch
            // 
            this.labelSearch.Location = new System.Drawing.Point(12, 353);
            this.labelSearch.Size = new System.Drawing.Size(60, 13);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Text = "Search";
            // 
            // textSearch
            // 
            this.textSearch.Location = new System.Drawing.Point(80, 350);
            this.textSearch.Size = new System.Drawing.Size(200, 20);
            this.textSearch.Name = "textSearch";
            this.textSearch.EditValueChanged += new System.EventHandler(this.textSearch_EditValueChanged);
            // 
            // buttonDeposits
            // 
            this.buttonDeposits.Location = new System.Drawing.Point(12, 420);
            this.buttonDeposits.Size = new System.Drawing.Size(120, 40);
            this.buttonDeposits.Name = "buttonDeposits";
            this.buttonDeposits.Text = "Deposits Report";
            this.buttonDeposits.Click += new System.EventHandler(this.buttonDeposits_Click);
            // 
            // buttonJobCost
            // 
            this.buttonJobCost.Location = new System.Drawing.Point(138, 420);
            this.buttonJobCost.Size = new System.Drawing.Size(120, 40);
            this.buttonJobCost.Name = "buttonJobCost";
            this.buttonJobCost.Text = "Job Cost";
            this.buttonJobCost.Click += new System.EventHandler(this.buttonJobCost_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(520, 420);
            this.buttonNew.Size = new System.Drawing.Size(110, 40);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Text = "New Service Order";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(636, 420);
            this.buttonOpen.Size = new System.Drawing.Size(110, 40);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Text = "Open";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(772, 420);
            this.buttonClose.Size = new System.Drawing.Size(100, 40);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xServiceOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 470);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.checkShowComplete);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.textSearch);
            this.Controls.Add(this.buttonDeposits);
            this.Controls.Add(this.buttonJobCost);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonClose);
            this.Name = "xServiceOrderList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Orders";
            this.Load += new System.EventHandler(this.xServiceOrderList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mServiceHeaderBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum_Wkst;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLast_FirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnicianName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalActual;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDue;
        private DevExpress.XtraGrid.Columns.GridColumn colIsComplete;
        private DevExpress.XtraEditors.CheckEdit checkShowComplete;
        private DevExpress.XtraEditors.LabelControl labelSearch;
        private DevExpress.XtraEditors.TextEdit textSearch;
        private DevExpress.XtraEditors.SimpleButton buttonDeposits;
        private DevExpress.XtraEditors.SimpleButton buttonJobCost;
        private DevExpress.XtraEditors.SimpleButton buttonNew;
        private DevExpress.XtraEditors.SimpleButton buttonOpen;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
