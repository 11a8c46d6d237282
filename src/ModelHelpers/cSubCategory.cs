/*
 * Fetches one SubCategory by id through the main form's persistence manager. Missing, deleted,
 * detached, null-entity and company-less rows all count as absent, so callers get either a usable
 * entity or null.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Windows.Forms;
using System.Data;

namespace FrontEnd.ModelHelpers
{
  public class cSubCategory
  {
    public static SubCategory getSingle(long? id)
    {
      RdbQuery query = new RdbQuery(typeof(SubCategory));
      query.AddClause(SubCategoryDataRow.IdEntityColumn, EntityQueryOp.EQ, id);

      // A page size of 1 limits the fetch to a single row for the id.
      PagedRdbQuery page = new PagedRdbQuery(query) {
        PageSize = 1,
        PagesShouldOverlap = false
      };

      SubCategory iitem = XtraMainForm2.mPersMgr.GetEntity<SubCategory>(page, Helper_Classes.cCompany.StrategyTemp);
      if (isNullEntity(iitem))
        return null;
      return iitem;
    }

    public static bool isNullEntity(SubCategory item)
    {
        // Null is checked first so the property reads below never dereference null.
        if (item == null)
            return true;
        if (item.RowState == DataRowState.Deleted)
            return true;
        if (item.RowState == DataRowState.Detached)
            return true;
        if (item.IsNullEntity)
            return true;
        if (item.CompanyCode == null)
            return true;
        return false;
    }
  }
}
