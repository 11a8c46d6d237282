// The InvQtyAudit entity: its columns (InvQtyAuditDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvQtyAuditDataRow : IdeaBlade.Persistence.Entity
    {
        protected InvQtyAuditDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered against the concrete InvQtyAudit type; only Id is a key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvQtyAudit), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn CreationPointIdEntityColumn = Column("CreationPointId", typeof(string));
        public static readonly EntityColumn DocumentNumFullEntityColumn = Column("DocumentNumFull", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// InvQtyId is non-nullable, so every audit line carries the id of a store quantity row;
        /// Create fills it from pInvQtyId.
        /// </summary>
        public static readonly EntityColumn InvQtyIdEntityColumn = Column("InvQtyId", typeof(long));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ModifiedByEntityColumn = Column("ModifiedBy", typeof(long));
        /// <summary>
        /// QtyDelta holds the signed change and QtyOld the value before it; the quantity after the
        /// change is not stored, and is QtyOld plus QtyDelta, so 10 and -3 give 7.
        /// </summary>
        public static readonly EntityColumn QtyDeltaEntityColumn = Column("QtyDelta", typeof(decimal));
        public static readonly EntityColumn QtyOldEntityColumn = Column("QtyOld", typeof(decimal));
        public static readonly EntityColumn SourceEntityColumn = Column("Source", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        /// <summary>
        /// TimeStamp is set by Create from DateTime.Now, which is local time, not UTC.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public static readonly EntityColumn UniqueKeyEntityColumn = Column("UniqueKey", typeof(string));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CreationPointId { get { return GetColumnValue<string>(CreationPointIdEntityColumn); } set { SetColumnValue(CreationPointIdEntityColumn, value); } }
        public virtual string DocumentNumFull { get { return GetColumnValue<string>(DocumentNumFullEntityColumn); } set { SetColumnValue(DocumentNumFullEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvQtyId { get { return GetColumnValue<long>(InvQtyIdEntityColumn); } set { SetColumnValue(InvQtyIdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long ModifiedBy { get { return GetColumnValue<long>(ModifiedByEntityColumn); } set { SetColumnValue(ModifiedByEntityColumn, value); } }
        public virtual decimal QtyDelta { get { return GetColumnValue<decimal>(QtyDeltaEntityColumn); } set { SetColumnValue(QtyDeltaEntityColumn, value); } }
        public virtual decimal QtyOld { get { return GetColumnValue<decimal>(QtyOldEntityColumn); } set { SetColumnValue(QtyOldEntityColumn, value); } }
        public virtual string Source { get { return GetColumnValue<string>(SourceEntityColumn); } set { SetColumnValue(SourceEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string UniqueKey { get { return GetColumnValue<string>(UniqueKeyEntityColumn); } set { SetColumnValue(UniqueKeyEntityColumn, value); } }
        /// <summary>
        /// Read-only parent lookup through the named relation; there is no setter, so the link is
        /// changed by writing InvQtyId.
        /// </summary>
        public InvStoreQuantity InvStoreQuantity { get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvQtyAudit); } }
    }

    public partial class InvQtyAudit : InvQtyAuditDataRow
    {
        /// <summary>
        /// Used by the framework when it loads rows; new audit lines come from Create.
        /// </summary>
        protected internal InvQtyAudit(DataRowBuilder rb) : base(rb) { }
        // A new audit line of a change to a store quantity: the quantity before and the change.
        public static InvQtyAudit Create(PersistenceManager pManager, long pInvQtyId, decimal pQtyOld, decimal pQtyDelta, long pCompanyCode, long pEmployeeId)
        {
            InvQtyAudit aEntity = pManager.CreateEntity<InvQtyAudit>();
            // The key is generated before the entity is added to the manager, so it enters the
            // cache with its Id already set.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.InvQtyId = pInvQtyId;
            aEntity.QtyOld = pQtyOld;
            aEntity.QtyDelta = pQtyDelta;
            aEntity.CompanyCode = pCompanyCode;
            // The employee argument goes into ModifiedBy, which is a non-nullable long, so an
            // employee id must always be supplied.
            aEntity.ModifiedBy = pEmployeeId;
            // Local clock time at creation; two lines created in the same call sequence can share
            // a value, so ordering by TimeStamp alone may not be stable.
            aEntity.TimeStamp = DateTime.Now;
            // The entity joins the manager last; CreationPointId, DocumentNumFull, LocationId,
            // Source, StoreName and UniqueKey are not set here and remain for the caller.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
