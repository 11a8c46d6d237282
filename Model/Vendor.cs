// The Vendor entity: its columns (VendorDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class VendorDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor only passes the DataRowBuilder on to Entity, so a Vendor keeps no state
        /// apart from its column values.
        /// </summary>
        protected VendorDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Every descriptor is registered against typeof(Vendor), the concrete class, not this
        /// abstract base. isKey defaults to false, so only a column that passes true becomes a key
        /// column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Vendor), name, type, isKey); }
        /// <summary>
        /// These static descriptors are shared by all Vendor rows. The string given to Column is
        /// the column name the descriptor carries, and each property below reaches its data only
        /// through the matching descriptor.
        /// </summary>
        public static readonly EntityColumn APBalanceEntityColumn = Column("APBalance", typeof(decimal));
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = Column("Address2", typeof(string));
        /// <summary>
        /// AddressId is the only nullable column here (long?), so a vendor may have no address id
        /// even though the text address fields sit on the row itself.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        public static readonly EntityColumn CityStateZipEntityColumn = Column("CityStateZip", typeof(string));
        public static readonly EntityColumn CompanyEntityColumn = Column("Company", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn ContactEntityColumn = Column("Contact", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn PhoneEntityColumn = Column("Phone", typeof(string));
        public static readonly EntityColumn VendorAbvNameEntityColumn = Column("VendorAbvName", typeof(string));
        /// <summary>
        /// VendorCode is the only key column, and it is a string, unlike the long Id keys of the
        /// other entities.
        /// </summary>
        public static readonly EntityColumn VendorCodeEntityColumn = Column("VendorCode", typeof(string), true);
        /// <summary>
        /// Each property is virtual and stores nothing itself. Get and set pass straight to
        /// GetColumnValue and SetColumnValue with the descriptor above, typed to match the type
        /// that descriptor was declared with.
        /// </summary>
        public virtual decimal APBalance { get { return GetColumnValue<decimal>(APBalanceEntityColumn); } set { SetColumnValue(APBalanceEntityColumn, value); } }
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return GetColumnValue<string>(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        /// <summary>
        /// Typed long? to match AddressIdEntityColumn, so null can pass through in both directions.
        /// </summary>
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual string CityStateZip { get { return GetColumnValue<string>(CityStateZipEntityColumn); } set { SetColumnValue(CityStateZipEntityColumn, value); } }
        public virtual string Company { get { return GetColumnValue<string>(CompanyEntityColumn); } set { SetColumnValue(CompanyEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Contact { get { return GetColumnValue<string>(ContactEntityColumn); } set { SetColumnValue(ContactEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Phone { get { return GetColumnValue<string>(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string VendorAbvName { get { return GetColumnValue<string>(VendorAbvNameEntityColumn); } set { SetColumnValue(VendorAbvNameEntityColumn, value); } }
        public virtual string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
    }

    public partial class Vendor : VendorDataRow
    {
        /// <summary>
        /// Protected internal, so code outside this assembly cannot build a Vendor directly. New
        /// rows are obtained through the PersistenceManager, the way WkstDailyTotal.Create does it.
        /// </summary>
        protected internal Vendor(DataRowBuilder rb) : base(rb) { }
    }
}
