// The InvGroup entity: its columns (InvGroupDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvGroupDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder for each inventory group row.
        /// </summary>
        protected InvGroupDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to typeof(InvGroup). The key column here is InvGroupId, not Id.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvGroup), name, type, isKey); }
        public static readonly EntityColumn Address1EntityColumn = Column("Address1", typeof(string));
        /// <summary>
        /// Address1 is text kept on the group itself, next to the nullable AddressId. The Addresses
        /// parent is a separate relation lookup, and these accessors do not copy between the two.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        /// <summary>
        /// The two capability flags are plain bool, while ShowMasterItemList is bool?, which gives
        /// it a third, unset state that callers must handle.
        /// </summary>
        public static readonly EntityColumn CanHandleWebOrdersEntityColumn = Column("CanHandleWebOrders", typeof(bool));
        public static readonly EntityColumn CanReceiveDefectiveTransfersEntityColumn = Column("CanReceiveDefectiveTransfers", typeof(bool));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn DisplayNameEntityColumn = Column("DisplayName", typeof(string));
        /// <summary>
        /// Unlike every other entity here, the key is InvGroupId rather than Id. EstimateHeader,
        /// GiftCardCharge and GiftCardHeader each carry an InvGroupId column of their own, and
        /// GiftCardHeader also navigates to this entity through InvGroup_GiftCardHeader.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long), true);
        public static readonly EntityColumn PhoneEntityColumn = Column("Phone", typeof(string));
        /// <summary>
        /// ReceiptDisName and DisplayName are separate stored strings, and neither is filled from
        /// the other.
        /// </summary>
        public static readonly EntityColumn ReceiptDisNameEntityColumn = Column("ReceiptDisName", typeof(string));
        public static readonly EntityColumn ShowMasterItemListEntityColumn = Column("ShowMasterItemList", typeof(bool?));
        public static readonly EntityColumn SpeedMenuIdEntityColumn = Column("SpeedMenuId", typeof(long?));
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long?));
        public virtual string Address1 { get { return GetColumnValue<string>(Address1EntityColumn); } set { SetColumnValue(Address1EntityColumn, value); } }
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual bool CanHandleWebOrders { get { return GetColumnValue<bool>(CanHandleWebOrdersEntityColumn); } set { SetColumnValue(CanHandleWebOrdersEntityColumn, value); } }
        public virtual bool CanReceiveDefectiveTransfers { get { return GetColumnValue<bool>(CanReceiveDefectiveTransfersEntityColumn); } set { SetColumnValue(CanReceiveDefectiveTransfersEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string DisplayName { get { return GetColumnValue<string>(DisplayNameEntityColumn); } set { SetColumnValue(DisplayNameEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string Phone { get { return GetColumnValue<string>(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string ReceiptDisName { get { return GetColumnValue<string>(ReceiptDisNameEntityColumn); } set { SetColumnValue(ReceiptDisNameEntityColumn, value); } }
        public virtual bool? ShowMasterItemList { get { return GetColumnValue<bool?>(ShowMasterItemListEntityColumn); } set { SetColumnValue(ShowMasterItemListEntityColumn, value); } }
        public virtual long? SpeedMenuId { get { return GetColumnValue<long?>(SpeedMenuIdEntityColumn); } set { SetColumnValue(SpeedMenuIdEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return GetColumnValue<long?>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        /// <summary>
        /// Addresses and TaxGroups are single parents despite their plural names, reached through
        /// Addresses_InvGroup and TaxGroups_InvGroup. CompanyLocations is a read-only child list.
        /// </summary>
        public Addresses Addresses { get { return GetParent<Addresses>(EntityRelations.Addresses_InvGroup); } }
        public ReadOnlyEntityList<CompanyLocation> CompanyLocations { get { return GetChildren<CompanyLocation>(EntityRelations.InvGroup_CompanyLocation); } }
        public TaxGroups TaxGroups { get { return GetParent<TaxGroups>(EntityRelations.TaxGroups_InvGroup); } }
    }

    public partial class InvGroup : InvGroupDataRow
    {
        /// <summary>
        /// The protected internal constructor means groups come from the persistence manager, not
        /// from new outside the assembly.
        /// </summary>
        protected internal InvGroup(DataRowBuilder rb) : base(rb) { }
    }
}
