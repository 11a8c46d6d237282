using IdeaBlade.Persistence;

namespace Model
{
    // The typed table of InvStoreQuantity rows.
    public class InvStoreQuantityDataTable : EntityTable
    {
        public InvStoreQuantityDataTable() : base(typeof(InvStoreQuantity)) { }
    }
}
