// The Employee entity: its columns (EmployeeDataRow), its relations and the other members the program calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps an Employee row to typed properties and exposes its relations: the CommissionLevels
        /// and EmployeeRole rows it owns as children, and its CompanyInfo parent. The Employee
        /// subclass adds Roles, which walks EmployeeRoles, keeps only active links whose Role
        /// exists and returns those roles as a new list, and Principal, an in-memory identity kept
        /// beside the row. Columns are read and written through static EntityColumn descriptors,
        /// with EmployeeId as the key.
        /// </summary>
        protected EmployeeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds each descriptor to Employee, the concrete subclass, with isKey false unless true
        /// is passed.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Employee), name, type, isKey); }
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CurrentLocationIdEntityColumn = Column("CurrentLocationId", typeof(string));
        /// <summary>
        /// The only column built with isKey true, so an employee is identified by EmployeeId alone.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long), true);
        /// <summary>
        /// FlatCommission is a nullable whole-number column kept apart from the IsFlatCommission
        /// flag below; the accessors here do not tie their values together.
        /// </summary>
        public static readonly EntityColumn FlatCommissionEntityColumn = Column("FlatCommission", typeof(long?));
        public static readonly EntityColumn HourlyPayRateEntityColumn = Column("HourlyPayRate", typeof(decimal));
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn IsClockedInEntityColumn = Column("IsClockedIn", typeof(bool));
        public static readonly EntityColumn IsFlatCommissionEntityColumn = Column("IsFlatCommission", typeof(bool));
        /// <summary>
        /// IsSysadmin and UsesCommissionLevels are nullable flags, so their properties can return
        /// null as well as true or false, and callers must decide how to treat null.
        /// </summary>
        public static readonly EntityColumn IsSysadminEntityColumn = Column("IsSysadmin", typeof(bool?));
        public static readonly EntityColumn IsTechnicianEntityColumn = Column("IsTechnician", typeof(bool));
        public static readonly EntityColumn LastName_FirstNameEntityColumn = Column("LastName_FirstName", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime?));
        public static readonly EntityColumn MustChangePasswordEntityColumn = Column("MustChangePassword", typeof(bool));
        /// <summary>
        /// Password is an ordinary string column, read and written through its property like any
        /// other.
        /// </summary>
        public static readonly EntityColumn PasswordEntityColumn = Column("Password", typeof(string));
        public static readonly EntityColumn ScanCardDataEntityColumn = Column("ScanCardData", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = Column("UserName", typeof(string));
        public static readonly EntityColumn UsesCommissionLevelsEntityColumn = Column("UsesCommissionLevels", typeof(bool?));
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CurrentLocationId { get { return GetColumnValue<string>(CurrentLocationIdEntityColumn); } set { SetColumnValue(CurrentLocationIdEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long? FlatCommission { get { return GetColumnValue<long?>(FlatCommissionEntityColumn); } set { SetColumnValue(FlatCommissionEntityColumn, value); } }
        public virtual decimal HourlyPayRate { get { return GetColumnValue<decimal>(HourlyPayRateEntityColumn); } set { SetColumnValue(HourlyPayRateEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual bool IsClockedIn { get { return GetColumnValue<bool>(IsClockedInEntityColumn); } set { SetColumnValue(IsClockedInEntityColumn, value); } }
        public virtual bool IsFlatCommission { get { return GetColumnValue<bool>(IsFlatCommissionEntityColumn); } set { SetColumnValue(IsFlatCommissionEntityColumn, value); } }
        public virtual bool? IsSysadmin { get { return GetColumnValue<bool?>(IsSysadminEntityColumn); } set { SetColumnValue(IsSysadminEntityColumn, value); } }
        public virtual bool IsTechnician { get { return GetColumnValue<bool>(IsTechnicianEntityColumn); } set { SetColumnValue(IsTechnicianEntityColumn, value); } }
        public virtual string LastName_FirstName { get { return GetColumnValue<string>(LastName_FirstNameEntityColumn); } set { SetColumnValue(LastName_FirstNameEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual bool MustChangePassword { get { return GetColumnValue<bool>(MustChangePasswordEntityColumn); } set { SetColumnValue(MustChangePasswordEntityColumn, value); } }
        public virtual string Password { get { return GetColumnValue<string>(PasswordEntityColumn); } set { SetColumnValue(PasswordEntityColumn, value); } }
        public virtual string ScanCardData { get { return GetColumnValue<string>(ScanCardDataEntityColumn); } set { SetColumnValue(ScanCardDataEntityColumn, value); } }
        public virtual string UserName { get { return GetColumnValue<string>(UserNameEntityColumn); } set { SetColumnValue(UserNameEntityColumn, value); } }
        public virtual bool? UsesCommissionLevels { get { return GetColumnValue<bool?>(UsesCommissionLevelsEntityColumn); } set { SetColumnValue(UsesCommissionLevelsEntityColumn, value); } }
        /// <summary>
        /// The children come back as a ReadOnlyEntityList, so callers cannot add to or remove from
        /// the collection itself.
        /// </summary>
        public ReadOnlyEntityList<CommissionLevels> CommissionLevelses { get { return GetChildren<CommissionLevels>(EntityRelations.Employee_CommissionLevels); } }
        /// <summary>
        /// Single parent found through the CompanyInfo_Employee relation; there is no setter.
        /// </summary>
        public CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Employee); } }
        /// <summary>
        /// The raw link rows, inactive ones included; Roles below does the filtering.
        /// </summary>
        public ReadOnlyEntityList<EmployeeRole> EmployeeRoles { get { return GetChildren<EmployeeRole>(EntityRelations.Employee_EmployeeRole); } }
    }

    public partial class Employee : EmployeeDataRow
    {
        /// <summary>
        /// Reachable only from this assembly or from subclasses; it takes the DataRowBuilder that
        /// the base Entity needs.
        /// </summary>
        protected internal Employee(DataRowBuilder rb) : base(rb) { }
        // The roles the employee holds through its active EmployeeRole rows.
        public List<Role> Roles
        {
            // Two filters apply in order: links marked Inactive are dropped, then links whose Role
            // is the null entity are dropped. Each call builds a fresh List, so changes to it are
            // not stored. No de-duplication is done, so two active links to the same Role put that
            // Role in twice. Example: links A (active, role 5), B (inactive, role 6) and C
            // (active, null-entity role) yield a list holding only role 5.
            get { return EmployeeRoles.Where(r => !r.Inactive && !r.Role.IsNullEntity).Select(r => r.Role).ToList(); }
        }

        // The signed-in identity of the employee for this session; not stored.
        public System.Security.Principal.IPrincipal Principal { get; set; }
    }
}
