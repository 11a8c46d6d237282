// The Departments entity: its columns (DepartmentsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DepartmentsDataRow : IdeaBlade.Persistence.Entity
    {
        protected DepartmentsDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Departments), name, type, isKey); }
        public static readonly EntityColumn DepartmentCodeEntityColumn = Column("DepartmentCode", typeof(long), true);
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public virtual long DepartmentCode { get { return GetColumnValue<long>(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
    }

    public partial class Departments : DepartmentsDataRow
    {
        protected internal Departments(DataRowBuilder rb) : base(rb) { }
    }
}
