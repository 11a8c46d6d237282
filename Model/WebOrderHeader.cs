// The WebOrderHeader entity: its columns (WebOrderHeaderDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WebOrderHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        protected WebOrderHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered on typeof(WebOrderHeader), with Id as the only key column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(WebOrderHeader), name, type, isKey); }
        /// <summary>
        /// BillingAddressId and ShippingAddressId are both non-nullable long, so every header
        /// carries two address ids, whereas InvGroupId is long? and may be null.
        /// </summary>
        public static readonly EntityColumn BillingAddressIdEntityColumn = Column("BillingAddressId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn CustomerNameEntityColumn = Column("CustomerName", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        /// <summary>
        /// IsAssigned and IsShipped are independent bool columns. Nothing in this class ties one to
        /// the other, so they can be set in any combination or order.
        /// </summary>
        public static readonly EntityColumn IsAssignedEntityColumn = Column("IsAssigned", typeof(bool));
        public static readonly EntityColumn IsShippedEntityColumn = Column("IsShipped", typeof(bool));
        public static readonly EntityColumn OrderDateEntityColumn = Column("OrderDate", typeof(DateTime));
        public static readonly EntityColumn OrderNumberEntityColumn = Column("OrderNumber", typeof(string));
        public static readonly EntityColumn ShippingAddressIdEntityColumn = Column("ShippingAddressId", typeof(long));
        public virtual long BillingAddressId { get { return GetColumnValue<long>(BillingAddressIdEntityColumn); } set { SetColumnValue(BillingAddressIdEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CustomerName { get { return GetColumnValue<string>(CustomerNameEntityColumn); } set { SetColumnValue(CustomerNameEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool IsAssigned { get { return GetColumnValue<bool>(IsAssignedEntityColumn); } set { SetColumnValue(IsAssignedEntityColumn, value); } }
        public virtual bool IsShipped { get { return GetColumnValue<bool>(IsShippedEntityColumn); } set { SetColumnValue(IsShippedEntityColumn, value); } }
        public virtual DateTime OrderDate { get { return GetColumnValue<DateTime>(OrderDateEntityColumn); } set { SetColumnValue(OrderDateEntityColumn, value); } }
        /// <summary>
        /// OrderNumber is a string column separate from the numeric key Id, and this class does
        /// nothing to keep it unique.
        /// </summary>
        public virtual string OrderNumber { get { return GetColumnValue<string>(OrderNumberEntityColumn); } set { SetColumnValue(OrderNumberEntityColumn, value); } }
        public virtual long ShippingAddressId { get { return GetColumnValue<long>(ShippingAddressIdEntityColumn); } set { SetColumnValue(ShippingAddressIdEntityColumn, value); } }
        /// <summary>
        /// Only one Addresses parent is exposed, although the row holds two address ids. Which of
        /// them the link uses is fixed by EntityRelations.Addresses_WebOrderHeader.
        /// </summary>
        public Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_WebOrderHeader); } }
        /// <summary>
        /// Parent InvGroup through EntityRelations.InvGroup_WebOrderHeader. Because InvGroupId is
        /// nullable, callers should allow for a header that has no group id.
        /// </summary>
        public InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_WebOrderHeader); } }
        /// <summary>
        /// Child details through EntityRelations.WebOrderHeader_WebOrderDetail, returned as a
        /// ReadOnlyEntityList, so details cannot be added or removed through this list.
        /// </summary>
        public ReadOnlyEntityList<WebOrderDetail> WebOrderDetails { get { return GetChildren<WebOrderDetail>(EntityRelations.WebOrderHeader_WebOrderDetail); } }
    }

    public partial class WebOrderHeader : WebOrderHeaderDataRow
    {
        /// <summary>
        /// Protected internal constructor: rows come from the persistence layer with a
        /// DataRowBuilder.
        /// </summary>
        protected internal WebOrderHeader(DataRowBuilder rb) : base(rb) { }
    }
}
