// The InvSnAudit entity: its columns (InvSnAuditDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvSnAuditDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built by the framework from a DataRowBuilder; the constructor is protected, so
        /// only the InvSnAudit subclass calls it.
        /// </summary>
        protected InvSnAuditDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered against the concrete InvSnAudit type; only Id passes isKey as
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvSnAudit), name, type, isKey); }
        public static readonly EntityColumn ActionEntityColumn = Column("Action", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn CreationPointIdEntityColumn = Column("CreationPointId", typeof(string));
        /// <summary>
        /// EmployeeId is nullable here, so a serial number audit line may carry no employee, unlike
        /// InvQtyAudit, whose ModifiedBy is a required long.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// SnId is a non-nullable long; no relation property is declared on this entity, so the
        /// matching serial number row has to be looked up through this value.
        /// </summary>
        public static readonly EntityColumn SnIdEntityColumn = Column("SnId", typeof(long));
        public static readonly EntityColumn SourceEntityColumn = Column("Source", typeof(string));
        /// <summary>
        /// TimeStamp is a non-nullable DateTime, so every line must be given a time when it is
        /// created.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public static readonly EntityColumn UniqueKeyEntityColumn = Column("UniqueKey", typeof(string));
        public virtual string Action { get { return GetColumnValue<string>(ActionEntityColumn); } set { SetColumnValue(ActionEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CreationPointId { get { return GetColumnValue<string>(CreationPointIdEntityColumn); } set { SetColumnValue(CreationPointIdEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long SnId { get { return GetColumnValue<long>(SnIdEntityColumn); } set { SetColumnValue(SnIdEntityColumn, value); } }
        public virtual string Source { get { return GetColumnValue<string>(SourceEntityColumn); } set { SetColumnValue(SourceEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string UniqueKey { get { return GetColumnValue<string>(UniqueKeyEntityColumn); } set { SetColumnValue(UniqueKeyEntityColumn, value); } }
    }

    public partial class InvSnAudit : InvSnAuditDataRow
    {
        /// <summary>
        /// This class adds only the constructor and no factory, so the caller has to generate the
        /// Id and set all columns itself.
        /// </summary>
        protected internal InvSnAudit(DataRowBuilder rb) : base(rb) { }
    }
}
