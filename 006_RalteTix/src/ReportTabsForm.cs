/*
 * A dialog of three read-only grids on tabs, each filled by a query built from the day count in a
 * numeric box that the Load handler adds to the tool strip. The grids are filled only from the
 * Refresh handler, and only the grid on the selected tab is queried again; the day count is read
 * at that moment. Display-text handlers reformat date and field-name cells, and custom-sort
 * handlers pass the ordering of a key column to GridHelper. Clicks on the invoice or unit column
 * open that record, using the id from the focused row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportTabsForm : ButtonDialog
{
    /// <summary>
    /// Created in the Load handler rather than in InitializeComponent, so it is null until the form
    /// has loaded; every Load*Tab method reads it.
    /// </summary>
    private NumericUpDown daysUpDown;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage tabPage1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn tab1InvoiceIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab1SortKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column1;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column2;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column3;
    private DevExpress.XtraGrid.Columns.GridColumn tab1LocalizedColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab1DateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column4;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column5;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column6;
    private DevExpress.XtraGrid.Columns.GridColumn tab1InvoiceColumn;
    private DevExpress.XtraTab.XtraTabPage tabPage2;
    private DevExpress.XtraTab.XtraTabPage tabPage3;
    private DevExpress.XtraGrid.GridControl gridControl2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn tab2UnitCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab2Column1;
    private DevExpress.XtraGrid.Columns.GridColumn tab2FieldNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab2Column2;
    private DevExpress.XtraGrid.Columns.GridColumn tab2Column3;
    private DevExpress.XtraGrid.Columns.GridColumn tab2Column4;
    private DevExpress.XtraGrid.Columns.GridColumn tab2DateColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn tab2DateColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn tab2Column5;
    private DevExpress.XtraGrid.Columns.GridColumn tab2Column6;
    private DevExpress.XtraGrid.Columns.GridColumn tab2Column7;
    private DevExpress.XtraGrid.Columns.GridColumn tab2UnitNoColumn;
    private DevExpress.XtraGrid.GridControl gridControl3;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraGrid.Columns.GridColumn tab3UnitCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab3Column1;
    private DevExpress.XtraGrid.Columns.GridColumn tab3FieldNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab3Column2;
    private DevExpress.XtraGrid.Columns.GridColumn tab3Column3;
    private DevExpress.XtraGrid.Columns.GridColumn tab3Column4;
    private DevExpress.XtraGrid.Columns.GridColumn tab3DateColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn tab3DateColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn tab3Column5;
    private DevExpress.XtraGrid.Columns.GridColumn tab3Column6;
    private DevExpress.XtraGrid.Columns.GridColumn tab3Column7;
    private DevExpress.XtraGrid.Columns.GridColumn tab3UnitNoColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab3InvoiceIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab3SortKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn tab3InvoiceColumn;
    private System.Windows.Forms.ToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton refreshButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
    private System.Windows.Forms.ToolStripLabel toolStripLabel;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column7;
    private DevExpress.XtraGrid.Columns.GridColumn tab1Column8;
    /// <summary>
    /// InitializeComponent runs first so that the restored window state is applied to controls that
    /// already exist, after the resource sizes have been set.
    /// </summary>
    public ReportTabsForm()
    {
        InitializeComponent();
        this.RestoreWindowState(this);
    }
    private void ReportTabsForm_Load(object sender, EventArgs e)
    {
        // base.Name here is "customerinvoice_filter", the value assigned at the end of
        // InitializeComponent.
        this.Configure(base.Name);
        daysUpDown = ControlFactory.AddNumericUpDown(toolStrip, 150);
        daysUpDown.AutoSize = false;
        daysUpDown.Width = 60;
        // Range 1 to 1000 with 14 as the start value; the Load*Tab methods cast the value to int
        // for the query builders.
        daysUpDown.Minimum = new decimal(1);
        daysUpDown.Maximum = new decimal(1000);
        daysUpDown.Value = new decimal(14);
    }
    private void LoadFirstTab()
    {
        // Rebuilt on each refresh by appending the current language index to the bare designer
        // name, e.g. index 2 gives "A.RegDateTime2", so the column binds to the field for the
        // active language.
        tab1LocalizedColumn.FieldName = "A.RegDateTime" + LanguageInfo.GetCurrentIndex();
        // Each refresh builds a new DataSet from the language index and the day count, replacing
        // the grid's previous source.
        gridControl1.DataSource = DataAccess.FillDataSet(RecordRepository6.FormatExpiryText(LanguageInfo.GetCurrentIndex(), (int)daysUpDown.Value), "bop_cuinv");
        // Binds the grid to the first table of the new DataSet; a result with no tables would
        // throw here.
        gridControl1.DataMember = ((DataSet)gridControl1.DataSource).Tables[0].TableName;
    }
    /// <summary>
    /// Only the date column is reformatted, and null values keep the grid's default text. That
    /// column sorts and filters by DisplayText, so both follow the formatted string, not the raw
    /// value.
    /// </summary>
    private void FirstView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == tab1DateColumn && e.Value != null)
        {
            e.DisplayText = Clock.FormatDate(e.Value.ToString());
        }
    }
    /// <summary>
    /// Fires for a click anywhere in the view and acts only when the pointer is over the IVIID
    /// column. The "Invoice" value of the focused row, or -1 when it cannot be read, is passed on
    /// unchanged.
    /// </summary>
    private void FirstView_Click(object sender, System.EventArgs e)
    {
        if (GridHelper.IsMouseOnColumn(gridView1, "IVIID"))
        {
            int invoiceId = GridHelper.GetFocusedCellIntByNameOrDefault(gridView1, "Invoice", -1);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Invoice, invoiceId);
        }
    }
    /// <summary>
    /// In gridView1 only tab1SortKeyColumn has SortMode Custom, so every request that reaches here
    /// is ordered by GridHelper against that column.
    /// </summary>
    private void FirstView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(gridView1, tab1SortKeyColumn, e);
    }
    /// <summary>
    /// Unlike the first tab, no language index is used; tabs two and three differ only in which
    /// RecordRepository3 builder turns the day count into the query.
    /// </summary>
    private void LoadSecondTab()
    {
        gridControl2.DataSource = DataAccess.FillDataSet(RecordRepository3.BuildSinceClause((int)daysUpDown.Value), "bop_cuinv");
        gridControl2.DataMember = ((DataSet)gridControl2.DataSource).Tables[0].TableName;
    }
    /// <summary>
    /// A cell belongs to at most one of these columns, so each branch returns once it has set the
    /// text. The field-name column sorts by its raw Value but filters by the localized display
    /// text.
    /// </summary>
    private void SecondView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == tab2FieldNameColumn && e.Value != null)
        {
            e.DisplayText = RecordRepository14.LocalizeFieldName(e.Value.ToString());
            return;
        }
        if (e.Column == tab2DateColumn1 && e.Value != null)
        {
            e.DisplayText = Clock.FormatDate(e.Value.ToString());
            return;
        }
        if (e.Column == tab2DateColumn2 && e.Value != null)
        {
            e.DisplayText = Clock.FormatDate(e.Value.ToString());
        }
    }
    /// <summary>
    /// Opens the unit editor in view mode for the focused row's UnitNo, or -1 when it cannot be
    /// read, only when the pointer is over the UNUN column.
    /// </summary>
    private void SecondView_Click(object sender, System.EventArgs e)
    {
        if (GridHelper.IsMouseOnColumn(gridView2, "UNUN"))
        {
            int unitNo = GridHelper.GetFocusedCellIntByNameOrDefault(gridView2, "UnitNo", -1);
            EntryEditorForm2.ShowEditor(EntryEditorForm2.OwnerForm.Unit, DataAccess.EditMode.View, unitNo);
        }
    }
    private void LoadThirdTab()
    {
        gridControl3.DataSource = DataAccess.FillDataSet(RecordRepository3.BuildBeforeClause((int)daysUpDown.Value), "bop_cuinv");
        gridControl3.DataMember = ((DataSet)gridControl3.DataSource).Tables[0].TableName;
    }
    private void ThirdView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == tab3FieldNameColumn && e.Value != null)
        {
            e.DisplayText = RecordRepository14.LocalizeFieldName(e.Value.ToString());
            return;
        }
        if (e.Column == tab3DateColumn1 && e.Value != null)
        {
            e.DisplayText = Clock.FormatDate(e.Value.ToString());
            return;
        }
        if (e.Column == tab3DateColumn2 && e.Value != null)
        {
            e.DisplayText = Clock.FormatDate(e.Value.ToString());
        }
    }
    /// <summary>
    /// Combines the behaviour of the other two views: the invoice column is checked first, and its
    /// return keeps a click from running both branches.
    /// </summary>
    private void ThirdView_Click(object sender, System.EventArgs e)
    {
        if (GridHelper.IsMouseOnColumn(gridView3, "IVIID"))
        {
            int invoiceId = GridHelper.GetFocusedCellIntByNameOrDefault(gridView3, "Invoice", -1);
            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Invoice, invoiceId);
            return;
        }
        if (GridHelper.IsMouseOnColumn(gridView3, "UNUN"))
        {
            int unitNo = GridHelper.GetFocusedCellIntByNameOrDefault(gridView3, "UnitNo", -1);
            EntryEditorForm2.ShowEditor(EntryEditorForm2.OwnerForm.Unit, DataAccess.EditMode.View, unitNo);
        }
    }
    /// <summary>
    /// tab3SortKeyColumn is the only Custom-sort column in gridView3, so it is the one ordered by
    /// GridHelper here.
    /// </summary>
    private void ThirdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(gridView3, tab3SortKeyColumn, e);
    }
    /// <summary>
    /// Only the grid on the selected tab is queried again; the other tabs keep their last results
    /// until they are selected and refreshed.
    /// </summary>
    private void RefreshButton_Click(object sender, System.EventArgs e)
    {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        if (tabControl.SelectedTabPage == tabPage1)
        {
            LoadFirstTab();
        }
        else if (tabControl.SelectedTabPage == tabPage2)
        {
            LoadSecondTab();
        }
        else if (tabControl.SelectedTabPage == tabPage3)
        {
            LoadThirdTab();
        }
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }
    /// <summary>
    /// Disposes designer components only on an explicit dispose, then lets the base dialog release
    /// its own resources.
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
    /// Builds the three tabs and their grids. Every column is read-only and not focusable, and
    /// AutoPopulateColumns is off, so only the declared columns are shown. It also sets each view's
    /// initial sort order and attaches the sort, display-text, click, refresh and load handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTabsForm));
        panel = new System.Windows.Forms.Panel();
        tabControl = new DevExpress.XtraTab.XtraTabControl();
        tabPage1 = new DevExpress.XtraTab.XtraTabPage();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        tab1Column1 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1Column2 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1Column3 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1LocalizedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1Column7 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1Column8 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1DateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1Column4 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1Column5 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1InvoiceIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1SortKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1Column6 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab1InvoiceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tabPage2 = new DevExpress.XtraTab.XtraTabPage();
        gridControl2 = new DevExpress.XtraGrid.GridControl();
        gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        tab2UnitCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2Column1 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2FieldNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2Column2 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2Column3 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2Column4 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2DateColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2DateColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2Column5 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2Column6 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2Column7 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab2UnitNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tabPage3 = new DevExpress.XtraTab.XtraTabPage();
        gridControl3 = new DevExpress.XtraGrid.GridControl();
        gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
        tab3InvoiceIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3SortKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3UnitCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3Column1 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3FieldNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3Column2 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3Column3 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3Column4 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3DateColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3DateColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3Column5 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3Column6 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3Column7 = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3UnitNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        tab3InvoiceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        toolStrip = new System.Windows.Forms.ToolStrip();
        refreshButton = new System.Windows.Forms.ToolStripButton();
        toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
        toolStripLabel = new System.Windows.Forms.ToolStripLabel();
        panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
        tabControl.SuspendLayout();
        tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
        tabPage3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
        toolStrip.SuspendLayout();
        base.SuspendLayout();
        resources.ApplyResources(okButton, "btnOK");
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(cancelButton, "btnCancel");
        resources.ApplyResources(helpButton, "btnHelp");
        panel.Controls.Add(tabControl);
        panel.Controls.Add(toolStrip);
        resources.ApplyResources(panel, "panel3");
        panel.Name = "panel3";
        resources.ApplyResources(tabControl, "XtraTabControl");
        tabControl.Name = "XtraTabControl";
        tabControl.SelectedTabPage = tabPage1;
        tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        tabPage1,
        tabPage2,
        tabPage3});
        tabPage1.Controls.Add(gridControl1);
        tabPage1.Name = "xtraTabPage1";
        resources.ApplyResources(tabPage1, "xtraTabPage1");
        resources.ApplyResources(gridControl1, "GridControl");
        gridControl1.MainView = gridView1;
        gridControl1.Name = "GridControl";
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        gridView1});
        gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
        gridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
        gridView1.Appearance.FocusedCell.Options.UseFont = true;
        gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
        gridView1.Appearance.FocusedCell.Options.UseImage = true;
        gridView1.Appearance.FocusedCell.Options.UseTextOptions = true;
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        tab1Column1,
        tab1Column2,
        tab1Column3,
        tab1LocalizedColumn,
        tab1Column7,
        tab1Column8,
        tab1DateColumn,
        tab1Column4,
        tab1InvoiceIdColumn,
        tab1SortKeyColumn,
        tab1Column5,
        tab1Column6,
        tab1InvoiceColumn});
        gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        gridView1.GridControl = gridControl1;
        gridView1.Name = "BillView";
        gridView1.OptionsBehavior.AutoPopulateColumns = false;
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        gridView1.OptionsLayout.Columns.StoreAppearance = true;
        gridView1.OptionsView.ColumnAutoWidth = false;
        gridView1.OptionsView.EnableAppearanceEvenRow = true;
        gridView1.OptionsView.EnableAppearanceOddRow = true;
        gridView1.RowSeparatorHeight = 3;
        gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tab1InvoiceIdColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(FirstView_CustomColumnSort);
        gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(FirstView_CustomColumnDisplayText);
        gridView1.Click += new System.EventHandler(FirstView_Click);
        resources.ApplyResources(tab1Column1, StringTable.GetString(-1734159001));
        tab1Column1.FieldName = StringTable.GetString(-1734159196);
        tab1Column1.Name = StringTable.GetString(-1734159001);
        tab1Column1.OptionsColumn.AllowEdit = false;
        tab1Column1.OptionsColumn.AllowFocus = false;
        tab1Column1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1Column2, StringTable.GetString(-1734159228));
        tab1Column2.FieldName = StringTable.GetString(-1734159161);
        tab1Column2.Name = StringTable.GetString(-1734159228);
        tab1Column2.OptionsColumn.AllowEdit = false;
        tab1Column2.OptionsColumn.AllowFocus = false;
        tab1Column2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1Column3, StringTable.GetString(-1734159322));
        tab1Column3.FieldName = StringTable.GetString(-1733856307);
        tab1Column3.Name = StringTable.GetString(-1734159322);
        tab1Column3.OptionsColumn.AllowEdit = false;
        tab1Column3.OptionsColumn.AllowFocus = false;
        tab1Column3.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1LocalizedColumn, StringTable.GetString(-1734159339));
        tab1LocalizedColumn.FieldName = "A.RegDateTime";
        tab1LocalizedColumn.Name = StringTable.GetString(-1734159339);
        tab1LocalizedColumn.OptionsColumn.AllowEdit = false;
        tab1LocalizedColumn.OptionsColumn.AllowFocus = false;
        tab1LocalizedColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1Column7, StringTable.GetString(-1734159272));
        tab1Column7.FieldName = StringTable.GetString(-1733824841);
        tab1Column7.Name = StringTable.GetString(-1734159272);
        tab1Column7.OptionsColumn.AllowEdit = false;
        tab1Column7.OptionsColumn.AllowFocus = false;
        tab1Column7.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1Column8, StringTable.GetString(-1734158462));
        tab1Column8.FieldName = StringTable.GetString(-1733825625);
        tab1Column8.Name = StringTable.GetString(-1734158462);
        tab1Column8.OptionsColumn.AllowEdit = false;
        tab1Column8.OptionsColumn.AllowFocus = false;
        tab1Column8.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1DateColumn, StringTable.GetString(-1734158390));
        tab1DateColumn.FieldName = StringTable.GetString(-1733827188);
        tab1DateColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        tab1DateColumn.Name = StringTable.GetString(-1734158390);
        tab1DateColumn.OptionsColumn.AllowEdit = false;
        tab1DateColumn.OptionsColumn.AllowFocus = false;
        tab1DateColumn.OptionsColumn.ReadOnly = true;
        tab1DateColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        resources.ApplyResources(tab1Column4, StringTable.GetString(-1734158529));
        tab1Column4.FieldName = StringTable.GetString(-1733825987);
        tab1Column4.Name = StringTable.GetString(-1734158529);
        tab1Column4.OptionsColumn.AllowEdit = false;
        tab1Column4.OptionsColumn.AllowFocus = false;
        tab1Column4.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1Column5, StringTable.GetString(-1734158484));
        tab1Column5.FieldName = StringTable.GetString(-1734158677);
        tab1Column5.Name = StringTable.GetString(-1734158484);
        tab1Column5.OptionsColumn.AllowEdit = false;
        tab1Column5.OptionsColumn.AllowFocus = false;
        tab1Column5.OptionsColumn.ReadOnly = true;
        tab1InvoiceIdColumn.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject("colInvoice.AppearanceCell.Font");
        tab1InvoiceIdColumn.AppearanceCell.ForeColor = (System.Drawing.Color)resources.GetObject("colInvoice.AppearanceCell.ForeColor");
        tab1InvoiceIdColumn.AppearanceCell.Options.UseFont = true;
        tab1InvoiceIdColumn.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(tab1InvoiceIdColumn, "colInvoice");
        tab1InvoiceIdColumn.FieldName = "IVIID";
        tab1InvoiceIdColumn.Name = "colInvoice";
        tab1InvoiceIdColumn.OptionsColumn.AllowEdit = false;
        tab1InvoiceIdColumn.OptionsColumn.AllowFocus = false;
        tab1InvoiceIdColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1SortKeyColumn, StringTable.GetString(-1734158771));
        tab1SortKeyColumn.FieldName = StringTable.GetString(-1733906605);
        tab1SortKeyColumn.Name = StringTable.GetString(-1734158771);
        tab1SortKeyColumn.OptionsColumn.AllowEdit = false;
        tab1SortKeyColumn.OptionsColumn.AllowFocus = false;
        tab1SortKeyColumn.OptionsColumn.ReadOnly = true;
        tab1SortKeyColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        resources.ApplyResources(tab1Column6, StringTable.GetString(-1734159949));
        tab1Column6.FieldName = StringTable.GetString(-1734159878);
        tab1Column6.Name = StringTable.GetString(-1734159949);
        tab1Column6.OptionsColumn.AllowEdit = false;
        tab1Column6.OptionsColumn.AllowFocus = false;
        tab1Column6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab1InvoiceColumn, StringTable.GetString(-1734159924));
        tab1InvoiceColumn.FieldName = "Invoice";
        tab1InvoiceColumn.Name = StringTable.GetString(-1734159924);
        tab1InvoiceColumn.OptionsColumn.AllowEdit = false;
        tab1InvoiceColumn.OptionsColumn.AllowFocus = false;
        tab1InvoiceColumn.OptionsColumn.ReadOnly = true;
        tabPage2.Controls.Add(gridControl2);
        tabPage2.Name = "xtraTabPage2";
        resources.ApplyResources(tabPage2, "xtraTabPage2");
        resources.ApplyResources(gridControl2, "GridControl");
        gridControl2.MainView = gridView2;
        gridControl2.Name = "GridControl";
        gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        gridView2});
        gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
        gridView2.Appearance.FocusedCell.Options.UseBorderColor = true;
        gridView2.Appearance.FocusedCell.Options.UseFont = true;
        gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
        gridView2.Appearance.FocusedCell.Options.UseImage = true;
        gridView2.Appearance.FocusedCell.Options.UseTextOptions = true;
        gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        tab2UnitCodeColumn,
        tab2Column1,
        tab2FieldNameColumn,
        tab2Column2,
        tab2Column3,
        tab2Column4,
        tab2DateColumn1,
        tab2DateColumn2,
        tab2Column5,
        tab2Column6,
        tab2Column7,
        tab2UnitNoColumn});
        gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        gridView2.GridControl = gridControl2;
        gridView2.Name = "BillView";
        gridView2.OptionsBehavior.AutoPopulateColumns = false;
        gridView2.OptionsBehavior.Editable = false;
        gridView2.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        gridView2.OptionsLayout.Columns.StoreAppearance = true;
        gridView2.OptionsView.ColumnAutoWidth = false;
        gridView2.OptionsView.EnableAppearanceEvenRow = true;
        gridView2.OptionsView.EnableAppearanceOddRow = true;
        gridView2.RowSeparatorHeight = 3;
        gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tab2Column1, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tab2UnitCodeColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        gridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(SecondView_CustomColumnDisplayText);
        gridView2.Click += new System.EventHandler(SecondView_Click);
        tab2UnitCodeColumn.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject("colSpecialUnitNo1.AppearanceCell.Font");
        tab2UnitCodeColumn.AppearanceCell.ForeColor = (System.Drawing.Color)resources.GetObject("colSpecialUnitNo1.AppearanceCell.ForeColor");
        tab2UnitCodeColumn.AppearanceCell.Options.UseFont = true;
        tab2UnitCodeColumn.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(tab2UnitCodeColumn, "colSpecialUnitNo1");
        tab2UnitCodeColumn.FieldName = "UNUN";
        tab2UnitCodeColumn.Name = "colSpecialUnitNo1";
        tab2UnitCodeColumn.OptionsColumn.AllowEdit = false;
        tab2UnitCodeColumn.OptionsColumn.AllowFocus = false;
        tab2UnitCodeColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2Column1, StringTable.GetString(-1734160283));
        tab2Column1.FieldName = StringTable.GetString(-1733968099);
        tab2Column1.Name = StringTable.GetString(-1734160283);
        tab2Column1.OptionsColumn.AllowEdit = false;
        tab2Column1.OptionsColumn.AllowFocus = false;
        tab2Column1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2FieldNameColumn, StringTable.GetString(-1734159448));
        tab2FieldNameColumn.FieldName = StringTable.GetString(-1734034604);
        tab2FieldNameColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        tab2FieldNameColumn.Name = StringTable.GetString(-1734159448);
        tab2FieldNameColumn.OptionsColumn.AllowEdit = false;
        tab2FieldNameColumn.OptionsColumn.AllowFocus = false;
        tab2FieldNameColumn.OptionsColumn.ReadOnly = true;
        tab2FieldNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        resources.ApplyResources(tab2Column2, StringTable.GetString(-1734159457));
        tab2Column2.FieldName = StringTable.GetString(-1734048970);
        tab2Column2.Name = StringTable.GetString(-1734159457);
        tab2Column2.OptionsColumn.AllowEdit = false;
        tab2Column2.OptionsColumn.AllowFocus = false;
        tab2Column2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2Column3, StringTable.GetString(-1734159409));
        tab2Column3.FieldName = StringTable.GetString(-1734048949);
        tab2Column3.Name = StringTable.GetString(-1734159409);
        tab2Column3.OptionsColumn.AllowEdit = false;
        tab2Column3.OptionsColumn.AllowFocus = false;
        tab2Column3.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2Column4, StringTable.GetString(-1734159561));
        tab2Column4.FieldName = StringTable.GetString(-1734049147);
        tab2Column4.Name = StringTable.GetString(-1734159561);
        tab2Column4.OptionsColumn.AllowEdit = false;
        tab2Column4.OptionsColumn.AllowFocus = false;
        tab2Column4.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2DateColumn1, StringTable.GetString(-1734159492));
        tab2DateColumn1.FieldName = StringTable.GetString(-1734159712);
        tab2DateColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        tab2DateColumn1.Name = StringTable.GetString(-1734159492);
        tab2DateColumn1.OptionsColumn.AllowEdit = false;
        tab2DateColumn1.OptionsColumn.AllowFocus = false;
        tab2DateColumn1.OptionsColumn.ReadOnly = true;
        tab2DateColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        resources.ApplyResources(tab2DateColumn2, StringTable.GetString(-1734159689));
        tab2DateColumn2.FieldName = StringTable.GetString(-1734159643);
        tab2DateColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        tab2DateColumn2.Name = StringTable.GetString(-1734159689);
        tab2DateColumn2.OptionsColumn.AllowEdit = false;
        tab2DateColumn2.OptionsColumn.AllowFocus = false;
        tab2DateColumn2.OptionsColumn.ReadOnly = true;
        tab2DateColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        resources.ApplyResources(tab2Column5, StringTable.GetString(-1734159670));
        tab2Column5.FieldName = StringTable.GetString(-1734159819);
        tab2Column5.Name = StringTable.GetString(-1734159670);
        tab2Column5.OptionsColumn.AllowEdit = false;
        tab2Column5.OptionsColumn.AllowFocus = false;
        tab2Column5.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2Column6, StringTable.GetString(-1734159852));
        tab2Column6.FieldName = StringTable.GetString(-1734159789);
        tab2Column6.Name = StringTable.GetString(-1734159852);
        tab2Column6.OptionsColumn.AllowEdit = false;
        tab2Column6.OptionsColumn.AllowFocus = false;
        tab2Column6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2Column7, StringTable.GetString(-1734160962));
        tab2Column7.FieldName = StringTable.GetString(-1734160925);
        tab2Column7.Name = StringTable.GetString(-1734160962);
        tab2Column7.OptionsColumn.AllowEdit = false;
        tab2Column7.OptionsColumn.AllowFocus = false;
        tab2Column7.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab2UnitNoColumn, StringTable.GetString(-1734160911));
        tab2UnitNoColumn.FieldName = "UnitNo";
        tab2UnitNoColumn.Name = StringTable.GetString(-1734160911);
        tab2UnitNoColumn.OptionsColumn.AllowEdit = false;
        tab2UnitNoColumn.OptionsColumn.AllowFocus = false;
        tab2UnitNoColumn.OptionsColumn.ReadOnly = true;
        tabPage3.Controls.Add(gridControl3);
        tabPage3.Name = "xtraTabPage3";
        resources.ApplyResources(tabPage3, "xtraTabPage3");
        resources.ApplyResources(gridControl3, "GridControl");
        gridControl3.MainView = gridView3;
        gridControl3.Name = "GridControl";
        gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        gridView3});
        gridView3.Appearance.FocusedCell.Options.UseBackColor = true;
        gridView3.Appearance.FocusedCell.Options.UseBorderColor = true;
        gridView3.Appearance.FocusedCell.Options.UseFont = true;
        gridView3.Appearance.FocusedCell.Options.UseForeColor = true;
        gridView3.Appearance.FocusedCell.Options.UseImage = true;
        gridView3.Appearance.FocusedCell.Options.UseTextOptions = true;
        gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        tab3InvoiceIdColumn,
        tab3SortKeyColumn,
        tab3UnitCodeColumn,
        tab3Column1,
        tab3FieldNameColumn,
        tab3Column2,
        tab3Column3,
        tab3Column4,
        tab3DateColumn1,
        tab3DateColumn2,
        tab3Column5,
        tab3Column6,
        tab3Column7,
        tab3UnitNoColumn,
        tab3InvoiceColumn});
        gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        gridView3.GridControl = gridControl3;
        gridView3.Name = "BillView";
        gridView3.OptionsBehavior.AutoPopulateColumns = false;
        gridView3.OptionsBehavior.Editable = false;
        gridView3.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        gridView3.OptionsLayout.Columns.StoreAppearance = true;
        gridView3.OptionsView.ColumnAutoWidth = false;
        gridView3.OptionsView.EnableAppearanceEvenRow = true;
        gridView3.OptionsView.EnableAppearanceOddRow = true;
        gridView3.RowSeparatorHeight = 3;
        gridView3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tab3InvoiceIdColumn, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tab3UnitCodeColumn, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tab3Column1, DevExpress.Data.ColumnSortOrder.Ascending)});
        gridView3.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(ThirdView_CustomColumnSort);
        gridView3.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(ThirdView_CustomColumnDisplayText);
        gridView3.Click += new System.EventHandler(ThirdView_Click);
        tab3InvoiceIdColumn.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject("colSpecialUnitNo2.AppearanceCell.Font");
        tab3InvoiceIdColumn.AppearanceCell.ForeColor = (System.Drawing.Color)resources.GetObject("colSpecialUnitNo2.AppearanceCell.ForeColor");
        tab3InvoiceIdColumn.AppearanceCell.Options.UseFont = true;
        tab3InvoiceIdColumn.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(tab3InvoiceIdColumn, "colSpecialUnitNo2");
        tab3InvoiceIdColumn.FieldName = "IVIID";
        tab3InvoiceIdColumn.Name = "colSpecialUnitNo2";
        tab3InvoiceIdColumn.OptionsColumn.AllowEdit = false;
        tab3InvoiceIdColumn.OptionsColumn.AllowFocus = false;
        tab3InvoiceIdColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3SortKeyColumn, StringTable.GetString(-1734160472));
        tab3SortKeyColumn.FieldName = StringTable.GetString(-1733906605);
        tab3SortKeyColumn.Name = StringTable.GetString(-1734160472);
        tab3SortKeyColumn.OptionsColumn.AllowEdit = false;
        tab3SortKeyColumn.OptionsColumn.AllowFocus = false;
        tab3SortKeyColumn.OptionsColumn.ReadOnly = true;
        tab3SortKeyColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        tab3UnitCodeColumn.AppearanceCell.Font = (System.Drawing.Font)resources.GetObject(StringTable.GetString(-1734160495));
        tab3UnitCodeColumn.AppearanceCell.Options.UseFont = true;
        resources.ApplyResources(tab3UnitCodeColumn, StringTable.GetString(-1734160595));
        tab3UnitCodeColumn.FieldName = "UNUN";
        tab3UnitCodeColumn.Name = StringTable.GetString(-1734160595);
        tab3UnitCodeColumn.OptionsColumn.AllowEdit = false;
        tab3UnitCodeColumn.OptionsColumn.AllowFocus = false;
        tab3UnitCodeColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3Column1, StringTable.GetString(-1734160619));
        tab3Column1.FieldName = StringTable.GetString(-1733968099);
        tab3Column1.Name = StringTable.GetString(-1734160619);
        tab3Column1.OptionsColumn.AllowEdit = false;
        tab3Column1.OptionsColumn.AllowFocus = false;
        tab3Column1.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3FieldNameColumn, StringTable.GetString(-1734160560));
        tab3FieldNameColumn.FieldName = StringTable.GetString(-1734034604);
        tab3FieldNameColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        tab3FieldNameColumn.Name = StringTable.GetString(-1734160560);
        tab3FieldNameColumn.OptionsColumn.AllowEdit = false;
        tab3FieldNameColumn.OptionsColumn.AllowFocus = false;
        tab3FieldNameColumn.OptionsColumn.ReadOnly = true;
        tab3FieldNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        resources.ApplyResources(tab3Column2, StringTable.GetString(-1734160737));
        tab3Column2.FieldName = StringTable.GetString(-1734048970);
        tab3Column2.Name = StringTable.GetString(-1734160737);
        tab3Column2.OptionsColumn.AllowEdit = false;
        tab3Column2.OptionsColumn.AllowFocus = false;
        tab3Column2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3Column3, StringTable.GetString(-1734160697));
        tab3Column3.FieldName = StringTable.GetString(-1734048949);
        tab3Column3.Name = StringTable.GetString(-1734160697);
        tab3Column3.OptionsColumn.AllowEdit = false;
        tab3Column3.OptionsColumn.AllowFocus = false;
        tab3Column3.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3Column4, StringTable.GetString(-1734160889));
        tab3Column4.FieldName = StringTable.GetString(-1734049147);
        tab3Column4.Name = StringTable.GetString(-1734160889);
        tab3Column4.OptionsColumn.AllowEdit = false;
        tab3Column4.OptionsColumn.AllowFocus = false;
        tab3Column4.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3DateColumn1, StringTable.GetString(-1734160828));
        tab3DateColumn1.FieldName = StringTable.GetString(-1734159712);
        tab3DateColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        tab3DateColumn1.Name = StringTable.GetString(-1734160828);
        tab3DateColumn1.OptionsColumn.AllowEdit = false;
        tab3DateColumn1.OptionsColumn.AllowFocus = false;
        tab3DateColumn1.OptionsColumn.ReadOnly = true;
        tab3DateColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        resources.ApplyResources(tab3DateColumn2, StringTable.GetString(-1734162048));
        tab3DateColumn2.FieldName = StringTable.GetString(-1734159643);
        tab3DateColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        tab3DateColumn2.Name = StringTable.GetString(-1734162048);
        tab3DateColumn2.OptionsColumn.AllowEdit = false;
        tab3DateColumn2.OptionsColumn.AllowFocus = false;
        tab3DateColumn2.OptionsColumn.ReadOnly = true;
        tab3DateColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        resources.ApplyResources(tab3Column5, StringTable.GetString(-1734161970));
        tab3Column5.FieldName = StringTable.GetString(-1734159819);
        tab3Column5.Name = StringTable.GetString(-1734161970);
        tab3Column5.OptionsColumn.AllowEdit = false;
        tab3Column5.OptionsColumn.AllowFocus = false;
        tab3Column5.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3Column6, StringTable.GetString(-1734162175));
        tab3Column6.FieldName = StringTable.GetString(-1734159789);
        tab3Column6.Name = StringTable.GetString(-1734162175);
        tab3Column6.OptionsColumn.AllowEdit = false;
        tab3Column6.OptionsColumn.AllowFocus = false;
        tab3Column6.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3Column7, StringTable.GetString(-1734162108));
        tab3Column7.FieldName = StringTable.GetString(-1734160925);
        tab3Column7.Name = StringTable.GetString(-1734162108);
        tab3Column7.OptionsColumn.AllowEdit = false;
        tab3Column7.OptionsColumn.AllowFocus = false;
        tab3Column7.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3UnitNoColumn, StringTable.GetString(-1734162303));
        tab3UnitNoColumn.FieldName = "UnitNo";
        tab3UnitNoColumn.Name = StringTable.GetString(-1734162303);
        tab3UnitNoColumn.OptionsColumn.AllowEdit = false;
        tab3UnitNoColumn.OptionsColumn.AllowFocus = false;
        tab3UnitNoColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(tab3InvoiceColumn, StringTable.GetString(-1734162234));
        tab3InvoiceColumn.FieldName = "Invoice";
        tab3InvoiceColumn.Name = StringTable.GetString(-1734162234);
        tab3InvoiceColumn.OptionsColumn.AllowEdit = false;
        tab3InvoiceColumn.OptionsColumn.AllowFocus = false;
        tab3InvoiceColumn.OptionsColumn.ReadOnly = true;
        toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        refreshButton,
        toolStripSeparator,
        toolStripLabel});
        resources.ApplyResources(toolStrip, "toolStrip1");
        toolStrip.Name = "toolStrip1";
        refreshButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(refreshButton, "toolStripButton1");
        refreshButton.Name = "toolStripButton1";
        refreshButton.Click += new System.EventHandler(RefreshButton_Click);
        toolStripSeparator.Name = "toolStripSeparator1";
        resources.ApplyResources(toolStripSeparator, "toolStripSeparator1");
        toolStripLabel.Name = "toolStripLabel1";
        resources.ApplyResources(toolStripLabel, "toolStripLabel1");
        resources.ApplyResources(this, "$this");
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(panel);
        base.Name = "customerinvoice_filter";
        this.Load += new System.EventHandler(ReportTabsForm_Load);
        base.Controls.SetChildIndex(panel, 0);
        base.Controls.SetChildIndex(okButton, 0);
        base.Controls.SetChildIndex(cancelButton, 0);
        base.Controls.SetChildIndex(helpButton, 0);
        panel.ResumeLayout(false);
        panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
        tabControl.ResumeLayout(false);
        tabPage1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        tabPage2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
        tabPage3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        base.ResumeLayout(false);
    }
}
