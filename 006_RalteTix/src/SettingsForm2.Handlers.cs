/*
 * Drives a settings dialog and its wizard pages: product activation entry, folder pickers,
 * database connection testing and a full database setup run, module and template installation,
 * checks on an item grid, appearance colours, proxy detection and page navigation. Database work
 * flows through AppConfig.Connections.Database.Current. StoreConnectionSettings copies the form
 * boxes into that record, and RunDatabaseSetup and the SqlSetup calls read it back. That is why
 * storing the settings and resetting ConnectionPool must come before any connection is opened.
 * Setup runs on the UI thread in a fixed order: probe for existing data, optionally reprovision,
 * install, run the scripts, import pages, rebuild reports, apply updates, then record install
 * details. AppendDetailLog and ReportProgress force repaints and pump messages so the log and
 * progress bar update during that long run.
 */
using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

public sealed partial class SettingsForm2 : ButtonDialog
{
    #region Trial Handlers

    /// <summary>
    /// Any edit to the company code re-evaluates which fields are enabled; the rules live in
    /// UpdateFieldEnablement.
    /// </summary>
    private void CompanyCodeTextbox_TextChanged(object sender, EventArgs e)
    {
        UpdateFieldEnablement();
    }

    /// <summary>
    /// The key boxes auto-advance in the order version, author, subtitle, title: once a box holds
    /// MaxLength characters, focus jumps to the next one.
    /// </summary>
    private void VersionBox_TextChanged(object sender, EventArgs e)
    {
        if (versionBox.Text.Length == versionBox.MaxLength)
        {
            this.ActiveControl = authorBox;
        }
    }

    /// <summary>
    /// Same auto-advance step, from the author box to the subtitle box.
    /// </summary>
    private void AuthorBox_TextChanged(object sender, EventArgs e)
    {
        if (authorBox.Text.Length == authorBox.MaxLength)
        {
            this.ActiveControl = subtitleBox;
        }
    }

    /// <summary>
    /// This handler tests subtitleBox's length, whatever control raised the event, and moves focus
    /// to titleBox when that box is full.
    /// </summary>
    private void IDClinical_TextChanged(object sender, EventArgs e)
    {
        if (subtitleBox.Text.Length == subtitleBox.MaxLength)
        {
            this.ActiveControl = titleBox;
        }
    }

    private void TrialInfoLink_LinkClicked(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opens the default browser at an address taken from the string table.
    /// </summary>
    private void NewTrialLink_LinkClicked(object sender, EventArgs e)
    {
        NetworkHelper.OpenInBrowser(StringTable.Get(-1733924246));
    }

    /// <summary>
    /// Shows the about box modally; a form shown with ShowDialog is not disposed when it closes,
    /// hence the explicit Dispose.
    /// </summary>
    private void BtnSystemInfo_Click(object sender, EventArgs e)
    {
        AboutBox fs = new AboutBox();
        fs.ShowDialog();
        fs.Dispose();
    }

    /// <summary>
    /// Builds a ProductInfo from the form, hands it to ActivationValidator, and stores the outcome
    /// in the shared validation state. The same flag is returned to the caller.
    /// </summary>
    private bool RunRegisterNonWSLite()
    {
        // The wait cursor shows during a one-second blocking sleep on the UI thread and is reset
        // before the validation itself runs.
        this.Cursor = Cursors.WaitCursor;
        System.Threading.Thread.Sleep(1000);
        this.Cursor = Cursors.Default;

        this.ActiveControl = nameBox;
        ActivationValidator.ProductInfo product = new ActivationValidator.ProductInfo();
        product.ProductCode = nameBox.Text;
        product.Edition = GetSelectedProductType();
        product.Description = ActivationValidator.GetVersionString();
        // The three up-downs supply major, minor and build numbers. Decimal.ToInt32 truncates
        // toward zero, so 2.9 would become 2.
        product.VersionMajor = Decimal.ToInt32(nameLengthUpDown.Value);
        product.VersionMinor = Decimal.ToInt32(heightUpDown.Value);
        product.VersionBuild = Decimal.ToInt32(widthUpDown.Value);
        // When displayCheck is ticked, a fixed constant replaces the picked date. Otherwise the
        // date part of the picker, with its time stripped, is converted by Clock.ToTimestamp.
        if (displayCheck.Checked)
        {
            product.ExpiryTicks = 32503680000L;
        }
        else
        {
            product.ExpiryTicks = Clock.ToTimestamp(datePicker.Value.Date);
        }
        // The four key boxes are joined with no separator, so "AAAA", "BBBB", "CCCC" and "DDDD"
        // give "AAAABBBBCCCCDDDD". The boundaries between boxes are not kept.
        product.Signature = versionBox.Text + authorBox.Text + subtitleBox.Text + titleBox.Text;

        ActivationValidator validator = new ActivationValidator(product);
        // Registration counts as successful when CheckActivation returns anything other than this
        // one string-table entry.
        AppConfig.Connections.ValidationState.Registered = validator.CheckActivation(product) != StringTable.Get(-1733847058);
        return AppConfig.Connections.ValidationState.Registered;
    }

    #endregion

    /// <summary>
    /// Fails only when actionEnabledCheck is ticked and actionBox is empty or whitespace; in that
    /// case a localized message is shown first. An unticked check passes even with an empty box.
    /// </summary>
    private bool ValidateManualExpiry()
    {
        if (actionEnabledCheck.Checked == true && actionBox.Text.Trim() == string.Empty)
        {
            Logger.ShowMessage(LocalizedResources.GetString037());
            return false;
        }
        return true;
    }
    #region Browse Click Events


    /// <summary>
    /// Pattern shared by the browse handlers. The dialog starts at the box's path, or at the
    /// default folder when the box is exactly empty (whitespace is not trimmed). The box is written
    /// only on OK, so Cancel leaves it unchanged.
    /// </summary>
    private void BtnBrowseFileLocationMasterData_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog FBD = new FolderBrowserDialog();
        FBD.RootFolder = Environment.SpecialFolder.MyComputer;
        FBD.SelectedPath = optionEightBox.Text == string.Empty ? AppConfig.Connections.Paths.DefaultFolder : optionEightBox.Text;
        if (FBD.ShowDialog() == DialogResult.OK)
        {
            optionEightBox.Text = FBD.SelectedPath;
        }
    }

