/*
 * Shows a DevExpress grid of records for one of four profile kinds, chosen by the EditMode given
 * to the constructor, and lets the user edit one record in text boxes. On Load the mode picks the
 * window text, the column caption and profileName, and the grid's id and name field names are
 * built from profileName. The form then hands its refresh, add, edit, delete and save callbacks to
 * the RecordEditForm5 base. Those callbacks share currentRecord: PrepareNewRecord or
 * LoadCurrentRecord fill it, and SaveCurrentRecord copies the trimmed box texts into it and writes
 * it through ProfileStore.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

public sealed partial class PageEditForm : RecordEditForm5
{
    /// <summary>
    /// Set once in the constructor and read only in PageEditForm_Load, where it picks the profile.
    /// </summary>
    private PageEditForm.EditMode pageMode;
    /// <summary>
    /// Shared by the add, edit and save callbacks; SaveCurrentRecord puts -1 back into its Id after
    /// each completed save.
    /// </summary>
    private ProfileStore.ProfileRecord currentRecord;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn idColumn;
    private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn thirdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn fourthColumn;
    private DevExpress.XtraEditors.GroupControl detailGroup;
    private System.Windows.Forms.Label detailLabel1;
    private System.Windows.Forms.Label detailLabel2;
    private System.Windows.Forms.TextBox noteTextBox;
    private System.Windows.Forms.TextBox commentTextBox;
    private DevExpress.XtraEditors.GroupControl mainGroup;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.Label idLabel;

    /// <summary>
    /// Aliases share values, so Template and View both equal TypeC and take the TypeC branch in
    /// PageEditForm_Load.
    /// </summary>
    public enum EditMode { TypeA, TypeB, TypeC, TypeD, Standard = TypeA, Extended = TypeB, Template = TypeC, Shared = TypeD, View = TypeC }

    /// <summary>
    /// Chains to the full constructor with no data edit mode and a row id of -1.
    /// </summary>
    public PageEditForm(PageEditForm.EditMode mode)
        : this(mode, DataAccess.EditMode.None, -1)
    {
    }

    /// <summary>
    /// Stays empty until PageEditForm_Load sets it from pageMode; the two field names below are
    /// derived from it there.
    /// </summary>
    private string profileName = string.Empty;
    private string idFieldName = string.Empty;
    private string nameFieldName = string.Empty;

    public PageEditForm(PageEditForm.EditMode mode, DataAccess.EditMode editMode, int rowId)
        : base()
    {
        InitializeComponent();
        // The data edit mode always starts at None, whatever mode the caller has in mind.
        this.CurrentMode = DataAccess.EditMode.None;
        this.SetCurrentRowId(rowId);
        pageMode = mode;
        this.aet(this);
    }

    private void PageEditForm_Load(object sender, EventArgs e)
    {
        this.aet(base.Name);
        string caption = string.Empty;
        if (pageMode == PageEditForm.EditMode.TypeA)
        {
            base.Text = LocalizedResources.GetString0822();
            profileName = StringTable.nmb(-1733993633);
            caption = LocalizedResources.GetString0812();
        }
        else if (pageMode == PageEditForm.EditMode.TypeB)
        {
            base.Text = LocalizedResources.GetString1292();
            profileName = StringTable.nmb(-1733993809);
            caption = LocalizedResources.GetString1282();
        }
        else if (pageMode == PageEditForm.EditMode.TypeD)
        {
            base.Text = LocalizedResources.GetString0872();
            profileName = StringTable.nmb(-1733993793);
            caption = LocalizedResources.GetString0862();
        }
        else if (pageMode == PageEditForm.EditMode.TypeC)
        {
            base.Text = LocalizedResources.GetString0212();
            profileName = StringTable.nmb(-1733939669);
            caption = LocalizedResources.GetString0222();
        }
        // The id field name appends a suffix to profileName, while the name field name drops its
        // first character, so a five-character profile name adds only its last four.
        ProfileStore.SetProfileName(profileName);
        idFieldName = profileName + StringTable.nmb(-1733993854);
        nameFieldName = profileName.Substring(1) + StringTable.nmb(-1733912294);
        // These overwrite the placeholder field names set in InitializeComponent, and they run
        // before BindMainGrid so the grid binds to the columns of the chosen profile.
        idColumn.FieldName = idFieldName;
        nameColumn.Caption = caption;
        nameColumn.FieldName = nameFieldName;
        descriptionLabel.Text = caption + StringTable.nmb(-1733910358);
        SetSearchText(profileName);
        this.BindMainGrid(gridView);
        this.SetRefreshHandler(new RefreshCallback(LoadGridData));
        this.SetFocusControl(descriptionTextBox);
        Control[] requiredControls = new Control[1];
        requiredControls[0] = descriptionTextBox;
        this.RegisterRequiredControls(requiredControls);
        this.SetCanAddHandler(new CanAddValidator(PrepareNewRecord));
        this.SetEditHandler(new EditCallback(LoadCurrentRecord));
        this.SetDeleteHandler(new DeleteValidator(DeleteCurrentRecord));
        this.SetSaveHandler(new SaveValidator(SaveCurrentRecord));
        // Runs last, after every callback has been registered.
        ShowEditor2();
    }

    protected void LoadGridData()
    {
        // The grid shows the first table of the filled DataSet, so DataMember takes that table's
        // name.
        gridControl.DataSource = DataAccess.FillDataSet(ProfileStore.BuildQueryByName(profileName, -1), StringTable.nmb(-1733993832));
        gridControl.DataMember = ((DataSet)gridControl.DataSource).Tables[0].TableName;
    }

    private bool PrepareNewRecord()
    {
        // Always returns true after clearing currentRecord for a new entry.
        ProfileStore.ResetRecord(out currentRecord);
        return true;
    }

    private void LoadCurrentRecord()
    {
        // ProfileStore keeps the profile name between calls, so it is set again before loading.
        // The reset result is then replaced by the record of the focused row.
        ProfileStore.SetProfileName(profileName);
        ProfileStore.ResetRecord(out currentRecord);
        currentRecord = ProfileStore.LoadRecord(GetFocusedRowId());
        idTextBox.Text = currentRecord.Id.ToString();
        descriptionTextBox.Text = currentRecord.Description;
        commentTextBox.Text = currentRecord.Comment;
        noteTextBox.Text = currentRecord.Note;
    }

    private bool DeleteCurrentRecord()
    {
        return ProfileStore.UpdateLinkedRecords(profileName, GetFocusedRowId());
    }

    private bool SaveCurrentRecord()
    {
        ProfileStore.SetProfileName(profileName);
        currentRecord.Priority = 1;
        currentRecord.Title = StringTable.nmb(-1733908781);
        currentRecord.Description = descriptionTextBox.Text.Trim();
        currentRecord.Comment = commentTextBox.Text.Trim();
        currentRecord.Note = noteTextBox.Text.Trim();
        // Any result other than -1 stops the save: a message is built from code 0 and the
        // description, and false is returned before anything is stored.
        if (ProfileStore.RunSqlCommand(GetCurrentMode(), currentRecord.Id, currentRecord.Description) != -1)
        {
            ProfileStore.BuildMessage(0, currentRecord.Description);
            return false;
        }
        // Example: in Add mode, if SaveRecord returns 42, the row id becomes 42 and the id box
        // shows "42". In any mode other than Add or Edit, nothing is written, but the row id is
        // still set.
        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            currentRecord.Id = ProfileStore.SaveRecord(currentRecord);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            ProfileStore.UpdateRecord(currentRecord);
        }
        this.SetCurrentRowId(currentRecord.Id);
        idTextBox.Text = currentRecord.Id.ToString();
        currentRecord.Id = -1;
        return true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Only the four declared columns appear, because AutoPopulateColumns is off. Rows are sorted
    /// by nameColumn, ascending. The edit page starts hidden behind the browse page.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageEditForm));
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fourthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailGroup = new DevExpress.XtraEditors.GroupControl();
        this.detailLabel1 = new System.Windows.Forms.Label();
        this.detailLabel2 = new System.Windows.Forms.Label();
        this.noteTextBox = new System.Windows.Forms.TextBox();
        this.commentTextBox = new System.Windows.Forms.TextBox();
        this.mainGroup = new DevExpress.XtraEditors.GroupControl();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.descriptionTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).BeginInit();
        this.detailGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
        this.mainGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(this.ContentPanel, StringTable.nmb(-1733911858));
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.nmb(-1733939585))));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, StringTable.nmb(-1733911841));
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.BrowsePage,
            this.EditPage});
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.gridControl);
        resources.ApplyResources(this.BrowsePage, StringTable.nmb(-1733940831));
        this.BrowsePage.Controls.SetChildIndex(this.gridControl, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.detailGroup);
        this.EditPage.Controls.Add(this.mainGroup);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, StringTable.nmb(-1733940855));
        this.EditPage.Controls.SetChildIndex(this.mainGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.detailGroup, 0);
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
        // gridControl
        // 
        resources.ApplyResources(this.gridControl, StringTable.nmb(-1733930219));
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.nmb(-1733930219);
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idColumn,
            this.nameColumn,
            this.thirdColumn,
            this.fourthColumn});
        this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.nmb(-1733930164);
        this.gridView.OptionsBehavior.AutoPopulateColumns = false;
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.gridView.OptionsLayout.Columns.StoreAppearance = true;
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.EnableAppearanceEvenRow = true;
        this.gridView.OptionsView.EnableAppearanceOddRow = true;
        this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.nameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // idColumn
        // 
        resources.ApplyResources(this.idColumn, StringTable.nmb(-1733993756));
        this.idColumn.FieldName = StringTable.nmb(-1733927298);
        this.idColumn.Name = StringTable.nmb(-1733993756);
        this.idColumn.OptionsColumn.AllowEdit = false;
        this.idColumn.OptionsColumn.AllowFocus = false;
        this.idColumn.OptionsColumn.ReadOnly = true;
        // 
        // nameColumn
        // 
        resources.ApplyResources(this.nameColumn, StringTable.nmb(-1733993771));
        this.nameColumn.FieldName = StringTable.nmb(-1733912294);
        this.nameColumn.Name = StringTable.nmb(-1733993771);
        this.nameColumn.OptionsColumn.AllowEdit = false;
        this.nameColumn.OptionsColumn.AllowFocus = false;
        this.nameColumn.OptionsColumn.ReadOnly = true;
        this.nameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // thirdColumn
        // 
        resources.ApplyResources(this.thirdColumn, StringTable.nmb(-1733930273));
        this.thirdColumn.FieldName = StringTable.nmb(-1733912303);
        this.thirdColumn.Name = StringTable.nmb(-1733930273);
        this.thirdColumn.OptionsColumn.AllowEdit = false;
        this.thirdColumn.OptionsColumn.AllowFocus = false;
        this.thirdColumn.OptionsColumn.ReadOnly = true;
        // 
        // fourthColumn
        // 
        resources.ApplyResources(this.fourthColumn, StringTable.nmb(-1733930483));
        this.fourthColumn.FieldName = StringTable.nmb(-1733886080);
        this.fourthColumn.Name = StringTable.nmb(-1733930483);
        this.fourthColumn.OptionsColumn.AllowEdit = false;
        this.fourthColumn.OptionsColumn.AllowFocus = false;
        this.fourthColumn.OptionsColumn.ReadOnly = true;
        // 
        // detailGroup
        // 
        this.detailGroup.AppearanceCaption.Font = new System.Drawing.Font(StringTable.nmb(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
        this.detailGroup.AppearanceCaption.Options.UseFont = true;
        this.detailGroup.Controls.Add(this.detailLabel1);
        this.detailGroup.Controls.Add(this.detailLabel2);
        this.detailGroup.Controls.Add(this.noteTextBox);
        this.detailGroup.Controls.Add(this.commentTextBox);
        resources.ApplyResources(this.detailGroup, StringTable.nmb(-1733940953));
        this.detailGroup.Name = StringTable.nmb(-1733940953);
        // 
        // detailLabel1
        // 
        resources.ApplyResources(this.detailLabel1, StringTable.nmb(-1733940968));
        this.detailLabel1.Name = StringTable.nmb(-1733940968);
        // 
        // detailLabel2
        // 
        resources.ApplyResources(this.detailLabel2, StringTable.nmb(-1733940895));
        this.detailLabel2.Name = StringTable.nmb(-1733940895);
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
        // mainGroup
        // 
        this.mainGroup.AppearanceCaption.Font = new System.Drawing.Font(StringTable.nmb(-1733969571), 8.25F, System.Drawing.FontStyle.Bold);
        this.mainGroup.AppearanceCaption.Options.UseFont = true;
        this.mainGroup.Controls.Add(this.idTextBox);
        this.mainGroup.Controls.Add(this.descriptionLabel);
        this.mainGroup.Controls.Add(this.descriptionTextBox);
        this.mainGroup.Controls.Add(this.idLabel);
        resources.ApplyResources(this.mainGroup, StringTable.nmb(-1733931595));
        this.mainGroup.Name = StringTable.nmb(-1733931595);
        // 
        // idTextBox
        // 
        resources.ApplyResources(this.idTextBox, StringTable.nmb(-1733993984));
        this.idTextBox.Name = StringTable.nmb(-1733993984);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.TabStop = false;
        // 
        // descriptionLabel
        // 
        resources.ApplyResources(this.descriptionLabel, StringTable.nmb(-1733993861));
        this.descriptionLabel.Name = StringTable.nmb(-1733993861);
        // 
        // descriptionTextBox
        // 
        resources.ApplyResources(this.descriptionTextBox, StringTable.nmb(-1733993891));
        this.descriptionTextBox.Name = StringTable.nmb(-1733993891);
        // 
        // idLabel
        // 
        resources.ApplyResources(this.idLabel, StringTable.nmb(-1733995084));
        this.idLabel.Name = StringTable.nmb(-1733995084);
        // 
        // PageEditForm
        // 
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = StringTable.nmb(-1733995038);
        this.Load += new System.EventHandler(this.PageEditForm_Load);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).EndInit();
        this.detailGroup.ResumeLayout(false);
        this.detailGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
        this.mainGroup.ResumeLayout(false);
        this.mainGroup.PerformLayout();
        this.ResumeLayout(false);
    }
}
