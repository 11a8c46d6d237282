namespace FrontEnd
{
    partial class xGiftCardMaint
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
            this.mGCHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mGCTenderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mGCChargeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthorizationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mTenderGC = new DevExpress.XtraGrid.GridControl();
            this.mTenderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mChargeGC = new DevExpress.XtraGrid.GridControl();
            this.mChargeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaskedCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelTotal = new DevExpress.XtraEditors.LabelControl();
            this.mTotalTE = new DevExpress.XtraEditors.TextEdit();
            this.mSellButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mGCHeaderBS
            // 
            this.mGCHeaderBS.CurrentChanged += new System.EventHandler(this.mGCHeaderBS_CurrentChanged);
            // 
            // mHeaderGC
            // 
            this.mHeaderGC.DataSource = this.mGCHeaderBS;
            this.mHeaderGC.Location = new System.Drawing.Point(12, 12);
            this.mHeaderGC.MainView = this.mHeaderGV;
            this.mHeaderGC.Name = "mHeaderGC";
            this.mHeaderGC.Size = new System.Drawing.Size(560, 200);
            this.mHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mHeaderGV });
            // 
            // mHeaderGV
            // 
            this.mHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSaleDate, this.colId, this.colInvoiceNum, this.colAuthorizationCode });
            this.mHeaderGV.GridControl = this.mHeaderGC;
            this.mHeaderGV.Name = "mHeaderGV";
            this.colSaleDate.Caption = "Sold";
            this.colSaleDate.FieldName = "SaleDate";
            this.colSaleDate.Name = "colSaleDate";
            this.colSaleDate.Visible = true;
            this.colSaleDate.VisibleIndex = 0;
            this.colId.Caption = "Gift Card";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 1;
            this.colInvoiceNum.Caption = "Invoice";
            this.colInvoiceNum.FieldName = "InvoiceNum";
            this.colInvoiceNum.Name = "colInvoiceNum";
            this.colInvoiceNum.Visible = true;
            this.colInvoiceNum.VisibleIndex = 2;
            this.colAuthorizationCode.Caption = "Authorization";
            this.colAuthorizationCode.FieldName = "AuthorizationCode";
            this.colAuthorizationCode.Name = "colAuthorizationCode";
            this.colAuthorizationCode.Visible = true;
            this.colAuthorizationCode.VisibleIndex = 3;
            // 
            // mTenderGC
            // 
            this.mTenderGC.DataSource = this.mGCTenderBS;
            this.mTenderGC.Location = new System.Drawing.Point(12, 220);
            this.mTenderGC.MainView = this.mTenderGV;
            this.mTenderGC.Name = "mTenderGC";
            this.mTenderGC.Size = new System.Drawing.Size(275, 180);
            this.mTenderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mTenderGV });
            // 
            // mTenderGV
            // 
            this.mTenderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTimeStamp, this.colTenderType, this.colAmount });
            this.mTenderGV.GridControl = this.mTenderGC;
            this.mTenderGV.Name = "mTenderGV";
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 0;
            this.colTenderType.Caption = "Tender";
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 1;
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // mChargeGC
            // 
            this.mChargeGC.DataSource = this.mGCChargeBS;
            this.mChargeGC.Location = new System.Drawing.Point(297, 220);
            this.mChargeGC.MainView = this.mChargeGV;
            this.mChargeGC.Name = "mChargeGC";
            this.mChargeGC.Size = new System.Drawing.Size(275, 180);
            this.mChargeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mChargeGV });
            // 
            // mChargeGV
            // 
            this.mChargeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCardType, this.colMaskedCardNumber, this.colApprovalCode, this.colTransNum });
            this.mChargeGV.GridControl = this.mChargeGC;
            this.mChargeGV.Name = "mChargeGV";
            this.colCardType.Caption = "Card";
            this.colCardType.FieldName = "CardType";
            this.colCardType.Name = "colCardType";
            this.colCardType.Visible = true;
            this.colCardType.VisibleIndex = 0;
            this.colMaskedCardNumber.Caption = "Number";
            this.colMaskedCardNumber.FieldName = "MaskedCardNumber";
            this.colMaskedCardNumber.Name = "colMaskedCardNumber";
            this.colMaskedCardNumber.Visible = true;
            this.colMaskedCardNumber.VisibleIndex = 1;
            this.colApprovalCode.Caption = "Approval";
            this.colApprovalCode.FieldName = "ApprovalCode";
            this.colApprovalCode.Name = "colApprovalCode";
            this.colApprovalCode.Visible = true;
            this.colApprovalCode.VisibleIndex = 2;
            this.colTransNum.Caption = "Trans #";
            this.colTransNum.FieldName = "TransNum";
            this.colTransNum.Name = "colTransNum";
            this.colTransNum.Visible = true;
            this.colTransNum.VisibleIndex = 3;
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(12, 415);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(60, 13);
            this.labelTotal.Text = "Total Paid";
            // 
            // mTotalTE
            // 
            this.mTotalTE.Location = new System.Drawing.Point(80, 412);
            this.mTotalTE.Name = "mTotalTE";
            this.mTotalTE.Properties.ReadOnly = true;
            this.mTotalTE.Size = new System.Drawing.Size(100, 20);
            // 
            // mSellButton
            // 
            this.mSellButton.Location = new System.Drawing.Point(372, 408);
            this.mSellButton.Name = "mSellButton";
            this.mSellButton.Size = new System.Drawing.Size(97, 36);
            this.mSellButton.Text = "Sell Gift Card";
            this.mSellButton.Click += new System.EventHandler(this.mSellButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(475, 408);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(97, 36);
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xGiftCardMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 456);
            this.Controls.Add(this.mHeaderGC);
            this.Controls.Add(this.mTenderGC);
            this.Controls.Add(this.mChargeGC);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.mTotalTE);
            this.Controls.Add(this.mSellButton);
            this.Controls.Add(this.mCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "xGiftCardMaint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gift Cards";
            this.Load += new System.EventHandler(this.xGiftCardMaint_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource mGCHeaderBS;
        private System.Windows.Forms.BindingSource mGCTenderBS;
        private System.Windows.Forms.BindingSource mGCChargeBS;
        private DevExpress.XtraGrid.GridControl mHeaderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mHeaderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthorizationCode;
        private DevExpress.XtraGrid.GridControl mTenderGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTenderGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.GridControl mChargeGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mChargeGV;
        private DevExpress.XtraGrid.Columns.GridColumn colCardType;
        private DevExpress.XtraGrid.Columns.GridColumn colMaskedCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTransNum;
        private DevExpress.XtraEditors.LabelControl labelTotal;
        private DevExpress.XtraEditors.TextEdit mTotalTE;
        private DevExpress.XtraEditors.SimpleButton mSellButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
