/*
 * Builds and shows a DevExpress pick ticket report, either from a prepared cPickTicketHeader or
 * from a transaction header plus its detail entity list. Each static PrintReport or
 * PrintReport_ItemLoc overload creates a fresh report, adjusts the title where needed, calls the
 * matching SetDataSourceAndBindings overload and opens a modal ribbon preview. PrintReport_ItemLoc
 * first wraps the transaction in a cPickTicketHeader. That path is the only one that sorts the
 * lines, fills the notes footer and prints per-line item locations. The entity overloads bind the
 * same labels straight to the detail list, with property paths that differ by transaction type.
 * Bindings are added to designer labels on every call, so each report instance is bound once and
 * then discarded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using FrontEnd.SalesForms;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    public partial class xrPickTicket : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Sets the default title and the column captions for descriptions 2 to 4 and attribute
        /// from cCompanyInfo. Callers that need another title overwrite xlReportTitle after
        /// construction.
        /// </summary>
        public xrPickTicket()
        {
            InitializeComponent();

            xlReportTitle.Text = "Warehouse Pick Ticket";
            xlCompanyName.Text = cCompanyInfo.CompanyName;

            xlDesc2Label.Text = cCompanyInfo.Description2Label;
            xlDesc3Label.Text = cCompanyInfo.Description3Label;
            xlDesc4Label.Text = cCompanyInfo.Description4Label;
            xlAttrLabel.Text = cCompanyInfo.AttributeLabel;

            // Turns off the DevExpress warning about margins that fall outside the printable area,
            // so preview and printing are not interrupted by it.
            ShowPrintMarginsWarning = false;
        }
        #region PickTicket Report Code

        /// <summary>
        /// Keeps the constructor's "Warehouse Pick Ticket" title. The instance is used for a single
        /// preview and is not kept.
        /// </summary>
        static public void PrintReport(cPickTicketHeader pickTicketHeader)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.SetDataSourceAndBindings(pickTicketHeader);
            rpt.ShowPreviewDialog();
        }
        /// <summary>
        /// When isPlacement is true, the title becomes "Placement Ticket" and the customer-name
        /// caption becomes "Contact". When it is false, the output matches the single-argument
        /// overload.
        /// </summary>
        static public void PrintReport(cPickTicketHeader pickTicketHeader, bool isPlacement)
        {
            xrPickTicket rpt = new xrPickTicket();

            if (isPlacement)
            {
                rpt.xlReportTitle.Text = "Placement Ticket";
                rpt.labelCustomerName.Text = "Contact";
            }

            rpt.SetDataSourceAndBindings(pickTicketHeader);
            rpt.ShowPreviewDialog();
        }
        /// <summary>
        /// The receipt entity path is the only direct entity overload that retitles the report,
        /// here to "Receipt Pick Ticket".
        /// </summary>
        static public void PrintReport(ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.xlReportTitle.Text = "Receipt Pick Ticket";
            rpt.SetDataSourceAndBindings(pHeader, pDetails);
            rpt.ShowPreviewDialog();
        }
        /// <summary>
        /// The SO, Service, Transfer and WebOrder entity overloads all keep the default title and
        /// differ only in which binding overload they reach.
        /// </summary>
        static public void PrintReport(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.SetDataSourceAndBindings(pHeader, pDetails);
            rpt.ShowPreviewDialog();
        }
        static public void PrintReport(ServiceHeader pHeader, EntityList<ServiceDetail> pDetails)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.SetDataSourceAndBindings(pHeader, pDetails);
            rpt.ShowPreviewDialog();
        }
        static public void PrintReport(TransferHeader pHeader, EntityList<TransferDetail> pDetails)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.SetDataSourceAndBindings(pHeader, pDetails);
            rpt.ShowPreviewDialog();
        }
        static public void PrintReport(WebOrderHeader pHeader, EntityList<WebOrderDetail> pDetails)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.SetDataSourceAndBindings(pHeader, pDetails);
            rpt.ShowPreviewDialog();
        }

        /// <summary>
        ///     Print the Warehouse Pick Ticket for a POHeader transaction.
        /// </summary>
        static public void PrintReport_ItemLoc(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> detailList)
        {
            // Passes isPlacement = true, so a PO prints as a "Placement Ticket" with a "Contact"
            // caption.
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            xrPickTicket.PrintReport(pickTicketHeader, true);
        }

        /// <summary>
        ///     Print the Warehouse Pick Ticket for a ReceiptHeader transaction.
        /// </summary>
        static public void PrintReport_ItemLoc(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityList<ReceiptDetail> detailList)
        {
            // Receipts on this path keep the "Warehouse Pick Ticket" title, unlike the entity
            // overload, which says "Receipt Pick Ticket".
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            xrPickTicket.PrintReport(pickTicketHeader);
        }

        /// <summary>
        ///     Print the Warehouse Pick Ticket for a ReceivingHeader transaction.
        /// </summary>
        static public void PrintReport_ItemLoc(PersistenceManager pPersMgr, ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            // Receiving documents also print as placement tickets.
            xrPickTicket.PrintReport(pickTicketHeader, true);
        }

        /// <summary>
        ///     Print the Warehouse Pick Ticket for a ServiceHeader transaction.
        /// </summary>
        static public void PrintReport_ItemLoc(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceDetail> detailList)
        {
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            xrPickTicket.PrintReport(pickTicketHeader);
        }

        /// <summary>
        ///     Print the Warehouse Pick Ticket for a SOHeader transaction.
        /// </summary>
        static public void PrintReport_ItemLoc(SOHeader pHeader, EntityList<SODetail> detailList)
        {
            // Uses the cPickTicketHeader constructor that takes no PersistenceManager. The rest of
            // the flow is the same as the overload below.
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pHeader, detailList);
            xrPickTicket.PrintReport(pickTicketHeader);
        }

        /// <summary>
        ///      Print the Warehouse Pick Ticket for a SOHeader transaction.
        /// </summary>
        static public void PrintReport_ItemLoc(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SODetail> detailList)
        {
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList);
            xrPickTicket.PrintReport(pickTicketHeader);
        }

        /// <summary>
        ///      Print the Warehouse Pick Ticket for a TransferHeader transaction.
        /// </summary>
        static public void PrintReport_ItemLoc(PersistenceManager pPersMgr, TransferHeader pHeader, EntityList<TransferDetail> detailList, bool showDestination)
        {
            // showDestination only reaches the cPickTicketHeader constructor. This report does not
            // read it directly.
            cPickTicketHeader pickTicketHeader = new cPickTicketHeader(pPersMgr, pHeader, detailList, showDestination);
            xrPickTicket.PrintReport(pickTicketHeader);
        }


        /// <summary>
        /// Prepares a cPickTicketHeader-based report in this order: sort the lines, number them,
        /// set the data source, fill the header text, optionally fill the customer and notes
        /// sections, then add bindings and the per-line grouping. The bindings refer to
        /// this.DataSource, so the data source must be set before them.
        /// </summary>
        public void SetDataSourceAndBindings(cPickTicketHeader pickTicketHeader)
        {
            // Sorts the list in place with cPickTicketDataSort before numbering, so tempId follows
            // the printed order.
            pickTicketHeader.PickTicketDetails.Sort(new cPickTicketDataSort());
            // Gives each line a unique tempId starting at 0. For example, three lines get 0, 1 and
            // 2, so grouping on tempId below makes one group, and one location footer, per detail
            // row.
            int x = 0;
            foreach (cPickTicketData d in pickTicketHeader.PickTicketDetails)
            {
                d.tempId = x++;
            }
            this.DataSource = pickTicketHeader.PickTicketDetails;
            xlDocumentNumber.Text = pickTicketHeader.DocName;
            // LineCount comes already formatted from the header. The entity overloads instead use
            // the detail list's Count.
            xlLineCount.Text = pickTicketHeader.LineCount;
            xlStoreName.Text = pickTicketHeader.StoreName;

            // The customer band is hidden in the designer and shown only when a customer code
            // exists. Visible is set first, so if a later property throws, the band still shows
            // and the remaining labels keep their designer text.
            if (pickTicketHeader.CustomerCode != null)
            {
                try
                {
                    GroupHeader2.Visible = true;
                    xlCustName.Text = pickTicketHeader.CustomerName;
                    xlCustCompany.Text = pickTicketHeader.CustomerCompany;
                    xlCustAddress1.Text = pickTicketHeader.CustomerAddress1;
                    xlCustAddress2.Text = pickTicketHeader.CustomerAddress2;
                    xlCustCityStateZip.Text = pickTicketHeader.CustomerCityStateZip;
                    xlCustPhone.Text = pickTicketHeader.CustomerPhone;
                }
                catch { }
            }

            // The notes footer stays hidden unless the header reports document notes.
            if (pickTicketHeader.hasDocNotes) SetNotesFields(pickTicketHeader);


            // The vendor item number column and its caption are hidden on every binding path.
            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");

            // Quantity is bound twice. xlQuantity prints each row's value, and xlQuantityR in the
            // report footer applies its report-scope summary over all rows to give the total.
            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");

            // GroupHeader3 has no group fields in the designer and a height of 0. Grouping on the
            // unique tempId here turns GroupFooter3 into a footer printed after every detail row.
            // Calling this method twice would add a second group field.
            DevExpress.XtraReports.UI.GroupField f = new DevExpress.XtraReports.UI.GroupField();
            f.FieldName = "tempId";
            this.GroupHeader3.GroupFields.Add(f);
            GroupFooter3.Visible = true;
            // Each location value and its caption are bound per row. The designer marks these
            // labels CanShrink, so empty ones can collapse.
            xlItemLoc1.DataBindings.Add("Text", this.DataSource, "ItemLoc1");
            xlItemLoc1Label.DataBindings.Add("Text", this.DataSource, "ItemLoc1Label");
            xlItemLoc2.DataBindings.Add("Text", this.DataSource, "ItemLoc2");
            xlItemLoc2Label.DataBindings.Add("Text", this.DataSource, "ItemLoc2Label");
            xlItemLoc3.DataBindings.Add("Text", this.DataSource, "ItemLoc3");
            xlItemLoc3Label.DataBindings.Add("Text", this.DataSource, "ItemLoc3Label");
            xlItemLoc4.DataBindings.Add("Text", this.DataSource, "ItemLoc4");
            xlItemLoc4Label.DataBindings.Add("Text", this.DataSource, "ItemLoc4Label");
            xlItemLoc5.DataBindings.Add("Text", this.DataSource, "ItemLoc5");
            xlItemLoc5Label.DataBindings.Add("Text", this.DataSource, "ItemLoc5Label");
            xlItemLoc6.DataBindings.Add("Text", this.DataSource, "ItemLoc6");
            xlItemLoc6Label.DataBindings.Add("Text", this.DataSource, "ItemLoc6Label");
        }
        /// <summary>
        /// Binds directly to the unsorted ReceiptDetail list. It uses Barcode as the item number
        /// and reads descriptions, size and attribute through each detail's Inventory. Only the
        /// customer block is filled; the notes and location footers stay hidden.
        /// </summary>
        public void SetDataSourceAndBindings(ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails)
        {
            this.DataSource = pDetails;
            string docName = "Receipt: " + pHeader.ReceiptNumFull;
            xlDocumentNumber.Text = docName;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.StoreName;

            // CustomerCode is nullable here, so HasValue decides whether the customer band shows.
            // Any exception while reading Customer is swallowed after the band has been made
            // visible.
            if (pHeader.CustomerCode.HasValue)
            {
                try
                {
                    GroupHeader2.Visible = true;
                    xlCustName.Text = pHeader.CustomerName;
                    xlCustCompany.Text = pHeader.Customer.Company;
                    xlCustAddress1.Text = pHeader.Customer.Address1;
                    xlCustAddress2.Text = pHeader.Customer.Address2;
                    // The city/state/zip line is built by cAddress.CityStateZip from the
                    // customer's Addresses collection rather than from a single property.
                    xlCustCityStateZip.Text = cAddress.CityStateZip(pHeader.Customer.Addresses);
                    xlCustPhone.Text = pHeader.Customer.Phone;
                }
                catch { }
            }

            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "Barcode");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");

            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }
        /// <summary>
        /// Sales orders use the inventory group name in the store line and show no customer, notes
        /// or location sections.
        /// </summary>
        public void SetDataSourceAndBindings(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            this.DataSource = pDetails;
            string docName = "Sales Order: " + pHeader.SoNumFull;
            xlDocumentNumber.Text = docName;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.InvGroupName;

            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");

            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }
        /// <summary>
        /// Service orders label the document with ServiceNum_Wkst and show no customer section.
        /// </summary>
        public void SetDataSourceAndBindings(ServiceHeader pHeader, EntityList<ServiceDetail> pDetails)
        {
            this.DataSource = pDetails;
            string docName = "Service Order: " + pHeader.ServiceNum_Wkst;
            xlDocumentNumber.Text = docName;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.StoreName;

            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");

            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }
        /// <summary>
        /// Transfers use Sku as the item number and read Size and Attribute from the detail itself,
        /// not from Inventory. The store line shows the source store.
        /// </summary>
        public void SetDataSourceAndBindings(TransferHeader pHeader, EntityList<TransferDetail> pDetails)
        {
            this.DataSource = pDetails;
            string docName = "Transfer: " + pHeader.TransferNum;
            xlDocumentNumber.Text = docName;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.StoreNameSource;

            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "Sku");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");

            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }
        /// <summary>
        /// Web orders take the store line from the inventory group's trimmed DisplayName. That
        /// chain must be non-null, or this method throws before any bindings are added.
        /// </summary>
        public void SetDataSourceAndBindings(WebOrderHeader pHeader, EntityList<WebOrderDetail> pDetails)
        {
            this.DataSource = pDetails;
            string docName = "Web Order: " + pHeader.OrderNumber; ;
            xlDocumentNumber.Text = docName;
            xlLineCount.Text = pDetails.Count.ToString();
            xlStoreName.Text = pHeader.InvGroup.DisplayName.Trim();

            xlVendItemNum.Visible = false;
            xlVendItemNumLabel.Visible = false;

            xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");

            xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }
        #endregion

        #region Notes Code
        /// <summary>
        ///    Sets the Notes Fields for the report.  NOTE - Used by SetDataSourceAndBindings().
        /// </summary>
        public void SetNotesFields(cPickTicketHeader pickTicketHeader)
        {
            // Pairs each of the four short document notes with its company-configured caption, and
            // puts DocNotes5 in the long-notes row.
            xlNotes1.Text = pickTicketHeader.DocNotes1;
            xlNotes1Label.Text = cCompanyInfo.ReceiptNotes1Label;
            xlNotes2.Text = pickTicketHeader.DocNotes2;
            xlNotes2Label.Text = cCompanyInfo.ReceiptNotes2Label;
            xlNotes3.Text = pickTicketHeader.DocNotes3;
            xlNotes3Label.Text = cCompanyInfo.ReceiptNotes3Label;
            xlNotes4.Text = pickTicketHeader.DocNotes4;
            xlNotes4Label.Text = cCompanyInfo.ReceiptNotes4Label;
            
            xlNotesLong.Text = pickTicketHeader.DocNotes5;
            xlNotesLongLabel.Text = cCompanyInfo.ReceiptNotesLongLabel;
            // The notes group footer is hidden by default, so it must be made visible here to display.
            GroupFooter2.Visible = true;
        }
        #endregion

        #region Printing Code
        /// <summary>
        /// Each print or preview method wraps this report in a new ReportPrintTool. Print sends the
        /// report to the default printer without a dialog.
        /// </summary>
        public void Print()
        {
            ReportPrintTool rptp = new ReportPrintTool(this);
            rptp.Print();
        }

        /// <summary>
        /// Sends the report straight to the named printer.
        /// </summary>
        public void Print(string printerName)
        {
            ReportPrintTool rptp = new ReportPrintTool(this);
            rptp.Print(printerName);
        }

        /// <summary>
        /// Shows the printer selection dialog before printing.
        /// </summary>
        public void PrintDialog()
        {
            ReportPrintTool rptp = new ReportPrintTool(this);
            rptp.PrintDialog();
        }

        /// <summary>
        /// Opens a non-modal ribbon preview. The static PrintReport overloads use the modal
        /// ShowPreviewDialog below instead.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool rptp = new ReportPrintTool(this);
            rptp.ShowRibbonPreview();
        }

        /// <summary>
        /// Opens a modal ribbon preview that blocks until it is closed. Every static PrintReport
        /// overload ends here.
        /// </summary>
        public void ShowPreviewDialog()
        {
            ReportPrintTool rptp = new ReportPrintTool(this);
            rptp.ShowRibbonPreviewDialog();
        }
        #endregion
    }
}
