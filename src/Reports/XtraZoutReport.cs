/*
 * Part of the Z-out report class: it declares the fields for the report's bands, labels, lines and
 * subreports and provides its constructor and fill entry point. No label text is set here.
 * SetDataSourceAndBindings hands the report, the Z-out row, the header strings and the title to
 * the given cXoutZout through FillZoutReport. A caller creates the report and then calls
 * SetDataSourceAndBindings before the report is printed or shown.
 */
using System.Collections.Generic;
using Model;

namespace FrontEnd.Reports {

    /// <summary>
    /// Z-out report for the narrow report printer; xrZoutLetter is the letter-size form of it.
    /// </summary>
    public partial class XtraZoutReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// These labels are only declared here. Their positions, sizes, fonts and bands are set in
        /// InitializeComponent, which the constructor runs.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlPricePerUnit, xrLabel71, xlUnitsPerRec, xrLabel69, xlUnitsSold, xrLabel68, xStoreCredit, xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66, xrLabel65, labelDiscoverCount, labelAmexCount, labelCreditOtherCount, labelVisaCount, xCreditTotal, xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xTotalCounted, xrLabel54, xTwentyAmount, xFiftyAmount, xTenAmount, xrLabel62, xrLabel63, xTenCentAmount;
        private DevExpress.XtraReports.UI.XRLabel xTwentyFiveCentAmount, xFiveCentAmount, xHundredAmount, xOneCentAmount, xrLabel55, xrLabel56, xFiveAmount, xOneAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53, xrLabel60, xrLabel61, xrLabel59, xrLabel57, xrLabel58, xrLabel52, xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50, xrLabel49, xrLabel48, xrLabel47, xrLabel46, xrLabel45, xrLabel43, xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xOverShort2, xrLabel42, xDrawerCarry, xrLabel33, xrLabel41, xPaidIn, xCashDrop, xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xPaidOut, xrLabel35, xDeposit, xrLabel37, xCashTotal2, xrLabel31, xTimeSpan2, xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xCreditOtherTotal, xrLabel36, xMasterCardTotal, xrLabel34, xAmexTotal, xrLabel32, xDiscoverTotal, xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xVisaTotal, xrLabel27, xTimeSpan, xOpenAmount, xOpenAmount_Label, xOverShort, xrLabel26, xOtherCount;
        private DevExpress.XtraReports.UI.XRLabel xTwentyfiveCount, xTenCentCount, xFiveCentCount, xOneCentCount, xHundredCount, xFiftyCount, xTwentyCount, xTenCount;
        private DevExpress.XtraReports.UI.XRLabel xFiveCount, xOneCount, xrLabel25, xrLabel24, labelTwentyFiveCentCount, labelTenCentCount, labelFiveCentCount, labelOneCentCount;
        private DevExpress.XtraReports.UI.XRLabel labelOneHundredDollarCount, labelFiftyDollarCount, labelTwentyDollarCount, labelTenDollarCount, labelFiveDollarCount, labelOneDollarCount, xReturnCount, xReceiptAvg;
        private DevExpress.XtraReports.UI.XRLabel xReceiptCount, xrLabel12, xrLabel11, xrLabel10, xSalesTotal, xrLabel13, xTaxSum, xRefundSum;
        private DevExpress.XtraReports.UI.XRLabel xNet, xrLabel9, xrLabel8, xrLabel7, xTenderTotal, xrLabel6, xGCTotal, xCheckTotal;
        private DevExpress.XtraReports.UI.XRLabel xCCTotal, xCashTotal, xrLabel5, xrLabel4, xrLabel3, xrLabel2, mStoreName, mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel, mAddress1Label, mCompanyName, xrLabel1, labelMasterCount, xrLabel28, xTimeStamp, xVoidTotal;
        private DevExpress.XtraReports.UI.XRLabel xVoidCount, xrLabel40, xrLabel38, xrLabel72, xArCharge, xlCustomTender, xrLabel15;
        /// <summary>
        /// The dividing lines, like the labels, get their place in the layout from
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine9, xrLine7, xrLine6, xrLine5, xrLine4, xrLine3, xrLine2, xrLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1, GroupHeader2, GroupHeader3;
        /// <summary>
        /// These two subreports are declared alongside the labels and get their place in the layout
        /// from InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport subBatch, subCheck;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

        public XtraZoutReport() {
            // This creates the bands and controls declared above. It must run before
            // ShowPrintMarginsWarning is set and before any filling, or the fields would still be
            // null.
            InitializeComponent();
            // The page is 269 wide with no side margins, so the margins warning is turned off.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// pRow is the Z-out record to report, pHeaderInfo a list of header strings and pTitle the
        /// title. The method adds no checks of its own; every argument goes straight on to
        /// FillZoutReport.
        /// </summary>
        public void SetDataSourceAndBindings(cXoutZout pZout, Zout pRow, List<string> pHeaderInfo, string pTitle) {
            // The printing system's own margins warning is switched off as well, right before the
            // report is filled.
            PrintingSystem.ShowMarginsWarning = false;
            // The report passes itself as the first argument, so FillZoutReport gets the instance
            // whose declared controls are to be filled.
            pZout.FillZoutReport(this, pRow, pHeaderInfo, pTitle);
        }
    }
}
