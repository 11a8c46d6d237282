// The TaxesDetail entity: its columns (TaxesDetailDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxesDetailDataRow : IdeaBlade.Persistence.Entity
    {
        protected TaxesDetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the two TaxesDetail descriptors; only TaxId passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TaxesDetail), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// The key column is named TaxId, not Id, so code that finds the key of other entities by
        /// an Id column does not fit this one.
        /// </summary>
        public static readonly EntityColumn TaxIdEntityColumn = Column("TaxId", typeof(long), true);
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long TaxId { get { return GetColumnValue<long>(TaxIdEntityColumn); } set { SetColumnValue(TaxIdEntityColumn, value); } }
    }

    public partial class TaxesDetail : TaxesDetailDataRow
    {
        protected internal TaxesDetail(DataRowBuilder rb) : base(rb) { }
    }
}
