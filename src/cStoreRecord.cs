using IdeaBlade.Persistence;
using Model;
using FrontEnd.Helper_Classes;

namespace FrontEnd
{
    /// <summary>
    /// The stock record of an item at a store, for the inventory jobs that change it.
    /// </summary>
    public class cStoreRecord
    {
        /// <summary>
        /// The item's record at the store; an item without one gets a new record (on-hand 0,
        /// the item's min and max) in the manager, saved with the caller's changes.
        /// </summary>
        public static InvStoreQuantity Get(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId)
        {
            InvStoreQuantity aQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pItemNum, pInvGroupId, cCompany.StrategyVar(pPersMgr));
            if (!cInvStoreQuantity.isNullEntity(aQty)) return aQty;
            aQty = cInvStoreQuantity.CreateNew(pPersMgr, null, pInvGroupId, pItemNum, 0, cCompanyInfo.CompanyCode, 0, 0, false);
            cInvStoreQuantity.CheckLocationIdIsSet(pPersMgr, aQty);
            cInvStoreQuantity.Default_MinMax(aQty);
            return aQty;
        }
    }
}
