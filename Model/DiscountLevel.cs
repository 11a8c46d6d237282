// The DiscountLevel entity: its columns (DiscountLevelDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DiscountLevelDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps a DiscountLevel row to typed properties, keyed on Id, with the virtual properties
        /// reading and writing through the EntityColumn descriptors declared beside them.
        /// </summary>
        protected DiscountLevelDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(DiscountLevel), name, type, isKey); }
        /// <summary>
        /// CompanyCode is nullable in this entity, unlike in most of the other entities here, so
        /// its property may return null.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// ModifyDate is a non-nullable DateTime here, so reading it never gives null.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class DiscountLevel : DiscountLevelDataRow
    {
        protected internal DiscountLevel(DataRowBuilder rb) : base(rb) { }
    }
}
