/*
 * Shows a modal keypad dialog for editing a flash item's two description lines, price and cost,
 * and returns the edits through one static result object. ShowForm fills the fields, runs the
 * dialog, then disposes it and logs how the GDI object count changed. Entering the price or cost
 * box clears it and points the keypad at that box. Each digit is appended to a string buffer,
 * which is redrawn as an amount whose last two digits are cents. Accept copies the boxes into the
 * result and sets isContinue; Cancel blanks the result; both close the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Prompts
{
    public class xFlashItemPrompt2 : DevExpress.XtraEditors.XtraForm
    {
        // RETURN VALUES
        private static cFlashItemPromptResult mReturn;
        /// <summary>
        /// Digits entered for the price, read as cents. When mMinusSign is set, the buffer starts
        /// with '-'.
        /// </summary>
        private string mOpenAmount;
        private bool mFirstTime;
        private bool mMinusSign;
        /// <summary>
        /// Chooses the box the keypad feeds: 1 means cost, and any other value means price.
        /// </summary>
        private int numEnterBox;
        private bool cost_FirstTime;
        /// <summary>
        /// Digit buffer for the cost, read as cents like mOpenAmount but never signed.
        /// </summary>
        private string cost_OpenAmount;

        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button0;
        private DevExpress.XtraEditors.SimpleButton button9;
        private DevExpress.XtraEditors.SimpleButton button8;
        private DevExpress.XtraEditors.SimpleButton button7;
        private DevExpress.XtraEditors.SimpleButton button6;
        private DevExpress.XtraEditors.SimpleButton button5;
        private DevExpress.XtraEditors.SimpleButton button4;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.SimpleButton button2;
        private DevExpress.XtraEditors.TextEdit textPrice;
        private DevExpress.XtraEditors.SimpleButton buttonBackspace;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textCost;
        private DevExpress.XtraEditors.TextEdit textDescription2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textDescription;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelItemNumber;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.ComponentModel.IContainer components = null;
      
        public xFlashItemPrompt2()
        {
            InitializeComponent();
            this.Text = "Flash Item";
        }

        /// <summary>
        /// Blocks until the dialog closes, because ShowDialog is modal. The forced collection and
        /// the finalizer wait run before the second GDI count, so the logged change covers only
        /// handles still held after the form is gone.
        /// </summary>
        public static cFlashItemPromptResult ShowForm(String itemNumber, String description, String description2, decimal price, decimal cost)
        {
            int startGdiCount = cTechnician.GetGuiResourcesGdiCount();

            xFlashItemPrompt2 frmPrompt = new xFlashItemPrompt2();
            // Runs before ShowDialog, so the passed values are already in the boxes when Load
            // fires.
            frmPrompt.LoadParams(itemNumber, description, description2, price, cost);
            frmPrompt.ShowDialog();
            frmPrompt.Dispose();
            frmPrompt = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            int stopGdiCount = cTechnician.GetGuiResourcesGdiCount();
            int diff = stopGdiCount - startGdiCount;
            cDebug.log_General(string.Format("GDI Object Count. Before: {0}, After: {1}, Change: {2}", startGdiCount, stopGdiCount, diff));
            // Holds what Accept or Cancel wrote, or whatever Load left if neither ran.
            return mReturn;
           
        }
        /// <summary>
        /// Runs inside ShowDialog, so the shared result is created or cleared before any button can
        /// fill it.
        /// </summary>
        private void xFlashItemPrompt2_Load(object sender, EventArgs e)
        {
            if (mReturn == null)
                mReturn = new cFlashItemPromptResult();
            else
                mReturn.ResetFields();            
        }

        /// <summary>
        /// Each digit button passes its digit as text to ProcessNumButtonPress, which routes it to
        /// the price or cost buffer.
        /// </summary>
        private void button0_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("0");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("1");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("2");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("3");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("4");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("5");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("6");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("7");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("8");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            ProcessNumButtonPress("9");
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // Values are read back from the boxes, so a price or cost never entered returns the
            // value LoadParams displayed.
            mReturn.Description = textDescription.Text;
            mReturn.Description2 = textDescription2.Text;
            mReturn.Price = cConvert.ToDecimal(textPrice.Text);
            mReturn.Cost = cConvert.ToDecimal(textCost.Text);
            mReturn.isContinue = true;
            this.Close();
        }

      

        /// <summary>
        /// Drops the last digit of the active buffer and redraws it; for example, the cost buffer
        /// "125" (1.25) becomes "12" (0.12). In minus mode the price buffer shrinks only while it
        /// is longer than one character, so the leading '-' is kept.
        /// </summary>
        private void buttonBackspace_Click(object sender, EventArgs e)
        {
            if (numEnterBox == 1)
            {
                if (cost_OpenAmount != null && cost_OpenAmount.Length > 0)
                {
                    cost_OpenAmount = cost_OpenAmount.Remove(cost_OpenAmount.Length - 1);
                    formatTextCost();
                }
                return;
            }
            // Clearing mFirstTime here stops a later digit from wiping the amount just edited.
            mFirstTime = false;
            if (mOpenAmount == null)
                mOpenAmount = "";
            if (!mMinusSign)
            {
                if (mOpenAmount.Length > 0)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    formatTextPrice();
                }
            }
            else
            {
                if (mOpenAmount.Length > 1)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    formatTextPrice();
                }
            }
        }

        /// <summary>
        /// Blanks the result and sets isContinue to false, so the caller can tell the edit was
        /// abandoned.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn.Description = "";
            mReturn.Description2 = "";
            mReturn.Price = 0.00M;
            mReturn.Cost = 0.00M;
            mReturn.isContinue = false;
            this.Close();
        }

        private void clearTextCost()
        {
            textCost.Text = "0.00";           
        }

        /// <summary>
        /// Resets the price display and its buffer, keeping the sign when mMinusSign is set so the
        /// buffer stays '-' followed by digits.
        /// </summary>
        private void clearTextPrice()
        {
            if (!mMinusSign)
            {
                textPrice.Text = "0.00";
                mOpenAmount = "";
            }
            else
            {
                textPrice.Text = "-.00";
                mOpenAmount = "-";
            }
        }

        /// <summary>
        /// Shows the cost buffer with its last two digits as cents: "" gives 0.00, "7" gives 0.07,
        /// "75" gives 0.75 and "1234" gives 12.34. The buffer must not be null.
        /// </summary>
        private void formatTextCost()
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
                String dollars = cost_OpenAmount.Substring(0, cost_OpenAmount.Length - 2);
                String cents = cost_OpenAmount.Substring(cost_OpenAmount.Length - 2, 2);
                textCost.Text = dollars + "." + cents;
            }
        }

        /// <summary>
        /// Uses the same cents layout as formatTextCost. In minus mode the '-' counts toward the
        /// length, so "-" gives -.00, "-7" gives -.07, "-75" gives -.75 and "-123" gives -1.23.
        /// </summary>
        private void formatTextPrice()
        {
            if (!mMinusSign)
            {
                if (mOpenAmount.Length == 0)
                    textPrice.Text = "0.00";
                else if (mOpenAmount.Length == 1)
                    textPrice.Text = "0.0" + mOpenAmount;
                else if (mOpenAmount.Length == 2)
                    textPrice.Text = "0." + mOpenAmount;
                else
                {
                    String dollars = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    String cents = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    textPrice.Text = dollars + "." + cents;
                }
            }
            else
            {
                if (mOpenAmount.Length == 1)
                {
                    textPrice.Text = "-.00";
                }
                else if (mOpenAmount.Length == 2)
                {
                    textPrice.Text = "-.0" + mOpenAmount.Substring(1, 1);
                }
                else if (mOpenAmount.Length == 3)
                {
                    textPrice.Text = "-." + mOpenAmount.Substring(1, 2); 
                }
                else
                {
                    String dollars = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    String cents = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    textPrice.Text = dollars + "." + cents;
                }
            }
        }

        /// <summary>
        /// The amounts appear as decimal.ToString renders them, not in keypad format, until their
        /// box is entered.
        /// </summary>
        private void LoadParams(String itemNumber, String description, String description2, decimal price, decimal cost)
        {
            textDescription.Text = description;
            textDescription2.Text = description2;
            textPrice.Text = price.ToString();
            textCost.Text = cost.ToString();
            labelItemNumber.Text = itemNumber;
            textDescription.Focus();
        }

        private void ProcessCostKey(string value)
        {
            if (cost_FirstTime)
            {
                clearTextCost();
                cost_FirstTime = false;
            }

            if (cost_OpenAmount == null)
                cost_OpenAmount = "";
            // A zero pressed on an empty buffer is dropped, so pressing 0, 0, 5 leaves the buffer
            // "5", shown as 0.05.
            if (value != "0" | cost_OpenAmount.Length >= 1)
            {
                cost_OpenAmount += value;
                formatTextCost();
            }
        }

        /// <summary>
        /// Handles keyboard input. Marking every key as handled stops the editor from inserting
        /// characters itself. Digits always go to the price buffer, whatever numEnterBox selects,
        /// and zeros are not filtered, so 0 then 5 gives the buffer "05", shown as 0.05.
        /// </summary>
        private void ProcessKeyPress(KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar < '0' || e.KeyChar > '9')
                return;
            String keyValue = e.KeyChar.ToString();
            if (mFirstTime)
            {
                clearTextPrice();
                mFirstTime = false;
            }
            // Concatenating onto a null string yields just the digit, so no null check is needed
            // before this step.
            mOpenAmount += keyValue;
            formatTextPrice();

        }

        /// <summary>
        /// The default branch covers price (0) and any unexpected value; only 1 routes digits to
        /// cost.
        /// </summary>
        private void ProcessNumButtonPress(String value)
        {
            switch (numEnterBox)
            {
                default:
                    ProcessPriceKey(value);
                    break;
                case 1:
                    ProcessCostKey(value);
                    break;
            }
        }

        private void ProcessPriceKey(string value)
        {
            if (mFirstTime)
            {
                clearTextPrice();
                mFirstTime = false;
            }

            if (mOpenAmount == null)
                mOpenAmount = "";
            // A zero is skipped while the buffer is empty, which keeps leading zeros out of the
            // price, as in ProcessCostKey.
            if (value != "0" | mOpenAmount.Length >= 1)
            {
                mOpenAmount += value;
                formatTextPrice();
            }
        }

        /// <summary>
        /// Entering the cost box discards the value shown there and starts an empty buffer. From
        /// then on, keypad digits go to cost.
        /// </summary>
        private void textCost_Enter(object sender, EventArgs e)
        {
            textCost.Text = "0.00";
            cost_OpenAmount = "";
            formatTextCost();
            numEnterBox = 1;
        }

        /// <summary>
        /// Entering the price box discards the value shown there and starts an empty buffer. From
        /// then on, keypad digits go to price.
        /// </summary>
        private void textPrice_Enter(object sender, EventArgs e)
        {
            textPrice.Text = "0.00";
            mOpenAmount = "";
            formatTextPrice();
            numEnterBox = 0;
        }

        private void textPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        #region Taskbar Icon Reset
        /// <summary>
        /// On message 130 the taskbar icon helper runs, and then normal processing continues for
        /// every message.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }
        #endregion Taskbar Icon Reset

        #region Designer generated code
        /// <summary>
        /// Disposes the designer components, then lets the base form release its own resources.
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
        /// The digit, backspace, accept and cancel buttons all forward KeyPress to
        /// textPrice_KeyPress, so digits typed while a button has focus go into the price; textCost
        /// has no KeyPress handler. ControlBox is off, so the title bar offers no close box.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button9 = new DevExpress.XtraEditors.SimpleButton();
            this.button8 = new DevExpress.XtraEditors.SimpleButton();
            this.button7 = new DevExpress.XtraEditors.SimpleButton();
            this.button0 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBackspace = new DevExpress.XtraEditors.SimpleButton();
            this.textPrice = new DevExpress.XtraEditors.TextEdit();
            this.textCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textDescription2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelItemNumber = new DevExpress.XtraEditors.LabelControl();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 228);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 75);
            this.button1.TabIndex = 0;
            this.button1.Text = "1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(96, 228);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 75);
            this.button2.TabIndex = 1;
            this.button2.Text = "2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(180, 228);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(78, 75);
            this.button3.TabIndex = 2;
            this.button3.Text = "3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(180, 309);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(78, 75);
            this.button6.TabIndex = 5;
            this.button6.Text = "6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(96, 309);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(78, 75);
            this.button5.TabIndex = 4;
            this.button5.Text = "5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 309);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(78, 75);
            this.button4.TabIndex = 3;
            this.button4.Text = "4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(180, 390);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(78, 75);
            this.button9.TabIndex = 8;
            this.button9.Text = "9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.button9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(96, 390);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(78, 75);
            this.button8.TabIndex = 7;
            this.button8.Text = "8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(12, 390);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(78, 75);
            this.button7.TabIndex = 6;
            this.button7.Text = "7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // button0
            // 
            this.button0.Location = new System.Drawing.Point(96, 471);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(78, 75);
            this.button0.TabIndex = 9;
            this.button0.Text = "0";
            this.button0.Click += new System.EventHandler(this.button0_Click);
            this.button0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // buttonBackspace
            // 
            this.buttonBackspace.Location = new System.Drawing.Point(180, 471);
            this.buttonBackspace.Name = "buttonBackspace";
            this.buttonBackspace.Size = new System.Drawing.Size(78, 75);
            this.buttonBackspace.TabIndex = 10;
            this.buttonBackspace.Text = "Backspace";
            this.buttonBackspace.Click += new System.EventHandler(this.buttonBackspace_Click);
            this.buttonBackspace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // textPrice
            // 
            this.textPrice.Location = new System.Drawing.Point(38, 164);
            this.textPrice.Name = "textPrice";
            this.textPrice.Size = new System.Drawing.Size(220, 20);
            this.textPrice.TabIndex = 11;
            this.textPrice.Enter += new System.EventHandler(this.textPrice_Enter);
            this.textPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // textCost
            // 
            this.textCost.Location = new System.Drawing.Point(38, 196);
            this.textCost.Name = "textCost";
            this.textCost.Size = new System.Drawing.Size(220, 20);
            this.textCost.TabIndex = 12;
            this.textCost.Enter += new System.EventHandler(this.textCost_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 172);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Price";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 204);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Cost";
            // 
            // textDescription2
            // 
            this.textDescription2.Location = new System.Drawing.Point(12, 132);
            this.textDescription2.Name = "textDescription2";
            this.textDescription2.Size = new System.Drawing.Size(246, 20);
            this.textDescription2.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 113);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Flash Item Number";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Description";
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point(12, 81);
            this.textDescription.Name = "textDescription";
            this.textDescription.Size = new System.Drawing.Size(246, 20);
            this.textDescription.TabIndex = 16;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(245, 26);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "This item is marked as a Flash Item. This allows you\r\n to specify a description and price.";
            // 
            // labelItemNumber
            // 
            this.labelItemNumber.Location = new System.Drawing.Point(12, 11);
            this.labelItemNumber.Name = "labelItemNumber";
            this.labelItemNumber.Size = new System.Drawing.Size(53, 13);
            this.labelItemNumber.TabIndex = 19;
            this.labelItemNumber.Text = "Description";
            // 
            // buttonAccept
            // 
            this.buttonAccept.Location = new System.Drawing.Point(264, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(78, 75);
            this.buttonAccept.TabIndex = 20;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            this.buttonAccept.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(264, 93);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(78, 75);
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPrice_KeyPress);
            // 
            // xFlashItemPrompt2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 562);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.textCost);
            this.Controls.Add(this.labelItemNumber);
            this.Controls.Add(this.textPrice);
            this.Controls.Add(this.buttonBackspace);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.button0);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.textDescription);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.textDescription2);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "xFlashItemPrompt2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFlashItemPrompt2";
            this.Load += new System.EventHandler(this.xFlashItemPrompt2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer generated code
    }
}
