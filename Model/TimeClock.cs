// The TimeClock entity: its columns (TimeClockDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TimeClockDataRow : IdeaBlade.Persistence.Entity
    {
        protected TimeClockDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the TimeClock column descriptors; only Id passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TimeClock), name, type, isKey); }
        /// <summary>
        /// CheckIn and CheckOut are nullable, so a row can exist with either time unset. Create
        /// fills only CheckIn, so a fresh row has no CheckOut.
        /// </summary>
        public static readonly EntityColumn CheckInEntityColumn = Column("CheckIn", typeof(DateTime?));
        public static readonly EntityColumn CheckOutEntityColumn = Column("CheckOut", typeof(DateTime?));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// EmployeeId is long?, but Create takes a plain long, so rows made there always carry an
        /// employee id.
        /// </summary>
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        /// <summary>
        /// Non-nullable decimal, so every row carries a pay rate. Create copies it in as given,
        /// with no check of its value.
        /// </summary>
        public static readonly EntityColumn PayRateEntityColumn = Column("PayRate", typeof(decimal));
        public virtual DateTime? CheckIn { get { return GetColumnValue<DateTime?>(CheckInEntityColumn); } set { SetColumnValue(CheckInEntityColumn, value); } }
        public virtual DateTime? CheckOut { get { return GetColumnValue<DateTime?>(CheckOutEntityColumn); } set { SetColumnValue(CheckOutEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal PayRate { get { return GetColumnValue<decimal>(PayRateEntityColumn); } set { SetColumnValue(PayRateEntityColumn, value); } }
        /// <summary>
        /// Parent row read through the CompanyLocation_TimeClock relation each time the property is
        /// read; it has no setter.
        /// </summary>
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_TimeClock); } }
        /// <summary>
        /// Parent Employee read through the Employee_TimeClock relation, separate from the raw
        /// EmployeeId column above.
        /// </summary>
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_TimeClock); } }
    }

    public partial class TimeClock : TimeClockDataRow
    {
        protected internal TimeClock(DataRowBuilder rb) : base(rb) { }
        // A new clock-in of an employee at a location, now.
        public static TimeClock Create(PersistenceManager pManager, long pEmployeeId, string pLocationId, decimal pPayRate, long pCompanyCode)
        {
            // The manager creates the entity; the constructor is protected internal, so callers
            // outside the assembly cannot use new.
            TimeClock aEntity = pManager.CreateEntity<TimeClock>();
            // The key is generated before any other field is set, so the row has its Id as soon as
            // it is filled in.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.EmployeeId = pEmployeeId;
            aEntity.LocationId = pLocationId;
            aEntity.PayRate = pPayRate;
            // The long argument is stored into the long? column, so CompanyCode is never null on
            // rows from this method.
            aEntity.CompanyCode = pCompanyCode;
            // CheckIn and ModifyDate each call DateTime.Now, so the two stamps can differ by the
            // time between the calls; the value is local time, not UTC.
            aEntity.CheckIn = DateTime.Now;
            aEntity.ModifyDate = DateTime.Now;
            // Adds the filled entity to the manager as the last step, so the row joins the cache
            // only once all fields are set; the entity is returned afterwards.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
