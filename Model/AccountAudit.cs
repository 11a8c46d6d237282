// The AccountAudit entity: its columns (AccountAuditDataRow) and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class AccountAuditDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Instances are built by the persistence layer from a DataRowBuilder. This row type is
        /// abstract and the constructor is protected, so a usable object is always an AccountAudit.
        /// Create obtains it through PersistenceManager.CreateEntity rather than calling a
        /// constructor.
        /// </summary>
        protected AccountAuditDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// This is the shared factory for every descriptor below. Each descriptor is tied to
        /// typeof(AccountAudit), not to this abstract row type. isKey defaults to false, so only a
        /// call that passes true marks a key column. For example, Column("AccountType",
        /// typeof(string)) yields a non-key string column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(AccountAudit), name, type, isKey); }
        /// <summary>
        /// The descriptors are static readonly, so each is built once for the type. The quoted
        /// string is the only link between a property and its stored column, so renaming a property
        /// does not rename its column. A typo in the string breaks that one property alone.
        /// </summary>
        public static readonly EntityColumn AccountTypeEntityColumn = Column("AccountType", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn CreationPointIdEntityColumn = Column("CreationPointId", typeof(string));
        public static readonly EntityColumn CustomerCodeEntityColumn = Column("CustomerCode", typeof(long));
        public static readonly EntityColumn CustomerNameEntityColumn = Column("CustomerName", typeof(string));
        public static readonly EntityColumn DocNameFullEntityColumn = Column("DocNameFull", typeof(string));
        public static readonly EntityColumn DocTypeEntityColumn = Column("DocType", typeof(string));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        /// <summary>
        /// Id is the only column in this class created with isKey true. Create fills it through
        /// GenerateId before any other column is set.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public static readonly EntityColumn UniqueKeyEntityColumn = Column("UniqueKey", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = Column("UserName", typeof(string));
        /// <summary>
        /// ValueChange, ValueNew and ValueOld are non-nullable decimals. Create sets all three to
        /// 0, so any real amounts must be written by the caller after Create returns.
        /// </summary>
        public static readonly EntityColumn ValueChangeEntityColumn = Column("ValueChange", typeof(decimal));
        public static readonly EntityColumn ValueNewEntityColumn = Column("ValueNew", typeof(decimal));
        public static readonly EntityColumn ValueOldEntityColumn = Column("ValueOld", typeof(decimal));
        public static readonly EntityColumn WkstNameEntityColumn = Column("WkstName", typeof(string));
        /// <summary>
        /// The properties hold no state of their own. Each get and set goes through the base Entity
        /// with the matching descriptor, so a value set here is read back from the same column.
        /// They are virtual, so a derived class can wrap them.
        /// </summary>
        public virtual string AccountType { get { return GetColumnValue<string>(AccountTypeEntityColumn); } set { SetColumnValue(AccountTypeEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string CreationPointId { get { return GetColumnValue<string>(CreationPointIdEntityColumn); } set { SetColumnValue(CreationPointIdEntityColumn, value); } }
        public virtual long CustomerCode { get { return GetColumnValue<long>(CustomerCodeEntityColumn); } set { SetColumnValue(CustomerCodeEntityColumn, value); } }
        public virtual string CustomerName { get { return GetColumnValue<string>(CustomerNameEntityColumn); } set { SetColumnValue(CustomerNameEntityColumn, value); } }
        public virtual string DocNameFull { get { return GetColumnValue<string>(DocNameFullEntityColumn); } set { SetColumnValue(DocNameFullEntityColumn, value); } }
        public virtual string DocType { get { return GetColumnValue<string>(DocTypeEntityColumn); } set { SetColumnValue(DocTypeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        /// <summary>
        /// The setter is public, so assigning Id after Create replaces the value that GenerateId
        /// produced.
        /// </summary>
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string UniqueKey { get { return GetColumnValue<string>(UniqueKeyEntityColumn); } set { SetColumnValue(UniqueKeyEntityColumn, value); } }
        public virtual string UserName { get { return GetColumnValue<string>(UserNameEntityColumn); } set { SetColumnValue(UserNameEntityColumn, value); } }
        public virtual decimal ValueChange { get { return GetColumnValue<decimal>(ValueChangeEntityColumn); } set { SetColumnValue(ValueChangeEntityColumn, value); } }
        public virtual decimal ValueNew { get { return GetColumnValue<decimal>(ValueNewEntityColumn); } set { SetColumnValue(ValueNewEntityColumn, value); } }
        public virtual decimal ValueOld { get { return GetColumnValue<decimal>(ValueOldEntityColumn); } set { SetColumnValue(ValueOldEntityColumn, value); } }
        public virtual string WkstName { get { return GetColumnValue<string>(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
    }

    public partial class AccountAudit : AccountAuditDataRow
    {
        /// <summary>
        /// The constructor is protected internal, so only this assembly and derived types can call
        /// it. Create goes through the manager instead, which ties the new entity to that manager.
        /// </summary>
        protected internal AccountAudit(DataRowBuilder rb) : base(rb) { }
        // A new audit line of a customer account change, made in the given manager with a temporary id.
        public static AccountAudit Create(PersistenceManager pManager, long pCompanyCode, long pCustomerCode, string pCustomerName, long pInvGroupId,
            string pStoreName, string pLocationId, string pWkstName, long pEmployeeId, string pUserName, string pCreationPoint)
        {
            // Create runs in a fixed order: get the entity from the manager, generate its id, copy
            // the parameters, set the time and zero the amounts, then add it to the manager. The
            // entity therefore joins the manager only once every column that Create sets has its
            // value.
            AccountAudit aEntity = pManager.CreateEntity<AccountAudit>();
            // The id is generated against IdEntityColumn, the single key column, before any other
            // assignment.
            pManager.GenerateId(aEntity, IdEntityColumn);
            // Parameters are copied one to one, in signature order. Note that pCreationPoint lands
            // in CreationPointId. AccountType, DocNameFull, DocType and UniqueKey get no value
            // here, so they keep whatever a new entity starts with.
            aEntity.CompanyCode = pCompanyCode;
            aEntity.CustomerCode = pCustomerCode;
            aEntity.CustomerName = pCustomerName;
            aEntity.InvGroupId = pInvGroupId;
            aEntity.StoreName = pStoreName;
            aEntity.LocationId = pLocationId;
            aEntity.WkstName = pWkstName;
            aEntity.EmployeeId = pEmployeeId;
            aEntity.UserName = pUserName;
            aEntity.CreationPointId = pCreationPoint;
            // The time comes from DateTime.Now, the local clock of the machine running Create.
            // CashDrawerAudit.Create instead takes its time from the caller.
            aEntity.TimeStamp = DateTime.Now;
            // All three amounts start at 0, so a line that is never updated records no change in
            // value.
            aEntity.ValueOld = 0;
            aEntity.ValueChange = 0;
            aEntity.ValueNew = 0;
            // This is the last step, so the entity is added to the manager only after all the
            // assignments above. It is then returned to the caller for further edits.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
