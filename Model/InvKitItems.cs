// The InvKitItems entity: its columns (InvKitItemsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvKitItemsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built by the persistence framework from a DataRowBuilder; the constructor is
        /// protected, so only the InvKitItems subclass below calls it.
        /// </summary>
        protected InvKitItemsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Each column is registered against the concrete InvKitItems type, not this abstract base,
        /// and isKey defaults to false, so only a column that passes true becomes part of the key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvKitItems), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// Id is the only column declared as a key, so it alone identifies a kit item row.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn ItemNumberEntityColumn = Column("ItemNumber", typeof(string));
        /// <summary>
        /// KitParentItemNum is held as a long while ItemNumber is a string, so the two are not
        /// directly comparable without a conversion.
        /// </summary>
        public static readonly EntityColumn KitParentItemNumEntityColumn = Column("KitParentItemNum", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        /// <summary>
        /// Each property reads and writes through the matching static column with the same CLR
        /// type, so the generic argument and the column type must be changed together.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string ItemNumber { get { return GetColumnValue<string>(ItemNumberEntityColumn); } set { SetColumnValue(ItemNumberEntityColumn, value); } }
        public virtual long KitParentItemNum { get { return GetColumnValue<long>(KitParentItemNumEntityColumn); } set { SetColumnValue(KitParentItemNumEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class InvKitItems : InvKitItemsDataRow
    {
        /// <summary>
        /// Being protected internal, this constructor is meant for framework creation inside the
        /// assembly rather than direct construction by callers.
        /// </summary>
        protected internal InvKitItems(DataRowBuilder rb) : base(rb) { }
    }
}
