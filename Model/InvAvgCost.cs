// The InvAvgCost entity: its columns (InvAvgCostDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvAvgCostDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder for each average cost row.
        /// </summary>
        protected InvAvgCostDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to typeof(InvAvgCost), and only Id is marked as key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvAvgCost), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        /// <summary>
        /// CurQty is a decimal, so quantities can be fractional as well as whole.
        /// </summary>
        public static readonly EntityColumn CurQtyEntityColumn = Column("CurQty", typeof(decimal));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// InvStoreQtyId and ItemNum are both nullable, so a row can exist without either.
        /// InvStoreQuantity below is the parent reached through InvStoreQuantity_InvAvgCost.
        /// </summary>
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = Column("InvStoreQtyId", typeof(long?));
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        /// <summary>
        /// ModifyDate is required, and its setter stores whatever date it is given. Nothing in
        /// these accessors stamps it when CurQty changes.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal CurQty { get { return GetColumnValue<decimal>(CurQtyEntityColumn); } set { SetColumnValue(CurQtyEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? InvStoreQtyId { get { return GetColumnValue<long?>(InvStoreQtyIdEntityColumn); } set { SetColumnValue(InvStoreQtyIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public InvStoreQuantity InvStoreQuantity { get { return GetParent<InvStoreQuantity>(EntityRelations.InvStoreQuantity_InvAvgCost); } }
    }

    public partial class InvAvgCost : InvAvgCostDataRow
    {
        /// <summary>
        /// The protected internal constructor means these rows come from the persistence manager.
        /// </summary>
        protected internal InvAvgCost(DataRowBuilder rb) : base(rb) { }
    }
}
