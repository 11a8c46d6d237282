// The ServiceIntake entity: its columns (ServiceIntakeDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceIntakeDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder, so the persistence layer constructs them;
        /// application code gets new intakes through ServiceIntake.Create below.
        /// </summary>
        protected ServiceIntakeDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds each column descriptor to the concrete ServiceIntake type, not to this abstract
        /// row class. isKey defaults to false, and only Id passes true, so Id is the single key
        /// column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceIntake), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// CustomerCode is nullable here, but Create takes a plain long, so intakes made by Create
        /// always carry a customer code; only rows loaded or edited elsewhere can hold null.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        /// <summary>
        /// Id is the key that Create fills through pManager.GenerateId, and it is the value
        /// ServiceWork rows would hold in their ServiceIntakeId.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        /// <summary>
        /// The five ItemDescriptor columns match ServiceObject's ItemDescriptor1 to ItemDescriptor5
        /// by name and type; Create does not copy them from the object, so a new intake starts with
        /// whatever the new row holds for them.
        /// </summary>
        public static readonly EntityColumn ItemDescriptor1EntityColumn = Column("ItemDescriptor1", typeof(string));
        public static readonly EntityColumn ItemDescriptor2EntityColumn = Column("ItemDescriptor2", typeof(string));
        public static readonly EntityColumn ItemDescriptor3EntityColumn = Column("ItemDescriptor3", typeof(string));
        public static readonly EntityColumn ItemDescriptor4EntityColumn = Column("ItemDescriptor4", typeof(string));
        public static readonly EntityColumn ItemDescriptor5EntityColumn = Column("ItemDescriptor5", typeof(string));
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = Column("ServiceHeaderId", typeof(long));
        public static readonly EntityColumn ServiceObjectIdEntityColumn = Column("ServiceObjectId", typeof(long));
        /// <summary>
        /// Each property reads and writes its own descriptor declared above, so a new column needs
        /// both a descriptor and a property.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual string ItemDescriptor1 { get { return GetColumnValue<string>(ItemDescriptor1EntityColumn); } set { SetColumnValue(ItemDescriptor1EntityColumn, value); } }
        public virtual string ItemDescriptor2 { get { return GetColumnValue<string>(ItemDescriptor2EntityColumn); } set { SetColumnValue(ItemDescriptor2EntityColumn, value); } }
        public virtual string ItemDescriptor3 { get { return GetColumnValue<string>(ItemDescriptor3EntityColumn); } set { SetColumnValue(ItemDescriptor3EntityColumn, value); } }
        public virtual string ItemDescriptor4 { get { return GetColumnValue<string>(ItemDescriptor4EntityColumn); } set { SetColumnValue(ItemDescriptor4EntityColumn, value); } }
        public virtual string ItemDescriptor5 { get { return GetColumnValue<string>(ItemDescriptor5EntityColumn); } set { SetColumnValue(ItemDescriptor5EntityColumn, value); } }
        public virtual long ServiceHeaderId { get { return GetColumnValue<long>(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long ServiceObjectId { get { return GetColumnValue<long>(ServiceObjectIdEntityColumn); } set { SetColumnValue(ServiceObjectIdEntityColumn, value); } }
        /// <summary>
        /// Both child lists come back read-only; rows are added or removed through the child
        /// entities themselves.
        /// </summary>
        public ReadOnlyEntityList<ServiceDetail> ServiceDetails { get { return GetChildren<ServiceDetail>(EntityRelations.ServiceIntake_ServiceDetail); } }
        /// <summary>
        /// The header parent is resolved through the ServiceHeader_ServiceIntake relation, and
        /// Create links an intake to it only by setting ServiceHeaderId.
        /// </summary>
        public ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceIntake); } }
        public ReadOnlyEntityList<ServiceWork> ServiceWorks { get { return GetChildren<ServiceWork>(EntityRelations.ServiceIntake_ServiceWork); } }
    }

    public partial class ServiceIntake : ServiceIntakeDataRow
    {
        protected internal ServiceIntake(DataRowBuilder rb) : base(rb) { }
        // A new intake of a customer's object onto a service order.
        public static ServiceIntake Create(PersistenceManager pManager, long pServiceHeaderId, long pServiceObjectId, long pCustomerCode, long pCompanyCode)
        {
            ServiceIntake aEntity = pManager.CreateEntity<ServiceIntake>();
            // The id is generated first, on the key column, before any other column is set.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.ServiceHeaderId = pServiceHeaderId;
            aEntity.ServiceObjectId = pServiceObjectId;
            // The long argument is widened into the nullable column, so this value is never null.
            aEntity.CustomerCode = pCustomerCode;
            aEntity.CompanyCode = pCompanyCode;
            // Inactive is set to false explicitly rather than left to the row default.
            aEntity.Inactive = false;
            // All columns are filled before the entity is added to the manager, so it enters the
            // manager fully populated.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
