/*
 * Lists page entries in a grid and edits one entry that is stored as two rows, sequence 1 and
 * sequence 2, each holding the text for a different language. The Load handler hands the refresh,
 * add, edit, delete and save callbacks to the inherited form. The add or edit callback fills
 * currentEntry, and the save callback then writes it back once per sequence. The grid's
 * display-text handler swaps raw key and level values for readable labels without changing the
 * bound data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class RecordEditForm6 : RecordEditForm5
{
    /// <summary>
    /// Entry shared between the add or edit callback that prepares it and the save callback that
    /// writes it; save sets Id back to -1 when it finishes.
    /// </summary>
    private PageStore4.PageEntry currentEntry;

    #region Class Constructors

    /// <summary>
    /// Default Class Constructor.
    /// </summary>
    public RecordEditForm6()
    {
        InitializeComponent();
        RestoreWindowState((Form)this);
    }

    /// <summary>
    /// InitializeFormControlReferences method.
    /// </summary>
    /// <param name="objSender">The source of the event.</param>
    /// <param name="objArguments">The Arguments of the event.</param>
    private void InitializeFormControlReferences(object objSender, EventArgs objArguments)
    {
        Configure(this.Name);
        SetSearchText(StringTable.Get(-1733847172));
        BindMainGrid(gridViewIdentifierType);
        SetRefreshHandler(new RefreshCallback(support_grdIdentifierType_Refresh_Data));
        SetFocusControl(txtIdentifierType);
        SetCanAddHandler(new CanAddValidator(support_grdIdentifierType_NewRecord_Data));
        SetEditHandler(new EditCallback(support_grdIdentifierType_Edit_Data));
        SetDeleteHandler(new DeleteValidator(support_grdIdentifierType_Before_Delete));
        SetSaveHandler(new SaveValidator(support_grdIdentifierType_BeforeSave_Data));
        RegisterRequiredControls(new Control[] { txtIdentifierType, txtDescriptionE, txtDescription });
        RegisterIntegerControls(new Control[] { txtScriptVersion });

        // Language index 1 labels the box that holds sequence 1 text (txtDescriptionE), and index
        // 2 labels the sequence 2 box (txtDescription), matching the sequence numbers used in load
        // and save.
        labelDescType.Text = string.Format(StringTable.Get(-1733823795), LocalizedResources.GetString1752(), LanguageInfo.GetEnabledByIndex(1).DisplayName);
        labelDescLocal.Text = string.Format(StringTable.Get(-1733823795), LocalizedResources.GetString1752(), LanguageInfo.GetEnabledByIndex(2).DisplayName);
        ComboBoxHelper.SetItemsFromArray(cboLevel, ReportDataAccess.BuildFieldSetLabels());
        ShowEditor2();
    }

    private void support_grdIdentifierType_Refresh_Data()
    {
        // The filter takes the current language index, so the grid shows the rows for the active
        // language; the bound member is the first table's name.
        gridIdentifierType.DataSource = DataAccess.FillDataSet(PageStore4.BuildRangeFilter(-1, LanguageInfo.GetCurrentIndex()), StringTable.Get(-1733847172));
        gridIdentifierType.DataMember = ((DataSet)gridIdentifierType.DataSource).Tables[0].TableName;
    }

    private void support_gridViewIdentifierType_CustomColumnDisplayText(object objSender, CustomColumnDisplayTextEventArgs objArguments)
    {
        // Only the display text changes; gridColumnIdentifierType sorts by display text, so its
        // order follows these localized labels rather than the raw keys.
        if (objArguments.Column == gridColumnIdentifierType && objArguments.Value != null)
        {
            objArguments.DisplayText = DataAccess.GetLocalizedLabel(objArguments.Value.ToString());
            return;
        }
        if (objArguments.Column == gridcolumnLevel && objArguments.Value != null)
        {
            // A level that is not an integer is parsed as -1 before the label lookup.
            objArguments.DisplayText = ReportDataAccess.GetFieldSetLabel(TextFormatter.ParseInt(objArguments.Value.ToString(), -1));
        }
    }

    /// <summary>
    /// Always returns true, so adding is never blocked; Id -1 marks an unsaved entry, and Owner
    /// starts checked while Title starts unchecked.
    /// </summary>
    private bool support_grdIdentifierType_NewRecord_Data()
    {
        PageStore4.InitializeEntry(out currentEntry);
        currentEntry.Id = -1;
        chkTitle.Checked = false;
        chkOwner.Checked = true;
        return true;
    }

    private void support_grdIdentifierType_Edit_Data()
    {
        PageStore4.InitializeEntry(out currentEntry);
        // The form fields are finally filled from two loads: the sequence 2 text goes to
        // txtDescription, then the sequence 1 entry supplies txtDescriptionE and all remaining
        // fields.
        currentEntry = PageStore4.LoadEntry(GetFocusedRowId(), 1);
        currentEntry = PageStore4.LoadEntry(GetFocusedRowId(), 2);
        txtDescription.Text = currentEntry.Script;
        currentEntry = PageStore4.LoadEntry(GetFocusedRowId(), 1);
        txtDescriptionE.Text = currentEntry.Script;
        texId.Text = currentEntry.Id.ToString();
        txtIdentifierType.Text = currentEntry.PageKey;
        // When ScriptVersion is null, txtScriptVersion keeps whatever text it already held.
        if (currentEntry.ScriptVersion.HasValue)
        {
            txtScriptVersion.Text = currentEntry.ScriptVersion.ToString();
        }
        cboLevel.SelectedValue = currentEntry.Level.ToString();
        chkTitle.Checked = currentEntry.Title == StringTable.Get(-1733902992);
        chkOwner.Checked = currentEntry.Owner == StringTable.Get(-1733902992);
        txtNotes.Text = currentEntry.Notes;
        txtRemarks.Text = currentEntry.Remarks;
    }

    private bool support_grdIdentifierType_Before_Delete()
    {
        return PageStore4.DeleteEntryData(GetFocusedRowId());
    }

    private bool support_grdIdentifierType_BeforeSave_Data()
    {
        currentEntry.Code = StringTable.Get(-1733908781);
        currentEntry.PageKey = txtIdentifierType.Text;
        currentEntry.Script = txtDescriptionE.Text;
        // Text that is not an integer is stored as -1 rather than null.
        currentEntry.ScriptVersion = new int?(TextFormatter.ParseInt(txtScriptVersion.Text, -1));
        currentEntry.Level = TextFormatter.ToInteger(cboLevel.SelectedValue.ToString());
        currentEntry.Title = BoolConverter.ToFlag(chkTitle.Checked);
        currentEntry.Owner = BoolConverter.ToFlag(chkOwner.Checked);
        currentEntry.Region = StringTable.Get(-1733907806);
        currentEntry.Source = StringTable.Get(-1733907622);
        currentEntry.ParentId = new int?(-1);
        currentEntry.Culture = StringTable.Get(-1733902992);
        currentEntry.Notes = txtNotes.Text;
        currentEntry.Remarks = txtRemarks.Text;

        // Any result other than -1 passes the page key to ReplacePlaceholder and returns false, so
        // nothing is written.
        if (PageStore4.ExecuteStepQuery(GetCurrentMode(), currentEntry.Id, 1, currentEntry.PageKey) != -1)
        {
            PageStore4.ReplacePlaceholder(0, currentEntry.PageKey);
            return false;
        }

        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            currentEntry.Id = -1;
            currentEntry.Sequence = 1;
            currentEntry.Script = txtDescriptionE.Text;
            // The Id returned by the sequence 1 save is carried into the sequence 2 save, and that
            // second save's return value becomes the row id selected afterwards.
            currentEntry.Id = PageStore4.SaveEntry(currentEntry);
            currentEntry.Sequence = 2;
            currentEntry.Script = txtDescription.Text;
            currentEntry.Id = PageStore4.SaveEntry(currentEntry);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            // Edit mode reuses the loaded Id for both updates and changes only Sequence and Script
            // between them.
            currentEntry.Sequence = 1;
            currentEntry.Script = txtDescriptionE.Text;
            PageStore4.UpdateEntry(currentEntry);
            currentEntry.Sequence = 2;
            currentEntry.Script = txtDescription.Text;
            PageStore4.UpdateEntry(currentEntry);
        }

        SetCurrentRowId(currentEntry.Id);
        // Resetting Id after recording the row id leaves no stale key for the next add or edit.
        currentEntry.Id = -1;
        return true;
    }

    private void support_txtDescription_Enter(object objSender, EventArgs objArguments)
    {
        // The copy only happens when focus has actually landed on txtDescription.
        if (ActiveControl == txtDescription)
        {
            // Second language text not entered, so copy contents from the first language description
            if (txtDescriptionE.Text.Trim() != string.Empty && txtDescription.Text.Trim() == string.Empty)
            {
                txtDescription.Text = txtDescriptionE.Text.Trim();
            }
        }
    }
    #endregion

    #region Dispose Method

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">Dispose.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
}
