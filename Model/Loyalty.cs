// The Loyalty entity: its columns (LoyaltyDataRow) and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class LoyaltyDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// As with every entity here, the persistence layer supplies the DataRowBuilder, and
        /// Loyalty forwards it through this protected constructor.
        /// </summary>
        protected LoyaltyDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// The descriptors are built against typeof(Loyalty). Only Id passes isKey true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(Loyalty), name, type, isKey); }
        /// <summary>
        /// Unlike Inventory's nullable CompanyCode, this one is a plain long, so it always holds a
        /// number.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn Description01EntityColumn = Column("Description01", typeof(string));
        public static readonly EntityColumn Description02EntityColumn = Column("Description02", typeof(string));
        public static readonly EntityColumn Description03EntityColumn = Column("Description03", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn LookupIdEntityColumn = Column("LookupId", typeof(string));
        /// <summary>
        /// PointsBalance is a decimal, so balances can be fractional.
        /// </summary>
        public static readonly EntityColumn PointsBalanceEntityColumn = Column("PointsBalance", typeof(decimal));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description01 { get { return GetColumnValue<string>(Description01EntityColumn); } set { SetColumnValue(Description01EntityColumn, value); } }
        public virtual string Description02 { get { return GetColumnValue<string>(Description02EntityColumn); } set { SetColumnValue(Description02EntityColumn, value); } }
        public virtual string Description03 { get { return GetColumnValue<string>(Description03EntityColumn); } set { SetColumnValue(Description03EntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string LookupId { get { return GetColumnValue<string>(LookupIdEntityColumn); } set { SetColumnValue(LookupIdEntityColumn, value); } }
        public virtual decimal PointsBalance { get { return GetColumnValue<decimal>(PointsBalanceEntityColumn); } set { SetColumnValue(PointsBalanceEntityColumn, value); } }
    }

    public partial class Loyalty : LoyaltyDataRow
    {
        protected internal Loyalty(DataRowBuilder rb) : base(rb) { }
        // A new loyalty account with a zero points balance.
        public static Loyalty Create(PersistenceManager pManager, long pCompanyCode, string pLookupId)
        {
            // CreateEntity returns an entity that is not yet in the manager. The fields are set
            // before AddToManager, so the entity joins the manager already filled in.
            Loyalty aEntity = pManager.CreateEntity<Loyalty>();
            // The Id key is filled by the manager's GenerateId before the other fields, so the
            // entity has a key when it is added.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.CompanyCode = pCompanyCode;
            aEntity.LookupId = pLookupId;
            // The balance is set to 0 explicitly, not left to the column's default.
            aEntity.PointsBalance = 0;
            // AddToManager comes last. For example, Create(pm, 5, id) adds a Loyalty with
            // CompanyCode 5, LookupId id and PointsBalance 0.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
