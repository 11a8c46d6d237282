// The CashDrawerAudit entity: its columns (CashDrawerAuditDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CashDrawerAuditDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor. New ones are made
        /// by Create below.
        /// </summary>
        protected CashDrawerAuditDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(CashDrawerAudit). Only Id passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CashDrawerAudit), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn TimeStampEntityColumn = Column("TimeStamp", typeof(DateTime));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return GetColumnValue<DateTime>(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        /// <summary>
        /// The parent CompanyLocation is resolved by GetParent through the
        /// CompanyLocation_CashDrawerAudit relation.
        /// </summary>
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_CashDrawerAudit); } }
    }

    public partial class CashDrawerAudit : CashDrawerAuditDataRow
    {
        /// <summary>
        /// The constructor is protected internal, so outside code gets instances through Create and
        /// the manager.
        /// </summary>
        protected internal CashDrawerAudit(DataRowBuilder rb) : base(rb) { }
        // A new record of a cash drawer opening by an employee at a location.
        public static CashDrawerAudit Create(PersistenceManager pManager, string pLocationId, long pEmployeeId, DateTime pTimeStamp, long pCompanyCode)
        {
            // Create follows the same order as AccountAudit.Create: get the entity from the
            // manager, generate its id, set the columns, then add it to the manager. It sets all
            // five columns, so none is left to a default.
            CashDrawerAudit aEntity = pManager.CreateEntity<CashDrawerAudit>();
            // The id is generated against the key column before the other values are written.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.EmployeeId = pEmployeeId;
            // The timestamp is taken from the caller, not from the clock, so a caller can record a
            // time other than now.
            aEntity.TimeStamp = pTimeStamp;
            aEntity.CompanyCode = pCompanyCode;
            // The entity is added only after every column is set, and is then returned.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
