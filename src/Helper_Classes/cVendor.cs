/*
 * Looks up one vendor by its code within the current company, and returns null when the code is
 * blank or no vendor matches.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    public class cVendor {
        /// <summary>
        /// The vendor with this code, or null when there is none.
        /// </summary>
        public static Vendor getSingle(string pVendorCode) {
            if (string.IsNullOrWhiteSpace(pVendorCode)) return null;
            var q = new RdbQuery(typeof(Vendor));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(VendorDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, pVendorCode);
            Vendor aItem = XtraMainForm2.mPersMgr.GetEntity<Vendor>(q, cCompany.StrategyTemp);
            // A null reference and the manager's null entity both mean no match, so callers only
            // ever get null.
            return (aItem == null || aItem.IsNullEntity) ? null : aItem;
        }
    }
}
