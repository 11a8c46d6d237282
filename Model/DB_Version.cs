// The DB_Version entity: its columns (DB_VersionDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DB_VersionDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built only from a DataRowBuilder passed to the Entity base, through a derived
        /// class such as DB_Version.
        /// </summary>
        protected DB_VersionDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// This factory binds each descriptor to typeof(DB_Version) and flags a key only when isKey
        /// is true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(DB_Version), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// Id, a long, is the only key column of this entity.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// TimeStamp is a non-nullable DateTime, so its getter always returns a date.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        /// <summary>
        /// Version is stored as an int, the only int column among these entities. Values must fit
        /// in 32 bits.
        /// </summary>
        public static readonly EntityColumn VersionEntityColumn = Column("Version", typeof(int));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual int Version { get { return GetColumnValue<int>(VersionEntityColumn); } set { SetColumnValue(VersionEntityColumn, value); } }
    }

    public partial class DB_Version : DB_VersionDataRow
    {
        /// <summary>
        /// This constructor is protected internal, so the entity is built only inside this assembly
        /// or by a subclass.
        /// </summary>
        protected internal DB_Version(DataRowBuilder rb) : base(rb) { }
    }
}
