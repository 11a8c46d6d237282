namespace FrontEnd
{
    partial class xSOList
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
            this.mSOHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkShowComplete = new DevExpress.XtraEditors.CheckEdit();
            this.textSearch = new DevExpress.XtraEditors.TextEdit();
            this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOpen = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mSOHeaderBS
            // 
            this.mSOHeaderBS.DataSource = typeof(Model.SOHeader);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.Size = new System.Drawing.Size(560, 300);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.DataSource = this.mSOHeaderBS;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSoNumFull, this.colOrderDate, this.colOrderDueDate, this.colCustomerName, this.colTotal, this.colTotalDeposits, this.colTotalDue, this.colOrderComplete });
            // 
            // colSoNumFull
            // 
            this.colSoNumFull.Caption = "SO Number";
            this.colSoNumFull.FieldName = "SoNumFull";
            this.colSoNumFull.Visible = true;
            this.colSoNumFull.VisibleIndex = 0;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "Order Date";
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 1;
            // 
            // colOrderDueDate
            // 
            this.colOrderDueDate.Caption = "Due Date";
            this.colOrderDueDate.FieldName = "OrderDueDate";
            this.colOrderDueDate.Visible = true;
            this.colOrderDueDate.VisibleIndex = 2;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Customer";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            // 
            // colTotalDeposits
            // 
            this.colTotalDeposits.Caption = "Deposits";
            this.colTotalDeposits.FieldName = "TotalDeposits";
            this.colTotalDeposits.Visible = true;
            this.colTotalDeposits.VisibleIndex = 5;
            // 
            // colTotalDue
            // 
            this.colTotalDue.Caption = "Due";
            this.colTotalDue.FieldName = "TotalDue";
            this.colTotalDue.Visible = true;
            this.colTotalDue.VisibleIndex = 6;
            // 
            // colOrderComplete
            // 
            this.colOrderComplete.Caption = "Complete";
            this.colOrderComplete.FieldName = "OrderComplete";
            this.colOrderComplete.Visible = true;
            this.colOrderComplete.VisibleIndex = 7;
            // 
            // checkShowComplete
            // 
            this.checkShowComplete.Location = new System.Drawing.Point(12, 324);
            this.checkShowComplete.Size = new System.Drawing.Size(200, 19);
            this.checkShowComplete.Name = "checkShowComplete";
            this.checkShowComplete.Properties.Caption = "Show completed and cancelled";
            this.checkShowComplete.CheckedChanged += new System.EventHandler(this.checkShowComplete_CheckedChanged);
            // 
            // textSearch
            // 
            this.textSearch.Location = new System.Drawing.Point(12, 350);
            this.textSearch.Size = new System.Drawing.Size(200, 20);
            this.textSearch.Name = "textSearch";
            this.textSearch.EditValueChanged += new System.EventHandler(this.textSearch_EditValueChanged);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(484, 420);
            this.buttonNew.Size = new System.Drawing.Size(94, 40);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Text = "New Sales Order";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(584, 420);
            this.buttonOpen.Size = new System.Drawing.Size(94, 40);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Text = "Open";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(684, 420);
            this.buttonClose.Size = new System.Drawing.Size(88, 40);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xSOList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 470);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.checkShowComplete);
            this.Controls.Add(this.textSearch);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonClose);
            this.Name = "xSOList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Orders";
            this.Load += new System.EventHandler(this.xSOList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mSOHeaderBS;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNumFull;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderComplete;
        private DevExpress.XtraEditors.CheckEdit checkShowComplete;
        private DevExpress.XtraEditors.TextEdit textSearch;
        private DevExpress.XtraEditors.SimpleButton buttonNew;
        private DevExpress.XtraEditors.SimpleButton buttonOpen;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
