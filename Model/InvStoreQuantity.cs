// The InvStoreQuantity entity: its columns (InvStoreQuantityDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvStoreQuantityDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built by the framework from a DataRowBuilder; the constructor is protected, so
        /// only the InvStoreQuantity subclass calls it.
        /// </summary>
        protected InvStoreQuantityDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered against the concrete InvStoreQuantity type; only Id passes isKey
        /// as true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvStoreQuantity), name, type, isKey); }
        /// <summary>
        /// ComTransferQty, DefectiveQty, DemoQty, OnOrderQty and LastRcvdQty are decimal?, so
        /// readers must handle null, while RsvdQty and TempQty are plain decimals that always hold
        /// a value.
        /// </summary>
        public static readonly EntityColumn ComTransferQtyEntityColumn = Column("ComTransferQty", typeof(decimal?));
        /// <summary>
        /// CompanyCode is nullable on this entity, whereas InvQtyAudit and InvSN carry a
        /// non-nullable company code.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn DefectiveQtyEntityColumn = Column("DefectiveQty", typeof(decimal?));
        public static readonly EntityColumn DemoQtyEntityColumn = Column("DemoQty", typeof(decimal?));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Inactive is bool? here, so it has three states; a null value is neither true nor false,
        /// and code testing it must choose how to treat null.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool?));
        /// <summary>
        /// InvGroupId is nullable; when it is null the InvGroup parent property below has no key to
        /// follow.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        public static readonly EntityColumn IsWebOnlyEntityColumn = Column("IsWebOnly", typeof(bool));
        /// <summary>
        /// ItemLoc1 to ItemLoc6 are six independent string columns, and any of them may be null.
        /// </summary>
        public static readonly EntityColumn ItemLoc1EntityColumn = Column("ItemLoc1", typeof(string));
        public static readonly EntityColumn ItemLoc2EntityColumn = Column("ItemLoc2", typeof(string));
        public static readonly EntityColumn ItemLoc3EntityColumn = Column("ItemLoc3", typeof(string));
        public static readonly EntityColumn ItemLoc4EntityColumn = Column("ItemLoc4", typeof(string));
        public static readonly EntityColumn ItemLoc5EntityColumn = Column("ItemLoc5", typeof(string));
        public static readonly EntityColumn ItemLoc6EntityColumn = Column("ItemLoc6", typeof(string));
        /// <summary>
        /// ItemNum is a long and ItemNumber a string; both are stored on the row, and nothing here
        /// keeps them consistent with each other.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        public static readonly EntityColumn ItemNumberEntityColumn = Column("ItemNumber", typeof(string));
        public static readonly EntityColumn LastRcvdEntityColumn = Column("LastRcvd", typeof(DateTime?));
        public static readonly EntityColumn LastRcvdQtyEntityColumn = Column("LastRcvdQty", typeof(decimal?));
        public static readonly EntityColumn LastSoldEntityColumn = Column("LastSold", typeof(DateTime?));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        /// <summary>
        /// LocationOHQty is a long?, so unlike the decimal quantity columns it cannot hold a
        /// fractional amount.
        /// </summary>
        public static readonly EntityColumn LocationOHQtyEntityColumn = Column("LocationOHQty", typeof(long?));
        /// <summary>
        /// Max and Min are plain ints with no check here that Min does not exceed Max.
        /// </summary>
        public static readonly EntityColumn MaxEntityColumn = Column("Max", typeof(int));
        public static readonly EntityColumn MinEntityColumn = Column("Min", typeof(int));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn OnOrderQtyEntityColumn = Column("OnOrderQty", typeof(decimal?));
        /// <summary>
        /// PhysCount is a non-nullable long, so it cannot hold a fractional or a missing count.
        /// </summary>
        public static readonly EntityColumn PhysCountEntityColumn = Column("PhysCount", typeof(long));
        public static readonly EntityColumn RsvdQtyEntityColumn = Column("RsvdQty", typeof(decimal));
        /// <summary>
        /// StorePrice is nullable, so a row may have no store price at all.
        /// </summary>
        public static readonly EntityColumn StorePriceEntityColumn = Column("StorePrice", typeof(decimal?));
        public static readonly EntityColumn TempQtyEntityColumn = Column("TempQty", typeof(decimal));
        /// <summary>
        /// Each property reads and writes through the static column with the same CLR type, so
        /// nullability must match between the property and the column declaration.
        /// </summary>
        public virtual decimal? ComTransferQty { get { return GetColumnValue<decimal?>(ComTransferQtyEntityColumn); } set { SetColumnValue(ComTransferQtyEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? DefectiveQty { get { return GetColumnValue<decimal?>(DefectiveQtyEntityColumn); } set { SetColumnValue(DefectiveQtyEntityColumn, value); } }
        public virtual decimal? DemoQty { get { return GetColumnValue<decimal?>(DemoQtyEntityColumn); } set { SetColumnValue(DemoQtyEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool? Inactive { get { return GetColumnValue<bool?>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool IsWebOnly { get { return GetColumnValue<bool>(IsWebOnlyEntityColumn); } set { SetColumnValue(IsWebOnlyEntityColumn, value); } }
        public virtual string ItemLoc1 { get { return GetColumnValue<string>(ItemLoc1EntityColumn); } set { SetColumnValue(ItemLoc1EntityColumn, value); } }
        public virtual string ItemLoc2 { get { return GetColumnValue<string>(ItemLoc2EntityColumn); } set { SetColumnValue(ItemLoc2EntityColumn, value); } }
        public virtual string ItemLoc3 { get { return GetColumnValue<string>(ItemLoc3EntityColumn); } set { SetColumnValue(ItemLoc3EntityColumn, value); } }
        public virtual string ItemLoc4 { get { return GetColumnValue<string>(ItemLoc4EntityColumn); } set { SetColumnValue(ItemLoc4EntityColumn, value); } }
        public virtual string ItemLoc5 { get { return GetColumnValue<string>(ItemLoc5EntityColumn); } set { SetColumnValue(ItemLoc5EntityColumn, value); } }
        public virtual string ItemLoc6 { get { return GetColumnValue<string>(ItemLoc6EntityColumn); } set { SetColumnValue(ItemLoc6EntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string ItemNumber { get { return GetColumnValue<string>(ItemNumberEntityColumn); } set { SetColumnValue(ItemNumberEntityColumn, value); } }
        public virtual DateTime? LastRcvd { get { return GetColumnValue<DateTime?>(LastRcvdEntityColumn); } set { SetColumnValue(LastRcvdEntityColumn, value); } }
        public virtual decimal? LastRcvdQty { get { return GetColumnValue<decimal?>(LastRcvdQtyEntityColumn); } set { SetColumnValue(LastRcvdQtyEntityColumn, value); } }
        public virtual DateTime? LastSold { get { return GetColumnValue<DateTime?>(LastSoldEntityColumn); } set { SetColumnValue(LastSoldEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? LocationOHQty { get { return GetColumnValue<long?>(LocationOHQtyEntityColumn); } set { SetColumnValue(LocationOHQtyEntityColumn, value); } }
        public virtual int Max { get { return GetColumnValue<int>(MaxEntityColumn); } set { SetColumnValue(MaxEntityColumn, value); } }
        public virtual int Min { get { return GetColumnValue<int>(MinEntityColumn); } set { SetColumnValue(MinEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal? OnOrderQty { get { return GetColumnValue<decimal?>(OnOrderQtyEntityColumn); } set { SetColumnValue(OnOrderQtyEntityColumn, value); } }
        public virtual long PhysCount { get { return GetColumnValue<long>(PhysCountEntityColumn); } set { SetColumnValue(PhysCountEntityColumn, value); } }
        public virtual decimal RsvdQty { get { return GetColumnValue<decimal>(RsvdQtyEntityColumn); } set { SetColumnValue(RsvdQtyEntityColumn, value); } }
        public virtual decimal? StorePrice { get { return GetColumnValue<decimal?>(StorePriceEntityColumn); } set { SetColumnValue(StorePriceEntityColumn, value); } }
        public virtual decimal TempQty { get { return GetColumnValue<decimal>(TempQtyEntityColumn); } set { SetColumnValue(TempQtyEntityColumn, value); } }
        /// <summary>
        /// CompanyLocation, InvGroup and Inventory are read-only parent lookups with no setters, so
        /// the links are changed by writing the underlying id columns.
        /// </summary>
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_InvStoreQuantity); } }
        /// <summary>
        /// Child collections are returned as ReadOnlyEntityList, so children cannot be added or
        /// removed through these lists.
        /// </summary>
        public ReadOnlyEntityList<InvAvgCost> InvAvgCosts { get { return GetChildren<InvAvgCost>(EntityRelations.InvStoreQuantity_InvAvgCost); } }
        public InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_InvStoreQuantity); } }
        /// <summary>
        /// InvQtyAudits is the reverse of InvQtyAudit.InvStoreQuantity; both use the relation
        /// InvStoreQuantity_InvQtyAudit.
        /// </summary>
        public ReadOnlyEntityList<InvQtyAudit> InvQtyAudits { get { return GetChildren<InvQtyAudit>(EntityRelations.InvStoreQuantity_InvQtyAudit); } }
        /// <summary>
        /// InvSNs is the reverse of InvSN.InvStoreQuantity through the relation
        /// InvStoreQuantity_InvSN.
        /// </summary>
        public ReadOnlyEntityList<InvSN> InvSNs { get { return GetChildren<InvSN>(EntityRelations.InvStoreQuantity_InvSN); } }
        /// <summary>
        /// Inventory is also the parent of InvVend, so an Inventory row links store quantities and
        /// vendor entries.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_InvStoreQuantity); } }
    }

    public partial class InvStoreQuantity : InvStoreQuantityDataRow
    {
        /// <summary>
        /// This class adds only the constructor and no factory, so the caller has to generate the
        /// Id and set all columns itself.
        /// </summary>
        protected internal InvStoreQuantity(DataRowBuilder rb) : base(rb) { }
    }
}
