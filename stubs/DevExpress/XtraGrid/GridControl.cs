// Stand-in for the grid control of the vendor grid suite (XtraGrid): GridControl shows its main view's visible
// columns over its DataSource in an inner DataGridView; level nodes, summary items and format conditions are kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>Colours a cell (or its whole row) whose Column value meets Condition against Value1/Value2.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        internal bool Matches(object value)
        {
            int Cmp(object other)
            {
                if (decimal.TryParse(Convert.ToString(value), out var a) && decimal.TryParse(Convert.ToString(other), out var b)) return a.CompareTo(b);
                return string.Compare(Convert.ToString(value), Convert.ToString(other), StringComparison.CurrentCulture);
            }
            if (value == null || value is DBNull) return false;
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Cmp(Value1) == 0;
                case FormatConditionEnum.NotEqual: return Cmp(Value1) != 0;
                case FormatConditionEnum.Less: return Cmp(Value1) < 0;
                case FormatConditionEnum.Greater: return Cmp(Value1) > 0;
                case FormatConditionEnum.LessOrEqual: return Cmp(Value1) <= 0;
                case FormatConditionEnum.GreaterOrEqual: return Cmp(Value1) >= 0;
                case FormatConditionEnum.Between: return Cmp(Value1) >= 0 && Cmp(Value2) <= 0;
                case FormatConditionEnum.NotBetween: return Cmp(Value1) < 0 || Cmp(Value2) > 0;
                default: return false;
            }
        }
    }

    /// <summary>Reads and writes a field (or dotted path) of a data row: DataRow/DataRowView columns or object properties.</summary>
    internal static class RowValue
    {
        public static object Get(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var parts = member.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                if (row == null || row is DBNull) return null;
                var dataRow = row is DataRowView v ? v.Row : row as DataRow;
                PropertyDescriptor prop;
                if (dataRow != null && dataRow.Table.Columns.Contains(parts[i])) row = dataRow[parts[i]];
                // Else a property (such as an entity's related entity), of the row itself rather than its view.
                else if ((prop = TypeDescriptor.GetProperties(dataRow ?? row).Find(parts[i], true)) != null) row = prop.GetValue(dataRow ?? row);
                // An unknown leading part (such as a table name before a column) is passed over; an unknown field is null.
                else if (i == parts.Length - 1) return null;
            }
            return row;
        }

        public static void Set(object row, string member, object value)
        {
            var dataRow = row is DataRowView v ? v.Row : row as DataRow;
            if (dataRow != null) { dataRow[member] = value ?? DBNull.Value; return; }
            var prop = row == null ? null : TypeDescriptor.GetProperties(row).Find(member, true);
            if (prop == null || prop.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            prop.SetValue(row, value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type));
        }
    }

    /// <summary>Shows the main view's visible columns over DataSource/DataMember (an IList, DataTable, BindingSource...).</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int NewItemRowHandle = -2147483647;
        public const int InvalidRowHandle = -2147483648;

        object dataSource;
        string dataMember;
        BaseView mainView;
        int initializing;
        ToolTipController toolTipController;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, MultiSelect = false,
                BackgroundColor = SystemColors.Window
            };
            // Keys, mouse moves and painting of the inner grid (which fills this control) are the grid control's own.
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.MouseLeave += (s, e) => OnMouseLeave(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyPress += (s, e) => { (mainView as GridView)?.OnKeyPress(e); if (!e.Handled) OnKeyPress(e); };
            Grid.Paint += (s, e) => OnPaint(e);
            Controls.Add(Grid);
            Size = new Size(400, 200);
        }

        /// <summary>The inner grid that displays the rows.</summary>
        internal DataGridView Grid { get; }
        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value; Rebind(); } }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Rebind();
            }
        }
        public BaseView FocusedView => mainView;
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>Shows its tips over this grid.</summary>
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.Attach(this); } }

        /// <summary>The rows of the data source, in display order.</summary>
        internal IList DataList => dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember ?? "") as IList;

        public void RefreshDataSource() => Rebind();
        public void BeginInit() => initializing++;
        public void EndInit() { initializing = Math.Max(0, initializing - 1); Rebind(); }

        /// <summary>Binds the main view to the data source, once the designer has finished setting both up.</summary>
        internal void Rebind()
        {
            if (initializing == 0) (mainView as GridView)?.BindGrid(Grid, dataSource, dataMember);
        }

        /// <summary>A main view still without columns is bound again once the grid is created, so it gets a column per field.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if ((mainView as GridView)?.Columns.Count == 0) Rebind();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Rebind();
        }
    }
}
