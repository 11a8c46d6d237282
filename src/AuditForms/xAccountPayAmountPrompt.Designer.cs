namespace FrontEnd.AuditForms
{
    partial class xAccountPayAmountPrompt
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
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            spinMaxAmount = new DevExpress.XtraEditors.SpinEdit();
            spinAmount = new DevExpress.XtraEditors.SpinEdit();
            btnPay = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)spinMaxAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinAmount.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Max Amount";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(12, 38);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(37, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Amount";
            // 
            // spinMaxAmount
            // 
            spinMaxAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinMaxAmount.Enabled = false;
            spinMaxAmount.Location = new System.Drawing.Point(78, 9);
            spinMaxAmount.Name = "spinMaxAmount";
            spinMaxAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinMaxAmount.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            spinMaxAmount.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            spinMaxAmount.Properties.ReadOnly = true;
            spinMaxAmount.Size = new System.Drawing.Size(100, 20);
            spinMaxAmount.TabIndex = 2;
            // 
            // spinAmount
            // 
            spinAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinAmount.Location = new System.Drawing.Point(78, 35);
            spinAmount.Name = "spinAmount";
            spinAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinAmount.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            spinAmount.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            spinAmount.Size = new System.Drawing.Size(100, 20);
            spinAmount.TabIndex = 3;
            // 
            // btnPay
            // 
            btnPay.Location = new System.Drawing.Point(12, 61);
            btnPay.Name = "btnPay";
            btnPay.Size = new System.Drawing.Size(75, 23);
            btnPay.TabIndex = 4;
            btnPay.Text = "Pay";
            btnPay.Click += btnPay_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(93, 61);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // xAccountPayAmountPrompt
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(188, 93);
            ControlBox = false;
            Controls.Add(btnCancel);
            Controls.Add(btnPay);
            Controls.Add(spinAmount);
            Controls.Add(spinMaxAmount);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            MinimumSize = new System.Drawing.Size(204, 132);
            Name = "xAccountPayAmountPrompt";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Enter Amount";
            ((System.ComponentModel.ISupportInitialize)spinMaxAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinAmount.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinMaxAmount;
        private DevExpress.XtraEditors.SpinEdit spinAmount;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
