using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

static class Reach
{
    // The windows keep their state in the settings folder (ButtonDialog); the tests give them a
    // folder of their own instead of loading the program's settings.
    public static string UseSettingsFolder(string folder)
    {
        string saved = AppConfig.Settings.Folders.ConfigDir;
        Directory.CreateDirectory(folder);
        AppConfig.Settings.Folders.ConfigDir = folder;
        return saved;
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        foreach (MethodInfo method in owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
        {
            if (method.Name == name && method.GetParameters().Length == args.Length)
            {
                return method.Invoke(owner, args);
            }
        }
        throw new MissingMethodException(owner.GetType().Name, name);
    }
}

// Totals: the grid dialog's statistics page sums, averages and bounds the column picked in its
// column list over every row of the grid it was opened on; its search page finds a cell's text.
[Collection("Start settings")]
public class GridStatisticsTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));
    private readonly string savedFolder;

    public GridStatisticsTests()
    {
        savedFolder = Reach.UseSettingsFolder(folder);
    }

    public void Dispose()
    {
        AppConfig.Settings.Folders.ConfigDir = savedFolder;
        Directory.Delete(folder, true);
    }

    private static DataGridFilterForm OpenOn(params object[] amounts)
    {
        DataTable table = new DataTable("rows");
        table.Columns.Add("name", typeof(string));
        table.Columns.Add("amount", typeof(string));
        for (int i = 0; i < amounts.Length; i++)
        {
            table.Rows.Add("row" + i, amounts[i]);
        }
        GridControl grid = new GridControl();
        GridView view = new GridView();
        grid.MainView = view;
        grid.DataSource = table;
        view.PopulateColumns();
        DataGridFilterForm form = new DataGridFilterForm(view, DataGridFilterForm.DialogTab.Statistics);
        form.Show();
        // The second entry of the column list is the amount column.
        Reach.Field<GridView>(form, "columnsView").FocusedRowHandle = 1;
        return form;
    }

    private static string[] Figures(DataGridFilterForm form)
    {
        return new[]
        {
            Reach.Field<Label>(form, "sumLabel").Text,
            Reach.Field<Label>(form, "averageLabel").Text,
            Reach.Field<Label>(form, "maxLabel").Text,
            Reach.Field<Label>(form, "minLabel").Text,
        };
    }

    [Fact]
    public void DecimalStatisticsGiveSumAverageAndBoundsOfTheColumn()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            using (DataGridFilterForm form = OpenOn("1.5", "10", "-2.5", "3"))
            {
                Reach.Field<Button>(form, "decimalStatisticsButton").PerformClick();
                Assert.Equal(new[] { "12", "3", "10", "-2.5" }, Figures(form));
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void IntegerStatisticsAreWholeNumbersWithGroupSeparators()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        try
        {
            using (DataGridFilterForm form = OpenOn("1000", "2500", "3001"))
            {
                Reach.Field<Button>(form, "integerStatisticsButton").PerformClick();
                Assert.Equal(new[] { "6,501", "2,167", "3,001", "1,000" }, Figures(form));
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void ACellThatIsNoNumberLeavesEveryFigureUnset()
    {
        using (DataGridFilterForm form = OpenOn("4", "n/a", "6"))
        {
            Reach.Field<Button>(form, "decimalStatisticsButton").PerformClick();
            string unset = StringTable.nmb(-1733978158);
            Assert.Equal(new[] { unset, unset, unset, unset }, Figures(form));
        }
    }

    [Fact]
    public void TheSearchReachesTheLastRowAndFocusesItInTheGrid()
    {
        using (DataGridFilterForm form = OpenOn("1", "2", "3"))
        {
            Reach.Field<ComboBox>(form, "findComboBox").Text = "row2";
            Reach.Call(form, "findButton_Click", form, EventArgs.Empty);
            Assert.Equal("3", Reach.Field<Label>(form, "foundRowLabel").Text);
            Assert.Equal(2, Reach.Field<GridView>(form, "sourceView").FocusedRowHandle);
            Assert.Equal(1, Reach.Field<GridView>(form, "columnsView").FocusedRowHandle);
        }
    }
}

// Filters: the column filter window's first page narrows its grid with one toolbar filter at a
// time, each button clearing the others.
[Collection("Start settings")]
public class ColumnFilterTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));
    private readonly string savedFolder;

    public ColumnFilterTests()
    {
        savedFolder = Reach.UseSettingsFolder(folder);
    }

    public void Dispose()
    {
        AppConfig.Settings.Folders.ConfigDir = savedFolder;
        Directory.Delete(folder, true);
    }

    private static ColumnFilterToolbar OpenWithRows()
    {
        DataTable table = new DataTable("rows");
        table.Columns.Add("TransactionType", typeof(int));
        table.Columns.Add("ResT", typeof(decimal));
        table.Columns.Add("BaseSerials", typeof(string));
        table.Rows.Add(0, 5m, "NoSerial");
        table.Rows.Add(1, -3m, "S1");
        table.Rows.Add(0, 0m, "S2");
        table.Rows.Add(2, 7m, "NoSerial");
        ColumnFilterToolbar form = new ColumnFilterToolbar();
        form.Show();
        Reach.Field<GridControl>(form, "Grid01").DataSource = table;
        return form;
    }

    private static int Shown(ColumnFilterToolbar form, string button)
    {
        Reach.Field<ToolStripButton>(form, button).PerformClick();
        return Reach.Field<GridView>(form, "Grid01View").RowCount;
    }

    [Fact]
    public void EachFilterKeepsItsRowsAndTheFirstButtonShowsAllAgain()
    {
        using (ColumnFilterToolbar form = OpenWithRows())
        {
            Assert.Equal(2, Shown(form, "Toolbar01Button4"));
            Assert.Equal(3, Shown(form, "Toolbar01Button5"));
            Assert.Equal(1, Shown(form, "Toolbar01Button6"));
            Assert.Equal(2, Shown(form, "Toolbar01Button2"));
            Assert.Equal(2, Shown(form, "Toolbar06Button3"));
            Assert.Equal(4, Shown(form, "Toolbar01Button1"));
        }
    }

    [Fact]
    public void OnlyTheLastFilterButtonStaysChecked()
    {
        using (ColumnFilterToolbar form = OpenWithRows())
        {
            Shown(form, "Toolbar01Button4");
            Shown(form, "Toolbar01Button6");
            Assert.False(Reach.Field<ToolStripButton>(form, "Toolbar01Button4").Checked);
            Assert.True(Reach.Field<ToolStripButton>(form, "Toolbar01Button6").Checked);
            Assert.False(Reach.Field<ToolStripButton>(form, "Toolbar01Button1").Checked);
        }
    }
}

