namespace FrontEnd
{
    partial class xZoutCreditDetail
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
            this.components = new System.ComponentModel.Container();
            this.mZoutBS = new System.Windows.Forms.BindingSource(this.components);
            this.mVisa_TE = new DevExpress.XtraEditors.TextEdit();
            this.mDiscover_TE = new DevExpress.XtraEditors.TextEdit();
            this.mAmex_TE = new DevExpress.XtraEditors.TextEdit();
            this.mMaster_TE = new DevExpress.XtraEditors.TextEdit();
            this.mOther_TE = new DevExpress.XtraEditors.TextEdit();
            this.textVisaCount = new DevExpress.XtraEditors.TextEdit();
            this.textDiscoverCount = new DevExpress.XtraEditors.TextEdit();
            this.textAmexCount = new DevExpress.XtraEditors.TextEdit();
            this.textMasterCount = new DevExpress.XtraEditors.TextEdit();
            this.textCreditOtherCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mZoutBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVisa_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscover_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmex_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMaster_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOther_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVisaCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDiscoverCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmexCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMasterCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCreditOtherCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mZoutBS
            // 
            this.mZoutBS.DataSource = typeof(Model.Zout);
            // 
            // mVisa_TE
            // 
            SetupAmountEdit(this.mVisa_TE, "mVisa_TE", new System.Drawing.Point(147, 12), new System.Drawing.Size(100, 26), 2);
            // 
            // mDiscover_TE
            // 
            SetupAmountEdit(this.mDiscover_TE, "mDiscover_TE", new System.Drawing.Point(147, 44), new System.Drawing.Size(100, 26), 4);
            // 
            // mAmex_TE
            // 
            SetupAmountEdit(this.mAmex_TE, "mAmex_TE", new System.Drawing.Point(147, 76), new System.Drawing.Size(100, 26), 6);
            // 
            // mMaster_TE
            // 
            SetupAmountEdit(this.mMaster_TE, "mMaster_TE", new System.Drawing.Point(147, 108), new System.Drawing.Size(100, 26), 8);
            // 
            // mOther_TE
            // 
            SetupAmountEdit(this.mOther_TE, "mOther_TE", new System.Drawing.Point(147, 140), new System.Drawing.Size(100, 26), 10);
            // 
            // textVisaCount
            // 
            SetupAmountEdit(this.textVisaCount, "textVisaCount", new System.Drawing.Point(307, 12), new System.Drawing.Size(65, 26), 12);
            // 
            // textDiscoverCount
            // 
            SetupAmountEdit(this.textDiscoverCount, "textDiscoverCount", new System.Drawing.Point(307, 44), new System.Drawing.Size(65, 26), 14);
            // 
            // textAmexCount
            // 
            SetupAmountEdit(this.textAmexCount, "textAmexCount", new System.Drawing.Point(307, 76), new System.Drawing.Size(65, 26), 16);
            // 
            // textMasterCount
            // 
            SetupAmountEdit(this.textMasterCount, "textMasterCount", new System.Drawing.Point(307, 108), new System.Drawing.Size(65, 26), 18);
            // 
            // textCreditOtherCount
            // 
            SetupAmountEdit(this.textCreditOtherCount, "textCreditOtherCount", new System.Drawing.Point(307, 140), new System.Drawing.Size(65, 26), 20);
            // 
            // labelControl1
            // 
            SetupLabel(this.labelControl1, "labelControl1", new System.Drawing.Point(65, 15), new System.Drawing.Size(76, 19), 1, "Visa Total:");
            // 
            // labelControl2
            // 
            SetupLabel(this.labelControl2, "labelControl2", new System.Drawing.Point(34, 47), new System.Drawing.Size(107, 19), 3, "Discover Total:");
            // 
            // labelControl3
            // 
            SetupLabel(this.labelControl3, "labelControl3", new System.Drawing.Point(53, 79), new System.Drawing.Size(88, 19), 5, "Amex Total:");
            // 
            // labelControl4
            // 
            SetupLabel(this.labelControl4, "labelControl4", new System.Drawing.Point(15, 111), new System.Drawing.Size(126, 19), 7, "MasterCard Total:");
            // 
            // labelControl5
            // 
            SetupLabel(this.labelControl5, "labelControl5", new System.Drawing.Point(54, 142), new System.Drawing.Size(87, 19), 9, "Other Total:");
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.Location = new System.Drawing.Point(388, 12);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 0;
            this.mAcceptButton.Text = "Close";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // labelControl6
            // 
            SetupLabel(this.labelControl6, "labelControl6", new System.Drawing.Point(253, 142), new System.Drawing.Size(48, 19), 19, "Count:");
            // 
            // labelControl7
            // 
            SetupLabel(this.labelControl7, "labelControl7", new System.Drawing.Point(253, 111), new System.Drawing.Size(48, 19), 17, "Count:");
            // 
            // labelControl8
            // 
            SetupLabel(this.labelControl8, "labelControl8", new System.Drawing.Point(253, 79), new System.Drawing.Size(48, 19), 15, "Count:");
            // 
            // labelControl9
            // 
            SetupLabel(this.labelControl9, "labelControl9", new System.Drawing.Point(253, 47), new System.Drawing.Size(48, 19), 13, "Count:");
            // 
            // labelControl10
            // 
            SetupLabel(this.labelControl10, "labelControl10", new System.Drawing.Point(253, 15), new System.Drawing.Size(48, 19), 11, "Count:");
            // 
            // xZoutCreditDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 183);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textAmexCount);
            this.Controls.Add(this.textMasterCount);
            this.Controls.Add(this.textVisaCount);
            this.Controls.Add(this.textCreditOtherCount);
            this.Controls.Add(this.textDiscoverCount);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mAmex_TE);
            this.Controls.Add(this.mMaster_TE);
            this.Controls.Add(this.mVisa_TE);
            this.Controls.Add(this.mOther_TE);
            this.Controls.Add(this.mDiscover_TE);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(415, 221);
            this.Name = "xZoutCreditDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZoutCreditDetail";
            this.Load += new System.EventHandler(this.xZoutCreditDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mZoutBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mVisa_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDiscover_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAmex_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMaster_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOther_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVisaCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDiscoverCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmexCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMasterCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCreditOtherCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private static void SetupAmountEdit(DevExpress.XtraEditors.TextEdit edit, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex)
        {
            edit.Enabled = false;
            edit.Location = location;
            edit.Name = name;
            edit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            edit.Properties.Appearance.Options.UseFont = true;
            edit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            edit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            edit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            edit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            edit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            edit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            edit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            edit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edit.Properties.ReadOnly = true;
            edit.Size = size;
            edit.TabIndex = tabIndex;
        }

        private static void SetupLabel(DevExpress.XtraEditors.LabelControl label, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex, string text)
        {
            label.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        #endregion

        private System.Windows.Forms.BindingSource mZoutBS;
        private DevExpress.XtraEditors.TextEdit mDiscover_TE;
        private DevExpress.XtraEditors.TextEdit mOther_TE;
        private DevExpress.XtraEditors.TextEdit mVisa_TE;
        private DevExpress.XtraEditors.TextEdit mMaster_TE;
        private DevExpress.XtraEditors.TextEdit mAmex_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textAmexCount;
        private DevExpress.XtraEditors.TextEdit textMasterCount;
        private DevExpress.XtraEditors.TextEdit textVisaCount;
        private DevExpress.XtraEditors.TextEdit textCreditOtherCount;
        private DevExpress.XtraEditors.TextEdit textDiscoverCount;
    }
}
