/*
 * Loads one record into the edit controls, writes the edited values back, and runs two file-import
 * tabs. LoadRecord copies the shared pageSettings into the controls and then refreshes the child
 * grids and dependent combos. SaveRecord reverses this: it validates, inserts or updates through
 * RecordRepository6, and resets pageSettings.Id. BindLookupSources must fill the filter combos
 * before ResetBindings copies their sources into the edit combos. Child items are edited through
 * PageEditDialog, which needs a saved record id. The import tabs read delimited text files into
 * grids whose first two columns hold a status image and message, and ExportRowsToRecords writes
 * the matched rows as records.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Collections.Specialized;

using System.Windows.Forms;


using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


using DevExpress.XtraReports.UI;

using DevExpress.XtraPrinting.Drawing;

public sealed partial class MainForm4 : RecordEditForm5
{
    #region  Methods For Load Data and Control @

    /// <summary>
    /// تحميل البيانات
    /// </summary>
    private void LoadRecord()
    {
        #region nellps

        // The focused row of resultView is read first; the value parsed from it into userId drives
        // periodCombo and the filterCombo1 lookup below.
        DataRow focusedRow = resultView.GetDataRow(resultView.FocusedRowHandle);

        RecordRepository6.ResetRecord(out pageSettings);

        // Replaces the reset record with the stored one for the selected result id; every control
        // below is filled from this pageSettings, which SaveRecord later writes back into.
        pageSettings = RecordRepository6.LoadRecord(

            GetSelectedResultId());

        printTextBox1.Text = pageSettings.Id.ToString();
        //---------------------------------------------------                           
        int userId = TextFormatter.ParseInt(focusedRow[StringTable.Get(-1733823869)].ToString(), -1);

        periodCombo.SelectedValue = userId;
        // filterCombo1's list is rebuilt for userId before RefA is selected below, since
        // SelectedValue only matches an item already in the list; a failed parse gives userId -1
        // and the range clause is built with that.
        ComboBoxHelper.LoadLookup(filterCombo1, ReportDataAccess.BuildRangeClause(LanguageInfo.GetCurrentIndex(), userId), StringTable.Get(-1733823851), StringTable.Get(-1733823746), ComboBoxHelper.ComboCategory.None);
        ///---------------------------------------------------
        filterCombo1.SelectedValue = pageSettings.RefA.ToString();
        // Both labels use the same format string and resource text and differ only in the display
        // name of the enabled language at index 1 or 2.
        printLabel1.Text = string.Format(StringTable.Get(-1733823795), LocalizedResources.GetString1012(), LanguageInfo.GetEnabledByIndex(1).DisplayName);
        detailLabel3.Text = string.Format(StringTable.Get(-1733823795), LocalizedResources.GetString1012(), LanguageInfo.GetEnabledByIndex(2).DisplayName);
        ///---------------------------------------------------
        noteTextBox1.Text = pageSettings.Summary;
        noteTextBox3.Text = pageSettings.Description;
        noteTextBox2.Text = pageSettings.Notes;
        // A Width of zero or below shows as 1, so a record stored with Width 0 is written back as
        // 1 on its next save.
        quantityBox.Value = (pageSettings.Width <= 0) ? 1 : pageSettings.Width;
        ///---------------------------------------------------
        typeCombo.SelectedValue = (pageSettings.StatusId != -1) ? pageSettings.StatusId.ToString() : StringTable.Get(-1733824310);
        statusCombo.SelectedValue = pageSettings.Tag;
        // The check box is ticked only when FlagA equals this exact text; SaveRecord writes it
        // back through BoolConverter.ToText.
        activeCheckBox.Checked = (pageSettings.FlagA == StringTable.Get(-1733902992));
        ///---------------------------------------------------
        sortCombo5.SelectedValue = (pageSettings.RefF != -1) ? pageSettings.RefF.ToString() : StringTable.Get(-1733824310);
        // As with typeCombo above, a reference of -1 selects the entry given by this StringTable
        // text, the same text SaveRecord treats as no page code for secondCombo2; any other value
        // is selected by its string form.
        sortCombo4.SelectedValue = (pageSettings.RefE != -1) ? pageSettings.RefE.ToString() : StringTable.Get(-1733824310);
        sortCombo1.SelectedValue = (pageSettings.RefB != -1) ? pageSettings.RefB.ToString() : StringTable.Get(-1733824310);
        sortCombo3.SelectedValue = (pageSettings.RefD != -1) ? pageSettings.RefD.ToString() : StringTable.Get(-1733824310);
        sortCombo2.SelectedValue = (pageSettings.RefC != -1) ? pageSettings.RefC.ToString() : StringTable.Get(-1733824310);
        footerCombo.SelectedValue = (pageSettings.CategoryId != -1) ? pageSettings.CategoryId.ToString() : StringTable.Get(-1733824310);
        ///---------------------------------------------------
        logoTextBox2.Text = pageSettings.LabelB;
        logoTextBox1.Text = pageSettings.LabelA;
        ///---------------------------------------------------
        ReloadRows();
        // UpdateActionButtons must follow ReloadRows because it enables thirdToolButton from
        // whether secondView holds rows.
        UpdateActionButtons();
        ///---------------------------------------------------
        valueTextBox11.Text = pageSettings.Path;
        valueTextBox8.Text = pageSettings.Unit;
        valueTextBox7.Text = pageSettings.Format;
        valueTextBox6.Text = pageSettings.Caption;
        valueTextBox5.Text = pageSettings.Location;
        valueTextBox4.Text = pageSettings.ShortLabel;
        valueTextBox3.Text = pageSettings.LabelD;
        valueTextBox2.Text = pageSettings.LabelC;
        valueTextBox9.Text = pageSettings.ShortCode;
        // Null ValueA and ValueB leave the boxes empty; SaveRecord parses the text back with
        // DataAccess.ParseNullableDouble.
        headerTextBox1.Text = (pageSettings.ValueA == null) ? null : pageSettings.ValueA.ToString();
        headerTextBox3.Text = (pageSettings.ValueB == null) ? null : pageSettings.ValueB.ToString();
        valueTextBox1.Text = pageSettings.Reference;
        ///---------------------------------------------------
        headerTextBox2.Text = pageSettings.OptionA.ToString();
        headerTextBox4.Text = pageSettings.OptionB.ToString();
        valueTextBox10.Text = pageSettings.Content;
        ///---------------------------------------------------
        DateTimePickerHelper.SetValueOrNone(endDatePicker, pageSettings.Stamp2);
        // The five timestamps go through SetValueOrNone, and SaveRecord reads them back through
        // GetNullableValue with the same picker-to-field pairing.
        DateTimePickerHelper.SetValueOrNone(startDatePicker, pageSettings.Stamp1);
        DateTimePickerHelper.SetValueOrNone(dateTimePicker3, pageSettings.Stamp5);
        DateTimePickerHelper.SetValueOrNone(dateTimePicker2, pageSettings.Stamp4);
        DateTimePickerHelper.SetValueOrNone(dateTimePicker1, pageSettings.Stamp3);
        ///---------------------------------------------------
        footerTextBox2.Text = pageSettings.Quantity.ToString();
        footerTextBox1.Text = pageSettings.OptionC.ToString();
        ///---------------------------------------------------
        ComputeDerivedColumns();
        ///---------------------------------------------------
        ComboBoxHelper.FillFromQuery(secondCombo1, PageManager.BuildQuery(pageSettings.PageCode, pageSettings.Id), StringTable.Get(-1733823790));
        // With no page code the first entry of secondCombo2 is selected and PageName is cleared,
        // so the text restored at the end of this block is empty too.
        if (pageSettings.PageCode == string.Empty)
        {
            secondCombo2.SelectedIndex = 0;
            pageSettings.PageName = string.Empty;
        }
        else
        {
            secondCombo2.SelectedValue = pageSettings.PageCode;
        }
        // RefreshDependentCombo clears secondCombo1 and refills it for the selected code, so
        // PageName must be written into secondCombo1 only after this call or it would be wiped.
        RefreshDependentCombo(this, null);
        secondCombo1.Text = pageSettings.PageName;
        ///---------------------------------------------------
        footerTextBox3.Text = Clock.ToStamp(pageSettings.RefH);
        // RefH is shown through Clock.ToStamp and RefG through the display name RecordRepository16
        // returns for it.
        logoTextBox3.Text = RecordRepository16.GetDisplayName(pageSettings.RefG);
        ///---------------------------------------------------

        noteTextBox1.Enabled = !MultiRowEdit;
        // With MultiRowEdit set, the three note boxes are disabled and four tab pages hidden, so
        // those fields can't be edited while it holds.
        noteTextBox3.Enabled = !MultiRowEdit;
        noteTextBox2.Enabled = !MultiRowEdit;
        page7.PageVisible = !MultiRowEdit;
        page3.PageVisible = !MultiRowEdit;
        page4.PageVisible = !MultiRowEdit;
        page6.PageVisible = !MultiRowEdit;
        #endregion
    }

    /// <summary>
    /// If the selected record's RefA equals the id returned by the named query, removes the
    /// PageStore5 entry for the record's CategoryId through DeleteCascade, saves the report
    /// template when TryFindTemplate reports it through boo, and reloads the session screens. It
    /// then returns the result of RecordRepository6.SetLock for the selected id; if the user
    /// answers anything but Yes to the prompt, it returns false without deleting or locking.
    /// </summary>
    private bool TryCommitPendingRecord()
    {
        int userId = ReportDataAccess.ExecuteQueryByName(StringTable.Get(-1733908800));
        ///------------------------------------
        int id = GetSelectedResultId();
        RecordRepository6.RecordData vehicle = RecordRepository6.LoadRecord(id);
        {
            if (vehicle.RefA == userId)
            {
                // The confirmation is asked only when DeletedCount is exactly 1; for any other
                // count the cascade runs without a prompt.
                if (DeletedCount == 1)
                {
                    if (Logger.ShowMessage(LocalizedResources.LocalizedString250(), MessageBoxButtons.YesNo) != DialogResult.Yes) { return false; }
                }

                PageStore5.PageRecord vehicleType = PageStore5.Find(vehicle.CategoryId);
                PageStore5.DeleteCascade(vehicleType.Id);
                // Templates are loaded before TryFindTemplate so the lookup by key and
                // vehicleType.Code sees them; boo must also be true for SaveTemplate to run, a
                // found template alone is not enough.
                ModuleInstaller.InstallSession crReportTemplate = new ModuleInstaller.InstallSession(true);
                crReportTemplate.LoadTemplates(true, false);
                bool boo = false;
                if (crReportTemplate.TryFindTemplate(StringTable.Get(-1733823967), vehicleType.Code, false, out boo))
                {
                    if (boo)
                    {
                        crReportTemplate.SaveTemplate(StringTable.Get(-1733823967), vehicleType.Code);
                    }
                }
                // Screens are reloaded only in this branch, after the category and template
                // changes.
                AppConfig.Connections.SessionState.Current.Screens.Reload(true);
            }
        }
        // The lock is taken for the id read again from the selection, after any cascade above has
        // run.
        return RecordRepository6.SetLock(GetSelectedResultId(), true);
    }

    /// <summary>
    /// Copies the controls back into pageSettings, validates, then inserts in Add mode or updates
    /// in Edit mode. Returns false with a message when filterCombo1 has no selection or PageManager
    /// reports a clash for the page code and name. Returns true at once when, in Add mode,
    /// pageSettings.Id already holds an id; EditRecordItem relies on this to avoid inserting the
    /// same record twice.
    /// </summary>
    private bool SaveRecord()
    {
        // نفس السجل
        if (GetCurrentMode() == DataAccess.EditMode.Add && pageSettings.Id != -1)
        { return true; }
        //-----------------------------------
        pageSettings.RefA = ComboBoxHelper.GetSelectedIdOr(filterCombo1, -1);

        // Worked case: filterCombo1 without a selection yields -1 here, the placeholder in the
        // localized message is replaced by periodCombo's text, and nothing is saved.
        if (pageSettings.RefA == -1)
        {
            string message = LocalizedResources.GetString093();
            message = message.Replace(StringTable.Get(-1733912217), periodCombo.Text);
            Logger.ShowMessage(message);
            return false;

        }
        // Kind is always set to 1; Title changes only when the summary for the selected period
        // matches one of the two texts, otherwise it keeps whatever LoadRecord read.
        pageSettings.Kind = 1;
        string summary = PageStore4.GetSummaryText(TextFormatter.ToInt(periodCombo.SelectedValue.ToString()));
        if (summary == StringTable.Get(-1733906354))
        {
            pageSettings.Title = StringTable.Get(-1733908593);
        }
        else if (summary == StringTable.Get(-1733823949))
        {
            pageSettings.Title = StringTable.Get(-1733908007);
        }

        //------------------------------------
        pageSettings.Summary = noteTextBox1.Text;
        pageSettings.Description = noteTextBox3.Text;
        pageSettings.Notes = noteTextBox2.Text;
        pageSettings.Width = Convert.ToInt32(quantityBox.Value);
        //------------------------------------
        pageSettings.StatusId = TextFormatter.ParseInt(typeCombo.SelectedValue.ToString(), -1);
        pageSettings.Tag = statusCombo.SelectedValue.ToString();
        pageSettings.FlagA = BoolConverter.ToText(activeCheckBox.Checked);
        //------------------------------------
        pageSettings.RefF = ComboBoxHelper.GetSelectedIdOrDefault(sortCombo5);
        pageSettings.RefE = ComboBoxHelper.GetSelectedIdOrDefault(sortCombo4);
        pageSettings.RefB = ComboBoxHelper.GetSelectedIdOrDefault(sortCombo1);
        pageSettings.RefD = ComboBoxHelper.GetSelectedIdOrDefault(sortCombo3);
        pageSettings.RefC = ComboBoxHelper.GetSelectedIdOrDefault(sortCombo2);
        pageSettings.CategoryId = ComboBoxHelper.GetSelectedIdOrDefault(footerCombo);
        //------------------------------------
        pageSettings.LabelB = logoTextBox2.Text;
        pageSettings.LabelA = logoTextBox1.Text;
        //------------------------------------
        pageSettings.Path = valueTextBox11.Text;
        pageSettings.Unit = valueTextBox8.Text;
        pageSettings.Format = valueTextBox7.Text;
        pageSettings.Caption = valueTextBox6.Text;
        pageSettings.Location = valueTextBox5.Text;
        pageSettings.ShortLabel = valueTextBox4.Text;
        pageSettings.LabelD = valueTextBox3.Text;
        pageSettings.LabelC = valueTextBox2.Text;
        pageSettings.ShortCode = valueTextBox9.Text;
        pageSettings.ValueA = DataAccess.ParseNullableDouble(headerTextBox1.Text);
        pageSettings.ValueB = DataAccess.ParseNullableDouble(headerTextBox3.Text);
        pageSettings.Reference = valueTextBox1.Text;
        //------------------------------------
        pageSettings.OptionA = DataAccess.ParseNullableInt(headerTextBox2.Text);
        pageSettings.OptionB = DataAccess.ParseNullableInt(headerTextBox4.Text);
        pageSettings.Content = valueTextBox10.Text;
        //------------------------------------
        pageSettings.Stamp2 = DateTimePickerHelper.GetNullableValue(endDatePicker);
        pageSettings.Stamp1 = DateTimePickerHelper.GetNullableValue(startDatePicker);
        pageSettings.Stamp5 = DateTimePickerHelper.GetNullableValue(dateTimePicker3);
        pageSettings.Stamp4 = DateTimePickerHelper.GetNullableValue(dateTimePicker2);
        pageSettings.Stamp3 = DateTimePickerHelper.GetNullableValue(dateTimePicker1);
        //------------------------------------
        pageSettings.Quantity = DataAccess.ParseNullableInt(footerTextBox2.Text);
        pageSettings.OptionC = DataAccess.ParseNullableInt(footerTextBox1.Text);
        //------------------------------------
        if (secondCombo2.SelectedValue != null && secondCombo2.SelectedValue.ToString() != StringTable.Get(-1733824310))
        {
            // A real page code stores the trimmed text of secondCombo1 as PageName; a null
            // selection or the placeholder entry clears both fields.
            pageSettings.PageCode = secondCombo2.SelectedValue.ToString();
            pageSettings.PageName = secondCombo1.Text.Trim();
        }
        else
        {
            pageSettings.PageCode = string.Empty;
            pageSettings.PageName = string.Empty;
        }
        // Any result other than -1 from CountMatches stops the save after BuildAlternateMessage
        // runs with the form handle; pageSettings already holds the edited values at that point,
        // but nothing is written.
        if (PageManager.CountMatches(pageSettings.PageCode, pageSettings.PageName, pageSettings.Id) != -1)
        {
            PageManager.BuildAlternateMessage(Handle.ToInt32(), pageSettings.PageCode, pageSettings.PageName);
            return false;
        }
        //------------------------------------
        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            // In Add mode the new id returned by RecordRepository6.SaveRecord replaces
            // pageSettings.Id; Edit mode updates under the loaded id. A mode other than these two
            // writes nothing but still continues to the warnings below.
            pageSettings.Id = RecordRepository6.SaveRecord(pageSettings);
        }

        //------------------------------------
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            RecordRepository6.UpdateRecord(pageSettings);
        }
        // The two checks after the write only warn: the save has already happened and true is
        // still returned whatever their texts are.
        int periodId = ComboBoxHelper.GetSelectedIdOr(periodCombo, -1);
        if (PageStore4.GetTextById(periodId) != StringTable.Get(-1733902992))
        {
            string keyedText = ReportDataAccess.BuildKeyedText(periodId, LanguageInfo.GetCurrentIndex());
            string warning = LocalizedResources.GetString097();
            warning = warning.Replace(StringTable.Get(-1733912217), keyedText);
            Logger.ShowMessage(warning);
        }
        int accountId = pageSettings.RefA;
        if (ReportDataAccess.GetRecordTextById(accountId) != StringTable.Get(-1733902992))
        {
            string pairText = PageStore4.FormatPair(accountId, LanguageInfo.GetCurrentIndex());
            string accountWarning = LocalizedResources.GetString098();
            accountWarning = accountWarning.Replace(StringTable.Get(-1733912217), pairText);
            Logger.ShowMessage(accountWarning);
        }
        //-------------------------------------
        this.SetCurrentRowId(pageSettings.Id);
        printTextBox1.Text = pageSettings.Id.ToString();
        pageSettings.Id = -1;
        //------------------------------------
        return true;
    }

    /// <summary>
    /// Loads the child rows for the record into secondGrid: Add mode uses the id of the record just
    /// saved, Edit mode uses the id cell of the focused resultView row. Any other mode, or an id of
    /// -1 such as an unsaved new record, returns and leaves secondGrid showing its previous data.
    /// </summary>
    private void ReloadRows()
    {
        int rowId = -1;
        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            rowId = pageSettings.Id;
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            rowId = GridHelper.GetFocusedCellIntByNameOrDefault(resultView, StringTable.Get(-1733822886), -1);
        }

        if (rowId == -1) { return; }
        secondGrid.DataSource = DataAccess.FillDataSet(

        ItemRepository.BuildLookupQuery(

        LanguageInfo.GetCurrentIndex(),
        rowId),

        StringTable.Get(-1733823998));
        // DataMember is the name of the first table of the filled data set, so the query must
        // return at least one table.
        secondGrid.DataMember = ((DataSet)secondGrid.DataSource).Tables[0].TableName;


    }

    /// <summary>
    /// Only non-null values of secondColumn4 are replaced by their localized label; every other
    /// cell keeps its default text.
    /// </summary>
    private void FormatGridDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column != secondColumn4 || e.Value == null) { return; }
        e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());

    }

    /// <summary>
    /// Fill all combobox For pages in screen
    /// </summary>
    private void BindLookupSources()
    {

        {
            //--------------------------------------
            ComboBoxHelper.LoadLookup(monthCombo, PageStore4.FormatIdClause(LanguageInfo.GetCurrentIndex()), StringTable.Get(-1733823869), StringTable.Get(-1733823746), ComboBoxHelper.ComboCategory.All);

            // Each filter combo gets the All category entry; ResetBindings copies several of these
            // sources into the edit combos, so this method must run first.
            ComboBoxHelper.LoadLookup(yearCombo, ReportDataAccess.BuildOrderClause(LanguageInfo.GetCurrentIndex()), StringTable.Get(-1733823851), StringTable.Get(-1733823746), ComboBoxHelper.ComboCategory.All);

            ComboBoxHelper.LoadLookup(filterCombo5, ItemRecords.BuildTextClause(StringTable.Get(-1733906728)), StringTable.Get(-1733906736), StringTable.Get(-1733906881), ComboBoxHelper.ComboCategory.All);

            ComboBoxHelper.LoadLookup(filterCombo4, ProfileStore2.BuildPagingClause(-1), StringTable.Get(-1733906918), StringTable.Get(-1733906839), ComboBoxHelper.ComboCategory.All);

            ComboBoxHelper.LoadLookup(filterCombo3, RecordRepository16.GetSelectPrefix(), StringTable.Get(-1733824054), StringTable.Get(-1733923338), StringTable.Get(-1733923366), ComboBoxHelper.ComboCategory.All);

            ComboBoxHelper.LoadLookup(filterCombo2, PageStore5.BuildCountClause(AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1733848478), StringTable.Get(-1733906478), ComboBoxHelper.ComboCategory.All);

            //-------------------------------------------------------
        }
    }

    /// <summary>
    /// Gives the edit combos their lists with the category entry switched to Empty. sortCombo5,
    /// sortCombo1 and footerCombo reuse the sources of filterCombo5, filterCombo4 and filterCombo2
    /// filled by BindLookupSources, and sortCombo4 and sortCombo3 run their own queries. sortCombo2
    /// copies sortCombo3 after that combo already has the Empty entry, so it needs no
    /// UpdateCategoryRow call.
    /// </summary>
    private void ResetBindings()
    {
        ComboBoxHelper.CopyDataSourceTo(filterCombo5, sortCombo5);
        ComboBoxHelper.UpdateCategoryRow(sortCombo5, ComboBoxHelper.ComboCategory.Empty);
        ComboBoxHelper.LoadLookup(sortCombo4, ItemRecords.BuildTextClause(StringTable.Get(-1733938093)), StringTable.Get(-1733906736), StringTable.Get(-1733906881), ComboBoxHelper.ComboCategory.Empty);
        ComboBoxHelper.CopyDataSourceTo(filterCombo4, sortCombo1);
        ComboBoxHelper.UpdateCategoryRow(sortCombo1, ComboBoxHelper.ComboCategory.Empty);
        ComboBoxHelper.LoadLookup(sortCombo3, RecordRepository16.GetSelectPrefix(), StringTable.Get(-1733824054), StringTable.Get(-1733923338), StringTable.Get(-1733923366), ComboBoxHelper.ComboCategory.Empty);
        ComboBoxHelper.CopyDataSourceTo(sortCombo3, sortCombo2);
        ComboBoxHelper.CopyDataSourceTo(filterCombo2, footerCombo);
        ComboBoxHelper.UpdateCategoryRow(footerCombo, ComboBoxHelper.ComboCategory.Empty);
    }

    /// <summary>
    /// Rebuilds yearCombo from the selected month value; nothing happens while monthCombo is
    /// disabled.
    /// </summary>
    private void OnCategoryChanged(object sender, EventArgs e)
    {
        if (monthCombo.Enabled == false) { return; }
        int monthValue = TextFormatter.ToInt(monthCombo.SelectedValue.ToString());
        ComboBoxHelper.LoadLookup(yearCombo, ReportDataAccess.BuildRangeClause(LanguageInfo.GetCurrentIndex(), monthValue), StringTable.Get(-1733823851), StringTable.Get(-1733823746), ComboBoxHelper.ComboCategory.All);
    }

    /// <summary>
    /// Copies noteTextBox1 into noteTextBox3 only when noteTextBox3 is empty or whitespace, so text
    /// already typed there is never overwritten.
    /// </summary>
    private void CopyNameIfEmpty(object sender, EventArgs e)
    {
        if (noteTextBox3.Text.Trim() == string.Empty)
        {
            noteTextBox3.Text = noteTextBox1.Text;
        }
    }

    /// <summary>
    /// UpdateRecordCount runs only after RunSearch has returned.
    /// </summary>
    private void OnReloadRequested(object sender, EventArgs e)
    {
        this.RunSearch();
        UpdateRecordCount();
    }

    /// <summary>
    /// Puts each filter combo back on its first entry.
    /// </summary>
    private void ResetSelections(object sender, EventArgs e)
    {
        monthCombo.SelectedIndex = 0;
        yearCombo.SelectedIndex = 0;
        filterCombo5.SelectedIndex = 0;
        filterCombo4.SelectedIndex = 0;
        filterCombo3.SelectedIndex = 0;
        filterCombo2.SelectedIndex = 0;
    }
    /// <summary>
    /// secondToolButton stays enabled; thirdToolButton is enabled only when secondView has at least
    /// one row.
    /// </summary>
    private void UpdateActionButtons()
    {
        secondToolButton.Enabled = true;
        ///---------------------------
        thirdToolButton.Enabled = !secondView.IsEmpty;

    }
    /// <summary>
    /// Opens PageEditDialog for a new child item. A new record whose Id is -1 is saved first, and
    /// if SaveRecord fails no dialog opens. Because SaveRecord resets pageSettings.Id to -1, the id
    /// is read back from printTextBox1, which also makes later Add-mode saves return at once
    /// instead of inserting again. On OK the rows are reloaded and the new item is focused by its
    /// id.
    /// </summary>
    private void EditRecordItem(object sender, EventArgs e)
    {
        if (GetCurrentMode() == DataAccess.EditMode.Add && pageSettings.Id == -1)
        {
            if (!SaveRecord()) { return; }
            pageSettings.Id = TextFormatter.ToInt(printTextBox1.Text);
        }
        PageEditDialog tickets = new PageEditDialog(pageSettings.Id, -1);
        if (tickets.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            int idKeyNew = tickets.GetResultId();
            ReloadRows();
            GridHelper.SetFocusedCellTextByName(secondView, StringTable.Get(-1733823980), idKeyNew.ToString());
            this.UpdateActionButtons();

        }
        // The dialog is disposed whether or not OK was chosen.
        tickets.Dispose();
    }

    /// <summary>
    /// Edits the focused child item of secondView for the focused record. On OK the rows are
    /// reloaded and the previous row handle is restored, so focus returns to the same position,
    /// which is not necessarily the same item.
    /// </summary>
    private void EditSelectedRow(object sender, EventArgs e)
    {
        int rowId = GetFocusedRowId();
        int itemId = GridHelper.GetFocusedCellIntByNameOrDefault(secondView, StringTable.Get(-1733823882), -1);
        PageEditDialog tickets = new PageEditDialog(rowId, itemId);
        if (tickets.ShowDialog() == DialogResult.OK)
        {
            int selectedRow = secondView.FocusedRowHandle;
            ReloadRows();
            secondView.FocusedRowHandle = selectedRow;
        }
        tickets.Dispose();
    }

    /// <summary>
    /// Delegates to EditSelectedRow with this form as sender and no event args.
    /// </summary>
    private void OnEditClick(object sender, EventArgs e)
    {
        EditSelectedRow(this, null);

    }

    /// <summary>
    /// Loads the change rows of the current record into thirdGrid, adds five string columns and
    /// fills each from an old/new pair per row: differing values become old, separator, new, and
    /// equal ones just the new value. For example old "A" and new "B" give "A", separator, "B",
    /// while "A" and "A" give "A".
    /// </summary>
    private void ComputeDerivedColumns()
    {

        System.Data.DataSet dataSet = DataAccess.FillDataSet(RecordRepository7.BuildFilter(pageSettings.Id), StringTable.Get(-1733823905));

        DataTable vehicleConditions = dataSet.Tables[0];

        vehicleConditions.Columns.Add(StringTable.Get(-1733906881), typeof(string));
        vehicleConditions.Columns.Add(StringTable.Get(-1733824037), typeof(string));
        vehicleConditions.Columns.Add(StringTable.Get(-1733906839), typeof(string));
        vehicleConditions.Columns.Add(StringTable.Get(-1733825094), typeof(string));
        vehicleConditions.Columns.Add(StringTable.Get(-1733824134), typeof(string));
        string separator = StringTable.Get(-1733825137);
        foreach (DataRow dw in vehicleConditions.Rows)
        {
            // The message column is overwritten in place with RecordRepository7.GetMessage of its
            // stored text.
            dw[StringTable.Get(-1733825147)] = RecordRepository7.GetMessage(dw[StringTable.Get(-1733825147)].ToString());
            string oldValue1 = dw[StringTable.Get(-1733825046)].ToString(), newValue1 = dw[StringTable.Get(-1733825035)].ToString();

            if (oldValue1 != newValue1)
            {
                dw[StringTable.Get(-1733906881)] = oldValue1 + separator + newValue1;
            }
            else
            {
                dw[StringTable.Get(-1733906881)] = newValue1;
            }
            string oldValue2 = dw[StringTable.Get(-1733825066)].ToString(), newValue2 = dw[StringTable.Get(-1733825217)].ToString();

            if (oldValue2 != newValue2)
            {
                dw[StringTable.Get(-1733824037)] = oldValue2 + separator + newValue2;
            }
            else
            {
                dw[StringTable.Get(-1733824037)] = newValue2;
            }

            string oldValue3 = dw[StringTable.Get(-1733825274)].ToString(), newValue3 = dw[StringTable.Get(-1733825175)].ToString();

            if (oldValue3 != newValue3)
            {
                dw[StringTable.Get(-1733906839)] = oldValue3 + separator + newValue3;
            }
            else
            {
                dw[StringTable.Get(-1733906839)] = newValue3;
            }

            // The fourth and fifth pairs each join two columns with a joining text and trim the
            // result before comparing, so differences only in leading or trailing whitespace of
            // the joined text don't count as a change.
            string oldValue4 = dw[StringTable.Get(-1733825166)].ToString() + StringTable.Get(-1733903347) + dw[StringTable.Get(-1733825186)].ToString();
            oldValue4 = oldValue4.Trim();

            string newValue4 = dw[StringTable.Get(-1733825369)].ToString() + StringTable.Get(-1733903347) + dw[StringTable.Get(-1733825395)].ToString();
            newValue4 = newValue4.Trim();

            if (oldValue4 != newValue4)
            {
                dw[StringTable.Get(-1733825094)] = oldValue4 + separator + newValue4;
            }
            else
            {
                dw[StringTable.Get(-1733825094)] = newValue4;
            }

            string oldValue5 = dw[StringTable.Get(-1733825388)].ToString() + StringTable.Get(-1733903347) + dw[StringTable.Get(-1733825289)].ToString();
            oldValue5 = oldValue5.Trim();


            string newValue5 = dw[StringTable.Get(-1733825325)].ToString() + StringTable.Get(-1733903347) + dw[StringTable.Get(-1733825476)].ToString();
            newValue5 = newValue5.Trim();

            if (oldValue5 != newValue5)
            {
                dw[StringTable.Get(-1733824134)] = oldValue5 + separator + newValue5;
            }
            else
            {
                dw[StringTable.Get(-1733824134)] = newValue5;
            }

            // The sixth result goes into a column that is not one of the five added above, so the
            // loaded table must already contain it.
            string oldValue6 = dw[StringTable.Get(-1733825510)].ToString(), newValue6 = dw[StringTable.Get(-1733825515)].ToString();
            if (oldValue6 != newValue6)
            {
                dw[StringTable.Get(-1733824328)] = oldValue6 + separator + newValue6;
            }
            else
            {
                dw[StringTable.Get(-1733824328)] = newValue6;
            }
        }

        // The grid binds to the whole data set with its first table as the member.
        thirdGrid.DataSource = dataSet;
        thirdGrid.DataMember = ((DataSet)thirdGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Non-null values in thirdColumn3 and thirdColumn4 are shown through Clock.FormatStamp; other
    /// columns and null values keep their default text.
    /// </summary>
    private void FormatNameDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == thirdColumn3 && e.Value != null)
        {
            e.DisplayText = Clock.FormatStamp(e.Value.ToString());
        }
        else if (e.Column == thirdColumn4 && e.Value != null)
        {
            e.DisplayText = Clock.FormatStamp(e.Value.ToString());
        }
    }

    /// <summary>
    /// Refills secondCombo1 for the code selected in secondCombo2 and the current record id, then
    /// selects its first item when there is one. While secondCombo2 is disabled nothing changes;
    /// otherwise the text is cleared even when no code is selected. LoadRecord calls this directly
    /// with a null EventArgs.
    /// </summary>
    private void RefreshDependentCombo(object sender, EventArgs e)
    {

        if (secondCombo2.Enabled == false) { return; }
        secondCombo1.Text = string.Empty;
        if (secondCombo2.SelectedValue != null)
        {
            string deviceType = secondCombo2.SelectedValue.ToString();

            ComboBoxHelper.FillFromQuery(secondCombo1, PageManager.BuildQuery(

                deviceType, pageSettings.Id),

                StringTable.Get(-1733823790));

            if (secondCombo1.Items.Count > 0)
            {
                secondCombo1.SelectedIndex = 0;
            }
        }
    }
    #endregion

    #region methods For Tab Pages

    /// <summary>
    /// Puts the list tab back to its start state: progress at 0, multi-select on, status columns
    /// hidden, and caption and null text set to the same StringTable text.
    /// </summary>
    private void ResetImportState()
    {
        fourthProgressBar.Value = 0;
        GridHelper.SetMultiSelect(fifthView, true);
        fifthColumn20.Visible = false;
        fifthColumn20.Caption = StringTable.Get(-1733903347);
        pictureEditRepository2.NullText = StringTable.Get(-1733903347);
        messageColumn.Visible = false;


    }

    private void OnDeleteSelectedClick(object sender, EventArgs e)
    {
        fifthView.DeleteSelectedRows();
    }


    /// <summary>
    /// Passes the checked state of fourthToolButton3 to GridHelper.SetEditable for fifthView.
    /// </summary>
    private void ToggleSelectAll(object sender, EventArgs e)
    {
        GridHelper.SetEditable(fifthView, fourthToolButton3.Checked);
    }
    /// <summary>
    /// Same start state for the import tab, which also resets optionDatePicker to now and reloads
    /// optionCombo with the Empty category entry.
    /// </summary>
    private void ResetTableState()
    {
        thirdProgressBar.Value = 0;
        GridHelper.SetMultiSelect(fourthView, true);
        fourthColumn1.Visible = false;
        fourthColumn1.Caption = StringTable.Get(-1733903347);
        pictureEditRepository.NullText = StringTable.Get(-1733903347);
        pictureColumn.Visible = false;

        optionDatePicker.Value = DateTime.Now;
        ComboBoxHelper.LoadLookup(optionCombo, RecordRepository16.GetSelectPrefix(), StringTable.Get(-1733824054), StringTable.Get(-1733923338), StringTable.Get(-1733923366), ComboBoxHelper.ComboCategory.Empty);
    }

    /// <summary>
    /// Rewrites a fixed-width file as a delimited one in place, after copying its lines to a file
    /// with an added suffix. Each non-blank line is cut at offsets 0, 40, 70, 80, 90 and 105 into
    /// fields 40, 30, 10, 10, 15 and 15 wide, and each field is trimmed and joined with the new
    /// separator. A line shorter than 120 characters makes Substring throw and the method returns
    /// false; since writing happens only after all lines convert, the source file is then
    /// unchanged, though the copy exists.
    /// </summary>
    private Boolean ImportTextFile(string path)
    {
        // التأكد من وجود الملف
        if (!System.IO.File.Exists(path)) { return false; }
        // الاحتفاظ بنسخة سابقة
        System.Collections.Specialized.StringCollection lines = FileHelper.ReadFileLinesCollection(path);
        // Returns false before any change when the copy can't be written.
        if (!FileHelper.WriteLinesCollection(path + StringTable.Get(-1733910968), lines)) { return false; }
        // ------------
        const char oldSeparator = ';';
        string newSeparator = StringTable.Get(-1733908031);
        {
            // تعديل الطول      
            #region     
            try
            {
                // ImportLine is used without new, so it is a struct; all six fields are assigned
                // before being read.
                ImportLine record;
                for (int i = 0; i < lines.Count; i++)
                {
                    // Semicolons become spaces rather than being removed, so every later field
                    // keeps its offset.
                    string line = lines[i].Replace(oldSeparator, ' ');
                    if (line.Trim() == string.Empty) { continue; }
                    record.Value1 = line.Substring(0, 40).Trim();
                    record.Value2 = line.Substring(40, 30).Trim();
                    record.Value3 = line.Substring(70, 10).Trim();
                    record.Value4 = line.Substring(80, 10).Trim();
                    record.Value5 = line.Substring(90, 15).Trim();
                    record.Value6 = line.Substring(105, 15).Trim();
                    string tempLine = record.Value1 + newSeparator +
                                      record.Value2 + newSeparator +
                                      record.Value3 + newSeparator +
                                      record.Value4 + newSeparator +
                                      record.Value5 + newSeparator +
                                      record.Value6;
                    // Lines are replaced in the same collection; blank lines are kept as they
                    // were.
                    lines[i] = tempLine;
                }
                return FileHelper.WriteLinesCollection(path, lines);


            }
            catch
            {
                return false;
            }
            #endregion
        }



    }

    /// <summary>
    /// Loads a delimited file into fourthGrid for review. A first line with fewer than five commas
    /// is treated as the old fixed-width format: the file is converted in place by ImportTextFile
    /// and read again. Each line is checked against the grid's column count, and fields 1 to 6 are
    /// copied into the row's named columns. thirdToolButton1 is disabled while loading and enabled
    /// again before returning, also after an empty file or a cancelled dialog.
    /// </summary>
    private void BrowseAndImport(object sender, System.EventArgs e)
    {
        thirdToolButton1.Enabled = false;
        OpenFileDialog dlg = new OpenFileDialog();
        dlg.InitialDirectory = AppConfig.Connections.Paths.ImportFolder;
        dlg.Title = LocalizedResources.LoadText171();
        dlg.FileName = StringTable.Get(-1733825434);
        dlg.Filter = StringTable.Get(-1733825419);
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            // تهيئة أشرطة الحالة
            thirdProgressBar.Value = 0;
            fourthColumn1.Visible = false;
            pictureColumn.Visible = false;
            // تحميل الملف
            System.Collections.Specialized.StringCollection lines = FileHelper.ReadFileLinesCollection(dlg.FileName);
            if (lines.Count == 0)
            {
                thirdToolButton1.Enabled = true;
                return;
            }
            // An empty detected separator falls back to the StringTable text, the same separator a
            // converted old file is written with.
            string oldSep = FileHelper.GetListSeparator(lines);
            if (oldSep == string.Empty) { oldSep = StringTable.Get(-1733908031); }
            #region التحقق من نوع ملف الغرامات
            if (TextFormatter.CountChar(lines[0], ',') < 5) // ملف قديم
            {
                // If conversion fails the lines already read are kept, but the separator is still
                // switched.
                if (ImportTextFile(dlg.FileName))
                { lines = FileHelper.ReadFileLinesCollection(dlg.FileName); }
                oldSep = StringTable.Get(-1733908031);
            }
            #endregion
            // Columns are named after fourthView's field names so the grid binds. Column 0 is then
            // renamed and retyped to hold an Image, and column 1 is renamed for a status text;
            // ExportRowsToRecords fills both.
            DataTable tbl = new DataTable(StringTable.Get(-1733825443));
            for (int i = 0; i < fourthView.Columns.Count; i++)
            {
                tbl.Columns.Add(fourthView.Columns[i].FieldName, typeof(string));
            }
            tbl.Columns[0].ColumnName = StringTable.Get(-1733824601);
            tbl.Columns[0].DataType = typeof(Image);
            tbl.Columns[1].ColumnName = StringTable.Get(-1733824631);
            tbl.Columns[1].DataType = typeof(string);
            DataSet ds = new DataSet();
            ds.Tables.Add(tbl);
            fourthGrid.DataSource = ds;
            fourthGrid.DataMember = ((DataSet)fourthGrid.DataSource).Tables[0].TableName;
            // تحميل الملف
            #region تحميل الملف
            int row = 0;
            foreach (string line in lines)
            {

                // row also counts blank lines, so the number in the message is the line's 1-based
                // position in the file.
                row++;
                if (line.Trim() == string.Empty) { continue; }
                // Two prefix tokens are put before the line so the split count lines up with the
                // image and status columns; only the count is used here, and the values come from
                // GetField on the raw line.
                string[] arrString = (StringTable.Get(-1733903347) + oldSep[0] + StringTable.Get(-1733903347) + oldSep[0] + line).Split(oldSep[0]);
                if (arrString.Length != fourthView.Columns.Count)
                {
                    string msg = LocalizedResources.GetString0732();
                    msg = msg.Replace(StringTable.Get(-1733912217), row.ToString());
                    msg = msg.Replace(StringTable.Get(-1733847253), fourthView.Columns.Count.ToString());
                    msg = msg.Replace(StringTable.Get(-1733824621), arrString.Length.ToString());
                    // Answering No stops loading at this line; Yes skips only this line.
                    if (Logger.ShowQuestion(msg, MessageBoxButtons.YesNo) == DialogResult.No)
                    { break; }
                    continue;
                }
                // Image and status start as null until ExportRowsToRecords fills them.
                DataRow dr = tbl.NewRow();
                dr[StringTable.Get(-1733824601)] = null;
                dr[StringTable.Get(-1733824631)] = null;
                dr[StringTable.Get(-1733907714)] = TextFormatter.GetField(line, oldSep, 1);
                dr[StringTable.Get(-1733906839)] = TextFormatter.GetField(line, oldSep, 2);
                dr[StringTable.Get(-1733824535)] = TextFormatter.GetField(line, oldSep, 3);
                dr[StringTable.Get(-1733824328)] = TextFormatter.GetField(line, oldSep, 4);
                dr[StringTable.Get(-1733824539)] = TextFormatter.GetField(line, oldSep, 5);
                dr[StringTable.Get(-1733824391)] = TextFormatter.GetField(line, oldSep, 6);
                tbl.Rows.Add(dr);
            }
            GridHelper.FocusFirstRow(fourthView);

        }
        #endregion
        thirdToolButton1.Enabled = true;

    }

    private void OnDeleteImportedClick(object sender, EventArgs e)
    {
        fourthView.DeleteSelectedRows();
    }

    private void ToggleImportSelectAll(object sender, EventArgs e)
    {
        GridHelper.SetEditable(fourthView, thirdToolButton3.Checked);
    }

    /// <summary>
    /// Writes each imported row as a record. Rows whose number RecordRepository6.FindIdByNumber
    /// finds get a check entry and a RecordRepository7 row built from a shared template, and are
    /// marked with one image and message. Unmatched rows get another image and message, and nothing
    /// is written for them. The wait cursor is restored in finally even if a write throws.
    /// </summary>
    private void ExportRowsToRecords(object sender, EventArgs e)
    {
        if (fourthGrid.DataSource == null) { return; }

        this.Cursor = Cursors.WaitCursor;
        fourthColumn1.Visible = true;
        pictureColumn.Visible = true;
        thirdProgressBar.Value = 0;
        // The bar's maximum equals the row count and it steps once per row, so 12 rows end with
        // the bar at 12.
        thirdProgressBar.Maximum = fourthView.RowCount;
        thirdProgressBar.Step = 1;
        #region تجهيز البنية الموحدة
        // One template is filled once and reused for every row: the common date, notes and active
        // flag stay, while per-row fields are overwritten and Id is set to -1 before each Insert.
        RecordRepository7.RecordRow newFine;
        RecordRepository7.InitializeRecord(out newFine);


        newFine.Code = StringTable.Get(-1733847146);
        newFine.ShortName = StringTable.Get(-1733824004);
        // FromTicks and ToTicks both come from the option date, so every row gets the same date;
        // AddCheckEntry below uses the same value.
        newFine.FromTicks = Convert.ToInt64(Clock.ToStamp(optionDatePicker.Value));
        newFine.ToTicks = newFine.FromTicks;

        newFine.Active = StringTable.Get(-1733902992);
        newFine.Notes = optionTextBox.Text;
        newFine.Level1 = ComboBoxHelper.GetSelectedIdOrDefault(optionCombo);
        newFine.Level2 = newFine.Level1;
        #endregion

        try
        {
            for (int i = 0; i < fourthView.RowCount; i++)
            {
                thirdProgressBar.PerformStep();
                string vehicleNumber = GridHelper.GetCellText(fourthView, i, fourthColumn3);
                string place = GridHelper.GetCellText(fourthView, i, fourthColumn4);
                int fineType = GridHelper.GetCellInt(fourthView, i, fourthColumn5);
                int userId = ComboBoxHelper.GetSelectedIdOr(optionCombo, -1);
                string reocrdTime = GridHelper.GetCellText(fourthView, i, fourthColumn6);
                DataRow rowItem = fourthView.GetDataRow(i);


                Image sura = null;
                //----------------------------------
                int idkey = RecordRepository6.FindIdByNumber(vehicleNumber);
                if (idkey != -1)
                {
                    RecordRepository6.RecordData vehicle = RecordRepository6.LoadRecord(idkey);

                    RecordRepository6.AddCheckEntry(idkey, fineType, place, newFine.FromTicks.Value, reocrdTime, userId);


                    sura = LocalizedResources.GetBitmap042();
                    rowItem[StringTable.Get(-1733824631)] = LocalizedResources.GetString095();

                    // Id is reset for each insert so a new row is written each time; Level1 is
                    // taken again from optionCombo, overwriting the value set before the loop.
                    newFine.Id = -1;
                    newFine.Line1 = (fineType != -1) ? fineType.ToString() : string.Empty;
                    newFine.Line2 = place;
                    newFine.StateCode = vehicle.Content;
                    newFine.ZipCode = place;
                    newFine.Remarks = LocalizedResources.GetString0632() + StringTable.Get(-1733903151) + newFine.Line1 + StringTable.Get(-1733924323) + LocalizedResources.GetString0462() + StringTable.Get(-1733903151) + newFine.Line2;
                    ///---
                    newFine.Status = idkey;
                    newFine.Level11 = vehicle.RefB;
                    newFine.Level12 = ProfileStore2.LogMessage(reocrdTime);
                    ///---
                    newFine.Level1 = userId;
                    RecordRepository7.Insert(newFine);
                    //-------                    
                }
                else
                {
                    sura = LocalizedResources.LoadImage237();
                    rowItem[StringTable.Get(-1733824631)] = LocalizedResources.GetString096();
                }

                // Each row gets an image: one kind for matched rows, another for unmatched ones.
                rowItem[StringTable.Get(-1733824601)] = sura;

            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Loads a delimited file into fifthGrid. A line whose split count doesn't match the table's
    /// columns becomes an error row with an error image, showing the expected and found field
    /// counts without the two leading image and message columns. Matching lines are added with a
    /// null image. Blank lines aren't skipped and go through the same check. fourthToolButton1 is
    /// disabled while loading.
    /// </summary>
    private void BrowseAndLoadList(object sender, EventArgs e)
    {
        //---------------------------
        fourthToolButton1.Enabled = false;
        OpenFileDialog dlg = new OpenFileDialog();
        dlg.Title = LocalizedResources.LoadText171();
        dlg.FileName = StringTable.Get(-1733824565);
        dlg.Filter = StringTable.Get(-1733825419);
        if (dlg.ShowDialog() == DialogResult.OK)
        {

            // تهيئة أشرطة الحالة
            fourthProgressBar.Value = 0;
            fifthColumn20.Visible = false;
            messageColumn.Visible = false;
            #region تحميل الملف
            // تحميل الملف 
            StringCollection lines = FileHelper.ReadFileLinesCollection(dlg.FileName);
            if (lines.Count == 0)
            {
                fourthToolButton1.Enabled = true;
                return;
            }
            string oldSep = FileHelper.GetListSeparator(lines);
            if (oldSep == string.Empty) { oldSep = StringTable.Get(-1733908031); }
            // ----                
            DataTable tbl = new DataTable(StringTable.Get(-1733824569));
            for (int i = 0; i < fifthView.Columns.Count; i++)
            {
                tbl.Columns.Add(fifthView.Columns[i].FieldName, typeof(string));
            }
            tbl.Columns[0].ColumnName = StringTable.Get(-1733824726);
            tbl.Columns[0].DataType = typeof(Image);
            tbl.Columns[1].ColumnName = StringTable.Get(-1733906451);
            tbl.Columns[1].DataType = typeof(string);
            DataSet ds = new DataSet();
            ds.Tables.Add(tbl);
            fifthGrid.DataSource = ds;
            fifthGrid.DataMember = ((DataSet)fifthGrid.DataSource).Tables[0].TableName;
            //--
            foreach (string line in lines)
            {
                string[] arrString = (StringTable.Get(-1733903347) + oldSep[0] + StringTable.Get(-1733903347) + oldSep[0] + line).Split(oldSep[0]);

                if (arrString.Length != tbl.Columns.Count)
                {
                    fifthColumn20.Visible = true;
                    messageColumn.Visible = true;
                    string msg = LocalizedResources.GetString0172();
                    // Example: a table of 8 columns and a line that splits into 7 entries show 6
                    // expected and 5 found.
                    msg = msg.Replace(StringTable.Get(-1733912217), (tbl.Columns.Count - 2).ToString());
                    msg = msg.Replace(StringTable.Get(-1733847253), (arrString.Length - 2).ToString());
                    // The error row holds a null image and the message in its second column; the
                    // remaining columns are left empty.
                    arrString = new string[] { null, msg };//عدد الحقول غير متطابقة
                    tbl.Rows.Add(arrString);
                    tbl.Rows[tbl.Rows.Count - 1][StringTable.Get(-1733824726)] = LocalizedResources.LoadImage237();
                    continue;
                }

                // The first token lines up with the image column and is cleared; the second prefix
                // token stays in the message column.
                arrString[0] = null;
                tbl.Rows.Add(arrString);
            }
            GridHelper.FocusFirstRow(fifthView);
            #endregion
        }
        // Also re-enabled when the dialog was cancelled.
        fourthToolButton1.Enabled = true;
    }

    #endregion



}
