/*
 * Prints a narrow, single-page balance slip on custom-size paper. Callers construct it, fill its
 * labels through one of the SetupDataSources overloads, then print or preview it. The company name
 * comes from the active session's employee, and the address and phone come from the passed
 * InvGroup. The detail and footer bands have zero height, so everything prints in the page header.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;


namespace FrontEnd.Reports
{
    public class XtraGCBalance : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private XRLine xrLine4;
        private XRLabel mPhoneLabel;
        private XRLabel mCityStateZipLabel;
        private XRLabel mAddress1Label;
        private XRLabel mCompanyName;
        private XRLabel mTitleLabel;
        private XRLabel xBalanceLabel;
        private XRLabel xBalance;
        private XRLine xrLine1;
        private XRLabel xCardNumber;
        private XRLabel xCardNumberLabel;
        private System.ComponentModel.IContainer components = null;
        public XtraGCBalance()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }
        /// <summary>
        /// This overload hides the card-number row, so the balance row sits directly under the
        /// address block. If SessionViewModel.Active or its Employee is null, the chain throws a
        /// NullReferenceException.
        /// </summary>
        public void SetupDataSources(string aBalance, string titleText, string balanceLabelText, Model.InvGroup pInvGroup)
        {
                PrintingSystem.ShowMarginsWarning = false;
                mTitleLabel.Text = titleText;
                xBalanceLabel.Text = balanceLabelText;
                mCompanyName.Text = FrontEnd.ViewModels.SessionViewModel.Active.Employee.CompanyInfo.CompanyName;
                mAddress1Label.Text = pInvGroup.Address1;
                mCityStateZipLabel.Text = Helper_Classes.cAddress.CityStateZip(pInvGroup.Addresses);
                mPhoneLabel.Text = pInvGroup.Phone;
                xBalance.Text = aBalance;
                xCardNumberLabel.Visible = false;
                xCardNumber.Visible = false;
      
                PrintingSystem.ShowMarginsWarning = false;
                // Turning off the status dialog stops a progress window from appearing while the
                // slip prints.
                PrintingSystem.ShowPrintStatusDialog = false;
        }
        /// <summary>
        /// This is the same as the overload above, except it also sets and shows the card-number
        /// row at y=133, just above the balance row at y=150.
        /// </summary>
        public void SetupDataSources(string aBalance, string cardNumber, string titleText, string balanceLabelText, Model.InvGroup pInvGroup)
        {
            PrintingSystem.ShowMarginsWarning = false;
            mTitleLabel.Text = titleText;
            xBalanceLabel.Text = balanceLabelText;
            mCompanyName.Text = FrontEnd.ViewModels.SessionViewModel.Active.Employee.CompanyInfo.CompanyName;
            mAddress1Label.Text = pInvGroup.Address1;
            mCityStateZipLabel.Text = Helper_Classes.cAddress.CityStateZip(pInvGroup.Addresses);
            mPhoneLabel.Text = pInvGroup.Phone;
            xBalance.Text = aBalance;
            xCardNumber.Text = cardNumber;
            xCardNumberLabel.Visible = true;
            xCardNumber.Visible = true;

            PrintingSystem.ShowMarginsWarning = false;
            PrintingSystem.ShowPrintStatusDialog = false;
        }
        /// <summary>
        /// Each print and preview method wraps this report in a new ReportPrintTool. Print with no
        /// argument goes to the default printer; the overload sends to the named printer.
        /// </summary>
        public void Print()
        {
            ReportPrintTool tool = new ReportPrintTool(this);
            tool.Print();
        }
        public void Print(string printerName)
        {
            ReportPrintTool tool = new ReportPrintTool(this);
            tool.Print(printerName);
        }
        /// <summary>
        /// PrintDialog lets the user choose a printer first. The ShowPreview variants open a ribbon
        /// preview, and ShowPreviewDialog opens it modally.
        /// </summary>
        public void PrintDialog()
        {
            ReportPrintTool tool = new ReportPrintTool(this);
            tool.PrintDialog();
        }
        public void ShowPreview()
        {
            ReportPrintTool tool = new ReportPrintTool(this);
            tool.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            ReportPrintTool tool = new ReportPrintTool(this);
            tool.ShowRibbonPreviewDialog();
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
        /// Sets a page 271 wide and 500 high in report units. The labels are 258 wide, so they fit
        /// inside the 266 left after the 5-unit left margin.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCardNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.xBalanceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCardNumber,
            this.xCardNumberLabel,
            this.xrLine1,
            this.xBalance,
            this.xBalanceLabel,
            this.xrLine4,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel});
            this.PageHeader.HeightF = 208F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCardNumber
            // 
            this.xCardNumber.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCardNumber.LocationFloat = new DevExpress.Utils.PointFloat(100F, 133F);
            this.xCardNumber.Name = "xCardNumber";
            this.xCardNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNumber.SizeF = new System.Drawing.SizeF(158F, 16F);
            this.xCardNumber.StylePriority.UseFont = false;
            this.xCardNumber.StylePriority.UseTextAlignment = false;
            this.xCardNumber.Text = "12345678901234567890";
            this.xCardNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xCardNumber.Visible = false;
            // 
            // xCardNumberLabel
            // 
            this.xCardNumberLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCardNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 133F);
            this.xCardNumberLabel.Name = "xCardNumberLabel";
            this.xCardNumberLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNumberLabel.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xCardNumberLabel.StylePriority.UseFont = false;
            this.xCardNumberLabel.Text = "Card Number:";
            this.xCardNumberLabel.Visible = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 200F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xBalance
            // 
            this.xBalance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xBalance.LocationFloat = new DevExpress.Utils.PointFloat(158F, 150F);
            this.xBalance.Name = "xBalance";
            this.xBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBalance.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xBalance.StylePriority.UseFont = false;
            this.xBalance.StylePriority.UseTextAlignment = false;
            this.xBalance.Text = "xBalance";
            this.xBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xBalanceLabel
            // 
            this.xBalanceLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xBalanceLabel.LocationFloat = new DevExpress.Utils.PointFloat(16F, 150F);
            this.xBalanceLabel.Name = "xBalanceLabel";
            this.xBalanceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBalanceLabel.SizeF = new System.Drawing.SizeF(142F, 17F);
            this.xBalanceLabel.StylePriority.UseFont = false;
            this.xBalanceLabel.StylePriority.UseTextAlignment = false;
            this.xBalanceLabel.Text = "Current Point Balance:";
            this.xBalanceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Customer Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // XtraGCBalance
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Underline);
            this.Margins = new System.Drawing.Printing.Margins(5, 0, 50, 100);
            this.PageHeight = 500;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "9.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
