// Stand-in for the grid columns of the vendor grid control (XtraGrid.Columns): a column names the data field it
// shows, its caption, visibility and order, editing options, display format and cell editor.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridColumn
    {
        int visibleIndex = -1;
        bool visible;

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        /// <summary>Hiding a column sets VisibleIndex to -1; showing it places it after the visible columns.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? (View?.VisibleColumns.Count ?? 0) : -1;
                View?.OnColumnsChanged();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            // The number is stored as given, so indexes can repeat or leave gaps and
            // VisibleColumns just sorts by them, whereas XtraGrid moves the column to that
            // position and renumbers the rest.
            set { visibleIndex = value; visible = value >= 0; View?.OnColumnsChanged(); }
        }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        /// <summary>
        /// GroupIndex and Summary are only stored: this stub never groups rows or shows footer
        /// summaries, whereas in XtraGrid a GroupIndex of 0 or more groups the view by this column.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public GridView View { get; internal set; }
        internal bool CanEdit => OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly;

        /// <summary>The stand-in grid keeps no column filters, so there is nothing to clear.</summary>
        public void ClearFilter() { }

        /// <summary>The text shown for a cell value: the editor's text, else the column's display format.</summary>
        internal string GetDisplayText(object value, RepositoryItem edit)
        {
            edit = edit ?? ColumnEdit;
            return edit != null && DisplayFormat.FormatType == FormatType.None ? edit.GetDisplayText(value) : DisplayFormat.GetDisplayText(value);
        }

        public override string ToString() => !string.IsNullOrEmpty(Caption) ? Caption : FieldName;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.OnColumnsChanged(); }
    }
}
