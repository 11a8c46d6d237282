using System.Collections.Generic;
using System.Linq;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEnd
{
    /// <summary>
    /// Picks the variations (size, attributes) of a style main item for a sale, with a quantity
    /// for each, on the item list's layout.
    /// </summary>
    public class xSalesStyleItem : xInvListSimple
    {
        private readonly Inventory mMainItem;
        private readonly bool mIgnoreStock;

        public xSalesStyleItem(PersistenceManager pPersMgr, Inventory pMainItem, bool pIgnoreStock)
            : base(pPersMgr, cCompanyInfo.InvGroupId, "", "")
        {
            mMainItem = pMainItem;
            mIgnoreStock = pIgnoreStock;
            Text = "Style: " + pMainItem.Description;
        }

        /// <summary>
        /// The variation chosen (its quantity in OrdQty), or null.
        /// </summary>
        public static Inventory ShowForm(PersistenceManager pPersMgr, Inventory pMainItem, bool pIgnoreStock)
        {
            return ShowFormList(pPersMgr, pMainItem, pIgnoreStock).FirstOrDefault();
        }

        /// <summary>
        /// The variations given a quantity (in OrdQty); empty when cancelled.
        /// </summary>
        public static EntityList<Inventory> ShowFormList(PersistenceManager pPersMgr, Inventory pMainItem, bool pIgnoreStock)
        {
            using (xSalesStyleItem frm = new xSalesStyleItem(pPersMgr, pMainItem, pIgnoreStock))
                frm.ShowDialog();
            return new EntityList<Inventory>(mResult ?? new List<Inventory>());
        }

        protected override IEnumerable<Inventory> LoadItems()
        {
            var aQuery = new RdbQuery(typeof(Inventory));
            aQuery.AddClause(cPersistenceHelper.CompanyCodeClause);
            aQuery.AddClause("StyleParentItemNum", EntityQueryOp.EQ, mMainItem.ItemNum);
            return XtraMainForm2.mPersMgr.GetEntities<Inventory>(aQuery, QueryStrategy.Normal).Where(i => !i.Inactive);
        }

        /// <summary>
        /// When the sale takes stock and the store does not sell below on-hand, only variations
        /// on hand are offered.
        /// </summary>
        protected override bool ItemShown(Inventory pItem)
        {
            return mIgnoreStock || cTerminalSettings.AllowSellBelowOnHand || pItem.LocationOHQty > 0;
        }
    }
}
