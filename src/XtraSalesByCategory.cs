/*
 * Builds a narrow, strip-style sales report: a page header with the title, four lines of company
 * information, the print time and the date range, then one row per record showing a description, a
 * quantity and an amount, and a report footer with totals. A caller constructs the report, calls
 * one SetDataSourceAndBindings overload to attach a list and fill the header, and then calls one
 * of the print or preview methods. The overloads differ only in the element type of the list, how
 * the header list is typed, which field feeds the description column, and, for departments,
 * whether a footer note appears. The page is 267 units wide and 9999 tall on custom paper, so the
 * rows run down a single long page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The designer-built layout is fixed, and the public methods only supply data and header text
    /// before the report is output.
    /// </summary>
    public class XtraSalesByCategory : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xDescription;
        private DevExpress.XtraReports.UI.XRLabel xQuantity;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel xCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel xAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xExtPrice;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xExtPriceTotal;
        private DevExpress.XtraReports.UI.XRLabel xQuantityTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xlOrphanRecordNote;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// InitializeComponent has to run first because it creates every label that the
        /// SetDataSourceAndBindings overloads write to. The left and right margins are set to zero
        /// there, and the margins warning is turned off here and again in each overload.
        /// </summary>
        public XtraSalesByCategory()
        {
            InitializeComponent();
            this.ShowPrintMarginsWarning = false;
        }
        /// <summary>
        /// mHeaderInfo must hold at least four entries, in the order company, address,
        /// city/state/zip, phone, or the indexer throws ArgumentOutOfRangeException. The binding
        /// field names are looked up on cSalesByItem when the report renders. Each call adds new
        /// bindings to the same labels, so a report instance gets one call.
        /// </summary>
        public void SetDataSourceAndBindings(List<cSalesByItem> mSales, string Title, DateTime start, DateTime end, List<string> mHeaderInfo) 
        {

            PrintingSystem.ShowMarginsWarning = false;
            DataSource = mSales;
            
            xReportTitle.Text = Title;
            xCompanyName.Text = mHeaderInfo[0];
            xAddress1Label.Text = mHeaderInfo[1];
            xCityStateZipLabel.Text = mHeaderInfo[2]; 
            xPhoneLabel.Text = mHeaderInfo[3];
            // Uses local time and the current culture's format. It is captured when the data is
            // set, not when the report is printed.
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();
            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            // The total labels bind to the same fields as the detail labels. Their XRSummary
            // objects, set in InitializeComponent, run over the whole report, so the totals stay
            // correct even when the rows span more than one page.
            xQuantityTotal.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice"); 
        }
        /// <summary>
        /// Same steps as the cSalesByItem overload, but for SalesByCategory rows, which must expose
        /// Description, Quantity and ExtPrice.
        /// </summary>
        public void SetDataSourceAndBindings(List<SalesByCategory> mSales, string Title, DateTime start, DateTime end, List<string> mHeaderInfo)
        {

            PrintingSystem.ShowMarginsWarning = false;
            DataSource = mSales;

            xReportTitle.Text = Title;
            xCompanyName.Text = mHeaderInfo[0];
            xAddress1Label.Text = mHeaderInfo[1];
            xCityStateZipLabel.Text = mHeaderInfo[2];
            xPhoneLabel.Text = mHeaderInfo[3];
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();
            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            xQuantityTotal.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice");

        }
        /// <summary>
        /// Like the other list overloads, but it also scans the rows for the orphan marker so the
        /// explanatory note can appear in the report footer.
        /// </summary>
        public void SetDataSourceAndBindings(List<SalesByDepartment> mSales, string Title, DateTime start, DateTime end, List<string> mHeaderInfo)
        {

            PrintingSystem.ShowMarginsWarning = false;
            DataSource = mSales;

            xReportTitle.Text = Title;
            xCompanyName.Text = mHeaderInfo[0];
            xAddress1Label.Text = mHeaderInfo[1];
            xCityStateZipLabel.Text = mHeaderInfo[2];
            xPhoneLabel.Text = mHeaderInfo[3];
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();
            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            xQuantityTotal.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice");
            // Any exception during the scan is swallowed, so a failure leaves the note hidden
            // instead of stopping the report setup.
            try 
            {
                foreach (SalesByDepartment d in mSales)
                {
                    // This is an exact, case-sensitive match. The first matching row shows the
                    // note and ends the loop. Because the note sits in the report footer and is
                    // Multiline, it prints once, below the totals.
                    if (d.Description == "[Orphan Detail]")
                    {
                        xlOrphanRecordNote.Text = "Orphan Details are details that reference Inventory Items that may be marked as Inactive. This prevents POS from displaying the department for that detail.";
                        xlOrphanRecordNote.Visible = true;
                        break;
                    }
                }
            }
            catch { }
        }

        #endregion
        #region SetDataSource/Binding methods
        /// <summary>
        /// The header values arrive as an untyped ArrayList, so each one is cast to string, and a
        /// non-string element throws InvalidCastException. Unlike the other cSalesByItem overload,
        /// the description column is bound to CategoryName instead of Description.
        /// </summary>
        public void SetDataSourceAndBindings(List<cSalesByItem> mReportData, string Title, DateTime start, DateTime end, ArrayList mHeaderInfo) 
        {
            
            PrintingSystem.ShowMarginsWarning = false;
            DataSource = mReportData;
            
            xReportTitle.Text = Title;
            xCompanyName.Text = (string)mHeaderInfo[0];
            xAddress1Label.Text = (string)mHeaderInfo[1];
            xCityStateZipLabel.Text = (string)mHeaderInfo[2]; 
            xPhoneLabel.Text = (string)mHeaderInfo[3];
            xTimeStamp.Text = DateTime.Now.ToString();
            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();
            xDescription.DataBindings.Add("Text", DataSource, "CategoryName");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            xQuantityTotal.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice"); 
        }
        #endregion
        #region Methods

        /// <summary>
        /// Sends the report straight to the default printer without showing a dialog. A new
        /// ReportPrintTool is created for every call.
        /// </summary>
        public void Print()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool =
               new DevExpress.XtraReports.UI.ReportPrintTool(this);

            printTool.Print();
        }
        /// <summary>
        /// Prints to the named printer without a dialog.
        /// </summary>
        public void Print(string printerName)
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool =
                new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.Print(printerName);

        }
        /// <summary>
        /// Opens the print dialog so the user can choose the printer and settings before anything
        /// is printed.
        /// </summary>
        public void PrintDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool reportPrintTool =
                new DevExpress.XtraReports.UI.ReportPrintTool(this);
            reportPrintTool.PrintDialog();
        }
        public void ShowPreview()
        {
            // Show this report's print preview.
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            // Opens the ribbon-style preview window, where the user can print or export.
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            xPrintPreview.ShowPrintPreviewDialog(this);
        }
        #endregion
        #region XtraReport Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for DevExpress Designer support - do not modify the contents of this
        /// method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xlOrphanRecordNote = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xExtPriceTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantityTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xExtPrice,
            this.xQuantity,
            this.xDescription});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xExtPrice
            // 
            this.xExtPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.xExtPrice.Name = "xExtPrice";
            this.xExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPrice.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xExtPrice.StylePriority.UseFont = false;
            this.xExtPrice.StylePriority.UseTextAlignment = false;
            this.xExtPrice.Text = "xExtPrice";
            this.xExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQuantity
            // 
            this.xQuantity.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xQuantity.StylePriority.UseFont = false;
            this.xQuantity.Text = "xQuantity";
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel4,
            this.xEndDate,
            this.xStartDate,
            this.xrLine1,
            this.xTimeStamp,
            this.xReportTitle,
            this.xCompanyName,
            this.xAddress1Label,
            this.xCityStateZipLabel,
            this.xPhoneLabel,
            this.xrLine4});
            this.PageHeader.HeightF = 199.5F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(175.0001F, 174.5F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Amount";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(125F, 174.5F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Qty";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(117F, 150F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(142F, 150F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(17F, 150F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8.000056F, 191.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(267F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(266F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddress1Label
            // 
            this.xAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.xAddress1Label.Name = "xAddress1Label";
            this.xAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1Label.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xAddress1Label.StylePriority.UseFont = false;
            this.xAddress1Label.StylePriority.UseTextAlignment = false;
            this.xAddress1Label.Text = "xAddress1Label";
            this.xAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZipLabel
            // 
            this.xCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xCityStateZipLabel.Name = "xCityStateZipLabel";
            this.xCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xCityStateZipLabel.StylePriority.UseFont = false;
            this.xCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.xCityStateZipLabel.Text = "xCityStateZipLabel";
            this.xCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xPhoneLabel
            // 
            this.xPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
            this.xPhoneLabel.Name = "xPhoneLabel";
            this.xPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xPhoneLabel.StylePriority.UseFont = false;
            this.xPhoneLabel.StylePriority.UseTextAlignment = false;
            this.xPhoneLabel.Text = "xPhoneLabel";
            this.xPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.PageFooter.HeightF = 27.91665F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlOrphanRecordNote
            // 
            this.xlOrphanRecordNote.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlOrphanRecordNote.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.04164F);
            this.xlOrphanRecordNote.Multiline = true;
            this.xlOrphanRecordNote.Name = "xlOrphanRecordNote";
            this.xlOrphanRecordNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrphanRecordNote.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xlOrphanRecordNote.StylePriority.UseFont = false;
            this.xlOrphanRecordNote.StylePriority.UseTextAlignment = false;
            this.xlOrphanRecordNote.Text = "xlOprhanRecordNote";
            this.xlOrphanRecordNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xlOrphanRecordNote.Visible = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xExtPriceTotal,
            this.xQuantityTotal,
            this.xrLine3,
            this.xrLine2,
            this.xlOrphanRecordNote});
            this.ReportFooter.HeightF = 74.04164F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xExtPriceTotal
            // 
            this.xExtPriceTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xExtPriceTotal.LocationFloat = new DevExpress.Utils.PointFloat(175F, 7.999992F);
            this.xExtPriceTotal.Name = "xExtPriceTotal";
            this.xExtPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPriceTotal.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xExtPriceTotal.StylePriority.UseFont = false;
            this.xExtPriceTotal.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xExtPriceTotal.Summary = xrSummary1;
            this.xExtPriceTotal.Text = "xExtPrice";
            this.xExtPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQuantityTotal
            // 
            this.xQuantityTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQuantityTotal.LocationFloat = new DevExpress.Utils.PointFloat(125F, 7.999992F);
            this.xQuantityTotal.Name = "xQuantityTotal";
            this.xQuantityTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantityTotal.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xQuantityTotal.StylePriority.UseFont = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xQuantityTotal.Summary = xrSummary2;
            this.xQuantityTotal.Text = "xQuantity";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(133.0001F, 8F);
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(250F, 8F);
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
            // XtraSalesByCategory
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 267;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
