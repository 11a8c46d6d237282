/*
 * Modal prompt that asks for a transfer direction and returns it as a static string: "Incoming",
 * "Outgoing", or the sentinel "**Cancel**" when it is closed any other way. Each constructor
 * resets the value to the sentinel. The window title is taken from
 * TerminalSettings.Default.ProgramName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FrontEnd.Prompts
{
    public class xTransferDirectionPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so ShowForm can return it after the form is disposed; callers have to match these
        /// exact strings.
        /// </summary>
        private static string mReturn;
        
        public xTransferDirectionPrompt()
        {
            InitializeComponent();
            // Replaces the designer title set inside InitializeComponent.
            this.Text = TerminalSettings.Default.ProgramName;
            mReturn = "**Cancel**";
        }

        public static string ShowForm()
        {
            xTransferDirectionPrompt frm = new xTransferDirectionPrompt();
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }

        #region Form/Control Methods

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

        private void buttonIncoming_Click(object sender, EventArgs e)
        {
            mReturn = "Incoming";
            this.Close();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton buttonIncoming;
        private DevExpress.XtraEditors.SimpleButton buttonOutgoing;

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
            this.buttonIncoming = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOutgoing = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonIncoming
            // 
            this.buttonIncoming.Appearance.Options.UseTextOptions = true;
            this.buttonIncoming.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonIncoming.Location = new System.Drawing.Point(12, 12);
            this.buttonIncoming.Name = "buttonIncoming";
            this.buttonIncoming.Size = new System.Drawing.Size(93, 63);
            this.buttonIncoming.TabIndex = 0;
            this.buttonIncoming.Text = "Incoming Transfer";
            this.buttonIncoming.Click += new System.EventHandler(this.buttonIncoming_Click);
            // 
            // buttonOutgoing
            // 
            this.buttonOutgoing.Appearance.Options.UseTextOptions = true;
            this.buttonOutgoing.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonOutgoing.Location = new System.Drawing.Point(111, 12);
            this.buttonOutgoing.Name = "buttonOutgoing";
            this.buttonOutgoing.Size = new System.Drawing.Size(93, 63);
            this.buttonOutgoing.TabIndex = 1;
            this.buttonOutgoing.Text = "Outgoing Transfer";
            this.buttonOutgoing.Click += new System.EventHandler(this.buttonOutgoing_Click);
            // 
            // xTransferDirectionPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(217, 88);
            this.ControlBox = false;
            this.Controls.Add(this.buttonIncoming);
            this.Controls.Add(this.buttonOutgoing);
            this.MaximumSize = new System.Drawing.Size(233, 126);
            this.MinimumSize = new System.Drawing.Size(233, 126);
            this.Name = "xTransferDirectionPrompt";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferDirectionPrompt";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each button stores its string before closing, because ShowForm returns mReturn rather
        /// than a DialogResult.
        /// </summary>
        private void buttonOutgoing_Click(object sender, EventArgs e)
        {
            mReturn = "Outgoing";
            this.Close();
        }

        /// <summary>
        /// Stores the same sentinel the constructor sets, so closing through it gives the same
        /// result as closing without choosing.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = "**Cancel**";
            this.Close();
        }
    }

}
