/*
 * Builds and prints a narrow card-payment receipt on a DevExpress report whose layout comes from
 * the designer part. A caller fills the header and card labels either from a positional ArrayList
 * plus a cCardResponse, or from a ReceiptCharge whose populated tender link decides where the
 * header data comes from; each fill path also sets the footer's copy label. The constructor runs
 * SetLogoVisiblility to choose whether the top group band shows a logo image or the company-name
 * label is shown instead. PrintReceipt ties this together: it fills the report, shifts it for the
 * printer, then prints a merchant copy and a customer copy, or shows a preview.
 */
#region

using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using FrontEnd.Settings;
using FrontEnd.ViewModels;
using IdeaBlade.Util;
using Model;

#endregion

namespace FrontEnd {
    public partial class XtraEPSReceipt : XtraReport {
        /// <summary>
        /// Read only by SetLogoVisiblility, which the constructor runs before a caller can change
        /// this field. Setting it to false therefore takes effect only if SetLogoVisiblility is
        /// called again afterwards.
        /// </summary>
        public bool displayLogoFile = true;

        public XtraEPSReceipt() {
            InitializeComponent();
            // Left and right margins are zero on a 271-wide custom page, so the margin warning is
            // turned off.
            ShowPrintMarginsWarning = false;
            SetLogoVisiblility();
        }

        /// <summary>
        /// mHeaderInfo is the positional list that SetDataSourceAndBindings reads at indexes 1 to
        /// 8.
        /// </summary>
        public static void PrintReceipt(ArrayList mHeaderInfo, cCardResponse aReply) {
            XtraEPSReceipt mForm_Receipt;

            mForm_Receipt = new XtraEPSReceipt();

            mForm_Receipt.SetDataSourceAndBindings(mHeaderInfo, aReply, "Merchant Copy");
            // Width and left margin grow by the same amount, so the printable width stays 271 and
            // the content only moves right. Example: an adjust of 10 gives PageWidth 281 and a
            // left margin of 10. The right margin stays 0.
            mForm_Receipt.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            mForm_Receipt.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            mForm_Receipt.ShowPrintMarginsWarning = false;

            try {
                // With an empty printer name, only a modal preview of the merchant copy is shown
                // and no customer copy is made.
                if (cPrinter.ReceiptPrinterName != "") {
                    mForm_Receipt.Print(cPrinter.ReceiptPrinterName);
                    mForm_Receipt.SetCopyLabel("Customer Copy");
                    // The footer text changed after the first print, so the document is rebuilt
                    // before the second print picks up "Customer Copy".
                    mForm_Receipt.CreateDocument();
                    mForm_Receipt.Print(cPrinter.ReceiptPrinterName);
                }
                else {
                    mForm_Receipt.ShowPreviewDialog();
                }
            }
            catch {
                // Any exception from either print or the preview dialog ends in a non-modal
                // preview. If the first print already succeeded, the preview shows whatever copy
                // label was set at the time of the failure.
                mForm_Receipt.ShowPreview();
            }
        }

        /// <summary>
        /// Index 0 of mHeaderInfo is not read here; the company name comes from cCompanyInfo
        /// instead. Each index has its own try block, so a list that is too short or holds a
        /// non-string item blanks only that label. Example: a six-item list fills address through
        /// receipt number, blanks the date and cashier, and gives the title "Credit Card Receipt".
        /// </summary>
        public void SetDataSourceAndBindings(ArrayList mHeaderInfo, cCardResponse aReply, string aCopy) {
            mCompanyName.Text = cCompanyInfo.CompanyName;

            try {
                mAddress1Label.Text = (string) mHeaderInfo[1];
            }
            catch {
                mAddress1Label.Text = "";
            }
            try {
                mCityStateZipLabel.Text = (string) mHeaderInfo[2];
            }
            catch {
                mCityStateZipLabel.Text = "";
            }
            try {
                mPhoneLabel.Text = (string) mHeaderInfo[3];
            }
            catch {
                mPhoneLabel.Text = "";
            }
            try {
                mStoreName.Text = (string) mHeaderInfo[4];
            }
            catch {
                mStoreName.Text = "";
            }
            try {
                // The prefix is added only when the cast succeeds. A null item still yields
                // "Receipt#: ".
                mReceiptNum.Text = "Receipt#: " + (string) mHeaderInfo[5];
            }
            catch {
                mReceiptNum.Text = "";
            }
            try {
                mOrderDate.Text = (string) mHeaderInfo[6];
            }
            catch {
                mOrderDate.Text = "";
            }
            try {
                mTitleLabel.Text = (string) mHeaderInfo[7];
            }
            catch {
                mTitleLabel.Text = "Credit Card Receipt";
            }
            try {
                mCashier.Text = (string) mHeaderInfo[8];
            }
            catch {
                mCashier.Text = "";
            }

            xCardHolderName.Text = aReply.CardHolderName;
            xCardNum.Text = aReply.CardNum;
            xAmount.Text = aReply.Amount;
            xTransId.Text = aReply.TransId;
            xCardType.Text = aReply.CardType;
            // The signature box starts hidden in the designer and is made visible only when an
            // image is present. No code here hides it again, so a reused instance keeps an earlier
            // signature visible.
            if (aReply.SignatureImage != null) {
                xrSignature.Image = (Image) aReply.SignatureImage;
                xrSignature.Visible = true;
            }
            xCopy.Text = aCopy;
        }

