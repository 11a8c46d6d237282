/*
 * Asks the user to choose between a return with receipt, a simple return or cancel, in a modal
 * dialog. The choice is kept in a static field, so ShowForm can still read it after the form has
 * been disposed. Load sets the field to Cancel, so a dialog that closes without a button click
 * also gives Cancel.
 */
namespace FrontEnd.Prompts {
    using System;
    using System.Windows.Forms;

    public partial class xReturnTypePrompt : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Static, so every open of the dialog writes to the same value.
        /// </summary>
        private static SalesOptions mReturn;

        public xReturnTypePrompt() {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
        }

        public static SalesOptions ShowForm() {
            xReturnTypePrompt xfrm = new xReturnTypePrompt();
            // Blocks until one of the buttons closes the form.
            xfrm.ShowDialog();
            xfrm.Dispose();
            return mReturn;
        }

        private void xReturnTypePrompt_Load(object sender, EventArgs e) {
            mReturn = SalesOptions.Cancel;
        }

        protected override void WndProc(ref Message msg) {
            if (msg.Msg == 130) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        private void buttonComplex_Click(object sender, EventArgs e) {
            mReturn = SalesOptions.CreateReturn;
            this.Close();
        }

        private void buttonSimpleReturn_Click(object sender, EventArgs e) {
            mReturn = SalesOptions.SimpleReturn;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            mReturn = SalesOptions.Cancel;
            this.Close();
        }
    }
}
