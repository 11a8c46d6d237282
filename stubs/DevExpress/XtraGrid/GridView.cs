// Stand-in for the grid views of the vendor grid suite (XtraGrid.Views.Base, .Views.Grid, .Views.Grid.ViewInfo):
// GridView keeps the columns, the focused row and the options, answers row/cell queries over the grid's data
// source, and raises its row and cell events from the matching actions in the grid's inner DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never, ByColumnWidth }

    public class BaseView : Component
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>Lets a handler change the look (Appearance) or text (DisplayText) of one cell.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, Rectangle bounds)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Bounds = bounds;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InRow => RowHandle != GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }

    public class GridOptionsView
    {
        readonly GridView view;
        NewItemRowPosition newItemRowPosition;
        internal GridOptionsView(GridView view) { this.view = view; }
        /// <summary>
        /// Of these view options only NewItemRowPosition has an effect in this stub: no group
        /// panel, detail buttons, auto filter row, filter panel or even-row colouring is shown,
        /// though XtraGrid shows a group panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; view.ApplyOptions(); } }
    }

    public class GridOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class ColumnViewOptionsFind { public bool AllowFindPanel { get; set; } = true; }
    public class GridOptionsHint { public bool ShowCellHints { get; set; } = true; }
    public class OptionsLayoutGrid { public bool StoreDataSettings { get; set; } = true; }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } }

    /// <summary>Appearances of the view's elements (styling only, except Row, FocusedRow and OddRow colours and fonts).</summary>
    public class GridViewAppearances
    {
        public readonly AppearanceObject ColumnFilterButton = new AppearanceObject(), ColumnFilterButtonActive = new AppearanceObject(), Empty = new AppearanceObject(), EvenRow = new AppearanceObject();
        public readonly AppearanceObject OddRow = new AppearanceObject(), FilterCloseButton = new AppearanceObject(), FilterPanel = new AppearanceObject(), FixedLine = new AppearanceObject();
        public readonly AppearanceObject HorzLine = new AppearanceObject(), VertLine = new AppearanceObject(), FocusedCell = new AppearanceObject(), FocusedRow = new AppearanceObject();
        public readonly AppearanceObject SelectedRow = new AppearanceObject(), HideSelectionRow = new AppearanceObject(), FooterPanel = new AppearanceObject(), GroupFooter = new AppearanceObject();
        public readonly AppearanceObject GroupButton = new AppearanceObject(), GroupPanel = new AppearanceObject(), GroupRow = new AppearanceObject(), HeaderPanel = new AppearanceObject();
        public readonly AppearanceObject Preview = new AppearanceObject(), Row = new AppearanceObject(), RowSeparator = new AppearanceObject(), TopNewRow = new AppearanceObject();
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>Raised on a right click; items a handler adds to Menu are shown when Allow stays true.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, ContextMenuStrip menu) { HitInfo = hitInfo; Menu = menu; }
        public GridHitInfo HitInfo { get; }
        public ContextMenuStrip Menu { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>A table view: row handles are the row positions in the data source (the new-item row has NewItemRowHandle).</summary>
    public class GridView : BaseView, ISupportInitialize
    {
        DataGridView grid;
        int initializing, updating, lastFocused = GridControl.InvalidRowHandle, focused, newRowIndex = -1;
        bool rowDirty, rebuilding;
        CurrencyManager watched;
        string boundShape;
        readonly Dictionary<object, Dictionary<string, object>> unbound = new Dictionary<object, Dictionary<string, object>>();

        public GridView() { Columns = new GridColumnCollection(this); OptionsView = new GridOptionsView(this); }
        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        /// <summary>
        /// OptionsDetail, OptionsFind, OptionsHint, OptionsLayout, GroupSummary, PreviewFieldName,
        /// DetailHeight, GroupRowHeight and ScrollStyle are only stored: this stub shows no detail
        /// views, find panel, cell hints, group summaries or preview rows, unlike XtraGrid.
        /// </summary>
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public string PreviewFieldName { get; set; }
        public int RowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public ScrollStyleFlags ScrollStyle { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, HiddenEditor, GotFocus, Click;
#pragma warning disable CS0067 // the stand-in grid has no filter panel and no summary footer, so these never fire
        public event EventHandler ColumnFilterChanged;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
#pragma warning restore CS0067
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event RowObjectEventHandler RowUpdated;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit, CustomRowCellEditForEditing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        public List<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        IList List => GridControl?.DataList;
        public int RowCount => List?.Count ?? 0;
        public int DataRowCount => RowCount;

        public int FocusedRowHandle
        {
            get
            {
                if (grid?.CurrentCell != null) return Handle(grid.CurrentCell.RowIndex);
                if (GridControl?.DataSource is BindingSource bs) return bs.Count == 0 ? GridControl.InvalidRowHandle : bs.Position;
                return focused == GridControl.NewItemRowHandle ? focused : RowCount == 0 ? GridControl.InvalidRowHandle : Math.Min(focused, RowCount - 1);
            }
            set
            {
                focused = value;
                int i = RowIndex(value);
                if (grid != null && i >= 0 && i < grid.Rows.Count && grid.Columns.Count > 0)
                    try { grid.CurrentCell = grid.Rows[i].Cells[Math.Max(0, grid.CurrentCell?.ColumnIndex ?? FirstFocusableColumn())]; } catch (InvalidOperationException) { }
                else if (GridControl?.DataSource is BindingSource bs && value >= 0 && value < bs.Count) bs.Position = value;
                UpdateFocus();
            }
        }

        public GridColumn FocusedColumn
        {
            get => grid?.CurrentCell == null ? null : grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
            set
            {
                var dc = grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                int row = grid?.CurrentCell?.RowIndex ?? RowIndex(FocusedRowHandle);
                if (dc != null && row >= 0 && row < grid.Rows.Count)
                    try { grid.CurrentCell = grid.Rows[row].Cells[dc.Index]; } catch (InvalidOperationException) { }
            }
        }

        public object GetRow(int rowHandle)
        {
            var list = List;
            if (rowHandle == GridControl.NewItemRowHandle) rowHandle = newRowIndex;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        /// <summary>
        /// This gives the handle itself, or the tracked index of the row being added for the
        /// new-item row, because this stub never sorts, filters or groups. In XtraGrid, handles and
        /// data source indexes differ once rows are sorted, filtered or grouped.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle == GridControl.NewItemRowHandle ? newRowIndex : rowHandle;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int[] GetSelectedRows() => grid != null && grid.SelectedRows.Count > 0
            ? grid.SelectedRows.Cast<DataGridViewRow>().Select(r => Handle(r.Index)).OrderBy(h => h).ToArray()
            : FocusedRowHandle == GridControl.InvalidRowHandle ? new int[0] : new[] { FocusedRowHandle };

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : CellValue(GetRow(rowHandle), column.FieldName, column.UnboundType != UnboundColumnType.Bound);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns[fieldName];
            return column != null ? GetRowCellValue(rowHandle, column) : RowValue.Get(GetRow(rowHandle), fieldName);
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column?.GetDisplayText(GetRowCellValue(rowHandle, column), CustomEdit(rowHandle, column)) ?? "";

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (column.UnboundType != UnboundColumnType.Bound) UnboundValues(row)[column.FieldName] = value;
            else RowValue.Set(row, column.FieldName, value);
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        object CellValue(object row, string field, bool isUnbound)
        {
            if (!isUnbound) return RowValue.Get(row, field);
            return row != null && unbound.TryGetValue(row, out var values) && values.TryGetValue(field, out var v) ? v : null;
        }
        Dictionary<string, object> UnboundValues(object row)
        {
            if (!unbound.TryGetValue(row, out var values)) unbound[row] = values = new Dictionary<string, object>();
            return values;
        }

        /// <summary>Re-reads the data source and repaints the rows.</summary>
        public void RefreshData()
        {
            if (grid?.DataSource != null && grid.BindingContext != null)
                (grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager)?.Refresh();
            grid?.Invalidate();
        }
        public void RefreshRow(int rowHandle) { int i = RowIndex(rowHandle); if (grid != null && i >= 0 && i < grid.Rows.Count) grid.InvalidateRow(i); }
        public void RefreshRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);
        public void BeginDataUpdate() { updating++; grid?.SuspendLayout(); }
        public void EndDataUpdate()
        {
            updating = Math.Max(0, updating - 1);
            grid?.ResumeLayout();
            if (updating == 0 && initializing == 0) { BuildColumns(); RefreshData(); }
        }
        public void BeginInit() => initializing++;
        public void EndInit() { initializing = Math.Max(0, initializing - 1); if (initializing == 0) GridControl?.Rebind(); }
        public void Focus() => grid?.Focus();
        public void ShowEditor() => grid?.BeginEdit(true);

        public GridHitInfo CalcHitInfo(Point point)
        {
            var hit = new GridHitInfo { HitPoint = point };
            if (grid == null) return hit;
            var ht = grid.HitTest(point.X, point.Y);
            if (ht.RowIndex >= 0) hit.RowHandle = Handle(ht.RowIndex);
            if (ht.ColumnIndex >= 0) hit.Column = grid.Columns[ht.ColumnIndex].Tag as GridColumn;
            hit.InRowCell = ht.Type == DataGridViewHitTestType.Cell;
            return hit;
        }

        /// <summary>Writes each column's name, visibility, position and width, one column a line.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            using (var w = new StreamWriter(stream, Encoding.UTF8, 1024, true))
                foreach (var c in Columns) w.WriteLine(string.Join("\t", LayoutKey(c), c.Visible, c.VisibleIndex, c.Width));
        }
        static string LayoutKey(GridColumn c) => string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
        /// <summary>
        /// Reads back only the tab-separated lines that SaveLayoutToStream writes here, not the XML
        /// layout XtraGrid saves. Lines without four fields or naming no column are skipped, so
        /// only visibility, position and width are restored.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            using (var r = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
            {
                BeginDataUpdate();
                for (string line; (line = r.ReadLine()) != null;)
                {
                    var p = line.Split('\t');
                    var c = p.Length == 4 ? Columns.FirstOrDefault(x => LayoutKey(x) == p[0]) : null;
                    if (c == null) continue;
                    c.VisibleIndex = bool.Parse(p[1]) ? int.Parse(p[2]) : -1;
                    c.Width = int.Parse(p[3]);
                }
                EndDataUpdate();
            }
        }

        int Handle(int rowIndex)
        {
            if (grid != null && grid.AllowUserToAddRows && rowIndex == grid.NewRowIndex) return GridControl.NewItemRowHandle;
            return rowIndex >= 0 && rowIndex == newRowIndex ? GridControl.NewItemRowHandle : rowIndex;
        }
        int RowIndex(int handle) => handle != GridControl.NewItemRowHandle ? handle : newRowIndex >= 0 ? newRowIndex : grid?.NewRowIndex ?? -1;
        int FirstFocusableColumn() => grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => (c.Tag as GridColumn)?.OptionsColumn.AllowFocus != false)?.Index ?? 0;
        RepositoryItem CustomEdit(int rowHandle, GridColumn column)
        {
            if (CustomRowCellEdit == null) return column.ColumnEdit;
            var a = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit(this, a);
            return a.RepositoryItem;
        }

        void UpdateFocus()
        {
            if (rebuilding) return;
            int h = FocusedRowHandle;
            if (h == lastFocused) return;
            int prev = lastFocused;
            lastFocused = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        internal void OnColumnsChanged() { if (initializing == 0 && updating == 0) BuildColumns(); }
        /// <summary>A key typed in the grid goes to the focused view first; the grid control gets it only when the view left it unhandled.</summary>
        internal void OnKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);

        /// <summary>Binds the grid control's inner DataGridView to the data source with this view's visible columns.</summary>
        internal void BindGrid(DataGridView g, object dataSource, string dataMember)
        {
            if (initializing > 0) return;
            if (grid != g) { grid = g; Wire(g); }
            // A view left without columns gets a column per field once its grid is created (shown), not while
            // the designer is still adding the designed columns.
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && dataSource != null && GridControl?.IsHandleCreated == true)
                foreach (PropertyDescriptor p in ItemProperties())
                    Columns.Add(new GridColumn { Name = "col" + p.Name, FieldName = p.Name, Caption = p.DisplayName, Visible = true });
            BuildColumns();
            newRowIndex = -1;
            g.DataSource = null;
            g.DataMember = dataMember ?? "";
            // Watched before the inner grid binds, so a reset of the data reaches the view first.
            if (watched != null) watched.ListChanged -= DataListChanged;
            watched = dataSource == null ? null : g.BindingContext?[dataSource, dataMember ?? ""] as CurrencyManager;
            if (watched != null) watched.ListChanged += DataListChanged;
            boundShape = Shape();
            g.DataSource = dataSource;
            ApplyOptions();
            UpdateFocus();
        }

        /// <summary>
        /// As the real grid, a reset of the data first closes the open editor, posting its value (the inner grid
        /// can't reset under an open editor); rows of another shape are bound anew (the inner grid keeps the fields
        /// it found when bound).
        /// </summary>
        void DataListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset && e.ListChangedType != ListChangedType.PropertyDescriptorChanged) return;
            if (grid.IsCurrentCellInEditMode) grid.EndEdit();
            if (Shape() != boundShape) GridControl?.Rebind();
        }
        string Shape() => string.Join(",", ItemProperties().Cast<PropertyDescriptor>().Select(p => p.Name + " " + p.PropertyType));

        /// <summary>The fields of the data source's rows (empty without a data source).</summary>
        PropertyDescriptorCollection ItemProperties() => List == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(List);

        void BuildColumns()
        {
            if (grid == null) return;
            var props = ItemProperties();
            int row = grid.CurrentCell?.RowIndex ?? -1;
            rebuilding = true;
            grid.Columns.Clear();
            foreach (var c in VisibleColumns)
            {
                var type = c.UnboundType == UnboundColumnType.Boolean ? typeof(bool) : props.Find(c.FieldName, true)?.PropertyType;
                DataGridViewColumn dc = type == typeof(bool) || c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.DataPropertyName = c.UnboundType == UnboundColumnType.Bound ? c.FieldName : "";
                dc.HeaderText = c.ToString();
                dc.MinimumWidth = Math.Max(2, c.MinWidth);
                dc.Width = Math.Max(dc.MinimumWidth, c.MaxWidth > 0 ? Math.Min(c.Width, c.MaxWidth) : c.Width);
                dc.ReadOnly = !c.CanEdit;
                dc.Tag = c;
                if (c.AppearanceCell.Options.UseFont) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                if (c.AppearanceHeader.Options.UseFont) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                grid.Columns.Add(dc);
            }
            if (row >= 0 && row < grid.Rows.Count && grid.Columns.Count > 0)
                try { grid.CurrentCell = grid.Rows[row].Cells[FirstFocusableColumn()]; } catch (InvalidOperationException) { }
            rebuilding = false;
            UpdateFocus();
        }

        internal void ApplyOptions()
        {
            if (grid == null) return;
            var list = List as IBindingList;
            // The inner grid always keeps its new row last, so NewItemRowPosition.Top still shows
            // it below the data rows, unlike XtraGrid, which puts a Top new-item row above them.
            grid.AllowUserToAddRows = OptionsView.NewItemRowPosition != NewItemRowPosition.None && (list?.AllowNew ?? List != null && !List.IsFixedSize && !List.IsReadOnly);
            // MultiSelect, RowHeight, ColumnPanelRowHeight and the appearances are applied only
            // here, on binding or when NewItemRowPosition changes. Setting them later shows
            // nothing until the next bind, whereas XtraGrid applies such changes at once.
            grid.MultiSelect = OptionsSelection.MultiSelect;
            if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
            if (ColumnPanelRowHeight > 0) { grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; grid.ColumnHeadersHeight = ColumnPanelRowHeight; }
            if (Appearance.Row.Options.UseFont) grid.DefaultCellStyle.Font = Appearance.Row.Font;
            if (!Appearance.FocusedRow.BackColor.IsEmpty) grid.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (!Appearance.FocusedRow.ForeColor.IsEmpty) grid.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty) grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
        }

        static void Apply(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont) style.Font = a.Font;
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridColumn : null;

        void Wire(DataGridView g)
        {
            g.DataError += (s, e) =>
            {
                e.ThrowException = false;
                if ((e.Context & DataGridViewDataErrorContexts.Commit) == 0 || !g.IsCurrentCellInEditMode) return;
                // As the real grid's editor, a value the field can't take is refused with a message and not kept.
                string text = Convert.ToString(g.CurrentCell.EditedFormattedValue);
                g.CancelEdit();
                MessageBox.Show(g.FindForm(), string.Format("Invalid value: {0}", text), ColumnAt(e.ColumnIndex)?.ToString());
            };
            g.CurrentCellChanged += (s, e) => UpdateFocus();
            g.GotFocus += (s, e) => GotFocus?.Invoke(this, e);
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            g.UserAddedRow += (s, e) => newRowIndex = e.Row.Index - 1;
            g.CellBeginEdit += (s, e) =>
            {
                var a = new CancelEventArgs();
                ShowingEditor?.Invoke(this, a);
                // Any editor a CustomRowCellEditForEditing handler assigns is dropped, and the
                // inner grid edits with its own text or check box cell, whereas XtraGrid opens the
                // assigned editor.
                if (!a.Cancel && CustomRowCellEditForEditing != null)
                    CustomRowCellEditForEditing(this, new CustomRowCellEditEventArgs(Handle(e.RowIndex), ColumnAt(e.ColumnIndex), ColumnAt(e.ColumnIndex)?.ColumnEdit));
                e.Cancel = a.Cancel;
            };
            g.EditingControlShowing += (s, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
            g.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (g.IsCurrentCellDirty && g.CurrentCell != null)
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(Handle(g.CurrentCell.RowIndex), ColumnAt(g.CurrentCell.ColumnIndex), g.CurrentCell.EditedFormattedValue));
            };
            g.CellValidating += (s, e) =>
            {
                if (!g.IsCurrentCellInEditMode || ValidatingEditor == null) return;
                var a = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, a);
                g.Rows[e.RowIndex].ErrorText = a.Valid ? "" : a.ErrorText;
                e.Cancel = !a.Valid;
            };
            g.CellValueChanged += (s, e) =>
            {
                var column = ColumnAt(e.ColumnIndex);
                if (e.RowIndex < 0 || column == null) return;
                object value = g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                var row = GetRow(Handle(e.RowIndex));
                if (column.UnboundType != UnboundColumnType.Bound && row != null) UnboundValues(row)[column.FieldName] = value;
                rowDirty = true;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(Handle(e.RowIndex), column, value));
            };
            g.RowValidating += (s, e) =>
            {
                if (!rowDirty || ValidateRow == null) return;
                int h = Handle(e.RowIndex);
                var a = new ValidateRowEventArgs(h, GetRow(h));
                ValidateRow(this, a);
                // A row failing ValidateRow only gets ErrorText and keeps focus, whereas XtraGrid
                // by default also shows a message asking whether to correct the values.
                g.Rows[e.RowIndex].ErrorText = a.Valid ? "" : a.ErrorText;
                e.Cancel = !a.Valid;
            };
            g.RowValidated += (s, e) =>
            {
                if (!rowDirty) return;
                int h = Handle(e.RowIndex);
                object row = GetRow(h);
                rowDirty = false;
                newRowIndex = -1;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(h == GridControl.NewItemRowHandle ? e.RowIndex : h, row));
            };
            g.Click += (s, e) => Click?.Invoke(this, e);
            DataGridViewCellMouseEventHandler cellClick = (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                int h = Handle(e.RowIndex);
                var location = g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location;
                var me = new MouseEventArgs(e.Button, e.Clicks, location.X + e.X, location.Y + e.Y, e.Delta);
                // Handled on these arguments is never read, and the inner grid has already handled
                // the click, so setting it stops none of the grid's own handling as it does in
                // XtraGrid.
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, h, ColumnAt(e.ColumnIndex), GetRowCellValue(h, ColumnAt(e.ColumnIndex))));
            };
            g.CellMouseClick += cellClick;
            // The second click of a double click comes as a double click: it is a cell click too, with its count of two.
            g.CellMouseDoubleClick += cellClick;
            g.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
                var a = new PopupMenuShowingEventArgs(CalcHitInfo(e.Location), new ContextMenuStrip());
                PopupMenuShowing(this, a);
                if (a.Allow && a.Menu.Items.Count > 0) a.Menu.Show(g, e.Location);
            };
            g.CellFormatting += (s, e) =>
            {
                var column = ColumnAt(e.ColumnIndex);
                if (e.RowIndex < 0 || column == null || e.RowIndex == g.NewRowIndex && g.AllowUserToAddRows) return;
                int h = Handle(e.RowIndex);
                // A dotted path through a related entity is no property of the row, so the inner grid leaves it empty.
                object value = column.UnboundType != UnboundColumnType.Bound || column.FieldName.Contains(".") ? GetRowCellValue(h, column) : e.Value;
                if (!(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                {
                    e.Value = column.GetDisplayText(value, CustomEdit(h, column));
                    e.FormattingApplied = true;
                }
                else if (column.UnboundType != UnboundColumnType.Bound) e.Value = value ?? false;
                // A condition of type Expression, or one with no Column, never colours anything
                // here, unlike XtraGrid, which evaluates the expression. ApplyToRow works because
                // each cell of the row is formatted in turn.
                foreach (var fc in FormatConditions)
                    if (fc.Column != null && (fc.ApplyToRow || fc.Column == column) && fc.Matches(GetRowCellValue(h, fc.Column))) Apply(fc.Appearance, e.CellStyle);
                // CustomDrawCell is raised while the inner grid formats the cell, not while it
                // paints. Only the Appearance colours and font and, for text cells, DisplayText
                // are used. Handled is ignored, whereas in XtraGrid setting it replaces the
                // default painting.
                if (CustomDrawCell == null) return;
                var a = new RowCellCustomDrawEventArgs(h, column, value, e.Value as string, g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false));
                CustomDrawCell(this, a);
                Apply(a.Appearance, e.CellStyle);
                if (e.FormattingApplied) e.Value = a.DisplayText;
            };
        }
    }
}
