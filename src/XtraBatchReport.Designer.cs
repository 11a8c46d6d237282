namespace FrontEnd {
    partial class XtraBatchReport {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xTime;
        private DevExpress.XtraReports.UI.XRLabel xCardType;
        private DevExpress.XtraReports.UI.XRLabel xCardLast4;
        private DevExpress.XtraReports.UI.XRLabel xApproval;
        private DevExpress.XtraReports.UI.XRLabel xAmount;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xTotal;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardType = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardLast4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xApproval = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotal = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6 });
            this.ReportHeader.HeightF = 42F;
            this.ReportHeader.Name = "ReportHeader";
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.xrLabel1.Name = "xrLabel1"; this.xrLabel1.SizeF = new System.Drawing.SizeF(265F, 20F); this.xrLabel1.Text = "Card Batch"; this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F); this.xrLabel2.Name = "xrLabel2"; this.xrLabel2.SizeF = new System.Drawing.SizeF(50F, 20F); this.xrLabel2.Text = "Time";
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(50F, 20F); this.xrLabel3.Name = "xrLabel3"; this.xrLabel3.SizeF = new System.Drawing.SizeF(70F, 20F); this.xrLabel3.Text = "Card";
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(120F, 20F); this.xrLabel4.Name = "xrLabel4"; this.xrLabel4.SizeF = new System.Drawing.SizeF(45F, 20F); this.xrLabel4.Text = "Last4";
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(165F, 20F); this.xrLabel5.Name = "xrLabel5"; this.xrLabel5.SizeF = new System.Drawing.SizeF(50F, 20F); this.xrLabel5.Text = "Appr.";
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(215F, 20F); this.xrLabel6.Name = "xrLabel6"; this.xrLabel6.SizeF = new System.Drawing.SizeF(50F, 20F); this.xrLabel6.Text = "Amount"; this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // Detail
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xTime, this.xCardType, this.xCardLast4, this.xApproval, this.xAmount });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.xTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.xTime.Name = "xTime"; this.xTime.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xCardType.LocationFloat = new DevExpress.Utils.PointFloat(50F, 0F); this.xCardType.Name = "xCardType"; this.xCardType.SizeF = new System.Drawing.SizeF(70F, 20F);
            this.xCardLast4.LocationFloat = new DevExpress.Utils.PointFloat(120F, 0F); this.xCardLast4.Name = "xCardLast4"; this.xCardLast4.SizeF = new System.Drawing.SizeF(45F, 20F);
            this.xApproval.LocationFloat = new DevExpress.Utils.PointFloat(165F, 0F); this.xApproval.Name = "xApproval"; this.xApproval.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(215F, 0F); this.xAmount.Name = "xAmount"; this.xAmount.SizeF = new System.Drawing.SizeF(50F, 20F); this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // ReportFooter
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel7, this.xCount, this.xrLabel8, this.xTotal });
            this.ReportFooter.HeightF = 25F;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2F); this.xrLabel7.Name = "xrLabel7"; this.xrLabel7.SizeF = new System.Drawing.SizeF(50F, 20F); this.xrLabel7.Text = "Count:";
            this.xCount.LocationFloat = new DevExpress.Utils.PointFloat(50F, 2F); this.xCount.Name = "xCount"; this.xCount.SizeF = new System.Drawing.SizeF(50F, 20F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(120F, 2F); this.xrLabel8.Name = "xrLabel8"; this.xrLabel8.SizeF = new System.Drawing.SizeF(90F, 20F); this.xrLabel8.Text = "Total:"; this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTotal.LocationFloat = new DevExpress.Utils.PointFloat(215F, 2F); this.xTotal.Name = "xTotal"; this.xTotal.SizeF = new System.Drawing.SizeF(50F, 20F); this.xTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight; this.xTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTotal.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            // XtraBatchReport
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.Detail, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageWidth = 269;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
