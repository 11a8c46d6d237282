// The ServiceObject entity: its columns (ServiceObjectDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceObjectDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer, with no Create method
        /// here.
        /// </summary>
        protected ServiceObjectDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to the concrete ServiceObject type, and only Id passes isKey as
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceObject), name, type, isKey); }
        /// <summary>
        /// Both codes are nullable here, whereas ServiceIntake stores CompanyCode as a plain long
        /// and always fills CustomerCode through its Create method.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        /// <summary>
        /// Id is the value ServiceIntake.Create stores in an intake's ServiceObjectId.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// These five descriptors share names and types with ServiceIntake's descriptors, but
        /// nothing shown copies them between the two entities.
        /// </summary>
        public static readonly EntityColumn ItemDescriptor1EntityColumn = Column("ItemDescriptor1", typeof(string));
        public static readonly EntityColumn ItemDescriptor2EntityColumn = Column("ItemDescriptor2", typeof(string));
        public static readonly EntityColumn ItemDescriptor3EntityColumn = Column("ItemDescriptor3", typeof(string));
        public static readonly EntityColumn ItemDescriptor4EntityColumn = Column("ItemDescriptor4", typeof(string));
        public static readonly EntityColumn ItemDescriptor5EntityColumn = Column("ItemDescriptor5", typeof(string));
        /// <summary>
        /// ModifyDate is nullable, and no code shown sets it for this entity.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime?));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string ItemDescriptor1 { get { return GetColumnValue<string>(ItemDescriptor1EntityColumn); } set { SetColumnValue(ItemDescriptor1EntityColumn, value); } }
        public virtual string ItemDescriptor2 { get { return GetColumnValue<string>(ItemDescriptor2EntityColumn); } set { SetColumnValue(ItemDescriptor2EntityColumn, value); } }
        public virtual string ItemDescriptor3 { get { return GetColumnValue<string>(ItemDescriptor3EntityColumn); } set { SetColumnValue(ItemDescriptor3EntityColumn, value); } }
        public virtual string ItemDescriptor4 { get { return GetColumnValue<string>(ItemDescriptor4EntityColumn); } set { SetColumnValue(ItemDescriptor4EntityColumn, value); } }
        public virtual string ItemDescriptor5 { get { return GetColumnValue<string>(ItemDescriptor5EntityColumn); } set { SetColumnValue(ItemDescriptor5EntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// The owning customer is reached through the Customer_ServiceObject relation and is a
        /// single parent.
        /// </summary>
        public Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_ServiceObject); } }
        /// <summary>
        /// Two read-only child lists, the service headers and the intakes, both keyed off this
        /// object through their named relations.
        /// </summary>
        public ReadOnlyEntityList<ServiceHeader> ServiceHeaders { get { return GetChildren<ServiceHeader>(EntityRelations.ServiceObject_ServiceHeader); } }
        public ReadOnlyEntityList<ServiceIntake> ServiceIntakes { get { return GetChildren<ServiceIntake>(EntityRelations.ServiceObject_ServiceIntake); } }
    }

    public partial class ServiceObject : ServiceObjectDataRow
    {
        protected internal ServiceObject(DataRowBuilder rb) : base(rb) { }
    }
}
