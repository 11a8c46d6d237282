// The RequestStockDetail entity: its columns (RequestStockDetailDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RequestStockDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; only the concrete
        /// RequestStockDetail subclass can be instantiated.
        /// </summary>
        protected RequestStockDetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against RequestStockDetail. Only Id is marked as the key, so
        /// CompanyCode and RequestHeaderId are ordinary columns.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(RequestStockDetail), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// RequestHeaderId is typed long?, so a detail row can exist holding no header id at all.
        /// </summary>
        public static readonly EntityColumn RequestHeaderIdEntityColumn = Column("RequestHeaderId", typeof(long?));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? RequestHeaderId { get { return GetColumnValue<long?>(RequestHeaderIdEntityColumn); } set { SetColumnValue(RequestHeaderIdEntityColumn, value); } }
        /// <summary>
        /// Each read follows the RequestStockHeader_RequestStockDetail relation in EntityRelations
        /// instead of using a cached reference.
        /// </summary>
        public RequestStockHeader RequestStockHeader { get { return GetParent<RequestStockHeader>(EntityRelations.RequestStockHeader_RequestStockDetail); } }
    }

    public partial class RequestStockDetail : RequestStockDetailDataRow
    {
        protected internal RequestStockDetail(DataRowBuilder rb) : base(rb) { }
    }
}
