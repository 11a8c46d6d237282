// The CompanyLocation entity: its columns (CompanyLocationDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CompanyLocationDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Instances come only through a DataRowBuilder, which is passed straight to the Entity
        /// base. The constructor is protected, so only a derived class such as CompanyLocation
        /// below can call it.
        /// </summary>
        protected CompanyLocationDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Every column descriptor below is made by this one factory. It binds each column to
        /// typeof(CompanyLocation), the concrete class, rather than to this abstract row class. It
        /// marks a column as a key only when isKey is passed as true. The name string is used as
        /// given, so it must match the stored column name exactly.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(CompanyLocation), name, type, isKey); }
        /// <summary>
        /// Each descriptor is a static readonly field, made once when the type's static fields are
        /// initialized and shared by every row. The CLR type given here must agree with the type
        /// argument of the matching property below, for example long? for both AddressId lines.
        /// </summary>
        public static readonly EntityColumn AddressIdEntityColumn = Column("AddressId", typeof(long?));
        /// <summary>
        /// AllowPOS is declared as plain bool, while Inactive is bool?. So the AllowPOS getter can
        /// never return null, and the Inactive getter can.
        /// </summary>
        public static readonly EntityColumn AllowPOSEntityColumn = Column("AllowPOS", typeof(bool));
        public static readonly EntityColumn ClearKeyEntityColumn = Column("ClearKey", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool?));
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        /// <summary>
        /// This is the only call that passes true, so LocationId, a string, is the single key
        /// column of this entity.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = Column("LocationId", typeof(string), true);
        public static readonly EntityColumn PhoneEntityColumn = Column("Phone", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = Column("StoreName", typeof(string));
        public static readonly EntityColumn StoreNumEntityColumn = Column("StoreNum", typeof(string));
        public static readonly EntityColumn TimesActivatedEntityColumn = Column("TimesActivated", typeof(string));
        public static readonly EntityColumn UserComputerNamePOSEntityColumn = Column("UserComputerNamePOS", typeof(string));
        public static readonly EntityColumn ValidationKeyEntityColumn = Column("ValidationKey", typeof(string));
        /// <summary>
        /// Each property stores nothing itself: it reads and writes through the shared descriptor,
        /// so the row holds the one copy of the value. The properties are virtual, so the partial
        /// CompanyLocation class may override one and still call the base accessor.
        /// </summary>
        public virtual long? AddressId { get { return GetColumnValue<long?>(AddressIdEntityColumn); } set { SetColumnValue(AddressIdEntityColumn, value); } }
        public virtual bool AllowPOS { get { return GetColumnValue<bool>(AllowPOSEntityColumn); } set { SetColumnValue(AllowPOSEntityColumn, value); } }
        public virtual string ClearKey { get { return GetColumnValue<string>(ClearKeyEntityColumn); } set { SetColumnValue(ClearKeyEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual bool? Inactive { get { return GetColumnValue<bool?>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string LocationId { get { return GetColumnValue<string>(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual string Phone { get { return GetColumnValue<string>(PhoneEntityColumn); } set { SetColumnValue(PhoneEntityColumn, value); } }
        public virtual string StoreName { get { return GetColumnValue<string>(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual string StoreNum { get { return GetColumnValue<string>(StoreNumEntityColumn); } set { SetColumnValue(StoreNumEntityColumn, value); } }
        public virtual string TimesActivated { get { return GetColumnValue<string>(TimesActivatedEntityColumn); } set { SetColumnValue(TimesActivatedEntityColumn, value); } }
        public virtual string UserComputerNamePOS { get { return GetColumnValue<string>(UserComputerNamePOSEntityColumn); } set { SetColumnValue(UserComputerNamePOSEntityColumn, value); } }
        public virtual string ValidationKey { get { return GetColumnValue<string>(ValidationKeyEntityColumn); } set { SetColumnValue(ValidationKeyEntityColumn, value); } }
        /// <summary>
        /// A parent property returns one entity, found through the named relation in
        /// EntityRelations. Which columns link the two entities is defined by that relation, not in
        /// this class.
        /// </summary>
        public CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_CompanyLocation); } }
        public InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_CompanyLocation); } }
        /// <summary>
        /// Child properties return a ReadOnlyEntityList. Callers can read POHeaders and
        /// ReceiptHeaders through them but cannot add or remove items through these properties.
        /// </summary>
        public ReadOnlyEntityList<POHeader> POHeaders { get { return GetChildren<POHeader>(EntityRelations.CompanyLocation_POHeader); } }
        public ReadOnlyEntityList<ReceiptHeader> ReceiptHeaders { get { return GetChildren<ReceiptHeader>(EntityRelations.CompanyLocation_ReceiptHeader); } }
    }

    public partial class CompanyLocation : CompanyLocationDataRow
    {
        /// <summary>
        /// The public entity adds only this constructor. Protected internal access lets code in
        /// this assembly and in subclasses build it from a DataRowBuilder, while code outside the
        /// assembly cannot call it directly.
        /// </summary>
        protected internal CompanyLocation(DataRowBuilder rb) : base(rb) { }
    }
}
