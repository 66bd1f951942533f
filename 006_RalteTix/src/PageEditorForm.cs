/*
 * Handles the edit page of the page editor and loads the links grids. OnEdit fills the text boxes
 * and the ten-row key/value grid from the focused page and keeps the record in currentPage. OnSave
 * reads the controls back into currentPage, stops on a duplicate, writes the page and its
 * key/value record, then PublishValues writes a temporary text file and passes it to an install
 * session. OnDelete removes the page and its matching install entry. The grid handlers format the
 * date columns, open the attachment form and sort the number column.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class PageEditorForm : RecordEditForm5 {
	// interné premenné
    private PageStore5.PageRecord currentPage;

    #region formEvents
    /// <summary>
    /// Resets currentPage, shows a message and answers false to the base form's CanAddValidator.
    /// </summary>
    private bool OnCanAdd() {
		// zrušenie označenia o zmenách v datasete
		PageStore5.Reset(out this.currentPage);

		Logger.tzj(LocalizedResources.GetString234());

		return false;
    }
    /// <summary>
    /// OnDataLoadEvent - načítanie dát zo servera
    /// </summary>
    private void OnEdit() {
        // naplnenie tabuľky hodnôt
        LoadValues();

        // zrušenie označenia o zmenách v datasete
        PageStore5.Reset(out this.currentPage);

		// The Reset just before is overwritten here by the stored record for the focused row.
		// LoadValues, called first, reads the key/value cells straight from the focused pagesView
		// row, not from this record.
		this.currentPage = PageStore5.Find(this.GetFocusedRowId());

        // vypíšu text do controlov
        this.idTextBox.Text = this.currentPage.Id.ToString();
        this.codeTextBox.Text = this.currentPage.Code;
        this.categoryTextBox.Text = this.currentPage.Category;
        this.nameTextBox.Text = this.currentPage.Name;
        this.kindTextBox.Text = this.currentPage.Kind;
        this.rankTextBox.Text = this.currentPage.Rank;

        this.ownerTextBox.Text = this.currentPage.Owner;
        this.descriptionTextBox.Text = this.currentPage.Description;
        this.extra1TextBox.Text = this.currentPage.Extra1;
        this.extra2TextBox.Text = this.currentPage.Extra2;
    }
    /// <summary>
    /// OnDataDeleteEvent - vymazanie dát zo servera
    /// </summary>
    /// <returns></returns>
    private bool OnDelete() {
        // The confirmation is asked only when exactly one row is being deleted. Any answer other
        // than Yes returns false before anything is removed.
        if (DeletedCount == 1 && Logger.nky(LocalizedResources.LocalizedString250(), System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) {
            return false;
        }

		int pageId = this.GetFocusedRowId();

		// The record is fetched before DeleteCascade because its Code is still needed for the
		// install session afterwards.
		PageStore5.PageRecord page = PageStore5.Find(pageId);

		// The store deletion happens before the session is opened, so the false results below come
		// after the page is already gone from the store.
		PageStore5.DeleteCascade(pageId);

        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false)) {
            return false;
        }

        bool exists = false;

        // The second crn call is made only when the lookup succeeds and reports that the entry
        // exists. If that second call fails, the method returns false.
        if (session.crn(StringTable.nmb(-1733823967), page.Code, false, out exists)) {
            if (exists && !session.crn(StringTable.nmb(-1733823967), page.Code)) {
                return false;
            }
        }

        AppConfig.Connections.SessionState.ssn.sna.jvp(true);
        return true;
    }
    /// <summary>
    /// OnDataSaveEvent - uloženie dát na server
    /// </summary>
    /// <returns></returns>
    private bool OnSave() {
        // ukončenie editovania
        ((DevExpress.XtraGrid.Views.Base.BaseView)this.valuesView).PostEditor();
        ((DevExpress.XtraGrid.Views.Base.BaseView)this.valuesView).HideEditor();

        // The PostEditor call above commits any cell still being edited in valuesView, so the
        // key/value reads below see the typed text. Focus then returns to categoryTextBox.
        this.ActiveControl = this.categoryTextBox;

        // načítajú sa hodnoty z controlov
        this.currentPage.Key = StringTable.nmb(-1733908781);
        // Most fields are trimmed, but Owner and Description are stored exactly as typed. Key and
        // Version are fixed strings.
        this.currentPage.Code = this.codeTextBox.Text.Trim();
        this.currentPage.Category = this.categoryTextBox.Text.Trim();
        this.currentPage.Name = this.nameTextBox.Text.Trim();
        this.currentPage.Kind = this.kindTextBox.Text.Trim();
        this.currentPage.Rank = this.rankTextBox.Text.Trim();
        this.currentPage.Owner = this.ownerTextBox.Text;
        this.currentPage.Description = this.descriptionTextBox.Text;
        this.currentPage.Version = StringTable.nmb(-1733902992);
        this.currentPage.Extra1 = this.extra1TextBox.Text.Trim();
        this.currentPage.Extra2 = this.extra2TextBox.Text.Trim();

        // duplicitné záznamy v databáze
        if (PageStore5.CountByMode(this.GetCurrentMode(), this.currentPage.Id, this.currentPage.Code) != -1) {
            // Any CountByMode result other than -1 is treated as a duplicate. RenderTemplate is
            // called with the entered fields and the save stops with false.
            PageStore5.RenderTemplate(0, this.currentPage.Code, this.currentPage.Category, this.currentPage.Kind, this.currentPage.Rank);
            return false;
        }

        // Tabuľka hodnôt z dat gridu
        ContentRecords.ContentRecord values;

        ContentRecords.Initialize(out values);

        values.Id = -1;

        for (int i = 0; i < values.Keys.Length; i++) {
            // Slot i of the content record comes from row i of valuesView, which LoadValues fills
            // with ten rows in order.
            values.Keys[i] = GridHelper.GetCellTextByName(this.valuesView, i, StringTable.nmb(-1734054838)).Trim();
            values.Values[i] = GridHelper.GetCellTextByName(this.valuesView, i, StringTable.nmb(-1734054817)).Trim();
        }

        values.Category = StringTable.nmb(-1733902992);
        // Status links the content record to the page. On insert it is set again after Save
        // returns the new page id.
        values.Status = this.currentPage.Id;

        // nový záznam v databáze
        if (this.GetCurrentMode() == DataAccess.EditMode.Insert) {
            this.currentPage.Id = PageStore5.Save(this.currentPage);
            values.Status = this.currentPage.Id;
            values.Id = ContentRecords.SaveRecord(values);
        }
        // uz existujuci zaznam v databaze
        else if (this.GetCurrentMode() == DataAccess.EditMode.Update) {
            // On update, the existing content record is found by page id so that TryUpdateRecord
            // replaces it.
            values.Id = ContentRecords.FindIdByKey(this.currentPage.Id);

            PageStore5.Update(this.currentPage);
            ContentRecords.TryUpdateRecord(values);
        }

        this.PublishValues();
        // nastavenie riadku v tabulke
        this.SetCurrentRowId(this.currentPage.Id);
        // After the row is selected, the Id is reset to -1 so a later save cannot reuse this page
        // id.
        this.currentPage.Id = -1;

        AppConfig.Connections.SessionState.ssn.sna.jvp(true);
        return true;
    }

    /// <summary>
    /// Builds one line with the code and ten formatted key/value lines; the first line uses a
    /// different marker. It deletes any old file, writes the text in code page 1250 to the
    /// configured folder under codeTextBox's text, and hands the file to the install session. A
    /// write error is logged with the path and ends the method. The temporary file is always
    /// deleted at the end, and a failure to delete it is ignored.
    /// </summary>
    private void PublishValues() {
        string content = this.currentPage.Code + System.Environment.NewLine;
        for (int i = 0; i < 10; i++) {
            string key = this.valuesView.GetDataRow(i)[StringTable.nmb(-1734054838)].ToString();
            string value = this.valuesView.GetDataRow(i)[StringTable.nmb(-1734054817)].ToString();
            content = content + string.Format(StringTable.nmb(-1734053984), i == 0 ? StringTable.nmb(-1733905961) : StringTable.nmb(-1733902872), key, value) + System.Environment.NewLine;
        }

        string path = AppConfig.Connections.sdu.sob + this.codeTextBox.Text;
        try {
            System.IO.File.Delete(path);
            System.IO.StreamWriter writer = new System.IO.StreamWriter(path, false, System.Text.Encoding.GetEncoding(1250));
            writer.Write(content);
            writer.Flush();
            writer.Close();
        }
        catch (System.Exception ex) {
            Logger.nlf(path, ex.Message);
            return;
        }

        try {
            ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
            if (!session.crn(true, false)) {
                return;
            }
            session.cro(StringTable.nmb(-1733823967), path, this.codeTextBox.Text);
        }
        finally {
            try {
                System.IO.File.Delete(path);
            }
            catch {
            }
        }
    }
    #endregion

    #region gridEvents
    /// <summary>
    /// Only the created and modified columns are reformatted, and only when they have a value.
    /// Those columns sort by value and filter by display text, so this text affects filtering but
    /// not sorting.
    /// </summary>
    private void PagesView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
        if (e.Column == this.pageCreatedColumn && e.Value != null) {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
        else if (e.Column == this.pageModifiedColumn && e.Value != null) {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
    }

    private void PagesView_Click(object sender, System.EventArgs e) {
        // The click acts only when the pointer is over the attachment column. It opens
        // DeviceSettingsForm for the focused page id.
        if (GridHelper.IsMouseOnGridColumn(pagesView, pageAttachmentColumn)) {
            int pageId = GridHelper.GetFocusedCellInt(pagesView, pageIdColumn);

            DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Default, pageId);
        }
    }

    private void PagesView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e) {
        // The designer sets pageNumberColumn to ColumnSortMode.Custom, so the grid raises this
        // event to compare its values.
        GridHelper.CompareColumnValues(pagesView, pageNumberColumn, e);
    }

    /// <summary>
    /// Rebuilds a new ten-row table on every call, so uncommitted edits from a previous OnEdit are
    /// discarded. Each row holds its index, the key and the value from the matching key/value
    /// columns of the focused page row.
    /// </summary>
    private void LoadValues() {
        this.valuesView.OptionsView.ShowGroupPanel = false;
        this.valuesView.OptionsCustomization.AllowSort = false;
        this.valuesView.OptionsCustomization.AllowGroup = false;
        this.valuesView.OptionsBehavior.Editable = true;

        System.Data.DataSet dataSet = new System.Data.DataSet();
        System.Data.DataTable table = new System.Data.DataTable(StringTable.nmb(-1734050129));
        table.Columns.Add(StringTable.nmb(-1734054815), typeof(string));
        table.Columns.Add(StringTable.nmb(-1734054838), typeof(string));
        table.Columns.Add(StringTable.nmb(-1734054817), typeof(string));
        dataSet.Tables.Add(table);
        for (int i = 0; i < 10; i++) {
            DataRow row = table.NewRow();
            row[StringTable.nmb(-1734054815)] = i.ToString();
            row[StringTable.nmb(-1734054838)] = this.pagesView.GetFocusedRowCellValue(this.pagesView.Columns[StringTable.nmb(-1734072418) + i]);
            row[StringTable.nmb(-1734054817)] = this.pagesView.GetFocusedRowCellValue(this.pagesView.Columns[StringTable.nmb(-1734072337) + i]);
            table.Rows.Add(row);
        }

        this.valuesGrid.DataSource = dataSet;
        this.valuesGrid.DataMember = ((System.Data.DataSet)this.valuesGrid.DataSource).Tables[0].TableName;
    }
    #endregion
    #region userEvents
    private void LoadPrimaryRecords() {
        // The primary and secondary grids run the same query under the same table name.
        primaryRecordsGrid.DataSource = DataAccess.FillDataSet(RecordRepository16.BuildFilterClause(-1), StringTable.nmb(-1734053967));
        primaryRecordsGrid.DataMember = ((System.Data.DataSet)this.primaryRecordsGrid.DataSource).Tables[0].TableName;
    }

    private void LoadSecondaryRecords() {
        secondaryRecordsGrid.DataSource = DataAccess.FillDataSet(RecordRepository16.BuildFilterClause(-1), StringTable.nmb(-1734053967));
        secondaryRecordsGrid.DataMember = ((System.Data.DataSet)this.secondaryRecordsGrid.DataSource).Tables[0].TableName;
    }

    private void LoadItems() {
        // The second argument is the same string key the importer assigns to the res field of new
        // items.
        itemsGrid.DataSource = DataAccess.FillDataSet(ItemRecords.BuildItemFilter(-1, StringTable.nmb(-1733906728)), StringTable.nmb(-1734054013));
        itemsGrid.DataMember = ((System.Data.DataSet)this.itemsGrid.DataSource).Tables[0].TableName;
    }

    private void LoadProfiles() {
        profilesGrid.DataSource = DataAccess.FillDataSet(ProfileStore2.BuildFilterClause(-1, string.Empty), StringTable.nmb(-1734053909));
        profilesGrid.DataMember = ((System.Data.DataSet)this.profilesGrid.DataSource).Tables[0].TableName;
    }

    private void LoadGatewayRecords() {
        gatewayGrid.DataSource = DataAccess.FillDataSet(RecordGateway4.FormatKey(StringTable.nmb(-1733909036)), StringTable.nmb(-1734073098));
        gatewayGrid.DataMember = ((System.Data.DataSet)this.gatewayGrid.DataSource).Tables[0].TableName;
    }
    #endregion
}
