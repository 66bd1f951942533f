/*
 * A dashboard panel that shows one report as a grid, a 3D pie chart, a circular gauge or up to
 * seven caption/value tiles, chosen by the resultset type string given to the constructor. The
 * caller stores the settings records through the setters before the control loads. Load then shows
 * the matching view, styles it from those records and lays out the header strip. Refresh clears
 * the view and starts background fills through DataAccess, whose callbacks HandleDataTable and
 * HandleDataSet route each result through the updater delegates into the Show methods. Each Show
 * method writes the elapsed seconds and re-enables the buttons Refresh disabled; HandleDataSet
 * then swaps the status image and calls the optional progress notifier.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

public sealed partial class ReportPanel : UserControl
{
    /// <summary>
    /// Set only by the constructor; the shown code reads it nowhere but through GetPageId.
    /// </summary>
    private int pageId;

    public int GetPageId()
    {
        return pageId;
    }

    private void SetPageId(int value)
    {
        pageId = value;
    }

    /// <summary>
    /// Report number shown at the start of the header text ("id - Address") and passed to every
    /// background fill and to the progress notifier.
    /// </summary>
    private int reportId;

    public int GetReportId()
    {
        return reportId;
    }

    private void SetReportId(int value)
    {
        reportId = value;
    }

    /// <summary>
    /// Must be set before the control loads: Load, Refresh and UpdateCaption dereference it without
    /// a null check. Its Code, MinValue, MaxValue and StartYear drive the warning tooltip and the
    /// header and background colours.
    /// </summary>
    private RecordGateway.RecordData reportInfo;

    public RecordGateway.RecordData GetReportInfo()
    {
        return reportInfo;
    }

    public void SetReportInfo(RecordGateway.RecordData value)
    {
        reportInfo = value;
    }

    /// <summary>
    /// Used only for SP_TABLE. Title is the query text for the grid fill, Version caps the row
    /// count, and StartRow, EndRow, EndColumn, StartColumn and Flags hold the row height and the
    /// odd and even row colours.
    /// </summary>
    private PageRecordRepository.PageRecordData gridSettings;

    public PageRecordRepository.PageRecordData GetGridSettings()
    {
        return gridSettings;
    }

    public void SetGridSettings(PageRecordRepository.PageRecordData value)
    {
        gridSettings = value;
    }

    private RecordRepository10.RecordData extraSettings;

    public RecordRepository10.RecordData GetExtraSettings()
    {
        return extraSettings;
    }

    public void SetExtraSettings(RecordRepository10.RecordData value)
    {
        extraSettings = value;
    }

    /// <summary>
    /// Used only for SP_CHART; its Note is the query text, and a blank Note means Refresh starts no
    /// fill.
    /// </summary>
    private ItemRepository3.ItemData chartSource;

    public ItemRepository3.ItemData GetChartSource()
    {
        return chartSource;
    }

    public void SetChartSource(ItemRepository3.ItemData value)
    {
        chartSource = value;
    }

    /// <summary>
    /// Used only for SP_METER. Title labels the gauge, Body and Summary are the two queries for
    /// value and maximum, and three triples of nullable fields each define one coloured range.
    /// </summary>
    private DocumentStore.DocumentData gaugeSettings;

    public DocumentStore.DocumentData GetGaugeSettings()
    {
        return gaugeSettings;
    }

    public void SetGaugeSettings(DocumentStore.DocumentData value)
    {
        gaugeSettings = value;
    }

    /// <summary>
    /// Used only for SP_TILE. Tile k reads TextField(4k-3) as caption, TextField(4k-2) as query and
    /// TextField(4k) as click text, and OptionalInt(5k-4) as colour from tile 2 on; OptionalInt01
    /// is the shared caption width and OptionalInt06 is tile 1's colour.
    /// </summary>
    private RecordRepository11.RecordData labelSettings;

    public RecordRepository11.RecordData GetLabelSettings()
    {
        return labelSettings;
    }

    public void SetLabelSettings(RecordRepository11.RecordData value)
    {
        labelSettings = value;
    }

    /// <summary>
    /// Optional callback that receives the report id after each result is shown. The constructor
    /// sets it to null, so nothing is called until a caller sets one.
    /// </summary>
    private ReportPanel.ProgressNotifier progressNotifier;

    private ReportPanel.ProgressNotifier GetProgressNotifier()
    {
        return progressNotifier;
    }

    public void SetProgressNotifier(ReportPanel.ProgressNotifier value)
    {
        progressNotifier = value;
    }

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// SP_TABLE, SP_CHART, SP_METER veya SP_TILE
    /// </summary>
    private string resultsetType = string.Empty;

    /// <summary>
    /// veri çekme anı
    /// </summary>
    private DateTime fetchingStartDateTime = DateTime.Now;

    /// <summary>
    /// son gelen veri; veri düğmesine tıklanınca gösterilir
    /// </summary>
    private DataSet lastDataSet;

    /// <summary>
    /// veriyi arka planda çeken thread; iptal için kullanılıyor.
    /// </summary>
    private Thread fetchThread;

    /// <summary>
    /// Delegate instances built once in the constructor so they can be handed to Control.Invoke;
    /// each wraps the Show method of the same view kind.
    /// </summary>
    private ReportPanel.GridUpdater gridUpdater;

    private ReportPanel.ChartUpdater chartUpdater;

    private ReportPanel.GaugeUpdater gaugeUpdater;

    private ReportPanel.LabelUpdater labelUpdater;

    private DevExpress.XtraEditors.GroupControl groupControl1;

    private System.Windows.Forms.Button refreshButton;

    private System.Windows.Forms.PictureBox statusPictureBox;

    private System.Windows.Forms.Label headerLabel;

    private DevExpress.XtraGrid.GridControl gridControl;

    private DevExpress.XtraGrid.Views.Grid.GridView gridView;

    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;

    private System.Windows.Forms.Label elapsedLabel;

    private DevExpress.XtraCharts.ChartControl chartControl;

    private DevExpress.XtraGauges.Win.GaugeControl gaugeControl;

    private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent backgroundLayer2;

    private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge;

    private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent backgroundLayer;

    private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScale;

    private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent needle;

    private System.Windows.Forms.Label gaugeTitleLabel;

    private DevExpress.XtraEditors.GroupControl tileGroupControl;

    private System.Windows.Forms.Label tileValueLabel1;

    private System.Windows.Forms.Label tileCaptionLabel1;

    private System.Windows.Forms.Label tileValueLabel5;

    private System.Windows.Forms.Label tileValueLabel4;

    private System.Windows.Forms.Label tileValueLabel3;

    private System.Windows.Forms.Label tileValueLabel2;

    private System.Windows.Forms.Label tileCaptionLabel5;

    private System.Windows.Forms.Label tileCaptionLabel4;

    private System.Windows.Forms.Label tileCaptionLabel3;

    private System.Windows.Forms.Label tileCaptionLabel2;

    private System.Windows.Forms.PictureBox typePictureBox;

    private System.Windows.Forms.Label tileValueLabel7;

    private System.Windows.Forms.Label tileValueLabel6;

    private System.Windows.Forms.Label tileCaptionLabel7;

    private System.Windows.Forms.Label tileCaptionLabel6;

    private System.Windows.Forms.Button dataButton;

    private System.Windows.Forms.Button printButton;

    private System.Windows.Forms.ToolTip toolTip;

    /// <summary>
    /// The settings records are not constructor arguments. They must be set through the public
    /// setters after construction and before Load, or Load will hit null references.
    /// </summary>
    public ReportPanel(int pageId, int reportId, string resultsetType)
    {
        SetPageId(pageId);
        SetReportId(reportId);
        this.resultsetType = resultsetType;
        gridUpdater = new ReportPanel.GridUpdater(ShowGridData);
        chartUpdater = new ReportPanel.ChartUpdater(ShowChartData);
        gaugeUpdater = new ReportPanel.GaugeUpdater(ShowGaugeData);
        labelUpdater = new ReportPanel.LabelUpdater(ShowLabelData);
        SetProgressNotifier(null);
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds all four view kinds up front inside groupControl1. Load docks all of them to fill and
    /// leaves only the one matching resultsetType visible. The red, yellow and green gauge ranges
    /// set here are replaced in Load for SP_METER.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPanel));
        DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange1 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
        DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange2 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
        DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange3 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
        DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
        DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
        DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel1 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
        DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
        DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
        DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView1 = new DevExpress.XtraCharts.Pie3DSeriesView();
        DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel2 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
        DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
        groupControl1 = new DevExpress.XtraEditors.GroupControl();
        statusPictureBox = new System.Windows.Forms.PictureBox();
        typePictureBox = new System.Windows.Forms.PictureBox();
        tileGroupControl = new DevExpress.XtraEditors.GroupControl();
        tileValueLabel7 = new System.Windows.Forms.Label();
        tileValueLabel6 = new System.Windows.Forms.Label();
        tileValueLabel5 = new System.Windows.Forms.Label();
        tileValueLabel4 = new System.Windows.Forms.Label();
        tileValueLabel3 = new System.Windows.Forms.Label();
        tileValueLabel2 = new System.Windows.Forms.Label();
        tileValueLabel1 = new System.Windows.Forms.Label();
        tileCaptionLabel7 = new System.Windows.Forms.Label();
        tileCaptionLabel6 = new System.Windows.Forms.Label();
        tileCaptionLabel5 = new System.Windows.Forms.Label();
        tileCaptionLabel4 = new System.Windows.Forms.Label();
        tileCaptionLabel3 = new System.Windows.Forms.Label();
        tileCaptionLabel2 = new System.Windows.Forms.Label();
        tileCaptionLabel1 = new System.Windows.Forms.Label();
        gaugeControl = new DevExpress.XtraGauges.Win.GaugeControl();
        gaugeTitleLabel = new System.Windows.Forms.Label();
        circularGauge = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
        backgroundLayer = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
        arcScale = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
        needle = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
        chartControl = new DevExpress.XtraCharts.ChartControl();
        elapsedLabel = new System.Windows.Forms.Label();
        gridControl = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        printButton = new System.Windows.Forms.Button();
        dataButton = new System.Windows.Forms.Button();
        refreshButton = new System.Windows.Forms.Button();
        headerLabel = new System.Windows.Forms.Label();
        backgroundLayer2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
        toolTip = new System.Windows.Forms.ToolTip(components);
        ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
        groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(statusPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(typePictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(tileGroupControl)).BeginInit();
        tileGroupControl.SuspendLayout();
        gaugeControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(circularGauge)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(backgroundLayer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(arcScale)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(needle)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(chartControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(backgroundLayer2)).BeginInit();
        SuspendLayout();
        // 
        // groupControl1
        // 
        groupControl1.Appearance.BackColor = (Color)resources.GetObject("resource.BackColor");
        groupControl1.Appearance.Options.UseBackColor = true;
        groupControl1.AppearanceCaption.Font = (Font)resources.GetObject("resource.Font");
        groupControl1.AppearanceCaption.Options.UseFont = true;
        groupControl1.Controls.Add(statusPictureBox);
        groupControl1.Controls.Add(typePictureBox);
        groupControl1.Controls.Add(tileGroupControl);
        groupControl1.Controls.Add(gaugeControl);
        groupControl1.Controls.Add(chartControl);
        groupControl1.Controls.Add(elapsedLabel);
        groupControl1.Controls.Add(gridControl);
        groupControl1.Controls.Add(printButton);
        groupControl1.Controls.Add(dataButton);
        groupControl1.Controls.Add(refreshButton);
        groupControl1.Controls.Add(headerLabel);
        resources.ApplyResources(groupControl1, "groupcontrol1");
        groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
        groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
        groupControl1.Name = "groupcontrol1";
        groupControl1.ShowCaption = false;
        // 
        // statusPictureBox
        // 
        statusPictureBox.BackColor = Color.Teal;
        resources.ApplyResources(statusPictureBox, "picCompSeperatorPart");
        statusPictureBox.Name = "picCompSeperatorPart";
        statusPictureBox.TabStop = false;
        // 
        // typePictureBox
        // 
        resources.ApplyResources(typePictureBox, "picReportTopLogo");
        typePictureBox.BackColor = Color.Teal;
        typePictureBox.Name = "picReportTopLogo";
        typePictureBox.TabStop = false;
        // 
        // tileGroupControl
        // 
        tileGroupControl.AppearanceCaption.Font = (Font)resources.GetObject("resource.Font1");
        tileGroupControl.AppearanceCaption.Options.UseFont = true;
        tileGroupControl.Controls.Add(tileValueLabel7);
        tileGroupControl.Controls.Add(tileValueLabel6);
        tileGroupControl.Controls.Add(tileValueLabel5);
        tileGroupControl.Controls.Add(tileValueLabel4);
        tileGroupControl.Controls.Add(tileValueLabel3);
        tileGroupControl.Controls.Add(tileValueLabel2);
        tileGroupControl.Controls.Add(tileValueLabel1);
        tileGroupControl.Controls.Add(tileCaptionLabel7);
        tileGroupControl.Controls.Add(tileCaptionLabel6);
        tileGroupControl.Controls.Add(tileCaptionLabel5);
        tileGroupControl.Controls.Add(tileCaptionLabel4);
        tileGroupControl.Controls.Add(tileCaptionLabel3);
        tileGroupControl.Controls.Add(tileCaptionLabel2);
        tileGroupControl.Controls.Add(tileCaptionLabel1);
        resources.ApplyResources(tileGroupControl, "groupControl4");
        tileGroupControl.Name = "groupControl4";
        tileGroupControl.ShowCaption = false;
        // 
        // tileValueLabel7
        // 
        resources.ApplyResources(tileValueLabel7, "leftHeaderLabelPart");
        tileValueLabel7.Name = "leftHeaderLabelPart";
        // 
        // tileValueLabel6
        // 
        resources.ApplyResources(tileValueLabel6, "label_3");
        tileValueLabel6.Name = "label_3";
        // 
        // tileValueLabel5
        // 
        resources.ApplyResources(tileValueLabel5, "label_18");
        tileValueLabel5.Name = "label_18";
        // 
        // tileValueLabel4
        // 
        resources.ApplyResources(tileValueLabel4, "label_21");
        tileValueLabel4.Name = "label_21";
        // 
        // tileValueLabel3
        // 
        resources.ApplyResources(tileValueLabel3, "label_20");
        tileValueLabel3.Name = "label_20";
        // 
        // tileValueLabel2
        // 
        resources.ApplyResources(tileValueLabel2, "label_19");
        tileValueLabel2.Name = "label_19";
        // 
        // tileValueLabel1
        // 
        resources.ApplyResources(tileValueLabel1, "label_15");
        tileValueLabel1.Name = "label_15";
        // 
        // tileCaptionLabel7
        // 
        tileCaptionLabel7.AutoEllipsis = true;
        resources.ApplyResources(tileCaptionLabel7, "label_14");
        tileCaptionLabel7.Name = "label_14";
        tileCaptionLabel7.Click += (tileCaption7_Click);
        // 
        // tileCaptionLabel6
        // 
        tileCaptionLabel6.AutoEllipsis = true;
        resources.ApplyResources(tileCaptionLabel6, "label_13");
        tileCaptionLabel6.Name = "label_13";
        tileCaptionLabel6.Click += (tileCaption6_Click);
        // 
        // tileCaptionLabel5
        // 
        tileCaptionLabel5.AutoEllipsis = true;
        resources.ApplyResources(tileCaptionLabel5, "label_2");
        tileCaptionLabel5.Name = "label_2";
        tileCaptionLabel5.Click += (tileCaption5_Click);
        // 
        // tileCaptionLabel4
        // 
        tileCaptionLabel4.AutoEllipsis = true;
        resources.ApplyResources(tileCaptionLabel4, "label_7");
        tileCaptionLabel4.Name = "label_7";
        tileCaptionLabel4.Click += (tileCaption4_Click);
        // 
        // tileCaptionLabel3
        // 
        tileCaptionLabel3.AutoEllipsis = true;
        resources.ApplyResources(tileCaptionLabel3, "label_23");
        tileCaptionLabel3.Name = "label_23";
        tileCaptionLabel3.Click += (tileCaption3_Click);
        // 
        // tileCaptionLabel2
        // 
        tileCaptionLabel2.AutoEllipsis = true;
        resources.ApplyResources(tileCaptionLabel2, "label_17");
        tileCaptionLabel2.Name = "label_17";
        tileCaptionLabel2.Click += (tileCaption2_Click);
        // 
        // tileCaptionLabel1
        // 
        tileCaptionLabel1.AutoEllipsis = true;
        resources.ApplyResources(tileCaptionLabel1, "label_16");
        tileCaptionLabel1.Name = "label_16";
        tileCaptionLabel1.Click += (tileCaption1_Click);
        // 
        // gaugeControl
        // 
        gaugeControl.BackColor = Color.Transparent;
        gaugeControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        gaugeControl.Controls.Add(gaugeTitleLabel);
        gaugeControl.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { circularGauge });
        resources.ApplyResources(gaugeControl, "gaugeControl3");
        gaugeControl.Name = "gaugeControl3";
        // 
        // gaugeTitleLabel
        // 
        resources.ApplyResources(gaugeTitleLabel, "label_0");
        gaugeTitleLabel.Name = "label_0";
        // 
        // circularGauge
        // 
        circularGauge.BackgroundLayers.AddRange(new ArcScaleBackgroundLayerComponent[] { backgroundLayer });
        circularGauge.Bounds = new Rectangle(6, 6, 248, 227);
        circularGauge.Name = "circularGaugeTag";
        circularGauge.Needles.AddRange(new ArcScaleNeedleComponent[] { needle });
        circularGauge.Scales.AddRange(new ArcScaleComponent[] { arcScale });
        // 
        // backgroundLayer
        // 
        backgroundLayer.ArcScale = arcScale;
        backgroundLayer.Name = "arcScaleBackgroundLayerComponentBackground1";
        backgroundLayer.ShapeType = BackgroundLayerShapeType.CircularFull_Style3;
        backgroundLayer.Size = new SizeF(220F, 220F);
        backgroundLayer.ZOrder = 1000;
        // 
        // arcScale
        // 
        arcScale.AppearanceScale.Brush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Black);
        arcScale.AppearanceScale.Width = 3F;
        arcScale.AppearanceTickmarkText.Font = new Font("Times New Roman", 10F);
        arcScale.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Black);
        arcScale.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
        arcScale.EndAngle = 60F;
        arcScale.MajorTickmark.FormatString = "{0:F0}";
        arcScale.MajorTickmark.ShapeOffset = -11F;
        arcScale.MajorTickmark.ShapeType = TickmarkShapeType.Circular_Style16_1;
        arcScale.MajorTickmark.TextOffset = -20F;
        arcScale.MajorTickmark.TextOrientation = LabelOrientation.LeftToRight;
        arcScale.MaxValue = 100F;
        arcScale.MinorTickCount = 4;
        arcScale.MinorTickmark.ShapeOffset = -4F;
        arcScale.MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.6F, 1F);
        arcScale.MinorTickmark.ShapeType = TickmarkShapeType.Circular_Style16_2;
        arcScale.Name = "arcScaleComponentATag";
        arcScale.RadiusX = 96F;
        arcScale.RadiusY = 96F;
        arcScaleRange1.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Red);
        arcScaleRange1.EndValue = 33F;
        arcScaleRange1.Name = "arcScaleRangeRed0";
        arcScaleRange1.ShapeOffset = 0F;
        arcScaleRange2.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Yellow);
        arcScaleRange2.EndValue = 66F;
        arcScaleRange2.Name = "arcScaleRangeYellow1";
        arcScaleRange2.ShapeOffset = 0F;
        arcScaleRange2.StartValue = 33F;
        arcScaleRange3.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.Lime);
        arcScaleRange3.EndValue = 100F;
        arcScaleRange3.Name = "arcScaleRangeGreen2";
        arcScaleRange3.ShapeOffset = 0F;
        arcScaleRange3.StartValue = 66F;
        arcScale.Ranges.AddRange(new IRange[] { arcScaleRange1, arcScaleRange2, arcScaleRange3 });
        arcScale.StartAngle = -240F;
        arcScale.Value = 31F;
        // 
        // needle
        // 
        needle.ArcScale = arcScale;
        needle.EndOffset = 4F;
        needle.Name = "arcScaleNeedleComponentB1";
        needle.ShapeType = NeedleShapeType.CircularFull_Style17;
        needle.StartOffset = -27F;
        needle.ZOrder = -50;
        // 
        // chartControl
        // 
        chartControl.AppearanceNameSerializable = "Gray";
        chartControl.BackColor = Color.White;
        chartControl.BorderOptions.Visible = false;
        simpleDiagram3D1.PerspectiveAngle = 30;
        simpleDiagram3D1.RotationAngleX = 140;
        simpleDiagram3D1.RotationOrder = DevExpress.XtraCharts.RotationOrder.XYZ;
        simpleDiagram3D1.RotationType = DevExpress.XtraCharts.RotationType.UseAngles;
        chartControl.Diagram = simpleDiagram3D1;
        chartControl.Legend.Visible = false;
        resources.ApplyResources(chartControl, "chartControl1");
        chartControl.Name = "chartControl1";
        chartControl.RuntimeSelection = true;
        // 
        // series1
        // 
        pie3DSeriesLabel1.LineVisible = true;
        piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
        piePointOptions1.ValueNumericOptions.Precision = 0;
        pie3DSeriesLabel1.PointOptions = piePointOptions1;
        series1.Label = pie3DSeriesLabel1;
        piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
        piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
        series1.LegendPointOptions = piePointOptions2;
        resources.ApplyResources(series1, "series2");
        series1.SynchronizePointOptions = false;
        series1.View = pie3DSeriesView1;
        chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
        pie3DSeriesLabel2.LineVisible = true;
        chartControl.SeriesTemplate.Label = pie3DSeriesLabel2;
        chartControl.SeriesTemplate.View = pie3DSeriesView2;
        // 
        // elapsedLabel
        // 
        resources.ApplyResources(elapsedLabel, "label40");
        elapsedLabel.BackColor = Color.Transparent;
        elapsedLabel.Name = "label40";
        // 
        // gridControl
        // 
        resources.ApplyResources(gridControl, "gridControl2");
        gridControl.MainView = gridView;
        gridControl.Name = "gridControl2";
        gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemCheckEdit2, repositoryItemCheckEdit3 });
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
        gridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
        gridView.GridControl = gridControl;
        gridView.Name = "gridView2";
        gridView.OptionsBehavior.AutoPopulateColumns = false;
        gridView.OptionsBehavior.Editable = false;
        gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        gridView.OptionsLayout.Columns.StoreAppearance = true;
        gridView.OptionsView.ColumnAutoWidth = false;
        gridView.OptionsView.EnableAppearanceEvenRow = true;
        gridView.OptionsView.EnableAppearanceOddRow = true;
        gridView.OptionsView.ShowGroupPanel = false;
        // 
        // repositoryItemCheckEdit1
        // 
        resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
        repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
        repositoryItemCheckEdit1.ValueChecked = "true";
        repositoryItemCheckEdit1.ValueUnchecked = "false";
        // 
        // repositoryItemCheckEdit2
        // 
        resources.ApplyResources(repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
        repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
        repositoryItemCheckEdit2.ValueChecked = "true";
        repositoryItemCheckEdit2.ValueUnchecked = "false";
        // 
        // repositoryItemCheckEdit3
        // 
        resources.ApplyResources(repositoryItemCheckEdit3, "repositoryItemCheckEdit3");
        repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
        repositoryItemCheckEdit3.ValueChecked = "true";
        repositoryItemCheckEdit3.ValueUnchecked = "false";
        // 
        // printButton
        // 
        resources.ApplyResources(printButton, "checkPrint");
        printButton.BackColor = Color.Transparent;
        printButton.FlatAppearance.BorderSize = 0;
        printButton.Name = "checkPrint";
        printButton.UseVisualStyleBackColor = true;
        printButton.Click += (printButton_Click);
        // 
        // dataButton
        // 
        resources.ApplyResources(dataButton, "normalRefreshButton");
        dataButton.BackColor = Color.Transparent;
        dataButton.FlatAppearance.BorderSize = 0;
        dataButton.Name = "normalRefreshButton";
        dataButton.UseVisualStyleBackColor = true;
        dataButton.Click += (dataButton_Click);
        // 
        // refreshButton
        // 
        resources.ApplyResources(refreshButton, "forcedRefreshButton");
        refreshButton.BackColor = Color.Transparent;
        refreshButton.FlatAppearance.BorderSize = 0;
        refreshButton.Name = "forcedRefreshButton";
        refreshButton.UseVisualStyleBackColor = true;
        refreshButton.Click += (refreshButton_Click);
        // 
        // headerLabel
        // 
        headerLabel.AutoEllipsis = true;
        headerLabel.BackColor = Color.LightSteelBlue;
        headerLabel.BorderStyle = BorderStyle.FixedSingle;
        resources.ApplyResources(headerLabel, "headerLabelPart");
        headerLabel.MinimumSize = new Size(2, 20);
        headerLabel.Name = "headerLabelPart";
        // 
        // backgroundLayer2
        // 
        backgroundLayer2.ArcScale = arcScale;
        backgroundLayer2.Name = "arcScaleBackgroundLayerComponentBackground1";
        backgroundLayer2.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.95F);
        backgroundLayer2.ShapeType = BackgroundLayerShapeType.CircularHalf_Style2;
        backgroundLayer2.Size = new SizeF(250F, 123F);
        backgroundLayer2.ZOrder = 1000;
        // 
        // toolTip
        // 
        toolTip.AutoPopDelay = 5000;
        toolTip.ForeColor = Color.Red;
        toolTip.InitialDelay = 300;
        toolTip.ReshowDelay = 100;
        toolTip.ToolTipIcon = ToolTipIcon.Info;
        toolTip.ToolTipTitle = "HATA !";
        // 
        // ReportPanel
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(groupControl1);
        Name = "panelizedview";
        Load += (ReportPanel_Load);
        ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
        groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(statusPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(typePictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(tileGroupControl)).EndInit();
        tileGroupControl.ResumeLayout(false);
        tileGroupControl.PerformLayout();
        gaugeControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(circularGauge)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(backgroundLayer)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(arcScale)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(needle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(chartControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(backgroundLayer2)).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Rebuilds the header text in the same "id - Address" form Refresh uses; for report 12 with
    /// Address "Sales" it gives "12 - Sales".
    /// </summary>
    public void UpdateCaption()
    {
        headerLabel.Text = string.Format("{0} - {1}", GetReportId(), GetReportInfo().Address);
    }

    /// <summary>
    /// Runs once when the control loads, so every setter the chosen view needs must already have
    /// been called. Colours from settings pass through Color.FromArgb(int); wrapping that in
    /// FromArgb(0xff, …) forces full opacity, so 0x00FF0000 becomes opaque red instead of
    /// invisible.
    /// </summary>
    private void ReportPanel_Load(object sender, EventArgs e)
    {
        typePictureBox.Visible = false;
        toolTip.Active = false;

        string lgn;
        // Because && binds tighter than ||, this is three alternatives, each pairing one report
        // Code with one ValidationState field equal to zero. Any match turns on the warning
        // tooltip over every view and a red group border.
        if (GetReportInfo().Code == "lu" && AppConfig.Connections.ValidationState.srl == 0 || (GetReportInfo().Code == "lm" && AppConfig.Connections.ValidationState.srn == 0 || GetReportInfo().Code == "lv" && AppConfig.Connections.ValidationState.srm == 0))
        {
            toolTip.Active = true;
            toolTip.ForeColor = Color.Red;
            //tooltips text
            lgn = LocalizedResources.LocalizedString1();
            toolTip.SetToolTip(headerLabel, lgn);
            toolTip.SetToolTip(gridControl, lgn);
            toolTip.SetToolTip(chartControl, lgn);
            toolTip.SetToolTip(gaugeControl, lgn);
            toolTip.SetToolTip(tileGroupControl, lgn);

            groupControl1.Appearance.Options.UseBorderColor = true;
            groupControl1.Appearance.BorderColor = Color.Red;
        }

        gridControl.Dock = DockStyle.Fill;
        gridControl.Visible = this.resultsetType == "SP_TABLE";

        chartControl.Dock = DockStyle.Fill;
        chartControl.Visible = this.resultsetType == "SP_CHART";

        gaugeControl.Dock = DockStyle.Fill;
        gaugeControl.Visible = this.resultsetType == "SP_METER";

        tileGroupControl.Dock = DockStyle.Fill;
        tileGroupControl.Visible = this.resultsetType == "SP_TILE";

        // Samples a colour from the current skin's group panel caption image. It is used as the
        // header background when the report has no MinValue of its own.
        var s = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        var key = DevExpress.Skins.CommonSkins.SkinGroupPanelCaptionTop;
        var element = s[key];
        var image1 = element.Image.Image;
        var bmp1 = new Bitmap(image1);
        var transparentColor = bmp1.GetPixel(5, 5);  //Not: background color

        groupControl1.ShowCaption = false;

        // MinValue sets the header background, made opaque. Without it the sampled skin colour and
        // the skin's caption fore colour are used.
        if (GetReportInfo().MinValue.HasValue)
        {
            headerLabel.BackColor = Color.FromArgb(0xff, Color.FromArgb(GetReportInfo().MinValue.Value));
        }
        else
        {
            headerLabel.BackColor = transparentColor;
            headerLabel.ForeColor = element.Color.ForeColor;
        }

        // MaxValue sets the header text colour through FromArgb(int) alone, so the top byte of the
        // stored value sets the alpha.
        if (GetReportInfo().MaxValue.HasValue)
        {
            headerLabel.ForeColor = Color.FromArgb(GetReportInfo().MaxValue.Value);
        }
        else
        {
            headerLabel.ForeColor = element.Color.ForeColor;
        }

        // StartYear becomes the opaque panel background. The look-and-feel is taken off the
        // default and set to Office2003 first. The gauge later copies this background and the
        // chart reuses StartYear.
        if (GetReportInfo().StartYear.HasValue)
        {
            groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;

            groupControl1.BackColor = Color.FromArgb(0xff, Color.FromArgb(GetReportInfo().StartYear.Value));
        }

        typePictureBox.BringToFront();

        // Stays disabled until a Show method runs. Refresh disables it again at the start of every
        // fetch.
        dataButton.Enabled = false;

        // SP_TABLE hides the data button, so only the chart view keeps it visible; print stays
        // visible for table and chart.
        if (resultsetType == "SP_TABLE")
        {
            dataButton.Visible = false;

            GridHelper.ApplyViewStyling(gridControl);

            typePictureBox.Image = LocalizedResources.uvl();

            // StartRow is the row height in pixels. EndRow and EndColumn colour odd rows,
            // StartColumn and Flags colour even rows.
            if (GetGridSettings().StartRow.HasValue)
            {
                gridView.RowHeight = GetGridSettings().StartRow.Value;
            }

            if (GetGridSettings().EndRow.HasValue)
            {
                gridView.Appearance.OddRow.BackColor = Color.FromArgb(0xff, Color.FromArgb(GetGridSettings().EndRow.Value));
            }

            if (GetGridSettings().EndColumn.HasValue)
            {
                gridView.Appearance.OddRow.ForeColor = Color.FromArgb(GetGridSettings().EndColumn.Value);
            }

            // Odd-row styling is switched on only when EndRow (the odd background) is set. An odd
            // fore colour without a background therefore has no effect; the even rows follow the
            // same rule with StartColumn.
            gridView.OptionsView.EnableAppearanceOddRow = GetGridSettings().EndRow.HasValue;

            if (GetGridSettings().StartColumn.HasValue)
            {
                gridView.Appearance.EvenRow.BackColor = Color.FromArgb(0xff, Color.FromArgb(GetGridSettings().StartColumn.Value));
            }

            if (GetGridSettings().Flags.HasValue)
            {
                gridView.Appearance.EvenRow.ForeColor = Color.FromArgb(GetGridSettings().Flags.Value);
            }

            gridView.OptionsView.EnableAppearanceEvenRow = GetGridSettings().StartColumn.HasValue;
        }
        else if (resultsetType == "SP_CHART")
        {
            typePictureBox.Image = LocalizedResources.GetBitmap012();

            // Chart background order: StartYear if set, else pixel (1,1) of the skin's group panel
            // image, else that skin element's solid centre colour.
            if (GetReportInfo().StartYear.HasValue)
            {
                chartControl.BackColor = Color.FromArgb(0xff, Color.FromArgb(GetReportInfo().StartYear.Value));
            }
            else
            {
                key = DevExpress.Skins.CommonSkins.SkinGroupPanelTop;
                element = s[key];

                if (element.Image != null)
                {
                    image1 = element.Image.Image;
                    var bmp2 = new Bitmap(image1);
                    transparentColor = bmp2.GetPixel(1, 1);

                    chartControl.BackColor = transparentColor;
                }
                else
                {
                    key = DevExpress.Skins.CommonSkins.SkinGroupPanelTop;
                    element = s[key];
                    chartControl.BackColor = element.Color.SolidImageCenterColor;
                }
            }
        }
        else if (resultsetType == "SP_METER")
        {
            #region  sp meter
            dataButton.Visible = false;
            printButton.Visible = false;

            gaugeTitleLabel.Text = GetGaugeSettings().Title;

            // The scale starts as 0–100 with the needle at 0. ShowGaugeData later replaces the
            // maximum with the fetched one and rescales the ranges.
            arcScale.MinValue = 0F;
            arcScale.MaxValue = 100F;
            arcScale.Value = 0F;

            // A BackEase with EaseInOut animates each needle change with an overshoot instead of
            // jumping.
            var be = new BackEase();
            arcScale.EasingFunction = be;
            arcScale.EasingMode = EasingMode.EaseInOut;

            gaugeControl.BackColor = groupControl1.BackColor;

            // Ranges must be rebuilt in a fixed order of up to three entries, because
            // ShowGaugeData reaches them in that order.
            arcScale.Ranges.Clear();

            ArcScaleRange range;

            // Each range is added only when all three fields of its triple have values, though
            // only the first two become start and end. ShowGaugeData repeats these exact checks to
            // find the same ranges by index, so both places must stay in step.
            if (GetGaugeSettings().Limit.HasValue && GetGaugeSettings().Offset.HasValue && GetGaugeSettings().Length.HasValue)
            {
                range = new ArcScaleRange();
                range.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.FromArgb(9, 172, 134));
                range.StartValue = GetGaugeSettings().Limit.Value;
                range.EndValue = GetGaugeSettings().Offset.Value;

                this.arcScale.Ranges.Add(range);
            }

            if (GetGaugeSettings().Width.HasValue && GetGaugeSettings().Height.HasValue && GetGaugeSettings().Depth.HasValue)
            {
                range = new ArcScaleRange();
                range.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.FromArgb(202, 180, 110));
                range.StartValue = GetGaugeSettings().Width.Value;
                range.EndValue = GetGaugeSettings().Height.Value;

                this.arcScale.Ranges.Add(range);
            }

            if (GetGaugeSettings().Level.HasValue && GetGaugeSettings().Sequence.HasValue && GetGaugeSettings().Revision.HasValue)
            {
                range = new ArcScaleRange();
                range.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject(Color.FromArgb(193, 98, 104));
                range.StartValue = GetGaugeSettings().Level.Value;
                range.EndValue = GetGaugeSettings().Sequence.Value;

                this.arcScale.Ranges.Add(range);
            }

            #endregion
        }
        else if (this.resultsetType == "SP_TILE")
        {
            #region SP_TILE

            dataButton.Visible = false;
            printButton.Visible = false;

            tileGroupControl.ShowCaption = false;

            // Caption labels stop auto-sizing so that every caption shares tile 1's width. When
            // OptionalInt01 is set, the value column starts 20 px past the caption's right edge;
            // with caption Left 10 and Width 120, value Left becomes 150.
            tileCaptionLabel1.AutoSize = false;

            if (GetLabelSettings().OptionalInt01.HasValue)
            {
                this.tileCaptionLabel1.Width = GetLabelSettings().OptionalInt01.Value;
                this.tileValueLabel1.Left = this.tileCaptionLabel1.Left + this.tileCaptionLabel1.Width + 20;
            }

            tileCaptionLabel1.Text = GetLabelSettings().TextField01;
            // A caption whose click text is non-empty is drawn underlined with a hand cursor.
            // Clicking it opens ShowTextDialog with that text; the same pattern repeats for tiles
            // 2 to 7.
            if (GetLabelSettings().TextField04 != string.Empty)
            {
                tileCaptionLabel1.Font = GetUnderlineFont();
                tileCaptionLabel1.Cursor = Cursors.Hand;
            }

            // Value labels start blank and are filled only when ShowLabelData receives that tile's
            // result.
            tileValueLabel1.Text = string.Empty;

            if (GetLabelSettings().OptionalInt06.HasValue)
            {
                tileCaptionLabel1.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt06.Value);
                tileValueLabel1.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt06.Value);
            }

            tileCaptionLabel2.AutoSize = false;
            tileCaptionLabel2.Width = this.tileCaptionLabel1.Width;
            tileCaptionLabel2.Text = GetLabelSettings().TextField05;
            if (GetLabelSettings().TextField08 != string.Empty)
            {
                this.tileCaptionLabel2.Font = GetUnderlineFont();
                this.tileCaptionLabel2.Cursor = Cursors.Hand;
            }

            // Tiles 2 to 7 copy tile 1's value column position and width, so resizing tile 1
            // realigns them all.
            this.tileValueLabel2.Left = tileValueLabel1.Left;
            this.tileValueLabel2.Width = this.tileValueLabel1.Width;
            this.tileValueLabel2.Text = string.Empty;
            if (GetLabelSettings().OptionalInt11.HasValue)
            {
                this.tileCaptionLabel2.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt11.Value);
                this.tileValueLabel2.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt11.Value);
            }

            this.tileCaptionLabel3.AutoSize = false;
            this.tileCaptionLabel3.Width = this.tileCaptionLabel1.Width;
            this.tileCaptionLabel3.Text = GetLabelSettings().TextField09;
            if (GetLabelSettings().TextField12 != string.Empty)
            {
                this.tileCaptionLabel3.Font = GetUnderlineFont();
                this.tileCaptionLabel3.Cursor = Cursors.Hand;
            }

            this.tileValueLabel3.Left = tileValueLabel1.Left;
            this.tileValueLabel3.Width = tileValueLabel1.Width;
            this.tileValueLabel3.Text = string.Empty;
            if (GetLabelSettings().OptionalInt16.HasValue)
            {
                this.tileCaptionLabel3.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt16.Value);
                this.tileValueLabel3.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt16.Value);
            }

            this.tileCaptionLabel4.AutoSize = false;
            this.tileCaptionLabel4.Width = tileCaptionLabel1.Width;
            this.tileCaptionLabel4.Text = GetLabelSettings().TextField13;
            if (GetLabelSettings().TextField16 != string.Empty)
            {
                this.tileCaptionLabel4.Font = GetUnderlineFont();
                this.tileCaptionLabel4.Cursor = Cursors.Hand;
            }

            this.tileValueLabel4.Left = this.tileValueLabel1.Left;
            this.tileValueLabel4.Width = this.tileValueLabel1.Width;
            this.tileValueLabel4.Text = string.Empty;
            if (GetLabelSettings().OptionalInt21.HasValue)
            {
                this.tileCaptionLabel4.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt21.Value);
                this.tileValueLabel4.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt21.Value);
            }

            this.tileCaptionLabel5.AutoSize = false;
            this.tileCaptionLabel5.Width = tileCaptionLabel1.Width;
            this.tileCaptionLabel5.Text = GetLabelSettings().TextField17;
            if (GetLabelSettings().TextField20 != string.Empty)
            {
                this.tileCaptionLabel5.Font = GetUnderlineFont();
                this.tileCaptionLabel5.Cursor = Cursors.Hand;
            }

            this.tileValueLabel5.Left = this.tileValueLabel1.Left;
            this.tileValueLabel5.Width = this.tileValueLabel1.Width;
            this.tileValueLabel5.Text = string.Empty;
            if (GetLabelSettings().OptionalInt26.HasValue)
            {
                this.tileCaptionLabel5.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt26.Value);
                this.tileValueLabel5.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt26.Value);
            }

            this.tileCaptionLabel6.AutoSize = false;
            this.tileCaptionLabel6.Width = this.tileCaptionLabel1.Width;
            this.tileCaptionLabel6.Text = GetLabelSettings().TextField21;
            if (GetLabelSettings().TextField24 != string.Empty)
            {
                this.tileCaptionLabel6.Font = GetUnderlineFont();
                this.tileCaptionLabel6.Cursor = Cursors.Hand;
            }

            this.tileValueLabel6.Left = this.tileValueLabel1.Left;
            this.tileValueLabel6.Width = this.tileValueLabel1.Width;
            this.tileValueLabel6.Text = string.Empty;
            if (GetLabelSettings().OptionalInt31.HasValue)
            {
                this.tileCaptionLabel6.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt31.Value);
                this.tileValueLabel6.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt31.Value);
            }

            this.tileCaptionLabel7.AutoSize = false;
            this.tileCaptionLabel7.Width = this.tileCaptionLabel1.Width;
            this.tileCaptionLabel7.Text = GetLabelSettings().TextField25;
            if (GetLabelSettings().TextField28 != string.Empty)
            {
                this.tileCaptionLabel7.Font = GetUnderlineFont();
                this.tileCaptionLabel7.Cursor = Cursors.Hand;
            }

            this.tileValueLabel7.Left = this.tileValueLabel1.Left;
            this.tileValueLabel7.Width = this.tileValueLabel1.Width;
            this.tileValueLabel7.Text = string.Empty;
            if (GetLabelSettings().OptionalInt36.HasValue)
            {
                this.tileCaptionLabel7.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt36.Value);
                this.tileValueLabel7.ForeColor = Color.FromArgb(GetLabelSettings().OptionalInt36.Value);
            }

            #endregion
        }

        // typePictureBox was hidden at the start of Load, so this normally clears the header
        // padding left for the type image.
        if (!typePictureBox.Visible)
            headerLabel.Padding = new Padding(0, 0, 0, 0);

        // The elapsed label, the buttons and the status image take the header's final background
        // so the strip reads as one bar.
        elapsedLabel.BackColor = headerLabel.BackColor;
        refreshButton.BackColor = headerLabel.BackColor;
        dataButton.BackColor = headerLabel.BackColor;
        printButton.BackColor = headerLabel.BackColor;

        //Düğmelerin gösterilmiş olup olmamasına göre sütunları düzene sokalım
        if (!dataButton.Visible) refreshButton.Left += (refreshButton.Width);
        // Each hidden button frees one button width, which is given to the buttons left of it.
        // With both data and print hidden (gauge and tile), refresh moves right by two widths and
        // the data button by one.
        if (!printButton.Visible) { refreshButton.Left += (refreshButton.Width); dataButton.Left += dataButton.Width; }

        // The elapsed label is fixed at 50 px and sits directly left of the refresh button's final
        // position, so it must follow the shifts above.
        elapsedLabel.Width = 50;
        elapsedLabel.Left = refreshButton.Left - elapsedLabel.Width;

        statusPictureBox.Image = LocalizedResources.GetImage110();
        statusPictureBox.BackColor = headerLabel.BackColor;

        // Right-aligns the status image 5 px inside the header's right edge.
        statusPictureBox.Left = headerLabel.Width - statusPictureBox.Width - 5;
    }

    /// <summary>
    /// Runs on the UI thread, either directly or through gridUpdater via Invoke. It shows the
    /// table, which may be trimmed first.
    /// </summary>
    private void ShowGridData(GridControl grid, DataTable table)
    {
        // The whole seconds since the fetch began, so a fetch of 75 seconds shows "75 Sn...".
        // The same applies in the other Show methods.
        elapsedLabel.Text = ((int)DateTime.Now.Subtract(fetchingStartDateTime).TotalSeconds).ToString() + " Sn...";
        refreshButton.Enabled = true;
        dataButton.Enabled = true;

        // Version caps the rows kept by removing from the end. With 10 rows and Version 3, rows at
        // indexes 9 down to 3 go, and the loop stops once Count equals 3.
        if (GetGridSettings().Version.HasValue)
        {
            for (int i = table.Rows.Count; i > 0; i--)
            {
                if (table.Rows.Count <= GetGridSettings().Version.Value) break;
                table.Rows.RemoveAt(i - 1);
            }
        }

        gridControl.DataSource = table;

        // The designer turned AutoPopulateColumns off, so columns must be built here from the new
        // data source. Refresh clears them before each fetch.
        gridView.PopulateColumns();

        // Every column is made read-only and unfocusable, on top of the view-level Editable =
        // false.
        foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView.Columns)
        {
            c.OptionsColumn.ReadOnly = true;
            c.OptionsColumn.AllowEdit = false;
            c.OptionsColumn.AllowFocus = false;
        }

        // Focuses the first row, sizes the columns to their content and scrolls back to the left
        // edge for each new result.
        GridHelper.FocusFirstRow(gridView);
        gridView.BestFitColumns();
        gridView.LeftCoord = 0;
    }

    /// <summary>
    /// One point per row: the first column is the argument and the second the value. A table
    /// with fewer than two columns leaves the series empty.
    /// </summary>
    private void ShowChartData(ChartControl chart, DataTable table)
    {
        elapsedLabel.Text = ((int)DateTime.Now.Subtract(fetchingStartDateTime).TotalSeconds).ToString() + " Sn...";
        refreshButton.Enabled = true;
        dataButton.Enabled = true;

        // Points are cleared before the column check, so a result with too few columns empties the
        // pie instead of keeping old points.
        chart.Series[0].Points.Clear();
        if (table.Columns.Count < 2)
            return;

        foreach (DataRow row in table.Rows)
        {
            double value = row[1] == DBNull.Value ? 0d : Convert.ToDouble(row[1]);
            chart.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(row[0].ToString(), value));
        }
    }

    /// <summary>
    /// Table 0, cell [0,0], is the current value and table 1, cell [0,0], is the maximum. With
    /// value 42 and maximum 300 the scale becomes 0–300 with the needle at 42, and every range
    /// bound is multiplied by 3.
    /// </summary>
    private void ShowGaugeData(ArcScaleComponent scale, DataSet ds)
    {
        elapsedLabel.Text = ((int)DateTime.Now.Subtract(fetchingStartDateTime).TotalSeconds).ToString() + " Sn...";
        refreshButton.Enabled = true;
        dataButton.Enabled = true;

        scale.MinValue = 0F;
        scale.AutoRescaling = true;

        // The gauge fetch asks for two result sets (the value and the maximum); a set without
        // both tables or rows leaves the scale unchanged apart from min and auto rescaling.
        if (ds.Tables.Count < 2 || ds.Tables[0].Rows.Count <= 0 || ds.Tables[1].Rows.Count <= 0)
            return;

        try
        {
            double cur = 0d;

            // An unreadable value or maximum falls back to 0 without an error. A maximum of 0
            // makes fct 0, which collapses every range to 0–0.
            try
            {
                cur = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch
            {
            }

            double max = 0d;

            try
            {
                max = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
            }
            catch
            {
            }

            scale.MaxValue = (float)max;
            // The value is assigned only when it differs, so an unchanged reading does not restart
            // the easing animation.
            if (scale.Value != cur)
            {
                scale.Value = (float)cur;
            }

            // Settings store range bounds as percentages of the maximum. Dividing the maximum by
            // 100 gives the factor that turns them into scale units.
            float fct = (float)max / 100F;

            // Load adds a range only when its three settings all have values, so the ranges are
            // reached in the order Load added them, with the same checks.
            int index = 0;
            if (GetGaugeSettings().Limit.HasValue && GetGaugeSettings().Offset.HasValue && GetGaugeSettings().Length.HasValue)
            {
                this.arcScale.Ranges[index].StartValue = GetGaugeSettings().Limit.Value * fct;
                this.arcScale.Ranges[index++].EndValue = GetGaugeSettings().Offset.Value * fct;
            }

            if (GetGaugeSettings().Width.HasValue && GetGaugeSettings().Height.HasValue && GetGaugeSettings().Depth.HasValue)
            {
                this.arcScale.Ranges[index].StartValue = GetGaugeSettings().Width.Value * fct;
                this.arcScale.Ranges[index++].EndValue = GetGaugeSettings().Height.Value * fct;
            }

            if (GetGaugeSettings().Level.HasValue && GetGaugeSettings().Sequence.HasValue && GetGaugeSettings().Revision.HasValue)
            {
                this.arcScale.Ranges[index].StartValue = GetGaugeSettings().Level.Value * fct;
                this.arcScale.Ranges[index].EndValue = GetGaugeSettings().Sequence.Value * fct;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Shows only the first cell of the first row. An empty result leaves the text blank, as
    /// Refresh cleared it.
    /// </summary>
    private void ShowLabelData(System.Windows.Forms.Label label, DataTable dt)
    {
        elapsedLabel.Text = ((int)DateTime.Now.Subtract(fetchingStartDateTime).TotalSeconds).ToString() + " Sn...";
        refreshButton.Enabled = true;
        dataButton.Enabled = true;

        if (dt.Columns.Count > 0 && dt.Rows.Count > 0)
        {
            label.Text = dt.Rows[0][0].ToString();
        }
    }

    /// <summary>
    /// Single-table callback used by the grid, chart and tile fills. A null table is dropped, with
    /// no status change and no notification; otherwise it is wrapped in a DataSet so both callbacks
    /// share one path.
    /// </summary>
    private void HandleDataTable(int requestId, object target, string query, DataTable table)
    {
        if (table == null)
            return;

        var ds = new DataSet();
        ds.Tables.Add(table);

        this.HandleDataSet(requestId, target, query, ds);
    }

    private void HandleDataSet(int requestId, object target, string query, DataSet ds)
    {
        // Stored before the null check, so an empty or null result still replaces what the data
        // button would show.
        this.lastDataSet = ds;

        if (ds == null || ds.Tables.Count == 0)
            return;

        // When called off the UI thread, the matching updater is run through Invoke, which blocks
        // until the UI thread has run it. Grid, chart and tile pass the DataAccess target and
        // first table; the gauge gets the whole set.
        if (this.InvokeRequired)
        {   //the method was being run on a Worker thread
            if (this.resultsetType == "SP_TABLE")
            {
                this.Invoke(gridUpdater, new object[] { target, ds.Tables[0] });
            }
            else if (this.resultsetType == "SP_CHART")
            {
                this.Invoke(chartUpdater, new object[] { target, ds.Tables[0] });
            }
            else if (this.resultsetType == "SP_METER")
            {
                this.Invoke(gaugeUpdater, new object[] { target, ds });
            }
            else if (this.resultsetType == "SP_TILE")
            {
                this.Invoke(labelUpdater, new object[] { target, ds.Tables[0] });
            }
        }
        else
        {   //the method was being run on the MAIN thread
            // On the UI thread, grid, chart and gauge use this panel's own controls rather than
            // the target. Tiles still need the target cast to a Label, since each of the seven
            // fetches fills a different label.
            if (this.resultsetType == "SP_TABLE")
                gridUpdater(gridControl, ds.Tables[0]);
            else if (this.resultsetType == "SP_CHART")
                chartUpdater(chartControl, ds.Tables[0]);
            else if (this.resultsetType == "SP_METER")
                gaugeUpdater(arcScale, ds);
            else if (this.resultsetType == "SP_TILE")
                this.ShowLabelData((System.Windows.Forms.Label)target, ds.Tables[0]);
        }

        // On the fetch thread this image is set through Invoke too, like the view updates above.
        if (this.InvokeRequired)
            this.Invoke((MethodInvoker)delegate { this.statusPictureBox.Image = LocalizedResources.GetImage96(); });
        else
            this.statusPictureBox.Image = LocalizedResources.GetImage96();

        // Called on whichever thread ran this method, not marshalled to the UI thread. Any
        // exception from the callback is swallowed. With tiles, it is called once per delivered
        // label result.
        if (this.GetProgressNotifier() != null)
            try
            {
                this.GetProgressNotifier()(this.GetReportId());
            }
            catch
            {
            }
    }

    /// <summary>
    /// Returns a new underlined Font based on tile 1's caption font each time it is called.
    /// </summary>
    private Font GetUnderlineFont()
    {
        return new System.Drawing.Font(tileCaptionLabel1.Font, System.Drawing.FontStyle.Underline);
    }

    /// <summary>
    /// Records the start time that the Show methods subtract, shows "..." and disables refresh and
    /// data until a result arrives. It then clears the visible view and starts the fetch that
    /// matches the view type. A view whose query text is blank starts no fetch, so its buttons stay
    /// disabled.
    /// </summary>
    public void Refresh()
    {
        this.fetchingStartDateTime = DateTime.Now;

        elapsedLabel.Text = "...";

        refreshButton.Enabled = false;
        dataButton.Enabled = false;

        this.lastDataSet = null;

        statusPictureBox.Image = LocalizedResources.GetImage112();

        if (this.resultsetType == "SP_TABLE")
        {
            gridControl.DataSource = null;
            gridView.Columns.Clear();
            // Table refresh also rewrites the header with the same "id - Address" text as
            // UpdateCaption.
            headerLabel.Text = string.Format("{0} - {1}", this.GetReportId(), this.GetReportInfo().Address);

            if (GetGridSettings().Title.Trim() != string.Empty)
            {
                this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.gridControl, GetGridSettings().Title,
                    new DataAccess.DataTableCallback(this.HandleDataTable));
            }
        }
        else if (this.resultsetType == "SP_CHART")
        {
            this.chartControl.Series[0].Points.Clear();
            this.chartControl.Series[0].DataSource = null;

            if (this.GetChartSource().Note.Trim() != string.Empty)
            {
                this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.chartControl, this.GetChartSource().Note,
                    new DataAccess.DataTableCallback(this.HandleDataTable));
            }
        }
        else if (this.resultsetType == "SP_METER")
        {
            this.arcScale.Value = 0F;

            // The gauge needs both queries. Their order in the collection is the order
            // ShowGaugeData expects: value table first, maximum second.
            if (GetGaugeSettings().Body.Trim() != string.Empty && GetGaugeSettings().Summary.Trim() != string.Empty)
            {
                var outpList = new StringCollection();
                outpList.Add(GetGaugeSettings().Body);
                outpList.Add(GetGaugeSettings().Summary);

                this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.arcScale, outpList,
                    new DataAccess.DataSetCallback(this.HandleDataSet));
            }
        }
        else if (this.resultsetType == "SP_TILE")
        {
            tileValueLabel1.Text = string.Empty;
            tileValueLabel2.Text = String.Empty;
            tileValueLabel3.Text = String.Empty;
            tileValueLabel4.Text = String.Empty;
            tileValueLabel5.Text = String.Empty;
            tileValueLabel6.Text = String.Empty;
            tileValueLabel7.Text = String.Empty;

            // One fetch per tile, each with its own label as target, so the seven results arrive
            // independently. fetchThread is reassigned by each call.
            this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.tileValueLabel1, GetLabelSettings().TextField02, new DataAccess.DataTableCallback(this.HandleDataTable));
            this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.tileValueLabel2, GetLabelSettings().TextField06, new DataAccess.DataTableCallback(this.HandleDataTable));
            this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.tileValueLabel3, GetLabelSettings().TextField10, new DataAccess.DataTableCallback(this.HandleDataTable));
            this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.tileValueLabel4, GetLabelSettings().TextField14, new DataAccess.DataTableCallback(this.HandleDataTable));
            this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.tileValueLabel5, GetLabelSettings().TextField18, new DataAccess.DataTableCallback(this.HandleDataTable));
            this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.tileValueLabel6, GetLabelSettings().TextField22, new DataAccess.DataTableCallback(this.HandleDataTable));
            this.fetchThread = DataAccess.StartBackgroundFill(this.GetReportId(), this.tileValueLabel7, GetLabelSettings().TextField26, new DataAccess.DataTableCallback(this.HandleDataTable));
        }
    }

    public void HideView()
    {
        this.Visible = false;
    }

    public void ShowView()
    {
        this.Visible = true;
    }

    private void refreshButton_Click(object sender, EventArgs e)
    {
        Refresh();
    }

    /// <summary>
    /// Aborts the thread stored by the most recent StartBackgroundFill call, if there is one.
    /// </summary>
    public void AbortLoad()
    {
        if (this.fetchThread != null)
            this.fetchThread.Abort();
    }

    /// <summary>
    /// Opens a modal GridForm2 over the first table of the last result and disposes it once closed.
    /// Nothing happens before a result has arrived or after Refresh cleared it.
    /// </summary>
    private void dataButton_Click(object sender, EventArgs e)
    {
        if (this.lastDataSet != null && this.lastDataSet.Tables.Count > 0)
        {
            GridForm2 msg = new GridForm2(headerLabel.Text, this.lastDataSet.Tables[0]);
            msg.FormatStaticValueLookUp();
            ((Form)msg).ShowDialog();
            msg.Dispose();
        }
    }

    /// <summary>
    /// Shows a tile's click text in a modal GridForm2 titled with the header text. An empty string
    /// opens nothing.
    /// </summary>
    private void ShowTextDialog(string result)
    {
        if (result != string.Empty)
        {
            GridForm2 msgBxEx = new GridForm2(headerLabel.Text, result);
            msgBxEx.FormatStaticValueLookUp();
            ((Form)msgBxEx).ShowDialog();
            msgBxEx.Dispose();
        }
    }

    private void tileCaption1_Click(object sender, EventArgs e)
    {
        ShowTextDialog(GetLabelSettings().TextField04);
    }

    private void tileCaption2_Click(object sender, EventArgs e)
    {
        ShowTextDialog(GetLabelSettings().TextField08);
    }

    private void tileCaption3_Click(object sender, EventArgs e)
    {
        ShowTextDialog(GetLabelSettings().TextField12);
    }

    private void tileCaption4_Click(object sender, EventArgs e)
    {
        ShowTextDialog(GetLabelSettings().TextField16);
    }

    private void tileCaption5_Click(object sender, EventArgs e)
    {
        ShowTextDialog(GetLabelSettings().TextField20);
    }

    private void tileCaption6_Click(object sender, EventArgs e)
    {
        ShowTextDialog(GetLabelSettings().TextField24);
    }

    private void tileCaption7_Click(object sender, EventArgs e)
    {
        ShowTextDialog(GetLabelSettings().TextField28);
    }

    /// <summary>
    /// Prints the current time from Clock.NowText right-aligned in a 15-unit bordered band at y =
    /// 60 across the page header, in bold 10-pt Times New Roman.
    /// </summary>
    private void printLink_CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
    {
        e.Graph.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Far);
        e.Graph.Font = new Font("Times New Roman", 10F, FontStyle.Bold);

        RectangleF r = new RectangleF(0, 60, e.Graph.ClientPageSize.Width, 15);
        e.Graph.BorderColor = Color.FromArgb(219, 214, 200);
        e.Graph.BackColor = Color.FromArgb(244, 242, 237);
        e.Graph.DrawString(Clock.NowText(), Color.Black, r, BorderSide.All);
    }

    /// <summary>
    /// Only the table and chart views have a print path; Load hides the print button for the gauge
    /// and tile views.
    /// </summary>
    private void printButton_Click(object sender, EventArgs e)
    {
        if (this.resultsetType == "SP_TABLE")
        {
            string info = headerLabel.Text;
            // The header text is passed through TextFormatter.igb with " - " before use as the
            // print title; the chart path below does the same.
            info = TextFormatter.igb(info, " - ", true);

            DataGridFilterForm.PrintGridPreview(this.gridView, info, null);
        }
        else if (this.resultsetType == "SP_CHART")
        {
            // Before building the print link, the chart is given a transparent background and set
            // to stretch over the page; the print is landscape A4 with the time band above.
            this.chartControl.BackColor = Color.Transparent;
            this.chartControl.OptionsPrint.SizeMode = PrintSizeMode.Stretch;

            var pl = new PrintableComponentLink(new PrintingSystem());
            pl.Landscape = true;
            pl.PaperKind = PaperKind.A4;
            pl.Component = this.chartControl;
            pl.CreateMarginalHeaderArea += new CreateAreaEventHandler(this.printLink_CreateMarginalHeaderArea);

            var x = TextFormatter.igb(headerLabel.Text, " - ", true);

            //Title
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Text = x;
            chartTitle.Font = new Font("Times New Roman", 15);
            chartTitle.TextColor = Color.Navy;

            ((System.Collections.IList)this.chartControl.Titles).Clear();
            this.chartControl.Titles.Add(chartTitle);

            try
            {
                pl.ShowPreviewDialog();
                ((System.Collections.IList)this.chartControl.Titles).Clear();
            }
            catch
            {
                Logger.nkz(LocalizedResources.GetString208());
            }
        }
    }

    /// <summary>
    /// Signatures of the callbacks. The four updater types match the Show methods so their
    /// instances can be passed to Control.Invoke with an object array of the same two arguments.
    /// </summary>
    public delegate void ProgressNotifier(int reportId);
    public delegate void ChartUpdater(ChartControl chartControl, DataTable table);
    public delegate void GaugeUpdater(ArcScaleComponent scale, DataSet dataSet);
    public delegate void LabelUpdater(System.Windows.Forms.Label label, DataTable table);
    public delegate void GridUpdater(GridControl gridControl, DataTable table);
}
