using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    public class cReceiptStaff {
        /// <summary>
        /// Commission of one staff member who gets the whole receipt. Lines that are AR payments or
        /// returns earn nothing. A flat-commission employee earns that percent of each line; an
        /// employee on commission levels earns the percent of the first cached level whose range
        /// (both ends excluded) holds the line amount. The commission is stored on the staff row;
        /// the commissionable sales total is returned.
        /// </summary>
        public static double CommissionsForSingleStaff(PersistenceManager pPersMgr, ReceiptStaff pStaff, IEnumerable<ReceiptDetail> pDetails) {
            Employee aEmployee = pStaff.Employee;
            var q = new RdbQuery(typeof(CommissionLevels));
            q.AddClause("EmployeeId", EntityQueryOp.EQ, pStaff.EmployeeId);
            List<CommissionLevels> aLevels = pPersMgr.GetEntities<CommissionLevels>(q, QueryStrategy.CacheOnly).ToList();

            decimal aCommission = 0, aSales = 0;
            foreach (ReceiptDetail aDetail in pDetails) {
                if (aDetail.IsARPayment == true || aDetail.Quantity < 0) continue;
                decimal aAmount = cConvert.ToDecimal(aDetail.ExtPrice);
                aSales += aAmount;
                if (aEmployee == null || aEmployee.IsNullEntity) continue;
                if (aEmployee.IsFlatCommission == true)
                    aCommission += aAmount * cConvert.ToDecimal(aEmployee.FlatCommission) / 100;
                else if (aEmployee.UsesCommissionLevels == true) {
                    decimal aSize = Math.Abs(aAmount);
                    CommissionLevels aLevel = aLevels.FirstOrDefault(l => aSize > cConvert.ToDecimal(l.StartAmount) && aSize < cConvert.ToDecimal(l.EndAmount));
                    if (aLevel != null) aCommission += aSize * cConvert.ToDecimal(aLevel.Percentage) / 100;
                }
            }
            pStaff.CommissionEarned = decimal.Round(aCommission, 2);
            return (double)aSales;
        }
    }
}
