using System;

#pragma warning disable 1591

namespace FrontEnd {
    partial class xCustomerEdit {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            this.tabGeneral.Controls.Add(this.labelControl30);
            this.tabGeneral.Controls.Add(this.textCountry);
            this.tabGeneral.Controls.Add(this.textUDF8);
            this.tabGeneral.Controls.Add(this.labelUDF7);
            this.tabGeneral.Controls.Add(this.textUDF7);
            this.tabGeneral.Controls.Add(this.labelUDF8);
            this.tabGeneral.Controls.Add(this.labelUDF4);
            this.tabGeneral.Controls.Add(this.textUDF4);
            this.tabGeneral.Controls.Add(this.textUDF6);
            this.tabGeneral.Controls.Add(this.labelUDF5);
            this.tabGeneral.Controls.Add(this.textUDF5);
            this.tabGeneral.Controls.Add(this.labelUDF6);
            this.tabGeneral.Controls.Add(this.memoChildren);
            this.tabGeneral.Controls.Add(this.labelControl28);
            this.tabGeneral.Controls.Add(this.labelControl27);
            this.tabGeneral.Controls.Add(this.textSpouse);
            this.tabGeneral.Controls.Add(this.labelControl26);
            this.tabGeneral.Controls.Add(this.textOccupation);
            this.tabGeneral.Controls.Add(this.labelUDF1);
            this.tabGeneral.Controls.Add(this.textUDF1);
            this.tabGeneral.Controls.Add(this.textUDF3);
            this.tabGeneral.Controls.Add(this.labelUDF2);
            this.tabGeneral.Controls.Add(this.textUDF2);
            this.tabGeneral.Controls.Add(this.labelUDF3);
            this.tabGeneral.Controls.Add(this.labelControl25);
            this.tabGeneral.Controls.Add(this.lookupReferalType);
            this.tabGeneral.Controls.Add(this.labelTrackDate5);
            this.tabGeneral.Controls.Add(this.editTrackDate5);
            this.tabGeneral.Controls.Add(this.labelTrackDate4);
            this.tabGeneral.Controls.Add(this.editTrackDate4);
            this.tabGeneral.Controls.Add(this.labelTrackDate3);
            this.tabGeneral.Controls.Add(this.editTrackDate3);
            this.tabGeneral.Controls.Add(this.labelTrackDate2);
            this.tabGeneral.Controls.Add(this.editTrackDate2);
            this.tabGeneral.Controls.Add(this.labelTrackDate1);
            this.tabGeneral.Controls.Add(this.editTrackDate1);
            this.tabGeneral.Controls.Add(this.mCustomerIdTextEdit);
            this.tabGeneral.Controls.Add(this.labelControl11);
            this.tabGeneral.Controls.Add(this.panelControl1);
            this.tabGeneral.Controls.Add(this.mAddressesAddress2LabelControl);
            this.tabGeneral.Controls.Add(this.mCompany_TE);
            this.tabGeneral.Controls.Add(this.mAddressesZipCodesCityLabelControl);
            this.tabGeneral.Controls.Add(this.mAddressesAddress1LabelControl);
            this.tabGeneral.Controls.Add(this.mAddressesZipCodesStateLabelControl);
            this.tabGeneral.Controls.Add(this.mPhoneLabelControl);
            this.tabGeneral.Controls.Add(this.mAddressesZipCodesZipLabelControl);
            this.tabGeneral.Controls.Add(this.labelControl2);
            this.tabGeneral.Controls.Add(this.xAddress1TB);
            this.tabGeneral.Controls.Add(this.mPhoneTextEdit);
            this.tabGeneral.Controls.Add(this.xAddress2TB);
            this.tabGeneral.Controls.Add(this.mNotesMemoEdit);
            this.tabGeneral.Controls.Add(this.mMobileLabelControl);
            this.tabGeneral.Controls.Add(this.xCityTB);
            this.tabGeneral.Controls.Add(this.xStateTB);
            this.tabGeneral.Controls.Add(this.mExtId_TE);
            this.tabGeneral.Controls.Add(this.mNotesLabelControl);
            this.tabGeneral.Controls.Add(this.xZipTB);
            this.tabGeneral.Controls.Add(this.mFirstNameLabelControl);
            this.tabGeneral.Controls.Add(this.mMobileTextEdit);
            this.tabGeneral.Controls.Add(this.mFirstNameTextEdit);
            this.tabGeneral.Controls.Add(this.mLastNameLabelControl);
            this.tabGeneral.Controls.Add(this.mEmailTextEdit);
            this.tabGeneral.Controls.Add(this.mLastNameTextEdit);
            this.tabGeneral.Controls.Add(this.mCustomerIdLabelControl);
            this.tabGeneral.Controls.Add(this.mFaxLabelControl);
            this.tabGeneral.Controls.Add(this.mFaxTextEdit);
            this.tabGeneral.Controls.Add(this.mEmailLabelControl);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(775, 635);
            this.tabGeneral.Text = "General";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Location = new System.Drawing.Point(48, 220);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(54, 20);
            this.labelControl30.TabIndex = 221;
            this.labelControl30.Text = "Country";
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(108, 220);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCountry.Properties.Appearance.Options.UseFont = true;
            this.textCountry.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCountry.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textCountry.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textCountry.Properties.Mask.BeepOnError = true;
            this.textCountry.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.textCountry.Size = new System.Drawing.Size(150, 22);
            this.textCountry.TabIndex = 220;
            // 
            // textUDF8
            // 
            this.textUDF8.Location = new System.Drawing.Point(350, 268);
            this.textUDF8.Name = "textUDF8";
            this.textUDF8.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF8.Properties.Appearance.Options.UseFont = true;
            this.textUDF8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF8.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF8.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF8.Size = new System.Drawing.Size(150, 22);
            this.textUDF8.TabIndex = 217;
            // 
            // labelUDF7
            // 
            this.labelUDF7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF7.Location = new System.Drawing.Point(264, 244);
            this.labelUDF7.Name = "labelUDF7";
            this.labelUDF7.Size = new System.Drawing.Size(82, 20);
            this.labelUDF7.TabIndex = 218;
            this.labelUDF7.Text = "UDF 7";
            // 
            // textUDF7
            // 
            this.textUDF7.Location = new System.Drawing.Point(350, 244);
            this.textUDF7.Name = "textUDF7";
            this.textUDF7.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF7.Properties.Appearance.Options.UseFont = true;
            this.textUDF7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF7.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF7.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF7.Properties.Mask.BeepOnError = true;
            this.textUDF7.Properties.Mask.EditMask = "(\\d?\\d?\\d?)\\d\\d\\d-\\d\\d\\d\\d";
            this.textUDF7.Size = new System.Drawing.Size(150, 22);
            this.textUDF7.TabIndex = 216;
            // 
            // labelUDF8
            // 
            this.labelUDF8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF8.Location = new System.Drawing.Point(264, 268);
            this.labelUDF8.Name = "labelUDF8";
            this.labelUDF8.Size = new System.Drawing.Size(82, 20);
            this.labelUDF8.TabIndex = 219;
            this.labelUDF8.Text = "UDF 8";
            // 
            // labelUDF4
            // 
            this.labelUDF4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF4.Location = new System.Drawing.Point(264, 172);
            this.labelUDF4.Name = "labelUDF4";
            this.labelUDF4.Size = new System.Drawing.Size(82, 20);
            this.labelUDF4.TabIndex = 213;
            this.labelUDF4.Text = "UDF 4";
            // 
            // textUDF4
            // 
            this.textUDF4.Location = new System.Drawing.Point(350, 172);
            this.textUDF4.Name = "textUDF4";
            this.textUDF4.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF4.Properties.Appearance.Options.UseFont = true;
            this.textUDF4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF4.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF4.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF4.Properties.Mask.BeepOnError = true;
            this.textUDF4.Properties.Mask.EditMask = "(\\d?\\d?\\d?)\\d\\d\\d-\\d\\d\\d\\d";
            this.textUDF4.Size = new System.Drawing.Size(150, 22);
            this.textUDF4.TabIndex = 210;
            // 
            // textUDF6
            // 
            this.textUDF6.Location = new System.Drawing.Point(350, 220);
            this.textUDF6.Name = "textUDF6";
            this.textUDF6.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF6.Properties.Appearance.Options.UseFont = true;
            this.textUDF6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF6.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF6.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF6.Size = new System.Drawing.Size(150, 22);
            this.textUDF6.TabIndex = 212;
            // 
            // labelUDF5
            // 
            this.labelUDF5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF5.Location = new System.Drawing.Point(264, 196);
            this.labelUDF5.Name = "labelUDF5";
            this.labelUDF5.Size = new System.Drawing.Size(82, 20);
            this.labelUDF5.TabIndex = 214;
            this.labelUDF5.Text = "UDF 5";
            // 
            // textUDF5
            // 
            this.textUDF5.Location = new System.Drawing.Point(350, 196);
            this.textUDF5.Name = "textUDF5";
            this.textUDF5.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF5.Properties.Appearance.Options.UseFont = true;
            this.textUDF5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF5.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF5.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF5.Properties.Mask.BeepOnError = true;
            this.textUDF5.Properties.Mask.EditMask = "(\\d?\\d?\\d?)\\d\\d\\d-\\d\\d\\d\\d";
            this.textUDF5.Size = new System.Drawing.Size(150, 22);
            this.textUDF5.TabIndex = 211;
            // 
            // labelUDF6
            // 
            this.labelUDF6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF6.Location = new System.Drawing.Point(264, 220);
            this.labelUDF6.Name = "labelUDF6";
            this.labelUDF6.Size = new System.Drawing.Size(82, 20);
            this.labelUDF6.TabIndex = 215;
            this.labelUDF6.Text = "UDF 6";
            // 
            // memoChildren
            // 
            this.memoChildren.Location = new System.Drawing.Point(108, 497);
            this.memoChildren.Name = "memoChildren";
            this.memoChildren.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.memoChildren.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoChildren.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.memoChildren.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.memoChildren.Size = new System.Drawing.Size(150, 84);
            this.memoChildren.TabIndex = 209;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(22, 497);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(80, 84);
            this.labelControl28.TabIndex = 208;
            this.labelControl28.Text = "Children";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(22, 469);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(80, 20);
            this.labelControl27.TabIndex = 207;
            this.labelControl27.Text = "Spouse";
            // 
            // textSpouse
            // 
            this.textSpouse.Location = new System.Drawing.Point(108, 469);
            this.textSpouse.Name = "textSpouse";
            this.textSpouse.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textSpouse.Properties.Appearance.Options.UseFont = true;
            this.textSpouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textSpouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textSpouse.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textSpouse.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textSpouse.Properties.Mask.BeepOnError = true;
            this.textSpouse.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.textSpouse.Size = new System.Drawing.Size(150, 22);
            this.textSpouse.TabIndex = 206;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(22, 441);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(80, 20);
            this.labelControl26.TabIndex = 205;
            this.labelControl26.Text = "Occupation";
            // 
            // textOccupation
            // 
            this.textOccupation.Location = new System.Drawing.Point(108, 441);
            this.textOccupation.Name = "textOccupation";
            this.textOccupation.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOccupation.Properties.Appearance.Options.UseFont = true;
            this.textOccupation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOccupation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOccupation.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textOccupation.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textOccupation.Properties.Mask.BeepOnError = true;
            this.textOccupation.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d";
            this.textOccupation.Size = new System.Drawing.Size(150, 22);
            this.textOccupation.TabIndex = 204;
            // 
            // labelUDF1
            // 
            this.labelUDF1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF1.Location = new System.Drawing.Point(264, 100);
            this.labelUDF1.Name = "labelUDF1";
            this.labelUDF1.Size = new System.Drawing.Size(82, 20);
            this.labelUDF1.TabIndex = 201;
            this.labelUDF1.Text = "UDF 1";
            // 
            // textUDF1
            // 
            this.textUDF1.Location = new System.Drawing.Point(350, 100);
            this.textUDF1.Name = "textUDF1";
            this.textUDF1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF1.Properties.Appearance.Options.UseFont = true;
            this.textUDF1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF1.Properties.Mask.BeepOnError = true;
            this.textUDF1.Properties.Mask.EditMask = "(\\d?\\d?\\d?)\\d\\d\\d-\\d\\d\\d\\d";
            this.textUDF1.Size = new System.Drawing.Size(150, 22);
            this.textUDF1.TabIndex = 198;
            // 
            // textUDF3
            // 
            this.textUDF3.Location = new System.Drawing.Point(350, 148);
            this.textUDF3.Name = "textUDF3";
            this.textUDF3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF3.Properties.Appearance.Options.UseFont = true;
            this.textUDF3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF3.Size = new System.Drawing.Size(150, 22);
            this.textUDF3.TabIndex = 200;
            // 
            // labelUDF2
            // 
            this.labelUDF2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF2.Location = new System.Drawing.Point(264, 124);
            this.labelUDF2.Name = "labelUDF2";
            this.labelUDF2.Size = new System.Drawing.Size(82, 20);
            this.labelUDF2.TabIndex = 202;
            this.labelUDF2.Text = "UDF 2";
            // 
            // textUDF2
            // 
            this.textUDF2.Location = new System.Drawing.Point(350, 124);
            this.textUDF2.Name = "textUDF2";
            this.textUDF2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textUDF2.Properties.Appearance.Options.UseFont = true;
            this.textUDF2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textUDF2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textUDF2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.textUDF2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textUDF2.Properties.Mask.BeepOnError = true;
            this.textUDF2.Properties.Mask.EditMask = "(\\d?\\d?\\d?)\\d\\d\\d-\\d\\d\\d\\d";
            this.textUDF2.Size = new System.Drawing.Size(150, 22);
            this.textUDF2.TabIndex = 199;
            // 
            // labelUDF3
            // 
            this.labelUDF3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUDF3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUDF3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUDF3.Location = new System.Drawing.Point(264, 148);
            this.labelUDF3.Name = "labelUDF3";
            this.labelUDF3.Size = new System.Drawing.Size(82, 20);
            this.labelUDF3.TabIndex = 203;
            this.labelUDF3.Text = "UDF 3";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(25, 418);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(79, 14);
            this.labelControl25.TabIndex = 197;
            this.labelControl25.Text = "Referral Type";
            // 
            // lookupReferalType
            // 
            this.lookupReferalType.Location = new System.Drawing.Point(108, 415);
            this.lookupReferalType.Name = "lookupReferalType";
            this.lookupReferalType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.lookupReferalType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.lookupReferalType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.lookupReferalType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lookupReferalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.lookupReferalType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReferalName", "Name")});
            this.lookupReferalType.Properties.DataSource = this.mReferalTypeBS;
            this.lookupReferalType.Properties.DisplayMember = "ReferalName";
            this.lookupReferalType.Properties.NullText = "[Not Set]";
            this.lookupReferalType.Properties.ValueMember = "Id";
            this.lookupReferalType.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupReferalType_Properties_ButtonClick);
            this.lookupReferalType.Size = new System.Drawing.Size(150, 20);
            this.lookupReferalType.TabIndex = 196;
            // 
            // mReferalTypeBS
            // 
            this.mReferalTypeBS.DataSource = typeof(Model.ReferalType);
            // 
            // labelTrackDate5
            // 
            this.labelTrackDate5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate5.Location = new System.Drawing.Point(23, 371);
            this.labelTrackDate5.Name = "labelTrackDate5";
            this.labelTrackDate5.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate5.TabIndex = 195;
            this.labelTrackDate5.Text = "Track Date 1";
            // 
            // editTrackDate5
            // 
            this.editTrackDate5.EditValue = null;
            this.editTrackDate5.Location = new System.Drawing.Point(108, 368);
            this.editTrackDate5.Name = "editTrackDate5";
            this.editTrackDate5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate5.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate5.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.editTrackDate5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate5.Properties.LookAndFeel.SkinName = "Money Twins";
            this.editTrackDate5.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editTrackDate5.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate5_Properties_ButtonClick);
            this.editTrackDate5.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate5.TabIndex = 194;
            // 
            // labelTrackDate4
            // 
            this.labelTrackDate4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate4.Location = new System.Drawing.Point(23, 345);
            this.labelTrackDate4.Name = "labelTrackDate4";
            this.labelTrackDate4.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate4.TabIndex = 193;
            this.labelTrackDate4.Text = "Track Date 1";
            // 
            // editTrackDate4
            // 
            this.editTrackDate4.EditValue = null;
            this.editTrackDate4.Location = new System.Drawing.Point(108, 342);
            this.editTrackDate4.Name = "editTrackDate4";
            this.editTrackDate4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate4.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate4.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.editTrackDate4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate4.Properties.LookAndFeel.SkinName = "Money Twins";
            this.editTrackDate4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editTrackDate4.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate4_Properties_ButtonClick);
            this.editTrackDate4.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate4.TabIndex = 192;
            // 
            // labelTrackDate3
            // 
            this.labelTrackDate3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate3.Location = new System.Drawing.Point(23, 319);
            this.labelTrackDate3.Name = "labelTrackDate3";
            this.labelTrackDate3.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate3.TabIndex = 191;
            this.labelTrackDate3.Text = "Track Date 1";
            // 
            // editTrackDate3
            // 
            this.editTrackDate3.EditValue = null;
            this.editTrackDate3.Location = new System.Drawing.Point(108, 316);
            this.editTrackDate3.Name = "editTrackDate3";
            this.editTrackDate3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.editTrackDate3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate3.Properties.LookAndFeel.SkinName = "Money Twins";
            this.editTrackDate3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editTrackDate3.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate3_Properties_ButtonClick);
            this.editTrackDate3.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate3.TabIndex = 190;
            // 
            // labelTrackDate2
            // 
            this.labelTrackDate2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate2.Location = new System.Drawing.Point(23, 293);
            this.labelTrackDate2.Name = "labelTrackDate2";
            this.labelTrackDate2.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate2.TabIndex = 189;
            this.labelTrackDate2.Text = "Track Date 1";
            // 
            // editTrackDate2
            // 
            this.editTrackDate2.EditValue = null;
            this.editTrackDate2.Location = new System.Drawing.Point(108, 290);
            this.editTrackDate2.Name = "editTrackDate2";
            this.editTrackDate2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.editTrackDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate2.Properties.LookAndFeel.SkinName = "Money Twins";
            this.editTrackDate2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editTrackDate2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate2_Properties_ButtonClick);
            this.editTrackDate2.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate2.TabIndex = 188;
            // 
            // labelTrackDate1
            // 
            this.labelTrackDate1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTrackDate1.Location = new System.Drawing.Point(23, 267);
            this.labelTrackDate1.Name = "labelTrackDate1";
            this.labelTrackDate1.Size = new System.Drawing.Size(79, 14);
            this.labelTrackDate1.TabIndex = 187;
            this.labelTrackDate1.Text = "Track Date 1";
            // 
            // editTrackDate1
            // 
            this.editTrackDate1.EditValue = null;
            this.editTrackDate1.Location = new System.Drawing.Point(108, 264);
            this.editTrackDate1.Name = "editTrackDate1";
            this.editTrackDate1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editTrackDate1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.editTrackDate1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editTrackDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.editTrackDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editTrackDate1.Properties.LookAndFeel.SkinName = "Money Twins";
            this.editTrackDate1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editTrackDate1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editTrackDate1_Properties_ButtonClick);
            this.editTrackDate1.Size = new System.Drawing.Size(150, 20);
            this.editTrackDate1.TabIndex = 186;
            // 
            // mCustomerIdTextEdit
            // 
            this.mCustomerIdTextEdit.Location = new System.Drawing.Point(108, 3);
            this.mCustomerIdTextEdit.Name = "mCustomerIdTextEdit";
            this.mCustomerIdTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCustomerIdTextEdit.Properties.Appearance.Options.UseFont = true;
            this.mCustomerIdTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCustomerIdTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCustomerIdTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mCustomerIdTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mCustomerIdTextEdit.Size = new System.Drawing.Size(150, 22);
            this.mCustomerIdTextEdit.TabIndex = 0;
            // 
            // mCompany_TE
            // 
            this.mCompany_TE.Location = new System.Drawing.Point(108, 75);
            this.mCompany_TE.Name = "mCompany_TE";
            this.mCompany_TE.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.mCompany_TE.Properties.Appearance.Options.UseFont = true;
            this.mCompany_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mCompany_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mCompany_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.mCompany_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.mCompany_TE.Size = new System.Drawing.Size(150, 22);
            this.mCompany_TE.TabIndex = 170;
            // 
            // xAddress1TB
            // 
            this.xAddress1TB.Location = new System.Drawing.Point(108, 99);
            this.xAddress1TB.Name = "xAddress1TB";
            this.xAddress1TB.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAddress1TB.Properties.Appearance.Options.UseFont = true;
            this.xAddress1TB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress1TB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress1TB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress1TB.Size = new System.Drawing.Size(150, 22);
            this.xAddress1TB.TabIndex = 3;
            this.xAddress1TB.TextChanged += new System.EventHandler(this.xAddress1TB_TextChanged);
            // 
            // xAddress2TB
            // 
            this.xAddress2TB.Location = new System.Drawing.Point(108, 123);
            this.xAddress2TB.Name = "xAddress2TB";
            this.xAddress2TB.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAddress2TB.Properties.Appearance.Options.UseFont = true;
            this.xAddress2TB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xAddress2TB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xAddress2TB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xAddress2TB.Size = new System.Drawing.Size(150, 22);
            this.xAddress2TB.TabIndex = 4;
            this.xAddress2TB.TextChanged += new System.EventHandler(this.xAddress2TB_TextChanged);
            // 
            // xCityTB
            // 
            this.xCityTB.Location = new System.Drawing.Point(108, 147);
            this.xCityTB.Name = "xCityTB";
            this.xCityTB.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCityTB.Properties.Appearance.Options.UseFont = true;
            this.xCityTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xCityTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xCityTB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xCityTB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xCityTB.Size = new System.Drawing.Size(150, 22);
            this.xCityTB.TabIndex = 5;
            this.xCityTB.TextChanged += new System.EventHandler(this.xCityTB_TextChanged);
            // 
            // xStateTB
            // 
            this.xStateTB.Location = new System.Drawing.Point(108, 171);
            this.xStateTB.Name = "xStateTB";
            this.xStateTB.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xStateTB.Properties.Appearance.Options.UseFont = true;
            this.xStateTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.xStateTB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.xStateTB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.xStateTB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.xStateTB.Properties.Mask.EditMask = "\\p{Lu}+";
            this.xStateTB.Properties.MaxLength = 10;
            this.xStateTB.Size = new System.Drawing.Size(150, 22);
            this.xStateTB.TabIndex = 6;
            this.xStateTB.TextChanged += new System.EventHandler(this.xStateTB_TextChanged);
            // 
            // mNotesLabelControl
            // 
            this.mNotesLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mNotesLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mNotesLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mNotesLabelControl.Location = new System.Drawing.Point(376, 416);
            this.mNotesLabelControl.Name = "mNotesLabelControl";
            this.mNotesLabelControl.Size = new System.Drawing.Size(82, 117);
            this.mNotesLabelControl.TabIndex = 116;
            this.mNotesLabelControl.Text = "Notes";
            // 
            // xZipTB
            // 
            this.xZipTB.Location = new System.Drawing.Point(108, 195);
            this.xZipTB.Name = "xZipTB";
            this.xZipTB.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xZipTB.Properties.Appearance.Options.UseFont = true;
            this.xZipTB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
        }
    }
}

#pragma warning restore 1591
