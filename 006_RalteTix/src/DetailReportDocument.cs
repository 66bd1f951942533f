using System;
using DevExpress.XtraReports.UI;

/// <summary>
/// The print document of one record (MainForm4's draft and invitation prints). The page header
/// band is named "Description", as ReportPageBuilder looks it up.
/// </summary>
public sealed class DetailReportDocument : XtraReport
{
    private DetailBand detailBand;
    private PageHeaderBand pageHeader;
    private ReportKind kind;
    private int recordId;
    private bool preview;

    /// <summary>
    /// showPage builds the page header (title line, company name and rule) above the record.
    /// </summary>
    public DetailReportDocument(ReportKind kind, int recordId, bool preview, bool showPage)
    {
        InitializeComponent();
        this.kind = kind;
        this.recordId = recordId;
        this.preview = preview;
        if (showPage)
        {
            ReportPageBuilder pageBuilder = new ReportPageBuilder(this, string.Empty);
            pageBuilder.BuildPageHeader();
        }
    }

    private void InitializeComponent()
    {
        this.detailBand = new DetailBand();
        this.pageHeader = new PageHeaderBand();
        this.detailBand.Name = "Detail";
        this.detailBand.Height = 25;
        this.pageHeader.Name = "Description";
        this.pageHeader.Height = 20;
        this.Bands.AddRange(new Band[] { this.pageHeader, this.detailBand });
    }

    public enum ReportKind
    {
        Draft,
        Invitation
    }
}
