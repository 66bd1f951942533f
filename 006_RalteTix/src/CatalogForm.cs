/*
 * Edits pages and their items on top of RecordEditForm5, across browse, edit, files and summary
 * tabs. CatalogForm_Load registers the page handlers and builds propertyTable behind the property
 * grid. EditItemButton_Click fills that table through SetPropertyValue, and ReadItemFromEditor
 * reads it back through GetPropertyValue, joining the names of checked rows into Category. The
 * handlers share currentPage and currentItem, where PageId -1 and Priority -1 mark a page not yet
 * saved; editorClosed tells SaveCurrentPage whether the nested item save finished. An item's mode
 * string picks RecordRepository18 or RecordStore5 for reading, writing and deleting, and the files
 * tab fills fileTable from disk or from stored rows.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;

public sealed partial class CatalogForm : RecordEditForm5
{
    /// <summary>
    /// Projects and Details are aliases with the same values as Browse and Summary, so
    /// CatalogForm_Load's comparisons treat each alias exactly like its partner; Files has no
    /// alias.
    /// </summary>
    public enum ViewMode { Browse, Files, Summary, Projects = Browse, Details = Summary }
    /// <summary>
    /// Set only by the mode constructor. The id constructors leave it at the enum default, which is
    /// Browse because Browse is the first member, with value 0. CatalogForm_Load reads it once to
    /// choose the opening tab.
    /// </summary>
    private ViewMode viewMode;
    /// <summary>
    /// The page being edited. PageId -1 means it has no saved row yet: SaveCurrentPage and the add
    /// paths put it back to -1, and SaveItemButton_Click may create the page and store the new id
    /// here.
    /// </summary>
    private PageStore2.PageRecord currentPage;
    /// <summary>
    /// The item being edited. Id -1 marks an item not yet written to RecordRepository18, and
    /// Priority holds the owning page id, with -1 meaning the item is not tied to a saved page.
    /// </summary>
    private RecordRepository18.RecordData currentItem;
    /// <summary>
    /// Item id to focus in the summary grid when the form opens in Summary mode; it stays -1 when
    /// the form was opened by the id constructors.
    /// </summary>
    private int scenePlanningId = -1;

    /// <summary>
    /// Built in CatalogForm_Load and bound to propertyGrid, with one row per editable property
    /// holding a check flag, caption, value, property name and alias. The property name is the key
    /// that SetPropertyValue and GetPropertyValue look up, and the alias names a fileView column.
    /// </summary>
    private DataSet propertySet;
    private DataTable propertyTable;
    /// <summary>
    /// Created here but given its columns in CatalogForm_Load. Rows come from
    /// ImportFilesButton_Click (files on disk) or from LoadSelectedFiles (stored rows). LoadFiles
    /// binds fileGrid to a different data set, which leaves these rows in memory but out of view.
    /// </summary>
    private DataSet fileSet = new DataSet();
    private DataTable fileTable = new DataTable();
    /// <summary>
    /// Ids handed to the id constructors, kept as strings and parsed back with TextFormatter.ToInt
    /// in LoadSelectedFiles. When the collection is not empty, CatalogForm_Load opens the files tab
    /// and loads these ids, whatever viewMode says.
    /// </summary>
    private StringCollection testIds = new StringCollection();
    /// <summary>
    /// Set to zero whenever the editor that closes is not a text editor.
    /// </summary>
    private int caretPosition;
    /// <summary>
    /// True while the nested item editor page is hidden. AddItemButton_Click and
    /// EditItemButton_Click set it to false, and only CancelItemButton_Click sets it back, which
    /// SaveItemButton_Click reaches on success. SaveCurrentPage checks it after saving the item,
    /// and SaveItemButton_Click uses the false state in its one-primary-item check.
    /// </summary>
    private bool editorClosed = true;
    private DevExpress.XtraEditors.Repository.RepositoryItem emptyRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItem();
    
    /// <summary>
    /// Stores the opening mode and summary item before InitializeComponent runs. The tab itself is
    /// selected later in CatalogForm_Load, once the controls and data exist, and RestoreWindowState
    /// runs after InitializeComponent so it acts on the built form.
    /// </summary>
    public CatalogForm(ViewMode _flowModeToPlant, int _scenePlanningId)
    {
        viewMode = _flowModeToPlant;
        scenePlanningId = _scenePlanningId;
        InitializeComponent();
        RestoreWindowState(this);
    }

    /// <summary>
    /// Stores the single id as text so it shares testIds with the collection constructor. viewMode
    /// stays Browse, but CatalogForm_Load switches to the files tab because testIds is not empty.
    /// </summary>
    public CatalogForm(int _testId)
    {
        testIds.Add(_testId.ToString());
        InitializeComponent();
        RestoreWindowState(this);
    }

    /// <summary>
    /// Copies each id into the form's own collection, so later changes to the caller's collection
    /// do not reach this form.
    /// </summary>
    public CatalogForm(StringCollection _testIds)
    {
        foreach (string strId in _testIds)
        {
            testIds.Add(strId);
        }
        InitializeComponent();
        RestoreWindowState(this);
    }

    /// <summary>
    /// Opens the form modally and disposes it once ShowDialog returns. A form shown with ShowDialog
    /// is hidden, not disposed, when it closes, so this Dispose call is what releases its controls.
    /// </summary>
    public static void ShowForMode(ViewMode _flowModeToPlant, int _scenePlanningId)
    {
        CatalogForm dlg = new CatalogForm(_flowModeToPlant, _scenePlanningId);
        dlg.ShowDialog();
        dlg.Dispose();
    }

    /// <summary>
    /// The order of steps matters. The base-form handlers are registered first. propertyTable is
    /// built before MethodComboBox_SelectedIndexChanged is called, because that handler writes to
    /// its rows. fileTable gets its columns before LoadSelectedFiles fills rows by column name.
    /// </summary>
    private void CatalogForm_Load(object _sender, EventArgs _e)
    {
        Configure(Name);
        SetSearchText(StringTable.Get(-1734072865));
        BindMainGrid(browseView);
        // Each delegate here is handed to RecordEditForm5; DeleteCurrentPage and SaveCurrentPage
        // return a bool success result.
        SetRefreshHandler(RefreshBrowseGrid);
        SetFocusControl(nameTextBox);
        SetBeforeEditHandler(BeforeEdit);
        SetCanAddHandler(CanAdd);
        SetEditHandler(LoadPageForEdit);
        SetDeleteHandler(DeleteCurrentPage);
        SetSaveHandler(SaveCurrentPage);
        RegisterRequiredControls(new Control[] { categoryComboBox, nameTextBox });
        // Both are switched off. In the property grid, Enter is instead taken by
        // PropertyGrid_EditorKeyDown, which commits the cell and moves down a row.
        EnterSaves = false;
        EscapeCancels = false;
        if (viewMode == ViewMode.Browse)
        {
            TabControl.SelectedTabPage = BrowsePage;
        }
        else if (viewMode == ViewMode.Files)
        {
            TabControl.SelectedTabPage = filesPage;
        }
        else if (viewMode == ViewMode.Summary)
        {
            TabControl.SelectedTabPage = summaryPage;
            // The summary is loaded before the row search, because FocusRowByValue looks for the
            // item among the rows already in the grid. The id is compared as text.
            LoadSummary();

            GridHelper.FocusRowByValue(summaryView, summaryItemIdColumn, scenePlanningId.ToString());
        }
        // Starts with primary items shown. ShowPrimaryButton_Click and ShowSecondaryButton_Click
        // keep at least one of the two toggles checked, and LoadItems passes both states to
        // BuildBoundedFilter.
        showPrimaryButton.Checked = true;
        // Loads the category list once at start. EnsureCategoriesLoaded reloads it only while its
        // item list is empty, as after FindContactButton_Click detaches the data source.
        ComboBoxHelper.LoadLookup(categoryComboBox, RecordStore.BuildSearchClause(string.Empty, true, false, false), StringTable.Get(-1733927298), StringTable.Get(-1733928519), ComboBoxHelper.ComboCategory.None);

        ComboBoxHelper.SetItemsFromArray(prefixComboBox, RecordRepository18.GetTypeDescriptions());
        // Index 0 is selected and the control is then hidden, yet ReadItemFromEditor still maps
        // its index to Prefix. The hidden index 0 therefore decides the stored prefix unless
        // EditItemButton_Click selects index 1 for a loaded item.
        prefixComboBox.SelectedIndex = 0;
        prefixComboBox.Visible = false;
        prefixLabel.Visible = false;
        // Multi-select lets DeleteItemButton_Click act on several selected item rows in one click.
        GridHelper.SetMultiSelect(itemView, true);
        ComboBoxHelper.SetItemsFromArray(regionComboBox, RecordRepository18.GetKindTitles());
        ComboBoxHelper.SetItemsFromArray(rankComboBox, RecordRepository18.GetLevelTitles());
        // Stays disabled until CountButton_Click reports a second count above zero.
        showListButton.Enabled = false;

        // The nested editor stays hidden until an add or an edit shows it, so the list page is
        // what the user sees first.
        itemEditPage.PageVisible = false;

        // Column order matters. The positional Rows.Add calls below supply the check flag,
        // caption, value and property name, and leave the fifth column, the alias, unset until the
        // loop after them fills it.
        propertySet = new DataSet();
        propertyTable = new DataTable(StringTable.Get(-1734167497));
        propertySet.Tables.Add(propertyTable);
        propertyTable.Columns.Add(StringTable.Get(-1733907962), typeof(bool));
        propertyTable.Columns.Add(StringTable.Get(-1734167536), typeof(string));
        propertyTable.Columns.Add(StringTable.Get(-1734167450), typeof(string));
        propertyTable.Columns.Add(StringTable.Get(-1734000317), typeof(string));
        propertyTable.Columns.Add(StringTable.Get(-1734167435), typeof(string));

        // Twenty-two property rows, each unchecked, with an empty value and a localized caption.
        // The fourth value is the property name that SetPropertyValue and GetPropertyValue look
        // up, so a new property needs a row here plus matching calls in EditItemButton_Click and
        // ReadItemFromEditor.
        propertyTable.Rows.Add(false, LocalizedResources.StringResource088(), string.Empty, StringTable.Get(-1733880367));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource091(), string.Empty, StringTable.Get(-1734167458));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource084(), string.Empty, StringTable.Get(-1734167465));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource079(), string.Empty, StringTable.Get(-1734166612));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource105(), string.Empty, StringTable.Get(-1734166619));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource106(), string.Empty, StringTable.Get(-1734166606));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource097(), string.Empty, StringTable.Get(-1734166645));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource104(), string.Empty, StringTable.Get(-1734166656));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource087(), string.Empty, StringTable.Get(-1734166631));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource092(), string.Empty, StringTable.Get(-1734166634));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource100(), string.Empty, StringTable.Get(-1734166545));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource083(), string.Empty, StringTable.Get(-1734166556));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource099(), string.Empty, StringTable.Get(-1734166531));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource114(), string.Empty, StringTable.Get(-1734166582));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource112(), string.Empty, StringTable.Get(-1734166589));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource113(), string.Empty, StringTable.Get(-1734166568));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource111(), string.Empty, StringTable.Get(-1734166575));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource115(), string.Empty, StringTable.Get(-1734166738));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource109(), string.Empty, StringTable.Get(-1734166745));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource108(), string.Empty, StringTable.Get(-1734166724));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource110(), string.Empty, StringTable.Get(-1734166731));
        propertyTable.Rows.Add(false, LocalizedResources.StringResource089(), string.Empty, StringTable.Get(-1734166782));

        // DataMember is set from the bound set's first table, which is propertyTable.
        propertyGrid.DataSource = propertySet;
        propertyGrid.DataMember = ((DataSet)propertyGrid.DataSource).Tables[0].TableName;
        // Fills each row's alias from FieldAliases, a two-column array whose column 1 holds
        // property names and column 0 the alias. Length / Rank gives the row count of a two-column
        // array: 10 rows give Length 20 and Rank 2, so j runs from 0 to 9. The first match wins,
        // and a row with no match keeps its alias unset.
        for (int i = 0; i < propertyTable.Rows.Count; i++)
        {
            string strPropertyName = propertyTable.Rows[i][StringTable.Get(-1734000317)].ToString();
            for (int j = 0; j < RecordRepository18.FieldAliases.Length / RecordRepository18.FieldAliases.Rank; j++)
            {
                if (RecordRepository18.FieldAliases[j, 1] == strPropertyName)
                {
                    propertyTable.Rows[i][StringTable.Get(-1734167435)] = RecordRepository18.FieldAliases[j, 0];
                    break;
                }
            }
        }

        // The column names match the keys written by ImportFilesButton_Click and LoadSelectedFiles
        // and the FieldName values of the fileView columns. The first column is an int that
        // neither of those methods writes.
        fileTable.Columns.Add(StringTable.Get(-1733877519), typeof(int));
        fileTable.Columns.Add(StringTable.Get(-1733906448), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733906493), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733937849), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733909403), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733909429), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733909473), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733886769), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733886967), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733973287), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733909412), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1733973472), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1734000441), typeof(string));
        fileTable.Columns.Add(StringTable.Get(-1734000396), typeof(string));
        // Added after its columns exist, so binding fileGrid to fileSet exposes the full schema.
        fileSet.Tables.Add(fileTable);

        // The columns showing file version-info fields in the summary and item grids get one
        // colour and the four summary info columns another, which sets the two groups apart.
        // BackColor2, the gradient end colour, is given the same value as BackColor.
        Color clrYellow = Color.LightYellow;
        Color clrCream = Color.LightYellow;
        summaryCompanyColumn.AppearanceCell.BackColor = clrYellow;
        summaryCompanyColumn.AppearanceCell.BackColor2 = clrCream;
        summaryProductColumn.AppearanceCell.BackColor = clrYellow;
        summaryProductColumn.AppearanceCell.BackColor2 = clrCream;
        summaryProductVersionColumn.AppearanceCell.BackColor = clrYellow;
        summaryProductVersionColumn.AppearanceCell.BackColor2 = clrCream;
        summaryOriginalNameColumn.AppearanceCell.BackColor = clrYellow;
        summaryOriginalNameColumn.AppearanceCell.BackColor2 = clrCream;
        summaryDescriptionColumn.AppearanceCell.BackColor = clrYellow;
        summaryDescriptionColumn.AppearanceCell.BackColor2 = clrCream;
        summaryFileVersionColumn.AppearanceCell.BackColor = clrYellow;
        summaryFileVersionColumn.AppearanceCell.BackColor2 = clrCream;
        summaryCommentsColumn.AppearanceCell.BackColor = clrYellow;
        summaryCommentsColumn.AppearanceCell.BackColor2 = clrCream;
        summaryInternalNameColumn.AppearanceCell.BackColor = clrYellow;
        summaryInternalNameColumn.AppearanceCell.BackColor2 = clrCream;
        summaryCopyrightColumn.AppearanceCell.BackColor = clrYellow;
        summaryCopyrightColumn.AppearanceCell.BackColor2 = clrCream;
        summaryLanguageColumn.AppearanceCell.BackColor = clrYellow;
        summaryLanguageColumn.AppearanceCell.BackColor2 = clrCream;
        itemCompanyColumn.AppearanceCell.BackColor = clrYellow;
        itemCompanyColumn.AppearanceCell.BackColor2 = clrCream;
        itemProductColumn.AppearanceCell.BackColor = clrYellow;
        itemProductColumn.AppearanceCell.BackColor2 = clrCream;
        itemProductVersionColumn.AppearanceCell.BackColor = clrYellow;
        itemProductVersionColumn.AppearanceCell.BackColor2 = clrCream;
        itemOriginalNameColumn.AppearanceCell.BackColor = clrYellow;
        itemOriginalNameColumn.AppearanceCell.BackColor2 = clrCream;
        itemDescriptionColumn.AppearanceCell.BackColor = clrYellow;
        itemDescriptionColumn.AppearanceCell.BackColor2 = clrCream;
        itemFileVersionColumn.AppearanceCell.BackColor = clrYellow;
        itemFileVersionColumn.AppearanceCell.BackColor2 = clrCream;
        itemCommentsColumn.AppearanceCell.BackColor = clrYellow;
        itemCommentsColumn.AppearanceCell.BackColor2 = clrCream;
        itemInternalNameColumn.AppearanceCell.BackColor = clrYellow;
        itemInternalNameColumn.AppearanceCell.BackColor2 = clrCream;
        itemCopyrightColumn.AppearanceCell.BackColor = clrYellow;
        itemCopyrightColumn.AppearanceCell.BackColor2 = clrCream;
        itemLanguageColumn.AppearanceCell.BackColor = clrYellow;
        itemLanguageColumn.AppearanceCell.BackColor2 = clrCream;
        clrYellow = Color.MintCream;
        clrCream = Color.MintCream;
        summaryInfoColumn1.AppearanceCell.BackColor = clrYellow;
        summaryInfoColumn1.AppearanceCell.BackColor2 = clrCream;
        summaryInfoColumn2.AppearanceCell.BackColor = clrYellow;
        summaryInfoColumn2.AppearanceCell.BackColor2 = clrCream;
        summaryInfoColumn3.AppearanceCell.BackColor = clrYellow;
        summaryInfoColumn3.AppearanceCell.BackColor2 = clrCream;
        summaryInfoColumn4.AppearanceCell.BackColor = clrYellow;
        summaryInfoColumn4.AppearanceCell.BackColor2 = clrCream;

        // Index 1 is the starting method. The explicit call applies the filter, check flags and
        // button states now that propertyTable exists, whether or not setting the index raised
        // SelectedIndexChanged, which fires only when the index actually changes.
        methodComboBox.SelectedIndex = 1;

        MethodComboBox_SelectedIndexChanged(this, null);

        // Multi-select on the file grid lets the selected-rows loop in AddSelectedFilesAsItems see
        // several files.
        GridHelper.SetMultiSelect(fileView, true);
        // Ids from the id constructors override the tab chosen from viewMode.
        if (testIds.Count > 0)
        {
            TabControl.SelectedTabPage = filesPage;
            LoadSelectedFiles();
        }

        (rankComboBox.DataSource as DataTable).Rows.RemoveAt(6);
        ShowEditor2();
    }

    /// <summary>
    /// Loads the summary on the first visit. An empty grid is filled through
    /// ShowExecutedButton_Click, which also sets the three toggle buttons; a grid that already has
    /// rows keeps them until a toggle or a refresh.
    /// </summary>
    private void TabControl_SelectedPageChanged(object _sender, DevExpress.XtraTab.TabPageChangedEventArgs _e)
    {
        if (TabControl.SelectedTabPage == summaryPage)
        {
            if (summaryView.IsEmpty)
            {
                ShowExecutedButton_Click(this, null);
            }
        }
    }

    /// <summary>
    /// Replaces the browse grid's data with a fresh data set on each call. The query comes from
    /// PageStore2.FormatCodeSuffix with -1 for both numeric arguments and the same kind string that
    /// SaveCurrentPage writes into Kind.
    /// </summary>
    private void RefreshBrowseGrid()
    {
        browseGrid.DataSource = DataAccess.FillDataSet(PageStore2.FormatCodeSuffix(-1, StringTable.Get(-1733908007), -1), StringTable.Get(-1734072865));
        browseGrid.DataMember = ((DataSet)browseGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// State values are shown through DataAccess.GetLocalizedLabel, and null cells keep their
    /// default text. The designer gives this column DisplayText sort mode, so it sorts by the
    /// translated label.
    /// </summary>
    private void BrowseView_CustomColumnDisplayText(object _sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs _e)
    {
        if (_e.Column == browseStateColumn)
        {
            if (_e.Value != null)
            {
                _e.DisplayText = DataAccess.GetLocalizedLabel(_e.Value.ToString());
            }
        }
    }

    /// <summary>
    /// Resets the nested tabs to the item list, loads the four lookups if they are empty, and shows
    /// the item save and cancel buttons that AddPrimaryButton_Click hides.
    /// </summary>
    private void BeforeEdit()
    {
        itemListPage.PageVisible = true;
        itemEditPage.PageVisible = false;
        EnsureLookupsLoaded();
        saveItemButton.Visible = true;
        cancelItemButton.Visible = true;
        editSeparator1.Visible = true;
    }

    /// <summary>
    /// Prepares a new page: currentPage is reset, the four lookups go to their first entry, and the
    /// item grid is emptied because a new page has no items. Selecting index 0 needs the combos
    /// filled already, which EnsureLookupsLoaded in BeforeEdit provides; on an empty ComboBox,
    /// index 0 is out of range. Returns true to allow the add.
    /// </summary>
    private bool CanAdd()
    {
        PageStore2.ResetPage(out  currentPage);
        orderComboBox.SelectedIndex = 0;
        levelComboBox.SelectedIndex = 0;
        depthComboBox.SelectedIndex = 0;

        scoreComboBox.SelectedIndex = 0;

        GridHelper.ClearDataSource(itemGrid);
        return true;
    }

    /// <summary>
    /// Loads the focused page into the header controls and then its items. idTextBox is filled
    /// first because LoadItems reads the page id back from it. The categories are loaded before
    /// SelectedValue is set, so the value has an entry to match.
    /// </summary>
    private void LoadPageForEdit()
    {
        PageStore2.ResetPage(out  currentPage);
        currentPage = PageStore2.LoadPage(GetFocusedRowId());
        idTextBox.Text = currentPage.PageId.ToString();
        EnsureCategoriesLoaded();
        categoryComboBox.SelectedValue = currentPage.Flags.ToString();
        nameTextBox.Text = currentPage.Name;
        subtitleTextBox.Text = currentPage.Subtitle;

        // Each lookup combo is matched against the text of the stored number, using ToString of
        // each field.
        ComboBoxHelper.SelectByValue(orderComboBox, currentPage.Order.ToString());
        ComboBoxHelper.SelectByValue(levelComboBox, currentPage.Level.ToString());
        ComboBoxHelper.SelectByValue(depthComboBox, currentPage.Depth.ToString());
        ComboBoxHelper.SelectByValue(scoreComboBox, currentPage.Score.ToString());

        pageCommentTextBox.Text = currentPage.Comment;
        pageNoteTextBox.Text = currentPage.Note;
        // The count boxes hold the result of the last count run; they are blanked so they do not
        // show figures from another page.
        matchCountTextBox.Text = String.Empty;
        measureCountTextBox.Text = String.Empty;

        LoadItems();
    }

    /// <summary>
    /// Deletes the page whose id is on the focused browse row and passes the store's bool result
    /// back.
    /// </summary>
    bool DeleteCurrentPage()
    {
        return PageStore2.DeletePage(GetFocusedRowId());
    }

    /// <summary>
    /// Writes the header controls into currentPage and inserts or updates it. Returns false when no
    /// category is chosen, when a new page duplicates an existing kind, name and subtitle, or when
    /// a nested item save stops. Code, Kind, Template and Owner get constant strings, not control
    /// values. On success, PageId goes back to -1 so the next add starts as an unsaved page.
    /// </summary>
    bool SaveCurrentPage()
    {
        currentPage.Code = StringTable.Get(-1733908781);
        currentPage.Kind = StringTable.Get(-1733908007);
        currentPage.Name = nameTextBox.Text.Trim();
        currentPage.Subtitle = subtitleTextBox.Text.Trim();
        currentPage.Template = StringTable.Get(-1733903097);
        currentPage.Owner = StringTable.Get(-1733903097);

        currentPage.Flags = ComboBoxHelper.GetSelectedIdOrDefault(categoryComboBox);
        // -1 is the value this code treats as "no category chosen"; the page is not written.
        if (currentPage.Flags == -1)
        {
            RecordStore.ReadDefault(0);
            return false;
        }

        currentPage.Order = ComboBoxHelper.GetSelectedIdOrDefault(orderComboBox);
        currentPage.Level = ComboBoxHelper.GetSelectedIdOrDefault(levelComboBox);
        currentPage.Depth = ComboBoxHelper.GetSelectedIdOrDefault(depthComboBox);

        currentPage.Score = ComboBoxHelper.GetSelectedIdOrDefault(scoreComboBox);

        currentPage.Comment = pageCommentTextBox.Text.Trim();
        currentPage.Note = pageNoteTextBox.Text.Trim();

        //检查是否有同样的项   
        if (GetCurrentMode() == DataAccess.EditMode.Insert && currentPage.PageId == -1 && PageStore2.FindPageId(GetCurrentMode(), currentPage.PageId, currentPage.Kind, currentPage.Name, currentPage.Subtitle) != -1)
        {
            // Reached only for a fresh insert (mode Insert and PageId -1) when FindPageId finds a
            // page with the same kind, name and subtitle. RenderTemplate is called with the name
            // and subtitle, and the save is refused.
            PageStore2.RenderTemplate(0, currentPage.Name, currentPage.Subtitle);
            return false;
        }

        // The new id from SavePage goes into currentPage so that a nested item save further down
        // can use it.
        if (GetCurrentMode() == DataAccess.EditMode.Insert)
        {
            currentPage.PageId = PageStore2.SavePage(currentPage);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Update)
        {
            PageStore2.UpdatePage(currentPage);
        }
        SetCurrentRowId(currentPage.PageId);


        // When the nested item editor is open, the item is saved as part of the page save.
        // SaveItemButton_Click sets editorClosed to true only when it gets through to
        // CancelItemButton_Click, so a false value here means the item save stopped. The page save
        // then reports failure, although the page row has already been written.
        if (itemTabControl.SelectedTabPage == itemEditPage)
        {
            SaveItemButton_Click(this, null);
            if (editorClosed == false)
            {
                return false;
            }
        }

        // Reset after a successful save. From here on, AddSelectedFilesAsItems refuses to add
        // files until a page is loaded for editing again.
        currentPage.PageId = -1;

        return true;
    }

    /// <summary>
    /// Loads the category lookup only while the combo has no items, with a wait cursor during the
    /// query. FindContactButton_Click relies on this by clearing DataSource first.
    /// </summary>
    private void EnsureCategoriesLoaded()
    {
        if (categoryComboBox.Items.Count == 0)
        {
            Cursor = Cursors.WaitCursor;
            ComboBoxHelper.LoadLookup(categoryComboBox, RecordStore.BuildSearchClause(string.Empty, true, false, false), StringTable.Get(-1733927298), StringTable.Get(-1733928519));
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Loads each of the four page lookups only while its combo is empty, so repeated calls from
    /// BeforeEdit and AddPrimaryButton_Click query each list once per form instance.
    /// </summary>
    private void EnsureLookupsLoaded()
    {
        Cursor = Cursors.WaitCursor;
        if (orderComboBox.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(orderComboBox, ProfileStore.BuildDetailQuery(-1), StringTable.Get(-1734166757), StringTable.Get(-1733858199), ComboBoxHelper.ComboCategory.None);
        }

        if (levelComboBox.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(levelComboBox, ProfileStore.BuildCheckQuery(-1), StringTable.Get(-1734166674), StringTable.Get(-1733858133), ComboBoxHelper.ComboCategory.None);
        }

        if (depthComboBox.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(depthComboBox, ProfileStore.BuildRemoveQuery(-1), StringTable.Get(-1734166659), StringTable.Get(-1733858077), ComboBoxHelper.ComboCategory.None);
        }

        if (scoreComboBox.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(scoreComboBox, ProfileStore.BuildListQuery(-1), StringTable.Get(-1733939485), StringTable.Get(-1733910451), ComboBoxHelper.ComboCategory.None);
        }

        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Reads the chosen files from disk into fileTable. Previous rows are cleared, then each file
    /// adds one row with its name without the folder, its size, its checksum and the version-info
    /// fields from FileVersionInfo. The grid is rebound to fileSet afterwards, which also replaces
    /// any data set that LoadFiles had bound.
    /// </summary>
    private void ImportFilesButton_Click(object _sender, EventArgs _e)
    {
        OpenFileDialog dlg = new OpenFileDialog();
        dlg.FileName = StringTable.Get(-1734166713);
        dlg.Filter = StringTable.Get(-1734166867);
        dlg.Multiselect = true;
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            //清空列表信息
            fileTable.Rows.Clear();
            foreach (string strFileName in dlg.FileNames)
            {
                // FileVersionInfo reads the file's version resource; fields the file does not
                // define come back empty or null and are stored that way.
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(strFileName);
                DataRow dtRow = fileTable.NewRow();
                dtRow[StringTable.Get(-1733906448)] = Path.GetFileName(strFileName);
                dtRow[StringTable.Get(-1733906493)] = FileHelper.GetFileSize(strFileName).ToString();
                // The checksum is stored as text in a string column, as is the size.
                dtRow[StringTable.Get(-1733937849)] = CryptoHelper.Crc32Table.ComputeFile(strFileName).ToString();
                dtRow[StringTable.Get(-1733909403)] = info.ProductName;
                dtRow[StringTable.Get(-1733909429)] = info.ProductVersion;
                dtRow[StringTable.Get(-1733909473)] = info.CompanyName;
                dtRow[StringTable.Get(-1733886769)] = info.FileDescription;
                dtRow[StringTable.Get(-1733886967)] = info.FileVersion;
                dtRow[StringTable.Get(-1734000441)] = info.Comments;
                dtRow[StringTable.Get(-1733973287)] = info.OriginalFilename;
                dtRow[StringTable.Get(-1733909412)] = info.InternalName;
                dtRow[StringTable.Get(-1733973472)] = info.LegalCopyright;
                dtRow[StringTable.Get(-1734000396)] = info.Language;
                fileTable.Rows.Add(dtRow);
            }
            fileGrid.DataSource = fileSet;
            fileGrid.DataMember = ((DataSet)fileGrid.DataSource).Tables[0].TableName;
        }
    }

    /// <summary>
    /// Exports whatever fileView currently shows, imported rows or a LoadFiles result, to the
    /// chosen file with the configured delimiter. The dialog starts in the configured export folder
    /// and asks before overwriting a file.
    /// </summary>
    private void ExportFilesButton_Click(object _sender, EventArgs _e)
    {
        SaveFileDialog dlg = new SaveFileDialog();
        dlg.InitialDirectory = AppConfig.Connections.Folders.ExportDirectory;
        dlg.FileName = StringTable.Get(-1733824565);
        dlg.Filter = StringTable.Get(-1734166839);
        dlg.OverwritePrompt = true;
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            GridHelper.ExportGrid(fileView, dlg.FileName, AppConfig.Connections.Export.Options.Delimiter, true);
        }
    }

    private void ShowAllFilesButton_Click(object _sender, EventArgs _e)
    {
        LoadFiles(string.Empty);
    }

    /// <summary>
    /// Passes the trimmed search text as the filter; ShowAllFilesButton_Click passes an empty
    /// string instead.
    /// </summary>
    private void SearchFilesButton_Click(object _sender, EventArgs _e)
    {
        LoadFiles(searchTextBox.Text.Trim());
    }

    /// <summary>
    /// Starts a new page with one item seeded from the focused file row. The lookups are loaded,
    /// the base add is raised and the item editor is opened. The item save and cancel buttons are
    /// hidden, so the item is stored through SaveCurrentPage, which calls SaveItemButton_Click
    /// while the editor page is selected. PageId and Priority are set to -1 so SaveItemButton_Click
    /// treats the page as unsaved.
    /// </summary>
    private void AddPrimaryButton_Click(object _sender, EventArgs _e)
    {
        EnsureLookupsLoaded();

        OnAdd(this, null);
        AddItemButton_Click(this, null);

        saveItemButton.Visible = false;
        cancelItemButton.Visible = false;
        editSeparator1.Visible = false;
        currentPage.PageId = -1;
        currentItem.Priority = -1;
        categoryComboBox.SelectedIndex = -1;
        nameTextBox.Text = string.Empty;
        subtitleTextBox.Text = string.Empty;
        methodComboBox.SelectedIndex = 2;
        primaryModeRadio.Checked = true;
        titleCheckBox.Checked = true;
        flagCheckBox.Checked = true;
        // Runs last because AddItemButton_Click clears the property values; copying the file's
        // values any earlier would have them wiped.
        FillPropertiesFromFocusedFile();
    }

    /// <summary>
    /// Same flow as the primary add, after which the secondary radio is checked. ReadItemFromEditor
    /// turns that radio into the Suffix that sends the save to RecordStore5.
    /// </summary>
    private void AddSecondaryButton_Click(object _sender, EventArgs _e)
    {
        AddPrimaryButton_Click(this, null);
        secondaryModeRadio.Checked = true;
    }

    /// <summary>
    /// Loads the stored row for each id in testIds into fileTable over one borrowed connection,
    /// copying the thirteen named columns. An id with no matching row is skipped without notice.
    /// The grid is then bound to fileSet.
    /// </summary>
    internal void LoadSelectedFiles()
    {
        DbConnection conn = ConnectionPool.BorrowConnection();
        DbDataReader rdr = null;
        fileTable.Rows.Clear();
        try
        {
            for (int i = 0; i < testIds.Count; i++)
            {
                int testId = TextFormatter.ToInt(testIds[i]);
                // Each id gets its own reader from RecordRepository12.BuildNameFilter, and only
                // the first row it returns is copied.
                rdr = DataAccess.ExecuteReader3(RecordRepository12.BuildNameFilter(testId, string.Empty), conn);
                if (rdr.Read())
                {
                    DataRow dtRow = fileTable.NewRow();
                    dtRow[StringTable.Get(-1733906448)] = rdr[StringTable.Get(-1733906448)];
                    dtRow[StringTable.Get(-1733906493)] = rdr[StringTable.Get(-1733906493)];
                    dtRow[StringTable.Get(-1733937849)] = rdr[StringTable.Get(-1733937849)];
                    dtRow[StringTable.Get(-1733909403)] = rdr[StringTable.Get(-1733909403)];
                    dtRow[StringTable.Get(-1733909429)] = rdr[StringTable.Get(-1733909429)];
                    dtRow[StringTable.Get(-1733909473)] = rdr[StringTable.Get(-1733909473)];
                    dtRow[StringTable.Get(-1733886769)] = rdr[StringTable.Get(-1733886769)];
                    dtRow[StringTable.Get(-1733886967)] = rdr[StringTable.Get(-1733886967)];
                    dtRow[StringTable.Get(-1734000441)] = rdr[StringTable.Get(-1734000441)];
                    dtRow[StringTable.Get(-1733973287)] = rdr[StringTable.Get(-1733973287)];
                    dtRow[StringTable.Get(-1733909412)] = rdr[StringTable.Get(-1733909412)];
                    dtRow[StringTable.Get(-1733973472)] = rdr[StringTable.Get(-1733973472)];
                    dtRow[StringTable.Get(-1734000396)] = rdr[StringTable.Get(-1734000396)];
                    fileTable.Rows.Add(dtRow);
                }
                // Closed inside the loop so the next id can open a new reader on the same
                // connection.
                rdr.Close();
            }
            fileGrid.DataSource = fileSet;
            fileGrid.DataMember = ((DataSet)fileGrid.DataSource).Tables[0].TableName;
        }
        finally
        {
            // Runs even when a query throws. rdr may be null here if there were no ids, or it may
            // be the last reader, already closed in the loop.
            DataAccess.CloseReader(conn, rdr);
        }
    }

    /// <summary>
    /// Binds fileGrid to a new data set from the search query rather than to fileSet. Rows in
    /// fileTable stay in memory but leave the grid until ImportFilesButton_Click or
    /// LoadSelectedFiles rebinds it.
    /// </summary>
    private void LoadFiles(string _filter)
    {
        Cursor = Cursors.WaitCursor;
        fileGrid.DataSource = DataAccess.FillDataSet(RecordRepository12.BuildSearchFragment(_filter), StringTable.Get(-1733881468));
        fileGrid.DataMember = ((DataSet)fileGrid.DataSource).Tables[0].TableName;
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Double-clicking a file starts the same primary add as the toolbar button, using the focused
    /// row.
    /// </summary>
    private void FileView_DoubleClick(object _sender, EventArgs _e)
    {
        AddPrimaryButton_Click(this, null);
    }

    /// <summary>
    /// Reloads the item list for the page id shown in idTextBox, passing the primary and secondary
    /// toggles to BuildBoundedFilter. When the text is not a number above zero, as for a page not
    /// yet saved, the grid keeps whatever it had; CanAdd and AddItemButton_Click clear it
    /// themselves.
    /// </summary>
    private void LoadItems()
    {
        Cursor = Cursors.WaitCursor;
        int upsid = TextFormatter.ToIntOrDefault(idTextBox.Text, -1);
        if (upsid > 0)
        {
            itemGrid.DataSource = DataAccess.FillDataSet(RecordRepository18.BuildBoundedFilter(upsid, showPrimaryButton.Checked, showSecondaryButton.Checked), StringTable.Get(-1734166997));
            itemGrid.DataMember = ((DataSet)itemGrid.DataSource).Tables[0].TableName;
        }
        Cursor = Cursors.Default;
    }

    /// <summary>
    /// Shows state, type and mode through lookups, and null cells keep their default text. The
    /// designer sorts these columns by display text, so their order follows the shown labels.
    /// </summary>
    private void ItemView_CustomColumnDisplayText(object _sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs _e)
    {
        if (_e.Column == itemStateColumn)
        {
            if (_e.Value != null)
            {
                _e.DisplayText = DataAccess.GetLocalizedLabel(_e.Value.ToString());
            }
        }
        else if (_e.Column == itemTypeColumn)
        {
            if (_e.Value != null)
            {
                _e.DisplayText = RecordRepository18.GetTypeDescription(_e.Value.ToString());
            }
        }
        else if (_e.Column == itemModeColumn)
        {
            if (_e.Value != null)
            {
                _e.DisplayText = RecordRepository18.GetGroupTitle(_e.Value.ToString());
            }
        }
    }

    /// <summary>
    /// Colours each item row by its mode: the primary mode string gives red and the secondary one
    /// green, matching the show toggles on the item toolbar. Rows with any other mode keep the
    /// default colour.
    /// </summary>
    private void ItemView_RowStyle(object _sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs _e)
    {
        string strFlowMode = GridHelper.GetCellText(itemView, _e.RowHandle, itemModeColumn);
        if (strFlowMode == StringTable.Get(-1733908956))
        {
            _e.Appearance.ForeColor = Color.Red;
        }
        else if (strFlowMode == StringTable.Get(-1734166977))
        {
            _e.Appearance.ForeColor = Color.Green;
        }
    }

    private void ItemView_DoubleClick(object _sender, EventArgs _e)
    {
        EditItemButton_Click(this, null);
    }

    /// <summary>
    /// CheckOnClick has already flipped the button by the time Click runs. If that left both
    /// toggles off, this one is checked again, so LoadItems is not run with neither kind shown.
    /// </summary>
    private void ShowPrimaryButton_Click(object _sender, EventArgs _e)
    {
        //不能为空
        if (!showPrimaryButton.Checked && !showSecondaryButton.Checked)
        {
            showPrimaryButton.Checked = true;
        }
        LoadItems();
    }

    /// <summary>
    /// Mirror of ShowPrimaryButton_Click for the secondary toggle.
    /// </summary>
    private void ShowSecondaryButton_Click(object _sender, EventArgs _e)
    {
        //不能为空
        if (!showPrimaryButton.Checked && !showSecondaryButton.Checked)
        {
            showSecondaryButton.Checked = true;
        }
        LoadItems();
    }

    /// <summary>
    /// Opens the nested editor for a new item with defaults: primary mode, title and flag checked,
    /// preset prefix and region, rank 2, method index 2, locale on, status off, tag from the
    /// category and alias from the page name. editorClosed becomes false, which
    /// SaveItemButton_Click and SaveCurrentPage read.
    /// </summary>
    private void AddItemButton_Click(object _sender, EventArgs _e)
    {
        RecordRepository18.ClearRecord(out currentItem);

        itemListPage.PageVisible = false;
        itemEditPage.PageVisible = true;
        itemTabControl.SelectedTabPage = itemEditPage;

        ClearValuesButton_Click(this, null);
        primaryModeRadio.Checked = true;
        titleCheckBox.Checked = true;
        flagCheckBox.Checked = true;
        prefixComboBox.SelectedValue = StringTable.Get(-1733910366);
        regionComboBox.SelectedValue = StringTable.Get(-1733908007);
        rankComboBox.SelectedValue = 2;
        methodComboBox.SelectedIndex = 2;
        // Called directly because SelectedIndexChanged and CheckedChanged fire only when the value
        // changes; if method 2 and a checked flag were already set, the filter and the enabled
        // states would otherwise not be refreshed.
        MethodComboBox_SelectedIndexChanged(this, null);
        FlagCheckBox_CheckedChanged(this, null);
        localeCheckBox.Checked = true;
        statusCheckBox.Checked = false;
        if (categoryComboBox.SelectedIndex > 0)
        {
            tagTextBox.Text = categoryComboBox.Text;
        }
        aliasTextBox.Text = nameTextBox.Text;
        itemCommentTextBox.Text = String.Empty;
        itemSignatureTextBox.Text = String.Empty;
        editorClosed = false;
        // Emptied while the editor is open; CancelItemButton_Click reloads it through
        // RefreshItemsButton_Click.
        GridHelper.ClearDataSource(itemGrid);
    }

    /// <summary>
    /// Loads the focused item row into the nested editor. The mode cell decides the source: a
    /// primary item is read whole from RecordRepository18, while a secondary one comes from
    /// RecordStore5 and is copied field by field into currentItem. The method and the property rows
    /// are then set from Category, whose text holds the names of the properties that were checked
    /// when the item was saved.
    /// </summary>
    private void EditItemButton_Click(object _sender, EventArgs _e)
    {
        // There is nothing to edit on an empty list, so the editor stays hidden.
        if (itemView.IsEmpty)
        {
            return;
        }

        itemListPage.PageVisible = false;
        itemEditPage.PageVisible = true;
        itemTabControl.SelectedTabPage = itemEditPage;

        RecordRepository18.ClearRecord(out currentItem);
        RecordStore5.RecordData filter;
        RecordStore5.ResetRecord(out  filter);

        string strFlowMode = GridHelper.GetFocusedCellText(itemView, itemModeColumn);
        int id = GridHelper.GetFocusedCellInt(itemView, itemIdColumn);
        FlagCheckBox_CheckedChanged(this, null);

        if (strFlowMode == StringTable.Get(-1733908956))
        {
            primaryModeRadio.Checked = true;

            currentItem = RecordRepository18.LoadRecord(id);

            // Flag fields are stored as strings. A checkbox is ticked only on an exact match with
            // the one constant, and any other value leaves it clear.
            titleCheckBox.Checked = (currentItem.Title == StringTable.Get(-1733902992));
            // Mirrors the prefix mapping in ReadItemFromEditor: one constant maps to index 0 and
            // the other to index 1. Other values leave the combo where it was.
            if (currentItem.Prefix == StringTable.Get(-1733910366))
            {
                prefixComboBox.SelectedIndex = 0;
            }
            else if (currentItem.Prefix == StringTable.Get(-1733908956))
            {
                prefixComboBox.SelectedIndex = 1;
            }

            regionComboBox.SelectedValue = currentItem.Region;
            rankComboBox.SelectedValue = currentItem.Rank;
            // One exact Category value is rewritten to another before the method is picked, so the
            // branches below see the rewritten text.
            if (currentItem.Category == StringTable.Get(-1733938093))
            {
                currentItem.Category = StringTable.Get(-1733880530);
            }

            localeCheckBox.Checked = currentItem.Locale == StringTable.Get(-1733902992);
            statusCheckBox.Checked = currentItem.Status == StringTable.Get(-1733902992);
            flagCheckBox.Checked = currentItem.Flag == StringTable.Get(-1733902992);
            // Title and Grade are overwritten in memory after the checkboxes have been set.
            // ReadItemFromEditor takes both from the stored record and the controls, not from
            // these values.
            currentItem.Title = StringTable.Get(-1733902992);
            currentItem.Grade = StringTable.Get(-1733847146);

        }
        else if (strFlowMode == StringTable.Get(-1734166977))
        {
            secondaryModeRadio.Checked = true;

            // A secondary record maps onto currentItem as Name to Email, Label to Comment,
            // Description to Signature and Sequence to Priority. Category gets a constant value
            // here, so the property check flags come from that value.
            filter = RecordStore5.LoadRecord(id);
            currentItem.Category = StringTable.Get(-1733880530);
            currentItem.Email = filter.Name;
            currentItem.MinValue = filter.MinValue;
            currentItem.MaxValue = filter.MaxValue;
            currentItem.Comment = filter.Label;
            currentItem.Signature = filter.Description;
            currentItem.Priority = filter.Sequence;
        }

        // The method is chosen before the property rows are set, because a change of index raises
        // MethodComboBox_SelectedIndexChanged, which clears every check flag; doing this later
        // would wipe the flags set below. The first matching branch wins, using an exact match for
        // index 0 and substring tests for the others. With no match, the current index is kept.
        if (currentItem.Category == StringTable.Get(-1733880367))
        {
            methodComboBox.SelectedIndex = 0;
        }
        else if (currentItem.Category.Contains(StringTable.Get(-1734167458)) || currentItem.Category.Contains(StringTable.Get(-1734167465)))
        {
            methodComboBox.SelectedIndex = 1;
        }
        else if (currentItem.Category.Contains(StringTable.Get(-1733905961)))
        {
            methodComboBox.SelectedIndex = 2;
        }
        else if (currentItem.Category.Contains(StringTable.Get(-1733880680)))
        {
            methodComboBox.SelectedIndex = 3;
        }
        // Each call writes a value and checks the row when Category contains the row's name. With
        // Category built from the checked names A and C, rows A and C are checked and the others
        // cleared.
        SetPropertyValue(StringTable.Get(-1733880367), currentItem.Email, currentItem.Category);
        // An absent number is passed as an empty string rather than null, because SetPropertyValue
        // keeps the old value when given null.
        if (currentItem.MinValue.HasValue)
        {
            SetPropertyValue(StringTable.Get(-1734167458), currentItem.MinValue.ToString(), currentItem.Category);
        }
        else
        {
            SetPropertyValue(StringTable.Get(-1734167458), string.Empty, currentItem.Category);
        }
        if (currentItem.MaxValue.HasValue)
        {
            SetPropertyValue(StringTable.Get(-1734167465), currentItem.MaxValue.ToString(), currentItem.Category);
        }
        else
        {
            SetPropertyValue(StringTable.Get(-1734167465), string.Empty, currentItem.Category);
        }
        SetPropertyValue(StringTable.Get(-1734166612), currentItem.Contact, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166619), currentItem.Organization, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166606), currentItem.Division, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166631), currentItem.SecondaryContact, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166634), currentItem.LicenseNumber, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166556), currentItem.Unit, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166545), currentItem.Department, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166645), currentItem.RegistrationCode, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166656), currentItem.Position, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166531), currentItem.Section, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166582), currentItem.Country, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166589), currentItem.Phone, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166568), currentItem.Fax, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166575), currentItem.Website, currentItem.Category);
        SetPropertyValue(StringTable.Get(-1734166738), currentItem.Notes, currentItem.Category);
        // Address may be null; ?? turns it into an empty string so that a value left by another
        // item is overwritten.
        SetPropertyValue(StringTable.Get(-1734166782), currentItem.Address ?? string.Empty, currentItem.Category);

        // An empty tag falls back to the category text and an empty alias to the page name, the
        // same defaults SaveItemButton_Click applies when saving.
        tagTextBox.Text = currentItem.Tag.Trim();
        if (tagTextBox.Text == String.Empty)
        {
            tagTextBox.Text = categoryComboBox.Text;
        }
        aliasTextBox.Text = currentItem.Alias.Trim();
        if (aliasTextBox.Text == String.Empty)
        {
            aliasTextBox.Text = nameTextBox.Text;
        }
        itemCommentTextBox.Text = currentItem.Comment;
        itemSignatureTextBox.Text = currentItem.Signature;
        editorClosed = false;
    }

    /// <summary>
    /// Deletes every selected item row from the store its mode names, without asking for
    /// confirmation, and reloads once at the end so the grid does not change under the loop. Rows
    /// with an unknown mode are left alone.
    /// </summary>
    private void DeleteItemButton_Click(object _sender, EventArgs _e)
    {
        for (int i = 0; i < itemView.RowCount; i++)
        {
            if (itemView.IsRowSelected(i))
            {
                string strFlowMode = GridHelper.GetCellText(itemView, i, itemModeColumn);
                int id = GridHelper.GetCellInt(itemView, i, itemIdColumn);

                if (strFlowMode == StringTable.Get(-1733908956))
                {
                    RecordRepository18.DeleteRecord(id);
                }
                else if (strFlowMode == StringTable.Get(-1734166977))
                {
                    RecordStore5.DeleteRecord(id);
                }
            }
        }
        LoadItems();
    }

    private void RefreshItemsButton_Click(object _sender, EventArgs _e)
    {
        LoadItems();
    }

    /// <summary>
    /// Turns each selected file row into a RecordStore5 record for the current page, with the file
    /// name, the size as MinValue and the checksum as MaxValue. It stops with a message at the
    /// first selected row when the page is unsaved (PageId -1). A record is inserted only when
    /// RecordStore5.LogFailure, called in Insert mode with these values, returns -1; after an
    /// insert, the sync flag is cleared and the main form refreshed.
    /// </summary>
    private void AddSelectedFilesAsItems(object _sender, EventArgs _e)
    {
        for (int i = 0; i < fileView.RowCount; i++)
        {
            if (fileView.IsRowSelected(i))
            {
                RecordStore5.RecordData lists;
                RecordStore5.ResetRecord(out  lists);

                lists.Code = StringTable.Get(-1733908781);
                lists.Name = GridHelper.GetCellText(fileView, i, fileNameColumn);
                lists.MinValue = GridHelper.GetCellInt(fileView, i, fileSizeColumn);
                lists.MaxValue = GridHelper.GetCellInt(fileView, i, fileChecksumColumn);
                lists.Sequence = currentPage.PageId;
                if (lists.Sequence == -1)
                {
                    Logger.ShowMessage(LocalizedResources.LoadText179());
                    return;
                }

                if (RecordStore5.LogFailure(DataAccess.EditMode.Insert, -1, lists.MinValue, lists.MaxValue, lists.Sequence) == -1)
                {
                    RecordStore5.InsertRecord(lists);
                    AppConfig.Connections.SyncSettings.UpToDate = false;
                    AppConfig.Connections.SessionState.Current.MainForm.RefreshData();
                }
            }
        }
        LoadItems();
    }

    /// <summary>
    /// Builds an item from the editor without saving it. The stored record for currentItem.Id is
    /// loaded first, so fields the editor does not show keep their stored values; then each control
    /// and property row overwrites its field. SaveItemButton_Click, CountButton_Click and
    /// ShowListButton_Click all start from this result.
    /// </summary>
    RecordRepository18.RecordData ReadItemFromEditor()
    {
        RecordRepository18.ClearRecord(out RecordRepository18.RecordData filter);
        filter = RecordRepository18.LoadRecord(currentItem.Id);

        filter.Title = BoolConverter.ToFlag(titleCheckBox.Checked);
        if (primaryModeRadio.Checked)
        {
            filter.Suffix = StringTable.Get(-1733908956);
        }
        else if (secondaryModeRadio.Checked)
        {
            filter.Suffix = StringTable.Get(-1734166977);
        }

        if (prefixComboBox.SelectedIndex == 0)
        {
            filter.Prefix = StringTable.Get(-1733910366);
        }
        else if (prefixComboBox.SelectedIndex == 1)
        {
            filter.Prefix = StringTable.Get(-1733908956);
        }

        // With no region selected, a constant fallback string is stored instead.
        if (regionComboBox.SelectedValue != null)
        {
            filter.Region = regionComboBox.SelectedValue.ToString();

        }
        else
        {

            filter.Region = StringTable.Get(-1733908007);
        }

        filter.Rank = ComboBoxHelper.GetSelectedIdOrDefault(rankComboBox);

        // Category is rebuilt from scratch by appending each row's check result in a set order: a
        // checked row adds its name and an unchecked row adds nothing. With only the first and
        // third rows checked, Category is their two names joined with no separator. Values pass
        // through GetPropertyValue, so a typed * arrives as %, and the two numeric rows are parsed
        // to nullable longs.
        string strChecked = string.Empty;
        filter.Category = string.Empty;
        filter.Email = GetPropertyValue(StringTable.Get(-1733880367), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.MinValue = TextFormatter.ToNullableLong(GetPropertyValue(StringTable.Get(-1734167458), out strChecked));
        filter.Category = filter.Category + strChecked;
        filter.MaxValue = TextFormatter.ToNullableLong(GetPropertyValue(StringTable.Get(-1734167465), out strChecked));
        filter.Category = filter.Category + strChecked;
        filter.Address = GetPropertyValue(StringTable.Get(-1734166782), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Contact = GetPropertyValue(StringTable.Get(-1734166612), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Organization = GetPropertyValue(StringTable.Get(-1734166619), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Division = GetPropertyValue(StringTable.Get(-1734166606), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.SecondaryContact = GetPropertyValue(StringTable.Get(-1734166631), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.LicenseNumber = GetPropertyValue(StringTable.Get(-1734166634), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Unit = GetPropertyValue(StringTable.Get(-1734166556), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Department = GetPropertyValue(StringTable.Get(-1734166545), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.RegistrationCode = GetPropertyValue(StringTable.Get(-1734166645), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Position = GetPropertyValue(StringTable.Get(-1734166656), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Section = GetPropertyValue(StringTable.Get(-1734166531), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Country = GetPropertyValue(StringTable.Get(-1734166582), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Phone = GetPropertyValue(StringTable.Get(-1734166589), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Fax = GetPropertyValue(StringTable.Get(-1734166568), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Website = GetPropertyValue(StringTable.Get(-1734166575), out strChecked);
        filter.Category = filter.Category + strChecked;
        filter.Notes = GetPropertyValue(StringTable.Get(-1734166738), out strChecked);
        filter.Category = filter.Category + strChecked;


        filter.Locale = BoolConverter.ToFlag(localeCheckBox.Checked);
        filter.Status = BoolConverter.ToFlag(statusCheckBox.Checked);
        filter.Grade = StringTable.Get(-1733847146);
        filter.Flag = BoolConverter.ToFlag(flagCheckBox.Checked);
        filter.Tag = tagTextBox.Text.Trim();
        filter.Alias = aliasTextBox.Text.Trim();

        filter.Comment = itemCommentTextBox.Text.Trim();
        filter.Signature = itemSignatureTextBox.Text.Trim();
        // Priority takes the page id from idTextBox; SaveItemButton_Click checks this value for -1
        // before it sets Priority from currentPage.
        filter.Priority = TextFormatter.ToInt(idTextBox.Text);

        return filter;
    }

    /// <summary>
    /// Saves the item in the nested editor. An unsaved page is handled first. The item is then
    /// refused when no property is checked, a new primary item is refused when its page already has
    /// one, and the write goes to RecordRepository18 or RecordStore5 according to Suffix. Every
    /// early return leaves the editor open with editorClosed false, which SaveCurrentPage reads as
    /// a failed item save.
    /// </summary>
    private void SaveItemButton_Click(object _sender, EventArgs _e)
    {
        // PostEditor pushes a cell that is still being typed into propertyTable, and HideEditor
        // closes it, so ReadItemFromEditor sees the last edit.
        propertyView.PostEditor();
        propertyView.HideEditor();

        currentItem = ReadItemFromEditor();

        // Priority -1 means the item is not yet tied to a saved page, which happens when it was
        // added from the files tab. The user is offered to create a page with the current name and
        // subtitle. If they decline, result stays -1 and the item is not saved.
        if (currentItem.Priority == -1)
        {
            int result;
            result = PageStore2.FindPageId(DataAccess.EditMode.Insert, -1, StringTable.Get(-1733908007), currentPage.Name, currentPage.Subtitle);
            //提示用户是否要保存
            if (result == -1 && Logger.ShowMessage(string.Format(LocalizedResources.LoadText181(), currentPage.Name, currentPage.Subtitle), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                PageStore2.ResetPage(out  PageStore2.PageRecord basic);
                basic.Code = StringTable.Get(-1733908781);
                basic.Kind = StringTable.Get(-1733908007);
                basic.Name = currentPage.Name;
                basic.Subtitle = currentPage.Subtitle;
                basic.Flags = ComboBoxHelper.GetSelectedIdOrDefault(categoryComboBox);
                result = PageStore2.SavePage(basic);
            }
            // Stored before the check, so a declined prompt leaves PageId at -1 and the page still
            // counts as unsaved.
            currentPage.PageId = result;
            if (result == -1)
            {
                return;
            }
        }

        // Priority now takes the page id, which at this point belongs to a saved page.
        currentItem.Reference = StringTable.Get(-1733908781);
        currentItem.Priority = currentPage.PageId;
        // An empty Category means no property row was checked, so the item is not saved.
        if (currentItem.Category == string.Empty)
        {
            Logger.ShowMessage(LocalizedResources.LoadText178());
            return;
        }
        if (currentItem.Tag == string.Empty)
        {
            currentItem.Tag = categoryComboBox.Text.Trim();
        }
        if (currentItem.Alias == string.Empty)
        {
            currentItem.Alias = nameTextBox.Text.Trim();
        }

        bool bResult;
        if (currentItem.Suffix == StringTable.Get(-1733908956))
        {
            // A page may hold one primary item. With count 1, a new item (Id -1) and the editor
            // open, the warning is shown with its placeholder replaced by the name, separator and
            // subtitle, and nothing is written. Editing the existing item passes because its Id is
            // not -1.
            int count = RecordRepository18.GetRecordCount(currentItem.Priority);
            if (editorClosed == false && currentItem.Id == -1 && count >= 1)
            {
                string strWarning = LocalizedResources.LoadText177();
                strWarning = strWarning.Replace(StringTable.Get(-1733912217), currentPage.Name + StringTable.Get(-1733924323) + currentPage.Subtitle);
                Logger.ShowMessage(strWarning);
                return;
            }

            // A new item gets its id from SaveRecord; an existing one goes through RecordExists
            // with the whole record.
            if (currentItem.Id == -1)
            {
                currentItem.Id = RecordRepository18.SaveRecord(currentItem);
            }
            else
            {
                RecordRepository18.RecordExists(currentItem);
            }
        }
        else if (currentItem.Suffix == StringTable.Get(-1734166977))
        {
            // Secondary items go to RecordStore5. The item's fields map back the way
            // EditItemButton_Click read them: Email to Name, Comment to Label, Signature to
            // Description and Priority to Sequence.
            RecordStore5.RecordData filter;
            RecordStore5.ResetRecord(out  filter);

            filter.Code = StringTable.Get(-1733908781);
            filter.Name = currentItem.Email;
            filter.MinValue = currentItem.MinValue;
            filter.MaxValue = currentItem.MaxValue;
            filter.Label = currentItem.Comment;
            filter.Description = currentItem.Signature;
            filter.Sequence = currentItem.Priority;
            // The id that LogFailure returns for these values decides the write: -1 leads to
            // InsertRecord, and any other id leads to UpdateRecord with that id in filter.Id.
            filter.Id = RecordStore5.LogFailure(DataAccess.EditMode.Insert, -1, filter.MinValue, filter.MaxValue, filter.Sequence);
            if (filter.Id == -1)
            {
                RecordStore5.InsertRecord(filter);
            }
            else
            {
                RecordStore5.UpdateRecord(filter);
            }
        }
        string errMsg = string.Empty;
        // Runs after the write, for currentItem.Id. On failure, the error text follows the
        // localized message after a blank line, and the editor stays open.
        bResult = RecordRepository18.TryGetSummary(currentItem.Id, out errMsg);

        if (false == bResult)
        {
            Logger.ShowError(LocalizedResources.StringResource102() + Environment.NewLine + Environment.NewLine + errMsg);
            return;
        }

        // CancelItemButton_Click closes the editor and sets editorClosed, which is the signal
        // SaveCurrentPage waits for.
        CancelItemButton_Click(this, null);
        LoadItems();
        // Clears the sync flag and refreshes the main form, as AddSelectedFilesAsItems does after
        // its inserts.
        AppConfig.Connections.SyncSettings.UpToDate = false;
        AppConfig.Connections.SessionState.Current.MainForm.RefreshData();
    }

    /// <summary>
    /// Returns to the item list and discards the editor contents, which live only in the controls
    /// and propertyTable until ReadItemFromEditor reads them; the list is then reloaded.
    /// </summary>
    private void CancelItemButton_Click(object _sender, EventArgs _e)
    {
        itemListPage.PageVisible = true;
        itemEditPage.PageVisible = false;
        itemTabControl.SelectedTabPage = itemListPage;

        editorClosed = true;
        RefreshItemsButton_Click(this, null);
    }

    /// <summary>
    /// Check flags are left as they are.
    /// </summary>
    private void ClearValuesButton_Click(object _sender, EventArgs _e)
    {
        for (int i = 0; i < propertyTable.Rows.Count; i++)
        {
            //清空属性值
            propertyTable.Rows[i][StringTable.Get(-1734167450)] = string.Empty;
        }
    }

    /// <summary>
    /// Values are left as they are; only the flags change.
    /// </summary>
    private void UncheckAllButton_Click(object _sender, EventArgs _e)
    {
        for (int i = 0; i < propertyTable.Rows.Count; i++)
        {
            //全部不选
            propertyTable.Rows[i][StringTable.Get(-1733907962)] = false;
        }
    }

    /// <summary>
    /// Looks up the contact property value (the row ReadItemFromEditor stores as Contact) through
    /// RecordStore.WriteAudit, and a found id selects that category. On -1, it asks whether to
    /// create a RecordStore record holding the name in Notes. On yes, the page and item are reset
    /// to unsaved, the header is cleared and the category list is reloaded so the new id can be
    /// selected. The value comes through GetPropertyValue, so a typed * is already %.
    /// </summary>
    private void FindContactButton_Click(object _sender, EventArgs _e)
    {
        propertyView.PostEditor();
        string strChecked = string.Empty;
        string sampleName = GetPropertyValue(StringTable.Get(-1734166612), out strChecked);
        int tmpId = -1;

        if (sampleName.Trim() == string.Empty)
        {
            Logger.ShowError(LocalizedResources.LoadText182());
            return;
        }

        tmpId = RecordStore.WriteAudit(DataAccess.EditMode.Insert, -1, sampleName);
        if (tmpId == -1)
        {
            string strWarning = LocalizedResources.LoadText183();
            strWarning = strWarning.Replace(StringTable.Get(-1733912217), sampleName);
            if (Logger.ShowMessage(strWarning, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RecordStore.RecordData sample;
                RecordStore.ResetRecord(out  sample);
                sample.Code = StringTable.Get(-1733908781);
                sample.Label = StringTable.Get(-1733902992);
                sample.Notes = sampleName;
                tmpId = RecordStore.Insert(sample);
                currentPage.PageId = -1;
                currentItem.Priority = -1;
                nameTextBox.Text = string.Empty;
                subtitleTextBox.Text = string.Empty;
                // Dropping the data source empties the item list, which is the condition
                // EnsureCategoriesLoaded checks before reloading, so the new record appears in the
                // list.
                categoryComboBox.DataSource = null;
                EnsureCategoriesLoaded();
                categoryComboBox.SelectedValue = tmpId;
            }
        }
        else
        {
            categoryComboBox.SelectedValue = tmpId;
        }
    }
    /// <summary>
    /// Copies the organization property value into the page name after PostEditor commits any cell
    /// still being typed. An empty value shows an error and leaves the name as it was.
    /// </summary>
    private void ApplyOrganizationButton_Click(object _sender, EventArgs _e)
    {
        propertyView.PostEditor();
        string strChecked = string.Empty;
        string sampleTypeName = GetPropertyValue(StringTable.Get(-1734166619), out strChecked);
        if (sampleTypeName.Trim() == string.Empty)
        {
            Logger.ShowError(LocalizedResources.LoadText180());
            return;
        }
        nameTextBox.Text = sampleTypeName;
    }

    /// <summary>
    /// Copies the secondary contact property value into the page name. Unlike
    /// ApplyOrganizationButton_Click, there is no empty check, so an empty value clears the name.
    /// </summary>
    private void ApplySecondaryContactButton_Click(object _sender, EventArgs _e)
    {
        propertyView.PostEditor();
        string strChecked = string.Empty;
        string specification = GetPropertyValue(StringTable.Get(-1734166631), out strChecked);
        nameTextBox.Text = specification;
    }

    /// <summary>
    /// Copies the division property value into the page subtitle, with no empty check.
    /// </summary>
    private void ApplyDivisionButton_Click(object _sender, EventArgs _e)
    {
        propertyView.PostEditor();
        string strChecked = string.Empty;
        string quantity = GetPropertyValue(StringTable.Get(-1734166606), out strChecked);
        subtitleTextBox.Text = quantity;
    }

    /// <summary>
    /// Sets up the property grid for the chosen method. Every check flag is cleared, a filter over
    /// property names is built with GridHelper.AppendFilterCondition, the rows for that method are
    /// checked, and the lookup buttons and flag checkbox are enabled or disabled. An index outside
    /// 0 to 3 leaves the flags cleared and the filter empty, so all rows show.
    /// </summary>
    private void MethodComboBox_SelectedIndexChanged(object _sender, EventArgs _e)
    {
        foreach (DataRow row in propertyTable.Rows)
        {
            row[StringTable.Get(-1733907962)] = false;
        }

        // The value column gets focus, and the filter panel is hidden so the filter set below is
        // not shown to the user.
        propertyView.FocusedColumn = propertyValueColumn;
        propertyView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        string propertyName = string.Empty;

        string filter = string.Empty;
        {
            if (methodComboBox.SelectedIndex == 0)
            {
                GridHelper.AppendFilterCondition(propertyView, StringTable.Get(-1734000317), StringTable.Get(-1734166985), string.Empty, ref filter);
                propertyName = StringTable.Get(-1733880367);
                // SetPropertyValue with a null value keeps the value and sets the check flag
                // according to whether propertyName contains the row's name, so the rows named in
                // propertyName come out checked.
                SetPropertyValue(StringTable.Get(-1733880367), null, propertyName);
                findContactButton.Enabled = false;
                applyOrganizationButton.Enabled = false;
                applySecondaryContactButton.Enabled = false;
                applyDivisionButton.Enabled = false;
                flagCheckBox.Checked = false;
                flagCheckBox.Enabled = false;

            }
            else if (methodComboBox.SelectedIndex == 1)
            {
                GridHelper.AppendFilterCondition(propertyView, StringTable.Get(-1734000317), StringTable.Get(-1734166985), StringTable.Get(-1734167037), ref filter);
                GridHelper.AppendFilterCondition(propertyView, StringTable.Get(-1734000317), StringTable.Get(-1734167016), StringTable.Get(-1734167037), ref filter);
                GridHelper.AppendFilterCondition(propertyView, StringTable.Get(-1734000317), StringTable.Get(-1734167020), string.Empty, ref filter);
                propertyName = StringTable.Get(-1734166944);

                SetPropertyValue(StringTable.Get(-1733880367), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734167458), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734167465), null, propertyName);

                findContactButton.Enabled = false;
                applyOrganizationButton.Enabled = false;
                applySecondaryContactButton.Enabled = false;
                applyDivisionButton.Enabled = false;
                flagCheckBox.Checked = false;
                flagCheckBox.Enabled = false;
            }
            else if (methodComboBox.SelectedIndex == 2)
            {
                GridHelper.AppendFilterCondition(propertyView, StringTable.Get(-1734000317), StringTable.Get(-1734166915), StringTable.Get(-1734167037), ref filter);
                GridHelper.AppendFilterCondition(propertyView, StringTable.Get(-1734000317), StringTable.Get(-1734166963), string.Empty, ref filter);
                propertyName = StringTable.Get(-1734166946);

                SetPropertyValue(StringTable.Get(-1734166612), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734166619), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734166606), null, propertyName);

                findContactButton.Enabled = true;
                applyOrganizationButton.Enabled = true;
                applySecondaryContactButton.Enabled = true;
                applyDivisionButton.Enabled = true;
                flagCheckBox.Checked = true;
                flagCheckBox.Enabled = true;
                // regionComboBox is enabled for method 2 and disabled for method 3; methods 0 and
                // 1 leave it as it was.
                regionComboBox.Enabled = true;

            }
            else if (methodComboBox.SelectedIndex == 3)
            {
                GridHelper.AppendFilterCondition(propertyView, StringTable.Get(-1734000317), StringTable.Get(-1734168149), string.Empty, ref filter);
                propertyName = StringTable.Get(-1734168133);

                SetPropertyValue(StringTable.Get(-1734166582), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734166589), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734166568), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734166575), null, propertyName);
                SetPropertyValue(StringTable.Get(-1734166738), null, propertyName);

                findContactButton.Enabled = false;
                applyOrganizationButton.Enabled = false;
                applySecondaryContactButton.Enabled = false;
                applyDivisionButton.Enabled = false;
                flagCheckBox.Checked = true;
                flagCheckBox.Enabled = true;
                regionComboBox.Enabled = false;
            }

            // The filter string built above replaces the previous one, and focus returns to the
            // first visible row.
            propertyView.ActiveFilterEnabled = true;
            propertyView.ActiveFilterString = filter;
            propertyView.FocusedRowHandle = 0;
        }
    }

    /// <summary>
    /// Copies the focused file row into the property values. Each row's alias is looked up as a
    /// fileView column, and rows whose alias names no column keep their value. Check flags are not
    /// touched.
    /// </summary>
    private void FillPropertiesFromFocusedFile()
    {
        for (int i = 0; i < propertyTable.Rows.Count; i++)
        {
            string strName = propertyTable.Rows[i][StringTable.Get(-1734167435)].ToString();
            if (fileView.Columns[strName] != null)
            {
                propertyTable.Rows[i][StringTable.Get(-1734167450)] = GridHelper.GetFocusedCellTextByName(fileView, strName);
            }
        }
    }

    /// <summary>
    /// Updates every row whose name equals _propertyName; with no match, nothing changes. A null
    /// _value leaves the stored value. The check flag becomes whether _check contains the name as a
    /// substring, so with _check "AB", rows named A and B are checked and row C is cleared.
    /// </summary>
    private void SetPropertyValue(string _propertyName, string _value, string _check)
    {
        for (int i = 0; i < propertyTable.Rows.Count; i++)
        {
            if (propertyTable.Rows[i][StringTable.Get(-1734000317)].ToString() == _propertyName)
            {
                if (_value != null)
                {
                    propertyTable.Rows[i][StringTable.Get(-1734167450)] = _value;
                }
                propertyTable.Rows[i][StringTable.Get(-1733907962)] = _check.Contains(_propertyName);
            }
        }
    }

    /// <summary>
    /// Returns the trimmed value of the first row named _propertyName, with * turned into %. Sets
    /// _check to the name when the row is checked and to empty otherwise; with no match, both are
    /// empty. For a checked row holding " a*b ", the result is "a%b" and _check is the name. The
    /// cast to bool relies on the flag holding a bool, which CatalogForm_Load provides by setting
    /// every row to false.
    /// </summary>
    private string GetPropertyValue(string _propertyName, out string _check)
    {
        _check = string.Empty;
        for (int i = 0; i < propertyTable.Rows.Count; i++)
        {
            if (propertyTable.Rows[i][StringTable.Get(-1734000317)].ToString() == _propertyName)
            {
                bool bResult = (bool)propertyTable.Rows[i][StringTable.Get(-1733907962)];
                if (bResult == true)
                {
                    _check = _propertyName;
                }
                string strValue = propertyTable.Rows[i][StringTable.Get(-1734167450)].ToString().Trim();
                //过滤通配符
                strValue = strValue.Replace('*', '%');
                return strValue;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Turns Enter in a property cell into commit-and-move. The editor closes and the row is
    /// committed; on success, focus moves to the next row with its editor open, and a failed commit
    /// leaves focus on the current row. The key press is suppressed in both cases, so it goes no
    /// further.
    /// </summary>
    private void PropertyGrid_EditorKeyDown(object _sender, System.Windows.Forms.KeyEventArgs _e)
    {
        if (_e.KeyCode != Keys.Return)
        {
            return;
        }

        DevExpress.XtraGrid.GridControl grid = _sender as DevExpress.XtraGrid.GridControl;
        DevExpress.XtraGrid.Views.Base.ColumnView view = grid.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;

        if (view == null)
            return;

        view.CloseEditor();
        if (view.UpdateCurrentRow())
        {
            view.MoveNext();
            view.ShowEditor();
        }

        _e.SuppressKeyPress = true;
    }

    /// <summary>
    /// Runs a count for the item as currently edited, without saving it, after forcing Flag to a
    /// constant string. The two counts from TryFindKey fill the boxes, and the list button is
    /// enabled only when the second count is above zero. The cursor is restored in finally even if
    /// the search throws.
    /// </summary>
    private void CountButton_Click(object _sender, EventArgs _e)
    {
        RecordRepository18.RecordData filter = ReadItemFromEditor();
        filter.Flag = StringTable.Get(-1733903097);
        int count = 0;
        int measureCount = 0;
        Cursor = Cursors.WaitCursor;
        try
        {
            RecordRepository18.TryFindKey(filter, out count, out measureCount);
            matchCountTextBox.Text = count.ToString();
            measureCountTextBox.Text = measureCount.ToString();
            showListButton.Enabled = measureCount > 0;
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Builds a query for the edited item whose form depends on Category: one header for the first
    /// pair of names and another for a third; other categories return without action. One column of
    /// each result row is collected and shown in a PathListForm, opened as a non-modal MDI child of
    /// the main form. The mode checks use a wider set of names than the query checks, and with no
    /// match no mode is set.
    /// </summary>
    private void ShowListButton_Click(object _sender, EventArgs _e)
    {
        RecordRepository18.RecordData filter = ReadItemFromEditor();
        filter.Flag = StringTable.Get(-1733903097);
        string ss = string.Empty;
        if (filter.Category.Contains(StringTable.Get(-1733902872)) || filter.Category.Contains(StringTable.Get(-1733905961)))
        {
            ss = RecordRepository18.BuildDescriptionWithHeader(filter, StringTable.Get(-1734168138));
        }
        else if (filter.Category.Contains(StringTable.Get(-1733880680)))
        {
            ss = RecordRepository18.BuildDescriptionWithHeader(filter, StringTable.Get(-1734168067));
        }

        if (ss == string.Empty)
        {
            return;
        }

        // The reader and connection are released in finally, before the child form opens.
        DbConnection conn = ConnectionPool.BorrowConnection();
        DbDataReader rdr = null;
        StringCollection c = new StringCollection();

        try
        {
            rdr = DataAccess.ExecuteReader3(ss, conn);
            while (rdr.Read())
            {
                c.Add(rdr[StringTable.Get(-1733848478)].ToString());
            }
        }
        finally
        {
            DataAccess.CloseReader(conn, rdr);
        }

        PathListForm child = new PathListForm(c);
        if (filter.Category.Contains(StringTable.Get(-1733902872)) || filter.Category.Contains(StringTable.Get(-1733905961)))
        {
            child.SetMode(DeviceSettingsForm.ItemRecord.Standard);
        }
        else if (filter.Category.Contains(StringTable.Get(-1734168272)) || filter.Category.Contains(StringTable.Get(-1733880680)) || filter.Category.Contains(StringTable.Get(-1734168312)))
        {
            child.SetMode(DeviceSettingsForm.ItemRecord.Extended);
        }
        child.MdiParent = AppConfig.Connections.SessionState.Current.MainForm;
        child.Show();
    }

    /// <summary>
    /// Fills the summary grid for all pages (-1). The all toggle turns on both flags passed to
    /// BuildFilter, the executed toggle turns on only the first, and the remaining toggle only the
    /// second.
    /// </summary>
    private void LoadSummary()
    {
        bool executed = showExecutedButton.Checked || showAllSummaryButton.Checked;
        bool reviewed = showReviewedButton.Checked || showAllSummaryButton.Checked;

        Cursor = Cursors.WaitCursor;
        summaryGrid.DataSource = DataAccess.FillDataSet(RecordRepository18.BuildFilter(-1, executed, reviewed), StringTable.Get(-1734166997));
        summaryGrid.DataMember = ((DataSet)summaryGrid.DataSource).Tables[0].TableName;
        Cursor = Cursors.Default;
    }
    /// <summary>
    /// Shows label, type and mode through the same lookups as the item grid. The method column maps
    /// raw text by substring, and the first match wins: the first two branches reuse the captions
    /// of the matching property rows in propertyTable, and the digits 1 and 3 pick two more
    /// captions. Other text is shown unchanged.
    /// </summary>
    private void SummaryView_CustomColumnDisplayText(object _sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs _e)
    {
        if (_e.Column == summaryLabelColumn)
        {
            if (_e.Value != null)
            {
                _e.DisplayText = DataAccess.GetLocalizedLabel(_e.Value.ToString());
            }
        }
        else if (_e.Column == summaryTypeColumn)
        {
            if (_e.Value != null)
            {
                _e.DisplayText = RecordRepository18.GetTypeDescription(_e.Value.ToString());
            }
        }
        else if (_e.Column == summaryModeColumn)
        {
            if (_e.Value != null)
            {
                _e.DisplayText = RecordRepository18.GetGroupTitle(_e.Value.ToString());
            }
        }
        else if (_e.Column == summaryMethodColumn)
        {
            if (_e.Value != null)
            {
                string method = _e.Value.ToString();
                if (method.Contains(StringTable.Get(-1733880367)))
                {
                    _e.DisplayText = LocalizedResources.StringResource088();
                }
                else if (method.Contains(StringTable.Get(-1734167458)) || method.Contains(StringTable.Get(-1734167465)))
                {
                    _e.DisplayText = LocalizedResources.StringResource084();
                }
                else if (method.Contains(1.ToString()))
                {
                    _e.DisplayText = LocalizedResources.StringResource093();
                }
                else if (method.Contains(3.ToString()))
                {
                    _e.DisplayText = LocalizedResources.StringResource107();
                }
            }
        }
    }

    /// <summary>
    /// Applies the same red and green colouring by mode as ItemView_RowStyle, cell by cell.
    /// </summary>
    private void SummaryView_RowCellStyle(object _sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs _e)
    {
        string strFlowMode = GridHelper.GetCellText(summaryView, _e.RowHandle, summaryModeColumn);
        if (strFlowMode == StringTable.Get(-1733908956))
        {
            _e.Appearance.ForeColor = Color.Red;
        }
        else if (strFlowMode == StringTable.Get(-1734166977))
        {
            _e.Appearance.ForeColor = Color.Green;
        }
    }

    private void SummaryView_DoubleClick(object _sender, EventArgs _e)
    {
        OpenSummaryItemButton_Click(this, null);
    }

    /// <summary>
    /// The three summary toggles act as one choice. The clicked one is checked, even if
    /// CheckOnClick has just unchecked it, the other two are cleared, and the summary reloads.
    /// </summary>
    private void ShowExecutedButton_Click(object _sender, EventArgs _e)
    {
        showExecutedButton.Checked = true;
        showReviewedButton.Checked = false;
        showAllSummaryButton.Checked = false;
        LoadSummary();
    }

    private void ShowReviewedButton_Click(object _sender, EventArgs _e)
    {
        showExecutedButton.Checked = false;
        showReviewedButton.Checked = true;
        showAllSummaryButton.Checked = false;
        LoadSummary();
    }

    private void ShowAllSummaryButton_Click(object _sender, EventArgs _e)
    {
        showExecutedButton.Checked = false;
        showReviewedButton.Checked = false;
        showAllSummaryButton.Checked = true;
        LoadSummary();
    }

    /// <summary>
    /// Opens the summary item in the page editor. The browse row for its page is focused first,
    /// since LoadPageForEdit reads the page id from the focused browse row. Then the edit is
    /// raised, and the item row is focused in the reloaded item grid and edited. The local
    /// scenePlanningId hides the field of the same name.
    /// </summary>
    private void OpenSummaryItemButton_Click(object _sender, EventArgs _e)
    {
        int scenePlanningId = GridHelper.GetFocusedCellInt(summaryView, summaryItemIdColumn);
        int testId = GridHelper.GetFocusedCellInt(summaryView, summaryPageIdColumn);
        GridHelper.FocusRowByValue(browseView, browseIdColumn, testId.ToString());
        RaiseEdit();
        GridHelper.FocusRowByValue(itemView, itemIdColumn, scenePlanningId.ToString());
        EditItemButton_Click(this, null);
    }

    private void RefreshSummaryButton_Click(object _sender, EventArgs _e)
    {
        LoadSummary();
    }

    private void PropertyView_CustomRowCellEdit(object _sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs _e)
    {
    }

    private void PropertyView_RowCellStyle(object _sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs _e)
    {
    }

    /// <summary>
    /// The four controls follow the flag checkbox. Disabled controls keep their values, and
    /// ReadItemFromEditor still reads them.
    /// </summary>
    private void FlagCheckBox_CheckedChanged(object _sender, EventArgs _e)
    {
        regionComboBox.Enabled = flagCheckBox.Checked;
        rankComboBox.Enabled = flagCheckBox.Checked;
        tagTextBox.Enabled = flagCheckBox.Checked;
        aliasTextBox.Enabled = flagCheckBox.Checked;
    }

    /// <summary>
    /// Opens the focused cell's editor and, for a text editor, inserts the wildcard text at
    /// caretPosition. With the value "abc" and caretPosition 1, the result is "a" + wildcard +
    /// "bc"; a caretPosition of 5 on that value is cut to 3, putting the wildcard at the end.
    /// </summary>
    private void InsertWildcardButton_Click(object _sender, EventArgs _e)
    {
        propertyView.ShowEditor();
        if (propertyView.ActiveEditor is DevExpress.XtraEditors.TextEdit)
        {
            DevExpress.XtraEditors.TextEdit edit = propertyView.ActiveEditor as DevExpress.XtraEditors.TextEdit;
            string str = edit.EditValue.ToString();
            // caretPosition was captured in PropertyView_ValidatingEditor when the editor last
            // closed, so the wildcard goes where the caret was then; a value shorter than that
            // (another row's) takes it at its end.
            caretPosition = Math.Min(caretPosition, str.Length);
            edit.EditValue = str.Substring(0, caretPosition) + StringTable.Get(-1733937237) + str.Substring(caretPosition);
        }
    }

    /// <summary>
    /// Records the caret of the text editor as it is validated on closing, for
    /// InsertWildcardButton_Click; any other kind of editor records 0.
    /// </summary>
    private void PropertyView_ValidatingEditor(object _sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs _e)
    {
        caretPosition = 0;
        if (propertyView.ActiveEditor != null && propertyView.ActiveEditor is DevExpress.XtraEditors.TextEdit)
        {
            caretPosition = (propertyView.ActiveEditor as DevExpress.XtraEditors.TextEdit).SelectionStart;
        }
    }

    /// <summary>
    /// Fills the property rows from a chosen file's details. Method 2 is forced and its handler
    /// run, then thirteen rows get values from FileHelper.GetFileInfoRecord, each checked when its
    /// name occurs in one constant check string. The rows that ApplyOrganizationButton_Click and
    /// ApplyDivisionButton_Click copy into the page header receive the product name and product
    /// version here.
    /// </summary>
    private void ImportPropertiesButton_Click(object _sender, EventArgs _e)
    {
        OpenFileDialog dlg = new OpenFileDialog();
        dlg.FileName = StringTable.Get(-1733927848);
        dlg.Filter = StringTable.Get(-1733927852);
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            methodComboBox.SelectedIndex = 2;
            MethodComboBox_SelectedIndexChanged(this, null);
            string strChecked = StringTable.Get(-1734168320);

            FileHelper.FileInfoRecord fileInfo = FileHelper.GetFileInfoRecord(dlg.FileName);

            SetPropertyValue(StringTable.Get(-1733880367), fileInfo.FileName, strChecked);
            SetPropertyValue(StringTable.Get(-1734167458), fileInfo.Size.ToString(), strChecked);
            SetPropertyValue(StringTable.Get(-1734167465), fileInfo.Checksum.ToString(), strChecked);
            SetPropertyValue(StringTable.Get(-1734166612), fileInfo.CompanyName, strChecked);
            SetPropertyValue(StringTable.Get(-1734166619), fileInfo.ProductName, strChecked);
            SetPropertyValue(StringTable.Get(-1734166606), fileInfo.ProductVersion, strChecked);
            SetPropertyValue(StringTable.Get(-1734166645), fileInfo.InternalName, strChecked);
            SetPropertyValue(StringTable.Get(-1734166656), fileInfo.OriginalFilename, strChecked);
            SetPropertyValue(StringTable.Get(-1734166631), fileInfo.FileDescription, strChecked);
            SetPropertyValue(StringTable.Get(-1734166634), fileInfo.FileVersion, strChecked);
            SetPropertyValue(StringTable.Get(-1734166545), fileInfo.LegalCopyright, strChecked);
            SetPropertyValue(StringTable.Get(-1734166556), fileInfo.Comments, strChecked);
            SetPropertyValue(StringTable.Get(-1734166531), fileInfo.Language, strChecked);
        }
    }

    /// <summary>
    /// Disposes the designer's component container when disposing from code, then lets the base
    /// form release the rest.
    /// </summary>
    protected override void Dispose(bool _disposing)
    {
        if (_disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(_disposing);
    }

    /// <summary>
    /// Designer setup: builds the grids, columns, tool strips and editor pages, binds each column
    /// to its data field, and hooks up the event handlers defined above. The check editors use the
    /// same two constant strings as their checked and unchecked values, and columns that show
    /// translated text sort by display text.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogForm));
        this.itemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.browseGrid = new DevExpress.XtraGrid.GridControl();
        this.browseView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.browseIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseCategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseSubtitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseScoreColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseOrderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseLevelColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseDepthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.browseCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.pageGroup = new DevExpress.XtraEditors.GroupControl();
        this.pageNoteTextBox = new System.Windows.Forms.TextBox();
        this.pageNoteLabel = new System.Windows.Forms.Label();
        this.pageCommentTextBox = new System.Windows.Forms.TextBox();
        this.pageCommentLabel = new System.Windows.Forms.Label();
        this.scoreComboBox = new System.Windows.Forms.ComboBox();
        this.depthComboBox = new System.Windows.Forms.ComboBox();
        this.levelComboBox = new System.Windows.Forms.ComboBox();
        this.orderComboBox = new System.Windows.Forms.ComboBox();
        this.lookupLabel1 = new System.Windows.Forms.Label();
        this.lookupLabel2 = new System.Windows.Forms.Label();
        this.lookupLabel3 = new System.Windows.Forms.Label();
        this.lookupLabel4 = new System.Windows.Forms.Label();
        this.subtitleTextBox = new System.Windows.Forms.TextBox();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.categoryComboBox = new System.Windows.Forms.ComboBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.subtitleLabel = new System.Windows.Forms.Label();
        this.countButton = new System.Windows.Forms.Button();
        this.measureCountTextBox = new System.Windows.Forms.TextBox();
        this.measureCountLabel = new System.Windows.Forms.Label();
        this.matchCountTextBox = new System.Windows.Forms.TextBox();
        this.matchCountLabel = new System.Windows.Forms.Label();
        this.itemGroup = new DevExpress.XtraEditors.GroupControl();
        this.flagGroupBox = new System.Windows.Forms.GroupBox();
        this.rankComboBox = new System.Windows.Forms.ComboBox();
        this.regionComboBox = new System.Windows.Forms.ComboBox();
        this.aliasTextBox = new System.Windows.Forms.TextBox();
        this.aliasLabel = new System.Windows.Forms.Label();
        this.flagCheckBox = new System.Windows.Forms.CheckBox();
        this.tagTextBox = new System.Windows.Forms.TextBox();
        this.rankLabel = new System.Windows.Forms.Label();
        this.tagLabel = new System.Windows.Forms.Label();
        this.regionLabel = new System.Windows.Forms.Label();
        this.secondaryModeRadio = new System.Windows.Forms.RadioButton();
        this.primaryModeRadio = new System.Windows.Forms.RadioButton();
        this.titleCheckBox = new System.Windows.Forms.CheckBox();
        this.localeCheckBox = new System.Windows.Forms.CheckBox();
        this.statusCheckBox = new System.Windows.Forms.CheckBox();
        this.itemSignatureTextBox = new System.Windows.Forms.TextBox();
        this.itemCommentTextBox = new System.Windows.Forms.TextBox();
        this.itemSignatureLabel = new System.Windows.Forms.Label();
        this.itemCommentLabel = new System.Windows.Forms.Label();
        this.prefixComboBox = new System.Windows.Forms.ComboBox();
        this.prefixLabel = new System.Windows.Forms.Label();
        this.methodComboBox = new System.Windows.Forms.ComboBox();
        this.methodLabel = new System.Windows.Forms.Label();
        this.itemTabControl = new DevExpress.XtraTab.XtraTabControl();
        this.itemListPage = new DevExpress.XtraTab.XtraTabPage();
        this.itemGrid = new DevExpress.XtraGrid.GridControl();
        this.itemView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.itemIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCheckColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemFileNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemSizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemChecksumColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCompanyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemProductColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemProductVersionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemInternalNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemOriginalNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemFileVersionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCopyrightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCommentsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemLanguageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemToolStrip = new System.Windows.Forms.ToolStrip();
        this.showPrimaryButton = new System.Windows.Forms.ToolStripButton();
        this.showSecondaryButton = new System.Windows.Forms.ToolStripButton();
        this.itemSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.addItemButton = new System.Windows.Forms.ToolStripButton();
        this.editItemButton = new System.Windows.Forms.ToolStripButton();
        this.deleteItemButton = new System.Windows.Forms.ToolStripButton();
        this.itemSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.refreshItemsButton = new System.Windows.Forms.ToolStripButton();
        this.itemSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.itemLegendButton = new System.Windows.Forms.ToolStripButton();
        this.itemEditPage = new DevExpress.XtraTab.XtraTabPage();
        this.insertWildcardButton = new System.Windows.Forms.Button();
        this.countGroup = new DevExpress.XtraEditors.GroupControl();
        this.showListButton = new System.Windows.Forms.Button();
        this.editToolStrip = new System.Windows.Forms.ToolStrip();
        this.saveItemButton = new System.Windows.Forms.ToolStripButton();
        this.cancelItemButton = new System.Windows.Forms.ToolStripButton();
        this.editSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.importPropertiesButton = new System.Windows.Forms.ToolStripButton();
        this.uncheckAllButton = new System.Windows.Forms.ToolStripButton();
        this.clearValuesButton = new System.Windows.Forms.ToolStripButton();
        this.editSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.findContactButton = new System.Windows.Forms.ToolStripButton();
        this.editSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.applyOrganizationButton = new System.Windows.Forms.ToolStripButton();
        this.applySecondaryContactButton = new System.Windows.Forms.ToolStripButton();
        this.editSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.applyDivisionButton = new System.Windows.Forms.ToolStripButton();
        this.propertyGrid = new DevExpress.XtraGrid.GridControl();
        this.propertyView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.propertyCaptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.propertyCheckColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.propertyCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.propertyValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.propertyTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.propertyNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.propertyAliasColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.hintLabel = new System.Windows.Forms.Label();
        this.filesPage = new DevExpress.XtraTab.XtraTabPage();
        this.fileGrid = new DevExpress.XtraGrid.GridControl();
        this.fileView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.fileNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileSizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileChecksumColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileProductColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileProductVersionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileCompanyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileInternalNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileOriginalNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileVersionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileCopyrightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileCommentsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileLanguageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fileToolStrip = new System.Windows.Forms.ToolStrip();
        this.importFilesButton = new System.Windows.Forms.ToolStripButton();
        this.exportFilesButton = new System.Windows.Forms.ToolStripButton();
        this.showAllFilesButton = new System.Windows.Forms.ToolStripButton();
        this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.searchFilesButton = new System.Windows.Forms.ToolStripButton();
        this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
        this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.addPrimaryButton = new System.Windows.Forms.ToolStripButton();
        this.addSecondaryButton = new System.Windows.Forms.ToolStripButton();
        this.summaryPage = new DevExpress.XtraTab.XtraTabPage();
        this.summaryGrid = new DevExpress.XtraGrid.GridControl();
        this.summaryView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.summaryItemIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryCategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryCheckColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryExecutedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.summaryReviewedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryReviewedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.summaryNextStepColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryDoneColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryDoneCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.summaryLabelColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryModeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryMethodColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryFileNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summarySizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryChecksumColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryCompanyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryProductColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryProductVersionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryInternalNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryOriginalNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryFileVersionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryCopyrightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryCommentsColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryLanguageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryInfoColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryInfoColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryInfoColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryInfoColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryPageIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryToolStrip = new System.Windows.Forms.ToolStrip();
        this.showExecutedButton = new System.Windows.Forms.ToolStripButton();
        this.showReviewedButton = new System.Windows.Forms.ToolStripButton();
        this.showAllSummaryButton = new System.Windows.Forms.ToolStripButton();
        this.summarySeparator = new System.Windows.Forms.ToolStripSeparator();
        this.openSummaryItemButton = new System.Windows.Forms.ToolStripButton();
        this.refreshSummaryButton = new System.Windows.Forms.ToolStripButton();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.browseGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.browseView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.browseCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageGroup)).BeginInit();
        this.pageGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
        this.itemGroup.SuspendLayout();
        this.flagGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemTabControl)).BeginInit();
        this.itemTabControl.SuspendLayout();
        this.itemListPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemView)).BeginInit();
        this.itemToolStrip.SuspendLayout();
        this.itemEditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.countGroup)).BeginInit();
        this.countGroup.SuspendLayout();
        this.editToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.propertyView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.propertyCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.propertyTextEdit)).BeginInit();
        this.filesPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fileGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fileView)).BeginInit();
        this.fileToolStrip.SuspendLayout();
        this.summaryPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryExecutedCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryReviewedCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryDoneCheckEdit)).BeginInit();
        this.summaryToolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(this.ContentPanel, StringTable.Get(-1733911858));
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733939585))));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, StringTable.Get(-1733911841));
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.BrowsePage,
            this.EditPage,
            this.TreePage,
            this.filesPage,
            this.summaryPage});
        this.TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
        this.TabControl.Controls.SetChildIndex(this.TreePage, 0);
        this.TabControl.Controls.SetChildIndex(this.summaryPage, 0);
        this.TabControl.Controls.SetChildIndex(this.filesPage, 0);
        this.TabControl.Controls.SetChildIndex(this.EditPage, 0);
        this.TabControl.Controls.SetChildIndex(this.BrowsePage, 0);
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.browseGrid);
        resources.ApplyResources(this.BrowsePage, StringTable.Get(-1733940831));
        this.BrowsePage.Controls.SetChildIndex(this.browseGrid, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.itemTabControl);
        this.EditPage.Controls.Add(this.pageGroup);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, StringTable.Get(-1733940855));
        this.EditPage.Controls.SetChildIndex(this.pageGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.itemTabControl, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(this.TreePage, StringTable.Get(-1733940848));
        this.TreePage.PageVisible = false;
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.Get(-1733912195));
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
        // 
        // itemCheckEdit
        // 
        resources.ApplyResources(this.itemCheckEdit, StringTable.Get(-1734168301));
        this.itemCheckEdit.Name = StringTable.Get(-1734168301);
        this.itemCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        this.itemCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // browseGrid
        // 
        resources.ApplyResources(this.browseGrid, StringTable.Get(-1734168251));
        this.browseGrid.MainView = this.browseView;
        this.browseGrid.Name = StringTable.Get(-1734168251);
        this.browseGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.browseCheckEdit});
        this.browseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.browseView});
        // 
        // browseView
        // 
        this.browseView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.browseView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.browseView.Appearance.FocusedCell.Options.UseFont = true;
        this.browseView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.browseView.Appearance.FocusedCell.Options.UseImage = true;
        this.browseView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.browseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.browseIdColumn,
            this.browseStateColumn,
            this.browseCategoryColumn,
            this.browseNameColumn,
            this.browseSubtitleColumn,
            this.browseScoreColumn,
            this.browseOrderColumn,
            this.browseLevelColumn,
            this.browseDepthColumn,
            this.browseKeyColumn,
            this.browseTitleColumn});
        this.browseView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.browseView.GridControl = this.browseGrid;
        this.browseView.Name = StringTable.Get(-1734168416);
        this.browseView.OptionsBehavior.AutoPopulateColumns = false;
        this.browseView.OptionsBehavior.Editable = false;
        this.browseView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.browseView.OptionsLayout.Columns.StoreAppearance = true;
        this.browseView.OptionsView.ColumnAutoWidth = false;
        this.browseView.OptionsView.EnableAppearanceEvenRow = true;
        this.browseView.OptionsView.EnableAppearanceOddRow = true;
        this.browseView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.browseNameColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.browseSubtitleColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.browseView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.BrowseView_CustomColumnDisplayText);
        // 
        // browseIdColumn
        // 
        resources.ApplyResources(this.browseIdColumn, StringTable.Get(-1734168440));
        this.browseIdColumn.FieldName = StringTable.Get(-1733877263);
        this.browseIdColumn.Name = StringTable.Get(-1734168440);
        this.browseIdColumn.OptionsColumn.AllowEdit = false;
        this.browseIdColumn.OptionsColumn.AllowFocus = false;
        this.browseIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseStateColumn
        // 
        resources.ApplyResources(this.browseStateColumn, StringTable.Get(-1734168352));
        this.browseStateColumn.FieldName = StringTable.Get(-1733833407);
        this.browseStateColumn.Name = StringTable.Get(-1734168352);
        this.browseStateColumn.OptionsColumn.AllowEdit = false;
        this.browseStateColumn.OptionsColumn.AllowFocus = false;
        this.browseStateColumn.OptionsColumn.ReadOnly = true;
        this.browseStateColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // browseCategoryColumn
        // 
        resources.ApplyResources(this.browseCategoryColumn, StringTable.Get(-1734168383));
        this.browseCategoryColumn.FieldName = StringTable.Get(-1733928519);
        this.browseCategoryColumn.Name = StringTable.Get(-1734168383);
        this.browseCategoryColumn.OptionsColumn.AllowEdit = false;
        this.browseCategoryColumn.OptionsColumn.AllowFocus = false;
        this.browseCategoryColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseNameColumn
        // 
        resources.ApplyResources(this.browseNameColumn, StringTable.Get(-1734168517));
        this.browseNameColumn.FieldName = StringTable.Get(-1733909403);
        this.browseNameColumn.Name = StringTable.Get(-1734168517);
        this.browseNameColumn.OptionsColumn.AllowEdit = false;
        this.browseNameColumn.OptionsColumn.AllowFocus = false;
        this.browseNameColumn.OptionsColumn.ReadOnly = true;
        this.browseNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // browseSubtitleColumn
        // 
        resources.ApplyResources(this.browseSubtitleColumn, StringTable.Get(-1734168547));
        this.browseSubtitleColumn.FieldName = StringTable.Get(-1733909429);
        this.browseSubtitleColumn.Name = StringTable.Get(-1734168547);
        this.browseSubtitleColumn.OptionsColumn.AllowEdit = false;
        this.browseSubtitleColumn.OptionsColumn.AllowFocus = false;
        this.browseSubtitleColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseScoreColumn
        // 
        resources.ApplyResources(this.browseScoreColumn, StringTable.Get(-1734168502));
        this.browseScoreColumn.FieldName = StringTable.Get(-1733910451);
        this.browseScoreColumn.Name = StringTable.Get(-1734168502);
        this.browseScoreColumn.OptionsColumn.AllowEdit = false;
        this.browseScoreColumn.OptionsColumn.AllowFocus = false;
        this.browseScoreColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseOrderColumn
        // 
        resources.ApplyResources(this.browseOrderColumn, StringTable.Get(-1734167635));
        this.browseOrderColumn.FieldName = StringTable.Get(-1733858199);
        this.browseOrderColumn.Name = StringTable.Get(-1734167635);
        this.browseOrderColumn.OptionsColumn.AllowEdit = false;
        this.browseOrderColumn.OptionsColumn.AllowFocus = false;
        this.browseOrderColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseLevelColumn
        // 
        resources.ApplyResources(this.browseLevelColumn, StringTable.Get(-1734167676));
        this.browseLevelColumn.FieldName = StringTable.Get(-1733858133);
        this.browseLevelColumn.Name = StringTable.Get(-1734167676);
        this.browseLevelColumn.OptionsColumn.AllowEdit = false;
        this.browseLevelColumn.OptionsColumn.AllowFocus = false;
        this.browseLevelColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseDepthColumn
        // 
        resources.ApplyResources(this.browseDepthColumn, StringTable.Get(-1734167553));
        this.browseDepthColumn.FieldName = StringTable.Get(-1733858077);
        this.browseDepthColumn.Name = StringTable.Get(-1734167553);
        this.browseDepthColumn.OptionsColumn.AllowEdit = false;
        this.browseDepthColumn.OptionsColumn.AllowFocus = false;
        this.browseDepthColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseKeyColumn
        // 
        resources.ApplyResources(this.browseKeyColumn, StringTable.Get(-1734167595));
        this.browseKeyColumn.FieldName = StringTable.Get(-1733912303);
        this.browseKeyColumn.Name = StringTable.Get(-1734167595);
        this.browseKeyColumn.OptionsColumn.AllowEdit = false;
        this.browseKeyColumn.OptionsColumn.AllowFocus = false;
        this.browseKeyColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseTitleColumn
        // 
        resources.ApplyResources(this.browseTitleColumn, StringTable.Get(-1734167793));
        this.browseTitleColumn.FieldName = StringTable.Get(-1733886080);
        this.browseTitleColumn.Name = StringTable.Get(-1734167793);
        this.browseTitleColumn.OptionsColumn.AllowEdit = false;
        this.browseTitleColumn.OptionsColumn.AllowFocus = false;
        this.browseTitleColumn.OptionsColumn.ReadOnly = true;
        // 
        // browseCheckEdit
        // 
        resources.ApplyResources(this.browseCheckEdit, StringTable.Get(-1733926608));
        this.browseCheckEdit.Name = StringTable.Get(-1733926608);
        this.browseCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        this.browseCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // pageGroup
        // 
        resources.ApplyResources(this.pageGroup, StringTable.Get(-1734167699));
        this.pageGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734167737))));
        this.pageGroup.AppearanceCaption.Options.UseFont = true;
        this.pageGroup.Controls.Add(this.pageNoteTextBox);
        this.pageGroup.Controls.Add(this.pageNoteLabel);
        this.pageGroup.Controls.Add(this.pageCommentTextBox);
        this.pageGroup.Controls.Add(this.pageCommentLabel);
        this.pageGroup.Controls.Add(this.scoreComboBox);
        this.pageGroup.Controls.Add(this.depthComboBox);
        this.pageGroup.Controls.Add(this.levelComboBox);
        this.pageGroup.Controls.Add(this.orderComboBox);
        this.pageGroup.Controls.Add(this.lookupLabel1);
        this.pageGroup.Controls.Add(this.lookupLabel2);
        this.pageGroup.Controls.Add(this.lookupLabel3);
        this.pageGroup.Controls.Add(this.lookupLabel4);
        this.pageGroup.Controls.Add(this.subtitleTextBox);
        this.pageGroup.Controls.Add(this.nameTextBox);
        this.pageGroup.Controls.Add(this.nameLabel);
        this.pageGroup.Controls.Add(this.idTextBox);
        this.pageGroup.Controls.Add(this.idLabel);
        this.pageGroup.Controls.Add(this.categoryComboBox);
        this.pageGroup.Controls.Add(this.categoryLabel);
        this.pageGroup.Controls.Add(this.subtitleLabel);
        this.pageGroup.Name = StringTable.Get(-1734167699);
        // 
        // pageNoteTextBox
        // 
        resources.ApplyResources(this.pageNoteTextBox, StringTable.Get(-1734167936));
        this.pageNoteTextBox.Name = StringTable.Get(-1734167936);
        this.pageNoteTextBox.TabStop = false;
        // 
        // pageNoteLabel
        // 
        resources.ApplyResources(this.pageNoteLabel, StringTable.Get(-1734167827));
        this.pageNoteLabel.Name = StringTable.Get(-1734167827);
        // 
        // pageCommentTextBox
        // 
        resources.ApplyResources(this.pageCommentTextBox, StringTable.Get(-1734167859));
        this.pageCommentTextBox.Name = StringTable.Get(-1734167859);
        this.pageCommentTextBox.TabStop = false;
        // 
        // pageCommentLabel
        // 
        resources.ApplyResources(this.pageCommentLabel, StringTable.Get(-1734168030));
        this.pageCommentLabel.Name = StringTable.Get(-1734168030);
        // 
        // scoreComboBox
        // 
        this.scoreComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.scoreComboBox.DropDownWidth = 120;
        this.scoreComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.scoreComboBox, StringTable.Get(-1733941039));
        this.scoreComboBox.Name = StringTable.Get(-1733941039);
        // 
        // depthComboBox
        // 
        this.depthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.depthComboBox.DropDownWidth = 120;
        this.depthComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.depthComboBox, StringTable.Get(-1734168058));
        this.depthComboBox.Name = StringTable.Get(-1734168058);
        // 
        // levelComboBox
        // 
        this.levelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.levelComboBox.DropDownWidth = 120;
        this.levelComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.levelComboBox, StringTable.Get(-1734167967));
        this.levelComboBox.Name = StringTable.Get(-1734167967);
        // 
        // orderComboBox
        // 
        this.orderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.orderComboBox.DropDownWidth = 120;
        this.orderComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.orderComboBox, StringTable.Get(-1734167987));
        this.orderComboBox.Name = StringTable.Get(-1734167987);
        // 
        // lookupLabel1
        // 
        resources.ApplyResources(this.lookupLabel1, StringTable.Get(-1733973186));
        this.lookupLabel1.Name = StringTable.Get(-1733973186);
        // 
        // lookupLabel2
        // 
        resources.ApplyResources(this.lookupLabel2, StringTable.Get(-1733940447));
        this.lookupLabel2.Name = StringTable.Get(-1733940447);
        // 
        // lookupLabel3
        // 
        resources.ApplyResources(this.lookupLabel3, StringTable.Get(-1733973008));
        this.lookupLabel3.Name = StringTable.Get(-1733973008);
        // 
        // lookupLabel4
        // 
        resources.ApplyResources(this.lookupLabel4, StringTable.Get(-1733973110));
        this.lookupLabel4.Name = StringTable.Get(-1733973110);
        // 
        // subtitleTextBox
        // 
        resources.ApplyResources(this.subtitleTextBox, StringTable.Get(-1733940596));
        this.subtitleTextBox.Name = StringTable.Get(-1733940596);
        // 
        // nameTextBox
        // 
        resources.ApplyResources(this.nameTextBox, StringTable.Get(-1733940489));
        this.nameTextBox.Name = StringTable.Get(-1733940489);
        // 
        // nameLabel
        // 
        resources.ApplyResources(this.nameLabel, StringTable.Get(-1733941159));
        this.nameLabel.Name = StringTable.Get(-1733941159);
        // 
        // idTextBox
        // 
        resources.ApplyResources(this.idTextBox, StringTable.Get(-1733980445));
        this.idTextBox.Name = StringTable.Get(-1733980445);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.TabStop = false;
        // 
        // idLabel
        // 
        resources.ApplyResources(this.idLabel, StringTable.Get(-1733940326));
        this.idLabel.Name = StringTable.Get(-1733940326);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.categoryComboBox, StringTable.Get(-1734169175));
        this.categoryComboBox.Name = StringTable.Get(-1734169175);
        // 
        // categoryLabel
        // 
        resources.ApplyResources(this.categoryLabel, StringTable.Get(-1733831160));
        this.categoryLabel.Name = StringTable.Get(-1733831160);
        // 
        // subtitleLabel
        // 
        resources.ApplyResources(this.subtitleLabel, StringTable.Get(-1733980465));
        this.subtitleLabel.Name = StringTable.Get(-1733980465);
        // 
        // countButton
        // 
        resources.ApplyResources(this.countButton, StringTable.Get(-1734169164));
        this.countButton.Name = StringTable.Get(-1734169164);
        this.countButton.UseVisualStyleBackColor = true;
        this.countButton.Click += new System.EventHandler(this.CountButton_Click);
        // 
        // measureCountTextBox
        // 
        resources.ApplyResources(this.measureCountTextBox, StringTable.Get(-1734169117));
        this.measureCountTextBox.Name = StringTable.Get(-1734169117);
        this.measureCountTextBox.ReadOnly = true;
        this.measureCountTextBox.TabStop = false;
        // 
        // measureCountLabel
        // 
        resources.ApplyResources(this.measureCountLabel, StringTable.Get(-1734169151));
        this.measureCountLabel.Name = StringTable.Get(-1734169151);
        // 
        // matchCountTextBox
        // 
        resources.ApplyResources(this.matchCountTextBox, StringTable.Get(-1734169286));
        this.matchCountTextBox.Name = StringTable.Get(-1734169286);
        this.matchCountTextBox.ReadOnly = true;
        this.matchCountTextBox.TabStop = false;
        // 
        // matchCountLabel
        // 
        resources.ApplyResources(this.matchCountLabel, StringTable.Get(-1734169314));
        this.matchCountLabel.Name = StringTable.Get(-1734169314);
        // 
        // itemGroup
        // 
        this.itemGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734169231))));
        this.itemGroup.AppearanceCaption.Options.UseFont = true;
        this.itemGroup.Controls.Add(this.flagGroupBox);
        this.itemGroup.Controls.Add(this.secondaryModeRadio);
        this.itemGroup.Controls.Add(this.primaryModeRadio);
        this.itemGroup.Controls.Add(this.titleCheckBox);
        this.itemGroup.Controls.Add(this.localeCheckBox);
        this.itemGroup.Controls.Add(this.statusCheckBox);
        this.itemGroup.Controls.Add(this.itemSignatureTextBox);
        this.itemGroup.Controls.Add(this.itemCommentTextBox);
        this.itemGroup.Controls.Add(this.itemSignatureLabel);
        this.itemGroup.Controls.Add(this.itemCommentLabel);
        resources.ApplyResources(this.itemGroup, StringTable.Get(-1734169411));
        this.itemGroup.Name = StringTable.Get(-1734169411);
        // 
        // flagGroupBox
        // 
        this.flagGroupBox.Controls.Add(this.rankComboBox);
        this.flagGroupBox.Controls.Add(this.regionComboBox);
        this.flagGroupBox.Controls.Add(this.aliasTextBox);
        this.flagGroupBox.Controls.Add(this.aliasLabel);
        this.flagGroupBox.Controls.Add(this.flagCheckBox);
        this.flagGroupBox.Controls.Add(this.tagTextBox);
        this.flagGroupBox.Controls.Add(this.rankLabel);
        this.flagGroupBox.Controls.Add(this.tagLabel);
        this.flagGroupBox.Controls.Add(this.regionLabel);
        resources.ApplyResources(this.flagGroupBox, StringTable.Get(-1734169450));
        this.flagGroupBox.Name = StringTable.Get(-1734169450);
        this.flagGroupBox.TabStop = false;
        // 
        // rankComboBox
        // 
        this.rankComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.rankComboBox.DropDownWidth = 200;
        this.rankComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.rankComboBox, StringTable.Get(-1734169360));
        this.rankComboBox.Name = StringTable.Get(-1734169360);
        // 
        // regionComboBox
        // 
        this.regionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.regionComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.regionComboBox, StringTable.Get(-1734169380));
        this.regionComboBox.Name = StringTable.Get(-1734169380);
        // 
        // aliasTextBox
        // 
        resources.ApplyResources(this.aliasTextBox, StringTable.Get(-1734169541));
        this.aliasTextBox.Name = StringTable.Get(-1734169541);
        // 
        // aliasLabel
        // 
        resources.ApplyResources(this.aliasLabel, StringTable.Get(-1734169596));
        this.aliasLabel.Name = StringTable.Get(-1734169596);
        // 
        // flagCheckBox
        // 
        resources.ApplyResources(this.flagCheckBox, StringTable.Get(-1734169500));
        this.flagCheckBox.Checked = true;
        this.flagCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.flagCheckBox.ForeColor = System.Drawing.Color.SaddleBrown;
        this.flagCheckBox.Name = StringTable.Get(-1734169500);
        this.flagCheckBox.UseVisualStyleBackColor = true;
        this.flagCheckBox.CheckedChanged += new System.EventHandler(this.FlagCheckBox_CheckedChanged);
        // 
        // tagTextBox
        // 
        resources.ApplyResources(this.tagTextBox, StringTable.Get(-1734169531));
        this.tagTextBox.Name = StringTable.Get(-1734169531);
        // 
        // rankLabel
        // 
        resources.ApplyResources(this.rankLabel, StringTable.Get(-1734168666));
        this.rankLabel.Name = StringTable.Get(-1734168666);
        // 
        // tagLabel
        // 
        resources.ApplyResources(this.tagLabel, StringTable.Get(-1734168704));
        this.tagLabel.Name = StringTable.Get(-1734168704);
        // 
        // regionLabel
        // 
        resources.ApplyResources(this.regionLabel, StringTable.Get(-1734168608));
        this.regionLabel.Name = StringTable.Get(-1734168608);
        // 
        // secondaryModeRadio
        // 
        resources.ApplyResources(this.secondaryModeRadio, StringTable.Get(-1734168627));
        this.secondaryModeRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.secondaryModeRadio.Name = StringTable.Get(-1734168627);
        this.secondaryModeRadio.UseVisualStyleBackColor = true;
        // 
        // primaryModeRadio
        // 
        resources.ApplyResources(this.primaryModeRadio, StringTable.Get(-1734168800));
        this.primaryModeRadio.Checked = true;
        this.primaryModeRadio.ForeColor = System.Drawing.Color.Red;
        this.primaryModeRadio.Name = StringTable.Get(-1734168800);
        this.primaryModeRadio.TabStop = true;
        this.primaryModeRadio.UseVisualStyleBackColor = true;
        // 
        // titleCheckBox
        // 
        resources.ApplyResources(this.titleCheckBox, StringTable.Get(-1733927431));
        this.titleCheckBox.Checked = true;
        this.titleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.titleCheckBox.ForeColor = System.Drawing.Color.SaddleBrown;
        this.titleCheckBox.Name = StringTable.Get(-1733927431);
        this.titleCheckBox.UseVisualStyleBackColor = true;
        // 
        // localeCheckBox
        // 
        resources.ApplyResources(this.localeCheckBox, StringTable.Get(-1734168827));
        this.localeCheckBox.Name = StringTable.Get(-1734168827);
        this.localeCheckBox.UseVisualStyleBackColor = true;
        // 
        // statusCheckBox
        // 
        resources.ApplyResources(this.statusCheckBox, StringTable.Get(-1734168718));
        this.statusCheckBox.Name = StringTable.Get(-1734168718);
        this.statusCheckBox.UseVisualStyleBackColor = true;
        // 
        // itemSignatureTextBox
        // 
        resources.ApplyResources(this.itemSignatureTextBox, StringTable.Get(-1734168747));
        this.itemSignatureTextBox.Name = StringTable.Get(-1734168747);
        // 
        // itemCommentTextBox
        // 
        resources.ApplyResources(this.itemCommentTextBox, StringTable.Get(-1734168906));
        this.itemCommentTextBox.Name = StringTable.Get(-1734168906);
        // 
        // itemSignatureLabel
        // 
        resources.ApplyResources(this.itemSignatureLabel, StringTable.Get(-1734168937));
        this.itemSignatureLabel.Name = StringTable.Get(-1734168937);
        // 
        // itemCommentLabel
        // 
        resources.ApplyResources(this.itemCommentLabel, StringTable.Get(-1734168841));
        this.itemCommentLabel.Name = StringTable.Get(-1734168841);
        // 
        // prefixComboBox
        // 
        this.prefixComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.prefixComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.prefixComboBox, StringTable.Get(-1734169045));
        this.prefixComboBox.Name = StringTable.Get(-1734169045);
        // 
        // prefixLabel
        // 
        resources.ApplyResources(this.prefixLabel, StringTable.Get(-1734169039));
        this.prefixLabel.Name = StringTable.Get(-1734169039);
        // 
        // methodComboBox
        // 
        this.methodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.methodComboBox.DropDownWidth = 160;
        this.methodComboBox.FormattingEnabled = true;
        this.methodComboBox.Items.AddRange(new object[] {
            resources.GetString(StringTable.Get(-1734169059)),
            resources.GetString(StringTable.Get(-1734168975)),
            resources.GetString(StringTable.Get(-1734170198)),
            resources.GetString(StringTable.Get(-1734170225))});
        resources.ApplyResources(this.methodComboBox, StringTable.Get(-1734170144));
        this.methodComboBox.Name = StringTable.Get(-1734170144);
        this.methodComboBox.SelectedIndexChanged += new System.EventHandler(this.MethodComboBox_SelectedIndexChanged);
        // 
        // methodLabel
        // 
        resources.ApplyResources(this.methodLabel, StringTable.Get(-1734170174));
        this.methodLabel.Name = StringTable.Get(-1734170174);
        // 
        // itemTabControl
        // 
        resources.ApplyResources(this.itemTabControl, StringTable.Get(-1734170334));
        this.itemTabControl.Name = StringTable.Get(-1734170334);
        this.itemTabControl.SelectedTabPage = this.itemListPage;
        this.itemTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.itemListPage,
            this.itemEditPage});
        // 
        // itemListPage
        // 
        this.itemListPage.Appearance.PageClient.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734170338))));
        this.itemListPage.Appearance.PageClient.Options.UseForeColor = true;
        this.itemListPage.Controls.Add(this.itemGrid);
        this.itemListPage.Controls.Add(this.itemToolStrip);
        this.itemListPage.Image = LocalizedResources.GetImage134();
        this.itemListPage.Name = StringTable.Get(-1734170456);
        resources.ApplyResources(this.itemListPage, StringTable.Get(-1734170456));
        // 
        // itemGrid
        // 
        resources.ApplyResources(this.itemGrid, StringTable.Get(-1734170470));
        this.itemGrid.MainView = this.itemView;
        this.itemGrid.Name = StringTable.Get(-1734170470);
        this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemView});
        // 
        // itemView
        // 
        this.itemView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.itemView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.itemView.Appearance.FocusedCell.Options.UseFont = true;
        this.itemView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.itemView.Appearance.FocusedCell.Options.UseImage = true;
        this.itemView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.itemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemIdColumn,
            this.itemCheckColumn,
            this.itemStateColumn,
            this.itemTypeColumn,
            this.itemModeColumn,
            this.itemFileNameColumn,
            this.itemSizeColumn,
            this.itemChecksumColumn,
            this.itemCompanyColumn,
            this.itemProductColumn,
            this.itemProductVersionColumn,
            this.itemInternalNameColumn,
            this.itemOriginalNameColumn,
            this.itemDescriptionColumn,
            this.itemFileVersionColumn,
            this.itemCopyrightColumn,
            this.itemCommentsColumn,
            this.itemLanguageColumn,
            this.itemKeyColumn,
            this.itemTitleColumn});
        this.itemView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.itemView.GridControl = this.itemGrid;
        this.itemView.Name = StringTable.Get(-1734170381);
        this.itemView.OptionsBehavior.AutoPopulateColumns = false;
        this.itemView.OptionsBehavior.Editable = false;
        this.itemView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.itemView.OptionsLayout.Columns.StoreAppearance = true;
        this.itemView.OptionsView.ColumnAutoWidth = false;
        this.itemView.OptionsView.EnableAppearanceEvenRow = true;
        this.itemView.OptionsView.EnableAppearanceOddRow = true;
        this.itemView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.itemModeColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.itemFileNameColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.itemSizeColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.itemView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ItemView_RowStyle);
        this.itemView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.ItemView_CustomColumnDisplayText);
        this.itemView.DoubleClick += new System.EventHandler(this.ItemView_DoubleClick);
        // 
        // itemIdColumn
        // 
        resources.ApplyResources(this.itemIdColumn, StringTable.Get(-1734170411));
        this.itemIdColumn.FieldName = StringTable.Get(-1733876295);
        this.itemIdColumn.Name = StringTable.Get(-1734170411);
        this.itemIdColumn.OptionsColumn.AllowEdit = false;
        this.itemIdColumn.OptionsColumn.AllowFocus = false;
        this.itemIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemCheckColumn
        // 
        resources.ApplyResources(this.itemCheckColumn, StringTable.Get(-1734170606));
        this.itemCheckColumn.ColumnEdit = this.itemCheckEdit;
        this.itemCheckColumn.FieldName = StringTable.Get(-1733907962);
        this.itemCheckColumn.Name = StringTable.Get(-1734170606);
        this.itemCheckColumn.OptionsColumn.AllowEdit = false;
        this.itemCheckColumn.OptionsColumn.AllowFocus = false;
        this.itemCheckColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemStateColumn
        // 
        resources.ApplyResources(this.itemStateColumn, StringTable.Get(-1734170558));
        this.itemStateColumn.FieldName = StringTable.Get(-1733833407);
        this.itemStateColumn.Name = StringTable.Get(-1734170558);
        this.itemStateColumn.OptionsColumn.AllowEdit = false;
        this.itemStateColumn.OptionsColumn.AllowFocus = false;
        this.itemStateColumn.OptionsColumn.ReadOnly = true;
        this.itemStateColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // itemTypeColumn
        // 
        resources.ApplyResources(this.itemTypeColumn, StringTable.Get(-1734169667));
        this.itemTypeColumn.FieldName = StringTable.Get(-1734000363);
        this.itemTypeColumn.Name = StringTable.Get(-1734169667);
        this.itemTypeColumn.OptionsColumn.AllowEdit = false;
        this.itemTypeColumn.OptionsColumn.AllowFocus = false;
        this.itemTypeColumn.OptionsColumn.ReadOnly = true;
        this.itemTypeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // itemModeColumn
        // 
        resources.ApplyResources(this.itemModeColumn, StringTable.Get(-1734169632));
        this.itemModeColumn.FieldName = StringTable.Get(-1734000262);
        this.itemModeColumn.Name = StringTable.Get(-1734169632);
        this.itemModeColumn.OptionsColumn.AllowEdit = false;
        this.itemModeColumn.OptionsColumn.AllowFocus = false;
        this.itemModeColumn.OptionsColumn.ReadOnly = true;
        this.itemModeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // itemFileNameColumn
        // 
        resources.ApplyResources(this.itemFileNameColumn, StringTable.Get(-1734169809));
        this.itemFileNameColumn.FieldName = StringTable.Get(-1733906448);
        this.itemFileNameColumn.Name = StringTable.Get(-1734169809);
        this.itemFileNameColumn.OptionsColumn.AllowEdit = false;
        this.itemFileNameColumn.OptionsColumn.AllowFocus = false;
        this.itemFileNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemSizeColumn
        // 
        resources.ApplyResources(this.itemSizeColumn, StringTable.Get(-1734169828));
        this.itemSizeColumn.DisplayFormat.FormatString = StringTable.Get(-1733888551);
        this.itemSizeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.itemSizeColumn.FieldName = StringTable.Get(-1733906493);
        this.itemSizeColumn.Name = StringTable.Get(-1734169828);
        this.itemSizeColumn.OptionsColumn.AllowEdit = false;
        this.itemSizeColumn.OptionsColumn.AllowFocus = false;
        this.itemSizeColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemChecksumColumn
        // 
        resources.ApplyResources(this.itemChecksumColumn, StringTable.Get(-1734169779));
        this.itemChecksumColumn.DisplayFormat.FormatString = StringTable.Get(-1733888551);
        this.itemChecksumColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.itemChecksumColumn.FieldName = StringTable.Get(-1733937849);
        this.itemChecksumColumn.Name = StringTable.Get(-1734169779);
        this.itemChecksumColumn.OptionsColumn.AllowEdit = false;
        this.itemChecksumColumn.OptionsColumn.AllowFocus = false;
        this.itemChecksumColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemCompanyColumn
        // 
        this.itemCompanyColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734169923))));
        this.itemCompanyColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemCompanyColumn, StringTable.Get(-1734169906));
        this.itemCompanyColumn.FieldName = StringTable.Get(-1733909473);
        this.itemCompanyColumn.Name = StringTable.Get(-1734169906);
        this.itemCompanyColumn.OptionsColumn.AllowEdit = false;
        this.itemCompanyColumn.OptionsColumn.AllowFocus = false;
        this.itemCompanyColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemProductColumn
        // 
        this.itemProductColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734170062))));
        this.itemProductColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemProductColumn, StringTable.Get(-1734170033));
        this.itemProductColumn.FieldName = StringTable.Get(-1733909403);
        this.itemProductColumn.Name = StringTable.Get(-1734170033);
        this.itemProductColumn.OptionsColumn.AllowEdit = false;
        this.itemProductColumn.OptionsColumn.AllowFocus = false;
        this.itemProductColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemProductVersionColumn
        // 
        this.itemProductVersionColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734171213))));
        this.itemProductVersionColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemProductVersionColumn, StringTable.Get(-1734171197));
        this.itemProductVersionColumn.FieldName = StringTable.Get(-1733909429);
        this.itemProductVersionColumn.Name = StringTable.Get(-1734171197);
        this.itemProductVersionColumn.OptionsColumn.AllowEdit = false;
        this.itemProductVersionColumn.OptionsColumn.AllowFocus = false;
        this.itemProductVersionColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemInternalNameColumn
        // 
        this.itemInternalNameColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734171382))));
        this.itemInternalNameColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemInternalNameColumn, StringTable.Get(-1734171324));
        this.itemInternalNameColumn.FieldName = StringTable.Get(-1733909412);
        this.itemInternalNameColumn.Name = StringTable.Get(-1734171324);
        this.itemInternalNameColumn.OptionsColumn.AllowEdit = false;
        this.itemInternalNameColumn.OptionsColumn.AllowFocus = false;
        this.itemInternalNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemOriginalNameColumn
        // 
        this.itemOriginalNameColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734171511))));
        this.itemOriginalNameColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemOriginalNameColumn, StringTable.Get(-1734171425));
        this.itemOriginalNameColumn.FieldName = StringTable.Get(-1733973287);
        this.itemOriginalNameColumn.Name = StringTable.Get(-1734171425);
        this.itemOriginalNameColumn.OptionsColumn.AllowEdit = false;
        this.itemOriginalNameColumn.OptionsColumn.AllowFocus = false;
        this.itemOriginalNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemDescriptionColumn
        // 
        this.itemDescriptionColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734171644))));
        this.itemDescriptionColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemDescriptionColumn, StringTable.Get(-1734171563));
        this.itemDescriptionColumn.FieldName = StringTable.Get(-1733886769);
        this.itemDescriptionColumn.Name = StringTable.Get(-1734171563);
        this.itemDescriptionColumn.OptionsColumn.AllowEdit = false;
        this.itemDescriptionColumn.OptionsColumn.AllowFocus = false;
        this.itemDescriptionColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemFileVersionColumn
        // 
        this.itemFileVersionColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734170723))));
        this.itemFileVersionColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemFileVersionColumn, StringTable.Get(-1734170834));
        this.itemFileVersionColumn.FieldName = StringTable.Get(-1733886967);
        this.itemFileVersionColumn.Name = StringTable.Get(-1734170834);
        this.itemFileVersionColumn.OptionsColumn.AllowEdit = false;
        this.itemFileVersionColumn.OptionsColumn.AllowFocus = false;
        this.itemFileVersionColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemCopyrightColumn
        // 
        this.itemCopyrightColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734170862))));
        this.itemCopyrightColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemCopyrightColumn, StringTable.Get(-1734170974));
        this.itemCopyrightColumn.FieldName = StringTable.Get(-1733973472);
        this.itemCopyrightColumn.Name = StringTable.Get(-1734170974);
        this.itemCopyrightColumn.OptionsColumn.AllowEdit = false;
        this.itemCopyrightColumn.OptionsColumn.AllowFocus = false;
        this.itemCopyrightColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemCommentsColumn
        // 
        this.itemCommentsColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734170987))));
        this.itemCommentsColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemCommentsColumn, StringTable.Get(-1734171098));
        this.itemCommentsColumn.FieldName = StringTable.Get(-1734000441);
        this.itemCommentsColumn.Name = StringTable.Get(-1734171098);
        this.itemCommentsColumn.OptionsColumn.AllowEdit = false;
        this.itemCommentsColumn.OptionsColumn.AllowFocus = false;
        this.itemCommentsColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemLanguageColumn
        // 
        this.itemLanguageColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734171030))));
        this.itemLanguageColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.itemLanguageColumn, StringTable.Get(-1734172256));
        this.itemLanguageColumn.FieldName = StringTable.Get(-1734000396);
        this.itemLanguageColumn.Name = StringTable.Get(-1734172256);
        this.itemLanguageColumn.OptionsColumn.AllowEdit = false;
        this.itemLanguageColumn.OptionsColumn.AllowFocus = false;
        this.itemLanguageColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemKeyColumn
        // 
        resources.ApplyResources(this.itemKeyColumn, StringTable.Get(-1734172271));
        this.itemKeyColumn.FieldName = StringTable.Get(-1733912303);
        this.itemKeyColumn.Name = StringTable.Get(-1734172271);
        this.itemKeyColumn.OptionsColumn.AllowEdit = false;
        this.itemKeyColumn.OptionsColumn.AllowFocus = false;
        this.itemKeyColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemTitleColumn
        // 
        resources.ApplyResources(this.itemTitleColumn, StringTable.Get(-1734172219));
        this.itemTitleColumn.FieldName = StringTable.Get(-1733886080);
        this.itemTitleColumn.Name = StringTable.Get(-1734172219);
        this.itemTitleColumn.OptionsColumn.AllowEdit = false;
        this.itemTitleColumn.OptionsColumn.AllowFocus = false;
        this.itemTitleColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemToolStrip
        // 
        this.itemToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showPrimaryButton,
            this.showSecondaryButton,
            this.itemSeparator1,
            this.addItemButton,
            this.editItemButton,
            this.deleteItemButton,
            this.itemSeparator2,
            this.refreshItemsButton,
            this.itemSeparator3,
            this.itemLegendButton});
        resources.ApplyResources(this.itemToolStrip, StringTable.Get(-1734172363));
        this.itemToolStrip.Name = StringTable.Get(-1734172363);
        // 
        // showPrimaryButton
        // 
        this.showPrimaryButton.CheckOnClick = true;
        this.showPrimaryButton.ForeColor = System.Drawing.Color.Red;
        this.showPrimaryButton.Image = LocalizedResources.BitmapResource001();
        resources.ApplyResources(this.showPrimaryButton, StringTable.Get(-1734172308));
        this.showPrimaryButton.Name = StringTable.Get(-1734172308);
        this.showPrimaryButton.Click += new System.EventHandler(this.ShowPrimaryButton_Click);
        // 
        // showSecondaryButton
        // 
        this.showSecondaryButton.CheckOnClick = true;
        this.showSecondaryButton.ForeColor = System.Drawing.Color.Green;
        this.showSecondaryButton.Image = LocalizedResources.LocalizedBitmap43();
        resources.ApplyResources(this.showSecondaryButton, StringTable.Get(-1734172325));
        this.showSecondaryButton.Name = StringTable.Get(-1734172325);
        this.showSecondaryButton.Click += new System.EventHandler(this.ShowSecondaryButton_Click);
        // 
        // itemSeparator1
        // 
        this.itemSeparator1.Name = StringTable.Get(-1734172496);
        resources.ApplyResources(this.itemSeparator1, StringTable.Get(-1734172496));
        // 
        // addItemButton
        // 
        this.addItemButton.Image = LocalizedResources.LocalizedBitmap20();
        resources.ApplyResources(this.addItemButton, StringTable.Get(-1734172447));
        this.addItemButton.Name = StringTable.Get(-1734172447);
        this.addItemButton.Click += new System.EventHandler(this.AddItemButton_Click);
        // 
        // editItemButton
        // 
        this.editItemButton.Image = LocalizedResources.LocalizedBitmap17();
        resources.ApplyResources(this.editItemButton, StringTable.Get(-1734172474));
        this.editItemButton.Name = StringTable.Get(-1734172474);
        this.editItemButton.Click += new System.EventHandler(this.EditItemButton_Click);
        // 
        // deleteItemButton
        // 
        this.deleteItemButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.deleteItemButton, StringTable.Get(-1734172614));
        this.deleteItemButton.Name = StringTable.Get(-1734172614);
        this.deleteItemButton.Click += new System.EventHandler(this.DeleteItemButton_Click);
        // 
        // itemSeparator2
        // 
        this.itemSeparator2.Name = StringTable.Get(-1734172642);
        resources.ApplyResources(this.itemSeparator2, StringTable.Get(-1734172642));
        // 
        // refreshItemsButton
        // 
        this.refreshItemsButton.Image = LocalizedResources.LocalizedBitmap25();
        resources.ApplyResources(this.refreshItemsButton, StringTable.Get(-1734172593));
        this.refreshItemsButton.Name = StringTable.Get(-1734172593);
        this.refreshItemsButton.Click += new System.EventHandler(this.RefreshItemsButton_Click);
        // 
        // itemSeparator3
        // 
        this.itemSeparator3.Name = StringTable.Get(-1734171743);
        resources.ApplyResources(this.itemSeparator3, StringTable.Get(-1734171743));
        // 
        // itemLegendButton
        // 
        this.itemLegendButton.ForeColor = System.Drawing.Color.Green;
        this.itemLegendButton.Image = LocalizedResources.LoadImage246();
        resources.ApplyResources(this.itemLegendButton, StringTable.Get(-1734171754));
        this.itemLegendButton.Name = StringTable.Get(-1734171754);
        // 
        // itemEditPage
        // 
        this.itemEditPage.Controls.Add(this.insertWildcardButton);
        this.itemEditPage.Controls.Add(this.countGroup);
        this.itemEditPage.Controls.Add(this.editToolStrip);
        this.itemEditPage.Controls.Add(this.propertyGrid);
        this.itemEditPage.Controls.Add(this.itemGroup);
        this.itemEditPage.Controls.Add(this.hintLabel);
        this.itemEditPage.Controls.Add(this.methodLabel);
        this.itemEditPage.Controls.Add(this.methodComboBox);
        this.itemEditPage.Image = LocalizedResources.LoadImage082();
        this.itemEditPage.Name = StringTable.Get(-1734171699);
        resources.ApplyResources(this.itemEditPage, StringTable.Get(-1734171699));
        // 
        // insertWildcardButton
        // 
        resources.ApplyResources(this.insertWildcardButton, StringTable.Get(-1734171842));
        this.insertWildcardButton.ForeColor = System.Drawing.Color.Blue;
        this.insertWildcardButton.Name = StringTable.Get(-1734171842);
        this.insertWildcardButton.TabStop = false;
        this.insertWildcardButton.UseVisualStyleBackColor = true;
        this.insertWildcardButton.Click += new System.EventHandler(this.InsertWildcardButton_Click);
        // 
        // countGroup
        // 
        this.countGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734171904))));
        this.countGroup.AppearanceCaption.Options.UseFont = true;
        this.countGroup.Controls.Add(this.matchCountLabel);
        this.countGroup.Controls.Add(this.matchCountTextBox);
        this.countGroup.Controls.Add(this.measureCountTextBox);
        this.countGroup.Controls.Add(this.measureCountLabel);
        this.countGroup.Controls.Add(this.showListButton);
        this.countGroup.Controls.Add(this.countButton);
        this.countGroup.Controls.Add(this.prefixComboBox);
        this.countGroup.Controls.Add(this.prefixLabel);
        resources.ApplyResources(this.countGroup, StringTable.Get(-1734171831));
        this.countGroup.Name = StringTable.Get(-1734171831);
        // 
        // showListButton
        // 
        this.showListButton.Image = LocalizedResources.GetBitmap322();
        resources.ApplyResources(this.showListButton, StringTable.Get(-1734171985));
        this.showListButton.Name = StringTable.Get(-1734171985);
        this.showListButton.UseVisualStyleBackColor = true;
        this.showListButton.Click += new System.EventHandler(this.ShowListButton_Click);
        // 
        // editToolStrip
        // 
        this.editToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveItemButton,
            this.cancelItemButton,
            this.editSeparator1,
            this.importPropertiesButton,
            this.uncheckAllButton,
            this.clearValuesButton,
            this.editSeparator2,
            this.findContactButton,
            this.editSeparator3,
            this.applyOrganizationButton,
            this.applySecondaryContactButton,
            this.editSeparator4,
            this.applyDivisionButton});
        resources.ApplyResources(this.editToolStrip, StringTable.Get(-1734172017));
        this.editToolStrip.Name = StringTable.Get(-1734172017);
        // 
        // saveItemButton
        // 
        this.saveItemButton.Image = LocalizedResources.LocalizedBitmap13();
        resources.ApplyResources(this.saveItemButton, StringTable.Get(-1734171934));
        this.saveItemButton.Name = StringTable.Get(-1734171934);
        this.saveItemButton.Click += new System.EventHandler(this.SaveItemButton_Click);
        // 
        // cancelItemButton
        // 
        this.cancelItemButton.Image = LocalizedResources.LocalizedBitmap29();
        resources.ApplyResources(this.cancelItemButton, StringTable.Get(-1734171962));
        this.cancelItemButton.Name = StringTable.Get(-1734171962);
        this.cancelItemButton.Click += new System.EventHandler(this.CancelItemButton_Click);
        // 
        // editSeparator1
        // 
        this.editSeparator1.Name = StringTable.Get(-1734172102);
        resources.ApplyResources(this.editSeparator1, StringTable.Get(-1734172102));
        // 
        // importPropertiesButton
        // 
        this.importPropertiesButton.Image = LocalizedResources.BitmapResource096();
        resources.ApplyResources(this.importPropertiesButton, StringTable.Get(-1734172137));
        this.importPropertiesButton.Name = StringTable.Get(-1734172137);
        this.importPropertiesButton.Click += new System.EventHandler(this.ImportPropertiesButton_Click);
        // 
        // uncheckAllButton
        // 
        this.uncheckAllButton.Image = LocalizedResources.GetBitmap112();
        resources.ApplyResources(this.uncheckAllButton, StringTable.Get(-1734172092));
        this.uncheckAllButton.Name = StringTable.Get(-1734172092);
        this.uncheckAllButton.Click += new System.EventHandler(this.UncheckAllButton_Click);
        // 
        // clearValuesButton
        // 
        this.clearValuesButton.Image = LocalizedResources.BitmapResource029();
        resources.ApplyResources(this.clearValuesButton, StringTable.Get(-1734173286));
        this.clearValuesButton.Name = StringTable.Get(-1734173286);
        this.clearValuesButton.Click += new System.EventHandler(this.ClearValuesButton_Click);
        // 
        // editSeparator2
        // 
        this.editSeparator2.Name = StringTable.Get(-1734173235);
        resources.ApplyResources(this.editSeparator2, StringTable.Get(-1734173235));
        // 
        // findContactButton
        // 
        this.findContactButton.Image = LocalizedResources.BitmapResource041();
        resources.ApplyResources(this.findContactButton, StringTable.Get(-1734173378));
        this.findContactButton.Name = StringTable.Get(-1734173378);
        this.findContactButton.Click += new System.EventHandler(this.FindContactButton_Click);
        // 
        // editSeparator3
        // 
        this.editSeparator3.Name = StringTable.Get(-1734173336);
        resources.ApplyResources(this.editSeparator3, StringTable.Get(-1734173336));
        // 
        // applyOrganizationButton
        // 
        resources.ApplyResources(this.applyOrganizationButton, StringTable.Get(-1734173371));
        this.applyOrganizationButton.Name = StringTable.Get(-1734173371);
        this.applyOrganizationButton.Click += new System.EventHandler(this.ApplyOrganizationButton_Click);
        // 
        // applySecondaryContactButton
        // 
        resources.ApplyResources(this.applySecondaryContactButton, StringTable.Get(-1734173516));
        this.applySecondaryContactButton.Name = StringTable.Get(-1734173516);
        this.applySecondaryContactButton.Click += new System.EventHandler(this.ApplySecondaryContactButton_Click);
        // 
        // editSeparator4
        // 
        this.editSeparator4.Name = StringTable.Get(-1734173445);
        resources.ApplyResources(this.editSeparator4, StringTable.Get(-1734173445));
        // 
        // applyDivisionButton
        // 
        this.applyDivisionButton.Image = LocalizedResources.LoadImage240();
        resources.ApplyResources(this.applyDivisionButton, StringTable.Get(-1734173484));
        this.applyDivisionButton.Name = StringTable.Get(-1734173484);
        this.applyDivisionButton.Click += new System.EventHandler(this.ApplyDivisionButton_Click);
        // 
        // propertyGrid
        // 
        resources.ApplyResources(this.propertyGrid, StringTable.Get(-1734173690));
        this.propertyGrid.MainView = this.propertyView;
        this.propertyGrid.Name = StringTable.Get(-1734173690);
        this.propertyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.propertyCheckEdit,
            this.propertyTextEdit});
        this.propertyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.propertyView});
        this.propertyGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.PropertyGrid_EditorKeyDown);
        // 
        // propertyView
        // 
        this.propertyView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.propertyView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.propertyView.Appearance.FocusedCell.Options.UseFont = true;
        this.propertyView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.propertyView.Appearance.FocusedCell.Options.UseImage = true;
        this.propertyView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.propertyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.propertyCaptionColumn,
            this.propertyCheckColumn,
            this.propertyValueColumn,
            this.propertyNameColumn,
            this.propertyAliasColumn});
        this.propertyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.propertyView.GridControl = this.propertyGrid;
        this.propertyView.Name = StringTable.Get(-1734173584);
        this.propertyView.OptionsBehavior.AutoPopulateColumns = false;
        this.propertyView.OptionsCustomization.AllowColumnMoving = false;
        this.propertyView.OptionsCustomization.AllowFilter = false;
        this.propertyView.OptionsCustomization.AllowGroup = false;
        this.propertyView.OptionsCustomization.AllowSort = false;
        this.propertyView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.propertyView.OptionsLayout.Columns.StoreAppearance = true;
        this.propertyView.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.propertyView.OptionsView.ColumnAutoWidth = false;
        this.propertyView.OptionsView.EnableAppearanceEvenRow = true;
        this.propertyView.OptionsView.EnableAppearanceOddRow = true;
        this.propertyView.OptionsView.ShowGroupPanel = false;
        this.propertyView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.PropertyView_RowCellStyle);
        this.propertyView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.PropertyView_CustomRowCellEdit);
        this.propertyView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.PropertyView_ValidatingEditor);
        // 
        // propertyCaptionColumn
        // 
        this.propertyCaptionColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734172753))));
        this.propertyCaptionColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.propertyCaptionColumn, StringTable.Get(-1734172686));
        this.propertyCaptionColumn.FieldName = StringTable.Get(-1734167536);
        this.propertyCaptionColumn.Name = StringTable.Get(-1734172686);
        this.propertyCaptionColumn.OptionsColumn.AllowEdit = false;
        this.propertyCaptionColumn.OptionsColumn.AllowFocus = false;
        this.propertyCaptionColumn.OptionsColumn.ReadOnly = true;
        // 
        // propertyCheckColumn
        // 
        resources.ApplyResources(this.propertyCheckColumn, StringTable.Get(-1734172872));
        this.propertyCheckColumn.ColumnEdit = this.propertyCheckEdit;
        this.propertyCheckColumn.FieldName = StringTable.Get(-1733907962);
        this.propertyCheckColumn.Name = StringTable.Get(-1734172872);
        // 
        // propertyCheckEdit
        // 
        resources.ApplyResources(this.propertyCheckEdit, StringTable.Get(-1734172830));
        this.propertyCheckEdit.Name = StringTable.Get(-1734172830);
        // 
        // propertyValueColumn
        // 
        resources.ApplyResources(this.propertyValueColumn, StringTable.Get(-1734173023));
        this.propertyValueColumn.ColumnEdit = this.propertyTextEdit;
        this.propertyValueColumn.FieldName = StringTable.Get(-1734167450);
        this.propertyValueColumn.Name = StringTable.Get(-1734173023);
        // 
        // propertyTextEdit
        // 
        resources.ApplyResources(this.propertyTextEdit, StringTable.Get(-1734172948));
        this.propertyTextEdit.Name = StringTable.Get(-1734172948);
        // 
        // propertyNameColumn
        // 
        resources.ApplyResources(this.propertyNameColumn, StringTable.Get(-1734172966));
        this.propertyNameColumn.FieldName = StringTable.Get(-1734000317);
        this.propertyNameColumn.Name = StringTable.Get(-1734172966);
        this.propertyNameColumn.OptionsColumn.AllowEdit = false;
        this.propertyNameColumn.OptionsColumn.AllowFocus = false;
        this.propertyNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // propertyAliasColumn
        // 
        resources.ApplyResources(this.propertyAliasColumn, StringTable.Get(-1734173158));
        this.propertyAliasColumn.FieldName = StringTable.Get(-1734167435);
        this.propertyAliasColumn.Name = StringTable.Get(-1734173158);
        this.propertyAliasColumn.OptionsColumn.AllowEdit = false;
        this.propertyAliasColumn.OptionsColumn.AllowFocus = false;
        this.propertyAliasColumn.OptionsColumn.ReadOnly = true;
        // 
        // hintLabel
        // 
        resources.ApplyResources(this.hintLabel, StringTable.Get(-1734173113));
        this.hintLabel.Name = StringTable.Get(-1734173113);
        // 
        // filesPage
        // 
        this.filesPage.Controls.Add(this.fileGrid);
        this.filesPage.Controls.Add(this.fileToolStrip);
        this.filesPage.Image = LocalizedResources.BitmapResource006();
        this.filesPage.Name = StringTable.Get(-1733863972);
        resources.ApplyResources(this.filesPage, StringTable.Get(-1733863972));
        // 
        // fileGrid
        // 
        resources.ApplyResources(this.fileGrid, StringTable.Get(-1734174278));
        this.fileGrid.MainView = this.fileView;
        this.fileGrid.Name = StringTable.Get(-1734174278);
        this.fileGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fileView});
        // 
        // fileView
        // 
        this.fileView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.fileView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.fileView.Appearance.FocusedCell.Options.UseFont = true;
        this.fileView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.fileView.Appearance.FocusedCell.Options.UseImage = true;
        this.fileView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.fileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fileNameColumn,
            this.fileSizeColumn,
            this.fileChecksumColumn,
            this.fileProductColumn,
            this.fileProductVersionColumn,
            this.fileCompanyColumn,
            this.fileInternalNameColumn,
            this.fileOriginalNameColumn,
            this.fileDescriptionColumn,
            this.fileVersionColumn,
            this.fileCopyrightColumn,
            this.fileCommentsColumn,
            this.fileLanguageColumn});
        this.fileView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.fileView.GridControl = this.fileGrid;
        this.fileView.Name = StringTable.Get(-1734174310);
        this.fileView.OptionsBehavior.AutoPopulateColumns = false;
        this.fileView.OptionsBehavior.Editable = false;
        this.fileView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.fileView.OptionsLayout.Columns.StoreAppearance = true;
        this.fileView.OptionsView.ColumnAutoWidth = false;
        this.fileView.OptionsView.EnableAppearanceEvenRow = true;
        this.fileView.OptionsView.EnableAppearanceOddRow = true;
        this.fileView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.fileNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.fileView.DoubleClick += new System.EventHandler(this.FileView_DoubleClick);
        // 
        // fileNameColumn
        // 
        resources.ApplyResources(this.fileNameColumn, StringTable.Get(-1734174233));
        this.fileNameColumn.FieldName = StringTable.Get(-1733906448);
        this.fileNameColumn.Name = StringTable.Get(-1734174233);
        this.fileNameColumn.OptionsColumn.AllowEdit = false;
        this.fileNameColumn.OptionsColumn.AllowFocus = false;
        this.fileNameColumn.OptionsColumn.ReadOnly = true;
        this.fileNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // fileSizeColumn
        // 
        resources.ApplyResources(this.fileSizeColumn, StringTable.Get(-1734174241));
        this.fileSizeColumn.DisplayFormat.FormatString = StringTable.Get(-1733888551);
        this.fileSizeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.fileSizeColumn.FieldName = StringTable.Get(-1733906493);
        this.fileSizeColumn.Name = StringTable.Get(-1734174241);
        this.fileSizeColumn.OptionsColumn.AllowEdit = false;
        this.fileSizeColumn.OptionsColumn.AllowFocus = false;
        this.fileSizeColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileChecksumColumn
        // 
        resources.ApplyResources(this.fileChecksumColumn, StringTable.Get(-1734174409));
        this.fileChecksumColumn.DisplayFormat.FormatString = StringTable.Get(-1733888551);
        this.fileChecksumColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.fileChecksumColumn.FieldName = StringTable.Get(-1733937849);
        this.fileChecksumColumn.Name = StringTable.Get(-1734174409);
        this.fileChecksumColumn.OptionsColumn.AllowEdit = false;
        this.fileChecksumColumn.OptionsColumn.AllowFocus = false;
        this.fileChecksumColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileProductColumn
        // 
        this.fileProductColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734174354))));
        this.fileProductColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileProductColumn, StringTable.Get(-1734174558));
        this.fileProductColumn.FieldName = StringTable.Get(-1733909403);
        this.fileProductColumn.Name = StringTable.Get(-1734174558);
        this.fileProductColumn.OptionsColumn.AllowEdit = false;
        this.fileProductColumn.OptionsColumn.AllowFocus = false;
        this.fileProductColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileProductVersionColumn
        // 
        this.fileProductVersionColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734174567))));
        this.fileProductVersionColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileProductVersionColumn, StringTable.Get(-1734174512));
        this.fileProductVersionColumn.FieldName = StringTable.Get(-1733909429);
        this.fileProductVersionColumn.Name = StringTable.Get(-1734174512);
        this.fileProductVersionColumn.OptionsColumn.AllowEdit = false;
        this.fileProductVersionColumn.OptionsColumn.AllowFocus = false;
        this.fileProductVersionColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileCompanyColumn
        // 
        this.fileCompanyColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734174718))));
        this.fileCompanyColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileCompanyColumn, StringTable.Get(-1734174650));
        this.fileCompanyColumn.FieldName = StringTable.Get(-1733909473);
        this.fileCompanyColumn.Name = StringTable.Get(-1734174650);
        this.fileCompanyColumn.OptionsColumn.AllowEdit = false;
        this.fileCompanyColumn.OptionsColumn.AllowFocus = false;
        this.fileCompanyColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileInternalNameColumn
        // 
        this.fileInternalNameColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734173763))));
        this.fileInternalNameColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileInternalNameColumn, StringTable.Get(-1734173706));
        this.fileInternalNameColumn.FieldName = StringTable.Get(-1733909412);
        this.fileInternalNameColumn.Name = StringTable.Get(-1734173706);
        this.fileInternalNameColumn.OptionsColumn.AllowEdit = false;
        this.fileInternalNameColumn.OptionsColumn.AllowFocus = false;
        this.fileInternalNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileOriginalNameColumn
        // 
        this.fileOriginalNameColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734173918))));
        this.fileOriginalNameColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileOriginalNameColumn, StringTable.Get(-1734173829));
        this.fileOriginalNameColumn.FieldName = StringTable.Get(-1733973287);
        this.fileOriginalNameColumn.Name = StringTable.Get(-1734173829);
        this.fileOriginalNameColumn.OptionsColumn.AllowEdit = false;
        this.fileOriginalNameColumn.OptionsColumn.AllowFocus = false;
        this.fileOriginalNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileDescriptionColumn
        // 
        this.fileDescriptionColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734174037))));
        this.fileDescriptionColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileDescriptionColumn, StringTable.Get(-1734173981));
        this.fileDescriptionColumn.FieldName = StringTable.Get(-1733886769);
        this.fileDescriptionColumn.Name = StringTable.Get(-1734173981);
        this.fileDescriptionColumn.OptionsColumn.AllowEdit = false;
        this.fileDescriptionColumn.OptionsColumn.AllowFocus = false;
        this.fileDescriptionColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileVersionColumn
        // 
        this.fileVersionColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734173998))));
        this.fileVersionColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileVersionColumn, StringTable.Get(-1734174186));
        this.fileVersionColumn.FieldName = StringTable.Get(-1733886967);
        this.fileVersionColumn.Name = StringTable.Get(-1734174186);
        this.fileVersionColumn.OptionsColumn.AllowEdit = false;
        this.fileVersionColumn.OptionsColumn.AllowFocus = false;
        this.fileVersionColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileCopyrightColumn
        // 
        this.fileCopyrightColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734174131))));
        this.fileCopyrightColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileCopyrightColumn, StringTable.Get(-1734175356));
        this.fileCopyrightColumn.FieldName = StringTable.Get(-1733973472);
        this.fileCopyrightColumn.Name = StringTable.Get(-1734175356);
        this.fileCopyrightColumn.OptionsColumn.AllowEdit = false;
        this.fileCopyrightColumn.OptionsColumn.AllowFocus = false;
        this.fileCopyrightColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileCommentsColumn
        // 
        this.fileCommentsColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734175242))));
        this.fileCommentsColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileCommentsColumn, StringTable.Get(-1734175478));
        this.fileCommentsColumn.FieldName = StringTable.Get(-1734000441);
        this.fileCommentsColumn.Name = StringTable.Get(-1734175478);
        this.fileCommentsColumn.OptionsColumn.AllowEdit = false;
        this.fileCommentsColumn.OptionsColumn.AllowFocus = false;
        this.fileCommentsColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileLanguageColumn
        // 
        this.fileLanguageColumn.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1734175391))));
        this.fileLanguageColumn.AppearanceCell.Options.UseBackColor = true;
        resources.ApplyResources(this.fileLanguageColumn, StringTable.Get(-1734175578));
        this.fileLanguageColumn.FieldName = StringTable.Get(-1734000396);
        this.fileLanguageColumn.Name = StringTable.Get(-1734175578);
        this.fileLanguageColumn.OptionsColumn.AllowEdit = false;
        this.fileLanguageColumn.OptionsColumn.AllowFocus = false;
        this.fileLanguageColumn.OptionsColumn.ReadOnly = true;
        // 
        // fileToolStrip
        // 
        this.fileToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importFilesButton,
            this.exportFilesButton,
            this.showAllFilesButton,
            this.fileSeparator1,
            this.searchFilesButton,
            this.searchTextBox,
            this.fileSeparator2,
            this.addPrimaryButton,
            this.addSecondaryButton});
        resources.ApplyResources(this.fileToolStrip, StringTable.Get(-1734175586));
        this.fileToolStrip.Name = StringTable.Get(-1734175586);
        // 
        // importFilesButton
        // 
        this.importFilesButton.Image = LocalizedResources.BitmapResource096();
        resources.ApplyResources(this.importFilesButton, StringTable.Get(-1734175496));
        this.importFilesButton.Name = StringTable.Get(-1734175496);
        this.importFilesButton.Click += new System.EventHandler(this.ImportFilesButton_Click);
        // 
        // exportFilesButton
        // 
        this.exportFilesButton.Image = LocalizedResources.LoadImage213();
        resources.ApplyResources(this.exportFilesButton, StringTable.Get(-1734175536));
        this.exportFilesButton.Name = StringTable.Get(-1734175536);
        this.exportFilesButton.Click += new System.EventHandler(this.ExportFilesButton_Click);
        // 
        // showAllFilesButton
        // 
        resources.ApplyResources(this.showAllFilesButton, StringTable.Get(-1734175731));
        this.showAllFilesButton.Name = StringTable.Get(-1734175731);
        this.showAllFilesButton.Click += new System.EventHandler(this.ShowAllFilesButton_Click);
        // 
        // fileSeparator1
        // 
        this.fileSeparator1.Name = StringTable.Get(-1734175624);
        resources.ApplyResources(this.fileSeparator1, StringTable.Get(-1734175624));
        // 
        // searchFilesButton
        // 
        resources.ApplyResources(this.searchFilesButton, StringTable.Get(-1734175664));
        this.searchFilesButton.Name = StringTable.Get(-1734175664);
        this.searchFilesButton.Click += new System.EventHandler(this.SearchFilesButton_Click);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Name = StringTable.Get(-1734174842);
        resources.ApplyResources(this.searchTextBox, StringTable.Get(-1734174842));
        // 
        // fileSeparator2
        // 
        this.fileSeparator2.Name = StringTable.Get(-1734174728);
        resources.ApplyResources(this.fileSeparator2, StringTable.Get(-1734174728));
        // 
        // addPrimaryButton
        // 
        this.addPrimaryButton.ForeColor = System.Drawing.Color.Red;
        this.addPrimaryButton.Image = LocalizedResources.BitmapResource001();
        resources.ApplyResources(this.addPrimaryButton, StringTable.Get(-1734174768));
        this.addPrimaryButton.Name = StringTable.Get(-1734174768);
        this.addPrimaryButton.Click += new System.EventHandler(this.AddPrimaryButton_Click);
        // 
        // addSecondaryButton
        // 
        this.addSecondaryButton.ForeColor = System.Drawing.Color.Green;
        this.addSecondaryButton.Image = LocalizedResources.LocalizedBitmap43();
        resources.ApplyResources(this.addSecondaryButton, StringTable.Get(-1734174962));
        this.addSecondaryButton.Name = StringTable.Get(-1734174962);
        this.addSecondaryButton.Click += new System.EventHandler(this.AddSecondaryButton_Click);
        // 
        // summaryPage
        // 
        this.summaryPage.Controls.Add(this.summaryGrid);
        this.summaryPage.Controls.Add(this.summaryToolStrip);
        this.summaryPage.Image = LocalizedResources.GetImage134();
        this.summaryPage.Name = StringTable.Get(-1734174874);
        resources.ApplyResources(this.summaryPage, StringTable.Get(-1734174874));
        // 
        // summaryGrid
        // 
        resources.ApplyResources(this.summaryGrid, StringTable.Get(-1734174889));
        this.summaryGrid.MainView = this.summaryView;
        this.summaryGrid.Name = StringTable.Get(-1734174889);
        this.summaryGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.summaryExecutedCheckEdit,
            this.summaryReviewedCheckEdit,
            this.summaryDoneCheckEdit});
        this.summaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.summaryView});
        // 
        // summaryView
        // 
        this.summaryView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.summaryView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.summaryView.Appearance.FocusedCell.Options.UseFont = true;
        this.summaryView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.summaryView.Appearance.FocusedCell.Options.UseImage = true;
        this.summaryView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.summaryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.summaryItemIdColumn,
            this.summaryCategoryColumn,
            this.summaryStateColumn,
            this.summaryDateColumn,
            this.summaryCheckColumn,
            this.summaryReviewedColumn,
            this.summaryNextStepColumn,
            this.summaryDoneColumn,
            this.summaryLabelColumn,
            this.summaryTypeColumn,
            this.summaryModeColumn,
            this.summaryMethodColumn,
            this.summaryFileNameColumn,
            this.summarySizeColumn,
            this.summaryChecksumColumn,
            this.summaryCompanyColumn,
            this.summaryProductColumn,
            this.summaryProductVersionColumn,
            this.summaryInternalNameColumn,
            this.summaryOriginalNameColumn,
            this.summaryDescriptionColumn,
            this.summaryFileVersionColumn,
            this.summaryCopyrightColumn,
            this.summaryCommentsColumn,
            this.summaryLanguageColumn,
            this.summaryInfoColumn1,
            this.summaryInfoColumn2,
            this.summaryInfoColumn3,
            this.summaryInfoColumn4,
            this.summaryKeyColumn,
            this.summaryTitleColumn,
            this.summaryPageIdColumn});
        this.summaryView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.summaryView.GridControl = this.summaryGrid;
        this.summaryView.Name = StringTable.Get(-1734175100);
        this.summaryView.OptionsBehavior.AutoPopulateColumns = false;
        this.summaryView.OptionsBehavior.Editable = false;
        this.summaryView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.summaryView.OptionsLayout.Columns.StoreAppearance = true;
        this.summaryView.OptionsView.ColumnAutoWidth = false;
        this.summaryView.OptionsView.EnableAppearanceEvenRow = true;
        this.summaryView.OptionsView.EnableAppearanceOddRow = true;
        this.summaryView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.summaryStateColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.summaryView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.SummaryView_RowCellStyle);
        this.summaryView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.SummaryView_CustomColumnDisplayText);
        this.summaryView.DoubleClick += new System.EventHandler(this.SummaryView_DoubleClick);
        // 
        // summaryItemIdColumn
        // 
        resources.ApplyResources(this.summaryItemIdColumn, StringTable.Get(-1734174986));
        this.summaryItemIdColumn.FieldName = StringTable.Get(-1733876295);
        this.summaryItemIdColumn.Name = StringTable.Get(-1734174986);
        this.summaryItemIdColumn.OptionsColumn.AllowEdit = false;
        this.summaryItemIdColumn.OptionsColumn.AllowFocus = false;
        this.summaryItemIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryCategoryColumn
        // 
        resources.ApplyResources(this.summaryCategoryColumn, StringTable.Get(-1734175177));
        this.summaryCategoryColumn.FieldName = StringTable.Get(-1733928519);
        this.summaryCategoryColumn.Name = StringTable.Get(-1734175177);
        this.summaryCategoryColumn.OptionsColumn.AllowEdit = false;
        this.summaryCategoryColumn.OptionsColumn.AllowFocus = false;
        this.summaryCategoryColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryStateColumn
        // 
        resources.ApplyResources(this.summaryStateColumn, StringTable.Get(-1734175117));
        this.summaryStateColumn.FieldName = StringTable.Get(-1734176331);
        this.summaryStateColumn.Name = StringTable.Get(-1734175117);
        this.summaryStateColumn.OptionsColumn.AllowEdit = false;
        this.summaryStateColumn.OptionsColumn.AllowFocus = false;
        this.summaryStateColumn.OptionsColumn.ReadOnly = true;
        this.summaryStateColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // summaryDateColumn
        // 
        resources.ApplyResources(this.summaryDateColumn, StringTable.Get(-1734176367));
        this.summaryDateColumn.FieldName = StringTable.Get(-1734176466);
        this.summaryDateColumn.Name = StringTable.Get(-1734176367);
        this.summaryDateColumn.OptionsColumn.AllowEdit = false;
        this.summaryDateColumn.OptionsColumn.AllowFocus = false;
        this.summaryDateColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryCheckColumn
        // 
        resources.ApplyResources(this.summaryCheckColumn, StringTable.Get(-1734176503));
        this.summaryCheckColumn.ColumnEdit = this.summaryExecutedCheckEdit;
        this.summaryCheckColumn.FieldName = StringTable.Get(-1733907962);
        this.summaryCheckColumn.Name = StringTable.Get(-1734176503);
        this.summaryCheckColumn.OptionsColumn.AllowEdit = false;
        this.summaryCheckColumn.OptionsColumn.AllowFocus = false;
        this.summaryCheckColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryExecutedCheckEdit
        // 
        resources.ApplyResources(this.summaryExecutedCheckEdit, StringTable.Get(-1734176399));
        this.summaryExecutedCheckEdit.Name = StringTable.Get(-1734176399);
        this.summaryExecutedCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        this.summaryExecutedCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // summaryReviewedColumn
        // 
        resources.ApplyResources(this.summaryReviewedColumn, StringTable.Get(-1734176630));
        this.summaryReviewedColumn.ColumnEdit = this.summaryReviewedCheckEdit;
        this.summaryReviewedColumn.FieldName = StringTable.Get(-1733999652);
        this.summaryReviewedColumn.Name = StringTable.Get(-1734176630);
        this.summaryReviewedColumn.OptionsColumn.AllowEdit = false;
        this.summaryReviewedColumn.OptionsColumn.AllowFocus = false;
        this.summaryReviewedColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryReviewedCheckEdit
        // 
        resources.ApplyResources(this.summaryReviewedCheckEdit, StringTable.Get(-1734176565));
        this.summaryReviewedCheckEdit.Name = StringTable.Get(-1734176565);
        this.summaryReviewedCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        this.summaryReviewedCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // summaryNextStepColumn
        // 
        resources.ApplyResources(this.summaryNextStepColumn, StringTable.Get(-1734176763));
        this.summaryNextStepColumn.FieldName = StringTable.Get(-1733999833);
        this.summaryNextStepColumn.Name = StringTable.Get(-1734176763);
        this.summaryNextStepColumn.OptionsColumn.AllowEdit = false;
        this.summaryNextStepColumn.OptionsColumn.AllowFocus = false;
        this.summaryNextStepColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryDoneColumn
        // 
        resources.ApplyResources(this.summaryDoneColumn, StringTable.Get(-1734176698));
        this.summaryDoneColumn.ColumnEdit = this.summaryDoneCheckEdit;
        this.summaryDoneColumn.FieldName = StringTable.Get(-1733882080);
        this.summaryDoneColumn.Name = StringTable.Get(-1734176698);
        this.summaryDoneColumn.OptionsColumn.AllowEdit = false;
        this.summaryDoneColumn.OptionsColumn.AllowFocus = false;
        this.summaryDoneColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryDoneCheckEdit
        // 
        resources.ApplyResources(this.summaryDoneCheckEdit, StringTable.Get(-1734175844));
        this.summaryDoneCheckEdit.Name = StringTable.Get(-1734175844);
        this.summaryDoneCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        this.summaryDoneCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // summaryLabelColumn
        // 
        resources.ApplyResources(this.summaryLabelColumn, StringTable.Get(-1734175961));
        this.summaryLabelColumn.FieldName = StringTable.Get(-1733833407);
        this.summaryLabelColumn.Name = StringTable.Get(-1734175961);
        this.summaryLabelColumn.OptionsColumn.AllowEdit = false;
        this.summaryLabelColumn.OptionsColumn.AllowFocus = false;
        this.summaryLabelColumn.OptionsColumn.ReadOnly = true;
        this.summaryLabelColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // summaryTypeColumn
        // 
        resources.ApplyResources(this.summaryTypeColumn, StringTable.Get(-1734175890));
        this.summaryTypeColumn.FieldName = StringTable.Get(-1734000363);
        this.summaryTypeColumn.Name = StringTable.Get(-1734175890);
        this.summaryTypeColumn.OptionsColumn.AllowEdit = false;
        this.summaryTypeColumn.OptionsColumn.AllowFocus = false;
        this.summaryTypeColumn.OptionsColumn.ReadOnly = true;
        this.summaryTypeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // summaryModeColumn
        // 
        resources.ApplyResources(this.summaryModeColumn, StringTable.Get(-1734175915));
        this.summaryModeColumn.FieldName = StringTable.Get(-1734000262);
        this.summaryModeColumn.Name = StringTable.Get(-1734175915);
        this.summaryModeColumn.OptionsColumn.AllowEdit = false;
        this.summaryModeColumn.OptionsColumn.AllowFocus = false;
        this.summaryModeColumn.OptionsColumn.ReadOnly = true;
        this.summaryModeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // summaryMethodColumn
        // 
        resources.ApplyResources(this.summaryMethodColumn, StringTable.Get(-1734176024));
        this.summaryMethodColumn.FieldName = StringTable.Get(-1734000317);
        this.summaryMethodColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.summaryMethodColumn.Name = StringTable.Get(-1734176024);
        this.summaryMethodColumn.OptionsColumn.AllowEdit = false;
        this.summaryMethodColumn.OptionsColumn.AllowFocus = false;
        this.summaryMethodColumn.OptionsColumn.ReadOnly = true;
        this.summaryMethodColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // summaryFileNameColumn
        // 
        resources.ApplyResources(this.summaryFileNameColumn, StringTable.Get(-1734176210));
        this.summaryFileNameColumn.FieldName = StringTable.Get(-1733906448);
        this.summaryFileNameColumn.Name = StringTable.Get(-1734176210);
        this.summaryFileNameColumn.OptionsColumn.AllowEdit = false;
        this.summaryFileNameColumn.OptionsColumn.AllowFocus = false;
        this.summaryFileNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // summarySizeColumn
        // 
        resources.ApplyResources(this.summarySizeColumn, StringTable.Get(-1734176233));
        this.summarySizeColumn.DisplayFormat.FormatString = StringTable.Get(-1733888551);
        this.summarySizeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.summarySizeColumn.FieldName = StringTable.Get(-1733906493);
        this.summarySizeColumn.Name = StringTable.Get(-1734176233);
        this.summarySizeColumn.OptionsColumn.AllowEdit = false;
        this.summarySizeColumn.OptionsColumn.AllowFocus = false;
        this.summarySizeColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryChecksumColumn
        // 
        resources.ApplyResources(this.summaryChecksumColumn, StringTable.Get(-1734176164));
        this.summaryChecksumColumn.DisplayFormat.FormatString = StringTable.Get(-1733888551);
        this.summaryChecksumColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.summaryChecksumColumn.FieldName = StringTable.Get(-1733937849);
        this.summaryChecksumColumn.Name = StringTable.Get(-1734176164);
        this.summaryChecksumColumn.OptionsColumn.AllowEdit = false;
        this.summaryChecksumColumn.OptionsColumn.AllowFocus = false;
        this.summaryChecksumColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryCompanyColumn
        // 
        resources.ApplyResources(this.summaryCompanyColumn, StringTable.Get(-1734177404));
        this.summaryCompanyColumn.FieldName = StringTable.Get(-1733909473);
        this.summaryCompanyColumn.Name = StringTable.Get(-1734177404);
        this.summaryCompanyColumn.OptionsColumn.AllowEdit = false;
        this.summaryCompanyColumn.OptionsColumn.AllowFocus = false;
        this.summaryCompanyColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryProductColumn
        // 
        resources.ApplyResources(this.summaryProductColumn, StringTable.Get(-1734177344));
        this.summaryProductColumn.FieldName = StringTable.Get(-1733909403);
        this.summaryProductColumn.Name = StringTable.Get(-1734177344);
        this.summaryProductColumn.OptionsColumn.AllowEdit = false;
        this.summaryProductColumn.OptionsColumn.AllowFocus = false;
        this.summaryProductColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryProductVersionColumn
        // 
        resources.ApplyResources(this.summaryProductVersionColumn, StringTable.Get(-1734177524));
        this.summaryProductVersionColumn.FieldName = StringTable.Get(-1733909429);
        this.summaryProductVersionColumn.Name = StringTable.Get(-1734177524);
        this.summaryProductVersionColumn.OptionsColumn.AllowEdit = false;
        this.summaryProductVersionColumn.OptionsColumn.AllowFocus = false;
        this.summaryProductVersionColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryInternalNameColumn
        // 
        resources.ApplyResources(this.summaryInternalNameColumn, StringTable.Get(-1734177457));
        this.summaryInternalNameColumn.FieldName = StringTable.Get(-1733909412);
        this.summaryInternalNameColumn.Name = StringTable.Get(-1734177457);
        this.summaryInternalNameColumn.OptionsColumn.AllowEdit = false;
        this.summaryInternalNameColumn.OptionsColumn.AllowFocus = false;
        this.summaryInternalNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryOriginalNameColumn
        // 
        resources.ApplyResources(this.summaryOriginalNameColumn, StringTable.Get(-1734177656));
        this.summaryOriginalNameColumn.FieldName = StringTable.Get(-1733973287);
        this.summaryOriginalNameColumn.Name = StringTable.Get(-1734177656);
        this.summaryOriginalNameColumn.OptionsColumn.AllowEdit = false;
        this.summaryOriginalNameColumn.OptionsColumn.AllowFocus = false;
        this.summaryOriginalNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryDescriptionColumn
        // 
        resources.ApplyResources(this.summaryDescriptionColumn, StringTable.Get(-1734177591));
        this.summaryDescriptionColumn.FieldName = StringTable.Get(-1733886769);
        this.summaryDescriptionColumn.Name = StringTable.Get(-1734177591);
        this.summaryDescriptionColumn.OptionsColumn.AllowEdit = false;
        this.summaryDescriptionColumn.OptionsColumn.AllowFocus = false;
        this.summaryDescriptionColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryFileVersionColumn
        // 
        resources.ApplyResources(this.summaryFileVersionColumn, StringTable.Get(-1734177783));
        this.summaryFileVersionColumn.FieldName = StringTable.Get(-1733886967);
        this.summaryFileVersionColumn.Name = StringTable.Get(-1734177783);
        this.summaryFileVersionColumn.OptionsColumn.AllowEdit = false;
        this.summaryFileVersionColumn.OptionsColumn.AllowFocus = false;
        this.summaryFileVersionColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryCopyrightColumn
        // 
        resources.ApplyResources(this.summaryCopyrightColumn, StringTable.Get(-1734177675));
        this.summaryCopyrightColumn.FieldName = StringTable.Get(-1733973472);
        this.summaryCopyrightColumn.Name = StringTable.Get(-1734177675);
        this.summaryCopyrightColumn.OptionsColumn.AllowEdit = false;
        this.summaryCopyrightColumn.OptionsColumn.AllowFocus = false;
        this.summaryCopyrightColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryCommentsColumn
        // 
        resources.ApplyResources(this.summaryCommentsColumn, StringTable.Get(-1734176844));
        this.summaryCommentsColumn.FieldName = StringTable.Get(-1734000441);
        this.summaryCommentsColumn.Name = StringTable.Get(-1734176844);
        this.summaryCommentsColumn.OptionsColumn.AllowEdit = false;
        this.summaryCommentsColumn.OptionsColumn.AllowFocus = false;
        this.summaryCommentsColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryLanguageColumn
        // 
        resources.ApplyResources(this.summaryLanguageColumn, StringTable.Get(-1734176784));
        this.summaryLanguageColumn.FieldName = StringTable.Get(-1734000396);
        this.summaryLanguageColumn.Name = StringTable.Get(-1734176784);
        this.summaryLanguageColumn.OptionsColumn.AllowEdit = false;
        this.summaryLanguageColumn.OptionsColumn.AllowFocus = false;
        this.summaryLanguageColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryInfoColumn1
        // 
        resources.ApplyResources(this.summaryInfoColumn1, StringTable.Get(-1734176967));
        this.summaryInfoColumn1.FieldName = StringTable.Get(-1734000527);
        this.summaryInfoColumn1.Name = StringTable.Get(-1734176967);
        this.summaryInfoColumn1.OptionsColumn.AllowEdit = false;
        this.summaryInfoColumn1.OptionsColumn.AllowFocus = false;
        this.summaryInfoColumn1.OptionsColumn.ReadOnly = true;
        // 
        // summaryInfoColumn2
        // 
        resources.ApplyResources(this.summaryInfoColumn2, StringTable.Get(-1734176904));
        this.summaryInfoColumn2.FieldName = StringTable.Get(-1734000550);
        this.summaryInfoColumn2.Name = StringTable.Get(-1734176904);
        this.summaryInfoColumn2.OptionsColumn.AllowEdit = false;
        this.summaryInfoColumn2.OptionsColumn.AllowFocus = false;
        this.summaryInfoColumn2.OptionsColumn.ReadOnly = true;
        // 
        // summaryInfoColumn3
        // 
        resources.ApplyResources(this.summaryInfoColumn3, StringTable.Get(-1734177095));
        this.summaryInfoColumn3.FieldName = StringTable.Get(-1733999699);
        this.summaryInfoColumn3.Name = StringTable.Get(-1734177095);
        this.summaryInfoColumn3.OptionsColumn.AllowEdit = false;
        this.summaryInfoColumn3.OptionsColumn.AllowFocus = false;
        this.summaryInfoColumn3.OptionsColumn.ReadOnly = true;
        // 
        // summaryInfoColumn4
        // 
        resources.ApplyResources(this.summaryInfoColumn4, StringTable.Get(-1734177027));
        this.summaryInfoColumn4.FieldName = StringTable.Get(-1733999717);
        this.summaryInfoColumn4.Name = StringTable.Get(-1734177027);
        this.summaryInfoColumn4.OptionsColumn.AllowEdit = false;
        this.summaryInfoColumn4.OptionsColumn.AllowFocus = false;
        this.summaryInfoColumn4.OptionsColumn.ReadOnly = true;
        // 
        // summaryKeyColumn
        // 
        resources.ApplyResources(this.summaryKeyColumn, StringTable.Get(-1734177226));
        this.summaryKeyColumn.FieldName = StringTable.Get(-1733912303);
        this.summaryKeyColumn.Name = StringTable.Get(-1734177226);
        this.summaryKeyColumn.OptionsColumn.AllowEdit = false;
        this.summaryKeyColumn.OptionsColumn.AllowFocus = false;
        this.summaryKeyColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryTitleColumn
        // 
        resources.ApplyResources(this.summaryTitleColumn, StringTable.Get(-1734177166));
        this.summaryTitleColumn.FieldName = StringTable.Get(-1733886080);
        this.summaryTitleColumn.Name = StringTable.Get(-1734177166);
        this.summaryTitleColumn.OptionsColumn.AllowEdit = false;
        this.summaryTitleColumn.OptionsColumn.AllowFocus = false;
        this.summaryTitleColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryPageIdColumn
        // 
        resources.ApplyResources(this.summaryPageIdColumn, StringTable.Get(-1734178374));
        this.summaryPageIdColumn.FieldName = StringTable.Get(-1733877263);
        this.summaryPageIdColumn.Name = StringTable.Get(-1734178374);
        this.summaryPageIdColumn.OptionsColumn.AllowEdit = false;
        this.summaryPageIdColumn.OptionsColumn.AllowFocus = false;
        this.summaryPageIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // summaryToolStrip
        // 
        this.summaryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showExecutedButton,
            this.showReviewedButton,
            this.showAllSummaryButton,
            this.summarySeparator,
            this.openSummaryItemButton,
            this.refreshSummaryButton});
        resources.ApplyResources(this.summaryToolStrip, StringTable.Get(-1734178310));
        this.summaryToolStrip.Name = StringTable.Get(-1734178310);
        // 
        // showExecutedButton
        // 
        this.showExecutedButton.CheckOnClick = true;
        this.showExecutedButton.ForeColor = System.Drawing.Color.Red;
        this.showExecutedButton.Image = LocalizedResources.BitmapResource001();
        resources.ApplyResources(this.showExecutedButton, StringTable.Get(-1734178347));
        this.showExecutedButton.Name = StringTable.Get(-1734178347);
        this.showExecutedButton.Click += new System.EventHandler(this.ShowExecutedButton_Click);
        // 
        // showReviewedButton
        // 
        this.showReviewedButton.CheckOnClick = true;
        this.showReviewedButton.ForeColor = System.Drawing.Color.Green;
        this.showReviewedButton.Image = LocalizedResources.LocalizedBitmap43();
        resources.ApplyResources(this.showReviewedButton, StringTable.Get(-1734178450));
        this.showReviewedButton.Name = StringTable.Get(-1734178450);
        this.showReviewedButton.Click += new System.EventHandler(this.ShowReviewedButton_Click);
        // 
        // showAllSummaryButton
        // 
        this.showAllSummaryButton.CheckOnClick = true;
        this.showAllSummaryButton.Image = LocalizedResources.LocalizedBitmap42();
        resources.ApplyResources(this.showAllSummaryButton, StringTable.Get(-1734178643));
        this.showAllSummaryButton.Name = StringTable.Get(-1734178643);
        this.showAllSummaryButton.Click += new System.EventHandler(this.ShowAllSummaryButton_Click);
        // 
        // summarySeparator
        // 
        this.summarySeparator.Name = StringTable.Get(-1734178590);
        resources.ApplyResources(this.summarySeparator, StringTable.Get(-1734178590));
        // 
        // openSummaryItemButton
        // 
        this.openSummaryItemButton.Image = LocalizedResources.LocalizedBitmap18();
        resources.ApplyResources(this.openSummaryItemButton, StringTable.Get(-1734178782));
        this.openSummaryItemButton.Name = StringTable.Get(-1734178782);
        this.openSummaryItemButton.Click += new System.EventHandler(this.OpenSummaryItemButton_Click);
        // 
        // refreshSummaryButton
        // 
        this.refreshSummaryButton.Image = LocalizedResources.LocalizedBitmap26();
        resources.ApplyResources(this.refreshSummaryButton, StringTable.Get(-1734178706));
        this.refreshSummaryButton.Name = StringTable.Get(-1734178706);
        this.refreshSummaryButton.Click += new System.EventHandler(this.RefreshSummaryButton_Click);
        // 
        // CatalogForm
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = StringTable.Get(-1734177877);
        this.Load += new System.EventHandler(this.CatalogForm_Load);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.browseGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.browseView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.browseCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageGroup)).EndInit();
        this.pageGroup.ResumeLayout(false);
        this.pageGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
        this.itemGroup.ResumeLayout(false);
        this.itemGroup.PerformLayout();
        this.flagGroupBox.ResumeLayout(false);
        this.flagGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemTabControl)).EndInit();
        this.itemTabControl.ResumeLayout(false);
        this.itemListPage.ResumeLayout(false);
        this.itemListPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemView)).EndInit();
        this.itemToolStrip.ResumeLayout(false);
        this.itemToolStrip.PerformLayout();
        this.itemEditPage.ResumeLayout(false);
        this.itemEditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.countGroup)).EndInit();
        this.countGroup.ResumeLayout(false);
        this.countGroup.PerformLayout();
        this.editToolStrip.ResumeLayout(false);
        this.editToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.propertyGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.propertyView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.propertyCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.propertyTextEdit)).EndInit();
        this.filesPage.ResumeLayout(false);
        this.filesPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fileGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fileView)).EndInit();
        this.fileToolStrip.ResumeLayout(false);
        this.fileToolStrip.PerformLayout();
        this.summaryPage.ResumeLayout(false);
        this.summaryPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryExecutedCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryReviewedCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryDoneCheckEdit)).EndInit();
        this.summaryToolStrip.ResumeLayout(false);
        this.summaryToolStrip.PerformLayout();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Container disposed by Dispose when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl browseGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView browseView;
    private DevExpress.XtraGrid.Columns.GridColumn browseIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseStateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseSubtitleColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseCategoryColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseTitleColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit browseCheckEdit;
    private DevExpress.XtraEditors.GroupControl pageGroup;
    private System.Windows.Forms.Label subtitleLabel;
    /// <summary>
    /// Read-only display of the page id; LoadItems and ReadItemFromEditor read the page id back
    /// from its text.
    /// </summary>
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.TextBox subtitleTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.Button countButton;
    private DevExpress.XtraEditors.GroupControl itemGroup;
    private System.Windows.Forms.CheckBox statusCheckBox;
    private System.Windows.Forms.TextBox itemSignatureTextBox;
    private System.Windows.Forms.TextBox itemCommentTextBox;
    private System.Windows.Forms.Label itemSignatureLabel;
    /// <summary>
    /// Hidden after load, but its index still maps to the stored Prefix.
    /// </summary>
    private System.Windows.Forms.ComboBox prefixComboBox;
    private System.Windows.Forms.Label itemCommentLabel;
    private System.Windows.Forms.Label prefixLabel;
    private System.Windows.Forms.TextBox matchCountTextBox;
    private System.Windows.Forms.Label matchCountLabel;
    private System.Windows.Forms.TextBox measureCountTextBox;
    private System.Windows.Forms.Label measureCountLabel;
    private DevExpress.XtraTab.XtraTabControl itemTabControl;
    private DevExpress.XtraTab.XtraTabPage itemListPage;
    /// <summary>
    /// Nested editor page; when it is the selected page, SaveCurrentPage saves the item too.
    /// </summary>
    private DevExpress.XtraTab.XtraTabPage itemEditPage;
    private DevExpress.XtraGrid.GridControl propertyGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView propertyView;
    private DevExpress.XtraGrid.Columns.GridColumn propertyCheckColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit propertyCheckEdit;
    private DevExpress.XtraGrid.Columns.GridColumn propertyCaptionColumn;
    /// <summary>
    /// Bound to propertyTable's value column; it receives focus whenever the method changes.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn propertyValueColumn;
    private DevExpress.XtraGrid.Columns.GridColumn propertyNameColumn;
    /// <summary>
    /// Holds four methods, indexed 0 to 3; the index decides the property filter and which rows
    /// start checked.
    /// </summary>
    private System.Windows.Forms.ComboBox methodComboBox;
    private System.Windows.Forms.Label methodLabel;
    private DevExpress.XtraGrid.GridControl itemGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView itemView;
    /// <summary>
    /// Item id read by EditItemButton_Click and DeleteItemButton_Click and matched by
    /// OpenSummaryItemButton_Click.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn itemIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemCheckColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemStateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemTypeColumn;
    /// <summary>
    /// The mode values in this column choose the record store and the row colour.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn itemModeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemFileNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemSizeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemChecksumColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemCompanyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemProductColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemProductVersionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemInternalNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemOriginalNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemDescriptionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemFileVersionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemCopyrightColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemCommentsColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemLanguageColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemTitleColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseScoreColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseOrderColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseLevelColumn;
    private DevExpress.XtraGrid.Columns.GridColumn browseDepthColumn;
    private DevExpress.XtraTab.XtraTabPage filesPage;
    private DevExpress.XtraGrid.GridControl fileGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView fileView;
    /// <summary>
    /// Its text becomes the record name in AddSelectedFilesAsItems.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn fileNameColumn;
    /// <summary>
    /// Size and checksum cells are read as ints for MinValue and MaxValue in
    /// AddSelectedFilesAsItems.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn fileSizeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileChecksumColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileProductColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileCompanyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileProductVersionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileInternalNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileOriginalNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileDescriptionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileVersionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileCopyrightColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileCommentsColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fileLanguageColumn;
    private System.Windows.Forms.RadioButton secondaryModeRadio;
    /// <summary>
    /// When checked, the item is saved with the primary Suffix and written to RecordRepository18.
    /// </summary>
    private System.Windows.Forms.RadioButton primaryModeRadio;
    private System.Windows.Forms.ToolStrip fileToolStrip;
    private System.Windows.Forms.ToolStripButton showAllFilesButton;
    private System.Windows.Forms.ToolStripSeparator fileSeparator1;
    private System.Windows.Forms.ToolStripButton searchFilesButton;
    private System.Windows.Forms.ToolStripSeparator fileSeparator2;
    private System.Windows.Forms.ToolStripButton addPrimaryButton;
    private System.Windows.Forms.ToolStripButton addSecondaryButton;
    private System.Windows.Forms.ToolStrip editToolStrip;
    /// <summary>
    /// Hidden by AddPrimaryButton_Click, since in that path the item is saved through the page
    /// save.
    /// </summary>
    private System.Windows.Forms.ToolStripButton saveItemButton;
    private System.Windows.Forms.ToolStripButton cancelItemButton;
    private System.Windows.Forms.ToolStripSeparator editSeparator1;
    private System.Windows.Forms.ToolStripButton clearValuesButton;
    /// <summary>
    /// Shows the alias that FillPropertiesFromFocusedFile uses as a fileView column name.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn propertyAliasColumn;
    private System.Windows.Forms.ToolStrip itemToolStrip;
    /// <summary>
    /// Checked at load; together with showSecondaryButton, it cannot be left with both toggles off.
    /// </summary>
    private System.Windows.Forms.ToolStripButton showPrimaryButton;
    private System.Windows.Forms.ToolStripButton showSecondaryButton;
    private System.Windows.Forms.ToolStripSeparator itemSeparator1;
    private System.Windows.Forms.ToolStripButton addItemButton;
    private System.Windows.Forms.ToolStripButton editItemButton;
    private System.Windows.Forms.ToolStripButton deleteItemButton;
    private System.Windows.Forms.ToolStripSeparator itemSeparator2;
    private System.Windows.Forms.ToolStripButton refreshItemsButton;
    private System.Windows.Forms.ToolStripTextBox searchTextBox;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit itemCheckEdit;
    /// <summary>
    /// Its selected id becomes the page's Flags, and -1 blocks the page save.
    /// </summary>
    private System.Windows.Forms.ComboBox categoryComboBox;
    private System.Windows.Forms.Label categoryLabel;
    private DevExpress.XtraTab.XtraTabPage summaryPage;
    private DevExpress.XtraGrid.GridControl summaryGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView summaryView;
    /// <summary>
    /// Item id searched by CatalogForm_Load in Summary mode and read by
    /// OpenSummaryItemButton_Click.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn summaryItemIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryCategoryColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryStateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryDateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryLabelColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryCheckColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryTypeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryModeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryFileNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summarySizeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryChecksumColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryCompanyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryProductColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryProductVersionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryInternalNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryOriginalNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryDescriptionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryFileVersionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryCopyrightColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryCommentsColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryLanguageColumn;
    private System.Windows.Forms.ComboBox scoreComboBox;
    private System.Windows.Forms.ComboBox depthComboBox;
    private System.Windows.Forms.ComboBox levelComboBox;
    private System.Windows.Forms.ComboBox orderComboBox;
    private System.Windows.Forms.Label lookupLabel1;
    private System.Windows.Forms.Label lookupLabel2;
    private System.Windows.Forms.Label lookupLabel3;
    private System.Windows.Forms.Label lookupLabel4;
    private System.Windows.Forms.TextBox pageNoteTextBox;
    private System.Windows.Forms.Label pageNoteLabel;
    private System.Windows.Forms.TextBox pageCommentTextBox;
    private System.Windows.Forms.Label pageCommentLabel;
    private System.Windows.Forms.ToolStripSeparator editSeparator2;
    private System.Windows.Forms.ToolStripButton findContactButton;
    private System.Windows.Forms.ToolStripSeparator editSeparator3;
    private System.Windows.Forms.ToolStripButton applyOrganizationButton;
    private System.Windows.Forms.ToolStripButton applySecondaryContactButton;
    private System.Windows.Forms.ToolStrip summaryToolStrip;
    private System.Windows.Forms.ToolStripButton showExecutedButton;
    private System.Windows.Forms.ToolStripButton showReviewedButton;
    private System.Windows.Forms.ToolStripButton showAllSummaryButton;
    private DevExpress.XtraGrid.Columns.GridColumn summaryKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryTitleColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit summaryExecutedCheckEdit;
    /// <summary>
    /// Page id that OpenSummaryItemButton_Click uses to find the browse row.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn summaryPageIdColumn;
    private System.Windows.Forms.ToolStripSeparator itemSeparator3;
    private System.Windows.Forms.ToolStripButton itemLegendButton;
    private DevExpress.XtraEditors.GroupControl countGroup;
    private System.Windows.Forms.CheckBox titleCheckBox;
    private System.Windows.Forms.ToolStripButton importFilesButton;
    /// <summary>
    /// Its SelectedValue is stored as Region; with no selection, a constant string is used instead.
    /// </summary>
    private System.Windows.Forms.ComboBox regionComboBox;
    private System.Windows.Forms.Label regionLabel;
    private System.Windows.Forms.ToolStripButton exportFilesButton;
    private DevExpress.XtraGrid.Columns.GridColumn summaryInfoColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn summaryInfoColumn4;
    /// <summary>
    /// Enables the region, rank, tag and alias controls through FlagCheckBox_CheckedChanged;
    /// methods 0 and 1 clear and disable it.
    /// </summary>
    private System.Windows.Forms.CheckBox flagCheckBox;
    private System.Windows.Forms.TextBox aliasTextBox;
    private System.Windows.Forms.Label aliasLabel;
    private System.Windows.Forms.TextBox tagTextBox;
    private System.Windows.Forms.Label tagLabel;
    private System.Windows.Forms.GroupBox flagGroupBox;
    /// <summary>
    /// Enabled by CountButton_Click when the second count is above zero.
    /// </summary>
    private System.Windows.Forms.Button showListButton;
    private System.Windows.Forms.Label hintLabel;
    /// <summary>
    /// Its selected id is stored as Rank, and new items start at value 2.
    /// </summary>
    private System.Windows.Forms.ComboBox rankComboBox;
    private System.Windows.Forms.Label rankLabel;
    /// <summary>
    /// Inserts the wildcard text at the caret captured by PropertyView_ValidatingEditor.
    /// </summary>
    private System.Windows.Forms.Button insertWildcardButton;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit propertyTextEdit;
    private System.Windows.Forms.ToolStripButton uncheckAllButton;
    private System.Windows.Forms.ToolStripButton importPropertiesButton;
    private DevExpress.XtraGrid.Columns.GridColumn summaryInfoColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn summaryInfoColumn3;
    private System.Windows.Forms.ToolStripSeparator summarySeparator;
    private System.Windows.Forms.ToolStripButton refreshSummaryButton;
    /// <summary>
    /// Filters by display text, so filtering matches the captions produced by
    /// SummaryView_CustomColumnDisplayText.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn summaryMethodColumn;
    private System.Windows.Forms.ToolStripButton applyDivisionButton;
    private System.Windows.Forms.ToolStripSeparator editSeparator4;
    private DevExpress.XtraGrid.Columns.GridColumn summaryReviewedColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit summaryReviewedCheckEdit;
    private DevExpress.XtraGrid.Columns.GridColumn summaryNextStepColumn;
    private System.Windows.Forms.ToolStripButton openSummaryItemButton;
    /// <summary>
    /// Checked for a new item, and stored as Locale through BoolConverter.ToFlag.
    /// </summary>
    private System.Windows.Forms.CheckBox localeCheckBox;
    private DevExpress.XtraGrid.Columns.GridColumn summaryDoneColumn;
    /// <summary>
    /// Shows the done flag as checked when it equals the same constant the other check editors use.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit summaryDoneCheckEdit;
}
