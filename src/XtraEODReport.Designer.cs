namespace FrontEnd {
    partial class XtraEODReport {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLabel xTitle;
        private DevExpress.XtraReports.UI.XRLabel xDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xCashTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xCCTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xCheckTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xGCTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xTenderTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xNet;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xTaxSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xSalesTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xRefundSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xReceiptCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xReturnCount;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCashTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCCTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xGCTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTenderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xNet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTaxSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSalesTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xRefundSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xReturnCount = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.mCompanyName, this.mAddress1Label, this.mCityStateZipLabel, this.mPhoneLabel, this.mStoreName, this.xTitle, this.xDate, this.xrLabel1, this.xCashTotal, this.xrLabel2, this.xCCTotal, this.xrLabel3, this.xCheckTotal, this.xrLabel4, this.xGCTotal, this.xrLabel5, this.xTenderTotal, this.xrLabel6, this.xNet, this.xrLabel7, this.xTaxSum, this.xrLabel8, this.xSalesTotal, this.xrLabel9, this.xRefundSum, this.xrLabel10, this.xReceiptCount, this.xrLabel11, this.xReturnCount });
            this.ReportHeader.HeightF = 395F;
            this.ReportHeader.Name = "ReportHeader";
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.mCompanyName.Name = "mCompanyName"; this.mCompanyName.SizeF = new System.Drawing.SizeF(265F, 20F); this.mCompanyName.Text = "mCompanyName"; this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.mCompanyName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F); this.mAddress1Label.Name = "mAddress1Label"; this.mAddress1Label.SizeF = new System.Drawing.SizeF(265F, 20F); this.mAddress1Label.Text = "mAddress1Label"; this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F); this.mCityStateZipLabel.Name = "mCityStateZipLabel"; this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 20F); this.mCityStateZipLabel.Text = "mCityStateZipLabel"; this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F); this.mPhoneLabel.Name = "mPhoneLabel"; this.mPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 20F); this.mPhoneLabel.Text = "mPhoneLabel"; this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F); this.mStoreName.Name = "mStoreName"; this.mStoreName.SizeF = new System.Drawing.SizeF(265F, 20F); this.mStoreName.Text = "mStoreName"; this.mStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105F); this.xTitle.Name = "xTitle"; this.xTitle.SizeF = new System.Drawing.SizeF(265F, 20F); this.xTitle.Text = "xTitle"; this.xTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.xTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F); this.xDate.Name = "xDate"; this.xDate.SizeF = new System.Drawing.SizeF(265F, 20F); this.xDate.Text = "xDate"; this.xDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 155F); this.xrLabel1.Name = "xrLabel1"; this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel1.Text = "Cash:";
            this.xCashTotal.LocationFloat = new DevExpress.Utils.PointFloat(140F, 155F); this.xCashTotal.Name = "xCashTotal"; this.xCashTotal.SizeF = new System.Drawing.SizeF(120F, 20F); this.xCashTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 175F); this.xrLabel2.Name = "xrLabel2"; this.xrLabel2.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel2.Text = "Credit Card:";
            this.xCCTotal.LocationFloat = new DevExpress.Utils.PointFloat(140F, 175F); this.xCCTotal.Name = "xCCTotal"; this.xCCTotal.SizeF = new System.Drawing.SizeF(120F, 20F); this.xCCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 195F); this.xrLabel3.Name = "xrLabel3"; this.xrLabel3.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel3.Text = "Check:";
            this.xCheckTotal.LocationFloat = new DevExpress.Utils.PointFloat(140F, 195F); this.xCheckTotal.Name = "xCheckTotal"; this.xCheckTotal.SizeF = new System.Drawing.SizeF(120F, 20F); this.xCheckTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 215F); this.xrLabel4.Name = "xrLabel4"; this.xrLabel4.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel4.Text = "Gift Card:";
            this.xGCTotal.LocationFloat = new DevExpress.Utils.PointFloat(140F, 215F); this.xGCTotal.Name = "xGCTotal"; this.xGCTotal.SizeF = new System.Drawing.SizeF(120F, 20F); this.xGCTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10F, 235F); this.xrLabel5.Name = "xrLabel5"; this.xrLabel5.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel5.Text = "Total:";
            this.xTenderTotal.LocationFloat = new DevExpress.Utils.PointFloat(140F, 235F); this.xTenderTotal.Name = "xTenderTotal"; this.xTenderTotal.SizeF = new System.Drawing.SizeF(120F, 20F); this.xTenderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10F, 265F); this.xrLabel6.Name = "xrLabel6"; this.xrLabel6.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel6.Text = "Net:";
            this.xNet.LocationFloat = new DevExpress.Utils.PointFloat(140F, 265F); this.xNet.Name = "xNet"; this.xNet.SizeF = new System.Drawing.SizeF(120F, 20F); this.xNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(10F, 285F); this.xrLabel7.Name = "xrLabel7"; this.xrLabel7.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel7.Text = "Tax Collected:";
            this.xTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(140F, 285F); this.xTaxSum.Name = "xTaxSum"; this.xTaxSum.SizeF = new System.Drawing.SizeF(120F, 20F); this.xTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(10F, 305F); this.xrLabel8.Name = "xrLabel8"; this.xrLabel8.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel8.Text = "Total:";
            this.xSalesTotal.LocationFloat = new DevExpress.Utils.PointFloat(140F, 305F); this.xSalesTotal.Name = "xSalesTotal"; this.xSalesTotal.SizeF = new System.Drawing.SizeF(120F, 20F); this.xSalesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(10F, 325F); this.xrLabel9.Name = "xrLabel9"; this.xrLabel9.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel9.Text = "Total Refunds:";
            this.xRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(140F, 325F); this.xRefundSum.Name = "xRefundSum"; this.xRefundSum.SizeF = new System.Drawing.SizeF(120F, 20F); this.xRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(10F, 345F); this.xrLabel10.Name = "xrLabel10"; this.xrLabel10.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel10.Text = "# of Receipts:";
            this.xReceiptCount.LocationFloat = new DevExpress.Utils.PointFloat(140F, 345F); this.xReceiptCount.Name = "xReceiptCount"; this.xReceiptCount.SizeF = new System.Drawing.SizeF(120F, 20F); this.xReceiptCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10F, 365F); this.xrLabel11.Name = "xrLabel11"; this.xrLabel11.SizeF = new System.Drawing.SizeF(120F, 20F); this.xrLabel11.Text = "# of Returns:";
            this.xReturnCount.LocationFloat = new DevExpress.Utils.PointFloat(140F, 365F); this.xReturnCount.Name = "xReturnCount"; this.xReturnCount.SizeF = new System.Drawing.SizeF(120F, 20F); this.xReturnCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // XtraEODReport
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader });
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 50);
            this.PageWidth = 269;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
