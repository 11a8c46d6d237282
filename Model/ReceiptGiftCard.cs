// The ReceiptGiftCard entity: its columns (ReceiptGiftCardDataRow) and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptGiftCardDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor passes the DataRowBuilder unchanged to the Entity base. As an abstract
        /// class, this row type is instantiated only as ReceiptGiftCard.
        /// </summary>
        protected ReceiptGiftCardDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against the concrete ReceiptGiftCard type, and only Id passes
        /// isKey as true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceiptGiftCard), name, type, isKey); }
        public static readonly EntityColumn AuthAmountEntityColumn = Column("AuthAmount", typeof(decimal));
        public static readonly EntityColumn AuthorizationCodeEntityColumn = Column("AuthorizationCode", typeof(string));
        public static readonly EntityColumn BalanceEntityColumn = Column("Balance", typeof(decimal));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// NewCard fills Id through PersistenceManager.GenerateId before any other column is set.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn InvoiceNumEntityColumn = Column("InvoiceNum", typeof(string));
        public static readonly EntityColumn MaskedCardNumEntityColumn = Column("MaskedCardNum", typeof(string));
        /// <summary>
        /// A card record points either at a receipt line (ReceiptDetailId) or at a tender
        /// (ReceiptTenderId). Create sets only the tender link and Create_RD sets only the line
        /// link; neither factory touches the other column.
        /// </summary>
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = Column("ReceiptDetailId", typeof(long?));
        public static readonly EntityColumn ReceiptTenderIdEntityColumn = Column("ReceiptTenderId", typeof(long?));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public static readonly EntityColumn TokenEntityColumn = Column("Token", typeof(string));
        public static readonly EntityColumn TransIdEntityColumn = Column("TransId", typeof(string));
        public static readonly EntityColumn TransTimeEntityColumn = Column("TransTime", typeof(DateTime?));
        public static readonly EntityColumn VoidedEntityColumn = Column("Voided", typeof(bool));
        /// <summary>
        /// AuthAmount, Token, TransId, TransTime, InvoiceNum and MaskedCardNum are not set by
        /// NewCard or either factory. Callers must assign them if they are needed.
        /// </summary>
        public virtual decimal AuthAmount { get { return GetColumnValue<decimal>(AuthAmountEntityColumn); } set { SetColumnValue(AuthAmountEntityColumn, value); } }
        public virtual string AuthorizationCode { get { return GetColumnValue<string>(AuthorizationCodeEntityColumn); } set { SetColumnValue(AuthorizationCodeEntityColumn, value); } }
        public virtual decimal Balance { get { return GetColumnValue<decimal>(BalanceEntityColumn); } set { SetColumnValue(BalanceEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string InvoiceNum { get { return GetColumnValue<string>(InvoiceNumEntityColumn); } set { SetColumnValue(InvoiceNumEntityColumn, value); } }
        public virtual string MaskedCardNum { get { return GetColumnValue<string>(MaskedCardNumEntityColumn); } set { SetColumnValue(MaskedCardNumEntityColumn, value); } }
        public virtual long? ReceiptDetailId { get { return GetColumnValue<long?>(ReceiptDetailIdEntityColumn); } set { SetColumnValue(ReceiptDetailIdEntityColumn, value); } }
        public virtual long? ReceiptTenderId { get { return GetColumnValue<long?>(ReceiptTenderIdEntityColumn); } set { SetColumnValue(ReceiptTenderIdEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string Token { get { return GetColumnValue<string>(TokenEntityColumn); } set { SetColumnValue(TokenEntityColumn, value); } }
        public virtual string TransId { get { return GetColumnValue<string>(TransIdEntityColumn); } set { SetColumnValue(TransIdEntityColumn, value); } }
        public virtual DateTime? TransTime { get { return GetColumnValue<DateTime?>(TransTimeEntityColumn); } set { SetColumnValue(TransTimeEntityColumn, value); } }
        public virtual bool Voided { get { return GetColumnValue<bool>(VoidedEntityColumn); } set { SetColumnValue(VoidedEntityColumn, value); } }
    }

    public partial class ReceiptGiftCard : ReceiptGiftCardDataRow
    {
        protected internal ReceiptGiftCard(DataRowBuilder rb) : base(rb) { }
        // A new gift card record of a receipt tender (Create) or of a receipt line that sells the card (Create_RD).
        public static ReceiptGiftCard Create(PersistenceManager pManager, long pReceiptTenderId, string pAuthorizationCode, long pInvGroupId, decimal pBalance, long pCompanyCode)
        {
            // The shared setup runs first and the tender link is set second. AddToManager comes
            // last, after the Id and every column are filled, and the entity returned is already
            // attached to pManager.
            ReceiptGiftCard aEntity = NewCard(pManager, pAuthorizationCode, pInvGroupId, pBalance, pCompanyCode);
            aEntity.ReceiptTenderId = pReceiptTenderId;
            aEntity.AddToManager();
            return aEntity;
        }

        /// <summary>
        /// This factory matches Create step for step, except that the new card is tied to a receipt
        /// line through pReceiptDetailId instead of a tender.
        /// </summary>
        public static ReceiptGiftCard Create_RD(PersistenceManager pManager, long pReceiptDetailId, string pAuthorizationCode, long pInvGroupId, decimal pBalance, long pCompanyCode)
        {
            ReceiptGiftCard aEntity = NewCard(pManager, pAuthorizationCode, pInvGroupId, pBalance, pCompanyCode);
            aEntity.ReceiptDetailId = pReceiptDetailId;
            aEntity.AddToManager();
            return aEntity;
        }

        /// <summary>
        /// This holds the setup common to both factories. It does not call AddToManager, so any new
        /// caller must attach the entity itself, as Create and Create_RD do after setting their
        /// link.
        /// </summary>
        private static ReceiptGiftCard NewCard(PersistenceManager pManager, string pAuthorizationCode, long pInvGroupId, decimal pBalance, long pCompanyCode)
        {
            ReceiptGiftCard aEntity = pManager.CreateEntity<ReceiptGiftCard>();
            // GenerateId runs on the freshly created entity before any column is assigned, so the
            // key exists before the factory adds the row to the manager.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.AuthorizationCode = pAuthorizationCode;
            aEntity.InvGroupId = pInvGroupId;
            aEntity.Balance = pBalance;
            aEntity.CompanyCode = pCompanyCode;
            // A new card always starts with Voided false.
            aEntity.Voided = false;
            // TimeStamp takes the local clock via DateTime.Now, not UTC.
            aEntity.TimeStamp = DateTime.Now;
            return aEntity;
        }
    }
}
