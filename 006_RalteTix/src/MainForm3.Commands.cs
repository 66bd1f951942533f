public sealed partial class MainForm3 : ButtonDialog
{
    /// <summary>
    /// Overloads fill unspecified request fields with empty strings so the worker always receives a
    /// fully populated ActionRequest.
    /// </summary>
    private void RunTask(ActionKind action) {
        RunTask(action, string.Empty, string.Empty, string.Empty);
    }
    private void RunTask(ActionKind action, string remoteCommand) {
        RunTask(action, remoteCommand, string.Empty, string.Empty, string.Empty, string.Empty);
    }
    private void RunTask(ActionKind action, string remoteCommand, string installPackage, string installPackageType) {
        RunTask(action, remoteCommand, installPackage, installPackageType, string.Empty, string.Empty);
    }
    /// <summary>
    /// Runs the chosen action on a background thread while the UI thread pumps messages until the
    /// worker stops; the grid toolbar and ComponentList stay disabled for the whole run and are
    /// re-enabled afterwards.
    /// </summary>
    private void RunTask(ActionKind action, string remoteCommand, string installPackage, string installPackageType, string installFolder, string installCommandLine) {
        // An empty ComponentList aborts before any UI state changes, so nothing has to be restored
        // on this path.
        if (ComponentList.Items.Count == 0)
        {
            Logger.nkz(LocalizedResources.LoadText051());
            return;
        }
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        // If the session check returns false the method exits before the toolbar or list is
        // disabled.
        if (session.crn(true, false) == false) { return; }
        ControlFactory.nmd(gridToolStrip, false);
        ComponentList.Enabled = false;
        thirdPictureBox1.Image = LocalizedResources.GetImage96();
        var start = new System.Threading.ParameterizedThreadStart(RunSelectedAction);
        System.Threading.Thread worker = new System.Threading.Thread(start);
        // A new thread does not inherit the caller's UI culture, so it is copied to keep localized
        // resources loaded by the worker in the same language as the form.
        worker.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        // A background thread does not keep the process alive if the form closes while the action
        // is still running.
        worker.IsBackground = true;
        ActionRequest request = new ActionRequest(action, remoteCommand, installPackage, installPackageType, installFolder, installCommandLine);
        worker.Start(request);
        try {
            // Busy-waits with DoEvents instead of Join so the form keeps painting and the worker
            // can marshal grid updates back to the UI thread; a Join here would block those calls.
            while ((worker.ThreadState & System.Threading.ThreadState.Stopped) == 0) {
                System.Windows.Forms.Application.DoEvents();
            }
        } catch { }
        thirdPictureBox1.Image = LocalizedResources.GetImage94();
        // Forces an immediate repaint so the finished-state image shows before further messages
        // are processed.
        thirdPictureBox1.Update();
        ControlFactory.nmd(gridToolStrip, true);
        ComponentList.Enabled = true;
    }
    private void OnPingClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.Ping);
    }
    private void OnPingByComputerNameClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.PingByComputerName);
    }
    private void OnPingByIpAddressClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.PingByIpAddress);
    }
    private void OnTracertClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.Tracert);
    }
    private void OnWakeOnLanClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.WakeOnLan);
    }
    /// <summary>
    /// Menu counterpart of the Wake-on-LAN button; both start the same action.
    /// </summary>
    private void OnWakeOnLanMenuClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.WakeOnLan);
    }
    private void OnCustomHostClick(object sender, System.EventArgs args)
    {
        MultilineInputDialog dialog = new MultilineInputDialog(LocalizedResources.LoadText066(), LocalizedResources.LoadText046(), string.Empty, 0, string.Empty);
        dialog.SetMultiline(false);
        dialog.SetEditable(true);
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            string hostName = dialog.GetText();
            // A blank or whitespace-only name is rejected before the lookup is attempted.
            if (hostName.Trim() == string.Empty) {
                Logger.nkz(LocalizedResources.LoadText049());
                return;
            }
            if (AccountNameSplitter.HostNames.Resolves(hostName) == true) {
                Logger.tzj(LocalizedResources.LoadText067());
                return;
            }
            else {
                Logger.nkz(string.Format(LocalizedResources.LoadText045(), hostName));
            }
        }
    }
    private void OnShutdownClick(object sender, System.EventArgs args)
    {
        // Shutdown and reboot share the same confirmation text; only an explicit Yes proceeds.
        if (Logger.AskYesNo(LocalizedResources.LoadText057()) == System.Windows.Forms.DialogResult.Yes)
        {
            RunTask(ActionKind.Shutdown);
        }
    }
    private void OnRebootClick(object sender, System.EventArgs args)
    {
        if (Logger.AskYesNo(LocalizedResources.LoadText057()) == System.Windows.Forms.DialogResult.Yes)
        {
            RunTask(ActionKind.Reboot);
        }
    }
    private void OnSendMessageClick(object sender, System.EventArgs args)
    {
        MultilineInputDialog dialog = new MultilineInputDialog(LocalizedResources.GetString0972(), string.Empty, string.Empty, 0, string.Empty);
        dialog.SetEditable(true);
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            // The entered text travels to the worker as the request's Target field.
            RunTask(ActionKind.Message, dialog.GetText());
        }
    }
    private void OnCopyHostNameClick(object sender, System.EventArgs args)
    {
        string hostName = GridHelper.GetFocusedCellText(ResultsGrid, ComputerNameColumn);
        // Does nothing when no computer-name cell is focused.
        if (hostName != string.Empty)
        {
            FileChecks.igl(string.Format(StringTable.nmb(-1734010526), FileSystemHelper.GetSystemDirectory()), string.Format(StringTable.nmb(-1734010507), hostName));
        }
    }
    private void OnRemoteInstallClick(object sender, System.EventArgs args)
    {
        ConnectionSettingsForm settingsForm = new ConnectionSettingsForm();
        if (settingsForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            // Forwards the three values from the settings form as target, package and package
            // type; folder and command line stay empty.
            RunTask(ActionKind.RemoteInstallation, settingsForm.GetFirstValue(), settingsForm.GetSecondValue(), settingsForm.GetMode(), string.Empty, string.Empty);
        }
    }
    private void OnShowPageClick(object sender, System.EventArgs args)
    {
        settingsTab.PageVisible = true;
        mainTabControl.SelectedTabPage = settingsTab;
    }
    private void OnTabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs args)
    {
        // Settings are persisted on every tab switch, not only when the form closes.
        SaveControlsToSettings();
    }
    private void OnClosePageClick(object sender, System.EventArgs args)
    {
        // The cast assumes this handler is only wired to the close-button event; any other
        // EventArgs leaves closeArgs null.
        DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs closeArgs = args as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
        // Only the two closable pages are hidden; closing other pages has no effect.
        if (closeArgs.Page == fourthTab)
        {
            fourthTab.PageVisible = false;
        }
        else if (closeArgs.Page == settingsTab)
        {
            settingsTab.PageVisible = false;
        }
    }
    private void OnShowLoginScriptsClick(object sender, System.EventArgs args)
    {
        // Passes every selected row's computer name, not only the focused row.
        var hostNames = GridHelper.GetSelectedCellTextsByColumn(ResultsGrid, ComputerNameColumn);
        ConnectivityCheckForm form = new ConnectivityCheckForm(ConnectivityCheckForm.FormMode.EnabledAgains, hostNames);
        form.ShowDialog();
        form.Dispose();
    }
    private void OnLoginScriptAuditClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.LoginScriptAuditRequest);
    }
    private void OnInventoryExecutionClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.InventoryAgentExecution);
    }
    private void OnInventoryInstallClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.InventoryAgentInstallation);
    }
    private void OnInventoryUninstallClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.InventoryAgentUninstallation);
    }
    private void OnInventoryUpdateClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.InventoryAgentUpdate);
    }
    private void OnInventoryStatusClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.InventoryAgentStatus);
    }
    private void OnInventoryVersionClick(object sender, System.EventArgs args)
    {
        RunTask(ActionKind.InventoryAgentVersion);
    }
    private void OnActivityClientExecutionClick(object sender, System.EventArgs _)
    {
        // Captures the package path from the combo box before the worker starts, because the
        // worker reads the property rather than the control.
        ActivityMonitorPackagePath = fifthToolComboBox.Text;
        RunTask(ActionKind.ActivityMonitorClientExecution);
    }
    private void OnActivityClientInstallClick(object sender, System.EventArgs _)
    {
        ActivityMonitorPackagePath = fifthToolComboBox.Text;
        RunTask(ActionKind.ActivityMonitorClientInstallation);
    }
    private void OnActivityClientUpdateClick(object sender, System.EventArgs _)
    {
        ActivityMonitorPackagePath = fifthToolComboBox.Text;
        RunTask(ActionKind.ActivityMonitorClientUpdate);
    }
    private void OnActivityClientUninstallClick(object sender, System.EventArgs _)
    {
        // Uninstall and status do not refresh the package path, so they use the value left by the
        // last execute, install or update.
        RunTask(ActionKind.ActivityMonitorClientUninstallation);
    }
    private void OnActivityAgentStatusClick(object sender, System.EventArgs _)
    {
        RunTask(ActionKind.ActivityMonitorAgentStatus);
    }
    /// <summary>
    /// Rebuilds all grid filters from the menu check states; each group of three items is an "all /
    /// true / false" choice for one boolean column.
    /// </summary>
    private void ApplyColumnFilters()
    {
        // Existing filters are cleared first so each call reflects only the current checks.
        ResultsGrid.ClearColumnsFilter();
        if (bottomMenuItem1.Checked == true) {
            bottomDropDownButton1.ForeColor = System.Drawing.SystemColors.ControlText;
        }
        else {
            // A group's button turns red whenever its "all" item is unchecked, marking that column
            // as filtered.
            bottomDropDownButton1.ForeColor = System.Drawing.Color.Red;
        }
        if (bottomMenuItem2.Checked == true) {
            // If both the true and false items were checked, the later call replaces the earlier
            // filter on the same column, so false wins.
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn1.FieldName, true);
        }
        if (bottomMenuItem3.Checked == true) {
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn1.FieldName, false);
        }
        if (bottomMenuItem4.Checked == true)
        {
            bottomDropDownButton2.ForeColor = System.Drawing.SystemColors.ControlText;
        }
        else
        {
            bottomDropDownButton2.ForeColor = System.Drawing.Color.Red;
        }
        if (bottomMenuItem5.Checked == true)
        {
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn7.FieldName, true);
        }
        if (bottomMenuItem6.Checked == true)
        {
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn7.FieldName, false);
        }
        if (bottomMenuItem7.Checked == true)
        {
            bottomDropDownButton3.ForeColor = System.Drawing.SystemColors.ControlText;
        }
        else
        {
            bottomDropDownButton3.ForeColor = System.Drawing.Color.Red;
        }
        if (bottomMenuItem8.Checked == true)
        {
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn10.FieldName, true);
        }
        if (bottomMenuItem9.Checked == true)
        {
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn10.FieldName, false);
        }
        if (bottomMenuItem10.Checked == true)
        {
            bottomDropDownButton4.ForeColor = System.Drawing.SystemColors.ControlText;
        }
        else
        {
            bottomDropDownButton4.ForeColor = System.Drawing.Color.Red;
        }
        if (bottomMenuItem11.Checked == true)
        {
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn12.FieldName, true);
        }
        if (bottomMenuItem12.Checked == true)
        {
            GridHelper.SetBoolColumnFilter(ResultsGrid, gridColumn12.FieldName, false);
        }
    }
    /// <summary>
    /// The filter handlers keep each group mutually exclusive by unchecking the other two items of
    /// that group before reapplying.
    /// </summary>
    private void OnFilterAllClick(object sender, System.EventArgs args)
    {
        bottomMenuItem2.Checked = false;
        bottomMenuItem3.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterSecondClick(object sender, System.EventArgs args)
    {
        bottomMenuItem1.Checked = false;
        bottomMenuItem3.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterThirdClick(object sender, System.EventArgs args)
    {
        bottomMenuItem1.Checked = false;
        bottomMenuItem2.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterFourthClick(object sender, System.EventArgs args)
    {
        bottomMenuItem5.Checked = false;
        bottomMenuItem6.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterFifthClick(object sender, System.EventArgs args)
    {
        bottomMenuItem4.Checked = false;
        bottomMenuItem6.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterSixthClick(object sender, System.EventArgs args)
    {
        bottomMenuItem4.Checked = false;
        bottomMenuItem5.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterSeventhClick(object sender, System.EventArgs args)
    {
        bottomMenuItem8.Checked = false;
        bottomMenuItem9.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterEighthClick(object sender, System.EventArgs args)
    {
        bottomMenuItem7.Checked = false;
        bottomMenuItem9.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterNinthClick(object sender, System.EventArgs args)
    {
        bottomMenuItem7.Checked = false;
        bottomMenuItem8.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterTenthClick(object sender, System.EventArgs args)
    {
        bottomMenuItem11.Checked = false;
        bottomMenuItem12.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterEleventhClick(object sender, System.EventArgs args)
    {
        bottomMenuItem10.Checked = false;
        bottomMenuItem12.Checked = false;
        ApplyColumnFilters();
    }
    private void OnFilterTwelfthClick(object sender, System.EventArgs args)
    {
        bottomMenuItem10.Checked = false;
        bottomMenuItem11.Checked = false;
        ApplyColumnFilters();
    }

    /// <summary>
    /// Matches each grid row against the stored records and copies stored values only into cells
    /// that are empty or DBNull, so values already in the grid are never overwritten.
    /// </summary>
    private void RefreshRecords()
    {
        // Loads all records once; each row then narrows the same table through
        // DefaultView.RowFilter instead of querying per row.
        System.Data.DataTable records = DataAccess.FillTable(PageStore5.BuildIdClause(-1));
        string computerName;
        string domainName;
        string address;
        int recordId;
        string firstName;
        string secondName;
        long? extraValue;
        foreach (System.Data.DataRow row in dataTable.Rows) {
            computerName = row[StringTable.nmb(-1733906478)].ToString();
            // The computer name is normalized with TextFormatter.ify before it is used in the
            // filters.
            computerName = TextFormatter.ify(computerName, StringTable.nmb(-1733904540), true);
            domainName = string.Empty;
            if (row[StringTable.nmb(-1733906605)] != System.DBNull.Value) {
                domainName = row[StringTable.nmb(-1733906605)].ToString();
            }
            address = row[StringTable.nmb(-1733909610)].ToString();
            // The filter is reset for every row so a match from the previous row cannot carry
            // over.
            records.DefaultView.RowFilter = StringTable.nmb(-1734008060);
            // Tries the strictest match first (name, domain and address) and falls back to name
            // plus domain, then name alone; each fallback runs only if the previous filter found
            // nothing and its fields are non-empty.
            if (computerName != string.Empty && domainName != string.Empty && address != string.Empty) {
                records.DefaultView.RowFilter = string.Format(StringTable.nmb(-1734010535), computerName, domainName, address);
            }
            if (records.DefaultView.Count == 0 && computerName != string.Empty && domainName != string.Empty) {
                records.DefaultView.RowFilter = string.Format(StringTable.nmb(-1734010735), computerName, domainName);
            }
            if (records.DefaultView.Count == 0 && computerName != string.Empty) {
                records.DefaultView.RowFilter = string.Format(StringTable.nmb(-1734008046), computerName);
            }
            // When several records match, only the first in view order is used.
            if (records.DefaultView.Count > 0) {
                recordId = TextFormatter.tnq(records.DefaultView[0][StringTable.nmb(-1733848478)].ToString());
                // This flag marks the row as matched; rows with no match get false in the else
                // branch.
                row[StringTable.nmb(-1733965333)] = true;
                row[StringTable.nmb(-1733848478)] = recordId;
                if (row[StringTable.nmb(-1733906573)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733906573)] = records.DefaultView[0][StringTable.nmb(-1733906573)];
                }
                if (row[StringTable.nmb(-1733906478)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733906478)] = records.DefaultView[0][StringTable.nmb(-1733906478)];
                }
                // The stored domain replaces the row's domain only when it passes
                // AccountNameSplitter.IsDomainName, unlike the other fields, which are filled only when
                // blank.
                if (records.DefaultView[0][StringTable.nmb(-1733906605)] != System.DBNull.Value) {
                    domainName = records.DefaultView[0][StringTable.nmb(-1733906605)].ToString();
                    if (AccountNameSplitter.IsDomainName(domainName) == true) {
                        row[StringTable.nmb(-1733906605)] = domainName;
                    }
                }
                if (row[StringTable.nmb(-1733906881)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733906881)] = records.DefaultView[0][StringTable.nmb(-1733906881)];
                }
                if (row[StringTable.nmb(-1733906839)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733906839)] = records.DefaultView[0][StringTable.nmb(-1733906839)];
                }
                if (row[StringTable.nmb(-1733909610)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733909610)] = records.DefaultView[0][StringTable.nmb(-1733909610)];
                }
                if (row[StringTable.nmb(-1733906624)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733906624)] = records.DefaultView[0][StringTable.nmb(-1733906624)];
                }
                if (row[StringTable.nmb(-1733907714)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733907714)] = RecordRepository6.GetNameById(recordId);
                }
                // Two fallback source columns are tried in turn; the second applies only if the
                // first left the cell DBNull.
                if (row[StringTable.nmb(-1733882941)] == System.DBNull.Value) {
                    row[StringTable.nmb(-1733882941)] = records.DefaultView[0][StringTable.nmb(-1733848463)];
                }
                if (row[StringTable.nmb(-1733882941)] == System.DBNull.Value) {
                    row[StringTable.nmb(-1733882941)] = records.DefaultView[0][StringTable.nmb(-1734008157)];
                }
                if (row[StringTable.nmb(-1734055346)] == System.DBNull.Value) {
                    row[StringTable.nmb(-1734055346)] = records.DefaultView[0][StringTable.nmb(-1734055346)];
                }
                firstName = string.Empty;
                secondName = string.Empty;
                extraValue = null;
                // Page names fill their cells only when the lookup succeeds; this may also fill a
                // cell already filled a few lines above when that value was empty text.
                if (PageRepository.TryGetPageNames(recordId, out firstName, out secondName, out extraValue) == true) {
                    if (row[StringTable.nmb(-1733964975)].ToString() == string.Empty) {
                        row[StringTable.nmb(-1733964975)] = firstName;
                    }
                    if (row[StringTable.nmb(-1734055346)].ToString() == string.Empty) {
                        row[StringTable.nmb(-1734055346)] = secondName;
                    }
                    if (row[StringTable.nmb(-1734056575)] == System.DBNull.Value) {
                        row[StringTable.nmb(-1734056575)] = records.DefaultView[0][StringTable.nmb(-1734056575)];
                    }
                }
                if (row[StringTable.nmb(-1733912303)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733912303)] = records.DefaultView[0][StringTable.nmb(-1733912303)];
                }
                if (row[StringTable.nmb(-1733886080)].ToString() == string.Empty) {
                    row[StringTable.nmb(-1733886080)] = records.DefaultView[0][StringTable.nmb(-1733886080)];
                }
                if (row[StringTable.nmb(-1734056655)].ToString() == string.Empty) {
                    // This stored value is trimmed before it is copied, unlike the other copied
                    // fields.
                    row[StringTable.nmb(-1734056655)] = records.DefaultView[0][StringTable.nmb(-1734056655)].ToString().Trim();
                }
            }
            else {
                row[StringTable.nmb(-1733965333)] = false;
            }
        }
    }
    private void OnRefreshClick(object sender, System.EventArgs args)
    {
        RefreshRecords();
    }
    /// <summary>
    /// Falls back to the displayed IP address when the focused row has no computer name; the result
    /// may still be empty.
    /// </summary>
    private string GetSelectedHostName()
    {
        string hostName = GridHelper.GetFocusedCellText(ResultsGrid, ComputerNameColumn);
        if (hostName == string.Empty) {
            hostName = GridHelper.GetFocusedCellDisplayText(ResultsGrid, IpAddressColumn);
        }
        return hostName;
    }
    private void OnEncodeTextClick(object sender, System.EventArgs args)
    {
        queryTextBox.Text = TextTool.RemoveInvalidChars(queryTextBox.Text);
    }
    private void OnFirstToolClick(object sender, System.EventArgs args)
    {
        string hostName = GetSelectedHostName();
        // Both tools are skipped when neither a name nor an address is available.
        if (hostName != string.Empty) {
            InstallHelper.RunInstaller(hostName);
        }
    }
    private void OnSecondToolClick(object sender, System.EventArgs args)
    {
        string hostName = GetSelectedHostName();
        if (hostName != string.Empty) {
            InstallHelper.RunSystemCommand(hostName);
        }
    }
    private void OnShowVersionClick(object sender, System.EventArgs args)
    {
        thirdMenuItem1.Text = LocalizedResources.LoadText056() + StringTable.nmb(-1733908559) + InstallHelper.GetModeLabel();
    }
    private void OnShowAboutClick(object sender, System.EventArgs args)
    {
        BackupSettingsForm form = new BackupSettingsForm();
        form.ShowDialog();
        form.Dispose();
    }
    private delegate void AddGridRowDelegate(DevExpress.XtraGrid.GridControl p0, System.Data.DataRow p1, MainForm3.HostNameSource p2);
    /// <summary>
    /// Draws a status icon centered in its column from a nullable bool: null, true and false each
    /// map to a different image.
    /// </summary>
    private void DrawStatusIcon(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs args)
    {
        if (args.Column == thirdGridColumn2) {
            System.Drawing.Image icon = null;
            bool? state = GridHelper.GetCellBoolOrNull(ResultsGrid, args.RowHandle, gridColumn1);
            if (state == null) {
                icon = LocalizedResources.GetImage106();
            }
            else if (state == true) {
                icon = LocalizedResources.GetImage96();
            }
            else if (state == false) {
                icon = LocalizedResources.GetImage100();
            }
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = args.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
            // Horizontal centering: for a cell at X 10, a column 40 wide and an icon 16 wide, x =
            // 10 + 20 - 8 = 22.
            int x = cellInfo.CellValueRect.X + (args.Column.Width / 2) - (icon.Width / 2);
            if (icon != null) {
                args.Graphics.DrawImage(icon, x, cellInfo.CellValueRect.Y);
            }
            args.Handled = true;
        }
    }
    private void OnBuildReportClick(object sender, System.EventArgs args)
    {
        string hostName = GridHelper.GetFocusedCellText(ResultsGrid, ComputerNameColumn);
        // The trimmed result of this call is discarded.
        GridHelper.GetFocusedCellText(ResultsGrid, gridColumn2).Trim();
        string[] parts = AccountNameSplitter.ResolveHostAddresses(hostName);
        string report = string.Format(LocalizedResources.LoadText044(), hostName) + System.Environment.NewLine + System.Environment.NewLine;
        foreach (string part in parts) {
            // Each part gets a prefix according to which marker string it contains; the first
            // check wins when a part contains both.
            if (part.Contains(StringTable.nmb(-1733904540)) == true) {
                report += StringTable.nmb(-1734010682);
            }
            else if (part.Contains(StringTable.nmb(-1733910358)) == true) {
                report += StringTable.nmb(-1734010666);
            }
            report = report + part + System.Environment.NewLine;
        }
        Logger.tzj(report);
    }
    private void OnShowConnectionPageClick(object sender, System.EventArgs args)
    {
        fourthTab.PageVisible = true;
        mainTabControl.SelectedTabPage = fourthTab;
        fourthTextBox2.Text = GridHelper.GetFocusedCellText(ResultsGrid, gridColumn2);
        fourthTextBox1.Text = GridHelper.GetFocusedCellText(ResultsGrid, ComputerNameColumn);
        fourthTextBox5.Text = GridHelper.GetFocusedCellText(ResultsGrid, IpAddressColumn);
        UpdateConnectionString();
    }
    private void OnConnectionOptionChanged(object sender, System.EventArgs _)
    {
        // The two radio-button handlers perform the same update; only one of the inputs is enabled
        // at a time.
        fourthTextBox2.Enabled = fourthRadioButton2.Checked;
        fourthGroupBox2.Enabled = fourthRadioButton1.Checked;
        UpdateConnectionString();
    }
    private void OnConnectionOptionToggled(object sender, System.EventArgs _)
    {
        fourthTextBox2.Enabled = fourthRadioButton2.Checked;
        fourthGroupBox2.Enabled = fourthRadioButton1.Checked;
        UpdateConnectionString();
    }
    private void OnConnectionTextChanged(object sender, System.EventArgs _)
    {
        UpdateConnectionString();
    }
    private void OnConnectionInputChanged(object sender, System.EventArgs _)
    {
        UpdateConnectionString();
    }
    public struct ComputerRecord
    {
        public int Id;
        public string Name;
        public bool? IsReachable;
        public bool? IsEnabled;
        public string Address;
        public bool? IsActive;
        public bool? IsSelected;
        public string DomainName;
        public string Description;
    }
    public enum HostNameSource
    {
        Database,
        Domain,
        ActiveDirectory,
        IpAddress
    }
    /// <summary>
    /// Builds the account name shown in fourthTextBox4 from the first ComponentList item, prefixed
    /// with a qualifier and a separator chosen by the radio buttons.
    /// </summary>
    private void UpdateConnectionString()
    {
        string userName = string.Empty;
        if (ComponentList.Items.Count > 0) {
            // Uses only the first item; with an empty list the user part stays empty.
            userName = ComponentList.Items[0].ToString();
        }
        // An existing qualifier is stripped only when the separator appears after position 0, so a
        // name starting with the separator is left unchanged.
        if (userName.IndexOf(StringTable.nmb(-1733927872)) > 0) {
            userName = TextFormatter.iga(userName, StringTable.nmb(-1733927872), true);
        }
        if (fourthRadioButton2.Checked == true) {
            userName = fourthTextBox2.Text.Trim() + StringTable.nmb(-1733927872) + userName;
        }
        else if (fourthRadioButton1.Checked == true) {
            if (fourthRadioButton4.Checked == true) {
                // The computer-name box is used untrimmed, whereas the other two sources are
                // trimmed.
                userName = fourthTextBox1.Text + StringTable.nmb(-1733927872) + userName;
            }
            else if (fourthRadioButton3.Checked == true) {
                userName = fourthTextBox5.Text.Trim() + StringTable.nmb(-1733927872) + userName;
            }
        }
        fourthTextBox4.Text = userName;
    }
    /// <summary>
    /// Runs the connection checks in a fixed order, resetting every indicator first and updating
    /// each as it runs; a reported failure stops the chain.
    /// </summary>
    private void OnRunConnectionTests(object sender, System.EventArgs args)
    {
        fourthPictureBox6.Image = LocalizedResources.GetImage106();
        fourthLabel5.Text = string.Empty;
        fourthPictureBox5.Image = LocalizedResources.GetImage106();
        fourthLabel10.Text = string.Empty;
        fourthPictureBox4.Image = LocalizedResources.GetImage106();
        fourthLabel9.Text = string.Empty;
        fourthPictureBox3.Image = LocalizedResources.GetImage106();
        fourthLabel8.Text = string.Empty;
        fourthPictureBox2.Image = LocalizedResources.GetImage106();
        fourthLabel7.Text = string.Empty;
        fourthPictureBox1.Image = LocalizedResources.GetImage106();
        fourthLabel6.Text = string.Empty;
        fourthPictureBox7.Image = LocalizedResources.GetImage106();
        fourthLabel12.Text = string.Empty;
        // Lets the reset icons paint before the first, possibly slow, check begins.
        System.Windows.Forms.Application.DoEvents();
        string error = string.Empty;
        string host = fourthTextBox1.Text.Trim();
        // The computer name is preferred; the IP address is used only when the name is blank, and
        // with neither the checks do not run.
        if (host == string.Empty) {
            host = fourthTextBox5.Text.Trim();
        }
        if (host == string.Empty) {
            return;
        }
        fourthPictureBox6.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        // Nothing else is tried when the host is unreachable.
        bool reachable = AccountNameSplitter.PingHost(host, AppConfig.Settings.sep.snm.shz, out error);
        if (reachable == true) {
            fourthPictureBox6.Image = LocalizedResources.GetImage96();
            fourthLabel5.Text = LocalizedResources.GetString1072();
        }
        else {
            fourthPictureBox6.Image = LocalizedResources.GetImage100();
            fourthLabel5.Text = error;
            return;
        }
        System.Windows.Forms.Application.DoEvents();
        fourthPictureBox5.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        // Each check opens a new session with the same host and credentials, and its finally block
        // always calls Close.
        ComputerSession session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try {
            if (session.Connect() == false) {
                fourthPictureBox5.Image = LocalizedResources.GetImage100();
                fourthLabel10.Text = session.LastError();
                return;
            }
            // The second call runs only if the first succeeded; both report failure through the
            // same label.
            if (session.ReadOperatingSystem() == false) {
                fourthPictureBox5.Image = LocalizedResources.GetImage100();
                fourthLabel10.Text = session.LastError();
                return;
            }
            fourthPictureBox5.Image = LocalizedResources.GetImage96();
            fourthLabel10.Text = LocalizedResources.GetString1072();
        }
        catch (System.Exception ex) {
            fourthPictureBox5.Image = LocalizedResources.GetImage100();
            fourthLabel10.Text = ex.Message;
        }
        finally {
            session.Close();
        }
        System.Windows.Forms.Application.DoEvents();
        fourthPictureBox4.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try {
            if (session.ConnectRegistry() == true) {
                fourthPictureBox4.Image = LocalizedResources.GetImage96();
                fourthLabel9.Text = LocalizedResources.GetString1072();
            }
            else {
                fourthPictureBox4.Image = LocalizedResources.GetImage100();
                fourthLabel9.Text = session.LastError();
                return;
            }
        }
        catch (System.Exception ex) {
            fourthPictureBox4.Image = LocalizedResources.GetImage100();
            fourthLabel9.Text = ex.Message;
        }
        finally {
            session.Close();
        }
        System.Windows.Forms.Application.DoEvents();
        fourthPictureBox3.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try {
            if (session.CheckAdminShare() == true) {
                fourthPictureBox3.Image = LocalizedResources.GetImage96();
                fourthLabel8.Text = LocalizedResources.GetString1072();
            }
            else {
                fourthPictureBox3.Image = LocalizedResources.GetImage100();
                fourthLabel8.Text = session.LastError();
                return;
            }
        }
        catch (System.Exception ex) {
            fourthPictureBox3.Image = LocalizedResources.GetImage100();
            fourthLabel8.Text = ex.Message;
        }
        finally {
            session.Close();
        }
        System.Windows.Forms.Application.DoEvents();
        fourthPictureBox2.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try {
            if (session.ListServices() == true) {
                fourthPictureBox2.Image = LocalizedResources.GetImage96();
                fourthLabel7.Text = LocalizedResources.GetString1072();
            }
            else {
                fourthPictureBox2.Image = LocalizedResources.GetImage100();
                fourthLabel7.Text = session.LastError();
                return;
            }
        }
        catch (System.Exception ex) {
            fourthPictureBox2.Image = LocalizedResources.GetImage100();
            fourthLabel7.Text = ex.Message;
        }
        finally {
            session.Close();
        }
        System.Windows.Forms.Application.DoEvents();
        fourthPictureBox1.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try {
            // This step succeeds only when the returned ReturnValue equals 0.
            if (session.StartProcess(StringTable.nmb(-1733905992)).ReturnValue == 0) {
                fourthPictureBox1.Image = LocalizedResources.GetImage96();
                fourthLabel6.Text = LocalizedResources.GetString1072();
            }
            else {
                fourthPictureBox1.Image = LocalizedResources.GetImage100();
                fourthLabel6.Text = session.LastError();
                return;
            }
        }
        catch (System.Exception ex) {
            fourthPictureBox1.Image = LocalizedResources.GetImage100();
            fourthLabel6.Text = ex.Message;
        }
        finally {
            session.Close();
        }
        System.Windows.Forms.Application.DoEvents();
        fourthPictureBox7.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try {
            AgentService agent = new AgentService(host, StringTable.nmb(-1734009828));
            session.StartProcess(StringTable.nmb(-1734009197) + AppConfig.Settings.ser.srz);
            session.SetRegistryValue(StringTable.nmb(-1734009114), StringTable.nmb(-1734009138), string.Empty);
            session.UpdateGroupPolicy();
            // Success here is the agent call returning false, the opposite sense of the earlier
            // checks.
            if (agent.IsNotRunning() == false) {
                fourthPictureBox7.Image = LocalizedResources.GetImage96();
                fourthLabel12.Text = LocalizedResources.GetString1072();
            }
            else {
                fourthPictureBox7.Image = LocalizedResources.GetImage100();
                fourthLabel12.Text = session.LastError();
                return;
            }
        }
        catch (System.Exception ex) {
            fourthPictureBox7.Image = LocalizedResources.GetImage100();
            fourthLabel12.Text = ex.Message;
        }
        finally {
            session.Close();
        }
        System.Windows.Forms.Application.DoEvents();
    }
    /// <summary>
    /// Writes five columns of every visible grid row back to storage, keyed by computer name.
    /// </summary>
    private void OnExportRowsClick(object sender, System.EventArgs args)
    {
        for (int i = 0; i < ResultsGrid.RowCount; i++) {
            string computerName = GridHelper.GetCellText(ResultsGrid, i, ComputerNameColumn);
            string field1 = GridHelper.GetCellText(ResultsGrid, i, gridColumn23);
            string field2 = GridHelper.GetCellText(ResultsGrid, i, gridColumn24);
            string field3 = GridHelper.GetCellText(ResultsGrid, i, gridColumn25);
            string field4 = GridHelper.GetCellText(ResultsGrid, i, gridColumn26);
            string field5 = GridHelper.GetCellText(ResultsGrid, i, gridColumn27);
            PageStore5.UpdateFields(computerName, field1, field2, field3, field4, field5);
        }
    }
    /// <summary>
    /// Runs a logon test, then a remote agent test under a new logon; unlike the connection checks,
    /// the second step runs even if the first fails.
    /// </summary>
    private void OnRunRemoteTestClick(object sender, System.EventArgs args)
    {
        fifthPictureBox2.Image = LocalizedResources.GetImage106();
        fifthLabel1.Text = string.Empty;
        fifthPictureBox1.Image = LocalizedResources.GetImage106();
        fifthLabel3.Text = string.Empty;
        string error = string.Empty;
        string host = fourthTextBox1.Text.Trim();
        if (host == string.Empty) {
            host = fourthTextBox5.Text.Trim();
        }
        fifthPictureBox2.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        if (ImpersonationHelper.TryLogon(fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim(), fourthTextBox2.Text.Trim(), out error) == true) {
            fifthPictureBox2.Image = LocalizedResources.GetImage96();
            fifthLabel1.Text = LocalizedResources.GetString1072();
            // The impersonation from a successful logon is reverted at once so the next step
            // starts from the original identity.
            ImpersonationHelper.Revert();
        }
        else {
            fifthPictureBox2.Image = LocalizedResources.GetImage100();
            fifthLabel1.Text = error;
        }
        fifthPictureBox1.Image = LocalizedResources.GetImage112();
        System.Windows.Forms.Application.DoEvents();
        // The result of this second logon is ignored; the finally block reverts it whether or not
        // it succeeded.
        ImpersonationHelper.TryLogon(fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim(), fourthTextBox2.Text.Trim(), out error);
        AgentService agent = new AgentService(host, StringTable.nmb(-1734009828));
        ComputerSession session = new ComputerSession(host, fourthTextBox4.Text.Trim(), fourthTextBox3.Text.Trim());
        try {
            // The results of both session calls are ignored; only the agent call decides the
            // outcome.
            session.Connect();
            session.ReadOperatingSystem();
            string path = StringTable.nmb(-1734010842);
            if (agent.Install(StringTable.nmb(-1734010854), path, 3u) == true) {
                fifthPictureBox1.Image = LocalizedResources.GetImage96();
                fifthLabel3.Text = LocalizedResources.GetString1072();
            }
            else {
                fifthPictureBox1.Image = LocalizedResources.GetImage100();
                fifthLabel3.Text = agent.LastError();
            }
        }
        catch (System.Exception ex) {
            fifthPictureBox1.Image = LocalizedResources.GetImage100();
            fifthLabel3.Text = ex.Message;
        }
        finally {
            session.Close();
            ImpersonationHelper.Revert();
        }
        System.Windows.Forms.Application.DoEvents();
    }
    /// <summary>
    /// Returns an empty collection when the file cannot be loaded; nodes without the attribute are
    /// skipped, and an error partway keeps the entries already read.
    /// </summary>
    private System.Collections.Specialized.StringCollection LoadHostList()
    {
        System.Collections.Specialized.StringCollection hosts = new System.Collections.Specialized.StringCollection();
        string path = System.IO.Path.Combine(AppConfig.Settings.sdu.snz, StringTable.nmb(-1733910863));
        System.Xml.XmlDocument document = DocumentLoader.LoadXmlDocument(path);
        if (document == null) {
            return hosts;
        }
        try {
            string xpath = StringTable.nmb(-1733909529);
            System.Xml.XmlNodeList nodes = document.SelectNodes(xpath);
            string value;
            foreach (System.Xml.XmlNode node in nodes) {
                if (node.Attributes[StringTable.nmb(-1733909537)] != null) {
                    value = node.Attributes[StringTable.nmb(-1733909537)].Value;
                    hosts.Add(value);
                }
            }
        }
        catch (System.Exception ex) {
            Logger.ShowFileNotFound(path, ex.Message);
        }
        return hosts;
    }
    /// <summary>
    /// Replaces the text of one node in the settings file and writes the result back through a
    /// temporary file.
    /// </summary>
    private bool SaveConfigValue(string value)
    {
        string path = System.IO.Path.Combine(AppConfig.Settings.sdu.snz, StringTable.nmb(-1733910863));
        System.Xml.XmlDocument document = DocumentLoader.LoadXmlDocument(path);
        if (document == null) {
            return false;
        }
        try {
            string xpath = StringTable.nmb(-1734010776);
            System.Xml.XmlNode node = document.SelectSingleNode(xpath);
            // RemoveAll also drops the node's attributes, not just its text.
            node.RemoveAll();
            // A null or empty value is stored as empty text; any other value is trimmed.
            System.Xml.XmlText textNode = document.CreateTextNode(System.String.IsNullOrEmpty(value) == true ? string.Empty : value.Trim());
            node.AppendChild(textNode);
            string tempPath = path + StringTable.nmb(-1734010803);
            try {
                document.Save(tempPath);
                // The plain document exists only briefly in the temporary file; EncryptFileWithKey
                // writes the encrypted result over the original path.
                CryptoHelper.EncryptFileWithKey(tempPath, path);
            }
            finally {
                try {
                    // The temporary file is deleted even when saving or encrypting fails; a failed
                    // delete is ignored so it cannot hide the earlier outcome.
                    System.IO.File.Delete(tempPath);
                }
                catch {
                }
            }
            return true;
        }
        catch (System.Exception ex) {
            Logger.nlf(path, ex.Message);
            return false;
        }
    }
    public struct RequestArgs
    {
        public int Total;
        public int Succeeded;
        public int Failed;
        public int Skipped;
    }
    private delegate void ButtonStateSetter(System.Windows.Forms.ToolStripButton p0, string p1, bool p2);
    private delegate void RecordActionRunner(DevExpress.XtraGrid.GridControl p0, MainForm3.ComputerRecord p1, MainForm3.ActionKind p2);
    private delegate void SetTextDelegate(System.Windows.Forms.Control p0, string p1);
    private delegate void GroupEnabler(DevExpress.XtraEditors.GroupControl p0, bool p1);
    private delegate void CellValueSetter(DevExpress.XtraGrid.GridControl p0, int p1, string p2);
    private delegate void ProgressUpdater(System.Windows.Forms.ProgressBar p0, int p1, int p2);
    private delegate void RowStateSetter(DevExpress.XtraGrid.GridControl p0, int p1, bool? p2);
    /// <summary>
    /// Carries the action and its arguments to the worker thread; fields the caller did not supply
    /// are empty strings, never null.
    /// </summary>
    private sealed class ActionRequest {
        public ActionRequest(MainForm3.ActionKind actionParam, string targetParam) {
            Action = actionParam;
            Target = targetParam;
            Option1 = string.Empty;
            Option2 = string.Empty;
            Option3 = string.Empty;
            Option4 = string.Empty;
        }
        public ActionRequest(MainForm3.ActionKind actionParam, string targetParam, string packageParam, string packageTypeParam) {
            Action = actionParam;
            Target = targetParam;
            Option1 = packageParam;
            Option2 = packageTypeParam;
            Option3 = string.Empty;
            Option4 = string.Empty;
        }
        public ActionRequest(MainForm3.ActionKind actionParam, string targetParam, string packageParam, string packageTypeParam, string folderParam, string commandLineParam) {
            Action = actionParam;
            Target = targetParam;
            Option1 = packageParam;
            Option2 = packageTypeParam;
            Option3 = folderParam;
            Option4 = commandLineParam;
        }
        public ActionKind Action;
        public string Target;
        public string Option1;
        public string Option2;
        public string Option3;
        public string Option4;
    }
}
