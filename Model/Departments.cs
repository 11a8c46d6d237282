// The Departments entity: its columns (DepartmentsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DepartmentsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps a Departments row to typed properties through static EntityColumn descriptors that
        /// the virtual properties read and write via the base Entity; DepartmentCode is the key,
        /// and the concrete Departments subclass is the type the columns are bound to.
        /// </summary>
        protected DepartmentsDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Departments), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// The only column flagged as key; CompanyCode is an ordinary column, so it is not part of
        /// the key.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = Column("DepartmentCode", typeof(long), true);
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// Inactive is a non-nullable flag, so its property always yields true or false, never
        /// null.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long DepartmentCode { get { return GetColumnValue<long>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
    }

    public partial class Departments : DepartmentsDataRow
    {
        protected internal Departments(DataRowBuilder rb) : base(rb) { }
    }
}
