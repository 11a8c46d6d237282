// The ServiceHeader entity: its columns (ServiceHeaderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Forwards the builder; every property in this class reads and writes through the column
        /// descriptors declared here, with no field storage of its own.
        /// </summary>
        protected ServiceHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Each descriptor is tied to typeof(ServiceHeader), the concrete subclass; isKey defaults
        /// to false and only the Id column passes true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ServiceHeader), name, type, isKey); }
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        /// <summary>
        /// The address and phone text columns (Address1, CityStateZip, Phone and the Customer
        /// strings) are plain strings that Create leaves unset.
        /// </summary>
        public static readonly EntityColumn CityStateZipEntityColumn = Column("CityStateZip", typeof(string));
        public static readonly EntityColumn CommentsEntityColumn = Column("Comments", typeof(string));
        /// <summary>
        /// CompanyCode is long? here but long on ServiceCharge and SecurityRights; Create fills it
        /// from its non-nullable long parameter.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// CompleteDate is nullable and Create does not set it, while IsComplete is set to false;
        /// the date and the flag are separate columns and this class does not link them.
        /// </summary>
        public static readonly EntityColumn CompleteDateEntityColumn = Column("CompleteDate", typeof(DateTime?));
        public static readonly EntityColumn CustomerAddress1EntityColumn = Column("CustomerAddress1", typeof(string));
        /// <summary>
        /// CustomerCode is long?, so an order can hold no customer value; Create leaves it unset,
        /// and the Customer property reaches the parent through its own relation.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = Column("CustomerLast_FirstName", typeof(string));
        public static readonly EntityColumn CustomerMobileEntityColumn = Column("CustomerMobile", typeof(string));
        public static readonly EntityColumn CustomerPhoneEntityColumn = Column("CustomerPhone", typeof(string));
        /// <summary>
        /// CustomerTaxExemptStatus and IsTaxInclusive are plain bools stored on the order; no tax
        /// is computed in this class.
        /// </summary>
        public static readonly EntityColumn CustomerTaxExemptStatusEntityColumn = Column("CustomerTaxExemptStatus", typeof(bool));
        /// <summary>
        /// DaysIn is a stored long, not computed here from StartDate.
        /// </summary>
        public static readonly EntityColumn DaysInEntityColumn = Column("DaysIn", typeof(long));
        /// <summary>
        /// DiscAmountTotal and ReceiptDiscAmt are separate non-nullable decimal discount columns,
        /// and Create sets neither.
        /// </summary>
        public static readonly EntityColumn DiscAmountTotalEntityColumn = Column("DiscAmountTotal", typeof(decimal));
        /// <summary>
        /// EmployeeId is non-nullable and Create fills it from pEmployeeId; EmployeeName and
        /// EmployeeUserName are stored text beside it, not read from the Employee parent by this
        /// class.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn EmployeeNameEntityColumn = Column("EmployeeName", typeof(string));
        public static readonly EntityColumn EmployeeUserNameEntityColumn = Column("EmployeeUserName", typeof(string));
        /// <summary>
        /// EstCompleteDate is nullable and not set by Create.
        /// </summary>
        public static readonly EntityColumn EstCompleteDateEntityColumn = Column("EstCompleteDate", typeof(DateTime?));
        /// <summary>
        /// EstimateHeaderId is long?, so an order need not carry an estimate value;
        /// EstimateNum_Wkst and its label are stored strings beside it.
        /// </summary>
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = Column("EstimateHeaderId", typeof(long?));
        public static readonly EntityColumn EstimateNum_WkstEntityColumn = Column("EstimateNum_Wkst", typeof(string));
        public static readonly EntityColumn EstimateNum_Wkst_LabelEntityColumn = Column("EstimateNum_Wkst_Label", typeof(string));
        /// <summary>
        /// Id is the only column created as a key; Create fills it with GenerateId before the
        /// entity is added.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// InvGroupId is non-nullable and set from pInvGroupId in Create.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        /// <summary>
        /// IsComplete, IsPoGenerated, IsVoided and ServicesComplete are independent bool flags;
        /// Create sets only IsComplete and IsVoided, both to false.
        /// </summary>
        public static readonly EntityColumn IsCompleteEntityColumn = Column("IsComplete", typeof(bool));
        public static readonly EntityColumn IsPoGeneratedEntityColumn = Column("IsPoGenerated", typeof(bool));
        public static readonly EntityColumn IsTaxInclusiveEntityColumn = Column("IsTaxInclusive", typeof(bool));
        public static readonly EntityColumn IsVoidedEntityColumn = Column("IsVoided", typeof(bool));
        /// <summary>
        /// The five numbered descriptor strings are each their own column; nothing in this class
        /// reads them as a group.
        /// </summary>
        public static readonly EntityColumn ItemDescriptor1EntityColumn = Column("ItemDescriptor1", typeof(string));
        public static readonly EntityColumn ItemDescriptor2EntityColumn = Column("ItemDescriptor2", typeof(string));
        public static readonly EntityColumn ItemDescriptor3EntityColumn = Column("ItemDescriptor3", typeof(string));
        public static readonly EntityColumn ItemDescriptor4EntityColumn = Column("ItemDescriptor4", typeof(string));
        public static readonly EntityColumn ItemDescriptor5EntityColumn = Column("ItemDescriptor5", typeof(string));
        /// <summary>
        /// LocationId is a string set by Create from pLocationId; the CompanyLocation property
        /// reaches the location parent through a named relation.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        /// <summary>
        /// Margin and MarginPerc are stored decimals; this class does not derive them from
        /// TotalCost or the totals.
        /// </summary>
        public static readonly EntityColumn MarginEntityColumn = Column("Margin", typeof(decimal));
        public static readonly EntityColumn MarginPercEntityColumn = Column("MarginPerc", typeof(decimal));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime?));
        public static readonly EntityColumn PhoneEntityColumn = Column("Phone", typeof(string));
        /// <summary>
        /// PriorityLevel is the only int column on this entity, and Create does not set it.
        /// </summary>
        public static readonly EntityColumn PriorityLevelEntityColumn = Column("PriorityLevel", typeof(int));
        public static readonly EntityColumn ReceiptDiscAmtEntityColumn = Column("ReceiptDiscAmt", typeof(decimal));
        /// <summary>
        /// SaleCouponId is a non-nullable long, unlike ServiceObjectId and TaxGroupId, which are
        /// long?, and Create does not set it.
        /// </summary>
        public static readonly EntityColumn SaleCouponIdEntityColumn = Column("SaleCouponId", typeof(long));
        /// <summary>
        /// ServiceNum comes from the caller of Create as given; ServiceNum_Wkst is a separate
        /// string column that Create leaves unset.
        /// </summary>
        public static readonly EntityColumn ServiceNumEntityColumn = Column("ServiceNum", typeof(long));
        public static readonly EntityColumn ServiceNum_WkstEntityColumn = Column("ServiceNum_Wkst", typeof(string));
        /// <summary>
        /// ServiceObjectId is long? and unset by Create; the ServiceObject property reaches the
        /// parent through its relation.
        /// </summary>
        public static readonly EntityColumn ServiceObjectIdEntityColumn = Column("ServiceObjectId", typeof(long?));
        public static readonly EntityColumn ServicesCompleteEntityColumn = Column("ServicesComplete", typeof(bool));
        /// <summary>
        /// StartDate is nullable in the column, but Create sets it to DateTime.Now;
        /// StartDate_ToShortDate is a separate string that Create does not fill, so it is not
        /// derived from StartDate in this class.
        /// </summary>
        public static readonly EntityColumn StartDateEntityColumn = Column("StartDate", typeof(DateTime?));
        public static readonly EntityColumn StartDate_ToShortDateEntityColumn = Column("StartDate_ToShortDate", typeof(string));
        /// <summary>
        /// Status is free text with no check in this class; Create sets StatusModifyDate, a
        /// non-nullable DateTime, but not Status itself.
        /// </summary>
        public static readonly EntityColumn StatusEntityColumn = Column("Status", typeof(string));
        public static readonly EntityColumn StatusModifyDateEntityColumn = Column("StatusModifyDate", typeof(DateTime));
        /// <summary>
        /// StatusTime is a TimeSpan column that Create leaves unset.
        /// </summary>
        public static readonly EntityColumn StatusTimeEntityColumn = Column("StatusTime", typeof(TimeSpan));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        /// <summary>
        /// The subtotals and taxes mix nullable and plain decimals: SubTotalActual,
        /// SubTotalEstimate, TaxActual and TotalActual are decimal?, while the adjustments,
        /// TaxEstimate and the other totals are decimal, so readers of the nullable ones must
        /// handle null.
        /// </summary>
        public static readonly EntityColumn SubTotalActualEntityColumn = Column("SubTotalActual", typeof(decimal?));
        /// <summary>
        /// SubTotalActualAdj and SubTotalEstAdj are non-nullable adjustment columns stored beside
        /// the nullable subtotals; nothing in this class adds them together.
        /// </summary>
        public static readonly EntityColumn SubTotalActualAdjEntityColumn = Column("SubTotalActualAdj", typeof(decimal));
        public static readonly EntityColumn SubTotalEstAdjEntityColumn = Column("SubTotalEstAdj", typeof(decimal));
        public static readonly EntityColumn SubTotalEstimateEntityColumn = Column("SubTotalEstimate", typeof(decimal?));
        /// <summary>
        /// Create sets TaxActual and TaxEstimate to 0 but leaves TotalActual, TotalEstimate and the
        /// adjustments unset.
        /// </summary>
        public static readonly EntityColumn TaxActualEntityColumn = Column("TaxActual", typeof(decimal?));
        public static readonly EntityColumn TaxEstimateEntityColumn = Column("TaxEstimate", typeof(decimal));
        /// <summary>
        /// TaxGroupId is long? and Create does not set it.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long?));
        /// <summary>
        /// TechnicianCode is long? and separate from EmployeeId; TechnicianName is stored text
        /// beside it.
        /// </summary>
        public static readonly EntityColumn TechnicianCodeEntityColumn = Column("TechnicianCode", typeof(long?));
        public static readonly EntityColumn TechnicianNameEntityColumn = Column("TechnicianName", typeof(string));
        public static readonly EntityColumn TotalActualEntityColumn = Column("TotalActual", typeof(decimal?));
        /// <summary>
        /// TotalActualRounded is a stored non-nullable decimal kept apart from the nullable
        /// TotalActual; no rounding happens in this class.
        /// </summary>
        public static readonly EntityColumn TotalActualRoundedEntityColumn = Column("TotalActualRounded", typeof(decimal));
        /// <summary>
        /// TotalCost is stored on the order; ServiceDetail lines carry their own Cost, and this
        /// class does not total them.
        /// </summary>
        public static readonly EntityColumn TotalCostEntityColumn = Column("TotalCost", typeof(decimal));
        public static readonly EntityColumn TotalDueEntityColumn = Column("TotalDue", typeof(decimal));
        public static readonly EntityColumn TotalEstimateEntityColumn = Column("TotalEstimate", typeof(decimal));
        /// <summary>
        /// TotalPayments and TotalDue are stored values; this class does not sum the ServiceTenders
        /// children into them.
        /// </summary>
        public static readonly EntityColumn TotalPaymentsEntityColumn = Column("TotalPayments", typeof(decimal));
        /// <summary>
        /// UseReserved is a plain bool that Create leaves unset.
        /// </summary>
        public static readonly EntityColumn UseReservedEntityColumn = Column("UseReserved", typeof(bool));
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string CityStateZip { get { return GetColumnValue<string>(CityStateZipEntityColumn); } set { SetColumnValue(CityStateZipEntityColumn, value); } }
        public virtual string Comments { get { return GetColumnValue<string>(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? CompleteDate { get { return GetColumnValue<DateTime?>(CompleteDateEntityColumn); } set { SetColumnValue(CompleteDateEntityColumn, value); } }
        public virtual string CustomerAddress1 { get { return GetColumnValue<string>(CustomerAddress1EntityColumn); } set { SetColumnValue(CustomerAddress1EntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerLast_FirstName { get { return GetColumnValue<string>(CustomerLast_FirstNameEntityColumn); } set { SetColumnValue(CustomerLast_FirstNameEntityColumn, value); } }
        public virtual string CustomerMobile { get { return GetColumnValue<string>(CustomerMobileEntityColumn); } set { SetColumnValue(CustomerMobileEntityColumn, value); } }
        public virtual string CustomerPhone { get { return GetColumnValue<string>(CustomerPhoneEntityColumn); } set { SetColumnValue(CustomerPhoneEntityColumn, value); } }
        public virtual bool CustomerTaxExemptStatus { get { return GetColumnValue<bool>(CustomerTaxExemptStatusEntityColumn); } set { SetColumnValue(CustomerTaxExemptStatusEntityColumn, value); } }
        public virtual long DaysIn { get { return GetColumnValue<long>(DaysInEntityColumn); } set { SetColumnValue(DaysInEntityColumn, value); } }
        public virtual decimal DiscAmountTotal { get { return GetColumnValue<decimal>(DiscAmountTotalEntityColumn); } set { SetColumnValue(DiscAmountTotalEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string EmployeeName { get { return GetColumnValue<string>(EmployeeNameEntityColumn); } set { SetColumnValue(EmployeeNameEntityColumn, value); } }
        public virtual string EmployeeUserName { get { return GetColumnValue<string>(EmployeeUserNameEntityColumn); } set { SetColumnValue(EmployeeUserNameEntityColumn, value); } }
        public virtual DateTime? EstCompleteDate { get { return GetColumnValue<DateTime?>(EstCompleteDateEntityColumn); } set { SetColumnValue(EstCompleteDateEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual string EstimateNum_Wkst { get { return GetColumnValue<string>(EstimateNum_WkstEntityColumn); } set { SetColumnValue(EstimateNum_WkstEntityColumn, value); } }
        public virtual string EstimateNum_Wkst_Label { get { return GetColumnValue<string>(EstimateNum_Wkst_LabelEntityColumn); } set { SetColumnValue(EstimateNum_Wkst_LabelEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool IsComplete { get { return GetColumnValue<bool>(IsCompleteEntityColumn); } set { SetColumnValue(IsCompleteEntityColumn, value); } }
        public virtual bool IsPoGenerated { get { return GetColumnValue<bool>(IsPoGeneratedEntityColumn); } set { SetColumnValue(IsPoGeneratedEntityColumn, value); } }
        public virtual bool IsTaxInclusive { get { return GetColumnValue<bool>(IsTaxInclusiveEntityColumn); } set { SetColumnValue(IsTaxInclusiveEntityColumn, value); } }
        public virtual bool IsVoided { get { return GetColumnValue<bool>(IsVoidedEntityColumn); } set { SetColumnValue(IsVoidedEntityColumn, value); } }
        public virtual string ItemDescriptor1 { get { return GetColumnValue<string>(ItemDescriptor1EntityColumn); } set { SetColumnValue(ItemDescriptor1EntityColumn, value); } }
        public virtual string ItemDescriptor2 { get { return GetColumnValue<string>(ItemDescriptor2EntityColumn); } set { SetColumnValue(ItemDescriptor2EntityColumn, value); } }
        public virtual string ItemDescriptor3 { get { return GetColumnValue<string>(ItemDescriptor3EntityColumn); } set { SetColumnValue(ItemDescriptor3EntityColumn, value); } }
        public virtual string ItemDescriptor4 { get { return GetColumnValue<string>(ItemDescriptor4EntityColumn); } set { SetColumnValue(ItemDescriptor4EntityColumn, value); } }
        public virtual string ItemDescriptor5 { get { return GetColumnValue<string>(ItemDescriptor5EntityColumn); } set { SetColumnValue(ItemDescriptor5EntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual decimal Margin { get { return GetColumnValue<decimal>(MarginEntityColumn); } set { SetColumnValue(MarginEntityColumn, value); } }
        public virtual decimal MarginPerc { get { return GetColumnValue<decimal>(MarginPercEntityColumn); } set { SetColumnValue(MarginPercEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Phone { get { return GetColumnValue<string>(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual int PriorityLevel { get { return GetColumnValue<int>(PriorityLevelEntityColumn); } set { SetColumnValue(PriorityLevelEntityColumn, value); } }
        public virtual decimal ReceiptDiscAmt { get { return GetColumnValue<decimal>(ReceiptDiscAmtEntityColumn); } set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); } }
        public virtual long SaleCouponId { get { return GetColumnValue<long>(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public virtual long ServiceNum { get { return GetColumnValue<long>(ServiceNumEntityColumn); } set { SetColumnValue(ServiceNumEntityColumn, value); } }
        public virtual string ServiceNum_Wkst { get { return GetColumnValue<string>(ServiceNum_WkstEntityColumn); } set { SetColumnValue(ServiceNum_WkstEntityColumn, value); } }
        public virtual long? ServiceObjectId { get { return GetColumnValue<long?>(ServiceObjectIdEntityColumn); } set { SetColumnValue(ServiceObjectIdEntityColumn, value); } }
        public virtual bool ServicesComplete { get { return GetColumnValue<bool>(ServicesCompleteEntityColumn); } set { SetColumnValue(ServicesCompleteEntityColumn, value); } }
        public virtual DateTime? StartDate { get { return GetColumnValue<DateTime?>(StartDateEntityColumn); } set { SetColumnValue(StartDateEntityColumn, value); } }
        public virtual string StartDate_ToShortDate { get { return GetColumnValue<string>(StartDate_ToShortDateEntityColumn); } set { SetColumnValue(StartDate_ToShortDateEntityColumn, value); } }
        public virtual string Status { get { return GetColumnValue<string>(StatusEntityColumn); } set { SetColumnValue(StatusEntityColumn, value); } }
        public virtual DateTime StatusModifyDate { get { return GetColumnValue<DateTime>(StatusModifyDateEntityColumn); } set { SetColumnValue(StatusModifyDateEntityColumn, value); } }
        public virtual TimeSpan StatusTime { get { return GetColumnValue<TimeSpan>(StatusTimeEntityColumn); } set { SetColumnValue(StatusTimeEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal? SubTotalActual { get { return GetColumnValue<decimal?>(SubTotalActualEntityColumn); } set { SetColumnValue(SubTotalActualEntityColumn, value); } }
        public virtual decimal SubTotalActualAdj { get { return GetColumnValue<decimal>(SubTotalActualAdjEntityColumn); } set { SetColumnValue(SubTotalActualAdjEntityColumn, value); } }
        public virtual decimal SubTotalEstAdj { get { return GetColumnValue<decimal>(SubTotalEstAdjEntityColumn); } set { SetColumnValue(SubTotalEstAdjEntityColumn, value); } }
        public virtual decimal? SubTotalEstimate { get { return GetColumnValue<decimal?>(SubTotalEstimateEntityColumn); } set { SetColumnValue(SubTotalEstimateEntityColumn, value); } }
        public virtual decimal? TaxActual { get { return GetColumnValue<decimal?>(TaxActualEntityColumn); } set { SetColumnValue(TaxActualEntityColumn, value); } }
        public virtual decimal TaxEstimate { get { return GetColumnValue<decimal>(TaxEstimateEntityColumn); } set { SetColumnValue(TaxEstimateEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual long? TechnicianCode { get { return GetColumnValue<long?>(TechnicianCodeEntityColumn); } set { SetColumnValue(TechnicianCodeEntityColumn, value); } }
        public virtual string TechnicianName { get { return GetColumnValue<string>(TechnicianNameEntityColumn); } set { SetColumnValue(TechnicianNameEntityColumn, value); } }
        public virtual decimal? TotalActual { get { return GetColumnValue<decimal?>(TotalActualEntityColumn); } set { SetColumnValue(TotalActualEntityColumn, value); } }
        public virtual decimal TotalActualRounded { get { return GetColumnValue<decimal>(TotalActualRoundedEntityColumn); } set { SetColumnValue(TotalActualRoundedEntityColumn, value); } }
        public virtual decimal TotalCost { get { return GetColumnValue<decimal>(TotalCostEntityColumn); } set { SetColumnValue(TotalCostEntityColumn, value); } }
        public virtual decimal TotalDue { get { return GetColumnValue<decimal>(TotalDueEntityColumn); } set { SetColumnValue(TotalDueEntityColumn, value); } }
        public virtual decimal TotalEstimate { get { return GetColumnValue<decimal>(TotalEstimateEntityColumn); } set { SetColumnValue(TotalEstimateEntityColumn, value); } }
        public virtual decimal TotalPayments { get { return GetColumnValue<decimal>(TotalPaymentsEntityColumn); } set { SetColumnValue(TotalPaymentsEntityColumn, value); } }
        public virtual bool UseReserved { get { return GetColumnValue<bool>(UseReservedEntityColumn); } set { SetColumnValue(UseReservedEntityColumn, value); } }
        /// <summary>
        /// The relation properties below call GetParent or GetChildren on every read, so each
        /// access asks the library again and nothing is cached in this class.
        /// </summary>
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ServiceHeader); } }
        public Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_ServiceHeader); } }
        /// <summary>
        /// Child collections come back as ReadOnlyEntityList, so lines are not added through them;
        /// ServiceDetail.Create adds a line by creating a ServiceDetail whose ServiceHeaderId is
        /// this order's Id.
        /// </summary>
        public ReadOnlyEntityList<DocComment> DocComments { get { return GetChildren<DocComment>(EntityRelations.ServiceHeader_DocComment); } }
        /// <summary>
        /// Employee and Technician both return an Employee but follow two different relations,
        /// Employee_ServiceHeader and Employee_ServiceHeader_1, so each resolves through its own
        /// link.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader); } }
        public EstimateHeader EstimateHeader { get { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_ServiceHeader); } }
        public InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_ServiceHeader); } }
        public ReadOnlyEntityList<POHeader> POHeaders { get { return GetChildren<POHeader>(EntityRelations.ServiceHeader_POHeader); } }
        public ReadOnlyEntityList<ServiceDetail> ServiceDetails { get { return GetChildren<ServiceDetail>(EntityRelations.ServiceHeader_ServiceDetail); } }
        /// <summary>
        /// ServiceIntakes lists intake children; ServiceDetail also has a ServiceIntakeId column,
        /// which its Create leaves unset.
        /// </summary>
        public ReadOnlyEntityList<ServiceIntake> ServiceIntakes { get { return GetChildren<ServiceIntake>(EntityRelations.ServiceHeader_ServiceIntake); } }
        public ServiceObject ServiceObject { get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_ServiceHeader); } }
        /// <summary>
        /// ServiceTenders lists this order's tenders, and each ServiceCharge in turn reaches its
        /// tender through its ServiceTender property, giving an order to tender to charge chain.
        /// </summary>
        public ReadOnlyEntityList<ServiceTender> ServiceTenders { get { return GetChildren<ServiceTender>(EntityRelations.ServiceHeader_ServiceTender); } }
        public ReadOnlyEntityList<ServiceWork> ServiceWorks { get { return GetChildren<ServiceWork>(EntityRelations.ServiceHeader_ServiceWork); } }
        public Employee Technician { get { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader_1); } }
        public ReadOnlyEntityList<TransferHeader> TransferHeaders { get { return GetChildren<TransferHeader>(EntityRelations.ServiceHeader_TransferHeader); } }
    }

    public partial class ServiceHeader : ServiceHeaderDataRow
    {
        /// <summary>
        /// Protected internal, so only code in this assembly or a subclass can call it; Create
        /// obtains instances through PersistenceManager.CreateEntity instead.
        /// </summary>
        protected internal ServiceHeader(DataRowBuilder rb) : base(rb) { }
        // A new, open service order of a location.
        public static ServiceHeader Create(PersistenceManager pManager, long pServiceNum, string pLocationId, long pInvGroupId, long pCompanyCode, long pEmployeeId)
        {
            // CreateEntity supplies the entity; no constructor is called directly.
            ServiceHeader aEntity = pManager.CreateEntity<ServiceHeader>();
            // GenerateId fills the key before any other value is set; ServiceDetail.Create later
            // copies this Id into each line it makes for the order.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.ServiceNum = pServiceNum;
            aEntity.LocationId = pLocationId;
            // InvGroupId, CompanyCode and EmployeeId come straight from the parameters with no
            // lookup against existing rows.
            aEntity.InvGroupId = pInvGroupId;
            aEntity.CompanyCode = pCompanyCode;
            aEntity.EmployeeId = pEmployeeId;
            // DateTime.Now is read three times, so StartDate, ModifyDate and StatusModifyDate are
            // local time and can differ by a few ticks.
            aEntity.StartDate = DateTime.Now;
            aEntity.ModifyDate = DateTime.Now;
            aEntity.StatusModifyDate = DateTime.Now;
            // A new order starts open and not voided; other flags such as ServicesComplete and
            // IsPoGenerated are not set here.
            aEntity.IsComplete = false;
            aEntity.IsVoided = false;
            // Both subtotals and both taxes start at 0 rather than null, so the decimal? columns
            // SubTotalActual, SubTotalEstimate and TaxActual hold a value on a new order;
            // TotalActual is not set.
            aEntity.SubTotalActual = 0;
            aEntity.SubTotalEstimate = 0;
            aEntity.TaxActual = 0;
            aEntity.TaxEstimate = 0;
            // Adding to the manager comes last, so the entity joins the manager with its key,
            // owners and starting totals already in place.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
