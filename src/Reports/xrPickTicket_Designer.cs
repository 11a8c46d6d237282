/*
 * Declares and lays out the report's bands and labels. The report header holds the title, company,
 * store and document lines. GroupHeader1 (level 1) holds the column captions, closed by a dashed
 * line in GroupFooter1. GroupHeader2 (customer block) and GroupFooter2 (notes) are level 2 and
 * start hidden. The zero-height GroupHeader3 pairs with a hidden GroupFooter3 of item locations
 * that the runtime code turns on after adding a group field. Each detail row spans two label rows,
 * the report footer shows line and quantity totals, and the page footer prints the date/time and
 * page number. Placeholder texts here are overwritten at runtime.
 */
namespace FrontEnd.Reports
{
    partial class xrPickTicket
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when one was created, then lets the base report
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlVendItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xlDocumentNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xlDesc3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlVendItemNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSizeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLineCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQuantityR = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelCustomerCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCustomerPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCustomerCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCustomerAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCustomerAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCustomerName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotesLongLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotesLong = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlItemLoc1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc6Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc4Label = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLine2,
            this.xlVendItemNum,
            this.xlDescription4,
            this.xlDescription3,
            this.xlQuantity,
            this.xlAttribute,
            this.xlSize,
            this.xlDescription2,
            this.xlDescription,
            this.xlItemNumber});
            this.Detail.HeightF = 36.50001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(590.2778F, 19.5F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(64.72241F, 16.99998F);
            this.xrLabel13.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(12.15278F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(737.8472F, 2.5F);
            // 
            // xlVendItemNum
            // 
            this.xlVendItemNum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlVendItemNum.LocationFloat = new DevExpress.Utils.PointFloat(12.15278F, 19.5F);
            this.xlVendItemNum.Name = "xlVendItemNum";
            this.xlVendItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendItemNum.SizeF = new System.Drawing.SizeF(123.9583F, 17F);
            this.xlVendItemNum.StylePriority.UseBorders = false;
            this.xlVendItemNum.Text = "xlVendItemNum";
            // 
            // xlDescription4
            // 
            this.xlDescription4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlDescription4.LocationFloat = new DevExpress.Utils.PointFloat(363.1945F, 19.5F);
            this.xlDescription4.Name = "xlDescription4";
            this.xlDescription4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription4.SizeF = new System.Drawing.SizeF(227.0833F, 17F);
            this.xlDescription4.StylePriority.UseBorders = false;
            this.xlDescription4.Text = "xlDescription4";
            // 
            // xlDescription3
            // 
            this.xlDescription3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlDescription3.LocationFloat = new DevExpress.Utils.PointFloat(136.1111F, 19.5F);
            this.xlDescription3.Name = "xlDescription3";
            this.xlDescription3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription3.SizeF = new System.Drawing.SizeF(227.0833F, 17F);
            this.xlDescription3.StylePriority.UseBorders = false;
            this.xlDescription3.Text = "xlDescription3";
            // 
            // xlQuantity
            // 
            this.xlQuantity.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlQuantity.LocationFloat = new DevExpress.Utils.PointFloat(654.9999F, 19.5F);
            this.xlQuantity.Name = "xlQuantity";
            this.xlQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantity.SizeF = new System.Drawing.SizeF(85F, 17.00001F);
            this.xlQuantity.StylePriority.UseBorders = false;
            this.xlQuantity.StylePriority.UseTextAlignment = false;
            this.xlQuantity.Text = "xlQuantity";
            this.xlQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAttribute
            // 
            this.xlAttribute.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlAttribute.LocationFloat = new DevExpress.Utils.PointFloat(664.9999F, 2.499994F);
            this.xlAttribute.Name = "xlAttribute";
            this.xlAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttribute.SizeF = new System.Drawing.SizeF(85F, 17.00001F);
            this.xlAttribute.StylePriority.UseBorders = false;
            this.xlAttribute.Text = "xlAttribute";
            // 
            // xlSize
            // 
            this.xlSize.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlSize.LocationFloat = new DevExpress.Utils.PointFloat(578.125F, 2.499994F);
            this.xlSize.Name = "xlSize";
            this.xlSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSize.SizeF = new System.Drawing.SizeF(86.87488F, 17F);
            this.xlSize.StylePriority.UseBorders = false;
            this.xlSize.Text = "xlSize";
            // 
            // xlDescription2
            // 
            this.xlDescription2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlDescription2.LocationFloat = new DevExpress.Utils.PointFloat(351.0417F, 2.499994F);
            this.xlDescription2.Name = "xlDescription2";
            this.xlDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription2.SizeF = new System.Drawing.SizeF(227.0833F, 17F);
            this.xlDescription2.StylePriority.UseBorders = false;
            this.xlDescription2.Text = "xlDescription2";
            // 
            // xlDescription
            // 
            this.xlDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlDescription.LocationFloat = new DevExpress.Utils.PointFloat(123.9583F, 2.499994F);
            this.xlDescription.Name = "xlDescription";
            this.xlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription.SizeF = new System.Drawing.SizeF(227.0833F, 17F);
            this.xlDescription.StylePriority.UseBorders = false;
            this.xlDescription.Text = "xlDescription";
            // 
            // xlItemNumber
            // 
            this.xlItemNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.499994F);
            this.xlItemNumber.Name = "xlItemNumber";
            this.xlItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemNumber.SizeF = new System.Drawing.SizeF(123.9583F, 17F);
            this.xlItemNumber.StylePriority.UseBorders = false;
            this.xlItemNumber.Text = "xlItemNumber";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlDocumentNumber,
            this.xrLabel2,
            this.xlStoreName,
            this.xlCompanyName,
            this.xlReportTitle});
            this.ReportHeader.HeightF = 92.75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xlDocumentNumber
            // 
            this.xlDocumentNumber.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.xlDocumentNumber.LocationFloat = new DevExpress.Utils.PointFloat(182.2917F, 69.74999F);
            this.xlDocumentNumber.Name = "xlDocumentNumber";
            this.xlDocumentNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDocumentNumber.SizeF = new System.Drawing.SizeF(567.7082F, 23F);
            this.xlDocumentNumber.StylePriority.UseFont = false;
            this.xlDocumentNumber.Text = "xlDocumentNumber";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 69.74999F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(182.2917F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Pick Ticket For:";
            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.00001F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(750F, 15F);
            this.xlStoreName.StylePriority.UseTextAlignment = false;
            this.xlStoreName.Text = "xlStoreName";
            this.xlStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 29.00001F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(750F, 15F);
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlReportTitle
            // 
            this.xlReportTitle.Font = new System.Drawing.Font("Arial", 18F);
            this.xlReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlReportTitle.Name = "xlReportTitle";
            this.xlReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReportTitle.SizeF = new System.Drawing.SizeF(750F, 29F);
            this.xlReportTitle.StylePriority.UseFont = false;
            this.xlReportTitle.StylePriority.UseTextAlignment = false;
            this.xlReportTitle.Text = "xlReportTitle";
            this.xlReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // xlDesc3Label
            // 
            this.xlDesc3Label.LocationFloat = new DevExpress.Utils.PointFloat(136.1112F, 27.41661F);
            this.xlDesc3Label.Name = "xlDesc3Label";
            this.xlDesc3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc3Label.SizeF = new System.Drawing.SizeF(226.0833F, 17F);
            this.xlDesc3Label.Text = "Description3";
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(655.0001F, 27.41661F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(85F, 17F);
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Quantity";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlVendItemNumLabel
            // 
            this.xlVendItemNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(12.15278F, 27.41661F);
            this.xlVendItemNumLabel.Name = "xlVendItemNumLabel";
            this.xlVendItemNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendItemNumLabel.SizeF = new System.Drawing.SizeF(123.9583F, 17F);
            this.xlVendItemNumLabel.Text = "Vend Item Num";
            // 
            // xlDesc4Label
            // 
            this.xlDesc4Label.LocationFloat = new DevExpress.Utils.PointFloat(363.1945F, 27.41661F);
            this.xlDesc4Label.Name = "xlDesc4Label";
            this.xlDesc4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc4Label.SizeF = new System.Drawing.SizeF(227.0833F, 17F);
            this.xlDesc4Label.Text = "Description 4";
            // 
            // xlAttrLabel
            // 
            this.xlAttrLabel.LocationFloat = new DevExpress.Utils.PointFloat(665F, 10.41673F);
            this.xlAttrLabel.Name = "xlAttrLabel";
            this.xlAttrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttrLabel.SizeF = new System.Drawing.SizeF(85F, 16.99989F);
            this.xlAttrLabel.Text = "Attribute";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(123.9583F, 10.41673F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(227.0833F, 16.99989F);
            this.xrLabel4.Text = "Description";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.41673F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.xrLabel3.Text = "Item Number";
            // 
            // xlSizeLabel
            // 
            this.xlSizeLabel.LocationFloat = new DevExpress.Utils.PointFloat(578.125F, 10.41673F);
            this.xlSizeLabel.Name = "xlSizeLabel";
            this.xlSizeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSizeLabel.SizeF = new System.Drawing.SizeF(86.87488F, 16.99989F);
            this.xlSizeLabel.Text = "Size";
            // 
            // xlDesc2Label
            // 
            this.xlDesc2Label.LocationFloat = new DevExpress.Utils.PointFloat(351.0417F, 10.41673F);
            this.xlDesc2Label.Name = "xlDesc2Label";
            this.xlDesc2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc2Label.SizeF = new System.Drawing.SizeF(227.0833F, 16.99989F);
            this.xlDesc2Label.Text = "Description 2";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel1,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Format = "{0:M/d/yyyy h:mm:ss tt}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(406.5972F, 23F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(584.7222F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Page:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(684.7222F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(65.27777F, 23F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xlLineCount,
            this.xrLabel6,
            this.xlQuantityR});
            this.ReportFooter.HeightF = 36.11111F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(333.3333F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(113.1944F, 17.00001F);
            this.xrLabel9.Text = "Total Line Count:";
            // 
            // xlLineCount
            // 
            this.xlLineCount.LocationFloat = new DevExpress.Utils.PointFloat(446.5278F, 0F);
            this.xlLineCount.Name = "xlLineCount";
            this.xlLineCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLineCount.SizeF = new System.Drawing.SizeF(85F, 17.00001F);
            this.xlLineCount.StylePriority.UseTextAlignment = false;
            this.xlLineCount.Text = "xlLineCount";
            this.xlLineCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(555.0001F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17.00001F);
            this.xrLabel6.Text = "Total Quantity:";
            // 
            // xlQuantityR
            // 
            this.xlQuantityR.LocationFloat = new DevExpress.Utils.PointFloat(655.0001F, 0F);
            this.xlQuantityR.Name = "xlQuantityR";
            this.xlQuantityR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQuantityR.SizeF = new System.Drawing.SizeF(85F, 17.00001F);
            this.xlQuantityR.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xlQuantityR.Summary = xrSummary1;
            this.xlQuantityR.Text = "xlQuantityR";
            this.xlQuantityR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xlSizeLabel,
            this.xlDesc2Label,
            this.xrLabel4,
            this.xlAttrLabel,
            this.xlDesc4Label,
            this.xlVendItemNumLabel,
            this.xrLabel8,
            this.xlDesc3Label});
            this.GroupHeader1.HeightF = 46.41662F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelCustomerCompany,
            this.xlCustCompany,
            this.xlCustName,
            this.xlCustAddress1,
            this.xlCustAddress2,
            this.xlCustCityStateZip,
            this.xlCustPhone,
            this.labelCustomerPhone,
            this.labelCustomerCityStateZip,
            this.labelCustomerAddress2,
            this.labelCustomerAddress1,
            this.labelCustomerName});
            this.GroupHeader2.HeightF = 111.9994F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Visible = false;
            // 
            // labelCustomerCompany
            // 
            this.labelCustomerCompany.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.99989F);
            this.labelCustomerCompany.Name = "labelCustomerCompany";
            this.labelCustomerCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCustomerCompany.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.labelCustomerCompany.StylePriority.UseFont = false;
            this.labelCustomerCompany.Text = "Company Name:";
            // 
            // xlCustCompany
            // 
            this.xlCustCompany.LocationFloat = new DevExpress.Utils.PointFloat(123.9582F, 26.99989F);
            this.xlCustCompany.Name = "xlCustCompany";
            this.xlCustCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCompany.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlCustCompany.StylePriority.UseFont = false;
            this.xlCustCompany.Text = "Customer Name:";
            // 
            // xlCustName
            // 
            this.xlCustName.LocationFloat = new DevExpress.Utils.PointFloat(123.9582F, 10.00001F);
            this.xlCustName.Name = "xlCustName";
            this.xlCustName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustName.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlCustName.StylePriority.UseFont = false;
            this.xlCustName.Text = "Customer Name:";
            // 
            // xlCustAddress1
            // 
            this.xlCustAddress1.LocationFloat = new DevExpress.Utils.PointFloat(123.9583F, 43.99977F);
            this.xlCustAddress1.Name = "xlCustAddress1";
            this.xlCustAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustAddress1.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlCustAddress1.StylePriority.UseFont = false;
            this.xlCustAddress1.Text = "Address 1:";
            // 
            // xlCustAddress2
            // 
            this.xlCustAddress2.LocationFloat = new DevExpress.Utils.PointFloat(123.9583F, 60.99965F);
            this.xlCustAddress2.Name = "xlCustAddress2";
            this.xlCustAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustAddress2.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlCustAddress2.StylePriority.UseFont = false;
            this.xlCustAddress2.Text = "Address 2:";
            // 
            // xlCustCityStateZip
            // 
            this.xlCustCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(123.9583F, 77.99953F);
            this.xlCustCityStateZip.Name = "xlCustCityStateZip";
            this.xlCustCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCityStateZip.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlCustCityStateZip.StylePriority.UseFont = false;
            this.xlCustCityStateZip.Text = "City State Zip:";
            // 
            // xlCustPhone
            // 
            this.xlCustPhone.LocationFloat = new DevExpress.Utils.PointFloat(123.9583F, 94.99947F);
            this.xlCustPhone.Name = "xlCustPhone";
            this.xlCustPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustPhone.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlCustPhone.StylePriority.UseFont = false;
            this.xlCustPhone.Text = "Phone:";
            // 
            // labelCustomerPhone
            // 
            this.labelCustomerPhone.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 94.99944F);
            this.labelCustomerPhone.Name = "labelCustomerPhone";
            this.labelCustomerPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCustomerPhone.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.labelCustomerPhone.StylePriority.UseFont = false;
            this.labelCustomerPhone.Text = "Phone:";
            // 
            // labelCustomerCityStateZip
            // 
            this.labelCustomerCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 77.99953F);
            this.labelCustomerCityStateZip.Name = "labelCustomerCityStateZip";
            this.labelCustomerCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCustomerCityStateZip.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.labelCustomerCityStateZip.StylePriority.UseFont = false;
            this.labelCustomerCityStateZip.Text = "City State Zip:";
            // 
            // labelCustomerAddress2
            // 
            this.labelCustomerAddress2.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 60.99965F);
            this.labelCustomerAddress2.Name = "labelCustomerAddress2";
            this.labelCustomerAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCustomerAddress2.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.labelCustomerAddress2.StylePriority.UseFont = false;
            this.labelCustomerAddress2.Text = "Address 2:";
            // 
            // labelCustomerAddress1
            // 
            this.labelCustomerAddress1.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 43.99977F);
            this.labelCustomerAddress1.Name = "labelCustomerAddress1";
            this.labelCustomerAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCustomerAddress1.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.labelCustomerAddress1.StylePriority.UseFont = false;
            this.labelCustomerAddress1.Text = "Address 1:";
            // 
            // labelCustomerName
            // 
            this.labelCustomerName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.labelCustomerName.Name = "labelCustomerName";
            this.labelCustomerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCustomerName.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.labelCustomerName.StylePriority.UseFont = false;
            this.labelCustomerName.Text = "Customer Name:";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 0F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.GroupFooter1.HeightF = 2F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel19,
            this.xlNotes1Label,
            this.xlNotes3Label,
            this.xlNotes4Label,
            this.xlNotesLongLabel,
            this.xlNotesLong,
            this.xlNotes4,
            this.xlNotes3,
            this.xlNotes1,
            this.xlNotes2,
            this.xlNotes2Label});
            this.GroupFooter2.HeightF = 101.9993F;
            this.GroupFooter2.Level = 2;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // xrLabel19
            // 
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(32.2917F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Receipt Notes";
            // 
            // xlNotes1Label
            // 
            this.xlNotes1Label.LocationFloat = new DevExpress.Utils.PointFloat(32.2916F, 16.99988F);
            this.xlNotes1Label.Name = "xlNotes1Label";
            this.xlNotes1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes1Label.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.xlNotes1Label.StylePriority.UseFont = false;
            this.xlNotes1Label.Text = "Notes1";
            // 
            // xlNotes3Label
            // 
            this.xlNotes3Label.LocationFloat = new DevExpress.Utils.PointFloat(32.2917F, 50.99971F);
            this.xlNotes3Label.Name = "xlNotes3Label";
            this.xlNotes3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes3Label.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.xlNotes3Label.StylePriority.UseFont = false;
            this.xlNotes3Label.Text = "Notes3";
            // 
            // xlNotes4Label
            // 
            this.xlNotes4Label.LocationFloat = new DevExpress.Utils.PointFloat(32.2917F, 67.99952F);
            this.xlNotes4Label.Name = "xlNotes4Label";
            this.xlNotes4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes4Label.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.xlNotes4Label.StylePriority.UseFont = false;
            this.xlNotes4Label.Text = "Notes4";
            // 
            // xlNotesLongLabel
            // 
            this.xlNotesLongLabel.LocationFloat = new DevExpress.Utils.PointFloat(32.2917F, 84.9994F);
            this.xlNotesLongLabel.Name = "xlNotesLongLabel";
            this.xlNotesLongLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotesLongLabel.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.xlNotesLongLabel.StylePriority.UseFont = false;
            this.xlNotesLongLabel.Text = "NotesLong";
            // 
            // xlNotesLong
            // 
            this.xlNotesLong.LocationFloat = new DevExpress.Utils.PointFloat(156.2499F, 84.9994F);
            this.xlNotesLong.Name = "xlNotesLong";
            this.xlNotesLong.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotesLong.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlNotesLong.StylePriority.UseFont = false;
            this.xlNotesLong.Text = "City State Zip:";
            // 
            // xlNotes4
            // 
            this.xlNotes4.LocationFloat = new DevExpress.Utils.PointFloat(156.2499F, 67.99952F);
            this.xlNotes4.Name = "xlNotes4";
            this.xlNotes4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes4.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlNotes4.StylePriority.UseFont = false;
            this.xlNotes4.Text = "Address 2:";
            // 
            // xlNotes3
            // 
            this.xlNotes3.LocationFloat = new DevExpress.Utils.PointFloat(156.2499F, 50.99971F);
            this.xlNotes3.Name = "xlNotes3";
            this.xlNotes3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes3.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlNotes3.StylePriority.UseFont = false;
            this.xlNotes3.Text = "Address 1:";
            // 
            // xlNotes1
            // 
            this.xlNotes1.LocationFloat = new DevExpress.Utils.PointFloat(156.2498F, 16.99988F);
            this.xlNotes1.Name = "xlNotes1";
            this.xlNotes1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes1.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlNotes1.StylePriority.UseFont = false;
            this.xlNotes1.Text = "Customer Name:";
            // 
            // xlNotes2
            // 
            this.xlNotes2.LocationFloat = new DevExpress.Utils.PointFloat(156.2498F, 33.99976F);
            this.xlNotes2.Name = "xlNotes2";
            this.xlNotes2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes2.SizeF = new System.Drawing.SizeF(541.0416F, 16.99989F);
            this.xlNotes2.StylePriority.UseFont = false;
            this.xlNotes2.Text = "Customer Name:";
            // 
            // xlNotes2Label
            // 
            this.xlNotes2Label.LocationFloat = new DevExpress.Utils.PointFloat(32.2916F, 33.99976F);
            this.xlNotes2Label.Name = "xlNotes2Label";
            this.xlNotes2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes2Label.SizeF = new System.Drawing.SizeF(123.9583F, 16.99989F);
            this.xlNotes2Label.StylePriority.UseFont = false;
            this.xlNotes2Label.Text = "Notes2";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlItemLoc1Label,
            this.xlItemLoc1,
            this.xlItemLoc2,
            this.xlItemLoc2Label,
            this.xlItemLoc3,
            this.xlItemLoc3Label,
            this.xlItemLoc6Label,
            this.xlItemLoc6,
            this.xlItemLoc5Label,
            this.xlItemLoc5,
            this.xlItemLoc4,
            this.xlItemLoc4Label});
            this.GroupFooter3.HeightF = 34.00001F;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.Visible = false;
            // 
            // xlItemLoc1Label
            // 
            this.xlItemLoc1Label.CanShrink = true;
            this.xlItemLoc1Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlItemLoc1Label.LocationFloat = new DevExpress.Utils.PointFloat(18.40292F, 0F);
            this.xlItemLoc1Label.Name = "xlItemLoc1Label";
            this.xlItemLoc1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc1Label.SizeF = new System.Drawing.SizeF(117.7082F, 17F);
            this.xlItemLoc1Label.StylePriority.UseFont = false;
            this.xlItemLoc1Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc1Label.Text = "xlItemLoc1Label";
            this.xlItemLoc1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc1
            // 
            this.xlItemLoc1.CanShrink = true;
            this.xlItemLoc1.LocationFloat = new DevExpress.Utils.PointFloat(136.1112F, 0F);
            this.xlItemLoc1.Name = "xlItemLoc1";
            this.xlItemLoc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc1.SizeF = new System.Drawing.SizeF(103.6665F, 17F);
            this.xlItemLoc1.Text = "xlItemLoc1";
            // 
            // xlItemLoc2
            // 
            this.xlItemLoc2.CanShrink = true;
            this.xlItemLoc2.LocationFloat = new DevExpress.Utils.PointFloat(357.4859F, 0F);
            this.xlItemLoc2.Name = "xlItemLoc2";
            this.xlItemLoc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc2.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc2.Text = "xlItemLoc2";
            // 
            // xlItemLoc2Label
            // 
            this.xlItemLoc2Label.CanShrink = true;
            this.xlItemLoc2Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlItemLoc2Label.LocationFloat = new DevExpress.Utils.PointFloat(239.7777F, 0F);
            this.xlItemLoc2Label.Name = "xlItemLoc2Label";
            this.xlItemLoc2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc2Label.SizeF = new System.Drawing.SizeF(117.7082F, 17F);
            this.xlItemLoc2Label.StylePriority.UseFont = false;
            this.xlItemLoc2Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc2Label.Text = "xlItemLoc2Label";
            this.xlItemLoc2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc3
            // 
            this.xlItemLoc3.CanShrink = true;
            this.xlItemLoc3.LocationFloat = new DevExpress.Utils.PointFloat(579.0137F, 0F);
            this.xlItemLoc3.Name = "xlItemLoc3";
            this.xlItemLoc3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc3.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc3.Text = "xlItemLoc3";
            // 
            // xlItemLoc3Label
            // 
            this.xlItemLoc3Label.CanShrink = true;
            this.xlItemLoc3Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlItemLoc3Label.LocationFloat = new DevExpress.Utils.PointFloat(461.3053F, 0F);
            this.xlItemLoc3Label.Name = "xlItemLoc3Label";
            this.xlItemLoc3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc3Label.SizeF = new System.Drawing.SizeF(117.7083F, 17F);
            this.xlItemLoc3Label.StylePriority.UseFont = false;
            this.xlItemLoc3Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc3Label.Text = "xlItemLoc3Label";
            this.xlItemLoc3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc6Label
            // 
            this.xlItemLoc6Label.CanShrink = true;
            this.xlItemLoc6Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlItemLoc6Label.LocationFloat = new DevExpress.Utils.PointFloat(461.3053F, 17.00001F);
            this.xlItemLoc6Label.Name = "xlItemLoc6Label";
            this.xlItemLoc6Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc6Label.SizeF = new System.Drawing.SizeF(117.7083F, 17F);
            this.xlItemLoc6Label.StylePriority.UseFont = false;
            this.xlItemLoc6Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc6Label.Text = "xlItemLoc6Label";
            this.xlItemLoc6Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc6
            // 
            this.xlItemLoc6.CanShrink = true;
            this.xlItemLoc6.LocationFloat = new DevExpress.Utils.PointFloat(579.0137F, 17.00001F);
            this.xlItemLoc6.Name = "xlItemLoc6";
            this.xlItemLoc6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc6.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc6.Text = "xlItemLoc6";
            // 
            // xlItemLoc5Label
            // 
            this.xlItemLoc5Label.CanShrink = true;
            this.xlItemLoc5Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlItemLoc5Label.LocationFloat = new DevExpress.Utils.PointFloat(239.7777F, 17.00001F);
            this.xlItemLoc5Label.Name = "xlItemLoc5Label";
            this.xlItemLoc5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc5Label.SizeF = new System.Drawing.SizeF(117.7082F, 17F);
            this.xlItemLoc5Label.StylePriority.UseFont = false;
            this.xlItemLoc5Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc5Label.Text = "xlItemLoc5Label";
            this.xlItemLoc5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemLoc5
            // 
            this.xlItemLoc5.CanShrink = true;
            this.xlItemLoc5.LocationFloat = new DevExpress.Utils.PointFloat(357.4859F, 17.00001F);
            this.xlItemLoc5.Name = "xlItemLoc5";
            this.xlItemLoc5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc5.SizeF = new System.Drawing.SizeF(103.8194F, 17F);
            this.xlItemLoc5.Text = "xlItemLoc5";
            // 
            // xlItemLoc4
            // 
            this.xlItemLoc4.CanShrink = true;
            this.xlItemLoc4.LocationFloat = new DevExpress.Utils.PointFloat(136.1112F, 17.00001F);
            this.xlItemLoc4.Name = "xlItemLoc4";
            this.xlItemLoc4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc4.SizeF = new System.Drawing.SizeF(103.6665F, 17F);
            this.xlItemLoc4.Text = "xlItemLoc4";
            // 
            // xlItemLoc4Label
            // 
            this.xlItemLoc4Label.CanShrink = true;
            this.xlItemLoc4Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlItemLoc4Label.LocationFloat = new DevExpress.Utils.PointFloat(18.40292F, 17.00001F);
            this.xlItemLoc4Label.Name = "xlItemLoc4Label";
            this.xlItemLoc4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc4Label.SizeF = new System.Drawing.SizeF(117.7082F, 17F);
            this.xlItemLoc4Label.StylePriority.UseFont = false;
            this.xlItemLoc4Label.StylePriority.UseTextAlignment = false;
            this.xlItemLoc4Label.Text = "xlItemLoc4Label";
            this.xlItemLoc4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPickTicket
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupFooter3});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Placed in the detail band's second row, but every binding method hides it along with its
        /// caption.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlVendItemNum;
        private DevExpress.XtraReports.UI.XRLabel xlDescription4;
        private DevExpress.XtraReports.UI.XRLabel xlDescription3;
        private DevExpress.XtraReports.UI.XRLabel xlQuantity;
        private DevExpress.XtraReports.UI.XRLabel xlAttribute;
        private DevExpress.XtraReports.UI.XRLabel xlSize;
        private DevExpress.XtraReports.UI.XRLabel xlDescription2;
        private DevExpress.XtraReports.UI.XRLabel xlDescription;
        private DevExpress.XtraReports.UI.XRLabel xlItemNumber;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xlReportTitle;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        /// <summary>
        /// The dashed separator in GroupFooter1, drawn after the column-caption group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xlDesc3Label;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xlVendItemNumLabel;
        private DevExpress.XtraReports.UI.XRLabel xlDesc4Label;
        private DevExpress.XtraReports.UI.XRLabel xlAttrLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xlSizeLabel;
        private DevExpress.XtraReports.UI.XRLabel xlDesc2Label;
        private DevExpress.XtraReports.UI.XRLabel xlDocumentNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// Its text is set by the binding methods from the header or the list count, not by a
        /// report summary.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlLineCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// The designer configures this summary with its running scope set to Report, and the label
        /// sits in the report footer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlQuantityR;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Level 2 customer band. The designer hides it, and only the customer branches in the
        /// binding code show it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xlCustName;
        private DevExpress.XtraReports.UI.XRLabel xlCustAddress1;
        private DevExpress.XtraReports.UI.XRLabel xlCustAddress2;
        private DevExpress.XtraReports.UI.XRLabel xlCustCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xlCustPhone;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerPhone;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerAddress2;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerAddress1;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerName;
        /// <summary>
        /// An empty bordered box in the second detail row, just left of the quantity.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel labelCustomerCompany;
        private DevExpress.XtraReports.UI.XRLabel xlCustCompany;
        /// <summary>
        /// Zero height with no designer group fields. SetDataSourceAndBindings(cPickTicketHeader)
        /// adds a tempId field so that each row forms its own group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Notes footer, hidden until SetNotesFields runs. Its fixed heading reads "Receipt Notes".
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        /// <summary>
        /// Item-location footer with two rows of three caption/value pairs, hidden unless the
        /// cPickTicketHeader path enables it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc1Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc1;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc2;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc2Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc3;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc3Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc6Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc6;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc5Label;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc5;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc4;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc4Label;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xlNotes1Label;
        private DevExpress.XtraReports.UI.XRLabel xlNotes3Label;
        private DevExpress.XtraReports.UI.XRLabel xlNotes4Label;
        private DevExpress.XtraReports.UI.XRLabel xlNotesLongLabel;
        private DevExpress.XtraReports.UI.XRLabel xlNotesLong;
        private DevExpress.XtraReports.UI.XRLabel xlNotes4;
        private DevExpress.XtraReports.UI.XRLabel xlNotes3;
        private DevExpress.XtraReports.UI.XRLabel xlNotes1;
        private DevExpress.XtraReports.UI.XRLabel xlNotes2;
        private DevExpress.XtraReports.UI.XRLabel xlNotes2Label;
    }
}
