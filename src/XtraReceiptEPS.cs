/*
 * Prints one card-charge block per charge, with type, masked last digits, amount, approval,
 * transaction number, cardholder and a signature area. It also provides the static NewLabel and
 * NewSignature builders that the account-charge section uses. Two SetDataSourceAndBindings
 * overloads share SetBindings. The list overload also binds a captured signature image, while the
 * EntityList overload hides the signature box. Exactly one overload should be called before
 * printing, because each adds its bindings again.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// The card-charge section printed inside a receipt (labelReprinted): one block per charge with
    /// card type, last digits, amount, approval and transaction number, and a signature line.
    /// One charge takes one sub-report page (PageHeight less the top margin) on the roll.
    /// </summary>
    public class XtraReceiptEPS : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xCardType;
        private XRLabel xCardLast4;
        private XRLabel xAmountLabel;
        private XRLabel xAmount;
        private XRLabel xApprovalLabel;
        private XRLabel xApprovalCode;
        private XRLabel xTransLabel;
        private XRLabel xTransNum;
        private XRLabel xCardHolderName;
        private XRPictureBox xSignature;
        private XRLine xSignatureLine;
        private XRLabel xAgreement;

        public XtraReceiptEPS()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Every label is 15 tall in Tahoma 8 and top-left aligned unless pAlign says otherwise.
        /// Rows placed 17 apart therefore leave a 2-unit gap.
        /// </summary>
        internal static XRLabel NewLabel(string pName, string pText, float pX, float pY, float pWidth, TextAlignment pAlign = TextAlignment.TopLeft)
        {
            XRLabel aLabel = new XRLabel();
            aLabel.Name = pName;
            aLabel.Text = pText;
            aLabel.LocationFloat = new PointFloat(pX, pY);
            aLabel.SizeF = new SizeF(pWidth, 15F);
            aLabel.TextAlignment = pAlign;
            aLabel.Font = new Font("Tahoma", 8F);
            return aLabel;
        }

        /// <summary>
        /// A signature box over its signature line, at pY.
        /// </summary>
        internal static XRPictureBox NewSignature(float pY, out XRLine pLine)
        {
            XRPictureBox aBox = new XRPictureBox();
            aBox.Name = "xSignature";
            aBox.LocationFloat = new PointFloat(0F, pY);
            aBox.SizeF = new SizeF(265F, 50F);
            // ZoomImage scales the signature to fit the 265×50 box and keeps its aspect ratio.
            aBox.Sizing = ImageSizeMode.ZoomImage;
            pLine = new XRLine();
            pLine.Name = "xSignatureLine";
            // The line sits 2 below the 50-high box. For example, with pY = 88 the box spans 88 to
            // 138 and the line starts at 140.
            pLine.LocationFloat = new PointFloat(0F, pY + 52F);
            pLine.SizeF = new SizeF(265F, 4F);
            return aBox;
        }

        /// <summary>
        /// Detail is 190 high, which equals PageHeight 200 minus the 10 top margin, so each charge
        /// fills one page. Rows run at 0 to 68, the signature occupies 88 to 144, and the 30-high
        /// agreement text ends at 180.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            xCardType = NewLabel("xCardType", "", 0F, 0F, 130F);
            xCardLast4 = NewLabel("xCardLast4", "", 135F, 0F, 130F, TextAlignment.TopRight);
            xAmountLabel = NewLabel("xAmountLabel", "Amount:", 0F, 17F, 100F);
            xAmount = NewLabel("xAmount", "", 135F, 17F, 130F, TextAlignment.TopRight);
            xApprovalLabel = NewLabel("xApprovalLabel", "Approval:", 0F, 34F, 100F);
            xApprovalCode = NewLabel("xApprovalCode", "", 135F, 34F, 130F, TextAlignment.TopRight);
            xTransLabel = NewLabel("xTransLabel", "Trans #:", 0F, 51F, 100F);
            xTransNum = NewLabel("xTransNum", "", 135F, 51F, 130F, TextAlignment.TopRight);
            xCardHolderName = NewLabel("xCardHolderName", "", 0F, 68F, 265F);
            xSignature = NewSignature(88F, out xSignatureLine);
            xAgreement = NewLabel("xAgreement", "I agree to pay the above amount according to the card issuer agreement.", 0F, 150F, 265F);
            xAgreement.SizeF = new SizeF(265F, 30F);

            Detail.Name = "Detail";
            Detail.HeightF = 190F;
            Detail.Controls.AddRange(new XRControl[] { xCardType, xCardLast4, xAmountLabel, xAmount, xApprovalLabel, xApprovalCode,
                xTransLabel, xTransNum, xCardHolderName, xSignature, xSignatureLine, xAgreement });
            TopMargin.Name = "TopMargin";
            TopMargin.HeightF = 10F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.HeightF = 0F;
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            Margins = new System.Drawing.Printing.Margins(5, 0, 10, 0);
            PageWidth = 270;
            PageHeight = 200;
        }

        /// <summary>
        /// Charges with their captured signatures (DataCap signature capture).
        /// </summary>
        public void SetDataSourceAndBindings(List<cReceiptCharge> pCharges)
        {
            DataSource = pCharges;
            SetBindings();
            // This binding is added only for this overload, because the list items carry a
            // Signature image.
            xSignature.DataBindings.Add("Image", null, "Signature");
        }

        public void SetDataSourceAndBindings(EntityList<ReceiptCharge> pCharges)
        {
            DataSource = pCharges;
            SetBindings();
            // No image is bound for these entities, so the box is hidden and only the line prints.
            xSignature.Visible = false;
        }

        private void SetBindings()
        {
            string aFormat = cCompanyInfo.CurrencyFormatString;
            xCardType.DataBindings.Add("Text", null, "CardType");
            // The format string prefixes the stored digits, so "1234" prints as "XXXX1234".
            xCardLast4.DataBindings.Add("Text", null, "CardLast4", "XXXX{0}");
            xAmount.DataBindings.Add("Text", null, "Amount", aFormat);
            xApprovalCode.DataBindings.Add("Text", null, "ApprovalCode");
            xTransNum.DataBindings.Add("Text", null, "TransNum");
            xCardHolderName.DataBindings.Add("Text", null, "CardHolderName");
        }
    }
}
