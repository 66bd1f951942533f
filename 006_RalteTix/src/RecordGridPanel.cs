/*
 * A user control that shows rows from the "dstSalesAct" query in a read-only DevExpress grid, with
 * a toolbar above it. LoadData and LoadFilteredData fill a DataSet and bind its first table. Each
 * then refreshes the position label, focuses the first row and sets the progress bar to the row
 * count, capped at the session's MaxRows. Clicks on certain columns, the toolbar buttons and
 * double-clicks read ids from the focused row and pass them to other forms or to the handler given
 * to SetRowActivatedHandler. The view filters only through ActiveFilterString, which
 * ApplyFilterDialog and ClearFilter set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Collections.Specialized;
using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordGridPanel : UserControl
{
    #region Fields

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip toolStrip;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceCod;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceDateTxt;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceTim;
    private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceSnam;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceVal1;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceVal2;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceVal3;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceVal4;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceTrac;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceVal5;
    private DevExpress.XtraGrid.Columns.GridColumn colState;
    private DevExpress.XtraGrid.Columns.GridColumn colCountry;
    private DevExpress.XtraGrid.Columns.GridColumn colPrizePool;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceMins;
    private DevExpress.XtraGrid.Columns.GridColumn colActionStart;
    private DevExpress.XtraGrid.Columns.GridColumn colActionEnd;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceNam;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceDistTxt;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceMaxPar;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar1Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar2Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar3Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar4Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar5Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar6Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar7Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar8Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar9Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar10Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar11Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRacePar12Prize;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceCatTxt;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceStatusDesc;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceResultQualCnt;
    private DevExpress.XtraGrid.Columns.GridColumn colRaceFetchCod;
    private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
    private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
    private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonModifyColumnVisibility;
    private System.Windows.Forms.ToolStripButton toolStripButtonToggleFilterSalesActionsThatHaveNotEnded;
    private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonFilters;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripLabel toolStripLabelNumberOfSearchResults;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarCountRowsQueried;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemToggleGroupingByDate;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemToggleGroupingByCity;
    private System.Windows.Forms.ToolStripButton toolStripButtonCheckAll;
    private DevExpress.XtraGrid.Columns.GridColumn colUpdCod;
    private DevExpress.XtraGrid.Columns.GridColumn colCreCod;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripButton toolStripButtonShowTopTen;
    private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
    private DevExpress.XtraGrid.Columns.GridColumn colScore;
    private DevExpress.XtraGrid.Columns.GridColumn colStakeAdj;
    /// <summary>
    /// Callback that gridView_DoubleClick runs with the focused row's id; while it is null, a
    /// double-click does nothing.
    /// </summary>
    private RowActivatedHandler m_eventMessageClicked;
    /// <summary>
    /// Record kind that toolStripButtonRefresh_Click passes to DeviceSettingsForm.OpenRecord; it
    /// stays SalesAction unless SetContextOwner replaces it.
    /// </summary>
    private DeviceSettingsForm.ItemRecord m_itemRecord = DeviceSettingsForm.ItemRecord.SalesAction;

    #endregion
    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public RecordGridPanel()
    {
        // Must run first, because every column and toolbar field used below is created inside
        // InitializeComponent.
        InitializeComponent();
        m_eventMessageClicked = null;
        // Multi-select lets GetSelectedIds and SelectAllRows work on more than one row.
        GridHelper.SetMultiSelect(gridView, true);
        // The two score columns stay hidden until ShowExtraColumns shows them and places them.
        colScore.Visible = false;
        colStakeAdj.Visible = false;
    }

    /// <summary>
    /// Dispose
    /// </summary>
    /// <param name="disposing">
    /// Disposing
    /// </param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
    #region InitializeComponent

    /// <summary>
    /// designer support - Auto-generated initialize component.
    /// 
    /// WARNING: The content of this method is always regenerated by 
    /// the Windows Forms Designer. Modifying the contents of this method
    /// is most likely to get lost unless you know what you are doing ...
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordGridPanel));
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
        this.toolStripButtonCheckAll = new System.Windows.Forms.ToolStripButton();
        this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
        this.toolStripSplitButtonModifyColumnVisibility = new System.Windows.Forms.ToolStripSplitButton();
        this.toolStripMenuItemToggleGroupingByDate = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemToggleGroupingByCity = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripButtonToggleFilterSalesActionsThatHaveNotEnded = new System.Windows.Forms.ToolStripButton();
        this.toolStripSplitButtonFilters = new System.Windows.Forms.ToolStripSplitButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripProgressBarCountRowsQueried = new System.Windows.Forms.ToolStripProgressBar();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripLabelNumberOfSearchResults = new System.Windows.Forms.ToolStripLabel();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripButtonShowTopTen = new System.Windows.Forms.ToolStripButton();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colRaceCod = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceDateTxt = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceTim = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceTrac = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceSnam = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceVal1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceVal2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceVal3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceVal4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceVal5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPrizePool = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceMins = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colActionStart = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colActionEnd = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceNam = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceDistTxt = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceMaxPar = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar1Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar2Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar3Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar4Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar5Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar6Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar7Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar8Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar9Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar10Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar11Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRacePar12Prize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceCatTxt = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceStatusDesc = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceResultQualCnt = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRaceFetchCod = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUpdCod = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCreCod = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStakeAdj = new DevExpress.XtraGrid.Columns.GridColumn();
        this.toolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
        this.SuspendLayout();
        // 
        // toolStrip
        // 
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripButtonRefresh,
        this.toolStripButtonCheckAll,
        this.toolStripButtonSelectAll,
        this.toolStripSplitButtonModifyColumnVisibility,
        this.toolStripButtonToggleFilterSalesActionsThatHaveNotEnded,
        this.toolStripSplitButtonFilters,
        this.toolStripSeparator1,
        this.toolStripProgressBarCountRowsQueried,
        this.toolStripSeparator2,
        this.toolStripLabelNumberOfSearchResults,
        this.toolStripSeparator3,
        this.toolStripButtonShowTopTen});
        resources.ApplyResources(this.toolStrip, "toolStrip");
        this.toolStrip.Name = "toolStrip";
        // 
        // toolStripButtonRefresh
        // 
        this.toolStripButtonRefresh.Image = LocalizedResources.GetBitmap312();
        resources.ApplyResources(this.toolStripButtonRefresh, "toolStripButtonRefresh");
        this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
        this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
        // 
        // toolStripButtonCheckAll
        // 
        this.toolStripButtonCheckAll.Image = LocalizedResources.LoadImage094();
        resources.ApplyResources(this.toolStripButtonCheckAll, "toolStripButtonCheckAll");
        this.toolStripButtonCheckAll.Name = "toolStripButtonCheckAll";
        this.toolStripButtonCheckAll.Click += new System.EventHandler(this.toolStripButtonCheckAll_Click);
        // 
        // toolStripButtonSelectAll
        // 
        this.toolStripButtonSelectAll.Image = LocalizedResources.GetBitmap242();
        resources.ApplyResources(this.toolStripButtonSelectAll, "toolStripButtonSelectAll");
        this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
        this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
        // 
        // toolStripSplitButtonModifyColumnVisibility
        // 
        this.toolStripSplitButtonModifyColumnVisibility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItemToggleGroupingByDate,
        this.toolStripMenuItemToggleGroupingByCity});
        this.toolStripSplitButtonModifyColumnVisibility.Image = LocalizedResources.GetBitmap292();
        resources.ApplyResources(this.toolStripSplitButtonModifyColumnVisibility, "toolStripSplitButtonModifyColumnVisibility");
        this.toolStripSplitButtonModifyColumnVisibility.Name = "toolStripSplitButtonModifyColumnVisibility";
        this.toolStripSplitButtonModifyColumnVisibility.ButtonClick += new System.EventHandler(this.toolStripSplitButtonModifyColumnVisibility_ButtonClick);
        // 
        // toolStripMenuItemToggleGroupingByDate
        // 
        this.toolStripMenuItemToggleGroupingByDate.Name = "toolStripMenuItemToggleGroupingByDate";
        resources.ApplyResources(this.toolStripMenuItemToggleGroupingByDate, "toolStripMenuItemToggleGroupingByDate");
        this.toolStripMenuItemToggleGroupingByDate.Click += new System.EventHandler(this.toolStripMenuItemToggleGroupingByDate_Click);
        // 
        // toolStripMenuItemToggleGroupingByCity
        // 
        this.toolStripMenuItemToggleGroupingByCity.Name = "toolStripMenuItemToggleGroupingByCity";
        resources.ApplyResources(this.toolStripMenuItemToggleGroupingByCity, "toolStripMenuItemToggleGroupingByCity");
        this.toolStripMenuItemToggleGroupingByCity.Click += new System.EventHandler(this.toolStripMenuItemToggleGroupingByCity_Click);
        // 
        // toolStripButtonToggleFilterSalesActionsThatHaveNotEnded
        // 
        this.toolStripButtonToggleFilterSalesActionsThatHaveNotEnded.Image = LocalizedResources.GetBitmap412();
        resources.ApplyResources(this.toolStripButtonToggleFilterSalesActionsThatHaveNotEnded, "toolStripButtonToggleFilterSalesActionsThatHaveNotEnded");
        this.toolStripButtonToggleFilterSalesActionsThatHaveNotEnded.Name = "toolStripButtonToggleFilterSalesActionsThatHaveNotEnded";
        this.toolStripButtonToggleFilterSalesActionsThatHaveNotEnded.Click += new System.EventHandler(this.toolStripButtonToggleFilterRacesThatHaveNotBegun_Click);
        // 
        // toolStripSplitButtonFilters
        // 
        this.toolStripSplitButtonFilters.Image = LocalizedResources.BitmapResource045();
        resources.ApplyResources(this.toolStripSplitButtonFilters, "toolStripSplitButtonFilters");
        this.toolStripSplitButtonFilters.Name = "toolStripSplitButtonFilters";
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
        // 
        // toolStripProgressBarCountRowsQueried
        // 
        this.toolStripProgressBarCountRowsQueried.Name = "toolStripProgressBarCountRowsQueried";
        resources.ApplyResources(this.toolStripProgressBarCountRowsQueried, "toolStripProgressBarCountRowsQueried");
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
        // 
        // toolStripLabelNumberOfSearchResults
        // 
        this.toolStripLabelNumberOfSearchResults.Name = "toolStripLabelNumberOfSearchResults";
        resources.ApplyResources(this.toolStripLabelNumberOfSearchResults, "toolStripLabelNumberOfSearchResults");
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
        // 
        // toolStripButtonShowTopTen
        // 
        this.toolStripButtonShowTopTen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.toolStripButtonShowTopTen.Image = LocalizedResources.LoadImage190();
        resources.ApplyResources(this.toolStripButtonShowTopTen, "toolStripButtonShowTopTen");
        this.toolStripButtonShowTopTen.Name = "toolStripButtonShowTopTen";
        this.toolStripButtonShowTopTen.Click += new System.EventHandler(this.toolStripButtonShowTopTen_Click);
        // 
        // gridControl
        // 
        resources.ApplyResources(this.gridControl, "gridControl");
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "gridControl";
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemCheckEdit});
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseFont = true;
        this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseImage = true;
        this.gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colRaceCod,
        this.colRaceDateTxt,
        this.colRaceTim,
        this.colRaceTrac,
        this.colState,
        this.colCountry,
        this.colCurrency,
        this.colPriceSnam,
        this.colPriceVal1,
        this.colPriceVal2,
        this.colPriceVal3,
        this.colPriceVal4,
        this.colPriceVal5,
        this.colPrizePool,
        this.colPriceMins,
        this.colActionStart,
        this.colActionEnd,
        this.colRaceNam,
        this.colRaceDistTxt,
        this.colRaceMaxPar,
        this.colRacePar1Prize,
        this.colRacePar2Prize,
        this.colRacePar3Prize,
        this.colRacePar4Prize,
        this.colRacePar5Prize,
        this.colRacePar6Prize,
        this.colRacePar7Prize,
        this.colRacePar8Prize,
        this.colRacePar9Prize,
        this.colRacePar10Prize,
        this.colRacePar11Prize,
        this.colRacePar12Prize,
        this.colRaceCatTxt,
        this.colRaceStatus,
        this.colRaceStatusDesc,
        this.colRaceResultQualCnt,
        this.colRaceFetchCod,
        this.colUpdCod,
        this.colCreCod,
        this.colIsChecked,
        this.colScore,
        this.colStakeAdj});
        this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsBehavior.AutoPopulateColumns = false;
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.gridView.OptionsLayout.Columns.StoreAppearance = true;
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.EnableAppearanceEvenRow = true;
        this.gridView.OptionsView.EnableAppearanceOddRow = true;
        this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRaceTim, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
        this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
        this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
        this.gridView.Click += new System.EventHandler(this.gridView_Click);
        this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
        // 
        // colRaceCod
        // 
        resources.ApplyResources(this.colRaceCod, "colRaceCod");
        this.colRaceCod.FieldName = "sales_action_cod";
        this.colRaceCod.Name = "colRaceCod";
        this.colRaceCod.OptionsColumn.AllowEdit = false;
        this.colRaceCod.OptionsColumn.AllowFocus = false;
        this.colRaceCod.OptionsColumn.ReadOnly = true;
        // 
        // colRaceDateTxt
        // 
        resources.ApplyResources(this.colRaceDateTxt, "colRaceDateTxt");
        this.colRaceDateTxt.FieldName = "sales_action_dat";
        this.colRaceDateTxt.Name = "colRaceDateTxt";
        this.colRaceDateTxt.OptionsColumn.AllowEdit = false;
        this.colRaceDateTxt.OptionsColumn.AllowFocus = false;
        this.colRaceDateTxt.OptionsColumn.ReadOnly = true;
        // 
        // colRaceTim
        // 
        this.colRaceTim.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colRaceTim.AppearanceCell.Font")));
        this.colRaceTim.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colRaceTim.AppearanceCell.ForeColor")));
        this.colRaceTim.AppearanceCell.Options.UseFont = true;
        this.colRaceTim.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(this.colRaceTim, "colRaceTim");
        this.colRaceTim.FieldName = "sales_action_dat1";
        this.colRaceTim.Name = "colRaceTim";
        this.colRaceTim.OptionsColumn.AllowEdit = false;
        this.colRaceTim.OptionsColumn.AllowFocus = false;
        this.colRaceTim.OptionsColumn.ReadOnly = true;
        this.colRaceTim.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // colRaceTrac
        // 
        this.colRaceTrac.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colRaceTrac.AppearanceCell.Font")));
        this.colRaceTrac.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colRaceTrac.AppearanceCell.ForeColor")));
        this.colRaceTrac.AppearanceCell.Options.UseFont = true;
        this.colRaceTrac.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(this.colRaceTrac, "colRaceTrac");
        this.colRaceTrac.FieldName = "sales_action_city";
        this.colRaceTrac.Name = "colRaceTrac";
        this.colRaceTrac.OptionsColumn.AllowEdit = false;
        this.colRaceTrac.OptionsColumn.AllowFocus = false;
        this.colRaceTrac.OptionsColumn.ReadOnly = true;
        // 
        // colState
        // 
        this.colState.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colState.AppearanceCell.Font")));
        this.colState.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colState.AppearanceCell.ForeColor")));
        this.colState.AppearanceCell.Options.UseFont = true;
        this.colState.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(this.colState, "colState");
        this.colState.FieldName = "sales_action_state";
        this.colState.Name = "colState";
        this.colState.OptionsColumn.AllowEdit = false;
        this.colState.OptionsColumn.AllowFocus = false;
        this.colState.OptionsColumn.ReadOnly = true;
        // 
        // colCountry
        // 
        this.colCountry.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colCountry.AppearanceCell.Font")));
        this.colCountry.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colCountry.AppearanceCell.ForeColor")));
        this.colCountry.AppearanceCell.Options.UseFont = true;
        this.colCountry.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(this.colCountry, "colCountry");
        this.colCountry.FieldName = "sales_action_country_cod";
        this.colCountry.Name = "colCountry";
        this.colCountry.OptionsColumn.AllowEdit = false;
        this.colCountry.OptionsColumn.AllowFocus = false;
        this.colCountry.OptionsColumn.ReadOnly = true;
        // 
        // colCurrency
        // 
        resources.ApplyResources(this.colCurrency, "colCurrency");
        this.colCurrency.FieldName = "currency_snam";
        this.colCurrency.Name = "colCurrency";
        this.colCurrency.OptionsColumn.AllowEdit = false;
        this.colCurrency.OptionsColumn.AllowFocus = false;
        this.colCurrency.OptionsColumn.ReadOnly = true;
        this.colCurrency.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // colPriceSnam
        // 
        resources.ApplyResources(this.colPriceSnam, "colPriceSnam");
        this.colPriceSnam.FieldName = "price_snam";
        this.colPriceSnam.Name = "colPriceSnam";
        this.colPriceSnam.OptionsColumn.AllowEdit = false;
        this.colPriceSnam.OptionsColumn.AllowFocus = false;
        this.colPriceSnam.OptionsColumn.ReadOnly = true;
        // 
        // colPriceVal1
        // 
        resources.ApplyResources(this.colPriceVal1, "colPriceVal1");
        this.colPriceVal1.FieldName = "price_val1";
        this.colPriceVal1.Name = "colPriceVal1";
        this.colPriceVal1.OptionsColumn.AllowEdit = false;
        this.colPriceVal1.OptionsColumn.AllowFocus = false;
        this.colPriceVal1.OptionsColumn.ReadOnly = true;
        // 
        // colPriceVal2
        // 
        resources.ApplyResources(this.colPriceVal2, "colPriceVal2");
        this.colPriceVal2.FieldName = "price_val2";
        this.colPriceVal2.Name = "colPriceVal2";
        this.colPriceVal2.OptionsColumn.AllowEdit = false;
        this.colPriceVal2.OptionsColumn.AllowFocus = false;
        this.colPriceVal2.OptionsColumn.ReadOnly = true;
        // 
        // colPriceVal3
        // 
        resources.ApplyResources(this.colPriceVal3, "colPriceVal3");
        this.colPriceVal3.FieldName = "price_val3";
        this.colPriceVal3.Name = "colPriceVal3";
        this.colPriceVal3.OptionsColumn.AllowEdit = false;
        this.colPriceVal3.OptionsColumn.AllowFocus = false;
        this.colPriceVal3.OptionsColumn.ReadOnly = true;
        // 
        // colPriceVal4
        // 
        resources.ApplyResources(this.colPriceVal4, "colPriceVal4");
        this.colPriceVal4.FieldName = "price_val4";
        this.colPriceVal4.Name = "colPriceVal4";
        this.colPriceVal4.OptionsColumn.AllowEdit = false;
        this.colPriceVal4.OptionsColumn.AllowFocus = false;
        this.colPriceVal4.OptionsColumn.ReadOnly = true;
        // 
        // colPriceVal5
        // 
        resources.ApplyResources(this.colPriceVal5, "colPriceVal5");
        this.colPriceVal5.FieldName = "price_val5";
        this.colPriceVal5.Name = "colPriceVal5";
        this.colPriceVal5.OptionsColumn.AllowEdit = false;
        this.colPriceVal5.OptionsColumn.AllowFocus = false;
        this.colPriceVal5.OptionsColumn.ReadOnly = true;
        // 
        // colPrizePool
        // 
        resources.ApplyResources(this.colPrizePool, "colPrizePool");
        this.colPrizePool.FieldName = "prize_pool";
        this.colPrizePool.Name = "colPrizePool";
        this.colPrizePool.OptionsColumn.AllowEdit = false;
        this.colPrizePool.OptionsColumn.AllowFocus = false;
        this.colPrizePool.OptionsColumn.ReadOnly = true;
        // 
        // colPriceMins
        // 
        resources.ApplyResources(this.colPriceMins, "colPriceMins");
        this.colPriceMins.FieldName = "price_mins";
        this.colPriceMins.Name = "colPriceMins";
        this.colPriceMins.OptionsColumn.AllowEdit = false;
        this.colPriceMins.OptionsColumn.AllowFocus = false;
        this.colPriceMins.OptionsColumn.ReadOnly = true;
        // 
        // colActionStart
        // 
        resources.ApplyResources(this.colActionStart, "colActionStart");
        this.colActionStart.FieldName = "sales_action_start";
        this.colActionStart.Name = "colActionStart";
        this.colActionStart.OptionsColumn.AllowEdit = false;
        this.colActionStart.OptionsColumn.AllowFocus = false;
        this.colActionStart.OptionsColumn.ReadOnly = true;
        // 
        // colActionEnd
        // 
        resources.ApplyResources(this.colActionEnd, "colActionEnd");
        this.colActionEnd.FieldName = "sales_action_end";
        this.colActionEnd.Name = "colActionEnd";
        this.colActionEnd.OptionsColumn.AllowEdit = false;
        this.colActionEnd.OptionsColumn.AllowFocus = false;
        this.colActionEnd.OptionsColumn.ReadOnly = true;
        // 
        // colRaceNam
        // 
        resources.ApplyResources(this.colRaceNam, "colRaceNam");
        this.colRaceNam.FieldName = "sales_action_nam";
        this.colRaceNam.Name = "colRaceNam";
        this.colRaceNam.OptionsColumn.AllowEdit = false;
        this.colRaceNam.OptionsColumn.AllowFocus = false;
        this.colRaceNam.OptionsColumn.ReadOnly = true;
        // 
        // colRaceDistTxt
        // 
        resources.ApplyResources(this.colRaceDistTxt, "colRaceDistTxt");
        this.colRaceDistTxt.FieldName = "sales_action_dist1";
        this.colRaceDistTxt.Name = "colRaceDistTxt";
        this.colRaceDistTxt.OptionsColumn.AllowEdit = false;
        this.colRaceDistTxt.OptionsColumn.AllowFocus = false;
        this.colRaceDistTxt.OptionsColumn.ReadOnly = true;
        // 
        // colRaceMaxPar
        // 
        resources.ApplyResources(this.colRaceMaxPar, "colRaceMaxPar");
        this.colRaceMaxPar.FieldName = "sales_action_max_par";
        this.colRaceMaxPar.Name = "colRaceMaxPar";
        this.colRaceMaxPar.OptionsColumn.AllowEdit = false;
        this.colRaceMaxPar.OptionsColumn.AllowFocus = false;
        this.colRaceMaxPar.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar1Prize
        // 
        resources.ApplyResources(this.colRacePar1Prize, "colRacePar1Prize");
        this.colRacePar1Prize.FieldName = "prize_par1";
        this.colRacePar1Prize.Name = "colRacePar1Prize";
        this.colRacePar1Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar1Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar1Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar2Prize
        // 
        resources.ApplyResources(this.colRacePar2Prize, "colRacePar2Prize");
        this.colRacePar2Prize.FieldName = "prize_par2";
        this.colRacePar2Prize.Name = "colRacePar2Prize";
        this.colRacePar2Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar2Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar2Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar3Prize
        // 
        resources.ApplyResources(this.colRacePar3Prize, "colRacePar3Prize");
        this.colRacePar3Prize.FieldName = "prize_par3";
        this.colRacePar3Prize.Name = "colRacePar3Prize";
        this.colRacePar3Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar3Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar3Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar4Prize
        // 
        resources.ApplyResources(this.colRacePar4Prize, "colRacePar4Prize");
        this.colRacePar4Prize.FieldName = "prize_par4";
        this.colRacePar4Prize.Name = "colRacePar4Prize";
        this.colRacePar4Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar4Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar4Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar5Prize
        // 
        resources.ApplyResources(this.colRacePar5Prize, "colRacePar5Prize");
        this.colRacePar5Prize.FieldName = "prize_par5";
        this.colRacePar5Prize.Name = "colRacePar5Prize";
        this.colRacePar5Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar5Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar5Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar6Prize
        // 
        resources.ApplyResources(this.colRacePar6Prize, "colRacePar6Prize");
        this.colRacePar6Prize.FieldName = "prize_par6";
        this.colRacePar6Prize.Name = "colRacePar6Prize";
        this.colRacePar6Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar6Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar6Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar7Prize
        // 
        resources.ApplyResources(this.colRacePar7Prize, "colRacePar7Prize");
        this.colRacePar7Prize.FieldName = "prize_par7";
        this.colRacePar7Prize.Name = "colRacePar7Prize";
        this.colRacePar7Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar7Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar7Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar8Prize
        // 
        resources.ApplyResources(this.colRacePar8Prize, "colRacePar8Prize");
        this.colRacePar8Prize.FieldName = "prize_par8";
        this.colRacePar8Prize.Name = "colRacePar8Prize";
        this.colRacePar8Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar8Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar8Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar9Prize
        // 
        resources.ApplyResources(this.colRacePar9Prize, "colRacePar9Prize");
        this.colRacePar9Prize.FieldName = "prize_par9";
        this.colRacePar9Prize.Name = "colRacePar9Prize";
        this.colRacePar9Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar9Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar9Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar10Prize
        // 
        resources.ApplyResources(this.colRacePar10Prize, "colRacePar10Prize");
        this.colRacePar10Prize.FieldName = "prize_par10";
        this.colRacePar10Prize.Name = "colRacePar10Prize";
        this.colRacePar10Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar10Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar10Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar11Prize
        // 
        resources.ApplyResources(this.colRacePar11Prize, "colRacePar11Prize");
        this.colRacePar11Prize.FieldName = "prize_par11";
        this.colRacePar11Prize.Name = "colRacePar11Prize";
        this.colRacePar11Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar11Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar11Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRacePar12Prize
        // 
        resources.ApplyResources(this.colRacePar12Prize, "colRacePar12Prize");
        this.colRacePar12Prize.FieldName = "prize_par12";
        this.colRacePar12Prize.Name = "colRacePar12Prize";
        this.colRacePar12Prize.OptionsColumn.AllowEdit = false;
        this.colRacePar12Prize.OptionsColumn.AllowFocus = false;
        this.colRacePar12Prize.OptionsColumn.ReadOnly = true;
        // 
        // colRaceCatTxt
        // 
        resources.ApplyResources(this.colRaceCatTxt, "colRaceCatTxt");
        this.colRaceCatTxt.FieldName = "cat_txt";
        this.colRaceCatTxt.Name = "colRaceCatTxt";
        this.colRaceCatTxt.OptionsColumn.AllowEdit = false;
        this.colRaceCatTxt.OptionsColumn.AllowFocus = false;
        this.colRaceCatTxt.OptionsColumn.ReadOnly = true;
        // 
        // colRaceStatus
        // 
        resources.ApplyResources(this.colRaceStatus, "colRaceStatus");
        this.colRaceStatus.FieldName = "sales_action_status";
        this.colRaceStatus.Name = "colRaceStatus";
        this.colRaceStatus.OptionsColumn.AllowEdit = false;
        this.colRaceStatus.OptionsColumn.AllowFocus = false;
        this.colRaceStatus.OptionsColumn.ReadOnly = true;
        // 
        // colRaceStatusDesc
        // 
        resources.ApplyResources(this.colRaceStatusDesc, "colRaceStatusDesc");
        this.colRaceStatusDesc.FieldName = "sales_action_status_dsc";
        this.colRaceStatusDesc.Name = "colRaceStatusDesc";
        this.colRaceStatusDesc.OptionsColumn.AllowEdit = false;
        this.colRaceStatusDesc.OptionsColumn.AllowFocus = false;
        this.colRaceStatusDesc.OptionsColumn.ReadOnly = true;
        // 
        // colRaceResultQualCnt
        // 
        resources.ApplyResources(this.colRaceResultQualCnt, "colRaceResultQualCnt");
        this.colRaceResultQualCnt.FieldName = "sales_action_cnt";
        this.colRaceResultQualCnt.Name = "colRaceResultQualCnt";
        this.colRaceResultQualCnt.OptionsColumn.AllowEdit = false;
        this.colRaceResultQualCnt.OptionsColumn.AllowFocus = false;
        this.colRaceResultQualCnt.OptionsColumn.ReadOnly = true;
        // 
        // colRaceFetchCod
        // 
        resources.ApplyResources(this.colRaceFetchCod, "colRaceFetchCod");
        this.colRaceFetchCod.FieldName = "fetch_cod";
        this.colRaceFetchCod.Name = "colRaceFetchCod";
        this.colRaceFetchCod.OptionsColumn.AllowEdit = false;
        this.colRaceFetchCod.OptionsColumn.AllowFocus = false;
        this.colRaceFetchCod.OptionsColumn.ReadOnly = true;
        // 
        // colUpdCod
        // 
        resources.ApplyResources(this.colUpdCod, "colUpdCod");
        this.colUpdCod.FieldName = "upd_usr_id";
        this.colUpdCod.Name = "colUpdCod";
        this.colUpdCod.OptionsColumn.AllowEdit = false;
        this.colUpdCod.OptionsColumn.AllowFocus = false;
        this.colUpdCod.OptionsColumn.ReadOnly = true;
        // 
        // colCreCod
        // 
        resources.ApplyResources(this.colCreCod, "colCreCod");
        this.colCreCod.FieldName = "created_by";
        this.colCreCod.Name = "colCreCod";
        this.colCreCod.OptionsColumn.AllowEdit = false;
        this.colCreCod.OptionsColumn.AllowFocus = false;
        this.colCreCod.OptionsColumn.ReadOnly = true;
        // 
        // colIsChecked
        // 
        resources.ApplyResources(this.colIsChecked, "colIsChecked");
        this.colIsChecked.ColumnEdit = this.repositoryItemCheckEdit;
        this.colIsChecked.FieldName = "is_checked";
        this.colIsChecked.Name = "colIsChecked";
        this.colIsChecked.OptionsColumn.AllowEdit = false;
        this.colIsChecked.OptionsColumn.AllowFocus = false;
        this.colIsChecked.OptionsColumn.ReadOnly = true;
        // 
        // repositoryItemCheckEdit
        // 
        resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
        this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
        this.repositoryItemCheckEdit.ValueChecked = "1";
        this.repositoryItemCheckEdit.ValueUnchecked = "0";
        // 
        // colScore
        // 
        resources.ApplyResources(this.colScore, "colScore");
        this.colScore.FieldName = "score";
        this.colScore.Name = "colScore";
        this.colScore.OptionsColumn.AllowEdit = false;
        this.colScore.OptionsColumn.AllowFocus = false;
        this.colScore.OptionsColumn.ReadOnly = true;
        // 
        // colStakeAdj
        // 
        resources.ApplyResources(this.colStakeAdj, "colStakeAdj");
        this.colStakeAdj.FieldName = "liv_min_lim_prize";
        this.colStakeAdj.Name = "colStakeAdj";
        this.colStakeAdj.OptionsColumn.AllowEdit = false;
        this.colStakeAdj.OptionsColumn.AllowFocus = false;
        this.colStakeAdj.OptionsColumn.ReadOnly = true;
        // 
        // RecordGridPanel
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.toolStrip);
        this.Name = "RecordGridPanel";
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
    #region SetContextOwner

    /// <summary>
    /// Set the record kind used when opening the focused record.
    /// </summary>
    /// <param name="itemRecord">Record kind.</param>
    public void SetContextOwner(DeviceSettingsForm.ItemRecord itemRecord)
    {
        // Only affects later clicks of the refresh button; nothing is reloaded here.
        m_itemRecord = itemRecord;
    }
    #endregion
    #region Public GridView

    /// <summary>
    /// Gets the wrapped GridView object.
    /// </summary>
    public DevExpress.XtraGrid.Views.Grid.GridView GetGridView()
    {
        // Hands out the live view, so any change a caller makes to it shows up in this panel at
        // once.
        return this.gridView;
    }
    #endregion
    #region Public GetSalesActionDataTable

    /// <summary>
    /// Get loaded sales actions in a datatable.
    /// </summary>
    /// <returns>
    /// Loaded sales actions or NULL if no sales actions is loaded.
    /// </returns>
    public System.Data.DataTable GetDataTable()
    {
        // DataSource is null until the first load, so callers must handle a null table.
        if (this.gridControl.DataSource == null)
        {
            return null;
        }
        else
        {
            // Expects the DataSource to be the DataSet bound by LoadData or LoadFilteredData, and
            // returns only its first table.
            return (this.gridControl.DataSource as DataSet).Tables[0];
        }
    }
    #endregion
    #region ClearData

    /// <summary>
    /// Clear the loaded sales actions.
    /// </summary>
    public void ClearData()
    {
        // Removes the rows but keeps the binding, so after this GetDataTable returns an empty
        // table, not null.
        if (this.gridControl.DataSource == null)
        {
            return;
        }
        (this.gridControl.DataSource as DataSet).Tables[0].Clear();
    }
    #endregion
    #region LoadAllRecords

    /// <summary>
    /// Load all sales actions.
    /// </summary>
    public void LoadAllRecords()
    {
        // Passes -1 as the id, the same value LoadFilteredData uses for its unfiltered query.
        this.LoadData(-1);
    }
    #endregion
    #region Search

    /// <summary>
    /// Search.
    /// </summary>
    public void LoadData(int id)
    {
        // Builds the paged query from the id and the configured connection string, then fills a
        // new DataSet whose first table the grid binds to.
        DataSet dataSet = DataAccess.FillDataSet(PageStore5.BuildPagingClause(id, AppConfig.Connections.AppSettings2.ConnectionString, false), "dstSalesAct");
        this.gridControl.DataSource = dataSet;
        this.gridControl.DataMember = dataSet.Tables[0].TableName;
        // Called directly with null arguments, which the handler never reads, so the "n af m"
        // label matches the new rows.
        this.gridView_FocusedRowChanged(this, null);

        GridHelper.FocusFirstRow(this.gridView);
        // Maximum is set before Value. With MaxRows 200 and 250 fetched rows, Value becomes
        // Min(250, 200) = 200, which keeps Value inside the bar's range.
        this.toolStripProgressBarCountRowsQueried.Maximum = AppConfig.Connections.SessionState.Current.MaxRows;
        this.toolStripProgressBarCountRowsQueried.Value = System.Math.Min(dataSet.Tables[0].Rows.Count,
            this.toolStripProgressBarCountRowsQueried.Maximum);
    }
    #endregion
    #region SearchActions

    /// <summary>
    /// Search - reload sales actions whose column value is one of the given values
    /// </summary>
    public void LoadFilteredData(System.Collections.Specialized.StringCollection values, string columnName)
    {
        // Loads the same query as LoadAllRecords, then drops non-matching rows on the client side.
        DataTable table = DataAccess.FillTable(PageStore5.BuildPagingClause(-1, AppConfig.Connections.AppSettings2.ConnectionString, false), "dstSalesAct");

        // A row is kept if any entry in values equals its cell in columnName, ignoring case
        // through ToUpper. For example, "abc" matches "ABC". An empty values collection deletes
        // every row. A DBNull cell becomes "" and matches only an empty value. An unknown
        // columnName makes the row indexer throw.
        for (int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++)
        {
            Boolean found = false;
            foreach (string value in values)
            {
                if (value.ToUpper() == table.Rows[rowIndex][columnName].ToString().ToUpper()) found = true;
            }
            if (!found)
            {
                // For rows that came back unchanged from the fill, Delete only marks them, so the
                // indexes the loop uses do not shift.
                table.Rows[rowIndex].Delete();
            }
        }
        // Removes the rows marked as deleted, so the grid and the row count below see only the
        // matches.
        table.AcceptChanges();
        DataSet dataSet = new DataSet();
        dataSet.Tables.Add(table);

        this.gridControl.DataSource = dataSet;
        // Binds the same way as LoadData, so GetDataTable and ClearData find the filtered table at
        // index 0.
        this.gridControl.DataMember = ((DataSet)this.gridControl.DataSource).Tables[0].TableName;
        this.gridView_FocusedRowChanged(this, null);
        GridHelper.FocusFirstRow(this.gridView);

        // Reset progress bar:
        this.toolStripProgressBarCountRowsQueried.Maximum = AppConfig.Connections.SessionState.Current.MaxRows;
        // Counts after AcceptChanges, so the bar shows the number of kept rows, not the number
        // fetched.
        this.toolStripProgressBarCountRowsQueried.Value = System.Math.Min(table.Rows.Count, this.toolStripProgressBarCountRowsQueried.Maximum);
    }
    #endregion
    #region ShowExtraColumns

    /// <summary>
    /// Show the score columns.
    /// </summary>
    public void ShowExtraColumns()
    {
        // VisibleIndex 5 and 6 put the two columns right after the first five visible columns,
        // next to each other.
        colScore.Visible = true;
        colScore.VisibleIndex = 5;
        colStakeAdj.Visible = true;
        colStakeAdj.VisibleIndex = 6;
    }
    #endregion
    #region ClearFilter

    /// <summary>
    /// Remove the active filter.
    /// </summary>
    public void ClearFilter()
    {
        // Turns off and empties the filter set by ApplyFilterDialog, then restores the default
        // filter panel that it hid.
        gridView.ActiveFilterEnabled = false;
        gridView.ActiveFilterString = string.Empty;
        // Row handle 0 is the first row shown once the filter is gone.
        gridView.FocusedRowHandle = 0;
        gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
    }
    #endregion
    #region ApplyFilterDialog

    /// <summary>
    /// Filter on checked sales actions.
    /// </summary>
    public void ApplyFilterDialog()
    {
        // AppendFilterCondition writes the condition into filter; "1" is the same value the check
        // editor stores as ValueChecked.
        string filter = string.Empty;

        GridHelper.AppendFilterCondition(gridView, @"is_checked", "1", string.Empty, ref filter);

        gridView.ActiveFilterString = filter;
        // Hides the filter panel so the user cannot change this filter; ClearFilter brings it
        // back.
        gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        gridView.ActiveFilterEnabled = true;
        gridView.FocusedRowHandle = 0;
    }
    #endregion
    #region gridView_CustomColumnDisplayText

    /// <summary>
    /// gridView_CustomColumnDisplayText
    /// </summary>
    /// <param name="sender">
    /// Sender
    /// </param>
    /// <param name="e">
    /// Event
    /// </param>
    private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        // Only colPriceVal4 is reformatted, through Clock.FormatTime on the value's string. The
        // cell value itself is unchanged, and null values keep the grid's default text.
        if (e.Column == colPriceVal4 && e.Value != null)
        {
            e.DisplayText = Clock.FormatTime(e.Value.ToString());
        }
    }
    #endregion
    #region SalesActionGridViewFocusedRowChanged

    /// <summary>
    /// SalesActionGridViewFocusedRowChanged
    /// </summary>
    /// <param name="sender">
    /// Sender
    /// </param>
    /// <param name="e">
    /// Event
    /// </param>
    private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        // Shows the 1-based position, so focus on handle 0 of 12 rows reads "1 af 12". An empty
        // view shows "(Blank)" and disables the label.
        if (!this.gridView.IsEmpty)
        {
            this.toolStripLabelNumberOfSearchResults
                .Text = string.Format(@"{0} af {1}", this.gridView.FocusedRowHandle + 1
                    , this.gridView.RowCount);
        }
        else
        {
            this.toolStripLabelNumberOfSearchResults.Text = "(Blank)";
        }
        this.toolStripLabelNumberOfSearchResults.Enabled = !this.gridView.IsEmpty;
    }
    #endregion
    #region SalesActionGridViewClick

    private void gridView_Click(object sender, EventArgs e)
    {
        // Sends the click on to a different action depending on which column GridHelper finds
        // under the mouse. Every branch reads its id from the focused row.
        if (GridHelper.IsMouseOnColumn(gridView, "sales_action_dat1"))
        {
            // Clicking the sales_action_dat1 column does the same as the refresh button.
            this.toolStripButtonRefresh_Click(this, null);
        }
        else if (GridHelper.IsMouseOnColumn(gridView, @"sales_action_city"))
        {
            this.toolStripButtonCheckAll_Click(this, null);
        }
        else if (GridHelper.IsMouseOnColumn(gridView, @"sales_action_state"))
        {
            // Opens the profile editor for the user id in upd_usr_id of the focused row.
            int userId = GridHelper.GetFocusedCellInt(gridView, colUpdCod);
            ProfileForm.ShowEditor(DataAccess.EditMode.Edit, userId);
        }
        else if (GridHelper.IsMouseOnColumn(gridView, @"sales_action_country_cod"))
        {
            // Opens the import editor for the id in created_by of the focused row.
            int creatorId = GridHelper.GetFocusedCellInt(gridView, colCreCod);
            ImportEditorForm.ShowEditor(DataAccess.EditMode.Edit, creatorId);
        }
    }
    #endregion
    #region GetSelectedId

    /// <summary>
    /// GetSelectedId
    /// </summary>
    /// <returns></returns>
    public int GetSelectedId()
    {
        // Reads sales_action_cod by field name, the same field colRaceCod is bound to.
        return GridHelper.GetFocusedCellIntByName(gridView, @"sales_action_cod");
    }
    #endregion

    #region GetSelectedIds

    /// <summary>
    /// GetSelectedIds
    /// </summary>
    /// <returns></returns>
    public System.Collections.Specialized.StringCollection GetSelectedIds()
    {
        // Collects the colRaceCod text of every selected row as strings; the toolbar button below
        // passes them to MainForm3.
        return GridHelper.GetSelectedCellTextsByColumn(gridView, colRaceCod);
    }
    #endregion

    /// <summary>
    /// Select all sales actions in grid view.
    /// </summary>
    public void SelectAllRows()
    {
        // Selects rows only; it does not change is_checked, so ApplyFilterDialog ignores it.
        gridView.SelectAll();
    }
    #region SetEnabledState

    /// <summary>
    /// Enables or disables the grid and the toolbar together, so no button works while the grid is
    /// off.
    /// </summary>
    public void SetEnabledState(bool enabled)
    {
        gridControl.Enabled = enabled;
        toolStrip.Enabled = enabled;
    }
    #endregion
    #region toolStripButtonRefresh_Click

    private void toolStripButtonRefresh_Click(object sender, System.EventArgs e)
    {
        // Opens the focused row's sales_action_cod as the record kind stored in m_itemRecord.
        int id = GridHelper.GetFocusedCellInt(gridView, colRaceCod);
        DeviceSettingsForm.OpenRecord(m_itemRecord, id);
    }
    #endregion
    #region toolStripButtonCheckAll_Click

    private void toolStripButtonCheckAll_Click(object sender, System.EventArgs e)
    {
        // Opens the record editor for fetch_cod of the focused row, not for its sales_action_cod.
        int fetchId = GridHelper.GetFocusedCellInt(gridView, colRaceFetchCod);
        RecordEditorDialog.ShowEditor(DataAccess.EditMode.Edit, fetchId);
    }
    #endregion
    #region toolStripButtonSelectAll_Click

    private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
    {
        // Opens the page editor for the focused id given by GetSelectedId.
        PageEditorForm.OpenForm(this.GetSelectedId(), false);
    }
    #endregion
    #region toolStripSplitButtonModifyColumnVisibility_ButtonClick

    /// <summary>
    /// The split button's main part repeats whichever menu item was clicked last. Until one of them
    /// has been clicked, neither is checked and this does nothing.
    /// </summary>
    private void toolStripSplitButtonModifyColumnVisibility_ButtonClick(object sender, EventArgs e)
    {
        if (toolStripMenuItemToggleGroupingByDate.Checked)
        {
            this.toolStripMenuItemToggleGroupingByDate_Click(this, null);
        }
        else if (toolStripMenuItemToggleGroupingByCity.Checked)
        {
            this.toolStripMenuItemToggleGroupingByCity_Click(this, null);
        }
    }
    #endregion
    #region toolStripMenuItemToggleGroupingByDate_Click

    private void toolStripMenuItemToggleGroupingByDate_Click(object sender, EventArgs e)
    {
        // Checks only this item, so the two menu items exclude each other and the split button
        // knows which one to repeat.
        toolStripMenuItemToggleGroupingByDate.Checked = true;
        toolStripMenuItemToggleGroupingByCity.Checked = false;
        // Sends the focused row's sales_action_dat1 text as the first argument and an empty second
        // argument.
        InstallHelper.RunInstallerOrDefault(GridHelper.GetFocusedCellText(gridView, colRaceTim), string.Empty);
    }
    #endregion
    #region toolStripMenuItemToggleGroupingByCity_Click

    private void toolStripMenuItemToggleGroupingByCity_Click(object sender, EventArgs e)
    {
        toolStripMenuItemToggleGroupingByDate.Checked = false;
        toolStripMenuItemToggleGroupingByCity.Checked = true;
        // Mirror of the date item: an empty first argument and the focused row's currency text as
        // the second.
        InstallHelper.RunInstallerOrDefault(string.Empty, GridHelper.GetFocusedCellText(gridView, colCurrency));
    }
    #endregion
    #region toolStripButtonToggleFilterRacesThatHaveNotBegun_Click

    private void toolStripButtonToggleFilterRacesThatHaveNotBegun_Click(object sender, EventArgs e)
    {
        // Passes the ids of all selected rows, not just the focused one.
        MainForm3.Open(GetSelectedIds(), false);
    }

    #endregion

    #region toolStripButtonShowTopTen_Click

    private void toolStripButtonShowTopTen_Click(object sender, EventArgs e)
    {
        // Reloads the full unfiltered query, which replaces any subset loaded by LoadFilteredData.
        LoadAllRecords();
    }
    #endregion
    #region SetRowActivatedHandler

    public void SetRowActivatedHandler(RowActivatedHandler handler)
    {
        // Replaces any earlier handler; passing null turns off the double-click action.
        m_eventMessageClicked = handler;
    }
    #endregion
    #region GridViewDoubleClick

    private void gridView_DoubleClick(object sender, System.EventArgs e)
    {
        if (m_eventMessageClicked != null)
        {
            // The id comes from colRaceCod of the focused row, the same value GetSelectedId reads.
            int id = GridHelper.GetFocusedCellInt(gridView, colRaceCod);
            m_eventMessageClicked(id);
        }
    }
    #endregion
    #region SalesActionGridViewCustomColumnSort

    private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
    {
        // Raised for colCurrency because its SortMode is Custom; GridHelper compares the values
        // and writes the result into e.
        GridHelper.CompareColumnValues(gridView, colCurrency, e);
    }
    #endregion

    /// <summary>
    /// Receives the sales_action_cod value of the row that was double-clicked.
    /// </summary>
    public delegate void RowActivatedHandler(int id);
}
