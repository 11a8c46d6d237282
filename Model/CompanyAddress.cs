// The CompanyAddress entity: its columns (CompanyAddressDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CompanyAddressDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor; callers get
        /// CompanyAddress instances.
        /// </summary>
        protected CompanyAddressDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(CompanyAddress).
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CompanyAddress), name, type, isKey); }
        /// <summary>
        /// LocationId is the only column this type declares, and it is the key, so each row carries
        /// nothing but its string key.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string), true);
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
    }

    public partial class CompanyAddress : CompanyAddressDataRow
    {
        protected internal CompanyAddress(DataRowBuilder rb) : base(rb) { }
    }
}
