/*
 * Shows the dialog modally and returns the cashier's answer through a static result object:
 * ShowForm makes a new one, the buttons fill it in, and ShowForm returns it after Dispose.
 */
using System;
using System.Windows.Forms;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// Asks for the validation code of a coupon that needs one.
    /// </summary>
    public partial class xSaleCouponValidationPrompt : DevExpress.XtraEditors.XtraForm
    {
        private static cSaleCouponValidationResult mReturn;

        public xSaleCouponValidationPrompt()
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
        }

        public static cSaleCouponValidationResult ShowForm()
        {
            // A fresh result on each call keeps an earlier prompt's code and choice from leaking
            // into this one.
            mReturn = new cSaleCouponValidationResult();
            xSaleCouponValidationPrompt aForm = new xSaleCouponValidationPrompt();
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mReturn.ValidationCode = textCode.Text.Trim();
            mReturn.IsContinue = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // ValidationCode is left as the new result had it.
            mReturn.IsContinue = false;
            Close();
        }
    }
}
