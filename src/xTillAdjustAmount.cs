/*
 * Shows a modal keypad dialog for entering a signed money amount and an optional reason. Digit
 * presses append to a digit string counted in cents, and FormatAmountTB redraws it after each
 * change as text with two decimals. OpenWindow and OpenLottery build the form, show it modally and
 * return a static flag that the Accept and Cancel handlers set. Accept parses the displayed text,
 * stores amount and reason in SalesSettings, keeps the amount in a static field and calls
 * cPersistenceHelper.BeginCheckpoint before closing.
 */
namespace FrontEnd
{
    using FrontEnd.Helper_Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using Model;
    using System.Xml.Linq;

    public class xTillAdjustAmount : DevExpress.XtraEditors.XtraForm
    {
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Digits typed so far, read as cents; when mMinusSign is true it starts with a '-' that
        /// FormatAmountTB and backspace keep in place.
        /// </summary>
        string mOpenAmount;
        double mAmountDue;
        /// <summary>
        /// Static, so one value is shared by every instance; Accept sets it from the text, Cancel
        /// sets it to zero, and the exact handler sets it from mAmountDue.
        /// </summary>
        static double mPaymentAmount;
        bool mFromTillAdjust;
        /// <summary>
        /// While true, the next digit first clears the seeded amount, so typing replaces the amount
        /// due instead of appending to it.
        /// </summary>
        bool mFirstTime;
        bool mMinusSign = false;
        /// <summary>
        /// Static result flag that OpenWindow and OpenLottery reset before showing the dialog and
        /// return after it closes.
        /// </summary>
        static bool aResult;
        private SimpleButton mMinusToggleButton;
        private SimpleButton mBackspaceButton;
        private TextEdit mAmountTB;
        private SimpleButton m3Button;
        private SimpleButton m2Button;
        private SimpleButton m1Button;
        private SimpleButton m6Button;
        private SimpleButton m5Button;
        private SimpleButton m4Button;
        private SimpleButton m9Button;
        private SimpleButton m8Button;
        private SimpleButton m7Button;
        private SimpleButton mExactButton;
        private SimpleButton mCancelButton;
        private SimpleButton m0Button;
        private SimpleButton mAcceptButton;
        private MemoEdit mReasonMemo;
        private LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public xTillAdjustAmount(IdeaBlade.Persistence.PersistenceManager aPersMgr, double AmountDue, bool aFromTillAdjust, bool aFromDiscounts)
        {
            InitializeComponent();

            //Create the reference to the persistence Manager
            mAmountDue = AmountDue;
            this.Text = FrontEnd.TerminalSettings.Default.ProgramName;
            this.Text = this.Text + FrontEnd.TerminalSettings.Default.ProgramVersionName;
            mPersMgr = aPersMgr;
            mFromTillAdjust = aFromTillAdjust;
            mAmountTB.Text = "0.00";
            mOpenAmount = "";
            mFirstTime = true;
            // A due amount of zero or less starts the entry in negative mode, so mOpenAmount is
            // seeded with a leading '-'.
            if (AmountDue > 0)
                mMinusSign = false;
            else
                mMinusSign = true;

            if (!aFromTillAdjust)
            {
                // Adds half a cent before scaling to cents; for example 12.5 gives 1250.5 before
                // cConvert.ToInt turns it into the integer cent count.
                decimal decCent = new decimal(.005);
                int iCent = 0;

                if (AmountDue > 0)
                    iCent = cConvert.ToInt(((decimal)AmountDue + decCent) * 100);
                else
                    AmountDue = 0;
                // Keeps the due amount rounded to whole cents for the exact-amount path; a
                // non-positive amount leaves iCent at 0, so this becomes 0.
                mAmountDue = (double)iCent / 100;


                // Seeds the digit string with the due amount in cents, or with just the sign in
                // negative mode, so the first formatting shows it and later digits append to it.
                mOpenAmount = mMinusSign ? "-" : iCent.ToString();

                FormatAmountTB();
            }
            // Discount entry hides the sign toggle and exact-amount buttons.
            if (aFromDiscounts)
            {
                mMinusToggleButton.Visible = false;
                mExactButton.Visible = false;
            }
        }

