namespace FrontEnd.Reports {
    partial class xCheckDetails {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xCheckNumber;
        private DevExpress.XtraReports.UI.XRLabel xTime;
        private DevExpress.XtraReports.UI.XRLabel xAmount;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xCheckNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotal = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4 });
            this.ReportHeader.HeightF = 42F;
            this.ReportHeader.Name = "ReportHeader";
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.xrLabel1.Name = "xrLabel1"; this.xrLabel1.SizeF = new System.Drawing.SizeF(265F, 20F); this.xrLabel1.Text = "Check Details"; this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F); this.xrLabel2.Name = "xrLabel2"; this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 20F); this.xrLabel2.Text = "Check #";
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(100F, 20F); this.xrLabel3.Name = "xrLabel3"; this.xrLabel3.SizeF = new System.Drawing.SizeF(80F, 20F); this.xrLabel3.Text = "Time";
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(180F, 20F); this.xrLabel4.Name = "xrLabel4"; this.xrLabel4.SizeF = new System.Drawing.SizeF(85F, 20F); this.xrLabel4.Text = "Amount"; this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // Detail
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xCheckNumber, this.xTime, this.xAmount });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.xCheckNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.xCheckNumber.Name = "xCheckNumber"; this.xCheckNumber.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xTime.LocationFloat = new DevExpress.Utils.PointFloat(100F, 0F); this.xTime.Name = "xTime"; this.xTime.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(180F, 0F); this.xAmount.Name = "xAmount"; this.xAmount.SizeF = new System.Drawing.SizeF(85F, 20F); this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // ReportFooter
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel5, this.xTotal });
            this.ReportFooter.HeightF = 25F;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(100F, 2F); this.xrLabel5.Name = "xrLabel5"; this.xrLabel5.SizeF = new System.Drawing.SizeF(80F, 20F); this.xrLabel5.Text = "Total:"; this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTotal.LocationFloat = new DevExpress.Utils.PointFloat(180F, 2F); this.xTotal.Name = "xTotal"; this.xTotal.SizeF = new System.Drawing.SizeF(85F, 20F); this.xTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight; this.xTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTotal.Summary = new DevExpress.XtraReports.UI.XRSummary { Running = DevExpress.XtraReports.UI.SummaryRunning.Report };
            // xCheckDetails
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.Detail, this.ReportFooter });
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageWidth = 269;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
