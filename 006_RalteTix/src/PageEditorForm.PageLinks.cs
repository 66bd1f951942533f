/*
 * Builds the browse side of the page editor. The constructor and the Load handler wire the base
 * RecordEditForm5 callbacks, move the page toolbar items onto the inherited browse toolbar, fill
 * the three import-source combo boxes and restore their saved indexes. LoadPages fills the page
 * grid according to whichever filter menu item is checked, and SelectFilter keeps exactly one of
 * them checked. Link and unlink apply the row focused in the active links tab to every selected
 * page row. The copy, match, upsert and import actions call the stores directly, and closing the
 * form writes the combo indexes back to the configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;

public sealed partial class PageEditorForm : RecordEditForm5 {
    /// <summary>
    /// Link reads the id of the row focused in the active links tab. Unlink leaves that id at -1
    /// and passes it to the same store calls.
    /// </summary>
    private enum FetchMode { Link, Unlink }
    #region konštruktor formulára
    /// <summary>
    /// konštruktor formulára
    /// </summary>
    public PageEditorForm() : this(-1) {
    }
    #endregion
    #region konštruktor formulára s parametrami
    /// <summary>
    /// Row id to select once Load has filled the grid. The parameterless constructor passes -1.
    /// </summary>
    private int initialRowId = -1;

    /// <summary>
    /// konštruktor formulára s parametremi
    /// </summary>
    public PageEditorForm(int index) {
        this.initialRowId = index;
        this.InitializeComponent();

        // Only showValuesButton is registered in the base form's stateControls array. Its Checked
        // value drives the key/value column layout in ShowValuesButton_Click.
        this.stateControls = new object[] { this.showValuesButton };
        this.aet((System.Windows.Forms.Form)this);
    }
    #endregion

    #region formEvents
    /// <summary>
    /// Metoda pre otvorenie formulára v normálnom zmysle.
    /// </summary>
    ///
    /// <param name="index">index riadku v databáze</param>
    /// <param name="modal">true - okno sa otvorí ako modálne, false - ako nemodálne</param>
    ///
    /// <return>vždy true</return>
    public static bool OpenForm(int index, bool modal) {
        // otvaranie modálneho okna
        if (modal) {
            // Modal path: ShowDialog does not dispose the form when it closes, so Dispose is
            // called right after it returns.
            PageEditorForm frm = new PageEditorForm(index);
            frm.ShowDialog();
            frm.Dispose();
        }
        // otvaranie nemodálneho okna
        else {
            PageEditorForm frm = new PageEditorForm(index);
            // Non-modal path: the form becomes an MDI child of the form held in the session state.
            // Show returns at once, so the form is not disposed here.
            frm.MdiParent = (System.Windows.Forms.Form)AppConfig.Connections.SessionState.ssn.sna;
            frm.Show();
        }
        // The result is true on both paths, so callers cannot use it to tell whether the form
        // opened.
        return true;
    }

    private void PageEditorForm_Load(object sender, System.EventArgs e) {
        this.aet(this.Name);
        SetSearchText(StringTable.nmb(-1733824643));
        this.BindMainGrid(pagesView);
        // The add, edit, delete and save handlers are in PageEditorForm.cs. OnCanAdd always
        // answers false, and OnDelete and OnSave return false to stop the base operation.
        this.SetRefreshHandler(new RecordEditForm5.RefreshCallback(LoadPages));
        this.SetCanAddHandler(new RecordEditForm5.CanAddValidator(OnCanAdd));
        this.SetEditHandler(new RecordEditForm5.EditCallback(OnEdit));
        this.SetDeleteHandler(new RecordEditForm5.DeleteValidator(OnDelete));
        this.SetSaveHandler(new RecordEditForm5.SaveValidator(OnSave));
        // categoryTextBox is both the initial focus and the only required control. OnSave also
        // moves the focus back to it.
        this.SetFocusControl(this.categoryTextBox);
        this.RegisterRequiredControls(new System.Windows.Forms.Control[] { this.categoryTextBox });

        // zobrazenie dát v komponentoch
        GridHelper.SetMultiSelect(pagesView, true);

        this.ShowEditor2();
        // Next, the tab-change handler is called with null event args, which it never reads.
        // Because the designer selects primaryRecordsPage, this loads the primary records grid.
        this.ApplyPermissions();

        // naplnenie dát
        this.LinksTabControl_SelectedPageChanged(this, null);

        // Setting Owner to the base form's BrowseToolbar moves these four items off
        // pagesToolStrip. That strip keeps only its separator and is hidden below.
        openSelectedButton.Owner = this.BrowseToolbar;
        copyDropDown.Owner = this.BrowseToolbar;
        filterDropDown.Owner = this.BrowseToolbar;
        showValuesButton.Owner = this.BrowseToolbar;

        pagesToolStrip.Visible = false;

        this.SetEditAllowed(false);

        // Applies the designer's initial Checked state (true), so the key and value columns are
        // ordered and shown before the form first appears.
        this.ShowValuesButton_Click(this, null);

        // Five entries share a prefix and a lowercased localized word and differ only in suffix.
        // GetInfoText maps indexes 1 to 5 to Info1 to Info5 and every other index to an empty
        // string. ImportLinksButton_Click skips a source whose text is empty.
        string[] sources = {
            StringTable.nmb(-1734054850) + LocalizedResources.GetString1152().ToLower() + StringTable.nmb(-1734054860),
            StringTable.nmb(-1734054850) + LocalizedResources.GetString1152().ToLower() + StringTable.nmb(-1734054899),
            StringTable.nmb(-1734054850) + LocalizedResources.GetString1152().ToLower() + StringTable.nmb(-1734054886),
            StringTable.nmb(-1734054850) + LocalizedResources.GetString1152().ToLower() + StringTable.nmb(-1734054893),
            StringTable.nmb(-1734054850) + LocalizedResources.GetString1152().ToLower() + StringTable.nmb(-1734054808) };
        ComboBoxHelper.SetItemsFromArray(itemSourceComboBox, sources);
        ComboBoxHelper.InsertCategoryRow(itemSourceComboBox, ComboBoxHelper.ComboCategory.NotSelected);
        itemSourceComboBox.SelectedIndex = 0;
        // The profile and record combos reuse the item combo's list, so an index means the same
        // Info field in all three.
        ComboBoxHelper.CopyDataSourceTo(itemSourceComboBox, profileSourceComboBox);
        ComboBoxHelper.CopyDataSourceTo(itemSourceComboBox, recordSourceComboBox);

        // With -1 from the parameterless constructor, no specific row is requested.
        // RestoreImportSelection then overwrites the index 0 set above with the indexes saved at
        // the last close.
        this.SelectRowById(initialRowId);

        // natiahnutie naposledy zobrazených nastavení
        this.RestoreImportSelection();

        // deaktivujem nepotrebny panel kopírovania
        copyGroup.Visible = false;
    }

    /// <summary>
    /// OnFormClosingEvent - pri zatváraní okna
    /// </summary>
    private void PageEditorForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        // The three combo indexes are copied into the configuration before it is saved, so the
        // next Load can restore them.
        StoreImportSelection();

        AppConfig.vah().Save();
    }

    /// <summary>
    /// Natiahnutie naposledy použitých nastavení
    /// </summary>
    private void RestoreImportSelection() {
        // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for an index past the list. An
        // index of -1 leaves nothing selected.
        itemSourceComboBox.SelectedIndex = AppConfig.Connections.seb.ska;
        profileSourceComboBox.SelectedIndex = AppConfig.Connections.seb.skb;
        recordSourceComboBox.SelectedIndex = AppConfig.Connections.seb.skc;
    }

    private void StoreImportSelection() {
        AppConfig.Connections.seb.ska = itemSourceComboBox.SelectedIndex;
        AppConfig.Connections.seb.skb = profileSourceComboBox.SelectedIndex;
        AppConfig.Connections.seb.skc = recordSourceComboBox.SelectedIndex;
    }

    private void ApplyPermissions() {
        // When CanOpenMainForm is true, the inherited edit and delete buttons stay as they are.
        // Otherwise both are hidden.
        if (RecordRepository16.CanOpenMainForm()) {
            return;
        }

        EditItemButton.Visible = false;
        DeleteButton.Visible = false;
    }
    #endregion

    #region gridEvents
    private void LoadPages() {
        string query = string.Empty;

        // The All item builds a paging clause with -1 and two connection settings. Each kind item
        // asks PageStore5 for a query restricted to that ListKind.
        if (filterAllMenuItem.Checked) {
            query = PageStore5.BuildPagingClause(-1, AppConfig.Connections.AppSettings2.ConnectionString, AppConfig.Connections.sek.stc.ssk);
        }
        else if (filterPrimaryMenuItem.Checked) {
            query = PageStore5.SelectByKind(PageStore5.ListKind.Primary);
        }
        else if (filterSecondaryMenuItem.Checked) {
            query = PageStore5.SelectByKind(PageStore5.ListKind.Secondary);
        }
        else if (filterTertiaryMenuItem.Checked) {
            query = PageStore5.SelectByKind(PageStore5.ListKind.Tertiary);
        }
        else if (filterQuaternaryMenuItem.Checked) {
            query = PageStore5.SelectByKind(PageStore5.ListKind.Quaternary);
        }
        else if (filterQuinaryMenuItem.Checked) {
            query = PageStore5.SelectByKind(PageStore5.ListKind.Quinary);
        }

        // The grid binds to the first table of the returned DataSet by naming that table as
        // DataMember.
        this.pagesGrid.DataSource = DataAccess.FillDataSet(query, StringTable.nmb(-1733824643));
        this.pagesGrid.DataMember = ((System.Data.DataSet)this.pagesGrid.DataSource).Tables[0].TableName;

        // refresh
        this.UpdateRecordCount();
    }

    /// <summary>
    /// Walks row handles 0 to RowCount-1 and acts only on selected rows. For each selected page it
    /// calls the store routine of the active links tab with the focused linked id, or -1 in Unlink
    /// mode. For example, with pages 4 and 9 selected and item 12 focused on the items tab, Link
    /// calls hxo(12, 4) and then hxo(12, 9), while Unlink calls hxo(-1, 4) and hxo(-1, 9). The
    /// result is always true.
    /// </summary>
    private bool LinkSelectedPages(FetchMode mode) {
        for (int row = 0; row < this.pagesView.RowCount; row++) {
            if (this.pagesView.IsRowSelected(row)) {
                // Columns[...] looks the column up by field name, which is the same key as
                // pageIdColumn's FieldName. The text is converted to an int with -1 as the
                // fallback.
                int pageId = TextFormatter.ify(this.pagesView.GetRowCellValue(row, this.pagesView.Columns[StringTable.nmb(-1733848478)]).ToString(), -1);
                if (linksTabControl.SelectedTabPage == primaryRecordsPage) {
                    int recordId = -1;
                    if (mode == FetchMode.Link) {
                        recordId = GridHelper.GetFocusedCellInt(primaryRecordsView, primaryIdColumn);
                    }
                    // Only the primary tab passes the page id first, plus a third argument of
                    // true. The other tabs pass the linked id first.
                    RecordRepository6.hxn(pageId, recordId, true);
                }
                else if (linksTabControl.SelectedTabPage == secondaryRecordsPage) {
                    int recordId = -1;
                    if (mode == FetchMode.Link) {
                        recordId = GridHelper.GetFocusedCellInt(secondaryRecordsView, secondaryIdColumn);
                    }
                    RecordRepository6.RegisterPageVersion(recordId, pageId);
                }
                else if (linksTabControl.SelectedTabPage == itemsPage) {
                    int itemId = -1;
                    if (mode == FetchMode.Link) {
                        itemId = GridHelper.GetFocusedCellInt(itemsView, itemIdColumn);
                    }
                    RecordRepository6.hxo(itemId, pageId);
                }
                else if (linksTabControl.SelectedTabPage == profilesPage) {
                    int profileId = -1;
                    if (mode == FetchMode.Link) {
                        profileId = GridHelper.GetFocusedCellInt(profilesView, profileIdColumn);
                    }
                    RecordRepository6.hxp(profileId, pageId);
                }
                else if (linksTabControl.SelectedTabPage == gatewayPage) {
                    int gatewayId = -1;
                    if (mode == FetchMode.Link) {
                        gatewayId = GridHelper.GetFocusedCellInt(gatewayView, gatewayIdColumn);
                    }
                    // Gateway links go through PageStore5 instead of RecordRepository6.
                    PageStore5.HasRecordFor(pageId, gatewayId);
                }
            }
        }

        // refresh
        pagesGrid.BeginUpdate();
        // RefreshData runs inside BeginUpdate and EndUpdate so the grid repaints once.
        // RaiseRefresh then triggers the base form's refresh.
        pagesView.RefreshData();
        pagesGrid.EndUpdate();
        this.RaiseRefresh();
        return true;
    }

    private void LinkButton_Click(object sender, System.EventArgs e) {
        this.LinkSelectedPages(FetchMode.Link);
    }

    private void UnlinkButton_Click(object sender, System.EventArgs e) {
        this.LinkSelectedPages(FetchMode.Unlink);
    }

    /// <summary>
    /// Each links grid is queried only while its view is empty, so returning to a filled tab does
    /// not query again. A query that returns no rows leaves IsEmpty true, so that tab is queried
    /// again every time it is selected.
    /// </summary>
    private void LinksTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
        if (linksTabControl.SelectedTabPage == primaryRecordsPage) {
            pagesView.OptionsSelection.MultiSelect = true;
            if (primaryRecordsView.IsEmpty) {
                LoadPrimaryRecords();
            }
        }
        else if (linksTabControl.SelectedTabPage == secondaryRecordsPage) {
            pagesView.OptionsSelection.MultiSelect = true;
            if (secondaryRecordsView.IsEmpty) {
                LoadSecondaryRecords();
            }
        }
        else if (linksTabControl.SelectedTabPage == itemsPage) {
            pagesView.OptionsSelection.MultiSelect = true;
            if (itemsView.IsEmpty) {
                LoadItems();
            }
        }
        else if (linksTabControl.SelectedTabPage == profilesPage) {
            pagesView.OptionsSelection.MultiSelect = true;
            if (profilesView.IsEmpty) {
                LoadProfiles();
            }
        }
        else if (linksTabControl.SelectedTabPage == gatewayPage) {
            gatewayView.OptionsSelection.MultiSelect = true;
            if (gatewayView.IsEmpty) {
                LoadGatewayRecords();
            }
        }
    }

    private void PageEditorForm_Resize(object sender, System.EventArgs e) {
        // Keeps the split container as tall as the content panel. The secondary tab page gets the
        // height of the lower panel minus the links toolbar, for example 500 - 25 = 475.
        splitContainer.Height = ContentPanel.Height;
        secondaryRecordsPage.Height = splitContainer.Panel2.Height - linksToolStrip.Height;
    }
    #endregion
    #region userEvents
    private void UpsertButton_Click(object sender, System.EventArgs e) {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        // The designer limits upsertIndexUpDown to 0–9. No refresh follows, so the page grid is
        // not reloaded by this action.
        ContentRecords.UpsertRecord((int)upsertIndexUpDown.Value, upsertCheckBox.Checked);
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    private void MatchButton_Click(object sender, System.EventArgs e) {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        // The index is limited to 0–9 in the same way, and the match text is trimmed. RaiseRefresh
        // runs afterwards.
        ContentRecords.CountMatching((int)matchIndexUpDown.Value, matchTextBox.Text.Trim());
        this.RaiseRefresh();
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }

    private void UncheckFilterItems() {
        // The `as` cast relies on every entry in filterDropDown being a ToolStripMenuItem. The
        // designer adds only the seven filter menu items.
        foreach (System.Windows.Forms.ToolStripItem item in filterDropDown.DropDownItems) {
            (item as System.Windows.Forms.ToolStripMenuItem).Checked = false;
        }
    }

    /// <summary>
    /// All items are cleared first, then only the chosen one is checked. Any filter other than All
    /// shows its own text through a format string and turns the caption red, so an active filter
    /// stands out.
    /// </summary>
    private void SelectFilter(System.Windows.Forms.ToolStripMenuItem item) {
        UncheckFilterItems();
        if (item == filterAllMenuItem) {
            filterDropDown.Text = LocalizedResources.GetString0232();
            filterDropDown.ForeColor = System.Drawing.SystemColors.ControlText;
        }
        else {
            filterDropDown.Text = string.Format(StringTable.nmb(-1733824711), item.Text);
            filterDropDown.ForeColor = System.Drawing.Color.Red;
        }
        item.Checked = true;
    }

    private void FilterAllMenuItem_Click(object sender, System.EventArgs e) {
        this.SelectFilter(filterAllMenuItem);
        LoadPages();
    }

    private void FilterOtherMenuItem_Click(object sender, System.EventArgs e) {
        // Unlike the other filter handlers, this one does not call LoadPages, so the grid keeps
        // its current rows.
        this.SelectFilter(filterOtherMenuItem);
    }

    private void FilterPrimaryMenuItem_Click(object sender, System.EventArgs e) {
        this.SelectFilter(filterPrimaryMenuItem);
        LoadPages();
    }

    private void FilterSecondaryMenuItem_Click(object sender, System.EventArgs e) {
        this.SelectFilter(filterSecondaryMenuItem);
        LoadPages();
    }

    private void FilterTertiaryMenuItem_Click(object sender, System.EventArgs e) {
        this.SelectFilter(filterTertiaryMenuItem);
        LoadPages();
    }

    private void FilterQuaternaryMenuItem_Click(object sender, System.EventArgs e) {
        this.SelectFilter(filterQuaternaryMenuItem);
        LoadPages();
    }

    private void FilterQuinaryMenuItem_Click(object sender, System.EventArgs e) {
        this.SelectFilter(filterQuinaryMenuItem);
        LoadPages();
    }

    private void OpenSelectedButton_Click(object sender, System.EventArgs e) {
        // Collects the id text of every selected page row and passes the collection, with false,
        // to MainForm3.Open.
        System.Collections.Specialized.StringCollection ids = GridHelper.GetSelectedCellTextsByColumn(pagesView, pageIdColumn);
        MainForm3.Open(ids, false);
    }

    /// <summary>
    /// nastavenie viditelnosti stĺpcov s kľúčmi a hodnotami
    /// </summary>
    private void ShowValuesButton_Click(object sender, System.EventArgs e) {
        // pagesView has 43 columns: 23 fixed ones followed by 10 key/value pairs, so the first
        // pair starts at visible index 43 - 20 = 23. When the button is checked, key0 gets index
        // 23, value0 24, key1 25, and so on up to value9 at 42. When it is unchecked, only Visible
        // is cleared. Columns are found by a shared prefix plus the digit i.
        int visibleIndex = pagesView.Columns.Count - 20;
        for (int i = 0; i < 10; i++) {
            if (showValuesButton.Checked) {
                pagesView.Columns[StringTable.nmb(-1734072418) + i].VisibleIndex = visibleIndex++;
                pagesView.Columns[StringTable.nmb(-1734072337) + i].VisibleIndex = visibleIndex++;
            }
            pagesView.Columns[StringTable.nmb(-1734072418) + i].Visible = showValuesButton.Checked;
            pagesView.Columns[StringTable.nmb(-1734072337) + i].Visible = showValuesButton.Checked;
        }
        // The icon follows the checked state.
        showValuesButton.Image = showValuesButton.Checked ? (System.Drawing.Image)LocalizedResources.GetBitmap092() : (System.Drawing.Image)LocalizedResources.GetBitmap112();
    }

    #region kopírovanie záznamov
    /// <summary>
    /// Returns false, without changing the cursor, when no row is focused (id -1). Otherwise it
    /// copies the same source page pCount times and keeps only the last new id, which LocateByValue
    /// then focuses. For pCount 5, five copies are made and the message shows the page code and 5.
    /// </summary>
    private bool CopyPage(int pCount) {
        // id riadku v tabulke
        int pageId = GridHelper.GetFocusedCellInt(pagesView, pageIdColumn);
        string pageCode = GridHelper.GetFocusedCellText(pagesView, pageCodeColumn);

        // nie je vybraty ziaden zaznam
        if (pageId == -1) {
            return false;
        }

        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

        int newId = -1;
        // The menu handlers pass 1, 3, 5, 10, 50 or 100. A count of 0 would skip the loop and
        // leave newId at -1.
        for (int i = 0; i < pCount; i++) {
            newId = PageStore5.CopyRecord(pageId);
        }

        this.RaiseRefresh();

        // refresh
        this.pagesView.LocateByValue(0, pageIdColumn, newId);

        AppConfig.Connections.SessionState.ssn.sna.jvp(true);

        // DoEvents lets the refreshed grid repaint before the message is shown.
        System.Windows.Forms.Application.DoEvents();

        // info dialog o uspesnom vytvoreni kópií
        string message = LocalizedResources.GetString233();
        message = message.Replace(StringTable.nmb(-1733912217), pageCode);
        message = message.Replace(StringTable.nmb(-1733847253), pCount.ToString());
        Logger.tzj(message);

        this.Cursor = System.Windows.Forms.Cursors.Default;

        return true;
    }

    private void Copy1MenuItem_Click(object sender, EventArgs e) {
        this.CopyPage(1);
    }
    private void Copy3MenuItem_Click(object sender, EventArgs e) {
        this.CopyPage(3);
    }
    private void Copy5MenuItem_Click(object sender, EventArgs e) {
        this.CopyPage(5);
    }
    private void Copy10MenuItem_Click(object sender, EventArgs e) {
        this.CopyPage(10);
    }
    private void Copy50MenuItem_Click(object sender, EventArgs e) {
        this.CopyPage(50);
    }
    private void Copy100MenuItem_Click(object sender, EventArgs e) {
        this.CopyPage(100);
    }
    #endregion

    /// <summary>
    /// Turns a combo index into one of the page's Info1 to Info5 texts. Indexes 0, -1 and any
    /// others give an empty string, which the importer treats as "skip this source".
    /// </summary>
    private static string GetInfoText(PageStore5.PageRecord page, int source) {
        switch (source) {
            case 1:
                return page.Info1;
            case 2:
                return page.Info2;
            case 3:
                return page.Info3;
            case 4:
                return page.Info4;
            case 5:
                return page.Info5;
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Reads every page id from the DefaultLabel query and reloads each full record with Find. The
    /// three combo indexes are read once, before the loop. For each source with non-empty text, it
    /// looks up an item, a profile or a record by that text.
    /// </summary>
    private void ImportLinksButton_Click(object sender, System.EventArgs e) {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = DataAccess.ExecuteReader3(PageStore5.DefaultLabel(), connection);
        PageStore5.PageRecord page;
        PageStore5.Reset(out page);
        int itemSource = itemSourceComboBox.SelectedIndex;
        int profileSource = profileSourceComboBox.SelectedIndex;
        int recordSource = recordSourceComboBox.SelectedIndex;
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        try {
            while (reader.Read()) {
                int pageId = DataAccess.GetInt(reader, StringTable.nmb(-1733848478));
                page = PageStore5.Find(pageId);

                string itemText = GetInfoText(page, itemSource);
                if (itemText != string.Empty) {
                    // When no item matches (-1), a new item row is saved, titled from the text and
                    // with the text as its category. Otherwise the existing item is linked with
                    // the same hxo call the items tab uses.
                    int itemId = ItemRecords.FindItemId(DataAccess.EditMode.Insert, -1, itemText, string.Empty);
                    if (itemId == -1) {
                        ItemRecords.ItemRow item;
                        ItemRecords.InitItemRow(out item);
                        item.Code = StringTable.nmb(-1733908956);
                        item.res = StringTable.nmb(-1733906728);
                        item.Title = TextFormatter.igd(itemText);
                        item.Category = itemText;
                        ItemRecords.SaveItemRow(item);
                    }
                    else {
                        RecordRepository6.hxo(itemId, pageId);
                    }
                }

                string profileText = GetInfoText(page, profileSource);
                if (profileText != string.Empty) {
                    // Same pattern for profiles: a miss creates a profile whose Address is the
                    // text, and a hit is linked through hxp.
                    int profileId = ProfileStore2.RecordOutcome(DataAccess.EditMode.Insert, -1, profileText);
                    if (profileId == -1) {
                        ProfileStore2.ProfileData profile;
                        ProfileStore2.odo(out profile);
                        profile.Code = StringTable.nmb(-1733908956);
                        profile.Title = StringTable.nmb(-1733908956);
                        profile.Address = profileText;
                        ProfileStore2.InitializeProfile(profile);
                    }
                    else {
                        RecordRepository6.hxp(profileId, pageId);
                    }
                }

                string recordText = GetInfoText(page, recordSource);
                if (recordText != string.Empty) {
                    // Records are only linked when found. A miss creates nothing.
                    int recordId = RecordRepository16.FindMatchingRecord(DataAccess.EditMode.Insert, -1, string.Empty, string.Empty, recordText);
                    if (recordId != -1) {
                        RecordRepository6.RegisterPageVersion(recordId, pageId);
                    }
                }
            }
        }
        finally {
            // The reader and the borrowed connection are closed together, and the cursor is
            // restored even if a lookup throws.
            DataAccess.CloseReader(connection, reader);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
    #endregion
}
