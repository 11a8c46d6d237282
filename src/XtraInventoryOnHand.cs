/*
 * Fills a narrow DevExpress inventory report with header text and per-row bindings, then sizes its
 * custom page to the data. Either SetDataSourceAndBindings overload stores the rows, copies five
 * header strings and today's date into labels, binds five detail labels to row properties, and
 * records the row count in dataCount. SetPageHeight turns that count plus the band heights into
 * the page height, and BeforePrint runs it again just before output. Until an overload has run,
 * dataCount is 0 and the height covers only the fixed bands. The EZ call methods each wrap the
 * report in a new ReportPrintTool to print or preview it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;


namespace FrontEnd
{
    public partial class XtraInventoryOnHand : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Row count from the last SetDataSourceAndBindings call; SetPageHeight multiplies the
        /// per-row height by it.
        /// </summary>
        int dataCount = 0;
        public XtraInventoryOnHand()
        {
            InitializeComponent();
            base.ShowPrintMarginsWarning = false;

        }
       
        /// <summary>
        /// mHeaderInfo needs at least five entries, read by position into company, address, city
        /// line, phone and store number labels, or indexing throws; a null ReportData throws at
        /// Count.
        /// </summary>
        public void SetDataSourceAndBindings(ArrayList ReportData, String Title, List<String> mHeaderInfo, bool Detail)
        {
            PrintingSystem.ShowMarginsWarning = false;

            this.DataSource = ReportData;
            dataCount = ReportData.Count;

            this.xReportTitle.Text = Title;
            this.xCompanyName.Text = mHeaderInfo[0];
            this.xAddress1Label.Text = mHeaderInfo[1];
            this.xCityStateZipLabel.Text = mHeaderInfo[2];
            this.xPhoneLabel.Text = mHeaderInfo[3];
            this.xStoreNum.Text = mHeaderInfo[4];
            this.xTimeStamp.Text = DateTime.Now.ToLongDateString();
           
            // Each binding reads the named property from every row, so the row objects must expose
            // Description, LocationOHQty, Sku, Size and Attribute under exactly these names.
            xProduct.DataBindings.Add("Text", DataSource, "Description");
            xQty.DataBindings.Add("Text", DataSource, "LocationOHQty");
            xSku.DataBindings.Add("Text", DataSource, "Sku");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttribute.DataBindings.Add("Text", DataSource, "Attribute");
            
                this.Detail.Visible = true;
                this.GroupFooter1.Visible = false;
                this.ReportFooter.Visible = true;
            

            SetPageHeight();
            
        }
        
        /// <summary>
        /// Same steps as the ArrayList overload, taking a typed list of InventoryOnHandData rows
        /// instead.
        /// </summary>
        public void SetDataSourceAndBindings(List<InventoryOnHandData> ReportData, String Title, List<String> mHeaderInfo, bool Detail)
        {
            PrintingSystem.ShowMarginsWarning = false;

            this.DataSource = ReportData;
            dataCount = ReportData.Count;
            
            this.xReportTitle.Text = Title;
            this.xCompanyName.Text = mHeaderInfo[0];
            this.xAddress1Label.Text = mHeaderInfo[1];
            this.xCityStateZipLabel.Text = mHeaderInfo[2];
            this.xPhoneLabel.Text = mHeaderInfo[3];
            this.xStoreNum.Text = mHeaderInfo[4];
            this.xTimeStamp.Text = DateTime.Now.ToLongDateString();
           
            xProduct.DataBindings.Add("Text", DataSource, "Description"); 
            xQty.DataBindings.Add("Text", DataSource, "LocationOHQty");
            xSku.DataBindings.Add("Text", DataSource, "Sku");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttribute.DataBindings.Add("Text", DataSource, "Attribute");

            this.Detail.Visible = true;
            this.GroupFooter1.Visible = false;
            this.ReportFooter.Visible = true;
         
            SetPageHeight();
            
        }

        /// <summary>
        /// Sums a fixed 170 allowance, the fixed band heights and 4 extra units per row. With the
        /// designer heights and 3 rows: 170 + 183 header + 30 page footer + 3 × (59 + 4) + 20
        /// report footer = 592.
        /// </summary>
        private void SetPageHeight()
        {
            int PageHeight = 170;//Set fudge factor to allow for margin and unaccounted for height
            PageHeight += this.ReportHeader.Height;
            PageHeight += this.PageHeader.Height;
            PageHeight += this.GroupHeader1.Height;
            PageHeight += this.GroupFooter1.Height;
            PageHeight += this.PageFooter.Height;
            if (dataCount > 0)
            {
                PageHeight += (this.Detail.Height * dataCount);//set page height based on actual data row count
                PageHeight += 4 * dataCount;
            }
            PageHeight += this.ReportFooter.Height;
            this.PageHeight = PageHeight;
            // With the Epson setting on, the computed height is discarded and a fixed 1000 is
            // used.
            if (PrintingSettings.Default.ReportIsEpson)
                this.PageHeight = 1000;

        }


        /// <summary>
        /// Recomputes the height at print time so it matches the current dataCount and band
        /// heights.
        /// </summary>
        private void XtraInventoryOnHand_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            SetPageHeight();
        }

        #region EZ Call Methods
        /// <summary>
        /// Each call builds a new ReportPrintTool; this one sends the report to the default printer
        /// without a dialog.
        /// </summary>
        public void Print()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.Print();
        }

        public void Print(string printerName)
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.Print(printerName);
        }
        public void PrintDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.PrintDialog();
        }

        /// <summary>
        /// Opens the ribbon preview window; ShowPreviewDialog below shows the same preview modally.
        /// </summary>
        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.ShowRibbonPreviewDialog();
        }
        #endregion
    }
}
