// The ReceiptTender entity: its columns (ReceiptTenderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptTenderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Holds one tender line of a receipt: the tender id and type, the amount, the till total
        /// after it, the employee and the timestamps. Columns are static EntityColumn descriptors
        /// read and written through the base Entity. The relation properties reach the Employee and
        /// ReceiptHeader parents and the ReceiptCharge children. ColumnNames gives some column
        /// names as string constants for queries that name columns as text. Create builds a new
        /// row, stamps it with the local clock and adds it to the manager.
        /// </summary>
        protected ReceiptTenderDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceiptTender), name, type, isKey); }
        public static readonly EntityColumn AmountEntityColumn = Column("Amount", typeof(decimal?));
        public static readonly EntityColumn CheckNumberEntityColumn = Column("CheckNumber", typeof(string));
        /// <summary>
        /// CompanyCode, ReceiptNum and TenderId are nullable even though Create always sets them,
        /// so code that reads rows not made by Create must handle null.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn DateTimeEntityColumn = Column("DateTime", typeof(DateTime));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn OfflineCardTypeEntityColumn = Column("OfflineCardType", typeof(string));
        public static readonly EntityColumn ReasonEntityColumn = Column("Reason", typeof(string));
        public static readonly EntityColumn ReceiptNumEntityColumn = Column("ReceiptNum", typeof(long?));
        /// <summary>
        /// ReceiptTime is separate from DateTime, and Create leaves it unset.
        /// </summary>
        public static readonly EntityColumn ReceiptTimeEntityColumn = Column("ReceiptTime", typeof(DateTime?));
        public static readonly EntityColumn TenderIdEntityColumn = Column("TenderId", typeof(long?));
        public static readonly EntityColumn TenderTypeEntityColumn = Column("TenderType", typeof(string));
        public static readonly EntityColumn TillTotalEntityColumn = Column("TillTotal", typeof(decimal?));
        public virtual decimal? Amount { get { return GetColumnValue<decimal?>(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual string CheckNumber { get { return GetColumnValue<string>(CheckNumberEntityColumn); } set { SetColumnValue(CheckNumberEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime DateTime { get { return GetColumnValue<DateTime>(DateTimeEntityColumn); } set { SetColumnValue(DateTimeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string OfflineCardType { get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); } set { SetColumnValue(OfflineCardTypeEntityColumn, value); } }
        public virtual string Reason { get { return GetColumnValue<string>(ReasonEntityColumn); } set { SetColumnValue(ReasonEntityColumn, value); } }
        public virtual long? ReceiptNum { get { return GetColumnValue<long?>(ReceiptNumEntityColumn); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public virtual DateTime? ReceiptTime { get { return GetColumnValue<DateTime?>(ReceiptTimeEntityColumn); } set { SetColumnValue(ReceiptTimeEntityColumn, value); } }
        public virtual long? TenderId { get { return GetColumnValue<long?>(TenderIdEntityColumn); } set { SetColumnValue(TenderIdEntityColumn, value); } }
        public virtual string TenderType { get { return GetColumnValue<string>(TenderTypeEntityColumn); } set { SetColumnValue(TenderTypeEntityColumn, value); } }
        public virtual decimal? TillTotal { get { return GetColumnValue<decimal?>(TillTotalEntityColumn); } set { SetColumnValue(TillTotalEntityColumn, value); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptTender); } }
        /// <summary>
        /// Returns a ReadOnlyEntityList, so charges cannot be added or removed through this
        /// property.
        /// </summary>
        public ReadOnlyEntityList<ReceiptCharge> ReceiptCharges { get { return GetChildren<ReceiptCharge>(EntityRelations.ReceiptTender_ReceiptCharge); } }
        public ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptTender); } }
    }

    public partial class ReceiptTender : ReceiptTenderDataRow
    {
        protected internal ReceiptTender(DataRowBuilder rb) : base(rb) { }
        // The names of the columns that queries name as text.
        public static class ColumnNames
        {
            public const string Id = "Id";
            public const string DateTime = "DateTime";
            public const string LocationId = "LocationId";
            public const string ReceiptNum = "ReceiptNum";
            public const string TenderType = "TenderType";
        }

        // A new tender of a receipt (or a till entry): the tender used, the amount and the till total after it.
        public static ReceiptTender Create(PersistenceManager pManager, string pLocationId, long pReceiptNum, long pTenderId, string pTenderType, decimal pAmount,
            decimal pTillTotal, long pEmployeeId, long pCompanyCode)
        {
            ReceiptTender aEntity = pManager.CreateEntity<ReceiptTender>();
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.ReceiptNum = pReceiptNum;
            aEntity.TenderId = pTenderId;
            aEntity.TenderType = pTenderType;
            aEntity.Amount = pAmount;
            aEntity.TillTotal = pTillTotal;
            aEntity.EmployeeId = pEmployeeId;
            aEntity.CompanyCode = pCompanyCode;
            // Uses local machine time (DateTime.Now, not UTC), so times from machines in different
            // time zones cannot be compared directly. The System prefix is needed because inside
            // this class the bare name DateTime would mean the entity's own DateTime property, not
            // the type.
            aEntity.DateTime = System.DateTime.Now;
            // Called only after every field, the timestamp included, is set. The row is not saved
            // here.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
