// The WebOrderDetail entity: its columns (WebOrderDetailDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WebOrderDetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected WebOrderDetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are tied to typeof(WebOrderDetail), and Id is the only one flagged as a key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(WebOrderDetail), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal));
        /// <summary>
        /// WebOrderHeaderId is nullable, so a detail row can exist with no header id, while
        /// CompanyCode and ItemNum always hold a value.
        /// </summary>
        public static readonly EntityColumn WebOrderHeaderIdEntityColumn = Column("WebOrderHeaderId", typeof(long?));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal Quantity { get { return GetColumnValue<decimal>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long? WebOrderHeaderId { get { return GetColumnValue<long?>(WebOrderHeaderIdEntityColumn); } set { SetColumnValue(WebOrderHeaderIdEntityColumn, value); } }
        /// <summary>
        /// Read-only navigation to the parent Inventory row through
        /// EntityRelations.Inventory_WebOrderDetail. There is no setter, so the link changes only
        /// by editing the columns that relation joins on.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_WebOrderDetail); } }
    }

    public partial class WebOrderDetail : WebOrderDetailDataRow
    {
        /// <summary>
        /// Protected internal: rows are made by the persistence layer from a DataRowBuilder, not by
        /// callers outside the assembly.
        /// </summary>
        protected internal WebOrderDetail(DataRowBuilder rb) : base(rb) { }
    }
}
