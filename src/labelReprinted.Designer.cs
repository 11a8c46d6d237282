namespace FrontEnd
{
    public partial class labelReprinted : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the narrow receipt layout; page width 270 with margins 5 and 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(labelReprinted));
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.mAttribute2 = new DevExpress.XtraReports.UI.XRLabel();
            this.mAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.mSize = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription3 = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription4 = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xDiscPerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptDetailId = new DevExpress.XtraReports.UI.XRLabel();
            this.mPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xDiscLine = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mWkstName = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.mSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mTax = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mSubTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTaxLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.mCommentLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDue = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderTypes = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderAmts = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xTotalDiscounts = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalDiscountsLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xCopy = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelAttribute2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelSizeAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDescription4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDescription3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomerId = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSerialNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xDiscLine2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSaleCouponName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xGiftCardBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGiftBalanceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xEstimateNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xStoreNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xSalesPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xLogoFile = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelReprint = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter5 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlLoyaltyEarnedLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLoyaltyEarned = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLoyaltyBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLoyaltyBalanceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xPackDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xPackItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xKitDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xKitItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader8 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xOrigWkstName = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrigOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrigReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrigStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrigReceiptLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter6 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xReceiptNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.GroupFooter7 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter8 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrBarcode = new DevExpress.XtraReports.UI.XRBarCode();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xlStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader9 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSerialNumReturn = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter9 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xlReceiptDisc = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mAttribute2,
            this.mAttribute,
            this.mSize,
            this.mDescription3,
            this.mDescription4,
            this.mDescription2,
            this.xItemNum,
            this.xDiscPerc,
            this.xNotes,
            this.xReceiptDetailId,
            this.mPrice,
            this.mItemNum,
            this.mExtPrice,
            this.mDescription,
            this.mQty});
            this.Detail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Detail.HeightF = 134F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.AfterPrint += new System.EventHandler(this.Detail_AfterPrint);
            // 
            // mAttribute2
            // 
            this.mAttribute2.CanShrink = true;
            this.mAttribute2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 101F);
            this.mAttribute2.Name = "mAttribute2";
            this.mAttribute2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAttribute2.SizeF = new System.Drawing.SizeF(242F, 16F);
            this.mAttribute2.Text = "mAttribute2";
            // 
            // mAttribute
            // 
            this.mAttribute.CanShrink = true;
            this.mAttribute.LocationFloat = new DevExpress.Utils.PointFloat(133F, 84F);
            this.mAttribute.Name = "mAttribute";
            this.mAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAttribute.SizeF = new System.Drawing.SizeF(126F, 16F);
            this.mAttribute.Text = "mAttribute";
            // 
            // mSize
            // 
            this.mSize.CanShrink = true;
            this.mSize.LocationFloat = new DevExpress.Utils.PointFloat(17F, 84F);
            this.mSize.Name = "mSize";
            this.mSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSize.SizeF = new System.Drawing.SizeF(116F, 16F);
            this.mSize.Text = "mSize";
            // 
            // mDescription3
            // 
            this.mDescription3.CanShrink = true;
            this.mDescription3.LocationFloat = new DevExpress.Utils.PointFloat(17F, 50F);
            this.mDescription3.Name = "mDescription3";
            this.mDescription3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription3.SizeF = new System.Drawing.SizeF(242F, 16F);
            this.mDescription3.Text = "mDescription3";
            // 
            // mDescription4
            // 
            this.mDescription4.CanShrink = true;
            this.mDescription4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 67F);
            this.mDescription4.Name = "mDescription4";
            this.mDescription4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription4.SizeF = new System.Drawing.SizeF(242F, 16F);
            this.mDescription4.Text = "mDescription4";
            // 
            // mDescription2
            // 
            this.mDescription2.CanShrink = true;
            this.mDescription2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 35F);
            this.mDescription2.Name = "mDescription2";
            this.mDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription2.SizeF = new System.Drawing.SizeF(242F, 15F);
            this.mDescription2.Text = "mDescription2";
            // 
            // xItemNum
            // 
            this.xItemNum.CanShrink = true;
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(9F, 25F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(7F, 6F);
            this.xItemNum.Text = "xItemNum";
            this.xItemNum.Visible = false;
            // 
            // xDiscPerc
            // 
            this.xDiscPerc.CanShrink = true;
            this.xDiscPerc.LocationFloat = new DevExpress.Utils.PointFloat(8F, 118F);
            this.xDiscPerc.Name = "xDiscPerc";
            this.xDiscPerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDiscPerc.SizeF = new System.Drawing.SizeF(17F, 16F);
            this.xDiscPerc.Text = "xDiscPerc";
            this.xDiscPerc.Visible = false;
            // 
            // xNotes
            // 
            this.xNotes.CanShrink = true;
            this.xNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xNotes.LocationFloat = new DevExpress.Utils.PointFloat(25F, 118F);
            this.xNotes.Name = "xNotes";
            this.xNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNotes.SizeF = new System.Drawing.SizeF(234F, 15.99999F);
            this.xNotes.StylePriority.UseFont = false;
            this.xNotes.Text = "xNotes";
            // 
            // xReceiptDetailId
            // 
            this.xReceiptDetailId.CanShrink = true;
            this.xReceiptDetailId.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xReceiptDetailId.Name = "xReceiptDetailId";
            this.xReceiptDetailId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptDetailId.SizeF = new System.Drawing.SizeF(7F, 17F);
            this.xReceiptDetailId.Text = "xReceiptDetailId";
            this.xReceiptDetailId.Visible = false;
            // 
            // mPrice
            // 
            this.mPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPrice.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.mPrice.Name = "mPrice";
            this.mPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPrice.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mPrice.StylePriority.UseFont = false;
            this.mPrice.StylePriority.UseTextAlignment = false;
            this.mPrice.Text = "mPrice";
            this.mPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mItemNum
            // 
            this.mItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mItemNum.Name = "mItemNum";
            this.mItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.mItemNum.StylePriority.UseFont = false;
            this.mItemNum.Text = "mItemNum";
            // 
            // mExtPrice
            // 
            this.mExtPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(192F, 0F);
            this.mExtPrice.Name = "mExtPrice";
            this.mExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPrice.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mExtPrice.StylePriority.UseFont = false;
            this.mExtPrice.StylePriority.UseTextAlignment = false;
            this.mExtPrice.Text = "mExtPrice";
            this.mExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mDescription
            // 
            this.mDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(17F, 18F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(242F, 17F);
            this.mDescription.StylePriority.UseFont = false;
            this.mDescription.Text = "mDescription";
            // 
            // mQty
            // 
            this.mQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(82.99999F, 0F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(42F, 17F);
            this.mQty.StylePriority.UseFont = false;
            this.mQty.StylePriority.UseTextAlignment = false;
            this.mQty.Text = "mQty";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDiscLine
            // 
            this.xDiscLine.CanShrink = true;
            this.xDiscLine.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDiscLine.LocationFloat = new DevExpress.Utils.PointFloat(33F, 0F);
            this.xDiscLine.Name = "xDiscLine";
            this.xDiscLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDiscLine.SizeF = new System.Drawing.SizeF(192F, 17F);
            this.xDiscLine.StylePriority.UseFont = false;
            this.xDiscLine.Text = "xDiscLine";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // mCompanyName
            // 
            this.mCompanyName.CanShrink = true;
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Customer Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCashier
            // 
            this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(158F, 92F);
            this.mCashier.Name = "mCashier";
            this.mCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashier.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashier.StylePriority.UseFont = false;
            this.mCashier.StylePriority.UseTextAlignment = false;
            this.mCashier.Text = "mCashier";
            this.mCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mCashierLabel
            // 
            this.mCashierLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 92F);
            this.mCashierLabel.Name = "mCashierLabel";
            this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashierLabel.StylePriority.UseFont = false;
            this.mCashierLabel.Text = "Cashier";
            // 
            // mOrderDate
            // 
            this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(158F, 108F);
            this.mOrderDate.Name = "mOrderDate";
            this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mOrderDate.SizeF = new System.Drawing.SizeF(100F, 24F);
            this.mOrderDate.StylePriority.UseFont = false;
            this.mOrderDate.StylePriority.UseTextAlignment = false;
            this.mOrderDate.Text = "mOrderDate";
            this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReceiptNum
            // 
            this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 125F);
            this.mReceiptNum.Name = "mReceiptNum";
            this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReceiptNum.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mReceiptNum.StylePriority.UseFont = false;
            this.mReceiptNum.Text = "mReceiptNum";
            // 
            // mWkstName
            // 
            this.mWkstName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mWkstName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 108F);
            this.mWkstName.Name = "mWkstName";
            this.mWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mWkstName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mWkstName.StylePriority.UseFont = false;
            this.mWkstName.Text = "mWkstName";
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.mPhoneLabel.Multiline = true;
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(258F, 24F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(125F, 8F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Price";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(83F, 8F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(192F, 8F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "ExtPrice";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Description";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "ItemNum";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 122F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(258F, 7F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(258F, 7F);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // mSubTotal
            // 
            this.mSubTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(192F, 8F);
            this.mSubTotal.Name = "mSubTotal";
            this.mSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotal.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mSubTotal.StylePriority.UseFont = false;
            this.mSubTotal.StylePriority.UseTextAlignment = false;
            this.mSubTotal.Text = "mSubTotal";
            this.mSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTax
            // 
            this.mTax.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTax.LocationFloat = new DevExpress.Utils.PointFloat(192F, 25F);
            this.mTax.Multiline = true;
            this.mTax.Name = "mTax";
            this.mTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTax.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTax.StylePriority.UseFont = false;
            this.mTax.StylePriority.UseTextAlignment = false;
            this.mTax.Text = "mTax";
            this.mTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotal
            // 
            this.mTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotal.LocationFloat = new DevExpress.Utils.PointFloat(192F, 58F);
            this.mTotal.Name = "mTotal";
            this.mTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotal.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTotal.StylePriority.UseFont = false;
            this.mTotal.StylePriority.UseTextAlignment = false;
            this.mTotal.Text = "mTotal";
            this.mTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mSubTotalLabel
            // 
            this.mSubTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(16.99998F, 8.000056F);
            this.mSubTotalLabel.Name = "mSubTotalLabel";
            this.mSubTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotalLabel.SizeF = new System.Drawing.SizeF(166F, 17F);
            this.mSubTotalLabel.StylePriority.UseFont = false;
            this.mSubTotalLabel.StylePriority.UseTextAlignment = false;
            this.mSubTotalLabel.Text = "Sub Total:";
            this.mSubTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTaxLabel
            // 
            this.mTaxLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTaxLabel.LocationFloat = new DevExpress.Utils.PointFloat(16.99998F, 25F);
            this.mTaxLabel.Multiline = true;
            this.mTaxLabel.Name = "mTaxLabel";
            this.mTaxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTaxLabel.SizeF = new System.Drawing.SizeF(166F, 17F);
            this.mTaxLabel.StylePriority.UseFont = false;
            this.mTaxLabel.StylePriority.UseTextAlignment = false;
            this.mTaxLabel.Text = "Tax:";
            this.mTaxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotalLabel
            // 
            this.mTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(16.99998F, 58.00006F);
            this.mTotalLabel.Name = "mTotalLabel";
            this.mTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotalLabel.SizeF = new System.Drawing.SizeF(166F, 17F);
            this.mTotalLabel.StylePriority.UseFont = false;
            this.mTotalLabel.StylePriority.UseTextAlignment = false;
            this.mTotalLabel.Text = "Total:";
            this.mTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mCommentLabel});
            this.ReportFooter.HeightF = 35F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportFooter_BeforePrint);
            this.ReportFooter.AfterPrint += new System.EventHandler(this.ReportFooter_AfterPrint);
            // 
            // mCommentLabel
            // 
            this.mCommentLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCommentLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mCommentLabel.Multiline = true;
            this.mCommentLabel.Name = "mCommentLabel";
            this.mCommentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCommentLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mCommentLabel.StylePriority.UseFont = false;
            this.mCommentLabel.StylePriority.UseTextAlignment = false;
            this.mCommentLabel.Text = "Thanks For Shopping With Us!";
            this.mCommentLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // mChangeDueLabel
            // 
            this.mChangeDueLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDueLabel.LocationFloat = new DevExpress.Utils.PointFloat(17F, 133.0001F);
            this.mChangeDueLabel.Name = "mChangeDueLabel";
            this.mChangeDueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDueLabel.SizeF = new System.Drawing.SizeF(166F, 17F);
            this.mChangeDueLabel.StylePriority.UseFont = false;
            this.mChangeDueLabel.StylePriority.UseTextAlignment = false;
            this.mChangeDueLabel.Text = "Change Due:";
            this.mChangeDueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderAmountLabel
            // 
            this.mTenderAmountLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(192F, 83F);
            this.mTenderAmountLabel.Name = "mTenderAmountLabel";
            this.mTenderAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderAmountLabel.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTenderAmountLabel.StylePriority.UseFont = false;
            this.mTenderAmountLabel.StylePriority.UseTextAlignment = false;
            this.mTenderAmountLabel.Text = "mTenderAmountLabel";
            this.mTenderAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderLabel
            // 
            this.mTenderLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderLabel.LocationFloat = new DevExpress.Utils.PointFloat(17F, 83.00005F);
            this.mTenderLabel.Name = "mTenderLabel";
            this.mTenderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderLabel.SizeF = new System.Drawing.SizeF(166F, 17F);
            this.mTenderLabel.StylePriority.UseFont = false;
            this.mTenderLabel.StylePriority.UseTextAlignment = false;
            this.mTenderLabel.Text = "Payment Amount:";
            this.mTenderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mChangeDue
            // 
            this.mChangeDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDue.LocationFloat = new DevExpress.Utils.PointFloat(192F, 133F);
            this.mChangeDue.Name = "mChangeDue";
            this.mChangeDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDue.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mChangeDue.StylePriority.UseFont = false;
            this.mChangeDue.StylePriority.UseTextAlignment = false;
            this.mChangeDue.Text = "mChangeDue";
            this.mChangeDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderTypes
            // 
            this.mTenderTypes.CanShrink = true;
            this.mTenderTypes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderTypes.LocationFloat = new DevExpress.Utils.PointFloat(17F, 108.0001F);
            this.mTenderTypes.Multiline = true;
            this.mTenderTypes.Name = "mTenderTypes";
            this.mTenderTypes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderTypes.SizeF = new System.Drawing.SizeF(166F, 17F);
            this.mTenderTypes.StylePriority.UseFont = false;
            this.mTenderTypes.StylePriority.UseTextAlignment = false;
            this.mTenderTypes.Text = "TenderType1\r\nTenderType2\r\nTenderType3\r\nTenderType4";
            this.mTenderTypes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mTenderTypes.WordWrap = false;
            // 
            // mTenderAmts
            // 
            this.mTenderAmts.CanShrink = true;
            this.mTenderAmts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderAmts.LocationFloat = new DevExpress.Utils.PointFloat(192F, 108F);
            this.mTenderAmts.Multiline = true;
            this.mTenderAmts.Name = "mTenderAmts";
            this.mTenderAmts.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderAmts.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTenderAmts.StylePriority.UseFont = false;
            this.mTenderAmts.StylePriority.UseTextAlignment = false;
            this.mTenderAmts.Text = "TenderAmt1\r\nTenderAmt2\r\nTenderAmt3\r\nTenderAmt4\r\n";
            this.mTenderAmts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mTenderAmts.WordWrap = false;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(258F, 25F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalDiscounts,
            this.xTotalDiscountsLabel,
            this.mSubTotalLabel,
            this.mChangeDueLabel,
            this.mTenderAmountLabel,
            this.mTenderLabel,
            this.mTotalLabel,
            this.mTaxLabel,
            this.xrLine2,
            this.mTotal,
            this.mTenderAmts,
            this.mTax,
            this.mChangeDue,
            this.mTenderTypes,
            this.mSubTotal});
            this.GroupFooter1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupFooter1.HeightF = 158F;
            this.GroupFooter1.Level = 3;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xTotalDiscounts
            // 
            this.xTotalDiscounts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalDiscounts.LocationFloat = new DevExpress.Utils.PointFloat(192F, 42F);
            this.xTotalDiscounts.Name = "xTotalDiscounts";
            this.xTotalDiscounts.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDiscounts.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xTotalDiscounts.StylePriority.UseFont = false;
            this.xTotalDiscounts.StylePriority.UseTextAlignment = false;
            this.xTotalDiscounts.Text = "xTotalDiscounts";
            this.xTotalDiscounts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalDiscountsLabel
            // 
            this.xTotalDiscountsLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalDiscountsLabel.LocationFloat = new DevExpress.Utils.PointFloat(17F, 42.00002F);
            this.xTotalDiscountsLabel.Name = "xTotalDiscountsLabel";
            this.xTotalDiscountsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDiscountsLabel.SizeF = new System.Drawing.SizeF(166F, 15.99999F);
            this.xTotalDiscountsLabel.StylePriority.UseFont = false;
            this.xTotalDiscountsLabel.StylePriority.UseTextAlignment = false;
            this.xTotalDiscountsLabel.Text = "Total Discounts:";
            this.xTotalDiscountsLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCopy,
            this.xrLine5,
            this.xrSubreport1});
            this.GroupFooter2.HeightF = 67F;
            this.GroupFooter2.Level = 4;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // xCopy
            // 
            this.xCopy.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCopy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xCopy.Name = "xCopy";
            this.xCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCopy.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xCopy.StylePriority.UseFont = false;
            this.xCopy.StylePriority.UseTextAlignment = false;
            this.xCopy.Text = "xCopy";
            this.xCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelAttribute2,
            this.labelSizeAttribute,
            this.labelDescription4,
            this.labelDescription3,
            this.labelDescription2,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine1,
            this.xrLine3});
            this.GroupHeader1.HeightF = 129F;
            this.GroupHeader1.Level = 3;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // labelAttribute2
            // 
            this.labelAttribute2.CanShrink = true;
            this.labelAttribute2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelAttribute2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 106F);
            this.labelAttribute2.Name = "labelAttribute2";
            this.labelAttribute2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAttribute2.SizeF = new System.Drawing.SizeF(250F, 16F);
            this.labelAttribute2.StylePriority.UseFont = false;
            this.labelAttribute2.Text = "Attribute 2";
            // 
            // labelSizeAttribute
            // 
            this.labelSizeAttribute.CanShrink = true;
            this.labelSizeAttribute.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelSizeAttribute.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.labelSizeAttribute.Name = "labelSizeAttribute";
            this.labelSizeAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelSizeAttribute.SizeF = new System.Drawing.SizeF(250F, 16F);
            this.labelSizeAttribute.StylePriority.UseFont = false;
            this.labelSizeAttribute.Text = "Size                            Attribute";
            // 
            // labelDescription4
            // 
            this.labelDescription4.CanShrink = true;
            this.labelDescription4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelDescription4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 74F);
            this.labelDescription4.Name = "labelDescription4";
            this.labelDescription4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDescription4.SizeF = new System.Drawing.SizeF(250F, 16F);
            this.labelDescription4.StylePriority.UseFont = false;
            this.labelDescription4.Text = "Description 4";
            // 
            // labelDescription3
            // 
            this.labelDescription3.CanShrink = true;
            this.labelDescription3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelDescription3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.labelDescription3.Name = "labelDescription3";
            this.labelDescription3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDescription3.SizeF = new System.Drawing.SizeF(250F, 16F);
            this.labelDescription3.StylePriority.UseFont = false;
            this.labelDescription3.Text = "Description 3";
            // 
            // labelDescription2
            // 
            this.labelDescription2.CanShrink = true;
            this.labelDescription2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelDescription2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.labelDescription2.Name = "labelDescription2";
            this.labelDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDescription2.SizeF = new System.Drawing.SizeF(250F, 16F);
            this.labelDescription2.StylePriority.UseFont = false;
            this.labelDescription2.Text = "Description 2";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14,
            this.xlCustomerId,
            this.xrLabel6,
            this.xlCustCompany,
            this.xCustomer,
            this.xrLabel7});
            this.GroupHeader2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GroupHeader2.HeightF = 51.00002F;
            this.GroupHeader2.Level = 4;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.StylePriority.UseFont = false;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Cust Id:";
            // 
            // xlCustomerId
            // 
            this.xlCustomerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlCustomerId.LocationFloat = new DevExpress.Utils.PointFloat(74.99999F, 0F);
            this.xlCustomerId.Name = "xlCustomerId";
            this.xlCustomerId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomerId.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xlCustomerId.StylePriority.UseFont = false;
            this.xlCustomerId.Text = "xlCustomerId";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(8.000009F, 34.00002F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Company:";
            // 
            // xlCustCompany
            // 
            this.xlCustCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlCustCompany.LocationFloat = new DevExpress.Utils.PointFloat(75F, 34.00002F);
            this.xlCustCompany.Name = "xlCustCompany";
            this.xlCustCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCompany.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xlCustCompany.StylePriority.UseFont = false;
            this.xlCustCompany.Text = "xlCustCompany";
            // 
            // xCustomer
            // 
            this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(75F, 17.00001F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xCustomer.StylePriority.UseFont = false;
            this.xCustomer.Text = "xCustomer";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(8F, 17.00001F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Customer:";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xSerialNum});
            this.Detail1.HeightF = 17F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "sn:";
            // 
            // xSerialNum
            // 
            this.xSerialNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSerialNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xSerialNum.Name = "xSerialNum";
            this.xSerialNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSerialNum.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xSerialNum.StylePriority.UseFont = false;
            this.xSerialNum.Text = "xSerialNum";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDiscLine2,
            this.xSaleCouponName,
            this.xDiscLine});
            this.GroupFooter3.HeightF = 51F;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.StylePriority.UseTextAlignment = false;
            this.GroupFooter3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.GroupFooter3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupFooter3_BeforePrint);
            this.GroupFooter3.AfterPrint += new System.EventHandler(this.GroupFooter3_AfterPrint);
            // 
            // xDiscLine2
            // 
            this.xDiscLine2.CanShrink = true;
            this.xDiscLine2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDiscLine2.LocationFloat = new DevExpress.Utils.PointFloat(33F, 17F);
            this.xDiscLine2.Name = "xDiscLine2";
            this.xDiscLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDiscLine2.SizeF = new System.Drawing.SizeF(192F, 17F);
            this.xDiscLine2.StylePriority.UseFont = false;
            this.xDiscLine2.Text = "xDiscLine2";
            // 
            // xSaleCouponName
            // 
            this.xSaleCouponName.CanShrink = true;
            this.xSaleCouponName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSaleCouponName.LocationFloat = new DevExpress.Utils.PointFloat(33F, 34F);
            this.xSaleCouponName.Name = "xSaleCouponName";
            this.xSaleCouponName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSaleCouponName.SizeF = new System.Drawing.SizeF(192F, 17F);
            this.xSaleCouponName.StylePriority.UseFont = false;
            this.xSaleCouponName.Text = "xSaleCouponName";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 0F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine8,
            this.xrSubreport2});
            this.GroupFooter4.HeightF = 32F;
            this.GroupFooter4.Level = 5;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(258F, 25F);
            // 
            // xGiftCardBalance
            // 
            this.xGiftCardBalance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xGiftCardBalance.LocationFloat = new DevExpress.Utils.PointFloat(192F, 0F);
            this.xGiftCardBalance.Name = "xGiftCardBalance";
            this.xGiftCardBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGiftCardBalance.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xGiftCardBalance.StylePriority.UseFont = false;
            this.xGiftCardBalance.StylePriority.UseTextAlignment = false;
            this.xGiftCardBalance.Text = "xGiftCardBalance";
            this.xGiftCardBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xGiftCardBalance.Visible = false;
            // 
            // xlGiftBalanceLabel
            // 
            this.xlGiftBalanceLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlGiftBalanceLabel.LocationFloat = new DevExpress.Utils.PointFloat(67F, 0F);
            this.xlGiftBalanceLabel.Name = "xlGiftBalanceLabel";
            this.xlGiftBalanceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGiftBalanceLabel.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xlGiftBalanceLabel.StylePriority.UseFont = false;
            this.xlGiftBalanceLabel.StylePriority.UseTextAlignment = false;
            this.xlGiftBalanceLabel.Text = "Gift Card Balance:";
            this.xlGiftBalanceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlGiftBalanceLabel.Visible = false;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xEstimateNum,
            this.xrLabel10});
            this.GroupHeader4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GroupHeader4.HeightF = 26F;
            this.GroupHeader4.Level = 5;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.StylePriority.UseFont = false;
            this.GroupHeader4.Visible = false;
            // 
            // xEstimateNum
            // 
            this.xEstimateNum.LocationFloat = new DevExpress.Utils.PointFloat(117F, 0F);
            this.xEstimateNum.Name = "xEstimateNum";
            this.xEstimateNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEstimateNum.SizeF = new System.Drawing.SizeF(142F, 17F);
            this.xEstimateNum.Text = "xEstimateNum";
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel10.Text = "From Estimate:";
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreNameLabel,
            this.xSalesPerson,
            this.xrLabel12,
            this.mCashier,
            this.mCashierLabel,
            this.mOrderDate,
            this.mReceiptNum,
            this.mWkstName,
            this.mPhoneLabel,
            this.mAddress1Label,
            this.mCityStateZipLabel});
            this.GroupHeader5.HeightF = 151F;
            this.GroupHeader5.Level = 7;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xStoreNameLabel
            // 
            this.xStoreNameLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStoreNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xStoreNameLabel.Name = "xStoreNameLabel";
            this.xStoreNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNameLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xStoreNameLabel.StylePriority.UseFont = false;
            this.xStoreNameLabel.StylePriority.UseTextAlignment = false;
            this.xStoreNameLabel.Text = "xStoreNameLabel";
            this.xStoreNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xSalesPerson
            // 
            this.xSalesPerson.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSalesPerson.LocationFloat = new DevExpress.Utils.PointFloat(158F, 75F);
            this.xSalesPerson.Name = "xSalesPerson";
            this.xSalesPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSalesPerson.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xSalesPerson.StylePriority.UseFont = false;
            this.xSalesPerson.StylePriority.UseTextAlignment = false;
            this.xSalesPerson.Text = "xSalesPerson";
            this.xSalesPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(8F, 75F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Sales Person";
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xLogoFile});
            this.GroupHeader6.HeightF = 250F;
            this.GroupHeader6.Level = 8;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // xLogoFile
            // 
            this.xLogoFile.Image = ((System.Drawing.Image)(resources.GetObject("xLogoFile.Image")));
            this.xLogoFile.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 0F);
            this.xLogoFile.Name = "xLogoFile";
            this.xLogoFile.SizeF = new System.Drawing.SizeF(258F, 250F);
            this.xLogoFile.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelReprint});
            this.GroupHeader7.HeightF = 26F;
            this.GroupHeader7.Level = 6;
            this.GroupHeader7.Name = "GroupHeader7";
            this.GroupHeader7.Visible = false;
            // 
            // labelReprint
            // 
            this.labelReprint.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReprint.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelReprint.Name = "labelReprint";
            this.labelReprint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReprint.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.labelReprint.StylePriority.UseFont = false;
            this.labelReprint.StylePriority.UseTextAlignment = false;
            this.labelReprint.Text = "*****Reprinted*****";
            this.labelReprint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlLoyaltyEarnedLabel,
            this.xlLoyaltyEarned,
            this.xlLoyaltyBalance,
            this.xlLoyaltyBalanceLabel,
            this.xGiftCardBalance,
            this.xlGiftBalanceLabel});
            this.GroupFooter5.HeightF = 47.99998F;
            this.GroupFooter5.Level = 6;
            this.GroupFooter5.Name = "GroupFooter5";
            this.GroupFooter5.Visible = false;
            // 
            // xlLoyaltyEarnedLabel
            // 
            this.xlLoyaltyEarnedLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLoyaltyEarnedLabel.LocationFloat = new DevExpress.Utils.PointFloat(66.99998F, 31.99998F);
            this.xlLoyaltyEarnedLabel.Name = "xlLoyaltyEarnedLabel";
            this.xlLoyaltyEarnedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLoyaltyEarnedLabel.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xlLoyaltyEarnedLabel.StylePriority.UseFont = false;
            this.xlLoyaltyEarnedLabel.StylePriority.UseTextAlignment = false;
            this.xlLoyaltyEarnedLabel.Text = "Loyalty Earned:";
            this.xlLoyaltyEarnedLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlLoyaltyEarnedLabel.Visible = false;
            // 
            // xlLoyaltyEarned
            // 
            this.xlLoyaltyEarned.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLoyaltyEarned.LocationFloat = new DevExpress.Utils.PointFloat(192F, 31.99998F);
            this.xlLoyaltyEarned.Name = "xlLoyaltyEarned";
            this.xlLoyaltyEarned.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLoyaltyEarned.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xlLoyaltyEarned.StylePriority.UseFont = false;
            this.xlLoyaltyEarned.StylePriority.UseTextAlignment = false;
            this.xlLoyaltyEarned.Text = "xGiftCardBalance";
            this.xlLoyaltyEarned.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlLoyaltyEarned.Visible = false;
            // 
            // xlLoyaltyBalance
            // 
            this.xlLoyaltyBalance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLoyaltyBalance.LocationFloat = new DevExpress.Utils.PointFloat(192F, 16F);
            this.xlLoyaltyBalance.Name = "xlLoyaltyBalance";
            this.xlLoyaltyBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLoyaltyBalance.SizeF = new System.Drawing.SizeF(67F, 16F);
            this.xlLoyaltyBalance.StylePriority.UseFont = false;
            this.xlLoyaltyBalance.StylePriority.UseTextAlignment = false;
            this.xlLoyaltyBalance.Text = "xGiftCardBalance";
            this.xlLoyaltyBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlLoyaltyBalance.Visible = false;
            // 
            // xlLoyaltyBalanceLabel
            // 
            this.xlLoyaltyBalanceLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLoyaltyBalanceLabel.LocationFloat = new DevExpress.Utils.PointFloat(66.99998F, 16F);
            this.xlLoyaltyBalanceLabel.Name = "xlLoyaltyBalanceLabel";
            this.xlLoyaltyBalanceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLoyaltyBalanceLabel.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xlLoyaltyBalanceLabel.StylePriority.UseFont = false;
            this.xlLoyaltyBalanceLabel.StylePriority.UseTextAlignment = false;
            this.xlLoyaltyBalanceLabel.Text = "Loyalty Points:";
            this.xlLoyaltyBalanceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlLoyaltyBalanceLabel.Visible = false;
            // 
            // xItemCount
            // 
            this.xItemCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xItemCount.LocationFloat = new DevExpress.Utils.PointFloat(192F, 6.00001F);
            this.xItemCount.Name = "xItemCount";
            this.xItemCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemCount.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xItemCount.StylePriority.UseFont = false;
            this.xItemCount.StylePriority.UseTextAlignment = false;
            this.xItemCount.Text = "xItemCount";
            this.xItemCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xItemCountLabel
            // 
            this.xItemCountLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xItemCountLabel.LocationFloat = new DevExpress.Utils.PointFloat(82.99999F, 6.00001F);
            this.xItemCountLabel.Name = "xItemCountLabel";
            this.xItemCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemCountLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xItemCountLabel.StylePriority.UseFont = false;
            this.xItemCountLabel.StylePriority.UseTextAlignment = false;
            this.xItemCountLabel.Text = "Item Count:";
            this.xItemCountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2});
            this.DetailReport1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailReport1.Level = 2;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPackDescription,
            this.xPackItemNum});
            this.Detail2.HeightF = 34F;
            this.Detail2.Name = "Detail2";
            // 
            // xPackDescription
            // 
            this.xPackDescription.LocationFloat = new DevExpress.Utils.PointFloat(50F, 17F);
            this.xPackDescription.Name = "xPackDescription";
            this.xPackDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPackDescription.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xPackDescription.Text = "xPackDescription";
            // 
            // xPackItemNum
            // 
            this.xPackItemNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xPackItemNum.Name = "xPackItemNum";
            this.xPackItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPackItemNum.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xPackItemNum.Text = "xPackItemNum";
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport2.Level = 3;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xKitDescription,
            this.xKitItemNum});
            this.Detail3.HeightF = 34F;
            this.Detail3.Name = "Detail3";
            // 
            // xKitDescription
            // 
            this.xKitDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xKitDescription.LocationFloat = new DevExpress.Utils.PointFloat(50F, 17F);
            this.xKitDescription.Name = "xKitDescription";
            this.xKitDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xKitDescription.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xKitDescription.StylePriority.UseFont = false;
            this.xKitDescription.Text = "xKitDescription";
            // 
            // xKitItemNum
            // 
            this.xKitItemNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xKitItemNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xKitItemNum.Name = "xKitItemNum";
            this.xKitItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xKitItemNum.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xKitItemNum.StylePriority.UseFont = false;
            this.xKitItemNum.Text = "xKitItemNum";
            // 
            // GroupHeader8
            // 
            this.GroupHeader8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xOrigWkstName,
            this.xOrigOrderDate,
            this.xOrigReceiptNum,
            this.xOrigStoreName,
            this.xOrigReceiptLabel});
            this.GroupHeader8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GroupHeader8.HeightF = 76F;
            this.GroupHeader8.Level = 1;
            this.GroupHeader8.Name = "GroupHeader8";
            this.GroupHeader8.StylePriority.UseFont = false;
            this.GroupHeader8.Visible = false;
            // 
            // xOrigWkstName
            // 
            this.xOrigWkstName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 33F);
            this.xOrigWkstName.Name = "xOrigWkstName";
            this.xOrigWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrigWkstName.SizeF = new System.Drawing.SizeF(150F, 16F);
            this.xOrigWkstName.Text = "xOrigWkstName";
            // 
            // xOrigOrderDate
            // 
            this.xOrigOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(158F, 17F);
            this.xOrigOrderDate.Name = "xOrigOrderDate";
            this.xOrigOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrigOrderDate.SizeF = new System.Drawing.SizeF(100F, 50F);
            this.xOrigOrderDate.Text = "xOrigOrderDate";
            // 
            // xOrigReceiptNum
            // 
            this.xOrigReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.xOrigReceiptNum.Name = "xOrigReceiptNum";
            this.xOrigReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrigReceiptNum.SizeF = new System.Drawing.SizeF(150F, 16F);
            this.xOrigReceiptNum.Text = "xOrigReceiptNum";
            // 
            // xOrigStoreName
            // 
            this.xOrigStoreName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 17F);
            this.xOrigStoreName.Name = "xOrigStoreName";
            this.xOrigStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrigStoreName.SizeF = new System.Drawing.SizeF(150F, 16F);
            this.xOrigStoreName.Text = "xOrigStoreName";
            // 
            // xOrigReceiptLabel
            // 
            this.xOrigReceiptLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xOrigReceiptLabel.Name = "xOrigReceiptLabel";
            this.xOrigReceiptLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrigReceiptLabel.SizeF = new System.Drawing.SizeF(133F, 17F);
            this.xOrigReceiptLabel.Text = "Original  Sales Order";
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xReceiptNotes,
            this.xrLine7});
            this.GroupFooter6.HeightF = 35F;
            this.GroupFooter6.Level = 1;
            this.GroupFooter6.Name = "GroupFooter6";
            // 
            // xReceiptNotes
            // 
            this.xReceiptNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptNotes.LocationFloat = new DevExpress.Utils.PointFloat(17F, 8F);
            this.xReceiptNotes.Multiline = true;
            this.xReceiptNotes.Name = "xReceiptNotes";
            this.xReceiptNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptNotes.SizeF = new System.Drawing.SizeF(233F, 25F);
            this.xReceiptNotes.StylePriority.UseFont = false;
            this.xReceiptNotes.Text = "xReceiptNotes";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.mCompanyName,
            this.mTitleLabel});
            this.ReportHeader.HeightF = 58F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xItemCount,
            this.xItemCountLabel});
            this.GroupFooter7.HeightF = 33F;
            this.GroupFooter7.Level = 7;
            this.GroupFooter7.Name = "GroupFooter7";
            // 
            // GroupFooter8
            // 
            this.GroupFooter8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarcode});
            this.GroupFooter8.HeightF = 50F;
            this.GroupFooter8.Level = 8;
            this.GroupFooter8.Name = "GroupFooter8";
            // 
            // xrBarcode
            // 
            this.xrBarcode.AutoModule = true;
            this.xrBarcode.LocationFloat = new DevExpress.Utils.PointFloat(33F, 0F);
            this.xrBarcode.Name = "xrBarcode";
            this.xrBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrBarcode.ShowText = false;
            this.xrBarcode.SizeF = new System.Drawing.SizeF(192F, 50F);
            this.xrBarcode.Symbology = code128Generator1;
            this.xrBarcode.Text = "123456789";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xlStoreCredit
            // 
            this.xlStoreCredit.CanShrink = true;
            this.xlStoreCredit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(17.00001F, 0F);
            this.xlStoreCredit.Name = "xlStoreCredit";
            this.xlStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCredit.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xlStoreCredit.StylePriority.UseFont = false;
            this.xlStoreCredit.Text = "Store Credit:";
            this.xlStoreCredit.Visible = false;
            // 
            // xStoreCredit
            // 
            this.xStoreCredit.CanShrink = true;
            this.xStoreCredit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(108F, 0F);
            this.xStoreCredit.Name = "xStoreCredit";
            this.xStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreCredit.SizeF = new System.Drawing.SizeF(150F, 17F);
            this.xStoreCredit.StylePriority.UseFont = false;
            this.xStoreCredit.Text = "xStoreCredit";
            this.xStoreCredit.Visible = false;
            // 
            // GroupHeader9
            // 
            this.GroupHeader9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreCredit,
            this.xlStoreCredit});
            this.GroupHeader9.HeightF = 17F;
            this.GroupHeader9.Level = 2;
            this.GroupHeader9.Name = "GroupHeader9";
            this.GroupHeader9.Visible = false;
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail4});
            this.DetailReport3.Level = 1;
            this.DetailReport3.Name = "DetailReport3";
            this.DetailReport3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xSerialNumReturn});
            this.Detail4.HeightF = 17F;
            this.Detail4.Name = "Detail4";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "sn:";
            // 
            // xSerialNumReturn
            // 
            this.xSerialNumReturn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSerialNumReturn.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xSerialNumReturn.Name = "xSerialNumReturn";
            this.xSerialNumReturn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSerialNumReturn.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xSerialNumReturn.StylePriority.UseFont = false;
            this.xSerialNumReturn.Text = "xSerialNum";
            // 
            // GroupFooter9
            // 
            this.GroupFooter9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine6,
            this.xlReceiptDisc});
            this.GroupFooter9.HeightF = 34.99997F;
            this.GroupFooter9.Level = 2;
            this.GroupFooter9.Name = "GroupFooter9";
            this.GroupFooter9.Visible = false;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(17.00001F, 2.000046F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xlReceiptDisc
            // 
            this.xlReceiptDisc.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlReceiptDisc.LocationFloat = new DevExpress.Utils.PointFloat(17.00001F, 9.999974F);
            this.xlReceiptDisc.Multiline = true;
            this.xlReceiptDisc.Name = "xlReceiptDisc";
            this.xlReceiptDisc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptDisc.SizeF = new System.Drawing.SizeF(233F, 25F);
            this.xlReceiptDisc.StylePriority.UseFont = false;
            this.xlReceiptDisc.Text = "xlReceiptDisc";
            // 
            // labelReprinted
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportFooter,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupHeader1,
            this.GroupHeader2,
            this.DetailReport,
            this.GroupFooter3,
            this.GroupHeader3,
            this.GroupFooter4,
            this.GroupHeader4,
            this.GroupHeader5,
            this.GroupHeader6,
            this.GroupHeader7,
            this.GroupFooter5,
            this.DetailReport1,
            this.DetailReport2,
            this.GroupHeader8,
            this.GroupFooter6,
            this.ReportHeader,
            this.GroupFooter7,
            this.GroupFooter8,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupHeader9,
            this.DetailReport3,
            this.GroupFooter9});
            this.DisplayName = "Receipt";
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(5, 0, 50, 100);
            this.PageHeight = 1500;
            this.PageWidth = 270;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraReceipt1_BeforePrint);
            this.AfterPrint += new System.EventHandler(this.labelReprinted_AfterPrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
