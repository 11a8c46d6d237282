// The CustomerAddress entity: its columns (CustomerAddressDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerAddressDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are created only from a DataRowBuilder passed to the Entity base, through a derived
        /// class such as CustomerAddress.
        /// </summary>
        protected CustomerAddressDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// This factory binds each descriptor to typeof(CustomerAddress) and flags a key only when
        /// isKey is true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CustomerAddress), name, type, isKey); }
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        /// <summary>
        /// Companycode is spelled with a lower-case c and is a non-nullable long. The property
        /// below must keep both that spelling and the long type, unlike the nullable CompanyCode on
        /// the other entities.
        /// </summary>
        public static readonly EntityColumn CompanycodeEntityColumn = Column("Companycode", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        /// <summary>
        /// Id, a long, is the sole key column. CustomerCode and AddressId are ordinary nullable
        /// columns.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual long Companycode { get { return GetColumnValue<long>(CompanycodeEntityColumn); } set { SetColumnValue(CompanycodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// This entity has two parent lookups and no child lists. Addresses and Customer are each
        /// resolved through their own named relation in EntityRelations.
        /// </summary>
        public Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_CustomerAddress); } }
        public Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_CustomerAddress); } }
    }

    public partial class CustomerAddress : CustomerAddressDataRow
    {
        /// <summary>
        /// This constructor is protected internal, so only code in this assembly or a subclass can
        /// build the entity.
        /// </summary>
        protected internal CustomerAddress(DataRowBuilder rb) : base(rb) { }
    }
}
