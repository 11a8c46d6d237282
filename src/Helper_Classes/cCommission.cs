using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// The commission reports from the commission stored on each receipt's staff entries: one row
    /// per receipt and staff member, with the staff member's share of the receipt's adjusted
    /// subtotal (split evenly among the staff when the company's commission type is "Advanced").
    /// </summary>
    public class cCommission
    {
        /// <summary>Asks for the dates, then prints the commission report per employee, or per receipt when pDetail.</summary>
        public static void CommissionReport(PersistenceManager pPersMgr, bool pDetail)
        {
            if (!xDateFilterForm.ShowFilters()) return;
            DateTime aStart = TerminalSettings.Default.mDateFilter1start, aEnd = TerminalSettings.Default.mDateFilter1end;
            List<cEmpCommission> aRows = CommissionData(pPersMgr, cReports.RetrieveLocationIds(pPersMgr), aStart, aEnd);
            if (aRows.Count == 0)
            {
                xMessageBox.Show("No commissions for the specified dates.");
                return;
            }
            XtraCommissionReport aReport = pDetail ? new Reports.XtraCommissionDetailReport() : new XtraCommissionReport();
            aReport.SetDataSourceAndBindings(aRows, pDetail ? "Commission Detail Report" : "Commission Report", aStart, aEnd, cReports.CreateReportHeader(pPersMgr));
            cXoutZout.Output(aReport, true);
        }

        /// <summary>The commission rows of the sale and return receipts of the locations between the dates, by employee then time.</summary>
        public static List<cEmpCommission> CommissionData(PersistenceManager pPersMgr, List<string> pLocationIds, DateTime pStart, DateTime pEnd)
        {
            bool aSplit = cCompanyInfo.CommissionType == "Advanced";
            List<cEmpCommission> aRows = new List<cEmpCommission>();
            foreach (ReceiptHeader aHead in cPersistenceHelper.GetReceiptHeader(pPersMgr, pLocationIds, pStart, pEnd))
            {
                List<ReceiptStaff> aStaff = aHead.ReceiptStaffs.ToList();
                foreach (ReceiptStaff vStaff in aStaff.Where(s => s.CommissionEarned != null && s.EmployeeId != null))
                {
                    cEmpCommission aRow = new cEmpCommission(vStaff);
                    aRow.TotalSales = aSplit ? aHead.SubTotalAdj / aStaff.Count : aHead.SubTotalAdj;
                    aRow.SaleDate = cConvert.ToDateTime(aHead.ReceiptDateTime);
                    aRow.SpiffAmt = vStaff.EmpSpiffAmt;
                    aRow.DocType = cReceiptHeader.isType_Return(aHead) ? "Return" : "Sale";
                    if (vStaff.CommMultiplyer != null) aRow.CommissionRate = cConvert.ToDecimal(vStaff.CommMultiplyer);
                    else if (aRow.TotalSales != 0) aRow.CommissionRate = decimal.Round(aRow.TotalCommissions / aRow.TotalSales * 100, 2);
                    aRows.Add(aRow);
                }
            }
            return aRows.OrderBy(r => r.UserName).ThenBy(r => r.SaleDate).ToList();
        }
    }
}
