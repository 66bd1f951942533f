/*
 * Static helpers for DevExpress grid views: they read cell values as text, numbers or flags, write
 * values back, move focus and selection, filter rows, save column layouts, apply styling, and
 * print or export to files and the clipboard. ApplyViewStyling hooks mouse and footer handlers
 * onto a grid's views. A right click on a cell then stores that view in currentView and shows the
 * single shared contextMenu, whose item handlers act on that view. PrintGrid leaves its title in
 * reportTitle for the header callback that runs while the print document is built, and export
 * items hand a format key to ExportWithDialog, which picks the writer by comparing the key with
 * fixed keys. The nested GridSearchPanel places a find bar above a grid, searches cells by their
 * shown text, filters rows, and restores the grid's layout when it closes.
 */
using System;

internal sealed partial class GridHelper
{
    #region "Search panel"
    private sealed partial class GridSearchPanel
    {
        /// <summary>
        /// Column (X) and row (Y) of the cell that the last successful Find focused. Find compares
        /// Y with the focused row to decide whether to resume right after this cell or to start at
        /// the edge of the focused row.
        /// </summary>
        public struct GridOffset
        {
            public int X;
            public int Y;
        }
        #region "Class Members"

        // objects
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// The first view of the grid, cast to GridView in the constructor. All searching and
        /// filtering by the panel runs on this view only, so detail views are not searched.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        // properties
        private System.Windows.Forms.DockStyle originalDock = default(System.Windows.Forms.DockStyle);
        /// <summary>
        /// Together with originalDock, captured in the constructor before Show changes anything.
        /// ClosePanel writes both back for a grid that was not docked Fill, because Show moved and
        /// shrank such a grid.
        /// </summary>
        private int originalHeight = -1;
        /// <summary>
        /// Stays 0 until Show sets it to 30. Show moves the grid down by this amount and ClosePanel
        /// moves it back up by the same amount, so it must not change while the panel is open.
        /// </summary>
        private int panelHeight = 0;

        // controls
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TextBox textSearch;
        private System.Windows.Forms.Label labelSearch;
        private System.Windows.Forms.Button buttonFindNext;
        private System.Windows.Forms.Button buttonFindPrevious;
        private System.Windows.Forms.CheckBox checkMatchCase;
        private System.Windows.Forms.CheckBox checkFilter;

        // variables
        private GridOffset offset = new GridOffset();

        /// <summary>
        /// Static, so one flag is shared by every search panel instance. Find clears it before
        /// scanning and checks it before each step; ClosePanel sets it.
        /// </summary>
        private static bool cancelSearch;
        #endregion
        #region "Contructors"
        /// <summary>
        /// The grid needs at least one view in Views, and the first one must be a GridView, or the
        /// cast throws. Dock and height are read here, before Show alters them, so ClosePanel can
        /// restore the layout the grid had when the panel was created.
        /// </summary>
        public GridSearchPanel(DevExpress.XtraGrid.GridControl grid)
        {
            this.gridControl = grid;
            this.gridView = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.Views[0];
            this.originalDock = this.gridControl.Dock;
            this.originalHeight = this.gridControl.Height;
            // Starting at (0,0) means a first Find with row 0 focused resumes after cell (0,0), so
            // that cell is the last one checked in the first pass.
            this.offset.X = 0;
            this.offset.Y = 0;
        }
        #endregion
        #region "Panel"
        /// <summary>
        /// Shows the search panel above the grid: a text box with find next and previous, match
        /// case, a filter box that keeps only the rows holding the text, and a close button. A
        /// filled grid keeps filling the space below the panel; any other grid moves down by the
        /// panel's height.
        /// </summary>
        public void Show()
        {
            // The panel is 30 pixels high. Each control is placed 4 pixels from the top and made 8
            // pixels shorter than the panel, which leaves a 4 pixel margin above and below.
            this.panelHeight = 30;
            this.panelSearch = new System.Windows.Forms.Panel();
            this.labelSearch = new System.Windows.Forms.Label();
            this.textSearch = new System.Windows.Forms.TextBox();
            this.buttonFindNext = new System.Windows.Forms.Button();
            this.buttonFindPrevious = new System.Windows.Forms.Button();
            this.checkMatchCase = new System.Windows.Forms.CheckBox();
            this.checkFilter = new System.Windows.Forms.CheckBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelSearch.Name = StringTable.nmb(-1733476866);
            this.panelSearch.Height = this.panelHeight;
            this.labelSearch.Text = "Find";
            this.buttonFindNext.Text = ">";
            this.buttonFindPrevious.Text = "<";
            this.checkMatchCase.Text = "Aa";
            this.checkFilter.Text = "Filter";
            this.buttonClose.Text = "x";
            // The order of this array is the left-to-right order of the controls on the panel.
            System.Windows.Forms.Control[] items = new System.Windows.Forms.Control[] { this.labelSearch, this.textSearch, this.buttonFindPrevious, this.buttonFindNext, this.checkMatchCase, this.checkFilter, this.buttonClose };
            // Controls are laid out in a row with 4 pixel gaps. The text box is 200 wide and the
            // others 60, so they start at 4, 68, 272, 336, 400, 464 and 528.
            int left = 4;
            foreach (System.Windows.Forms.Control item in items)
            {
                item.Top = 4;
                item.Left = left;
                item.Height = this.panelHeight - 8;
                item.Width = item == this.textSearch ? 200 : 60;
                left += item.Width + 4;
                this.panelSearch.Controls.Add(item);
            }
            // Typing and toggling the filter box both go through OnFilterChanged, so while the box
            // is checked the row filter follows each keystroke.
            this.textSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.textSearch.TextChanged += new System.EventHandler(this.OnFilterChanged);
            this.checkFilter.CheckedChanged += new System.EventHandler(this.OnFilterChanged);
            this.buttonFindNext.Click += new System.EventHandler(this.OnFindNextClick);
            this.buttonFindPrevious.Click += new System.EventHandler(this.OnFindPreviousClick);
            this.buttonClose.Click += new System.EventHandler(this.OnCloseClick);

            System.Windows.Forms.Control parent = this.gridControl.Parent;
            // With no parent the panel is never placed. The controls are still built and their
            // handlers hooked, but nothing appears on screen.
            if (parent == null)
            {
                return;
            }
            // A Fill-docked grid is handled by docking the panel to the top of the same parent, so
            // WinForms docking shrinks the grid itself. Any other grid is moved by hand in the
            // else branch.
            if (this.originalDock == System.Windows.Forms.DockStyle.Fill)
            {
                this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
                parent.Controls.Add(this.panelSearch);
                // Docking lays out controls from the back of the z-order to the front. Bringing
                // the grid to the front makes it dock after the panel, so the Fill grid takes only
                // the space left below the panel instead of lying under it.
                this.gridControl.BringToFront();
            }
            else
            {
                // The panel takes the grid's old top strip, at the same left edge and width.
                this.panelSearch.SetBounds(this.gridControl.Left, this.gridControl.Top, this.gridControl.Width, this.panelHeight);
                // The panel copies the grid's anchors minus Bottom, so it follows the grid
                // sideways and at the top but keeps its 30 pixel height when the parent resizes.
                this.panelSearch.Anchor = this.gridControl.Anchor & ~System.Windows.Forms.AnchorStyles.Bottom;
                // Docking is switched off so Top and Height can be set directly. For example, a
                // grid at Top 10 with Height 300 ends with the panel covering 10 to 40 and the
                // grid at Top 40 with Height 270.
                this.gridControl.Dock = System.Windows.Forms.DockStyle.None;
                this.gridControl.Top += this.panelHeight;
                this.gridControl.Height = this.originalHeight - this.panelHeight;
                parent.Controls.Add(this.panelSearch);
            }
            // Putting focus in the text box lets the user type the search text right away.
            this.textSearch.Focus();
        }

