// The EstimateHeader entity: its columns (EstimateHeaderDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class EstimateHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Only the persistence layer builds these rows, and it passes the DataRowBuilder straight
        /// through to Entity. The class is abstract, so every live instance is an EstimateHeader.
        /// </summary>
        protected EstimateHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds one column descriptor bound to the concrete EstimateHeader type rather than to
        /// this abstract base. isKey defaults to false, and only the Id column below passes true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(EstimateHeader), name, type, isKey); }
        /// <summary>
        /// Each descriptor is a static readonly field created once when the type initializes, and
        /// the matching property below reads and writes through that same instance. CompanyCode and
        /// CustomerCode are declared long?, so a header can be stored with neither set.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        public static readonly EntityColumn CustomerLast_FirstNameEntityColumn = Column("CustomerLast_FirstName", typeof(string));
        /// <summary>
        /// EmployeeId is declared as plain long, while CustomerCode and ServiceObjectId are long?.
        /// At the column level, then, the customer and service object values are optional and the
        /// employee value is not.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn EmployeeUserNameEntityColumn = Column("EmployeeUserName", typeof(string));
        /// <summary>
        /// EstimateDate may be null, but ExpireDate below is a required DateTime. Neither accessor
        /// derives one date from the other; each is stored exactly as assigned.
        /// </summary>
        public static readonly EntityColumn EstimateDateEntityColumn = Column("EstimateDate", typeof(DateTime?));
        /// <summary>
        /// The estimate number is kept as three separate columns: EstimateNum as a long, and
        /// EstimateNum_Full and EstimateNum_Wkst as strings. No conversion or formatting links them
        /// in these accessors, so changing one leaves the others as they were.
        /// </summary>
        public static readonly EntityColumn EstimateNumEntityColumn = Column("EstimateNum", typeof(long));
        public static readonly EntityColumn EstimateNum_FullEntityColumn = Column("EstimateNum_Full", typeof(string));
        public static readonly EntityColumn EstimateNum_WkstEntityColumn = Column("EstimateNum_Wkst", typeof(string));
        public static readonly EntityColumn ExpireDateEntityColumn = Column("ExpireDate", typeof(DateTime));
        /// <summary>
        /// Id is the single column built with isKey set to true, so it is the value that identifies
        /// one estimate header row.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        public static readonly EntityColumn IsConvertedEntityColumn = Column("IsConverted", typeof(bool));
        public static readonly EntityColumn ItemDescriptor1EntityColumn = Column("ItemDescriptor1", typeof(string));
        public static readonly EntityColumn ItemDescriptor2EntityColumn = Column("ItemDescriptor2", typeof(string));
        public static readonly EntityColumn ItemDescriptor3EntityColumn = Column("ItemDescriptor3", typeof(string));
        public static readonly EntityColumn ItemDescriptor4EntityColumn = Column("ItemDescriptor4", typeof(string));
        public static readonly EntityColumn ItemDescriptor5EntityColumn = Column("ItemDescriptor5", typeof(string));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ServiceObjectIdEntityColumn = Column("ServiceObjectId", typeof(long?));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        /// <summary>
        /// SubTotal, Tax and Total are three independently stored decimals, and no setter adds one
        /// to another. After SubTotal is set to 100.00 and Tax to 8.25, Total still reads its last
        /// assigned value until it is set to 108.25.
        /// </summary>
        public static readonly EntityColumn SubTotalEntityColumn = Column("SubTotal", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = Column("Tax", typeof(decimal));
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long?));
        public static readonly EntityColumn TotalEntityColumn = Column("Total", typeof(decimal));
        public static readonly EntityColumn WkstNameEntityColumn = Column("WkstName", typeof(string));
        /// <summary>
        /// Each property is virtual and keeps no field of its own. The getter asks the base Entity
        /// for the value of its column descriptor, typed as T. The setter hands the value back
        /// through SetColumnValue. The T used here matches the type given to Column above, so a
        /// change to one needs the same change to the other.
        /// </summary>
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerLast_FirstName { get { return GetColumnValue<string>(CustomerLast_FirstNameEntityColumn); } set { SetColumnValue(CustomerLast_FirstNameEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string EmployeeUserName { get { return GetColumnValue<string>(EmployeeUserNameEntityColumn); } set { SetColumnValue(EmployeeUserNameEntityColumn, value); } }
        public virtual DateTime? EstimateDate { get { return GetColumnValue<DateTime?>(EstimateDateEntityColumn); } set { SetColumnValue(EstimateDateEntityColumn, value); } }
        public virtual long EstimateNum { get { return GetColumnValue<long>(EstimateNumEntityColumn); } set { SetColumnValue(EstimateNumEntityColumn, value); } }
        public virtual string EstimateNum_Full { get { return GetColumnValue<string>(EstimateNum_FullEntityColumn); } set { SetColumnValue(EstimateNum_FullEntityColumn, value); } }
        public virtual string EstimateNum_Wkst { get { return GetColumnValue<string>(EstimateNum_WkstEntityColumn); } set { SetColumnValue(EstimateNum_WkstEntityColumn, value); } }
        public virtual DateTime ExpireDate { get { return GetColumnValue<DateTime>(ExpireDateEntityColumn); } set { SetColumnValue(ExpireDateEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool IsConverted { get { return GetColumnValue<bool>(IsConvertedEntityColumn); } set { SetColumnValue(IsConvertedEntityColumn, value); } }
        public virtual string ItemDescriptor1 { get { return GetColumnValue<string>(ItemDescriptor1EntityColumn); } set { SetColumnValue(ItemDescriptor1EntityColumn, value); } }
        public virtual string ItemDescriptor2 { get { return GetColumnValue<string>(ItemDescriptor2EntityColumn); } set { SetColumnValue(ItemDescriptor2EntityColumn, value); } }
        public virtual string ItemDescriptor3 { get { return GetColumnValue<string>(ItemDescriptor3EntityColumn); } set { SetColumnValue(ItemDescriptor3EntityColumn, value); } }
        public virtual string ItemDescriptor4 { get { return GetColumnValue<string>(ItemDescriptor4EntityColumn); } set { SetColumnValue(ItemDescriptor4EntityColumn, value); } }
        public virtual string ItemDescriptor5 { get { return GetColumnValue<string>(ItemDescriptor5EntityColumn); } set { SetColumnValue(ItemDescriptor5EntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? ServiceObjectId { get { return GetColumnValue<long?>(ServiceObjectIdEntityColumn); } set { SetColumnValue(ServiceObjectIdEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal SubTotal { get { return GetColumnValue<decimal>(SubTotalEntityColumn); } set { SetColumnValue(SubTotalEntityColumn, value); } }
        public virtual decimal Tax { get { return GetColumnValue<decimal>(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual decimal Total { get { return GetColumnValue<decimal>(TotalEntityColumn); } set { SetColumnValue(TotalEntityColumn, value); } }
        public virtual string WkstName { get { return GetColumnValue<string>(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        /// <summary>
        /// Relation properties are looked up through a named relation in EntityRelations on every
        /// access, with nothing cached in this class. Each relation name puts the parent entity
        /// first, as in Customer_EstimateHeader.
        /// </summary>
        public Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_EstimateHeader); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_EstimateHeader); } }
        /// <summary>
        /// Child collections come back as ReadOnlyEntityList. EstimateWork, for one, has its own
        /// EstimateHeaderId column and navigates this same EstimateHeader_EstimateWork relation
        /// from the child end.
        /// </summary>
        public ReadOnlyEntityList<EstimateDetail> EstimateDetails { get { return GetChildren<EstimateDetail>(EntityRelations.EstimateHeader_EstimateDetail); } }
        public ReadOnlyEntityList<EstimateWork> EstimateWorks { get { return GetChildren<EstimateWork>(EntityRelations.EstimateHeader_EstimateWork); } }
        /// <summary>
        /// Each child list is its own relation lookup, so reading all five lists performs five
        /// separate GetChildren calls.
        /// </summary>
        public ReadOnlyEntityList<ReceiptHeader> ReceiptHeaders { get { return GetChildren<ReceiptHeader>(EntityRelations.EstimateHeader_ReceiptHeader); } }
        public ReadOnlyEntityList<SOHeader> SOHeaders { get { return GetChildren<SOHeader>(EntityRelations.EstimateHeader_SOHeader); } }
        public ReadOnlyEntityList<ServiceHeader> ServiceHeaders { get { return GetChildren<ServiceHeader>(EntityRelations.EstimateHeader_ServiceHeader); } }
        /// <summary>
        /// ServiceObject is reached through ServiceObject_EstimateHeader. It sits alongside the
        /// nullable ServiceObjectId column declared above.
        /// </summary>
        public ServiceObject ServiceObject { get { return GetParent<ServiceObject>(EntityRelations.ServiceObject_EstimateHeader); } }
    }

    public partial class EstimateHeader : EstimateHeaderDataRow
    {
        /// <summary>
        /// The constructor is protected internal, so code outside this assembly gets headers from
        /// the persistence manager rather than with new. CreateEntity plays that role in the gift
        /// card Create methods.
        /// </summary>
        protected internal EstimateHeader(DataRowBuilder rb) : base(rb) { }
    }
}
