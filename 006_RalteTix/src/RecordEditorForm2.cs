/*
 * Shows one record, loaded by id, and adds or removes linked entries for it, depending on the
 * editor mode. The constructor loads the record. Load then fills the read-only fields and lookups,
 * selects the first filter (which fills the grid) and reshapes the layout for the mode. The three
 * filter buttons act as one exclusive choice, and each click reloads the grid through
 * LoadGridData. When the dialog closes with OK, SaveRecord builds a repository record from the
 * focused grid row, the combos and the dates, then calls the repository routine for the mode; a
 * failure cancels the close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// okButton, cancelButton, helpButton, Configure, SetFirstButtonKind and RestoreWindowState come
/// from ButtonDialog.
/// </summary>
public sealed class RecordEditorForm2 : ButtonDialog
{
    #region Types

    /// <summary>
    /// Add and AddAll sync a new entry built from the form. Remove deletes by the loaded record's
    /// Id. RemoveAll deletes by Kind and Revision. The two All modes hide the record details and
    /// the grid.
    /// </summary>
    public enum EditorMode
    {
        Add = 0,
        Remove = 1,
        AddAll = 2,
        RemoveAll = 3
    }

    #endregion

    #region Attributes

    #region Private Attributes

    /// <summary>
    /// Set once in the constructor. It drives the layout in Load, the query in LoadGridData and the
    /// repository call in SaveRecord.
    /// </summary>
    private EditorMode modalType;
    /// <summary>
    /// The record loaded in the constructor. Its text fields feed the read-only boxes,
    /// Title/RefA/RefB feed the grid queries, and Id/Revision feed the saved entry.
    /// </summary>
    private RecordRepository6.RecordData KidObj;

    private IContainer components;
    private Panel mainPanel;
    private GroupControl recordGroup;
    private GroupControl gcCPID;
    private DateTimePicker dtpEndDate;
    private DateTimePicker dtpStartDate;
    private ComboBox cmbUM;
    private Label offsetLabel;
    private ComboBox cmbCategory;
    private Label label2;
    private Label nameLabel;
    private TextBox txtSCAge;
    private Label numberLabel;
    private TextBox txtScSchool;
    private Label label3;
    private TextBox txtScchoolG;
    private Label summaryLabel;
    private TextBox txtName;
    private GroupControl gridGroup;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn sortColumn1;
    private GridColumn sortColumn2;
    private GridColumn modeColumn;
    private GridColumn gridColumn6;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private ToolStrip filterToolStrip;
    private ToolStripButton numberFilterButton;
    private ToolStripButton altNumberFilterButton;
    private ToolStripButton allFilterButton;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private CheckBox overrideCheckBox;
    private GridColumn itemIdColumn;

    #endregion

    #endregion

    #region Constructor

    public RecordEditorForm2(EditorMode type, int recordId)
    {
        modalType = type;
        this.InitializeComponent();
        // ResetRecord gives the out field an initial value before LoadRecord's result replaces it.
        RecordRepository6.ResetRecord(out KidObj);
        KidObj = RecordRepository6.LoadRecord(recordId);
        // Runs after InitializeComponent so the controls already exist when the window state is
        // applied.
        this.RestoreWindowState(this);
    }

    #endregion

    #region Private Methods

    private void RecordEditorForm2_Load(object sender, EventArgs e)
    {
        this.Configure(this.Name, ButtonKind.Ok, ButtonKind.Cancel, ButtonKind.Help);

        txtName.Text = KidObj.PageName;
        txtSCAge.Text = KidObj.RefA.ToString();
        txtScchoolG.Text = KidObj.Summary;
        txtScSchool.Text = KidObj.Notes;
        ComboBoxHelper.LoadLookup(cmbCategory, RecordRepository16.GetSelectSuffix(), StringTable.Get(-1733824054), StringTable.Get(-1733910448), ComboBoxHelper.ComboCategory.None);
        // cmbUM is given the same data source as cmbCategory, so both list the same choices.
        ComboBoxHelper.CopyDataSourceTo(cmbCategory, cmbUM);
        // Both pickers default to today, which SaveRecord turns into the current time stamp rather
        // than midnight.
        dtpStartDate.Value = DateTime.Now;
        dtpEndDate.Value = DateTime.Now;
        numberFilterButton.Checked = true;
        // Calling the handler directly performs the first grid load. In the remove modes
        // LoadGridData ignores the filter buttons, so hiding the toolstrip afterwards is harmless.
        numberFilterButton_Click(this, null);

        if (modalType == EditorMode.Remove || modalType == EditorMode.RemoveAll)
        {
            this.Text = LocalizedResources.GetText43();
            SetFirstButtonKind(ButtonKind.Delete);
            gcCPID.Text = LocalizedResources.GetText43();
            label2.Text = LocalizedResources.GetText44() + StringTable.Get(-1733910358);
            filterToolStrip.Visible = false;
            gridControl.Dock = DockStyle.Fill;
        }
        else
        {
            SetFirstButtonKind(ButtonKind.Save);
        }

        // If Title matches neither value, label3 keeps its designer text.
        if (KidObj.Title == StringTable.Get(-1733908007))
        {
            label3.Text = LocalizedResources.GetString1392();
        }
        else if (KidObj.Title == StringTable.Get(-1733909036))
        {
            label3.Text = LocalizedResources.GetString1692();
        }

        // The group caption is copied before the suffix is appended, so only label3 gets the
        // suffix. For one language code the caption is passed through TextFormatter first.
        if (LanguageInfo.GetCurrentCode() == StringTable.Get(-1733980816))
        {
            recordGroup.Text = TextFormatter.Format(label3.Text);
        }
        else
        {
            recordGroup.Text = label3.Text;
        }

        label3.Text += StringTable.Get(-1733910358);

        if (modalType == EditorMode.AddAll || modalType == EditorMode.RemoveAll)
        {
            gcCPID.Location = recordGroup.Location;
            recordGroup.Visible = false;
            gridGroup.Visible = false;
            overrideCheckBox.Visible = false;
            // The width is the date group's width plus 100, so a 400-pixel group gives a 500-pixel
            // dialog. The height loses the hidden grid's height.
            this.Width = gcCPID.Width + 100;
            this.Height -= gridGroup.Height;
        }
    }

    /// <summary>
    /// Changes are written only when the dialog closes with OK. A failed SaveRecord keeps the
    /// dialog open.
    /// </summary>
    private void RecordEditorForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (this.DialogResult == DialogResult.OK)
        {
            if (!SaveRecord())
            {
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// In Add modes, a filter whose reference is -1 clears the grid and returns. The unused
    /// reference is passed as -1. If no button is checked, the query stays empty and the grid keeps
    /// its previous data. Remove modes list entries by the record's Id regardless of the filter.
    /// </summary>
    protected void LoadGridData()
    {
        string query = string.Empty;

        if (modalType == EditorMode.Add || modalType == EditorMode.AddAll)
        {
            if (numberFilterButton.Checked)
            {
                if (KidObj.RefA == -1)
                {
                    gridControl.DataSource = null;
                    return;
                }
                query = RecordRepository14.BuildPagedLookup(KidObj.Title, KidObj.RefA, -1);
            }
            else if (altNumberFilterButton.Checked)
            {
                if (KidObj.RefB == -1)
                {
                    gridControl.DataSource = null;
                    return;
                }
                query = RecordRepository14.BuildPagedLookup(KidObj.Title, -1, KidObj.RefB);
            }
            else if (allFilterButton.Checked)
            {
                query = RecordRepository14.BuildPagedLookup(KidObj.Title, -1, -1);
            }
        }
        else if (modalType == EditorMode.Remove || modalType == EditorMode.RemoveAll)
        {
            query = RecordRepository14.BuildIdRangeQuery(KidObj.Id);
        }

        if (query != string.Empty)
        {
            gridControl.DataSource = DataAccess.FillDataSet(query, StringTable.Get(-1734073151));
            // The first table's name becomes the DataMember so the grid binds to that table.
            gridControl.DataMember = ((DataSet)gridControl.DataSource).Tables[0].TableName;
        }
    }

    private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // The designer sets modeColumn to filter and sort by display text, so filtering and
        // sorting use this localized text, not the raw value.
        if (e.Column == modeColumn && e.Value != null)
        {
            e.DisplayText = RecordRepository14.LocalizeFieldName(e.Value.ToString());
        }
    }

    private void numberFilterButton_Click(object sender, EventArgs e)
    {
        // CheckOnClick toggles the button before Click is raised. Forcing Checked to true here
        // keeps the clicked button on even if it was already checked, so one filter is always
        // active.
        numberFilterButton.Checked = true;
        altNumberFilterButton.Checked = false;
        allFilterButton.Checked = false;
        LoadGridData();
    }

    private void altNumberFilterButton_Click(object sender, EventArgs e)
    {
        altNumberFilterButton.Checked = true;
        numberFilterButton.Checked = false;
        allFilterButton.Checked = false;
        LoadGridData();
    }

    private void allFilterButton_Click(object sender, EventArgs e)
    {
        allFilterButton.Checked = true;
        numberFilterButton.Checked = false;
        altNumberFilterButton.Checked = false;
        LoadGridData();
    }

    /// <summary>
    /// Mode and ItemId come from the focused grid row; overrideCheckBox replaces Mode with a fixed
    /// value. Index and ChildId come from the loaded record, and Span and Offset from the two
    /// combos.
    /// </summary>
    private bool SaveRecord()
    {
        RecordRepository14.RecordData data;
        RecordRepository14.ResetRecord(out data);

        data.Code = StringTable.Get(-1733908781);
        data.Kind = KidObj.Title;
        data.Level = -1;
        data.Mode = GridHelper.GetFocusedCellText(gridView, modeColumn);
        if (overrideCheckBox.Checked)
        {
            data.Mode = StringTable.Get(-1733907806);
        }
        data.Group = StringTable.Get(-1733908781);
        data.Pattern = StringTable.Get(-1733902992);
        data.Index = KidObj.RefA;
        data.ItemId = GridHelper.GetFocusedCellInt(gridView, itemIdColumn);
        data.Revision = KidObj.Revision;
        data.ChildId = KidObj.Id;
        data.Span = ComboBoxHelper.GetSelectedIdOrDefault(cmbCategory);

        // A date equal to today yields the current time stamp. Any other day yields that date at
        // midnight: picking the 3rd while today is the 5th stamps the 3rd at 00:00.
        if (dtpStartDate.Value.Date == DateTime.Now.Date)
        {
            data.RangeStart = Clock.ToStamp();
        }
        else
        {
            data.RangeStart = Clock.ToStamp(dtpStartDate.Value.Date);
        }

        data.Offset = ComboBoxHelper.GetSelectedIdOrDefault(cmbUM);

        if (dtpEndDate.Value.Date == DateTime.Now.Date)
        {
            data.RangeEnd = Clock.ToStamp();
        }
        else
        {
            data.RangeEnd = Clock.ToStamp(dtpEndDate.Value.Date);
        }

        data.Sort = -1;
        data.Slot = -1;
        data.Bucket = -1;
        data.Detail.Total = 0L;

        int count = 0;

        // Add passes (false, true) and AddAll passes (true, false), and only SyncStatus.Success
        // counts as saved. Remove uses only KidObj.Id. RemoveAll uses only Kind and Revision, with
        // -1 for the other two filters. Any value outside the four modes returns false, which
        // keeps the dialog open.
        if (modalType == EditorMode.Add)
        {
            return RecordRepository14.SyncRecordStatus(data, false, true, out count) == RecordRepository14.SyncStatus.Success;
        }
        if (modalType == EditorMode.AddAll)
        {
            return RecordRepository14.SyncRecordStatus(data, true, false, out count) == RecordRepository14.SyncStatus.Success;
        }
        if (modalType == EditorMode.Remove)
        {
            return RecordRepository14.ProcessRecord(KidObj.Id, false);
        }
        return modalType == EditorMode.RemoveAll && RecordRepository14.ProcessFilteredRecords(data.Kind, data.Revision, -1, -1, false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// All grid columns are read-only and unfocusable, and AutoPopulateColumns is off, so only the
    /// declared columns appear. Rows are sorted by sortColumn1, then sortColumn2, both ascending.
    /// Control names and resource keys are read through StringTable.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm2));
        this.mainPanel = new Panel();
        this.gridGroup = new GroupControl();
        this.gridControl = new GridControl();
        this.gridView = new GridView();
        this.gridColumn1 = new GridColumn();
        this.gridColumn2 = new GridColumn();
        this.sortColumn1 = new GridColumn();
        this.sortColumn2 = new GridColumn();
        this.modeColumn = new GridColumn();
        this.gridColumn6 = new GridColumn();
        this.gridColumn7 = new GridColumn();
        this.gridColumn8 = new GridColumn();
        this.gridColumn9 = new GridColumn();
        this.gridColumn10 = new GridColumn();
        this.itemIdColumn = new GridColumn();
        this.filterToolStrip = new ToolStrip();
        this.numberFilterButton = new ToolStripButton();
        this.altNumberFilterButton = new ToolStripButton();
        this.allFilterButton = new ToolStripButton();
        this.recordGroup = new GroupControl();
        this.txtName = new TextBox();
        this.nameLabel = new Label();
        this.txtSCAge = new TextBox();
        this.numberLabel = new Label();
        this.txtScSchool = new TextBox();
        this.label3 = new Label();
        this.txtScchoolG = new TextBox();
        this.summaryLabel = new Label();
        this.gcCPID = new GroupControl();
        this.dtpEndDate = new DateTimePicker();
        this.dtpStartDate = new DateTimePicker();
        this.cmbUM = new ComboBox();
        this.offsetLabel = new Label();
        this.cmbCategory = new ComboBox();
        this.label2 = new Label();
        this.overrideCheckBox = new CheckBox();
        this.mainPanel.SuspendLayout();
        ((ISupportInitialize)this.gridGroup).BeginInit();
        this.gridGroup.SuspendLayout();
        ((ISupportInitialize)this.gridControl).BeginInit();
        ((ISupportInitialize)this.gridView).BeginInit();
        this.filterToolStrip.SuspendLayout();
        ((ISupportInitialize)this.recordGroup).BeginInit();
        this.recordGroup.SuspendLayout();
        ((ISupportInitialize)this.gcCPID).BeginInit();
        this.gcCPID.SuspendLayout();
        this.SuspendLayout();
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.Get(-1733912195));
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
        // 
        // mainPanel
        // 
        this.mainPanel.Controls.Add(this.gridGroup);
        this.mainPanel.Controls.Add(this.recordGroup);
        this.mainPanel.Controls.Add(this.gcCPID);
        resources.ApplyResources(this.mainPanel, StringTable.Get(-1733911858));
        this.mainPanel.Name = StringTable.Get(-1733911858);
        // 
        // gridGroup
        // 
        resources.ApplyResources(this.gridGroup, StringTable.Get(-1733980855));
        this.gridGroup.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733981024));
        this.gridGroup.AppearanceCaption.Options.UseFont = true;
        this.gridGroup.Controls.Add(this.gridControl);
        this.gridGroup.Controls.Add(this.filterToolStrip);
        this.gridGroup.Name = StringTable.Get(-1733980855);
        // 
        // gridControl
        // 
        resources.ApplyResources(this.gridControl, StringTable.Get(-1734035435));
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.Get(-1734035435);
        this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
        // 
        // gridView
        // 
        this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseFont = true;
        this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseImage = true;
        this.gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gridView.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.sortColumn1,
            this.sortColumn2,
            this.modeColumn,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.itemIdColumn});
        this.gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.Get(-1734035344);
        this.gridView.OptionsBehavior.AutoPopulateColumns = false;
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        this.gridView.OptionsLayout.Columns.StoreAppearance = true;
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.EnableAppearanceEvenRow = true;
        this.gridView.OptionsView.EnableAppearanceOddRow = true;
        this.gridView.RowSeparatorHeight = 3;
        this.gridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.sortColumn1, ColumnSortOrder.Ascending),
            new GridColumnSortInfo(this.sortColumn2, ColumnSortOrder.Ascending)});
        this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
        // 
        // gridColumn1
        // 
        resources.ApplyResources(this.gridColumn1, StringTable.Get(-1734034560));
        this.gridColumn1.FieldName = StringTable.Get(-1734034440);
        this.gridColumn1.Name = StringTable.Get(-1734034560);
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn1.OptionsColumn.AllowFocus = false;
        this.gridColumn1.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn2
        // 
        resources.ApplyResources(this.gridColumn2, StringTable.Get(-1734034484));
        this.gridColumn2.FieldName = StringTable.Get(-1734034628);
        this.gridColumn2.Name = StringTable.Get(-1734034484);
        this.gridColumn2.OptionsColumn.AllowEdit = false;
        this.gridColumn2.OptionsColumn.AllowFocus = false;
        this.gridColumn2.OptionsColumn.ReadOnly = true;
        // 
        // sortColumn1
        // 
        resources.ApplyResources(this.sortColumn1, StringTable.Get(-1733980958));
        this.sortColumn1.FieldName = StringTable.Get(-1733938133);
        this.sortColumn1.Name = StringTable.Get(-1733980958);
        this.sortColumn1.OptionsColumn.AllowEdit = false;
        this.sortColumn1.OptionsColumn.AllowFocus = false;
        this.sortColumn1.OptionsColumn.ReadOnly = true;
        // 
        // sortColumn2
        // 
        resources.ApplyResources(this.sortColumn2, StringTable.Get(-1733980991));
        this.sortColumn2.FieldName = StringTable.Get(-1733968099);
        this.sortColumn2.Name = StringTable.Get(-1733980991);
        this.sortColumn2.OptionsColumn.AllowEdit = false;
        this.sortColumn2.OptionsColumn.AllowFocus = false;
        this.sortColumn2.OptionsColumn.ReadOnly = true;
        // 
        // modeColumn
        // 
        resources.ApplyResources(this.modeColumn, StringTable.Get(-1734034574));
        this.modeColumn.FieldName = StringTable.Get(-1734034604);
        this.modeColumn.FilterMode = ColumnFilterMode.DisplayText;
        this.modeColumn.Name = StringTable.Get(-1734034574);
        this.modeColumn.OptionsColumn.AllowEdit = false;
        this.modeColumn.OptionsColumn.AllowFocus = false;
        this.modeColumn.OptionsColumn.ReadOnly = true;
        this.modeColumn.SortMode = ColumnSortMode.DisplayText;
        // 
        // gridColumn6
        // 
        resources.ApplyResources(this.gridColumn6, StringTable.Get(-1733981125));
        this.gridColumn6.FieldName = StringTable.Get(-1734048970);
        this.gridColumn6.Name = StringTable.Get(-1733981125);
        this.gridColumn6.OptionsColumn.AllowEdit = false;
        this.gridColumn6.OptionsColumn.AllowFocus = false;
        this.gridColumn6.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn7
        // 
        resources.ApplyResources(this.gridColumn7, StringTable.Get(-1733981154));
        this.gridColumn7.FieldName = StringTable.Get(-1734048949);
        this.gridColumn7.Name = StringTable.Get(-1733981154);
        this.gridColumn7.OptionsColumn.AllowEdit = false;
        this.gridColumn7.OptionsColumn.AllowFocus = false;
        this.gridColumn7.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn8
        // 
        resources.ApplyResources(this.gridColumn8, StringTable.Get(-1733981067));
        this.gridColumn8.FieldName = StringTable.Get(-1734049147);
        this.gridColumn8.Name = StringTable.Get(-1733981067);
        this.gridColumn8.OptionsColumn.AllowEdit = false;
        this.gridColumn8.OptionsColumn.AllowFocus = false;
        this.gridColumn8.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn9
        // 
        resources.ApplyResources(this.gridColumn9, StringTable.Get(-1733980255));
        this.gridColumn9.FieldName = StringTable.Get(-1733912303);
        this.gridColumn9.Name = StringTable.Get(-1733980255);
        this.gridColumn9.OptionsColumn.AllowEdit = false;
        this.gridColumn9.OptionsColumn.AllowFocus = false;
        this.gridColumn9.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn10
        // 
        resources.ApplyResources(this.gridColumn10, StringTable.Get(-1734036288));
        this.gridColumn10.FieldName = StringTable.Get(-1733886080);
        this.gridColumn10.Name = StringTable.Get(-1734036288);
        this.gridColumn10.OptionsColumn.AllowEdit = false;
        this.gridColumn10.OptionsColumn.AllowFocus = false;
        this.gridColumn10.OptionsColumn.ReadOnly = true;
        // 
        // itemIdColumn
        // 
        resources.ApplyResources(this.itemIdColumn, StringTable.Get(-1733980261));
        this.itemIdColumn.FieldName = StringTable.Get(-1734049604);
        this.itemIdColumn.Name = StringTable.Get(-1733980261);
        this.itemIdColumn.OptionsColumn.AllowEdit = false;
        this.itemIdColumn.OptionsColumn.AllowFocus = false;
        this.itemIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // filterToolStrip
        // 
        this.filterToolStrip.Items.AddRange(new ToolStripItem[] {
            this.numberFilterButton,
            this.altNumberFilterButton,
            this.allFilterButton});
        resources.ApplyResources(this.filterToolStrip, StringTable.Get(-1733980169));
        this.filterToolStrip.Name = StringTable.Get(-1733980169);
        // 
        // numberFilterButton
        // 
        this.numberFilterButton.CheckOnClick = true;
        this.numberFilterButton.Image = LocalizedResources.GetBitmap040();
        resources.ApplyResources(this.numberFilterButton, StringTable.Get(-1733980196));
        this.numberFilterButton.Name = StringTable.Get(-1733980196);
        this.numberFilterButton.Click += new EventHandler(this.numberFilterButton_Click);
        // 
        // altNumberFilterButton
        // 
        this.altNumberFilterButton.CheckOnClick = true;
        this.altNumberFilterButton.Image = LocalizedResources.BitmapResource041();
        resources.ApplyResources(this.altNumberFilterButton, StringTable.Get(-1733980363));
        this.altNumberFilterButton.Name = StringTable.Get(-1733980363);
        this.altNumberFilterButton.Click += new EventHandler(this.altNumberFilterButton_Click);
        // 
        // allFilterButton
        // 
        this.allFilterButton.CheckOnClick = true;
        this.allFilterButton.Image = LocalizedResources.GetBitmap042();
        resources.ApplyResources(this.allFilterButton, StringTable.Get(-1733980320));
        this.allFilterButton.Name = StringTable.Get(-1733980320);
        this.allFilterButton.Click += new EventHandler(this.allFilterButton_Click);
        // 
        // recordGroup
        // 
        this.recordGroup.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733980346));
        this.recordGroup.AppearanceCaption.Options.UseFont = true;
        this.recordGroup.Controls.Add(this.txtName);
        this.recordGroup.Controls.Add(this.nameLabel);
        this.recordGroup.Controls.Add(this.txtSCAge);
        this.recordGroup.Controls.Add(this.numberLabel);
        this.recordGroup.Controls.Add(this.txtScSchool);
        this.recordGroup.Controls.Add(this.label3);
        this.recordGroup.Controls.Add(this.txtScchoolG);
        this.recordGroup.Controls.Add(this.summaryLabel);
        resources.ApplyResources(this.recordGroup, StringTable.Get(-1733980532));
        this.recordGroup.Name = StringTable.Get(-1733980532);
        // 
        // txtName
        // 
        resources.ApplyResources(this.txtName, StringTable.Get(-1733929936));
        this.txtName.Name = StringTable.Get(-1733929936);
        this.txtName.ReadOnly = true;
        // 
        // nameLabel
        // 
        resources.ApplyResources(this.nameLabel, StringTable.Get(-1733929769));
        this.nameLabel.Name = StringTable.Get(-1733929769);
        // 
        // txtSCAge
        // 
        resources.ApplyResources(this.txtSCAge, StringTable.Get(-1733980445));
        this.txtSCAge.Name = StringTable.Get(-1733980445);
        this.txtSCAge.ReadOnly = true;
        this.txtSCAge.TabStop = false;
        // 
        // numberLabel
        // 
        resources.ApplyResources(this.numberLabel, StringTable.Get(-1733941159));
        this.numberLabel.Name = StringTable.Get(-1733941159);
        // 
        // txtScSchool
        // 
        resources.ApplyResources(this.txtScSchool, StringTable.Get(-1733940596));
        this.txtScSchool.Name = StringTable.Get(-1733940596);
        this.txtScSchool.ReadOnly = true;
        // 
        // label3
        // 
        resources.ApplyResources(this.label3, StringTable.Get(-1733940326));
        this.label3.Name = StringTable.Get(-1733940326);
        // 
        // txtScchoolG
        // 
        resources.ApplyResources(this.txtScchoolG, StringTable.Get(-1733940489));
        this.txtScchoolG.Name = StringTable.Get(-1733940489);
        this.txtScchoolG.ReadOnly = true;
        // 
        // summaryLabel
        // 
        resources.ApplyResources(this.summaryLabel, StringTable.Get(-1733980465));
        this.summaryLabel.Name = StringTable.Get(-1733980465);
        // 
        // gcCPID
        // 
        this.gcCPID.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733980626));
        this.gcCPID.AppearanceCaption.Options.UseFont = true;
        this.gcCPID.Controls.Add(this.dtpEndDate);
        this.gcCPID.Controls.Add(this.dtpStartDate);
        this.gcCPID.Controls.Add(this.cmbUM);
        this.gcCPID.Controls.Add(this.offsetLabel);
        this.gcCPID.Controls.Add(this.cmbCategory);
        this.gcCPID.Controls.Add(this.label2);
        resources.ApplyResources(this.gcCPID, StringTable.Get(-1733980575));
        this.gcCPID.Name = StringTable.Get(-1733980575);
        // 
        // dtpEndDate
        // 
        this.dtpEndDate.Format = DateTimePickerFormat.Short;
        resources.ApplyResources(this.dtpEndDate, StringTable.Get(-1733980591));
        this.dtpEndDate.Name = StringTable.Get(-1733980591);
        // 
        // dtpStartDate
        // 
        this.dtpStartDate.Format = DateTimePickerFormat.Short;
        resources.ApplyResources(this.dtpStartDate, StringTable.Get(-1733981816));
        this.dtpStartDate.Name = StringTable.Get(-1733981816);
        // 
        // cmbUM
        // 
        this.cmbUM.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbUM.FormattingEnabled = true;
        resources.ApplyResources(this.cmbUM, StringTable.Get(-1733981719));
        this.cmbUM.Name = StringTable.Get(-1733981719);
        // 
        // offsetLabel
        // 
        resources.ApplyResources(this.offsetLabel, StringTable.Get(-1733981745));
        this.offsetLabel.Name = StringTable.Get(-1733981745);
        // 
        // cmbCategory
        // 
        this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbCategory.FormattingEnabled = true;
        resources.ApplyResources(this.cmbCategory, StringTable.Get(-1733981917));
        this.cmbCategory.Name = StringTable.Get(-1733981917);
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, StringTable.Get(-1733981952));
        this.label2.Name = StringTable.Get(-1733981952);
        // 
        // overrideCheckBox
        // 
        resources.ApplyResources(this.overrideCheckBox, StringTable.Get(-1733981849));
        this.overrideCheckBox.Name = StringTable.Get(-1733981849);
        this.overrideCheckBox.UseVisualStyleBackColor = true;
        // 
        // RecordEditorForm2
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.overrideCheckBox);
        this.Name = StringTable.Get(-1733981883);
        this.FormClosing += new FormClosingEventHandler(this.RecordEditorForm2_FormClosing);
        this.Load += new EventHandler(this.RecordEditorForm2_Load);
        this.Controls.SetChildIndex(this.overrideCheckBox, 0);
        this.Controls.SetChildIndex(this.mainPanel, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.mainPanel.ResumeLayout(false);
        ((ISupportInitialize)this.gridGroup).EndInit();
        this.gridGroup.ResumeLayout(false);
        this.gridGroup.PerformLayout();
        ((ISupportInitialize)this.gridControl).EndInit();
        ((ISupportInitialize)this.gridView).EndInit();
        this.filterToolStrip.ResumeLayout(false);
        this.filterToolStrip.PerformLayout();
        ((ISupportInitialize)this.recordGroup).EndInit();
        this.recordGroup.ResumeLayout(false);
        this.recordGroup.PerformLayout();
        ((ISupportInitialize)this.gcCPID).EndInit();
        this.gcCPID.ResumeLayout(false);
        this.gcCPID.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
