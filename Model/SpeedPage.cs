// The SpeedPage entity: its columns (SpeedPageDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedPageDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; this class has no Create
        /// method.
        /// </summary>
        protected SpeedPageDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SpeedPage), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// PageId is the key, and SpeedPageItem rows carry the same name in their own PageId
        /// column.
        /// </summary>
        public static readonly EntityColumn PageIdEntityColumn = Column("PageId", typeof(long), true);
        /// <summary>
        /// SpeedMenuId holds the owning menu's key. No parent property is declared here, so code
        /// gets to the menu from the page only by looking up this value, or goes the other way
        /// through SpeedMenu.SpeedPages.
        /// </summary>
        public static readonly EntityColumn SpeedMenuIdEntityColumn = Column("SpeedMenuId", typeof(long));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long PageId { get { return GetColumnValue<long>(PageIdEntityColumn); } set { SetColumnValue(PageIdEntityColumn, value); } }
        public virtual long SpeedMenuId { get { return GetColumnValue<long>(SpeedMenuIdEntityColumn); } set { SetColumnValue(SpeedMenuIdEntityColumn, value); } }
    }

    public partial class SpeedPage : SpeedPageDataRow
    {
        protected internal SpeedPage(DataRowBuilder rb) : base(rb) { }
    }
}
