/*
 * Finds a department's trimmed description from its Departments row, looked up by code either
 * directly or through an inventory item's department code.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    public class cDepartment {
        /// <summary>
        /// The department's description, or the code itself when no department row has it.
        /// </summary>
        public static string Description(long? pDepartmentCode) {
            // A null code returns an empty string without running a query.
            if (pDepartmentCode == null) return "";
            var q = new RdbQuery(typeof(Departments));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(DepartmentsDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, pDepartmentCode);
            Departments aItem = XtraMainForm2.mPersMgr.GetEntity<Departments>(q, cCompany.StrategyTemp);
            // Example: code 42 with no matching row returns "42".
            if (aItem == null || aItem.IsNullEntity) return pDepartmentCode.ToString();
            return (aItem.Description ?? "").Trim();
        }

        public static string Description(Inventory pItem) {
            return pItem == null ? "" : Description(pItem.DepartmentCode);
        }
    }
}
