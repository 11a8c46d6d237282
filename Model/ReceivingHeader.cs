// The ReceivingHeader entity: its columns (ReceivingHeaderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceivingHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The builder hands in the underlying data row. The class is abstract, so every row is a
        /// ReceivingHeader; CreateMisc obtains one through PersistenceManager.CreateEntity rather
        /// than calling a constructor.
        /// </summary>
        protected ReceivingHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Each descriptor below is registered against the concrete ReceivingHeader type, not this
        /// abstract row class. isKey stays false unless a caller passes true, and among these
        /// columns only Id does.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(ReceivingHeader), name, type, isKey); }
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = Column("Address2", typeof(string));
        /// <summary>
        /// AddressId is the only value-type column here declared nullable (long?). CreateMisc still
        /// stores the plain long it receives, so rows made there always carry a value.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        public static readonly EntityColumn CreatedByEntityColumn = Column("CreatedBy", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvoiceNumEntityColumn = Column("InvoiceNum", typeof(string));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn POIdEntityColumn = Column("POId", typeof(long));
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = Column("ReceiveDateTime", typeof(DateTime));
        public static readonly EntityColumn ReceivingNumEntityColumn = Column("ReceivingNum", typeof(long));
        public static readonly EntityColumn StationNameEntityColumn = Column("StationName", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        public static readonly EntityColumn TotalCostEntityColumn = Column("TotalCost", typeof(decimal));
        public static readonly EntityColumn VendorCodeEntityColumn = Column("VendorCode", typeof(string));
        /// <summary>
        /// Each property holds no field of its own. It reads and writes the row through its
        /// matching static descriptor, with the same type the descriptor declares, for example
        /// long? for AddressId and decimal for TotalCost.
        /// </summary>
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual string Address2 { get { return GetColumnValue<string>(Address2EntityColumn); } set { SetColumnValue(Address2EntityColumn, value); } }
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual long CreatedBy { get { return GetColumnValue<long>(CreatedByEntityColumn); } set { SetColumnValue(CreatedByEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string InvoiceNum { get { return GetColumnValue<string>(InvoiceNumEntityColumn); } set { SetColumnValue(InvoiceNumEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long POId { get { return GetColumnValue<long>(POIdEntityColumn); } set { SetColumnValue(POIdEntityColumn, value); } }
        public virtual DateTime ReceiveDateTime { get { return GetColumnValue<DateTime>(ReceiveDateTimeEntityColumn); } set { SetColumnValue(ReceiveDateTimeEntityColumn, value); } }
        public virtual long ReceivingNum { get { return GetColumnValue<long>(ReceivingNumEntityColumn); } set { SetColumnValue(ReceivingNumEntityColumn, value); } }
        public virtual string StationName { get { return GetColumnValue<string>(StationNameEntityColumn); } set { SetColumnValue(StationNameEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal TotalCost { get { return GetColumnValue<decimal>(TotalCostEntityColumn); } set { SetColumnValue(TotalCostEntityColumn, value); } }
        public virtual string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        /// <summary>
        /// The navigation properties keep no stored reference. Each read goes back to the base
        /// Entity with a named relation from EntityRelations, so the result reflects the row's
        /// current column values at the time of the read.
        /// </summary>
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceivingHeader); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceivingHeader); } }
        public POHeader POHeader { get { return GetParent<POHeader>(EntityRelations.POHeader_ReceivingHeader); } }
        /// <summary>
        /// ReceivingDetails is the only child list on this entity; the other navigation properties
        /// return a single parent. The list is read-only, so detail lines cannot be added through
        /// it.
        /// </summary>
        public ReadOnlyEntityList<ReceivingDetail> ReceivingDetails { get { return GetChildren<ReceivingDetail>(EntityRelations.ReceivingHeader_ReceivingDetail); } }
        public Vendor Vendor { get { return GetParent<Vendor>(EntityRelations.Vendor_ReceivingHeader); } }
    }

    public partial class ReceivingHeader : ReceivingHeaderDataRow
    {
        protected internal ReceivingHeader(DataRowBuilder rb) : base(rb) { }
        // A new receiving that is not against a purchase order.
        public static ReceivingHeader CreateMisc(PersistenceManager pManager, string pLocationId, long pReceivingNum, long pAddressId, long pEmployeeId, string pVendorCode)
        {
            // CreateEntity yields a fresh ReceivingHeader that is only added to the manager at the
            // end, after all the values below have been set.
            ReceivingHeader aEntity = pManager.CreateEntity<ReceivingHeader>();
            // The key is generated before any other column is written, so the row already has its
            // Id when it joins the manager.
            pManager.GenerateId(aEntity, IdEntityColumn);
            // LocationId has to be set before the StoreName line, because that line reaches the
            // display name through the CompanyLocation relation of this same row.
            aEntity.LocationId = pLocationId;
            aEntity.ReceivingNum = pReceivingNum;
            aEntity.AddressId = pAddressId;
            aEntity.EmployeeId = pEmployeeId;
            aEntity.VendorCode = pVendorCode;
            // StationName records the name of the machine this process runs on, so receivings made
            // at different stations can be told apart.
            aEntity.StationName = Environment.MachineName;
            // Walks CompanyLocation, then its InvGroup, then DisplayName, and copies the string
            // into this row's own column. A later change to the group's name therefore does not
            // alter this receiving.
            aEntity.StoreName = aEntity.CompanyLocation.InvGroup.DisplayName;
            // DateTime.Now is read separately for each of the two timestamps, so ReceiveDateTime
            // and ModifyDate can differ by a few ticks. Both are local time, not UTC.
            aEntity.ReceiveDateTime = DateTime.Now;
            aEntity.ModifyDate = DateTime.Now;
            // TotalCost starts at zero because no detail lines exist yet. POId and CreatedBy are
            // not written here and keep the new row's defaults.
            aEntity.TotalCost = 0;
            // Adding to the manager comes last, so the row joins with every initial value already
            // in place.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
