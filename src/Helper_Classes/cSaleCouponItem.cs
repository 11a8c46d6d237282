/*
 * Treats a coupon item as absent when it is null, deleted, detached or the null entity.
 */
using Model;

namespace FrontEnd {
    public class cSaleCouponItem {
        public static bool isNullEntity(SaleCouponItems pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            return pItem.IsNullEntity;
        }
    }
}
