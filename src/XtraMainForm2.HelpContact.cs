using System;
using DevExpress.XtraEditors;

namespace FrontEnd
{
    public partial class XtraMainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The hidden Help item between About and Email Support: shows how to reach support, in the
        /// words the program uses when it sends the user to support.
        /// </summary>
        private void navBarItem1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            string msg = "Please contact support at " + TerminalSettings.Default.SupportPhone + Environment.NewLine;
            msg += "Or send an email to " + TerminalSettings.Default.SupportEmail;
            XtraMessageBox.Show(msg, TerminalSettings.Default.ProgramName);
        }
    }
}
