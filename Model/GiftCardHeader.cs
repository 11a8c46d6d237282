// The GiftCardHeader entity: its columns (GiftCardHeaderDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class GiftCardHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// The persistence layer supplies the DataRowBuilder for each gift card header row.
        /// </summary>
        protected GiftCardHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Descriptors are bound to typeof(GiftCardHeader), and only Id is marked as key.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(GiftCardHeader), name, type, isKey); }
        public static readonly EntityColumn AuthorizationCodeEntityColumn = Column("AuthorizationCode", typeof(string));
        /// <summary>
        /// CompanyCode and InvGroupId are nullable here, while GiftCardCharge and GiftCardTender
        /// declare CompanyCode as plain long.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long?));
        public static readonly EntityColumn InvoiceNumEntityColumn = Column("InvoiceNum", typeof(string));
        /// <summary>
        /// ModifyDate is required but SaleDate may be null. The setters store each date as given,
        /// and nothing in these accessors updates ModifyDate when another column changes.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn SaleDateEntityColumn = Column("SaleDate", typeof(DateTime?));
        /// <summary>
        /// TransId, like AuthorizationCode and InvoiceNum, is kept as a string. The setters apply
        /// no format check.
        /// </summary>
        public static readonly EntityColumn TransIdEntityColumn = Column("TransId", typeof(string));
        public virtual string AuthorizationCode { get { return GetColumnValue<string>(AuthorizationCodeEntityColumn); } set { SetColumnValue(AuthorizationCodeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? InvGroupId { get { return GetColumnValue<long?>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string InvoiceNum { get { return GetColumnValue<string>(InvoiceNumEntityColumn); } set { SetColumnValue(InvoiceNumEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual DateTime? SaleDate { get { return GetColumnValue<DateTime?>(SaleDateEntityColumn); } set { SetColumnValue(SaleDateEntityColumn, value); } }
        public virtual string TransId { get { return GetColumnValue<string>(TransIdEntityColumn); } set { SetColumnValue(TransIdEntityColumn, value); } }
        /// <summary>
        /// InvGroup is the parent reached through InvGroup_GiftCardHeader. GiftCardTender reaches
        /// this header through GiftCardHeader_GiftCardTender from the child side.
        /// </summary>
        public InvGroup InvGroup { get { return GetParent<InvGroup>(EntityRelations.InvGroup_GiftCardHeader); } }
    }

    public partial class GiftCardHeader : GiftCardHeaderDataRow
    {
        /// <summary>
        /// The protected internal constructor means headers come from the persistence manager.
        /// </summary>
        protected internal GiftCardHeader(DataRowBuilder rb) : base(rb) { }
    }
}
