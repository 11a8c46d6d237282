using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;
using FrontEnd.ViewModels;

namespace FrontEnd {
    /// <summary>
    /// Changes to a customer's on-account (AR) balance, each recorded as an AccountAudit row.
    /// </summary>
    public class cAccountAudit {
        /// <summary>
        /// AR payment lines on a finished receipt lower the customer's on-account balance by their
        /// total; the change is audited against the receipt. A return of an AR payment (negative
        /// line) raises it again.
        /// </summary>
        public static AccountAudit UpdateArBalance(PersistenceManager pPersMgr, ReceiptHeader pHeader, IEnumerable<ReceiptDetail> pDetails) {
            if (pHeader == null || pHeader.CustomerCode == null || pDetails == null) return null;
            decimal aPaid = pDetails.Where(d => d.IsARPayment == true).Sum(d => cConvert.ToDecimal(d.ExtPrice));
            if (aPaid == 0) return null;
            Customer aCustomer = pHeader.Customer;
            if (cCustomer.isNullEntity(aCustomer)) return null;

            decimal aOld = cConvert.ToDecimal(aCustomer.OnAccountBalance);
            decimal aNew = aOld - aPaid;
            aCustomer.OnAccountBalance = aNew;

            Employee aEmployee = SessionViewModel.Active.Employee;
            AccountAudit aAudit = AccountAudit.Create(pPersMgr, cCompanyInfo.CompanyCode, aCustomer.CustomerCode, aCustomer.Last_FirstName,
                cCompanyInfo.InvGroupId, cCompanyInfo.CurrentStoreName(pPersMgr), SessionViewModel.Active.LocationId,
                cCompanyInfo.CurrentWkstName(pPersMgr), SessionViewModel.Active.EmployeeId, aEmployee?.UserName, "FrontEnd");
            aAudit.DocNameFull = pHeader.ReceiptNumFull;
            aAudit.DocType = "Receipt";
            aAudit.ValueOld = aOld;
            aAudit.ValueChange = -aPaid;
            aAudit.ValueNew = aNew;
            aAudit.CreationPointId = "Sales AR 1";
            aAudit.UniqueKey = cCompanyInfo.GetUniqueKey();
            aAudit.AccountType = cCompanyConstants.Tender_ArCharge;
            return aAudit;
        }
    }
}
