/*
 * Fills a narrow end-of-day sales report with header text, daily totals and optional charge,
 * cancel, tender, expense and void data, then prints or previews it. One SetDataSourceAndBindings
 * overload must run first: each one writes the header and totals labels and assigns both charge
 * lists, which the BeforePrint handler reads to decide whether to attach a batch subreport.
 * SetCheckDetails, SetExpenses, SetVoided and SetAsEmployeeCheckOut are optional follow-up calls
 * that unhide rows or bands hidden in the designer, or overwrite the store name. Each print and
 * preview method wraps the report in a new ReportPrintTool, which raises BeforePrint while it
 * builds the document.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using FrontEnd.Reports;

namespace FrontEnd
{
    public partial class XtraEODReport2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Charges of the cCharges kind. Every SetDataSourceAndBindings overload sets this to the
        /// caller's list or to a new empty list, and BeforePrint checks it before bCharges, so a
        /// non-empty mCharges wins.
        /// </summary>
        private List<cCharges> mCharges;
        /// <summary>
        /// Receipt charges. BeforePrint uses them only when mCharges is empty; the overloads that
        /// take cCharges set this to an empty list.
        /// </summary>
        private List<cReceiptCharge> bCharges;
        /// <summary>
        /// The tender list last passed to SetCheckDetails.
        /// </summary>
        private List<cReceiptTenderItem> bTenders;
        /// <summary>
        /// Batch subreport that BeforePrint builds anew whenever one of the charge lists is
        /// non-empty, then assigns to xrSubreport1.
        /// </summary>
        private XtraBatchReport subReport;
        /// <summary>
        /// Check-details subreport that SetCheckDetails places in xrSubreport2 when it is given any
        /// tenders.
        /// </summary>
        private FrontEnd.Reports.xCheckDetails subCheckReport;

        public XtraEODReport2()
        {
            InitializeComponent();

            // Turns off the designer warning about print margins; the layout is 267 units wide
            // with zero left and right margins.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Base overload. It shows the stats' own Net and ReceiptAvg, hides xrSubreport1 and
        /// empties both charge lists, so BeforePrint attaches no batch subreport. It does not touch
        /// the canceled labels.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, Model.DailySalesStats mDailyStats, string Title)
        {
            PrintingSystem.ShowMarginsWarning = false;

            // The print timestamp is the local time when bindings are set, formatted by the
            // current culture, not the time of printing.
            xTimeStamp.Text = DateTime.Now.ToString();
            xrLabel1.Text = Title;
            // mHeaderInfo needs at least five entries, in order: company, address, city/state/zip,
            // phone and store name. With fewer entries the indexer throws, and the labels after
            // the failing index stay unset.
            mCompanyName.Text = mHeaderInfo[0];
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2];
            mPhoneLabel.Text = mHeaderInfo[3];
            mStoreName.Text = mHeaderInfo[4];
            

            xDate.Text = mDailyStats.Date.ToShortDateString();
            // The open amount row shows only when OpenAmount has a value; otherwise both its label
            // and its amount are hidden.
            if (mDailyStats.OpenAmount.HasValue)
            {
                
                lOpenAmount.Visible = true;
                tOpenAmount.Visible = true;
                tOpenAmount.Text = mDailyStats.OpenAmount.ToString();
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            else
            {
                lOpenAmount.Visible = false;
                tOpenAmount.Visible = false;
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            xCashTotal.Text = mDailyStats.CashSum.ToString();
            xCCTotal.Text = mDailyStats.ChargeSum.ToString();
            xCheckTotal.Text = mDailyStats.CheckSum.ToString();
            xGCTotal.Text = mDailyStats.GiftCardSum.ToString();
            xTenderTotal.Text = mDailyStats.TenderTotal.ToString();
            xNet.Text = mDailyStats.Net.ToString();
            xRefundSum.Text = mDailyStats.RefundSum.ToString();
            xTaxSum.Text = mDailyStats.TaxSum.ToString();
            xSalesTotal.Text = mDailyStats.SalesTotal.ToString();
            xReceiptCount.Text = mDailyStats.ReceiptCount.ToString();
            xReceiptAvg.Text = mDailyStats.ReceiptAvg.ToString();
            xReturnCount.Text = mDailyStats.ReturnCount.ToString();
            xrSubreport1.Visible = false;
            // With both lists empty, BeforePrint does nothing.
            mCharges = new List<cCharges>();
            bCharges = new List<cReceiptCharge>();
        }
        /// <summary>
        /// Overload for cCharges. Net and the receipt average are derived here rather than taken
        /// from the stats, and the canceled count and total print as zero.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, Model.DailySalesStats mDailyStats, string Title, List<cCharges> aCharges)
        {
            PrintingSystem.ShowMarginsWarning = false;

            xTimeStamp.Text = DateTime.Now.ToString();
            xrLabel1.Text = Title;
            mCompanyName.Text = mHeaderInfo[0];
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2];
            mPhoneLabel.Text = mHeaderInfo[3];
            mStoreName.Text = mHeaderInfo[4];


            xDate.Text = mDailyStats.Date.ToShortDateString();
            if (mDailyStats.OpenAmount.HasValue)
            {
                lOpenAmount.Visible = true;
                tOpenAmount.Visible = true;
                tOpenAmount.Text = mDailyStats.OpenAmount.ToString();
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            else
            {
                lOpenAmount.Visible = false;
                tOpenAmount.Visible = false;
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            xCCTotal.Text = mDailyStats.ChargeSum.ToString();
            xCheckTotal.Text = mDailyStats.CheckSum.ToString();
            xGCTotal.Text = mDailyStats.GiftCardSum.ToString();
            xTenderTotal.Text = mDailyStats.TenderTotal.ToString();
            // Net here is sales minus tax. For example, SalesTotal 110.00 minus TaxSum 10.00 shows
            // 100.00.
            decimal NetSubtract = mDailyStats.SalesTotal - mDailyStats.TaxSum;
            xNet.Text = NetSubtract.ToString();
            xRefundSum.Text = mDailyStats.RefundSum.ToString();
            xTaxSum.Text = mDailyStats.TaxSum.ToString();
            xSalesTotal.Text = mDailyStats.SalesTotal.ToString();
            xReceiptCount.Text = mDailyStats.ReceiptCount.ToString();
            decimal avg = 0;
            try
            {
                 // If ReceiptCount is zero, the decimal division throws DivideByZeroException. The
                 // empty catch then leaves avg at 0, so the line prints 0.
                 avg = mDailyStats.SalesTotal / mDailyStats.ReceiptCount;
            }
            catch 
            {
            }
            // Rounds to two places with banker's rounding. For example, 100.00 / 3 = 33.333…
            // becomes 33.33, and 2.345 becomes 2.34.
            avg = Math.Round(avg, 2);
            xReceiptAvg.Text = avg.ToString();
            xReturnCount.Text = mDailyStats.ReturnCount.ToString();
            // The caller's list is stored by reference, so changes made to it before printing
            // still reach the subreport.
            mCharges = aCharges;
            bCharges = new List<cReceiptCharge>();

            xCanceledCount.Text = Convert.ToString(0);
            xCanceledTotal.Text = Convert.ToString(Convert.ToDecimal(0));

        }

        /// <summary>
        /// Overload for cCharges plus canceled figures. aCanceled[0] is the count and aCanceled[1]
        /// the amount. Net is shown as the stats' Net plus RefundSum, and the receipt average is
        /// the stats' value.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, Model.DailySalesStats mDailyStats, string Title, List<cCharges> aCharges, List<decimal> aCanceled)
        {
            PrintingSystem.ShowMarginsWarning = false;

            xTimeStamp.Text = DateTime.Now.ToString();
            xrLabel1.Text = Title;
            mCompanyName.Text = mHeaderInfo[0];
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2];
            mPhoneLabel.Text = mHeaderInfo[3];
            mStoreName.Text = mHeaderInfo[4];


            xDate.Text = mDailyStats.Date.ToShortDateString();
            if (mDailyStats.OpenAmount.HasValue)
            {
                lOpenAmount.Visible = true;
                tOpenAmount.Visible = true;
                tOpenAmount.Text = mDailyStats.OpenAmount.ToString();
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            else
            {
                lOpenAmount.Visible = false;
                tOpenAmount.Visible = false;
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            xCashTotal.Text = mDailyStats.CashSum.ToString();
            xCCTotal.Text = mDailyStats.ChargeSum.ToString();
            xCheckTotal.Text = mDailyStats.CheckSum.ToString();
            xGCTotal.Text = mDailyStats.GiftCardSum.ToString();
            xTenderTotal.Text = mDailyStats.TenderTotal.ToString();
            // For example, Net 95.00 plus RefundSum 5.00 shows 100.00.
            decimal NetSubtract = mDailyStats.Net + mDailyStats.RefundSum;
            xNet.Text = NetSubtract.ToString();
            xRefundSum.Text = mDailyStats.RefundSum.ToString();
            xTaxSum.Text = mDailyStats.TaxSum.ToString();
            xSalesTotal.Text = mDailyStats.SalesTotal.ToString();
            xReceiptCount.Text = mDailyStats.ReceiptCount.ToString();
            xReceiptAvg.Text = mDailyStats.ReceiptAvg.ToString();
            xReturnCount.Text = mDailyStats.ReturnCount.ToString();
            mCharges = aCharges;
            bCharges = new List<cReceiptCharge>();
            // If aCanceled has fewer than two items, or is null, the exception is caught and both
            // labels are blanked. With exactly one item, the count is written first and then
            // cleared by the catch.
            try
            {
                xCanceledCount.Text = aCanceled[0].ToString();
                xCanceledTotal.Text = aCanceled[1].ToString();
            }
            catch
            {
                xCanceledCount.Text = "";
                xCanceledTotal.Text = "";
            }



        }

        /// <summary>
        /// Same as the cCharges overload (Net is sales minus tax, the receipt average is computed,
        /// canceled shows zero), except that the receipt charges go to bCharges for the subreport.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, Model.DailySalesStats mDailyStats, string Title, List<cReceiptCharge> aCharges)
        {
            PrintingSystem.ShowMarginsWarning = false;

            xTimeStamp.Text = DateTime.Now.ToString();
            xrLabel1.Text = Title;
            mCompanyName.Text = mHeaderInfo[0];
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2];
            mPhoneLabel.Text = mHeaderInfo[3];
            mStoreName.Text = mHeaderInfo[4];


            xDate.Text = mDailyStats.Date.ToShortDateString();
            if (mDailyStats.OpenAmount.HasValue)
            {

                lOpenAmount.Visible = true;
                tOpenAmount.Visible = true;
                tOpenAmount.Text = mDailyStats.OpenAmount.ToString();
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            else
            {
                lOpenAmount.Visible = false;
                tOpenAmount.Visible = false;
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            xCCTotal.Text = mDailyStats.ChargeSum.ToString();
            xCheckTotal.Text = mDailyStats.CheckSum.ToString();
            xGCTotal.Text = mDailyStats.GiftCardSum.ToString();
            xTenderTotal.Text = mDailyStats.TenderTotal.ToString();
            decimal NetSubtract = mDailyStats.SalesTotal - mDailyStats.TaxSum;
            xNet.Text = NetSubtract.ToString();
            xRefundSum.Text = mDailyStats.RefundSum.ToString();
            xTaxSum.Text = mDailyStats.TaxSum.ToString();
            xSalesTotal.Text = mDailyStats.SalesTotal.ToString();
            xReceiptCount.Text = mDailyStats.ReceiptCount.ToString();
            decimal avg = 0;
            try
            {
                avg = mDailyStats.SalesTotal / mDailyStats.ReceiptCount;
            }
            catch
            {
            }
            avg = Math.Round(avg, 2);
            xReceiptAvg.Text = avg.ToString();
            xReturnCount.Text = mDailyStats.ReturnCount.ToString();
            // mCharges must be empty here; otherwise BeforePrint would take it instead of
            // bCharges.
            mCharges = new List<cCharges>();
            bCharges = aCharges;
            xCanceledCount.Text = Convert.ToString(0);
            xCanceledTotal.Text = Convert.ToString(Convert.ToDecimal(0));

        }

        /// <summary>
        /// Same as the cCharges-plus-canceled overload (Net plus RefundSum, canceled read from
        /// aCanceled), but with receipt charges routed to bCharges.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, Model.DailySalesStats mDailyStats, string Title, List<cReceiptCharge> aCharges, List<decimal> aCanceled)
        {
            PrintingSystem.ShowMarginsWarning = false;

            xTimeStamp.Text = DateTime.Now.ToString();
            xrLabel1.Text = Title;
            mCompanyName.Text = mHeaderInfo[0];
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2];
            mPhoneLabel.Text = mHeaderInfo[3];
            mStoreName.Text = mHeaderInfo[4];


            xDate.Text = mDailyStats.Date.ToShortDateString();
            if (mDailyStats.OpenAmount.HasValue)
            {
                lOpenAmount.Visible = true;
                tOpenAmount.Visible = true;
                tOpenAmount.Text = mDailyStats.OpenAmount.ToString();
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            else
            {
                lOpenAmount.Visible = false;
                tOpenAmount.Visible = false;
                xCashTotal.Text = mDailyStats.CashSum.ToString();
            }
            xCashTotal.Text = mDailyStats.CashSum.ToString();
            xCCTotal.Text = mDailyStats.ChargeSum.ToString();
            xCheckTotal.Text = mDailyStats.CheckSum.ToString();
            xGCTotal.Text = mDailyStats.GiftCardSum.ToString();
            xTenderTotal.Text = mDailyStats.TenderTotal.ToString();
            decimal NetSubtract = mDailyStats.Net + mDailyStats.RefundSum;
            xNet.Text = NetSubtract.ToString();
            xRefundSum.Text = mDailyStats.RefundSum.ToString();
            xTaxSum.Text = mDailyStats.TaxSum.ToString();
            xSalesTotal.Text = mDailyStats.SalesTotal.ToString();
            xReceiptCount.Text = mDailyStats.ReceiptCount.ToString();
            xReceiptAvg.Text = mDailyStats.ReceiptAvg.ToString();
            xReturnCount.Text = mDailyStats.ReturnCount.ToString();
            mCharges = new List<cCharges>();
            bCharges = aCharges;
            // The catch behaves as in the other canceled overload: a short or null aCanceled
            // leaves both labels blank.
            try
            {
                xCanceledCount.Text = aCanceled[0].ToString();
                xCanceledTotal.Text = aCanceled[1].ToString();
            }
            catch
            {
                xCanceledCount.Text = "";
                xCanceledTotal.Text = "";
            }

        }

        /// <summary>
        /// Runs when the document is built, so it reads whatever charge lists the last
        /// SetDataSourceAndBindings call left. If no overload has run, mCharges is null and the
        /// Count check throws.
        /// </summary>
        private void XtraEODReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // cCharges take priority. When both lists are empty, no subreport is assigned and the
            // report footer keeps its current visibility.
            if (mCharges.Count > 0)
            {
                ReportFooter.Visible = true;
                subReport = new XtraBatchReport();
                subReport.SetDataSourceAndBindings(mCharges);
                xrSubreport1.ReportSource = subReport;
            }
            else if (bCharges.Count > 0)
            {
                // XtraBatchReport has a SetDataSourceAndBindings overload for each charge type, so
                // the same subreport class serves both branches.
                ReportFooter.Visible = true;
                subReport = new XtraBatchReport();
                subReport.SetDataSourceAndBindings(bCharges);
                xrSubreport1.ReportSource = subReport;
            }
        }
        /// <summary>
        /// Attaches the check-details subreport when there are tenders; an empty list hides
        /// GroupFooter2 instead. A null list throws at Count.
        /// </summary>
        public void SetCheckDetails(List<cReceiptTenderItem> pTenders)
        {
            bTenders = pTenders;
            if (pTenders.Count > 0)
            {
                subCheckReport = new FrontEnd.Reports.xCheckDetails();
                subCheckReport.SetDataSourceAndBindings(pTenders);
                xrSubreport2.ReportSource = subCheckReport;
            }
            else GroupFooter2.Visible = false;
        }

        /// <summary>
        /// Unhides the paid out, paid in, cash drop, AR charge and custom tender rows, which the
        /// designer hides, and fills them from aExpenses. Store credit and units sold are always
        /// visible, so only their text is set.
        /// </summary>
        public void SetExpenses(Helper_Classes.cDailySalesStats aExpenses)
        {
            xExpenses.Visible = true;
            xExpenses.Text = aExpenses.PaidOut.ToString();
            xExpensesLabel.Visible = true;

            xPaidIn.Visible = true;
            xPaidIn.Text = aExpenses.PaidIn.ToString();
            xPaidInLabel.Visible = true;

            xCashDrop.Visible = true;
            xCashDrop.Text = aExpenses.CashDrop.ToString();
            xCashDropLabel.Visible = true;
            // Replaces the designer default of "0.00".
            xStoreCredit.Text = aExpenses.StoreCredit.ToString();

            xArCharge.Visible = true;
            xArChargeLabel.Visible = true;
            xArCharge.Text = aExpenses.ArChargeTotal.ToString();

            xlCustomTender.Visible = true;
            xlCustomTenderLabel.Visible = true;
            xlCustomTender.Text = Helper_Classes.cConvert.ToString(aExpenses.CustomTender);

            // Without this call, the units sold value keeps its placeholder text.
            xlUnitsSold.Text = aExpenses.UnitsSold.ToString();
        }
        /// <summary>
        /// Unhides the void band (GroupHeader1), which the designer hides, and fills its count and
        /// total.
        /// </summary>
        public void SetVoided(Helper_Classes.cDailyVoidStats pVoidedData)
        {
            GroupHeader1.Visible = true;
            xVoidCount.Text = pVoidedData.VoidCount.ToString();
            xVoidTotal.Text = pVoidedData.Total.ToString();
        }

        /// <summary>
        /// Overwrites the store name with the active session employee's user name. Call it after
        /// SetDataSourceAndBindings, which sets that label from mHeaderInfo[4]. The cast throws if
        /// the session employee is not an EmployeeDataRow.
        /// </summary>
        public void SetAsEmployeeCheckOut()
        {
            mStoreName.Text = ((Model.EmployeeDataRow)FrontEnd.ViewModels.SessionViewModel.Active.Employee).UserName;
        }


        //New Printing Method.
        public void Print()
        {
            // Sends the report to the default printer without a dialog.
            DevExpress.XtraReports.UI.ReportPrintTool report = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            report.Print();

        }

        public void Print(string printerName)
        {
            // Prints to the named printer instead of the default one.
            DevExpress.XtraReports.UI.ReportPrintTool report = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            report.Print(printerName);

        }
        public void PrintDialog()
        {
            // Lets the user choose a printer and settings before printing.
            DevExpress.XtraReports.UI.ReportPrintTool report = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            report.PrintDialog();

        }

        public void ShowPreview()
        {
            // Opens the ribbon preview window and returns without waiting for it to close.
            DevExpress.XtraReports.UI.ReportPrintTool report = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            report.ShowRibbonPreview();

        }

        public void ShowPreviewDialog()
        {
            // Opens the ribbon preview modally and returns only after the user closes it.
            DevExpress.XtraReports.UI.ReportPrintTool report = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            report.ShowRibbonPreviewDialog();

        }
    }

}
