// The SaleCouponItems entity: its columns (SaleCouponItemsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponItemsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Instances are built by the persistence layer from a DataRowBuilder. The class defines no
        /// factory method.
        /// </summary>
        protected SaleCouponItemsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds each descriptor to the concrete SaleCouponItems type. Only Id is marked as the
        /// key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SaleCouponItems), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Inactive is a non-nullable bool. SaleCouponStore names its flag Active instead, so the
        /// two entities' flags read in opposite directions, and a maintainer should check which one
        /// is being tested.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        /// <summary>
        /// ItemNum is a non-nullable long, so every item row carries a value for it.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        /// <summary>
        /// SaleCouponComboId and SaleCouponHeaderId are both nullable, mirroring SaleCouponFilter.
        /// SaleCouponHeader reads rows of this type through two separate relations,
        /// SaleCouponItemses and SaleCouponItemses_1.
        /// </summary>
        public static readonly EntityColumn SaleCouponComboIdEntityColumn = Column("SaleCouponComboId", typeof(long?));
        public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = Column("SaleCouponHeaderId", typeof(long?));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long? SaleCouponComboId { get { return GetColumnValue<long?>(SaleCouponComboIdEntityColumn); } set { SetColumnValue(SaleCouponComboIdEntityColumn, value); } }
        public virtual long? SaleCouponHeaderId { get { return GetColumnValue<long?>(SaleCouponHeaderIdEntityColumn); } set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); } }
    }

    public partial class SaleCouponItems : SaleCouponItemsDataRow
    {
        /// <summary>
        /// Because the constructor is protected internal, only this assembly and subclasses can
        /// call it directly.
        /// </summary>
        protected internal SaleCouponItems(DataRowBuilder rb) : base(rb) { }
    }
}
