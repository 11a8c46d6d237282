// The EstimateDetail entity: its columns (EstimateDetailDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps an EstimateDetail row, a child of EstimateHeader, to typed properties: barcode,
        /// description, item number, quantity, price, cost and an extended price, keyed on Id. The
        /// EstimateHeader property resolves the parent header through a named relation.
        /// </summary>
        protected EstimateDetailDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EstimateDetail), name, type, isKey); }
        public static readonly EntityColumn BarcodeEntityColumn = Column("Barcode", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// EstimateHeaderId is nullable, so a detail row can be held without a header id.
        /// </summary>
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = Column("EstimateHeaderId", typeof(long?));
        /// <summary>
        /// ExtPrice is its own stored column: reading it returns what was last assigned or loaded,
        /// and these accessors do no calculation from Price and Quantity.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = Column("ExtPrice", typeof(decimal));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// ItemNum is nullable, so a line can exist with no item number.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        public static readonly EntityColumn PriceEntityColumn = Column("Price", typeof(decimal));
        /// <summary>
        /// Quantity is a nullable decimal, so it can be null and can hold fractions such as 1.5;
        /// arithmetic with it must handle null, since for example 2m * null yields null.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal?));
        public virtual string Barcode { get { return GetColumnValue<string>(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal Cost { get { return GetColumnValue<decimal>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual decimal ExtPrice { get { return GetColumnValue<decimal>(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal Price { get { return GetColumnValue<decimal>(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual decimal? Quantity { get { return GetColumnValue<decimal?>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        /// <summary>
        /// Read-only parent navigation through EntityRelations.EstimateHeader_EstimateDetail.
        /// </summary>
        public EstimateHeader EstimateHeader { get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateDetail); } }
    }

    public partial class EstimateDetail : EstimateDetailDataRow
    {
        /// <summary>
        /// Reachable only from this assembly or from subclasses, given the DataRowBuilder that the
        /// base Entity needs.
        /// </summary>
        protected internal EstimateDetail(DataRowBuilder rb) : base(rb) { }
    }
}
