/*
 * Builds a printable stock listing of store inventory quantities, grouped by either category or
 * department, on a narrow custom-size page laid out in InitializeComponent. The constructor only
 * creates the layout, so the labels still hold designer placeholder text. SetDataSourceAndBindings
 * is expected to run before any print or preview call. It fills the page header from a list of
 * strings, picks the group field from FilterSettings, and binds the detail labels to properties of
 * each InvStoreQuantity row. Each print or preview method wraps this report in a new
 * ReportPrintTool.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Model;
using FrontEnd;
using FrontEnd.Helper_Classes;




namespace FrontEnd.Reports
{
    /// <summary>
    /// XtraInvStock40 reports inventory stock levels
    /// </summary>
    public class XtraInvStock40 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer-created bands and controls; only the labels filled or bound in
        /// SetDataSourceAndBindings change at run time, the rest keep their designer text.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private XRLabel xQuantity;
        private XRLabel xDescription;
        private XRLine xrLine2;
        private XRLabel mPhoneLabel;
        private XRLabel mCityStateZipLabel;
        private XRLabel mAddress1Label;
        private XRLabel mCompanyName;
        private XRLabel mTitleLabel;
        private XRLine xrLine4;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine3;
        private XRLabel xBarcode;
        private XRLabel xAttribute;
        private XRLabel xSize;
        private GroupHeaderBand GroupHeader1;
        private XRLine xrLine5;
        private XRLabel xCategory;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel mDateLabel;
        private XRLine xrLine1;
        private XRLabel xGroupBy;
        private XRLabel xStoreNum;
        private XRLabel xStoreNumLabel;
        private PageFooterBand PageFooter;

        private System.ComponentModel.IContainer components = null;

        public XtraInvStock40()
        {
            InitializeComponent();

            //Disable the "Margins have been changed to fit the printable area" warning
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// mHeaderInfo must hold at least five entries in this order: company, address,
        /// city/state/zip, phone, store number; a shorter list throws ArgumentOutOfRangeException.
        /// Each call adds another GroupField to GroupHeader1 and another set of bindings.
        /// </summary>
        public void SetDataSourceAndBindings(EntityList<InvStoreQuantity> pEntityList,List<String> mHeaderInfo)
        {
            //Set the data source of the report to the result from the query
            DataSource = pEntityList;

            //Disable the "Margins have been changed to fit the printable area" warning
            PrintingSystem.ShowMarginsWarning = false;

            //Header info
            mCompanyName.Text = mHeaderInfo[0];
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2];
            mPhoneLabel.Text = mHeaderInfo[3];

            // Records the time bindings are set, not the time the report is printed.
            mDateLabel.Text = DateTime.Now.ToLongDateString();
          
          
            // Index 4 is printed beside the fixed "Store #" caption.
            xStoreNum.Text = mHeaderInfo[4];

            // This field decides where GroupHeader1 and GroupFooter1 break between rows.
            GroupField xGroupField = new GroupField();

            // If filtering by a category...
            if (FilterSettings.Default.FilterBy == "Category")
            {
              // Rows are grouped by the code, but the group header shows the Description reached
              // through the related Categories entity.
              xGroupField.FieldName =  "Inventory.CategoryCode";
              xCategory.DataBindings.Add("Text", DataSource, "Inventory.Categories.Description");
              // Caption in the page header above the group names.
              xGroupBy.Text = "Category";
            }
            else
            {
              // Reached for every FilterBy other than the exact, case-sensitive string "Category",
              // including null or empty.
              xGroupField.FieldName = "Inventory.DepartmentCode";
              xCategory.DataBindings.Add("Text", DataSource, "Inventory.Departments.Description");
              xGroupBy.Text = "Department";
            }

            // Added only after FieldName is set in one of the two branches above.
            GroupHeader1.GroupFields.Add(xGroupField);

            // Line Item Info
            xDescription.DataBindings.Add("Text", DataSource, "Inventory.Description");
            // LocationOHQty is read from the InvStoreQuantity row itself, while the other fields
            // go through its Inventory property.
            xQuantity.DataBindings.Add("Text", DataSource, "LocationOHQty");
            xBarcode.DataBindings.Add("Text", DataSource, "Inventory.Sku");
            xSize.DataBindings.Add("Text", DataSource, "Inventory.Size");
            xAttribute.DataBindings.Add("Text", DataSource, "Inventory.Attribute");
        }

        /// <summary>
        /// Sends the report to the default printer without showing a dialog.
        /// </summary>
        public void Print()
        {
            // Create a new instance of the ReportPrintTool class
            ReportPrintTool tool = new ReportPrintTool(this);

            // Print the report using its Print method
            tool.Print();
        }

        /// <summary>
        /// Same as Print() but directs output to the named printer.
        /// </summary>
        public void Print(string printerName)
        {
            // Create a new instance of the ReportPrintTool class
            ReportPrintTool tool = new ReportPrintTool(this);

            // Print the report using its Print method
            tool.Print(printerName);
        }

        public void PrintDialog()
        {
            // Create a new instance of the ReportPrintTool class
            ReportPrintTool tool = new ReportPrintTool(this);

            // Show the print dialog for the report
            tool.PrintDialog();
        }

        /// <summary>
        /// Opens a non-modal preview, so the caller continues at once.
        /// </summary>
        public void ShowPreview()
        {
            // Create a new instance of the ReportPrintTool class
            ReportPrintTool tool = new ReportPrintTool(this);

            // Show the ribbon preview of the report
            tool.ShowRibbonPreview();
        }

        /// <summary>
        /// Modal form of ShowPreview; returns only after the preview window closes.
        /// </summary>
        public void ShowPreviewDialog()
        {
            // Create a new instance of the ReportPrintTool class
            ReportPrintTool tool = new ReportPrintTool(this);

            // Show the ribbon preview of the report as a dialog
            tool.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          this.Detail = new DevExpress.XtraReports.UI.DetailBand();
          this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
          this.xSize = new DevExpress.XtraReports.UI.XRLabel();
          this.xBarcode = new DevExpress.XtraReports.UI.XRLabel();
          this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
          this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
          this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
          this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
          this.xStoreNumLabel = new DevExpress.XtraReports.UI.XRLabel();
          this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
          this.xGroupBy = new DevExpress.XtraReports.UI.XRLabel();
          this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
          this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
          this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
          this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
          this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
          this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
          this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
          this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
          this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
          this.mDateLabel = new DevExpress.XtraReports.UI.XRLabel();
          this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
          this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
          this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
          this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
          this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
          this.xCategory = new DevExpress.XtraReports.UI.XRLabel();
          this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
          this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
          ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
          // 
          // Detail
          // 
          this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xAttribute,
            this.xSize,
            this.xBarcode,
            this.xQuantity,
            this.xDescription});
          this.Detail.HeightF = 91.75002F;
          this.Detail.Name = "Detail";
          this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
          this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
          // 
          // xAttribute
          // 
          this.xAttribute.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
          this.xAttribute.Name = "xAttribute";
          this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xAttribute.SizeF = new System.Drawing.SizeF(92F, 17F);
          this.xAttribute.StylePriority.UseFont = false;
          this.xAttribute.Text = "xAttribute";
          // 
          // xSize
          // 
          this.xSize.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(8F, 33F);
          this.xSize.Name = "xSize";
          this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xSize.SizeF = new System.Drawing.SizeF(83F, 17F);
          this.xSize.StylePriority.UseFont = false;
          this.xSize.Text = "xSize";
          // 
          // xBarcode
          // 
          this.xBarcode.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xBarcode.LocationFloat = new DevExpress.Utils.PointFloat(8F, 17F);
          this.xBarcode.Name = "xBarcode";
          this.xBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xBarcode.SizeF = new System.Drawing.SizeF(117F, 16F);
          this.xBarcode.StylePriority.UseFont = false;
          this.xBarcode.Text = "xBarcode";
          // 
          // xQuantity
          // 
          this.xQuantity.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
          this.xQuantity.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
          this.xQuantity.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(173.0001F, 50F);
          this.xQuantity.Name = "xQuantity";
          this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xQuantity.SizeF = new System.Drawing.SizeF(55F, 17F);
          this.xQuantity.StylePriority.UseBorderDashStyle = false;
          this.xQuantity.StylePriority.UseBorders = false;
          this.xQuantity.StylePriority.UseFont = false;
          this.xQuantity.StylePriority.UseTextAlignment = false;
          this.xQuantity.Text = "1,000";
          this.xQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
          // 
          // xDescription
          // 
          this.xDescription.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
          this.xDescription.Name = "xDescription";
          this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xDescription.SizeF = new System.Drawing.SizeF(158F, 16F);
          this.xDescription.StylePriority.UseFont = false;
          this.xDescription.Text = "xDescription";
          // 
          // PageHeader
          // 
          this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xStoreNum,
            this.xStoreNumLabel,
            this.xrLine1,
            this.xGroupBy,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine2,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel,
            this.xrLine4,
            this.mDateLabel});
          this.PageHeader.HeightF = 196.125F;
          this.PageHeader.Name = "PageHeader";
          this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
          this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
          // 
          // xStoreNum
          // 
          this.xStoreNum.Font = new System.Drawing.Font("Arial", 8F);
          this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(131.0001F, 104F);
          this.xStoreNum.Name = "xStoreNum";
          this.xStoreNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xStoreNum.SizeF = new System.Drawing.SizeF(100F, 17F);
          this.xStoreNum.StylePriority.UseFont = false;
          this.xStoreNum.StylePriority.UseTextAlignment = false;
          this.xStoreNum.Text = "xStoreNum";
          this.xStoreNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
          // 
          // xStoreNumLabel
          // 
          this.xStoreNumLabel.Font = new System.Drawing.Font("Arial", 8F);
          this.xStoreNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(17.99999F, 104F);
          this.xStoreNumLabel.Name = "xStoreNumLabel";
          this.xStoreNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xStoreNumLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
          this.xStoreNumLabel.StylePriority.UseFont = false;
          this.xStoreNumLabel.StylePriority.UseTextAlignment = false;
          this.xStoreNumLabel.Text = "Store #";
          this.xStoreNumLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
          // 
          // xrLine1
          // 
          this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
          this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8.000056F, 163.1251F);
          this.xrLine1.Name = "xrLine1";
          this.xrLine1.SizeF = new System.Drawing.SizeF(150F, 8F);
          // 
          // xGroupBy
          // 
          this.xGroupBy.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xGroupBy.LocationFloat = new DevExpress.Utils.PointFloat(7.999929F, 146.1251F);
          this.xGroupBy.Name = "xGroupBy";
          this.xGroupBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xGroupBy.SizeF = new System.Drawing.SizeF(100F, 17F);
          this.xGroupBy.StylePriority.UseFont = false;
          this.xGroupBy.Text = "Cat / Dept";
          // 
          // xrLabel2
          // 
          this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(173.0001F, 171.125F);
          this.xrLabel2.Name = "xrLabel2";
          this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xrLabel2.SizeF = new System.Drawing.SizeF(55F, 17F);
          this.xrLabel2.StylePriority.UseFont = false;
          this.xrLabel2.Text = "Quantity";
          // 
          // xrLabel1
          // 
          this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(7.999929F, 171.125F);
          this.xrLabel1.Name = "xrLabel1";
          this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 17F);
          this.xrLabel1.StylePriority.UseFont = false;
          this.xrLabel1.Text = "Product";
          // 
          // xrLine2
          // 
          this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 188.125F);
          this.xrLine2.Name = "xrLine2";
          this.xrLine2.SizeF = new System.Drawing.SizeF(250F, 8F);
          // 
          // mPhoneLabel
          // 
          this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
          this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.00002F);
          this.mPhoneLabel.Name = "mPhoneLabel";
          this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.mPhoneLabel.SizeF = new System.Drawing.SizeF(250F, 17F);
          this.mPhoneLabel.StylePriority.UseFont = false;
          this.mPhoneLabel.StylePriority.UseTextAlignment = false;
          this.mPhoneLabel.Text = "mPhoneLabel";
          this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
          // 
          // mCityStateZipLabel
          // 
          this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
          this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70.00002F);
          this.mCityStateZipLabel.Name = "mCityStateZipLabel";
          this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(250F, 17F);
          this.mCityStateZipLabel.StylePriority.UseFont = false;
          this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
          this.mCityStateZipLabel.Text = "mCityStateZipLabel";
          this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
          // 
          // mAddress1Label
          // 
          this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
          this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 53.00001F);
          this.mAddress1Label.Name = "mAddress1Label";
          this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.mAddress1Label.SizeF = new System.Drawing.SizeF(250F, 17F);
          this.mAddress1Label.StylePriority.UseFont = false;
          this.mAddress1Label.StylePriority.UseTextAlignment = false;
          this.mAddress1Label.Text = "mAddress1Label";
          this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
          // 
          // mCompanyName
          // 
          this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
          this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37F);
          this.mCompanyName.Name = "mCompanyName";
          this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.mCompanyName.SizeF = new System.Drawing.SizeF(250F, 16F);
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
          this.mTitleLabel.SizeF = new System.Drawing.SizeF(250F, 25F);
          this.mTitleLabel.StylePriority.UseFont = false;
          this.mTitleLabel.StylePriority.UseTextAlignment = false;
          this.mTitleLabel.Text = "Inventory Stock Report";
          this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
          // 
          // xrLine4
          // 
          this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
          this.xrLine4.Name = "xrLine4";
          this.xrLine4.SizeF = new System.Drawing.SizeF(250F, 8F);
          // 
          // mDateLabel
          // 
          this.mDateLabel.Font = new System.Drawing.Font("Arial", 8F);
          this.mDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 121F);
          this.mDateLabel.Name = "mDateLabel";
          this.mDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.mDateLabel.SizeF = new System.Drawing.SizeF(250F, 14F);
          this.mDateLabel.StylePriority.UseFont = false;
          this.mDateLabel.StylePriority.UseTextAlignment = false;
          this.mDateLabel.Text = "mDateLabel";
          this.mDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
          // 
          // PageFooter
          // 
          this.PageFooter.Name = "PageFooter";
          this.PageFooter.HeightF = 30;
          this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
          this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
          // 
          // GroupFooter1
          // 
          this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
          this.GroupFooter1.HeightF = 33F;
          this.GroupFooter1.Name = "GroupFooter1";
          // 
          // xrLine3
          // 
          this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
          this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(7.999929F, 0F);
          this.xrLine3.Name = "xrLine3";
          this.xrLine3.SizeF = new System.Drawing.SizeF(242.0001F, 8F);
          // 
          // GroupHeader1
          // 
          this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xCategory});
          this.GroupHeader1.HeightF = 25.00001F;
          this.GroupHeader1.Name = "GroupHeader1";
          // 
          // xrLine5
          // 
          this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
          this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(8.000056F, 17.00001F);
          this.xrLine5.Name = "xrLine5";
          this.xrLine5.SizeF = new System.Drawing.SizeF(150F, 8F);
          // 
          // xCategory
          // 
          this.xCategory.Font = new System.Drawing.Font("Arial", 9.75F);
          this.xCategory.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
          this.xCategory.Name = "xCategory";
          this.xCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
          this.xCategory.SizeF = new System.Drawing.SizeF(150F, 17F);
          this.xCategory.StylePriority.UseFont = false;
          this.xCategory.Text = "xCategory";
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
          // XtraInvStock40
          // 
          this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupFooter1,
            this.GroupHeader1,
            this.topMarginBand1,
            this.bottomMarginBand1});
          this.Margins = new System.Drawing.Printing.Margins(5, 10, 50, 100);
          this.Name = "XtraInvStock40";
          this.PageHeight = 9999;
          this.PageWidth = 271;
          this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
          this.Version = "13.2";
          ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
