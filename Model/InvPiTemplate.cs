// The InvPiTemplate entity: its columns (InvPiTemplateDataRow) and the other members the program calls.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvPiTemplateDataRow : IdeaBlade.Persistence.Entity
    {
        protected InvPiTemplateDataRow(DataRowBuilder rb) : base(rb) { }
        /// <summary>
        /// Columns are registered against the concrete InvPiTemplate type; only Id passes isKey as
        /// true.
        /// </summary>
        static EntityColumn Column(string name, Type type, bool isKey = false) { return new EntityColumn(typeof(InvPiTemplate), name, type, isKey); }
        /// <summary>
        /// ColNumBarcode and ColNumQty are non-nullable, while the three date and time column
        /// numbers below are long? and may stay null when a template has no such column.
        /// </summary>
        public static readonly EntityColumn ColNumBarcodeEntityColumn = Column("ColNumBarcode", typeof(long));
        public static readonly EntityColumn ColNumDateEntityColumn = Column("ColNumDate", typeof(long?));
        public static readonly EntityColumn ColNumDateTimeEntityColumn = Column("ColNumDateTime", typeof(long?));
        /// <summary>
        /// ColNumQty is declared as decimal, unlike every other ColNum column, which is a long or
        /// long?.
        /// </summary>
        public static readonly EntityColumn ColNumQtyEntityColumn = Column("ColNumQty", typeof(decimal));
        public static readonly EntityColumn ColNumTimeEntityColumn = Column("ColNumTime", typeof(long?));
        /// <summary>
        /// CompanyCode is nullable in the table, but Create always fills it from a non-nullable
        /// argument, so templates made there never have a null company.
        /// </summary>
        public static readonly EntityColumn CompanyCodeEntityColumn = Column("CompanyCode", typeof(long?));
        public static readonly EntityColumn IdEntityColumn = Column("Id", typeof(long), true);
        /// <summary>
        /// Inactive is a plain bool; Create sets it to false explicitly rather than relying on a
        /// column default.
        /// </summary>
        public static readonly EntityColumn InactiveEntityColumn = Column("Inactive", typeof(bool));
        public static readonly EntityColumn NameEntityColumn = Column("Name", typeof(string));
        public virtual long ColNumBarcode { get { return GetColumnValue<long>(ColNumBarcodeEntityColumn); } set { SetColumnValue(ColNumBarcodeEntityColumn, value); } }
        public virtual long? ColNumDate { get { return GetColumnValue<long?>(ColNumDateEntityColumn); } set { SetColumnValue(ColNumDateEntityColumn, value); } }
        public virtual long? ColNumDateTime { get { return GetColumnValue<long?>(ColNumDateTimeEntityColumn); } set { SetColumnValue(ColNumDateTimeEntityColumn, value); } }
        public virtual decimal ColNumQty { get { return GetColumnValue<decimal>(ColNumQtyEntityColumn); } set { SetColumnValue(ColNumQtyEntityColumn, value); } }
        public virtual long? ColNumTime { get { return GetColumnValue<long?>(ColNumTimeEntityColumn); } set { SetColumnValue(ColNumTimeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return GetColumnValue<long?>(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long Id { get { return GetColumnValue<long>(IdEntityColumn); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual bool Inactive { get { return GetColumnValue<bool>(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual string Name { get { return GetColumnValue<string>(NameEntityColumn); } set { SetColumnValue(NameEntityColumn, value); } }
    }

    public partial class InvPiTemplate : InvPiTemplateDataRow
    {
        /// <summary>
        /// Used by the framework when it materializes rows; new templates come from Create.
        /// </summary>
        protected internal InvPiTemplate(DataRowBuilder rb) : base(rb) { }
        // A new, active physical-inventory import template of the company.
        public static InvPiTemplate Create(PersistenceManager pManager, long pCompanyCode)
        {
            // The entity is created through the manager but is not yet part of its cache until
            // AddToManager runs at the end.
            InvPiTemplate aEntity = pManager.CreateEntity<InvPiTemplate>();
            // The key is generated before any other column is set and before the entity joins the
            // manager, so it already has its Id when it enters the cache.
            pManager.GenerateId(aEntity, IdEntityColumn);
            // The long argument widens to the long? column, so this value is never null here.
            aEntity.CompanyCode = pCompanyCode;
            aEntity.Inactive = false;
            // Adding to the manager is the last step, after the key and defaults are in place;
            // ColNumBarcode, ColNumQty, Name and the optional column numbers are left for the
            // caller to fill in afterwards.
            aEntity.AddToManager();
            return aEntity;
        }
    }
}
