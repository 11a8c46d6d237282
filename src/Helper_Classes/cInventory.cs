using System;
using System.ComponentModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.ModelHelpers;
using FrontEnd.Prompts;

namespace FrontEnd.Helper_Classes {
    /// <summary>
    /// Items (Inventory rows), their prices and the store figures copied onto them
    /// (LocationOHQty, OnHandRsvd, StorePriceTemp) from the store records.
    /// </summary>
    public class cInventory {

        static RdbQuery NewQuery() {
            var q = new RdbQuery(typeof(Inventory));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            return q;
        }

        public static bool isNullEntity(Inventory pItem) {
            if (pItem == null) return true;
            if (pItem.RowState == System.Data.DataRowState.Deleted || pItem.RowState == System.Data.DataRowState.Detached) return true;
            if (pItem.IsNullEntity) return true;
            return pItem.CompanyCode == null;
        }

        #region queries

        public static EntityList<Inventory> GetInventory(long? pItemNum, QueryStrategy pStrategy) {
            RdbQuery q = NewQuery();
            q.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            return XtraMainForm2.mPersMgr.GetEntities<Inventory>(q, pStrategy);
        }

        public static EntityList<Inventory> GetInventory(long? pItemNum) {
            return GetInventory(pItemNum, cCompany.StrategyVar());
        }

        public static Inventory getSingle(long? pItemNum, QueryStrategy pStrategy) {
            if (pItemNum == null) return null;
            return GetInventory(pItemNum, pStrategy).FirstOrDefault(i => !isNullEntity(i));
        }

        public static Inventory getSingle(long? pItemNum) {
            return getSingle(pItemNum, cCompany.StrategyTemp);
        }

        public static Inventory getUomParentItem(long? pItemNum) {
            return getSingle(pItemNum);
        }

        /// <summary>
        /// The unit-of-measure items sold out of this parent item's stock.
        /// </summary>
        public static EntityList<Inventory> getUomSubItems(long? pParentItemNum) {
            RdbQuery q = NewQuery();
            q.AddClause(InventoryDataRow.UOMParentItemNumEntityColumn, EntityQueryOp.EQ, pParentItemNum);
            q.AddClause(InventoryDataRow.IsUOMSubItemEntityColumn, EntityQueryOp.EQ, true);
            return XtraMainForm2.mPersMgr.GetEntities<Inventory>(q, QueryStrategy.CacheOnly);
        }

        public static EntityList<Inventory> getActive(QueryStrategy pStrategy) {
            return getActive(false, pStrategy);
        }

        public static EntityList<Inventory> getActive() {
            return getActive(false, cCompany.StrategyVar());
        }

        /// <summary>
        /// Items whose Inactive flag is pInactive (false: the sellable ones; true: those to purge).
        /// </summary>
        public static EntityList<Inventory> getActive(bool pInactive, QueryStrategy pStrategy) {
            RdbQuery q = NewQuery();
            if (pInactive) q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, true);
            else q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            return XtraMainForm2.mPersMgr.GetEntities<Inventory>(q, pStrategy);
        }

        /// <summary>
        /// The first pCount items in ModifyDate order.
        /// </summary>
        public static EntityList<Inventory> getByModifyDateSort(ListSortDirection pDirection, int pCount, QueryStrategy pStrategy) {
            RdbQuery q = NewQuery();
            q.AddOrderBy(InventoryDataRow.ModifyDateEntityColumn, pDirection);
            var aPaged = new PagedRdbQuery(q) { PageSize = Math.Max(1, pCount), PagesShouldOverlap = false };
            return XtraMainForm2.mPersMgr.GetEntities<Inventory>(aPaged, pStrategy);
        }

        public static Inventory getSingle_ModifyDateSort(ListSortDirection pDirection, QueryStrategy pStrategy) {
            return getByModifyDateSort(pDirection, 1, pStrategy).FirstOrDefault(i => !isNullEntity(i));
        }

        public static int totalItemCount(PersistenceManager pPersMgr) {
            RdbQuery q = NewQuery();
            return pPersMgr.GetEntities<Inventory>(q, QueryStrategy.CacheOnly).Count;
        }

        /// <summary>
        /// The item's store records in every store.
        /// </summary>
        public static EntityList<InvStoreQuantity> getInvStoreQuantities(long? pItemNum, QueryStrategy pStrategy) {
            RdbQuery q = cInvStoreQuantity.newRdbQuery();
            q.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            return XtraMainForm2.mPersMgr.GetEntities<InvStoreQuantity>(q, pStrategy);
        }

