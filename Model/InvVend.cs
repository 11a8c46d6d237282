// The InvVend entity: its columns (InvVendDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvVendDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built by the framework from a DataRowBuilder; the constructor is protected, so
        /// only the InvVend subclass calls it.
        /// </summary>
        protected InvVendDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered against the concrete InvVend type; only Id passes isKey as true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvVend), name, type, isKey); }
        /// <summary>
        /// CaseQty is a non-nullable decimal and byCaseOnly a plain bool; this class does not check
        /// them against each other, so a row can be flagged byCaseOnly with any CaseQty, zero
        /// included.
        /// </summary>
        public static readonly EntityColumn CaseQtyEntityColumn = Column("CaseQty", typeof(decimal));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        /// <summary>
        /// VendorCode is a string, while CompanyCode is a long.
        /// </summary>
        public static readonly EntityColumn VendorCodeEntityColumn = Column("VendorCode", typeof(string));
        /// <summary>
        /// VendorCost is nullable, so a vendor entry may exist with no cost recorded.
        /// </summary>
        public static readonly EntityColumn VendorCostEntityColumn = Column("VendorCost", typeof(decimal?));
        public static readonly EntityColumn VendorItemNameEntityColumn = Column("VendorItemName", typeof(string));
        /// <summary>
        /// The column and its property keep the lowercase name byCaseOnly, so both must be spelled
        /// that way.
        /// </summary>
        public static readonly EntityColumn byCaseOnlyEntityColumn = Column("byCaseOnly", typeof(bool));
        public virtual decimal CaseQty { get { return GetColumnValue<decimal>(CaseQtyEntityColumn); } set { SetColumnValue(CaseQtyEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public virtual decimal? VendorCost { get { return GetColumnValue<decimal?>(VendorCostEntityColumn); } set { SetColumnValue(VendorCostEntityColumn, value); } }
        public virtual string VendorItemName { get { return GetColumnValue<string>(VendorItemNameEntityColumn); } set { SetColumnValue(VendorItemNameEntityColumn, value); } }
        public virtual bool byCaseOnly { get { return GetColumnValue<bool>(byCaseOnlyEntityColumn); } set { SetColumnValue(byCaseOnlyEntityColumn, value); } }
        /// <summary>
        /// Read-only parent lookup through Inventory_InvVend; there is no setter, so the link is
        /// changed by writing the underlying column.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_InvVend); } }
    }

    public partial class InvVend : InvVendDataRow
    {
        /// <summary>
        /// Being protected internal, this constructor is meant for framework creation inside the
        /// assembly; no factory is declared here.
        /// </summary>
        protected internal InvVend(DataRowBuilder rb) : base(rb) { }
    }
}
