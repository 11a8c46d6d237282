// The SaleCouponFilter entity: its columns (SaleCouponFilterDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponFilterDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Instances are built by the persistence layer from a DataRowBuilder. This class offers no
        /// factory method of its own.
        /// </summary>
        protected SaleCouponFilterDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds each descriptor to the concrete SaleCouponFilter type. Only Id is marked as the
        /// key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SaleCouponFilter), name, type, isKey); }
        public static readonly EntityColumn CategoryCodeEntityColumn = Column("CategoryCode", typeof(string));
        /// <summary>
        /// CompanyCode is non-nullable, while DepartmentCode just below is nullable. The property
        /// types mirror this, so code reading DepartmentCode must handle a missing value.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn DepartmentCodeEntityColumn = Column("DepartmentCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Both link columns, SaleCouponComboId and SaleCouponHeaderId, are nullable, so a filter
        /// row may have either, both or neither set. This class exposes no parent or child relation
        /// property for them.
        /// </summary>
        public static readonly EntityColumn SaleCouponComboIdEntityColumn = Column("SaleCouponComboId", typeof(long?));
        public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = Column("SaleCouponHeaderId", typeof(long?));
        public virtual string CategoryCode { get { return GetColumnValue<string>(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? DepartmentCode { get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? SaleCouponComboId { get { return GetColumnValue<long?>(SaleCouponComboIdEntityColumn); } set { SetColumnValue(SaleCouponComboIdEntityColumn, value); } }
        public virtual long? SaleCouponHeaderId { get { return GetColumnValue<long?>(SaleCouponHeaderIdEntityColumn); } set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); } }
    }

    public partial class SaleCouponFilter : SaleCouponFilterDataRow
    {
        /// <summary>
        /// Because the constructor is protected internal, only this assembly and subclasses can
        /// call it directly.
        /// </summary>
        protected internal SaleCouponFilter(DataRowBuilder rb) : base(rb) { }
    }
}
