// The ServiceWork entity: its columns (ServiceWorkDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceWorkDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; new work lines come from
        /// the two Create overloads below.
        /// </summary>
        protected ServiceWorkDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to the concrete ServiceWork type, and only Id passes isKey as
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceWork), name, type, isKey); }
        public static readonly EntityColumn CommentsEntityColumn = Column("Comments", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// DateCompleted and DateEstComplete are nullable and stay unset on a new line; only
        /// DateRequested is filled by NewWork.
        /// </summary>
        public static readonly EntityColumn DateCompletedEntityColumn = Column("DateCompleted", typeof(DateTime?));
        public static readonly EntityColumn DateEstCompleteEntityColumn = Column("DateEstComplete", typeof(DateTime?));
        public static readonly EntityColumn DateRequestedEntityColumn = Column("DateRequested", typeof(DateTime));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// NewWork sets ExtPrice and ExtPriceEstimate to zero, and neither Create overload sets
        /// them afterwards.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = Column("ExtPrice", typeof(decimal));
        public static readonly EntityColumn ExtPriceEstimateEntityColumn = Column("ExtPriceEstimate", typeof(decimal));
        public static readonly EntityColumn HoursActualEntityColumn = Column("HoursActual", typeof(decimal));
        public static readonly EntityColumn HoursEstimateEntityColumn = Column("HoursEstimate", typeof(decimal));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn IsCompletedEntityColumn = Column("IsCompleted", typeof(bool));
        public static readonly EntityColumn IsRequestedEntityColumn = Column("IsRequested", typeof(bool));
        /// <summary>
        /// LaborCost and LaborCostExt are not set by NewWork, so a new line keeps whatever the new
        /// row holds for them.
        /// </summary>
        public static readonly EntityColumn LaborCostEntityColumn = Column("LaborCost", typeof(decimal));
        public static readonly EntityColumn LaborCostExtEntityColumn = Column("LaborCostExt", typeof(decimal));
        public static readonly EntityColumn PriceActualEntityColumn = Column("PriceActual", typeof(decimal));
        public static readonly EntityColumn PriceEstimateEntityColumn = Column("PriceEstimate", typeof(decimal));
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = Column("ServiceHeaderId", typeof(long));
        /// <summary>
        /// ServiceIntakeId is nullable, and neither Create path sets it. ServiceItemId is also
        /// nullable, but NewWork always fills it from a plain long.
        /// </summary>
        public static readonly EntityColumn ServiceIntakeIdEntityColumn = Column("ServiceIntakeId", typeof(long?));
        public static readonly EntityColumn ServiceItemIdEntityColumn = Column("ServiceItemId", typeof(long?));
        /// <summary>
        /// ServiceNum is a string here; the overload taking a long converts it with ToString, so 12
        /// is stored as "12".
        /// </summary>
        public static readonly EntityColumn ServiceNumEntityColumn = Column("ServiceNum", typeof(string));
        public virtual string Comments { get { return GetColumnValue<string>(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? DateCompleted { get { return GetColumnValue<DateTime?>(DateCompletedEntityColumn); } set { SetColumnValue(DateCompletedEntityColumn, value); } }
        public virtual DateTime? DateEstComplete { get { return GetColumnValue<DateTime?>(DateEstCompleteEntityColumn); } set { SetColumnValue(DateEstCompleteEntityColumn, value); } }
        public virtual DateTime DateRequested { get { return GetColumnValue<DateTime>(DateRequestedEntityColumn); } set { SetColumnValue(DateRequestedEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal ExtPrice { get { return GetColumnValue<decimal>(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual decimal ExtPriceEstimate { get { return GetColumnValue<decimal>(ExtPriceEstimateEntityColumn); } set { SetColumnValue(ExtPriceEstimateEntityColumn, value); } }
        public virtual decimal HoursActual { get { return GetColumnValue<decimal>(HoursActualEntityColumn); } set { SetColumnValue(HoursActualEntityColumn, value); } }
        public virtual decimal HoursEstimate { get { return GetColumnValue<decimal>(HoursEstimateEntityColumn); } set { SetColumnValue(HoursEstimateEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool IsCompleted { get { return GetColumnValue<bool>(IsCompletedEntityColumn); } set { SetColumnValue(IsCompletedEntityColumn, value); } }
        public virtual bool IsRequested { get { return GetColumnValue<bool>(IsRequestedEntityColumn); } set { SetColumnValue(IsRequestedEntityColumn, value); } }
        public virtual decimal LaborCost { get { return GetColumnValue<decimal>(LaborCostEntityColumn); } set { SetColumnValue(LaborCostEntityColumn, value); } }
        public virtual decimal LaborCostExt { get { return GetColumnValue<decimal>(LaborCostExtEntityColumn); } set { SetColumnValue(LaborCostExtEntityColumn, value); } }
        public virtual decimal PriceActual { get { return GetColumnValue<decimal>(PriceActualEntityColumn); } set { SetColumnValue(PriceActualEntityColumn, value); } }
        public virtual decimal PriceEstimate { get { return GetColumnValue<decimal>(PriceEstimateEntityColumn); } set { SetColumnValue(PriceEstimateEntityColumn, value); } }
        public virtual long ServiceHeaderId { get { return GetColumnValue<long>(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long? ServiceIntakeId { get { return GetColumnValue<long?>(ServiceIntakeIdEntityColumn); } set { SetColumnValue(ServiceIntakeIdEntityColumn, value); } }
        public virtual long? ServiceItemId { get { return GetColumnValue<long?>(ServiceItemIdEntityColumn); } set { SetColumnValue(ServiceItemIdEntityColumn, value); } }
        public virtual string ServiceNum { get { return GetColumnValue<string>(ServiceNumEntityColumn); } set { SetColumnValue(ServiceNumEntityColumn, value); } }
        /// <summary>
        /// Parent lookups exist for the header and the item. An intake reaches its work lines in
        /// the other direction, through ServiceIntake.ServiceWorks.
        /// </summary>
        public ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceWork); } }
        public ServiceItem ServiceItem { get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_ServiceWork); } }
    }

    public partial class ServiceWork : ServiceWorkDataRow
    {
        protected internal ServiceWork(DataRowBuilder rb) : base(rb) { }
        // A new labour line of a service order for a service item, priced at the item's price.
        public static ServiceWork Create(PersistenceManager pManager, ServiceItem pItem, ServiceHeader pHeader, string pServiceNum, long pCompanyCode)
        {
            // pItem.Id and pHeader.Id are read as arguments before NewWork runs, so a null item or
            // header throws before any entity is created.
            ServiceWork aEntity = NewWork(pManager, pItem.Id, pHeader.Id, pServiceNum, pItem.Comments, pCompanyCode);
            // NewWork has already added the entity to the manager and zeroed the prices. These
            // assignments run after that and overwrite the zero prices with the item's price; for
            // an item priced 45.00, both PriceActual and PriceEstimate become 45.00, while
            // ExtPrice and ExtPriceEstimate stay 0.
            aEntity.Description = pItem.Description;
            aEntity.PriceActual = pItem.Price;
            aEntity.PriceEstimate = pItem.Price;
            return aEntity;
        }

        // A new labour line of a service order, numbered like the estimate line it comes from.
        public static ServiceWork Create(PersistenceManager pManager, long pServiceItemId, long pServiceHeaderId, long pServiceNum, string pComments, long pCompanyCode)
        {
            // This path sets no Description and keeps every price at zero, because it does not
            // call back into an item.
            return NewWork(pManager, pServiceItemId, pServiceHeaderId, pServiceNum.ToString(), pComments, pCompanyCode);
        }

        /// <summary>
        /// Both overloads funnel through here, so every new work line gets a generated key, zero
        /// hours, prices and extended prices, IsRequested true, IsCompleted false and DateRequested
        /// set from the local clock.
        /// </summary>
        private static ServiceWork NewWork(PersistenceManager pManager, long pServiceItemId, long pServiceHeaderId, string pServiceNum, string pComments, long pCompanyCode)
        {
            ServiceWork aEntity = pManager.CreateEntity<ServiceWork>();
            // The key is generated before any other column is set.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.ServiceItemId = pServiceItemId;
            aEntity.ServiceHeaderId = pServiceHeaderId;
            aEntity.ServiceNum = pServiceNum;
            aEntity.Comments = pComments;
            aEntity.CompanyCode = pCompanyCode;
            aEntity.HoursActual = 0;
            aEntity.HoursEstimate = 0;
            aEntity.PriceActual = 0;
            aEntity.PriceEstimate = 0;
            aEntity.ExtPrice = 0;
            aEntity.ExtPriceEstimate = 0;
            aEntity.IsCompleted = false;
            aEntity.IsRequested = true;
            aEntity.DateRequested = DateTime.Now;
            // The entity is added to the manager before the overload from an item sets its
            // description and prices, so those later sets change an entity already in the manager.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
