namespace FrontEnd
{
    partial class xReceiptNotes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelNotes = new DevExpress.XtraEditors.LabelControl();
            this.textNotes1 = new DevExpress.XtraEditors.TextEdit();
            this.textNotes2 = new DevExpress.XtraEditors.TextEdit();
            this.textNotes3 = new DevExpress.XtraEditors.TextEdit();
            this.textNotes4 = new DevExpress.XtraEditors.TextEdit();
            this.labelNotesLong = new DevExpress.XtraEditors.LabelControl();
            this.memoNotesLong = new DevExpress.XtraEditors.MemoEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(12, 12);
            this.labelNotes.Size = new System.Drawing.Size(200, 13);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Text = "Notes (printed on the receipt)";
            // 
            // textNotes1
            // 
            this.textNotes1.Location = new System.Drawing.Point(12, 32);
            this.textNotes1.Size = new System.Drawing.Size(396, 20);
            this.textNotes1.Name = "textNotes1";
            // 
            // textNotes2
            // 
            this.textNotes2.Location = new System.Drawing.Point(12, 58);
            this.textNotes2.Size = new System.Drawing.Size(396, 20);
            this.textNotes2.Name = "textNotes2";
            // 
            // textNotes3
            // 
            this.textNotes3.Location = new System.Drawing.Point(12, 84);
            this.textNotes3.Size = new System.Drawing.Size(396, 20);
            this.textNotes3.Name = "textNotes3";
            // 
            // textNotes4
            // 
            this.textNotes4.Location = new System.Drawing.Point(12, 110);
            this.textNotes4.Size = new System.Drawing.Size(396, 20);
            this.textNotes4.Name = "textNotes4";
            // 
            // labelNotesLong
            // 
            this.labelNotesLong.Location = new System.Drawing.Point(12, 140);
            this.labelNotesLong.Size = new System.Drawing.Size(200, 13);
            this.labelNotesLong.Name = "labelNotesLong";
            this.labelNotesLong.Text = "Long notes";
            // 
            // memoNotesLong
            // 
            this.memoNotesLong.Location = new System.Drawing.Point(12, 158);
            this.memoNotesLong.Size = new System.Drawing.Size(396, 90);
            this.memoNotesLong.Name = "memoNotesLong";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(226, 258);
            this.buttonSave.Size = new System.Drawing.Size(88, 30);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(320, 258);
            this.buttonCancel.Size = new System.Drawing.Size(88, 30);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xReceiptNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.textNotes1);
            this.Controls.Add(this.textNotes2);
            this.Controls.Add(this.textNotes3);
            this.Controls.Add(this.textNotes4);
            this.Controls.Add(this.labelNotesLong);
            this.Controls.Add(this.memoNotesLong);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Name = "xReceiptNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notes";
            this.Load += new System.EventHandler(this.xReceiptNotes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelNotes;
        private DevExpress.XtraEditors.TextEdit textNotes1;
        private DevExpress.XtraEditors.TextEdit textNotes2;
        private DevExpress.XtraEditors.TextEdit textNotes3;
        private DevExpress.XtraEditors.TextEdit textNotes4;
        private DevExpress.XtraEditors.LabelControl labelNotesLong;
        private DevExpress.XtraEditors.MemoEdit memoNotesLong;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
