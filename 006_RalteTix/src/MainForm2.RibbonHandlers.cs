/*
 * Ribbon click handlers for an MDI main form. Most handlers build a child form, set this form as
 * its MdiParent and call Show, so the window opens inside the main window and the handler returns
 * at once; dialogs such as BackupSettingsForm, AboutBox and SettingsForm2 are shown modally and
 * then disposed. The clipboard and editing commands all go through GetActiveEditControl, which
 * finds a text box or grid inside the active child window and acts only on what it returns.
 * RefreshRibbonGroups fills three selection combos from the database only while they are empty and
 * rebuilds the group captions with their item counts; ReloadSelectionLists empties them to force a
 * new query. ImportData does nothing until CheckImportAvailability has stored a passing result in
 * the shared checkPassed field, so that check must run first.
 */
using System;

using System.Collections.Specialized;

using System.Windows.Forms;


public sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm, IMainView
{
    /// <summary>
    /// Opens RecordEditForm4 in Browse mode. The table string and the -1 are handed to the form's
    /// constructor as they are, and their meaning lies with that form.
    /// </summary>
    private void OpenMainDocument(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditForm4 form = new RecordEditForm4(
            DataAccess.EditMode.Browse, 
            StringTable.Get(-1733909036), 
            -1);

        // Setting MdiParent before Show places the window in this form's client area, so it closes
        // with the main form and is reached by the arrange, minimize, restore and close-all
        // commands below; every other Open handler repeats this step.
        form.MdiParent = this;
        form.Show();
    }

    /// <summary>
    /// The four OpenView handlers differ only in the ViewState they pass. Handler names follow the
    /// ribbon items, not the enum: OpenViewZero passes All, OpenViewOne Open, OpenViewTwo Closed
    /// and OpenViewThree Archived.
    /// </summary>
    private void OpenViewZero(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditorDialog form = new RecordEditorDialog(RecordEditorDialog.ViewState.All);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenViewTwo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditorDialog form = new RecordEditorDialog(
            RecordEditorDialog.ViewState.Closed);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenViewOne(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditorDialog form = new RecordEditorDialog(
            RecordEditorDialog.ViewState.Open);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenViewThree(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditorDialog form = new RecordEditorDialog(
            RecordEditorDialog.ViewState.Archived);

        form.MdiParent = this;
        form.Show();
    }

    /// <summary>
    /// The OpenList handlers open PageEditForm in one of four modes: Zero uses Standard, One
    /// Extended, Two Template and Three Shared.
    /// </summary>
    private void OpenListZero(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        PageEditForm form = new PageEditForm(PageEditForm.EditMode.Standard);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenListOne(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        PageEditForm form = new PageEditForm(PageEditForm.EditMode.Extended);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenListThree(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        PageEditForm form = new PageEditForm(PageEditForm.EditMode.Shared);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenListTwo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        PageEditForm form = new PageEditForm(PageEditForm.EditMode.Template);

        form.MdiParent = this;
        form.Show();
    }

    /// <summary>
    /// ProfileForm is built with its parameterless constructor here, while the three handlers below
    /// pass an explicit EditMode (Copy, Edit or View).
    /// </summary>
    private void OpenReportDefault(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ProfileForm form = new ProfileForm();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenReportTwo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ProfileForm form = new ProfileForm(ProfileForm.EditMode.Copy);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenReportOne(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ProfileForm form = new ProfileForm(ProfileForm.EditMode.Edit);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenReportThree(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ProfileForm form = new ProfileForm(ProfileForm.EditMode.View);

        form.MdiParent = this;
        form.Show();
    }

    /// <summary>
    /// The OpenSearch handlers open ImportEditorForm with a PageMode: Zero uses Single, One Batch,
    /// Two Merge and Three Update.
    /// </summary>
    private void OpenSearchZero(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ImportEditorForm form = new ImportEditorForm(ImportEditorForm.PageMode.Single);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSearchTwo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ImportEditorForm form = new ImportEditorForm(ImportEditorForm.PageMode.Merge);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSearchOne(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ImportEditorForm form = new ImportEditorForm(ImportEditorForm.PageMode.Batch);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSearchThree(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ImportEditorForm form = new ImportEditorForm(ImportEditorForm.PageMode.Update);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSettings(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditForm3 form = new RecordEditForm3();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenInfo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        MasterDetailForm2 form = new MasterDetailForm2();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenOptions(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        MasterDetailForm form = new MasterDetailForm();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenLog(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        EntryEditorForm2 form = new EntryEditorForm2();

        form.MdiParent = this;
        form.Show();
    }

    /// <summary>
    /// Passes a fixed item code from the string table to OpenItemWindow; OpenItemWindowFromCodeB
    /// does the same with a different code.
    /// </summary>
    private void OpenItemWindowFromCodeA(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OpenItemWindow(StringTable.Get(-1733968085));
    }

    private void RunCommandReset(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Leaves creation and display to PageEditorForm's static OpenForm, so no MdiParent is set
        // here.
        PageEditorForm.OpenForm(-1, false);
    }

    private void ApplyOptionOff(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        MainForm3.Open(false);
    }

    private void ApplySecondSelection(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Hands the second list's current value, as text, to InstallHelper.RunSystemCommand. That
        // value is the first row loaded by RefreshRibbonGroups, or whatever item the user picked.
        InstallHelper.RunSystemCommand(SecondListEdit.EditValue.ToString());
    }

    /// <summary>
    /// Starts maxFrom at -1 and replaces it with the licensed count only when the license override
    /// flag is set. Any result of zero or less shows a warning and returns false. For example, with
    /// no override maxFrom stays -1 and the warning appears; with the override set and a count of 3
    /// it returns true.
    /// </summary>
    private bool CheckPrerequisites()
    {
        int maxFrom = -1;

        if (AppConfig.Connections.LicenseInfo.Current.IsOverride)
        {
            maxFrom = PageStore5.CountByKind(PageStore5.CountKind.Licensed);
        }

        if (maxFrom <= 0)
        {
            Logger.ShowWarning(LocalizedResources.GetString1032());
            return false;
        }

        return true;
    }

    private void CheckPrerequisitesClick(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        CheckPrerequisites();
    }

    private void ApplyFirstSelection(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // A null or blank value is what RefreshRibbonGroups leaves when the first query returns no
        // rows, since it then sets EditValue to string.Empty. In that case the prerequisite
        // warning is shown instead of starting an install.
        if ((FirstListEdit.EditValue == null) ||
            (FirstListEdit.EditValue.ToString().Trim() == string.Empty))
        {
            CheckPrerequisites();
            return;
        }

        string lastWork = FirstListEdit.EditValue.ToString().Trim();

        if (lastWork == string.Empty)
        {
            return;
        }

        // The trimmed value is the argument to RunInstaller, so surrounding spaces from the list
        // entry are not passed on.
        InstallHelper.RunInstaller(lastWork);
    }

    private void ReloadSelectionLists(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Emptying all three combos makes each Count == 0 test in RefreshRibbonGroups pass, so the
        // next call queries the database again. The null EventArgs is safe because
        // RefreshRibbonGroups never reads its arguments.
        FirstListCombo.Items.Clear();
        SecondListCombo.Items.Clear();
        ThirdListCombo.Items.Clear();
        RefreshRibbonGroups(this, null);
    }

    /// <summary>
    /// Loads lists only while the main ribbon page is selected, and each list only while it is
    /// empty, so switching pages does not repeat the queries. The captions are rebuilt on every
    /// call, whichever page is selected.
    /// </summary>
    private void RefreshRibbonGroups(
        object sender,
        EventArgs e)
    {
        string[] collection;
        string[] list;

        if (mainRibbon.SelectedPage == MainPage)
        {
            if (FirstListCombo.Items.Count == 0)
            {
                // Both lists read the same column name from the string table. They differ only in
                // the PageStore5 clause builder applied to the AppSettings2 connection string:
                // BuildLimitClause here, BuildCountClause for the second list.
                collection = DataAccess.GetColumnValues(
                    PageStore5.BuildLimitClause(AppConfig.Connections.AppSettings2.ConnectionString), 
                    StringTable.Get(-1733906478));

                FirstListCombo.Items.AddRange(collection);

                // With rows, the first row becomes the selected value. With none, EditValue is set
                // to string.Empty rather than null, which ApplyFirstSelection treats as no
                // selection.
                if (collection.Length > 0)
                {
                    FirstListEdit.EditValue = collection[0];
                }
                else
                {
                    FirstListEdit.EditValue = string.Empty;
                }
            }

            if (SecondListCombo.Items.Count == 0)
            {
                list = DataAccess.GetColumnValues(
                    PageStore5.BuildCountClause(AppConfig.Connections.AppSettings2.ConnectionString), 
                    StringTable.Get(-1733906478));

                SecondListCombo.Items.AddRange(list);

                if (list.Length > 0)
                {
                    SecondListEdit.EditValue = list[0];
                }
                else
                {
                    SecondListEdit.EditValue = string.Empty;
                }

                // The third combo is filled from the same rows as the second and only inside this
                // block, so it is reloaded only when the second list is empty. Its selected value
                // comes from the session's DefaultDocument rather than the first row.
                ThirdListCombo.Items.AddRange(list);
                ThirdListEdit.EditValue = AppConfig.Connections.SessionState.Current.DefaultDocument;
            }
        }

        // The first group's caption is updated only when the product type is not Basic and
        // ModuleExists is false; otherwise it keeps its previous text.
        if ((AppConfig.Connections.ProductInfo.ProductType != AppConfig.ProductTypeEnumType.Basic) &&
            (!AppConfig.Connections.ValidationState.ModuleExists))
        {
            // Each caption is a localized label, a table string, the combo's current item count
            // and a closing table string. With 5 items, 5 appears between the two table strings.
            ListOneGroup.Text = LocalizedResources.GetText60() + 
                StringTable.Get(-1733961128) + FirstListCombo.Items.Count +
                StringTable.Get(-1733961135);
        }

        ListTwoGroup.Text = LocalizedResources.LoadText001() + 
            StringTable.Get(-1733961128) + 
            SecondListCombo.Items.Count + StringTable.Get(-1733961135);

        ListThreeGroup.Text = LocalizedResources.GetText58() + 
            StringTable.Get(-1733961128) + 
            ThirdListCombo.Items.Count + StringTable.Get(-1733961135);
    }

    /// <summary>
    /// ShowDialog blocks until the dialog closes. A form shown modally is only hidden when closed,
    /// not disposed, so Dispose is called explicitly afterwards.
    /// </summary>
    private void ShowModalForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        BackupSettingsForm form = new BackupSettingsForm();

        form.ShowDialog();
        form.Dispose();
    }

    private void OpenSelectionWithList(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Returns without opening anything when the third list's value is blank or only
        // whitespace.
        string docNo = ThirdListEdit.EditValue.ToString();

        if (docNo.Trim() == string.Empty)
        {
            return;
        }

        // ConnectivityCheckForm takes a collection, so the single selected entry is wrapped in a
        // one-item StringCollection for Open mode. OpenSelectionEmpty instead passes New mode with
        // a null collection.
        StringCollection arrayList = new StringCollection();

        arrayList.Add(docNo);

        ConnectivityCheckForm form = new ConnectivityCheckForm(ConnectivityCheckForm.FormMode.Open, 
            arrayList);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSelectionEmpty(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ConnectivityCheckForm form = new ConnectivityCheckForm(ConnectivityCheckForm.FormMode.New, 
            null);

        form.MdiParent = this;
        form.Show();
    }

    /// <summary>
    /// The OpenData handlers open MainForm4 in a view mode: Zero uses Default, Two Details and
    /// Three Archive.
    /// </summary>
    private void OpenDataZero(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        MainForm4 form = new MainForm4(MainForm4.ViewMode.Default);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenTextForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditForm6 form = new RecordEditForm6();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenListItemForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        EntryEditorForm form = new EntryEditorForm();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenDetailForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        EntryEditorForm3 form = new EntryEditorForm3();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenDataThree(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        MainForm4 form = new MainForm4(MainForm4.ViewMode.Archive);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenDataTwo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        MainForm4 form = new MainForm4(MainForm4.ViewMode.Details);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenGridZero(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Opens RecordManagerForm on its General start tab.
        RecordManagerForm form = new RecordManagerForm(RecordManagerForm.StartTab.General);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenProgressForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        RecordEditForm form = new RecordEditForm();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenItemWindow(string itemCode)
    {
        AttachmentEditorForm form = new AttachmentEditorForm(itemCode);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenItemWindowFromCodeB(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OpenItemWindow(StringTable.Get(-1733847146));
    }

    private void OpenProfileForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ReportForm2 form = new ReportForm2();

        form.MdiParent = this;
        form.Show();
    }

    /// <summary>
    /// Finds the control that the editing commands act on. When this form's ActiveControl is a
    /// child Form, the search moves to that form's own active control, which must be a text box, a
    /// grid or a SplitContainer. Up to two nested SplitContainers are entered. The result is always
    /// a TextBoxBase, a GridControl or null. For example, child form, then SplitContainer, then
    /// SplitContainer, then TextBox returns the TextBox; a third nested SplitContainer, or a split
    /// with no active control, returns null.
    /// </summary>
    private Control GetActiveEditControl()
    {
        Control active = base.ActiveControl;

        if (active is Form)
        {
            active = (active as Form).ActiveControl;

            if ((!(active is TextBoxBase) && !(active is SplitContainer)) && 
                !(active is DevExpress.XtraGrid.GridControl))
            {
                return null;
            }

            if (active is SplitContainer)
            {
                // The first SplitContainer level is entered here and a second only when the
                // control found is itself a SplitContainer; deeper nesting is not followed.
                active = (active as SplitContainer).ActiveControl;

                if ((active != null) && (active is SplitContainer))
                {
                    active = (active as SplitContainer).ActiveControl;
                }
            }
        }

        // The final type test also covers whatever the SplitContainer steps produced, and a
        // control not on the form path, such as one on this form itself, is tested as it is.
        if ((active is TextBoxBase) || (active is DevExpress.XtraGrid.GridControl))
        {
            return active;
        }

        return null;
    }

    /// <summary>
    /// For a text box the selection is widened to the whole text before Cut, so the entire content
    /// goes to the clipboard whatever part the user had selected. For a grid the focused view, cast
    /// to GridView, goes to GridHelper.CopyFocusedRow, the same call the Copy command makes.
    /// </summary>
    private void CutActiveText(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if (activeForm != null)
        {
            if (activeForm is TextBoxBase)
            {
                TextBoxBase base2 = activeForm as TextBoxBase;

                base2.SelectionStart = 0;
                base2.SelectionLength = base2.Text.Length;
                base2.Cut();
            }
            else if (activeForm is DevExpress.XtraGrid.GridControl)
            {
                GridHelper.CopyFocusedRow((activeForm as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView);
            }
        }
    }

    /// <summary>
    /// Selects the whole text before Copy, so the clipboard always gets the full content of the
    /// text box; a grid's focused row goes through GridHelper.CopyFocusedRow.
    /// </summary>
    private void CopyActiveText(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if (activeForm != null)
        {
            if (activeForm is TextBoxBase)
            {
                TextBoxBase base2 = activeForm as TextBoxBase;

                base2.SelectionStart = 0;
                base2.SelectionLength = base2.Text.Length;
                base2.Copy();
            }
            else if (activeForm is DevExpress.XtraGrid.GridControl)
            {
                GridHelper.CopyFocusedRow((activeForm as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView);
            }
        }
    }

    /// <summary>
    /// Only text boxes take a paste; for a grid or no match the command does nothing.
    /// </summary>
    private void PasteActiveText(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if ((activeForm != null) && (activeForm is TextBoxBase))
        {
            TextBoxBase base2 = activeForm as TextBoxBase;

            base2.Paste();
        }
    }

    /// <summary>
    /// Opens the grid dialog on its Filter tab for the focused view of the active grid. If there is
    /// no grid, including when a text box is active, a warning is shown instead.
    /// </summary>
    private void ShowGridDialog(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if (activeForm is DevExpress.XtraGrid.GridControl)
        {
            DataGridFilterForm form = new DataGridFilterForm(
                (activeForm as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView, 
                DataGridFilterForm.DialogTab.Filter);

            form.ShowDialog();
            return;
        }

        Logger.ShowWarning(LocalizedResources.LoadText004());
    }

    /// <summary>
    /// Sets the text box's Text to empty; grids are left unchanged.
    /// </summary>
    private void ClearActiveText(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if ((activeForm != null) && (activeForm is TextBoxBase))
        {
            TextBoxBase base2 = activeForm as TextBoxBase;

            base2.Text = string.Empty;
        }
    }

    /// <summary>
    /// Selects the whole text of a text box, or calls SelectAll on the grid's focused view cast to
    /// GridView.
    /// </summary>
    private void SelectAllActive(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if (activeForm != null)
        {
            if (activeForm is TextBoxBase)
            {
                TextBoxBase base2 = activeForm as TextBoxBase;

                base2.SelectionStart = 0;
                base2.SelectionLength = base2.Text.Length;
            }
            else if (activeForm is DevExpress.XtraGrid.GridControl)
            {
                ((activeForm as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).SelectAll();
            }
        }
    }

    /// <summary>
    /// For a text box, shows its character count in an info message; for a grid, opens the same
    /// filter dialog used by ShowGridDialog, but on its Statistics tab.
    /// </summary>
    private void ShowActiveLength(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if (activeForm != null)
        {
            if (activeForm is TextBoxBase)
            {
                Logger.ShowInfo(LocalizedResources.LoadText003() + StringTable.Get(-1733903151) + 
                    activeForm.Text.Length);
            }
            else if (activeForm is DevExpress.XtraGrid.GridControl)
            {
                DataGridFilterForm form = new DataGridFilterForm(
                    (activeForm as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView, 
                    DataGridFilterForm.DialogTab.Statistics);

                form.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Calls Undo on the text box; nothing happens for grids.
    /// </summary>
    private void UndoActiveText(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        Control activeForm = GetActiveEditControl();

        if ((activeForm != null) && (activeForm is TextBoxBase))
        {
            TextBoxBase base2 = activeForm as TextBoxBase;

            base2.Undo();
        }
    }

    /// <summary>
    /// When the style equals the table string, the five tab buttons are shown and TabbedMdiManager
    /// is detached by setting its MdiParent to null. For any other style the buttons are hidden and
    /// the manager is attached to this form. The buttons are therefore visible exactly when the
    /// tabbed manager is not attached.
    /// </summary>
    private void SetTabbedModeVisibility(string strStyle)
    {
        DevExpress.XtraBars.BarItemVisibility show = (strStyle == StringTable.Get(-1733910366)) ? 
            DevExpress.XtraBars.BarItemVisibility.Always : 
            DevExpress.XtraBars.BarItemVisibility.Never;

        TabButtonTwo.Visibility = show;
        TabButtonThree.Visibility = show;
        TabButtonOne.Visibility = show;
        TabButtonFour.Visibility = show;
        TabButtonFive.Visibility = show;

        TabbedMdiManager.MdiParent = (strStyle == StringTable.Get(-1733910366)) ? 
            null : 
            (Form)this;
    }

    private void ApplyTabbedModeChoice(object sender, EventArgs e)
    {
        // The sender must be a RadioGroup with a non-null EditValue, whose text is passed on as
        // the style.
        DevExpress.XtraEditors.RadioGroup control = sender as DevExpress.XtraEditors.RadioGroup;

        SetTabbedModeVisibility(control.EditValue.ToString());
    }

    private void ArrangeCascade(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // LayoutMdi arranges only the MDI children, so windows opened without MdiParent, such as
        // ScreenCaptureForm, are not moved.
        base.LayoutMdi(MdiLayout.Cascade);
    }

    private void ArrangeTileHorizontal(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        base.LayoutMdi(MdiLayout.TileHorizontal);
    }

    private void ArrangeTileVertical(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        base.LayoutMdi(MdiLayout.TileVertical);
    }

    private void MinimizeAllChildren(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Forms opened without MdiParent are not in MdiChildren and keep their window state.
        foreach (Form childForm in base.MdiChildren)
        {
            childForm.WindowState = FormWindowState.Minimized;
        }
    }

    private void RestoreAllChildren(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        foreach (Form childForm in base.MdiChildren)
        {
            childForm.WindowState = FormWindowState.Normal;
        }
    }

    private void CloseAllChildren(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // MdiChildren returns an array, so closing forms inside the loop does not change the
        // sequence being iterated.
        foreach (Form childForm in base.MdiChildren)
        {
            childForm.Close();
        }
    }

    /// <summary>
    /// Makes the profile menu behave like a radio group by releasing every other linked button,
    /// while the clicked item keeps the state its click gave it. Every item linked in ProfileMenu
    /// must be a BarButtonItem, because the cast is direct.
    /// </summary>
    private void SelectProfileItem(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        foreach (DevExpress.XtraBars.BarItemLink link in this.ProfileMenu.ItemLinks)
        {
            if (link.Item != e.Item)
            {
                ((DevExpress.XtraBars.BarButtonItem)link.Item).Down = false;
            }
        }

        // The clicked item's Tag text is the skin key: it is passed to ApplySkin and stored as the
        // user's DefaultProfile, so each profile item needs a non-null Tag.
        string tag = e.Item.Tag.ToString();

        SkinSettings.ApplySkin(tag);

        // The caption spans two lines: a localized label, then the chosen item's caption between
        // two table strings.
        ActiveProfileButton.Caption = 
            LocalizedResources.GetString0992() + System.Environment.NewLine + 
            StringTable.Get(-1734062336) + e.Item.Caption + 
            StringTable.Get(-1733961135);

        AppConfig.Connections.UserState.DefaultProfile = tag;
    }

    private void ToggleToolbarLocation(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // A checked box puts the quick access toolbar above the ribbon, and an unchecked one hides
        // it; the glyph is switched to match.
        if (ToolbarLocationCheck.Checked)
        {
            mainRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            ToolbarLocationCheck.Glyph = LocalizedResources.GetBitmap092();
        }
        else
        {
            mainRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            ToolbarLocationCheck.Glyph = LocalizedResources.GetBitmap112();
        }

        // The new setting is written to the user state and saved at once through
        // AppConfig.GetCurrent().Save().
        AppConfig.Connections.UserState.Terminal.ShowFavoritesToolbar = ToolbarLocationCheck.Checked;
        AppConfig.GetCurrent().Save();
    }

    private void SwitchToModeOne(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // ResetModeButtons runs only after ChangeLanguage returns true and before Down is set, so
        // the chosen button ends up pressed. ModeButtonOne's Down is not cleared first, so on
        // failure it keeps whatever state the click gave it.
        if (ChangeLanguage(StringTable.Get(-1733961185)))
        {
            ResetModeButtons();
            ModeButtonOne.Down = true;
        }
    }

    private void SwitchToModeFour(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Clearing Down before the call means that if ChangeLanguage returns false, this button
        // stays released; Two and Three follow the same order.
        ModeButtonFour.Down = false;

        if (ChangeLanguage(StringTable.Get(-1733961196)))
        {
            ResetModeButtons();
            ModeButtonFour.Down = true;
        }
    }

    private void SwitchToModeTwo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ModeButtonTwo.Down = false;

        if (ChangeLanguage(StringTable.Get(-1733980816)))
        {
            ResetModeButtons();
            ModeButtonTwo.Down = true;
        }
    }

    private void SwitchToModeThree(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ModeButtonThree.Down = false;

        if (ChangeLanguage(StringTable.Get(-1733961107)))
        {
            ResetModeButtons();
            ModeButtonThree.Down = true;
        }
    }

    private void ExitApplication(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Closing the MDI parent also closes its child forms.
        base.Close();
    }

    private void ShowSupportDialog(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The about box is modal and is disposed after it closes, because a form shown with
        // ShowDialog is not disposed when it closes.
        AboutBox form = new AboutBox();

        form.ShowDialog();
        form.Dispose();
    }

    private void RunPrimaryAction(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Each Run*Action handler opens a help topic whose key comes from the string table.
        HelpLauncher.ShowHelpTopic(StringTable.Get(-1733962498));
        KeyboardModifiers.IsControlShiftDown();
    }

    private void RunSecondaryAction(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        HelpLauncher.ShowHelpTopic(StringTable.Get(-1733962550));
    }

    private void RunTertiaryAction(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        HelpLauncher.ShowHelpTopic(StringTable.Get(-1733962533));
    }

    private void RunQuaternaryAction(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        HelpLauncher.ShowHelpTopic(StringTable.Get(-1733962538));
    }

    private void HandleNoOp(object sender, EventArgs e)
    {
    }

    private void ImportData(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Does nothing until CheckImportAvailability has set checkPassed to true.
        if (!checkPassed)
        {
            return;
        }

        // The button is disabled while the import is prepared, and the finally block re-enables it
        // on every exit: the early returns from Check and Collect, the normal path and exceptions.
        ImportButton.Enabled = false;

        try
        {
            ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);

            if (!session.Check(true, false))
            {
                return;
            }

            StringCollection collection = new StringCollection();

            // Collect fills the collection with the items to import; a false result stops the
            // import, and an empty collection opens no window.
            if (!session.Collect(StringTable.Get(-1733884765), StringTable.Get(-1733962472), false, collection))
            {
                return;
            }

            if (collection.Count > 0)
            {
                ImportForm importForm = new ImportForm();

                // The import window is parented and shown before ImportFiles, so loading takes place
                // in a window that is already visible.
                importForm.MdiParent = this;
                importForm.Show();
                importForm.ImportFiles(collection);
            }
        }
        finally
        {
            ImportButton.Enabled = true;
        }
    }

    private void OpenStatusForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        SqlEditorForm form = new SqlEditorForm();

        form.MdiParent = this;
        form.Show();
    }

    private void ShowSessionInfo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // An empty path means no installed data file was found, and nothing is shown.
        string dataFile = SqlSetup.FindInstalledDataFile();

        if (dataFile != string.Empty)
        {
            // Fills the table format string with the user's full name, replaced by a table string
            // when it is empty, and the user name, then shows the file with that message.
            String strMessage = String.Format(StringTable.Get(-1733962708), 
                (AppConfig.Connections.LicenseInfo.Current.UserFullName == string.Empty) ? StringTable.Get(-1733962703) : 
                AppConfig.Connections.LicenseInfo.Current.UserFullName, AppConfig.Connections.LicenseInfo.Current.UserName);

            FileChecks.ShowFile(dataFile, strMessage);
        }
    }

    private void OpenToolsForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        MainForm form = new MainForm();

        form.MdiParent = this;
        form.Show();
    }

    private void CheckImportAvailability(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Each run overwrites checkPassed, so a failed check blocks ImportData until a later check
        // passes.
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);

        checkPassed = session.Check(true, true);
    }

    private void OpenProgressWindow(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        GridReportForm form = new GridReportForm();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenHelpWindow(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // No MdiParent is set, so this window opens as a separate top-level form and is not
        // affected by the MDI arrange or close-all commands.
        ScreenCaptureForm form = new ScreenCaptureForm();

        form.Show();
    }

    private void ShowExportDialog(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // SettingsForm2 opens modally in Export mode and is disposed once it closes.
        SettingsForm2 form = new SettingsForm2(SettingsForm2.DialogMode.Export);

        form.ShowDialog();
        form.Dispose();
    }

    private void CollectGarbage(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The parameterless GC.Collect forces a blocking collection of all generations.
        System.GC.Collect();
    }

    private void OpenPrintForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        PageEditorForm2 form = new PageEditorForm2();

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSummaryZero(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The OpenSummary handlers open ImportForm3 with a report context: Zero uses Default, One
        // Detailed, Two Grouped and Three Totals.
        ImportForm3 form = new ImportForm3(ImportForm3.ReportContext.Default);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSummaryTwo(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ImportForm3 form = new ImportForm3(ImportForm3.ReportContext.Grouped);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSummaryThree(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ImportForm3 form = new ImportForm3(ImportForm3.ReportContext.Totals);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenSummaryOne(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        ImportForm3 form = new ImportForm3(ImportForm3.ReportContext.Detailed);

        form.MdiParent = this;
        form.Show();
    }

    private void OpenNoteForm(
        object sender,
        DevExpress.XtraBars.ItemClickEventArgs e)
    {
        EntryListForm form = new EntryListForm();

        form.MdiParent = this;
        form.Show();
    }
}