        private void OnSearchKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter searches forward and Shift+Enter searches backward; Escape closes the panel.
            // SuppressKeyPress stops the key from also reaching the text box as a character or a
            // beep.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.Find(e.Shift ? -1 : 1);
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.ClosePanel();
                e.SuppressKeyPress = true;
            }
        }

        private void OnFindNextClick(object sender, System.EventArgs e)
        {
            this.Find(1);
        }

        private void OnFindPreviousClick(object sender, System.EventArgs e)
        {
            this.Find(-1);
        }

        private void OnCloseClick(object sender, System.EventArgs e)
        {
            this.ClosePanel();
        }

        /// <summary>
        /// Focuses the next cell (direction 1) or the previous one (-1) whose shown text holds the
        /// search text, going row by row from the last found cell and wrapping at the ends.
        /// </summary>
        private void Find(int direction)
        {
            // Nothing happens when the search text is empty or the view has no rows or no columns.
            // This also keeps the cell total used in the modulo below from being 0.
            string text = this.textSearch.Text;
            int rows = this.gridView.RowCount;
            int columns = this.gridView.Columns.Count;
            if (text.Length == 0 || rows == 0 || columns == 0)
            {
                return;
            }
            // The match-case box chooses between Ordinal and OrdinalIgnoreCase, so the comparison
            // applies no culture rules in either case.
            System.StringComparison comparison = this.checkMatchCase.Checked ? System.StringComparison.Ordinal : System.StringComparison.OrdinalIgnoreCase;
            // A negative handle, such as no focused row or a focused group row, is treated as row
            // 0.
            int focused = this.gridView.FocusedRowHandle < 0 ? 0 : this.gridView.FocusedRowHandle;
            // Cells are numbered row by row: index = row * columns + column, from 0 to total - 1.
            int total = rows * columns;
            // If the last match is still in the focused row, the scan resumes from that cell.
            // Otherwise it starts just before the focused row's first cell when going forward, or
            // just after its last cell when going backward. For example, with 4 columns and row 2
            // focused, forward starts at 7 so step 1 lands on 8, which is (2,0).
            int current = this.offset.Y == focused ? focused * columns + this.offset.X : (direction > 0 ? focused * columns - 1 : focused * columns + columns);
            cancelSearch = false;
            // At most total steps are taken, so each cell is tested at most once and the search
            // wraps from the last cell back to the first. If nothing matches, focus and offset
            // stay as they were.
            for (int step = 1; step <= total && !cancelSearch; step++)
            {
                // Adding total before the second modulo keeps the index positive when going
                // backward. With 12 cells, current 6 and direction -1, step 7 gives ((-1 % 12) +
                // 12) % 12 = 11, which is row 2, column 3 when there are 4 columns.
                int index = ((current + direction * step) % total + total) % total;
                int row = index / columns;
                int column = index % columns;
                // Matching uses the text the grid shows, after formatting and editors, not the raw
                // value. A formatted number or date is therefore found by its displayed form.
                string shown = this.gridView.GetRowCellDisplayText(row, this.gridView.Columns[column]);
                if (shown != null && shown.IndexOf(text, comparison) >= 0)
                {
                    // The match is stored before focus moves, so the next Find resumes right after
                    // this cell.
                    this.offset.X = column;
                    this.offset.Y = row;
                    this.gridView.FocusedRowHandle = row;
                    this.gridView.FocusedColumn = this.gridView.Columns[column];
                    return;
                }
            }
        }

        /// <summary>With the filter box checked, keeps only the rows where a column holds the search text.</summary>
        private void OnFilterChanged(object sender, System.EventArgs e)
        {
            // With the box unchecked or the text empty, the whole ActiveFilterString is cleared,
            // including any filter that was set on the view by other means.
            if (!this.checkFilter.Checked || this.textSearch.Text.Length == 0)
            {
                this.gridView.ActiveFilterString = string.Empty;
                return;
            }
            // These replacements prepare the text for a quoted LIKE pattern: a single quote is
            // doubled, and [, % and * are wrapped in brackets so they match as literal characters.
            // For example, 50% becomes 50[%].
            string text = this.textSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string filter = string.Empty;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView.Columns)
            {
                // Columns without a FieldName are left out of the filter.
                if (string.IsNullOrEmpty(column.FieldName))
                {
                    continue;
                }
                // Each column is converted to a string and tested with LIKE '%text%', and the
                // tests are joined with OR. For example, field names A and B with text x give
                // Convert([A], 'System.String') LIKE '%x%' OR Convert([B], 'System.String') LIKE
                // '%x%'.
                filter += (filter.Length == 0 ? string.Empty : " OR ") + "Convert([" + column.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + text + "%'";
            }
            // If no column had a FieldName, the filter string is empty and assigning it clears the
            // view's filter.
            this.gridView.ActiveFilterString = filter;
        }

        private void ClosePanel()
        {
            // Setting the shared flag stops a running Find. The filter set by the panel is cleared
            // so the grid shows all rows again once the panel is gone.
            cancelSearch = true;
            this.gridView.ActiveFilterString = string.Empty;
            if (this.panelSearch.Parent != null)
            {
                this.panelSearch.Parent.Controls.Remove(this.panelSearch);
            }
            // A Fill grid needs no restoring: once the panel is removed, docking gives it the
            // freed space again.
            if (this.originalDock != System.Windows.Forms.DockStyle.Fill)
            {
                // This reverses Show's shift. The height and dock come from the values captured in
                // the constructor.
                this.gridControl.Top -= this.panelHeight;
                this.gridControl.Height = this.originalHeight;
                this.gridControl.Dock = this.originalDock;
            }
            // Disposing the panel also disposes the controls it holds. Another Show call builds a
            // new set of controls.
            this.panelSearch.Dispose();
        }
        #endregion
    }
    #endregion
    /// <summary>Layout of the header text above an exported grid.</summary>
    public enum ExportKind
    {
        horizontal,
        vertical
    }

    /// <summary>How ApplyValueFilter joins the values of one column.</summary>
    public enum FilterKind
    {
        AndFilter,
        OrFilter
    }

    /// <summary>
    /// Seven export format keys. BuildContextMenu creates one export menu item for each of these
    /// same seven keys, and ExportWithDialog and GetFormatExtension compare incoming formats
    /// against these keys.
    /// </summary>
    public static readonly string[] ExportFormatKeys = new string[] 
    {
          StringTable.nmb(-1733978228), StringTable.nmb(-1733978214), StringTable.nmb(-1733978223), StringTable.nmb(-1733978172), StringTable.nmb(-1733978129), StringTable.nmb(-1733978125), StringTable.nmb(-1733978162)
    };
    /// <summary>
    /// AppendFilterCondition tries these prefixes in array order and takes the first one the
    /// upper-cased condition starts with. A prefix that begins with a shorter prefix listed before
    /// it can therefore never be chosen.
    /// </summary>
    public static readonly string[] FilterOperatorPrefixes = new string[] 
    {
     StringTable.nmb(-1733476907), StringTable.nmb(-1733477086), StringTable.nmb(-1733477061), StringTable.nmb(-1733939609), StringTable.nmb(-1733824758), StringTable.nmb(-1733824766), StringTable.nmb(-1733501638), StringTable.nmb(-1733477072), StringTable.nmb(-1733477117), StringTable.nmb(-1733477091)
    };
    /// <summary>
    /// A single title shared by every grid. PrintGrid and SetReportTitle write it, and
    /// OnCreateReportHeaderArea reads it while a print document is being built.
    /// </summary>
    private static string reportTitle = string.Empty;

    /// <summary>
    /// Built during static initialization, so the strip exists before any grid is styled. One strip
    /// serves every view that ApplyViewStyling hooks up; ResetContextMenu drops it so the next
    /// BuildContextMenu call creates a new one.
    /// </summary>
    private static System.Windows.Forms.ContextMenuStrip contextMenu = BuildContextMenu();
    /// <summary>
    /// Set by OnViewMouseDown just before the menu is shown. Every menu handler, and
    /// OnContextMenuOpened, works on this view, so they rely on a right click having set it first.
    /// </summary>
    private static DevExpress.XtraGrid.Views.Grid.GridView currentView = null;

    #region "DataGridView style"
    public static void RemoveCellBorders(System.Windows.Forms.DataGridView dataGridView)
    {
        dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
    }

    #endregion
    #region "Test Empty"
    /// <summary>
    /// Uses GetCellText, so a negative row handle, a null value and text made only of whitespace
    /// all count as empty.
    /// </summary>
    public static bool IsCellEmpty(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetCellText(view, rowHandle, column).Trim() == string.Empty;
    }
    public static bool IsCellEmptyByName(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName)
    {
        return GridHelper.GetCellTextByName(view, rowHandle, fieldName).Trim() == string.Empty;
    }
    #endregion
    #region "Get data value"
    /// <summary>
    /// DataSource must be a DataSet or null. Rows of each table are removed while the columns stay,
    /// so the bound grid empties but keeps its schema.
    /// </summary>
    public static void ClearDataSource(DevExpress.XtraGrid.GridControl grid)
    {
        System.Data.DataSet dataSet = (System.Data.DataSet)grid.DataSource;
        if (dataSet != null)
        {
            foreach (System.Data.DataTable table in dataSet.Tables)
            {
                table.Rows.Clear();
            }
        }
    }
    /// <summary>
    /// visibleColumnIndex counts columns in displayed order among the visible ones, not by position
    /// in the Columns collection. Calling Focus also gives the grid keyboard focus.
    /// </summary>
    public static void FocusCell(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, int visibleColumnIndex)
    {
        view.FocusedRowHandle = rowHandle;
        view.FocusedColumn = view.GetVisibleColumn(visibleColumnIndex);
        view.Focus();
    }
    /// <summary>
    /// Negative handles, such as a group row or an invalid handle, return an empty string before
    /// the view is queried. A null value also gives an empty string; otherwise the result is
    /// ToString of the raw value, without grid formatting.
    /// </summary>
    public static string GetCellText(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if (rowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellValue(rowHandle, column);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    /// <summary>
    /// The column is looked up by field name in view.Columns; otherwise this works like
    /// GetCellText.
    /// </summary>
    public static string GetCellTextByName(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName)
    {
        if (rowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellValue(rowHandle, view.Columns[fieldName]);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    /// <summary>
    /// Reads from the focused row. FocusedRowHandle is negative when no data row is focused, and an
    /// empty string is returned in that case.
    /// </summary>
    public static string GetFocusedCellText(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if (view.FocusedRowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellValue(view.FocusedRowHandle, column);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    public static string GetFocusedCellTextByName(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        if (view.FocusedRowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellValue(view.FocusedRowHandle, view.Columns[fieldName]);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    /// <summary>
    /// Unlike GetCellText, this returns the text as the grid shows it, after display formatting and
    /// editors, rather than ToString of the raw value.
    /// </summary>
    public static string GetCellDisplayText(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if (rowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellDisplayText(rowHandle, column);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    public static string GetCellDisplayTextByName(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName)
    {
        if (rowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellDisplayText(rowHandle, view.Columns[fieldName]);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    public static string GetFocusedCellDisplayText(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if (view.FocusedRowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellDisplayText(view.FocusedRowHandle, column);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    public static string GetFocusedCellDisplayTextByName(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        if (view.FocusedRowHandle < 0)
        {
            return string.Empty;
        }
        object value = view.GetRowCellDisplayText(view.FocusedRowHandle, view.Columns[fieldName]);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    
    /// <summary>
    /// Return StringCollection of the column for all selected rows.
    /// </summary>
    public static System.Collections.Specialized.StringCollection GetSelectedCellTexts(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        // Row handles are walked from 0 to RowCount - 1, so selected rows come out in the view's
        // current order. Values go through GetCellTextByName, so null cells appear as empty
        // strings.
        System.Collections.Specialized.StringCollection values = new System.Collections.Specialized.StringCollection();
        for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
        {
            if (view.IsRowSelected(rowHandle))
            {
                values.Add(GridHelper.GetCellTextByName(view, rowHandle, fieldName));
            }
        }
        return values;
    }
    
    /// <summary>
    /// Return StringCollection of the column for all selected rows.
    /// </summary>
    public static System.Collections.Specialized.StringCollection GetSelectedCellTextsByColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        // Delegates through the column's FieldName, so the column must be found again by that name
        // in view.Columns.
        return GridHelper.GetSelectedCellTexts(view, column.FieldName);
    }
    
    /// <summary>
    /// Return StringCollection of the column for all selected rows.
    /// </summary>
    public static System.Collections.Specialized.StringCollection GetSelectedCellTextsCopy(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        // Builds the same list as GetSelectedCellTexts, using its own loop.
        System.Collections.Specialized.StringCollection values = new System.Collections.Specialized.StringCollection();
        for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
        {
            if (view.IsRowSelected(rowHandle))
            {
                values.Add(GridHelper.GetCellTextByName(view, rowHandle, fieldName));
            }
        }
        return values;
    }
    
    /// <summary>
    /// Return StringCollection of the column for all selected rows.
    /// </summary>
    public static System.Collections.Specialized.StringCollection GetSelectedCellTextsCopyByColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetSelectedCellTextsCopy(view, column.FieldName);
    }
    
    /// <summary>
    /// Return all value for the column.
    /// </summary>
    public static System.Collections.Specialized.StringCollection GetAllCellTexts(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        // One entry per row in the view, including rows whose cell is null, which appear as empty
        // strings. The count therefore equals RowCount.
        System.Collections.Specialized.StringCollection values = new System.Collections.Specialized.StringCollection();
        for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
        {
            values.Add(GridHelper.GetCellTextByName(view, rowHandle, fieldName));
        }
        return values;
    }
    
    /// <summary>
    /// Return all value for the column.
    /// </summary>
    public static System.Collections.Specialized.StringCollection GetAllCellTextsByColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetAllCellTexts(view, column.FieldName);
    }
    #endregion
    #region "Set data value"
    /// <summary>
    /// The string is passed as is; any conversion to the column's data type is left to the view and
    /// its data source.
    /// </summary>
    public static void SetCellText(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, string value)
    {
        view.SetRowCellValue(rowHandle, column, value);
    }
    public static void SetCellTextByName(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName, string value)
    {
        view.SetRowCellValue(rowHandle, view.Columns[fieldName], value);
    }
    /// <summary>
    /// Writes to the focused row handle with no check for a negative handle.
    /// </summary>
    public static void SetFocusedCellText(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, string value)
    {
        view.SetRowCellValue(view.FocusedRowHandle, column, value);
    }
    public static void SetFocusedCellTextByName(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, string value)
    {
        view.SetRowCellValue(view.FocusedRowHandle, view.Columns[fieldName], value);
    }
    #endregion
    #region "Get Integer value"
    /// <summary>
    /// Uses -1 as the default, so a cell that really holds -1 cannot be told apart from an empty or
    /// unreadable one.
    /// </summary>
    public static int GetCellInt(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetCellIntOrDefault(view, rowHandle, column, -1);
    }
    /// <summary>
    /// Negative handle, blank text or text that does not parse all give defaultValue. For example,
    /// "42" gives 42, " " gives the default, and "4.5" throws inside Convert.ToInt32 and gives the
    /// default.
    /// </summary>
    public static int GetCellIntOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, int defaultValue)
    {
        if (rowHandle < 0)
        {
            return defaultValue;
        }
        string text = GridHelper.GetCellText(view, rowHandle, column);
        if (text.Trim() == string.Empty)
        {
            return defaultValue;
        }
        try
        {
            // Convert.ToInt32 parses integer text in the current culture. A decimal, non-numeric
            // text or a value outside the int range throws and is caught below.
            return Convert.ToInt32(text);
        }
        catch
        {
            return defaultValue;
        }
    }
    public static int GetCellIntByName(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName)
    {
        return GridHelper.GetCellIntOrDefault(view, rowHandle, view.Columns[fieldName], -1);
    }
    public static int GetCellIntByNameOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName, int defaultValue)
    {
        return GridHelper.GetCellIntOrDefault(view, rowHandle, view.Columns[fieldName], defaultValue);
    }
    public static int GetFocusedCellInt(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetCellIntOrDefault(view, view.FocusedRowHandle, column, -1);
    }
    public static int GetFocusedCellIntOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, int defaultValue)
    {
        return GridHelper.GetCellIntOrDefault(view, view.FocusedRowHandle, column, defaultValue);
    }
    public static int GetFocusedCellIntByName(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        return GridHelper.GetCellIntOrDefault(view, view.FocusedRowHandle, view.Columns[fieldName], -1);
    }
    public static int GetFocusedCellIntByNameOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, int defaultValue)
    {
        return GridHelper.GetCellIntOrDefault(view, view.FocusedRowHandle, view.Columns[fieldName], defaultValue);
    }
    /// <summary>
    /// The column comes from columnView, but the value is read from the detail view opened under
    /// the focused row of view. columnView must therefore describe columns that the detail view
    /// also has.
    /// </summary>
    public static int GetCellIntFromView(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Views.Grid.GridView columnView, string fieldName)
    {
        return GridHelper.GetDetailCellIntOrDefault(view, columnView.Columns[fieldName], -1);
    }
    public static int GetCellIntFromViewOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Views.Grid.GridView columnView, string fieldName, int defaultValue)
    {
        return GridHelper.GetDetailCellIntOrDefault(view, columnView.Columns[fieldName], defaultValue);
    }
    public static int GetFocusedDetailCellInt(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetDetailCellIntOrDefault(view, column, -1);
    }
    // Sub detail
    public static int GetDetailCellIntOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, int defaultValue)
    {
        // Get level 0 detail
        DevExpress.XtraGrid.Views.Base.ColumnView detailView = view.GetDetailView(view.FocusedRowHandle, 0) as DevExpress.XtraGrid.Views.Base.ColumnView;
        // detailView is null when the focused master row has no detail at level 0 or that detail
        // is not a ColumnView. It is used here without a check, so the caller must make sure the
        // detail is open.
        if (detailView.FocusedRowHandle < 0)
        {
            return defaultValue;
        }

        // A null value gives the default at once. Otherwise the text is converted: "7" gives 7,
        // and "x" fails conversion and gives the default.
        object value = detailView.GetRowCellValue(detailView.FocusedRowHandle, column);
        string text = string.Empty;
        int result = 0;
        if (value != null)
        {
            text = value.ToString();
            try
            {
                result = Convert.ToInt32(text);
            }
            catch
            {
                result = defaultValue;
            }
        }
        else
        {
            return defaultValue;
        }
        return result;
    }
    
    /// <summary>
    /// Return integer values of the column for all selected rows.
    /// </summary>
    public static System.Collections.Generic.List<int> GetSelectedCellInts(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        // Each selected row adds one entry through GetCellIntByName, so empty or unreadable cells
        // appear in the list as -1.
        System.Collections.Generic.List<int> values = new System.Collections.Generic.List<int>();
        for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
        {
            if (view.IsRowSelected(rowHandle))
            {
                values.Add(GridHelper.GetCellIntByName(view, rowHandle, fieldName));
            }
        }
        return values;
    }
    
    /// <summary>
    /// Return integer values of the column for all selected rows.
    /// </summary>
    public static System.Collections.Generic.List<int> GetSelectedCellIntsByColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetSelectedCellInts(view, column.FieldName);
    }
    #endregion
    #region "Get Long value"
    public static long GetCellLong(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetCellLongOrDefault(view, rowHandle, column, -1L);
    }
    /// <summary>
    /// Same rules as GetCellIntOrDefault, but the text goes through Convert.ToInt64, so values
    /// beyond the int range still parse as long as they fit in a long.
    /// </summary>
    public static long GetCellLongOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, long defaultValue)
    {
        if (rowHandle < 0)
        {
            return defaultValue;
        }
        string text = GridHelper.GetCellText(view, rowHandle, column);
        if (text.Trim() == string.Empty)
        {
            return defaultValue;
        }
        try
        {
            return Convert.ToInt64(text);
        }
        catch
        {
            return defaultValue;
        }
    }
    public static long GetCellLongByName(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName)
    {
        return GridHelper.GetCellLongOrDefault(view, rowHandle, view.Columns[fieldName], -1L);
    }
    public static long GetCellLongByNameOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string fieldName, long defaultValue)
    {
        return GridHelper.GetCellLongOrDefault(view, rowHandle, view.Columns[fieldName], defaultValue);
    }
    public static long GetFocusedCellLong(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.GetCellLongOrDefault(view, view.FocusedRowHandle, column, -1L);
    }
    public static long GetFocusedCellLongOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, long defaultValue)
    {
        return GridHelper.GetCellLongOrDefault(view, view.FocusedRowHandle, column, defaultValue);
    }
    public static long GetFocusedCellLongByName(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        return GridHelper.GetCellLongOrDefault(view, view.FocusedRowHandle, view.Columns[fieldName], -1L);
    }
    public static long GetFocusedCellLongByNameOrDefault(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, long defaultValue)
    {
        return GridHelper.GetCellLongOrDefault(view, view.FocusedRowHandle, view.Columns[fieldName], defaultValue);
    }
    #endregion
    #region "Boolean value convert"
    /// <summary>
    /// Negative handles and values whose lower-cased text differs from the one key both give the
    /// first result string. Only a match gives the second.
    /// </summary>
    public static string GetCellYesNoText(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if (rowHandle < 0)
        {
            return StringTable.nmb(-1733903097);
        }
        if (!(view.GetRowCellValue(rowHandle, column).ToString().ToLower() == StringTable.nmb(-1733446353)))
        {
            return StringTable.nmb(-1733903097);
        }
        return StringTable.nmb(-1733902992);
    }
    public static bool IsFocusedCellChecked(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.IsCellChecked(view, view.FocusedRowHandle, column);
    }
    /// <summary>
    /// A negative handle gives false, not null. A value boxed as bool is passed on to
    /// IsCellChecked; any other value, including null or DBNull, gives null.
    /// </summary>
    public static bool? GetCellBoolOrNull(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if (rowHandle < 0)
        {
            return false;
        }
        object value = view.GetRowCellValue(rowHandle, column);
        bool? flag = value as bool?;
        if (flag != null)
        {
            return GridHelper.IsCellChecked(view, rowHandle, column);
        }
        return null;
    }
    /// <summary>
    /// The value's text is lower-cased and compared with two keys; a match with either one counts
    /// as checked.
    /// </summary>
    public static bool IsCellChecked(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        if (rowHandle < 0)
        {
            return false;
        }
        string text = view.GetRowCellValue(rowHandle, column).ToString().ToLower();
        return (text == StringTable.nmb(-1733446353) || text == StringTable.nmb(-1733477021));
    }
    #endregion
    #region "Set boolean value"
    public static void SetCellBoolFromText(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, string text)
    {
        // Gives true when the upper-cased text equals one key or the text equals the other key
        // exactly; anything else stores false. The cell receives a bool, not the text.
        bool value = (text.ToUpper() == StringTable.nmb(-1733902992) || text == StringTable.nmb(-1733905961));
        view.SetRowCellValue(rowHandle, column, value);
    }
    public static void SetCellBool(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, bool value)
    {
        view.SetRowCellValue(rowHandle, column, value);
    }
    #endregion
    
    #region "Event grid"
    public static void ApplyViewStyling(DevExpress.XtraGrid.GridControl grid)
    {
        // Each entry in ViewCollection, including detail pattern views, is cast to GridView, so
        // the grid must hold only GridViews.
        for (int index = 0; index < grid.ViewCollection.Count; index++)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.ViewCollection[index];

            // Set grid standard
            if (AppConfig.Settings.sdz.smz == StringTable.nmb(-1733909197))
            {
                // When setting sdz.smz equals the key, colors from sdz.smy are applied per row
                // state, and focused and selected rows share the same pair (sgs and sgr).
                // Otherwise SkinSettings.ApplyCurrentSkin is called and the colors are left to it.
                view.Appearance.Row.BackColor = AppConfig.Settings.sdz.smy.sgo;
                view.Appearance.Row.ForeColor = AppConfig.Settings.sdz.smy.sgp;
                view.Appearance.FocusedRow.BackColor = AppConfig.Settings.sdz.smy.sgs;
                view.Appearance.FocusedRow.ForeColor = AppConfig.Settings.sdz.smy.sgr;
                view.Appearance.SelectedRow.BackColor = AppConfig.Settings.sdz.smy.sgs;
                view.Appearance.SelectedRow.ForeColor = AppConfig.Settings.sdz.smy.sgr;

                view.Appearance.OddRow.BackColor = AppConfig.Settings.sdz.smy.sgu;
                view.Appearance.OddRow.ForeColor = AppConfig.Settings.sdz.smy.sgv;
                view.Appearance.EvenRow.BackColor = AppConfig.Settings.sdz.smy.sgw;
                view.Appearance.EvenRow.ForeColor = AppConfig.Settings.sdz.smy.sgx;
            }
            else
            {
                SkinSettings.ApplyCurrentSkin();
            }

            // These settings apply in both branches. The single flag sgt drives both odd and even
            // row appearance, so the two stay in step, as OnAlternateRowColorClick also keeps
            // them.
            view.RowHeight = AppConfig.Settings.sdz.smy.sgn;
            view.OptionsView.EnableAppearanceOddRow = AppConfig.Settings.sdz.smy.sgt;
            view.OptionsView.EnableAppearanceEvenRow = AppConfig.Settings.sdz.smy.sgt;
            view.RowSeparatorHeight = 0;
            view.OptionsView.ShowGroupPanel = false;
            // The group panel starts hidden, but its caption is set so it reads correctly when the
            // context menu shows it.
            view.GroupPanelText = LocalizedResources.qfo();

            // Allow row select by keyboard
            view.OptionsBehavior.AllowIncrementalSearch = true;
            // Filter on auto filter line
            view.OptionsView.ShowAutoFilterRow = AppConfig.Settings.sel.skv.sft;
            // These handlers give the hand cursor over underlined columns, open the shared context
            // menu on a right click and paint the footer.
            view.MouseMove += new System.Windows.Forms.MouseEventHandler(GridHelper.OnViewMouseMove);
            view.MouseDown += new System.Windows.Forms.MouseEventHandler(GridHelper.OnViewMouseDown);
            view.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(GridHelper.OnCustomDrawFooter);
            view.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(GridHelper.OnCustomDrawFooterCell);

            // Each column's editor is set to export its display text, so the ExportTo calls in
            // ExportWithDialog write what the user sees rather than raw values.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
            {
                // Export the display text
                column.RealColumnEdit.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            }
        }
    }
    /// <summary>
    /// Fill the grid with the data set of the given source.
    /// </summary>
    public static bool LoadDataFromSource(DevExpress.XtraGrid.GridControl grid, string source, string parameters)
    {
        // When DataAccess gives null or a data set without tables, false is returned and the grid
        // keeps its binding. Otherwise the grid is bound with DataMember set to the first table's
        // name.
        System.Data.DataSet dataSet = DataAccess.FillDataSet(source, parameters);
        if (dataSet != null && dataSet.Tables.Count > 0)
        {
            grid.DataSource = DataAccess.FillDataSet(source, parameters);
            grid.DataMember = ((System.Data.DataSet)grid.DataSource).Tables[0].TableName;

            return true;
        }
        return false;
    }
    #endregion
    #region "Grid ColumnView Layout"
    /// <summary>
    /// Gets layout file path by given tab name.
    /// </summary>
    public static string GetLayoutFilePath(DevExpress.XtraGrid.GridControl grid, string tabName)
    {
        // The file is placed in the folder from sdu.soa and named tabName, a fixed separator, then
        // the grid's name. SaveLayout and RestoreLayout add a per-view number and an extension to
        // this base.
        return System.IO.Path.Combine(AppConfig.Settings.sdu.soa, tabName + StringTable.nmb(-1734073298) + grid.Name);
    }
    public static DevExpress.Utils.OptionsLayoutGrid CreateLayoutOptions()
    {
        // Only the column layout is stored; visual options and data settings are left out.
        // AddNewColumns keeps grid columns that a saved file does not mention when the file is
        // restored.
        DevExpress.Utils.OptionsLayoutGrid options = new DevExpress.Utils.OptionsLayoutGrid();
        options.StoreVisualOptions = false;
        options.StoreDataSettings = false;
        options.Columns.StoreLayout = true;
        options.Columns.AddNewColumns = true;
        options.Columns.StoreAllOptions = false;
        return options;
    }
    public static void SaveLayout(DevExpress.XtraGrid.GridControl grid, string tabName)
    {
        string basePath = GridHelper.GetLayoutFilePath(grid, tabName);
        for (int index = 0; index < grid.Views.Count; index++)
        {
            // Views are numbered from 1, so views 0 and 1 write to base + separator + 1 +
            // extension and base + separator + 2 + extension. A failed save is swallowed so the
            // remaining views are still saved.
            string fileName = basePath + StringTable.nmb(-1734073298) + (index + 1);
            fileName += StringTable.nmb(-1734206473);
            try
            {
                grid.Views[index].SaveLayoutToXml(fileName, GridHelper.CreateLayoutOptions());
            }
            catch
            {
            }
        }
    }
    public static void RestoreLayout(DevExpress.XtraGrid.GridControl grid, string tabName)
    {
        string basePath = GridHelper.GetLayoutFilePath(grid, tabName);
        for (int index = 0; index < grid.Views.Count; index++)
        {
            string fileName = basePath + StringTable.nmb(-1734073298) + (index + 1);
            fileName += StringTable.nmb(-1734206473);
            // A missing file is skipped and an unreadable one is ignored, so that view keeps its
            // current layout. Files pair with views by the same index-plus-one numbering that
            // SaveLayout uses.
            if (System.IO.File.Exists(fileName))
            {
                try
                {
                    grid.Views[index].RestoreLayoutFromXml(fileName, GridHelper.CreateLayoutOptions());
                }
                catch
                {
                }
            }
        }
    }
    #endregion
    #region "Read Write data"
    public static string GetReportTitle()
    {
        return GridHelper.reportTitle;
    }
    public static void SetReportTitle(string title)
    {
        GridHelper.reportTitle = title;
    }
    #endregion
    #region "Grid script"
    public static void SetEditable(DevExpress.XtraGrid.Views.Grid.GridView view, bool editable)
    {
        // BeginUpdate and EndUpdate batch the option changes below into one repaint.
        view.GridControl.BeginUpdate();
        // CellSelect is the mode this method sets for editable views. In that mode the open
        // editor's value is posted and the editor hidden before editing is switched, so a pending
        // edit is not left half-done.
        if (view.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect)
        {
            view.PostEditor();
            view.HideEditor();
        }
        view.OptionsBehavior.Editable = editable;

        // Editable views get a row focus frame with cell selection. Read-only views get a cell
        // focus frame with row selection.
        if (editable)
        {
            view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            view.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;

        }
        else
        {
            view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            view.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        }

        // The three column flags are set together, so a column is either editable and focusable or
        // read-only and skipped by focus.
        for (int i = view.Columns.Count - 1; i >= 0; i--)
        {
            view.Columns[i].OptionsColumn.AllowEdit = editable;
            view.Columns[i].OptionsColumn.AllowFocus = editable;
            view.Columns[i].OptionsColumn.ReadOnly = !editable;
        }
        view.GridControl.EndUpdate();
    }
    public static void SetColumnReadOnly(DevExpress.XtraGrid.Columns.GridColumn column, bool readOnly)
    {
        column.OptionsColumn.ReadOnly = readOnly;
        column.OptionsColumn.AllowEdit = !readOnly;
        column.OptionsColumn.AllowFocus = !readOnly;
    }
    public static void SetColumnCaptionsVisible(DevExpress.XtraGrid.Views.Grid.GridView view, bool visible)
    {
        foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
        {
            column.OptionsColumn.ShowCaption = visible;
        }
    }
    public static void SetMultiSelect(DevExpress.XtraGrid.Views.Grid.GridView view, bool multiSelect)
    {
        // The selection is cleared before the mode changes. If the view has rows, focus returns to
        // row 0, and in multi-select mode row 0 is selected.
        view.ClearSelection();
        view.OptionsSelection.MultiSelect = multiSelect;

        if (!view.IsEmpty)
        {
            if (multiSelect)
            {
                view.SelectRow(0);
                GridHelper.FocusFirstRow(view);
            }
            else
            {
                GridHelper.FocusFirstRow(view);
            }
        }
    }
    public static bool IsMultiSelect(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        return view.OptionsSelection.MultiSelect;
    }
    public static void SetColumnsVisible(DevExpress.XtraGrid.Views.Grid.GridView view, bool visible)
    {
        // Columns whose Name starts with the fixed prefix are hidden whatever visible says; the
        // rest follow the argument.
        for (int index = 0; index < view.Columns.Count; index++)
        {
            if (view.Columns[index].Name.StartsWith(StringTable.nmb(-1733979047)))
            {
                view.Columns[index].Visible = false;
            }
            else
            {
                view.Columns[index].Visible = visible;
            }
        }
        // When showing, each column's VisibleIndex is set to its position in the Columns
        // collection, so the shown order follows that collection.
        for (int index = 0; index < view.Columns.Count; index++)
        {
            if (visible)
            {
                view.Columns[index].VisibleIndex = index;
            }
        }
    }
    public static void SetSortOrder(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.Data.ColumnSortOrder sortOrder)
    {
        // Applies the same sort order to each column of the view.
        for (int index = 0; index < view.Columns.Count; index++)
        {
            view.Columns[index].SortOrder = sortOrder;
        }
    }
    #endregion
    #region "Event Handle"
    /// <summary>
    /// Event mouse moved. Set mouse cursor on grid.
    /// </summary>
    private static void OnViewMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // An underlined cell font marks a column as link-like. The cursor is set on the
        // GridControl as a whole, so it switches back to the arrow as soon as the pointer leaves
        // such a cell.
        DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
        if (hitInfo.Column != null && hitInfo.InRowCell && hitInfo.Column.AppearanceCell.Font.Underline)
        {
            view.GridControl.Cursor = System.Windows.Forms.Cursors.Hand;
        }
        else
        {
            view.GridControl.Cursor = System.Windows.Forms.Cursors.Arrow;
        }
    }

    /// <summary>
    /// Event Right Mouse pressed.
    /// </summary>
    private static void OnViewMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if (sender is DevExpress.XtraGrid.Views.Grid.GridView)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Only a right click inside a data cell opens the menu. The view is stored before the
            // menu is rebuilt because the handlers and OnContextMenuOpened read it.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && hitInfo.InRowCell)
            {
                GridHelper.currentView = view;
                GridHelper.BuildContextMenu();
                // The separator stored under this name and the select-all and select-none items
                // only make sense with multi-select, so they follow IsMultiSelect of the clicked
                // view.
                GridHelper.contextMenu.Items[StringTable.nmb(-1733924087)].Visible = GridHelper.IsMultiSelect(view);
                GridHelper.contextMenu.Items[StringTable.nmb(-1733476997)].Enabled = GridHelper.IsMultiSelect(view);
                GridHelper.contextMenu.Items[StringTable.nmb(-1733477039)].Enabled = GridHelper.IsMultiSelect(view);
                (GridHelper.contextMenu.Items[StringTable.nmb(-1733477235)] as System.Windows.Forms.ToolStripMenuItem).Checked = GridHelper.currentView.OptionsView.EnableAppearanceOddRow;
                GridHelper.contextMenu.Show(view.GridControl, hitInfo.HitPoint);
            }
        }
    }
    /// <summary>
    /// Custom sorting event.
    /// </summary>
    public static void CompareColumnValues(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
    {
        // Meant for a CustomColumnSort handler. Only the given column is compared; for other
        // columns Handled stays false and the grid sorts normally. Values come by list source
        // index, so they are raw data values, not display text.
        if (e.Column == column)
        {
            ulong first = AccountNameSplitter.ToAddressNumber(view.GetListSourceRowCellValue(e.ListSourceRowIndex1, column).ToString());
            ulong second = AccountNameSplitter.ToAddressNumber(view.GetListSourceRowCellValue(e.ListSourceRowIndex2, column).ToString());
            e.Handled = true;
            // Values are compared as unsigned numbers from AccountNameSplitter.ToAddressNumber,
            // not as text. For example, 5 and 12 give -1, so 5 sorts first even though "12" < "5"
            // as strings.
            e.Result = first > second ? 1 : first == second ? 0 : -1;
        }
    }
    /// <summary>
    /// Grid Footer style.
    /// </summary>
    private static void OnCustomDrawFooter(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
    {
        // Paints a vertical gradient and a raised 3D border over the footer. Handled = true stops
        // the grid from painting its default footer over it.
        System.Drawing.Brush brush = e.Cache.GetGradientBrush(e.Bounds, System.Drawing.Color.Cornsilk, System.Drawing.Color.DarkKhaki, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
        e.Graphics.FillRectangle(brush, e.Bounds);
        System.Windows.Forms.ControlPaint.DrawBorder3D(e.Graphics, e.Bounds, System.Windows.Forms.Border3DStyle.RaisedInner);
        e.Handled = true;
    }
    /// <summary>
    /// Grid Footer Cell style.
    /// </summary>
    private static void OnCustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
    {
        // Footer cells draw in blue, one point larger than the view's row font.
        e.Appearance.ForeColor = System.Drawing.Color.Blue;
        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, (sender as DevExpress.XtraGrid.Views.Grid.GridView).Appearance.Row.Font.Size + 1);
    }
    #endregion
    #region "Grid common function"
    /// <summary>
    /// Return value when the column is clicked on gridview.
    /// </summary>
    public static string GetCellTextOnClick(object sender, string fieldName, System.Windows.Forms.MouseEventArgs e)
    {
        if (sender is DevExpress.XtraGrid.Views.Grid.GridView)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Text comes back only for a left click inside a cell of the named column; any other
            // click gives an empty string.
            if (hitInfo.InRowCell && e.Button == System.Windows.Forms.MouseButtons.Left && hitInfo.Column == view.Columns[fieldName])
            {
                // The clicked row is focused first, so focused-row helpers called afterwards see
                // the same row.
                view.FocusedRowHandle = hitInfo.RowHandle;
                return view.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column).ToString();
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// Return value of another column when the column is clicked on gridview.
    /// </summary>
    public static string GetCellTextOnClickByName(object sender, string clickedFieldName, string valueFieldName, System.Windows.Forms.MouseEventArgs e)
    {
        if (sender is DevExpress.XtraGrid.Views.Grid.GridView)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // The click is tested against clickedFieldName, but the value is read from
            // valueFieldName in the same row.
            if (hitInfo.InRowCell && e.Button == System.Windows.Forms.MouseButtons.Left && hitInfo.Column == view.Columns[clickedFieldName])
            {
                view.FocusedRowHandle = hitInfo.RowHandle;
                return view.GetRowCellValue(hitInfo.RowHandle, view.Columns[valueFieldName]).ToString();
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// Return Integer value when the column is clicked on gridview.
    /// </summary>
    public static int? GetClickedCellInt(object sender, string fieldName, System.Windows.Forms.MouseEventArgs e)
    {
        // Results by case: empty text gives null, because Convert.ToInt32("") throws and result is
        // already null; "12" gives 12; "abc" throws and gives -1.
        string text = GridHelper.GetCellTextOnClick(sender, fieldName, e);
        int? result = -1;
        if (text.Trim() == string.Empty)
        {
            result = null;
        }
        try
        {
            return Convert.ToInt32(text);
        }
        catch
        {
        }
        return result;
    }
    /// <summary>
    /// Return Integer value when the column is clicked on gridview.
    /// </summary>
    public static int? GetClickedCellIntByName(object sender, string clickedFieldName, string valueFieldName, System.Windows.Forms.MouseEventArgs e)
    {
        string text = GridHelper.GetCellTextOnClickByName(sender, clickedFieldName, valueFieldName, e);
        int? result = -1;
        if (text.Trim() == string.Empty)
        {
            result = null;
        }
        try
        {
            return Convert.ToInt32(text);
        }
        catch
        {
        }
        return result;
    }
    /// <summary>
    /// Return True if column has mouse move over.
    /// </summary>
    public static bool IsMouseOnColumn(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName)
    {
        // Reads the current cursor position and converts it to grid coordinates, so it works from
        // any event, not only mouse events. It is true only within a row and over the named
        // column.
        System.Drawing.Point point = view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(point);
        if (hitInfo.InRow && hitInfo.Column == view.Columns[fieldName])
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Return True if column has mouse move over.
    /// </summary>
    public static bool IsMouseOnGridColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column)
    {
        return GridHelper.IsMouseOnColumn(view, column.FieldName);
    }
    /// <summary>
    /// Return True if row has mouse move over.
    /// </summary>
    public static bool IsMouseOnRow(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        // Like IsMouseOnColumn, but any column in a row counts.
        System.Drawing.Point point = view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(point);
        return hitInfo.InRow;
    }
    #endregion
    #region "Print and context Menu"
    /// <summary>
    /// Show print preview of the grid.
    /// </summary>
    public static void PrintGrid(DevExpress.XtraGrid.GridControl grid, string title)
    {
        // The title is stored before CreateDocument because the header callback reads the static
        // field while the document is built.
        GridHelper.SetReportTitle(title);
        if (grid.ViewCollection.Count == 1)
        {
            DevExpress.XtraGrid.Views.Grid.GridView singleView = (DevExpress.XtraGrid.Views.Grid.GridView)grid.ViewCollection[0];
        }
        DevExpress.XtraPrinting.PrintingSystem printingSystem = new DevExpress.XtraPrinting.PrintingSystem();
        DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(printingSystem);
        // The grid itself is the printed component. The header handler adds the title band, and
        // ShowPreview opens the preview of the finished document.
        link.Component = grid;
        link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(GridHelper.OnCreateReportHeaderArea);
        link.CreateDocument();
        link.ShowPreview();
    }
    /// <summary>
    /// Show Title and date time on print preview.
    /// </summary>
    private static void OnCreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
    {
        string title = GridHelper.reportTitle;

        // Report Title
        e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Center);
        // The title is drawn centered in bold 14 point across the full page width, in a band 50
        // units high.
        e.Graph.Font = new System.Drawing.Font(StringTable.nmb(-1733969571), 14, System.Drawing.FontStyle.Bold);
        System.Drawing.RectangleF bounds = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
        e.Graph.DrawString(title, System.Drawing.Color.Black, bounds, DevExpress.XtraPrinting.BorderSide.None);

        // Print date
        e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(System.Drawing.StringAlignment.Near);
        e.Graph.Font = new System.Drawing.Font(StringTable.nmb(-1733969571), 10, System.Drawing.FontStyle.Regular);
        // The date box starts at the same origin as the title band, 200 wide and left aligned, so
        // the date sits at the top left of that band.
        bounds = new System.Drawing.RectangleF(0, 0, 200, 50);
        // DateTime.Now.ToString formats with the current culture, followed by a fixed suffix
        // string.
        e.Graph.DrawString(DateTime.Now.ToString() + StringTable.nmb(-1733477152), System.Drawing.Color.Green, bounds, DevExpress.XtraPrinting.BorderSide.None);
    }

    public static void ResetContextMenu()
    {
        // The next BuildContextMenu call, including the one in OnViewMouseDown, then creates a new
        // strip with all its items and handlers.
        GridHelper.contextMenu = null;
    }
    /// <summary>
    /// Defines common grid context menu strip.
    /// </summary>
    public static System.Windows.Forms.ContextMenuStrip BuildContextMenu()
    {
        // Safe to repeat: each item is looked up by Name and created, with its Click handler, only
        // when missing, so handlers are not attached twice. Most item texts are set again on each
        // call from LocalizedResources.
        if (GridHelper.contextMenu == null)
        {
            GridHelper.contextMenu = new System.Windows.Forms.ContextMenuStrip();
            GridHelper.contextMenu.Opened += new System.EventHandler(GridHelper.OnContextMenuOpened);
        }
        string itemName = StringTable.nmb(-1733477136);
        System.Windows.Forms.ToolStripMenuItem dialogItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            dialogItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.uvl());
            dialogItem.Name = itemName;
            // Handlers are attached only in the create branch; later builds leave them as they
            // are.
            dialogItem.Click += new System.EventHandler(GridHelper.OnFilterDialogClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfm();
        // Group panel
        itemName = StringTable.nmb(-1733477334);
        System.Windows.Forms.ToolStripMenuItem groupPanelItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            groupPanelItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.uvp());
            groupPanelItem.Name = itemName;
            groupPanelItem.Click += new System.EventHandler(GridHelper.OnToggleGroupPanelClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfn();
        itemName = StringTable.nmb(-1733924087);
        // Separators get names too, so the same lookup keeps them from being added twice and lets
        // OnViewMouseDown show or hide this one.
        System.Windows.Forms.ToolStripSeparator viewSeparator = null;
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            viewSeparator = new System.Windows.Forms.ToolStripSeparator();
            viewSeparator.Name = itemName;
            GridHelper.contextMenu.Items.Add(viewSeparator);
        }
        // Column width
        itemName = StringTable.nmb(-1733477367);
        System.Windows.Forms.ToolStripMenuItem bestFitItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            bestFitItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.LoadImage204());
            bestFitItem.Name = itemName;
            bestFitItem.Click += new System.EventHandler(GridHelper.OnBestFitColumnsClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfi();
        // Search panel
        itemName = StringTable.nmb(-1733477278);
        System.Windows.Forms.ToolStripMenuItem searchItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            searchItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetImage138());
            searchItem.Name = itemName;
            searchItem.Click += new System.EventHandler(GridHelper.OnShowSearchPanelClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfq();
        // Auto filter row
        itemName = StringTable.nmb(-1733477308);
        System.Windows.Forms.ToolStripMenuItem filterRowItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            filterRowItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.BitmapResource043());
            filterRowItem.Name = itemName;
            // The initial check mark comes from the shared setting sft, which
            // OnToggleAutoFilterRowClick updates together with the view.
            filterRowItem.Checked = AppConfig.Settings.sel.skv.sft;
            filterRowItem.Click += new System.EventHandler(GridHelper.OnToggleAutoFilterRowClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfp();
        // Alternate row color
        itemName = StringTable.nmb(-1733477235);
        System.Windows.Forms.ToolStripMenuItem alternateRowItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            alternateRowItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.uvj());
            alternateRowItem.Name = itemName;
            // With CheckOnClick, WinForms flips Checked before Click fires, so
            // OnAlternateRowColorClick reads the new state.
            alternateRowItem.CheckOnClick = true;
            alternateRowItem.Click += new System.EventHandler(GridHelper.OnAlternateRowColorClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgg();
        // group - Selection menu
        itemName = StringTable.nmb(-1733849435);
        System.Windows.Forms.ToolStripSeparator selectionSeparator = null;
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            selectionSeparator = new System.Windows.Forms.ToolStripSeparator();
            selectionSeparator.Name = itemName;
            GridHelper.contextMenu.Items.Add(selectionSeparator);
        }
        // SelectAll
        itemName = StringTable.nmb(-1733476997);
        System.Windows.Forms.ToolStripMenuItem selectAllItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            selectAllItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.uvd());
            selectAllItem.Name = itemName;
            selectAllItem.Click += new System.EventHandler(GridHelper.OnSelectAllClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfg();
        // SelectNone
        itemName = StringTable.nmb(-1733477039);
        System.Windows.Forms.ToolStripMenuItem selectNoneItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            selectNoneItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.uvb());
            selectNoneItem.Name = itemName;
            selectNoneItem.Click += new System.EventHandler(GridHelper.OnSelectNoneClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfh();
        // group - Row menu
        itemName = StringTable.nmb(-1733826710);
        System.Windows.Forms.ToolStripSeparator rowSeparator = null;
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            rowSeparator = new System.Windows.Forms.ToolStripSeparator();
            rowSeparator.Name = itemName;
            GridHelper.contextMenu.Items.Add(rowSeparator);
        }
        // First row
        itemName = StringTable.nmb(-1733476422);
        System.Windows.Forms.ToolStripMenuItem firstRowItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            firstRowItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetBitmap26());
            firstRowItem.Name = itemName;
            firstRowItem.Click += new System.EventHandler(GridHelper.OnFirstRowClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgo();
        // Last row
        itemName = StringTable.nmb(-1733476453);
        System.Windows.Forms.ToolStripMenuItem lastRowItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            lastRowItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetBitmap16());
            lastRowItem.Name = itemName;
            lastRowItem.Click += new System.EventHandler(GridHelper.OnLastRowClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgq();
        // group - Copy menu
        itemName = StringTable.nmb(-1733860381);
        System.Windows.Forms.ToolStripSeparator copySeparator = null;
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            copySeparator = new System.Windows.Forms.ToolStripSeparator();
            copySeparator.Name = itemName;
            GridHelper.contextMenu.Items.Add(copySeparator);
        }
        // Copy row
        itemName = StringTable.nmb(-1733476357);
        System.Windows.Forms.ToolStripMenuItem copyRowItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            copyRowItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetBitmap492());
            copyRowItem.Name = itemName;
            copyRowItem.Click += new System.EventHandler(GridHelper.OnCopyRowClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfj();
        // Copy all rows
        itemName = StringTable.nmb(-1733476567);
        System.Windows.Forms.ToolStripMenuItem copyAllItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            copyAllItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetBitmap492());
            copyAllItem.Name = itemName;
            copyAllItem.Click += new System.EventHandler(GridHelper.OnCopyAllRowsClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qfk();
        // group - Dialog menu
        itemName = StringTable.nmb(-1733860550);
        System.Windows.Forms.ToolStripSeparator dialogSeparator = null;
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            dialogSeparator = new System.Windows.Forms.ToolStripSeparator();
            dialogSeparator.Name = itemName;
            GridHelper.contextMenu.Items.Add(dialogSeparator);
        }
        itemName = StringTable.nmb(-1733476584);
        System.Windows.Forms.ToolStripMenuItem filterTabItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            filterTabItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetImage138());
            filterTabItem.Name = itemName;
            filterTabItem.Click += new System.EventHandler(GridHelper.OnFilterTabClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgd();
        itemName = StringTable.nmb(-1733476493);
        System.Windows.Forms.ToolStripMenuItem sortTabItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            sortTabItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.BitmapResource043());
            sortTabItem.Name = itemName;
            sortTabItem.Click += new System.EventHandler(GridHelper.OnSortTabClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgn();
        itemName = StringTable.nmb(-1733476522);
        System.Windows.Forms.ToolStripMenuItem sortOrderItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            sortOrderItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.LoadImage228());
            sortOrderItem.Name = itemName;
            sortOrderItem.Click += new System.EventHandler(GridHelper.OnSortOrderClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgh();
        itemName = StringTable.nmb(-1733476726);
        System.Windows.Forms.ToolStripMenuItem statisticsItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            statisticsItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetImage50());
            statisticsItem.Name = itemName;
            statisticsItem.Click += new System.EventHandler(GridHelper.OnStatisticsTabClick);
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.GetString1302() + StringTable.nmb(-1733847263);
        itemName = StringTable.nmb(-1733476625);
        System.Windows.Forms.ToolStripSeparator exportSeparator = null;
        if (GridHelper.contextMenu.Items[itemName] == null)
        {
            exportSeparator = new System.Windows.Forms.ToolStripSeparator();
            exportSeparator.Name = itemName;
            GridHelper.contextMenu.Items.Add(exportSeparator);
        }
        // Export format menu
        itemName = StringTable.nmb(-1733476658);
        System.Windows.Forms.ToolStripMenuItem formatMenu = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items[itemName];
        if (formatMenu == null)
        {
            formatMenu = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.BitmapResource086());
            formatMenu.Name = itemName;
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgm();

        // The format items are created only while the drop-down is empty, one per key in the same
        // seven keys as ExportFormatKeys.
        if (formatMenu.DropDownItems.Count == 0)
        {
            // Create one item per export format
            System.Windows.Forms.ToolStripMenuItem formatItem = default(System.Windows.Forms.ToolStripMenuItem);
            string[] formats = new string[] 
            {
                StringTable.nmb(-1733978228), StringTable.nmb(-1733978214), StringTable.nmb(-1733978223), StringTable.nmb(-1733978172), StringTable.nmb(-1733978129), StringTable.nmb(-1733978125), StringTable.nmb(-1733978162)
            };
            foreach (string format in formats)
            {
                // Each item is created on the top-level list and then added to the drop-down,
                // which gives it a new owner and takes it out of the top-level list. Its text is
                // the upper-cased key plus a suffix, which OnExportFormatClick turns back into the
                // key.
                formatItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(format.ToUpper() + StringTable.nmb(-1733847263));
                formatItem.Name = StringTable.nmb(-1733476818) + format;
                formatMenu.DropDownItems.Add(formatItem);
                formatItem.Click += new System.EventHandler(GridHelper.OnExportFormatClick);
            }
        }
        // Code view
        itemName = StringTable.nmb(-1733476849);
        System.Windows.Forms.ToolStripMenuItem codeViewItem = default(System.Windows.Forms.ToolStripMenuItem);
        // The code view item lives in the format drop-down, so it is looked up there rather than
        // in the top-level items.
        if (formatMenu.DropDownItems[itemName] == null)
        {
            codeViewItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(string.Empty);
            codeViewItem.Name = itemName;
            formatMenu.DropDownItems.Add(codeViewItem);
            codeViewItem.Click += new System.EventHandler(GridHelper.OnCodeViewClick);
        }
        formatMenu.DropDownItems[itemName].Text = LocalizedResources.qfl() + StringTable.nmb(-1733847263);
        // Export menu
        itemName = StringTable.nmb(-1733476761);
        System.Windows.Forms.ToolStripMenuItem exportMenu = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items[itemName];
        if (exportMenu == null)
        {
            exportMenu = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetImage141());
            exportMenu.Name = itemName;
        }
        GridHelper.contextMenu.Items[itemName].Text = LocalizedResources.qgu();

        // Export to drive
        itemName = StringTable.nmb(-1733476794);
        System.Windows.Forms.ToolStripMenuItem exportDriveItem = null;
        // The export sub-items are looked up in the export menu's own drop-down and created on the
        // top level first, as the format items are.
        if (exportMenu.DropDownItems[itemName] == null)
        {
            exportDriveItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetImage64());
            exportDriveItem.Name = itemName;
            exportMenu.DropDownItems.Add(exportDriveItem);
            exportDriveItem.Click += new System.EventHandler(GridHelper.OnExportToDriveClick);
        }
        exportMenu.DropDownItems[itemName].Text = LocalizedResources.qgw();
        // Export report
        itemName = StringTable.nmb(-1733477968);
        System.Windows.Forms.ToolStripMenuItem exportReportItem = default(System.Windows.Forms.ToolStripMenuItem);
        if (exportMenu.DropDownItems[itemName] == null)
        {
            exportReportItem = (System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items.Add(LocalizedResources.GetImage141());
            exportReportItem.Name = itemName;
            exportMenu.DropDownItems.Add(exportReportItem);
            exportReportItem.Click += new System.EventHandler(GridHelper.OnExportReportClick);
        }
        exportMenu.DropDownItems[itemName].Text = LocalizedResources.qgv();
        // Returns the same strip that is held in contextMenu, which is how the static field
        // initializer receives it.
        return GridHelper.contextMenu;
    }

    /// <summary>
    /// Context Menu Strip open event.
    /// Update all menu
    /// </summary>
    private static void OnContextMenuOpened(object sender, System.EventArgs e)
    {
        //Set menu checked/unchecked
        ((System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items[StringTable.nmb(-1733477334)]).Checked = GridHelper.currentView.OptionsView.ShowGroupPanel;
        ((System.Windows.Forms.ToolStripMenuItem)GridHelper.contextMenu.Items[StringTable.nmb(-1733477367)]).Checked = GridHelper.currentView.OptionsView.ColumnAutoWidth;
    }

    /// Show grid dialog on the filter tab.
    private static void OnFilterDialogClick(object sender, System.EventArgs e)
    {
        if (sender is System.Windows.Forms.ToolStripMenuItem)
        {
            // Opens the filter tab for the view that was right-clicked.
            DataGridFilterForm.ShowModal(GridHelper.currentView, DataGridFilterForm.DialogTab.Filter);
        }
    }
    /// Show group panel menu.
    private static void OnToggleGroupPanelClick(object sender, System.EventArgs e)
    {
        if (sender is System.Windows.Forms.ToolStripMenuItem)
        {
            System.Windows.Forms.ToolStripMenuItem item = sender as System.Windows.Forms.ToolStripMenuItem;
            // The check mark mirrors the new state of the group panel rather than flipping on its
            // own.
            GridHelper.currentView.OptionsView.ShowGroupPanel = !GridHelper.currentView.OptionsView.ShowGroupPanel;
            item.Checked = GridHelper.currentView.OptionsView.ShowGroupPanel;
        }
    }
    /// Best fit columns menu.
    private static void OnBestFitColumnsClick(object sender, System.EventArgs e)
    {
        if (sender is System.Windows.Forms.ToolStripMenuItem)
        {
            System.Windows.Forms.ToolStripMenuItem item = sender as System.Windows.Forms.ToolStripMenuItem;
            // BestFitColumns sizes the columns to their content. The check mark then shows
            // ColumnAutoWidth, not whether a best fit ran.
            GridHelper.currentView.BestFitColumns();
            item.Checked = GridHelper.currentView.OptionsView.ColumnAutoWidth;
        }
    }
    /// Auto filter row menu.
    private static void OnToggleAutoFilterRowClick(object sender, System.EventArgs e)
    {
        if (sender is System.Windows.Forms.ToolStripMenuItem)
        {
            System.Windows.Forms.ToolStripMenuItem item = sender as System.Windows.Forms.ToolStripMenuItem;
            // Toogle element
            GridHelper.currentView.OptionsView.ShowAutoFilterRow = !GridHelper.currentView.OptionsView.ShowAutoFilterRow;

            // Save setting for all grids
            AppConfig.Settings.sel.skv.sft = GridHelper.currentView.OptionsView.ShowAutoFilterRow;

            // Active menu
            item.Checked = GridHelper.currentView.OptionsView.ShowAutoFilterRow;
        }
    }

    /// Search panel menu.
    private static void OnShowSearchPanelClick(object sender, System.EventArgs e)
    {
        if (sender is System.Windows.Forms.ToolStripMenuItem)
        {
            // The panel is opened only when the grid sits on a form and FindControlByName finds no
            // control under the name Show gives the panel, so each form shows at most one search
            // panel at a time.
            System.Windows.Forms.Form form = (System.Windows.Forms.Form)ControlFactory.GetParentForm(GridHelper.currentView.GridControl);
            if (form != null && ControlFactory.FindControlByName(form, StringTable.nmb(-1733476866)) == null)
            {
                new GridSearchPanel(GridHelper.currentView.GridControl).Show();
            }
        }
    }
    /// First row
    private static void OnFirstRowClick(object sender, System.EventArgs e)
    {
        // In multi-select mode this also makes row 0 the only selected row.
        GridHelper.FocusFirstRow(GridHelper.currentView);
    }
    /// Last row
    private static void OnLastRowClick(object sender, System.EventArgs e)
    {
        GridHelper.FocusLastRow(GridHelper.currentView);
    }
    /// Alternate row color
    private static void OnAlternateRowColorClick(object sender, System.EventArgs e)
    {
        // Odd and even appearance are set together from the item's state, which CheckOnClick has
        // already flipped.
        GridHelper.currentView.OptionsView.EnableAppearanceOddRow = (sender as System.Windows.Forms.ToolStripMenuItem).Checked;
        GridHelper.currentView.OptionsView.EnableAppearanceEvenRow = (sender as System.Windows.Forms.ToolStripMenuItem).Checked;
    }

    /// Select all row
    private static void OnSelectAllClick(object sender, System.EventArgs e)
    {
        GridHelper.currentView.SelectAll();
    }
    /// Select none row
    private static void OnSelectNoneClick(object sender, System.EventArgs e)
    {
        GridHelper.currentView.BeginUpdate();
        // Rows are unselected one by one inside BeginUpdate and EndUpdate to avoid a repaint per
        // row. FocusFirstRow then runs, so in multi-select mode row 0 ends up selected.
        for (int rowHandle = 0; rowHandle < GridHelper.currentView.RowCount; rowHandle++)
        {
            GridHelper.currentView.UnselectRow(rowHandle);
        }
        GridHelper.currentView.EndUpdate();
        GridHelper.FocusFirstRow(GridHelper.currentView);
    }
    /// Copy focused row
    private static void OnCopyRowClick(object sender, System.EventArgs e)
    {
        // Copies the focused row as tab-separated text without quotes.
        GridHelper.CopyRowToClipboard(GridHelper.currentView, GridHelper.currentView.FocusedRowHandle);
    }
    /// Copy all rows
    private static void OnCopyAllRowsClick(object sender, System.EventArgs e)
    {
        GridHelper.CopyAllRowsToClipboard(GridHelper.currentView);
    }
    /// Show grid dialog on the filter tab.
    private static void OnFilterTabClick(object sender, System.EventArgs e)
    {
        DataGridFilterForm.ShowModal(GridHelper.currentView, DataGridFilterForm.DialogTab.Filter);
    }
    /// Show grid dialog on the sort tab.
    private static void OnSortTabClick(object sender, System.EventArgs e)
    {
        DataGridFilterForm.ShowModal(GridHelper.currentView, DataGridFilterForm.DialogTab.Sort);
    }
    /// Show grid dialog on the sort tab.
    private static void OnSortOrderClick(object sender, System.EventArgs e)
    {
        // Opens the same sort tab as OnSortTabClick.
        DataGridFilterForm.ShowModal(GridHelper.currentView, DataGridFilterForm.DialogTab.Sort);
    }
    /// Show grid dialog on the statistics tab.
    private static void OnStatisticsTabClick(object sender, System.EventArgs e)
    {
        DataGridFilterForm.ShowModal(GridHelper.currentView, DataGridFilterForm.DialogTab.Statistics);
    }

    /// Export in the chosen format
    private static void OnExportFormatClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.ToolStripMenuItem item = sender as System.Windows.Forms.ToolStripMenuItem;
        if (item != null)
        {
            // The item text was built in BuildContextMenu as the format key in upper case plus a
            // suffix. This lower-cases it back and strips that suffix so it can match the key
            // comparisons in ExportWithDialog. If the menu text format changes, the suffix check
            // and the count passed to TextFormatter.RemoveLastChars must change with it.
            string format = item.Text.ToLower().Trim();
            format = TextFormatter.Format(format);
            if (format.EndsWith(StringTable.nmb(-1733847263)))
            {
                format = TextFormatter.RemoveLastChars(format, 3);
            }
            // An empty path makes ExportWithDialog open the save dialog in the default folder from
            // sdu.sop.
            string filePath = string.Empty;
            GridHelper.ExportWithDialog(ref filePath, GridHelper.currentView, format, true);
        }
    }
    /// Show grid dialog on the code tab.
    private static void OnCodeViewClick(object sender, System.EventArgs e)
    {
        DataGridFilterForm.ShowModal(GridHelper.currentView, DataGridFilterForm.DialogTab.Code);
    }
    /// Export to a drive
    private static void OnExportToDriveClick(object sender, System.EventArgs e)
    {
        // The first removable drive is used, except that drives whose letter is A or B are skipped
        // while sgd is true. For example, A:\ and E:\ give E:\ when sgd is true and A:\ when it is
        // false.
        System.Collections.Specialized.StringCollection drives = DriveHelper.GetRemovableDrives();
        string filePath = string.Empty;
        foreach (string drive in drives)
        {
            if (!AppConfig.Settings.sel.skv.sgd || (drive[0] != 'A' && drive[0] != 'B'))
            {
                filePath = drive;
                break;
            }
        }
        if (filePath == string.Empty)
        {
            // With no usable drive, a fixed path is used instead.
            filePath = StringTable.nmb(-1734280933);
        }

        // A fixed string is added to the chosen path; the result becomes the save dialog's
        // starting folder.
        filePath += StringTable.nmb(-1733927872);
        {
            string exportPath = filePath;
            // The format comes from the setting sgc, and the dialog is shown so the user can still
            // pick the name.
            GridHelper.ExportWithDialog(ref exportPath, GridHelper.currentView, AppConfig.Settings.sel.skv.sgc, true);
        }
    }
    /// Export report
    private static void OnExportReportClick(object sender, System.EventArgs e)
    {
        GridHelper.ExportLayoutAndSend(GridHelper.currentView, LocalizedResources.qgk());
    }
    #endregion
    #region "Save Grid to files"
    /// <summary>
    /// Export to delimited text file.
    /// </summary>
    public static void ExportGrid(DevExpress.XtraGrid.Views.Grid.GridView view, string filePath, string separator, bool quoted)
    {
        // Passes logErrors as false, so a write failure is thrown to the caller instead of being
        // logged here.
        GridHelper.WriteGridToFile(view, filePath, separator, quoted, false);
    }
    /// <summary>
    /// Export grid data to txt, csv file.
    /// </summary>
    public static void WriteGridToFile(DevExpress.XtraGrid.Views.Grid.GridView view, string filePath, string separator, bool quoted, bool logErrors)
    {
        System.IO.StreamWriter writer = null; 
        System.Text.StringBuilder line = null;

        try
        {
            // Save data to file
            writer = new System.IO.StreamWriter(filePath, false, System.Text.Encoding.GetEncoding(1250));

            // One builder is reused for each row and reset at the start of the row.
            line = new System.Text.StringBuilder(5000);

            // Show header
            if (AppConfig.Settings.sel.skv.sfx)
            {
                string header = string.Empty;
                string caption;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                {
                    caption = column.Caption.Replace(Environment.NewLine, StringTable.nmb(-1733903347));
                    if (quoted)
                    {
                        header += StringTable.nmb(-1734167489) + caption + StringTable.nmb(-1734167489) + separator;
                    }
                    else
                    {
                        header += caption + separator;
                    }
                }
                // Header and rows both pass through TextFormatter.igb before writing, each still
                // ending with the separator that follows its last cell.
                header = TextFormatter.igb(header);
                // Write data
                writer.WriteLine(header);
            }

            for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
            {
                line.Length = 0;
                for (int columnIndex = 0; columnIndex < view.Columns.Count; columnIndex++)
                {
                    // The display text is used, and the raw value's ToString replaces it only when
                    // the display text is empty.
                    string text = view.GetRowCellDisplayText(rowHandle, view.Columns[columnIndex]);
                    if (text == string.Empty)
                    {
                        object value = view.GetRowCellValue(rowHandle, view.Columns[columnIndex]);
                        if (value != null)
                        {
                            text = value.ToString();
                        }
                    }

                    // With quoting, each cell gets a double quote on both sides and then the
                    // separator. For example, two cells a and b with separator ; give "a";"b";
                    // before igb.
                    if (quoted)
                    {
                        line.Append('"');
                        line.Append(text);
                        line.Append('"');
                    }
                    else
                    {
                        line.Append(text);
                    }
                    line.Append(separator);
                }
                string rowText = TextFormatter.igb(line.ToString());
                // Write data
                writer.WriteLine(rowText);
            }
        }
        catch (System.Exception ex)
        {
            // Errors are logged when logErrors is set and passed on to the caller otherwise.
            // ExportGrid passes false, so its caller sees a failed text export.
            if (logErrors)
            {
                Logger.ShowInvalidPath(filePath, ex.Message);
            }
            else
            {
                throw;
            }
        }
        finally
        {
            // The writer is flushed and closed even after an error, so the file is released before
            // the exception leaves the method.
            if (writer != null)
            {
                // Close file IO
                writer.Flush();
                writer.Close();
            }
        }
    }

    /// <summary>
    /// Return the file extension of an export format.
    /// </summary>
    public static string GetFormatExtension(string format)
    {
        // Maps a format key to its file extension. Some keys are their own extension, keys not
        // listed give an empty string, and nine keys are recognized: the seven in ExportFormatKeys
        // plus two more.
        if (format == StringTable.nmb(-1733978223))
        {
            return StringTable.nmb(-1733477917);
        }
        if (format == StringTable.nmb(-1733477996))
        {
            return StringTable.nmb(-1733477941);
        }
        if (format == StringTable.nmb(-1733978129))
        {
            return StringTable.nmb(-1733477927);
        }
        if (format == StringTable.nmb(-1733978228))
        {
            return StringTable.nmb(-1733478099);
        }
        if (format == StringTable.nmb(-1733978214))
        {
            return StringTable.nmb(-1733478092);
        }
        if (format == StringTable.nmb(-1733978125))
        {
            return StringTable.nmb(-1733978125);
        }
        if (format == StringTable.nmb(-1733978162))
        {
            return StringTable.nmb(-1733978162);
        }
        if (format == StringTable.nmb(-1733978172))
        {
            return StringTable.nmb(-1733478125);
        }
        if (format == StringTable.nmb(-1733978139))
        {
            return StringTable.nmb(-1733978139);
        }
        return string.Empty;
    }
    /// Return the export formats with their extensions
    public static string[] GetExportFormatLabels()
    {
        // One label per ExportFormatKeys entry, in the same order: key, a fixed separator, then
        // the extension from GetFormatExtension.
        string[] labels = new string[ExportFormatKeys.Length];
        for (int index = 0; index < labels.Length; index++)
        {
            labels[index] = ExportFormatKeys[index] + StringTable.nmb(-1733939609) + GridHelper.GetFormatExtension(ExportFormatKeys[index]);
        }
        return labels;
    }
    #endregion
    #region "Save and open saved file"
    /// <summary>
    /// Save grid data to file.
    /// </summary>
    public static bool ExportWithDialog(ref string filePath, DevExpress.XtraGrid.Views.Grid.GridView view, string format, bool showDialog)
    {

        if (showDialog)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            // A non-empty path is used as the dialog's starting folder; otherwise the folder from
            // sdu.sop is used.
            if (filePath.Trim() != string.Empty)
            {
                dialog.InitialDirectory = filePath.Trim();
            }
            else
            {
                dialog.InitialDirectory = AppConfig.Settings.sdu.sop;
            }
            dialog.CheckPathExists = true;
            dialog.OverwritePrompt = true;
            dialog.DefaultExt = format;
            // The format key fills both placeholders of the fixed filter pattern and is also the
            // dialog's default extension.
            dialog.Filter = string.Format(StringTable.nmb(-1733478023), format, format);
            // Show save dialog
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filePath = dialog.FileName;
            }
            else
            {
                // Cancelling the dialog returns false without writing anything.
                return false;
            }
        }

        // With no dialog and an empty path, nothing is written and true is still returned.
        if (filePath.Trim() != string.Empty)
        {
            // Use same folder as file
            filePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(filePath), System.IO.Path.GetFileNameWithoutExtension(filePath));
            // Write file with extention
            filePath += StringTable.nmb(-1733904540);

            try
            {
                // The two delimited-text keys both write with the same key as extension and the
                // sfy separator; one quotes cells and the other does not. The other keys go to the
                // view's Xls, Html, Mht, Pdf and Rtf exporters.
                if (format == StringTable.nmb(-1733978214))
                {
                    filePath += StringTable.nmb(-1733978228);
                    GridHelper.ExportGrid(view, filePath, AppConfig.Settings.sel.skv.sfy, true);
                }
                else if (format == StringTable.nmb(-1733978228))
                {
                    filePath += StringTable.nmb(-1733978228);
                    GridHelper.ExportGrid(view, filePath, AppConfig.Settings.sel.skv.sfy, false);
                }
                else if (format == StringTable.nmb(-1733978223))
                {
                    filePath += StringTable.nmb(-1733978223);
                    view.ExportToXls(filePath);
                }
                else if (format == StringTable.nmb(-1733978125))
                {
                    filePath += StringTable.nmb(-1733978125);
                    // AutoWidth is turned off before the HTML export, and it stays off on the view
                    // afterwards.
                    view.OptionsPrint.AutoWidth = false;
                    view.ExportToHtml(filePath);
                }
                else if (format == StringTable.nmb(-1733978162))
                {
                    filePath += StringTable.nmb(-1733978162);
                    view.ExportToMht(filePath);
                }
                else if (format == StringTable.nmb(-1733978129))
                {
                    filePath += StringTable.nmb(-1733978129);
                    view.ExportToPdf(filePath);
                }
                else if (format == StringTable.nmb(-1733978139))
                {
                    filePath += StringTable.nmb(-1733978139);
                }
                else if (format == StringTable.nmb(-1733978172))
                {
                    filePath += StringTable.nmb(-1733978172);
                    view.ExportToRtf(filePath);
                }

                // Open file after write
                if (AppConfig.Settings.sel.skv.sga)
                {
                    // With the open-after-export setting sga on, the written file is opened
                    // through the shell. If that fails, the failure is logged and false is
                    // returned even though the file was written.
                    try
                    {
                        System.Diagnostics.Process.Start(filePath);
                    }
                    catch
                    {
                        Logger.nky(filePath, string.Empty);
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from writing, including those ExportGrid passes on, is logged with
                // the path and gives false.
                Logger.nlf(filePath, ex.Message);
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Build tab separated text of one row.
    /// </summary>
    private static string BuildRowText(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, bool quoted)
    {
        // Cells are joined by tabs and the trailing tab is removed. For example, cells a, b and an
        // empty cell give a, tab, b, tab, then a new line. A view with no columns gives only the
        // new line.
        System.Text.StringBuilder builder = new System.Text.StringBuilder(2000);
        for (int columnIndex = 0; columnIndex < view.Columns.Count; columnIndex++)
        {
            string text = view.GetRowCellDisplayText(rowHandle, view.Columns[columnIndex]);
            if (text == string.Empty)
            {
                object value = view.GetRowCellValue(rowHandle, view.Columns[columnIndex]);
                if (value != null)
                {
                    text = value.ToString();
                }
            }
            if (quoted)
            {
                builder.Append('"');
                builder.Append(text);
                builder.Append('"');
            }
            else
            {
                builder.Append(text);
            }
            builder.Append('\t');
        }
        if (builder.Length > 0)
        {
            builder.Remove(builder.Length - 1, 1);
        }
        builder.Append(Environment.NewLine);
        return builder.ToString();
    }
    /// <summary>
    /// Copy one row to clipboard.
    /// </summary>
    public static void CopyFocusedRow(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        GridHelper.CopyRowToClipboard(view, view.FocusedRowHandle);
    }
    /// <summary>
    /// Copy one row to clipboard.
    /// </summary>
    public static void CopyRowToClipboard(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
    {
        // Clipboard calls must run on an STA thread, as a WinForms UI thread is.
        System.Windows.Forms.Clipboard.Clear();
        System.Windows.Forms.Clipboard.SetText(GridHelper.BuildRowText(view, rowHandle, false));
    }
    /// <summary>
    /// Copy all row to clipboard.
    /// </summary>
    public static void CopyAllRowsToClipboard(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        System.Windows.Forms.Clipboard.Clear();
        System.Text.StringBuilder builder = new System.Text.StringBuilder(2000);
        for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
        {
            // Rows are appended in row handle order, each ending with its own new line from
            // BuildRowText.
            builder.Append(GridHelper.BuildRowText(view, rowHandle, false));
        }
        System.Windows.Forms.Clipboard.SetText(builder.ToString());
    }
    #endregion
    #region "Set Focus handle"
    /// <summary>
    /// Navigate first grid row.
    /// </summary>
    public static void FocusFirstRow(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        // When grid is Empty you can't set value
        if (!view.IsEmpty)
        {
            // Does nothing on an empty view. In multi-select mode row 0 becomes the only selected
            // row before it is focused.
            if (view.OptionsSelection.MultiSelect)
            {
                view.ClearSelection();
                view.SelectRow(0);
            }
            view.FocusedRowHandle = 0;
        }
    }
    /// <summary>
    /// Navigate up grid row.
    /// </summary>
    public static void MoveFocusUp(DevExpress.XtraGrid.Views.Grid.GridView view, int step)
    {
        // The target is clamped at the first row. For example, row 2 focused with step 5 gives 2 -
        // 5 = -3, which is below 0, so row 0.
        int rowHandle = 0;
        if (!view.IsEmpty)
        {
            if (view.FocusedRowHandle - step < 0)
            {
                rowHandle = 0;
            }
            else
            {
                rowHandle = view.FocusedRowHandle - step;
            }
            if (view.OptionsSelection.MultiSelect)
            {
                view.ClearSelection();
                view.SelectRow(rowHandle);
            }
            view.FocusedRowHandle = rowHandle;
        }
    }
    /// <summary>
    /// Navigate down grid row.
    /// </summary>
    public static void MoveFocusDown(DevExpress.XtraGrid.Views.Grid.GridView view, int step)
    {
        int rowHandle = 0;
        if (!view.IsEmpty)
        {
            // The target is clamped at the last row. For example, with 10 rows, row 8 focused and
            // step 5, 13 is above 9, so row 9.
            if (view.FocusedRowHandle + step > view.RowCount - 1)
            {
                rowHandle = view.RowCount - 1;
            }
            else
            {
                rowHandle = view.FocusedRowHandle + step;
            }
            if (view.OptionsSelection.MultiSelect)
            {
                view.ClearSelection();
                view.SelectRow(rowHandle);
            }
            view.FocusedRowHandle = rowHandle;
        }
    }

    /// <summary>
    /// Navigate last grid row.
    /// </summary>
    public static void FocusLastRow(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        // In multi-select mode the last row becomes the only selected row before it is focused.
        if (!view.IsEmpty)
        {
            if (view.OptionsSelection.MultiSelect)
            {
                view.ClearSelection();
                view.SelectRow(view.RowCount - 1);
            }
            view.FocusedRowHandle = view.RowCount - 1;
        }
    }
    /// <summary>
    /// Locate row on column by value.
    /// </summary>
    public static int LocateRowByValue(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, string value)
    {
        // Searches from row 0 by value first, then by display text. A negative result means
        // neither search found the value.
        int rowHandle = view.LocateByValue(0, column, value);
        if (rowHandle < 0)
        {
            rowHandle = view.LocateByDisplayText(0, column, value);
        }

        return rowHandle;
    }
    /// <summary>
    /// Navigate focus row by value.
    /// </summary>
    public static int FocusRowByValue(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn column, string value)
    {
        int rowHandle = GridHelper.LocateRowByValue(view, column, value);
        if (rowHandle >= 0)
        {
            // On a hit in multi-select mode the selection is narrowed to that row before focusing.
            // The handle is returned either way, negative when nothing was found.
            if (view.OptionsSelection.MultiSelect)
            {
                view.ClearSelection();
                view.SelectRow(rowHandle);
            }
            view.FocusedRowHandle = rowHandle;
        }
        return rowHandle;
    }
    /// <summary>
    /// Navigate focus row by value.
    /// </summary>
    public static int FocusRowByColumnName(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, string value)
    {
        // The column is looked up by field name and the rest is done by FocusRowByValue.
        return GridHelper.FocusRowByValue(view, view.Columns[fieldName], value);
    }
    /// <summary>
    /// Navigate focus row by value.
    /// </summary>
    public static int FocusRowByIntValue(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, int value)
    {
        // Rows are scanned in order and the first equal value is focused; the selection is left
        // unchanged. Convert.ToInt32 turns a null cell into 0, and each cell scanned before a
        // match must convert.
        for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
        {
            int cellValue = Convert.ToInt32(view.GetRowCellValue(rowHandle, fieldName));
            if (value == cellValue)
            {
                view.FocusedRowHandle = rowHandle;
                return rowHandle;
            }
        }
        return -1;
    }
    #endregion
    #region "Row Validate"
    /// <summary>
    /// Check the focused row is neither a Group Row nor a Filter Row.
    /// </summary>
    public static bool IsFocusedRowDataRow(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        int rowHandle = view.FocusedRowHandle;
        return GridHelper.IsDataRow(view, rowHandle);
    }
    /// <summary>
    /// Check the row is neither a Group Row nor a Filter Row.
    /// </summary>
    public static bool IsDataRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
    {
        // Group rows and the auto filter row fail this test; other handles count as data rows.
        return (!view.IsGroupRow(rowHandle)) && (!view.IsFilterRow(rowHandle));
    }
    #endregion
    #region "Filter data on Grid"
    /// <summary>
    /// Filter with StringCollections.
    /// </summary>
    private static void ApplyValueFilter(DevExpress.XtraGrid.Views.Grid.GridView view, GridHelper.FilterKind kind, string fieldName, System.Collections.Specialized.StringCollection values)
    {
        string filter = string.Empty;
        string separator = string.Empty;
        // All column filters are cleared first, so the view is left unfiltered even when the early
        // return below is taken.
        view.ClearColumnsFilter();
        if (kind == GridHelper.FilterKind.AndFilter)
        {
            separator = StringTable.nmb(-1733478067);
        }
        else if (kind == GridHelper.FilterKind.OrFilter)
        {
            separator = StringTable.nmb(-1733478053);
        }
        // An unknown kind or an empty list ends here, after the clearing above.
        if (separator == string.Empty || values.Count == 0)
        {
            return;
        }
        foreach (string value in values)
        {
            // Each value adds one condition built from a fixed format with the field name, the
            // value and the separator, so the joined text ends with an extra separator.
            filter += string.Format(StringTable.nmb(-1733478064), fieldName, value, separator);
        }
        filter = filter.Trim();
        // The trailing separator is cut off by removing its length from the end of the trimmed
        // text.
        filter = filter.Substring(0, filter.Length - separator.Length);

        // DisplayText mode makes the filter compare against the shown text of the column.
        view.Columns[fieldName].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        view.Columns[fieldName].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter.Trim());
    }
    public static void AppendFilterCondition(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, string condition, string description, ref string filterText)
    {
        // A blank condition leaves both the view and filterText unchanged.
        if (condition.Trim() == string.Empty)
        {
            return;
        }

        string filterOperator = string.Empty;
        string operand = string.Empty;
        // The condition is upper-cased as a whole, so the operand is upper-cased along with the
        // operator.
        condition = condition.Trim().ToUpper();
        foreach (string prefix in GridHelper.FilterOperatorPrefixes)
        {
            // The first matching prefix wins. If none matches, operator and operand stay empty.
            if (condition.StartsWith(prefix))
            {
                filterOperator = prefix;
                operand = condition.Substring(prefix.Length).Trim();
                break;
            }
        }

        view.ActiveFilterEnabled = true;
        // ActiveFilterString is replaced, not combined, so only the latest condition filters the
        // view, while filterText collects each condition with its description between fixed
        // separators.
        filterText += (view.ActiveFilterString = string.Format(StringTable.nmb(-1733478213), fieldName, filterOperator, operand)) + StringTable.nmb(-1733903347) + description + StringTable.nmb(-1733903347);
    }
    /// Clear all filters and filter the column
    public static void ReplaceColumnFilter(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, string text)
    {
        // Reset 
        view.ClearColumnsFilter();
        // do filter
        GridHelper.SetColumnFilterText(view, fieldName, text);
    }

    /// <summary> 
    /// Filter the column by the given text.
    /// </summary> 
    public static void SetColumnFilterText(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, string text)
    {
        // A blank text leaves the column's filter as it was; ReplaceColumnFilter has still cleared
        // all filters by then.
        if (text.Trim() == string.Empty)
        {
            return;
        }
        // The field name and trimmed text fill a fixed pattern, and the result replaces this
        // column's filter only.
        string filter = string.Format(StringTable.nmb(-1733478257), fieldName, text.Trim());
        view.Columns[fieldName].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter);
    }
    /// <summary>
    /// Filter boolean
    /// </summary>
    public static void FilterByBool(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, bool value)
    {
        view.ClearColumnsFilter();
        GridHelper.SetBoolColumnFilter(view, fieldName, value);
    }
    /// Filter boolean column
    public static void SetBoolColumnFilter(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, bool value)
    {
        // The pattern gets one of two fixed keys depending on value, and the result replaces this
        // column's filter.
        string filter = string.Format(StringTable.nmb(-1733478243), fieldName, value ? StringTable.nmb(-1733446353) : StringTable.nmb(-1733440650));
        view.Columns[fieldName].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter);
    }

    /// <summary>
    /// Filter And operator
    /// </summary>
    public static void FilterByValues(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, System.Collections.Specialized.StringCollection values)
    {
        // Joins the values with the AndFilter separator.
        GridHelper.ApplyValueFilter(view, GridHelper.FilterKind.AndFilter, fieldName, values);
    }
    /// <summary>
    /// Filter Or operator
    /// </summary>
    public static void FilterByExcludedValues(DevExpress.XtraGrid.Views.Grid.GridView view, string fieldName, System.Collections.Specialized.StringCollection values)
    {
        // Joins the values with the OrFilter separator.
        GridHelper.ApplyValueFilter(view, GridHelper.FilterKind.OrFilter, fieldName, values);
    }
    #endregion
    #region "Export data with given file"
    /// <summary>
    /// Export the grid to a file and pass it on with the given title.
    /// </summary>
    public static bool ExportLayoutAndSend(DevExpress.XtraGrid.Views.Grid.GridView view, string title)
    {
        // No target folder
        if (AppConfig.Settings.sdu.sob.Trim() == string.Empty)
        {
            // Without a target folder in sdu.sob, the empty path is reported and nothing is
            // written.
            Logger.ShowInvalidPath(AppConfig.Settings.sdu.sob, string.Empty);
            return false;
        }

        // The file gets a fixed name in the sob folder; ExportWithDialog later replaces its
        // extension with the format key.
        string fileName = StringTable.nmb(-1733478163);
        string filePath = System.IO.Path.Combine(AppConfig.Settings.sdu.sob, fileName);
        string format = AppConfig.Settings.sel.skv.sgb;
        if (format.Trim() == string.Empty)
        {
            // With no format set in sgb, the default is the unquoted delimited-text key.
            format = StringTable.nmb(-1733978228);
        }
        // The open-after-export setting sga is saved, switched off for the export and put back on
        // both exit paths, so the user's setting is unchanged afterwards.
        bool openAfterExport = AppConfig.Settings.sel.skv.sga;
        // Do not open the file after export
        AppConfig.Settings.sel.skv.sga = false;
        // No dialog is shown. filePath comes back through ref with the extension ExportWithDialog
        // added, so the path passed on below is the file actually written.
        if (!GridHelper.ExportWithDialog(ref filePath, view, format, false))
        {
            Logger.ShowInvalidPath(filePath, string.Empty);
            // Restore
            AppConfig.Settings.sel.skv.sga = openAfterExport;
            return false;
        }
        // Restore
        AppConfig.Settings.sel.skv.sga = openAfterExport;

        // The title and the written file path go to ClipboardHelper.str, and a return of 0 counts
        // as success.
        int result = ClipboardHelper.str(string.Empty, title, string.Empty, filePath);
        return result == 0;
    }
    #endregion
}