        /// <summary>
        /// The item's store records held in the cache, new unsaved ones included.
        /// </summary>
        public static EntityList<InvStoreQuantity> getInvStoreQuantities(long? pItemNum) {
            return getInvStoreQuantities(pItemNum, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// The component items of a kit.
        /// </summary>
        public static EntityList<InvKitItems> getInvKitItems(long pKitItemNum) {
            var q = new RdbQuery(typeof(InvKitItems));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("KitParentItemNum", EntityQueryOp.EQ, pKitItemNum);
            return XtraMainForm2.mPersMgr.GetEntities<InvKitItems>(q, cCompany.StrategyVar());
        }

        /// <summary>
        /// The component groups of a package item, with their items.
        /// </summary>
        public static EntityList<PackagesGroup> getPackagesGroups(long? pItemNum) {
            var q = new RdbQuery(typeof(PackagesGroup));
            q.AddClause(cPersistenceHelper.CompanyCodeClause);
            q.AddClause("ItemNum", EntityQueryOp.EQ, pItemNum);
            q.AddSpan(EntityRelations.PackagesGroup_PackagesItem);
            return XtraMainForm2.mPersMgr.GetEntities<PackagesGroup>(q, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// The item number for a scanned code or sku, null when nothing matches.
        /// </summary>
        public static long? FindItemNum_Switch2(PersistenceManager pPersMgr, string pSearch) {
            Inventory aItem = cBarcode.FindInventoryItem(pPersMgr, pSearch);
            return aItem == null ? (long?)null : aItem.ItemNum;
        }

        /// <summary>
        /// The item's stock record at the session's store; a unit-of-measure item uses its parent's.
        /// </summary>
        public static InvStoreQuantity GetStoreQtyRecord(PersistenceManager pPersMgr, Inventory pItem, QueryStrategy pStrategy) {
            if (isNullEntity(pItem)) return null;
            long? aItemNum = pItem.IsUOMSubItem == true && pItem.UOMParentItemNum != null ? pItem.UOMParentItemNum : (long?)pItem.ItemNum;
            return cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aItemNum, cCompanyInfo.InvGroupId, pStrategy);
        }

        public static InvStoreQuantity GetStoreQtyRecord(Inventory pItem, QueryStrategy pStrategy) {
            return GetStoreQtyRecord(XtraMainForm2.mPersMgr, pItem, pStrategy);
        }

        #endregion

        #region item values

        public static string CategoryName(Inventory pItem) { return cCategory.Description(pItem); }
        public static string DepartmentName(Inventory pItem) { return cDepartment.Description(pItem); }
        public static string getSku(Inventory pItem) { return isNullEntity(pItem) ? "" : (pItem.Sku ?? "").Trim(); }
        public static bool isArPayment(Inventory pItem) { return !isNullEntity(pItem) && pItem.IsARPayment == true; }
        public static bool isLottoPayout(Inventory pItem) { return !isNullEntity(pItem) && pItem.IsLottoPayout == true; }

        /// <summary>
        /// The cost to carry onto a document line: the item cost, else its last cost, else its
        /// average cost.
        /// </summary>
        public static decimal GetCost(Inventory pItem) {
            if (isNullEntity(pItem)) return 0;
            decimal aCost = cConvert.ToDecimal(pItem.Cost);
            if (aCost == 0) aCost = pItem.LastCost;
            return aCost == 0 ? pItem.AvgCost : aCost;
        }

        /// <summary>
        /// An AR payment needs a customer on the receipt; any other item is always allowed.
        /// </summary>
        public static bool CheckIsARPayment(ReceiptHeader pHeader, Inventory pItem) {
            if (!isArPayment(pItem)) return true;
            return pHeader != null && pHeader.CustomerCode != null && !cCustomer.isNullEntity(pHeader.Customer);
        }

        public static void Set_LastCost(PersistenceManager pPersMgr, Inventory pItem, decimal pCost) {
            if (pItem.LastCost != pCost) pItem.LastCost = pCost;
        }

        public static void LastSold_set(ReceiptDetail pDetail) {
            Inventory aItem = pDetail.Inventory;
            if (!isNullEntity(aItem)) aItem.LastSold = DateTime.Now;
        }

        #endregion

        #region price

        static decimal? Level(Inventory pItem, long pLevel) {
            switch (pLevel) {
                case 1: return pItem.PriceLevel1;
                case 2: return pItem.PriceLevel2;
                case 3: return pItem.PriceLevel3;
                case 4: return pItem.PriceLevel4;
                case 5: return pItem.PriceLevel5;
                default: return null;
            }
        }

        /// <summary>
        /// The selling price: the cashier's chosen price level, else the customer's price level,
        /// else the store price (a non-inventory item's store price, the item's store price copy,
        /// else its store record), else the item price. Unset or non-positive levels fall through.
        /// </summary>
        public static decimal CheckItemPrice(ReceiptHeader pHeader, Inventory pItem, bool pUserPriceLevelUse, ePriceLevel pUserPriceLevel) {
            return CheckItemPrice2(pHeader, pItem, pUserPriceLevelUse, pUserPriceLevel, null);
        }

        /// <summary>
        /// As CheckItemPrice, with a known store price (positive) used before the store lookups.
        /// </summary>
        public static decimal CheckItemPrice2(ReceiptHeader pHeader, Inventory pItem, bool pUserPriceLevelUse, ePriceLevel pUserPriceLevel, decimal? pStorePrice) {
            if (isNullEntity(pItem)) return 0;
            decimal aPrice = cConvert.ToDecimal(pItem.Price);
            if (pUserPriceLevelUse) return Level(pItem, (long)pUserPriceLevel) ?? aPrice;

            if (pHeader != null && pHeader.CustomerCode != null && !cCustomer.isNullEntity(pHeader.Customer) && pHeader.Customer.UsePriceLevel == true) {
                decimal? aLevel = Level(pItem, cConvert.ToInt64(pHeader.Customer.CustPriceLevel));
                if (aLevel != null) return aLevel.Value;
            }
            if (pStorePrice > 0) return pStorePrice.Value;

            if (pItem.IsNonInventory == true) {
                NonInvStorePrice aStore = cNonInvStorePrice.getSingle(pItem.ItemNum, cCompanyInfo.InvGroupId);
                return aStore != null && aStore.StorePrice > 0 ? aStore.StorePrice : aPrice;
            }
            if (pItem.StorePriceTemp != null) return pItem.StorePriceTemp > 0 ? cConvert.ToDecimal(pItem.StorePriceTemp) : aPrice;
            InvStoreQuantity aQty = cInvStoreQuantity.getList_CurrentStore(pItem.ItemNum).FirstOrDefault();
            return aQty != null && aQty.StorePrice > 0 ? cConvert.ToDecimal(aQty.StorePrice) : aPrice;
        }

        #endregion

        #region store figures on the item

        public static void SetLocationOHQty(Inventory pItem, InvStoreQuantity pQty) {
            pItem.LocationOHQty = cConvert.ToInt64(pQty.LocationOHQty);
        }

        public static void SetLocationOHQty(InvStoreQuantity pQty) {
            SetLocationOHQty(pQty.Inventory, pQty);
        }

        /// <summary>
        /// On-hand less reserved.
        /// </summary>
        public static void SetOnHandRsvd(Inventory pItem, InvStoreQuantity pQty) {
            pItem.OnHandRsvd = cConvert.ToInt64(pQty.LocationOHQty) - cConvert.ToInt64(pQty.RsvdQty);
        }

        public static void SetOnHandRsvd(InvStoreQuantity pQty) {
            SetOnHandRsvd(pQty.Inventory, pQty);
        }

        public static void SetStorePriceTemp(Inventory pItem, InvStoreQuantity pQty) {
            pItem.StorePriceTemp = pQty.StorePrice;
        }

        /// <summary>
        /// A unit-of-measure item shows how many of its units the parent's stock makes: parent
        /// quantity divided by the item's multiplier, whole units only.
        /// </summary>
        static long UomUnits(Inventory pItem, decimal pParentQty) {
            decimal aMultiplier = cConvert.ToDecimal(pItem.UOMQtyMultiplyer);
            return aMultiplier > 0 ? (long)decimal.Truncate(pParentQty / aMultiplier) : (long)decimal.Truncate(pParentQty);
        }

        public static void SetLocationOHQty_UOM(Inventory pItem, InvStoreQuantity pParentQty) {
            pItem.LocationOHQty = UomUnits(pItem, cConvert.ToDecimal(pParentQty.LocationOHQty));
        }

        public static void SetLocationOHQty_UOM(Inventory pItem, decimal? pParentOnHand) {
            pItem.LocationOHQty = UomUnits(pItem, cConvert.ToDecimal(pParentOnHand));
        }

        public static void SetOnHandRsvd_UOM(Inventory pItem, InvStoreQuantity pParentQty) {
            pItem.OnHandRsvd = UomUnits(pItem, cConvert.ToDecimal(pParentQty.LocationOHQty) - cConvert.ToDecimal(pParentQty.RsvdQty));
        }

        public static void SetOnHandRsvd_UOM(Inventory pItem, decimal? pParentOnHandRsvd) {
            pItem.OnHandRsvd = UomUnits(pItem, cConvert.ToDecimal(pParentOnHandRsvd));
        }

        #endregion
    }
}
