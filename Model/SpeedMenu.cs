// The SpeedMenu entity: its columns (SpeedMenuDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SpeedMenuDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; this class has no Create
        /// method.
        /// </summary>
        protected SpeedMenuDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SpeedMenu), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// The key column here is SpeedMenuId rather than Id, and it is the only descriptor passing
        /// isKey as true. SpeedPage rows carry the same name in their own SpeedMenuId column.
        /// </summary>
        public static readonly EntityColumn SpeedMenuIdEntityColumn = Column("SpeedMenuId", typeof(long), true);
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long SpeedMenuId { get { return GetColumnValue<long>(SpeedMenuIdEntityColumn); } set { SetColumnValue(SpeedMenuIdEntityColumn, value); } }
        /// <summary>
        /// The pages come back read-only through the SpeedMenu_SpeedPage relation; there is no
        /// navigation back from a page to its menu.
        /// </summary>
        public ReadOnlyEntityList<SpeedPage> SpeedPages { get { return GetChildren<SpeedPage>(EntityRelations.SpeedMenu_SpeedPage); } }
    }

    public partial class SpeedMenu : SpeedMenuDataRow
    {
        protected internal SpeedMenu(DataRowBuilder rb) : base(rb) { }
    }
}
