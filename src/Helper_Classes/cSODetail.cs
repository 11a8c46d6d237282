using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    public class cSODetail {
        /// <summary>
        /// The lines of a sales order, read the way the manager's connection allows.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr, SOHeader pHeader) {
            var q = new RdbQuery(typeof(SODetail));
            q.AddClause(SODetailDataRow.SOIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            return pPersMgr.GetEntities<SODetail>(q, cCompany.StrategyVar(pPersMgr));
        }

        public static bool isNullEntity(SODetail pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            return pItem.IsNullEntity;
        }

        /// <summary>
        /// After a price change the line total is recomputed (price x quantity, to the cent); an
        /// override also makes the new price the line's original price.
        /// </summary>
        public static void PriceChanged(SODetail pDetail, bool pIsOverride) {
            if (pIsOverride) pDetail.OrigPrice = pDetail.Price;
            pDetail.ExtPrice = decimal.Round(cConvert.ToDecimal(pDetail.Price) * cConvert.ToDecimal(pDetail.Quantity), 2);
        }
    }
}
