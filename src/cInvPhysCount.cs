using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEnd.Filter_Forms;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// One line of a physical count: the item, its on-hand at the counted store and the quantity
    /// counted (null while the item has not been counted).
    /// </summary>
    public class cInvCountItem
    {
        public cInvCountItem(Inventory pItem, InvStoreQuantity pQty)
        {
            ItemNum = pItem.ItemNum;
            Sku = pItem.Sku;
            Description = pItem.Description;
            Size = pItem.Size;
            Attribute = pItem.Attribute;
            ItemLoc1 = pQty?.ItemLoc1;
            OnHand = cInvStoreQuantity.Get_LocationOHQty(pQty);
        }

        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Size { get; set; }
        public string Attribute { get; set; }
        public string ItemLoc1 { get; set; }
        public decimal OnHand { get; set; }
        public decimal? Counted { get; set; }

        /// <summary>
        /// What posting the count changes the on-hand by: counted less on-hand, 0 when not counted.
        /// </summary>
        public decimal Difference
        {
            get { return Counted == null ? 0 : Counted.Value - OnHand; }
        }
    }

    /// <summary>
    /// Physical counts: the items a count covers (cStockCountFilter) and the posting of counted
    /// quantities, where each difference from the on-hand becomes a quantity audit.
    /// </summary>
    public class cInvPhysCount
    {
        public const string CreationPoint = "Phys Count";

        /// <summary>
        /// The items of the filter's store that the filter lets through, in Sku order. Only items
        /// that carry their own stock are counted (no kits, packages, non-inventory or
        /// unit-of-measure sub items). A location that is switched on must match the item's store
        /// record; empty code lists let every item through.
        /// </summary>
        public static List<cInvCountItem> LoadItems(PersistenceManager pPersMgr, cStockCountFilter pFilter)
        {
            var aResult = new List<cInvCountItem>();
            if (!pFilter.isContinue) return aResult;

            RdbQuery aQtyQuery = cInvStoreQuantity.newRdbQuery();
            aQtyQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQtyQuery.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pFilter.InvGroupId);
            var aQtyByItem = new Dictionary<long, InvStoreQuantity>();
            foreach (InvStoreQuantity aQty in pPersMgr.GetEntities<InvStoreQuantity>(aQtyQuery, cCompany.StrategyVar(pPersMgr)))
                if (!cInvStoreQuantity.isNullEntity(aQty)) aQtyByItem[aQty.ItemNum] = aQty;

            foreach (Inventory aItem in cInventory.getActive(cCompany.StrategyVar(pPersMgr)).OrderBy(i => i.Sku))
            {
                if (cInventory.isNullEntity(aItem) || aItem.IsKit || aItem.IsPackage || aItem.IsNonInventory || aItem.IsUOMSubItem) continue;
                InvStoreQuantity aQty;
                aQtyByItem.TryGetValue(aItem.ItemNum, out aQty);
                if (Matches(pFilter, aItem, aQty)) aResult.Add(new cInvCountItem(aItem, aQty));
            }
            return aResult;
        }

        public static bool Matches(cStockCountFilter pFilter, Inventory pItem, InvStoreQuantity pQty)
        {
            if (pFilter.DepartmentCodes.Count > 0 && !pFilter.DepartmentCodes.Contains(pItem.DepartmentCode)) return false;
            if (string.IsNullOrEmpty(pItem.CategoryCode))
            {
                if (pFilter.CategoryCodes.Count > 0 && !pFilter.CategoryNullInclude) return false;
            }
            else if (pFilter.CategoryCodes.Count > 0 && !pFilter.CategoryCodes.Contains(pItem.CategoryCode)) return false;
            if (pFilter.VendorCodes.Count > 0 && !pFilter.VendorCodes.Contains(pItem.VendorCode)) return false;

            return LocationMatches(pFilter.ItemLoc1Use, pFilter.ItemLoc1, pQty?.ItemLoc1)
                && LocationMatches(pFilter.ItemLoc2Use, pFilter.ItemLoc2, pQty?.ItemLoc2)
                && LocationMatches(pFilter.ItemLoc3Use, pFilter.ItemLoc3, pQty?.ItemLoc3)
                && LocationMatches(pFilter.ItemLoc4Use, pFilter.ItemLoc4, pQty?.ItemLoc4)
                && LocationMatches(pFilter.ItemLoc5Use, pFilter.ItemLoc5, pQty?.ItemLoc5)
                && LocationMatches(pFilter.ItemLoc6Use, pFilter.ItemLoc6, pQty?.ItemLoc6);
        }

        static bool LocationMatches(bool pUse, string pWanted, string pActual)
        {
            return !pUse || string.Equals((pWanted ?? "").Trim(), (pActual ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The count lines of imported counts: each item once, at the store, with the scanned
        /// quantities of the item added up as its count.
        /// </summary>
        public static List<cInvCountItem> FromImport(PersistenceManager pPersMgr, long pInvGroupId, List<cInvPiData> pData)
        {
            var aResult = new List<cInvCountItem>();
            foreach (var aGroup in pData.GroupBy(d => d.ItemNum))
            {
                Inventory aItem = cInventory.getSingle(aGroup.Key);
                if (cInventory.isNullEntity(aItem)) continue;
                var aQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(aItem.ItemNum, pInvGroupId, cCompany.StrategyVar(pPersMgr));
                aResult.Add(new cInvCountItem(aItem, aQty) { Counted = aGroup.Sum(d => d.QtyScanned) });
            }
            return aResult;
        }

        /// <summary>
        /// The document number counts are posted under: the workstation and the time of posting.
        /// </summary>
        public static string DocumentNum()
        {
            return "PhysCount: " + cCompanyInfo.GetWkstName() + "-" + DateTime.Now.ToString("yyyyMMddHHmm");
        }

        /// <summary>
        /// Posts the counted lines at the store: the store record (created at zero when the item has
        /// none) takes the count as its on-hand and as its PhysCount, and every difference becomes
        /// a quantity audit (on-hand before, change) with the physical count source. Lines not
        /// counted are left alone. All records and audits are saved together; the lines show the
        /// new on-hand. Returns the audits.
        /// </summary>
        public static List<InvQtyAudit> Post(PersistenceManager pPersMgr, long pInvGroupId, IEnumerable<cInvCountItem> pLines, string pDocumentNum)
        {
            var aAudits = new List<InvQtyAudit>();
            var aSave = new List<Entity>();
            foreach (var aLine in pLines.Where(l => l.Counted != null))
            {
                InvStoreQuantity aQty = cStoreRecord.Get(pPersMgr, aLine.ItemNum, pInvGroupId);
                long aCounted = cConvert.ToInt64(aLine.Counted);
                long aChange = aCounted - cInvStoreQuantity.Get_LocationOHQty(aQty);
                if (aChange != 0)
                {
                    InvQtyAudit aAudit = cInvStoreQuantity.Set_LocationOHQty_Add(pPersMgr, aQty, aChange, cQtyUpdateSource.PhysCount, pDocumentNum, CreationPoint);
                    aAudits.Add(aAudit);
                    aSave.Add(aAudit);
                }
                aQty.PhysCount = aCounted;
                aQty.ModifyDate = DateTime.Now;
                aSave.Add(aQty);
                if (pInvGroupId == cCompanyInfo.InvGroupId && !cInventory.isNullEntity(aQty.Inventory))
                    cInventory.SetLocationOHQty(aQty.Inventory, aQty);
                aLine.OnHand = aCounted;
            }
            if (aSave.Count > 0) cPersistenceHelper.SaveChanges_Catch(pPersMgr, aSave);
            return aAudits;
        }
    }
}
