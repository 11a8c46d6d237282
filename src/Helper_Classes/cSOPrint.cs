/*
 * Turns a sales order into a 40-column receipt or a letter-sized invoice or receipt, then
 * previews, prints or emails it. Each public method stores the order in mHeader, copies its detail
 * lines, loads its payments and wraps the header in a cSOHeaderInfo before choosing a layout. The
 * 40-column paths build an XtraSOReceipt here, while letter printing and previewing hand the data
 * to static methods on the letter reports. The fields are overwritten on every call, so
 * LoadDetails and CreateHeader must run before any Create or Preview method reads them.
 */
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace FrontEnd.Helper_Classes
{
    public class cSOPrint
    {
        /// <summary>
        /// Order being output; every public entry point sets it first.
        /// </summary>
        private Model.SOHeader mHeader;
        /// <summary>
        /// Detail lines copied from mHeader by LoadDetails; the data source every report receives.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.SODetail> mDetail;
        /// <summary>
        /// Report-facing wrapper of mHeader, rebuilt by CreateHeader on each call.
        /// </summary>
        private cSOHeaderInfo mHeaderInfo;

        public void Preview(Model.SOHeader pHeader)
        {
            mHeader = pHeader;
            LoadDetails();
            CreateHeader();
            // Only an exact Layout40col match previews as a receipt; any other value previews as a
            // letter.
            if (cPrintSettings.SalesOrderLayout == PrintingSettings.Default.Layout40col)
                Preview40col();
            else
                PreviewLetter();
        }

        public void Preview(IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.SOHeader pHeader)
        {
            mHeader = pHeader;
            LoadDetails();
            CreateHeader();
            if (cPrintSettings.SalesOrderLayout == PrintingSettings.Default.Layout40col)
                Preview40col();
            else
                PreviewLetter();
        }

        public void Print(Model.SOHeader pHeader)
        {
            mHeader = pHeader;
            LoadDetails();
            CreateHeader();
            // The test is the reverse of Preview's: only LayoutLetter prints a letter, and any
            // other value prints 40-column, so an unrecognised setting previews as a letter but
            // prints as a receipt.
            if (cPrintSettings.SalesOrderLayout == PrintingSettings.Default.LayoutLetter)
                CreatePrintJobLetter(true);
            else
                CreatePrintJob(true); 
            // Optional second copy, passed isFirst false; Layout40col and any unmatched layout
            // both print 40-column.
            if (PrintingSettings.Default.printSecondReceiptPrinter)
            {
                if (PrintingSettings.Default.SecondReceiptLayout == PrintingSettings.Default.Layout40col)
                    CreatePrintJob(false);
                else if (PrintingSettings.Default.SecondReceiptLayout == PrintingSettings.Default.LayoutLetter)
                    CreatePrintJobLetter(false);
                else
                    CreatePrintJob(false);
            }
        }

        public void Print(IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.SOHeader pHeader)
        {
            mHeader = pHeader;
            LoadDetails();
            CreateHeader();
            if (cPrintSettings.SalesOrderLayout == PrintingSettings.Default.LayoutLetter)
                CreatePrintJobLetter(true);
            else
                CreatePrintJob(true); 
            if (PrintingSettings.Default.printSecondReceiptPrinter)
            {
                if (PrintingSettings.Default.SecondReceiptLayout == PrintingSettings.Default.Layout40col)
                    CreatePrintJob(false);
                else if (PrintingSettings.Default.SecondReceiptLayout == PrintingSettings.Default.LayoutLetter)
                    CreatePrintJobLetter(false);
                else
                    CreatePrintJob(false);
            }
        }

        public void Email(Model.SOHeader pHeader)
        {
            mHeader = pHeader;
            LoadDetails();
            CreateHeader();
            // Email chooses its layout from cPrinter.ReceiptLayoutName, not from the sales order
            // layout setting used by Print and Preview.
            if(cPrinter.ReceiptLayoutName == PrintingSettings.Default.LayoutLetter)
                CreateEmailLetter();
            else
                CreateEmail();
            
        }

        public void Email(IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.SOHeader pHeader)
        {
            mHeader = pHeader;
            LoadDetails();
            CreateHeader();
            if (cPrinter.ReceiptLayoutName == PrintingSettings.Default.LayoutLetter)
                CreateEmailLetter();
            else
                CreateEmail();

        }

        #region Build Data Sources

        private void CreateHeader()
        {
            mHeaderInfo = new cSOHeaderInfo(mHeader);
        }

        private void LoadDetails()
        {
            // A new list on each call keeps lines from a previously output order from carrying
            // over.
            mDetail = new IdeaBlade.Persistence.EntityList<Model.SODetail>();
            mDetail.ReplaceRange(mHeader.SODetails);
            // The return value is discarded, so the call matters only for its side effects;
            // checkPrintInvoice reads mHeader.SOPayments afterwards.
            cPersistenceHelper.GetSOPayment_byHeader(mHeader.Id, IdeaBlade.Persistence.QueryStrategy.Normal);
        }

        /// <summary>
        /// Returns true as soon as any payment uses the AR charge tender; otherwise
        /// SalesOrderPrintInvoiceAll decides, so an order with no payments follows that setting
        /// alone.
        /// </summary>
        private bool checkPrintInvoice()
        {
            bool printInvoice = false;
            foreach (Model.SOPayment payment in mHeader.SOPayments)
            {
                if (payment.TenderType == cCompanyConstants.Tender_ArCharge)
                {
                    printInvoice = true;
                    break;
                }
            }

            if (!printInvoice)
                printInvoice = PrintingSettings.Default.SalesOrderPrintInvoiceAll;
            return printInvoice;
        }

        #endregion

        #region Create Job

        private void CreatePrintJob(bool  isFirst)
        {
            FrontEnd.Reports.XtraSOReceipt rpt = new FrontEnd.Reports.XtraSOReceipt();
            rpt.SetupDataSources(mHeaderInfo, mDetail);
            rpt.GetAccountAudits(mHeaderInfo);
            // Page width and left margin grow by the same amount, shifting content sideways while
            // keeping the printable width: with an adjust of 10, width +10 and left margin +10
            // leave width minus margins unchanged.
            rpt.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            rpt.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            rpt.PrintingSystem.ShowMarginsWarning = false;
            if(isFirst)
                cPrintHelper.Print_SalesOrderPrinter(rpt);
            else
                cPrintHelper.Print_SalesOrderPrinter(rpt);
            // Rendered pages are released before the report is disposed.
            rpt.PrintingSystem.ClearContent();
            rpt.Dispose();
            rpt = null;
        }

        private void CreatePrintJobLetter(bool isFirst)
        {
            // isFirst is passed through so the letter report can tell the first copy from the
            // second.
            bool printInvoice = checkPrintInvoice();
            if (printInvoice)
                FrontEnd.Reports.xrSoInvoiceLetter.PrintReport(mHeaderInfo, mDetail, isFirst);
            else
                FrontEnd.Reports.xrSoReceiptLetter.PrintReport(mHeaderInfo, mDetail, isFirst);
        }

        private void CreateEmail()
        {
            FrontEnd.Reports.XtraSOReceipt rpt = new FrontEnd.Reports.XtraSOReceipt();
            rpt.SetupDataSources(mHeaderInfo, mDetail);
            rpt.GetAccountAudits(mHeaderInfo);
            // Pages are built, exported as one HTML file into memory, and the text becomes the
            // email body.
            rpt.CreateDocument();
            Stream stream = new MemoryStream();
            HtmlExportOptions opts = new HtmlExportOptions { ExportMode = HtmlExportMode.SingleFile };
            string attachmentFileName = cPrintReceipt.getAttachFileName();
            rpt.ExportToHtml(stream, opts);
            // Without rewinding, the reader would start at the end of the stream and return an
            // empty body.
            stream.Seek(0, SeekOrigin.Begin);
            StreamReader streamReader = new StreamReader(stream);
            string body = streamReader.ReadToEnd();
            cEmail email = new cEmail();
            // The receipt goes to the address on the order's customer with a fixed subject.
            email.SendEmail("Your Receipt", body, mHeader.Customer.Email, true, attachmentFileName);
        }

        /// <summary>
        /// Unlike the letter print path, this always uses the receipt letter, never the invoice,
        /// and skips GetAccountAudits.
        /// </summary>
        private void CreateEmailLetter()
        {
            FrontEnd.Reports.xrSoReceiptLetter rpt = new FrontEnd.Reports.xrSoReceiptLetter();
            rpt.SetupDataSources(mHeaderInfo, mDetail);
            rpt.CreateDocument();
            Stream stream = new MemoryStream();
            HtmlExportOptions opts = new HtmlExportOptions { ExportMode = HtmlExportMode.SingleFile };
            string attachmentFileName = cPrintReceipt.getAttachFileName();
            rpt.ExportToHtml(stream, opts);
            stream.Seek(0, SeekOrigin.Begin);
            StreamReader streamReader = new StreamReader(stream);
            string body = streamReader.ReadToEnd();
            cEmail email = new cEmail();
            email.SendEmail("Your Receipt", body, mHeader.Customer.Email, true, attachmentFileName);
        }
        #endregion

        #region Preview

        private void Preview40col()
        {
            FrontEnd.Reports.XtraSOReceipt rpt = new FrontEnd.Reports.XtraSOReceipt();
            rpt.SetupDataSources(mHeaderInfo, mDetail);
            rpt.GetAccountAudits(mHeaderInfo);
            // Uses the same horizontal adjustment as CreatePrintJob so the preview matches the
            // printed receipt.
            rpt.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            rpt.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            rpt.PrintingSystem.ShowMarginsWarning = false;
            // The dialog is modal, so the cleanup below runs only after the user closes it.
            rpt.ShowPreviewDialog();
            rpt.PrintingSystem.ClearContent();
            rpt.Dispose();
            rpt = null;
        }

        private void PreviewLetter()
        {
            // Uses the same invoice-or-receipt choice as CreatePrintJobLetter.
            bool printInvoice = checkPrintInvoice();
            if (printInvoice)
                FrontEnd.Reports.xrSoInvoiceLetter.PreviewReport(mHeaderInfo, mDetail);
            else
                FrontEnd.Reports.xrSoReceiptLetter.PreviewReport(mHeaderInfo, mDetail);
        }

        #endregion
    }

}
