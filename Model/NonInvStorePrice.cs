// The NonInvStorePrice entity: its columns (NonInvStorePriceDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class NonInvStorePriceDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder, and NonInvStorePrice forwards it
        /// through this protected constructor.
        /// </summary>
        protected NonInvStorePriceDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(NonInvStorePrice), name, type, isKey); }
        /// <summary>
        /// CompanyCode is nullable here, while InvGroupId and ItemNum are plain longs.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// The key is Id, not the item and group pair, so nothing in this class stops two rows from
        /// sharing the same ItemNum and InvGroupId.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        /// <summary>
        /// ItemNum is a plain long here, while StoreQtyRecord accepts a long? item number.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        /// <summary>
        /// StorePrice is a non-nullable decimal, so it always reads back as a number.
        /// </summary>
        public static readonly EntityColumn StorePriceEntityColumn = Column("StorePrice", typeof(decimal));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal StorePrice { get { return GetColumnValue<decimal>(StorePriceEntityColumn); } set { SetColumnValue(StorePriceEntityColumn, value); } }
    }

    public partial class NonInvStorePrice : NonInvStorePriceDataRow
    {
        /// <summary>
        /// This constructor forwards the builder to NonInvStorePriceDataRow.
        /// </summary>
        protected internal NonInvStorePrice(DataRowBuilder rb) : base(rb) { }
    }
}
