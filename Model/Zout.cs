// The Zout entity: its columns (ZoutDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ZoutDataRow : IdeaBlade.Persistence.Entity
    {
        protected ZoutDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// All nineteen descriptors are registered on typeof(Zout), and Id is the only key column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Zout), name, type, isKey); }
        /// <summary>
        /// Card figures come in pairs of an int count and a decimal total, one pair each for Amex,
        /// Discover, Master, Visa and CreditOther. This class keeps no rule tying a total to its
        /// count, so a count of 0 with a non-zero total is stored as given.
        /// </summary>
        public static readonly EntityColumn AmexCountEntityColumn = Column("AmexCount", typeof(int));
        public static readonly EntityColumn AmexTotalEntityColumn = Column("AmexTotal", typeof(decimal));
        /// <summary>
        /// CashDrop, PaidIn and PaidOut are separate decimal columns, and no net figure is derived
        /// from them here. Being decimal, sums of them stay exact in cents: 0.10 plus 0.20 gives
        /// exactly 0.30, which double would not.
        /// </summary>
        public static readonly EntityColumn CashDropEntityColumn = Column("CashDrop", typeof(decimal));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn CreditOtherCountEntityColumn = Column("CreditOtherCount", typeof(int));
        public static readonly EntityColumn CreditOtherTotalEntityColumn = Column("CreditOtherTotal", typeof(decimal));
        public static readonly EntityColumn DiscoverCountEntityColumn = Column("DiscoverCount", typeof(int));
        public static readonly EntityColumn DiscoverTotalEntityColumn = Column("DiscoverTotal", typeof(decimal));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn MasterCountEntityColumn = Column("MasterCount", typeof(int));
        public static readonly EntityColumn MasterTotalEntityColumn = Column("MasterTotal", typeof(decimal));
        /// <summary>
        /// ModifyDate is a non-nullable DateTime, and nothing in this class updates it when other
        /// columns change, so keeping it current is up to whoever writes the row.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn PaidInEntityColumn = Column("PaidIn", typeof(decimal));
        public static readonly EntityColumn PaidOutEntityColumn = Column("PaidOut", typeof(decimal));
        /// <summary>
        /// StoreName and WkstName are text stored on the row beside LocationId. They keep whatever
        /// was written, even if related records change later.
        /// </summary>
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        public static readonly EntityColumn VisaCountEntityColumn = Column("VisaCount", typeof(int));
        public static readonly EntityColumn VisaTotalEntityColumn = Column("VisaTotal", typeof(decimal));
        public static readonly EntityColumn WkstNameEntityColumn = Column("WkstName", typeof(string));
        /// <summary>
        /// Counts are int while the key and CompanyCode are long, so a count tops out at
        /// 2,147,483,647.
        /// </summary>
        public virtual int AmexCount { get { return GetColumnValue<int>(AmexCountEntityColumn); } set { SetColumnValue(AmexCountEntityColumn, value); } }
        public virtual decimal AmexTotal { get { return GetColumnValue<decimal>(AmexTotalEntityColumn); } set { SetColumnValue(AmexTotalEntityColumn, value); } }
        public virtual decimal CashDrop { get { return GetColumnValue<decimal>(CashDropEntityColumn); } set { SetColumnValue(CashDropEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual int CreditOtherCount { get { return GetColumnValue<int>(CreditOtherCountEntityColumn); } set { SetColumnValue(CreditOtherCountEntityColumn, value); } }
        public virtual decimal CreditOtherTotal { get { return GetColumnValue<decimal>(CreditOtherTotalEntityColumn); } set { SetColumnValue(CreditOtherTotalEntityColumn, value); } }
        public virtual int DiscoverCount { get { return GetColumnValue<int>(DiscoverCountEntityColumn); } set { SetColumnValue(DiscoverCountEntityColumn, value); } }
        public virtual decimal DiscoverTotal { get { return GetColumnValue<decimal>(DiscoverTotalEntityColumn); } set { SetColumnValue(DiscoverTotalEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual int MasterCount { get { return GetColumnValue<int>(MasterCountEntityColumn); } set { SetColumnValue(MasterCountEntityColumn, value); } }
        public virtual decimal MasterTotal { get { return GetColumnValue<decimal>(MasterTotalEntityColumn); } set { SetColumnValue(MasterTotalEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal PaidIn { get { return GetColumnValue<decimal>(PaidInEntityColumn); } set { SetColumnValue(PaidInEntityColumn, value); } }
        public virtual decimal PaidOut { get { return GetColumnValue<decimal>(PaidOutEntityColumn); } set { SetColumnValue(PaidOutEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual int VisaCount { get { return GetColumnValue<int>(VisaCountEntityColumn); } set { SetColumnValue(VisaCountEntityColumn, value); } }
        public virtual decimal VisaTotal { get { return GetColumnValue<decimal>(VisaTotalEntityColumn); } set { SetColumnValue(VisaTotalEntityColumn, value); } }
        public virtual string WkstName { get { return GetColumnValue<string>(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        /// <summary>
        /// Read-only parent through EntityRelations.CompanyLocation_Zout. There is no setter, so
        /// the link follows the row's own columns as that relation defines them.
        /// </summary>
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_Zout); } }
    }

    public partial class Zout : ZoutDataRow
    {
        /// <summary>
        /// Protected internal constructor: rows come from the persistence layer with a
        /// DataRowBuilder.
        /// </summary>
        protected internal Zout(DataRowBuilder rb) : base(rb) { }
    }
}
