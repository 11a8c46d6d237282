// The GiftCardCharge entity: its columns (GiftCardChargeDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardChargeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder. Create below is the path by which
        /// this program makes new charges.
        /// </summary>
        protected GiftCardChargeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to typeof(GiftCardCharge), and only Id is marked as key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(GiftCardCharge), name, type, isKey); }
        public static readonly EntityColumn ApprovalCodeEntityColumn = Column("ApprovalCode", typeof(string));
        public static readonly EntityColumn CardTypeEntityColumn = Column("CardType", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// GCTenderId and ReceiptTenderId are both nullable. Create fills GCTenderId from its
        /// tender id argument and leaves ReceiptTenderId unassigned.
        /// </summary>
        public static readonly EntityColumn GCTenderIdEntityColumn = Column("GCTenderId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn MaskedCardNumberEntityColumn = Column("MaskedCardNumber", typeof(string));
        public static readonly EntityColumn ReceiptTenderIdEntityColumn = Column("ReceiptTenderId", typeof(long?));
        /// <summary>
        /// TimeStamp is a required DateTime. Create always overwrites it with the local clock, so
        /// callers cannot pass their own time through Create.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public static readonly EntityColumn TransNumEntityColumn = Column("TransNum", typeof(string));
        public virtual string ApprovalCode { get { return GetColumnValue<string>(ApprovalCodeEntityColumn); } set { SetColumnValue(ApprovalCodeEntityColumn, value); } }
        public virtual string CardType { get { return GetColumnValue<string>(CardTypeEntityColumn); } set { SetColumnValue(CardTypeEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? GCTenderId { get { return GetColumnValue<long?>(GCTenderIdEntityColumn); } set { SetColumnValue(GCTenderIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string MaskedCardNumber { get { return GetColumnValue<string>(MaskedCardNumberEntityColumn); } set { SetColumnValue(MaskedCardNumberEntityColumn, value); } }
        public virtual long? ReceiptTenderId { get { return GetColumnValue<long?>(ReceiptTenderIdEntityColumn); } set { SetColumnValue(ReceiptTenderIdEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string TransNum { get { return GetColumnValue<string>(TransNumEntityColumn); } set { SetColumnValue(TransNumEntityColumn, value); } }
        /// <summary>
        /// GiftCardTender uses GiftCardTender_GiftCardCharge, and ReceiptTender uses
        /// ReceiptTender_GiftCardCharge, so a charge can be navigated to either kind of tender.
        /// </summary>
        public GiftCardTender GiftCardTender { get { return GetParent<GiftCardTender>(EntityRelations.GiftCardTender_GiftCardCharge); } }
        public ReceiptTender ReceiptTender { get { return GetParent<ReceiptTender>(EntityRelations.ReceiptTender_GiftCardCharge); } }
    }

    public partial class GiftCardCharge : GiftCardChargeDataRow
    {
        protected internal GiftCardCharge(DataRowBuilder rb) : base(rb) { }
        // A new card charge made for a gift card payment.
        public static GiftCardCharge Create(PersistenceManager pManager, string pCardNumber, string pApprovalCode, string pTransNum, long pGCTenderId, long pCompanyCode,
            string pCardType, long pInvGroupId)
        {
            // CreateEntity is how the protected internal constructor gets called from here. The
            // new charge only joins the manager when AddToManager runs at the end.
            GiftCardCharge aEntity = pManager.CreateEntity<GiftCardCharge>();
            // The key is generated before any other column is filled, so the returned charge
            // already carries its Id.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.MaskedCardNumber = pCardNumber;
            aEntity.ApprovalCode = pApprovalCode;
            aEntity.TransNum = pTransNum;
            // The long argument widens into the nullable GCTenderId, so a charge made by Create
            // always has a tender id.
            aEntity.GCTenderId = pGCTenderId;
            aEntity.CompanyCode = pCompanyCode;
            aEntity.CardType = pCardType;
            aEntity.InvGroupId = pInvGroupId;
            // DateTime.Now is local machine time, not UTC, and it is read at the moment of this
            // call.
            aEntity.TimeStamp = DateTime.Now;
            // AddToManager runs last, after every column above is set, so the charge enters the
            // manager already complete. The same instance is then returned to the caller.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
