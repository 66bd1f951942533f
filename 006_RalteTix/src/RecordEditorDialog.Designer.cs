sealed partial class RecordEditorDialog
{
    private System.ComponentModel.IContainer components;

    #region Windows Form Designer generated code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorDialog));
        transferPage = new DevExpress.XtraTab.XtraTabPage();
        transferTabs = new DevExpress.XtraTab.XtraTabControl();
        importPage = new DevExpress.XtraTab.XtraTabPage();
        importGrid = new DevExpress.XtraGrid.GridControl();
        importView = new DevExpress.XtraGrid.Views.Grid.GridView();
        importIconColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        importIconEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        importColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        importColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
        importToolbar = new System.Windows.Forms.ToolStrip();
        startImportButton = new System.Windows.Forms.ToolStripButton();
        cancelImportButton = new System.Windows.Forms.ToolStripButton();
        importSeparator = new System.Windows.Forms.ToolStripSeparator();
        nameOrderLabel = new System.Windows.Forms.ToolStripLabel();
        nameOrderCombo = new System.Windows.Forms.ToolStripComboBox();
        filePage = new DevExpress.XtraTab.XtraTabPage();
        fileGrid = new DevExpress.XtraGrid.GridControl();
        fileView = new DevExpress.XtraGrid.Views.Grid.GridView();
        fileIconColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        fileIconEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        fileColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
        fileToolbar = new System.Windows.Forms.ToolStrip();
        loadFileButton = new System.Windows.Forms.ToolStripButton();
        fileSeparator = new System.Windows.Forms.ToolStripSeparator();
        separatorLabel = new System.Windows.Forms.ToolStripLabel();
        separatorCombo = new System.Windows.Forms.ToolStripComboBox();
        transferToolbar = new System.Windows.Forms.ToolStrip();
        deleteRowsButton = new System.Windows.Forms.ToolStripButton();
        editableButton = new System.Windows.Forms.ToolStripButton();
        transferSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        applyButton = new System.Windows.Forms.ToolStripButton();
        transferSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        overwriteButton = new System.Windows.Forms.ToolStripButton();
        transferSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        progressBar = new System.Windows.Forms.ToolStripProgressBar();
        mainGrid = new DevExpress.XtraGrid.GridControl();
        mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
        mainKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        markedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        markedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        mainColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
        mainColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
        generalGroup = new DevExpress.XtraEditors.GroupControl();
        firstLookupCombo = new System.Windows.Forms.ComboBox();
        firstLookupLabel = new System.Windows.Forms.Label();
        secondLookupCombo = new System.Windows.Forms.ComboBox();
        secondLookupLabel = new System.Windows.Forms.Label();
        descriptionLabel = new System.Windows.Forms.Label();
        descriptionText = new System.Windows.Forms.TextBox();
        remarksLabel = new System.Windows.Forms.Label();
        remarksText = new System.Windows.Forms.TextBox();
        regionLabel = new System.Windows.Forms.Label();
        regionText = new System.Windows.Forms.TextBox();
        branchCombo = new System.Windows.Forms.ComboBox();
        branchLabel = new System.Windows.Forms.Label();
        zoneCombo = new System.Windows.Forms.ComboBox();
        zoneLabel = new System.Windows.Forms.Label();
        aliasLabel = new System.Windows.Forms.Label();
        aliasText = new System.Windows.Forms.TextBox();
        idText = new System.Windows.Forms.TextBox();
        idLabel = new System.Windows.Forms.Label();
        nameText = new System.Windows.Forms.TextBox();
        nameLabel = new System.Windows.Forms.Label();
        groupText = new System.Windows.Forms.TextBox();
        groupLabel = new System.Windows.Forms.Label();
        titleText = new System.Windows.Forms.TextBox();
        titleLabel = new System.Windows.Forms.Label();
        memoGroup = new DevExpress.XtraEditors.GroupControl();
        extraLabel = new System.Windows.Forms.Label();
        memoLabel = new System.Windows.Forms.Label();
        memoText = new System.Windows.Forms.TextBox();
        extraText = new System.Windows.Forms.TextBox();
        detailsGroup = new DevExpress.XtraEditors.GroupControl();
        notesLabel = new System.Windows.Forms.Label();
        notesText = new System.Windows.Forms.TextBox();
        teamLabel = new System.Windows.Forms.Label();
        teamText = new System.Windows.Forms.TextBox();
        sectionLabel = new System.Windows.Forms.Label();
        sectionText = new System.Windows.Forms.TextBox();
        tagLabel = new System.Windows.Forms.Label();
        markerLabel = new System.Windows.Forms.Label();
        departmentLabel = new System.Windows.Forms.Label();
        markerText = new System.Windows.Forms.TextBox();
        tagText = new System.Windows.Forms.TextBox();
        departmentText = new System.Windows.Forms.TextBox();
        ownerText = new System.Windows.Forms.TextBox();
        ownerLabel = new System.Windows.Forms.Label();
        referenceText = new System.Windows.Forms.TextBox();
        referenceLabel = new System.Windows.Forms.Label();
        statusGroup = new DevExpress.XtraEditors.GroupControl();
        gradeCheck = new System.Windows.Forms.CheckBox();
        phoneList = new System.Windows.Forms.CheckedListBox();
        statusCheck = new System.Windows.Forms.CheckBox();
        phoneLabel = new System.Windows.Forms.Label();
        priorityGroup = new DevExpress.XtraEditors.GroupControl();
        prefixList = new System.Windows.Forms.CheckedListBox();
        priorityCheck = new System.Windows.Forms.CheckBox();
        prefixLabel = new System.Windows.Forms.Label();
        originLabel = new System.Windows.Forms.Label();
        originText = new System.Windows.Forms.TextBox();
        sourceLabel = new System.Windows.Forms.Label();
        sourceText = new System.Windows.Forms.TextBox();
        addressGroup = new DevExpress.XtraEditors.GroupControl();
        townLabel = new System.Windows.Forms.Label();
        townText = new System.Windows.Forms.TextBox();
        streetLabel = new System.Windows.Forms.Label();
        streetText = new System.Windows.Forms.TextBox();
        settingsPage = new DevExpress.XtraTab.XtraTabPage();
        mappingGroup = new DevExpress.XtraEditors.GroupControl();
        mappingGrid = new DevExpress.XtraGrid.GridControl();
        mappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
        mappingKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        mappingCaptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        mappingValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        serverGroup = new DevExpress.XtraEditors.GroupControl();
        filterCombo = new System.Windows.Forms.ComboBox();
        authModeCombo = new System.Windows.Forms.ComboBox();
        authModeLabel = new System.Windows.Forms.Label();
        cleanHostButton = new System.Windows.Forms.Button();
        basePathText = new System.Windows.Forms.TextBox();
        basePathLabel = new System.Windows.Forms.Label();
        portLabel = new System.Windows.Forms.Label();
        portNumeric = new System.Windows.Forms.NumericUpDown();
        hostText = new System.Windows.Forms.TextBox();
        hostLabel = new System.Windows.Forms.Label();
        passwordText = new System.Windows.Forms.TextBox();
        filterLabel = new System.Windows.Forms.Label();
        passwordLabel = new System.Windows.Forms.Label();
        userNameText = new System.Windows.Forms.TextBox();
        userNameLabel = new System.Windows.Forms.Label();
        ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TabControl).BeginInit();
        TabControl.SuspendLayout();
        BrowsePage.SuspendLayout();
        EditPage.SuspendLayout();
        transferPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)transferTabs).BeginInit();
        transferTabs.SuspendLayout();
        importPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)importGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)importView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)importIconEdit).BeginInit();
        importToolbar.SuspendLayout();
        filePage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)fileGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fileView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fileIconEdit).BeginInit();
        fileToolbar.SuspendLayout();
        transferToolbar.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)mainGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)mainView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)markedEdit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)generalGroup).BeginInit();
        generalGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)memoGroup).BeginInit();
        memoGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)detailsGroup).BeginInit();
        detailsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)statusGroup).BeginInit();
        statusGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)priorityGroup).BeginInit();
        priorityGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)addressGroup).BeginInit();
        addressGroup.SuspendLayout();
        settingsPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)mappingGroup).BeginInit();
        mappingGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)mappingGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)mappingView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)serverGroup).BeginInit();
        serverGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)portNumeric).BeginInit();
        SuspendLayout();
        // 
        // ContentPanel
        // 
        resources.ApplyResources(ContentPanel, StringTable.Get(-1733911858));
        ContentPanel.Controls.Add(TabControl);
        // 
        // TabControl
        // 
        TabControl.AppearancePage.Header.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-1733939585));
        TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(TabControl, StringTable.Get(-1733911841));
        TabControl.SelectedTabPage = BrowsePage;
        TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                                                                     BrowsePage,
                                                                     EditPage,
                                                                     TreePage,
                                                                     transferPage,
                                                                     settingsPage});
        TabControl.SelectedPageChanged += HandleTabChanged;
        TabControl.Controls.SetChildIndex(TreePage, 0);
        TabControl.Controls.SetChildIndex(settingsPage, 0);
        TabControl.Controls.SetChildIndex(transferPage, 0);
        TabControl.Controls.SetChildIndex(EditPage, 0);
        TabControl.Controls.SetChildIndex(BrowsePage, 0);
        // 
        // BrowsePage
        // 
        BrowsePage.Controls.Add(mainGrid);
        resources.ApplyResources(BrowsePage, StringTable.Get(-1733940831));
        BrowsePage.Controls.SetChildIndex(mainGrid, 0);
        // 
        // EditPage
        // 
        EditPage.Controls.Add(addressGroup);
        EditPage.Controls.Add(priorityGroup);
        EditPage.Controls.Add(detailsGroup);
        EditPage.Controls.Add(statusGroup);
        EditPage.Controls.Add(memoGroup);
        EditPage.Controls.Add(generalGroup);
        EditPage.PageVisible = false;
        resources.ApplyResources(EditPage, StringTable.Get(-1733940855));
        EditPage.Controls.SetChildIndex(generalGroup, 0);
        EditPage.Controls.SetChildIndex(memoGroup, 0);
        EditPage.Controls.SetChildIndex(statusGroup, 0);
        EditPage.Controls.SetChildIndex(detailsGroup, 0);
        EditPage.Controls.SetChildIndex(priorityGroup, 0);
        EditPage.Controls.SetChildIndex(addressGroup, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(TreePage, StringTable.Get(-1733940848));
        TreePage.PageVisible = false;
        // 
        // okButton
        // 
        resources.ApplyResources(okButton, StringTable.Get(-1733912195));
        // 
        // cancelButton
        // 
        resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(helpButton, StringTable.Get(-1733912385));
        // 
        // transferPage
        // 
        transferPage.Controls.Add(transferTabs);
        transferPage.Controls.Add(transferToolbar);
        transferPage.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-1733887607));
        transferPage.Name = StringTable.Get(-1733887512);
        resources.ApplyResources(transferPage, StringTable.Get(-1733887512));
        // 
        // transferTabs
        // 
        resources.ApplyResources(transferTabs, StringTable.Get(-1733982941));
        transferTabs.Name = StringTable.Get(-1733982941);
        transferTabs.SelectedTabPage = importPage;
        transferTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                                                                     importPage,
                                                                     filePage});
        // 
        // importPage
        // 
        importPage.Controls.Add(importGrid);
        importPage.Controls.Add(importToolbar);
        importPage.Name = StringTable.Get(-1733982961);
        resources.ApplyResources(importPage, StringTable.Get(-1733982961));
        // 
        // importGrid
        // 
        resources.ApplyResources(importGrid, StringTable.Get(-1733982853));
        importGrid.MainView = importView;
        importGrid.Name = StringTable.Get(-1733982853);
        importGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                              importIconEdit});
        importGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                    importView});
        // 
        // importView
        // 
        importView.Appearance.FocusedCell.Options.UseBackColor = true;
        importView.Appearance.FocusedCell.Options.UseBorderColor = true;
        importView.Appearance.FocusedCell.Options.UseFont = true;
        importView.Appearance.FocusedCell.Options.UseForeColor = true;
        importView.Appearance.FocusedCell.Options.UseImage = true;
        importView.Appearance.FocusedCell.Options.UseTextOptions = true;
        importView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                            importIconColumn,
                                                                            importColumn1,
                                                                            importColumn2,
                                                                            importColumn3,
                                                                            importColumn4,
                                                                            importColumn5,
                                                                            importColumn6,
                                                                            importColumn7,
                                                                            importColumn8,
                                                                            importColumn9,
                                                                            importColumn10,
                                                                            importColumn11,
                                                                            importColumn12,
                                                                            importColumn13,
                                                                            importColumn14,
                                                                            importColumn15,
                                                                            importColumn16});
        importView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        importView.GridControl = importGrid;
        importView.Name = StringTable.Get(-1733982889);
        importView.OptionsBehavior.AutoPopulateColumns = false;
        importView.OptionsBehavior.Editable = false;
        importView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        importView.OptionsLayout.Columns.StoreAppearance = true;
        importView.OptionsSelection.MultiSelect = true;
        importView.OptionsView.ColumnAutoWidth = false;
        importView.OptionsView.EnableAppearanceEvenRow = true;
        importView.OptionsView.EnableAppearanceOddRow = true;
        importView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                                                                                     new DevExpress.XtraGrid.Columns.GridColumnSortInfo(importColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // importIconColumn
        // 
        importIconColumn.ColumnEdit = importIconEdit;
        importIconColumn.FieldName = StringTable.Get(-1733873137);
        importIconColumn.Name = StringTable.Get(-1733983092);
        importIconColumn.OptionsColumn.AllowEdit = false;
        importIconColumn.OptionsColumn.AllowFocus = false;
        importIconColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(importIconColumn, StringTable.Get(-1733983092));
        // 
        // importIconEdit
        // 
        importIconEdit.Name = StringTable.Get(-1733982991);
        // 
        // importColumn1
        // 
        resources.ApplyResources(importColumn1, StringTable.Get(-1734011285));
        importColumn1.FieldName = StringTable.Get(-1733826336);
        importColumn1.Name = StringTable.Get(-1734011285);
        importColumn1.OptionsColumn.AllowEdit = false;
        importColumn1.OptionsColumn.AllowFocus = false;
        importColumn1.OptionsColumn.ReadOnly = true;
        // 
        // importColumn2
        // 
        resources.ApplyResources(importColumn2, StringTable.Get(-1734011299));
        importColumn2.FieldName = StringTable.Get(-1734012544);
        importColumn2.Name = StringTable.Get(-1734011299);
        importColumn2.OptionsColumn.AllowEdit = false;
        importColumn2.OptionsColumn.AllowFocus = false;
        importColumn2.OptionsColumn.ReadOnly = true;
        // 
        // importColumn3
        // 
        resources.ApplyResources(importColumn3, StringTable.Get(-1734012522));
        importColumn3.FieldName = StringTable.Get(-1733923366);
        importColumn3.Name = StringTable.Get(-1734012522);
        importColumn3.OptionsColumn.AllowEdit = false;
        importColumn3.OptionsColumn.AllowFocus = false;
        importColumn3.OptionsColumn.ReadOnly = true;
        // 
        // importColumn4
        // 
        resources.ApplyResources(importColumn4, StringTable.Get(-1734012476));
        importColumn4.FieldName = StringTable.Get(-1733923338);
        importColumn4.Name = StringTable.Get(-1734012476);
        importColumn4.OptionsColumn.AllowEdit = false;
        importColumn4.OptionsColumn.AllowFocus = false;
        importColumn4.OptionsColumn.ReadOnly = true;
        importColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // importColumn5
        // 
        resources.ApplyResources(importColumn5, StringTable.Get(-1734012663));
        importColumn5.FieldName = StringTable.Get(-1733923358);
        importColumn5.Name = StringTable.Get(-1734012663);
        importColumn5.OptionsColumn.AllowEdit = false;
        importColumn5.OptionsColumn.AllowFocus = false;
        importColumn5.OptionsColumn.ReadOnly = true;
        // 
        // importColumn6
        // 
        resources.ApplyResources(importColumn6, StringTable.Get(-1733982587));
        importColumn6.FieldName = StringTable.Get(-1734058051);
        importColumn6.Name = StringTable.Get(-1733982587);
        importColumn6.OptionsColumn.AllowEdit = false;
        importColumn6.OptionsColumn.AllowFocus = false;
        importColumn6.OptionsColumn.ReadOnly = true;
        // 
        // importColumn7
        // 
        resources.ApplyResources(importColumn7, StringTable.Get(-1734012558));
        importColumn7.FieldName = StringTable.Get(-1734057998);
        importColumn7.Name = StringTable.Get(-1734012558);
        importColumn7.OptionsColumn.AllowEdit = false;
        importColumn7.OptionsColumn.AllowFocus = false;
        importColumn7.OptionsColumn.ReadOnly = true;
        // 
        // importColumn8
        // 
        resources.ApplyResources(importColumn8, StringTable.Get(-1734012741));
        importColumn8.FieldName = StringTable.Get(-1734012696);
        importColumn8.Name = StringTable.Get(-1734012741);
        importColumn8.OptionsColumn.AllowEdit = false;
        importColumn8.OptionsColumn.AllowFocus = false;
        importColumn8.OptionsColumn.ReadOnly = true;
        // 
        // importColumn9
        // 
        resources.ApplyResources(importColumn9, StringTable.Get(-1734012680));
        importColumn9.FieldName = StringTable.Get(-1734058192);
        importColumn9.Name = StringTable.Get(-1734012680);
        importColumn9.OptionsColumn.AllowEdit = false;
        importColumn9.OptionsColumn.AllowFocus = false;
        importColumn9.OptionsColumn.ReadOnly = true;
        // 
        // importColumn10
        // 
        resources.ApplyResources(importColumn10, StringTable.Get(-1734012884));
        importColumn10.FieldName = StringTable.Get(-1733943005);
        importColumn10.Name = StringTable.Get(-1734012884);
        importColumn10.OptionsColumn.AllowEdit = false;
        importColumn10.OptionsColumn.AllowFocus = false;
        importColumn10.OptionsColumn.ReadOnly = true;
        // 
        // importColumn11
        // 
        resources.ApplyResources(importColumn11, StringTable.Get(-1734012909));
        importColumn11.FieldName = StringTable.Get(-1733942955);
        importColumn11.Name = StringTable.Get(-1734012909);
        importColumn11.OptionsColumn.AllowEdit = false;
        importColumn11.OptionsColumn.AllowFocus = false;
        importColumn11.OptionsColumn.ReadOnly = true;
        // 
        // importColumn12
        // 
        resources.ApplyResources(importColumn12, StringTable.Get(-1734012863));
        importColumn12.FieldName = StringTable.Get(-1733968187);
        importColumn12.Name = StringTable.Get(-1734012863);
        importColumn12.OptionsColumn.AllowEdit = false;
        importColumn12.OptionsColumn.AllowFocus = false;
        importColumn12.OptionsColumn.ReadOnly = true;
        // 
        // importColumn13
        // 
        resources.ApplyResources(importColumn13, StringTable.Get(-1733982520));
        importColumn13.FieldName = StringTable.Get(-1733912303);
        importColumn13.Name = StringTable.Get(-1733982520);
        importColumn13.OptionsColumn.AllowEdit = false;
        importColumn13.OptionsColumn.AllowFocus = false;
        importColumn13.OptionsColumn.ReadOnly = true;
        // 
        // importColumn14
        // 
        resources.ApplyResources(importColumn14, StringTable.Get(-1733982657));
        importColumn14.FieldName = StringTable.Get(-1733886080);
        importColumn14.Name = StringTable.Get(-1733982657);
        importColumn14.OptionsColumn.AllowEdit = false;
        importColumn14.OptionsColumn.AllowFocus = false;
        importColumn14.OptionsColumn.ReadOnly = true;
        // 
        // importColumn15
        // 
        resources.ApplyResources(importColumn15, StringTable.Get(-1733982610));
        importColumn15.FieldName = StringTable.Get(-1733982632);
        importColumn15.Name = StringTable.Get(-1733982610);
        importColumn15.OptionsColumn.AllowEdit = false;
        importColumn15.OptionsColumn.AllowFocus = false;
        importColumn15.OptionsColumn.ReadOnly = true;
        // 
        // importColumn16
        // 
        resources.ApplyResources(importColumn16, StringTable.Get(-1734012019));
        importColumn16.FieldName = StringTable.Get(-1734011917);
        importColumn16.Name = StringTable.Get(-1734012019);
        importColumn16.OptionsColumn.AllowEdit = false;
        importColumn16.OptionsColumn.AllowFocus = false;
        importColumn16.OptionsColumn.ReadOnly = true;
        // 
        // importToolbar
        // 
        importToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                                      startImportButton,
                                                                      cancelImportButton,
                                                                      importSeparator,
                                                                      nameOrderLabel,
                                                                      nameOrderCombo});
        resources.ApplyResources(importToolbar, StringTable.Get(-1733982635));
        importToolbar.Name = StringTable.Get(-1733982635);
        // 
        // startImportButton
        // 
        resources.ApplyResources(startImportButton, StringTable.Get(-1733983869));
        startImportButton.Name = StringTable.Get(-1733983869);
        startImportButton.Click += HandleStartImportClick;
        // 
        // cancelImportButton
        // 
        resources.ApplyResources(cancelImportButton, StringTable.Get(-1733983745));
        cancelImportButton.Name = StringTable.Get(-1733983745);
        cancelImportButton.Click += HandleCancelImportClick;
        // 
        // importSeparator
        // 
        importSeparator.Name = StringTable.Get(-1734011968);
        resources.ApplyResources(importSeparator, StringTable.Get(-1734011968));
        // 
        // nameOrderLabel
        // 
        nameOrderLabel.Name = StringTable.Get(-1734012108);
        resources.ApplyResources(nameOrderLabel, StringTable.Get(-1734012108));
        // 
        // nameOrderCombo
        // 
        nameOrderCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        nameOrderCombo.Items.AddRange(new object[] {
                                          resources.GetString(StringTable.Get(-1734012036)),
                                          resources.GetString(StringTable.Get(-1734012232))});
        nameOrderCombo.Name = StringTable.Get(-1734012187);
        resources.ApplyResources(nameOrderCombo, StringTable.Get(-1734012187));
        // 
        // filePage
        // 
        filePage.Controls.Add(fileGrid);
        filePage.Controls.Add(fileToolbar);
        filePage.Name = StringTable.Get(-1733983956);
        resources.ApplyResources(filePage, StringTable.Get(-1733983956));
        // 
        // fileGrid
        // 
        resources.ApplyResources(fileGrid, StringTable.Get(-1733983988));
        fileGrid.MainView = fileView;
        fileGrid.Name = StringTable.Get(-1733983988);
        fileGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                              fileIconEdit});
        fileGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                    fileView});
        // 
        // fileView
        // 
        fileView.Appearance.FocusedCell.Options.UseBackColor = true;
        fileView.Appearance.FocusedCell.Options.UseBorderColor = true;
        fileView.Appearance.FocusedCell.Options.UseFont = true;
        fileView.Appearance.FocusedCell.Options.UseForeColor = true;
        fileView.Appearance.FocusedCell.Options.UseImage = true;
        fileView.Appearance.FocusedCell.Options.UseTextOptions = true;
        fileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                            fileIconColumn,
                                                                            fileColumn1,
                                                                            fileColumn2,
                                                                            fileColumn3,
                                                                            fileColumn4,
                                                                            fileColumn5,
                                                                            fileColumn6,
                                                                            fileColumn7,
                                                                            fileColumn8,
                                                                            fileColumn9,
                                                                            fileColumn10,
                                                                            fileColumn11,
                                                                            fileColumn12,
                                                                            fileColumn13,
                                                                            fileColumn14,
                                                                            fileColumn15,
                                                                            fileColumn16,
                                                                            fileColumn17});
        fileView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        fileView.GridControl = fileGrid;
        fileView.Name = StringTable.Get(-1733983892);
        fileView.OptionsBehavior.AutoPopulateColumns = false;
        fileView.OptionsBehavior.Editable = false;
        fileView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        fileView.OptionsLayout.Columns.StoreAppearance = true;
        fileView.OptionsSelection.MultiSelect = true;
        fileView.OptionsView.ColumnAutoWidth = false;
        fileView.OptionsView.EnableAppearanceEvenRow = true;
        fileView.OptionsView.EnableAppearanceOddRow = true;
        fileView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                                                                                     new DevExpress.XtraGrid.Columns.GridColumnSortInfo(fileColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // fileIconColumn
        // 
        fileIconColumn.ColumnEdit = fileIconEdit;
        fileIconColumn.FieldName = StringTable.Get(-1733873137);
        fileIconColumn.Name = StringTable.Get(-1733983927);
        fileIconColumn.OptionsColumn.AllowEdit = false;
        fileIconColumn.OptionsColumn.AllowFocus = false;
        fileIconColumn.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(fileIconColumn, StringTable.Get(-1733983927));
        // 
        // fileIconEdit
        // 
        fileIconEdit.Name = StringTable.Get(-1733984090);
        // 
        // fileColumn1
        // 
        resources.ApplyResources(fileColumn1, StringTable.Get(-1734012369));
        fileColumn1.FieldName = StringTable.Get(-1733826336);
        fileColumn1.Name = StringTable.Get(-1734012369);
        fileColumn1.OptionsColumn.AllowEdit = false;
        fileColumn1.OptionsColumn.AllowFocus = false;
        fileColumn1.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn2
        // 
        resources.ApplyResources(fileColumn2, StringTable.Get(-1734012411));
        fileColumn2.FieldName = StringTable.Get(-1734012293);
        fileColumn2.Name = StringTable.Get(-1734012411);
        fileColumn2.OptionsColumn.AllowEdit = false;
        fileColumn2.OptionsColumn.AllowFocus = false;
        fileColumn2.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn3
        // 
        resources.ApplyResources(fileColumn3, StringTable.Get(-1734012300));
        fileColumn3.FieldName = StringTable.Get(-1734012544);
        fileColumn3.Name = StringTable.Get(-1734012300);
        fileColumn3.OptionsColumn.AllowEdit = false;
        fileColumn3.OptionsColumn.AllowFocus = false;
        fileColumn3.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn4
        // 
        resources.ApplyResources(fileColumn4, StringTable.Get(-1734013521));
        fileColumn4.FieldName = StringTable.Get(-1733923366);
        fileColumn4.Name = StringTable.Get(-1734013521);
        fileColumn4.OptionsColumn.AllowEdit = false;
        fileColumn4.OptionsColumn.AllowFocus = false;
        fileColumn4.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn5
        // 
        resources.ApplyResources(fileColumn5, StringTable.Get(-1734013567));
        fileColumn5.FieldName = StringTable.Get(-1733923338);
        fileColumn5.Name = StringTable.Get(-1734013567);
        fileColumn5.OptionsColumn.AllowEdit = false;
        fileColumn5.OptionsColumn.AllowFocus = false;
        fileColumn5.OptionsColumn.ReadOnly = true;
        fileColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // fileColumn6
        // 
        resources.ApplyResources(fileColumn6, StringTable.Get(-1734013442));
        fileColumn6.FieldName = StringTable.Get(-1734013488);
        fileColumn6.Name = StringTable.Get(-1734013442);
        fileColumn6.OptionsColumn.AllowEdit = false;
        fileColumn6.OptionsColumn.AllowFocus = false;
        fileColumn6.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn7
        // 
        resources.ApplyResources(fileColumn7, StringTable.Get(-1733983464));
        fileColumn7.FieldName = StringTable.Get(-1734058051);
        fileColumn7.Name = StringTable.Get(-1733983464);
        fileColumn7.OptionsColumn.AllowEdit = false;
        fileColumn7.OptionsColumn.AllowFocus = false;
        fileColumn7.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn8
        // 
        resources.ApplyResources(fileColumn8, StringTable.Get(-1734013663));
        fileColumn8.FieldName = StringTable.Get(-1734057998);
        fileColumn8.Name = StringTable.Get(-1734013663);
        fileColumn8.OptionsColumn.AllowEdit = false;
        fileColumn8.OptionsColumn.AllowFocus = false;
        fileColumn8.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn9
        // 
        resources.ApplyResources(fileColumn9, StringTable.Get(-1734013678));
        fileColumn9.FieldName = StringTable.Get(-1734012696);
        fileColumn9.Name = StringTable.Get(-1734013678);
        fileColumn9.OptionsColumn.AllowEdit = false;
        fileColumn9.OptionsColumn.AllowFocus = false;
        fileColumn9.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn10
        // 
        resources.ApplyResources(fileColumn10, StringTable.Get(-1734013577));
        fileColumn10.FieldName = StringTable.Get(-1734058192);
        fileColumn10.Name = StringTable.Get(-1734013577);
        fileColumn10.OptionsColumn.AllowEdit = false;
        fileColumn10.OptionsColumn.AllowFocus = false;
        fileColumn10.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn11
        // 
        resources.ApplyResources(fileColumn11, StringTable.Get(-1734013777));
        fileColumn11.FieldName = StringTable.Get(-1734013823);
        fileColumn11.Name = StringTable.Get(-1734013777);
        fileColumn11.OptionsColumn.AllowEdit = false;
        fileColumn11.OptionsColumn.AllowFocus = false;
        fileColumn11.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn12
        // 
        resources.ApplyResources(fileColumn12, StringTable.Get(-1734013802));
        fileColumn12.FieldName = StringTable.Get(-1734013752);
        fileColumn12.Name = StringTable.Get(-1734013802);
        fileColumn12.OptionsColumn.AllowEdit = false;
        fileColumn12.OptionsColumn.AllowFocus = false;
        fileColumn12.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn13
        // 
        resources.ApplyResources(fileColumn13, StringTable.Get(-1734013735));
        fileColumn13.FieldName = StringTable.Get(-1733943005);
        fileColumn13.Name = StringTable.Get(-1734013735);
        fileColumn13.OptionsColumn.AllowEdit = false;
        fileColumn13.OptionsColumn.AllowFocus = false;
        fileColumn13.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn14
        // 
        resources.ApplyResources(fileColumn14, StringTable.Get(-1734013904));
        fileColumn14.FieldName = StringTable.Get(-1733942955);
        fileColumn14.Name = StringTable.Get(-1734013904);
        fileColumn14.OptionsColumn.AllowEdit = false;
        fileColumn14.OptionsColumn.AllowFocus = false;
        fileColumn14.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn15
        // 
        resources.ApplyResources(fileColumn15, StringTable.Get(-1734013846));
        fileColumn15.FieldName = StringTable.Get(-1733968187);
        fileColumn15.Name = StringTable.Get(-1734013846);
        fileColumn15.OptionsColumn.AllowEdit = false;
        fileColumn15.OptionsColumn.AllowFocus = false;
        fileColumn15.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn16
        // 
        resources.ApplyResources(fileColumn16, StringTable.Get(-1733983373));
        fileColumn16.FieldName = StringTable.Get(-1733912303);
        fileColumn16.Name = StringTable.Get(-1733983373);
        fileColumn16.OptionsColumn.AllowEdit = false;
        fileColumn16.OptionsColumn.AllowFocus = false;
        fileColumn16.OptionsColumn.ReadOnly = true;
        // 
        // fileColumn17
        // 
        resources.ApplyResources(fileColumn17, StringTable.Get(-1733983574));
        fileColumn17.FieldName = StringTable.Get(-1733886080);
        fileColumn17.Name = StringTable.Get(-1733983574);
        fileColumn17.OptionsColumn.AllowEdit = false;
        fileColumn17.OptionsColumn.AllowFocus = false;
        fileColumn17.OptionsColumn.ReadOnly = true;
        // 
        // fileToolbar
        // 
        fileToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                                      loadFileButton,
                                                                      fileSeparator,
                                                                      separatorLabel,
                                                                      separatorCombo});
        resources.ApplyResources(fileToolbar, StringTable.Get(-1733983607));
        fileToolbar.Name = StringTable.Get(-1733983607);
        // 
        // loadFileButton
        // 
        resources.ApplyResources(loadFileButton, StringTable.Get(-1733983509));
        loadFileButton.Name = StringTable.Get(-1733983509);
        loadFileButton.Click += HandleLoadFileClick;
        // 
        // fileSeparator
        // 
        fileSeparator.Name = StringTable.Get(-1733983549);
        resources.ApplyResources(fileSeparator, StringTable.Get(-1733983549));
        // 
        // separatorLabel
        // 
        separatorLabel.Name = StringTable.Get(-1733983685);
        resources.ApplyResources(separatorLabel, StringTable.Get(-1733983685));
        // 
        // separatorCombo
        // 
        resources.ApplyResources(separatorCombo, StringTable.Get(-1733983725));
        separatorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        separatorCombo.DropDownWidth = 40;
        separatorCombo.Items.AddRange(new object[] {
                                          resources.GetString(StringTable.Get(-1733983666)),
                                          resources.GetString(StringTable.Get(-1733952065)),
                                          resources.GetString(StringTable.Get(-1733952019)),
                                          resources.GetString(StringTable.Get(-1733952045))});
        separatorCombo.Name = StringTable.Get(-1733983725);
        // 
        // transferToolbar
        // 
        transferToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                                      deleteRowsButton,
                                                                      editableButton,
                                                                      transferSeparator1,
                                                                      applyButton,
                                                                      transferSeparator2,
                                                                      overwriteButton,
                                                                      transferSeparator3,
                                                                      progressBar});
        resources.ApplyResources(transferToolbar, StringTable.Get(-1733887875));
        transferToolbar.Name = StringTable.Get(-1733887875);
        // 
        // deleteRowsButton
        // 
        resources.ApplyResources(deleteRowsButton, StringTable.Get(-1733952255));
        deleteRowsButton.Name = StringTable.Get(-1733952255);
        deleteRowsButton.Click += HandleDeleteRowsClick;
        // 
        // editableButton
        // 
        resources.ApplyResources(editableButton, StringTable.Get(-1733952142));
        editableButton.CheckOnClick = true;
        editableButton.Name = StringTable.Get(-1733952142);
        editableButton.Click += HandleEditableClick;
        // 
        // transferSeparator1
        // 
        transferSeparator1.Name = StringTable.Get(-1733952163);
        resources.ApplyResources(transferSeparator1, StringTable.Get(-1733952163));
        // 
        // applyButton
        // 
        resources.ApplyResources(applyButton, StringTable.Get(-1733952334));
        applyButton.Name = StringTable.Get(-1733952334);
        applyButton.Click += HandleApplyClick;
        // 
        // transferSeparator2
        // 
        transferSeparator2.Name = StringTable.Get(-1733952361);
        resources.ApplyResources(transferSeparator2, StringTable.Get(-1733952361));
        // 
        // overwriteButton
        // 
        resources.ApplyResources(overwriteButton, StringTable.Get(-1733952268));
        overwriteButton.CheckOnClick = true;
        overwriteButton.Name = StringTable.Get(-1733952268);
        // 
        // transferSeparator3
        // 
        transferSeparator3.Name = StringTable.Get(-1733952480);
        resources.ApplyResources(transferSeparator3, StringTable.Get(-1733952480));
        // 
        // progressBar
        // 
        progressBar.Name = StringTable.Get(-1733952511);
        resources.ApplyResources(progressBar, StringTable.Get(-1733952511));
        // 
        // mainGrid
        // 
        resources.ApplyResources(mainGrid, StringTable.Get(-1734013862));
        mainGrid.MainView = mainView;
        mainGrid.Name = StringTable.Get(-1734013862);
        mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                              markedEdit});
        mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                    mainView});
        // 
        // mainView
        // 
        mainView.Appearance.FocusedCell.Options.UseBackColor = true;
        mainView.Appearance.FocusedCell.Options.UseBorderColor = true;
        mainView.Appearance.FocusedCell.Options.UseFont = true;
        mainView.Appearance.FocusedCell.Options.UseForeColor = true;
        mainView.Appearance.FocusedCell.Options.UseImage = true;
        mainView.Appearance.FocusedCell.Options.UseTextOptions = true;
        mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                            mainKeyColumn,
                                                                            mainColumn1,
                                                                            mainColumn2,
                                                                            mainColumn3,
                                                                            mainColumn4,
                                                                            mainColumn5,
                                                                            mainColumn6,
                                                                            mainColumn7,
                                                                            mainColumn8,
                                                                            mainColumn9,
                                                                            mainColumn10,
                                                                            mainColumn11,
                                                                            markedColumn,
                                                                            mainColumn13,
                                                                            mainColumn14,
                                                                            mainColumn15,
                                                                            mainColumn16,
                                                                            mainColumn17});
        mainView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        mainView.GridControl = mainGrid;
        mainView.Name = StringTable.Get(-1734013024);
        mainView.OptionsBehavior.AutoPopulateColumns = false;
        mainView.OptionsBehavior.Editable = false;
        mainView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        mainView.OptionsLayout.Columns.StoreAppearance = true;
        mainView.OptionsView.ColumnAutoWidth = false;
        mainView.OptionsView.EnableAppearanceEvenRow = true;
        mainView.OptionsView.EnableAppearanceOddRow = true;
        mainView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                                                                                     new DevExpress.XtraGrid.Columns.GridColumnSortInfo(mainColumn1, DevExpress.Data.ColumnSortOrder.Ascending),
                                                                                     new DevExpress.XtraGrid.Columns.GridColumnSortInfo(mainColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
        mainView.CustomDrawRowIndicator += HandleCustomDrawRowIndicator;
        // 
        // mainKeyColumn
        // 
        resources.ApplyResources(mainKeyColumn, StringTable.Get(-1734013045));
        mainKeyColumn.FieldName = StringTable.Get(-1733824054);
        mainKeyColumn.Name = StringTable.Get(-1734013045);
        mainKeyColumn.OptionsColumn.AllowEdit = false;
        mainKeyColumn.OptionsColumn.AllowFocus = false;
        mainKeyColumn.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn1
        // 
        resources.ApplyResources(mainColumn1, StringTable.Get(-1734012945));
        mainColumn1.FieldName = StringTable.Get(-1733923338);
        mainColumn1.Name = StringTable.Get(-1734012945);
        mainColumn1.OptionsColumn.AllowEdit = false;
        mainColumn1.OptionsColumn.AllowFocus = false;
        mainColumn1.OptionsColumn.ReadOnly = true;
        mainColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // mainColumn2
        // 
        resources.ApplyResources(mainColumn2, StringTable.Get(-1734012986));
        mainColumn2.FieldName = StringTable.Get(-1733923366);
        mainColumn2.Name = StringTable.Get(-1734012986);
        mainColumn2.OptionsColumn.AllowEdit = false;
        mainColumn2.OptionsColumn.AllowFocus = false;
        mainColumn2.OptionsColumn.ReadOnly = true;
        mainColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // mainColumn3
        // 
        resources.ApplyResources(mainColumn3, StringTable.Get(-1734013126));
        mainColumn3.FieldName = StringTable.Get(-1733906881);
        mainColumn3.Name = StringTable.Get(-1734013126);
        mainColumn3.OptionsColumn.AllowEdit = false;
        mainColumn3.OptionsColumn.AllowFocus = false;
        mainColumn3.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn4
        // 
        resources.ApplyResources(mainColumn4, StringTable.Get(-1734013164));
        mainColumn4.FieldName = StringTable.Get(-1733906839);
        mainColumn4.Name = StringTable.Get(-1734013164);
        mainColumn4.OptionsColumn.AllowEdit = false;
        mainColumn4.OptionsColumn.AllowFocus = false;
        mainColumn4.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn5
        // 
        resources.ApplyResources(mainColumn5, StringTable.Get(-1734013106));
        mainColumn5.FieldName = StringTable.Get(-1733826336);
        mainColumn5.Name = StringTable.Get(-1734013106);
        mainColumn5.OptionsColumn.AllowEdit = false;
        mainColumn5.OptionsColumn.AllowFocus = false;
        mainColumn5.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn6
        // 
        resources.ApplyResources(mainColumn6, StringTable.Get(-1734013274));
        mainColumn6.FieldName = StringTable.Get(-1734012544);
        mainColumn6.Name = StringTable.Get(-1734013274);
        mainColumn6.OptionsColumn.AllowEdit = false;
        mainColumn6.OptionsColumn.AllowFocus = false;
        mainColumn6.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn7
        // 
        resources.ApplyResources(mainColumn7, StringTable.Get(-1734013285));
        mainColumn7.FieldName = StringTable.Get(-1734058051);
        mainColumn7.Name = StringTable.Get(-1734013285);
        mainColumn7.OptionsColumn.AllowEdit = false;
        mainColumn7.OptionsColumn.AllowFocus = false;
        mainColumn7.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn8
        // 
        resources.ApplyResources(mainColumn8, StringTable.Get(-1734013188));
        mainColumn8.FieldName = StringTable.Get(-1734057998);
        mainColumn8.Name = StringTable.Get(-1734013188);
        mainColumn8.OptionsColumn.AllowEdit = false;
        mainColumn8.OptionsColumn.AllowFocus = false;
        mainColumn8.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn9
        // 
        resources.ApplyResources(mainColumn9, StringTable.Get(-1734013397));
        mainColumn9.FieldName = StringTable.Get(-1734012696);
        mainColumn9.Name = StringTable.Get(-1734013397);
        mainColumn9.OptionsColumn.AllowEdit = false;
        mainColumn9.OptionsColumn.AllowFocus = false;
        mainColumn9.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn10
        // 
        resources.ApplyResources(mainColumn10, StringTable.Get(-1734013426));
        mainColumn10.FieldName = StringTable.Get(-1734058192);
        mainColumn10.Name = StringTable.Get(-1734013426);
        mainColumn10.OptionsColumn.AllowEdit = false;
        mainColumn10.OptionsColumn.AllowFocus = false;
        mainColumn10.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn11
        // 
        resources.ApplyResources(mainColumn11, StringTable.Get(-1734013344));
        mainColumn11.FieldName = StringTable.Get(-1733923358);
        mainColumn11.Name = StringTable.Get(-1734013344);
        mainColumn11.OptionsColumn.AllowEdit = false;
        mainColumn11.OptionsColumn.AllowFocus = false;
        mainColumn11.OptionsColumn.ReadOnly = true;
        // 
        // markedColumn
        // 
        resources.ApplyResources(markedColumn, StringTable.Get(-1734013349));
        markedColumn.ColumnEdit = markedEdit;
        markedColumn.FieldName = StringTable.Get(-1734014544);
        markedColumn.Name = StringTable.Get(-1734013349);
        markedColumn.OptionsColumn.AllowEdit = false;
        markedColumn.OptionsColumn.AllowFocus = false;
        markedColumn.OptionsColumn.ReadOnly = true;
        // 
        // markedEdit
        // 
        resources.ApplyResources(markedEdit, StringTable.Get(-1734014566));
        markedEdit.Name = StringTable.Get(-1734014566);
        markedEdit.ValueChecked = StringTable.Get(-1733902992);
        markedEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // mainColumn13
        // 
        resources.ApplyResources(mainColumn13, StringTable.Get(-1734014516));
        mainColumn13.FieldName = StringTable.Get(-1733943005);
        mainColumn13.Name = StringTable.Get(-1734014516);
        mainColumn13.OptionsColumn.AllowEdit = false;
        mainColumn13.OptionsColumn.AllowFocus = false;
        mainColumn13.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn14
        // 
        resources.ApplyResources(mainColumn14, StringTable.Get(-1734014687));
        mainColumn14.FieldName = StringTable.Get(-1733942955);
        mainColumn14.Name = StringTable.Get(-1734014687);
        mainColumn14.OptionsColumn.AllowEdit = false;
        mainColumn14.OptionsColumn.AllowFocus = false;
        mainColumn14.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn15
        // 
        resources.ApplyResources(mainColumn15, StringTable.Get(-1734014715));
        mainColumn15.FieldName = StringTable.Get(-1733968187);
        mainColumn15.Name = StringTable.Get(-1734014715);
        mainColumn15.OptionsColumn.AllowEdit = false;
        mainColumn15.OptionsColumn.AllowFocus = false;
        mainColumn15.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn16
        // 
        resources.ApplyResources(mainColumn16, StringTable.Get(-1734014601));
        mainColumn16.FieldName = StringTable.Get(-1733912303);
        mainColumn16.Name = StringTable.Get(-1734014601);
        mainColumn16.OptionsColumn.AllowEdit = false;
        mainColumn16.OptionsColumn.AllowFocus = false;
        mainColumn16.OptionsColumn.ReadOnly = true;
        // 
        // mainColumn17
        // 
        resources.ApplyResources(mainColumn17, StringTable.Get(-1734014808));
        mainColumn17.FieldName = StringTable.Get(-1733886080);
        mainColumn17.Name = StringTable.Get(-1734014808);
        mainColumn17.OptionsColumn.AllowEdit = false;
        mainColumn17.OptionsColumn.AllowFocus = false;
        mainColumn17.OptionsColumn.ReadOnly = true;
        // 
        // generalGroup
        // 
        generalGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733867994));
        generalGroup.AppearanceCaption.Options.UseFont = true;
        generalGroup.Controls.Add(firstLookupCombo);
        generalGroup.Controls.Add(firstLookupLabel);
        generalGroup.Controls.Add(secondLookupCombo);
        generalGroup.Controls.Add(secondLookupLabel);
        generalGroup.Controls.Add(descriptionLabel);
        generalGroup.Controls.Add(descriptionText);
        generalGroup.Controls.Add(remarksLabel);
        generalGroup.Controls.Add(remarksText);
        generalGroup.Controls.Add(regionLabel);
        generalGroup.Controls.Add(regionText);
        generalGroup.Controls.Add(branchCombo);
        generalGroup.Controls.Add(branchLabel);
        generalGroup.Controls.Add(zoneCombo);
        generalGroup.Controls.Add(zoneLabel);
        generalGroup.Controls.Add(aliasLabel);
        generalGroup.Controls.Add(aliasText);
        generalGroup.Controls.Add(idText);
        generalGroup.Controls.Add(idLabel);
        generalGroup.Controls.Add(nameText);
        generalGroup.Controls.Add(nameLabel);
        generalGroup.Controls.Add(groupText);
        generalGroup.Controls.Add(groupLabel);
        generalGroup.Controls.Add(titleText);
        generalGroup.Controls.Add(titleLabel);
        resources.ApplyResources(generalGroup, StringTable.Get(-1733867934));
        generalGroup.Name = StringTable.Get(-1733867934);
        // 
        // firstLookupCombo
        // 
        firstLookupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        firstLookupCombo.FormattingEnabled = true;
        resources.ApplyResources(firstLookupCombo, StringTable.Get(-1734014839));
        firstLookupCombo.Name = StringTable.Get(-1734014839);
        // 
        // firstLookupLabel
        // 
        resources.ApplyResources(firstLookupLabel, StringTable.Get(-1733831815));
        firstLookupLabel.Name = StringTable.Get(-1733831815);
        // 
        // secondLookupCombo
        // 
        secondLookupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        secondLookupCombo.FormattingEnabled = true;
        resources.ApplyResources(secondLookupCombo, StringTable.Get(-1734014739));
        secondLookupCombo.Name = StringTable.Get(-1734014739);
        // 
        // secondLookupLabel
        // 
        resources.ApplyResources(secondLookupLabel, StringTable.Get(-1733831929));
        secondLookupLabel.Name = StringTable.Get(-1733831929);
        // 
        // descriptionLabel
        // 
        resources.ApplyResources(descriptionLabel, StringTable.Get(-1733867961));
        descriptionLabel.Name = StringTable.Get(-1733867961);
        // 
        // descriptionText
        // 
        resources.ApplyResources(descriptionText, StringTable.Get(-1733869149));
        descriptionText.Name = StringTable.Get(-1733869149);
        // 
        // remarksLabel
        // 
        resources.ApplyResources(remarksLabel, StringTable.Get(-1733869176));
        remarksLabel.Name = StringTable.Get(-1733869176);
        // 
        // remarksText
        // 
        resources.ApplyResources(remarksText, StringTable.Get(-1733869163));
        remarksText.Name = StringTable.Get(-1733869163);
        // 
        // regionLabel
        // 
        resources.ApplyResources(regionLabel, StringTable.Get(-1733869069));
        regionLabel.Name = StringTable.Get(-1733869069);
        // 
        // regionText
        // 
        resources.ApplyResources(regionText, StringTable.Get(-1733869095));
        regionText.Name = StringTable.Get(-1733869095);
        // 
        // branchCombo
        // 
        branchCombo.FormattingEnabled = true;
        branchCombo.Items.AddRange(new object[] {
                                          resources.GetString(StringTable.Get(-1734014775))});
        resources.ApplyResources(branchCombo, StringTable.Get(-1734014935));
        branchCombo.Name = StringTable.Get(-1734014935);
        // 
        // branchLabel
        // 
        resources.ApplyResources(branchLabel, StringTable.Get(-1734014921));
        branchLabel.Name = StringTable.Get(-1734014921);
        // 
        // zoneCombo
        // 
        zoneCombo.FormattingEnabled = true;
        zoneCombo.Items.AddRange(new object[] {
                                          resources.GetString(StringTable.Get(-1734014957)),
                                          resources.GetString(StringTable.Get(-1734014864)),
                                          resources.GetString(StringTable.Get(-1734014890)),
                                          resources.GetString(StringTable.Get(-1734014028)),
                                          resources.GetString(StringTable.Get(-1734013974)),
                                          resources.GetString(StringTable.Get(-1734014008)),
                                          resources.GetString(StringTable.Get(-1734014162)),
                                          resources.GetString(StringTable.Get(-1734014196)),
                                          resources.GetString(StringTable.Get(-1734014110)),
                                          resources.GetString(StringTable.Get(-1734014144)),
                                          resources.GetString(StringTable.Get(-1734014298)),
                                          resources.GetString(StringTable.Get(-1734014331))});
        resources.ApplyResources(zoneCombo, StringTable.Get(-1734014216));
        zoneCombo.Name = StringTable.Get(-1734014216);
        // 
        // zoneLabel
        // 
        resources.ApplyResources(zoneLabel, StringTable.Get(-1734014265));
        zoneLabel.Name = StringTable.Get(-1734014265);
        // 
        // aliasLabel
        // 
        resources.ApplyResources(aliasLabel, StringTable.Get(-1733869280));
        aliasLabel.Name = StringTable.Get(-1733869280);
        // 
        // aliasText
        // 
        resources.ApplyResources(aliasText, StringTable.Get(-1733869286));
        aliasText.Name = StringTable.Get(-1733869286);
        // 
        // idText
        // 
        resources.ApplyResources(idText, StringTable.Get(-1733869191));
        idText.Name = StringTable.Get(-1733869191);
        idText.ReadOnly = true;
        idText.TabStop = false;
        // 
        // idLabel
        // 
        resources.ApplyResources(idLabel, StringTable.Get(-1733869242));
        idLabel.Name = StringTable.Get(-1733869242);
        // 
        // nameText
        // 
        resources.ApplyResources(nameText, StringTable.Get(-1733869406));
        nameText.Name = StringTable.Get(-1733869406);
        // 
        // nameLabel
        // 
        resources.ApplyResources(nameLabel, StringTable.Get(-1733869425));
        nameLabel.Name = StringTable.Get(-1733869425);
        // 
        // groupText
        // 
        resources.ApplyResources(groupText, StringTable.Get(-1733869330));
        groupText.Name = StringTable.Get(-1733869330);
        // 
        // groupLabel
        // 
        resources.ApplyResources(groupLabel, StringTable.Get(-1733869366));
        groupLabel.Name = StringTable.Get(-1733869366);
        // 
        // titleText
        // 
        resources.ApplyResources(titleText, StringTable.Get(-1733869354));
        titleText.Name = StringTable.Get(-1733869354);
        // 
        // titleLabel
        // 
        resources.ApplyResources(titleLabel, StringTable.Get(-1733869505));
        titleLabel.Name = StringTable.Get(-1733869505);
        // 
        // memoGroup
        // 
        memoGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733940741));
        memoGroup.AppearanceCaption.Options.UseFont = true;
        memoGroup.Controls.Add(extraLabel);
        memoGroup.Controls.Add(memoLabel);
        memoGroup.Controls.Add(memoText);
        memoGroup.Controls.Add(extraText);
        resources.ApplyResources(memoGroup, StringTable.Get(-1733940953));
        memoGroup.Name = StringTable.Get(-1733940953);
        // 
        // extraLabel
        // 
        resources.ApplyResources(extraLabel, StringTable.Get(-1733940968));
        extraLabel.Name = StringTable.Get(-1733940968);
        // 
        // memoLabel
        // 
        resources.ApplyResources(memoLabel, StringTable.Get(-1733940895));
        memoLabel.Name = StringTable.Get(-1733940895);
        // 
        // memoText
        // 
        memoText.AcceptsReturn = true;
        resources.ApplyResources(memoText, StringTable.Get(-1733940926));
        memoText.Name = StringTable.Get(-1733940926);
        // 
        // extraText
        // 
        extraText.AcceptsReturn = true;
        resources.ApplyResources(extraText, StringTable.Get(-1733940908));
        extraText.Name = StringTable.Get(-1733940908);
        // 
        // detailsGroup
        // 
        detailsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733871646));
        detailsGroup.AppearanceCaption.Options.UseFont = true;
        detailsGroup.Controls.Add(notesLabel);
        detailsGroup.Controls.Add(notesText);
        detailsGroup.Controls.Add(teamLabel);
        detailsGroup.Controls.Add(teamText);
        detailsGroup.Controls.Add(sectionLabel);
        detailsGroup.Controls.Add(sectionText);
        detailsGroup.Controls.Add(tagLabel);
        detailsGroup.Controls.Add(markerLabel);
        detailsGroup.Controls.Add(departmentLabel);
        detailsGroup.Controls.Add(markerText);
        detailsGroup.Controls.Add(tagText);
        detailsGroup.Controls.Add(departmentText);
        resources.ApplyResources(detailsGroup, StringTable.Get(-1733871825));
        detailsGroup.Name = StringTable.Get(-1733871825);
        // 
        // notesLabel
        // 
        resources.ApplyResources(notesLabel, StringTable.Get(-1733925694));
        notesLabel.Name = StringTable.Get(-1733925694);
        // 
        // notesText
        // 
        resources.ApplyResources(notesText, StringTable.Get(-1733867701));
        notesText.Name = StringTable.Get(-1733867701);
        // 
        // teamLabel
        // 
        resources.ApplyResources(teamLabel, StringTable.Get(-1733867690));
        teamLabel.Name = StringTable.Get(-1733867690);
        // 
        // teamText
        // 
        resources.ApplyResources(teamText, StringTable.Get(-1733867843));
        teamText.Name = StringTable.Get(-1733867843);
        // 
        // sectionLabel
        // 
        resources.ApplyResources(sectionLabel, StringTable.Get(-1733867899));
        sectionLabel.Name = StringTable.Get(-1733867899);
        // 
        // sectionText
        // 
        resources.ApplyResources(sectionText, StringTable.Get(-1733867784));
        sectionText.Name = StringTable.Get(-1733867784);
        // 
        // tagLabel
        // 
        resources.ApplyResources(tagLabel, StringTable.Get(-1734014432));
        tagLabel.Name = StringTable.Get(-1734014432);
        // 
        // markerLabel
        // 
        resources.ApplyResources(markerLabel, StringTable.Get(-1734014411));
        markerLabel.Name = StringTable.Get(-1734014411);
        // 
        // departmentLabel
        // 
        resources.ApplyResources(departmentLabel, StringTable.Get(-1733925791));
        departmentLabel.Name = StringTable.Get(-1733925791);
        // 
        // markerText
        // 
        resources.ApplyResources(markerText, StringTable.Get(-1734014434));
        markerText.Name = StringTable.Get(-1734014434);
        // 
        // tagText
        // 
        resources.ApplyResources(tagText, StringTable.Get(-1734014356));
        tagText.Name = StringTable.Get(-1734014356);
        // 
        // departmentText
        // 
        resources.ApplyResources(departmentText, StringTable.Get(-1733867816));
        departmentText.Name = StringTable.Get(-1733867816);
        // 
        // ownerText
        // 
        resources.ApplyResources(ownerText, StringTable.Get(-1734014350));
        ownerText.Name = StringTable.Get(-1734014350);
        // 
        // ownerLabel
        // 
        resources.ApplyResources(ownerLabel, StringTable.Get(-1734014384));
        ownerLabel.Name = StringTable.Get(-1734014384);
        // 
        // referenceText
        // 
        resources.ApplyResources(referenceText, StringTable.Get(-1734015563));
        referenceText.Name = StringTable.Get(-1734015563);
        // 
        // referenceLabel
        // 
        resources.ApplyResources(referenceLabel, StringTable.Get(-1734015509));
        referenceLabel.Name = StringTable.Get(-1734015509);
        // 
        // statusGroup
        // 
        statusGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1734015551));
        statusGroup.AppearanceCaption.Options.UseFont = true;
        statusGroup.Controls.Add(gradeCheck);
        statusGroup.Controls.Add(phoneList);
        statusGroup.Controls.Add(statusCheck);
        statusGroup.Controls.Add(phoneLabel);
        statusGroup.Controls.Add(referenceLabel);
        statusGroup.Controls.Add(referenceText);
        statusGroup.Controls.Add(ownerLabel);
        statusGroup.Controls.Add(ownerText);
        resources.ApplyResources(statusGroup, StringTable.Get(-1734015719));
        statusGroup.Name = StringTable.Get(-1734015719);
        // 
        // gradeCheck
        // 
        resources.ApplyResources(gradeCheck, StringTable.Get(-1734015666));
        gradeCheck.BackColor = System.Drawing.Color.Transparent;
        gradeCheck.Name = StringTable.Get(-1734015666);
        gradeCheck.UseVisualStyleBackColor = false;
        // 
        // phoneList
        // 
        phoneList.CheckOnClick = true;
        phoneList.FormattingEnabled = true;
        phoneList.Items.AddRange(new object[] {
                                          resources.GetString(StringTable.Get(-1734015833)),
                                          resources.GetString(StringTable.Get(-1734015850)),
                                          resources.GetString(StringTable.Get(-1734015802)),
                                          resources.GetString(StringTable.Get(-1734015946)),
                                          resources.GetString(StringTable.Get(-1734015898)),
                                          resources.GetString(StringTable.Get(-1734015914)),
                                          resources.GetString(StringTable.Get(-1734015098))});
        resources.ApplyResources(phoneList, StringTable.Get(-1734014986));
        phoneList.Name = StringTable.Get(-1734014986);
        // 
        // statusCheck
        // 
        resources.ApplyResources(statusCheck, StringTable.Get(-1734015185));
        statusCheck.BackColor = System.Drawing.Color.Transparent;
        statusCheck.Name = StringTable.Get(-1734015185);
        statusCheck.UseVisualStyleBackColor = false;
        // 
        // phoneLabel
        // 
        resources.ApplyResources(phoneLabel, StringTable.Get(-1734015226));
        phoneLabel.Name = StringTable.Get(-1734015226);
        // 
        // priorityGroup
        // 
        priorityGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1734015109));
        priorityGroup.AppearanceCaption.Options.UseFont = true;
        priorityGroup.Controls.Add(prefixList);
        priorityGroup.Controls.Add(priorityCheck);
        priorityGroup.Controls.Add(prefixLabel);
        priorityGroup.Controls.Add(originLabel);
        priorityGroup.Controls.Add(originText);
        priorityGroup.Controls.Add(sourceLabel);
        priorityGroup.Controls.Add(sourceText);
        resources.ApplyResources(priorityGroup, StringTable.Get(-1734015302));
        priorityGroup.Name = StringTable.Get(-1734015302);
        // 
        // prefixList
        // 
        prefixList.CheckOnClick = true;
        prefixList.FormattingEnabled = true;
        prefixList.Items.AddRange(new object[] {
                                          resources.GetString(StringTable.Get(-1734015342)),
                                          resources.GetString(StringTable.Get(-1734015244)),
                                          resources.GetString(StringTable.Get(-1734015441)),
                                          resources.GetString(StringTable.Get(-1734015482))});
        resources.ApplyResources(prefixList, StringTable.Get(-1734015367));
        prefixList.Name = StringTable.Get(-1734015367);
        // 
        // priorityCheck
        // 
        resources.ApplyResources(priorityCheck, StringTable.Get(-1734015399));
        priorityCheck.BackColor = System.Drawing.Color.Transparent;
        priorityCheck.Name = StringTable.Get(-1734015399);
        priorityCheck.UseVisualStyleBackColor = false;
        // 
        // prefixLabel
        // 
        resources.ApplyResources(prefixLabel, StringTable.Get(-1734016584));
        prefixLabel.Name = StringTable.Get(-1734016584);
        // 
        // originLabel
        // 
        resources.ApplyResources(originLabel, StringTable.Get(-1734016639));
        originLabel.Name = StringTable.Get(-1734016639);
        // 
        // originText
        // 
        resources.ApplyResources(originText, StringTable.Get(-1734016531));
        originText.Name = StringTable.Get(-1734016531);
        // 
        // sourceLabel
        // 
        resources.ApplyResources(sourceLabel, StringTable.Get(-1734016566));
        sourceLabel.Name = StringTable.Get(-1734016566);
        // 
        // sourceText
        // 
        resources.ApplyResources(sourceText, StringTable.Get(-1734016554));
        sourceText.Name = StringTable.Get(-1734016554);
        // 
        // addressGroup
        // 
        addressGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1734016705));
        addressGroup.AppearanceCaption.Options.UseFont = true;
        addressGroup.Controls.Add(townLabel);
        addressGroup.Controls.Add(townText);
        addressGroup.Controls.Add(streetLabel);
        addressGroup.Controls.Add(streetText);
        resources.ApplyResources(addressGroup, StringTable.Get(-1734016642));
        addressGroup.Name = StringTable.Get(-1734016642);
        // 
        // townLabel
        // 
        resources.ApplyResources(townLabel, StringTable.Get(-1734016682));
        townLabel.Name = StringTable.Get(-1734016682);
        // 
        // townText
        // 
        resources.ApplyResources(townText, StringTable.Get(-1734016847));
        townText.Name = StringTable.Get(-1734016847);
        // 
        // streetLabel
        // 
        resources.ApplyResources(streetLabel, StringTable.Get(-1734016867));
        streetLabel.Name = StringTable.Get(-1734016867);
        // 
        // streetText
        // 
        resources.ApplyResources(streetText, StringTable.Get(-1734016772));
        streetText.Name = StringTable.Get(-1734016772);
        // 
        // settingsPage
        // 
        settingsPage.Controls.Add(mappingGroup);
        settingsPage.Controls.Add(serverGroup);
        settingsPage.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-1733912027));
        settingsPage.Name = StringTable.Get(-1733912038);
        resources.ApplyResources(settingsPage, StringTable.Get(-1733912038));
        // 
        // mappingGroup
        // 
        mappingGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733952386));
        mappingGroup.AppearanceCaption.Options.UseFont = true;
        mappingGroup.Controls.Add(mappingGrid);
        resources.ApplyResources(mappingGroup, StringTable.Get(-1733951566));
        mappingGroup.Name = StringTable.Get(-1733951566);
        // 
        // mappingGrid
        // 
        resources.ApplyResources(mappingGrid, StringTable.Get(-1733951505));
        mappingGrid.MainView = mappingView;
        mappingGrid.Name = StringTable.Get(-1733951505);
        mappingGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                    mappingView});
        // 
        // mappingView
        // 
        mappingView.Appearance.FocusedCell.Options.UseBackColor = true;
        mappingView.Appearance.FocusedCell.Options.UseBorderColor = true;
        mappingView.Appearance.FocusedCell.Options.UseFont = true;
        mappingView.Appearance.FocusedCell.Options.UseForeColor = true;
        mappingView.Appearance.FocusedCell.Options.UseImage = true;
        mappingView.Appearance.FocusedCell.Options.UseTextOptions = true;
        mappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                            mappingKeyColumn,
                                                                            mappingCaptionColumn,
                                                                            mappingValueColumn});
        mappingView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        mappingView.GridControl = mappingGrid;
        mappingView.Name = StringTable.Get(-1733951525);
        mappingView.OptionsBehavior.AutoPopulateColumns = false;
        mappingView.OptionsCustomization.AllowFilter = false;
        mappingView.OptionsCustomization.AllowGroup = false;
        mappingView.OptionsCustomization.AllowSort = false;
        mappingView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        mappingView.OptionsLayout.Columns.StoreAppearance = true;
        mappingView.OptionsView.ColumnAutoWidth = false;
        mappingView.OptionsView.EnableAppearanceEvenRow = true;
        mappingView.OptionsView.EnableAppearanceOddRow = true;
        mappingView.OptionsView.ShowGroupPanel = false;
        // 
        // mappingKeyColumn
        // 
        resources.ApplyResources(mappingKeyColumn, StringTable.Get(-1733951696));
        mappingKeyColumn.FieldName = StringTable.Get(-1733951633);
        mappingKeyColumn.Name = StringTable.Get(-1733951696);
        mappingKeyColumn.OptionsColumn.AllowEdit = false;
        mappingKeyColumn.OptionsColumn.AllowFocus = false;
        mappingKeyColumn.OptionsColumn.ReadOnly = true;
        // 
        // mappingCaptionColumn
        // 
        resources.ApplyResources(mappingCaptionColumn, StringTable.Get(-1733951632));
        mappingCaptionColumn.FieldName = StringTable.Get(-1733951839);
        mappingCaptionColumn.Name = StringTable.Get(-1733951632);
        mappingCaptionColumn.OptionsColumn.AllowEdit = false;
        mappingCaptionColumn.OptionsColumn.AllowFocus = false;
        mappingCaptionColumn.OptionsColumn.ReadOnly = true;
        // 
        // mappingValueColumn
        // 
        resources.ApplyResources(mappingValueColumn, StringTable.Get(-1733951860));
        mappingValueColumn.FieldName = StringTable.Get(-1733951750);
        mappingValueColumn.Name = StringTable.Get(-1733951860);
        // 
        // serverGroup
        // 
        serverGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733951794));
        serverGroup.AppearanceCaption.Options.UseFont = true;
        serverGroup.Controls.Add(filterCombo);
        serverGroup.Controls.Add(authModeCombo);
        serverGroup.Controls.Add(authModeLabel);
        serverGroup.Controls.Add(cleanHostButton);
        serverGroup.Controls.Add(basePathText);
        serverGroup.Controls.Add(basePathLabel);
        serverGroup.Controls.Add(portLabel);
        serverGroup.Controls.Add(portNumeric);
        serverGroup.Controls.Add(hostText);
        serverGroup.Controls.Add(hostLabel);
        serverGroup.Controls.Add(passwordText);
        serverGroup.Controls.Add(filterLabel);
        serverGroup.Controls.Add(passwordLabel);
        serverGroup.Controls.Add(userNameText);
        serverGroup.Controls.Add(userNameLabel);
        resources.ApplyResources(serverGroup, StringTable.Get(-1733951998));
        serverGroup.Name = StringTable.Get(-1733951998);
        // 
        // filterCombo
        // 
        filterCombo.DropDownWidth = 400;
        filterCombo.FormattingEnabled = true;
        filterCombo.Items.AddRange(new object[] {
                                          resources.GetString(StringTable.Get(-1734016808)),
                                          resources.GetString(StringTable.Get(-1734017013)),
                                          resources.GetString(StringTable.Get(-1734016901)),
                                          resources.GetString(StringTable.Get(-1734016085)),
                                          resources.GetString(StringTable.Get(-1734016101))});
        resources.ApplyResources(filterCombo, StringTable.Get(-1734016053));
        filterCombo.Name = StringTable.Get(-1734016053);
        // 
        // authModeCombo
        // 
        authModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        authModeCombo.FormattingEnabled = true;
        resources.ApplyResources(authModeCombo, StringTable.Get(-1733951873));
        authModeCombo.Name = StringTable.Get(-1733951873);
        authModeCombo.SelectedIndexChanged += HandleAuthModeChanged;
        // 
        // authModeLabel
        // 
        resources.ApplyResources(authModeLabel, StringTable.Get(-1734016224));
        authModeLabel.Name = StringTable.Get(-1734016224);
        // 
        // cleanHostButton
        // 
        resources.ApplyResources(cleanHostButton, StringTable.Get(-1733953218));
        cleanHostButton.Name = StringTable.Get(-1733953218);
        cleanHostButton.UseVisualStyleBackColor = true;
        cleanHostButton.Click += HandleCleanHostClick;
        // 
        // basePathText
        // 
        resources.ApplyResources(basePathText, StringTable.Get(-1733953251));
        basePathText.Name = StringTable.Get(-1733953251);
        // 
        // basePathLabel
        // 
        resources.ApplyResources(basePathLabel, StringTable.Get(-1733953167));
        basePathLabel.Name = StringTable.Get(-1733953167);
        // 
        // portLabel
        // 
        resources.ApplyResources(portLabel, StringTable.Get(-1733953368));
        portLabel.Name = StringTable.Get(-1733953368);
        // 
        // portNumeric
        // 
        resources.ApplyResources(portNumeric, StringTable.Get(-1733953400));
        portNumeric.Maximum = new decimal(new int[] {
                                             65535,
                                             0,
                                             0,
                                             0});
        portNumeric.Minimum = new decimal(new int[] {
                                             1,
                                             0,
                                             0,
                                             0});
        portNumeric.Name = StringTable.Get(-1733953400);
        portNumeric.Value = new decimal(new int[] {
                                           1,
                                           0,
                                           0,
                                           0});
        // 
        // hostText
        // 
        resources.ApplyResources(hostText, StringTable.Get(-1733953312));
        hostText.Name = StringTable.Get(-1733953312);
        // 
        // hostLabel
        // 
        resources.ApplyResources(hostLabel, StringTable.Get(-1733953340));
        hostLabel.Name = StringTable.Get(-1733953340);
        // 
        // passwordText
        // 
        resources.ApplyResources(passwordText, StringTable.Get(-1733953473));
        passwordText.Name = StringTable.Get(-1733953473);
        // 
        // filterLabel
        // 
        resources.ApplyResources(filterLabel, StringTable.Get(-1733953108));
        filterLabel.Name = StringTable.Get(-1733953108);
        // 
        // passwordLabel
        // 
        resources.ApplyResources(passwordLabel, StringTable.Get(-1733953519));
        passwordLabel.Name = StringTable.Get(-1733953519);
        // 
        // userNameText
        // 
        resources.ApplyResources(userNameText, StringTable.Get(-1733953458));
        userNameText.Name = StringTable.Get(-1733953458);
        // 
        // userNameLabel
        // 
        resources.ApplyResources(userNameLabel, StringTable.Get(-1733952608));
        userNameLabel.Name = StringTable.Get(-1733952608);
        // 
        // RecordEditorDialog
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(ContentPanel);
        KeyPreview = true;
        Name = StringTable.Get(-1734016225);
        FormClosing += HandleFormClosing;
        Load += HandleLoad;
        ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)TabControl).EndInit();
        TabControl.ResumeLayout(false);
        BrowsePage.ResumeLayout(false);
        BrowsePage.PerformLayout();
        EditPage.ResumeLayout(false);
        EditPage.PerformLayout();
        transferPage.ResumeLayout(false);
        transferPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)transferTabs).EndInit();
        transferTabs.ResumeLayout(false);
        importPage.ResumeLayout(false);
        importPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)importGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)importView).EndInit();
        ((System.ComponentModel.ISupportInitialize)importIconEdit).EndInit();
        importToolbar.ResumeLayout(false);
        importToolbar.PerformLayout();
        filePage.ResumeLayout(false);
        filePage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)fileGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)fileView).EndInit();
        ((System.ComponentModel.ISupportInitialize)fileIconEdit).EndInit();
        fileToolbar.ResumeLayout(false);
        fileToolbar.PerformLayout();
        transferToolbar.ResumeLayout(false);
        transferToolbar.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)mainGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)mainView).EndInit();
        ((System.ComponentModel.ISupportInitialize)markedEdit).EndInit();
        ((System.ComponentModel.ISupportInitialize)generalGroup).EndInit();
        generalGroup.ResumeLayout(false);
        generalGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)memoGroup).EndInit();
        memoGroup.ResumeLayout(false);
        memoGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)detailsGroup).EndInit();
        detailsGroup.ResumeLayout(false);
        detailsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)statusGroup).EndInit();
        statusGroup.ResumeLayout(false);
        statusGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)priorityGroup).EndInit();
        priorityGroup.ResumeLayout(false);
        priorityGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)addressGroup).EndInit();
        addressGroup.ResumeLayout(false);
        addressGroup.PerformLayout();
        settingsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)mappingGroup).EndInit();
        mappingGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)mappingGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)mappingView).EndInit();
        ((System.ComponentModel.ISupportInitialize)serverGroup).EndInit();
        serverGroup.ResumeLayout(false);
        serverGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)portNumeric).EndInit();
        ResumeLayout(false);

    }

    #endregion
}
