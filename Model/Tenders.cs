// The Tenders entity: its columns (TendersDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TendersDataRow : IdeaBlade.Persistence.Entity
    {
        protected TendersDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the Tenders descriptors; only Id is flagged as key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Tenders), name, type, isKey); }
        /// <summary>
        /// CompanyCode is a non-nullable long here, where TenderType declares the same column as
        /// long?.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Tender is a string column; no relation to TenderType or any other entity is declared in
        /// this class.
        /// </summary>
        public static readonly EntityColumn TenderEntityColumn = Column("Tender", typeof(string));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Tender { get { return GetColumnValue<string>(TenderEntityColumn); } set { SetColumnValue(TenderEntityColumn, value); } }
    }

    public partial class Tenders : TendersDataRow
    {
        protected internal Tenders(DataRowBuilder rb) : base(rb) { }
    }
}
