// The WebShippingMethod entity: its columns (WebShippingMethodDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WebShippingMethodDataRow : IdeaBlade.Persistence.Entity
    {
        protected WebShippingMethodDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Three columns are registered on typeof(WebShippingMethod), with Id as the key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(WebShippingMethod), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// XmlString is held as a plain string column. Nothing in this class parses or checks its
        /// content, so malformed text is stored as given.
        /// </summary>
        public static readonly EntityColumn XmlStringEntityColumn = Column("XmlString", typeof(string));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string XmlString { get { return GetColumnValue<string>(XmlStringEntityColumn); } set { SetColumnValue(XmlStringEntityColumn, value); } }
    }

    public partial class WebShippingMethod : WebShippingMethodDataRow
    {
        /// <summary>
        /// Protected internal constructor: rows come from the persistence layer with a
        /// DataRowBuilder.
        /// </summary>
        protected internal WebShippingMethod(DataRowBuilder rb) : base(rb) { }
    }
}