    /// <summary>
    /// Same folder-picker pattern for optionSevenBox.
    /// </summary>
    private void BtnBrowseBillingFileLocation_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog FBD = new FolderBrowserDialog();
        FBD.RootFolder = Environment.SpecialFolder.MyComputer;
        FBD.SelectedPath = optionSevenBox.Text == string.Empty ? AppConfig.Connections.Paths.DefaultFolder : optionSevenBox.Text;
        if (FBD.ShowDialog() == DialogResult.OK)
        {
            optionSevenBox.Text = FBD.SelectedPath;
        }
    }

    /// <summary>
    /// Same folder-picker pattern for optionSixBox.
    /// </summary>
    private void BtnBrowsePurchasingFileLocation_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog FBD = new FolderBrowserDialog();
        FBD.RootFolder = Environment.SpecialFolder.MyComputer;
        FBD.SelectedPath = optionSixBox.Text == string.Empty ? AppConfig.Connections.Paths.DefaultFolder : optionSixBox.Text;
        if (FBD.ShowDialog() == DialogResult.OK)
        {
            optionSixBox.Text = FBD.SelectedPath;
        }
    }

    /// <summary>
    /// exportPrefixBox later becomes DataPath in StoreConnectionSettings, which is the folder
    /// RunDatabaseSetup may create.
    /// </summary>
    private void BtnBrowseDataFileLocation_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog FBD = new FolderBrowserDialog();
        FBD.RootFolder = Environment.SpecialFolder.MyComputer;
        FBD.SelectedPath = exportPrefixBox.Text == string.Empty ? AppConfig.Connections.Paths.DefaultFolder : exportPrefixBox.Text;
        if (FBD.ShowDialog() == DialogResult.OK)
        {
            exportPrefixBox.Text = FBD.SelectedPath;
        }
    }

    /// <summary>
    /// colorBox later becomes BackupPath in StoreConnectionSettings.
    /// </summary>
    private void BtnBrowseOthersFileLocation_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog FBD = new FolderBrowserDialog();
        FBD.RootFolder = Environment.SpecialFolder.MyComputer;
        FBD.SelectedPath = colorBox.Text == string.Empty ? AppConfig.Connections.Paths.DefaultFolder : colorBox.Text;
        if (FBD.ShowDialog() == DialogResult.OK)
        {
            colorBox.Text = FBD.SelectedPath;
        }
    }

    /// <summary>
    /// Maps the combo index to an authentication-mode string. Index 1 gives one entry; index 0 and
    /// every other index, including -1 when nothing is selected, give the other. Other handlers
    /// compare the result with the index-0 entry.
    /// </summary>
    private string GetCaptionDatabse()
    {
        if (exportFormatCombo.SelectedIndex == 0)
        {
            return StringTable.Get(-1733907622);
        }
        if (exportFormatCombo.SelectedIndex == 1)
        {
            return StringTable.Get(-1733909036);
        }
        return StringTable.Get(-1733907622);
    }

    /// <summary>
    /// Returns S unchanged when the marker is absent. Otherwise it keeps S up to the marker,
    /// re-appends the marker, and adds one asterisk per character of the decrypted stored password.
    /// For example, a marker at index 10 and a 6-character password give S[0..10) + marker +
    /// "******". Anything after the marker in S is dropped, whatever its length.
    /// </summary>
    private static string MaskPassword(string S)
    {
        int I = S.IndexOf(StringTable.Get(-1733847096));
        if (I < 0)
        {
            return S;
        }
        return S.Substring(0, I) + StringTable.Get(-1733847096) + TextFormatter.Repeat('*', CryptoHelper.DecryptWithDefaults(AppConfig.Connections.Database.Current.Password).Length);
    }

    /// <summary>
    /// The index-0 authentication mode makes the user-name box read-only. The password box follows
    /// the user box's read-only state.
    /// </summary>
    private void MasterDataAdapterType_SelectedIndexChanged(object sender, EventArgs e)
    {
        exportExtensionBox.ReadOnly = GetCaptionDatabse() == StringTable.Get(-1733907622);
        exportFolderBox.ReadOnly = exportExtensionBox.ReadOnly;
    }

    /// <summary>
    /// When the box is validated, its text is replaced by TextTool's cleaned form.
    /// </summary>
    private void DBGeneratorMasterDataConnectedDatabaseName_Validating(object sender, EventArgs e)
    {
        exportNameBox.Text = TextTool.RemoveInvalidChars(exportNameBox.Text);
    }


    #endregion






    #region Master Data

    /// <summary>
    /// Ticking exportOverwriteCheck clears and locks the name box, drops it from the tab order and
    /// disables exportRunButton. Unticking reverses this and focuses the box.
    /// StoreConnectionSettings matches this by saving an empty server name while the check is
    /// ticked.
    /// </summary>
    private void MasterDataNewDatabase_CheckedChanged(object sender, EventArgs e)
    {
        if (exportOverwriteCheck.Checked)
        {
            exportNameBox.Text = string.Empty;
        }
        exportNameBox.ReadOnly = exportOverwriteCheck.Checked;
        exportNameBox.TabStop = !exportNameBox.ReadOnly;

        if (!exportNameBox.ReadOnly)
        {
            this.ActiveControl = exportNameBox;
        }
        exportRunButton.Enabled = !exportNameBox.ReadOnly;
    }

    /// <summary>
    /// Only the SqlServer kind is tested; any other kind returns false without trying.
    /// SetCurrentConnection makes these values current before GetConnectionString is read, so
    /// running the test replaces the current connection info even when the test fails.
    /// </summary>
    private bool TestConnectionSettings()
    {
        SqlSetup.ConnectionInfo info = new SqlSetup.ConnectionInfo();
        if (ConnectionPool.GetKind() == DataAccess.DatabaseKind.SqlServer)
        {
            // A blank server box falls back to the local machine name.
            info.ServerName = exportNameBox.Text.Trim();
            if (info.ServerName == string.Empty)
            {
                info.ServerName = AppConfig.Connections.SessionState.Local.MachineName;
            }
            info.InstanceName = exportTemplateBox.Text.Trim();
            info.DatabaseName = exportSuffixBox.Text.Trim();
            info.AuthenticationMode = GetCaptionDatabse();
            info.UserName = exportExtensionBox.Text.Trim();
            // The password is stored encrypted; SqlSetup receives only the encrypted form.
            info.Password = CryptoHelper.EncryptWithDefaults(exportFolderBox.Text.Trim());
            info.TrustedConnection = colorCheckThree.Checked;
            SqlSetup.SetCurrentConnection(info);
            if (DataAccess.TestConnection(SqlSetup.GetConnectionString()))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Appends one line and repaints at once, so messages appear while the synchronous setup keeps
    /// the UI thread busy. Each call copies the whole log text.
    /// </summary>
    private void AppendDetailLog(string message)
    {
        detailBox.Text = detailBox.Text + message + Environment.NewLine;
        detailBox.Update();
    }

    /// <summary>
    /// Progress callback for ExecuteBatch. Maximum is set before Value, so a value such as 40 of 50
    /// is accepted even if the previous maximum was 20. Value must lie within Minimum..Maximum or
    /// ProgressBar throws. DoEvents then pumps pending window messages.
    /// </summary>
    private void ReportProgress(string message, int maximum, int value)
    {
        if (maximum != colorProgressBar.Maximum)
        {
            colorProgressBar.Maximum = maximum;
        }
        colorProgressBar.Value = value;
        colorProgressBar.Update();
        Application.DoEvents();
    }

    /// <summary>
    /// Copies the connection boxes into the shared current-database record that the setup and
    /// SqlSetup calls read.
    /// </summary>
    private void StoreConnectionSettings()
    {
        if (exportOverwriteCheck.Checked)
        {
            AppConfig.Connections.Database.Current.ServerName = string.Empty;
        }
        else
        {
            AppConfig.Connections.Database.Current.ServerName = exportNameBox.Text.Trim();
        }
        AppConfig.Connections.Database.Current.InstanceName = exportTemplateBox.Text.Trim();
        AppConfig.Connections.Database.Current.DatabaseName = exportSuffixBox.Text.Trim();
        // A non-blank data path gets a trailing separator and a blank one stays empty. The backup
        // path below goes through AppendSeparator even when blank.
        if (exportPrefixBox.Text.Trim() != string.Empty)
        {
            AppConfig.Connections.Database.Current.DataPath = FileSystemHelper.AppendSeparator(exportPrefixBox.Text.Trim());
        }
        else
        {
            AppConfig.Connections.Database.Current.DataPath = string.Empty;
        }
        AppConfig.Connections.Database.Current.BackupPath = FileSystemHelper.AppendSeparator(colorBox.Text.Trim());
        AppConfig.Connections.Database.Current.AuthenticationMode = GetCaptionDatabse();
        AppConfig.Connections.Database.Current.UserName = exportExtensionBox.Text.Trim();
        AppConfig.Connections.Database.Current.Password = CryptoHelper.EncryptWithDefaults(exportFolderBox.Text.Trim());
        AppConfig.Connections.Database.Current.TrustedConnection = colorCheckThree.Checked;
    }

    /// <summary>
    /// Returns false on validation, folder or install failure. It returns true either on success or
    /// when the user declines to overwrite existing data. Detailed outcomes go to the detail log.
    /// </summary>
    private bool RunDatabaseSetup()
    {
        colorProgressBar.Value = 0;
        // A database name is required. Without one the method returns before anything is stored or
        // connected.
        if (exportSuffixBox.Text.Trim() == string.Empty)
        {
            Logger.ShowError(LocalizedResources.GetString053());
            this.ActiveControl = exportSuffixBox;
            return false;
        }
        // Settings must be stored and the connection string reset before CreateConnection, so the
        // probe below uses the new values.
        StoreConnectionSettings();
        ConnectionPool.ResetConnectionString();

        // existingId stays 0 when no connection can be created, which is treated the same as no
        // existing data.
        int existingId = 0;
        DbConnection connection = ConnectionPool.CreateConnection();
        if (connection != null)
        {
            try
            {
                // Error logging is switched off around the lookup, so a missing object is not
                // logged as an error.
                DataAccess.logErrors = false;
                existingId = DataAccess.GetObjectId(StringTable.Get(-1733847097), connection);
                DataAccess.logErrors = true;
            }
            finally
            {
                connection.Close();
            }
        }

        string question;
        // A positive id means the probed object already exists. The user must confirm twice, with
        // placeholders replaced by the stored and typed database names. A No to either question
        // returns true without changes. Yes to both ticks detailOptionCheck, which turns on the
        // reprovision branch.
        if (existingId > 0)
        {
            question = LocalizedResources.GetString050();
            question = question.Replace(StringTable.Get(-1733912217), AppConfig.Connections.Database.Current.DatabaseName);
            question = question.Replace(StringTable.Get(-1733847253), exportSuffixBox.Text);
            if (Logger.AskYesNo(question) == DialogResult.No)
            {
                return true;
            }
            question = LocalizedResources.GetString054();
            question = question.Replace(StringTable.Get(-1733912217), AppConfig.Connections.Database.Current.DatabaseName);
            if (Logger.ShowMessage(question, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return true;
            }
            detailOptionCheck.Checked = true;
            detailOptionCheck.Update();
        }
        Application.DoEvents();

        string dataPath = AppConfig.Connections.Database.Current.DataPath;
        // The data folder is created only when exportOverwriteCheck is ticked, the path is
        // non-blank and the folder is missing. If creation fails, the path box is focused, the
        // path and exception message are shown, and the method returns false.
        if (exportOverwriteCheck.Checked && dataPath != string.Empty && !Directory.Exists(dataPath))
        {
            try
            {
                Directory.CreateDirectory(dataPath);
            }
            catch (Exception ex)
            {
                this.ActiveControl = exportPrefixBox;
                Logger.ShowError(dataPath, ex.Message);
                return false;
            }
        }
        Application.DoEvents();

        // The finally block restores the cursor on every exit from here on, including each early
        // return false.
        this.Cursor = Cursors.WaitCursor;
        try
        {
            string error = string.Empty;
            // Reprovision branch. The id sequence is shut down and the pool cleared so no open
            // connection holds the database. Provisioning runs only when IsDatabaseReady succeeds.
            // A failed provision is logged but does not stop the run.
            if (detailOptionCheck.Checked)
            {
                AppendDetailLog(LocalizedResources.GetString057() + StringTable.Get(-1733847263));
                IdSequence.GetInstance(false).Shutdown();
                ConnectionPool.ClearPool();
                DataAccess.logErrors = false;
                if (SqlSetup.IsDatabaseReady(AppConfig.Connections.Database.Current.ServerName, AppConfig.Connections.Database.Current.InstanceName, AppConfig.Connections.Database.Current.AuthenticationMode, AppConfig.Connections.Database.Current.UserName, AppConfig.Connections.Database.Current.Password, AppConfig.Connections.Database.Current.DatabaseName, out error))
                {
                    if (SqlSetup.ProvisionDatabase(AppConfig.Connections.Database.Current.ServerName, AppConfig.Connections.Database.Current.InstanceName, AppConfig.Connections.Database.Current.AuthenticationMode, AppConfig.Connections.Database.Current.UserName, AppConfig.Connections.Database.Current.Password, AppConfig.Connections.Database.Current.DatabaseName, out error))
                    {
                        AppendDetailLog(LocalizedResources.GetString059());
                    }
                    else
                    {
                        AppendDetailLog(LocalizedResources.GetString058());
                    }
                    DataAccess.logErrors = true;
                }
            }

            AppendDetailLog(string.Format(StringTable.Get(-1733847233), LocalizedResources.GetString046(), exportSuffixBox.Text));
            // Installs using the stored record plus the data path. On failure the SqlSetup error
            // text is logged and the method returns false.
            if (!SqlSetup.InstallDatabase(AppConfig.Connections.Database.Current.ServerName, AppConfig.Connections.Database.Current.InstanceName, AppConfig.Connections.Database.Current.AuthenticationMode, AppConfig.Connections.Database.Current.UserName, AppConfig.Connections.Database.Current.Password, AppConfig.Connections.Database.Current.DatabaseName, AppConfig.Connections.Database.Current.DataPath, out error))
            {
                AppendDetailLog(LocalizedResources.GetString047() + StringTable.Get(-1733903347) + Environment.NewLine + LocalizedResources.GetString0382() + StringTable.Get(-1733847294) + error + StringTable.Get(-1733847272));
                return false;
            }
            AppendDetailLog(LocalizedResources.GetString049());

            // For SqlServer, connection info is reloaded from storage, made current, and pushed
            // into ConnectionPool, so later pooled connections target the installed database.
            if (ConnectionPool.GetKind() == DataAccess.DatabaseKind.SqlServer)
            {
                SqlSetup.ConnectionInfo info = SqlSetup.LoadConnectionInfo();
                SqlSetup.SetCurrentConnection(info);
                ConnectionPool.SetConnectionString(SqlSetup.BuildConnectionString(info));
            }
            // All SqlClient pools are dropped before ConnectionPool is refilled with 11
            // connections on the active connection string.
            SqlConnection.ClearAllPools();
            ConnectionPool.FillPool(ConnectionPool.GetActiveConnectionString(), 11);

            // Scripts come from a file in the data folder when it exists, otherwise from a
            // localized resource split on newlines. Each line is one entry of the batch.
            string scriptFile = Path.Combine(AppConfig.Connections.Paths.DataFolder, StringTable.Get(-1733847279));
            StringCollection scripts = null;
            if (File.Exists(scriptFile))
            {
                scripts = FileHelper.ReadFileLinesCollection(scriptFile);
            }
            else
            {
                scripts = TextFormatter.Split(LocalizedResources.LocalizedString8(), Environment.NewLine);
            }

            // Pools are cleared and refilled again, then reset, immediately before the script
            // batch runs.
            SqlConnection.ClearAllPools();
            ConnectionPool.ClearPool();
            ConnectionPool.FillPool(ConnectionPool.GetActiveConnectionString(), 11);
            ConnectionPool.ResetPool();

            // ReportProgress is passed as the batch callback, so the batch moves the progress bar
            // as it goes.
            CallbackTypes.StatusHandler progress = new CallbackTypes.StatusHandler(ReportProgress);
            colorProgressBar.Value = 0;
            colorProgressBar.Update();
            AppendDetailLog(LocalizedResources.GetString048());
            DataAccess.ExecuteBatch(scripts, progress, out error);
            // Ten 50 ms pauses, about half a second in all, with message pumping between phases.
            for (int pause = 0; pause < 10; pause++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }

            // Pages are imported before reports are rebuilt. Either failure logs a formatted
            // message naming the step and returns false.
            AppendDetailLog(LocalizedResources.GetString064());
            if (!PageStore4.ImportAllPages())
            {
                AppendDetailLog(string.Format(LocalizedResources.GetString065(), StringTable.Get(-1733847172)));
                return false;
            }
            if (!ReportDataAccess.RebuildAllReports())
            {
                AppendDetailLog(string.Format(LocalizedResources.GetString065(), StringTable.Get(-1733847229)));
                return false;
            }
            for (int pause = 0; pause < 10; pause++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }

            // Optional update file. When present, its lines run as a second batch. A failure there
            // is shown and logged but does not stop the setup; it only changes the final message
            // to the failure variant.
            bool updateFailed = false;
            string updateFile = Path.Combine(AppConfig.Connections.Paths.DataFolder, StringTable.Get(-1733847215));
            if (File.Exists(updateFile))
            {
                AppendDetailLog(LocalizedResources.GetString062());
                string[] lines = FileHelper.ReadFileLines(updateFile);
                StringCollection updates = TextFormatter.ToCollection(lines);
                colorProgressBar.Value = 0;
                colorProgressBar.Update();
                if (!DataAccess.ExecuteBatch(updates, progress, out error))
                {
                    updateFailed = true;
                    Logger.ShowError(LocalizedResources.GetString061());
                    AppendDetailLog(LocalizedResources.GetString061());
                    AppendDetailLog(error);
                }
            }

            // Pending ids are processed and links are ensured for the count in reportCountUpDown
            // before completion is logged.
            IdSequence.GetInstance().ProcessAll();
            LinkRepository.AllOtherLinksExist((int)reportCountUpDown.Value);
            AppendDetailLog(LocalizedResources.GetString077());
            if (updateFailed)
            {
                AppendDetailLog(LocalizedResources.GetString056());
            }
            else
            {
                AppendDetailLog(LocalizedResources.GetString055());
            }

            // Writes a details record with the version numbers from ActivationValidator and a
            // total of 0. The label depends on the database kind: SqlServer and Oracle each get
            // their own entry, and any other kind keeps whatever InitDetails set.
            ItemLookup.ItemDetails details;
            ItemLookup.InitDetails(out details);
            details.Code = StringTable.Get(-1733847146);
            details.Quantity = ActivationValidator.GetMajorVersion();
            details.Count = ActivationValidator.GetMinorVersion();
            details.Total = 0;
            if (ConnectionPool.GetKind() == DataAccess.DatabaseKind.SqlServer)
            {
                details.Label = StringTable.Get(-1733908601);
            }
            else if (ConnectionPool.GetKind() == DataAccess.DatabaseKind.Oracle)
            {
                details.Label = StringTable.Get(-1733906728);
            }
            details.Kind = StringTable.Get(-1733902992);
            ItemLookup.SaveDetails(details);

            // The install timestamp is updated on every successful run. The stored activation date
            // is written only while ReadStoredDate returns 0, so the first value is kept on later
            // runs.
            AppConfig.Connections.Install.InstalledOn = Clock.NowTimestamp();
            if (ActivationValidator.ReadStoredDate() == 0L)
            {
                ActivationValidator.WriteStoredDate(AppConfig.Connections.Install.InstalledOn);
            }
            // SetupDate is set only on the success path, as the last step.
            AppConfig.Connections.Database.SetupDate = Clock.ToTimestamp();
            return true;
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Locks the action and OK buttons and clears the log during setup. The finally block
    /// re-enables them and resets the cursor even if setup throws. The boolean result is not used;
    /// the log shows the outcome.
    /// </summary>
    private void BtnCreateDatabase_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        detailActionButton.Enabled = false;
        okButton.Enabled = false;
        detailBox.Text = string.Empty;
        try
        {
            RunDatabaseSetup();
        }
        finally
        {
            this.Cursor = Cursors.Default;
            detailActionButton.Enabled = true;
            okButton.Enabled = true;
        }
    }

    /// <summary>
    /// Runs the localized maintenance script lines as one batch, with progress shown on the shared
    /// bar. The buttons and cursor are restored after the batch returns.
    /// </summary>
    private void BtnRunScripts_Click(object sender, EventArgs e)
    {
        string error = string.Empty;
        StringCollection scripts = TextFormatter.Split(LocalizedResources.LocalizedString9(), Environment.NewLine);
        colorButtonSix.Enabled = false;
        okButton.Enabled = false;
        this.Cursor = Cursors.WaitCursor;
        colorProgressBar.Value = 0;
        colorProgressBar.Update();
        CallbackTypes.StatusHandler progress = new CallbackTypes.StatusHandler(ReportProgress);
        DataAccess.ExecuteBatch(scripts, progress, out error);
        colorButtonSix.Enabled = true;
        okButton.Enabled = true;
        this.Cursor = Cursors.Default;
    }

    #endregion

    /// <summary>
    /// True when reportPathBox holds any non-whitespace text.
    /// </summary>
    private bool HasReportPath()
    {
        return reportPathBox.Text.Trim() != string.Empty;
    }

    /// <summary>
    /// Rebuilds links for the count in reportCountUpDown, with the browse button disabled while it
    /// runs.
    /// </summary>
    private void BtnRebuildLinks_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        reportBrowseButton.Enabled = false;
        LinkRepository.AllOtherLinksExist((int)reportCountUpDown.Value);
        reportBrowseButton.Enabled = true;
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Compares the selected value with four string-table entries in turn. Each match selects a tab
    /// and sets the two tool buttons: the third entry hides them, the others show them. A value
    /// that matches none changes nothing. SelectedValue must be non-null, since ToString is called
    /// on it.
    /// </summary>
    private void FontCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (fontCombo.SelectedValue.ToString() == StringTable.Get(-1733907806))
        {
            detailTabs.SelectedTabPage = detailFirstTab;
            detailFirstToolButton.Visible = true;
            shortcutToolButton.Visible = true;
            return;
        }
        if (fontCombo.SelectedValue.ToString() == StringTable.Get(-1733924312))
        {
            detailTabs.SelectedTabPage = detailThirdTab;
            detailFirstToolButton.Visible = true;
            shortcutToolButton.Visible = true;
            return;
        }
        if (fontCombo.SelectedValue.ToString() == StringTable.Get(-1733847138))
        {
            detailTabs.SelectedTabPage = detailSecondTab;
            detailFirstToolButton.Visible = false;
            shortcutToolButton.Visible = false;
            return;
        }
        if (fontCombo.SelectedValue.ToString() == StringTable.Get(-1733908601))
        {
            detailTabs.SelectedTabPage = detailHiddenTab;
            detailFirstToolButton.Visible = true;
            shortcutToolButton.Visible = true;
        }
    }

    /// <summary>
    /// Keeps the combo in step with the tabs: selecting a page sets the matching value, and the
    /// combo handler then reselects that same page. detailHiddenTab has no branch here, so
    /// selecting it leaves the combo as it was.
    /// </summary>
    private void DetailTabs_PageSelected(object sender, TabPageEventArgs e)
    {
        if (e.Page == detailFirstTab)
        {
            fontCombo.SelectedValue = StringTable.Get(-1733907806);
            return;
        }
        if (e.Page == detailThirdTab)
        {
            fontCombo.SelectedValue = StringTable.Get(-1733924312);
            return;
        }
        if (e.Page == detailSecondTab)
        {
            fontCombo.SelectedValue = StringTable.Get(-1733847138);
        }
    }

    /// <summary>
    /// Shortcut-tab counterpart of AppendDetailLog, passed as the MessageHandler log for installs.
    /// </summary>
    private void AppendShortcutLog(string message)
    {
        shortcutBox.Text = shortcutBox.Text + message + Environment.NewLine;
        shortcutBox.Update();
    }

    private void BtnHelp_Click(object sender, EventArgs e)
    {
        HelpLauncher.ShowHelpTopic(StringTable.Get(-1733847385));
    }

    /// <summary>
    /// Unlike the other folder pickers, this one roots at the Desktop and falls back to the export
    /// folder.
    /// </summary>
    private void BtnBrowseExportFolder_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog FBD = new FolderBrowserDialog();
        FBD.RootFolder = Environment.SpecialFolder.Desktop;
        FBD.SelectedPath = detailSixteenBox.Text == string.Empty ? AppConfig.Connections.Paths.ExportFolder : detailSixteenBox.Text;
        if (FBD.ShowDialog() == DialogResult.OK)
        {
            detailSixteenBox.Text = FBD.SelectedPath;
        }
    }

    /// <summary>
    /// Validating handlers for these boxes replace the text with TextTool's cleaned version.
    /// </summary>
    private void DetailTwoBox_Validating(object sender, EventArgs e)
    {
        detailTwoBox.Text = TextTool.RemoveInvalidChars(detailTwoBox.Text);
    }

    private void DetailSevenBox_Validating(object sender, EventArgs e)
    {
        detailSevenBox.Text = TextTool.RemoveInvalidChars(detailSevenBox.Text);
    }

    private void DetailTenBox_Validating(object sender, EventArgs e)
    {
        detailTenBox.Text = TextTool.RemoveInvalidChars(detailTenBox.Text);
    }

    /// <summary>
    /// Gathers the values that ModuleInstaller needs into three records plus the selected product
    /// type. City and site code are always empty, rank and order are always 20, and the up-down
    /// values are cast to int, truncating decimals.
    /// </summary>
    private void CollectInstallRecords(out string productType, out RecordLayouts.ContactRecord contact, out RecordLayouts.AddressRecord address, out RecordLayouts.SiteRecord site)
    {
        productType = fontCombo.SelectedValue.ToString();

        contact = new RecordLayouts.ContactRecord();
        contact.ContactEmail = detailSixteenBox.Text.Trim();

        address = new RecordLayouts.AddressRecord();
        address.AddressLine = detailSevenBox.Text.Trim();
        address.AddressNumber = new int?((int)detailFourUpDown.Value);
        address.AddressCity = string.Empty;
        address.AddressRank = 20;
        address.AddressZip = detailSixBox.Text.Trim();
        address.AddressCountry = detailFiveBox.Text.Trim();

        site = new RecordLayouts.SiteRecord();
        site.SiteName = detailTwoBox.Text.Trim();
        site.SiteNumber = new int?((int)detailUpDown.Value);
        site.SiteCode = string.Empty;
        site.SiteOrder = 20;
        site.SiteActive = colorRadioTwo.Checked;
        site.SiteRegion = detailOneBox.Text.Trim();
        site.SiteNote = detailThreeBox.Text.Trim();
    }

    /// <summary>
    /// Outside Maintenance mode, the current settings must first save through
    /// TrySaveCurrent(false); if that fails, focus moves to the contact box and nothing is
    /// installed. The log is cleared, the install streams its messages through AppendShortcutLog,
    /// and the final result line is wrapped in a string-table prefix and suffix.
    /// </summary>
    private void BtnInstall_Click(object sender, EventArgs e)
    {
        if (startView != DialogMode.Maintenance && !TrySaveCurrent(false))
        {
            this.ActiveControl = detailSixteenBox;
            return;
        }
        CallbackTypes.MessageHandler log = new CallbackTypes.MessageHandler(AppendShortcutLog);
        shortcutBox.Text = string.Empty;
        string productType = string.Empty;
        RecordLayouts.ContactRecord contact;
        RecordLayouts.AddressRecord address;
        RecordLayouts.SiteRecord site;
        CollectInstallRecords(out productType, out contact, out address, out site);
        if (ModuleInstaller.CopyInstallFiles(productType, contact, address, site, log))
        {
            AppendShortcutLog(StringTable.Get(-1733847411) + LocalizedResources.GetString044() + StringTable.Get(-1733847400));
            return;
        }
        AppendShortcutLog(StringTable.Get(-1733847411) + LocalizedResources.GetString045() + StringTable.Get(-1733847400));
        this.ActiveControl = detailSixteenBox;
    }

    /// <summary>
    /// Same flow as the install button, but it writes template files, and on failure focus stays
    /// where it is.
    /// </summary>
    private void BtnWriteTemplates_Click(object sender, EventArgs e)
    {
        if (startView != DialogMode.Maintenance && !TrySaveCurrent(false))
        {
            this.ActiveControl = detailSixteenBox;
            return;
        }
        CallbackTypes.MessageHandler log = new CallbackTypes.MessageHandler(AppendShortcutLog);
        shortcutBox.Text = string.Empty;
        string productType = string.Empty;
        RecordLayouts.ContactRecord contact;
        RecordLayouts.AddressRecord address;
        RecordLayouts.SiteRecord site;
        CollectInstallRecords(out productType, out contact, out address, out site);
        if (ModuleInstaller.WriteTemplateFiles(productType, contact, address, site, log))
        {
            AppendShortcutLog(StringTable.Get(-1733847411) + LocalizedResources.GetString069() + StringTable.Get(-1733847400));
            return;
        }
        AppendShortcutLog(StringTable.Get(-1733847411) + LocalizedResources.GetString070() + StringTable.Get(-1733847400));
    }

    /// <summary>
    /// Builds the DataSet behind itemsGrid: one table with an image status column, an int column
    /// and three string columns. ValidateItems reads the columns back by these same names.
    /// </summary>
    private void InitializeItemsGrid()
    {
        DataTable table = new DataTable(StringTable.Get(-1733847401));
        table.Columns.Add(StringTable.Get(-1733841705), typeof(Image));
        table.Columns.Add(StringTable.Get(-1733840949), typeof(int));
        table.Columns.Add(StringTable.Get(-1733907714), typeof(string));
        table.Columns.Add(StringTable.Get(-1733907767), typeof(string));
        table.Columns.Add(StringTable.Get(-1733841181), typeof(string));
        DataSet data = new DataSet();
        data.Tables.Add(table);
        itemsGrid.DataSource = data;
        itemsGrid.DataMember = table.TableName;
        detailPictureEdit.NullText = StringTable.Get(-1733903347);
    }

    /// <summary>
    /// PostEditor commits any in-cell edit to the table before the rows are read, and HideEditor
    /// closes the editor. The cast assumes InitializeItemsGrid has already set the data source.
    /// </summary>
    private bool ValidateItems()
    {
        itemsGridView.PostEditor();
        itemsGridView.HideEditor();
        DataTable table = ((DataSet)itemsGrid.DataSource).Tables[0];
        bool allValid = true;
        for (int row = 0; row < table.Rows.Count; row++)
        {
            // A row with a blank first string column gets the neutral icon and never counts as
            // invalid.
            if (table.Rows[row][StringTable.Get(-1733907714)].ToString().Trim() == string.Empty)
            {
                table.Rows[row][StringTable.Get(-1733841705)] = LocalizedResources.GetBitmap512();
            }
            else
            {
                // Expected and actual are compared as exact, case-sensitive strings, so "5" and
                // "05" mismatch. A mismatch sets the error icon and makes the result false. An
                // empty table returns true.
                string expected = table.Rows[row][StringTable.Get(-1733907767)].ToString();
                string actual = table.Rows[row][StringTable.Get(-1733841181)].ToString();
                if (expected == actual)
                {
                    table.Rows[row][StringTable.Get(-1733841705)] = LocalizedResources.GetBitmap042();
                }
                else
                {
                    table.Rows[row][StringTable.Get(-1733841705)] = LocalizedResources.BitmapResource034();
                    allValid = false;
                }
            }
        }
        if (!allValid)
        {
            Logger.ShowMessage(LocalizedResources.GetString036());
        }
        return allValid;
    }

    private void BtnValidateItems_Click(object sender, EventArgs e)
    {
        ValidateItems();
    }

    /// <summary>
    /// The picked colour goes to aboutBox only on OK. aboutBox's colour is then saved to config and
    /// applied to the main window either way, so Cancel re-applies the current colour.
    /// </summary>
    private void BtnBackgroundColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            aboutBox.BackColor = dialog.Color;
        }
        dialog.Dispose();
        AppConfig.Connections.Appearance.Desktop.BackColor = aboutBox.BackColor;
        AppConfig.Connections.SessionState.Shell.MainWindow.ApplyBackground(AppConfig.Connections.Appearance.Desktop.BackColor);
    }

    /// <summary>
    /// Only on OK: the path is stored and the window's old image cleared, the path box and preview
    /// are updated, the image is loaded into config, and the main window applies the background by
    /// path.
    /// </summary>
    private void BtnBackgroundImage_Click(object sender, EventArgs e)
    {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Filter = LocalizedResources.GetString1262() + StringTable.Get(-1733847312);
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            AppConfig.Connections.Appearance.Desktop.ImagePath = dialog.FileName;
            AppConfig.Connections.SessionState.Shell.MainWindow.BackgroundImage = null;
            logoBox.Text = dialog.FileName;
            logoPicture.Load(dialog.FileName);
            AppConfig.Connections.Appearance.Desktop.Image = Image.FromFile(dialog.FileName);
            AppConfig.Connections.SessionState.Shell.MainWindow.ApplyBackground(dialog.FileName);
        }
    }

    /// <summary>
    /// Clears the stored path and image, the preview and the main window's background. The empty
    /// path is passed to ApplyBackground.
    /// </summary>
    private void BtnClearBackgroundImage_Click(object sender, EventArgs e)
    {
        AppConfig.Connections.Appearance.Desktop.ImagePath = string.Empty;
        AppConfig.Connections.SessionState.Shell.MainWindow.BackgroundImage = null;
        logoBox.Text = string.Empty;
        logoPicture.Image = null;
        AppConfig.Connections.Appearance.Desktop.Image = null;
        AppConfig.Connections.SessionState.Shell.MainWindow.ApplyBackground(string.Empty);
    }

    /// <summary>
    /// The preview colour pickers change their box only on OK and dispose the dialog afterwards.
    /// They write nothing to config themselves.
    /// </summary>
    private void BtnSecondBackColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeSecondBox.BackColor = dialog.Color;
        }
        dialog.Dispose();
    }

    private void BtnSecondForeColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeSecondBox.ForeColor = dialog.Color;
        }
        dialog.Dispose();
    }

    private void BtnFirstBackColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeFirstBox.BackColor = dialog.Color;
        }
        dialog.Dispose();
    }

    private void BtnFirstForeColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeFirstBox.ForeColor = dialog.Color;
        }
        dialog.Dispose();
    }

    /// <summary>
    /// Enables or disables the whole group to match the check. sizeCheck is then re-enabled so the
    /// group toggle never leaves it disabled.
    /// </summary>
    private void SizeCheck_CheckedChanged(object sender, EventArgs e)
    {
        ControlFactory.SetChildrenEnabled(sizeTargetGroup, sizeCheck.Checked);
        sizeCheck.Enabled = true;
    }

    private void BtnTargetBackColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeTargetBox.BackColor = dialog.Color;
        }
        dialog.Dispose();
    }

    private void BtnTargetForeColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeTargetBox.ForeColor = dialog.Color;
        }
        dialog.Dispose();
    }

    private void BtnScaleBackColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeScaleBox.BackColor = dialog.Color;
        }
        dialog.Dispose();
    }

    private void BtnScaleForeColor_Click(object sender, EventArgs e)
    {
        ColorDialog dialog = new ColorDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            sizeScaleBox.ForeColor = dialog.Color;
        }
        dialog.Dispose();
    }

    /// <summary>
    /// Same group toggle, with the check itself and proxyBrowseButton kept enabled afterwards.
    /// </summary>
    private void CredentialsSecureCheck_CheckedChanged(object sender, EventArgs e)
    {
        ControlFactory.SetChildrenEnabled(credentialsGroup, credentialsSecureCheck.Checked);
        credentialsSecureCheck.Enabled = true;
        proxyBrowseButton.Enabled = true;
    }

    private void CredentialsHostBox_Validating(object sender, EventArgs e)
    {
        credentialsHostBox.Text = TextTool.RemoveInvalidChars(credentialsHostBox.Text);
    }

    /// <summary>
    /// Takes the system proxy state and address. The handler is called directly so the group
    /// updates even when Checked did not change. The address is split at a string-table separator:
    /// the text before it becomes the host, and the text after it becomes the timeout value, with a
    /// fallback of 0 when that text is not a number.
    /// </summary>
    private void BtnDetectProxy_Click(object sender, EventArgs e)
    {
        credentialsSecureCheck.Enabled = true;
        credentialsSecureCheck.Checked = AccountNameSplitter.IsProxyEnabled();
        CredentialsSecureCheck_CheckedChanged(this, null);
        string address = AccountNameSplitter.GetProxyAddress();
        credentialsHostBox.Text = TextFormatter.Before(address, StringTable.Get(-1733910358), false);
        proxyTimeoutUpDown.Value = TextFormatter.ToInt(TextFormatter.After(address, StringTable.Get(-1733910358), false), 0);
    }

    /// <summary>
    /// Rebuilds the note from name, code and description; it runs whenever the code or description
    /// changes.
    /// </summary>
    private void UpdateItemNote(object sender, EventArgs e)
    {
        itemNoteBox.Text = TextTemplates.FormatLabel(itemNameBox.Text, (int)itemCodeUpDown.Value, itemDescriptionBox.Text);
    }

    /// <summary>
    /// Ticking the check clears and disables the name box, so BtnCreateLogin falls back to the
    /// machine name.
    /// </summary>
    private void ColorCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (colorCheck.Checked)
        {
            itemNameBox.Text = string.Empty;
        }
        itemNameBox.Enabled = !colorCheck.Checked;
    }

    private void ItemNameBox_Validating(object sender, EventArgs e)
    {
        itemNameBox.Text = TextTool.RemoveInvalidChars(itemNameBox.Text);
    }

    private void ItemCodeUpDown_ValueChanged(object sender, EventArgs e)
    {
        UpdateItemNote(this, null);
    }

    private void ItemDescriptionBox_TextChanged(object sender, EventArgs e)
    {
        UpdateItemNote(this, null);
    }

    private void BtnOpenItemNote_Click(object sender, EventArgs e)
    {
        NetworkHelper.OpenInBrowser(itemNoteBox.Text);
    }

    /// <summary>
    /// Radios are checked in the order four, three, two, one, and the first checked one wins. When
    /// none is checked, the result is the same as radio four.
    /// </summary>
    private string GetSelectedItemMode()
    {
        if (itemModeRadioFour.Checked)
        {
            return StringTable.Get(-1733908007);
        }
        if (itemModeRadioThree.Checked)
        {
            return StringTable.Get(-1733908781);
        }
        if (itemModeRadioTwo.Checked)
        {
            return StringTable.Get(-1733847146);
        }
        if (itemModeRadioOne.Checked)
        {
            return StringTable.Get(-1733910366);
        }
        return StringTable.Get(-1733908007);
    }

    /// <summary>
    /// The name box is tested for emptiness before trimming, so a whitespace-only name trims to
    /// empty and gets just the suffix. The header statement runs only for the index-0
    /// authentication mode; the report statement runs in every case.
    /// </summary>
    private void BtnCreateLogin_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        string loginName = string.Empty;
        if (itemNameBox.Text != string.Empty)
        {
            loginName = itemNameBox.Text.Trim();
        }
        else
        {
            loginName = AppConfig.Connections.SessionState.Local.MachineName;
        }
        loginName += StringTable.Get(-1733847510);
        if (AppConfig.Connections.Database.Current.AuthenticationMode == StringTable.Get(-1733907622))
        {
            DataAccess.ExecuteNonQuery4(MessageBuilder.FormatHeader(loginName));
        }
        DataAccess.ExecuteNonQuery4(MessageBuilder.BuildReport(loginName));
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Composes text from the connection boxes, with a blank server becoming the machine name and
    /// the password encrypted. It then offers a save dialog with a default name and extension. On
    /// OK the chosen file and the notice go to FileHelper.FileContainsLine.
    /// </summary>
    private void BtnExportConnection_Click(object sender, EventArgs e)
    {
        string report = MessageBuilder.ComposeReport(TextFormatter.IfEmpty(exportNameBox.Text.Trim(), AppConfig.Connections.SessionState.Local.MachineName), exportTemplateBox.Text, exportSuffixBox.Text, exportExtensionBox.Text, CryptoHelper.EncryptWithDefaults(exportFolderBox.Text), GetCaptionDatabse(), colorCheckThree.Checked);
        string notice = MessageBuilder.FormatNotice(report);
        SaveFileDialog dialog = new SaveFileDialog();
        dialog.FileName = StringTable.Get(-1733847516);
        dialog.DefaultExt = StringTable.Get(-1733847499);
        dialog.OverwritePrompt = true;
        dialog.CreatePrompt = false;
        dialog.CheckPathExists = true;
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            FileHelper.FileContainsLine(dialog.FileName, notice);
        }
        MessageBuilder.HasMarker(GetSelectedItemMode());
    }

    /// <summary>
    /// Wizard navigation: back and cancel are enabled after the first page, next before the last
    /// page, and OK only on the last page. The label shows a 1-based position, so index 2 of 5
    /// pages reads as page 3 of 5. pages must be non-empty and pageIndex in range, or the indexing
    /// throws.
    /// </summary>
    private void UpdateNavigationButtons()
    {
        sizeApplyButton.Enabled = pageIndex > 0;
        itemApplyButton.Enabled = pageIndex < pages.Length - 1;
        itemCancelButton.Enabled = pageIndex > 0;
        okButton.Enabled = pageIndex == pages.Length - 1;
        detailLabel.Text = string.Format(StringTable.Get(-1733847546), LocalizedResources.GetString074(), pageIndex + 1, pages.Length, pages[pageIndex].Text);
    }

    /// <summary>
    /// Jumps straight to the first page, then refreshes the buttons and label for index 0.
    /// </summary>
    private void BtnFirstPage_Click(object sender, EventArgs e)
    {
        pageIndex = 0;
        contentTabs.SelectedTabPage = pages[0];
        UpdateNavigationButtons();
    }
}
