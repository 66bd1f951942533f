/*
 * Lists the documents attached to one owner record, edits their metadata, and copies each chosen
 * file into the configured documents folder under a name built from the file name and the record
 * id. The load handler picks the grid query clause, three captions and six owner field names from
 * the module name, then registers callbacks that the base form calls for refresh, add, edit,
 * delete and save. Add resets currentContent and currentLink, edit loads the focused record, and
 * save writes the controls back, inserts or updates, then copies the file. GetCurFileName is the
 * shared path builder, and its empty result means no stored copy can be addressed. Radio buttons
 * in ModePanel are created in ModeNames order, so control index i stands for ModeNames[i].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Linq;

/// <summary>
/// Расширенная версия формы с возможностью загрузки,
/// просмотра и сохранения приложенных документов
/// </summary>
public sealed class AttachmentEditorForm : RecordEditForm5
{
    /// <summary>
    /// Six data field names for the owner id column and owner field columns 1 to 5, in that order.
    /// Load requires smModule to match one of its branches; otherwise this stays null and the
    /// column setup that indexes it fails.
    /// </summary>
    private string[] ownerFieldNames;
    /// <summary>
    /// The content record being worked on: reset by OnCanAdd, loaded by OnEdit, filled from the
    /// controls by OnSaving. After a successful save its Id is set back to -1.
    /// </summary>
    private ContentRepository.ContentRecord currentContent;
    /// <summary>
    /// Link record that ties a new content record to its owner. It is filled only on insert (Module
    /// = smModule, Rank = owner id, Limit = new content id) and passed to InsertContentInSession
    /// together with the content.
    /// </summary>
    private RecordRepository9.RecordData currentLink;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl DocManageGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView DocManageGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFILE_NAME;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFL_SYS_IND;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnDM_DOC_TYPE_SYS_IND;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFILE_PATCH;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnDM_DOC_FILE_DT;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnDM_DOC_DATE_CHANGE;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnDM_DOC_LAST_MODIF_DT;
    private DevExpress.XtraEditors.GroupControl DocInfoGroup;
    private System.Windows.Forms.TextBox ReferenceTextBox;
    private System.Windows.Forms.TextBox AuthorTextBox;
    private System.Windows.Forms.Label AuthorLabel;
    private System.Windows.Forms.TextBox IdTextBox;
    private System.Windows.Forms.Label IdLabel;
    private System.Windows.Forms.Label ReferenceLabel;
    private DevExpress.XtraEditors.GroupControl DocDescriptionGroup;
    private System.Windows.Forms.TextBox FileExTextBox;
    private System.Windows.Forms.TextBox FileTextBox;
    private System.Windows.Forms.Label FileExLabel;
    private System.Windows.Forms.Label FileLabel;
    private System.Windows.Forms.ToolStrip DocTypeToolStrip;
    private System.Windows.Forms.ToolStripButton ChooseFileToolStripButton;
    private System.Windows.Forms.ToolStripSeparator ToolStripSeparator;
    private System.Windows.Forms.ToolStripButton CloditionalLookToolStripButton;
    private System.Windows.Forms.TextBox DateToNamePanel;
    private System.Windows.Forms.Label DateToNameLabel;
    private System.Windows.Forms.TextBox HeaderTextBox;
    private System.Windows.Forms.Label HeaderLabel;
    private System.Windows.Forms.GroupBox ModeGroupBox;
    private System.Windows.Forms.FlowLayoutPanel ModePanel;
    private DevExpress.XtraEditors.GroupControl DetailsGroup;
    private System.Windows.Forms.Label TagsLabel;
    private System.Windows.Forms.Label SourceLabel;
    private System.Windows.Forms.TextBox SourceTextBox;
    private System.Windows.Forms.TextBox TagsTextBox;
    private DevExpress.XtraEditors.GroupControl SystemGroup;
    private System.Windows.Forms.TextBox OwnerField4TextBox;
    private System.Windows.Forms.Label OwnerField4Label;
    private System.Windows.Forms.TextBox OwnerField3TextBox;
    private System.Windows.Forms.Label OwnerField3Label;
    private System.Windows.Forms.TextBox OwnerField2TextBox;
    private System.Windows.Forms.Label OwnerField2Label;
    private System.Windows.Forms.TextBox OwnerField1TextBox;
    private System.Windows.Forms.Label OwnerField1Label;
    private System.Windows.Forms.TextBox OwnerIdTextBox;
    private System.Windows.Forms.Label OwnerIdLabel;
    private System.Windows.Forms.TextBox OwnerModeTextBox;
    private System.Windows.Forms.Label OwnerModeLabel;
    private System.Windows.Forms.TextBox OwnerField5TextBox;
    private System.Windows.Forms.Label OwnerField5Label;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnDM_DOC_DATE_BETWEEN;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnOwnerId;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnOwnerField1;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnOwnerField2;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnOwnerField3;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnOwnerField4;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnOwnerField5;
    private DevExpress.XtraGrid.Columns.GridColumn ColumnCategory;
    private System.Windows.Forms.ToolStripButton DeleteFileToolStripButton;

    /// <summary>
    /// Конструктор формы
    /// </summary>
    /// <param name="moduleName">имя модуля</param>
    public AttachmentEditorForm(string moduleName) : this(moduleName, -1)
    {
    }

    /// <summary>
    /// Query clause that RefreshGrid passes to DataAccess.FillDataSet. Load builds it from the
    /// owner id according to the module, and one branch leaves it empty.
    /// </summary>
    private string smDoc_Between = string.Empty;
    private string smModule = string.Empty;
    /// <summary>
    /// Owner record id. It is -1 when the form is built with the one-argument constructor, and then
    /// the insert button is hidden.
    /// </summary>
    private int zCurDocId = -1;

    /// <summary>
    /// Конструктор формы
    /// </summary>
    /// <param name="moduleName">Имя модуля</param>
    /// <param name="curDocInfoId">ID записи-владельца документов</param>
    public AttachmentEditorForm(string moduleName, int curDocInfoId)
    {
        smModule = moduleName;
        zCurDocId = curDocInfoId;
        InitializeComponent();
        // RestoreWindowState is called with the form here and Configure with its name in the load handler.
        this.RestoreWindowState(this);
    }

    private void AttachmentEditorForm_Load(object sender, EventArgs e)
    {
        this.Configure(Name);
        SetSearchText(StringTable.Get(-1733967975));

        // The base form drives the browse and edit cycle through these callbacks. RefreshGrid
        // fills the grid, OnCanAdd prepares a new record, OnEdit loads the focused one, and the
        // bool results of OnDeleting and OnSaving are handed back to the base form.
        BindMainGrid(DocManageGridView);
        SetRefreshHandler(new RefreshCallback(RefreshGrid));
        SetFocusControl(AuthorTextBox);
        SetCanAddHandler(new CanAddValidator(OnCanAdd));
        SetEditHandler(new EditCallback(OnEdit));
        SetBeforeEditHandler(new BeforeEditCallback(OnBeforeEdit));
        SetDeleteHandler(new DeleteValidator(OnDeleting));
        SetSaveHandler(new SaveValidator(OnSaving));

        RadioButton radio;
        // AuthorTextBox is the only control registered as required.
        RegisterRequiredControls(new Control[] { AuthorTextBox });

        // Owner boxes and the first three labels are cleared before the module branch sets them.
        // Labels 4 and 5 keep the captions applied from resources.
        OwnerModeTextBox.Text = string.Empty;
        OwnerIdTextBox.Text = string.Empty;
        OwnerField1Label.Text = string.Empty;
        OwnerField1TextBox.Text = string.Empty;
        OwnerField2Label.Text = string.Empty;
        OwnerField2TextBox.Text = string.Empty;
        OwnerField3Label.Text = string.Empty;
        OwnerField3TextBox.Text = string.Empty;
        OwnerField4TextBox.Text = string.Empty;
        OwnerField5TextBox.Text = string.Empty;

        // Each branch sets the same three things: the grid clause built from zCurDocId, captions
        // for owner fields 1 to 3, and six field names. Where LanguageInfo.GetCurrentIndex() is
        // concatenated, the digit is appended to the field name, so index 2 selects the name
        // ending in 2.
        if (smModule == StringTable.Get(-1733847146))
        {
            smDoc_Between = RecordRepository9.BuildLookupClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString010();
            OwnerField2Label.Text = LocalizedResources.GetString1892();
            OwnerField3Label.Text = LocalizedResources.GetString1122();
            ownerFieldNames = new string[] {
                StringTable.Get(-1733822886),
                StringTable.Get(-1733824103) + LanguageInfo.GetCurrentIndex(),
                StringTable.Get(-1733850010),
                StringTable.Get(-1733849678),
                StringTable.Get(-1733827545),
                StringTable.Get(-1733827473) };
        }
        else if (smModule == StringTable.Get(-1733907798))
        {
            // This module uses no clause, so RefreshGrid passes an empty string to FillDataSet.
            smDoc_Between = string.Empty;
            OwnerField1Label.Text = LocalizedResources.GetString1502();
            OwnerField2Label.Text = LocalizedResources.GetString010();
            OwnerField3Label.Text = LocalizedResources.GetString1122();
            ownerFieldNames = new string[] {
                StringTable.Get(-1733822886),
                StringTable.Get(-1733870656),
                StringTable.Get(-1733824103) + LanguageInfo.GetCurrentIndex(),
                StringTable.Get(-1733849678),
                StringTable.Get(-1733967901),
                StringTable.Get(-1733967923) };
        }
        else if (smModule == StringTable.Get(-1733968085))
        {
            smDoc_Between = RecordRepository9.BuildSelectClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString1942();
            OwnerField2Label.Text = LocalizedResources.GetString0752();
            OwnerField3Label.Text = LocalizedResources.GetString1132();
            ownerFieldNames = new string[] {
                StringTable.Get(-1734034510),
                StringTable.Get(-1734034440),
                StringTable.Get(-1734034628),
                StringTable.Get(-1734036199),
                StringTable.Get(-1733968093),
                StringTable.Get(-1733968120) };
        }
        else if (smModule == StringTable.Get(-1733907622))
        {
            smDoc_Between = RecordRepository9.BuildPageClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString1942();
            OwnerField2Label.Text = LocalizedResources.GetString0782();
            OwnerField3Label.Text = LocalizedResources.GetString1892();
            ownerFieldNames = new string[] {
                StringTable.Get(-1734049604),
                StringTable.Get(-1734034440),
                StringTable.Get(-1733938133),
                StringTable.Get(-1733968099),
                StringTable.Get(-1733968029),
                StringTable.Get(-1733968052) };
        }
        else if (smModule == StringTable.Get(-1733908956))
        {
            smDoc_Between = RecordRepository9.BuildSortClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString0842();
            OwnerField2Label.Text = LocalizedResources.GetString1942();
            OwnerField3Label.Text = LocalizedResources.GetString0752();
            ownerFieldNames = new string[] {
                StringTable.Get(-1733968043),
                StringTable.Get(-1734034793),
                StringTable.Get(-1734034440),
                StringTable.Get(-1734034628),
                StringTable.Get(-1733968197),
                StringTable.Get(-1733968256) };
        }
        else if (smModule == StringTable.Get(-1733938093))
        {
            smDoc_Between = RecordRepository9.BuildGroupClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString0292();
            OwnerField2Label.Text = LocalizedResources.GetString0772();
            OwnerField3Label.Text = LocalizedResources.GetString1852();
            ownerFieldNames = new string[] {
                StringTable.Get(-1733848478),
                StringTable.Get(-1733906478),
                StringTable.Get(-1733906605),
                StringTable.Get(-1733910448),
                StringTable.Get(-1733968235),
                StringTable.Get(-1733968141) };
        }
        else if (smModule == StringTable.Get(-1733908007))
        {
            smDoc_Between = RecordRepository9.BuildJoinClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString1212();
            OwnerField2Label.Text = LocalizedResources.GetString1222();
            OwnerField3Label.Text = LocalizedResources.GetString0722();
            ownerFieldNames = new string[] {
                StringTable.Get(-1733824054),
                StringTable.Get(-1733910448),
                StringTable.Get(-1733826336),
                StringTable.Get(-1733968187),
                StringTable.Get(-1733968352),
                StringTable.Get(-1733968376) };
        }
        else if (smModule == StringTable.Get(-1733909036))
        {
            smDoc_Between = RecordRepository9.BuildHavingClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString1382();
            OwnerField2Label.Text = LocalizedResources.GetString1372();
            OwnerField3Label.Text = LocalizedResources.GetString1892();
            ownerFieldNames = new string[] {
                StringTable.Get(-1733877263),
                StringTable.Get(-1734047703),
                StringTable.Get(-1733909403),
                StringTable.Get(-1733909429),
                StringTable.Get(-1733968356),
                StringTable.Get(-1733968261) };
        }
        else if (smModule == StringTable.Get(-1733907806))
        {
            smDoc_Between = RecordRepository9.BuildLimitClause(zCurDocId);
            OwnerField1Label.Text = LocalizedResources.GetString0162();
            OwnerField2Label.Text = LocalizedResources.GetString1432();
            OwnerField3Label.Text = LocalizedResources.GetString0802();
            ownerFieldNames = new string[] {
                StringTable.Get(-1733968318),
                StringTable.Get(-1733968303),
                StringTable.Get(-1733969498),
                StringTable.Get(-1733969526),
                StringTable.Get(-1733969531),
                StringTable.Get(-1733969437) };
        }

        // The module's field names replace the FieldName values set in InitializeComponent for the
        // owner columns. Captions 1 to 3 are copied from the labels here, before the suffix below
        // is added, so grid headers lack it.
        ColumnOwnerId.FieldName = ownerFieldNames[0];
        ColumnOwnerField1.Caption = OwnerField1Label.Text;
        ColumnOwnerField1.FieldName = ownerFieldNames[1];
        ColumnOwnerField2.Caption = OwnerField2Label.Text;
        ColumnOwnerField2.FieldName = ownerFieldNames[2];
        ColumnOwnerField3.Caption = OwnerField3Label.Text;
        ColumnOwnerField3.FieldName = ownerFieldNames[3];
        ColumnOwnerField4.FieldName = ownerFieldNames[4];
        ColumnOwnerField5.FieldName = ownerFieldNames[5];

        // The suffix is appended to the edit-page labels only, after the grid captions were taken.
        OwnerField1Label.Text += StringTable.Get(-1733910358);
        OwnerField2Label.Text += StringTable.Get(-1733910358);
        OwnerField3Label.Text += StringTable.Get(-1733910358);

        // One radio button is created per mode, in ModeNames order. Being siblings in one panel,
        // they are mutually exclusive. OnCanAdd, OnEdit and OnSaving index ModePanel.Controls with
        // the ModeNames index, so the panel must hold nothing else.
        foreach (string mode in ContentRepository.ModeNames)
        {
            radio = new RadioButton();
            radio.Text = ContentRepository.GetModeTitle(mode);
            ModePanel.Controls.Add(radio);
        }

        // Adding is offered only when an owner id was supplied, because the insert path stores
        // zCurDocId in the link.
        InsertButton.Visible = zCurDocId != -1;
        ShowEditor2();
    }

    /// <summary>
    /// Fills a DataSet from the module clause and binds the grid to its first table by name. This
    /// needs FillDataSet to return a DataSet with at least one table.
    /// </summary>
    private void RefreshGrid()
    {
        DocManageGridControl.DataSource = DataAccess.FillDataSet(smDoc_Between, StringTable.Get(-1733969419));
        DocManageGridControl.DataMember = ((DataSet)DocManageGridControl.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Replaces the shown text of three columns. The mode column shows the mode title instead of
    /// its code. The size column shows nothing for -1, and otherwise shows the number through the
    /// format string. The owner mode column shows GetModeText, and because that column filters and
    /// sorts by display text, filtering and sorting use this text too.
    /// </summary>
    private void DocManageGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == ColumnDM_DOC_TYPE_SYS_IND) && (e.Value != null))
        {
            e.DisplayText = ContentRepository.GetModeTitle(e.Value.ToString());
        }
        else if ((e.Column == ColumnDM_DOC_FILE_DT) && (e.Value != null))
        {
            // -1 is the "no size" sentinel that OnEdit and OnSaving also use for Size, so such
            // rows show an empty cell.
            long mass = TextFormatter.ParseLong(e.Value.ToString());
            if (mass == -1L)
            {
                e.DisplayText = string.Empty;
                return;
            }
            e.DisplayText = string.Format(StringTable.Get(-1733888551), mass);
        }
        else if ((e.Column == ColumnDM_DOC_DATE_BETWEEN) &&
            (e.Value != null))
        {
            e.DisplayText = ContentRepository.GetModeText(e.Value.ToString());
        }
    }

    /// <summary>
    /// Opens the stored copy when the user clicks a file-name cell and the focused row has a
    /// non-empty path value.
    /// </summary>
    private void DocManageGridView_Click(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(DocManageGridView, gridColumnFILE_NAME) &&
            GridHelper.GetFocusedCellText(DocManageGridView, gridColumnFILE_PATCH) != string.Empty)
        {
            // Only the name and extension of the path cell are kept, and the row id comes from the
            // ID cell (-1 if unreadable). For example, a cell value of C:\in\report.pdf with id 15
            // becomes DocumentsFolder\report, then the separator, then 15.pdf.
            string fullpath = GetCurFileName(GridHelper.GetFocusedCellText(DocManageGridView, gridColumnFILE_PATCH), GridHelper.GetFocusedCellIntOrDefault(DocManageGridView, gridColumnID, -1));
            if (fullpath == string.Empty)
            {
                return;
            }

            OpenDocument(GridHelper.GetFocusedCellText(DocManageGridView, ColumnCategory), fullpath);
        }
    }

    /// <summary>
    /// Prepares a blank record for insertion: resets both records, clears the owner boxes,
    /// preselects a mode, disables the file buttons and, for two modules, loads owner details from
    /// their repositories. Every path returns true.
    /// </summary>
    private bool OnCanAdd()
    {
        ContentRepository.InitContentRecord(out currentContent);
        RecordRepository9.Initialize(out currentLink);
        OwnerModeTextBox.Text = string.Empty;
        OwnerIdTextBox.Text = string.Empty;
        OwnerField1TextBox.Text = string.Empty;
        OwnerField2TextBox.Text = string.Empty;
        OwnerField3TextBox.Text = string.Empty;
        OwnerField4TextBox.Text = string.Empty;
        OwnerField5TextBox.Text = string.Empty;

        // Checks the radio whose ModeNames entry equals the given table string. If none matches,
        // no radio is checked, and OnSaving then leaves Code as initialised.
        for (int i = 0; i < ContentRepository.ModeNames.Length; i++)
        {
            if (ContentRepository.ModeNames[i] == StringTable.Get(-1733907806))
            {
                (ModePanel.Controls[i] as RadioButton).Checked = true;
                break;
            }
        }

        SetEnabledFileAcceptButtons(false);

        if (smModule == StringTable.Get(-1733847146))
        {
            RecordRepository6.RecordData record;
            // The reset value is replaced at once by LoadRecord for the owner id.
            RecordRepository6.ResetRecord(out record);
            record = RecordRepository6.LoadRecord(zCurDocId);
            OwnerIdTextBox.Text = record.Id.ToString();
            // Owner field 1 takes Summary for language index 1 and Description for index 2. Any
            // other index leaves it empty.
            if (LanguageInfo.GetCurrentIndex() == 1)
            {
                OwnerField1TextBox.Text = record.Summary;
            }
            else if (LanguageInfo.GetCurrentIndex() == 2)
            {
                OwnerField1TextBox.Text = record.Description;
            }
            OwnerField2TextBox.Text = record.Notes;
            OwnerField3TextBox.Text = record.Width.ToString();
            OwnerField4TextBox.Text = record.Reference;
            OwnerField5TextBox.Text = record.Comment;
        }
        else if (smModule == StringTable.Get(-1733968085))
        {
            SettingsRepository.Record record;
            SettingsRepository.InitializeRecord(out record);
            record = SettingsRepository.LoadRecord(zCurDocId);
            OwnerIdTextBox.Text = record.Id.ToString();
            OwnerField1TextBox.Text = record.Label;
            OwnerField2TextBox.Text = record.Address;
            OwnerField3TextBox.Text = record.City;
            OwnerField4TextBox.Text = record.Notes;
            OwnerField5TextBox.Text = record.Remarks;
        }

        return true;
    }

    /// <summary>
    /// Loads the focused content record into the edit controls. The owner boxes are read from the
    /// focused grid row, not from a repository, so they show what the grid shows.
    /// </summary>
    private void OnEdit()
    {
        ContentRepository.InitContentRecord(out currentContent);
        currentContent = ContentRepository.LoadContent(GetFocusedRowId());
        IdTextBox.Text = currentContent.Id.ToString();
        AuthorTextBox.Text = currentContent.Author;
        ReferenceTextBox.Text = currentContent.Reference;
        FileTextBox.Text = currentContent.Title;
        FileExTextBox.Text = string.Empty;
        // A size of -1 leaves the size box empty, matching how the grid displays it.
        if (currentContent.Size != -1L)
        {
            FileExTextBox.Text = currentContent.Size.ToString();
        }
        HeaderTextBox.Text = currentContent.Category;
        DateToNamePanel.Text = FileHelper.GetFileTypeName(currentContent.Title);
        TagsTextBox.Text = currentContent.Tags;
        SourceTextBox.Text = currentContent.Source;
        // View and delete-file are enabled only when the record has a title, which is the file
        // path used for the stored copy.
        SetEnabledFileAcceptButtons(currentContent.Title != string.Empty);

        // Selects the radio whose index matches the record's Code in ModeNames. A code not in the
        // list leaves the previous selection.
        for (int i = 0; i < ContentRepository.ModeNames.Length; i++)
        {
            if (ContentRepository.ModeNames[i] == currentContent.Code)
            {
                (ModePanel.Controls[i] as RadioButton).Checked = true;
                break;
            }
        }

        // Takes display text, so this box shows the text produced by the CustomColumnDisplayText
        // handler rather than the raw value.
        OwnerModeTextBox.Text = GridHelper.GetFocusedCellDisplayText(DocManageGridView, ColumnDM_DOC_DATE_BETWEEN);
        OwnerIdTextBox.Text = GridHelper.GetFocusedCellText(DocManageGridView, ColumnOwnerId);
        OwnerField1TextBox.Text = GridHelper.GetFocusedCellText(DocManageGridView, ColumnOwnerField1);
        OwnerField2TextBox.Text = GridHelper.GetFocusedCellText(DocManageGridView, ColumnOwnerField2);
        OwnerField3TextBox.Text = GridHelper.GetFocusedCellText(DocManageGridView, ColumnOwnerField3);
        OwnerField4TextBox.Text = GridHelper.GetFocusedCellText(DocManageGridView, ColumnOwnerField4);
        OwnerField5TextBox.Text = GridHelper.GetFocusedCellText(DocManageGridView, ColumnOwnerField5);
    }

    private void OnBeforeEdit()
    {
    }

    /// <summary>
    /// Deletes the database record first, then the stored copy. Every return is true, whether or
    /// not the folder exists or the file deletion failed. A failure is only logged with the path
    /// and message.
    /// </summary>
    private bool OnDeleting()
    {
        ContentRepository.DeleteContent(GetFocusedRowId());
        string fname = GetCurFileName(GridHelper.GetFocusedCellText(DocManageGridView, gridColumnFILE_PATCH), GridHelper.GetFocusedCellIntOrDefault(DocManageGridView, gridColumnID, -1));
        if (fname == string.Empty)
        {
            return true;
        }

        try
        {
            System.IO.File.Delete(fname);
            return true;
        }
        catch (Exception ex)
        {
            Logger.LogError(fname, ex.Message);
            return true;
        }
    }

    /// <summary>
    /// Copies the controls into currentContent and picks the mode. On insert it takes a new id and
    /// fills the link. It then rejects duplicates, inserts or updates, and copies the chosen file
    /// to its stored name.
    /// </summary>
    private bool OnSaving()
    {
        currentContent.Author = AuthorTextBox.Text;
        currentContent.Reference = ReferenceTextBox.Text;
        currentContent.Title = FileTextBox.Text;
        // An empty or unparsable size becomes -1, the sentinel the grid shows as blank.
        currentContent.Size = TextFormatter.Parse(FileExTextBox.Text, -1L);
        currentContent.Category = HeaderTextBox.Text;
        currentContent.Version = StringTable.Get(-1733938093);
        currentContent.Depth = -1;
        currentContent.Tags = TagsTextBox.Text;
        currentContent.Source = SourceTextBox.Text;

        for (int i = 0; i < ContentRepository.ModeNames.Length; i++)
        {
            if ((ModePanel.Controls[i] as RadioButton).Checked)
            {
                currentContent.Code = ContentRepository.ModeNames[i];
                break;
            }
        }

        // The new id is taken before the duplicate check so CountContents receives a real id for
        // the record being inserted.
        if (GetCurrentMode() == DataAccess.EditMode.Insert)
        {
            currentContent.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733967975));
            currentLink.Id = -1;
            currentLink.Module = smModule;
            currentLink.Kind = StringTable.Get(-1733902992);
            currentLink.Rank = zCurDocId;
            currentLink.Limit = currentContent.Id;
        }

        // Any result other than -1 is treated as a clash on author and reference. BuildTemplate is
        // then called and false is returned, so nothing is written and no file is copied.
        if (ContentRepository.CountContents(GetCurrentMode(), currentContent.Id, currentContent.Author, currentContent.Reference) != -1)
        {
            ContentRepository.BuildTemplate(0, currentContent.Author, currentContent.Reference);
            return false;
        }

        if (GetCurrentMode() == DataAccess.EditMode.Insert)
        {
            // The id returned by the insert replaces the sequence id, and the stored file name is
            // built from the returned id.
            currentContent.Id = ContentRepository.InsertContentInSession(currentContent, currentLink);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Update)
        {
            ContentRepository.UpdateContent(currentContent);
        }

        // Title is the full source path after OnChoiceFile, and GetCurFileName keeps only its name
        // and extension. For example, D:\docs\plan.docx saved as id 42 is copied to
        // DocumentsFolder\plan, then the separator, then 42.docx. An empty result (missing folder)
        // ends the save with true and skips the copy.
        string fullpath = GetCurFileName(currentContent.Title, currentContent.Id);
        if (fullpath == string.Empty)
        {
            return true;
        }

        // The copy happens only when a file is set and no stored copy exists yet, so an existing
        // stored file is kept as is. File.Copy throws if the source path no longer exists.
        if (FileTextBox.Text != string.Empty && !System.IO.File.Exists(fullpath))
        {
            System.IO.File.Copy(FileTextBox.Text, fullpath);
        }

        // Records the saved id for the base form, then clears currentContent.Id.
        SetCurrentRowId(currentContent.Id);
        currentContent.Id = -1;
        return true;
    }

    /// <summary>
    /// Builds the stored path for the record shown on the edit page. An empty or non-numeric id box
    /// makes the id part -1.
    /// </summary>
    private string GetCurFile()
    {
        int id = TextFormatter.Parse(IdTextBox.Text, -1);
        return GetCurFileName(FileTextBox.Text.Trim(), id);
    }

    /// <summary>
    /// Returns an empty string, after logging a warning, when the documents folder does not exist;
    /// callers treat empty as "no stored copy". Otherwise it joins the name without extension, the
    /// separator, the id and the extension (with its dot). For example, a.b.txt with id 7 gives
    /// a.b, then the separator, then 7.txt.
    /// </summary>
    private string GetCurFileName(string fileName, int id)
    {
        if (!Directory.Exists(AppConfig.Settings.Paths.DocumentsFolder))
        {
            Logger.LogWarning(AppConfig.Settings.Paths.DocumentsFolder, string.Empty);
            return string.Empty;
        }

        string name = string.Concat(
            Path.GetFileNameWithoutExtension(fileName),
            StringTable.Get(-1734073298),
            id,
            Path.GetExtension(fileName));
        return Path.Combine(AppConfig.Settings.Paths.DocumentsFolder, name);
    }

    /// <summary>
    /// Delete-file and view act on the attached file, so they share one enabled state.
    /// </summary>
    private void SetEnabledFileAcceptButtons(bool enabled)
    {
        DeleteFileToolStripButton.Enabled = enabled;
        CloditionalLookToolStripButton.Enabled = enabled;
    }

    /// <summary>
    /// If the file is missing, it falls back to the focused grid row's path cell, even when called
    /// from the edit page. With a caption it opens through the two-argument call. Without one, it
    /// opens only when FileHelper knows the file type. The result tells whether an open was
    /// attempted.
    /// </summary>
    private bool OpenDocument(string caption, string fileName)
    {
        if (!System.IO.File.Exists(fileName))
        {
            fileName = GridHelper.GetFocusedCellText(DocManageGridView, gridColumnFILE_PATCH);
        }

        if (fileName == string.Empty)
        {
            return false;
        }

        if (caption != string.Empty)
        {
            FileChecks.Open(caption, fileName);
            return true;
        }

        string fileType = FileHelper.GetFileTypeName(fileName);
        if (fileType != string.Empty)
        {
            FileChecks.Open(fileName);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Обработчик выбора файла для прикрепления
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnChoiceFile(object sender, EventArgs e)
    {
        // Selecting a file only fills the path, size and type boxes. Copying happens in OnSaving,
        // after the record has an id.
        OpenFileDialog ofd = new OpenFileDialog();
        ofd.DefaultExt = StringTable.Get(-1733969467);
        if (ofd.ShowDialog() == DialogResult.OK)
        {
            FileTextBox.Text = ofd.FileName;
            FileExTextBox.Text = FileHelper.GetFileSize(ofd.FileName).ToString();
            DateToNamePanel.Text = FileHelper.GetFileTypeName(ofd.FileName);
            SetEnabledFileAcceptButtons(true);
        }
    }

    /// <summary>
    /// Обработчик удаления выбранного файла для прикрепления
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnDeleteFile(object sender, EventArgs e)
    {
        // Deletes the stored copy named from the edit page's title and id. File.Delete does not
        // throw for a missing file, so the boxes are also cleared when no copy exists. Any
        // exception is swallowed and leaves the boxes unchanged.
        string fname = GetCurFile();
        if (fname == string.Empty)
        {
            return;
        }

        try
        {
            System.IO.File.Delete(fname);
            FileTextBox.Text = string.Empty;
            FileExTextBox.Text = string.Empty;
            DateToNamePanel.Text = string.Empty;
            SetEnabledFileAcceptButtons(false);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Prefers the stored copy. Before the first save it is absent, so the chosen source file is
    /// opened instead.
    /// </summary>
    private void OnLookAtFile(object sender, EventArgs e)
    {
        string fname = GetCurFile();
        if (System.IO.File.Exists(fname))
        {
            OpenDocument(HeaderTextBox.Text, fname);
            return;
        }

        if (FileTextBox.Text != string.Empty)
        {
            OpenDocument(HeaderTextBox.Text, FileTextBox.Text);
        }
    }

    /// <summary>
    /// Disposes the designer components container only on explicit disposal, then lets the base
    /// form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout in the base form's two tab pages: the read-only grid, sorted by file name,
    /// on the browse page, and four groups of edit controls on the hidden edit page. Owner column
    /// field names set here are replaced at load. The grid display-text and click handlers and the
    /// file toolbar buttons are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachmentEditorForm));
        this.DocManageGridControl = new DevExpress.XtraGrid.GridControl();
        this.DocManageGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFL_SYS_IND = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnDM_DOC_TYPE_SYS_IND = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFILE_PATCH = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnDM_DOC_FILE_DT = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnDM_DOC_DATE_CHANGE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnDM_DOC_LAST_MODIF_DT = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnDM_DOC_DATE_BETWEEN = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnOwnerId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnOwnerField1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnOwnerField2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnOwnerField3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnOwnerField4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnOwnerField5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ColumnCategory = new DevExpress.XtraGrid.Columns.GridColumn();
        this.DocInfoGroup = new DevExpress.XtraEditors.GroupControl();
        this.ReferenceTextBox = new System.Windows.Forms.TextBox();
        this.AuthorTextBox = new System.Windows.Forms.TextBox();
        this.AuthorLabel = new System.Windows.Forms.Label();
        this.IdTextBox = new System.Windows.Forms.TextBox();
        this.IdLabel = new System.Windows.Forms.Label();
        this.ReferenceLabel = new System.Windows.Forms.Label();
        this.DocDescriptionGroup = new DevExpress.XtraEditors.GroupControl();
        this.ModeGroupBox = new System.Windows.Forms.GroupBox();
        this.ModePanel = new System.Windows.Forms.FlowLayoutPanel();
        this.DocTypeToolStrip = new System.Windows.Forms.ToolStrip();
        this.ChooseFileToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.DeleteFileToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.ToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.CloditionalLookToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.DateToNamePanel = new System.Windows.Forms.TextBox();
        this.DateToNameLabel = new System.Windows.Forms.Label();
        this.HeaderTextBox = new System.Windows.Forms.TextBox();
        this.HeaderLabel = new System.Windows.Forms.Label();
        this.FileExTextBox = new System.Windows.Forms.TextBox();
        this.FileTextBox = new System.Windows.Forms.TextBox();
        this.FileExLabel = new System.Windows.Forms.Label();
        this.FileLabel = new System.Windows.Forms.Label();
        this.DetailsGroup = new DevExpress.XtraEditors.GroupControl();
        this.TagsLabel = new System.Windows.Forms.Label();
        this.SourceLabel = new System.Windows.Forms.Label();
        this.SourceTextBox = new System.Windows.Forms.TextBox();
        this.TagsTextBox = new System.Windows.Forms.TextBox();
        this.SystemGroup = new DevExpress.XtraEditors.GroupControl();
        this.OwnerField5TextBox = new System.Windows.Forms.TextBox();
        this.OwnerField5Label = new System.Windows.Forms.Label();
        this.OwnerField4TextBox = new System.Windows.Forms.TextBox();
        this.OwnerField4Label = new System.Windows.Forms.Label();
        this.OwnerField3TextBox = new System.Windows.Forms.TextBox();
        this.OwnerField3Label = new System.Windows.Forms.Label();
        this.OwnerField2TextBox = new System.Windows.Forms.TextBox();
        this.OwnerField2Label = new System.Windows.Forms.Label();
        this.OwnerField1TextBox = new System.Windows.Forms.TextBox();
        this.OwnerField1Label = new System.Windows.Forms.Label();
        this.OwnerIdTextBox = new System.Windows.Forms.TextBox();
        this.OwnerIdLabel = new System.Windows.Forms.Label();
        this.OwnerModeTextBox = new System.Windows.Forms.TextBox();
        this.OwnerModeLabel = new System.Windows.Forms.Label();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DocManageGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DocManageGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DocInfoGroup)).BeginInit();
        this.DocInfoGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DocDescriptionGroup)).BeginInit();
        this.DocDescriptionGroup.SuspendLayout();
        this.ModeGroupBox.SuspendLayout();
        this.DocTypeToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DetailsGroup)).BeginInit();
        this.DetailsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SystemGroup)).BeginInit();
        this.SystemGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(this.ContentPanel, "ContentPanel");
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733939585))));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, "TabControl");
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.BrowsePage,
        this.EditPage});
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.DocManageGridControl);
        resources.ApplyResources(this.BrowsePage, "BrowsePage");
        this.BrowsePage.Controls.SetChildIndex(this.DocManageGridControl, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.SystemGroup);
        this.EditPage.Controls.Add(this.DetailsGroup);
        this.EditPage.Controls.Add(this.DocDescriptionGroup);
        this.EditPage.Controls.Add(this.DocInfoGroup);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, "EditPage");
        this.EditPage.Controls.SetChildIndex(this.DocInfoGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.DocDescriptionGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.DetailsGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.SystemGroup, 0);
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, "okButton");
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, "cancelButton");
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, "helpButton");
        // 
        // DocManageGridControl
        // 
        resources.ApplyResources(this.DocManageGridControl, "DocManageGridControl");
        this.DocManageGridControl.MainView = this.DocManageGridView;
        this.DocManageGridControl.Name = "DocManageGridControl";
        this.DocManageGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.DocManageGridView});
        // 
        // DocManageGridView
        // 
        this.DocManageGridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.DocManageGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.DocManageGridView.Appearance.FocusedCell.Options.UseFont = true;
        this.DocManageGridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.DocManageGridView.Appearance.FocusedCell.Options.UseImage = true;
        this.DocManageGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.DocManageGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumnID,
        this.gridColumnFILE_NAME,
        this.gridColumnFL_SYS_IND,
        this.ColumnDM_DOC_TYPE_SYS_IND,
        this.gridColumnFILE_PATCH,
        this.ColumnDM_DOC_FILE_DT,
        this.ColumnDM_DOC_DATE_CHANGE,
        this.ColumnDM_DOC_LAST_MODIF_DT,
        this.ColumnDM_DOC_DATE_BETWEEN,
        this.ColumnOwnerId,
        this.ColumnOwnerField1,
        this.ColumnOwnerField2,
        this.ColumnOwnerField3,
        this.ColumnOwnerField4,
        this.ColumnOwnerField5,
        this.ColumnCategory});
        this.DocManageGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.DocManageGridView.GridControl = this.DocManageGridControl;
        this.DocManageGridView.Name = "DocManageGridView";
        this.DocManageGridView.OptionsBehavior.AutoPopulateColumns = false;
        this.DocManageGridView.OptionsBehavior.Editable = false;
        this.DocManageGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.DocManageGridView.OptionsLayout.Columns.StoreAppearance = true;
        this.DocManageGridView.OptionsView.ColumnAutoWidth = false;
        this.DocManageGridView.OptionsView.EnableAppearanceEvenRow = true;
        this.DocManageGridView.OptionsView.EnableAppearanceOddRow = true;
        this.DocManageGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnFILE_NAME, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.DocManageGridView.CustomColumnDisplayText += DocManageGridView_CustomColumnDisplayText;
        this.DocManageGridView.Click += DocManageGridView_Click;
        // 
        // gridColumnID
        // 
        resources.ApplyResources(this.gridColumnID, "gridColumnID");
        this.gridColumnID.FieldName = StringTable.Get(-1733969548);
        this.gridColumnID.Name = "gridColumnID";
        this.gridColumnID.OptionsColumn.AllowEdit = false;
        this.gridColumnID.OptionsColumn.AllowFocus = false;
        this.gridColumnID.OptionsColumn.ReadOnly = true;
        // 
        // gridColumnFILE_NAME
        // 
        this.gridColumnFILE_NAME.AppearanceCell.Font = new System.Drawing.Font(StringTable.Get(-1733969571), 8.25F, System.Drawing.FontStyle.Underline);
        this.gridColumnFILE_NAME.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
        this.gridColumnFILE_NAME.AppearanceCell.Options.UseFont = true;
        this.gridColumnFILE_NAME.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(this.gridColumnFILE_NAME, "gridColumnFILE_NAME");
        this.gridColumnFILE_NAME.FieldName = StringTable.Get(-1733969762);
        this.gridColumnFILE_NAME.Name = "gridColumnFILE_NAME";
        this.gridColumnFILE_NAME.OptionsColumn.AllowEdit = false;
        this.gridColumnFILE_NAME.OptionsColumn.AllowFocus = false;
        this.gridColumnFILE_NAME.OptionsColumn.ReadOnly = true;
        this.gridColumnFILE_NAME.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // gridColumnFL_SYS_IND
        // 
        resources.ApplyResources(this.gridColumnFL_SYS_IND, "gridColumnFL_SYS_IND");
        this.gridColumnFL_SYS_IND.FieldName = StringTable.Get(-1733969878);
        this.gridColumnFL_SYS_IND.Name = "gridColumnFL_SYS_IND";
        this.gridColumnFL_SYS_IND.OptionsColumn.AllowEdit = false;
        this.gridColumnFL_SYS_IND.OptionsColumn.AllowFocus = false;
        this.gridColumnFL_SYS_IND.OptionsColumn.ReadOnly = true;
        // 
        // ColumnDM_DOC_TYPE_SYS_IND
        // 
        resources.ApplyResources(this.ColumnDM_DOC_TYPE_SYS_IND, "ColumnDM_DOC_TYPE_SYS_IND");
        this.ColumnDM_DOC_TYPE_SYS_IND.FieldName = StringTable.Get(-1733969824);
        this.ColumnDM_DOC_TYPE_SYS_IND.Name = "ColumnDM_DOC_TYPE_SYS_IND";
        this.ColumnDM_DOC_TYPE_SYS_IND.OptionsColumn.AllowEdit = false;
        this.ColumnDM_DOC_TYPE_SYS_IND.OptionsColumn.AllowFocus = false;
        this.ColumnDM_DOC_TYPE_SYS_IND.OptionsColumn.ReadOnly = true;
        // 
        // gridColumnFILE_PATCH
        // 
        resources.ApplyResources(this.gridColumnFILE_PATCH, "gridColumnFILE_PATCH");
        this.gridColumnFILE_PATCH.FieldName = StringTable.Get(-1733968987);
        this.gridColumnFILE_PATCH.Name = "gridColumnFILE_PATCH";
        this.gridColumnFILE_PATCH.OptionsColumn.AllowEdit = false;
        this.gridColumnFILE_PATCH.OptionsColumn.AllowFocus = false;
        this.gridColumnFILE_PATCH.OptionsColumn.ReadOnly = true;
        // 
        // ColumnDM_DOC_FILE_DT
        // 
        resources.ApplyResources(this.ColumnDM_DOC_FILE_DT, "ColumnDM_DOC_FILE_DT");
        this.ColumnDM_DOC_FILE_DT.DisplayFormat.FormatString = StringTable.Get(-1733888551);
        this.ColumnDM_DOC_FILE_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.ColumnDM_DOC_FILE_DT.FieldName = StringTable.Get(-1733968898);
        this.ColumnDM_DOC_FILE_DT.Name = "ColumnDM_DOC_FILE_DT";
        this.ColumnDM_DOC_FILE_DT.OptionsColumn.AllowEdit = false;
        this.ColumnDM_DOC_FILE_DT.OptionsColumn.AllowFocus = false;
        this.ColumnDM_DOC_FILE_DT.OptionsColumn.ReadOnly = true;
        // 
        // ColumnDM_DOC_DATE_CHANGE
        // 
        resources.ApplyResources(this.ColumnDM_DOC_DATE_CHANGE, "ColumnDM_DOC_DATE_CHANGE");
        this.ColumnDM_DOC_DATE_CHANGE.FieldName = StringTable.Get(-1733912303);
        this.ColumnDM_DOC_DATE_CHANGE.Name = "ColumnDM_DOC_DATE_CHANGE";
        this.ColumnDM_DOC_DATE_CHANGE.OptionsColumn.AllowEdit = false;
        this.ColumnDM_DOC_DATE_CHANGE.OptionsColumn.AllowFocus = false;
        this.ColumnDM_DOC_DATE_CHANGE.OptionsColumn.ReadOnly = true;
        // 
        // ColumnDM_DOC_LAST_MODIF_DT
        // 
        resources.ApplyResources(this.ColumnDM_DOC_LAST_MODIF_DT, "ColumnDM_DOC_LAST_MODIF_DT");
        this.ColumnDM_DOC_LAST_MODIF_DT.FieldName = StringTable.Get(-1733886080);
        this.ColumnDM_DOC_LAST_MODIF_DT.Name = "ColumnDM_DOC_LAST_MODIF_DT";
        this.ColumnDM_DOC_LAST_MODIF_DT.OptionsColumn.AllowEdit = false;
        this.ColumnDM_DOC_LAST_MODIF_DT.OptionsColumn.AllowFocus = false;
        this.ColumnDM_DOC_LAST_MODIF_DT.OptionsColumn.ReadOnly = true;
        // 
        // ColumnDM_DOC_DATE_BETWEEN
        // 
        resources.ApplyResources(this.ColumnDM_DOC_DATE_BETWEEN, "ColumnDM_DOC_DATE_BETWEEN");
        this.ColumnDM_DOC_DATE_BETWEEN.FieldName = StringTable.Get(-1733969077);
        this.ColumnDM_DOC_DATE_BETWEEN.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.ColumnDM_DOC_DATE_BETWEEN.Name = "ColumnDM_DOC_DATE_BETWEEN";
        this.ColumnDM_DOC_DATE_BETWEEN.OptionsColumn.AllowEdit = false;
        this.ColumnDM_DOC_DATE_BETWEEN.OptionsColumn.AllowFocus = false;
        this.ColumnDM_DOC_DATE_BETWEEN.OptionsColumn.ReadOnly = true;
        this.ColumnDM_DOC_DATE_BETWEEN.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // ColumnOwnerId
        // 
        resources.ApplyResources(this.ColumnOwnerId, "ColumnOwnerId");
        this.ColumnOwnerId.FieldName = StringTable.Get(-1733969229);
        this.ColumnOwnerId.Name = "ColumnOwnerId";
        this.ColumnOwnerId.OptionsColumn.AllowEdit = false;
        this.ColumnOwnerId.OptionsColumn.AllowFocus = false;
        this.ColumnOwnerId.OptionsColumn.ReadOnly = true;
        // 
        // ColumnOwnerField1
        // 
        resources.ApplyResources(this.ColumnOwnerField1, "ColumnOwnerField1");
        this.ColumnOwnerField1.FieldName = StringTable.Get(-1733969167);
        this.ColumnOwnerField1.Name = "ColumnOwnerField1";
        this.ColumnOwnerField1.OptionsColumn.AllowEdit = false;
        this.ColumnOwnerField1.OptionsColumn.AllowFocus = false;
        this.ColumnOwnerField1.OptionsColumn.ReadOnly = true;
        // 
        // ColumnOwnerField2
        // 
        resources.ApplyResources(this.ColumnOwnerField2, "ColumnOwnerField2");
        this.ColumnOwnerField2.FieldName = StringTable.Get(-1733969408);
        this.ColumnOwnerField2.Name = "ColumnOwnerField2";
        this.ColumnOwnerField2.OptionsColumn.AllowEdit = false;
        this.ColumnOwnerField2.OptionsColumn.AllowFocus = false;
        this.ColumnOwnerField2.OptionsColumn.ReadOnly = true;
        // 
        // ColumnOwnerField3
        // 
        resources.ApplyResources(this.ColumnOwnerField3, "ColumnOwnerField3");
        this.ColumnOwnerField3.FieldName = StringTable.Get(-1733969325);
        this.ColumnOwnerField3.Name = "ColumnOwnerField3";
        this.ColumnOwnerField3.OptionsColumn.AllowEdit = false;
        this.ColumnOwnerField3.OptionsColumn.AllowFocus = false;
        this.ColumnOwnerField3.OptionsColumn.ReadOnly = true;
        // 
        // ColumnOwnerField4
        // 
        resources.ApplyResources(this.ColumnOwnerField4, "ColumnOwnerField4");
        this.ColumnOwnerField4.FieldName = StringTable.Get(-1733970440);
        this.ColumnOwnerField4.Name = "ColumnOwnerField4";
        this.ColumnOwnerField4.OptionsColumn.AllowEdit = false;
        this.ColumnOwnerField4.OptionsColumn.AllowFocus = false;
        this.ColumnOwnerField4.OptionsColumn.ReadOnly = true;
        // 
        // ColumnOwnerField5
        // 
        resources.ApplyResources(this.ColumnOwnerField5, "ColumnOwnerField5");
        this.ColumnOwnerField5.FieldName = StringTable.Get(-1733970661);
        this.ColumnOwnerField5.Name = "ColumnOwnerField5";
        this.ColumnOwnerField5.OptionsColumn.AllowEdit = false;
        this.ColumnOwnerField5.OptionsColumn.AllowFocus = false;
        this.ColumnOwnerField5.OptionsColumn.ReadOnly = true;
        // 
        // ColumnCategory
        // 
        resources.ApplyResources(this.ColumnCategory, "ColumnCategory");
        this.ColumnCategory.FieldName = StringTable.Get(-1733970603);
        this.ColumnCategory.Name = "ColumnCategory";
        this.ColumnCategory.OptionsColumn.AllowEdit = false;
        this.ColumnCategory.OptionsColumn.AllowFocus = false;
        this.ColumnCategory.OptionsColumn.ReadOnly = true;
        // 
        // DocInfoGroup
        // 
        this.DocInfoGroup.AppearanceCaption.Font = new System.Drawing.Font(StringTable.Get(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
        this.DocInfoGroup.AppearanceCaption.Options.UseFont = true;
        this.DocInfoGroup.Controls.Add(this.ReferenceTextBox);
        this.DocInfoGroup.Controls.Add(this.AuthorTextBox);
        this.DocInfoGroup.Controls.Add(this.AuthorLabel);
        this.DocInfoGroup.Controls.Add(this.IdTextBox);
        this.DocInfoGroup.Controls.Add(this.IdLabel);
        this.DocInfoGroup.Controls.Add(this.ReferenceLabel);
        resources.ApplyResources(this.DocInfoGroup, "DocInfoGroup");
        this.DocInfoGroup.Name = "DocInfoGroup";
        // 
        // ReferenceTextBox
        // 
        resources.ApplyResources(this.ReferenceTextBox, "ReferenceTextBox");
        this.ReferenceTextBox.Name = "ReferenceTextBox";
        // 
        // AuthorTextBox
        // 
        resources.ApplyResources(this.AuthorTextBox, "AuthorTextBox");
        this.AuthorTextBox.Name = "AuthorTextBox";
        // 
        // AuthorLabel
        // 
        resources.ApplyResources(this.AuthorLabel, "AuthorLabel");
        this.AuthorLabel.Name = "AuthorLabel";
        // 
        // IdTextBox
        // 
        resources.ApplyResources(this.IdTextBox, "IdTextBox");
        this.IdTextBox.Name = "IdTextBox";
        this.IdTextBox.ReadOnly = true;
        this.IdTextBox.TabStop = false;
        // 
        // IdLabel
        // 
        resources.ApplyResources(this.IdLabel, "IdLabel");
        this.IdLabel.Name = "IdLabel";
        // 
        // ReferenceLabel
        // 
        resources.ApplyResources(this.ReferenceLabel, "ReferenceLabel");
        this.ReferenceLabel.Name = "ReferenceLabel";
        // 
        // DocDescriptionGroup
        // 
        this.DocDescriptionGroup.AppearanceCaption.Font = new System.Drawing.Font(StringTable.Get(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
        this.DocDescriptionGroup.AppearanceCaption.Options.UseFont = true;
        this.DocDescriptionGroup.Controls.Add(this.ModeGroupBox);
        this.DocDescriptionGroup.Controls.Add(this.DocTypeToolStrip);
        this.DocDescriptionGroup.Controls.Add(this.DateToNamePanel);
        this.DocDescriptionGroup.Controls.Add(this.DateToNameLabel);
        this.DocDescriptionGroup.Controls.Add(this.HeaderTextBox);
        this.DocDescriptionGroup.Controls.Add(this.HeaderLabel);
        this.DocDescriptionGroup.Controls.Add(this.FileExTextBox);
        this.DocDescriptionGroup.Controls.Add(this.FileTextBox);
        this.DocDescriptionGroup.Controls.Add(this.FileExLabel);
        this.DocDescriptionGroup.Controls.Add(this.FileLabel);
        resources.ApplyResources(this.DocDescriptionGroup, "DocDescriptionGroup");
        this.DocDescriptionGroup.Name = "DocDescriptionGroup";
        // 
        // ModeGroupBox
        // 
        this.ModeGroupBox.Controls.Add(this.ModePanel);
        resources.ApplyResources(this.ModeGroupBox, "ModeGroupBox");
        this.ModeGroupBox.Name = "ModeGroupBox";
        this.ModeGroupBox.TabStop = false;
        // 
        // ModePanel
        // 
        resources.ApplyResources(this.ModePanel, "ModePanel");
        this.ModePanel.Name = "ModePanel";
        // 
        // DocTypeToolStrip
        // 
        this.DocTypeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ChooseFileToolStripButton,
        this.DeleteFileToolStripButton,
        this.ToolStripSeparator,
        this.CloditionalLookToolStripButton});
        resources.ApplyResources(this.DocTypeToolStrip, "DocTypeToolStrip");
        this.DocTypeToolStrip.Name = "DocTypeToolStrip";
        // 
        // ChooseFileToolStripButton
        // 
        this.ChooseFileToolStripButton.Image = LocalizedResources.BitmapResource096();
        resources.ApplyResources(this.ChooseFileToolStripButton, "ChooseFileToolStripButton");
        this.ChooseFileToolStripButton.Name = "ChooseFileToolStripButton";
        this.ChooseFileToolStripButton.Click += OnChoiceFile;
        // 
        // DeleteFileToolStripButton
        // 
        this.DeleteFileToolStripButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.DeleteFileToolStripButton, "DeleteFileToolStripButton");
        this.DeleteFileToolStripButton.Name = "DeleteFileToolStripButton";
        this.DeleteFileToolStripButton.Click += OnDeleteFile;
        // 
        // ToolStripSeparator
        // 
        this.ToolStripSeparator.Name = "ToolStripSeparator";
        resources.ApplyResources(this.ToolStripSeparator, "ToolStripSeparator");
        // 
        // CloditionalLookToolStripButton
        // 
        this.CloditionalLookToolStripButton.Image = LocalizedResources.GetImage126();
        resources.ApplyResources(this.CloditionalLookToolStripButton, "CloditionalLookToolStripButton");
        this.CloditionalLookToolStripButton.Name = "CloditionalLookToolStripButton";
        this.CloditionalLookToolStripButton.Click += OnLookAtFile;
        // 
        // DateToNamePanel
        // 
        resources.ApplyResources(this.DateToNamePanel, "DateToNamePanel");
        this.DateToNamePanel.Name = "DateToNamePanel";
        this.DateToNamePanel.ReadOnly = true;
        this.DateToNamePanel.TabStop = false;
        // 
        // DateToNameLabel
        // 
        resources.ApplyResources(this.DateToNameLabel, "DateToNameLabel");
        this.DateToNameLabel.Name = "DateToNameLabel";
        // 
        // HeaderTextBox
        // 
        resources.ApplyResources(this.HeaderTextBox, "HeaderTextBox");
        this.HeaderTextBox.Name = "HeaderTextBox";
        // 
        // HeaderLabel
        // 
        resources.ApplyResources(this.HeaderLabel, "HeaderLabel");
        this.HeaderLabel.Name = "HeaderLabel";
        // 
        // FileExTextBox
        // 
        resources.ApplyResources(this.FileExTextBox, "FileExTextBox");
        this.FileExTextBox.Name = "FileExTextBox";
        this.FileExTextBox.ReadOnly = true;
        this.FileExTextBox.TabStop = false;
        // 
        // FileTextBox
        // 
        resources.ApplyResources(this.FileTextBox, "FileTextBox");
        this.FileTextBox.Name = "FileTextBox";
        this.FileTextBox.ReadOnly = true;
        this.FileTextBox.TabStop = false;
        // 
        // FileExLabel
        // 
        resources.ApplyResources(this.FileExLabel, "FileExLabel");
        this.FileExLabel.Name = "FileExLabel";
        // 
        // FileLabel
        // 
        resources.ApplyResources(this.FileLabel, "FileLabel");
        this.FileLabel.Name = "FileLabel";
        // 
        // DetailsGroup
        // 
        this.DetailsGroup.AppearanceCaption.Font = new System.Drawing.Font(StringTable.Get(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
        this.DetailsGroup.AppearanceCaption.Options.UseFont = true;
        this.DetailsGroup.Controls.Add(this.TagsLabel);
        this.DetailsGroup.Controls.Add(this.SourceLabel);
        this.DetailsGroup.Controls.Add(this.SourceTextBox);
        this.DetailsGroup.Controls.Add(this.TagsTextBox);
        resources.ApplyResources(this.DetailsGroup, "DetailsGroup");
        this.DetailsGroup.Name = "DetailsGroup";
        // 
        // TagsLabel
        // 
        resources.ApplyResources(this.TagsLabel, "TagsLabel");
        this.TagsLabel.Name = "TagsLabel";
        // 
        // SourceLabel
        // 
        resources.ApplyResources(this.SourceLabel, "SourceLabel");
        this.SourceLabel.Name = "SourceLabel";
        // 
        // SourceTextBox
        // 
        resources.ApplyResources(this.SourceTextBox, "SourceTextBox");
        this.SourceTextBox.Name = "SourceTextBox";
        // 
        // TagsTextBox
        // 
        resources.ApplyResources(this.TagsTextBox, "TagsTextBox");
        this.TagsTextBox.Name = "TagsTextBox";
        // 
        // SystemGroup
        // 
        this.SystemGroup.AppearanceCaption.Font = new System.Drawing.Font(StringTable.Get(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
        this.SystemGroup.AppearanceCaption.Options.UseFont = true;
        this.SystemGroup.Controls.Add(this.OwnerField5TextBox);
        this.SystemGroup.Controls.Add(this.OwnerField5Label);
        this.SystemGroup.Controls.Add(this.OwnerField4TextBox);
        this.SystemGroup.Controls.Add(this.OwnerField4Label);
        this.SystemGroup.Controls.Add(this.OwnerField3TextBox);
        this.SystemGroup.Controls.Add(this.OwnerField3Label);
        this.SystemGroup.Controls.Add(this.OwnerField2TextBox);
        this.SystemGroup.Controls.Add(this.OwnerField2Label);
        this.SystemGroup.Controls.Add(this.OwnerField1TextBox);
        this.SystemGroup.Controls.Add(this.OwnerField1Label);
        this.SystemGroup.Controls.Add(this.OwnerIdTextBox);
        this.SystemGroup.Controls.Add(this.OwnerIdLabel);
        this.SystemGroup.Controls.Add(this.OwnerModeTextBox);
        this.SystemGroup.Controls.Add(this.OwnerModeLabel);
        resources.ApplyResources(this.SystemGroup, "SystemGroup");
        this.SystemGroup.Name = "SystemGroup";
        // 
        // OwnerField5TextBox
        // 
        resources.ApplyResources(this.OwnerField5TextBox, "OwnerField5TextBox");
        this.OwnerField5TextBox.Name = "OwnerField5TextBox";
        this.OwnerField5TextBox.ReadOnly = true;
        this.OwnerField5TextBox.TabStop = false;
        // 
        // OwnerField5Label
        // 
        resources.ApplyResources(this.OwnerField5Label, "OwnerField5Label");
        this.OwnerField5Label.Name = "OwnerField5Label";
        // 
        // OwnerField4TextBox
        // 
        resources.ApplyResources(this.OwnerField4TextBox, "OwnerField4TextBox");
        this.OwnerField4TextBox.Name = "OwnerField4TextBox";
        this.OwnerField4TextBox.ReadOnly = true;
        this.OwnerField4TextBox.TabStop = false;
        // 
        // OwnerField4Label
        // 
        resources.ApplyResources(this.OwnerField4Label, "OwnerField4Label");
        this.OwnerField4Label.Name = "OwnerField4Label";
        // 
        // OwnerField3TextBox
        // 
        resources.ApplyResources(this.OwnerField3TextBox, "OwnerField3TextBox");
        this.OwnerField3TextBox.Name = "OwnerField3TextBox";
        this.OwnerField3TextBox.ReadOnly = true;
        this.OwnerField3TextBox.TabStop = false;
        // 
        // OwnerField3Label
        // 
        resources.ApplyResources(this.OwnerField3Label, "OwnerField3Label");
        this.OwnerField3Label.Name = "OwnerField3Label";
        // 
        // OwnerField2TextBox
        // 
        resources.ApplyResources(this.OwnerField2TextBox, "OwnerField2TextBox");
        this.OwnerField2TextBox.Name = "OwnerField2TextBox";
        this.OwnerField2TextBox.ReadOnly = true;
        this.OwnerField2TextBox.TabStop = false;
        // 
        // OwnerField2Label
        // 
        resources.ApplyResources(this.OwnerField2Label, "OwnerField2Label");
        this.OwnerField2Label.Name = "OwnerField2Label";
        // 
        // OwnerField1TextBox
        // 
        resources.ApplyResources(this.OwnerField1TextBox, "OwnerField1TextBox");
        this.OwnerField1TextBox.Name = "OwnerField1TextBox";
        this.OwnerField1TextBox.ReadOnly = true;
        this.OwnerField1TextBox.TabStop = false;
        // 
        // OwnerField1Label
        // 
        resources.ApplyResources(this.OwnerField1Label, "OwnerField1Label");
        this.OwnerField1Label.Name = "OwnerField1Label";
        // 
        // OwnerIdTextBox
        // 
        resources.ApplyResources(this.OwnerIdTextBox, "OwnerIdTextBox");
        this.OwnerIdTextBox.Name = "OwnerIdTextBox";
        this.OwnerIdTextBox.ReadOnly = true;
        this.OwnerIdTextBox.TabStop = false;
        // 
        // OwnerIdLabel
        // 
        resources.ApplyResources(this.OwnerIdLabel, "OwnerIdLabel");
        this.OwnerIdLabel.Name = "OwnerIdLabel";
        // 
        // OwnerModeTextBox
        // 
        resources.ApplyResources(this.OwnerModeTextBox, "OwnerModeTextBox");
        this.OwnerModeTextBox.Name = "OwnerModeTextBox";
        this.OwnerModeTextBox.ReadOnly = true;
        this.OwnerModeTextBox.TabStop = false;
        // 
        // OwnerModeLabel
        // 
        resources.ApplyResources(this.OwnerModeLabel, "OwnerModeLabel");
        this.OwnerModeLabel.Name = "OwnerModeLabel";
        // 
        // AttachmentEditorForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = "AttachmentEditorForm";
        this.Load += AttachmentEditorForm_Load;
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DocManageGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DocManageGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DocInfoGroup)).EndInit();
        this.DocInfoGroup.ResumeLayout(false);
        this.DocInfoGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DocDescriptionGroup)).EndInit();
        this.DocDescriptionGroup.ResumeLayout(false);
        this.DocDescriptionGroup.PerformLayout();
        this.ModeGroupBox.ResumeLayout(false);
        this.DocTypeToolStrip.ResumeLayout(false);
        this.DocTypeToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DetailsGroup)).EndInit();
        this.DetailsGroup.ResumeLayout(false);
        this.DetailsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SystemGroup)).EndInit();
        this.SystemGroup.ResumeLayout(false);
        this.SystemGroup.PerformLayout();
        this.ResumeLayout(false);
    }
}
