namespace FrontEnd
{
    partial class xSalesSNForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mAvailableBS = new System.Windows.Forms.BindingSource(this.components);
            this.mChosenBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelSerial = new DevExpress.XtraEditors.LabelControl();
            this.textSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelCount = new DevExpress.XtraEditors.LabelControl();
            this.mAvailableGrid = new DevExpress.XtraGrid.GridControl();
            this.gridAvailable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAvailableSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mChosenGrid = new DevExpress.XtraGrid.GridControl();
            this.gridChosen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChosenSn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mOkButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChosenBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChosenGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChosen)).BeginInit();
            this.SuspendLayout();
            // 
            // mAvailableBS
            // 
            this.mAvailableBS.DataSource = typeof(Model.InvSN);
            // 
            // mChosenBS
            // 
            this.mChosenBS.DataSource = typeof(Model.InvSN);
            // 
            // labelSerial
            // 
            this.labelSerial.Location = new System.Drawing.Point(12, 15);
            this.labelSerial.Name = "labelSerial";
            this.labelSerial.Size = new System.Drawing.Size(80, 13);
            this.labelSerial.Text = "Serial Number";
            // 
            // textSerial
            // 
            this.textSerial.Location = new System.Drawing.Point(100, 12);
            this.textSerial.Name = "textSerial";
            this.textSerial.Size = new System.Drawing.Size(220, 20);
            this.textSerial.TabIndex = 0;
            this.textSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSerial_KeyPress);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(340, 15);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(200, 13);
            this.labelCount.Text = "0 of 0 serial numbers";
            // 
            // mAvailableGrid
            // 
            this.mAvailableGrid.DataSource = this.mAvailableBS;
            this.mAvailableGrid.Location = new System.Drawing.Point(12, 44);
            this.mAvailableGrid.MainView = this.gridAvailable;
            this.mAvailableGrid.Name = "mAvailableGrid";
            this.mAvailableGrid.Size = new System.Drawing.Size(260, 320);
            this.mAvailableGrid.TabIndex = 1;
            this.mAvailableGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAvailable});
            // 
            // gridAvailable
            // 
            this.gridAvailable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAvailableSn});
            this.gridAvailable.GridControl = this.mAvailableGrid;
            this.gridAvailable.Name = "gridAvailable";
            this.gridAvailable.OptionsView.ShowGroupPanel = false;
            this.gridAvailable.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridAvailable_RowCellClick);
            // 
            // colAvailableSn
            // 
            this.colAvailableSn.Caption = "Available";
            this.colAvailableSn.FieldName = "Sn";
            this.colAvailableSn.Name = "colAvailableSn";
            this.colAvailableSn.OptionsColumn.AllowEdit = false;
            this.colAvailableSn.Visible = true;
            this.colAvailableSn.VisibleIndex = 0;
            // 
            // mChosenGrid
            // 
            this.mChosenGrid.DataSource = this.mChosenBS;
            this.mChosenGrid.Location = new System.Drawing.Point(290, 44);
            this.mChosenGrid.MainView = this.gridChosen;
            this.mChosenGrid.Name = "mChosenGrid";
            this.mChosenGrid.Size = new System.Drawing.Size(260, 320);
            this.mChosenGrid.TabIndex = 2;
            this.mChosenGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridChosen});
            // 
            // gridChosen
            // 
            this.gridChosen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChosenSn});
            this.gridChosen.GridControl = this.mChosenGrid;
            this.gridChosen.Name = "gridChosen";
            this.gridChosen.OptionsView.ShowGroupPanel = false;
            // 
            // colChosenSn
            // 
            this.colChosenSn.Caption = "Chosen";
            this.colChosenSn.FieldName = "Sn";
            this.colChosenSn.Name = "colChosenSn";
            this.colChosenSn.OptionsColumn.AllowEdit = false;
            this.colChosenSn.Visible = true;
            this.colChosenSn.VisibleIndex = 0;
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Location = new System.Drawing.Point(560, 44);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(90, 57);
            this.mRemoveButton.TabIndex = 3;
            this.mRemoveButton.Text = "Remove";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            // 
            // mOkButton
            // 
            this.mOkButton.Location = new System.Drawing.Point(560, 107);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(90, 57);
            this.mOkButton.TabIndex = 4;
            this.mOkButton.Text = "OK";
            this.mOkButton.Click += new System.EventHandler(this.mOkButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(560, 170);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(90, 57);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xSalesSNForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 376);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.mChosenGrid);
            this.Controls.Add(this.mAvailableGrid);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.textSerial);
            this.Controls.Add(this.labelSerial);
            this.Name = "xSalesSNForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serial Numbers";
            this.Load += new System.EventHandler(this.xSalesSNForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChosenBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAvailableGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mChosenGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChosen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource mAvailableBS;
        private System.Windows.Forms.BindingSource mChosenBS;
        private DevExpress.XtraEditors.LabelControl labelSerial;
        private DevExpress.XtraEditors.TextEdit textSerial;
        private DevExpress.XtraEditors.LabelControl labelCount;
        private DevExpress.XtraGrid.GridControl mAvailableGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableSn;
        private DevExpress.XtraGrid.GridControl mChosenGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridChosen;
        private DevExpress.XtraGrid.Columns.GridColumn colChosenSn;
        private DevExpress.XtraEditors.SimpleButton mRemoveButton;
        private DevExpress.XtraEditors.SimpleButton mOkButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
