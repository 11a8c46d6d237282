// The SODetail entity: its columns (SODetailDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SODetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; Create obtains them
        /// through PersistenceManager.CreateEntity.
        /// </summary>
        protected SODetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against the concrete SODetail type, and only Id is passed
        /// isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SODetail), name, type, isKey); }
        /// <summary>
        /// CompanyCode is long? here, although Create always writes the long it receives.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn DiscAmtEntityColumn = Column("DiscAmt", typeof(decimal?));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn ExtPriceEntityColumn = Column("ExtPrice", typeof(decimal?));
        public static readonly EntityColumn FlashDescriptionEntityColumn = Column("FlashDescription", typeof(string));
        public static readonly EntityColumn FlashItemNumEntityColumn = Column("FlashItemNum", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        /// <summary>
        /// ItemNum (long?) holds the number passed to Create, while ItemNumber is a separate string
        /// that Create fills from the inventory Sku.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        public static readonly EntityColumn ItemNumberEntityColumn = Column("ItemNumber", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = Column("Notes", typeof(string));
        /// <summary>
        /// OrderCompleteDate is a non-nullable DateTime on the line, whereas the same-named column
        /// on SOHeader is DateTime?.
        /// </summary>
        public static readonly EntityColumn OrderCompleteDateEntityColumn = Column("OrderCompleteDate", typeof(DateTime));
        /// <summary>
        /// OrigExtPrice and OrigPrice sit beside ExtPrice and Price, all typed decimal?. Create
        /// writes none of the four, so they start unset.
        /// </summary>
        public static readonly EntityColumn OrigExtPriceEntityColumn = Column("OrigExtPrice", typeof(decimal?));
        public static readonly EntityColumn OrigPriceEntityColumn = Column("OrigPrice", typeof(decimal?));
        public static readonly EntityColumn PriceEntityColumn = Column("Price", typeof(decimal?));
        /// <summary>
        /// The quantity columns mix nullability: QtyDelivered, QtyReturned and Quantity are
        /// decimal?, while QtyDue, QtyReceived and ReturnQty are plain decimal. Readers of the
        /// nullable ones must handle no value, although Create writes all six.
        /// </summary>
        public static readonly EntityColumn QtyDeliveredEntityColumn = Column("QtyDelivered", typeof(decimal?));
        public static readonly EntityColumn QtyDueEntityColumn = Column("QtyDue", typeof(decimal));
        public static readonly EntityColumn QtyReceivedEntityColumn = Column("QtyReceived", typeof(decimal));
        public static readonly EntityColumn QtyReturnedEntityColumn = Column("QtyReturned", typeof(decimal?));
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal?));
        public static readonly EntityColumn ReturnQtyEntityColumn = Column("ReturnQty", typeof(decimal));
        public static readonly EntityColumn SOIdEntityColumn = Column("SOId", typeof(long?));
        public static readonly EntityColumn SaleCouponIdEntityColumn = Column("SaleCouponId", typeof(long?));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal Cost { get { return GetColumnValue<decimal>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal? DiscAmt { get { return GetColumnValue<decimal?>(DiscAmtEntityColumn); } set { SetColumnValue(DiscAmtEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual decimal? ExtPrice { get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual string FlashDescription { get { return GetColumnValue<string>(FlashDescriptionEntityColumn); } set { SetColumnValue(FlashDescriptionEntityColumn, value); } }
        public virtual string FlashItemNum { get { return GetColumnValue<string>(FlashItemNumEntityColumn); } set { SetColumnValue(FlashItemNumEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string ItemNumber { get { return GetColumnValue<string>(ItemNumberEntityColumn); } set { SetColumnValue(ItemNumberEntityColumn, value); } }
        public virtual string Notes { get { return GetColumnValue<string>(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual DateTime OrderCompleteDate { get { return GetColumnValue<DateTime>(OrderCompleteDateEntityColumn); } set { SetColumnValue(OrderCompleteDateEntityColumn, value); } }
        public virtual decimal? OrigExtPrice { get { return GetColumnValue<decimal?>(OrigExtPriceEntityColumn); } set { SetColumnValue(OrigExtPriceEntityColumn, value); } }
        public virtual decimal? OrigPrice { get { return GetColumnValue<decimal?>(OrigPriceEntityColumn); } set { SetColumnValue(OrigPriceEntityColumn, value); } }
        public virtual decimal? Price { get { return GetColumnValue<decimal?>(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual decimal? QtyDelivered { get { return GetColumnValue<decimal?>(QtyDeliveredEntityColumn); } set { SetColumnValue(QtyDeliveredEntityColumn, value); } }
        public virtual decimal QtyDue { get { return GetColumnValue<decimal>(QtyDueEntityColumn); } set { SetColumnValue(QtyDueEntityColumn, value); } }
        public virtual decimal QtyReceived { get { return GetColumnValue<decimal>(QtyReceivedEntityColumn); } set { SetColumnValue(QtyReceivedEntityColumn, value); } }
        public virtual decimal? QtyReturned { get { return GetColumnValue<decimal?>(QtyReturnedEntityColumn); } set { SetColumnValue(QtyReturnedEntityColumn, value); } }
        public virtual decimal? Quantity { get { return GetColumnValue<decimal?>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual decimal ReturnQty { get { return GetColumnValue<decimal>(ReturnQtyEntityColumn); } set { SetColumnValue(ReturnQtyEntityColumn, value); } }
        public virtual long? SOId { get { return GetColumnValue<long?>(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return GetColumnValue<long?>(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_SODetail); } }
        /// <summary>
        /// The Inventory parent is resolved through the Inventory_SODetail relation. Create reads
        /// it for the Sku and Description.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_SODetail); } }
        public SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_SODetail); } }
    }

    public partial class SODetail : SODetailDataRow
    {
        protected internal SODetail(DataRowBuilder rb) : base(rb) { }
        // A new sales order line of an item and quantity, nothing delivered yet.
        public static SODetail Create(PersistenceManager pManager, long pItemNum, decimal pQuantity, long pCompanyCode)
        {
            // CreateEntity yields a new line that joins the manager only at AddToManager below.
            SODetail aEntity = pManager.CreateEntity<SODetail>();
            // The key is generated before any column is set, so the line has its Id when it joins
            // the manager.
            pManager.GenerateId(aEntity, IdEntityColumn);
            // ItemNum must be set before the Inventory reads further down, because those reads go
            // through the Inventory relation of this same line.
            aEntity.ItemNum = pItemNum;
            aEntity.Quantity = pQuantity;
            aEntity.CompanyCode = pCompanyCode;
            // Nothing has moved yet, so every progress quantity starts at zero. For example, a
            // quantity of 5 gives QtyDue 5 and QtyDelivered, QtyReceived, QtyReturned and
            // ReturnQty 0.
            aEntity.QtyDelivered = 0;
            aEntity.QtyReceived = 0;
            aEntity.QtyReturned = 0;
            // QtyDue starts equal to the ordered quantity.
            aEntity.QtyDue = pQuantity;
            aEntity.ReturnQty = 0;
            // From here on the line is in the manager, and the two assignments below change it
            // after it has joined.
            aEntity.AddToManager();
            // The line names the item as it is now; a flash description set later overrides it.
            aEntity.ItemNumber = aEntity.Inventory.Sku;
            // The Description is copied once, so a later edit to the inventory description does
            // not change this line. SOId, Price and Cost are not written here.
            aEntity.Description = aEntity.Inventory.Description;
            return aEntity;
        }
    }
}
