/*
 * Builds a card-charge slip for a narrow receipt printer in code. InitializeComponent places
 * fixed-position labels on a 270-wide page: the header band holds the store and order block, and
 * the detail band holds one charge block. SetDataSourceAndBindings then sets the header text
 * directly and binds the detail labels to a list of cChargeLine built from the charges, so the
 * detail band repeats once per charge. The footer's copy label is set at the end of that call.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd.Reports
{
    /// <summary>
    /// Receipt-printer slip of the card charges made on a sales or service order (a deposit
    /// refund): the store and order lines from cSOHeaderInfo, one block per charge with a
    /// signature line, and the copy label ("Merchant Copy" / "Customer Copy") at the foot.
    /// </summary>
    public class xrEpsReceipt : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel mTitleLabel, mCompanyName, mAddress1Label, mCityStateZipLabel, mPhoneLabel, mStoreName, mOrderNum, mCustomer, mOrderDate, mCashier;
        private XRLabel xCardType, xCardNum, xAmountLabel, xAmount, xApprovalLabel, xApprovalCode, xTransLabel, xTransId, xCardHolderName, xCopy;
        private XRLine xrLine1, xSignatureLine;
        private XRPictureBox xSignature;

        public xrEpsReceipt()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
            // Page width and left margin grow by the same adjustment, so the 265-wide printable
            // area keeps its size and only shifts right; an adjustment of 10 gives a 280 page with
            // a 15 left margin.
            PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
        }

        /// <summary>
        /// Makes a label spanning the full 265 printable width with centered text; pBold swaps in a
        /// 10-point bold Tahoma font.
        /// </summary>
        private static XRLabel Centered(string pName, float pY, bool pBold = false)
        {
            XRLabel aLabel = XtraReceiptEPS.NewLabel(pName, "", 0F, pY, 265F, TextAlignment.TopCenter);
            if (pBold) aLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            return aLabel;
        }

        /// <summary>
        /// Everything sits at absolute positions: header lines step 16 units from 22 to 140, with
        /// the dashed line at 158 inside the 166-high header, and charge rows step 17 units inside
        /// the 150-high detail band.
        /// </summary>
        private void InitializeComponent()
        {
            ReportHeader = new ReportHeaderBand();
            Detail = new DetailBand();
            ReportFooter = new ReportFooterBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            mTitleLabel = Centered("mTitleLabel", 0F, true);
            mTitleLabel.SizeF = new System.Drawing.SizeF(265F, 20F);
            mCompanyName = Centered("mCompanyName", 22F);
            mAddress1Label = Centered("mAddress1Label", 38F);
            mCityStateZipLabel = Centered("mCityStateZipLabel", 54F);
            mPhoneLabel = Centered("mPhoneLabel", 70F);
            mStoreName = XtraReceiptEPS.NewLabel("mStoreName", "", 0F, 92F, 265F);
            mOrderNum = XtraReceiptEPS.NewLabel("mOrderNum", "", 0F, 108F, 265F);
            mCustomer = XtraReceiptEPS.NewLabel("mCustomer", "", 0F, 124F, 265F);
            mOrderDate = XtraReceiptEPS.NewLabel("mOrderDate", "", 0F, 140F, 150F);
            mCashier = XtraReceiptEPS.NewLabel("mCashier", "", 150F, 140F, 115F, TextAlignment.TopRight);
            xrLine1 = new XRLine { Name = "xrLine1", LineStyle = System.Drawing.Drawing2D.DashStyle.Dash, LocationFloat = new DevExpress.Utils.PointFloat(0F, 158F), SizeF = new System.Drawing.SizeF(265F, 6F) };

            xCardType = XtraReceiptEPS.NewLabel("xCardType", "", 0F, 0F, 130F);
            xCardNum = XtraReceiptEPS.NewLabel("xCardNum", "", 135F, 0F, 130F, TextAlignment.TopRight);
            xAmountLabel = XtraReceiptEPS.NewLabel("xAmountLabel", "Amount:", 0F, 17F, 100F);
            xAmount = XtraReceiptEPS.NewLabel("xAmount", "", 135F, 17F, 130F, TextAlignment.TopRight);
            xApprovalLabel = XtraReceiptEPS.NewLabel("xApprovalLabel", "Approval:", 0F, 34F, 100F);
            xApprovalCode = XtraReceiptEPS.NewLabel("xApprovalCode", "", 135F, 34F, 130F, TextAlignment.TopRight);
            xTransLabel = XtraReceiptEPS.NewLabel("xTransLabel", "Trans #:", 0F, 51F, 100F);
            xTransId = XtraReceiptEPS.NewLabel("xTransId", "", 135F, 51F, 130F, TextAlignment.TopRight);
            xCardHolderName = XtraReceiptEPS.NewLabel("xCardHolderName", "", 0F, 68F, 265F);
            xSignature = XtraReceiptEPS.NewSignature(88F, out xSignatureLine);
            xSignature.Visible = false;
            xCopy = Centered("xCopy", 8F);

            ReportHeader.Name = "ReportHeader";
            ReportHeader.HeightF = 166F;
            ReportHeader.Controls.AddRange(new XRControl[] { mTitleLabel, mCompanyName, mAddress1Label, mCityStateZipLabel, mPhoneLabel,
                mStoreName, mOrderNum, mCustomer, mOrderDate, mCashier, xrLine1 });
            Detail.Name = "Detail";
            Detail.HeightF = 150F;
            Detail.Controls.AddRange(new XRControl[] { xCardType, xCardNum, xAmountLabel, xAmount, xApprovalLabel, xApprovalCode,
                xTransLabel, xTransId, xCardHolderName, xSignature, xSignatureLine });
            ReportFooter.Name = "ReportFooter";
            ReportFooter.HeightF = 30F;
            ReportFooter.Controls.Add(xCopy);
            TopMargin.Name = "TopMargin";
            TopMargin.HeightF = 10F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.HeightF = 0F;
            Bands.AddRange(new Band[] { ReportHeader, Detail, ReportFooter, TopMargin, BottomMargin });
            Margins = new System.Drawing.Printing.Margins(5, 0, 10, 0);
            PageWidth = 270;
            Version = "13.2";
        }

        /// <summary>
        /// The order's store and number, and one block per charge. A charge without an amount of
        /// its own shows the amount of the order payment or service tender it belongs to.
        /// </summary>
        public void SetDataSourceAndBindings(cSOHeaderInfo pHeaderInfo, EntityList<ReceiptCharge> pCharges, string aCopy)
        {
            mTitleLabel.Text = "Credit Card Receipt";
            mCompanyName.Text = pHeaderInfo.CompanyName;
            mAddress1Label.Text = pHeaderInfo.Address1;
            mCityStateZipLabel.Text = pHeaderInfo.CityStateZip;
            mPhoneLabel.Text = pHeaderInfo.Phone;
            mStoreName.Text = pHeaderInfo.StoreName;
            mOrderNum.Text = (pHeaderInfo.ServiceHeader != null ? "Service Order#: " : "Sales Order#: ") + pHeaderInfo.DocNumFull;
            mCustomer.Text = pHeaderInfo.Customer;
            mOrderDate.Text = pHeaderInfo.PrintDate;
            // Any exception while reading the session's employee, such as a null along the way,
            // leaves the cashier blank instead of stopping the receipt.
            try { mCashier.Text = SessionViewModel.Active.Employee.UserName; }
            catch { mCashier.Text = ""; }

            // A charge with a nonzero Amount prints it. At zero, the amount comes from its
            // SOPayment when SOPaymentId is set, else from its ServiceTender; a charge of 0 tied
            // to a payment of 25.00 prints 25.00.
            DataSource = pCharges.Select(c => new cChargeLine
            {
                CardType = c.CardType,
                CardNumber = c.MaskedCardNumber,
                Amount = c.Amount != 0 ? c.Amount : cConvert.ToDecimal(c.SOPaymentId != null ? c.SOPayment?.Amount : c.ServiceTender?.Amount),
                ApprovalCode = c.ApprovalCode,
                TransNum = c.TransNum,
                CardHolderName = c.CardHolderName
            }).ToList();
            // A null data source binds each label to the report's own DataSource, so these member
            // names must match the cChargeLine properties.
            xCardType.DataBindings.Add("Text", null, "CardType");
            xCardNum.DataBindings.Add("Text", null, "CardNumber");
            xAmount.DataBindings.Add("Text", null, "Amount", cCompanyInfo.CurrencyFormatString);
            xApprovalCode.DataBindings.Add("Text", null, "ApprovalCode");
            xTransId.DataBindings.Add("Text", null, "TransNum");
            xCardHolderName.DataBindings.Add("Text", null, "CardHolderName");
            SetCopyLabel(aCopy);
        }

        /// <summary>
        /// Changes only the footer text, leaving the data and bindings as they are.
        /// </summary>
        public void SetCopyLabel(string aCopy)
        {
            xCopy.Text = aCopy;
        }

        /// <summary>A charge as printed.</summary>
        public class cChargeLine
        {
            public string CardType { get; set; }
            public string CardNumber { get; set; }
            public decimal Amount { get; set; }
            public string ApprovalCode { get; set; }
            public string TransNum { get; set; }
            public string CardHolderName { get; set; }
        }
    }
}