        /// <summary>
        /// Unlike the other ArrayList overload, nothing here is guarded: a list shorter than eight
        /// items, or a non-string item, throws. Index 0 supplies the company name, indexes 5 and 8
        /// are not read, the receipt number is hidden, and the cashier label is left as it was.
        /// </summary>
        public void SetDataSourceAndBindings_Gift(ArrayList mHeaderInfo, cCardResponse aReply, string aCopy) {
            mCompanyName.Text = (string) mHeaderInfo[0];
            mAddress1Label.Text = (string) mHeaderInfo[1];
            mCityStateZipLabel.Text = (string) mHeaderInfo[2];
            mPhoneLabel.Text = (string) mHeaderInfo[3];
            mStoreName.Text = (string) mHeaderInfo[4];
            mReceiptNum.Visible = false;
            mOrderDate.Text = (string) mHeaderInfo[6];
            mTitleLabel.Text = (string) mHeaderInfo[7];

            xCardHolderName.Text = aReply.CardHolderName;
            xCardNum.Text = aReply.CardNum;
            xAmount.Text = aReply.Amount;
            xTransId.Text = aReply.TransId;
            xCardType.Text = aReply.CardType;
            if (aReply.SignatureImage != null) {
                xrSignature.Image = (Image) aReply.SignatureImage;
                xrSignature.Visible = true;
            }
            xCopy.Text = aCopy;
        }

