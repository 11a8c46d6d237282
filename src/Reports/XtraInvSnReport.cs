/*
 * Prints a serial-number list on a narrow custom page, with the company name, address and phone in
 * the page header. SetupDataSources must run before any Print or preview call, because the label
 * bindings and grouping fields are only added there. Rows are grouped by department, then by item
 * number. Each item group shows the item's details once above its serial numbers, and its footer
 * shows a summarized quantity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using DevExpress.XtraPrinting;

namespace FrontEnd.Reports
{
    public class XtraInvSnReport : DevExpress.XtraReports.UI.XtraReport 
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLine xrLine2;
        private XRLabel mPhoneLabel;
        private XRLabel mCityStateZipLabel;
        private XRLabel mAddress1Label;
        private XRLabel mCompanyName;
        private XRLabel mTitleLabel;
        private XRLine xrLine4;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xDescription;
        private GroupFooterBand GroupFooter1;
        private XRLabel xSN;
        private XRLabel xAttribute;
        private XRLabel xSize;
        private XRLabel xSku;
        private XRLine xrLine1;
        private XRLabel xTotalCount;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine3;
        private GroupHeaderBand GroupHeader2;
        private XRLine xrLine5;
        private XRLabel xDepartmentName;
        private XRLabel xrLabel1;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Margins are turned off for this report, so the margins warning is suppressed here and
        /// again in the printing system once data is attached.
        /// </summary>
        public XtraInvSnReport()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Each binding names a property of the data items, and each bound label shows that
        /// property for the current row. Because GroupHeader2 has Level 1, the DepartmentCode group
        /// is the outer group and encloses the ItemNum groups.
        /// </summary>
        public void SetupDataSources(List<cInvSn> ReportData)
        {
            DataSource = ReportData;
            PrintingSystem.ShowMarginsWarning = false;

            mCompanyName.DataBindings.Add("Text", DataSource, "CompanyName");
            mAddress1Label.DataBindings.Add("Text", DataSource, "Address1");
            mCityStateZipLabel.DataBindings.Add("Text", DataSource, "CityStateZip");
            mPhoneLabel.DataBindings.Add("Text", DataSource, "Phone");

            xSku.DataBindings.Add("Text", DataSource, "Sku");
            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttribute.DataBindings.Add("Text", DataSource, "Attribute");
            xSN.DataBindings.Add("Text", DataSource, "SN");
            xTotalCount.DataBindings.Add("Text", DataSource, "Count");
            xDepartmentName.DataBindings.Add("Text", DataSource, "DepartmentName");

            // The item details in GroupHeader1 are printed once per ItemNum. The running group
            // summary in GroupFooter1 resets for each item.
            var gf = new GroupField();
            gf.FieldName = "ItemNum";
            GroupHeader1.GroupFields.Add(gf);

            var gd = new GroupField();
            gd.FieldName = "DepartmentCode";
            GroupHeader2.GroupFields.Add(gd);
        }

        /// <summary>
        /// Each print or preview call builds a new ReportPrintTool around this same report
        /// instance.
        /// </summary>
        public void Print()
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.Print();
        }

        public void Print(String printerName)
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.Print(printerName);
        }

        public void ShowPreview()
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.ShowRibbonPreview();
        }

        /// <summary>
        /// This opens the preview as a modal dialog, while ShowPreview opens it without blocking.
        /// </summary>
        public void ShowPreviewDialog()
        {
            var pt = new ReportPrintTool(this);
            pt.ShowRibbonPreviewDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The page is 271 units wide and 9999 tall, so the list runs as one long strip instead of
        /// breaking across pages.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xSN = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xSku = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xTotalCount = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xDepartmentName = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSN});
            this.Detail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xSN
            // 
            this.xSN.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xSN.Name = "xSN";
            this.xSN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSN.SizeF = new System.Drawing.SizeF(233F, 17F);
            this.xSN.Text = "xSN";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel,
            this.xrLine4});
            this.PageHeader.Font = new System.Drawing.Font("Arial", 9.75F);
            this.PageHeader.HeightF = 135F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 125F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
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
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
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
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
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
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(266F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Serial Number Report";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // PageFooter
            // 
            this.PageFooter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAttribute,
            this.xSize,
            this.xSku,
            this.xDescription});
            this.GroupHeader1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GroupHeader1.HeightF = 60F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // xAttribute
            // 
            this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(133F, 42F);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xAttribute.Text = "xAttribute";
            // 
            // xSize
            // 
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(17F, 42F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xSize.Text = "xSize";
            // 
            // xSku
            // 
            this.xSku.LocationFloat = new DevExpress.Utils.PointFloat(17F, 8F);
            this.xSku.Name = "xSku";
            this.xSku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSku.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xSku.Text = "xSku";
            // 
            // xDescription
            // 
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(17F, 25F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(242F, 17F);
            this.xDescription.Text = "xDescription";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLine1,
            this.xTotalCount});
            this.GroupFooter1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GroupFooter1.HeightF = 42F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(33F, 8F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Quantity:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(75F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(167F, 8F);
            // 
            // xTotalCount
            // 
            this.xTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(133F, 8F);
            this.xTotalCount.Name = "xTotalCount";
            this.xTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalCount.SizeF = new System.Drawing.SizeF(100F, 17F);
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTotalCount.Summary = xrSummary1;
            this.xTotalCount.Text = "xTotalCount";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
            this.ReportFooter.HeightF = 41F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(17F, 33F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xDepartmentName});
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(17F, 17F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xDepartmentName
            // 
            this.xDepartmentName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xDepartmentName.Name = "xDepartmentName";
            this.xDepartmentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDepartmentName.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xDepartmentName.Text = "xDepartmentName";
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
            // XtraInvSnReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter,
            this.GroupHeader2,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
