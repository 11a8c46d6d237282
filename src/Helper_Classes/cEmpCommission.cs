/*
 * Holds one row of employee commission data (employee, sales, commission earned, sale date, store,
 * workstation and receipt) for commission reporting. Each constructor fills a different subset of
 * these fields from model objects: an Employee alone, an Employee with a date, a ReceiptStaff
 * record, or an Employee with a date plus a ReceiptHeader or a store name. Fields a constructor
 * leaves unset keep their type defaults, so StoreName and WkstName may be null and numbers zero.
 * ReceiptNumFull builds a display receipt number from the workstation name and the receipt number.
 */
using Model;
using System;

namespace FrontEnd.Helper_Classes
{
    public class cEmpCommission
    {
        /// <summary>
        /// An id of -1 and a sale date of DateTime.MinValue (the value of new DateTime()) mark a
        /// row with no employee or date set.
        /// </summary>
        public cEmpCommission()
        {
            employeeid = -1;
            totalsales = 0.00m;
            totalcommission = 0.00m;
            username = "";
            saledate = new DateTime();
        }
        public cEmpCommission(Employee aEmployee)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0.00m;
            totalcommission = 0.00m;
            username = aEmployee.UserName;
            saledate = new DateTime();
        }
        /// <summary>
        /// For retail staff commission
        /// </summary>
        /// <param name="aStaff"></param>
        public cEmpCommission(ReceiptStaff aStaff)
        {
            // Reading .Value requires the staff record to carry an employee id, so this
            // constructor fails rather than producing a row without one.
            employeeid = aStaff.EmployeeId.Value;
            totalsales = 0.00m;
            // Sales stay zero here; this row carries only the commission already earned on the
            // receipt.
            totalcommission = cConvert.ToDecimal(aStaff.CommissionEarned);
            // Any exception while reading the linked employee's user name, such as a missing
            // Employee, leaves the name empty instead of failing the row; the ReceiptHeader reads
            // below have no such guard.
            try { username = aStaff.Employee.UserName; }
            catch { username = ""; }
            saledate = new DateTime();
            receiptnum = cConvert.ToInt64(aStaff.ReceiptNum);
            storename = aStaff.ReceiptHeader.StoreName;
            wkstname = aStaff.ReceiptHeader.WkstName;
        }
        public cEmpCommission(Employee aEmployee, DateTime aDate)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0.00m;
            totalcommission = 0.00m;
            username = aEmployee.UserName;
            saledate = aDate;
        }
        /// <summary>
        /// For retail staff commission
        /// </summary>
        /// <param name="aEmployee"></param>
        /// <param name="aDate"></param>
        /// <param name="aHeader"></param>
        public cEmpCommission(Employee aEmployee, DateTime aDate, ReceiptHeader aHeader)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = aHeader.Total;
            totalcommission = 0.00m;
            username = aEmployee.UserName;
            saledate = aDate;
            // The inventory group is read only when the location has a group id; otherwise the
            // store name is an empty string.
            if (aHeader.CompanyLocation.InvGroupId != null)
                storename = aHeader.CompanyLocation.InvGroup.DisplayName;
            else
                storename = "";
            // WkstName receives the location's store number here, so ReceiptNumFull for these rows
            // begins with the store number.
            wkstname = aHeader.CompanyLocation.StoreNum;
            receiptnum = aHeader.ReceiptNum;
            commissionrate = 0.00m;
        }
        /// <summary>
        /// For retail commissions report, where each staff is a separate row
        /// </summary>
        /// <param name="aEmployee"></param>
        /// <param name="aDate"></param>
        /// <param name="aStoreName"></param>
        public cEmpCommission(Employee aEmployee, DateTime aDate, string aStoreName)
        {
            employeeid = aEmployee.EmployeeId;
            totalsales = 0.00m;
            totalcommission = 0.00m;
            username = aEmployee.UserName;
            saledate = aDate;
            storename = aStoreName;
            commissionrate = 0.00m;
        }

        private long employeeid;
        public long EmployeeId
        {
            get { return employeeid; }
            set { employeeid = value; }
        }
        private string username;
        public string UserName
        {
            get { return username; }
            set { username = value; }
        }
        private decimal totalsales;
        public decimal TotalSales
        {
            get { return totalsales; }
            set { totalsales = value; }
        }
        private decimal totalcommission;
        public decimal TotalCommissions
        {
            get { return totalcommission; }
            set { totalcommission = value; }
        }
        private DateTime saledate;
        public DateTime SaleDate
        {
            get { return saledate; }
            set { saledate = value; }
        }
        private string storename;
        public string StoreName
        {
            get { return storename; }
            set { storename = value; }
        }
        private string wkstname;
        public string WkstName
        {
            get { return wkstname; }
            set { wkstname = value; }
        }
        private long receiptnum;
        public long ReceiptNum
        {
            get { return receiptnum; }
            set { receiptnum = value; }
        }
        public string ReceiptNumFull
        {
            get
            {
                // Null counts as empty before trimming: "W1  " with 42 gives "W1 42", and null
                // with 42 gives " 42".
                string returnval = (wkstname ?? "").Trim() + " " + receiptnum.ToString();
                return returnval;
            }
        }
        private decimal commissionrate;
        public decimal CommissionRate
        {
            get { return commissionrate; }
            set { commissionrate = value; }
        }
        /// <summary>
        /// No constructor sets DocType or SpiffAmt, so they stay null and 0 until assigned.
        /// </summary>
        public string DocType { get; set; }
        public decimal SpiffAmt { get; set; }
    }
}
