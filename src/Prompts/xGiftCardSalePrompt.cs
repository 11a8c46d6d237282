/*
 * Shows a modal dialog where the user picks a gift card operation: activate, add value, or check
 * balance, or Close to cancel. ShowForm creates the form, shows it modally, disposes it, then
 * returns the choice held in a static field. The constructor resets that field to Cancel, and each
 * button handler wired in InitializeComponent overwrites it with its own choice before closing.
 * Since the field is static, the result outlives the disposed form instance.
 */
using DevExpress.XtraEditors;

 
namespace FrontEnd.Prompts
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class xGiftCardSalePrompt : XtraForm
	{
        # region .  Fields  .

        /// <summary>
        /// Static so ShowForm can still read the choice after the form instance has been disposed.
        /// </summary>
        private static GiftCardTrans mReturn;

        #endregion

        # region .  General  .
        public xGiftCardSalePrompt()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Reset on every construction so a choice from an earlier call cannot carry over;
            // leaving the form without a button press yields Cancel.
            mReturn = GiftCardTrans.Cancel;
            this.Text = FrontEnd.Helper_Classes.cCompanyInfo.ProgramName;
		}
        public static GiftCardTrans ShowForm()
        {
            xGiftCardSalePrompt lInputNum = new xGiftCardSalePrompt();

            // Blocks until one of the button handlers closes the form.
            lInputNum.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // before the result is read.
            lInputNum.Dispose();

            return mReturn;
        }
        protected override void WndProc(ref Message msg)
        {
            // For message id 130 the taskbar icon helper runs first, then normal processing
            // continues through the base call.
            if (msg.Msg == 130)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }
        #endregion 

        # region .  Private Methods  .

        /// <summary>
        /// Sets the choice before Close so ShowForm sees Cancel.
        /// </summary>
        private void mCloseButton_Click(object sender, System.EventArgs e)
		{
            mReturn = GiftCardTrans.Cancel;
			this.Close();			
		}

		private void mActivateCardButton_Click(object sender, System.EventArgs e)
		{
            mReturn = GiftCardTrans.GiftActivate;
			this.Close();	
		}

		private void mAddValueButton_Click(object sender, System.EventArgs e)
		{
            mReturn = GiftCardTrans.GiftAddValue;
			this.Close();	
		}

		private void mBalanceButton_Click(object sender, System.EventArgs e)
		{
            mReturn = GiftCardTrans.GiftBalance;
			this.Close();	
		}

        private void mVoidGiftButton_Click(object sender, System.EventArgs e)
        {
            mReturn = GiftCardTrans.GiftVoid;
            this.Close();
        }




        #endregion

        # region .  Dispose  .

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#endregion

        # region .  Windows Fields  .
        private DevExpress.XtraEditors.SimpleButton mBalanceButton;
        private DevExpress.XtraEditors.SimpleButton mAddValueButton;
        private DevExpress.XtraEditors.SimpleButton mActivateCardButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        # region .  Windows Code  .

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mBalanceButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddValueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mActivateCardButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mBalanceButton
            // 
            this.mBalanceButton.Appearance.Options.UseTextOptions = true;
            this.mBalanceButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mBalanceButton.Location = new System.Drawing.Point(151, 12);
            this.mBalanceButton.Name = "mBalanceButton";
            this.mBalanceButton.Size = new System.Drawing.Size(133, 63);
            this.mBalanceButton.TabIndex = 17;
            this.mBalanceButton.Text = "Check Balance of Gift Card";
            this.mBalanceButton.Click += new System.EventHandler(this.mBalanceButton_Click);
            // 
            // mAddValueButton
            // 
            this.mAddValueButton.Location = new System.Drawing.Point(10, 81);
            this.mAddValueButton.Name = "mAddValueButton";
            this.mAddValueButton.Size = new System.Drawing.Size(133, 63);
            this.mAddValueButton.TabIndex = 16;
            this.mAddValueButton.Text = "Add Value to Gift Card";
            this.mAddValueButton.Click += new System.EventHandler(this.mAddValueButton_Click);
            // 
            // mActivateCardButton
            // 
            this.mActivateCardButton.Location = new System.Drawing.Point(12, 12);
            this.mActivateCardButton.Name = "mActivateCardButton";
            this.mActivateCardButton.Size = new System.Drawing.Size(133, 63);
            this.mActivateCardButton.TabIndex = 15;
            this.mActivateCardButton.Text = "Activate Gift Card";
            this.mActivateCardButton.Click += new System.EventHandler(this.mActivateCardButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(151, 81);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(133, 63);
            this.mCloseButton.TabIndex = 22;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xGiftCardSalePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 155);
            this.ControlBox = false;
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mBalanceButton);
            this.Controls.Add(this.mAddValueButton);
            this.Controls.Add(this.mActivateCardButton);
            this.MinimumSize = new System.Drawing.Size(314, 193);
            this.Name = "xGiftCardSalePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xGiftCardSalePrompt";
            this.ResumeLayout(false);

        }
		#endregion

		#endregion
    }
}
