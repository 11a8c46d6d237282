namespace FrontEnd.ServiceOrder
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;


    public class xFilterDepositsReport : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mUseFiltersButton;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel2;
        private DevExpress.XtraEditors.LabelControl mDateFilterLabel1;
        private DevExpress.XtraEditors.DateEdit mDateFilter1end;
        private DevExpress.XtraEditors.DateEdit mDateFilter1start;
        private DevExpress.XtraEditors.CheckEdit checkShowGrid;
        private System.ComponentModel.IContainer components = null;

        #region - Constructor & destructor -

        /// <summary>
        /// Default constructor.
        /// </summary>
        public xFilterDepositsReport()
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
        }

        #endregion - Constructor & destructor -

        public static bool ShowForm()
        {
            mResult = false;
            xFilterDepositsReport mFilterForm = new xFilterDepositsReport();
            DialogResult mDR = mFilterForm.ShowDialog();
            mFilterForm.Dispose();
            return mResult;
        }

        private static bool mResult = false;

        private void xFilterDepositsReport_Load(object sender, EventArgs e)
        {
            mDateFilter1start.EditValue = DateTime.Today;
            mDateFilter1end.EditValue = DateTime.Today;

            FormatEndDate1();

            checkShowGrid.Checked = TerminalSettings.Default.DepositReportShowGrid;
           
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        #region - DATE FILTER METHODS -

        private void FormatEndDate1()
        {
            try
            {
                DateTime mEndDate = new DateTime(
                    ((DateTime)mDateFilter1end.EditValue).Year,
                    ((DateTime)mDateFilter1end.EditValue).Month,
                    ((DateTime)mDateFilter1end.EditValue).Day,
                    23, 59, 59, 999);

                mDateFilter1end.EditValue = mEndDate;
            }
            catch
            {
                mDateFilter1end.EditValue = DateTime.Today;
            }
        }

        private void mDateFilter1end_ValueChanged(object sender, EventArgs e)
        {
            FormatEndDate1();
        }

        private bool SetDate1Filter()
        {
            if (!(mDateFilter1start.EditValue is DateTime))
            {
                MessageBox.Show("Start Date is required");
                return false;
            }
            if ((DateTime)mDateFilter1end.EditValue >= (DateTime)mDateFilter1start.EditValue)
            {
                TerminalSettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
                TerminalSettings.Default.mDateFilter1end = (DateTime)mDateFilter1end.EditValue;
                return true;
            }
            else
            {
                MessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        #endregion - DATE FILTER METHODS -

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (!mDateFilter1end.Visible)
            {
                mDateFilter1end.DateTime = mDateFilter1start.DateTime;
            }
            if (SetDate1Filter())
            {
                TerminalSettings.Default.DepositReportShowGrid = checkShowGrid.Checked;
                mResult = true;
                TerminalSettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region - InitializeComponent -

        private void InitializeComponent()
        {
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mUseFiltersButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateFilterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.mDateFilter1end = new DevExpress.XtraEditors.DateEdit();
            this.mDateFilter1start = new DevExpress.XtraEditors.DateEdit();
            this.checkShowGrid = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowGrid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Location = new System.Drawing.Point(248, 41);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 35;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mUseFiltersButton
            // 
            this.mUseFiltersButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mUseFiltersButton.Location = new System.Drawing.Point(248, 12);
            this.mUseFiltersButton.Name = "mUseFiltersButton";
            this.mUseFiltersButton.Size = new System.Drawing.Size(75, 23);
            this.mUseFiltersButton.TabIndex = 34;
            this.mUseFiltersButton.Text = "Use Filters";
            this.mUseFiltersButton.Click += new System.EventHandler(this.mUseFiltersButton_Click);
            // 
            // mDateFilterLabel2
            // 
            this.mDateFilterLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel2.Location = new System.Drawing.Point(116, 41);
            this.mDateFilterLabel2.Name = "mDateFilterLabel2";
            this.mDateFilterLabel2.Size = new System.Drawing.Size(14, 13);
            this.mDateFilterLabel2.TabIndex = 33;
            this.mDateFilterLabel2.Text = "To";
            // 
            // mDateFilterLabel1
            // 
            this.mDateFilterLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilterLabel1.Location = new System.Drawing.Point(22, 18);
            this.mDateFilterLabel1.Name = "mDateFilterLabel1";
            this.mDateFilterLabel1.Size = new System.Drawing.Size(69, 13);
            this.mDateFilterLabel1.TabIndex = 32;
            this.mDateFilterLabel1.Text = "Date Range:";
            // 
            // mDateFilter1end
            // 
            this.mDateFilter1end.EditValue = null;
            this.mDateFilter1end.Location = new System.Drawing.Point(142, 38);
            this.mDateFilter1end.Name = "mDateFilter1end";
            this.mDateFilter1end.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mDateFilter1end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1end.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1end.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1end.TabIndex = 31;
            this.mDateFilter1end.EditValueChanged += new System.EventHandler(this.mDateFilter1end_ValueChanged);
            // 
            // mDateFilter1start
            // 
            this.mDateFilter1start.EditValue = null;
            this.mDateFilter1start.Location = new System.Drawing.Point(21, 38);
            this.mDateFilter1start.Name = "mDateFilter1start";
            this.mDateFilter1start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mDateFilter1start.Properties.Appearance.Options.UseFont = true;
            this.mDateFilter1start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mDateFilter1start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mDateFilter1start.Size = new System.Drawing.Size(89, 20);
            this.mDateFilter1start.TabIndex = 30;
            // 
            // checkShowGrid
            // 
            this.checkShowGrid.Location = new System.Drawing.Point(22, 69);
            this.checkShowGrid.Name = "checkShowGrid";
            this.checkShowGrid.Properties.Caption = "Show as Grid";
            this.checkShowGrid.Size = new System.Drawing.Size(209, 19);
            this.checkShowGrid.TabIndex = 36;
            this.checkShowGrid.Visible = false;
            // 
            // xFilterDepositsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 100);
            this.ControlBox = false;
            this.Controls.Add(this.checkShowGrid);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mUseFiltersButton);
            this.Controls.Add(this.mDateFilterLabel2);
            this.Controls.Add(this.mDateFilterLabel1);
            this.Controls.Add(this.mDateFilter1end);
            this.Controls.Add(this.mDateFilter1start);
            this.Name = "xFilterDepositsReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFilterDepositsReport";
            this.Load += new System.EventHandler(this.xFilterDepositsReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDateFilter1start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowGrid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion - InitializeComponent -

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // cancel
            mResult = false;
            DialogResult = DialogResult.Cancel;
        }

    }
}
