// The TransferDefectDetail entity: its columns (TransferDefectDetailDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TransferDefectDetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected TransferDefectDetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the TransferDefectDetail descriptors; the key flag is passed only for Id.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TransferDefectDetail), name, type, isKey); }
        /// <summary>
        /// CompanyCode is a plain long here, while TransferDefectHeader declares it as long?.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// TDHeaderId is a non-nullable long, so every detail row holds a number in this column;
        /// this class declares no navigation property back to a header.
        /// </summary>
        public static readonly EntityColumn TDHeaderIdEntityColumn = Column("TDHeaderId", typeof(long));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long TDHeaderId { get { return GetColumnValue<long>(TDHeaderIdEntityColumn); } set { SetColumnValue(TDHeaderIdEntityColumn, value); } }
    }

    public partial class TransferDefectDetail : TransferDefectDetailDataRow
    {
        protected internal TransferDefectDetail(DataRowBuilder rb) : base(rb) { }
    }
}
