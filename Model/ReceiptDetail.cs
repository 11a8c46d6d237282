// The ReceiptDetail entity: its columns (ReceiptDetailDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder handed down to the IdeaBlade Entity base. This
        /// class is abstract, so every instance is a ReceiptDetail, whose constructor passes the
        /// builder on unchanged.
        /// </summary>
        protected ReceiptDetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Every column descriptor below is made through this helper and registered against
        /// typeof(ReceiptDetail), the concrete subclass, not this abstract row class. isKey
        /// defaults to false, so a column is a key only where a call passes true. The helper reads
        /// no fields, so the order of the static initializers below does not matter.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceiptDetail), name, type, isKey); }
        /// <summary>
        /// Each descriptor pairs a column name with its CLR type. Nullable types such as long?,
        /// decimal? and bool? mark columns that can hold no value. Each property further down reads
        /// its column with the same type argument, so changing a type here means changing the
        /// matching property as well.
        /// </summary>
        public static readonly EntityColumn ApplyRestockingFeeEntityColumn = Column("ApplyRestockingFee", typeof(bool));
        public static readonly EntityColumn AttributeEntityColumn = Column("Attribute", typeof(string));
        public static readonly EntityColumn BarcodeEntityColumn = Column("Barcode", typeof(string));
        public static readonly EntityColumn CategoryCodeEntityColumn = Column("CategoryCode", typeof(string));
        /// <summary>
        /// CompanyCode is nullable on a receipt line. GetStoreQtyRecord does not read it; it takes
        /// the company code from its caller.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal?));
        public static readonly EntityColumn CreateDateEntityColumn = Column("CreateDate", typeof(DateTime));
        public static readonly EntityColumn DepartmentCodeEntityColumn = Column("DepartmentCode", typeof(long));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn DiscComboEntityColumn = Column("DiscCombo", typeof(decimal));
        public static readonly EntityColumn DiscInfoOrigPriceEntityColumn = Column("DiscInfoOrigPrice", typeof(string));
        public static readonly EntityColumn DiscInfoReceiptEntityColumn = Column("DiscInfoReceipt", typeof(string));
        public static readonly EntityColumn DiscIsPercEntityColumn = Column("DiscIsPerc", typeof(bool));
        public static readonly EntityColumn DiscPercEntityColumn = Column("DiscPerc", typeof(decimal?));
        public static readonly EntityColumn DiscReasonEntityColumn = Column("DiscReason", typeof(string));
        public static readonly EntityColumn DiscSaleEntityColumn = Column("DiscSale", typeof(decimal));
        public static readonly EntityColumn EmpSpiffAmtEntityColumn = Column("EmpSpiffAmt", typeof(decimal));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn ExtPriceEntityColumn = Column("ExtPrice", typeof(decimal?));
        public static readonly EntityColumn ExtPriceAdjEntityColumn = Column("ExtPriceAdj", typeof(decimal));
        /// <summary>
        /// Id is the only column in this class created with isKey set to true.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn InvSNIdEntityColumn = Column("InvSNId", typeof(long));
        public static readonly EntityColumn InvTaxIdEntityColumn = Column("InvTaxId", typeof(long));
        public static readonly EntityColumn IsARPaymentEntityColumn = Column("IsARPayment", typeof(bool?));
        public static readonly EntityColumn IsFlashItemEntityColumn = Column("IsFlashItem", typeof(bool));
        public static readonly EntityColumn IsFoodItemEntityColumn = Column("IsFoodItem", typeof(bool));
        public static readonly EntityColumn IsGCActivationEntityColumn = Column("IsGCActivation", typeof(bool?));
        public static readonly EntityColumn IsGiftItemEntityColumn = Column("IsGiftItem", typeof(bool?));
        public static readonly EntityColumn IsNonInventoryEntityColumn = Column("IsNonInventory", typeof(bool));
        public static readonly EntityColumn IsPackageEntityColumn = Column("IsPackage", typeof(bool));
        public static readonly EntityColumn IsPriceLevelUsedEntityColumn = Column("IsPriceLevelUsed", typeof(bool));
        public static readonly EntityColumn IsSplitEntityColumn = Column("IsSplit", typeof(bool?));
        public static readonly EntityColumn IsTaxableEntityColumn = Column("IsTaxable", typeof(bool?));
        public static readonly EntityColumn IsUOMSubItemEntityColumn = Column("IsUOMSubItem", typeof(bool));
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn MinPriceEntityColumn = Column("MinPrice", typeof(decimal));
        public static readonly EntityColumn NondiscountEntityColumn = Column("Nondiscount", typeof(bool));
        public static readonly EntityColumn NotesEntityColumn = Column("Notes", typeof(string));
        public static readonly EntityColumn OrigPriceEntityColumn = Column("OrigPrice", typeof(decimal?));
        public static readonly EntityColumn PriceEntityColumn = Column("Price", typeof(decimal?));
        public static readonly EntityColumn PriceAdjEntityColumn = Column("PriceAdj", typeof(decimal));
        public static readonly EntityColumn QtyComboEligibleEntityColumn = Column("QtyComboEligible", typeof(long));
        public static readonly EntityColumn QtyComboMarkedEntityColumn = Column("QtyComboMarked", typeof(decimal));
        public static readonly EntityColumn QtySaleMarkedEntityColumn = Column("QtySaleMarked", typeof(decimal));
        /// <summary>
        /// Quantity is nullable. Set_Price reads a null quantity as zero when it computes ExtPrice.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal?));
        public static readonly EntityColumn ReceiptNumEntityColumn = Column("ReceiptNum", typeof(long));
        public static readonly EntityColumn ReceiptTypeEntityColumn = Column("ReceiptType", typeof(long));
        public static readonly EntityColumn ReturnDetailIdEntityColumn = Column("ReturnDetailId", typeof(long?));
        public static readonly EntityColumn ReturnQtyEntityColumn = Column("ReturnQty", typeof(decimal));
        public static readonly EntityColumn ReturnSoDetailIdEntityColumn = Column("ReturnSoDetailId", typeof(long?));
        public static readonly EntityColumn ReturnTypeEntityColumn = Column("ReturnType", typeof(string));
        /// <summary>
        /// The ReturnTypeInt64 property below does not read or write this column through
        /// GetColumnValue or SetColumnValue. It derives its value from the ReturnType text column
        /// instead.
        /// </summary>
        public static readonly EntityColumn ReturnTypeInt64EntityColumn = Column("ReturnTypeInt64", typeof(long?));
        public static readonly EntityColumn SaleCouponHeaderIdEntityColumn = Column("SaleCouponHeaderId", typeof(long?));
        public static readonly EntityColumn SaleCouponNameEntityColumn = Column("SaleCouponName", typeof(string));
        public static readonly EntityColumn SaleDateEntityColumn = Column("SaleDate", typeof(DateTime));
        public static readonly EntityColumn SizeEntityColumn = Column("Size", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        public static readonly EntityColumn TaxEntityColumn = Column("Tax", typeof(decimal));
        public static readonly EntityColumn UOMQtyMultiplyerEntityColumn = Column("UOMQtyMultiplyer", typeof(decimal));
        /// <summary>
        /// Each property reads its column through GetColumnValue&lt;T&gt; and writes it through
        /// SetColumnValue, using the descriptor declared above. The properties are virtual, so a
        /// subclass can override any of them.
        /// </summary>
        public virtual bool ApplyRestockingFee { get { return GetColumnValue<bool>(ApplyRestockingFeeEntityColumn); } set { SetColumnValue(ApplyRestockingFeeEntityColumn, value); } }
        public virtual string Attribute { get { return GetColumnValue<string>(AttributeEntityColumn); } set { SetColumnValue(AttributeEntityColumn, value); } }
        public virtual string Barcode { get { return GetColumnValue<string>(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual string CategoryCode { get { return GetColumnValue<string>(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? Cost { get { return GetColumnValue<decimal?>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual DateTime CreateDate { get { return GetColumnValue<DateTime>(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual long DepartmentCode { get { return GetColumnValue<long>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal DiscCombo { get { return GetColumnValue<decimal>(DiscComboEntityColumn); } set { SetColumnValue(DiscComboEntityColumn, value); } }
        public virtual string DiscInfoOrigPrice { get { return GetColumnValue<string>(DiscInfoOrigPriceEntityColumn); } set { SetColumnValue(DiscInfoOrigPriceEntityColumn, value); } }
        public virtual string DiscInfoReceipt { get { return GetColumnValue<string>(DiscInfoReceiptEntityColumn); } set { SetColumnValue(DiscInfoReceiptEntityColumn, value); } }
        public virtual bool DiscIsPerc { get { return GetColumnValue<bool>(DiscIsPercEntityColumn); } set { SetColumnValue(DiscIsPercEntityColumn, value); } }
        public virtual decimal? DiscPerc { get { return GetColumnValue<decimal?>(DiscPercEntityColumn); } set { SetColumnValue(DiscPercEntityColumn, value); } }
        public virtual string DiscReason { get { return GetColumnValue<string>(DiscReasonEntityColumn); } set { SetColumnValue(DiscReasonEntityColumn, value); } }
        public virtual decimal DiscSale { get { return GetColumnValue<decimal>(DiscSaleEntityColumn); } set { SetColumnValue(DiscSaleEntityColumn, value); } }
        public virtual decimal EmpSpiffAmt { get { return GetColumnValue<decimal>(EmpSpiffAmtEntityColumn); } set { SetColumnValue(EmpSpiffAmtEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        /// <summary>
        /// ExtPrice is a stored column, not computed on read. Set_Price writes it, but assigning
        /// Price or Quantity directly leaves it as it was.
        /// </summary>
        public virtual decimal? ExtPrice { get { return GetColumnValue<decimal?>(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual decimal ExtPriceAdj { get { return GetColumnValue<decimal>(ExtPriceAdjEntityColumn); } set { SetColumnValue(ExtPriceAdjEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long InvSNId { get { return GetColumnValue<long>(InvSNIdEntityColumn); } set { SetColumnValue(InvSNIdEntityColumn, value); } }
        public virtual long InvTaxId { get { return GetColumnValue<long>(InvTaxIdEntityColumn); } set { SetColumnValue(InvTaxIdEntityColumn, value); } }
        public virtual bool? IsARPayment { get { return GetColumnValue<bool?>(IsARPaymentEntityColumn); } set { SetColumnValue(IsARPaymentEntityColumn, value); } }
        public virtual bool IsFlashItem { get { return GetColumnValue<bool>(IsFlashItemEntityColumn); } set { SetColumnValue(IsFlashItemEntityColumn, value); } }
        public virtual bool IsFoodItem { get { return GetColumnValue<bool>(IsFoodItemEntityColumn); } set { SetColumnValue(IsFoodItemEntityColumn, value); } }
        public virtual bool? IsGCActivation { get { return GetColumnValue<bool?>(IsGCActivationEntityColumn); } set { SetColumnValue(IsGCActivationEntityColumn, value); } }
        public virtual bool? IsGiftItem { get { return GetColumnValue<bool?>(IsGiftItemEntityColumn); } set { SetColumnValue(IsGiftItemEntityColumn, value); } }
        public virtual bool IsNonInventory { get { return GetColumnValue<bool>(IsNonInventoryEntityColumn); } set { SetColumnValue(IsNonInventoryEntityColumn, value); } }
        public virtual bool IsPackage { get { return GetColumnValue<bool>(IsPackageEntityColumn); } set { SetColumnValue(IsPackageEntityColumn, value); } }
        public virtual bool IsPriceLevelUsed { get { return GetColumnValue<bool>(IsPriceLevelUsedEntityColumn); } set { SetColumnValue(IsPriceLevelUsedEntityColumn, value); } }
        public virtual bool? IsSplit { get { return GetColumnValue<bool?>(IsSplitEntityColumn); } set { SetColumnValue(IsSplitEntityColumn, value); } }
        public virtual bool? IsTaxable { get { return GetColumnValue<bool?>(IsTaxableEntityColumn); } set { SetColumnValue(IsTaxableEntityColumn, value); } }
        public virtual bool IsUOMSubItem { get { return GetColumnValue<bool>(IsUOMSubItemEntityColumn); } set { SetColumnValue(IsUOMSubItemEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual decimal MinPrice { get { return GetColumnValue<decimal>(MinPriceEntityColumn); } set { SetColumnValue(MinPriceEntityColumn, value); } }
        public virtual bool Nondiscount { get { return GetColumnValue<bool>(NondiscountEntityColumn); } set { SetColumnValue(NondiscountEntityColumn, value); } }
        public virtual string Notes { get { return GetColumnValue<string>(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual decimal? OrigPrice { get { return GetColumnValue<decimal?>(OrigPriceEntityColumn); } set { SetColumnValue(OrigPriceEntityColumn, value); } }
        /// <summary>
        /// Assigning Price alone does not touch ExtPrice. Set_Price updates both together.
        /// </summary>
        public virtual decimal? Price { get { return GetColumnValue<decimal?>(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual decimal PriceAdj { get { return GetColumnValue<decimal>(PriceAdjEntityColumn); } set { SetColumnValue(PriceAdjEntityColumn, value); } }
        public virtual long QtyComboEligible { get { return GetColumnValue<long>(QtyComboEligibleEntityColumn); } set { SetColumnValue(QtyComboEligibleEntityColumn, value); } }
        public virtual decimal QtyComboMarked { get { return GetColumnValue<decimal>(QtyComboMarkedEntityColumn); } set { SetColumnValue(QtyComboMarkedEntityColumn, value); } }
        public virtual decimal QtySaleMarked { get { return GetColumnValue<decimal>(QtySaleMarkedEntityColumn); } set { SetColumnValue(QtySaleMarkedEntityColumn, value); } }
        public virtual decimal? Quantity { get { return GetColumnValue<decimal?>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long ReceiptNum { get { return GetColumnValue<long>(ReceiptNumEntityColumn); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public virtual long ReceiptType { get { return GetColumnValue<long>(ReceiptTypeEntityColumn); } set { SetColumnValue(ReceiptTypeEntityColumn, value); } }
        public virtual long? ReturnDetailId { get { return GetColumnValue<long?>(ReturnDetailIdEntityColumn); } set { SetColumnValue(ReturnDetailIdEntityColumn, value); } }
        public virtual decimal ReturnQty { get { return GetColumnValue<decimal>(ReturnQtyEntityColumn); } set { SetColumnValue(ReturnQtyEntityColumn, value); } }
        public virtual long? ReturnSoDetailId { get { return GetColumnValue<long?>(ReturnSoDetailIdEntityColumn); } set { SetColumnValue(ReturnSoDetailIdEntityColumn, value); } }
        /// <summary>
        /// ReturnType holds free text. ReturnTypeInt64 is a numeric view over this same column.
        /// </summary>
        public virtual string ReturnType { get { return GetColumnValue<string>(ReturnTypeEntityColumn); } set { SetColumnValue(ReturnTypeEntityColumn, value); } }
        // The return type picked for a returned line (the grid's lookup) is kept in ReturnType, the id as text.
        public virtual long? ReturnTypeInt64 { get { long aId; return long.TryParse(ReturnType, out aId) ? aId : (long?)null; } set { ReturnType = value == null ? "" : value.ToString(); } }
        public virtual long? SaleCouponHeaderId { get { return GetColumnValue<long?>(SaleCouponHeaderIdEntityColumn); } set { SetColumnValue(SaleCouponHeaderIdEntityColumn, value); } }
        public virtual string SaleCouponName { get { return GetColumnValue<string>(SaleCouponNameEntityColumn); } set { SetColumnValue(SaleCouponNameEntityColumn, value); } }
        public virtual DateTime SaleDate { get { return GetColumnValue<DateTime>(SaleDateEntityColumn); } set { SetColumnValue(SaleDateEntityColumn, value); } }
        public virtual string Size { get { return GetColumnValue<string>(SizeEntityColumn); } set { SetColumnValue(SizeEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal Tax { get { return GetColumnValue<decimal>(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual decimal UOMQtyMultiplyer { get { return GetColumnValue<decimal>(UOMQtyMultiplyerEntityColumn); } set { SetColumnValue(UOMQtyMultiplyerEntityColumn, value); } }
        /// <summary>
        /// Each navigation property resolves through a relation defined in EntityRelations. Parents
        /// come from GetParent and child lists from GetChildren, which returns a read-only list, so
        /// children cannot be added through these properties.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptDetail); } }
        /// <summary>
        /// InvSNs and InvSNs_1 use two different relations, ReceiptDetail_InvSN and
        /// ReceiptDetail_InvSN_1. Their lists can hold different InvSN rows for the same line.
        /// </summary>
        public ReadOnlyEntityList<InvSN> InvSNs { get { return GetChildren<InvSN>(EntityRelations.ReceiptDetail_InvSN); } }
        public ReadOnlyEntityList<InvSN> InvSNs_1 { get { return GetChildren<InvSN>(EntityRelations.ReceiptDetail_InvSN_1); } }
        /// <summary>
        /// GetStoreQtyRecord reads this parent, both for the UOM parent item number and for the
        /// StoreQtyRecord lookup.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_ReceiptDetail); } }
        public ReadOnlyEntityList<ReceiptGiftCard> ReceiptGiftCards { get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptDetail_ReceiptGiftCard); } }
        public ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptDetail); } }
        public ReadOnlyEntityList<ReceiptPackItem> ReceiptPackItems { get { return GetChildren<ReceiptPackItem>(EntityRelations.ReceiptDetail_ReceiptPackItem); } }
        public SODetail SODetail { get { return GetParent<SODetail>(EntityRelations.SODetail_ReceiptDetail); } }
    }

    public partial class ReceiptDetail : ReceiptDetailDataRow
    {
        /// <summary>
        /// The constructor is protected internal, so only code in this assembly or a subclass can
        /// call it directly. The factories shown in this model obtain rows through
        /// PersistenceManager.CreateEntity instead.
        /// </summary>
        protected internal ReceiptDetail(DataRowBuilder rb) : base(rb) { }
        // Sets the sale coupon the line's discount comes from.
        public void Set_SaleCouponHeaderId(long? pSaleCouponHeaderId)
        {
            // Only the coupon id changes. SaleCouponName and the discount columns are left as they
            // were, and null clears the link.
            SaleCouponHeaderId = pSaleCouponHeaderId;
        }

        // Sets the line's discount percentage.
        public void Set_DiscPerc(decimal? pDiscPerc)
        {
            // Only the percentage is stored. DiscIsPerc, DiscSale, Price and ExtPrice are not
            // recomputed here, so any effect on the line total must be applied by the caller.
            DiscPerc = pDiscPerc;
        }

        // Sets the unit price and the extended price that follows from it.
        public void Set_Price(decimal? pPrice)
        {
            // Price is stored exactly as passed, null included. The next line computes ExtPrice
            // separately from the argument.
            Price = pPrice;
            // Null price or quantity count as zero. Price 2.50 with Quantity 4 gives ExtPrice
            // 10.00, and a null price gives ExtPrice 0 while Price stays null. No rounding is
            // applied: 2.333 × 3 gives 6.999. ExtPrice uses the Quantity present at call time, so
            // Quantity must be set before Set_Price for the two to agree.
            ExtPrice = pPrice.GetValueOrDefault() * Quantity.GetValueOrDefault();
        }

        // The store group's quantity record the line's stock is counted in: a UOM sub-item counts in its parent item's base units.
        public InvStoreQuantity GetStoreQtyRecord(PersistenceManager pManager, long pCompanyCode, long pInvGroupId)
        {
            // The parent item number is used only when the line is a UOM sub-item and Inventory
            // names a parent. A sub-item with ItemNum 501 and parent 500 looks up item 500, and a
            // sub-item whose parent number is null falls back to its own ItemNum. When
            // IsUOMSubItem is false, this line does not read Inventory, but the next line always
            // does, so Inventory must resolve.
            long? aItemNum = IsUOMSubItem && Inventory.UOMParentItemNum != null ? Inventory.UOMParentItemNum : ItemNum;
            // The lookup itself belongs to Inventory.StoreQtyRecord; this method only chooses the
            // item number. The company code and group id come from the caller, not from this row's
            // CompanyCode or InvGroupId columns, and the item number may be passed as null.
            return Inventory.StoreQtyRecord(pManager, pCompanyCode, aItemNum, pInvGroupId);
        }
    }
}
