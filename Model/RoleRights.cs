// The RoleRights entity: its columns (RoleRightsDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RoleRightsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; instances are of the
        /// concrete RoleRights subclass.
        /// </summary>
        protected RoleRightsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against RoleRights.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(RoleRights), name, type, isKey); }
        /// <summary>
        /// The key of this entity is AssignId, not an Id column as on the other entities here, so
        /// lookups by key use AssignId.
        /// </summary>
        public static readonly EntityColumn AssignIdEntityColumn = Column("AssignId", typeof(long), true);
        /// <summary>
        /// Authorized is a non-nullable bool, so every assignment is either granted or not.
        /// </summary>
        public static readonly EntityColumn AuthorizedEntityColumn = Column("Authorized", typeof(bool));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn RightsIdEntityColumn = Column("RightsId", typeof(long));
        /// <summary>
        /// RoleId is a plain column on this class. The Role entity's RoleRightses list covers the
        /// role side, while this class exposes only SecurityRights as a parent.
        /// </summary>
        public static readonly EntityColumn RoleIdEntityColumn = Column("RoleId", typeof(long));
        public virtual long AssignId { get { return GetColumnValue<long>(AssignIdEntityColumn); } set { SetColumnValue(AssignIdEntityColumn, value); } }
        public virtual bool Authorized { get { return GetColumnValue<bool>(AuthorizedEntityColumn); } set { SetColumnValue(AuthorizedEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long RightsId { get { return GetColumnValue<long>(RightsIdEntityColumn); } set { SetColumnValue(RightsIdEntityColumn, value); } }
        public virtual long RoleId { get { return GetColumnValue<long>(RoleIdEntityColumn); } set { SetColumnValue(RoleIdEntityColumn, value); } }
        /// <summary>
        /// Resolved through the SecurityRights_RoleRights relation on each read rather than from a
        /// stored reference.
        /// </summary>
        public SecurityRights SecurityRights { get { return GetParent<SecurityRights>(EntityRelations.SecurityRights_RoleRights); } }
    }

    public partial class RoleRights : RoleRightsDataRow
    {
        protected internal RoleRights(DataRowBuilder rb) : base(rb) { }
    }
}
