// The SOHeader entity: its columns (SOHeaderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SOHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; Create obtains them
        /// through PersistenceManager.CreateEntity.
        /// </summary>
        protected SOHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against the concrete SOHeader type, and only Id is passed
        /// isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SOHeader), name, type, isKey); }
        /// <summary>
        /// BillToAddressId is long?, like ShipToAddressId further down, so an order can hold
        /// neither address id. Create writes neither.
        /// </summary>
        public static readonly EntityColumn BillToAddressIdEntityColumn = Column("BillToAddressId", typeof(long?));
        /// <summary>
        /// CompanyCode is long? on the header, while Create takes and stores a plain long.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CreateDateEntityColumn = Column("CreateDate", typeof(DateTime));
        public static readonly EntityColumn CustNotesEntityColumn = Column("CustNotes", typeof(string));
        public static readonly EntityColumn CustTermsEntityColumn = Column("CustTerms", typeof(string));
        public static readonly EntityColumn CustomerAddress1EntityColumn = Column("CustomerAddress1", typeof(string));
        public static readonly EntityColumn CustomerAddress2EntityColumn = Column("CustomerAddress2", typeof(string));
        /// <summary>
        /// CustomerCode is long?, and Create leaves it unset. The customer name, phone and address
        /// strings are separate columns that Create also does not fill.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        public static readonly EntityColumn CustomerNameEntityColumn = Column("CustomerName", typeof(string));
        public static readonly EntityColumn CustomerPhoneEntityColumn = Column("CustomerPhone", typeof(string));
        /// <summary>
        /// DropShip and ShipToCustomer are non-nullable flags that Create does not write.
        /// </summary>
        public static readonly EntityColumn DropShipEntityColumn = Column("DropShip", typeof(bool));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        /// <summary>
        /// EmployeeUsername is a separate string column next to EmployeeId. Create sets only the
        /// id.
        /// </summary>
        public static readonly EntityColumn EmployeeUsernameEntityColumn = Column("EmployeeUsername", typeof(string));
        /// <summary>
        /// EstimateHeaderId is long?, so an order need not refer to an estimate.
        /// </summary>
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = Column("EstimateHeaderId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        /// <summary>
        /// InvGroupName is stored apart from InvGroupId. Create writes only the id, so the name
        /// column stays unset after creation.
        /// </summary>
        public static readonly EntityColumn InvGroupNameEntityColumn = Column("InvGroupName", typeof(string));
        /// <summary>
        /// IsVoided is a non-nullable bool that Create does not write.
        /// </summary>
        public static readonly EntityColumn IsVoidedEntityColumn = Column("IsVoided", typeof(bool));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        /// <summary>
        /// Notes1 to Notes4, NotesLong and CustNotes are independent string columns, each able to
        /// hold null.
        /// </summary>
        public static readonly EntityColumn Notes1EntityColumn = Column("Notes1", typeof(string));
        public static readonly EntityColumn Notes2EntityColumn = Column("Notes2", typeof(string));
        public static readonly EntityColumn Notes3EntityColumn = Column("Notes3", typeof(string));
        public static readonly EntityColumn Notes4EntityColumn = Column("Notes4", typeof(string));
        public static readonly EntityColumn NotesLongEntityColumn = Column("NotesLong", typeof(string));
        /// <summary>
        /// OrderComplete is a plain bool while OrderCompleteDate is DateTime?. Create sets the flag
        /// to false and leaves the date null.
        /// </summary>
        public static readonly EntityColumn OrderCompleteEntityColumn = Column("OrderComplete", typeof(bool));
        public static readonly EntityColumn OrderCompleteDateEntityColumn = Column("OrderCompleteDate", typeof(DateTime?));
        /// <summary>
        /// OrderDate is a non-nullable DateTime that Create does not write, unlike CreateDate.
        /// OrderDueDate below is nullable.
        /// </summary>
        public static readonly EntityColumn OrderDateEntityColumn = Column("OrderDate", typeof(DateTime));
        public static readonly EntityColumn OrderDueDateEntityColumn = Column("OrderDueDate", typeof(DateTime?));
        /// <summary>
        /// ReceiptDiscAmt is decimal? while SoDiscAmt is plain decimal, so only the first can be
        /// absent.
        /// </summary>
        public static readonly EntityColumn ReceiptDiscAmtEntityColumn = Column("ReceiptDiscAmt", typeof(decimal?));
        public static readonly EntityColumn RequestFillEntityColumn = Column("RequestFill", typeof(bool));
        /// <summary>
        /// SONum (long?) and SoNumFull (string) are stored separately, and Create fills only SONum.
        /// </summary>
        public static readonly EntityColumn SONumEntityColumn = Column("SONum", typeof(long?));
        public static readonly EntityColumn SaleCouponIdEntityColumn = Column("SaleCouponId", typeof(long?));
        public static readonly EntityColumn ShipToAddressIdEntityColumn = Column("ShipToAddressId", typeof(long?));
        public static readonly EntityColumn ShipToCustomerEntityColumn = Column("ShipToCustomer", typeof(bool));
        public static readonly EntityColumn SoDiscAmtEntityColumn = Column("SoDiscAmt", typeof(decimal));
        public static readonly EntityColumn SoNumFullEntityColumn = Column("SoNumFull", typeof(string));
        /// <summary>
        /// Of the money columns, SubTotal, Tax and Total are decimal?, while SubTotalAdj,
        /// TotalDeposits and TotalDue are decimal. Create sets only SubTotal and Tax, both to zero.
        /// </summary>
        public static readonly EntityColumn SubTotalEntityColumn = Column("SubTotal", typeof(decimal?));
        public static readonly EntityColumn SubTotalAdjEntityColumn = Column("SubTotalAdj", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = Column("Tax", typeof(decimal?));
        /// <summary>
        /// TaxGroupId is long?, and Create does not write it.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long?));
        public static readonly EntityColumn TotalEntityColumn = Column("Total", typeof(decimal?));
        public static readonly EntityColumn TotalDepositsEntityColumn = Column("TotalDeposits", typeof(decimal));
        public static readonly EntityColumn TotalDueEntityColumn = Column("TotalDue", typeof(decimal));
        public static readonly EntityColumn UseReservedEntityColumn = Column("UseReserved", typeof(bool));
        /// <summary>
        /// Workstation is a string column that Create does not write.
        /// </summary>
        public static readonly EntityColumn WorkstationEntityColumn = Column("Workstation", typeof(string));
        public virtual long? BillToAddressId { get { return GetColumnValue<long?>(BillToAddressIdEntityColumn); } set { SetColumnValue(BillToAddressIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime CreateDate { get { return GetColumnValue<DateTime>(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual string CustNotes { get { return GetColumnValue<string>(CustNotesEntityColumn); } set { SetColumnValue(CustNotesEntityColumn, value); } }
        public virtual string CustTerms { get { return GetColumnValue<string>(CustTermsEntityColumn); } set { SetColumnValue(CustTermsEntityColumn, value); } }
        public virtual string CustomerAddress1 { get { return GetColumnValue<string>(CustomerAddress1EntityColumn); } set { SetColumnValue(CustomerAddress1EntityColumn, value); } }
        public virtual string CustomerAddress2 { get { return GetColumnValue<string>(CustomerAddress2EntityColumn); } set { SetColumnValue(CustomerAddress2EntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerName { get { return GetColumnValue<string>(CustomerNameEntityColumn); } set { SetColumnValue(CustomerNameEntityColumn, value); } }
        public virtual string CustomerPhone { get { return GetColumnValue<string>(CustomerPhoneEntityColumn); } set { SetColumnValue(CustomerPhoneEntityColumn, value); } }
        public virtual bool DropShip { get { return GetColumnValue<bool>(DropShipEntityColumn); } set { SetColumnValue(DropShipEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual string EmployeeUsername { get { return GetColumnValue<string>(EmployeeUsernameEntityColumn); } set { SetColumnValue(EmployeeUsernameEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string InvGroupName { get { return GetColumnValue<string>(InvGroupNameEntityColumn); } set { SetColumnValue(InvGroupNameEntityColumn, value); } }
        public virtual bool IsVoided { get { return GetColumnValue<bool>(IsVoidedEntityColumn); } set { SetColumnValue(IsVoidedEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes1 { get { return GetColumnValue<string>(Notes1EntityColumn); } set { SetColumnValue(Notes1EntityColumn, value); } }
        public virtual string Notes2 { get { return GetColumnValue<string>(Notes2EntityColumn); } set { SetColumnValue(Notes2EntityColumn, value); } }
        public virtual string Notes3 { get { return GetColumnValue<string>(Notes3EntityColumn); } set { SetColumnValue(Notes3EntityColumn, value); } }
        public virtual string Notes4 { get { return GetColumnValue<string>(Notes4EntityColumn); } set { SetColumnValue(Notes4EntityColumn, value); } }
        public virtual string NotesLong { get { return GetColumnValue<string>(NotesLongEntityColumn); } set { SetColumnValue(NotesLongEntityColumn, value); } }
        public virtual bool OrderComplete { get { return GetColumnValue<bool>(OrderCompleteEntityColumn); } set { SetColumnValue(OrderCompleteEntityColumn, value); } }
        public virtual DateTime? OrderCompleteDate { get { return GetColumnValue<DateTime?>(OrderCompleteDateEntityColumn); } set { SetColumnValue(OrderCompleteDateEntityColumn, value); } }
        public virtual DateTime OrderDate { get { return GetColumnValue<DateTime>(OrderDateEntityColumn); } set { SetColumnValue(OrderDateEntityColumn, value); } }
        public virtual DateTime? OrderDueDate { get { return GetColumnValue<DateTime?>(OrderDueDateEntityColumn); } set { SetColumnValue(OrderDueDateEntityColumn, value); } }
        public virtual decimal? ReceiptDiscAmt { get { return GetColumnValue<decimal?>(ReceiptDiscAmtEntityColumn); } set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); } }
        public virtual bool RequestFill { get { return GetColumnValue<bool>(RequestFillEntityColumn); } set { SetColumnValue(RequestFillEntityColumn, value); } }
        public virtual long? SONum { get { return GetColumnValue<long?>(SONumEntityColumn); } set { SetColumnValue(SONumEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return GetColumnValue<long?>(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public virtual long? ShipToAddressId { get { return GetColumnValue<long?>(ShipToAddressIdEntityColumn); } set { SetColumnValue(ShipToAddressIdEntityColumn, value); } }
        public virtual bool ShipToCustomer { get { return GetColumnValue<bool>(ShipToCustomerEntityColumn); } set { SetColumnValue(ShipToCustomerEntityColumn, value); } }
        public virtual decimal SoDiscAmt { get { return GetColumnValue<decimal>(SoDiscAmtEntityColumn); } set { SetColumnValue(SoDiscAmtEntityColumn, value); } }
        public virtual string SoNumFull { get { return GetColumnValue<string>(SoNumFullEntityColumn); } set { SetColumnValue(SoNumFullEntityColumn, value); } }
        public virtual decimal? SubTotal { get { return GetColumnValue<decimal?>(SubTotalEntityColumn); } set { SetColumnValue(SubTotalEntityColumn, value); } }
        public virtual decimal SubTotalAdj { get { return GetColumnValue<decimal>(SubTotalAdjEntityColumn); } set { SetColumnValue(SubTotalAdjEntityColumn, value); } }
        public virtual decimal? Tax { get { return GetColumnValue<decimal?>(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual decimal? Total { get { return GetColumnValue<decimal?>(TotalEntityColumn); } set { SetColumnValue(TotalEntityColumn, value); } }
        public virtual decimal TotalDeposits { get { return GetColumnValue<decimal>(TotalDepositsEntityColumn); } set { SetColumnValue(TotalDepositsEntityColumn, value); } }
        public virtual decimal TotalDue { get { return GetColumnValue<decimal>(TotalDueEntityColumn); } set { SetColumnValue(TotalDueEntityColumn, value); } }
        public virtual bool UseReserved { get { return GetColumnValue<bool>(UseReservedEntityColumn); } set { SetColumnValue(UseReservedEntityColumn, value); } }
        public virtual string Workstation { get { return GetColumnValue<string>(WorkstationEntityColumn); } set { SetColumnValue(WorkstationEntityColumn, value); } }
        /// <summary>
        /// Each parent property resolves its related row through a named EntityRelations relation
        /// on every read rather than from a stored reference.
        /// </summary>
        public Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_SOHeader); } }
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_SOHeader); } }
        public Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_SOHeader); } }
        /// <summary>
        /// The child collections from here down are read-only lists fetched through their
        /// relations, so documents, purchase orders, lines, payments and transfers cannot be
        /// attached through them.
        /// </summary>
        public ReadOnlyEntityList<DocComment> DocComments { get { return GetChildren<DocComment>(EntityRelations.SOHeader_DocComment); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_SOHeader); } }
        public InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_SOHeader); } }
        public ReadOnlyEntityList<POHeader> POHeaders { get { return GetChildren<POHeader>(EntityRelations.SOHeader_POHeader); } }
        /// <summary>
        /// SODetails holds this order's lines through the SOHeader_SODetail relation.
        /// </summary>
        public ReadOnlyEntityList<SODetail> SODetails { get { return GetChildren<SODetail>(EntityRelations.SOHeader_SODetail); } }
        public ReadOnlyEntityList<SOPayment> SOPayments { get { return GetChildren<SOPayment>(EntityRelations.SOHeader_SOPayment); } }
        public ReadOnlyEntityList<TransferHeader> TransferHeaders { get { return GetChildren<TransferHeader>(EntityRelations.SOHeader_TransferHeader); } }
    }

    public partial class SOHeader : SOHeaderDataRow
    {
        /// <summary>
        /// Rows are built from a DataRowBuilder by the persistence layer; Create obtains instances
        /// through CreateEntity instead.
        /// </summary>
        protected internal SOHeader(DataRowBuilder rb) : base(rb) { }
        // A new, open sales order of a location.
        public static SOHeader Create(PersistenceManager pManager, long pSONum, string pLocationId, long pInvGroupId, long pCompanyCode, long pEmployeeId)
        {
            // CreateEntity yields a new header that joins the manager only at AddToManager below.
            SOHeader aEntity = pManager.CreateEntity<SOHeader>();
            // The key is generated before any column is written, so the header has its Id when it
            // is added.
            pManager.GenerateId(aEntity, IdEntityColumn);
            // The number given here lands in SONum only; SoNumFull is left unset.
            aEntity.SONum = pSONum;
            aEntity.LocationId = pLocationId;
            aEntity.InvGroupId = pInvGroupId;
            // The long parameter is stored into the long? CompanyCode column, so headers made here
            // always carry a company code.
            aEntity.CompanyCode = pCompanyCode;
            aEntity.EmployeeId = pEmployeeId;
            // A new order starts open, and OrderCompleteDate stays null.
            aEntity.OrderComplete = false;
            // SubTotal and Tax start at zero because no lines exist yet. Total, TotalDue and the
            // other amounts are not written here.
            aEntity.SubTotal = 0;
            aEntity.Tax = 0;
            // DateTime.Now is read once per timestamp, so CreateDate and ModifyDate can differ by
            // a few ticks. Both are local time.
            aEntity.CreateDate = DateTime.Now;
            aEntity.ModifyDate = DateTime.Now;
            // The header joins the manager last, with its initial values already set.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
