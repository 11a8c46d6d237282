// The ReceiptStaff entity: its columns (ReceiptStaffDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptStaffDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Records one employee's part in a receipt, with the commission multiplier, commission
        /// earned and spiff amount for that link. Columns are static EntityColumn descriptors read
        /// and written through the base Entity, and the nullable CLR types (decimal?, long?) mark
        /// columns that may hold no value. Employee and ReceiptHeader walk relations to the parent
        /// rows. Create builds new rows: it fills the identifying fields, zeroes the money fields
        /// and then adds the row to the manager.
        /// </summary>
        protected ReceiptStaffDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceiptStaff), name, type, isKey); }
        /// <summary>
        /// Create never sets CommMultiplyer, so it stays unset on new rows until something assigns
        /// it.
        /// </summary>
        public static readonly EntityColumn CommMultiplyerEntityColumn = Column("CommMultiplyer", typeof(decimal?));
        public static readonly EntityColumn CommissionEarnedEntityColumn = Column("CommissionEarned", typeof(decimal?));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn EmpSpiffAmtEntityColumn = Column("EmpSpiffAmt", typeof(decimal));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ReceiptNumEntityColumn = Column("ReceiptNum", typeof(long));
        public virtual decimal? CommMultiplyer { get { return GetColumnValue<decimal?>(CommMultiplyerEntityColumn); } set { SetColumnValue(CommMultiplyerEntityColumn, value); } }
        public virtual decimal? CommissionEarned { get { return GetColumnValue<decimal?>(CommissionEarnedEntityColumn); } set { SetColumnValue(CommissionEarnedEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal EmpSpiffAmt { get { return GetColumnValue<decimal>(EmpSpiffAmtEntityColumn); } set { SetColumnValue(EmpSpiffAmtEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long ReceiptNum { get { return GetColumnValue<long>(ReceiptNumEntityColumn); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptStaff); } }
        public ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptStaff); } }
    }

    public partial class ReceiptStaff : ReceiptStaffDataRow
    {
        protected internal ReceiptStaff(DataRowBuilder rb) : base(rb) { }
        // A new link of an employee to a receipt, with no commission earned yet.
        public static ReceiptStaff Create(PersistenceManager pManager, string pLocationId, long pReceiptNum, long pEmployeeId, long pCompanyCode)
        {
            ReceiptStaff aEntity = pManager.CreateEntity<ReceiptStaff>();
            // The key is generated before any other column is set, so the row already has its Id
            // when it joins the manager below.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.ReceiptNum = pReceiptNum;
            // The non-nullable argument goes into the nullable EmployeeId column, so every row
            // made here names an employee.
            aEntity.EmployeeId = pEmployeeId;
            aEntity.CompanyCode = pCompanyCode;
            // CommissionEarned is nullable but starts at 0 here, so a fresh link reads as no
            // commission earned rather than as no value.
            aEntity.CommissionEarned = 0;
            aEntity.EmpSpiffAmt = 0;
            // Called last, after every column is filled, so this path never puts a half-built row
            // into the manager.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
