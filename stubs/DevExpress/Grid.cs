// Stand-in for DevExpress.XtraGrid (GridControl, columns, summaries, view collections) as the desktop
// program uses it. A GridControl hosts a Windows Forms DataGridView that shows the rows and columns
// of its data source through its main view (Views.cs); row handles are indexes into the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>A summary (sum, count, ...) shown in a column's footer.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The summary over the given values.</summary>
        public object Calculate(IEnumerable<object> values)
        {
            var list = values.Where(v => v != null && v != DBNull.Value).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: return list.Count;
                case SummaryItemType.Sum: return list.Count == 0 ? 0m : list.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return list.Count == 0 ? (object)null : list.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return list.Count == 0 ? null : list.Min();
                case SummaryItemType.Max: return list.Count == 0 ? null : list.Max();
                default: return null;
            }
        }

        public string Format(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat)) return value?.ToString() ?? string.Empty;
            try { return DisplayFormat.Contains("{0") ? string.Format(DisplayFormat, value) : value + " " + DisplayFormat; }
            catch (FormatException) { return value?.ToString() ?? string.Empty; }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A grid: a DataGridView showing the data source through the main view.</summary>
    public class GridControl : DevExpress.XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object dataSource;
        private string dataMember = string.Empty;
        private BaseView mainView;
        private int updateCount, initCount;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = true,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                ReadOnly = true,
            };
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection(this);
        }

        /// <summary>The Windows Forms grid that shows the rows.</summary>
        public DataGridView Grid { get; }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool UseEmbeddedNavigator { get; set; }

        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? string.Empty; Rebind(); } }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.GridControl = this;
                }
                Rebind();
            }
        }

        public BaseView FocusedView { get => mainView; set { } }
        public BaseView DefaultView => mainView;

        public event KeyEventHandler EditorKeyDown;
        internal void RaiseEditorKeyDown(KeyEventArgs e) => EditorKeyDown?.Invoke(this, e);

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) Rebind(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) Rebind(); }
        public override void Refresh() { mainView?.RefreshData(); base.Refresh(); }
        public void RefreshDataSource() => Rebind();

        internal bool Updating => updateCount > 0 || initCount > 0;

        internal void Rebind()
        {
            if (Updating) return;
            if (mainView == null)
            {
                Grid.DataSource = null;
                return;
            }
            mainView.Bind(dataSource, dataMember);
        }

        public bool IsPrintingAvailable => true;

        /// <summary>Prints the main view's rows through the default printer.</summary>
        public void Print() => new GridPageSource(this).Print(null);
        public void ShowPrintPreview() => new GridPageSource(this).ShowPreview(true);

        public void ExportToText(string path) => ExportToText(path, new TextExportOptions());
        public void ExportToText(string path, TextExportOptions options)
        {
            (mainView as ColumnView)?.ExportDelimited(path, options.Separator, options.QuoteStringsWithSeparators);
        }
    }

    /// <summary>A grid's visible columns and rows as pages of a plain table.</summary>
    internal class GridPageSource : XtraPrinting.Native.PageSource
    {
        private readonly ColumnView view;
        private readonly List<int> pageStarts = new List<int>();
        public GridPageSource(GridControl grid) { view = grid.MainView as ColumnView; Title = grid.Name; }
        public string Header { get; set; }
        public override int Begin(Graphics measure, Rectangle marginBounds)
        {
            pageStarts.Clear();
            if (view == null) return 1;
            int row = 0;
            do { pageStarts.Add(row); row = TablePrinter.PrintPage(measure, marginBounds, pageStarts.Count == 1 ? Header : null, view, row); }
            while (row < view.RowCount && pageStarts.Count < 10000);
            return pageStarts.Count;
        }
        public override void DrawPage(Graphics g, int pageIndex, Rectangle marginBounds)
        {
            if (view != null) TablePrinter.PrintPage(g, marginBounds, pageIndex == 0 ? Header : null, view, pageStarts[pageIndex]);
        }
    }

    internal static class TablePrinter
    {
        /// <summary>Draws the header and the rows from <paramref name="firstRow"/> that fit; returns the next row.</summary>
        public static int PrintPage(Graphics g, Rectangle bounds, string header, ColumnView view, int firstRow)
        {
            using (var font = new Font("Arial", 8f))
            using (var bold = new Font("Arial", 8f, FontStyle.Bold))
            {
                float y = bounds.Top;
                if (!string.IsNullOrEmpty(header))
                {
                    g.DrawString(header, bold, Brushes.Black, bounds.Left, y);
                    y += bold.GetHeight(g) * 2;
                }
                var columns = view.VisibleColumnsInOrder();
                if (columns.Count == 0) return view.RowCount;
                float total = columns.Sum(c => (float)Math.Max(20, c.Width));
                float x = bounds.Left;
                var widths = columns.Select(c => Math.Max(20, c.Width) / total * bounds.Width).ToArray();
                float lineHeight = font.GetHeight(g) + 4;
                for (int i = 0; i < columns.Count; i++)
                {
                    g.DrawString(columns[i].GetCaption(), bold, Brushes.Black, new RectangleF(x, y, widths[i], lineHeight));
                    x += widths[i];
                }
                y += lineHeight;
                g.DrawLine(Pens.Black, bounds.Left, y, bounds.Right, y);
                y += 3;
                int row = firstRow;
                for (; row < view.RowCount && (y + lineHeight <= bounds.Bottom || row == firstRow); row++)
                {
                    x = bounds.Left;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        g.DrawString(view.GetRowCellDisplayText(row, columns[i]), font, Brushes.Black, new RectangleF(x, y, widths[i], lineHeight));
                        x += widths[i];
                    }
                    y += lineHeight;
                }
                return row;
            }
        }
    }

    /// <summary>A grid with a (hidden) second pane; Panel1 holds the grid.</summary>
    public class GridSplitContainer : SplitContainer
    {
        private GridControl grid;
        public GridSplitContainer() { Panel2Collapsed = true; }
        public GridControl Grid
        {
            get => grid;
            set
            {
                if (grid != null) Panel1.Controls.Remove(grid);
                grid = value;
                if (grid != null) { grid.Dock = DockStyle.Fill; Panel1.Controls.Add(grid); }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        protected override void InsertItem(int index, BaseView item) { base.InsertItem(index, item); if (item.GridControl == null) item.GridControl = grid; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode { Default, List, CheckedList, Date }

    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo(string.Empty);
        public ColumnFilterInfo() : this(string.Empty) { }
        /// <summary>A filter in the grid's criteria syntax ("[Field] = 0"), which DataView.RowFilter reads.</summary>
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? string.Empty; }
        public string FilterString { get; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return value.ToString();
            try
            {
                string f = FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(f, value);
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    /// <summary>A column of a grid view, bound to a field of the data source.</summary>
    public class GridColumn : Component
    {
        private string fieldName = string.Empty, caption = string.Empty;
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private ColumnSortOrder sortOrder;
        private ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;

        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? string.Empty; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? string.Empty; Changed(); } }
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.visible && c != this) ?? 0;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>The column's position in the view's Columns; setting it moves the column there.</summary>
        public int AbsoluteIndex
        {
            get => View?.Columns.IndexOf(this) ?? -1;
            set
            {
                var cols = View?.Columns;
                if (cols == null || value < 0 || value >= cols.Count || cols.IndexOf(this) == value) return;
                cols.Remove(this);
                cols.Insert(value, this);
            }
        }

        /// <summary>The column's place among the sorted columns; -1 when not sorted.</summary>
        public int SortIndex
        {
            get => View == null || sortOrder == ColumnSortOrder.None ? -1 : View.SortedColumns().IndexOf(this);
            set
            {
                if (View == null) return;
                if (value < 0) { SortOrder = ColumnSortOrder.None; return; }
                var sorted = View.SortedColumns();
                sorted.Remove(this);
                sorted.Insert(Math.Min(value, sorted.Count), this);
                if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending;
                View.SetSortedColumns(sorted);
            }
        }
        public int GroupIndex { get; set; } = -1;
        public object Tag { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public RepositoryItem RealColumnEdit => ColumnEdit ?? (realEdit ?? (realEdit = new RepositoryItemTextEdit()));
        private RepositoryItem realEdit;
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridSummaryItem SummaryItem => Summary.Count > 0 ? Summary[0] : (summaryItem ?? (summaryItem = new GridColumnSummaryItem()));
        private GridSummaryItem summaryItem;
        public ColumnView View { get; internal set; }

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; View?.OnSortChanged(); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get => filterInfo;
            set { filterInfo = value ?? ColumnFilterInfo.Empty; View?.ApplyFilter(); }
        }

        /// <summary>Marks the column as the view's grouping column (rows stay in sort order, not grouped visually).</summary>
        public void Group() { GroupIndex = 0; if (sortOrder == ColumnSortOrder.None) SortOrder = ColumnSortOrder.Ascending; }
        public void UnGroup() { GroupIndex = -1; }
        public void BestFit() { (View as GridView)?.BestFitColumns(); }

        internal void FilterInfoInternalClear() { filterInfo = ColumnFilterInfo.Empty; }
        internal void WidthInternal(int w) { width = w; }
        internal void SortOrderInternal(ColumnSortOrder o) { sortOrder = o; }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public string GetTextCaption() => GetCaption();
        private void Changed() => View?.OnColumnsChanged();
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        /// <summary>The column bound to the given field (or, failing that, named so).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        public GridColumn Add()
        {
            var c = new GridColumn();
            Add(c);
            return c;
        }
        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName };
            Add(c);
            return c;
        }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public void AddRange(GridColumn[] columns) { view.BeginColumnsUpdate(); foreach (var c in columns) Add(c); view.EndColumnsUpdate(); }

        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.ColumnAdded(); view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.OnColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (var i in infos) { base.InsertItem(Count, i); if (i.Column != null) i.Column.SortOrder = i.SortOrder; }
            view.OnSortChanged();
        }
        internal void ClearSilently() => Items.Clear();
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); AddRange(infos); }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); if (item.Column != null) item.Column.SortOrder = item.SortOrder; }
        protected override void ClearItems() { foreach (var i in this) if (i.Column != null) i.Column.SortOrder = ColumnSortOrder.None; base.ClearItems(); view.OnSortChanged(); }
    }
}
