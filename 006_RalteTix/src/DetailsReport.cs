/*
 * Builds a per-person printable report with DevExpress XtraReports from database tables, with each
 * optional section switched on or off by an AppConfig.AdvancedFlags value. The constructor picks a
 * schedule id for the page header and fills one DataSet with a person table plus one child table
 * and relation per enabled section. It then binds labels to that DataSet and hides or removes the
 * bands and panels of disabled sections. At print time, DetailReport_DataSourceRowChanged runs for
 * each person row and writes the computed labels, builds the custom-field list and resets per-row
 * state. DetailReport5_DataSourceRowChanged then lays out each section 2 row, with a shift-detail
 * lookup when that is enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

public sealed partial class DetailsReport : DevExpress.XtraReports.UI.XtraReport
{
    private IContainer components = null;
    private DetailBand Detail;
    private PageHeaderBand PageHeader;
    private XRPanel xrPanel1;
    private XRLabel xrLabel1;
    private XRLabel xrLabel2;
    private XRLabel xrLabel3;
    private XRLabel xrLabel4;
    private XRLabel xrLabel5;
    private XRLabel xrLabel6;
    private XRLabel xrLabel7;
    private XRLabel xrLabel8;
    private XRLabel xrLabel9;
    private XRLabel xrLabel10;
    private XRPanel xrPanel2;
    private XRLabel xrLabel11;
    private XRLabel xrLabel12;
    private XRLabel xrLabel13;
    private XRLabel xrLabel14;
    private XRLabel xrLabel15;
    private XRLabel xrLabel16;
    private XRLabel xrLabel17;
    private XRLabel xrLabel18;
    private XRLabel xrLabel19;
    private XRLabel xrLabel20;
    private XRLabel xrLabel21;
    private XRLabel xrLabel22;
    private XRLabel xrLabel23;
    private XRLabel xrLabel24;
    private XRLabel xrLabel25;
    private XRLabel xrLabel26;
    private XRLabel xrLabel27;
    private XRLabel xrLabel28;
    private XRLabel xrLabel29;
    private XRLabel xrLabel30;
    private XRPanel xrPanel3;
    private XRLabel xrLabel31;
    private XRLabel xrLabel32;
    private XRLabel xrLabel33;
    private XRLabel xrLabel34;
    private XRLabel xrLabel35;
    private XRLabel xrLabel36;
    private XRLabel xrLabel37;
    private XRLabel xrLabel38;
    private XRLabel xrLabel39;
    private XRLabel xrLabel40;
    private XRPanel xrPanel4;
    private XRLabel xrLabel41;
    private XRPanel xrPanel5;
    private XRLabel xrLabel42;
    private XRPanel xrPanel6;
    private XRLabel xrLabel43;
    private XRLabel xrLabel44;
    private XRLabel xrLabel45;
    private XRLabel xrLabel46;
    private XRLabel xrLabel47;
    private XRLabel xrLabel48;
    private XRLabel xrLabel49;
    private XRLabel xrLabel50;
    private XRLabel xrLabel51;
    private XRLabel xrLabel52;
    private XRLabel xrLabel53;
    private XRLabel xrLabel54;
    private XRLabel xrLabel55;
    private XRLabel xrLabel56;
    private XRLabel xrLabel57;
    private XRLabel xrLabel58;
    private XRLabel xrLabel59;
    private XRLabel xrLabel60;
    private XRLabel xrLabel61;
    private XRLabel xrLabel62;
    private XRLabel xrLabel63;
    private XRLabel xrLabel64;
    private XRLabel xrLabel65;
    private XRPanel xrPanel7;
    private XRLabel xrLabel66;
    private XRPanel xrPanel8;
    private XRLabel xrLabel67;
    private DetailReportBand DetailReport;
    private DetailBand Detail1;
    private DetailReportBand DetailReport1;
    private DetailBand Detail2;
    private GroupHeaderBand GroupHeader1;
    private DetailReportBand DetailReport2;
    private DetailBand Detail3;
    private GroupHeaderBand GroupHeader2;
    private DetailReportBand DetailReport3;
    private DetailBand Detail4;
    private GroupHeaderBand GroupHeader3;
    private DetailReportBand DetailReport4;
    private DetailBand Detail5;
    private GroupHeaderBand GroupHeader4;
    private XRPanel xrPanel9;
    private XRLabel xrLabel68;
    private XRLabel xrLabel69;
    private XRLabel xrLabel70;
    private XRLabel xrLabel71;
    private XRLabel xrLabel72;
    private XRLabel xrLabel73;
    private XRLabel xrLabel74;
    private XRLabel xrLabel75;
    private XRLabel xrLabel76;
    private XRLabel xrLabel77;
    private XRLabel xrLabel78;
    private DetailReportBand DetailReport5;
    private DetailBand Detail6;
    private GroupHeaderBand GroupHeader5;
    private XRPanel xrPanel10;
    private XRLabel xrLabel79;
    private XRLabel xrLabel80;
    private XRLabel xrLabel81;
    private XRLabel xrLabel82;
    private XRLabel xrLabel83;
    private XRLabel xrLabel84;
    private XRLabel xrLabel85;
    private XRLabel xrLabel86;
    private XRLabel xrLabel87;
    private XRCheckBox xrCheckBox1;
    private XRLabel xrLabel88;
    private XRLabel xrLabel89;
    private XRLabel xrLabel90;
    private XRLabel xrLabel91;
    private XRLabel xrLabel92;
    private XRLabel xrLabel93;
    private XRLabel xrLabel94;
    private XRLabel xrLabel95;
    private XRLabel xrLabel96;
    private XRLabel xrLabel97;
    private XRLabel xrLabel98;
    private DetailReportBand DetailReport6;
    private DetailBand Detail7;
    private GroupHeaderBand GroupHeader6;
    private XRPanel xrPanel11;
    private XRLabel xrLabel99;
    private DetailReportBand DetailReport7;
    private DetailBand Detail8;
    private ReportHeaderBand ReportHeader1;
    private XRPanel xrPanel12;
    private XRLabel xrLabel100;
    private XRLabel xrLabel101;
    private XRLabel xrLabel102;
    private XRLabel xrLabel103;
    private XRLabel xrLabel104;
    private XRLabel xrLabel105;
    private XRLabel xrLabel106;
    private DetailReportBand DetailReport8;
    private DetailBand Detail9;
    private GroupHeaderBand GroupHeader7;
    private DetailReportBand DetailReport9;
    private DetailBand Detail10;
    private DetailReportBand DetailReport10;
    private DetailBand Detail11;
    private ReportHeaderBand ReportHeader2;
    private XRLine xrLine1;
    private XRLabel xrLabel107;
    private XRLine xrLine2;
    private XRLabel xrLabel108;
    private ReportHeaderBand ReportHeader3;
    private XRLabel xrLabel109;
    private XRLabel xrLabel110;
    private XRLabel xrLabel111;
    private XRLabel xrLabel112;
    private XRLabel xrLabel113;
    private XRLabel xrLabel114;
    private XRLabel xrLabel115;
    private XRLabel xrLabel116;
    private XRLabel xrLabel117;
    private XRLabel xrLabel118;
    private XRLabel xrLabel119;
    private XRLabel xrLabel120;
    private XRLabel xrLabel121;
    private XRLabel xrLabel122;
    private XRLabel xrLabel123;
    private XRLabel xrLabel124;
    private XRLabel xrLabel125;
    private XRLabel xrLabel126;
    private XRLabel xrLabel127;
    private XRLabel xrLabel128;
    private XRPictureBox xrPictureBox1;
    private XRPanel xrPanel13;
    private XRPanel xrPanel14;
    private XRPanel xrPanel15;
    private XRLine xrLine3;
    private XRLabel xrLabel129;
    private XRLabel xrLabel130;
    private XRLabel xrLabel131;
    private XRLabel xrLabel132;
    private XRLabel xrLabel133;
    private XRLabel xrLabel134;
    private XRLabel xrLabel135;
    private XRLabel xrLabel136;
    private TopMarginBand topMarginBand1;
    private BottomMarginBand bottomMarginBand1;
    private XRLabel xrLabel137;
    private XRLabel xrLabel138;
    private XRLabel xrLabel139;
    private XRLabel xrLabel140;
    private XRLabel xrLabel141;
    private XRLabel xrLabel142;
    private XRLabel xrLabel143;
    private XRLabel xrLabel144;
    private XRLabel xrLabel145;
    private XRLabel xrLabel146;
    private XRLabel xrLabel147;
    /// <summary>
    /// Report kind given to the constructor, kept because DetailReport5_DataSourceRowChanged reads
    /// it again for each row to decide whether rows without a shift are hidden.
    /// </summary>
    private ReportKind type;
    private int personID;
    /// <summary>
    /// Card id used only by the section 3 query, which filters on it instead of the person id.
    /// </summary>
    private int cardID;
    /// <summary>
    /// Options read by the constructor and by both row handlers; the constructor may switch some
    /// sections on for certain report kinds before any data is loaded.
    /// </summary>
    private AppConfig.AdvancedFlags flags;
    /// <summary>
    /// The single DataSet every band and binding in this report reads from; it holds the person
    /// table and the child tables and relations of the enabled sections.
    /// </summary>
    private DataSet dtst;

    /// <summary>
    /// Builds the report with the options from ApplyDefaults, because the null it passes sends the
    /// private constructor down its default path.
    /// </summary>
    public DetailsReport(ReportKind _type, int id, int card)
        : this(_type, id, card, (object)null)
    {
    }

    /// <summary>
    /// Builds the report with caller-supplied options; the private constructor casts the boxed
    /// value back to AppConfig.AdvancedFlags.
    /// </summary>
    public DetailsReport(ReportKind _type, int id, int card, AppConfig.AdvancedFlags _pp)
        : this(_type, id, card, (object)_pp)
    {
    }

    /// <summary>
    /// Does all the setup in a fixed order: layout, options, per-kind overrides, page header, data
    /// load, bindings, then visibility. The overrides must come before the data load because
    /// ShowSection3 to ShowSection5 decide which tables are queried.
    /// </summary>
    private DetailsReport(ReportKind _type, int id, int card, object _pp)
        : base()
    {
        InitializeComponent();

        type = _type;
        personID = id;
        cardID = card;
        if (_pp != null)
        {
            flags = (AppConfig.AdvancedFlags)_pp;
        }
        else
        {
            // With no options given, the defaults leave only section 2 of the six sections on.
            ApplyDefaults(out flags);
        }

        // Stays empty for any kind that none of the three branches below matches, and the empty
        // value is passed to ReportPageBuilder as it is.
        string schID = string.Empty;

        // The first three kinds share one localized schedule id and the next three share another.
        // Only 统计日程 takes the id from the options. For example, 缺席汇总 gets LoadText077 whatever
        // ScheduleId holds.
        if (_type == ReportKind.每日统计 || _type == ReportKind.个人签到 || _type == ReportKind.个人签退)
        {
            schID = LocalizedResources.LoadText076();
        }
        else if (_type == ReportKind.统计超时 || _type == ReportKind.缺席汇总 || _type == ReportKind.超时汇总)
        {
            schID = LocalizedResources.LoadText077();
        }
        else if (_type == ReportKind.统计日程)
        {
            schID = flags.ScheduleId;
        }

        // Only 个人签到, 个人签退, 缺席汇总 and 超时汇总 reach the inner branches. They force sections on even if
        // the caller's options turned them off. For example, 超时汇总 always loads and shows sections
        // 3, 4 and 5.
        if (_type != ReportKind.每日统计 && _type != ReportKind.统计超时 && _type != ReportKind.统计日程)
        {
            if (_type == ReportKind.个人签到 || _type == ReportKind.缺席汇总)
            {
                flags.ShowSection4 = true;
                flags.ShowSection5 = true;
            }
            else if (_type == ReportKind.个人签退 || _type == ReportKind.超时汇总)
            {
                flags.ShowSection4 = true;
                flags.ShowSection5 = true;
                flags.ShowSection3 = true;
            }
        }

        // The page header is built before any data is loaded, so it depends only on the report and
        // the schedule id.
        ReportPageBuilder ro = new ReportPageBuilder(this, schID);
        ro.BuildPageHeader();
        #region 从数据库读取现成数据
        dtst = new DataSet();
        // The person table is always loaded, filtered by the id passed through
        // DataAccess.ToSqlStringOr. Every section relation below uses it as the parent table, so
        // it must be added first.
        DataTable person = DataAccess.FillTable(string.Format(StringTable.Get(-1734141910), DataAccess.ToSqlStringOr(new int?(id), StringTable.Get(-1733848478))), StringTable.Get(-1733824643));
        dtst.Tables.Add(person);

        if (flags.ShowSection1)
        {
            DataTable att = DataAccess.FillTable(string.Format(StringTable.Get(-1734142515), DataAccess.ToSqlStringOr(new int?(id), StringTable.Get(-1733877278))), StringTable.Get(-1734142807));
            dtst.Tables.Add(att);

            // The final false means no unique or foreign-key constraints are created. Child rows
            // with no matching person, or repeated parent keys, therefore load without throwing.
            // The relation name becomes the DataMember of the section's band further down.
            dtst.Relations.Add(StringTable.Get(-1734142786), dtst.Tables[StringTable.Get(-1733824643)].Columns[StringTable.Get(-1733848478)], dtst.Tables[StringTable.Get(-1734142807)].Columns[StringTable.Get(-1733877278)], false);
        }

        if (flags.ShowSection2)
        {
            // The query text has three slots: the person id, a card-type value chosen by
            // UseFirstCardType, and a record-scope value chosen by IncludeAllRecords.
            // DetailReport5_DataSourceRowChanged later compares each row's card type with the same
            // two card-type values to pick its icon.
            string sqltemp = string.Format(StringTable.Get(-1734142843), DataAccess.ToSqlStringOr(new int?(id), StringTable.Get(-1733877278)), flags.UseFirstCardType ? StringTable.Get(-1733907622) : StringTable.Get(-1733908007), flags.IncludeAllRecords ? StringTable.Get(-1734142276) : StringTable.Get(-1734142291));

            DataTable ot = DataAccess.FillTable(sqltemp, StringTable.Get(-1734142326));
            dtst.Tables.Add(ot);
            dtst.Relations.Add(StringTable.Get(-1734142307), dtst.Tables[StringTable.Get(-1733824643)].Columns[StringTable.Get(-1733848478)], dtst.Tables[StringTable.Get(-1734142326)].Columns[StringTable.Get(-1733877278)], false);
        }

        if (flags.ShowSection3)
        {
            // Unlike the other sections, this query also takes the current language index and
            // filters by cardID. Its relation joins on a different person column than the other
            // relations do.
            DataTable attPerson = DataAccess.FillTable(string.Format(StringTable.Get(-1734142222), LanguageInfo.GetCurrentIndex(), DataAccess.ToSqlStringOr(new int?(cardID), StringTable.Get(-1734143820))), StringTable.Get(-1734143842));
            dtst.Tables.Add(attPerson);
            dtst.Relations.Add(StringTable.Get(-1734143750), dtst.Tables[StringTable.Get(-1733824643)].Columns[StringTable.Get(-1733824054)], dtst.Tables[StringTable.Get(-1734143842)].Columns[StringTable.Get(-1734143820)], false);
        }

        // Sections 4 to 6 follow the section 1 pattern: query by person id, add the table, then
        // relate it to the person table on the same columns.
        if (flags.ShowSection4)
        {
            DataTable attPerson = DataAccess.FillTable(string.Format(StringTable.Get(-1734143780), DataAccess.ToSqlStringOr(new int?(id), StringTable.Get(-1733877278))), StringTable.Get(-1734143035));
            dtst.Tables.Add(attPerson);

            dtst.Relations.Add(StringTable.Get(-1734143188), dtst.Tables[StringTable.Get(-1733824643)].Columns[StringTable.Get(-1733848478)], dtst.Tables[StringTable.Get(-1734143035)].Columns[StringTable.Get(-1733877278)], false);
        }
        if (flags.ShowSection5)
        {
            DataTable attPerson = DataAccess.FillTable(string.Format(StringTable.Get(-1734143219), DataAccess.ToSqlStringOr(new int?(id), StringTable.Get(-1733877278))), StringTable.Get(-1734038227));
            dtst.Tables.Add(attPerson);

            dtst.Relations.Add(StringTable.Get(-1734143294), dtst.Tables[StringTable.Get(-1733824643)].Columns[StringTable.Get(-1733848478)], dtst.Tables[StringTable.Get(-1734038227)].Columns[StringTable.Get(-1733877278)], false);
        }
        if (flags.ShowSection6)
        {
            DataTable attPerson = DataAccess.FillTable(string.Format(StringTable.Get(-1734143445), DataAccess.ToSqlStringOr(new int?(id), StringTable.Get(-1733877278))), StringTable.Get(-1734038055));
            dtst.Tables.Add(attPerson);

            dtst.Relations.Add(StringTable.Get(-1734144628), dtst.Tables[StringTable.Get(-1733824643)].Columns[StringTable.Get(-1733848478)], dtst.Tables[StringTable.Get(-1734038055)].Columns[StringTable.Get(-1733877278)], false);
        }
        // The report's own data source is cleared, so rows reach the bands only through
        // DetailReport and its nested section bands.
        this.DataSource = null;
        #endregion

        this.DataMember = string.Empty;
        #region 把数据设定是当前Report的各个表头

        this.DetailReport.DataSource = dtst;
        // Binding DetailReport to the person table makes Detail1 print once for each person row.
        // The PageBreak set in InitializeComponent starts every person on a new page, and
        // DetailReport_DataSourceRowChanged runs for each row.
        this.DetailReport.DataMember = StringTable.Get(-1733824643);

        // Each binding uses the same bound property name and a data-member path into dtst. The
        // label therefore shows the value from the current row of the band it sits in, not a fixed
        // value.
        xrLabel137.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144530));
        xrLabel10.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144530));
        xrLabel9.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144565));
        xrLabel8.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144559));
        xrLabel7.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144708));
        xrLabel18.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144763));
        xrLabel6.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144669));
        xrLabel12.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144702));
        // Checks indexes 0 through 10 under two name patterns, and a missing control is skipped. A
        // control is shown only when its index is below VisibleColumnCount. With the default 10,
        // indexes 0 to 9 show and 10 is hidden; with 0, none show.
        for (int i = 0; i <= 10; i++)
        {
            XRControl xrl = Detail1.FindControl(string.Format(StringTable.Get(-1734144851), i), false);
            if (xrl != null)
                xrl.Visible = (i < flags.VisibleColumnCount);
            xrl = Detail1.FindControl(string.Format(StringTable.Get(-1734144887), i), false);
            if (xrl != null)
                xrl.Visible = (i < flags.VisibleColumnCount);
        }

        xrLabel140.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734137423));
        xrLabel138.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734137430));

        // Running vertical offset used to stack the three optional panels so that a removed panel
        // leaves no gap. Each shown panel moves the next one down by its height plus 5.
        int top = xrPanel15.Top;

        xrLabel38.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144875));
        xrLabel146.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144824));
        xrLabel142.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144812));
        xrLabel36.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144969));
        xrLabel40.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145005));

        if (!flags.ShowInfoPanel)
        {
            Detail1.Controls.Remove(xrPanel15);
        }
        else
        {
            // With the info panel kept, the offset moves below it. For example, Top 0 and Height
            // 100 give 105, so a kept notes panel of height 60 sits at 105 and the extra panel at
            // 170.
            top += xrPanel15.Height + 5;
        }

        xrLabel144.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144911));
        if (!flags.ShowNotesPanel)
        {
            Detail1.Controls.Remove(xrPanel14);
        }
        else
        {
            // The notes panel is moved to the offset rather than kept at its designed position,
            // which matters when the info panel above it was removed.
            xrPanel14.Top = top;
            top += xrPanel14.Height + 5;
        }

        xrLabel20.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144086));
        if (!flags.ShowExtraPanel)
        {
            Detail1.Controls.Remove(xrPanel13);
        }
        else
        {
            xrPanel13.Top = top;
        }

        // Runs after the panels are removed or moved, so the band's height is not kept at its
        // designed value that included space for removed panels.
        Detail1.Height = 0;

        // xrPanel5 sits inside xrPanel13, so this only matters when that panel is kept.
        xrPanel5.Visible = flags.ShowExtraPanel;

        xrLabel14.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144073));
        xrLabel16.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144109));

        #endregion

        // Each section block must use the same flag as its loading block above. Its DataMember
        // must equal the relation name given to Relations.Add, or the band cannot find its rows.
        if (flags.ShowSection1)
        {
            DetailReport7.DataSource = dtst;
            DetailReport7.DataMember = StringTable.Get(-1734142786);
            xrLabel102.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144001));
            xrLabel104.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144042));
            xrLabel106.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144203));
        }
        else
            DetailReport7.Visible = false;

        if (flags.ShowSection2)
        {
            DetailReport5.DataSource = dtst;
            DetailReport5.DataMember = StringTable.Get(-1734142307);

            xrLabel74.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144152));
            xrLabel75.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144188));
            xrLabel87.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144335));
            xrCheckBox1.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144288));
            xrLabel88.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144291));

            xrLabel80.Visible = flags.ShowColumnA;
            xrLabel74.Visible = flags.ShowColumnA;

            // With column A hidden, the header and value cells that follow move into its place and
            // the value cell takes its width. For example, xrLabel74 at Left 10 Width 60 and
            // xrLabel75 at Left 70 Width 100 leave xrLabel75 at Left 10 Width 160.
            if (!flags.ShowColumnA)
            {
                xrLabel82.Left = xrLabel80.Left;
                xrLabel75.Left = xrLabel74.Left;
                xrLabel75.Width += xrLabel74.Width;
            }

            xrLabel83.Visible = flags.ShowColumnB;
            xrLabel87.Visible = flags.ShowColumnB;
            xrLabel84.Visible = flags.ShowColumnC;
            xrLabel88.Visible = flags.ShowColumnC;
            xrLine3.Visible = flags.ShowSeparatorLine;
        }
        else
            DetailReport5.Visible = false;

        if (flags.ShowSection3)
        {
            DetailReport4.DataSource = dtst;
            DetailReport4.DataMember = StringTable.Get(-1734143750);

            // The column bound here depends on the language index: 1 and 2 each select their own
            // column, and any other index leaves xrLabel86 unbound.
            if (LanguageInfo.GetCurrentIndex() == 1)
            {
                xrLabel86.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144511));
            }
            else if (LanguageInfo.GetCurrentIndex() == 2)
            {
                xrLabel86.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734144393));
            }

            xrLabel85.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145627));
            xrLabel76.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145564));
            xrLabel77.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145752));
            xrLabel78.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145774));
        }
        else
            DetailReport4.Visible = false;

        if (flags.ShowSection4)
        {
            DetailReport3.DataSource = dtst;
            DetailReport3.DataMember = StringTable.Get(-1734143188);
            xrLabel45.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145704));
            xrLabel63.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145872));
            xrLabel65.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145809));
            xrLabel90.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145836));
            xrLabel92.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734146021));
            xrLabel94.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145973));
            xrLabel96.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145115));
            xrLabel98.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145048));

            // These labels are removed from the band, not just hidden, so they take no space when
            // printed.
            if (!flags.ShowExtraColumnA)
            {
                Detail4.Controls.Remove(xrLabel95);
                Detail4.Controls.Remove(xrLabel96);
            }
            if (!flags.ShowExtraColumnB)
            {
                Detail4.Controls.Remove(xrLabel97);
                Detail4.Controls.Remove(xrLabel98);
            }
            // When both extra columns are gone, the band height is reset so the space they used is
            // not kept.
            if (!flags.ShowExtraColumnA && !flags.ShowExtraColumnB)
            {
                Detail4.Height = 0;
            }
        }
        else
            DetailReport3.Visible = false;

        if (flags.ShowSection5)
        {
            DetailReport1.DataSource = dtst;
            DetailReport1.DataMember = StringTable.Get(-1734143294);

            // Rows are sorted ascending by two fields, the first being the primary key and the
            // second breaking ties.
            Detail2.SortFields.Add(new GroupField(StringTable.Get(-1733863087), XRColumnSortOrder.Ascending));
            Detail2.SortFields.Add(new GroupField(StringTable.Get(-1733863273), XRColumnSortOrder.Ascending));

            xrLabel46.DataBindings.Add(StringTable.Get(-1733962622), null, StringTable.Get(-1734145058));
            xrLabel48.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145272));
            xrLabel47.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145181));
            xrLabel49.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145191));
            xrLabel50.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145345));
        }
        else
            DetailReport1.Visible = false;

        if (flags.ShowSection6)
        {
            DetailReport2.DataSource = dtst;
            DetailReport2.DataMember = StringTable.Get(-1734144628);

            // Section 6 rows get the same two-key ascending sort, on their own fields.
            Detail3.SortFields.Add(new GroupField(StringTable.Get(-1733861829), XRColumnSortOrder.Ascending));
            Detail3.SortFields.Add(new GroupField(StringTable.Get(-1733861766), XRColumnSortOrder.Ascending));

            xrLabel56.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145379));
            xrLabel57.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145333));
            xrLabel58.DataBindings.Add(StringTable.Get(-1733962622), dtst, StringTable.Get(-1734145500));
        }
        else
            DetailReport2.Visible = false;

        // The header and footer bands print only when their text is not empty after trimming
        // whitespace; the default empty strings hide both.
        xrLabel107.Text = flags.HeaderText;
        DetailReport8.Visible = xrLabel107.Text.Trim() != string.Empty;
        xrLabel108.Text = flags.FooterText;
        DetailReport10.Visible = xrLabel108.Text.Trim() != string.Empty;
        // Each signature group switches its six labels together. Only groups 1 and 3 get text from
        // the options; SignatureText2 is not read here.
        xrLabel109.Visible = flags.ShowSignatureGroup1;
        xrLabel110.Visible = flags.ShowSignatureGroup1;
        xrLabel113.Visible = flags.ShowSignatureGroup1;
        xrLabel114.Visible = flags.ShowSignatureGroup1;
        xrLabel114.Text = flags.SignatureText1;
        xrLabel117.Visible = flags.ShowSignatureGroup1;
        xrLabel118.Visible = flags.ShowSignatureGroup1;
        xrLabel111.Visible = flags.ShowSignatureGroup2;
        xrLabel112.Visible = flags.ShowSignatureGroup2;
        xrLabel115.Visible = flags.ShowSignatureGroup2;
        xrLabel116.Visible = flags.ShowSignatureGroup2;
        xrLabel119.Visible = flags.ShowSignatureGroup2;
        xrLabel120.Visible = flags.ShowSignatureGroup2;
        xrLabel121.Visible = flags.ShowSignatureGroup3;
        xrLabel124.Visible = flags.ShowSignatureGroup3;
        xrLabel122.Visible = flags.ShowSignatureGroup3;
        xrLabel125.Visible = flags.ShowSignatureGroup3;
        xrLabel125.Text = flags.SignatureText3;
        xrLabel123.Visible = flags.ShowSignatureGroup3;
        xrLabel126.Visible = flags.ShowSignatureGroup3;

        // Turns off the whole signature band regardless of the three group flags above.
        DetailReport9.Visible = flags.ShowSignatures;
    }

    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Standard designer dispose pattern: the components container is disposed only on an
        // explicit Dispose, never from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every band and control, applies layout from the resource file and wires the two
    /// row-changed handlers. DetailReport holds Detail1 and ten nested section bands. Their Level
    /// values set the print order: custom fields, section 1, section 2, section 3, section 4,
    /// section 5, section 6, header text, signatures, footer text. Nothing here reads data, so the
    /// constructor must call this before binding anything.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailsReport));
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel138 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel139 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel140 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel141 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel129 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel130 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel131 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel132 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel133 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel134 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel135 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
        this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
        this.xrLabel137 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel8 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrPanel13 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrPanel14 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel144 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel145 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPanel15 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel146 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel147 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel142 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
        this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
        this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel90 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel91 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
        this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel86 = new DevExpress.XtraReports.UI.XRLabel();
        this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.xrPanel9 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport5 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail6 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel87 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrCheckBox1 = new DevExpress.XtraReports.UI.XRCheckBox();
        this.xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel127 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel128 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
        this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
        this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.xrPanel10 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel83 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport6 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail7 = new DevExpress.XtraReports.UI.DetailBand();
        this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.xrPanel11 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel99 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport7 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail8 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrLabel106 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel103 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel101 = new DevExpress.XtraReports.UI.XRLabel();
        this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrPanel12 = new DevExpress.XtraReports.UI.XRPanel();
        this.xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport8 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail9 = new DevExpress.XtraReports.UI.DetailBand();
        this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
        this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
        this.xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport9 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail10 = new DevExpress.XtraReports.UI.DetailBand();
        this.ReportHeader3 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel111 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel115 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel116 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel118 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel119 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel120 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel121 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel123 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel125 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
        this.DetailReport10 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.Detail11 = new DevExpress.XtraReports.UI.DetailBand();
        this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
        this.xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
        this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();

        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // Detail
        // 
        resources.ApplyResources(this.Detail, StringTable.Get(-1734137762));
        this.Detail.Name = StringTable.Get(-1734137762);
        this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
        // 
        // xrPanel1
        // 
        this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
        this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel138,
        this.xrLabel139,
        this.xrLabel140,
        this.xrLabel141,
        this.xrLabel1,
        this.xrLabel2,
        this.xrLabel3,
        this.xrLabel4,
        this.xrLabel5,
        this.xrLabel6,
        this.xrLabel7,
        this.xrLabel8,
        this.xrLabel9,
        this.xrLabel10,
        this.xrPanel2,
        this.xrLabel11,
        this.xrLabel12,
        this.xrLabel13,
        this.xrLabel14,
        this.xrLabel15,
        this.xrLabel16,
        this.xrLabel17,
        this.xrLabel18,
        this.xrLabel21,
        this.xrLabel22,
        this.xrLabel23,
        this.xrLabel24,
        this.xrLabel25,
        this.xrLabel26,
        this.xrLabel27,
        this.xrLabel28,
        this.xrLabel29,
        this.xrLabel30,
        this.xrLabel129,
        this.xrLabel130,
        this.xrLabel131,
        this.xrLabel132,
        this.xrLabel133,
        this.xrLabel134,
        this.xrLabel135,
        this.xrLabel136});
        resources.ApplyResources(this.xrPanel1, StringTable.Get(-1734136928));
        this.xrPanel1.Name = StringTable.Get(-1734136928);
        this.xrPanel1.StylePriority.UseBorders = false;
        // 
        // xrLabel138
        // 
        this.xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel138, StringTable.Get(-1734145514));
        this.xrLabel138.Name = StringTable.Get(-1734145514);
        this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel138.StylePriority.UseBorders = false;
        // 
        // xrLabel139
        // 
        this.xrLabel139.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel139, StringTable.Get(-1734145419));
        this.xrLabel139.Name = StringTable.Get(-1734145419);
        this.xrLabel139.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel139.StylePriority.UseBorders = false;
        this.xrLabel139.StylePriority.UseFont = false;
        // 
        // xrLabel140
        // 
        this.xrLabel140.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel140, StringTable.Get(-1734146643));
        this.xrLabel140.Name = StringTable.Get(-1734146643);
        this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel140.StylePriority.UseBorders = false;
        // 
        // xrLabel141
        // 
        this.xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel141, StringTable.Get(-1734146687));
        this.xrLabel141.Name = StringTable.Get(-1734146687);
        this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel141.StylePriority.UseBorders = false;
        this.xrLabel141.StylePriority.UseFont = false;
        // 
        // xrLabel1
        // 
        this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel1, StringTable.Get(-1734146562));
        this.xrLabel1.Name = StringTable.Get(-1734146562);
        this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel1.StylePriority.UseBorders = false;
        this.xrLabel1.StylePriority.UseFont = false;
        // 
        // xrLabel2
        // 
        this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel2, StringTable.Get(-1734146594));
        this.xrLabel2.Name = StringTable.Get(-1734146594);
        this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel2.StylePriority.UseBorders = false;
        this.xrLabel2.StylePriority.UseFont = false;
        // 
        // xrLabel3
        // 
        this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel3, StringTable.Get(-1734146757));
        this.xrLabel3.Name = StringTable.Get(-1734146757);
        this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel3.StylePriority.UseBorders = false;
        this.xrLabel3.StylePriority.UseFont = false;
        // 
        // xrLabel4
        // 
        this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel4, StringTable.Get(-1734146811));
        this.xrLabel4.Name = StringTable.Get(-1734146811);
        this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel4.StylePriority.UseBorders = false;
        this.xrLabel4.StylePriority.UseFont = false;
        // 
        // xrLabel5
        // 
        this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel5, StringTable.Get(-1734146719));
        this.xrLabel5.Name = StringTable.Get(-1734146719);
        this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel5.StylePriority.UseBorders = false;
        this.xrLabel5.StylePriority.UseFont = false;
        // 
        // xrLabel6
        // 
        this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel6, StringTable.Get(-1734146745));
        this.xrLabel6.Name = StringTable.Get(-1734146745);
        this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel6.StylePriority.UseBorders = false;
        // 
        // xrLabel7
        // 
        this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel7, StringTable.Get(-1734146912));
        this.xrLabel7.Name = StringTable.Get(-1734146912);
        this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel7.StylePriority.UseBorders = false;
        // 
        // xrLabel8
        // 
        this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel8, StringTable.Get(-1734146933));
        this.xrLabel8.Name = StringTable.Get(-1734146933);
        this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel8.StylePriority.UseBorders = false;
        // 
        // xrLabel9
        // 
        this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel9, StringTable.Get(-1734146928));
        this.xrLabel9.Name = StringTable.Get(-1734146928);
        this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel9.StylePriority.UseBorders = false;
        // 
        // xrLabel10
        // 
        this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel10, StringTable.Get(-1734146824));
        this.xrLabel10.Name = StringTable.Get(-1734146824);
        this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel10.StylePriority.UseBorders = false;
        // 
        // xrPanel2
        // 
        this.xrPanel2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel2, StringTable.Get(-1734146873));
        this.xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel31});
        this.xrPanel2.Name = StringTable.Get(-1734146873);
        this.xrPanel2.StylePriority.UseBackColor = false;
        this.xrPanel2.StylePriority.UseBorders = false;
        // 
        // xrLabel31
        // 
        this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel31, StringTable.Get(-1734147011));
        this.xrLabel31.Name = StringTable.Get(-1734147011);
        this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel31.StylePriority.UseBorders = false;
        this.xrLabel31.StylePriority.UseFont = false;
        // 
        // xrLabel11
        // 
        this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel11, StringTable.Get(-1734146965));
        this.xrLabel11.Name = StringTable.Get(-1734146965);
        this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel11.StylePriority.UseBorders = false;
        this.xrLabel11.StylePriority.UseFont = false;
        // 
        // xrLabel12
        // 
        this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel12.CanGrow = false;
        resources.ApplyResources(this.xrLabel12, StringTable.Get(-1734146999));
        this.xrLabel12.Name = StringTable.Get(-1734146999);
        this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel12.StylePriority.UseBorders = false;
        // 
        // xrLabel13
        // 
        this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel13, StringTable.Get(-1734146134));
        this.xrLabel13.Name = StringTable.Get(-1734146134);
        this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel13.StylePriority.UseBorders = false;
        this.xrLabel13.StylePriority.UseFont = false;
        // 
        // xrLabel14
        // 
        this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel14, StringTable.Get(-1734146123));
        this.xrLabel14.Name = StringTable.Get(-1734146123);
        this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel14.StylePriority.UseBorders = false;
        // 
        // xrLabel15
        // 
        this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel15, StringTable.Get(-1734146157));
        this.xrLabel15.Name = StringTable.Get(-1734146157);
        this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel15.StylePriority.UseBorders = false;
        this.xrLabel15.StylePriority.UseFont = false;
        // 
        // xrLabel16
        // 
        this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel16, StringTable.Get(-1734146062));
        this.xrLabel16.Name = StringTable.Get(-1734146062);
        this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel16.StylePriority.UseBorders = false;
        // 
        // xrLabel17
        // 
        this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel17, StringTable.Get(-1734146088));
        this.xrLabel17.Name = StringTable.Get(-1734146088);
        this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel17.StylePriority.UseBorders = false;
        this.xrLabel17.StylePriority.UseFont = false;
        // 
        // xrLabel18
        // 
        this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel18, StringTable.Get(-1734146267));
        this.xrLabel18.Name = StringTable.Get(-1734146267);
        this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel18.StylePriority.UseBorders = false;
        // 
        // xrLabel21
        // 
        this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel21.CanGrow = false;
        resources.ApplyResources(this.xrLabel21, StringTable.Get(-1734146291));
        this.xrLabel21.Name = StringTable.Get(-1734146291);
        this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel21.StylePriority.UseBorders = false;
        this.xrLabel21.StylePriority.UseFont = false;
        // 
        // xrLabel22
        // 
        this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel22, StringTable.Get(-1734146197));
        this.xrLabel22.Name = StringTable.Get(-1734146197);
        this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel22.StylePriority.UseBorders = false;
        // 
        // xrLabel23
        // 
        this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel23.CanGrow = false;
        resources.ApplyResources(this.xrLabel23, StringTable.Get(-1734146191));
        this.xrLabel23.Name = StringTable.Get(-1734146191);
        this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel23.StylePriority.UseBorders = false;
        this.xrLabel23.StylePriority.UseFont = false;
        // 
        // xrLabel24
        // 
        this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel24, StringTable.Get(-1734146209));
        this.xrLabel24.Name = StringTable.Get(-1734146209);
        this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel24.StylePriority.UseBorders = false;
        // 
        // xrLabel25
        // 
        this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel25.CanGrow = false;
        resources.ApplyResources(this.xrLabel25, StringTable.Get(-1734146395));
        this.xrLabel25.Name = StringTable.Get(-1734146395);
        this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel25.StylePriority.UseBorders = false;
        this.xrLabel25.StylePriority.UseFont = false;
        // 
        // xrLabel26
        // 
        this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel26, StringTable.Get(-1734146429));
        this.xrLabel26.Name = StringTable.Get(-1734146429);
        this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel26.StylePriority.UseBorders = false;
        // 
        // xrLabel27
        // 
        this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel27.CanGrow = false;
        resources.ApplyResources(this.xrLabel27, StringTable.Get(-1734146327));
        this.xrLabel27.Name = StringTable.Get(-1734146327);
        this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel27.StylePriority.UseBorders = false;
        this.xrLabel27.StylePriority.UseFont = false;
        // 
        // xrLabel28
        // 
        this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel28, StringTable.Get(-1734146313));
        this.xrLabel28.Name = StringTable.Get(-1734146313);
        this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel28.StylePriority.UseBorders = false;
        // 
        // xrLabel29
        // 
        this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel29.CanGrow = false;
        resources.ApplyResources(this.xrLabel29, StringTable.Get(-1734146339));
        this.xrLabel29.Name = StringTable.Get(-1734146339);
        this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel29.StylePriority.UseBorders = false;
        this.xrLabel29.StylePriority.UseFont = false;
        // 
        // xrLabel30
        // 
        this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel30, StringTable.Get(-1734146501));
        this.xrLabel30.Name = StringTable.Get(-1734146501);
        this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel30.StylePriority.UseBorders = false;
        // 
        // xrLabel129
        // 
        this.xrLabel129.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel129.CanGrow = false;
        resources.ApplyResources(this.xrLabel129, StringTable.Get(-1734146559));
        this.xrLabel129.Name = StringTable.Get(-1734146559);
        this.xrLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel129.StylePriority.UseBorders = false;
        this.xrLabel129.StylePriority.UseFont = false;
        // 
        // xrLabel130
        // 
        this.xrLabel130.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel130, StringTable.Get(-1734146449));
        this.xrLabel130.Name = StringTable.Get(-1734146449);
        this.xrLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel130.StylePriority.UseBorders = false;
        // 
        // xrLabel131
        // 
        this.xrLabel131.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel131.CanGrow = false;
        resources.ApplyResources(this.xrLabel131, StringTable.Get(-1734146443));
        this.xrLabel131.Name = StringTable.Get(-1734146443);
        this.xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel131.StylePriority.UseBorders = false;
        this.xrLabel131.StylePriority.UseFont = false;
        // 
        // xrLabel132
        // 
        this.xrLabel132.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel132, StringTable.Get(-1734146477));
        this.xrLabel132.Name = StringTable.Get(-1734146477);
        this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel132.StylePriority.UseBorders = false;
        // 
        // xrLabel133
        // 
        this.xrLabel133.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel133.CanGrow = false;
        resources.ApplyResources(this.xrLabel133, StringTable.Get(-1734147655));
        this.xrLabel133.Name = StringTable.Get(-1734147655);
        this.xrLabel133.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel133.StylePriority.UseBorders = false;
        this.xrLabel133.StylePriority.UseFont = false;
        // 
        // xrLabel134
        // 
        this.xrLabel134.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel134, StringTable.Get(-1734147705));
        this.xrLabel134.Name = StringTable.Get(-1734147705);
        this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel134.StylePriority.UseBorders = false;
        // 
        // xrLabel135
        // 
        this.xrLabel135.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel135.CanGrow = false;
        resources.ApplyResources(this.xrLabel135, StringTable.Get(-1734147603));
        this.xrLabel135.Name = StringTable.Get(-1734147603);
        this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel135.StylePriority.UseBorders = false;
        this.xrLabel135.StylePriority.UseFont = false;
        // 
        // xrLabel136
        // 
        this.xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel136, StringTable.Get(-1734147637));
        this.xrLabel136.Name = StringTable.Get(-1734147637);
        this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel136.StylePriority.UseBorders = false;
        // 
        // xrLabel19
        // 
        this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel19, StringTable.Get(-1734138308));
        this.xrLabel19.Name = StringTable.Get(-1734138308);
        this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel19.StylePriority.UseBorders = false;
        this.xrLabel19.StylePriority.UseFont = false;
        // 
        // xrLabel20
        // 
        this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel20, StringTable.Get(-1734138340));
        this.xrLabel20.Name = StringTable.Get(-1734138340);
        this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel20.StylePriority.UseBorders = false;
        // 
        // PageHeader
        // 
        this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel137});
        resources.ApplyResources(this.PageHeader, StringTable.Get(-1734139008));
        this.PageHeader.Name = StringTable.Get(-1734139008);
        // 
        // xrLabel137
        // 
        this.xrLabel137.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel137, StringTable.Get(-1734147631));
        this.xrLabel137.Name = StringTable.Get(-1734147631);
        this.xrLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel137.StylePriority.UseBorders = false;
        this.xrLabel137.StylePriority.UseForeColor = false;
        this.xrLabel137.StylePriority.UseTextAlignment = false;
        // 
        // xrPanel3
        // 
        this.xrPanel3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel3, StringTable.Get(-1734147786));
        this.xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel32});
        this.xrPanel3.Name = StringTable.Get(-1734147786);
        this.xrPanel3.StylePriority.UseBackColor = false;
        this.xrPanel3.StylePriority.UseBorders = false;
        // 
        // xrLabel32
        // 
        this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel32, StringTable.Get(-1734147819));
        this.xrLabel32.Name = StringTable.Get(-1734147819);
        this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel32.StylePriority.UseBorders = false;
        this.xrLabel32.StylePriority.UseFont = false;
        // 
        // xrLabel33
        // 
        this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel33, StringTable.Get(-1734147768));
        this.xrLabel33.Name = StringTable.Get(-1734147768);
        this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel33.StylePriority.UseBorders = false;
        this.xrLabel33.StylePriority.UseFont = false;
        // 
        // xrLabel34
        // 
        this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel34, StringTable.Get(-1734147928));
        this.xrLabel34.Name = StringTable.Get(-1734147928);
        this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel34.StylePriority.UseBorders = false;
        // 
        // xrLabel35
        // 
        this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel35, StringTable.Get(-1734147913));
        this.xrLabel35.Name = StringTable.Get(-1734147913);
        this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel35.StylePriority.UseBorders = false;
        this.xrLabel35.StylePriority.UseFont = false;
        // 
        // xrLabel36
        // 
        this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel36, StringTable.Get(-1734147862));
        this.xrLabel36.Name = StringTable.Get(-1734147862);
        this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel36.StylePriority.UseBorders = false;
        // 
        // xrLabel37
        // 
        this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel37, StringTable.Get(-1734147852));
        this.xrLabel37.Name = StringTable.Get(-1734147852);
        this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel37.StylePriority.UseBorders = false;
        this.xrLabel37.StylePriority.UseFont = false;
        // 
        // xrLabel38
        // 
        this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel38, StringTable.Get(-1734148056));
        this.xrLabel38.Name = StringTable.Get(-1734148056);
        this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel38.StylePriority.UseBorders = false;
        // 
        // xrLabel39
        // 
        this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel39, StringTable.Get(-1734148085));
        this.xrLabel39.Name = StringTable.Get(-1734148085);
        this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel39.StylePriority.UseBorders = false;
        this.xrLabel39.StylePriority.UseFont = false;
        // 
        // xrLabel40
        // 
        this.xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel40, StringTable.Get(-1734148000));
        this.xrLabel40.Name = StringTable.Get(-1734148000);
        this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel40.StylePriority.UseBorders = false;
        // 
        // xrPanel4
        // 
        this.xrPanel4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel4, StringTable.Get(-1734148028));
        this.xrPanel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel41});
        this.xrPanel4.Name = StringTable.Get(-1734148028);
        this.xrPanel4.StylePriority.UseBackColor = false;
        this.xrPanel4.StylePriority.UseBorders = false;
        // 
        // xrLabel41
        // 
        this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel41, StringTable.Get(-1734147145));
        this.xrLabel41.Name = StringTable.Get(-1734147145);
        this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel41.StylePriority.UseBorders = false;
        this.xrLabel41.StylePriority.UseFont = false;
        // 
        // xrPanel5
        // 
        this.xrPanel5.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel5, StringTable.Get(-1734147098));
        this.xrPanel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel42});
        this.xrPanel5.Name = StringTable.Get(-1734147098);
        this.xrPanel5.StylePriority.UseBackColor = false;
        this.xrPanel5.StylePriority.UseBorders = false;
        // 
        // xrLabel42
        // 
        this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel42, StringTable.Get(-1734147111));
        this.xrLabel42.Name = StringTable.Get(-1734147111);
        this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel42.StylePriority.UseBorders = false;
        this.xrLabel42.StylePriority.UseFont = false;
        // 
        // xrPanel6
        // 
        this.xrPanel6.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel6, StringTable.Get(-1734147280));
        this.xrPanel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel43});
        this.xrPanel6.Name = StringTable.Get(-1734147280);
        this.xrPanel6.StylePriority.UseBackColor = false;
        this.xrPanel6.StylePriority.UseBorders = false;
        // 
        // xrLabel43
        // 
        this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel43, StringTable.Get(-1734147311));
        this.xrLabel43.Name = StringTable.Get(-1734147311);
        this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel43.StylePriority.UseBorders = false;
        this.xrLabel43.StylePriority.UseFont = false;
        // 
        // xrLabel44
        // 
        this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel44, StringTable.Get(-1734147210));
        this.xrLabel44.Name = StringTable.Get(-1734147210);
        this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel44.StylePriority.UseBorders = false;
        this.xrLabel44.StylePriority.UseFont = false;
        // 
        // xrLabel45
        // 
        this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel45, StringTable.Get(-1734147236));
        this.xrLabel45.Name = StringTable.Get(-1734147236);
        this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel45.StylePriority.UseBorders = false;
        // 
        // xrLabel62
        // 
        this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel62, StringTable.Get(-1734147423));
        this.xrLabel62.Name = StringTable.Get(-1734147423);
        this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel62.StylePriority.UseBorders = false;
        this.xrLabel62.StylePriority.UseFont = false;
        // 
        // xrLabel63
        // 
        this.xrLabel63.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel63, StringTable.Get(-1734147454));
        this.xrLabel63.Name = StringTable.Get(-1734147454);
        this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel63.StylePriority.UseBorders = false;
        // 
        // xrLabel64
        // 
        this.xrLabel64.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel64, StringTable.Get(-1734147350));
        this.xrLabel64.Name = StringTable.Get(-1734147350);
        this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel64.StylePriority.UseBorders = false;
        this.xrLabel64.StylePriority.UseFont = false;
        // 
        // xrLabel65
        // 
        this.xrLabel65.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel65, StringTable.Get(-1734147391));
        this.xrLabel65.Name = StringTable.Get(-1734147391);
        this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel65.StylePriority.UseBorders = false;
        // 
        // xrLabel56
        // 
        this.xrLabel56.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel56, StringTable.Get(-1734147525));
        this.xrLabel56.Name = StringTable.Get(-1734147525);
        this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel56.StylePriority.UseBorders = false;
        // 
        // xrLabel57
        // 
        this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel57.CanGrow = false;
        resources.ApplyResources(this.xrLabel57, StringTable.Get(-1734147583));
        this.xrLabel57.Name = StringTable.Get(-1734147583);
        this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel57.StylePriority.UseBorders = false;
        // 
        // xrLabel58
        // 
        this.xrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel58.CanGrow = false;
        resources.ApplyResources(this.xrLabel58, StringTable.Get(-1734147486));
        this.xrLabel58.Name = StringTable.Get(-1734147486);
        this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel58.StylePriority.UseBorders = false;
        // 
        // xrLabel59
        // 
        this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel59, StringTable.Get(-1734147508));
        this.xrLabel59.Name = StringTable.Get(-1734147508);
        this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel59.StylePriority.UseBorders = false;
        this.xrLabel59.StylePriority.UseFont = false;
        // 
        // xrLabel60
        // 
        this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel60, StringTable.Get(-1734115921));
        this.xrLabel60.Name = StringTable.Get(-1734115921);
        this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel60.StylePriority.UseBorders = false;
        this.xrLabel60.StylePriority.UseFont = false;
        // 
        // xrLabel61
        // 
        this.xrLabel61.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel61, StringTable.Get(-1734115955));
        this.xrLabel61.Name = StringTable.Get(-1734115955);
        this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel61.StylePriority.UseBorders = false;
        this.xrLabel61.StylePriority.UseFont = false;
        // 
        // xrPanel8
        // 
        this.xrPanel8.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel8, StringTable.Get(-1734115872));
        this.xrPanel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel67});
        this.xrPanel8.Name = StringTable.Get(-1734115872);
        this.xrPanel8.StylePriority.UseBackColor = false;
        this.xrPanel8.StylePriority.UseBorders = false;
        // 
        // xrLabel67
        // 
        this.xrLabel67.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel67, StringTable.Get(-1734115877));
        this.xrLabel67.Name = StringTable.Get(-1734115877);
        this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel67.StylePriority.UseBorders = false;
        this.xrLabel67.StylePriority.UseFont = false;
        // 
        // xrLabel46
        // 
        this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel46, StringTable.Get(-1734116046));
        this.xrLabel46.Name = StringTable.Get(-1734116046);
        this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel46.StylePriority.UseBorders = false;
        // 
        // xrLabel47
        // 
        this.xrLabel47.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel47, StringTable.Get(-1734116079));
        this.xrLabel47.Name = StringTable.Get(-1734116079);
        this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel47.StylePriority.UseBorders = false;
        // 
        // xrLabel48
        // 
        this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel48, StringTable.Get(-1734115984));
        this.xrLabel48.Name = StringTable.Get(-1734115984);
        this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel48.StylePriority.UseBorders = false;
        // 
        // xrLabel49
        // 
        this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel49, StringTable.Get(-1734116004));
        this.xrLabel49.Name = StringTable.Get(-1734116004);
        this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel49.StylePriority.UseBorders = false;
        // 
        // xrLabel50
        // 
        this.xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel50, StringTable.Get(-1734116185));
        this.xrLabel50.Name = StringTable.Get(-1734116185);
        this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel50.StylePriority.UseBorders = false;
        // 
        // xrLabel51
        // 
        this.xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel51, StringTable.Get(-1734116210));
        this.xrLabel51.Name = StringTable.Get(-1734116210);
        this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel51.StylePriority.UseBorders = false;
        this.xrLabel51.StylePriority.UseFont = false;
        // 
        // xrLabel52
        // 
        this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel52, StringTable.Get(-1734116122));
        this.xrLabel52.Name = StringTable.Get(-1734116122);
        this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel52.StylePriority.UseBorders = false;
        this.xrLabel52.StylePriority.UseFont = false;
        // 
        // xrLabel53
        // 
        this.xrLabel53.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel53, StringTable.Get(-1734116153));
        this.xrLabel53.Name = StringTable.Get(-1734116153);
        this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel53.StylePriority.UseBorders = false;
        this.xrLabel53.StylePriority.UseFont = false;
        // 
        // xrLabel54
        // 
        this.xrLabel54.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel54, StringTable.Get(-1734116293));
        this.xrLabel54.Name = StringTable.Get(-1734116293);
        this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel54.StylePriority.UseBorders = false;
        this.xrLabel54.StylePriority.UseFont = false;
        // 
        // xrLabel55
        // 
        this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel55, StringTable.Get(-1734116345));
        this.xrLabel55.Name = StringTable.Get(-1734116345);
        this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel55.StylePriority.UseBorders = false;
        this.xrLabel55.StylePriority.UseFont = false;
        // 
        // xrPanel7
        // 
        this.xrPanel7.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel7, StringTable.Get(-1734116253));
        this.xrPanel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel66});
        this.xrPanel7.Name = StringTable.Get(-1734116253);
        this.xrPanel7.StylePriority.UseBackColor = false;
        this.xrPanel7.StylePriority.UseBorders = false;
        // 
        // xrLabel66
        // 
        this.xrLabel66.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel66, StringTable.Get(-1734116287));
        this.xrLabel66.Name = StringTable.Get(-1734116287);
        this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel66.StylePriority.UseBorders = false;
        this.xrLabel66.StylePriority.UseFont = false;
        // 
        // DetailReport
        // 
        this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail1,
        this.DetailReport1,
        this.DetailReport2,
        this.DetailReport3,
        this.DetailReport4,
        this.DetailReport5,
        this.DetailReport6,
        this.DetailReport7,
        this.DetailReport8,
        this.DetailReport9,
        this.DetailReport10});
        this.DetailReport.Level = 0;
        this.DetailReport.Name = StringTable.Get(-1734115417);
        this.DetailReport.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport_DataSourceRowChanged);
        // 
        // Detail1
        // 
        this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrPanel1,
        this.xrPanel13,
        this.xrPanel14,
        this.xrPanel15});
        resources.ApplyResources(this.Detail1, StringTable.Get(-1734115438));
        this.Detail1.Name = StringTable.Get(-1734115438);
        this.Detail1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
        // 
        // xrPanel13
        // 
        this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel19,
        this.xrLabel20,
        this.xrPanel5});
        resources.ApplyResources(this.xrPanel13, StringTable.Get(-1734115337));
        this.xrPanel13.Name = StringTable.Get(-1734115337);
        // 
        // xrPanel14
        // 
        this.xrPanel14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel144,
        this.xrLabel145,
        this.xrPanel4});
        resources.ApplyResources(this.xrPanel14, StringTable.Get(-1734115371));
        this.xrPanel14.Name = StringTable.Get(-1734115371);
        // 
        // xrLabel144
        // 
        this.xrLabel144.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel144, StringTable.Get(-1734138210));
        this.xrLabel144.Name = StringTable.Get(-1734138210);
        this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel144.StylePriority.UseBorders = false;
        // 
        // xrLabel145
        // 
        this.xrLabel145.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel145, StringTable.Get(-1734138202));
        this.xrLabel145.Name = StringTable.Get(-1734138202);
        this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel145.StylePriority.UseBorders = false;
        this.xrLabel145.StylePriority.UseFont = false;
        // 
        // xrPanel15
        // 
        this.xrPanel15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel146,
        this.xrLabel147,
        this.xrLabel142,
        this.xrLabel143,
        this.xrLabel38,
        this.xrLabel34,
        this.xrLabel35,
        this.xrLabel36,
        this.xrLabel39,
        this.xrLabel40,
        this.xrLabel37,
        this.xrLabel33,
        this.xrPanel3});
        resources.ApplyResources(this.xrPanel15, StringTable.Get(-1734115581));
        this.xrPanel15.Name = StringTable.Get(-1734115581);
        // 
        // xrLabel146
        // 
        this.xrLabel146.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel146, StringTable.Get(-1734115475));
        this.xrLabel146.Name = StringTable.Get(-1734115475);
        this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel146.StylePriority.UseBorders = false;
        // 
        // xrLabel147
        // 
        this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel147, StringTable.Get(-1734115505));
        this.xrLabel147.Name = StringTable.Get(-1734115505);
        this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel147.StylePriority.UseBorders = false;
        this.xrLabel147.StylePriority.UseFont = false;
        // 
        // xrLabel142
        // 
        this.xrLabel142.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel142, StringTable.Get(-1734115678));
        this.xrLabel142.Name = StringTable.Get(-1734115678);
        this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel142.StylePriority.UseBorders = false;
        // 
        // xrLabel143
        // 
        this.xrLabel143.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel143, StringTable.Get(-1734115709));
        this.xrLabel143.Name = StringTable.Get(-1734115709);
        this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel143.StylePriority.UseBorders = false;
        this.xrLabel143.StylePriority.UseFont = false;
        // 
        // DetailReport1
        // 
        this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail2,
        this.GroupHeader1});
        this.DetailReport1.Level = 5;
        this.DetailReport1.Name = StringTable.Get(-1734115611);
        // 
        // Detail2
        // 
        this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel46,
        this.xrLabel48,
        this.xrLabel47,
        this.xrLabel49,
        this.xrLabel50});
        resources.ApplyResources(this.Detail2, StringTable.Get(-1734115617));
        this.Detail2.Name = StringTable.Get(-1734115617);
        // 
        // GroupHeader1
        // 
        this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel51,
        this.xrPanel7,
        this.xrLabel52,
        this.xrLabel53,
        this.xrLabel54,
        this.xrLabel55});
        resources.ApplyResources(this.GroupHeader1, StringTable.Get(-1734115777));
        this.GroupHeader1.Name = StringTable.Get(-1734115777);
        // 
        // DetailReport2
        // 
        this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail3,
        this.GroupHeader2});
        this.DetailReport2.Level = 6;
        this.DetailReport2.Name = StringTable.Get(-1734115824);
        // 
        // Detail3
        // 
        this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel56,
        this.xrLabel57,
        this.xrLabel58});
        resources.ApplyResources(this.Detail3, StringTable.Get(-1734115761));
        this.Detail3.Name = StringTable.Get(-1734115761);
        // 
        // GroupHeader2
        // 
        this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrPanel8,
        this.xrLabel61,
        this.xrLabel60,
        this.xrLabel59});
        resources.ApplyResources(this.GroupHeader2, StringTable.Get(-1734116960));
        this.GroupHeader2.Name = StringTable.Get(-1734116960);
        // 
        // DetailReport3
        // 
        this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail4,
        this.GroupHeader3});
        this.DetailReport3.Level = 4;
        this.DetailReport3.Name = StringTable.Get(-1734116962);
        // 
        // Detail4
        // 
        this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel45,
        this.xrLabel44,
        this.xrLabel62,
        this.xrLabel63,
        this.xrLabel64,
        this.xrLabel65,
        this.xrLabel89,
        this.xrLabel90,
        this.xrLabel91,
        this.xrLabel92,
        this.xrLabel93,
        this.xrLabel94,
        this.xrLabel95,
        this.xrLabel96,
        this.xrLabel97,
        this.xrLabel98});
        resources.ApplyResources(this.Detail4, StringTable.Get(-1734116877));
        this.Detail4.Name = StringTable.Get(-1734116877);
        // 
        // xrLabel89
        // 
        this.xrLabel89.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel89, StringTable.Get(-1734116910));
        this.xrLabel89.Name = StringTable.Get(-1734116910);
        this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel89.StylePriority.UseBorders = false;
        this.xrLabel89.StylePriority.UseFont = false;
        // 
        // xrLabel90
        // 
        this.xrLabel90.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel90, StringTable.Get(-1734117065));
        this.xrLabel90.Name = StringTable.Get(-1734117065);
        this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel90.StylePriority.UseBorders = false;
        // 
        // xrLabel91
        // 
        this.xrLabel91.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel91, StringTable.Get(-1734117097));
        this.xrLabel91.Name = StringTable.Get(-1734117097);
        this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel91.StylePriority.UseBorders = false;
        this.xrLabel91.StylePriority.UseFont = false;
        // 
        // xrLabel92
        // 
        this.xrLabel92.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel92, StringTable.Get(-1734117003));
        this.xrLabel92.Name = StringTable.Get(-1734117003);
        this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel92.StylePriority.UseBorders = false;
        // 
        // xrLabel93
        // 
        this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel93, StringTable.Get(-1734136870));
        this.xrLabel93.Name = StringTable.Get(-1734136870);
        this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel93.StylePriority.UseBorders = false;
        this.xrLabel93.StylePriority.UseFont = false;
        // 
        // xrLabel94
        // 
        this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel94, StringTable.Get(-1734136973));
        this.xrLabel94.Name = StringTable.Get(-1734136973);
        this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel94.StylePriority.UseBorders = false;
        // 
        // xrLabel95
        // 
        this.xrLabel95.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel95, StringTable.Get(-1734117034));
        this.xrLabel95.Name = StringTable.Get(-1734117034);
        this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel95.StylePriority.UseBorders = false;
        this.xrLabel95.StylePriority.UseFont = false;
        // 
        // xrLabel96
        // 
        this.xrLabel96.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel96, StringTable.Get(-1734117237));
        this.xrLabel96.Name = StringTable.Get(-1734117237);
        this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel96.StylePriority.UseBorders = false;
        // 
        // xrLabel97
        // 
        this.xrLabel97.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel97, StringTable.Get(-1734117141));
        this.xrLabel97.Name = StringTable.Get(-1734117141);
        this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel97.StylePriority.UseBorders = false;
        this.xrLabel97.StylePriority.UseFont = false;
        // 
        // xrLabel98
        // 
        this.xrLabel98.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel98, StringTable.Get(-1734117169));
        this.xrLabel98.Name = StringTable.Get(-1734117169);
        this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel98.StylePriority.UseBorders = false;
        // 
        // GroupHeader3
        // 
        this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrPanel6});
        resources.ApplyResources(this.GroupHeader3, StringTable.Get(-1734117330));
        this.GroupHeader3.Name = StringTable.Get(-1734117330);
        // 
        // DetailReport4
        // 
        this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail5,
        this.GroupHeader4});
        this.DetailReport4.Level = 3;
        this.DetailReport4.Name = StringTable.Get(-1734117374);
        // 
        // Detail5
        // 
        this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel77,
        this.xrLabel78,
        this.xrLabel76,
        this.xrLabel85,
        this.xrLabel86});
        resources.ApplyResources(this.Detail5, StringTable.Get(-1734117255));
        this.Detail5.Name = StringTable.Get(-1734117255);
        // 
        // xrLabel77
        // 
        this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel77, StringTable.Get(-1734136994));
        this.xrLabel77.Name = StringTable.Get(-1734136994);
        this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel77.StylePriority.UseBorders = false;
        // 
        // xrLabel78
        // 
        this.xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel78, StringTable.Get(-1734137059));
        this.xrLabel78.Name = StringTable.Get(-1734137059);
        this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel78.StylePriority.UseBorders = false;
        // 
        // xrLabel76
        // 
        this.xrLabel76.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel76, StringTable.Get(-1734138390));
        this.xrLabel76.Name = StringTable.Get(-1734138390);
        this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel76.StylePriority.UseBorders = false;
        // 
        // xrLabel85
        // 
        this.xrLabel85.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel85, StringTable.Get(-1734117294));
        this.xrLabel85.Name = StringTable.Get(-1734117294);
        this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel85.StylePriority.UseBorders = false;
        // 
        // xrLabel86
        // 
        this.xrLabel86.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel86, StringTable.Get(-1734137160));
        this.xrLabel86.Name = StringTable.Get(-1734137160);
        this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel86.StylePriority.UseBorders = false;
        // 
        // GroupHeader4
        // 
        this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrPanel9,
        this.xrLabel69,
        this.xrLabel70,
        this.xrLabel71,
        this.xrLabel72,
        this.xrLabel73});
        resources.ApplyResources(this.GroupHeader4, StringTable.Get(-1734116427));
        this.GroupHeader4.Name = StringTable.Get(-1734116427);
        // 
        // xrPanel9
        // 
        this.xrPanel9.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel9, StringTable.Get(-1734116381));
        this.xrPanel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel68});
        this.xrPanel9.Name = StringTable.Get(-1734116381);
        this.xrPanel9.StylePriority.UseBackColor = false;
        this.xrPanel9.StylePriority.UseBorders = false;
        // 
        // xrLabel68
        // 
        this.xrLabel68.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel68, StringTable.Get(-1734116415));
        this.xrLabel68.Name = StringTable.Get(-1734116415);
        this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel68.StylePriority.UseBorders = false;
        this.xrLabel68.StylePriority.UseFont = false;
        // 
        // xrLabel69
        // 
        this.xrLabel69.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel69, StringTable.Get(-1734116569));
        this.xrLabel69.Name = StringTable.Get(-1734116569);
        this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel69.StylePriority.UseBorders = false;
        this.xrLabel69.StylePriority.UseFont = false;
        // 
        // xrLabel70
        // 
        this.xrLabel70.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel70, StringTable.Get(-1734136955));
        this.xrLabel70.Name = StringTable.Get(-1734136955);
        this.xrLabel70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel70.StylePriority.UseBorders = false;
        this.xrLabel70.StylePriority.UseFont = false;
        // 
        // xrLabel71
        // 
        this.xrLabel71.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel71, StringTable.Get(-1734138443));
        this.xrLabel71.Name = StringTable.Get(-1734138443);
        this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel71.StylePriority.UseBorders = false;
        this.xrLabel71.StylePriority.UseFont = false;
        // 
        // xrLabel72
        // 
        this.xrLabel72.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel72, StringTable.Get(-1734136857));
        this.xrLabel72.Name = StringTable.Get(-1734136857);
        this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel72.StylePriority.UseBorders = false;
        this.xrLabel72.StylePriority.UseFont = false;
        // 
        // xrLabel73
        // 
        this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel73, StringTable.Get(-1734137030));
        this.xrLabel73.Name = StringTable.Get(-1734137030);
        this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel73.StylePriority.UseBorders = false;
        this.xrLabel73.StylePriority.UseFont = false;
        // 
        // DetailReport5
        // 
        this.DetailReport5.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail6,
        this.GroupHeader5});
        this.DetailReport5.Level = 2;
        this.DetailReport5.Name = StringTable.Get(-1734116589);
        this.DetailReport5.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.DetailReport5_DataSourceRowChanged);
        // 
        // Detail6
        // 
        this.Detail6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel74,
        this.xrLabel75,
        this.xrLabel87,
        this.xrCheckBox1,
        this.xrLabel88,
        this.xrLabel127,
        this.xrLabel128,
        this.xrPictureBox1,
        this.xrLine3});
        resources.ApplyResources(this.Detail6, StringTable.Get(-1734116493));
        this.Detail6.Name = StringTable.Get(-1734116493);
        // 
        // xrLabel74
        // 
        this.xrLabel74.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel74, StringTable.Get(-1734116519));
        this.xrLabel74.Name = StringTable.Get(-1734116519);
        this.xrLabel74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel74.StylePriority.UseBorders = false;
        // 
        // xrLabel75
        // 
        this.xrLabel75.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel75, StringTable.Get(-1734116674));
        this.xrLabel75.Name = StringTable.Get(-1734116674);
        this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel75.StylePriority.UseBorders = false;
        // 
        // xrLabel87
        // 
        this.xrLabel87.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel87, StringTable.Get(-1734116705));
        this.xrLabel87.Name = StringTable.Get(-1734116705);
        this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel87.StylePriority.UseBorders = false;
        // 
        // xrCheckBox1
        // 
        resources.ApplyResources(this.xrCheckBox1, StringTable.Get(-1734116621));
        this.xrCheckBox1.Name = StringTable.Get(-1734116621);
        this.xrCheckBox1.StylePriority.UseTextAlignment = false;
        // 
        // xrLabel88
        // 
        this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel88, StringTable.Get(-1734116644));
        this.xrLabel88.Name = StringTable.Get(-1734116644);
        this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel88.StylePriority.UseBorders = false;
        this.xrLabel88.StylePriority.UseTextAlignment = false;
        // 
        // xrLabel127
        // 
        this.xrLabel127.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel127, StringTable.Get(-1734116803));
        this.xrLabel127.Name = StringTable.Get(-1734116803);
        this.xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel127.StylePriority.UseBorders = false;
        this.xrLabel127.StylePriority.UseFont = false;
        this.xrLabel127.StylePriority.UseForeColor = false;
        // 
        // xrLabel128
        // 
        this.xrLabel128.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel128, StringTable.Get(-1734116846));
        this.xrLabel128.Name = StringTable.Get(-1734116846);
        this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel128.StylePriority.UseBorders = false;
        this.xrLabel128.StylePriority.UseFont = false;
        this.xrLabel128.StylePriority.UseForeColor = false;
        // 
        // xrPictureBox1
        // 
        resources.ApplyResources(this.xrPictureBox1, StringTable.Get(-1734116748));
        this.xrPictureBox1.Name = StringTable.Get(-1734116748);
        // 
        // xrLine3
        // 
        resources.ApplyResources(this.xrLine3, StringTable.Get(-1734116779));
        this.xrLine3.Name = StringTable.Get(-1734116779);
        // 
        // GroupHeader5
        // 
        this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrPanel10,
        this.xrLabel80,
        this.xrLabel81,
        this.xrLabel82,
        this.xrLabel83,
        this.xrLabel84});
        resources.ApplyResources(this.GroupHeader5, StringTable.Get(-1734117964));
        this.GroupHeader5.Name = StringTable.Get(-1734117964);
        // 
        // xrPanel10
        // 
        this.xrPanel10.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel10, StringTable.Get(-1734117993));
        this.xrPanel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel79});
        this.xrPanel10.Name = StringTable.Get(-1734117993);
        this.xrPanel10.StylePriority.UseBackColor = false;
        this.xrPanel10.StylePriority.UseBorders = false;
        // 
        // xrLabel79
        // 
        this.xrLabel79.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel79, StringTable.Get(-1734117890));
        this.xrLabel79.Name = StringTable.Get(-1734117890);
        this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel79.StylePriority.UseBorders = false;
        this.xrLabel79.StylePriority.UseFont = false;
        // 
        // xrLabel80
        // 
        this.xrLabel80.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel80, StringTable.Get(-1734117926));
        this.xrLabel80.Name = StringTable.Get(-1734117926);
        this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel80.StylePriority.UseBorders = false;
        this.xrLabel80.StylePriority.UseFont = false;
        // 
        // xrLabel81
        // 
        this.xrLabel81.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel81, StringTable.Get(-1734118084));
        this.xrLabel81.Name = StringTable.Get(-1734118084);
        this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel81.StylePriority.UseBorders = false;
        this.xrLabel81.StylePriority.UseFont = false;
        this.xrLabel81.StylePriority.UseTextAlignment = false;
        // 
        // xrLabel82
        // 
        this.xrLabel82.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel82, StringTable.Get(-1734118113));
        this.xrLabel82.Name = StringTable.Get(-1734118113);
        this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel82.StylePriority.UseBorders = false;
        this.xrLabel82.StylePriority.UseFont = false;
        // 
        // xrLabel83
        // 
        this.xrLabel83.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel83, StringTable.Get(-1734118031));
        this.xrLabel83.Name = StringTable.Get(-1734118031);
        this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel83.StylePriority.UseBorders = false;
        this.xrLabel83.StylePriority.UseFont = false;
        // 
        // xrLabel84
        // 
        this.xrLabel84.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel84, StringTable.Get(-1734118226));
        this.xrLabel84.Name = StringTable.Get(-1734118226);
        this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel84.StylePriority.UseBorders = false;
        this.xrLabel84.StylePriority.UseFont = false;
        // 
        // DetailReport6
        // 
        this.DetailReport6.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail7,
        this.GroupHeader6});
        this.DetailReport6.Level = 0;
        this.DetailReport6.Name = StringTable.Get(-1734118272);
        // 
        // Detail7
        // 
        resources.ApplyResources(this.Detail7, StringTable.Get(-1734118146));
        this.Detail7.Name = StringTable.Get(-1734118146);
        // 
        // GroupHeader6
        // 
        this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrPanel11});
        resources.ApplyResources(this.GroupHeader6, StringTable.Get(-1734118190));
        this.GroupHeader6.Name = StringTable.Get(-1734118190);
        // 
        // xrPanel11
        // 
        this.xrPanel11.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel11, StringTable.Get(-1734118389));
        this.xrPanel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel99});
        this.xrPanel11.Name = StringTable.Get(-1734118389);
        this.xrPanel11.StylePriority.UseBackColor = false;
        this.xrPanel11.StylePriority.UseBorders = false;
        // 
        // xrLabel99
        // 
        this.xrLabel99.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel99, StringTable.Get(-1734118291));
        this.xrLabel99.Name = StringTable.Get(-1734118291);
        this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel99.StylePriority.UseBorders = false;
        this.xrLabel99.StylePriority.UseFont = false;
        // 
        // DetailReport7
        // 
        this.DetailReport7.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail8,
        this.ReportHeader1});
        this.DetailReport7.Level = 1;
        this.DetailReport7.Name = StringTable.Get(-1734118329);
        // 
        // Detail8
        // 
        this.Detail8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel106,
        this.xrLabel102,
        this.xrLabel103,
        this.xrLabel104,
        this.xrLabel105,
        this.xrLabel101});
        resources.ApplyResources(this.Detail8, StringTable.Get(-1734117442));
        this.Detail8.Name = StringTable.Get(-1734117442);
        // 
        // xrLabel106
        // 
        this.xrLabel106.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel106, StringTable.Get(-1734117473));
        this.xrLabel106.Multiline = true;
        this.xrLabel106.Name = StringTable.Get(-1734117473);
        this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel106.StylePriority.UseBorders = false;
        this.xrLabel106.StylePriority.UseFont = false;
        // 
        // xrLabel102
        // 
        this.xrLabel102.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel102, StringTable.Get(-1734117407));
        this.xrLabel102.Name = StringTable.Get(-1734117407);
        this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel102.StylePriority.UseBorders = false;
        // 
        // xrLabel103
        // 
        this.xrLabel103.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel103, StringTable.Get(-1734117414));
        this.xrLabel103.Name = StringTable.Get(-1734117414);
        this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel103.StylePriority.UseBorders = false;
        this.xrLabel103.StylePriority.UseFont = false;
        // 
        // xrLabel104
        // 
        this.xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel104, StringTable.Get(-1734117572));
        this.xrLabel104.Name = StringTable.Get(-1734117572);
        this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel104.StylePriority.UseBorders = false;
        // 
        // xrLabel105
        // 
        this.xrLabel105.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel105, StringTable.Get(-1734117603));
        this.xrLabel105.Name = StringTable.Get(-1734117603);
        this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel105.StylePriority.UseBorders = false;
        this.xrLabel105.StylePriority.UseFont = false;
        // 
        // xrLabel101
        // 
        this.xrLabel101.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel101, StringTable.Get(-1734117512));
        this.xrLabel101.Name = StringTable.Get(-1734117512);
        this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel101.StylePriority.UseBorders = false;
        this.xrLabel101.StylePriority.UseFont = false;
        // 
        // ReportHeader1
        // 
        this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrPanel12});
        resources.ApplyResources(this.ReportHeader1, StringTable.Get(-1734117546));
        this.ReportHeader1.Name = StringTable.Get(-1734117546);
        // 
        // xrPanel12
        // 
        this.xrPanel12.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
        resources.ApplyResources(this.xrPanel12, StringTable.Get(-1734117751));
        this.xrPanel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel100});
        this.xrPanel12.Name = StringTable.Get(-1734117751);
        this.xrPanel12.StylePriority.UseBackColor = false;
        this.xrPanel12.StylePriority.UseBorders = false;
        // 
        // xrLabel100
        // 
        this.xrLabel100.Borders = DevExpress.XtraPrinting.BorderSide.None;
        resources.ApplyResources(this.xrLabel100, StringTable.Get(-1734117652));
        this.xrLabel100.Name = StringTable.Get(-1734117652);
        this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel100.StylePriority.UseBorders = false;
        this.xrLabel100.StylePriority.UseFont = false;
        // 
        // DetailReport8
        // 
        this.DetailReport8.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail9,
        this.GroupHeader7});
        this.DetailReport8.Level = 7;
        this.DetailReport8.Name = StringTable.Get(-1734117693);
        // 
        // Detail9
        // 
        resources.ApplyResources(this.Detail9, StringTable.Get(-1734117839));
        this.Detail9.Name = StringTable.Get(-1734117839);
        // 
        // GroupHeader7
        // 
        this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLine1,
        this.xrLabel107});
        resources.ApplyResources(this.GroupHeader7, StringTable.Get(-1734117779));
        this.GroupHeader7.Name = StringTable.Get(-1734117779);
        // 
        // xrLine1
        // 
        resources.ApplyResources(this.xrLine1, StringTable.Get(-1734117806));
        this.xrLine1.Name = StringTable.Get(-1734117806);
        // 
        // xrLabel107
        // 
        resources.ApplyResources(this.xrLabel107, StringTable.Get(-1734119030));
        this.xrLabel107.Multiline = true;
        this.xrLabel107.Name = StringTable.Get(-1734119030);
        this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // DetailReport9
        // 
        this.DetailReport9.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail10,
        this.ReportHeader3});
        this.DetailReport9.Level = 8;
        this.DetailReport9.Name = StringTable.Get(-1734140523);
        // 
        // Detail10
        // 
        resources.ApplyResources(this.Detail10, StringTable.Get(-1734140469));
        this.Detail10.Name = StringTable.Get(-1734140469);
        // 
        // ReportHeader3
        // 
        this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel109,
        this.xrLabel110,
        this.xrLabel111,
        this.xrLabel112,
        this.xrLabel113,
        this.xrLabel114,
        this.xrLabel115,
        this.xrLabel116,
        this.xrLabel117,
        this.xrLabel118,
        this.xrLabel119,
        this.xrLabel120,
        this.xrLabel121,
        this.xrLabel122,
        this.xrLabel123,
        this.xrLabel124,
        this.xrLabel125,
        this.xrLabel126});
        resources.ApplyResources(this.ReportHeader3, StringTable.Get(-1734118941));
        this.ReportHeader3.Name = StringTable.Get(-1734118941);
        // 
        // xrLabel109
        // 
        resources.ApplyResources(this.xrLabel109, StringTable.Get(-1734140457));
        this.xrLabel109.Name = StringTable.Get(-1734140457);
        this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel109.StylePriority.UseFont = false;
        // 
        // xrLabel110
        // 
        resources.ApplyResources(this.xrLabel110, StringTable.Get(-1734140768));
        this.xrLabel110.Name = StringTable.Get(-1734140768);
        this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel111
        // 
        resources.ApplyResources(this.xrLabel111, StringTable.Get(-1734140782));
        this.xrLabel111.Name = StringTable.Get(-1734140782);
        this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel111.StylePriority.UseFont = false;
        // 
        // xrLabel112
        // 
        resources.ApplyResources(this.xrLabel112, StringTable.Get(-1734140895));
        this.xrLabel112.Name = StringTable.Get(-1734140895);
        this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel113
        // 
        resources.ApplyResources(this.xrLabel113, StringTable.Get(-1734118975));
        this.xrLabel113.Name = StringTable.Get(-1734118975);
        this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel113.StylePriority.UseFont = false;
        // 
        // xrLabel114
        // 
        resources.ApplyResources(this.xrLabel114, StringTable.Get(-1734119135));
        this.xrLabel114.Name = StringTable.Get(-1734119135);
        this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel115
        // 
        resources.ApplyResources(this.xrLabel115, StringTable.Get(-1734119156));
        this.xrLabel115.Name = StringTable.Get(-1734119156);
        this.xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel115.StylePriority.UseFont = false;
        // 
        // xrLabel116
        // 
        resources.ApplyResources(this.xrLabel116, StringTable.Get(-1734119058));
        this.xrLabel116.Name = StringTable.Get(-1734119058);
        this.xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel117
        // 
        resources.ApplyResources(this.xrLabel117, StringTable.Get(-1734140569));
        this.xrLabel117.Name = StringTable.Get(-1734140569);
        this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel117.StylePriority.UseFont = false;
        // 
        // xrLabel118
        // 
        this.xrLabel118.CanGrow = false;
        resources.ApplyResources(this.xrLabel118, StringTable.Get(-1734140604));
        this.xrLabel118.Name = StringTable.Get(-1734140604);
        this.xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel119
        // 
        resources.ApplyResources(this.xrLabel119, StringTable.Get(-1734140730));
        this.xrLabel119.Name = StringTable.Get(-1734140730);
        this.xrLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel119.StylePriority.UseFont = false;
        // 
        // xrLabel120
        // 
        this.xrLabel120.CanGrow = false;
        resources.ApplyResources(this.xrLabel120, StringTable.Get(-1734140897));
        this.xrLabel120.Name = StringTable.Get(-1734140897);
        this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel121
        // 
        resources.ApplyResources(this.xrLabel121, StringTable.Get(-1734119049));
        this.xrLabel121.Name = StringTable.Get(-1734119049);
        this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel121.StylePriority.UseFont = false;
        // 
        // xrLabel122
        // 
        resources.ApplyResources(this.xrLabel122, StringTable.Get(-1734119081));
        this.xrLabel122.Name = StringTable.Get(-1734119081);
        this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel122.StylePriority.UseFont = false;
        // 
        // xrLabel123
        // 
        resources.ApplyResources(this.xrLabel123, StringTable.Get(-1734119285));
        this.xrLabel123.Name = StringTable.Get(-1734119285);
        this.xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.xrLabel123.StylePriority.UseFont = false;
        // 
        // xrLabel124
        // 
        resources.ApplyResources(this.xrLabel124, StringTable.Get(-1734119188));
        this.xrLabel124.Name = StringTable.Get(-1734119188);
        this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel125
        // 
        resources.ApplyResources(this.xrLabel125, StringTable.Get(-1734119221));
        this.xrLabel125.Name = StringTable.Get(-1734119221);
        this.xrLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // xrLabel126
        // 
        this.xrLabel126.CanGrow = false;
        resources.ApplyResources(this.xrLabel126, StringTable.Get(-1734119382));
        this.xrLabel126.Name = StringTable.Get(-1734119382);
        this.xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // DetailReport10
        // 
        this.DetailReport10.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail11,
        this.ReportHeader2});
        this.DetailReport10.Level = 9;
        this.DetailReport10.Name = StringTable.Get(-1734119414);
        // 
        // Detail11
        // 
        resources.ApplyResources(this.Detail11, StringTable.Get(-1734119304));
        this.Detail11.Name = StringTable.Get(-1734119304);
        // 
        // ReportHeader2
        // 
        this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLine2,
        this.xrLabel108});
        resources.ApplyResources(this.ReportHeader2, StringTable.Get(-1734119344));
        this.ReportHeader2.Name = StringTable.Get(-1734119344);
        // 
        // xrLine2
        // 
        resources.ApplyResources(this.xrLine2, StringTable.Get(-1734118526));
        this.xrLine2.Name = StringTable.Get(-1734118526);
        // 
        // xrLabel108
        // 
        resources.ApplyResources(this.xrLabel108, StringTable.Get(-1734118406));
        this.xrLabel108.Multiline = true;
        this.xrLabel108.Name = StringTable.Get(-1734118406);
        this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        // 
        // topMarginBand1
        // 
        this.topMarginBand1.Name = StringTable.Get(-1734141800);
        // 
        // bottomMarginBand1
        // 
        this.bottomMarginBand1.Name = StringTable.Get(-1734141716);
        // 
        // DetailsReport
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.Detail,
        this.PageHeader,
        this.DetailReport,
        this.topMarginBand1,
        this.bottomMarginBand1});
        this.Version = StringTable.Get(-1734141705);
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    /// <summary>
    /// Runs as DetailReport moves to each person row and fills the labels that bindings cannot
    /// fill: a joined name, eight caption and value pairs, and the custom-field list. It ends by
    /// resetting the section 2 row state so nothing from the previous person carries over.
    /// </summary>
    private void DetailReport_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
    {
        DataRowView dr = this.DetailReport.GetCurrentRow() as DataRowView;
        int personid = Convert.ToInt32(dr[StringTable.Get(-1733848478)]);
        // The name is two columns joined by a separator string. The result goes to the info panel
        // and, when it is not empty, to a signature label.
        string person = (dr[StringTable.Get(-1733923338)].ToString() + StringTable.Get(-1733903347) + dr[StringTable.Get(-1733923366)].ToString()).ToString();
        xrLabel34.Text = person;
        if (person != string.Empty)
        {
            xrLabel116.Text = person;
        }

        // The odd-numbered label of each pair gets its column's text passed through
        // TextFormatter.InsertSeparator with ':'. The even-numbered label gets the raw text.
        xrLabel21.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734045752)].ToString(), ':');
        xrLabel22.Text = dr[StringTable.Get(-1734045942)].ToString();
        xrLabel23.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734019765)].ToString(), ':');
        xrLabel24.Text = dr[StringTable.Get(-1734019959)].ToString();
        xrLabel25.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734019889)].ToString(), ':');
        xrLabel26.Text = dr[StringTable.Get(-1734020083)].ToString();
        xrLabel27.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734020029)].ToString(), ':');
        xrLabel28.Text = dr[StringTable.Get(-1734019199)].ToString();
        xrLabel29.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734019129)].ToString(), ':');
        xrLabel30.Text = dr[StringTable.Get(-1734019323)].ToString();
        xrLabel129.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734019237)].ToString(), ':');
        xrLabel130.Text = dr[StringTable.Get(-1734019431)].ToString();
        xrLabel131.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734019361)].ToString(), ':');
        xrLabel132.Text = dr[StringTable.Get(-1734019555)].ToString();
        xrLabel133.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734019501)].ToString(), ':');
        xrLabel134.Text = dr[StringTable.Get(-1734020719)].ToString();
        xrLabel135.Text = TextFormatter.InsertSeparator(dr[StringTable.Get(-1734020649)].ToString(), ':');
        xrLabel136.Text = dr[StringTable.Get(-1734020843)].ToString();

        if (flags.ShowCustomFields)
        {
            string[] fs = new string[] { StringTable.Get(-1733908800), StringTable.Get(-1734073136), StringTable.Get(-1734118445), StringTable.Get(-1734118623), StringTable.Get(-1733905495), StringTable.Get(-1734118596), StringTable.Get(-1734118642), StringTable.Get(-1734118632), StringTable.Get(-1734118550), StringTable.Get(-1734118556), StringTable.Get(-1734118540), StringTable.Get(-1734118586), StringTable.Get(-1734118576), StringTable.Get(-1734118749), StringTable.Get(-1734118721), StringTable.Get(-1734118770) };
            // Every control in the custom-field header is hidden and moved to the top first. This
            // clears the previous person's fields, since the labels created below stay in the band
            // across rows.
            foreach (XRControl lol in GroupHeader6.Controls)
            {
                lol.Visible = false;
                lol.Top = 0;
            }

            xrPanel11.Visible = true;
            xrLabel99.Visible = true;
            xrLabel99.Top = 8;
            GroupHeader6.Height = 0;
            // Starting offset for the first field line; each line that has text adds 24. For
            // example, three non-empty fields sit at Top 40, 64 and 88.
            int height = 40;
            foreach (string no in fs)
            {
                // Every field key is tried with indexes 1 to 4, so up to 64 lines can appear.
                // Blank or whitespace-only results are skipped and take no space.
                for (int i = 1; i <= 4; i++)
                {
                    string fieldText = ItemRepository.JoinNames(LanguageInfo.GetCurrentIndex(), personid, i, no);
                    if (fieldText.Trim() != string.Empty)
                    {
                        string name = string.Format(StringTable.Get(-1734118760), no, i);
                        // Labels are found by a name built from the key and index and created only
                        // if missing. A key and index shown for several people therefore reuses
                        // one caption label and one value label instead of adding duplicates.
                        XRLabel xrl = GroupHeader6.FindControl(name, false) as XRLabel;
                        if (xrl == null)
                        {
                            xrl = new XRLabel();
                            xrl.Name = name;
                            xrl.Left = 8;
                            xrl.Height = 18;
                            xrl.Width = 200;
                            // Only the caption label gets a bold font, built from its current font
                            // name and size.
                            xrl.Font = new Font(xrl.Font.Name, xrl.Font.Size,
                                 FontStyle.Bold);
                            GroupHeader6.Controls.Add(xrl);
                        }
                        xrl.Top = height;
                        xrl.Text = ReportDataAccess.BuildNamedText(LanguageInfo.GetCurrentIndex(), no) + StringTable.Get(-1733903347) + i + StringTable.Get(-1733910358);
                        xrl.Visible = true;

                        name = string.Format(StringTable.Get(-1734118675), no, i);
                        XRLabel xrl1 = GroupHeader6.FindControl(name, false) as XRLabel;
                        if (xrl1 == null)
                        {
                            xrl1 = new XRLabel();
                            xrl1.Name = name;
                            xrl1.Left = 220;
                            xrl1.Height = 18;
                            xrl1.Width = 430;
                            GroupHeader6.Controls.Add(xrl1);
                        }
                        xrl1.Top = height;
                        xrl1.Text = fieldText;
                        xrl1.Visible = true;

                        height += 24;
                    }
                }
            }
        }
        else
        {
            // With custom fields off, the whole band is hidden; that band is not shown again
            // anywhere in this class.
            DetailReport6.Visible = false;
        }
        // Clears the icon, checkbox and shift text before the section 2 rows for this person
        // print. DetailReport5_DataSourceRowChanged sets them again for each row it lays out.
        xrPictureBox1.Image = null;
        xrCheckBox1.Visible = false;

        xrLabel127.Text = string.Empty;
        xrLabel128.Text = string.Empty;
    }

    /// <summary>
    /// Runs for each section 2 row and sets the checkbox, the icon and the row layout. The layout
    /// is compact at height 20, or expanded with two shift lines below the main cells.
    /// </summary>
    private void DetailReport5_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
    {
        // With section 2 off, its band is hidden and has no data source, so there is nothing to
        // lay out.
        if (!flags.ShowSection2)
        {
            return;
        }

        DataRowView dr = this.DetailReport5.GetCurrentRow() as DataRowView;

        xrCheckBox1.Visible = true;
        // The box is checked only when the column's text exactly equals the StringTable value; any
        // other text, including empty, leaves it unchecked.
        xrCheckBox1.Checked = dr[StringTable.Get(-1733856554)].ToString() == StringTable.Get(-1733902992);

        string cardType = dr[StringTable.Get(-1733850063)].ToString();

        // Both card-type values the section 2 query can select give the card icon; any other value
        // gives the default icon.
        if (cardType == StringTable.Get(-1733908007) || cardType == StringTable.Get(-1733907622))
        {
            xrPictureBox1.Image = LocalizedResources.LoadCardIcon();
        }
        else
        {
            xrPictureBox1.Image = LocalizedResources.LoadDefaultIcon();
        }

        int cID = Convert.ToInt32(dr[StringTable.Get(-1733877278)]);
        int shiftid = -1;

        // A DBNull shift id leaves -1, which the code below treats as having no shift.
        if (dr[StringTable.Get(-1733878934)] != System.DBNull.Value)
        {
            shiftid = Convert.ToInt32(dr[StringTable.Get(-1733878934)]);
        }

        // Visibility is reset for every row because a previous row may have hidden this band.
        Detail6.Visible = true;

        // For 统计超时, 缺席汇总 and 超时汇总, rows without a shift are left out entirely. The other kinds
        // still print them in the compact layout.
        if (type == ReportKind.统计超时 || type == ReportKind.缺席汇总 || type == ReportKind.超时汇总)
        {
            if (shiftid == -1)
            {
                Detail6.Visible = false;
                return;
            }
        }

        // Turning off shift details forces the compact layout for every row. This runs after the
        // hiding rule above, so rows without a shift are still hidden for those three kinds.
        if (flags.ShowShiftDetails == false)
        {
            shiftid = -1;
        }

        if (shiftid == -1)
        {
            xrLabel127.Top = 0;
            xrLabel127.Visible = false;
            xrLabel128.Top = 0;
            xrLabel128.Visible = false;
            // The separator line is placed 3 units below the main value cell, and the band is
            // fixed at 20.
            xrLine3.Top = xrLabel75.Bottom + 3;
            Detail6.Height = 20;
            return;
        }

        // The lookup uses both the shift id and this row's id, and only the first returned row is
        // used.
        string sqltmp = string.Format(StringTable.Get(-1734118717), shiftid, cID);

        DataTable dt = DataAccess.FillTable(sqltmp, StringTable.Get(-1734037735));

        // If the shift lookup returns no rows, the compact layout is used and the shift text is
        // cleared, so no shift text from an earlier card is printed.
        if (dt.Rows.Count == 0)
        {
            xrLabel127.Text = string.Empty;
            xrLabel128.Text = string.Empty;
            xrLabel127.Top = 0;
            xrLabel127.Visible = false;
            xrLabel128.Top = 0;
            xrLabel128.Visible = false;
            xrLine3.Top = xrLabel75.Bottom + 3;
            Detail6.Height = 20;
            return;
        }

        xrLabel127.Visible = true;
        // Stacks the two shift lines under the main row with 2 units between them. For example,
        // heights of 20 for xrLabel74 and 18 for xrLabel127 give Tops of 22 and 42.
        xrLabel127.Top = xrLabel74.Height + 2;
        xrLabel128.Visible = true;
        xrLabel128.Top = xrLabel127.Top + xrLabel127.Height + 2;
        // The band is reset after the labels are positioned, so its designed height is not kept
        // over the two shift lines.
        Detail6.Height = 0;
        DataRow t = dt.Rows[0];

        string nn = LocalizedResources.LoadText078();
        // The trailing status text defaults to LoadText078 and switches to LoadText074 when the
        // column is anything other than the compared value.
        if (t[StringTable.Get(-1734034730)].ToString() != StringTable.Get(-1733902992))
            nn = LocalizedResources.LoadText074();

        xrLabel127.Text = string.Format(LocalizedResources.LoadText075(), t[StringTable.Get(-1734034440)].ToString(), t[StringTable.Get(-1734034628)].ToString(),
            RecordRepository14.LocalizeFieldName(t[StringTable.Get(-1734034604)].ToString()), t[StringTable.Get(-1734036347)].ToString(), t[StringTable.Get(-1734034793)].ToString());

        // Each of the two strings joins two columns with the same separator used for the name.
        // They fill the LoadText073 template together with the two times passed through
        // Clock.FormatTime.
        string bs = t[StringTable.Get(-1734120255)] + StringTable.Get(-1733903347) + t[StringTable.Get(-1734120414)];
        string bl = t[StringTable.Get(-1734120440)] + StringTable.Get(-1733903347) + t[StringTable.Get(-1734120342)];

        xrLabel128.Text = string.Format(LocalizedResources.LoadText073(), bs, Clock.FormatTime(t[StringTable.Get(-1734021215)].ToString()), bl, Clock.FormatTime(t[StringTable.Get(-1734021364)].ToString())) +
            StringTable.Get(-1733924323) + nn;
    }

    /// <summary>
    /// Returns a new options value that turns on section 2, custom fields, the three panels, all
    /// columns and all signature groups. Sections 1 and 3 to 6 and the separator line are off, and
    /// the text fields are empty.
    /// </summary>
    public static void ApplyDefaults(out AppConfig.AdvancedFlags options)
    {
        options = new AppConfig.AdvancedFlags();
        options.ScheduleId = string.Empty;
        // Matches the 0 to 10 loop in the constructor: 10 shows indexes 0 to 9 and hides only
        // index 10.
        options.VisibleColumnCount = 10;
        options.ShowExtraColumnA = true;
        options.ShowExtraColumnB = true;
        options.ShowInfoPanel = true;
        options.ShowNotesPanel = true;
        options.ShowExtraPanel = true;
        options.ShowCustomFields = true;
        options.ShowSection1 = false;
        options.ShowSection2 = true;
        options.ShowShiftDetails = true;
        options.Reserved1 = true;
        options.Reserved2 = true;
        options.UseFirstCardType = true;
        options.ShowColumnA = true;
        options.ShowColumnB = true;
        options.ShowColumnC = true;
        options.ShowSeparatorLine = false;
        options.IncludeAllRecords = true;
        options.ShowSection3 = false;
        options.ShowSection4 = false;
        options.ShowSection5 = false;
        options.ShowSection6 = false;
        options.Reserved3 = false;
        options.Reserved4 = false;
        // Empty header and footer text hide DetailReport8 and DetailReport10 through the trim
        // check in the constructor.
        options.HeaderText = string.Empty;
        options.FooterText = string.Empty;
        options.ShowSignatures = true;
        options.SignatureText1 = string.Empty;
        options.SignatureText2 = string.Empty;
        options.SignatureText3 = string.Empty;
        options.ShowSignatureGroup1 = true;
        options.ShowSignatureGroup2 = true;
        options.ShowSignatureGroup3 = true;
    }

    /// <summary>
    /// The report kinds: two sets of three, each set on its own schedule (the first kind of a set
    /// plain, the second with sections 4 and 5, the third with sections 3 to 5), and the kind on
    /// the schedule the options name. The report screen and the record screen name them in their
    /// own words, in this order.
    /// </summary>
    public enum ReportKind
    {
        每日统计,
        个人签到,
        个人签退,
        统计超时,
        缺席汇总,
        超时汇总,
        统计日程,
        /// <summary>
        /// Each alias has the integer value of the kind it names, so equality tests in the
        /// constructor and row handler match either name.
        /// </summary>
        Standard = 每日统计,
        Summary = 个人签到,
        Extended = 个人签退,
        StandardGrouped = 统计超时,
        SummaryGrouped = 缺席汇总,
        ExtendedGrouped = 超时汇总,
        Custom = 统计日程,
        /// <summary>
        /// This last alias set covers only the first six kinds; none of its names maps to 统计日程.
        /// </summary>
        Overview = 每日统计,
        Details = 个人签到,
        History = 个人签退,
        Devices = 统计超时,
        Settings = 缺席汇总,
        Changes = 超时汇总
    }
}
