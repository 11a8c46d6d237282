// The Role entity: its columns (RoleDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RoleDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; only the concrete Role
        /// subclass is instantiated.
        /// </summary>
        protected RoleDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against Role. Id is the only key column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Role), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// MaxDiscPerc is decimal?, so a role can have no value here, which is distinct from zero.
        /// Code reading it must handle the null case.
        /// </summary>
        public static readonly EntityColumn MaxDiscPercEntityColumn = Column("MaxDiscPerc", typeof(decimal?));
        public static readonly EntityColumn NameEntityColumn = Column("Name", typeof(string));
        /// <summary>
        /// PriorityLevel is a non-nullable int, so every role carries a number.
        /// </summary>
        public static readonly EntityColumn PriorityLevelEntityColumn = Column("PriorityLevel", typeof(int));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? MaxDiscPerc { get { return GetColumnValue<decimal?>(MaxDiscPercEntityColumn); } set { SetColumnValue(MaxDiscPercEntityColumn, value); } }
        public virtual string Name { get { return GetColumnValue<string>(NameEntityColumn); } set { SetColumnValue(NameEntityColumn, value); } }
        public virtual int PriorityLevel { get { return GetColumnValue<int>(PriorityLevelEntityColumn); } set { SetColumnValue(PriorityLevelEntityColumn, value); } }
        /// <summary>
        /// The list of RoleRights children is found through the Role_RoleRights relation on each
        /// read. It is read-only, so rights cannot be attached to a role through this property.
        /// </summary>
        public ReadOnlyEntityList<RoleRights> RoleRightses { get { return GetChildren<RoleRights>(EntityRelations.Role_RoleRights); } }
    }

    public partial class Role : RoleDataRow
    {
        protected internal Role(DataRowBuilder rb) : base(rb) { }
    }
}
