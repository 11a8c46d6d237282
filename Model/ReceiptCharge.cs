// The ReceiptCharge entity: its columns (ReceiptChargeDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptChargeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected. New charges come from Create or CreateGC, and both of them
        /// go through NewCharge.
        /// </summary>
        protected ReceiptChargeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns bind to typeof(ReceiptCharge), and Id is the only key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceiptCharge), name, type, isKey); }
        public static readonly EntityColumn AIDEntityColumn = Column("AID", typeof(string));
        public static readonly EntityColumn AcqRefDataEntityColumn = Column("AcqRefData", typeof(string));
        /// <summary>
        /// Amount is a plain decimal. Only CreateGC fills it, from the gift card tender, while
        /// Create leaves it for the caller to set.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = Column("Amount", typeof(decimal));
        public static readonly EntityColumn AppLabelEntityColumn = Column("AppLabel", typeof(string));
        public static readonly EntityColumn ApprovalCodeEntityColumn = Column("ApprovalCode", typeof(string));
        public static readonly EntityColumn CVMEntityColumn = Column("CVM", typeof(string));
        public static readonly EntityColumn CardHolderNameEntityColumn = Column("CardHolderName", typeof(string));
        public static readonly EntityColumn CardLast4EntityColumn = Column("CardLast4", typeof(string));
        public static readonly EntityColumn CardTypeEntityColumn = Column("CardType", typeof(string));
        /// <summary>
        /// CompanyCode is nullable in the column, but NewCharge always writes a long into it, so
        /// charges made by the factories have it set.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// Date and Time are string columns, separate from TimeStamp and TimeStampUTC, and
        /// NewCharge fills only the two DateTime columns.
        /// </summary>
        public static readonly EntityColumn DateEntityColumn = Column("Date", typeof(string));
        public static readonly EntityColumn EntryMethodEntityColumn = Column("EntryMethod", typeof(string));
        /// <summary>
        /// GCTenderId, SOPaymentId, ServiceTenderId and TenderID are each nullable. Create sets
        /// only TenderID and CreateGC sets only GCTenderId, leaving the others untouched.
        /// </summary>
        public static readonly EntityColumn GCTenderIdEntityColumn = Column("GCTenderId", typeof(long?));
        public static readonly EntityColumn IADEntityColumn = Column("IAD", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvoiceNumberEntityColumn = Column("InvoiceNumber", typeof(string));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn MaskedCardNumberEntityColumn = Column("MaskedCardNumber", typeof(string));
        public static readonly EntityColumn ProcessDataEntityColumn = Column("ProcessData", typeof(string));
        public static readonly EntityColumn SOPaymentIdEntityColumn = Column("SOPaymentId", typeof(long?));
        public static readonly EntityColumn ServiceTenderIdEntityColumn = Column("ServiceTenderId", typeof(long?));
        public static readonly EntityColumn TSIEntityColumn = Column("TSI", typeof(string));
        public static readonly EntityColumn TVREntityColumn = Column("TVR", typeof(string));
        public static readonly EntityColumn TenderIDEntityColumn = Column("TenderID", typeof(long?));
        public static readonly EntityColumn TextResponseEntityColumn = Column("TextResponse", typeof(string));
        public static readonly EntityColumn TimeEntityColumn = Column("Time", typeof(string));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public static readonly EntityColumn TimeStampUTCEntityColumn = Column("TimeStampUTC", typeof(DateTime));
        public static readonly EntityColumn TokenEntityColumn = Column("Token", typeof(string));
        public static readonly EntityColumn TransNumEntityColumn = Column("TransNum", typeof(string));
        /// <summary>
        /// Voided is a nullable bool, and NewCharge sets it to false, so charges made here start as
        /// false, not null.
        /// </summary>
        public static readonly EntityColumn VoidedEntityColumn = Column("Voided", typeof(bool?));
        /// <summary>
        /// Each property reads or writes only its own column with the column's type.
        /// </summary>
        public virtual string AID { get { return GetColumnValue<string>(AIDEntityColumn); } set { SetColumnValue(AIDEntityColumn, value); } }
        public virtual string AcqRefData { get { return GetColumnValue<string>(AcqRefDataEntityColumn); } set { SetColumnValue(AcqRefDataEntityColumn, value); } }
        public virtual decimal Amount { get { return GetColumnValue<decimal>(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual string AppLabel { get { return GetColumnValue<string>(AppLabelEntityColumn); } set { SetColumnValue(AppLabelEntityColumn, value); } }
        public virtual string ApprovalCode { get { return GetColumnValue<string>(ApprovalCodeEntityColumn); } set { SetColumnValue(ApprovalCodeEntityColumn, value); } }
        public virtual string CVM { get { return GetColumnValue<string>(CVMEntityColumn); } set { SetColumnValue(CVMEntityColumn, value); } }
        public virtual string CardHolderName { get { return GetColumnValue<string>(CardHolderNameEntityColumn); } set { SetColumnValue(CardHolderNameEntityColumn, value); } }
        public virtual string CardLast4 { get { return GetColumnValue<string>(CardLast4EntityColumn); } set { SetColumnValue(CardLast4EntityColumn, value); } }
        public virtual string CardType { get { return GetColumnValue<string>(CardTypeEntityColumn); } set { SetColumnValue(CardTypeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Date { get { return GetColumnValue<string>(DateEntityColumn); } set { SetColumnValue(DateEntityColumn, value); } }
        public virtual string EntryMethod { get { return GetColumnValue<string>(EntryMethodEntityColumn); } set { SetColumnValue(EntryMethodEntityColumn, value); } }
        public virtual long? GCTenderId { get { return GetColumnValue<long?>(GCTenderIdEntityColumn); } set { SetColumnValue(GCTenderIdEntityColumn, value); } }
        public virtual string IAD { get { return GetColumnValue<string>(IADEntityColumn); } set { SetColumnValue(IADEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string InvoiceNumber { get { return GetColumnValue<string>(InvoiceNumberEntityColumn); } set { SetColumnValue(InvoiceNumberEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string MaskedCardNumber { get { return GetColumnValue<string>(MaskedCardNumberEntityColumn); } set { SetColumnValue(MaskedCardNumberEntityColumn, value); } }
        public virtual string ProcessData { get { return GetColumnValue<string>(ProcessDataEntityColumn); } set { SetColumnValue(ProcessDataEntityColumn, value); } }
        public virtual long? SOPaymentId { get { return GetColumnValue<long?>(SOPaymentIdEntityColumn); } set { SetColumnValue(SOPaymentIdEntityColumn, value); } }
        public virtual long? ServiceTenderId { get { return GetColumnValue<long?>(ServiceTenderIdEntityColumn); } set { SetColumnValue(ServiceTenderIdEntityColumn, value); } }
        public virtual string TSI { get { return GetColumnValue<string>(TSIEntityColumn); } set { SetColumnValue(TSIEntityColumn, value); } }
        public virtual string TVR { get { return GetColumnValue<string>(TVREntityColumn); } set { SetColumnValue(TVREntityColumn, value); } }
        public virtual long? TenderID { get { return GetColumnValue<long?>(TenderIDEntityColumn); } set { SetColumnValue(TenderIDEntityColumn, value); } }
        public virtual string TextResponse { get { return GetColumnValue<string>(TextResponseEntityColumn); } set { SetColumnValue(TextResponseEntityColumn, value); } }
        public virtual string Time { get { return GetColumnValue<string>(TimeEntityColumn); } set { SetColumnValue(TimeEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual DateTime TimeStampUTC { get { return GetColumnValue<DateTime>(TimeStampUTCEntityColumn); } set { SetColumnValue(TimeStampUTCEntityColumn, value); } }
        public virtual string Token { get { return GetColumnValue<string>(TokenEntityColumn); } set { SetColumnValue(TokenEntityColumn, value); } }
        public virtual string TransNum { get { return GetColumnValue<string>(TransNumEntityColumn); } set { SetColumnValue(TransNumEntityColumn, value); } }
        public virtual bool? Voided { get { return GetColumnValue<bool?>(VoidedEntityColumn); } set { SetColumnValue(VoidedEntityColumn, value); } }
        /// <summary>
        /// The parent properties are read-only and resolve through their relation on each read.
        /// </summary>
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptCharge); } }
        /// <summary>
        /// EpsSignatures lists this charge's child rows through the ReceiptCharge_EpsSignature
        /// relation as a read-only list.
        /// </summary>
        public ReadOnlyEntityList<EpsSignature> EpsSignatures { get { return GetChildren<EpsSignature>(EntityRelations.ReceiptCharge_EpsSignature); } }
        public GiftCardTender GiftCardTender { get { return GetParent<GiftCardTender>(EntityRelations.GiftCardTender_ReceiptCharge); } }
        public ReceiptTender ReceiptTender { get { return GetParent<ReceiptTender>(EntityRelations.ReceiptTender_ReceiptCharge); } }
        public SOPayment SOPayment { get { return GetParent<SOPayment>(EntityRelations.SOPayment_ReceiptCharge); } }
        public ServiceTender ServiceTender { get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ReceiptCharge); } }
    }

    public partial class ReceiptCharge : ReceiptChargeDataRow
    {
        protected internal ReceiptCharge(DataRowBuilder rb) : base(rb) { }
        // A new, not voided card charge of a tender, as answered by the card processor.
        public static ReceiptCharge Create(PersistenceManager pManager, string pCardNumber, string pApprovalCode, string pTransNum, long pTenderId, long pCompanyCode,
            string pCardType, string pLocationId)
        {
            // NewCharge fills the shared columns. Create then adds TenderID and only after that
            // calls AddToManager, so the charge joins the manager with its tender link already in
            // place.
            ReceiptCharge aEntity = NewCharge(pManager, pCardNumber, pApprovalCode, pTransNum, pCompanyCode, pCardType, pLocationId);
            // pTenderId is a plain long, so TenderID is never null on a charge made here.
            aEntity.TenderID = pTenderId;
            aEntity.AddToManager();
            return aEntity;
        }

        // A new card charge of a gift card payment. Both company codes name the session's company; the session's
        // own value is used when it is set.
        public static ReceiptCharge CreateGC(PersistenceManager pManager, string pCardNumber, string pApprovalCode, string pTransNum, GiftCardTender pTender,
            long pCompanyCode, string pCardType, string pLocationId, long pSessionCompanyCode)
        {
            // The session company code wins unless it is 0. For example, session 7 with
            // pCompanyCode 3 stores 7, and session 0 with pCompanyCode 3 stores 3.
            ReceiptCharge aEntity = NewCharge(pManager, pCardNumber, pApprovalCode, pTransNum, pSessionCompanyCode != 0 ? pSessionCompanyCode : pCompanyCode, pCardType, pLocationId);
            // pTender must not be null, since its Id is read here. GCTenderId is set instead of
            // TenderID.
            aEntity.GCTenderId = pTender.Id;
            // The tender's Amount is nullable, and GetValueOrDefault turns null into 0, so a
            // tender with no amount gives a charge of 0.
            aEntity.Amount = pTender.Amount.GetValueOrDefault();
            // As in Create, the charge is added to the manager only after its tender columns are
            // set.
            aEntity.AddToManager();
            return aEntity;
        }

        /// <summary>
        /// Shared by both creators: it makes the entity, gives it an Id and fills the card, company
        /// and time columns. It does not call AddToManager, so each caller sets its own columns and
        /// then adds the charge itself.
        /// </summary>
        private static ReceiptCharge NewCharge(PersistenceManager pManager, string pCardNumber, string pApprovalCode, string pTransNum, long pCompanyCode,
            string pCardType, string pLocationId)
        {
            ReceiptCharge aEntity = pManager.CreateEntity<ReceiptCharge>();
            pManager.GenerateId(aEntity, IdEntityColumn);
            // The card number is stored exactly as passed, and no masking is done here.
            aEntity.MaskedCardNumber = pCardNumber;
            // CardLast4 keeps the last four characters when there are at least four: a
            // 12-character "XXXXXXXX1234" gives Substring(8) = "1234". A shorter string such as
            // "123" is stored whole, and null stays null.
            aEntity.CardLast4 = pCardNumber != null && pCardNumber.Length >= 4 ? pCardNumber.Substring(pCardNumber.Length - 4) : pCardNumber;
            aEntity.ApprovalCode = pApprovalCode;
            aEntity.TransNum = pTransNum;
            // Stores whichever company code the caller chose; for CreateGC that is the result of
            // the session test.
            aEntity.CompanyCode = pCompanyCode;
            aEntity.CardType = pCardType;
            aEntity.LocationId = pLocationId;
            // Every new charge starts as not voided.
            aEntity.Voided = false;
            // TimeStamp is local time and TimeStampUTC is UTC. They are read by two separate
            // calls, so apart from the zone offset they may also differ by a few ticks.
            aEntity.TimeStamp = DateTime.Now;
            aEntity.TimeStampUTC = DateTime.UtcNow;
            return aEntity;
        }
    }
}