        protected override void WndProc(ref Message msg)
        {
            // Resets the taskbar icon through TaskbarIconHelper for this message id, then lets the
            // base class process the message as usual.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }


        private void xTillAdjustAmount_Load(object sender, EventArgs e)
        {
            // Till adjustments start from a blank positive zero with mFirstTime off, discarding
            // any seed so the first digit is appended directly.
            if (mFromTillAdjust)
            {
                mAmountTB.Text = "0.00";
                mOpenAmount = "";
                mFirstTime = false;
                mMinusSign = false;
            }
            bool tmpKeyPreview = this.KeyPreview;
            Refresh();
            mAmountTB.Focus();
        }

        public static bool OpenWindow(IdeaBlade.Persistence.PersistenceManager aPersMgr, double AmountDue, bool aFromTillAdjust)
        {

            // Cleared first because the static flag keeps the last dialog's value; if the dialog
            // closes without Accept it stays false.
            aResult = false;
            xTillAdjustAmount openAmountWindow = new xTillAdjustAmount(aPersMgr, AmountDue, aFromTillAdjust, false);
            DialogResult result = openAmountWindow.ShowDialog();
            openAmountWindow.Dispose();

            return aResult;
        }

        public static bool OpenLottery(IdeaBlade.Persistence.PersistenceManager aPersMgr, double AmountDue, bool aFromTillAdjust)
        {

            aResult = false;
            xTillAdjustAmount openAmountWindow = new xTillAdjustAmount(aPersMgr, AmountDue, aFromTillAdjust, false);
            // Presets the reason and disables the memo, so a lottery payout always saves this
            // fixed reason.
            openAmountWindow.mReasonMemo.Text = "Lottery Payout";
            openAmountWindow.mReasonMemo.Enabled = false;
            DialogResult result = openAmountWindow.ShowDialog();
            openAmountWindow.Dispose();

            return aResult;
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Besides these resets, the button's DialogResult of Cancel also ends the modal loop.
            aResult = false;
            mPaymentAmount = 0;
            this.Close();
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            SalesSettings.Default.TillAdjustReason = this.mReasonMemo.Text;
            // Invariant culture makes the '.' that FormatAmountTB writes parse as the decimal
            // point, so "-.05" reads as -0.05 and "12.34" as 12.34 whatever the locale.
            SalesSettings.Default.TillAdjustAmount = Convert.ToDouble(this.mAmountTB.Text, System.Globalization.CultureInfo.InvariantCulture); 
            
            aResult = true;
            mPaymentAmount = Convert.ToDouble(mAmountTB.Text, System.Globalization.CultureInfo.InvariantCulture);
            // Starts the checkpoint on the shared persistence manager before closing, after the
            // amount and reason have been stored.
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            this.Close();
        }

        private void m1Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("1");
        }

        private void m2Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("2");

        }

