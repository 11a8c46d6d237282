// The ReceivingDetail entity: its columns (ReceivingDetailDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceivingDetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Describes one line of a receiving against inventory: the item and quantity received, its
        /// costs, and snapshots of the item's earlier average cost, last cost and on-hand quantity.
        /// Columns are static EntityColumn descriptors read and written through the base Entity,
        /// and the relation properties reach the Inventory and ReceivingHeader parents and the
        /// InvSN children. Create fills only the item, quantity, text and group fields, sets Cost
        /// and ExtCost to zero and adds the line to the manager. It leaves the Old* snapshots,
        /// OrigCost, DeptName and VendorItemNumber unset.
        /// </summary>
        protected ReceivingDetailDataRow(DataRowBuilder rb) : base(rb) { }
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceivingDetail), name, type, isKey); }
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal?));
        public static readonly EntityColumn DeptNameEntityColumn = Column("DeptName", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        /// <summary>
        /// ExtCost is a stored value. No member here works it out from Cost and Quantity, so
        /// changing either one does not update it.
        /// </summary>
        public static readonly EntityColumn ExtCostEntityColumn = Column("ExtCost", typeof(decimal?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = Column("Notes", typeof(string));
        /// <summary>
        /// Create never sets the three non-nullable Old* columns, so a new row keeps whatever
        /// values the entity starts with until they are assigned.
        /// </summary>
        public static readonly EntityColumn OldAvgCostEntityColumn = Column("OldAvgCost", typeof(decimal));
        public static readonly EntityColumn OldLastCostEntityColumn = Column("OldLastCost", typeof(decimal));
        public static readonly EntityColumn OldOnHandEntityColumn = Column("OldOnHand", typeof(decimal));
        /// <summary>
        /// OrigCost is separate from Cost: Create sets Cost to 0 but leaves OrigCost unset.
        /// </summary>
        public static readonly EntityColumn OrigCostEntityColumn = Column("OrigCost", typeof(decimal?));
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal));
        public static readonly EntityColumn ReceivingNumEntityColumn = Column("ReceivingNum", typeof(long));
        public static readonly EntityColumn VendorItemNumberEntityColumn = Column("VendorItemNumber", typeof(string));
        public virtual decimal? Cost { get { return GetColumnValue<decimal?>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string DeptName { get { return GetColumnValue<string>(DeptNameEntityColumn); } set { SetColumnValue(DeptNameEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal? ExtCost { get { return GetColumnValue<decimal?>(ExtCostEntityColumn); } set { SetColumnValue(ExtCostEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string Notes { get { return GetColumnValue<string>(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual decimal OldAvgCost { get { return GetColumnValue<decimal>(OldAvgCostEntityColumn); } set { SetColumnValue(OldAvgCostEntityColumn, value); } }
        public virtual decimal OldLastCost { get { return GetColumnValue<decimal>(OldLastCostEntityColumn); } set { SetColumnValue(OldLastCostEntityColumn, value); } }
        public virtual decimal OldOnHand { get { return GetColumnValue<decimal>(OldOnHandEntityColumn); } set { SetColumnValue(OldOnHandEntityColumn, value); } }
        public virtual decimal? OrigCost { get { return GetColumnValue<decimal?>(OrigCostEntityColumn); } set { SetColumnValue(OrigCostEntityColumn, value); } }
        public virtual decimal Quantity { get { return GetColumnValue<decimal>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long ReceivingNum { get { return GetColumnValue<long>(ReceivingNumEntityColumn); } set { SetColumnValue(ReceivingNumEntityColumn, value); } }
        public virtual string VendorItemNumber { get { return GetColumnValue<string>(VendorItemNumberEntityColumn); } set { SetColumnValue(VendorItemNumberEntityColumn, value); } }
        /// <summary>
        /// Returns a read-only list of the InvSN child rows linked by the ReceivingDetail_InvSN
        /// relation.
        /// </summary>
        public ReadOnlyEntityList<InvSN> InvSNs { get { return GetChildren<InvSN>(EntityRelations.ReceivingDetail_InvSN); } }
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_ReceivingDetail); } }
        public ReceivingHeader ReceivingHeader { get { return GetParent<ReceivingHeader>(EntityRelations.ReceivingHeader_ReceivingDetail); } }
    }

    public partial class ReceivingDetail : ReceivingDetailDataRow
    {
        protected internal ReceivingDetail(DataRowBuilder rb) : base(rb) { }
        // A new line of a receiving: the item and quantity received.
        public static ReceivingDetail Create(PersistenceManager pManager, string pLocationId, long pReceivingNum, long pItemNum, decimal pQuantity, string pNotes,
            string pDescription, long pInvGroupId)
        {
            ReceivingDetail aEntity = pManager.CreateEntity<ReceivingDetail>();
            // pManager assigns the Id key before the row joins the manager.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.ReceivingNum = pReceivingNum;
            aEntity.ItemNum = pItemNum;
            aEntity.Quantity = pQuantity;
            aEntity.Notes = pNotes;
            aEntity.Description = pDescription;
            aEntity.InvGroupId = pInvGroupId;
            // Cost and ExtCost start at 0 rather than null, so a new line reads as zero cost.
            // ExtCost stays 0 even though Quantity is set, until it is set directly.
            aEntity.Cost = 0;
            aEntity.ExtCost = 0;
            // Called only after every field above is set. Nothing here saves the row to the store.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
