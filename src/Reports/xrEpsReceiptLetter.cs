/*
 * Fills a credit card receipt report whose bands and labels come from the designer part, then
 * prints or previews it. Header and card labels can be filled from a positional header list plus a
 * card reply, or from a ReceiptCharge whose first non-null tender id picks the record that
 * supplies the header. The static PrintReceipt methods build a report, fill it, and send it to the
 * configured receipt printer, falling back to a ribbon preview. For a second copy, SetCopyLabel
 * must be followed by CreateDocument before printing again.
 */
using DevExpress.XtraPrinting;
using System.Collections;
using FrontEnd.Helper_Classes;
using Model;
using FrontEnd.ViewModels;

namespace FrontEnd.Reports
{
	public partial class xrEpsReceiptLetter : DevExpress.XtraReports.UI.XtraReport
	{
		public xrEpsReceiptLetter()
		{
			// Creates the bands and labels; every Set method reads these fields, so this must run
			// first.
			InitializeComponent();

            // Turns off the DevExpress prompt shown when the margins fall outside the printer's
            // printable area.
            ShowPrintMarginsWarning = false;
		}

		/// <summary>
		/// Prints two copies from one report: first "Merchant Copy", then "Customer Copy".
		/// </summary>
		public static void PrintReceipt(ArrayList mHeaderInfo, cCardResponse aReply)
		{
			xrEpsReceiptLetter rpt = new xrEpsReceiptLetter();
            rpt.SetDataSourceAndBindings(mHeaderInfo, aReply, "Merchant Copy");

            //Adjust the size of the Receipt Paper 
            rpt.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            // PageWidth and the left margin grow by the same amount, so the content width stays
            // the same and only shifts right; with an adjust of 10, width 850 becomes 860 and
            // margin 50 becomes 60, leaving 750.
            rpt.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;

            try
            {
                // An empty printer name means no receipt printer is set, so the user gets a modal
                // preview instead.
                if (cPrinter.ReceiptPrinterName != "") 
                {
                    rpt.Print(cPrinter.ReceiptPrinterName);
                    // Changing the label alone only edits the control; CreateDocument rebuilds the
                    // pages so the second print shows the new text.
                    rpt.SetCopyLabel("Customer Copy");
                    rpt.CreateDocument();
                    rpt.Print(cPrinter.ReceiptPrinterName);
                }
                else
                    rpt.ShowPreviewDialog();
            }
            catch
            {
                // A failure on either print ends in a non-modal preview, so the customer copy may
                // be skipped if the first print throws.
                rpt.ShowPreview();
            }
            
		}

