/*
 * Decorates a DevExpress report with a page header and a report footer, and offers static helpers
 * that build paths to fixed file names in the application folders and delegate the file work to
 * other classes. BuildPageHeader must run first: it finds the existing band named "Description",
 * moves its controls down, adds title, company, rule, page-number, date and logo controls, and
 * then appends a footer band whose page-count label is filled in while printing. SetTitle and the
 * print handler rely on the label and footer that BuildPageHeader creates.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

internal sealed class ReportPageBuilder
{
    public ReportPageBuilder(XtraReport report, String headerText)
    {
        this.XtraReport = report;
        this.TableName = headerText;
    }

    /// <summary>
    /// Report being decorated; the print handler also searches its bands for the footer label.
    /// </summary>
    private XtraReport XtraReport;
    /// <summary>
    /// Title label created by BuildPageHeader; it stays null until then, so SetTitle called earlier
    /// throws NullReferenceException.
    /// </summary>
    private XRLabel Lable;
    /// <summary>
    /// Title text, shown by the title label and replaceable through SetTitle.
    /// </summary>
    private String TableName = String.Empty;

    /// <summary>
    /// Same file name as FileLayoutPath, but WriteStampFile and DeleteDataFile pair it with
    /// ForPrintApplicationPath, not ApplicationPath.
    /// </summary>
    private static String RunningProcessFileName = "Header-Footer.xml";

    /// <summary>
    /// File names are joined to a folder by the static helpers below; neither is a full path.
    /// </summary>
    private const String FileLayoutPath = "Header-Footer.xml";
    private const String FileLayoutFilePath = "Header-Footer-Status.xml";

    public void BuildPageHeader()
    {
        // Printable width between margins, e.g. page 850 with margins 100 and 100 gives 650; the
        // rules and right-aligned items are placed from it.
        Int32 m_PageWidth = XtraReport.PageWidth - XtraReport.Margins.Left - XtraReport.Margins.Right;

        //----------------------- Header ------------------------------------------------------
        PageHeaderBand m_PageHeaderBand = (PageHeaderBand)XtraReport.FindControl("Description", true);
        // A missing band stops the build; a control with that name that is not a PageHeaderBand
        // fails earlier, at the cast, with InvalidCastException.
        if (m_PageHeaderBand == null)
        {
            throw new Exception("Report Description Error!");
        }

        m_PageHeaderBand.Name = "Description";
        // Existing controls move down 50 so they sit below the new title, company line and rule,
        // which occupy roughly y 8 to 55.
        m_PageHeaderBand.Height = m_PageHeaderBand.Height + 30;
        foreach (XRControl m_PageHeaderBandControl in m_PageHeaderBand.Controls)
        {
            m_PageHeaderBandControl.Top = m_PageHeaderBandControl.Top + 50;
        }

        Lable = new XRLabel();
        Lable.Name = "tabelName";
        Lable.LockedInUserDesigner = true;
        Lable.Text = this.TableName;
        // Keeps the label's default font family and changes only size and style.
        Lable.Font = new Font(Lable.Font.FontFamily, 15, FontStyle.Bold);
        Lable.ForeColor = Color.Blue;
        Lable.Location = new Point(5, 8);
        Lable.Size = new Size(600, 25);
        m_PageHeaderBand.Controls.Add(Lable);

        XRLabel m_CompanyLabelName = new XRLabel();
        m_CompanyLabelName.Name = "CompanyName";
        m_CompanyLabelName.LockedInUserDesigner = true;
        m_CompanyLabelName.Text = AppConfig.Connections.ValidationState.CompanyName;
        m_CompanyLabelName.Font = new Font(Lable.Font.FontFamily, 12, FontStyle.Bold);
        m_CompanyLabelName.ForeColor = Color.Indigo;
        m_CompanyLabelName.Location = new Point(5, 30);
        m_CompanyLabelName.Size = new Size(600, 25);
        m_PageHeaderBand.Controls.Add(m_CompanyLabelName);

        XRLine m_PageHeaderBandUnderLine = new XRLine();
        m_PageHeaderBandUnderLine.Name = "PresentPageUnderLine";
        m_PageHeaderBandUnderLine.LockedInUserDesigner = true;
        m_PageHeaderBandUnderLine.Location = new Point(5, 50);
        // Leaves a 5-unit gap at each side: starts at x 5 and ends 5 before the printable width.
        m_PageHeaderBandUnderLine.Size = new Size(m_PageWidth - 10, 2);
        m_PageHeaderBand.Controls.Add(m_PageHeaderBandUnderLine);


        XRPageInfo m_PageNumber = new XRPageInfo();
        m_PageNumber.Name = "PageNumber";
        // NumberOfTotal prints the current page with the total, on every page where the header
        // band prints.
        m_PageNumber.PageInfo = PageInfo.NumberOfTotal;
        m_PageNumber.Location = new Point(m_PageWidth - m_PageNumber.Width, 8);
        m_PageNumber.Size = new Size(100, 20);
        m_PageNumber.TextAlignment = TextAlignment.MiddleRight;
        // The control is always built, but it is only added when the option is on.
        if (AppConfig.Connections.PrintOptions.PrintPageNo)
        {
            m_PageHeaderBand.Controls.Add(m_PageNumber);
        }

        XRLabel m_DateTime = new XRLabel();
        m_DateTime.Name = "DateTime";
        m_DateTime.Size = new Size(180, 20);
        // Size is set first so Width is 180 here, placing the label's right edge at the printable
        // width, e.g. x = 650 - 180 = 470.
        m_DateTime.Location = new Point(m_PageWidth - m_DateTime.Width, 25);
        m_DateTime.TextAlignment = TextAlignment.MiddleRight;
        // Formatted once with the current culture at build time, so every page shows the same
        // moment rather than print time.
        m_DateTime.Text = DateTime.Now.ToString();
        if (AppConfig.Connections.PrintOptions.PrintDate)
        {
            m_PageHeaderBand.Controls.Add(m_DateTime);
        }

        // The logo needs both the option and an existing file; otherwise nothing is added.
        if (AppConfig.Connections.PrintOptions.PrintLogo && File.Exists(AppConfig.Connections.PrintOptions.PrintLogoPath))
        {
            XRPictureBox m_PictureBox = new XRPictureBox();
            m_PictureBox.Name = "picturebox";
            // Placed 50 to the left of the date label's left edge, e.g. 650 - 180 - 50 = 420.
            m_PictureBox.Location = new Point(m_PageWidth - m_DateTime.Width - 50, 5);
            m_PictureBox.Size = new Size(100, 20);
            m_PictureBox.Image = new Bitmap(AppConfig.Connections.PrintOptions.PrintLogoPath);
            m_PageHeaderBand.Controls.Add(m_PictureBox);
        }

        //----------------------- Footer ------------------------------------------------------
        ReportFooterBand m_ReportFooterBand = new ReportFooterBand();
        m_ReportFooterBand.Name = "Footer";
        m_ReportFooterBand.Height = 40;
        m_ReportFooterBand.KeepTogether = true;
        XtraReport.Bands.Add(m_ReportFooterBand);

        XRLine m_ReportFooterBandLine = new XRLine();
        m_ReportFooterBandLine.Name = "m_ReportFooterPresentPagebandUnderline";
        m_ReportFooterBandLine.LockedInUserDesigner = true;
        m_ReportFooterBandLine.Location = new Point(5, 5);
        m_ReportFooterBandLine.Size = new Size(m_PageWidth - 10, 2);
        m_ReportFooterBand.Controls.Add(m_ReportFooterBandLine);

        XRLabel m_BottomLine = new XRLabel();
        m_BottomLine.Name = "BottomLineLabel";
        m_BottomLine.LockedInUserDesigner = true;
        // Starts empty; BottomLine_PrintOnPage supplies the text while printing, once the page
        // count is known.
        m_BottomLine.Text = String.Empty;
        m_BottomLine.Font = new Font(m_BottomLine.Font.FontFamily, 10, FontStyle.Bold);
        m_BottomLine.TextAlignment = TextAlignment.MiddleLeft;
        m_BottomLine.ForeColor = Color.Blue;
        m_BottomLine.Size = new Size(600, 25);
        m_BottomLine.Location = new Point(5, 8);
        m_BottomLine.PrintOnPage += new PrintOnPageEventHandler(BottomLine_PrintOnPage);
        m_ReportFooterBand.Controls.Add(m_BottomLine);

        XRLabel m_BottomLine1 = new XRLabel();
        m_BottomLine1.Name = "BottomLine1Label";
        m_BottomLine1.LockedInUserDesigner = true;
        m_BottomLine1.Text = AppConfig.UserName;
        m_BottomLine1.TextAlignment = TextAlignment.MiddleRight;
        m_BottomLine1.Font = new Font(m_BottomLine1.Font.FontFamily, 10, FontStyle.Bold);
        m_BottomLine1.ForeColor = Color.Blue;
        m_BottomLine1.Size = new Size(600, 25);
        m_BottomLine1.Location = new Point(m_PageWidth - m_BottomLine1.Width, 8);
        m_ReportFooterBand.Controls.Add(m_BottomLine1);

        XRLabel m_BorderLessBottomLine = new XRLabel();
        m_BorderLessBottomLine.Name = "BorderlessBottomLine";
        m_BorderLessBottomLine.LockedInUserDesigner = true;
        m_BorderLessBottomLine.Text = String.Empty + LocalizedResources.LoadText202() + String.Empty;
        m_BorderLessBottomLine.TextAlignment = TextAlignment.MiddleCenter;
        m_BorderLessBottomLine.Font = new Font(m_BorderLessBottomLine.Font.FontFamily, 10, FontStyle.Bold);
        m_BorderLessBottomLine.ForeColor = Color.Blue;
        m_BorderLessBottomLine.Size = new Size(m_PageWidth, 25);
        // Sits below the other footer controls, which end at y 33.
        m_BorderLessBottomLine.Location = new Point(0, 40);
        m_ReportFooterBand.Controls.Add(m_BorderLessBottomLine);

    }
    /// <summary>
    /// Updates both the stored title and the label already on the header band.
    /// </summary>
    public void SetTitle(String HeaderText)
    {
        TableName = HeaderText;
        Lable.Text = TableName;
    }
    private void BottomLine_PrintOnPage(Object sender, PrintOnPageEventArgs e)
    {
        XRControl BottomLineLabel1;
        // Looks the label up by name in the ReportFooter band added by BuildPageHeader; without
        // that band or label this line fails.
        BottomLineLabel1 = XtraReport.Bands[BandKind.ReportFooter].FindControl("BottomLineLabel", true);
        // PageCount comes from the print event, so the text holds the report's page count, joined
        // to localized text 203.
        BottomLineLabel1.Text = LocalizedResources.LoadText203() + String.Empty + e.PageCount.ToString();
    }

    /// <summary>
    /// A blank or whitespace-only folder falls back to the application path; null throws at Trim.
    /// The combined path and FileName are passed to FileHelper.FileContainsLine, and its result is
    /// returned.
    /// </summary>
    public static Boolean SaveLogToDirectory(String UsersAppPath, String FileName)
    {
        String CompletePath = String.Empty;
        if (UsersAppPath.Trim() == String.Empty)
        {
            CompletePath = Path.Combine(AppConfig.Connections.Paths.ApplicationPath, ReportPageBuilder.FileLayoutPath);
        }
        else
        {
            CompletePath = Path.Combine(UsersAppPath, ReportPageBuilder.FileLayoutPath);
        }

        return FileHelper.FileContainsLine(CompletePath, FileName);
    }
    /// <summary>
    /// Same fallback rule as SaveLogToDirectory, but combined with the status file name.
    /// </summary>
    public static Boolean SaveStatusToDirectory(String UsersAppPath, String FileName)
    {
        String CompletePath = String.Empty;
        if (UsersAppPath.Trim() == String.Empty)
        {
            CompletePath = Path.Combine(AppConfig.Connections.Paths.ApplicationPath, ReportPageBuilder.FileLayoutFilePath);
        }
        else
        {
            CompletePath = Path.Combine(UsersAppPath, ReportPageBuilder.FileLayoutFilePath);
        }

        return FileHelper.FileContainsLine(CompletePath, FileName);
    }
    public static Boolean DeleteLogFile()
    {
        return DeleteFileInSettingsFolder(ReportPageBuilder.FileLayoutPath);
    }
    /// <summary>
    /// Any exception from the delete is turned into false; File.Delete does not throw for a file
    /// that does not exist, so that case returns true.
    /// </summary>
    public static Boolean DeleteFileInSettingsFolder(String FileName)
    {
        String FilePath = Path.Combine(AppConfig.Connections.Paths.ApplicationPath, FileName);
        try
        {
            File.Delete(FilePath);
            return true;
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// Delegates entirely to FileChecks.OverwriteFile and returns its result.
    /// </summary>
    public static Boolean WriteFileContent(String UsersAppPath, String UserName)
    {
        return FileChecks.OverwriteFile(UsersAppPath, UserName);
    }

    public static Boolean DataFileExists()
    {
        // Checks for "UserApps.exe" only in the application path.
        String FilePath = Path.Combine(AppConfig.Connections.Paths.ApplicationPath, "UserApps.exe");
        return File.Exists(FilePath);
    }
    public static void WriteStampFile()
    {
        String m_FileContains = "application is running in  {0}";

        // Puts the default connection string into the template's {0} slot.
        String FileContains = String.Format(m_FileContains, ConnectionPool.GetDefaultConnectionString());

        // Targets the ForPrintApplicationPath folder, the same file DeleteDataFile removes; the
        // helper's result is discarded.
        FileHelper.FileContainsLine(Path.Combine(AppConfig.Connections.Paths.ForPrintApplicationPath, ReportPageBuilder.RunningProcessFileName), FileContains);
    }
    public static void DeleteDataFile()
    {
        try
        {
            // Any error during deletion is silently ignored, so callers get no signal of failure.
            File.Delete(Path.Combine(AppConfig.Connections.Paths.ForPrintApplicationPath, ReportPageBuilder.RunningProcessFileName));
        }
        catch
        {
        }
    }
}
