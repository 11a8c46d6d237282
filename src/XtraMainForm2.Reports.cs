using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd
{
    /// <summary>
    /// The main window's side of the reports: the buttons of the Reports page and the report
    /// builders its menu and nav items call (cash drawer, commissions, sales by category and
    /// department over the receipts of the current store).
    /// </summary>
    public partial class XtraMainForm2 : XtraForm
    {
        /// <summary>
        /// Runs the report of a Reports page button through its handler, the method named after the
        /// button with "_Click" (reportCashDrawerButton: reportCashDrawerButton_Click); false when there is none.
        /// </summary>
        internal bool RunReport(string pButtonName, object pSender)
        {
            System.Reflection.MethodInfo aHandler = typeof(XtraMainForm2).GetMethod(pButtonName + "_Click",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(object), typeof(EventArgs) }, null);
            if (aHandler == null) return false;
            // The former X-out reuses the workstation of the last X-out; the page may be used first.
            if (bWkst == null) bWkst = cCompanyInfo.CurrentWkst();
            aHandler.Invoke(this, new[] { pSender, EventArgs.Empty });
            return true;
        }

        /// <summary>Tenders in the drawer of this workstation since its last Z-out.</summary>
        private void CreateCashDrawerReport()
        {
            CreateReportHeader();
            ReportErrorMsg = "No tenders in the cash drawer since the last Z-Out.";
            mCashDrawerData = cCashDrawer.CashDrawerData(mPersMgr, SessionViewModel.Active.CurrentStoreNumber);
            GenerateCashDrawerReport();
        }

        /// <summary>
        /// Commissions of the filtered dates worked out from each employee's levels or flat rate
        /// (LoadReceiptStaffDetail); one row per receipt and staff member.
        /// </summary>
        private void CreateCommissionsReport()
        {
            LoadReportReceipts("No commissions for the specified dates.");
            mEmployee.ReplaceRange(cEmployee.getAll());
            mEmployeeBS.DataSource = mEmployee;
            List<cEmpCommission> aCommData = mEmployee.Select(vEmp => new cEmpCommission(vEmp, mStartTime)).ToList();
            mCommData = new List<cEmpCommission>();
            if (mReceiptStaff == null) mReceiptStaff = new EntityList<ReceiptStaff>();
            LoadReceiptStaffDetail(mReceiptHeader, aCommData, mStartTime);
            GenerateCommReport("Commission Report");
        }

        /// <summary>Category totals of the details of the filtered receipts.</summary>
        private void CreateCategorySalesReportAlt()
        {
            LoadReportReceipts(cReports.ReportErrorMsg);
            LoadReportDetails();
            RetrieveCategoryDescriptions();
            LoadCategorySales();
            GenerateCategorySalesReport(mCategSales, "Sales By Category");
        }

        /// <summary>Department totals rolled up from the category totals.</summary>
        private void CreateDepartmentSalesReport()
        {
            LoadReportReceipts(cReports.ReportErrorMsg);
            LoadReportDetails();
            RetrieveCategoryDescriptions();
            LoadCategorySales();
            RetrieveDepartmentDescriptions();
            LoadDepartmentSales();
            GenerateCategorySalesReport(mDeptSales, "Sales By Department");
        }

        /// <summary>Department totals taken from each detail's own department.</summary>
        private void CreateDepartmentSalesReportAlt()
        {
            LoadReportReceipts(cReports.ReportErrorMsg);
            LoadReportDetails();
            // The shared report method checks the category list for rows.
            RetrieveCategoryDescriptions();
            LoadCategorySales();
            RetrieveDepartmentDescriptions();
            LoadDepartmentSalesAlt();
            GenerateCategorySalesReport(mDeptSales, "Sales By Department");
        }

        /// <summary>The header lines, the filtered dates and the sale and return receipts of the current store in them.</summary>
        private void LoadReportReceipts(string pErrorMsg)
        {
            CreateReportHeader();
            ReportErrorMsg = pErrorMsg;
            mStartTime = TerminalSettings.Default.mDateFilter1start;
            mEndTime = TerminalSettings.Default.mDateFilter1end;
            mReceiptHeader.ReplaceRange(cPersistenceHelper.GetReceiptHeader(mPersMgr, RetrieveLocationIds(), mStartTime, mEndTime));
            RetrieveReceiptNums();
        }

        /// <summary>The details of mReceiptHeader only (the receipt number range alone may take in others).</summary>
        private void LoadReportDetails()
        {
            mReceiptDetail = new EntityList<ReceiptDetail>();
            mReceiptDetail.ReplaceRange(cSalesByReport.SalesDetails(mReceiptHeader));
        }
    }
}
