// The InvSnAudit entity: its columns (InvSnAuditDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvSnAuditDataRow : IdeaBlade.Persistence.Entity
    {
        protected InvSnAuditDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvSnAudit), name, type, isKey); }
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn SnIdEntityColumn = Column("SnId", typeof(long));
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long SnId { get { return GetColumnValue<long>(SnIdEntityColumn); } set { SetColumnValue(SnIdEntityColumn, value); } }
    }

    public partial class InvSnAudit : InvSnAuditDataRow
    {
        protected internal InvSnAudit(DataRowBuilder rb) : base(rb) { }
    }
}
