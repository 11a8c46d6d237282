// The ServiceDetail entity: its columns (ServiceDetailDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Forwards the builder; the Create methods below obtain instances through
        /// PersistenceManager.CreateEntity rather than by calling this constructor.
        /// </summary>
        protected ServiceDetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds every descriptor to typeof(ServiceDetail); only Id is created with isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceDetail), name, type, isKey); }
        public static readonly EntityColumn BarcodeEntityColumn = Column("Barcode", typeof(string));
        public static readonly EntityColumn CommentsEntityColumn = Column("Comments", typeof(string));
        /// <summary>
        /// CompanyCode is long? on this entity, although both Create overloads fill it from a
        /// non-nullable long parameter.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// Cost and PriceOriginal are plain decimal while Price and Quantity are decimal?, which is
        /// why the header-and-item Create unwraps the item's nullable cost with GetValueOrDefault
        /// before assigning it.
        /// </summary>
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// ExtPrice is a stored column, not computed from Price times Quantity in this class; both
        /// Create overloads set it explicitly.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = Column("ExtPrice", typeof(decimal));
        public static readonly EntityColumn FlashItemNumEntityColumn = Column("FlashItemNum", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupId_ServiceHeaderEntityColumn = Column("InvGroupId_ServiceHeader", typeof(long?));
        /// <summary>
        /// ItemNum (long?) and ItemNumber (string) are separate columns, and Create fills only
        /// ItemNum.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        public static readonly EntityColumn ItemNumberEntityColumn = Column("ItemNumber", typeof(string));
        public static readonly EntityColumn PriceEntityColumn = Column("Price", typeof(decimal?));
        public static readonly EntityColumn PriceOriginalEntityColumn = Column("PriceOriginal", typeof(decimal));
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal?));
        /// <summary>
        /// ServiceHeaderId is non-nullable; the header-taking Create fills it from pHeader.Id.
        /// </summary>
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = Column("ServiceHeaderId", typeof(long));
        public static readonly EntityColumn ServiceIntakeIdEntityColumn = Column("ServiceIntakeId", typeof(long?));
        public virtual string Barcode { get { return GetColumnValue<string>(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual string Comments { get { return GetColumnValue<string>(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal Cost { get { return GetColumnValue<decimal>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal ExtPrice { get { return GetColumnValue<decimal>(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual string FlashItemNum { get { return GetColumnValue<string>(FlashItemNumEntityColumn); } set { SetColumnValue(FlashItemNumEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? InvGroupId_ServiceHeader { get { return GetColumnValue<long?>(InvGroupId_ServiceHeaderEntityColumn); } set { SetColumnValue(InvGroupId_ServiceHeaderEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string ItemNumber { get { return GetColumnValue<string>(ItemNumberEntityColumn); } set { SetColumnValue(ItemNumberEntityColumn, value); } }
        public virtual decimal? Price { get { return GetColumnValue<decimal?>(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual decimal PriceOriginal { get { return GetColumnValue<decimal>(PriceOriginalEntityColumn); } set { SetColumnValue(PriceOriginalEntityColumn, value); } }
        public virtual decimal? Quantity { get { return GetColumnValue<decimal?>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long ServiceHeaderId { get { return GetColumnValue<long>(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long? ServiceIntakeId { get { return GetColumnValue<long?>(ServiceIntakeIdEntityColumn); } set { SetColumnValue(ServiceIntakeIdEntityColumn, value); } }
        /// <summary>
        /// Both parent properties call GetParent on each read, with no caching in this class.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_ServiceDetail); } }
        public ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceDetail); } }
    }

    public partial class ServiceDetail : ServiceDetailDataRow
    {
        protected internal ServiceDetail(DataRowBuilder rb) : base(rb) { }
        // A new part line of a service order for an inventory item, priced at the item's price.
        public static ServiceDetail Create(PersistenceManager pManager, ServiceHeader pHeader, Inventory pItem, string pBarcode, long pCompanyCode)
        {
            // Delegates to the id-based overload first, which creates, keys and adds the entity
            // with zero prices and quantity one; the item values below then overwrite those zeros
            // on an entity already in the manager. A null pHeader or pItem throws while the
            // arguments are evaluated, before any entity is created.
            ServiceDetail aEntity = Create(pManager, pHeader.Id, pItem.ItemNum, pBarcode, pCompanyCode);
            aEntity.Description = pItem.Description;
            // A null item cost becomes 0 through GetValueOrDefault, since Cost here cannot hold
            // null.
            aEntity.Cost = pItem.Cost.GetValueOrDefault();
            aEntity.Price = pItem.Price;
            aEntity.PriceOriginal = pItem.Price;
            // With quantity fixed at one, the extended price equals the unit price: an item priced
            // 12.50 with no cost gives Price, PriceOriginal and ExtPrice all 12.50 and Cost 0.
            aEntity.ExtPrice = pItem.Price;
            return aEntity;
        }

        // A new part line of a service order, quantity one.
        public static ServiceDetail Create(PersistenceManager pManager, long pServiceHeaderId, long pItemNum, string pBarcode, long pCompanyCode)
        {
            // Values are set between CreateEntity and AddToManager, so the entity is added already
            // carrying its key and starting values.
            ServiceDetail aEntity = pManager.CreateEntity<ServiceDetail>();
            // GenerateId fills the key column named by IdEntityColumn, ahead of every other value
            // and before AddToManager adds the entity.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.ServiceHeaderId = pServiceHeaderId;
            aEntity.ItemNum = pItemNum;
            aEntity.Barcode = pBarcode;
            aEntity.CompanyCode = pCompanyCode;
            // Starting values are one unit at zero price and cost; the caller or the other
            // overload supplies real amounts, and ExtPrice stays 0 here rather than being derived
            // from them.
            aEntity.Quantity = 1;
            aEntity.Price = 0;
            aEntity.PriceOriginal = 0;
            aEntity.ExtPrice = 0;
            aEntity.Cost = 0;
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
