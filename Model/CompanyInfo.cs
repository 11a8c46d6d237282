// The CompanyInfo entity: its columns (CompanyInfoDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CompanyInfoDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor; callers get
        /// CompanyInfo instances.
        /// </summary>
        protected CompanyInfoDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(CompanyInfo). isKey defaults to false, so
        /// only CompanyCode is a key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CompanyInfo), name, type, isKey); }
        public static readonly EntityColumn ActivateCodeEntityColumn = Column("ActivateCode", typeof(string));
        /// <summary>
        /// Activated is bool?, so it can be true, false or null. Active is a plain bool beside it.
        /// The two are separate columns and nothing here links their values.
        /// </summary>
        public static readonly EntityColumn ActivatedEntityColumn = Column("Activated", typeof(bool?));
        public static readonly EntityColumn ActiveEntityColumn = Column("Active", typeof(bool));
        /// <summary>
        /// ActiveStores is long?, while MaxStores and MaxWarehouses are non-nullable decimals.
        /// Comparing them means converting types and handling a null ActiveStores.
        /// </summary>
        public static readonly EntityColumn ActiveStoresEntityColumn = Column("ActiveStores", typeof(long?));
        /// <summary>
        /// AllowCashReturn, AllowCreditReturn, AllowRtLoyalty and AllowStoreCredit are non-nullable
        /// bools, so each always reads true or false.
        /// </summary>
        public static readonly EntityColumn AllowCashReturnEntityColumn = Column("AllowCashReturn", typeof(bool));
        public static readonly EntityColumn AllowCreditReturnEntityColumn = Column("AllowCreditReturn", typeof(bool));
        public static readonly EntityColumn AllowRtLoyaltyEntityColumn = Column("AllowRtLoyalty", typeof(bool));
        public static readonly EntityColumn AllowStoreCreditEntityColumn = Column("AllowStoreCredit", typeof(bool));
        /// <summary>
        /// Attribute2Label and AttributeLabel are free text. ShowAttr2 is a separate bool column,
        /// and nothing here ties it to Attribute2Label.
        /// </summary>
        public static readonly EntityColumn Attribute2LabelEntityColumn = Column("Attribute2Label", typeof(string));
        public static readonly EntityColumn AttributeLabelEntityColumn = Column("AttributeLabel", typeof(string));
        public static readonly EntityColumn CommissionTypeEntityColumn = Column("CommissionType", typeof(string));
        /// <summary>
        /// CompanyCode is the single key column, and the two child lists below are found through
        /// it.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long), true);
        public static readonly EntityColumn CompanyNameEntityColumn = Column("CompanyName", typeof(string));
        public static readonly EntityColumn CurrencySymbolEntityColumn = Column("CurrencySymbol", typeof(string));
        /// <summary>
        /// The description labels are numbered 2 to 4; this class declares no Description1Label.
        /// </summary>
        public static readonly EntityColumn Description2LabelEntityColumn = Column("Description2Label", typeof(string));
        public static readonly EntityColumn Description3LabelEntityColumn = Column("Description3Label", typeof(string));
        public static readonly EntityColumn Description4LabelEntityColumn = Column("Description4Label", typeof(string));
        /// <summary>
        /// EmpRestrictStore and the three Enable flags are non-nullable bools.
        /// </summary>
        public static readonly EntityColumn EmpRestrictStoreEntityColumn = Column("EmpRestrictStore", typeof(bool));
        public static readonly EntityColumn EnableGiftCardMaintenanceEntityColumn = Column("EnableGiftCardMaintenance", typeof(bool));
        public static readonly EntityColumn EnableSalesOrdersEntityColumn = Column("EnableSalesOrders", typeof(bool));
        public static readonly EntityColumn EnableServiceOrdersEntityColumn = Column("EnableServiceOrders", typeof(bool));
        /// <summary>
        /// IsTesting is bool?, so unlike most flags in this class it can be null.
        /// </summary>
        public static readonly EntityColumn IsTestingEntityColumn = Column("IsTesting", typeof(bool?));
        /// <summary>
        /// Six item location labels, ItemLoc1Label to ItemLoc6Label, are separate string columns
        /// rather than one list. Reading them by number needs a per-property switch.
        /// </summary>
        public static readonly EntityColumn ItemLoc1LabelEntityColumn = Column("ItemLoc1Label", typeof(string));
        public static readonly EntityColumn ItemLoc2LabelEntityColumn = Column("ItemLoc2Label", typeof(string));
        public static readonly EntityColumn ItemLoc3LabelEntityColumn = Column("ItemLoc3Label", typeof(string));
        public static readonly EntityColumn ItemLoc4LabelEntityColumn = Column("ItemLoc4Label", typeof(string));
        public static readonly EntityColumn ItemLoc5LabelEntityColumn = Column("ItemLoc5Label", typeof(string));
        public static readonly EntityColumn ItemLoc6LabelEntityColumn = Column("ItemLoc6Label", typeof(string));
        /// <summary>
        /// MaxStores and MaxWarehouses are decimals, not integers, though ActiveStores is a long?.
        /// </summary>
        public static readonly EntityColumn MaxStoresEntityColumn = Column("MaxStores", typeof(decimal));
        public static readonly EntityColumn MaxWarehousesEntityColumn = Column("MaxWarehouses", typeof(decimal));
        /// <summary>
        /// PrintBarcodeOnReceipt and PrintCompanyNameOnReceipt are non-nullable bools.
        /// </summary>
        public static readonly EntityColumn PrintBarcodeOnReceiptEntityColumn = Column("PrintBarcodeOnReceipt", typeof(bool));
        public static readonly EntityColumn PrintCompanyNameOnReceiptEntityColumn = Column("PrintCompanyNameOnReceipt", typeof(bool));
        /// <summary>
        /// The receipt note labels are four numbered strings plus ReceiptNotesLongLabel, each its
        /// own column.
        /// </summary>
        public static readonly EntityColumn ReceiptNotes1LabelEntityColumn = Column("ReceiptNotes1Label", typeof(string));
        public static readonly EntityColumn ReceiptNotes2LabelEntityColumn = Column("ReceiptNotes2Label", typeof(string));
        public static readonly EntityColumn ReceiptNotes3LabelEntityColumn = Column("ReceiptNotes3Label", typeof(string));
        public static readonly EntityColumn ReceiptNotes4LabelEntityColumn = Column("ReceiptNotes4Label", typeof(string));
        public static readonly EntityColumn ReceiptNotesLongLabelEntityColumn = Column("ReceiptNotesLongLabel", typeof(string));
        /// <summary>
        /// ReturnRequiresCustomer and SaleRequiresCustomer are independent bools, so returns and
        /// sales can be set differently.
        /// </summary>
        public static readonly EntityColumn ReturnRequiresCustomerEntityColumn = Column("ReturnRequiresCustomer", typeof(bool));
        public static readonly EntityColumn SaleRequiresCustomerEntityColumn = Column("SaleRequiresCustomer", typeof(bool));
        /// <summary>
        /// ServiceObjectLabel1 to ServiceObjectLabel4 are four separate string columns.
        /// </summary>
        public static readonly EntityColumn ServiceObjectLabel1EntityColumn = Column("ServiceObjectLabel1", typeof(string));
        public static readonly EntityColumn ServiceObjectLabel2EntityColumn = Column("ServiceObjectLabel2", typeof(string));
        public static readonly EntityColumn ServiceObjectLabel3EntityColumn = Column("ServiceObjectLabel3", typeof(string));
        public static readonly EntityColumn ServiceObjectLabel4EntityColumn = Column("ServiceObjectLabel4", typeof(string));
        /// <summary>
        /// ServiceStatuses is a single string column. Any structure inside it is left to its
        /// callers.
        /// </summary>
        public static readonly EntityColumn ServiceStatusesEntityColumn = Column("ServiceStatuses", typeof(string));
        public static readonly EntityColumn ShowAttr2EntityColumn = Column("ShowAttr2", typeof(bool));
        /// <summary>
        /// TaxAfterDiscount and UseReserved are non-nullable bools.
        /// </summary>
        public static readonly EntityColumn TaxAfterDiscountEntityColumn = Column("TaxAfterDiscount", typeof(bool));
        public static readonly EntityColumn UseReservedEntityColumn = Column("UseReserved", typeof(bool));
        /// <summary>
        /// Each property reads or writes its column through the base Entity, using the descriptor
        /// of the same name. Nullable columns use nullable type arguments, so a property's type
        /// matches its descriptor's type.
        /// </summary>
        public virtual string ActivateCode { get { return GetColumnValue<string>(ActivateCodeEntityColumn); } set { SetColumnValue(ActivateCodeEntityColumn, value); } }
        public virtual bool? Activated { get { return GetColumnValue<bool?>(ActivatedEntityColumn); } set { SetColumnValue(ActivatedEntityColumn, value); } }
        public virtual bool Active { get { return GetColumnValue<bool>(ActiveEntityColumn); } set { SetColumnValue(ActiveEntityColumn, value); } }
        public virtual long? ActiveStores { get { return GetColumnValue<long?>(ActiveStoresEntityColumn); } set { SetColumnValue(ActiveStoresEntityColumn, value); } }
        public virtual bool AllowCashReturn { get { return GetColumnValue<bool>(AllowCashReturnEntityColumn); } set { SetColumnValue(AllowCashReturnEntityColumn, value); } }
        public virtual bool AllowCreditReturn { get { return GetColumnValue<bool>(AllowCreditReturnEntityColumn); } set { SetColumnValue(AllowCreditReturnEntityColumn, value); } }
        public virtual bool AllowRtLoyalty { get { return GetColumnValue<bool>(AllowRtLoyaltyEntityColumn); } set { SetColumnValue(AllowRtLoyaltyEntityColumn, value); } }
        public virtual bool AllowStoreCredit { get { return GetColumnValue<bool>(AllowStoreCreditEntityColumn); } set { SetColumnValue(AllowStoreCreditEntityColumn, value); } }
        public virtual string Attribute2Label { get { return GetColumnValue<string>(Attribute2LabelEntityColumn); } set { SetColumnValue(Attribute2LabelEntityColumn, value); } }
        public virtual string AttributeLabel { get { return GetColumnValue<string>(AttributeLabelEntityColumn); } set { SetColumnValue(AttributeLabelEntityColumn, value); } }
        public virtual string CommissionType { get { return GetColumnValue<string>(CommissionTypeEntityColumn); } set { SetColumnValue(CommissionTypeEntityColumn, value); } }
        /// <summary>
        /// The CompanyCode setter is public, so assigning it changes the key value that the child
        /// relations below depend on.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CompanyName { get { return GetColumnValue<string>(CompanyNameEntityColumn); } set { SetColumnValue(CompanyNameEntityColumn, value); } }
        public virtual string CurrencySymbol { get { return GetColumnValue<string>(CurrencySymbolEntityColumn); } set { SetColumnValue(CurrencySymbolEntityColumn, value); } }
        public virtual string Description2Label { get { return GetColumnValue<string>(Description2LabelEntityColumn); } set { SetColumnValue(Description2LabelEntityColumn, value); } }
        public virtual string Description3Label { get { return GetColumnValue<string>(Description3LabelEntityColumn); } set { SetColumnValue(Description3LabelEntityColumn, value); } }
        public virtual string Description4Label { get { return GetColumnValue<string>(Description4LabelEntityColumn); } set { SetColumnValue(Description4LabelEntityColumn, value); } }
        public virtual bool EmpRestrictStore { get { return GetColumnValue<bool>(EmpRestrictStoreEntityColumn); } set { SetColumnValue(EmpRestrictStoreEntityColumn, value); } }
        public virtual bool EnableGiftCardMaintenance { get { return GetColumnValue<bool>(EnableGiftCardMaintenanceEntityColumn); } set { SetColumnValue(EnableGiftCardMaintenanceEntityColumn, value); } }
        public virtual bool EnableSalesOrders { get { return GetColumnValue<bool>(EnableSalesOrdersEntityColumn); } set { SetColumnValue(EnableSalesOrdersEntityColumn, value); } }
        public virtual bool EnableServiceOrders { get { return GetColumnValue<bool>(EnableServiceOrdersEntityColumn); } set { SetColumnValue(EnableServiceOrdersEntityColumn, value); } }
        public virtual bool? IsTesting { get { return GetColumnValue<bool?>(IsTestingEntityColumn); } set { SetColumnValue(IsTestingEntityColumn, value); } }
        public virtual string ItemLoc1Label { get { return GetColumnValue<string>(ItemLoc1LabelEntityColumn); } set { SetColumnValue(ItemLoc1LabelEntityColumn, value); } }
        public virtual string ItemLoc2Label { get { return GetColumnValue<string>(ItemLoc2LabelEntityColumn); } set { SetColumnValue(ItemLoc2LabelEntityColumn, value); } }
        public virtual string ItemLoc3Label { get { return GetColumnValue<string>(ItemLoc3LabelEntityColumn); } set { SetColumnValue(ItemLoc3LabelEntityColumn, value); } }
        public virtual string ItemLoc4Label { get { return GetColumnValue<string>(ItemLoc4LabelEntityColumn); } set { SetColumnValue(ItemLoc4LabelEntityColumn, value); } }
        public virtual string ItemLoc5Label { get { return GetColumnValue<string>(ItemLoc5LabelEntityColumn); } set { SetColumnValue(ItemLoc5LabelEntityColumn, value); } }
        public virtual string ItemLoc6Label { get { return GetColumnValue<string>(ItemLoc6LabelEntityColumn); } set { SetColumnValue(ItemLoc6LabelEntityColumn, value); } }
        public virtual decimal MaxStores { get { return GetColumnValue<decimal>(MaxStoresEntityColumn); } set { SetColumnValue(MaxStoresEntityColumn, value); } }
        public virtual decimal MaxWarehouses { get { return GetColumnValue<decimal>(MaxWarehousesEntityColumn); } set { SetColumnValue(MaxWarehousesEntityColumn, value); } }
        public virtual bool PrintBarcodeOnReceipt { get { return GetColumnValue<bool>(PrintBarcodeOnReceiptEntityColumn); } set { SetColumnValue(PrintBarcodeOnReceiptEntityColumn, value); } }
        public virtual bool PrintCompanyNameOnReceipt { get { return GetColumnValue<bool>(PrintCompanyNameOnReceiptEntityColumn); } set { SetColumnValue(PrintCompanyNameOnReceiptEntityColumn, value); } }
        public virtual string ReceiptNotes1Label { get { return GetColumnValue<string>(ReceiptNotes1LabelEntityColumn); } set { SetColumnValue(ReceiptNotes1LabelEntityColumn, value); } }
        public virtual string ReceiptNotes2Label { get { return GetColumnValue<string>(ReceiptNotes2LabelEntityColumn); } set { SetColumnValue(ReceiptNotes2LabelEntityColumn, value); } }
        public virtual string ReceiptNotes3Label { get { return GetColumnValue<string>(ReceiptNotes3LabelEntityColumn); } set { SetColumnValue(ReceiptNotes3LabelEntityColumn, value); } }
        public virtual string ReceiptNotes4Label { get { return GetColumnValue<string>(ReceiptNotes4LabelEntityColumn); } set { SetColumnValue(ReceiptNotes4LabelEntityColumn, value); } }
        public virtual string ReceiptNotesLongLabel { get { return GetColumnValue<string>(ReceiptNotesLongLabelEntityColumn); } set { SetColumnValue(ReceiptNotesLongLabelEntityColumn, value); } }
        public virtual bool ReturnRequiresCustomer { get { return GetColumnValue<bool>(ReturnRequiresCustomerEntityColumn); } set { SetColumnValue(ReturnRequiresCustomerEntityColumn, value); } }
        public virtual bool SaleRequiresCustomer { get { return GetColumnValue<bool>(SaleRequiresCustomerEntityColumn); } set { SetColumnValue(SaleRequiresCustomerEntityColumn, value); } }
        public virtual string ServiceObjectLabel1 { get { return GetColumnValue<string>(ServiceObjectLabel1EntityColumn); } set { SetColumnValue(ServiceObjectLabel1EntityColumn, value); } }
        public virtual string ServiceObjectLabel2 { get { return GetColumnValue<string>(ServiceObjectLabel2EntityColumn); } set { SetColumnValue(ServiceObjectLabel2EntityColumn, value); } }
        public virtual string ServiceObjectLabel3 { get { return GetColumnValue<string>(ServiceObjectLabel3EntityColumn); } set { SetColumnValue(ServiceObjectLabel3EntityColumn, value); } }
        public virtual string ServiceObjectLabel4 { get { return GetColumnValue<string>(ServiceObjectLabel4EntityColumn); } set { SetColumnValue(ServiceObjectLabel4EntityColumn, value); } }
        public virtual string ServiceStatuses { get { return GetColumnValue<string>(ServiceStatusesEntityColumn); } set { SetColumnValue(ServiceStatusesEntityColumn, value); } }
        public virtual bool ShowAttr2 { get { return GetColumnValue<bool>(ShowAttr2EntityColumn); } set { SetColumnValue(ShowAttr2EntityColumn, value); } }
        public virtual bool TaxAfterDiscount { get { return GetColumnValue<bool>(TaxAfterDiscountEntityColumn); } set { SetColumnValue(TaxAfterDiscountEntityColumn, value); } }
        public virtual bool UseReserved { get { return GetColumnValue<bool>(UseReservedEntityColumn); } set { SetColumnValue(UseReservedEntityColumn, value); } }
        /// <summary>
        /// Both lists come from GetChildren through relations in EntityRelations, keyed from this
        /// company. They are read-only, so children are added or moved through the child entities
        /// themselves.
        /// </summary>
        public ReadOnlyEntityList<CompanyLocation> CompanyLocations { get { return GetChildren<CompanyLocation>(EntityRelations.CompanyInfo_CompanyLocation); } }
        public ReadOnlyEntityList<InvGroup> InvGroups { get { return GetChildren<InvGroup>(EntityRelations.CompanyInfo_InvGroup); } }
    }

    public partial class CompanyInfo : CompanyInfoDataRow
    {
        protected internal CompanyInfo(DataRowBuilder rb) : base(rb) { }
    }
}
