// The TenderType entity: its columns (TenderTypeDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TenderTypeDataRow : IdeaBlade.Persistence.Entity
    {
        protected TenderTypeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Creates this entity's column descriptors, binding each to TenderType with its name and
        /// CLR type.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TenderType), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// Id is the key; TenderId below is a separate non-key long, so the two must not be mixed
        /// up when looking rows up.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Non-nullable bool, so a tender type is always either active or inactive, never unset.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn TenderIdEntityColumn = Column("TenderId", typeof(long));
        /// <summary>
        /// The column is named TenderType, like the derived class. The property is declared on
        /// TenderTypeDataRow, where C# allows that name; a member with the same name could not be
        /// declared in the TenderType class itself.
        /// </summary>
        public static readonly EntityColumn TenderTypeEntityColumn = Column("TenderType", typeof(string));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long TenderId { get { return GetColumnValue<long>(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return GetColumnValue<string>(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
    }

    public partial class TenderType : TenderTypeDataRow
    {
        protected internal TenderType(DataRowBuilder rb) : base(rb) { }
    }
}
