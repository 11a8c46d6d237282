// The SpeedPageItem entity: its columns (SpeedPageItemDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedPageItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; this class has no Create
        /// method and declares no relations.
        /// </summary>
        protected SpeedPageItemDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SpeedPageItem), name, type, isKey); }
        /// <summary>
        /// AffectsInv is a plain non-nullable flag stored with each item.
        /// </summary>
        public static readonly EntityColumn AffectsInvEntityColumn = Column("AffectsInv", typeof(bool));
        /// <summary>
        /// Col and Row are ints, unlike the long ids, and together place the item on its page.
        /// Nothing here checks that they fall in any range or are unique on a page.
        /// </summary>
        public static readonly EntityColumn ColEntityColumn = Column("Col", typeof(int));
        /// <summary>
        /// CompanyCode is nullable on this entity, while SpeedMenu and SpeedPage store it as a
        /// plain long.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// ItemNum is a plain long with no relation declared, so nothing here resolves it to
        /// another entity.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        /// <summary>
        /// PageId links the item to a SpeedPage by value only, because no parent property is
        /// declared.
        /// </summary>
        public static readonly EntityColumn PageIdEntityColumn = Column("PageId", typeof(long));
        public static readonly EntityColumn RowEntityColumn = Column("Row", typeof(int));
        public virtual bool AffectsInv { get { return GetColumnValue<bool>(AffectsInvEntityColumn); } set { SetColumnValue(AffectsInvEntityColumn, value); } }
        public virtual int Col { get { return GetColumnValue<int>(ColEntityColumn); } set { SetColumnValue(ColEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long PageId { get { return GetColumnValue<long>(PageIdEntityColumn); } set { SetColumnValue(PageIdEntityColumn, value); } }
        public virtual int Row { get { return GetColumnValue<int>(RowEntityColumn); } set { SetColumnValue(RowEntityColumn, value); } }
    }

    public partial class SpeedPageItem : SpeedPageItemDataRow
    {
        protected internal SpeedPageItem(DataRowBuilder rb) : base(rb) { }
    }
}
