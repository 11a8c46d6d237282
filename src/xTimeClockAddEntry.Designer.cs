namespace FrontEnd
{
    partial class xTimeClockAddEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mCheckInDateDTP = new DevExpress.XtraEditors.DateEdit();
            this.mCheckOutDateDTP = new DevExpress.XtraEditors.DateEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPayRateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mPayRateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.mDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTimeClockBS = new System.Windows.Forms.BindingSource(this.components);
            this.dxValidationProvider2 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.mStoresLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.mEmployeeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mCompanyAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.timeCheckIn = new DevExpress.XtraEditors.TimeEdit();
            this.timeCheckOut = new DevExpress.XtraEditors.TimeEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPayRateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoresLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCheckIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCheckOut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(64, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Check In";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(64, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Check In Time";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(64, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Check Out";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(64, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Check Out Time";
            // 
            // mCheckInDateDTP
            // 
            this.mCheckInDateDTP.EditValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.mCheckInDateDTP.Location = new System.Drawing.Point(156, 15);
            this.mCheckInDateDTP.Name = "mCheckInDateDTP";
            this.mCheckInDateDTP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mCheckInDateDTP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckInDateDTP.Properties.Appearance.Options.UseFont = true;
            this.mCheckInDateDTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCheckInDateDTP.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCheckInDateDTP.Properties.LookAndFeel.SkinName = "Money Twins";
            this.mCheckInDateDTP.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mCheckInDateDTP.Properties.MinValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.mCheckInDateDTP.Size = new System.Drawing.Size(121, 20);
            this.mCheckInDateDTP.TabIndex = 1;
            // 
            // mCheckOutDateDTP
            // 
            this.mCheckOutDateDTP.EditValue = null;
            this.mCheckOutDateDTP.Location = new System.Drawing.Point(156, 74);
            this.mCheckOutDateDTP.Name = "mCheckOutDateDTP";
            this.mCheckOutDateDTP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckOutDateDTP.Properties.Appearance.Options.UseFont = true;
            this.mCheckOutDateDTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mCheckOutDateDTP.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mCheckOutDateDTP.Properties.LookAndFeel.SkinName = "Money Twins";
            this.mCheckOutDateDTP.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mCheckOutDateDTP.Properties.MinValue = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.mCheckOutDateDTP.Size = new System.Drawing.Size(121, 20);
            this.mCheckOutDateDTP.TabIndex = 5;
            // 
            // mSaveButton
            // 
            this.mSaveButton.Location = new System.Drawing.Point(298, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 12;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCloseButton.Location = new System.Drawing.Point(298, 41);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 23);
            this.mCloseButton.TabIndex = 13;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mPayRateTextEdit
            // 
            this.mPayRateTextEdit.Location = new System.Drawing.Point(156, 158);
            this.mPayRateTextEdit.Name = "mPayRateTextEdit";
            this.mPayRateTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPayRateTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mPayRateTextEdit.Size = new System.Drawing.Size(121, 20);
            this.mPayRateTextEdit.TabIndex = 11;
            // 
            // mPayRateLabelControl
            // 
            this.mPayRateLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mPayRateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mPayRateLabelControl.Location = new System.Drawing.Point(64, 158);
            this.mPayRateLabelControl.Name = "mPayRateLabelControl";
            this.mPayRateLabelControl.Size = new System.Drawing.Size(75, 20);
            this.mPayRateLabelControl.TabIndex = 10;
            this.mPayRateLabelControl.Text = "Pay Rate";
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
            // 
            // mDeleteButton
            // 
            this.mDeleteButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mDeleteButton.Location = new System.Drawing.Point(298, 71);
            this.mDeleteButton.Name = "mDeleteButton";
            this.mDeleteButton.Size = new System.Drawing.Size(75, 23);
            this.mDeleteButton.TabIndex = 14;
            this.mDeleteButton.Text = "Delete";
            this.mDeleteButton.Click += new System.EventHandler(this.mDeleteButton_Click);
            // 
            // mTimeClockBS
            // 
            this.mTimeClockBS.DataSource = typeof(Model.TimeClock);
            // 
            // mStoresLookUpEdit
            // 
            this.mStoresLookUpEdit.Location = new System.Drawing.Point(155, 132);
            this.mStoresLookUpEdit.Name = "mStoresLookUpEdit";
            this.mStoresLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mStoresLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.mStoresLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mStoresLookUpEdit.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.mStoresLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mStoresLookUpEdit.Size = new System.Drawing.Size(122, 20);
            this.mStoresLookUpEdit.TabIndex = 9;
            this.mStoresLookUpEdit.TextChanged += new System.EventHandler(this.mStoresLookUpEdit_TextChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(63, 132);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 20);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Store Info:";
            // 
            // mEmployeeBS
            // 
            this.mEmployeeBS.DataSource = typeof(Model.Employee);
            // 
            // timeCheckIn
            // 
            this.timeCheckIn.EditValue = new System.DateTime(2014, 1, 24, 0, 0, 0, 0);
            this.timeCheckIn.Location = new System.Drawing.Point(156, 42);
            this.timeCheckIn.Name = "timeCheckIn";
            this.timeCheckIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.timeCheckIn.Properties.Appearance.Options.UseFont = true;
            this.timeCheckIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeCheckIn.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCheckIn.Size = new System.Drawing.Size(121, 20);
            this.timeCheckIn.TabIndex = 3;
            // 
            // timeCheckOut
            // 
            this.timeCheckOut.EditValue = new System.DateTime(2014, 1, 24, 0, 0, 0, 0);
            this.timeCheckOut.Location = new System.Drawing.Point(158, 100);
            this.timeCheckOut.Name = "timeCheckOut";
            this.timeCheckOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.timeCheckOut.Properties.Appearance.Options.UseFont = true;
            this.timeCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeCheckOut.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeCheckOut.Size = new System.Drawing.Size(119, 20);
            this.timeCheckOut.TabIndex = 7;
            // 
            // xTimeClockAddEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 190);
            this.ControlBox = false;
            this.Controls.Add(this.timeCheckOut);
            this.Controls.Add(this.timeCheckIn);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.mStoresLookUpEdit);
            this.Controls.Add(this.mDeleteButton);
            this.Controls.Add(this.mPayRateTextEdit);
            this.Controls.Add(this.mPayRateLabelControl);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mCheckOutDateDTP);
            this.Controls.Add(this.mCheckInDateDTP);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(401, 229);
            this.MinimumSize = new System.Drawing.Size(401, 229);
            this.Name = "xTimeClockAddEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTimeClockAddEntry";
            this.Load += new System.EventHandler(this.xTimeClockAddEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckInDateDTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckOutDateDTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPayRateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTimeClockBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoresLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyAddressBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCheckIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCheckOut.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit mCheckInDateDTP;
        private DevExpress.XtraEditors.DateEdit mCheckOutDateDTP;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private System.Windows.Forms.BindingSource mTimeClockBS;
        private DevExpress.XtraEditors.TextEdit mPayRateTextEdit;
        private DevExpress.XtraEditors.LabelControl mPayRateLabelControl;
        private System.Windows.Forms.BindingSource mEmployeeBS;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.SimpleButton mDeleteButton;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider2;
        private DevExpress.XtraEditors.LookUpEdit mStoresLookUpEdit;
        private System.Windows.Forms.BindingSource mCompanyAddressBS;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TimeEdit timeCheckIn;
        private DevExpress.XtraEditors.TimeEdit timeCheckOut;
    }
}
