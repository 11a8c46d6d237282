// The RequestStockHeader entity: its columns (RequestStockHeaderDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RequestStockHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; instances are of the
        /// concrete RequestStockHeader type.
        /// </summary>
        protected RequestStockHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against RequestStockHeader, and only Id is the key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(RequestStockHeader), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// CompanyCode is a non-nullable long here, matching the type of the same column on
        /// RequestStockDetail.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class RequestStockHeader : RequestStockHeaderDataRow
    {
        protected internal RequestStockHeader(DataRowBuilder rb) : base(rb) { }
    }
}
