using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

// The dashboard, chart and summary items of MainForm2 (b85, b88, b91, b93, b94, b115, b117) and
// the dashboard as the start opens it. All of 006's SQL is hidden, so what the windows fetch
// comes back empty; where a job stops at a hidden string, the test names the place.
[Collection("Start settings")]
public class DashboardTests
{
    /// <summary>
    /// The connections the program opens at start (Launcher.Main), to the SQL Server
    /// stand-in.
    /// </summary>
    public static void Connect()
    {
        Assert.True(ConnectionPool.FillPool("Data Source=127.0.0.1,1433;Initial Catalog=raltetix;User ID=sa;Password=sa;Pooling=False;", 11));
    }

    private static ImportForm3 Summary(MainForm2 window)
    {
        return window.MdiChildren.OfType<ImportForm3>().Single();
    }

    private static bool Shows(ImportForm3 form, string page)
    {
        XtraTabPage shown = Reach.Field<XtraTabPage>(form, page);
        return shown.PageVisible && Reach.Field<XtraTabControl>(form, "mainTabs").SelectedTabPage == shown;
    }

    [Fact]
    public void TheDashboardItemOpensTheDashboardInsideTheMainWindow()
    {
        ReportForm dashboard = null;
        List<Exception> errors = StartUi.OpenThrough("RunCommandOne", null, null, (window, opened) =>
        {
            dashboard = window.MdiChildren.OfType<ReportForm>().Single();
            Assert.True(dashboard.Visible);
            // Without the administrator role there is no company choice; the hidden query for the
            // company's panels gives none.
            Assert.False(Reach.Field<ToolStripComboBox>(dashboard, "cboCompany").Visible);
            Assert.Empty(Reach.Field<Panel>(dashboard, "pnlContainer").Controls);
        });
        Assert.Empty(errors);
        Assert.NotNull(dashboard);
    }

    [Fact]
    public void TheStartOpensTheDashboardWithTheCompanyChoiceForAnAdministratorAndRefreshesIt()
    {
        // Launcher.Main stops at the expiry check before this step (StartPathTests); here the
        // step runs as Main runs it once the main window is shown.
        ReportForm dashboard = null;
        List<Exception> errors = StartUi.OpenThrough(null, window =>
        {
            AppConfig.Connections.AppSettings2.Roles = StringTable.Get(-1733847146);
            Assert.True(RecordRepository16.CanOpenMainForm());
            dashboard = ReportForm.Open(string.Empty);
            dashboard.RefreshCharts();
            Assert.Same(window, dashboard.MdiParent);
            Assert.True(Reach.Field<ToolStripComboBox>(dashboard, "cboCompany").Visible);
            Assert.Equal(0, Reach.Field<ToolStripProgressBar>(dashboard, "tsPB1").Maximum);
        }, null, null);
        Assert.Empty(errors);
        Assert.NotNull(dashboard);
    }

    [Fact]
    public void TheDefaultSummaryItemOpensTheSummaryWindowWithNoPageShown()
    {
        List<Exception> errors = StartUi.OpenThrough("OpenSummaryZero", null, null, (window, opened) =>
        {
            XtraTabControl tabs = Reach.Field<XtraTabControl>(Summary(window), "mainTabs");
            Assert.True(Summary(window).Visible);
            Assert.DoesNotContain(tabs.TabPages.Cast<XtraTabPage>(), p => p.PageVisible);
        });
        Assert.Empty(errors);
    }

    [Fact]
    public void TheTotalsSummaryItemShowsTheDatePageAndItsButtonRunsTheDatedRemoval()
    {
        List<Exception> errors = StartUi.OpenThrough("OpenSummaryThree", window => Connect(), null, (window, opened) =>
        {
            ImportForm3 form = Summary(window);
            Assert.True(Shows(form, "lookupPage"));
            Reach.Field<XtraTabPage>(form, "lookupPage").Controls.OfType<Button>().Single().PerformClick();
            Assert.Same(Cursors.Default, form.Cursor);
        });
        Assert.Empty(errors);
    }