        /// <summary>
        /// The branches are tried in order (receipt tender, sales-order payment, service tender,
        /// gift-card tender), and only the first id with a value is used. If none has a value, the
        /// header and card labels keep their designer text, but the company name, signature and
        /// copy label are still set.
        /// </summary>
        public void SetDataSourceAndBindings(ReceiptCharge pCharge, string aCopy) {
            mCompanyName.Text = cCompanyInfo.CompanyName;

            if (pCharge.TenderID.HasValue) {
                // Each header lookup is wrapped separately and its catch is empty. A broken
                // navigation chain therefore leaves only that label with its earlier text, instead
                // of stopping the whole fill.
                try {
                    mAddress1Label.Text = pCharge.ReceiptTender.ReceiptHeader.Address1;
                }
                catch {
                }
                try {
                    mCityStateZipLabel.Text = cReceiptCharge.CityStateZip(pCharge);
                }
                catch {
                }
                try {
                    mPhoneLabel.Text = pCharge.ReceiptTender.ReceiptHeader.CompanyLocation.Phone;
                }
                catch {
                }
                try {
                    mStoreName.Text = pCharge.ReceiptTender.ReceiptHeader.WkstName;
                }
                catch {
                }
                try {
                    mReceiptNum.Text = "Receipt#: " + pCharge.ReceiptTender.ReceiptNum;
                }
                catch {
                }
                try {
                    mOrderDate.Text = pCharge.ReceiptTender.ReceiptHeader.ReceiptDateTime.ToString();
                }
                catch {
                }
                mTitleLabel.Text = "Credit Card Receipt";
                // The cashier is the employee of the active session, not anyone stored on the
                // charge, and this line is outside any try block.
                mCashier.Text = SessionViewModel.Active.Employee.UserName;

                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }
            else if (pCharge.SOPaymentId.HasValue) {
                try {
                    mAddress1Label.Text = pCharge.SOPayment.SOHeader.InvGroup.Address1;
                }
                catch {
                }
                try {
                    mCityStateZipLabel.Text = cAddress.CityStateZip(pCharge.SOPayment.SOHeader.InvGroup.Addresses);
                }
                catch {
                }
                try {
                    mPhoneLabel.Text = pCharge.SOPayment.SOHeader.CompanyLocation.Phone;
                }
                catch {
                }
                try {
                    mStoreName.Text = pCharge.SOPayment.SOHeader.InvGroupName;
                }
                catch {
                }
                try {
                    // Only the prefix differs between branches: Receipt#, Sales Order#, Service
                    // Order# or Gift Card Trans#. The title stays "Credit Card Receipt" in all
                    // four branches.
                    mReceiptNum.Text = "Sales Order#: " + pCharge.SOPayment.SOHeader.SoNumFull;
                }
                catch {
                }
                try {
                    mOrderDate.Text = pCharge.SOPayment.PaymentDate.ToString();
                }
                catch {
                }

                mTitleLabel.Text = "Credit Card Receipt";
                mCashier.Text = SessionViewModel.Active.Employee.UserName;
                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }
            else if (pCharge.ServiceTenderId.HasValue) {
                try {
                    mAddress1Label.Text = pCharge.ServiceTender.ServiceHeader.Address1;
                }
                catch {
                }
                try {
                    mCityStateZipLabel.Text = pCharge.ServiceTender.ServiceHeader.CityStateZip;
                }
                catch {
                }
                try {
                    mPhoneLabel.Text = pCharge.ServiceTender.ServiceHeader.Phone;
                }
                catch {
                }
                try {
                    mStoreName.Text = pCharge.ServiceTender.ServiceHeader.StoreName;
                }
                catch {
                }
                try {
                    mReceiptNum.Text = "Service Order#: " + pCharge.ServiceTender.ServiceHeader.ServiceNum_Wkst;
                }
                catch {
                }
                try {
                    mOrderDate.Text = pCharge.ServiceTender.TimeStamp.ToString();
                }
                catch {
                }

                mTitleLabel.Text = "Credit Card Receipt";
                mCashier.Text = SessionViewModel.Active.Employee.UserName;
                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }
            else if (pCharge.GCTenderId.HasValue) {
                try {
                    mAddress1Label.Text = pCharge.GiftCardTender.GiftCardHeader.InvGroup.Address1;
                }
                catch {
                }
                try {
                    mCityStateZipLabel.Text = cAddress.CityStateZip(pCharge.GiftCardTender.GiftCardHeader.InvGroup.Addresses);
                }
                catch {
                }
                try {
                    mPhoneLabel.Text = pCharge.GiftCardTender.GiftCardHeader.InvGroup.Phone;
                }
                catch {
                }
                try {
                    mStoreName.Text = pCharge.GiftCardTender.GiftCardHeader.InvGroup.DisplayName;
                }
                catch {
                }
                try {
                    mReceiptNum.Text = "Gift Card Trans#: " + pCharge.GiftCardTender.GiftCardHeader.InvoiceNum;
                }
                catch {
                }
                try {
                    mOrderDate.Text = pCharge.GiftCardTender.TimeStamp.ToString();
                }
                catch {
                }

                mTitleLabel.Text = "Credit Card Receipt";
                mCashier.Text = SessionViewModel.Active.Employee.UserName;
                xCardHolderName.Text = pCharge.CardHolderName;
                xCardNum.Text = pCharge.MaskedCardNumber;
                xAmount.Text = cConvert.ToString(pCharge.Amount);
                xTransId.Text = cConvert.ToString(pCharge.TransNum);
                xCardType.Text = pCharge.CardType;
            }

            // Both null and an empty collection leave the signature box hidden.
            if (pCharge.EpsSignatures != null) {
                if (pCharge.EpsSignatures.Count > 0) {
                    xrSignature.Image = cEpsSignature.GetSignatureImage(pCharge.EpsSignatures);
                    xrSignature.Visible = true;
                }
            }

            xCopy.Text = aCopy;
        }

