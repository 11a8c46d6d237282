// The TransferDetail entity: its columns (TransferDetailDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected TransferDetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the TransferDetail descriptors; only Id below passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TransferDetail), name, type, isKey); }
        public static readonly EntityColumn AttributeEntityColumn = Column("Attribute", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// Cost and ExtCost are both stored non-nullable decimals; nothing in this class derives
        /// ExtCost from Cost or Quantity, so whoever writes a row sets each one.
        /// </summary>
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn ExtCostEntityColumn = Column("ExtCost", typeof(decimal));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// ItemNum is long?, so a detail line may name no item number.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        /// <summary>
        /// Quantity and RsvdQty are separate non-nullable decimals, so fractional amounts can be
        /// held and neither is ever null.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal));
        public static readonly EntityColumn RsvdQtyEntityColumn = Column("RsvdQty", typeof(decimal));
        /// <summary>
        /// Size, Sku and Attribute are free strings stored on the line itself, not read from a
        /// related row.
        /// </summary>
        public static readonly EntityColumn SizeEntityColumn = Column("Size", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = Column("Sku", typeof(string));
        /// <summary>
        /// TransferId is a non-nullable long, so every line holds a number in this column; it is a
        /// separate value from the TransferHeader navigation property below.
        /// </summary>
        public static readonly EntityColumn TransferIdEntityColumn = Column("TransferId", typeof(long));
        public virtual string Attribute { get { return GetColumnValue<string>(AttributeEntityColumn); } set { SetColumnValue(AttributeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal Cost { get { return GetColumnValue<decimal>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal ExtCost { get { return GetColumnValue<decimal>(ExtCostEntityColumn); } set { SetColumnValue(ExtCostEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal Quantity { get { return GetColumnValue<decimal>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual decimal RsvdQty { get { return GetColumnValue<decimal>(RsvdQtyEntityColumn); } set { SetColumnValue(RsvdQtyEntityColumn, value); } }
        public virtual string Size { get { return GetColumnValue<string>(SizeEntityColumn); } set { SetColumnValue(SizeEntityColumn, value); } }
        public virtual string Sku { get { return GetColumnValue<string>(SkuEntityColumn); } set { SetColumnValue(SkuEntityColumn, value); } }
        public virtual long TransferId { get { return GetColumnValue<long>(TransferIdEntityColumn); } set { SetColumnValue(TransferIdEntityColumn, value); } }
        /// <summary>
        /// Child InvSN rows read through the TransferDetail_InvSN relation each time the property
        /// is read; the list has no setter.
        /// </summary>
        public ReadOnlyEntityList<InvSN> InvSNs { get { return GetChildren<InvSN>(EntityRelations.TransferDetail_InvSN); } }
        /// <summary>
        /// Parent Inventory row read through the Inventory_TransferDetail relation; this is
        /// separate from the raw ItemNum and Sku columns.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_TransferDetail); } }
        /// <summary>
        /// Parent TransferHeader row read through the TransferHeader_TransferDetail relation, the
        /// same relation TransferHeader.TransferDetails reads for the other direction.
        /// </summary>
        public TransferHeader TransferHeader { get { return GetParent<TransferHeader>(EntityRelations.TransferHeader_TransferDetail); } }
    }

    public partial class TransferDetail : TransferDetailDataRow
    {
        protected internal TransferDetail(DataRowBuilder rb) : base(rb) { }
    }
}