// The summary window's profiles: named settings presets listed on its settings page and kept
// beside the window settings.
[Collection("Start settings")]
public class ReportProfileTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "report-profiles-" + Guid.NewGuid().ToString("N"));
    private readonly string savedFolder;

    public ReportProfileTests()
    {
        savedFolder = Reach.UseSettingsFolder(folder);
    }

    public void Dispose()
    {
        AppConfig.Settings.Folders.ConfigDir = savedFolder;
        Directory.Delete(folder, true);
    }

    private static void Add(ImportForm3 form, string key, string name)
    {
        Reach.Call(form, "OnAddClicked", form, EventArgs.Empty);
        Reach.Field<TextBox>(form, "nameBox").Text = key;
        Reach.Field<TextBox>(form, "noteTextBox2").Text = name;
        Reach.Call(form, "OnSaveClicked", form, EventArgs.Empty);
    }

    private static string[] Keys(ImportForm3 form)
    {
        ToolStripComboBox combo = Reach.Field<ToolStripComboBox>(form, "filterCombo");
        string[] keys = new string[combo.Items.Count];
        combo.Items.CopyTo(keys, 0);
        return keys;
    }

    [Fact]
    public void AProfileKeyIsTakenOnceAndTheListIsReadBackBySaving()
    {
        using (ImportForm3 form = new ImportForm3(ImportForm3.ReportContext.Default))
        {
            Reach.Call(form, "LoadProfiles");
            Add(form, "north", "North region");
            Add(form, "south ", "South region");
            // The key is trimmed before the duplicate check, so this one is refused.
            Add(form, "south", "Another south");
            Assert.Equal(new[] { "north", "south" }, Keys(form));
            Assert.True((bool)Reach.Call(form, "SaveProfiles"));
        }

        using (ImportForm3 form = new ImportForm3(ImportForm3.ReportContext.Default))
        {
            Reach.Call(form, "LoadProfiles");
            Reach.Call(form, "RebuildPageList");
            Assert.Equal(new[] { "north", "south" }, Keys(form));
            Assert.Equal("South region", Reach.Field<ImportForm3.FilterState>(form, "_filterState").Rows[1].Name);
        }
    }
}
// The admin dashboard's panels (ReportForm's ReportPanels) show what their background fetch hands
// back: a table panel keeps the first rows up to its row limit, a chart panel plots one point per
// row, a tile panel shows the first cell.
[Collection("Start settings")]
public class DashboardPanelTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));
    private readonly string savedFolder;
    private readonly Form host = new Form();

    public DashboardPanelTests()
    {
        savedFolder = Reach.UseSettingsFolder(folder);
    }

    public void Dispose()
    {
        host.Dispose();
        AppConfig.Settings.Folders.ConfigDir = savedFolder;
        Directory.Delete(folder, true);
    }

    private ReportPanel Open(string kind, int? rowLimit)
    {
        ReportPanel panel = new ReportPanel(1, 2, kind);
        PageRecordRepository.PageRecordData settings = panel.GetGridSettings();
        settings.Version = rowLimit;
        panel.SetGridSettings(settings);
        host.Controls.Add(panel);
        host.Show();
        return panel;
    }

    // The fetch's callback, as DataAccess.StartBackgroundFill calls it with the result.
    private static void Hand(ReportPanel panel, object target, DataTable result)
    {
        Reach.Call(panel, "HandleDataTable", 2, target, "query", result);
    }

    private static DataTable FiveRows()
    {
        DataTable result = new DataTable("result");
        result.Columns.Add("label", typeof(string));
        result.Columns.Add("value", typeof(int));
        for (int i = 0; i < 5; i++)
        {
            result.Rows.Add("L" + i, i * 10);
        }
        return result;
    }

    [Fact]
    public void ATablePanelKeepsTheFirstRowsUpToItsLimit()
    {
        ReportPanel panel = Open("SP_TABLE", 3);
        Hand(panel, panel, FiveRows());
        GridView view = Reach.Field<GridView>(panel, "gridView");
        Assert.Equal(3, view.RowCount);
        Assert.Equal("L2", view.GetRowCellValue(2, view.Columns[0]).ToString());
    }

    [Fact]
    public void AChartPanelPlotsEveryRowAsArgumentAndValue()
    {
        ReportPanel panel = Open("SP_CHART", null);
        Hand(panel, panel, FiveRows());
        DevExpress.XtraCharts.Series series = Reach.Field<DevExpress.XtraCharts.ChartControl>(panel, "chartControl").Series[0];
        Assert.Equal(5, series.Points.Count);
        Assert.Equal("L4", series.Points[4].Argument);
        Assert.Equal(40d, series.Points[4].Values[0]);
    }

    [Fact]
    public void ATilePanelShowsTheFirstCellInTheTileItWasFetchedFor()
    {
        ReportPanel panel = Open("SP_TILE", null);
        Label tile = Reach.Field<Label>(panel, "tileValueLabel3");
        Hand(panel, tile, FiveRows());
        Assert.Equal("L0", tile.Text);
        Assert.Equal(string.Empty, Reach.Field<Label>(panel, "tileValueLabel1").Text);
    }

    // On the fetch thread the panel's controls are reached only through Invoke, so the result
    // shows while Windows Forms checks every control for calls from other threads.
    [Fact]
    public void AResultHandedOnTheFetchThreadReachesThePanelOnItsOwnThread()
    {
        ReportPanel panel = Open("SP_TILE", null);
        Label tile = Reach.Field<Label>(panel, "tileValueLabel1");
        Exception error = null;
        bool check = Control.CheckForIllegalCrossThreadCalls;
        Control.CheckForIllegalCrossThreadCalls = true;
        Thread fetch = new Thread(() =>
        {
            try
            {
                Hand(panel, tile, FiveRows());
            }
            catch (Exception ex)
            {
                error = ex;
            }
        });
        fetch.Start();
        while (fetch.IsAlive)
        {
            Application.DoEvents();
        }
        Control.CheckForIllegalCrossThreadCalls = check;
        Assert.Null(error);
        Assert.Equal("L0", tile.Text);
    }

    // The elapsed time counts every second since the fetch began, past the first minute too.
    [Fact]
    public void AFetchOfOverAMinuteShowsItsWholeSeconds()
    {
        ReportPanel panel = Open("SP_TILE", null);
        Label tile = Reach.Field<Label>(panel, "tileValueLabel1");
        typeof(ReportPanel).GetField("fetchingStartDateTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, DateTime.Now.AddSeconds(-75));
        Hand(panel, tile, FiveRows());
        Assert.Equal("75 Sn...", Reach.Field<Label>(panel, "elapsedLabel").Text);
    }

    // The data button's window (GridForm2, as dataButton_Click fills it) shows a date column in
    // the program's date and time form.
    [Fact]
    public void ThePanelsDataWindowShowsADateColumnAsDateAndTime()
    {
        DataTable result = new DataTable("result");
        result.Columns.Add("when", typeof(DateTime));
        result.Rows.Add(new DateTime(2024, 3, 15, 14, 30, 5));
        using (GridForm2 window = new GridForm2("data", result))
        {
            Assert.True(window.FormatStaticValueLookUp());
            window.Show();
            Assert.Equal(Clock.tll(Clock.ToLong(new DateTime(2024, 3, 15, 14, 30, 5))), Reach.Field<GridView>(window, "lookupGridView").GetRowCellDisplayText(0, "when"));
        }
    }
}
// The report window's tree: RunReport finds each report by its entry's name and asks for a record
// only under the default root, so each report that reads the picked record must sit under that
// root and every other one elsewhere.
[Collection("Start settings")]
public class ReportTreeTests : IDisposable
{
    private static readonly int[] RecordReports =
    {
        -1733993415, -1733993455, -1733993393, -1733992516, -1733992510, -1733992696, -1733992621,
        -1733992805, -1733992765, -1733992864, -1733994067, -1733994002, -1733994025,
    };