        /// <summary>
        /// Prints one copy labelled "Merchant Copy", without the horizontal paper adjustment used
        /// by the other overload.
        /// </summary>
        public static void PrintReceipt(ReceiptCharge pCharge, string aCopy)
        {
            xrEpsReceiptLetter rpt = new xrEpsReceiptLetter();
            rpt.SetDataSourceAndBindings(pCharge, "Merchant Copy");
            try
            {
                if (cPrinter.ReceiptPrinterName != "")
                    rpt.Print(cPrinter.ReceiptPrinterName);
                else
                    rpt.ShowPreviewDialog();
            }
            catch
            {
                // Unlike the other overload, a print failure here opens the modal preview.
                rpt.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Reads the header by fixed index: 1 address, 2 city/state/zip, 3 phone, 4 store, 5
        /// receipt number, 6 date, 7 title, 8 cashier; index 0 is not read. An index past the end
        /// or a non-string element throws, and the catch blanks that label; a list of 7 items
        /// leaves the title "Credit Card Receipt" and the cashier empty.
        /// </summary>
        public void SetDataSourceAndBindings(ArrayList mHeaderInfo, cCardResponse aReply, string aCopy)
        {
            mCompanyName.Text = cCompanyInfo.CompanyName;
            try { mAddress1Label.Text = (string)mHeaderInfo[1]; }
            catch { mAddress1Label.Text = ""; }
            try { mCityStateZipLabel.Text = (string)mHeaderInfo[2]; }
            catch { mCityStateZipLabel.Text = ""; }
            try { mPhoneLabel.Text = (string)mHeaderInfo[3]; }
            catch { mPhoneLabel.Text = ""; }
            try { mStoreName.Text = (string)mHeaderInfo[4]; }
            catch { mStoreName.Text = ""; }
            try { mReceiptNum.Text = "Receipt#: " + (string)mHeaderInfo[5]; }
            catch { mReceiptNum.Text = ""; }
            try { mOrderDate.Text = (string)mHeaderInfo[6]; }
            catch { mOrderDate.Text = ""; }
            try { mTitleLabel.Text = (string)mHeaderInfo[7]; }
            catch { mTitleLabel.Text = "Credit Card Receipt"; }
            try { mCashier.Text = (string)mHeaderInfo[8]; }
            catch { mCashier.Text = ""; }

            // These reads have no catch, so a null reply throws to the caller.
            xCardHolderName.Text = aReply.CardHolderName;
            xCardNum.Text = aReply.CardNum;
            xAmount.Text = aReply.Amount;
            xTransId.Text = aReply.TransId;
            xCardType.Text = aReply.CardType;
            xCopy.Text = aCopy;
        }

        /// <summary>
        /// Has no catch blocks, so the header list must hold string-compatible items at indexes 0
        /// through 7 or this throws. Index 0 supplies the company name, index 5 is not read, and
        /// the receipt number line is hidden.
        /// </summary>
        public void SetDataSourceAndBindings_Gift(ArrayList mHeaderInfo, cCardResponse aReply, string aCopy)
        {
            mCompanyName.Text = (string)mHeaderInfo[0];
            mAddress1Label.Text = (string)mHeaderInfo[1];
            mCityStateZipLabel.Text = (string)mHeaderInfo[2];
            mPhoneLabel.Text = (string)mHeaderInfo[3];
            mStoreName.Text = (string)mHeaderInfo[4];
            mReceiptNum.Visible = false;
            mOrderDate.Text = (string)mHeaderInfo[6];
            mTitleLabel.Text = (string)mHeaderInfo[7];

            xCardHolderName.Text = aReply.CardHolderName;
            xCardNum.Text = aReply.CardNum;
            xAmount.Text = aReply.Amount;
            xTransId.Text = aReply.TransId;
            xCardType.Text = aReply.CardType;
            xCopy.Text = aCopy;
        }

        public void SetDataSourceAndBindings(ReceiptCharge pCharge, string aCopy)
        {
            // The company name comes from cCompanyInfo on every branch, even when no tender id is
            // set.
            mCompanyName.Text = cCompanyInfo.CompanyName;

            // Register Receipt
            if (pCharge.TenderID != null)
            {
                // Branches are tried in order TenderID, SOPaymentId, ServiceTenderId, GCTenderId,
                // and only the first non-null one fills the labels. Each navigation sits in its
                // own empty catch, so a null anywhere in the chain leaves that label with its
                // designer text.
                try { mAddress1Label.Text = pCharge.ReceiptTender.ReceiptHeader.Address1; }
                catch { }
                try { mCityStateZipLabel.Text = pCharge.ReceiptTender.ReceiptHeader.CityStateZip; }
                catch { }
                try { mPhoneLabel.Text = pCharge.ReceiptTender.ReceiptHeader.CompanyLocation.Phone; }
                catch { }
                try { mStoreName.Text = pCharge.ReceiptTender.ReceiptHeader.WkstName; }
                catch { }
                try { mReceiptNum.Text = "Receipt#: " + pCharge.ReceiptTender.ReceiptNum; }
                catch { }
                try { mOrderDate.Text = pCharge.ReceiptTender.ReceiptHeader.ReceiptDateTime.ToString(); }
                catch { }
                mTitleLabel.Text = "Credit Card Receipt";
                // The cashier is the signed-in session user, not a value on the charge; this is
                // outside any try, so a null session or employee throws.
                mCashier.Text = SessionViewModel.Active.Employee.UserName;

                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }

            else if (pCharge.SOPaymentId != null)
            {
                // Sales order path: the address comes from the order's inventory group, and the
                // city line is built by cAddress.CityStateZip from that group's address
                // collection.
                try { mAddress1Label.Text = pCharge.SOPayment.SOHeader.InvGroup.Address1; }
                catch { }
                try { mCityStateZipLabel.Text = cAddress.CityStateZip(pCharge.SOPayment.SOHeader.InvGroup.Addresses); }
                catch { }
                try { mPhoneLabel.Text = pCharge.SOPayment.SOHeader.CompanyLocation.Phone; }
                catch { }
                try { mStoreName.Text = pCharge.SOPayment.SOHeader.InvGroupName; }
                catch { }
                try { mReceiptNum.Text = "Sales Order#: " + pCharge.SOPayment.SOHeader.SoNumFull; }
                catch { }
                try { mOrderDate.Text = pCharge.SOPayment.PaymentDate.ToString(); }
                catch { }
                mTitleLabel.Text = "Credit Card Receipt";
                mCashier.Text = SessionViewModel.Active.Employee.UserName;

                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }

            else if (pCharge.ServiceTenderId != null)
            {
                // Service order path: all header values come from the service header, and the
                // receipt line is prefixed "Service Order#: ".
                try { mAddress1Label.Text = pCharge.ServiceTender.ServiceHeader.Address1; }
                catch { }
                try { mCityStateZipLabel.Text = pCharge.ServiceTender.ServiceHeader.CityStateZip; }
                catch { }
                try { mPhoneLabel.Text = pCharge.ServiceTender.ServiceHeader.Phone; }
                catch { }
                try { mStoreName.Text = pCharge.ServiceTender.ServiceHeader.StoreName; }
                catch { }
                try { mReceiptNum.Text = "Service Order#: " + pCharge.ServiceTender.ServiceHeader.ServiceNum_Wkst; }
                catch { }
                try { mOrderDate.Text = pCharge.ServiceTender.TimeStamp.ToString(); }
                catch { }
                mTitleLabel.Text = "Credit Card Receipt";
                mCashier.Text = SessionViewModel.Active.Employee.UserName;

                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }

            else if (pCharge.GCTenderId != null)
            {
                // Gift card path: address, phone and store name come from the gift card header's
                // inventory group.
                try { mAddress1Label.Text = pCharge.GiftCardTender.GiftCardHeader.InvGroup.Address1; }
                catch { }
                try { mCityStateZipLabel.Text = cAddress.CityStateZip(pCharge.GiftCardTender.GiftCardHeader.InvGroup.Addresses); }
                catch { }
                try { mPhoneLabel.Text = pCharge.GiftCardTender.GiftCardHeader.InvGroup.Phone; }
                catch { }
                try { mStoreName.Text = pCharge.GiftCardTender.GiftCardHeader.InvGroup.DisplayName; }
                catch { }
                try { mReceiptNum.Text = "Gift Card Trans#: " + pCharge.GiftCardTender.GiftCardHeader.InvoiceNum; }
                catch { }
                try { mOrderDate.Text = pCharge.GiftCardTender.TimeStamp.ToString(); }
                catch { }
                mTitleLabel.Text = "Credit Card Receipt";
                mCashier.Text = SessionViewModel.Active.Employee.UserName;

                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }

            // Set after every branch, including when no tender id matched.
            xCopy.Text = aCopy;
        }

        /// <summary>
        /// Only changes the label text; a report already generated needs CreateDocument before the
        /// next print shows it.
        /// </summary>
        public void SetCopyLabel(string aCopy)
        {
            xCopy.Text = aCopy;
        }

        public void Print()
        {
            // Each print or preview helper wraps this report in a new ReportPrintTool; this one
            // sends it to the default printer.
            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            pt.Print();
        }
        public void Print(string printerName)
        {
            // Sends the report to the printer with the given name.
            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            pt.Print(printerName);
        }
        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(this);

            // Opens the ribbon preview without blocking the caller.
            pt.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            // Opens the ribbon preview as a modal dialog, so the caller waits until it is closed.
            pt.ShowRibbonPreviewDialog();
        }
	}
}
