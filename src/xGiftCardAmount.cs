/*
 * Shows a modal numeric keypad that builds a money amount from digits and hands it back through
 * static fields. Each digit, from an on-screen button or a key press, is appended to the string
 * mOpenAmount. FormatAmountTB then redraws the read-only amount box from it, putting a decimal
 * point before the last two digits unless loyalty mode shows the digits as they are. The static
 * ShowForm, ShowForm2 and ShowLoyalty helpers build a dialog, block on ShowDialog, dispose it and
 * return mPaymentAmount or rAmount. Load resets both statics, Accept parses the box text into them
 * with Proceed true, and Cancel zeroes the amount with Proceed false.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Summary description for OpenAmountWindow.
    /// </summary>
    /// 
    public partial class xGiftCardAmount : XtraForm
    {
        #region (+) Constructor, Decontructor
        /// <summary>
        /// Starts with an empty buffer and no prefilled amount; the title is just the configured
        /// program name.
        /// </summary>
        public xGiftCardAmount()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            // mOpenAmount must be non-null before any digit handler appends to it or reads its
            // Length.
            mOpenAmount = "";
            isLoyalty = false;
        }

        /// <summary>
        /// Use this constructor to automatically enter the amount due into the amount tb.
        /// </summary>
        /// <param name="amountDue"></param>
        public xGiftCardAmount(decimal amountDue)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            // Kept for mExactButton_Click, which returns this value directly instead of parsing
            // the box.
            mAmountDue = amountDue;
            // The prefill is only displayed. mOpenAmount stays empty, so the first digit typed
            // replaces this text with a fresh amount: 12.50 is shown, pressing 3 then shows 0.03.
            // Accepting without typing parses this text instead.
            mAmountTB.Text = amountDue.ToString();
            mOpenAmount = "";
            isLoyalty = false;
        }

        /// <summary>
        /// Same as the amount-due constructor, but also shows the voice authorization box when
        /// allowVoiceAuth is true, starting unchecked. The other constructors leave the box hidden
        /// and unchecked, so Accept stores false for them.
        /// </summary>
        public xGiftCardAmount(decimal amountDue, bool allowVoiceAuth)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            mAmountDue = amountDue;
            mAmountTB.Text = amountDue.ToString();
            mOpenAmount = "";
            this.checkVoiceAuth.Visible = allowVoiceAuth;
            this.checkVoiceAuth.Checked = false;
            isLoyalty = false;
        }

        /// <summary>
        /// Use this constructor to add a caption to the title bar.
        /// </summary>
        public xGiftCardAmount(string pCaption)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            // The caption follows the program name after a " - " separator.
            this.Text = this.Text + " - " + pCaption;
            mOpenAmount = "";
            isLoyalty = false;
        }

        /// <summary>
        /// Use this constructors to add a caption to the title bar and to automatically enter the amount
        /// due into the amount tb.
        /// </summary>
        /// <param name="amountDue"></param>
        /// <param name="pCaption"></param>
        public xGiftCardAmount(decimal amountDue, string pCaption)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + " - " + pCaption;
            mAmountDue = amountDue;
            mAmountTB.Text = amountDue.ToString();
            mOpenAmount = "";
            isLoyalty = false;
        }
        #endregion

        #region WndProc override
        /// <summary>
        /// Used to normalize the bootom taskbar icon so that 
        /// it remains according to the select skin.
        /// </summary>
        /// <param name="msg"></param>
        protected override void WndProc(ref Message msg)
        {
            // WM_NCDESTROY
            if (msg.Msg == 0x82)
            {
                // Runs before the base handler processes WM_NCDESTROY, the last message the window
                // receives.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }
        #endregion

        #region (+) ShowForm
        /// <summary>
        /// Use this method to display the window and return a 
        /// decimal for the amount of the transaction.
        /// </summary>
        /// <returns></returns>
        public static decimal ShowForm()
        {
            // A fresh dialog is built for each call, and its Load handler resets the static
            // results, so a value from an earlier dialog does not carry into this one.
            xGiftCardAmount w = new xGiftCardAmount();
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            // Read after Dispose because the field is static. It holds the parsed amount after a
            // successful Accept and 0 after Cancel.
            return mPaymentAmount;
        }

        /// <summary>
        /// Use this method to display the window and pass in the string
        /// that appears in the tilte bar following the program name.
        /// It will return a decimal for the amount of the transaction.
        /// </summary>
        /// <param name="pCaption">string</param>
        /// <returns></returns>
        public static decimal ShowForm(string pCaption)
        {
            xGiftCardAmount w = new xGiftCardAmount(pCaption);
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return mPaymentAmount;
        }
        #endregion

        #region (+) ShowForm2
        /// <summary>
        /// Returns the whole result object, so callers can tell a cancel (Proceed false) from an
        /// accepted zero amount; the decimal-only ShowForm cannot make that distinction.
        /// </summary>
        public static cGiftCardGetAmount ShowForm2()
        {
            xGiftCardAmount w = new xGiftCardAmount();
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return rAmount;
        }

        public static cGiftCardGetAmount ShowForm2(string pCaption)
        {
            xGiftCardAmount w = new xGiftCardAmount(pCaption);
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return rAmount;
        }
        public static cGiftCardGetAmount ShowForm2(decimal amountDue)
        {
            xGiftCardAmount w = new xGiftCardAmount(amountDue);
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return rAmount;
        }

        public static cGiftCardGetAmount ShowForm2(decimal amountDue, bool allowVoiceAuth)
        {
            xGiftCardAmount w = new xGiftCardAmount(amountDue, allowVoiceAuth);
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return rAmount;
        }

        public static cGiftCardGetAmount ShowForm2(decimal amountDue, string pCaption)
        {
            xGiftCardAmount w = new xGiftCardAmount(amountDue, pCaption);
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return rAmount;
        }

        public static cGiftCardGetAmount ShowForm2(decimal amountDue, string pCaption, Form pOwner)
        {
            xGiftCardAmount w = new xGiftCardAmount(amountDue, pCaption);
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return rAmount;
        }
        #endregion

        #region (+) ShowLoyalty
        /// <summary>
        /// Loyalty mode is switched on after construction but before ShowDialog, so it is in place
        /// before any key reaches FormatAmountTB. The prefilled amountDue text is set by the
        /// constructor without going through FormatAmountTB.
        /// </summary>
        public static cGiftCardGetAmount ShowLoyalty(decimal amountDue)
        {
            xGiftCardAmount w = new xGiftCardAmount(amountDue);
            w.isLoyalty = true;
            DialogResult tempDR = w.ShowDialog();
            w.Dispose();

            return rAmount;
        }
        #endregion

        #region (+) xOpenAmountWindow_Load
        private void xGiftCardAmount_Load(object sender, System.EventArgs e)
        {
            // A new result object for each showing, so flags set by an earlier dialog do not carry
            // over through the static field.
            rAmount = new cGiftCardGetAmount();
            mPaymentAmount = 0;
        }
        #endregion

        #region (+) mCancelButton_Click
        private void mCancelButton_Click(object sender, System.EventArgs e)
        {
            mPaymentAmount = 0;

            // The Cancel button also carries DialogResult.Cancel, so the modal dialog closes
            // either way; the flag is set before Close runs.
            rAmount.Proceed = false;
            this.Close();
        }
        #endregion

        #region (+) mAcceptButton_Click
        private void mAcceptButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Stored before parsing, so the checkbox state is saved even when the amount text
                // then fails to convert.
                FrontEnd.Settings.TempSettings.Default.voiceAuth = checkVoiceAuth.Checked;

                // Invariant culture expects a period as the decimal separator, matching the text
                // FormatAmountTB builds: digits 1234 are shown as 12.34 and parse to 12.34m. An
                // empty box, reached by backspacing every digit in loyalty mode, throws here.
                mPaymentAmount = Convert.ToDecimal(mAmountTB.Text, System.Globalization.CultureInfo.InvariantCulture);

                rAmount.Amount = mPaymentAmount;
                rAmount.Proceed = true;
                this.Close();
            }
            catch
            {
                // On a conversion failure the dialog stays open and rAmount is left as it was, so
                // the user can correct the entry and accept again.
                mPaymentAmount = 0;
            }
        }
        #endregion

        #region (+) mKeyPad_Click event handlers

        #region (+) Number button event handlers (1,2,3,4,5,6,7,8,9,0)
        /// <summary>
        /// Each digit button follows the same steps: clear the box first if mFirstTime is set,
        /// append the digit, then redraw. The button path has no length cap, unlike
        /// ProcessKeyPress.
        /// </summary>
        private void m1Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "1";
            FormatAmountTB();
        }

        private void m2Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "2";
            FormatAmountTB();
        }

        private void m3Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "3";
            FormatAmountTB();
        }

        private void m4Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "4";
            FormatAmountTB();
        }

        private void m5Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "5";
            FormatAmountTB();
        }

        private void m6Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "6";
            FormatAmountTB();
        }

        private void m7Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "7";
            FormatAmountTB();
        }

        private void m8Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "8";
            FormatAmountTB();
        }

        private void m9Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            mOpenAmount += "9";
            FormatAmountTB();
        }

        private void m0Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            // A leading zero is dropped. With nothing entered, pressing 0 leaves the amount at
            // 0.00, so 0 then 5 gives 0.05 from a single stored digit.
            if (mOpenAmount.Length >= 1)
            {
                mOpenAmount += "0";
                FormatAmountTB();
            }
        }
        #endregion

        /// <summary>
        /// Sets mPaymentAmount and rAmount.Amount to the amount due, sets rAmount.Proceed and
        /// closes.
        /// </summary>
        private void mExactButton_Click(object sender, System.EventArgs e)
        {
            // Uses mAmountDue directly, so the box text is neither parsed nor checked. With the
            // parameterless or caption-only constructors mAmountDue is 0.
            mFirstTime = false;
            mPaymentAmount = mAmountDue;
            rAmount.Amount = mPaymentAmount;
            rAmount.Proceed = true;
            this.Close();
        }

        private void mBackspaceButton_Click(object sender, System.EventArgs e)
        {
            mFirstTime = false;
            // With the minus flag set, the first character of mOpenAmount is the sign, so at least
            // one character is kept: '-12' becomes '-1', then '-', then stays '-'.
            if (!mMinusSign)
            {
                if (mOpenAmount.Length > 0)
                {
                    // Dropping the last digit shifts the implied decimal point: 123 (shown as
                    // 1.23) becomes 12 (shown as 0.12).
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }
            else
            {
                if (mOpenAmount.Length > 1)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }
        }

        private void mAmountTB_Enter(object sender, System.EventArgs e)
        {
            // Resets both the shown text and the digit buffer. FormatAmountTB then redraws from
            // the empty buffer, giving 0.00, or an empty box in loyalty mode.
            mAmountTB.Text = "0.00";
            mOpenAmount = "";
            FormatAmountTB();
        }

        private void mClearButton_Click(object sender, System.EventArgs e)
        {
            // Restores the zero display and empties the buffer, keeping a leading '-' when the
            // minus flag is set.
            clearAmountTB();
        }
        #endregion

        private void OpenAmountWindow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            KeyPressEventArgs eD1 = new KeyPressEventArgs('1');
            KeyPressEventArgs eD2 = new KeyPressEventArgs('2');
            KeyPressEventArgs eD3 = new KeyPressEventArgs('3');
            KeyPressEventArgs eD4 = new KeyPressEventArgs('4');
            KeyPressEventArgs eD5 = new KeyPressEventArgs('5');
            KeyPressEventArgs eD6 = new KeyPressEventArgs('6');
            KeyPressEventArgs eD7 = new KeyPressEventArgs('7');
            KeyPressEventArgs eD8 = new KeyPressEventArgs('8');
            KeyPressEventArgs eD9 = new KeyPressEventArgs('9');
            KeyPressEventArgs eD0 = new KeyPressEventArgs('0');

            // Keys are ignored once the buffer holds 12 characters, and nothing is redrawn. Below
            // that, a matching digit is appended once, and the final FormatAmountTB redraws even
            // for non-digit keys, which leave the buffer unchanged.
            if (mOpenAmount.Length < 12)
            {

                if (e.KeyChar == eD1.KeyChar)
                {
                    mOpenAmount += "1";
                    FormatAmountTB();
                }

                if (e.KeyChar == eD2.KeyChar)
                {
                    mOpenAmount += "2";
                }

                if (e.KeyChar == eD3.KeyChar)
                {
                    mOpenAmount += "3";
                }

                if (e.KeyChar == eD4.KeyChar)
                {
                    mOpenAmount += "4";
                }

                if (e.KeyChar == eD5.KeyChar)
                {
                    mOpenAmount += "5";
                }

                if (e.KeyChar == eD6.KeyChar)
                {
                    mOpenAmount += "6";
                }

                if (e.KeyChar == eD7.KeyChar)
                {
                    mOpenAmount += "7";
                }

                if (e.KeyChar == eD8.KeyChar)
                {
                    mOpenAmount += "8";
                }

                if (e.KeyChar == eD9.KeyChar)
                {
                    mOpenAmount += "9";
                }

                if (e.KeyChar == eD0.KeyChar)
                {
                    mOpenAmount += "0";
                }
                FormatAmountTB();
            }
        }

        #region (+) FormatAmountTB
        /// <summary>
        /// Treats the buffer as a count of cents, with the last two characters becoming the
        /// fraction: '' gives 0.00, '7' gives 0.07, '45' gives 0.45 and '1299' gives 12.99.
        /// </summary>
        private void FormatAmountTB()
        {
            if (!mMinusSign)
            {
                if (isLoyalty)
                {
                    // Loyalty amounts are shown digit for digit with no decimal point, so '150'
                    // stays 150 and an empty buffer shows an empty box.
                    mAmountTB.Text = mOpenAmount;
                }
                else if (!isLoyalty && mOpenAmount.Length == 0)
                {
                    mAmountTB.Text = "0.00";
                }
                else if (mOpenAmount.Length == 1)
                {
                    mAmountTB.Text = "0.0" + mOpenAmount;
                }
                else if (mOpenAmount.Length == 2)
                {
                    mAmountTB.Text = "0." + mOpenAmount;
                }
                else
                {
                    string firstPart = "";
                    string lastPart = "";
                    firstPart = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    lastPart = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);

                    mAmountTB.Text = firstPart + "." + lastPart;
                }
            }
            else // minus sign present
            {
                // Here the buffer starts with '-', so the lengths include the sign: '-' gives
                // -.00, '-5' gives -.05, '-12' gives -.12 and '-123' gives -1.23.
                if (isLoyalty)
                {
                    mAmountTB.Text = "-" + mOpenAmount;
                }
                else if (mOpenAmount.Length == 1)
                {
                    mAmountTB.Text = "-.00";
                }
                else if (mOpenAmount.Length == 2)
                {
                    mAmountTB.Text = "-.0" + mOpenAmount.Substring(1, 1);
                }
                else if (mOpenAmount.Length == 3)
                {
                    mAmountTB.Text = "-." + mOpenAmount.Substring(1, 2);
                }
                else
                {
                    string firstPart = "";
                    string lastPart = "";
                    // The sign stays in firstPart, so '-1299' splits into '-12' and '99' and shows
                    // -12.99.
                    firstPart = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    lastPart = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mAmountTB.Text = firstPart + "." + lastPart;
                }
            }
        }
        #endregion

        #region (+) clearAmountTB
        /// <summary>
        /// Clears the mAmoutTB.
        /// </summary>
        private void clearAmountTB()
        {
            // Seeds the buffer with the sign when mMinusSign is set. This is why the minus-sign
            // branches of FormatAmountTB and the backspace handler count the sign as one
            // character.
            if (!mMinusSign)
            {
                mAmountTB.Text = "0.00";
                mOpenAmount = "";
            }
            else
            {
                mAmountTB.Text = "-.00";
                mOpenAmount = "-";
            }
        }
        #endregion

        private void xOpenAmountWindow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the characters 0 to 9 are taken; letters, Enter and other keys change nothing.
            // This path does not cap the buffer length.
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                string tempMessage = e.KeyChar.ToString();

                // When mFirstTime is set, the first digit replaces whatever the box shows instead
                // of extending it; later digits extend normally.
                if (mFirstTime == true)
                {
                    clearAmountTB();
                    mFirstTime = false;
                }

                mOpenAmount += tempMessage;
                FormatAmountTB();
            }
        }

        /// <summary>
        /// Same digit handling as xOpenAmountWindow_KeyPress, but it stops appending once the
        /// buffer holds 12 characters. The box is still redrawn, so an extra digit leaves the
        /// display unchanged.
        /// </summary>
        private void ProcessKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                string tempMessage = e.KeyChar.ToString();

                if (mFirstTime == true)
                {
                    clearAmountTB();
                    mFirstTime = false;
                }

                if (mOpenAmount.Length < 12)
                    mOpenAmount += tempMessage;

                FormatAmountTB();
            }
        }

        private void mAmountTB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        /// <summary>
        /// Key presses while the Accept button has focus go through the capped ProcessKeyPress path
        /// rather than xOpenAmountWindow_KeyPress.
        /// </summary>
        private void mAcceptButton_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void mBackspaceButton_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }
    }
}