    private static readonly int[] OtherReports =
    {
        -1733990638, -1733990750, -1733990719, -1733990798, -1733991963, -1733992170, -1733992267,
        -1733992408, -1733992369, -1733991470, -1733991615, -1733991801, -1733991734, -1733991913,
        -1733991844, -1733993083, -1733993160, -1733993094, -1733993308, -1733993246,
    };

    private readonly string folder = Path.Combine(Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));
    private readonly string savedFolder;

    public ReportTreeTests()
    {
        savedFolder = Reach.UseSettingsFolder(folder);
    }

    public void Dispose()
    {
        AppConfig.Settings.Folders.ConfigDir = savedFolder;
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ReportsThatReadThePickedRecordAreTheOnesUnderTheDefaultRoot()
    {
        using (ReportsForm form = new ReportsForm())
        {
            TreeView tree = Reach.Field<TreeView>(form, "reportsTreeView");
            TreeNode defaultRoot = TreeNodeBinder.FindFirstNode(tree, StringTable.Get(-1733993258));
            Assert.Equal(3, tree.Nodes.Count);
            Assert.Same(tree.Nodes[1], defaultRoot);
            foreach (int id in RecordReports)
            {
                Assert.Same(defaultRoot, TreeNodeBinder.GetRootNode(TreeNodeBinder.FindFirstNode(tree, StringTable.Get(id))));
            }
            foreach (int id in OtherReports)
            {
                Assert.Same(tree.Nodes[0], TreeNodeBinder.GetRootNode(TreeNodeBinder.FindFirstNode(tree, StringTable.Get(id))));
            }
            // The third root holds only the custom layouts, added when the window loads.
            Assert.Equal(0, tree.Nodes[2].Nodes.Count);
        }
    }
}
