/*
 * Hosts a tabbed panel that shows one data set both as a chart and as a read-only grid, and can
 * print or preview the chart, plus a report-designer command hook that runs a report wizard. A
 * host sets the title, item limit and scale divisor through the setters, then calls one of the
 * load methods: LoadDataTableMapped fills the grid from a query, while LoadGridDataAggregated
 * totals the visible rows of another grid by label. Both hand a two-column table to
 * ChartHelper.PopulateChartPoints together with the current item limit. The toolbar's limit
 * spinner writes back into itemLimit and then calls the host's callback, and the chart-type box
 * swaps the first series' view and decides whether the legend can be shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using System.ComponentModel;
using DevExpress.Data;

public sealed class ChartGridPanel : UserControl
{
    private IContainer components;
    private XtraTabControl tabControl;
    private XtraTabPage chartTabPage;
    private XtraTabPage dataTabPage;
    private XtraTabPage detailsTabPage;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn labelColumn;
    private GridColumn valueColumn;
    private GroupControl groupControl;
    private ChartControl chartControl;
    private ToolStrip toolStrip;
    private ToolStripButton previewButton;
    private ToolStripButton printButton;
    private ToolStripSeparator separator1;
    private ToolStripButton legendButton;
    private ToolStripSeparator separator2;
    private ToolStripLabel chartTypeLabel;
    private ToolStripComboBox chartTypeComboBox;
    private ToolStripLabel limitLabel;
    private ToolStripSeparator separator3;
    private NumericUpDown limitUpDown;
    /// <summary>
    /// Called after each spinner change so the host can react to the new limit; stays null until
    /// SetChangeCallback is called.
    /// </summary>
    private ValueChangedCallback valueChangedCallback;
    private string title;
    private string categoryField;
    private string valueField;
    private bool showLegend;
    private int itemLimit;
    /// <summary>
    /// Divisor applied to each aggregated amount; any value of zero or less, such as the
    /// constructor's -1, turns scaling off.
    /// </summary>
    private long scaleDivisor;

    public ChartGridPanel()
    {
        InitializeComponent();
        SetTitle(string.Empty);
        SetCategoryField(string.Empty);
        SetValueField(string.Empty);
        SetShowLegend(true);
        SetItemLimit(10);
        SetScaleDivisor(-1L);
        // The chart-type list must be filled and a value selected before the handler runs, because
        // the handler reads SelectedValue and changes series 0 to match it.
        ComboBoxHelper.SetItemsFromArray(chartTypeComboBox.ComboBox, ChartHelper.GetAllKeyLabels());
        chartTypeComboBox.ComboBox.SelectedValue = StringTable.Get(-1734126930);
        ChartTypeComboBox_SelectedIndexChanged(this, null);
        // The spinner is built after the setters, so its starting Value is the limit of 10. Its
        // handler is attached only after that Value is set, so this first assignment does not call
        // the callback.
        limitUpDown = ControlFactory.ToolStripFactory(toolStrip, 80, 7);
        limitUpDown.AutoSize = false;
        limitUpDown.Width = 60;
        limitUpDown.Minimum = 1;
        limitUpDown.Maximum = 100;
        limitUpDown.Value = GetItemLimit();
        limitUpDown.ValueChanged += new EventHandler(LimitUpDown_ValueChanged);
        detailsTabPage.PageVisible = false;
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
    /// Builds the control tree. Everything is wrapped in BeginInit/SuspendLayout and closed with
    /// EndInit/ResumeLayout, so property changes are applied as one batch. The first series starts
    /// as a 3D pie. Its labels show argument and value, and its legend shows values as percent.
    /// SynchronizePointOptions is false so that these two settings can differ.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ChartGridPanel));
        SimpleDiagram3D simpleDiagram3D = new SimpleDiagram3D();
        Series series = new Series();
        Pie3DSeriesLabel pie3DSeriesLabel = new Pie3DSeriesLabel();
        PiePointOptions labelPointOptions = new PiePointOptions();
        PiePointOptions legendPointOptions = new PiePointOptions();
        Pie3DSeriesView pie3DSeriesView = new Pie3DSeriesView();
        Doughnut3DSeriesLabel doughnut3DSeriesLabel = new Doughnut3DSeriesLabel();
        Doughnut3DSeriesView doughnut3DSeriesView = new Doughnut3DSeriesView();
        tabControl = new XtraTabControl();
        chartTabPage = new XtraTabPage();
        chartControl = new ChartControl();
        toolStrip = new ToolStrip();
        previewButton = new ToolStripButton();
        printButton = new ToolStripButton();
        separator1 = new ToolStripSeparator();
        chartTypeLabel = new ToolStripLabel();
        chartTypeComboBox = new ToolStripComboBox();
        separator2 = new ToolStripSeparator();
        limitLabel = new ToolStripLabel();
        separator3 = new ToolStripSeparator();
        legendButton = new ToolStripButton();
        dataTabPage = new XtraTabPage();
        gridControl = new GridControl();
        gridView = new GridView();
        labelColumn = new GridColumn();
        valueColumn = new GridColumn();
        detailsTabPage = new XtraTabPage();
        groupControl = new GroupControl();
        ((ISupportInitialize)tabControl).BeginInit();
        tabControl.SuspendLayout();
        chartTabPage.SuspendLayout();
        ((ISupportInitialize)chartControl).BeginInit();
        ((ISupportInitialize)simpleDiagram3D).BeginInit();
        ((ISupportInitialize)series).BeginInit();
        ((ISupportInitialize)pie3DSeriesLabel).BeginInit();
        ((ISupportInitialize)pie3DSeriesView).BeginInit();
        ((ISupportInitialize)doughnut3DSeriesLabel).BeginInit();
        ((ISupportInitialize)doughnut3DSeriesView).BeginInit();
        toolStrip.SuspendLayout();
        dataTabPage.SuspendLayout();
        ((ISupportInitialize)gridControl).BeginInit();
        ((ISupportInitialize)gridView).BeginInit();
        detailsTabPage.SuspendLayout();
        ((ISupportInitialize)groupControl).BeginInit();
        SuspendLayout();

        resources.ApplyResources(tabControl, StringTable.Get(-1734126918));
        tabControl.Name = StringTable.Get(-1734126918);
        tabControl.SelectedTabPage = chartTabPage;
        tabControl.TabPages.AddRange(new XtraTabPage[] { chartTabPage, dataTabPage, detailsTabPage });

        chartTabPage.Controls.Add(chartControl);
        chartTabPage.Controls.Add(toolStrip);
        chartTabPage.Image = LocalizedResources.GetBitmap54();
        chartTabPage.Name = StringTable.Get(-1734126975);
        resources.ApplyResources(chartTabPage, StringTable.Get(-1734126975));

        chartControl.AppearanceNameSerializable = StringTable.Get(-1733865712);
        chartControl.BackColor = Color.LightGray;
        chartControl.BorderOptions.Visible = false;
        simpleDiagram3D.RotationMatrixSerializable = StringTable.Get(-1733865631);
        chartControl.Diagram = simpleDiagram3D;
        resources.ApplyResources(chartControl, StringTable.Get(-1734126871));
        chartControl.Name = StringTable.Get(-1734126871);
        chartControl.RuntimeSelection = true;
        pie3DSeriesLabel.LineVisible = true;
        labelPointOptions.PointView = PointView.ArgumentAndValues;
        pie3DSeriesLabel.PointOptions = labelPointOptions;
        series.Label = pie3DSeriesLabel;
        legendPointOptions.PointView = PointView.ArgumentAndValues;
        legendPointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
        series.LegendPointOptions = legendPointOptions;
        resources.ApplyResources(series, StringTable.Get(-1734126858));
        series.SynchronizePointOptions = false;
        series.View = pie3DSeriesView;
        chartControl.SeriesSerializable = new Series[] { series };
        doughnut3DSeriesLabel.LineVisible = true;
        chartControl.SeriesTemplate.Label = doughnut3DSeriesLabel;
        chartControl.SeriesTemplate.View = doughnut3DSeriesView;

        toolStrip.Items.AddRange(new ToolStripItem[] {
            previewButton,
            printButton,
            separator1,
            chartTypeLabel,
            chartTypeComboBox,
            separator2,
            limitLabel,
            separator3,
            legendButton });
        resources.ApplyResources(toolStrip, StringTable.Get(-1733922068));
        toolStrip.Name = StringTable.Get(-1733922068);

        previewButton.Image = LocalizedResources.GetImage138();
        resources.ApplyResources(previewButton, StringTable.Get(-1734126912));
        previewButton.Name = StringTable.Get(-1734126912);
        previewButton.Click += new EventHandler(PreviewButton_Click);

        printButton.Image = LocalizedResources.GetImage50();
        resources.ApplyResources(printButton, StringTable.Get(-1734127065));
        printButton.Name = StringTable.Get(-1734127065);
        printButton.Click += new EventHandler(PrintButton_Click);

        separator1.Name = StringTable.Get(-1733924087);
        resources.ApplyResources(separator1, StringTable.Get(-1733924087));

        chartTypeLabel.Name = StringTable.Get(-1734127100);
        resources.ApplyResources(chartTypeLabel, StringTable.Get(-1734127100));

        resources.ApplyResources(chartTypeComboBox, StringTable.Get(-1734126984));
        chartTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        chartTypeComboBox.Name = StringTable.Get(-1734126984);
        chartTypeComboBox.SelectedIndexChanged += new EventHandler(ChartTypeComboBox_SelectedIndexChanged);

        separator2.Name = StringTable.Get(-1733849435);
        resources.ApplyResources(separator2, StringTable.Get(-1733849435));

        limitLabel.Name = StringTable.Get(-1734127010);
        resources.ApplyResources(limitLabel, StringTable.Get(-1734127010));

        separator3.Name = StringTable.Get(-1733826710);
        resources.ApplyResources(separator3, StringTable.Get(-1733826710));

        legendButton.Checked = true;
        legendButton.CheckOnClick = true;
        legendButton.CheckState = CheckState.Checked;
        legendButton.Image = LocalizedResources.GetBitmap092();
        resources.ApplyResources(legendButton, StringTable.Get(-1734128202));
        legendButton.Name = StringTable.Get(-1734128202);
        legendButton.Click += new EventHandler(LegendButton_Click);

        dataTabPage.Controls.Add(gridControl);
        dataTabPage.Image = LocalizedResources.LocalizedBitmap12();
        dataTabPage.Name = StringTable.Get(-1734128233);
        resources.ApplyResources(dataTabPage, StringTable.Get(-1734128233));

        resources.ApplyResources(gridControl, StringTable.Get(-1734128130));
        gridControl.MainView = gridView;
        gridControl.Name = StringTable.Get(-1734128130);
        gridControl.ViewCollection.AddRange(new BaseView[] { gridView });

        gridView.Appearance.FocusedCell.Options.UseBackColor = true;
        gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        gridView.Appearance.FocusedCell.Options.UseFont = true;
        gridView.Appearance.FocusedCell.Options.UseForeColor = true;
        gridView.Appearance.FocusedCell.Options.UseImage = true;
        gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        gridView.Columns.AddRange(new GridColumn[] { labelColumn, valueColumn });
        gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridView.GridControl = gridControl;
        gridView.Name = StringTable.Get(-1734128166);
        gridView.OptionsBehavior.AutoPopulateColumns = false;
        gridView.OptionsBehavior.Editable = false;
        gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        gridView.OptionsLayout.Columns.StoreAppearance = true;
        gridView.OptionsView.ColumnAutoWidth = false;
        gridView.OptionsView.EnableAppearanceEvenRow = true;
        gridView.OptionsView.EnableAppearanceOddRow = true;
        gridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(valueColumn, ColumnSortOrder.Descending) });

        resources.ApplyResources(labelColumn, StringTable.Get(-1734128349));
        labelColumn.FieldName = StringTable.Get(-1733938133);
        labelColumn.Name = StringTable.Get(-1734128349);
        labelColumn.OptionsColumn.AllowEdit = false;
        labelColumn.OptionsColumn.AllowFocus = false;
        labelColumn.OptionsColumn.ReadOnly = true;

        resources.ApplyResources(valueColumn, StringTable.Get(-1734128377));
        valueColumn.FieldName = StringTable.Get(-1733938118);
        valueColumn.Name = StringTable.Get(-1734128377);
        valueColumn.OptionsColumn.AllowEdit = false;
        valueColumn.OptionsColumn.AllowFocus = false;
        valueColumn.OptionsColumn.ReadOnly = true;

        detailsTabPage.Controls.Add(groupControl);
        detailsTabPage.Image = LocalizedResources.GetDetailsImage();
        detailsTabPage.Name = StringTable.Get(-1733912038);
        resources.ApplyResources(detailsTabPage, StringTable.Get(-1733912038));

        groupControl.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1734128264));
        groupControl.AppearanceCaption.Options.UseFont = true;
        resources.ApplyResources(groupControl, StringTable.Get(-1734128480));
        groupControl.Name = StringTable.Get(-1734128480);

        resources.ApplyResources(this, StringTable.Get(-1733937936));
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tabControl);
        Name = StringTable.Get(-1733937391);

        ((ISupportInitialize)tabControl).EndInit();
        tabControl.ResumeLayout(false);
        chartTabPage.ResumeLayout(false);
        chartTabPage.PerformLayout();
        ((ISupportInitialize)simpleDiagram3D).EndInit();
        ((ISupportInitialize)pie3DSeriesLabel).EndInit();
        ((ISupportInitialize)pie3DSeriesView).EndInit();
        ((ISupportInitialize)series).EndInit();
        ((ISupportInitialize)doughnut3DSeriesLabel).EndInit();
        ((ISupportInitialize)doughnut3DSeriesView).EndInit();
        ((ISupportInitialize)chartControl).EndInit();
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        dataTabPage.ResumeLayout(false);
        ((ISupportInitialize)gridControl).EndInit();
        ((ISupportInitialize)gridView).EndInit();
        detailsTabPage.ResumeLayout(false);
        ((ISupportInitialize)groupControl).EndInit();
        ResumeLayout(false);
    }

    public string GetTitle()
    {
        return title;
    }

    public void SetTitle(string value)
    {
        title = value;
    }

    public string GetCategoryField()
    {
        return categoryField;
    }

    public void SetCategoryField(string value)
    {
        categoryField = value;
    }

    public string GetValueField()
    {
        return valueField;
    }

    public void SetValueField(string value)
    {
        valueField = value;
    }

    public bool GetShowLegend()
    {
        return showLegend;
    }

    public void SetShowLegend(bool value)
    {
        showLegend = value;
    }

    public int GetItemLimit()
    {
        return itemLimit;
    }

    public void SetItemLimit(int value)
    {
        itemLimit = value;
    }

    public long GetScaleDivisor()
    {
        return scaleDivisor;
    }

    public void SetScaleDivisor(long value)
    {
        scaleDivisor = value;
    }

    public void SetChangeCallback(ValueChangedCallback callback)
    {
        valueChangedCallback = callback;
    }

    /// <summary>
    /// Passes empty label and value field names, which then reach ChartHelper unchanged.
    /// </summary>
    public bool LoadDataTable(string query)
    {
        return LoadDataTable(query, string.Empty, string.Empty);
    }

    public bool LoadDataTable(string query, string labelField, string amountField)
    {
        return LoadDataTableMapped(query, labelField, amountField, null);
    }

    /// <summary>
    /// Legend visibility is set before the try and again after a successful load, so it follows the
    /// toolbar button even if loading fails part-way. labelField must name a column of the result
    /// whenever labelMap is given, since each row is indexed by it. For example, with the map {"A":
    /// "Alpha"}, a row labelled "A" is rewritten to "Alpha" before charting. The grid columns are
    /// bound by position to the first two result columns, whatever the field arguments are. On an
    /// exception the message is logged and false is returned, but the grid keeps any data source
    /// already assigned.
    /// </summary>
    public bool LoadDataTableMapped(string query, string labelField, string amountField, Dictionary<string, string> labelMap)
    {
        chartControl.Legend.Visible = legendButton.Checked;
        bool result;
        try
        {
            gridControl.DataSource = DataAccess.FillDataSet(query, StringTable.Get(-1734128511));
            DataTable table = ((DataSet)gridControl.DataSource).Tables[0];
            if (labelMap != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    string mapped = string.Empty;
                    if (labelMap.TryGetValue(row[labelField].ToString(), out mapped))
                    {
                        row[labelField] = mapped;
                    }
                }
            }
            gridControl.DataMember = table.TableName;
            gridView.Columns[0].FieldName = table.Columns[0].ColumnName;
            gridView.Columns[1].FieldName = table.Columns[1].ColumnName;
            ChartHelper.PopulateChartPoints(chartControl, table, GetTitle(), GetItemLimit(), labelField, amountField);
            chartControl.Legend.Visible = legendButton.Checked;
            result = true;
        }
        catch (Exception ex)
        {
            Logger.Error(ex.Message);
            result = false;
        }
        return result;
    }

    public bool LoadGridData(GridControl sourceGrid)
    {
        return LoadGridDataAggregated(sourceGrid, string.Empty, string.Empty);
    }

    /// <summary>
    /// The source grid's DataSource must be a DataSet, and only its first table and first view are
    /// read.
    /// </summary>
    public bool LoadGridDataAggregated(GridControl sourceGrid, string labelField, string amountField)
    {
        bool result;
        try
        {
            GridView sourceView = (GridView)sourceGrid.Views[0];
            DataTable sourceTable = ((DataSet)sourceGrid.DataSource).Tables[0];
            // With no label field the first columns are used; named columns are looked up so that
            // a missing column name throws here and lands in the catch before any totals are built.
            if (labelField == string.Empty)
            {
                labelField = sourceTable.Columns[0].ColumnName;
                if (amountField == string.Empty)
                {
                    amountField = sourceTable.Columns[1].ColumnName;
                }
            }
            else
            {
                _ = sourceTable.Columns[labelField].ColumnName;
                if (amountField != string.Empty)
                {
                    _ = sourceTable.Columns[amountField].ColumnName;
                }
            }

            // Only rows that are not hidden in the source view are counted, so active filters
            // affect the totals. With no amount field each row adds 1, giving a count per label.
            // For example, rows (A,5), (B,3) and (A,2) with a divisor of 2 give A = 3.5 and B =
            // 1.5.
            DataTable totals = new DataTable();
            totals.Columns.Add(StringTable.Get(-1733938133), typeof(string));
            totals.Columns.Add(StringTable.Get(-1733938118), typeof(double));
            for (int rowHandle = 0; rowHandle < sourceView.RowCount; rowHandle++)
            {
                if (sourceView.IsRowVisible(rowHandle) != RowVisibleState.Hidden)
                {
                    string label = GridHelper.GetCellDisplayText(sourceView, rowHandle, sourceView.Columns[labelField]);
                    if (label.Trim() == string.Empty)
                    {
                        label = LocalizedResources.GetString001();
                    }
                    double amount = 1d;
                    if (amountField != string.Empty)
                    {
                        amount = Convert.ToDouble(GridHelper.GetCellText(sourceView, rowHandle, sourceView.Columns[amountField]));
                    }
                    if (GetScaleDivisor() > 0L)
                    {
                        amount /= GetScaleDivisor();
                    }
                    // Single quotes are doubled so that a label can sit inside a quoted filter
                    // literal. The filter finds an existing total for the label, which is then
                    // increased; otherwise a new row is added.
                    totals.DefaultView.RowFilter = string.Format(StringTable.Get(-1734128495), label.Replace("'", "''"));
                    if (totals.DefaultView.Count > 0)
                    {
                        totals.DefaultView[0][StringTable.Get(-1733938118)] = Convert.ToDouble(totals.DefaultView[0][StringTable.Get(-1733938118)]) + amount;
                    }
                    else
                    {
                        totals.Rows.Add(new object[] { label, amount });
                    }
                }
            }
            // The filter is cleared so the chart receives every total row. The spinner's maximum
            // becomes the number of distinct labels, which can lower its current value and raise
            // LimitUpDown_ValueChanged.
            totals.DefaultView.RowFilter = string.Empty;
            limitUpDown.Maximum = totals.Rows.Count;
            ChartHelper.PopulateChartPoints(chartControl, totals, GetTitle(), GetItemLimit(), StringTable.Get(-1733938133), StringTable.Get(-1733938118));
            // The grid then shows the raw source rows rather than the totals, with its columns
            // bound to the resolved field names.
            labelColumn.FieldName = labelField;
            valueColumn.FieldName = amountField;
            gridControl.DataSource = (DataSet)sourceGrid.DataSource;
            gridControl.DataMember = ((DataSet)sourceGrid.DataSource).Tables[0].TableName;
            chartControl.Legend.Visible = legendButton.Checked;
            result = true;
        }
        catch (Exception ex)
        {
            // One specific exception message still counts as success. Any other failure returns
            // false without logging.
            result = ex.Message == StringTable.Get(-1734128392);
        }
        return result;
    }

    public void ShowChartPage()
    {
        tabControl.SelectedTabPage = chartTabPage;
    }

    /// <summary>
    /// Both bounds are widened before Value is set to 1, so that assignment is in range whatever
    /// the spinner's previous limits were. Each Value change can call the host callback.
    /// </summary>
    public void SetSizeRange(int size)
    {
        limitUpDown.Minimum = int.MinValue;
        limitUpDown.Maximum = int.MaxValue;
        limitUpDown.Value = 1;
        limitUpDown.Minimum = 1;
        // The upper bound is never below 1, so a size of zero or less still leaves a valid range
        // of 1..1; the Value is then set to the upper bound, which equals the size when it is at
        // least 1.
        limitUpDown.Maximum = MathHelper.Clamp(size, 1, size);
        limitUpDown.Value = limitUpDown.Maximum;
    }

    /// <summary>
    /// The chart is stretched onto a landscape A4 page through a new PrintingSystem. Its back
    /// colour is set to transparent before output and is left transparent on screen afterwards.
    /// Exceptions from the preview or print dialog are logged with a localized message.
    /// </summary>
    private void PrintChart(PrintMode mode)
    {
        chartControl.BackColor = Color.Transparent;
        chartControl.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Stretch;
        PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
        link.Landscape = true;
        link.PaperKind = System.Drawing.Printing.PaperKind.A4;
        link.Component = chartControl;
        link.CreateMarginalHeaderArea += new CreateAreaEventHandler(Link_CreateMarginalHeaderArea);
        try
        {
            if (mode == PrintMode.Preview)
            {
                link.ShowPreviewDialog();
            }
            else if (mode == PrintMode.Print)
            {
                link.PrintDlg();
            }
        }
        catch
        {
            Logger.Error(LocalizedResources.GetString208());
        }
    }

    /// <summary>
    /// Draws the page header as a right-aligned, bordered band 15 units high, 60 units from the top
    /// and as wide as the page, holding the current timestamp text.
    /// </summary>
    private void Link_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
    {
        e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Far);
        e.Graph.Font = new Font(StringTable.Get(-1734128400), 10f, FontStyle.Bold);
        RectangleF headerRect = new RectangleF(0f, 60f, e.Graph.ClientPageSize.Width, 15f);
        e.Graph.BorderColor = Color.FromArgb(219, 214, 200);
        e.Graph.BackColor = Color.FromArgb(244, 242, 237);
        e.Graph.DrawString(Clock.GetTimestampText(), Color.Black, headerRect, DevExpress.XtraPrinting.BorderSide.All);
    }

    private void PreviewButton_Click(object sender, EventArgs e)
    {
        PrintChart(PrintMode.Preview);
    }

    private void PrintButton_Click(object sender, EventArgs e)
    {
        PrintChart(PrintMode.Print);
    }

    /// <summary>
    /// The limit is stored first, so a callback that reloads data already sees the new value.
    /// </summary>
    private void LimitUpDown_ValueChanged(object sender, EventArgs e)
    {
        SetItemLimit((int)limitUpDown.Value);
        if (valueChangedCallback != null)
        {
            valueChangedCallback();
        }
    }

    /// <summary>
    /// The view is changed only while the box is enabled. Legend availability and the 3D angles are
    /// re-evaluated on every call, because the constructor also calls this handler, with null event
    /// arguments. The diagram type is checked after ChangeView, since changing the view can replace
    /// the diagram.
    /// </summary>
    private void ChartTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (chartTypeComboBox.ComboBox.Enabled)
        {
            chartControl.Series[0].ChangeView(ChartHelper.ParseViewType(chartTypeComboBox.ComboBox.SelectedValue.ToString()));
            ChartHelper.ApplyChartStyle(chartControl);
            chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
        }
        DevExpress.XtraCharts.ViewType viewType = DevExpress.XtraCharts.Native.SeriesViewFactory.GetViewType(chartControl.Series[0].View);
        if (ChartHelper.IsSupportedView(viewType))
        {
            legendButton.Enabled = true;
            chartControl.Legend.Visible = legendButton.Checked;
        }
        else
        {
            legendButton.Enabled = false;
            chartControl.Legend.Visible = false;
        }
        if (chartControl.Diagram is XYDiagram3D)
        {
            XYDiagram3D diagram = (XYDiagram3D)chartControl.Diagram;
            diagram.ZoomPercent = 150;
            diagram.PerspectiveAngle = 0;
            diagram.RotationAngleX = 20;
            diagram.RotationAngleY = 20;
            diagram.RotationAngleZ = 0;
            diagram.RotationType = RotationType.UseAngles;
        }
    }

    /// <summary>
    /// With CheckOnClick, Checked has already been toggled when Click fires, so the image and
    /// legend reflect the new state.
    /// </summary>
    private void LegendButton_Click(object sender, EventArgs e)
    {
        if (legendButton.Checked)
        {
            legendButton.Image = LocalizedResources.GetBitmap092();
        }
        else
        {
            legendButton.Image = LocalizedResources.GetBitmap112();
        }
        chartControl.Legend.Visible = legendButton.Checked;
    }

    public enum PrintMode
    {
        Preview,
        Print
    }

    public delegate void ValueChangedCallback();
}

/// <summary>
/// Claims the new-data-source, new-report-wizard and design-in-wizard commands. For any of them,
/// HandleCommand runs the wizard on the panel's current report and marks the command handled. Other
/// commands are left to the designer.
/// </summary>
public sealed class ReportDesignCommandHandler : DevExpress.XtraReports.UserDesigner.ICommandHandler {
    private DevExpress.XtraReports.UserDesigner.XRDesignPanel designPanel;

    public ReportDesignCommandHandler(DevExpress.XtraReports.UserDesigner.XRDesignPanel panel) {
        designPanel = panel;
    }

    public bool CanHandleCommand(DevExpress.XtraReports.UserDesigner.ReportCommand command) {
        switch (command) {
            case DevExpress.XtraReports.UserDesigner.ReportCommand.AddNewDataSource:
            case DevExpress.XtraReports.UserDesigner.ReportCommand.NewReportWizard:
                return true;
        }
        return (command == DevExpress.XtraReports.UserDesigner.ReportCommand.DesignInReportWizard);
    }

    public void HandleCommand(DevExpress.XtraReports.UserDesigner.ReportCommand command, object[] args, ref bool handled) {
        if (!CanHandleCommand(command)) {
            return;
        }
        ReportWizardRunner runner = new ReportWizardRunner(designPanel.Report);
        runner.RunWizard();
        handled = true;
    }
}

/// <summary>
/// Runs the report wizard over a report from the designer (ReportDesignCommandHandler): the
/// wizard lays out the report's data source fields.
/// </summary>
public sealed class ReportWizardRunner {
    private DevExpress.XtraReports.UI.XtraReport report;

    public ReportWizardRunner(DevExpress.XtraReports.UI.XtraReport report) {
        this.report = report;
    }

    /// <summary>
    /// A new wizard is created on each call and builds the layout into the report passed to the
    /// constructor.
    /// </summary>
    public void RunWizard() {
        CustomReportWizard wizard = new CustomReportWizard(report);
        wizard.BuildReport();
    }
}
