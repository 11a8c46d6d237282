using System;
using System.Windows.Forms;

namespace FrontEnd
{
    /// <summary>
    /// How to put out a sales order: print, preview and email, in any combination; email only
    /// when the customer has an address. Closing without OK does nothing.
    /// </summary>
    public partial class xSoPrintPrompt : DevExpress.XtraEditors.XtraForm
    {
        private static cPrintReceiptResult mReturn;
        private bool mCanEmail;

        public xSoPrintPrompt(bool pCanEmail)
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
            mCanEmail = pCanEmail;
        }

        public static cPrintReceiptResult ShowForm(bool pCanEmail)
        {
            mReturn = new cPrintReceiptResult();
            xSoPrintPrompt aForm = new xSoPrintPrompt(pCanEmail);
            aForm.ShowDialog();
            aForm.Dispose();
            return mReturn;
        }

        private void xSoPrintPrompt_Load(object sender, EventArgs e)
        {
            checkPrint.Enabled = FrontEnd.Settings.TestSettings.Default.EnableReceiptPrinting;
            checkPrint.Checked = checkPrint.Enabled;
            checkEmail.Enabled = mCanEmail;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            mReturn.PrintReceipt = checkPrint.Checked;
            mReturn.PreviewReceipt = checkPreview.Checked;
            mReturn.EmailReceipt = mCanEmail && checkEmail.Checked;
            Close();
        }

        private void buttonNone_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
