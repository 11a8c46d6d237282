// The TransferHeader entity: its columns (TransferHeaderDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        protected TransferHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the TransferHeader descriptors, each bound to this entity type; only TransferId
        /// passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TransferHeader), name, type, isKey); }
        public static readonly EntityColumn CommentEntityColumn = Column("Comment", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// CreateDate is a non-nullable DateTime and CreatedBy a non-nullable long, so both always
        /// read a value, while EmployeeId below is long? and may be unset.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = Column("CreateDate", typeof(DateTime));
        public static readonly EntityColumn CreatedByEntityColumn = Column("CreatedBy", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        /// <summary>
        /// InvGroupIdDest and InvGroupIdSource are both non-nullable longs, so every transfer holds
        /// a number in each.
        /// </summary>
        public static readonly EntityColumn InvGroupIdDestEntityColumn = Column("InvGroupIdDest", typeof(long));
        public static readonly EntityColumn InvGroupIdSourceEntityColumn = Column("InvGroupIdSource", typeof(long));
        /// <summary>
        /// IsCanceled and IsReceived are separate plain bools; nothing here stops both from being
        /// true at once.
        /// </summary>
        public static readonly EntityColumn IsCanceledEntityColumn = Column("IsCanceled", typeof(bool));
        public static readonly EntityColumn IsReceivedEntityColumn = Column("IsReceived", typeof(bool));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        /// <summary>
        /// PoHeaderId, SOId and ServiceHeaderId are all long?, so a transfer may point to none, one
        /// or several of these rows.
        /// </summary>
        public static readonly EntityColumn PoHeaderIdEntityColumn = Column("PoHeaderId", typeof(long?));
        /// <summary>
        /// ReceiveTimeStamp and ShipTimeStamp are non-nullable DateTimes, so they always read a
        /// value even before any receipt or shipment, unlike the nullable TransferDateTime.
        /// </summary>
        public static readonly EntityColumn ReceiveTimeStampEntityColumn = Column("ReceiveTimeStamp", typeof(DateTime));
        public static readonly EntityColumn SOIdEntityColumn = Column("SOId", typeof(long?));
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = Column("ServiceHeaderId", typeof(long?));
        public static readonly EntityColumn ShipTimeStampEntityColumn = Column("ShipTimeStamp", typeof(DateTime));
        /// <summary>
        /// The store names are held as plain strings on the header, separate from the two inventory
        /// group id columns.
        /// </summary>
        public static readonly EntityColumn StoreNameDestinationEntityColumn = Column("StoreNameDestination", typeof(string));
        public static readonly EntityColumn StoreNameSourceEntityColumn = Column("StoreNameSource", typeof(string));
        /// <summary>
        /// TransferDateTime is the only nullable date on the header, so it alone can read as unset.
        /// </summary>
        public static readonly EntityColumn TransferDateTimeEntityColumn = Column("TransferDateTime", typeof(DateTime?));
        /// <summary>
        /// The key column is TransferId, not Id; TransferDetail holds a column of the same name and
        /// type.
        /// </summary>
        public static readonly EntityColumn TransferIdEntityColumn = Column("TransferId", typeof(long), true);
        /// <summary>
        /// TransferNum is a string separate from the numeric TransferId key; changing it does not
        /// change the row's identity.
        /// </summary>
        public static readonly EntityColumn TransferNumEntityColumn = Column("TransferNum", typeof(string));
        public virtual string Comment { get { return GetColumnValue<string>(CommentEntityColumn); } set { SetColumnValue(CommentEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime CreateDate { get { return GetColumnValue<DateTime>(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual long CreatedBy { get { return GetColumnValue<long>(CreatedByEntityColumn); } set { SetColumnValue(CreatedByEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long InvGroupIdDest { get { return GetColumnValue<long>(InvGroupIdDestEntityColumn); } set { SetColumnValue(InvGroupIdDestEntityColumn, value); } }
        public virtual long InvGroupIdSource { get { return GetColumnValue<long>(InvGroupIdSourceEntityColumn); } set { SetColumnValue(InvGroupIdSourceEntityColumn, value); } }
        public virtual bool IsCanceled { get { return GetColumnValue<bool>(IsCanceledEntityColumn); } set { SetColumnValue(IsCanceledEntityColumn, value); } }
        public virtual bool IsReceived { get { return GetColumnValue<bool>(IsReceivedEntityColumn); } set { SetColumnValue(IsReceivedEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? PoHeaderId { get { return GetColumnValue<long?>(PoHeaderIdEntityColumn); } set { SetColumnValue(PoHeaderIdEntityColumn, value); } }
        public virtual DateTime ReceiveTimeStamp { get { return GetColumnValue<DateTime>(ReceiveTimeStampEntityColumn); } set { SetColumnValue(ReceiveTimeStampEntityColumn, value); } }
        public virtual long? SOId { get { return GetColumnValue<long?>(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual long? ServiceHeaderId { get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual DateTime ShipTimeStamp { get { return GetColumnValue<DateTime>(ShipTimeStampEntityColumn); } set { SetColumnValue(ShipTimeStampEntityColumn, value); } }
        public virtual string StoreNameDestination { get { return GetColumnValue<string>(StoreNameDestinationEntityColumn); } set { SetColumnValue(StoreNameDestinationEntityColumn, value); } }
        public virtual string StoreNameSource { get { return GetColumnValue<string>(StoreNameSourceEntityColumn); } set { SetColumnValue(StoreNameSourceEntityColumn, value); } }
        public virtual DateTime? TransferDateTime { get { return GetColumnValue<DateTime?>(TransferDateTimeEntityColumn); } set { SetColumnValue(TransferDateTimeEntityColumn, value); } }
        public virtual long TransferId { get { return GetColumnValue<long>(TransferIdEntityColumn); } set { SetColumnValue(TransferIdEntityColumn, value); } }
        public virtual string TransferNum { get { return GetColumnValue<string>(TransferNumEntityColumn); } set { SetColumnValue(TransferNumEntityColumn, value); } }
        /// <summary>
        /// Parent Employee read through the Employee_TransferHeader relation, separate from the raw
        /// EmployeeId and CreatedBy columns.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_TransferHeader); } }
        /// <summary>
        /// InvGroup and InvGroup_1 both return an InvGroup but through different relations. Which
        /// one matches InvGroupIdSource and which InvGroupIdDest is set in EntityRelations, not
        /// here, so check those definitions before relying on either.
        /// </summary>
        public InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_TransferHeader); } }
        public InvGroup InvGroup_1 { get { return GetParent<InvGroup>(EntityRelations.InvGroup_TransferHeader_1); } }
        /// <summary>
        /// POHeader and SOHeader are parents read through their own relations, separate from the
        /// PoHeaderId and SOId columns; ServiceHeaderId has no navigation property in this class.
        /// </summary>
        public POHeader POHeader { get { return GetParent<POHeader>(EntityRelations.POHeader_TransferHeader); } }
        public SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_TransferHeader); } }
        /// <summary>
        /// Child lines read through the TransferHeader_TransferDetail relation, the same relation
        /// TransferDetail.TransferHeader reads; the list is read-only and has no setter.
        /// </summary>
        public ReadOnlyEntityList<TransferDetail> TransferDetails { get { return GetChildren<TransferDetail>(EntityRelations.TransferHeader_TransferDetail); } }
    }

    public partial class TransferHeader : TransferHeaderDataRow
    {
        protected internal TransferHeader(DataRowBuilder rb) : base(rb) { }
    }
}
