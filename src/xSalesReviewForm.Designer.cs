namespace FrontEnd
{
    partial class xSalesReviewForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.DateEdit mDateEdit;
        private DevExpress.XtraEditors.SimpleButton mRefreshButton;
        private System.Windows.Forms.BindingSource mReceiptHeaderBS;
        private System.Windows.Forms.BindingSource mReceiptDetailBS;
        private System.Windows.Forms.BindingSource mReceiptTenderBS;
        private DevExpress.XtraGrid.GridControl mReceiptGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mReceiptGV;
        private DevExpress.XtraGrid.GridControl mDetailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mDetailGV;
        private DevExpress.XtraGrid.GridControl mTenderGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mTenderGV;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.LabelControl labelVoidReason;
        private DevExpress.XtraEditors.TextEdit mVoidReasonTB;
        private DevExpress.XtraEditors.SimpleButton mReprintButton;
        private DevExpress.XtraEditors.SimpleButton mVoidButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// A read-only column of a grid view.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Column(string pField, string pCaption, int pIndex, string pFormat = null)
        {
            DevExpress.XtraGrid.Columns.GridColumn aColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            aColumn.Caption = pCaption;
            aColumn.FieldName = pField;
            aColumn.Name = "col" + pField;
            aColumn.OptionsColumn.AllowEdit = false;
            if (pFormat != null)
            {
                aColumn.DisplayFormat.FormatString = pFormat;
                aColumn.DisplayFormat.FormatType = pFormat == "g" ? DevExpress.Utils.FormatType.DateTime : DevExpress.Utils.FormatType.Numeric;
            }
            aColumn.Visible = true;
            aColumn.VisibleIndex = pIndex;
            return aColumn;
        }

        private static void SetupGrid(DevExpress.XtraGrid.GridControl pGrid, DevExpress.XtraGrid.Views.Grid.GridView pView, string pName,
            System.Windows.Forms.BindingSource pSource, System.Drawing.Rectangle pBounds, params DevExpress.XtraGrid.Columns.GridColumn[] pColumns)
        {
            pGrid.DataSource = pSource;
            pGrid.Location = pBounds.Location;
            pGrid.Size = pBounds.Size;
            pGrid.MainView = pView;
            pGrid.Name = pName;
            pGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pView });
            pView.Columns.AddRange(pColumns);
            pView.GridControl = pGrid;
            pView.Name = pName + "View";
            pView.OptionsView.ShowGroupPanel = false;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.mDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.mRefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptGrid = new DevExpress.XtraGrid.GridControl();
            this.mReceiptGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mDetailGrid = new DevExpress.XtraGrid.GridControl();
            this.mDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mTenderGrid = new DevExpress.XtraGrid.GridControl();
            this.mTenderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelVoidReason = new DevExpress.XtraEditors.LabelControl();
            this.mVoidReasonTB = new DevExpress.XtraEditors.TextEdit();
            this.mReprintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mVoidButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // date
            // 
            this.labelDate.Location = new System.Drawing.Point(12, 16);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "Date:";
            this.mDateEdit.Location = new System.Drawing.Point(50, 12);
            this.mDateEdit.Name = "mDateEdit";
            this.mDateEdit.Size = new System.Drawing.Size(120, 20);
            this.mDateEdit.EditValueChanged += new System.EventHandler(this.mDateEdit_EditValueChanged);
            this.mRefreshButton.Location = new System.Drawing.Point(180, 10);
            this.mRefreshButton.Name = "mRefreshButton";
            this.mRefreshButton.Size = new System.Drawing.Size(90, 24);
            this.mRefreshButton.Text = "Refresh";
            this.mRefreshButton.Click += new System.EventHandler(this.mRefreshButton_Click);
            // 
            // grids: receipts, their lines and their tenders
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            this.mReceiptHeaderBS.CurrentChanged += new System.EventHandler(this.mReceiptHeaderBS_CurrentChanged);
            this.mReceiptDetailBS.DataSource = typeof(Model.ReceiptDetail);
            this.mReceiptTenderBS.DataSource = typeof(Model.ReceiptTender);
            SetupGrid(this.mReceiptGrid, this.mReceiptGV, "mReceiptGrid", this.mReceiptHeaderBS, new System.Drawing.Rectangle(12, 42, 760, 220),
                Column("ReceiptNumFull", "Receipt #", 0), Column("ReceiptDateTime", "Date", 1, "g"), Column("CustomerName", "Customer", 2),
                Column("CashierUserName", "Cashier", 3), Column("ReceiptType", "Type", 4), Column("Total", "Total", 5, "c2"));
            this.mReceiptGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mReceiptGV_FocusedRowChanged);
            SetupGrid(this.mDetailGrid, this.mDetailGV, "mDetailGrid", this.mReceiptDetailBS, new System.Drawing.Rectangle(12, 270, 500, 200),
                Column("Barcode", "Item", 0), Column("Description", "Description", 1), Column("Quantity", "Qty", 2, "n0"),
                Column("Price", "Price", 3, "c2"), Column("ExtPrice", "Ext Price", 4, "c2"));
            SetupGrid(this.mTenderGrid, this.mTenderGV, "mTenderGrid", this.mReceiptTenderBS, new System.Drawing.Rectangle(520, 270, 252, 200),
                Column("TenderType", "Tender", 0), Column("Amount", "Amount", 1, "c2"));
            // 
            // void and buttons
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 480);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(760, 16);
            this.labelVoidReason.Location = new System.Drawing.Point(12, 508);
            this.labelVoidReason.Name = "labelVoidReason";
            this.labelVoidReason.Text = "Void reason:";
            this.mVoidReasonTB.Location = new System.Drawing.Point(90, 504);
            this.mVoidReasonTB.Name = "mVoidReasonTB";
            this.mVoidReasonTB.Size = new System.Drawing.Size(300, 20);
            this.mReprintButton.Location = new System.Drawing.Point(430, 500);
            this.mReprintButton.Name = "mReprintButton";
            this.mReprintButton.Size = new System.Drawing.Size(110, 40);
            this.mReprintButton.Text = "Reprint";
            this.mReprintButton.Click += new System.EventHandler(this.mReprintButton_Click);
            this.mVoidButton.Location = new System.Drawing.Point(546, 500);
            this.mVoidButton.Name = "mVoidButton";
            this.mVoidButton.Size = new System.Drawing.Size(110, 40);
            this.mVoidButton.Text = "Void";
            this.mVoidButton.Click += new System.EventHandler(this.mVoidButton_Click);
            this.mCloseButton.Location = new System.Drawing.Point(662, 500);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(110, 40);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xSalesReviewForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 552);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelDate, this.mDateEdit, this.mRefreshButton, this.mReceiptGrid,
                this.mDetailGrid, this.mTenderGrid, this.labelStatus, this.labelVoidReason, this.mVoidReasonTB, this.mReprintButton,
                this.mVoidButton, this.mCloseButton });
            this.Name = "xSalesReviewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Sales";
            this.Load += new System.EventHandler(this.xSalesReviewForm_Load);
            this.ResumeLayout(false);
        }
    }
}
