/*
 * Fills the object tree and imports rows from the import grid into stored records. Three radio
 * buttons choose which kind of object the tree lists. ReloadTree builds the top-level nodes, then
 * adds the routines branch, a summary node and the bookmarks branch. OnBeforeExpand loads the
 * children of a node the first time it is opened. Bookmarks are stored through DetailGateway and
 * shown under bookmarksNode, and drag and drop moves child nodes onto the bookmarks branch or into
 * the detail editor. The routinesNode, bookmarksNode and summaryNode fields keep the special
 * branches so that later handlers can find, count or remove them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm4 : RecordEditForm5
{
    /// <summary>
    /// Checks each row of the import grid, creates or updates one record for every row that passes,
    /// and writes a status text and image back into the row's DataRow. Looking up or creating the
    /// profile and the two category items happens before isValid is checked, so it runs for invalid
    /// rows too.
    /// </summary>
    void ImportRows(object sender, EventArgs e)
    {
        // Returns at once when no data is bound to the grid, so the cursor and progress bar are
        // left as they were.
        if (fifthGrid.DataSource == null) { return; }
        string notReadyText = StringTable.nmb(-1733848487);

        // The finally block at the end puts the cursor back even if saving a row throws.
        this.Cursor = Cursors.WaitCursor;

        // Shows the status columns that the loop fills for each row.
        fifthColumn20.Visible = true;
        messageColumn.Visible = true;

        fourthProgressBar.Value = 0;
        // Takes one step per grid row, so the bar is full once the last row has been handled.
        fourthProgressBar.Maximum = fifthView.RowCount;
        fourthProgressBar.Step = 1;

        try
        {
            // Loop through grid
            for (int i = 0; i < fifthView.RowCount; i++)
            {
                fourthProgressBar.PerformStep();

                bool isValid = true;
                string message = string.Empty;

                DataRow row = fifthView.GetDataRow(i);

                string typeText = GridHelper.GetCellText(fifthView, i, fifthColumn21).Trim();
                // The type text must equal one of four StringTable entries. Any other text, or an
                // empty cell, marks the row as not ready in its status field and makes it invalid.
                if (typeText == string.Empty || (typeText != StringTable.nmb(-1733908007) && typeText != StringTable.nmb(-1733909036) && typeText != StringTable.nmb(-1733908593) && typeText != StringTable.nmb(-1733847146)))
                {
                    row[StringTable.nmb(-1733850063)] = notReadyText;
                    isValid = false;
                    // Each failed check replaces message, so a later failure overwrites the text
                    // of an earlier one.
                    message = LocalizedResources.GetString088();
                }

                string pageText = GridHelper.GetCellText(fifthView, i, fifthColumn22).Trim();
                // A result of -1 means the page name matched nothing, and the row becomes invalid.
                int pageId = PageStore4.ExecuteNamedQuery(pageText);
                if (pageId == -1)
                {
                    isValid = false;
                    message = LocalizedResources.GetString089();
                    // Puts the text that failed into the message template wherever the StringTable
                    // placeholder appears.
                    message = message.Replace(StringTable.nmb(-1733912217), pageText);
                }

                string reportText = GridHelper.GetCellText(fifthView, i, fifthColumn23).Trim();
                // As with the page, -1 from the report lookup makes the row invalid.
                int reportId = ReportDataAccess.ExecuteQueryByName(reportText);
                if (reportId == -1)
                {
                    isValid = false;
                    message = LocalizedResources.GetString092();
                    message = message.Replace(StringTable.nmb(-1733912217), reportText);
                }

                string summaryText = GridHelper.GetCellText(fifthView, i, fifthColumn1).Trim();
                // An empty summary makes the row invalid, and the message names the column by its
                // caption.
                if (summaryText == string.Empty)
                {
                    isValid = false;
                    message = LocalizedResources.GetString094();
                    message = message.Replace(StringTable.nmb(-1733912217), fifthColumn1.Caption);
                }

                // Both keys come from the same field-name cell and the same StringTable entry,
                // passed to two different TextFormatter helpers. Their combined lookup result is
                // stored later in two record fields.
                string firstKey = TextFormatter.iga(GridHelper.GetCellText(fifthView, i, fieldNameColumn).Trim(), StringTable.nmb(-1733903347), false);
                string secondKey = TextFormatter.ify(GridHelper.GetCellText(fifthView, i, fieldNameColumn).Trim(), StringTable.nmb(-1733903347), false);
                int keyId = RecordRepository16.FindIdByKeys(string.Empty, firstKey, secondKey);

                int profileId = -1;
                string addressText = GridHelper.GetCellText(fifthView, i, fifthColumn3).Trim();
                ProfileStore2.ProfileData profile;
                // A profile is only looked up or created when the address cell holds text.
                // Otherwise profileId stays -1.
                if (addressText != string.Empty)
                {
                    ProfileStore2.odo(out profile);
                    profile.Id = -1;
                    profile.Code = StringTable.nmb(-1733907622);
                    profile.Address = addressText;
                    // When this lookup returns -1, InitializeProfile is called with the filled
                    // profile and its return value becomes profileId.
                    profileId = ProfileStore2.RecordOutcome(DataAccess.EditMode.Insert, -1, addressText);
                    if (profileId == -1)
                    {
                        profileId = ProfileStore2.InitializeProfile(profile);
                    }
                }

                int categoryId = -1;
                string categoryText = GridHelper.GetCellText(fifthView, i, fifthColumn2).Trim();
                ItemRecords.ItemRow categoryRow;
                // The category item is first looked up by category and title, and it is only saved
                // as a new item when the lookup gives -1. An empty cell leaves categoryId at -1.
                if (categoryText != string.Empty)
                {
                    ItemRecords.InitItemRow(out categoryRow);
                    categoryRow.Id = -1;
                    categoryRow.Code = StringTable.nmb(-1733907622);
                    categoryRow.res = StringTable.nmb(-1733906728);
                    categoryRow.Category = categoryText;
                    categoryRow.Title = TextFormatter.igd(categoryText);
                    categoryRow.Origin = StringTable.nmb(-1733902992);
                    categoryId = ItemRecords.FindItemId(DataAccess.EditMode.Insert, -1, categoryRow.Category, categoryRow.Title);
                    if (categoryId == -1)
                    {
                        categoryId = ItemRecords.SaveItemRow(categoryRow);
                    }
                }

                int subCategoryId = -1;
                // categoryText is reused for the sub-category cell. This item uses a different
                // StringTable value for res but otherwise follows the same find-or-save steps.
                categoryText = GridHelper.GetCellText(fifthView, i, fifthColumn24).Trim();
                ItemRecords.ItemRow subCategoryRow;
                if (categoryText != string.Empty)
                {
                    ItemRecords.InitItemRow(out subCategoryRow);
                    subCategoryRow.Id = -1;
                    subCategoryRow.Code = StringTable.nmb(-1733907622);
                    subCategoryRow.res = StringTable.nmb(-1733938093);
                    subCategoryRow.Category = categoryText;
                    subCategoryRow.Title = TextFormatter.igd(categoryText);
                    subCategoryRow.Origin = StringTable.nmb(-1733902992);
                    subCategoryId = ItemRecords.FindItemId(DataAccess.EditMode.Insert, -1, subCategoryRow.Category, subCategoryRow.Title);
                    if (subCategoryId == -1)
                    {
                        subCategoryId = ItemRecords.SaveItemRow(subCategoryRow);
                    }
                }

                string recordText = GridHelper.GetCellText(fifthView, i, fifthColumn5).Trim();
                // The record text is required, and it is also the value used to find an existing
                // record.
                if (recordText == string.Empty)
                {
                    isValid = false;
                    message = LocalizedResources.GetString094();
                    message = message.Replace(StringTable.nmb(-1733912217), fifthColumn5.Caption);
                }

                // -1 means no record matches the text, so a new one is inserted. Any other id is
                // loaded and updated.
                int recordId = RecordRepository6.hxo(recordText);
                bool isNew = recordId == -1;
                ReportDataAccess.ReportRecord report;
                RecordRepository6.RecordData record;
                // Records are only written for rows that passed every check.
                if (isValid)
                {
                    ReportDataAccess.Reset(out report);
                    // The report is loaded with 1 here. The else branch below loads it again with
                    // 2 to get a second description.
                    report = ReportDataAccess.LoadRecord(reportId, 1);
                    RecordRepository6.ResetRecord(out record);
                    if (!isNew)
                    {
                        // For an existing record its stored values are loaded first, so the fields
                        // below overwrite only the listed values and keep the rest.
                        record = RecordRepository6.LoadRecord(recordId);
                    }
                    record.Code = StringTable.nmb(-1733907622);
                    record.Title = typeText.ToUpper();
                    if (summaryText != string.Empty)
                    {
                        record.Summary = summaryText;
                        record.Description = record.Summary;
                    }
                    else
                    {
                        record.Summary = report.Description;
                        report = ReportDataAccess.LoadRecord(reportId, 2);
                        record.Description = report.Description;
                    }
                    // These defaults, along with the tag and rank copied from the report, are set
                    // only when a record is created. An existing record keeps its own values for
                    // them.
                    if (isNew)
                    {
                        record.Tag = StringTable.nmb(-1733908781);
                        record.Width = 1;
                        record.Height = 1;
                        record.hzx = StringTable.nmb(-1733903097);
                        record.hzy = StringTable.nmb(-1733902992);
                        record.iae = report.Tag;
                        record.iaf = report.Rank;
                        record.hzz = StringTable.nmb(-1733903097);
                        record.iaa = StringTable.nmb(-1733902992);
                        record.iab = StringTable.nmb(-1733903097);
                        record.iad = StringTable.nmb(-1733902992);
                    }
                    record.iap = GridHelper.GetCellText(fifthView, i, defaultValueColumn).Trim();
                    record.iaq = GridHelper.GetCellText(fifthView, i, collationColumn).Trim();
                    record.iag = recordText;
                    record.iah = GridHelper.GetCellText(fifthView, i, fifthColumn6).Trim();
                    record.iai = GridHelper.GetCellText(fifthView, i, fifthColumn7).Trim();
                    record.iam = GridHelper.GetCellText(fifthView, i, fifthColumn8).Trim();
                    record.ial = GridHelper.GetCellText(fifthView, i, fifthColumn25).Trim();
                    record.iax = Clock.gxd(GridHelper.GetCellText(fifthView, i, fifthColumn11).Trim());
                    record.iay = Clock.gxd(GridHelper.GetCellText(fifthView, i, fifthColumn12).Trim());
                    record.iaz = Clock.gxd(GridHelper.GetCellText(fifthView, i, fifthColumn13).Trim());
                    record.iba = Clock.gxd(GridHelper.GetCellText(fifthView, i, fifthColumn14).Trim());
                    record.ibc = Clock.gxd(GridHelper.GetCellText(fifthView, i, fifthColumn19).Trim());
                    record.iat = TextFormatter.ToDouble(GridHelper.GetCellText(fifthView, i, fifthColumn15).Trim());
                    // Reads the cell as an int and uses 24 when the cell does not give one.
                    record.ias = GridHelper.GetCellIntOrDefault(fifthView, i, fifthColumn16, 24);
                    record.ibm = StringTable.nmb(-1733902992);
                    record.ibn = GridHelper.GetCellText(fifthView, i, commentColumn).Trim();
                    record.ibo = GridHelper.GetCellText(fifthView, i, descriptionColumn).Trim();
                    record.iby = categoryId;
                    record.ibz = subCategoryId;
                    record.icb = keyId;
                    // Both fields get the same id from the key lookup above.
                    record.ica = keyId;
                    record.icd = profileId;
                    record.ibx = report.Id;
                    // A new record gets Id -1 and ibu 0 before it is saved, and the id that
                    // SaveRecord returns replaces the -1 in recordId. An update keeps the id that
                    // was found by the lookup.
                    if (isNew)
                    {
                        record.Id = -1;
                        record.ibu = 0;
                        recordId = RecordRepository6.SaveRecord(record);
                    }
                    else
                    {
                        RecordRepository6.UpdateRecord(record);
                    }
                }

                Image statusImage = null;
                // The success icon and text need a valid row and an id other than -1. For example,
                // a valid new row whose SaveRecord returns -1 is still marked as failed.
                if (isValid && recordId != -1)
                {
                    statusImage = LocalizedResources.GetBitmap042();
                    row[StringTable.nmb(-1733906451)] = LocalizedResources.GetString095();
                }
                else
                {
                    statusImage = LocalizedResources.LoadImage237();
                    row[StringTable.nmb(-1733906451)] = LocalizedResources.GetString096();
                }
                row[StringTable.nmb(-1733824726)] = statusImage;
            }
        }

        finally
        {
            this.Cursor = Cursors.Default;
        }
    }
    void LoadTargetCombo(object sender, EventArgs e)
    {
        // Uses -1 as the period id when nothing is selected in the period combo.
        int periodId = ComboBoxHelper.GetSelectedIdOr(periodCombo, -1);
        // Fills the filter combo with the range query for the current language index and the
        // selected period, including every category.
        ComboBoxHelper.LoadLookup(filterCombo1, ReportDataAccess.BuildRangeClause(LanguageInfo.GetCurrentIndex(), periodId)
            , StringTable.nmb(-1733823851), StringTable.nmb(-1733823746), ComboBoxHelper.ComboCategory.All);
    }
    /// <summary>
    /// Rebuilds the whole tree for the object kind the radio buttons select. It sets keyColumnName
    /// and labelColumnName, which the read loop below uses.
    /// </summary>
    public void ReloadTree()
    {
        string tScript = string.Empty;
        Image rootImage = null;

        // The three checks are separate ifs. If more than one radio were checked the last one
        // would win, and if none is checked tScript stays empty.
        if (choiceRadio3.Checked)
        {
            tScript = ItemRecords.BuildTextFilter(StringTable.nmb(-1733906728), AppConfig.Connections.AppSettings2.ConnectionString, flagCheckBox3.Checked);
            keyColumnName = StringTable.nmb(-1733906736);
            labelColumnName = StringTable.nmb(-1733906881);
            detailsTab.Text = choiceRadio3.Text;
            rootImage = LocalizedResources.uwk();
        }
        if (choiceRadio2.Checked)
        {
            tScript = ProfileStore2.BuildOrderClause(AppConfig.Connections.AppSettings2.ConnectionString, flagCheckBox3.Checked);
            keyColumnName = StringTable.nmb(-1733906918);
            labelColumnName = StringTable.nmb(-1733906839);
            detailsTab.Text = choiceRadio2.Text;
            rootImage = LocalizedResources.BitmapResource015();
        }
        if (choiceRadio1.Checked)
        {
            tScript = RecordRepository16.BuildOrderClause(AppConfig.Connections.AppSettings2.ConnectionString, flagCheckBox3.Checked);
            keyColumnName = StringTable.nmb(-1733824054);
            labelColumnName = StringTable.nmb(-1733910448);
            detailsTab.Text = choiceRadio1.Text;
            rootImage = LocalizedResources.LoadImage090();
        }

        // Clearing the nodes also detaches the old routines and bookmarks branches. The rebuild
        // calls below create them again.
        objectTree.Nodes.Clear();
        objectTree.BeginUpdate();
        detailsTab.Image = rootImage;

        // The order of the images fixes the index used by each node. 0 is the root image of the
        // chosen kind, 1 and 2 are used for child nodes, 3 for the routines branch, 4 for
        // bookmarks and 5 for the summary node.
        imageList.Images.Clear();
        imageList.ColorDepth = ColorDepth.Depth32Bit;
        imageList.Images.Add(rootImage);
        imageList.Images.Add(LocalizedResources.LoadImage013());
        imageList.Images.Add(LocalizedResources.GetImage19());
        imageList.Images.Add(LocalizedResources.LoadImage235());
        imageList.Images.Add(LocalizedResources.GetBitmap382());
        objectTree.ImageList = imageList;

        DbConnection oConnection = ConnectionPool.BorrowConnection();
        DbDataReader odr = null;

        try
        {
            TreeNode rootNode = null;
            odr = DataAccess.ExecuteReader3(tScript, oConnection);
            string key;
            while (odr.Read())
            {
                // Several reader rows can share a key. Find checks the top level so that each key
                // gets only one node, labelled from the first row that has it.
                key = odr[keyColumnName].ToString();
                rootNode = null;
                if (objectTree.Nodes.Find(key, false).Length > 0)
                {
                    rootNode = objectTree.Nodes.Find(key, false)[0];
                }
                if (rootNode == null)
                {
                    rootNode = objectTree.Nodes.Add(key, odr[labelColumnName].ToString(), 0);
                    // Adds a placeholder child so the node can be expanded. OnBeforeExpand spots
                    // this single placeholder by its name and replaces it with the real children.
                    rootNode.Nodes.Add(StringTable.nmb(-1733848495), StringTable.nmb(-1733849778), 1);
                }
            }

            // The counting runs before the routines, summary and bookmarks nodes are added, so
            // rootCount covers only the object nodes. For example, 12 keys give 12 on the tab
            // text.
            int rootCount = 0;
            for (int i = 0; i < objectTree.Nodes.Count; i++)
            {
                if (objectTree.Nodes[i].Parent == null)
                {
                    objectTree.Nodes[i].Text += string.Format(StringTable.nmb(-1733824711), objectTree.Nodes[i].GetNodeCount(true));
                    rootCount++;
                }
            }
            detailsTab.Text += string.Format(StringTable.nmb(-1733824711), rootCount);

            // Adds the routines branch after the object nodes, if its check box is ticked.
            RebuildRoutines(this, null);

            // Inserting at index 0 puts the summary node first, so the selection below lands on
            // it.
            summaryNode = objectTree.Nodes.Insert(0, StringTable.nmb(-1733848495), StringTable.nmb(-1733824758)
                + LocalizedResources.GetString236() + StringTable.nmb(-1733824766), 5);
            summaryNode.SelectedImageIndex = 5;

            // The bookmarks branch is appended last and is not part of rootCount.
            RebuildBookmarks(this, null);

            if (objectTree.Nodes.Count > 0) { objectTree.SelectedNode = objectTree.Nodes[0]; }
            objectTree.EndUpdate();
        }
        finally
        {
            // Runs even when the query throws, so the borrowed connection is always handed to
            // CloseReader.
            DataAccess.CloseReader(oConnection, odr);
        }
    }
    void OnTreeRefreshRequested(object sender, EventArgs e)
    {
        // IsLoading blocks rebuilds while the form is loading. The same guard is used by every
        // radio handler below.
        if (!this.IsLoading())
        {
            ReloadTree();
        }
    }

    /// <summary>
    /// Adds the bookmarks branch at the end of the tree when the check box is ticked and removes it
    /// when the box is cleared. ReloadTree also calls it after clearing the tree.
    /// </summary>
    void RebuildBookmarks(object sender, EventArgs e)
    {
        if (this.IsLoading()) { return; }

        if (bookmarksCheck.Checked)
        {
            DbConnection oConnection = ConnectionPool.BorrowConnection();
            DbDataReader odr = null;

            try
            {
                objectTree.BeginUpdate();
                // Image 4 is the bookmarks entry in the image list that ReloadTree built, and the
                // branch keeps that image when selected.
                bookmarksNode = objectTree.Nodes.Add(StringTable.nmb(-1733824742), StringTable.nmb(-1733824758)
                    + LocalizedResources.GetString0552() + StringTable.nmb(-1733824766), 4);
                bookmarksNode.SelectedImageIndex = bookmarksNode.ImageIndex;
                odr = DataAccess.ExecuteReader3(PageStore5.BuildFilterClause(AppConfig.Connections.AppSettings2.ConnectionString), oConnection);
                while (odr.Read())
                {
                    // Each child's text is built from three reader columns with a StringTable
                    // format. The node name comes from a fourth column, and tree code later turns
                    // that name back into an int id.
                    string itemText = string.Format(StringTable.nmb(-1733824749), odr[StringTable.nmb(-1733906478)].ToString()
                    , odr[StringTable.nmb(-1733906605)].ToString(), odr[StringTable.nmb(-1733909610)].ToString());
                    TreeNode bookmarkNode = bookmarksNode.Nodes.Add(odr[StringTable.nmb(-1733848478)].ToString(), itemText, 1);
                    bookmarkNode.SelectedImageIndex = 2;
                }
                // Appends the child count to the branch text once, after all rows have been read.
                // UpdateBookmarkHeader later rewrites the whole text.
                bookmarksNode.Text += string.Format(StringTable.nmb(-1733824711), bookmarksNode.GetNodeCount(true));
                objectTree.EndUpdate();
            }
            finally
            {
                DataAccess.CloseReader(oConnection, odr);
            }
        }
        else
        {
            // Clearing the field lets UpdateBookmarkHeader, OnNodeSelected and the drag handlers
            // see that there is no bookmarks branch.
            if (bookmarksNode != null) objectTree.Nodes.Remove(bookmarksNode);
            bookmarksNode = null;
        }
    }
    /// <summary>
    /// Same as RebuildBookmarks but for the routines branch. The query depends on the selected
    /// radio, checked in the order 3, 2, 1.
    /// </summary>
    void RebuildRoutines(object sender, EventArgs e)
    {
        if (this.IsLoading()) { return; }

        if (flagCheckBox1.Checked)
        {
            string tScript = string.Empty;

            if (choiceRadio3.Checked)
            {
                tScript = PageStore5.BuildNameFilter(AppConfig.Connections.AppSettings2.ConnectionString);
            }
            else if (choiceRadio2.Checked)
            {
                tScript = PageStore5.BuildCodeFilter(AppConfig.Connections.AppSettings2.ConnectionString);
            }
            else if (choiceRadio1.Checked)
            {
                tScript = PageStore5.BuildTitleFilter(AppConfig.Connections.AppSettings2.ConnectionString);
            }

            DbConnection oConnection = ConnectionPool.BorrowConnection();
            DbDataReader odr = null;

            try
            {
                objectTree.BeginUpdate();
                // Image 3 is the routines entry in the image list.
                routinesNode = objectTree.Nodes.Add(StringTable.nmb(-1733824668), StringTable.nmb(-1733824758)
                    + LocalizedResources.GetString1832() + StringTable.nmb(-1733824766), 3);
                routinesNode.SelectedImageIndex = routinesNode.ImageIndex;
                odr = DataAccess.ExecuteReader3(tScript, oConnection);
                while (odr.Read())
                {
                    string itemText = string.Format(StringTable.nmb(-1733824749), odr[StringTable.nmb(-1733906478)].ToString()
                    , odr[StringTable.nmb(-1733906605)].ToString(), odr[StringTable.nmb(-1733909610)].ToString());
                    TreeNode routineNode = routinesNode.Nodes.Add(odr[StringTable.nmb(-1733848478)].ToString(), itemText, 1);
                    routineNode.SelectedImageIndex = 2;
                }
                routinesNode.Text += string.Format(StringTable.nmb(-1733824711), routinesNode.GetNodeCount(true));
                objectTree.EndUpdate();
            }
            finally
            {
                DataAccess.CloseReader(oConnection, odr);
            }
        }
        else
        {
            if (routinesNode != null) objectTree.Nodes.Remove(routinesNode);
            routinesNode = null;
        }
    }

    // ------------------------------ TreeView Methods ----------------------------------
    void OnExpandAllClicked(object sender, EventArgs e)
    {
        objectTree.ExpandAll();
    }
    void OnCollapseAllClicked(object sender, EventArgs e)
    {
        objectTree.CollapseAll();
        // Selects the first top-level node after collapsing, so some node stays selected.
        if (objectTree.Nodes.Count > 0) { objectTree.SelectedNode = objectTree.Nodes[0]; }
    }
    void OnAddBookmarkClicked(object sender, EventArgs e)
    {
        // The bookmarks box is ticked first. AddBookmark only adds a tree node when bookmarksNode
        // already exists.
        bookmarksCheck.Checked = true;
        // Level > 0 limits bookmarking to child nodes. Top-level nodes cannot be bookmarked.
        if (objectTree.SelectedNode != null && objectTree.SelectedNode.Level > 0)
        {
            int itable_code = TextFormatter.ify(objectTree.SelectedNode.Name, -1);
            this.AddBookmark(itable_code, objectTree.SelectedNode);
        }

        bookmarksNode.ExpandAll();
    }
    /// <summary>
    /// Stores a bookmark for icode under the current connection string and mirrors it in the tree.
    /// The scalar query returns -1 when no entry with that code and connection string exists, so a
    /// repeated bookmark is skipped and the tree is left unchanged.
    /// </summary>
    void AddBookmark(int icode, TreeNode node)
    {
        DetailGateway.DetailData pEntry; DetailGateway.ResetDetail(out pEntry);
        pEntry.Id = -1;
        pEntry.Code = StringTable.nmb(-1733824481);
        pEntry.Title = StringTable.nmb(-1733822886);
        pEntry.Tier = StringTable.nmb(-1733902992);
        pEntry.Priority = icode;
        // Storing the connection string in Group ties each bookmark to the database it was made
        // for. The same value is passed to the lookup below.
        pEntry.Group = AppConfig.Connections.AppSettings2.ConnectionString;

        if (DetailGateway.ExecuteDetailScalarQuery(DataAccess.EditMode.Insert, -1
            , StringTable.nmb(-1733824481), icode, AppConfig.Connections.AppSettings2.ConnectionString) == -1)
        {
            DetailGateway.InsertDetail(pEntry);
            if (bookmarksNode != null)
            {
                // The new bookmark node reuses the source node's name and text, so its id can be
                // read back the same way as the original's.
                TreeNode newBookmarkNode = bookmarksNode.Nodes.Add(node.Name, node.Text, 1);
                newBookmarkNode.SelectedImageIndex = 2;
            }
            UpdateBookmarkHeader();
        }
    }
    void OnRemoveBookmarkClicked(object sender, EventArgs e)
    {
        if (objectTree.SelectedNode != null && objectTree.SelectedNode.Level > 0)
        {
            // Deletes the stored entry for the id parsed from the node name, with -1 when the name
            // gives no id. The node is then removed from the tree and the header is recounted.
            DetailGateway.CheckDetailCondition(StringTable.nmb(-1733824643)
                , TextFormatter.ify(objectTree.SelectedNode.Name, -1)
                , AppConfig.Connections.AppSettings2.ConnectionString);

            objectTree.Nodes.Remove(objectTree.SelectedNode);
            UpdateBookmarkHeader();
        }
    }
    /// <summary>
    /// Rewrites the full bookmarks text from the format string and the current count, so repeated
    /// calls do not add counts on top of each other. It does nothing when the branch is missing or
    /// not visible.
    /// </summary>
    void UpdateBookmarkHeader()
    {
        if (bookmarksNode != null && bookmarksNode.IsVisible)
        {
            bookmarksNode.Text = string.Format(StringTable.nmb(-1733824691), LocalizedResources.GetString0552(), bookmarksNode.GetNodeCount(true));
        }
    }

    void OnTableRadioChanged(object sender, EventArgs e)
    {
        if (!this.IsLoading())
        {
            ReloadTree();
        }
    }
    void OnViewRadioChanged(object sender, EventArgs e)
    {
        if (!this.IsLoading())
        {
            ReloadTree();
        }
    }
    void OnProcedureRadioChanged(object sender, EventArgs e)
    {
        if (!this.IsLoading())
        {
            ReloadTree();
        }
    }

    void OnNodeSelected(object sender, TreeViewEventArgs e)
    {
        if (objectTree.SelectedNode == null) { return; }

        // Delete works only on child nodes outside the bookmarks branch. lastToolButton4 works
        // only on bookmark children, and OK works on any non-root node.
        deleteButton.Enabled = objectTree.SelectedNode.Parent != null && objectTree.SelectedNode.Parent != bookmarksNode;
        lastToolButton4.Enabled = bookmarksNode != null && objectTree.SelectedNode.Parent == bookmarksNode;
        okButton.Enabled = !(objectTree.SelectedNode.Parent == null);
    }
    void OnTreeBackgroundClick(object sender, EventArgs e)
    {
    }

    void OnTreeDragDrop(object sender, DragEventArgs e)
    {
        // Only data in the StringTable tree-node format is handled. The dragged node is bookmarked
        // by the id parsed from its name.
        if (e.Data.GetDataPresent(StringTable.nmb(-1733824685), false))
        {
            TreeNode nTreenode = (TreeNode)e.Data.GetData(StringTable.nmb(-1733824685));
            ((TreeView)sender).PointToClient(new Point(e.X, e.Y));

            int iLocationNodeID = TextFormatter.ify(nTreenode.Name, -1);
            this.AddBookmark(iLocationNodeID, nTreenode);
        }
    }
    void OnTreeDragEnter(object sender, DragEventArgs e)
    {
        TreeNode nTreenode = e.Data.GetData(StringTable.nmb(-1733824685)) as TreeNode;

        // Allows a drop only for child nodes that are not already bookmarks, so a bookmark cannot
        // be dropped on the tree again.
        if (nTreenode != null && nTreenode.Parent != null && nTreenode.Parent != bookmarksNode)
        {
            e.Effect = DragDropEffects.Move;
        }
        else
            e.Effect = DragDropEffects.None;
    }
    void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
    {
        Font nodeFont = null;

        // Top-level nodes are drawn bold at the tree's font size. Child nodes are drawn one point
        // smaller in blue.
        if (e.Node.Parent == null)
        {
            nodeFont = new Font(objectTree.Font.Name, objectTree.Font.Size, FontStyle.Bold);
        }
        else if (e.Node.Parent != null)
        {
            nodeFont = new Font(objectTree.Font.Name, objectTree.Font.Size - 1.0f, FontStyle.Regular);
            e.Node.ForeColor = Color.Blue;
        }

        e.Node.NodeFont = nodeFont;
        // DrawDefault lets the tree draw the node itself, using the font and color set above.
        e.DrawDefault = true;
    }
    void OnItemDrag(object sender, ItemDragEventArgs e)
    {
        if (e.Item == null) { return; }

        TreeNode nTreenode = (TreeNode)e.Item;
        // Only child nodes can be dragged. Top-level nodes never start a drag.
        if (nTreenode.Parent != null)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }
    }

    /// <summary>
    /// A child node dropped on the grid is selected, the edit page is shown, and the detail grid is
    /// loaded for the node's id before LoadRecord runs.
    /// </summary>
    void OnGridDragDrop(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(StringTable.nmb(-1733824685), false))
        {
            TreeNode nTreenode = (TreeNode)e.Data.GetData(StringTable.nmb(-1733824685));
            if (nTreenode != null)
            {
                objectTree.SelectedNode = nTreenode;
                if (objectTree.SelectedNode != null)
                {
                    EditPage.PageVisible = true;
                    TabControl.SelectedTabPage = EditPage;

                    int itable_code = TextFormatter.tnq(objectTree.SelectedNode.Name);
                    string tScript = RecordRepository6.hxo(itable_code, AppConfig.Connections.AppSettings2.ConnectionString
                        , LanguageInfo.GetCurrentIndex());
                    detailGrid.DataSource = DataAccess.FillDataSet(tScript, StringTable.nmb(-1733824481));
                    // Binds the grid to the first table of the filled DataSet.
                    detailGrid.DataMember = ((DataSet)detailGrid.DataSource).Tables[0].TableName;

                    LoadRecord();
                }
            }
        }
    }
    void OnGridDragEnter(object sender, DragEventArgs e)
    {
        TreeNode nTreenode = e.Data.GetData(StringTable.nmb(-1733824685)) as TreeNode;

        // Unlike the tree drop, the grid also accepts bookmark children, since only top-level
        // nodes are refused.
        if (nTreenode != null && nTreenode.Parent != null)
        {
            e.Effect = DragDropEffects.Move;
        }
        else
            e.Effect = DragDropEffects.None;
    }
    /// <summary>
    /// Loads children only when the sole child is the placeholder from ReloadTree. After the first
    /// expansion the placeholder is gone, so later expansions reuse the loaded nodes. A query that
    /// returns no rows leaves the node with no children.
    /// </summary>
    void OnBeforeExpand(object sender, TreeViewEventArgs e)
    {
        if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Name == StringTable.nmb(-1733848495))
        {
            e.Node.Nodes.Clear();
            int node_id = TextFormatter.tnq(e.Node.Name);
            string tScript = string.Empty;

            // The child query for the node's id follows the same radio choice that built the tree.
            if (choiceRadio3.Checked)
            {
                tScript = RecordRepository6.hxr(node_id);
            }
            else if (choiceRadio2.Checked)
            {
                tScript = RecordRepository6.hxs(node_id);
            }
            else if (choiceRadio1.Checked)
            {
                tScript = RecordRepository6.hxt(node_id);
            }

            DbConnection oConnection = ConnectionPool.BorrowConnection();
            DbDataReader odr = null;

            try
            {
                odr = DataAccess.ExecuteReader3(tScript, oConnection);
                while (odr.Read())
                {
                    string itemText = string.Format(StringTable.nmb(-1733824749), odr[StringTable.nmb(-1733850096)].ToString()
                    , odr[StringTable.nmb(-1733824841)].ToString(), odr[StringTable.nmb(-1733936390)].ToString());
                    // Each child's name is its id as text, which is what bookmarking and the grid
                    // drop later parse.
                    int childId = TextFormatter.tnq(odr[StringTable.nmb(-1733822886)].ToString());
                    e.Node.Nodes.Add(childId.ToString(), itemText, 1);
                }
            }
            finally
            {
                DataAccess.CloseReader(oConnection, odr);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components50 is only disposed when called with disposing true. The base class handles
        // the rest.
        if (disposing && components50 != null)
        {
            components50.Dispose();
        }
        base.Dispose(disposing);
    }
}
