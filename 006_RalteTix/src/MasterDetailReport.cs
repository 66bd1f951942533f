/*
 * Builds a printable report for one record id. The constructor loads a master table and two child
 * tables for that id into one DataSet and relates each child to the master on a shared key column.
 * It then binds labels and two nested detail report bands to those tables and relations.
 * InitializeComponent assembles the band tree and hooks OnMasterRowChanged, which runs as the
 * master band reaches each row. That handler fills the time and note labels by hand and decides
 * whether to show the result panel, a status message or the two child lists.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

public sealed partial class MasterDetailReport : DevExpress.XtraReports.UI.XtraReport
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    private DevExpress.XtraReports.UI.XRPanel masterPanel;
    private DevExpress.XtraReports.UI.XRLabel captionLabel1;
    private DevExpress.XtraReports.UI.XRLabel captionLabel2;
    private DevExpress.XtraReports.UI.XRLabel captionLabel3;
    private DevExpress.XtraReports.UI.XRLabel captionLabel4;
    private DevExpress.XtraReports.UI.XRLabel captionLabel5;
    private DevExpress.XtraReports.UI.XRLabel valueLabel1;
    private DevExpress.XtraReports.UI.XRLabel valueLabel2;
    private DevExpress.XtraReports.UI.XRLabel valueLabel3;
    private DevExpress.XtraReports.UI.XRLabel valueLabel4;
    private DevExpress.XtraReports.UI.XRLabel valueLabel5;
    private DevExpress.XtraReports.UI.XRPanel titlePanel;
    private DevExpress.XtraReports.UI.XRLabel captionLabel6;
    private DevExpress.XtraReports.UI.XRLabel valueLabel6;
    private DevExpress.XtraReports.UI.XRLabel captionLabel7;
    private DevExpress.XtraReports.UI.XRLabel valueLabel7;
    private DevExpress.XtraReports.UI.XRLabel captionLabel8;
    private DevExpress.XtraReports.UI.XRLabel valueLabel8;
    private DevExpress.XtraReports.UI.XRLabel captionLabel9;
    private DevExpress.XtraReports.UI.XRLabel valueLabel9;
    private DevExpress.XtraReports.UI.XRLabel captionLabel10;
    private DevExpress.XtraReports.UI.XRLabel valueLabel10;
    private DevExpress.XtraReports.UI.XRLabel captionLabel11;
    private DevExpress.XtraReports.UI.XRLabel valueLabel11;
    private DevExpress.XtraReports.UI.XRLabel captionLabel12;
    private DevExpress.XtraReports.UI.XRLabel valueLabel12;
    private DevExpress.XtraReports.UI.XRLabel timeLabel1;
    private DevExpress.XtraReports.UI.XRLabel noteLabel1;
    private DevExpress.XtraReports.UI.XRLabel timeLabel2;
    private DevExpress.XtraReports.UI.XRLabel noteLabel2;
    private DevExpress.XtraReports.UI.XRLabel timeLabel3;
    private DevExpress.XtraReports.UI.XRLabel noteLabel3;
    private DevExpress.XtraReports.UI.XRLabel timeLabel4;
    private DevExpress.XtraReports.UI.XRLabel noteLabel4;
    private DevExpress.XtraReports.UI.XRLabel timeLabel5;
    private DevExpress.XtraReports.UI.XRLabel noteLabel5;
    private DevExpress.XtraReports.UI.XRLabel statusLabel;
    private DevExpress.XtraReports.UI.XRLabel firstValueLabel1;
    private DevExpress.XtraReports.UI.XRLabel firstValueLabel2;
    private DevExpress.XtraReports.UI.XRLabel firstHeaderLabel;
    private DevExpress.XtraReports.UI.XRLabel firstColumnLabel2;
    private DevExpress.XtraReports.UI.XRLabel secondHeaderLabel;
    private DevExpress.XtraReports.UI.XRLabel secondValueLabel1;
    private DevExpress.XtraReports.UI.XRLabel secondValueLabel2;
    private DevExpress.XtraReports.UI.XRLine firstHeaderLine;
    private DevExpress.XtraReports.UI.XRLabel resultCaptionLabel1;
    private DevExpress.XtraReports.UI.XRLabel resultValueLabel1;
    private DevExpress.XtraReports.UI.XRLabel resultCaptionLabel4;
    private DevExpress.XtraReports.UI.XRLabel resultValueLabel4;
    private DevExpress.XtraReports.UI.XRLabel resultCaptionLabel2;
    private DevExpress.XtraReports.UI.XRLabel resultValueLabel2;
    private DevExpress.XtraReports.UI.XRLabel firstColumnLabel1;
    private DevExpress.XtraReports.UI.XRLabel resultValueLabel3;
    private DevExpress.XtraReports.UI.XRPanel firstHeaderPanel;
    private DevExpress.XtraReports.UI.XRLabel resultCaptionLabel3;
    private DevExpress.XtraReports.UI.XRPanel secondHeaderPanel;
    private DevExpress.XtraReports.UI.XRLabel secondColumnLabel1;
    private DevExpress.XtraReports.UI.XRLabel secondColumnLabel2;
    private DevExpress.XtraReports.UI.XRPanel resultTitlePanel;
    private DevExpress.XtraReports.UI.XRLabel resultTitleLabel;
    private DevExpress.XtraReports.UI.XRLine secondHeaderLine;
    private DevExpress.XtraReports.UI.XRPanel resultPanel;
    private DevExpress.XtraReports.UI.XRPanel statusPanel;
    private DevExpress.XtraReports.UI.XRLabel titleLabel;
    private DevExpress.XtraReports.UI.DetailReportBand masterReport;
    private DevExpress.XtraReports.UI.DetailBand masterDetail;
    private DevExpress.XtraReports.UI.DetailReportBand firstDetailReport;
    private DevExpress.XtraReports.UI.DetailBand firstDetail;
    private DevExpress.XtraReports.UI.GroupHeaderBand firstGroupHeader;
    private DevExpress.XtraReports.UI.DetailReportBand secondDetailReport;
    private DevExpress.XtraReports.UI.DetailBand secondDetail;
    private DevExpress.XtraReports.UI.GroupHeaderBand secondGroupHeader;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private ReportArgs reportArgs;
    private int recordId;
    /// <summary>
    /// Holds the three tables and both relations; the constructor fills it, and OnMasterRowChanged
    /// reads its child tables' row counts.
    /// </summary>
    private DataSet reportData;

    public MasterDetailReport(ReportArgs args, int id)
    {
        // Must run first, because every band and label used by the bindings below is created there
        // and is null until then.
        InitializeComponent();
        reportArgs = args;
        recordId = id;
        string title = LocalizedResources.qdj();
        ReportPageBuilder pageBuilder = new ReportPageBuilder(this, title);
        pageBuilder.BuildPageHeader();

        reportData = new DataSet();
        // The id goes through DataAccess.ToSqlStringOr before being formatted into the query text.
        // The last argument is the key that later Tables[...] lookups use, so both must stay the
        // same string.
        DataTable masterTable = DataAccess.FillTable(string.Format(StringTable.nmb(-1734122020), DataAccess.ToSqlStringOr(new int?(id), StringTable.nmb(-1733848478))), StringTable.nmb(-1733824643));
        reportData.Tables.Add(masterTable);
        DataTable firstTable = DataAccess.FillTable(string.Format(StringTable.nmb(-1734121619), DataAccess.ToSqlStringOr(new int?(id), StringTable.nmb(-1733848478))), StringTable.nmb(-1734123066));
        reportData.Tables.Add(firstTable);
        // createConstraints is false, so no unique or foreign-key constraint is added, and child
        // rows without a matching master row do not throw. The relation name becomes
        // firstDetailReport's DataMember, which limits that band to child rows of the current
        // master row.
        reportData.Relations.Add(StringTable.nmb(-1734123223), reportData.Tables[StringTable.nmb(-1733824643)].Columns[StringTable.nmb(-1733848478)], reportData.Tables[StringTable.nmb(-1734123066)].Columns[StringTable.nmb(-1733848478)], false);
        DataTable secondTable = DataAccess.FillTable(string.Format(StringTable.nmb(-1734123250), DataAccess.ToSqlStringOr(new int?(id), StringTable.nmb(-1733848478))), StringTable.nmb(-1734122499));
        reportData.Tables.Add(secondTable);
        // Same pattern as the first relation, on the same key column, for the second child table;
        // secondDetailReport uses this relation name as its DataMember.
        reportData.Relations.Add(StringTable.nmb(-1734122553), reportData.Tables[StringTable.nmb(-1733824643)].Columns[StringTable.nmb(-1733848478)], reportData.Tables[StringTable.nmb(-1734122499)].Columns[StringTable.nmb(-1733848478)], false);

        // Leaves the top-level report unbound, so all row iteration happens in masterReport rather
        // than in the report's own Detail band.
        DataSource = null;
        DataMember = string.Empty;

        masterReport.DataSource = reportData;
        masterReport.DataMember = StringTable.nmb(-1733824643);
        // Every label binds the same property key through a path resolved against reportData, so a
        // path must name a table and a column that exist in the DataSet.
        resultValueLabel1.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122713));
        resultValueLabel4.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122749));
        resultValueLabel2.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122654));
        resultValueLabel3.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122687));
        valueLabel5.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144530));
        valueLabel4.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144565));
        valueLabel3.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144559));
        valueLabel2.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144708));
        valueLabel9.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734121230));
        valueLabel1.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144669));
        valueLabel6.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144702));
        // These two bind to the master DataTable itself rather than to the DataSet, so their paths
        // are column names relative to that table.
        valueLabel11.DataBindings.Add(StringTable.nmb(-1733962622), reportData.Tables[StringTable.nmb(-1733824643)], StringTable.nmb(-1734122848));
        valueLabel12.DataBindings.Add(StringTable.nmb(-1733962622), reportData.Tables[StringTable.nmb(-1733824643)], StringTable.nmb(-1734122774));
        valueLabel7.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144073));
        valueLabel8.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734144109));

        firstDetailReport.DataSource = reportData;
        // Binding to the relation name instead of the child table is what makes this nested band
        // follow the master row.
        firstDetailReport.DataMember = StringTable.nmb(-1734123223);
        firstValueLabel1.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122812));
        firstValueLabel2.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122959));

        secondDetailReport.DataSource = reportData;
        secondDetailReport.DataMember = StringTable.nmb(-1734122553);
        secondValueLabel1.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122911));
        secondValueLabel2.DataBindings.Add(StringTable.nmb(-1733962622), reportData, StringTable.nmb(-1734122915));
    }

    /// <summary>
    /// Disposes the designer container only on an explicit dispose, then lets the base report
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, applies each one's stored layout by its name, then nests the bands.
    /// masterReport holds masterDetail plus the two nested detail reports, and the Level values 0
    /// and 1 put the first list before the second. Both Detail and masterDetail break the page
    /// before the band, so each master row starts on a new page. It also subscribes
    /// OnMasterRowChanged to masterReport's DataSourceRowChanged.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterDetailReport));
        Detail = new DevExpress.XtraReports.UI.DetailBand();
        masterPanel = new DevExpress.XtraReports.UI.XRPanel();
        captionLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        titlePanel = new DevExpress.XtraReports.UI.XRPanel();
        titleLabel = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        captionLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        valueLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        timeLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        noteLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        timeLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        noteLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        timeLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        noteLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        timeLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        noteLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        timeLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        noteLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        resultPanel = new DevExpress.XtraReports.UI.XRPanel();
        resultTitlePanel = new DevExpress.XtraReports.UI.XRPanel();
        resultTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
        resultCaptionLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        resultCaptionLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        resultCaptionLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        resultValueLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        resultValueLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        resultValueLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        resultCaptionLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        resultValueLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        statusPanel = new DevExpress.XtraReports.UI.XRPanel();
        statusLabel = new DevExpress.XtraReports.UI.XRLabel();
        PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
        PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
        firstValueLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        firstValueLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        firstColumnLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        firstHeaderPanel = new DevExpress.XtraReports.UI.XRPanel();
        firstHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        firstColumnLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        firstHeaderLine = new DevExpress.XtraReports.UI.XRLine();
        secondValueLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        secondValueLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        secondHeaderPanel = new DevExpress.XtraReports.UI.XRPanel();
        secondHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        secondColumnLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        secondColumnLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        secondHeaderLine = new DevExpress.XtraReports.UI.XRLine();
        masterReport = new DevExpress.XtraReports.UI.DetailReportBand();
        masterDetail = new DevExpress.XtraReports.UI.DetailBand();
        firstDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        firstDetail = new DevExpress.XtraReports.UI.DetailBand();
        firstGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
        secondDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        secondDetail = new DevExpress.XtraReports.UI.DetailBand();
        secondGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
        TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
        BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

        resources.ApplyResources(Detail, StringTable.nmb(-1734137762));
        Detail.Name = StringTable.nmb(-1734137762);
        Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
        Detail.PageBreak = PageBreak.BeforeBand;

        masterPanel.Borders = BorderSide.All;
        masterPanel.Controls.AddRange(new XRControl[] {
            captionLabel1,
            captionLabel2,
            captionLabel3,
            captionLabel4,
            captionLabel5,
            valueLabel1,
            valueLabel2,
            valueLabel3,
            valueLabel4,
            valueLabel5,
            titlePanel,
            captionLabel6,
            valueLabel6,
            captionLabel7,
            valueLabel7,
            captionLabel8,
            valueLabel8,
            captionLabel9,
            valueLabel9,
            captionLabel10,
            valueLabel10,
            captionLabel11,
            valueLabel11,
            captionLabel12,
            valueLabel12,
            timeLabel1,
            noteLabel1,
            timeLabel2,
            noteLabel2,
            timeLabel3,
            noteLabel3,
            timeLabel4,
            noteLabel4,
            timeLabel5,
            noteLabel5});
        resources.ApplyResources(masterPanel, StringTable.nmb(-1734136928));
        masterPanel.Name = StringTable.nmb(-1734136928);
        masterPanel.StylePriority.UseBorders = false;

        captionLabel1.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel1, StringTable.nmb(-1734146562));
        captionLabel1.Name = StringTable.nmb(-1734146562);
        captionLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel1.StylePriority.UseBorders = false;
        captionLabel1.StylePriority.UseFont = false;

        captionLabel2.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel2, StringTable.nmb(-1734146594));
        captionLabel2.Name = StringTable.nmb(-1734146594);
        captionLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel2.StylePriority.UseBorders = false;
        captionLabel2.StylePriority.UseFont = false;

        captionLabel3.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel3, StringTable.nmb(-1734146757));
        captionLabel3.Name = StringTable.nmb(-1734146757);
        captionLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel3.StylePriority.UseBorders = false;
        captionLabel3.StylePriority.UseFont = false;

        captionLabel4.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel4, StringTable.nmb(-1734146811));
        captionLabel4.Name = StringTable.nmb(-1734146811);
        captionLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel4.StylePriority.UseBorders = false;
        captionLabel4.StylePriority.UseFont = false;

        captionLabel5.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel5, StringTable.nmb(-1734146719));
        captionLabel5.Name = StringTable.nmb(-1734146719);
        captionLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel5.StylePriority.UseBorders = false;
        captionLabel5.StylePriority.UseFont = false;

        valueLabel1.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel1, StringTable.nmb(-1734146745));
        valueLabel1.Name = StringTable.nmb(-1734146745);
        valueLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel1.StylePriority.UseBorders = false;

        valueLabel2.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel2, StringTable.nmb(-1734146912));
        valueLabel2.Name = StringTable.nmb(-1734146912);
        valueLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel2.StylePriority.UseBorders = false;

        valueLabel3.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel3, StringTable.nmb(-1734146933));
        valueLabel3.Name = StringTable.nmb(-1734146933);
        valueLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel3.StylePriority.UseBorders = false;

        valueLabel4.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel4, StringTable.nmb(-1734146928));
        valueLabel4.Name = StringTable.nmb(-1734146928);
        valueLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel4.StylePriority.UseBorders = false;

        valueLabel5.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel5, StringTable.nmb(-1734146824));
        valueLabel5.Name = StringTable.nmb(-1734146824);
        valueLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel5.StylePriority.UseBorders = false;

        titlePanel.AnchorVertical = VerticalAnchorStyles.Top;
        resources.ApplyResources(titlePanel, StringTable.nmb(-1734146873));
        titlePanel.Borders = BorderSide.None;
        titlePanel.Controls.AddRange(new XRControl[] {
            titleLabel});
        titlePanel.Name = StringTable.nmb(-1734146873);
        titlePanel.StylePriority.UseBackColor = false;
        titlePanel.StylePriority.UseBorders = false;

        titleLabel.Borders = BorderSide.None;
        resources.ApplyResources(titleLabel, StringTable.nmb(-1734147011));
        titleLabel.Name = StringTable.nmb(-1734147011);
        titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        titleLabel.StylePriority.UseBorders = false;
        titleLabel.StylePriority.UseFont = false;

        captionLabel6.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel6, StringTable.nmb(-1734146965));
        captionLabel6.Name = StringTable.nmb(-1734146965);
        captionLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel6.StylePriority.UseBorders = false;
        captionLabel6.StylePriority.UseFont = false;

        valueLabel6.Borders = BorderSide.None;
        valueLabel6.CanGrow = false;
        resources.ApplyResources(valueLabel6, StringTable.nmb(-1734146999));
        valueLabel6.Name = StringTable.nmb(-1734146999);
        valueLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel6.StylePriority.UseBorders = false;

        captionLabel7.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel7, StringTable.nmb(-1734146134));
        captionLabel7.Name = StringTable.nmb(-1734146134);
        captionLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel7.StylePriority.UseBorders = false;
        captionLabel7.StylePriority.UseFont = false;

        valueLabel7.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel7, StringTable.nmb(-1734146123));
        valueLabel7.Name = StringTable.nmb(-1734146123);
        valueLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel7.StylePriority.UseBorders = false;

        captionLabel8.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel8, StringTable.nmb(-1734146157));
        captionLabel8.Name = StringTable.nmb(-1734146157);
        captionLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel8.StylePriority.UseBorders = false;
        captionLabel8.StylePriority.UseFont = false;

        valueLabel8.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel8, StringTable.nmb(-1734146062));
        valueLabel8.Name = StringTable.nmb(-1734146062);
        valueLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel8.StylePriority.UseBorders = false;

        captionLabel9.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel9, StringTable.nmb(-1734120649));
        captionLabel9.Name = StringTable.nmb(-1734120649);
        captionLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel9.StylePriority.UseBorders = false;
        captionLabel9.StylePriority.UseFont = false;

        valueLabel9.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel9, StringTable.nmb(-1734120681));
        valueLabel9.Name = StringTable.nmb(-1734120681);
        valueLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel9.StylePriority.UseBorders = false;

        captionLabel10.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel10, StringTable.nmb(-1734116293));
        captionLabel10.Name = StringTable.nmb(-1734116293);
        captionLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel10.StylePriority.UseBorders = false;
        captionLabel10.StylePriority.UseFont = false;

        valueLabel10.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel10, StringTable.nmb(-1734116004));
        valueLabel10.Name = StringTable.nmb(-1734116004);
        valueLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel10.StylePriority.UseBorders = false;

        captionLabel11.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel11, StringTable.nmb(-1734138202));
        captionLabel11.Name = StringTable.nmb(-1734138202);
        captionLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel11.StylePriority.UseBorders = false;
        captionLabel11.StylePriority.UseFont = false;

        valueLabel11.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel11, StringTable.nmb(-1734138210));
        valueLabel11.Name = StringTable.nmb(-1734138210);
        valueLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel11.StylePriority.UseBorders = false;

        captionLabel12.Borders = BorderSide.None;
        resources.ApplyResources(captionLabel12, StringTable.nmb(-1734138308));
        captionLabel12.Name = StringTable.nmb(-1734138308);
        captionLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        captionLabel12.StylePriority.UseBorders = false;
        captionLabel12.StylePriority.UseFont = false;

        valueLabel12.Borders = BorderSide.None;
        resources.ApplyResources(valueLabel12, StringTable.nmb(-1734138340));
        valueLabel12.Name = StringTable.nmb(-1734138340);
        valueLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        valueLabel12.StylePriority.UseBorders = false;

        timeLabel1.Borders = BorderSide.None;
        timeLabel1.CanGrow = false;
        resources.ApplyResources(timeLabel1, StringTable.nmb(-1734146291));
        timeLabel1.Name = StringTable.nmb(-1734146291);
        timeLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        timeLabel1.StylePriority.UseBorders = false;
        timeLabel1.StylePriority.UseFont = false;

        noteLabel1.Borders = BorderSide.None;
        resources.ApplyResources(noteLabel1, StringTable.nmb(-1734146197));
        noteLabel1.Name = StringTable.nmb(-1734146197);
        noteLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        noteLabel1.StylePriority.UseBorders = false;

        timeLabel2.Borders = BorderSide.None;
        timeLabel2.CanGrow = false;
        resources.ApplyResources(timeLabel2, StringTable.nmb(-1734146191));
        timeLabel2.Name = StringTable.nmb(-1734146191);
        timeLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        timeLabel2.StylePriority.UseBorders = false;
        timeLabel2.StylePriority.UseFont = false;

        noteLabel2.Borders = BorderSide.None;
        resources.ApplyResources(noteLabel2, StringTable.nmb(-1734146209));
        noteLabel2.Name = StringTable.nmb(-1734146209);
        noteLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        noteLabel2.StylePriority.UseBorders = false;

        timeLabel3.Borders = BorderSide.None;
        timeLabel3.CanGrow = false;
        resources.ApplyResources(timeLabel3, StringTable.nmb(-1734146395));
        timeLabel3.Name = StringTable.nmb(-1734146395);
        timeLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        timeLabel3.StylePriority.UseBorders = false;
        timeLabel3.StylePriority.UseFont = false;

        noteLabel3.Borders = BorderSide.None;
        resources.ApplyResources(noteLabel3, StringTable.nmb(-1734146429));
        noteLabel3.Name = StringTable.nmb(-1734146429);
        noteLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        noteLabel3.StylePriority.UseBorders = false;

        timeLabel4.Borders = BorderSide.None;
        timeLabel4.CanGrow = false;
        resources.ApplyResources(timeLabel4, StringTable.nmb(-1734146327));
        timeLabel4.Name = StringTable.nmb(-1734146327);
        timeLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        timeLabel4.StylePriority.UseBorders = false;
        timeLabel4.StylePriority.UseFont = false;

        noteLabel4.Borders = BorderSide.None;
        resources.ApplyResources(noteLabel4, StringTable.nmb(-1734146313));
        noteLabel4.Name = StringTable.nmb(-1734146313);
        noteLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        noteLabel4.StylePriority.UseBorders = false;

        timeLabel5.Borders = BorderSide.None;
        timeLabel5.CanGrow = false;
        resources.ApplyResources(timeLabel5, StringTable.nmb(-1734146339));
        timeLabel5.Name = StringTable.nmb(-1734146339);
        timeLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        timeLabel5.StylePriority.UseBorders = false;
        timeLabel5.StylePriority.UseFont = false;

        noteLabel5.Borders = BorderSide.None;
        resources.ApplyResources(noteLabel5, StringTable.nmb(-1734146501));
        noteLabel5.Name = StringTable.nmb(-1734146501);
        noteLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        noteLabel5.StylePriority.UseBorders = false;

        resultPanel.Borders = BorderSide.None;
        resultPanel.Controls.AddRange(new XRControl[] {
            resultTitlePanel,
            resultCaptionLabel1,
            resultCaptionLabel2,
            resultCaptionLabel3,
            resultValueLabel1,
            resultValueLabel2,
            resultValueLabel3,
            resultCaptionLabel4,
            resultValueLabel4});
        resources.ApplyResources(resultPanel, StringTable.nmb(-1734124148));
        resultPanel.Name = StringTable.nmb(-1734124148);
        resultPanel.StylePriority.UseBorders = false;

        resultTitlePanel.AnchorVertical = VerticalAnchorStyles.Top;
        resources.ApplyResources(resultTitlePanel, StringTable.nmb(-1734124051));
        resultTitlePanel.Borders = BorderSide.None;
        resultTitlePanel.Controls.AddRange(new XRControl[] {
            resultTitleLabel});
        resultTitlePanel.Name = StringTable.nmb(-1734124051);
        resultTitlePanel.StylePriority.UseBackColor = false;
        resultTitlePanel.StylePriority.UseBorders = false;

        resources.ApplyResources(resultTitleLabel, StringTable.nmb(-1734124091));
        resultTitleLabel.Name = StringTable.nmb(-1734124091);
        resultTitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        resultTitleLabel.StylePriority.UseFont = false;
        resultTitleLabel.StylePriority.UseForeColor = false;
        resultTitleLabel.StylePriority.UseTextAlignment = false;

        resources.ApplyResources(resultCaptionLabel1, StringTable.nmb(-1734124227));
        resultCaptionLabel1.Name = StringTable.nmb(-1734124227);
        resultCaptionLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        resultCaptionLabel1.StylePriority.UseFont = false;

        resources.ApplyResources(resultCaptionLabel2, StringTable.nmb(-1734124260));
        resultCaptionLabel2.Name = StringTable.nmb(-1734124260);
        resultCaptionLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        resultCaptionLabel2.StylePriority.UseFont = false;

        resources.ApplyResources(resultCaptionLabel3, StringTable.nmb(-1734124170));
        resultCaptionLabel3.Name = StringTable.nmb(-1734124170);
        resultCaptionLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        resultCaptionLabel3.StylePriority.UseFont = false;

        resources.ApplyResources(resultValueLabel1, StringTable.nmb(-1734124204));
        resultValueLabel1.Name = StringTable.nmb(-1734124204);
        resultValueLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);

        resources.ApplyResources(resultValueLabel2, StringTable.nmb(-1734124366));
        resultValueLabel2.Name = StringTable.nmb(-1734124366);
        resultValueLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);

        resources.ApplyResources(resultValueLabel3, StringTable.nmb(-1734124397));
        resultValueLabel3.Name = StringTable.nmb(-1734124397);
        resultValueLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);

        resources.ApplyResources(resultCaptionLabel4, StringTable.nmb(-1734124292));
        resultCaptionLabel4.Name = StringTable.nmb(-1734124292);
        resultCaptionLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        resultCaptionLabel4.StylePriority.UseFont = false;

        resources.ApplyResources(resultValueLabel4, StringTable.nmb(-1734124334));
        resultValueLabel4.Name = StringTable.nmb(-1734124334);
        resultValueLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);

        statusPanel.Controls.AddRange(new XRControl[] {
            statusLabel});
        resources.ApplyResources(statusPanel, StringTable.nmb(-1734124481));
        statusPanel.Name = StringTable.nmb(-1734124481);

        resources.ApplyResources(statusLabel, StringTable.nmb(-1734124528));
        statusLabel.Name = StringTable.nmb(-1734124528);
        statusLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        statusLabel.StylePriority.UseFont = false;

        resources.ApplyResources(PageHeader, StringTable.nmb(-1734139008));
        PageHeader.Name = StringTable.nmb(-1734139008);
        PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100f);

        resources.ApplyResources(PageFooter, StringTable.nmb(-1734138987));
        PageFooter.Name = StringTable.nmb(-1734138987);
        PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100f);

        resources.ApplyResources(firstValueLabel1, StringTable.nmb(-1734124427));
        firstValueLabel1.Name = StringTable.nmb(-1734124427);
        firstValueLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        firstValueLabel1.StylePriority.UseForeColor = false;

        resources.ApplyResources(firstValueLabel2, StringTable.nmb(-1734123601));
        firstValueLabel2.Name = StringTable.nmb(-1734123601);
        firstValueLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        firstValueLabel2.StylePriority.UseForeColor = false;

        resources.ApplyResources(firstColumnLabel2, StringTable.nmb(-1734123644));
        firstColumnLabel2.Name = StringTable.nmb(-1734123644);
        firstColumnLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        firstColumnLabel2.StylePriority.UseFont = false;
        firstColumnLabel2.StylePriority.UseTextAlignment = false;

        firstHeaderPanel.AnchorVertical = VerticalAnchorStyles.Top;
        resources.ApplyResources(firstHeaderPanel, StringTable.nmb(-1734123530));
        firstHeaderPanel.Borders = BorderSide.None;
        firstHeaderPanel.Controls.AddRange(new XRControl[] {
            firstHeaderLabel});
        firstHeaderPanel.Name = StringTable.nmb(-1734123530);
        firstHeaderPanel.StylePriority.UseBackColor = false;
        firstHeaderPanel.StylePriority.UseBorders = false;

        resources.ApplyResources(firstHeaderLabel, StringTable.nmb(-1734123730));
        firstHeaderLabel.Name = StringTable.nmb(-1734123730);
        firstHeaderLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        firstHeaderLabel.StylePriority.UseFont = false;
        firstHeaderLabel.StylePriority.UseForeColor = false;
        firstHeaderLabel.StylePriority.UseTextAlignment = false;

        resources.ApplyResources(firstColumnLabel1, StringTable.nmb(-1734123770));
        firstColumnLabel1.Name = StringTable.nmb(-1734123770);
        firstColumnLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        firstColumnLabel1.StylePriority.UseFont = false;
        firstColumnLabel1.StylePriority.UseTextAlignment = false;

        resources.ApplyResources(firstHeaderLine, StringTable.nmb(-1734123651));
        firstHeaderLine.Name = StringTable.nmb(-1734123651);

        resources.ApplyResources(secondValueLabel1, StringTable.nmb(-1734123693));
        secondValueLabel1.Name = StringTable.nmb(-1734123693);
        secondValueLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        secondValueLabel1.StylePriority.UseForeColor = false;

        resources.ApplyResources(secondValueLabel2, StringTable.nmb(-1734123852));
        secondValueLabel2.Name = StringTable.nmb(-1734123852);
        secondValueLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        secondValueLabel2.StylePriority.UseForeColor = false;

        secondHeaderPanel.AnchorVertical = VerticalAnchorStyles.Top;
        resources.ApplyResources(secondHeaderPanel, StringTable.nmb(-1734123796));
        secondHeaderPanel.Borders = BorderSide.None;
        secondHeaderPanel.Controls.AddRange(new XRControl[] {
            secondHeaderLabel});
        secondHeaderPanel.Name = StringTable.nmb(-1734123796);
        secondHeaderPanel.StylePriority.UseBackColor = false;
        secondHeaderPanel.StylePriority.UseBorders = false;

        resources.ApplyResources(secondHeaderLabel, StringTable.nmb(-1734123833));
        secondHeaderLabel.Name = StringTable.nmb(-1734123833);
        secondHeaderLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        secondHeaderLabel.StylePriority.UseFont = false;
        secondHeaderLabel.StylePriority.UseForeColor = false;
        secondHeaderLabel.StylePriority.UseTextAlignment = false;

        resources.ApplyResources(secondColumnLabel1, StringTable.nmb(-1734123970));
        secondColumnLabel1.Name = StringTable.nmb(-1734123970);
        secondColumnLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        secondColumnLabel1.StylePriority.UseFont = false;
        secondColumnLabel1.StylePriority.UseTextAlignment = false;

        resources.ApplyResources(secondColumnLabel2, StringTable.nmb(-1734124012));
        secondColumnLabel2.Name = StringTable.nmb(-1734124012);
        secondColumnLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        secondColumnLabel2.StylePriority.UseFont = false;
        secondColumnLabel2.StylePriority.UseTextAlignment = false;

        resources.ApplyResources(secondHeaderLine, StringTable.nmb(-1734123967));
        secondHeaderLine.Name = StringTable.nmb(-1734123967);

        masterReport.Bands.AddRange(new Band[] {
            masterDetail,
            firstDetailReport,
            secondDetailReport});
        masterReport.Level = 0;
        masterReport.Name = StringTable.nmb(-1734115417);
        masterReport.DataSourceRowChanged += new DataSourceRowEventHandler(OnMasterRowChanged);

        masterDetail.Controls.AddRange(new XRControl[] {
            masterPanel,
            resultPanel,
            statusPanel});
        resources.ApplyResources(masterDetail, StringTable.nmb(-1734115438));
        masterDetail.Name = StringTable.nmb(-1734115438);
        masterDetail.PageBreak = PageBreak.BeforeBand;

        firstDetailReport.Bands.AddRange(new Band[] {
            firstDetail,
            firstGroupHeader});
        firstDetailReport.Level = 0;
        firstDetailReport.Name = StringTable.nmb(-1734125146);

        firstDetail.Controls.AddRange(new XRControl[] {
            firstValueLabel1,
            firstValueLabel2});
        resources.ApplyResources(firstDetail, StringTable.nmb(-1734125166));
        firstDetail.Name = StringTable.nmb(-1734125166);

        firstGroupHeader.Controls.AddRange(new XRControl[] {
            firstHeaderPanel,
            firstColumnLabel1,
            firstColumnLabel2,
            firstHeaderLine});
        resources.ApplyResources(firstGroupHeader, StringTable.nmb(-1734125068));
        firstGroupHeader.Name = StringTable.nmb(-1734125068);

        secondDetailReport.Bands.AddRange(new Band[] {
            secondDetail,
            secondGroupHeader});
        secondDetailReport.Level = 1;
        secondDetailReport.Name = StringTable.nmb(-1734125277);

        secondDetail.Controls.AddRange(new XRControl[] {
            secondValueLabel1,
            secondValueLabel2});
        resources.ApplyResources(secondDetail, StringTable.nmb(-1734125282));
        secondDetail.Name = StringTable.nmb(-1734125282);

        secondGroupHeader.Controls.AddRange(new XRControl[] {
            secondHeaderPanel,
            secondColumnLabel1,
            secondColumnLabel2,
            secondHeaderLine});
        resources.ApplyResources(secondGroupHeader, StringTable.nmb(-1734125197));
        secondGroupHeader.Name = StringTable.nmb(-1734125197);

        TopMargin.Name = StringTable.nmb(-1734141800);
        BottomMargin.Name = StringTable.nmb(-1734141716);

        Bands.AddRange(new Band[] {
            Detail,
            PageHeader,
            PageFooter,
            masterReport,
            TopMargin,
            BottomMargin});
        Version = StringTable.nmb(-1734141705);
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    /// <summary>
    /// Called as masterReport moves to each master row. The same panels and bands are reused for
    /// every row, so each pass sets all layout and visibility state from scratch.
    /// </summary>
    private void OnMasterRowChanged(object sender, DataSourceRowEventArgs e)
    {
        // With a DataSet and a table name as the data source, each current row comes back as a
        // DataRowView, so columns can be read by name.
        DataRowView row = masterReport.GetCurrentRow() as DataRowView;
        // Joins two master columns with a separator string between them; a DBNull column gives an
        // empty string through ToString.
        valueLabel10.Text = row[StringTable.nmb(-1733923338)].ToString() + StringTable.nmb(-1733903347) + row[StringTable.nmb(-1733923366)].ToString();
        // Five time and note pairs follow the same pattern. Each time column is turned into a
        // string and passed with ':' to TextFormatter.ify, and each note column is shown as is.
        timeLabel1.Text = TextFormatter.ify(row[StringTable.nmb(-1734045752)].ToString(), ':');
        noteLabel1.Text = row[StringTable.nmb(-1734045942)].ToString();
        timeLabel2.Text = TextFormatter.ify(row[StringTable.nmb(-1734019765)].ToString(), ':');
        noteLabel2.Text = row[StringTable.nmb(-1734019959)].ToString();
        timeLabel3.Text = TextFormatter.ify(row[StringTable.nmb(-1734019889)].ToString(), ':');
        noteLabel3.Text = row[StringTable.nmb(-1734020083)].ToString();
        timeLabel4.Text = TextFormatter.ify(row[StringTable.nmb(-1734020029)].ToString(), ':');
        noteLabel4.Text = row[StringTable.nmb(-1734019199)].ToString();
        timeLabel5.Text = TextFormatter.ify(row[StringTable.nmb(-1734019129)].ToString(), ':');
        noteLabel5.Text = row[StringTable.nmb(-1734019323)].ToString();

        // Collapses the result area and moves the status panel up to its top, with zero heights so
        // the band only takes the room of whatever is made visible below. Both child lists are
        // hidden here so that a previous row's visibility cannot carry over.
        resultPanel.Height = 0;
        statusPanel.Top = resultPanel.Top;
        statusPanel.Height = 0;
        masterDetail.Height = 0;
        firstDetailReport.Visible = false;
        secondDetailReport.Visible = false;

        // The result panel is shown only when this master column holds a value; DBNull means no
        // result.
        bool hasResult = row[StringTable.nmb(-1734048596)] != DBNull.Value;
        resultPanel.Visible = hasResult;
        statusPanel.Visible = false;
        // With no result, only the red status message shows, in the spot the result panel would
        // take, and both child lists stay hidden.
        if (!hasResult)
        {
            statusPanel.Visible = true;
            statusLabel.Text = LocalizedResources.qdh();
            statusLabel.ForeColor = Color.Red;
            return;
        }

        // Counts all rows in each child table, not just the related ones. Both tables were loaded
        // for the constructor's single id. For example, a result with 0 and 0 child rows shows the
        // green message.
        if (reportData.Tables[StringTable.nmb(-1734123066)].Rows.Count == 0 && reportData.Tables[StringTable.nmb(-1734122499)].Rows.Count == 0)
        {
            // The green status sits 5 units below the result panel's bottom, so both stay visible
            // without overlapping.
            statusPanel.Top = resultPanel.Bottom + 5;
            statusPanel.Visible = true;
            statusLabel.Text = LocalizedResources.qdi();
            statusLabel.ForeColor = Color.Green;
            return;
        }

        // Each nested list is shown on its own. For example, 3 first-table rows and 0 second-table
        // rows show the first list and hide the second.
        firstDetailReport.Visible = reportData.Tables[StringTable.nmb(-1734123066)].Rows.Count > 0;
        secondDetailReport.Visible = reportData.Tables[StringTable.nmb(-1734122499)].Rows.Count > 0;
    }

    /// <summary>
    /// Type of the constructor's first argument; Standard is its only member.
    /// </summary>
    public enum ReportArgs
    {
        Standard
    }
}
