// The InvSN entity: its columns (InvSNDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvSNDataRow : IdeaBlade.Persistence.Entity
    {
        protected InvSNDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered against the concrete InvSN type; only InvSNId passes isKey as
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvSN), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        /// <summary>
        /// InvQtyId is nullable, so a serial number need not be tied to a store quantity row, and
        /// Create passes pInvQtyId through unchanged, null included.
        /// </summary>
        public static readonly EntityColumn InvQtyIdEntityColumn = Column("InvQtyId", typeof(long?));
        /// <summary>
        /// The key column is named InvSNId rather than Id, and Create generates the key on this
        /// column.
        /// </summary>
        public static readonly EntityColumn InvSNIdEntityColumn = Column("InvSNId", typeof(long), true);
        public static readonly EntityColumn IsSoldEntityColumn = Column("IsSold", typeof(bool));
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = Column("ReceiptDetailId", typeof(long?));
        /// <summary>
        /// ReceiptDetailIdReturn is a second, separate nullable link to a receipt detail, alongside
        /// ReceiptDetailId.
        /// </summary>
        public static readonly EntityColumn ReceiptDetailIdReturnEntityColumn = Column("ReceiptDetailIdReturn", typeof(long?));
        public static readonly EntityColumn ReceiveDetailIdEntityColumn = Column("ReceiveDetailId", typeof(long?));
        public static readonly EntityColumn SODetailIdEntityColumn = Column("SODetailId", typeof(long?));
        public static readonly EntityColumn ServiceObjectIdEntityColumn = Column("ServiceObjectId", typeof(long?));
        public static readonly EntityColumn SnEntityColumn = Column("Sn", typeof(string));
        /// <summary>
        /// TransferDetailId is a non-nullable long, unlike the other detail links, and Create does
        /// not set it.
        /// </summary>
        public static readonly EntityColumn TransferDetailIdEntityColumn = Column("TransferDetailId", typeof(long));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? InvQtyId { get { return GetColumnValue<long?>(InvQtyIdEntityColumn); } set { SetColumnValue(InvQtyIdEntityColumn, value); } }
        public virtual long InvSNId { get { return GetColumnValue<long>(InvSNIdEntityColumn); } set { SetColumnValue(InvSNIdEntityColumn, value); } }
        /// <summary>
        /// IsSold starts as false in Create; nothing in this class changes it afterwards.
        /// </summary>
        public virtual bool IsSold { get { return GetColumnValue<bool>(IsSoldEntityColumn); } set { SetColumnValue(IsSoldEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? ReceiptDetailId { get { return GetColumnValue<long?>(ReceiptDetailIdEntityColumn); } set { SetColumnValue(ReceiptDetailIdEntityColumn, value); } }
        public virtual long? ReceiptDetailIdReturn { get { return GetColumnValue<long?>(ReceiptDetailIdReturnEntityColumn); } set { SetColumnValue(ReceiptDetailIdReturnEntityColumn, value); } }
        public virtual long? ReceiveDetailId { get { return GetColumnValue<long?>(ReceiveDetailIdEntityColumn); } set { SetColumnValue(ReceiveDetailIdEntityColumn, value); } }
        public virtual long? SODetailId { get { return GetColumnValue<long?>(SODetailIdEntityColumn); } set { SetColumnValue(SODetailIdEntityColumn, value); } }
        public virtual long? ServiceObjectId { get { return GetColumnValue<long?>(ServiceObjectIdEntityColumn); } set { SetColumnValue(ServiceObjectIdEntityColumn, value); } }
        public virtual string Sn { get { return GetColumnValue<string>(SnEntityColumn); } set { SetColumnValue(SnEntityColumn, value); } }
        public virtual long TransferDetailId { get { return GetColumnValue<long>(TransferDetailIdEntityColumn); } set { SetColumnValue(TransferDetailIdEntityColumn, value); } }
        public Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_InvSN); } }
        public InvStoreQuantity InvStoreQuantity { get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvSN); } }
        /// <summary>
        /// ReceiptDetail and ReceiptDetail_1 use two distinct relations to the same parent type;
        /// which of the two receipt detail columns each follows is fixed by the relation
        /// definitions in EntityRelations.
        /// </summary>
        public ReceiptDetail ReceiptDetail { get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN); } }
        public ReceiptDetail ReceiptDetail_1 { get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_InvSN_1); } }
        public ReceivingDetail ReceivingDetail { get { return GetParent<ReceivingDetail>(EntityRelations.ReceivingDetail_InvSN); } }
        /// <summary>
        /// This is the only relation here with a setter; it writes the parent's Id into SODetailId,
        /// so assigning an SODetail with Id 42 stores 42 and assigning null stores null; the cast
        /// to object lets the conditional mix null and a long.
        /// </summary>
        public SODetail SODetail { get { return GetParent<SODetail>(EntityRelations.SODetail_InvSN); } set { SetColumnValue(SODetailIdEntityColumn, value == null ? null : (object)value.Id); } }
        public ServiceObject ServiceObject { get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_InvSN); } }
        public TransferDetail TransferDetail { get { return GetParent<TransferDetail>(EntityRelations.TransferDetail_InvSN); } }
    }

    public partial class InvSN : InvSNDataRow
    {
        /// <summary>
        /// Used by the framework when it loads rows; new serial numbers come from Create.
        /// </summary>
        protected internal InvSN(DataRowBuilder rb) : base(rb) { }
        // A new, unsold serial number received into a store.
        public static InvSN Create(PersistenceManager pManager, long pCompanyCode, long? pInvQtyId, long? pReceiveDetailId, string pSerialNum, long? pInvGroupId, long? pItemNum)
        {
            InvSN aEntity = pManager.CreateEntity<InvSN>();
            // The key is generated on InvSNIdEntityColumn before the entity joins the manager.
            pManager.GenerateId(aEntity, InvSNIdEntityColumn);
            aEntity.CompanyCode = pCompanyCode;
            // pInvQtyId, pReceiveDetailId and pInvGroupId go into nullable columns, so null
            // arguments are stored as null.
            aEntity.InvQtyId = pInvQtyId;
            aEntity.ReceiveDetailId = pReceiveDetailId;
            aEntity.Sn = pSerialNum;
            aEntity.InvGroupId = pInvGroupId;
            // ItemNum is non-nullable, so a null pItemNum is stored as 0 rather than rejected.
            aEntity.ItemNum = pItemNum.GetValueOrDefault();
            aEntity.IsSold = false;
            // ModifyDate takes the local clock time at creation.
            aEntity.ModifyDate = DateTime.Now;
            // The entity joins the manager last; CustomerCode, SODetailId, the receipt links and
            // ServiceObjectId are not set here.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
