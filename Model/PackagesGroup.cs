// The PackagesGroup entity: its columns (PackagesGroupDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PackagesGroupDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected and takes the DataRowBuilder that the persistence layer
        /// supplies.
        /// </summary>
        protected PackagesGroupDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are bound to typeof(PackagesGroup), and only Id is a key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(PackagesGroup), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        /// <summary>
        /// ItemNum is nullable on the group, while PackagesItem's ItemNum is a plain long.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        /// <summary>
        /// Quantity is a decimal, so it can hold fractional amounts.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal));
        /// <summary>
        /// Each property reads or writes only its own column with the column's type, and setting
        /// one changes no other column.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal Quantity { get { return GetColumnValue<decimal>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        /// <summary>
        /// The group's items come through the PackagesGroup_PackagesItem relation as a
        /// ReadOnlyEntityList fetched on each read, so items cannot be added through this list.
        /// </summary>
        public ReadOnlyEntityList<PackagesItem> PackagesItems { get { return GetChildren<PackagesItem>(EntityRelations.PackagesGroup_PackagesItem); } }
    }

    public partial class PackagesGroup : PackagesGroupDataRow
    {
        /// <summary>
        /// Being protected internal, it can be called only from this assembly or from a subclass.
        /// </summary>
        protected internal PackagesGroup(DataRowBuilder rb) : base(rb) { }
    }
}
