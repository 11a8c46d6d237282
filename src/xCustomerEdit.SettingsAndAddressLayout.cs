/*
 * Lays out the customer form's settings and address tabs and hooks up their edit event handlers.
 */
namespace FrontEnd {
    public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm {
        private void InitializeComponentPart4() {
            // 
            // xZipTB
            // 
            this.xZipTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xZipTB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xZipTB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xZipTB.Properties.Mask.BeepOnError = true;
            this.xZipTB.Properties.Mask.EditMask = @"\d\d\d\d\d";
            this.xZipTB.Size = new System.Drawing.Size(150, 22);
            this.xZipTB.TabIndex = 7;
            this.xZipTB.TextChanged += new System.EventHandler(this.xZipTB_TextChanged);
            // 
            // mFirstNameTextEdit
            // 
            this.mFirstNameTextEdit.Location = new System.Drawing.Point(108, 27);
            this.mFirstNameTextEdit.Name = "mFirstNameTextEdit";
            this.mFirstNameTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mFirstNameTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mFirstNameTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mFirstNameTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mFirstNameTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mFirstNameTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mFirstNameTextEdit.Size = new System.Drawing.Size(150, 22);
            this.mFirstNameTextEdit.TabIndex = 1;
            // 
            // mLastNameTextEdit
            // 
            this.mLastNameTextEdit.Location = new System.Drawing.Point(108, 51);
            this.mLastNameTextEdit.Name = "mLastNameTextEdit";
            this.mLastNameTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.mLastNameTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mLastNameTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mLastNameTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mLastNameTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mLastNameTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mLastNameTextEdit.Size = new System.Drawing.Size(150, 22);
            this.mLastNameTextEdit.TabIndex = 2;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.textLoyaltyBalance);
            this.tabSettings.Controls.Add(this.labelLoyaltyBalance);
            this.tabSettings.Controls.Add(this.buttonChangeLoyalty);
            this.tabSettings.Controls.Add(this.textLoyalty);
            this.tabSettings.Controls.Add(this.labelLoyaltyInfo);
            this.tabSettings.Controls.Add(this.labelControl29);
            this.tabSettings.Controls.Add(this.textBillingTerms);
            this.tabSettings.Controls.Add(this.mDiscButton);
            this.tabSettings.Controls.Add(this.comboPriceLevel);
            this.tabSettings.Controls.Add(this.labelControl12);
            this.tabSettings.Controls.Add(this.labelControl13);
            this.tabSettings.Controls.Add(this.checkUsePriceLevel);
            this.tabSettings.Controls.Add(this.mIsTaxExempt_CE);
            this.tabSettings.Controls.Add(this.mGlobalDiscPerc_TE);
            this.tabSettings.Controls.Add(this.mIsTaxExemptLabelControl);
            this.tabSettings.Controls.Add(this.mIsGlobalDiscLabelControl);
            this.tabSettings.Controls.Add(this.mIsGlobalDiscCheckEdit);
            this.tabSettings.Controls.Add(this.mIsCatgDiscLabelControl);
            this.tabSettings.Controls.Add(this.mIsCatgDiscCheckEdit);
            this.tabSettings.Controls.Add(this.mGlobalDiscPercLabelControl);
            this.tabSettings.Controls.Add(this.mResellerIdLabelControl);
            this.tabSettings.Controls.Add(this.mResellerId_TE);
            this.tabSettings.Controls.Add(this.labelControl17);
            this.tabSettings.Controls.Add(this.mDisableGiftCard_CE);
            this.tabSettings.Controls.Add(this.labelControl16);
            this.tabSettings.Controls.Add(this.mDisableCheck_CE);
            this.tabSettings.Controls.Add(this.labelControl15);
            this.tabSettings.Controls.Add(this.mDisableCreditCard_CE);
            this.tabSettings.Controls.Add(this.labelControl18);
            this.tabSettings.Controls.Add(this.mDisableCash_CE);
            this.tabSettings.Controls.Add(this.mTotalSalesTextEdit);
            this.tabSettings.Controls.Add(this.mOnAccountLimitTextEdit);
            this.tabSettings.Controls.Add(this.mOnAccountBalanceLabelControl);
            this.tabSettings.Controls.Add(this.mStoreCreditTextEdit);
            this.tabSettings.Controls.Add(this.mOnAccountLimitLabelControl);
            this.tabSettings.Controls.Add(this.mStoreCreditLabelControl);
            this.tabSettings.Controls.Add(this.mOnAccountBalanceTextEdit);
            this.tabSettings.Controls.Add(this.mAllowOnAccountCheckEdit);
            this.tabSettings.Controls.Add(this.mAllowOnAccountLabelControl);
            this.tabSettings.Controls.Add(this.mTotalSalesLabelControl);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(775, 635);
            this.tabSettings.Text = "Settings";
            // 
            // textLoyaltyBalance
            // 
            this.textLoyaltyBalance.Enabled = false;
            this.textLoyaltyBalance.Location = new System.Drawing.Point(120, 282);
            this.textLoyaltyBalance.Name = "textLoyaltyBalance";
            this.textLoyaltyBalance.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textLoyaltyBalance.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textLoyaltyBalance.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textLoyaltyBalance.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textLoyaltyBalance.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textLoyaltyBalance.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textLoyaltyBalance.Size = new System.Drawing.Size(150, 20);
            this.textLoyaltyBalance.TabIndex = 241;
            // 
            // labelLoyaltyBalance
            // 
            this.labelLoyaltyBalance.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelLoyaltyBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelLoyaltyBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelLoyaltyBalance.Location = new System.Drawing.Point(16, 282);
            this.labelLoyaltyBalance.Name = "labelLoyaltyBalance";
            this.labelLoyaltyBalance.Size = new System.Drawing.Size(100, 20);
            this.labelLoyaltyBalance.TabIndex = 240;
            this.labelLoyaltyBalance.Text = "Loyalty Balance";
            // 
            // buttonChangeLoyalty
            // 
            this.buttonChangeLoyalty.Location = new System.Drawing.Point(276, 254);
            this.buttonChangeLoyalty.Name = "buttonChangeLoyalty";
            this.buttonChangeLoyalty.Size = new System.Drawing.Size(57, 23);
            this.buttonChangeLoyalty.TabIndex = 239;
            this.buttonChangeLoyalty.Text = "Change";
            this.buttonChangeLoyalty.Click += new System.EventHandler(this.buttonChangeLoyalty_Click);
            // 
            // textLoyalty
            // 
            this.textLoyalty.Enabled = false;
            this.textLoyalty.Location = new System.Drawing.Point(120, 256);
            this.textLoyalty.Name = "textLoyalty";
            this.textLoyalty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textLoyalty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textLoyalty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textLoyalty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textLoyalty.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textLoyalty.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textLoyalty.Size = new System.Drawing.Size(150, 20);
            this.textLoyalty.TabIndex = 238;
            // 
            // labelLoyaltyInfo
            // 
            this.labelLoyaltyInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelLoyaltyInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelLoyaltyInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelLoyaltyInfo.Location = new System.Drawing.Point(16, 256);
            this.labelLoyaltyInfo.Name = "labelLoyaltyInfo";
            this.labelLoyaltyInfo.Size = new System.Drawing.Size(100, 20);
            this.labelLoyaltyInfo.TabIndex = 237;
            this.labelLoyaltyInfo.Text = "Loyalty Account";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Location = new System.Drawing.Point(34, 230);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(82, 20);
            this.labelControl29.TabIndex = 236;
            this.labelControl29.Text = "Billing Terms";
            // 
            // textBillingTerms
            // 
            this.textBillingTerms.Location = new System.Drawing.Point(120, 230);
            this.textBillingTerms.Name = "textBillingTerms";
            this.textBillingTerms.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textBillingTerms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textBillingTerms.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textBillingTerms.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textBillingTerms.Size = new System.Drawing.Size(150, 20);
            this.textBillingTerms.TabIndex = 235;
            // 
            // mDiscButton
            // 
            this.mDiscButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDiscButton.Appearance.Options.UseTextOptions = true;
            this.mDiscButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mDiscButton.Location = new System.Drawing.Point(431, 54);
            this.mDiscButton.Name = "mDiscButton";
            this.mDiscButton.Size = new System.Drawing.Size(87, 19);
            this.mDiscButton.TabIndex = 221;
            this.mDiscButton.Text = "Edit Discounts";
            this.mDiscButton.Visible = false;
            this.mDiscButton.Click += new System.EventHandler(this.mDiscButton_Click);
            // 
            // comboPriceLevel
            // 
            this.comboPriceLevel.EditValue = "";
            this.comboPriceLevel.Location = new System.Drawing.Point(402, 129);
            this.comboPriceLevel.Name = "comboPriceLevel";
            this.comboPriceLevel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.comboPriceLevel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboPriceLevel.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.comboPriceLevel.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.comboPriceLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel.Properties.Items.AddRange(new object[] {
            "Base Price",
            "Price Level 1",
            "Price Level 2",
            "Price Level 3",
            "Price Level 4",
            "Price Level 5"});
            this.comboPriceLevel.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel.TabIndex = 233;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Location = new System.Drawing.Point(333, 132);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(61, 13);
            this.labelControl12.TabIndex = 232;
            this.labelControl12.Text = "Price Level";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Location = new System.Drawing.Point(303, 107);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(91, 13);
            this.labelControl13.TabIndex = 231;
            this.labelControl13.Text = "Use Price Levels";
            // 
            // checkUsePriceLevel
            // 
            this.checkUsePriceLevel.Location = new System.Drawing.Point(400, 104);
            this.checkUsePriceLevel.Name = "checkUsePriceLevel";
            this.checkUsePriceLevel.Properties.Caption = "";
            this.checkUsePriceLevel.Size = new System.Drawing.Size(25, 19);
            this.checkUsePriceLevel.TabIndex = 230;
            // 
            // mIsTaxExempt_CE
            // 
            this.mIsTaxExempt_CE.Location = new System.Drawing.Point(400, 79);
            this.mIsTaxExempt_CE.Name = "mIsTaxExempt_CE";
            this.mIsTaxExempt_CE.Properties.Caption = "";
            this.mIsTaxExempt_CE.Size = new System.Drawing.Size(20, 19);
            this.mIsTaxExempt_CE.TabIndex = 229;
            this.mIsTaxExempt_CE.CheckedChanged += new System.EventHandler(this.mIsTaxExemptCheckEdit_CheckedChanged);
            // 
            // mGlobalDiscPerc_TE
            // 
            this.mGlobalDiscPerc_TE.Location = new System.Drawing.Point(402, 28);
            this.mGlobalDiscPerc_TE.Name = "mGlobalDiscPerc_TE";
            this.mGlobalDiscPerc_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mGlobalDiscPerc_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mGlobalDiscPerc_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mGlobalDiscPerc_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mGlobalDiscPerc_TE.Size = new System.Drawing.Size(88, 20);
            this.mGlobalDiscPerc_TE.TabIndex = 228;
            // 
            // mIsTaxExemptLabelControl
            // 
            this.mIsTaxExemptLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mIsTaxExemptLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mIsTaxExemptLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mIsTaxExemptLabelControl.Location = new System.Drawing.Point(294, 79);
            this.mIsTaxExemptLabelControl.Name = "mIsTaxExemptLabelControl";
            this.mIsTaxExemptLabelControl.Size = new System.Drawing.Size(100, 19);
            this.mIsTaxExemptLabelControl.TabIndex = 222;
            this.mIsTaxExemptLabelControl.Text = "Is Tax Exempt";
            // 
            // mIsGlobalDiscLabelControl
            // 
            this.mIsGlobalDiscLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mIsGlobalDiscLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mIsGlobalDiscLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mIsGlobalDiscLabelControl.Location = new System.Drawing.Point(313, 5);
            this.mIsGlobalDiscLabelControl.Name = "mIsGlobalDiscLabelControl";
            this.mIsGlobalDiscLabelControl.Size = new System.Drawing.Size(81, 19);
            this.mIsGlobalDiscLabelControl.TabIndex = 223;
            this.mIsGlobalDiscLabelControl.Text = "Is Global Disc";
            // 
            // mIsGlobalDiscCheckEdit
            // 
            this.mIsGlobalDiscCheckEdit.EditValue = null;
            this.mIsGlobalDiscCheckEdit.Location = new System.Drawing.Point(400, 5);
            this.mIsGlobalDiscCheckEdit.Name = "mIsGlobalDiscCheckEdit";
            this.mIsGlobalDiscCheckEdit.Properties.Caption = "";
            this.mIsGlobalDiscCheckEdit.Size = new System.Drawing.Size(25, 19);
            this.mIsGlobalDiscCheckEdit.TabIndex = 224;
            this.mIsGlobalDiscCheckEdit.TabStop = false;
            this.mIsGlobalDiscCheckEdit.CheckedChanged += new System.EventHandler(this.mIsGlobalDiscCheckEdit_CheckedChanged);
            // 
            // mIsCatgDiscLabelControl
            // 
            this.mIsCatgDiscLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mIsCatgDiscLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mIsCatgDiscLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mIsCatgDiscLabelControl.Location = new System.Drawing.Point(313, 53);
            this.mIsCatgDiscLabelControl.Name = "mIsCatgDiscLabelControl";
            this.mIsCatgDiscLabelControl.Size = new System.Drawing.Size(81, 19);
            this.mIsCatgDiscLabelControl.TabIndex = 225;
            this.mIsCatgDiscLabelControl.Text = "Is Catg Disc";
            // 
            // mIsCatgDiscCheckEdit
            // 
            this.mIsCatgDiscCheckEdit.EditValue = null;
            this.mIsCatgDiscCheckEdit.Location = new System.Drawing.Point(400, 54);
            this.mIsCatgDiscCheckEdit.Name = "mIsCatgDiscCheckEdit";
            this.mIsCatgDiscCheckEdit.Properties.Caption = "";
            this.mIsCatgDiscCheckEdit.Size = new System.Drawing.Size(25, 19);
            this.mIsCatgDiscCheckEdit.TabIndex = 226;
            this.mIsCatgDiscCheckEdit.TabStop = false;
            this.mIsCatgDiscCheckEdit.CheckedChanged += new System.EventHandler(this.mIsCatgDiscCheckEdit_CheckedChanged);
            // 
            // mGlobalDiscPercLabelControl
            // 
            this.mGlobalDiscPercLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mGlobalDiscPercLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mGlobalDiscPercLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mGlobalDiscPercLabelControl.Location = new System.Drawing.Point(294, 28);
            this.mGlobalDiscPercLabelControl.Name = "mGlobalDiscPercLabelControl";
            this.mGlobalDiscPercLabelControl.Size = new System.Drawing.Size(100, 20);
            this.mGlobalDiscPercLabelControl.TabIndex = 227;
            this.mGlobalDiscPercLabelControl.Text = "Global Disc Perc";
            // 
            // mResellerIdLabelControl
            // 
            this.mResellerIdLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mResellerIdLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mResellerIdLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mResellerIdLabelControl.Location = new System.Drawing.Point(49, 204);
            this.mResellerIdLabelControl.Name = "mResellerIdLabelControl";
            this.mResellerIdLabelControl.Size = new System.Drawing.Size(65, 20);
            this.mResellerIdLabelControl.TabIndex = 219;
            this.mResellerIdLabelControl.Text = "Reseller Id";
            // 
            // mResellerId_TE
            // 
            this.mResellerId_TE.Location = new System.Drawing.Point(120, 204);
            this.mResellerId_TE.Name = "mResellerId_TE";
            this.mResellerId_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mResellerId_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mResellerId_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mResellerId_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mResellerId_TE.Size = new System.Drawing.Size(150, 20);
            this.mResellerId_TE.TabIndex = 220;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Location = new System.Drawing.Point(25, 81);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(87, 13);
            this.labelControl17.TabIndex = 218;
            this.labelControl17.Text = "Diable Gift Card";
            // 
            // mDisableGiftCard_CE
            // 
            this.mDisableGiftCard_CE.Location = new System.Drawing.Point(118, 78);
            this.mDisableGiftCard_CE.Name = "mDisableGiftCard_CE";
            this.mDisableGiftCard_CE.Properties.Caption = "";
            this.mDisableGiftCard_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableGiftCard_CE.TabIndex = 217;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Location = new System.Drawing.Point(34, 56);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(79, 13);
            this.labelControl16.TabIndex = 216;
            this.labelControl16.Text = "Disable Check";
            // 
            // mDisableCheck_CE
            // 
            this.mDisableCheck_CE.Location = new System.Drawing.Point(118, 53);
            this.mDisableCheck_CE.Name = "mDisableCheck_CE";
            this.mDisableCheck_CE.Properties.Caption = "";
            this.mDisableCheck_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableCheck_CE.TabIndex = 215;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Location = new System.Drawing.Point(5, 31);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(107, 13);
            this.labelControl15.TabIndex = 214;
            this.labelControl15.Text = "Disable Credit Card";
            // 
            // mDisableCreditCard_CE
            // 
            this.mDisableCreditCard_CE.Location = new System.Drawing.Point(118, 28);
            this.mDisableCreditCard_CE.Name = "mDisableCreditCard_CE";
            this.mDisableCreditCard_CE.Properties.Caption = "";
            this.mDisableCreditCard_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableCreditCard_CE.TabIndex = 213;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Location = new System.Drawing.Point(41, 6);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(71, 13);
            this.labelControl18.TabIndex = 212;
            this.labelControl18.Text = "Disable Cash";
            // 
            // mDisableCash_CE
            // 
            this.mDisableCash_CE.Location = new System.Drawing.Point(118, 3);
            this.mDisableCash_CE.Name = "mDisableCash_CE";
            this.mDisableCash_CE.Properties.Caption = "";
            this.mDisableCash_CE.Size = new System.Drawing.Size(25, 19);
            this.mDisableCash_CE.TabIndex = 211;
            // 
            // tabAddress
            // 
            this.tabAddress.Controls.Add(this.checkTaxOverrideReceipt);
            this.tabAddress.Controls.Add(this.labelShipTaxRate);
            this.tabAddress.Controls.Add(this.lookupTaxGroup);
            this.tabAddress.Controls.Add(this.mSecAddress_GC);
            this.tabAddress.Controls.Add(this.groupControl1);
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Size = new System.Drawing.Size(775, 635);
            this.tabAddress.Text = "Addresses";
            // 
            // checkTaxOverrideReceipt
            // 
            this.checkTaxOverrideReceipt.Location = new System.Drawing.Point(412, 30);
            this.checkTaxOverrideReceipt.Name = "checkTaxOverrideReceipt";
            this.checkTaxOverrideReceipt.Properties.Caption = "Overrides Tax on Sales Receipt";
            this.checkTaxOverrideReceipt.Size = new System.Drawing.Size(209, 19);
            this.checkTaxOverrideReceipt.TabIndex = 10;
            // 
            // labelShipTaxRate
            // 
            this.labelShipTaxRate.Location = new System.Drawing.Point(288, 11);
            this.labelShipTaxRate.Name = "labelShipTaxRate";
            this.labelShipTaxRate.Size = new System.Drawing.Size(84, 13);
            this.labelShipTaxRate.TabIndex = 9;
            this.labelShipTaxRate.Text = "Ship to Tax Rate:";
            // 
            // lookupTaxGroup
            // 
            this.lookupTaxGroup.Location = new System.Drawing.Point(288, 30);
            this.lookupTaxGroup.Name = "lookupTaxGroup";
            this.lookupTaxGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTaxGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaxGroup", "Tax Group")});
            this.lookupTaxGroup.Properties.DataSource = this.mTaxGroupBS;
            this.lookupTaxGroup.Properties.DisplayMember = "TaxGroup";
            this.lookupTaxGroup.Properties.NullText = "[Default Rate]";
            this.lookupTaxGroup.Properties.ValueMember = "TaxGroupId";
            this.lookupTaxGroup.Size = new System.Drawing.Size(118, 20);
            this.lookupTaxGroup.TabIndex = 8;
            // 
            // mTaxGroupBS
            // 
            this.mTaxGroupBS.DataSource = typeof(Model.TaxGroups);
            // 
            // mSecAddress_GC
            // 
            this.mSecAddress_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mSecAddress_GC.DataSource = this.mCustAddrDispBS;
            this.mSecAddress_GC.Location = new System.Drawing.Point(4, 166);
            this.mSecAddress_GC.MainView = this.mSecAddress_GV;
            this.mSecAddress_GC.Name = "mSecAddress_GC";
            this.mSecAddress_GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.mSecAddress_GC.ShowOnlyPredefinedDetails = true;
            this.mSecAddress_GC.Size = new System.Drawing.Size(764, 460);
            this.mSecAddress_GC.TabIndex = 7;
            this.mSecAddress_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSecAddress_GV});
            // 
            // mCustAddrDispBS
            // 
            this.mCustAddrDispBS.DataSource = typeof(FrontEnd.Helper_Classes.cCustomerAddressItem);
            // 
            // mSecAddress_GV
            // 
            this.mSecAddress_GV.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.Empty.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.EvenRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.EvenRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.EvenRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.FilterPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FilterPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(133)))), ((int)(((byte)(195)))));
            this.mSecAddress_GV.Appearance.FixedLine.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FocusedCell.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(109)))), ((int)(((byte)(189)))));
            this.mSecAddress_GV.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(139)))), ((int)(((byte)(206)))));
            this.mSecAddress_GV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.FooterPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.FooterPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.GroupButton.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupButton.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.GroupFooter.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.GroupFooter.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.GroupPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(216)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.GroupRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.GroupRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.GroupRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
            this.mSecAddress_GV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(170)))), ((int)(((byte)(225)))));
            this.mSecAddress_GV.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSecAddress_GV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.HorzLine.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.OddRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.OddRow.Options.UseBorderColor = true;
            this.mSecAddress_GV.Appearance.OddRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.mSecAddress_GV.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSecAddress_GV.Appearance.Preview.Options.UseFont = true;
            this.mSecAddress_GV.Appearance.Preview.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.mSecAddress_GV.Appearance.Row.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.Row.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.mSecAddress_GV.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.RowSeparator.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(155)))), ((int)(((byte)(215)))));
            this.mSecAddress_GV.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.SelectedRow.Options.UseForeColor = true;
            this.mSecAddress_GV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.mSecAddress_GV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.mSecAddress_GV.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(184)))), ((int)(((byte)(251)))));
            this.mSecAddress_GV.Appearance.VertLine.Options.UseBackColor = true;
            this.mSecAddress_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colTaxGroupId,
            this.colNickname,
            this.colCountry});
            this.mSecAddress_GV.GridControl = this.mSecAddress_GC;
            this.mSecAddress_GV.Name = "mSecAddress_GV";
            this.mSecAddress_GV.OptionsView.EnableAppearanceEvenRow = true;
            this.mSecAddress_GV.OptionsView.EnableAppearanceOddRow = true;
            this.mSecAddress_GV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mSecAddress_GV.OptionsView.ShowDetailButtons = false;
            this.mSecAddress_GV.OptionsView.ShowGroupPanel = false;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 1;
            this.colAddress1.Width = 172;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 2;
            this.colAddress2.Width = 172;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 3;
            this.colCity.Width = 131;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 4;
            this.colState.Width = 86;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 5;
            this.colZip.Width = 92;
            // 
            // colTaxGroupId
            // 
            this.colTaxGroupId.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colTaxGroupId.FieldName = "TaxGroupId";
            this.colTaxGroupId.Name = "colTaxGroupId";
            this.colTaxGroupId.Visible = true;
            this.colTaxGroupId.VisibleIndex = 7;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaxGroup", "Tax Rate")});
            this.repositoryItemLookUpEdit1.DataSource = this.mTaxGroupBS;
            this.repositoryItemLookUpEdit1.DisplayMember = "TaxGroup";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "[Not Set]";
            this.repositoryItemLookUpEdit1.ValueMember = "TaxGroupId";
            this.repositoryItemLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_ButtonClick);
            // 
            // colNickname
            // 
            this.colNickname.FieldName = "Nickname";
            this.colNickname.Name = "colNickname";
            this.colNickname.Visible = true;
            this.colNickname.VisibleIndex = 0;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 6;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xZipTB_a);
            this.groupControl1.Controls.Add(this.xStateTB_a);
            this.groupControl1.Controls.Add(this.xCityTB_a);
            this.groupControl1.Controls.Add(this.xAddress2TB_a);
            this.groupControl1.Controls.Add(this.xAddress1TB_a);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.labelControl22);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(279, 148);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Primary Address";
            // 
            // xZipTB_a
            // 
            this.xZipTB_a.Location = new System.Drawing.Point(90, 119);
            this.xZipTB_a.Name = "xZipTB_a";
            this.xZipTB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xZipTB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xZipTB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xZipTB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xZipTB_a.Properties.Mask.EditMask = @"\d\d\d\d\d";
            this.xZipTB_a.Size = new System.Drawing.Size(82, 20);
            this.xZipTB_a.TabIndex = 193;
            this.xZipTB_a.TextChanged += new System.EventHandler(this.xZipTB_a_TextChanged);
            // 
            // xStateTB_a
            // 
            this.xStateTB_a.Location = new System.Drawing.Point(90, 95);
            this.xStateTB_a.Name = "xStateTB_a";
            this.xStateTB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xStateTB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xStateTB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xStateTB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xStateTB_a.Properties.Mask.EditMask = @"\p{Lu}+";
            this.xStateTB_a.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.xStateTB_a.Properties.MaxLength = 2;
            this.xStateTB_a.Size = new System.Drawing.Size(43, 20);
            this.xStateTB_a.TabIndex = 192;
            this.xStateTB_a.TextChanged += new System.EventHandler(this.xStateTB_a_TextChanged);
            // 
            // xCityTB_a
            // 
            this.xCityTB_a.Location = new System.Drawing.Point(90, 71);
            this.xCityTB_a.Name = "xCityTB_a";
            this.xCityTB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xCityTB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xCityTB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xCityTB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xCityTB_a.Size = new System.Drawing.Size(150, 20);
            this.xCityTB_a.TabIndex = 191;
            this.xCityTB_a.TextChanged += new System.EventHandler(this.xCityTB_a_TextChanged);
            // 
            // xAddress2TB_a
            // 
            this.xAddress2TB_a.Location = new System.Drawing.Point(90, 47);
            this.xAddress2TB_a.Name = "xAddress2TB_a";
            this.xAddress2TB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress2TB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress2TB_a.Size = new System.Drawing.Size(175, 20);
            this.xAddress2TB_a.TabIndex = 190;
            this.xAddress2TB_a.TextChanged += new System.EventHandler(this.xAddress2TB_a_TextChanged);
            // 
            // xAddress1TB_a
            // 
            this.xAddress1TB_a.Location = new System.Drawing.Point(90, 23);
            this.xAddress1TB_a.Name = "xAddress1TB_a";
            this.xAddress1TB_a.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB_a.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress1TB_a.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB_a.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress1TB_a.Size = new System.Drawing.Size(175, 20);
            this.xAddress1TB_a.TabIndex = 189;
            this.xAddress1TB_a.ToolTip = "Enter Address 1";
            this.xAddress1TB_a.TextChanged += new System.EventHandler(this.xAddress1TB_a_TextChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(30, 119);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(54, 20);
            this.labelControl19.TabIndex = 198;
            this.labelControl19.Text = "Zip";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(21, 97);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(63, 20);
            this.labelControl20.TabIndex = 197;
            this.labelControl20.Text = "State";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        }
    }
}
