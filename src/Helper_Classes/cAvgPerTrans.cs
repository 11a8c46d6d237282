using System;
using System.Collections.Generic;
using System.Linq;
using Model;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// One sold line (or one receipt) of the average sale per transaction report, keyed by its
    /// transaction (receipt or sales order); ByEmployee sums the lines into one row per employee
    /// with the number of transactions and the average amount per transaction.
    /// </summary>
    public class cAvgPerTrans
    {
        public string TransId { get; set; } = "";
        public string UserName { get; set; } = "";
        public DateTime SaleDate { get; set; }
        public decimal Quantity { get; set; }
        public decimal ExtPrice { get; set; }
        public int Transactions { get; set; }
        public decimal AvgPerTrans { get { return Transactions == 0 ? 0m : decimal.Round(ExtPrice / Transactions, 2); } }

        public cAvgPerTrans() { }

        /// <summary>The whole receipt: its adjusted subtotal and item count.</summary>
        public cAvgPerTrans(ReceiptHeader pHeader)
        {
            FromHeader(pHeader);
            ExtPrice = pHeader.SubTotalAdj;
            Quantity = pHeader.TotalItemCount;
        }

        /// <summary>The sold (true) or the returned (false, as a positive amount) lines of a receipt.</summary>
        public cAvgPerTrans(ReceiptHeader pHeader, bool pSold)
        {
            FromHeader(pHeader);
            List<ReceiptDetail> aLines = pHeader.ReceiptDetails.Where(d => (cConvert.ToDecimal(d.Quantity) >= 0) == pSold).ToList();
            ExtPrice = (pSold ? 1 : -1) * aLines.Sum(d => d.ExtPriceAdj);
            Quantity = Math.Abs(aLines.Sum(d => cConvert.ToDecimal(d.Quantity)));
        }

        public cAvgPerTrans(ReceiptDetail pDetail)
        {
            ReceiptHeader aHeader = pDetail.ReceiptHeader;
            if (aHeader != null && !aHeader.IsNullEntity) FromHeader(aHeader);
            else TransId = pDetail.LocationId + "-" + pDetail.ReceiptNum;
            if (pDetail.EmployeeId != null && pDetail.Employee != null) UserName = pDetail.Employee.UserName;
            SaleDate = cReceiptDetail.getSaleDate(pDetail);
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice = pDetail.ExtPriceAdj;
        }

        public cAvgPerTrans(SODetail pDetail)
        {
            SOHeader aOrder = pDetail.SOHeader;
            TransId = "SO-" + pDetail.SOId;
            Employee aEmp = pDetail.EmployeeId != null ? pDetail.Employee : aOrder?.Employee;
            UserName = aEmp == null ? "" : aEmp.UserName;
            SaleDate = cConvert.ToDateTime(aOrder?.OrderCompleteDate);
            Quantity = cConvert.ToDecimal(pDetail.Quantity);
            ExtPrice = cConvert.ToDecimal(pDetail.ExtPrice);
        }

        void FromHeader(ReceiptHeader pHeader)
        {
            TransId = pHeader.LocationId + "-" + pHeader.ReceiptNum;
            UserName = pHeader.Employee != null && !pHeader.Employee.IsNullEntity ? pHeader.Employee.UserName : pHeader.CashierUserName ?? "";
            SaleDate = cConvert.ToDateTime(pHeader.ReceiptDateTime);
        }

        /// <summary>One row per employee: amount and quantity summed, transactions counted once each.</summary>
        public static List<cAvgPerTrans> ByEmployee(IEnumerable<cAvgPerTrans> pLines)
        {
            return pLines.GroupBy(l => l.UserName ?? "").Select(g => new cAvgPerTrans
            {
                UserName = g.Key, ExtPrice = g.Sum(l => l.ExtPrice), Quantity = g.Sum(l => l.Quantity),
                Transactions = g.Select(l => l.TransId).Distinct().Count()
            }).OrderByDescending(r => r.AvgPerTrans).ToList();
        }
    }
}
