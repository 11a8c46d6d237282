using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Weighted average cost of an item after a receipt of stock.
    /// </summary>
    public class cAvgCost
    {
        /// <summary>
        /// Blends the item's current average cost over the units on hand in all stores (counted
        /// before this receipt is added) with the receipt's total cost. For example, 10 on hand at
        /// 2.00 plus 5 received for 15.00 gives (20.00 + 15.00) / 15 = 2.3333. Negative stock counts
        /// as none; when nothing would be on hand the receipt's unit cost is used, and with no
        /// quantity at all the current average is kept.
        /// </summary>
        public decimal CalcAvgCost(PersistenceManager pPersMgr, long pItemNum, decimal pTotalCost, decimal pQuantity)
        {
            RdbQuery qInv = new RdbQuery(typeof(Inventory));
            qInv.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            EntityList<Inventory> items = pPersMgr.GetEntities<Inventory>(qInv);
            decimal avgCost = items.Count > 0 ? items[0].AvgCost : 0;

            RdbQuery qQty = new RdbQuery(typeof(InvStoreQuantity));
            qQty.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            decimal onHand = 0;
            foreach (InvStoreQuantity qty in pPersMgr.GetEntities<InvStoreQuantity>(qQty))
                onHand += qty.LocationOHQty ?? 0;
            if (onHand < 0) onHand = 0;

            decimal newQty = onHand + pQuantity;
            if (newQty <= 0)
                return pQuantity != 0 ? decimal.Round(pTotalCost / pQuantity, 4) : avgCost;
            return decimal.Round((onHand * avgCost + pTotalCost) / newQty, 4);
        }
    }
}
