/*
 * Shows a fixed-size modal dialog that asks for a voice authorization code and hands the outcome
 * back through shared static state. ShowForm clears the static flag, runs the dialog, disposes the
 * form and returns the flag. Accept sets the flag true and stores the typed text in the temporary
 * settings' voiceAuthCode. Cancel sets it false and stores an empty string there, so the code
 * itself is passed on only through those settings.
 */
namespace FrontEnd
{
    using System;
    using DevExpress.XtraEditors;
    using IdeaBlade.Persistence.Rdb;
    using Model;
    using System.Windows.Forms;

    /// <summary>
    /// Prompts for the voice authorization code received from the processor.
    /// </summary>
    public class xEPSAuthCode : DevExpress.XtraEditors.XtraForm
    {

        #region Private members

        /// <summary>
        /// Windows message sent when the window's non-client area is destroyed; WndProc uses it to
        /// reset the taskbar icon.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        private DevExpress.XtraEditors.TextEdit voiceAuthTE;
        /// <summary>
        /// Static; ShowForm sets it to false before each dialog and the button pressed sets it;
        /// ShowForm returns this rather than the DialogResult.
        /// </summary>
        private static bool aResult = true;

        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        #endregion Private members

        public xEPSAuthCode()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        #region WndProc Override
        /// <summary>
        /// Overridden to reset the shortcut taskbar icon
        /// </summary>
        /// <param name="msg"></param>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // Listen for operating system messages  
            switch (msg.Msg)
            {
                case WM_NCDESTROY: TaskbarIconHelper.ResetTaskbarIcon(this); break;
            }
            base.WndProc(ref msg);
        }
        #endregion

        private void xEPSAuthCode_Load(object sender, System.EventArgs e)
        {

        }


       

        private void mAcceptButton_Click(object sender, System.EventArgs e)
        {
            aResult = true;
            // The text is stored exactly as typed, with no trimming and no check for an empty
            // value.
            Settings.TempSettings.Default.voiceAuthCode = voiceAuthTE.Text;
            this.Close();
        }

        private void mCancelButton_Click(object sender, System.EventArgs e)
        {
            aResult = false;
            Settings.TempSettings.Default.voiceAuthCode = "";
            this.Close();
        }



        #region Static Functions

        public static bool ShowForm()
        {
            // Cleared first so that, even after an earlier Accept, a dialog closed without Accept
            // reports false.
            aResult = false;
            xEPSAuthCode xStatusForm = new xEPSAuthCode();
            DialogResult drResult = xStatusForm.ShowDialog();

            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            xStatusForm.Dispose();

            return aResult;
        }

        #endregion Static Functions


        #region Windows Code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #endregion
        /// <summary>
        /// Equal minimum and maximum sizes fix the form at 350 by 171.
        /// </summary>
        void InitializeComponent()
        {
            this.voiceAuthTE = new DevExpress.XtraEditors.TextEdit();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.voiceAuthTE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // voiceAuthTE
            // 
            this.voiceAuthTE.Location = new System.Drawing.Point(112, 50);
            this.voiceAuthTE.Name = "voiceAuthTE";
            this.voiceAuthTE.Size = new System.Drawing.Size(100, 20);
            this.voiceAuthTE.TabIndex = 0;
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(46, 77);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(75, 45);
            this.mAcceptButton.TabIndex = 1;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(202, 76);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 45);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(37, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(263, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Enter the Authorization Code received from processor.";
            // 
            // xEPSAuthCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 133);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.voiceAuthTE);
            this.MaximumSize = new System.Drawing.Size(350, 171);
            this.MinimumSize = new System.Drawing.Size(350, 171);
            this.Name = "xEPSAuthCode";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Text = "xEPSAuthCode";
            this.Load += new System.EventHandler(this.xEPSAuthCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.voiceAuthTE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
