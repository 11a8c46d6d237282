namespace FrontEnd
{
    partial class XtraInventoryOnHand
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xSku = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xProduct = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xStoreNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProduct = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrLabel1,
            this.xrLine1,
            this.xSku,
            this.xAttribute,
            this.xSize,
            this.xQty,
            this.xProduct});
            this.Detail.HeightF = 59F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8.000056F, 50.99996F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(234F, 7.999962F);
            // 
            // xSku
            // 
            this.xSku.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xSku.Name = "xSku";
            this.xSku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSku.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xSku.Text = "xSku";
            // 
            // xAttribute
            // 
            this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(117F, 34F);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xAttribute.Text = "xAttribute";
            // 
            // xSize
            // 
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(8F, 34F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(109F, 16F);
            this.xSize.Text = "xSize";
            // 
            // xQty
            // 
            this.xQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQty.LocationFloat = new DevExpress.Utils.PointFloat(182.9999F, 0F);
            this.xQty.Name = "xQty";
            this.xQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQty.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xQty.StylePriority.UseFont = false;
            this.xQty.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#.00}";
            this.xQty.Summary = xrSummary1;
            this.xQty.Text = "xQty";
            this.xQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xProduct
            // 
            this.xProduct.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xProduct.LocationFloat = new DevExpress.Utils.PointFloat(8F, 17F);
            this.xProduct.Name = "xProduct";
            this.xProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xProduct.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xProduct.StylePriority.UseFont = false;
            this.xProduct.StylePriority.UseTextAlignment = false;
            this.xProduct.Text = "xProduct";
            this.xProduct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Font = new System.Drawing.Font("Arial", 9.75F);
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xStoreNumLabel
            // 
            this.xStoreNumLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.xStoreNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(17F, 110F);
            this.xStoreNumLabel.Name = "xStoreNumLabel";
            this.xStoreNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNumLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStoreNumLabel.StylePriority.UseFont = false;
            this.xStoreNumLabel.StylePriority.UseTextAlignment = false;
            this.xStoreNumLabel.Text = "Store #";
            this.xStoreNumLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xStoreNum
            // 
            this.xStoreNum.Font = new System.Drawing.Font("Arial", 8F);
            this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(133F, 110F);
            this.xStoreNum.Name = "xStoreNum";
            this.xStoreNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStoreNum.StylePriority.UseFont = false;
            this.xStoreNum.StylePriority.UseTextAlignment = false;
            this.xStoreNum.Text = "xStoreNum";
            this.xStoreNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelQty
            // 
            this.xrLabelQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabelQty.LocationFloat = new DevExpress.Utils.PointFloat(150F, 158F);
            this.xrLabelQty.Name = "xrLabelQty";
            this.xrLabelQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelQty.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xrLabelQty.StylePriority.UseFont = false;
            this.xrLabelQty.StylePriority.UseTextAlignment = false;
            this.xrLabelQty.Text = "Quantity";
            this.xrLabelQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelProduct
            // 
            this.xrLabelProduct.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabelProduct.LocationFloat = new DevExpress.Utils.PointFloat(8F, 158F);
            this.xrLabelProduct.Name = "xrLabelProduct";
            this.xrLabelProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelProduct.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabelProduct.StylePriority.UseFont = false;
            this.xrLabelProduct.Text = "Product";
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 40F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddress1Label
            // 
            this.xAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(8F, 58F);
            this.xAddress1Label.Name = "xAddress1Label";
            this.xAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1Label.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xAddress1Label.StylePriority.UseFont = false;
            this.xAddress1Label.StylePriority.UseTextAlignment = false;
            this.xAddress1Label.Text = "xAddress1Label";
            this.xAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZipLabel
            // 
            this.xCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 75F);
            this.xCityStateZipLabel.Name = "xCityStateZipLabel";
            this.xCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZipLabel.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xCityStateZipLabel.StylePriority.UseFont = false;
            this.xCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.xCityStateZipLabel.Text = "xCityStateZipLabel";
            this.xCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xPhoneLabel
            // 
            this.xPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 92F);
            this.xPhoneLabel.Name = "xPhoneLabel";
            this.xPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhoneLabel.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xPhoneLabel.StylePriority.UseFont = false;
            this.xPhoneLabel.StylePriority.UseTextAlignment = false;
            this.xPhoneLabel.Text = "xPhoneLabel";
            this.xPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(8F, 133F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(234F, 8F);
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 175F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(234F, 8F);
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(234F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.HeightF = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.ReportFooter.HeightF = 20F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(234F, 8F);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreNumLabel,
            this.xStoreNum,
            this.xrLabelQty,
            this.xrLabelProduct,
            this.xCompanyName,
            this.xAddress1Label,
            this.xCityStateZipLabel,
            this.xPhoneLabel,
            this.xTimeStamp,
            this.xrLine4,
            this.xrLine3,
            this.xReportTitle});
            this.ReportHeader.HeightF = 183F;
            this.ReportHeader.Name = "ReportHeader";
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
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(182.9999F, 17.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(34F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            this.xrLabel1.Summary = xrSummary2;
            this.xrLabel1.Text = "Count:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(216.9998F, 26.00006F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(25.0002F, 7.99996F);
            // 
            // XtraInventoryOnHand
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter,
            this.ReportHeader,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(20, 5, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Version = "11.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraInventoryOnHand_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xQty;
        private DevExpress.XtraReports.UI.XRLabel xProduct;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel xCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel xPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabelQty;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProduct;
        private DevExpress.XtraReports.UI.XRLabel xStoreNum;
        private DevExpress.XtraReports.UI.XRLabel xStoreNumLabel;
        private DevExpress.XtraReports.UI.XRLabel xSku;
        private DevExpress.XtraReports.UI.XRLabel xAttribute;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    }
}
