// The TransferDefectHeader entity: its columns (TransferDefectHeaderDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDefectHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        protected TransferDefectHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the TransferDefectHeader descriptors, each bound to this entity type; Id alone is
        /// the key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TransferDefectHeader), name, type, isKey); }
        /// <summary>
        /// Nullable, so a header can have no company code.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// LocationId is a string, not a numeric id, matching the LocationId column of TimeClock.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        /// <summary>
        /// Non-nullable DateTime, so the row always reads a value here; this class does not set it.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// Child rows read through the TransferDefectHeader_TransferDefectDetail relation each time
        /// the property is read. The list is read-only and has no setter, so the details are not
        /// added through it.
        /// </summary>
        public ReadOnlyEntityList<TransferDefectDetail> TransferDefectDetails { get { return GetChildren<TransferDefectDetail>(EntityRelations.TransferDefectHeader_TransferDefectDetail); } }
    }

    public partial class TransferDefectHeader : TransferDefectHeaderDataRow
    {
        protected internal TransferDefectHeader(DataRowBuilder rb) : base(rb) { }
    }
}
