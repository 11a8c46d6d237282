using IdeaBlade.Util;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    public class cPoHelper {
        public const string Status_Open = "Open";
        public const string Status_Planned = "Planned";

        /// <summary>
        /// True when a received cost differs from the item's current cost; the difference is
        /// written to the trace so the receiving can be reviewed.
        /// </summary>
        public static bool CheckDetailCostVariance(ReceivingDetail pDetail, decimal pNewCost) {
            if (pDetail == null || pDetail.Inventory == null || pDetail.Inventory.IsNullEntity) return false;
            decimal aItemCost = cConvert.ToDecimal(pDetail.Inventory.Cost);
            if (aItemCost == pNewCost) return false;
            TraceFns.WriteLineIf(true, string.Format("Cost variance on item {0}: item cost {1:0.00}, received cost {2:0.00}, difference {3:0.00}",
                pDetail.ItemNum, aItemCost, pNewCost, pNewCost - aItemCost));
            return true;
        }
    }
}
