public sealed partial class ImportForm3 : ButtonDialog
{
    /// <summary>
    /// Writes the dialog's settings to the config file. It starts from an empty IniFile and fills
    /// it from the form controls and the AppConfig connection values. It saves the file as plain
    /// text, encrypts it, and puts the encrypted copy in place of the plain one. It then calls
    /// BuildDataFile, which reads that same file back and adds a data section. It returns false if
    /// encryption reports failure or if any step throws.
    /// </summary>
    private bool WriteConfiguration()
    {
        // BuildDataFile builds the same path and reopens whatever is written here, so the file
        // name lookups in both methods must stay identical.
        string configPath = System.IO.Path.Combine(AppConfig.Connections.Paths.ConfigDirectory, StringTable.Get(-1733908186));
        try
        {
            // The IniFile starts empty, so every save rebuilds the file from scratch. A key that
            // is no longer set below disappears from the file rather than keeping an old value.
            IniFile ini = new IniFile();
            ini.SetBoolValue(StringTable.Get(-1733908172), StringTable.Get(-1733908218), keepBackupsCheck.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908172), StringTable.Get(-1733908203), compressCheck.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908172), StringTable.Get(-1733908104), optionCheck3.Checked);
            ini.SetValue(StringTable.Get(-1733909204), StringTable.Get(-1733909197), TextFormatter.Clean(AppConfig.Connections.ValidationState.SerialNumber));
            // An unchecked date picker still writes its key, with an empty value. Readers
            // therefore see the key present but blank, not missing. The first two pickers share
            // one format string and the last two share another.
            if (fromDatePicker.Checked)
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908141), fromDatePicker.Value.ToString(StringTable.Get(-1733909234)));
            }
            else
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908141), string.Empty);
            }
            if (rangePicker4.Checked)
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908294), rangePicker4.Value.ToString(StringTable.Get(-1733909234)));
            }
            else
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908294), string.Empty);
            }
            if (rangePicker1.Checked)
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908340), rangePicker1.Value.ToString(StringTable.Get(-1733909223)));
            }
            else
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908340), string.Empty);
            }
            if (endDatePicker.Checked)
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908329), endDatePicker.Value.ToString(StringTable.Get(-1733909223)));
            }
            else
            {
                ini.SetValue(StringTable.Get(-1733908158), StringTable.Get(-1733908329), string.Empty);
            }
            ini.SetBoolValue(StringTable.Get(-1733908158), StringTable.Get(-1733908231), dateRangeCheck.Checked);
            // A disabled count is stored as 0, so 0 in the file means off. For example, a checked
            // box with the numeric at 5 writes 5, and an unchecked box writes 0 whatever the
            // numeric holds. The (int) cast truncates the decimal value.
            if (limitEnabledCheck.Checked)
            {
                ini.SetIntValue(StringTable.Get(-1733908158), StringTable.Get(-1733908285), (int)limitCountNumeric.Value);
            }
            else
            {
                ini.SetIntValue(StringTable.Get(-1733908158), StringTable.Get(-1733908285), 0);
            }
            if (noteCheck1.Checked)
            {
                ini.SetIntValue(StringTable.Get(-1733908158), StringTable.Get(-1733908422), (int)noteNumeric1.Value);
            }
            else
            {
                ini.SetIntValue(StringTable.Get(-1733908158), StringTable.Get(-1733908422), 0);
            }
            if (delayEnabledCheck.Checked)
            {
                ini.SetIntValue(StringTable.Get(-1733908158), StringTable.Get(-1733908449), (int)noteNumeric2.Value);
            }
            else
            {
                ini.SetIntValue(StringTable.Get(-1733908158), StringTable.Get(-1733908449), 0);
            }
            // The option flags below are written straight from each checkbox's Checked state. This
            // includes the command checks that UpdateFilterEnabled may have disabled, since
            // disabling does not change Checked.
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733908412), filterCheck2.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907540), autoRunCheck.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907536), filterCheck4.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907559), filterCheck3.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907485), confirmDeleteCheck.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907466), filterCheck8.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907496), filterCheck5.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907702), commandCheck2.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907684), commandCheck1.Checked);
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733907680), filterCheck7.Checked);
            // These two keys are written with the fixed values true and empty, not from any
            // control.
            ini.SetBoolValue(StringTable.Get(-1733908354), StringTable.Get(-1733909142), true);
            ini.SetValue(StringTable.Get(-1733908354), StringTable.Get(-1733909127), string.Empty);
            // Only the first checked radio in this order decides the value. If none is checked, an
            // empty string is stored.
            string mode = string.Empty;
            if (modeMultiRadio.Checked)
            {
                mode = StringTable.Get(-1733907630);
            }
            else if (modeRadio3.Checked)
            {
                mode = StringTable.Get(-1733907798);
            }
            else if (modeSingleRadio.Checked)
            {
                mode = StringTable.Get(-1733907806);
            }
            else if (modeNoneRadio.Checked)
            {
                mode = StringTable.Get(-1733907622);
            }
            ini.SetValue(StringTable.Get(-1733907616), StringTable.Get(-1733907638), mode);
            // The order setting reuses the same four value strings as the mode setting, in the
            // same positions. Both keys therefore share one set of possible values.
            string order = string.Empty;
            if (orderRadio4.Checked)
            {
                order = StringTable.Get(-1733907630);
            }
            else if (orderRadio1.Checked)
            {
                order = StringTable.Get(-1733907798);
            }
            else if (orderRadio3.Checked)
            {
                order = StringTable.Get(-1733907806);
            }
            else if (orderRadio2.Checked)
            {
                order = StringTable.Get(-1733907622);
            }
            ini.SetValue(StringTable.Get(-1733907616), StringTable.Get(-1733907782), order);
            // BuildDataFile writes the same connection sections again and overwrites these keys
            // before the final encryption.
            ini.SetValue(StringTable.Get(-1733909178), StringTable.Get(-1733909331), AppConfig.Connections.Database.ProviderName);
            ini.SetValue(StringTable.Get(-1733909178), StringTable.Get(-1733909323), CryptoHelper.EncryptWithDefaults(AppConfig.Connections.Session.AccessCode));
            ini.SetValue(StringTable.Get(-1733909345), StringTable.Get(-1733907816), AppConfig.Connections.Database.Primary.Server);
            ini.SetIntValue(StringTable.Get(-1733909345), StringTable.Get(-1733907735), AppConfig.Connections.Database.Primary.Port.Value);
            ini.SetValue(StringTable.Get(-1733909345), StringTable.Get(-1733907714), AppConfig.Connections.Database.Primary.UserName);
            ini.SetValue(StringTable.Get(-1733909345), StringTable.Get(-1733907767), AppConfig.Connections.Database.Primary.Password);
            ini.SetValue(StringTable.Get(-1733909278), StringTable.Get(-1733907816), AppConfig.Connections.Database.Secondary.Server);
            ini.SetIntValue(StringTable.Get(-1733909278), StringTable.Get(-1733907735), AppConfig.Connections.Database.Secondary.Port.Value);
            ini.SetBoolValue(StringTable.Get(-1733909278), StringTable.Get(-1733909261), AppConfig.Connections.Database.Secondary.IntegratedSecurity);
            ini.SetValue(StringTable.Get(-1733909278), StringTable.Get(-1733907714), AppConfig.Connections.Database.Secondary.UserName);
            ini.SetValue(StringTable.Get(-1733909278), StringTable.Get(-1733907767), AppConfig.Connections.Database.Secondary.Password);
            ini.SetValue(StringTable.Get(-1733907830), StringTable.Get(-1733907816), descriptionText.Text);
            ini.SetIntValue(StringTable.Get(-1733907830), StringTable.Get(-1733907735), (int)noteNumeric3.Value);
            // Only these two text boxes pass through EncryptWithDefaults before storage. The
            // neighbouring text values are stored as typed.
            ini.SetValue(StringTable.Get(-1733907830), StringTable.Get(-1733907714), CryptoHelper.EncryptWithDefaults(noteTextBox3.Text));
            ini.SetValue(StringTable.Get(-1733907830), StringTable.Get(-1733907767), CryptoHelper.EncryptWithDefaults(headerText.Text));
            ini.SetValue(StringTable.Get(-1733907830), StringTable.Get(-1733907752), noteTextBox4.Text);
            ini.SetValue(StringTable.Get(-1733907830), StringTable.Get(-1733907922), noteTextBox5.Text);
            ini.SetBoolValue(StringTable.Get(-1733907906), StringTable.Get(-1733907962), limitCheck.Checked);
            ini.SetIntValue(StringTable.Get(-1733907906), StringTable.Get(-1733907952), (int)limitMaxNumeric.Value);
            ini.SetIntValue(StringTable.Get(-1733907906), StringTable.Get(-1733907867), (int)limitTimeoutNumeric.Value);
            ini.SetValue(StringTable.Get(-1733907906), StringTable.Get(-1733907897), limitPatternText.Text);
            // Multi-line notes are flattened by replacing each Environment.NewLine with a token,
            // so the value fits on one INI line. A reader of the file has to reverse this
            // replacement. The same step is repeated for the other three note boxes.
            string notes = limitNotesText.Text.Replace(System.Environment.NewLine, StringTable.Get(-1733909084));
            ini.SetValue(StringTable.Get(-1733907906), StringTable.Get(-1733907884), notes);
            ini.SetBoolValue(StringTable.Get(-1733909071), StringTable.Get(-1733907962), ruleEnabledCheck.Checked);
            ini.SetIntValue(StringTable.Get(-1733909071), StringTable.Get(-1733907952), (int)ruleTimeoutNumeric.Value);
            ini.SetIntValue(StringTable.Get(-1733909071), StringTable.Get(-1733907867), (int)ruleMaxNumeric.Value);
            ini.SetValue(StringTable.Get(-1733909071), StringTable.Get(-1733907897), rulePatternText.Text);
            notes = ruleNotesText.Text.Replace(System.Environment.NewLine, StringTable.Get(-1733909084));
            ini.SetValue(StringTable.Get(-1733909071), StringTable.Get(-1733907884), notes);
            ini.SetBoolValue(StringTable.Get(-1733909094), StringTable.Get(-1733907962), exceptionEnabledCheck.Checked);
            ini.SetIntValue(StringTable.Get(-1733909094), StringTable.Get(-1733907952), (int)exceptionTimeoutNumeric.Value);
            ini.SetIntValue(StringTable.Get(-1733909094), StringTable.Get(-1733907867), (int)exceptionMaxNumeric.Value);
            ini.SetValue(StringTable.Get(-1733909094), StringTable.Get(-1733907897), exceptionPatternText.Text);
            notes = exceptionNotesText.Text.Replace(System.Environment.NewLine, StringTable.Get(-1733909084));
            ini.SetValue(StringTable.Get(-1733909094), StringTable.Get(-1733907884), notes);
            ini.SetBoolValue(StringTable.Get(-1733909018), StringTable.Get(-1733907962), pathEnabledCheck.Checked);
            // A fixed value is stored here, not a control value.
            ini.SetValue(StringTable.Get(-1733909018), StringTable.Get(-1733909312), StringTable.Get(-1733909036));
            ini.SetValue(StringTable.Get(-1733909018), StringTable.Get(-1733907897), pathPatternText.Text);
            notes = pathNotesText.Text.Replace(System.Environment.NewLine, StringTable.Get(-1733909084));
            ini.SetValue(StringTable.Get(-1733909018), StringTable.Get(-1733907884), notes);
            // Builds the flags by appending up to three tokens in a fixed order: exclude, then
            // include, then skip. With all three boxes checked the value is the three tokens
            // joined in that order. With none checked it is empty.
            string pathFlags = string.Empty;
            if (pathExcludeCheck.Checked)
            {
                pathFlags = StringTable.Get(-1733907630);
            }
            if (pathIncludeCheck.Checked)
            {
                pathFlags += StringTable.Get(-1733909036);
            }
            if (pathSkipCheck.Checked)
            {
                pathFlags += StringTable.Get(-1733907806);
            }
            ini.SetValue(StringTable.Get(-1733909018), StringTable.Get(-1733909043), pathFlags);
            // The plain file is written first because EncryptFileWithKey reads it from disk and
            // writes the encrypted copy beside it under a suffixed name.
            ini.SaveTo(configPath);
            string encryptedPath = configPath + StringTable.Get(-1733909457);
            // If encryption fails without throwing, false is returned before the Delete and Move
            // below run.
            if (!CryptoHelper.EncryptFileWithKey(configPath, encryptedPath))
            {
                return false;
            }
            // The plain file must be deleted before the Move, because File.Move throws when the
            // destination already exists.
            System.IO.File.Delete(configPath);
            System.IO.File.Move(encryptedPath, configPath);
            // With Control and Shift held at save time, a second, unencrypted copy of the same
            // settings is written next to the config file under another suffix.
            if (KeyboardModifiers.IsControlShiftDown())
            {
                ini.SaveTo(configPath + StringTable.Get(-1733909446));
            }

            // BuildDataFile's return value is not checked. A true result from this method
            // therefore only means the settings file itself was saved and encrypted.
            BuildDataFile();
            
            return true;
        }
        catch
        {
            // Any exception from the control reads, the file writes or the encryption ends here as
            // a plain false, with no detail kept.
            return false;
        }
    }
    /// <summary>
    /// Reopens the config file and handles both forms: if it is encrypted, it is decrypted into the
    /// IniFile first. It then rebuilds the data section from a database query, rewrites the
    /// connection sections, and saves and encrypts the file again. It is static, so it can run
    /// without the dialog being open.
    /// </summary>
    public static bool BuildDataFile()
    {
        string configPath = System.IO.Path.Combine(AppConfig.Connections.Paths.ConfigDirectory, StringTable.Get(-1733908186));
        try
        {
            IniFile ini = new IniFile(configPath);
            // WriteConfiguration always writes this section, so its absence is taken to mean the
            // loaded text was the encrypted form. In that case the file is decrypted and its lines
            // are parsed instead.
            if (!ini.HasSection(StringTable.Get(-1733908172)))
            {
                string content = CryptoHelper.ReadEncryptedFileWithDefaults(configPath);
                ini.SetLines(TextFormatter.SplitLines(content, System.Environment.NewLine));
            }
            // The section is removed and rebuilt in full, so rows no longer returned by the query
            // do not remain in the file.
            ini.RemoveSection(StringTable.Get(-1733909455));
            System.Data.DataTable table = DataAccess.FillTable(RecordRepository4.BuildFilter(-1, StringTable.Get(-1733908007)), StringTable.Get(-1733908015));
            foreach (System.Data.DataRow row in table.Rows)
            {
                // Each row becomes one key made from five column values joined by a separator,
                // with an empty value. For example, values a, b, c, d, e give "a", separator, "b",
                // separator, and so on through "e". A DBNull column turns into an empty string
                // through ToString.
                string line = row[StringTable.Get(-1733909473)].ToString() + StringTable.Get(-1733909395) + row[StringTable.Get(-1733909403)].ToString() + StringTable.Get(-1733909395) + row[StringTable.Get(-1733909429)].ToString() + StringTable.Get(-1733909395) + row[StringTable.Get(-1733909412)].ToString() + StringTable.Get(-1733909395) + row[StringTable.Get(-1733908573)].ToString();
                ini.SetValue(StringTable.Get(-1733909455), line, string.Empty);
            }
            ini.SetValue(StringTable.Get(-1733909178), StringTable.Get(-1733909331), AppConfig.Connections.Database.ProviderName);
            ini.SetValue(StringTable.Get(-1733909178), StringTable.Get(-1733909323), CryptoHelper.EncryptWithDefaults(AppConfig.Connections.Paths.AccessCode));
            ini.SetValue(StringTable.Get(-1733909345), StringTable.Get(-1733907816), AppConfig.Connections.Database.Primary.Server);
            ini.SetIntValue(StringTable.Get(-1733909345), StringTable.Get(-1733907735), AppConfig.Connections.Database.Primary.Port.Value);
            ini.SetValue(StringTable.Get(-1733909345), StringTable.Get(-1733907714), AppConfig.Connections.Database.Primary.UserName);
            ini.SetValue(StringTable.Get(-1733909345), StringTable.Get(-1733907767), AppConfig.Connections.Database.Primary.Password);
            ini.SetValue(StringTable.Get(-1733909278), StringTable.Get(-1733907816), AppConfig.Connections.Database.Secondary.Server);
            ini.SetIntValue(StringTable.Get(-1733909278), StringTable.Get(-1733907735), AppConfig.Connections.Database.Secondary.Port.Value);
            ini.SetBoolValue(StringTable.Get(-1733909278), StringTable.Get(-1733909261), AppConfig.Connections.Database.Secondary.IntegratedSecurity);
            ini.SetValue(StringTable.Get(-1733909278), StringTable.Get(-1733907714), AppConfig.Connections.Database.Secondary.UserName);
            ini.SetValue(StringTable.Get(-1733909278), StringTable.Get(-1733907767), AppConfig.Connections.Database.Secondary.Password);
            // This uses the same save, encrypt, delete and move sequence as WriteConfiguration.
            // The plain file is removed only after encryption reports success.
            ini.SaveTo(configPath);
            string encryptedPath = configPath + StringTable.Get(-1733909457);
            // The encryption result is returned; the plain file is deleted and replaced only when
            // it succeeds.
            bool result = CryptoHelper.EncryptFileWithKey(configPath, encryptedPath);
            if (!result)
            {
                return false;
            }
            System.IO.File.Delete(configPath);
            System.IO.File.Move(encryptedPath, configPath);
            return result;
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// The result of WriteConfiguration is ignored, so SaveProfiles runs even when writing the
    /// config file failed.
    /// </summary>
    private void OnApplyClick(object sender, System.EventArgs e)
    {
        WriteConfiguration();
        SaveProfiles();
    }
    private void OnPreviewClick(object sender, System.EventArgs e)
    {
        LoadSettings();
    }
    /// <summary>
    /// Turning the count on forces its value to at least 2; for example, 0 becomes 2 and 5 stays 5.
    /// It also checks filterCheck4 and filterCheck3 and locks them. Turning the count off only
    /// unlocks those two boxes and leaves them checked.
    /// </summary>
    private void OnAutoFillChanged(object sender, System.EventArgs e)
    {
        limitCountNumeric.Enabled = limitEnabledCheck.Checked;
        if (limitCountNumeric.Enabled && limitCountNumeric.Value <= new decimal(0))
        {
            limitCountNumeric.Value = new decimal(2);
        }
        if (limitEnabledCheck.Checked)
        {
            filterCheck4.Checked = true;
            filterCheck4.Enabled = false;
            filterCheck3.Checked = true;
            filterCheck3.Enabled = false;
        }
        else
        {
            filterCheck4.Enabled = true;
            filterCheck3.Enabled = true;
        }
    }
    private void OnFirstOptionChanged(object sender, System.EventArgs e)
    {
        noteNumeric1.Enabled = noteCheck1.Checked;
    }
    private void OnSecondOptionChanged(object sender, System.EventArgs e)
    {
        noteNumeric2.Enabled = delayEnabledCheck.Checked;
    }
    /// <summary>
    /// The two command checks are usable for three of the four mode radios; modeSingleRadio
    /// disables them. Only Enabled changes, so their Checked values are kept and still saved.
    /// </summary>
    private void UpdateFilterEnabled()
    {
        commandCheck2.Enabled = modeMultiRadio.Checked || modeRadio3.Checked || modeNoneRadio.Checked;
        commandCheck1.Enabled = commandCheck2.Enabled;
    }
    /// <summary>
    /// All four type handlers call the same refresh, so each radio change recomputes the command
    /// checks from the current radio states.
    /// </summary>
    private void OnTypeOneChanged(object sender, System.EventArgs e)
    {
        UpdateFilterEnabled();
    }
    private void OnTypeTwoChanged(object sender, System.EventArgs e)
    {
        UpdateFilterEnabled();
    }
    private void OnTypeThreeChanged(object sender, System.EventArgs e)
    {
        UpdateFilterEnabled();
    }
    private void OnTypeFourChanged(object sender, System.EventArgs e)
    {
        UpdateFilterEnabled();
    }
    /// <summary>
    /// SetChildrenEnabled switches every child of the group. The toggle is then re-enabled so that,
    /// if it sits inside the group, it stays clickable and can switch the group back on. The next
    /// three handlers follow the same pattern.
    /// </summary>
    private void OnFirstGroupChanged(object sender, System.EventArgs e)
    {
        ControlFactory.SetChildrenEnabled((System.Windows.Forms.Control)searchGroup, limitCheck.Checked);
        limitCheck.Enabled = true;
    }
    private void OnSecondGroupChanged(object sender, System.EventArgs e)
    {
        ControlFactory.SetChildrenEnabled((System.Windows.Forms.Control)settingsGroup, ruleEnabledCheck.Checked);
        ruleEnabledCheck.Enabled = true;
    }
    private void OnThirdGroupChanged(object sender, System.EventArgs e)
    {
        ControlFactory.SetChildrenEnabled((System.Windows.Forms.Control)limitsGroup, exceptionEnabledCheck.Checked);
        exceptionEnabledCheck.Enabled = true;
    }
    private void OnFourthGroupChanged(object sender, System.EventArgs e)
    {
        ControlFactory.SetChildrenEnabled((System.Windows.Forms.Control)printGroup, pathEnabledCheck.Checked);
        pathEnabledCheck.Enabled = true;
    }
    private void OnNormalizeTextClick(object sender, System.EventArgs e)
    {
        descriptionText.Text = TextTool.Normalize(descriptionText.Text);
    }
    private void OnResetClick(object sender, System.EventArgs e)
    {
        // Opens the page editor in insert mode; -1 is passed because no existing record is
        // targeted.
        PageEditorForm2.ShowEditor(DataAccess.EditMode.Insert, -1);
    }
    private void OnSelectTypeClick(object sender, System.EventArgs e)
    {
        // The id comes from printColumn1 of the focused row in printGridView and is used to open
        // that record in update mode.
        int selectedId = GridHelper.GetFocusedCellInt(printGridView, printColumn1);
        PageEditorForm2.ShowEditor(DataAccess.EditMode.Update, selectedId);
    }
    private void OnRefreshClick(object sender, System.EventArgs e)
    {
        BindSourceGrid();
    }
    private void OnExpandAllClick(object sender, System.EventArgs e)
    {
        navTree.ExpandAll();
    }
    private void OnCollapseAllClick(object sender, System.EventArgs e)
    {
        // After collapsing, the first root node is selected so the tree keeps a visible selection.
        // The count check avoids indexing into an empty tree.
        navTree.CollapseAll();
        if (navTree.Nodes.Count > 0)
        {
            navTree.SelectedNode = navTree.Nodes[0];
        }
    }
    /// <summary>
    /// Maps the selected node's Name to a tab to show. For most names it makes a main page visible
    /// and selects it, makes one sub-page visible and selects it, and then binds that sub-page's
    /// grid. A name matching no branch only sets and resets the cursor.
    /// </summary>
    private void OnTreeSelectionChanged(object sender, System.EventArgs e)
    {
        System.Windows.Forms.TreeNode node = navTree.SelectedNode;
        if (node == null)
        {
            return;
        }
        // The wait cursor covers the grid binding in the chosen branch and is reset to Default at
        // the end of the method.
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        if (node.Name == StringTable.Get(-1733905616))
        {
            advancedPage.PageVisible = true;
            mainTabs.SelectedTabPage = advancedPage;
            detailPage2.PageVisible = true;
            detailTabs.SelectedTabPage = detailPage2;
            BindPrimaryGrid();
        }
        else if (node.Name == StringTable.Get(-1733905648))
        {
            advancedPage.PageVisible = true;
            mainTabs.SelectedTabPage = advancedPage;
            detailPage1.PageVisible = true;
            detailTabs.SelectedTabPage = detailPage1;
            BindSecondaryGrid();
        }
        else if (node.Name == StringTable.Get(-1733905547))
        {
            advancedPage.PageVisible = true;
            mainTabs.SelectedTabPage = advancedPage;
            detailPage3.PageVisible = true;
            detailTabs.SelectedTabPage = detailPage3;
            BindTertiaryGrid();
        }
        else if (node.Name == StringTable.Get(-1733905579))
        {
            advancedPage.PageVisible = true;
            mainTabs.SelectedTabPage = advancedPage;
            detailPage4.PageVisible = true;
            detailTabs.SelectedTabPage = detailPage4;
            BindQuaternaryGrid();
        }
        else if (node.Name == StringTable.Get(-1733905771))
        {
            mainTabPage6.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage6;
            filterPage2.PageVisible = true;
            filterTabs.SelectedTabPage = filterPage2;
            BindLedgerGrid();
        }
        else if (node.Name == StringTable.Get(-1733905668))
        {
            mainTabPage6.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage6;
            filterPage1.PageVisible = true;
            filterTabs.SelectedTabPage = filterPage1;
            BindLedgerSummaryGrid();
        }
        else if (node.Name == StringTable.Get(-1733905704))
        {
            mainTabPage6.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage6;
            extraTabPage.PageVisible = true;
            filterTabs.SelectedTabPage = extraTabPage;
            BindLedgerDetailGrid();
        }
        else if (node.Name == StringTable.Get(-1733905885))
        {
            mainTabPage6.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage6;
            printTabPage.PageVisible = true;
            filterTabs.SelectedTabPage = printTabPage;
            LoadDataSource();
        }
        else if (node.Name == StringTable.Get(-1733905842) ||
                 node.Name == StringTable.Get(-1733907016) ||
                 node.Name == StringTable.Get(-1733907051) ||
                 node.Name == StringTable.Get(-1733907167) ||
                 node.Name == StringTable.Get(-1733907171) ||
                 node.Name == StringTable.Get(-1733907128))
        {
            // Six node names share extraPage. The caption and the single combo item depend on
            // which of two groups of three the name falls in. The second combo's value depends on
            // the name's position within its group, so the first, second and third names of each
            // group pick the same three values.
            extraPage.PageVisible = true;
            mainTabs.SelectedTabPage = extraPage;
            extraPage.PageVisible = true;
            // The items are cleared before exactly one item is added and selected. DropDownList
            // stops the user from typing a different value.
            historyCombo1.Items.Clear();
            historyCombo1.ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((System.Windows.Forms.Control)extraPage).Text = LocalizedResources.GetString0682() + StringTable.Get(-1733908559);
            if (node.Name == StringTable.Get(-1733905842) ||
                node.Name == StringTable.Get(-1733907016) ||
                node.Name == StringTable.Get(-1733907051))
            {
                ((System.Windows.Forms.Control)extraPage).Text += LocalizedResources.GetString1342();
                historyCombo1.Items.Add(LocalizedResources.GetString024());
                historyCombo1.SelectedIndex = 0;
            }
            else if (node.Name == StringTable.Get(-1733907167) || node.Name == StringTable.Get(-1733907171) ||
                     node.Name == StringTable.Get(-1733907128))
            {
                ((System.Windows.Forms.Control)extraPage).Text += LocalizedResources.GetString0962();
                historyCombo1.Items.Add(LocalizedResources.GetString022());
                historyCombo1.SelectedIndex = 0;
            }
            if (node.Name == StringTable.Get(-1733905842) || node.Name == StringTable.Get(-1733907167))
            {
                historyCombo2.ComboBox.SelectedValue = StringTable.Get(-1733908593);
            }
            else if (node.Name == StringTable.Get(-1733907016) || node.Name == StringTable.Get(-1733907171))
            {
                historyCombo2.ComboBox.SelectedValue = StringTable.Get(-1733907806);
            }
            else if (node.Name == StringTable.Get(-1733907051) || node.Name == StringTable.Get(-1733907128))
            {
                historyCombo2.ComboBox.SelectedValue = StringTable.Get(-1733908601);
            }
            // The day columns are refreshed after both combos are set, so the refresh sees the new
            // selections.
            RefreshDayColumns();
        }
        else if (node.Name == StringTable.Get(-1733907315))
        {
            mainTabPage8.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage8;
            actionPage2.PageVisible = true;
            actionTabs.SelectedTabPage = actionPage2;
            BindReportGrid();
        }
        else if (node.Name == StringTable.Get(-1733907223))
        {
            mainTabPage8.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage8;
            actionPage1.PageVisible = true;
            actionTabs.SelectedTabPage = actionPage1;
            BindReportSummaryGrid();
        }
        else if (node.Name == StringTable.Get(-1733907250))
        {
            mainTabPage8.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage8;
            actionPage3.PageVisible = true;
            actionTabs.SelectedTabPage = actionPage3;
            BindReportDetailGrid();
        }
        else if (node.Name == StringTable.Get(-1733907408))
        {
            // This branch shows only a main page; there is no sub-tab to select.
            mainTabPage9.PageVisible = true;
            mainTabs.SelectedTabPage = mainTabPage9;
            mainTabPage9.PageVisible = true;
            BindAuditGrid();
        }
        else if (node.Name == StringTable.Get(-1733907335))
        {
            logPage.PageVisible = true;
            mainTabs.SelectedTabPage = logPage;
            logPage2.PageVisible = true;
            logTabs.SelectedTabPage = logPage2;
            BindSummaryGrid();
        }
        else if (node.Name == StringTable.Get(-1733907368))
        {
            logPage.PageVisible = true;
            mainTabs.SelectedTabPage = logPage;
            logPage1.PageVisible = true;
            logTabs.SelectedTabPage = logPage1;
            BindSummaryDetailGrid();
        }
        else if (node.Name == StringTable.Get(-1733906500))
        {
            logPage.PageVisible = true;
            mainTabs.SelectedTabPage = logPage;
            logPage3.PageVisible = true;
            logTabs.SelectedTabPage = logPage3;
            BindSummaryTotalsGrid();
        }
        this.Cursor = System.Windows.Forms.Cursors.Default;
    }
    private void OnClosePageClick(object sender, System.EventArgs e)
    {
        // The event data is cast to ClosePageButtonEventArgs. Closing hides the page rather than
        // removing it, so OnTreeSelectionChanged can show it again by setting PageVisible to true.
        // Pages not listed here are left as they are.
        DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs args =
            e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
        if (args.Page == advancedPage)
        {
            advancedPage.PageVisible = false;
        }
        else if (args.Page == mainTabPage6)
        {
            mainTabPage6.PageVisible = false;
        }
        else if (args.Page == extraPage)
        {
            extraPage.PageVisible = false;
        }
        else if (args.Page == mainTabPage8)
        {
            mainTabPage8.PageVisible = false;
        }
        else if (args.Page == mainTabPage9)
        {
            mainTabPage9.PageVisible = false;
        }
        else if (args.Page == logPage)
        {
            logPage.PageVisible = false;
        }
    }
    /// <summary>
    /// Returns -1 when modeRadio1 is checked; otherwise it returns the id currently selected in
    /// detailSplit.
    /// </summary>
    private int GetRowLimit()
    {
        if (modeRadio1.Checked)
        {
            return -1;
        }
        return detailSplit.GetSelectedId();
    }
    /// <summary>
    /// Passes through the start ticks held by dataProvider.
    /// </summary>
    private long GetSymbolValue()
    {
        return dataProvider.GetStartTicks();
    }
    /// <summary>
    /// Passes through the end ticks held by dataProvider.
    /// </summary>
    private long GetChecksum()
    {
        return dataProvider.GetEndTicks();
    }
    /// <summary>
    /// When the grid gains focus, detailSplit is enabled. If its grid has no rows, all records are
    /// loaded and the filter is cleared. Later entries keep the rows and filter already in place.
    /// </summary>
    private void OnGridEnter(object sender, System.EventArgs e)
    {
        detailSplit.Enabled = true;
        if (detailSplit.GetGridView().RowCount == 0)
        {
            detailSplit.LoadAllRecords();
            detailSplit.ClearFilter();
        }
    }
    private void OnGridLeave(object sender, System.EventArgs e)
    {
        // detailSplit is active only while the grid has focus.
        detailSplit.Enabled = false;
    }
    /// <summary>
    /// Input that is empty after Trim returns an empty string; a null input throws at Trim.
    /// Otherwise the text has a token removed, is cleaned and upper-cased, and is encoded with code
    /// page 1250. Each byte is XORed with a key character chosen by position modulo the key length,
    /// and the bytes are decoded back with the same code page.
    /// </summary>
    public static string XorEncode(string text)
    {
        if (text.Trim() == string.Empty)
        {
            return string.Empty;
        }
        string key = StringTable.Get(-1733908577);
        text = text.Replace(StringTable.Get(-1733903347), string.Empty);
        text = TextFormatter.Clean(text).ToUpper();
        byte[] source = System.Text.Encoding.GetEncoding(1250).GetBytes(text);
        byte[] result = new byte[source.Length];
        // Code page 1250 gives one byte per character, so text.Length equals source.Length. For
        // example, a 5-character text with a 3-character key uses key positions 0, 1, 2, 0, 1.
        for (int i = 0; i < text.Length; i++)
        {
            result[i] =
                (byte)(source[i] ^ key[i % key.Length]);
        }
        return System.Text.Encoding.GetEncoding(1250).GetString(result);
    }
    /// <summary>
    /// Imports one profile given as INI lines. It reads the header section into a page record and
    /// reports header fields through exportRecord and loadHandler. It finds or creates the matching
    /// PageStore5 entry, saves the page, and dispatches each line of a data section to an importer
    /// chosen by its kind field. Day, month and year totals are run last. It returns the saved page
    /// id, or -1 when the page limit, the entry save or the page save stops it.
    /// </summary>
    private int InsertRecord(string fileName, string contact, long size,
        System.Collections.Specialized.StringCollection lines, ref ExportRecord exportRecord)
    {
        // The joined text is used only for the CRC stored in MaxAmount, while the parsed IniFile
        // supplies every field.
        string content = TextFormatter.Join(lines, System.Environment.NewLine);
        IniFile profile = new IniFile(lines);
        string startDate = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908702));
        string startTime = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908685));
        string endDate = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908736));
        string endTime = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908717));
        // Date and time strings are joined before parsing, so each stamp covers both parts.
        long start = Clock.ParseStamp(startDate + startTime);
        long end = Clock.ParseStamp(endDate + endTime);
        // An end at or before the start is replaced with the start date plus a fixed time string.
        // For example, a start at 10:00 and an end at 09:00 on the same day end up on the start
        // date. endDate is overwritten as well, so page.EndTicks also takes the start date.
        if (end <= start)
        {
            endDate = startDate;
            end = Clock.ParseStamp(startDate + StringTable.Get(-1733908638));
        }
        PageRepository.PageRecord page;
        PageRepository.InitPage(out page);
        page.Id = -1;
        page.Title = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908609));
        page.Subtitle = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908659));
        page.Suffix = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908655));
        page.Region = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908826));
        page.Name = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908812));
        // An empty name gets a generated code, so the lookup on the entry's Code always has a
        // value to match.
        if (page.Name == string.Empty)
        {
            page.Name = PageStore5.GenerateCode(PageStore5.CodeKind.Default);
        }
        page.PostalCode = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908837));
        page.StartTicks = Clock.ParseDate(startDate);
        page.EndTicks = Clock.ParseDate(endDate);
        page.Contact = contact;
        // MinAmount holds the caller's size and MaxAmount holds the CRC32 of the content. Together
        // with PostalCode and Contact, these drive the duplicate check below.
        page.MinAmount = size;
        page.MaxAmount = CryptoHelper.Crc32Table.Compute(content);
        page.Group = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908759));
        page.Category = profile.FindValue(StringTable.Get(-1733908517), StringTable.Get(-1733908739));
        page.Status = StringTable.Get(-1733902992);
        page.Flag = StringTable.Get(-1733907622);
        page.SortOrder = -1;
        page.Priority = -1;
        exportRecord.Region = page.Title;
        exportRecord.Owner = page.Subtitle;
        exportRecord.Status = page.Suffix;
        exportRecord.Tag = page.Name;
        exportRecord.Reference = page.PostalCode;
        exportRecord.Comment = page.Group;
        exportRecord.ParentId = new System.Nullable<long>(page.StartTicks);
        // The handler is called after the header fields are copied into exportRecord. The
        // duplicate message and page-limit message are set on exportRecord only after this call.
        loadHandler(exportRecord);
        // A result other than -1 only sets a message on exportRecord. The import carries on and
        // still saves a page.
        if (PageRepository.BuildCountQuery(DataAccess.EditMode.Check, -1, page.PostalCode, page.Contact, page.MinAmount) != -1)
        {
            exportRecord.Description = LocalizedResources.GetString015();
        }
        PageStore5.PageRecord entry;
        PageStore5.Reset(out entry);
        entry.Id = -1;
        entry.Region = page.Title;
        entry.Category = page.Subtitle;
        entry.Kind = page.Suffix;
        entry.Rank = page.Region;
        entry.Code = page.Name;
        entry.Source = page.PostalCode;
        // Code is assigned twice with the same value; the second assignment changes nothing.
        entry.Code = page.Name;
        entry.Tag = StringTable.Get(-1733902992);
        entry.Detail = page.Category;
        entry.Memo = StringTable.Get(-1733903097);
        entry.Key = StringTable.Get(-1733907622);
        // The entry is looked up by Code, Category, Kind and Rank. A result of -1 means no match,
        // and a new entry with its linked records is created.
        entry.Id = PageStore5.FindIdByKeys(entry.Code, entry.Category, entry.Kind, entry.Rank);
        bool isNew = entry.Id == -1;
        ReportDataAccess.ReportRecord report;
        RecordRepository6.RecordData data;
        ContentRecords.ContentRecord contentRecord;
        if (isNew)
        {
            // New entries are refused once PageRepository.LowestId() reaches the configured
            // PageLimit. exportRecord gets a message and nothing is saved.
            if (PageRepository.LowestId() >= AppConfig.Connections.ValidationState.PageLimit)
            {
                exportRecord.Description = LocalizedResources.GetString017();
                return -1;
            }
            // If the entry save returns -1, the method stops before creating the data and content
            // records that reference the entry.
            entry.Id = PageStore5.Save(entry);
            if (entry.Id == -1)
            {
                return -1;
            }
            ReportDataAccess.Reset(out report);
            // The new data record copies description, format and rank from the report loaded here.
            // It points at the new entry through StatusId and GroupId.
            report = ReportDataAccess.LoadRecordByKey(1, StringTable.Get(-1733908800));
            RecordRepository6.ResetRecord(out data);
            data.Id = -1;
            data.Kind = 1;
            data.Code = StringTable.Get(-1733909036);
            data.Title = StringTable.Get(-1733908593);
            data.Summary = report.Description;
            data.Description = ReportDataAccess.BuildNamedText(2, StringTable.Get(-1733908800));
            data.Tag = StringTable.Get(-1733908781);
            data.Width = 1;
            data.Height = 1;
            data.FlagA = StringTable.Get(-1733902992);
            data.FlagB = StringTable.Get(-1733902992);
            data.Format = report.Tag;
            data.OrderIndex = report.Rank;
            data.FlagC = StringTable.Get(-1733903097);
            data.FlagD = StringTable.Get(-1733902992);
            data.Notes = StringTable.Get(-1733902992);
            data.FlagE = StringTable.Get(-1733903097);
            data.FlagF = StringTable.Get(-1733902992);
            data.FlagG = StringTable.Get(-1733902992);
            data.ParentId = -1;
            data.StatusId = entry.Id;
            data.GroupId = entry.Id;
            data.RefA = 0;
            data.ReportId = report.Id;
            data.Id = RecordRepository6.SaveRecord(data);
            ContentRecords.Initialize(out contentRecord);
            contentRecord.Id = -1;
            // Only the first key/value slot of the content record is filled before it is saved
            // against the entry id.
            contentRecord.Keys[0] = LocalizedResources.GetString0672();
            contentRecord.Values[0] = LocalizedResources.GetString0042();
            contentRecord.Status = entry.Id;
            contentRecord.Id = ContentRecords.SaveRecord(contentRecord);
        }
        else
        {
            // An existing entry is not recreated; only its flag and detail are updated, using the
            // page's end ticks.
            PageStore5.UpdateFlagDetail(entry.Id, true,
                entry.Detail, page.EndTicks);
        }
        // The page links back to the entry through SortOrder and to the entry's first record
        // through Priority. For a new entry, that record is the one saved above.
        page.SortOrder = entry.Id;
        page.Priority = RecordRepository6.GetFirstRecordId(entry.Id);
        page.Id = PageRepository.SavePage(page);
        if (page.Id == -1)
        {
            return -1;
        }
        // The kind is the integer in field 1 of each line. Kind 1 needs RecordRepository4 to
        // return an id before RecordRepository.ImportFile runs. Kinds 2, 5, 9, 10 and 6 to 8 go to
        // their own importers. Any other value, such as 3 or 4, is skipped.
        System.Collections.Specialized.StringCollection sectionLines = profile.GetSection(StringTable.Get(-1733908949));
        foreach (string line in sectionLines)
        {
            int kind = TextFormatter.ToInt(TextFormatter.GetField(line, StringTable.Get(-1733909395), 1));
            if (kind == 1)
            {
                int recordId = RecordRepository4.ImportLine(line, StringTable.Get(-1733908601));
                if (recordId != -1)
                {
                    RecordRepository.ImportFile(line, startDate,
                        StringTable.Get(-1733908956), page.Id, recordId);
                }
            }
            else if (kind == 2)
            {
                PageStore3.ImportPageLine(line, startDate,
                    StringTable.Get(-1733908956), page.Id);
            }
            else if (kind == 5)
            {
                PageStore.ImportLine(line, startDate,
                    StringTable.Get(-1733908956), page.Id);
            }
            else if (kind == 10)
            {
                RecordStore2.ImportLine(line,
                    StringTable.Get(-1733908956), page.Id);
            }
            else if (kind == 9)
            {
                PageLinkStore.ImportLinkLine(line,
                    StringTable.Get(-1733908956), page.Id);
            }
            else if (kind == 6 || kind == 7 || kind == 8)
            {
                RecordRepository5.ParseAndInsert(line, startDate,
                    StringTable.Get(-1733908956), page.Id, page.SortOrder);
            }
        }
        // These totals run once, after every section line has been imported. Each is keyed by the
        // new page id and the entry id held in SortOrder.
        HourlyRecordRepository.ImportDay(StringTable.Get(-1733908956), page.Id,
            page.SortOrder);
        MonthlyStats.ImportMonth(page.StartTicks, StringTable.Get(-1733908956),
            page.Id, page.SortOrder);
        BudgetRepository.RecalculateYearlyTotals(page.StartTicks, StringTable.Get(-1733908956),
            page.Id, page.SortOrder);
        return page.Id;
    }
    private void OnExportFileClick(object sender, System.EventArgs e)
    {
        // The dialog opens in the export directory with a timestamped default name. Cancelling
        // writes nothing.
        System.Windows.Forms.SaveFileDialog dialog = FileHelper.CreateSaveDialog();
        dialog.InitialDirectory = AppConfig.Connections.Paths.ExportDirectory;
        dialog.FileName = FileHelper.BuildTimestampedFilePath(StringTable.Get(-1733908932), true, false);
        dialog.DefaultExt = StringTable.Get(-1733908988);
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            GridHelper.WriteGridToFile(mainGridView, dialog.FileName, StringTable.Get(-1733908031), false, true);
        }
    }
    private void SetControlText(System.Windows.Forms.Control control,
        string text)
    {
        // For a ListBox, non-blank text is appended as a new item. Blank text falls through to the
        // else branch and is assigned to Text, as it is for any other control.
        if (control is System.Windows.Forms.ListBox && text.Trim() != string.Empty)
        {
            (control as System.Windows.Forms.ListBox).Items.Add(text);
        }
        else
        {
            control.Text = text;
        }
    }
    private void SetProgress(System.Windows.Forms.ProgressBar progressBar,
        int value, int maximum)
    {
        // Maximum is set before Value so a value above the old maximum is accepted. For example,
        // going from a maximum of 100 to 200 with a value of 150 works. A value above the new
        // maximum still throws ArgumentOutOfRangeException.
        progressBar.Maximum = maximum;
        progressBar.Value = value;
    }
    private void UpsertGridRow(DevExpress.XtraGrid.GridControl grid,
        System.Data.DataRow row)
    {
        // Rows are matched by the string form of one key column in a linear scan. The first match
        // has all its values replaced, and the method returns without adding a row.
        for (int i = 0; i < columnTable.Rows.Count; i++)
        {
            if (columnTable.Rows[i][StringTable.Get(-1733906529)].ToString() ==
                row[StringTable.Get(-1733906529)].ToString())
            {
                columnTable.Rows[i].ItemArray = row.ItemArray;
                grid.Update();
                return;
            }
        }
        // Rows.Add throws if the row already belongs to another DataTable, so the row must be
        // detached or created with columnTable.NewRow(). After adding, focus moves to the first
        // row of the grid's first view.
        columnTable.Rows.Add(row);
        (grid.Views[0] as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle = 0;
        grid.Update();
    }
}
