/*
 * Shows a modal login for a second employee and reports whether that employee may grant the named
 * right. ShowForm resets the static result, shows the dialog and returns the result. Only the
 * override handler sets it to true, after the password and permission checks pass; Cancel or any
 * other close leaves it false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// A manager approves what the clerk lacks the right for, by username and password: true
    /// when that employee holds the right (or is a system administrator).
    /// </summary>
    public partial class xManagerOverride : XtraForm
    {
        /// <summary>
        /// The field is static so ShowForm can read it after the dialog is disposed; all instances
        /// share it.
        /// </summary>
        private static bool aReturn;
        private readonly PersistenceManager mPersMgr;
        private readonly string mRight;

        public xManagerOverride(PersistenceManager pPersMgr, string pRight)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            mRight = pRight;
            labelNotification.Text = "You do not have the right:" + Environment.NewLine + pRight + Environment.NewLine
                + "Enter the username and password of" + Environment.NewLine + "a manager to override.";
        }

        public static bool ShowForm(PersistenceManager pPersMgr, string pRight)
        {
            aReturn = false;
            using (xManagerOverride aForm = new xManagerOverride(pPersMgr, pRight))
                aForm.ShowDialog();
            return aReturn;
        }

        private void mOverrideButton_Click(object sender, EventArgs e)
        {
            EntityList<Employee> aList = cEmployee.getList(mUsername_TE.Text);
            Employee aUser = aList.Count > 0 ? aList[0] : null;
            // The typed password is MD5-hashed and compared with the stored hash after trimming. A
            // missing stored password counts as empty, and an unknown user and a wrong password
            // give the same message.
            if (aUser == null || CryptoFns.MD5HashUTF16ToString(mPassword_TE.Text) != (aUser.Password ?? "").Trim())
            {
                xMessageBox.Show("Invalid username or password.");
                return;
            }
            // IsSysadmin is compared with true so that a null value counts as not an
            // administrator.
            if (!(aUser.IsSysadmin == true || cEmployee.RetrieveUserPermissions(mPersMgr, aUser).Contains(mRight)))
            {
                xMessageBox.Show("This user does not have override permission.");
                return;
            }
            aReturn = true;
            Close();
        }

        private void mPassword_TE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) mOverrideButton_Click(sender, e);
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            aReturn = false;
            Close();
        }
    }
}
