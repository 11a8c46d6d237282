// The CustomerDiscLvls entity: its columns (CustomerDiscLvlsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerDiscLvlsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built only from a DataRowBuilder handed to the Entity base, through a derived
        /// class.
        /// </summary>
        protected CustomerDiscLvlsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// This factory binds each descriptor to typeof(CustomerDiscLvls) and flags a key only when
        /// isKey is true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CustomerDiscLvls), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// CustomerCode is nullable here, while CompanyCode above is a non-nullable long. So only
        /// CustomerCode can read back as null.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        /// <summary>
        /// Id, a long, is the only key column. This entity declares no relation properties, so any
        /// link to a customer goes through the CustomerCode value.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// ModifyDate is a non-nullable DateTime, so its getter always returns a date value.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class CustomerDiscLvls : CustomerDiscLvlsDataRow
    {
        /// <summary>
        /// This constructor is protected internal, so only this assembly or a subclass can create
        /// the entity.
        /// </summary>
        protected internal CustomerDiscLvls(DataRowBuilder rb) : base(rb) { }
    }
}
