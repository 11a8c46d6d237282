// The SecurityRights entity: its columns (SecurityRightsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SecurityRightsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Passes the row builder straight to the library base class; this class holds no fields,
        /// so every property reads and writes through the column descriptors below.
        /// </summary>
        protected SecurityRightsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds each column descriptor to the concrete SecurityRights type rather than this
        /// abstract class; isKey stays false unless a caller passes true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SecurityRights), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn RightsDescriptionEntityColumn = Column("RightsDescription", typeof(string));
        /// <summary>
        /// RightsId is the only column created with isKey true, so it is the entity's key.
        /// </summary>
        public static readonly EntityColumn RightsIdEntityColumn = Column("RightsId", typeof(long), true);
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string RightsDescription { get { return GetColumnValue<string>(RightsDescriptionEntityColumn); } set { SetColumnValue(RightsDescriptionEntityColumn, value); } }
        public virtual long RightsId { get { return GetColumnValue<long>(RightsIdEntityColumn); } set { SetColumnValue(RightsIdEntityColumn, value); } }
    }

    public partial class SecurityRights : SecurityRightsDataRow
    {
        protected internal SecurityRights(DataRowBuilder rb) : base(rb) { }
    }
}
