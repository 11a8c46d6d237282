// The TaxGroups entity: its columns (TaxGroupsDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxGroupsDataRow : IdeaBlade.Persistence.Entity
    {
        protected TaxGroupsDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Builds the TaxGroups column descriptors; note the key is passed on TaxGroupId, not on an
        /// Id column.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(TaxGroups), name, type, isKey); }
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        /// <summary>
        /// FoodTaxRate and RestockingFee are non-nullable decimals, so a group always reads a
        /// number for them, unlike the nullable Rate on TaxGroupItems.
        /// </summary>
        public static readonly EntityColumn FoodTaxRateEntityColumn = Column("FoodTaxRate", typeof(decimal));
        /// <summary>
        /// IsPerItem and IsTaxInclusive are plain bools with two states, unlike the bool? flags on
        /// TaxCategory and TaxDepartment.
        /// </summary>
        public static readonly EntityColumn IsPerItemEntityColumn = Column("IsPerItem", typeof(bool));
        public static readonly EntityColumn IsTaxInclusiveEntityColumn = Column("IsTaxInclusive", typeof(bool));
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn RestockingFeeEntityColumn = Column("RestockingFee", typeof(decimal));
        /// <summary>
        /// TaxGroup is a string column separate from the numeric TaxGroupId key; renaming the group
        /// changes this text but not the row's identity.
        /// </summary>
        public static readonly EntityColumn TaxGroupEntityColumn = Column("TaxGroup", typeof(string));
        /// <summary>
        /// TaxGroupId is the only key column of this entity; TaxGroupItems holds a column of the
        /// same name and type.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = Column("TaxGroupId", typeof(long), true);
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal FoodTaxRate { get { return GetColumnValue<decimal>(FoodTaxRateEntityColumn); } set { SetColumnValue(FoodTaxRateEntityColumn, value); } }
        public virtual bool IsPerItem { get { return GetColumnValue<bool>(IsPerItemEntityColumn); } set { SetColumnValue(IsPerItemEntityColumn, value); } }
        public virtual bool IsTaxInclusive { get { return GetColumnValue<bool>(IsTaxInclusiveEntityColumn); } set { SetColumnValue(IsTaxInclusiveEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal RestockingFee { get { return GetColumnValue<decimal>(RestockingFeeEntityColumn); } set { SetColumnValue(RestockingFeeEntityColumn, value); } }
        public virtual string TaxGroup { get { return GetColumnValue<string>(TaxGroupEntityColumn); } set { SetColumnValue(TaxGroupEntityColumn, value); } }
        public virtual long TaxGroupId { get { return GetColumnValue<long>(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        /// <summary>
        /// Returns a ReadOnlyEntityList through the TaxGroups_TaxGroupItems relation, the same
        /// relation TaxGroupItems.TaxGroups reads. The property has no setter, so group membership
        /// is not edited through it.
        /// </summary>
        public ReadOnlyEntityList<TaxGroupItems> TaxGroupItemses { get { return GetChildren<TaxGroupItems>(EntityRelations.TaxGroups_TaxGroupItems); } }
    }

    public partial class TaxGroups : TaxGroupsDataRow
    {
        protected internal TaxGroups(DataRowBuilder rb) : base(rb) { }
    }
}
