/*
 * Builds a loyalty chit for the receipt printer showing the store header, the print time, the
 * card's lookup id, its points balance and the latest points change. PrintChit creates the report
 * and fills its labels through SetupDatabindings. It then shifts the layout by the receipt
 * printer's horizontal adjustment and prints only when the terminal's PrintLoyaltyChit setting is
 * on. All controls sit in the report header band, which is laid out in InitializeComponent.
 */
using System;
using System.Drawing;
using IdeaBlade.Persistence;

using FrontEnd.Helper_Classes;

namespace FrontEnd.LoyaltyForms
{
    /// <summary>
    /// Summary description for xrLoyaltyChit.
    /// </summary>
    public class xrLoyaltyChit : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xCardNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xAmount;
        private DevExpress.XtraReports.UI.XRLabel labelAmountChange;
        private DevExpress.XtraReports.UI.XRLabel xAmountAdded;

        private System.ComponentModel.IContainer components = null;

        public xrLoyaltyChit()
        {
            InitializeComponent();
            this.DisplayName = "Loyalty Chit";
        }

        /// <summary>
        /// The report is built and filled on every call, even when printing is turned off; the
        /// setting only skips the final print call.
        /// </summary>
        public static void PrintChit(PersistenceManager pPersMgr, Model.Loyalty pLoyalty, Int64 pointsChange, bool pointsAdded)
        {
            xrLoyaltyChit ur = new xrLoyaltyChit();

            // The title passed here replaces the designer default of "Customer Receipt".
            ur.SetupDatabindings(pPersMgr, "Loyalty Chit", pLoyalty, pointsChange, pointsAdded);

            // Adjust report width for the print margins set in Printer Settings form.
            ur.PageWidth += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            // Adjust the horizontal page margin for the print margins set in Printer Settings form.
            ur.Margins.Left += PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            // Width and left margin grow by the same amount, so the printable width stays 271 - 5
            // = 266. For example, an adjustment of 10 gives a width of 281 and a left margin of
            // 15.
            ur.PrintingSystem.ShowMarginsWarning = false;
            ur.ShowPrintMarginsWarning = false;

            if (TerminalSettings.Default.PrintLoyaltyChit) cPrintHelper.Print_ReceiptPrinter(ur);
        }

        private void SetupDatabindings(PersistenceManager pPersMgr, string titleText, Model.Loyalty pLoyalty, Int64 pointsChange, bool pointsAdded)
        {
            this.PrintingSystem.ShowMarginsWarning = false;

            mTitleLabel.Text = titleText;
            mCompanyName.Text = cCompanyInfo.CompanyName;
            mAddress1Label.Text = cCompanyInfo.CurrentStoreAddress1(pPersMgr);
            mCityStateZipLabel.Text = cCompanyInfo.CurrentStoreCityStateZip(pPersMgr);
            mPhoneLabel.Text = cCompanyInfo.CurrentStorePhone(pPersMgr);
            // Uses local time in the current culture's default format.
            xTimeStamp.Text = DateTime.Now.ToString();
            xCardNumber.Text = pLoyalty.LookupId;
            // The balance comes straight from the record and is not derived from pointsChange.
            xAmount.Text = cConvert.ToString(pLoyalty.PointsBalance);

            // A zero change hides both change labels, but their caption and value are still set
            // below. Any non-zero value, negative included, stays visible.
            if (pointsChange == 0)
            {
                labelAmountChange.Visible = false;
                xAmountAdded.Visible = false;
            }
            // pointsAdded only picks the caption; the number is printed as given.
            if (pointsAdded)
                this.labelAmountChange.Text = "Points Added:";
            else
                this.labelAmountChange.Text = "Points Used:";
            xAmountAdded.Text = cConvert.ToString(pointsChange);
            PrintingSystem.ShowMarginsWarning = false;
            PrintingSystem.ShowPrintStatusDialog = false;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The detail band and bottom margin have zero height, so the chit is just the 237.5-high
        /// header band on a custom 271 by 500 page.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAmountChange = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmountAdded = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mTitleLabel,
            this.mCompanyName,
            this.mAddress1Label,
            this.mCityStateZipLabel,
            this.mPhoneLabel,
            this.xrLine4,
            this.xrLine1,
            this.xTimeStamp,
            this.xrLabel1,
            this.xCardNumber,
            this.xrLabel3,
            this.xAmount,
            this.labelAmountChange,
            this.xAmountAdded});
            this.ReportHeader.HeightF = 237.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8.000007F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Customer Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.00002F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58.00001F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.00002F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 91.99999F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 1.40667E-05F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 225F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(17F, 117F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(225F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 142F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "LookupId:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCardNumber
            // 
            this.xCardNumber.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCardNumber.LocationFloat = new DevExpress.Utils.PointFloat(99.99999F, 142F);
            this.xCardNumber.Name = "xCardNumber";
            this.xCardNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNumber.SizeF = new System.Drawing.SizeF(158F, 16F);
            this.xCardNumber.StylePriority.UseFont = false;
            this.xCardNumber.StylePriority.UseTextAlignment = false;
            this.xCardNumber.Text = "12345678901234567890";
            this.xCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(17F, 175F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(108F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Balance:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(133F, 175F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xAmount.StylePriority.UseFont = false;
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "xAmount";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelAmountChange
            // 
            this.labelAmountChange.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelAmountChange.LocationFloat = new DevExpress.Utils.PointFloat(16.99999F, 192F);
            this.labelAmountChange.Name = "labelAmountChange";
            this.labelAmountChange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAmountChange.SizeF = new System.Drawing.SizeF(108F, 17F);
            this.labelAmountChange.StylePriority.UseFont = false;
            this.labelAmountChange.StylePriority.UseTextAlignment = false;
            this.labelAmountChange.Text = "Amount Change:";
            this.labelAmountChange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xAmountAdded
            // 
            this.xAmountAdded.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmountAdded.LocationFloat = new DevExpress.Utils.PointFloat(133.0001F, 192F);
            this.xAmountAdded.Name = "xAmountAdded";
            this.xAmountAdded.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountAdded.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xAmountAdded.StylePriority.UseFont = false;
            this.xAmountAdded.StylePriority.UseTextAlignment = false;
            this.xAmountAdded.Text = "xAmountAdded";
            this.xAmountAdded.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLoyaltyChit
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.Margins = new System.Drawing.Printing.Margins(5, 0, 50, 0);
            this.PageHeight = 500;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