    [Fact]
    public void TheDetailedSummaryItemShowsTheSettingsPageAndStopsAtItsHiddenSourceQuery()
    {
        // The settings page's source grid is bound to the first table of a hidden query's result
        // (ImportForm3.BindSourceGrid); the query fails, the set holds no table.
        ImportForm3 form = null;
        List<Exception> errors = StartUi.OpenThrough("OpenSummaryOne", null, null, (window, opened) =>
        {
            form = Summary(window);
            Assert.True(Shows(form, "generalPage"));
        });
        Exception stop = Assert.Single(errors);
        Assert.IsType<IndexOutOfRangeException>(stop);
        Assert.Contains("ImportForm3.BindSourceGrid", stop.StackTrace);
        Assert.NotNull(form);
    }

    /// <summary>
    /// Opens the grouped summary, gives its list three rows and focuses its grid, as a user does
    /// before using the grid items of the edit page.
    /// </summary>
    private static GridView FocusSummaryGrid(MainForm2 window)
    {
        typeof(MainForm2).GetMethod("OpenSummaryTwo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { window, null });
        StartUi.StopTimers(window);
        ImportForm3 form = Summary(window);
        DataTable rows = (DataTable)typeof(ImportForm3).GetProperty("columnTable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        foreach (int id in new[] { 4, 10, 1 })
        {
            DataRow row = rows.NewRow();
            row[0] = id;
            rows.Rows.Add(row);
        }
        GridControl grid = Reach.Field<GridControl>(form, "mainGrid");
        form.ActiveControl = grid;
        Application.DoEvents();
        return (GridView)grid.FocusedView;
    }

    [Fact]
    public void TheFilterItemOpensTheGridDialogOnTheFocusedGridsColumns()
    {
        GridView source = null;
        bool onColumns = false;
        List<Exception> errors = StartUi.OpenThrough("ShowGridDialog", window => source = FocusSummaryGrid(window), dialog =>
        {
            onColumns = Reach.Field<XtraTabControl>(dialog, "tabControl").SelectedTabPage == Reach.Field<XtraTabPage>(dialog, "columnsPage");
            Assert.Equal(source.Columns.Count, Reach.Field<GridView>(dialog, "columnsView").RowCount);
            Reach.Field<ToolStripButton>(dialog, "hideAllColumnsButton").PerformClick();
        }, null);
        Assert.Empty(errors);
        Assert.True(onColumns);
        Assert.DoesNotContain(source.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>(), c => c.Visible);
    }

    [Fact]
    public void TheLengthItemOpensStatisticsOfTheFocusedGrid()
    {
        string sum = null;
        List<Exception> errors = StartUi.OpenThrough("ShowActiveLength", window => FocusSummaryGrid(window), dialog =>
        {
            Assert.Same(Reach.Field<XtraTabPage>(dialog, "statisticsPage"), Reach.Field<XtraTabControl>(dialog, "tabControl").SelectedTabPage);
            // The first entry of the column list is the grid's first column.
            Reach.Field<Button>(dialog, "integerStatisticsButton").PerformClick();
            sum = Reach.Field<Label>(dialog, "sumLabel").Text;
        }, null);
        Assert.Empty(errors);
        Assert.Equal("15", sum);
    }
}

// ChartHelper: the top entries of a table as chart points, and the chart types by key.
[Collection("Start settings")]
public class ChartHelperTests
{
    private static ChartControl Chart()
    {
        ChartControl chart = new ChartControl();
        chart.SeriesSerializable = new[] { new Series() };
        chart.Titles.Add(new ChartTitle { Text = "old" });
        chart.Series[0].Points.Add(new SeriesPoint("old", 1d));
        return chart;
    }

    private static DataTable Table(int rows)
    {
        DataTable table = new DataTable();
        table.Columns.Add("label", typeof(string));
        table.Columns.Add("value", typeof(int));
        for (int i = 0; i < rows; i++)
        {
            table.Rows.Add("L" + i, i);
        }
        return table;
    }

    [Fact]
    public void ATableWithoutRowsLeavesTheChartEmpty()
    {
        ChartControl chart = Chart();
        ChartHelper.PopulateChartPoints(chart, Table(0), "title", 5, string.Empty, string.Empty);
        Assert.Empty(chart.Titles);
        Assert.Empty(chart.Series[0].Points);
    }

    [Fact]
    public void EveryChartKeyHasATypeAndALabelAndOnlyPieAndDoughnutKeysAreKnown()
    {
        foreach (string key in ChartHelper.LookupKeys)
        {
            ViewType type = ChartHelper.ParseViewType(key);
            Assert.NotEqual(string.Empty, ChartHelper.GetKeyLabel(key));
            Assert.Equal(ChartHelper.IsSupportedView(type), ChartHelper.IsKnownKey(key));
        }
        Assert.Equal(4, ChartHelper.LookupKeys.Count(ChartHelper.IsKnownKey));
        Assert.Equal(ChartHelper.LookupKeys.Length, ChartHelper.LookupKeys.Select(ChartHelper.ParseViewType).Distinct().Count());
        Assert.ThrowsAny<Exception>(() => ChartHelper.ParseViewType("none"));
    }
}

// A dashboard meter panel fetches its two stored queries through the data layer: the first gives
// the needle, the second the scale's maximum, and the stored ranges are percentages of it.
[Collection("Start settings")]
public class DashboardMeterTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));
    private readonly string savedFolder;

    public DashboardMeterTests()
    {
        DashboardTests.Connect();
        savedFolder = Reach.UseSettingsFolder(folder);
    }

    public void Dispose()
    {
        AppConfig.Settings.Folders.ConfigDir = savedFolder;
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Shows a meter whose stored queries give 40 and 250, its other settings changed by set, and
    /// gives its scale once the fetch has been shown.
    /// </summary>
    private static ArcScaleComponent Meter(Func<DocumentStore.DocumentData, DocumentStore.DocumentData> set)
    {
        ArcScaleComponent scale = null;
        StartUi.Run(() =>
        {
            using (Form host = new Form())
            {
                ReportPanel panel = new ReportPanel(1, 2, "SP_METER");
                DocumentStore.DocumentData settings;
                DocumentStore.ResetDocument(out settings);
                settings.Body = "SELECT 40";
                settings.Summary = "SELECT 250";
                panel.SetGaugeSettings(set(settings));
                host.Controls.Add(panel);
                host.Show();
                scale = Reach.Field<ArcScaleComponent>(panel, "arcScale");
                panel.Refresh();
                for (int i = 0; i < 200 && scale.MaxValue != 250f; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(25);
                }
            }
        });
        return scale;
    }

    [Fact]
    public void AMeterShowsTheFirstValueOnAScaleUpToTheSecondWithRangesAsPercentages()
    {
        ArcScaleComponent scale = Meter(settings =>
        {
            settings.Limit = 0;
            settings.Offset = 40;
            return settings;
        });
        Assert.Equal(new[] { 40f, 250f, 0f, 100f }, new[] { scale.Value, scale.MaxValue, scale.Ranges[0].StartValue, scale.Ranges[0].EndValue });
    }

    // A range whose settings are missing is not on the scale, so the ranges after it are scaled
    // by their own settings.
    [Fact]
    public void WithoutTheFirstRangeTheOtherRangesAreScaledByTheirOwnSettings()
    {
        ArcScaleComponent scale = Meter(settings =>
        {
            settings.Limit = null;
            settings.Width = 0;
            settings.Height = 40;
            settings.Level = 40;
            settings.Sequence = 80;
            return settings;
        });
        Assert.Equal(new[] { 0f, 100f, 100f, 200f }, new[] { scale.Ranges[0].StartValue, scale.Ranges[0].EndValue, scale.Ranges[1].StartValue, scale.Ranges[1].EndValue });
    }
}
