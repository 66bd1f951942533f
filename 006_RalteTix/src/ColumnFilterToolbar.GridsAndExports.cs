/*
 * Fills many DevExpress grids and summary panels from query text built by repository helpers, and
 * turns clicks on link columns into editor or settings forms. Each loader runs a query through
 * DataAccess and hands the resulting DataSet to ShowDataSet, which binds the first table. Click
 * handlers share one pattern: act only when the mouse is over a given column, read an id from the
 * focused row, and open a form for that id. Display-text and custom-sort handlers change what
 * cells show and how numeric-suffix columns order. OnNodeFocusChanged and RefreshCaptionAndGrid
 * reload their panels from toolbar toggle state, so the toggles set that state and then call them
 * again. RunAllReports exports chosen grids to files by selecting tree nodes one at a time.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class ColumnFilterToolbar : ButtonDialog
{
    /// <summary>
    /// The grid shows the set's first table because that table's name becomes DataMember; a set
    /// with no tables makes the Tables indexer throw.
    /// </summary>
    private static void ShowDataSet(GridControl grid, DataSet data)
    {
        grid.DataSource = data;
        grid.DataMember = data.Tables[0].TableName;
    }

    /// <summary>
    /// Clicks anywhere else in the grid do nothing, because the mouse must be over Grid15Column3;
    /// the editor then gets the focused row's id and code.
    /// </summary>
    private void OnSaveClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid15View, Grid15Column3))
        {
            int id = GridHelper.GetFocusedCellInt(Grid15View, Grid15Column1);
            string code = GridHelper.GetFocusedCellText(Grid15View, Grid24Column7);
            RecordEditForm4.ShowEditor(DataAccess.EditMode.Edit, code, id);
        }
    }

    /// <summary>
    /// Also called directly with null arguments by the Summary and Detail toggles, so it never
    /// reads e. The first branch whose tab page matches loads its panel or grid and returns.
    /// </summary>
    private void OnNodeFocusChanged(object sender, FocusedRowChangedEventArgs e)
    {
        // kind stays empty when no tree node is selected, when it has no parent, or when the
        // parent's name matches neither key.
        string kind = string.Empty;
        if (this.NavigationTree.SelectedNode != null)
        {
            if (this.NavigationTree.SelectedNode.Parent != null && this.NavigationTree.SelectedNode.Parent.Name == StringTable.Get(-1734071899))
                kind = StringTable.Get(-1734036754);
            else if (this.NavigationTree.SelectedNode.Parent != null && this.NavigationTree.SelectedNode.Parent.Name == StringTable.Get(-1734071951))
                kind = StringTable.Get(-1733909036);
        }

        // Toolbar07 is hidden on every call, before any early return.
        this.Toolbar07.Visible = false;

        // A result of -1 means there is no usable focused id; only LeftSummary is cleared in that
        // case and nothing else loads.
        int id = GridHelper.GetFocusedCellIntByNameOrDefault(Grid15View, StringTable.Get(-1733877263), -1);
        if (id == -1)
        {
            this.LeftSummary.ClearData();
            return;
        }

        string code = GridHelper.GetFocusedCellText(Grid15View, Grid15Column3);
        string extra = string.Empty;
        // extra stays empty and is passed to the Named formatters, and connection goes into every
        // query formatter that takes it.
        int connection = AppConfig.Connections.AppSettings2.ConnectionString;

        // On the first nested page, Toolbar07Button2 picks the id-based query and Toolbar07Button3
        // the code-based one; with neither checked the method returns and LeftSummary keeps its
        // old data.
        if (this.NestedTabControl.SelectedTabPage == NestedTabPage01)
        {
            StringCollection values = null;
            if (Toolbar07Button2.Checked)
                values = DataAccess.GetColumnValuesAsCollection(PageStore2.FormatCaptionLabel(kind, id, connection), StringTable.Get(-1733848478));
            else if (Toolbar07Button3.Checked)
                values = DataAccess.GetColumnValuesAsCollection(PageStore2.FormatNamedLabel(kind, code, extra, connection), StringTable.Get(-1733848478));
            else
                return;
            // The same column key names both the column read from the query and the one
            // LoadFilteredData filters on.
            this.LeftSummary.LoadFilteredData(values, StringTable.Get(-1733848478));
            return;
        }
        // Mirrors the first page, but uses the Suffix formatters and fills RightSummary instead.
        if (this.NestedTabControl.SelectedTabPage == NestedTabPage02)
        {
            StringCollection values = null;
            if (Toolbar07Button2.Checked)
                values = DataAccess.GetColumnValuesAsCollection(PageStore2.FormatCaptionSuffix(kind, id, connection), StringTable.Get(-1733848478));
            else if (Toolbar07Button3.Checked)
                values = DataAccess.GetColumnValuesAsCollection(PageStore2.FormatNamedSuffix(kind, code, extra, connection), StringTable.Get(-1733848478));
            else
                return;
            this.RightSummary.LoadFilteredData(values, StringTable.Get(-1733848478));
            return;
        }
        if (this.NestedTabControl.SelectedTabPage == NestedTabPage03)
        {
            ShowDataSet(Grid16, DataAccess.FillDataSet(RecordGateway4.BuildRangeLimit(id), StringTable.Get(-1734073098)));
            return;
        }
        if (this.NestedTabControl.SelectedTabPage == NestedTabPage04)
        {
            ShowDataSet(Grid17, DataAccess.FillDataSet(PageStore2.FormatRankFilter(id), StringTable.Get(-1734072865)));
            return;
        }
        // Only on this page is the first kind value swapped for another key before the query is
        // built; other kinds, including empty, pass through unchanged.
        if (this.NestedTabControl.SelectedTabPage == NestedTabPage05)
        {
            if (kind == StringTable.Get(-1734036754))
            {
                kind = StringTable.Get(-1733908007);
            }
            ShowDataSet(Grid18, DataAccess.FillDataSet(RecordRepository3.BuildFormattedQuery(kind, id), StringTable.Get(-1734073151)));
            return;
        }
        // When no page matches, nothing loads beyond the Toolbar07 reset above.
        if (this.NestedTabControl.SelectedTabPage == MainTabPage20)
        {
            ShowDataSet(Grid24, DataAccess.FillDataSet(PageStore2.FormatIdClause(id), StringTable.Get(-1734073151)));
        }
    }

    /// <summary>
    /// ShowDialog blocks until the editor closes, and a form shown that way is not disposed on
    /// close, so Dispose is called explicitly.
    /// </summary>
    private void OnOpenDialogClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid16View, Grid16Column2))
        {
            int id = GridHelper.GetFocusedCellInt(Grid16View, Grid16Column1);
            RecordEditForm3 editForm = new RecordEditForm3(DataAccess.EditMode.Edit, id);
            editForm.ShowDialog();
            editForm.Dispose();
        }
    }

    /// <summary>
    /// The fixed key passed as the editor's kind is the same one OnNodeFocusChanged assigns for the
    /// second parent-node name.
    /// </summary>
    private void OnPrintReportClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid17View, Grid17Column2))
        {
            int id = GridHelper.GetFocusedCellInt(Grid17View, Grid17Column1);
            RecordEditForm4.ShowEditor(DataAccess.EditMode.Edit, StringTable.Get(-1733909036), id);
        }
    }

    /// <summary>
    /// Uses the key that OnNodeFocusChanged substitutes on the fifth nested page.
    /// </summary>
    private void OnPreviewClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid24View, Grid24Column3))
        {
            int id = GridHelper.GetFocusedCellInt(Grid24View, Grid24Column1);
            RecordEditForm4.ShowEditor(DataAccess.EditMode.Edit, StringTable.Get(-1733908007), id);
        }
    }

    /// <summary>
    /// Only the shown text changes; the cell's stored value stays the raw field name, and null
    /// values keep their default text.
    /// </summary>
    private void FormatValueDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid18Column6 && e.Value != null)
            e.DisplayText = RecordRepository14.LocalizeFieldName(e.Value.ToString());
    }

    /// <summary>
    /// Opens EntryEditorForm2 with Detail as the owner kind, using the id from the focused Grid18
    /// row.
    /// </summary>
    private void OnShowCommandClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid18View, Grid18Column3))
        {
            int id = GridHelper.GetFocusedCellInt(Grid18View, Grid18Column1);
            EntryEditorForm2.ShowEditor(EntryEditorForm2.OwnerForm.Detail, DataAccess.EditMode.Edit, id);
        }
    }

    /// <summary>
    /// Grid27Column49 shows the current row limit on every row whatever the cell holds, even null,
    /// while the other two columns need a non-null value. One handler checks columns from both
    /// Grid27 and Grid25; each event carries a column of the raising view, so only that view's
    /// columns can match.
    /// </summary>
    private void FormatColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid27Column49)
        {
            e.DisplayText = DataAccess.GetRowLimit().ToString();
            return;
        }
        if (e.Column == Grid27Column44 && e.Value != null)
        {
            e.DisplayText = RecordRepository14.LocalizeFieldName(e.Value.ToString());
            return;
        }
        if (e.Column == Grid25Column9 && e.Value != null)
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
    }

    /// <summary>
    /// Two link columns lead to different forms; the first match returns, so each click opens at
    /// most one form.
    /// </summary>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid25View, Grid25Column17))
        {
            int id = GridHelper.GetFocusedCellInt(Grid25View, Grid26Column53);
            RecordEditForm4.ShowEditor(DataAccess.EditMode.Edit, StringTable.Get(-1733908007), id);
            return;
        }
        if (GridHelper.IsMouseOnGridColumn(Grid25View, Grid25Column3))
        {
            int id = GridHelper.GetFocusedCellInt(Grid25View, Grid26Column52);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Device, id);
        }
    }

    /// <summary>
    /// The two Toolbar07 buttons behave as a radio pair: both states are set explicitly, then the
    /// nested panel reloads in the new mode.
    /// </summary>
    private void OnSelectSummaryClick(object sender, EventArgs e)
    {
        Toolbar07Button3.Checked = true;
        Toolbar07Button2.Checked = false;
        OnNodeFocusChanged(this, null);
    }

    /// <summary>
    /// Same as the Summary toggle, with the checked button reversed.
    /// </summary>
    private void OnSelectDetailClick(object sender, EventArgs e)
    {
        Toolbar07Button3.Checked = false;
        Toolbar07Button2.Checked = true;
        OnNodeFocusChanged(this, null);
    }

    /// <summary>
    /// Grid19 and Grid26 are bound the same way from a ready query, with the same table key.
    /// </summary>
    private void BindGrid(string query)
    {
        ShowDataSet(Grid19, DataAccess.FillDataSet(query, StringTable.Get(-1734037735)));
    }

    private void BindSecondaryGrid(string query)
    {
        ShowDataSet(Grid26, DataAccess.FillDataSet(query, StringTable.Get(-1734037735)));
    }

    /// <summary>
    /// Opens the device record whose id is in Grid26Column51 of the focused row.
    /// </summary>
    private void OnRefreshClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid26View, Grid26Column10))
        {
            int id = GridHelper.GetFocusedCellInt(Grid26View, Grid26Column51);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Device, id);
        }
    }

    /// <summary>
    /// The query is built for the current language index with -1 and an empty string as the other
    /// filter arguments.
    /// </summary>
    private void LoadMainGrid()
    {
        string query = ProductRepository.BuildOrderedClause(LanguageInfo.GetCurrentIndex(), -1, AppConfig.Connections.AppSettings2.ConnectionString, string.Empty);
        ShowDataSet(Grid21, DataAccess.FillDataSet(query, StringTable.Get(-1733873267)));
    }

    /// <summary>
    /// Both Grid21 date columns go through Clock.FormatDateTime; other columns and null values keep
    /// their default text.
    /// </summary>
    private void FormatPairDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid21Column4 && e.Value != null)
        {
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
            return;
        }
        if (e.Column == Grid21Column5 && e.Value != null)
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
    }

    /// <summary>
    /// The product id comes from Toolbar05Column of the focused Grid21 row.
    /// </summary>
    private void OnExportAllClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid21View, Grid21Column11))
        {
            int id = GridHelper.GetFocusedCellInt(Grid21View, Toolbar05Column);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Product, id);
        }
    }

    /// <summary>
    /// Passes Grid21Column12 and the sort event to GridHelper.CompareColumnValues, which sets the
    /// outcome.
    /// </summary>
    private void OnColumnSort(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid21View, Grid21Column12, e);
    }

    /// <summary>
    /// The Toolbar05 pair picks the query and the caption; with neither checked both stay empty and
    /// the empty query still goes to FillDataSet. The grid is bound before LoadSelectedRowDetails
    /// runs, so the details follow the newly focused row.
    /// </summary>
    private void RefreshCaptionAndGrid()
    {
        string query = string.Empty;
        string caption = string.Empty;
        if (Toolbar05Button1.Checked)
        {
            query = RecordRepository8.BuildWhereClause(AppConfig.Connections.AppSettings2.ConnectionString);
            caption = Toolbar05Button1.Text;
        }
        else if (Toolbar05Button2.Checked)
        {
            query = RecordRepository8.BuildOrWhereClause(AppConfig.Connections.AppSettings2.ConnectionString);
            caption = Toolbar05Button2.Text;
        }
        // Every occurrence of the key's text is stripped from the button caption before it becomes
        // the header of the named Grid20 column.
        caption = caption.Replace(StringTable.Get(-1734073110), string.Empty);
        Grid20View.Columns[StringTable.Get(-1733882941)].Caption = caption;
        ShowDataSet(Grid20, DataAccess.FillDataSet(query, StringTable.Get(-1734037656)));
        LoadSelectedRowDetails(this, null);
    }

    /// <summary>
    /// Only Grid20Column1 is reformatted, and only when its value is non-null.
    /// </summary>
    private void FormatAmountDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid20Column1 && e.Value != null)
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
    }

    /// <summary>
    /// Called as a focus-change handler and directly with null arguments from
    /// RefreshCaptionAndGrid. values stays null when neither Toolbar05 button is checked, and that
    /// null is what ContextSummary.LoadFilteredData receives.
    /// </summary>
    private void LoadSelectedRowDetails(object sender, FocusedRowChangedEventArgs e)
    {
        StringCollection values = null;
        int id = GridHelper.GetFocusedCellInt(Grid20View, Grid20Column1);
        if (Toolbar05Button1.Checked)
            values = DataAccess.GetColumnValuesAsCollection(PageStore5.BuildKeyClause(id, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1733848478));
        else if (Toolbar05Button2.Checked)
            values = DataAccess.GetColumnValuesAsCollection(PageStore5.BuildSimpleClause(id, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1733848478));
        this.ContextSummary.LoadFilteredData(values, StringTable.Get(-1733848478));
    }

    /// <summary>
    /// Makes Toolbar05Button1 the only checked button, then rebuilds caption, grid and details.
    /// </summary>
    private void OnSortByNameChecked(object sender, EventArgs e)
    {
        Toolbar05Button2.Checked = false;
        Toolbar05Button1.Checked = true;
        RefreshCaptionAndGrid();
    }

    /// <summary>
    /// Makes Toolbar05Button2 the only checked button, then rebuilds caption, grid and details.
    /// </summary>
    private void OnSortByCodeChecked(object sender, EventArgs e)
    {
        Toolbar05Button1.Checked = false;
        Toolbar05Button2.Checked = true;
        RefreshCaptionAndGrid();
    }

    /// <summary>
    /// The period lookup is filled only while the combo is empty, so later calls keep the user's
    /// choice instead of resetting it to the default value.
    /// </summary>
    private void LoadPeriodFilter()
    {
        if (Toolbar04Combo.ComboBox.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(Toolbar04Combo.ComboBox, ReportDataAccess.BuildCountClause(LanguageInfo.GetCurrentIndex()),
                StringTable.Get(-1733849687), StringTable.Get(-1733823746));
            Toolbar04Combo.ComboBox.SelectedValue = StringTable.Get(-1734073136);
        }
        // The column-set id is read from Toolbar07Combo, so that combo must already be filled for
        // the current period.
        int columnSetId = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar07Combo.ComboBox);
        // When the selected period equals the excluded key, Grid22 is not queried and keeps
        // whatever it showed before.
        if (Toolbar04Combo.ComboBox.SelectedValue.ToString() != StringTable.Get(-1733824310))
        {
            string query = RecordRepository6.BuildPageQuery(LanguageInfo.GetCurrentIndex(), -1, AppConfig.Connections.AppSettings2.ConnectionString, 1,
                Toolbar04Combo.ComboBox.SelectedValue.ToString(), columnSetId);
            ShowDataSet(Grid22, DataAccess.FillDataSet(query, StringTable.Get(-1733823998)));
        }
    }

    /// <summary>
    /// Grid22Column9 shows its value through Clock.FormatDateTime when it is not null.
    /// </summary>
    private void FormatDateDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid22Column9 && e.Value != null)
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
    }

    /// <summary>
    /// Opens the page record whose id is in Grid22Column1.
    /// </summary>
    private void OnExportSelectedClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid22View, Grid22Column3))
        {
            int id = GridHelper.GetFocusedCellInt(Grid22View, Grid22Column1);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Page, id);
        }
    }

    /// <summary>
    /// The general comparison runs first; for a column whose name ends in a numbered suffix,
    /// CompareBySuffixNumber then overwrites Handled and Result, so the numeric order wins.
    /// </summary>
    private void SortNumericSuffixColumns(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid22View, Grid22Column4, e);
        CompareBySuffixNumber(Grid22View, e);
    }

    /// <summary>
    /// The column name must end with the separator key followed by one of the stringTable suffixes.
    /// The first match sets the result and returns; with no match, e is left as the earlier
    /// comparer set it. Example: cells parsing to 12 and 9 give Result 1, so 12 sorts after 9 even
    /// though the text "12" sorts before "9".
    /// </summary>
    private void CompareBySuffixNumber(GridView view, CustomColumnSortEventArgs e)
    {
        foreach (string suffix in stringTable)
        {
            if (!e.Column.Name.EndsWith(StringTable.Get(-1734073298) + suffix))
                continue;

            long first = ParseCellNumber(view, e.ListSourceRowIndex1, e.Column);
            long second = ParseCellNumber(view, e.ListSourceRowIndex2, e.Column);
            e.Handled = true;
            // Comparing instead of subtracting keeps Result at -1, 0 or 1 without casting a long
            // difference to int.
            e.Result = first > second ? 1 : first == second ? 0 : -1;
            return;
        }
    }

    /// <summary>
    /// Reads the raw value by list-source row index, which is what the sort event supplies, so the
    /// current sort order of the view does not matter. Two keyed substrings are removed before
    /// TextFormatter.ParseLong parses the rest.
    /// </summary>
    private static long ParseCellNumber(GridView view, int rowIndex, GridColumn column)
    {
        string text = view.GetListSourceRowCellValue(rowIndex, column).ToString();
        text = text.Replace(StringTable.Get(-1733904540), string.Empty);
        text = text.Replace(StringTable.Get(-1733927103), string.Empty);
        return TextFormatter.ParseLong(text);
    }

    /// <summary>
    /// Does nothing while the period combo is disabled. The column-set combo is refilled for the
    /// new period before LoadPeriodFilter reads its selected id, so Grid22 is queried with a set
    /// that belongs to that period.
    /// </summary>
    private void OnPeriodChanged(object sender, EventArgs e)
    {
        if (!Toolbar04Combo.ComboBox.Enabled)
            return;

        string period = Toolbar04Combo.ComboBox.SelectedValue.ToString();
        ComboBoxHelper.LoadLookup(Toolbar07Combo.ComboBox, RecordStore3.BuildNameClause(-1, LanguageInfo.GetCurrentIndex(), period),
            StringTable.Get(-1733823882), StringTable.Get(-1733867140), ComboBoxHelper.ComboCategory.All);
        LoadPeriodFilter();
    }

    /// <summary>
    /// The column is renamed from a key plus the set's looked-up text, and Custom sort mode makes
    /// the grid raise the custom sort event for it, where the handlers compare by column name.
    /// </summary>
    private void OnColumnSetChanged(object sender, EventArgs e)
    {
        if (!Toolbar07Combo.ComboBox.Enabled)
            return;

        int columnSetId = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar07Combo.ComboBox);
        string text = RecordStore3.LookupText(columnSetId, LanguageInfo.GetCurrentIndex());
        Grid22Column15.Name = StringTable.Get(-1734073306) + text;
        Grid22Column15.SortMode = ColumnSortMode.Custom;
        LoadPeriodFilter();
    }

    /// <summary>
    /// Splits a column key at the separator: the part before it gives the category and, from its
    /// last character, the index (1 is passed as ToInt's fallback); the part after it is the
    /// suffix. That first part must be non-empty, or indexing its last character throws.
    /// </summary>
    private static string SplitColumnKey(string key, out int index, out string suffix)
    {
        string category = TextFormatter.SubstringBefore(key, StringTable.Get(-1733904540), false);
        index = TextFormatter.ToInt(category[category.Length - 1].ToString(), 1);
        category = TextFormatter.TrimIndexDigit(category);
        suffix = TextFormatter.SubstringAfter(key, StringTable.Get(-1733904540), false);
        return category;
    }

    /// <summary>
    /// The DataRow indexer throws when either row lacks the named column, so every field copied
    /// here must exist in both pageTable and the detail rows; both come from BuildPageListQuery.
    /// </summary>
    private static void CopyField(DataRow target, DataRow source, string column)
    {
        target[column] = source[column];
    }

    /// <summary>
    /// Adds one read-only grid column and one string data column for each key from
    /// RecordStore3.BuildKeyList. It then builds one row per page id by copying fixed fields and
    /// looking up each key's value, and binds the result to Grid23. Runs one detail query for each
    /// page id.
    /// </summary>
    private void BuildDynamicColumns()
    {
        // categories serves only as a lookup for column captions through its DefaultView filter.
        DataTable categories = DataAccess.FillTable(RecordStore3.BuildNameClause(-1, LanguageInfo.GetCurrentIndex(), string.Empty), StringTable.Get(-1733823998));
        List<string> columnKeys = RecordStore3.BuildKeyList();
        GridColumn[] gridColumns = new GridColumn[columnKeys.Count];

        // The header is made taller because the dynamic captions contain a line break.
        Grid23View.ColumnPanelRowHeight = 40;

        // The query for page id -999 supplies the table's layout; its rows are cleared after the
        // dynamic columns are added.
        DataTable pageTable = DataAccess.FillTable(RecordRepository6.BuildPageListQuery(LanguageInfo.GetCurrentIndex(), -999, AppConfig.Connections.AppSettings2.ConnectionString, 4, string.Empty));
        // Dynamic columns are placed after all columns the view already has, at VisibleIndex
        // defaultColumnCount + i.
        int defaultColumnCount = Grid23View.Columns.Count;

        for (int i = 0; i < columnKeys.Count; i++)
        {
            int columnIndex;
            string suffix;
            string categoryName = SplitColumnKey(columnKeys[i], out columnIndex, out suffix);

            gridColumns[i] = new GridColumn();
            gridColumns[i].Name = StringTable.Get(-1734073238) + categoryName + StringTable.Get(-1734073298) + suffix;
            // Uses the same separator-plus-suffix test as CompareBySuffixNumber, so exactly the
            // columns that comparer handles get Custom sort mode.
            foreach (string numbered in stringTable)
            {
                if (gridColumns[i].Name.EndsWith(StringTable.Get(-1734073298) + numbered))
                    gridColumns[i].SortMode = ColumnSortMode.Custom;
            }
            gridColumns[i].Visible = true;
            gridColumns[i].VisibleIndex = defaultColumnCount + i;
            gridColumns[i].OptionsColumn.AllowEdit = false;
            gridColumns[i].OptionsColumn.AllowFocus = false;
            gridColumns[i].OptionsColumn.ReadOnly = true;
            gridColumns[i].Width = 80;

            // The data column is named by the raw key, which also becomes the grid column's
            // FieldName when its category is found.
            pageTable.Columns.Add(columnKeys[i], typeof(string));

            string code = string.Empty;
            string shortName = string.Empty;
            string description = string.Empty;
            // The filter on the shared DefaultView is replaced on each pass, so only the current
            // key's category and suffix are matched.
            categories.DefaultView.RowFilter = string.Format(StringTable.Get(-1734073274), categoryName, suffix);

            // When a category row matches, the caption is code plus index, a line break, then
            // short name plus the description wrapped in two keyed affixes if not blank. Otherwise
            // the caption is a fallback text plus the key and FieldName stays unset, so that
            // column shows no data.
            if (categories.DefaultView.Count > 0)
            {
                code = categories.DefaultView[0][StringTable.Get(-1733848381)].ToString();
                shortName = categories.DefaultView[0][StringTable.Get(-1733867140)].ToString();
                description = categories.DefaultView[0][StringTable.Get(-1733869627)].ToString();
                if (description.Trim() != string.Empty)
                    description = StringTable.Get(-1734072434) + description + StringTable.Get(-1734072442);

                gridColumns[i].Caption = code + columnIndex + Environment.NewLine + shortName + StringTable.Get(-1733903347) + description;
                gridColumns[i].FieldName = columnKeys[i];
            }
            else
            {
                gridColumns[i].Caption = StringTable.Get(-1733849738) + columnKeys[i];
            }
        }
        Grid23View.Columns.AddRange(gridColumns);
        pageTable.Rows.Clear();

        // Each page id gets its own detail query; pages whose query returns no rows are skipped.
        int[] pageIds = DataAccess.GetColumnValuesAsInts(DataAccess.BuildPagingClause(StringTable.Get(-1733824643)), StringTable.Get(-1733848478));

        for (int i = 0; i < pageIds.Length; i++)
        {
            DataTable detail = DataAccess.FillTable(RecordRepository6.BuildPageListQuery(LanguageInfo.GetCurrentIndex(), pageIds[i], AppConfig.Connections.AppSettings2.ConnectionString, 4, string.Empty));
            if (detail.Rows.Count > 0)
            {
                DataRow newRow = pageTable.NewRow();
                DataRow source = detail.Rows[0];
                CopyField(newRow, source, StringTable.Get(-1733848478));
                CopyField(newRow, source, StringTable.Get(-1733906624));
                CopyField(newRow, source, StringTable.Get(-1733906478));
                CopyField(newRow, source, StringTable.Get(-1733906605));
                CopyField(newRow, source, StringTable.Get(-1733909610));
                CopyField(newRow, source, StringTable.Get(-1733906839));
                CopyField(newRow, source, StringTable.Get(-1733906881));
                CopyField(newRow, source, StringTable.Get(-1734018186));
                CopyField(newRow, source, StringTable.Get(-1733848463));
                // Copies twenty numbered fields: two prefixes, each with suffixes 0 to 9.
                for (int n = 0; n < 10; n++)
                {
                    CopyField(newRow, source, StringTable.Get(-1734072418) + n);
                    CopyField(newRow, source, StringTable.Get(-1734072337) + n);
                }
                CopyField(newRow, source, StringTable.Get(-1733912303));
                CopyField(newRow, source, StringTable.Get(-1733886080));

                // Each dynamic column takes its value from the first detail row matching index,
                // category and suffix; with no match it stays DBNull.
                for (int k = 0; k < columnKeys.Count; k++)
                {
                    int columnIndex;
                    string suffix;
                    string categoryName = SplitColumnKey(columnKeys[k], out columnIndex, out suffix);

                    detail.DefaultView.RowFilter = string.Format(StringTable.Get(-1734072324), columnIndex, categoryName, suffix);
                    if (detail.DefaultView.Count > 0)
                        newRow[columnKeys[k]] = detail.DefaultView[0][StringTable.Get(-1733849640)];
                }
                pageTable.Rows.Add(newRow);
            }
        }

        // pageTable goes into a new DataSet because ShowDataSet binds through a set.
        DataSet pageData = new DataSet();
        pageData.Tables.Add(pageTable);
        ShowDataSet(Grid23, pageData);

        // The saved layout, keyed by the form's Name, is applied after the dynamic columns and
        // data exist, so it can cover those columns too.
        GridHelper.RestoreLayout(Grid23, this.Name);
    }

    /// <summary>
    /// Grid23Column9 shows its value through Clock.FormatDateTime when it is not null.
    /// </summary>
    private void FormatSecondaryDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid23Column9 && e.Value != null)
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
    }

    /// <summary>
    /// Opens the page record whose id is in Grid23Column1 of the focused row.
    /// </summary>
    private void OnExportTotalsClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid23View, Grid23Column3))
        {
            int id = GridHelper.GetFocusedCellInt(Grid23View, Grid23Column1);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Page, id);
        }
    }

    /// <summary>
    /// Same two-step sort as for Grid22, here with Grid23Column4 for the general comparison.
    /// </summary>
    private void SortNumericSuffixGrid(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid23View, Grid23Column4, e);
        CompareBySuffixNumber(Grid23View, e);
    }

    /// <summary>
    /// Fills Grid08 with -1 as the id argument of the query builder.
    /// </summary>
    private void LoadSummaryGrid2()
    {
        ShowDataSet(Grid08, DataAccess.FillDataSet(ContactStore.BuildPagedClause(-1, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734072561)));
    }

    /// <summary>
    /// Opens the contact record whose id is in Grid08Column13.
    /// </summary>
    private void OnExportSummaryClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid08View, Grid08Column11))
        {
            int id = GridHelper.GetFocusedCellInt(Grid08View, Grid08Column13);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Contact, id);
        }
    }

    /// <summary>
    /// Hands custom sorting to GridHelper with Grid08Column12.
    /// </summary>
    private void SortSummaryColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid08View, Grid08Column12, e);
    }

    /// <summary>
    /// Fills Grid09 with -1 as the id argument of the query builder.
    /// </summary>
    private void LoadDetailGrid()
    {
        ShowDataSet(Grid09, DataAccess.FillDataSet(RecordRepository19.BuildFilter(-1, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734072559)));
    }

    /// <summary>
    /// Opens the profile record whose id is in Grid09Column8.
    /// </summary>
    private void OnExportDetailClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid09View, Grid09Column5))
        {
            int id = GridHelper.GetFocusedCellInt(Grid09View, Grid09Column8);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Profile, id);
        }
    }

    /// <summary>
    /// Hands custom sorting to GridHelper with Grid09Column7.
    /// </summary>
    private void SortDetailColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid09View, Grid09Column7, e);
    }

    /// <summary>
    /// Fills Grid10 with -1 as the id argument of the query builder.
    /// </summary>
    private void LoadListGrid()
    {
        ShowDataSet(Grid10, DataAccess.FillDataSet(ProfileStore3.BuildWhereClause(-1, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734072480)));
    }

    /// <summary>
    /// Opens the profile record whose id is in Grid10Column8.
    /// </summary>
    private void OnExportListClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid10View, Grid10Column2))
        {
            int id = GridHelper.GetFocusedCellInt(Grid10View, Grid10Column8);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Profile, id);
        }
    }

    /// <summary>
    /// Hands custom sorting to GridHelper with Grid10Column3.
    /// </summary>
    private void SortListColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid10View, Grid10Column3, e);
    }

    /// <summary>
    /// Adds four long columns: three byte counts divided by 1048576 (2^20) and a whole-number
    /// percentage of used over total. Integer division truncates, so 2097152 bytes give 2 and
    /// 1048575 bytes give 0; text ToLong cannot parse counts as 0.
    /// </summary>
    private void LoadMonthlyUsage()
    {
        DataTable usage = DataAccess.FillTable(PageRecords.BuildKeyFilterOrdered(-1, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734072462));
        usage.Columns.Add(StringTable.Get(-1734033955), typeof(long));
        usage.Columns.Add(StringTable.Get(-1734034191), typeof(long));
        usage.Columns.Add(StringTable.Get(-1734066691), typeof(long));
        usage.Columns.Add(StringTable.Get(-1734066939), typeof(long));

        long totalMegabytes = 0L;
        long usedMegabytes = 0L;
        for (int i = 0; i < usage.Rows.Count; i++)
        {
            DataRow row = usage.Rows[i];
            totalMegabytes = TextFormatter.ToLong(row[StringTable.Get(-1734037513)].ToString(), 0L) / 1048576L;
            row[StringTable.Get(-1734033955)] = totalMegabytes;
            usedMegabytes = TextFormatter.ToLong(row[StringTable.Get(-1734037561)].ToString(), 0L) / 1048576L;
            row[StringTable.Get(-1734034191)] = usedMegabytes;
            row[StringTable.Get(-1734066691)] = TextFormatter.ToLong(row[StringTable.Get(-1734037717)].ToString(), 0L) / 1048576L;
            // A total under 1 MiB truncates to 0 and takes the 0 branch, which also avoids a
            // decimal division by zero. Example: total 3 and used 2 give 100 × 2 / 3 = 66.67,
            // rounded to 67.
            if (totalMegabytes != 0L)
                row[StringTable.Get(-1734066939)] = Math.Round(100m * usedMegabytes / totalMegabytes);
            else
                row[StringTable.Get(-1734066939)] = 0;
        }

        DataSet usageData = new DataSet();
        usageData.Tables.Add(usage);
        ShowDataSet(Grid11, usageData);
    }

    /// <summary>
    /// Appends a keyed suffix to the stored percentage number for display.
    /// </summary>
    private void FormatPercentDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid11Column1 && e.Value != null)
            e.DisplayText = e.Value.ToString() + StringTable.Get(-1733910358);
    }

    /// <summary>
    /// Opens the site record whose id is in Grid11Column11.
    /// </summary>
    private void OnExportUsageClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid11View, Grid11Column5))
        {
            int id = GridHelper.GetFocusedCellInt(Grid11View, Grid11Column11);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Site, id);
        }
    }

    /// <summary>
    /// Hands custom sorting to GridHelper with Grid11Column6.
    /// </summary>
    private void SortUsageColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid11View, Grid11Column6, e);
    }

    /// <summary>
    /// Fills Grid12 with -1 as the id argument of the query builder.
    /// </summary>
    private void LoadUsageSummary()
    {
        ShowDataSet(Grid12, DataAccess.FillDataSet(PageRecords.BuildPairFilterOrdered(-1, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734072511)));
    }

    /// <summary>
    /// Opens the site record whose id is in Grid12Column11.
    /// </summary>
    private void OnExportAuxClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid12View, Grid12Column5))
        {
            int id = GridHelper.GetFocusedCellInt(Grid12View, Grid12Column11);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Site, id);
        }
    }

    /// <summary>
    /// Hands custom sorting to GridHelper with Grid12Column6.
    /// </summary>
    private void SortAuxColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid12View, Grid12Column6, e);
    }

    /// <summary>
    /// Fills Grid13 with -1 as the id argument of the query builder.
    /// </summary>
    private void LoadAuxSummary()
    {
        ShowDataSet(Grid13, DataAccess.FillDataSet(PageRecords.BuildSiteFilterOrdered(-1, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734072489)));
    }

    /// <summary>
    /// Empty values keep their default text; non-empty ones go through Convert.ToInt32, which
    /// throws for text that is not a whole number.
    /// </summary>
    private void FormatCodeDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid13Column4 && e.Value != null)
        {
            if (e.Value.ToString() != string.Empty)
            {
                e.DisplayText = PageRecords.GetFormatName(Convert.ToInt32(e.Value));
                return;
            }
        }
        else if (e.Column == Grid13Column5 && e.Value != null && e.Value.ToString() != string.Empty)
        {
            e.DisplayText = PageRecords.GetModeName(Convert.ToInt32(e.Value));
        }
    }

    /// <summary>
    /// Opens the link record whose id is in Grid13Column12.
    /// </summary>
    private void OnExportCodeClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid13View, Grid13Column6))
        {
            int id = GridHelper.GetFocusedCellInt(Grid13View, Grid13Column12);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Link, id);
        }
    }

    /// <summary>
    /// Hands custom sorting to GridHelper with Grid13Column7.
    /// </summary>
    private void SortCodeColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid13View, Grid13Column7, e);
    }

    /// <summary>
    /// Grid27Column3 is bound to the field for the current language index before the data is bound.
    /// </summary>
    private void LoadFieldGrid()
    {
        Grid27Column3.FieldName = StringTable.Get(-1733824103) + LanguageInfo.GetCurrentIndex();
        string query = ProductRepository.BuildSelectQuery(LanguageInfo.GetCurrentIndex(), -1, AppConfig.Connections.AppSettings2.ConnectionString, string.Empty);
        ShowDataSet(Grid27, DataAccess.FillDataSet(query, StringTable.Get(-1733873267)));
    }

    /// <summary>
    /// Grid27Column22 shows a mapped language name; the two date columns go through
    /// Clock.FormatDateTime.
    /// </summary>
    private void FormatFieldDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == Grid27Column22 && e.Value != null)
        {
            e.DisplayText = ProductRepository.MapLanguageName(e.Value.ToString());
            return;
        }
        if (e.Column == Grid27Column12 && e.Value != null)
        {
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
            return;
        }
        if (e.Column == Grid27Column13 && e.Value != null)
            e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
    }

    /// <summary>
    /// Three link columns on Grid27 open three different targets, each from its own id column; the
    /// first match returns.
    /// </summary>
    private void OnFileActionClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(Grid27View, Grid27Column3))
        {
            int id = GridHelper.GetFocusedCellInt(Grid27View, Grid27Column9);
            MainForm4.OpenView(MainForm4.ViewMode.Default, id);
            return;
        }
        if (GridHelper.IsMouseOnGridColumn(Grid27View, Grid27Column10))
        {
            int id = GridHelper.GetFocusedCellInt(Grid27View, Grid27Column14);
            RecordEditForm.ShowEditor(DataAccess.EditMode.Edit, id, -1);
            return;
        }
        if (GridHelper.IsMouseOnGridColumn(Grid27View, Grid27Column15))
        {
            int id = GridHelper.GetFocusedCellInt(Grid27View, Grid27Column17);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Page, id);
        }
    }

    /// <summary>
    /// Hands custom sorting to GridHelper with Grid27Column16.
    /// </summary>
    private void SortFieldColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(Grid27View, Grid27Column16, e);
    }

    /// <summary>
    /// Finds the node by name among all descendants; [0] throws when none matches. After selecting
    /// it, the form repaints and OnTreeSelectionChanged runs directly with null arguments, then the
    /// view is exported into the export folder under the file name from fileKey.
    /// </summary>
    private void ExportNodeGrid(int nodeKey, GridControl grid, GridView view, int fileKey)
    {
        NavigationTree.SelectedNode = NavigationTree.Nodes.Find(StringTable.Get(nodeKey), true)[0];
        Update();
        grid.Update();
        OnTreeSelectionChanged(this, null);
        grid.Update();
        GridHelper.ExportGrid(view, Path.Combine(AppConfig.Connections.Paths.ExportFolder, StringTable.Get(fileKey)), StringTable.Get(-1733908031), true);
    }

    /// <summary>
    /// Opens the form as an MDI child, exports four lists one after another, closes the form, and
    /// returns true; a failed export throws. Grid25 is exported twice, from two nodes, into two
    /// files.
    /// </summary>
    public static bool RunAllReports(Form owner)
    {
        // The form is shown and painted before any export, so ExportNodeGrid works on a live,
        // laid-out form.
        ColumnFilterToolbar reportForm = new ColumnFilterToolbar();
        reportForm.MdiParent = owner;
        reportForm.Show();
        reportForm.Update();

        reportForm.ExportNodeGrid(-1734072043, reportForm.Grid25, reportForm.Grid25View, -1734072666);
        reportForm.ExportNodeGrid(-1734072122, reportForm.Grid25, reportForm.Grid25View, -1734072651);
        reportForm.ExportNodeGrid(-1734071406, reportForm.Grid26, reportForm.Grid26View, -1734072678);
        reportForm.ExportNodeGrid(-1734071439, reportForm.Grid23, reportForm.Grid23View, -1734072599);

        // Close is reached only after all four exports return, so an exception leaves the form
        // open.
        reportForm.Close();
        return true;
    }
}
