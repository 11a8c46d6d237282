/*
 * Builds the customer edit form's controls and history grids, where receipt, sales-order and
 * service headers expand into detail views through named relations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Model;
using DevExpress.XtraEditors;
using MercuryShield;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;


namespace FrontEnd
{
    public partial class xCustomerEdit : XtraForm
    {
        #region initializeComponent

        /// <summary>
        /// Initialization is split across InitializeComponentPart2 to Part5, called in that order
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSalesWTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.mSoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSONum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceHeaderGC = new DevExpress.XtraGrid.GridControl();
            this.mServiceHeaderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceTenderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceWorkGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoursActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceIntakeGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemDescriptor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescriptor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mServiceHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceNum_Wkst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItemsReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalAdj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listCustItemsSoldGC = new DevExpress.XtraGrid.GridControl();
            this.listCustItemsSoldBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridCustItemsSold = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantitySold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReturned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mCustomerBS = new System.Windows.Forms.BindingSource(this.components);
            this.mAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.mZipCodeBS = new System.Windows.Forms.BindingSource(this.components);
            this.mAddressesZipCodesZipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesStateLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesZipCodesCityLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesAddress2LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mAddressesAddress1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPhoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mMobileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mFaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mEmailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mTotalSalesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mAllowOnAccountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mOnAccountLimitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mOnAccountBalanceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mStoreCreditTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mExtId_TE = new DevExpress.XtraEditors.TextEdit();
            this.mNotesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.mCustomerIdLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mFirstNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mLastNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mPhoneLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mMobileLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mFaxLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mEmailLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.mTotalSalesTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mTotalSalesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mSalesMTDCB = new DevExpress.XtraEditors.CheckEdit();
            this.mSales60CB = new DevExpress.XtraEditors.CheckEdit();
            this.mSales90CB = new DevExpress.XtraEditors.CheckEdit();
            this.mSalesAllCB = new DevExpress.XtraEditors.CheckEdit();
            this.mAllowOnAccountLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOnAccountLimitLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mOnAccountBalanceLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mStoreCreditLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mItemsReturned_TE = new DevExpress.XtraEditors.TextEdit();
            this.mItemsSold_TE = new DevExpress.XtraEditors.TextEdit();
            this.mReceiptCount_TE = new DevExpress.XtraEditors.TextEdit();
            this.mReturnCount_TE = new DevExpress.XtraEditors.TextEdit();
            this.mSalesCount_TE = new DevExpress.XtraEditors.TextEdit();
            this.mTotalReceipts_TE = new DevExpress.XtraEditors.TextEdit();
            this.mTotalReturns_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mTotalSales_TE = new DevExpress.XtraEditors.TextEdit();
            this.mCustAddrButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.textUDF8 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF7 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF7 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF8 = new DevExpress.XtraEditors.LabelControl();
            this.labelUDF4 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF4 = new DevExpress.XtraEditors.TextEdit();
            this.textUDF6 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF5 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF5 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF6 = new DevExpress.XtraEditors.LabelControl();
            this.memoChildren = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.textSpouse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.textOccupation = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF1 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF1 = new DevExpress.XtraEditors.TextEdit();
            this.textUDF3 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF2 = new DevExpress.XtraEditors.LabelControl();
            this.textUDF2 = new DevExpress.XtraEditors.TextEdit();
            this.labelUDF3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lookupReferalType = new DevExpress.XtraEditors.LookUpEdit();
            this.mReferalTypeBS = new System.Windows.Forms.BindingSource(this.components);
            this.labelTrackDate5 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate5 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate4 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate4 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate3 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate3 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate2 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate1 = new DevExpress.XtraEditors.LabelControl();
            this.editTrackDate1 = new DevExpress.XtraEditors.DateEdit();
            this.mCustomerIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mCompany_TE = new DevExpress.XtraEditors.TextEdit();
            this.xAddress1TB = new DevExpress.XtraEditors.TextEdit();
            this.xAddress2TB = new DevExpress.XtraEditors.TextEdit();
            this.xCityTB = new DevExpress.XtraEditors.TextEdit();
            this.xStateTB = new DevExpress.XtraEditors.TextEdit();
            this.mNotesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xZipTB = new DevExpress.XtraEditors.TextEdit();
            this.mFirstNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mLastNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tabSettings = new DevExpress.XtraTab.XtraTabPage();
            this.textLoyaltyBalance = new DevExpress.XtraEditors.TextEdit();
            this.labelLoyaltyBalance = new DevExpress.XtraEditors.LabelControl();
            this.buttonChangeLoyalty = new DevExpress.XtraEditors.SimpleButton();
            this.textLoyalty = new DevExpress.XtraEditors.TextEdit();
            this.labelLoyaltyInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textBillingTerms = new DevExpress.XtraEditors.TextEdit();
            this.mDiscButton = new DevExpress.XtraEditors.SimpleButton();
            this.comboPriceLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.checkUsePriceLevel = new DevExpress.XtraEditors.CheckEdit();
            this.mIsTaxExempt_CE = new DevExpress.XtraEditors.CheckEdit();
            this.mGlobalDiscPerc_TE = new DevExpress.XtraEditors.TextEdit();
            this.mIsTaxExemptLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mIsGlobalDiscLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mIsGlobalDiscCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mIsCatgDiscLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mIsCatgDiscCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mGlobalDiscPercLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mResellerIdLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.mResellerId_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.mDisableGiftCard_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.mDisableCheck_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.mDisableCreditCard_CE = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.mDisableCash_CE = new DevExpress.XtraEditors.CheckEdit();
            this.tabAddress = new DevExpress.XtraTab.XtraTabPage();
            this.checkTaxOverrideReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.labelShipTaxRate = new DevExpress.XtraEditors.LabelControl();
            this.lookupTaxGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.mTaxGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSecAddress_GC = new DevExpress.XtraGrid.GridControl();
            this.mCustAddrDispBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSecAddress_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNickname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xZipTB_a = new DevExpress.XtraEditors.TextEdit();
            this.xStateTB_a = new DevExpress.XtraEditors.TextEdit();
            this.xCityTB_a = new DevExpress.XtraEditors.TextEdit();
            this.xAddress2TB_a = new DevExpress.XtraEditors.TextEdit();
            this.xAddress1TB_a = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.tabReceipts = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlReceipts = new DevExpress.XtraTab.XtraTabControl();
            this.tabItemsSold = new DevExpress.XtraTab.XtraTabPage();
            this.buttonShowReceiptHeaders = new DevExpress.XtraEditors.SimpleButton();
            this.tabReceiptHeaders = new DevExpress.XtraTab.XtraTabPage();
            this.buttonReceiptAllStores = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowItemsSold = new DevExpress.XtraEditors.SimpleButton();
            this.checkReceiptsReturnsOnly = new DevExpress.XtraEditors.CheckEdit();
            this.mPrintReceiptButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkStoreCreditReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.buttonPreviewSo = new DevExpress.XtraEditors.SimpleButton();
            this.checkStoreCreditSO = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.mTotalSalesTE_SO = new DevExpress.XtraEditors.TextEdit();
            this.mSalesMTDCB_SO = new DevExpress.XtraEditors.CheckEdit();
            this.mSalesAllCB_SO = new DevExpress.XtraEditors.CheckEdit();
            this.mSales60CB_SO = new DevExpress.XtraEditors.CheckEdit();
            this.mSales90CB_SO = new DevExpress.XtraEditors.CheckEdit();
            this.mPrintSoButton = new DevExpress.XtraEditors.SimpleButton();
            this.tabServiceOrders = new DevExpress.XtraTab.XtraTabPage();
            this.checkStoreCreditService = new DevExpress.XtraEditors.CheckEdit();
            this.buttonServiceViewDetails = new DevExpress.XtraEditors.SimpleButton();
            this.labelServiceFilter = new DevExpress.XtraEditors.LabelControl();
            this.buttonServiceDateFilter = new DevExpress.XtraEditors.SimpleButton();
            this.checkServiceViewCompleted = new DevExpress.XtraEditors.CheckEdit();
            this.mCustomerAddressBS = new System.Windows.Forms.BindingSource(this.components);
            this.buttonSerialNumbers = new DevExpress.XtraEditors.SimpleButton();
            this.checkCreateLoyalty = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceTenderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceWorkGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceIntakeGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItemsReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCustItemsSoldGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCustItemsSoldBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustItemsSold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipCodeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPhoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMobileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mEmailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalSalesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAllowOnAccountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOnAccountLimitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mOnAccountBalanceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mStoreCreditTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mExtId_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalSalesTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesMTDCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSales60CB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSales90CB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesAllCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mItemsReturned_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mItemsSold_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptCount_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReturnCount_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesCount_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalReceipts_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalReturns_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalSales_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoChildren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSpouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOccupation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUDF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupReferalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReferalTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate5.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate4.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate3.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTrackDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompany_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress1TB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress2TB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCityTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xStateTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xZipTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mFirstNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLastNameTextEdit.Properties)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLoyaltyBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoyalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBillingTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsePriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsTaxExempt_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlobalDiscPerc_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsGlobalDiscCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mIsCatgDiscCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mResellerId_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDisableGiftCard_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDisableCheck_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDisableCreditCard_CE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDisableCash_CE.Properties)).BeginInit();
            this.tabAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTaxOverrideReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTaxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTaxGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecAddress_GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustAddrDispBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecAddress_GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xZipTB_a.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xStateTB_a.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xCityTB_a.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress2TB_a.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xAddress1TB_a.Properties)).BeginInit();
            this.tabReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlReceipts)).BeginInit();
            this.tabControlReceipts.SuspendLayout();
            this.tabItemsSold.SuspendLayout();
            this.tabReceiptHeaders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiptsReturnsOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStoreCreditReceipt.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkStoreCreditSO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalSalesTE_SO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesMTDCB_SO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesAllCB_SO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSales60CB_SO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSales90CB_SO.Properties)).BeginInit();
            this.tabServiceOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkStoreCreditService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceViewCompleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCustomerAddressBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateLoyalty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice});
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Barcode";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 2;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 3;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Quantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "ExtPrice";
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 6;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridControl1.DataMember = null;
            this.gridControl1.DataSource = this.mReceiptHeaderBS;
            gridLevelNode1.LevelTemplate = this.gridView3;
            gridLevelNode1.RelationName = "ReceiptDetails";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 28);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(766, 539);
            this.gridControl1.TabIndex = 118;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            // 
            // mReceiptHeaderBS
            // 
            this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWkstName,
            this.colReceiptNum,
            this.colReceiptDateTime,
            this.colReceiptDateTime1,
            this.colTax1,
            this.colTotalSalesWTax,
            this.colTotalSales,
            this.colReceiptType});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ByColumnWidth;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "StoreName";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colWkstName
            // 
            this.colWkstName.Caption = "WkstName";
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 1;
            // 
            // colReceiptNum
            // 
            this.colReceiptNum.Caption = "ReceiptNum";
            this.colReceiptNum.FieldName = "ReceiptNum";
            this.colReceiptNum.Name = "colReceiptNum";
            this.colReceiptNum.OptionsColumn.AllowEdit = false;
            this.colReceiptNum.Visible = true;
            this.colReceiptNum.VisibleIndex = 2;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.Caption = "Date";
            this.colReceiptDateTime.DisplayFormat.FormatString = "d";
            this.colReceiptDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 3;
            // 
            // colReceiptDateTime1
            // 
            this.colReceiptDateTime1.Caption = "Time";
            this.colReceiptDateTime1.DisplayFormat.FormatString = "t";
            this.colReceiptDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceiptDateTime1.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime1.Name = "colReceiptDateTime1";
            this.colReceiptDateTime1.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime1.Visible = true;
            this.colReceiptDateTime1.VisibleIndex = 4;
            // 
            // colTax1
            // 
            this.colTax1.Caption = "Tax";
            this.colTax1.FieldName = "Tax";
            this.colTax1.Name = "colTax1";
            this.colTax1.OptionsColumn.AllowEdit = false;
            this.colTax1.Visible = true;
            this.colTax1.VisibleIndex = 6;
            // 
            // colTotalSalesWTax
            // 
            this.colTotalSalesWTax.Caption = "Total";
            this.colTotalSalesWTax.FieldName = "Total";
            this.colTotalSalesWTax.Name = "colTotalSalesWTax";
            this.colTotalSalesWTax.OptionsColumn.AllowEdit = false;
            this.colTotalSalesWTax.Visible = true;
            this.colTotalSalesWTax.VisibleIndex = 7;
            // 
            // colTotalSales
            // 
            this.colTotalSales.Caption = "SubTotal";
            this.colTotalSales.FieldName = "SubTotalAdj";
            this.colTotalSales.Name = "colTotalSales";
            this.colTotalSales.OptionsColumn.AllowEdit = false;
            this.colTotalSales.Visible = true;
            this.colTotalSales.VisibleIndex = 5;
            // 
            // colReceiptType
            // 
            this.colReceiptType.FieldName = "ReceiptType";
            this.colReceiptType.Name = "colReceiptType";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemNumber,
            this.colDescription1,
            this.colPrice1,
            this.colQuantity1,
            this.colQtyReceived,
            this.colQtyDue,
            this.colExtPrice1});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colItemNumber
            // 
            this.colItemNumber.Caption = "ItemNumber";
            this.colItemNumber.FieldName = "ItemNumber";
            this.colItemNumber.Name = "colItemNumber";
            this.colItemNumber.Visible = true;
            this.colItemNumber.VisibleIndex = 0;
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Description";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            // 
            // colPrice1
            // 
            this.colPrice1.Caption = "Price";
            this.colPrice1.FieldName = "Price";
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 2;
            // 
            // colQuantity1
            // 
            this.colQuantity1.Caption = "Quantity";
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.Visible = true;
            this.colQuantity1.VisibleIndex = 3;
            // 
            // colQtyReceived
            // 
            this.colQtyReceived.Caption = "QtyRec";
            this.colQtyReceived.FieldName = "QtyReceived";
            this.colQtyReceived.Name = "colQtyReceived";
            this.colQtyReceived.Visible = true;
            this.colQtyReceived.VisibleIndex = 4;
            // 
            // colQtyDue
            // 
            this.colQtyDue.Caption = "QtyDue";
            this.colQtyDue.FieldName = "QtyDue";
            this.colQtyDue.Name = "colQtyDue";
            this.colQtyDue.Visible = true;
            this.colQtyDue.VisibleIndex = 5;
            // 
            // colExtPrice1
            // 
            this.colExtPrice1.Caption = "ExtPrice";
            this.colExtPrice1.FieldName = "ExtPrice";
            this.colExtPrice1.Name = "colExtPrice1";
            this.colExtPrice1.Visible = true;
            this.colExtPrice1.VisibleIndex = 6;
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridControl2.DataSource = this.mSoHeaderBS;
            gridLevelNode2.LevelTemplate = this.gridView4;
            gridLevelNode2.RelationName = "SODetails";
            this.gridControl2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl2.Location = new System.Drawing.Point(0, 32);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ShowOnlyPredefinedDetails = true;
            this.gridControl2.Size = new System.Drawing.Size(772, 569);
            this.gridControl2.TabIndex = 127;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView4});
            // 
            // mSoHeaderBS
            // 
            this.mSoHeaderBS.DataSource = typeof(Model.SOHeader);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colWorkstation,
            this.colSONum,
            this.colOrderDate,
            this.colOrderDate1,
            this.colTotal});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ByColumnWidth;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ColumnFilterChanged += new System.EventHandler(this.gridView2_ColumnFilterChanged);
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Store Name";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            // 
            // colWorkstation
            // 
            this.colWorkstation.Caption = "Workstation";
            this.colWorkstation.FieldName = "Workstation";
            this.colWorkstation.Name = "colWorkstation";
            this.colWorkstation.OptionsColumn.AllowEdit = false;
            this.colWorkstation.Visible = true;
            this.colWorkstation.VisibleIndex = 1;
            // 
            // colSONum
            // 
            this.colSONum.Caption = "SONum";
            this.colSONum.FieldName = "SONum";
            this.colSONum.Name = "colSONum";
            this.colSONum.OptionsColumn.AllowEdit = false;
            this.colSONum.Visible = true;
            this.colSONum.VisibleIndex = 2;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "OrderDate";
            this.colOrderDate.DisplayFormat.FormatString = "d";
            this.colOrderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 3;
            // 
            // colOrderDate1
            // 
            this.colOrderDate1.Caption = "OrderDate";
            this.colOrderDate1.DisplayFormat.FormatString = "t";
            this.colOrderDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDate1.FieldName = "OrderDate";
            this.colOrderDate1.Name = "colOrderDate1";
            this.colOrderDate1.OptionsColumn.AllowEdit = false;
            this.colOrderDate1.Visible = true;
            this.colOrderDate1.VisibleIndex = 4;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            // 
            // mServiceDetailGV
            // 
            this.mServiceDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode1,
            this.colDescription2,
            this.colPrice2,
            this.colQuantity2,
            this.colExtPrice2,
            this.colComments1});
            this.mServiceDetailGV.GridControl = this.mServiceHeaderGC;
            this.mServiceDetailGV.Name = "mServiceDetailGV";
            this.mServiceDetailGV.OptionsView.ShowDetailButtons = false;
            this.mServiceDetailGV.OptionsView.ShowGroupPanel = false;
            // 
            // colBarcode1
            // 
            this.colBarcode1.FieldName = "Barcode";
            this.colBarcode1.Name = "colBarcode1";
            this.colBarcode1.OptionsColumn.AllowEdit = false;
            this.colBarcode1.Visible = true;
            this.colBarcode1.VisibleIndex = 0;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 1;
            // 
            // colPrice2
            // 
            this.colPrice2.FieldName = "Price";
            this.colPrice2.Name = "colPrice2";
            this.colPrice2.OptionsColumn.AllowEdit = false;
            this.colPrice2.Visible = true;
            this.colPrice2.VisibleIndex = 2;
            // 
            // colQuantity2
            // 
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.AllowEdit = false;
            this.colQuantity2.Visible = true;
            this.colQuantity2.VisibleIndex = 3;
            // 
            // colExtPrice2
            // 
            this.colExtPrice2.FieldName = "ExtPrice";
            this.colExtPrice2.Name = "colExtPrice2";
            this.colExtPrice2.OptionsColumn.AllowEdit = false;
            this.colExtPrice2.Visible = true;
            this.colExtPrice2.VisibleIndex = 4;
            // 
            // colComments1
            // 
            this.colComments1.FieldName = "Comments";
            this.colComments1.Name = "colComments1";
            this.colComments1.OptionsColumn.AllowEdit = false;
            this.colComments1.Visible = true;
            this.colComments1.VisibleIndex = 5;
            // 
            // mServiceHeaderGC
            // 
            this.mServiceHeaderGC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mServiceHeaderGC.DataSource = this.mServiceHeaderBS;
            gridLevelNode3.LevelTemplate = this.mServiceDetailGV;
            gridLevelNode3.RelationName = "ServiceDetails";
            gridLevelNode4.LevelTemplate = this.mServiceTenderGV;
            gridLevelNode4.RelationName = "ServiceTenders";
            gridLevelNode5.LevelTemplate = this.mServiceWorkGV;
            gridLevelNode5.RelationName = "ServiceWorks";
            gridLevelNode6.LevelTemplate = this.mServiceIntakeGV;
            gridLevelNode6.RelationName = "ServiceIntakes";
            this.mServiceHeaderGC.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4,
            gridLevelNode5,
            gridLevelNode6});
            this.mServiceHeaderGC.Location = new System.Drawing.Point(3, 3);
            this.mServiceHeaderGC.MainView = this.mServiceHeaderGV;
            this.mServiceHeaderGC.Name = "mServiceHeaderGC";
            this.mServiceHeaderGC.ShowOnlyPredefinedDetails = true;
            this.mServiceHeaderGC.Size = new System.Drawing.Size(769, 596);
            this.mServiceHeaderGC.TabIndex = 190;
            this.mServiceHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceTenderGV,
            this.mServiceWorkGV,
            this.mServiceIntakeGV,
            this.mServiceHeaderGV,
            this.mServiceDetailGV});
            // 
            // mServiceHeaderBS
            // 
            this.mServiceHeaderBS.DataSource = typeof(Model.ServiceHeader);
            // 
            // mServiceTenderGV
            // 
            this.mServiceTenderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType,
            this.colAmount,
            this.colTimeStamp,
            this.colTimeStamp1});
            this.mServiceTenderGV.GridControl = this.mServiceHeaderGC;
            this.mServiceTenderGV.Name = "mServiceTenderGV";
            this.mServiceTenderGV.OptionsView.ShowDetailButtons = false;
            this.mServiceTenderGV.OptionsView.ShowGroupPanel = false;
            // 
            // colTenderType
            // 
            this.colTenderType.Caption = "Tender Type";
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 0;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.DisplayFormat.FormatString = "d";
            this.colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 2;
            // 
            // colTimeStamp1
            // 
            this.colTimeStamp1.Caption = "Time";
            this.colTimeStamp1.DisplayFormat.FormatString = "t";
            this.colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.FieldName = "TimeStamp";
            this.colTimeStamp1.Name = "colTimeStamp1";
            this.colTimeStamp1.OptionsColumn.AllowEdit = false;
            this.colTimeStamp1.Visible = true;
            this.colTimeStamp1.VisibleIndex = 3;
            // 
            // mServiceWorkGV
            // 
            this.mServiceWorkGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceNum,
            this.colDescription3,
            this.colPriceActual,
            this.colHoursActual,
            this.colExtPrice3,
            this.colComments2});
            this.mServiceWorkGV.GridControl = this.mServiceHeaderGC;
            this.mServiceWorkGV.Name = "mServiceWorkGV";
            this.mServiceWorkGV.OptionsView.ShowDetailButtons = false;
            this.mServiceWorkGV.OptionsView.ShowGroupPanel = false;
            // 
            // colServiceNum
            // 
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 0;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Visible = true;
            this.colDescription3.VisibleIndex = 1;
            // 
            // colPriceActual
            // 
            this.colPriceActual.Caption = "Price";
            this.colPriceActual.FieldName = "PriceActual";
            this.colPriceActual.Name = "colPriceActual";
            this.colPriceActual.OptionsColumn.AllowEdit = false;
            this.colPriceActual.Visible = true;
            this.colPriceActual.VisibleIndex = 2;
            // 
            // colHoursActual
            // 
            this.colHoursActual.Caption = "Quantity";
            this.colHoursActual.FieldName = "HoursActual";
            this.colHoursActual.Name = "colHoursActual";
            this.colHoursActual.OptionsColumn.AllowEdit = false;
            this.colHoursActual.Visible = true;
            this.colHoursActual.VisibleIndex = 3;
            // 
            // colExtPrice3
            // 
            this.colExtPrice3.FieldName = "ExtPrice";
            this.colExtPrice3.Name = "colExtPrice3";
            this.colExtPrice3.OptionsColumn.AllowEdit = false;
            this.colExtPrice3.Visible = true;
            this.colExtPrice3.VisibleIndex = 4;
            // 
            // colComments2
            // 
            this.colComments2.FieldName = "Comments";
            this.colComments2.Name = "colComments2";
            this.colComments2.OptionsColumn.AllowEdit = false;
            this.colComments2.Visible = true;
            this.colComments2.VisibleIndex = 5;
            // 
            // mServiceIntakeGV
            // 
            this.mServiceIntakeGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemDescriptor1,
            this.colItemDescriptor2,
            this.colItemDescriptor3,
            this.colItemDescriptor4,
            this.colItemDescriptor5});
            this.mServiceIntakeGV.GridControl = this.mServiceHeaderGC;
            this.mServiceIntakeGV.Name = "mServiceIntakeGV";
            this.mServiceIntakeGV.OptionsView.ShowDetailButtons = false;
            this.mServiceIntakeGV.OptionsView.ShowGroupPanel = false;
            // 
            // colItemDescriptor1
            // 
            this.colItemDescriptor1.FieldName = "ItemDescriptor1";
            this.colItemDescriptor1.Name = "colItemDescriptor1";
            this.colItemDescriptor1.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor1.Visible = true;
            this.colItemDescriptor1.VisibleIndex = 0;
            // 
            // colItemDescriptor2
            // 
            this.colItemDescriptor2.FieldName = "ItemDescriptor2";
            this.colItemDescriptor2.Name = "colItemDescriptor2";
            this.colItemDescriptor2.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor2.Visible = true;
            this.colItemDescriptor2.VisibleIndex = 1;
            // 
            // colItemDescriptor3
            // 
            this.colItemDescriptor3.FieldName = "ItemDescriptor3";
            this.colItemDescriptor3.Name = "colItemDescriptor3";
            this.colItemDescriptor3.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor3.Visible = true;
            this.colItemDescriptor3.VisibleIndex = 2;
            // 
            // colItemDescriptor4
            // 
            this.colItemDescriptor4.FieldName = "ItemDescriptor4";
            this.colItemDescriptor4.Name = "colItemDescriptor4";
            this.colItemDescriptor4.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor4.Visible = true;
            this.colItemDescriptor4.VisibleIndex = 3;
            // 
            // colItemDescriptor5
            // 
            this.colItemDescriptor5.FieldName = "ItemDescriptor5";
            this.colItemDescriptor5.Name = "colItemDescriptor5";
            this.colItemDescriptor5.OptionsColumn.AllowEdit = false;
            this.colItemDescriptor5.Visible = true;
            this.colItemDescriptor5.VisibleIndex = 4;
            // 
            // mServiceHeaderGV
            // 
            this.mServiceHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName1,
            this.colServiceNum_Wkst,
            this.colStartDate,
            this.colSubTotalActual,
            this.colTaxActual,
            this.colTotalActual,
            this.colComments});
            this.mServiceHeaderGV.GridControl = this.mServiceHeaderGC;
            this.mServiceHeaderGV.Name = "mServiceHeaderGV";
            // 
            // colStoreName1
            // 
            this.colStoreName1.FieldName = "StoreName";
            this.colStoreName1.Name = "colStoreName1";
            this.colStoreName1.OptionsColumn.AllowEdit = false;
            this.colStoreName1.OptionsColumn.ReadOnly = true;
            this.colStoreName1.Visible = true;
            this.colStoreName1.VisibleIndex = 0;
            // 
            // colServiceNum_Wkst
            // 
            this.colServiceNum_Wkst.Caption = "Service Num";
            this.colServiceNum_Wkst.FieldName = "ServiceNum_Wkst";
            this.colServiceNum_Wkst.Name = "colServiceNum_Wkst";
            this.colServiceNum_Wkst.OptionsColumn.AllowEdit = false;
            this.colServiceNum_Wkst.Visible = true;
            this.colServiceNum_Wkst.VisibleIndex = 1;
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            // 
            // colSubTotalActual
            // 
            this.colSubTotalActual.Caption = "Sub Total";
            this.colSubTotalActual.FieldName = "SubTotalActual";
            this.colSubTotalActual.Name = "colSubTotalActual";
            this.colSubTotalActual.OptionsColumn.AllowEdit = false;
            this.colSubTotalActual.Visible = true;
            this.colSubTotalActual.VisibleIndex = 3;
            // 
            // colTaxActual
            // 
            this.colTaxActual.Caption = "Tax";
            this.colTaxActual.FieldName = "TaxActual";
            this.colTaxActual.Name = "colTaxActual";
            this.colTaxActual.OptionsColumn.AllowEdit = false;
            this.colTaxActual.Visible = true;
            this.colTaxActual.VisibleIndex = 4;
            // 
            // colTotalActual
            // 
            this.colTotalActual.Caption = "Total";
            this.colTotalActual.FieldName = "TotalActual";
            this.colTotalActual.Name = "colTotalActual";
            this.colTotalActual.OptionsColumn.AllowEdit = false;
            this.colTotalActual.Visible = true;
            this.colTotalActual.VisibleIndex = 5;
            // 
            // colComments
            // 
            this.colComments.FieldName = "Comments";
            this.colComments.Name = "colComments";
            this.colComments.OptionsColumn.AllowEdit = false;
            this.colComments.Visible = true;
            this.colComments.VisibleIndex = 6;
            // 
            // gridItemsReceipts
            // 
            this.gridItemsReceipts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName2,
            this.colReceiptNumFull,
            this.colReceiptDateTime2,
            this.colSubTotalAdj,
            this.colTax,
            this.colTotal1});
            this.gridItemsReceipts.GridControl = this.listCustItemsSoldGC;
            this.gridItemsReceipts.Name = "gridItemsReceipts";
            this.gridItemsReceipts.OptionsDetail.ShowDetailTabs = false;
            this.gridItemsReceipts.OptionsView.ShowDetailButtons = false;
            this.gridItemsReceipts.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName2
            // 
            this.colStoreName2.FieldName = "StoreName";
            this.colStoreName2.Name = "colStoreName2";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
    }
}
