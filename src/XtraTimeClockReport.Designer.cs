namespace FrontEnd {
    partial class XtraTimeClockReport {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLabel xTitle;
        private DevExpress.XtraReports.UI.XRLabel xDateRange;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xUserName;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xCheckIn;
        private DevExpress.XtraReports.UI.XRLabel xCheckOut;
        private DevExpress.XtraReports.UI.XRLabel xStoreNum;
        private DevExpress.XtraReports.UI.XRLabel xHours;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xHoursGroup;
        private DevExpress.XtraReports.UI.XRLabel xWagesLabel;
        private DevExpress.XtraReports.UI.XRLabel xWagesGroup;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xHoursTotal;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateRange = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xCheckIn = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckOut = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xHours = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xWagesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xWagesGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // TopMargin
            this.TopMargin.HeightF = 30F;
            this.TopMargin.Name = "TopMargin";
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.mCompanyName, this.mAddress1Label, this.mCityStateZipLabel, this.mPhoneLabel, this.mStoreName, this.xTitle, this.xDateRange, this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4 });
            this.ReportHeader.HeightF = 170F;
            this.ReportHeader.Name = "ReportHeader";
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.mCompanyName.Name = "mCompanyName"; this.mCompanyName.SizeF = new System.Drawing.SizeF(650F, 20F); this.mCompanyName.Text = "mCompanyName"; this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.mCompanyName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F); this.mAddress1Label.Name = "mAddress1Label"; this.mAddress1Label.SizeF = new System.Drawing.SizeF(650F, 20F); this.mAddress1Label.Text = "mAddress1Label"; this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F); this.mCityStateZipLabel.Name = "mCityStateZipLabel"; this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(650F, 20F); this.mCityStateZipLabel.Text = "mCityStateZipLabel"; this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F); this.mPhoneLabel.Name = "mPhoneLabel"; this.mPhoneLabel.SizeF = new System.Drawing.SizeF(650F, 20F); this.mPhoneLabel.Text = "mPhoneLabel"; this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F); this.mStoreName.Name = "mStoreName"; this.mStoreName.SizeF = new System.Drawing.SizeF(650F, 20F); this.mStoreName.Text = "mStoreName"; this.mStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105F); this.xTitle.Name = "xTitle"; this.xTitle.SizeF = new System.Drawing.SizeF(650F, 20F); this.xTitle.Text = "xTitle"; this.xTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.xTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xDateRange.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F); this.xDateRange.Name = "xDateRange"; this.xDateRange.SizeF = new System.Drawing.SizeF(650F, 20F); this.xDateRange.Text = "xDateRange"; this.xDateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(20F, 148F); this.xrLabel1.Name = "xrLabel1"; this.xrLabel1.SizeF = new System.Drawing.SizeF(150F, 20F); this.xrLabel1.Text = "Check In"; this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(180F, 148F); this.xrLabel2.Name = "xrLabel2"; this.xrLabel2.SizeF = new System.Drawing.SizeF(150F, 20F); this.xrLabel2.Text = "Check Out"; this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(340F, 148F); this.xrLabel3.Name = "xrLabel3"; this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 20F); this.xrLabel3.Text = "Store"; this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(450F, 148F); this.xrLabel4.Name = "xrLabel4"; this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 20F); this.xrLabel4.Text = "Hours"; this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight; this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            // GroupHeader1
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xUserName });
            this.GroupHeader1.HeightF = 25F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.xUserName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F); this.xUserName.Name = "xUserName"; this.xUserName.SizeF = new System.Drawing.SizeF(300F, 20F); this.xUserName.Text = "xUserName"; this.xUserName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            // Detail
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xCheckIn, this.xCheckOut, this.xStoreNum, this.xHours });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.xCheckIn.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F); this.xCheckIn.Name = "xCheckIn"; this.xCheckIn.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xCheckOut.LocationFloat = new DevExpress.Utils.PointFloat(180F, 0F); this.xCheckOut.Name = "xCheckOut"; this.xCheckOut.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(340F, 0F); this.xStoreNum.Name = "xStoreNum"; this.xStoreNum.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xHours.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F); this.xHours.Name = "xHours"; this.xHours.SizeF = new System.Drawing.SizeF(100F, 20F); this.xHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // GroupFooter1
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine1, this.xrLabel5, this.xHoursGroup, this.xWagesLabel, this.xWagesGroup });
            this.GroupFooter1.HeightF = 45F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(340F, 0F); this.xrLine1.Name = "xrLine1"; this.xrLine1.SizeF = new System.Drawing.SizeF(210F, 2F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(340F, 4F); this.xrLabel5.Name = "xrLabel5"; this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 20F); this.xrLabel5.Text = "Total Hours:";
            this.xHoursGroup.LocationFloat = new DevExpress.Utils.PointFloat(450F, 4F); this.xHoursGroup.Name = "xHoursGroup"; this.xHoursGroup.SizeF = new System.Drawing.SizeF(100F, 20F); this.xHoursGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight; this.xHoursGroup.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xWagesLabel.LocationFloat = new DevExpress.Utils.PointFloat(340F, 24F); this.xWagesLabel.Name = "xWagesLabel"; this.xWagesLabel.SizeF = new System.Drawing.SizeF(100F, 20F); this.xWagesLabel.Text = "Wages:";
            this.xWagesGroup.LocationFloat = new DevExpress.Utils.PointFloat(450F, 24F); this.xWagesGroup.Name = "xWagesGroup"; this.xWagesGroup.SizeF = new System.Drawing.SizeF(100F, 20F); this.xWagesGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // ReportFooter
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel6, this.xHoursTotal, this.xTimeStamp });
            this.ReportFooter.HeightF = 50F;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(340F, 4F); this.xrLabel6.Name = "xrLabel6"; this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 20F); this.xrLabel6.Text = "All Hours:"; this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xHoursTotal.LocationFloat = new DevExpress.Utils.PointFloat(450F, 4F); this.xHoursTotal.Name = "xHoursTotal"; this.xHoursTotal.SizeF = new System.Drawing.SizeF(100F, 20F); this.xHoursTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight; this.xHoursTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 28F); this.xTimeStamp.Name = "xTimeStamp"; this.xTimeStamp.SizeF = new System.Drawing.SizeF(300F, 20F); this.xTimeStamp.Text = "xTimeStamp";
            // BottomMargin
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            this.xHoursGroup.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Group };
            this.xWagesGroup.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Group };
            this.xHoursTotal.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            // XtraTimeClockReport
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.ReportHeader, this.GroupHeader1, this.Detail, this.GroupFooter1, this.ReportFooter, this.BottomMargin });
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 30, 30);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
