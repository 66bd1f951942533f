/*
 * Lets the user browse and edit page records of one kind in a dialog built on RecordEditForm5: a
 * read-only grid lists the records, and an edit page of grouped controls shows one record. The
 * constructor stores the mode, kind and row id. On Load the form registers refresh, can-add, edit,
 * delete and save callbacks, so the base class drives the flow. PrepareNewRecord or LoadRecord
 * fill the controls and the shared currentPage, and SaveRecord copies the controls back into it
 * and writes through PageStore2. Lookup combos are filled only while empty. Depending on the kind,
 * the edit page shows either an info panel read straight from the database or a grid of linked
 * records with a toolbar for adding links and setting their sort order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using EditMode = DataAccess.EditMode;

public sealed class RecordEditForm4 : RecordEditForm5
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl mainGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView mainView;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colGroup;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colSubtitle;
    private DevExpress.XtraGrid.Columns.GridColumn colDetail;
    private DevExpress.XtraGrid.Columns.GridColumn colOrder;
    private DevExpress.XtraGrid.Columns.GridColumn colLevel;
    private DevExpress.XtraGrid.Columns.GridColumn colDepth;
    private DevExpress.XtraGrid.Columns.GridColumn colScore;
    private DevExpress.XtraGrid.Columns.GridColumn colActive;
    private DevExpress.XtraGrid.Columns.GridColumn colExtra1;
    private DevExpress.XtraGrid.Columns.GridColumn colExtra2;
    private DevExpress.XtraEditors.GroupControl generalGroup;
    private System.Windows.Forms.CheckBox ownerCheck;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Label subtitleLabel;
    private System.Windows.Forms.TextBox subtitleTextBox;
    private System.Windows.Forms.CheckBox templateCheck;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label idLabel;
    private DevExpress.XtraEditors.GroupControl lookupsGroup;
    private System.Windows.Forms.Label lookupLabel1;
    private System.Windows.Forms.Label lookupLabel2;
    private System.Windows.Forms.Label lookupLabel3;
    private System.Windows.Forms.Label lookupLabel4;
    private DevExpress.XtraEditors.GroupControl textsGroup;
    private System.Windows.Forms.Label headlineLabel;
    private System.Windows.Forms.TextBox headlineTextBox;
    private System.Windows.Forms.TextBox noteTextBox;
    private System.Windows.Forms.TextBox commentTextBox;
    private System.Windows.Forms.Label textLabel1;
    private System.Windows.Forms.Label textLabel2;
    private System.Windows.Forms.Button openHeadlineButton;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit activeCheckEdit;
    private System.Windows.Forms.Label groupLabel;
    private System.Windows.Forms.ComboBox groupCombo;
    private System.Windows.Forms.Button editGroupButton;
    private System.Windows.Forms.ComboBox scoreCombo;
    private System.Windows.Forms.ComboBox depthCombo;
    private System.Windows.Forms.ComboBox levelCombo;
    private System.Windows.Forms.ComboBox orderCombo;
    private System.Windows.Forms.DateTimePicker sizeDatePicker;
    private System.Windows.Forms.Label sizeDateLabel;
    private System.Windows.Forms.DateTimePicker timestampDatePicker;
    private System.Windows.Forms.Label timestampLabel;
    private System.Windows.Forms.Button openDescriptionButton;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.Label weightLabel;
    private System.Windows.Forms.TextBox weightTextBox;
    private System.Windows.Forms.Label quantityLabel;
    private System.Windows.Forms.TextBox quantityTextBox;
    private DevExpress.XtraEditors.GroupControl infoGroup;
    private System.Windows.Forms.Label infoMessageLabel;
    private System.Windows.Forms.Label infoDateLabel;
    private System.Windows.Forms.TextBox infoDateTextBox;
    private System.Windows.Forms.Label infoValue2Label;
    private System.Windows.Forms.TextBox infoValue2TextBox;
    private System.Windows.Forms.Label infoValue1Label;
    private System.Windows.Forms.TextBox infoValue1TextBox;
    private DevExpress.XtraEditors.GroupControl linkedGroup;
    private DevExpress.XtraGrid.GridControl linkedGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView linkedView;
    private DevExpress.XtraGrid.Columns.GridColumn linkedColId;
    private DevExpress.XtraGrid.Columns.GridColumn linkedColName;
    private DevExpress.XtraGrid.Columns.GridColumn linkedColSubtitle;
    private DevExpress.XtraGrid.Columns.GridColumn linkedColExtra1;
    private DevExpress.XtraGrid.Columns.GridColumn linkedColExtra2;
    private System.Windows.Forms.ToolStrip linkedToolStrip;
    private System.Windows.Forms.ToolStripComboBox linkCandidateCombo;
    private System.Windows.Forms.ToolStripSeparator linkSeparator;
    private System.Windows.Forms.ToolStripButton addLinkButton;
    private System.Windows.Forms.ToolStripButton sortLinkButton;
    private System.Windows.Forms.ToolStripButton reloadCandidatesButton;
    private System.Windows.Forms.CheckBox categoryCheck;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit statusCheckEdit;
    /// <summary>
    /// Record on the edit page. PrepareNewRecord and LoadRecord replace it, SaveRecord writes the
    /// controls into it, and the link handlers and ReloadDetailGrid read its PageId, so they depend
    /// on a record having been loaded first.
    /// </summary>
    private PageStore2.PageRecord currentPage;
    private System.Windows.Forms.ToolStripButton markButton;
    private System.Windows.Forms.ToolStripButton unmarkButton;

    /// <summary>
    /// Opens with EditMode.None and row id -1, so no row is preselected.
    /// </summary>
    public RecordEditForm4(string kind) : this(EditMode.None, kind, -1)
    {
    }

    /// <summary>
    /// Compared with two StringTable entries in Load and LoadRecord to pick the captions and the
    /// panel shown; it also filters the main grid query and is stored as the record's Kind on save.
    /// </summary>
    private string pageKind = string.Empty;

    /// <summary>
    /// InitializeComponent has to run first, because the following calls and the Load handler use
    /// the controls it creates.
    /// </summary>
    public RecordEditForm4(EditMode mode, string kind, int id)
    {
        this.InitializeComponent();
        CurrentMode = mode;
        pageKind = kind;
        this.SetCurrentRowId(id);
        this.aet(this);
    }

    /// <summary>
    /// The container is only disposed when it was set; the base form then releases everything else.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and wires every control while layout is suspended, then resumes layout once at the
    /// end. The edit and tree pages start hidden, so the form opens on the browse grid sorted
    /// ascending by the group column. Both grids are read-only. Each date picker starts unchecked
    /// with a checkbox, which lets "no date" be expressed, and is bounded by MinDate and MaxDate.
    /// Both grid check editors map checked and unchecked to the same two StringTable values that
    /// LoadRecord and SaveRecord use for the flag fields.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm4));
        this.mainGrid = new DevExpress.XtraGrid.GridControl();
        this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSubtitle = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
        this.activeCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.statusCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLevel = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDepth = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExtra1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExtra2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.generalGroup = new DevExpress.XtraEditors.GroupControl();
        this.weightLabel = new System.Windows.Forms.Label();
        this.weightTextBox = new System.Windows.Forms.TextBox();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.quantityTextBox = new System.Windows.Forms.TextBox();
        this.timestampDatePicker = new System.Windows.Forms.DateTimePicker();
        this.timestampLabel = new System.Windows.Forms.Label();
        this.sizeDatePicker = new System.Windows.Forms.DateTimePicker();
        this.sizeDateLabel = new System.Windows.Forms.Label();
        this.editGroupButton = new System.Windows.Forms.Button();
        this.groupLabel = new System.Windows.Forms.Label();
        this.groupCombo = new System.Windows.Forms.ComboBox();
        this.ownerCheck = new System.Windows.Forms.CheckBox();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.subtitleLabel = new System.Windows.Forms.Label();
        this.subtitleTextBox = new System.Windows.Forms.TextBox();
        this.categoryCheck = new System.Windows.Forms.CheckBox();
        this.templateCheck = new System.Windows.Forms.CheckBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.lookupsGroup = new DevExpress.XtraEditors.GroupControl();
        this.scoreCombo = new System.Windows.Forms.ComboBox();
        this.depthCombo = new System.Windows.Forms.ComboBox();
        this.levelCombo = new System.Windows.Forms.ComboBox();
        this.orderCombo = new System.Windows.Forms.ComboBox();
        this.lookupLabel4 = new System.Windows.Forms.Label();
        this.lookupLabel1 = new System.Windows.Forms.Label();
        this.lookupLabel2 = new System.Windows.Forms.Label();
        this.lookupLabel3 = new System.Windows.Forms.Label();
        this.textsGroup = new DevExpress.XtraEditors.GroupControl();
        this.openDescriptionButton = new System.Windows.Forms.Button();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.descriptionTextBox = new System.Windows.Forms.TextBox();
        this.openHeadlineButton = new System.Windows.Forms.Button();
        this.textLabel1 = new System.Windows.Forms.Label();
        this.textLabel2 = new System.Windows.Forms.Label();
        this.noteTextBox = new System.Windows.Forms.TextBox();
        this.commentTextBox = new System.Windows.Forms.TextBox();
        this.headlineLabel = new System.Windows.Forms.Label();
        this.headlineTextBox = new System.Windows.Forms.TextBox();
        this.infoGroup = new DevExpress.XtraEditors.GroupControl();
        this.infoMessageLabel = new System.Windows.Forms.Label();
        this.infoDateLabel = new System.Windows.Forms.Label();
        this.infoDateTextBox = new System.Windows.Forms.TextBox();
        this.infoValue2Label = new System.Windows.Forms.Label();
        this.infoValue2TextBox = new System.Windows.Forms.TextBox();
        this.infoValue1Label = new System.Windows.Forms.Label();
        this.infoValue1TextBox = new System.Windows.Forms.TextBox();
        this.linkedGroup = new DevExpress.XtraEditors.GroupControl();
        this.linkedGrid = new DevExpress.XtraGrid.GridControl();
        this.linkedView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.linkedColId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linkedColName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linkedColSubtitle = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linkedColExtra1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linkedColExtra2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linkedToolStrip = new System.Windows.Forms.ToolStrip();
        this.linkCandidateCombo = new System.Windows.Forms.ToolStripComboBox();
        this.reloadCandidatesButton = new System.Windows.Forms.ToolStripButton();
        this.linkSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.addLinkButton = new System.Windows.Forms.ToolStripButton();
        this.sortLinkButton = new System.Windows.Forms.ToolStripButton();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.generalGroup)).BeginInit();
        this.generalGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lookupsGroup)).BeginInit();
        this.lookupsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textsGroup)).BeginInit();
        this.textsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.infoGroup)).BeginInit();
        this.infoGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linkedGroup)).BeginInit();
        this.linkedGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linkedGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.linkedView)).BeginInit();
        this.linkedToolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        resources.ApplyResources(this.ContentPanel, StringTable.nmb(-1733911858));
        this.ContentPanel.BackColor = System.Drawing.SystemColors.Control;
        this.ContentPanel.Controls.Add(this.TabControl);
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.nmb(-1733939585))));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, StringTable.nmb(-1733911841));
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.BrowsePage,
            this.EditPage,
            this.TreePage});
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.mainGrid);
        resources.ApplyResources(this.BrowsePage, StringTable.nmb(-1733940831));
        this.BrowsePage.Controls.SetChildIndex(this.mainGrid, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.linkedGroup);
        this.EditPage.Controls.Add(this.infoGroup);
        this.EditPage.Controls.Add(this.textsGroup);
        this.EditPage.Controls.Add(this.lookupsGroup);
        this.EditPage.Controls.Add(this.generalGroup);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, StringTable.nmb(-1733940855));
        this.EditPage.Controls.SetChildIndex(this.generalGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.lookupsGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.textsGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.infoGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.linkedGroup, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(this.TreePage, StringTable.nmb(-1733940848));
        this.TreePage.PageVisible = false;
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
        // 
        // mainGrid
        // 
        resources.ApplyResources(this.mainGrid, StringTable.nmb(-1734153785));
        this.mainGrid.MainView = this.mainView;
        this.mainGrid.Name = StringTable.nmb(-1734153785);
        this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.activeCheckEdit,
            this.statusCheckEdit});
        this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
        // 
        // mainView
        // 
        this.mainView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.mainView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.mainView.Appearance.FocusedCell.Options.UseFont = true;
        this.mainView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.mainView.Appearance.FocusedCell.Options.UseImage = true;
        this.mainView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colGroup,
            this.colName,
            this.colSubtitle,
            this.colDetail,
            this.colActive,
            this.colStatus,
            this.colOrder,
            this.colLevel,
            this.colDepth,
            this.colScore,
            this.colExtra1,
            this.colExtra2});
        this.mainView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.mainView.GridControl = this.mainGrid;
        this.mainView.Name = StringTable.nmb(-1734153952);
        this.mainView.OptionsBehavior.AutoPopulateColumns = false;
        this.mainView.OptionsBehavior.Editable = false;
        this.mainView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.mainView.OptionsLayout.Columns.StoreAppearance = true;
        this.mainView.OptionsView.ColumnAutoWidth = false;
        this.mainView.OptionsView.EnableAppearanceEvenRow = true;
        this.mainView.OptionsView.EnableAppearanceOddRow = true;
        this.mainView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // colId
        // 
        resources.ApplyResources(this.colId, StringTable.nmb(-1734153970));
        this.colId.FieldName = StringTable.nmb(-1733877263);
        this.colId.Name = StringTable.nmb(-1734153970);
        this.colId.OptionsColumn.AllowEdit = false;
        this.colId.OptionsColumn.AllowFocus = false;
        this.colId.OptionsColumn.ReadOnly = true;
        // 
        // colGroup
        // 
        resources.ApplyResources(this.colGroup, StringTable.nmb(-1734153884));
        this.colGroup.FieldName = StringTable.nmb(-1733928519);
        this.colGroup.Name = StringTable.nmb(-1734153884);
        this.colGroup.OptionsColumn.AllowEdit = false;
        this.colGroup.OptionsColumn.AllowFocus = false;
        this.colGroup.OptionsColumn.ReadOnly = true;
        this.colGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // colName
        // 
        resources.ApplyResources(this.colName, StringTable.nmb(-1734153892));
        this.colName.FieldName = StringTable.nmb(-1733909403);
        this.colName.Name = StringTable.nmb(-1734153892);
        this.colName.OptionsColumn.AllowEdit = false;
        this.colName.OptionsColumn.AllowFocus = false;
        this.colName.OptionsColumn.ReadOnly = true;
        // 
        // colSubtitle
        // 
        resources.ApplyResources(this.colSubtitle, StringTable.nmb(-1734154060));
        this.colSubtitle.FieldName = StringTable.nmb(-1733909429);
        this.colSubtitle.Name = StringTable.nmb(-1734154060);
        this.colSubtitle.OptionsColumn.AllowEdit = false;
        this.colSubtitle.OptionsColumn.AllowFocus = false;
        this.colSubtitle.OptionsColumn.ReadOnly = true;
        // 
        // colDetail
        // 
        resources.ApplyResources(this.colDetail, StringTable.nmb(-1734154013));
        this.colDetail.FieldName = StringTable.nmb(-1733857373);
        this.colDetail.Name = StringTable.nmb(-1734154013);
        this.colDetail.OptionsColumn.AllowEdit = false;
        this.colDetail.OptionsColumn.AllowFocus = false;
        this.colDetail.OptionsColumn.ReadOnly = true;
        // 
        // colActive
        // 
        resources.ApplyResources(this.colActive, StringTable.nmb(-1734154023));
        this.colActive.ColumnEdit = this.activeCheckEdit;
        this.colActive.FieldName = StringTable.nmb(-1733877229);
        this.colActive.Name = StringTable.nmb(-1734154023);
        this.colActive.OptionsColumn.AllowEdit = false;
        this.colActive.OptionsColumn.AllowFocus = false;
        this.colActive.OptionsColumn.ReadOnly = true;
        // 
        // activeCheckEdit
        // 
        resources.ApplyResources(this.activeCheckEdit, StringTable.nmb(-1734154230));
        this.activeCheckEdit.Name = StringTable.nmb(-1734154230);
        this.activeCheckEdit.ValueChecked = StringTable.nmb(-1733902992);
        this.activeCheckEdit.ValueUnchecked = StringTable.nmb(-1733903097);
        // 
        // colStatus
        // 
        resources.ApplyResources(this.colStatus, StringTable.nmb(-1734154139));
        this.colStatus.ColumnEdit = this.statusCheckEdit;
        this.colStatus.FieldName = StringTable.nmb(-1734154148);
        this.colStatus.Name = StringTable.nmb(-1734154139);
        this.colStatus.OptionsColumn.AllowEdit = false;
        this.colStatus.OptionsColumn.AllowFocus = false;
        this.colStatus.OptionsColumn.ReadOnly = true;
        // 
        // statusCheckEdit
        // 
        resources.ApplyResources(this.statusCheckEdit, StringTable.nmb(-1734153299));
        this.statusCheckEdit.Name = StringTable.nmb(-1734153299);
        this.statusCheckEdit.ValueChecked = StringTable.nmb(-1733902992);
        this.statusCheckEdit.ValueUnchecked = StringTable.nmb(-1733903097);
        // 
        // colOrder
        // 
        resources.ApplyResources(this.colOrder, StringTable.nmb(-1734153318));
        this.colOrder.FieldName = StringTable.nmb(-1733858199);
        this.colOrder.Name = StringTable.nmb(-1734153318);
        this.colOrder.OptionsColumn.AllowEdit = false;
        this.colOrder.OptionsColumn.AllowFocus = false;
        this.colOrder.OptionsColumn.ReadOnly = true;
        // 
        // colLevel
        // 
        resources.ApplyResources(this.colLevel, StringTable.nmb(-1734153229));
        this.colLevel.FieldName = StringTable.nmb(-1733858133);
        this.colLevel.Name = StringTable.nmb(-1734153229);
        this.colLevel.OptionsColumn.AllowEdit = false;
        this.colLevel.OptionsColumn.AllowFocus = false;
        this.colLevel.OptionsColumn.ReadOnly = true;
        // 
        // colDepth
        // 
        resources.ApplyResources(this.colDepth, StringTable.nmb(-1734153432));
        this.colDepth.FieldName = StringTable.nmb(-1733858077);
        this.colDepth.Name = StringTable.nmb(-1734153432);
        this.colDepth.OptionsColumn.AllowEdit = false;
        this.colDepth.OptionsColumn.AllowFocus = false;
        this.colDepth.OptionsColumn.ReadOnly = true;
        // 
        // colScore
        // 
        resources.ApplyResources(this.colScore, StringTable.nmb(-1734153468));
        this.colScore.FieldName = StringTable.nmb(-1733910451);
        this.colScore.Name = StringTable.nmb(-1734153468);
        this.colScore.OptionsColumn.AllowEdit = false;
        this.colScore.OptionsColumn.AllowFocus = false;
        this.colScore.OptionsColumn.ReadOnly = true;
        // 
        // colExtra1
        // 
        resources.ApplyResources(this.colExtra1, StringTable.nmb(-1734153347));
        this.colExtra1.FieldName = StringTable.nmb(-1733912303);
        this.colExtra1.Name = StringTable.nmb(-1734153347);
        this.colExtra1.OptionsColumn.AllowEdit = false;
        this.colExtra1.OptionsColumn.AllowFocus = false;
        this.colExtra1.OptionsColumn.ReadOnly = true;
        // 
        // colExtra2
        // 
        resources.ApplyResources(this.colExtra2, StringTable.nmb(-1734153387));
        this.colExtra2.FieldName = StringTable.nmb(-1733886080);
        this.colExtra2.Name = StringTable.nmb(-1734153387);
        this.colExtra2.OptionsColumn.AllowEdit = false;
        this.colExtra2.OptionsColumn.AllowFocus = false;
        this.colExtra2.OptionsColumn.ReadOnly = true;
        // 
        // generalGroup
        // 
        this.generalGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734167737))));
        this.generalGroup.AppearanceCaption.Options.UseFont = true;
        this.generalGroup.Controls.Add(this.weightLabel);
        this.generalGroup.Controls.Add(this.weightTextBox);
        this.generalGroup.Controls.Add(this.quantityLabel);
        this.generalGroup.Controls.Add(this.quantityTextBox);
        this.generalGroup.Controls.Add(this.timestampDatePicker);
        this.generalGroup.Controls.Add(this.timestampLabel);
        this.generalGroup.Controls.Add(this.sizeDatePicker);
        this.generalGroup.Controls.Add(this.sizeDateLabel);
        this.generalGroup.Controls.Add(this.editGroupButton);
        this.generalGroup.Controls.Add(this.groupLabel);
        this.generalGroup.Controls.Add(this.groupCombo);
        this.generalGroup.Controls.Add(this.ownerCheck);
        this.generalGroup.Controls.Add(this.idTextBox);
        this.generalGroup.Controls.Add(this.subtitleLabel);
        this.generalGroup.Controls.Add(this.subtitleTextBox);
        this.generalGroup.Controls.Add(this.categoryCheck);
        this.generalGroup.Controls.Add(this.templateCheck);
        this.generalGroup.Controls.Add(this.nameLabel);
        this.generalGroup.Controls.Add(this.nameTextBox);
        this.generalGroup.Controls.Add(this.idLabel);
        resources.ApplyResources(this.generalGroup, StringTable.nmb(-1734167699));
        this.generalGroup.Name = StringTable.nmb(-1734167699);
        // 
        // weightLabel
        // 
        resources.ApplyResources(this.weightLabel, StringTable.nmb(-1734153591));
        this.weightLabel.Name = StringTable.nmb(-1734153591);
        // 
        // weightTextBox
        // 
        resources.ApplyResources(this.weightTextBox, StringTable.nmb(-1734153584));
        this.weightTextBox.Name = StringTable.nmb(-1734153584);
        // 
        // quantityLabel
        // 
        resources.ApplyResources(this.quantityLabel, StringTable.nmb(-1734153500));
        this.quantityLabel.Name = StringTable.nmb(-1734153500);
        // 
        // quantityTextBox
        // 
        resources.ApplyResources(this.quantityTextBox, StringTable.nmb(-1734153509));
        this.quantityTextBox.Name = StringTable.nmb(-1734153509);
        // 
        // timestampDatePicker
        // 
        this.timestampDatePicker.Checked = false;
        this.timestampDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.timestampDatePicker, StringTable.nmb(-1734153669));
        this.timestampDatePicker.MaxDate = new System.DateTime(2100, 1, 1, 0, 0, 0, 0);
        this.timestampDatePicker.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
        this.timestampDatePicker.Name = StringTable.nmb(-1734153669);
        this.timestampDatePicker.ShowCheckBox = true;
        // 
        // timestampLabel
        // 
        resources.ApplyResources(this.timestampLabel, StringTable.nmb(-1734153697));
        this.timestampLabel.Name = StringTable.nmb(-1734153697);
        // 
        // sizeDatePicker
        // 
        this.sizeDatePicker.Checked = false;
        this.sizeDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.sizeDatePicker, StringTable.nmb(-1734153601));
        this.sizeDatePicker.MaxDate = new System.DateTime(2100, 1, 1, 0, 0, 0, 0);
        this.sizeDatePicker.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
        this.sizeDatePicker.Name = StringTable.nmb(-1734153601);
        this.sizeDatePicker.ShowCheckBox = true;
        // 
        // sizeDateLabel
        // 
        resources.ApplyResources(this.sizeDateLabel, StringTable.nmb(-1734153636));
        this.sizeDateLabel.Name = StringTable.nmb(-1734153636);
        // 
        // editGroupButton
        // 
        this.editGroupButton.Image = LocalizedResources.BitmapResource041();
        resources.ApplyResources(this.editGroupButton, StringTable.nmb(-1734154823));
        this.editGroupButton.Name = StringTable.nmb(-1734154823);
        this.editGroupButton.TabStop = false;
        this.editGroupButton.UseVisualStyleBackColor = true;
        this.editGroupButton.Click += new System.EventHandler(this.OnEditGroupClick);
        // 
        // groupLabel
        // 
        resources.ApplyResources(this.groupLabel, StringTable.nmb(-1733929769));
        this.groupLabel.Name = StringTable.nmb(-1733929769);
        // 
        // groupCombo
        // 
        this.groupCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.groupCombo.FormattingEnabled = true;
        resources.ApplyResources(this.groupCombo, StringTable.nmb(-1734169175));
        this.groupCombo.Name = StringTable.nmb(-1734169175);
        // 
        // ownerCheck
        // 
        resources.ApplyResources(this.ownerCheck, StringTable.nmb(-1734154853));
        this.ownerCheck.BackColor = System.Drawing.Color.Transparent;
        this.ownerCheck.Name = StringTable.nmb(-1734154853);
        this.ownerCheck.UseVisualStyleBackColor = false;
        // 
        // idTextBox
        // 
        resources.ApplyResources(this.idTextBox, StringTable.nmb(-1733980445));
        this.idTextBox.Name = StringTable.nmb(-1733980445);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.TabStop = false;
        // 
        // subtitleLabel
        // 
        resources.ApplyResources(this.subtitleLabel, StringTable.nmb(-1733941159));
        this.subtitleLabel.Name = StringTable.nmb(-1733941159);
        // 
        // subtitleTextBox
        // 
        resources.ApplyResources(this.subtitleTextBox, StringTable.nmb(-1733940596));
        this.subtitleTextBox.Name = StringTable.nmb(-1733940596);
        // 
        // categoryCheck
        // 
        resources.ApplyResources(this.categoryCheck, StringTable.nmb(-1734154765));
        this.categoryCheck.BackColor = System.Drawing.Color.Transparent;
        this.categoryCheck.Checked = true;
        this.categoryCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.categoryCheck.ForeColor = System.Drawing.Color.SaddleBrown;
        this.categoryCheck.Name = StringTable.nmb(-1734154765);
        this.categoryCheck.UseVisualStyleBackColor = false;
        // 
        // templateCheck
        // 
        resources.ApplyResources(this.templateCheck, StringTable.nmb(-1734154791));
        this.templateCheck.BackColor = System.Drawing.Color.Transparent;
        this.templateCheck.Name = StringTable.nmb(-1734154791);
        this.templateCheck.UseVisualStyleBackColor = false;
        // 
        // nameLabel
        // 
        resources.ApplyResources(this.nameLabel, StringTable.nmb(-1733940326));
        this.nameLabel.Name = StringTable.nmb(-1733940326);
        // 
        // nameTextBox
        // 
        resources.ApplyResources(this.nameTextBox, StringTable.nmb(-1733940489));
        this.nameTextBox.Name = StringTable.nmb(-1733940489);
        // 
        // idLabel
        // 
        resources.ApplyResources(this.idLabel, StringTable.nmb(-1733980465));
        this.idLabel.Name = StringTable.nmb(-1733980465);
        // 
        // lookupsGroup
        // 
        this.lookupsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734154951))));
        this.lookupsGroup.AppearanceCaption.Options.UseFont = true;
        this.lookupsGroup.Controls.Add(this.scoreCombo);
        this.lookupsGroup.Controls.Add(this.depthCombo);
        this.lookupsGroup.Controls.Add(this.levelCombo);
        this.lookupsGroup.Controls.Add(this.orderCombo);
        this.lookupsGroup.Controls.Add(this.lookupLabel4);
        this.lookupsGroup.Controls.Add(this.lookupLabel1);
        this.lookupsGroup.Controls.Add(this.lookupLabel2);
        this.lookupsGroup.Controls.Add(this.lookupLabel3);
        resources.ApplyResources(this.lookupsGroup, StringTable.nmb(-1734154888));
        this.lookupsGroup.Name = StringTable.nmb(-1734154888);
        // 
        // scoreCombo
        // 
        this.scoreCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.scoreCombo.FormattingEnabled = true;
        resources.ApplyResources(this.scoreCombo, StringTable.nmb(-1733941039));
        this.scoreCombo.Name = StringTable.nmb(-1733941039);
        // 
        // depthCombo
        // 
        this.depthCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.depthCombo.FormattingEnabled = true;
        resources.ApplyResources(this.depthCombo, StringTable.nmb(-1734168058));
        this.depthCombo.Name = StringTable.nmb(-1734168058);
        // 
        // levelCombo
        // 
        this.levelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.levelCombo.FormattingEnabled = true;
        resources.ApplyResources(this.levelCombo, StringTable.nmb(-1734167967));
        this.levelCombo.Name = StringTable.nmb(-1734167967);
        // 
        // orderCombo
        // 
        this.orderCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.orderCombo.FormattingEnabled = true;
        resources.ApplyResources(this.orderCombo, StringTable.nmb(-1734167987));
        this.orderCombo.Name = StringTable.nmb(-1734167987);
        // 
        // lookupLabel4
        // 
        resources.ApplyResources(this.lookupLabel4, StringTable.nmb(-1733973186));
        this.lookupLabel4.Name = StringTable.nmb(-1733973186);
        // 
        // lookupLabel1
        // 
        resources.ApplyResources(this.lookupLabel1, StringTable.nmb(-1733973224));
        this.lookupLabel1.Name = StringTable.nmb(-1733973224);
        // 
        // lookupLabel2
        // 
        resources.ApplyResources(this.lookupLabel2, StringTable.nmb(-1733973008));
        this.lookupLabel2.Name = StringTable.nmb(-1733973008);
        // 
        // lookupLabel3
        // 
        resources.ApplyResources(this.lookupLabel3, StringTable.nmb(-1733973110));
        this.lookupLabel3.Name = StringTable.nmb(-1733973110);
        // 
        // textsGroup
        // 
        this.textsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1733940741))));
        this.textsGroup.AppearanceCaption.Options.UseFont = true;
        this.textsGroup.Controls.Add(this.openDescriptionButton);
        this.textsGroup.Controls.Add(this.descriptionLabel);
        this.textsGroup.Controls.Add(this.descriptionTextBox);
        this.textsGroup.Controls.Add(this.openHeadlineButton);
        this.textsGroup.Controls.Add(this.textLabel1);
        this.textsGroup.Controls.Add(this.textLabel2);
        this.textsGroup.Controls.Add(this.noteTextBox);
        this.textsGroup.Controls.Add(this.commentTextBox);
        this.textsGroup.Controls.Add(this.headlineLabel);
        this.textsGroup.Controls.Add(this.headlineTextBox);
        resources.ApplyResources(this.textsGroup, StringTable.nmb(-1733940953));
        this.textsGroup.Name = StringTable.nmb(-1733940953);
        // 
        // openDescriptionButton
        // 
        this.openDescriptionButton.Image = LocalizedResources.BitmapResource015();
        resources.ApplyResources(this.openDescriptionButton, StringTable.nmb(-1734154928));
        this.openDescriptionButton.Name = StringTable.nmb(-1734154928);
        this.openDescriptionButton.TabStop = false;
        this.openDescriptionButton.UseVisualStyleBackColor = true;
        this.openDescriptionButton.Click += new System.EventHandler(this.OnOpenDescriptionClick);
        // 
        // descriptionLabel
        // 
        resources.ApplyResources(this.descriptionLabel, StringTable.nmb(-1734155086));
        this.descriptionLabel.Name = StringTable.nmb(-1734155086);
        // 
        // descriptionTextBox
        // 
        this.descriptionTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
        this.descriptionTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
        resources.ApplyResources(this.descriptionTextBox, StringTable.nmb(-1734155120));
        this.descriptionTextBox.ForeColor = System.Drawing.Color.Blue;
        this.descriptionTextBox.Name = StringTable.nmb(-1734155120);
        // 
        // openHeadlineButton
        // 
        this.openHeadlineButton.Image = LocalizedResources.BitmapResource015();
        resources.ApplyResources(this.openHeadlineButton, StringTable.nmb(-1733924719));
        this.openHeadlineButton.Name = StringTable.nmb(-1733924719);
        this.openHeadlineButton.TabStop = false;
        this.openHeadlineButton.UseVisualStyleBackColor = true;
        this.openHeadlineButton.Click += new System.EventHandler(this.OnOpenHeadlineClick);
        // 
        // textLabel1
        // 
        resources.ApplyResources(this.textLabel1, StringTable.nmb(-1733940968));
        this.textLabel1.Name = StringTable.nmb(-1733940968);
        // 
        // textLabel2
        // 
        resources.ApplyResources(this.textLabel2, StringTable.nmb(-1733940895));
        this.textLabel2.Name = StringTable.nmb(-1733940895);
        // 
        // noteTextBox
        // 
        this.noteTextBox.AcceptsReturn = true;
        resources.ApplyResources(this.noteTextBox, StringTable.nmb(-1733940926));
        this.noteTextBox.Name = StringTable.nmb(-1733940926);
        // 
        // commentTextBox
        // 
        this.commentTextBox.AcceptsReturn = true;
        resources.ApplyResources(this.commentTextBox, StringTable.nmb(-1733940908));
        this.commentTextBox.Name = StringTable.nmb(-1733940908);
        // 
        // headlineLabel
        // 
        resources.ApplyResources(this.headlineLabel, StringTable.nmb(-1733925733));
        this.headlineLabel.Name = StringTable.nmb(-1733925733);
        // 
        // headlineTextBox
        // 
        this.headlineTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
        this.headlineTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
        resources.ApplyResources(this.headlineTextBox, StringTable.nmb(-1733930012));
        this.headlineTextBox.ForeColor = System.Drawing.Color.Blue;
        this.headlineTextBox.Name = StringTable.nmb(-1733930012);
        // 
        // infoGroup
        // 
        this.infoGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734155021))));
        this.infoGroup.AppearanceCaption.Options.UseFont = true;
        this.infoGroup.Controls.Add(this.infoMessageLabel);
        this.infoGroup.Controls.Add(this.infoDateLabel);
        this.infoGroup.Controls.Add(this.infoDateTextBox);
        this.infoGroup.Controls.Add(this.infoValue2Label);
        this.infoGroup.Controls.Add(this.infoValue2TextBox);
        this.infoGroup.Controls.Add(this.infoValue1Label);
        this.infoGroup.Controls.Add(this.infoValue1TextBox);
        resources.ApplyResources(this.infoGroup, StringTable.nmb(-1734155213));
        this.infoGroup.Name = StringTable.nmb(-1734155213);
        // 
        // infoMessageLabel
        // 
        resources.ApplyResources(this.infoMessageLabel, StringTable.nmb(-1734155160));
        this.infoMessageLabel.ForeColor = System.Drawing.Color.Red;
        this.infoMessageLabel.Name = StringTable.nmb(-1734155160);
        // 
        // infoDateLabel
        // 
        resources.ApplyResources(this.infoDateLabel, StringTable.nmb(-1734155199));
        this.infoDateLabel.Name = StringTable.nmb(-1734155199);
        // 
        // infoDateTextBox
        // 
        resources.ApplyResources(this.infoDateTextBox, StringTable.nmb(-1734154333));
        this.infoDateTextBox.Name = StringTable.nmb(-1734154333);
        this.infoDateTextBox.ReadOnly = true;
        this.infoDateTextBox.TabStop = false;
        // 
        // infoValue2Label
        // 
        resources.ApplyResources(this.infoValue2Label, StringTable.nmb(-1733973726));
        this.infoValue2Label.Name = StringTable.nmb(-1733973726);
        // 
        // infoValue2TextBox
        // 
        resources.ApplyResources(this.infoValue2TextBox, StringTable.nmb(-1734154354));
        this.infoValue2TextBox.Name = StringTable.nmb(-1734154354);
        this.infoValue2TextBox.ReadOnly = true;
        this.infoValue2TextBox.TabStop = false;
        // 
        // infoValue1Label
        // 
        resources.ApplyResources(this.infoValue1Label, StringTable.nmb(-1733972197));
        this.infoValue1Label.Name = StringTable.nmb(-1733972197);
        // 
        // infoValue1TextBox
        // 
        resources.ApplyResources(this.infoValue1TextBox, StringTable.nmb(-1733972176));
        this.infoValue1TextBox.Name = StringTable.nmb(-1733972176);
        this.infoValue1TextBox.ReadOnly = true;
        this.infoValue1TextBox.TabStop = false;
        // 
        // linkedGroup
        // 
        resources.ApplyResources(this.linkedGroup, StringTable.nmb(-1734154351));
        this.linkedGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734154252))));
        this.linkedGroup.AppearanceCaption.Options.UseFont = true;
        this.linkedGroup.Controls.Add(this.linkedGrid);
        this.linkedGroup.Controls.Add(this.linkedToolStrip);
        this.linkedGroup.Name = StringTable.nmb(-1734154351);
        // 
        // linkedGrid
        // 
        resources.ApplyResources(this.linkedGrid, StringTable.nmb(-1734154446));
        this.linkedGrid.MainView = this.linkedView;
        this.linkedGrid.Name = StringTable.nmb(-1734154446);
        this.linkedGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.linkedView});
        // 
        // linkedView
        // 
        this.linkedView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.linkedView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.linkedView.Appearance.FocusedCell.Options.UseFont = true;
        this.linkedView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.linkedView.Appearance.FocusedCell.Options.UseImage = true;
        this.linkedView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.linkedView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.linkedColId,
            this.linkedColName,
            this.linkedColSubtitle,
            this.linkedColExtra1,
            this.linkedColExtra2});
        this.linkedView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.linkedView.GridControl = this.linkedGrid;
        this.linkedView.Name = StringTable.nmb(-1734154480);
        this.linkedView.OptionsBehavior.AutoPopulateColumns = false;
        this.linkedView.OptionsBehavior.Editable = false;
        this.linkedView.OptionsCustomization.AllowGroup = false;
        this.linkedView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.linkedView.OptionsLayout.Columns.StoreAppearance = true;
        this.linkedView.OptionsView.ColumnAutoWidth = false;
        this.linkedView.OptionsView.EnableAppearanceEvenRow = true;
        this.linkedView.OptionsView.EnableAppearanceOddRow = true;
        this.linkedView.OptionsView.ShowGroupPanel = false;
        // 
        // linkedColId
        // 
        resources.ApplyResources(this.linkedColId, StringTable.nmb(-1734154381));
        this.linkedColId.FieldName = StringTable.nmb(-1733877263);
        this.linkedColId.Name = StringTable.nmb(-1734154381);
        this.linkedColId.OptionsColumn.AllowEdit = false;
        this.linkedColId.OptionsColumn.AllowFocus = false;
        this.linkedColId.OptionsColumn.ReadOnly = true;
        // 
        // linkedColName
        // 
        resources.ApplyResources(this.linkedColName, StringTable.nmb(-1734154590));
        this.linkedColName.FieldName = StringTable.nmb(-1733909403);
        this.linkedColName.Name = StringTable.nmb(-1734154590);
        this.linkedColName.OptionsColumn.AllowEdit = false;
        this.linkedColName.OptionsColumn.AllowFocus = false;
        this.linkedColName.OptionsColumn.ReadOnly = true;
        // 
        // linkedColSubtitle
        // 
        resources.ApplyResources(this.linkedColSubtitle, StringTable.nmb(-1734154593));
        this.linkedColSubtitle.FieldName = StringTable.nmb(-1733909429);
        this.linkedColSubtitle.Name = StringTable.nmb(-1734154593);
        this.linkedColSubtitle.OptionsColumn.AllowEdit = false;
        this.linkedColSubtitle.OptionsColumn.AllowFocus = false;
        this.linkedColSubtitle.OptionsColumn.ReadOnly = true;
        // 
        // linkedColExtra1
        // 
        resources.ApplyResources(this.linkedColExtra1, StringTable.nmb(-1734154545));
        this.linkedColExtra1.FieldName = StringTable.nmb(-1733912303);
        this.linkedColExtra1.Name = StringTable.nmb(-1734154545);
        this.linkedColExtra1.OptionsColumn.AllowEdit = false;
        this.linkedColExtra1.OptionsColumn.AllowFocus = false;
        this.linkedColExtra1.OptionsColumn.ReadOnly = true;
        // 
        // linkedColExtra2
        // 
        resources.ApplyResources(this.linkedColExtra2, StringTable.nmb(-1734154696));
        this.linkedColExtra2.FieldName = StringTable.nmb(-1733886080);
        this.linkedColExtra2.Name = StringTable.nmb(-1734154696);
        this.linkedColExtra2.OptionsColumn.AllowEdit = false;
        this.linkedColExtra2.OptionsColumn.AllowFocus = false;
        this.linkedColExtra2.OptionsColumn.ReadOnly = true;
        // 
        // linkedToolStrip
        // 
        this.linkedToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linkCandidateCombo,
            this.reloadCandidatesButton,
            this.linkSeparator,
            this.addLinkButton,
            this.sortLinkButton});
        resources.ApplyResources(this.linkedToolStrip, StringTable.nmb(-1734154735));
        this.linkedToolStrip.Name = StringTable.nmb(-1734154735);
        // 
        // linkCandidateCombo
        // 
        this.linkCandidateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.linkCandidateCombo.Name = StringTable.nmb(-1734154639);
        resources.ApplyResources(this.linkCandidateCombo, StringTable.nmb(-1734154639));
        this.linkCandidateCombo.Click += new System.EventHandler(this.OnLinkCandidateComboClick);
        // 
        // reloadCandidatesButton
        // 
        this.reloadCandidatesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.reloadCandidatesButton.Image = LocalizedResources.LocalizedBitmap25();
        resources.ApplyResources(this.reloadCandidatesButton, StringTable.nmb(-1734154666));
        this.reloadCandidatesButton.Name = StringTable.nmb(-1734154666);
        this.reloadCandidatesButton.Click += new System.EventHandler(this.OnReloadCandidatesClick);
        // 
        // linkSeparator
        // 
        this.linkSeparator.Name = StringTable.nmb(-1734155896);
        resources.ApplyResources(this.linkSeparator, StringTable.nmb(-1734155896));
        // 
        // addLinkButton
        // 
        this.addLinkButton.Image = LocalizedResources.LocalizedBitmap20();
        resources.ApplyResources(this.addLinkButton, StringTable.nmb(-1734155807));
        this.addLinkButton.Name = StringTable.nmb(-1734155807);
        this.addLinkButton.Click += new System.EventHandler(this.OnAddLinkClick);
        // 
        // sortLinkButton
        // 
        this.sortLinkButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.sortLinkButton, StringTable.nmb(-1734155815));
        this.sortLinkButton.Name = StringTable.nmb(-1734155815);
        this.sortLinkButton.Click += new System.EventHandler(this.OnSortLinkClick);
        // 
        // RecordEditForm4
        // 
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = StringTable.nmb(-1734155980);
        this.Load += new System.EventHandler(this.RecordEditForm4_Load);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.activeCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.generalGroup)).EndInit();
        this.generalGroup.ResumeLayout(false);
        this.generalGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lookupsGroup)).EndInit();
        this.lookupsGroup.ResumeLayout(false);
        this.lookupsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textsGroup)).EndInit();
        this.textsGroup.ResumeLayout(false);
        this.textsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.infoGroup)).EndInit();
        this.infoGroup.ResumeLayout(false);
        this.infoGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linkedGroup)).EndInit();
        this.linkedGroup.ResumeLayout(false);
        this.linkedGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linkedGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.linkedView)).EndInit();
        this.linkedToolStrip.ResumeLayout(false);
        this.linkedToolStrip.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Runs the form modally. Any result other than Cancel returns the focused row id, while Cancel
    /// returns -1, e.g. OK on row 42 returns 42. The form is disposed either way.
    /// </summary>
    public static int ShowEditor(EditMode mode, string kind, int id)
    {
        int result = -1;
        RecordEditForm4 form = new RecordEditForm4(mode, kind, id);
        if (form.ShowDialog() != DialogResult.Cancel)
        {
            result = form.GetFocusedRowId();
        }
        form.Dispose();
        return result;
    }

    private void RecordEditForm4_Load(object sender, EventArgs e)
    {
        this.aet(Name);
        // For either known kind the window title and name column caption are replaced; any other
        // kind keeps the captions loaded from resources.
        if (pageKind == StringTable.nmb(-1733908007))
        {
            Text = LocalizedResources.GetString1402();
            colName.Caption = LocalizedResources.GetString1392();
        }
        else if (pageKind == StringTable.nmb(-1733909036))
        {
            Text = LocalizedResources.GetString1722();
            colName.Caption = LocalizedResources.GetString1692();
        }
        // The edit label follows the grid caption, so both change together.
        nameLabel.Text = colName.Caption + StringTable.nmb(-1733910358);
        SetSearchText(StringTable.nmb(-1734072865));
        // The grid is bound before multi-select is turned on and the callbacks are registered, and
        // the base class calls those callbacks during add, edit, delete, save and refresh.
        this.BindMainGrid(mainView);
        GridHelper.SetMultiSelect(mainView, true);
        this.SetRefreshHandler(new RefreshCallback(ReloadMainGrid));
        this.SetFocusControl(nameTextBox);
        // The name box is the only control registered as required.
        Control[] requiredControls = new Control[1];
        requiredControls[0] = nameTextBox;
        this.RegisterRequiredControls(requiredControls);
        this.SetCanAddHandler(new CanAddValidator(PrepareNewRecord));
        this.SetEditHandler(new EditCallback(LoadRecord));
        this.SetDeleteHandler(new DeleteValidator(DeleteRecord));
        this.SetSaveHandler(new SaveValidator(SaveRecord));
        // The linked group is placed where the info group sits, because LoadRecord shows at most
        // one of them. Its width fills the rest of the client area beside the general group less
        // 30 pixels, e.g. a 900-wide client and a 400-wide group give 470.
        linkedGroup.Location = infoGroup.Location;
        linkedGroup.Width = ClientSize.Width - generalGroup.Width - 30;
        AddToolSeparator();
        // Mark and unmark buttons go on the browse toolbar after a separator, and both call
        // SetStatusForSelected.
        markButton = this.CreateToolButton(StringTable.nmb(-1734156007), LocalizedResources.qdf(), LocalizedResources.GetBitmap092());
        markButton.Click += new EventHandler(OnMarkClick);
        BrowseToolbar.Items.Add(markButton);
        unmarkButton = this.CreateToolButton(StringTable.nmb(-1734155920), LocalizedResources.qde(), LocalizedResources.GetBitmap112());
        unmarkButton.Click += new EventHandler(OnUnmarkClick);
        BrowseToolbar.Items.Add(unmarkButton);
        ShowEditor2();
    }

    protected void ReloadMainGrid()
    {
        // All three filter arguments are -1 except the kind, so every record of this kind is
        // listed. DataMember is set to the first table's name so the grid binds to that table.
        mainGrid.DataSource = DataAccess.FillDataSet(PageStore2.FormatCodeSuffix(-1, pageKind, -1), StringTable.nmb(-1734072865));
        mainGrid.DataMember = ((DataSet)mainGrid.DataSource).Tables[0].TableName;
    }

    protected void ReloadDetailGrid()
    {
        // Lists the records linked to currentPage, so it must only run after a record is loaded.
        linkedGrid.DataSource = DataAccess.FillDataSet(PageStore2.FormatStatusFilter(currentPage.PageId), StringTable.nmb(-1734156120));
        linkedGrid.DataMember = ((DataSet)linkedGrid.DataSource).Tables[0].TableName;
    }

    private void LoadGroupLookup()
    {
        // The query runs only while the combo is empty, so items loaded once are reused for every
        // later record.
        if (groupCombo.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(groupCombo, RecordStore.BuildSearchClause(string.Empty, true, false, false), StringTable.nmb(-1733927298), StringTable.nmb(-1733928519));
        }
    }

    private void LoadLevelLookups()
    {
        // Each of the four lookups is filled separately and only while empty, matching
        // LoadGroupLookup.
        if (orderCombo.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(orderCombo, ProfileStore.BuildDetailQuery(-1), StringTable.nmb(-1734166757), StringTable.nmb(-1733858199), ComboBoxHelper.ComboCategory.None);
        }
        if (levelCombo.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(levelCombo, ProfileStore.BuildCheckQuery(-1), StringTable.nmb(-1734166674), StringTable.nmb(-1733858133), ComboBoxHelper.ComboCategory.None);
        }
        if (depthCombo.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(depthCombo, ProfileStore.BuildRemoveQuery(-1), StringTable.nmb(-1734166659), StringTable.nmb(-1733858077), ComboBoxHelper.ComboCategory.None);
        }
        if (scoreCombo.Items.Count == 0)
        {
            ComboBoxHelper.LoadLookup(scoreCombo, ProfileStore.BuildListQuery(-1), StringTable.nmb(-1733939485), StringTable.nmb(-1733910451), ComboBoxHelper.ComboCategory.None);
        }
    }

    private void LoadLinkCandidates()
    {
        // Unlike the click handler, this always reloads, which is how the reload button refreshes
        // the list. The wait cursor covers the query.
        Cursor = Cursors.WaitCursor;
        ComboBoxHelper.LoadLookup(linkCandidateCombo.ComboBox, PageStore2.FormatNameOrder(StringTable.nmb(-1733908007), -1), StringTable.nmb(-1733877263), StringTable.nmb(-1733909403));
        Cursor = Cursors.Default;
    }

    private bool PrepareNewRecord()
    {
        // Starts from a reset record. The lookups are loaded before defaults are picked, because
        // selecting index 0 needs items.
        PageStore2.ResetPage(out currentPage);
        LoadGroupLookup();
        LoadLevelLookups();
        // These defaults match the designer's starting states: category checked and both dates
        // cleared.
        categoryCheck.Checked = true;
        sizeDatePicker.Checked = false;
        timestampDatePicker.Checked = false;
        // Each lookup defaults to its first item only when it has one, since index 0 on an empty
        // combo would throw.
        if (orderCombo.Items.Count > 0)
        {
            orderCombo.SelectedIndex = 0;
        }
        if (levelCombo.Items.Count > 0)
        {
            levelCombo.SelectedIndex = 0;
        }
        if (depthCombo.Items.Count > 0)
        {
            depthCombo.SelectedIndex = 0;
        }
        if (scoreCombo.Items.Count > 0)
        {
            scoreCombo.SelectedIndex = 0;
        }
        // A new record has no id yet, so neither the info panel nor the linked grid has anything
        // to show. Returning true always allows the add.
        infoGroup.Visible = false;
        linkedGroup.Visible = false;
        return true;
    }

    private void LoadRecord()
    {
        PageStore2.ResetPage(out currentPage);
        // Loads the record for the row focused in the browse grid.
        currentPage = PageStore2.LoadPage(GetFocusedRowId());
        LoadGroupLookup();
        // The group combo is selected through the string form of Flags, so its values must hold
        // that form.
        groupCombo.SelectedValue = currentPage.Flags.ToString();
        idTextBox.Text = currentPage.PageId.ToString();
        nameTextBox.Text = currentPage.Name;
        subtitleTextBox.Text = currentPage.Subtitle;
        // Each box is checked only when the stored field equals the StringTable value the grid
        // check editors also treat as checked; any other value, including null, leaves it
        // unchecked.
        categoryCheck.Checked = currentPage.Category == StringTable.nmb(-1733902992);
        templateCheck.Checked = currentPage.Template == StringTable.nmb(-1733902992);
        ownerCheck.Checked = currentPage.Owner == StringTable.nmb(-1733902992);
        DateTimePickerHelper.SetValueOrNone(sizeDatePicker, currentPage.Size);
        DateTimePickerHelper.SetValueOrNone(timestampDatePicker, currentPage.Timestamp);
        // A missing value gives an empty box, e.g. a null Quantity shows nothing and 5 shows "5".
        quantityTextBox.Text = currentPage.Quantity.HasValue ? currentPage.Quantity.Value.ToString() : null;
        weightTextBox.Text = currentPage.Weight.HasValue ? currentPage.Weight.Value.ToString() : null;
        // Lookups are loaded before SelectByValue so the saved values can be matched against
        // items.
        LoadLevelLookups();
        ComboBoxHelper.SelectByValue(orderCombo, currentPage.Order.ToString());
        ComboBoxHelper.SelectByValue(levelCombo, currentPage.Level.ToString());
        ComboBoxHelper.SelectByValue(depthCombo, currentPage.Depth.ToString());
        ComboBoxHelper.SelectByValue(scoreCombo, currentPage.Score.ToString());
        headlineTextBox.Text = currentPage.Headline;
        descriptionTextBox.Text = currentPage.Description;
        commentTextBox.Text = currentPage.Comment;
        noteTextBox.Text = currentPage.Note;
        // Both panels are hidden first, so an unknown kind shows neither and a known kind shows
        // exactly one.
        infoGroup.Visible = false;
        linkedGroup.Visible = false;
        if (pageKind == StringTable.nmb(-1733908007))
        {
            infoGroup.Visible = true;
            infoMessageLabel.Text = string.Empty;
            infoValue1TextBox.Text = string.Empty;
            infoValue2TextBox.Text = string.Empty;
            infoDateTextBox.Text = string.Empty;
            // The finally block runs even when the query throws, so the connection goes back
            // through CloseReader. The reader may still be null at that point.
            DbConnection connection = ConnectionPool.BorrowConnection();
            DbDataReader reader = null;
            try
            {
                reader = DataAccess.ExecuteReader3(PageStore2.FormatShortName(StringTable.nmb(-1733908007), currentPage.PageId), connection);
                // The fields are shown only when a row came back and the checked column is not
                // null; otherwise they stay empty and a message is shown instead.
                if (reader.Read() && !DataAccess.IsNull(reader, StringTable.nmb(-1733876295)))
                {
                    infoValue1TextBox.Text = reader[StringTable.nmb(-1733906448)].ToString();
                    infoValue2TextBox.Text = reader[StringTable.nmb(-1733906493)].ToString();
                    infoDateTextBox.Text = Clock.tll(reader[StringTable.nmb(-1733973451)].ToString());
                }
                else
                {
                    infoMessageLabel.Text = LocalizedResources.qdg();
                }
            }
            finally
            {
                DataAccess.CloseReader(connection, reader);
            }
        }
        else if (pageKind == StringTable.nmb(-1733909036))
        {
            linkedGroup.Visible = true;
            ReloadDetailGrid();
        }
    }

    private bool DeleteRecord()
    {
        // Returns the store's result, which the base class uses to decide whether the delete
        // succeeded.
        return PageStore2.DeletePage(GetFocusedRowId());
    }

    private bool SaveRecord()
    {
        // All fields are copied from the controls before any check, so a rejected save still
        // leaves currentPage holding the edited values.
        currentPage.Code = StringTable.nmb(-1733908781);
        currentPage.Kind = pageKind;
        currentPage.Name = nameTextBox.Text.Trim();
        currentPage.Subtitle = subtitleTextBox.Text.Trim();
        currentPage.Category = DataAccess.ToSqlBool(categoryCheck.Checked);
        currentPage.Template = DataAccess.ToSqlBool(templateCheck.Checked);
        currentPage.Owner = DataAccess.ToSqlBool(ownerCheck.Checked);
        currentPage.Size = DateTimePickerHelper.GetNullableValue(sizeDatePicker);
        currentPage.Timestamp = DateTimePickerHelper.GetNullableValue(timestampDatePicker);
        currentPage.Quantity = new int?(TextFormatter.tnq(quantityTextBox.Text));
        currentPage.Weight = DataAccess.ParseNullableDouble(weightTextBox.Text);
        currentPage.Headline = headlineTextBox.Text.Trim();
        currentPage.Description = descriptionTextBox.Text.Trim();
        currentPage.Comment = commentTextBox.Text.Trim();
        currentPage.Note = noteTextBox.Text.Trim();
        currentPage.Flags = ComboBoxHelper.GetSelectedIdOrDefault(groupCombo);
        // A group lookup result of -1 stops the save before anything is written, and returning
        // false keeps the editor open.
        if (currentPage.Flags == -1)
        {
            RecordStore.ReadDefault(0);
            return false;
        }
        currentPage.Order = ComboBoxHelper.GetSelectedIdOrDefault(orderCombo);
        currentPage.Level = ComboBoxHelper.GetSelectedIdOrDefault(levelCombo);
        currentPage.Depth = ComboBoxHelper.GetSelectedIdOrDefault(depthCombo);
        currentPage.Score = ComboBoxHelper.GetSelectedIdOrDefault(scoreCombo);
        // Any id other than -1 means another record already has this kind, name and subtitle, so
        // the save is refused.
        if (PageStore2.FindPageId(GetCurrentMode(), currentPage.PageId, currentPage.Kind, currentPage.Name, currentPage.Subtitle) != -1)
        {
            PageStore2.RenderTemplate(0, currentPage.Name, currentPage.Subtitle);
            return false;
        }
        if (GetCurrentMode() == EditMode.Add)
        {
            // The id returned by the store becomes the record's PageId, and it is used below to
            // focus the new row.
            currentPage.PageId = PageStore2.SavePage(currentPage);
        }
        else if (GetCurrentMode() == EditMode.Edit)
        {
            // In multi-row mode each selected row is reloaded from the store, and only fields
            // whose controls are enabled are overwritten. Name, subtitle, category, dates,
            // quantity and weight are never changed in this branch.
            if (MultiRowEdit)
            {
                for (int row = 0; row < mainView.RowCount; row++)
                {
                    if (mainView.IsRowSelected(row))
                    {
                        int id = GridHelper.GetCellInt(mainView, row, colId);
                        PageStore2.PageRecord page = PageStore2.LoadPage(id);
                        page.Code = StringTable.nmb(-1733908781);
                        if (templateCheck.Enabled)
                        {
                            page.Template = templateCheck.Checked ? StringTable.nmb(-1733902992) : StringTable.nmb(-1733903097);
                        }
                        if (ownerCheck.Enabled)
                        {
                            page.Owner = ownerCheck.Checked ? StringTable.nmb(-1733902992) : StringTable.nmb(-1733903097);
                        }
                        if (groupCombo.Enabled)
                        {
                            page.Flags = ComboBoxHelper.GetSelectedIdOrDefault(groupCombo);
                        }
                        if (orderCombo.Enabled)
                        {
                            page.Order = ComboBoxHelper.GetSelectedIdOrDefault(orderCombo);
                        }
                        if (levelCombo.Enabled)
                        {
                            page.Level = ComboBoxHelper.GetSelectedIdOrDefault(levelCombo);
                        }
                        if (depthCombo.Enabled)
                        {
                            page.Depth = ComboBoxHelper.GetSelectedIdOrDefault(depthCombo);
                        }
                        if (scoreCombo.Enabled)
                        {
                            page.Score = ComboBoxHelper.GetSelectedIdOrDefault(scoreCombo);
                        }
                        if (headlineTextBox.Enabled)
                        {
                            page.Headline = headlineTextBox.Text.Trim();
                        }
                        if (descriptionTextBox.Enabled)
                        {
                            page.Description = descriptionTextBox.Text.Trim();
                        }
                        if (commentTextBox.Enabled)
                        {
                            page.Comment = commentTextBox.Text.Trim();
                        }
                        if (noteTextBox.Enabled)
                        {
                            page.Note = noteTextBox.Text.Trim();
                        }
                        PageStore2.UpdatePage(page);
                    }
                }
            }
            else
            {
                PageStore2.UpdatePage(currentPage);
            }
            RecordRepository18.IsNameAvailable(currentPage.Category, currentPage.PageId);
        }
        // The base class is told which row to focus. After that currentPage no longer carries the
        // saved id.
        this.SetCurrentRowId(currentPage.PageId);
        currentPage.PageId = -1;
        return true;
    }

    private void SetStatusForSelected(bool status)
    {
        Cursor = Cursors.WaitCursor;
        for (int row = 0; row < mainView.RowCount; row++)
        {
            if (mainView.IsRowSelected(row))
            {
                // A cell that cannot be read yields id -1, which is passed on to the store as is.
                int id = GridHelper.GetCellIntOrDefault(mainView, row, colId, -1);
                if (PageStore2.ReplaceKeyword(id, BoolConverter.ToFlag(status)))
                {
                    // The grid cell is only changed when the store reports success, so the display
                    // shows only writes that succeeded, without a full reload.
                    mainView.SetRowCellValue(row, colStatus, BoolConverter.ToFlag(status));
                }
            }
        }
        Cursor = Cursors.Default;
    }

    private void OnMarkClick(object sender, EventArgs e)
    {
        this.SetStatusForSelected(true);
    }

    private void OnUnmarkClick(object sender, EventArgs e)
    {
        this.SetStatusForSelected(false);
    }

    private void OnOpenHeadlineClick(object sender, EventArgs e)
    {
        // Hands the box's text as typed to the browser helper.
        NetworkHelper.OpenInBrowser(headlineTextBox.Text);
    }

    private void OnOpenDescriptionClick(object sender, EventArgs e)
    {
        // Same as the headline button, but for the description box.
        NetworkHelper.OpenInBrowser(descriptionTextBox.Text);
    }

    private void OnEditGroupClick(object sender, EventArgs e)
    {
        // Convert.ToInt32 turns a null selection into 0. The editor opens in browse mode on that
        // id, and only OK copies the chosen row back into the combo.
        int id = Convert.ToInt32(groupCombo.SelectedValue);
        RecordEditorForm editor = new RecordEditorForm(EditMode.Browse, id);
        if (editor.ShowDialog() == DialogResult.OK)
        {
            id = editor.GetFocusedRowId();
            groupCombo.SelectedValue = id;
        }
        editor.Dispose();
    }

    private void OnReloadCandidatesClick(object sender, EventArgs e)
    {
        LoadLinkCandidates();
    }

    private void OnLinkCandidateComboClick(object sender, EventArgs e)
    {
        // Candidates are loaded lazily on the first click; later clicks keep the list until reload
        // is pressed.
        if (linkCandidateCombo.ComboBox.Items.Count == 0)
        {
            LoadLinkCandidates();
        }
    }

    private void OnAddLinkClick(object sender, EventArgs e)
    {
        // Does nothing until a candidate is selected.
        if (linkCandidateCombo.ComboBox.SelectedValue == null)
        {
            return;
        }
        PageStore2.ChangeRecord change;
        PageStore2.ResetChange(out change);
        // The new change record pairs the current page id with the chosen candidate's value, and
        // the grid is reloaded so the new link appears.
        change.Bucket = currentPage.PageId;
        change.Ordinal = TextFormatter.tnq(linkCandidateCombo.ComboBox.SelectedValue.ToString());
        PageStore2.AddChangeRecord(change);
        ReloadDetailGrid();
    }

    private void OnSortLinkClick(object sender, EventArgs e)
    {
        int pageId = currentPage.PageId;
        // Passes the current page and the focused linked row to the store, then reloads so the
        // grid shows the stored order.
        int linkedId = GridHelper.GetFocusedCellInt(linkedView, linkedColId);
        PageStore2.SetPageSortOrder(pageId, linkedId);
        ReloadDetailGrid();
    }
}
