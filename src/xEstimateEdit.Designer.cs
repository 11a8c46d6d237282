namespace FrontEnd
{
    partial class xEstimateEdit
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
            this.mEstimateDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mEstimateWorkBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelEstimateNum = new DevExpress.XtraEditors.LabelControl();
            this.textEstimateNum = new DevExpress.XtraEditors.TextEdit();
            this.labelEstimateDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEstimate = new DevExpress.XtraEditors.DateEdit();
            this.labelExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.dateExpire = new DevExpress.XtraEditors.DateEdit();
            this.buttonCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.textCustomer = new DevExpress.XtraEditors.TextEdit();
            this.labelItems = new DevExpress.XtraEditors.LabelControl();
            this.gridDetails = new DevExpress.XtraGrid.GridControl();
            this.viewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelWork = new DevExpress.XtraEditors.LabelControl();
            this.gridWork = new DevExpress.XtraGrid.GridControl();
            this.viewWork = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPriceEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboService = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonAddWork = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveWork = new DevExpress.XtraEditors.SimpleButton();
            this.labelSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.textSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelTax = new DevExpress.XtraEditors.LabelControl();
            this.textTax = new DevExpress.XtraEditors.TextEdit();
            this.labelTotal = new DevExpress.XtraEditors.LabelControl();
            this.textTotal = new DevExpress.XtraEditors.TextEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonToReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.buttonToSalesOrder = new DevExpress.XtraEditors.SimpleButton();
            this.buttonToServiceOrder = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mEstimateDetailBS
            // 
            this.mEstimateDetailBS.DataSource = typeof(Model.EstimateDetail);
            // 
            // mEstimateWorkBS
            // 
            this.mEstimateWorkBS.DataSource = typeof(Model.EstimateWork);
            // 
            // labelEstimateNum
            // 
            this.labelEstimateNum.Location = new System.Drawing.Point(12, 15);
            this.labelEstimateNum.Size = new System.Drawing.Size(90, 13);
            this.labelEstimateNum.Name = "labelEstimateNum";
            this.labelEstimateNum.Text = "Estimate";
            // 
            // textEstimateNum
            // 
            this.textEstimateNum.Location = new System.Drawing.Point(100, 12);
            this.textEstimateNum.Size = new System.Drawing.Size(140, 20);
            this.textEstimateNum.Name = "textEstimateNum";
            this.textEstimateNum.Properties.ReadOnly = true;
            // 
            // labelEstimateDate
            // 
            this.labelEstimateDate.Location = new System.Drawing.Point(260, 15);
            this.labelEstimateDate.Size = new System.Drawing.Size(40, 13);
            this.labelEstimateDate.Name = "labelEstimateDate";
            this.labelEstimateDate.Text = "Date";
            // 
            // dateEstimate
            // 
            this.dateEstimate.Location = new System.Drawing.Point(300, 12);
            this.dateEstimate.Size = new System.Drawing.Size(120, 20);
            this.dateEstimate.Name = "dateEstimate";
            this.dateEstimate.Properties.ReadOnly = true;
            // 
            // labelExpireDate
            // 
            this.labelExpireDate.Location = new System.Drawing.Point(440, 15);
            this.labelExpireDate.Size = new System.Drawing.Size(50, 13);
            this.labelExpireDate.Name = "labelExpireDate";
            this.labelExpireDate.Text = "Expires";
            // 
            // dateExpire
            // 
            this.dateExpire.Location = new System.Drawing.Point(500, 12);
            this.dateExpire.Size = new System.Drawing.Size(120, 20);
            this.dateExpire.Name = "dateExpire";
            // 
            // buttonCustomer
            // 
            this.buttonCustomer.Location = new System.Drawing.Point(12, 40);
            this.buttonCustomer.Size = new System.Drawing.Size(80, 24);
            this.buttonCustomer.Name = "buttonCustomer";
            this.buttonCustomer.Text = "Customer";
            this.buttonCustomer.Click += new System.EventHandler(this.buttonCustomer_Click);
            // 
            // textCustomer
            // 
            this.textCustomer.Location = new System.Drawing.Point(100, 42);
            this.textCustomer.Size = new System.Drawing.Size(520, 20);
            this.textCustomer.Name = "textCustomer";
            this.textCustomer.Properties.ReadOnly = true;
            // 
            // labelItems
            // 
            this.labelItems.Location = new System.Drawing.Point(12, 76);
            this.labelItems.Size = new System.Drawing.Size(90, 13);
            this.labelItems.Name = "labelItems";
            this.labelItems.Text = "Items";
            // 
            // gridDetails
            // 
            this.gridDetails.Location = new System.Drawing.Point(12, 94);
            this.gridDetails.Size = new System.Drawing.Size(640, 170);
            this.gridDetails.Name = "gridDetails";
            this.gridDetails.DataSource = this.mEstimateDetailBS;
            this.gridDetails.MainView = this.viewDetails;
            this.gridDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewDetails });
            // 
            // viewDetails
            // 
            this.viewDetails.GridControl = this.gridDetails;
            this.viewDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colBarcode, this.colDescription, this.colQuantity, this.colPrice, this.colExtPrice });
            this.viewDetails.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewDetails_CellValueChanged);
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Item";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "Ext Price";
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 4;
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Location = new System.Drawing.Point(660, 94);
            this.buttonAddItem.Size = new System.Drawing.Size(110, 36);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Text = "Add Item";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // buttonRemoveItem
            // 
            this.buttonRemoveItem.Location = new System.Drawing.Point(660, 136);
            this.buttonRemoveItem.Size = new System.Drawing.Size(110, 36);
            this.buttonRemoveItem.Name = "buttonRemoveItem";
            this.buttonRemoveItem.Text = "Remove Item";
            this.buttonRemoveItem.Click += new System.EventHandler(this.buttonRemoveItem_Click);
            // 
            // labelWork
            // 
            this.labelWork.Location = new System.Drawing.Point(12, 274);
            this.labelWork.Size = new System.Drawing.Size(90, 13);
            this.labelWork.Name = "labelWork";
            this.labelWork.Text = "Work";
            // 
            // gridWork
            // 
            this.gridWork.Location = new System.Drawing.Point(12, 292);
            this.gridWork.Size = new System.Drawing.Size(640, 150);
            this.gridWork.Name = "gridWork";
            this.gridWork.DataSource = this.mEstimateWorkBS;
            this.gridWork.MainView = this.viewWork;
            this.gridWork.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewWork });
            // 
            // viewWork
            // 
            this.viewWork.GridControl = this.gridWork;
            this.viewWork.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colServiceNum, this.colWorkDescription, this.colHours, this.colPriceEstimate, this.colExtPriceEstimate });
            this.viewWork.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewWork_CellValueChanged);
            // 
            // colServiceNum
            // 
            this.colServiceNum.Caption = "Service";
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colWorkDescription
            // 
            this.colWorkDescription.Caption = "Description";
            this.colWorkDescription.FieldName = "Description";
            this.colWorkDescription.Visible = true;
            this.colWorkDescription.VisibleIndex = 1;
            // 
            // colHours
            // 
            this.colHours.Caption = "Hours";
            this.colHours.FieldName = "HoursActual";
            this.colHours.Visible = true;
            this.colHours.VisibleIndex = 2;
            // 
            // colPriceEstimate
            // 
            this.colPriceEstimate.Caption = "Rate";
            this.colPriceEstimate.FieldName = "PriceEstimate";
            this.colPriceEstimate.Visible = true;
            this.colPriceEstimate.VisibleIndex = 3;
            // 
            // colExtPriceEstimate
            // 
            this.colExtPriceEstimate.Caption = "Ext Price";
            this.colExtPriceEstimate.FieldName = "ExtPriceEstimate";
            this.colExtPriceEstimate.Visible = true;
            this.colExtPriceEstimate.VisibleIndex = 4;
            // 
            // comboService
            // 
            this.comboService.Location = new System.Drawing.Point(660, 292);
            this.comboService.Size = new System.Drawing.Size(110, 20);
            this.comboService.Name = "comboService";
            // 
            // buttonAddWork
            // 
            this.buttonAddWork.Location = new System.Drawing.Point(660, 318);
            this.buttonAddWork.Size = new System.Drawing.Size(110, 36);
            this.buttonAddWork.Name = "buttonAddWork";
            this.buttonAddWork.Text = "Add Work";
            this.buttonAddWork.Click += new System.EventHandler(this.buttonAddWork_Click);
            // 
            // buttonRemoveWork
            // 
            this.buttonRemoveWork.Location = new System.Drawing.Point(660, 360);
            this.buttonRemoveWork.Size = new System.Drawing.Size(110, 36);
            this.buttonRemoveWork.Name = "buttonRemoveWork";
            this.buttonRemoveWork.Text = "Remove Work";
            this.buttonRemoveWork.Click += new System.EventHandler(this.buttonRemoveWork_Click);
            // 
            // labelSubTotal
            // 
            this.labelSubTotal.Location = new System.Drawing.Point(460, 456);
            this.labelSubTotal.Size = new System.Drawing.Size(60, 13);
            this.labelSubTotal.Name = "labelSubTotal";
            this.labelSubTotal.Text = "Sub Total:";
            // 
            // textSubTotal
            // 
            this.textSubTotal.Location = new System.Drawing.Point(530, 453);
            this.textSubTotal.Size = new System.Drawing.Size(120, 20);
            this.textSubTotal.Name = "textSubTotal";
            this.textSubTotal.Properties.ReadOnly = true;
            // 
            // labelTax
            // 
            this.labelTax.Location = new System.Drawing.Point(460, 482);
            this.labelTax.Size = new System.Drawing.Size(60, 13);
            this.labelTax.Name = "labelTax";
            this.labelTax.Text = "Tax:";
            // 
            // textTax
            // 
            this.textTax.Location = new System.Drawing.Point(530, 479);
            this.textTax.Size = new System.Drawing.Size(120, 20);
            this.textTax.Name = "textTax";
            this.textTax.Properties.ReadOnly = true;
            // 
            // labelTotal
            // 
            this.labelTotal.Location = new System.Drawing.Point(460, 508);
            this.labelTotal.Size = new System.Drawing.Size(60, 13);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Text = "Total:";
            // 
            // textTotal
            // 
            this.textTotal.Location = new System.Drawing.Point(530, 505);
            this.textTotal.Size = new System.Drawing.Size(120, 20);
            this.textTotal.Name = "textTotal";
            this.textTotal.Properties.ReadOnly = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(12, 540);
            this.buttonSave.Size = new System.Drawing.Size(100, 40);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(118, 540);
            this.buttonPrint.Size = new System.Drawing.Size(100, 40);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Text = "Print";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonToReceipt
            // 
            this.buttonToReceipt.Location = new System.Drawing.Point(224, 540);
            this.buttonToReceipt.Size = new System.Drawing.Size(100, 40);
            this.buttonToReceipt.Name = "buttonToReceipt";
            this.buttonToReceipt.Text = "To Receipt";
            this.buttonToReceipt.Click += new System.EventHandler(this.buttonToReceipt_Click);
            // 
            // buttonToSalesOrder
            // 
            this.buttonToSalesOrder.Location = new System.Drawing.Point(330, 540);
            this.buttonToSalesOrder.Size = new System.Drawing.Size(100, 40);
            this.buttonToSalesOrder.Name = "buttonToSalesOrder";
            this.buttonToSalesOrder.Text = "To Sales Order";
            this.buttonToSalesOrder.Click += new System.EventHandler(this.buttonToSalesOrder_Click);
            // 
            // buttonToServiceOrder
            // 
            this.buttonToServiceOrder.Location = new System.Drawing.Point(436, 540);
            this.buttonToServiceOrder.Size = new System.Drawing.Size(110, 40);
            this.buttonToServiceOrder.Name = "buttonToServiceOrder";
            this.buttonToServiceOrder.Text = "To Service Order";
            this.buttonToServiceOrder.Click += new System.EventHandler(this.buttonToServiceOrder_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(670, 540);
            this.buttonCancel.Size = new System.Drawing.Size(100, 40);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xEstimateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 592);
            this.Controls.Add(this.labelEstimateNum);
            this.Controls.Add(this.textEstimateNum);
            this.Controls.Add(this.labelEstimateDate);
            this.Controls.Add(this.dateEstimate);
            this.Controls.Add(this.labelExpireDate);
            this.Controls.Add(this.dateExpire);
            this.Controls.Add(this.buttonCustomer);
            this.Controls.Add(this.textCustomer);
            this.Controls.Add(this.labelItems);
            this.Controls.Add(this.gridDetails);
            this.Controls.Add(this.buttonAddItem);
            this.Controls.Add(this.buttonRemoveItem);
            this.Controls.Add(this.labelWork);
            this.Controls.Add(this.gridWork);
            this.Controls.Add(this.comboService);
            this.Controls.Add(this.buttonAddWork);
            this.Controls.Add(this.buttonRemoveWork);
            this.Controls.Add(this.labelSubTotal);
            this.Controls.Add(this.textSubTotal);
            this.Controls.Add(this.labelTax);
            this.Controls.Add(this.textTax);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonToReceipt);
            this.Controls.Add(this.buttonToSalesOrder);
            this.Controls.Add(this.buttonToServiceOrder);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xEstimateEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estimate";
            this.Load += new System.EventHandler(this.xEstimateEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource mEstimateDetailBS;
        private System.Windows.Forms.BindingSource mEstimateWorkBS;
        private DevExpress.XtraEditors.LabelControl labelEstimateNum;
        private DevExpress.XtraEditors.TextEdit textEstimateNum;
        private DevExpress.XtraEditors.LabelControl labelEstimateDate;
        private DevExpress.XtraEditors.DateEdit dateEstimate;
        private DevExpress.XtraEditors.LabelControl labelExpireDate;
        private DevExpress.XtraEditors.DateEdit dateExpire;
        private DevExpress.XtraEditors.SimpleButton buttonCustomer;
        private DevExpress.XtraEditors.TextEdit textCustomer;
        private DevExpress.XtraEditors.LabelControl labelItems;
        private DevExpress.XtraGrid.GridControl gridDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraEditors.SimpleButton buttonAddItem;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveItem;
        private DevExpress.XtraEditors.LabelControl labelWork;
        private DevExpress.XtraGrid.GridControl gridWork;
        private DevExpress.XtraGrid.Views.Grid.GridView viewWork;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colHours;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceEstimate;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPriceEstimate;
        private DevExpress.XtraEditors.ComboBoxEdit comboService;
        private DevExpress.XtraEditors.SimpleButton buttonAddWork;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveWork;
        private DevExpress.XtraEditors.LabelControl labelSubTotal;
        private DevExpress.XtraEditors.TextEdit textSubTotal;
        private DevExpress.XtraEditors.LabelControl labelTax;
        private DevExpress.XtraEditors.TextEdit textTax;
        private DevExpress.XtraEditors.LabelControl labelTotal;
        private DevExpress.XtraEditors.TextEdit textTotal;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private DevExpress.XtraEditors.SimpleButton buttonToReceipt;
        private DevExpress.XtraEditors.SimpleButton buttonToSalesOrder;
        private DevExpress.XtraEditors.SimpleButton buttonToServiceOrder;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
