/*
 * Asks the operator whether to print a receipt, email it, do both or do neither, and returns the
 * choice as a cPrintReceiptResult. ShowForm builds the form, shows it modally, disposes it and
 * then returns the static mReturn, which the constructor replaced with a fresh all-false result.
 * Each button handler sets the print and email flags and closes the form. A one-second timer
 * counts down and then takes the do-nothing path, so the dialog closes itself. The two print
 * buttons are enabled only when the receipt-printing test setting allows it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd
{
    public partial class xPrintReceiptDialog : DevExpress.XtraEditors.XtraForm
    {
        private const int WM_NCDESTROY = 0x0082;

        /// <summary>
        /// Static so that ShowForm can still read the choice after the form is disposed; each new
        /// dialog replaces it, so callers get only the latest dialog's choice.
        /// </summary>
        private static cPrintReceiptResult mReturn;
        /// <summary>
        /// Replaces the designer's label text at load; {0} receives the seconds remaining.
        /// </summary>
        private string closeLabel = "Auto Close in {0} sec";
        int closeCountdown;

        public xPrintReceiptDialog()
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mReturn = new cPrintReceiptResult();
            
        }

        /// <summary>
        /// WM_NCDESTROY arrives as the window is torn down, so the taskbar helper runs before
        /// default processing.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static cPrintReceiptResult ShowForm()
        {
            xPrintReceiptDialog formy = new xPrintReceiptDialog();
            DialogResult result = formy.ShowDialog();
            formy.Dispose();
            return mReturn;
        }

    #region Form Event Handlers

        private void xPrintReceiptDialog_Load(object sender, EventArgs e)
        {
            mPrintButton.Enabled = FrontEnd.Settings.TestSettings.Default.EnableReceiptPrinting;
            mPrintEmailButton.Enabled = FrontEnd.Settings.TestSettings.Default.EnableReceiptPrinting;
            // With the timer's 1000 ms interval, 120 gives roughly two minutes before the dialog
            // closes itself.
            closeCountdown = 120;
            labelClose.Text = String.Format(closeLabel, closeCountdown.ToString());
            labelClose.Refresh();
            timerClose.Start();
        }

        private void mPrintButton_Click(object sender, EventArgs e)
        {
            mReturn.EmailReceipt = false;
            mReturn.PrintReceipt = true;
            this.Close();
        }

        private void mEmailButton_Click(object sender, EventArgs e)
        {
            mReturn.EmailReceipt = true;
            mReturn.PrintReceipt = false;
            this.Close();
        }

        private void mPrintEmailButton_Click(object sender, EventArgs e)
        {
            mReturn.EmailReceipt = true;
            mReturn.PrintReceipt = true;
            this.Close();
        }

        private void mNoPrintButton_Click(object sender, EventArgs e)
        {
            mReturn.EmailReceipt = false;
            mReturn.PrintReceipt = false;
            this.Close();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Worked example: after 120 ticks the label reads 0, and the 121st tick stops the
            // timer and closes the dialog with both flags false.
            if (closeCountdown > 0)
            {
                closeCountdown--;
            }
            else
            {
                timerClose.Stop();
                mNoPrintButton_Click(new object(), new EventArgs());
            }
            labelClose.Text = String.Format(closeLabel, closeCountdown.ToString());
            labelClose.Refresh();
        }

    #endregion

    }

    /// <summary>
    /// Holds the dialog's answer; all four flags start false, and this dialog sets only
    /// PrintReceipt and EmailReceipt.
    /// </summary>
    public class cPrintReceiptResult
    {

        public cPrintReceiptResult()
        {
            GiftReceipt = false;
            PreviewReceipt = false;
            printreceipt = false;
            emailreceipt = false;
        }

        private bool printreceipt;
        public bool PrintReceipt
        {
            get { return printreceipt; }
            set { printreceipt = value; }
        }

        private bool emailreceipt;
        public bool EmailReceipt
        {
            get { return emailreceipt; }
            set { emailreceipt = value; }
        }

        public bool GiftReceipt
        {
            get;
            set;
        }

        public bool PreviewReceipt
        {
            get;
            set;
        }
    }
}
