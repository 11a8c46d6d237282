// The ServiceItem entity: its columns (ServiceItemDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceItemDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; this class has no Create
        /// method of its own.
        /// </summary>
        protected ServiceItemDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to the concrete ServiceItem type, and only Id passes isKey as
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceItem), name, type, isKey); }
        public static readonly EntityColumn CommentsEntityColumn = Column("Comments", typeof(string));
        /// <summary>
        /// CompanyCode is nullable on this entity, unlike on ServiceWork, whose Create methods
        /// always receive a company code as a plain long.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime?));
        /// <summary>
        /// ServiceWork.Create copies Price into both PriceActual and PriceEstimate of the new work
        /// line, so the value here becomes the starting price of that line.
        /// </summary>
        public static readonly EntityColumn PriceEntityColumn = Column("Price", typeof(decimal));
        public static readonly EntityColumn ServiceNumEntityColumn = Column("ServiceNum", typeof(string));
        /// <summary>
        /// TempHours is a non-nullable decimal, and ServiceWork.Create does not copy it: new work
        /// lines start with zero hours regardless of this value.
        /// </summary>
        public static readonly EntityColumn TempHoursEntityColumn = Column("TempHours", typeof(decimal));
        /// <summary>
        /// Comments and Description are also copied into a work line made by ServiceWork.Create
        /// from an item.
        /// </summary>
        public virtual string Comments { get { return GetColumnValue<string>(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal Price { get { return GetColumnValue<decimal>(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual string ServiceNum { get { return GetColumnValue<string>(ServiceNumEntityColumn); } set { SetColumnValue(ServiceNumEntityColumn, value); } }
        public virtual decimal TempHours { get { return GetColumnValue<decimal>(TempHoursEntityColumn); } set { SetColumnValue(TempHoursEntityColumn, value); } }
        /// <summary>
        /// Both child lists are read-only views over the named relations; ServiceWorks holds the
        /// work lines whose parent item this is.
        /// </summary>
        public ReadOnlyEntityList<EstimateWork> EstimateWorks { get { return GetChildren<EstimateWork>(EntityRelations.ServiceItem_EstimateWork); } }
        public ReadOnlyEntityList<ServiceWork> ServiceWorks { get { return GetChildren<ServiceWork>(EntityRelations.ServiceItem_ServiceWork); } }
    }

    public partial class ServiceItem : ServiceItemDataRow
    {
        protected internal ServiceItem(DataRowBuilder rb) : base(rb) { }
    }
}
