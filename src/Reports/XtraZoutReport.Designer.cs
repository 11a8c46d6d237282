namespace FrontEnd.Reports {
    
    using System;
    using DevExpress.XtraReports.UI;
    
    
    public partial class XtraZoutReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xlPricePerUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlUnitsPerRec = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlUnitsSold = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelDiscoverCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAmexCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCreditOtherCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelVisaCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xCreditTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalCounted = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTwentyAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xFiftyAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTenAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTenCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTwentyFiveCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xFiveCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xHundredAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xOneCentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xFiveAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xOneAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xOverShort2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xDrawerCarry = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaidIn = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashDrop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaidOut = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDeposit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xCashTotal2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeSpan2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCreditOtherTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xMasterCardTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmexTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDiscoverTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xVisaTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xTimeSpan = new DevExpress.XtraReports.UI.XRLabel();
            this.xOpenAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xOpenAmount_Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xOverShort = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xOtherCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTwentyfiveCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTenCentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xFiveCentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xOneCentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xHundredCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xFiftyCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTwentyCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTenCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xFiveCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xOneCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTwentyFiveCentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTenCentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelFiveCentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelOneCentCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelOneHundredDollarCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelFiftyDollarCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTwentyDollarCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTenDollarCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelFiveDollarCount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelOneDollarCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xReturnCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptAvg = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSalesTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xTaxSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xRefundSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xNet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTenderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xGCTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xCCTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMasterCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.subBatch = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xVoidTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xVoidCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
            this.xArCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.subCheck = new DevExpress.XtraReports.UI.XRSubreport();
            this.xlCustomTender = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 16F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlPricePerUnit
            // 
            this.xlPricePerUnit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlPricePerUnit.LocationFloat = new DevExpress.Utils.PointFloat(117.9999F, 537.5417F);
            this.xlPricePerUnit.Name = "xlPricePerUnit";
            this.xlPricePerUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPricePerUnit.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xlPricePerUnit.StylePriority.UseFont = false;
            this.xlPricePerUnit.StylePriority.UseTextAlignment = false;
            this.xlPricePerUnit.Text = "xlUnitsSold";
            this.xlPricePerUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel71
            // 
            this.xrLabel71.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 537.5417F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel71.StylePriority.UseFont = false;
            this.xrLabel71.Text = "Avg $/Unit:";
            // 
            // xlUnitsPerRec
            // 
            this.xlUnitsPerRec.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlUnitsPerRec.LocationFloat = new DevExpress.Utils.PointFloat(117.9999F, 520.5417F);
            this.xlUnitsPerRec.Name = "xlUnitsPerRec";
            this.xlUnitsPerRec.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitsPerRec.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xlUnitsPerRec.StylePriority.UseFont = false;
            this.xlUnitsPerRec.StylePriority.UseTextAlignment = false;
            this.xlUnitsPerRec.Text = "xlUnitsPerRec";
            this.xlUnitsPerRec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel69
            // 
            this.xrLabel69.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 520.5417F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel69.StylePriority.UseFont = false;
            this.xrLabel69.Text = "Avg Unit/Rec:";
            // 
            // xlUnitsSold
            // 
            this.xlUnitsSold.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlUnitsSold.LocationFloat = new DevExpress.Utils.PointFloat(117.9999F, 503.5417F);
            this.xlUnitsSold.Name = "xlUnitsSold";
            this.xlUnitsSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitsSold.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xlUnitsSold.StylePriority.UseFont = false;
            this.xlUnitsSold.StylePriority.UseTextAlignment = false;
            this.xlUnitsSold.Text = "xlUnitsSold";
            this.xlUnitsSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel68
            // 
            this.xrLabel68.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 503.5417F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel68.StylePriority.UseFont = false;
            this.xrLabel68.Text = "Units Sold:";
            // 
            // xStoreCredit
            // 
            this.xStoreCredit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(119F, 259F);
            this.xStoreCredit.Name = "xStoreCredit";
            this.xStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreCredit.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xStoreCredit.StylePriority.UseFont = false;
            this.xStoreCredit.StylePriority.UseTextAlignment = false;
            this.xStoreCredit.Text = "xStoreCredit";
            this.xStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel67
            // 
            this.xrLabel67.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 259F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.Text = "Store Credit:";
            // 
            // xrLabel66
            // 
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(108.5069F, 854.729F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.xrLabel66.StylePriority.UseTextAlignment = false;
            this.xrLabel66.Text = "Count";
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel65
            // 
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(161.7707F, 854.729F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = "Total";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelDiscoverCount
            // 
            this.labelDiscoverCount.LocationFloat = new DevExpress.Utils.PointFloat(108.507F, 886.7292F);
            this.labelDiscoverCount.Name = "labelDiscoverCount";
            this.labelDiscoverCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDiscoverCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelDiscoverCount.StylePriority.UseTextAlignment = false;
            this.labelDiscoverCount.Text = "0";
            this.labelDiscoverCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelAmexCount
            // 
            this.labelAmexCount.LocationFloat = new DevExpress.Utils.PointFloat(108.507F, 902.7291F);
            this.labelAmexCount.Name = "labelAmexCount";
            this.labelAmexCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAmexCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelAmexCount.StylePriority.UseTextAlignment = false;
            this.labelAmexCount.Text = "0";
            this.labelAmexCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelCreditOtherCount
            // 
            this.labelCreditOtherCount.LocationFloat = new DevExpress.Utils.PointFloat(108.5069F, 934.7291F);
            this.labelCreditOtherCount.Name = "labelCreditOtherCount";
            this.labelCreditOtherCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCreditOtherCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelCreditOtherCount.StylePriority.UseTextAlignment = false;
            this.labelCreditOtherCount.Text = "0";
            this.labelCreditOtherCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelVisaCount
            // 
            this.labelVisaCount.LocationFloat = new DevExpress.Utils.PointFloat(108.5069F, 870.7291F);
            this.labelVisaCount.Name = "labelVisaCount";
            this.labelVisaCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelVisaCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelVisaCount.StylePriority.UseTextAlignment = false;
            this.labelVisaCount.Text = "0";
            this.labelVisaCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCreditTotal
            // 
            this.xCreditTotal.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 958.7291F);
            this.xCreditTotal.Name = "xCreditTotal";
            this.xCreditTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCreditTotal.SizeF = new System.Drawing.SizeF(116F, 16F);
            this.xCreditTotal.StylePriority.UseTextAlignment = false;
            this.xCreditTotal.Text = "xCreditTotal";
            this.xCreditTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel64
            // 
            this.xrLabel64.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 958.7291F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.Text = "Credit Total:";
            // 
            // xTotalCounted
            // 
            this.xTotalCounted.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalCounted.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 785.8333F);
            this.xTotalCounted.Name = "xTotalCounted";
            this.xTotalCounted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalCounted.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xTotalCounted.StylePriority.UseFont = false;
            this.xTotalCounted.StylePriority.UseTextAlignment = false;
            this.xTotalCounted.Text = "Other Count:";
            this.xTotalCounted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel54
            // 
            this.xrLabel54.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 785.8333F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(93.00002F, 16F);
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.Text = "Total Counted:";
            // 
            // xTwentyAmount
            // 
            this.xTwentyAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 643.8329F);
            this.xTwentyAmount.Name = "xTwentyAmount";
            this.xTwentyAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xTwentyAmount.StylePriority.UseFont = false;
            this.xTwentyAmount.StylePriority.UseTextAlignment = false;
            this.xTwentyAmount.Text = "$1 Count:";
            this.xTwentyAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFiftyAmount
            // 
            this.xFiftyAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiftyAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 659.8328F);
            this.xFiftyAmount.Name = "xFiftyAmount";
            this.xFiftyAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiftyAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xFiftyAmount.StylePriority.UseFont = false;
            this.xFiftyAmount.StylePriority.UseTextAlignment = false;
            this.xFiftyAmount.Text = "$1 Count:";
            this.xFiftyAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTenAmount
            // 
            this.xTenAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 627.8331F);
            this.xTenAmount.Name = "xTenAmount";
            this.xTenAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xTenAmount.StylePriority.UseFont = false;
            this.xTenAmount.StylePriority.UseTextAlignment = false;
            this.xTenAmount.Text = "$1 Count:";
            this.xTenAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel62
            // 
            this.xrLabel62.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 729.8333F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.Text = "=";
            // 
            // xrLabel63
            // 
            this.xrLabel63.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 745.8331F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.Text = "=";
            // 
            // xTenCentAmount
            // 
            this.xTenCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 729.8333F);
            this.xTenCentAmount.Name = "xTenCentAmount";
            this.xTenCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xTenCentAmount.StylePriority.UseFont = false;
            this.xTenCentAmount.StylePriority.UseTextAlignment = false;
            this.xTenCentAmount.Text = "$1 Count:";
            this.xTenCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTwentyFiveCentAmount
            // 
            this.xTwentyFiveCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyFiveCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 745.8331F);
            this.xTwentyFiveCentAmount.Name = "xTwentyFiveCentAmount";
            this.xTwentyFiveCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyFiveCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xTwentyFiveCentAmount.StylePriority.UseFont = false;
            this.xTwentyFiveCentAmount.StylePriority.UseTextAlignment = false;
            this.xTwentyFiveCentAmount.Text = "$1 Count:";
            this.xTwentyFiveCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFiveCentAmount
            // 
            this.xFiveCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 713.8331F);
            this.xFiveCentAmount.Name = "xFiveCentAmount";
            this.xFiveCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xFiveCentAmount.StylePriority.UseFont = false;
            this.xFiveCentAmount.StylePriority.UseTextAlignment = false;
            this.xFiveCentAmount.Text = "$1 Count:";
            this.xFiveCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHundredAmount
            // 
            this.xHundredAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHundredAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 675.8329F);
            this.xHundredAmount.Name = "xHundredAmount";
            this.xHundredAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHundredAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xHundredAmount.StylePriority.UseFont = false;
            this.xHundredAmount.StylePriority.UseTextAlignment = false;
            this.xHundredAmount.Text = "$1 Count:";
            this.xHundredAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOneCentAmount
            // 
            this.xOneCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 697.8328F);
            this.xOneCentAmount.Name = "xOneCentAmount";
            this.xOneCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xOneCentAmount.StylePriority.UseFont = false;
            this.xOneCentAmount.StylePriority.UseTextAlignment = false;
            this.xOneCentAmount.Text = "$1 Count:";
            this.xOneCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel55
            // 
            this.xrLabel55.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 611.8332F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.Text = "=";
            // 
            // xrLabel56
            // 
            this.xrLabel56.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 627.8331F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.Text = "=";
            // 
            // xFiveAmount
            // 
            this.xFiveAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 611.8332F);
            this.xFiveAmount.Name = "xFiveAmount";
            this.xFiveAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xFiveAmount.StylePriority.UseFont = false;
            this.xFiveAmount.StylePriority.UseTextAlignment = false;
            this.xFiveAmount.Text = "$1 Count:";
            this.xFiveAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOneAmount
            // 
            this.xOneAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneAmount.LocationFloat = new DevExpress.Utils.PointFloat(172.7708F, 595.8333F);
            this.xOneAmount.Name = "xOneAmount";
            this.xOneAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xOneAmount.StylePriority.UseFont = false;
            this.xOneAmount.StylePriority.UseTextAlignment = false;
            this.xOneAmount.Text = "$1 Count:";
            this.xOneAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel53
            // 
            this.xrLabel53.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 595.8333F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel53.StylePriority.UseFont = false;
            this.xrLabel53.Text = "=";
            // 
            // xrLabel60
            // 
            this.xrLabel60.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 697.8333F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel60.StylePriority.UseFont = false;
            this.xrLabel60.Text = "=";
            // 
            // xrLabel61
            // 
            this.xrLabel61.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 713.8331F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel61.StylePriority.UseFont = false;
            this.xrLabel61.Text = "=";
            // 
            // xrLabel59
            // 
            this.xrLabel59.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 675.8329F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.Text = "=";
            // 
            // xrLabel57
            // 
            this.xrLabel57.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 643.8329F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel57.StylePriority.UseFont = false;
            this.xrLabel57.Text = "=";
            // 
            // xrLabel58
            // 
            this.xrLabel58.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 659.833F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.Text = "=";
            // 
            // xrLabel52
            // 
            this.xrLabel52.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(102F, 745.8331F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.Text = "x";
            // 
            // xrLabel51
            // 
            this.xrLabel51.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(102F, 729.8329F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.Text = "x";
            // 
            // xrLabel50
            // 
            this.xrLabel50.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(102F, 713.8331F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.Text = "x";
            // 
            // xrLabel49
            // 
            this.xrLabel49.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(102F, 697.8333F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.Text = "x";
            // 
            // xrLabel48
            // 
            this.xrLabel48.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(102F, 675.8329F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.Text = "x";
            // 
            // xrLabel47
            // 
            this.xrLabel47.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(102F, 659.8328F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.Text = "x";
            // 
            // xrLabel46
            // 
            this.xrLabel46.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(102F, 643.8329F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.Text = "x";
            // 
            // xrLabel45
            // 
            this.xrLabel45.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(102F, 627.8331F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.Text = "x";
            // 
            // xrLabel43
            // 
            this.xrLabel43.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(102F, 611.8332F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.Text = "x";
            // 
            // xrLabel44
            // 
            this.xrLabel44.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(102F, 595.8333F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.Text = "x";
            // 
            // xOverShort2
            // 
            this.xOverShort2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOverShort2.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 1079.729F);
            this.xOverShort2.Name = "xOverShort2";
            this.xOverShort2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOverShort2.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xOverShort2.StylePriority.UseFont = false;
            this.xOverShort2.StylePriority.UseTextAlignment = false;
            this.xOverShort2.Text = "xOverShort";
            this.xOverShort2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 1079.729F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.Text = "Over/Short:";
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 1125.729F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xDrawerCarry
            // 
            this.xDrawerCarry.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDrawerCarry.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 1062.729F);
            this.xDrawerCarry.Name = "xDrawerCarry";
            this.xDrawerCarry.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDrawerCarry.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xDrawerCarry.StylePriority.UseFont = false;
            this.xDrawerCarry.StylePriority.UseTextAlignment = false;
            this.xDrawerCarry.Text = "xDrawerCarry";
            this.xDrawerCarry.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 1062.729F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "Drawer Open:";
            // 
            // xrLabel41
            // 
            this.xrLabel41.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 1011.729F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "Paid In:";
            // 
            // xPaidIn
            // 
            this.xPaidIn.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPaidIn.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 1011.729F);
            this.xPaidIn.Name = "xPaidIn";
            this.xPaidIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaidIn.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xPaidIn.StylePriority.UseFont = false;
            this.xPaidIn.StylePriority.UseTextAlignment = false;
            this.xPaidIn.Text = "xPaidIn";
            this.xPaidIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCashDrop
            // 
            this.xCashDrop.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashDrop.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 1045.729F);
            this.xCashDrop.Name = "xCashDrop";
            this.xCashDrop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashDrop.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xCashDrop.StylePriority.UseFont = false;
            this.xCashDrop.StylePriority.UseTextAlignment = false;
            this.xCashDrop.Text = "xTillAdjust";
            this.xCashDrop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 1045.729F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.Text = "Cash Drop:";
            // 
            // xPaidOut
            // 
            this.xPaidOut.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPaidOut.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 1028.729F);
            this.xPaidOut.Name = "xPaidOut";
            this.xPaidOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaidOut.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xPaidOut.StylePriority.UseFont = false;
            this.xPaidOut.StylePriority.UseTextAlignment = false;
            this.xPaidOut.Text = "xPaidOut";
            this.xPaidOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 1028.729F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.Text = "Paid Out:";
            // 
            // xDeposit
            // 
            this.xDeposit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDeposit.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 1102.729F);
            this.xDeposit.Name = "xDeposit";
            this.xDeposit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDeposit.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xDeposit.StylePriority.UseFont = false;
            this.xDeposit.StylePriority.UseTextAlignment = false;
            this.xDeposit.Text = "xDeposit";
            this.xDeposit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(16.50691F, 1102.729F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.Text = "Deposits:";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(16.50691F, 1095.729F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(225F, 7F);
            // 
            // xCashTotal2
            // 
            this.xCashTotal2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashTotal2.LocationFloat = new DevExpress.Utils.PointFloat(125.507F, 994.729F);
            this.xCashTotal2.Name = "xCashTotal2";
            this.xCashTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashTotal2.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xCashTotal2.StylePriority.UseFont = false;
            this.xCashTotal2.StylePriority.UseTextAlignment = false;
            this.xCashTotal2.Text = "xCashTotal2";
            this.xCashTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel31
            // 
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 994.729F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "Cash:";
            // 
            // xTimeSpan2
            // 
            this.xTimeSpan2.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 125F);
            this.xTimeSpan2.Name = "xTimeSpan2";
            this.xTimeSpan2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeSpan2.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xTimeSpan2.StylePriority.UseTextAlignment = false;
            this.xTimeSpan2.Text = "xTimeSpan2";
            this.xTimeSpan2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel29
            // 
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(41.50694F, 835.583F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xrLabel29.Text = "Credit Card Breakdown";
            // 
            // xCreditOtherTotal
            // 
            this.xCreditOtherTotal.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 934.7291F);
            this.xCreditOtherTotal.Name = "xCreditOtherTotal";
            this.xCreditOtherTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCreditOtherTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xCreditOtherTotal.StylePriority.UseTextAlignment = false;
            this.xCreditOtherTotal.Text = "xCreditOtherTotal";
            this.xCreditOtherTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 934.7291F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.Text = "Other Card:";
            // 
            // xMasterCardTotal
            // 
            this.xMasterCardTotal.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 918.7289F);
            this.xMasterCardTotal.Name = "xMasterCardTotal";
            this.xMasterCardTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMasterCardTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xMasterCardTotal.StylePriority.UseTextAlignment = false;
            this.xMasterCardTotal.Text = "xMasterCardTotal";
            this.xMasterCardTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 918.7289F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.Text = "MasterCard:";
            // 
            // xAmexTotal
            // 
            this.xAmexTotal.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 902.7291F);
            this.xAmexTotal.Name = "xAmexTotal";
            this.xAmexTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmexTotal.SizeF = new System.Drawing.SizeF(79.7361F, 15.99994F);
            this.xAmexTotal.StylePriority.UseTextAlignment = false;
            this.xAmexTotal.Text = "xAmexTotal";
            this.xAmexTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 902.7291F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.Text = "Amex:";
            // 
            // xDiscoverTotal
            // 
            this.xDiscoverTotal.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 886.7289F);
            this.xDiscoverTotal.Name = "xDiscoverTotal";
            this.xDiscoverTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDiscoverTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xDiscoverTotal.StylePriority.UseTextAlignment = false;
            this.xDiscoverTotal.Text = "xDiscoverTotal";
            this.xDiscoverTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 886.7289F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.Text = "Discover:";
            // 
            // xVisaTotal
            // 
            this.xVisaTotal.LocationFloat = new DevExpress.Utils.PointFloat(161.7708F, 870.7289F);
            this.xVisaTotal.Name = "xVisaTotal";
            this.xVisaTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVisaTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xVisaTotal.StylePriority.UseTextAlignment = false;
            this.xVisaTotal.Text = "xVisaTotal";
            this.xVisaTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 870.7289F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "Visa:";
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 827.5831F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xTimeSpan
            // 
            this.xTimeSpan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTimeSpan.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 109F);
            this.xTimeSpan.Name = "xTimeSpan";
            this.xTimeSpan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeSpan.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xTimeSpan.StylePriority.UseFont = false;
            this.xTimeSpan.StylePriority.UseTextAlignment = false;
            this.xTimeSpan.Text = "xTimeSpan";
            this.xTimeSpan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xOpenAmount
            // 
            this.xOpenAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOpenAmount.LocationFloat = new DevExpress.Utils.PointFloat(119F, 175F);
            this.xOpenAmount.Name = "xOpenAmount";
            this.xOpenAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOpenAmount.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xOpenAmount.StylePriority.UseFont = false;
            this.xOpenAmount.StylePriority.UseTextAlignment = false;
            this.xOpenAmount.Text = "xOpenAmount";
            this.xOpenAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOpenAmount_Label
            // 
            this.xOpenAmount_Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOpenAmount_Label.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 175F);
            this.xOpenAmount_Label.Name = "xOpenAmount_Label";
            this.xOpenAmount_Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOpenAmount_Label.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xOpenAmount_Label.StylePriority.UseFont = false;
            this.xOpenAmount_Label.Text = "Open Amount:";
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(16.50694F, 978.7288F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xOverShort
            // 
            this.xOverShort.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOverShort.LocationFloat = new DevExpress.Utils.PointFloat(168.2778F, 808.9788F);
            this.xOverShort.Name = "xOverShort";
            this.xOverShort.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOverShort.SizeF = new System.Drawing.SizeF(73.22911F, 16F);
            this.xOverShort.StylePriority.UseFont = false;
            this.xOverShort.StylePriority.UseTextAlignment = false;
            this.xOverShort.Text = "xOverShort";
            this.xOverShort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 808.9788F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(81F, 16F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "Over/Short:";
            // 
            // xOtherCount
            // 
            this.xOtherCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOtherCount.LocationFloat = new DevExpress.Utils.PointFloat(168.2778F, 765.833F);
            this.xOtherCount.Name = "xOtherCount";
            this.xOtherCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOtherCount.SizeF = new System.Drawing.SizeF(73.22911F, 16F);
            this.xOtherCount.StylePriority.UseFont = false;
            this.xOtherCount.StylePriority.UseTextAlignment = false;
            this.xOtherCount.Text = "Other Count:";
            this.xOtherCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTwentyfiveCount
            // 
            this.xTwentyfiveCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyfiveCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 745.8331F);
            this.xTwentyfiveCount.Name = "xTwentyfiveCount";
            this.xTwentyfiveCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyfiveCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xTwentyfiveCount.StylePriority.UseFont = false;
            this.xTwentyfiveCount.StylePriority.UseTextAlignment = false;
            this.xTwentyfiveCount.Text = "$0.25 Count:";
            this.xTwentyfiveCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTenCentCount
            // 
            this.xTenCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenCentCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 729.8329F);
            this.xTenCentCount.Name = "xTenCentCount";
            this.xTenCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenCentCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xTenCentCount.StylePriority.UseFont = false;
            this.xTenCentCount.StylePriority.UseTextAlignment = false;
            this.xTenCentCount.Text = "$0.10 Count:";
            this.xTenCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFiveCentCount
            // 
            this.xFiveCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveCentCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 713.8331F);
            this.xFiveCentCount.Name = "xFiveCentCount";
            this.xFiveCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveCentCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xFiveCentCount.StylePriority.UseFont = false;
            this.xFiveCentCount.StylePriority.UseTextAlignment = false;
            this.xFiveCentCount.Text = "$0.05 Count:";
            this.xFiveCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOneCentCount
            // 
            this.xOneCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneCentCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 697.8333F);
            this.xOneCentCount.Name = "xOneCentCount";
            this.xOneCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneCentCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xOneCentCount.StylePriority.UseFont = false;
            this.xOneCentCount.StylePriority.UseTextAlignment = false;
            this.xOneCentCount.Text = "$0.01 Count:";
            this.xOneCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHundredCount
            // 
            this.xHundredCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHundredCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 675.8329F);
            this.xHundredCount.Name = "xHundredCount";
            this.xHundredCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHundredCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xHundredCount.StylePriority.UseFont = false;
            this.xHundredCount.StylePriority.UseTextAlignment = false;
            this.xHundredCount.Text = "$100 Count:";
            this.xHundredCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFiftyCount
            // 
            this.xFiftyCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiftyCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 659.8328F);
            this.xFiftyCount.Name = "xFiftyCount";
            this.xFiftyCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiftyCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xFiftyCount.StylePriority.UseFont = false;
            this.xFiftyCount.StylePriority.UseTextAlignment = false;
            this.xFiftyCount.Text = "$50 Count:";
            this.xFiftyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTwentyCount
            // 
            this.xTwentyCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 643.8329F);
            this.xTwentyCount.Name = "xTwentyCount";
            this.xTwentyCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xTwentyCount.StylePriority.UseFont = false;
            this.xTwentyCount.StylePriority.UseTextAlignment = false;
            this.xTwentyCount.Text = "$20 Count:";
            this.xTwentyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTenCount
            // 
            this.xTenCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 627.8331F);
            this.xTenCount.Name = "xTenCount";
            this.xTenCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xTenCount.StylePriority.UseFont = false;
            this.xTenCount.StylePriority.UseTextAlignment = false;
            this.xTenCount.Text = "$10 Count:";
            this.xTenCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFiveCount
            // 
            this.xFiveCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 611.8332F);
            this.xFiveCount.Name = "xFiveCount";
            this.xFiveCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xFiveCount.StylePriority.UseFont = false;
            this.xFiveCount.StylePriority.UseTextAlignment = false;
            this.xFiveCount.Text = "$5 Count:";
            this.xFiveCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOneCount
            // 
            this.xOneCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneCount.LocationFloat = new DevExpress.Utils.PointFloat(112.9999F, 595.8333F);
            this.xOneCount.Name = "xOneCount";
            this.xOneCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xOneCount.StylePriority.UseFont = false;
            this.xOneCount.StylePriority.UseTextAlignment = false;
            this.xOneCount.Text = "$1 Count:";
            this.xOneCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(41.50696F, 570.8333F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(183F, 16F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.Text = "Denomination Counts";
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 765.833F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(85.49304F, 16F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.Text = "Other Count:";
            // 
            // labelTwentyFiveCentCount
            // 
            this.labelTwentyFiveCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTwentyFiveCentCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 745.8331F);
            this.labelTwentyFiveCentCount.Name = "labelTwentyFiveCentCount";
            this.labelTwentyFiveCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTwentyFiveCentCount.SizeF = new System.Drawing.SizeF(85.49304F, 16F);
            this.labelTwentyFiveCentCount.StylePriority.UseFont = false;
            this.labelTwentyFiveCentCount.Text = "$0.25 Count:";
            // 
            // labelTenCentCount
            // 
            this.labelTenCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTenCentCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 729.8333F);
            this.labelTenCentCount.Name = "labelTenCentCount";
            this.labelTenCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTenCentCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelTenCentCount.StylePriority.UseFont = false;
            this.labelTenCentCount.Text = "$0.10 Count:";
            // 
            // labelFiveCentCount
            // 
            this.labelFiveCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelFiveCentCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 713.8331F);
            this.labelFiveCentCount.Name = "labelFiveCentCount";
            this.labelFiveCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFiveCentCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelFiveCentCount.StylePriority.UseFont = false;
            this.labelFiveCentCount.Text = "$0.05 Count:";
            // 
            // labelOneCentCount
            // 
            this.labelOneCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelOneCentCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 697.8333F);
            this.labelOneCentCount.Name = "labelOneCentCount";
            this.labelOneCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOneCentCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelOneCentCount.StylePriority.UseFont = false;
            this.labelOneCentCount.Text = "$0.01 Count:";
            // 
            // labelOneHundredDollarCount
            // 
            this.labelOneHundredDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelOneHundredDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 675.8329F);
            this.labelOneHundredDollarCount.Name = "labelOneHundredDollarCount";
            this.labelOneHundredDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOneHundredDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16.00006F);
            this.labelOneHundredDollarCount.StylePriority.UseFont = false;
            this.labelOneHundredDollarCount.Text = "$100 Count:";
            // 
            // labelFiftyDollarCount
            // 
            this.labelFiftyDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelFiftyDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 659.8328F);
            this.labelFiftyDollarCount.Name = "labelFiftyDollarCount";
            this.labelFiftyDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFiftyDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelFiftyDollarCount.StylePriority.UseFont = false;
            this.labelFiftyDollarCount.Text = "$50 Count:";
            // 
            // labelTwentyDollarCount
            // 
            this.labelTwentyDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTwentyDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 643.8329F);
            this.labelTwentyDollarCount.Name = "labelTwentyDollarCount";
            this.labelTwentyDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTwentyDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelTwentyDollarCount.StylePriority.UseFont = false;
            this.labelTwentyDollarCount.Text = "$20 Count:";
            // 
            // labelTenDollarCount
            // 
            this.labelTenDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTenDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 627.8333F);
            this.labelTenDollarCount.Name = "labelTenDollarCount";
            this.labelTenDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTenDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelTenDollarCount.StylePriority.UseFont = false;
            this.labelTenDollarCount.Text = "$10 Count:";
            // 
            // labelFiveDollarCount
            // 
            this.labelFiveDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelFiveDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 611.8332F);
            this.labelFiveDollarCount.Name = "labelFiveDollarCount";
            this.labelFiveDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFiveDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelFiveDollarCount.StylePriority.UseFont = false;
            this.labelFiveDollarCount.Text = "$5 Count:";
            // 
            // labelOneDollarCount
            // 
            this.labelOneDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelOneDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 595.8333F);
            this.labelOneDollarCount.Name = "labelOneDollarCount";
            this.labelOneDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOneDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelOneDollarCount.StylePriority.UseFont = false;
            this.labelOneDollarCount.Text = "$1 Count:";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(16.50696F, 562.8334F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xReturnCount
            // 
            this.xReturnCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReturnCount.LocationFloat = new DevExpress.Utils.PointFloat(119F, 457.7083F);
            this.xReturnCount.Name = "xReturnCount";
            this.xReturnCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReturnCount.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xReturnCount.StylePriority.UseFont = false;
            this.xReturnCount.StylePriority.UseTextAlignment = false;
            this.xReturnCount.Text = "xReturnCount";
            this.xReturnCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xReceiptAvg
            // 
            this.xReceiptAvg.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptAvg.LocationFloat = new DevExpress.Utils.PointFloat(119F, 440.7083F);
            this.xReceiptAvg.Name = "xReceiptAvg";
            this.xReceiptAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptAvg.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xReceiptAvg.StylePriority.UseFont = false;
            this.xReceiptAvg.StylePriority.UseTextAlignment = false;
            this.xReceiptAvg.Text = "xReceiptAvg";
            this.xReceiptAvg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xReceiptCount
            // 
            this.xReceiptCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptCount.LocationFloat = new DevExpress.Utils.PointFloat(119F, 424.7083F);
            this.xReceiptCount.Name = "xReceiptCount";
            this.xReceiptCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptCount.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xReceiptCount.StylePriority.UseFont = false;
            this.xReceiptCount.StylePriority.UseTextAlignment = false;
            this.xReceiptCount.Text = "xReceiptCount";
            this.xReceiptCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 457.7083F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "# of Returns";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 440.7083F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Avg $/Rec";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 424.7083F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "# of Receipts";
            // 
            // xSalesTotal
            // 
            this.xSalesTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSalesTotal.LocationFloat = new DevExpress.Utils.PointFloat(119F, 389.7083F);
            this.xSalesTotal.Name = "xSalesTotal";
            this.xSalesTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSalesTotal.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xSalesTotal.StylePriority.UseFont = false;
            this.xSalesTotal.StylePriority.UseTextAlignment = false;
            this.xSalesTotal.Text = "xSalesTotal";
            this.xSalesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 389.7083F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Total:";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.999903F, 382.7083F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(225F, 7F);
            // 
            // xTaxSum
            // 
            this.xTaxSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(119F, 365.7083F);
            this.xTaxSum.Name = "xTaxSum";
            this.xTaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTaxSum.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xTaxSum.StylePriority.UseFont = false;
            this.xTaxSum.StylePriority.UseTextAlignment = false;
            this.xTaxSum.Text = "xTaxSum";
            this.xTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRefundSum
            // 
            this.xRefundSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(119F, 474.7083F);
            this.xRefundSum.Name = "xRefundSum";
            this.xRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRefundSum.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xRefundSum.StylePriority.UseFont = false;
            this.xRefundSum.StylePriority.UseTextAlignment = false;
            this.xRefundSum.Text = "xRefundSum";
            this.xRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xNet
            // 
            this.xNet.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xNet.LocationFloat = new DevExpress.Utils.PointFloat(119F, 349.7083F);
            this.xNet.Name = "xNet";
            this.xNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNet.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xNet.StylePriority.UseFont = false;
            this.xNet.StylePriority.UseTextAlignment = false;
            this.xNet.Text = "xNet";
            this.xNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 365.7083F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Tax Collected:";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 474.7083F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Total Refunds";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 349.7083F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Net:";
            // 
            // xTenderTotal
            // 
            this.xTenderTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenderTotal.LocationFloat = new DevExpress.Utils.PointFloat(119F, 317F);
            this.xTenderTotal.Name = "xTenderTotal";
            this.xTenderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenderTotal.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xTenderTotal.StylePriority.UseFont = false;
            this.xTenderTotal.StylePriority.UseTextAlignment = false;
            this.xTenderTotal.Text = "xTenderTotal";
            this.xTenderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 317F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Total:";
            // 
            // xGCTotal
            // 
            this.xGCTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xGCTotal.LocationFloat = new DevExpress.Utils.PointFloat(119F, 242.0001F);
            this.xGCTotal.Name = "xGCTotal";
            this.xGCTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGCTotal.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xGCTotal.StylePriority.UseFont = false;
            this.xGCTotal.StylePriority.UseTextAlignment = false;
            this.xGCTotal.Text = "xGCTotal";
            this.xGCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCheckTotal
            // 
            this.xCheckTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCheckTotal.LocationFloat = new DevExpress.Utils.PointFloat(119F, 225F);
            this.xCheckTotal.Name = "xCheckTotal";
            this.xCheckTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCheckTotal.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xCheckTotal.StylePriority.UseFont = false;
            this.xCheckTotal.StylePriority.UseTextAlignment = false;
            this.xCheckTotal.Text = "xCheckTotal";
            this.xCheckTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCCTotal
            // 
            this.xCCTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCCTotal.LocationFloat = new DevExpress.Utils.PointFloat(119F, 209F);
            this.xCCTotal.Name = "xCCTotal";
            this.xCCTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCCTotal.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xCCTotal.StylePriority.UseFont = false;
            this.xCCTotal.StylePriority.UseTextAlignment = false;
            this.xCCTotal.Text = "xCCTotal";
            this.xCCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCashTotal
            // 
            this.xCashTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashTotal.LocationFloat = new DevExpress.Utils.PointFloat(119F, 192.0001F);
            this.xCashTotal.Name = "xCashTotal";
            this.xCashTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashTotal.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xCashTotal.StylePriority.UseFont = false;
            this.xCashTotal.StylePriority.UseTextAlignment = false;
            this.xCashTotal.Text = "xCashTotal";
            this.xCashTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.999915F, 310F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(226.0001F, 7F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 242.0001F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Gift Card:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 225F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Check:";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 209F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Credit Card:";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 192.0001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Cash:";
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 150F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 91.99995F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 75F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 58.00006F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 41.99994F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 7F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 8.000056F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(267F, 25F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labelMasterCount
            // 
            this.labelMasterCount.LocationFloat = new DevExpress.Utils.PointFloat(108.5069F, 918.7289F);
            this.labelMasterCount.Name = "labelMasterCount";
            this.labelMasterCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMasterCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelMasterCount.StylePriority.UseTextAlignment = false;
            this.labelMasterCount.Text = "0";
            this.labelMasterCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel28
            // 
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.xrLabel28.Text = "Time Printed:";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(8F, 26F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.subBatch});
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // subBatch
            // 
            this.subBatch.CanShrink = true;
            this.subBatch.Id = 0;
            this.subBatch.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.subBatch.Name = "subBatch";
            this.subBatch.SizeF = new System.Drawing.SizeF(267F, 25F);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine8,
            this.xVoidTotal,
            this.xVoidCount,
            this.xrLabel40,
            this.xrLabel38});
            this.GroupHeader2.HeightF = 67F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Visible = false;
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xVoidTotal
            // 
            this.xVoidTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xVoidTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 25F);
            this.xVoidTotal.Name = "xVoidTotal";
            this.xVoidTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVoidTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xVoidTotal.StylePriority.UseFont = false;
            this.xVoidTotal.StylePriority.UseTextAlignment = false;
            this.xVoidTotal.Text = "xVoidTotal";
            this.xVoidTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xVoidCount
            // 
            this.xVoidCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xVoidCount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 8F);
            this.xVoidCount.Name = "xVoidCount";
            this.xVoidCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVoidCount.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xVoidCount.StylePriority.UseFont = false;
            this.xVoidCount.StylePriority.UseTextAlignment = false;
            this.xVoidCount.Text = "xVoidCount";
            this.xVoidCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.Text = "Void Total $:";
            // 
            // xrLabel38
            // 
            this.xrLabel38.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.Text = "Void Count:";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTimeStamp,
            this.xrLabel28});
            this.ReportFooter.HeightF = 50F;
            this.ReportFooter.Name = "ReportFooter";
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel15,
            this.xlCustomTender,
            this.xrLabel72,
            this.xArCharge,
            this.xrLine1,
            this.xrLabel1,
            this.labelMasterCount,
            this.mCompanyName,
            this.mAddress1Label,
            this.mCityStateZipLabel,
            this.mPhoneLabel,
            this.mStoreName,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLine2,
            this.xCashTotal,
            this.xCCTotal,
            this.xCheckTotal,
            this.xGCTotal,
            this.xrLabel6,
            this.xTenderTotal,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xNet,
            this.xRefundSum,
            this.xTaxSum,
            this.xrLine3,
            this.xrLabel13,
            this.xSalesTotal,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xReceiptCount,
            this.xReceiptAvg,
            this.xReturnCount,
            this.xrLine4,
            this.labelOneDollarCount,
            this.labelFiveDollarCount,
            this.labelTenDollarCount,
            this.labelTwentyDollarCount,
            this.labelFiftyDollarCount,
            this.labelOneHundredDollarCount,
            this.labelOneCentCount,
            this.labelFiveCentCount,
            this.labelTenCentCount,
            this.labelTwentyFiveCentCount,
            this.xrLabel24,
            this.xrLabel25,
            this.xOneCount,
            this.xFiveCount,
            this.xTenCount,
            this.xTwentyCount,
            this.xFiftyCount,
            this.xHundredCount,
            this.xOneCentCount,
            this.xFiveCentCount,
            this.xTenCentCount,
            this.xTwentyfiveCount,
            this.xOtherCount,
            this.xrLabel26,
            this.xOverShort,
            this.xrLine5,
            this.xOpenAmount_Label,
            this.xOpenAmount,
            this.xTimeSpan,
            this.xrLine6,
            this.xrLabel27,
            this.xVisaTotal,
            this.xrLabel30,
            this.xDiscoverTotal,
            this.xrLabel32,
            this.xAmexTotal,
            this.xrLabel34,
            this.xMasterCardTotal,
            this.xrLabel36,
            this.xCreditOtherTotal,
            this.xrLabel29,
            this.xTimeSpan2,
            this.xrLabel31,
            this.xCashTotal2,
            this.xrLine7,
            this.xrLabel37,
            this.xDeposit,
            this.xrLabel35,
            this.xPaidOut,
            this.xrLabel39,
            this.xCashDrop,
            this.xPaidIn,
            this.xrLabel41,
            this.xrLabel33,
            this.xDrawerCarry,
            this.xrLine9,
            this.xrLabel42,
            this.xOverShort2,
            this.xrLabel44,
            this.xrLabel43,
            this.xrLabel45,
            this.xrLabel46,
            this.xrLabel47,
            this.xrLabel48,
            this.xrLabel49,
            this.xrLabel50,
            this.xrLabel51,
            this.xrLabel52,
            this.xrLabel58,
            this.xrLabel57,
            this.xrLabel59,
            this.xrLabel61,
            this.xrLabel60,
            this.xrLabel53,
            this.xOneAmount,
            this.xFiveAmount,
            this.xrLabel56,
            this.xrLabel55,
            this.xOneCentAmount,
            this.xHundredAmount,
            this.xFiveCentAmount,
            this.xTwentyFiveCentAmount,
            this.xTenCentAmount,
            this.xrLabel63,
            this.xrLabel62,
            this.xTenAmount,
            this.xFiftyAmount,
            this.xTwentyAmount,
            this.xrLabel54,
            this.xTotalCounted,
            this.xrLabel64,
            this.xCreditTotal,
            this.labelVisaCount,
            this.labelCreditOtherCount,
            this.labelAmexCount,
            this.labelDiscoverCount,
            this.xrLabel65,
            this.xrLabel66,
            this.xrLabel67,
            this.xStoreCredit,
            this.xrLabel68,
            this.xlUnitsSold,
            this.xrLabel69,
            this.xlUnitsPerRec,
            this.xrLabel71,
            this.xlPricePerUnit});
            this.ReportHeader.HeightF = 1136.771F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 293F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "Custom:";
            // 
            // xlCustomTender
            // 
            this.xlCustomTender.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustomTender.LocationFloat = new DevExpress.Utils.PointFloat(119F, 293F);
            this.xlCustomTender.Name = "xlCustomTender";
            this.xlCustomTender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTender.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xlCustomTender.StylePriority.UseFont = false;
            this.xlCustomTender.StylePriority.UseTextAlignment = false;
            this.xlCustomTender.Text = "xlCustomTender";
            this.xlCustomTender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel72
            // 
            this.xrLabel72.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 276F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel72.StylePriority.UseFont = false;
            this.xrLabel72.Text = "AR Charge:";
            // 
            // xArCharge
            // 
            this.xArCharge.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xArCharge.LocationFloat = new DevExpress.Utils.PointFloat(119F, 276F);
            this.xArCharge.Name = "xArCharge";
            this.xArCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xArCharge.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xArCharge.StylePriority.UseFont = false;
            this.xArCharge.StylePriority.UseTextAlignment = false;
            this.xArCharge.Text = "xArCharge";
            this.xArCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.subCheck});
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // subCheck
            // 
            this.subCheck.CanShrink = true;
            this.subCheck.Id = 0;
            this.subCheck.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.subCheck.Name = "subCheck";
            this.subCheck.SizeF = new System.Drawing.SizeF(267F, 25F);
            // 
            // XtraZoutReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.GroupHeader3});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 2000;
            this.PageWidth = 269;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
