/*
 * Modal prompt about a shipping mismatch that reports the choice through a static DialogResult.
 * Ship Later gives Yes, Discard Mismatch gives No, and any other way of closing leaves the Cancel
 * set by the constructor. The message text comes from the form's resources, and the form has no
 * control box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FrontEnd.Prompts
{
    public class xTransferDiffPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed; each new instance
        /// resets it to Cancel.
        /// </summary>
        private static DialogResult sResult;
        
        public xTransferDiffPrompt()
        {
            InitializeComponent();
            sResult = DialogResult.Cancel;
            
        }
        /// <summary>
        /// constructor for should ship later mis match prompt
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowForm()
        {
            // Blocks until a button closes the form, then returns the value that button stored.
            xTransferDiffPrompt frm = new xTransferDiffPrompt();
            frm.ShowDialog();
            frm.Dispose();
            return sResult;
        }


        private void xTransferDiffPrompt_Load(object sender, EventArgs e)
        {
        }

        #region Form/Control Methods



        #endregion

        #region Event Handling
        /// <summary>
        /// When the window receives WM_NCDESTROY (0x82), this calls
        /// TaskbarIconHelper.ResetTaskbarIcon before normal processing.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            const Int32 WM_NCDESTROY = 0x82;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        #endregion

        #region Public Methods

        
        #endregion

        #region Private Methods

        #endregion

        /// <summary>
        /// Each button stores its result before closing, because ShowForm reads only sResult and
        /// not the form's DialogResult.
        /// </summary>
        private void buttonLater_Click(object sender, EventArgs e)
        {
            sResult = DialogResult.Yes;
            this.Close();
        }

        private void buttonNever_Click(object sender, EventArgs e)
        {
            sResult = DialogResult.No;
            this.Close();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Its text is loaded from the resource file in InitializeComponent rather than written in
        /// code.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonLater;
        private DevExpress.XtraEditors.SimpleButton buttonNever;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xTransferDiffPrompt));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonLater = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNever = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(360, 95);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // buttonLater
            // 
            this.buttonLater.Location = new System.Drawing.Point(97, 113);
            this.buttonLater.Name = "buttonLater";
            this.buttonLater.Size = new System.Drawing.Size(91, 55);
            this.buttonLater.TabIndex = 1;
            this.buttonLater.Text = "Ship Later";
            this.buttonLater.Click += new System.EventHandler(this.buttonLater_Click);
            // 
            // buttonNever
            // 
            this.buttonNever.Location = new System.Drawing.Point(194, 113);
            this.buttonNever.Name = "buttonNever";
            this.buttonNever.Size = new System.Drawing.Size(91, 55);
            this.buttonNever.TabIndex = 2;
            this.buttonNever.Text = "Discard Mismatch";
            this.buttonNever.Click += new System.EventHandler(this.buttonNever_Click);
            // 
            // xTransferDiffPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 187);
            this.ControlBox = false;
            this.Controls.Add(this.buttonNever);
            this.Controls.Add(this.buttonLater);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(399, 225);
            this.MinimumSize = new System.Drawing.Size(399, 225);
            this.Name = "xTransferDiffPrompt";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferDiffPrompt";
            this.Load += new System.EventHandler(this.xTransferDiffPrompt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
