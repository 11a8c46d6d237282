namespace FrontEnd {
    partial class XtraReport2 {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xUserName;
        private DevExpress.XtraReports.UI.XRLabel xStoreNum;
        private DevExpress.XtraReports.UI.XRLabel xCheckIn;
        private DevExpress.XtraReports.UI.XRLabel xCheckOut;
        private DevExpress.XtraReports.UI.XRLabel xHours;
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
            this.xUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckIn = new DevExpress.XtraReports.UI.XRLabel();
            this.xCheckOut = new DevExpress.XtraReports.UI.XRLabel();
            this.xHours = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrLabel2, this.xrLabel3, this.xrLabel4, this.xrLabel5, this.xrLabel6 });
            this.ReportHeader.HeightF = 45F;
            this.ReportHeader.Name = "ReportHeader";
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.xrLabel1.Name = "xrLabel1"; this.xrLabel1.SizeF = new System.Drawing.SizeF(650F, 20F); this.xrLabel1.Text = "Time Clock"; this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F); this.xrLabel2.Name = "xrLabel2"; this.xrLabel2.SizeF = new System.Drawing.SizeF(150F, 20F); this.xrLabel2.Text = "Employee"; this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(150F, 22F); this.xrLabel3.Name = "xrLabel3"; this.xrLabel3.SizeF = new System.Drawing.SizeF(80F, 20F); this.xrLabel3.Text = "Store"; this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(230F, 22F); this.xrLabel4.Name = "xrLabel4"; this.xrLabel4.SizeF = new System.Drawing.SizeF(150F, 20F); this.xrLabel4.Text = "Check In"; this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(380F, 22F); this.xrLabel5.Name = "xrLabel5"; this.xrLabel5.SizeF = new System.Drawing.SizeF(150F, 20F); this.xrLabel5.Text = "Check Out"; this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(530F, 22F); this.xrLabel6.Name = "xrLabel6"; this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 20F); this.xrLabel6.Text = "Hours"; this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight; this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            // Detail
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xUserName, this.xStoreNum, this.xCheckIn, this.xCheckOut, this.xHours });
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.xUserName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.xUserName.Name = "xUserName"; this.xUserName.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F); this.xStoreNum.Name = "xStoreNum"; this.xStoreNum.SizeF = new System.Drawing.SizeF(80F, 20F);
            this.xCheckIn.LocationFloat = new DevExpress.Utils.PointFloat(230F, 0F); this.xCheckIn.Name = "xCheckIn"; this.xCheckIn.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xCheckOut.LocationFloat = new DevExpress.Utils.PointFloat(380F, 0F); this.xCheckOut.Name = "xCheckOut"; this.xCheckOut.SizeF = new System.Drawing.SizeF(150F, 20F);
            this.xHours.LocationFloat = new DevExpress.Utils.PointFloat(530F, 0F); this.xHours.Name = "xHours"; this.xHours.SizeF = new System.Drawing.SizeF(100F, 20F); this.xHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // XtraReport2
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader, this.Detail });
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
