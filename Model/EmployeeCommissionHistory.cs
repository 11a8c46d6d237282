// The EmployeeCommissionHistory entity: its columns (EmployeeCommissionHistoryDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeCommissionHistoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps an EmployeeCommissionHistory row to typed properties, keyed on Id, and links it to
        /// its Employee parent through a named relation.
        /// </summary>
        protected EmployeeCommissionHistoryDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EmployeeCommissionHistory), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// EmployeeId is nullable, so a history row can hold no employee id.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Read-only: the parent is found through the Employee_EmployeeCommissionHistory relation,
        /// and there is no setter.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_EmployeeCommissionHistory); } }
    }

    public partial class EmployeeCommissionHistory : EmployeeCommissionHistoryDataRow
    {
        /// <summary>
        /// Reachable only from this assembly or from subclasses, given the DataRowBuilder the base
        /// Entity needs.
        /// </summary>
        protected internal EmployeeCommissionHistory(DataRowBuilder rb) : base(rb) { }
    }
}
