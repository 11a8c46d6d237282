// The CommissionLevels entity: its columns (CommissionLevelsDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CommissionLevelsDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer builds rows through this protected constructor; callers get
        /// CommissionLevels instances.
        /// </summary>
        protected CommissionLevelsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The factory ties each descriptor to typeof(CommissionLevels). Only Id passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CommissionLevels), name, type, isKey); }
        /// <summary>
        /// CompanyCode, EmployeeId, ModifyDate and Percentage are all nullable, so any of them can
        /// be absent on a row.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long?));
        /// <summary>
        /// StartAmount and EndAmount are non-nullable decimals, so every level carries both bounds.
        /// </summary>
        public static readonly EntityColumn EndAmountEntityColumn = Column("EndAmount", typeof(decimal));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime?));
        /// <summary>
        /// Percentage is decimal?, so a level can exist without a rate.
        /// </summary>
        public static readonly EntityColumn PercentageEntityColumn = Column("Percentage", typeof(decimal?));
        public static readonly EntityColumn StartAmountEntityColumn = Column("StartAmount", typeof(decimal));
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return GetColumnValue<long?>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual decimal EndAmount { get { return GetColumnValue<decimal>(EndAmountEntityColumn); } set { SetColumnValue(EndAmountEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return GetColumnValue<DateTime?>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal? Percentage { get { return GetColumnValue<decimal?>(PercentageEntityColumn); } set { SetColumnValue(PercentageEntityColumn, value); } }
        public virtual decimal StartAmount { get { return GetColumnValue<decimal>(StartAmountEntityColumn); } set { SetColumnValue(StartAmountEntityColumn, value); } }
    }

    public partial class CommissionLevels : CommissionLevelsDataRow
    {
        protected internal CommissionLevels(DataRowBuilder rb) : base(rb) { }
    }
}
