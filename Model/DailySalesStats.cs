// The DailySalesStats entity: its columns (DailySalesStatsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DailySalesStatsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Maps one DailySalesStats row to typed properties: each static EntityColumn names a
        /// column, its CLR type and whether it belongs to the key, and each virtual property reads
        /// or writes that column through the base Entity's GetColumnValue and SetColumnValue. The
        /// abstract DataRow class holds the columns, and the concrete DailySalesStats subclass is
        /// the type the columns are bound to. Date is the only key column, so a row is identified
        /// by its date alone.
        /// </summary>
        protected DailySalesStatsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds a column descriptor bound to DailySalesStats rather than to this abstract class;
        /// isKey defaults to false, so a column joins the key only where true is passed.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(DailySalesStats), name, type, isKey); }
        public static readonly EntityColumn CashSumEntityColumn = Column("CashSum", typeof(decimal));
        public static readonly EntityColumn ChargeSumEntityColumn = Column("ChargeSum", typeof(decimal));
        public static readonly EntityColumn CheckSumEntityColumn = Column("CheckSum", typeof(decimal));
        /// <summary>
        /// The sole column created with isKey true, so changing this flag or the type changes how a
        /// row is identified.
        /// </summary>
        public static readonly EntityColumn DateEntityColumn = Column("Date", typeof(DateTime), true);
        public static readonly EntityColumn GiftCardSumEntityColumn = Column("GiftCardSum", typeof(decimal));
        public static readonly EntityColumn NetEntityColumn = Column("Net", typeof(decimal));
        /// <summary>
        /// OpenAmount is the only nullable column here; its property below can return null, while
        /// every other amount is a plain decimal.
        /// </summary>
        public static readonly EntityColumn OpenAmountEntityColumn = Column("OpenAmount", typeof(decimal?));
        public static readonly EntityColumn ReceiptAvgEntityColumn = Column("ReceiptAvg", typeof(decimal));
        /// <summary>
        /// Counts are declared as decimal, not as an integer type, so the ReceiptCount and
        /// ReturnCount properties return decimals and callers needing whole numbers must convert
        /// them.
        /// </summary>
        public static readonly EntityColumn ReceiptCountEntityColumn = Column("ReceiptCount", typeof(decimal));
        public static readonly EntityColumn RefundSumEntityColumn = Column("RefundSum", typeof(decimal));
        public static readonly EntityColumn ReturnCountEntityColumn = Column("ReturnCount", typeof(decimal));
        public static readonly EntityColumn SalesTotalEntityColumn = Column("SalesTotal", typeof(decimal));
        public static readonly EntityColumn TaxSumEntityColumn = Column("TaxSum", typeof(decimal));
        public static readonly EntityColumn TenderTotalEntityColumn = Column("TenderTotal", typeof(decimal));
        /// <summary>
        /// Each property is virtual and keeps no field of its own: get reads the current value from
        /// the row through its EntityColumn and set writes it back, so the type argument must match
        /// the type given to Column above.
        /// </summary>
        public virtual decimal CashSum { get { return GetColumnValue<decimal>(CashSumEntityColumn); } set { SetColumnValue(CashSumEntityColumn, value); } }
        public virtual decimal ChargeSum { get { return GetColumnValue<decimal>(ChargeSumEntityColumn); } set { SetColumnValue(ChargeSumEntityColumn, value); } }
        public virtual decimal CheckSum { get { return GetColumnValue<decimal>(CheckSumEntityColumn); } set { SetColumnValue(CheckSumEntityColumn, value); } }
        public virtual DateTime Date { get { return GetColumnValue<DateTime>(DateEntityColumn); } set { SetColumnValue(DateEntityColumn, value); } }
        public virtual decimal GiftCardSum { get { return GetColumnValue<decimal>(GiftCardSumEntityColumn); } set { SetColumnValue(GiftCardSumEntityColumn, value); } }
        public virtual decimal Net { get { return GetColumnValue<decimal>(NetEntityColumn); } set { SetColumnValue(NetEntityColumn, value); } }
        public virtual decimal? OpenAmount { get { return GetColumnValue<decimal?>(OpenAmountEntityColumn); } set { SetColumnValue(OpenAmountEntityColumn, value); } }
        public virtual decimal ReceiptAvg { get { return GetColumnValue<decimal>(ReceiptAvgEntityColumn); } set { SetColumnValue(ReceiptAvgEntityColumn, value); } }
        public virtual decimal ReceiptCount { get { return GetColumnValue<decimal>(ReceiptCountEntityColumn); } set { SetColumnValue(ReceiptCountEntityColumn, value); } }
        public virtual decimal RefundSum { get { return GetColumnValue<decimal>(RefundSumEntityColumn); } set { SetColumnValue(RefundSumEntityColumn, value); } }
        public virtual decimal ReturnCount { get { return GetColumnValue<decimal>(ReturnCountEntityColumn); } set { SetColumnValue(ReturnCountEntityColumn, value); } }
        public virtual decimal SalesTotal { get { return GetColumnValue<decimal>(SalesTotalEntityColumn); } set { SetColumnValue(SalesTotalEntityColumn, value); } }
        public virtual decimal TaxSum { get { return GetColumnValue<decimal>(TaxSumEntityColumn); } set { SetColumnValue(TaxSumEntityColumn, value); } }
        public virtual decimal TenderTotal { get { return GetColumnValue<decimal>(TenderTotalEntityColumn); } set { SetColumnValue(TenderTotalEntityColumn, value); } }
    }

    public partial class DailySalesStats : DailySalesStatsDataRow
    {
        /// <summary>
        /// Reachable only from this assembly or from subclasses; it takes the DataRowBuilder that
        /// the base Entity needs.
        /// </summary>
        protected internal DailySalesStats(DataRowBuilder rb) : base(rb) { }
    }
}
