// The RMAHeader entity: its columns (RMAHeaderDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RMAHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        protected RMAHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds columns to typeof(RMAHeader), and the key flag is set only for Id.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(RMAHeader), name, type, isKey); }
        /// <summary>
        /// Id is the only column of this row and its key.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class RMAHeader : RMAHeaderDataRow
    {
        protected internal RMAHeader(DataRowBuilder rb) : base(rb) { }
    }
}
