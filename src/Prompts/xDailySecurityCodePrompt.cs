/*
 * Shows a modal prompt that accepts or rejects a code derived from today's date. Load computes the
 * expected code, and Continue compares the typed text with it. The outcome is stored in the static
 * mReturn, which ShowForm returns after disposing the form.
 */
namespace FrontEnd.Prompts {
    using System;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using IdeaBlade.Persistence;
    using Model;

    /// <summary>
    ///    Represents the entry point for the application.
    /// </summary>
    public partial class xDailySecurityCodePrompt : DevExpress.XtraEditors.XtraForm {
        private string mSecurityCode;
        /// <summary>
        /// The field is static so the result survives disposal. The constructor resets it to false,
        /// so an earlier success never carries over to a new prompt.
        /// </summary>
        private static bool mReturn;

        public xDailySecurityCodePrompt() {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mReturn = false;
        }

        //----------------------------------------------------------------------
        public static  bool ShowForm() {
            xDailySecurityCodePrompt form = new xDailySecurityCodePrompt();
            form.ShowDialog();
            form.Dispose();
            return mReturn;
        }

        //----------------------------------------------------------------------
        private void xDailySecurityCodePrompt_Load(object sender, System.EventArgs e) {
            int day = System.DateTime.Today.Day;
            int month = System.DateTime.Today.Month; 
            // The code is the day times the month, with its digits reversed. On 15 March, 15 * 3 =
            // 45, which reverses to "54". On 10 January, the product 10 gives "01", and the
            // leading zero is kept because the value stays a string. The largest product is 31 *
            // 12 = 372.
            int securityCode = day * month;

            string nString = securityCode.ToString();
            string reversed = Reverse(nString);
            mSecurityCode = reversed; // Back into our private member

        }

        //----------------------------------------------------------------------
        protected override void WndProc(ref Message msg) {
            if (msg.Msg == 0x82)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        //----------------------------------------------------------------------
        public string Reverse(string s) {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        //----------------------------------------------------------------------
        private void buttonContinue_Click(object sender, System.EventArgs e) {
            string testCode;
            testCode = textSecurityCode.Text;

            // The comparison is exact, with no trimming, so "54 " fails against "54".
            if (testCode == mSecurityCode)
                mReturn = true;
            else {
                mReturn = false;
                XtraMessageBox.Show("Invalid Security Code");
            }
            // The form closes after one attempt, whether or not the code matched.
            this.Close();
        }

        //----------------------------------------------------------------------
        private void buttonCancel_Click(object sender, System.EventArgs e) {
            mReturn = false;
            this.Close();
        }
    }
}
