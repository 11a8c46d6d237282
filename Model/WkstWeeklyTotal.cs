// The WkstWeeklyTotal entity: its columns (WkstWeeklyTotalDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstWeeklyTotalDataRow : IdeaBlade.Persistence.Entity
    {
        protected WkstWeeklyTotalDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered on typeof(WkstWeeklyTotal), with Id as the only key column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(WkstWeeklyTotal), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// InvGroupId is long? as in the monthly total, but not in the daily total, so a weekly row
        /// may carry no group id.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ReceiptCountEntityColumn = Column("ReceiptCount", typeof(long?));
        public static readonly EntityColumn SalesTotalEntityColumn = Column("SalesTotal", typeof(decimal?));
        /// <summary>
        /// WeekStart is a plain DateTime column that this class does not normalise. Which weekday
        /// and time it holds depends on whoever writes it.
        /// </summary>
        public static readonly EntityColumn WeekStartEntityColumn = Column("WeekStart", typeof(DateTime));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        /// <summary>
        /// ReceiptCount and SalesTotal are nullable, and nothing here adds daily figures into them.
        /// </summary>
        public virtual long? ReceiptCount { get { return GetColumnValue<long?>(ReceiptCountEntityColumn); } set { SetColumnValue(ReceiptCountEntityColumn, value); } }
        public virtual decimal? SalesTotal { get { return GetColumnValue<decimal?>(SalesTotalEntityColumn); } set { SetColumnValue(SalesTotalEntityColumn, value); } }
        public virtual DateTime WeekStart { get { return GetColumnValue<DateTime>(WeekStartEntityColumn); } set { SetColumnValue(WeekStartEntityColumn, value); } }
    }

    public partial class WkstWeeklyTotal : WkstWeeklyTotalDataRow
    {
        /// <summary>
        /// There is no Create factory for weekly rows; they come from the persistence layer with a
        /// DataRowBuilder.
        /// </summary>
        protected internal WkstWeeklyTotal(DataRowBuilder rb) : base(rb) { }
    }
}
