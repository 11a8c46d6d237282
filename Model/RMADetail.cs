// The RMADetail entity: its columns (RMADetailDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RMADetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected RMADetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds columns to typeof(RMADetail), and the key flag is set only for Id.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(RMADetail), name, type, isKey); }
        /// <summary>
        /// Id is the only column of this row and its key.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class RMADetail : RMADetailDataRow
    {
        protected internal RMADetail(DataRowBuilder rb) : base(rb) { }
    }
}
