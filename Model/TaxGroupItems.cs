// The TaxGroupItems entity: its columns (TaxGroupItemsDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxGroupItemsDataRow : IdeaBlade.Persistence.Entity
    {
        protected TaxGroupItemsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the column descriptors for TaxGroupItems; only Id below passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TaxGroupItems), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// ExemptBelow and Rate are decimal?, so either can be unset, and a caller must tell a
        /// missing value apart from zero.
        /// </summary>
        public static readonly EntityColumn ExemptBelowEntityColumn = Column("ExemptBelow", typeof(decimal?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// IsLuxury is a plain bool here, while TaxCategory and TaxDepartment declare it as bool?,
        /// so a TaxGroupItems row always reads true or false.
        /// </summary>
        public static readonly EntityColumn IsLuxuryEntityColumn = Column("IsLuxury", typeof(bool));
        public static readonly EntityColumn LabelEntityColumn = Column("Label", typeof(string));
        public static readonly EntityColumn PrintSeparateEntityColumn = Column("PrintSeparate", typeof(bool?));
        public static readonly EntityColumn RateEntityColumn = Column("Rate", typeof(decimal?));
        /// <summary>
        /// TaxGroupId is a non-nullable long, so every item row carries a group number. It is a
        /// separate column from the TaxGroups navigation property below.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? ExemptBelow { get { return GetColumnValue<decimal?>(ExemptBelowEntityColumn); } set { SetColumnValue(ExemptBelowEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool IsLuxury { get { return GetColumnValue<bool>(IsLuxuryEntityColumn); } set { SetColumnValue(IsLuxuryEntityColumn, value); } }
        public virtual string Label { get { return GetColumnValue<string>(LabelEntityColumn); } set { SetColumnValue(LabelEntityColumn, value); } }
        public virtual bool? PrintSeparate { get { return GetColumnValue<bool?>(PrintSeparateEntityColumn); } set { SetColumnValue(PrintSeparateEntityColumn, value); } }
        public virtual decimal? Rate { get { return GetColumnValue<decimal?>(RateEntityColumn); } set { SetColumnValue(RateEntityColumn, value); } }
        public virtual long TaxGroupId { get { return GetColumnValue<long>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        /// <summary>
        /// Read-only navigation: each get asks the entity base for the parent through the
        /// TaxGroups_TaxGroupItems relation. TaxGroups.TaxGroupItemses uses the same relation for
        /// the other direction, so the two properties stay paired.
        /// </summary>
        public TaxGroups TaxGroups { get { return GetParent<TaxGroups>(EntityRelations.TaxGroups_TaxGroupItems); } }
    }

    public partial class TaxGroupItems : TaxGroupItemsDataRow
    {
        protected internal TaxGroupItems(DataRowBuilder rb) : base(rb) { }
    }
}
