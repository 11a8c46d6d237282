// The CompanyInfo entity: its columns (CompanyInfoDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CompanyInfoDataRow : IdeaBlade.Persistence.Entity
    {
        protected CompanyInfoDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CompanyInfo), name, type, isKey); }
        public static readonly EntityColumn ActivateCodeEntityColumn = Column("ActivateCode", typeof(string));
        public static readonly EntityColumn ActiveEntityColumn = Column("Active", typeof(bool));
        public static readonly EntityColumn ActiveStoresEntityColumn = Column("ActiveStores", typeof(long?));
        public static readonly EntityColumn AllowCashReturnEntityColumn = Column("AllowCashReturn", typeof(bool));
        public static readonly EntityColumn AllowCreditReturnEntityColumn = Column("AllowCreditReturn", typeof(bool));
        public static readonly EntityColumn AllowStoreCreditEntityColumn = Column("AllowStoreCredit", typeof(bool));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long), true);
        public static readonly EntityColumn CompanyNameEntityColumn = Column("CompanyName", typeof(string));
        public static readonly EntityColumn EmpRestrictStoreEntityColumn = Column("EmpRestrictStore", typeof(bool));
        public static readonly EntityColumn EnableServiceOrdersEntityColumn = Column("EnableServiceOrders", typeof(bool));
        public static readonly EntityColumn IsTestingEntityColumn = Column("IsTesting", typeof(bool?));
        public static readonly EntityColumn MaxStoresEntityColumn = Column("MaxStores", typeof(decimal));
        public static readonly EntityColumn MaxWarehousesEntityColumn = Column("MaxWarehouses", typeof(decimal));
        public static readonly EntityColumn ReturnRequiresCustomerEntityColumn = Column("ReturnRequiresCustomer", typeof(bool));
        public static readonly EntityColumn SaleRequiresCustomerEntityColumn = Column("SaleRequiresCustomer", typeof(bool));
        public virtual string ActivateCode { get { return GetColumnValue<string>(ActivateCodeEntityColumn); } set { SetColumnValue(ActivateCodeEntityColumn, value); } }
        public virtual bool Active { get { return GetColumnValue<bool>(ActiveEntityColumn); } set { SetColumnValue(ActiveEntityColumn, value); } }
        public virtual long? ActiveStores { get { return GetColumnValue<long?>(ActiveStoresEntityColumn); } set { SetColumnValue(ActiveStoresEntityColumn, value); } }
        public virtual bool AllowCashReturn { get { return GetColumnValue<bool>(AllowCashReturnEntityColumn); } set { SetColumnValue(AllowCashReturnEntityColumn, value); } }
        public virtual bool AllowCreditReturn { get { return GetColumnValue<bool>(AllowCreditReturnEntityColumn); } set { SetColumnValue(AllowCreditReturnEntityColumn, value); } }
        public virtual bool AllowStoreCredit { get { return GetColumnValue<bool>(AllowStoreCreditEntityColumn); } set { SetColumnValue(AllowStoreCreditEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CompanyName { get { return GetColumnValue<string>(CompanyNameEntityColumn); } set { SetColumnValue(CompanyNameEntityColumn, value); } }
        public virtual bool EmpRestrictStore { get { return GetColumnValue<bool>(EmpRestrictStoreEntityColumn); } set { SetColumnValue(EmpRestrictStoreEntityColumn, value); } }
        public virtual bool EnableServiceOrders { get { return GetColumnValue<bool>(EnableServiceOrdersEntityColumn); } set { SetColumnValue(EnableServiceOrdersEntityColumn, value); } }
        public virtual bool? IsTesting { get { return GetColumnValue<bool?>(IsTestingEntityColumn); } set { SetColumnValue(IsTestingEntityColumn, value); } }
        public virtual decimal MaxStores { get { return GetColumnValue<decimal>(MaxStoresEntityColumn); } set { SetColumnValue(MaxStoresEntityColumn, value); } }
        public virtual decimal MaxWarehouses { get { return GetColumnValue<decimal>(MaxWarehousesEntityColumn); } set { SetColumnValue(MaxWarehousesEntityColumn, value); } }
        public virtual bool ReturnRequiresCustomer { get { return GetColumnValue<bool>(ReturnRequiresCustomerEntityColumn); } set { SetColumnValue(ReturnRequiresCustomerEntityColumn, value); } }
        public virtual bool SaleRequiresCustomer { get { return GetColumnValue<bool>(SaleRequiresCustomerEntityColumn); } set { SetColumnValue(SaleRequiresCustomerEntityColumn, value); } }
        public ReadOnlyEntityList<CompanyLocation> CompanyLocations { get { return GetChildren<CompanyLocation>(EntityRelations.CompanyInfo_CompanyLocation); } }
        public ReadOnlyEntityList<InvGroup> InvGroups { get { return GetChildren<InvGroup>(EntityRelations.CompanyInfo_InvGroup); } }
    }

    public partial class CompanyInfo : CompanyInfoDataRow
    {
        protected internal CompanyInfo(DataRowBuilder rb) : base(rb) { }
    }
}
