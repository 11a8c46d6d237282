// The SaleCouponHeader entity: its columns (SaleCouponHeaderDataRow) and its relations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponHeaderDataRow : IdeaBlade.Persistence.Entity
    {
        /// <summary>
        /// Instances are built by the persistence layer from a DataRowBuilder. No factory method is
        /// defined for this entity in this class.
        /// </summary>
        protected SaleCouponHeaderDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Binds every descriptor to the concrete SaleCouponHeader type. isKey defaults to false,
        /// and only the Id column passes true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(SaleCouponHeader), name, type, isKey); }
        /// <summary>
        /// The seven Allow weekday columns are bool?, so each one has three states: true, false and
        /// null. Code testing them must decide how null counts. For example, with AllowFriday null,
        /// AllowFriday == true is false but AllowFriday != false is true.
        /// </summary>
        public static readonly EntityColumn AllowFridayEntityColumn = Column("AllowFriday", typeof(bool?));
        public static readonly EntityColumn AllowMondayEntityColumn = Column("AllowMonday", typeof(bool?));
        /// <summary>
        /// The five AllowPriceLevel columns are also bool? and carry the same three-state rule as
        /// the weekday flags.
        /// </summary>
        public static readonly EntityColumn AllowPriceLevel1EntityColumn = Column("AllowPriceLevel1", typeof(bool?));
        public static readonly EntityColumn AllowPriceLevel2EntityColumn = Column("AllowPriceLevel2", typeof(bool?));
        public static readonly EntityColumn AllowPriceLevel3EntityColumn = Column("AllowPriceLevel3", typeof(bool?));
        public static readonly EntityColumn AllowPriceLevel4EntityColumn = Column("AllowPriceLevel4", typeof(bool?));
        public static readonly EntityColumn AllowPriceLevel5EntityColumn = Column("AllowPriceLevel5", typeof(bool?));
        public static readonly EntityColumn AllowSaturdayEntityColumn = Column("AllowSaturday", typeof(bool?));
        public static readonly EntityColumn AllowSundayEntityColumn = Column("AllowSunday", typeof(bool?));
        public static readonly EntityColumn AllowThursdayEntityColumn = Column("AllowThursday", typeof(bool?));
        public static readonly EntityColumn AllowTuesdayEntityColumn = Column("AllowTuesday", typeof(bool?));
        public static readonly EntityColumn AllowWednesdayEntityColumn = Column("AllowWednesday", typeof(bool?));
        /// <summary>
        /// AlwaysValid is a plain bool and can never be null. Plain bool also applies to
        /// ApplyLowFirst, ComboUseFilters, IsAutoApply, IsEnabled, IsMixAndMatch, IsPerc,
        /// IsWholeReceipt, PromptCashier and UseValidation. Among the non-Allow flags, only
        /// ComboDiscApplyBase and UseFilters are nullable.
        /// </summary>
        public static readonly EntityColumn AlwaysValidEntityColumn = Column("AlwaysValid", typeof(bool));
        /// <summary>
        /// Amount is the only nullable numeric column in this class, so reading it needs a null
        /// check or ?? before arithmetic. Every other quantity or amount here is a non-nullable
        /// decimal or long.
        /// </summary>
        public static readonly EntityColumn AmountEntityColumn = Column("Amount", typeof(decimal?));
        public static readonly EntityColumn ApplyLowFirstEntityColumn = Column("ApplyLowFirst", typeof(bool));
        public static readonly EntityColumn BarcodeEntityColumn = Column("Barcode", typeof(string));
        public static readonly EntityColumn ComboDiscApplyBaseEntityColumn = Column("ComboDiscApplyBase", typeof(bool?));
        /// <summary>
        /// ComboDiscQty and ComboQtyRemaining are decimal, so they can hold fractional quantities,
        /// unlike MinQtyRemaining and TempQtyFulfilled further down.
        /// </summary>
        public static readonly EntityColumn ComboDiscQtyEntityColumn = Column("ComboDiscQty", typeof(decimal));
        public static readonly EntityColumn ComboQtyRemainingEntityColumn = Column("ComboQtyRemaining", typeof(decimal));
        public static readonly EntityColumn ComboUseFiltersEntityColumn = Column("ComboUseFilters", typeof(bool));
        /// <summary>
        /// CompanyCode and InvGroupId are non-nullable long values here, while SaleCouponFilter and
        /// SaleCouponStore link back through a nullable SaleCouponHeaderId.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long));
        public static readonly EntityColumn DisplayNameEntityColumn = Column("DisplayName", typeof(string));
        /// <summary>
        /// StartDate, EndDate and ModifyDate are all non-nullable DateTime columns, so every header
        /// row carries all three values.
        /// </summary>
        public static readonly EntityColumn EndDateEntityColumn = Column("EndDate", typeof(DateTime));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = Column("InvGroupId", typeof(long));
        public static readonly EntityColumn IsAutoApplyEntityColumn = Column("IsAutoApply", typeof(bool));
        public static readonly EntityColumn IsEnabledEntityColumn = Column("IsEnabled", typeof(bool));
        public static readonly EntityColumn IsMixAndMatchEntityColumn = Column("IsMixAndMatch", typeof(bool));
        public static readonly EntityColumn IsPercEntityColumn = Column("IsPerc", typeof(bool));
        public static readonly EntityColumn IsWholeReceiptEntityColumn = Column("IsWholeReceipt", typeof(bool));
        /// <summary>
        /// ItemLimit, MinAmt and MinQty are decimal. Comparisons against them with an integer
        /// quantity promote the integer to decimal implicitly.
        /// </summary>
        public static readonly EntityColumn ItemLimitEntityColumn = Column("ItemLimit", typeof(decimal));
        public static readonly EntityColumn MinAmtEntityColumn = Column("MinAmt", typeof(decimal));
        public static readonly EntityColumn MinQtyEntityColumn = Column("MinQty", typeof(decimal));
        /// <summary>
        /// MinQtyRemaining is long even though MinQty is decimal. Copying a MinQty value into it
        /// needs an explicit cast, which truncates toward zero: (long)2.5m gives 2.
        /// </summary>
        public static readonly EntityColumn MinQtyRemainingEntityColumn = Column("MinQtyRemaining", typeof(long));
        /// <summary>
        /// ModifyDate is only a column here. Nothing in this class updates it when other properties
        /// change.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = Column("ModifyDate", typeof(DateTime));
        public static readonly EntityColumn PromptCashierEntityColumn = Column("PromptCashier", typeof(bool));
        public static readonly EntityColumn StartDateEntityColumn = Column("StartDate", typeof(DateTime));
        /// <summary>
        /// TempQtyComboFulfilled is decimal, while its neighbour TempQtyFulfilled is long. Keep
        /// each counter's arithmetic in its own type, or cast explicitly when moving values between
        /// them.
        /// </summary>
        public static readonly EntityColumn TempQtyComboFulfilledEntityColumn = Column("TempQtyComboFulfilled", typeof(decimal));
        public static readonly EntityColumn TempQtyFulfilledEntityColumn = Column("TempQtyFulfilled", typeof(long));
        /// <summary>
        /// UseFilters is bool?, while ComboUseFilters above is plain bool. The two flags cannot be
        /// compared or assigned to each other without handling null.
        /// </summary>
        public static readonly EntityColumn UseFiltersEntityColumn = Column("UseFilters", typeof(bool?));
        public static readonly EntityColumn UseValidationEntityColumn = Column("UseValidation", typeof(bool));
        /// <summary>
        /// Barcode, DisplayName and ValidationCode are strings and may hold null. Compare them with
        /// null-safe methods such as string.Equals rather than calling instance methods directly.
        /// </summary>
        public static readonly EntityColumn ValidationCodeEntityColumn = Column("ValidationCode", typeof(string));
        /// <summary>
        /// Each property delegates to its static descriptor through GetColumnValue and
        /// SetColumnValue, so the type argument in a getter must stay in step with the Type given
        /// to Column above. The properties are virtual, so a subclass can override them.
        /// </summary>
        public virtual bool? AllowFriday { get { return GetColumnValue<bool?>(AllowFridayEntityColumn); } set { SetColumnValue(AllowFridayEntityColumn, value); } }
        public virtual bool? AllowMonday { get { return GetColumnValue<bool?>(AllowMondayEntityColumn); } set { SetColumnValue(AllowMondayEntityColumn, value); } }
        public virtual bool? AllowPriceLevel1 { get { return GetColumnValue<bool?>(AllowPriceLevel1EntityColumn); } set { SetColumnValue(AllowPriceLevel1EntityColumn, value); } }
        public virtual bool? AllowPriceLevel2 { get { return GetColumnValue<bool?>(AllowPriceLevel2EntityColumn); } set { SetColumnValue(AllowPriceLevel2EntityColumn, value); } }
        public virtual bool? AllowPriceLevel3 { get { return GetColumnValue<bool?>(AllowPriceLevel3EntityColumn); } set { SetColumnValue(AllowPriceLevel3EntityColumn, value); } }
        public virtual bool? AllowPriceLevel4 { get { return GetColumnValue<bool?>(AllowPriceLevel4EntityColumn); } set { SetColumnValue(AllowPriceLevel4EntityColumn, value); } }
        public virtual bool? AllowPriceLevel5 { get { return GetColumnValue<bool?>(AllowPriceLevel5EntityColumn); } set { SetColumnValue(AllowPriceLevel5EntityColumn, value); } }
        public virtual bool? AllowSaturday { get { return GetColumnValue<bool?>(AllowSaturdayEntityColumn); } set { SetColumnValue(AllowSaturdayEntityColumn, value); } }
        public virtual bool? AllowSunday { get { return GetColumnValue<bool?>(AllowSundayEntityColumn); } set { SetColumnValue(AllowSundayEntityColumn, value); } }
        public virtual bool? AllowThursday { get { return GetColumnValue<bool?>(AllowThursdayEntityColumn); } set { SetColumnValue(AllowThursdayEntityColumn, value); } }
        public virtual bool? AllowTuesday { get { return GetColumnValue<bool?>(AllowTuesdayEntityColumn); } set { SetColumnValue(AllowTuesdayEntityColumn, value); } }
        public virtual bool? AllowWednesday { get { return GetColumnValue<bool?>(AllowWednesdayEntityColumn); } set { SetColumnValue(AllowWednesdayEntityColumn, value); } }
        /// <summary>
        /// Non-nullable bool properties return a plain bool, so callers cannot tell an unset flag
        /// from false through this API.
        /// </summary>
        public virtual bool AlwaysValid { get { return GetColumnValue<bool>(AlwaysValidEntityColumn); } set { SetColumnValue(AlwaysValidEntityColumn, value); } }
        public virtual decimal? Amount { get { return GetColumnValue<decimal?>(AmountEntityColumn); } set { SetColumnValue(AmountEntityColumn, value); } }
        public virtual bool ApplyLowFirst { get { return GetColumnValue<bool>(ApplyLowFirstEntityColumn); } set { SetColumnValue(ApplyLowFirstEntityColumn, value); } }
        public virtual string Barcode { get { return GetColumnValue<string>(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual bool? ComboDiscApplyBase { get { return GetColumnValue<bool?>(ComboDiscApplyBaseEntityColumn); } set { SetColumnValue(ComboDiscApplyBaseEntityColumn, value); } }
        public virtual decimal ComboDiscQty { get { return GetColumnValue<decimal>(ComboDiscQtyEntityColumn); } set { SetColumnValue(ComboDiscQtyEntityColumn, value); } }
        public virtual decimal ComboQtyRemaining { get { return GetColumnValue<decimal>(ComboQtyRemainingEntityColumn); } set { SetColumnValue(ComboQtyRemainingEntityColumn, value); } }
        public virtual bool ComboUseFilters { get { return GetColumnValue<bool>(ComboUseFiltersEntityColumn); } set { SetColumnValue(ComboUseFiltersEntityColumn, value); } }
        public virtual long CompanyCode { get { return GetColumnValue<long>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string DisplayName { get { return GetColumnValue<string>(DisplayNameEntityColumn); } set { SetColumnValue(DisplayNameEntityColumn, value); } }
        /// <summary>
        /// EndDate is returned as a plain DateTime, so no separate open-ended state is available
        /// through this property.
        /// </summary>
        public virtual DateTime EndDate { get { return GetColumnValue<DateTime>(EndDateEntityColumn); } set { SetColumnValue(EndDateEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long InvGroupId { get { return GetColumnValue<long>(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual bool IsAutoApply { get { return GetColumnValue<bool>(IsAutoApplyEntityColumn); } set { SetColumnValue(IsAutoApplyEntityColumn, value); } }
        public virtual bool IsEnabled { get { return GetColumnValue<bool>(IsEnabledEntityColumn); } set { SetColumnValue(IsEnabledEntityColumn, value); } }
        public virtual bool IsMixAndMatch { get { return GetColumnValue<bool>(IsMixAndMatchEntityColumn); } set { SetColumnValue(IsMixAndMatchEntityColumn, value); } }
        public virtual bool IsPerc { get { return GetColumnValue<bool>(IsPercEntityColumn); } set { SetColumnValue(IsPercEntityColumn, value); } }
        public virtual bool IsWholeReceipt { get { return GetColumnValue<bool>(IsWholeReceiptEntityColumn); } set { SetColumnValue(IsWholeReceiptEntityColumn, value); } }
        public virtual decimal ItemLimit { get { return GetColumnValue<decimal>(ItemLimitEntityColumn); } set { SetColumnValue(ItemLimitEntityColumn, value); } }
        public virtual decimal MinAmt { get { return GetColumnValue<decimal>(MinAmtEntityColumn); } set { SetColumnValue(MinAmtEntityColumn, value); } }
        public virtual decimal MinQty { get { return GetColumnValue<decimal>(MinQtyEntityColumn); } set { SetColumnValue(MinQtyEntityColumn, value); } }
        /// <summary>
        /// Returns long, so any decimal source assigned here must be cast explicitly first.
        /// </summary>
        public virtual long MinQtyRemaining { get { return GetColumnValue<long>(MinQtyRemainingEntityColumn); } set { SetColumnValue(MinQtyRemainingEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return GetColumnValue<DateTime>(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual bool PromptCashier { get { return GetColumnValue<bool>(PromptCashierEntityColumn); } set { SetColumnValue(PromptCashierEntityColumn, value); } }
        public virtual DateTime StartDate { get { return GetColumnValue<DateTime>(StartDateEntityColumn); } set { SetColumnValue(StartDateEntityColumn, value); } }
        public virtual decimal TempQtyComboFulfilled { get { return GetColumnValue<decimal>(TempQtyComboFulfilledEntityColumn); } set { SetColumnValue(TempQtyComboFulfilledEntityColumn, value); } }
        /// <summary>
        /// Returns long, unlike the decimal TempQtyComboFulfilled above it.
        /// </summary>
        public virtual long TempQtyFulfilled { get { return GetColumnValue<long>(TempQtyFulfilledEntityColumn); } set { SetColumnValue(TempQtyFulfilledEntityColumn, value); } }
        public virtual bool? UseFilters { get { return GetColumnValue<bool?>(UseFiltersEntityColumn); } set { SetColumnValue(UseFiltersEntityColumn, value); } }
        public virtual bool UseValidation { get { return GetColumnValue<bool>(UseValidationEntityColumn); } set { SetColumnValue(UseValidationEntityColumn, value); } }
        public virtual string ValidationCode { get { return GetColumnValue<string>(ValidationCodeEntityColumn); } set { SetColumnValue(ValidationCodeEntityColumn, value); } }
        /// <summary>
        /// The returned list is read-only and is filled through the
        /// SaleCouponHeader_SaleCouponItems relation in EntityRelations. Items cannot be added to a
        /// header through this list.
        /// </summary>
        public ReadOnlyEntityList<SaleCouponItems> SaleCouponItemses { get { return GetChildren<SaleCouponItems>(EntityRelations.SaleCouponHeader_SaleCouponItems); } }
        /// <summary>
        /// A second relation to the same SaleCouponItems type, told apart from the one above only
        /// by the _1 suffix. Both return the same element type, so the compiler cannot catch code
        /// that reads the wrong list; pick the one whose relation you mean.
        /// </summary>
        public ReadOnlyEntityList<SaleCouponItems> SaleCouponItemses_1 { get { return GetChildren<SaleCouponItems>(EntityRelations.SaleCouponHeader_SaleCouponItems_1); } }
    }

    public partial class SaleCouponHeader : SaleCouponHeaderDataRow
    {
        /// <summary>
        /// Because the constructor is protected internal, only this assembly and subclasses can
        /// call it directly.
        /// </summary>
        protected internal SaleCouponHeader(DataRowBuilder rb) : base(rb) { }
    }
}
