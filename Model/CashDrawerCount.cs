// The CashDrawerCount entity: its columns (CashDrawerCountDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CashDrawerCountDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor; callers get
        /// CashDrawerCount instances.
        /// </summary>
        protected CashDrawerCountDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(CashDrawerCount). Only Id passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CashDrawerCount), name, type, isKey); }
        /// <summary>
        /// These are the same five columns, with the same types, as CashDrawerAudit. This type,
        /// however, links to an Employee parent rather than a CompanyLocation.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// The parent Employee is resolved by GetParent through the Employee_CashDrawerCount
        /// relation.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_CashDrawerCount); } }
    }

    public partial class CashDrawerCount : CashDrawerCountDataRow
    {
        protected internal CashDrawerCount(DataRowBuilder rb) : base(rb) { }
    }
}
