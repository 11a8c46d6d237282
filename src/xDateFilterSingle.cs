/*
 * Shows a modal dialog that asks for one date and stores it as a whole-day range in
 * TerminalSettings.Default. ShowFilters resets the static result, shows a new form, disposes it
 * and returns the result, which only the Run Report button sets to true. That button copies the
 * picked date to mDateFilter1start, builds mDateFilter1end as the same day at 23:59:59.999, saves
 * the settings and closes the dialog with OK. Load and the EditValueChanged handler keep the
 * editor holding a date, which the DateTime casts in SetDate1Filter and FormatEndDate1 rely on.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEnd
{
    //--------------------------------------------------------------------------
    public partial class xDateFilterSingle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so ShowFilters can read it after the form is disposed. It is cleared before
        /// each dialog and stays false unless a button sets it.
        /// </summary>
        private static bool mResult;

        //--------------------------------------------------------------------------
        // Construcor
        public xDateFilterSingle()
        {
            InitializeComponent();

            // The title is the configured program name followed by " - Set Filters".
            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + " - Set Filters";
        }

        //--------------------------------------------------------------------------
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // Message 0x0082 goes to the helper first; every message, that one included, still
            // reaches the base handler.
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }  // WndProc


        //--------------------------------------------------------------------------
        private void xDateFilterSingle_Load(object sender, EventArgs e)
        {
            // Starts the editor on today at midnight, so Run Report works without the user
            // touching the date.
            mDateFilter1start.EditValue = DateTime.Today;
        }
        //--------------------------------------------------------------------------
        /// <summary>
        /// Set filters and return true if clicked Ok
        /// </summary>
        /// <returns>Return true if clikced Ok</returns>
        public static bool ShowFilters()
        {
            // Cleared before each showing so a result left by an earlier dialog can't carry into
            // this one.
            mResult = false;
            xDateFilterSingle oSetFilters = new xDateFilterSingle();
            DialogResult modres = oSetFilters.ShowDialog();
            oSetFilters.Dispose();
            return mResult;

        }  // ShowFilters (static)

        //--------------------------------------------------------------------------
        private void mUseFiltersButton_Click(object sender, EventArgs e)
        {
            if (SetDate1Filter())
            {
                mResult = true;
                // Only this path saves; Cancel changes no settings, so there is nothing for it to
                // save.
                TerminalSettings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        //--------------------------------------------------------------------------
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mResult = false;

            this.DialogResult = DialogResult.Cancel;

        }  // mCancelButton_Click

        //--------------------------------------------------------------------------
        /// <summary>
        /// Date Filter 1 start and End 
        /// </summary>
        /// <returns></returns>
        private bool SetDate1Filter()
        {
            // Start keeps the editor's value with its time part, while end takes only the date, so
            // a value of day D at 14:30 gives the range D 14:30 to D 23:59:59.999. This method has
            // no failing path and always returns true.
            TerminalSettings.Default.mDateFilter1start = (DateTime)mDateFilter1start.EditValue;
            TerminalSettings.Default.mDateFilter1end = FormatEndDate1();
            
            return true;
        }  // SetDate1Filter

        //--------------------------------------------------------------------------
        private DateTime FormatEndDate1()
        {
            DateTime dEndDate = new DateTime(((DateTime)mDateFilter1start.EditValue).Year, ((DateTime)mDateFilter1start.EditValue).Month, ((DateTime)mDateFilter1start.EditValue).Day, 23, 59, 59, 999);

            return dEndDate;

        }  // FormatEndDate1()


        //--------------------------------------------------------------------------
        private void mDateFilter1start_EditValueChanged(object sender, EventArgs e)
        {
            // Puts today back when the user clears the box, so the casts never see null.
            if (mDateFilter1start.EditValue == null) mDateFilter1start.EditValue = DateTime.Today;


        }  // mDateFilter1start_EditValueChanged
        //--------------------------------------------------------------------------

    }  // xDateFilterSingle
    //--------------------------------------------------------------------------

}
