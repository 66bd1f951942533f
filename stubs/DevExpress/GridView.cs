// Stand-in for DevExpress.XtraGrid.Views.Grid (GridView, its options, appearances, events) and
// Views.Grid.ViewInfo (hit and cell information). The GridView styles, paints and hit-tests through
// the DataGridView its GridControl hosts; groups and detail views are not shown (rows stay flat).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails, CheckAllDetail }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum RowVisibleState { Hidden, Visible, Partially }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        internal Action Changed;
        private bool evenRow, oddRow, showColumnHeaders = true, rowAutoHeight;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get => evenRow; set { evenRow = value; Changed?.Invoke(); } }
        public bool EnableAppearanceOddRow { get => oddRow; set { oddRow = value; Changed?.Invoke(); } }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RowAutoHeight { get => rowAutoHeight; set { rowAutoHeight = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed?.Invoke(); } }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintSelectedRowsOnly { get; set; }
        public bool UsePrintStyles { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect;
        private GridMultiSelectMode mode;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get => mode; set { mode = value; Changed?.Invoke(); } }
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle) : base(cache, bounds, null) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class FooterCellInfo
    {
        public FooterCellInfo(GridColumn column, object value, string displayText) { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class FooterCellCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, FooterCellInfo info) : base(cache, bounds, null) { Info = info; }
        public FooterCellInfo Info { get; }
        public GridColumn Column => Info.Column;
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>The table view of a grid.</summary>
    public class GridView : ColumnView
    {
        private int rowHeight = -1;
        private Label footer;

        public GridView()
        {
            OptionsView.Changed = () => ApplyOptionsIfBound();
            OptionsSelection.Changed = () => ApplyOptionsIfBound();
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int RowHeight { get => rowHeight; set { rowHeight = value; ApplyOptionsIfBound(); } }
        public int IndicatorWidth { get; set; } = -1;
        public int LeftCoord { get => Dgv?.HorizontalScrollingOffset ?? 0; set { if (Dgv != null) Dgv.HorizontalScrollingOffset = Math.Max(0, value); } }
        public string GroupPanelText { get; set; }
        public string FilterPanelText { get; set; }
        public string PaintStyleName { get; set; }
        public string ViewCaption { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;

        private void ApplyOptionsIfBound() { if (Dgv != null && GridControl.MainView == this) ApplyViewOptions(Dgv); }

        internal override void ApplyViewOptions(DataGridView dgv)
        {
            dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            dgv.MultiSelect = OptionsSelection.MultiSelect;
            dgv.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            dgv.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (rowHeight > 0) dgv.RowTemplate.Height = rowHeight;
            if (ColumnPanelRowHeight > 0) { dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; dgv.ColumnHeadersHeight = ColumnPanelRowHeight; }
            dgv.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceOddRow && Appearance.OddRow.Options.UseBackColor ? Appearance.OddRow.BackColor : Color.Empty;
            if (Appearance.Row.HasFont) dgv.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.SelectedRow.Options.UseBackColor) dgv.DefaultCellStyle.SelectionBackColor = Appearance.SelectedRow.BackColor;
            if (Appearance.SelectedRow.Options.UseForeColor) dgv.DefaultCellStyle.SelectionForeColor = Appearance.SelectedRow.ForeColor;
            UpdateFooter();
        }

        internal override void RebuildGridColumns()
        {
            base.RebuildGridColumns();
            UpdateFooter();
        }

        // ---- footer: the columns' summaries under the grid ----

        private void UpdateFooter()
        {
            var grid = GridControl;
            if (grid == null) return;
            bool show = OptionsView.ShowFooter && Columns.Any(c => c.Summary.Count > 0);
            if (!show) { if (footer != null) footer.Visible = false; return; }
            if (footer == null)
            {
                footer = new Label { Dock = DockStyle.Bottom, Height = 22, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
                footer.Paint += (s, e) => PaintFooter(e.Graphics);
                grid.Controls.Add(footer);
                Dgv.DataBindingComplete += (s, e) => footer?.Invalidate();
            }
            footer.Visible = true;
            footer.Invalidate();
        }

        /// <summary>A column's summary value over the shown rows.</summary>
        public object GetColumnSummaryValue(GridColumn column)
        {
            if (column.Summary.Count == 0) return null;
            var item = column.Summary[0];
            string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
            return item.Calculate(Enumerable.Range(0, RowCount).Select(r => GetRowCellValue(r, field)));
        }

        private void PaintFooter(Graphics g)
        {
            var dgv = Dgv;
            if (dgv == null) return;
            using (var cache = new GraphicsCache(g))
            {
                var all = new RowObjectCustomDrawEventArgs(cache, footer.ClientRectangle, Appearance.FooterPanel);
                CustomDrawFooter?.Invoke(this, all);
                if (!all.Handled) g.FillRectangle(SystemBrushes.Control, footer.ClientRectangle);
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (!(col.Tag is GridColumn c) || c.Summary.Count == 0 || !col.Visible) continue;
                    Rectangle header = dgv.GetColumnDisplayRectangle(col.Index, false);
                    var bounds = new Rectangle(header.X, 1, header.Width, footer.Height - 3);
                    object value = GetColumnSummaryValue(c);
                    var info = new FooterCellInfo(c, value, c.Summary[0].Format(value));
                    var e = new FooterCellCustomDrawEventArgs(cache, bounds, info);
                    CustomDrawFooterCell?.Invoke(this, e);
                    if (!e.Handled) TextRenderer.DrawText(g, info.DisplayText, dgv.Font, bounds, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
            }
        }

        // ---- painting and styling ----

        internal override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || (RowStyle == null && RowCellStyle == null && !OptionsView.EnableAppearanceEvenRow)) return;
            var appearance = new AppearanceObject();
            if (OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 0) appearance.Assign(Appearance.EvenRow);
            if (OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 1) appearance.Assign(Appearance.OddRow);
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, appearance));
            if (RowCellStyle != null && e.ColumnIndex >= 0 && Dgv.Columns[e.ColumnIndex].Tag is GridColumn column)
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, appearance));
            if (appearance.BackColor != Color.Empty) e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.HasFont) e.CellStyle.Font = appearance.Font;
        }

        internal override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 && e.ColumnIndex < 0) return;
            if (e.ColumnIndex < 0)
            {
                if (CustomDrawRowIndicator == null) return;
                using (var cache = new GraphicsCache(e.Graphics))
                {
                    var args = new RowIndicatorCustomDrawEventArgs(cache, e.CellBounds, e.RowIndex);
                    CustomDrawRowIndicator(this, args);
                    e.Handled = args.Handled;
                }
                return;
            }
            if (e.RowIndex < 0 || !(Dgv.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            if (CustomDrawCell == null)
            {
                if (column.ColumnEdit is RepositoryItemCheckEdit) { PaintCheck(e, column); e.Handled = true; }
                return;
            }
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var appearance = new AppearanceObject();
                appearance.Assign(column.AppearanceCell);
                var args = new RowCellCustomDrawEventArgs(cache, e.CellBounds, appearance, e.RowIndex, column, GetRowCellValue(e.RowIndex, column), e.FormattedValue?.ToString());
                CustomDrawCell(this, args);
                if (args.Handled) { e.Handled = true; return; }
                if (appearance.Options.UseBackColor) e.CellStyle.BackColor = appearance.BackColor;
                if (appearance.Options.UseForeColor) e.CellStyle.ForeColor = appearance.ForeColor;
            }
        }

        /// <summary>A check edit cell: a box ticked when the value is the edit's ValueChecked.</summary>
        private void PaintCheck(DataGridViewCellPaintingEventArgs e, GridColumn column)
        {
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            bool on = IsChecked(e.RowIndex, column);
            int size = Math.Min(13, Math.Min(e.CellBounds.Width, e.CellBounds.Height) - 2);
            var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - size) / 2, e.CellBounds.Y + (e.CellBounds.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(e.Graphics, box, on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }

        internal bool IsChecked(int rowHandle, GridColumn column)
        {
            var ce = column.ColumnEdit as RepositoryItemCheckEdit;
            object v = GetRowCellValue(rowHandle, column);
            if (ce == null || v == null || v == DBNull.Value) return false;
            return Equals(v, ce.ValueChecked) || string.Equals(v.ToString(), ce.ValueChecked?.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        internal override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Dgv.Columns[e.ColumnIndex].Tag is GridColumn cc && cc.ColumnEdit is RepositoryItemCheckEdit ce
                && OptionsBehavior.Editable && cc.OptionsColumn.AllowEdit && !cc.OptionsColumn.ReadOnly && !ce.ReadOnly)
            {
                // a click toggles the check edit between its two values
                object newValue = IsChecked(e.RowIndex, cc) ? ce.ValueUnchecked : ce.ValueChecked;
                var args = new ChangingEventArgs(GetRowCellValue(e.RowIndex, cc), newValue);
                ce.RaiseEditValueChanging(this, args);
                if (!args.Cancel) SetRowCellValue(e.RowIndex, cc, args.NewValue);
                Dgv.InvalidateCell(e.ColumnIndex, e.RowIndex);
            }
            if (RowCellClick == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = Dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            Point p = Dgv.PointToClient(Control.MousePosition);
            RowCellClick(this, new RowCellClickEventArgs(new MouseEventArgs(Control.MouseButtons == MouseButtons.None ? MouseButtons.Left : Control.MouseButtons, 1, p.X, p.Y, 0), e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
        }

        internal RepositoryItem EditorFor(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        // ---- rows ----

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point, RowHandle = GridControl.InvalidRowHandle };
            var dgv = Dgv;
            if (dgv == null) return info;
            DataGridView.HitTestInfo hit = dgv.HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0) { info.RowHandle = hit.RowIndex; info.InRow = true; }
            if (hit.ColumnIndex >= 0) info.Column = dgv.Columns[hit.ColumnIndex].Tag as GridColumn;
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.InColumn = hit.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public bool IsGroupRow(int rowHandle) => false;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public BaseView GetDetailView(int rowHandle, int relationIndex) => null;
        public void ClearGrouping() { foreach (var c in Columns) c.UnGroup(); }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        public RowVisibleState IsRowVisible(int rowHandle)
        {
            var dgv = Dgv;
            if (!IsValidRowHandle(rowHandle) || dgv == null || rowHandle >= dgv.RowCount) return RowVisibleState.Hidden;
            Rectangle r = dgv.GetRowDisplayRectangle(rowHandle, false);
            if (r.Height == 0) return RowVisibleState.Hidden;
            return r.Height < dgv.Rows[rowHandle].Height ? RowVisibleState.Partially : RowVisibleState.Visible;
        }

        public void MakeRowVisible(int rowHandle)
        {
            var dgv = Dgv;
            if (dgv != null && rowHandle >= 0 && rowHandle < dgv.RowCount) dgv.FirstDisplayedScrollingRowIndex = rowHandle;
        }

        /// <summary>The first row from startRowHandle whose cell holds the value; InvalidRowHandle if none.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            for (int r = Math.Max(0, startRowHandle); r < RowCount; r++)
            {
                object v = GetRowCellValue(r, column);
                if (Equals(v, value) || (v != null && value != null && string.Equals(v.ToString(), value.ToString()))) return r;
            }
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, string fieldName, object value) => LocateByValue(startRowHandle, Columns[fieldName], value);

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            for (int r = Math.Max(0, startRowHandle); r < RowCount; r++)
                if (GetRowCellDisplayText(r, column) == text) return r;
            return GridControl.InvalidRowHandle;
        }

        public void BestFitColumns()
        {
            var dgv = Dgv;
            if (dgv == null) return;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                int w = c.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                if (c.Tag is GridColumn gc) gc.WidthInternal(w);
                if (dgv.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) c.Width = w;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumn { get; internal set; }
        public bool InColumnPanel => InColumn;
        public bool IsValid => true;
    }

    public class GridCellInfo
    {
        public GridCellInfo(GridColumn column, int rowHandle, Rectangle bounds) { Column = column; RowHandle = rowHandle; Bounds = bounds; CellValueRect = Rectangle.Inflate(bounds, -2, -2); }
        public GridColumn Column { get; }
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public Rectangle CellValueRect { get; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose columns sit under bands; shown as a plain grid view.</summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView { }
    public class BandedGridColumn : GridColumn { }
}
