// The EpsSignature entity: its columns (EpsSignatureDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EpsSignatureDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Stores one captured signature string with the maximum X and Y values of the pad, tied to
        /// a company, an InvGroupId and optionally a receipt charge. The static Create makes the
        /// entity in the given PersistenceManager, generates its Id, copies the arguments onto it
        /// and then adds it to the manager; AccountAuditId and PageId are not set there.
        /// ReceiptCharge navigates to the charge parent through a named relation.
        /// </summary>
        protected EpsSignatureDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EpsSignature), name, type, isKey); }
        public static readonly EntityColumn AccountAuditIdEntityColumn = Column("AccountAuditId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn PageIdEntityColumn = Column("PageId", typeof(long));
        /// <summary>
        /// ReceiptChargeId is a nullable decimal even though Create takes it as a nullable long; an
        /// implicit conversion bridges the two.
        /// </summary>
        public static readonly EntityColumn ReceiptChargeIdEntityColumn = Column("ReceiptChargeId", typeof(decimal?));
        /// <summary>
        /// SignMaximumX and SignMaximumY hold whatever ints the caller passes; nothing here checks
        /// them against the Signature text.
        /// </summary>
        public static readonly EntityColumn SignMaximumXEntityColumn = Column("SignMaximumX", typeof(int));
        public static readonly EntityColumn SignMaximumYEntityColumn = Column("SignMaximumY", typeof(int));
        public static readonly EntityColumn SignatureEntityColumn = Column("Signature", typeof(string));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public virtual long AccountAuditId { get { return GetColumnValue<long>(AccountAuditIdEntityColumn); } set { SetColumnValue(AccountAuditIdEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long PageId { get { return GetColumnValue<long>(PageIdEntityColumn); } set { SetColumnValue(PageIdEntityColumn, value); } }
        public virtual decimal? ReceiptChargeId { get { return GetColumnValue<decimal?>(ReceiptChargeIdEntityColumn); } set { SetColumnValue(ReceiptChargeIdEntityColumn, value); } }
        public virtual int SignMaximumX { get { return GetColumnValue<int>(SignMaximumXEntityColumn); } set { SetColumnValue(SignMaximumXEntityColumn, value); } }
        public virtual int SignMaximumY { get { return GetColumnValue<int>(SignMaximumYEntityColumn); } set { SetColumnValue(SignMaximumYEntityColumn, value); } }
        public virtual string Signature { get { return GetColumnValue<string>(SignatureEntityColumn); } set { SetColumnValue(SignatureEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// Read-only parent navigation through EntityRelations.ReceiptCharge_EpsSignature.
        /// </summary>
        public ReceiptCharge ReceiptCharge { get { return GetParent<ReceiptCharge>(EntityRelations.ReceiptCharge_EpsSignature); } }
    }

    public partial class EpsSignature : EpsSignatureDataRow
    {
        /// <summary>
        /// Reachable only from this assembly or from subclasses.
        /// </summary>
        protected internal EpsSignature(DataRowBuilder rb) : base(rb) { }
        // A new page of a captured signature: the signature text, the pad size and the charge it belongs to.
        public static EpsSignature Create(PersistenceManager pManager, long pCompanyCode, long pInvGroupId, string pSignature, int pSignMaximumX, int pSignMaximumY,
            long? pReceiptChargeId, DateTime pTimeStamp)
        {
            // The entity is created first and its Id generated next, so the key exists before any
            // other column is set.
            EpsSignature aEntity = pManager.CreateEntity<EpsSignature>();
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.CompanyCode = pCompanyCode;
            aEntity.InvGroupId = pInvGroupId;
            aEntity.Signature = pSignature;
            aEntity.SignMaximumX = pSignMaximumX;
            aEntity.SignMaximumY = pSignMaximumY;
            // Lifted implicit conversion from long? to decimal?: null stays null and a value keeps
            // its number, so 42 becomes 42m.
            aEntity.ReceiptChargeId = pReceiptChargeId;
            aEntity.TimeStamp = pTimeStamp;
            // Added to the manager last, once every argument has been copied onto the entity.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
