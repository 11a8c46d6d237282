// The POHeader entity: its columns (POHeaderDataRow), its relations and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class POHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The constructor is protected: rows are built from the DataRowBuilder that the
        /// persistence layer supplies, and new headers come from POHeader.Create.
        /// </summary>
        protected POHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are bound to typeof(POHeader), and Id is the only one passed as key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(POHeader), name, type, isKey); }
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        /// <summary>
        /// CancelDate, CreatedBy, SOId, ServiceHeaderId, SoNum, StationName and StoreName are not
        /// set by Create, so a new header leaves them as the manager made them.
        /// </summary>
        public static readonly EntityColumn CancelDateEntityColumn = Column("CancelDate", typeof(DateTime));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn CreatedByEntityColumn = Column("CreatedBy", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = Column("EmployeeId", typeof(long));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Inactive and Status are two separate columns. Create sets Status to "Open" and Inactive
        /// to false, and no code here keeps the two in step afterwards.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        /// <summary>
        /// ItemCost starts at 0 in Create, and no member here sums it from the PODetails lines.
        /// </summary>
        public static readonly EntityColumn ItemCostEntityColumn = Column("ItemCost", typeof(decimal));
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn OrderDateTimeEntityColumn = Column("OrderDateTime", typeof(DateTime));
        public static readonly EntityColumn PONumEntityColumn = Column("PONum", typeof(long));
        public static readonly EntityColumn SOIdEntityColumn = Column("SOId", typeof(long?));
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = Column("ServiceHeaderId", typeof(long?));
        public static readonly EntityColumn SoNumEntityColumn = Column("SoNum", typeof(string));
        public static readonly EntityColumn StationNameEntityColumn = Column("StationName", typeof(string));
        public static readonly EntityColumn StatusEntityColumn = Column("Status", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        public static readonly EntityColumn VendorCodeEntityColumn = Column("VendorCode", typeof(string));
        /// <summary>
        /// Each property only reads or writes its own column with the column's type. AddressId and
        /// CompanyCode are nullable here, while Create takes plain longs for them.
        /// </summary>
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual DateTime CancelDate { get { return GetColumnValue<DateTime>(CancelDateEntityColumn); } set { SetColumnValue(CancelDateEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long CreatedBy { get { return GetColumnValue<long>(CreatedByEntityColumn); } set { SetColumnValue(CreatedByEntityColumn, value); } }
        public virtual long EmployeeId { get { return GetColumnValue<long>(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual decimal ItemCost { get { return GetColumnValue<decimal>(ItemCostEntityColumn); } set { SetColumnValue(ItemCostEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual DateTime OrderDateTime { get { return GetColumnValue<DateTime>(OrderDateTimeEntityColumn); } set { SetColumnValue(OrderDateTimeEntityColumn, value); } }
        public virtual long PONum { get { return GetColumnValue<long>(PONumEntityColumn); } set { SetColumnValue(PONumEntityColumn, value); } }
        public virtual long? SOId { get { return GetColumnValue<long?>(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual long? ServiceHeaderId { get { return GetColumnValue<long?>(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual string SoNum { get { return GetColumnValue<string>(SoNumEntityColumn); } set { SetColumnValue(SoNumEntityColumn, value); } }
        public virtual string StationName { get { return GetColumnValue<string>(StationNameEntityColumn); } set { SetColumnValue(StationNameEntityColumn, value); } }
        public virtual string Status { get { return GetColumnValue<string>(StatusEntityColumn); } set { SetColumnValue(StatusEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual string VendorCode { get { return GetColumnValue<string>(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        /// <summary>
        /// The parent properties have getters only and look the parent up through their relation on
        /// each read.
        /// </summary>
        public Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_POHeader); } }
        public CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_POHeader); } }
        public Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_POHeader); } }
        /// <summary>
        /// The children come back as a ReadOnlyEntityList, so lines cannot be added through it.
        /// Calling PODetail.Create with this header's Id as pPOId makes a line whose POId points
        /// here.
        /// </summary>
        public ReadOnlyEntityList<PODetail> PODetails { get { return GetChildren<PODetail>(EntityRelations.POHeader_PODetail); } }
        /// <summary>
        /// ReceivingHeaders likewise lists child rows through the POHeader_ReceivingHeader relation
        /// on each read.
        /// </summary>
        public ReadOnlyEntityList<ReceivingHeader> ReceivingHeaders { get { return GetChildren<ReceivingHeader>(EntityRelations.POHeader_ReceivingHeader); } }
        public SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_POHeader); } }
        public Vendor Vendor { get { return GetParent<Vendor>(EntityRelations.Vendor_POHeader); } }
    }

    public partial class POHeader : POHeaderDataRow
    {
        protected internal POHeader(DataRowBuilder rb) : base(rb) { }
        // A new open purchase order of a location for a vendor.
        public static POHeader Create(PersistenceManager pManager, string pLocationId, long pPONum, long pAddressId, long pEmployeeId, string pVendorCode, long pCompanyCode)
        {
            // As in PODetail.Create, the manager makes the entity, it gets its generated Id next,
            // is filled in, and is added to the manager only at the end.
            POHeader aEntity = pManager.CreateEntity<POHeader>();
            pManager.GenerateId(aEntity, IdEntityColumn);
            aEntity.LocationId = pLocationId;
            aEntity.PONum = pPONum;
            // AddressId and CompanyCode take plain longs, so a header made here never has them
            // null.
            aEntity.AddressId = pAddressId;
            aEntity.EmployeeId = pEmployeeId;
            aEntity.VendorCode = pVendorCode;
            aEntity.CompanyCode = pCompanyCode;
            // A new header is always "Open" and active, whatever the caller passes.
            aEntity.Status = "Open";
            aEntity.Inactive = false;
            aEntity.ItemCost = 0;
            // OrderDateTime and ModifyDate each read DateTime.Now on their own, in local time, so
            // the two can differ slightly.
            aEntity.OrderDateTime = DateTime.Now;
            aEntity.ModifyDate = DateTime.Now;
            // Runs after every column above has its value.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