        private void m3Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("3");
        }

        private void m4Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("4");

        }

        private void m5Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("5");

        }

        private void m6Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("6");

        }

        private void m7Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("7");

        }

        private void m8Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("8");

        }

        private void m9Button_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("9");

        }

        private void m0Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            // A zero is only appended to a non-empty string, so leading zeros never enter a
            // positive amount; in negative mode the lone '-' allows "-0".
            if (mOpenAmount.Length >= 1)
            {
                mOpenAmount += "0";
                FormatAmountTB();
            }
        }

        /// <summary>
        /// Example: seeded "1250" shows 12.50; pressing 3 clears to "", appends to "3" and shows
        /// 0.03.
        /// </summary>
        private void HandleNumButtonPress(String number)
        {
            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }
                mOpenAmount = mOpenAmount + number;
                FormatAmountTB();
        }

        private void mExactButton_Click(object sender, EventArgs e)
        {
            mFirstTime = false;
            mPaymentAmount = mAmountDue;
            cPersistenceHelper.BeginCheckpoint(mPersMgr);
            this.Close();
        }

        private void mBackspaceButton_Click(object sender, EventArgs e)
        {
            mFirstTime = false;
            // In negative mode the length must stay above 1 so the leading '-' is never removed; a
            // backspace on "-" alone does nothing.
            if (!(mMinusSign))
            {
                if (mOpenAmount.Length > 0)
                {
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



        /// <summary>
        /// Wired to the text box's Click; a click discards the digits typed so far but keeps the
        /// current sign.
        /// </summary>
        private void mAmountTB_Enter(object sender, EventArgs e)
        {

            mAmountTB.Text = "0.00";
            mOpenAmount = mMinusSign ? "-" : "";
            FormatAmountTB();
        }

        private void mMinusToggleButton_Click(object sender, EventArgs e)
        {
            // Strips or prepends the leading '-' so the string agrees with the new mMinusSign; for
            // example "-125" becomes "125" and shows 1.25.
            if (mMinusSign)
            {
                string adjustAmount = mOpenAmount.Substring(1, mOpenAmount.Length - 1);
                mOpenAmount = adjustAmount;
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
        /// Appends any digit key to the string with no mFirstTime clearing, then redraws; other
        /// keys only cause a redraw.
        /// </summary>
        private void OpenAmountWindow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            KeyPressEventArgs key1 = new KeyPressEventArgs('1');
            KeyPressEventArgs key2 = new KeyPressEventArgs('2');
            KeyPressEventArgs key3 = new KeyPressEventArgs('3');
            KeyPressEventArgs key4 = new KeyPressEventArgs('4');
            KeyPressEventArgs key5 = new KeyPressEventArgs('5');
            KeyPressEventArgs key6 = new KeyPressEventArgs('6');
            KeyPressEventArgs key7 = new KeyPressEventArgs('7');
            KeyPressEventArgs key8 = new KeyPressEventArgs('8');
            KeyPressEventArgs key9 = new KeyPressEventArgs('9');
            KeyPressEventArgs key0 = new KeyPressEventArgs('0');
            if (e.KeyChar == key1.KeyChar)
                mOpenAmount = mOpenAmount + "1";
            if (e.KeyChar == key2.KeyChar)
                mOpenAmount = mOpenAmount + "2";
            if (e.KeyChar == key3.KeyChar)
                mOpenAmount = mOpenAmount + "3";
            if (e.KeyChar == key4.KeyChar)
                mOpenAmount = mOpenAmount + "4";
            if (e.KeyChar == key5.KeyChar)
                mOpenAmount = mOpenAmount + "5";
            if (e.KeyChar == key6.KeyChar)
                mOpenAmount = mOpenAmount + "6";
            if (e.KeyChar == key7.KeyChar)
                mOpenAmount = mOpenAmount + "7";
            if (e.KeyChar == key8.KeyChar)
                mOpenAmount = mOpenAmount + "8";
            if (e.KeyChar == key9.KeyChar)
                mOpenAmount = mOpenAmount + "9";
            if (e.KeyChar == key0.KeyChar)
                mOpenAmount = mOpenAmount + "0";
            FormatAmountTB(); ;
        }

        /// <summary>
        /// Pads to at least two decimal places: "" gives 0.00, "5" gives 0.05, "123" gives 1.23; in
        /// negative mode "-" gives -.00, "-5" gives -.05, "-12" gives -.12 and "-123" gives -1.23.
        /// </summary>
        private void FormatAmountTB()
        {
            if (!(mMinusSign))
            {
                if (mOpenAmount.Length == 0)
                    mAmountTB.Text = "0.00";
                else if (mOpenAmount.Length == 1)
                    mAmountTB.Text = "0.0" + mOpenAmount;
                else if (mOpenAmount.Length == 2)
                    mAmountTB.Text = "0." + mOpenAmount;
                else
                {
                    string tempStringLeft = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string tempStringRight = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mAmountTB.Text = tempStringLeft + "." + tempStringRight;
                }
            }
            else
            {
                if (mOpenAmount.Length == 1)
                    mAmountTB.Text = "-.00";
                else if (mOpenAmount.Length == 2)
                    mAmountTB.Text = "-.0" + mOpenAmount.Substring(1, 1);
                else if (mOpenAmount.Length == 3)
                    mAmountTB.Text = "-." + mOpenAmount.Substring(1, 2);
                else
                {
                    string tempStringLeft = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string tempStringRight = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mAmountTB.Text = tempStringLeft + "." + tempStringRight;
                }
            }
        }

        /// <summary>
        /// Resets the display and the digit string to an empty amount that keeps the current sign.
        /// </summary>
        private void clearAmountTB()
        {
            if (!(mMinusSign))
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
        #region GUI CODE
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the keypad; the amount box is read-only so only the handlers change its text, the
		/// reason is limited to 30 characters, and the form has a fixed size with no control box.
		/// </summary>
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xTillAdjustAmount));
			this.mMinusToggleButton = new DevExpress.XtraEditors.SimpleButton();
			this.mBackspaceButton = new DevExpress.XtraEditors.SimpleButton();
			this.mAmountTB = new DevExpress.XtraEditors.TextEdit();
			this.m3Button = new DevExpress.XtraEditors.SimpleButton();
			this.m2Button = new DevExpress.XtraEditors.SimpleButton();
			this.m1Button = new DevExpress.XtraEditors.SimpleButton();
			this.m6Button = new DevExpress.XtraEditors.SimpleButton();
			this.m5Button = new DevExpress.XtraEditors.SimpleButton();
			this.m4Button = new DevExpress.XtraEditors.SimpleButton();
			this.m9Button = new DevExpress.XtraEditors.SimpleButton();
			this.m8Button = new DevExpress.XtraEditors.SimpleButton();
			this.m7Button = new DevExpress.XtraEditors.SimpleButton();
			this.mExactButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.m0Button = new DevExpress.XtraEditors.SimpleButton();
			this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
			this.mReasonMemo = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReasonMemo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mMinusToggleButton
			// 
			this.mMinusToggleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.mMinusToggleButton.Appearance.Options.UseFont = true;
			this.mMinusToggleButton.Appearance.Options.UseTextOptions = true;
			this.mMinusToggleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mMinusToggleButton.Image = ((System.Drawing.Image)(resources.GetObject("mMinusToggleButton.Image")));
			this.mMinusToggleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mMinusToggleButton.Location = new System.Drawing.Point(264, 144);
			this.mMinusToggleButton.Name = "mMinusToggleButton";
			this.mMinusToggleButton.Size = new System.Drawing.Size(78, 75);
			this.mMinusToggleButton.TabIndex = 31;
			this.mMinusToggleButton.Text = "Negative Toggle";
			this.mMinusToggleButton.Visible = false;
			// 
			// mBackspaceButton
			// 
			this.mBackspaceButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mBackspaceButton.Appearance.Options.UseFont = true;
			this.mBackspaceButton.Image = ((System.Drawing.Image)(resources.GetObject("mBackspaceButton.Image")));
			this.mBackspaceButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mBackspaceButton.Location = new System.Drawing.Point(264, 225);
			this.mBackspaceButton.Name = "mBackspaceButton";
			this.mBackspaceButton.Size = new System.Drawing.Size(78, 75);
			this.mBackspaceButton.TabIndex = 30;
			this.mBackspaceButton.Text = "Backspace";
			this.mBackspaceButton.Click += new System.EventHandler(this.mBackspaceButton_Click);
			// 
			// mAmountTB
			// 
			this.mAmountTB.Location = new System.Drawing.Point(57, 12);
			this.mAmountTB.Name = "mAmountTB";
			this.mAmountTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.mAmountTB.Properties.Appearance.Options.UseFont = true;
			this.mAmountTB.Properties.DisplayFormat.FormatString = "#.00";
			this.mAmountTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.mAmountTB.Properties.ReadOnly = true;
			this.mAmountTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.mAmountTB.Size = new System.Drawing.Size(166, 26);
			this.mAmountTB.TabIndex = 17;
			this.mAmountTB.Click += new System.EventHandler(this.mAmountTB_Enter);
			// 
			// m3Button
			// 
			this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m3Button.Appearance.Options.UseFont = true;
			this.m3Button.Location = new System.Drawing.Point(180, 63);
			this.m3Button.Name = "m3Button";
			this.m3Button.Size = new System.Drawing.Size(78, 75);
			this.m3Button.TabIndex = 29;
			this.m3Button.Text = "3";
			this.m3Button.Click += new System.EventHandler(this.m3Button_Click);
			// 
			// m2Button
			// 
			this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m2Button.Appearance.Options.UseFont = true;
			this.m2Button.Location = new System.Drawing.Point(96, 63);
			this.m2Button.Name = "m2Button";
			this.m2Button.Size = new System.Drawing.Size(78, 75);
			this.m2Button.TabIndex = 28;
			this.m2Button.Text = "2";
			this.m2Button.Click += new System.EventHandler(this.m2Button_Click);
			// 
			// m1Button
			// 
			this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m1Button.Appearance.Options.UseFont = true;
			this.m1Button.Location = new System.Drawing.Point(12, 63);
			this.m1Button.Name = "m1Button";
			this.m1Button.Size = new System.Drawing.Size(78, 75);
			this.m1Button.TabIndex = 27;
			this.m1Button.Text = "1";
			this.m1Button.Click += new System.EventHandler(this.m1Button_Click);
			// 
			// m6Button
			// 
			this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m6Button.Appearance.Options.UseFont = true;
			this.m6Button.Location = new System.Drawing.Point(180, 144);
			this.m6Button.Name = "m6Button";
			this.m6Button.Size = new System.Drawing.Size(78, 75);
			this.m6Button.TabIndex = 26;
			this.m6Button.Text = "6";
			this.m6Button.Click += new System.EventHandler(this.m6Button_Click);
			// 
			// m5Button
			// 
			this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m5Button.Appearance.Options.UseFont = true;
			this.m5Button.Location = new System.Drawing.Point(96, 144);
			this.m5Button.Name = "m5Button";
			this.m5Button.Size = new System.Drawing.Size(78, 75);
			this.m5Button.TabIndex = 25;
			this.m5Button.Text = "5";
			this.m5Button.Click += new System.EventHandler(this.m5Button_Click);
			// 
			// m4Button
			// 
			this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m4Button.Appearance.Options.UseFont = true;
			this.m4Button.Location = new System.Drawing.Point(12, 144);
			this.m4Button.Name = "m4Button";
			this.m4Button.Size = new System.Drawing.Size(78, 75);
			this.m4Button.TabIndex = 24;
			this.m4Button.Text = "4";
			this.m4Button.Click += new System.EventHandler(this.m4Button_Click);
			// 
			// m9Button
			// 
			this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m9Button.Appearance.Options.UseFont = true;
			this.m9Button.Location = new System.Drawing.Point(180, 225);
			this.m9Button.Name = "m9Button";
			this.m9Button.Size = new System.Drawing.Size(78, 75);
			this.m9Button.TabIndex = 23;
			this.m9Button.Text = "9";
			this.m9Button.Click += new System.EventHandler(this.m9Button_Click);
			// 
			// m8Button
			// 
			this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m8Button.Appearance.Options.UseFont = true;
			this.m8Button.Location = new System.Drawing.Point(96, 225);
			this.m8Button.Name = "m8Button";
			this.m8Button.Size = new System.Drawing.Size(78, 75);
			this.m8Button.TabIndex = 22;
			this.m8Button.Text = "8";
			this.m8Button.Click += new System.EventHandler(this.m8Button_Click);
			// 
			// m7Button
			// 
			this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m7Button.Appearance.Options.UseFont = true;
			this.m7Button.Location = new System.Drawing.Point(12, 225);
			this.m7Button.Name = "m7Button";
			this.m7Button.Size = new System.Drawing.Size(78, 75);
			this.m7Button.TabIndex = 21;
			this.m7Button.Text = "7";
			this.m7Button.Click += new System.EventHandler(this.m7Button_Click);
			// 
			// mExactButton
			// 
			this.mExactButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mExactButton.Appearance.Options.UseFont = true;
			this.mExactButton.Appearance.Options.UseTextOptions = true;
			this.mExactButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mExactButton.Image = ((System.Drawing.Image)(resources.GetObject("mExactButton.Image")));
			this.mExactButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mExactButton.Location = new System.Drawing.Point(264, 306);
			this.mExactButton.Name = "mExactButton";
			this.mExactButton.Size = new System.Drawing.Size(78, 75);
			this.mExactButton.TabIndex = 20;
			this.mExactButton.Text = "Exact Amount";
			this.mExactButton.Visible = false;
			// 
			// mCancelButton
			// 
			this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mCancelButton.Appearance.Options.UseFont = true;
			this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
			this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mCancelButton.Location = new System.Drawing.Point(12, 306);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(78, 75);
			this.mCancelButton.TabIndex = 19;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// m0Button
			// 
			this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m0Button.Appearance.Options.UseFont = true;
			this.m0Button.Location = new System.Drawing.Point(96, 306);
			this.m0Button.Name = "m0Button";
			this.m0Button.Size = new System.Drawing.Size(78, 75);
			this.m0Button.TabIndex = 18;
			this.m0Button.Text = "0";
			this.m0Button.Click += new System.EventHandler(this.m0Button_Click);
			// 
			// mAcceptButton
			// 
			this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mAcceptButton.Appearance.Options.UseFont = true;
			this.mAcceptButton.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.Image")));
			this.mAcceptButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mAcceptButton.Location = new System.Drawing.Point(180, 306);
			this.mAcceptButton.Name = "mAcceptButton";
			this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
			this.mAcceptButton.TabIndex = 16;
			this.mAcceptButton.Text = "Accept";
			this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
			// 
			// mReasonMemo
			// 
			this.mReasonMemo.Location = new System.Drawing.Point(264, 52);
			this.mReasonMemo.Name = "mReasonMemo";
			this.mReasonMemo.Properties.MaxLength = 30;
			this.mReasonMemo.Size = new System.Drawing.Size(206, 86);
			this.mReasonMemo.TabIndex = 32;
			this.mReasonMemo.UseOptimizedRendering = true;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(264, 32);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(40, 13);
			this.labelControl1.TabIndex = 33;
			this.labelControl1.Text = "Reason:";
			// 
			// xTillAdjustAmount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(475, 393);
			this.ControlBox = false;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.mReasonMemo);
			this.Controls.Add(this.mMinusToggleButton);
			this.Controls.Add(this.mBackspaceButton);
			this.Controls.Add(this.mAmountTB);
			this.Controls.Add(this.m3Button);
			this.Controls.Add(this.m2Button);
			this.Controls.Add(this.m1Button);
			this.Controls.Add(this.m6Button);
			this.Controls.Add(this.m5Button);
			this.Controls.Add(this.m4Button);
			this.Controls.Add(this.m9Button);
			this.Controls.Add(this.m8Button);
			this.Controls.Add(this.m7Button);
			this.Controls.Add(this.mExactButton);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.m0Button);
			this.Controls.Add(this.mAcceptButton);
			this.MaximumSize = new System.Drawing.Size(491, 432);
			this.MinimumSize = new System.Drawing.Size(491, 432);
			this.Name = "xTillAdjustAmount";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xTillAdjustAmount";
			this.Load += new System.EventHandler(this.xTillAdjustAmount_Load);
			((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReasonMemo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

}
}
