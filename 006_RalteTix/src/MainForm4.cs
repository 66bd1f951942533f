/*
 * Shows a DevExpress grid of records in a dialog built on RecordEditForm5, and sets the form up in
 * one of four modes passed by the caller: Add, Select, Post or Notify. The constructor stores the
 * mode and an id. Load then sets up the tabs, toolbars and lookup combos for that mode and gives
 * the base form its refresh, add, edit, delete and save callbacks. RunSearch fills detailGrid from
 * SQL built out of the filter combos and selectedId. Toolbar handlers either act on the focused
 * row (reports, editors) or loop over every selected row of resultView, writing results back into
 * codeColumn and nameColumn. ShowSelection wraps the dialog and returns the focused row's
 * selectionColumn value, or -1 when the dialog is cancelled.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// 請帖主檔
/// </summary>
public sealed partial class MainForm4 : RecordEditForm5
{
    /// <summary>
    /// The aliases share values with real members, so Default equals Add (0), Details equals Post
    /// (2) and Archive equals Notify (3). A form built with ViewMode.Default therefore passes the
    /// mode == ViewMode.Add checks in Load and behaves exactly like Add.
    /// </summary>
    public enum ViewMode { Add, Select, Post, Notify, Default = Add, Details = Post, Archive = Notify }
    #region 表單參數
    /// <summary>
    /// Set once in the constructor and read by MainForm4_Load to pick which tabs, toolbars and data
    /// loads apply.
    /// </summary>
    private ViewMode mode;
    private string keyColumnName = string.Empty;
    private string labelColumnName = string.Empty;
    private TreeNode bookmarksNode;
    private TreeNode routinesNode;
    private TreeNode summaryNode;
    private ImageList imageList = new ImageList();
    /// <summary>
    /// Always overwritten by the constructor, which gets -1 from the one-argument overload.
    /// RunSearch passes it to the base query and adds an extra filter clause whenever it is not -1.
    /// </summary>
    private int selectedId = 1;
    /// <summary>
    /// Filled with defaults by ResetFormState each time the base form asks whether a new record may
    /// be added.
    /// </summary>
    private RecordRepository6.RecordData pageSettings;
    #endregion

    #region 控制項
    private System.ComponentModel.IContainer components50;
    /// <summary>
    /// resultView shows this grid's rows; GetSelectedResultId, ShowReport and the row handlers read
    /// the focused or selected rows through it.
    /// </summary>
    private GridControl detailGrid;
    private GridView resultView;
    private GridColumn selectionColumn;
    private GridColumn resultColumn1;
    private GridColumn resultColumn2;
    private GridColumn periodColumn;
    private GridColumn resultColumn3;
    private GridColumn resultColumn4;
    private GridColumn resultColumn5;
    private GridColumn resultColumn6;
    private GridColumn resultColumn7;
    private GridColumn resultColumn8;
    private GridColumn resultColumn9;
    private GridColumn resultColumn10;
    private GridColumn userColumn;
    private GridColumn resultColumn11;
    private GridColumn resultColumn12;
    private GridColumn resultColumn13;
    private GridColumn resultColumn14;
    private GridColumn codeColumn;
    private GridColumn nameColumn;
    private GridColumn amountColumn;
    private GridColumn rateColumn;
    private GridColumn totalColumn;
    private GridColumn balanceColumn;
    private GridColumn taxColumn;
    private GridColumn discountColumn;
    private GridColumn resultColumn15;
    private DevExpress.XtraTab.XtraTabPage detailsTab;
    private DevExpress.XtraTab.XtraTabPage summaryTab;
    private DevExpress.XtraTab.XtraTabPage exportTab;
    private ToolStrip mainToolStrip;
    private DevExpress.XtraEditors.GroupControl filterGroup;
    private Label filterLabel1;
    private Label filterLabel2;
    private Label filterLabel3;
    private Label filterLabel4;
    private Label filterLabel5;
    private Label filterLabel6;
    private DevExpress.XtraEditors.GroupControl sortGroup;
    private DevExpress.XtraEditors.GroupControl columnGroup;
    private ComboBox sortCombo1;
    private ComboBox sortCombo2;
    private ComboBox sortCombo3;
    private ComboBox sortCombo4;
    private ComboBox sortCombo5;
    private Label sortLabel1;
    private Label sortLabel2;
    private Label sortLabel3;
    private Label sortLabel4;
    private DevExpress.XtraEditors.GroupControl printGroup;
    private Label printLabel1;
    private Label printLabel2;
    private Label printLabel3;
    private Label printLabel4;
    private TextBox printTextBox1;
    private ComboBox filterCombo1;
    private ComboBox periodCombo;
    private ComboBox filterCombo2;
    private ComboBox filterCombo3;
    private ComboBox filterCombo4;
    private ComboBox filterCombo5;
    private ComboBox yearCombo;
    private ComboBox monthCombo;
    private TextBox noteTextBox1;
    private ComboBox typeCombo;
    private Label quantityLabel;
    private NumericUpDown quantityBox;
    private TextBox noteTextBox2;
    private TextBox noteTextBox3;
    private Label detailLabel1;
    private Label detailLabel2;
    private Label detailLabel3;
    private ComboBox statusCombo;
    private Label statusLabel;
    private CheckBox activeCheckBox;
    private Button applyButton;
    private Button cancelButton5;
    private Label hintLabel;
    private DevExpress.XtraTab.XtraTabControl mainTabControl;
    private DevExpress.XtraTab.XtraTabPage page1;
    private DevExpress.XtraTab.XtraTabPage page2;
    private DevExpress.XtraTab.XtraTabPage page3;
    private DevExpress.XtraTab.XtraTabPage page4;
    private DevExpress.XtraTab.XtraTabPage page5;
    private DevExpress.XtraTab.XtraTabPage page6;
    private DevExpress.XtraTab.XtraTabPage page7;
    private ToolStrip secondToolStrip;
    private ToolStripButton secondToolButton;
    private TextBox valueTextBox1;
    private Label valueLabel1;
    private Label valueLabel2;
    private Label valueLabel3;
    private Label valueLabel4;
    private TextBox valueTextBox2;
    private Label valueLabel5;
    private TextBox valueTextBox3;
    private Label valueLabel6;
    private TextBox valueTextBox4;
    private Label valueLabel7;
    private TextBox valueTextBox5;
    private Label valueLabel8;
    private TextBox valueTextBox6;
    private Label valueLabel9;
    private TextBox valueTextBox7;
    private Label valueLabel10;
    private TextBox valueTextBox8;
    private Label valueLabel11;
    private TextBox valueTextBox9;
    private Label valueLabel12;
    private TextBox valueTextBox10;
    private Label valueLabel13;
    private Label valueLabel14;
    private TextBox valueTextBox11;
    private Label valueLabel15;
    private Label valueLabel16;
    private Label valueLabel17;
    private DateTimePicker startDatePicker;
    private DateTimePicker endDatePicker;
    private ToolStripButton thirdToolButton;
    private Label dateLabel1;
    private Label dateLabel2;
    private Label dateLabel3;
    private DateTimePicker dateTimePicker1;
    private DateTimePicker dateTimePicker2;
    private DateTimePicker dateTimePicker3;
    private Label dateLabel4;
    private GridControl secondGrid;
    private GridView secondView;
    private GridColumn secondColumn1;
    private GridColumn secondColumn2;
    private GridColumn secondColumn3;
    private GridColumn secondColumn4;
    private GridColumn secondColumn5;
    private GridColumn secondColumn6;
    private GridColumn secondColumn7;
    private GridColumn secondColumn8;
    private Label secondLabel1;
    private Label secondLabel2;
    private ComboBox secondCombo1;
    private ComboBox secondCombo2;
    private Label secondLabel3;
    private Label secondLabel4;
    private GridControl thirdGrid;
    private GridView thirdView;
    private GridColumn thirdColumn1;
    private GridColumn thirdColumn2;
    private GridColumn thirdColumn3;
    private GridColumn thirdColumn4;
    private GridColumn thirdColumn5;
    private GridColumn thirdColumn6;
    private GridColumn thirdColumn7;
    private GridColumn thirdColumn8;
    private GridColumn thirdColumn9;
    private GridColumn thirdColumn10;
    private GridColumn thirdColumn11;
    private GridColumn thirdColumn12;
    private PictureBox logoBox;
    private Label logoLabel1;
    private Label logoLabel2;
    private TextBox logoTextBox1;
    private TextBox logoTextBox2;
    private TextBox logoTextBox3;
    private Label logoLabel3;
    private TextBox headerTextBox1;
    private TextBox headerTextBox2;
    private TextBox headerTextBox3;
    private TextBox headerTextBox4;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditRepository;
    private TextBox footerTextBox1;
    private TextBox footerTextBox2;
    private TextBox footerTextBox3;
    private ToolStripButton printButton;
    private ToolStripButton previewButton;
    private ToolStripSeparator toolSeparator1;
    private ToolStripButton exportButton;
    private GridControl fourthGrid;
    private GridView fourthView;
    private GridColumn fourthColumn1;
    private GridColumn fourthColumn2;
    private GridColumn fourthColumn3;
    private GridColumn fourthColumn4;
    private GridColumn fourthColumn5;
    private GridColumn fourthColumn6;
    private GridColumn fourthColumn7;
    private DevExpress.XtraEditors.GroupControl optionsGroup;
    private Label optionLabel1;
    private TextBox optionTextBox;
    private ComboBox optionCombo;
    private Label optionLabel2;
    private Label optionLabel3;
    private DateTimePicker optionDatePicker;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEditRepository;
    private GridColumn pictureColumn;
    private ToolStrip thirdToolStrip;
    private ToolStripButton thirdToolButton1;
    private ToolStripButton thirdToolButton2;
    private ToolStripButton thirdToolButton3;
    private ToolStripSeparator thirdToolSeparator1;
    private ToolStripButton thirdToolButton4;
    private ToolStripSeparator thirdToolSeparator2;
    private ToolStripProgressBar thirdProgressBar;
    private GridControl fifthGrid;
    private GridView fifthView;
    private GridColumn fifthColumn1;
    private GridColumn fifthColumn2;
    private GridColumn fifthColumn3;
    private GridColumn fieldNameColumn;
    private GridColumn fifthColumn5;
    private GridColumn fifthColumn6;
    private GridColumn fifthColumn7;
    private GridColumn fifthColumn8;
    private GridColumn defaultValueColumn;
    private GridColumn collationColumn;
    private GridColumn fifthColumn11;
    private GridColumn fifthColumn12;
    private GridColumn fifthColumn13;
    private GridColumn fifthColumn14;
    private GridColumn fifthColumn15;
    private GridColumn fifthColumn16;
    private GridColumn commentColumn;
    private GridColumn descriptionColumn;
    private GridColumn fifthColumn19;
    private GridColumn fifthColumn20;
    private GridColumn fifthColumn21;
    private GridColumn fifthColumn22;
    private GridColumn fifthColumn23;
    private GridColumn fifthColumn24;
    private GridColumn fifthColumn25;
    private ToolStrip fourthToolStrip;
    private ToolStripButton fourthToolButton1;
    private ToolStripButton fourthToolButton2;
    private ToolStripButton fourthToolButton3;
    private ToolStripSeparator fourthToolSeparator1;
    private ToolStripButton fourthToolButton4;
    private ToolStripSeparator fourthToolSeparator2;
    private ToolStripProgressBar fourthProgressBar;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEditRepository2;
    private GridColumn messageColumn;
    private ToolStripButton fifthToolButton1;
    private ToolStripButton fifthToolButton2;
    private ToolStripButton fifthToolButton3;
    private ToolStripSeparator fifthToolSeparator1;
    private ToolStripButton fifthToolButton4;
    private ToolStripSeparator fifthToolSeparator2;
    private ToolStripButton fifthToolButton5;
    private GridColumn sixthColumn1;
    private GridColumn sixthColumn2;
    private GridColumn dateColumn;
    private GridColumn sixthColumn3;
    private GridColumn sixthColumn4;
    private GridColumn sixthColumn5;
    private GridColumn sixthColumn6;
    private CheckBox flagCheckBox1;
    private CheckBox bookmarksCheck;
    private CheckBox flagCheckBox3;
    private NoFlickerTreeView objectTree;
    private GroupBox choiceGroup;
    private RadioButton choiceRadio1;
    private RadioButton choiceRadio2;
    private RadioButton choiceRadio3;
    private ToolStrip lastToolStrip;
    private ToolStripButton lastToolButton1;
    private ToolStripButton lastToolButton2;
    private ToolStripSeparator lastToolSeparator;
    private ToolStripButton deleteButton;
    private ToolStripButton lastToolButton4;
    private Panel footerPanel;
    private Label footerLabel;
    private ComboBox footerCombo;
    private Label footerLabel2;
    private GridColumn footerColumn1;
    private GridColumn footerColumn2;
    #endregion

    /// <summary>
    /// 請帖主檔
    /// </summary>
    public MainForm4(ViewMode price) : this(price, -1)
    {
    }

    /// <summary>
    /// 傳入參數請帖主檔
    /// </summary>
    public MainForm4(ViewMode price, int DrawNo)
    {
        // Both fields must be set before InitializeComponent40 runs; Load reads them later.
        this.mode = price;
        this.selectedId = DrawNo;
        // This creates every control field, so detailsTab and the rest can only be touched after
        // this call.
        InitializeComponent40();

        // The details tab starts hidden; only Select mode in MainForm4_Load makes it visible
        // again.
        detailsTab.PageVisible = false;

        this.aet(this);
    }

    /// <summary>
    /// Passes straight to ShowSelection with the same arguments.
    /// </summary>
    public static int OpenView(ViewMode mode, int DrawNo) { return ShowSelection(mode, DrawNo); }

    public static int ShowSelection(ViewMode mode, int DrawNo)
    {
        // Stays -1 when the user cancels, so callers can use -1 to mean that nothing was chosen.
        int result = -1;
        MainForm4 form = new MainForm4(mode, DrawNo);
        if (form.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
        {
            // The focused row is read while the form still exists; this has to happen before
            // Dispose on the next line.
            result = form.GetSelectedResultId();
        }
        form.Dispose();
        return result;
    }
    #region 表單事件
    #region MainForm4_Load
    /// <summary>
    /// 表單載入後
    /// </summary>
    private void MainForm4_Load(object sender, EventArgs e)
    {
        this.aet(base.Name);

        #region 表單
        if (mode == ViewMode.Add)
        {
            #region Add事項
            #region 初始化
            // Add mode opens on the edit page and fills the lookup combos before any date or
            // period values are selected in them.
            TabControl.SelectedTabPage = EditPage;
            BindLookupSources();
            #endregion

            #region 初始化日期
            // The integer from this named query becomes monthCombo's selection, and the one from
            // the next query becomes yearCombo's. RunSearch turns both into filter clauses.
            int year = PageStore4.ExecuteNamedQuery(StringTable.nmb(-1733906354));
            monthCombo.SelectedValue = year;

            int month = ReportDataAccess.ExecuteQueryByName(StringTable.nmb(-1733908800));
            yearCombo.SelectedValue = month;

            ResetBindings();

            // periodCombo gets monthCombo's item list without its first row. The same named query
            // sets its value again in ResetFormState.
            ComboBoxHelper.CopyDataSourceTo(monthCombo, periodCombo);
            ComboBoxHelper.RemoveFirstRow(periodCombo);

            #endregion

            #region 自動抓檔期流水號
            // typeCombo is filled from a search clause built with an empty text. ResetFormState
            // later selects its first item when it has any.
            ComboBoxHelper.LoadLookup(typeCombo, RecordStore.BuildSearchClause(string.Empty, true, false, false), StringTable.nmb(-1733927298), StringTable.nmb(-1733928519), ComboBoxHelper.ComboCategory.None);
            #endregion

            ComboBoxHelper.SetItemsFromArray(statusCombo, RecordRepository6.GetColumnNamesB());
            // This default status string is the same one ResetFormState writes into statusCombo
            // and pageSettings.Code.
            statusCombo.SelectedValue = StringTable.nmb(-1733908781);
            #region 導入檔期區分
            BarcodeCatalog.PopulateComboBox(secondCombo2);
            ComboBoxHelper.InsertCategoryRow(secondCombo2, ComboBoxHelper.ComboCategory.None);
            #endregion

            // Multi-select lets AssignSelectedCodes, ClearSelectedCodes and ExportSelectedRows,
            // which all test IsRowSelected on each row, work on several rows at once.
            GridHelper.SetMultiSelect(resultView, true);
            #endregion
        }
        else if (mode == ViewMode.Select)
        {
            #region 客戶挑選
            ((Control)TabControl).Visible = true;
            // This undoes the hiding done in the constructor, so the details tab only shows in
            // Select mode.
            detailsTab.PageVisible = true;
            TabControl.SelectedTabPage = detailsTab;
            // The tree is reloaded before it gets focus and owner drawing, so it is already filled
            // when it is first drawn.
            ReloadTree();
            this.ActiveControl = objectTree;
            objectTree.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            #endregion
        }
        else if (mode == ViewMode.Post)
        {
            #region 入帳
            // Post mode swaps the main toolbar for the fourth toolbar, hides the export tab and
            // the tab headers, and locks the form onto summaryTab.
            this.Text = LocalizedResources.GetString090();

            mainToolStrip.Visible = false;
            fourthToolStrip.Visible = true;

            TabControl.SelectedTabPage = summaryTab;
            exportTab.PageVisible = false;
            TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            ((Control)TabControl).Update();

            ResetImportState();
            #endregion
        }
        else if (mode == ViewMode.Notify)
        {
            #region 寄發通知單
            // Notify mode mirrors Post mode, but uses the third toolbar and exportTab and hides
            // summaryTab.
            this.Text = LocalizedResources.GetString091();

            mainToolStrip.Visible = false;
            thirdToolStrip.Visible = true;

            TabControl.SelectedTabPage = exportTab;
            summaryTab.PageVisible = false;
            TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            ((Control)TabControl).Update();

            ResetTableState();
            #endregion
        }
        #endregion
        #region event
        // This string is also the table name passed to FillDataSet in RunSearch.
        SetSearchText(StringTable.nmb(-1733824481));

        // From here on the base form's refresh, add, edit, delete and save actions call back into
        // the methods of this form.
        this.BindMainGrid(resultView);
        this.SetRefreshHandler(new RecordEditForm5.RefreshCallback(this.RunSearch));
        this.SetFocusControl(periodCombo);
        // ResetFormState always returns true, so this check clears the inputs and loads defaults
        // but never blocks an add.
        this.SetCanAddHandler(new RecordEditForm5.CanAddValidator(ResetFormState));
        this.SetEditHandler(new RecordEditForm5.EditCallback(LoadRecord));
        this.SetDeleteHandler(new RecordEditForm5.DeleteValidator(TryCommitPendingRecord));
        this.SetSaveHandler(new RecordEditForm5.SaveValidator(SaveRecord));
        // noteTextBox1 and noteTextBox3 are registered with the base form as the required inputs.
        this.RegisterRequiredControls(new Control[] { noteTextBox1, noteTextBox3 });
        #region 補足位數
        // headerTextBox3 and headerTextBox1 accept decimal input; the four boxes below accept
        // whole numbers only.
        ControlStyler.AcceptDecimalsOnly(headerTextBox3);
        ControlStyler.AcceptDecimalsOnly(headerTextBox1);

        ControlStyler.AcceptWholeNumbersOnly(footerTextBox2);
        ControlStyler.AcceptWholeNumbersOnly(footerTextBox1);
        ControlStyler.AcceptWholeNumbersOnly(headerTextBox4);
        ControlStyler.AcceptWholeNumbersOnly(headerTextBox2);
        #endregion

        OpenEditor(false);
        #region 呼叫查詢功能
        // Only Add mode runs a search as soon as the form loads. The other modes fill their grids
        // elsewhere, and RunSearch can still be called later through the refresh handler.
        if (mode == ViewMode.Add)
        {
            RunSearch();
        }
        else if (mode == ViewMode.Post)
        {
            #region 入帳
            // The toolbar visibility for Post and Notify is applied again after OpenEditor, so
            // these values are the ones left in place once Load ends.
            mainToolStrip.Visible = false;
            fourthToolStrip.Visible = true;
            #endregion
        }
        else if (mode == ViewMode.Notify)
        {
            #region 寄發通知單
            mainToolStrip.Visible = false;
            thirdToolStrip.Visible = true;
            #endregion
        }
        #endregion

        if (!AppConfig.Connections.ValidationState.srq)
        {
            AppConfig.Connections.SessionState.ssn.sna.jvp();
        }
        #endregion
    }
    #endregion

    #region MainForm4_FormClosing
    /// <summary>
    /// 關閉表單過程中事件
    /// </summary>
    private void MainForm4_FormClosing(object sender, FormClosingEventArgs e)
    {
        // imageList is created in its field initializer and not given to the components container,
        // so the form releases it here itself.
        imageList.Dispose();
    }
    #endregion

    #region HandleEditClick
    private void HandleEditClick(object sender, EventArgs e)
    {
        // The dialog gets the focused row's selectionColumn value. Derived columns are recomputed
        // and the grid refreshed only on OK, and the dialog is disposed either way.
        RecordEditDialog r = new RecordEditDialog(GetSelectedResultId());
        if (r.ShowDialog() == DialogResult.OK)
        {
            ComputeDerivedColumns();
            RaiseRefresh();
        }
        r.Dispose();
    }
    #endregion

    #region HandleDetailsClick
    /// <summary>
    /// 編輯意見
    /// </summary>
    private void HandleDetailsClick(object sender, EventArgs e)
    {
        // With no focused row this passes -1 instead of failing.
        int Fno = GridHelper.GetFocusedCellIntOrDefault(resultView, selectionColumn, -1);
        AttachmentEditorForm ho = new AttachmentEditorForm(StringTable.nmb(-1733847146), Fno);
        ho.ShowDialog();
    }
    #endregion

    private void ShowReport(DetailReportDocument.ReportKind price, bool Preview, bool showpage)
    {
        // Unlike HandleDetailsClick, this read has no -1 default and takes the focused row's value
        // as it is.
        int FNo = GridHelper.GetFocusedCellInt(resultView, selectionColumn);

        // The report kind and both flags are passed through unchanged. The preview dialog is
        // modal, so Dispose runs only after the user closes it.
        DetailReportDocument report = new DetailReportDocument(price, FNo, Preview, showpage);
        report.ShowPreviewDialog();
        report.Dispose();
    }

    #region HandlePreviewClick
    /// <summary>
    /// 請帖底稿列印
    /// </summary>
    private void HandlePreviewClick(object sender, EventArgs e)
    {
        // Draft report, with both flags true.
        ShowReport(DetailReportDocument.ReportKind.Draft, true, true);
    }
    #endregion

    #region HandlePrintClick
    /// <summary>
    /// 將資料引導至邀請函列印
    /// </summary>
    private void HandlePrintClick(object sender, EventArgs e)
    {
        // Same as HandlePreviewClick, but with the Invitation report kind.
        ShowReport(DetailReportDocument.ReportKind.Invitation, true, true);
    }
    #endregion

    /// <summary>
    /// 客戶意見
    /// </summary>
    private void HandleExportClick(object sender, EventArgs e)
    {
        int FNo = GridHelper.GetFocusedCellInt(resultView, selectionColumn);
        // Opens the editor in Add mode with -1 and the focused row's number from selectionColumn.
        RecordEditForm.ShowEditor(DataAccess.EditMode.Add, -1, FNo);
    }

    #region AssignSelectedCodes
    /// <summary>
    /// 設定入帳
    /// </summary>
    private void AssignSelectedCodes(object sender, EventArgs e)
    {
        int i;
        // Only selected rows whose nameColumn is blank are processed. PageManager.Transfer returns
        // two strings for each of them, and they are written into codeColumn and nameColumn.
        for (i = 0; i < resultView.RowCount; i++)
        {
            if (resultView.IsRowSelected(i) == true)
            {
                if (GridHelper.GetCellText(resultView, i, nameColumn).Trim() == string.Empty)
                {
                    int id;
                    id = GridHelper.GetCellIntByName(resultView, i, StringTable.nmb(-1733822886));

                    string dbdt = string.Empty;
                    string dbtm = string.Empty;
                    // A failed transfer stops the whole loop. For example, with rows 1 and 3
                    // selected and blank, a failure on row 1 leaves row 3 untouched even though it
                    // was selected.
                    if (PageManager.Transfer(id, out dbdt, out dbtm) == false)
                        break;

                    GridHelper.SetCellText(resultView, i, codeColumn, dbdt);
                    GridHelper.SetCellText(resultView, i, nameColumn, dbtm);
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// 解除入帳日時
    /// </summary>
    private void ClearSelectedCodes(object sender, EventArgs e)
    {
        int i;
        this.Cursor = Cursors.WaitCursor;
        // This is the reverse of AssignSelectedCodes: only selected rows with a non-blank
        // nameColumn are considered.
        for (i = 0; i < resultView.RowCount; i++)
        {
            if (resultView.IsRowSelected(i) == true)
            {
                if (GridHelper.GetCellText(resultView, i, nameColumn).Trim() != string.Empty)
                {
                    int id;
                    id = GridHelper.GetCellIntByName(resultView, i, StringTable.nmb(-1733822886));

                    // A row is cleared only when Purge returns true. A failed row keeps its values
                    // and the loop goes on to the next row, unlike the break in
                    // AssignSelectedCodes.
                    if (PageManager.Purge(id))
                    {
                        GridHelper.SetCellText(resultView, i, codeColumn, string.Empty);
                        GridHelper.SetCellText(resultView, i, nameColumn, string.Empty);
                    }
                }
            }
        }
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// 寄發通知單
    /// </summary>
    private void ExportSelectedRows(object sender, EventArgs e)
    {
        int i;
        this.Cursor = Cursors.WaitCursor;

        // The table starts empty and gets one row for each selected row whose nameColumn is not
        // blank. If no row qualifies, the empty table still goes through to BuildExportLines and
        // ExportToFile.
        DataTable dt = BarcodeCatalog.CreateBarcodeTable();

        for (i = 0; i < resultView.RowCount; i++)
        {
            if (resultView.IsRowSelected(i) == true)
            {
                if (GridHelper.GetCellText(resultView, i, nameColumn).Trim() != string.Empty)
                {
                    DataRow row;

                    row = dt.NewRow();

                    // Each export row takes three grid cells: periodColumn, nameColumn and
                    // userColumn, in that order.
                    row[StringTable.nmb(-1733824407)] = GridHelper.GetCellText(resultView, i, periodColumn);
                    row[StringTable.nmb(-1733824391)] = GridHelper.GetCellText(resultView, i, nameColumn);
                    row[StringTable.nmb(-1733936390)] = GridHelper.GetCellText(resultView, i, userColumn);

                    dt.Rows.Add(row);
                }
            }
        }

        StringCollection SetOPIMQ = BarcodeCatalog.BuildExportLines(dt);

        // The cursor is reset before ExportToFile, so the wait cursor covers only collecting the
        // rows and building the lines.
        this.Cursor = Cursors.Default;

        BarcodeCatalog.ExportToFile(SetOPIMQ);
    }

    #region RunSearch
    /// <summary>
    /// 正常搜尋功能
    /// </summary>
    private void RunSearch()
    {
        this.Cursor = Cursors.WaitCursor;
        // The base query depends on selectedId, the connection string and the current language
        // index. Each filter below appends one formatted clause to it.
        string sql = RecordRepository6.hxo(selectedId, AppConfig.Connections.AppSettings2.ConnectionString, LanguageInfo.GetCurrentIndex());

        // The same sentinel string is compared against each of the five combos. A combo holding
        // any other value adds its clause with that value put into the format string. If all of
        // them hold the sentinel and selectedId is -1, the base query runs unfiltered.
        if (monthCombo.SelectedValue.ToString() != StringTable.nmb(-1733824310))
        {
            sql += string.Format(StringTable.nmb(-1733824436), monthCombo.SelectedValue.ToString());
        }

        if (yearCombo.SelectedValue.ToString() != StringTable.nmb(-1733824310))
        {
            sql += string.Format(StringTable.nmb(-1733823555), yearCombo.SelectedValue.ToString());
        }

        if (filterCombo5.SelectedValue.ToString() != StringTable.nmb(-1733824310))
        {
            sql += string.Format(StringTable.nmb(-1733823508), filterCombo5.SelectedValue.ToString());
        }

        if (filterCombo4.SelectedValue.ToString() != StringTable.nmb(-1733824310))
        {
            sql += string.Format(StringTable.nmb(-1733823701), filterCombo4.SelectedValue.ToString());
        }

        if (filterCombo3.SelectedValue.ToString() != StringTable.nmb(-1733824310))
        {
            sql += string.Format(StringTable.nmb(-1733823738), filterCombo3.SelectedValue.ToString());
        }

        if (filterCombo2.SelectedValue.ToString() != StringTable.nmb(-1733824310))
        {
            sql += string.Format(StringTable.nmb(-1733823619), filterCombo2.SelectedValue.ToString());
        }

        if (selectedId != -1)
        {
            sql += string.Format(StringTable.nmb(-1733823832), selectedId);
        }

        // The period column binds to a field name ending in the language index. For example, index
        // 2 gives the prefix string followed by "2", so the column follows the current language.
        periodColumn.FieldName = string.Concat(StringTable.nmb(-1733824103), LanguageInfo.GetCurrentIndex());
        detailGrid.DataSource = DataAccess.FillDataSet(sql, StringTable.nmb(-1733824481));
        // FillDataSet's result is used as a DataSet, and the grid is bound to its first table by
        // name.
        detailGrid.DataMember = ((DataSet)detailGrid.DataSource).Tables[0].TableName;

        // The main toolbar receives whether the search returned any rows.
        ControlFactory.nmd(mainToolStrip, !resultView.IsEmpty);
        this.Cursor = Cursors.Default;
    }

    private void OnResultCustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        // Only display text changes here; cell values stay as they are. Null values keep the
        // grid's default text.
        if (e.Column == dateColumn)
        {
            if (e.Value != null)
                e.DisplayText = RecordRepository6.GetColumnIndexB(e.Value.ToString());
        }
        else if (e.Column == totalColumn)
        {
            // totalColumn, amountColumn, rateColumn, balanceColumn, taxColumn and discountColumn
            // all take their text from the same Clock.tlj call on the value's string form.
            if (e.Value != null)
                e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == amountColumn)
        {
            if (e.Value != null)
                e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == rateColumn)
        {
            if (e.Value != null)
                e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == balanceColumn)
        {
            if (e.Value != null)
                e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == taxColumn)
        {
            if (e.Value != null)
                e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == discountColumn)
        {
            if (e.Value != null)
                e.DisplayText = Clock.tlj(e.Value.ToString());
        }
    }
    #endregion
    #endregion

    #region RecordEditForm5
    private int GetSelectedResultId()
    {
        // The focused row's selectionColumn value. ShowSelection, HandleEditClick and ShowReport
        // all rely on this column as the row id.
        return GridHelper.GetFocusedCellInt(resultView, selectionColumn);
    }
    private bool ResetFormState()
    {
        // Registered in Load as the base form's add check. It unbinds the second grid and clears
        // the text inputs on page1, page2, page4, exportTab and page5, then fills in default
        // values.
        secondGrid.DataSource = null;

        UpdateActionButtons();

        ControlFactory.ClearAllTextInputs(page1);
        ControlFactory.ClearAllTextInputs(page2);
        ControlFactory.ClearAllTextInputs(page4);
        ControlFactory.ClearAllTextInputs(exportTab);
        ControlFactory.ClearAllTextInputs(page5);

        // On page2, every date picker is set to the current time and every check box is cleared.
        ControlFactory.SetDateTimePickersValue(page2, System.DateTime.Now);
        ControlFactory.SetCheckBoxesChecked(page2, false);

        int year = PageStore4.ExecuteNamedQuery(StringTable.nmb(-1733906354));
        periodCombo.SelectedValue = year;
        // The event handler is called directly so that the target combo reloads for the period
        // just selected, without waiting for a change event.
        LoadTargetCombo(this, null);

        quantityBox.Value = 1;
        statusCombo.SelectedValue = StringTable.nmb(-1733908781);

        // Each combo below goes back to its first item only when it has items; setting
        // SelectedIndex 0 on an empty combo would throw.
        if (typeCombo.Items.Count > 0)
            typeCombo.SelectedIndex = 0;
        activeCheckBox.Checked = false;

        if (sortCombo5.Items.Count > 0)
            sortCombo5.SelectedIndex = 0;
        if (sortCombo4.Items.Count > 0)
            sortCombo4.SelectedIndex = 0;
        if (sortCombo1.Items.Count > 0)
            sortCombo1.SelectedIndex = 0;
        if (sortCombo3.Items.Count > 0)
            sortCombo3.SelectedIndex = 0;
        if (sortCombo2.Items.Count > 0)
            sortCombo2.SelectedIndex = 0;
        if (footerCombo.Items.Count > 0)
            footerCombo.SelectedIndex = 0;

        // secondCombo1 is left with nothing selected and empty text, instead of its first item.
        secondCombo1.SelectedIndex = -1;
        secondCombo1.Text = string.Empty;

        // 預設值
        RecordRepository6.ResetRecord(out pageSettings);
        pageSettings.Id = -1;
        pageSettings.Kind = 1;
        pageSettings.Code = StringTable.nmb(-1733908781);
        pageSettings.Title = StringTable.nmb(-1733906728);
        pageSettings.Height = 1;
        pageSettings.hzy = StringTable.nmb(-1733902992);
        pageSettings.hzz = StringTable.nmb(-1733903097);

        pageSettings.iaa = StringTable.nmb(-1733902992);
        pageSettings.iab = StringTable.nmb(-1733903097);

        pageSettings.iac = StringTable.nmb(-1733903097);
        pageSettings.iad = StringTable.nmb(-1733902992);

        pageSettings.iae = StringTable.nmb(-1733907622);
        pageSettings.iaf = -1;
        pageSettings.ibu = 0;
        pageSettings.ice = -1;
        // Always true, so the base form's add goes ahead once the form has been reset.
        return true;
    }
    #endregion
}
