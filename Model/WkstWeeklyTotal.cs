// The WkstWeeklyTotal entity: its columns (WkstWeeklyTotalDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstWeeklyTotalDataRow : IdeaBlade.Persistence.Entity
    {
        protected WkstWeeklyTotalDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(WkstWeeklyTotal), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn WeekStartEntityColumn = Column("WeekStart", typeof(DateTime));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual DateTime WeekStart { get { return GetColumnValue<DateTime>(WeekStartEntityColumn); } set { SetColumnValue(WeekStartEntityColumn, value); } }
    }

    public partial class WkstWeeklyTotal : WkstWeeklyTotalDataRow
    {
        protected internal WkstWeeklyTotal(DataRowBuilder rb) : base(rb) { }
    }
}
