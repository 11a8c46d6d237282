// The ServiceTender entity: its columns (ServiceTenderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceTenderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; new payments come from
        /// ServiceTender.Create below.
        /// </summary>
        protected ServiceTenderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to the concrete ServiceTender type, and only Id passes isKey as
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceTender), name, type, isKey); }
        /// <summary>
        /// Amount is nullable, but Create takes a plain decimal, so payments made by Create always
        /// have an amount.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = Column("Amount", typeof(decimal?));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn IsVoidedEntityColumn = Column("IsVoided", typeof(bool));
        /// <summary>
        /// LocationId and OfflineCardType are not set by Create, so a new payment keeps whatever
        /// the new row holds for them.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime?));
        public static readonly EntityColumn OfflineCardTypeEntityColumn = Column("OfflineCardType", typeof(string));
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = Column("ServiceHeaderId", typeof(long));
        public static readonly EntityColumn TenderIdEntityColumn = Column("TenderId", typeof(long));
        public static readonly EntityColumn TenderTypeEntityColumn = Column("TenderType", typeof(string));
        /// <summary>
        /// TimeStamp is non-nullable and ModifyDate is nullable; Create sets both from the local
        /// clock.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public virtual decimal? Amount { get { return GetColumnValue<decimal?>(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// IsVoided starts false in Create, and nothing shown ever sets it to true.
        /// </summary>
        public virtual bool IsVoided { get { return GetColumnValue<bool>(IsVoidedEntityColumn); } set { SetColumnValue(IsVoidedEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string OfflineCardType { get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); } set { SetColumnValue(OfflineCardTypeEntityColumn, value); } }
        public virtual long ServiceHeaderId { get { return GetColumnValue<long>(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long TenderId { get { return GetColumnValue<long>(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return GetColumnValue<string>(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// Parent lookups (Employee, ServiceHeader) and child lists (ReceiptCharges,
        /// ServiceCharges) each go through their own named relation. Create links the payment only
        /// by setting EmployeeId and ServiceHeaderId.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ServiceTender); } }
        public ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.ServiceTender_ReceiptCharge); } }
        public ReadOnlyEntityList<ServiceCharge> ServiceCharges { get { return GetChildren<ServiceCharge>(EntityRelations.ServiceTender_ServiceCharge); } }
        public ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceTender); } }
    }

    public partial class ServiceTender : ServiceTenderDataRow
    {
        protected internal ServiceTender(DataRowBuilder rb) : base(rb) { }
        // A new payment on a service order.
        public static ServiceTender Create(PersistenceManager pManager, long pServiceHeaderId, string pTenderType, long pTenderId, decimal pAmount, long pEmployeeId, long pCompanyCode)
        {
            ServiceTender aEntity = pManager.CreateEntity<ServiceTender>();
            // The key is generated before any other column is set.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.ServiceHeaderId = pServiceHeaderId;
            // TenderType and TenderId are stored as given, with no check that they match each
            // other.
            aEntity.TenderType = pTenderType;
            aEntity.TenderId = pTenderId;
            // The decimal is widened into the nullable Amount column.
            aEntity.Amount = pAmount;
            aEntity.EmployeeId = pEmployeeId;
            aEntity.CompanyCode = pCompanyCode;
            aEntity.IsVoided = false;
            // DateTime.Now is read twice, so TimeStamp and ModifyDate can differ by a few ticks
            // rather than being guaranteed equal. Both are local time, not UTC.
            aEntity.TimeStamp = DateTime.Now;
            aEntity.ModifyDate = DateTime.Now;
            // All columns are set before the entity is added to the manager.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
