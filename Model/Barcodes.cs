// The Barcodes entity: its columns (BarcodesDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class BarcodesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor; callers get
        /// Barcodes instances.
        /// </summary>
        protected BarcodesDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(Barcodes). Only Id passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Barcodes), name, type, isKey); }
        public static readonly EntityColumn BarcodeEntityColumn = Column("Barcode", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// ItemNum is a plain long, so every barcode row carries an item number.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public virtual string Barcode { get { return GetColumnValue<string>(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long ItemNum { get { return GetColumnValue<long>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// Unlike the child lists elsewhere, this returns a single parent. GetParent resolves it
        /// through the Inventory_Barcodes relation.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_Barcodes); } }
    }

    public partial class Barcodes : BarcodesDataRow
    {
        protected internal Barcodes(DataRowBuilder rb) : base(rb) { }
    }
}
