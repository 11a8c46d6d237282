// The ReceiptHeader entity: its columns (ReceiptHeaderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The DataRowBuilder passes straight to the Entity base. Instances of this abstract row
        /// exist only as ReceiptHeader.
        /// </summary>
        protected ReceiptHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are registered against typeof(ReceiptHeader), and only the Id column passes
        /// isKey as true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceiptHeader), name, type, isKey); }
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        public static readonly EntityColumn ArchivedEntityColumn = Column("Archived", typeof(bool));
        public static readonly EntityColumn CashierUserNameEntityColumn = Column("CashierUserName", typeof(string));
        public static readonly EntityColumn ChangeDueEntityColumn = Column("ChangeDue", typeof(decimal));
        public static readonly EntityColumn CityStateZipEntityColumn = Column("CityStateZip", typeof(string));
        /// <summary>
        /// CompanyCode is nullable here, while Create always assigns it from a non-nullable long
        /// argument.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CreatedByEntityColumn = Column("CreatedBy", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long?));
        public static readonly EntityColumn CustomerNameEntityColumn = Column("CustomerName", typeof(string));
        public static readonly EntityColumn CustomerPhoneEntityColumn = Column("CustomerPhone", typeof(string));
        public static readonly EntityColumn DiscPercEntityColumn = Column("DiscPerc", typeof(decimal));
        public static readonly EntityColumn DiscReasonEntityColumn = Column("DiscReason", typeof(string));
        public static readonly EntityColumn EstimateHeaderIdEntityColumn = Column("EstimateHeaderId", typeof(long?));
        public static readonly EntityColumn EstimateNum_WkstEntityColumn = Column("EstimateNum_Wkst", typeof(string));
        public static readonly EntityColumn HasBeenHeldEntityColumn = Column("HasBeenHeld", typeof(bool));
        /// <summary>
        /// Id is filled by GenerateId in Create before any other column.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn IsTaxInclusiveEntityColumn = Column("IsTaxInclusive", typeof(bool));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn LoyaltyIdEntityColumn = Column("LoyaltyId", typeof(long?));
        public static readonly EntityColumn LoyaltyPointsEarnedEntityColumn = Column("LoyaltyPointsEarned", typeof(decimal));
        public static readonly EntityColumn LoyaltyPointsRedeemedEntityColumn = Column("LoyaltyPointsRedeemed", typeof(decimal));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn Notes1EntityColumn = Column("Notes1", typeof(string));
        public static readonly EntityColumn Notes2EntityColumn = Column("Notes2", typeof(string));
        public static readonly EntityColumn Notes3EntityColumn = Column("Notes3", typeof(string));
        public static readonly EntityColumn Notes4EntityColumn = Column("Notes4", typeof(string));
        public static readonly EntityColumn NotesLongEntityColumn = Column("NotesLong", typeof(string));
        public static readonly EntityColumn OrigRecIdEntityColumn = Column("OrigRecId", typeof(long?));
        public static readonly EntityColumn OrigSoIdEntityColumn = Column("OrigSoId", typeof(long?));
        public static readonly EntityColumn ReceiptDateTimeEntityColumn = Column("ReceiptDateTime", typeof(DateTime?));
        public static readonly EntityColumn ReceiptDiscAmtEntityColumn = Column("ReceiptDiscAmt", typeof(decimal?));
        public static readonly EntityColumn ReceiptDiscLineEntityColumn = Column("ReceiptDiscLine", typeof(int?));
        /// <summary>
        /// ReceiptNum holds the caller's number alone. ReceiptNumFull stores it combined with the
        /// location id as text.
        /// </summary>
        public static readonly EntityColumn ReceiptNumEntityColumn = Column("ReceiptNum", typeof(long));
        public static readonly EntityColumn ReceiptNumFullEntityColumn = Column("ReceiptNumFull", typeof(string));
        public static readonly EntityColumn ReceiptStoreNameEntityColumn = Column("ReceiptStoreName", typeof(string));
        /// <summary>
        /// Create writes 0 here. This class neither checks nor assigns any other value.
        /// </summary>
        public static readonly EntityColumn ReceiptTypeEntityColumn = Column("ReceiptType", typeof(long));
        public static readonly EntityColumn ReferalNameEntityColumn = Column("ReferalName", typeof(string));
        public static readonly EntityColumn ReferalTypeIdEntityColumn = Column("ReferalTypeId", typeof(long?));
        public static readonly EntityColumn RestockingFeeEntityColumn = Column("RestockingFee", typeof(decimal?));
        public static readonly EntityColumn SaleCouponIdEntityColumn = Column("SaleCouponId", typeof(long?));
        public static readonly EntityColumn SaleCouponNameEntityColumn = Column("SaleCouponName", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        public static readonly EntityColumn SubTotalEntityColumn = Column("SubTotal", typeof(decimal?));
        public static readonly EntityColumn SubTotalAdjEntityColumn = Column("SubTotalAdj", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = Column("Tax", typeof(decimal));
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long?));
        public static readonly EntityColumn TaxRateItemsEntityColumn = Column("TaxRateItems", typeof(string));
        public static readonly EntityColumn TenderAmountEntityColumn = Column("TenderAmount", typeof(decimal));
        public static readonly EntityColumn TotalEntityColumn = Column("Total", typeof(decimal));
        public static readonly EntityColumn TotalARPaymentsEntityColumn = Column("TotalARPayments", typeof(decimal));
        public static readonly EntityColumn TotalDiscountsEntityColumn = Column("TotalDiscounts", typeof(decimal));
        public static readonly EntityColumn TotalItemCountEntityColumn = Column("TotalItemCount", typeof(decimal));
        public static readonly EntityColumn TotalRecQtyEntityColumn = Column("TotalRecQty", typeof(decimal));
        public static readonly EntityColumn TotalSalesEntityColumn = Column("TotalSales", typeof(decimal?));
        public static readonly EntityColumn VoidByEntityColumn = Column("VoidBy", typeof(string));
        public static readonly EntityColumn VoidReasonEntityColumn = Column("VoidReason", typeof(string));
        public static readonly EntityColumn VoidTimeEntityColumn = Column("VoidTime", typeof(DateTime?));
        public static readonly EntityColumn WkstNameEntityColumn = Column("WkstName", typeof(string));
        /// <summary>
        /// Every column property reads through GetColumnValue&lt;T&gt; and writes through
        /// SetColumnValue, with the type argument matching its descriptor above. The properties are
        /// virtual, so a subclass can override them.
        /// </summary>
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual bool Archived { get { return GetColumnValue<bool>(ArchivedEntityColumn); } set { SetColumnValue(ArchivedEntityColumn, value); } }
        public virtual string CashierUserName { get { return GetColumnValue<string>(CashierUserNameEntityColumn); } set { SetColumnValue(CashierUserNameEntityColumn, value); } }
        public virtual decimal ChangeDue { get { return GetColumnValue<decimal>(ChangeDueEntityColumn); } set { SetColumnValue(ChangeDueEntityColumn, value); } }
        public virtual string CityStateZip { get { return GetColumnValue<string>(CityStateZipEntityColumn); } set { SetColumnValue(CityStateZipEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long CreatedBy { get { return GetColumnValue<long>(CreatedByEntityColumn); } set { SetColumnValue(CreatedByEntityColumn, value); } }
        public virtual long? CustomerCode { get { return GetColumnValue<long?>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerName { get { return GetColumnValue<string>(CustomerNameEntityColumn); } set { SetColumnValue(CustomerNameEntityColumn, value); } }
        public virtual string CustomerPhone { get { return GetColumnValue<string>(CustomerPhoneEntityColumn); } set { SetColumnValue(CustomerPhoneEntityColumn, value); } }
        public virtual decimal DiscPerc { get { return GetColumnValue<decimal>(DiscPercEntityColumn); } set { SetColumnValue(DiscPercEntityColumn, value); } }
        public virtual string DiscReason { get { return GetColumnValue<string>(DiscReasonEntityColumn); } set { SetColumnValue(DiscReasonEntityColumn, value); } }
        public virtual long? EstimateHeaderId { get { return GetColumnValue<long?>(EstimateHeaderIdEntityColumn); } set { SetColumnValue(EstimateHeaderIdEntityColumn, value); } }
        public virtual string EstimateNum_Wkst { get { return GetColumnValue<string>(EstimateNum_WkstEntityColumn); } set { SetColumnValue(EstimateNum_WkstEntityColumn, value); } }
        public virtual bool HasBeenHeld { get { return GetColumnValue<bool>(HasBeenHeldEntityColumn); } set { SetColumnValue(HasBeenHeldEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool IsTaxInclusive { get { return GetColumnValue<bool>(IsTaxInclusiveEntityColumn); } set { SetColumnValue(IsTaxInclusiveEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? LoyaltyId { get { return GetColumnValue<long?>(LoyaltyIdEntityColumn); } set { SetColumnValue(LoyaltyIdEntityColumn, value); } }
        public virtual decimal LoyaltyPointsEarned { get { return GetColumnValue<decimal>(LoyaltyPointsEarnedEntityColumn); } set { SetColumnValue(LoyaltyPointsEarnedEntityColumn, value); } }
        public virtual decimal LoyaltyPointsRedeemed { get { return GetColumnValue<decimal>(LoyaltyPointsRedeemedEntityColumn); } set { SetColumnValue(LoyaltyPointsRedeemedEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes1 { get { return GetColumnValue<string>(Notes1EntityColumn); } set { SetColumnValue(Notes1EntityColumn, value); } }
        public virtual string Notes2 { get { return GetColumnValue<string>(Notes2EntityColumn); } set { SetColumnValue(Notes2EntityColumn, value); } }
        public virtual string Notes3 { get { return GetColumnValue<string>(Notes3EntityColumn); } set { SetColumnValue(Notes3EntityColumn, value); } }
        public virtual string Notes4 { get { return GetColumnValue<string>(Notes4EntityColumn); } set { SetColumnValue(Notes4EntityColumn, value); } }
        public virtual string NotesLong { get { return GetColumnValue<string>(NotesLongEntityColumn); } set { SetColumnValue(NotesLongEntityColumn, value); } }
        public virtual long? OrigRecId { get { return GetColumnValue<long?>(OrigRecIdEntityColumn); } set { SetColumnValue(OrigRecIdEntityColumn, value); } }
        public virtual long? OrigSoId { get { return GetColumnValue<long?>(OrigSoIdEntityColumn); } set { SetColumnValue(OrigSoIdEntityColumn, value); } }
        public virtual DateTime? ReceiptDateTime { get { return GetColumnValue<DateTime?>(ReceiptDateTimeEntityColumn); } set { SetColumnValue(ReceiptDateTimeEntityColumn, value); } }
        public virtual decimal? ReceiptDiscAmt { get { return GetColumnValue<decimal?>(ReceiptDiscAmtEntityColumn); } set { SetColumnValue(ReceiptDiscAmtEntityColumn, value); } }
        public virtual int? ReceiptDiscLine { get { return GetColumnValue<int?>(ReceiptDiscLineEntityColumn); } set { SetColumnValue(ReceiptDiscLineEntityColumn, value); } }
        public virtual long ReceiptNum { get { return GetColumnValue<long>(ReceiptNumEntityColumn); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public virtual string ReceiptNumFull { get { return GetColumnValue<string>(ReceiptNumFullEntityColumn); } set { SetColumnValue(ReceiptNumFullEntityColumn, value); } }
        public virtual string ReceiptStoreName { get { return GetColumnValue<string>(ReceiptStoreNameEntityColumn); } set { SetColumnValue(ReceiptStoreNameEntityColumn, value); } }
        public virtual long ReceiptType { get { return GetColumnValue<long>(ReceiptTypeEntityColumn); } set { SetColumnValue(ReceiptTypeEntityColumn, value); } }
        public virtual string ReferalName { get { return GetColumnValue<string>(ReferalNameEntityColumn); } set { SetColumnValue(ReferalNameEntityColumn, value); } }
        public virtual long? ReferalTypeId { get { return GetColumnValue<long?>(ReferalTypeIdEntityColumn); } set { SetColumnValue(ReferalTypeIdEntityColumn, value); } }
        public virtual decimal? RestockingFee { get { return GetColumnValue<decimal?>(RestockingFeeEntityColumn); } set { SetColumnValue(RestockingFeeEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return GetColumnValue<long?>(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public virtual string SaleCouponName { get { return GetColumnValue<string>(SaleCouponNameEntityColumn); } set { SetColumnValue(SaleCouponNameEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal? SubTotal { get { return GetColumnValue<decimal?>(SubTotalEntityColumn); } set { SetColumnValue(SubTotalEntityColumn, value); } }
        public virtual decimal SubTotalAdj { get { return GetColumnValue<decimal>(SubTotalAdjEntityColumn); } set { SetColumnValue(SubTotalAdjEntityColumn, value); } }
        public virtual decimal Tax { get { return GetColumnValue<decimal>(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual string TaxRateItems { get { return GetColumnValue<string>(TaxRateItemsEntityColumn); } set { SetColumnValue(TaxRateItemsEntityColumn, value); } }
        public virtual decimal TenderAmount { get { return GetColumnValue<decimal>(TenderAmountEntityColumn); } set { SetColumnValue(TenderAmountEntityColumn, value); } }
        public virtual decimal Total { get { return GetColumnValue<decimal>(TotalEntityColumn); } set { SetColumnValue(TotalEntityColumn, value); } }
        public virtual decimal TotalARPayments { get { return GetColumnValue<decimal>(TotalARPaymentsEntityColumn); } set { SetColumnValue(TotalARPaymentsEntityColumn, value); } }
        public virtual decimal TotalDiscounts { get { return GetColumnValue<decimal>(TotalDiscountsEntityColumn); } set { SetColumnValue(TotalDiscountsEntityColumn, value); } }
        public virtual decimal TotalItemCount { get { return GetColumnValue<decimal>(TotalItemCountEntityColumn); } set { SetColumnValue(TotalItemCountEntityColumn, value); } }
        public virtual decimal TotalRecQty { get { return GetColumnValue<decimal>(TotalRecQtyEntityColumn); } set { SetColumnValue(TotalRecQtyEntityColumn, value); } }
        public virtual decimal? TotalSales { get { return GetColumnValue<decimal?>(TotalSalesEntityColumn); } set { SetColumnValue(TotalSalesEntityColumn, value); } }
        public virtual string VoidBy { get { return GetColumnValue<string>(VoidByEntityColumn); } set { SetColumnValue(VoidByEntityColumn, value); } }
        public virtual string VoidReason { get { return GetColumnValue<string>(VoidReasonEntityColumn); } set { SetColumnValue(VoidReasonEntityColumn, value); } }
        public virtual DateTime? VoidTime { get { return GetColumnValue<DateTime?>(VoidTimeEntityColumn); } set { SetColumnValue(VoidTimeEntityColumn, value); } }
        public virtual string WkstName { get { return GetColumnValue<string>(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptHeader); } }
        public Customer Customer { get { return GetParent<Customer>(EntityRelations.Customer_ReceiptHeader); } }
        /// <summary>
        /// The getter resolves the parent through the Employee_ReceiptHeader relation. The setter
        /// is the only navigation setter here: it writes the employee's EmployeeId into CreatedBy,
        /// or a null value when given null. Create assigns CreatedBy and then reads Employee to
        /// fill CashierUserName.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptHeader); } set { SetColumnValue(CreatedByEntityColumn, value == null ? null : (object)value.EmployeeId); } }
        /// <summary>
        /// Child collections come from GetChildren and are read-only, so lines, staff and tenders
        /// cannot be added through these properties.
        /// </summary>
        public ReadOnlyEntityList<ReceiptDetail> ReceiptDetails { get { return GetChildren<ReceiptDetail>(EntityRelations.ReceiptHeader_ReceiptDetail); } }
        /// <summary>
        /// ReceiptHeader_ReceiptHeader relates this entity type to itself, returning another
        /// ReceiptHeader as parent.
        /// </summary>
        public ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptHeader); } }
        public ReadOnlyEntityList<ReceiptStaff> ReceiptStaffs { get { return GetChildren<ReceiptStaff>(EntityRelations.ReceiptHeader_ReceiptStaff); } }
        public ReadOnlyEntityList<ReceiptTender> ReceiptTenders { get { return GetChildren<ReceiptTender>(EntityRelations.ReceiptHeader_ReceiptTender); } }
        public SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_ReceiptHeader); } }
    }

    public partial class ReceiptHeader : ReceiptHeaderDataRow
    {
        /// <summary>
        /// The constructor is protected internal. Create obtains instances through
        /// PersistenceManager.CreateEntity rather than calling it.
        /// </summary>
        protected internal ReceiptHeader(DataRowBuilder rb) : base(rb) { }
        // A new, empty sale receipt of a location, numbered by the caller: its full number is
        // "location-number", and it names its cashier (the employee), store and till (the location).
        public static ReceiptHeader Create(PersistenceManager pManager, string pLocationId, long pReceiptNum, long pCompanyCode, long pEmployeeId)
        {
            // The entity is created and its Id generated before any column is set, so the key
            // exists when AddToManager runs below.
            ReceiptHeader aEntity = pManager.CreateEntity<ReceiptHeader>();
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.ReceiptNum = pReceiptNum;
            aEntity.CompanyCode = pCompanyCode;
            // CreatedBy is written directly, not through the Employee setter. The Employee
            // navigation later in this method depends on this value.
            aEntity.CreatedBy = pEmployeeId;
            // Every receipt made here starts with ReceiptType 0.
            aEntity.ReceiptType = 0;
            // DateTime.Now is read twice, for ReceiptDateTime and ModifyDate. Both use local time
            // and may differ by a few ticks.
            aEntity.ReceiptDateTime = DateTime.Now;
            aEntity.ModifyDate = DateTime.Now;
            // SubTotal and TotalSales are nullable columns but start at 0, not null, like the
            // other totals assigned here. SubTotalAdj, TotalDiscounts, TotalItemCount, TotalRecQty
            // and RestockingFee are not assigned by this method.
            aEntity.SubTotal = 0;
            aEntity.Tax = 0;
            aEntity.Total = 0;
            aEntity.TenderAmount = 0;
            aEntity.ChangeDue = 0;
            aEntity.DiscPerc = 0;
            aEntity.TotalSales = 0;
            aEntity.TotalARPayments = 0;
            aEntity.HasBeenHeld = false;
            aEntity.Archived = false;
            // The entity is added to pManager before the lines below. Those lines navigate the
            // Employee and CompanyLocation relations, and they run with the new receipt already
            // attached.
            aEntity.AddToManager();
            // String concatenation builds the full number: location "03" with number 1542 gives
            // "03-1542". A null location id concatenates as empty, giving "-1542".
            aEntity.ReceiptNumFull = pLocationId + "-" + pReceiptNum;
            // Employee is dereferenced without a null check, so the employee must resolve. Only
            // UserName is guarded: a null user name leaves CashierUserName null, and any other
            // value is stored with surrounding whitespace trimmed.
            aEntity.CashierUserName = aEntity.Employee.UserName?.Trim();
            // StoreName comes from the location's InvGroup DisplayName, trimmed, with the same
            // null handling as above. CompanyLocation and its InvGroup must both resolve, and
            // ReceiptStoreName is not set here.
            aEntity.StoreName = aEntity.CompanyLocation.InvGroup.DisplayName?.Trim();
            // WkstName is taken from the location's StoreNum, trimmed, or null if StoreNum is
            // null.
            aEntity.WkstName = aEntity.CompanyLocation.StoreNum?.Trim();
            // The receipt is returned already attached to pManager, with no detail or tender rows.
            // Saving it is left to the caller.
            return aEntity;
        }
    }
}
