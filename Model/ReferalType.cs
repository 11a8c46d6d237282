// The ReferalType entity: its columns (ReferalTypeDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReferalTypeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows come from the persistence layer through the DataRowBuilder, as with the other
        /// entities here. This entity holds only a key and a name.
        /// </summary>
        protected ReferalTypeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Each descriptor is registered against ReferalType, and only Id is passed isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReferalType), name, type, isKey); }
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn ReferalNameEntityColumn = Column("ReferalName", typeof(string));
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// ReferalName is a plain string column, and this entity exposes no relations.
        /// </summary>
        public virtual string ReferalName { get { return GetColumnValue<string>(ReferalNameEntityColumn); } set { SetColumnValue(ReferalNameEntityColumn, value); } }
    }

    public partial class ReferalType : ReferalTypeDataRow
    {
        protected internal ReferalType(DataRowBuilder rb) : base(rb) { }
    }
}
