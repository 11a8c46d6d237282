// The PackagesItem entity: its columns (PackagesItemDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PackagesItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and builds the row from the DataRowBuilder that the
        /// persistence layer supplies.
        /// </summary>
        protected PackagesItemDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns bind to typeof(PackagesItem), and Id alone is the key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(PackagesItem), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn IsDefaultItemEntityColumn = Column("IsDefaultItem", typeof(bool));
        /// <summary>
        /// Unlike PackagesGroup.ItemNum, ItemNum here is a non-nullable long.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        public static readonly EntityColumn PackagesGroupIdEntityColumn = Column("PackagesGroupId", typeof(long));
        /// <summary>
        /// Each property reads or writes only its own column with the column's type, and setting
        /// one changes no other column.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual bool IsDefaultItem { get { return GetColumnValue<bool>(IsDefaultItemEntityColumn); } set { SetColumnValue(IsDefaultItemEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long PackagesGroupId { get { return GetColumnValue<long>(PackagesGroupIdEntityColumn); } set { SetColumnValue(PackagesGroupIdEntityColumn, value); } }
        /// <summary>
        /// Inventory is read-only and is looked up through the Inventory_PackagesItem relation on
        /// each read.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_PackagesItem); } }
    }

    public partial class PackagesItem : PackagesItemDataRow
    {
        /// <summary>
        /// Being protected internal, it lets only this assembly or a subclass construct a row
        /// directly.
        /// </summary>
        protected internal PackagesItem(DataRowBuilder rb) : base(rb) { }
    }
}
