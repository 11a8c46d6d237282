namespace FrontEnd
{
    partial class xInvPiTemplateEdit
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

        private void InitializeComponent()
        {
            this.mName_Label = new DevExpress.XtraEditors.LabelControl();
            this.mName_TE = new DevExpress.XtraEditors.TextEdit();
            this.mColNumBarcode_Label = new DevExpress.XtraEditors.LabelControl();
            this.mColNumBarcode_TE = new DevExpress.XtraEditors.TextEdit();
            this.mColNumQty_Label = new DevExpress.XtraEditors.LabelControl();
            this.mColNumQty_TE = new DevExpress.XtraEditors.TextEdit();
            this.mColNumDateTime_Label = new DevExpress.XtraEditors.LabelControl();
            this.mColNumDateTime_TE = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mColNumTime_TE = new DevExpress.XtraEditors.TextEdit();
            this.mColNumTime_Label = new DevExpress.XtraEditors.LabelControl();
            this.mColNumDate_TE = new DevExpress.XtraEditors.TextEdit();
            this.mColNumDate_Label = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mInactive_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkUseOneColumn = new DevExpress.XtraEditors.CheckEdit();
            this.checkUseTwoColumns = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.mName_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumBarcode_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumQty_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumDateTime_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumTime_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumDate_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInactive_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseOneColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseTwoColumns.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mName_Label
            // 
            this.mName_Label.Location = new System.Drawing.Point(12, 15);
            this.mName_Label.Name = "mName_Label";
            this.mName_Label.Size = new System.Drawing.Size(74, 13);
            this.mName_Label.TabIndex = 0;
            this.mName_Label.Text = "Template Name";
            // 
            // mName_TE
            // 
            this.mName_TE.Location = new System.Drawing.Point(12, 35);
            this.mName_TE.Name = "mName_TE";
            this.mName_TE.Size = new System.Drawing.Size(248, 20);
            this.mName_TE.TabIndex = 1;
            // 
            // mColNumBarcode_Label
            // 
            this.mColNumBarcode_Label.Location = new System.Drawing.Point(12, 88);
            this.mColNumBarcode_Label.Name = "mColNumBarcode_Label";
            this.mColNumBarcode_Label.Size = new System.Drawing.Size(77, 13);
            this.mColNumBarcode_Label.TabIndex = 2;
            this.mColNumBarcode_Label.Text = "Barcode Column";
            // 
            // mColNumBarcode_TE
            // 
            this.mColNumBarcode_TE.Location = new System.Drawing.Point(12, 108);
            this.mColNumBarcode_TE.Name = "mColNumBarcode_TE";
            this.mColNumBarcode_TE.Size = new System.Drawing.Size(100, 20);
            this.mColNumBarcode_TE.TabIndex = 3;
            // 
            // mColNumQty_Label
            // 
            this.mColNumQty_Label.Location = new System.Drawing.Point(160, 89);
            this.mColNumQty_Label.Name = "mColNumQty_Label";
            this.mColNumQty_Label.Size = new System.Drawing.Size(80, 13);
            this.mColNumQty_Label.TabIndex = 4;
            this.mColNumQty_Label.Text = "Quantity Column";
            // 
            // mColNumQty_TE
            // 
            this.mColNumQty_TE.Location = new System.Drawing.Point(160, 108);
            this.mColNumQty_TE.Name = "mColNumQty_TE";
            this.mColNumQty_TE.Size = new System.Drawing.Size(100, 20);
            this.mColNumQty_TE.TabIndex = 5;
            // 
            // mColNumDateTime_Label
            // 
            this.mColNumDateTime_Label.Location = new System.Drawing.Point(4, 27);
            this.mColNumDateTime_Label.Name = "mColNumDateTime_Label";
            this.mColNumDateTime_Label.Size = new System.Drawing.Size(83, 13);
            this.mColNumDateTime_Label.TabIndex = 6;
            this.mColNumDateTime_Label.Text = "DateTime Column";
            // 
            // mColNumDateTime_TE
            // 
            this.mColNumDateTime_TE.Location = new System.Drawing.Point(4, 46);
            this.mColNumDateTime_TE.Name = "mColNumDateTime_TE";
            this.mColNumDateTime_TE.Size = new System.Drawing.Size(100, 20);
            this.mColNumDateTime_TE.TabIndex = 7;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkUseTwoColumns);
            this.panelControl1.Controls.Add(this.mColNumTime_TE);
            this.panelControl1.Controls.Add(this.mColNumTime_Label);
            this.panelControl1.Controls.Add(this.mColNumDate_TE);
            this.panelControl1.Controls.Add(this.mColNumDate_Label);
            this.panelControl1.Location = new System.Drawing.Point(147, 143);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(120, 116);
            this.panelControl1.TabIndex = 8;
            // 
            // mColNumTime_TE
            // 
            this.mColNumTime_TE.Location = new System.Drawing.Point(6, 84);
            this.mColNumTime_TE.Name = "mColNumTime_TE";
            this.mColNumTime_TE.Size = new System.Drawing.Size(100, 20);
            this.mColNumTime_TE.TabIndex = 3;
            // 
            // mColNumTime_Label
            // 
            this.mColNumTime_Label.Location = new System.Drawing.Point(9, 68);
            this.mColNumTime_Label.Name = "mColNumTime_Label";
            this.mColNumTime_Label.Size = new System.Drawing.Size(60, 13);
            this.mColNumTime_Label.TabIndex = 2;
            this.mColNumTime_Label.Text = "Time Column";
            // 
            // mColNumDate_TE
            // 
            this.mColNumDate_TE.Location = new System.Drawing.Point(6, 42);
            this.mColNumDate_TE.Name = "mColNumDate_TE";
            this.mColNumDate_TE.Size = new System.Drawing.Size(100, 20);
            this.mColNumDate_TE.TabIndex = 1;
            // 
            // mColNumDate_Label
            // 
            this.mColNumDate_Label.Location = new System.Drawing.Point(9, 26);
            this.mColNumDate_Label.Name = "mColNumDate_Label";
            this.mColNumDate_Label.Size = new System.Drawing.Size(61, 13);
            this.mColNumDate_Label.TabIndex = 0;
            this.mColNumDate_Label.Text = "Date Column";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(129, 196);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Or";
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(273, 12);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(75, 23);
            this.mSaveButton.TabIndex = 9;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(273, 42);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 10;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mInactive_CE
            // 
            this.mInactive_CE.Location = new System.Drawing.Point(273, 71);
            this.mInactive_CE.Name = "mInactive_CE";
            this.mInactive_CE.Properties.Caption = "Inactive";
            this.mInactive_CE.Size = new System.Drawing.Size(75, 19);
            this.mInactive_CE.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(174, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "*Note: Column number is Zero index";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.checkUseOneColumn);
            this.panelControl2.Controls.Add(this.mColNumDateTime_TE);
            this.panelControl2.Controls.Add(this.mColNumDateTime_Label);
            this.panelControl2.Location = new System.Drawing.Point(14, 143);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(109, 116);
            this.panelControl2.TabIndex = 13;
            // 
            // checkUseOneColumn
            // 
            this.checkUseOneColumn.Location = new System.Drawing.Point(4, 2);
            this.checkUseOneColumn.Name = "checkUseOneColumn";
            this.checkUseOneColumn.Properties.Caption = "Use 1 Column";
            this.checkUseOneColumn.Size = new System.Drawing.Size(100, 19);
            this.checkUseOneColumn.TabIndex = 8;
            this.checkUseOneColumn.CheckedChanged += new System.EventHandler(this.checkUseOneColumn_CheckedChanged);
            // 
            // checkUseTwoColumns
            // 
            this.checkUseTwoColumns.Location = new System.Drawing.Point(4, 2);
            this.checkUseTwoColumns.Name = "checkUseTwoColumns";
            this.checkUseTwoColumns.Properties.Caption = "Use 2 Columns";
            this.checkUseTwoColumns.Size = new System.Drawing.Size(102, 19);
            this.checkUseTwoColumns.TabIndex = 9;
            this.checkUseTwoColumns.CheckedChanged += new System.EventHandler(this.checkUseTwoColumns_CheckedChanged);
            // 
            // xInvPiTemplateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 275);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mInactive_CE);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mColNumQty_TE);
            this.Controls.Add(this.mColNumQty_Label);
            this.Controls.Add(this.mColNumBarcode_TE);
            this.Controls.Add(this.mColNumBarcode_Label);
            this.Controls.Add(this.mName_TE);
            this.Controls.Add(this.mName_Label);
            this.MaximumSize = new System.Drawing.Size(376, 313);
            this.MinimumSize = new System.Drawing.Size(376, 313);
            this.Name = "xInvPiTemplateEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvPiTemplateEdit";
            this.Load += new System.EventHandler(this.xInvPiTemplateEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mName_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumBarcode_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumQty_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumDateTime_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumTime_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mColNumDate_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInactive_CE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseOneColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseTwoColumns.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl mName_Label;
        private DevExpress.XtraEditors.TextEdit mName_TE;
        private DevExpress.XtraEditors.LabelControl mColNumBarcode_Label;
        private DevExpress.XtraEditors.TextEdit mColNumBarcode_TE;
        private DevExpress.XtraEditors.LabelControl mColNumQty_Label;
        private DevExpress.XtraEditors.TextEdit mColNumQty_TE;
        private DevExpress.XtraEditors.LabelControl mColNumDateTime_Label;
        private DevExpress.XtraEditors.TextEdit mColNumDateTime_TE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit mColNumTime_TE;
        private DevExpress.XtraEditors.LabelControl mColNumTime_Label;
        private DevExpress.XtraEditors.TextEdit mColNumDate_TE;
        private DevExpress.XtraEditors.LabelControl mColNumDate_Label;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.CheckEdit mInactive_CE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkUseTwoColumns;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit checkUseOneColumn;
    }
}
