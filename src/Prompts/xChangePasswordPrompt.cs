/*
 * Shows a modal prompt that makes an employee set a new password. The caller passes a
 * PersistenceManager and the Employee, and ShowForm shows the dialog and then disposes it. The
 * Continue handler checks the two entries, encrypts the password through LoginClientCore, clears
 * MustChangePassword and saves the employee through cPersistenceHelper. The dialog closes only
 * after the save reports success. A mismatch, a blank entry, a failed result or an exception shows
 * a message and leaves the dialog open for another try.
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
    public partial class xChangePasswordPrompt : DevExpress.XtraEditors.XtraForm {
        private PersistenceManager mPersMgr;
        private Employee mEmployee;

        /// <summary>
        /// Keeps the manager and the employee for the Continue handler. InitializeComponent runs
        /// first so that the designer title can then be replaced with the configured program name.
        /// </summary>
        public xChangePasswordPrompt(PersistenceManager pPersMgr, Employee pEmployee) {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mEmployee = pEmployee;
        }

        //----------------------------------------------------------------------
        public static void ShowForm(PersistenceManager pPersMgr, Employee pEmployee) {
            xChangePasswordPrompt form = new xChangePasswordPrompt(pPersMgr, pEmployee);
            form.ShowDialog();
            // ShowDialog blocks until the Continue handler closes the form, so disposal happens
            // only after a successful save.
            form.Dispose();
        }

        //----------------------------------------------------------------------
        private void xChangePasswordPrompt_Load(object sender, EventArgs e) {
            BringToFront();
        }

        //----------------------------------------------------------------------
        protected override void WndProc(ref Message msg) {
            // When the window receives message 0x82, TaskbarIconHelper resets the taskbar icon
            // first. Every message, including that one, still goes on to the base handler.
            if (msg.Msg == 0x82)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

        //----------------------------------------------------------------------
        private void buttonContinue_Click(object sender, EventArgs e) {
            string pass1, pass2, epassword;
            EntityList<Employee> empList;

            pass1 = this.textPassword1.Text;
            pass2 = this.textPassword2.Text;
            // If they don't match, tell the user
            if (!pass1.Equals(pass2)) {
                string msg;
                msg = "Entered passwords do not match.";
                XtraMessageBox.Show(msg);
            } else if (pass1.Trim() == "" | pass2.Trim() == "") {
                string msg;
                msg = "Password cannot be blank.";
                XtraMessageBox.Show(msg);
            } else {
                // Start by Encrypting pass1
                epassword = LoginClientCore.EncryptPassword(pass1);

                // Now, assign it an save it.
                mEmployee.Password = epassword;
                // The flag is cleared on the same entity as the new password, so both changes go
                // out in the single save below.
                mEmployee.MustChangePassword = false;
                // The save helper takes a list, so the one employee is wrapped in a new
                // EntityList.
                empList = new EntityList<Employee>();
                empList.Add(mEmployee);
                try {
                    // SaveChanges returns a failed save rather than throwing it.
                    SaveResult aSave = Helper_Classes.cPersistenceHelper.SaveChanges(mPersMgr, empList);
                    if (aSave == null || !aSave.Ok) {
                        XtraMessageBox.Show("Password could not be saved.");
                        return;
                    }
                } catch (Exception ex) {
                    XtraMessageBox.Show("Password could not be saved: " + ex.Message);
                    return;
                }
                // Close is reached only after a successful save, because each failure path above
                // returns first.
                this.Close();
            }
        }
    }
}
