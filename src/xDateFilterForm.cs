/*
 * Shows a modal dialog where the user picks a start and end date, saves that range to
 * TerminalSettings and reports whether the user accepted. Each static entry point builds the form,
 * fills the pickers (with today, with given dates, or with the saved range), shows it modally,
 * disposes it and then returns the static mResult that the button handlers set. The end date is
 * always moved to the last millisecond of its day, so the range covers the whole end day.
 * Accepting saves the range only when the end is not before the start.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using DevExpress.XtraReports.UI;

namespace FrontEnd
{
	public partial class xDateFilterForm : DevExpress.XtraEditors.XtraForm
	{
		public xDateFilterForm(string acceptText)
		{
			//
			// This call is required by the Windows Form Designer.
			//
			InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
            this.mUseFiltersButton.Text = acceptText;
		}

		#region Static Functions

        /// <summary>
        /// Static so the static entry points can still read it after the form is disposed; a new
        /// dialog does not reset it.
        /// </summary>
        static bool mResult = false;

        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY arrives as the window is torn down, which is the last point to reset
            // the taskbar icon; the base call still runs afterwards.
            if (msg.Msg == 0x0082) //WM_NCDESTROY  
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        private void xDateFilterForm_Load(object sender, EventArgs e)
        {

        }

        public void InitializeDateFilters1()
        {
            mDateFilter1start.EditValue = System.DateTime.Today;
            mDateFilter1end.EditValue = System.DateTime.Today;
            FormatEndDate1();
        }

        public void InitializeDateFilters1(DateTime dateStart, DateTime dateEnd)
        {
            mDateFilter1start.EditValue = dateStart;
            mDateFilter1end.EditValue = dateEnd;
            FormatEndDate1();
        }

        public void InitializeDateFilters2()
        {
            // Restores the range saved by the last accepted dialog.
            mDateFilter1start.EditValue = TerminalSettings.Default.mDateFilter1start;
            mDateFilter1end.EditValue = TerminalSettings.Default.mDateFilter1end;
            FormatEndDate1();
        }

        public static bool ShowFilters()
        {
            xDateFilterForm dateFilter = new xDateFilterForm("Run Report");
            dateFilter.InitializeDateFilters1();
            DialogResult dlgResult = dateFilter.ShowDialog();
            dateFilter.Dispose();
            return mResult;
        }

        public static bool ShowFilters(DateTime dateStart, DateTime dateEnd)
        {
            xDateFilterForm dateFilter = new xDateFilterForm("Run Report");
            dateFilter.InitializeDateFilters1(dateStart, dateEnd);
            DialogResult dlgResult = dateFilter.ShowDialog();
            dateFilter.Dispose();
            return mResult;
        }

        public static bool SetDateFilter()
        {
            xDateFilterForm dateFilter = new xDateFilterForm("Set Date");
            dateFilter.InitializeDateFilters2();
            DialogResult dlgResult = dateFilter.ShowDialog();
            dateFilter.Dispose();
            return mResult;
        }

        private void FormatEndDate1()
        {
            // A value of 10:30 on some day becomes 23:59:59.999 on that same day, keeping the date
            // and dropping its time.
            DateTime d = new DateTime(cConvert.ToDateTime(mDateFilter1end.EditValue).Year, cConvert.ToDateTime(mDateFilter1end.EditValue).Month, cConvert.ToDateTime(mDateFilter1end.EditValue).Day, 23, 59, 59, 999);
            mDateFilter1end.EditValue = d;
        }

        private void mDateFilter1end_ValueChanged(object sender, EventArgs e)
        {
            // A cleared picker falls back to today, so later conversions always get a date.
            if (mDateFilter1end.EditValue == null) mDateFilter1end.EditValue = System.DateTime.Today;
            FormatEndDate1();
        }

        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or closed unless validation passes; the settings values are written
            // inside SetDate1Filter before the save below.
            if (SetDate1Filter())
            {
                PrintingSettings.Default.ReportChoosenLayout = "40 Column";
                mResult = true;
                TerminalSettings.Default.Save();
                // Assigning DialogResult closes the modal dialog and ends ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;
            DialogResult = DialogResult.Cancel;
        }

        private bool SetDate1Filter()
        {
            // Equal values pass, and because the end is pushed to 23:59:59.999, a start on the
            // same day as the end is accepted.
            if (cConvert.ToDateTime(mDateFilter1end.EditValue) >= cConvert.ToDateTime(mDateFilter1start.EditValue))
            {
                TerminalSettings.Default.mDateFilter1start = cConvert.ToDateTime(mDateFilter1start.EditValue);
                TerminalSettings.Default.mDateFilter1end = cConvert.ToDateTime(mDateFilter1end.EditValue);
                return true;
            }
            else
            {
                xMessageBox.Show("End Date cannot be before start date");
                return false;
            }
        }

        private void mDateFilter1start_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the end picker, the start keeps whatever time it holds; it is not normalized.
            if (mDateFilter1start.EditValue == null) mDateFilter1start.EditValue = System.DateTime.Today;
        }
		#endregion
	}
}
