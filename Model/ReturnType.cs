// The ReturnType entity: its columns (ReturnTypeDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReturnTypeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; instances are of the
        /// concrete ReturnType subclass.
        /// </summary>
        protected ReturnTypeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against ReturnType, and only Id is passed isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReturnType), name, type, isKey); }
        /// <summary>
        /// CompanyCode is a non-nullable long, so reading it always yields a number rather than
        /// null.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// Description is a string and so may hold null, unlike CompanyCode and Id. This entity
        /// exposes no relations.
        /// </summary>
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class ReturnType : ReturnTypeDataRow
    {
        protected internal ReturnType(DataRowBuilder rb) : base(rb) { }
    }
}
