/*
 * Fills an end-of-day sales report with store header text, tender totals, sales figures and
 * counts, then prints or previews it through DevExpress. A caller first runs one of three
 * SetDataSourceAndBindings overloads, which differ in how they derive the net and the receipt
 * average and in whether canceled totals are supplied. It may then call SetCheckDetails,
 * SetExpenses, SetVoided or SetAsEmployeeCheckOut to reveal hidden rows or attach subreports. It
 * finishes with one of the print or preview methods. The charge lists stored by the overloads are
 * read at print time to build the batch subreport.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms; 
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using AuthorizeNet;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace FrontEnd.Reports
{
    public partial class XtraEODReportLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Batch subreport, rebuilt on every before-print pass that finds charges.
        /// </summary>
        private XtraBatchReport subReport;
        /// <summary>
        /// Every overload sets this to a new empty list, so the before-print handler takes its
        /// batch data from bCharges.
        /// </summary>
        List<cCharges> mCharges; 
        List<cReceiptCharge> bCharges; 

        List<cReceiptTenderItem> bTenders;
        /// <summary>
        /// Check-detail subreport, created only when SetCheckDetails receives at least one tender.
        /// </summary>
        xCheckDetails subCheckReport; 

        public XtraEODReportLetter()
        {
            InitializeComponent();
            // Turns off the margin warning for this report; each overload also turns it off on the
            // printing system.
            ShowPrintMarginsWarning = false;

        }
        
        /// <summary>
        /// Uses Net and ReceiptAvg exactly as DailySalesStats supplies them. It gives both charge
        /// lists empty values, so no batch subreport is produced.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, DailySalesStats mDailyStats, string Title)
        { 
            PrintingSystem.ShowMarginsWarning = false;
            //Populate Stats 
            xTimeStamp.Text = DateTime.Now.ToString(); 
            xrLabel1.Text = Title; 
            // mHeaderInfo is read by index 0 to 4, so it must hold at least five entries or the
            // indexer throws.
            mCompanyName.Text = mHeaderInfo[0]; 
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2]; 
            mPhoneLabel.Text = mHeaderInfo[3]; 
            mStoreName.Text = mHeaderInfo[4];
  
            xDate.Text = mDailyStats.Date.ToShortDateString(); 
             
                // The open-amount caption and value appear only when the nullable OpenAmount has a
                // value; otherwise both are hidden.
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
                // Hides the batch subreport control, which matches the empty charge lists set
                // below.
                xrSubreport1.Visible = false; 
                mCharges = new List<cCharges>(); 
                bCharges = new List<cReceiptCharge>(); 
            
        }
        /// <summary>
        /// Derives the net and the receipt average here instead of reading them from the stats, and
        /// zeroes the canceled fields.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, DailySalesStats mDailyStats, string Title, List<cReceiptCharge> aCharges)
        {
            PrintingSystem.ShowMarginsWarning = false;

            //Populate Stats 
            xTimeStamp.Text = DateTime.Now.ToString();
            xrLabel1.Text = Title;
            mCompanyName.Text = mHeaderInfo[0];
            mAddress1Label.Text = mHeaderInfo[1];
            mCityStateZipLabel.Text = mHeaderInfo[2];
            mPhoneLabel.Text = mHeaderInfo[3];
            mStoreName.Text = mHeaderInfo[4];

            xDate.Text = mDailyStats.Date.ToShortDateString();

            //Payments 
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

            // Net here is sales minus tax, for example 100.00 − 8.00 = 92.00.
            decimal Net2 = mDailyStats.SalesTotal - mDailyStats.TaxSum; 
            xNet.Text = Net2.ToString();

            xRefundSum.Text = mDailyStats.RefundSum.ToString();
            xTaxSum.Text = mDailyStats.TaxSum.ToString();
            xSalesTotal.Text = mDailyStats.SalesTotal.ToString();

            xReceiptCount.Text = mDailyStats.ReceiptCount.ToString();
            decimal receiptavg = 0; 
            // A receipt count of zero makes this division throw, and the empty catch leaves the
            // average at 0. For example, 250.00 / 8 = 31.25, while 0 receipts gives 0.
            try
            {
                receiptavg = mDailyStats.SalesTotal / mDailyStats.ReceiptCount;
            }
            catch{ }
            // Rounds to two decimals before display, for example 33.3333 becomes 33.33.
            receiptavg = decimal.Round(receiptavg, 2); 
            xReceiptAvg.Text = receiptavg.ToString(); 
            xReturnCount.Text = mDailyStats.ReturnCount.ToString();

            mCharges = new List<cCharges>();
            // aCharges is kept by reference and read in the before-print handler, so it must not
            // be null by then.
            bCharges = aCharges;
            xCanceledCount.Text = Convert.ToString(0);
            xCanceledTotal.Text = Convert.ToString(Convert.ToDecimal(0)); 

        }
        /// <summary>
        /// Adds refunds back into the net and takes canceled figures from aCanceled, which holds
        /// the count at index 0 and the total at index 1.
        /// </summary>
        public void SetDataSourceAndBindings(List<string> mHeaderInfo, DailySalesStats mDailyStats, string Title, List<cReceiptCharge> aCharges, List<decimal> aCanceled)
        {
            PrintingSystem.ShowMarginsWarning = false;

            //Populate Stats 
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

            // For example, a Net of 90.00 and a RefundSum of 10.00 display as 100.00.
            decimal Net2 = mDailyStats.Net + mDailyStats.RefundSum; 
            xNet.Text = Net2.ToString(); 

            xRefundSum.Text = mDailyStats.RefundSum.ToString();
            xTaxSum.Text = mDailyStats.TaxSum.ToString();
            xSalesTotal.Text = mDailyStats.SalesTotal.ToString();

            xReceiptCount.Text = mDailyStats.ReceiptCount.ToString();
            xReceiptAvg.Text = mDailyStats.ReceiptAvg.ToString();
            xReturnCount.Text = mDailyStats.ReturnCount.ToString();

            mCharges = new List<cCharges>();
            bCharges = aCharges;

             // If aCanceled is null or has fewer than two entries, both canceled fields are left
             // blank rather than throwing.
             try
             { 
            xCanceledCount.Text = aCanceled[0].ToString(); 
            xCanceledTotal.Text = aCanceled[1].ToString(); 
            } catch {
                xCanceledCount.Text = ""; 
                            xCanceledTotal.Text = "";  }

        }
        /// <summary>
        /// Needs an overload to have run first, since the overloads create the lists this reads.
        /// The first non-empty list becomes the data of a new XtraBatchReport bound to
        /// xrSubreport1, and the report footer is shown. When both lists are empty, nothing
        /// changes.
        /// </summary>
        private void XtraEODReportLetter_BeforePrint(object sender, PrintEventArgs e)
        {

            if (this.mCharges.Count > 0)
            {
                ReportFooter.Visible = true; 
            subReport = new XtraBatchReport();
            subReport.SetDataSourceAndBindings(mCharges);
            xrSubreport1.ReportSource = subReport;
            
                 
            }
            else if (this.bCharges.Count > 0)
            {
                ReportFooter.Visible = true;
                subReport = new XtraBatchReport();
                subReport.SetDataSourceAndBindings(bCharges);
                xrSubreport1.ReportSource = subReport;
            
            }
        }
        /// <summary>
        /// An empty list hides the check-detail footer band, while a non-empty one binds a new
        /// xCheckDetails subreport to xrSubreport2. pTenders must not be null, because Count is
        /// read directly.
        /// </summary>
        public void SetCheckDetails(List<cReceiptTenderItem> pTenders)
        {
            this.bTenders = pTenders; 

            if (pTenders.Count > 0)
            {
                this.subCheckReport = new xCheckDetails();
                this.subCheckReport.SetDataSourceAndBindings(pTenders);
                this.xrSubreport2.ReportSource = this.subCheckReport;
            }
            else this.GroupFooter2.Visible = false; 

        }
        /// <summary>
        /// Reveals the paid-out, paid-in, cash-drop, AR-charge and custom-tender rows, which start
        /// hidden in the layout, and fills them along with store credit and units sold.
        /// </summary>
        public void SetExpenses(FrontEnd.Helper_Classes.cDailySalesStats aExpenses)
        {
            
                this.xExpenses.Visible = true; 
                 this.xExpenses.Text = aExpenses.PaidOut.ToString(); 
                 this.xExpensesLabel.Visible = true;

                 this.xPaidIn.Visible = true;
                 this.xPaidIn.Text = aExpenses.PaidIn.ToString(); 
                 this.xPaidInLabel.Visible = true;

                 this.xCashDrop.Visible = true; 
                 this.xCashDrop.Text = aExpenses.CashDrop.ToString();
                 this.xCashDropLabel.Visible = true;

                 xStoreCredit.Text = aExpenses.StoreCredit.ToString(); 

                 xArCharge.Visible = true;
                 xArChargeLabel.Visible = true;
                 xArCharge.Text = aExpenses.ArChargeTotal.ToString();

                 this.xlCustomTender.Visible = true;
                 this.xlCustomTenderLabel.Visible = true;
                 // The custom tender value is formatted through cConvert rather than plain
                 // ToString.
                 this.xlCustomTender.Text = FrontEnd.Helper_Classes.cConvert.ToString(aExpenses.CustomTender);

                 xlUnitsSold.Text = aExpenses.UnitsSold.ToString(); 

        }
        /// <summary>
        /// Shows the first group header and writes the void count and total into their labels.
        /// </summary>
        public void SetVoided(FrontEnd.Helper_Classes.cDailyVoidStats pVoidedData)
        {
            this.GroupHeader1.Visible = true;
            this.xVoidCount.Text = pVoidedData.VoidCount.ToString();
            this.xVoidTotal.Text = pVoidedData.Total.ToString();
        }
        /// <summary>
        /// Replaces the store name with the signed-in employee's user name. It must run after
        /// SetDataSourceAndBindings, which writes mHeaderInfo[4] into the same label.
        /// </summary>
        public void SetAsEmployeeCheckOut()
        {
            this.mStoreName.Text = ((EmployeeDataRow)(FrontEnd.ViewModels.SessionViewModel.Active.Employee)).UserName; 
        }
        /// <summary>
        /// Each print method wraps this report in a new ReportPrintTool; this one prints to the
        /// default printer without a dialog.
        /// </summary>
        public void Print()
        { 
            ReportPrintTool printTool = new ReportPrintTool(this);
            printTool.Print();
        }
        /// <summary>
        /// Sends output to the named printer.
        /// </summary>
        public void Print(string printerName)
        {
      
            ReportPrintTool printTool = new ReportPrintTool(this); 
            printTool.Print(printerName);
        }
        /// <summary>
        /// Lets the user choose a printer and settings before printing.
        /// </summary>
        public void PrintDialog()
        {
            ReportPrintTool printTool = new ReportPrintTool(this);
            printTool.PrintDialog();
        }
        /// <summary>
        /// Opens a ribbon preview without blocking the caller.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool printTool = new ReportPrintTool(this); 
            printTool.ShowRibbonPreview();
        }
        /// <summary>
        /// Opens a modal ribbon preview, so the call returns only when it closes.
        /// </summary>
        public void ShowPreviewDialog()
        { 
            ReportPrintTool printTool = new ReportPrintTool(this);
            printTool.ShowRibbonPreviewDialog();
        }
    }
}
