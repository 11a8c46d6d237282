// The LoyaltyAudit entity: its columns (LoyaltyAuditDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class LoyaltyAuditDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder, and LoyaltyAudit forwards it through
        /// this protected constructor.
        /// </summary>
        protected LoyaltyAuditDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(LoyaltyAudit), name, type, isKey); }
        /// <summary>
        /// Id is the entity's only column, and it is the key.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class LoyaltyAudit : LoyaltyAuditDataRow
    {
        /// <summary>
        /// This constructor forwards the builder to LoyaltyAuditDataRow.
        /// </summary>
        protected internal LoyaltyAudit(DataRowBuilder rb) : base(rb) { }
    }
}
