namespace FrontEnd
{
    partial class xChangeDue
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cTimer = new System.Windows.Forms.Timer(this.components);
            this.changedueLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelSaving = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // cTimer
            // 
            this.cTimer.Tick += new System.EventHandler(this.cTimer_Tick);
            // 
            // changedueLabel
            // 
            this.changedueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 80F, System.Drawing.FontStyle.Bold);
            this.changedueLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.changedueLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.changedueLabel.Location = new System.Drawing.Point(24, 65);
            this.changedueLabel.Name = "changedueLabel";
            this.changedueLabel.Size = new System.Drawing.Size(611, 171);
            this.changedueLabel.TabIndex = 0;
            this.changedueLabel.Text = "123456.99";
            this.changedueLabel.Click += new System.EventHandler(this.xChangeDue_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 32F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(41, 22);
            this.labelControl1.MaximumSize = new System.Drawing.Size(280, 52);
            this.labelControl1.MinimumSize = new System.Drawing.Size(280, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(280, 52);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Change Due:";
            this.labelControl1.Click += new System.EventHandler(this.xChangeDue_Click);
            // 
            // labelSaving
            // 
            this.labelSaving.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.labelSaving.Location = new System.Drawing.Point(41, 242);
            this.labelSaving.Name = "labelSaving";
            this.labelSaving.Size = new System.Drawing.Size(230, 52);
            this.labelSaving.TabIndex = 2;
            this.labelSaving.Text = "Saving........";
            this.labelSaving.Visible = false;
            this.labelSaving.Click += new System.EventHandler(this.xChangeDue_Click);
            // 
            // xChangeDue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 346);
            this.ControlBox = false;
            this.Controls.Add(this.labelSaving);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.changedueLabel);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(684, 385);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(684, 384);
            this.Name = "xChangeDue";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Due";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xChangeDue_FormClosing);
            this.Load += new System.EventHandler(this.xChangeDue_Load);
            this.Click += new System.EventHandler(this.xChangeDue_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer cTimer;
        private DevExpress.XtraEditors.LabelControl changedueLabel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelSaving;
    }
}
