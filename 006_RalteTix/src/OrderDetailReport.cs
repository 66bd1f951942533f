/*
 * Builds a banded report for one department. The constructor loads a header table and a detail
 * table into one DataSet, links them with a relation, and binds labels to columns. For each header
 * row, OnReportRowChanged fills the summary labels and blanks three detail labels. For each
 * related detail row, OnDetailRowChanged fills those labels and colours them by status. The kind
 * passed in picks the page-header text, an extra query clause, and whether the note label is bound
 * or the detail band is collapsed.
 */
#define TRACE
using System;
using System.Drawing;
using System.Data;
using System.Web;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Xml.Serialization;

public sealed partial class OrderDetailReport : DevExpress.XtraReports.UI.XtraReport
{
	/// <summary>
	/// Fixed at construction; later steps read it to choose the query clause and the note-label
	/// handling.
	/// </summary>
	private ReportKind kind;
	private int departmentId;
	private DataSet dataSet;
	/// <summary>
	/// Shared between the report-level BeforePrint lambda, which zeroes it, and
	/// OnSummaryPanelBeforePrint, which increments it.
	/// </summary>
	private int printCount;
	public OrderDetailReport(ReportKind tipe, int dept_id)
	{
		InitializeComponent();
		// Subscribed after InitializeComponent, so every print or export run restarts the panel
		// counter.
		BeforePrint += (s, e) => printCount = 0;
		kind = tipe;
		departmentId = dept_id;
		// If kind matches neither branch below, the page header gets an empty addon.
		string addon = string.Empty;
		if (kind == ReportKind.Detail)
		{
			addon = LocalizedResources.LoadText081();
		}
		else if (kind == ReportKind.Visitor)
		{
			addon = LocalizedResources.LoadText080();
		}
		ReportPageBuilder mrds = new ReportPageBuilder(this, addon);
		mrds.BuildPageHeader();
		dataSet = new DataSet();
		DataTable headerTable = DataAccess.FillTable(string.Format(StringTable.nmb(-1734120335), dept_id), StringTable.nmb(-1733824643));
		dataSet.Tables.Add(headerTable);
		// The detail query is built in order: a base text formatted with dept_id, then the
		// Visitor-only clause, then a suffix common to both kinds.
		string sq = string.Format(StringTable.nmb(-1734119908), dept_id);
		if (kind == ReportKind.Visitor)
		{
			sq += StringTable.nmb(-1734121144);
		}
		sq += StringTable.nmb(-1734121307);
		DataTable detailTable = DataAccess.FillTable(sq, StringTable.nmb(-1733881468));
		dataSet.Tables.Add(detailTable);
		// Passing false creates no unique or foreign-key constraints, so duplicate parent keys or
		// orphan detail rows do not make the relation fail.
		DataRelation dr = dataSet.Relations.Add(StringTable.nmb(-1734121240), dataSet.Tables[StringTable.nmb(-1733824643)].Columns[StringTable.nmb(-1733848478)], dataSet.Tables[StringTable.nmb(-1733881468)].Columns[StringTable.nmb(-1733877278)], false);
		DataSource = dataSet;
		// The main report walks the header table, one pass per header row.
		DataMember = StringTable.nmb(-1733824643);
		valueLabel1.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144530));
		valueLabel2.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144565));
		valueLabel4.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144559));
		valueLabel3.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144708));
		summaryLabel08.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734121230));
		valueLabel5.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144669));
		summaryLabel02.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144702));
		summaryLabel12.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144911));
		summaryLabel14.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144086));
		summaryLabel04.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144073));
		summaryLabel06.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734144109));

		xrSubreport1.DataSource = dataSet;
		// The DataMember is the relation name used above, so the subreport iterates only the
		// detail rows of the current header row.
		xrSubreport1.DataMember = StringTable.nmb(-1734121240);
		// Detail rows are grouped and printed in ascending order of this field, with groupLabel
		// shown once per group.
		xrGroupHeaderBand1.GroupFields.Add(new GroupField(StringTable.nmb(-1733892332), XRColumnSortOrder.Ascending));
		groupLabel.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734121249));
		detailLabel1.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734121410));
		detailLabel2.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734121447));
		detailLabel3.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734121345));
		// Only Visitor reports bind the note. Other kinds blank it and set the detail band height
		// to 0.
		if (kind == ReportKind.Visitor)
		{
			noteLabel.DataBindings.Add(StringTable.nmb(-1733962622), dataSet, StringTable.nmb(-1734121392));
		}
		else
		{
			noteLabel.Text = string.Empty;
			noteLabel.CanShrink = true;
			xrSubreport1_Detail.Height = 0;
		}
	}
	/// <summary>
	/// Blanking statusLabel, countLabel and timeLabel stops values from the previous header's last
	/// detail row carrying over.
	/// </summary>
	private void OnReportRowChanged(object sender, DataSourceRowEventArgs e)
	{
		DataRowView drv = GetCurrentRow() as DataRowView;
		// Two columns are joined by a fixed separator string.
		summaryLabel10.Text = drv[StringTable.nmb(-1733923338)].ToString() + StringTable.nmb(-1733903347) + drv[StringTable.nmb(-1733923366)];
		// Odd-numbered labels from 15 to 23 pass their column through TextFormatter.ify with ':'.
		// The even ones take the raw text.
		summaryLabel15.Text = TextFormatter.ify(drv[StringTable.nmb(-1734045752)].ToString(), ':');
		summaryLabel16.Text = drv[StringTable.nmb(-1734045942)].ToString();
		summaryLabel17.Text = TextFormatter.ify(drv[StringTable.nmb(-1734019765)].ToString(), ':');
		summaryLabel18.Text = drv[StringTable.nmb(-1734019959)].ToString();
		summaryLabel19.Text = TextFormatter.ify(drv[StringTable.nmb(-1734019889)].ToString(), ':');
		summaryLabel20.Text = drv[StringTable.nmb(-1734020083)].ToString();
		summaryLabel21.Text = TextFormatter.ify(drv[StringTable.nmb(-1734020029)].ToString(), ':');
		summaryLabel22.Text = drv[StringTable.nmb(-1734019199)].ToString();
		summaryLabel23.Text = TextFormatter.ify(drv[StringTable.nmb(-1734019129)].ToString(), ':');
		summaryLabel24.Text = drv[StringTable.nmb(-1734019323)].ToString();
		statusLabel.Text = string.Empty;
		countLabel.Text = string.Empty;
		timeLabel.Text = string.Empty;
	}
	private void OnDetailRowChanged(object sender, DataSourceRowEventArgs e)
	{
		// Reads the subreport's current row, that is, the child row, not the header row.
		DataRowView drv = xrSubreport1.GetCurrentRow() as DataRowView;
		statusLabel.Text = RecordRepository12.GetCategoryKey(drv[StringTable.nmb(-1734122033)].ToString());
		// Convert.ToInt64 throws if this column holds DBNull.
		countLabel.Text = string.Format(StringTable.nmb(-1733888551), Convert.ToInt64(drv[StringTable.nmb(-1733906493)]));
		timeLabel.Text = Clock.tll(drv[StringTable.nmb(-1733973451)].ToString());
		string status = drv[StringTable.nmb(-1734122033)].ToString();
		System.Drawing.Color statusColor = SystemColors.ControlText;
		// One status value gives red, another gives green, and any other value keeps ControlText.
		// All six labels are recoloured on every row, so a coloured row never leaks its colour
		// into the next one.
		if (status == StringTable.nmb(-1733908956))
		{
			statusColor = System.Drawing.Color.Red;
		}
		else if (status == StringTable.nmb(-1733847146))
		{
			statusColor = System.Drawing.Color.Green;
		}
		detailLabel1.ForeColor = statusColor;
		detailLabel2.ForeColor = statusColor;
		detailLabel3.ForeColor = statusColor;
		statusLabel.ForeColor = statusColor;
		countLabel.ForeColor = statusColor;
		timeLabel.ForeColor = statusColor;
	}
	private void OnSummaryPanelBeforePrint(object sender, PrintEventArgs e)
	{
		// Pre-increment, so the panel prints on the first two BeforePrint calls (printCount 1 and
		// 2) and is hidden from the third on. The counter is reset when the report starts printing,
		// so each print or export of the same instance starts from zero.
		xrPanel4.Visible = ++printCount < 3;
	}
	public enum ReportKind
	{
		Detail
		, Visitor
	}
}
