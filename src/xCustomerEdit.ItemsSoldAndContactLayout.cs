/*
 * Sets up the customer edit form's items-sold grid, contact fields, sales totals panel, buttons
 * and tabs.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using IdeaBlade.Persistence.Rdb;
using System.Collections.Generic;

namespace FrontEnd
   {
   public partial class xCustomerEdit : DevExpress.XtraEditors.XtraForm
      {
      /// <summary>
      /// Each items-sold row opens a gridItemsReceipts detail through the "ReceiptHeaders"
      /// relation.
      /// </summary>
      private void InitializeComponentPart2()
         {
         DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
         this.colStoreName2.OptionsColumn.AllowEdit = false;
         this.colStoreName2.Visible = true;
         this.colStoreName2.VisibleIndex = 0;
         this.colReceiptNumFull.FieldName = "ReceiptNumFull";
         this.colReceiptNumFull.Name = "colReceiptNumFull";
         this.colReceiptNumFull.OptionsColumn.AllowEdit = false;
         this.colReceiptNumFull.Visible = true;
         this.colReceiptNumFull.VisibleIndex = 1;
         this.colReceiptDateTime2.DisplayFormat.FormatString = "g";
         this.colReceiptDateTime2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
         this.colReceiptDateTime2.FieldName = "ReceiptDateTime";
         this.colReceiptDateTime2.Name = "colReceiptDateTime2";
         this.colReceiptDateTime2.OptionsColumn.AllowEdit = false;
         this.colReceiptDateTime2.Visible = true;
         this.colReceiptDateTime2.VisibleIndex = 2;
         this.colSubTotalAdj.FieldName = "SubTotalAdj";
         this.colSubTotalAdj.Name = "colSubTotalAdj";
         this.colSubTotalAdj.OptionsColumn.AllowEdit = false;
         this.colSubTotalAdj.Visible = true;
         this.colSubTotalAdj.VisibleIndex = 3;
         this.colTax.FieldName = "Tax";
         this.colTax.Name = "colTax";
         this.colTax.OptionsColumn.AllowEdit = false;
         this.colTax.Visible = true;
         this.colTax.VisibleIndex = 4;
         this.colTotal1.FieldName = "Total";
         this.colTotal1.Name = "colTotal1";
         this.colTotal1.OptionsColumn.AllowEdit = false;
         this.colTotal1.Visible = true;
         this.colTotal1.VisibleIndex = 5;

         listCustItemsSoldGC.DataSource = listCustItemsSoldBS;

         gridLevelNode1.LevelTemplate = gridItemsReceipts;
         gridLevelNode1.RelationName = "ReceiptHeaders";

         ((DevExpress.XtraGrid.GridLevelNode)this.listCustItemsSoldGC.LevelTree).Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
         this.listCustItemsSoldGC.Location = new System.Drawing.Point(5,31);
         this.listCustItemsSoldGC.MainView = this.gridCustItemsSold;
         this.listCustItemsSoldGC.Name = "listCustItemsSoldGC";
         this.listCustItemsSoldGC.ShowOnlyPredefinedDetails = true;
         this.listCustItemsSoldGC.Size = new System.Drawing.Size(756,536);
         this.listCustItemsSoldGC.TabIndex = 193;
         this.listCustItemsSoldGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridCustItemsSold,this.gridItemsReceipts});

         listCustItemsSoldBS.DataSource = typeof (FrontEnd.Helper_Classes.cCustomerItemsSold);
         this.gridCustItemsSold.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colSku,
                this.colDescription4,
                this.colDescription21,
                this.colDescription31,
                this.colDescription41,
                this.colSize1,
                this.colAttribute1,
                this.colDepartment,
                this.colCategory,
                this.colSubCategory,
                this.colVendor,
                this.colExtPrice4,
                this.colQuantity3,
                this.colPrice3,
                this.colAvgPrice,
                this.colQuantitySold,
                this.colQuantityReturned});

         this.gridCustItemsSold.GridControl = this.listCustItemsSoldGC;
         this.gridCustItemsSold.Name = "gridCustItemsSold";
         this.gridCustItemsSold.OptionsDetail.ShowDetailTabs = false;
         this.gridCustItemsSold.OptionsView.ShowAutoFilterRow = true;

         this.colSku.FieldName = "Sku";
         this.colSku.Name = "colSku";
         this.colSku.OptionsColumn.AllowEdit = false;
         this.colSku.OptionsColumn.ReadOnly = true;
         this.colSku.Visible = true;
         this.colSku.VisibleIndex = 0;

         this.colDescription4.FieldName = "Description";
         this.colDescription4.Name = "colDescription4";
         this.colDescription4.OptionsColumn.AllowEdit = false;
         this.colDescription4.OptionsColumn.ReadOnly = true;
         this.colDescription4.Visible = true;
         this.colDescription4.VisibleIndex = 1;

         this.colDescription21.FieldName = "Description2";
         this.colDescription21.Name = "colDescription21";
         this.colDescription21.OptionsColumn.AllowEdit = false;
         this.colDescription21.OptionsColumn.ReadOnly = true;
         this.colDescription21.Visible = true;
         this.colDescription21.VisibleIndex = 2;

         this.colDescription31.FieldName = "Description3";
         this.colDescription31.Name = "colDescription31";
         this.colDescription31.OptionsColumn.AllowEdit = false;
         this.colDescription31.OptionsColumn.ReadOnly = true;
         this.colDescription31.Visible = true;
         this.colDescription31.VisibleIndex = 3;

         this.colDescription41.FieldName = "Description4";
         this.colDescription41.Name = "colDescription41";
         this.colDescription41.OptionsColumn.AllowEdit = false;
         this.colDescription41.OptionsColumn.ReadOnly = true;
         this.colDescription41.Visible = true;
         this.colDescription41.VisibleIndex = 4;

         this.colSize1.FieldName = "Size";
         this.colSize1.Name = "colSize1";
         this.colSize1.OptionsColumn.AllowEdit = false;
         this.colSize1.OptionsColumn.ReadOnly = true;
         this.colSize1.Visible = true;
         this.colSize1.VisibleIndex = 5;

         this.colAttribute1.FieldName = "Attribute";
         this.colAttribute1.Name = "colAttribute1";
         this.colAttribute1.OptionsColumn.AllowEdit = false;
         this.colAttribute1.OptionsColumn.ReadOnly = true;
         this.colAttribute1.Visible = true;
         this.colAttribute1.VisibleIndex = 6;

         this.colDepartment.FieldName = "Department";
         this.colDepartment.Name = "colDepartment";
         this.colDepartment.OptionsColumn.AllowEdit = false;

         this.colCategory.FieldName = "Category";
         this.colCategory.Name = "colCategory";
         this.colCategory.OptionsColumn.AllowEdit = false;

         this.colSubCategory.FieldName = "SubCategory";
         this.colSubCategory.Name = "colSubCategory";
         this.colSubCategory.OptionsColumn.AllowEdit = false;

         this.colVendor.FieldName = "Vendor";
         this.colVendor.Name = "colVendor";
         this.colVendor.OptionsColumn.AllowEdit = false;


         this.colExtPrice4.FieldName = "ExtPrice";
         this.colExtPrice4.Name = "colExtPrice4";
         this.colExtPrice4.OptionsColumn.AllowEdit = false;

         this.colQuantity3.FieldName = "Quantity";
         this.colQuantity3.Name = "colQuantity3";
         this.colQuantity3.OptionsColumn.AllowEdit = false;

         this.colPrice3.FieldName = "Price";
         this.colPrice3.Name = "colPrice3";
         this.colPrice3.OptionsColumn.AllowEdit = false;

         this.colAvgPrice.FieldName = "AvgPrice";
         this.colAvgPrice.Name = "colAvgPrice";
         this.colAvgPrice.OptionsColumn.AllowEdit = false;

         this.colQuantitySold.FieldName = "QuantitySold";
         this.colQuantitySold.Name = "colQuantitySold";
         this.colQuantitySold.OptionsColumn.AllowEdit = false;

         this.colQuantityReturned.FieldName = "QuantityReturned";
         this.colQuantityReturned.Name = "colQuantityReturned";
         this.colQuantityReturned.OptionsColumn.AllowEdit = false;

         mCustomerBS.DataSource = typeof (Model.Customer);
         mAddressBS.DataSource = typeof (Model.Addresses);
         mZipCodeBS.DataSource = typeof (Model.TaxGroups);

         mAddressesZipCodesZipLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mAddressesZipCodesZipLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mAddressesZipCodesZipLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mAddressesZipCodesZipLabelControl.Location = new System.Drawing.Point(48, 195);
         mAddressesZipCodesZipLabelControl.Name = "mAddressesZipCodesZipLabelControl";
         mAddressesZipCodesZipLabelControl.Size = new System.Drawing.Size(54,20);
         mAddressesZipCodesZipLabelControl.TabIndex = 97;
         mAddressesZipCodesZipLabelControl.Text = "Zip";

         mAddressesZipCodesStateLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mAddressesZipCodesStateLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mAddressesZipCodesStateLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mAddressesZipCodesStateLabelControl.Location = new System.Drawing.Point(39, 173);
         mAddressesZipCodesStateLabelControl.Name = "mAddressesZipCodesStateLabelControl";
         mAddressesZipCodesStateLabelControl.Size = new System.Drawing.Size(63,20);
         mAddressesZipCodesStateLabelControl.TabIndex = 96;
         mAddressesZipCodesStateLabelControl.Text = "State";

         mAddressesZipCodesCityLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mAddressesZipCodesCityLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mAddressesZipCodesCityLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mAddressesZipCodesCityLabelControl.Location = new System.Drawing.Point(48,147);
         mAddressesZipCodesCityLabelControl.Name = "mAddressesZipCodesCityLabelControl";
         mAddressesZipCodesCityLabelControl.Size = new System.Drawing.Size(54,20);
         mAddressesZipCodesCityLabelControl.TabIndex = 95;
         mAddressesZipCodesCityLabelControl.Text = "City";

         mAddressesAddress2LabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mAddressesAddress2LabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mAddressesAddress2LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mAddressesAddress2LabelControl.Location = new System.Drawing.Point(23,123);
         mAddressesAddress2LabelControl.Name = "mAddressesAddress2LabelControl";
         mAddressesAddress2LabelControl.Size = new System.Drawing.Size(79,20);
         mAddressesAddress2LabelControl.TabIndex = 94;
         mAddressesAddress2LabelControl.Text = "Address 2";

         mAddressesAddress1LabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mAddressesAddress1LabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mAddressesAddress1LabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mAddressesAddress1LabelControl.Location = new System.Drawing.Point(23,99);
         mAddressesAddress1LabelControl.Name = "mAddressesAddress1LabelControl";
         mAddressesAddress1LabelControl.Size = new System.Drawing.Size(79,20);
         mAddressesAddress1LabelControl.TabIndex = 93;
         mAddressesAddress1LabelControl.Text = "Address 1";

         mPhoneTextEdit.Location = new System.Drawing.Point(350,3);
         mPhoneTextEdit.Name = "mPhoneTextEdit";
         mPhoneTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         mPhoneTextEdit.Properties.Appearance.Options.UseFont = true;
         mPhoneTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mPhoneTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mPhoneTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mPhoneTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mPhoneTextEdit.Properties.Mask.BeepOnError = true;
         mPhoneTextEdit.Size = new System.Drawing.Size(150,22);
         mPhoneTextEdit.TabIndex = 8;

         mMobileTextEdit.Location = new System.Drawing.Point(350,27);
         mMobileTextEdit.Name = "mMobileTextEdit";
         mMobileTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         mMobileTextEdit.Properties.Appearance.Options.UseFont = true;
         mMobileTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mMobileTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mMobileTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mMobileTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mMobileTextEdit.Properties.Mask.BeepOnError = true;
         mMobileTextEdit.Size = new System.Drawing.Size(150,22);
         mMobileTextEdit.TabIndex = 9;

         this.mFaxTextEdit.Location = new System.Drawing.Point(350,51);
         this.mFaxTextEdit.Name = "mFaxTextEdit";
         this.mFaxTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mFaxTextEdit.Properties.Appearance.Options.UseFont = true;
         this.mFaxTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mFaxTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mFaxTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mFaxTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mFaxTextEdit.Properties.Mask.BeepOnError = true;
         this.mFaxTextEdit.Size = new System.Drawing.Size(150,22);
         this.mFaxTextEdit.TabIndex = 10;

         this.mEmailTextEdit.Location = new System.Drawing.Point(350,75);
         this.mEmailTextEdit.Name = "mEmailTextEdit";
         this.mEmailTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mEmailTextEdit.Properties.Appearance.Options.UseFont = true;
         this.mEmailTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mEmailTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mEmailTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mEmailTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mEmailTextEdit.Size = new System.Drawing.Size(150,22);
         this.mEmailTextEdit.TabIndex = 11;

         this.mTotalSalesTextEdit.Location = new System.Drawing.Point(402,152);
         this.mTotalSalesTextEdit.Name = "mTotalSalesTextEdit";
         this.mTotalSalesTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mTotalSalesTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mTotalSalesTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mTotalSalesTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mTotalSalesTextEdit.Size = new System.Drawing.Size(150,20);
         this.mTotalSalesTextEdit.TabIndex = 122;
         this.mTotalSalesTextEdit.Visible = false;

         this.mAllowOnAccountCheckEdit.EditValue = null;
         this.mAllowOnAccountCheckEdit.Location = new System.Drawing.Point(118, 103);
         this.mAllowOnAccountCheckEdit.Name = "mAllowOnAccountCheckEdit";
         this.mAllowOnAccountCheckEdit.Properties.Caption = "";
         this.mAllowOnAccountCheckEdit.Size = new System.Drawing.Size(25,19);
         this.mAllowOnAccountCheckEdit.TabIndex = 129;
         this.mAllowOnAccountCheckEdit.Visible = false;

         this.mOnAccountLimitTextEdit.Location = new System.Drawing.Point(120,128);
         this.mOnAccountLimitTextEdit.Name = "mOnAccountLimitTextEdit";
         this.mOnAccountLimitTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mOnAccountLimitTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mOnAccountLimitTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mOnAccountLimitTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mOnAccountLimitTextEdit.Size = new System.Drawing.Size(150,20);
         this.mOnAccountLimitTextEdit.TabIndex = 131;
         this.mOnAccountLimitTextEdit.Visible = false;

         this.mOnAccountBalanceTextEdit.Location = new System.Drawing.Point(120,152);
         this.mOnAccountBalanceTextEdit.Name = "mOnAccountBalanceTextEdit";
         this.mOnAccountBalanceTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mOnAccountBalanceTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mOnAccountBalanceTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mOnAccountBalanceTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mOnAccountBalanceTextEdit.Size = new System.Drawing.Size(150,20);
         this.mOnAccountBalanceTextEdit.TabIndex = 133;
         this.mOnAccountBalanceTextEdit.Visible = false;

         this.mStoreCreditTextEdit.Location = new System.Drawing.Point(120,178);
         this.mStoreCreditTextEdit.Name = "mStoreCreditTextEdit";
         this.mStoreCreditTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mStoreCreditTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mStoreCreditTextEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mStoreCreditTextEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mStoreCreditTextEdit.Size = new System.Drawing.Size(150,20);
         this.mStoreCreditTextEdit.TabIndex = 135;

         this.mExtId_TE.Location = new System.Drawing.Point(598,342);
         this.mExtId_TE.Name = "mExtId_TE";
         this.mExtId_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mExtId_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mExtId_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mExtId_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mExtId_TE.Size = new System.Drawing.Size(150,20);
         this.mExtId_TE.TabIndex = 136;
         this.mExtId_TE.Visible = false;

         this.mNotesMemoEdit.Location = new System.Drawing.Point(464,416);
         this.mNotesMemoEdit.Name = "mNotesMemoEdit";
         this.mNotesMemoEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         this.mNotesMemoEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
         this.mNotesMemoEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         this.mNotesMemoEdit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         this.mNotesMemoEdit.Size = new System.Drawing.Size(305,117);
         this.mNotesMemoEdit.TabIndex = 117;

         mCustomerIdLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mCustomerIdLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mCustomerIdLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mCustomerIdLabelControl.Location = new System.Drawing.Point(2,4);
         mCustomerIdLabelControl.Name = "mCustomerIdLabelControl";
         mCustomerIdLabelControl.Size = new System.Drawing.Size(100,20);
         mCustomerIdLabelControl.TabIndex = 103;
         mCustomerIdLabelControl.Text = "Customer Id";

         mFirstNameLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mFirstNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mFirstNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mFirstNameLabelControl.Location = new System.Drawing.Point(4,27);
         mFirstNameLabelControl.Name = "mFirstNameLabelControl";
         mFirstNameLabelControl.Size = new System.Drawing.Size(100,20);
         mFirstNameLabelControl.TabIndex = 105;
         mFirstNameLabelControl.Text = "First Name";

         mLastNameLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mLastNameLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mLastNameLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mLastNameLabelControl.Location = new System.Drawing.Point(4,51);
         mLastNameLabelControl.Name = "mLastNameLabelControl";
         mLastNameLabelControl.Size = new System.Drawing.Size(100,20);
         mLastNameLabelControl.TabIndex = 107;
         mLastNameLabelControl.Text = "Last Name";

         mPhoneLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mPhoneLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mPhoneLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mPhoneLabelControl.Location = new System.Drawing.Point(264,3);
         mPhoneLabelControl.Name = "mPhoneLabelControl";
         mPhoneLabelControl.Size = new System.Drawing.Size(82,20);
         mPhoneLabelControl.TabIndex = 109;
         mPhoneLabelControl.Text = "Phone";

         mMobileLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mMobileLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mMobileLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mMobileLabelControl.Location = new System.Drawing.Point(264,27);
         mMobileLabelControl.Name = "mMobileLabelControl";
         mMobileLabelControl.Size = new System.Drawing.Size(82,20);
         mMobileLabelControl.TabIndex = 111;
         mMobileLabelControl.Text = "Mobile";

         mFaxLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mFaxLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mFaxLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mFaxLabelControl.Location = new System.Drawing.Point(264,51);
         mFaxLabelControl.Name = "mFaxLabelControl";
         mFaxLabelControl.Size = new System.Drawing.Size(82,20);
         mFaxLabelControl.TabIndex = 113;
         mFaxLabelControl.Text = "Fax";

         mEmailLabelControl.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
         mEmailLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mEmailLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mEmailLabelControl.Location = new System.Drawing.Point(264,75);
         mEmailLabelControl.Name = "mEmailLabelControl";
         mEmailLabelControl.Size = new System.Drawing.Size(82,20);
         mEmailLabelControl.TabIndex = 115;
         mEmailLabelControl.Text = "Email";

         mSaveButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
         mSaveButton.Location = new System.Drawing.Point(786,10);
         mSaveButton.Name = "mSaveButton";
         mSaveButton.Size = new System.Drawing.Size(88,35);
         mSaveButton.TabIndex = 12;
         mSaveButton.Text = "Save";
         mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);

         mCancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
         mCancelButton.Location = new System.Drawing.Point(786,51);
         mCancelButton.Name = "mCancelButton";
         mCancelButton.Size = new System.Drawing.Size(88,35);
         mCancelButton.TabIndex = 13;
         mCancelButton.Text = "Cancel";
         mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);

         dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;

         mTotalSalesTE.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
         mTotalSalesTE.Location = new System.Drawing.Point(669,606);
         mTotalSalesTE.Name = "mTotalSalesTE";
         mTotalSalesTE.Size = new System.Drawing.Size(100,20);
         mTotalSalesTE.TabIndex = 119;

         labelControl1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
         labelControl1.Location = new System.Drawing.Point(681,1181);
         labelControl1.Name = "labelControl1";
         labelControl1.Size = new System.Drawing.Size(86,13);
         labelControl1.TabIndex = 120;
         labelControl1.Text = "Total Sales (Grid):";

         mTotalSalesLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Bold);
         mTotalSalesLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mTotalSalesLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         mTotalSalesLabelControl.Location = new System.Drawing.Point(298,152);
         mTotalSalesLabelControl.Name = "mTotalSalesLabelControl";
         mTotalSalesLabelControl.Size = new System.Drawing.Size(100,20);
         mTotalSalesLabelControl.TabIndex = 121;
         mTotalSalesLabelControl.Text = "Total Sales";
         mTotalSalesLabelControl.Visible = false;

         mSalesMTDCB.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
         mSalesMTDCB.Location = new System.Drawing.Point(3,607);
         mSalesMTDCB.Name = "mSalesMTDCB";
         mSalesMTDCB.Properties.Caption = "MTD";
         mSalesMTDCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
         mSalesMTDCB.Properties.RadioGroupIndex = 1;
         mSalesMTDCB.Size = new System.Drawing.Size(49,19);
         mSalesMTDCB.TabIndex = 123;
         mSalesMTDCB.TabStop = false;
         mSalesMTDCB.CheckedChanged += new System.EventHandler(mSalesMTDCB_CheckedChanged);

         mSales60CB.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
         mSales60CB.Location = new System.Drawing.Point(58,607);
         mSales60CB.Name = "mSales60CB";
         mSales60CB.Properties.Caption = "Last 60 Days";
         mSales60CB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
         mSales60CB.Properties.RadioGroupIndex = 1;
         mSales60CB.Size = new System.Drawing.Size(91,19);
         mSales60CB.TabIndex = 124;
         mSales60CB.TabStop = false;
         mSales60CB.CheckedChanged += new System.EventHandler(mSales60CB_CheckedChanged);

         mSales90CB.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
         mSales90CB.Location = new System.Drawing.Point(154,607);
         mSales90CB.Name = "mSales90CB";
         mSales90CB.Properties.Caption = "Last 90 Days";
         mSales90CB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
         mSales90CB.Properties.RadioGroupIndex = 1;
         mSales90CB.Size = new System.Drawing.Size(88,19);
         mSales90CB.TabIndex = 125;
         mSales90CB.TabStop = false;
         mSales90CB.CheckedChanged += new System.EventHandler(mSales90CB_CheckedChanged);

         mSalesAllCB.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
         mSalesAllCB.Location = new System.Drawing.Point(248,607);
         mSalesAllCB.Name = "mSalesAllCB";
         mSalesAllCB.Properties.Caption = "All Sales";
         mSalesAllCB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
         mSalesAllCB.Properties.RadioGroupIndex = 1;
         mSalesAllCB.Size = new System.Drawing.Size(75,19);
         mSalesAllCB.TabIndex = 126;
         mSalesAllCB.TabStop = false;
         mSalesAllCB.CheckedChanged += new System.EventHandler(mSalesAllCB_CheckedChanged);

         mAllowOnAccountLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         mAllowOnAccountLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mAllowOnAccountLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.mAllowOnAccountLabelControl.Location = new System.Drawing.Point(14,103);
         this.mAllowOnAccountLabelControl.Name = "mAllowOnAccountLabelControl";
         this.mAllowOnAccountLabelControl.Size = new System.Drawing.Size(100,19);
         this.mAllowOnAccountLabelControl.TabIndex = 128;
         this.mAllowOnAccountLabelControl.Text = "Allow On Account";
         this.mAllowOnAccountLabelControl.Visible = false;

         mOnAccountLimitLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         mOnAccountLimitLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mOnAccountLimitLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.mOnAccountLimitLabelControl.Location = new System.Drawing.Point(16,128);
         this.mOnAccountLimitLabelControl.Name = "mOnAccountLimitLabelControl";
         this.mOnAccountLimitLabelControl.Size = new System.Drawing.Size(100,20);
         this.mOnAccountLimitLabelControl.TabIndex = 130;
         this.mOnAccountLimitLabelControl.Text = "On Account Limit";
         this.mOnAccountLimitLabelControl.Visible = false;

         mOnAccountBalanceLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         mOnAccountBalanceLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mOnAccountBalanceLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.mOnAccountBalanceLabelControl.Location = new System.Drawing.Point(-3,152);
         this.mOnAccountBalanceLabelControl.Name = "mOnAccountBalanceLabelControl";
         this.mOnAccountBalanceLabelControl.Size = new System.Drawing.Size(119,20);
         this.mOnAccountBalanceLabelControl.TabIndex = 132;
         this.mOnAccountBalanceLabelControl.Text = "On Account Balance";
         this.mOnAccountBalanceLabelControl.Visible = false;

         mStoreCreditLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         mStoreCreditLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         mStoreCreditLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.mStoreCreditLabelControl.Location = new System.Drawing.Point(33,178);
         this.mStoreCreditLabelControl.Name = "mStoreCreditLabelControl";
         this.mStoreCreditLabelControl.Size = new System.Drawing.Size(83,20);
         this.mStoreCreditLabelControl.TabIndex = 134;
         this.mStoreCreditLabelControl.Text = "Store Credit";

         this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         this.labelControl2.Location = new System.Drawing.Point(554,342);
         this.labelControl2.Name = "labelControl2";
         this.labelControl2.Size = new System.Drawing.Size(40,20);
         this.labelControl2.TabIndex = 137;
         this.labelControl2.Text = "Ext Id";
         this.labelControl2.Visible = false;

         panelControl1.Controls.Add(this.labelControl10);
         panelControl1.Controls.Add(this.labelControl9);
         panelControl1.Controls.Add(this.labelControl8);
         panelControl1.Controls.Add(this.labelControl7);
         panelControl1.Controls.Add(this.labelControl6);
         panelControl1.Controls.Add(this.labelControl5);
         panelControl1.Controls.Add(this.labelControl4);
         panelControl1.Controls.Add(this.mItemsReturned_TE);
         panelControl1.Controls.Add(this.mItemsSold_TE);
         panelControl1.Controls.Add(this.mReceiptCount_TE);
         panelControl1.Controls.Add(this.mReturnCount_TE);
         panelControl1.Controls.Add(this.mSalesCount_TE);
         panelControl1.Controls.Add(this.mTotalReceipts_TE);
         panelControl1.Controls.Add(this.mTotalReturns_TE);
         panelControl1.Controls.Add(this.labelControl3);
         panelControl1.Controls.Add(this.mTotalSales_TE);
         panelControl1.Location = new System.Drawing.Point(573,3);
         panelControl1.Name = "panelControl1";
         panelControl1.Size = new System.Drawing.Size(196,193);
         panelControl1.TabIndex = 168;

         labelControl10.Location = new System.Drawing.Point(7,175);
         labelControl10.Name = "labelControl10";
         labelControl10.Size = new System.Drawing.Size(79,13);
         labelControl10.TabIndex = 15;
         labelControl10.Text = "Items Returned:";

         labelControl9.Location = new System.Drawing.Point(32,152);
         labelControl9.Name = "labelControl9";
         labelControl9.Size = new System.Drawing.Size(54,13);
         labelControl9.TabIndex = 14;
         labelControl9.Text = "Items Sold:";

         labelControl8.Location = new System.Drawing.Point(14,128);
         labelControl8.Name = "labelControl8";
         labelControl8.Size = new System.Drawing.Size(72,13);
         labelControl8.TabIndex = 13;
         labelControl8.Text = "Receipt Count:";

         labelControl7.Location = new System.Drawing.Point(17,104);
         labelControl7.Name = "labelControl7";
         labelControl7.Size = new System.Drawing.Size(69,13);
         labelControl7.TabIndex = 12;
         labelControl7.Text = "Return Count:";

         labelControl6.Location = new System.Drawing.Point(25,80);
         labelControl6.Name = "labelControl6";
         labelControl6.Size = new System.Drawing.Size(61,13);
         labelControl6.TabIndex = 11;
         labelControl6.Text = "Sales Count:";

         labelControl5.Location = new System.Drawing.Point(10,56);
         labelControl5.Name = "labelControl5";
         labelControl5.Size = new System.Drawing.Size(76,13);
         labelControl5.TabIndex = 10;
         labelControl5.Text = "Total Receipt $:";

         labelControl4.Location = new System.Drawing.Point(8,32);
         labelControl4.Name = "labelControl4";
         labelControl4.Size = new System.Drawing.Size(78,13);
         labelControl4.TabIndex = 9;
         labelControl4.Text = "Total Returns $:";

         mItemsReturned_TE.Location = new System.Drawing.Point(90,170);
         mItemsReturned_TE.Name = "mItemsReturned_TE";
         mItemsReturned_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mItemsReturned_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mItemsReturned_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mItemsReturned_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mItemsReturned_TE.Properties.ReadOnly = true;
         mItemsReturned_TE.Size = new System.Drawing.Size(100,20);
         mItemsReturned_TE.TabIndex = 8;

         mItemsSold_TE.Location = new System.Drawing.Point(90,147);
         mItemsSold_TE.Name = "mItemsSold_TE";
         mItemsSold_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mItemsSold_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mItemsSold_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mItemsSold_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mItemsSold_TE.Properties.ReadOnly = true;
         mItemsSold_TE.Size = new System.Drawing.Size(100,20);
         mItemsSold_TE.TabIndex = 7;

         mReceiptCount_TE.Location = new System.Drawing.Point(90,123);
         mReceiptCount_TE.Name = "mReceiptCount_TE";
         mReceiptCount_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mReceiptCount_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mReceiptCount_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mReceiptCount_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mReceiptCount_TE.Properties.ReadOnly = true;
         mReceiptCount_TE.Size = new System.Drawing.Size(100,20);
         mReceiptCount_TE.TabIndex = 6;

         mReturnCount_TE.Location = new System.Drawing.Point(90,99);
         mReturnCount_TE.Name = "mReturnCount_TE";
         mReturnCount_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mReturnCount_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mReturnCount_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mReturnCount_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mReturnCount_TE.Properties.ReadOnly = true;
         mReturnCount_TE.Size = new System.Drawing.Size(100,20);
         mReturnCount_TE.TabIndex = 5;

         mSalesCount_TE.Location = new System.Drawing.Point(90,75);
         mSalesCount_TE.Name = "mSalesCount_TE";
         mSalesCount_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mSalesCount_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mSalesCount_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mSalesCount_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mSalesCount_TE.Properties.ReadOnly = true;
         mSalesCount_TE.Size = new System.Drawing.Size(100,20);
         mSalesCount_TE.TabIndex = 4;

         mTotalReceipts_TE.Location = new System.Drawing.Point(90,51);
         mTotalReceipts_TE.Name = "mTotalReceipts_TE";
         mTotalReceipts_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mTotalReceipts_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mTotalReceipts_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mTotalReceipts_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mTotalReceipts_TE.Properties.ReadOnly = true;
         mTotalReceipts_TE.Size = new System.Drawing.Size(100,20);
         mTotalReceipts_TE.TabIndex = 3;

         mTotalReturns_TE.Location = new System.Drawing.Point(90,27);
         mTotalReturns_TE.Name = "mTotalReturns_TE";
         mTotalReturns_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mTotalReturns_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mTotalReturns_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mTotalReturns_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mTotalReturns_TE.Properties.ReadOnly = true;
         mTotalReturns_TE.Size = new System.Drawing.Size(100,20);
         mTotalReturns_TE.TabIndex = 2;

         labelControl3.Location = new System.Drawing.Point(21,7);
         labelControl3.Name = "labelControl3";
         labelControl3.Size = new System.Drawing.Size(65,13);
         labelControl3.TabIndex = 1;
         labelControl3.Text = "Total Sales $:";

         mTotalSales_TE.Location = new System.Drawing.Point(90,2);
         mTotalSales_TE.Name = "mTotalSales_TE";
         mTotalSales_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
         mTotalSales_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
         mTotalSales_TE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
         mTotalSales_TE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
         mTotalSales_TE.Properties.ReadOnly = true;
         mTotalSales_TE.Size = new System.Drawing.Size(100,20);
         mTotalSales_TE.TabIndex = 0;

         mCustAddrButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
         mCustAddrButton.Appearance.Options.UseTextOptions = true;
         mCustAddrButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
         mCustAddrButton.Location = new System.Drawing.Point(786,92);
         mCustAddrButton.Name = "mCustAddrButton";
         mCustAddrButton.Size = new System.Drawing.Size(88,35);
         mCustAddrButton.TabIndex = 169;
         mCustAddrButton.Text = "Edit Secondary Addresses";
         mCustAddrButton.Visible = false;
         mCustAddrButton.Click += new System.EventHandler(this.mCustAddrButton_Click);

         labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         labelControl11.Location = new System.Drawing.Point(39, 75);
         labelControl11.Name = "labelControl11";
         labelControl11.Size = new System.Drawing.Size(65, 20);
         labelControl11.TabIndex = 171;
         labelControl11.Text = "Company";

         xtraTabControl1.Dock = DockStyle.Left;
         xtraTabControl1.Location = new System.Drawing.Point(0, 0);
         xtraTabControl1.Name = "xtraTabControl1";
         xtraTabControl1.SelectedTabPage = tabGeneral;
         xtraTabControl1.Size = new System.Drawing.Size(781, 663);
         xtraTabControl1.TabIndex = 172;
         xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
            {
            tabGeneral,
            tabSettings,
            tabAddress,
            tabReceipts,
            xtraTabPage1,
            tabServiceOrders,
            });
         xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
         }
      } //Class
   } //Namespace
