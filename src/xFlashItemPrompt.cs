/*
 * A modal dialog lets the operator set an item's description, second description, price and cost,
 * with an on-screen keypad that builds amounts the way a calculator does: digits enter at the
 * right and shift left through two decimal places. ShowForm creates a form (or reloads a held
 * one), shows it modally, then disposes it, forces a garbage collection and logs the change in GDI
 * object count. Load prepares the static result, Accept copies the edited fields into it and
 * Cancel blanks it, and both then hide the form so ShowDialog returns. Keypad digits and Backspace
 * go to the price or the cost buffer according to numEnterBox, which the Enter handlers of the two
 * read-only amount boxes set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// Price and cost each keep a digit buffer and a first-keypress flag; the buffer is the amount
    /// in hundredths, and the Format methods rebuild the box text from it after every change.
    /// </summary>
    public class xFlashItemPrompt : DevExpress.XtraEditors.XtraForm
    {
        // Member Data Hided to Outside Class
        private static cFlashItemPromptResult mReturn = null;
        /// <summary>
        /// ShowForm disposes the form and sets this back to null after each dialog, so the next
        /// call builds a fresh form.
        /// </summary>
        static xFlashItemPrompt flashItemPrompt = null; // static used to hold a reference to form (only one instance required)


        // Member Data Shared Between Price and Cost
        bool mFirstTime = true, mMinusSign = false; // used to track first key presses

        // Member Data - Price
        string mOpenAmount;
        /// <summary>
        /// Logs the control tree three levels deep (form children, their children and
        /// grandchildren) with name, type and child count; any exception is swallowed so logging
        /// cannot stop the close.
        /// </summary>
        private void xFlashItemPrompt_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string output = "";
                int out1 = this.Controls.Count;

                output = string.Format("this.Controls.Count: {0}", out1);

                foreach (Control cc in this.Controls)
                {
                    output += Environment.NewLine + string.Format("  {0}, Type: {2}, Controls Count: {1}", cc.Name, cc.Controls.Count, cc.GetType());
                    foreach (Control cc1 in cc.Controls)
                    {
                        output += Environment.NewLine + string.Format("    {0}, Type: {2}, Controls Count: {1}", cc1.Name, cc1.Controls.Count, cc1.GetType());
                        foreach (Control cc2 in cc1.Controls)
                        {
                            output += Environment.NewLine + string.Format("      {0}, Type: {2}, Controls Count: {1}", cc2.Name, cc2.Controls.Count, cc2.GetType());
                        }
                    }
                }

                cDebug.log(output, false);

            }
            catch
            {
            }

        }
        /// <summary>
        /// Builds the controls, puts the program name from terminal settings in the caption, then
        /// fills the fields.
        /// </summary>
        public xFlashItemPrompt(string pItemNumber, string pDescription, string pDescription2, decimal pPrice, decimal pCost)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;

            LoadParams(pItemNumber, pDescription, pDescription2, pPrice, pCost);
        }

        /// <summary>
        /// Fills the fields, derives the minus mode from the price's sign and points the keypad at
        /// the price box. The price buffer is not set here; it is seeded when the price box gains
        /// focus.
        /// </summary>
        public void LoadParams(string pItemNumber, string pDescription, string pDescription2, decimal pPrice, decimal pCost)
        {
            mDescription_TE.Text = pDescription; mDescription2_TE.Text = pDescription2;
            // The price always shows two decimals (e.g. -2.5 gives "-2.50" and minus mode), while
            // the cost uses decimal's default ToString and keeps its stored scale.
            mPrice_SE.Text = pPrice.ToString("0.00");
            textCost.Text = pCost.ToString();
            labelItemNumber.Text = pItemNumber;

            if (pPrice >= 0)
                mMinusSign = false;
            else
                mMinusSign = true;

            numEnterBox = 0;

            mDescription_TE.Focus();

        }

        /// <summary>
        /// The shorter overloads pass an empty second description and, where no cost is given, a
        /// cost of 0.
        /// </summary>
        public static cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, decimal pPrice)
        {

            return ShowForm(pItemNumber, pDescription, "", pPrice);

        }

        public static cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, decimal pPrice, decimal? pCost)
        {
            return ShowForm(pItemNumber, pDescription, "", pPrice, pCost);
        }

        public static cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, string pDescription2, decimal pPrice)
        {
            return ShowForm(pItemNumber, pDescription, pDescription2, pPrice, 0);
        }

        /// <summary>
        /// The nullable cost is turned into a decimal with ToDecimal before it reaches the form.
        /// </summary>
        public static cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, string pDescription2, decimal pPrice, decimal? pCost)
        {
            // GDI handle count before the dialog, compared with the count after cleanup.
            int pre = cTechnician.GetGuiResourcesGdiCount();

            if (flashItemPrompt == null)
                flashItemPrompt = new xFlashItemPrompt(pItemNumber, pDescription, pDescription2, pPrice, pCost.ToDecimal());
            else
                flashItemPrompt.LoadParams(pItemNumber, pDescription, pDescription2, pPrice, pCost.ToDecimal());

            // Blocks until Accept or Cancel hides the form; Cancel also carries
            // DialogResult.Cancel.
            flashItemPrompt.ShowDialog();

            // Disposing, dropping the reference and forcing collection plus finalizers happen
            // before the second count, so that count reflects the released handles.
            flashItemPrompt.Dispose();
            flashItemPrompt = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();

            int post = cTechnician.GetGuiResourcesGdiCount();
            int diff = post - pre;
            cDebug.log_General(string.Format("GDI Object Count. Before: {0}, After: {1}, Change: {2}", pre, post, diff));
            // Returns the shared static result, so its fields reflect the last Accept or Cancel.
            return mReturn;

        }


        #region Events

        #region Form Events
        /// <summary>
        /// Runs when a newly built form is first shown, so every ShowForm call starts from a fresh
        /// or reset result.
        /// </summary>
        private void xFlashItemPrompt_Load(object sender, EventArgs e)
        {
            if (mReturn == null)
                mReturn = new cFlashItemPromptResult();
            else
                mReturn.ResetFields();
        }
        #endregion

        #region Button Events
        private void mContinueButton_Click(object sender, EventArgs e)
        {
            mReturn.Description = mDescription_TE.Text;
            mReturn.Description2 = mDescription2_TE.Text;
            // The box text is converted back with ToDecimal, e.g. "12.34" becomes 12.34.
            mReturn.Price = mPrice_SE.Text.ToDecimal();
            mReturn.Cost = textCost.Text.ToDecimal();
            mReturn.isContinue = true;
            this.Hide();
        }

        /// <summary>
        /// Cancel leaves empty descriptions, zero amounts and isContinue false, so callers can tell
        /// it apart from Accept.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn.Description = "";
            mReturn.Description2 = "";
            mReturn.Price = 0;
            mReturn.Cost = 0;
            mReturn.isContinue = false;
            this.Hide();
        }

        #region Number Key Buttons
        private void m1Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("1");
        }
        private void m2Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("2");
        }
        private void m3Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("3");
        }
        private void m4Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("4");
        }
        private void m5Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("5");
        }
        private void m6Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("6");
        }
        private void m7Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("7");
        }
        private void m8Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("8");
        }
        private void m9Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("9");
        }
        private void m0Button_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("0");
        }
        #endregion

        #region Backspace Button
        private void mBackspaceButton_Click(object sender, EventArgs e)
        {
            // numEnterBox 1 means the cost box; any other value edits the price.
            switch (numEnterBox)
            {
                case 1: // cost box
                    ProcessBackspace_Cost();
                    break;
                default: // default to amount box number entry (0)


                    ProcessBackspace_Price();
                    break;
            }

        }
        #endregion

        #region Enter Event
        private void mAmountTB_Enter(object sender, EventArgs e)
        {



            string a = mPrice_SE.Text;

            // Entering the box reseeds the buffer from the displayed text. A displayed "0.00"
            // becomes an empty buffer, so the first digit shows as 0.0x. In minus mode the buffer
            // keeps its leading "-".
            if (a != "0.00")
                mOpenAmount = a.RemoveNonNumeric();
            else
                mOpenAmount = "";
            if (mMinusSign) mOpenAmount = "-" + mOpenAmount;

            FormatAmountTB();
            // Points keypad and Backspace at the price box.
            numEnterBox = 0;

        }
        #endregion
        #endregion

        #region Process Key Events
        /// <summary>
        /// Routes an on-screen digit to whichever box last gained focus.
        /// </summary>
        private void ProcessNumButtonPress(string value)
        {
            switch (numEnterBox)
            {
                case 1:
                    ProcessCostKey(value);
                    break;

                default:
                    ProcessPriceKey(value);
                    break;

            }
        }


        /// <summary>
        /// Digits are appended to the price buffer; the first digit after a load first clears the
        /// seeded amount.
        /// </summary>
        void ProcessPriceKey(string value)
        {
            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            if (mOpenAmount == null)
                mOpenAmount = "";

            // A zero on an empty buffer is ignored, so leading zeros never enter: "0" then "5"
            // shows 0.05, and "5" then "0" shows 0.50.
            if ((value != "0") | (mOpenAmount.Length >= 1))
            {
                mOpenAmount += value;
                FormatAmountTB();
            }
        }

        /// <summary>
        /// Same rules as the price key, applied to the cost buffer, which has no minus mode.
        /// </summary>
        void ProcessCostKey(string value)
        {
            if (cost_FirstTime)
            {
                clearCostTB();
                cost_FirstTime = false;
            }
            if (cost_OpenAmount == null)
                cost_OpenAmount = "";

            if ((value != "0") | (cost_OpenAmount.Length >= 1))
            {
                cost_OpenAmount += value;
                FormatCostTB();
            }
        }

        /// <summary>
        /// Backspace also ends first-keypress mode, so digits typed afterwards are appended to what
        /// is left.
        /// </summary>
        void ProcessBackspace_Price()
        {
            mFirstTime = false;

            if (mOpenAmount == null)
                mOpenAmount = "";

            if (!mMinusSign)
            {
                if (mOpenAmount.Length > 0)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }
            else
            {
                // In minus mode the buffer's first character is "-", so it only shrinks while a
                // digit remains and the sign is kept.
                if (mOpenAmount.Length > 1)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }

        }

        void ProcessBackspace_Cost()
        {
            cost_FirstTime = false;

            if (cost_OpenAmount == null)
                cost_OpenAmount = "";

            if (cost_OpenAmount.Length > 0)
            {
                cost_OpenAmount = cost_OpenAmount.Remove(cost_OpenAmount.Length - 1);
                FormatCostTB();
            }

        }

        /// <summary>
        /// Treats the buffer as hundredths: "5" gives 0.05, "12" gives 0.12 and "1234" gives 12.34.
        /// </summary>
        void FormatAmountTB()
        {
            if (!mMinusSign)
            {
                if (mOpenAmount.Length == 0)
                {
                    mPrice_SE.Text = "0.00";
                }
                else if (mOpenAmount.Length == 1)
                {
                    mPrice_SE.Text = "0.0" + mOpenAmount;
                }
                else if (mOpenAmount.Length == 2)
                {
                    mPrice_SE.Text = "0." + mOpenAmount;
                }
                else
                {
                    string s1 = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string s2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mPrice_SE.Text = s1 + "." + s2;
                }
            }
            else // negative sign already set
            {
                // Here the buffer starts with "-": "-" gives "-.00", "-5" gives "-.05", "-12"
                // gives "-.12" and "-123" gives "-1.23".
                if (mOpenAmount.Length == 1)
                {
                    mPrice_SE.Text = "-.00";
                }
                else if (mOpenAmount.Length == 2)
                {
                    mPrice_SE.Text = "-.0" + mOpenAmount.Substring(1, 1);
                }
                else if (mOpenAmount.Length == 3)
                {
                    mPrice_SE.Text = "-." + mOpenAmount.Substring(1, 2);
                }
                else
                {
                    string seg1 = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string seg2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mPrice_SE.Text = seg1 + "." + seg2;
                }
            }
        }

        /// <summary>
        /// Resets display and buffer while keeping the current sign, so a negative price stays
        /// negative as it is retyped.
        /// </summary>
        void clearAmountTB()
        {
            if (!mMinusSign)
            {
                mPrice_SE.Text = "0.00";
                mOpenAmount = "";
            }
            else
            {
                mPrice_SE.Text = "-.00";
                mOpenAmount = "-";
            }
        }

        /// <summary>
        /// The same hundredths layout as the positive price: "7" gives 0.07 and "250" gives 2.50.
        /// </summary>
        void FormatCostTB()
        {

            if (cost_OpenAmount.Length == 0)
            {
                textCost.Text = "0.00";
            }
            else if (cost_OpenAmount.Length == 1)
            {
                textCost.Text = "0.0" + cost_OpenAmount;
            }
            else if (cost_OpenAmount.Length == 2)
            {
                textCost.Text = "0." + cost_OpenAmount;
            }
            else
            {
                string s1 = cost_OpenAmount.Substring(0, cost_OpenAmount.Length - 2);
                string s2 = cost_OpenAmount.Substring(cost_OpenAmount.Length - 2, 2);
                textCost.Text = s1 + "." + s2;
            }

        }

        void clearCostTB()
        {
            textCost.Text = "0.00";
            cost_OpenAmount = "";
        }

        /// <summary>
        /// Keyboard digit handler for the price; other characters are ignored, and zeros are
        /// appended even to an empty buffer.
        /// </summary>
        private void xOpenAmountWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            //simulate a calculator function - type number at right and it will flow left through decimals.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                return;

            string value = e.KeyChar.ToString();

            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + value;
            FormatAmountTB();

        }

        #endregion



        /// <summary>
        /// Physical-keyboard digits always go to the price buffer, whichever box numEnterBox
        /// selects.
        /// </summary>
        void ProcessKeyPress(KeyPressEventArgs e)
        {
            //simulate a calculator function - type number at right and it will flow left through decimals.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                return;

            string value = e.KeyChar.ToString();

            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + value;
            FormatAmountTB();

        }
        private void mAmountTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        #endregion

        /// <summary>
        /// The designer wires this handler to every digit button, so typed digits reach the price
        /// while a keypad button has focus.
        /// </summary>
        private void m3Button_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void mAcceptButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void mBackspaceButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        /// <summary>
        /// Toggling adds or removes the leading "-" and flips the flag together, e.g. "250" becomes
        /// "-250" and shows -2.50.
        /// </summary>
        private void mMinusToggleButton_Click_1(object sender, EventArgs e)
        {
            if (mMinusSign)
            {
                string s = mOpenAmount.Substring(1, mOpenAmount.Length - 1);
                mOpenAmount = s; mMinusSign = false;
            }
            else
            {
                mOpenAmount = "-" + mOpenAmount; mMinusSign = true;
            }

            FormatAmountTB();
        }

        /// <summary>
        /// Keypad target: 0 is price, 1 is cost; the Enter handlers set it and LoadParams resets it
        /// to 0.
        /// </summary>
        int numEnterBox = 0;

        /// <summary>
        /// The cost buffer holds digits only; cost_FirstTime plays the same role as mFirstTime for
        /// the price.
        /// </summary>
        string cost_OpenAmount;
        bool cost_FirstTime = true;
        /// <summary>
        /// Reseeds the cost buffer from the displayed text, with "0.00" becoming an empty buffer,
        /// then sends keypad input to the cost box.
        /// </summary>
        private void textCost_Enter(object sender, EventArgs e)
        {
            string a = textCost.Text;

            if (a != "0.00")
                cost_OpenAmount = a.RemoveNonNumeric();
            else
                cost_OpenAmount = "";

            FormatCostTB();
            numEnterBox = 1;

        }

        private void mDescription_TE_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        /// <summary>
        /// Every message still reaches base.WndProc; message 0x0082 additionally triggers a reset
        /// of the taskbar icon.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x0082) { TaskbarIconHelper.ResetTaskbarIcon(this); }
            base.WndProc(ref msg);
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit mDescription_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit mDescription2_TE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton mBackspaceButton;
        private DevExpress.XtraEditors.TextEdit mPrice_SE;
        private DevExpress.XtraEditors.SimpleButton m3Button;
        private DevExpress.XtraEditors.SimpleButton m2Button;
        private DevExpress.XtraEditors.SimpleButton m1Button;
        private DevExpress.XtraEditors.SimpleButton m6Button;
        private DevExpress.XtraEditors.SimpleButton m5Button;
        private DevExpress.XtraEditors.SimpleButton m4Button;
        private DevExpress.XtraEditors.SimpleButton m9Button;
        private DevExpress.XtraEditors.SimpleButton m8Button;
        private DevExpress.XtraEditors.SimpleButton m7Button;
        private DevExpress.XtraEditors.SimpleButton m0Button;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.TextEdit textCost;
        private DevExpress.XtraEditors.LabelControl labelCost;

        /// <summary>
        /// Disposes the designer component container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both amount boxes are read-only, so their values change only through the handlers in
        /// this class. Accept is wired to mContinueButton_Click and simpleButton1 to
        /// mCancelButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xFlashItemPrompt));
            this.mDescription_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelItemNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mDescription2_TE = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textCost = new DevExpress.XtraEditors.TextEdit();
            this.labelCost = new DevExpress.XtraEditors.LabelControl();
            this.mBackspaceButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrice_SE = new DevExpress.XtraEditors.TextEdit();
            this.m3Button = new DevExpress.XtraEditors.SimpleButton();
            this.m2Button = new DevExpress.XtraEditors.SimpleButton();
            this.m1Button = new DevExpress.XtraEditors.SimpleButton();
            this.m6Button = new DevExpress.XtraEditors.SimpleButton();
            this.m5Button = new DevExpress.XtraEditors.SimpleButton();
            this.m4Button = new DevExpress.XtraEditors.SimpleButton();
            this.m9Button = new DevExpress.XtraEditors.SimpleButton();
            this.m8Button = new DevExpress.XtraEditors.SimpleButton();
            this.m7Button = new DevExpress.XtraEditors.SimpleButton();
            this.m0Button = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription2_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mDescription_TE
            // 
            this.mDescription_TE.Location = new System.Drawing.Point(65, 68);
            this.mDescription_TE.Name = "mDescription_TE";
            this.mDescription_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDescription_TE.Properties.Appearance.Options.UseFont = true;
            this.mDescription_TE.Size = new System.Drawing.Size(258, 26);
            this.mDescription_TE.TabIndex = 3;
            this.mDescription_TE.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.mDescription_TE_EditValueChanging);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(65, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Description";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Price";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(410, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "This item is marked as a Flash Item. This allows you to specify a description and price.";
            // 
            // labelItemNumber
            // 
            this.labelItemNumber.Location = new System.Drawing.Point(41, 11);
            this.labelItemNumber.Name = "labelItemNumber";
            this.labelItemNumber.Size = new System.Drawing.Size(63, 13);
            this.labelItemNumber.TabIndex = 0;
            this.labelItemNumber.Text = "labelControl4";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(65, 100);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Flash Item Number";
            // 
            // mDescription2_TE
            // 
            this.mDescription2_TE.Location = new System.Drawing.Point(65, 119);
            this.mDescription2_TE.Name = "mDescription2_TE";
            this.mDescription2_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDescription2_TE.Properties.Appearance.Options.UseFont = true;
            this.mDescription2_TE.Size = new System.Drawing.Size(258, 26);
            this.mDescription2_TE.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textCost);
            this.panelControl1.Controls.Add(this.labelCost);
            this.panelControl1.Controls.Add(this.mBackspaceButton);
            this.panelControl1.Controls.Add(this.mPrice_SE);
            this.panelControl1.Controls.Add(this.m3Button);
            this.panelControl1.Controls.Add(this.m2Button);
            this.panelControl1.Controls.Add(this.m1Button);
            this.panelControl1.Controls.Add(this.m6Button);
            this.panelControl1.Controls.Add(this.m5Button);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.m4Button);
            this.panelControl1.Controls.Add(this.m9Button);
            this.panelControl1.Controls.Add(this.m8Button);
            this.panelControl1.Controls.Add(this.m7Button);
            this.panelControl1.Controls.Add(this.m0Button);
            this.panelControl1.Location = new System.Drawing.Point(65, 151);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(258, 406);
            this.panelControl1.TabIndex = 6;
            // 
            // textCost
            // 
            this.textCost.Location = new System.Drawing.Point(49, 44);
            this.textCost.Name = "textCost";
            this.textCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textCost.Properties.Appearance.Options.UseFont = true;
            this.textCost.Properties.DisplayFormat.FormatString = "#.00";
            this.textCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textCost.Properties.ReadOnly = true;
            this.textCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCost.Size = new System.Drawing.Size(166, 26);
            this.textCost.TabIndex = 3;
            this.textCost.Enter += new System.EventHandler(this.textCost_Enter);
            // 
            // labelCost
            // 
            this.labelCost.Location = new System.Drawing.Point(21, 52);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(22, 13);
            this.labelCost.TabIndex = 2;
            this.labelCost.Text = "Cost";
            // 
            // mBackspaceButton
            // 
            this.mBackspaceButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mBackspaceButton.Appearance.Options.UseFont = true;
            this.mBackspaceButton.Image = ((System.Drawing.Image)(resources.GetObject("mBackspaceButton.Image")));
            this.mBackspaceButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mBackspaceButton.Location = new System.Drawing.Point(173, 324);
            this.mBackspaceButton.Name = "mBackspaceButton";
            this.mBackspaceButton.Size = new System.Drawing.Size(78, 75);
            this.mBackspaceButton.TabIndex = 14;
            this.mBackspaceButton.TabStop = false;
            this.mBackspaceButton.Text = "Backspace";
            this.mBackspaceButton.Click += new System.EventHandler(this.mBackspaceButton_Click);
            this.mBackspaceButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mBackspaceButton_KeyPress);
            // 
            // mPrice_SE
            // 
            this.mPrice_SE.Location = new System.Drawing.Point(49, 17);
            this.mPrice_SE.Name = "mPrice_SE";
            this.mPrice_SE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mPrice_SE.Properties.Appearance.Options.UseFont = true;
            this.mPrice_SE.Properties.DisplayFormat.FormatString = "#.00";
            this.mPrice_SE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mPrice_SE.Properties.ReadOnly = true;
            this.mPrice_SE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mPrice_SE.Size = new System.Drawing.Size(166, 26);
            this.mPrice_SE.TabIndex = 1;
            this.mPrice_SE.Enter += new System.EventHandler(this.mAmountTB_Enter);
            this.mPrice_SE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAmountTB_KeyPress);
            // 
            // m3Button
            // 
            this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m3Button.Appearance.Options.UseFont = true;
            this.m3Button.Location = new System.Drawing.Point(173, 81);
            this.m3Button.Name = "m3Button";
            this.m3Button.Size = new System.Drawing.Size(78, 75);
            this.m3Button.TabIndex = 6;
            this.m3Button.TabStop = false;
            this.m3Button.Text = "3";
            this.m3Button.Click += new System.EventHandler(this.m3Button_Click);
            this.m3Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m2Button
            // 
            this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m2Button.Appearance.Options.UseFont = true;
            this.m2Button.Location = new System.Drawing.Point(89, 81);
            this.m2Button.Name = "m2Button";
            this.m2Button.Size = new System.Drawing.Size(78, 75);
            this.m2Button.TabIndex = 5;
            this.m2Button.TabStop = false;
            this.m2Button.Text = "2";
            this.m2Button.Click += new System.EventHandler(this.m2Button_Click);
            this.m2Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m1Button
            // 
            this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m1Button.Appearance.Options.UseFont = true;
            this.m1Button.Location = new System.Drawing.Point(5, 81);
            this.m1Button.Name = "m1Button";
            this.m1Button.Size = new System.Drawing.Size(78, 75);
            this.m1Button.TabIndex = 4;
            this.m1Button.TabStop = false;
            this.m1Button.Text = "1";
            this.m1Button.Click += new System.EventHandler(this.m1Button_Click);
            this.m1Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m6Button
            // 
            this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m6Button.Appearance.Options.UseFont = true;
            this.m6Button.Location = new System.Drawing.Point(173, 162);
            this.m6Button.Name = "m6Button";
            this.m6Button.Size = new System.Drawing.Size(78, 75);
            this.m6Button.TabIndex = 9;
            this.m6Button.TabStop = false;
            this.m6Button.Text = "6";
            this.m6Button.Click += new System.EventHandler(this.m6Button_Click);
            this.m6Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m5Button
            // 
            this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m5Button.Appearance.Options.UseFont = true;
            this.m5Button.Location = new System.Drawing.Point(89, 162);
            this.m5Button.Name = "m5Button";
            this.m5Button.Size = new System.Drawing.Size(78, 75);
            this.m5Button.TabIndex = 8;
            this.m5Button.TabStop = false;
            this.m5Button.Text = "5";
            this.m5Button.Click += new System.EventHandler(this.m5Button_Click);
            this.m5Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m4Button
            // 
            this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4Button.Appearance.Options.UseFont = true;
            this.m4Button.Location = new System.Drawing.Point(5, 162);
            this.m4Button.Name = "m4Button";
            this.m4Button.Size = new System.Drawing.Size(78, 75);
            this.m4Button.TabIndex = 7;
            this.m4Button.TabStop = false;
            this.m4Button.Text = "4";
            this.m4Button.Click += new System.EventHandler(this.m4Button_Click);
            this.m4Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m9Button
            // 
            this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m9Button.Appearance.Options.UseFont = true;
            this.m9Button.Location = new System.Drawing.Point(173, 243);
            this.m9Button.Name = "m9Button";
            this.m9Button.Size = new System.Drawing.Size(78, 75);
            this.m9Button.TabIndex = 12;
            this.m9Button.TabStop = false;
            this.m9Button.Text = "9";
            this.m9Button.Click += new System.EventHandler(this.m9Button_Click);
            this.m9Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m8Button
            // 
            this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m8Button.Appearance.Options.UseFont = true;
            this.m8Button.Location = new System.Drawing.Point(89, 243);
            this.m8Button.Name = "m8Button";
            this.m8Button.Size = new System.Drawing.Size(78, 75);
            this.m8Button.TabIndex = 11;
            this.m8Button.TabStop = false;
            this.m8Button.Text = "8";
            this.m8Button.Click += new System.EventHandler(this.m8Button_Click);
            this.m8Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m7Button
            // 
            this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m7Button.Appearance.Options.UseFont = true;
            this.m7Button.Location = new System.Drawing.Point(5, 243);
            this.m7Button.Name = "m7Button";
            this.m7Button.Size = new System.Drawing.Size(78, 75);
            this.m7Button.TabIndex = 10;
            this.m7Button.TabStop = false;
            this.m7Button.Text = "7";
            this.m7Button.Click += new System.EventHandler(this.m7Button_Click);
            this.m7Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m0Button
            // 
            this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m0Button.Appearance.Options.UseFont = true;
            this.m0Button.Location = new System.Drawing.Point(89, 324);
            this.m0Button.Name = "m0Button";
            this.m0Button.Size = new System.Drawing.Size(78, 75);
            this.m0Button.TabIndex = 13;
            this.m0Button.TabStop = false;
            this.m0Button.Text = "0";
            this.m0Button.Click += new System.EventHandler(this.m0Button_Click);
            this.m0Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(341, 151);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 75);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.Image")));
            this.mAcceptButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mAcceptButton.Location = new System.Drawing.Point(341, 70);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 7;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // xFlashItemPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 562);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mDescription2_TE);
            this.Controls.Add(this.labelItemNumber);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mDescription_TE);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mAcceptButton);
            this.MaximumSize = new System.Drawing.Size(450, 601);
            this.MinimumSize = new System.Drawing.Size(450, 601);
            this.Name = "xFlashItemPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFlashItemPrompt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xFlashItemPrompt_FormClosing);
            this.Load += new System.EventHandler(this.xFlashItemPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription2_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
