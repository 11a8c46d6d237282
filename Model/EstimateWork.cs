// The EstimateWork entity: its columns (EstimateWorkDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateWorkDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// As with every entity here, the persistence layer supplies the DataRowBuilder. The base
        /// is abstract, so only EstimateWork is instantiated.
        /// </summary>
        protected EstimateWorkDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to typeof(EstimateWork). Id below is the single column marked as
        /// key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EstimateWork), name, type, isKey); }
        public static readonly EntityColumn CommentsEntityColumn = Column("Comments", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// EstimateHeaderId is nullable, so a work row can exist without an estimate header. The
        /// EstimateHeader property navigates the same EstimateHeader_EstimateWork relation that the
        /// header's EstimateWorks list reads from the parent side.
        /// </summary>
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = Column("EstimateHeaderId", typeof(long?));
        /// <summary>
        /// Estimated and actual figures are kept side by side: PriceEstimate and ExtPriceEstimate,
        /// against PriceActual, ExtPrice and HoursActual. The accessors do no arithmetic between
        /// them. With HoursActual 2.5 and PriceActual 40.00, ExtPrice keeps its last assigned value
        /// until it is set to 100.00.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = Column("ExtPrice", typeof(decimal));
        public static readonly EntityColumn ExtPriceEstimateEntityColumn = Column("ExtPriceEstimate", typeof(decimal));
        public static readonly EntityColumn HoursActualEntityColumn = Column("HoursActual", typeof(decimal));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn PriceActualEntityColumn = Column("PriceActual", typeof(decimal));
        public static readonly EntityColumn PriceEstimateEntityColumn = Column("PriceEstimate", typeof(decimal));
        public static readonly EntityColumn ServiceItemIdEntityColumn = Column("ServiceItemId", typeof(long?));
        /// <summary>
        /// ServiceNum is a required long, while ServiceItemId above is nullable, so only the
        /// service item link is optional.
        /// </summary>
        public static readonly EntityColumn ServiceNumEntityColumn = Column("ServiceNum", typeof(long));
        public virtual string Comments { get { return GetColumnValue<string>(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        /// <summary>
        /// CompanyCode is a plain long on this entity, unlike the nullable CompanyCode on
        /// EstimateHeader. Code that copies a header's value into a work row has to handle the null
        /// case.
        /// </summary>
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual decimal ExtPrice { get { return GetColumnValue<decimal>(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual decimal ExtPriceEstimate { get { return GetColumnValue<decimal>(ExtPriceEstimateEntityColumn); } set { SetColumnValue(ExtPriceEstimateEntityColumn, value); } }
        public virtual decimal HoursActual { get { return GetColumnValue<decimal>(HoursActualEntityColumn); } set { SetColumnValue(HoursActualEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal PriceActual { get { return GetColumnValue<decimal>(PriceActualEntityColumn); } set { SetColumnValue(PriceActualEntityColumn, value); } }
        public virtual decimal PriceEstimate { get { return GetColumnValue<decimal>(PriceEstimateEntityColumn); } set { SetColumnValue(PriceEstimateEntityColumn, value); } }
        public virtual long? ServiceItemId { get { return GetColumnValue<long?>(ServiceItemIdEntityColumn); } set { SetColumnValue(ServiceItemIdEntityColumn, value); } }
        public virtual long ServiceNum { get { return GetColumnValue<long>(ServiceNumEntityColumn); } set { SetColumnValue(ServiceNumEntityColumn, value); } }
        public EstimateHeader EstimateHeader { get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_EstimateWork); } }
        /// <summary>
        /// ServiceItem is reached through ServiceItem_EstimateWork, next to the nullable
        /// ServiceItemId column. Like every relation property here, it is looked up on each access.
        /// </summary>
        public ServiceItem ServiceItem { get { return GetParent<ServiceItem>(EntityRelations.ServiceItem_EstimateWork); } }
    }

    public partial class EstimateWork : EstimateWorkDataRow
    {
        /// <summary>
        /// The protected internal constructor means rows are obtained from the persistence manager,
        /// not built with new outside the assembly.
        /// </summary>
        protected internal EstimateWork(DataRowBuilder rb) : base(rb) { }
    }
}
