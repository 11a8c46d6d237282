// The SOPayment entity: its columns (SOPaymentDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SOPaymentDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Instances are built by the persistence layer from a DataRowBuilder. Code creates
        /// payments through the Create methods below rather than calling this constructor.
        /// </summary>
        protected SOPaymentDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds each column descriptor to the concrete SOPayment type, not to this abstract row
        /// class. isKey is false unless it is passed, and only Id passes true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SOPayment), name, type, isKey); }
        /// <summary>
        /// Each descriptor's Type must match the type argument its property passes to
        /// GetColumnValue. That is why the optional columns Amount, CompanyCode and EmployeeId are
        /// declared with nullable types here and in their properties.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = Column("Amount", typeof(decimal?));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn OfflineCardTypeEntityColumn = Column("OfflineCardType", typeof(string));
        public static readonly EntityColumn PaymentDateEntityColumn = Column("PaymentDate", typeof(DateTime));
        public static readonly EntityColumn SOIdEntityColumn = Column("SOId", typeof(long));
        public static readonly EntityColumn TenderIdEntityColumn = Column("TenderId", typeof(long));
        public static readonly EntityColumn TenderTypeEntityColumn = Column("TenderType", typeof(string));
        /// <summary>
        /// Every property reads and writes through its static descriptor instead of a backing
        /// field, so values live in the entity's underlying row. The properties are virtual, so a
        /// subclass can wrap them.
        /// </summary>
        public virtual decimal? Amount { get { return GetColumnValue<decimal?>(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string OfflineCardType { get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); } set { SetColumnValue(OfflineCardTypeEntityColumn, value); } }
        public virtual DateTime PaymentDate { get { return GetColumnValue<DateTime>(PaymentDateEntityColumn); } set { SetColumnValue(PaymentDateEntityColumn, value); } }
        public virtual long SOId { get { return GetColumnValue<long>(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual long TenderId { get { return GetColumnValue<long>(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return GetColumnValue<string>(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        /// <summary>
        /// The list is read-only. Its ReceiptCharge rows come from the SOPayment_ReceiptCharge
        /// relation declared in EntityRelations, not from anything stored on this class.
        /// </summary>
        public ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.SOPayment_ReceiptCharge); } }
        /// <summary>
        /// The parent is looked up through the SOHeader_SOPayment relation in EntityRelations. The
        /// SOId value set in Create is not read here.
        /// </summary>
        public SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_SOPayment); } }
    }

    public partial class SOPayment : SOPaymentDataRow
    {
        protected internal SOPayment(DataRowBuilder rb) : base(rb) { }
        // A new payment on a sales order.
        public static SOPayment Create(PersistenceManager pManager, long pSOId, decimal pAmount, string pTenderType, long pTenderId)
        {
            // The entity is filled in before AddToManager is called at the end, so it enters the
            // manager's cache with its key and required fields already set.
            SOPayment aEntity = pManager.CreateEntity<SOPayment>();
            // The key comes from the manager's id generator for the Id column and is set before
            // any other field.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.SOId = pSOId;
            aEntity.Amount = pAmount;
            aEntity.TenderType = pTenderType;
            aEntity.TenderId = pTenderId;
            // The date is always the local clock time at creation (DateTime.Now). Callers cannot
            // supply their own payment date through either overload.
            aEntity.PaymentDate = DateTime.Now;
            // Example: Create(pm, 42, 10.50m, "X", 7) returns a payment with a generated Id, SOId
            // 42, Amount 10.50, TenderId 7 and the current time. EmployeeId, LocationId and
            // CompanyCode stay unset.
            aEntity.AddToManager();
            return aEntity;
        }

        // A new payment on a sales order taken by an employee at a location.
        public static SOPayment Create(PersistenceManager pManager, long pSOId, decimal pAmount, long pEmployeeId, string pTenderType, long pTenderId, string pLocationId,
            long pCompanyCode)
        {
            // Reuses the shorter overload so that the Id, the date and the manager addition happen
            // in one place. The three extra fields are then set on an entity that is already in
            // the manager.
            SOPayment aEntity = Create(pManager, pSOId, pAmount, pTenderType, pTenderId);
            aEntity.EmployeeId = pEmployeeId;
            aEntity.LocationId = pLocationId;
            aEntity.CompanyCode = pCompanyCode;
            return aEntity;
        }
    }
}
