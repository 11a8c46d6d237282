// The LoyaltyRule entity: its columns (LoyaltyRuleDataRow).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class LoyaltyRuleDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder, and LoyaltyRule forwards it through
        /// this protected constructor.
        /// </summary>
        protected LoyaltyRuleDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The descriptors are built against typeof(LoyaltyRule), and isKey defaults to false.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(LoyaltyRule), name, type, isKey); }
        /// <summary>
        /// CompanyCode is a non-nullable long here, as in Loyalty.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// Id is the only key column of LoyaltyRule.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class LoyaltyRule : LoyaltyRuleDataRow
    {
        /// <summary>
        /// This constructor forwards the builder to LoyaltyRuleDataRow.
        /// </summary>
        protected internal LoyaltyRule(DataRowBuilder rb) : base(rb) { }
    }
}
