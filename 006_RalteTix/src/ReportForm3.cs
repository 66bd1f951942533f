/*
 * Runs a chosen summary query and shows its top rows as a two-column grid beside a chart. The user
 * sets a date range, an item filter, a profile filter and a row limit, then clicks one of the
 * underlined labels in the navigation bar. Each click handler builds a query string from those
 * filters and sets `reportMode`. It then calls `ShowReport`, which loads the rows, rounds the
 * values, rebinds the grid and feeds the same data to the chart panel. `reportMode` is shared
 * state that the grid's display-text handler reads whenever it renders the value column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;

public sealed class ReportForm3 : ButtonDialog
{
    /// <summary>
    /// Selects how `GridView_CustomColumnDisplayText` renders the value column. `Time` formats the
    /// value through `Clock.Format`, `Unit` appends a suffix, and `Count` leaves the grid's default
    /// text.
    /// </summary>
    private enum ReportMode
    {
        Count = 1,
        Unit = 2,
        Time = 5
    }

    private IContainer components;
    private GroupControl chartGroup;
    private SplitContainer splitContainer;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn nameColumn;
    private GridColumn valueColumn;
    private Panel mainPanel;
    private GroupControl filterGroup;
    private Label itemLabel;
    private Label profileLabel;
    private ComboBox profileCombo;
    private ComboBox itemCombo;
    private GroupControl limitGroup;
    private NumericUpDown limitUpDown;
    private Label limitLabel;
    private NavBarControl navBar;
    private NavBarGroupControlContainer miscContainer;
    private NavBarGroupControlContainer hiddenContainer;
    private NavBarGroupControlContainer pagesContainer;
    private NavBarGroupControlContainer recordsContainer;
    private NavBarGroup recordsGroup;
    private NavBarGroup pagesGroup;
    private NavBarGroup hiddenGroup;
    private NavBarGroup miscGroup;
    private Label recordsLink2;
    private Label recordsLink1;
    private Label recordsLink5;
    private Label recordsLink4;
    private PictureBox recordsPicture5;
    private Label recordsCaption;
    private Label recordsLink3;
    private Label pagesLink5;
    private Label pagesLink2;
    private Label pagesCaption;
    private Label pagesLink3;
    private Label pagesLink4;
    private Label pagesLink1;
    private DateRangePicker dateRangePicker;
    private PictureBox recordsPicture1;
    private PictureBox recordsPicture2;
    private PictureBox recordsPicture3;
    private PictureBox recordsPicture4;
    private PictureBox pagesPicture2;
    private PictureBox pagesPicture3;
    private PictureBox pagesPicture4;
    private PictureBox pagesPicture1;
    private PictureBox pagesPicture5;
    private Label pageTotalsLink;
    private Label labelsLink2;
    private Label labelsLink1;
    private Label miscCaption1;
    private Label miscCaption2;
    private Label storeLink2;
    private Label storeLink1;
    private PictureBox miscPicture2;
    private PictureBox miscPicture3;
    private PictureBox miscPicture4;
    private PictureBox miscPicture5;
    private PictureBox miscPicture6;
    private ChartGridPanel chartPanel;
    private PictureBox miscPicture1;
    private Label storeLink3;
    /// <summary>
    /// Starts as `Time`, so values are formatted as times until a handler assigns another mode.
    /// </summary>
    private ReportMode reportMode = ReportMode.Time;

    public ReportForm3()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The date range opens on the last month, with both ends unchecked. The two combos get an
    /// "all" category, so `GetItemId` and `GetProfileId` can return their default when the user
    /// picks no filter.
    /// </summary>
    private void ReportForm3_Load(object sender, EventArgs e)
    {
        Configure(Name);
        dateRangePicker.SetPreset(0);
        dateRangePicker.SetStartDate(DateTime.Now.AddMonths(-1));
        dateRangePicker.SetStartChecked(false);
        dateRangePicker.SetEndDate(DateTime.Now);
        dateRangePicker.SetEndChecked(false);
        ComboBoxHelper.LoadLookup(itemCombo, ItemRecords.BuildTextClause(StringTable.Get(-1733906728)), StringTable.Get(-1733906736), StringTable.Get(-1733906881), string.Empty, ComboBoxHelper.ComboCategory.All);
        ComboBoxHelper.LoadLookup(profileCombo, ProfileStore2.BuildPagingClause(-1), StringTable.Get(-1733906918), StringTable.Get(-1733906839), string.Empty, ComboBoxHelper.ComboCategory.All);
        navBar.ActiveGroup = recordsGroup;
        // Gives the nav pane the same width as the limit box. Setting `ExpandedWidth` too keeps
        // that width after the pane collapses and re-expands.
        navBar.Width = limitGroup.Width;
        navBar.OptionsNavPane.ExpandedWidth = navBar.Width;
        splitContainer.SplitterDistance = 250;
        gridView.Columns[0].Caption = StringTable.Get(-1733903347);
        gridView.Columns[1].Caption = StringTable.Get(-1733903347);
        // Registers `RefreshChart` so that a change made inside the chart panel rebuilds the chart
        // from the current grid contents.
        chartPanel.SetChangeCallback(new ChartGridPanel.ValueChangedCallback(RefreshChart));
    }

    /// <summary>
    /// Re-aggregates the chart from the grid by fixed field names. This only finds data once
    /// `ShowReport` has renamed the table's first two columns to those same names.
    /// </summary>
    private void RefreshChart()
    {
        if (gridControl != null)
        {
            chartPanel.LoadGridDataAggregated(gridControl, StringTable.Get(-1733938133), StringTable.Get(-1733938118));
        }
    }

    /// <summary>
    /// The query's first column is treated as the category and its second as a numeric value, and
    /// the method indexes columns 0 and 1 directly. The cursor is restored in `finally`, so a
    /// failing query does not leave the wait cursor showing.
    /// </summary>
    private void ShowReport(Label link, string query)
    {
        // A blank or whitespace-only query returns before any link colour or grid state changes.
        if (query.Trim() == string.Empty)
        {
            return;
        }
        // Un-highlights every link first, so only the clicked label keeps the purple colour set
        // next.
        ResetLinkColors(Color.Blue);
        link.ForeColor = Color.FromArgb(192, 0, 192);
        Cursor = Cursors.WaitCursor;
        try
        {
            // The row count comes from `limitUpDown`, which is limited to 1–1000 and starts at 10.
            // The chart's size range uses the same value.
            DataTable table = DataAccess.ReadTopRows(query, (int)limitUpDown.Value);
            DataSet dataSet = new DataSet();
            // Rounds each value to a whole number in place before binding. `Math.Round` uses
            // banker's rounding by default, so 12.7 becomes 13 and 2.5 becomes 2.
            foreach (DataRow row in table.Rows)
            {
                double value = Convert.ToDouble(row[1]);
                row[1] = Math.Round(value);
            }
            dataSet.Tables.Add(table);
            // Renames the columns to the fixed names that `RefreshChart` and the chart panel look
            // up, whatever names the query returned.
            if (table.Columns.Count >= 2)
            {
                table.Columns[0].ColumnName = StringTable.Get(-1733938133);
                table.Columns[1].ColumnName = StringTable.Get(-1733938118);
            }
            gridControl.DataSource = dataSet;
            gridControl.DataMember = table.TableName;
            // `AutoPopulateColumns` is off in the designer, so columns must be rebuilt by hand for
            // each new table. The loop then copies each table column's name into the matching grid
            // column and makes every column read-only and unfocusable.
            gridView.PopulateColumns();
            gridView.OptionsView.ShowColumnHeaders = true;
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].FieldName = table.Columns[i].ColumnName;
                gridView.Columns[i].OptionsColumn.ReadOnly = true;
                gridView.Columns[i].OptionsColumn.AllowEdit = false;
                gridView.Columns[i].OptionsColumn.AllowFocus = false;
            }
            gridView.Columns[0].Name = StringTable.Get(-1733938166);
            // The category column's header shows the text of the clicked link, and the chart takes
            // the same text as its title.
            gridView.Columns[0].Caption = link.Text;
            gridView.Columns[0].Width = 160;
            gridView.Columns[1].Name = StringTable.Get(-1733938148);
            gridView.Columns[1].Caption = StringTable.Get(-1733903347);
            gridView.Columns[1].Width = 60;
            chartPanel.SetTitle(link.Text);
            chartPanel.SetSizeRange((int)limitUpDown.Value);
            chartPanel.LoadGridDataAggregated(gridControl, gridView.Columns[0].FieldName, gridView.Columns[1].FieldName);
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Treats only underlined labels inside the nav bar as links and sets each to `Color.Blue`.
    /// Plain captions are left as they are.
    /// </summary>
    private void ResetLinkColors(Color color)
    {
        Control[] controls = ControlFactory.GetAllControls(navBar);
        foreach (Control control in controls)
        {
            Label label = control as Label;
            if (label != null && label.Font.Underline)
            {
                label.ForeColor = Color.Blue;
            }
        }
    }

    private long GetStartTicks()
    {
        return dateRangePicker.GetStartTicks();
    }

    private long GetEndTicks()
    {
        return dateRangePicker.GetEndTicks();
    }

    /// <summary>
    /// Returns the selected item's id, or the helper's default when nothing specific is chosen. The
    /// same applies to the profile id below.
    /// </summary>
    private int GetItemId()
    {
        return ComboBoxHelper.GetSelectedIdOrDefault(itemCombo);
    }

    private int GetProfileId()
    {
        return ComboBoxHelper.GetSelectedIdOrDefault(profileCombo);
    }

    /// <summary>
    /// Each records link passes a different field name, plus the date range and both filter ids, to
    /// `RecordRepository.BuildRangeText`. It then shows the result in `Time` mode. The other four
    /// records links follow the same pattern.
    /// </summary>
    private void RecordsLink1_Click(object sender, EventArgs e)
    {
        string field = StringTable.Get(-1733938073);
        string query = RecordRepository.BuildRangeText(field, GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(recordsLink1, query);
    }

    private void RecordsLink2_Click(object sender, EventArgs e)
    {
        string query = RecordRepository.BuildRangeText(StringTable.Get(-1733907630), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(recordsLink2, query);
    }

    private void RecordsLink3_Click(object sender, EventArgs e)
    {
        string query = RecordRepository.BuildRangeText(StringTable.Get(-1733908007), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(recordsLink3, query);
    }

    private void RecordsLink4_Click(object sender, EventArgs e)
    {
        string query = RecordRepository.BuildRangeText(StringTable.Get(-1733907622), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(recordsLink4, query);
    }

    private void RecordsLink5_Click(object sender, EventArgs e)
    {
        string query = RecordRepository.BuildRangeText(StringTable.Get(-1733908601), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(recordsLink5, query);
    }

    /// <summary>
    /// The page links build their query with `PageStore3.BuildOrderClause`, using the same filters
    /// as the records links.
    /// </summary>
    private void PagesLink1_Click(object sender, EventArgs e)
    {
        string field = StringTable.Get(-1733938062);
        string query = PageStore3.BuildOrderClause(field, GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(pagesLink1, query);
    }

    private void PagesLink2_Click(object sender, EventArgs e)
    {
        string query = PageStore3.BuildOrderClause(StringTable.Get(-1733907630), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(pagesLink2, query);
    }

    private void PagesLink3_Click(object sender, EventArgs e)
    {
        string query = PageStore3.BuildOrderClause(StringTable.Get(-1733908007), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(pagesLink3, query);
    }

    private void PagesLink4_Click(object sender, EventArgs e)
    {
        string query = PageStore3.BuildOrderClause(StringTable.Get(-1733909036), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        reportMode = ReportMode.Time;
        ShowReport(pagesLink4, query);
    }

    private void PagesLink5_Click(object sender, EventArgs e)
    {
        string query = PageStore3.BuildOrderClause(StringTable.Get(-1733938100), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        ShowReport(pagesLink5, query);
        reportMode = ReportMode.Time;
    }

    /// <summary>
    /// Totals per page use `PageStore.BuildRangeText`, which takes no field name. Values are shown
    /// as plain counts.
    /// </summary>
    private void PageTotalsLink_Click(object sender, EventArgs e)
    {
        string query = PageStore.BuildRangeText(GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        ShowReport(pageTotalsLink, query);
        reportMode = ReportMode.Count;
    }

    /// <summary>
    /// The store links query through `RecordStore2.BuildFilterCriteria` and show their values as
    /// plain counts.
    /// </summary>
    private void StoreLink1_Click(object sender, EventArgs e)
    {
        string field = StringTable.Get(-1733938108);
        string query = RecordStore2.BuildFilterCriteria(field, GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        ShowReport(storeLink1, query);
        reportMode = ReportMode.Count;
    }

    private void StoreLink2_Click(object sender, EventArgs e)
    {
        string query = RecordStore2.BuildFilterCriteria(StringTable.Get(-1733938093), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        ShowReport(storeLink2, query);
        reportMode = ReportMode.Count;
    }

    private void StoreLink3_Click(object sender, EventArgs e)
    {
        string query = RecordStore2.BuildFilterCriteria(StringTable.Get(-1733907622), GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        ShowReport(storeLink3, query);
        reportMode = ReportMode.Count;
    }

    /// <summary>
    /// The two label reports differ only in the numeric selector they pass to
    /// `RecordRepository5.BuildFilter`, 6 or 7. Their values get the unit suffix.
    /// </summary>
    private void LabelsLink1_Click(object sender, EventArgs e)
    {
        string query = RecordRepository5.BuildFilter(6, GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        ShowReport(labelsLink1, query);
        reportMode = ReportMode.Unit;
    }

    private void LabelsLink2_Click(object sender, EventArgs e)
    {
        string query = RecordRepository5.BuildFilter(7, GetStartTicks(), GetEndTicks(), GetItemId(), GetProfileId());
        ShowReport(labelsLink2, query);
        reportMode = ReportMode.Unit;
    }

    /// <summary>
    /// Only cells in visible column 1, the value column, with a non-null value are reformatted. In
    /// `Time` mode the value is parsed as a long and passed to `Clock.Format`. In `Count` mode
    /// neither branch runs, so the grid's own text stays.
    /// </summary>
    private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column.VisibleIndex == 1 && e.Value != null)
        {
            if (reportMode == ReportMode.Time)
            {
                e.DisplayText = Clock.Format(TextFormatter.ParseLong(e.Value.ToString()), 1L);
                return;
            }
            if (reportMode == ReportMode.Unit)
            {
                e.DisplayText = string.Concat(e.Value, StringTable.Get(-1733937237));
            }
        }
    }

    /// <summary>
    /// Keeps the chart box to the right of the nav bar with an 8-pixel gap, and shrinks it by as
    /// much as the nav bar grows. Example: limit box 200, date picker 300, filter box 250 and nav
    /// bar 200 give a width of 200+300+250−200+8 = 558, with the left edge at `navBar.Left` + 208.
    /// </summary>
    private void NavBar_SizeChanged(object sender, EventArgs e)
    {
        chartGroup.Width = limitGroup.Width + dateRangePicker.Width + filterGroup.Width - navBar.Width + 8;
        chartGroup.Left = navBar.Left + navBar.Width + 8;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout from resources and wires the handlers: the `Load` handler, the nav bar's
    /// `SizeChanged`, the grid's display-text event and one click handler per link label. The grid
    /// starts sorted ascending on the value column with editing off. The fourth nav group is
    /// created hidden, and `Controls.SetChildIndex` moves `mainPanel` to the front of the dialog's
    /// own buttons.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm3));
        chartGroup = new GroupControl();
        splitContainer = new SplitContainer();
        gridControl = new GridControl();
        gridView = new GridView();
        nameColumn = new GridColumn();
        valueColumn = new GridColumn();
        chartPanel = new ChartGridPanel();
        mainPanel = new Panel();
        dateRangePicker = new DateRangePicker();
        navBar = new NavBarControl();
        miscGroup = new NavBarGroup();
        miscContainer = new NavBarGroupControlContainer();
        miscPicture1 = new PictureBox();
        storeLink3 = new Label();
        miscPicture2 = new PictureBox();
        miscPicture3 = new PictureBox();
        miscPicture4 = new PictureBox();
        miscPicture5 = new PictureBox();
        miscPicture6 = new PictureBox();
        storeLink2 = new Label();
        storeLink1 = new Label();
        pageTotalsLink = new Label();
        labelsLink2 = new Label();
        labelsLink1 = new Label();
        miscCaption1 = new Label();
        miscCaption2 = new Label();
        hiddenContainer = new NavBarGroupControlContainer();
        pagesContainer = new NavBarGroupControlContainer();
        pagesPicture1 = new PictureBox();
        pagesPicture2 = new PictureBox();
        pagesPicture3 = new PictureBox();
        pagesPicture4 = new PictureBox();
        pagesPicture5 = new PictureBox();
        pagesLink5 = new Label();
        pagesLink2 = new Label();
        pagesCaption = new Label();
        pagesLink3 = new Label();
        pagesLink4 = new Label();
        pagesLink1 = new Label();
        recordsContainer = new NavBarGroupControlContainer();
        recordsPicture1 = new PictureBox();
        recordsPicture2 = new PictureBox();
        recordsPicture3 = new PictureBox();
        recordsPicture4 = new PictureBox();
        recordsLink5 = new Label();
        recordsLink4 = new Label();
        recordsPicture5 = new PictureBox();
        recordsCaption = new Label();
        recordsLink3 = new Label();
        recordsLink2 = new Label();
        recordsLink1 = new Label();
        recordsGroup = new NavBarGroup();
        pagesGroup = new NavBarGroup();
        hiddenGroup = new NavBarGroup();
        filterGroup = new GroupControl();
        profileCombo = new ComboBox();
        itemCombo = new ComboBox();
        itemLabel = new Label();
        profileLabel = new Label();
        limitGroup = new GroupControl();
        limitUpDown = new NumericUpDown();
        limitLabel = new Label();
        ((ISupportInitialize)chartGroup).BeginInit();
        chartGroup.SuspendLayout();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.Panel2.SuspendLayout();
        splitContainer.SuspendLayout();
        ((ISupportInitialize)gridControl).BeginInit();
        ((ISupportInitialize)gridView).BeginInit();
        mainPanel.SuspendLayout();
        ((ISupportInitialize)navBar).BeginInit();
        navBar.SuspendLayout();
        miscContainer.SuspendLayout();
        ((ISupportInitialize)miscPicture1).BeginInit();
        ((ISupportInitialize)miscPicture2).BeginInit();
        ((ISupportInitialize)miscPicture3).BeginInit();
        ((ISupportInitialize)miscPicture4).BeginInit();
        ((ISupportInitialize)miscPicture5).BeginInit();
        ((ISupportInitialize)miscPicture6).BeginInit();
        pagesContainer.SuspendLayout();
        ((ISupportInitialize)pagesPicture1).BeginInit();
        ((ISupportInitialize)pagesPicture2).BeginInit();
        ((ISupportInitialize)pagesPicture3).BeginInit();
        ((ISupportInitialize)pagesPicture4).BeginInit();
        ((ISupportInitialize)pagesPicture5).BeginInit();
        recordsContainer.SuspendLayout();
        ((ISupportInitialize)recordsPicture1).BeginInit();
        ((ISupportInitialize)recordsPicture2).BeginInit();
        ((ISupportInitialize)recordsPicture3).BeginInit();
        ((ISupportInitialize)recordsPicture4).BeginInit();
        ((ISupportInitialize)recordsPicture5).BeginInit();
        ((ISupportInitialize)filterGroup).BeginInit();
        filterGroup.SuspendLayout();
        ((ISupportInitialize)limitGroup).BeginInit();
        limitGroup.SuspendLayout();
        ((ISupportInitialize)limitUpDown).BeginInit();
        SuspendLayout();
        // 
        // okButton, cancelButton, helpButton
        // 
        resources.ApplyResources(okButton, StringTable.Get(-1733912195));
        resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));
        resources.ApplyResources(helpButton, StringTable.Get(-1733912385));
        // 
        // chartGroup
        // 
        resources.ApplyResources(chartGroup, StringTable.Get(-1733937245));
        chartGroup.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733937266));
        chartGroup.AppearanceCaption.Options.UseFont = true;
        chartGroup.Controls.Add(splitContainer);
        chartGroup.Name = StringTable.Get(-1733937245);
        // 
        // splitContainer
        // 
        resources.ApplyResources(splitContainer, StringTable.Get(-1733937156));
        splitContainer.Name = StringTable.Get(-1733937156);
        splitContainer.Panel1.Controls.Add(gridControl);
        splitContainer.Panel2.Controls.Add(chartPanel);
        // 
        // gridControl
        // 
        resources.ApplyResources(gridControl, StringTable.Get(-1733937191));
        gridControl.MainView = gridView;
        gridControl.Name = StringTable.Get(-1733937191);
        gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
        // 
        // gridView
        // 
        gridView.Appearance.FocusedCell.Options.UseBackColor = true;
        gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        gridView.Appearance.FocusedCell.Options.UseFont = true;
        gridView.Appearance.FocusedCell.Options.UseForeColor = true;
        gridView.Appearance.FocusedCell.Options.UseImage = true;
        gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        gridView.Columns.AddRange(new GridColumn[] { nameColumn, valueColumn });
        gridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
        gridView.GridControl = gridControl;
        gridView.Name = StringTable.Get(-1733937369);
        gridView.OptionsBehavior.AutoPopulateColumns = false;
        gridView.OptionsBehavior.Editable = false;
        gridView.OptionsCustomization.AllowColumnMoving = false;
        gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        gridView.OptionsLayout.Columns.StoreAppearance = true;
        gridView.OptionsView.ColumnAutoWidth = false;
        gridView.OptionsView.EnableAppearanceEvenRow = true;
        gridView.OptionsView.EnableAppearanceOddRow = true;
        gridView.OptionsView.ShowGroupPanel = false;
        gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
        gridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
        gridView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(valueColumn, ColumnSortOrder.Ascending) });
        gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);
        // 
        // nameColumn
        // 
        resources.ApplyResources(nameColumn, StringTable.Get(-1733938166));
        nameColumn.FieldName = StringTable.Get(-1733937394);
        nameColumn.Name = StringTable.Get(-1733938166);
        nameColumn.OptionsColumn.AllowEdit = false;
        nameColumn.OptionsColumn.AllowFocus = false;
        nameColumn.OptionsColumn.ReadOnly = true;
        // 
        // valueColumn
        // 
        resources.ApplyResources(valueColumn, StringTable.Get(-1733938148));
        valueColumn.FieldName = StringTable.Get(-1733937403);
        valueColumn.Name = StringTable.Get(-1733938148);
        valueColumn.OptionsColumn.AllowEdit = false;
        valueColumn.OptionsColumn.AllowFocus = false;
        valueColumn.OptionsColumn.ReadOnly = true;
        valueColumn.SortMode = ColumnSortMode.Value;
        // 
        // chartPanel
        // 
        chartPanel.SetTitle(string.Empty);
        resources.ApplyResources(chartPanel, StringTable.Get(-1733937391));
        chartPanel.Name = StringTable.Get(-1733937391);
        chartPanel.SetShowLegend(true);
        chartPanel.SetScaleDivisor(-1L);
        chartPanel.SetItemLimit(10);
        chartPanel.SetCategoryField(string.Empty);
        chartPanel.SetValueField(string.Empty);
        // 
        // mainPanel
        // 
        mainPanel.Controls.Add(dateRangePicker);
        mainPanel.Controls.Add(navBar);
        mainPanel.Controls.Add(filterGroup);
        mainPanel.Controls.Add(limitGroup);
        mainPanel.Controls.Add(chartGroup);
        resources.ApplyResources(mainPanel, StringTable.Get(-1733911858));
        mainPanel.Name = StringTable.Get(-1733911858);
        // 
        // dateRangePicker
        // 
        resources.ApplyResources(dateRangePicker, StringTable.Get(-1733911593));
        dateRangePicker.Name = StringTable.Get(-1733911593);
        // 
        // navBar
        // 
        navBar.ActiveGroup = miscGroup;
        navBar.AllowSelectedLink = true;
        resources.ApplyResources(navBar, StringTable.Get(-1733937287));
        navBar.Appearance.NavigationPaneHeader.Font = (Font)resources.GetObject(StringTable.Get(-1733937316));
        navBar.Appearance.NavigationPaneHeader.Options.UseFont = true;
        navBar.ContentButtonHint = null;
        navBar.Controls.Add(hiddenContainer);
        navBar.Controls.Add(miscContainer);
        navBar.Controls.Add(pagesContainer);
        navBar.Controls.Add(recordsContainer);
        navBar.Groups.AddRange(new NavBarGroup[] { recordsGroup, pagesGroup, miscGroup, hiddenGroup });
        navBar.Name = StringTable.Get(-1733937287);
        navBar.OptionsNavPane.ExpandedWidth = (int)resources.GetObject(StringTable.Get(-1733937516));
        navBar.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
        navBar.SizeChanged += new EventHandler(NavBar_SizeChanged);
        // 
        // miscGroup
        // 
        resources.ApplyResources(miscGroup, StringTable.Get(-1733937423));
        miscGroup.ControlContainer = miscContainer;
        miscGroup.Expanded = true;
        miscGroup.GroupClientHeight = 200;
        miscGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
        miscGroup.Name = StringTable.Get(-1733937423);
        miscGroup.SmallImage = LocalizedResources.GetImage35();
        // 
        // miscContainer
        // 
        miscContainer.Controls.Add(miscPicture1);
        miscContainer.Controls.Add(storeLink3);
        miscContainer.Controls.Add(miscPicture2);
        miscContainer.Controls.Add(miscPicture3);
        miscContainer.Controls.Add(miscPicture4);
        miscContainer.Controls.Add(miscPicture5);
        miscContainer.Controls.Add(miscPicture6);
        miscContainer.Controls.Add(storeLink2);
        miscContainer.Controls.Add(storeLink1);
        miscContainer.Controls.Add(pageTotalsLink);
        miscContainer.Controls.Add(labelsLink2);
        miscContainer.Controls.Add(labelsLink1);
        miscContainer.Controls.Add(miscCaption1);
        miscContainer.Controls.Add(miscCaption2);
        miscContainer.Name = StringTable.Get(-1733937444);
        resources.ApplyResources(miscContainer, StringTable.Get(-1733937444));
        // 
        // miscPicture1
        // 
        miscPicture1.BackColor = Color.Transparent;
        miscPicture1.Image = LocalizedResources.GetImage66();
        resources.ApplyResources(miscPicture1, StringTable.Get(-1733937653));
        miscPicture1.Name = StringTable.Get(-1733937653);
        miscPicture1.TabStop = false;
        // 
        // storeLink3
        // 
        resources.ApplyResources(storeLink3, StringTable.Get(-1733937543));
        storeLink3.Cursor = Cursors.Hand;
        storeLink3.ForeColor = Color.FromArgb(0, 0, 192);
        storeLink3.Name = StringTable.Get(-1733937543);
        storeLink3.Click += new EventHandler(StoreLink3_Click);
        // 
        // miscPicture2
        // 
        miscPicture2.BackColor = Color.Transparent;
        miscPicture2.Image = LocalizedResources.GetImage35();
        resources.ApplyResources(miscPicture2, StringTable.Get(-1733938774));
        miscPicture2.Name = StringTable.Get(-1733938774);
        miscPicture2.TabStop = false;
        // 
        // miscPicture3
        // 
        miscPicture3.BackColor = Color.Transparent;
        miscPicture3.Image = LocalizedResources.GetImage36();
        resources.ApplyResources(miscPicture3, StringTable.Get(-1733938802));
        miscPicture3.Name = StringTable.Get(-1733938802);
        miscPicture3.TabStop = false;
        // 
        // miscPicture4
        // 
        miscPicture4.BackColor = Color.Transparent;
        miscPicture4.Image = LocalizedResources.GetImage66();
        resources.ApplyResources(miscPicture4, StringTable.Get(-1733938716));
        miscPicture4.Name = StringTable.Get(-1733938716);
        miscPicture4.TabStop = false;
        // 
        // miscPicture5
        // 
        miscPicture5.BackColor = Color.Transparent;
        miscPicture5.Image = LocalizedResources.GetImage66();
        resources.ApplyResources(miscPicture5, StringTable.Get(-1733938735));
        miscPicture5.Name = StringTable.Get(-1733938735);
        miscPicture5.TabStop = false;
        // 
        // miscPicture6
        // 
        miscPicture6.BackColor = Color.Transparent;
        miscPicture6.Image = LocalizedResources.GetImage51();
        resources.ApplyResources(miscPicture6, StringTable.Get(-1733938930));
        miscPicture6.Name = StringTable.Get(-1733938930);
        miscPicture6.TabStop = false;
        // 
        // storeLink2
        // 
        resources.ApplyResources(storeLink2, StringTable.Get(-1733938843));
        storeLink2.Cursor = Cursors.Hand;
        storeLink2.ForeColor = Color.FromArgb(0, 0, 192);
        storeLink2.Name = StringTable.Get(-1733938843);
        storeLink2.Click += new EventHandler(StoreLink2_Click);
        // 
        // storeLink1
        // 
        resources.ApplyResources(storeLink1, StringTable.Get(-1733938851));
        storeLink1.Cursor = Cursors.Hand;
        storeLink1.ForeColor = Color.FromArgb(0, 0, 192);
        storeLink1.Name = StringTable.Get(-1733938851);
        storeLink1.Click += new EventHandler(StoreLink1_Click);
        // 
        // pageTotalsLink
        // 
        resources.ApplyResources(pageTotalsLink, StringTable.Get(-1733939023));
        pageTotalsLink.Cursor = Cursors.Hand;
        pageTotalsLink.ForeColor = Color.FromArgb(0, 0, 192);
        pageTotalsLink.Name = StringTable.Get(-1733939023);
        pageTotalsLink.Click += new EventHandler(PageTotalsLink_Click);
        // 
        // labelsLink2
        // 
        resources.ApplyResources(labelsLink2, StringTable.Get(-1733938965));
        labelsLink2.Cursor = Cursors.Hand;
        labelsLink2.ForeColor = Color.FromArgb(0, 0, 192);
        labelsLink2.Name = StringTable.Get(-1733938965);
        labelsLink2.Click += new EventHandler(LabelsLink2_Click);
        // 
        // labelsLink1
        // 
        resources.ApplyResources(labelsLink1, StringTable.Get(-1733938998));
        labelsLink1.Cursor = Cursors.Hand;
        labelsLink1.ForeColor = Color.FromArgb(0, 0, 192);
        labelsLink1.Name = StringTable.Get(-1733938998);
        labelsLink1.Click += new EventHandler(LabelsLink1_Click);
        // 
        // miscCaption1
        // 
        resources.ApplyResources(miscCaption1, StringTable.Get(-1733939156));
        miscCaption1.Name = StringTable.Get(-1733939156);
        // 
        // miscCaption2
        // 
        resources.ApplyResources(miscCaption2, StringTable.Get(-1733939169));
        miscCaption2.Name = StringTable.Get(-1733939169);
        // 
        // hiddenContainer
        // 
        hiddenContainer.Name = StringTable.Get(-1733939084);
        resources.ApplyResources(hiddenContainer, StringTable.Get(-1733939084));
        // 
        // pagesContainer
        // 
        pagesContainer.Controls.Add(pagesPicture1);
        pagesContainer.Controls.Add(pagesPicture2);
        pagesContainer.Controls.Add(pagesPicture3);
        pagesContainer.Controls.Add(pagesPicture4);
        pagesContainer.Controls.Add(pagesPicture5);
        pagesContainer.Controls.Add(pagesLink5);
        pagesContainer.Controls.Add(pagesLink2);
        pagesContainer.Controls.Add(pagesCaption);
        pagesContainer.Controls.Add(pagesLink3);
        pagesContainer.Controls.Add(pagesLink4);
        pagesContainer.Controls.Add(pagesLink1);
        pagesContainer.Name = StringTable.Get(-1733938269);
        resources.ApplyResources(pagesContainer, StringTable.Get(-1733938269));
        // 
        // pagesPicture1
        // 
        pagesPicture1.BackColor = Color.Transparent;
        pagesPicture1.Image = LocalizedResources.LoadImage225();
        resources.ApplyResources(pagesPicture1, StringTable.Get(-1733938299));
        pagesPicture1.Name = StringTable.Get(-1733938299);
        pagesPicture1.TabStop = false;
        // 
        // pagesPicture2
        // 
        pagesPicture2.BackColor = Color.Transparent;
        pagesPicture2.Image = LocalizedResources.GetImage125();
        resources.ApplyResources(pagesPicture2, StringTable.Get(-1733938207));
        pagesPicture2.Name = StringTable.Get(-1733938207);
        pagesPicture2.TabStop = false;
        // 
        // pagesPicture3
        // 
        pagesPicture3.BackColor = Color.Transparent;
        pagesPicture3.Image = LocalizedResources.GetImage122();
        resources.ApplyResources(pagesPicture3, StringTable.Get(-1733938233));
        pagesPicture3.Name = StringTable.Get(-1733938233);
        pagesPicture3.TabStop = false;
        // 
        // pagesPicture4
        // 
        pagesPicture4.BackColor = Color.Transparent;
        pagesPicture4.Image = LocalizedResources.BitmapResource031();
        resources.ApplyResources(pagesPicture4, StringTable.Get(-1733938393));
        pagesPicture4.Name = StringTable.Get(-1733938393);
        pagesPicture4.TabStop = false;
        // 
        // pagesPicture5
        // 
        pagesPicture5.BackColor = Color.Transparent;
        pagesPicture5.Image = LocalizedResources.LoadImage237();
        resources.ApplyResources(pagesPicture5, StringTable.Get(-1733938426));
        pagesPicture5.Name = StringTable.Get(-1733938426);
        pagesPicture5.TabStop = false;
        // 
        // pagesLink5
        // 
        resources.ApplyResources(pagesLink5, StringTable.Get(-1733938330));
        pagesLink5.Cursor = Cursors.Hand;
        pagesLink5.ForeColor = Color.FromArgb(0, 0, 192);
        pagesLink5.Name = StringTable.Get(-1733938330);
        pagesLink5.Click += new EventHandler(PagesLink5_Click);
        // 
        // pagesLink2
        // 
        resources.ApplyResources(pagesLink2, StringTable.Get(-1733938354));
        pagesLink2.Cursor = Cursors.Hand;
        pagesLink2.ForeColor = Color.FromArgb(0, 0, 192);
        pagesLink2.Name = StringTable.Get(-1733938354);
        pagesLink2.Click += new EventHandler(PagesLink2_Click);
        // 
        // pagesCaption
        // 
        resources.ApplyResources(pagesCaption, StringTable.Get(-1733938517));
        pagesCaption.Name = StringTable.Get(-1733938517);
        // 
        // pagesLink3
        // 
        resources.ApplyResources(pagesLink3, StringTable.Get(-1733938545));
        pagesLink3.Cursor = Cursors.Hand;
        pagesLink3.ForeColor = Color.FromArgb(0, 0, 192);
        pagesLink3.Name = StringTable.Get(-1733938545);
        pagesLink3.Click += new EventHandler(PagesLink3_Click);
        // 
        // pagesLink4
        // 
        resources.ApplyResources(pagesLink4, StringTable.Get(-1733938539));
        pagesLink4.Cursor = Cursors.Hand;
        pagesLink4.ForeColor = Color.FromArgb(0, 0, 192);
        pagesLink4.Name = StringTable.Get(-1733938539);
        pagesLink4.Click += new EventHandler(PagesLink4_Click);
        // 
        // pagesLink1
        // 
        resources.ApplyResources(pagesLink1, StringTable.Get(-1733938441));
        pagesLink1.Cursor = Cursors.Hand;
        pagesLink1.ForeColor = Color.FromArgb(0, 0, 192);
        pagesLink1.Name = StringTable.Get(-1733938441);
        pagesLink1.Click += new EventHandler(PagesLink1_Click);
        // 
        // recordsContainer
        // 
        recordsContainer.Controls.Add(recordsPicture1);
        recordsContainer.Controls.Add(recordsPicture2);
        recordsContainer.Controls.Add(recordsPicture3);
        recordsContainer.Controls.Add(recordsPicture4);
        recordsContainer.Controls.Add(recordsLink5);
        recordsContainer.Controls.Add(recordsLink4);
        recordsContainer.Controls.Add(recordsPicture5);
        recordsContainer.Controls.Add(recordsCaption);
        recordsContainer.Controls.Add(recordsLink3);
        recordsContainer.Controls.Add(recordsLink2);
        recordsContainer.Controls.Add(recordsLink1);
        recordsContainer.Name = StringTable.Get(-1733938478);
        resources.ApplyResources(recordsContainer, StringTable.Get(-1733938478));
        // 
        // recordsPicture1
        // 
        recordsPicture1.BackColor = Color.Transparent;
        recordsPicture1.Image = LocalizedResources.GetImage124();
        resources.ApplyResources(recordsPicture1, StringTable.Get(-1733938675));
        recordsPicture1.Name = StringTable.Get(-1733938675);
        recordsPicture1.TabStop = false;
        // 
        // recordsPicture2
        // 
        recordsPicture2.BackColor = Color.Transparent;
        recordsPicture2.Image = LocalizedResources.GetImage123();
        resources.ApplyResources(recordsPicture2, StringTable.Get(-1733938587));
        recordsPicture2.Name = StringTable.Get(-1733938587);
        recordsPicture2.TabStop = false;
        // 
        // recordsPicture3
        // 
        recordsPicture3.BackColor = Color.Transparent;
        recordsPicture3.Image = LocalizedResources.LoadImage120();
        resources.ApplyResources(recordsPicture3, StringTable.Get(-1733939798));
        recordsPicture3.Name = StringTable.Get(-1733939798);
        recordsPicture3.TabStop = false;
        // 
        // recordsPicture4
        // 
        recordsPicture4.BackColor = Color.Transparent;
        recordsPicture4.Image = LocalizedResources.LoadImage237();
        resources.ApplyResources(recordsPicture4, StringTable.Get(-1733939839));
        recordsPicture4.Name = StringTable.Get(-1733939839);
        recordsPicture4.TabStop = false;
        // 
        // recordsLink5
        // 
        resources.ApplyResources(recordsLink5, StringTable.Get(-1733939714));
        recordsLink5.Cursor = Cursors.Hand;
        recordsLink5.ForeColor = Color.FromArgb(0, 0, 192);
        recordsLink5.Name = StringTable.Get(-1733939714);
        recordsLink5.Click += new EventHandler(RecordsLink5_Click);
        // 
        // recordsLink4
        // 
        resources.ApplyResources(recordsLink4, StringTable.Get(-1733939747));
        recordsLink4.Cursor = Cursors.Hand;
        recordsLink4.ForeColor = Color.FromArgb(0, 0, 192);
        recordsLink4.Name = StringTable.Get(-1733939747);
        recordsLink4.Click += new EventHandler(RecordsLink4_Click);
        // 
        // recordsPicture5
        // 
        recordsPicture5.BackColor = Color.Transparent;
        recordsPicture5.Image = LocalizedResources.BitmapResource031();
        resources.ApplyResources(recordsPicture5, StringTable.Get(-1733939959));
        recordsPicture5.Name = StringTable.Get(-1733939959);
        recordsPicture5.TabStop = false;
        // 
        // recordsCaption
        // 
        resources.ApplyResources(recordsCaption, StringTable.Get(-1733939871));
        recordsCaption.Name = StringTable.Get(-1733939871);
        // 
        // recordsLink3
        // 
        resources.ApplyResources(recordsLink3, StringTable.Get(-1733939886));
        recordsLink3.Cursor = Cursors.Hand;
        recordsLink3.ForeColor = Color.FromArgb(0, 0, 192);
        recordsLink3.Name = StringTable.Get(-1733939886);
        recordsLink3.Click += new EventHandler(RecordsLink3_Click);
        // 
        // recordsLink2
        // 
        resources.ApplyResources(recordsLink2, StringTable.Get(-1733940047));
        recordsLink2.Cursor = Cursors.Hand;
        recordsLink2.ForeColor = Color.FromArgb(0, 0, 192);
        recordsLink2.Name = StringTable.Get(-1733940047);
        recordsLink2.Click += new EventHandler(RecordsLink2_Click);
        // 
        // recordsLink1
        // 
        resources.ApplyResources(recordsLink1, StringTable.Get(-1733939989));
        recordsLink1.Cursor = Cursors.Hand;
        recordsLink1.ForeColor = Color.FromArgb(0, 0, 192);
        recordsLink1.Name = StringTable.Get(-1733939989);
        recordsLink1.Click += new EventHandler(RecordsLink1_Click);
        // 
        // recordsGroup
        // 
        resources.ApplyResources(recordsGroup, StringTable.Get(-1733940017));
        recordsGroup.ControlContainer = recordsContainer;
        recordsGroup.GroupClientHeight = 200;
        recordsGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
        recordsGroup.LargeImage = LocalizedResources.RecordsLargeImage();
        recordsGroup.Name = StringTable.Get(-1733940017);
        recordsGroup.SmallImage = LocalizedResources.RecordsSmallImage();
        // 
        // pagesGroup
        // 
        resources.ApplyResources(pagesGroup, StringTable.Get(-1733940178));
        pagesGroup.ControlContainer = pagesContainer;
        pagesGroup.GroupClientHeight = 200;
        pagesGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
        pagesGroup.LargeImage = LocalizedResources.BitmapResource016();
        pagesGroup.Name = StringTable.Get(-1733940178);
        pagesGroup.SmallImage = LocalizedResources.BitmapResource015();
        // 
        // hiddenGroup
        // 
        resources.ApplyResources(hiddenGroup, StringTable.Get(-1733940171));
        hiddenGroup.ControlContainer = hiddenContainer;
        hiddenGroup.GroupClientHeight = 500;
        hiddenGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
        hiddenGroup.Name = StringTable.Get(-1733940171);
        hiddenGroup.SmallImage = LocalizedResources.HiddenGroupImage();
        hiddenGroup.Visible = false;
        // 
        // filterGroup
        // 
        resources.ApplyResources(filterGroup, StringTable.Get(-1733940208));
        filterGroup.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733940098));
        filterGroup.AppearanceCaption.Options.UseFont = true;
        filterGroup.Controls.Add(profileCombo);
        filterGroup.Controls.Add(itemCombo);
        filterGroup.Controls.Add(itemLabel);
        filterGroup.Controls.Add(profileLabel);
        filterGroup.Name = StringTable.Get(-1733940208);
        // 
        // profileCombo
        // 
        profileCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        profileCombo.FormattingEnabled = true;
        resources.ApplyResources(profileCombo, StringTable.Get(-1733939281));
        profileCombo.Name = StringTable.Get(-1733939281);
        // 
        // itemCombo
        // 
        itemCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        itemCombo.FormattingEnabled = true;
        resources.ApplyResources(itemCombo, StringTable.Get(-1733939315));
        itemCombo.Name = StringTable.Get(-1733939315);
        // 
        // itemLabel
        // 
        resources.ApplyResources(itemLabel, StringTable.Get(-1733939205));
        itemLabel.Name = StringTable.Get(-1733939205);
        // 
        // profileLabel
        // 
        resources.ApplyResources(profileLabel, StringTable.Get(-1733939259));
        profileLabel.Name = StringTable.Get(-1733939259);
        // 
        // limitGroup
        // 
        limitGroup.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733939393));
        limitGroup.AppearanceCaption.Options.UseFont = true;
        limitGroup.Controls.Add(limitUpDown);
        limitGroup.Controls.Add(limitLabel);
        resources.ApplyResources(limitGroup, StringTable.Get(-1733939347));
        limitGroup.Name = StringTable.Get(-1733939347);
        // 
        // limitUpDown
        // 
        resources.ApplyResources(limitUpDown, StringTable.Get(-1733939384));
        limitUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
        limitUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        limitUpDown.Name = StringTable.Get(-1733939384);
        limitUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
        // 
        // limitLabel
        // 
        resources.ApplyResources(limitLabel, StringTable.Get(-1733939549));
        limitLabel.Name = StringTable.Get(-1733939549);
        // 
        // ReportForm3
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(mainPanel);
        Name = StringTable.Get(-1733939577);
        Load += new EventHandler(ReportForm3_Load);
        Controls.SetChildIndex(okButton, 0);
        Controls.SetChildIndex(cancelButton, 0);
        Controls.SetChildIndex(helpButton, 0);
        Controls.SetChildIndex(mainPanel, 0);
        ((ISupportInitialize)chartGroup).EndInit();
        chartGroup.ResumeLayout(false);
        splitContainer.Panel1.ResumeLayout(false);
        splitContainer.Panel2.ResumeLayout(false);
        splitContainer.ResumeLayout(false);
        ((ISupportInitialize)gridControl).EndInit();
        ((ISupportInitialize)gridView).EndInit();
        mainPanel.ResumeLayout(false);
        ((ISupportInitialize)navBar).EndInit();
        navBar.ResumeLayout(false);
        miscContainer.ResumeLayout(false);
        miscContainer.PerformLayout();
        ((ISupportInitialize)miscPicture1).EndInit();
        ((ISupportInitialize)miscPicture2).EndInit();
        ((ISupportInitialize)miscPicture3).EndInit();
        ((ISupportInitialize)miscPicture4).EndInit();
        ((ISupportInitialize)miscPicture5).EndInit();
        ((ISupportInitialize)miscPicture6).EndInit();
        pagesContainer.ResumeLayout(false);
        pagesContainer.PerformLayout();
        ((ISupportInitialize)pagesPicture1).EndInit();
        ((ISupportInitialize)pagesPicture2).EndInit();
        ((ISupportInitialize)pagesPicture3).EndInit();
        ((ISupportInitialize)pagesPicture4).EndInit();
        ((ISupportInitialize)pagesPicture5).EndInit();
        recordsContainer.ResumeLayout(false);
        recordsContainer.PerformLayout();
        ((ISupportInitialize)recordsPicture1).EndInit();
        ((ISupportInitialize)recordsPicture2).EndInit();
        ((ISupportInitialize)recordsPicture3).EndInit();
        ((ISupportInitialize)recordsPicture4).EndInit();
        ((ISupportInitialize)recordsPicture5).EndInit();
        ((ISupportInitialize)filterGroup).EndInit();
        filterGroup.ResumeLayout(false);
        filterGroup.PerformLayout();
        ((ISupportInitialize)limitGroup).EndInit();
        limitGroup.ResumeLayout(false);
        limitGroup.PerformLayout();
        ((ISupportInitialize)limitUpDown).EndInit();
        ResumeLayout(false);
    }
}
