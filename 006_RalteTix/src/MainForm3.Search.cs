using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm3 : ButtonDialog
{
    private void RunSearch(object @as, EventArgs by)
    {
        // The flag is reset before any work begins, so a cancel from an earlier run does not stop
        // this one at once.
        cancelRequested = false;
        elapsedTimer.Enabled = true;
        SetSearchState(SearchState.Started);
        ActiveControl = gridControl;
        gridColumn2.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        ComputerNameColumn.SortOrder = DevExpress.Data.ColumnSortOrder.None;
        IpAddressColumn.SortOrder = DevExpress.Data.ColumnSortOrder.None;
        // With checkedListCheckBox set, new results are appended to the rows already in the grid.
        // Otherwise the table and the pending count are cleared first.
        if ((!checkedListCheckBox.Checked))
        {
            pendingCount = 0;
            dataTable.Rows.Clear();
        }
        // Repaints the cleared grid before the blocking search starts.
        Update();
        if (databaseRadio.Checked)
        {
            ComputerNameColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            DbConnection cn = ConnectionPool.BorrowConnection();
            DbDataReader oRead = null;
            try
            {
                oRead = DataAccess.ExecuteReader3(PageStore5.BuildRange(-1, AppConfig.Connections.AppSettings2.ConnectionString), cn);
                while (oRead.Read())
                {
                    int Codice = TextFormatter.ToInt(oRead[StringTable.Get(-1733848478)].ToString());
                    // An empty allowedIds admits every record. Otherwise only the codes listed in
                    // it are added.
                    if (allowedIds.Count <= 0 || allowedIds.Contains(Codice.ToString()))
                    {
                        string Gruppo = string.Empty;
                        // Falls back to the second column when the first is null or empty, so
                        // Gruppo is filled from whichever of the two has a value.
                        if (oRead[StringTable.Get(-1733906478)] == DBNull.Value == false)
                            Gruppo = oRead[StringTable.Get(-1733906478)].ToString();
                        if (Gruppo == string.Empty && oRead[StringTable.Get(-1733906605)] == DBNull.Value == false)
                            Gruppo = oRead[StringTable.Get(-1733906605)].ToString();
                        DataRow oDomanda = dataTable.NewRow();
                        oDomanda[StringTable.Get(-1733963892)] = DBNull.Value;
                        oDomanda[StringTable.Get(-1733848478)] = Codice;
                        oDomanda[StringTable.Get(-1733965333)] = true;
                        oDomanda[StringTable.Get(-1733906624)] = oRead[StringTable.Get(-1733906624)].ToString();
                        oDomanda[StringTable.Get(-1733906573)] = oRead[StringTable.Get(-1733906573)].ToString();
                        oDomanda[StringTable.Get(-1733906478)] = oRead[StringTable.Get(-1733906478)].ToString();
                        if (oRead[StringTable.Get(-1733906605)] == DBNull.Value == false && AccountNameSplitter.HasValue(oRead[StringTable.Get(-1733906605)].ToString()))
                        {
                            oDomanda[StringTable.Get(-1733906605)] = oRead[StringTable.Get(-1733906605)].ToString();
                        }

                        oDomanda[StringTable.Get(-1733909610)] = oRead[StringTable.Get(-1733909610)].ToString();
                        oDomanda[StringTable.Get(-1733907714)] = RecordRepository6.GetNameById(DataAccess.GetInt(oRead, StringTable.Get(-1733848478)));
                        oDomanda[StringTable.Get(-1733882941)] = oRead[StringTable.Get(-1733848463)];
                        // Uses the alternate column only when the primary value is DBNull.
                        if (((oDomanda[StringTable.Get(-1733882941)]) == DBNull.Value))
                        {
                            oDomanda[StringTable.Get(-1733882941)] = oRead[StringTable.Get(-1734008157)];
                        }

                        oDomanda[StringTable.Get(-1734072561)] = string.Empty;
                        oDomanda[StringTable.Get(-1733912303)] = oRead[StringTable.Get(-1733912303)].ToString();
                        oDomanda[StringTable.Get(-1733886080)] = oRead[StringTable.Get(-1733886080)].ToString();
                        oDomanda[StringTable.Get(-1733874583)] = string.Empty;
                        oDomanda[StringTable.Get(-1733965663)] = DBNull.Value;
                        oDomanda[StringTable.Get(-1733965817)] = string.Empty;
                        AddGridRow(gridControl, oDomanda, HostNameSource.Database);
                    }
                }

                // The finally block closes the reader and returns the borrowed connection even
                // when reading throws. RefreshRecords runs only after every row has been read.
                RefreshRecords();
            }
            finally
            {
                DataAccess.CloseReader(cn, oRead);
            }

            SetSearchState(SearchState.Stopped);
        }
        else if (listRadio.Checked)
        {
            ComputerNameColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            for (int index = 0, loopTo = checkedList.CheckedItems.Count - 1; index <= loopTo; index++)
            {
                string Gruppo = checkedList.CheckedItems[index].ToString();
                // Strips the marker text from the list entry before it is used as a group name for
                // the member lookup.
                Gruppo = TextFormatter.Remove(Gruppo, StringTable.Get(-1734062336), true).Trim();
                AccountNameSplitter.ClientSession[] mbm;
                string Errore;
                AccountNameSplitter.FindGroupMembers(AccountNameSplitter.ScanOptions.Group, Gruppo, caseSensitiveButton.Checked, out mbm, out Errore);
                // A failed lookup gives a null array. The group is then skipped and Errore is not
                // shown.
                if (mbm != null)
                {
                    for (int loop = 0; loop <= mbm.Length - 1; loop++)
                        AddResultRow(mbm[loop], HostNameSource.Domain);
                }
            }

            SetSearchState(SearchState.Stopped);
        }
        else
        {
            if (batchRadio.Checked)
            {
                var user = new DirectoryQuery(DirectoryQuery.SearchKind.Computer);
                user.SetHost(queryTextBox.Text.Trim());
                user.SetPort((int)maxResults.Value);
                user.SetUserName(serverTextBox.Text.Trim());
                user.SetPassword(filterTextBox.Text.Trim());
                user.SetAuthMode(domainComboBox.SelectedValue.ToString());
                user.SetBasePath(containerTextBox.Text.Trim());
                user.SetFilter(scopeComboBox.Text.Trim());
                // ImportRows runs as the progress callback for each batch. It adds the rows and
                // passes back the cancel flag.
                user.SetProgressCallback(ImportRows);
                // Each row of the second grid maps a directory attribute to a result column for
                // this query.
                var dt = ((DataSet)secondGridControl.DataSource).Tables[0];
                foreach (DataRow r in dt.Rows)
                    user.SetColumnMap(r[StringTable.Get(-1733951633)].ToString(), r[StringTable.Get(-1733951750)].ToString());
                string MsgErr = string.Empty;
                // On failure the message names the host and the base path, and the query's own
                // error is added on the next line.
                if (!user.SearchAll(out MsgErr))
                {
                    string sErr = LocalizedResources.LoadText107();
                    sErr = sErr.Replace(StringTable.Get(-1733912217), user.GetHost() + StringTable.Get(-1733952531) + user.GetBasePath());
                    sErr = sErr + Environment.NewLine + MsgErr;
                    Logger.ShowError(sErr);
                }

                SetSearchState(SearchState.Stopped);
            }
            else if (rangeRadio.Checked || prefixRadio.Checked || singleRadio.Checked)
            {
                IpAddressColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                var Attributi = (StringCollection)null;
                if (rangeRadio.Checked)
                {
                    string Da = AccountNameSplitter.Normalize(searchTextBox1.Text);
                    string A = AccountNameSplitter.Normalize(endTextBox.Text);
                    Attributi = AccountNameSplitter.BuildRange(Da, A);
                }
                else if (prefixRadio.Checked)
                {
                    string Ids = AccountNameSplitter.Normalize(searchTextBox1.Text);
                    Attributi = AccountNameSplitter.BuildPrefixList(Ids, notesTextBox.Text);
                }
                else if (singleRadio.Checked)
                {
                    Attributi = new StringCollection();
                    string Ids = AccountNameSplitter.Normalize(searchTextBox1.Text);
                    if (AccountNameSplitter.HasValue(Ids))
                        Attributi.Add(Ids);
                }

                searchProgress.Total = (int)progressNumeric.Value;
                searchProgress.Succeeded = 0;
                // Failed starts at the full item count, and Total is set from the thread spinner
                // before the clamp below.
                searchProgress.Failed = Attributi.Count;
                searchProgress.Skipped = 0;
                // Empty input leaves here before any thread starts. SetSearchState(Stopped) is not
                // called on this path, so the form stays in the started state.
                if (Attributi.Count == 0)
                    return;
                // The thread count is clamped to the item count, so Divisione is at least 1 and no
                // thread starts with an empty group.
                if (progressNumeric.Value > Attributi.Count)
                    progressNumeric.Value = Attributi.Count;
                // Splits the address list across progressNumeric.Value threads. For example, 23
                // items over 5 threads gives Divisione 4 and Resto 3, so the first thread takes 7
                // items and the other four take 4 each; every item is handed out exactly once.
                int Divisione = Attributi.Count / (int)progressNumeric.Value;
                int Resto = Attributi.Count % (int)progressNumeric.Value;
                int i = 0;
                int j = 0;
                // The array has a fixed size of 20, so progressNumeric.Value must never exceed 20
                // or the indexing in the start loop throws.
                workerThreads = new Thread[20];
                for (int loop = 0, loopTo1 = (int)(progressNumeric.Value - 1m); loop <= loopTo1; loop++)
                {
                    j = Divisione;
                    // Only the first thread, the one at i == 0, takes the remainder, so the first
                    // group carries every leftover item.
                    if (i == 0)
                        j = j + Resto;
                    var oGrp = new StringCollection();
                    for (int loop1 = 0, loopTo2 = j - 1; loop1 <= loopTo2; loop1++)
                        oGrp.Add(Attributi[i++]);
                    workerThreads[loop] = new Thread(ProcessItems);
                    // Copies the UI culture so that any text the workers load matches the form's
                    // language.
                    workerThreads[loop].CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                    workerThreads[loop].Start(oGrp);
                }

                // Polls on the UI thread until every worker has ended. Finished threads are
                // cleared from the array, so later passes skip them. DoEvents keeps the form
                // responsive and lets CancelSearch run while the loop waits.
                while (true)
                {
                    bool Finito = true;
                    for (int loop = 0, loopTo3 = workerThreads.Length - 1; loop <= loopTo3; loop++)
                    {
                        if (workerThreads[loop] != null)
                        {
                            if ((workerThreads[loop].IsAlive))
                                Finito = false;
                            else
                                workerThreads[loop] = null;
                        }
                    }

                    if (Finito)
                    {
                        SetSearchState(SearchState.Stopped);
                        break;
                    }

                    Application.DoEvents();
                }
            }
        }

        // Focus moves to the first row only when the grid was rebuilt, not when rows were
        // appended.
        if (!checkedListCheckBox.Checked)
            GridHelper.FocusFirstRow(ResultsGrid);
    }

    private void UpdateCaseIcon(object @as, EventArgs by)
    {
        caseSensitiveButton.Image = caseSensitiveButton.Checked ? LocalizedResources.GetBitmap092() : LocalizedResources.GetBitmap112();
    }

    /// <summary>
    /// The first parameter is the current progress value and the second is the maximum. The fourth
    /// returns cancelRequested, which lets the query stop between batches.
    /// </summary>
    private void ImportRows(int @as, int by, DataTable @do, ref bool @if)
    {
        detailProgressBar.Maximum = by;
        detailProgressBar.Value = @as;
        foreach (DataRow oRow in @do.Rows)
        {
            string Nome = oRow[StringTable.Get(-1733906478)].ToString();
            bool Trovato = false;
            // Rows whose name is already in the table are skipped. This is a linear scan, so each
            // batch costs rows times existing rows.
            foreach (DataRow r in dataTable.Rows)
            {
                if (r[StringTable.Get(-1733906478)].ToString() == Nome)
                {
                    Trovato = true;
                    break;
                }
            }

            if (!Trovato)
            {
                var oDomanda = dataTable.NewRow();
                oDomanda[StringTable.Get(-1733912307)] = @as;
                oDomanda[StringTable.Get(-1733906478)] = oRow[StringTable.Get(-1733906478)];
                oDomanda[StringTable.Get(-1733906605)] = oRow[StringTable.Get(-1733906605)];
                oDomanda[StringTable.Get(-1733909610)] = oRow[StringTable.Get(-1733909610)];
                oDomanda[StringTable.Get(-1733912303)] = oRow[StringTable.Get(-1733912303)];
                oDomanda[StringTable.Get(-1733886080)] = oRow[StringTable.Get(-1733886080)];
                var MemberOf = oRow[StringTable.Get(-1733982632)].ToString();
                oDomanda[StringTable.Get(-1733982632)] = MemberOf;
                var Elenco = DirectoryQuery.ExtractValues(MemberOf, StringTable.Get(-1734008177));
                // Up to five values from MemberOf are spread into five columns in order. Any
                // further values are kept only in the full MemberOf text.
                if (Elenco.Count > 0)
                    oDomanda[StringTable.Get(-1734056849)] = Elenco[0];
                if (Elenco.Count > 1)
                    oDomanda[StringTable.Get(-1734056028)] = Elenco[1];
                if (Elenco.Count > 2)
                    oDomanda[StringTable.Get(-1734055939)] = Elenco[2];
                if (Elenco.Count > 3)
                    oDomanda[StringTable.Get(-1734056182)] = Elenco[3];
                if (Elenco.Count > 4)
                    oDomanda[StringTable.Get(-1734056125)] = Elenco[4];
                AddGridRow(gridControl, oDomanda, HostNameSource.ActiveDirectory);
            }
        }

        gridControl.Update();
        @if = cancelRequested;
        // DoEvents lets the Cancel button set cancelRequested before the next batch is fetched.
        Application.DoEvents();
    }

    private void ApplyModeLayout()
    {
        if (databaseRadio.Checked)
        {
            listGroup.Visible = false;
            nameSearchGroup.Visible = false;
            detailGroup.Left = modeGroup2.Right + 10;
            checkedListGroup.Left = detailGroup.Right + 10;
        }
        else if (listRadio.Checked)
        {
            listGroup.Visible = true;
            nameSearchGroup.Visible = false;
            detailGroup.Left = listGroup.Right + 10;
            checkedListGroup.Left = detailGroup.Right + 10;
        }
        else if (batchRadio.Checked)
        {
            listGroup.Visible = false;
            nameSearchGroup.Visible = false;
            detailGroup.Left = modeGroup2.Right + 10;
            checkedListGroup.Left = detailGroup.Right + 10;
        }
        else if (rangeRadio.Checked || prefixRadio.Checked || singleRadio.Checked)
        {
            listGroup.Visible = false;
            nameSearchGroup.Visible = true;
            detailGroup.Left = nameSearchGroup.Right + 10;
            checkedListGroup.Left = detailGroup.Right + 10;
        }
    }

    private void HandleModeChanged(object @as, EventArgs by)
    {
        ApplyModeLayout();
    }

    /// <summary>
    /// The check list is filled on first display only, once its item count is zero.
    /// </summary>
    private void ApplyModeLayout(object @as, EventArgs by)
    {
        ApplyModeLayout();
        Application.DoEvents();
        if ((checkedList.Items.Count == 0))
            LoadCheckList();
    }

    private void HandleSourceChanged(object @as, EventArgs by)
    {
        ApplyModeLayout();
    }

    private void HandleSearchFinished(object @as, EventArgs by)
    {
        ApplyModeLayout();
        progressStatusLabel5.Text = LocalizedResources.LoadText035() + StringTable.Get(-1733910358);
        progressStatusLabel1.Enabled = true;
        endTextBox.Enabled = true;
        browseButton.Enabled = true;
        notesLabel.Enabled = true;
        notesTextBox.Enabled = true;
    }

    private void HandleSearchPaused(object @as, EventArgs by)
    {
        ApplyModeLayout();
        progressStatusLabel5.Text = LocalizedResources.LoadText035() + StringTable.Get(-1733910358);
        progressStatusLabel1.Enabled = false;
        endTextBox.Enabled = false;
        browseButton.Enabled = false;
        notesLabel.Enabled = true;
        notesTextBox.Enabled = true;
        // Puts the chosen preset's prefix text into notesTextBox when prefix mode is entered.
        ApplyPresetPrefix(this, null);
    }

    private void HandleIdle(object @as, EventArgs by)
    {
        ApplyModeLayout();
        progressStatusLabel5.Text = LocalizedResources.LoadText043() + StringTable.Get(-1733910358);
        progressStatusLabel1.Enabled = false;
        endTextBox.Enabled = false;
        browseButton.Enabled = false;
        notesLabel.Enabled = false;
        notesTextBox.Enabled = false;
    }

    private void CopyStartToEnd(object @as, EventArgs by)
    {
        endTextBox.Text = searchTextBox1.Text;
        ActiveControl = endTextBox;
    }

    /// <summary>
    /// Started disables the mode and search inputs for the whole run. Stopped enables them again
    /// and shows the result toolbars only when the grid holds rows.
    /// </summary>
    private void SetSearchState(SearchState @as)
    {
        if ((@as == SearchState.Started))
        {
            bottomLabel1.ForeColor = Color.Green;
            // Records the start time and refreshes the elapsed display at once, before the timer
            // first ticks.
            lastRefresh = DateTime.Now;
            UpdateElapsedTime(this, null);
            ControlFactory.SetItemsEnabled(resultToolStrip, false);
            refreshButton.Enabled = true;
            detailToolButton4.Enabled = true;
            ControlFactory.SetItemsEnabled(gridToolStrip, false);
            ControlFactory.SetItemsEnabled(bottomToolStrip, false);
            ControlFactory.SetEnabled(modeGroup2, false);
            bottomLabel2.Enabled = true;
            bottomLabel1.Enabled = true;
            listGroup.Enabled = false;
            nameSearchGroup.Enabled = false;
            detailGroup.Visible = false;
            checkedListGroup.Visible = false;
            secondToolButton1.Enabled = false;
            secondToolButton2.Enabled = true;
            okButton.Enabled = false;
        }
        else if ((@as == SearchState.Stopped))
        {
            bottomLabel1.ForeColor = Color.Red;
            elapsedTimer.Stop();
            ControlFactory.SetItemsEnabled(resultToolStrip, !ResultsGrid.IsEmpty);
            refreshButton.Enabled = true;
            detailToolButton4.Enabled = true;
            ControlFactory.SetItemsEnabled(gridToolStrip, !ResultsGrid.IsEmpty);
            ControlFactory.SetItemsEnabled(bottomToolStrip, !ResultsGrid.IsEmpty);
            ControlFactory.SetEnabled(modeGroup2, true);
            listGroup.Enabled = true;
            nameSearchGroup.Enabled = true;
            detailGroup.Visible = !ResultsGrid.IsEmpty;
            checkedListGroup.Visible = !ResultsGrid.IsEmpty;
            secondToolButton1.Enabled = true;
            secondToolButton2.Enabled = false;
            okButton.Enabled = true;
        }
    }

    /// <summary>
    /// The form is disabled while the worker threads are joined, so no other input reaches it until
    /// every worker has stopped.
    /// </summary>
    private void CancelSearch(object @as, EventArgs by)
    {
        cancelRequested = true;
        elapsedTimer.Enabled = false;
        secondToolButton2.Enabled = false;
        Cursor = Cursors.WaitCursor;
        Enabled = false;
        // Only the threaded address modes have workers to wait for. The other modes check
        // cancelRequested inside their own loops.
        if (rangeRadio.Checked || prefixRadio.Checked || singleRadio.Checked)
            WaitForWorkers();
        SetSearchState(SearchState.Stopped);
        Enabled = true;
        Cursor = Cursors.Default;
    }

    private void ShiftValue(int @as)
    {
        TextBox oCtrl = searchTextBox1;
        // In range mode the step applies to the end box when that box has focus. Otherwise it
        // applies to the start box.
        if ((ActiveControl == endTextBox && rangeRadio.Checked))
            oCtrl = endTextBox;
        long Val = AccountNameSplitter.ToNumber(oCtrl.Text);
        // A value of 0 is taken as unparsable and is left unchanged.
        if (Val != 0L)
        {
            Val += @as;
            // The result is clamped at 0 before the cast to uint, so stepping below zero never
            // wraps around.
            if (Val < 0L)
                Val = 0L;
            oCtrl.Text = AccountNameSplitter.FromNumber((uint)Val);
        }
    }

    private void FillDefaultStart(object @as, EventArgs by)
    {
        searchTextBox1.Text = AppConfig.Connections.SessionState.Current.StartAddress;
    }

    private void DecrementOne(object @as, EventArgs by)
    {
        ShiftValue(-1);
    }

    private void DecrementTen(object @as, EventArgs by)
    {
        ShiftValue(-10);
    }

    private void IncrementTen(object @as, EventArgs by)
    {
        ShiftValue(10);
    }

    private void IncrementOne(object @as, EventArgs by)
    {
        ShiftValue(1);
    }

    private void UpdateDetailsIcon(object @as, EventArgs by)
    {
        detailsToggleButton.Image = detailsToggleButton.Checked ? LocalizedResources.GetBitmap092() : LocalizedResources.GetBitmap112();
    }

    private void ApplyPresetPrefix(object @as, EventArgs by)
    {
        if ((presetComboBox.Text == StringTable.Get(-1733847146)))
            notesTextBox.Text = StringTable.Get(-1734008188);
        else if ((presetComboBox.Text == StringTable.Get(-1733938100)))
        {
            notesTextBox.Text = StringTable.Get(-1734008172);
        }
        else if ((presetComboBox.Text == StringTable.Get(-1733938093)))
        {
            notesTextBox.Text = StringTable.Get(-1734008070);
        }
    }

    private void LoadFromFile(object @as, EventArgs by)
    {
        var oDlg = new OpenFileDialog();
        oDlg.Title = LocalizedResources.GetString0302();
        oDlg.InitialDirectory = AppConfig.Connections.Folders.DataPath;
        oDlg.FileName = StringTable.Get(-1734008114);
        oDlg.Filter = StringTable.Get(-1734008279);
        if (oDlg.ShowDialog() == DialogResult.OK)
        {
            string sFile = oDlg.FileName;
            // The existing rows are cleared first, so loading from the file replaces the results
            // instead of appending to them.
            dataTable.Rows.Clear();
            dataTable.ReadXml(sFile);
            ResultsGrid.ClearSelection();
            GridHelper.FocusFirstRow(ResultsGrid);
        }

        // Runs even when the dialog is cancelled, so the toolbars always match the current
        // contents of the grid.
        SetSearchState(SearchState.Stopped);
    }

    private void SaveToFile(object @as, EventArgs by)
    {
        var oDlg = FileHelper.CreateSaveDialog();
        oDlg.FileName = System.IO.Path.Combine(AppConfig.Connections.Folders.DataPath, StringTable.Get(-1734008114));
        oDlg.Filter = StringTable.Get(-1734008279);
        oDlg.DefaultExt = StringTable.Get(-1733978139);
        if (oDlg.ShowDialog() == DialogResult.OK)
        {
            string sFile = oDlg.FileName;
            try
            {
                // A write failure is reported to the user with the file name and is not rethrown.
                dataTable.WriteXml(sFile);
            }
            catch (Exception ex)
            {
                Logger.ShowFileError(sFile, ex.Message);
            }
        }
    }

    private void SetGroupExpansion(object @as, EventArgs by)
    {
        GridHelper.SetEditable(ResultsGrid, expandGroupsButton.Checked);
    }

    private void DeleteSelected(object @as, EventArgs by)
    {
        ResultsGrid.DeleteSelectedRows();
    }
}
