/*
 * Runs a dialog with three read-only grids: an available list, a master list, and an assigned list
 * that shows only the rows tied to the focused master row. Loading the form triggers a refresh.
 * The refresh fills the available and master grids and then runs the master focused-row handler,
 * which reloads the assigned grid and sets which toolbar buttons are enabled. Add and remove read
 * the focused master key and the focused available or assigned key, pass them to RecordGateway4,
 * then reload the assigned grid. Other toolbar buttons open editor dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class MasterDetailForm : ButtonDialog
{
    public MasterDetailForm()
    {
        //
        // The InitializeComponent() call is required for Windows Forms designer support.
        //
        InitializeComponent();
        this.aet(this);
    }

    #region Override
    /// <summary>
    /// Disposes the designer container only when called with disposing true; base disposal runs in
    /// both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Form Events
    void MsUserModuleLoad(object sender, EventArgs e)
    {
        this.aet(this.Name);
        // Refreshes with null event args, which the refresh path never reads.
        _1ToolStripButtonRefreshClick(this, null);
    }
    void MsUserModuleFormClosing(object sender, FormClosingEventArgs e)
    {
    }
    #endregion

    #region 数据加载
    void _2_UserInfo()
    {
        availableGrid.DataSource = DataAccess.FillDataSet(PageStore2.FormatPathSegment(StringTable.nmb(-1733850086), -1, -1), StringTable.nmb(-1734072865));
        // Indexing Tables[0] requires FillDataSet to return at least one table; an empty DataSet
        // throws here.
        availableGrid.DataMember = ((DataSet) availableGrid.DataSource).Tables[0].TableName;
    }
    void _1_MasterInfo()
    {
        masterGrid.DataSource = DataAccess.FillDataSet(RecordGateway4.FormatKey(StringTable.nmb(-1733909036)), StringTable.nmb(-1734073098));
        masterGrid.DataMember = ((DataSet) masterGrid.DataSource).Tables[0].TableName;
    }
    #endregion

    #region 外键表
    /// <summary>
    /// Also called directly with null args from add, remove and refresh; e is never read. Reloads
    /// the assigned grid for whatever key is focused, including -1 when none is.
    /// </summary>
    void HeadMasterViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        int i = GridHelper.GetFocusedCellInt(masterView, masterCodeColumn);
        DetailView(i);
        ToolBarEnabled();
    }
    void HeadMasterViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // Only the label column's text is replaced, and null values are skipped. The column sorts
        // by display text, so its order follows the localized label.
        if (e.Column == masterLabelColumn && e.Value!=null)
        {
            e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());
        }
    }
    void DetailView(int i)
    {
        assignedGrid.DataSource = DataAccess.FillDataSet(RecordGateway4.BuildRangeFilter(i), StringTable.nmb(-1734156110));
        assignedGrid.DataMember = ((DataSet) assignedGrid.DataSource).Tables[0].TableName;
    }
    void ToolBarEnabled()
    {
        // Add needs a row in both the available and the master grid; remove needs a row in both
        // the master and the assigned grid. For example, an empty assigned grid disables remove.
        addButton.Enabled = !availableView.IsEmpty && !masterView.IsEmpty;
        removeButton.Enabled = !masterView.IsEmpty && !assignedView.IsEmpty;
    }
    #endregion

    #region 添加按钮
    void AvailableViewDoubleClick(object sender, EventArgs e)
    {
        _2ToolStripButtonAddClick(this, null);
    }
    void AssignedViewDoubleClick(object sender, EventArgs e)
    {
        _2_2ToolStripButtonDeleteClick(this, null);
    }
    void _2ToolStripButtonAddClick(object sender, EventArgs e)
    {
        int j = GridHelper.GetFocusedCellInt(masterView, masterCodeColumn);
        int k = GridHelper.GetFocusedCellInt(availableView, availableCodeColumn);
        // -1 is treated as no focused row, so nothing is written and the grids stay as they are.
        if(j==-1 || k==-1)
        {
            return;
        }
        RecordGateway4.SummaryData tValue;
        // The summary is reset before its fields are set. Slot takes the master key and Group
        // takes the available key.
        RecordGateway4.ResetSummary(out tValue);
        tValue.Sequence = -1;
        tValue.Label = StringTable.nmb(-1733908601);
        tValue.Name = StringTable.nmb(-1733908781);
        tValue.Reference = StringTable.nmb(-1733909036);
        tValue.TypeName = StringTable.nmb(-1733902992);
        tValue.Slot = j;
        tValue.Group = k;
        RecordGateway4.SaveSummary(tValue);
        // Reloads the assigned grid first so the new row exists, then focuses the row whose code
        // column shows k.
        HeadMasterViewFocusedRowChanged(sender, null);
        assignedView.FocusedRowHandle = assignedView.LocateByDisplayText(0, assignedCodeColumn, k.ToString());
        ToolBarEnabled();
    }
    void _2_2ToolStripButtonDeleteClick(object sender, EventArgs e)
    {
        int j = GridHelper.GetFocusedCellInt(masterView, masterCodeColumn);
        int k = GridHelper.GetFocusedCellInt(assignedView, assignedCodeColumn);
        if (j == -1 || k == -1)
        {
            return;
        }
        // Keys are passed in the order assigned key, then master key.
        RecordGateway4.RecordExists(StringTable.nmb(-1733909036), k, j);
        HeadMasterViewFocusedRowChanged(sender, null);
        ToolBarEnabled();
    }
    void _1ToolStripButtonAddClick(object sender, EventArgs e)
    {
        RecordEditForm4.ShowEditor(DataAccess.EditMode.Add, StringTable.nmb(-1733908007), -1);
    }
    void Group_KeyMenuClick(object sender, EventArgs e)
    {
        RecordEditForm4.ShowEditor(DataAccess.EditMode.Add, StringTable.nmb(-1733909036), -1);
    }
    void MsUserClick(object sender, EventArgs e)
    {
        RecordEditForm3 form = new RecordEditForm3();
        form.ShowDialog();
        // The form is disposed explicitly because a form shown with ShowDialog is not disposed
        // when it closes.
        form.Dispose();
    }
    void _1ToolStripButtonRefreshClick(object sender, EventArgs e)
    {
        // The available and master grids load first. Then the assigned grid is reloaded for the
        // new master focus, and the toolbar state is set last because it reads all three views.
        _2_UserInfo();
        _1_MasterInfo();
        HeadMasterViewFocusedRowChanged(sender, null);
        ToolBarEnabled();
    }
    #endregion

    #region Designer
    private IContainer components;
    private ToolStrip toolStrip;
    private ToolStripButton addButton;
    private ToolStripButton removeButton;
    private Panel mainPanel;
    private SplitContainer splitContainer;
    private GroupControl assignedGroup;
    private GridControl assignedGrid;
    private GridView assignedView;
    /// <summary>
    /// Bound to the same field as availableCodeColumn, so the key used on add is the value located
    /// after the reload.
    /// </summary>
    private GridColumn assignedCodeColumn;
    private GridColumn assignedNameColumn;
    private GridColumn assignedTitleColumn;
    private GridColumn assignedNoteColumn;
    private GroupControl masterGroup;
    private GridControl masterGrid;
    private GridView masterView;
    /// <summary>
    /// Supplies the master key read by add, remove and the focused-row reload.
    /// </summary>
    private GridColumn masterCodeColumn;
    private GridColumn masterNameColumn;
    private GridColumn masterTitleColumn;
    private GridColumn masterNoteColumn;
    private GroupControl availableGroup;
    private GridControl availableGrid;
    private GridView availableView;
    private GridColumn availableCodeColumn;
    private GridColumn availableKindColumn;
    private GridColumn availableNameColumn;
    private GridColumn availableTitleColumn;
    private GridColumn availableInfoColumn;
    private GridColumn availableNoteColumn;
    private GridColumn availableFlagColumn;
    private RepositoryItemCheckEdit flagCheckEdit;
    private GridColumn availableExtraColumn;
    private GridColumn masterExtraColumn;
    private GridColumn assignedExtraColumn;
    private ToolStripSeparator separator1;
    private ToolStripButton editFirstButton;
    private ToolStripButton openDialogButton;
    private GridColumn masterLabelColumn;
    private ToolStripSeparator separator2;
    private ToolStripButton refreshButton;
    private ToolStripButton editSecondButton;

    /// <summary>
    /// Wires the toolbar buttons, the double-click on the available and assigned grids, and the
    /// master view's focus and display-text events. Columns are not auto-populated, so only the
    /// columns declared here appear.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MasterDetailForm));
        this.toolStrip = new ToolStrip();
        this.addButton = new ToolStripButton();
        this.removeButton = new ToolStripButton();
        this.separator1 = new ToolStripSeparator();
        this.editFirstButton = new ToolStripButton();
        this.openDialogButton = new ToolStripButton();
        this.separator2 = new ToolStripSeparator();
        this.refreshButton = new ToolStripButton();
        this.mainPanel = new Panel();
        this.splitContainer = new SplitContainer();
        this.availableGroup = new GroupControl();
        this.availableGrid = new GridControl();
        this.availableView = new GridView();
        this.availableCodeColumn = new GridColumn();
        this.availableKindColumn = new GridColumn();
        this.availableNameColumn = new GridColumn();
        this.availableTitleColumn = new GridColumn();
        this.availableInfoColumn = new GridColumn();
        this.availableFlagColumn = new GridColumn();
        this.flagCheckEdit = new RepositoryItemCheckEdit();
        this.availableNoteColumn = new GridColumn();
        this.availableExtraColumn = new GridColumn();
        this.assignedGroup = new GroupControl();
        this.assignedGrid = new GridControl();
        this.assignedView = new GridView();
        this.assignedCodeColumn = new GridColumn();
        this.assignedNameColumn = new GridColumn();
        this.assignedTitleColumn = new GridColumn();
        this.assignedNoteColumn = new GridColumn();
        this.assignedExtraColumn = new GridColumn();
        this.masterGroup = new GroupControl();
        this.masterGrid = new GridControl();
        this.masterView = new GridView();
        this.masterCodeColumn = new GridColumn();
        this.masterLabelColumn = new GridColumn();
        this.masterNameColumn = new GridColumn();
        this.masterTitleColumn = new GridColumn();
        this.masterNoteColumn = new GridColumn();
        this.masterExtraColumn = new GridColumn();
        this.editSecondButton = new ToolStripButton();
        this.toolStrip.SuspendLayout();
        this.mainPanel.SuspendLayout();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        ((ISupportInitialize)(this.availableGroup)).BeginInit();
        this.availableGroup.SuspendLayout();
        ((ISupportInitialize)(this.availableGrid)).BeginInit();
        ((ISupportInitialize)(this.availableView)).BeginInit();
        ((ISupportInitialize)(this.flagCheckEdit)).BeginInit();
        ((ISupportInitialize)(this.assignedGroup)).BeginInit();
        this.assignedGroup.SuspendLayout();
        ((ISupportInitialize)(this.assignedGrid)).BeginInit();
        ((ISupportInitialize)(this.assignedView)).BeginInit();
        ((ISupportInitialize)(this.masterGroup)).BeginInit();
        this.masterGroup.SuspendLayout();
        ((ISupportInitialize)(this.masterGrid)).BeginInit();
        ((ISupportInitialize)(this.masterView)).BeginInit();
        this.SuspendLayout();
        //
        // okButton
        //
        resources.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
        //
        // cancelButton
        //
        this.cancelButton.DialogResult = DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
        //
        // helpButton
        //
        resources.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
        //
        // toolStrip
        //
        this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.addButton,
            this.removeButton,
            this.separator1,
            this.editFirstButton,
            this.editSecondButton,
            this.openDialogButton,
            this.separator2,
            this.refreshButton});
        resources.ApplyResources(this.toolStrip, StringTable.nmb(-1733922068));
        this.toolStrip.Name = StringTable.nmb(-1733922068);
        //
        // addButton
        //
        this.addButton.Image = LocalizedResources.LocalizedBitmap20();
        resources.ApplyResources(this.addButton, StringTable.nmb(-1734156159));
        this.addButton.Name = StringTable.nmb(-1734156159);
        this.addButton.Click += new EventHandler(this._2ToolStripButtonAddClick);
        //
        // removeButton
        //
        this.removeButton.BackColor = Color.Transparent;
        this.removeButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.removeButton, StringTable.nmb(-1734156033));
        this.removeButton.Name = StringTable.nmb(-1734156033);
        this.removeButton.Click += new EventHandler(this._2_2ToolStripButtonDeleteClick);
        //
        // separator1
        //
        this.separator1.Name = StringTable.nmb(-1733924087);
        resources.ApplyResources(this.separator1, StringTable.nmb(-1733924087));
        //
        // editFirstButton
        //
        this.editFirstButton.Image = LocalizedResources.uuu();
        resources.ApplyResources(this.editFirstButton, StringTable.nmb(-1734156242));
        this.editFirstButton.Name = StringTable.nmb(-1734156242);
        this.editFirstButton.Click += new EventHandler(this._1ToolStripButtonAddClick);
        //
        // openDialogButton
        //
        this.openDialogButton.Image = LocalizedResources.LoadImage099();
        resources.ApplyResources(this.openDialogButton, StringTable.nmb(-1734156279));
        this.openDialogButton.Name = StringTable.nmb(-1734156279);
        this.openDialogButton.Click += new EventHandler(this.MsUserClick);
        //
        // separator2
        //
        this.separator2.Name = StringTable.nmb(-1733849435);
        resources.ApplyResources(this.separator2, StringTable.nmb(-1733849435));
        //
        // refreshButton
        //
        this.refreshButton.Image = LocalizedResources.LocalizedBitmap25();
        resources.ApplyResources(this.refreshButton, StringTable.nmb(-1733972846));
        this.refreshButton.Name = StringTable.nmb(-1733972846);
        this.refreshButton.Click += new EventHandler(this._1ToolStripButtonRefreshClick);
        //
        // mainPanel
        //
        this.mainPanel.Controls.Add(this.splitContainer);
        this.mainPanel.Controls.Add(this.toolStrip);
        resources.ApplyResources(this.mainPanel, StringTable.nmb(-1733911858));
        this.mainPanel.Name = StringTable.nmb(-1733911858);
        //
        // splitContainer
        //
        resources.ApplyResources(this.splitContainer, StringTable.nmb(-1734156178));
        this.splitContainer.Name = StringTable.nmb(-1734156178);
        this.splitContainer.Panel1.Controls.Add(this.availableGroup);
        this.splitContainer.Panel2.Controls.Add(this.assignedGroup);
        this.splitContainer.Panel2.Controls.Add(this.masterGroup);
        //
        // availableGroup
        //
        this.availableGroup.AppearanceCaption.Font = new Font(StringTable.nmb(-1733969571), 8.25F, FontStyle.Bold);
        this.availableGroup.AppearanceCaption.Options.UseFont = true;
        this.availableGroup.Controls.Add(this.availableGrid);
        resources.ApplyResources(this.availableGroup, StringTable.nmb(-1734156222));
        this.availableGroup.FireScrollEventOnMouseWheel = true;
        this.availableGroup.Name = StringTable.nmb(-1734156222);
        //
        // availableGrid
        //
        resources.ApplyResources(this.availableGrid, StringTable.nmb(-1734155346));
        this.availableGrid.MainView = this.availableView;
        this.availableGrid.Name = StringTable.nmb(-1734155346);
        this.availableGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.flagCheckEdit});
        this.availableGrid.ViewCollection.AddRange(new BaseView[] {
            this.availableView});
        //
        // availableView
        //
        this.availableView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.availableView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.availableView.Appearance.FocusedCell.Options.UseFont = true;
        this.availableView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.availableView.Appearance.FocusedCell.Options.UseImage = true;
        this.availableView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.availableView.Columns.AddRange(new GridColumn[] {
            this.availableCodeColumn,
            this.availableKindColumn,
            this.availableNameColumn,
            this.availableTitleColumn,
            this.availableInfoColumn,
            this.availableFlagColumn,
            this.availableNoteColumn,
            this.availableExtraColumn});
        this.availableView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.availableView.GridControl = this.availableGrid;
        this.availableView.Name = StringTable.nmb(-1734155339);
        this.availableView.OptionsBehavior.AutoPopulateColumns = false;
        this.availableView.OptionsBehavior.Editable = false;
        this.availableView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        this.availableView.OptionsLayout.Columns.StoreAppearance = true;
        this.availableView.OptionsView.ColumnAutoWidth = false;
        this.availableView.OptionsView.EnableAppearanceEvenRow = true;
        this.availableView.OptionsView.EnableAppearanceOddRow = true;
        this.availableView.RowSeparatorHeight = 3;
        this.availableView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.availableKindColumn, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.availableNameColumn, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.availableTitleColumn, ColumnSortOrder.Ascending)});
        this.availableView.DoubleClick += new EventHandler(this.AvailableViewDoubleClick);
        //
        // availableCodeColumn
        //
        resources.ApplyResources(this.availableCodeColumn, StringTable.nmb(-1734155363));
        this.availableCodeColumn.FieldName = StringTable.nmb(-1733877263);
        this.availableCodeColumn.Name = StringTable.nmb(-1734155363);
        this.availableCodeColumn.OptionsColumn.AllowEdit = false;
        this.availableCodeColumn.OptionsColumn.AllowFocus = false;
        this.availableCodeColumn.OptionsColumn.ReadOnly = true;
        //
        // availableKindColumn
        //
        resources.ApplyResources(this.availableKindColumn, StringTable.nmb(-1734155275));
        this.availableKindColumn.FieldName = StringTable.nmb(-1733928519);
        this.availableKindColumn.Name = StringTable.nmb(-1734155275);
        this.availableKindColumn.OptionsColumn.AllowEdit = false;
        this.availableKindColumn.OptionsColumn.AllowFocus = false;
        this.availableKindColumn.OptionsColumn.ReadOnly = true;
        this.availableKindColumn.SortMode = ColumnSortMode.Value;
        //
        // availableNameColumn
        //
        resources.ApplyResources(this.availableNameColumn, StringTable.nmb(-1734155473));
        this.availableNameColumn.FieldName = StringTable.nmb(-1733909403);
        this.availableNameColumn.Name = StringTable.nmb(-1734155473);
        this.availableNameColumn.OptionsColumn.AllowEdit = false;
        this.availableNameColumn.OptionsColumn.AllowFocus = false;
        this.availableNameColumn.OptionsColumn.ReadOnly = true;
        //
        // availableTitleColumn
        //
        resources.ApplyResources(this.availableTitleColumn, StringTable.nmb(-1734155519));
        this.availableTitleColumn.FieldName = StringTable.nmb(-1733909429);
        this.availableTitleColumn.Name = StringTable.nmb(-1734155519);
        this.availableTitleColumn.OptionsColumn.AllowEdit = false;
        this.availableTitleColumn.OptionsColumn.AllowFocus = false;
        this.availableTitleColumn.OptionsColumn.ReadOnly = true;
        //
        // availableInfoColumn
        //
        resources.ApplyResources(this.availableInfoColumn, StringTable.nmb(-1734155394));
        this.availableInfoColumn.FieldName = StringTable.nmb(-1733857373);
        this.availableInfoColumn.Name = StringTable.nmb(-1734155394);
        this.availableInfoColumn.OptionsColumn.AllowEdit = false;
        this.availableInfoColumn.OptionsColumn.AllowFocus = false;
        this.availableInfoColumn.OptionsColumn.ReadOnly = true;
        //
        // availableFlagColumn
        //
        resources.ApplyResources(this.availableFlagColumn, StringTable.nmb(-1734155434));
        this.availableFlagColumn.ColumnEdit = this.flagCheckEdit;
        this.availableFlagColumn.FieldName = StringTable.nmb(-1733877229);
        this.availableFlagColumn.Name = StringTable.nmb(-1734155434);
        this.availableFlagColumn.OptionsColumn.AllowEdit = false;
        this.availableFlagColumn.OptionsColumn.AllowFocus = false;
        this.availableFlagColumn.OptionsColumn.ReadOnly = true;
        //
        // flagCheckEdit
        //
        resources.ApplyResources(this.flagCheckEdit, StringTable.nmb(-1733869784));
        this.flagCheckEdit.Name = StringTable.nmb(-1733869784);
        this.flagCheckEdit.ReadOnly = true;
        this.flagCheckEdit.ValueChecked = StringTable.nmb(-1733902992);
        this.flagCheckEdit.ValueUnchecked = StringTable.nmb(-1733903097);
        //
        // availableNoteColumn
        //
        resources.ApplyResources(this.availableNoteColumn, StringTable.nmb(-1734155635));
        this.availableNoteColumn.FieldName = StringTable.nmb(-1733912303);
        this.availableNoteColumn.Name = StringTable.nmb(-1734155635);
        this.availableNoteColumn.OptionsColumn.AllowEdit = false;
        this.availableNoteColumn.OptionsColumn.AllowFocus = false;
        this.availableNoteColumn.OptionsColumn.ReadOnly = true;
        //
        // availableExtraColumn
        //
        resources.ApplyResources(this.availableExtraColumn, StringTable.nmb(-1734155545));
        this.availableExtraColumn.FieldName = StringTable.nmb(-1733886080);
        this.availableExtraColumn.Name = StringTable.nmb(-1734155545);
        this.availableExtraColumn.OptionsColumn.AllowEdit = false;
        this.availableExtraColumn.OptionsColumn.AllowFocus = false;
        this.availableExtraColumn.OptionsColumn.ReadOnly = true;
        //
        // assignedGroup
        //
        this.assignedGroup.AppearanceCaption.Font = new Font(StringTable.nmb(-1733969571), 8.25F, FontStyle.Bold);
        this.assignedGroup.AppearanceCaption.Options.UseFont = true;
        this.assignedGroup.Controls.Add(this.assignedGrid);
        resources.ApplyResources(this.assignedGroup, StringTable.nmb(-1734155579));
        this.assignedGroup.FireScrollEventOnMouseWheel = true;
        this.assignedGroup.Name = StringTable.nmb(-1734155579);
        //
        // assignedGrid
        //
        resources.ApplyResources(this.assignedGrid, StringTable.nmb(-1734155714));
        this.assignedGrid.MainView = this.assignedView;
        this.assignedGrid.Name = StringTable.nmb(-1734155714);
        this.assignedGrid.ViewCollection.AddRange(new BaseView[] {
            this.assignedView});
        //
        // assignedView
        //
        this.assignedView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.assignedView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.assignedView.Appearance.FocusedCell.Options.UseFont = true;
        this.assignedView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.assignedView.Appearance.FocusedCell.Options.UseImage = true;
        this.assignedView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.assignedView.Columns.AddRange(new GridColumn[] {
            this.assignedCodeColumn,
            this.assignedNameColumn,
            this.assignedTitleColumn,
            this.assignedNoteColumn,
            this.assignedExtraColumn});
        this.assignedView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.assignedView.GridControl = this.assignedGrid;
        this.assignedView.Name = StringTable.nmb(-1734155758);
        this.assignedView.OptionsBehavior.AutoPopulateColumns = false;
        this.assignedView.OptionsBehavior.Editable = false;
        this.assignedView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        this.assignedView.OptionsView.ColumnAutoWidth = false;
        this.assignedView.OptionsView.EnableAppearanceEvenRow = true;
        this.assignedView.OptionsView.EnableAppearanceOddRow = true;
        this.assignedView.RowSeparatorHeight = 3;
        this.assignedView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.assignedNameColumn, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.assignedTitleColumn, ColumnSortOrder.Ascending)});
        this.assignedView.DoubleClick += new EventHandler(this.AssignedViewDoubleClick);
        //
        // assignedCodeColumn
        //
        resources.ApplyResources(this.assignedCodeColumn, StringTable.nmb(-1734155661));
        this.assignedCodeColumn.FieldName = StringTable.nmb(-1733877263);
        this.assignedCodeColumn.Name = StringTable.nmb(-1734155661);
        this.assignedCodeColumn.OptionsColumn.AllowEdit = false;
        this.assignedCodeColumn.OptionsColumn.AllowFocus = false;
        this.assignedCodeColumn.OptionsColumn.ReadOnly = true;
        //
        // assignedNameColumn
        //
        resources.ApplyResources(this.assignedNameColumn, StringTable.nmb(-1734156896));
        this.assignedNameColumn.FieldName = StringTable.nmb(-1733909403);
        this.assignedNameColumn.Name = StringTable.nmb(-1734156896);
        this.assignedNameColumn.OptionsColumn.AllowEdit = false;
        this.assignedNameColumn.OptionsColumn.AllowFocus = false;
        this.assignedNameColumn.OptionsColumn.ReadOnly = true;
        //
        // assignedTitleColumn
        //
        resources.ApplyResources(this.assignedTitleColumn, StringTable.nmb(-1734156909));
        this.assignedTitleColumn.FieldName = StringTable.nmb(-1733909429);
        this.assignedTitleColumn.Name = StringTable.nmb(-1734156909);
        this.assignedTitleColumn.OptionsColumn.AllowEdit = false;
        this.assignedTitleColumn.OptionsColumn.AllowFocus = false;
        this.assignedTitleColumn.OptionsColumn.ReadOnly = true;
        //
        // assignedNoteColumn
        //
        resources.ApplyResources(this.assignedNoteColumn, StringTable.nmb(-1734156863));
        this.assignedNoteColumn.FieldName = StringTable.nmb(-1733912303);
        this.assignedNoteColumn.Name = StringTable.nmb(-1734156863);
        this.assignedNoteColumn.OptionsColumn.AllowEdit = false;
        this.assignedNoteColumn.OptionsColumn.AllowFocus = false;
        this.assignedNoteColumn.OptionsColumn.ReadOnly = true;
        //
        // assignedExtraColumn
        //
        resources.ApplyResources(this.assignedExtraColumn, StringTable.nmb(-1734157008));
        this.assignedExtraColumn.FieldName = StringTable.nmb(-1733886080);
        this.assignedExtraColumn.Name = StringTable.nmb(-1734157008);
        this.assignedExtraColumn.OptionsColumn.AllowEdit = false;
        this.assignedExtraColumn.OptionsColumn.AllowFocus = false;
        this.assignedExtraColumn.OptionsColumn.ReadOnly = true;
        //
        // masterGroup
        //
        resources.ApplyResources(this.masterGroup, StringTable.nmb(-1734156945));
        this.masterGroup.AppearanceCaption.Font = new Font(StringTable.nmb(-1733969571), 8.25F, FontStyle.Bold);
        this.masterGroup.AppearanceCaption.Options.UseFont = true;
        this.masterGroup.Controls.Add(this.masterGrid);
        this.masterGroup.FireScrollEventOnMouseWheel = true;
        this.masterGroup.Name = StringTable.nmb(-1734156945);
        //
        // masterGrid
        //
        resources.ApplyResources(this.masterGrid, StringTable.nmb(-1734156983));
        this.masterGrid.MainView = this.masterView;
        this.masterGrid.Name = StringTable.nmb(-1734156983);
        this.masterGrid.ViewCollection.AddRange(new BaseView[] {
            this.masterView});
        //
        // masterView
        //
        this.masterView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.masterView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.masterView.Appearance.FocusedCell.Options.UseFont = true;
        this.masterView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.masterView.Appearance.FocusedCell.Options.UseImage = true;
        this.masterView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.masterView.Columns.AddRange(new GridColumn[] {
            this.masterCodeColumn,
            this.masterLabelColumn,
            this.masterNameColumn,
            this.masterTitleColumn,
            this.masterNoteColumn,
            this.masterExtraColumn});
        this.masterView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.masterView.GridControl = this.masterGrid;
        this.masterView.Name = StringTable.nmb(-1734157142);
        this.masterView.OptionsBehavior.AutoPopulateColumns = false;
        this.masterView.OptionsBehavior.Editable = false;
        this.masterView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        this.masterView.OptionsView.ColumnAutoWidth = false;
        this.masterView.OptionsView.EnableAppearanceEvenRow = true;
        this.masterView.OptionsView.EnableAppearanceOddRow = true;
        this.masterView.RowSeparatorHeight = 3;
        this.masterView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.masterNameColumn, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.masterTitleColumn, ColumnSortOrder.Ascending)});
        this.masterView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.HeadMasterViewFocusedRowChanged);
        this.masterView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.HeadMasterViewCustomColumnDisplayText);
        //
        // masterCodeColumn
        //
        resources.ApplyResources(this.masterCodeColumn, StringTable.nmb(-1734157136));
        this.masterCodeColumn.FieldName = StringTable.nmb(-1734048596);
        this.masterCodeColumn.Name = StringTable.nmb(-1734157136);
        this.masterCodeColumn.OptionsColumn.AllowEdit = false;
        this.masterCodeColumn.OptionsColumn.AllowFocus = false;
        this.masterCodeColumn.OptionsColumn.ReadOnly = true;
        //
        // masterLabelColumn
        //
        resources.ApplyResources(this.masterLabelColumn, StringTable.nmb(-1734157080));
        this.masterLabelColumn.FieldName = StringTable.nmb(-1733833407);
        this.masterLabelColumn.Name = StringTable.nmb(-1734157080);
        this.masterLabelColumn.OptionsColumn.AllowEdit = false;
        this.masterLabelColumn.OptionsColumn.AllowFocus = false;
        this.masterLabelColumn.OptionsColumn.ReadOnly = true;
        this.masterLabelColumn.SortMode = ColumnSortMode.DisplayText;
        //
        // masterNameColumn
        //
        resources.ApplyResources(this.masterNameColumn, StringTable.nmb(-1734157105));
        this.masterNameColumn.FieldName = StringTable.nmb(-1734048679);
        this.masterNameColumn.Name = StringTable.nmb(-1734157105);
        this.masterNameColumn.OptionsColumn.AllowEdit = false;
        this.masterNameColumn.OptionsColumn.AllowFocus = false;
        this.masterNameColumn.OptionsColumn.ReadOnly = true;
        //
        // masterTitleColumn
        //
        resources.ApplyResources(this.masterTitleColumn, StringTable.nmb(-1734157273));
        this.masterTitleColumn.FieldName = StringTable.nmb(-1734047768);
        this.masterTitleColumn.Name = StringTable.nmb(-1734157273);
        this.masterTitleColumn.OptionsColumn.AllowEdit = false;
        this.masterTitleColumn.OptionsColumn.AllowFocus = false;
        this.masterTitleColumn.OptionsColumn.ReadOnly = true;
        //
        // masterNoteColumn
        //
        resources.ApplyResources(this.masterNoteColumn, StringTable.nmb(-1734157294));
        this.masterNoteColumn.FieldName = StringTable.nmb(-1733912303);
        this.masterNoteColumn.Name = StringTable.nmb(-1734157294);
        this.masterNoteColumn.OptionsColumn.AllowEdit = false;
        this.masterNoteColumn.OptionsColumn.AllowFocus = false;
        this.masterNoteColumn.OptionsColumn.ReadOnly = true;
        //
        // masterExtraColumn
        //
        resources.ApplyResources(this.masterExtraColumn, StringTable.nmb(-1734157238));
        this.masterExtraColumn.FieldName = StringTable.nmb(-1733886080);
        this.masterExtraColumn.Name = StringTable.nmb(-1734157238);
        this.masterExtraColumn.OptionsColumn.AllowEdit = false;
        this.masterExtraColumn.OptionsColumn.AllowFocus = false;
        this.masterExtraColumn.OptionsColumn.ReadOnly = true;
        //
        // editSecondButton
        //
        this.editSecondButton.Image = LocalizedResources.uuy();
        resources.ApplyResources(this.editSecondButton, StringTable.nmb(-1734156370));
        this.editSecondButton.Name = StringTable.nmb(-1734156370);
        this.editSecondButton.Click += new EventHandler(this.Group_KeyMenuClick);
        //
        // MasterDetailForm
        //
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.mainPanel);
        this.Name = StringTable.nmb(-1734156407);
        this.FormClosing += new FormClosingEventHandler(this.MsUserModuleFormClosing);
        this.Load += new EventHandler(this.MsUserModuleLoad);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.Controls.SetChildIndex(this.mainPanel, 0);
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.ResumeLayout(false);
        ((ISupportInitialize)(this.availableGroup)).EndInit();
        this.availableGroup.ResumeLayout(false);
        ((ISupportInitialize)(this.availableGrid)).EndInit();
        ((ISupportInitialize)(this.availableView)).EndInit();
        ((ISupportInitialize)(this.flagCheckEdit)).EndInit();
        ((ISupportInitialize)(this.assignedGroup)).EndInit();
        this.assignedGroup.ResumeLayout(false);
        ((ISupportInitialize)(this.assignedGrid)).EndInit();
        ((ISupportInitialize)(this.assignedView)).EndInit();
        ((ISupportInitialize)(this.masterGroup)).EndInit();
        this.masterGroup.ResumeLayout(false);
        ((ISupportInitialize)(this.masterGrid)).EndInit();
        ((ISupportInitialize)(this.masterView)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
