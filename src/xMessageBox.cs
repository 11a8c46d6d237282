/*
 * Shows text in a modal window and returns the DialogResult of the button pressed, disposing the
 * window afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The program's own message window: the text, and OK or Yes/No buttons; returns the button pressed.
    /// </summary>
    public partial class xMessageBox : XtraForm
    {
        public xMessageBox()
        {
            InitializeComponent();
        }

        public static DialogResult Show(string pText)
        {
            return Show(pText, TerminalSettings.Default.ProgramName, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string pText, string pCaption, MessageBoxButtons pButtons)
        {
            using (xMessageBox form = new xMessageBox())
            {
                form.Text = pCaption;
                form.mMessageLabel.Text = pText;
                // Yes/No reuses the OK button as Yes and shows the No button; any other button
                // choice gives a single OK button.
                bool yesNo = pButtons == MessageBoxButtons.YesNo;
                form.mNoButton.Visible = yesNo;
                form.mOkButton.Text = yesNo ? "Yes" : "OK";
                // The OK button is also the form's accept button, so Enter returns Yes or OK.
                form.mOkButton.DialogResult = yesNo ? DialogResult.Yes : DialogResult.OK;
                return form.ShowDialog();
            }
        }
    }
}
