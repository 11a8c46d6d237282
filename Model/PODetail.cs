// The PODetail entity: its columns (PODetailDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PODetailDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Rows are not made with new: the constructor is protected and takes the DataRowBuilder
        /// that the persistence layer passes in. New lines come from PODetail.Create, which asks
        /// the manager for the entity.
        /// </summary>
        protected PODetailDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds each column descriptor against typeof(PODetail), the concrete subclass, not this
        /// abstract base. isKey defaults to false, and of the columns below only Id passes true,
        /// which makes it the single key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(PODetail), name, type, isKey); }
        public static readonly EntityColumn AvgCostEntityColumn = Column("AvgCost", typeof(decimal));
        public static readonly EntityColumn CostEntityColumn = Column("Cost", typeof(decimal));
        public static readonly EntityColumn DefaultVendorItemNumEntityColumn = Column("DefaultVendorItemNum", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = Column("Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = Column("Description2", typeof(string));
        public static readonly EntityColumn ExtCostEntityColumn = Column("ExtCost", typeof(decimal));
        public static readonly EntityColumn FlashItemNumEntityColumn = Column("FlashItemNum", typeof(string));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        /// <summary>
        /// InvTaxId, InventoryPrice and ItemNum are the nullable columns of this row, and their
        /// properties are typed long? and decimal? to match, so each of them can hold null.
        /// </summary>
        public static readonly EntityColumn InvTaxIdEntityColumn = Column("InvTaxId", typeof(long?));
        public static readonly EntityColumn InventoryPriceEntityColumn = Column("InventoryPrice", typeof(decimal?));
        public static readonly EntityColumn ItemNumEntityColumn = Column("ItemNum", typeof(long?));
        public static readonly EntityColumn ItemNumberEntityColumn = Column("ItemNumber", typeof(string));
        public static readonly EntityColumn LastCostEntityColumn = Column("LastCost", typeof(decimal));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn NotesEntityColumn = Column("Notes", typeof(string));
        public static readonly EntityColumn POIdEntityColumn = Column("POId", typeof(long));
        public static readonly EntityColumn PONumEntityColumn = Column("PONum", typeof(long));
        /// <summary>
        /// QtyFullfiled is the amount that QtyDue subtracts from Quantity. For example, Quantity 10
        /// with QtyFullfiled 4 gives a QtyDue of 6, while QtyFullfiled 12 gives -2, which QtyDue
        /// lifts to 0.
        /// </summary>
        public static readonly EntityColumn QtyFullfiledEntityColumn = Column("QtyFullfiled", typeof(decimal));
        public static readonly EntityColumn QtyReceiveTempEntityColumn = Column("QtyReceiveTemp", typeof(decimal));
        public static readonly EntityColumn QuantityEntityColumn = Column("Quantity", typeof(decimal));
        public static readonly EntityColumn ReceiveNotesEntityColumn = Column("ReceiveNotes", typeof(string));
        public static readonly EntityColumn RsvdQtyEntityColumn = Column("RsvdQty", typeof(decimal));
        /// <summary>
        /// Each property reads and writes only its own column through GetColumnValue and
        /// SetColumnValue with the column's type. No setter in PODetailDataRow touches any other
        /// column, so ExtCost is not kept in step when Cost or Quantity change.
        /// </summary>
        public virtual decimal AvgCost { get { return GetColumnValue<decimal>(AvgCostEntityColumn); } set { SetColumnValue(AvgCostEntityColumn, value); } }
        public virtual decimal Cost { get { return GetColumnValue<decimal>(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string DefaultVendorItemNum { get { return GetColumnValue<string>(DefaultVendorItemNumEntityColumn); } set { SetColumnValue(DefaultVendorItemNumEntityColumn, value); } }
        public virtual string Description { get { return GetColumnValue<string>(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual string Description2 { get { return GetColumnValue<string>(Description2EntityColumn); } set { SetColumnValue(Description2EntityColumn, value); } }
        public virtual decimal ExtCost { get { return GetColumnValue<decimal>(ExtCostEntityColumn); } set { SetColumnValue(ExtCostEntityColumn, value); } }
        public virtual string FlashItemNum { get { return GetColumnValue<string>(FlashItemNumEntityColumn); } set { SetColumnValue(FlashItemNumEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? InvTaxId { get { return GetColumnValue<long?>(InvTaxIdEntityColumn); } set { SetColumnValue(InvTaxIdEntityColumn, value); } }
        public virtual decimal? InventoryPrice { get { return GetColumnValue<decimal?>(InventoryPriceEntityColumn); } set { SetColumnValue(InventoryPriceEntityColumn, value); } }
        public virtual long? ItemNum { get { return GetColumnValue<long?>(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string ItemNumber { get { return GetColumnValue<string>(ItemNumberEntityColumn); } set { SetColumnValue(ItemNumberEntityColumn, value); } }
        public virtual decimal LastCost { get { return GetColumnValue<decimal>(LastCostEntityColumn); } set { SetColumnValue(LastCostEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes { get { return GetColumnValue<string>(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual long POId { get { return GetColumnValue<long>(POIdEntityColumn); } set { SetColumnValue(POIdEntityColumn, value); } }
        public virtual long PONum { get { return GetColumnValue<long>(PONumEntityColumn); } set { SetColumnValue(PONumEntityColumn, value); } }
        public virtual decimal QtyFullfiled { get { return GetColumnValue<decimal>(QtyFullfiledEntityColumn); } set { SetColumnValue(QtyFullfiledEntityColumn, value); } }
        public virtual decimal QtyReceiveTemp { get { return GetColumnValue<decimal>(QtyReceiveTempEntityColumn); } set { SetColumnValue(QtyReceiveTempEntityColumn, value); } }
        public virtual decimal Quantity { get { return GetColumnValue<decimal>(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual string ReceiveNotes { get { return GetColumnValue<string>(ReceiveNotesEntityColumn); } set { SetColumnValue(ReceiveNotesEntityColumn, value); } }
        public virtual decimal RsvdQty { get { return GetColumnValue<decimal>(RsvdQtyEntityColumn); } set { SetColumnValue(RsvdQtyEntityColumn, value); } }
        /// <summary>
        /// Inventory has a getter only, and the parent is looked up through the Inventory_PODetail
        /// relation each time it is read.
        /// </summary>
        public Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_PODetail); } }
        /// <summary>
        /// The setter does not keep the header object: it writes the header's Id into POId, the
        /// same column Create fills from pPOId, and writes null when given null. The getter then
        /// resolves the parent through the POHeader_PODetail relation.
        /// </summary>
        public POHeader POHeader { get { return GetParent<POHeader>(EntityRelations.POHeader_PODetail); } set { SetColumnValue(POIdEntityColumn, value == null ? null : (object)value.Id); } }
    }

    public partial class PODetail : PODetailDataRow
    {
        protected internal PODetail(DataRowBuilder rb) : base(rb) { }
        // What is still due on the line: the ordered quantity less what has been received, never below none.
        public decimal QtyDue { get { return Math.Max(0, Quantity - QtyFullfiled); } }
        // A new purchase order line: the item, its costs and the ordered quantity.
        public static PODetail Create(PersistenceManager pManager, string pLocationId, long pPONum, long pItemNum, string pDescription, decimal pCost, decimal pLastCost,
            decimal pAvgCost, decimal pQuantity, long pPOId, long pInvGroupId)
        {
            // The manager makes the entity, the columns below fill it in, and AddToManager joins
            // it to the manager only at the end, so it is added with every column listed here
            // already set.
            PODetail aEntity = pManager.CreateEntity<PODetail>();
            // The key is generated before any other column is written, so the line has its Id from
            // the start.
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.PONum = pPONum;
            // pItemNum is a plain long, so a line made here always has a non-null ItemNum even
            // though the column allows null.
            aEntity.ItemNum = pItemNum;
            aEntity.Description = pDescription;
            aEntity.Cost = pCost;
            aEntity.LastCost = pLastCost;
            aEntity.AvgCost = pAvgCost;
            aEntity.Quantity = pQuantity;
            // ExtCost is worked out once here as cost times quantity, for example 2.50 × 4 =
            // 10.00. Later changes to Cost or Quantity through their setters leave it unchanged
            // unless it is set again.
            aEntity.ExtCost = pCost * pQuantity;
            // POId and PONum come from separate arguments and are not checked against each other.
            // POId is the column that the POHeader property writes and resolves through.
            aEntity.POId = pPOId;
            aEntity.InvGroupId = pInvGroupId;
            // A new line starts with nothing received and nothing reserved, so its QtyDue equals
            // pQuantity, or 0 if pQuantity is negative.
            aEntity.QtyFullfiled = 0;
            aEntity.RsvdQty = 0;
            // Local time from DateTime.Now, not UTC.
            aEntity.ModifyDate = DateTime.Now;
            // This is called only after every column above is set. The same entity is returned, so
            // callers can go on editing it.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
