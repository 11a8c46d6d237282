namespace FrontEnd
{
    partial class xServiceOrderEdit
    {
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
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceWorkBS = new System.Windows.Forms.BindingSource(this.components);
            this.mBarcodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTechnicianBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceIntakeBS = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerCustom = new System.Windows.Forms.Timer(this.components);
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryComments = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryCompleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryUncompleteButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryServiceIntake = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryServiceIntake2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mEstimateNum_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mCustomer_LE = new FrontEnd.Helper_Classes.cCustomerLookupEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mEstimateDate_DE = new DevExpress.XtraEditors.DateEdit();
            this.labelCompleteDate = new DevExpress.XtraEditors.LabelControl();
            this.mExpireDate_DE = new DevExpress.XtraEditors.DateEdit();
            this.mEstHeader_Label = new DevExpress.XtraEditors.LabelControl();
            this.mEstHeader_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboStatuses = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lookupTechnician = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.memoComments = new DevExpress.XtraEditors.MemoEdit();
            this.mServiceObjectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDescriptor1_Label = new DevExpress.XtraEditors.LabelControl();
            this.mDescriptor1_TE = new DevExpress.XtraEditors.TextEdit();
            this.mDescriptor2_Label = new DevExpress.XtraEditors.LabelControl();
            this.mDescriptor2_TE = new DevExpress.XtraEditors.TextEdit();
            this.mDescriptor3_Label = new DevExpress.XtraEditors.LabelControl();
            this.mDescriptor3_TE = new DevExpress.XtraEditors.TextEdit();
            this.mDescriptor4_Label = new DevExpress.XtraEditors.LabelControl();
            this.mDescriptor4_TE = new DevExpress.XtraEditors.TextEdit();
            this.mDescriptor5_Label = new DevExpress.XtraEditors.LabelControl();
            this.mDescriptor5_TE = new DevExpress.XtraEditors.TextEdit();
            this.groupIntakeItems = new DevExpress.XtraEditors.GroupControl();
            this.mServiceIntakeGC = new DevExpress.XtraGrid.GridControl();
            this.mServiceIntakeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemDescriptor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceIntakeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mItemListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveItemButton = new DevExpress.XtraEditors.SimpleButton();
            this.mServicesLabel = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoursActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPerc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPriceActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceIntakeId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceListButton = new DevExpress.XtraEditors.SimpleButton();
            this.mRemoveServiceButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.mItemTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.mServicesTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.mGlobalDisc_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mSubTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mTax_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.mTotal_TE = new DevExpress.XtraEditors.TextEdit();
            this.mTotalDepositsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.textTotalDeposits = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalDue = new DevExpress.XtraEditors.TextEdit();
            this.mTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTendersButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonViewDeposits = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrintTag = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOptions = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.scCompBypass = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SuspendLayout();
            // 
            // mCustomerBS
            // 
            this.mCustomerBS.DataSource = typeof(Model.Customer);
            // 
            // mServiceDetailBS
            // 
            this.mServiceDetailBS.DataSource = typeof(Model.ServiceDetail);
            // 
            // mServiceWorkBS
            // 
            this.mServiceWorkBS.DataSource = typeof(Model.ServiceWork);
            // 
            // mBarcodeBS
            // 
            this.mBarcodeBS.DataSource = typeof(Model.Barcodes);
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // mServiceItemBS
            // 
            this.mServiceItemBS.DataSource = typeof(Model.ServiceItem);
            // 
            // mTechnicianBS
            // 
            this.mTechnicianBS.DataSource = typeof(Model.Employee);
            // 
            // mServiceIntakeBS
            // 
            this.mServiceIntakeBS.DataSource = typeof(Model.ServiceIntake);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerCustom
            // 
            this.timerCustom.Interval = 500;
            this.timerCustom.Tick += new System.EventHandler(this.timerCustom_Tick);
            // 
            // repositoryItemMemoExEdit1
            // 
            // 
            // repositoryItemMemoEdit1
            // 
            // 
            // repositoryComments
            // 
            // 
            // repositoryCompleteButton
            // 
            this.repositoryCompleteButton.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Complete" });
            this.repositoryCompleteButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryCompleteButton_ButtonClick);
            // 
            // repositoryUncompleteButton
            // 
            this.repositoryUncompleteButton.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Uncomplete" });
            this.repositoryUncompleteButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryUncompleteButton_ButtonClick);
            // 
            // repositoryServiceIntake
            // 
            this.repositoryServiceIntake.DataSource = this.mServiceIntakeBS;
            this.repositoryServiceIntake.DisplayMember = "ItemDescriptor1";
            this.repositoryServiceIntake.ValueMember = "Id";
            // 
            // repositoryServiceIntake2
            // 
            this.repositoryServiceIntake2.DataSource = this.mServiceIntakeBS;
            this.repositoryServiceIntake2.DisplayMember = "ItemDescriptor1";
            this.repositoryServiceIntake2.ValueMember = "Id";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Service Order";
            // 
            // mEstimateNum_TE
            // 
            this.mEstimateNum_TE.Location = new System.Drawing.Point(110, 12);
            this.mEstimateNum_TE.Size = new System.Drawing.Size(120, 20);
            this.mEstimateNum_TE.Name = "mEstimateNum_TE";
            this.mEstimateNum_TE.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(250, 15);
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Customer";
            // 
            // mCustomer_LE
            // 
            this.mCustomer_LE.Location = new System.Drawing.Point(320, 12);
            this.mCustomer_LE.Size = new System.Drawing.Size(260, 20);
            this.mCustomer_LE.Name = "mCustomer_LE";
            this.mCustomer_LE.Properties.DataSource = this.mCustomerBS;
            this.mCustomer_LE.Properties.DisplayMember = "Last_FirstName";
            this.mCustomer_LE.Properties.ValueMember = "CustomerCode";
            this.mCustomer_LE.TextChanged += new System.EventHandler(this.mCustomer_LE_TextChanged);
            this.mCustomer_LE.EditValueChanged += new System.EventHandler(this.mCustomer_LE_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(600, 15);
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Start Date";
            // 
            // mEstimateDate_DE
            // 
            this.mEstimateDate_DE.Location = new System.Drawing.Point(680, 12);
            this.mEstimateDate_DE.Size = new System.Drawing.Size(120, 20);
            this.mEstimateDate_DE.Name = "mEstimateDate_DE";
            this.mEstimateDate_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // 
            // labelCompleteDate
            // 
            this.labelCompleteDate.Location = new System.Drawing.Point(600, 41);
            this.labelCompleteDate.Size = new System.Drawing.Size(80, 13);
            this.labelCompleteDate.Name = "labelCompleteDate";
            this.labelCompleteDate.Text = "Estimated Date:";
            // 
            // mExpireDate_DE
            // 
            this.mExpireDate_DE.Location = new System.Drawing.Point(680, 38);
            this.mExpireDate_DE.Size = new System.Drawing.Size(120, 20);
            this.mExpireDate_DE.Name = "mExpireDate_DE";
            this.mExpireDate_DE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            // 
            // mEstHeader_Label
            // 
            this.mEstHeader_Label.Location = new System.Drawing.Point(820, 15);
            this.mEstHeader_Label.Size = new System.Drawing.Size(55, 13);
            this.mEstHeader_Label.Name = "mEstHeader_Label";
            this.mEstHeader_Label.Text = "Estimate";
            // 
            // mEstHeader_TE
            // 
            this.mEstHeader_TE.Location = new System.Drawing.Point(880, 12);
            this.mEstHeader_TE.Size = new System.Drawing.Size(100, 20);
            this.mEstHeader_TE.Name = "mEstHeader_TE";
            this.mEstHeader_TE.Properties.ReadOnly = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(820, 41);
            this.labelControl14.Size = new System.Drawing.Size(55, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "Status";
            // 
            // comboStatuses
            // 
            this.comboStatuses.Location = new System.Drawing.Point(880, 38);
            this.comboStatuses.Size = new System.Drawing.Size(100, 20);
            this.comboStatuses.Name = "comboStatuses";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 41);
            this.labelControl13.Size = new System.Drawing.Size(90, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "Technician";
            // 
            // lookupTechnician
            // 
            this.lookupTechnician.Location = new System.Drawing.Point(110, 38);
            this.lookupTechnician.Size = new System.Drawing.Size(200, 20);
            this.lookupTechnician.Name = "lookupTechnician";
            this.lookupTechnician.Properties.DataSource = this.mTechnicianBS;
            this.lookupTechnician.Properties.DisplayMember = "UserName";
            this.lookupTechnician.Properties.ValueMember = "EmployeeId";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 67);
            this.labelControl12.Size = new System.Drawing.Size(90, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Comments";
            // 
            // memoComments
            // 
            this.memoComments.Location = new System.Drawing.Point(110, 64);
            this.memoComments.Size = new System.Drawing.Size(470, 40);
            this.memoComments.Name = "memoComments";
            // 
            // mServiceObjectButton
            // 
            this.mServiceObjectButton.Location = new System.Drawing.Point(600, 64);
            this.mServiceObjectButton.Size = new System.Drawing.Size(200, 30);
            this.mServiceObjectButton.Name = "mServiceObjectButton";
            this.mServiceObjectButton.Text = "Find Service Object";
            this.mServiceObjectButton.Click += new System.EventHandler(this.mServiceObjectButton_Click);
            // 
            // mDescriptor1_Label
            // 
            this.mDescriptor1_Label.Location = new System.Drawing.Point(600, 103);
            this.mDescriptor1_Label.Size = new System.Drawing.Size(80, 13);
            this.mDescriptor1_Label.Name = "mDescriptor1_Label";
            this.mDescriptor1_Label.Text = "Descriptor 1";
            // 
            // mDescriptor1_TE
            // 
            this.mDescriptor1_TE.Location = new System.Drawing.Point(680, 100);
            this.mDescriptor1_TE.Size = new System.Drawing.Size(120, 20);
            this.mDescriptor1_TE.Name = "mDescriptor1_TE";
            // 
            // mDescriptor2_Label
            // 
            this.mDescriptor2_Label.Location = new System.Drawing.Point(600, 129);
            this.mDescriptor2_Label.Size = new System.Drawing.Size(80, 13);
            this.mDescriptor2_Label.Name = "mDescriptor2_Label";
            this.mDescriptor2_Label.Text = "Descriptor 2";
            // 
            // mDescriptor2_TE
            // 
            this.mDescriptor2_TE.Location = new System.Drawing.Point(680, 126);
            this.mDescriptor2_TE.Size = new System.Drawing.Size(120, 20);
            this.mDescriptor2_TE.Name = "mDescriptor2_TE";
            // 
            // mDescriptor3_Label
            // 
            this.mDescriptor3_Label.Location = new System.Drawing.Point(820, 67);
            this.mDescriptor3_Label.Size = new System.Drawing.Size(55, 13);
            this.mDescriptor3_Label.Name = "mDescriptor3_Label";
            this.mDescriptor3_Label.Text = "Descriptor 3";
            // 
            // mDescriptor3_TE
            // 
            this.mDescriptor3_TE.Location = new System.Drawing.Point(880, 64);
            this.mDescriptor3_TE.Size = new System.Drawing.Size(100, 20);
            this.mDescriptor3_TE.Name = "mDescriptor3_TE";
            // 
            // mDescriptor4_Label
            // 
            this.mDescriptor4_Label.Location = new System.Drawing.Point(820, 93);
            this.mDescriptor4_Label.Size = new System.Drawing.Size(55, 13);
            this.mDescriptor4_Label.Name = "mDescriptor4_Label";
            this.mDescriptor4_Label.Text = "Descriptor 4";
            // 
            // mDescriptor4_TE
            // 
            this.mDescriptor4_TE.Location = new System.Drawing.Point(880, 90);
            this.mDescriptor4_TE.Size = new System.Drawing.Size(100, 20);
            this.mDescriptor4_TE.Name = "mDescriptor4_TE";
            // 
            // mDescriptor5_Label
            // 
            this.mDescriptor5_Label.Location = new System.Drawing.Point(820, 119);
            this.mDescriptor5_Label.Size = new System.Drawing.Size(55, 13);
            this.mDescriptor5_Label.Name = "mDescriptor5_Label";
            this.mDescriptor5_Label.Text = "Serial Number";
            // 
            // mDescriptor5_TE
            // 
            this.mDescriptor5_TE.Location = new System.Drawing.Point(880, 116);
            this.mDescriptor5_TE.Size = new System.Drawing.Size(100, 20);
            this.mDescriptor5_TE.Name = "mDescriptor5_TE";
            // 
            // groupIntakeItems
            // 
            this.groupIntakeItems.Location = new System.Drawing.Point(12, 110);
            this.groupIntakeItems.Size = new System.Drawing.Size(570, 84);
            this.groupIntakeItems.Name = "groupIntakeItems";
            this.groupIntakeItems.Text = "Intake Items";
            this.groupIntakeItems.Controls.Add(this.mServiceIntakeGC);
            // 
            // mServiceIntakeGC
            // 
            this.mServiceIntakeGC.Location = new System.Drawing.Point(4, 18);
            this.mServiceIntakeGC.Size = new System.Drawing.Size(562, 62);
            this.mServiceIntakeGC.Name = "mServiceIntakeGC";
            this.mServiceIntakeGC.DataSource = this.mServiceIntakeBS;
            this.mServiceIntakeGC.MainView = this.mServiceIntakeGV;
            this.mServiceIntakeGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.mServiceIntakeGV });
            // 
            // mServiceIntakeGV
            // 
            this.mServiceIntakeGV.GridControl = this.mServiceIntakeGC;
            this.mServiceIntakeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colItemDescriptor1, this.colItemDescriptor2, this.colItemDescriptor3, this.colItemDescriptor4, this.colItemDescriptor5 });
            // 
            // colItemDescriptor1
            // 
            this.colItemDescriptor1.Caption = "Descriptor 1";
            this.colItemDescriptor1.FieldName = "ItemDescriptor1";
            this.colItemDescriptor1.Visible = true;
            this.colItemDescriptor1.VisibleIndex = 0;
            // 
            // colItemDescriptor2
            // 
            this.colItemDescriptor2.Caption = "Descriptor 2";
            this.colItemDescriptor2.FieldName = "ItemDescriptor2";
            this.colItemDescriptor2.Visible = true;
            this.colItemDescriptor2.VisibleIndex = 1;
            // 
            // colItemDescriptor3
            // 
            this.colItemDescriptor3.Caption = "Descriptor 3";
            this.colItemDescriptor3.FieldName = "ItemDescriptor3";
            this.colItemDescriptor3.Visible = true;
            this.colItemDescriptor3.VisibleIndex = 2;
            // 
            // colItemDescriptor4
            // 
            this.colItemDescriptor4.Caption = "Descriptor 4";
            this.colItemDescriptor4.FieldName = "ItemDescriptor4";
            this.colItemDescriptor4.Visible = true;
            this.colItemDescriptor4.VisibleIndex = 3;
            // 
            // colItemDescriptor5
            // 
            this.colItemDescriptor5.Caption = "Serial Number";
            this.colItemDescriptor5.FieldName = "ItemDescriptor5";
            this.colItemDescriptor5.Visible = true;
            this.colItemDescriptor5.VisibleIndex = 4;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 200);
            this.labelControl9.Size = new System.Drawing.Size(90, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Items";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 218);
            this.gridControl1.Size = new System.Drawing.Size(800, 180);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.DataSource = this.mServiceDetailBS;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1, this.gridView2 });
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemMemoExEdit1, this.repositoryItemMemoEdit1, this.repositoryServiceIntake });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colBarcode, this.colDescription, this.colDesc2, this.colQuantity, this.colPrice, this.colDiscPerc, this.colExtPrice, this.colComments, this.colServiceIntakeId });
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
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
            // colDesc2
            // 
            this.colDesc2.Caption = "Item Number";
            this.colDesc2.FieldName = "ItemNumber";
            this.colDesc2.Visible = true;
            this.colDesc2.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            // 
            // colDiscPerc
            // 
            this.colDiscPerc.Caption = "Orig Price";
            this.colDiscPerc.FieldName = "PriceOriginal";
            this.colDiscPerc.Visible = true;
            this.colDiscPerc.VisibleIndex = 5;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "Ext Price";
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 6;
            // 
            // colComments
            // 
            this.colComments.Caption = "Comments";
            this.colComments.FieldName = "Comments";
            this.colComments.Visible = true;
            this.colComments.VisibleIndex = 7;
            this.colComments.ColumnEdit = this.repositoryItemMemoExEdit1;
            // 
            // colServiceIntakeId
            // 
            this.colServiceIntakeId.Caption = "Intake Item";
            this.colServiceIntakeId.FieldName = "ServiceIntakeId";
            this.colServiceIntakeId.Visible = true;
            this.colServiceIntakeId.VisibleIndex = 8;
            this.colServiceIntakeId.ColumnEdit = this.repositoryServiceIntake;
            // 
            // mItemListButton
            // 
            this.mItemListButton.Location = new System.Drawing.Point(820, 218);
            this.mItemListButton.Size = new System.Drawing.Size(160, 40);
            this.mItemListButton.Name = "mItemListButton";
            this.mItemListButton.Text = "Item List";
            this.mItemListButton.Click += new System.EventHandler(this.mItemListButton_Click);
            // 
            // mRemoveItemButton
            // 
            this.mRemoveItemButton.Location = new System.Drawing.Point(820, 262);
            this.mRemoveItemButton.Size = new System.Drawing.Size(160, 40);
            this.mRemoveItemButton.Name = "mRemoveItemButton";
            this.mRemoveItemButton.Text = "Remove Item";
            this.mRemoveItemButton.Click += new System.EventHandler(this.mRemoveItemButton_Click);
            // 
            // mServicesLabel
            // 
            this.mServicesLabel.Location = new System.Drawing.Point(12, 404);
            this.mServicesLabel.Size = new System.Drawing.Size(90, 13);
            this.mServicesLabel.Name = "mServicesLabel";
            this.mServicesLabel.Text = "Services";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(12, 422);
            this.gridControl2.Size = new System.Drawing.Size(800, 160);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.DataSource = this.mServiceWorkBS;
            this.gridControl2.MainView = this.gridView3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3 });
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryComments, this.repositoryCompleteButton, this.repositoryUncompleteButton, this.repositoryServiceIntake2 });
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl2;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colServiceNum, this.colDescription1, this.colHoursActual, this.colPriceActual, this.colDiscPerc1, this.colExtPriceActual, this.colComments1, this.colIsCompleted, this.colServiceIntakeId1 });
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
            // 
            // colServiceNum
            // 
            this.colServiceNum.Caption = "Service";
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Description";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            // 
            // colHoursActual
            // 
            this.colHoursActual.Caption = "Hours";
            this.colHoursActual.FieldName = "HoursActual";
            this.colHoursActual.Visible = true;
            this.colHoursActual.VisibleIndex = 2;
            // 
            // colPriceActual
            // 
            this.colPriceActual.Caption = "Rate";
            this.colPriceActual.FieldName = "PriceActual";
            this.colPriceActual.Visible = true;
            this.colPriceActual.VisibleIndex = 3;
            // 
            // colDiscPerc1
            // 
            this.colDiscPerc1.Caption = "Est Rate";
            this.colDiscPerc1.FieldName = "PriceEstimate";
            this.colDiscPerc1.Visible = true;
            this.colDiscPerc1.VisibleIndex = 4;
            // 
            // colExtPriceActual
            // 
            this.colExtPriceActual.Caption = "Ext Price";
            this.colExtPriceActual.FieldName = "ExtPrice";
            this.colExtPriceActual.Visible = true;
            this.colExtPriceActual.VisibleIndex = 5;
            // 
            // colComments1
            // 
            this.colComments1.Caption = "Comments";
            this.colComments1.FieldName = "Comments";
            this.colComments1.Visible = true;
            this.colComments1.VisibleIndex = 6;
            this.colComments1.ColumnEdit = this.repositoryComments;
            // 
            // colIsCompleted
            // 
            this.colIsCompleted.Caption = "Completed";
            this.colIsCompleted.FieldName = "IsCompleted";
            this.colIsCompleted.Visible = true;
            this.colIsCompleted.VisibleIndex = 7;
            this.colIsCompleted.ColumnEdit = this.repositoryCompleteButton;
            // 
            // colServiceIntakeId1
            // 
            this.colServiceIntakeId1.Caption = "Intake Item";
            this.colServiceIntakeId1.FieldName = "ServiceIntakeId";
            this.colServiceIntakeId1.Visible = true;
            this.colServiceIntakeId1.VisibleIndex = 8;
            this.colServiceIntakeId1.ColumnEdit = this.repositoryServiceIntake2;
            // 
            // mServiceListButton
            // 
            this.mServiceListButton.Location = new System.Drawing.Point(820, 422);
            this.mServiceListButton.Size = new System.Drawing.Size(160, 40);
            this.mServiceListButton.Name = "mServiceListButton";
            this.mServiceListButton.Text = "Service List";
            this.mServiceListButton.Click += new System.EventHandler(this.mServiceListButton_Click);
            // 
            // mRemoveServiceButton
            // 
            this.mRemoveServiceButton.Location = new System.Drawing.Point(820, 466);
            this.mRemoveServiceButton.Size = new System.Drawing.Size(160, 40);
            this.mRemoveServiceButton.Name = "mRemoveServiceButton";
            this.mRemoveServiceButton.Text = "Remove Service";
            this.mRemoveServiceButton.Click += new System.EventHandler(this.mRemoveServiceButton_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(420, 596);
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Items:";
            // 
            // mItemTotal_TE
            // 
            this.mItemTotal_TE.Location = new System.Drawing.Point(480, 593);
            this.mItemTotal_TE.Size = new System.Drawing.Size(100, 20);
            this.mItemTotal_TE.Name = "mItemTotal_TE";
            this.mItemTotal_TE.Properties.ReadOnly = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(420, 622);
            this.labelControl11.Size = new System.Drawing.Size(60, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Services:";
            // 
            // mServicesTotal_TE
            // 
            this.mServicesTotal_TE.Location = new System.Drawing.Point(480, 619);
            this.mServicesTotal_TE.Size = new System.Drawing.Size(100, 20);
            this.mServicesTotal_TE.Name = "mServicesTotal_TE";
            this.mServicesTotal_TE.Properties.ReadOnly = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(420, 648);
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Discount %:";
            // 
            // mGlobalDisc_TE
            // 
            this.mGlobalDisc_TE.Location = new System.Drawing.Point(480, 645);
            this.mGlobalDisc_TE.Size = new System.Drawing.Size(100, 20);
            this.mGlobalDisc_TE.Name = "mGlobalDisc_TE";
            this.mGlobalDisc_TE.Leave += new System.EventHandler(this.mGlobalDisc_TE_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(600, 596);
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Sub Total:";
            // 
            // mSubTotal_TE
            // 
            this.mSubTotal_TE.Location = new System.Drawing.Point(660, 593);
            this.mSubTotal_TE.Size = new System.Drawing.Size(100, 20);
            this.mSubTotal_TE.Name = "mSubTotal_TE";
            this.mSubTotal_TE.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(600, 622);
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Tax:";
            // 
            // mTax_TE
            // 
            this.mTax_TE.Location = new System.Drawing.Point(660, 619);
            this.mTax_TE.Size = new System.Drawing.Size(100, 20);
            this.mTax_TE.Name = "mTax_TE";
            this.mTax_TE.Properties.ReadOnly = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(600, 648);
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Total:";
            // 
            // mTotal_TE
            // 
            this.mTotal_TE.Location = new System.Drawing.Point(660, 645);
            this.mTotal_TE.Size = new System.Drawing.Size(100, 20);
            this.mTotal_TE.Name = "mTotal_TE";
            this.mTotal_TE.Properties.ReadOnly = true;
            // 
            // mTotalDepositsLabelControl
            // 
            this.mTotalDepositsLabelControl.Location = new System.Drawing.Point(780, 596);
            this.mTotalDepositsLabelControl.Size = new System.Drawing.Size(60, 13);
            this.mTotalDepositsLabelControl.Name = "mTotalDepositsLabelControl";
            this.mTotalDepositsLabelControl.Text = "Deposits:";
            // 
            // textTotalDeposits
            // 
            this.textTotalDeposits.Location = new System.Drawing.Point(860, 593);
            this.textTotalDeposits.Size = new System.Drawing.Size(120, 20);
            this.textTotalDeposits.Name = "textTotalDeposits";
            this.textTotalDeposits.Properties.ReadOnly = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(780, 622);
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Total Due:";
            // 
            // textTotalDue
            // 
            this.textTotalDue.Location = new System.Drawing.Point(860, 619);
            this.textTotalDue.Size = new System.Drawing.Size(120, 20);
            this.textTotalDue.Name = "textTotalDue";
            this.textTotalDue.Properties.ReadOnly = true;
            // 
            // mTimeLabel
            // 
            this.mTimeLabel.Location = new System.Drawing.Point(12, 596);
            this.mTimeLabel.Size = new System.Drawing.Size(200, 40);
            this.mTimeLabel.Name = "mTimeLabel";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(12, 690);
            this.mSaveButton.Size = new System.Drawing.Size(110, 40);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mTendersButton
            // 
            this.mTendersButton.Location = new System.Drawing.Point(128, 690);
            this.mTendersButton.Size = new System.Drawing.Size(110, 40);
            this.mTendersButton.Name = "mTendersButton";
            this.mTendersButton.Text = "Tenders";
            this.mTendersButton.Click += new System.EventHandler(this.mTendersButton_Click);
            // 
            // buttonViewDeposits
            // 
            this.buttonViewDeposits.Location = new System.Drawing.Point(244, 690);
            this.buttonViewDeposits.Size = new System.Drawing.Size(110, 40);
            this.buttonViewDeposits.Name = "buttonViewDeposits";
            this.buttonViewDeposits.Text = "View Deposits";
            this.buttonViewDeposits.Click += new System.EventHandler(this.buttonViewDeposits_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Location = new System.Drawing.Point(360, 690);
            this.mPrintButton.Size = new System.Drawing.Size(110, 40);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Text = "Print";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // buttonPrintTag
            // 
            this.buttonPrintTag.Location = new System.Drawing.Point(476, 690);
            this.buttonPrintTag.Size = new System.Drawing.Size(110, 40);
            this.buttonPrintTag.Name = "buttonPrintTag";
            this.buttonPrintTag.Text = "Print Tag";
            this.buttonPrintTag.Click += new System.EventHandler(this.buttonPrintTag_Click);
            // 
            // buttonOptions
            // 
            this.buttonOptions.Location = new System.Drawing.Point(592, 690);
            this.buttonOptions.Size = new System.Drawing.Size(110, 40);
            this.buttonOptions.Name = "buttonOptions";
            this.buttonOptions.Text = "Options";
            this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(870, 690);
            this.mCloseButton.Size = new System.Drawing.Size(110, 40);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.scCompBypass });
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Shortcuts";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Visible = false;
            // 
            // scCompBypass
            // 
            this.scCompBypass.Caption = "scCompBypass";
            this.scCompBypass.Id = 0;
            this.scCompBypass.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.scCompBypass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCompBypass_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // xServiceOrderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 742);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mEstimateNum_TE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mCustomer_LE);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.mEstimateDate_DE);
            this.Controls.Add(this.labelCompleteDate);
            this.Controls.Add(this.mExpireDate_DE);
            this.Controls.Add(this.mEstHeader_Label);
            this.Controls.Add(this.mEstHeader_TE);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.comboStatuses);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.lookupTechnician);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.memoComments);
            this.Controls.Add(this.mServiceObjectButton);
            this.Controls.Add(this.mDescriptor1_Label);
            this.Controls.Add(this.mDescriptor1_TE);
            this.Controls.Add(this.mDescriptor2_Label);
            this.Controls.Add(this.mDescriptor2_TE);
            this.Controls.Add(this.mDescriptor3_Label);
            this.Controls.Add(this.mDescriptor3_TE);
            this.Controls.Add(this.mDescriptor4_Label);
            this.Controls.Add(this.mDescriptor4_TE);
            this.Controls.Add(this.mDescriptor5_Label);
            this.Controls.Add(this.mDescriptor5_TE);
            this.Controls.Add(this.groupIntakeItems);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mItemListButton);
            this.Controls.Add(this.mRemoveItemButton);
            this.Controls.Add(this.mServicesLabel);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.mServiceListButton);
            this.Controls.Add(this.mRemoveServiceButton);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.mItemTotal_TE);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.mServicesTotal_TE);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.mGlobalDisc_TE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mSubTotal_TE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mTax_TE);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mTotal_TE);
            this.Controls.Add(this.mTotalDepositsLabelControl);
            this.Controls.Add(this.textTotalDeposits);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textTotalDue);
            this.Controls.Add(this.mTimeLabel);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mTendersButton);
            this.Controls.Add(this.buttonViewDeposits);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.buttonPrintTag);
            this.Controls.Add(this.buttonOptions);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "xServiceOrderEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Order";
            this.Load += new System.EventHandler(this.xServiceOrderEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xServiceOrderEdit_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
