// The EmployeeAssignStore entity: its columns (EmployeeAssignStoreDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeAssignStoreDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps an EmployeeAssignStore row to typed properties, keyed on Id; besides CompanyCode it
        /// carries an optional EmployeeId, a UserName, an InvGroupId, an Inactive flag and a
        /// ModifyDate, all read and written through the EntityColumn descriptors declared here.
        /// </summary>
        protected EmployeeAssignStoreDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EmployeeAssignStore), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// EmployeeId is nullable, so a row can carry no employee id; this class declares no
        /// navigation to Employee, only the raw id.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        /// <summary>
        /// InvGroupId is a required long, unlike EmployeeId, so it always reads as a number.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        /// <summary>
        /// ModifyDate is non-nullable here, whereas Employee declares its ModifyDate as nullable.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn UserNameEntityColumn = Column("UserName", typeof(string));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string UserName { get { return GetColumnValue<string>(UserNameEntityColumn); } set { SetColumnValue(UserNameEntityColumn, value); } }
    }

    public partial class EmployeeAssignStore : EmployeeAssignStoreDataRow
    {
        /// <summary>
        /// Reachable only from this assembly or from subclasses, taking the DataRowBuilder passed
        /// on to the base Entity.
        /// </summary>
        protected internal EmployeeAssignStore(DataRowBuilder rb) : base(rb) { }
    }
}
