/*
 * Turns EMV card-payment receipt text into a printable DevExpress report that holds one multiline
 * label, and sends it to the configured receipt printer. The static PrintReceipt methods build a
 * header of store name, city/state/zip and phone lines. Each header line is centred on a
 * 40-character line by left padding, then joined with the transaction text and a copy caption and
 * passed to the text constructor. Output goes to the printer named in cPrinter.ReceiptPrinterName;
 * when that name is empty, or printing throws, a modal preview of the merchant copy opens instead.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    /// <summary>
    /// Report whose whole content is one label, so any layout on the printed receipt comes from
    /// spaces and line breaks inside the text.
    /// </summary>
    public class xrEmvPrintData : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Multiline label that receives the complete receipt text, header and caption included.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlPrintData;

        private System.ComponentModel.IContainer components = null;

        public xrEmvPrintData()
        {
            InitializeComponent();

            // Prints go straight to the printer, with no margin warning or progress dialog.
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;

            this.DisplayName = "EMV Receipt";
        }
        
        public xrEmvPrintData(string printDataString)
        {
            InitializeComponent();

            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;

            this.DisplayName = "EMV Receipt";
            // Set after InitializeComponent, which fills the label with placeholder text.
            this.xlPrintData.Text = printDataString;
        }

        #region Print Static

        /// <summary>
        /// Wraps already-formatted transaction text with the store header and prints both a
        /// merchant and a customer copy.
        /// </summary>
        public static void PrintReceipt(string printDataString, Model.InvGroup store)
        {
            string text = "";
            // Company Name
            string cCompanyName = cCompanyInfo.CompanyName;
            // Centres on a 40-character line: PadLeft(x) pads to a total width of x. For a
            // 17-character name, x = 28, giving 11 leading spaces. A name longer than about 40
            // characters gets x below its length and is left unpadded.
            int x = 20 + (cCompanyName.Length / 2);
            // The company name line is optional here. The store name below is always printed,
            // using ReceiptDisName when set and otherwise DisplayName.
            if (cCompanyInfo.PrintCompanyNameOnReceipt)
                text += cCompanyName.PadLeft(x) + Environment.NewLine;
            cCompanyName = (string.IsNullOrWhiteSpace(store.ReceiptDisName)) ? store.DisplayName : store.ReceiptDisName;
            x = 20 + (cCompanyName.Length / 2);
            text += cCompanyName.PadLeft(x);
            // Address 2
            cCompanyName = cString.Trim(cAddress.CityStateZip(store.Addresses));
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);
            // Phone
            cCompanyName = cString.Trim(store.Phone);
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);
            
            // Prepend merchant info
            string receiptData = text + Environment.NewLine + printDataString + Environment.NewLine +
                                    "              Merchant Copy";

            // receiptData was built from text before this append, so the merchant copy does not
            // get the customer caption.
            text += Environment.NewLine + printDataString + Environment.NewLine + "              Customer Copy";

            xrEmvPrintData report = new xrEmvPrintData(receiptData);
            xrEmvPrintData printCopy = new xrEmvPrintData(text);

            try
            {
                // An empty printer name means no receipt printer is configured, so only the
                // merchant copy is previewed and nothing is printed.
                if (cPrinter.ReceiptPrinterName == "")
                    report.ShowPreviewDialog();
                else
                {
                    report.Print(cPrinter.ReceiptPrinterName);
                    printCopy.Print(cPrinter.ReceiptPrinterName);
                }
            }
            catch
            {
                // Any failure from either Print call falls back to previewing the merchant copy.
                report.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Builds the full receipt text from the stored charge record and prints a merchant copy
        /// only.
        /// </summary>
        public static void PrintReceipt(Model.ReceiptCharge receiptCharge, Model.InvGroup store)
        {
            string text = "";
            // Company Name
            string cCompanyName = cCompanyInfo.CompanyName;
            // Unlike the other overloads, the company name is always printed here, followed by the
            // store DisplayName.
            int x = 20 + (cCompanyName.Length / 2);
            text += cCompanyName.PadLeft(x);
            // Address
            cCompanyName = cString.Trim(store.DisplayName);
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);
            // Address 2
            cCompanyName = cString.Trim(cAddress.CityStateZip(store.Addresses));
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);
            // Phone
            cCompanyName = cString.Trim(store.Phone);
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);

            string printDataString = "";
            // Merchant Info
            string mid = "MERCHANT ID: " + cDataCap.MerchantId;
            printDataString += mid;
            // Terminal Info
            string tid = "TERMINAL ID: " + cDataCap.TerminalID;
            printDataString += Environment.NewLine + tid;
            // Clerk Info
            string clerkId = "CLERK ID: " + receiptCharge.ReceiptTender.Employee.UserName;
            printDataString += Environment.NewLine + clerkId;

            printDataString += Environment.NewLine;
            // Charge Title
            string chargeTitle = "SALE".PadLeft(22);
            if (receiptCharge.Amount < 0)
                chargeTitle = "REFUND".PadLeft(23);
            printDataString += Environment.NewLine + chargeTitle;
            printDataString += Environment.NewLine;
            // Transaction Info
            string cardData = receiptCharge.CardType.PadRight(26) + "************" + receiptCharge.CardLast4;
            printDataString += Environment.NewLine + cardData;
            string entryMethod = "ENTRY METHOD: " + receiptCharge.EntryMethod;
            printDataString += Environment.NewLine + entryMethod;
            string timeEntry = "DATE: " + receiptCharge.Date + " TIME: " + receiptCharge.Time;
            printDataString += Environment.NewLine + timeEntry;
            printDataString += Environment.NewLine;
            string invoiceNumber = "INVOICE: " + receiptCharge.InvoiceNumber;
            printDataString += Environment.NewLine + invoiceNumber;
            string refNumber = "REFERENCE: " + receiptCharge.TransNum;
            printDataString += Environment.NewLine + refNumber;
            string authCode = "AUTH CODE: " + receiptCharge.ApprovalCode;
            printDataString += Environment.NewLine + authCode;
            printDataString += Environment.NewLine;
            // Right-aligns the amount to column 40. For "25.50", lineLength = 35, so the label is
            // padded to 35 and the amount fills 36–40. A negative amount's minus sign counts
            // toward the length.
            int lineLength = 40 - receiptCharge.Amount.ToString().Length;
            string amount = "AMOUNT: ".PadRight(lineLength) + receiptCharge.Amount;
            printDataString += Environment.NewLine + amount;
            // The rule also ends at column 40, so it sits under the right-aligned amount.
            printDataString += Environment.NewLine + "==========".PadLeft(40);
            string total = "TOTAL: ".PadRight(lineLength) + receiptCharge.Amount;
            printDataString += Environment.NewLine + total;
            printDataString += Environment.NewLine;
            printDataString += Environment.NewLine + "APPROVED - THANK YOU";

            // The signature block is added only for chip entries whose CVM is anything but "PIN
            // VERIFIED".
            if ((receiptCharge.EntryMethod == "CHIP") & (receiptCharge.CVM != "PIN VERIFIED"))
            {
                try
                {
                    string cardAgree = "I AGREE TO PAY THE ABOVE TOTAL";
                    cardAgree += Environment.NewLine + "AMOUNT";
                    cardAgree += Environment.NewLine + "ACCORDING TO CARD ISSUER";
                    cardAgree += Environment.NewLine + "AGREEMENT";
                    cardAgree += Environment.NewLine + "(MERCHANT AGREEMENT IF CREDIT";
                    cardAgree += Environment.NewLine + "VOUCHER)";
                    cardAgree += Environment.NewLine;
                    cardAgree += Environment.NewLine;
                    cardAgree += Environment.NewLine;
                    cardAgree += Environment.NewLine + "x___________________________________";
                    cardAgree += Environment.NewLine + "       Cardholder Signature";
                    printDataString += cardAgree;
                }
                catch
                {
                }
            }

            // EMV tag values from the charge record are listed last, under a blank line.
            printDataString += Environment.NewLine;
            printDataString += Environment.NewLine;
            string appLabel = "APPLICATION LABEL: " + receiptCharge.AppLabel;
            printDataString += Environment.NewLine + appLabel;
            string aid = "AID: " + receiptCharge.AID;
            printDataString += Environment.NewLine + aid;
            string tvr = "TVR: " + receiptCharge.TVR;
            printDataString += Environment.NewLine + tvr;
            string iad = "IAD: " + receiptCharge.IAD;
            printDataString += Environment.NewLine + iad;
            string tsi = "TSI: " + receiptCharge.TSI;
            printDataString += Environment.NewLine + tsi;
            string cvm = "CVM: " + receiptCharge.CVM;
            printDataString += Environment.NewLine + cvm;

            // Prepend merchant info
            string receiptData = text + Environment.NewLine + printDataString + Environment.NewLine +
                                    "              Merchant Copy";

            // No customer copy is made in this overload.
            xrEmvPrintData report = new xrEmvPrintData(receiptData);

            try
            {
                if (cPrinter.ReceiptPrinterName == "")
                    report.ShowPreviewDialog();
                else
                    report.Print(cPrinter.ReceiptPrinterName);
            }
            catch
            {
                report.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Same header-and-caption wrapping as the first overload, but it prints one merchant copy
        /// and adds the Address1 line.
        /// </summary>
        public static void PrintReceipt_Single(string printDataString, Model.InvGroup store)
        {
            string text = "";
            // Company Name
            string cCompanyName = cCompanyInfo.CompanyName;
            // Overwrites the line above, so the receipt display name wins when set and the company
            // name is only the fallback.
            cCompanyName = (string.IsNullOrWhiteSpace(store.ReceiptDisName)) ? cCompanyInfo.CompanyName : store.ReceiptDisName;

            int x = 20 + (cCompanyName.Length / 2);
            text += cCompanyName.PadLeft(x);
            // Address 1
            cCompanyName = cString.Trim(store.Address1);
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);
            // Address 2
            cCompanyName = cString.Trim(cAddress.CityStateZip(store.Addresses));
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);
            // Phone
            cCompanyName = cString.Trim(store.Phone);
            x = 20 + (cCompanyName.Length / 2);
            text += Environment.NewLine + cCompanyName.PadLeft(x);

            // Prepend merchant info
            string receiptData = text + Environment.NewLine + printDataString + Environment.NewLine +
                                    "              Merchant Copy";

            xrEmvPrintData report = new xrEmvPrintData(receiptData);

            try
            {
                if (cPrinter.ReceiptPrinterName == "")
                    report.ShowPreviewDialog();
                else
                    report.Print(cPrinter.ReceiptPrinterName);
            }
            catch
            {
                report.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Prints the text unchanged, with no header or caption, using the same printer or preview
        /// fallback.
        /// </summary>
        public static void PrintReceiptCopy(string printDataString)
        {
            xrEmvPrintData report = new xrEmvPrintData(printDataString);

            try
            {
                if (cPrinter.ReceiptPrinterName == "")
                    report.ShowPreviewDialog();
                else
                    report.Print(cPrinter.ReceiptPrinterName);
            }
            catch
            {
                report.ShowPreviewDialog();
            }
        }

        #endregion Static

        #region Print

        /// <summary>
        /// Sends the report to the default printer without a dialog.
        /// </summary>
        public void Print()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool =
                new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.Print();
        }

        /// <summary>
        /// Targets the named printer.
        /// </summary>
        public void Print(string printerName)
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool =
                new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.Print(printerName);
        }

        /// <summary>
        /// Lets the user pick the printer and settings before printing.
        /// </summary>
        public void PrintDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool =
                new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.PrintDialog();
        }

        /// <summary>
        /// Opens the ribbon preview without blocking the caller.
        /// </summary>
        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool =
                new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// Opens the ribbon preview modally, so the call returns only when the window closes.
        /// </summary>
        public void ShowPreviewDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool =
                new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.ShowRibbonPreviewDialog();
        }

        #endregion Print

        #region Designer generated code

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Members

        /// <summary>
        /// The label and page share a width of 271 with zero left and right margins, so text spans
        /// the full page width. The page height is fixed at 866 on custom paper.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xlPrintData = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlPrintData});
            this.Detail.HeightF = 98.95834F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xlPrintData
            // 
            this.xlPrintData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlPrintData.Multiline = true;
            this.xlPrintData.Name = "xlPrintData";
            this.xlPrintData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xlPrintData.SizeF = new System.Drawing.SizeF(271F, 23F);
            this.xlPrintData.Text = "xlPrintData";
            // 
            // xrEmvPrintData
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DisplayName = "EMV Receipt";
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 866;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion Designer Members

        #endregion Designer generated code
    }
}
