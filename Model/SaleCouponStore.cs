// The SaleCouponStore entity: its columns (SaleCouponStoreDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponStoreDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Instances are built by the persistence layer from a DataRowBuilder. The class defines no
        /// factory method.
        /// </summary>
        protected SaleCouponStoreDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds each descriptor to the concrete SaleCouponStore type. Only Id is marked as the
        /// key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SaleCouponStore), name, type, isKey); }
        /// <summary>
        /// Active is a non-nullable bool. SaleCouponItems uses a column named Inactive instead.
        /// </summary>
        public static readonly EntityColumn ActiveEntityColumn = Column("Active", typeof(bool));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// InvGroupId is a non-nullable long, matching the type of SaleCouponHeader's InvGroupId
        /// column.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        /// <summary>
        /// SaleCouponHeaderId is nullable, so a store row can exist without a header link. Readers
        /// must handle a missing value.
        /// </summary>
        public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = Column("SaleCouponHeaderId", typeof(long?));
        public virtual bool Active { get { return GetColumnValue<bool>(ActiveEntityColumn); } set { SetColumnValue(ActiveEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? SaleCouponHeaderId { get { return GetColumnValue<long?>(SaleCouponHeaderIdEntityColumn); } set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); } }
    }

    public partial class SaleCouponStore : SaleCouponStoreDataRow
    {
        protected internal SaleCouponStore(DataRowBuilder rb) : base(rb) { }
    }
}
