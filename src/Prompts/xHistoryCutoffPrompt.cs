/*
 * Shows a modal prompt asking how many months of history to load, and returns the chosen count.
 * The constructor stores the current count, and the Load handler shows it in a label and seeds the
 * spin editor with it. The editor's minimum comes from the terminal setting, and its maximum is
 * 10000. Continue returns the editor's value, while Cancel returns the current count unchanged.
 * For example, with current 6, choosing 12 and Continue returns 12, and Cancel returns 6.
 */
using DevExpress.XtraEditors;

 
namespace FrontEnd.Prompts
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class xHistoryCutoffPrompt :XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton buttonContinue;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SpinEdit spinCutoff;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelCurrent;
		private System.ComponentModel.IContainer components = null;

        private int historyCutoffCurrent;
        /// <summary>
        /// Static so ShowForm can read it after Dispose; it is written only by the two button
        /// handlers.
        /// </summary>
        private static int mReturn;

		public xHistoryCutoffPrompt(int pHistoryCutoff)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.Text = FrontEnd.Helper_Classes.cCompanyInfo.ProgramName;
            this.historyCutoffCurrent = pHistoryCutoff;

        }

        public static int ShowForm(int pHistoryCutoff)
        {
            xHistoryCutoffPrompt lForm;
            lForm = new xHistoryCutoffPrompt(pHistoryCutoff);

            lForm.ShowDialog();
            
            lForm.Dispose();

            return mReturn;

        }

        private void xHistoryCutoffPrompt_Load(object sender, System.EventArgs e)
        {
            // Runs on Load rather than in the constructor, after the designer has built the
            // controls.
            this.labelCurrent.Text = "Current Months: " + this.historyCutoffCurrent.ToString();
            this.spinCutoff.Value = historyCutoffCurrent;
            // The configured history cutoff is the lowest month count the editor accepts.
            this.spinCutoff.Properties.MinValue = TerminalSettings.Default.HistoryCutoff;
             
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130)
                TaskbarIconHelper.ResetTaskbarIcon(this);
            base.WndProc(ref msg);
        }

		private void buttonContinue_Click(object sender, System.EventArgs e)
		{
			// The spin editor holds a decimal, which is converted to an int for the caller.
			mReturn = FrontEnd.Helper_Classes.cConvert.ToInt(spinCutoff.Value);
			this.Close();		
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel hands back the count passed in, so the caller can treat the result the same
			// way in both cases.
			mReturn = historyCutoffCurrent;
			this.Close();		
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.spinCutoff = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelCurrent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinCutoff.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(11, 77);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 0;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(93, 77);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // spinCutoff
            // 
            this.spinCutoff.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCutoff.Location = new System.Drawing.Point(25, 51);
            this.spinCutoff.Name = "spinCutoff";
            this.spinCutoff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCutoff.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinCutoff.Size = new System.Drawing.Size(132, 20);
            this.spinCutoff.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(132, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "How many Months to Load?";
            // 
            // labelCurrent
            // 
            this.labelCurrent.Location = new System.Drawing.Point(25, 32);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Size = new System.Drawing.Size(82, 13);
            this.labelCurrent.TabIndex = 4;
            this.labelCurrent.Text = "Current Months: ";
            // 
            // xHistoryCutoffPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(188, 123);
            this.ControlBox = false;
            this.Controls.Add(this.labelCurrent);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinCutoff);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Name = "xHistoryCutoffPrompt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xHistoryCutoffPrompt";
            this.Load += new System.EventHandler(this.xHistoryCutoffPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinCutoff.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
