/*
 * Lists page records in a grid, edits one record at a time with a barcode preview, generates
 * numbered batches of records, and keeps label print-size settings. The Load handler registers
 * RefreshData, CanAdd, EditRecord, DeleteRecord and SaveRecord as callbacks with the
 * RecordEditForm5 base, which decides when to call them. CanAdd and EditRecord fill the shared
 * currentRecord, and SaveRecord completes and stores it. Print settings are read into the settings
 * page on Load and written back on FormClosing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

public sealed partial class RecordManagerForm : RecordEditForm5
{
    /// <summary>
    /// The page the form opens on: Browse the list, Generate the batch page; General keeps the
    /// page the designer selected.
    /// </summary>
    public enum StartTab
    {
        General,
        Browse,
        Generate
    }

    /// <summary>
    /// Read only in the Load handler to pick the opening tab.
    /// </summary>
    private StartTab startTab;
    /// <summary>
    /// Set up by CanAdd (defaults) or EditRecord (loaded from storage), then filled from the editor
    /// and written by SaveRecord. Its Id is set back to -1 after every save.
    /// </summary>
    private PageManager.PageRecord currentRecord;
    /// <summary>
    /// Built in the Load handler rather than by InitializeComponent. Its Enabled state is kept by
    /// the grid focus and selection handlers.
    /// </summary>
    private ToolStripButton detachButton;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn idColumn;
    private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn linkedColumn;
    private DevExpress.XtraGrid.Columns.GridColumn notesColumn;
    private DevExpress.XtraGrid.Columns.GridColumn remarksColumn;
    private ComboBox typeComboBox;
    private Label idLabel;
    private TextBox idTextBox;
    private TextBox notesTextBox;
    private Label typeLabel;
    private Label notesLabel;
    private Label remarksLabel;
    private TextBox codeTextBox;
    private TextBox remarksTextBox;
    private Label codeLabel;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit linkedCheckEdit;
    private DevExpress.XtraGrid.Columns.GridColumn linkColumn;
    private PictureBox barcodePictureBox;
    private Label imageLabel;
    private Button previewButton;
    private DevExpress.XtraGrid.Columns.GridColumn linkedNameColumn;
    private DevExpress.XtraTab.XtraTabPage batchPage;
    private ComboBox batchTypeComboBox;
    private ToolStrip batchToolStrip;
    private ToolStripButton generateButton;
    private Label prefixLabel;
    private Label suffixLabel;
    private TextBox suffixTextBox;
    private TextBox prefixTextBox;
    private Label batchTypeLabel;
    private Label digitsLabel;
    private NumericUpDown startUpDown;
    private Label batchNotesLabel;
    private TextBox batchNotesTextBox;
    private Label batchRemarksLabel;
    private TextBox batchRemarksTextBox;
    private Label countLabel;
    private Label stepLabel;
    private NumericUpDown countUpDown;
    private NumericUpDown stepUpDown;
    private ToolStripProgressBar progressBar;
    private ToolStripSeparator batchSeparator;
    private Panel previewPanel;
    private Label previewLabel;
    private Label startLabel;
    private NumericUpDown digitsUpDown;
    private Label sampleLabel;
    private DevExpress.XtraGrid.Columns.GridColumn pageColumn;
    private DevExpress.XtraGrid.Columns.GridColumn flagColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit flagCheckEdit;
    private DevExpress.XtraTab.XtraTabPage settingsPage;
    private DevExpress.XtraEditors.GroupControl printGroup;
    private GroupBox presetGroupBox;
    private GroupBox modeGroupBox;
    private RadioButton presetRadioButton;
    private RadioButton customRadioButton;
    private ComboBox presetComboBox;
    private GroupBox customGroupBox;
    private Label customWidthLabel;
    private NumericUpDown customWidthUpDown;
    private Label customHeightLabel;
    private NumericUpDown customHeightUpDown;
    private Label customSpacingLabel;
    private NumericUpDown customSpacingUpDown;
    /// <summary>
    /// Starts in View mode with no current row (-1). RestoreWindowState runs after
    /// InitializeComponent so the controls it acts on already exist.
    /// </summary>
    public RecordManagerForm(StartTab startTab)
    {
        InitializeComponent();
        this.startTab = startTab;
        CurrentMode = DataAccess.EditMode.View;
        SetCurrentRowId(-1);
        RestoreWindowState(this);
    }
    private void RecordManagerForm_Load(object sender, EventArgs e)
    {
        StartTab tab = startTab;
        // General has no case, so the tab that InitializeComponent selected stays in effect.
        switch (tab)
        {
            case StartTab.Browse:
                TabControl.SelectedTabPage = BrowsePage;
                break;
            case StartTab.Generate:
                TabControl.SelectedTabPage = batchPage;
                break;
        }
        // Must run before the radio-button check further down, because the loaded SizeMode decides
        // which radio button is checked and so which group box is shown.
        LoadPrintSettings();
        // Uses the same StringTable key that RefreshData passes to FillDataSet.
        SetSearchText(StringTable.Get(-1734050067));
        BindMainGrid(gridView);
        SetRefreshHandler(new RecordEditForm5.RefreshCallback(RefreshData));
        SetFocusControl(typeComboBox);
        SetCanAddHandler(new RecordEditForm5.CanAddValidator(CanAdd));
        SetEditHandler(new RecordEditForm5.EditCallback(EditRecord));
        SetDeleteHandler(new RecordEditForm5.DeleteValidator(DeleteRecord));
        SetSaveHandler(new RecordEditForm5.SaveValidator(SaveRecord));
        // Only the code box is registered as required; no control is registered for integer input.
        RegisterRequiredControls(new Control[] { codeTextBox });
        RegisterIntegerControls(new Control[0]);
        BarcodeCatalog.PopulateComboBox(typeComboBox);
        ComboBoxHelper.SortByDisplay(typeComboBox);
        typeComboBox.SelectedValue = StringTable.Get(-1734050061);
        BarcodeCatalog.PopulateComboBox(batchTypeComboBox);
        ComboBoxHelper.SortByDisplay(batchTypeComboBox);
        // The batch page starts on the same barcode type as the editor's default.
        batchTypeComboBox.SelectedValue = typeComboBox.SelectedValue;
        UpdateSamplePreview();
        // Multi-select lets the detach button and BuildSelectedBarcodeTable act on several rows at
        // once.
        GridHelper.SetMultiSelect(gridView, true);
        AddToolSeparator();
        detachButton = CreateToolButton(StringTable.Get(-1733826898), LocalizedResources.GetString185(), LocalizedResources.GetBitmap112());
        detachButton.Click += new EventHandler(DetachButton_Click);
        BrowseToolbar.Items.Add(detachButton);
        // The preset and custom boxes share one position, and the radio-button handlers show
        // exactly one of them.
        customGroupBox.Left = presetGroupBox.Left;
        // Setting Checked in code does not raise Click, so the matching handler is called directly
        // to sync visibility with the loaded setting.
        if (presetRadioButton.Checked) {
            PresetRadioButton_Click(this, null);
        }
        else if (customRadioButton.Checked) {
            CustomRadioButton_Click(this, null);
        }
        ShowEditor2();
    }
    private void RecordManagerForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        SavePrintSettings();
    }
    private void LoadPrintSettings()
    {
        // SizeMode is matched against two stored strings. Any other value, including an empty one,
        // falls back to preset mode.
        if (AppConfig.Settings.Printing.Labels.SizeMode == StringTable.Get(-1733909036))
        {
            presetRadioButton.Checked = true;
        }
        else if (AppConfig.Settings.Printing.Labels.SizeMode == StringTable.Get(-1733847138))
        {
            customRadioButton.Checked = true;
        }
        else
        {
            presetRadioButton.Checked = true;
        }
        presetComboBox.Text = AppConfig.Settings.Printing.Labels.PresetSize;
        // Values are clamped because assigning a NumericUpDown Value outside Minimum..Maximum
        // throws. For example, a stored width of 40 becomes 30, the designer maximum.
        customWidthUpDown.Value = MathHelper.Clamp(AppConfig.Settings.Printing.Labels.CustomWidth, customWidthUpDown.Minimum, customWidthUpDown.Maximum);
        customHeightUpDown.Value = MathHelper.Clamp(AppConfig.Settings.Printing.Labels.CustomHeight, customHeightUpDown.Minimum, customHeightUpDown.Maximum);
        customSpacingUpDown.Value = MathHelper.Clamp(AppConfig.Settings.Printing.Labels.CustomSpacing, customSpacingUpDown.Minimum, customSpacingUpDown.Maximum);
    }
    private void SavePrintSettings()
    {
        if (presetRadioButton.Checked)
        {
            AppConfig.Settings.Printing.Labels.SizeMode = StringTable.Get(-1733909036);
        }
        else if (customRadioButton.Checked)
        {
            AppConfig.Settings.Printing.Labels.SizeMode = StringTable.Get(-1733847138);
        }
        else
        {
            AppConfig.Settings.Printing.Labels.SizeMode = StringTable.Get(-1733909036);
        }
        // The decimal up-down values are cast to int, and the whole configuration is then saved.
        AppConfig.Settings.Printing.Labels.PresetSize = presetComboBox.Text;
        AppConfig.Settings.Printing.Labels.CustomWidth = (int)customWidthUpDown.Value;
        AppConfig.Settings.Printing.Labels.CustomHeight = (int)customHeightUpDown.Value;
        AppConfig.Settings.Printing.Labels.CustomSpacing = (int)customSpacingUpDown.Value;
        AppConfig.GetCurrent().Save();
    }
    /// <summary>
    /// Walks every grid row and detaches each selected one by its id, with -1 as the fallback for
    /// an empty cell. On success only the grid cells are cleared; the data is not reloaded.
    /// </summary>
    private void DetachButton_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        for (int row = 0; row < gridView.RowCount; row++)
        {
            if (gridView.IsRowSelected(row))
            {
                int id = GridHelper.GetCellIntOrDefault(gridView, row, idColumn, -1);
                if (PageManager.Detach(id))
                {
                    gridView.SetRowCellValue(row, linkColumn, null);
                    gridView.SetRowCellValue(row, linkedNameColumn, null);
                    gridView.SetRowCellValue(row, linkedColumn, false);
                }
            }
        }
        Cursor = Cursors.Default;
    }
    /// <summary>
    /// Reloads the grid from a fresh DataSet and adds a computed boolean column on every call. The
    /// new DataSet means the column is never added twice.
    /// </summary>
    private void RefreshData()
    {
        gridControl.DataSource = DataAccess.FillDataSet(PageManager.BuildSuffix(-1), StringTable.Get(-1734050067));
        DataTable table = ((DataSet)gridControl.DataSource).Tables[0];
        table.Columns.Add(StringTable.Get(-1734050110), typeof(bool));
        for (int row = 0; row < table.Rows.Count; row++)
        {
            // A DBNull link value gives an empty string from ToString, so rows with no link get
            // false.
            if (table.Rows[row][StringTable.Get(-1733866688)] != null && table.Rows[row][StringTable.Get(-1733866688)].ToString() != string.Empty)
                table.Rows[row][StringTable.Get(-1734050110)] = true;
            else
                table.Rows[row][StringTable.Get(-1734050110)] = false;
        }
        // The linked-name column is rebound on each refresh to a field name with the current
        // language index appended, which replaces the designer FieldName.
        linkedNameColumn.FieldName = string.Concat(StringTable.Get(-1733824103), LanguageInfo.GetCurrentIndex());
        gridControl.DataMember = table.TableName;
    }
    private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        // Only the type column is translated, and null values keep their default text.
        if (e.Column == typeColumn) {
            if (e.Value != null) {
                e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());
            }
        }
    }
    /// <summary>
    /// Resets currentRecord to defaults with a fixed category and Rank -1. It always returns true,
    /// so adding is never refused here.
    /// </summary>
    private bool CanAdd()
    {
        PageManager.InitializeDefaults(out currentRecord);
        currentRecord.Category = StringTable.Get(-1733903097);
        currentRecord.Rank = -1;
        return true;
    }
    private void EditRecord()
    {
        PageManager.InitializeDefaults(out currentRecord);
        // Loads by the id of the focused grid row and copies each field into the editor controls.
        currentRecord = PageManager.Load(GetFocusedRowId());
        idTextBox.Text = currentRecord.Id.ToString();
        typeComboBox.SelectedValue = currentRecord.Name;
        codeTextBox.Text = currentRecord.Code;
        // The preview image is rebuilt from the stored type and code rather than kept with the
        // record.
        barcodePictureBox.Image = BarcodeCatalog.CreateBarcodeImage(currentRecord.Name, currentRecord.Code);
        notesTextBox.Text = currentRecord.Notes;
        remarksTextBox.Text = currentRecord.Remarks;
    }
    private bool DeleteRecord()
    {
        return PageManager.Delete(GetFocusedRowId());
    }
    private bool SaveRecord()
    {
        // Copies the editor controls into currentRecord before the duplicate check, so the check
        // sees the values about to be saved.
        currentRecord.Type = StringTable.Get(-1733908781);
        currentRecord.Name = typeComboBox.SelectedValue.ToString();
        currentRecord.Code = codeTextBox.Text;
        currentRecord.Notes = notesTextBox.Text;
        currentRecord.Remarks = remarksTextBox.Text;
        // A result of -1 means no conflicting record for this name and code. Any other value
        // builds a message and returns false without saving.
        if (PageManager.CountByMode(GetCurrentMode(), currentRecord.Id, currentRecord.Name, currentRecord.Code) != -1)
        {
            PageManager.BuildMessage(0, currentRecord.Name, currentRecord.Code);
            return false;
        }
        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            // In Add mode the id comes from Save. In Edit mode the existing id is updated in
            // place.
            currentRecord.Id = PageManager.Save(currentRecord);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            PageManager.Update(currentRecord);
        }
        // The row id is handed to the base before currentRecord.Id is reset to -1.
        SetCurrentRowId(currentRecord.Id);
        currentRecord.Id = -1;
        return true;
    }
    /// <summary>
    /// Builds a barcode table with one row per selected grid row that has a non-blank code. Each
    /// row holds the linked name, the code and the text for the page number.
    /// </summary>
    private DataTable BuildSelectedBarcodeTable()
    {
        DataTable table = BarcodeCatalog.CreateBarcodeTable();
        for (int row = 0; row < gridView.RowCount; row++)
        {
            if (gridView.IsRowSelected(row) && GridHelper.GetCellText(gridView, row, codeColumn).Trim() != string.Empty)
            {
                DataRow newRow = table.NewRow();
                newRow[StringTable.Get(-1733824407)] = GridHelper.GetCellText(gridView, row, linkedNameColumn);
                newRow[StringTable.Get(-1733824391)] = GridHelper.GetCellText(gridView, row, codeColumn);
                int page = GridHelper.GetCellInt(gridView, row, pageColumn);
                string pageText = PageStore5.GetTextFor(page);
                newRow[StringTable.Get(-1733906478)] = pageText;
                table.Rows.Add(newRow);
            }
        }
        return table;
    }
    private void UpdateBarcodePreview()
    {
        // A blank or whitespace code leaves the previous image in place. A null image from
        // CreateBarcodeImage triggers a notice naming the type and code.
        if (codeTextBox.Text.Trim() != string.Empty)
        {
            barcodePictureBox.Image = BarcodeCatalog.CreateBarcodeImage(typeComboBox.SelectedValue.ToString(), codeTextBox.Text.Trim());
            if (barcodePictureBox.Image == null)
            {
                PageManager.BuildNotice(0, typeComboBox.Text, codeTextBox.Text);
            }
        }
    }
    private void CodeTextBox_Leave(object sender, EventArgs e)
    {
        UpdateBarcodePreview();
    }
    private void PreviewButton_Click(object sender, EventArgs e)
    {
        UpdateBarcodePreview();
    }
    private void UpdateSamplePreview()
    {
        // The sample shows the start number unpadded, while GenerateButton_Click pads every number
        // to the digits width.
        previewLabel.Text = string.Format(StringTable.Get(-1734050091), prefixTextBox.Text, startUpDown.Value, suffixTextBox.Text);
    }
    /// <summary>
    /// Fills one template record, then for each of countUpDown iterations builds a code, saves it
    /// if it is new, and advances by the step. For example, start 10, step 5, count 3 and digits 4
    /// give the numbers 0010, 0015 and 0020. A code already present is skipped and not counted, but
    /// the number still advances.
    /// </summary>
    private void GenerateButton_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        int createdCount = 0;
        PageManager.PageRecord record;
        PageManager.InitializeDefaults(out record);
        record.Id = -1;
        record.Type = StringTable.Get(-1733908781);
        record.Name = batchTypeComboBox.SelectedValue.ToString();
        record.Description = null;
        record.Category = StringTable.Get(-1733903097);
        record.Scope = StringTable.Get(-1733902992);
        record.Notes = batchNotesTextBox.Text;
        record.Remarks = batchRemarksTextBox.Text;
        record.Rank = -1;
        record.Details.Value = 0L;
        try
        {
            bool success = true;
            int number = (int)startUpDown.Value;
            string message = string.Empty;
            // The progress bar advances one step per iteration, up to the requested count.
            progressBar.Maximum = (int)countUpDown.Value;
            progressBar.Step = 1;
            for (int i = 1; i <= countUpDown.Value; i++)
            {
                progressBar.ProgressBar.PerformStep();
                string numberText = number.ToString();
                // PadLeft only adds zeros and never truncates, so 12345 with a width of 3 stays
                // 12345.
                numberText = numberText.PadLeft((int)digitsUpDown.Value, '0');
                string code = string.Format(StringTable.Get(-1734050091), prefixTextBox.Text, numberText, suffixTextBox.Text);
                record.Code = code;
                previewLabel.Text = code;
                // The loop runs on the UI thread, so Update forces the label to repaint for each
                // code.
                previewLabel.Update();
                // Codes longer than 15 characters end the run and mark it as failed. The logged
                // error reports the actual length.
                if (record.Code.Length > 15)
                {
                    success = false;
                    message = LocalizedResources.GetString184();
                    message = message.Replace(StringTable.Get(-1733912217), record.Code.Length.ToString());
                    Logger.Error(message);
                    break;
                }
                if (!success)
                {
                    break;
                }
                if (PageManager.CountByMode(DataAccess.EditMode.Add, -1, record.Name, record.Code) == -1)
                {
                    BarcodeCatalog.CreateBarcodeImage(record.Name, code);
                    // A failed save ends the loop, but success stays true, so the info message
                    // reports only the records created so far.
                    if (PageManager.Save(record) == -1)
                    {
                        break;
                    }
                    createdCount++;
                }
                number += (int)stepUpDown.Value;
            }
            if (success)
            {
                message = LocalizedResources.LocalizedString245();
                // The placeholder in the summary message is replaced with the number of records
                // created.
                message = message.Replace(StringTable.Get(-1733912217), createdCount.ToString());
                Logger.Info(message);
            }
            else
            {
                message = LocalizedResources.LocalizedString244();
                message = message.Replace(StringTable.Get(-1733912217), createdCount.ToString());
                Logger.Warning(message);
            }
        }
        catch
        {
        }
        // Runs whether or not the loop threw, so the grid shows every record saved before the
        // stop.
        RefreshData();
        Cursor = Cursors.Default;
    }
    private void PrefixTextBox_TextChanged(object sender, EventArgs e)
    {
        UpdateSamplePreview();
    }
    private void SuffixTextBox_TextChanged(object sender, EventArgs e)
    {
        UpdateSamplePreview();
    }
    private void StartUpDown_ValueChanged(object sender, EventArgs e)
    {
        UpdateSamplePreview();
    }
    /// <summary>
    /// Shows only the preset box. It sits in the same place as the custom box.
    /// </summary>
    private void PresetRadioButton_Click(object sender, EventArgs e)
    {
        presetGroupBox.Visible = true;
        customGroupBox.Visible = false;
    }
    private void CustomRadioButton_Click(object sender, EventArgs e)
    {
        presetGroupBox.Visible = false;
        customGroupBox.Visible = true;
    }
    private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        // With exactly one selected row, detaching is offered only if that row is linked. With
        // zero or several selected rows, the button is enabled.
        if (gridView.SelectedRowsCount == 1)
        {
            bool isLinked = GridHelper.IsCellChecked(gridView, e.FocusedRowHandle, linkedColumn);
            detachButton.Enabled = isLinked;
        }
        else
        {
            detachButton.Enabled = true;
        }
    }
    private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        // Enables the button once more than one row is selected. With one row or none,
        // FocusedRowChanged sets the state instead.
        if (gridView.SelectedRowsCount > 1)
        {
            detachButton.Enabled = true;
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the five tab pages and hides the edit and tree pages. The grid is read-only and
    /// sorted by name and then code. The linked column is bound to the boolean field that
    /// RefreshData adds. The flag check edit maps two stored strings to checked and unchecked. The
    /// up-down bounds are: digits 3–9 (default 9), count and step 1–1000, start up to 999999999,
    /// custom width and spacing up to 30, and height up to 15. LoadPrintSettings clamps to these
    /// bounds. customRadioButton starts checked until LoadPrintSettings overrides it.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordManagerForm));
        gridControl = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        linkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        linkedNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        linkedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        linkedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        flagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        flagCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        notesColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        remarksColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        pageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        idLabel = new System.Windows.Forms.Label();
        idTextBox = new System.Windows.Forms.TextBox();
        notesTextBox = new System.Windows.Forms.TextBox();
        notesLabel = new System.Windows.Forms.Label();
        remarksLabel = new System.Windows.Forms.Label();
        codeTextBox = new System.Windows.Forms.TextBox();
        remarksTextBox = new System.Windows.Forms.TextBox();
        codeLabel = new System.Windows.Forms.Label();
        typeComboBox = new System.Windows.Forms.ComboBox();
        typeLabel = new System.Windows.Forms.Label();
        imageLabel = new System.Windows.Forms.Label();
        barcodePictureBox = new System.Windows.Forms.PictureBox();
        previewButton = new System.Windows.Forms.Button();
        batchPage = new DevExpress.XtraTab.XtraTabPage();
        sampleLabel = new System.Windows.Forms.Label();
        previewPanel = new System.Windows.Forms.Panel();
        previewLabel = new System.Windows.Forms.Label();
        batchNotesLabel = new System.Windows.Forms.Label();
        batchNotesTextBox = new System.Windows.Forms.TextBox();
        batchRemarksLabel = new System.Windows.Forms.Label();
        batchRemarksTextBox = new System.Windows.Forms.TextBox();
        startLabel = new System.Windows.Forms.Label();
        countLabel = new System.Windows.Forms.Label();
        stepLabel = new System.Windows.Forms.Label();
        digitsLabel = new System.Windows.Forms.Label();
        digitsUpDown = new System.Windows.Forms.NumericUpDown();
        countUpDown = new System.Windows.Forms.NumericUpDown();
        stepUpDown = new System.Windows.Forms.NumericUpDown();
        startUpDown = new System.Windows.Forms.NumericUpDown();
        prefixLabel = new System.Windows.Forms.Label();
        suffixLabel = new System.Windows.Forms.Label();
        suffixTextBox = new System.Windows.Forms.TextBox();
        prefixTextBox = new System.Windows.Forms.TextBox();
        batchTypeLabel = new System.Windows.Forms.Label();
        batchTypeComboBox = new System.Windows.Forms.ComboBox();
        batchToolStrip = new System.Windows.Forms.ToolStrip();
        generateButton = new System.Windows.Forms.ToolStripButton();
        batchSeparator = new System.Windows.Forms.ToolStripSeparator();
        progressBar = new System.Windows.Forms.ToolStripProgressBar();
        settingsPage = new DevExpress.XtraTab.XtraTabPage();
        printGroup = new DevExpress.XtraEditors.GroupControl();
        customGroupBox = new System.Windows.Forms.GroupBox();
        customSpacingLabel = new System.Windows.Forms.Label();
        customHeightLabel = new System.Windows.Forms.Label();
        customWidthLabel = new System.Windows.Forms.Label();
        customSpacingUpDown = new System.Windows.Forms.NumericUpDown();
        customHeightUpDown = new System.Windows.Forms.NumericUpDown();
        customWidthUpDown = new System.Windows.Forms.NumericUpDown();
        presetGroupBox = new System.Windows.Forms.GroupBox();
        presetComboBox = new System.Windows.Forms.ComboBox();
        modeGroupBox = new System.Windows.Forms.GroupBox();
        presetRadioButton = new System.Windows.Forms.RadioButton();
        customRadioButton = new System.Windows.Forms.RadioButton();
        ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(TabControl)).BeginInit();
        TabControl.SuspendLayout();
        BrowsePage.SuspendLayout();
        EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(linkedCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(flagCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(barcodePictureBox)).BeginInit();
        batchPage.SuspendLayout();
        previewPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(digitsUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(countUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(stepUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(startUpDown)).BeginInit();
        batchToolStrip.SuspendLayout();
        settingsPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(printGroup)).BeginInit();
        printGroup.SuspendLayout();
        customGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(customSpacingUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(customHeightUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(customWidthUpDown)).BeginInit();
        presetGroupBox.SuspendLayout();
        modeGroupBox.SuspendLayout();
        SuspendLayout();
        // 
        // ContentPanel
        // 
        ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(ContentPanel, StringTable.Get(-1733911858));
        // 
        // TabControl
        // 
        TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733939585))));
        TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(TabControl, StringTable.Get(-1733911841));
        TabControl.SelectedTabPage = BrowsePage;
        TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        BrowsePage,
        EditPage,
        TreePage,
        batchPage,
        settingsPage});
        TabControl.Controls.SetChildIndex(TreePage, 0);
        TabControl.Controls.SetChildIndex(settingsPage, 0);
        TabControl.Controls.SetChildIndex(batchPage, 0);
        TabControl.Controls.SetChildIndex(EditPage, 0);
        TabControl.Controls.SetChildIndex(BrowsePage, 0);
        // 
        // BrowsePage
        // 
        BrowsePage.Controls.Add(this.gridControl);
        resources.ApplyResources(BrowsePage, StringTable.Get(-1733940831));
        BrowsePage.Controls.SetChildIndex(gridControl, 0);
        // 
        // EditPage
        // 
        EditPage.Controls.Add(previewButton);
        EditPage.Controls.Add(barcodePictureBox);
        EditPage.Controls.Add(imageLabel);
        EditPage.Controls.Add(typeComboBox);
        EditPage.Controls.Add(idLabel);
        EditPage.Controls.Add(idTextBox);
        EditPage.Controls.Add(notesTextBox);
        EditPage.Controls.Add(typeLabel);
        EditPage.Controls.Add(notesLabel);
        EditPage.Controls.Add(remarksLabel);
        EditPage.Controls.Add(codeTextBox);
        EditPage.Controls.Add(remarksTextBox);
        EditPage.Controls.Add(codeLabel);
        EditPage.PageVisible = false;
        resources.ApplyResources(EditPage, StringTable.Get(-1733940855));
        EditPage.Controls.SetChildIndex(codeLabel, 0);
        EditPage.Controls.SetChildIndex(remarksTextBox, 0);
        EditPage.Controls.SetChildIndex(codeTextBox, 0);
        EditPage.Controls.SetChildIndex(remarksLabel, 0);
        EditPage.Controls.SetChildIndex(notesLabel, 0);
        EditPage.Controls.SetChildIndex(typeLabel, 0);
        EditPage.Controls.SetChildIndex(notesTextBox, 0);
        EditPage.Controls.SetChildIndex(idTextBox, 0);
        EditPage.Controls.SetChildIndex(idLabel, 0);
        EditPage.Controls.SetChildIndex(typeComboBox, 0);
        EditPage.Controls.SetChildIndex(imageLabel, 0);
        EditPage.Controls.SetChildIndex(barcodePictureBox, 0);
        EditPage.Controls.SetChildIndex(previewButton, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(TreePage, StringTable.Get(-1733940848));
        TreePage.PageVisible = false;
        // 
        // okButton
        // 
        resources.ApplyResources(okButton, StringTable.Get(-1733912195));
        // 
        // cancelButton
        // 
        resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(helpButton, StringTable.Get(-1733912385));
        // 
        // gridControl
        // 
        resources.ApplyResources(gridControl, StringTable.Get(-1734050267));
        gridControl.MainView = gridView;
        gridControl.Name = StringTable.Get(-1734050267);
        gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        linkedCheckEdit,
        flagCheckEdit});
        gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        gridView});
        // 
        // gridView
        // 
        gridView.Appearance.FocusedCell.Options.UseBackColor = true;
        gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        gridView.Appearance.FocusedCell.Options.UseFont = true;
        gridView.Appearance.FocusedCell.Options.UseForeColor = true;
        gridView.Appearance.FocusedCell.Options.UseImage = true;
        gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        idColumn,
        typeColumn,
        nameColumn,
        codeColumn,
        linkColumn,
        linkedNameColumn,
        linkedColumn,
        flagColumn,
        notesColumn,
        remarksColumn,
        pageColumn});
        gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        gridView.GridControl = gridControl;
        gridView.Name = StringTable.Get(-1734050298);
        gridView.OptionsBehavior.AutoPopulateColumns = false;
        gridView.OptionsBehavior.Editable = false;
        gridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        gridView.OptionsLayout.Columns.StoreAppearance = true;
        gridView.OptionsView.ColumnAutoWidth = false;
        gridView.OptionsView.EnableAppearanceEvenRow = true;
        gridView.OptionsView.EnableAppearanceOddRow = true;
        gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(nameColumn, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(codeColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(GridView_SelectionChanged);
        gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);
        // 
        // idColumn
        // 
        resources.ApplyResources(idColumn, StringTable.Get(-1734050196));
        idColumn.FieldName = StringTable.Get(-1734050213);
        idColumn.Name = StringTable.Get(-1734050196);
        idColumn.OptionsColumn.AllowEdit = false;
        idColumn.OptionsColumn.AllowFocus = false;
        idColumn.OptionsColumn.ReadOnly = true;
        // 
        // typeColumn
        // 
        resources.ApplyResources(typeColumn, StringTable.Get(-1734051412));
        typeColumn.FieldName = StringTable.Get(-1733833407);
        typeColumn.Name = StringTable.Get(-1734051412);
        typeColumn.OptionsColumn.AllowEdit = false;
        typeColumn.OptionsColumn.AllowFocus = false;
        typeColumn.OptionsColumn.ReadOnly = true;
        // 
        // nameColumn
        // 
        resources.ApplyResources(nameColumn, StringTable.Get(-1734051453));
        nameColumn.FieldName = StringTable.Get(-1733825952);
        nameColumn.Name = StringTable.Get(-1734051453);
        nameColumn.OptionsColumn.AllowEdit = false;
        nameColumn.OptionsColumn.AllowFocus = false;
        nameColumn.OptionsColumn.ReadOnly = true;
        nameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // codeColumn
        // 
        resources.ApplyResources(codeColumn, StringTable.Get(-1734051333));
        codeColumn.FieldName = StringTable.Get(-1733823790);
        codeColumn.Name = StringTable.Get(-1734051333);
        codeColumn.OptionsColumn.AllowEdit = false;
        codeColumn.OptionsColumn.AllowFocus = false;
        codeColumn.OptionsColumn.ReadOnly = true;
        codeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // linkColumn
        // 
        resources.ApplyResources(linkColumn, StringTable.Get(-1734051376));
        linkColumn.FieldName = StringTable.Get(-1733866688);
        linkColumn.Name = StringTable.Get(-1734051376);
        linkColumn.OptionsColumn.AllowEdit = false;
        linkColumn.OptionsColumn.AllowFocus = false;
        linkColumn.OptionsColumn.ReadOnly = true;
        // 
        // linkedNameColumn
        // 
        resources.ApplyResources(linkedNameColumn, StringTable.Get(-1734051573));
        linkedNameColumn.FieldName = StringTable.Get(-1733824103);
        linkedNameColumn.Name = StringTable.Get(-1734051573);
        linkedNameColumn.OptionsColumn.AllowEdit = false;
        linkedNameColumn.OptionsColumn.AllowFocus = false;
        linkedNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // linkedColumn
        // 
        resources.ApplyResources(linkedColumn, StringTable.Get(-1734051486));
        linkedColumn.ColumnEdit = linkedCheckEdit;
        linkedColumn.FieldName = StringTable.Get(-1734050110);
        linkedColumn.Name = StringTable.Get(-1734051486);
        linkedColumn.OptionsColumn.AllowEdit = false;
        linkedColumn.OptionsColumn.AllowFocus = false;
        linkedColumn.OptionsColumn.ReadOnly = true;
        // 
        // linkedCheckEdit
        // 
        resources.ApplyResources(linkedCheckEdit, StringTable.Get(-1733869784));
        linkedCheckEdit.Name = StringTable.Get(-1733869784);
        // 
        // flagColumn
        // 
        resources.ApplyResources(flagColumn, StringTable.Get(-1734051489));
        flagColumn.ColumnEdit = flagCheckEdit;
        flagColumn.FieldName = StringTable.Get(-1734051657);
        flagColumn.Name = StringTable.Get(-1734051489);
        flagColumn.OptionsColumn.AllowEdit = false;
        flagColumn.OptionsColumn.AllowFocus = false;
        flagColumn.OptionsColumn.ReadOnly = true;
        // 
        // flagCheckEdit
        // 
        resources.ApplyResources(flagCheckEdit, StringTable.Get(-1734079058));
        flagCheckEdit.Name = StringTable.Get(-1734079058);
        flagCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        flagCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // notesColumn
        // 
        resources.ApplyResources(notesColumn, StringTable.Get(-1734051707));
        notesColumn.FieldName = StringTable.Get(-1733912303);
        notesColumn.Name = StringTable.Get(-1734051707);
        notesColumn.OptionsColumn.AllowEdit = false;
        notesColumn.OptionsColumn.AllowFocus = false;
        notesColumn.OptionsColumn.ReadOnly = true;
        // 
        // remarksColumn
        // 
        resources.ApplyResources(remarksColumn, StringTable.Get(-1734051587));
        remarksColumn.FieldName = StringTable.Get(-1733886080);
        remarksColumn.Name = StringTable.Get(-1734051587);
        remarksColumn.OptionsColumn.AllowEdit = false;
        remarksColumn.OptionsColumn.AllowFocus = false;
        remarksColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageColumn
        // 
        resources.ApplyResources(pageColumn, StringTable.Get(-1734051631));
        pageColumn.FieldName = StringTable.Get(-1733877278);
        pageColumn.Name = StringTable.Get(-1734051631);
        pageColumn.OptionsColumn.AllowEdit = false;
        pageColumn.OptionsColumn.AllowFocus = false;
        pageColumn.OptionsColumn.ReadOnly = true;
        // 
        // idLabel
        // 
        resources.ApplyResources(idLabel, StringTable.Get(-1733940968));
        idLabel.Name = StringTable.Get(-1733940968);
        // 
        // idTextBox
        // 
        resources.ApplyResources(idTextBox, StringTable.Get(-1734051828));
        idTextBox.Name = StringTable.Get(-1734051828);
        idTextBox.ReadOnly = true;
        idTextBox.TabStop = false;
        // 
        // notesTextBox
        // 
        resources.ApplyResources(notesTextBox, StringTable.Get(-1733940908));
        notesTextBox.Name = StringTable.Get(-1733940908);
        // 
        // notesLabel
        // 
        resources.ApplyResources(notesLabel, StringTable.Get(-1733835109));
        notesLabel.Name = StringTable.Get(-1733835109);
        // 
        // remarksLabel
        // 
        resources.ApplyResources(remarksLabel, StringTable.Get(-1733940895));
        remarksLabel.Name = StringTable.Get(-1733940895);
        // 
        // codeTextBox
        // 
        resources.ApplyResources(codeTextBox, StringTable.Get(-1734051734));
        codeTextBox.Name = StringTable.Get(-1734051734);
        codeTextBox.Leave += new System.EventHandler(CodeTextBox_Leave);
        // 
        // remarksTextBox
        // 
        resources.ApplyResources(remarksTextBox, StringTable.Get(-1733940926));
        remarksTextBox.Name = StringTable.Get(-1733940926);
        // 
        // codeLabel
        // 
        resources.ApplyResources(codeLabel, StringTable.Get(-1734051727));
        codeLabel.Name = StringTable.Get(-1734051727);
        // 
        // typeComboBox
        // 
        typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        typeComboBox.FormattingEnabled = true;
        resources.ApplyResources(typeComboBox, StringTable.Get(-1733835230));
        typeComboBox.Name = StringTable.Get(-1733835230);
        // 
        // typeLabel
        // 
        resources.ApplyResources(typeLabel, StringTable.Get(-1733835035));
        typeLabel.Name = StringTable.Get(-1733835035);
        // 
        // imageLabel
        // 
        resources.ApplyResources(imageLabel, StringTable.Get(-1734051758));
        imageLabel.Name = StringTable.Get(-1734051758);
        // 
        // barcodePictureBox
        // 
        resources.ApplyResources(barcodePictureBox, StringTable.Get(-1733835086));
        barcodePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        barcodePictureBox.Name = StringTable.Get(-1733835086);
        barcodePictureBox.TabStop = false;
        // 
        // previewButton
        // 
        resources.ApplyResources(previewButton, StringTable.Get(-1734050887));
        previewButton.Name = StringTable.Get(-1734050887);
        previewButton.UseVisualStyleBackColor = true;
        previewButton.Click += new System.EventHandler(PreviewButton_Click);
        // 
        // batchPage
        // 
        batchPage.Controls.Add(sampleLabel);
        batchPage.Controls.Add(previewPanel);
        batchPage.Controls.Add(batchNotesLabel);
        batchPage.Controls.Add(batchNotesTextBox);
        batchPage.Controls.Add(batchRemarksLabel);
        batchPage.Controls.Add(batchRemarksTextBox);
        batchPage.Controls.Add(startLabel);
        batchPage.Controls.Add(countLabel);
        batchPage.Controls.Add(stepLabel);
        batchPage.Controls.Add(digitsLabel);
        batchPage.Controls.Add(digitsUpDown);
        batchPage.Controls.Add(countUpDown);
        batchPage.Controls.Add(stepUpDown);
        batchPage.Controls.Add(startUpDown);
        batchPage.Controls.Add(prefixLabel);
        batchPage.Controls.Add(suffixLabel);
        batchPage.Controls.Add(suffixTextBox);
        batchPage.Controls.Add(prefixTextBox);
        batchPage.Controls.Add(batchTypeLabel);
        batchPage.Controls.Add(batchTypeComboBox);
        batchPage.Controls.Add(batchToolStrip);
        batchPage.Image = LocalizedResources.BitmapResource102();
        batchPage.Name = StringTable.Get(-1734050939);
        resources.ApplyResources(batchPage, StringTable.Get(-1734050939));
        // 
        // sampleLabel
        // 
        resources.ApplyResources(sampleLabel, StringTable.Get(-1734050819));
        sampleLabel.Name = StringTable.Get(-1734050819);
        // 
        // previewPanel
        // 
        previewPanel.BackColor = System.Drawing.Color.Khaki;
        previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        previewPanel.Controls.Add(previewLabel);
        resources.ApplyResources(previewPanel, StringTable.Get(-1734050851));
        previewPanel.Name = StringTable.Get(-1734050851);
        // 
        // previewLabel
        // 
        resources.ApplyResources(previewLabel, StringTable.Get(-1734051016));
        previewLabel.Name = StringTable.Get(-1734051016);
        // 
        // batchNotesLabel
        // 
        resources.ApplyResources(batchNotesLabel, StringTable.Get(-1734051065));
        batchNotesLabel.Name = StringTable.Get(-1734051065);
        // 
        // batchNotesTextBox
        // 
        resources.ApplyResources(batchNotesTextBox, StringTable.Get(-1734050971));
        batchNotesTextBox.Name = StringTable.Get(-1734050971);
        // 
        // batchRemarksLabel
        // 
        resources.ApplyResources(batchRemarksLabel, StringTable.Get(-1734050984));
        batchRemarksLabel.Name = StringTable.Get(-1734050984);
        // 
        // batchRemarksTextBox
        // 
        resources.ApplyResources(batchRemarksTextBox, StringTable.Get(-1734051150));
        batchRemarksTextBox.Name = StringTable.Get(-1734051150);
        // 
        // startLabel
        // 
        resources.ApplyResources(startLabel, StringTable.Get(-1734051171));
        startLabel.Name = StringTable.Get(-1734051171);
        // 
        // countLabel
        // 
        resources.ApplyResources(countLabel, StringTable.Get(-1734051076));
        countLabel.Name = StringTable.Get(-1734051076);
        // 
        // stepLabel
        // 
        resources.ApplyResources(stepLabel, StringTable.Get(-1734051109));
        stepLabel.Name = StringTable.Get(-1734051109);
        // 
        // digitsLabel
        // 
        resources.ApplyResources(digitsLabel, StringTable.Get(-1734051265));
        digitsLabel.Name = StringTable.Get(-1734051265);
        // 
        // digitsUpDown
        // 
        resources.ApplyResources(digitsUpDown, StringTable.Get(-1734051311));
        digitsUpDown.Maximum = new decimal(new int[] {
        9,
        0,
        0,
        0});
        digitsUpDown.Minimum = new decimal(new int[] {
        3,
        0,
        0,
        0});
        digitsUpDown.Name = StringTable.Get(-1734051311);
        digitsUpDown.Value = new decimal(new int[] {
        9,
        0,
        0,
        0});
        // 
        // countUpDown
        // 
        resources.ApplyResources(countUpDown, StringTable.Get(-1734051209));
        countUpDown.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        countUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        countUpDown.Name = StringTable.Get(-1734051209);
        countUpDown.Value = new decimal(new int[] {
        100,
        0,
        0,
        0});
        // 
        // stepUpDown
        // 
        resources.ApplyResources(stepUpDown, StringTable.Get(-1734052438));
        stepUpDown.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        stepUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        stepUpDown.Name = StringTable.Get(-1734052438);
        stepUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // startUpDown
        // 
        resources.ApplyResources(startUpDown, StringTable.Get(-1734052467));
        startUpDown.Maximum = new decimal(new int[] {
        999999999,
        0,
        0,
        0});
        startUpDown.Name = StringTable.Get(-1734052467);
        startUpDown.ValueChanged += new System.EventHandler(StartUpDown_ValueChanged);
        // 
        // prefixLabel
        // 
        resources.ApplyResources(prefixLabel, StringTable.Get(-1734052358));
        prefixLabel.Name = StringTable.Get(-1734052358);
        // 
        // suffixLabel
        // 
        resources.ApplyResources(suffixLabel, StringTable.Get(-1734052390));
        suffixLabel.Name = StringTable.Get(-1734052390);
        // 
        // suffixTextBox
        // 
        resources.ApplyResources(suffixTextBox, StringTable.Get(-1734052571));
        suffixTextBox.Name = StringTable.Get(-1734052571);
        suffixTextBox.TextChanged += new System.EventHandler(SuffixTextBox_TextChanged);
        // 
        // prefixTextBox
        // 
        resources.ApplyResources(prefixTextBox, StringTable.Get(-1734052602));
        prefixTextBox.Name = StringTable.Get(-1734052602);
        prefixTextBox.TextChanged += new System.EventHandler(PrefixTextBox_TextChanged);
        // 
        // batchTypeLabel
        // 
        resources.ApplyResources(batchTypeLabel, StringTable.Get(-1734052510));
        batchTypeLabel.Name = StringTable.Get(-1734052510);
        // 
        // batchTypeComboBox
        // 
        batchTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        batchTypeComboBox.FormattingEnabled = true;
        resources.ApplyResources(batchTypeComboBox, StringTable.Get(-1734052540));
        batchTypeComboBox.Name = StringTable.Get(-1734052540);
        // 
        // batchToolStrip
        // 
        batchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        generateButton,
        batchSeparator,
        progressBar});
        resources.ApplyResources(batchToolStrip, StringTable.Get(-1734052680));
        batchToolStrip.Name = StringTable.Get(-1734052680);
        // 
        // generateButton
        // 
        generateButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(generateButton, StringTable.Get(-1734052710));
        generateButton.Name = StringTable.Get(-1734052710);
        generateButton.Click += new System.EventHandler(GenerateButton_Click);
        // 
        // batchSeparator
        // 
        batchSeparator.Name = StringTable.Get(-1734052623);
        resources.ApplyResources(batchSeparator, StringTable.Get(-1734052623));
        // 
        // progressBar
        // 
        progressBar.Name = StringTable.Get(-1734052823);
        resources.ApplyResources(progressBar, StringTable.Get(-1734052823));
        // 
        // settingsPage
        // 
        settingsPage.Controls.Add(printGroup);
        settingsPage.Image = LocalizedResources.GetSettingsBitmap();
        settingsPage.Name = StringTable.Get(-1733912038);
        resources.ApplyResources(settingsPage, StringTable.Get(-1733912038));
        // 
        // printGroup
        // 
        printGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1734052834))));
        printGroup.AppearanceCaption.Options.UseFont = true;
        printGroup.Controls.Add(customGroupBox);
        printGroup.Controls.Add(presetGroupBox);
        printGroup.Controls.Add(modeGroupBox);
        resources.ApplyResources(printGroup, StringTable.Get(-1734052796));
        printGroup.Name = StringTable.Get(-1734052796);
        // 
        // customGroupBox
        // 
        customGroupBox.Controls.Add(customSpacingLabel);
        customGroupBox.Controls.Add(customHeightLabel);
        customGroupBox.Controls.Add(customWidthLabel);
        customGroupBox.Controls.Add(customSpacingUpDown);
        customGroupBox.Controls.Add(customHeightUpDown);
        customGroupBox.Controls.Add(customWidthUpDown);
        resources.ApplyResources(customGroupBox, StringTable.Get(-1734051909));
        customGroupBox.Name = StringTable.Get(-1734051909);
        customGroupBox.TabStop = false;
        // 
        // customSpacingLabel
        // 
        resources.ApplyResources(customSpacingLabel, StringTable.Get(-1734051964));
        customSpacingLabel.Name = StringTable.Get(-1734051964);
        // 
        // customHeightLabel
        // 
        resources.ApplyResources(customHeightLabel, StringTable.Get(-1734051854));
        customHeightLabel.Name = StringTable.Get(-1734051854);
        // 
        // customWidthLabel
        // 
        resources.ApplyResources(customWidthLabel, StringTable.Get(-1734052056));
        customWidthLabel.Name = StringTable.Get(-1734052056);
        // 
        // customSpacingUpDown
        // 
        resources.ApplyResources(customSpacingUpDown, StringTable.Get(-1734052093));
        customSpacingUpDown.Maximum = new decimal(new int[] {
        30,
        0,
        0,
        0});
        customSpacingUpDown.Name = StringTable.Get(-1734052093);
        customSpacingUpDown.Value = new decimal(new int[] {
        25,
        0,
        0,
        0});
        // 
        // customHeightUpDown
        // 
        resources.ApplyResources(customHeightUpDown, StringTable.Get(-1734051972));
        customHeightUpDown.Maximum = new decimal(new int[] {
        15,
        0,
        0,
        0});
        customHeightUpDown.Name = StringTable.Get(-1734051972);
        customHeightUpDown.Value = new decimal(new int[] {
        14,
        0,
        0,
        0});
        // 
        // customWidthUpDown
        // 
        resources.ApplyResources(customWidthUpDown, StringTable.Get(-1734052183));
        customWidthUpDown.Maximum = new decimal(new int[] {
        30,
        0,
        0,
        0});
        customWidthUpDown.Name = StringTable.Get(-1734052183);
        customWidthUpDown.Value = new decimal(new int[] {
        30,
        0,
        0,
        0});
        // 
        // presetGroupBox
        // 
        presetGroupBox.Controls.Add(presetComboBox);
        resources.ApplyResources(presetGroupBox, StringTable.Get(-1734052217));
        presetGroupBox.Name = StringTable.Get(-1734052217);
        presetGroupBox.TabStop = false;
        // 
        // presetComboBox
        // 
        presetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        presetComboBox.FormattingEnabled = true;
        presetComboBox.Items.AddRange(new object[] {
        resources.GetString(StringTable.Get(-1734052116)),
        resources.GetString(StringTable.Get(-1734052159)),
        resources.GetString(StringTable.Get(-1734052293)),
        resources.GetString(StringTable.Get(-1734052323)),
        resources.GetString(StringTable.Get(-1734052233))});
        resources.ApplyResources(presetComboBox, StringTable.Get(-1734053463));
        presetComboBox.Name = StringTable.Get(-1734053463);
        // 
        // modeGroupBox
        // 
        modeGroupBox.Controls.Add(presetRadioButton);
        modeGroupBox.Controls.Add(customRadioButton);
        resources.ApplyResources(modeGroupBox, StringTable.Get(-1734053496));
        modeGroupBox.Name = StringTable.Get(-1734053496);
        modeGroupBox.TabStop = false;
        // 
        // presetRadioButton
        // 
        resources.ApplyResources(presetRadioButton, StringTable.Get(-1734053393));
        presetRadioButton.Name = StringTable.Get(-1734053393);
        presetRadioButton.UseVisualStyleBackColor = true;
        presetRadioButton.Click += new System.EventHandler(PresetRadioButton_Click);
        // 
        // customRadioButton
        // 
        resources.ApplyResources(customRadioButton, StringTable.Get(-1734053427));
        customRadioButton.Checked = true;
        customRadioButton.Name = StringTable.Get(-1734053427);
        customRadioButton.TabStop = true;
        customRadioButton.UseVisualStyleBackColor = true;
        customRadioButton.Click += new System.EventHandler(CustomRadioButton_Click);
        // 
        // RecordManagerForm
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(ContentPanel);
        this.KeyPreview = true;
        this.Name = StringTable.Get(-1734053594);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(RecordManagerForm_FormClosing);
        this.Load += new System.EventHandler(RecordManagerForm_Load);
        ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(TabControl)).EndInit();
        TabControl.ResumeLayout(false);
        BrowsePage.ResumeLayout(false);
        BrowsePage.PerformLayout();
        EditPage.ResumeLayout(false);
        EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(linkedCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(flagCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(barcodePictureBox)).EndInit();
        batchPage.ResumeLayout(false);
        batchPage.PerformLayout();
        previewPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(digitsUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(countUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(stepUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(startUpDown)).EndInit();
        batchToolStrip.ResumeLayout(false);
        batchToolStrip.PerformLayout();
        settingsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(printGroup)).EndInit();
        printGroup.ResumeLayout(false);
        customGroupBox.ResumeLayout(false);
        customGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(customSpacingUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(customHeightUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(customWidthUpDown)).EndInit();
        presetGroupBox.ResumeLayout(false);
        modeGroupBox.ResumeLayout(false);
        modeGroupBox.PerformLayout();
        ResumeLayout(false);
    }
}
