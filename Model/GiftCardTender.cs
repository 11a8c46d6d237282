// The GiftCardTender entity: its columns (GiftCardTenderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardTenderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder. Create below is the path by which
        /// this program makes new tenders.
        /// </summary>
        protected GiftCardTenderDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(GiftCardTender), name, type, isKey); }
        /// <summary>
        /// Amount is nullable in storage, but Create takes a plain decimal, so a tender built there
        /// always has an amount. A null can only come from rows set or loaded another way.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = Column("Amount", typeof(decimal?));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        /// <summary>
        /// GiftCardHeaderId is nullable. Create fills it from its long argument, so tenders made
        /// there always name a header.
        /// </summary>
        public static readonly EntityColumn GiftCardHeaderIdEntityColumn = Column("GiftCardHeaderId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn TenderIdEntityColumn = Column("TenderId", typeof(long));
        public static readonly EntityColumn TenderTypeEntityColumn = Column("TenderType", typeof(string));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public virtual decimal? Amount { get { return GetColumnValue<decimal?>(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long? GiftCardHeaderId { get { return GetColumnValue<long?>(GiftCardHeaderIdEntityColumn); } set { SetColumnValue(GiftCardHeaderIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long TenderId { get { return GetColumnValue<long>(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return GetColumnValue<string>(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_GiftCardTender); } }
        public GiftCardHeader GiftCardHeader { get { return GetParent<GiftCardHeader>(EntityRelations.GiftCardHeader_GiftCardTender); } }
        /// <summary>
        /// ReceiptCharges is a read-only child list over GiftCardTender_ReceiptCharge, looked up on
        /// each access.
        /// </summary>
        public ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.GiftCardTender_ReceiptCharge); } }
    }

    public partial class GiftCardTender : GiftCardTenderDataRow
    {
        protected internal GiftCardTender(DataRowBuilder rb) : base(rb) { }
        // A new payment on a gift card sale.
        public static GiftCardTender Create(PersistenceManager pManager, long pGiftCardHeaderId, long pTenderId, string pTenderType, decimal pAmount, long pCompanyCode)
        {
            // Follows the same order as GiftCardCharge.Create: create through the manager,
            // generate the Id, fill the columns, stamp local time, then call AddToManager last.
            GiftCardTender aEntity = pManager.CreateEntity<GiftCardTender>();
            pManager.GenerateId(aEntity, IdEntityColumn);
            // Create(manager, 42, 7, type, 25.00m, 1), for example, yields GiftCardHeaderId 42,
            // TenderId 7, Amount 25.00 and CompanyCode 1. Only those columns, TenderType and
            // TimeStamp are assigned here.
            aEntity.GiftCardHeaderId = pGiftCardHeaderId;
            aEntity.TenderId = pTenderId;
            aEntity.TenderType = pTenderType;
            aEntity.Amount = pAmount;
            aEntity.CompanyCode = pCompanyCode;
            // DateTime.Now is local time read at this call, so it overrides any earlier value.
            aEntity.TimeStamp = DateTime.Now;
            // Adding the tender to the manager only after all columns are set means it never sits
            // in the manager half filled.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
