/*
 * Shows a modal dialog for picking one date, which goes into TerminalSettings.Default.SingleDate.
 * ShowForm resets the static ReturnValue, shows a new form, disposes it and returns ReturnValue,
 * which is true only after Select stored a date. Select ignores the click while the box's DateTime
 * equals default(DateTime), leaving the dialog open. Pressing Enter in the box runs the same
 * handler.
 */
using System;
using System.Windows.Forms;

namespace FrontEnd
{
    //--------------------------------------------------------------------------
    public partial class xDateSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so ShowForm can read it after Dispose. ShowForm clears it before each showing,
        /// and a button sets it.
        /// </summary>
        private static bool ReturnValue = false;

        //--------------------------------------------------------------------------
        // Construcor
        public xDateSelect()
        {
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
        }

        //--------------------------------------------------------------------------
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == 0x0082)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }  // WndProc


        //--------------------------------------------------------------------------
        private void xDateSelect_Load(object sender, EventArgs e)
        {

        }

        //--------------------------------------------------------------------------
        private void mSelectButton_Click(object sender, EventArgs e)
        {
            // Set to return value
            if (mDateBox.DateTime != default(DateTime))
            {

                // Only assigned in memory; this form makes no Save call on the settings.
                TerminalSettings.Default.SingleDate = mDateBox.DateTime;

                ReturnValue = true;
                // Close ends ShowDialog, so ShowForm goes on to dispose the form and read
                // ReturnValue.
                Close();
            }
        }

        //--------------------------------------------------------------------------
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            ReturnValue = false;
            Close();

        }
        //--------------------------------------------------------------------------
        /// <summary>
        /// Show form and return the date and true if they pressed Ok
        /// </summary>
        /// <returns></returns>
        public static bool ShowForm()
        {
            // Cleared before each showing so an earlier dialog's result can't carry over.
            ReturnValue = false;
            xDateSelect oForm = new xDateSelect();
            DialogResult modres = oForm.ShowDialog();
            oForm.Dispose();
            return xDateSelect.ReturnValue;

        }  // ShowForm(static)

        private void mDateBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = (char)13;
            // Character 13 is the carriage return sent by Enter. The handler is called directly
            // with placeholder sender and arguments, which it never reads.
            if (e.KeyChar == c) mSelectButton_Click(new object(), new EventArgs());
        }

        private void mDateBox_EditValueChanged(object sender, EventArgs e)
        {
            // The designer starts the box empty. This only runs on a change, so a box the user
            // clears snaps back to today rather than staying null.
            if (mDateBox.EditValue == null) mDateBox.EditValue = DateTime.Today;

        }  // mDateBox_EditValueChanged


    }  // xDateSelect
    //--------------------------------------------------------------------------

}
