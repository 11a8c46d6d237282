/*
 * Builds a landscape transfer-order printout with three parts: a page header filled once with
 * transfer values, a detail band bound row by row to the transfer lines, and a group footer that
 * totals the quantities. The static PrintReport overloads create a report, call
 * SetDataSourceAndBindings, and then either print to the configured report printer or open a
 * preview. The two overloads differ only in where the store display names come from. Each print
 * method wraps the report in a new ReportPrintTool.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;

namespace FrontEnd.Reports
{
    public partial class xrTransferOrderLetter : DevExpress.XtraReports.UI.XtraReport 
    {
        public xrTransferOrderLetter()
        {
            // InitializeComponent creates the labels, so it must run before any label's Text is
            // set.
            InitializeComponent();

            this.xCompanyName.Text = Helper_Classes.cCompanyInfo.CompanyName;

            this.DisplayName = "Transfer Order";
            // Suppresses the preview warning about controls lying outside the printable margins.
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// When ReportPrinterName is empty, the report is only previewed. A failed print falls back
        /// to the preview. The outer catch also swallows a failing preview, so no exception reaches
        /// the caller.
        /// </summary>
        public static void PrintReport(TransferHeader aHeader, ReadOnlyEntityList<TransferDetail> mDetail)
        {
            xrTransferOrderLetter rpt = new xrTransferOrderLetter();
            rpt.SetDataSourceAndBindings(aHeader, mDetail);
            if (Helper_Classes.cPrinter.ReportPrinterName != "")
            {
                try{
                    try { rpt.Print(Helper_Classes.cPrinter.ReportPrinterName); }
                    catch { rpt.ShowPreview(); }
                } catch {}
            }
            else rpt.ShowPreview();
        }

        /// <summary>
        /// Same printer-or-preview flow as the other overload, but the store names shown come from
        /// invSource and invDest.
        /// </summary>
        public static void PrintReport(TransferHeader aHeader, ReadOnlyEntityList<TransferDetail> mDetail, InvGroup invSource, InvGroup invDest)
        {
            xrTransferOrderLetter rpt = new xrTransferOrderLetter();
            rpt.SetDataSourceAndBindings(aHeader, mDetail, invSource, invDest);

            if (Helper_Classes.cPrinter.ReportPrinterName != "")
            {
                try
                {
                    try { rpt.Print(Helper_Classes.cPrinter.ReportPrinterName); }
                    catch { rpt.ShowPreview(); }
                }
                catch { }
            }
            else rpt.ShowPreview();
        }

        /// <summary>
        /// PrintReport calls this once on a new instance. Header labels get fixed text here, while
        /// detail labels get bindings that are read per TransferDetail row.
        /// </summary>
        public void SetDataSourceAndBindings(TransferHeader aHeader, ReadOnlyEntityList<TransferDetail> mDetail)
        {
            this.DataSource = mDetail;

            //HeaderFields
            this.xTransferNum.Text = aHeader.TransferNum;
            this.xTransferDate.Text = aHeader.TransferDateTime.Value.ToString();
            // InvGroup feeds the source column and InvGroup_1 the destination column, for both
            // names and addresses.
            this.xSourceStore.Text = aHeader.InvGroup.DisplayName;
            this.xDestStore.Text = aHeader.InvGroup_1.DisplayName;
            this.xUsername.Text = aHeader.Employee.UserName;

            //Addresses
            //Source Store
            this.sAddress1.Text = aHeader.InvGroup.Address1;
            // Address1 is read from the group itself, but the remaining address lines come from
            // its Addresses navigation.
            this.sAddress2.Text = aHeader.InvGroup.Addresses.Address2;
            this.sCity.Text = aHeader.InvGroup.Addresses.City;
            this.sState.Text = aHeader.InvGroup.Addresses.State;
            this.sZip.Text = aHeader.InvGroup.Addresses.Zip;

            //Destination Store
            this.dAddress1.Text = aHeader.InvGroup_1.Address1;
            this.dAddress2.Text = aHeader.InvGroup_1.Addresses.Address2;
            this.dCity.Text = aHeader.InvGroup_1.Addresses.City;
            this.dState.Text = aHeader.InvGroup_1.Addresses.State;
            this.dZip.Text = aHeader.InvGroup_1.Addresses.Zip;    
        
            //AddOns
            this.xAddOnLabel.Text = Helper_Classes.cCompanyInfo.Description2Label;
            // Column captions for the two extra description columns and the attribute column come
            // from company settings, so the header matches the detail columns bound below.
            this.xAddOnLabel2.Text = Helper_Classes.cCompanyInfo.Description3Label;
            this.labelAttribute.Text = Helper_Classes.cCompanyInfo.AttributeLabel;

            //Detail Bindings
            this.mQty.DataBindings.Add("Text", this.DataSource, "Quantity");            
            // Bound to the same Quantity field as mQty. Because the designer gives this label a
            // summary whose Running is set to Group, the footer shows the group's total instead of
            // a row value. For example, rows of 2, 3 and 5 print 10.
            this.xTotalQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            // Dotted paths follow each detail row's Inventory relation to read item fields.
            this.mDescription.DataBindings.Add("Text", this.DataSource, "Inventory.Description");
            this.xAddOnDetail.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            this.xAddOnDetail2.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            this.mItemNum.DataBindings.Add("Text", this.DataSource, "Inventory.Sku");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            this.xAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            this.xrPrice.DataBindings.Add("Text", this.DataSource, "Price");
        }

        /// <summary>
        /// Only the two store names differ from the other overload. The address blocks still read
        /// aHeader.InvGroup and aHeader.InvGroup_1.
        /// </summary>
        public void SetDataSourceAndBindings(TransferHeader aHeader, ReadOnlyEntityList<TransferDetail> mDetail, InvGroup invSource, InvGroup invDest)
        {
            this.DataSource = mDetail;

            //HeaderFields
            this.xTransferNum.Text = aHeader.TransferNum;
            this.xTransferDate.Text = aHeader.TransferDateTime.Value.ToString();
            this.xSourceStore.Text = invSource.DisplayName;
            this.xDestStore.Text = invDest.DisplayName;
            this.xUsername.Text = aHeader.Employee.UserName;

            //Addresses
            //Source Store
            this.sAddress1.Text = aHeader.InvGroup.Address1;
            this.sAddress2.Text = aHeader.InvGroup.Addresses.Address2;
            this.sCity.Text = aHeader.InvGroup.Addresses.City;
            this.sState.Text = aHeader.InvGroup.Addresses.State;
            this.sZip.Text = aHeader.InvGroup.Addresses.Zip;

            //Destination Store
            this.dAddress1.Text = aHeader.InvGroup_1.Address1;
            this.dAddress2.Text = aHeader.InvGroup_1.Addresses.Address2;
            this.dCity.Text = aHeader.InvGroup_1.Addresses.City;
            this.dState.Text = aHeader.InvGroup_1.Addresses.State;
            this.dZip.Text = aHeader.InvGroup_1.Addresses.Zip;    
        
            //AddOns
            this.xAddOnLabel.Text = Helper_Classes.cCompanyInfo.Description2Label;
            this.xAddOnLabel2.Text = Helper_Classes.cCompanyInfo.Description3Label;
            this.labelAttribute.Text = Helper_Classes.cCompanyInfo.AttributeLabel;

            //Detail Bindings
            this.mQty.DataBindings.Add("Text", this.DataSource, "Quantity");            
            this.xTotalQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.mDescription.DataBindings.Add("Text", this.DataSource, "Inventory.Description");
            this.xAddOnDetail.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            this.xAddOnDetail2.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            this.mItemNum.DataBindings.Add("Text", this.DataSource, "Inventory.Sku");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            this.xAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            this.xrPrice.DataBindings.Add("Text", this.DataSource, "Price");
        }

        

        #region Print Methods

        /// <summary>
        /// Sends the report to the default printer without a dialog.
        /// </summary>
        public void Print()
        {
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);

            tool.Print();
        }

        /// <summary>
        /// Sends the report to the printer named by printerName. PrintReport catches a failure here
        /// and shows a preview instead.
        /// </summary>
        public void Print(string printerName)
        {
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);

            tool.Print(printerName);
        }

        public void PrintDialog()
        {
            // Opens the printer selection dialog before printing.
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);

            tool.PrintDialog();
        }

        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);

            // Opens a ribbon preview window without blocking the caller.
            tool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            // Opens the ribbon preview as a modal dialog, so the caller waits until it closes.
            DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(this);

            tool.ShowRibbonPreviewDialog();
        }

        

        #endregion

    }
}
