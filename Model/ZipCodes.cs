// The ZipCodes entity: its columns (ZipCodesDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ZipCodesDataRow : IdeaBlade.Persistence.Entity
    {
        protected ZipCodesDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Only two columns are registered on typeof(ZipCodes): the key Id and CompanyCode.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ZipCodes), name, type, isKey); }
        /// <summary>
        /// CompanyCode is long? here, while the other entities use a non-nullable long, so a zip
        /// code row may have no company code.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class ZipCodes : ZipCodesDataRow
    {
        /// <summary>
        /// Protected internal constructor: rows come from the persistence layer with a
        /// DataRowBuilder.
        /// </summary>
        protected internal ZipCodes(DataRowBuilder rb) : base(rb) { }
    }
}
