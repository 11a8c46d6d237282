/*
 * Fills and prints a narrow slip for a gift or loyalty card transaction. Each public
 * SetupDataSources overload turns one kind of card reply into plain strings and hands them to the
 * private overload, which writes every label. Call one of these before Print or ShowPreview, since
 * the labels get their text only there. The layout is built in code: each line is a centred label
 * from Line, stacked in the page header on a custom page 271 wide and 500 high.
 */
using System;
using DevExpress.XtraReports.UI;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Reports
{
    /// <summary>
    /// Gift or loyalty card slip for the receipt printer: the store heading, what was done (title),
    /// the card (last four digits), the amount, the balance left and the authorization code. A
    /// loyalty card shows its points balance instead of a money balance.
    /// </summary>
    public class XtraGC_Chit : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel mTitleLabel;
        private XRLabel mCompanyName;
        private XRLabel mAddress1Label;
        private XRLabel mCityStateZipLabel;
        private XRLabel mPhoneLabel;
        private XRLabel xDateTime;
        private XRLabel xCardNumber;
        private XRLabel xAmount;
        private XRLabel xBalance;
        private XRLabel xAuthCode;
        private System.ComponentModel.IContainer components = null;

        public XtraGC_Chit()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        public void SetupDataSources(cCardResponse aReply, string titleText, Model.InvGroup pInvGroup, bool isGift)
        {
            // The card number becomes XXXX plus the last four digits. The amount and balance pass
            // through as the reply gives them, and isGift picks the money balance over the points
            // balance.
            SetupDataSources(titleText, pInvGroup, "XXXX" + aReply.CardNumLast4, aReply.Amount,
                isGift ? aReply.Balance : aReply.PointsBalance, aReply.AuthCode, isGift);
        }

        public void SetupDataSources(cValutecResponse aReply, string titleText, Model.InvGroup pInvGroup, bool isGift)
        {
            // Money is formatted with exactly two decimals and points with up to two, so 150
            // points prints as 150 and 12.5 as 12.5.
            SetupDataSources(titleText, pInvGroup, aReply.MaskedCardNumber, aReply.CardAmountUsed.ToString("0.00"),
                isGift ? aReply.Balance.ToString("0.00") : aReply.PointBalance.ToString("0.##"), aReply.AuthorizationCode, isGift);
        }

        private void SetupDataSources(string titleText, Model.InvGroup pInvGroup, string cardNumber, string amount, string balance, string authCode, bool isGift)
        {
            // Turned off so the slip prints without a margins warning or a print status dialog.
            PrintingSystem.ShowMarginsWarning = false;
            PrintingSystem.ShowPrintStatusDialog = false;
            mTitleLabel.Text = titleText;
            mCompanyName.Text = cCompanyInfo.CompanyName;
            // When pInvGroup is null, the null-conditional leaves the address and phone lines
            // without text.
            mAddress1Label.Text = pInvGroup?.Address1;
            mCityStateZipLabel.Text = cAddress.CityStateZip(pInvGroup?.Addresses);
            mPhoneLabel.Text = pInvGroup?.Phone;
            // The printed time is the moment the labels are filled, in the current culture's short
            // date and time format.
            xDateTime.Text = DateTime.Now.ToString("g");
            xCardNumber.Text = "Card: " + cardNumber;
            xAmount.Text = "Amount: " + cCompanyInfo.CurrencySymbol + amount;
            // A loyalty card gets no currency symbol, because its balance is in points.
            xBalance.Text = isGift ? "Balance: " + cCompanyInfo.CurrencySymbol + balance : "Point Balance: " + balance;
            xAuthCode.Text = "Auth Code: " + authCode;
        }

        public void Print(string printerName)
        {
            // Sends the report to the named printer; a SetupDataSources overload must have run
            // first.
            new ReportPrintTool(this).Print(printerName);
        }

        public void ShowPreview()
        {
            new ReportPrintTool(this).ShowRibbonPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one slip line: Arial at the given size, bold or regular, at x 0 and 258 wide.
        /// That fits inside the 271 page width less its left margin of 5.
        /// </summary>
        private XRLabel Line(string name, float top, float height, float fontSize, bool bold)
        {
            return new XRLabel
            {
                Name = name,
                Font = new System.Drawing.Font("Arial", fontSize, bold ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular),
                LocationFloat = new DevExpress.Utils.PointFloat(0F, top),
                SizeF = new System.Drawing.SizeF(258F, height),
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter
            };
        }

        /// <summary>
        /// All the labels sit in the page header, which is 210 high. The last label starts at 185
        /// and ends at 202, so it fits. The detail band has zero height because the slip has no
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.mTitleLabel = Line("mTitleLabel", 8F, 25F, 12F, true);
            this.mCompanyName = Line("mCompanyName", 42F, 16F, 9.75F, false);
            this.mAddress1Label = Line("mAddress1Label", 58F, 17F, 9.75F, false);
            this.mCityStateZipLabel = Line("mCityStateZipLabel", 75F, 17F, 9.75F, false);
            this.mPhoneLabel = Line("mPhoneLabel", 92F, 17F, 9.75F, false);
            this.xDateTime = Line("xDateTime", 117F, 17F, 9.75F, false);
            this.xCardNumber = Line("xCardNumber", 134F, 17F, 9.75F, false);
            this.xAmount = Line("xAmount", 151F, 17F, 9.75F, false);
            this.xBalance = Line("xBalance", 168F, 17F, 9.75F, true);
            this.xAuthCode = Line("xAuthCode", 185F, 17F, 9.75F, false);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.PageHeader.Controls.AddRange(new XRControl[] { this.mTitleLabel, this.mCompanyName, this.mAddress1Label,
                this.mCityStateZipLabel, this.mPhoneLabel, this.xDateTime, this.xCardNumber, this.xAmount, this.xBalance, this.xAuthCode });
            this.PageHeader.HeightF = 210F;
            this.PageHeader.Name = "PageHeader";
            this.Bands.AddRange(new Band[] { this.Detail, this.PageHeader });
            this.Margins = new System.Drawing.Printing.Margins(5, 0, 50, 100);
            this.PageHeight = 500;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
