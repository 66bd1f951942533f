/*
 * Shows the rows stored under one key in a master grid, in bucket or folder mode, and lists the
 * records or contents of the focused row in a lower summary grid. Changing the focused row clears
 * the summary and disables the condition strip. Loading a summary enables that strip again only
 * when the summary has rows. The receive buttons pass summary key values to ReceiveRecords, and
 * Accept All and Reject All go through MovementRecord. Both methods act through repository calls
 * chosen by mode and then reload the master grid. The Load handler must run first, because it
 * creates both date pickers that these methods read.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

public sealed partial class RecordListForm : ButtonDialog
{
    /// <summary>
    /// The list shown: the buckets or the folders of the key. The ribbon opens them as the sales and
    /// the purchase documents, in the same order.
    /// </summary>
    public enum ViewMode
    {
        Bucket,
        Folder,
        /// <summary>
        /// Sales and Purchases share the underlying values of Bucket and Folder, so a test against
        /// either name matches both.
        /// </summary>
        Sales = Bucket,
        Purchases = Folder
    }

    /// <summary>What LoadSummary loads for the focused row: its records or its contents.</summary>
    private enum RefreshMode
    {
        Records,
        Contents
    }

    #region "Constructor"
    /// <summary>
    /// Fixed at construction; it picks the SQL builders in LoadData and LoadSummary and the
    /// repository call used for each received record.
    /// </summary>
    private ViewMode _formMode;
    /// <summary>
    /// Passed to every query builder and copied into record.Kind, so the whole form works within
    /// this one key.
    /// </summary>
    private string _strKey = string.Empty;

    /// <summary>
    /// InitializeComponent does not create dtpFrom or dtpTo; the Load handler creates both, so they
    /// are null until it has run.
    /// </summary>
    private DateTimePicker dtpFrom;
    private DateTimePicker dtpTo;
    private IContainer components;
    private Panel panelMain;
    private SplitContainer splitContainer;
    private GroupControl groupControlMaster;
    private GridControl gridControlMaster;
    private GridView gridViewMaster;
    /// <summary>
    /// The integer in this column of the focused row is the id that LoadSummary queries and that
    /// ReceiveRecords stores in Index and ItemId.
    /// </summary>
    private GridColumn gridColumn_BOX_ID;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    /// <summary>
    /// Shown through LocalizeFieldName but sorted and filtered by that display text; ReceiveRecords
    /// reads its focused cell text into record.Mode.
    /// </summary>
    private GridColumn gridColumn_BOX_ST_CODE;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private GridColumn gridColumn11;
    private GridColumn gridColumn12;
    private GridColumn gridColumn13;
    private GridColumn gridColumn14;
    private GridColumn gridColumn15;
    /// <summary>
    /// The summary grid; the values in its key column are the record ids that the receive buttons
    /// process.
    /// </summary>
    private RecordGridPanel gcReviewSummary;
    private ToolStrip toolStripSummary;
    private ToolStripButton btnIPDRecords;
    private ToolStripButton btnFolders;
    private ToolStrip toolStripActions;
    private ToolStripButton btnAcceptAll;
    private ToolStripButton btnRejectAll;
    private GroupControl groupControlMovement;
    /// <summary>
    /// Holds the receive buttons, both combos and the inserted date pickers; it is enabled only
    /// after a summary load that returned rows.
    /// </summary>
    private ToolStrip panelCondition;
    private ToolStripButton btnReceiveSelected;
    private ToolStripButton btnReceiveAll;
    private ToolStripLabel lblStatus;
    private ToolStripComboBox comboBoxStatus;
    private ToolStripSeparator separatorStatus;
    private ToolStripSeparator separatorReceive;
    private ToolStripLabel lblAssignee;
    private ToolStripComboBox comboBoxAssignee;
    private GroupControl groupControlSummary;
    private ToolStripSeparator separatorRefresh;
    private ToolStripButton btnRefresh;

    /// <summary>
    /// Mode and key are stored before InitializeComponent, and the window state is restored only
    /// after the controls exist.
    /// </summary>
    public RecordListForm(ViewMode frmCIPEnum, string strKey)
    {
        _formMode = frmCIPEnum;
        _strKey = strKey;
        InitializeComponent();
        this.RestoreWindowState(this);

    }
    #endregion

    #region "Private Functions"
    private void RecordListForm_Load(object sender, EventArgs e)
    {
        this.Configure(this.Name);
        // Folder mode only relabels captions and hides the records button; the data flow is the
        // same, apart from the mode checks elsewhere.
        if (_formMode == ViewMode.Folder)
        {
            this.Text = LocalizedResources.GetText36();
            groupControlMaster.Text = LocalizedResources.GetText35();
            btnReceiveAll.Text = LocalizedResources.GetText39();
            btnReceiveSelected.Text = LocalizedResources.GetText40();
            btnIPDRecords.Visible = false;
            lblStatus.Text = LocalizedResources.GetText42();
            btnFolders.Text = LocalizedResources.GetText38();
            groupControlMovement.Text = LocalizedResources.GetText37();
        }

        LoadData();

        gcReviewSummary.ShowExtraColumns();

        // Fills the status combo from a lookup query, and the assignee combo then receives the
        // same data source.
        ComboBoxHelper.LoadLookup(comboBoxStatus.ComboBox, RecordRepository16.GetSelectSuffix(), StringTable.Get(-1733824054), StringTable.Get(-1733910448), ComboBoxHelper.ComboCategory.None);
        // Because both combos hold the same list, comboBoxStatus_SelectedIndexChanged can copy an
        // index from one to the other.
        ComboBoxHelper.CopyDataSourceTo(comboBoxStatus.ComboBox, comboBoxAssignee.ComboBox);

        // The pickers are inserted into the condition strip at positions 5 and 9, and both default
        // to the current time.
        dtpFrom = ControlFactory.ToolStripFactory(panelCondition, 5);
        dtpFrom.Value = System.DateTime.Now;
        dtpTo = ControlFactory.ToolStripFactory(panelCondition, 9);
        dtpTo.Value = System.DateTime.Now;
    }
    /// <summary>
    /// Builds the master query for the current mode, binds the resulting DataSet and names its
    /// first table as the DataMember.
    /// </summary>
    private void LoadData()
    {
        string strSQL = string.Empty;
        if (_formMode == ViewMode.Bucket)
        {
            strSQL = RecordRepository3.BuildLikeFilter(_strKey);
        }
        else if (_formMode == ViewMode.Folder)
        {
            strSQL = RecordRepository3.BuildAltLikeFilter(_strKey);
        }

        gridControlMaster.DataSource = DataAccess.FillDataSet(strSQL, StringTable.Get(-1733978494));
        gridControlMaster.DataMember = ((DataSet)gridControlMaster.DataSource).Tables[0].TableName;
        // Loading a summary needs a focused master row, so the summary button is disabled on an
        // empty grid and the records button follows it.
        btnFolders.Enabled = !gridViewMaster.IsEmpty;
        btnIPDRecords.Enabled = btnFolders.Enabled;
    }
    /// <summary>
    /// Only non-null cells of the status-code column get localized text; every other column shows
    /// its raw value.
    /// </summary>
    private void gridViewMaster_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == gridColumn_BOX_ST_CODE) && (e.Value != null))
        {
            e.DisplayText = RecordRepository14.LocalizeFieldName(e.Value.ToString());
        }

    }

    /// <summary>
    /// Clearing the summary here keeps it from showing, or receiving, rows of a row that is no
    /// longer focused.
    /// </summary>
    private void gridViewMaster_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        gcReviewSummary.ClearData();
        panelCondition.Enabled = false;
    }

    /// <summary>
    /// A double-click acts as the folders button and loads the contents of the focused row.
    /// </summary>
    private void gridViewMaster_DoubleClick(object sender, EventArgs e)
    {
        btnFolders_Click(this, null);

    }
    /// <summary>
    /// Records uses the same builder in both modes; Contents picks its builder by mode. Either
    /// query is run for one key column, whose values filter the summary grid.
    /// </summary>
    private void LoadSummary(RefreshMode mode)
    {
        Cursor = Cursors.WaitCursor;
        string strSQL = string.Empty;
        int intId = GridHelper.GetFocusedCellInt(gridViewMaster, gridColumn_BOX_ID);
        if (mode == RefreshMode.Records)
        {
            strSQL = RecordRepository14.BuildCodeLookup(_strKey, intId);
        }
        else if (mode == RefreshMode.Contents)
        {
            if (_formMode == ViewMode.Bucket)
            {
                strSQL = RecordRepository14.BuildSortedLookup(_strKey, intId);
            }
            else if (_formMode == ViewMode.Folder)
            {
                strSQL = RecordRepository14.BuildKeyLookup(_strKey, intId);
            }
        }

        // An empty query leaves the summary and the condition strip as they were.
        if (strSQL != string.Empty)
        {
            StringCollection strArrayKeys = DataAccess.GetColumnValuesAsCollection(strSQL, StringTable.Get(-1733848478));
            gcReviewSummary.LoadFilteredData(strArrayKeys, StringTable.Get(-1733848478));
            panelCondition.Enabled = !(gcReviewSummary.GetGridView().IsEmpty);
        }
        Cursor = Cursors.Default;
    }

    private void btnIPDRecords_Click(object sender, EventArgs e)
    {
        LoadSummary(RefreshMode.Records);
    }

    private void btnFolders_Click(object sender, EventArgs e)
    {
        LoadSummary(RefreshMode.Contents);
    }

    /// <summary>
    /// While the status combo is enabled, selecting in it moves the assignee combo to the same
    /// index.
    /// </summary>
    private void comboBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (comboBoxStatus.Enabled == true)
        {
            comboBoxAssignee.SelectedIndex = comboBoxStatus.SelectedIndex;
        }

    }

    #endregion

    #region "Record Movement"


    /// <summary>
    /// Returns true on every path, and at once when the summary is empty. One RecordData is filled
    /// from the focused master row, the combos and the date pickers, and only Revision changes for
    /// each key.
    /// </summary>
    private bool ReceiveRecords(StringCollection arrayOfRecords)
    {
        if (gcReviewSummary.GetGridView().IsEmpty)
        {
            return true;
        }

        this.Cursor = Cursors.WaitCursor;

        RecordRepository14.RecordData record;
        RecordRepository14.ResetRecord(out record);
        record.Id = -1;
        record.Code = StringTable.Get(-1733908781);
        record.Name = StringTable.Get(-1733902992);
        record.Mode = GridHelper.GetFocusedCellText(gridViewMaster, gridColumn_BOX_ST_CODE);
        record.Kind = _strKey;
        record.Group = StringTable.Get(-1733908781);
        record.Level = -1;
        record.Prefix = StringTable.Get(-1733903097);
        record.Pattern = StringTable.Get(-1733902992);
        // Index and ItemId both hold the focused master id, which is read once before the loop.
        record.Index = GridHelper.GetFocusedCellInt(gridViewMaster, gridColumn_BOX_ID);
        record.ItemId = record.Index;
        record.Span = ComboBoxHelper.GetSelectedIdOrDefault(comboBoxStatus.ComboBox);
        record.RangeStart = Clock.Format(dtpFrom.Value);
        record.Offset = ComboBoxHelper.GetSelectedIdOrDefault(comboBoxAssignee.ComboBox);
        record.RangeEnd = Clock.Format(dtpTo.Value);

        int intRecordId, intRETURNSTATUS;
        foreach (string strECMRefNo in arrayOfRecords)
        {
            // Each key text is converted to an int and becomes record.Revision for this pass.
            intRecordId = TextFormatter.ToInt(strECMRefNo);
            record.Revision = intRecordId;
            intRETURNSTATUS = 0;
            if (_formMode == ViewMode.Bucket)
            {
                // Bucket mode syncs the record status with flags false and true; folder mode
                // processes by kind, record id and item id.
                RecordRepository14.SyncRecordStatus(record, false, true, out intRETURNSTATUS);
            }
            else if (_formMode == ViewMode.Folder)
            {
                RecordRepository14.ProcessRecordsByCode(record.Kind, intRecordId, record.ItemId, false);
            }

            // The master reload and summary clear run after every key, not once after the loop.
            LoadData();
            gcReviewSummary.ClearData();
            panelCondition.Enabled = false;
        }

        this.Cursor = Cursors.Default;
        return true;
    }

    private void btnReceiveSelected_Click(object sender, EventArgs e)
    {
        // Collects the key column texts of only the selected summary rows.
        StringCollection arrayOfRecords = GridHelper.GetSelectedCellTexts(gcReviewSummary.GetGridView(), StringTable.Get(-1733848478));
        ReceiveRecords(arrayOfRecords);
    }

    private void btnReceiveAll_Click(object sender, EventArgs e)
    {
        // Collects the key column texts of every summary row.
        StringCollection arrayOfRecords = GridHelper.GetAllCellTexts(gcReviewSummary.GetGridView(), StringTable.Get(-1733848478));
        ReceiveRecords(arrayOfRecords);
    }

    /// <summary>
    /// Unlike ReceiveRecords, this ignores the focused row: Mode is empty and the ids are -1. Each
    /// row read from the query built by PageStore5.BuildWhere(-1) supplies only Revision.
    /// </summary>
    private bool MovementRecord(RecordRepository14.SaveAction mm_Type)
    {
        this.Cursor = Cursors.WaitCursor;

        RecordRepository14.RecordData record;
        RecordRepository14.ResetRecord(out record);
        record.Id = -1;
        record.Code = StringTable.Get(-1733908781);
        record.Name = StringTable.Get(-1733902992);
        record.Mode = string.Empty;
        record.Kind = _strKey;
        record.Group = StringTable.Get(-1733908781);
        record.Level = -1;
        record.Prefix = StringTable.Get(-1733903097);
        record.Pattern = StringTable.Get(-1733902992);
        record.Index = -1;
        record.ItemId = -1;
        record.Slot = -1;
        record.Bucket = -1;
        record.Sort = -1;
        record.Span = ComboBoxHelper.GetSelectedIdOrDefault(comboBoxStatus.ComboBox);
        record.RangeStart = Clock.Format(dtpFrom.Value);
        record.Offset = ComboBoxHelper.GetSelectedIdOrDefault(comboBoxAssignee.ComboBox);
        record.RangeEnd = Clock.Format(dtpTo.Value);

        // The borrowed connection and the reader are released in the finally block, even when a
        // repository call throws.
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        try
        {
            int _intRETURNSTATUS = 0;
            reader = DataAccess.ExecuteReader3(PageStore5.BuildWhere(-1), connection);
            while (reader.Read())
            {
                record.Revision = DataAccess.GetInt(reader, StringTable.Get(-1733848478));
                if (mm_Type == RecordRepository14.SaveAction.Accept)
                {
                    RecordRepository14.SyncRecordStatus(record, true, false, out _intRETURNSTATUS);
                }
                else if (mm_Type == RecordRepository14.SaveAction.Reject)
                {
                    // Reject makes this call once per row read, with an empty kind, ids of -1 and
                    // true.
                    RecordRepository14.ProcessRecordsByCode(string.Empty, -1, -1, true);
                }
            }

            LoadData();
            gcReviewSummary.ClearData();
            panelCondition.Enabled = false;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
            this.Cursor = Cursors.Default;
        }
        return true;
    }

    private void btnAcceptAll_Click(object sender, EventArgs e)
    {
        // MovementRecord always returns true, so the confirmation is shown whenever no exception
        // escapes.
        MovementRecord(RecordRepository14.SaveAction.Accept);
        Logger.ShowInfo(LocalizedResources.GetText33());
    }

    private void btnRejectAll_Click(object sender, EventArgs e)
    {
        // Rejecting runs only after the user answers Yes.
        if (Logger.Confirm(LocalizedResources.GetText41(), MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            MovementRecord(RecordRepository14.SaveAction.Reject);
            Logger.ShowInfo(LocalizedResources.GetText34());
        }
    }

    /// <summary>
    /// Reloads only the master grid and does not clear the summary.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
        LoadData();
    }

    #endregion

    /// <summary>
    /// Disposes the container components only when disposing and when it is non-null, then defers
    /// to the base dialog.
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
    /// Builds the layout and wires every event handler. The master grid is read-only, shows only
    /// its declared columns and sorts ascending by gridColumn2, then gridColumn3.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordListForm));
        panelMain = new Panel();
        groupControlMovement = new GroupControl();
        panelCondition = new ToolStrip();
        btnReceiveSelected = new ToolStripButton();
        btnReceiveAll = new ToolStripButton();
        separatorReceive = new ToolStripSeparator();
        lblStatus = new ToolStripLabel();
        comboBoxStatus = new ToolStripComboBox();
        separatorStatus = new ToolStripSeparator();
        lblAssignee = new ToolStripLabel();
        comboBoxAssignee = new ToolStripComboBox();
        splitContainer = new SplitContainer();
        groupControlMaster = new GroupControl();
        gridControlMaster = new GridControl();
        gridViewMaster = new GridView();
        gridColumn_BOX_ID = new GridColumn();
        gridColumn2 = new GridColumn();
        gridColumn3 = new GridColumn();
        gridColumn_BOX_ST_CODE = new GridColumn();
        gridColumn5 = new GridColumn();
        gridColumn6 = new GridColumn();
        gridColumn7 = new GridColumn();
        gridColumn8 = new GridColumn();
        gridColumn9 = new GridColumn();
        gridColumn10 = new GridColumn();
        gridColumn11 = new GridColumn();
        gridColumn12 = new GridColumn();
        gridColumn13 = new GridColumn();
        gridColumn14 = new GridColumn();
        gridColumn15 = new GridColumn();
        groupControlSummary = new GroupControl();
        gcReviewSummary = new RecordGridPanel();
        toolStripSummary = new ToolStrip();
        btnFolders = new ToolStripButton();
        btnIPDRecords = new ToolStripButton();
        toolStripActions = new ToolStrip();
        btnAcceptAll = new ToolStripButton();
        btnRejectAll = new ToolStripButton();
        separatorRefresh = new ToolStripSeparator();
        btnRefresh = new ToolStripButton();
        panelMain.SuspendLayout();
        ((ISupportInitialize)groupControlMovement).BeginInit();
        groupControlMovement.SuspendLayout();
        panelCondition.SuspendLayout();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.Panel2.SuspendLayout();
        splitContainer.SuspendLayout();
        ((ISupportInitialize)groupControlMaster).BeginInit();
        groupControlMaster.SuspendLayout();
        ((ISupportInitialize)gridControlMaster).BeginInit();
        ((ISupportInitialize)gridViewMaster).BeginInit();
        ((ISupportInitialize)groupControlSummary).BeginInit();
        groupControlSummary.SuspendLayout();
        toolStripSummary.SuspendLayout();
        toolStripActions.SuspendLayout();
        this.SuspendLayout();
        // 
        // okButton
        // 
        resources.ApplyResources(okButton, StringTable.Get(-1733912195));
        // 
        // cancelButton
        // 
        cancelButton.DialogResult = DialogResult.Cancel;
        resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(helpButton, StringTable.Get(-1733912385));
        // 
        // panelMain
        // 
        resources.ApplyResources(panelMain, StringTable.Get(-1733911858));
        panelMain.Controls.Add(groupControlMovement);
        panelMain.Controls.Add(splitContainer);
        panelMain.Controls.Add(toolStripActions);
        panelMain.Name = StringTable.Get(-1733911858);
        // 
        // groupControlMovement
        // 
        groupControlMovement.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733978479));
        groupControlMovement.AppearanceCaption.Options.UseFont = true;
        groupControlMovement.Controls.Add(panelCondition);
        resources.ApplyResources(groupControlMovement, StringTable.Get(-1733978403));
        groupControlMovement.Name = StringTable.Get(-1733978403);
        // 
        // panelCondition
        // 
        panelCondition.Items.AddRange(new ToolStripItem[] {
            btnReceiveSelected,
            btnReceiveAll,
            separatorReceive,
            lblStatus,
            comboBoxStatus,
            separatorStatus,
            lblAssignee,
            comboBoxAssignee});
        resources.ApplyResources(panelCondition, StringTable.Get(-1733978570));
        panelCondition.Name = StringTable.Get(-1733978570);
        // 
        // btnReceiveSelected
        // 
        btnReceiveSelected.Image = LocalizedResources.LocalizedBitmap15();
        resources.ApplyResources(btnReceiveSelected, StringTable.Get(-1733978604));
        btnReceiveSelected.Name = StringTable.Get(-1733978604);
        btnReceiveSelected.Click += new EventHandler(btnReceiveSelected_Click);
        // 
        // btnReceiveAll
        // 
        btnReceiveAll.Image = LocalizedResources.LocalizedBitmap13();
        resources.ApplyResources(btnReceiveAll, StringTable.Get(-1733978529));
        btnReceiveAll.Name = StringTable.Get(-1733978529);
        btnReceiveAll.Click += new EventHandler(btnReceiveAll_Click);
        // 
        // separatorReceive
        // 
        separatorReceive.Name = StringTable.Get(-1733979763);
        resources.ApplyResources(separatorReceive, StringTable.Get(-1733979763));
        // 
        // lblStatus
        // 
        lblStatus.ForeColor = Color.Blue;
        lblStatus.Name = StringTable.Get(-1733979655);
        resources.ApplyResources(lblStatus, StringTable.Get(-1733979655));
        // 
        // comboBoxStatus
        // 
        comboBoxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxStatus.Name = StringTable.Get(-1733979696);
        resources.ApplyResources(comboBoxStatus, StringTable.Get(-1733979696));
        comboBoxStatus.SelectedIndexChanged += new EventHandler(comboBoxStatus_SelectedIndexChanged);
        // 
        // separatorStatus
        // 
        separatorStatus.Name = StringTable.Get(-1733979890);
        resources.ApplyResources(separatorStatus, StringTable.Get(-1733979890));
        // 
        // lblAssignee
        // 
        lblAssignee.ForeColor = Color.Green;
        lblAssignee.Name = StringTable.Get(-1733979782);
        resources.ApplyResources(lblAssignee, StringTable.Get(-1733979782));
        // 
        // comboBoxAssignee
        // 
        comboBoxAssignee.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxAssignee.Name = StringTable.Get(-1733979822);
        resources.ApplyResources(comboBoxAssignee, StringTable.Get(-1733979822));
        // 
        // splitContainer
        // 
        resources.ApplyResources(splitContainer, StringTable.Get(-1733980023));
        splitContainer.Name = StringTable.Get(-1733980023);
        splitContainer.Panel1.Controls.Add(groupControlMaster);
        splitContainer.Panel2.Controls.Add(groupControlSummary);
        // 
        // groupControlMaster
        // 
        groupControlMaster.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733979936));
        groupControlMaster.AppearanceCaption.Options.UseFont = true;
        groupControlMaster.Controls.Add(gridControlMaster);
        resources.ApplyResources(groupControlMaster, StringTable.Get(-1733980117));
        groupControlMaster.Name = StringTable.Get(-1733980117);
        // 
        // gridControlMaster
        // 
        resources.ApplyResources(gridControlMaster, StringTable.Get(-1734021059));
        gridControlMaster.MainView = gridViewMaster;
        gridControlMaster.Name = StringTable.Get(-1734021059);
        gridControlMaster.ViewCollection.AddRange(new BaseView[] {
            gridViewMaster});
        // 
        // gridViewMaster
        // 
        gridViewMaster.Appearance.FocusedCell.Options.UseBackColor = true;
        gridViewMaster.Appearance.FocusedCell.Options.UseBorderColor = true;
        gridViewMaster.Appearance.FocusedCell.Options.UseFont = true;
        gridViewMaster.Appearance.FocusedCell.Options.UseForeColor = true;
        gridViewMaster.Appearance.FocusedCell.Options.UseImage = true;
        gridViewMaster.Appearance.FocusedCell.Options.UseTextOptions = true;
        gridViewMaster.Columns.AddRange(new GridColumn[] {
            gridColumn_BOX_ID,
            gridColumn2,
            gridColumn3,
            gridColumn_BOX_ST_CODE,
            gridColumn5,
            gridColumn6,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            gridColumn12,
            gridColumn13,
            gridColumn14,
            gridColumn15});
        gridViewMaster.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridViewMaster.GridControl = gridControlMaster;
        gridViewMaster.Name = StringTable.Get(-1734021096);
        gridViewMaster.OptionsBehavior.AutoPopulateColumns = false;
        gridViewMaster.OptionsBehavior.Editable = false;
        gridViewMaster.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        gridViewMaster.OptionsLayout.Columns.StoreAppearance = true;
        gridViewMaster.OptionsView.ColumnAutoWidth = false;
        gridViewMaster.OptionsView.EnableAppearanceEvenRow = true;
        gridViewMaster.OptionsView.EnableAppearanceOddRow = true;
        gridViewMaster.RowSeparatorHeight = 3;
        gridViewMaster.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending),
            new GridColumnSortInfo(gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
        gridViewMaster.FocusedRowChanged += new FocusedRowChangedEventHandler(gridViewMaster_FocusedRowChanged);
        gridViewMaster.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridViewMaster_CustomColumnDisplayText);
        gridViewMaster.DoubleClick += new EventHandler(gridViewMaster_DoubleClick);
        // 
        // gridColumn_BOX_ID
        // 
        resources.ApplyResources(gridColumn_BOX_ID, StringTable.Get(-1733980149));
        gridColumn_BOX_ID.FieldName = StringTable.Get(-1734049604);
        gridColumn_BOX_ID.Name = StringTable.Get(-1733980149);
        gridColumn_BOX_ID.OptionsColumn.AllowEdit = false;
        gridColumn_BOX_ID.OptionsColumn.AllowFocus = false;
        gridColumn_BOX_ID.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn2
        // 
        resources.ApplyResources(gridColumn2, StringTable.Get(-1733980063));
        gridColumn2.FieldName = StringTable.Get(-1733938133);
        gridColumn2.Name = StringTable.Get(-1733980063);
        gridColumn2.OptionsColumn.AllowEdit = false;
        gridColumn2.OptionsColumn.AllowFocus = false;
        gridColumn2.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn3
        // 
        resources.ApplyResources(gridColumn3, StringTable.Get(-1733980092));
        gridColumn3.FieldName = StringTable.Get(-1733968099);
        gridColumn3.Name = StringTable.Get(-1733980092);
        gridColumn3.OptionsColumn.AllowEdit = false;
        gridColumn3.OptionsColumn.AllowFocus = false;
        gridColumn3.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn_BOX_ST_CODE
        // 
        resources.ApplyResources(gridColumn_BOX_ST_CODE, StringTable.Get(-1733979202));
        gridColumn_BOX_ST_CODE.FieldName = StringTable.Get(-1734034604);
        gridColumn_BOX_ST_CODE.FilterMode = ColumnFilterMode.DisplayText;
        gridColumn_BOX_ST_CODE.Name = StringTable.Get(-1733979202);
        gridColumn_BOX_ST_CODE.OptionsColumn.AllowEdit = false;
        gridColumn_BOX_ST_CODE.OptionsColumn.AllowFocus = false;
        gridColumn_BOX_ST_CODE.OptionsColumn.ReadOnly = true;
        gridColumn_BOX_ST_CODE.SortMode = ColumnSortMode.DisplayText;
        // 
        // gridColumn5
        // 
        resources.ApplyResources(gridColumn5, StringTable.Get(-1733979248));
        gridColumn5.FieldName = StringTable.Get(-1734034440);
        gridColumn5.Name = StringTable.Get(-1733979248);
        gridColumn5.OptionsColumn.AllowEdit = false;
        gridColumn5.OptionsColumn.AllowFocus = false;
        gridColumn5.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn6
        // 
        resources.ApplyResources(gridColumn6, StringTable.Get(-1733979192));
        gridColumn6.FieldName = StringTable.Get(-1734034628);
        gridColumn6.Name = StringTable.Get(-1733979192);
        gridColumn6.OptionsColumn.AllowEdit = false;
        gridColumn6.OptionsColumn.AllowFocus = false;
        gridColumn6.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn7
        // 
        resources.ApplyResources(gridColumn7, StringTable.Get(-1733979336));
        gridColumn7.FieldName = StringTable.Get(-1734048970);
        gridColumn7.Name = StringTable.Get(-1733979336);
        gridColumn7.OptionsColumn.AllowEdit = false;
        gridColumn7.OptionsColumn.AllowFocus = false;
        gridColumn7.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn8
        // 
        resources.ApplyResources(gridColumn8, StringTable.Get(-1733979361));
        gridColumn8.FieldName = StringTable.Get(-1734048949);
        gridColumn8.Name = StringTable.Get(-1733979361);
        gridColumn8.OptionsColumn.AllowEdit = false;
        gridColumn8.OptionsColumn.AllowFocus = false;
        gridColumn8.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn9
        // 
        resources.ApplyResources(gridColumn9, StringTable.Get(-1733979318));
        gridColumn9.FieldName = StringTable.Get(-1734049147);
        gridColumn9.Name = StringTable.Get(-1733979318);
        gridColumn9.OptionsColumn.AllowEdit = false;
        gridColumn9.OptionsColumn.AllowFocus = false;
        gridColumn9.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn10
        // 
        resources.ApplyResources(gridColumn10, StringTable.Get(-1733979482));
        gridColumn10.FieldName = StringTable.Get(-1733936390);
        gridColumn10.Name = StringTable.Get(-1733979482);
        gridColumn10.OptionsColumn.AllowEdit = false;
        gridColumn10.OptionsColumn.AllowFocus = false;
        gridColumn10.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn11
        // 
        resources.ApplyResources(gridColumn11, StringTable.Get(-1733979495));
        gridColumn11.FieldName = StringTable.Get(-1733824841);
        gridColumn11.Name = StringTable.Get(-1733979495);
        gridColumn11.OptionsColumn.AllowEdit = false;
        gridColumn11.OptionsColumn.AllowFocus = false;
        gridColumn11.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn12
        // 
        resources.ApplyResources(gridColumn12, StringTable.Get(-1733979407));
        gridColumn12.FieldName = StringTable.Get(-1734036347);
        gridColumn12.Name = StringTable.Get(-1733979407);
        gridColumn12.OptionsColumn.AllowEdit = false;
        gridColumn12.OptionsColumn.AllowFocus = false;
        gridColumn12.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn13
        // 
        resources.ApplyResources(gridColumn13, StringTable.Get(-1734020549));
        gridColumn13.FieldName = StringTable.Get(-1733912303);
        gridColumn13.Name = StringTable.Get(-1734020549);
        gridColumn13.OptionsColumn.AllowEdit = false;
        gridColumn13.OptionsColumn.AllowFocus = false;
        gridColumn13.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn14
        // 
        resources.ApplyResources(gridColumn14, StringTable.Get(-1734020579));
        gridColumn14.FieldName = StringTable.Get(-1733886080);
        gridColumn14.Name = StringTable.Get(-1734020579);
        gridColumn14.OptionsColumn.AllowEdit = false;
        gridColumn14.OptionsColumn.AllowFocus = false;
        gridColumn14.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn15
        // 
        resources.ApplyResources(gridColumn15, StringTable.Get(-1733979607));
        gridColumn15.FieldName = StringTable.Get(-1734034510);
        gridColumn15.Name = StringTable.Get(-1733979607);
        gridColumn15.OptionsColumn.AllowEdit = false;
        gridColumn15.OptionsColumn.AllowFocus = false;
        gridColumn15.OptionsColumn.ReadOnly = true;
        // 
        // groupControlSummary
        // 
        groupControlSummary.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733979647));
        groupControlSummary.AppearanceCaption.Options.UseFont = true;
        groupControlSummary.Controls.Add(gcReviewSummary);
        groupControlSummary.Controls.Add(toolStripSummary);
        resources.ApplyResources(groupControlSummary, StringTable.Get(-1733979531));
        groupControlSummary.Name = StringTable.Get(-1733979531);
        // 
        // gcReviewSummary
        // 
        resources.ApplyResources(gcReviewSummary, StringTable.Get(-1733911826));
        gcReviewSummary.Name = StringTable.Get(-1733911826);
        // 
        // toolStripSummary
        // 
        toolStripSummary.Items.AddRange(new ToolStripItem[] {
            btnFolders,
            btnIPDRecords});
        resources.ApplyResources(toolStripSummary, StringTable.Get(-1733979562));
        toolStripSummary.Name = StringTable.Get(-1733979562);
        // 
        // btnFolders
        // 
        btnFolders.Image = LocalizedResources.GetImage74();
        resources.ApplyResources(btnFolders, StringTable.Get(-1733980740));
        btnFolders.Name = StringTable.Get(-1733980740);
        btnFolders.Click += new EventHandler(btnFolders_Click);
        // 
        // btnIPDRecords
        // 
        btnIPDRecords.Image = LocalizedResources.GetBitmap382();
        resources.ApplyResources(btnIPDRecords, StringTable.Get(-1734062517));
        btnIPDRecords.Name = StringTable.Get(-1734062517);
        btnIPDRecords.Click += new EventHandler(btnIPDRecords_Click);
        // 
        // toolStripActions
        // 
        toolStripActions.Items.AddRange(new ToolStripItem[] {
            btnAcceptAll,
            btnRejectAll,
            separatorRefresh,
            btnRefresh});
        resources.ApplyResources(toolStripActions, StringTable.Get(-1733922068));
        toolStripActions.Name = StringTable.Get(-1733922068);
        // 
        // btnAcceptAll
        // 
        btnAcceptAll.Image = LocalizedResources.GetBitmap042();
        resources.ApplyResources(btnAcceptAll, StringTable.Get(-1733980694));
        btnAcceptAll.Name = StringTable.Get(-1733980694);
        btnAcceptAll.Click += new EventHandler(btnAcceptAll_Click);
        // 
        // btnRejectAll
        // 
        btnRejectAll.Image = LocalizedResources.GetBitmap512();
        resources.ApplyResources(btnRejectAll, StringTable.Get(-1733980734));
        btnRejectAll.Name = StringTable.Get(-1733980734);
        btnRejectAll.Click += new EventHandler(btnRejectAll_Click);
        // 
        // separatorRefresh
        // 
        separatorRefresh.Name = StringTable.Get(-1733924087);
        resources.ApplyResources(separatorRefresh, StringTable.Get(-1733924087));
        // 
        // btnRefresh
        // 
        btnRefresh.Image = LocalizedResources.LocalizedBitmap26();
        resources.ApplyResources(btnRefresh, StringTable.Get(-1733980872));
        btnRefresh.Name = StringTable.Get(-1733980872);
        btnRefresh.Click += new EventHandler(btnRefresh_Click);
        // 
        // RecordListForm
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(panelMain);
        this.Name = StringTable.Get(-1733980899);
        this.Load += new EventHandler(RecordListForm_Load);
        this.Controls.SetChildIndex(panelMain, 0);
        this.Controls.SetChildIndex(okButton, 0);
        this.Controls.SetChildIndex(cancelButton, 0);
        this.Controls.SetChildIndex(helpButton, 0);
        panelMain.ResumeLayout(false);
        panelMain.PerformLayout();
        ((ISupportInitialize)groupControlMovement).EndInit();
        groupControlMovement.ResumeLayout(false);
        groupControlMovement.PerformLayout();
        panelCondition.ResumeLayout(false);
        panelCondition.PerformLayout();
        splitContainer.Panel1.ResumeLayout(false);
        splitContainer.Panel2.ResumeLayout(false);
        splitContainer.ResumeLayout(false);
        ((ISupportInitialize)groupControlMaster).EndInit();
        groupControlMaster.ResumeLayout(false);
        ((ISupportInitialize)gridControlMaster).EndInit();
        ((ISupportInitialize)gridViewMaster).EndInit();
        ((ISupportInitialize)groupControlSummary).EndInit();
        groupControlSummary.ResumeLayout(false);
        groupControlSummary.PerformLayout();
        toolStripSummary.ResumeLayout(false);
        toolStripSummary.PerformLayout();
        toolStripActions.ResumeLayout(false);
        toolStripActions.PerformLayout();
        this.ResumeLayout(false);
    }
}
