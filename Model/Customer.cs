// The Customer entity: its columns (CustomerDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CustomerDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are built only from a DataRowBuilder handed to the Entity base. Being protected,
        /// this constructor is reached only through a derived class such as Customer.
        /// </summary>
        protected CustomerDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// All descriptors in this class come from this factory. It binds each one to
        /// typeof(Customer) and flags a key only when isKey is true. The name string must match the
        /// stored column name exactly, since nothing here checks it.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Customer), name, type, isKey); }
        /// <summary>
        /// Address1 and Address2 are text stored on the customer row itself. AddressId is a
        /// separate nullable long, and the Addresses property near the end of the class is a
        /// relation lookup. Setting one of these does not set the others.
        /// </summary>
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = Column("Address2", typeof(string));
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        /// <summary>
        /// AllowOnAccount, Inactive, IsTaxExempt, TaxOverrideReceipt and UsePriceLevel are plain
        /// bool. Their getters therefore always return true or false, never null.
        /// </summary>
        public static readonly EntityColumn AllowOnAccountEntityColumn = Column("AllowOnAccount", typeof(bool));
        public static readonly EntityColumn BillingTermsEntityColumn = Column("BillingTerms", typeof(string));
        public static readonly EntityColumn ChildrenEntityColumn = Column("Children", typeof(string));
        public static readonly EntityColumn CompanyEntityColumn = Column("Company", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// CreateDate and ModifyDate are non-nullable DateTime, while LastSaleDate and TrackDate1
        /// to TrackDate5 are DateTime?. Only the latter group can be read back as null, so callers
        /// must check HasValue before using their Value.
        /// </summary>
        public static readonly EntityColumn CreateDateEntityColumn = Column("CreateDate", typeof(DateTime));
        /// <summary>
        /// CustPriceLevel is a non-nullable long, separate from the UsePriceLevel flag. Nothing in
        /// this class links the two, so each must be set on its own.
        /// </summary>
        public static readonly EntityColumn CustPriceLevelEntityColumn = Column("CustPriceLevel", typeof(long));
        /// <summary>
        /// CustomerCode, a long, is the only column flagged as key. CustomerId, although named like
        /// an identifier, is an ordinary string column.
        /// </summary>
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long), true);
        public static readonly EntityColumn CustomerIdEntityColumn = Column("CustomerId", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = Column("Email", typeof(string));
        public static readonly EntityColumn ExtIdEntityColumn = Column("ExtId", typeof(string));
        public static readonly EntityColumn FaxEntityColumn = Column("Fax", typeof(string));
        public static readonly EntityColumn FirstNameEntityColumn = Column("FirstName", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn IsTaxExemptEntityColumn = Column("IsTaxExempt", typeof(bool));
        /// <summary>
        /// LastARPayment, OnAccountBalance and OnAccountLimit are non-nullable decimal, whereas
        /// StoreCredit is decimal?. Code that does arithmetic with StoreCredit must handle a null
        /// result, for example by writing StoreCredit ?? 0m, which gives 0 when no value is set.
        /// </summary>
        public static readonly EntityColumn LastARPaymentEntityColumn = Column("LastARPayment", typeof(decimal));
        public static readonly EntityColumn LastNameEntityColumn = Column("LastName", typeof(string));
        public static readonly EntityColumn LastSaleDateEntityColumn = Column("LastSaleDate", typeof(DateTime?));
        /// <summary>
        /// Last_FirstName is a stored column of its own. Nothing in this class builds it from
        /// LastName and FirstName, so changing either name leaves Last_FirstName as it was unless
        /// it is also set.
        /// </summary>
        public static readonly EntityColumn Last_FirstNameEntityColumn = Column("Last_FirstName", typeof(string));
        /// <summary>
        /// The spelling Loyaltyid, with a lower-case i, is the exact string passed to Column. The
        /// property keeps the same spelling, so a rename must change both the string and every
        /// caller.
        /// </summary>
        public static readonly EntityColumn LoyaltyidEntityColumn = Column("Loyaltyid", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn NotesEntityColumn = Column("Notes", typeof(string));
        public static readonly EntityColumn OccupationEntityColumn = Column("Occupation", typeof(string));
        public static readonly EntityColumn OnAccountBalanceEntityColumn = Column("OnAccountBalance", typeof(decimal));
        public static readonly EntityColumn OnAccountLimitEntityColumn = Column("OnAccountLimit", typeof(decimal));
        public static readonly EntityColumn PhoneEntityColumn = Column("Phone", typeof(string));
        public static readonly EntityColumn SpouseEntityColumn = Column("Spouse", typeof(string));
        public static readonly EntityColumn StoreCreditEntityColumn = Column("StoreCredit", typeof(decimal?));
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long?));
        public static readonly EntityColumn TaxOverrideReceiptEntityColumn = Column("TaxOverrideReceipt", typeof(bool));
        /// <summary>
        /// The five TrackDate columns are nullable DateTime values, declared identically and
        /// numbered 1 to 5.
        /// </summary>
        public static readonly EntityColumn TrackDate1EntityColumn = Column("TrackDate1", typeof(DateTime?));
        public static readonly EntityColumn TrackDate2EntityColumn = Column("TrackDate2", typeof(DateTime?));
        public static readonly EntityColumn TrackDate3EntityColumn = Column("TrackDate3", typeof(DateTime?));
        public static readonly EntityColumn TrackDate4EntityColumn = Column("TrackDate4", typeof(DateTime?));
        public static readonly EntityColumn TrackDate5EntityColumn = Column("TrackDate5", typeof(DateTime?));
        /// <summary>
        /// Udf1 to Udf8 are eight plain string columns. No length, format or meaning is fixed for
        /// them in this class.
        /// </summary>
        public static readonly EntityColumn Udf1EntityColumn = Column("Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = Column("Udf2", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = Column("Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = Column("Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = Column("Udf5", typeof(string));
        public static readonly EntityColumn Udf6EntityColumn = Column("Udf6", typeof(string));
        public static readonly EntityColumn Udf7EntityColumn = Column("Udf7", typeof(string));
        public static readonly EntityColumn Udf8EntityColumn = Column("Udf8", typeof(string));
        public static readonly EntityColumn UsePriceLevelEntityColumn = Column("UsePriceLevel", typeof(bool));
        /// <summary>
        /// Every property reads and writes through its static descriptor, using the same type
        /// argument the descriptor was declared with. A mismatch, such as reading CustPriceLevel as
        /// int, would not match the column's long type.
        /// </summary>
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return GetColumnValue<string>(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual bool AllowOnAccount { get { return GetColumnValue<bool>(AllowOnAccountEntityColumn); } set { SetColumnValue(AllowOnAccountEntityColumn, value); } }
        public virtual string BillingTerms { get { return GetColumnValue<string>(BillingTermsEntityColumn); } set { SetColumnValue(BillingTermsEntityColumn, value); } }
        public virtual string Children { get { return GetColumnValue<string>(ChildrenEntityColumn); } set { SetColumnValue(ChildrenEntityColumn, value); } }
        public virtual string Company { get { return GetColumnValue<string>(CompanyEntityColumn); } set { SetColumnValue(CompanyEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime CreateDate { get { return GetColumnValue<DateTime>(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual long CustPriceLevel { get { return GetColumnValue<long>(CustPriceLevelEntityColumn); } set { SetColumnValue(CustPriceLevelEntityColumn, value); } }
        /// <summary>
        /// This setter writes the key column, so changing CustomerCode changes which key the row
        /// carries.
        /// </summary>
        public virtual long CustomerCode { get { return GetColumnValue<long>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerId { get { return GetColumnValue<string>(CustomerIdEntityColumn); } set { SetColumnValue(CustomerIdEntityColumn, value); } }
        public virtual string Email { get { return GetColumnValue<string>(EmailEntityColumn); } set { SetColumnValue(EmailEntityColumn, value); } }
        public virtual string ExtId { get { return GetColumnValue<string>(ExtIdEntityColumn); } set { SetColumnValue(ExtIdEntityColumn, value); } }
        public virtual string Fax { get { return GetColumnValue<string>(FaxEntityColumn); } set { SetColumnValue(FaxEntityColumn, value); } }
        public virtual string FirstName { get { return GetColumnValue<string>(FirstNameEntityColumn); } set { SetColumnValue(FirstNameEntityColumn, value); } }
        /// <summary>
        /// The properties are virtual, so the partial Customer class may override any of them and
        /// still reach the stored value through the base accessor.
        /// </summary>
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual bool IsTaxExempt { get { return GetColumnValue<bool>(IsTaxExemptEntityColumn); } set { SetColumnValue(IsTaxExemptEntityColumn, value); } }
        public virtual decimal LastARPayment { get { return GetColumnValue<decimal>(LastARPaymentEntityColumn); } set { SetColumnValue(LastARPaymentEntityColumn, value); } }
        public virtual string LastName { get { return GetColumnValue<string>(LastNameEntityColumn); } set { SetColumnValue(LastNameEntityColumn, value); } }
        public virtual DateTime? LastSaleDate { get { return GetColumnValue<DateTime?>(LastSaleDateEntityColumn); } set { SetColumnValue(LastSaleDateEntityColumn, value); } }
        public virtual string Last_FirstName { get { return GetColumnValue<string>(Last_FirstNameEntityColumn); } set { SetColumnValue(Last_FirstNameEntityColumn, value); } }
        public virtual long Loyaltyid { get { return GetColumnValue<long>(LoyaltyidEntityColumn); } set { SetColumnValue(LoyaltyidEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes { get { return GetColumnValue<string>(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual string Occupation { get { return GetColumnValue<string>(OccupationEntityColumn); } set { SetColumnValue(OccupationEntityColumn, value); } }
        public virtual decimal OnAccountBalance { get { return GetColumnValue<decimal>(OnAccountBalanceEntityColumn); } set { SetColumnValue(OnAccountBalanceEntityColumn, value); } }
        public virtual decimal OnAccountLimit { get { return GetColumnValue<decimal>(OnAccountLimitEntityColumn); } set { SetColumnValue(OnAccountLimitEntityColumn, value); } }
        public virtual string Phone { get { return GetColumnValue<string>(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string Spouse { get { return GetColumnValue<string>(SpouseEntityColumn); } set { SetColumnValue(SpouseEntityColumn, value); } }
        /// <summary>
        /// StoreCredit is passed through as decimal?, so assigning null stores a null value rather
        /// than zero.
        /// </summary>
        public virtual decimal? StoreCredit { get { return GetColumnValue<decimal?>(StoreCreditEntityColumn); } set { SetColumnValue(StoreCreditEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual bool TaxOverrideReceipt { get { return GetColumnValue<bool>(TaxOverrideReceiptEntityColumn); } set { SetColumnValue(TaxOverrideReceiptEntityColumn, value); } }
        public virtual DateTime? TrackDate1 { get { return GetColumnValue<DateTime?>(TrackDate1EntityColumn); } set { SetColumnValue(TrackDate1EntityColumn, value); } }
        public virtual DateTime? TrackDate2 { get { return GetColumnValue<DateTime?>(TrackDate2EntityColumn); } set { SetColumnValue(TrackDate2EntityColumn, value); } }
        public virtual DateTime? TrackDate3 { get { return GetColumnValue<DateTime?>(TrackDate3EntityColumn); } set { SetColumnValue(TrackDate3EntityColumn, value); } }
        public virtual DateTime? TrackDate4 { get { return GetColumnValue<DateTime?>(TrackDate4EntityColumn); } set { SetColumnValue(TrackDate4EntityColumn, value); } }
        public virtual DateTime? TrackDate5 { get { return GetColumnValue<DateTime?>(TrackDate5EntityColumn); } set { SetColumnValue(TrackDate5EntityColumn, value); } }
        public virtual string Udf1 { get { return GetColumnValue<string>(Udf1EntityColumn); } set { SetColumnValue(Udf1EntityColumn, value); } }
        public virtual string Udf2 { get { return GetColumnValue<string>(Udf2EntityColumn); } set { SetColumnValue(Udf2EntityColumn, value); } }
        public virtual string Udf3 { get { return GetColumnValue<string>(Udf3EntityColumn); } set { SetColumnValue(Udf3EntityColumn, value); } }
        public virtual string Udf4 { get { return GetColumnValue<string>(Udf4EntityColumn); } set { SetColumnValue(Udf4EntityColumn, value); } }
        public virtual string Udf5 { get { return GetColumnValue<string>(Udf5EntityColumn); } set { SetColumnValue(Udf5EntityColumn, value); } }
        public virtual string Udf6 { get { return GetColumnValue<string>(Udf6EntityColumn); } set { SetColumnValue(Udf6EntityColumn, value); } }
        public virtual string Udf7 { get { return GetColumnValue<string>(Udf7EntityColumn); } set { SetColumnValue(Udf7EntityColumn, value); } }
        public virtual string Udf8 { get { return GetColumnValue<string>(Udf8EntityColumn); } set { SetColumnValue(Udf8EntityColumn, value); } }
        public virtual bool UsePriceLevel { get { return GetColumnValue<bool>(UsePriceLevelEntityColumn); } set { SetColumnValue(UsePriceLevelEntityColumn, value); } }
        /// <summary>
        /// Addresses returns the single parent entity found through the Addresses_Customer
        /// relation. How that relation matches rows is defined in EntityRelations, not here.
        /// </summary>
        public Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_Customer); } }
        /// <summary>
        /// ReceiptHeaders returns the child receipts through the Customer_ReceiptHeader relation as
        /// a read-only list. Items cannot be added or removed through this property.
        /// </summary>
        public ReadOnlyEntityList<ReceiptHeader> ReceiptHeaders { get { return GetChildren<ReceiptHeader>(EntityRelations.Customer_ReceiptHeader); } }
    }

    public partial class Customer : CustomerDataRow
    {
        /// <summary>
        /// The public entity adds only this constructor. Protected internal access keeps
        /// construction to this assembly and to subclasses.
        /// </summary>
        protected internal Customer(DataRowBuilder rb) : base(rb) { }
    }
}
