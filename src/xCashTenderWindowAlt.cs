using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The cash amount handed over: the exact balance, a common bill, or a typed amount. Bills add
    /// up, so two presses of 20 make 40.
    /// </summary>
    public partial class xCashTenderWindowAlt : XtraForm
    {
        private static double mAmount;
        private readonly double mBalanceDue;
        private bool mTyped;

        public xCashTenderWindowAlt(double pBalanceDue)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mBalanceDue = pBalanceDue;
            mBalanceDueLabel.Text = "Balance Due: " + pBalanceDue.ToString("0.00");
            mAmountTB.Text = pBalanceDue.ToString("0.00");
        }

        /// <summary>
        /// The cash tendered; 0 when cancelled.
        /// </summary>
        public static double AcceptTender(double pBalanceDue)
        {
            mAmount = 0;
            using (xCashTenderWindowAlt aForm = new xCashTenderWindowAlt(pBalanceDue))
                aForm.ShowDialog();
            return mAmount;
        }

        private void mBillButton_Click(object sender, EventArgs e)
        {
            double aBill = Convert.ToDouble(((Control)sender).Tag);
            // The first bill replaces the proposed exact amount; later bills add to it.
            double aCurrent = mTyped ? cConvert.ToDouble(mAmountTB.Text) : 0;
            mAmountTB.Text = (aCurrent + aBill).ToString("0.00");
            mTyped = true;
        }

        private void mExactButton_Click(object sender, EventArgs e)
        {
            mAmountTB.Text = mBalanceDue.ToString("0.00");
            mTyped = false;
        }

        private void mAmountTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            mTyped = true;
            if (e.KeyChar == (char)Keys.Enter) mAcceptButton_Click(sender, e);
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            double aAmount;
            if (!double.TryParse(mAmountTB.Text, out aAmount))
            {
                xMessageBox.Show("Please enter a valid amount.");
                return;
            }
            mAmount = Math.Round(aAmount, 2);
            Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mAmount = 0;
            Close();
        }
    }
}
