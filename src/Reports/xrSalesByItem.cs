/*
 * Turns receipt-line data into a sales-by-item report for a narrow page, 269 units wide with zero
 * side margins. A static PrintReport creates a new report and calls SetupDataBindings. That method
 * sets the data source and fills the header labels from the header info and the terminal's date
 * filter. It then groups rows by item, binds the item and total labels, and can add an outer group
 * by department, category, subcategory or vendor. The report is then sent to the configured report
 * printer, or shown in a preview dialog. The print and preview methods hide the base ones and
 * route through a ReportPrintTool.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    public partial class xrSalesByItem : DevExpress.XtraReports.UI.XtraReport
    {
        public xrSalesByItem()
        {
            InitializeComponent();
            // The layout has zero left and right margins on a custom page, so the margins warning
            // is switched off here as well as on the printing system in PrintReport.
            this.ShowPrintMarginsWarning = false;
            
        }

        //Print Preview Routines
        public void SetupDataBindings(EntityList<ReceiptDetail> pDetails, cReceiptHeaderInfo pHeaderInfo, cReportGroupBy pGroupBy)
        {
            // Set before any binding, since every DataBindings.Add below passes DataSource as the
            // binding source.
            DataSource = pDetails;

            xrTitle.Text = "Sales by Item Report";
            // A global company setting decides whether the top line shows the company name or the
            // store name.
            if (cCompanyInfo.PrintCompanyNameOnReceipt) mCompanyName.Text = pHeaderInfo.CompanyName; else mCompanyName.Text = pHeaderInfo.StoreName;
            mAddress1Label.Text = pHeaderInfo.Address1;
            mCityStateZipLabel.Text = pHeaderInfo.CityStateZip;
            mPhoneLabel.Text = pHeaderInfo.Phone;
            //-- let us use the workstation name
                        mStoreName.Text = pHeaderInfo.WkstName;
            

            // The date range comes from the terminal's saved filter, not from pDetails, so the
            // header shows that filter whatever rows were passed in.
            xDate.Text = TerminalSettings.Default.mDateFilter1start.ToShortDateString();
            xDate2.Text = TerminalSettings.Default.mDateFilter1end.ToShortDateString();

            //Setup the Group The reports by Item Report
            GroupField g1 = new GroupField("Barcode");

            // GroupHeader1 and Detail both have zero height, so single rows are not printed. Each
            // item prints once in GroupFooter1, whose quantity and price labels carry summaries
            // that restart per group. For example, three rows for one barcode with quantities 1, 2
            // and 3 print a single line showing 6.
            GroupHeader1.GroupFields.Add(g1);

            //Always
            mItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            mQty.DataBindings.Add("Text", DataSource, "Quantity");
            // The item line, the group total and the grand total all use ExtPriceAdj, so the three
            // levels add up the same figure.
            mExtPrice.DataBindings.Add("Text", DataSource, "ExtPriceAdj");

            //Always
            mQtyGroup.DataBindings.Add("Text", DataSource, "Quantity");
            // The group total sums ExtPriceAdj, the same field as the item line and the grand total.
            mExtPriceGroup.DataBindings.Add("Text", DataSource, "ExtPriceAdj");

            //Total Section
            mExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPriceAdj");

            // On summary labels the displayed value is the summary result, so the currency format
            // goes on the Summary rather than on the binding.
            mExtPrice.Summary.FormatString = "{0:c}";
            mExtPriceGroup.Summary.FormatString = "{0:c}";
            mExtPriceTotal.Summary.FormatString = "{0:c}";

            GroupField g2 = new GroupField();

            switch (pGroupBy)
            {
                // None and any unlisted value both hide the outer group bands and leave the field
                // name empty, so no outer grouping is added below.
                case cReportGroupBy.None:
                    GroupHeader2.Visible = false;
                    GroupFooter2.Visible = false;
                    g2.FieldName = "";
                    break;
                // A dotted path reads the name through each detail row's related Inventory entity.
                case cReportGroupBy.Department:
                    g2.FieldName = "Inventory.DepartmentName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "Inventory.DepartmentName");
                    mGroupBy2.Text = "Department Total";
                    break;
                case cReportGroupBy.Category:
                    g2.FieldName = "Inventory.CategoryName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "Inventory.CategoryName");
                    mGroupBy2.Text = "Category Total";
                    break;
                case cReportGroupBy.Subcategory:
                    g2.FieldName = "Inventory.SubCategoryName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "Inventory.SubCategoryName");
                    mGroupBy2.Text = "Subcategory Total";
                    break;
                case cReportGroupBy.Vendor:
                    g2.FieldName = "Inventory.VendorName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "Inventory.VendorName");
                    mGroupBy2.Text = "Vendor Total";
                    break;
                default:
                    GroupHeader2.Visible = false;
                    GroupFooter2.Visible = false;
                    g2.FieldName = "";
                    break;
            }

            // GroupHeader2 is Level 1, so this group wraps the item groups. Its footer sums
            // quantity and price across every item in, for example, one department.
            if (g2.FieldName != "") GroupHeader2.GroupFields.Add(g2);

            
        }


        /// <summary>
        /// Does the same as the EntityList overload for flat cSalesByItem rows. Here the title
        /// comes from the caller, items group on ItemNumber instead of Barcode, and the outer group
        /// fields are plain property names.
        /// </summary>
        public void SetupDataBindings(List<cSalesByItem> pDetails, cReceiptHeaderInfo pHeaderInfo, cReportGroupBy pGroupBy, string pTitle)
        {
            DataSource = pDetails;

            xrTitle.Text = pTitle;
            if (cCompanyInfo.PrintCompanyNameOnReceipt) mCompanyName.Text = pHeaderInfo.CompanyName; else mCompanyName.Text = pHeaderInfo.StoreName;

            mAddress1Label.Text = pHeaderInfo.Address1;
            mCityStateZipLabel.Text = pHeaderInfo.CityStateZip;
            mPhoneLabel.Text = pHeaderInfo.Phone;
            //-- let us use the workstation name
            mStoreName.Text = pHeaderInfo.WkstName;

            xDate.Text = TerminalSettings.Default.mDateFilter1start.ToShortDateString();
            xDate2.Text = TerminalSettings.Default.mDateFilter1end.ToShortDateString();

            //Always
            GroupField g1 = new GroupField("ItemNumber");
            GroupHeader1.GroupFields.Add(g1);

            mItemNumber.DataBindings.Add("Text", DataSource, "ItemNumber");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            mQty.DataBindings.Add("Text", DataSource, "Quantity");
            // The binding format applies to the raw field value, and the Summary format set below
            // applies to the value actually shown.
            mExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice", "{0:c}");

            //Always
            mQtyGroup.DataBindings.Add("Text", DataSource, "Quantity");
            mExtPriceGroup.DataBindings.Add("Text", DataSource, "ExtPrice", "{0:c}");

            //Total Section
            mExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice");

            mExtPrice.Summary.FormatString = "{0:c}";
            mExtPriceGroup.Summary.FormatString = "{0:c}";
            mExtPriceTotal.Summary.FormatString = "{0:c}";

            // For None and unknown values the field name stays empty, so the outer level gets no
            // group field.
            GroupField g2 = new GroupField();

            switch (pGroupBy)
            {
                case cReportGroupBy.None:
                    GroupHeader2.Visible = false;
                    GroupFooter2.Visible = false;
                    g2.FieldName = "";
                    break;
                case cReportGroupBy.Department:
                    g2.FieldName = "DepartmentName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "DepartmentName");
                    mGroupBy2.Text = "Department Total";
                    break;
                case cReportGroupBy.Category:
                    g2.FieldName = "CategoryName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "CategoryName");
                    mGroupBy2.Text = "Category Total";
                    break;
                case cReportGroupBy.Subcategory:
                    g2.FieldName = "SubCategoryName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "SubCategoryName");
                    mGroupBy2.Text = "Subcategory Total";
                    break;
                case cReportGroupBy.Vendor:
                    g2.FieldName = "VendorName";
                    mGroupBy1.DataBindings.Add("Text", DataSource, "VendorName");
                    mGroupBy2.Text = "Vendor Total";
                    break;
                default:
                    GroupHeader2.Visible = false;
                    GroupFooter2.Visible = false;
                    g2.FieldName = "";
                    break;
            }

            // Adds the outer group only when a grouping was chosen.
            if (g2.FieldName != "") GroupHeader2.GroupFields.Add(g2);
        }

        /// <summary>
        /// Multiplies the current page height by pCount, so repeated calls compound. For example, a
        /// height of 1100 with pCount 3 becomes 3300, and a second call with 2 makes it 6600.
        /// </summary>
        public void SetHeight(int pCount)
        {
            int height;
            height = this.PageHeight * pCount;
            this.PageHeight = height;
        }

        /// <summary>
        /// A new instance is built for each print, because SetupDataBindings adds to the binding
        /// and group-field collections rather than replacing them.
        /// </summary>
        public static void PrintReport(EntityList<ReceiptDetail> pDetails, cReceiptHeaderInfo pHeaderInfo, cReportGroupBy pGroupBy)
        {
            xrSalesByItem r = new xrSalesByItem();
            r.SetupDataBindings(pDetails, pHeaderInfo, pGroupBy);
            r.PrintingSystem.ShowMarginsWarning = false;
            r.PrintingSystem.ShowPrintStatusDialog = false;
            try
            {
                // Because r is typed as xrSalesByItem, this calls the hiding Print(string) below.
                // An empty printer name opens the preview instead, and any exception while
                // printing also falls back to the preview dialog.
                if (cPrinter.ReportPrinterName != "") 
                    r.Print(cPrinter.ReportPrinterName);
                else
                    r.ShowPreviewDialog();
            }
            catch { r.ShowPreviewDialog(); }
        }

        public static void PrintReport(List<cSalesByItem> pDetails, cReceiptHeaderInfo pHeaderInfo, cReportGroupBy pGroupBy)
        {
            xrSalesByItem r = new xrSalesByItem();
            // The title is fixed here, while the list overload of SetupDataBindings also accepts
            // other titles.
            r.SetupDataBindings(pDetails, pHeaderInfo, pGroupBy,"Sales by Item Report");
            r.PrintingSystem.ShowMarginsWarning = false;
            r.PrintingSystem.ShowPrintStatusDialog = false;
            try
            {
                if (cPrinter.ReportPrinterName != "")
                    r.Print(cPrinter.ReportPrinterName);
                else
                    r.ShowPreviewDialog();
            }
            catch { r.ShowPreviewDialog(); }
        }

        /// <summary>
        /// Prints the report without displaying the preview. 
        /// </summary>
        public new void Print()
        {          
            // Each call wraps the report in a new ReportPrintTool, which prints to the default
            // printer.
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.Print();
        }

        /// <summary>
        /// Prints the report using the specified printer, without displaying the preview. 
        /// </summary>
        /// <param name="printerName">The name of the printer</param>
        public new void Print(string printerName)
        {
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.Print(printerName);
        }

        /// <summary>
        /// Prints the report using a dialog to specify printer settings, without displaying the preview. 
        /// </summary>
        public new void PrintDialog()
        {
            // Lets the user choose printer settings before printing, with no preview shown.
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            tool.PrintDialog();
        }

        /// <summary>
        /// Shows the report's preview.
        /// </summary>
        public new void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            // Opens a ribbon preview without waiting for it to close, unlike ShowPreviewDialog
            // below.
            tool.ShowRibbonPreview();
        }

        public new void ShowPreviewDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            // Opens a modal ribbon preview. PrintReport uses it both when no printer is set and as
            // its fallback after a failed print.
            tool.ShowRibbonPreviewDialog();
        }
    }
}
