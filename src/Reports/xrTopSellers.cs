/*
 * Fills a narrow custom-width top-sellers report and prints or previews it. The constructor builds
 * the designer layout, and SetupDataBindings must run before any print or preview method. It sets
 * the item list as the data source, fills the header labels, and binds the detail and group footer
 * labels to the same item fields. Each output method wraps the report in a new ReportPrintTool.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    public partial class xrTopSellers : DevExpress.XtraReports.UI.XtraReport
    {
        public xrTopSellers()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetupDataBindings(List<cSalesByItem> pDetails, cReceiptHeaderInfo pHeaderInfo, string pTitle)
        {
            DataSource = pDetails;

            //Report header information
            xrTitle.Text = pTitle;
            // A global setting chooses whether the header shows the company name or the store
            // name.
            if (cCompanyInfo.PrintCompanyNameOnReceipt)
                mCompanyName.Text = pHeaderInfo.CompanyName;
            else
                mCompanyName.Text = pHeaderInfo.StoreName;

            mAddress1Label.Text = pHeaderInfo.Address1;
            mCityStateZipLabel.Text = pHeaderInfo.CityStateZip;
            mPhoneLabel.Text = pHeaderInfo.Phone;
            mStoreName.Text = pHeaderInfo.WkstName;

            // The dates come from terminal settings, not from pDetails, so the header shows the
            // stored filter range.
            xDate.Text = TerminalSettings.Default.mDateFilter1start.ToShortDateString();
            xDate2.Text = TerminalSettings.Default.mDateFilter1end.ToShortDateString();

            //Set detail line databinding.
            mItemNumber.DataBindings.Add("Text", DataSource, "ItemNumber");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            mQty.DataBindings.Add("Text", DataSource, "Quantity");
            mExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");

            // The designer gives these footer labels a group-running summary, so binding the same
            // fields shows group totals rather than single rows.
            mQtyGroup.DataBindings.Add("Text", DataSource, "Quantity");
            mExtPriceGroup.DataBindings.Add("Text", DataSource, "ExtPrice");
        }

        public void SetHeight(int pCount)
        {
            // Scales the current height rather than setting it. For example, 1100 with pCount 3
            // gives 3300, and a second call compounds the result.
            int newHeight = PageHeight * pCount;
            PageHeight = newHeight;
        }

        public void Print()
        {
            var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.Print();
        }

        public void Print(string printerName)
        {
            var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.Print(printerName);
        }

        public void PrintDialog()
        {
            var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.PrintDialog();
        }

        public void ShowPreview()
        {
            var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.ShowRibbonPreviewDialog();
        }

    }
}
