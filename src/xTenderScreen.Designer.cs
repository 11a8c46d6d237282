using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;

namespace FrontEnd
{
    public partial class xTenderScreen : XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xTenderScreen));
            this.mCashButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCreditCardButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCheckButton = new DevExpress.XtraEditors.SimpleButton();
            this.mGiftCardButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mReceiptTenderBS = new System.Windows.Forms.BindingSource();
            this.mReceiptTenderDGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mTotalForwardTB = new DevExpress.XtraEditors.TextEdit();
            this.mBalancePaidTB = new DevExpress.XtraEditors.TextEdit();
            this.mBalanceDueTB = new DevExpress.XtraEditors.TextEdit();
            this.mAmountDueLabel = new DevExpress.XtraEditors.LabelControl();
            this.mBalanceDueLabel = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.mTenderBS = new System.Windows.Forms.BindingSource();
            this.mReceiptChargeBS = new System.Windows.Forms.BindingSource();
            this.mTenderTypeBS = new System.Windows.Forms.BindingSource();
            this.mTillTenderBS = new System.Windows.Forms.BindingSource();
            this.mRemoveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mOnAccountButton = new DevExpress.XtraEditors.SimpleButton();
            this.mStoreCreditButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelOverrideTender = new DevExpress.XtraEditors.LabelControl();
            this.checkPrintGiftReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.scCash = new DevExpress.XtraBars.BarButtonItem();
            this.scCreditCard = new DevExpress.XtraBars.BarButtonItem();
            this.scCheck = new DevExpress.XtraBars.BarButtonItem();
            this.scGiftCard = new DevExpress.XtraBars.BarButtonItem();
            this.scCustomTender = new DevExpress.XtraBars.BarButtonItem();
            this.scOnAccount = new DevExpress.XtraBars.BarButtonItem();
            this.scStoreCredit = new DevExpress.XtraBars.BarButtonItem();
            this.scAccept = new DevExpress.XtraBars.BarButtonItem();
            this.scCancel = new DevExpress.XtraBars.BarButtonItem();
            this.scRemove = new DevExpress.XtraBars.BarButtonItem();
            this.buttonCustomTender = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLoyaltyAttach = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalForwardTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBalancePaidTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBalanceDueTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptChargeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTillTenderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintGiftReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // mCashButton
            // 
            this.mCashButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCashButton.Appearance.Options.UseFont = true;
            this.mCashButton.Image = ((System.Drawing.Image)(resources.GetObject("mCashButton.Image")));
            this.mCashButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCashButton.Location = new System.Drawing.Point(12, 12);
            this.mCashButton.Name = "mCashButton";
            this.mCashButton.Size = new System.Drawing.Size(115, 86);
            this.mCashButton.TabIndex = 0;
            this.mCashButton.Text = "Cash (F1)";
            this.mCashButton.Click += new System.EventHandler(this.mCashButton_Click);
            this.mCashButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mCreditCardButton
            // 
            this.mCreditCardButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCreditCardButton.Appearance.Options.UseFont = true;
            this.mCreditCardButton.Image = ((System.Drawing.Image)(resources.GetObject("mCreditCardButton.Image")));
            this.mCreditCardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCreditCardButton.Location = new System.Drawing.Point(12, 104);
            this.mCreditCardButton.Name = "mCreditCardButton";
            this.mCreditCardButton.Size = new System.Drawing.Size(115, 86);
            this.mCreditCardButton.TabIndex = 1;
            this.mCreditCardButton.Text = "Credit Card (F2)";
            this.mCreditCardButton.Click += new System.EventHandler(this.mCreditCardButton_Click);
            this.mCreditCardButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mCheckButton
            // 
            this.mCheckButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCheckButton.Appearance.Options.UseFont = true;
            this.mCheckButton.Image = ((System.Drawing.Image)(resources.GetObject("mCheckButton.Image")));
            this.mCheckButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCheckButton.Location = new System.Drawing.Point(12, 196);
            this.mCheckButton.Name = "mCheckButton";
            this.mCheckButton.Size = new System.Drawing.Size(115, 86);
            this.mCheckButton.TabIndex = 2;
            this.mCheckButton.Text = "Check (F3)";
            this.mCheckButton.Click += new System.EventHandler(this.mCheckButton_Click);
            this.mCheckButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mGiftCardButton
            // 
            this.mGiftCardButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mGiftCardButton.Appearance.Options.UseFont = true;
            this.mGiftCardButton.Image = ((System.Drawing.Image)(resources.GetObject("mGiftCardButton.Image")));
            this.mGiftCardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mGiftCardButton.Location = new System.Drawing.Point(12, 288);
            this.mGiftCardButton.Name = "mGiftCardButton";
            this.mGiftCardButton.Size = new System.Drawing.Size(115, 86);
            this.mGiftCardButton.TabIndex = 3;
            this.mGiftCardButton.Text = "Gift Card (F4)";
            this.mGiftCardButton.Click += new System.EventHandler(this.mGiftCardButton_Click);
            this.mGiftCardButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.Enabled = false;
            this.mAcceptButton.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.Image")));
            this.mAcceptButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mAcceptButton.Location = new System.Drawing.Point(439, 550);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(115, 86);
            this.mAcceptButton.TabIndex = 4;
            this.mAcceptButton.Text = "Accept (F8)";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            this.mAcceptButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
            this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCancelButton.Location = new System.Drawing.Point(560, 550);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(115, 86);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel (F10)";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCancelButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mReceiptTenderBS;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridControl1.Location = new System.Drawing.Point(145, 12);
            this.gridControl1.MainView = this.mReceiptTenderDGV;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(363, 507);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptTenderDGV});
            // 
            // mReceiptTenderBS
            // 
            this.mReceiptTenderBS.DataSource = typeof(Model.ReceiptTender);
            // 
            // mReceiptTenderDGV
            // 
            this.mReceiptTenderDGV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.mReceiptTenderDGV.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mReceiptTenderDGV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mReceiptTenderDGV.Appearance.FocusedRow.Options.UseFont = true;
            this.mReceiptTenderDGV.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mReceiptTenderDGV.Appearance.Row.Options.UseFont = true;
            this.mReceiptTenderDGV.Appearance.Row.Options.UseTextOptions = true;
            this.mReceiptTenderDGV.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.mReceiptTenderDGV.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mReceiptTenderDGV.Appearance.SelectedRow.Options.UseFont = true;
            this.mReceiptTenderDGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType,
            this.colAmount});
            this.mReceiptTenderDGV.DetailHeight = 500;
            this.mReceiptTenderDGV.GridControl = this.gridControl1;
            this.mReceiptTenderDGV.Name = "mReceiptTenderDGV";
            this.mReceiptTenderDGV.OptionsDetail.AllowZoomDetail = false;
            this.mReceiptTenderDGV.OptionsDetail.EnableMasterViewMode = false;
            this.mReceiptTenderDGV.OptionsDetail.ShowDetailTabs = false;
            this.mReceiptTenderDGV.OptionsView.ShowDetailButtons = false;
            this.mReceiptTenderDGV.OptionsView.ShowGroupPanel = false;
            this.mReceiptTenderDGV.RowHeight = 50;
            this.mReceiptTenderDGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            this.mReceiptTenderDGV.Click += new System.EventHandler(this.xTenderScreen_Click);
            // 
            // colTenderType
            // 
            this.colTenderType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colTenderType.AppearanceCell.Options.UseFont = true;
            this.colTenderType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colTenderType.AppearanceHeader.Options.UseFont = true;
            this.colTenderType.Caption = "TenderType";
            this.colTenderType.DisplayFormat.FormatString = "N2";
            this.colTenderType.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.OptionsColumn.AllowFocus = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 0;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAmount.AppearanceCell.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAmount.AppearanceHeader.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount.Caption = "Amount";
            this.colAmount.DisplayFormat.FormatString = "#.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.AllowFocus = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            // 
            // mTotalForwardTB
            // 
            this.mTotalForwardTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mTotalForwardTB.Location = new System.Drawing.Point(305, 538);
            this.mTotalForwardTB.Name = "mTotalForwardTB";
            this.mTotalForwardTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.mTotalForwardTB.Properties.Appearance.Options.UseFont = true;
            this.mTotalForwardTB.Properties.DisplayFormat.FormatString = "c";
            this.mTotalForwardTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mTotalForwardTB.Properties.Mask.EditMask = "n2";
            this.mTotalForwardTB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mTotalForwardTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mTotalForwardTB.Size = new System.Drawing.Size(100, 24);
            this.mTotalForwardTB.TabIndex = 7;
            this.mTotalForwardTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mBalancePaidTB
            // 
            this.mBalancePaidTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mBalancePaidTB.Location = new System.Drawing.Point(305, 572);
            this.mBalancePaidTB.Name = "mBalancePaidTB";
            this.mBalancePaidTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.mBalancePaidTB.Properties.Appearance.Options.UseFont = true;
            this.mBalancePaidTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mBalancePaidTB.Size = new System.Drawing.Size(100, 24);
            this.mBalancePaidTB.TabIndex = 8;
            this.mBalancePaidTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mBalanceDueTB
            // 
            this.mBalanceDueTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mBalanceDueTB.Location = new System.Drawing.Point(305, 606);
            this.mBalanceDueTB.Name = "mBalanceDueTB";
            this.mBalanceDueTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.mBalanceDueTB.Properties.Appearance.Options.UseFont = true;
            this.mBalanceDueTB.Properties.DisplayFormat.FormatString = "c2";
            this.mBalanceDueTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mBalanceDueTB.Properties.Mask.EditMask = "n2";
            this.mBalanceDueTB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mBalanceDueTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mBalanceDueTB.Size = new System.Drawing.Size(100, 24);
            this.mBalanceDueTB.TabIndex = 9;
            this.mBalanceDueTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mAmountDueLabel
            // 
            this.mAmountDueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mAmountDueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.mAmountDueLabel.Location = new System.Drawing.Point(189, 541);
            this.mAmountDueLabel.Name = "mAmountDueLabel";
            this.mAmountDueLabel.Size = new System.Drawing.Size(106, 18);
            this.mAmountDueLabel.TabIndex = 10;
            this.mAmountDueLabel.Text = "Total Balance:";
            this.mAmountDueLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mBalanceDueLabel
            // 
            this.mBalanceDueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mBalanceDueLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.mBalanceDueLabel.Location = new System.Drawing.Point(189, 575);
            this.mBalanceDueLabel.Name = "mBalanceDueLabel";
            this.mBalanceDueLabel.Size = new System.Drawing.Size(101, 18);
            this.mBalanceDueLabel.TabIndex = 11;
            this.mBalanceDueLabel.Text = "Balance Paid:";
            this.mBalanceDueLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(189, 609);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "Balance Due:";
            this.label1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mTenderBS
            // 
            this.mTenderBS.DataSource = typeof(Model.Tenders);
            // 
            // mReceiptChargeBS
            // 
            this.mReceiptChargeBS.DataSource = typeof(Model.ReceiptCharge);
            // 
            // mTenderTypeBS
            // 
            this.mTenderTypeBS.DataSource = typeof(Model.TenderType);
            // 
            // mTillTenderBS
            // 
            this.mTillTenderBS.DataSource = typeof(Model.ReceiptTender);
            // 
            // mRemoveButton
            // 
            this.mRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mRemoveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mRemoveButton.Appearance.Options.UseFont = true;
            this.mRemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("mRemoveButton.Image")));
            this.mRemoveButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mRemoveButton.Location = new System.Drawing.Point(560, 423);
            this.mRemoveButton.Name = "mRemoveButton";
            this.mRemoveButton.Size = new System.Drawing.Size(115, 86);
            this.mRemoveButton.TabIndex = 13;
            this.mRemoveButton.Text = "Remove (F9)";
            this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
            this.mRemoveButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mOnAccountButton
            // 
            this.mOnAccountButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mOnAccountButton.Appearance.Options.UseFont = true;
            this.mOnAccountButton.Image = ((System.Drawing.Image)(resources.GetObject("mOnAccountButton.Image")));
            this.mOnAccountButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mOnAccountButton.Location = new System.Drawing.Point(12, 472);
            this.mOnAccountButton.Name = "mOnAccountButton";
            this.mOnAccountButton.Size = new System.Drawing.Size(115, 86);
            this.mOnAccountButton.TabIndex = 14;
            this.mOnAccountButton.Text = "AR Charge (F6)";
            this.mOnAccountButton.Click += new System.EventHandler(this.mOnAccountButton_Click);
            this.mOnAccountButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);
            // 
            // mStoreCreditButton
            // 
            this.mStoreCreditButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mStoreCreditButton.Appearance.Options.UseFont = true;
            this.mStoreCreditButton.Image = ((System.Drawing.Image)(resources.GetObject("mStoreCreditButton.Image")));
            this.mStoreCreditButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mStoreCreditButton.Location = new System.Drawing.Point(12, 564);
            this.mStoreCreditButton.Name = "mStoreCreditButton";
            this.mStoreCreditButton.Size = new System.Drawing.Size(115, 86);
            this.mStoreCreditButton.TabIndex = 15;
            this.mStoreCreditButton.Text = "Store Credit (F7)";
            this.mStoreCreditButton.Visible = false;
            this.mStoreCreditButton.Click += new System.EventHandler(this.mStoreCreditButton_Click);
            // 
            // labelOverrideTender
            // 
            this.labelOverrideTender.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelOverrideTender.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOverrideTender.Location = new System.Drawing.Point(611, 1);
            this.labelOverrideTender.Name = "labelOverrideTender";
            this.labelOverrideTender.Size = new System.Drawing.Size(74, 59);
            this.labelOverrideTender.TabIndex = 18;
            this.labelOverrideTender.Click += new System.EventHandler(this.labelOverrideTender_Click);
            // 
            // checkPrintGiftReceipt
            // 
            this.checkPrintGiftReceipt.Location = new System.Drawing.Point(443, 525);
            this.checkPrintGiftReceipt.Name = "checkPrintGiftReceipt";
            this.checkPrintGiftReceipt.Properties.Caption = "Print Gift Receipt";
            this.checkPrintGiftReceipt.Size = new System.Drawing.Size(111, 19);
            this.checkPrintGiftReceipt.TabIndex = 19;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.scCash,
            this.scCreditCard,
            this.scCheck,
            this.scGiftCard,
            this.scCustomTender,
            this.scOnAccount,
            this.scStoreCredit,
            this.scAccept,
            this.scCancel,
            this.scRemove});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 10;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(687, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 652);
            this.barDockControlBottom.Size = new System.Drawing.Size(687, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 632);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(687, 20);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 632);
            // 
            // scCash
            // 
            this.scCash.Caption = "scCash";
            this.scCash.Id = 0;
            this.scCash.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F1));
            this.scCash.Name = "scCash";
            this.scCash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCash_ItemClick);
            // 
            // scCreditCard
            // 
            this.scCreditCard.Caption = "scCreditCard";
            this.scCreditCard.Id = 1;
            this.scCreditCard.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2));
            this.scCreditCard.Name = "scCreditCard";
            this.scCreditCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCreditCard_ItemClick);
            // 
            // scCheck
            // 
            this.scCheck.Caption = "scCheck";
            this.scCheck.Id = 2;
            this.scCheck.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3));
            this.scCheck.Name = "scCheck";
            this.scCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCheck_ItemClick);
            // 
            // scGiftCard
            // 
            this.scGiftCard.Caption = "scGiftCard";
            this.scGiftCard.Id = 3;
            this.scGiftCard.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F4));
            this.scGiftCard.Name = "scGiftCard";
            this.scGiftCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scGiftCard_ItemClick);
            // 
            // scCustomTender
            // 
            this.scCustomTender.Caption = "scLoyalty";
            this.scCustomTender.Id = 4;
            this.scCustomTender.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F5));
            this.scCustomTender.Name = "scCustomTender";
            this.scCustomTender.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCustomTender_ItemClick);
            // 
            // scOnAccount
            // 
            this.scOnAccount.Caption = "scOnAccount";
            this.scOnAccount.Id = 5;
            this.scOnAccount.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F6));
            this.scOnAccount.Name = "scOnAccount";
            this.scOnAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scOnAccount_ItemClick);
            // 
            // scStoreCredit
            // 
            this.scStoreCredit.Caption = "scStoreCredit";
            this.scStoreCredit.Id = 6;
            this.scStoreCredit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F7));
            this.scStoreCredit.Name = "scStoreCredit";
            this.scStoreCredit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scStoreCredit_ItemClick);
            // 
            // scAccept
            // 
            this.scAccept.Caption = "scAccept";
            this.scAccept.Id = 7;
            this.scAccept.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F8));
            this.scAccept.Name = "scAccept";
            this.scAccept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scAccept_ItemClick);
            // 
            // scCancel
            // 
            this.scCancel.Caption = "scCancel";
            this.scCancel.Id = 8;
            this.scCancel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F10));
            this.scCancel.Name = "scCancel";
            this.scCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCancel_ItemClick);
            // 
            // scRemove
            // 
            this.scRemove.Caption = "scRemove";
            this.scRemove.Id = 9;
            this.scRemove.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9));
            this.scRemove.Name = "scRemove";
            this.scRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scRemove_ItemClick);
            // 
            // buttonCustomTender
            // 
            this.buttonCustomTender.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonCustomTender.Appearance.Options.UseFont = true;
            this.buttonCustomTender.Appearance.Options.UseTextOptions = true;
            this.buttonCustomTender.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonCustomTender.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonCustomTender.Location = new System.Drawing.Point(12, 380);
            this.buttonCustomTender.Name = "buttonCustomTender";
            this.buttonCustomTender.Size = new System.Drawing.Size(115, 86);
            this.buttonCustomTender.TabIndex = 24;
            this.buttonCustomTender.Text = "Custom Tender (F5)";
            this.buttonCustomTender.Click += new System.EventHandler(this.buttonCustomTender_Click);
            // 
            // buttonLoyaltyAttach
            // 
            this.buttonLoyaltyAttach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLoyaltyAttach.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonLoyaltyAttach.Appearance.Options.UseFont = true;
            this.buttonLoyaltyAttach.Appearance.Options.UseTextOptions = true;
            this.buttonLoyaltyAttach.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buttonLoyaltyAttach.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonLoyaltyAttach.Location = new System.Drawing.Point(560, 331);
            this.buttonLoyaltyAttach.Name = "buttonLoyaltyAttach";
            this.buttonLoyaltyAttach.Size = new System.Drawing.Size(115, 86);
            this.buttonLoyaltyAttach.TabIndex = 29;
            this.buttonLoyaltyAttach.Text = "Attach Loyalty";
            this.buttonLoyaltyAttach.Visible = false;
            this.buttonLoyaltyAttach.Click += new System.EventHandler(this.buttonLoyaltyAttach_Click);
            // 
            // xTenderScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 652);
            this.ControlBox = false;
            this.Controls.Add(this.buttonLoyaltyAttach);
            this.Controls.Add(this.buttonCustomTender);
            this.Controls.Add(this.checkPrintGiftReceipt);
            this.Controls.Add(this.labelOverrideTender);
            this.Controls.Add(this.mStoreCreditButton);
            this.Controls.Add(this.mOnAccountButton);
            this.Controls.Add(this.mRemoveButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBalanceDueLabel);
            this.Controls.Add(this.mAmountDueLabel);
            this.Controls.Add(this.mBalanceDueTB);
            this.Controls.Add(this.mBalancePaidTB);
            this.Controls.Add(this.mTotalForwardTB);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.mGiftCardButton);
            this.Controls.Add(this.mCheckButton);
            this.Controls.Add(this.mCreditCardButton);
            this.Controls.Add(this.mCashButton);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximumSize = new System.Drawing.Size(703, 697);
            this.MinimumSize = new System.Drawing.Size(697, 684);
            this.Name = "xTenderScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTenderScreen";
            this.Load += new System.EventHandler(this.xTenderScreen_Load);
            this.Shown += new System.EventHandler(this.xTenderScreen_Shown);
            this.Click += new System.EventHandler(this.xTenderScreen_Click);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xTenderScreen_KeyPress);

            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptTenderDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTotalForwardTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBalancePaidTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBalanceDueTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptChargeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTillTenderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintGiftReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