        public void SetCopyLabel(string aCopy) {
            xCopy.Text = aCopy;
        }

        /// <summary>
        /// Each nested check must pass to load a logo: the instance flag, the terminal setting, a
        /// non-empty path, and an existing file. On success the method returns early. Any failed
        /// check, or an exception during loading, falls through to the company-name decision at the
        /// end.
        /// </summary>
        public void SetLogoVisiblility() {
            if (displayLogoFile) {
                //Logo 
                TraceFns.WriteLineIf(DebugSettings.Default.ReceiptLogo, "Checking For LogoFile_Use");
                if (TerminalSettings.Default.LogoFile_Use) {
                    TraceFns.WriteLineIf(DebugSettings.Default.ReceiptLogo, "Checking For Logo File");
                    if (TerminalSettings.Default.LogoFile != "") {
                        TraceFns.WriteLineIf(DebugSettings.Default.ReceiptLogo, "Checking if Logo File exists");
                        if (File.Exists(TerminalSettings.Default.LogoFile)) {
                            TraceFns.WriteLineIf(DebugSettings.Default.ReceiptLogo, "Attempting Set Logo File");
                            try {
                                // The image is copied into a bitmap before the stream is closed,
                                // so it no longer depends on the stream. This path reaches the company-name
                                // fallback only if something here throws.
                                var fs = File.Open(TerminalSettings.Default.LogoFile, FileMode.Open);
                                var mSource = Image.FromStream(fs);
                                var mLogo = new Bitmap(mSource);
                                mSource.Dispose();
                                fs.Close();
                                fs.Dispose();
                                xLogoFile.Image = mLogo;
                                GroupHeader2.Visible = true;
                                mCompanyName.Visible = false;

                                //keep the image in poriportion
                                var wid = mLogo.Width;
                                var ht = mLogo.Height;
                                // 258 matches the logo box width set in the designer. A wider
                                // image has its height scaled by 258/width. Example: a 516x300
                                // logo gives a ratio of 0.5 and a height of 150. If the conversion
                                // throws, the unscaled height is kept.
                                if (wid > 258) {
                                    try {
                                        decimal mDivision = cConvert.ToDecimal(258)/cConvert.ToDecimal(wid);
                                        var mHt = cConvert.ToDecimal(ht)*mDivision;

                                        ht = cConvert.ToInt(mHt);
                                    }
                                    catch {
                                    }
                                }

                                // A height under 250 shrinks both the box and the band to fit, for
                                // example 258x150 for the case above. A taller result keeps the
                                // designer's 258x250 box, and ZoomImage fits the picture inside
                                // it. A narrow image such as 200x100 still gets a box 258 wide.
                                if (ht < 250) {
                                    xLogoFile.SizeF = new SizeF(258, ht);
                                    GroupHeader2.HeightF = ht;
                                }
                                return;
                            }
                            catch (Exception error) {
                                TraceFns.WriteLineIf(DebugSettings.Default.ReceiptLogo, "Logo Error:     " + error.Message);
                            }
                        }
                    }
                }
            }

            TraceFns.WriteLineIf(DebugSettings.Default.ReceiptLogo, "Checking For PrintCompanyNameOnReceipt");
            // The logo band is hidden on both branches; the company setting only decides whether
            // the name label shows.
            if (cCompanyInfo.PrintCompanyNameOnReceipt) {
                GroupHeader2.Visible = false;
                mCompanyName.Visible = true;
            }
            else {
                GroupHeader2.Visible = false;
                mCompanyName.Visible = false;
            }
        }

        public void Print() {
            // Each call wraps this report in a new print tool; the report itself keeps the filled
            // labels between calls.
            var printTool = new ReportPrintTool(this);
            printTool.Print();
        }

        public void Print(string printerName) {
            var printTool = new ReportPrintTool(this);
            printTool.Print(printerName);
        }

        public void ShowPreview() {
            var printTool = new ReportPrintTool(this);
            // Non-modal ribbon preview, used by PrintReceipt as the fallback after an exception.
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog() {
            var printTool = new ReportPrintTool(this);
            // Modal ribbon preview, used by PrintReceipt when no receipt printer name is set.
            printTool.ShowRibbonPreviewDialog();
        }
    }
}
