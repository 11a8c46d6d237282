/*
 * Shows a modal prompt that asks for a clear key and returns what was typed. ShowForm writes the
 * optional company and workstation names into static fields before ShowDialog. The Load handler
 * reads those fields to show or hide the matching labels. The Accept or Cancel handler writes the
 * result into the static mReturn, which ShowForm returns after disposing the form.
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
    public partial class xClearKeyPrompt : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// These fields are static, so the values ShowForm sets before ShowDialog are visible to
        /// the instance's Load handler. The result also outlives the disposed form.
        /// </summary>
        private static String mReturn;
        private static String companyName;
        private static String wkstName;
        public xClearKeyPrompt() {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
        }

        //----------------------------------------------------------------------
        public static String ShowForm() {
            xClearKeyPrompt form = new xClearKeyPrompt();
            // Empty strings make Load hide both the company labels and the workstation labels.
            companyName = "";
            wkstName = "";
            form.ShowDialog();
            form.Dispose();
            return mReturn;
        }

        //----------------------------------------------------------------------
        public static String ShowForm(String pCompanyName, String pWkstName) {
            xClearKeyPrompt form = new xClearKeyPrompt();
            // Null is not treated as empty here: Load compares only against "", so a null name
            // counts as non-empty.
            companyName = pCompanyName;
            wkstName = pWkstName;
            form.ShowDialog();
            form.Dispose();
            return mReturn;
        }

        //----------------------------------------------------------------------
        protected override void WndProc(ref Message msg) {
            // When the window receives message 0x82, the taskbar icon is reset first, and then the
            // message is passed on to the base handler.
            if (msg.Msg == 0x82)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        //----------------------------------------------------------------------
        private void mAcceptButton_Click(object sender, EventArgs e) {
            // Return the text in the text box and close
            mReturn = mClearKey_TE.Text;
            // Leading and trailing whitespace is removed, so "  AB12 " returns "AB12". An
            // all-space entry returns an empty string, which is the same value Cancel gives.
            if (mReturn.Length > 0) mReturn = mReturn.Trim();
            Close();
        }

        //----------------------------------------------------------------------
        private void mCancelButton_Click(object sender, EventArgs e) {
            // Return an empty string and close
            mReturn = "";
            Close();
        }

        //----------------------------------------------------------------------
        private void xClearKeyPrompt_Load(object sender, EventArgs e) {
            // Each name is shown with its caption only when it is non-empty. Otherwise both labels
            // are hidden and the value label is cleared, so the designer placeholder text never
            // appears.
            if (companyName != "") {
                this.labelCompanyName.Text = companyName;
                this.labelCompany.Visible = true;
                this.labelCompanyName.Visible = true;
            } else {
                this.labelCompanyName.Text = "";
                this.labelCompany.Visible = false;
                this.labelCompanyName.Visible = false;
            }
            
            if (wkstName != "") {
                this.labelWkst.Visible = true;
                this.labelWkstName.Visible = true;
                this.labelWkstName.Text = wkstName;
            } else {
                this.labelWkst.Visible = false;
                this.labelWkstName.Visible = false;
                this.labelWkstName.Text = "";
            }
            this.BringToFront();
        }


    }
}
