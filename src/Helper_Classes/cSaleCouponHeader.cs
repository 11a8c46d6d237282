using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd {
    /// <summary>
    /// Sale coupons a cashier can apply. A coupon belongs either to one store (InvGroupId) or to
    /// no store and is then offered through its active SaleCouponStore rows; it is either dated
    /// (StartDate to EndDate) or AlwaysValid.
    /// </summary>
    public class cSaleCouponHeader {

        static RdbQuery NewQuery(bool pStoreList, bool pAlwaysValid, string pBarcode, long pInvGroupId) {
            var q = new RdbQuery(typeof(SaleCouponHeader));
            if (pStoreList) {
                var aStores = q.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
                aStores.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
                aStores.AddClause(SaleCouponStoreDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
                q.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, null);
            } else
                q.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            q.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            q.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            if (pAlwaysValid)
                q.AddClause(SaleCouponHeaderDataRow.AlwaysValidEntityColumn, EntityQueryOp.EQ, true);
            else {
                q.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
                q.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);
            }
            if (pBarcode != null) q.AddClause("Barcode", EntityQueryOp.EQ, pBarcode);
            q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponFilter);
            q.AddSpan(EntityRelations.SaleCouponHeader_SaleCouponItems);
            return q;
        }

        static EntityList<SaleCouponHeader> Get(bool pStoreList, bool pAlwaysValid, string pBarcode, long pInvGroupId, QueryStrategy pStrategy) {
            return XtraMainForm2.mPersMgr.GetEntities<SaleCouponHeader>(NewQuery(pStoreList, pAlwaysValid, pBarcode, pInvGroupId), pStrategy);
        }

        /// <summary>Dated coupons of the store with this barcode, from the cache.</summary>
        public static EntityList<SaleCouponHeader> getBarcodeCoupon(string pBarcode, long pInvGroupId) {
            return Get(false, false, pBarcode, pInvGroupId, QueryStrategy.CacheOnly);
        }

        /// <summary>Always-valid coupons of the store with this barcode.</summary>
        public static EntityList<SaleCouponHeader> getBarcodeCoupon2(string pBarcode, long pInvGroupId, QueryStrategy pStrategy) {
            return Get(false, true, pBarcode, pInvGroupId, pStrategy);
        }

        /// <summary>Dated coupons offered to the store through its store list.</summary>
        public static EntityList<SaleCouponHeader> getBarcodeCoupon3(string pBarcode, long pInvGroupId, QueryStrategy pStrategy) {
            return Get(true, false, pBarcode, pInvGroupId, pStrategy);
        }

        /// <summary>Always-valid coupons offered to the store through its store list.</summary>
        public static EntityList<SaleCouponHeader> getBarcodeCoupon4(string pBarcode, long pInvGroupId, QueryStrategy pStrategy) {
            return Get(true, true, pBarcode, pInvGroupId, pStrategy);
        }

        /// <summary>
        /// Every coupon the session's store may apply today, each once.
        /// </summary>
        public static EntityList<SaleCouponHeader> LoadActive() {
            long aStore = cCompanyInfo.InvGroupId;
            QueryStrategy aStrategy = cCompany.StrategyVar();
            var aList = new EntityList<SaleCouponHeader>();
            foreach (bool aStoreList in new[] { false, true })
                foreach (bool aAlwaysValid in new[] { false, true })
                    foreach (SaleCouponHeader aCoupon in Get(aStoreList, aAlwaysValid, null, aStore, aStrategy))
                        if (!aList.Contains(aCoupon)) aList.Add(aCoupon);
            return aList;
        }

        /// <summary>
        /// Whether the coupon may be used on this order today. A coupon may limit the weekdays
        /// (AllowMonday ... AllowSunday) and the customer price levels (AllowPriceLevel1 ... 5) it
        /// applies to; a flag left empty does not restrict.
        /// </summary>
        public static bool CheckAllowDayOfWeekPriceLevels(SaleCouponHeader pCoupon, SOHeader pHeader) {
            if (pCoupon == null) return false;
            bool?[] aDays = { pCoupon.AllowSunday, pCoupon.AllowMonday, pCoupon.AllowTuesday, pCoupon.AllowWednesday,
                              pCoupon.AllowThursday, pCoupon.AllowFriday, pCoupon.AllowSaturday };
            if (aDays[(int)DateTime.Today.DayOfWeek] == false) return false;
            Customer aCustomer = (pHeader == null || pHeader.CustomerCode == null) ? null : pHeader.Customer;
            if (aCustomer != null && aCustomer.UsePriceLevel == true) {
                bool?[] aLevels = { pCoupon.AllowPriceLevel1, pCoupon.AllowPriceLevel2, pCoupon.AllowPriceLevel3, pCoupon.AllowPriceLevel4, pCoupon.AllowPriceLevel5 };
                long aLevel = cConvert.ToInt64(aCustomer.CustPriceLevel);
                if (aLevel >= 1 && aLevel <= aLevels.Length && aLevels[aLevel - 1] == false) return false;
            }
            return true;
        }
    }
}
