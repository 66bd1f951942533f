/*
 * Fills a DevExpress chart's first series from a data table, and maps a fixed set of view keys to
 * chart view types and localized labels. BindChartByName, BindChartByNameWithSeries and
 * BindChartTable all end in PopulateChartPoints. That method sorts the table's default view, turns
 * the top rows into points and folds the remaining rows into one trailing point. The key strings
 * from StringTable are shared by LookupKeys, IsKnownKey, GetKeyLabel and ParseViewType, so these
 * must stay in step. Every method that touches points works only on Series[0], so the chart needs
 * at least one series.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

static partial class ChartHelper {

    /// <summary>
    /// Seventeen keys, each matched by both ParseViewType and GetKeyLabel; GetAllKeyLabels walks
    /// them in this order.
    /// </summary>
    public static readonly string[] LookupKeys = new[]
    {
    StringTable.Get(-1733442744), StringTable.Get(-1734126930), StringTable.Get(-1733442746), StringTable.Get(-1733442735), StringTable.Get(-1733442906),
    StringTable.Get(-1733442884), StringTable.Get(-1733442936), StringTable.Get(-1733442940), StringTable.Get(-1733442925), StringTable.Get(-1733442836),
    StringTable.Get(-1733442817), StringTable.Get(-1733442868), StringTable.Get(-1733442855), StringTable.Get(-1733443032), StringTable.Get(-1733443033),
    StringTable.Get(-1733443024), StringTable.Get(-1733443071)
    };
    
    public static bool IsKnownKey(string key) {
    // The four keys tested are the ones ParseViewType maps to Pie, Pie3D, Doughnut and Doughnut3D,
    // making this the key-side counterpart of IsSupportedView.
    return ( ( ( ( key == StringTable.Get(-1733442744) ) || ( key == StringTable.Get(-1734126930) ) ) || ( key == StringTable.Get(-1733442746) ) ) || ( key == StringTable.Get(-1733442735) ) );
}

    /// <summary>
    /// Pie and doughnut views, flat or 3D; ApplyChartStyle shows point labels only for these.
    /// </summary>
    public static bool IsSupportedView(ViewType type) {
    return ( ( ( ( type == ViewType.Pie ) || ( type == ViewType.Pie3D ) ) || ( type == ViewType.Doughnut ) ) || ( type == ViewType.Doughnut3D ) );
}

    /// <summary>
    /// Splits the supported views: the pie kinds here, the doughnut kinds in IsSecondViewPair.
    /// </summary>
    public static bool IsFirstViewPair(ViewType type) {
    return ( ( type == ViewType.Pie ) || ( type == ViewType.Pie3D ) );
}

    public static bool IsSecondViewPair(ViewType type) {
    return ( ( type == ViewType.Doughnut ) || ( type == ViewType.Doughnut3D ) );
}

    public static void BindChartByName(ChartControl chart, string source, string title, int count) {

    // Empty grouping and sorting columns make PopulateChartPoints take names from column 0 and
    // values from column 1.
    BindChartByNameWithSeries(chart, source, title, count, string.Empty, string.Empty);
}

    public static void BindChartByNameWithSeries(ChartControl chart, string source,
    string title, int count, string by, string sorting) {
    // The table comes from DataAccess.FillTable for the given source; from there it is drawn
    // exactly as in BindChartTable.
    var data = DataAccess.FillTable(source, StringTable.Get(-1734128511));
    PopulateChartPoints(chart, data, title, count, by, sorting);
}

    public static void BindChartTable(ChartControl chart, DataTable data,
    string title, int count) {

    PopulateChartPoints(chart, data, title, count, string.Empty, string.Empty);
}

    public static void PopulateChartPoints(ChartControl chart, DataTable data,
    string title, int count, string by, string sorting) {

    // Palette and appearance are set before the empty check, so even an unusable table leaves the
    // chart restyled and cleared by ResetChart.
    chart.PaletteName = StringTable.Get(-1733443052);
    chart.AppearanceName = StringTable.Get(-1733865712);
    ResetChart(chart);

    // The table needs a label column and a value column; with no rows or fewer than two columns
    // the chart stays empty.
    if ( data.Rows.Count <= 0 || data.Columns.Count <= 1 ) {
        return;
    }

    // A StringTable suffix is appended to either column 1 or the sorting column; rows are read
    // below through DefaultView, so they follow this order.
    if ( sorting == string.Empty ) {
        data.DefaultView.Sort = data.Columns[1].ColumnName + StringTable.Get(-1733442975);
    }
    else {
        data.DefaultView.Sort = sorting + StringTable.Get(-1733442975);
    }

    // count becomes the array size: the rows shown singly plus one slot for the remainder. With 10
    // rows and count 3 it is 4; with count 20 it is capped at 11, so every row gets its own point.
    if ( count > data.Rows.Count ) {
        count = data.Rows.Count + 1;
    }
    else {
        count = count + 1;
    }

    // Only reached when count was -1 on entry.
    if ( count == 0 ) {
        return;
    }

    var points = new SeriesPoint[count];
    int index = 0;
    double additional = 0;
    for ( int i = 0; i < data.Rows.Count; i++ ) {
        DataRowView row = data.DefaultView[i];
        // Rows from position count-1 onward are not drawn singly; their values are summed into
        // additional. With 10 rows and count 4, rows 0 to 2 become points and rows 3 to 9 are
        // summed.
        if ( i >= count - 1 ) {
            if ( sorting == string.Empty ) {
                additional += Convert.ToDouble(row[1]);
            }
            else {
                additional += Convert.ToDouble(row[sorting]);
            }
        }
        else {
            // Without a by column, column 0 names the point and column 1 gives its value; a null
            // name falls back to a StringTable placeholder.
            if ( by == string.Empty ) {
                string name = StringTable.Get(-1733903347);
                if ( row[0] != DBNull.Value ) {
                    name = row[0].ToString();
                }

                points[index++] = new SeriesPoint(name, Convert.ToDouble(row[1]));
            }
            else
                {
                // With a by column, that column names the point and the sorting column gives its
                // value; blank or whitespace names take the same placeholder.
                string name = row[by].ToString();
                if ( name.Trim() == string.Empty ) {
                    name = StringTable.Get(-1733903347);
                }

                points[index++] = new SeriesPoint(name, new[] { Convert.ToDouble(row[sorting]) });
            }
        }
    }

    // Every earlier slot has been filled, so index equals count-1 here. This last slot holds the
    // remainder point, named from StringTable pieces around a localized resource string.
    points[index] = new SeriesPoint(StringTable.Get(-1733824758) + LocalizedResources.GetString1172() + StringTable.Get(-1733824766), additional);

    var ct = new ChartTitle { Text = title, Font = new Font(FontFamily.GenericSerif, 14) };
    chart.Titles.Clear();
    chart.Titles.Add(ct);
    chart.Series[0].Points.Clear();
    chart.Series[0].Points.AddRange(points);
    // A zero remainder, whether no rows were left over or they summed to zero, removes the
    // trailing point again.
    if ( additional == 0 ) {
        chart.Series[0].Points.RemoveAt(chart.Series[0].Points.Count - 1);
    }

    // Interaction depends on the diagram kind. 2D XY diagrams get axis scrolling; 3D simple and XY
    // diagrams get mouse rotation plus scrolling and zooming. Any other diagram is left as it is.
    if ( chart.Diagram is XYDiagram ) {
        var diagram = (XYDiagram)chart.Diagram;
        diagram.EnableAxisXScrolling = true;
        diagram.EnableAxisYScrolling = true;
    }
    else if ( chart.Diagram is SimpleDiagram3D ) {
        var diagram = (SimpleDiagram3D)chart.Diagram;
        diagram.RotationType = RotationType.UseMouseAdvanced;
        diagram.RuntimeRotation = true;
        diagram.RuntimeScrolling = true;
        diagram.RuntimeZooming = true;
    }
    else if ( chart.Diagram is XYDiagram3D ) {
        var diagram = (XYDiagram3D)chart.Diagram;
        diagram.RotationType = RotationType.UseMouseAdvanced;
        diagram.RuntimeRotation = true;
        diagram.RuntimeScrolling = true;
        diagram.RuntimeZooming = true;
    }
}

    /// <summary>
    /// For each pair of keys, the one that ParseViewType maps to the 3D variant gets the shared
    /// StringTable suffix appended to its label. Keys that match nothing return an empty string.
    /// </summary>
    public static string GetKeyLabel(string viewName) {
    string legend = StringTable.Get(-1733442947);

    if ( viewName == StringTable.Get(-1733442906) ) {
        return LocalizedResources.BarLabel();
    }
    if ( viewName == StringTable.Get(-1733442884) ) {
        return LocalizedResources.BarLabel() + legend;
    }
    if ( viewName == StringTable.Get(-1733442936) ) {
        return LocalizedResources.PointLabel();
    }
    if ( viewName == StringTable.Get(-1733442940) ) {
        return LocalizedResources.LineLabel();
    }
    if ( viewName == StringTable.Get(-1733442925) ) {
        return LocalizedResources.LineLabel() + legend;
    }
    if ( viewName == StringTable.Get(-1733442836) ) {
        return LocalizedResources.StepLineLabel();
    }
    if ( viewName == StringTable.Get(-1733442817) ) {
        return LocalizedResources.StepLineLabel() + legend;
    }
    if ( viewName == StringTable.Get(-1733442868) ) {
        return LocalizedResources.SplineLabel();
    }
    if ( viewName == StringTable.Get(-1733442855) ) {
        return LocalizedResources.SplineLabel() + legend;
    }
    if ( viewName == StringTable.Get(-1733442744) ) {
        return LocalizedResources.PieLabel();
    }
    if ( viewName == StringTable.Get(-1734126930) ) {
        return LocalizedResources.PieLabel() + legend;
    }
    if ( viewName == StringTable.Get(-1733442746) ) {
        return LocalizedResources.DoughnutLabel();
    }
    if ( viewName == StringTable.Get(-1733442735) ) {
        return LocalizedResources.DoughnutLabel() + legend;
    }
    if ( viewName == StringTable.Get(-1733443032) ) {
        return LocalizedResources.AreaLabel();
    }
    if ( viewName == StringTable.Get(-1733443033) ) {
        return LocalizedResources.AreaLabel() + legend;
    }
    if ( viewName == StringTable.Get(-1733443024) ) {
        return LocalizedResources.SplineLabel();
    }
    if ( viewName == StringTable.Get(-1733443071) ) {
        return LocalizedResources.SplineLabel() + legend;
    }
    return string.Empty;
}

    public static string[] GetAllKeyLabels() {
    var list = new string[LookupKeys.Length];
    // Each entry is the key, a StringTable separator, then its label, index-aligned with
    // LookupKeys.
    for ( int i = 0; i < list.Length; i++ ) { list[i] = LookupKeys[i] + StringTable.Get(-1733939609) + GetKeyLabel(LookupKeys[i]); }


    return list;
}

    /// <summary>
    /// The keys are tested in the same order as in GetKeyLabel; any other string throws a plain
    /// Exception with a StringTable message.
    /// </summary>
    public static ViewType ParseViewType(string view) {
    if ( view == StringTable.Get(-1733442906) ) {
        return ViewType.Bar;
    }
    if ( view == StringTable.Get(-1733442884) ) {
        return ViewType.Bar3D;
    }
    if ( view == StringTable.Get(-1733442936) ) {
        return ViewType.Point;
    }
    if ( view == StringTable.Get(-1733442940) ) {
        return ViewType.Line;
    }
    if ( view == StringTable.Get(-1733442925) ) {
        return ViewType.Line3D;
    }
    if ( view == StringTable.Get(-1733442836) ) {
        return ViewType.StepLine;
    }
    if ( view == StringTable.Get(-1733442817) ) {
        return ViewType.StepLine3D;
    }
    if ( view == StringTable.Get(-1733442868) ) {
        return ViewType.Spline;
    }
    if ( view == StringTable.Get(-1733442855) ) {
        return ViewType.Spline3D;
    }
    if ( view == StringTable.Get(-1733442744) ) {
        return ViewType.Pie;
    }
    if ( view == StringTable.Get(-1734126930) ) {
        return ViewType.Pie3D;
    }
    if ( view == StringTable.Get(-1733442746) ) {
        return ViewType.Doughnut;
    }
    if ( view == StringTable.Get(-1733442735) ) {
        return ViewType.Doughnut3D;
    }
    if ( view == StringTable.Get(-1733443032) ) {
        return ViewType.Area;
    }
    if ( view == StringTable.Get(-1733443033) ) {
        return ViewType.Area3D;
    }
    if ( view == StringTable.Get(-1733443024) ) {
        return ViewType.SplineArea;
    }
    if ( view == StringTable.Get(-1733443071) ) {
        return ViewType.SplineArea3D;
    }
    throw new Exception(StringTable.Get(-1733442997));
}

    /// <summary>
    /// Empties the chart: no title and no points in its first series.
    /// </summary>
    public static void ResetChart(ChartControl chart) {
    chart.Titles.Clear();
    chart.Series[0].Points.Clear();
}

    /// <summary>
    /// Restyles the chart after its first series changed view: palette and appearance as
    /// PopulateChartPoints sets them, and point labels only on the pie and doughnut views.
    /// </summary>
    public static void ApplyChartStyle(ChartControl chart) {
    chart.PaletteName = StringTable.Get(-1733443052);
    chart.AppearanceName = StringTable.Get(-1733865712);
    // The view type is read from the series' current view object, not from a key, so label
    // visibility follows whatever view is assigned.
    chart.Series[0].Label.Visible = IsSupportedView(DevExpress.XtraCharts.Native.SeriesViewFactory.GetViewType(chart.Series[0].View));
}
}
