// The WkstDailyTotal entity: its columns (WkstDailyTotalDataRow) and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstDailyTotalDataRow : IdeaBlade.Persistence.Entity
    {
        protected WkstDailyTotalDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(WkstDailyTotal), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn DayStartEntityColumn = Column("DayStart", typeof(DateTime));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// InvGroupId is a non-nullable long here, unlike the weekly and monthly totals where it is
        /// long?, and Create always fills it.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        /// <summary>
        /// ReceiptCount and SalesTotal are nullable, and Create writes neither, so a new daily
        /// total starts with nothing written to them.
        /// </summary>
        public static readonly EntityColumn ReceiptCountEntityColumn = Column("ReceiptCount", typeof(long?));
        public static readonly EntityColumn SalesTotalEntityColumn = Column("SalesTotal", typeof(decimal?));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime DayStart { get { return GetColumnValue<DateTime>(DayStartEntityColumn); } set { SetColumnValue(DayStartEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? ReceiptCount { get { return GetColumnValue<long?>(ReceiptCountEntityColumn); } set { SetColumnValue(ReceiptCountEntityColumn, value); } }
        public virtual decimal? SalesTotal { get { return GetColumnValue<decimal?>(SalesTotalEntityColumn); } set { SetColumnValue(SalesTotalEntityColumn, value); } }
    }

    public partial class WkstDailyTotal : WkstDailyTotalDataRow
    {
        protected internal WkstDailyTotal(DataRowBuilder rb) : base(rb) { }
        // A new daily total of a workstation's location for today.
        public static WkstDailyTotal Create(PersistenceManager pManager, string pLocationId, long pInvGroupId, long pCompanyCode)
        {
            // No lookup for an existing total is done, so calling Create twice for the same
            // location on the same day makes two rows with different Ids.
            WkstDailyTotal aEntity = pManager.CreateEntity<WkstDailyTotal>();
            // The Id is generated before AddToManager, so the row enters the manager already
            // holding its key; callers never pass an Id.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.InvGroupId = pInvGroupId;
            aEntity.CompanyCode = pCompanyCode;
            // DateTime.Today is the local date with the time set to midnight. A call at 14:30
            // stores that same day at 00:00, while a call just after midnight stores the new day.
            aEntity.DayStart = DateTime.Today;
            // The row is added to the manager only after every column is set. No save is called
            // here, so writing it to the store is left to the caller.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
