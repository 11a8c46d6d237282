namespace FrontEnd {
    partial class XtraTillAdjustReceipt {
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLabel xTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xDateTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xEmployee;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xTenderType;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xReason;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xTillTotal;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEmployee = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTenderType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xReason = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTillTotal = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xStoreName, this.xTitle, this.xrLabel1, this.xDateTime, this.xrLabel2, this.xEmployee, this.xrLabel3, this.xTenderType, this.xrLabel4, this.xAmount, this.xrLabel5, this.xReason, this.xrLabel6, this.xTillTotal });
            this.ReportHeader.HeightF = 200F;
            this.ReportHeader.Name = "ReportHeader";
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F); this.xStoreName.Name = "xStoreName"; this.xStoreName.SizeF = new System.Drawing.SizeF(265F, 20F); this.xStoreName.Text = "xStoreName"; this.xStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.xStoreName.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F); this.xTitle.Name = "xTitle"; this.xTitle.SizeF = new System.Drawing.SizeF(265F, 20F); this.xTitle.Text = "xTitle"; this.xTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter; this.xTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55F); this.xrLabel1.Name = "xrLabel1"; this.xrLabel1.SizeF = new System.Drawing.SizeF(90F, 20F); this.xrLabel1.Text = "Date:";
            this.xDateTime.LocationFloat = new DevExpress.Utils.PointFloat(90F, 55F); this.xDateTime.Name = "xDateTime"; this.xDateTime.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F); this.xrLabel2.Name = "xrLabel2"; this.xrLabel2.SizeF = new System.Drawing.SizeF(90F, 20F); this.xrLabel2.Text = "Employee:";
            this.xEmployee.LocationFloat = new DevExpress.Utils.PointFloat(90F, 75F); this.xEmployee.Name = "xEmployee"; this.xEmployee.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95F); this.xrLabel3.Name = "xrLabel3"; this.xrLabel3.SizeF = new System.Drawing.SizeF(90F, 20F); this.xrLabel3.Text = "Type:";
            this.xTenderType.LocationFloat = new DevExpress.Utils.PointFloat(90F, 95F); this.xTenderType.Name = "xTenderType"; this.xTenderType.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115F); this.xrLabel4.Name = "xrLabel4"; this.xrLabel4.SizeF = new System.Drawing.SizeF(90F, 20F); this.xrLabel4.Text = "Amount:";
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(90F, 115F); this.xAmount.Name = "xAmount"; this.xAmount.SizeF = new System.Drawing.SizeF(175F, 20F); this.xAmount.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 135F); this.xrLabel5.Name = "xrLabel5"; this.xrLabel5.SizeF = new System.Drawing.SizeF(90F, 20F); this.xrLabel5.Text = "Reason:";
            this.xReason.LocationFloat = new DevExpress.Utils.PointFloat(90F, 135F); this.xReason.Name = "xReason"; this.xReason.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160F); this.xrLabel6.Name = "xrLabel6"; this.xrLabel6.SizeF = new System.Drawing.SizeF(90F, 20F); this.xrLabel6.Text = "Till Total:";
            this.xTillTotal.LocationFloat = new DevExpress.Utils.PointFloat(90F, 160F); this.xTillTotal.Name = "xTillTotal"; this.xTillTotal.SizeF = new System.Drawing.SizeF(175F, 20F);
            // XtraTillAdjustReceipt
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ReportHeader });
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageWidth = 269;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
