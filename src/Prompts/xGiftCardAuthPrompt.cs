using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// Asks for the authorization code of the gift card transaction to void; "" when cancelled.
    /// </summary>
    public partial class xGiftCardAuthPrompt : XtraForm
    {
        /// <summary>Static so ShowForm can read it after Dispose; each prompt resets it.</summary>
        private static string mReturn;

        public xGiftCardAuthPrompt()
        {
            InitializeComponent();
            mReturn = "";
            this.Text = FrontEnd.Helper_Classes.cCompanyInfo.ProgramName;
        }

        public static string ShowForm()
        {
            var lForm = new xGiftCardAuthPrompt();
            lForm.ShowDialog();
            lForm.Dispose();
            return mReturn;
        }

        private void mAuthCodeTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) mOkButton_Click(sender, e);
        }

        private void mOkButton_Click(object sender, EventArgs e)
        {
            mReturn = (mAuthCodeTE.Text ?? "").Trim();
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn = "";
            this.Close();
        }
    }
}
