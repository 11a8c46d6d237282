// The Addresses entity: its columns (AddressesDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class AddressesDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor; callers get
        /// Addresses instances.
        /// </summary>
        protected AddressesDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(Addresses). Here only AddressId passes isKey
        /// true, so it is the single key column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Addresses), name, type, isKey); }
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = Column("Address2", typeof(string));
        /// <summary>
        /// AddressId is a long key, which the child relations below are looked up against.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long), true);
        public static readonly EntityColumn CityEntityColumn = Column("City", typeof(string));
        /// <summary>
        /// CompanyCode and ZipId are declared long?, so their properties can carry null.
        /// ModifyDate, by contrast, is a plain DateTime.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn StateEntityColumn = Column("State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = Column("Zip", typeof(string));
        public static readonly EntityColumn ZipIdEntityColumn = Column("ZipId", typeof(long?));
        /// <summary>
        /// Each property reads or writes its column through the base Entity, using the descriptor
        /// of the same name.
        /// </summary>
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return GetColumnValue<string>(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual long AddressId { get { return GetColumnValue<long>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual string City { get { return GetColumnValue<string>(CityEntityColumn); } set { SetColumnValue(CityEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string State { get { return GetColumnValue<string>(StateEntityColumn); } set { SetColumnValue(StateEntityColumn, value); } }
        public virtual string Zip { get { return GetColumnValue<string>(ZipEntityColumn); } set { SetColumnValue(ZipEntityColumn, value); } }
        public virtual long? ZipId { get { return GetColumnValue<long?>(ZipIdEntityColumn); } set { SetColumnValue(ZipIdEntityColumn, value); } }
        /// <summary>
        /// Each list is built by GetChildren from a relation defined in EntityRelations. The lists
        /// are ReadOnlyEntityList, so a caller cannot add or remove children through them; it must
        /// change the child entity itself.
        /// </summary>
        public ReadOnlyEntityList<CustomerAddress> CustomerAddresses { get { return GetChildren<CustomerAddress>(EntityRelations.Addresses_CustomerAddress); } }
        public ReadOnlyEntityList<Customer> Customers { get { return GetChildren<Customer>(EntityRelations.Addresses_Customer); } }
        public ReadOnlyEntityList<EmployeeAddress> EmployeeAddresses { get { return GetChildren<EmployeeAddress>(EntityRelations.Addresses_EmployeeAddress); } }
        public ReadOnlyEntityList<Employee> Employees { get { return GetChildren<Employee>(EntityRelations.Addresses_Employee); } }
        public ReadOnlyEntityList<InvGroup> InvGroups { get { return GetChildren<InvGroup>(EntityRelations.Addresses_InvGroup); } }
        public ReadOnlyEntityList<POHeader> POHeaders { get { return GetChildren<POHeader>(EntityRelations.Addresses_POHeader); } }
        /// <summary>
        /// SOHeaders and SOHeaders_1 both return SOHeader rows, but through two distinct relations.
        /// A header can appear in one list, the other, or both, depending on which link refers to
        /// this address.
        /// </summary>
        public ReadOnlyEntityList<SOHeader> SOHeaders { get { return GetChildren<SOHeader>(EntityRelations.Addresses_SOHeader); } }
        public ReadOnlyEntityList<SOHeader> SOHeaders_1 { get { return GetChildren<SOHeader>(EntityRelations.Addresses_SOHeader_1); } }
        public ReadOnlyEntityList<Vendor> Vendors { get { return GetChildren<Vendor>(EntityRelations.Addresses_Vendor); } }
        public ReadOnlyEntityList<WebOrderHeader> WebOrderHeaders { get { return GetChildren<WebOrderHeader>(EntityRelations.Addresses_WebOrderHeader); } }
    }

    public partial class Addresses : AddressesDataRow
    {
        protected internal Addresses(DataRowBuilder rb) : base(rb) { }
    }
}
