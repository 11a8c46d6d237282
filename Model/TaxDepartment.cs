// The TaxDepartment entity: its columns (TaxDepartmentDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxDepartmentDataRow : IdeaBlade.Persistence.Entity
    {
        protected TaxDepartmentDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds every descriptor to TaxDepartment; passing true for isKey is what marks a key
        /// column, and only Id does so.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TaxDepartment), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// DepartmentCode is a long, where TaxCategory's matching CategoryCode column is a string;
        /// apart from that, the two entities declare the same flag and TaxGroupId columns with the
        /// same types.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = Column("DepartmentCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// The three flags from here on are bool?, so an unset flag reads back as null rather than
        /// false, and callers must handle that case.
        /// </summary>
        public static readonly EntityColumn IsLuxuryEntityColumn = Column("IsLuxury", typeof(bool?));
        public static readonly EntityColumn IsTaxableEntityColumn = Column("IsTaxable", typeof(bool?));
        /// <summary>
        /// Nullable and without a relation property, so a department may name no tax group, and no
        /// parent row is looked up from this value.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long?));
        public static readonly EntityColumn UseExemptionEntityColumn = Column("UseExemption", typeof(bool?));
        /// <summary>
        /// Non-nullable long, unlike the long? CompanyCode of SubCategory or TenderType.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long DepartmentCode { get { return GetColumnValue<long>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool? IsLuxury { get { return GetColumnValue<bool?>(IsLuxuryEntityColumn); } set { SetColumnValue(IsLuxuryEntityColumn, value); } }
        public virtual bool? IsTaxable { get { return GetColumnValue<bool?>(IsTaxableEntityColumn); } set { SetColumnValue(IsTaxableEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual bool? UseExemption { get { return GetColumnValue<bool?>(UseExemptionEntityColumn); } set { SetColumnValue(UseExemptionEntityColumn, value); } }
    }

    public partial class TaxDepartment : TaxDepartmentDataRow
    {
        protected internal TaxDepartment(DataRowBuilder rb) : base(rb) { }
    }
}
