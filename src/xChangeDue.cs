/*
 * Shows an amount of change due and closes after a timer countdown or on a click anywhere on the
 * form. The amount is stored by the constructor or SetChangeDue, and Load formats it and starts
 * the countdown. FormClosing blocks closing while the saving text is shown and time remains;
 * otherwise it clears the amount and sets a closed flag in shared settings. It raises
 * SalesScreenTrigger on every closing attempt, including cancelled ones.
 */
using System;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;

namespace FrontEnd
{
    public partial class xChangeDue : DevExpress.XtraEditors.XtraForm
    {
        private decimal ChangeDue;
        /// <summary>
        /// Counted in timer ticks; with the WinForms timer's default 100 ms interval, 300 ticks is
        /// about 30 seconds.
        /// </summary>
        private int timerStart = 300;
        private int timerCurrent = 300;
        private const string txtSaving = "Saving........";
        private const string txtContinue = "Click Anywhere to Continue.";
        public event SalesScreenTrigger SalesScreenTrigger = delegate { };

        /// <summary>
        /// This is not supposed to be dialog and it's being looked only for saving or other action... so we need to set timer and display it.
        /// </summary>
        /// <param name="changedue"></param>
        public xChangeDue(decimal changedue)
        {
            InitializeComponent();
            ChangeDue = changedue;
            TempSettings.Default.xChangeDueClosed = false;
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public void SetChangeDue(decimal changedue)
        {
            ChangeDue = changedue;
        }

        public void SetSavingLabel(bool isVisible)
        {
            // The label always becomes visible; the flag only picks the text, and the saving text
            // is what lets FormClosing cancel.
            labelSaving.Visible = true;
            if (isVisible) labelSaving.Text = txtSaving;
            else labelSaving.Text = txtContinue;
            labelSaving.Refresh();
        }

        public void Timer_Start()
        {
            cTimer.Start();
        }

        public void Timer_Stop()
        {
            cTimer.Stop();
        }

        private void cTimer_Tick(object sender, EventArgs e)
        {
            // Once the count reaches zero, Close is called on each tick, and the closing guard no
            // longer blocks it.
            if (timerCurrent == 0) { this.Close(); }
            if (timerCurrent > 0) { timerCurrent--; }
            if (TempSettings.Default.finalizingReceiptSaved)
                this.BringToFront();
        }
        void SalesScreenTrigger_Handler() 
        {
            SalesScreenTrigger?.Invoke();
        }
        private void xChangeDue_Load(object sender, EventArgs e)
        {
            timerCurrent = timerStart;
            // For example, 5.5 becomes the currency symbol followed by 5.50.
            changedueLabel.Text = cCompanyInfo.CurrencySymbol + ChangeDue.ToString("0.00");
            cTimer.Start();
            TempSettings.Default.xChangeDueClosed = false;
        }

        private void xChangeDue_Click(object sender, EventArgs e)
        {
            // Zeroing the count first means FormClosing will not cancel, even while the saving
            // text shows.
            timerCurrent = 0;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void xChangeDue_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (labelSaving.Text == txtSaving && timerCurrent > 0)
                e.Cancel = true;
            else
            {
                SalesSettings.Default.ChangeDue = 0;
                TempSettings.Default.xChangeDueClosed = true;
                ChangeDue = 0.0M;
            }
            SalesScreenTrigger_Handler();
        }
    }
}
