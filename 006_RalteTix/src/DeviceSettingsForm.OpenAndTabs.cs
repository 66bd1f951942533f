/*
 * Opens a record's settings window as an MDI child, shows the chosen record in its title and
 * status combo, and fills its tab pages only when they are first shown. The load path runs
 * OpenRecord, then the constructor, OnFormLoad, ShowRecord, BindSummaryGrid and OnFilterChanged,
 * then OnRefreshRequested, ActivateSelectedTab and finally OnTabPageChanged, which runs the loader
 * for the selected page. SourceId, ParentId and IsLoaded are shared by every loader: IsLoaded
 * picks the unfiltered queries, and otherwise ParentId narrows them. A null Tag on a tab page
 * means "not loaded yet", so clearing the Tags makes each page query again. The overview and log
 * grids share the add, commit and edit helpers through a kind string, and each change ends by
 * rebinding both grids through LoadDataSources.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

public sealed partial class DeviceSettingsForm : ButtonDialog
{
    /// <summary>
    /// Returns false without creating a window when id is -1. Otherwise it builds the form for the
    /// requested record page with an empty name, makes it an MDI child of the session's main window
    /// and shows it modelessly, so the call returns true at once.
    /// </summary>
    public static bool OpenRecord( DeviceSettingsForm.ItemRecord record, int id )
    {
        if( id == -1 )
        {
            return false;
        }

        DeviceSettingsForm dlg = new DeviceSettingsForm( record, id, string.Empty );
        dlg.MdiParent = AppConfig.Connections.SessionState.Current.MainWindow;
        dlg.Show();

        return true;
    }

    /// <summary>
    /// Behaves like the overload above, but it always passes ItemRecord.MainPageThree, so the first
    /// ActivateSelectedTab focuses MainTabPageThree; the name goes to the constructor.
    /// </summary>
    public static bool OpenRecord( int id, string name )
    {
        if( id == -1 )
        {
            return false;
        }

        DeviceSettingsForm dlg = new DeviceSettingsForm( ItemRecord.MainPageThree, id, name );
        dlg.MdiParent = AppConfig.Connections.SessionState.Current.MainWindow;
        dlg.Show();

        return true;
    }

    public static bool OpenRecordByCode( DeviceSettingsForm.ItemRecord record, string name, string building )
    {
        // Only name and building are used as lookup keys; the other two keys are passed empty. A
        // result of -1 means no match, and the method then returns false without opening anything.
        int id = PageStore5.FindIdByKeys( string.Empty, name, building, string.Empty );
        if( id == -1 )
        {
            return false;
        }

        return OpenRecord( record, id );
    }

    /// <summary>
    /// The dialog is set up by its name and menu state is set before the first ShowRecord. ShowRecord
    /// loads the record and, through the filter handler, its first tab.
    /// </summary>
    private void OnFormLoad( object sender, System.EventArgs e )
    {
        this.Configure( base.Name );
        // The menu item follows whether ReportPageBuilder finds its data file at the moment the
        // form loads.
        MenuItemSeventeen.Enabled = ReportPageBuilder.DataFileExists();

        // Puts the splitter 100 pixels above the bottom edge, so the lower panel starts 100 pixels
        // tall. For example, a container 600 pixels high gets a splitter distance of 500. The
        // value is taken from the height at load time, so a later resize does not recompute it
        // here.
        OverviewSplitContainer.SplitterDistance = OverviewSplitContainer.Height - 100;
        NavComboBox.SelectedIndex = 0;
        NavProgressBar.Maximum = 0;
        ReportGridView.ClearGrouping();
        FooterButtonThree.Tag = 1; // set flag.

        // It is called as an event handler with a null EventArgs, so that handler must not rely on
        // its event arguments.
        ToggleExpandAll( this, null );

        // SourceId must already hold the constructor's id, because ShowRecord drives the whole
        // first load: the title, the status combo, the filter values and the first tab page.
        ShowRecord( SourceId );

        // Status processing on the main window is switched on only when the validation state is
        // not offline.
        if( !AppConfig.Connections.ValidationState.IsOffline )
        {
            AppConfig.Connections.SessionState.Current.MainWindow.EnableStatusProcessing();
        }
    }

    private void SelectRecordFromDialog( object sender, System.EventArgs e )
    {
        // The old id is kept so that a cancelled or unchanged pick can be told apart from a real
        // switch.
        int prevId = SourceId;

        NodePickerForm dlg = new NodePickerForm();
        if( dlg.ShowDialog() == DialogResult.OK )
        {
            // SourceId changes only when the picker closes with OK, and the picker is disposed in
            // that branch.
            SourceId = dlg.GetSelectedId();
            dlg.Dispose();
        }

        // Do not perform unnecessary database reload if user exits with a Cancel.
        if( SourceId != prevId && SourceId != -1 )
        {
            // SelectedIndex is reset to -1 before the new record loads, the same value
            // ClearTabTags leaves it at.
            SelectedIndex = -1;
            ShowRecord( SourceId );
        }
    }

    private void OnFilterChanged( object sender, System.EventArgs e )
    {
        // Changes raised while the combo is disabled are ignored, so the loaders keep their
        // current filter.
        if( !StatusComboBox.ComboBox.Enabled )
        {
            return;
        }

        // IsLoaded is true when the first entry is selected or the combo is empty, and every
        // loader then uses its unfiltered query. Any other selection makes the loaders use the
        // filtered query with ParentId. For example, picking the third entry with value 57 gives
        // IsLoaded false and ParentId 57.
        IsLoaded = StatusComboBox.ComboBox.SelectedIndex == 0 || StatusComboBox.ComboBox.Items.Count == 0;
        // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo leaves ParentId at
        // 0; that value goes unused because IsLoaded is then true.
        ParentId = Convert.ToInt32( StatusComboBox.ComboBox.SelectedValue );
        OnRefreshRequested( this, null );
    }

    private void OnRefreshRequested( object sender, System.EventArgs e )
    {
        // All page flags are cleared, so the visible page reloads with the new filter now and
        // every other page reloads when it is next shown.
        ClearTabTags();
        ActivateSelectedTab();
    }

    private void OnReloadRequested( object sender, System.EventArgs e )
    {
        ShowPrimaryReport( this, null );
    }

    private void ShowPrimaryReport( object sender, System.EventArgs e )
    {
        // The record name goes in the first argument and the second is empty; ShowSecondaryReport
        // below uses the opposite slots.
        InstallHelper.RunInstallerOrDefault( ReportHelper.GetRecordName(), string.Empty );
    }

    private void ShowSecondaryReport( object sender, System.EventArgs e )
    {
        InstallHelper.RunInstallerOrDefault( string.Empty, ReportHelper.GetSecondaryName() );
    }

    private void ExportSelected( object sender, System.EventArgs e )
    {
        string message = string.Empty;
        // ExportPackage fills message whether it succeeds or not; the message is shown as
        // information on success and as an error on failure.
        if( ModuleInstaller.ExportPackage( ReportHelper.GetExportPath(), out message ) )
        {
            Logger.ShowInfo( message );
            return;
        }

        Logger.ShowError( message );
    }

    private void OpenLinkedForm( object sender, System.EventArgs e )
    {
        // A separate MainForm3 is opened for the current SourceId as a modeless MDI child of the
        // main window.
        MainForm3 dlg = new MainForm3( SourceId );
        dlg.MdiParent = AppConfig.Connections.SessionState.Current.MainWindow;
        dlg.Show();
    }

    private void ShowUnitDialog( object sender, System.EventArgs e )
    {
        // The id is looked up from SourceId through RecordRepository6. The dialog is shown modally
        // and disposed after it closes, because WinForms does not dispose forms opened with
        // ShowDialog.
        int unitId = RecordRepository6.GetIdByCode( SourceId );
        MainForm4 dlg = new MainForm4( MainForm4.ViewMode.Default, unitId );
        dlg.ShowDialog();
        dlg.Dispose();
    }

    private void OnMenuItem1Click( object sender, System.EventArgs e )
    {
        // All seven menu handlers pass the sender on unchanged. DispatchMenuPreview picks the
        // report from the clicked item's Name, so the item-to-report mapping does not depend on
        // which handler is wired to it.
        DispatchMenuPreview( sender );
    }

    private void OnMenuItem2Click( object sender, System.EventArgs e )
    {
        DispatchMenuPreview( sender );
    }

    private void OnMenuItem3Click( object sender, System.EventArgs e )
    {
        DispatchMenuPreview( sender );
    }

    private void OnMenuItem4Click( object sender, System.EventArgs e )
    {
        DispatchMenuPreview( sender );
    }

    private void OnMenuItem5Click( object sender, System.EventArgs e )
    {
        DispatchMenuPreview( sender );
    }

    private void OnMenuItem6Click( object sender, System.EventArgs e )
    {
        DispatchMenuPreview( sender );
    }

    private void OnMenuItem7Click( object sender, System.EventArgs e )
    {
        DispatchMenuPreview( sender );
    }

    private void ExportDocuments( object sender, System.EventArgs e )
    {
        // When no export folder is configured, the invalid-path message is shown and nothing is
        // written.
        if( AppConfig.Connections.ExportSettings.Folder == string.Empty )
        {
            Logger.ShowInvalidPath( AppConfig.Connections.ExportSettings.Folder, string.Empty );
            return;
        }

        // The connection description and the active connection string are saved through
        // ReportPageBuilder, each with an empty first argument. Then the current SourceId is
        // written as text to a file in the export folder whose name comes from the string table.
        SqlSetup.ConnectionInfo info = SqlSetup.LoadConnectionInfo();
        string text = SqlSetup.DescribeConnection( info );
        ReportPageBuilder.SaveLogToDirectory( string.Empty, text );
        text = ConnectionPool.GetActiveConnectionString();
        ReportPageBuilder.SaveStatusToDirectory( string.Empty, text );
        ReportPageBuilder.WriteFileContent( Path.Combine( AppConfig.Connections.ExportSettings.Folder, StringTable.Get( -1734036840 ) ), SourceId.ToString() );
    }

    private void DispatchMenuPreview( object sender )
    {
        // Senders that are not menu items produce no report.
        if( !( sender is ToolStripMenuItem ) )
        {
            return;
        }

        // Items are matched by Name rather than by reference. A name that matches none of the
        // seven items leaves report null, and nothing is shown.
        string itemName = ( sender as ToolStripMenuItem ).Name;
        DetailsReport report = null;
        if( itemName == MenuItemEleven.Name )
        {
            report = new DetailsReport( DetailsReport.ReportKind.Overview, SourceId, -1 );
        }
        else if( itemName == MenuItemTwelve.Name )
        {
            report = new DetailsReport( DetailsReport.ReportKind.Details, SourceId, -1 );
        }
        else if( itemName == MenuItemThirteen.Name )
        {
            report = new DetailsReport( DetailsReport.ReportKind.History, SourceId, -1 );
        }
        else if( itemName == MenuItemFourteen.Name )
        {
            report = new DetailsReport( DetailsReport.ReportKind.Devices, SourceId, -1 );
        }
        else if( itemName == MenuItemFifteen.Name )
        {
            report = new DetailsReport( DetailsReport.ReportKind.Settings, SourceId, -1 );
        }
        else if( itemName == MenuItemSixteen.Name )
        {
            report = new DetailsReport( DetailsReport.ReportKind.Changes, SourceId, -1 );
        }
        else if( itemName == ExtraMenuItem.Name )
        {
            // Only the custom report also receives the configured report title; every report gets
            // SourceId and -1.
            report = new DetailsReport( DetailsReport.ReportKind.Custom, SourceId, -1, AppConfig.Connections.ReportSettings.Title );
        }

        if( report != null )
        {
            report.ShowPreviewDialog();
        }
    }

    private void OpenDialogForKind( string kind, RecordEditorForm2.EditorMode mode )
    {
        int id = -1;
        // The kind string picks which grid's focused row supplies the id. Any other kind returns
        // before a dialog is created.
        if( kind == StringTable.Get( -1733908007 ) )
        {
            id = GridHelper.GetFocusedCellInt( OverviewGridView, OverviewColumnOne );
        }
        else if( kind == StringTable.Get( -1733909036 ) )
        {
            id = GridHelper.GetFocusedCellInt( LogGridView, LogColumnOne );
        }
        else
        {
            return;
        }

        RecordEditorForm2 dlg = new RecordEditorForm2( mode, id );
        if( dlg.ShowDialog() == DialogResult.OK )
        {
            // After OK, both overview and log grids are rebound, and only FilterTabPageThree's
            // flag is cleared, so just that page reloads its report data when next shown.
            LoadDataSources();
            FilterTabPageThree.Tag = null;
        }
    }

    private void BindSummaryGrid()
    {
        // Fills the status combo from a RecordRepository8 clause built for SourceId in the All
        // filter mode, using two column names from the string table. OnFilterChanged then reads
        // this combo's selection.
        ComboBoxHelper.LoadLookupTransformed( StatusComboBox.ComboBox, RecordRepository8.BuildOrderClause( SourceId, RecordRepository8.FilterMode.All ), StringTable.Get( -1733848249 ), StringTable.Get( -1733848233 ) );
    }

    private void ShowRecord( int id )
    {
        // SourceId is stored and passed to ReportHelper.SelectRecord first, because GetRecordName
        // and GetRecordDescription below read the selected record.
        SourceId = id;
        ReportHelper.SelectRecord( SourceId );
        // The title is a localized prefix, a separator and the record name. The description is
        // appended after a second separator only when it is not empty.
        Text = LocalizedResources.GetString148() + StringTable.Get( -1733908559 ) + ReportHelper.GetRecordName();

        string description = ReportHelper.GetRecordDescription();
        if( description != string.Empty )
        {
            Text = this.Text + StringTable.Get( -1733924323 ) + description;
        }

        // The combo must be filled before OnFilterChanged reads its SelectedIndex and
        // SelectedValue; in the other order the filter would come from the combo's previous
        // contents.
        BindSummaryGrid();
        OnFilterChanged( this, null );
    }

    private void ActivateSelectedTab()
    {
        // Works as a one-time flag through MainTabControl.Tag: the page requested by SourceRecord
        // is focused only on the first activation, and later refreshes stay on whatever page the
        // user is viewing. For example, on first load with MainPageThree while page one is
        // selected, the selection changes and the change event loads page three; if the requested
        // page is already selected, the explicit call at the end loads it instead.
        SelectedIndex = -1;
        // The page is captured before the switch so the final comparison can tell whether setting
        // SelectedTabPage actually changed the page.
        XtraTabPage previousPage = MainTabControl.SelectedTabPage;

        // always re-set the flags used to keep track of the loaded pages.
        ClearTabTags();

        if( MainTabControl.Tag == null )
        {
            // depending of what tab was requested, focus it.
            switch( SourceRecord )
            {
                case ItemRecord.MainPageOne:
                    {
                        MainTabControl.SelectedTabPage = MainTabPageOne;
                        break;
                    }
                case ItemRecord.Details:
                    {
                        MainTabControl.SelectedTabPage = DetailTabPage;
                        break;
                    }
                case ItemRecord.MainPageTwo:
                    {
                        MainTabControl.SelectedTabPage = MainTabPageTwo;
                        break;
                    }
                case ItemRecord.MainPageThree:
                    {
                        MainTabControl.SelectedTabPage = MainTabPageThree;
                        break;
                    }
                case ItemRecord.MainPageFour:
                    {
                        MainTabControl.SelectedTabPage = MainTabPageFour;
                        break;
                    }
                case ItemRecord.MainPageFive:
                    {
                        MainTabControl.SelectedTabPage = MainTabPageFive;
                        break;
                    }
                case ItemRecord.FilterPageTwo:
                    {
                        MainTabControl.SelectedTabPage = FilterTabPageTwo;
                        break;
                    }
                case ItemRecord.Extra:
                    {
                        MainTabControl.SelectedTabPage = ExtraTabPage;
                        break;
                    }
                case ItemRecord.FilterPageOne:
                    {
                        MainTabControl.SelectedTabPage = FilterTabPageOne;
                        break;
                    }
                case ItemRecord.FilterPageThree:
                    {
                        MainTabControl.SelectedTabPage = FilterTabPageThree;
                        break;
                    }
                case ItemRecord.FilterPageFour:
                    {
                        MainTabControl.SelectedTabPage = FilterTabPageFour;
                        break;
                    }
                case ItemRecord.FilterPageFive:
                    {
                        MainTabControl.SelectedTabPage = FilterTabPageFive;
                        break;
                    }
                case ItemRecord.FilterPageSix:
                    {
                        MainTabControl.SelectedTabPage = FilterTabPageSix;
                        break;
                    }
                case ItemRecord.FilterPageSeven:
                    {
                        MainTabControl.SelectedTabPage = FilterTabPageSeven;
                        break;
                    }
            }
            // The flag is set even when SourceRecord matches no case, so an unmatched value keeps
            // the current page and is not tried again.
            MainTabControl.Tag = 1;
        }

        // the page did not change, so the change event will not load it.
        if( MainTabControl.SelectedTabPage == previousPage )
        {
            OnTabPageChanged( this, null );
        }
    }

    private void ClearTabTags()
    {
        // A null Tag is what OnTabPageChanged treats as "not loaded". Every one of the fourteen
        // pages is cleared here, so each runs its loader again on its next activation.
        MainTabPageOne.Tag = null;
        DetailTabPage.Tag = null;
        MainTabPageTwo.Tag = null;
        MainTabPageThree.Tag = null;
        MainTabPageFour.Tag = null;
        MainTabPageFive.Tag = null;
        FilterTabPageOne.Tag = null;
        FilterTabPageTwo.Tag = null;
        ExtraTabPage.Tag = null;
        FilterTabPageThree.Tag = null;
        FilterTabPageFour.Tag = null;
        FilterTabPageFive.Tag = null;
        FilterTabPageSix.Tag = null;
        FilterTabPageSeven.Tag = null;
        SelectedIndex = -1;
    }

    private void OnTabPageChanged( object sender, TabPageChangedEventArgs e )
    {
        // Each page has one loader, which runs only while that page's Tag is null; the Tag is then
        // set to 1 so later visits skip the query until the flags are cleared. This handler is
        // also called directly with null arguments, and it reads only the selected page.
        Cursor = Cursors.WaitCursor;

        // if the focus tab page is not fully loaded, load it.
        if( MainTabControl.SelectedTabPage == MainTabPageOne )
        {
            if( MainTabPageOne.Tag == null )
            {
                LoadDataSources();
                MainTabPageOne.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == DetailTabPage )
        {
            if( DetailTabPage.Tag == null )
            {
                LoadSummaryTable();
                DetailTabPage.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == MainTabPageTwo )
        {
            if( MainTabPageTwo.Tag == null )
            {
                LoadDetailSources();
                MainTabPageTwo.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == MainTabPageThree )
        {
            if( MainTabPageThree.Tag == null )
            {
                CopyRecordIds( this, null );
                MainTabPageThree.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == MainTabPageFour )
        {
            if( MainTabPageFour.Tag == null )
            {
                LoadChartData();
                MainTabPageFour.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == MainTabPageFive )
        {
            if( MainTabPageFive.Tag == null )
            {
                LoadTreeView();
                MainTabPageFive.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == FilterTabPageOne )
        {
            if( FilterTabPageOne.Tag == null )
            {
                LoadDetailsPanel();
                FilterTabPageOne.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == FilterTabPageTwo )
        {
            if( FilterTabPageTwo.Tag == null )
            {
                LoadSizeSummary();
                FilterTabPageTwo.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == ExtraTabPage )
        {
            if( ExtraTabPage.Tag == null )
            {
                LoadLookupData();
                ExtraTabPage.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == FilterTabPageThree )
        {
            if( FilterTabPageThree.Tag == null )
            {
                LoadReportData();
                FilterTabPageThree.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == FilterTabPageFour )
        {
            if( FilterTabPageFour.Tag == null )
            {
                // Here the flag is set before the loader runs, so a nested call to this handler
                // during LoadListData finds the page already marked and does not load it a second
                // time.
                FilterTabPageFour.Tag = 1; // flag.
                LoadListData();
            }
        }
        else if( MainTabControl.SelectedTabPage == FilterTabPageFive )
        {
            if( FilterTabPageFive.Tag == null )
            {
                LoadComboItems();
                FilterTabPageFive.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == FilterTabPageSix )
        {
            if( FilterTabPageSix.Tag == null )
            {
                ConfigureFilter();
                FilterTabPageSix.Tag = 1; // flag.
            }
        }
        else if( MainTabControl.SelectedTabPage == FilterTabPageSeven )
        {
            if( FilterTabPageSeven.Tag == null )
            {
                RefreshValueText();
                FilterTabPageSeven.Tag = 1; // flag.
            }
        }

        // The wait cursor set above is restored only when the chain of checks finishes.
        Cursor = Cursors.Arrow;
    }

    private void LoadDataSources()
    {
        DataSet dataSource;
        DataSet logDataSource;
        string kind = string.Empty;

        // The toggle button decides the kind queried for the overview grid. The log grid always
        // uses its own fixed kind.
        if( MenuButtonFour.Checked )
        {
            kind = StringTable.Get( -1734036754 );
        }
        else
        {
            kind = StringTable.Get( -1733908007 );
        }

        // The second navigation column is visible only while the toggle is checked.
        NavColumnTwo.Visible = MenuButtonFour.Checked;

        // IsLoaded picks the unfiltered queries. Otherwise both grids are narrowed by ParentId, so
        // the two grids always share one filter.
        if( IsLoaded )
        {
            dataSource = DataAccess.FillDataSet( RecordRepository6.BuildListQuery( kind, SourceId ), StringTable.Get( -1734036761 ) );
            logDataSource = DataAccess.FillDataSet( RecordRepository6.BuildListQuery( StringTable.Get( -1733909036 ), SourceId ), StringTable.Get( -1734036746 ) );
        }
        else
        {
            dataSource = DataAccess.FillDataSet( RecordRepository6.BuildFilteredListQuery( kind, SourceId, ParentId ), StringTable.Get( -1734036761 ) );
            logDataSource = DataAccess.FillDataSet( RecordRepository6.BuildFilteredListQuery( StringTable.Get( -1733909036 ), SourceId, ParentId ), StringTable.Get( -1734036746 ) );
        }

        DataTable dataTable = dataSource.Tables[0];
        // The computed columns are added to the freshly filled table before binding, so the grid
        // sees them. DataColumnCollection.Add would throw on a duplicate name, and each call fills
        // a new DataSet, so these names are not there yet.
        dataTable.Columns.Add( StringTable.Get( -1733857878 ), typeof( bool ) );
        dataTable.Columns.Add( StringTable.Get( -1733856621 ), typeof( string ) );
        foreach( DataRow row in dataTable.Rows )
        {
            // The flag is true when the source cell has any text. A DBNull cell gives an empty
            // string from ToString and so false.
            row[StringTable.Get( -1733857878 )] = row[StringTable.Get( -1733878934 )].ToString() != string.Empty;
            // Only rows whose category cell equals the string-table value get a label from
            // GetLabelForPair; the label column stays DBNull for every other row.
            if( row[StringTable.Get( -1733850063 )].ToString() == StringTable.Get( -1733907622 ) )
            {
                row[StringTable.Get( -1733856621 )] = RecordRepository6.GetLabelForPair( SourceId, TextFormatter.ParseInt( row[StringTable.Get( -1733857669 )].ToString() ) );
            }
        }

        // set grid's data source.
        OverviewGridControl.DataSource = dataSource;
        // DataMember names the first table, so the grid shows that table rather than the DataSet's
        // list of tables.
        OverviewGridControl.DataMember = ( (DataSet)OverviewGridControl.DataSource ).Tables[0].TableName;

        DataTable logTable = logDataSource.Tables[StringTable.Get( -1734036746 )];
        // The log table gets only the computed bool column, filled by the same non-empty rule; it
        // has no label column.
        logTable.Columns.Add( StringTable.Get( -1733857878 ), typeof( bool ) );
        foreach( DataRow row in logTable.Rows )
        {
            row[StringTable.Get( -1733857878 )] = row[StringTable.Get( -1733878934 )].ToString() != string.Empty;
        }

        LogGridControl.DataSource = logDataSource;
        LogGridControl.DataMember = ( (DataSet)LogGridControl.DataSource ).Tables[0].TableName;
    }

    private void FormatPrimaryColumnText( object sender, CustomColumnDisplayTextEventArgs e )
    {
        // Only ProgressColumnTen with a non-null value gets the localized label. The cell value
        // itself stays unchanged, and only the displayed text differs.
        if( ( e.Column == ProgressColumnTen ) && ( e.Value != null ) )
        {
            e.DisplayText = DataAccess.GetLocalizedLabel( e.Value.ToString() );
        }
    }

    private void OnCheckPrimaryRows( object sender, System.EventArgs e )
    {
        // The editor opens only when GridHelper reports the mouse over a grid row, so other clicks
        // on the view do nothing.
        if( GridHelper.IsMouseOnRow( OverviewGridView ) )
        {
            OnPrimaryActionB( this, null );
        }
    }

    private void ColorPrimaryRows( object sender, RowStyleEventArgs e )
    {
        // Negative row handles in a DevExpress grid belong to group and special rows, so they keep
        // the default look.
        if( e.RowHandle < 0 )
        {
            return;
        }

        // The checks run in priority order. Column ten checked gives red whatever else is set;
        // otherwise column nine unchecked gives dark orange; otherwise ProgressColumnSix checked
        // gives blue; any other row keeps its default colour. For example, a row with ten
        // unchecked, nine checked and six checked is blue.
        if( GridHelper.IsCellChecked( OverviewGridView, e.RowHandle, OverviewColumnTen ) )
        {
            e.Appearance.ForeColor = Color.Red;
            return;
        }

        if( !GridHelper.IsCellChecked( OverviewGridView, e.RowHandle, OverviewColumnNine ) )
        {
            e.Appearance.ForeColor = Color.DarkOrange;
            return;
        }

        if( GridHelper.IsCellChecked( OverviewGridView, e.RowHandle, ProgressColumnSix ) )
        {
            e.Appearance.ForeColor = Color.Blue;
        }
    }

    private void FormatSecondaryColumnText( object sender, CustomColumnDisplayTextEventArgs e )
    {
        // This mirrors the overview formatter, but for NavColumnOne of the log grid.
        if( ( e.Column == NavColumnOne ) && ( e.Value != null ) )
        {
            e.DisplayText = DataAccess.GetLocalizedLabel( e.Value.ToString() );
        }
    }

    private void OnCheckSecondaryRows( object sender, System.EventArgs e )
    {
        // On a row click in the log grid, the log editor opens through OnSecondaryActionB.
        if( GridHelper.IsMouseOnRow( LogGridView ) )
        {
            OnSecondaryActionB( this, null );
        }
    }

    private void ColorSecondaryRows( object sender, RowStyleEventArgs e )
    {
        if( e.RowHandle < 0 )
        {
            return;
        }

        // The same red, dark orange and blue priority as the overview grid applies here, using the
        // log grid's columns ten, nine and ProgressColumnEight.
        if( GridHelper.IsCellChecked( LogGridView, e.RowHandle, LogColumnTen ) )
        {
            e.Appearance.ForeColor = Color.Red;
            return;
        }

        if( !GridHelper.IsCellChecked( LogGridView, e.RowHandle, LogColumnNine ) )
        {
            e.Appearance.ForeColor = Color.DarkOrange;
            return;
        }

        if( GridHelper.IsCellChecked( LogGridView, e.RowHandle, ProgressColumnEight ) )
        {
            e.Appearance.ForeColor = Color.Blue;
        }
    }

    private bool TryCreateEntry( string kind )
    {
        // The add editor returns -1 when nothing was created, and the method then returns false
        // without changing data. The kind also picks the title and group, 1 for the overview kind
        // and 2 for the log kind; an unknown kind returns false after the editor has already run.
        int pageId = RecordEditForm4.ShowEditor( DataAccess.EditMode.Add, kind, -1 );
        if( pageId != -1 )
        {
            string title = string.Empty;
            int group = 1;

            if( kind == StringTable.Get( -1733908007 ) )
            {
                title = StringTable.Get( -1733908007 );
                group = 1;
            }
            else if( kind == StringTable.Get( -1733909036 ) )
            {
                title = StringTable.Get( -1733909036 );
                group = 2;
            }
            else
            {
                return false;
            }

            // A named query is run with the title before the new entry is built.
            ReportDataAccess.ExecuteQueryByName( title );

            PageStore2.PageRecord page;
            PageStore2.ResetPage( out page );
            // The page created in the editor is loaded by its returned id, and its Flags field is
            // then used as the id for loading the source record.
            page = PageStore2.LoadPage( pageId );

            RecordStore.RecordData source;
            RecordStore.ResetRecord( out source );
            source = RecordStore.Load( page.Flags );

            RecordRepository6.RecordData entry;
            RecordRepository6.ResetRecord( out entry );
            // Most reference fields are set to -1. StatusId ties the entry to the new page,
            // GroupId to the source record, and SourceId and RefG to the current record.
            // OrderIndex comes from GetNextSortOrder for this record.
            entry.Kind = 1;
            entry.Code = StringTable.Get( -1733908781 );
            entry.Title = title;
            entry.Summary = page.Name;
            entry.Description = entry.Summary;
            entry.Notes = page.Subtitle;
            entry.Tag = StringTable.Get( -1733908781 );
            entry.Width = -1;
            entry.Height = 1;
            entry.Comment = source.Notes;
            entry.FlagA = StringTable.Get( -1733902992 );
            entry.FlagB = StringTable.Get( -1733902992 );
            entry.FlagC = StringTable.Get( -1733903097 );
            entry.FlagD = StringTable.Get( -1733902992 );
            entry.FlagE = StringTable.Get( -1733903097 );
            entry.FlagF = StringTable.Get( -1733902992 );
            entry.Category = StringTable.Get( -1733907622 );
            entry.CategoryId = group;
            entry.Status = StringTable.Get( -1733902992 );
            entry.LabelA = string.Empty;
            entry.Caption = LocalizedResources.GetString158();
            entry.RefE = -1;
            entry.StatusId = page.PageId;
            entry.RefA = -1;
            entry.RefB = -1;
            entry.RefC = -1;
            entry.RefD = -1;
            entry.RefF = -1;
            entry.SourceId = SourceId;
            entry.RefG = RecordRepository6.GetIdByCode( SourceId );
            entry.Revision = 0;
            entry.RefH = -1;
            entry.RefI = -1;
            entry.RefK = -1;
            entry.RefL = -1;
            entry.OrderIndex = RecordRepository6.GetNextSortOrder( SourceId );
            entry.RefM = -1;
            entry.GroupId = source.Id;
            entry.RefN = -1;
            entry.RefO = -1;
            entry.RefE = -1;
            entry.RefJ = -1;

            // The kind decides which repository call stores the entry: SaveRecord for the overview
            // kind and CountAffectedRows for the log kind.
            if( kind == StringTable.Get( -1733908007 ) )
            {
                RecordRepository6.SaveRecord( entry );
            }
            else if( kind == StringTable.Get( -1733909036 ) )
            {
                RecordRepository6.CountAffectedRows( entry );
            }
            else
            {
                return false;
            }

            // Both grids are rebound so the new entry appears, and the method reports true.
            LoadDataSources();
            return true;
        }

        return false;
    }

    private bool TryCommitEntry( string kind )
    {
        int id = -1;
        string state = string.Empty;

        // The id and the state text come from the focused row of the grid that matches the kind.
        if( kind == StringTable.Get( -1733908007 ) )
        {
            id = GridHelper.GetFocusedCellInt( OverviewGridView, OverviewColumnOne );
            state = GridHelper.GetFocusedCellText( OverviewGridView, ProgressColumnTen );
        }
        else if( kind == StringTable.Get( -1733909036 ) )
        {
            id = GridHelper.GetFocusedCellInt( LogGridView, LogColumnOne );
            state = GridHelper.GetFocusedCellText( LogGridView, NavColumnOne );
        }

        // Commits only when the state equals the string-table value. Any other state shows a
        // warning and changes nothing.
        if( state != StringTable.Get( -1733908781 ) )
        {
            Logger.ShowWarning( LocalizedResources.GetString152() );
            return false;
        }

        // The focused entry is marked committed, and both grids are then reloaded to show the
        // change.
        RecordRepository6.MarkCommitted( id, true );
        LoadDataSources();
        return true;
    }

    private void OnAddPrimaryClicked( object sender, System.EventArgs e )
    {
        TryCreateEntry( StringTable.Get( -1733908007 ) );
    }

    private void OnCommitPrimaryClicked( object sender, System.EventArgs e )
    {
        TryCommitEntry( StringTable.Get( -1733908007 ) );
    }

    private void OnPrimaryActionA( object sender, System.EventArgs e )
    {
        // Each overview action reads a different id column from the focused row and opens its
        // editor only when that id is not -1.
        int id = GridHelper.GetFocusedCellInt( OverviewGridView, ListColumnTen );
        if( id != -1 )
        {
            RecordEditorForm.ShowEditor( DataAccess.EditMode.Edit, id );
        }
    }

    private void OnPrimaryActionB( object sender, System.EventArgs e )
    {
        int id = GridHelper.GetFocusedCellInt( OverviewGridView, ListColumnEleven );
        if( id != -1 )
        {
            RecordEditForm4.ShowEditor( DataAccess.EditMode.Edit, StringTable.Get( -1733908007 ), id );
        }
    }

    private void OnPrimaryActionC( object sender, System.EventArgs e )
    {
        int id = GridHelper.GetFocusedCellInt( OverviewGridView, ExtraColumnThirteen );
        if( id != -1 )
        {
            CatalogForm.ShowForMode( CatalogForm.ViewMode.Details, id );
        }
    }

    private void OpenDetailDialog( object sender, System.EventArgs e )
    {
        // When the focused row has no id, an information message is shown instead of the viewer.
        int id = GridHelper.GetFocusedCellInt( OverviewGridView, NavColumnThree );
        if( id == -1 )
        {
            Logger.ShowInfo( LocalizedResources.GetString151() );
            return;
        }

        RecordViewerForm dlg = new RecordViewerForm( id );
        dlg.ShowDialog();
        dlg.Dispose();
    }

    private void OnToggleImageClicked( object sender, System.EventArgs e )
    {
        // By the time this runs, Checked already holds the new state; the image is switched to
        // match, and the grids reload because the queried kind depends on that state.
        if( MenuButtonFour.Checked )
        {
            MenuButtonFour.Image = LocalizedResources.GetBitmap092();
        }
        else
        {
            MenuButtonFour.Image = LocalizedResources.GetBitmap112();
        }

        LoadDataSources();
    }

    private void UpdatePrimaryButtons( object sender, System.EventArgs e )
    {
        // MenuItemThree is enabled while ProgressColumnSix is unchecked. MenuItemFour is enabled
        // when that column is checked or OverviewColumnNine is unchecked. For example, six
        // unchecked and nine checked enables item three and disables item four.
        MenuItemThree.Enabled = !GridHelper.IsFocusedCellChecked( OverviewGridView, ProgressColumnSix );
        MenuItemFour.Enabled = GridHelper.IsFocusedCellChecked( OverviewGridView, ProgressColumnSix ) || !GridHelper.IsFocusedCellChecked( OverviewGridView, OverviewColumnNine );
    }

    private void OnPrimaryKind0Clicked( object sender, System.EventArgs e )
    {
        // The four kind handlers open the overview grid's dialog in the Add, Remove, AddAll and
        // RemoveAll modes.
        OpenDialogForKind( StringTable.Get( -1733908007 ), RecordEditorForm2.EditorMode.Add );
    }

    private void OnPrimaryKind1Clicked( object sender, System.EventArgs e )
    {
        OpenDialogForKind( StringTable.Get( -1733908007 ), RecordEditorForm2.EditorMode.Remove );
    }

    private void OnPrimaryKind2Clicked( object sender, System.EventArgs e )
    {
        OpenDialogForKind( StringTable.Get( -1733908007 ), RecordEditorForm2.EditorMode.AddAll );
    }

    private void OnPrimaryKind3Clicked( object sender, System.EventArgs e )
    {
        OpenDialogForKind( StringTable.Get( -1733908007 ), RecordEditorForm2.EditorMode.RemoveAll );
    }

    private void OnAddSecondaryClicked( object sender, System.EventArgs e )
    {
        TryCreateEntry( StringTable.Get( -1733909036 ) );
    }

    private void OnCommitSecondaryClicked( object sender, System.EventArgs e )
    {
        TryCommitEntry( StringTable.Get( -1733909036 ) );
    }

    private void OnSecondaryActionA( object sender, System.EventArgs e )
    {
        // The log grid's edit actions read the log grid's own id columns, twelve and thirteen.
        int id = GridHelper.GetFocusedCellInt( LogGridView, LogColumnTwelve );
        if( id != -1 )
        {
            RecordEditorForm.ShowEditor( DataAccess.EditMode.Edit, id );
        }
    }

    private void OnSecondaryActionB( object sender, System.EventArgs e )
    {
        int id = GridHelper.GetFocusedCellInt( LogGridView, LogColumnThirteen );
        if( id != -1 )
        {
            RecordEditForm4.ShowEditor( DataAccess.EditMode.Edit, StringTable.Get( -1733909036 ), id );
        }
    }

    private void UpdateSecondaryButtons( object sender, System.EventArgs e )
    {
        // MenuItemEight is always the opposite of MenuItemSeven. Unlike the overview buttons,
        // column nine is not taken into account here.
        MenuItemSeven.Enabled = !GridHelper.IsFocusedCellChecked( LogGridView, ProgressColumnEight );
        MenuItemEight.Enabled = !MenuItemSeven.Enabled;
    }

    private void OnSecondaryKind0Clicked( object sender, System.EventArgs e )
    {
        // The four log handlers map to the same editor modes as the overview handlers, using the
        // log kind.
        OpenDialogForKind( StringTable.Get( -1733909036 ), RecordEditorForm2.EditorMode.Add );
    }

    private void OnSecondaryKind1Clicked( object sender, System.EventArgs e )
    {
        OpenDialogForKind( StringTable.Get( -1733909036 ), RecordEditorForm2.EditorMode.Remove );
    }

    private void OnSecondaryKind2Clicked( object sender, System.EventArgs e )
    {
        OpenDialogForKind( StringTable.Get( -1733909036 ), RecordEditorForm2.EditorMode.AddAll );
    }

    private void OnSecondaryKind3Clicked( object sender, System.EventArgs e )
    {
        OpenDialogForKind( StringTable.Get( -1733909036 ), RecordEditorForm2.EditorMode.RemoveAll );
    }

    private void LoadSummaryTable()
    {
        // A pooled connection is borrowed for a single-row read; the filtered clause adds ParentId
        // when IsLoaded is false.
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        try
        {
            if( IsLoaded )
            {
                reader = DataAccess.ExecuteReader3( ContactStore.BuildSelectClause( SourceId ), connection );
            }
            else
            {
                reader = DataAccess.ExecuteReader3( ContactStore.BuildUpdateClause( SourceId, ParentId ), connection );
            }

            // When no row comes back, the detail grid keeps its previous data source.
            if( reader.Read() )
            {
                // A two-column label and value table is built in a fixed row order, so the order
                // of these calls sets the order of rows on screen.
                DataTable table = new DataTable();
                table.Columns.Add( StringTable.Get( -1733862386 ) );
                table.Columns.Add( StringTable.Get( -1733862316 ) );

                AddSummaryRow( table, LocalizedResources.StringResource051(), reader[StringTable.Get( -1734036799 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource052(), reader[StringTable.Get( -1733909676 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource048(), reader[StringTable.Get( -1734036951 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource054(), reader[StringTable.Get( -1734036944 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource055(), reader[StringTable.Get( -1734036966 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource049(), reader[StringTable.Get( -1734036882 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource050(), reader[StringTable.Get( -1734036869 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource045(), reader[StringTable.Get( -1734036917 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource044(), reader[StringTable.Get( -1734036903 )].ToString() );
                // This row joins two reader columns with a separator from the string table.
                AddSummaryRow( table, LocalizedResources.StringResource053(), reader[StringTable.Get( -1734038110 )].ToString() + StringTable.Get( -1733904540 ) + reader[StringTable.Get( -1734038132 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource056(), reader[StringTable.Get( -1733936390 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource057(), reader[StringTable.Get( -1734038034 )].ToString() );
                AddSummaryRow( table, LocalizedResources.StringResource047(), reader[StringTable.Get( -1734038026 )].ToString() );
                // The last row does not come from the reader; its value is looked up from SourceId
                // through RecordRepository19.
                AddSummaryRow( table, LocalizedResources.StringResource046(), RecordRepository19.ReferenceOf( SourceId ) );

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add( table );
                // The table itself is bound, so no DataMember is needed, unlike the other grids.
                DetailPanelGridControl.DataSource = dataSet.Tables[0];
            }
        }
        finally
        {
            // The reader and the connection are handed back in finally, so they are released even
            // if a column lookup above throws.
            DataAccess.CloseReader( connection, reader );
        }

        // The text box is filled after the reader is closed, whether or not a row was found.
        DetailPanelTextBox.Text = ContactStore.BuildKeyClause( SourceId );
    }

    private static void AddSummaryRow( DataTable table, string label, object value )
    {
        // The row is added with two empty strings and then filled by column name, so these names
        // must match the columns LoadSummaryTable created.
        DataRow row = table.Rows.Add( new object[] { string.Empty, string.Empty } );
        row[StringTable.Get( -1733862386 )] = label;
        row[StringTable.Get( -1733862316 )] = value;
    }

    private void LoadDetailSources()
    {
        // Both grids follow the same IsLoaded choice, so the detail and history tables are always
        // filtered by the same ParentId.
        if( IsLoaded )
        {
            DetailGridControl.DataSource = DataAccess.FillDataSet( RecordRepository19.FormatKey( SourceId ), StringTable.Get( -1734038055 ) );
            HistoryGridControl.DataSource = DataAccess.FillDataSet( ProfileStore3.BuildKeyClause( SourceId ), StringTable.Get( -1734038227 ) );
        }
        else
        {
            DetailGridControl.DataSource = DataAccess.FillDataSet( RecordRepository19.BuildSearchClause( SourceId, ParentId ), StringTable.Get( -1734038055 ) );
            HistoryGridControl.DataSource = DataAccess.FillDataSet( ProfileStore3.BuildPagedClause( SourceId, ParentId ), StringTable.Get( -1734038227 ) );
        }

        // Each DataMember names the first table of its own DataSet, so the grids show tables
        // rather than the DataSet's list of tables.
        DetailGridControl.DataMember = ( (DataSet)DetailGridControl.DataSource ).Tables[0].TableName;
        HistoryGridControl.DataMember = ( (DataSet)HistoryGridControl.DataSource ).Tables[0].TableName;
    }

    private void UncheckAllTabs()
    {
        // Clears the Checked state of all five action buttons. It does not touch the page Tags, so
        // no tab data is reloaded.
        ActionButtonOne.Checked = false;
        ActionButtonTwo.Checked = false;
        ActionButtonThree.Checked = false;
        ActionButtonFour.Checked = false;
        ActionButtonFive.Checked = false;
    }
}
