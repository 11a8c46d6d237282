/*
 * Looks up a category row of the session company by its code through the main form's manager,
 * treats absent, deleted, detached or null-entity rows as no category, and turns a category code
 * or an inventory item into a trimmed description.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    public class cCategory {
        public static Categories getSingle(string pCategoryCode) {
            // A null code returns null without running a query.
            if (pCategoryCode == null) return null;
            var q = new RdbQuery(typeof(Categories));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause(CategoriesDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, pCategoryCode);
            Categories aItem = XtraMainForm2.mPersMgr.GetEntity<Categories>(q, cCompany.StrategyTemp);
            return isNullEntity(aItem) ? null : aItem;
        }

        public static bool isNullEntity(Categories pItem) {
            if (pItem == null) return true;
            // Rows deleted or detached in the cache count as missing, so a category removed
            // locally but not yet saved is not returned.
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            return pItem.IsNullEntity;
        }

        /// <summary>
        /// The category's description, or the code itself when no category row has it.
        /// </summary>
        public static string Description(string pCategoryCode) {
            Categories aItem = getSingle(pCategoryCode);
            // With no row, the code stands in: " SHOES " gives "SHOES", and a null code gives "".
            return aItem == null ? (pCategoryCode ?? "").Trim() : (aItem.Description ?? "").Trim();
        }

        public static string Description(Inventory pItem) {
            // A null item gives "" without any lookup.
            return pItem == null ? "" : Description(pItem.CategoryCode);
        }
    }
}
