namespace FrontEnd
{
    partial class xReceiveStyleItem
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
            this.mTopLabel = new DevExpress.XtraEditors.LabelControl();
            this.mReceiveQty_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xItemVendor = new DevExpress.XtraEditors.LabelControl();
            this.xItemCategory = new DevExpress.XtraEditors.LabelControl();
            this.xItemDescription = new DevExpress.XtraEditors.LabelControl();
            this.xItemSku = new DevExpress.XtraEditors.LabelControl();
            this.pivotStyleItems = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.mInvStyleBS = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveQty_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotStyleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleBS)).BeginInit();
            this.SuspendLayout();
            // 
            // mTopLabel
            // 
            this.mTopLabel.Location = new System.Drawing.Point(12, 12);
            this.mTopLabel.Name = "mTopLabel";
            this.mTopLabel.Size = new System.Drawing.Size(417, 13);
            this.mTopLabel.TabIndex = 26;
            this.mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being received.";
            // 
            // mReceiveQty_TE
            // 
            this.mReceiveQty_TE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReceiveQty_TE.Enabled = false;
            this.mReceiveQty_TE.Location = new System.Drawing.Point(694, 83);
            this.mReceiveQty_TE.Name = "mReceiveQty_TE";
            this.mReceiveQty_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mReceiveQty_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mReceiveQty_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mReceiveQty_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mReceiveQty_TE.Size = new System.Drawing.Size(100, 20);
            this.mReceiveQty_TE.TabIndex = 25;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(601, 86);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(87, 13);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "Receive Quantity:";
            // 
            // mContinueButton
            // 
            this.mContinueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mContinueButton.Location = new System.Drawing.Point(719, 12);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 41);
            this.mContinueButton.TabIndex = 23;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(40, 100);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "Vendor:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "Category:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Description:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Item Number:";
            // 
            // xItemVendor
            // 
            this.xItemVendor.Location = new System.Drawing.Point(85, 100);
            this.xItemVendor.Name = "xItemVendor";
            this.xItemVendor.Size = new System.Drawing.Size(63, 13);
            this.xItemVendor.TabIndex = 18;
            this.xItemVendor.Text = "labelControl1";
            // 
            // xItemCategory
            // 
            this.xItemCategory.Location = new System.Drawing.Point(84, 80);
            this.xItemCategory.Name = "xItemCategory";
            this.xItemCategory.Size = new System.Drawing.Size(63, 13);
            this.xItemCategory.TabIndex = 17;
            this.xItemCategory.Text = "labelControl1";
            // 
            // xItemDescription
            // 
            this.xItemDescription.Location = new System.Drawing.Point(85, 60);
            this.xItemDescription.Name = "xItemDescription";
            this.xItemDescription.Size = new System.Drawing.Size(63, 13);
            this.xItemDescription.TabIndex = 16;
            this.xItemDescription.Text = "labelControl1";
            // 
            // xItemSku
            // 
            this.xItemSku.Location = new System.Drawing.Point(85, 40);
            this.xItemSku.Name = "xItemSku";
            this.xItemSku.Size = new System.Drawing.Size(63, 13);
            this.xItemSku.TabIndex = 15;
            this.xItemSku.Text = "labelControl1";
            // 
            // pivotStyleItems
            // 
            this.pivotStyleItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotStyleItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotStyleItems.DataSource = this.mInvStyleBS;
            this.pivotStyleItems.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSize,
            this.fieldAttribute,
            this.fieldQuantity,
            this.fieldAttribute2});
            this.pivotStyleItems.Location = new System.Drawing.Point(12, 122);
            this.pivotStyleItems.LookAndFeel.SkinName = "Office 2010 Blue";
            this.pivotStyleItems.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pivotStyleItems.Name = "pivotStyleItems";
            this.pivotStyleItems.OptionsView.ShowFilterHeaders = false;
            this.pivotStyleItems.Size = new System.Drawing.Size(782, 403);
            this.pivotStyleItems.TabIndex = 14;
            this.pivotStyleItems.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotStyleItems_CustomSummary);
            this.pivotStyleItems.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotStyleItems_EditValueChanged);
            this.pivotStyleItems.ShownEditor += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellEditEventArgs>(this.pivotStyleItems_ShownEditor);
            // 
            // fieldSize
            // 
            this.fieldSize.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.True;
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.True;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.CellFormat.FormatString = "0.00";
            this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldQuantity.FieldEdit = this.repositoryItemSpinEdit1;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            this.fieldQuantity.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.True;
            this.fieldQuantity.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute2.AreaIndex = 1;
            this.fieldAttribute2.FieldName = "Attribute2";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Options.AllowEdit = false;
            this.fieldAttribute2.Visible = false;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "0.00";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.LookAndFeel.SkinName = "MySkin_Money Twins";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // mInvStyleBS
            // 
            this.mInvStyleBS.DataSource = typeof(FrontEnd.Helper_Classes.cInvStyle);
            // 
            // xReceiveStyleItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 531);
            this.ControlBox = false;
            this.Controls.Add(this.mTopLabel);
            this.Controls.Add(this.mReceiveQty_TE);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xItemVendor);
            this.Controls.Add(this.xItemCategory);
            this.Controls.Add(this.xItemDescription);
            this.Controls.Add(this.xItemSku);
            this.Controls.Add(this.pivotStyleItems);
            this.MinimumSize = new System.Drawing.Size(816, 563);
            this.Name = "xReceiveStyleItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveStyleItem";
            this.Load += new System.EventHandler(this.xReceiveStyleItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveQty_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotStyleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl mTopLabel;
        private DevExpress.XtraEditors.TextEdit mReceiveQty_TE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton mContinueButton;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl xItemVendor;
        private DevExpress.XtraEditors.LabelControl xItemCategory;
        private DevExpress.XtraEditors.LabelControl xItemDescription;
        private DevExpress.XtraEditors.LabelControl xItemSku;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotStyleItems;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        private System.Windows.Forms.BindingSource mInvStyleBS;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    }
}
