// Stand-in for DevExpress.XtraGrid.Views (BaseView, ColumnView, GridView, their options, events and
// hit information). A GridView works on the list bound to its GridControl: a DataTable/DataView source
// is shown through a DataView of its own that carries the view's sorting and filters; row handles
// are indexes into that view, list-source indexes are indexes into the source itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>A view of a grid's data.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set { if (gridControl == value) return; gridControl = value; OnGridControlChanged(); }
        }
        public bool IsDetailView => false;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;
        protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        protected void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected virtual void OnGridControlChanged() { }
        internal virtual void Bind(object source, string member) { }
        internal virtual void Detach() { }
        public virtual void RefreshData() { }
        public virtual void HideEditor() { }
        public virtual bool PostEditor() => true;
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public void SaveLayoutToXml(string path) => SaveLayoutToXml(path, null);
        public void RestoreLayoutFromXml(string path) => RestoreLayoutFromXml(path, null);
        public virtual void SaveLayoutToXml(string path, OptionsLayoutGrid options) { }
        public virtual void RestoreLayoutFromXml(string path, OptionsLayoutGrid options) { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public void Focus() => gridControl?.Grid.Focus();
        public void Invalidate() => gridControl?.Grid.Invalidate();
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int rowHandle, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; RowHandle = rowHandle; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int RowHandle { get; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2, ColumnSortOrder sortOrder)
        { Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance)
        { Cache = cache; Bounds = bounds; Appearance = appearance ?? new AppearanceObject(); }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(cache, bounds, appearance)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
            Cell = new GridCellInfo(column, rowHandle, bounds);
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        /// <summary>The cell's view information (a GridCellInfo).</summary>
        public object Cell { get; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A view with columns over a list of rows.</summary>
    public class ColumnView : BaseView
    {
        private object source;
        private IList sourceList;   // the data source's rows (list-source indexes)
        private DataView display;   // the view's own DataView when the source is a table
        private IList rows;         // the rows shown (row handles)
        private string baseFilter = string.Empty, baseSort = string.Empty;
        private string activeFilter = string.Empty;
        private bool activeFilterEnabled = true;
        private int focusedRow = GridControl.InvalidRowHandle;
        private int columnsUpdate;
        private bool syncing;
        private readonly HashSet<int> selected = new HashSet<int>();
        private Dictionary<DataRow, int> sourceIndex; // list-source index of each row, built on demand
        private bool autoPopulated, populating;
        internal void ColumnAdded() { if (!populating) autoPopulated = false; }

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior.Changed = () => OnColumnsChanged();
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnFilterChanged;

        internal DataGridView Dgv => GridControl?.Grid;
        internal bool Bound => rows != null;

        // ---- data ----

        internal override void Bind(object dataSource, string member)
        {
            source = dataSource;
            sourceList = ResolveList(dataSource, member);
            var sourceView = sourceList as DataView;
            sourceIndex = null;
            if (sourceView != null)
            {
                sourceView.ListChanged += (s, e) => { if (ReferenceEquals(sourceList, s)) sourceIndex = null; };
                baseFilter = sourceView.RowFilter ?? string.Empty;
                baseSort = sourceView.Sort ?? string.Empty;
                display = new DataView(sourceView.Table, baseFilter, baseSort, sourceView.RowStateFilter);
                rows = display;
            }
            else { display = null; rows = sourceList; }
            // columns the view made itself follow the data source; columns the program made stay
            if ((Columns.Count == 0 || autoPopulated) && OptionsBehavior.AutoPopulateColumns) { PopulateColumns(); autoPopulated = true; }
            ApplySortAndFilter(false);
            RebuildGridColumns();
            if (Dgv != null)
            {
                syncing = true;
                try { Dgv.DataSource = (object)rows ?? dataSource; }
                finally { syncing = false; }
            }
            selected.Clear();
            int prev = focusedRow;
            focusedRow = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            PushFocus();
            if (prev != focusedRow) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedRow));
        }

        private static IList ResolveList(object dataSource, string member)
        {
            if (dataSource == null) return null;
            if (dataSource is DataTable t) return new DataView(t);
            if (dataSource is DataView v) return v;
            if (dataSource is DataSet ds)
            {
                DataTable table = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                return table == null ? null : new DataView(table);
            }
            IList list;
            try { list = ListBindingHelper.GetList(dataSource, string.IsNullOrEmpty(member) ? null : member) as IList; }
            catch (ArgumentException) { list = null; }
            if (list is DataView dv2) return dv2;
            return list ?? (dataSource as IList);
        }

        public override void RefreshData()
        {
            if (GridControl != null && !Bound) { GridControl.Rebind(); return; }
            ApplySortAndFilter(true);
            Dgv?.Refresh();
        }

        public int RowCount => rows?.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsEmpty => RowCount == 0;

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        /// <summary>The row object (DataRowView for tables) at a row handle.</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public int GetDataSourceRowIndex(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null || sourceList == null) return -1;
            if (row is DataRowView drv && sourceList is DataView sv)
            {
                if (sourceIndex == null)
                {
                    sourceIndex = new Dictionary<DataRow, int>();
                    for (int i = 0; i < sv.Count; i++) sourceIndex[sv[i].Row] = i;
                }
                int index;
                return sourceIndex.TryGetValue(drv.Row, out index) ? index : -1;
            }
            return sourceList.IndexOf(row);
        }

        public int GetRowHandle(int listSourceRowIndex)
        {
            if (sourceList == null || listSourceRowIndex < 0 || listSourceRowIndex >= sourceList.Count) return GridControl.InvalidRowHandle;
            object row = sourceList[listSourceRowIndex];
            if (row is DataRowView drv && display != null)
            {
                for (int i = 0; i < display.Count; i++) if (display[i].Row == drv.Row) return i;
                return GridControl.InvalidRowHandle;
            }
            int index = rows.IndexOf(row);
            return index >= 0 ? index : GridControl.InvalidRowHandle;
        }

        internal static object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView drv)
                return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            if (row is DataRow dr)
                return dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p?.GetValue(row);
        }

        private static void SetValue(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            if (row is DataRowView drv)
            {
                if (!drv.Row.Table.Columns.Contains(fieldName)) return;
                drv.Row[fieldName] = value ?? DBNull.Value;
                return;
            }
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (p != null && !p.IsReadOnly) p.SetValue(row, value);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetValue(GetRow(rowHandle), column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetRow(rowHandle), fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => column == null ? null : GetListSourceRowCellValue(listSourceRowIndex, column.FieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            if (sourceList == null || listSourceRowIndex < 0 || listSourceRowIndex >= sourceList.Count) return null;
            return GetValue(sourceList[listSourceRowIndex], fieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetValue(GetRow(rowHandle), fieldName, value);
            if (Dgv != null && rowHandle >= 0 && rowHandle < Dgv.RowCount)
                Dgv.InvalidateRow(rowHandle);
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        /// <summary>The text a cell shows: display format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object value = GetRowCellValue(rowHandle, column);
            return DisplayText(column, value, rowHandle);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);

        internal string DisplayText(GridColumn column, object value, int rowHandle)
        {
            string text = column.DisplayFormat.Format(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, rowHandle, GetDataSourceRowIndex(rowHandle));
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row is DataRowView drv) drv.Delete();
            else if (row != null && rows != null && !rows.IsReadOnly && !rows.IsFixedSize) rows.Remove(row);
            selected.Clear();
            if (focusedRow >= RowCount) FocusedRowHandle = RowCount - 1;
        }

        public void DeleteSelectedRows()
        {
            var items = GetSelectedRows().OrderByDescending(h => h).Select(GetRow).Where(r => r != null).ToList();
            foreach (var row in items)
            {
                if (row is DataRowView drv) drv.Delete();
                else if (!rows.IsReadOnly && !rows.IsFixedSize) rows.Remove(row);
            }
            selected.Clear();
            if (focusedRow >= RowCount) FocusedRowHandle = RowCount - 1;
        }

        // ---- columns ----

        public void PopulateColumns()
        {
            BeginColumnsUpdate();
            populating = true;
            Columns.Clear();
            PropertyDescriptorCollection props = rows != null ? ListBindingHelper.GetListItemProperties(rows) : null;
            if (props == null && sourceList != null) props = ListBindingHelper.GetListItemProperties(sourceList);
            if (props != null)
            {
                int index = 0;
                foreach (PropertyDescriptor p in props)
                {
                    if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, VisibleIndex = index++ });
                }
            }
            populating = false;
            EndColumnsUpdate();
        }

        internal List<GridColumn> VisibleColumnsInOrder() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();

        public GridColumn GetVisibleColumn(int visibleIndex)
        {
            var v = VisibleColumnsInOrder();
            return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null;
        }

        internal void BeginColumnsUpdate() { columnsUpdate++; }
        internal void EndColumnsUpdate() { if (columnsUpdate > 0) columnsUpdate--; if (columnsUpdate == 0) OnColumnsChanged(); }

        internal void OnColumnsChanged()
        {
            if (columnsUpdate > 0 || GridControl == null || GridControl.Updating || GridControl.MainView != this) return;
            RebuildGridColumns();
        }

        internal virtual void RebuildGridColumns()
        {
            var dgv = Dgv;
            if (dgv == null || GridControl.MainView != this) return;
            syncing = true;
            try
            {
                dgv.AutoGenerateColumns = false;
                dgv.Columns.Clear();
                bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
                foreach (var c in VisibleColumnsInOrder())
                {
                    DataGridViewColumn col;
                    if (c.ColumnEdit is RepositoryItemCheckEdit)
                        col = new DataGridViewTextBoxColumn(); // drawn as a check box by the view
                    else if (c.ColumnEdit is RepositoryItemPictureEdit)
                        col = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else if (c.ColumnEdit is RepositoryItemComboBox cb)
                    {
                        var cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                        foreach (var i in cb.Items) cc.Items.Add(i);
                        col = cc;
                    }
                    else col = new TextEditColumn();
                    col.DataPropertyName = c.FieldName;
                    col.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    col.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : string.Empty;
                    col.Width = Math.Max(c.Width, 5);
                    col.ReadOnly = c.ColumnEdit is RepositoryItemCheckEdit || !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.ColumnEdit?.ReadOnly ?? false);
                    col.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False || c.SortMode == ColumnSortMode.Custom ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                    col.Tag = c;
                    if (c.AppearanceCell.Options.UseBackColor) col.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                    if (c.AppearanceCell.Options.UseForeColor) col.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                    if (c.AppearanceCell.HasFont) col.DefaultCellStyle.Font = c.AppearanceCell.Font;
                    if (c.AppearanceHeader.Options.UseForeColor) col.HeaderCell.Style.ForeColor = c.AppearanceHeader.ForeColor;
                    if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    else if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (c.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap) col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgv.Columns.Add(col);
                }
                dgv.ReadOnly = !editable;
                ApplyViewOptions(dgv);
            }
            finally { syncing = false; }
        }

        internal virtual void ApplyViewOptions(DataGridView dgv) { }

        // ---- sorting and filtering ----

        internal void OnSortChanged() { if (Bound) ApplySortAndFilter(true); }
        internal void ApplyFilter() { if (Bound) ApplySortAndFilter(true); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }

        private List<GridColumn> sortOrderList = new List<GridColumn>();

        /// <summary>The sorted columns in sort order.</summary>
        internal List<GridColumn> SortedColumns()
        {
            var list = SortInfo.Select(s => s.Column).Where(c => c != null && c.SortOrder != ColumnSortOrder.None).ToList();
            foreach (var c in sortOrderList) if (c.SortOrder != ColumnSortOrder.None && !list.Contains(c) && Columns.Contains(c)) list.Add(c);
            foreach (var c in Columns.Where(c => c.SortOrder != ColumnSortOrder.None && !list.Contains(c)).OrderByDescending(c => c.GroupIndex)) list.Add(c);
            return list;
        }

        internal void SetSortedColumns(List<GridColumn> columns)
        {
            SortInfo.ClearSilently();
            sortOrderList = columns.ToList();
            OnSortChanged();
        }

        private void ApplySortAndFilter(bool keepFocus)
        {
            if (display == null) return;
            object focused = keepFocus ? GetRow(focusedRow) : null;
            var sortColumns = SortedColumns();
            var sortParts = sortColumns.Where(c => c.SortOrder != ColumnSortOrder.None && display.Table.Columns.Contains(c.FieldName))
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")).ToList();
            string sort = sortParts.Count > 0 ? string.Join(", ", sortParts) : baseSort;
            var filters = new List<string>();
            if (!string.IsNullOrWhiteSpace(baseFilter)) filters.Add(baseFilter);
            foreach (var c in Columns) if (!string.IsNullOrWhiteSpace(c.FilterInfo.FilterString)) filters.Add(Criteria(c.FilterInfo.FilterString));
            if (activeFilterEnabled && !string.IsNullOrWhiteSpace(activeFilter)) filters.Add(Criteria(activeFilter));
            string filter = string.Join(" AND ", filters.Select(f => "(" + f + ")"));
            try { display.Sort = sort; } catch (Exception) { display.Sort = baseSort; }
            try { display.RowFilter = filter; } catch (Exception) { display.RowFilter = baseFilter; }
            if (keepFocus)
            {
                int prev = focusedRow;
                int h = -1;
                if (focused is DataRowView fr) for (int i = 0; i < display.Count; i++) if (display[i].Row == fr.Row) { h = i; break; }
                focusedRow = h >= 0 ? h : RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
                selected.Clear();
                PushFocus();
                if (prev != focusedRow) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedRow));
            }
        }

        /// <summary>The grid criteria the program writes, in DataView.RowFilter syntax.</summary>
        private static string Criteria(string text)
        {
            text = text.Trim();
            // Contains([F], 'x') / StartsWith([F], 'x') / EndsWith([F], 'x') -> LIKE
            text = System.Text.RegularExpressions.Regex.Replace(text, @"(?i)\b(Contains|StartsWith|EndsWith)\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", m =>
            {
                string f = m.Groups[1].Value.ToLowerInvariant(), v = m.Groups[3].Value;
                string pattern = f == "contains" ? "%" + v + "%" : f == "startswith" ? v + "%" : "%" + v;
                return m.Groups[2].Value + " LIKE '" + pattern + "'";
            });
            return text;
        }

        public string ActiveFilterString { get => activeFilter; set { activeFilter = value ?? string.Empty; ApplyFilter(); } }
        public bool ActiveFilterEnabled { get => activeFilterEnabled; set { activeFilterEnabled = value; ApplyFilter(); } }
        public void ClearColumnsFilter()
        {
            foreach (var c in Columns) c.FilterInfoInternalClear();
            activeFilter = string.Empty;
            ApplyFilter();
        }
        public void ClearSorting() { SortInfo.Clear(); foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; }

        // ---- focus and selection ----

        public virtual int FocusedRowHandle
        {
            get => focusedRow;
            set
            {
                int v = IsValidRowHandle(value) ? value : (RowCount == 0 ? GridControl.InvalidRowHandle : value < 0 ? GridControl.InvalidRowHandle : RowCount - 1);
                if (v == focusedRow) return;
                int prev = focusedRow;
                focusedRow = v;
                PushFocus();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedRow));
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var dgv = Dgv;
                if (dgv?.CurrentCell != null) return dgv.Columns[dgv.CurrentCell.ColumnIndex].Tag as GridColumn;
                return VisibleColumnsInOrder().FirstOrDefault();
            }
            set
            {
                var dgv = Dgv;
                if (dgv == null || value == null || !IsValidRowHandle(focusedRow) || focusedRow >= dgv.RowCount) return;
                foreach (DataGridViewColumn c in dgv.Columns)
                    if (c.Tag == value && c.Visible) { syncing = true; try { dgv.CurrentCell = dgv.Rows[focusedRow].Cells[c.Index]; } catch (InvalidOperationException) { } finally { syncing = false; } }
            }
        }

        private void PushFocus()
        {
            var dgv = Dgv;
            if (dgv == null || syncing) return;
            syncing = true;
            try
            {
                if (IsValidRowHandle(focusedRow) && focusedRow < dgv.RowCount && dgv.ColumnCount > 0)
                {
                    int col = dgv.CurrentCell?.ColumnIndex ?? -1;
                    if (col < 0 || !dgv.Columns[col].Visible) col = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
                    if (col >= 0) dgv.CurrentCell = dgv.Rows[focusedRow].Cells[col];
                }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        public int[] GetSelectedRows()
        {
            var dgv = Dgv;
            if (dgv != null && dgv.RowCount == RowCount && dgv.RowCount > 0)
            {
                var r = new SortedSet<int>();
                foreach (DataGridViewRow row in dgv.SelectedRows) r.Add(row.Index);
                foreach (DataGridViewCell cell in dgv.SelectedCells) r.Add(cell.RowIndex);
                foreach (int s in selected) if (IsValidRowHandle(s)) r.Add(s);
                if (r.Count == 0 && IsValidRowHandle(focusedRow)) r.Add(focusedRow);
                return r.ToArray();
            }
            var set = new SortedSet<int>(selected.Where(IsValidRowHandle));
            if (set.Count == 0 && IsValidRowHandle(focusedRow)) set.Add(focusedRow);
            return set.ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public bool IsRowSelected(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return false;
            if (selected.Contains(rowHandle)) return true;
            var dgv = Dgv;
            if (dgv != null && dgv.RowCount == RowCount && dgv.RowCount > 0)
            {
                if ((dgv.Rows.GetRowState(rowHandle) & DataGridViewElementStates.Selected) != 0) return true;
                int cells = dgv.GetCellCount(DataGridViewElementStates.Selected);
                if (cells > 0 && dgv.SelectionMode == DataGridViewSelectionMode.CellSelect)
                    foreach (DataGridViewCell c in dgv.SelectedCells) if (c.RowIndex == rowHandle) return true;
                if (cells > 0 || selected.Count > 0) return false;
            }
            else if (selected.Count > 0) return false;
            return rowHandle == focusedRow;
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            selected.Add(rowHandle);
            var dgv = Dgv;
            if (dgv != null && rowHandle < dgv.RowCount) dgv.Rows[rowHandle].Selected = true;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }

        public void UnselectRow(int rowHandle)
        {
            selected.Remove(rowHandle);
            var dgv = Dgv;
            if (dgv != null && rowHandle >= 0 && rowHandle < dgv.RowCount)
            {
                dgv.Rows[rowHandle].Selected = false;
                foreach (DataGridViewCell c in dgv.Rows[rowHandle].Cells) c.Selected = false;
            }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }

        public void ClearSelection()
        {
            selected.Clear();
            Dgv?.ClearSelection();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public void SelectAll()
        {
            for (int i = 0; i < RowCount; i++) selected.Add(i);
            Dgv?.SelectAll();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public bool MoveNext() { if (focusedRow + 1 >= RowCount) return false; FocusedRowHandle = focusedRow + 1; return true; }
        public bool MovePrev() { if (focusedRow <= 0) return false; FocusedRowHandle = focusedRow - 1; return true; }
        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }

        // ---- editing ----

        private TextEditProxy editorProxy;
        /// <summary>The editor of the cell being edited (a TextEdit for text cells); null when none.</summary>
        public Control ActiveEditor
        {
            get
            {
                Control c = Dgv?.EditingControl;
                if (c == null || c is DevExpress.XtraEditors.TextEdit || !(c is TextBox tb)) return c;
                if (editorProxy == null || editorProxy.Inner != tb) editorProxy = new TextEditProxy(tb);
                return editorProxy;
            }
        }
        public void ShowEditor() { Dgv?.BeginEdit(true); }
        public override void HideEditor() { Dgv?.CancelEdit(); Dgv?.EndEdit(); }
        public void CloseEditor() { PostEditor(); Dgv?.EndEdit(); }
        public override bool PostEditor()
        {
            var dgv = Dgv;
            if (dgv == null || !dgv.IsCurrentCellInEditMode) return true;
            return dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
        public bool UpdateCurrentRow()
        {
            PostEditor();
            Dgv?.EndEdit();
            if (GetRow(focusedRow) is DataRowView drv && drv.IsEdit) drv.EndEdit();
            return true;
        }

        // ---- wiring to the DataGridView ----

        protected override void OnGridControlChanged()
        {
            var dgv = Dgv;
            if (dgv == null) return;
            dgv.CurrentCellChanged += (s, e) =>
            {
                if (syncing || GridControl?.MainView != this) return;
                int row = dgv.CurrentCell?.RowIndex ?? -1;
                if (row < 0 || row == focusedRow) return;
                int prev = focusedRow;
                focusedRow = row;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, row));
            };
            dgv.SelectionChanged += (s, e) =>
            {
                if (syncing || GridControl?.MainView != this) return;
                selected.Clear();
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
            };
            dgv.CellFormatting += (s, e) => { if (GridControl?.MainView == this) OnCellFormatting(e); };
            dgv.CellPainting += (s, e) => { if (GridControl?.MainView == this) OnCellPainting(e); };
            dgv.CellValidating += (s, e) =>
            {
                if (ValidatingEditor == null || GridControl?.MainView != this || !dgv.IsCurrentCellInEditMode) return;
                var args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, args);
                if (!args.Valid) { e.Cancel = true; if (!string.IsNullOrEmpty(args.ErrorText)) dgv.Rows[e.RowIndex].ErrorText = args.ErrorText; }
            };
            dgv.DataError += (s, e) => { e.ThrowException = false; };
            dgv.CellParsing += (s, e) =>
            {
                // a tick goes back to the data as the check edit's ValueChecked / ValueUnchecked
                if (GridControl?.MainView != this || e.ColumnIndex < 0 || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn c) || !(c.ColumnEdit is RepositoryItemCheckEdit ce)) return;
                bool on = e.Value is bool b ? b : e.Value is CheckState cs && cs == CheckState.Checked;
                e.Value = on ? ce.ValueChecked : ce.ValueUnchecked;
                e.ParsingApplied = true;
            };
            dgv.Click += (s, e) => { if (GridControl?.MainView == this) RaiseClick(e); };
            dgv.DoubleClick += (s, e) => { if (GridControl?.MainView == this) RaiseDoubleClick(e); };
            dgv.MouseDown += (s, e) => { if (GridControl?.MainView == this) RaiseMouseDown(e); };
            dgv.MouseUp += (s, e) => { if (GridControl?.MainView == this) RaiseMouseUp(e); };
            dgv.MouseMove += (s, e) => { if (GridControl?.MainView == this) RaiseMouseMove(e); };
            dgv.KeyDown += (s, e) => { if (GridControl?.MainView == this) RaiseKeyDown(e); };
            dgv.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyDown -= EditorKeyDown;
                e.Control.KeyDown += EditorKeyDown;
            };
            dgv.CellClick += (s, e) => { if (GridControl?.MainView == this) OnCellClick(e); };
            dgv.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is GridColumn c) c.WidthInternal(e.Column.Width); };
            dgv.ColumnHeaderMouseClick += (s, e) =>
            {
                if (syncing || display == null || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn c) || dgv.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable) return;
                // The DataGridView sorted the view; keep the columns' sort order in step.
                foreach (var other in Columns) if (other != c) other.SortOrderInternal(ColumnSortOrder.None);
                c.SortOrderInternal(dgv.SortOrder == SortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
            };
        }

        private void EditorKeyDown(object sender, KeyEventArgs e) => GridControl?.RaiseEditorKeyDown(e);

        internal virtual void OnCellClick(DataGridViewCellEventArgs e) { }

        internal virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || Dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn) return;
            if (Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                // a check edit shows its "checked" value (ValueChecked, e.g. "1") as a tick
                if (column.ColumnEdit is RepositoryItemCheckEdit ce)
                {
                    object v = GetRowCellValue(e.RowIndex, column);
                    e.Value = v != null && v != DBNull.Value && (Equals(v, ce.ValueChecked) || string.Equals(v.ToString(), ce.ValueChecked?.ToString(), StringComparison.OrdinalIgnoreCase));
                    e.FormattingApplied = true;
                }
                return;
            }
            if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) || CustomColumnDisplayText != null)
            {
                e.Value = DisplayText(column, GetRowCellValue(e.RowIndex, column), e.RowIndex);
                e.FormattingApplied = true;
            }
        }

        internal virtual void OnCellPainting(DataGridViewCellPaintingEventArgs e) { }

        internal void RaiseCustomColumnSort(CustomColumnSortEventArgs e) => CustomColumnSort?.Invoke(this, e);

        // ---- export ----

        internal void ExportDelimited(string path, string separator, bool quote)
        {
            var columns = VisibleColumnsInOrder();
            var sb = new StringBuilder();
            Func<string, string> q = s => quote && (s.Contains(separator) || s.Contains("\"") || s.Contains("\n")) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            sb.AppendLine(string.Join(separator, columns.Select(c => q(c.GetCaption()))));
            for (int r = 0; r < RowCount; r++)
                sb.AppendLine(string.Join(separator, columns.Select(c => q(GetRowCellDisplayText(r, c)))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        internal List<string[]> Table(out List<GridColumn> columns)
        {
            columns = VisibleColumnsInOrder();
            var list = new List<string[]> { columns.Select(c => c.GetCaption()).ToArray() };
            for (int r = 0; r < RowCount; r++) { int row = r; list.Add(columns.Select(c => GetRowCellDisplayText(row, c)).ToArray()); }
            return list;
        }

        public void ExportToXls(string path) => ExportDelimited(path, "\t", true);
        public void ExportToXlsx(string path) => ExportDelimited(path, "\t", true);
        public void ExportToText(string path) => ExportDelimited(path, "\t", true);
        public void ExportToCsv(string path) => ExportDelimited(path, ",", true);
        public void ExportToHtml(string path) => File.WriteAllText(path, Export.Html(Table(out _), Name), Encoding.UTF8);
        public void ExportToMht(string path) => File.WriteAllText(path, Export.Mht(Export.Html(Table(out _), Name)), Encoding.ASCII);
        public void ExportToRtf(string path) => File.WriteAllText(path, Export.Rtf(Table(out _)), Encoding.ASCII);
        public void ExportToPdf(string path) => File.WriteAllBytes(path, Export.Pdf(Table(out _).Select(r => string.Join("    ", r)).ToList()));

        // ---- layout ----

        /// <summary>Saves the columns' layout (visibility, order, width, sort) as XML.</summary>
        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, null);
        public void SaveLayoutToStream(Stream stream, OptionsLayoutGrid options)
        {
            var doc = new System.Xml.XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("Layout"));
            foreach (var c in Columns)
            {
                var e = (System.Xml.XmlElement)root.AppendChild(doc.CreateElement("Column"));
                e.SetAttribute("Name", c.Name ?? string.Empty);
                e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("SortOrder", c.SortOrder.ToString());
            }
            doc.Save(stream);
        }
        public override void SaveLayoutToXml(string path, OptionsLayoutGrid options) { using (var f = File.Create(path)) SaveLayoutToStream(f, options); }

        public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, null);
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutGrid options)
        {
            var doc = new System.Xml.XmlDocument();
            doc.Load(stream);
            BeginColumnsUpdate();
            try
            {
                foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Column"))
                {
                    string name = e.GetAttribute("Name"), field = e.GetAttribute("FieldName");
                    var c = Columns.FirstOrDefault(x => !string.IsNullOrEmpty(name) && x.Name == name) ?? Columns.ColumnByFieldName(field);
                    if (c == null) continue;
                    int v;
                    if (int.TryParse(e.GetAttribute("VisibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) c.VisibleIndex = v;
                    if (int.TryParse(e.GetAttribute("Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) c.Width = v;
                    ColumnSortOrder so;
                    if (options?.StoreDataSettings != false && Enum.TryParse(e.GetAttribute("SortOrder"), out so)) c.SortOrderInternal(so);
                }
            }
            finally { EndColumnsUpdate(); }
            OnSortChanged();
        }
        public override void RestoreLayoutFromXml(string path, OptionsLayoutGrid options) { using (var f = File.OpenRead(path)) RestoreLayoutFromStream(f, options); }

        public override void BeginUpdate() { BeginColumnsUpdate(); }
        public override void EndUpdate() { EndColumnsUpdate(); }
    }

    /// <summary>Plain exports of a grid's table.</summary>
    internal static class Export
    {
        public static string Html(List<string[]> table, string title)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>");
            sb.Append(System.Net.WebUtility.HtmlEncode(title ?? string.Empty)).Append("</title></head><body><table border=\"1\">");
            for (int i = 0; i < table.Count; i++)
            {
                sb.Append("<tr>");
                foreach (var cell in table[i]) sb.Append(i == 0 ? "<th>" : "<td>").Append(System.Net.WebUtility.HtmlEncode(cell)).Append(i == 0 ? "</th>" : "</td>");
                sb.Append("</tr>\n");
            }
            return sb.Append("</table></body></html>").ToString();
        }

        public static string Mht(string html)
        {
            string body = Convert.ToBase64String(Encoding.UTF8.GetBytes(html), Base64FormattingOptions.InsertLineBreaks);
            return "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"----=_NextPart\"; type=\"text/html\"\r\n\r\n------=_NextPart\r\n" +
                "Content-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: base64\r\n\r\n" + body + "\r\n------=_NextPart--\r\n";
        }

        public static string Rtf(List<string[]> table)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs18 ");
            foreach (var row in table)
            {
                sb.Append(@"\trowd");
                for (int i = 0; i < row.Length; i++) sb.Append(@"\cellx").Append((i + 1) * 1800);
                foreach (var cell in row) sb.Append(@"\intbl ").Append(RtfText(cell)).Append(@"\cell ");
                sb.Append(@"\row ");
            }
            return sb.Append("}").ToString();
        }

        public static string RtfText(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s ?? string.Empty)
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch == '\n') sb.Append(@"\line ");
                else if (ch > 127) sb.Append(@"\u").Append((int)(short)ch).Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>A plain PDF with the given lines of text (Helvetica, A4 pages).</summary>
        public static byte[] Pdf(List<string> lines)
        {
            const int perPage = 60;
            var pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += perPage) pages.Add(lines.Skip(i).Take(perPage).ToList());
            var objects = new List<string>();
            int pageCount = pages.Count;
            // 1 catalog, 2 pages, 3 font, then page/content pairs
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(0, pageCount).Select(i => (4 + 2 * i) + " 0 R")) + "] /Count " + pageCount + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pageCount; p++)
            {
                var content = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL\n");
                foreach (var line in pages[p])
                {
                    var esc = new StringBuilder();
                    foreach (char ch in line) esc.Append(ch == '(' || ch == ')' || ch == '\\' ? "\\" + ch : ch < 256 ? ch.ToString() : "?");
                    content.Append('(').Append(esc).Append(") Tj T*\n");
                }
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            var enc = Encoding.GetEncoding(1252);
            var ms = new MemoryStream();
            Action<string> w = s => { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); };
            w("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++) { offsets.Add(ms.Position); w((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
            long xref = ms.Position;
            w("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) w(o.ToString("D10") + " 00000 n \n");
            w("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }
    }
}
