namespace FrontEnd
{
    partial class XtraEODReport2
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xlUnitsSold = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashDrop = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashDropLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaidIn = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaidInLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xExpenses = new DevExpress.XtraReports.UI.XRLabel();
            this.xExpensesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.tOpenAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.lOpenAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xCanceledTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xCanceledCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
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
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xVoidTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xVoidCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xlCustomTender = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomTenderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xArChargeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xArCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Expanded = false;
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlUnitsSold
            // 
            this.xlUnitsSold.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlUnitsSold.LocationFloat = new DevExpress.Utils.PointFloat(117F, 456.75F);
            this.xlUnitsSold.Name = "xlUnitsSold";
            this.xlUnitsSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitsSold.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xlUnitsSold.StylePriority.UseFont = false;
            this.xlUnitsSold.StylePriority.UseTextAlignment = false;
            this.xlUnitsSold.Text = "xlUnitsSold";
            this.xlUnitsSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 456.75F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(100F, 16.99997F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Units Sold:";
            // 
            // xStoreCredit
            // 
            this.xStoreCredit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(117F, 208F);
            this.xStoreCredit.Name = "xStoreCredit";
            this.xStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreCredit.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xStoreCredit.StylePriority.UseFont = false;
            this.xStoreCredit.StylePriority.UseTextAlignment = false;
            this.xStoreCredit.Text = "0.00";
            this.xStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 208F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "Store Credit:";
            // 
            // xCashDrop
            // 
            this.xCashDrop.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashDrop.LocationFloat = new DevExpress.Utils.PointFloat(117F, 558.5834F);
            this.xCashDrop.Name = "xCashDrop";
            this.xCashDrop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashDrop.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xCashDrop.StylePriority.UseFont = false;
            this.xCashDrop.StylePriority.UseTextAlignment = false;
            this.xCashDrop.Text = "xCashDrop";
            this.xCashDrop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xCashDrop.Visible = false;
            // 
            // xCashDropLabel
            // 
            this.xCashDropLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashDropLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 558.5834F);
            this.xCashDropLabel.Name = "xCashDropLabel";
            this.xCashDropLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashDropLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xCashDropLabel.StylePriority.UseFont = false;
            this.xCashDropLabel.Text = "Cash Drop";
            this.xCashDropLabel.Visible = false;
            // 
            // xPaidIn
            // 
            this.xPaidIn.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPaidIn.LocationFloat = new DevExpress.Utils.PointFloat(117F, 541.5833F);
            this.xPaidIn.Name = "xPaidIn";
            this.xPaidIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaidIn.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPaidIn.StylePriority.UseFont = false;
            this.xPaidIn.StylePriority.UseTextAlignment = false;
            this.xPaidIn.Text = "xPaidIn";
            this.xPaidIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xPaidIn.Visible = false;
            // 
            // xPaidInLabel
            // 
            this.xPaidInLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPaidInLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 541.5833F);
            this.xPaidInLabel.Name = "xPaidInLabel";
            this.xPaidInLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaidInLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xPaidInLabel.StylePriority.UseFont = false;
            this.xPaidInLabel.Text = "Paid Ins";
            this.xPaidInLabel.Visible = false;
            // 
            // xExpenses
            // 
            this.xExpenses.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xExpenses.LocationFloat = new DevExpress.Utils.PointFloat(117F, 524.5834F);
            this.xExpenses.Name = "xExpenses";
            this.xExpenses.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExpenses.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xExpenses.StylePriority.UseFont = false;
            this.xExpenses.StylePriority.UseTextAlignment = false;
            this.xExpenses.Text = "xExpenses";
            this.xExpenses.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xExpenses.Visible = false;
            // 
            // xExpensesLabel
            // 
            this.xExpensesLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xExpensesLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 524.5834F);
            this.xExpensesLabel.Name = "xExpensesLabel";
            this.xExpensesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExpensesLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xExpensesLabel.StylePriority.UseFont = false;
            this.xExpensesLabel.Text = "Paid Outs";
            this.xExpensesLabel.Visible = false;
            // 
            // tOpenAmount
            // 
            this.tOpenAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.tOpenAmount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 373.7502F);
            this.tOpenAmount.Name = "tOpenAmount";
            this.tOpenAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tOpenAmount.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.tOpenAmount.StylePriority.UseFont = false;
            this.tOpenAmount.StylePriority.UseTextAlignment = false;
            this.tOpenAmount.Text = "xOpenAmount";
            this.tOpenAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lOpenAmount
            // 
            this.lOpenAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lOpenAmount.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 373.7502F);
            this.lOpenAmount.Name = "lOpenAmount";
            this.lOpenAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lOpenAmount.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.lOpenAmount.StylePriority.UseFont = false;
            this.lOpenAmount.Text = "Open Amount:";
            // 
            // xCanceledTotal
            // 
            this.xCanceledTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCanceledTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 507.5833F);
            this.xCanceledTotal.Name = "xCanceledTotal";
            this.xCanceledTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCanceledTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xCanceledTotal.StylePriority.UseFont = false;
            this.xCanceledTotal.StylePriority.UseTextAlignment = false;
            this.xCanceledTotal.Text = "xCanceledTotal";
            this.xCanceledTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCanceledCount
            // 
            this.xCanceledCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCanceledCount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 491.5833F);
            this.xCanceledCount.Name = "xCanceledCount";
            this.xCanceledCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCanceledCount.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xCanceledCount.StylePriority.UseFont = false;
            this.xCanceledCount.StylePriority.UseTextAlignment = false;
            this.xCanceledCount.Text = "xCanceledCount";
            this.xCanceledCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 507.5833F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "Canceled $";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 491.5833F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(100F, 16.00006F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "# Canceled";
            // 
            // xDate
            // 
            this.xDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(117F, 117F);
            this.xDate.Name = "xDate";
            this.xDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate.SizeF = new System.Drawing.SizeF(102.0833F, 15.99999F);
            this.xDate.StylePriority.UseFont = false;
            this.xDate.Text = "xDate";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 582.5833F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xReturnCount
            // 
            this.xReturnCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReturnCount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 422.7501F);
            this.xReturnCount.Name = "xReturnCount";
            this.xReturnCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReturnCount.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xReturnCount.StylePriority.UseFont = false;
            this.xReturnCount.StylePriority.UseTextAlignment = false;
            this.xReturnCount.Text = "xReturnCount";
            this.xReturnCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xReceiptAvg
            // 
            this.xReceiptAvg.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptAvg.LocationFloat = new DevExpress.Utils.PointFloat(117F, 405.75F);
            this.xReceiptAvg.Name = "xReceiptAvg";
            this.xReceiptAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptAvg.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xReceiptAvg.StylePriority.UseFont = false;
            this.xReceiptAvg.StylePriority.UseTextAlignment = false;
            this.xReceiptAvg.Text = "xReceiptAvg";
            this.xReceiptAvg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xReceiptCount
            // 
            this.xReceiptCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptCount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 389.75F);
            this.xReceiptCount.Name = "xReceiptCount";
            this.xReceiptCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptCount.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xReceiptCount.StylePriority.UseFont = false;
            this.xReceiptCount.StylePriority.UseTextAlignment = false;
            this.xReceiptCount.Text = "xReceiptCount";
            this.xReceiptCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 422.7501F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "# of Returns";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 405.75F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Avg $/Rec";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 389.75F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "# of Receipts";
            // 
            // xSalesTotal
            // 
            this.xSalesTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xSalesTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 339.7499F);
            this.xSalesTotal.Name = "xSalesTotal";
            this.xSalesTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSalesTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xSalesTotal.StylePriority.UseFont = false;
            this.xSalesTotal.StylePriority.UseTextAlignment = false;
            this.xSalesTotal.Text = "xSalesTotal";
            this.xSalesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 339.7499F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(99.99999F, 17F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Total:";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(7.99998F, 331.7499F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(184F, 8F);
            // 
            // xTaxSum
            // 
            this.xTaxSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(117F, 315.7499F);
            this.xTaxSum.Name = "xTaxSum";
            this.xTaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTaxSum.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xTaxSum.StylePriority.UseFont = false;
            this.xTaxSum.StylePriority.UseTextAlignment = false;
            this.xTaxSum.Text = "xTaxSum";
            this.xTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xRefundSum
            // 
            this.xRefundSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(117F, 439.75F);
            this.xRefundSum.Name = "xRefundSum";
            this.xRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xRefundSum.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xRefundSum.StylePriority.UseFont = false;
            this.xRefundSum.StylePriority.UseTextAlignment = false;
            this.xRefundSum.Text = "xRefundSum";
            this.xRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xNet
            // 
            this.xNet.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xNet.LocationFloat = new DevExpress.Utils.PointFloat(117F, 299.7499F);
            this.xNet.Name = "xNet";
            this.xNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNet.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xNet.StylePriority.UseFont = false;
            this.xNet.StylePriority.UseTextAlignment = false;
            this.xNet.Text = "xNet";
            this.xNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 315.7499F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(99.99999F, 16F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Tax Collected:";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 439.75F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 17.00003F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Total Refunds";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 299.7499F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(99.99999F, 16F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Net:";
            // 
            // xTenderTotal
            // 
            this.xTenderTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenderTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 267F);
            this.xTenderTotal.Name = "xTenderTotal";
            this.xTenderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenderTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xTenderTotal.StylePriority.UseFont = false;
            this.xTenderTotal.StylePriority.UseTextAlignment = false;
            this.xTenderTotal.Text = "xTenderTotal";
            this.xTenderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 267F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(99.99999F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Total:";
            // 
            // xGCTotal
            // 
            this.xGCTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xGCTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 192F);
            this.xGCTotal.Name = "xGCTotal";
            this.xGCTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xGCTotal.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xGCTotal.StylePriority.UseFont = false;
            this.xGCTotal.StylePriority.UseTextAlignment = false;
            this.xGCTotal.Text = "xGCTotal";
            this.xGCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCheckTotal
            // 
            this.xCheckTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCheckTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 175F);
            this.xCheckTotal.Name = "xCheckTotal";
            this.xCheckTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCheckTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xCheckTotal.StylePriority.UseFont = false;
            this.xCheckTotal.StylePriority.UseTextAlignment = false;
            this.xCheckTotal.Text = "xCheckTotal";
            this.xCheckTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCCTotal
            // 
            this.xCCTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCCTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 158F);
            this.xCCTotal.Name = "xCCTotal";
            this.xCCTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCCTotal.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xCCTotal.StylePriority.UseFont = false;
            this.xCCTotal.StylePriority.UseTextAlignment = false;
            this.xCCTotal.Text = "xCCTotal";
            this.xCCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCashTotal
            // 
            this.xCashTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashTotal.LocationFloat = new DevExpress.Utils.PointFloat(117F, 142F);
            this.xCashTotal.Name = "xCashTotal";
            this.xCashTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashTotal.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xCashTotal.StylePriority.UseFont = false;
            this.xCashTotal.StylePriority.UseTextAlignment = false;
            this.xCashTotal.Text = "xCashTotal";
            this.xCashTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(7.99998F, 259F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(184F, 8F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 192F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Gift Card:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 175F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Check:";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 158F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Credit Card:";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 142F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Cash:";
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92.00002F);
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
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.00002F);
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
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.00002F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(265F, 26.00002F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.00002F);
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
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 1.40667E-05F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 7F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8.000009F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(267F, 34.00002F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTimeStamp});
            this.ReportFooter.HeightF = 17F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(167F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(267F, 25F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport1});
            this.GroupFooter1.HeightF = 25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xVoidTotal,
            this.xVoidCount,
            this.xrLabel17,
            this.xrLabel16});
            this.GroupHeader1.HeightF = 65F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(250F, 8F);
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
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Void Total $";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Void Count";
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
            this.xlCustomTender,
            this.xlCustomTenderLabel,
            this.xArChargeLabel,
            this.xArCharge,
            this.xrLabel1,
            this.xrLine1,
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
            this.xDate,
            this.xrLabel14,
            this.xrLabel15,
            this.xCanceledCount,
            this.xCanceledTotal,
            this.lOpenAmount,
            this.tOpenAmount,
            this.xExpensesLabel,
            this.xExpenses,
            this.xPaidInLabel,
            this.xPaidIn,
            this.xCashDropLabel,
            this.xCashDrop,
            this.xrLabel18,
            this.xStoreCredit,
            this.xrLabel19,
            this.xlUnitsSold});
            this.ReportHeader.HeightF = 590.5833F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xlCustomTender
            // 
            this.xlCustomTender.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustomTender.LocationFloat = new DevExpress.Utils.PointFloat(117F, 242F);
            this.xlCustomTender.Name = "xlCustomTender";
            this.xlCustomTender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTender.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xlCustomTender.StylePriority.UseFont = false;
            this.xlCustomTender.StylePriority.UseTextAlignment = false;
            this.xlCustomTender.Text = "0.00";
            this.xlCustomTender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlCustomTender.Visible = false;
            // 
            // xlCustomTenderLabel
            // 
            this.xlCustomTenderLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustomTenderLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 242F);
            this.xlCustomTenderLabel.Name = "xlCustomTenderLabel";
            this.xlCustomTenderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTenderLabel.SizeF = new System.Drawing.SizeF(100F, 17.00002F);
            this.xlCustomTenderLabel.StylePriority.UseFont = false;
            this.xlCustomTenderLabel.Text = "Custom:";
            this.xlCustomTenderLabel.Visible = false;
            // 
            // xArChargeLabel
            // 
            this.xArChargeLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xArChargeLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.999984F, 225F);
            this.xArChargeLabel.Name = "xArChargeLabel";
            this.xArChargeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xArChargeLabel.SizeF = new System.Drawing.SizeF(100F, 17.00002F);
            this.xArChargeLabel.StylePriority.UseFont = false;
            this.xArChargeLabel.Text = "AR Charge:";
            this.xArChargeLabel.Visible = false;
            // 
            // xArCharge
            // 
            this.xArCharge.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xArCharge.LocationFloat = new DevExpress.Utils.PointFloat(117F, 225F);
            this.xArCharge.Name = "xArCharge";
            this.xArCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xArCharge.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xArCharge.StylePriority.UseFont = false;
            this.xArCharge.StylePriority.UseTextAlignment = false;
            this.xArCharge.Text = "0.00";
            this.xArCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xArCharge.Visible = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport2});
            this.GroupFooter2.HeightF = 25F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(267F, 25F);
            // 
            // XtraEODReport2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupFooter1,
            this.GroupHeader1,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.GroupFooter2});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageWidth = 267;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraEODReport2_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLabel xGCTotal;
        private DevExpress.XtraReports.UI.XRLabel xCheckTotal;
        private DevExpress.XtraReports.UI.XRLabel xCCTotal;
        private DevExpress.XtraReports.UI.XRLabel xCashTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xSalesTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xTaxSum;
        private DevExpress.XtraReports.UI.XRLabel xRefundSum;
        private DevExpress.XtraReports.UI.XRLabel xNet;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xTenderTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xReturnCount;
        private DevExpress.XtraReports.UI.XRLabel xReceiptAvg;
        private DevExpress.XtraReports.UI.XRLabel xReceiptCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRLabel xCanceledTotal;
        private DevExpress.XtraReports.UI.XRLabel xCanceledCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel tOpenAmount;
        private DevExpress.XtraReports.UI.XRLabel lOpenAmount;
        private DevExpress.XtraReports.UI.XRLabel xExpenses;
        private DevExpress.XtraReports.UI.XRLabel xExpensesLabel;
        private DevExpress.XtraReports.UI.XRLabel xCashDrop;
        private DevExpress.XtraReports.UI.XRLabel xCashDropLabel;
        private DevExpress.XtraReports.UI.XRLabel xPaidIn;
        private DevExpress.XtraReports.UI.XRLabel xPaidInLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xVoidTotal;
        private DevExpress.XtraReports.UI.XRLabel xVoidCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xStoreCredit;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xlUnitsSold;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xArChargeLabel;
        private DevExpress.XtraReports.UI.XRLabel xArCharge;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        private DevExpress.XtraReports.UI.XRLabel xlCustomTender;
        private DevExpress.XtraReports.UI.XRLabel xlCustomTenderLabel;
    }
}
