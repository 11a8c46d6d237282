/*
 * A modal dialog collects a discount amount and whether it is in dollars or a percentage, and
 * returns the result through one static cGeneralDiscount object. ShowForm creates the form and
 * blocks on ShowDialog. The Continue or Cancel handler fills that object and closes the form.
 * ShowForm then disposes the form and returns the object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd
{
	public class xGeneralDiscount : XtraForm
	{
        private const int WM_NCDESTROY = 0x82;

        private SpinEdit spinDiscountAmount;
        private CheckEdit checkDollar;
        private CheckEdit checkPerc;
        private SimpleButton buttonContinue;
        private SimpleButton buttonCancel;
        private LabelControl labelControl1;
        private IContainer components = null;

        /// <summary>
        /// Shared by every form instance, so each ShowForm call returns this same object. Cancel
        /// only resets isContinue, so Amount and isDollar keep any earlier values.
        /// </summary>
        private static cGeneralDiscount rAmount = new cGeneralDiscount();

        public xGeneralDiscount()
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
        }

        /// <summary>
        /// WM_NCDESTROY arrives as the window handle is destroyed, so the taskbar helper runs
        /// before the base handler finishes teardown.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static cGeneralDiscount ShowForm()
        {
            xGeneralDiscount form = new xGeneralDiscount();
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed on close. The result stays readable
            // afterwards because it lives in the static field.
            form.Dispose();
            return rAmount;
        }

        private void xGeneralDiscount_Load(object sender, EventArgs e)
        {
            spinDiscountAmount.Value = 0;
            // The designer leaves Dollar unchecked, so this change raises
            // checkDollar_CheckedChanged, which sets the dollar range.
            checkDollar.Checked = true;
        }

        /// <summary>
        /// Only checkDollar is wired to this handler. Both checks share radio group 1, so choosing
        /// Percentage reaches it through Dollar being unchecked, and the spin is limited to 0–100.
        /// </summary>
        private void checkDollar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkDollar.Checked)
            {
                spinDiscountAmount.Properties.MaxValue = decimal.MaxValue;
                spinDiscountAmount.Properties.MinValue = 0;
            }
            else if (checkPerc.Checked)
            {
                spinDiscountAmount.Properties.MaxValue = 100;
                spinDiscountAmount.Properties.MinValue = 0;
            }
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            rAmount.Amount = spinDiscountAmount.Value;
            // Amount is read with this flag. For example, 15 with Percentage chosen gives isDollar
            // false.
            rAmount.isDollar = checkDollar.Checked;
            rAmount.isContinue = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            rAmount.isContinue = false;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.spinDiscountAmount = new SpinEdit();
            this.checkDollar = new CheckEdit();
            this.checkPerc = new CheckEdit();
            this.buttonContinue = new SimpleButton();
            this.buttonCancel = new SimpleButton();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.spinDiscountAmount.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkDollar.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkPerc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinDiscountAmount
            // 
            this.spinDiscountAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinDiscountAmount.Location = new Point(32, 56);
            this.spinDiscountAmount.Name = "spinDiscountAmount";
            this.spinDiscountAmount.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.spinDiscountAmount.Properties.Appearance.Options.UseFont = true;
            this.spinDiscountAmount.Properties.AutoHeight = false;
            this.spinDiscountAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDiscountAmount.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.spinDiscountAmount.Size = new Size(198, 52);
            this.spinDiscountAmount.TabIndex = 0;
            // 
            // checkDollar
            // 
            this.checkDollar.Location = new Point(236, 43);
            this.checkDollar.Name = "checkDollar";
            this.checkDollar.Properties.AutoHeight = false;
            this.checkDollar.Properties.Caption = "Dollar";
            this.checkDollar.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkDollar.Properties.RadioGroupIndex = 1;
            this.checkDollar.Size = new Size(80, 36);
            this.checkDollar.TabIndex = 1;
            this.checkDollar.TabStop = false;
            this.checkDollar.CheckedChanged += new EventHandler(this.checkDollar_CheckedChanged);
            // 
            // checkPerc
            // 
            this.checkPerc.Location = new Point(236, 85);
            this.checkPerc.Name = "checkPerc";
            this.checkPerc.Properties.AutoHeight = false;
            this.checkPerc.Properties.Caption = "Percentage";
            this.checkPerc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkPerc.Properties.RadioGroupIndex = 1;
            this.checkPerc.Size = new Size(80, 36);
            this.checkPerc.TabIndex = 2;
            this.checkPerc.TabStop = false;
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new Point(64, 114);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new Size(75, 46);
            this.buttonContinue.TabIndex = 3;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(155, 114);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 46);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new Point(32, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(226, 23);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Enter Discount amount.";
            // 
            // xGeneralDiscount
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(332, 184);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.checkPerc);
            this.Controls.Add(this.checkDollar);
            this.Controls.Add(this.spinDiscountAmount);
            this.MaximumSize = new Size(348, 222);
            this.MinimumSize = new Size(348, 222);
            this.Name = "xGeneralDiscount";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xGeneralDiscount";
            this.Load += new EventHandler(this.xGeneralDiscount_Load);
            ((ISupportInitialize)(this.spinDiscountAmount.Properties)).EndInit();
            ((ISupportInitialize)(this.checkDollar.Properties)).EndInit();
            ((ISupportInitialize)(this.checkPerc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}

	/// <summary>
	/// Defaults to not continued, dollar mode and amount 0.
	/// </summary>
	public class cGeneralDiscount
	{
        private bool iscontinue;
        private bool isdollar;
        private decimal amount;

        public cGeneralDiscount()
        {
            iscontinue = false;
            isdollar = true;
            amount = 0;
        }

        public bool isContinue
        {
            get { return iscontinue; }
            set { iscontinue = value; }
        }

        public bool isDollar
        {
            get { return isdollar; }
            set { isdollar = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
	}
}
