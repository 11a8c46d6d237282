// The ServiceCharge entity: its columns (ServiceChargeDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceChargeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Forwards the builder to the library base; no field in this class holds a value, so each
        /// property goes through GetColumnValue and SetColumnValue on its descriptor.
        /// </summary>
        protected ServiceChargeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Every descriptor names typeof(ServiceCharge), so the columns belong to the concrete
        /// subclass and not to this abstract base.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceCharge), name, type, isKey); }
        public static readonly EntityColumn ApprovalCodeEntityColumn = Column("ApprovalCode", typeof(string));
        public static readonly EntityColumn CardHolderNameEntityColumn = Column("CardHolderName", typeof(string));
        public static readonly EntityColumn CardTypeEntityColumn = Column("CardType", typeof(string));
        /// <summary>
        /// CompanyCode is a non-nullable long here, while ServiceDetail and ServiceHeader store it
        /// as long?, so copying from those entities into this one needs a null check.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// Id is the only column passed isKey true, which makes it the entity's key.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn MaskedCardNumberEntityColumn = Column("MaskedCardNumber", typeof(string));
        /// <summary>
        /// ServiceTenderId is a plain long, so every charge row carries a tender value; the
        /// ServiceTender property below reaches the parent through a named relation rather than
        /// through this column directly.
        /// </summary>
        public static readonly EntityColumn ServiceTenderIdEntityColumn = Column("ServiceTenderId", typeof(long));
        /// <summary>
        /// TimeStamp is a non-nullable DateTime, unlike the DateTime? dates on ServiceHeader, so
        /// readers get a DateTime and not a DateTime?.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public static readonly EntityColumn TransNumEntityColumn = Column("TransNum", typeof(string));
        public static readonly EntityColumn VoidedEntityColumn = Column("Voided", typeof(bool));
        public virtual string ApprovalCode { get { return GetColumnValue<string>(ApprovalCodeEntityColumn); } set { SetColumnValue(ApprovalCodeEntityColumn, value); } }
        public virtual string CardHolderName { get { return GetColumnValue<string>(CardHolderNameEntityColumn); } set { SetColumnValue(CardHolderNameEntityColumn, value); } }
        public virtual string CardType { get { return GetColumnValue<string>(CardTypeEntityColumn); } set { SetColumnValue(CardTypeEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string MaskedCardNumber { get { return GetColumnValue<string>(MaskedCardNumberEntityColumn); } set { SetColumnValue(MaskedCardNumberEntityColumn, value); } }
        public virtual long ServiceTenderId { get { return GetColumnValue<long>(ServiceTenderIdEntityColumn); } set { SetColumnValue(ServiceTenderIdEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string TransNum { get { return GetColumnValue<string>(TransNumEntityColumn); } set { SetColumnValue(TransNumEntityColumn, value); } }
        public virtual bool Voided { get { return GetColumnValue<bool>(VoidedEntityColumn); } set { SetColumnValue(VoidedEntityColumn, value); } }
        /// <summary>
        /// Read-only: GetParent runs on every access, so the parent is looked up again each time
        /// and nothing is cached in this class.
        /// </summary>
        public ServiceTender ServiceTender { get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ServiceCharge); } }
    }

    public partial class ServiceCharge : ServiceChargeDataRow
    {
        protected internal ServiceCharge(DataRowBuilder rb) : base(rb) { }
    }
}
