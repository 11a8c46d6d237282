// The Categories entity: its columns (CategoriesDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CategoriesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor; callers get
        /// Categories instances.
        /// </summary>
        protected CategoriesDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(Categories). Only CategoryCode passes isKey
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Categories), name, type, isKey); }
        /// <summary>
        /// The key here is a string, CategoryCode, not a generated long id as in the audit types.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = Column("CategoryCode", typeof(string), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// DepartmentCode is long?, so a category can be stored with no department.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = Column("DepartmentCode", typeof(long?));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// Inactive is a plain bool column, so it always holds true or false.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public virtual string CategoryCode { get { return GetColumnValue<string>(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? DepartmentCode { get { return GetColumnValue<long?>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
    }

    public partial class Categories : CategoriesDataRow
    {
        protected internal Categories(DataRowBuilder rb) : base(rb) { }
    }
}
