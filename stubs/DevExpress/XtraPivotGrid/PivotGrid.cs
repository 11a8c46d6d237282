// Stand-in for the vendor pivot grid (XtraPivotGrid, Data.PivotGrid): PivotGridControl shows its DataSource as a
// cross table in an inner DataGridView — one row per combination of row-area values, one column per combination
// of column-area values and data field — with summaries (or a CustomSummary handler's value) in the cells;
// editing a cell raises EditValueChanged with the rows behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, Custom }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    [Flags] public enum PivotGridAllowedAreas { None = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, All = 15 }

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowDrag { get; set; } = DefaultBoolean.Default;
        public bool AllowEdit { get; set; } = true;
    }

    public class PivotGridField
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; } = PivotArea.FilterArea;
        public int AreaIndex { get; set; }
        /// <summary>
        /// AllowedAreas and Options.AllowDrag are stored but never read. This stub shows no field
        /// headers, so users cannot drag fields between areas as they can in DevExpress.
        /// </summary>
        public PivotGridAllowedAreas AllowedAreas { get; set; } = PivotGridAllowedAreas.All;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public RepositoryItem FieldEdit { get; set; }
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public override string ToString() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class PivotGridOptionsView
    {
        public bool ShowFilterHeaders { get; set; } = true;
    }

    /// <summary>One data-source row behind a pivot cell; its fields can be read and written.</summary>
    public class PivotDrillDownDataRow
    {
        readonly IList list;
        internal PivotDrillDownDataRow(IList list, int index) { this.list = list; ListSourceRowIndex = index; }
        public int ListSourceRowIndex { get; }
        public object this[string fieldName] => RowValue.Get(list[ListSourceRowIndex], fieldName);
        public object this[PivotGridField field]
        {
            get => this[field.FieldName];
            set => RowValue.Set(list[ListSourceRowIndex], field.FieldName, value);
        }
    }

    public class PivotDrillDownDataSource : List<PivotDrillDownDataRow>
    {
        internal PivotDrillDownDataSource(IList list, IEnumerable<int> indices) : base(indices.Select(i => new PivotDrillDownDataRow(list, i))) { }
        public int RowCount => Count;
    }

    public class PivotGridCustomSummaryEventArgs : EventArgs
    {
        readonly Func<PivotDrillDownDataSource> drillDown;
        internal PivotGridCustomSummaryEventArgs(PivotGridField dataField, Func<PivotDrillDownDataSource> drillDown) { DataField = dataField; this.drillDown = drillDown; }
        public PivotGridField DataField { get; }
        public object CustomValue { get; set; }
        public PivotDrillDownDataSource CreateDrillDownDataSource() => drillDown();
    }
    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);

    public class EditValueChangedEventArgs : EventArgs
    {
        readonly Func<PivotDrillDownDataSource> drillDown;
        internal EditValueChangedEventArgs(PivotGridField dataField, TextEdit editor, Func<PivotDrillDownDataSource> drillDown) { DataField = dataField; Editor = editor; this.drillDown = drillDown; }
        public PivotGridField DataField { get; }
        /// <summary>An editor holding the new value (EditValue).</summary>
        public TextEdit Editor { get; }
        public PivotDrillDownDataSource CreateDrillDownDataSource() => drillDown();
    }
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class PivotCellEditEventArgs : EventArgs
    {
        internal PivotCellEditEventArgs(TextBoxBase edit, PivotGridField dataField) { Edit = edit; DataField = dataField; }
        public TextBoxBase Edit { get; }
        public PivotGridField DataField { get; }
    }

    public class PivotGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid;
        object dataSource;
        int initializing;
        bool building;
        // The rows and data field behind each shown data cell, keyed by (grid row, grid column).
        readonly Dictionary<(int, int), (List<int> Rows, PivotGridField Field)> cells = new Dictionary<(int, int), (List<int>, PivotGridField)>();

        public PivotGridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                BackgroundColor = System.Drawing.SystemColors.Window
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.EditingControlShowing += (s, e) => ShownEditor?.Invoke(this, new PivotCellEditEventArgs(e.Control as TextBoxBase, Cell(grid.CurrentCell).Field));
            grid.CellValueChanged += (s, e) => OnCellEdited(e.RowIndex, e.ColumnIndex);
            Controls.Add(grid);
        }

        public object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }
        public List<PivotGridField> Fields { get; } = new List<PivotGridField>();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public event PivotGridCustomSummaryEventHandler CustomSummary;
        public event EditValueChangedEventHandler EditValueChanged;
        public event EventHandler<PivotCellEditEventArgs> ShownEditor;

        public void BeginInit() => initializing++;
        public void EndInit() { if (--initializing <= 0) { initializing = 0; RefreshData(); } }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); RefreshData(); }

        IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        List<PivotGridField> AreaFields(PivotArea area) => Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex).ToList();
        (List<int> Rows, PivotGridField Field) Cell(DataGridViewCell c) => c != null && cells.TryGetValue((c.RowIndex, c.ColumnIndex), out var v) ? v : (null, null);

        /// <summary>Rebuilds the cross table from the data source.</summary>
        public void RefreshData()
        {
            if (initializing > 0) return;
            building = true;
            try { Build(); } finally { building = false; }
        }

        void Build()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            cells.Clear();
            var list = List;
            // Filter-area fields are left out here, and no totals or grand totals are added. The
            // DevExpress pivot grid shows row and column totals by default.
            if (list == null || Fields.Count(f => f.Visible && (f.Area == PivotArea.RowArea || f.Area == PivotArea.DataArea)) == 0) return;
            var rowFields = AreaFields(PivotArea.RowArea);
            var colFields = AreaFields(PivotArea.ColumnArea);
            var dataFields = AreaFields(PivotArea.DataArea);
            var all = Enumerable.Range(0, list.Count).ToList();
            var rowGroups = Groups(list, all, rowFields);
            var colGroups = Groups(list, all, colFields);

            foreach (var f in rowFields) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.ToString(), Width = f.Width, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (var cg in colGroups)
                foreach (var df in dataFields)
                {
                    var header = string.Join(" / ", cg.Key);
                    if (dataFields.Count > 1 || header == "") header = header == "" ? df.ToString() : header + " - " + df;
                    grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = header, Width = df.Width, SortMode = DataGridViewColumnSortMode.NotSortable });
                }
            foreach (var rg in rowGroups)
            {
                int r = grid.Rows.Add();
                for (int i = 0; i < rowFields.Count; i++) grid.Rows[r].Cells[i].Value = rg.Key[i];
                int c = rowFields.Count;
                foreach (var cg in colGroups)
                    foreach (var df in dataFields)
                    {
                        var rows = rg.Rows.Intersect(cg.Rows).ToList();
                        cells[(r, c)] = (rows, df);
                        var cell = grid.Rows[r].Cells[c++];
                        cell.Value = rows.Count == 0 ? "" : df.CellFormat.GetDisplayText(Summary(list, rows, df));
                        cell.ReadOnly = rows.Count == 0 || df.FieldEdit == null || !df.Options.AllowEdit;
                    }
            }
        }

        static List<(string[] Key, List<int> Rows)> Groups(IList list, List<int> rows, List<PivotGridField> fields)
        {
            var groups = rows.GroupBy(i => string.Join("\u0001", fields.Select(f => Convert.ToString(RowValue.Get(list[i], f.FieldName)))))
                .Select(g => (Key: fields.Select(f => Convert.ToString(RowValue.Get(list[g.First()], f.FieldName))).ToArray(), Rows: g.ToList()));
            return groups.OrderBy(g => g.Key, Comparer<string[]>.Create((a, b) =>
                a.Zip(b, (x, y) => decimal.TryParse(x, out var dx) && decimal.TryParse(y, out var dy) ? dx.CompareTo(dy) : string.Compare(x, y, StringComparison.CurrentCulture))
                 .FirstOrDefault(n => n != 0))).ToList();
        }

        object Summary(IList list, List<int> rows, PivotGridField df)
        {
            if (df.SummaryType == PivotSummaryType.Custom && CustomSummary != null)
            {
                var e = new PivotGridCustomSummaryEventArgs(df, () => new PivotDrillDownDataSource(list, rows));
                CustomSummary(this, e);
                return e.CustomValue;
            }
            var values = rows.Select(i => RowValue.Get(list[i], df.FieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            if (df.SummaryType == PivotSummaryType.Count) return values.Count;
            var nums = values.Select(v => Convert.ToDecimal(v)).ToList();
            if (nums.Count == 0) return null;
            switch (df.SummaryType)
            {
                case PivotSummaryType.Min: return nums.Min();
                case PivotSummaryType.Max: return nums.Max();
                case PivotSummaryType.Average: return nums.Average();
                default: return nums.Sum();
            }
        }

        void OnCellEdited(int row, int column)
        {
            if (building || row < 0 || !cells.TryGetValue((row, column), out var cell)) return;
            var list = List;
            // Editor is a new TextEdit holding the committed cell value, not the in-place editor
            // the user typed in as in DevExpress.
            var editor = new TextEdit { EditValue = grid.Rows[row].Cells[column].Value };
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(cell.Field, editor, () => new PivotDrillDownDataSource(list, cell.Rows)));
            // The table is rebuilt after the grid has finished committing the edit.
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(RefreshData));
            else RefreshData();
        }
    }
}
