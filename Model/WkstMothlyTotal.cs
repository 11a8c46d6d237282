// The WkstMothlyTotal entity: its columns (WkstMothlyTotalDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstMothlyTotalDataRow : IdeaBlade.Persistence.Entity
    {
        protected WkstMothlyTotalDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered on typeof(WkstMothlyTotal), with Id as the only key column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(WkstMothlyTotal), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// InvGroupId is long? here, unlike the daily total's non-nullable InvGroupId, so a monthly
        /// row may carry no group id.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        /// <summary>
        /// MonthStart is a plain DateTime column that this class does not normalise, so whether it
        /// holds the first of the month at midnight depends on whoever writes it.
        /// </summary>
        public static readonly EntityColumn MonthStartEntityColumn = Column("MonthStart", typeof(DateTime));
        /// <summary>
        /// ReceiptCount and SalesTotal are nullable, and no code here sums daily rows into them.
        /// </summary>
        public static readonly EntityColumn ReceiptCountEntityColumn = Column("ReceiptCount", typeof(long?));
        public static readonly EntityColumn SalesTotalEntityColumn = Column("SalesTotal", typeof(decimal?));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime MonthStart { get { return GetColumnValue<DateTime>(MonthStartEntityColumn); } set { SetColumnValue(MonthStartEntityColumn, value); } }
        public virtual long? ReceiptCount { get { return GetColumnValue<long?>(ReceiptCountEntityColumn); } set { SetColumnValue(ReceiptCountEntityColumn, value); } }
        public virtual decimal? SalesTotal { get { return GetColumnValue<decimal?>(SalesTotalEntityColumn); } set { SetColumnValue(SalesTotalEntityColumn, value); } }
    }

    public partial class WkstMothlyTotal : WkstMothlyTotalDataRow
    {
        /// <summary>
        /// Unlike WkstDailyTotal, this class has no Create factory, so rows arrive through the
        /// persistence layer with a DataRowBuilder.
        /// </summary>
        protected internal WkstMothlyTotal(DataRowBuilder rb) : base(rb) { }
    }
}
