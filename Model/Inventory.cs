// The Inventory entity: its columns (InventoryDataRow) and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InventoryDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are never created with new by callers: the persistence layer passes a
        /// DataRowBuilder, and the concrete Inventory class hands it through this protected
        /// constructor to the Entity base.
        /// </summary>
        protected InventoryDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Every Inventory column descriptor is built against typeof(Inventory), the concrete
        /// class, not this abstract row class. isKey defaults to false, and only the ItemNum
        /// declaration passes true, so ItemNum is the single key column of the entity.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Inventory), name, type, isKey); }
        /// <summary>
        /// The descriptors are static readonly, so one set is shared by all Inventory rows. The
        /// string is the column name that GetColumnValue and SetColumnValue read and write through
        /// the descriptor. The Type argument sets the value type, and a nullable type such as long?
        /// lets the column hold no value.
        /// </summary>
        public static readonly EntityColumn AttributeEntityColumn = Column("Attribute", typeof(string));
        public static readonly EntityColumn Attribute2EntityColumn = Column("Attribute2", typeof(string));
        /// <summary>
        /// AvgCost is a non-nullable decimal. Cost, declared a few lines below, is decimal?, so
        /// only Cost can read back as null.
        /// </summary>
        public static readonly EntityColumn AvgCostEntityColumn = Column("AvgCost", typeof(decimal));
        public static readonly EntityColumn CategoryCodeEntityColumn = Column("CategoryCode", typeof(string));
        public static readonly EntityColumn CategoryDescEntityColumn = Column("CategoryDesc", typeof(string));
        /// <summary>
        /// CompanyCode is nullable here, while the lookup in StoreQtyRecord takes a plain long
        /// company code.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal?));
        /// <summary>
        /// CreateDate, LastRcvd, LastSold and ModifyDate are plain DateTime, so none of them can
        /// hold null.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = Column("CreateDate", typeof(DateTime));
        /// <summary>
        /// DepartmentCode is a non-nullable long, while SubCategoryId and CompanyCode are nullable.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = Column("DepartmentCode", typeof(long));
        public static readonly EntityColumn DeptDescEntityColumn = Column("DeptDesc", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = Column("Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = Column("Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = Column("Description4", typeof(string));
        /// <summary>
        /// The flag columns are mostly plain bool, so each reads as true or false. IsARPayment is
        /// the one declared bool?, and it can also read as null.
        /// </summary>
        public static readonly EntityColumn EnforceSNEntityColumn = Column("EnforceSN", typeof(bool));
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn InitialPriceEntityColumn = Column("InitialPrice", typeof(decimal));
        public static readonly EntityColumn InitialPriceLockedEntityColumn = Column("InitialPriceLocked", typeof(bool));
        public static readonly EntityColumn IsARPaymentEntityColumn = Column("IsARPayment", typeof(bool?));
        public static readonly EntityColumn IsFlashItemEntityColumn = Column("IsFlashItem", typeof(bool));
        public static readonly EntityColumn IsKitEntityColumn = Column("IsKit", typeof(bool));
        public static readonly EntityColumn IsLottoPayoutEntityColumn = Column("IsLottoPayout", typeof(bool));
        public static readonly EntityColumn IsNonInventoryEntityColumn = Column("IsNonInventory", typeof(bool));
        public static readonly EntityColumn IsPackageEntityColumn = Column("IsPackage", typeof(bool));
        public static readonly EntityColumn IsStyleMainItemEntityColumn = Column("IsStyleMainItem", typeof(bool));
        public static readonly EntityColumn IsTaxableEntityColumn = Column("IsTaxable", typeof(bool));
        public static readonly EntityColumn IsUOMSubItemEntityColumn = Column("IsUOMSubItem", typeof(bool));
        public static readonly EntityColumn IsWebOnlyEntityColumn = Column("IsWebOnly", typeof(bool));
        /// <summary>
        /// This is the key column: the single descriptor created with isKey true. Its long value is
        /// what GetStoreQtyRecord passes to the quantity lookup.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long), true);
        public static readonly EntityColumn LastCostEntityColumn = Column("LastCost", typeof(decimal));
        public static readonly EntityColumn LastRcvdEntityColumn = Column("LastRcvd", typeof(DateTime));
        public static readonly EntityColumn LastSoldEntityColumn = Column("LastSold", typeof(DateTime));
        /// <summary>
        /// The quantity columns LocationOHQty, OnHandRsvd and OrdQty are decimal, so they can hold
        /// fractional quantities such as 2.5.
        /// </summary>
        public static readonly EntityColumn LocationOHQtyEntityColumn = Column("LocationOHQty", typeof(decimal));
        /// <summary>
        /// MSRP is declared long, so it holds whole numbers only, unlike Price, InitialPrice and
        /// the PriceLevel columns, which are decimal.
        /// </summary>
        public static readonly EntityColumn MSRPEntityColumn = Column("MSRP", typeof(long));
        public static readonly EntityColumn MarginEntityColumn = Column("Margin", typeof(decimal));
        public static readonly EntityColumn MarkupCostEntityColumn = Column("MarkupCost", typeof(decimal));
        /// <summary>
        /// Max and Min are int columns, while the quantity columns above are decimal.
        /// </summary>
        public static readonly EntityColumn MaxEntityColumn = Column("Max", typeof(int));
        public static readonly EntityColumn MinEntityColumn = Column("Min", typeof(int));
        /// <summary>
        /// MinPrice is nullable, so a row can carry no minimum at all, which is distinct from a
        /// minimum of zero.
        /// </summary>
        public static readonly EntityColumn MinPriceEntityColumn = Column("MinPrice", typeof(decimal?));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn NondiscountEntityColumn = Column("Nondiscount", typeof(bool));
        public static readonly EntityColumn NotesEntityColumn = Column("Notes", typeof(string));
        public static readonly EntityColumn NotesInternalEntityColumn = Column("NotesInternal", typeof(string));
        public static readonly EntityColumn OnHandRsvdEntityColumn = Column("OnHandRsvd", typeof(decimal));
        public static readonly EntityColumn OrdQtyEntityColumn = Column("OrdQty", typeof(decimal));
        public static readonly EntityColumn PriceEntityColumn = Column("Price", typeof(decimal));
        /// <summary>
        /// PriceLevel1 through PriceLevel5 are nullable decimals. A level with no value reads back
        /// as null, not as 0.
        /// </summary>
        public static readonly EntityColumn PriceLevel1EntityColumn = Column("PriceLevel1", typeof(decimal?));
        public static readonly EntityColumn PriceLevel2EntityColumn = Column("PriceLevel2", typeof(decimal?));
        public static readonly EntityColumn PriceLevel3EntityColumn = Column("PriceLevel3", typeof(decimal?));
        public static readonly EntityColumn PriceLevel4EntityColumn = Column("PriceLevel4", typeof(decimal?));
        public static readonly EntityColumn PriceLevel5EntityColumn = Column("PriceLevel5", typeof(decimal?));
        public static readonly EntityColumn SellByWeightEntityColumn = Column("SellByWeight", typeof(bool));
        public static readonly EntityColumn SellByWeightUnitEntityColumn = Column("SellByWeightUnit", typeof(string));
        public static readonly EntityColumn SizeEntityColumn = Column("Size", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = Column("Sku", typeof(string));
        /// <summary>
        /// StorePriceTemp and TempQty are nullable decimals, so each reads as null until a value is
        /// set.
        /// </summary>
        public static readonly EntityColumn StorePriceTempEntityColumn = Column("StorePriceTemp", typeof(decimal?));
        /// <summary>
        /// StyleParentItemNum and UOMParentItemNum use long?, the nullable form of the ItemNum
        /// key's type, so a row can leave them empty.
        /// </summary>
        public static readonly EntityColumn StyleParentItemNumEntityColumn = Column("StyleParentItemNum", typeof(long?));
        public static readonly EntityColumn SubCategoryIdEntityColumn = Column("SubCategoryId", typeof(long?));
        public static readonly EntityColumn TempQtyEntityColumn = Column("TempQty", typeof(decimal?));
        public static readonly EntityColumn UOMParentItemNumEntityColumn = Column("UOMParentItemNum", typeof(long?));
        /// <summary>
        /// UOMQtyMultiplyer is a non-nullable decimal, so it reads as a number even when no value
        /// was written to it.
        /// </summary>
        public static readonly EntityColumn UOMQtyMultiplyerEntityColumn = Column("UOMQtyMultiplyer", typeof(decimal));
        /// <summary>
        /// Udf1 through Udf5 are five string columns declared the same way.
        /// </summary>
        public static readonly EntityColumn Udf1EntityColumn = Column("Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = Column("Udf2", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = Column("Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = Column("Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = Column("Udf5", typeof(string));
        public static readonly EntityColumn UseUOMPromptEntityColumn = Column("UseUOMPrompt", typeof(bool));
        public static readonly EntityColumn UseUnitOfMeasureEntityColumn = Column("UseUnitOfMeasure", typeof(bool));
        public static readonly EntityColumn VendorCodeEntityColumn = Column("VendorCode", typeof(string));
        public static readonly EntityColumn VendorCompanyEntityColumn = Column("VendorCompany", typeof(string));
        public static readonly EntityColumn VendorItemNumEntityColumn = Column("VendorItemNum", typeof(string));
        /// <summary>
        /// Each property pairs with the descriptor of the same name. The getter calls
        /// GetColumnValue&lt;T&gt; with the same T that was passed to Column for that descriptor,
        /// and the setter hands the value to SetColumnValue. Changing a column's type therefore
        /// means changing both the declaration and the property. The properties are virtual, so a
        /// subclass can override them.
        /// </summary>
        public virtual string Attribute { get { return GetColumnValue<string>(AttributeEntityColumn); } set { SetColumnValue(AttributeEntityColumn, value); } }
        public virtual string Attribute2 { get { return GetColumnValue<string>(Attribute2EntityColumn); } set { SetColumnValue(Attribute2EntityColumn, value); } }
        public virtual decimal AvgCost { get { return GetColumnValue<decimal>(AvgCostEntityColumn); } set { SetColumnValue(AvgCostEntityColumn, value); } }
        public virtual string CategoryCode { get { return GetColumnValue<string>(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual string CategoryDesc { get { return GetColumnValue<string>(CategoryDescEntityColumn); } set { SetColumnValue(CategoryDescEntityColumn, value); } }
        /// <summary>
        /// The getter and setter use long?, matching the nullable declaration of CompanyCode, so
        /// null passes through unchanged.
        /// </summary>
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// Cost is read as decimal?, while AvgCost, LastCost and MarkupCost are plain decimal.
        /// </summary>
        public virtual decimal? Cost { get { return GetColumnValue<decimal?>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual DateTime CreateDate { get { return GetColumnValue<DateTime>(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual long DepartmentCode { get { return GetColumnValue<long>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual string DeptDesc { get { return GetColumnValue<string>(DeptDescEntityColumn); } set { SetColumnValue(DeptDescEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual string Description2 { get { return GetColumnValue<string>(Description2EntityColumn); } set { SetColumnValue(Description2EntityColumn, value); } }
        public virtual string Description3 { get { return GetColumnValue<string>(Description3EntityColumn); } set { SetColumnValue(Description3EntityColumn, value); } }
        public virtual string Description4 { get { return GetColumnValue<string>(Description4EntityColumn); } set { SetColumnValue(Description4EntityColumn, value); } }
        public virtual bool EnforceSN { get { return GetColumnValue<bool>(EnforceSNEntityColumn); } set { SetColumnValue(EnforceSNEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual decimal InitialPrice { get { return GetColumnValue<decimal>(InitialPriceEntityColumn); } set { SetColumnValue(InitialPriceEntityColumn, value); } }
        public virtual bool InitialPriceLocked { get { return GetColumnValue<bool>(InitialPriceLockedEntityColumn); } set { SetColumnValue(InitialPriceLockedEntityColumn, value); } }
        /// <summary>
        /// IsARPayment is the only nullable flag, so callers must handle null as well as true and
        /// false.
        /// </summary>
        public virtual bool? IsARPayment { get { return GetColumnValue<bool?>(IsARPaymentEntityColumn); } set { SetColumnValue(IsARPaymentEntityColumn, value); } }
        public virtual bool IsFlashItem { get { return GetColumnValue<bool>(IsFlashItemEntityColumn); } set { SetColumnValue(IsFlashItemEntityColumn, value); } }
        public virtual bool IsKit { get { return GetColumnValue<bool>(IsKitEntityColumn); } set { SetColumnValue(IsKitEntityColumn, value); } }
        public virtual bool IsLottoPayout { get { return GetColumnValue<bool>(IsLottoPayoutEntityColumn); } set { SetColumnValue(IsLottoPayoutEntityColumn, value); } }
        public virtual bool IsNonInventory { get { return GetColumnValue<bool>(IsNonInventoryEntityColumn); } set { SetColumnValue(IsNonInventoryEntityColumn, value); } }
        public virtual bool IsPackage { get { return GetColumnValue<bool>(IsPackageEntityColumn); } set { SetColumnValue(IsPackageEntityColumn, value); } }
        public virtual bool IsStyleMainItem { get { return GetColumnValue<bool>(IsStyleMainItemEntityColumn); } set { SetColumnValue(IsStyleMainItemEntityColumn, value); } }
        public virtual bool IsTaxable { get { return GetColumnValue<bool>(IsTaxableEntityColumn); } set { SetColumnValue(IsTaxableEntityColumn, value); } }
        public virtual bool IsUOMSubItem { get { return GetColumnValue<bool>(IsUOMSubItemEntityColumn); } set { SetColumnValue(IsUOMSubItemEntityColumn, value); } }
        public virtual bool IsWebOnly { get { return GetColumnValue<bool>(IsWebOnlyEntityColumn); } set { SetColumnValue(IsWebOnlyEntityColumn, value); } }
        /// <summary>
        /// This setter writes the key column, and the GetStoreQtyRecord lookup uses whatever value
        /// it holds at the time of the call.
        /// </summary>
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal LastCost { get { return GetColumnValue<decimal>(LastCostEntityColumn); } set { SetColumnValue(LastCostEntityColumn, value); } }
        public virtual DateTime LastRcvd { get { return GetColumnValue<DateTime>(LastRcvdEntityColumn); } set { SetColumnValue(LastRcvdEntityColumn, value); } }
        public virtual DateTime LastSold { get { return GetColumnValue<DateTime>(LastSoldEntityColumn); } set { SetColumnValue(LastSoldEntityColumn, value); } }
        public virtual decimal LocationOHQty { get { return GetColumnValue<decimal>(LocationOHQtyEntityColumn); } set { SetColumnValue(LocationOHQtyEntityColumn, value); } }
        /// <summary>
        /// MSRP is exposed as long, so assigning a decimal price here needs an explicit conversion,
        /// and any fraction is lost.
        /// </summary>
        public virtual long MSRP { get { return GetColumnValue<long>(MSRPEntityColumn); } set { SetColumnValue(MSRPEntityColumn, value); } }
        public virtual decimal Margin { get { return GetColumnValue<decimal>(MarginEntityColumn); } set { SetColumnValue(MarginEntityColumn, value); } }
        public virtual decimal MarkupCost { get { return GetColumnValue<decimal>(MarkupCostEntityColumn); } set { SetColumnValue(MarkupCostEntityColumn, value); } }
        /// <summary>
        /// Max and Min are exposed as int, the type declared for their columns.
        /// </summary>
        public virtual int Max { get { return GetColumnValue<int>(MaxEntityColumn); } set { SetColumnValue(MaxEntityColumn, value); } }
        public virtual int Min { get { return GetColumnValue<int>(MinEntityColumn); } set { SetColumnValue(MinEntityColumn, value); } }
        public virtual decimal? MinPrice { get { return GetColumnValue<decimal?>(MinPriceEntityColumn); } set { SetColumnValue(MinPriceEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual bool Nondiscount { get { return GetColumnValue<bool>(NondiscountEntityColumn); } set { SetColumnValue(NondiscountEntityColumn, value); } }
        public virtual string Notes { get { return GetColumnValue<string>(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual string NotesInternal { get { return GetColumnValue<string>(NotesInternalEntityColumn); } set { SetColumnValue(NotesInternalEntityColumn, value); } }
        public virtual decimal OnHandRsvd { get { return GetColumnValue<decimal>(OnHandRsvdEntityColumn); } set { SetColumnValue(OnHandRsvdEntityColumn, value); } }
        public virtual decimal OrdQty { get { return GetColumnValue<decimal>(OrdQtyEntityColumn); } set { SetColumnValue(OrdQtyEntityColumn, value); } }
        public virtual decimal Price { get { return GetColumnValue<decimal>(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        /// <summary>
        /// The five price levels all return decimal?, so arithmetic on them yields null when the
        /// level has no value.
        /// </summary>
        public virtual decimal? PriceLevel1 { get { return GetColumnValue<decimal?>(PriceLevel1EntityColumn); } set { SetColumnValue(PriceLevel1EntityColumn, value); } }
        public virtual decimal? PriceLevel2 { get { return GetColumnValue<decimal?>(PriceLevel2EntityColumn); } set { SetColumnValue(PriceLevel2EntityColumn, value); } }
        public virtual decimal? PriceLevel3 { get { return GetColumnValue<decimal?>(PriceLevel3EntityColumn); } set { SetColumnValue(PriceLevel3EntityColumn, value); } }
        public virtual decimal? PriceLevel4 { get { return GetColumnValue<decimal?>(PriceLevel4EntityColumn); } set { SetColumnValue(PriceLevel4EntityColumn, value); } }
        public virtual decimal? PriceLevel5 { get { return GetColumnValue<decimal?>(PriceLevel5EntityColumn); } set { SetColumnValue(PriceLevel5EntityColumn, value); } }
        public virtual bool SellByWeight { get { return GetColumnValue<bool>(SellByWeightEntityColumn); } set { SetColumnValue(SellByWeightEntityColumn, value); } }
        public virtual string SellByWeightUnit { get { return GetColumnValue<string>(SellByWeightUnitEntityColumn); } set { SetColumnValue(SellByWeightUnitEntityColumn, value); } }
        public virtual string Size { get { return GetColumnValue<string>(SizeEntityColumn); } set { SetColumnValue(SizeEntityColumn, value); } }
        public virtual string Sku { get { return GetColumnValue<string>(SkuEntityColumn); } set { SetColumnValue(SkuEntityColumn, value); } }
        public virtual decimal? StorePriceTemp { get { return GetColumnValue<decimal?>(StorePriceTempEntityColumn); } set { SetColumnValue(StorePriceTempEntityColumn, value); } }
        /// <summary>
        /// Both parent item numbers return long? and can be null.
        /// </summary>
        public virtual long? StyleParentItemNum { get { return GetColumnValue<long?>(StyleParentItemNumEntityColumn); } set { SetColumnValue(StyleParentItemNumEntityColumn, value); } }
        public virtual long? SubCategoryId { get { return GetColumnValue<long?>(SubCategoryIdEntityColumn); } set { SetColumnValue(SubCategoryIdEntityColumn, value); } }
        public virtual decimal? TempQty { get { return GetColumnValue<decimal?>(TempQtyEntityColumn); } set { SetColumnValue(TempQtyEntityColumn, value); } }
        public virtual long? UOMParentItemNum { get { return GetColumnValue<long?>(UOMParentItemNumEntityColumn); } set { SetColumnValue(UOMParentItemNumEntityColumn, value); } }
        /// <summary>
        /// UOMQtyMultiplyer returns a plain decimal.
        /// </summary>
        public virtual decimal UOMQtyMultiplyer { get { return GetColumnValue<decimal>(UOMQtyMultiplyerEntityColumn); } set { SetColumnValue(UOMQtyMultiplyerEntityColumn, value); } }
        public virtual string Udf1 { get { return GetColumnValue<string>(Udf1EntityColumn); } set { SetColumnValue(Udf1EntityColumn, value); } }
        public virtual string Udf2 { get { return GetColumnValue<string>(Udf2EntityColumn); } set { SetColumnValue(Udf2EntityColumn, value); } }
        public virtual string Udf3 { get { return GetColumnValue<string>(Udf3EntityColumn); } set { SetColumnValue(Udf3EntityColumn, value); } }
        public virtual string Udf4 { get { return GetColumnValue<string>(Udf4EntityColumn); } set { SetColumnValue(Udf4EntityColumn, value); } }
        public virtual string Udf5 { get { return GetColumnValue<string>(Udf5EntityColumn); } set { SetColumnValue(Udf5EntityColumn, value); } }
        public virtual bool UseUOMPrompt { get { return GetColumnValue<bool>(UseUOMPromptEntityColumn); } set { SetColumnValue(UseUOMPromptEntityColumn, value); } }
        public virtual bool UseUnitOfMeasure { get { return GetColumnValue<bool>(UseUnitOfMeasureEntityColumn); } set { SetColumnValue(UseUnitOfMeasureEntityColumn, value); } }
        public virtual string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public virtual string VendorCompany { get { return GetColumnValue<string>(VendorCompanyEntityColumn); } set { SetColumnValue(VendorCompanyEntityColumn, value); } }
        public virtual string VendorItemNum { get { return GetColumnValue<string>(VendorItemNumEntityColumn); } set { SetColumnValue(VendorItemNumEntityColumn, value); } }
        /// <summary>
        /// This is a read-only navigation to the parent Categories entity, resolved through
        /// GetParent with the Categories_Inventory relation. It has no setter, so the parent cannot
        /// be assigned through this property.
        /// </summary>
        public Categories Categories { get { return GetParent<Categories>(EntityRelations.Categories_Inventory); } }
        /// <summary>
        /// This is the same read-only parent navigation, for Departments, through the
        /// Departments_Inventory relation.
        /// </summary>
        public Departments Departments { get { return GetParent<Departments>(EntityRelations.Departments_Inventory); } }
    }

    public partial class Inventory : InventoryDataRow
    {
        /// <summary>
        /// The constructor is protected internal, so the entity can be built from within this
        /// assembly or by a subclass. It only forwards the builder to InventoryDataRow.
        /// </summary>
        protected internal Inventory(DataRowBuilder rb) : base(rb) { }
        // The item's quantity record in a store group, read through the given manager (the null entity when there is none).
        public InvStoreQuantity GetStoreQtyRecord(PersistenceManager pManager, long pCompanyCode, long pInvGroupId)
        {
            // ItemNum is a long and widens implicitly to the long? parameter of StoreQtyRecord, so
            // this instance call and any direct caller of the static method share one query. For
            // example, with company 3, group 2 and ItemNum 1001, the lookup filters on CompanyCode
            // 3, ItemNum 1001 and InvGroupId 2.
            return StoreQtyRecord(pManager, pCompanyCode, ItemNum, pInvGroupId);
        }

        /// <summary>
        /// This static form takes the item number as a parameter instead of reading it from a row.
        /// Code in the assembly can therefore look up a quantity record without an Inventory
        /// instance. The manager it is given decides where the query runs.
        /// </summary>
        internal static InvStoreQuantity StoreQtyRecord(PersistenceManager pManager, long pCompanyCode, long? pItemNum, long pInvGroupId)
        {
            // The query targets InvStoreQuantity. Its clauses use that entity's own column
            // descriptors, not the Inventory columns.
            var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvStoreQuantity));
            // There is one equality clause per identifying value: company, item and store group. A
            // record matches only when all three are equal.
            query.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pCompanyCode);
            query.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pItemNum);
            query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            // The manager runs the query and returns a single InvStoreQuantity, which goes
            // straight back to the caller.
            return pManager.GetEntity<InvStoreQuantity>(query);
        }
    }
}
