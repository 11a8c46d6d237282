/*
 * Asks a yes-or-no print question in a modal dialog titled with the program name and returns the
 * answer.
 */
using System.Windows.Forms;

namespace FrontEnd
{
    /// <summary>
    /// A plain "print this?" question; Yes or No.
    /// </summary>
    public partial class xPrintPromptBasic : DevExpress.XtraEditors.XtraForm
    {
        public xPrintPromptBasic()
        {
            InitializeComponent();
            Text = TerminalSettings.Default.ProgramName;
        }

        public static DialogResult ShowForm_YesNo()
        {
            xPrintPromptBasic aForm = new xPrintPromptBasic();
            DialogResult result = aForm.ShowDialog();
            aForm.Dispose();
            // Closing the window any way other than Yes, such as with the close box, counts as No.
            return result == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
        }
    }
}
