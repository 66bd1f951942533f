/*
 * Runs the form's file import and fills its result grids. A file list from a file dialog, a drop,
 * or a session call goes to ImportInBackground. That method starts ImportFiles on a background
 * thread and keeps pumping UI messages until the thread ends. ImportFiles decrypts and inserts
 * each zip entry or matching document, archives and deletes its working files, and passes a shared
 * ExportRecord of counters to loadHandler after each step. Cancelling works through the isLoading
 * flag: CancelImport sets it and the worker checks it before each file. The remaining handlers
 * bind grids to DataSets built from query text and rewrite column display text, filling empty
 * cells from a sibling column.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class ImportForm3 : ButtonDialog
{
    /// <summary>
    /// Turns one ExportRecord snapshot into a row of columnTable and updates the status labels and
    /// progress bar. It can be called from the import thread or the UI thread, and it branches on
    /// InvokeRequired to reach the controls safely from either.
    /// </summary>
    public void ReportProgress(ExportRecord record)
    {
        // NewRow only creates a row with columnTable's schema. The row is filled here and handed
        // on to UpsertGridRow in the invoked branch.
        DataRow row = this.columnTable.NewRow();
        row["Red.b."] = record.RowIndex;
        row["Prezime i ime"] = record.IsSelected;
        row["Sto.br."] = record.Code;
        row["Akronim smene"] = record.Id;
        row["Dani"] = record.Region;
        row["Akronim odsustva"] = record.Owner;
        row["Norma"] = record.Description;
        // Shows processed entries against total entries for the current file. For example, a zip
        // with 3 entries of which 2 decrypted gives "2 - 3".
        row["Tipsk fln"] = string.Format("{0} - {1}", record.Processed, record.Priority);
        row["Aktivn izrz"] = record.Status;
        row["Aktivn period"] = record.Tag;
        row["Obraa. min"] = record.Reference;
        row["Ostv. min"] = record.Comment;
        // The column stays DBNull unless the record carries a ParentId, so rows without one show
        // an empty cell rather than a number.
        row["Ocena"] = DBNull.Value;
        if (record.ParentId.HasValue)
        {
            row["Ocena"] = record.ParentId.Value;
        }
        // Each Invoke below blocks the worker until the UI thread runs the delegate. This only
        // completes because ImportInBackground keeps calling Application.DoEvents while the worker
        // is alive.
        if (base.InvokeRequired)
        {
            object[] args = new object[] { this.statusLabel6, record.Rank.ToString() };
            base.Invoke(new ControlTextSetter(this.SetControlText), args);
            object[] objArray2 = new object[] { this.statusLabel3, record.Weight.ToString() };
            base.Invoke(new ControlTextSetter(this.SetControlText), objArray2);
            object[] objArray3 = new object[] { this.statusLabel2, record.Position.ToString() };
            base.Invoke(new ControlTextSetter(this.SetControlText), objArray3);
            // The progress bar gets RowIndex as its position and Rank as its maximum; Rank is the
            // number of files in the current run.
            object[] objArray4 = new object[] { this.progressBar, record.RowIndex, record.Rank };
            base.Invoke(new ProgressUpdater(this.SetProgress), objArray4);
            object[] objArray5 = new object[] { this.mainGrid, row };
            base.Invoke(new GridRowBinder(this.UpsertGridRow), objArray5);
        }
        else
        {
            this.statusLabel6.Text = record.Rank.ToString();
            this.statusLabel3.Text = record.Weight.ToString();
            this.statusLabel2.Text = record.Position.ToString();
            // Maximum is assigned before Value because ProgressBar throws if Value is set above
            // the current Maximum.
            this.progressBar.Maximum = record.Rank;
            this.progressBar.Value = record.RowIndex;
            this.mainGrid.Update();
        }
    }

    /// <summary>
    /// Copies the StringCollection into an array, since ImportInBackground and the worker thread
    /// take a string array. An empty collection does nothing at all, so the session call is skipped
    /// as well.
    /// </summary>
    public void ImportDroppedFiles(StringCollection files)
    {
        if (files.Count > 0)
        {
            string[] fileNames = new string[files.Count];
            for (int i = 0; i < files.Count; i++)
            {
                fileNames[i] = files[i];
            }
            this.ImportInBackground(fileNames);
            // Runs only after ImportInBackground returns, which happens once the worker thread has
            // finished.
            AppConfig.Settings.SessionState.ssn.sna.jvp(true);
        }
    }

    /// <summary>
    /// Worker-thread body started by ImportInBackground, with state expected to be a string array
    /// of file paths. For each file it prepares a working copy, reads either the entries of a .zip
    /// or a whole matching document, and inserts each through InsertRecord. It then archives the
    /// working file and finally deletes the working files. The record is reset here and updated as
    /// the loop goes; loadHandler receives it after each notable step.
    /// </summary>
    public void ImportFiles(object state)
    {
        ExportRecord record = default(ExportRecord);
        // The status label is cleared and the lookup table emptied before the null check, so a
        // null or non-array state still does both of these and then ends the run.
        base.Invoke(new ControlTextSetter(this.SetControlText), new object[] { this.statusLabel, string.Empty });
        PageStore3.ClearLookupTable();
        string[] files = state as string[];
        if (files == null)
        {
            return;
        }
        record.Columns = null;
        record.RowIndex = 0;
        record.IsSelected = false;
        record.Code = string.Empty;
        record.Id = -1L;
        record.Note = string.Empty;
        record.Owner = string.Empty;
        record.Reference = string.Empty;
        record.ParentId = null;
        record.Comment = string.Empty;
        record.Description = string.Empty;
        record.Region = string.Empty;
        record.Tag = string.Empty;
        record.Status = string.Empty;
        record.Priority = 0;
        record.Processed = 0;
        // Rank holds the total file count and stays fixed. RowIndex counts the files started,
        // Weight counts successful inserts, Position counts failures, Priority holds the entry
        // count of the current file, and Processed counts the entries read from it.
        record.Rank = files.Length;
        record.Weight = 0;
        record.Position = 0;
        // The whole run stops here, before any file is touched, when the session call returns
        // false. The call is passed the negation of IsBusy().
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        session.crn(false);
        if (!session.crn(!this.IsBusy(), false))
        {
            return;
        }
        bool exists = false;
        // Calls cro for "ZipEx" only when crn succeeds and reports through exists that it is not
        // yet present.
        if (session.crn(string.Empty, "ZipEx", out exists) && !exists)
        {
            session.cro(string.Empty, "ZipEx");
        }
        // Every ZipFileHelper call in the loop receives this empty password.
        string password = string.Empty;
        foreach (string file in files)
        {
            // Cancellation is checked only between files, so the file in progress always finishes,
            // including its cleanup in the finally block.
            if (this.isLoading)
            {
                return;
            }
            string archivePath = string.Empty;
            string workPath = string.Empty;
            // A name containing a directory separator is used in place, so the finally block later
            // deletes that file itself. A bare file name is first placed in the sob folder under
            // the same name by the session call.
            if (file.Contains(Path.DirectorySeparatorChar.ToString()))
            {
                workPath = file;
            }
            else
            {
                workPath = Path.Combine(AppConfig.Settings.sdu.sob, Path.GetFileName(file));
                if (!session.crn("COPY\\MOVE", Path.GetFileName(file), workPath))
                {
                    // On failure the Description is set and the file is skipped without touching
                    // RowIndex or calling loadHandler, so the message only shows once a later
                    // report happens.
                    record.Description = session.crt() + "Copy yava. Code " + LocalizedResources.GetString0572() + ".\nPre digo kopiranja\ntemprrarni jesk\n" + file;
                    continue;
                }
            }
            // These per-file fields are reset for every file; Weight, Position and RowIndex keep
            // adding up across the whole run.
            record.IsSelected = false;
            record.Code = Path.GetFileName(workPath);
            record.Id = FileHelper.GetFileSize(workPath);
            record.RowIndex++;
            record.Priority = 0;
            record.Processed = 0;
            record.Region = string.Empty;
            record.Owner = string.Empty;
            record.Status = string.Empty;
            record.Tag = string.Empty;
            record.Reference = string.Empty;
            record.Comment = string.Empty;
            record.ParentId = null;
            // Reports that the file has started, before any reading, so the grid shows the file's
            // name and size at once.
            this.loadHandler(record);
            try
            {
                int recordId = -1;
                StringCollection lines = null;
                // The extension is lowercased before comparing, so ".ZIP" is also read as an
                // archive.
                if (Path.GetExtension(workPath).ToLower() == ".zip")
                {
                    // Priority becomes the entry count, and the "Processed - Priority" column then
                    // shows progress through this archive.
                    StringCollection entries = ZipFileHelper.ListZipEntries(workPath, password, out record.Description);
                    record.Priority = entries.Count;
                    foreach (string entry in entries)
                    {
                        MemoryStream stream = ZipFileHelper.ExtractZipEntry(workPath, entry, password, out record.Description);
                        // The key defaults to ValidationState.srj. If zip.bat exists in the snx
                        // folder, its trimmed text, read as code page 1250, replaces the key; the
                        // file is read again for each entry.
                        string key = AppConfig.Settings.ValidationState.srj;
                        string keyFile = Path.Combine(AppConfig.Settings.sdu.snx, "zip.bat");
                        if (File.Exists(keyFile))
                        {
                            key = File.ReadAllText(keyFile, Encoding.GetEncoding(1250));
                            if (key != null)
                            {
                                key = key.Trim();
                            }
                            else
                            {
                                key = AppConfig.Settings.ValidationState.srj;
                            }
                        }
                        // A null result means the entry could not be decrypted. That entry then
                        // counts as a failure in Position and is not inserted.
                        MemoryStream decrypted = CryptoHelper.DecryptStream(stream, XorEncode(key));
                        if (decrypted != null)
                        {
                            lines = ZipFileHelper.ReadLines(decrypted);
                            // recordId keeps only the latest InsertRecord result, so for an
                            // archive the last entry decides IsSelected and the archive name.
                            // Weight rises only when the result is not -1.
                            recordId = this.InsertRecord(file, entry, TextFormatter.ify(lines), lines, ref record);
                            if (recordId != -1)
                            {
                                record.Weight++;
                            }
                            record.Processed++;
                        }
                        else
                        {
                            record.Position++;
                            record.Description = LocalizedResources.GetString014();
                        }
                        this.loadHandler(record);
                    }
                }
                else if (workPath.ToLower().EndsWith(".izvrljao.docx"))
                {
                    // A matching document counts as a single entry and is inserted whole, with its
                    // byte size passed where zip entries pass the output of TextFormatter.ify.
                    record.Priority = 1;
                    lines = FileHelper.ReadFileLinesCollection(workPath);
                    recordId = this.InsertRecord(workPath, Path.GetFileName(workPath), record.Id, lines, ref record);
                    record.Processed++;
                    this.loadHandler(record);
                }
                else
                {
                    // Any other file type is only reported as a failure; recordId stays -1, so
                    // IsSelected ends false.
                    record.Description = string.Format(LocalizedResources.GetString0072(), file);
                    record.Position++;
                }
                record.IsSelected = recordId != -1;
                // Files whose directory name ends in "_" or "." are not archived. A bare file name
                // has an empty directory name and is archived.
                bool skipArchive = Path.GetDirectoryName(file).EndsWith("_") || Path.GetDirectoryName(file).EndsWith(".");
                if (!skipArchive)
                {
                    // The archive name combines the source name without its extension and the last
                    // recordId. For example, "data.zip" with recordId 42 becomes
                    // "data.42.Izvrseno" in the sob folder, and with recordId -1 it becomes
                    // "data.-1.Izvrseno".
                    archivePath = Path.Combine(AppConfig.Settings.sdu.sob, string.Format("{0}.{1}.Izvrseno", Path.GetFileNameWithoutExtension(file), recordId));
                    try
                    {
                        // Non-zip files are compressed into the archive with the srj key; a zip is
                        // already compressed and is simply moved.
                        if (Path.GetExtension(file) != ".zip")
                        {
                            string error = string.Empty;
                            ZipFileHelper.CompressTextFile(workPath, archivePath, AppConfig.Settings.ValidationState.srj, out error);
                        }
                        else
                        {
                            File.Move(workPath, archivePath);
                        }
                        // The session's "COPY\MOVE" call for the file name runs only when cro
                        // succeeds on the archive.
                        if (session.cro("ZipEx", archivePath, Path.GetFileName(archivePath)))
                        {
                            session.crn("COPY\\MOVE", Path.GetFileName(file));
                        }
                    }
                    catch (Exception exception)
                    {
                        // Archiving errors do not stop the run; they count as a failure and their
                        // message becomes the Description.
                        record.Position++;
                        record.Description = exception.Message;
                    }
                }
                this.loadHandler(record);
            }
            finally
            {
                // Read-only is cleared first because File.Delete fails on read-only files. Any
                // error in this cleanup is swallowed, so the loop always moves on to the next
                // file.
                try
                {
                    File.SetAttributes(workPath, File.GetAttributes(workPath) & ~FileAttributes.ReadOnly);
                    File.Delete(workPath);
                    if (archivePath != string.Empty)
                    {
                        File.SetAttributes(archivePath, File.GetAttributes(archivePath) & ~FileAttributes.ReadOnly);
                        File.Delete(archivePath);
                    }
                }
                catch
                {
                }
            }
            // Called after every file, even when that file failed or was not archived.
            AppConfig.Settings.SessionState.ssn.sna.jvp(true);
        }
    }

    /// <summary>
    /// Locks the form's commands, runs ImportFiles on a background thread, waits for it, and then
    /// restores the UI. The call returns only when the import has ended, and isLoading is reset at
    /// the end so the next run is not cancelled at once.
    /// </summary>
    private void ImportInBackground(string[] files)
    {
        SystemMenuHelper.DisableMaximizeItem(this);
        ControlFactory.nmd(this.actionToolStrip, false);
        this.actionButton5.Enabled = true;
        AppConfig.Settings.SyncSettings.sgi = false;
        AppConfig.Settings.SessionState.ssn.sna.jvs();
        // Clears the previous run's rows before the worker starts adding new ones through
        // ReportProgress.
        this.columnTable.Clear();
        this.worker = new Thread(new ParameterizedThreadStart(this.ImportFiles));
        // The worker gets the UI culture so that localized resource strings it loads match the
        // form's language.
        this.worker.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
        // As a background thread, the worker cannot keep the process alive if the application
        // exits during an import.
        this.worker.IsBackground = true;
        this.worker.Start(files);
        // Spinning on DoEvents keeps the form painting and lets the Invoke calls from the worker
        // run. A blocking Join here would deadlock at the worker's first Invoke.
        while (this.worker.IsAlive)
        {
            Application.DoEvents();
        }
        this.worker = null;
        this.statusLabel.Text = string.Empty;
        ControlFactory.nmd(this.actionToolStrip, true);
        this.actionButton5.Enabled = false;
        // The next action is enabled only if the import left at least one row in the main grid.
        this.actionButton6.Enabled = !this.mainGridView.IsEmpty;
        this.UpdateButtonStates(this, null);
        AppConfig.Settings.SessionState.ssn.sna.jvs();
        this.isLoading = false;
    }

    /// <summary>
    /// Shows a multi-select open dialog starting in initialDirectory and returns the chosen paths,
    /// or null when the user does not confirm.
    /// </summary>
    private string[] SelectFiles(string initialDirectory)
    {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Title = LocalizedResources.LoadText171();
        dialog.InitialDirectory = initialDirectory;
        dialog.FileName = "Zip";
        dialog.Multiselect = true;
        // The three filter patterns are *.zip.*, *.docx.zip.* and *.*; the first is selected by
        // default.
        dialog.Filter = @"Kompresovani fajlovi (*.zip.*)|*.zip.*|Ulazü fajlovi (*.docx.zip.*)|*.docx.zip.*|Sve fajlovi (*.*)|*.*";
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            return dialog.FileNames;
        }
        return null;
    }

    /// <summary>
    /// Gets the file list through two session calls rather than from a dialog. An empty list only
    /// logs a message, and no import runs.
    /// </summary>
    private void ImportFromClipboard(object sender, EventArgs e)
    {
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (session.crn(true, false))
        {
            StringCollection stringCollection = new StringCollection();
            if (session.crn("COPY\\MOVE", false, stringCollection))
            {
                if (stringCollection.Count == 0)
                {
                    Logger.tzj(LocalizedResources.GetString2232());
                }
                else
                {
                    // TextFormatter.toh turns the collection into the array that
                    // ImportInBackground expects.
                    string[] fileNames = TextFormatter.toh(stringCollection);
                    this.ImportInBackground(fileNames);
                }
            }
        }
    }

    /// <summary>
    /// Starts the dialog in the snx folder, or in the "COPY\MOVE" subfolder of sjd.cnv when seh.sjc
    /// equals the shown text. The import runs only when the user picked at least one file.
    /// </summary>
    private void ImportFromDefaultFolder(object sender, EventArgs e)
    {
        string initialDirectory = AppConfig.Settings.sdu.snx;
        if (AppConfig.Settings.seh.sjc == "Uloguj se...")
        {
            initialDirectory = Path.Combine(AppConfig.Settings.seh.sjd.cnv, "COPY\\MOVE");
        }
        string[] strArray = this.SelectFiles(initialDirectory);
        if ((strArray != null) && (strArray.Length > 0))
        {
            this.ImportInBackground(strArray);
        }
    }

    /// <summary>
    /// The dialog result goes straight to ImportInBackground, so a cancelled dialog still clears
    /// the grid and runs the worker, which returns at once on the null list.
    /// </summary>
    private void ImportFromSourceFolder(object sender, EventArgs e)
    {
        string[] strArray = this.SelectFiles(DriveHelper.GetFloppyDriveLetter() + @"\Zip");
        this.ImportInBackground(strArray);
    }

    /// <summary>
    /// Same as ImportFromSourceFolder, but it starts in the Zip folder of the drive given by
    /// GetFirstOtherDriveLetter.
    /// </summary>
    private void ImportFromArchiveFolder(object sender, EventArgs e)
    {
        string[] strArray = this.SelectFiles(DriveHelper.GetFirstOtherDriveLetter() + @"\Zip");
        this.ImportInBackground(strArray);
    }

    /// <summary>
    /// Enables the two drive-based import buttons only when DriveHelper reports that such a drive
    /// exists. It is called again after each import.
    /// </summary>
    private void UpdateButtonStates(object sender, EventArgs e)
    {
        this.actionButton2.Enabled = DriveHelper.HasFloppyDrive();
        this.actionButton3.Enabled = DriveHelper.HasOtherDrives();
    }

    /// <summary>
    /// Only shows the message and raises isLoading; the worker stops before its next file, and
    /// ImportInBackground clears the flag once the thread ends.
    /// </summary>
    private void CancelImport(object sender, EventArgs e)
    {
        this.actionButton5.Enabled = false;
        this.statusLabel.Text = LocalizedResources.GetString117();
        this.isLoading = true;
    }

    /// <summary>
    /// Changes only the shown text of statsColumn9; the cell value used for sorting and filtering
    /// stays as it is.
    /// </summary>
    private void FormatAmountDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.statsColumn9) && (e.Value != null))
        {
            e.DisplayText = Clock.tlj(e.Value.ToString());
        }
    }

    /// <summary>
    /// The wait cursor covers the removal of pages for the picker's date, with the time part
    /// dropped.
    /// </summary>
    private void RefreshByDate(object sender, EventArgs e)
    {
        base.Cursor = Cursors.WaitCursor;
        PageRepository.RemoveDatedPages(this.datePicker.Value.Date);
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Sets the button image to match its checked state, then rebuilds the day columns for that
    /// state.
    /// </summary>
    private void ToggleCheckImage(object sender, EventArgs e)
    {
        if (this.historyButton.Checked)
        {
            this.historyButton.Image = LocalizedResources.GetBitmap092();
        }
        else
        {
            this.historyButton.Image = LocalizedResources.GetBitmap112();
        }
        this.RefreshDayColumns();
    }

    /// <summary>
    /// Builds the query text from the row limit, connection string, symbol value and checksum, plus
    /// the ids chosen in the first two command combos. It fills a DataSet named "Table1" and binds
    /// summaryGrid to it.
    /// </summary>
    private void BindPrimaryGrid()
    {
        int firstId = ComboBoxHelper.GetSelectedIdOrDefault(this.commandCombo1.ComboBox);
        int secondId = ComboBoxHelper.GetSelectedIdOrDefault(this.commandCombo2.ComboBox);
        this.summaryGrid.DataSource = DataAccess.FillDataSet(RecordRepository.BuildFilterText(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty, string.Empty, firstId, secondId), "Table1");
        // DataMember is set to the first table's actual name after DataSource, so the grid shows
        // that table whatever name FillDataSet gave it.
        this.summaryGrid.DataMember = ((DataSet)this.summaryGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Same binding pattern as BindPrimaryGrid, using RecordRepository.BuildSearchText and no combo
    /// ids.
    /// </summary>
    private void BindSecondaryGrid()
    {
        this.detailGrid.DataSource = DataAccess.FillDataSet(RecordRepository.BuildSearchText(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty, string.Empty), "Table1");
        this.detailGrid.DataMember = ((DataSet)this.detailGrid.DataSource).Tables[0].TableName;
    }

    private void BindTertiaryGrid()
    {
        this.lineGrid.DataSource = DataAccess.FillDataSet(RecordRepository.BuildSortText(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty, string.Empty), "Table1");
        this.lineGrid.DataMember = ((DataSet)this.lineGrid.DataSource).Tables[0].TableName;
    }

    private void BindQuaternaryGrid()
    {
        this.itemGrid.DataSource = DataAccess.FillDataSet(RecordRepository.BuildGroupText(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty), "Table1");
        this.itemGrid.DataMember = ((DataSet)this.itemGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Hides a closed page rather than removing it, so it can be shown again later by setting
    /// PageVisible. Pages not listed here are left as they are.
    /// </summary>
    private void ClosePrimaryTab(object sender, EventArgs e)
    {
        DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs e2 = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
        if (e2.Page == this.detailPage2)
        {
            this.detailPage2.PageVisible = false;
        }
        else if (e2.Page == this.detailPage1)
        {
            this.detailPage1.PageVisible = false;
        }
        else if (e2.Page == this.detailPage3)
        {
            this.detailPage3.PageVisible = false;
        }
        else if (e2.Page == this.detailPage4)
        {
            this.detailPage4.PageVisible = false;
        }
    }

    /// <summary>
    /// Ledger grids use PageStore3 queries and "Table2"; this one also filters by the ids from the
    /// third and fourth command combos.
    /// </summary>
    private void BindLedgerGrid()
    {
        int firstId = ComboBoxHelper.GetSelectedIdOrDefault(this.commandCombo3.ComboBox);
        int secondId = ComboBoxHelper.GetSelectedIdOrDefault(this.commandCombo4.ComboBox);
        this.rightGrid.DataSource = DataAccess.FillDataSet(PageStore3.BuildFilterQuery(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty, firstId, secondId), "Table2");
        this.rightGrid.DataMember = ((DataSet)this.rightGrid.DataSource).Tables[0].TableName;
    }

    private void BindLedgerSummaryGrid()
    {
        this.leftGrid.DataSource = DataAccess.FillDataSet(PageStore3.BuildCountQuery(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty), "Table2");
        this.leftGrid.DataMember = ((DataSet)this.leftGrid.DataSource).Tables[0].TableName;
    }

    private void BindLedgerDetailGrid()
    {
        this.extraGrid.DataSource = DataAccess.FillDataSet(PageStore3.BuildExportQuery(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty), "Table2");
        this.extraGrid.DataMember = ((DataSet)this.extraGrid.DataSource).Tables[0].TableName;
    }

    private void CloseLedgerTab(object sender, EventArgs e)
    {
        DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs e2 = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
        if (e2.Page == this.filterPage2)
        {
            this.filterPage2.PageVisible = false;
        }
        else if (e2.Page == this.filterPage1)
        {
            this.filterPage1.PageVisible = false;
        }
        else if (e2.Page == this.extraTabPage)
        {
            this.extraTabPage.PageVisible = false;
        }
        else if (e2.Page == this.printTabPage)
        {
            this.printTabPage.PageVisible = false;
        }
    }

    /// <summary>
    /// Report grids use PageStore's summary queries and "Table3", in the same pattern as the other
    /// bind methods.
    /// </summary>
    private void BindReportGrid()
    {
        this.userGrid.DataSource = DataAccess.FillDataSet(PageStore.BuildSummaryA(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty), "Table3");
        this.userGrid.DataMember = ((DataSet)this.userGrid.DataSource).Tables[0].TableName;
    }

    private void BindReportSummaryGrid()
    {
        this.auditGrid.DataSource = DataAccess.FillDataSet(PageStore.BuildSummaryB(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty), "Table3");
        this.auditGrid.DataMember = ((DataSet)this.auditGrid.DataSource).Tables[0].TableName;
    }

    private void BindReportDetailGrid()
    {
        this.reviewGrid.DataSource = DataAccess.FillDataSet(PageStore.BuildSummaryC(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty), "Table3");
        this.reviewGrid.DataMember = ((DataSet)this.reviewGrid.DataSource).Tables[0].TableName;
    }

    private void CloseReportTab(object sender, EventArgs e)
    {
        DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs e2 = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
        if (e2.Page == this.actionPage2)
        {
            this.actionPage2.PageVisible = false;
        }
        else if (e2.Page == this.actionPage1)
        {
            this.actionPage1.PageVisible = false;
        }
        else if (e2.Page == this.actionPage3)
        {
            this.actionPage3.PageVisible = false;
        }
    }

    /// <summary>
    /// Binds memoGrid to a PageLinkStore query filled into "Table4".
    /// </summary>
    private void BindAuditGrid()
    {
        this.memoGrid.DataSource = DataAccess.FillDataSet(PageLinkStore.BuildLinkFilter(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty), "Table4");
        this.memoGrid.DataMember = ((DataSet)this.memoGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Rewrites shown text per column without changing values. summaryColumn2 gets a localized
    /// name, and the other columns are converted through Clock only when they hold non-empty text.
    /// </summary>
    private void FormatPrimaryColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.summaryColumn2) && (e.Value != null))
        {
            e.DisplayText = RecordRepository4.GetLocalizedName(e.Value.ToString());
        }
        else if ((e.Column == this.summaryColumn5) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
        else if ((e.Column == this.legacyColumn1) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
        else if ((e.Column == this.legacyColumn2) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
    }

    /// <summary>
    /// An empty detailColumn9 cell shows the text of detailColumn8 from the same row, so the grid
    /// never leaves that cell blank when a substitute exists.
    /// </summary>
    private void FormatSecondaryColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.detailColumn2) && (e.Value != null))
        {
            e.DisplayText = RecordRepository4.GetLocalizedName(e.Value.ToString());
        }
        else if (e.Column == this.detailColumn9)
        {
            if ((e.Value == null) || (e.Value.ToString() == string.Empty))
            {
                e.DisplayText = GridHelper.GetCellText(this.detailGridView, e.RowHandle, this.detailColumn8);
            }
        }
        else if ((e.Column == this.detailColumn5) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
        else if ((e.Column == this.legacyColumn3) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
        else if ((e.Column == this.legacyColumn4) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
    }

    private void FormatTertiaryColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.lineColumn2) && (e.Value != null))
        {
            e.DisplayText = RecordRepository4.GetLocalizedName(e.Value.ToString());
        }
        else if (e.Column == this.lineColumn6)
        {
            if ((e.Value == null) || (e.Value.ToString() == string.Empty))
            {
                e.DisplayText = GridHelper.GetCellText(this.lineGridView, e.RowHandle, this.lineColumn5);
            }
        }
        else if ((e.Column == this.lineColumn10) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
        else if ((e.Column == this.lineColumn17) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
        else if ((e.Column == this.lineColumn15) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
        else if ((e.Column == this.lineColumn16) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
    }

    /// <summary>
    /// Custom sorting passes the event to GridHelper.CompareColumnValues together with lineColumn8,
    /// which decides the order of the rows.
    /// </summary>
    private void SortIndexColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(this.lineGridView, this.lineColumn8, e);
    }

    private void FormatQuaternaryColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.itemColumn1) && (e.Value != null))
        {
            e.DisplayText = RecordRepository4.GetLocalizedName(e.Value.ToString());
        }
        else if (e.Column == this.itemColumn3)
        {
            if ((e.Value == null) || (e.Value.ToString() == string.Empty))
            {
                e.DisplayText = GridHelper.GetCellText(this.itemGridView, e.RowHandle, this.itemColumn2);
            }
        }
        else if ((e.Column == this.itemColumn7) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
    }

    /// <summary>
    /// commandColumn1 shows a label resolved by PageRepository3 instead of its raw value;
    /// rightColumn2 goes through the same Clock conversion as the other grids.
    /// </summary>
    private void FormatLedgerColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.commandColumn1) && (e.Value != null))
        {
            e.DisplayText = PageRepository3.ResolveLabel(e.Value.ToString());
        }
        else if ((e.Column == this.rightColumn2) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
    }

    private void FormatLedgerDetailColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.commandColumn3) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = PageRepository3.ResolveLabel(e.Value.ToString());
        }
        else if ((e.Column == this.leftColumn7) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
        else if ((e.Column == this.leftColumn3) && ((e.Value == null) || (e.Value.ToString() == string.Empty)))
        {
            // An empty leftColumn3 cell falls back to the text of leftColumn2 in the same row.
            e.DisplayText = GridHelper.GetCellText(this.leftGridView, e.RowHandle, this.leftColumn2);
        }
    }

    /// <summary>
    /// Applies the label, Clock and sibling-column fallback rules to the extraGrid columns, one
    /// column per branch.
    /// </summary>
    private void FormatLedgerSummaryColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.commandColumn5) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = PageRepository3.ResolveLabel(e.Value.ToString());
        }
        else if ((e.Column == this.extraColumn10) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
        else if (e.Column == this.extraColumn4)
        {
            if ((e.Value == null) || (e.Value.ToString() == string.Empty))
            {
                e.DisplayText = GridHelper.GetCellText(this.extraGridView, e.RowHandle, this.extraColumn5);
            }
        }
        else if ((e.Column == this.extraColumn11) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
        else if ((e.Column == this.extraColumn12) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
        else if ((e.Column == this.extraColumn13) && ((e.Value != null) && (e.Value.ToString() != string.Empty)))
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
    }

    private void SortLedgerColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(this.extraGridView, this.extraColumn14, e);
    }

    /// <summary>
    /// historyColumn3 falls back to historyColumn4 when empty. historyColumn5 holds a number packed
    /// as year, month and day digits, and that number is shown as a short date.
    /// </summary>
    private void FormatDateColumn(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == this.historyColumn3)
        {
            if ((e.Value == null) || (e.Value.ToString() == string.Empty))
            {
                e.DisplayText = GridHelper.GetCellText(this.historyGridView, e.RowHandle, this.historyColumn4);
            }
        }
        else if ((e.Column == this.historyColumn5) && (e.Value != null))
        {
            // TextFormatter.tns giving -1 is treated as no date, and the raw value is shown
            // instead.
            long value = TextFormatter.tns(e.Value.ToString());
            if (value != -1L)
            {
                // Integer division splits the digits: year = value / 10000, month is the hundreds
                // of the remainder, and day is what is left.
                int year = (int)(value / 10000L);
                value -= year * 10000;
                int month = (int)(value / 100L);
                // A zero month or day is raised to 1 so that the DateTime constructor accepts it.
                month = Math.Max(month, 1);
                value -= month * 100;
                int day = (int)value;
                day = Math.Max(day, 1);
                e.DisplayText = new DateTime(year, month, day).ToShortDateString();
            }
        }
    }

    /// <summary>
    /// Passes the sort to GridHelper.CompareColumnValues with historyColumn6 as the column that
    /// decides the order.
    /// </summary>
    private void SortReportColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(this.historyGridView, this.historyColumn6, e);
    }

    /// <summary>
    /// An empty reviewColumn5 falls back to reviewColumn4's text, and reviewColumn10 is shown
    /// through Clock.FormatTime.
    /// </summary>
    private void FormatReportAmountColumn(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == this.reviewColumn5)
        {
            if ((e.Value == null) || (e.Value.ToString() == string.Empty))
            {
                e.DisplayText = GridHelper.GetCellText(this.reviewGridView, e.RowHandle, this.reviewColumn4);
            }
        }
        else if ((e.Column == this.reviewColumn10) && (e.Value != null))
        {
            e.DisplayText = Clock.FormatTime(e.Value.ToString());
        }
    }

    private void SortReportDetailColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(this.reviewGridView, this.reviewColumn11, e);
    }

    /// <summary>
    /// An empty auditColumn3 cell shows auditColumn2's text from the same row.
    /// </summary>
    private void FormatReportNoteColumn(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.auditColumn3) && ((e.Value == null) || (e.Value.ToString() == string.Empty)))
        {
            e.DisplayText = GridHelper.GetCellText(this.auditGridView, e.RowHandle, this.auditColumn2);
        }
    }

    /// <summary>
    /// Summary grids use RecordStore2 criteria filled into "Table5", bound the same way as the
    /// other groups.
    /// </summary>
    private void BindSummaryGrid()
    {
        this.tagGrid.DataSource = DataAccess.FillDataSet(RecordStore2.BuildSearchCriteria(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty), "Table5");
        this.tagGrid.DataMember = ((DataSet)this.tagGrid.DataSource).Tables[0].TableName;
    }

    private void BindSummaryDetailGrid()
    {
        this.logGrid.DataSource = DataAccess.FillDataSet(RecordStore2.BuildCountCriteria(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty), "Table5");
        this.logGrid.DataMember = ((DataSet)this.logGrid.DataSource).Tables[0].TableName;
    }

    private void BindSummaryTotalsGrid()
    {
        this.outerGrid.DataSource = DataAccess.FillDataSet(RecordStore2.BuildSummaryCriteria(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty), "Table5");
        this.outerGrid.DataMember = ((DataSet)this.outerGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Hides the closed summary page so it can be made visible again later.
    /// </summary>
    private void CloseSummaryTab(object sender, EventArgs e)
    {
        DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs e2 = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
        if (e2.Page == this.logPage2)
        {
            this.logPage2.PageVisible = false;
        }
        else if (e2.Page == this.logPage1)
        {
            this.logPage1.PageVisible = false;
        }
        else if (e2.Page == this.logPage3)
        {
            this.logPage3.PageVisible = false;
        }
    }

    /// <summary>
    /// tagColumn1 shows the key resolved by RecordStore2.ResolveKey instead of its raw value.
    /// </summary>
    private void FormatSummaryAmountColumn(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.tagColumn1) && (e.Value != null))
        {
            e.DisplayText = RecordStore2.ResolveKey(e.Value.ToString());
        }
    }

    private void FormatSummaryCountColumn(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.logColumn1) && (e.Value != null))
        {
            e.DisplayText = RecordStore2.ResolveKey(e.Value.ToString());
        }
        else if ((e.Column == this.logColumn4) && ((e.Value == null) || (e.Value.ToString() == string.Empty)))
        {
            e.DisplayText = GridHelper.GetCellText(this.logGridView, e.RowHandle, this.logColumn3);
        }
    }

    /// <summary>
    /// Handles key names, times, percentages and an empty-cell fallback for outerGrid, one column
    /// per branch.
    /// </summary>
    private void FormatSummaryTotalsColumns(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.outerColumn6) && (e.Value != null))
        {
            e.DisplayText = RecordStore2.ResolveKey(e.Value.ToString());
        }
        else if ((e.Column == this.outerColumn7) && (e.Value != null))
        {
            e.DisplayText = Clock.FormatTime(e.Value.ToString());
        }
        else if ((e.Column == this.outerColumn8) && (e.Value != null))
        {
            // The value is shown as it is with " %" appended; no scaling happens here.
            e.DisplayText = e.Value.ToString() + " %";
        }
        else if ((e.Column == this.outerColumn5) && ((e.Value == null) || (e.Value.ToString() == string.Empty)))
        {
            e.DisplayText = GridHelper.GetCellText(this.outerGridView, e.RowHandle, this.outerColumn4);
        }
    }

    /// <summary>
    /// Passes the sort to GridHelper.CompareColumnValues with outerColumn20 as the column that
    /// decides the order.
    /// </summary>
    private void SortSummaryColumn(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(this.outerGridView, this.outerColumn20, e);
    }
}
