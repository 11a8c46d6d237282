/*
 * Shows a modal result box for a card payment response, filling labels with the masked card
 * number, a status text, the current date and time, and the transaction id. One constructor takes
 * a CardPresentResponse and maps codes 1 to 4 to fixed texts; the other takes a cCardResponse,
 * shows either its CmdStatus or the same code mapping depending on the configured processor, and
 * adds reason text. The static ShowForm methods create, show and dispose the box, and a timer
 * started on load closes it automatically if the user does not.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AuthorizeNet;

namespace FrontEnd
{
    public class xEPSResponseBox : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LabelControl labelResponse;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl labelTime;
        private DevExpress.XtraEditors.LabelControl labelTransId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelMaskedCardNum;
        private DevExpress.XtraEditors.LabelControl labelReasonText;
        private Timer timer1;
        /// <summary>
        /// Counts down timer ticks before the form closes itself; reset to 30 on each load.
        /// </summary>
        private int timerCountdown = 30;
        private System.ComponentModel.IContainer components = null;


        public xEPSResponseBox(CardPresentResponse pResponse)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName; 
            this.labelMaskedCardNum.Text = pResponse.CardNumber;
            // Codes 1 to 4 map to fixed labels. Any other code is shown as "Error".
            if (pResponse.ResponseCode == "1")
                this.labelResponse.Text = "Approved";
            else if (pResponse.ResponseCode == "2")
                this.labelResponse.Text = "Declined";
            else if (pResponse.ResponseCode == "3")
                this.labelResponse.Text = "Error";
            else if (pResponse.ResponseCode == "4")
                this.labelResponse.Text = "Held for Review";
            else
                this.labelResponse.Text = "Error";
            this.labelDate.Text = DateTime.Now.ToShortDateString();
            this.labelTime.Text = DateTime.Now.ToShortTimeString();
            this.labelTransId.Text = pResponse.TransactionID;
        }
        public xEPSResponseBox(cCardResponse pResponse)
        {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            this.labelMaskedCardNum.Text = pResponse.CardNum;
            // For one specific processor setting the raw CmdStatus is shown instead of the numeric
            // code mapping.
            if (Settings.EPSSettings.Default.processor == "Mercury TranSentry")
            {
                labelResponse.Text = pResponse.CmdStatus;
            }
            else
            {
                if (pResponse.Code == "1")
                    this.labelResponse.Text = "Approved";
                else if (pResponse.Code == "2")
                    this.labelResponse.Text = "Declined";
                else if (pResponse.Code == "3")
                    this.labelResponse.Text = "Error";
                else if (pResponse.Code == "4")
                    this.labelResponse.Text = "Held for Review";
                else
                    this.labelResponse.Text = "Error";
            }
            try
            {
                // This one known reason string is replaced by a plain connection message spread
                // over two lines; any other reason text is shown unchanged.
                if (pResponse.ReasonText == "Error processing transaction. 0 Server(s) Active.")
                {
                    string reasonTTx = "No Connection to Servers. Please make sure the Internet is working properly.";
                    reasonTTx += System.Environment.NewLine + "If the Internet is working, please contact your processor.";
                    this.labelReasonText.Text = reasonTTx;
                }
                else this.labelReasonText.Text = pResponse.ReasonText;
                // The reason is hidden only when the status text is exactly "Approved", so under
                // the CmdStatus branch it depends on the processor's wording.
                if (this.labelResponse.Text =="Approved") this.labelReasonText.Visible = false;
                else this.labelReasonText.Visible = true;

            }
            catch { }
            this.labelDate.Text = DateTime.Now.ToShortDateString();
            this.labelTime.Text = DateTime.Now.ToShortTimeString();
            this.labelTransId.Text = pResponse.TransId;
        }

        /// <summary>
        /// WM_NCDESTROY is the last message a window receives, so the taskbar icon is reset as the
        /// form is torn down, before the base handler runs.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            const int WM_NCDESTROY = 0x82;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public static void ShowForm(CardPresentResponse pResponse)
        {
            xEPSResponseBox CForm = new xEPSResponseBox(pResponse);
            CForm.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here after
            // the dialog returns.
            CForm.Dispose();
        }
        public static void ShowForm(cCardResponse pResponse)
        {
            // A null response shows nothing.
            if (pResponse == null) return;
            
            xEPSResponseBox CForm = new xEPSResponseBox(pResponse);
            CForm.ShowDialog();
            CForm.Dispose();
        }

        private void xEPSResponseBox_Load(object sender, EventArgs e)
        {
            timerCountdown = 30;
            timer1.Start();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With the timer's default 100 ms interval, ticks 1 to 30 only decrement the counter and
        /// tick 31 closes the form, roughly three seconds after load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (timerCountdown > 0)
            {
                timerCountdown--;
                return;
            }
            this.Close();

        }

        /// <summary>
        /// Disposing the container also disposes timer1, which was created with it.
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
        /// Builds and positions the labels, the Close button and the timer; ControlBox is off, so
        /// the form has no title-bar close box and closes through the button or the timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelResponse = new DevExpress.XtraEditors.LabelControl();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.labelTransId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelMaskedCardNum = new DevExpress.XtraEditors.LabelControl();
            this.labelReasonText = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // mCloseButton
            // 
            this.mCloseButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCloseButton.Appearance.Options.UseFont = true;
            this.mCloseButton.Location = new System.Drawing.Point(154, 171);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(100, 67);
            this.mCloseButton.TabIndex = 13;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // labelResponse
            // 
            this.labelResponse.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResponse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelResponse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelResponse.Location = new System.Drawing.Point(12, 12);
            this.labelResponse.Name = "labelResponse";
            this.labelResponse.Size = new System.Drawing.Size(389, 23);
            this.labelResponse.TabIndex = 14;
            this.labelResponse.Text = "Approved";
            // 
            // labelDate
            // 
            this.labelDate.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDate.Location = new System.Drawing.Point(120, 112);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(76, 18);
            this.labelDate.TabIndex = 15;
            this.labelDate.Text = "12/12/2011";
            // 
            // labelTime
            // 
            this.labelTime.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Location = new System.Drawing.Point(230, 112);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(62, 18);
            this.labelTime.TabIndex = 16;
            this.labelTime.Text = "12:59 PM";
            // 
            // labelTransId
            // 
            this.labelTransId.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTransId.Location = new System.Drawing.Point(216, 136);
            this.labelTransId.Name = "labelTransId";
            this.labelTransId.Size = new System.Drawing.Size(48, 18);
            this.labelTransId.TabIndex = 17;
            this.labelTransId.Text = "486375";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(148, 136);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 18);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Trans Id:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(113, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(106, 18);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Masked Card #:";
            // 
            // labelMaskedCardNum
            // 
            this.labelMaskedCardNum.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMaskedCardNum.Location = new System.Drawing.Point(225, 88);
            this.labelMaskedCardNum.Name = "labelMaskedCardNum";
            this.labelMaskedCardNum.Size = new System.Drawing.Size(76, 18);
            this.labelMaskedCardNum.TabIndex = 19;
            this.labelMaskedCardNum.Text = "####1234";
            // 
            // labelReasonText
            // 
            this.labelReasonText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelReasonText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelReasonText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelReasonText.Location = new System.Drawing.Point(12, 41);
            this.labelReasonText.Name = "labelReasonText";
            this.labelReasonText.Size = new System.Drawing.Size(389, 41);
            this.labelReasonText.TabIndex = 21;
            this.labelReasonText.Text = "labelControl3";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // xEPSResponseBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 250);
            this.ControlBox = false;
            this.Controls.Add(this.labelReasonText);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelMaskedCardNum);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelTransId);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelResponse);
            this.Controls.Add(this.mCloseButton);
            this.MinimumSize = new System.Drawing.Size(429, 288);
            this.Name = "xEPSResponseBox";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xEPSResponseBox";
            this.Load += new System.EventHandler(this.xEPSResponseBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

}
}
