// The ReceiptPackItem entity: its columns (ReceiptPackItemDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptPackItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps one row that ties a quantity of an item to a receipt detail. Each column is a
        /// static EntityColumn descriptor naming the column and its CLR type, and each property
        /// reads or writes its value through the base Entity by that descriptor. Id is the only
        /// column marked as key. ReceiptDetail follows the ReceiptDetail_ReceiptPackItem relation
        /// to the parent row instead of reading ReceiptDetailId itself.
        /// </summary>
        protected ReceiptPackItemDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds every descriptor to the ReceiptPackItem subclass, not this abstract base. isKey
        /// stays false unless a caller passes true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceiptPackItem), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal));
        public static readonly EntityColumn ReceiptDetailIdEntityColumn = Column("ReceiptDetailId", typeof(long));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal Quantity { get { return GetColumnValue<decimal>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long ReceiptDetailId { get { return GetColumnValue<long>(ReceiptDetailIdEntityColumn); } set { SetColumnValue(ReceiptDetailIdEntityColumn, value); } }
        /// <summary>
        /// Has no setter and calls GetParent on each read, so changing ReceiptDetailId is the only
        /// way this class offers to point the row at another parent.
        /// </summary>
        public ReceiptDetail ReceiptDetail { get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_ReceiptPackItem); } }
    }

    public partial class ReceiptPackItem : ReceiptPackItemDataRow
    {
        protected internal ReceiptPackItem(DataRowBuilder rb) : base(rb) { }
    }
}
