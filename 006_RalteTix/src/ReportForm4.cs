/*
 * Builds a per-code statistics report in a DevExpress grid for the date range chosen in ccgTarikh.
 * When the run button is clicked, cmdLaksana_Click streams records from a reader and turns each
 * one into a row of an in-memory DataTable. For each non-empty Kod it fetches two detail tables
 * and sums their " Anggaran$" column per status letter via KiraBilRecord, storing counts and
 * rounded percentages. Grid columns bind to that table by FieldName. The stop button raises
 * _fBatal, which the loop polls after Application.DoEvents. The footer handler divides column
 * totals by the number of visible rows whose BangsaP is positive.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;


/// <summary>
/// Report dialog whose grid columns are declared here and whose data table is rebuilt on every run.
/// </summary>
public sealed class ReportForm4 : ButtonDialog {
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel Panel1;
	private DevExpress.XtraGrid.GridControl grdData;
	private DevExpress.XtraGrid.Views.Grid.GridView grdKungfig;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigKod;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigInt;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigCho;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigExt;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTin;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigLp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigAp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigCp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigHpp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigHA;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigHAp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigHC;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigHCp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigEA;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigEAp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigEC;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigECp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTA;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTAp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTC;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTCp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigRata;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigRatap;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigRatapp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigSedangI;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigSedangIp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigLulusI;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigLulusIp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigBakiI;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigBakiIp;
	private System.Windows.Forms.ToolStrip ToolStrip1;
	private System.Windows.Forms.ToolStripButton cmdLaksana;
	private System.Windows.Forms.ToolStripButton cmdStop;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	private System.Windows.Forms.ToolStripProgressBar prgbarPemberitahuan;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigSelesaiP;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigSelesaiPp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigBermulaP;
	private DateRangePicker ccgTarikh;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTolakan;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTolakanp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTolakanI;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigTolakanIp;
	private DevExpress.XtraGrid.Columns.GridColumn grdKungfigHDD;
	/// <summary>
	/// Cancel flag: cleared at the start of each run and set by cmdStop_Click. The loop can only
	/// see it because Application.DoEvents lets the click handler run mid-loop.
	/// </summary>
	private bool _fBatal;
	public ReportForm4() {
		InitializeComponent();
		// Runs after InitializeComponent so the controls exist when the saved window state is
		// applied.
		RestoreWindowState((System.Windows.Forms.Form)this);
	}
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Each column's FieldName must match a column name created in cmdLaksana_Click, so renaming
	/// either side breaks the binding. AutoPopulateColumns is off, so table columns with no grid
	/// column stay hidden. Summary types and display formats come from resources, and the footer
	/// handler switches on those display formats.
	/// </summary>
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm4));
		this.Panel1 = new System.Windows.Forms.Panel();
		this.ccgTarikh = new DateRangePicker();
		this.grdData = new DevExpress.XtraGrid.GridControl();
		this.grdKungfig = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.grdKungfigHDD = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigKod = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigInt = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTin = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigExt = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigLp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigCho = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigAp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTolakan = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTolakanp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigHpp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigCp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigHA = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigHAp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigSelesaiP = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigSelesaiPp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigHC = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigHCp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigEA = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigEAp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigEC = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigECp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTA = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigBermulaP = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTAp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTC = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTCp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigRata = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTolakanI = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigTolakanIp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigRatap = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigRatapp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigSedangI = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigSedangIp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigLulusI = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigLulusIp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigBakiI = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grdKungfigBakiIp = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
		this.cmdLaksana = new System.Windows.Forms.ToolStripButton();
		this.cmdStop = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.prgbarPemberitahuan = new System.Windows.Forms.ToolStripProgressBar();
		this.Panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grdKungfig)).BeginInit();
		this.ToolStrip1.SuspendLayout();
		this.SuspendLayout();
		// 
		// okButton
		// 
		resources.ApplyResources(this.okButton, "picLogo");
		// 
		// cancelButton
		// 
		resources.ApplyResources(this.cancelButton, "panelKanan");
		// 
		// helpButton
		// 
		resources.ApplyResources(this.helpButton, "panelBawah");
		// 
		// Panel1
		// 
		this.Panel1.Controls.Add(this.ccgTarikh);
		this.Panel1.Controls.Add(this.grdData);
		this.Panel1.Controls.Add(this.ToolStrip1);
		resources.ApplyResources(this.Panel1, "Panel1");
		this.Panel1.Name = "Panel1";
		// 
		// ccgTarikh
		// 
		resources.ApplyResources(this.ccgTarikh, "ccgTarikh");
		this.ccgTarikh.Name = "ccgTarikh";
		// 
		// grdData
		// 
		resources.ApplyResources(this.grdData, "grdData");
		this.grdData.MainView = this.grdKungfig;
		this.grdData.Name = "grdData";
		this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grdKungfig});
		// 
		// grdKungfig
		// 
		this.grdKungfig.Appearance.FocusedCell.Options.UseBackColor = true;
		this.grdKungfig.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.grdKungfig.Appearance.FocusedCell.Options.UseFont = true;
		this.grdKungfig.Appearance.FocusedCell.Options.UseForeColor = true;
		this.grdKungfig.Appearance.FocusedCell.Options.UseImage = true;
		this.grdKungfig.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.grdKungfig.ColumnPanelRowHeight = 40;
		this.grdKungfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.grdKungfigHDD,
        this.grdKungfigKod,
        this.grdKungfigInt,
        this.grdKungfigTin,
        this.grdKungfigExt,
        this.grdKungfigLp,
        this.grdKungfigCho,
        this.grdKungfigAp,
        this.grdKungfigTolakan,
        this.grdKungfigTolakanp,
        this.grdKungfigHpp,
        this.grdKungfigCp,
        this.grdKungfigHA,
        this.grdKungfigHAp,
        this.grdKungfigSelesaiP,
        this.grdKungfigSelesaiPp,
        this.grdKungfigHC,
        this.grdKungfigHCp,
        this.grdKungfigEA,
        this.grdKungfigEAp,
        this.grdKungfigEC,
        this.grdKungfigECp,
        this.grdKungfigTA,
        this.grdKungfigBermulaP,
        this.grdKungfigTAp,
        this.grdKungfigTC,
        this.grdKungfigTCp,
        this.grdKungfigRata,
        this.grdKungfigTolakanI,
        this.grdKungfigTolakanIp,
        this.grdKungfigRatap,
        this.grdKungfigRatapp,
        this.grdKungfigSedangI,
        this.grdKungfigSedangIp,
        this.grdKungfigLulusI,
        this.grdKungfigLulusIp,
        this.grdKungfigBakiI,
        this.grdKungfigBakiIp});
		this.grdKungfig.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.grdKungfig.GridControl = this.grdData;
		this.grdKungfig.Name = "grdKungfig";
		this.grdKungfig.OptionsBehavior.AutoPopulateColumns = false;
		this.grdKungfig.OptionsBehavior.Editable = false;
		this.grdKungfig.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
		this.grdKungfig.OptionsLayout.Columns.StoreAppearance = true;
		this.grdKungfig.OptionsView.ColumnAutoWidth = false;
		this.grdKungfig.OptionsView.EnableAppearanceEvenRow = true;
		this.grdKungfig.OptionsView.EnableAppearanceOddRow = true;
		this.grdKungfig.OptionsView.ShowFooter = true;
		this.grdKungfig.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.grdKungfigHDD, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.grdKungfig.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.grdKungfig_CustomDrawFooterCell);
		this.grdKungfig.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdKungfig_CustomColumnDisplayText);
		// 
		// grdKungfigHDD
		// 
		resources.ApplyResources(this.grdKungfigHDD, "grdKungfigHDD");
		this.grdKungfigHDD.FieldName = "Tarikh";
		this.grdKungfigHDD.Name = "grdKungfigHDD";
		this.grdKungfigHDD.OptionsColumn.AllowEdit = false;
		this.grdKungfigHDD.OptionsColumn.AllowFocus = false;
		this.grdKungfigHDD.OptionsColumn.ReadOnly = true;
		this.grdKungfigHDD.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		// 
		// grdKungfigKod
		// 
		resources.ApplyResources(this.grdKungfigKod, "grdKungfigKod");
		this.grdKungfigKod.FieldName = "Kod";
		this.grdKungfigKod.Name = "grdKungfigKod";
		this.grdKungfigKod.OptionsColumn.AllowEdit = false;
		this.grdKungfigKod.OptionsColumn.AllowFocus = false;
		this.grdKungfigKod.OptionsColumn.ReadOnly = true;
		// 
		// grdKungfigInt
		// 
		resources.ApplyResources(this.grdKungfigInt, "grdKungfigInt");
		this.grdKungfigInt.FieldName = "IMSN";
		this.grdKungfigInt.Name = "grdKungfigInt";
		this.grdKungfigInt.OptionsColumn.AllowEdit = false;
		this.grdKungfigInt.OptionsColumn.AllowFocus = false;
		this.grdKungfigInt.OptionsColumn.ReadOnly = true;
		// 
		// grdKungfigTin
		// 
		resources.ApplyResources(this.grdKungfigTin, "grdKungfigTin");
		this.grdKungfigTin.FieldName = "ICBaru";
		this.grdKungfigTin.Name = "grdKungfigTin";
		this.grdKungfigTin.OptionsColumn.AllowEdit = false;
		this.grdKungfigTin.OptionsColumn.AllowFocus = false;
		this.grdKungfigTin.OptionsColumn.ReadOnly = true;
		// 
		// grdKungfigExt
		// 
		resources.ApplyResources(this.grdKungfigExt, "grdKungfigExt");
		this.grdKungfigExt.FieldName = "IC";
		this.grdKungfigExt.Name = "grdKungfigExt";
		this.grdKungfigExt.OptionsColumn.AllowEdit = false;
		this.grdKungfigExt.OptionsColumn.AllowFocus = false;
		this.grdKungfigExt.OptionsColumn.ReadOnly = true;
		// 
		// grdKungfigLp
		// 
		resources.ApplyResources(this.grdKungfigLp, "grdKungfigLp");
		this.grdKungfigLp.FieldName = "Warganegara";
		this.grdKungfigLp.Name = "grdKungfigLp";
		this.grdKungfigLp.OptionsColumn.AllowEdit = false;
		this.grdKungfigLp.OptionsColumn.AllowFocus = false;
		this.grdKungfigLp.OptionsColumn.ReadOnly = true;
		// 
		// grdKungfigCho
		// 
		resources.ApplyResources(this.grdKungfigCho, "grdKungfigCho");
		this.grdKungfigCho.FieldName = "TarikhJaluran";
		this.grdKungfigCho.Name = "grdKungfigCho";
		this.grdKungfigCho.OptionsColumn.AllowEdit = false;
		this.grdKungfigCho.OptionsColumn.AllowFocus = false;
		this.grdKungfigCho.OptionsColumn.ReadOnly = true;
		// 
		// grdKungfigAp
		// 
		resources.ApplyResources(this.grdKungfigAp, "grdKungfigAp");
		this.grdKungfigAp.FieldName = "BangsaP";
		this.grdKungfigAp.Name = "grdKungfigAp";
		this.grdKungfigAp.OptionsColumn.AllowEdit = false;
		this.grdKungfigAp.OptionsColumn.AllowFocus = false;
		this.grdKungfigAp.OptionsColumn.ReadOnly = true;
		// 
		// grdKungfigTolakan
		// 
		this.grdKungfigTolakan.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigTolakan.AppearanceHeader.ForeColor")));
		this.grdKungfigTolakan.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigTolakan, "grdKungfigTolakan");
		this.grdKungfigTolakan.FieldName = "A_S";
		this.grdKungfigTolakan.Name = "grdKungfigTolakan";
		this.grdKungfigTolakan.OptionsColumn.AllowEdit = false;
		this.grdKungfigTolakan.OptionsColumn.AllowFocus = false;
		this.grdKungfigTolakan.OptionsColumn.ReadOnly = true;
		this.grdKungfigTolakan.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTolakan.Summary"))), resources.GetString("grdKungfigTolakan.Summary1"), resources.GetString("grdKungfigTolakan.Summary2"))});
		// 
		// grdKungfigTolakanp
		// 
		this.grdKungfigTolakanp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigTolakanp.AppearanceHeader.ForeColor")));
		this.grdKungfigTolakanp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigTolakanp, "grdKungfigTolakanp");
		this.grdKungfigTolakanp.FieldName = "C_P";
		this.grdKungfigTolakanp.Name = "grdKungfigTolakanp";
		this.grdKungfigTolakanp.OptionsColumn.AllowEdit = false;
		this.grdKungfigTolakanp.OptionsColumn.AllowFocus = false;
		this.grdKungfigTolakanp.OptionsColumn.ReadOnly = true;
		this.grdKungfigTolakanp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTolakanp.Summary"))), resources.GetString("grdKungfigTolakanp.Summary1"), resources.GetString("grdKungfigTolakanp.Summary2"))});
		// 
		// grdKungfigHpp
		// 
		this.grdKungfigHpp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigHpp.AppearanceHeader.ForeColor")));
		this.grdKungfigHpp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigHpp, "grdKungfigHpp");
		this.grdKungfigHpp.FieldName = "C_R";
		this.grdKungfigHpp.Name = "grdKungfigHpp";
		this.grdKungfigHpp.OptionsColumn.AllowEdit = false;
		this.grdKungfigHpp.OptionsColumn.AllowFocus = false;
		this.grdKungfigHpp.OptionsColumn.ReadOnly = true;
		this.grdKungfigHpp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigHpp.Summary"))), resources.GetString("grdKungfigHpp.Summary1"), resources.GetString("grdKungfigHpp.Summary2"))});
		// 
		// grdKungfigCp
		// 
		this.grdKungfigCp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigCp.AppearanceHeader.ForeColor")));
		this.grdKungfigCp.AppearanceHeader.Options.UseForeColor = true;
		this.grdKungfigCp.AppearanceHeader.Options.UseTextOptions = true;
		this.grdKungfigCp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		resources.ApplyResources(this.grdKungfigCp, "grdKungfigCp");
		this.grdKungfigCp.FieldName = "StatusP";
		this.grdKungfigCp.Name = "grdKungfigCp";
		this.grdKungfigCp.OptionsColumn.AllowEdit = false;
		this.grdKungfigCp.OptionsColumn.AllowFocus = false;
		this.grdKungfigCp.OptionsColumn.ReadOnly = true;
		this.grdKungfigCp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigCp.Summary"))), resources.GetString("grdKungfigCp.Summary1"), resources.GetString("grdKungfigCp.Summary2"))});
		// 
		// grdKungfigHA
		// 
		this.grdKungfigHA.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigHA.AppearanceHeader.ForeColor")));
		this.grdKungfigHA.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigHA, "grdKungfigHA");
		this.grdKungfigHA.FieldName = "A_Button";
		this.grdKungfigHA.Name = "grdKungfigHA";
		this.grdKungfigHA.OptionsColumn.AllowEdit = false;
		this.grdKungfigHA.OptionsColumn.AllowFocus = false;
		this.grdKungfigHA.OptionsColumn.ReadOnly = true;
		this.grdKungfigHA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigHA.Summary"))), resources.GetString("grdKungfigHA.Summary1"), resources.GetString("grdKungfigHA.Summary2"))});
		// 
		// grdKungfigHAp
		// 
		this.grdKungfigHAp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigHAp.AppearanceHeader.ForeColor")));
		this.grdKungfigHAp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigHAp, "grdKungfigHAp");
		this.grdKungfigHAp.FieldName = "C_A";
		this.grdKungfigHAp.Name = "grdKungfigHAp";
		this.grdKungfigHAp.OptionsColumn.AllowEdit = false;
		this.grdKungfigHAp.OptionsColumn.AllowFocus = false;
		this.grdKungfigHAp.OptionsColumn.ReadOnly = true;
		this.grdKungfigHAp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigHAp.Summary"))), resources.GetString("grdKungfigHAp.Summary1"), resources.GetString("grdKungfigHAp.Summary2"))});
		// 
		// grdKungfigSelesaiP
		// 
		this.grdKungfigSelesaiP.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigSelesaiP.AppearanceHeader.ForeColor")));
		this.grdKungfigSelesaiP.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigSelesaiP, "grdKungfigSelesaiP");
		this.grdKungfigSelesaiP.FieldName = "C_C";
		this.grdKungfigSelesaiP.Name = "grdKungfigSelesaiP";
		this.grdKungfigSelesaiP.OptionsColumn.AllowEdit = false;
		this.grdKungfigSelesaiP.OptionsColumn.AllowFocus = false;
		this.grdKungfigSelesaiP.OptionsColumn.ReadOnly = true;
		this.grdKungfigSelesaiP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigSelesaiP.Summary"))), resources.GetString("grdKungfigSelesaiP.Summary1"), resources.GetString("grdKungfigSelesaiP.Summary2"))});
		// 
		// grdKungfigSelesaiPp
		// 
		this.grdKungfigSelesaiPp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigSelesaiPp.AppearanceHeader.ForeColor")));
		this.grdKungfigSelesaiPp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigSelesaiPp, "grdKungfigSelesaiPp");
		this.grdKungfigSelesaiPp.FieldName = "A_C";
		this.grdKungfigSelesaiPp.Name = "grdKungfigSelesaiPp";
		this.grdKungfigSelesaiPp.OptionsColumn.AllowEdit = false;
		this.grdKungfigSelesaiPp.OptionsColumn.AllowFocus = false;
		this.grdKungfigSelesaiPp.OptionsColumn.ReadOnly = true;
		this.grdKungfigSelesaiPp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigSelesaiPp.Summary"))), resources.GetString("grdKungfigSelesaiPp.Summary1"), resources.GetString("grdKungfigSelesaiPp.Summary2"))});
		// 
		// grdKungfigHC
		// 
		this.grdKungfigHC.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigHC.AppearanceHeader.ForeColor")));
		this.grdKungfigHC.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigHC, "grdKungfigHC");
		this.grdKungfigHC.FieldName = "C_B";
		this.grdKungfigHC.Name = "grdKungfigHC";
		this.grdKungfigHC.OptionsColumn.AllowEdit = false;
		this.grdKungfigHC.OptionsColumn.AllowFocus = false;
		this.grdKungfigHC.OptionsColumn.ReadOnly = true;
		this.grdKungfigHC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigHC.Summary"))), resources.GetString("grdKungfigHC.Summary1"), resources.GetString("grdKungfigHC.Summary2"))});
		// 
		// grdKungfigHCp
		// 
		this.grdKungfigHCp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigHCp.AppearanceHeader.ForeColor")));
		this.grdKungfigHCp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigHCp, "grdKungfigHCp");
		this.grdKungfigHCp.FieldName = "C_D";
		this.grdKungfigHCp.Name = "grdKungfigHCp";
		this.grdKungfigHCp.OptionsColumn.AllowEdit = false;
		this.grdKungfigHCp.OptionsColumn.AllowFocus = false;
		this.grdKungfigHCp.OptionsColumn.ReadOnly = true;
		this.grdKungfigHCp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigHCp.Summary"))), resources.GetString("grdKungfigHCp.Summary1"), resources.GetString("grdKungfigHCp.Summary2"))});
		// 
		// grdKungfigEA
		// 
		this.grdKungfigEA.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigEA.AppearanceHeader.ForeColor")));
		this.grdKungfigEA.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigEA, "grdKungfigEA");
		this.grdKungfigEA.FieldName = "ApaTindakanp";
		this.grdKungfigEA.Name = "grdKungfigEA";
		this.grdKungfigEA.OptionsColumn.AllowEdit = false;
		this.grdKungfigEA.OptionsColumn.AllowFocus = false;
		this.grdKungfigEA.OptionsColumn.ReadOnly = true;
		this.grdKungfigEA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigEA.Summary"))), resources.GetString("grdKungfigEA.Summary1"), resources.GetString("grdKungfigEA.Summary2"))});
		// 
		// grdKungfigEAp
		// 
		this.grdKungfigEAp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigEAp.AppearanceHeader.ForeColor")));
		this.grdKungfigEAp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigEAp, "grdKungfigEAp");
		this.grdKungfigEAp.FieldName = "C_E";
		this.grdKungfigEAp.Name = "grdKungfigEAp";
		this.grdKungfigEAp.OptionsColumn.AllowEdit = false;
		this.grdKungfigEAp.OptionsColumn.AllowFocus = false;
		this.grdKungfigEAp.OptionsColumn.ReadOnly = true;
		this.grdKungfigEAp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigEAp.Summary"))), resources.GetString("grdKungfigEAp.Summary1"), resources.GetString("grdKungfigEAp.Summary2"))});
		// 
		// grdKungfigEC
		// 
		this.grdKungfigEC.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigEC.AppearanceHeader.ForeColor")));
		this.grdKungfigEC.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigEC, "grdKungfigEC");
		this.grdKungfigEC.FieldName = "ApaTindakanIC";
		this.grdKungfigEC.Name = "grdKungfigEC";
		this.grdKungfigEC.OptionsColumn.AllowEdit = false;
		this.grdKungfigEC.OptionsColumn.AllowFocus = false;
		this.grdKungfigEC.OptionsColumn.ReadOnly = true;
		this.grdKungfigEC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigEC.Summary"))), resources.GetString("grdKungfigEC.Summary1"), resources.GetString("grdKungfigEC.Summary2"))});
		// 
		// grdKungfigECp
		// 
		this.grdKungfigECp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigECp.AppearanceHeader.ForeColor")));
		this.grdKungfigECp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigECp, "grdKungfigECp");
		this.grdKungfigECp.FieldName = "C_K";
		this.grdKungfigECp.Name = "grdKungfigECp";
		this.grdKungfigECp.OptionsColumn.AllowEdit = false;
		this.grdKungfigECp.OptionsColumn.AllowFocus = false;
		this.grdKungfigECp.OptionsColumn.ReadOnly = true;
		this.grdKungfigECp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigECp.Summary"))), resources.GetString("grdKungfigECp.Summary1"), resources.GetString("grdKungfigECp.Summary2"))});
		// 
		// grdKungfigTA
		// 
		this.grdKungfigTA.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigTA.AppearanceHeader.ForeColor")));
		this.grdKungfigTA.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigTA, "grdKungfigTA");
		this.grdKungfigTA.FieldName = "A_E";
		this.grdKungfigTA.Name = "grdKungfigTA";
		this.grdKungfigTA.OptionsColumn.AllowEdit = false;
		this.grdKungfigTA.OptionsColumn.AllowFocus = false;
		this.grdKungfigTA.OptionsColumn.ReadOnly = true;
		this.grdKungfigTA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTA.Summary"))), resources.GetString("grdKungfigTA.Summary1"), resources.GetString("grdKungfigTA.Summary2"))});
		// 
		// grdKungfigBermulaP
		// 
		this.grdKungfigBermulaP.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigBermulaP.AppearanceHeader.ForeColor")));
		this.grdKungfigBermulaP.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigBermulaP, "grdKungfigBermulaP");
		this.grdKungfigBermulaP.FieldName = "C_F";
		this.grdKungfigBermulaP.Name = "grdKungfigBermulaP";
		this.grdKungfigBermulaP.OptionsColumn.AllowEdit = false;
		this.grdKungfigBermulaP.OptionsColumn.AllowFocus = false;
		this.grdKungfigBermulaP.OptionsColumn.ReadOnly = true;
		this.grdKungfigBermulaP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigBermulaP.Summary"))), resources.GetString("grdKungfigBermulaP.Summary1"), resources.GetString("grdKungfigBermulaP.Summary2"))});
		// 
		// grdKungfigTAp
		// 
		this.grdKungfigTAp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigTAp.AppearanceHeader.ForeColor")));
		this.grdKungfigTAp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigTAp, "grdKungfigTAp");
		this.grdKungfigTAp.FieldName = "AnggaranP_mo";
		this.grdKungfigTAp.Name = "grdKungfigTAp";
		this.grdKungfigTAp.OptionsColumn.AllowEdit = false;
		this.grdKungfigTAp.OptionsColumn.AllowFocus = false;
		this.grdKungfigTAp.OptionsColumn.ReadOnly = true;
		this.grdKungfigTAp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTAp.Summary"))), resources.GetString("grdKungfigTAp.Summary1"), resources.GetString("grdKungfigTAp.Summary2"))});
		// 
		// grdKungfigTC
		// 
		this.grdKungfigTC.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigTC.AppearanceHeader.ForeColor")));
		this.grdKungfigTC.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigTC, "grdKungfigTC");
		this.grdKungfigTC.FieldName = "A_L";
		this.grdKungfigTC.Name = "grdKungfigTC";
		this.grdKungfigTC.OptionsColumn.AllowEdit = false;
		this.grdKungfigTC.OptionsColumn.AllowFocus = false;
		this.grdKungfigTC.OptionsColumn.ReadOnly = true;
		this.grdKungfigTC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTC.Summary"))), resources.GetString("grdKungfigTC.Summary1"), resources.GetString("grdKungfigTC.Summary2"))});
		// 
		// grdKungfigTCp
		// 
		this.grdKungfigTCp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigTCp.AppearanceHeader.ForeColor")));
		this.grdKungfigTCp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigTCp, "grdKungfigTCp");
		this.grdKungfigTCp.FieldName = "ApaTindakanp_mo";
		this.grdKungfigTCp.Name = "grdKungfigTCp";
		this.grdKungfigTCp.OptionsColumn.AllowEdit = false;
		this.grdKungfigTCp.OptionsColumn.AllowFocus = false;
		this.grdKungfigTCp.OptionsColumn.ReadOnly = true;
		this.grdKungfigTCp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTCp.Summary"))), resources.GetString("grdKungfigTCp.Summary1"), resources.GetString("grdKungfigTCp.Summary2"))});
		// 
		// grdKungfigRata
		// 
		this.grdKungfigRata.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigRata.AppearanceHeader.ForeColor")));
		this.grdKungfigRata.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigRata, "grdKungfigRata");
		this.grdKungfigRata.FieldName = "C_H";
		this.grdKungfigRata.Name = "grdKungfigRata";
		this.grdKungfigRata.OptionsColumn.AllowEdit = false;
		this.grdKungfigRata.OptionsColumn.AllowFocus = false;
		this.grdKungfigRata.OptionsColumn.ReadOnly = true;
		this.grdKungfigRata.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigRata.Summary"))), resources.GetString("grdKungfigRata.Summary1"), resources.GetString("grdKungfigRata.Summary2"))});
		// 
		// grdKungfigTolakanI
		// 
		resources.ApplyResources(this.grdKungfigTolakanI, "grdKungfigTolakanI");
		this.grdKungfigTolakanI.FieldName = "C_J";
		this.grdKungfigTolakanI.Name = "grdKungfigTolakanI";
		this.grdKungfigTolakanI.OptionsColumn.AllowEdit = false;
		this.grdKungfigTolakanI.OptionsColumn.AllowFocus = false;
		this.grdKungfigTolakanI.OptionsColumn.ReadOnly = true;
		this.grdKungfigTolakanI.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTolakanI.Summary"))), resources.GetString("grdKungfigTolakanI.Summary1"), resources.GetString("grdKungfigTolakanI.Summary2"))});
		// 
		// grdKungfigTolakanIp
		// 
		resources.ApplyResources(this.grdKungfigTolakanIp, "grdKungfigTolakanIp");
		this.grdKungfigTolakanIp.FieldName = "C_I";
		this.grdKungfigTolakanIp.Name = "grdKungfigTolakanIp";
		this.grdKungfigTolakanIp.OptionsColumn.AllowEdit = false;
		this.grdKungfigTolakanIp.OptionsColumn.AllowFocus = false;
		this.grdKungfigTolakanIp.OptionsColumn.ReadOnly = true;
		this.grdKungfigTolakanIp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigTolakanIp.Summary"))), resources.GetString("grdKungfigTolakanIp.Summary1"), resources.GetString("grdKungfigTolakanIp.Summary2"))});
		// 
		// grdKungfigRatap
		// 
		this.grdKungfigRatap.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigRatap.AppearanceHeader.ForeColor")));
		this.grdKungfigRatap.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigRatap, "grdKungfigRatap");
		this.grdKungfigRatap.FieldName = "ApaTindakanHo_m";
		this.grdKungfigRatap.Name = "grdKungfigRatap";
		this.grdKungfigRatap.OptionsColumn.AllowEdit = false;
		this.grdKungfigRatap.OptionsColumn.AllowFocus = false;
		this.grdKungfigRatap.OptionsColumn.ReadOnly = true;
		this.grdKungfigRatap.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigRatap.Summary"))), resources.GetString("grdKungfigRatap.Summary1"), resources.GetString("grdKungfigRatap.Summary2"))});
		// 
		// grdKungfigRatapp
		// 
		this.grdKungfigRatapp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigRatapp.AppearanceHeader.ForeColor")));
		this.grdKungfigRatapp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigRatapp, "grdKungfigRatapp");
		this.grdKungfigRatapp.FieldName = "C_M";
		this.grdKungfigRatapp.Name = "grdKungfigRatapp";
		this.grdKungfigRatapp.OptionsColumn.AllowEdit = false;
		this.grdKungfigRatapp.OptionsColumn.AllowFocus = false;
		this.grdKungfigRatapp.OptionsColumn.ReadOnly = true;
		this.grdKungfigRatapp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigRatapp.Summary"))), resources.GetString("grdKungfigRatapp.Summary1"), resources.GetString("grdKungfigRatapp.Summary2"))});
		// 
		// grdKungfigSedangI
		// 
		this.grdKungfigSedangI.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigSedangI.AppearanceHeader.ForeColor")));
		this.grdKungfigSedangI.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigSedangI, "grdKungfigSedangI");
		this.grdKungfigSedangI.FieldName = "EAP";
		this.grdKungfigSedangI.Name = "grdKungfigSedangI";
		this.grdKungfigSedangI.OptionsColumn.AllowEdit = false;
		this.grdKungfigSedangI.OptionsColumn.AllowFocus = false;
		this.grdKungfigSedangI.OptionsColumn.ReadOnly = true;
		this.grdKungfigSedangI.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigSedangI.Summary"))), resources.GetString("grdKungfigSedangI.Summary1"), resources.GetString("grdKungfigSedangI.Summary2"))});
		// 
		// grdKungfigSedangIp
		// 
		this.grdKungfigSedangIp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigSedangIp.AppearanceHeader.ForeColor")));
		this.grdKungfigSedangIp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigSedangIp, "grdKungfigSedangIp");
		this.grdKungfigSedangIp.FieldName = "EACalkP$";
		this.grdKungfigSedangIp.Name = "grdKungfigSedangIp";
		this.grdKungfigSedangIp.OptionsColumn.AllowEdit = false;
		this.grdKungfigSedangIp.OptionsColumn.AllowFocus = false;
		this.grdKungfigSedangIp.OptionsColumn.ReadOnly = true;
		this.grdKungfigSedangIp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigSedangIp.Summary"))), resources.GetString("grdKungfigSedangIp.Summary1"), resources.GetString("grdKungfigSedangIp.Summary2"))});
		// 
		// grdKungfigLulusI
		// 
		this.grdKungfigLulusI.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigLulusI.AppearanceHeader.ForeColor")));
		this.grdKungfigLulusI.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigLulusI, "grdKungfigLulusI");
		this.grdKungfigLulusI.FieldName = "EAHo";
		this.grdKungfigLulusI.Name = "grdKungfigLulusI";
		this.grdKungfigLulusI.OptionsColumn.AllowEdit = false;
		this.grdKungfigLulusI.OptionsColumn.AllowFocus = false;
		this.grdKungfigLulusI.OptionsColumn.ReadOnly = true;
		this.grdKungfigLulusI.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigLulusI.Summary"))), resources.GetString("grdKungfigLulusI.Summary1"), resources.GetString("grdKungfigLulusI.Summary2"))});
		// 
		// grdKungfigLulusIp
		// 
		this.grdKungfigLulusIp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigLulusIp.AppearanceHeader.ForeColor")));
		this.grdKungfigLulusIp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigLulusIp, "grdKungfigLulusIp");
		this.grdKungfigLulusIp.FieldName = "EACalk$";
		this.grdKungfigLulusIp.Name = "grdKungfigLulusIp";
		this.grdKungfigLulusIp.OptionsColumn.AllowEdit = false;
		this.grdKungfigLulusIp.OptionsColumn.AllowFocus = false;
		this.grdKungfigLulusIp.OptionsColumn.ReadOnly = true;
		this.grdKungfigLulusIp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigLulusIp.Summary"))), resources.GetString("grdKungfigLulusIp.Summary1"), resources.GetString("grdKungfigLulusIp.Summary2"))});
		// 
		// grdKungfigBakiI
		// 
		this.grdKungfigBakiI.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigBakiI.AppearanceHeader.ForeColor")));
		this.grdKungfigBakiI.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigBakiI, "grdKungfigBakiI");
		this.grdKungfigBakiI.FieldName = "TA";
		this.grdKungfigBakiI.Name = "grdKungfigBakiI";
		this.grdKungfigBakiI.OptionsColumn.AllowEdit = false;
		this.grdKungfigBakiI.OptionsColumn.AllowFocus = false;
		this.grdKungfigBakiI.OptionsColumn.ReadOnly = true;
		this.grdKungfigBakiI.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigBakiI.Summary"))), resources.GetString("grdKungfigBakiI.Summary1"), resources.GetString("grdKungfigBakiI.Summary2"))});
		// 
		// grdKungfigBakiIp
		// 
		this.grdKungfigBakiIp.AppearanceHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("grdKungfigBakiIp.AppearanceHeader.ForeColor")));
		this.grdKungfigBakiIp.AppearanceHeader.Options.UseForeColor = true;
		resources.ApplyResources(this.grdKungfigBakiIp, "grdKungfigBakiIp");
		this.grdKungfigBakiIp.FieldName = "TPCalk$";
		this.grdKungfigBakiIp.Name = "grdKungfigBakiIp";
		this.grdKungfigBakiIp.OptionsColumn.AllowEdit = false;
		this.grdKungfigBakiIp.OptionsColumn.AllowFocus = false;
		this.grdKungfigBakiIp.OptionsColumn.ReadOnly = true;
		this.grdKungfigBakiIp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("grdKungfigBakiIp.Summary"))), resources.GetString("grdKungfigBakiIp.Summary1"), resources.GetString("grdKungfigBakiIp.Summary2"))});
		// 
		// ToolStrip1
		// 
		this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.cmdLaksana,
        this.cmdStop,
        this.toolStripSeparator1,
        this.prgbarPemberitahuan});
		resources.ApplyResources(this.ToolStrip1, "ToolStrip1");
		this.ToolStrip1.Name = "ToolStrip1";
		// 
		// cmdLaksana
		// 
		resources.ApplyResources(this.cmdLaksana, "cmdLaksana");
		this.cmdLaksana.Name = "cmdLaksana";
		this.cmdLaksana.Click += new System.EventHandler(this.cmdLaksana_Click);
		// 
		// cmdStop
		// 
		this.cmdStop.Image = LocalizedResources.LoadImage237();
		resources.ApplyResources(this.cmdStop, "cmdStop");
		this.cmdStop.Name = "cmdStop";
		this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
		// 
		// prgbarPemberitahuan
		// 
		this.prgbarPemberitahuan.Name = "prgbarPemberitahuan";
		resources.ApplyResources(this.prgbarPemberitahuan, "prgbarPemberitahuan");
		// 
		// ReportForm4
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.Panel1);
		this.Name = "ReportForm4";
		this.Load += new System.EventHandler(this.ReportForm4_Load);
		this.Controls.SetChildIndex(this.Panel1, 0);
		this.Controls.SetChildIndex(this.okButton, 0);
		this.Controls.SetChildIndex(this.cancelButton, 0);
		this.Controls.SetChildIndex(this.helpButton, 0);
		this.Panel1.ResumeLayout(false);
		this.Panel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grdKungfig)).EndInit();
		this.ToolStrip1.ResumeLayout(false);
		this.ToolStrip1.PerformLayout();
		this.ResumeLayout(false);

	}
	/// <summary>
	/// Raises the header height from the designer's 40 to 50 and turns on word wrap for every
	/// header. It recolours headers by field prefix, "A_" green and "C_" blue, overriding the
	/// resource colours only for those columns.
	/// </summary>
	private void ReportForm4_Load(System.Object sender, System.EventArgs e) {
		Configure(Name);
		cmdStop.Enabled = false;
		grdKungfig.ColumnPanelRowHeight = 50;
		for (int i = 0; i < grdKungfig.Columns.Count; i++) {
			grdKungfig.Columns[i].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			if (grdKungfig.Columns[i].FieldName.StartsWith("A_")) {
				grdKungfig.Columns[i].AppearanceHeader.ForeColor = Color.Green;
			} else if (grdKungfig.Columns[i].FieldName.StartsWith("C_")) {
				grdKungfig.Columns[i].AppearanceHeader.ForeColor = Color.Blue;
			}
		}
	}
	/// <summary>
	/// Sums sLajurKira over the rows that pass sTapis. An empty filter sums every row. Example:
	/// rows with 3 (status R) and 5 (status D) give 3 for " STATUSPERMOHONAN = 'R'" and 8 for an
	/// empty filter. The filter stays on the table's DefaultView until the next call replaces it. A
	/// DBNull cell makes Convert.ToInt64 throw.
	/// </summary>
	private long KiraBilRecord(DataTable rd, string sLajurKira, string sTapis)
	{
		long lBilangan = 0;

		rd.DefaultView.RowFilter = sTapis;

		foreach (DataRowView drv in rd.DefaultView) {
			lBilangan = lBilangan + Convert.ToInt64(drv[sLajurKira]);
		}
		return lBilangan;
	}
	private void cmdLaksana_Click(System.Object sender, System.EventArgs e) {
		_fBatal = false;
		cmdLaksana.Enabled = false;
		cmdStop.Enabled = true;
		// A new DataSet each run replaces the previous results in the grid instead of appending to
		// them.
		DataSet ds = new DataSet();
		DataTable dtKungfig = new DataTable("Kungfig");
		ds.Tables.Add(dtKungfig);

		DataRow dr = null;
		dtKungfig.Columns.Add("Tarikh", typeof(string));
		dtKungfig.Columns.Add("Kod", typeof(string));
		dtKungfig.Columns.Add("IMSN", typeof(string));
		dtKungfig.Columns.Add("IC", typeof(string));
		dtKungfig.Columns.Add("ICBaru", typeof(string));
		dtKungfig.Columns.Add("Warganegara", typeof(string));
		dtKungfig.Columns.Add("TarikhJaluran", typeof(bool));
		dtKungfig.Columns.Add("BangsaP", typeof(long));
		dtKungfig.Columns.Add("StatusP", typeof(long));
		dtKungfig.Columns.Add("ApaTindakan", typeof(long));
		dtKungfig.Columns.Add("A_Button", typeof(long));
		dtKungfig.Columns.Add("C_A", typeof(long));
		dtKungfig.Columns.Add("C_C", typeof(long));
		dtKungfig.Columns.Add("A_C", typeof(long));
		dtKungfig.Columns.Add("C_B", typeof(long));
		dtKungfig.Columns.Add("C_D", typeof(long));
		dtKungfig.Columns.Add("ApaTindakanp", typeof(long));
		dtKungfig.Columns.Add("C_E", typeof(long));
		dtKungfig.Columns.Add("ApaTindakanIC", typeof(long));
		dtKungfig.Columns.Add("C_K", typeof(long));
		dtKungfig.Columns.Add("A_E", typeof(long));
		dtKungfig.Columns.Add("C_F", typeof(long));
		dtKungfig.Columns.Add("AnggaranP_mo", typeof(long));
		dtKungfig.Columns.Add("A_L", typeof(long));
		dtKungfig.Columns.Add("ApaTindakanp_mo", typeof(long));
		dtKungfig.Columns.Add("C_H", typeof(long));
		dtKungfig.Columns.Add("C_J", typeof(long));
		dtKungfig.Columns.Add("C_I", typeof(long));
		dtKungfig.Columns.Add("ApaTindakanHo_m", typeof(long));
		dtKungfig.Columns.Add("C_M", typeof(long));
		dtKungfig.Columns.Add("EAHo", typeof(long));
		dtKungfig.Columns.Add("EACalk$", typeof(long));
		dtKungfig.Columns.Add("EAP", typeof(long));
		dtKungfig.Columns.Add("EACalkP$", typeof(long));
		dtKungfig.Columns.Add("TA", typeof(long));
		dtKungfig.Columns.Add("TPCalk$", typeof(long));
		dtKungfig.Columns.Add("A_S", typeof(long));
		dtKungfig.Columns.Add("C_P", typeof(long));
		dtKungfig.Columns.Add("C_R", typeof(long));

		// The table is bound before filling, so rows appear in the grid while the loop adds them.
		grdData.DataSource = ds;
		grdData.DataMember = dtKungfig.TableName;

		string sSql = RecordRepository16.BuildFilterClause(-1);
		DbConnection dbCon = ConnectionPool.BorrowConnection();
		DbDataReader dR = DataAccess.ExecuteReader3(sSql, dbCon);

		// The progress maximum comes from DataAccess.GetInt over the query text after
		// RemoveLeadingText, not from the reader itself.
		sSql = DataAccess.RemoveLeadingText(sSql);
		prgbarPemberitahuan.Maximum = DataAccess.GetInt(sSql);
		prgbarPemberitahuan.Value = 0;
		this.Cursor = Cursors.WaitCursor;
		try {
			while (dR.Read()) {
				prgbarPemberitahuan.Value += 1;
				grdData.Update();
				// Pumps the message queue so the grid repaints and a Stop click can set _fBatal.
				// The flag is tested before the row is built, so the record read at that moment is
				// dropped.
				Application.DoEvents();

				if (_fBatal) {
					break;
				}
				dr = dtKungfig.NewRow();
				string sKod = dR["Kod"].ToString();

				// Joins the two reader fields with a space. Trim removes the space when either
				// field is empty.
				dr["Tarikh"] = (dR["TarikhInt"] + " " + dR["TarikhCho"]).Trim();
				dr["Kod"] = sKod;
				dr["IMSN"] = dR["IMSN"].ToString();
				dr["IC"] = dR["IC"].ToString();
				dr["ICBaru"] = dR["ICBaru"].ToString();
				dr["Warganegara"] = dR["Warganegara"].ToString();

				// Default for rows that return early; overwritten below once lKnsila is known.
				dr["TarikhJaluran"] = false;

				// Rows with no Kod keep only their text columns; every numeric cell stays DBNull.
				if (sKod == string.Empty) {
					dtKungfig.Rows.Add(dr);
					continue;
				}

				long lKnsila = PageRepository.BuildRangeQuery(sKod, this.ccgTarikh.GetStartTicks(), this.ccgTarikh.GetEndTicks());

				dr["TarikhJaluran"] = lKnsila > 0;
				dr["BangsaP"] = lKnsila;

				DataTable flTindakan = new DataTable();
				sSql = RecordRepository.BuildLikeText(sKod, string.Empty, false, this.ccgTarikh.GetStartTicks(), this.ccgTarikh.GetEndTicks(), -1, -1);
				flTindakan = DataAccess.FillTable(sSql);

				// Each early exit adds the row with only the columns filled so far. Later columns
				// stay DBNull, which the display handler skips.
				if (flTindakan.Rows.Count == 0) {
					dtKungfig.Rows.Add(dr);
					continue;
				}

				// Total over the first detail table; it is the denominator for the six status
				// percentages that follow.
				long lAnggaran = KiraBilRecord(flTindakan, " Anggaran$", string.Empty);
				dr["StatusP"] = lAnggaran;

				if (lAnggaran == 0) {
					dtKungfig.Rows.Add(dr);
					continue;
				}

				long lResit = KiraBilRecord(flTindakan, " Anggaran$", " STATUSPERMOHONAN = 'R'");
				dr["A_Button"] = lResit;

				if (lAnggaran != 0)
				{
					// Example: lResit 3 and lAnggaran 8 give 300/8 = 37.5. Math.Round on decimal
					// rounds half to even, giving 38, whereas 12.5 would give 12.
					dr["C_A"] = Math.Round(lResit * 100 / (decimal)lAnggaran);
				}

				long lProses = KiraBilRecord(flTindakan, " Anggaran$", " STATUSPERMOHONAN = 'D'");
				dr["C_C"] = lProses;
				if (lAnggaran != 0)
				{
					dr["A_C"] = Math.Round(lProses * 100 / (decimal)lAnggaran);
				}


				long lLulus = KiraBilRecord(flTindakan, " Anggaran$", " STATUSPERMOHONAN = 'L'");
				dr["C_B"] = lLulus;
				if (lAnggaran != 0)
				{
					dr["C_D"] = Math.Round(lLulus * 100 / (decimal)lAnggaran);
				}

				long lTolak = KiraBilRecord(flTindakan, " Anggaran$", " STATUSPERMOHONAN = 'S'");
				dr["ApaTindakanp"] = lTolak;
				if (lAnggaran != 0)
				{
					dr["C_E"] = Math.Round(lTolak * 100 / (decimal)lAnggaran);
				}

				long lSedang = KiraBilRecord(flTindakan, " Anggaran$", " STATUSPERMOHONAN = 'P'");
				dr["ApaTindakanIC"] = lSedang;
				if (lAnggaran != 0)
				{
					dr["C_K"] = Math.Round(lSedang * 100 / (decimal)lAnggaran);
				}

				long lBatal = KiraBilRecord(flTindakan, " Anggaran$", " STATUSPERMOHONAN = 'B'");
				dr["A_E"] = lBatal;
				if (lAnggaran != 0)
				{
					dr["C_F"] = Math.Round(lBatal * 100 / (decimal)lAnggaran);
				}

				DataTable flIc = new DataTable();
				sSql = PageStore3.BuildSearchClause(sKod, string.Empty, false, this.ccgTarikh.GetStartTicks(), this.ccgTarikh.GetEndTicks(), -1, -1);
				flIc = DataAccess.FillTable(sSql);

				if (flIc.Rows.Count == 0)
				{
					dtKungfig.Rows.Add(dr);
					continue;
				}

				long lStatusILP = KiraBilRecord(flIc, " Anggaran$", string.Empty);
				dr["AnggaranP_mo"] = lStatusILP;

				if (lStatusILP == 0)
				{
					dtKungfig.Rows.Add(dr);
					continue;
				}

				if (lAnggaran != 0)
				{
					// Second-table total as a percentage of the first-table total, so it can
					// exceed 100. For example, 6 against 4 gives 150.
					dr["A_L"] = Math.Round((decimal)lStatusILP * 100 / lAnggaran);
				}

				// The second-table status percentages below use this combined total as
				// denominator. For example, lResitIc 5 with totals 8 and 12 gives 5*100/20 = 25.
				long lTotalAnggaran = lAnggaran + lStatusILP;

				long lResitIc = KiraBilRecord(flIc, " Anggaran$", " STATUSPERMOHONAN = 'A'");
				dr["ApaTindakanp_mo"] = lResitIc;

				if (lTotalAnggaran != 0)
				{
					dr["C_H"] = Math.Round((decimal)lResitIc * 100 / lTotalAnggaran);
				}

				long lProsesIc = KiraBilRecord(flIc, " Anggaran$", " STATUSPERMOHONAN = 'K'");
				dr["C_J"] = lProsesIc;

				if (lTotalAnggaran != 0)
				{
					dr["C_I"] = Math.Round((decimal)lProsesIc * 100 / lTotalAnggaran);
				}

				long lTerimaIc = KiraBilRecord(flIc, " Anggaran$", " STATUSPERMOHONAN = 'T'");
				dr["ApaTindakanHo_m"] = lTerimaIc;

				if (lTotalAnggaran != 0)
				{
					dr["C_M"] = Math.Round((decimal)lTerimaIc * 100 / lTotalAnggaran);
				}

				long lLulusIc = KiraBilRecord(flIc, " Anggaran$", " STATUSPERMOHONAN = 'L'");
				dr["EAHo"] = lLulusIc;

				if (lTotalAnggaran != 0)
				{
					dr["EACalk$"] = Math.Round((decimal)lLulusIc * 100 / lTotalAnggaran);
				}

				long lSedangIc = KiraBilRecord(flIc, " Anggaran$", " STATUSPERMOHONAN = 'G'");
				dr["EAP"] = lSedangIc;

				if (lTotalAnggaran != 0)
				{
					dr["EACalkP$"] = Math.Round((decimal)lSedangIc * 100 / lTotalAnggaran);
				}

				long lBatalIc = KiraBilRecord(flIc, " Anggaran$", " STATUSPERMOHONAN = 'B'");
				dr["TA"] = lBatalIc;

				if (lTotalAnggaran != 0)
				{
					dr["TPCalk$"] = Math.Round((decimal)lBatalIc * 100 / lTotalAnggaran);
				}

				// Adds status 'D' from the first table to status 'K' from the second.
				long lBilDalaman = lProses + lProsesIc;
				dr["A_S"] = lBilDalaman;

				if (lTotalAnggaran != 0)
				{
					dr["C_P"] = Math.Round((decimal)lBilDalaman * 100 / lTotalAnggaran);
				}

				if (lKnsila != 0)
				{
					// A ratio, not a percentage. For example, lBilDalaman 7 and lKnsila 2 give
					// 3.5, which rounds to 4.
					dr["C_R"] = Math.Round((decimal)lBilDalaman / lKnsila);
				}

				dtKungfig.Rows.Add(dr);
			}
		}
		finally {
			// Runs on normal end, on cancel and on an exception. It releases the reader and
			// connection, fills the progress bar and re-enables Run.
			DataAccess.CloseReader(dbCon, dR);
			prgbarPemberitahuan.Value = prgbarPemberitahuan.Maximum;
			cmdLaksana.Enabled = true;
			cmdStop.Enabled = false;
			this.Cursor = Cursors.Default;
		}
	}

	private void cmdStop_Click(System.Object sender, System.EventArgs e)
	{
		_fBatal = true;
	}
	/// <summary>
	/// Divisor for footer averages: counts visible rows whose BangsaP cell (grdKungfigAp) is above
	/// zero. Rows with a blank Kod have DBNull there. It walks every row and is called once per
	/// footer cell.
	/// </summary>
	private long lBilSenarai()
	{
		int lSenarai = 0;
		for (int i = 0; i < grdKungfig.RowCount; i++) {
			if (grdKungfig.IsRowVisible(i) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible) {
				int lKod = GridHelper.GetCellInt(grdKungfig, i, grdKungfigAp);
				if (lKod > 0) {
					lSenarai++;
				}
			}
		}
		return lSenarai;
	}

	/// <summary>
	/// Only the columns named here, matched by Name rather than FieldName, get their text passed
	/// through TextFormatter.lKosongkan and Clock.sFormatNoDesimal. Null cells and unlisted columns
	/// keep the grid's default text.
	/// </summary>
	private void grdKungfig_CustomColumnDisplayText(System.Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
	{
		string[] dataTersusun = new string[] {
			"grdKungfigCp",
			"grdKungfigHA",
			"grdKungfigSelesaiP",
			"grdKungfigHC",
			"grdKungfigEA",
			"grdKungfigEC",
			"grdKungfigTA",
			"grdKungfigTAp",
			"grdKungfigTCp",
			"grdKungfigTolakanI",
			"grdKungfigRatap",
			"grdKungfigLulusI",
			"grdKungfigSedangI",
			"grdKungfigBakiI",
			"grdKungfigTolakan",
			"grdKungfigHpp"
		};
		if (Array.IndexOf(dataTersusun, e.Column.Name) >= 0 && e.Value != null) {
			e.DisplayText = Clock.sFormatNoDesimal(TextFormatter.lKosongkan(e.Value.ToString()), 1L);
		}
	}
	private void grdKungfig_CustomDrawFooterCell(System.Object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
	{
		// Columns without a summary value keep the default footer.
		if (e.Info.Value == null) {
			return;
		}

		long lCount = TextFormatter.lKosongkan(e.Info.Value.ToString());
		long lBilangan = lBilSenarai();

		if (lBilangan > 0)
		{
			// Only summaries whose DisplayFormat is "A" or "C" are rewritten, with the format
			// letter appended. Others keep the grid's text. Both cases use long division, so a
			// total of 250 over 4 rows shows 62, not 62.5.
			switch (e.Info.Column.SummaryItem.DisplayFormat)
			{
				case "A":
					e.Info.DisplayText = Clock.sFormatNoDesimal(lCount / lBilangan, 1L) + " " + e.Info.Column.SummaryItem.DisplayFormat;
					break;
				case "C":
					e.Info.DisplayText = (lCount / lBilangan).ToString() + " " + e.Info.Column.SummaryItem.DisplayFormat;
					break;
			}
		}
		else
		{
			// With no qualifying rows, the raw summary value is shown instead of an average, which
			// avoids dividing by zero.
			e.Info.DisplayText = Clock.sFormatNoDesimal(TextFormatter.lKosongkan(e.Info.Value.ToString()), 1L);
		}
	}
}
