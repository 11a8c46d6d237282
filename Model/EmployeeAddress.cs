// The EmployeeAddress entity: its columns (EmployeeAddressDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EmployeeAddressDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps an EmployeeAddress row to typed properties, keyed on Id, with the virtual
        /// properties reading and writing through the EntityColumn descriptors declared beside
        /// them.
        /// </summary>
        protected EmployeeAddressDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EmployeeAddress), name, type, isKey); }
        /// <summary>
        /// AddressId is nullable, so its property can return null when the row holds no address id;
        /// CompanyCode and Id cannot.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class EmployeeAddress : EmployeeAddressDataRow
    {
        /// <summary>
        /// Reachable only from this assembly or from subclasses; instances get their row data from
        /// the DataRowBuilder.
        /// </summary>
        protected internal EmployeeAddress(DataRowBuilder rb) : base(rb) { }
    }
}
