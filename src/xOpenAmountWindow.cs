/*
 * Runs a modal numeric keypad for entering a money amount as a string of cents, with an optional
 * leading "-", held in mOpenAmount and redrawn into the read-only text box with two decimals by
 * FormatAmountTB. The static openers build the form, show it modally, dispose it and then return
 * values that the button handlers left in the static fields mPaymentAmount and aReturn, which the
 * constructor resets for each dialog. The constructor either prefills the given amount, in which
 * case the first digit typed replaces it, or Load clears the entry for till adjustment. Accept
 * parses the displayed text, Cancel returns zero, and Exact returns the amount due.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;
using AppHelper;

namespace FrontEnd
{
    public partial class xOpenAmountWindow : DevExpress.XtraEditors.XtraForm
	{

        /// <summary>
        /// Typed digits as whole cents, prefixed with "-" exactly when mMinusSign is set; for
        /// example "1250" means 12.50.
        /// </summary>
        private string  mOpenAmount;		
		private double mAmountDue;
        /// <summary>
        /// Static so the openers can read the result after the form is disposed; every dialog
        /// shares it, and the constructor zeroes it.
        /// </summary>
        private static double   mPaymentAmount;
        private static cOpenAmountResult aReturn;
		private bool   mFromTillAdjust;
		/// <summary>
		/// True while a prefilled amount is shown, so the first digit clears it instead of
		/// appending to it.
		/// </summary>
		private bool mFirstTime;
		private bool mMinusSign;

        public xOpenAmountWindow(double AmountDue, bool aFromTillAdjust, bool aFromDiscounts, bool showIsPerc, bool isPerc)
        {
            InitializeComponent();
            this.mAmountDue = AmountDue;

            this.Text = TerminalSettings.Default.ProgramName;
            this.Text = this.Text + TerminalSettings.Default.ProgramVersionName;

            // aReturn must exist before checkIsPerc.Checked is set below, because that setter can
            // raise CheckedChanged, which writes into aReturn.
            aReturn = new cOpenAmountResult();
            mPaymentAmount = 0;

            this.mFromTillAdjust = aFromTillAdjust;

            this.mAmountTB.Text = "0.00";

            this.mOpenAmount = "";

            this.mFirstTime = true;

            if (AmountDue >= 0)
                this.mMinusSign = false;
            else
                this.mMinusSign = true;

            this.checkIsPerc.Visible = showIsPerc;
            // CheckedChanged only fires on a change, so when isPerc matches the checkbox's current
            // state the designer label and aReturn's initial IsPerc stay as they are.
            this.checkIsPerc.Checked = isPerc;

            // Outside till adjust, the amount due is prefilled as whole cents. For example, 12.50
            // becomes 1250, so mOpenAmount is "1250" and the box shows "12.50"; -12.50 becomes
            // "-1250" and shows "-12.50". A zero amount leaves tmp at 0, which prefills "0" and
            // shows "0.00".
            if (!aFromTillAdjust)
            {
                decimal AmountToAdd = 0.00m;
                int tmp = 0;
                if (AmountDue != 0)
                {
                    tmp = cConvert.ToInt(((decimal)AmountDue + AmountToAdd) * 100);
                }
                else
                    AmountDue = 0;
                // mAmountDue is rebuilt from the rounded cents, so Exact returns the same value
                // the box shows.
                this.mAmountDue = ((double)(tmp)) / 100;
                this.mOpenAmount = tmp.ToString();
                FormatAmountTB();
            }

            // if on discounts, no minus the sign
            if (aFromDiscounts)
            {
                // Discount, price-change and AR callers all pass true here, so they never see the
                // Exact button; a negative prefill still keeps its minus sign.
                mMinusToggleButton.Visible = false;
                mExactButton.Visible = false;
            }
        }


        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082)     //WM_NCDESTROY = 0x0082
            {
                // Runs once the native window is being destroyed, before default processing
                // continues.
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        private void xOpenAmountWindow_Load(object sender, System.EventArgs e)
        {
            // Till adjustment starts blank and positive whatever sign AmountDue had, overriding
            // what the constructor set.
            if (mFromTillAdjust)
            {
                this.mAmountTB.Text = "0.00";
                this.mOpenAmount = "";
                this.mFirstTime = false;
                this.mMinusSign = false;
            }
            this.Refresh();
            this.mAmountTB.Focus();
        }
		
		public static double OpenWindow(double AmountDue, bool aFromTillAdjust)
		{
			xOpenAmountWindow xOpenAmount = new xOpenAmountWindow(AmountDue, aFromTillAdjust, false, false, false);
            System.Windows.Forms.DialogResult aResult;

            // Blocks until a button handler calls Close; the static result is read only after the
            // form is disposed.
            aResult = xOpenAmount.ShowDialog();
            xOpenAmount.Dispose();

			return mPaymentAmount;
		}

        public static double OpenWindow(IdeaBlade.Persistence.PersistenceManager aPersMgr, double AmountDue, bool aFromTillAdjust)
        {
            xOpenAmountWindow xOpenAmount = new xOpenAmountWindow(AmountDue, aFromTillAdjust, false, false, false);
            System.Windows.Forms.DialogResult aResult;

            aResult = xOpenAmount.ShowDialog();
            xOpenAmount.Dispose();

            return mPaymentAmount;
        }

        public static decimal DiscWindow(IdeaBlade.Persistence.PersistenceManager aPersMgr)
        {
            // Amount 0 with till-adjust true gives a blank positive entry; a cancelled dialog
            // returns 0.
            xOpenAmountWindow xOpenAmount = new xOpenAmountWindow(0, true, true, false, false);
            System.Windows.Forms.DialogResult aResult;

            aResult = xOpenAmount.ShowDialog();
            xOpenAmount.Dispose();

            return (decimal)mPaymentAmount;
        }

        public static cOpenAmountResult ChangePrice(IdeaBlade.Persistence.PersistenceManager aPersMgr, double CurrentPrice)
        {
            // Prefills the current price in cents, and the first digit typed replaces it.
            xOpenAmountWindow xOpenAmount = new xOpenAmountWindow(CurrentPrice, false, true, false, false);
            System.Windows.Forms.DialogResult aResult;

            aResult = xOpenAmount.ShowDialog();
            xOpenAmount.Dispose();

            return aReturn;
        }

        public static cOpenAmountResult ChangePrice(IdeaBlade.Persistence.PersistenceManager aPersMgr, double CurrentPrice, bool showIsPerc, bool isPerc)
        {
            xOpenAmountWindow xOpenAmount = new xOpenAmountWindow(CurrentPrice, false, true, showIsPerc, isPerc);
            System.Windows.Forms.DialogResult aResult;

            aResult = xOpenAmount.ShowDialog();
            xOpenAmount.Dispose();

            return aReturn;
        }

        public static cOpenAmountResult ArPayment(IdeaBlade.Persistence.PersistenceManager aPersMgr)
        {
            // Blank entry like DiscWindow, but it returns the whole result object so the caller
            // can tell Accept from Cancel.
            xOpenAmountWindow xOpenAmount = new xOpenAmountWindow(0, true, true, false, false);
            System.Windows.Forms.DialogResult aResult;

            aResult = xOpenAmount.ShowDialog();
            xOpenAmount.Dispose();

            return aReturn;
        }

		private void mCancelButton_Click(object sender, System.EventArgs e)
		{
			// The designer makes this the form's CancelButton, so Escape also ends up here.
			mPaymentAmount = 0;
            aReturn.Accepted = false;

		    aReturn.Amount = 0;
		    this.Close();
		}

		private void mAcceptButton_Click(object sender, System.EventArgs e)
		{
            // Parses the displayed text rather than mOpenAmount, using the invariant culture so
            // "." is always the separator; for example "-.50" gives -0.5.
            mPaymentAmount = Convert.ToDouble(this.mAmountTB.Text, System.Globalization.CultureInfo.InvariantCulture);
            aReturn.Accepted = true;
            aReturn.Amount = (decimal)mPaymentAmount;
		    this.Close();
		}

		/// <summary>
		/// Each digit button clears a prefilled amount on first use and then appends; unlike
		/// keyboard entry, these buttons apply no 12-character limit.
		/// </summary>
		private void m1Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="1";

			FormatAmountTB();
		}

		private void m2Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="2";

			FormatAmountTB();
		}

		private void m3Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="3";

			FormatAmountTB();
		}

		private void m4Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="4";

			FormatAmountTB();
		}

		private void m5Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="5";

			FormatAmountTB();
		}

		private void m6Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="6";

			FormatAmountTB();
		}

		private void m7Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="7";

			FormatAmountTB();
		}

		private void m8Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="8";

			FormatAmountTB();
		}

		private void m9Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			mOpenAmount+="9";

			FormatAmountTB();
		}

		private void m0Button_Click(object sender, System.EventArgs e)
		{
			if(mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}

            // Zero is appended only after something else, so no leading zeros appear; when the
            // entry is negative the "-" counts, so "-0" can start an entry.
            if (mOpenAmount.Length >= 1)
            {
                this.mOpenAmount += "0";

                this.FormatAmountTB();
            }

		}

		/// <summary>
		/// Returns mAmountDue through mPaymentAmount only, leaving aReturn as the constructor
		/// created it.
		/// </summary>
		private void mExactButton_Click(object sender, System.EventArgs e)
		{
			mFirstTime = false;
			mPaymentAmount = mAmountDue;
			cPersistenceHelper.BeginCheckpoint();
			this.Close();
		}

		private void mBackspaceButton_Click(object sender, System.EventArgs e)
		{
			mFirstTime = false;

			// When negative, the leading "-" is kept: "-125" becomes "-12" and shows "-.12", and a
			// lone "-" is never removed.
			if(!mMinusSign)
			{
				if(mOpenAmount.Length > 0)
				{
					mOpenAmount= mOpenAmount.Remove(mOpenAmount.Length-1);
					FormatAmountTB();
				}
			}
			else
			{
				if(mOpenAmount.Length > 1)
				{
					mOpenAmount= mOpenAmount.Remove(mOpenAmount.Length-1);
					FormatAmountTB();
				}
			}
		}

		/// <summary>
		/// Resets the entry to just its sign, "-" or empty, and redraws.
		/// </summary>
		private void mAmountTB_Enter(object sender, System.EventArgs e)
		{
			mAmountTB.Text = "0.00";
			mOpenAmount = mMinusSign ? "-" : "";

			FormatAmountTB();
		}


		/// <summary>
		/// Adds or strips the leading "-" on mOpenAmount and flips mMinusSign with it, so the two
		/// stay in step; "125" becomes "-125" and shows "-1.25".
		/// </summary>
		private void mMinusToggleButton_Click(object sender, System.EventArgs e)
		{
			if(mMinusSign)
			{
				string temp = mOpenAmount.Substring(1,mOpenAmount.Length - 1);
				mOpenAmount = temp;
				mMinusSign = false;
			}
			else
			{
				mOpenAmount = "-" + mOpenAmount;
				mMinusSign = true;
			}

			FormatAmountTB();
		}

		/// <summary>
		/// Appends the typed digit with no first-time clearing and no length limit; any other key
		/// only redraws.
		/// </summary>
		private void OpenAmountWindow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			KeyPressEventArgs K1Press = new KeyPressEventArgs('1');
			KeyPressEventArgs K2Press = new KeyPressEventArgs('2');
			KeyPressEventArgs K3Press = new KeyPressEventArgs('3');
			KeyPressEventArgs K4Press = new KeyPressEventArgs('4');
			KeyPressEventArgs K5Press = new KeyPressEventArgs('5');
			KeyPressEventArgs K6Press = new KeyPressEventArgs('6');
			KeyPressEventArgs K7Press = new KeyPressEventArgs('7');
			KeyPressEventArgs K8Press = new KeyPressEventArgs('8');
			KeyPressEventArgs K9Press = new KeyPressEventArgs('9');
			KeyPressEventArgs K0Press = new KeyPressEventArgs('0');
		
			if(e.KeyChar == K1Press.KeyChar)
			{
				mOpenAmount+="1";
				FormatAmountTB();
			}
			if(e.KeyChar == K2Press.KeyChar)
			{
				mOpenAmount+="2";
			}
			if(e.KeyChar == K3Press.KeyChar)
			{
				mOpenAmount+="3";
			}
			if(e.KeyChar == K4Press.KeyChar)
			{
				mOpenAmount+="4";
			}
			if(e.KeyChar == K5Press.KeyChar)
			{
				mOpenAmount+="5";
			}
			if(e.KeyChar == K6Press.KeyChar)
			{
				mOpenAmount+="6";
			}
			if(e.KeyChar == K7Press.KeyChar)
			{
				mOpenAmount+="7";
			}
			if(e.KeyChar == K8Press.KeyChar)
			{
				mOpenAmount+="8";
			}
			if(e.KeyChar == K9Press.KeyChar)
			{
				mOpenAmount+="9";
			}
			if(e.KeyChar == K0Press.KeyChar)
			{
				mOpenAmount+="0";
			}
			FormatAmountTB();
		}

		/// <summary>
		/// The last two characters become the cents. For a positive entry, "" shows "0.00", "5"
		/// shows "0.05", "25" shows "0.25" and "1250" shows "12.50".
		/// </summary>
		private void FormatAmountTB()
		{
			// needs to have two things happen:  add decimal point using 3 digits, add minus sign
			if(!mMinusSign)
			{
				if(mOpenAmount.Length == 0)
					this.mAmountTB.Text = "0.00";
				else if(mOpenAmount.Length == 1)
					this.mAmountTB.Text = "0.0" + mOpenAmount;
				else if(mOpenAmount.Length == 2)
					this.mAmountTB.Text = "0." + mOpenAmount;
				else
				{
					string mAmountLeft;
					string mAmountRight;

					mAmountLeft = mOpenAmount.Substring(0,this.mOpenAmount.Length-2);
					mAmountRight = mOpenAmount.Substring(mOpenAmount.Length-2,2);
					this.mAmountTB.Text = mAmountLeft + "." + mAmountRight;
				}
			}
			else
			{
				// A negative entry omits the leading zero: "-" shows "-.00", "-5" shows "-.05",
				// "-25" shows "-.25" and "-125" shows "-1.25".
				if (mOpenAmount.Length == 1)
					mAmountTB.Text = "-.00";
				else if(mOpenAmount.Length == 2)
					mAmountTB.Text = "-.0" + mOpenAmount.Substring(1,1);
				else if(mOpenAmount.Length == 3)
					mAmountTB.Text = "-." + mOpenAmount.Substring(1,2);
				else
				{
					string mAmountLeft;
					string mAmountRight;

					mAmountLeft = mOpenAmount.Substring(0, mOpenAmount.Length-2);
					mAmountRight = mOpenAmount.Substring(mOpenAmount.Length-2,2);
					mAmountTB.Text = mAmountLeft + "." + mAmountRight;
				}
			}
		}

		/// <summary>
		/// Drops any prefilled digits but keeps the current sign, so a negative prefill stays
		/// negative after the first digit.
		/// </summary>
		private void clearAmountTB()
		{
			if(!mMinusSign)
			{
				this.mAmountTB.Text = "0.00";
				mOpenAmount = "";
			}
			else
			{
				mAmountTB.Text = "-.00";
				mOpenAmount = "-";
			}
		}

		private void xOpenAmountWindow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 48 to 57 are the character codes for '0' through '9'; every other key is ignored.
			if (e.KeyChar < 48 || e.KeyChar > 57)
				return;

			string stringInput = e.KeyChar.ToString();

			if (mFirstTime)
			{
				clearAmountTB();
				mFirstTime = false;
			}
			// The limit of 12 characters includes the "-", and further digits are silently
			// dropped.
			if(mOpenAmount.Length < 12)
				mOpenAmount += stringInput;

			FormatAmountTB();

        }

        /// <summary>
        /// Has the same logic as the form-level handler, and serves the controls whose KeyPress
        /// handlers forward to it.
        /// </summary>
        private void ProcessKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
                return;

            string stringInput = e.KeyChar.ToString();

            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            if (mOpenAmount.Length < 12)
                mOpenAmount += stringInput;

            FormatAmountTB();
        }

        private void mAmountTB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            this.ProcessKeyPress(e);
        }

        /// <summary>
        /// Empty handler, so a key pressed while this button has focus adds nothing here; only the
        /// text box, the 3, Accept and Backspace buttons and the checkbox forward keys to
        /// ProcessKeyPress.
        /// </summary>
        private void m1Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m2Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m3Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            this.ProcessKeyPress(e);
        }

        private void m4Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m5Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m6Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m7Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m8Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m9Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void m0Button_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void mAcceptButton_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            this.ProcessKeyPress(e);
        }

        private void mBackspaceButton_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            this.ProcessKeyPress(e);
        }

        private void checkIsPerc_CheckedChanged(object sender, EventArgs e)
        {
            // Only ChangePrice can show this checkbox, and the choice reaches the caller through
            // aReturn.IsPerc.
            aReturn.IsPerc = checkIsPerc.Checked;
            if (checkIsPerc.Checked)
                checkIsPerc.Text = "Discount as %";
            else
                checkIsPerc.Text = "Discount as $";
        }

        private void checkIsPerc_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ProcessKeyPress(e);
        }
    }
}
