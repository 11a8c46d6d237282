/*
 * Lays out and fills a single small price label as a DevExpress report, with company name,
 * description, size, attribute, barcode and price placed on one detail band of a 125 by 100 custom
 * page. The constructor builds the layout and sets the company name. Callers then fill the label
 * in one of three ways: one of the two ConfigureDataBindings overloads sets the label texts
 * directly, and ConfigureMultiLabels binds a list of records. After that, one of the Print or
 * preview methods hands the report to a ReportPrintTool. Just before the barcode renders,
 * xrBarCode1_BeforePrint picks its symbology from the final barcode text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace FrontEnd
{
    public class XtraLabelSq : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xDesc;
        private DevExpress.XtraReports.UI.XRLabel xPrice;
        private DevExpress.XtraReports.UI.XRLabel xAttr;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XtraLabelSq()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Assigned once here, so the label shows the company name as it stood when the report
            // was constructed.
            xCompanyName.Text = cCompanyInfo.CompanyName;
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Reads the list by position: index 1 is the barcode, 2 the description, 3 the price, 4
        /// the size and 5 the attribute, and index 0 is never read. Each read has its own try, so a
        /// short list blanks only the missing fields. For example, a four-element list fills
        /// barcode, description and price, and leaves size and attribute empty.
        /// </summary>
        public void ConfigureDataBindings(List<string> LabelData) {
            PrintingSystem.ShowMarginsWarning = false;
            UPCAGenerator BarCodeSymb = new UPCAGenerator();

            try
            {
                xrBarCode1.Text = LabelData[1].ToString();
            }
            catch
            {
                xrBarCode1.Text = "";
            }
            try
            {
                xDesc.Text = LabelData[2].ToString();
            }
            catch
            {
                xDesc.Text = "";
            }
            try
            {
                // Trimming before the width check below keeps trailing spaces from costing visible
                // characters.
                xDesc.Text = xDesc.Text.Trim();
            }
            catch
            {
            }
            try
            {
                xPrice.Text = cCompanyInfo.CurrencySymbol + LabelData[3].ToString();
            }
            catch
            {
                // This literal fallback ignores cCompanyInfo.CurrencySymbol.
                xPrice.Text = "$0.00";
            }
            try
            {
                xSize.Text = LabelData[4].ToString();
            }
            catch
            {
                xSize.Text = "";
            }
            try
            {
                xAttr.Text = LabelData[5].ToString();
            }
            catch
            {
                xAttr.Text = "";
            }
            // Only 10- and 11-character codes get UPC-A here, and xrBarCode1_BeforePrint decides
            // the final symbology.
            try
            {
                if (LabelData[1].ToString().Length == 10)
                {
                    xrBarCode1.Symbology = BarCodeSymb;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (LabelData[1].ToString().Length == 11)
                {
                    xrBarCode1.Symbology = BarCodeSymb;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch
            {

            }
            // Drops one trailing character at a time until TextRenderer's measured width is no
            // wider than the label. For example, a description measuring 120 against the 109 width
            // of xDesc loses characters until it measures 109 or less. An empty string measures
            // zero, so the loop stops.
            try
            {
                string text = xDesc.Text;
                Font drawFont = xDesc.Font;
                SizeF stringSize = System.Windows.Forms.TextRenderer.MeasureText(text, drawFont);
                while (stringSize.Width > xDesc.SizeF.Width)
                {

                    text = text.Substring(0, text.Length - 1);
                    stringSize = System.Windows.Forms.TextRenderer.MeasureText(text, drawFont);
                }
                xDesc.Text = text;
            }
            catch
            {

            }

            // Same trimming as for the description, measured against the narrower 52.8 width of
            // xSize.
            try
            {
                string text = xSize.Text;
                Font drawFont = xSize.Font;
                SizeF stringSize = System.Windows.Forms.TextRenderer.MeasureText(text, drawFont);
                while (stringSize.Width > xSize.SizeF.Width)
                {

                    text = text.Substring(0, text.Length - 1);
                    stringSize = System.Windows.Forms.TextRenderer.MeasureText(text, drawFont);
                }
                xSize.Text = text;
            }
            catch
            {

            }

            // Same trimming again, against the 43 width of xAttr, the narrowest of the three
            // fields.
            try
            {
                string text = xAttr.Text;
                Font drawFont = xAttr.Font;
                SizeF stringSize = System.Windows.Forms.TextRenderer.MeasureText(text, drawFont);
                while (stringSize.Width > xAttr.SizeF.Width)
                {

                    text = text.Substring(0, text.Length - 1);
                    stringSize = System.Windows.Forms.TextRenderer.MeasureText(text, drawFont);
                }
                xAttr.Text = text;
            }
            catch
            {

            }
        }


        /// <summary>
        /// Takes a typed record instead of positions. Barcode, description and price are assigned
        /// with no fallback, a null size or attribute becomes empty text, and none of the fields is
        /// trimmed to width here.
        /// </summary>
        public void ConfigureDataBindings(cLabelData LabelData)
        {
            PrintingSystem.ShowMarginsWarning = false;
            UPCAGenerator BarCodeSymb = new UPCAGenerator();
            xrBarCode1.Text = LabelData.Barcode;
            xDesc.Text = LabelData.Description;
            xPrice.Text = cCompanyInfo.CurrencySymbol + LabelData.Price;
            try
            {
                if(LabelData.Size != null)
                xSize.Text = LabelData.Size;
                else
                    xSize.Text="";
            }
            catch
            {
            }
            try
            {
                if (LabelData.Attribute != null)
                xAttr.Text = LabelData.Attribute;
                else
                    xAttr.Text="";
            }
            catch
            {
            }
            if (LabelData.Barcode.Length == 10)
            {
                xrBarCode1.Symbology = BarCodeSymb;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }
            else if (LabelData.Barcode.Length == 11)
            {
                xrBarCode1.Symbology = BarCodeSymb;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }

        }

        /// <summary>
        /// Makes the list the report's data source, so the detail band repeats once per record.
        /// Each label's Text is bound to the record property of the same name. The price is bound
        /// as stored, with no currency symbol added, and no field is trimmed to width.
        /// </summary>
        public void ConfigureMultiLabels(List<cLabelData> LabelData)
        {
            DataSource = LabelData;
            PrintingSystem.ShowMarginsWarning = false;
            UPCAGenerator BarCodeSymb = new UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute");
        }


        /// <summary>
        /// Runs on each print of the barcode, after its text is final, so in multi-label mode it
        /// sees each record's bound value. Convert.ToInt64 acts as a digits-only test. Text that is
        /// not a number, or is too large for Int64, throws and falls to Code 128. For example,
        /// "0123456789" gets UPC-A with a computed checksum, "01234567890" gets UPC-A as given,
        /// "123456789012" gets Code 128 with a checksum, and "AB12" gets Code 128 through the
        /// catch.
        /// </summary>
        private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            UPCAGenerator BarCodeSymb = new UPCAGenerator();
            Code128Generator Code128Symb = new Code128Generator();
            try
            {
                string val = xrBarCode1.Text.ToString();
                Int64 val2 = System.Convert.ToInt64(val);
                if (xrBarCode1.Text.Length == 10)
                {
                    xrBarCode1.Symbology = BarCodeSymb;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (xrBarCode1.Text.Length == 11)
                {
                    xrBarCode1.Symbology = BarCodeSymb;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else
                {
                    xrBarCode1.Symbology = Code128Symb;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch
            {
                xrBarCode1.Symbology = Code128Symb;
            }
        }

        /// <summary>
        /// Each print and preview method wraps this report in a new ReportPrintTool. Print uses the
        /// default printer, Print(printerName) sends to the named printer, and PrintDialog lets the
        /// user choose one first.
        /// </summary>
        public void Print() {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.Print();
        }
        public void Print(string printerName)
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.Print(printerName);
        }
        public void PrintDialog()
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.PrintDialog();
        }
        /// <summary>
        /// Ribbon-style preview. ShowPreviewDialog below opens the same preview as a modal dialog.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            pt.ShowRibbonPreviewDialog();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so only
            // then is it disposed before the base report.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xAttr,
            this.xSize,
            this.xPrice,
            this.xDesc,
            this.xrBarCode1});
            this.Detail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Detail.HeightF = 90F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(109F, 10F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xCompanyName.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.CanGrow = false;
            this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(66.00001F, 20F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(42.99998F, 10F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.CanGrow = false;
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(5F, 20F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(52.84723F, 10F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.CanGrow = false;
            this.xPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(8F, 66F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(92F, 18F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xPrice.WordWrap = false;
            // 
            // xDesc
            // 
            this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(109F, 10F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.StylePriority.UseTextAlignment = false;
            this.xDesc.Text = "12345678901234567901234567890";
            this.xDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xDesc.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(109F, 36F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "1008";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrBarCode1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrBarCode1_BeforePrint);
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.PageHeader.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 8F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.PageFooter.Visible = false;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 5F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraLabelSq
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 0, 5);
            this.PageHeight = 100;
            this.PageWidth = 125;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
