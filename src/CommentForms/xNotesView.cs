/*
 * Shows a given text in a read-only memo inside a modal dialog that has a Close button. ShowForm
 * builds the form, shows it modally and then disposes it, so callers need only pass the text.
 */
namespace FrontEnd.CommentForms
{
    using DevExpress.XtraEditors;
    using FrontEnd.Helper_Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class xNotesView : XtraForm
    {
        private SimpleButton buttonClose;
        private System.ComponentModel.IContainer components;
        private MemoEdit memoNotes;

        public xNotesView(string notesField)
        {
            this.components = null;
            this.InitializeComponent();
            // Runs after InitializeComponent so the program name replaces the designer title
            // "xNotesView".
            this.Text = cCompanyInfo.ProgramName;
            this.memoNotes.Text = notesField;
            this.memoNotes.Properties.ReadOnly = true;
            // Sets black-on-white read-only colours so the locked text keeps the look of a normal
            // editor.
            this.memoNotes.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.memoNotes.Properties.AppearanceReadOnly.ForeColor = Color.Black;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonClose = new SimpleButton();
            this.memoNotes = new MemoEdit();
            this.memoNotes.Properties.BeginInit();
            base.SuspendLayout();
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClose.Location = new System.Drawing.Point(0x163, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(0x4b, 0x17);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.memoNotes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoNotes.Location = new System.Drawing.Point(12, 0x29);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(0x1a2, 0x106);
            this.memoNotes.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1ba, 0x13b);
            base.Controls.Add(this.memoNotes);
            base.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(0x1ca, 0x161);
            base.Name = "xNotesView";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xNotesView";
            base.Load += new EventHandler(this.xNotesView_Load);
            this.memoNotes.Properties.EndInit();
            base.ResumeLayout(false);
        }

        public static void ShowForm(string notesField)
        {
            xNotesView view = new xNotesView(notesField);
            view.ShowDialog();
            // A form closed from ShowDialog is hidden, not disposed, so it is disposed here
            // explicitly.
            view.Dispose();
        }

        private void xNotesView_Load(object sender, EventArgs e)
        {
        }

        protected override void WndProc(ref Message msg)
        {
            // On message 130, the taskbar helper runs before default handling.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }
    }
}
