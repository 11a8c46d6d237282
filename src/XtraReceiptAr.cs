/*
 * Prints the account-charge section of a receipt. A report header shows the title and a copy
 * caption once, and then one detail block is printed for each item in the charge list: customer,
 * previous balance, charge, new balance and a signature image. The controls are built with the
 * XtraReceiptEPS helpers, so labels and the signature line match the card-charge section.
 * SetDataSourceAndBindings must run before printing, because it supplies both the rows and every
 * binding.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The account (AR) charge section printed inside a receipt (labelReprinted): one block per
    /// charge with the balance before, the charge, the balance after and the signature.
    /// </summary>
    public class XtraReceiptAr : XtraReport
    {
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRLabel xTitle;
        private XRLabel xCopyLabel;
        private XRLabel xCustomer;
        private XRLabel xOldBalanceLabel;
        private XRLabel xOldBalance;
        private XRLabel xChargeLabel;
        private XRLabel xCharge;
        private XRLabel xNewBalanceLabel;
        private XRLabel xNewBalance;
        private XRPictureBox xSignature;
        private XRLine xSignatureLine;

        public XtraReceiptAr()
        {
            InitializeComponent();
            // Turns off the designer warning about margins that lie outside the printable area.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Value rows sit at y 0, 17, 34 and 51, and each label is 15 tall. The signature box spans
        /// y 70 to 120 and its line sits at y 122, all inside the 130-high Detail band. A page
        /// width of 270 less the 5 left margin leaves exactly the 265 used by full-width controls.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            ReportHeader = new ReportHeaderBand();
            xTitle = XtraReceiptEPS.NewLabel("xTitle", "Account Charge", 0F, 0F, 265F, TextAlignment.TopCenter);
            xCopyLabel = XtraReceiptEPS.NewLabel("xCopyLabel", "", 0F, 17F, 265F, TextAlignment.TopCenter);
            xCustomer = XtraReceiptEPS.NewLabel("xCustomer", "", 0F, 0F, 265F);
            xOldBalanceLabel = XtraReceiptEPS.NewLabel("xOldBalanceLabel", "Previous Balance:", 0F, 17F, 130F);
            xOldBalance = XtraReceiptEPS.NewLabel("xOldBalance", "", 135F, 17F, 130F, TextAlignment.TopRight);
            xChargeLabel = XtraReceiptEPS.NewLabel("xChargeLabel", "Charge:", 0F, 34F, 130F);
            xCharge = XtraReceiptEPS.NewLabel("xCharge", "", 135F, 34F, 130F, TextAlignment.TopRight);
            xNewBalanceLabel = XtraReceiptEPS.NewLabel("xNewBalanceLabel", "New Balance:", 0F, 51F, 130F);
            xNewBalance = XtraReceiptEPS.NewLabel("xNewBalance", "", 135F, 51F, 130F, TextAlignment.TopRight);
            xSignature = XtraReceiptEPS.NewSignature(70F, out xSignatureLine);

            ReportHeader.Name = "ReportHeader";
            ReportHeader.HeightF = 35F;
            ReportHeader.Controls.AddRange(new XRControl[] { xTitle, xCopyLabel });
            Detail.Name = "Detail";
            Detail.HeightF = 130F;
            Detail.Controls.AddRange(new XRControl[] { xCustomer, xOldBalanceLabel, xOldBalance, xChargeLabel, xCharge,
                xNewBalanceLabel, xNewBalance, xSignature, xSignatureLine });
            Bands.AddRange(new Band[] { ReportHeader, Detail });
            Margins = new System.Drawing.Printing.Margins(5, 0, 0, 0);
            PageWidth = 270;
            PageHeight = 200;
        }

        public void SetDataSourceAndBindings(List<cReceiptARCharge> pCharges, string pCopyText)
        {
            DataSource = pCharges;
            xCopyLabel.Text = pCopyText;
            // Only the three amounts use the company currency format. The customer name and the
            // signature are bound without one.
            string aFormat = cCompanyInfo.CurrencyFormatString;
            // A null data source makes each binding resolve the named member on the current item
            // of the report's DataSource. As a result, every charge fills its own block.
            xCustomer.DataBindings.Add("Text", null, "Customer");
            xOldBalance.DataBindings.Add("Text", null, "OldBalance", aFormat);
            xCharge.DataBindings.Add("Text", null, "ChargeAmount", aFormat);
            xNewBalance.DataBindings.Add("Text", null, "NewBalance", aFormat);
            xSignature.DataBindings.Add("Image", null, "SignatureImage");
        }
    }
}
