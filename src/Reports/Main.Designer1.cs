/*
 * Builds a printable report of sales rows, showing department, quantity, extended price, original
 * extended price and price variance in fixed columns, with the four numeric fields repeated in a
 * group footer. The constructor lays out the bands. SetupDepartmentGrouping must then attach a
 * list and bind the labels before any print or preview method is used. Each output method wraps
 * this report in a new print tool, so data and layout stay on the report itself.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
namespace FrontEnd.Reports
{
    public class xrGroupSummarySalesBy : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Detail labels sit side by side at x = 0, 350, 450, 550 and 650, and the footer labels
        /// use the same offsets so their values line up under each column.
        /// </summary>
        private XRLabel xExtPrice;
        private XRLabel xVarPrice;
        private XRLabel xOrigExtPrice;
        private XRLabel xCategoryName;
        private XRLabel xQuantity;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel xVarPriceSum;
        private XRLabel xExtPriceSum;
        private XRLabel xQuantitySum;
        private XRLabel xOrigExtPriceSum;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
       

        // Designer variable
        private System.ComponentModel.IContainer components = null;

        public xrGroupSummarySalesBy()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Turns off the warning about margins that fall outside the printer's printable area.
            this.ShowPrintMarginsWarning = false;

        }

        public void SetupDepartmentGrouping(List<cSalesByItem> mGroupData)
        {
            this.DataSource = mGroupData;
            xCategoryName.DataBindings.Add("Text", this.DataSource, "DepartmentName");
            xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            xOrigExtPrice.DataBindings.Add("Text", this.DataSource, "OrigExtPrice");
            xVarPrice.DataBindings.Add("Text", this.DataSource, "VarExtPrice");
            // Footer labels bind to the same fields as the detail labels, but their group-running
            // summaries compute each value over all rows of a group instead of a single row.
            xQuantitySum.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtPriceSum.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            xOrigExtPriceSum.DataBindings.Add("Text", this.DataSource, "OrigExtPrice");
            xVarPriceSum.DataBindings.Add("Text", this.DataSource, "VarExtPrice");

        }

        public void Print()
        {
            ReportPrintTool rpt = new ReportPrintTool(this);
            rpt.Print();
        }


        public void Print(string printerName)
        {
            ReportPrintTool rpt = new ReportPrintTool(this);
            rpt.Print(printerName);
        }
       

        public void PrintDialog()
        {
            ReportPrintTool rpt = new ReportPrintTool(this);
            rpt.PrintDialog();
        }

        public void ShowPreview()
        {
            ReportPrintTool rpt = new ReportPrintTool(this);
            rpt.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            ReportPrintTool rpt = new ReportPrintTool(this);

            rpt.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null if the designer adds to it, so the check skips disposing
            // when nothing was created.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xCategoryName = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrigExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xVarPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xQuantitySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xOrigExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xVarPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xExtPrice,
            this.xVarPrice,
            this.xOrigExtPrice,
            this.xCategoryName,
            this.xQuantity});
            this.Detail.HeightF = 23.95833F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCategoryName
            // 
            this.xCategoryName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xCategoryName.Name = "xCategoryName";
            this.xCategoryName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCategoryName.SizeF = new System.Drawing.SizeF(350F, 23F);
            this.xCategoryName.Text = "xCategoryName";
            // 
            // xQuantity
            // 
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(350F, 0F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xQuantity.StylePriority.UseTextAlignment = false;
            this.xQuantity.Text = "xQuantity";
            this.xQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOrigExtPrice
            // 
            this.xOrigExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xOrigExtPrice.Name = "xOrigExtPrice";
            this.xOrigExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrigExtPrice.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xOrigExtPrice.StylePriority.UseTextAlignment = false;
            this.xOrigExtPrice.Text = "xOrigExtPrice";
            this.xOrigExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtPrice
            // 
            this.xExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xExtPrice.Name = "xExtPrice";
            this.xExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPrice.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xExtPrice.StylePriority.UseTextAlignment = false;
            this.xExtPrice.Text = "xExtPrice";
            this.xExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xVarPrice
            // 
            this.xVarPrice.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            this.xVarPrice.Name = "xVarPrice";
            this.xVarPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100);
            this.xVarPrice.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xVarPrice.StylePriority.UseTextAlignment = false;
            this.xVarPrice.Text = "xVarPrice";
            this.xVarPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrLabel1});
            this.GroupHeader1.HeightF = 23.5F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xVarPriceSum,
            this.xExtPriceSum,
            this.xQuantitySum,
            this.xOrigExtPriceSum});
            this.GroupFooter1.HeightF = 38.54167F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xQuantitySum
            // 
            this.xQuantitySum.LocationFloat = new DevExpress.Utils.PointFloat(350F, 0F);
            this.xQuantitySum.Name = "xQuantitySum";
            this.xQuantitySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantitySum.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xQuantitySum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xQuantitySum.Summary = xrSummary1;
            this.xQuantitySum.Text = "xQuantity";
            this.xQuantitySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xOrigExtPriceSum
            // 
            this.xOrigExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xOrigExtPriceSum.Name = "xOrigExtPriceSum";
            this.xOrigExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrigExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xOrigExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xOrigExtPriceSum.Summary = xrSummary2;
            this.xOrigExtPriceSum.Text = "xOrigExtPrice";
            this.xOrigExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xVarPriceSum
            // 
            this.xVarPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            this.xVarPriceSum.Name = "xVarPriceSum";
            this.xVarPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100);
            this.xVarPriceSum.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xVarPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xVarPriceSum.Summary = xrSummary3;
            this.xVarPriceSum.Text = "xVarPrice";
            this.xVarPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtPriceSum
            // 
            this.xExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.xExtPriceSum.Name = "xExtPriceSum";
            this.xExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xExtPriceSum.Summary = xrSummary4;
            this.xExtPriceSum.Text = "xExtPrice";
            this.xExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(330.2083F, 15F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Report Summary";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.99999F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(740F, 8.500004F);
            // 
            // xrGroupSummarySalesBy
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});

            this.Version = "11.1";

            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
