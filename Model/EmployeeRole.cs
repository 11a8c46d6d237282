// The EmployeeRole entity: its columns (EmployeeRoleDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeRoleDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Links one Employee to one Role within a company: the row holds EmployeeId and RoleId, an
        /// Inactive flag and a Role property that resolves the Role parent. Employee.Roles reads
        /// these rows and skips the inactive ones and those whose Role does not exist.
        /// </summary>
        protected EmployeeRoleDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EmployeeRole), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Turning this flag on removes the link from Employee.Roles without deleting the row.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn RoleIdEntityColumn = Column("RoleId", typeof(long));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long RoleId { get { return GetColumnValue<long>(RoleIdEntityColumn); } set { SetColumnValue(RoleIdEntityColumn, value); } }
        /// <summary>
        /// Found through the Role_EmployeeRole relation; Employee.Roles checks IsNullEntity on this
        /// value rather than comparing it with null.
        /// </summary>
        public Role Role { get { return GetParent<Role>(EntityRelations.Role_EmployeeRole); } }
    }

    public partial class EmployeeRole : EmployeeRoleDataRow
    {
        protected internal EmployeeRole(DataRowBuilder rb) : base(rb) { }
    }
}
