/*
 * Modal prompt asking whether an X-out runs for this workstation only or for the entire store.
 * ShowForm shows it, disposes it and returns the choice kept in the static mReturn: true for
 * Workstation, false for Store and null for Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEnd.Prompts {
    public class xXoutStorePrompt : XtraForm {
        private SimpleButton buttonStore;
        private SimpleButton buttonWkst;
        private SimpleButton buttonCancel;
        private LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Static so that ShowForm can still read it after the form is disposed; the constructor
        /// resets it to null so closing without a button press yields null.
        /// </summary>
        public static Boolean? mReturn = null;

        public xXoutStorePrompt() {
            InitializeComponent();
            this.Text = TerminalSettings.Default.ProgramName;
            mReturn = null;
        }

        public static Boolean? ShowForm() {
            xXoutStorePrompt wForm = new xXoutStorePrompt();

            wForm.ShowDialog();
            wForm.Dispose();

            return mReturn;
        }
        protected override void WndProc(ref Message msg) {
            // WM_NCDESTROY is the last message a window receives, so the taskbar icon is reset
            // just as the window goes away.
            const Int32 WM_NCDESTROY = 0x0082;
            if (msg.Msg == WM_NCDESTROY) {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }

            base.WndProc(ref msg);
        }

        private void buttonWkst_Click(object sender, EventArgs e) {
            mReturn = true;
            Close();
        }

        private void buttonStore_Click(object sender, EventArgs e) {
            mReturn = false;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            mReturn = null;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.buttonStore = new DevExpress.XtraEditors.SimpleButton();
            this.buttonWkst = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // buttonStore
            // 
            this.buttonStore.Location = new System.Drawing.Point(135, 56);
            this.buttonStore.Name = "buttonStore";
            this.buttonStore.Size = new System.Drawing.Size(91, 55);
            this.buttonStore.TabIndex = 4;
            this.buttonStore.Text = "Store";
            this.buttonStore.Click += new System.EventHandler(this.buttonStore_Click);
            // 
            // buttonWkst
            // 
            this.buttonWkst.Location = new System.Drawing.Point(38, 56);
            this.buttonWkst.Name = "buttonWkst";
            this.buttonWkst.Size = new System.Drawing.Size(91, 55);
            this.buttonWkst.TabIndex = 3;
            this.buttonWkst.Text = "Workstation";
            this.buttonWkst.Click += new System.EventHandler(this.buttonWkst_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(232, 56);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(91, 55);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(353, 38);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Do you want to run this X-out for this workstation \r\nonly or for the entire store?";
            // 
            // xXoutStorePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 126);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonStore);
            this.Controls.Add(this.buttonWkst);
            this.Name = "xXoutStorePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xXoutStorePrompt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
