/*
 * Runs a DevExpress browse-and-edit dialog for records stored through RecordStore. On load it
 * registers its grid, required control, and its refresh, new, edit, delete and save handlers with
 * the RecordEditForm5 base. LoadGrid fills the grid from DataAccess and adds two text columns,
 * each built by joining up to four other columns. ShowRecord copies a loaded record into the edit
 * page's controls, and SaveRecord copies them back and writes through RecordStore. The record
 * field carries the data between PrepareNewRecord or ShowRecord and SaveRecord.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// แบบฟอร์มข้อมูลเครื่อง 
/// </summary>
public sealed class RecordEditorForm : RecordEditForm5 
{
    #region Constructor, Variable Declaration

    /// <summary>
    /// ตัวแปรข้อมูล เครื่อง
    /// </summary>
    private RecordStore.RecordData record;

    /// <summary>
    /// Constructor สร้าง object ใหม่ และเก็บค่าพารามิเตอร์ 
    /// </summary>
    public RecordEditorForm() :
        this(DataAccess.EditMode.Browse, -1)
    {

    }

    /// <summary>
    /// Constructor สร้าง object ใหม่ และเก็บค่าพารามิเตอร์
    /// </summary>
    /// <param name="mode">สถานะของการแสดง ฟอร์ม</param>
    /// <param name="id">id ของข้อมูล</param>
    public RecordEditorForm(DataAccess.EditMode mode, int id)
    {
        // InitializeComponent runs first so that the grid, pages and text boxes exist before the
        // base is given the mode and row id. It also attaches the Load handler.
        InitializeComponent();
        // The mode and id are stored on the base before the form is shown. The parameterless
        // constructor passes Browse and -1, and ShowEditor later reads the row id back through
        // GetFocusedRowId.
        this.CurrentMode = mode;
        this.SetCurrentRowId(id);
        this.RestoreWindowState(this);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// แสดงฟอร์ม
    /// </summary>
    /// <param name="mode">สถานะของการแสดง ฟอร์ม</param>
    /// <param name="id">id ของข้อมูล</param>
    /// <returns>ค่า id ของข้อมูลที่ add/update</returns>
    public static int ShowEditor(DataAccess.EditMode mode, int id)
    {
        // Stays -1 when the dialog is cancelled, so callers can tell a cancelled dialog from a
        // returned id.
        int result = -1;

        using (RecordEditorForm form = new RecordEditorForm(mode, id))
        {
            // Any result other than Cancel counts as accepted. The row id is read here, before the
            // using block disposes the form.
            if (form.ShowDialog() != DialogResult.Cancel)
            {
                result = form.GetFocusedRowId();
            }
        }

        return result;
    }

    #endregion

    #region Form Event Handlers

    /// <summary>
    /// เหตุการณ์เมื่อเริ่มทำงาน
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void RecordEditorForm_Load(object sender, EventArgs e)
    {
        this.Configure(Name);
        // The same StringTable entry given to SetSearchText is also the second argument to
        // FillDataSet in LoadGrid.
        SetSearchText(StringTable.Get(-1733927158));
        this.BindMainGrid(recordView);
        // Lets the user select several rows; SaveRecord's multi-row branch walks exactly the rows
        // selected here.
        GridHelper.SetMultiSelect(recordView, true);
        this.SetRefreshHandler(LoadGrid);
        this.SetFocusControl(notesTextBox);
        // PrepareNewRecord serves new records, ShowRecord fills the edit page, and SaveRecord
        // returns false when its check fails and nothing is written.
        this.SetCanAddHandler(PrepareNewRecord);
        this.SetEditHandler(ShowRecord);
        this.SetDeleteHandler(DeleteRecord);
        this.SetSaveHandler(SaveRecord);
        // notesTextBox is the only control registered as required and is also the focus control.
        // Its trimmed text becomes record.Notes and is passed to WriteAudit.
        this.RegisterRequiredControls(new Control[] { notesTextBox });
        ShowEditor2();
    }

    /// <summary>
    /// แสดงรายการข้อมูลลง grid
    /// </summary>
    private void LoadGrid()
    {
        #region Variables

        DataSet that;
        DataTable this_table;
        StringBuilder return_name;

        #endregion

        #region ประกาศตัวแปร

        // The filter clause is built from an empty string, and only the first table of the
        // returned set is used.
        that = DataAccess.FillDataSet(RecordStore.BuildFilterClause(string.Empty), StringTable.Get(-1733927158));
        this_table = that.Tables[0];

        #endregion

        #region เพิ่ม Column

        // These two string columns receive the computed text. summaryColumn1 and summaryColumn2
        // use the same names as their FieldName, so the grid shows them.
        this_table.Columns.Add(StringTable.Get(-1733927143), typeof(string));
        this_table.Columns.Add(StringTable.Get(-1733927072), typeof(string));

        // One builder is reused for both columns on every row. The capacity of 200 is only an
        // initial size, and the builder grows past it.
        return_name = new StringBuilder(200);

        #endregion

        #region ใส่ข้อมูลที่ได้ จาก select ไปใส่ใน column

        foreach (DataRow this_row in this_table.Rows)
        {
            // Cleared so that text from the previous row does not carry into this one.
            return_name.Length = 0;

            // A DBNull cell yields an empty string from ToString, so null and empty values are
            // both skipped. Each kept value has the separator entry appended. Example: values A,
            // empty, B, C give A+sep+B+sep+C+sep. A missing column makes the indexer throw
            // ArgumentException.
            if (this_row[StringTable.Get(-1733927050)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927050)].ToString() + StringTable.Get(-1733927103));

            if (this_row[StringTable.Get(-1733927079)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927079)].ToString() + StringTable.Get(-1733927103));

            if (this_row[StringTable.Get(-1733927255)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927255)].ToString() + StringTable.Get(-1733927103));

            if (this_row[StringTable.Get(-1733927245)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927245)].ToString() + StringTable.Get(-1733927103));

            // The joined text, which still ends in a separator when any value was kept, passes
            // through TextFormatter.Normalize before it is stored.
            this_row[StringTable.Get(-1733927143)] = TextFormatter.Normalize(return_name.ToString());
            // Cleared again so the second column starts empty rather than appending to the first.
            return_name.Length = 0;

            // The same skip-empty-and-append pattern runs over four other columns and feeds the
            // second added column.
            if (this_row[StringTable.Get(-1733927293)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927293)].ToString() + StringTable.Get(-1733927103));

            if (this_row[StringTable.Get(-1733927278)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927278)].ToString() + StringTable.Get(-1733927103));

            if (this_row[StringTable.Get(-1733927198)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927198)].ToString() + StringTable.Get(-1733927103));

            if (this_row[StringTable.Get(-1733927180)].ToString() != String.Empty)
                return_name.Append(this_row[StringTable.Get(-1733927180)].ToString() + StringTable.Get(-1733927103));

            this_row[StringTable.Get(-1733927072)] = TextFormatter.Normalize(return_name.ToString());
        }

        // Binding happens only after every row is filled, and DataMember selects the filled table
        // by its name.
        recordGrid.DataSource = that;
        recordGrid.DataMember = this_table.TableName;

        #endregion
    }

    /// <summary>
    /// เหตุการณ์มีการคลิกลงบน grid
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void recordView_Click(object sender, EventArgs e)
    {
        // Clicks outside linkColumn are ignored.
        if (GridHelper.IsMouseOnGridColumn(recordView, linkColumn))
        {
            string link = GridHelper.GetFocusedCellText(recordView, linkColumn);

            // Text that is blank or only whitespace is not opened. Other text goes to
            // OpenInBrowser untrimmed.
            if (link.Trim() != string.Empty)
                NetworkHelper.OpenInBrowser(link);
        }
    }

    /// <summary>
    /// เตรียมค่าเริ่มต้นของการแสดง ฟอร์ม แก้ไข/เพิ่มใหม่
    /// </summary>
    /// <returns>true</returns>
    private bool PrepareNewRecord()
    {
        // Starts from a fresh record so that an Add save does not reuse values from an earlier
        // ShowRecord. The label box defaults to checked, and the method always returns true.
        RecordStore.InitRecord(out record);

        labelCheckBox.Checked = true;

        return true;
    }

    /// <summary>
    /// แสดงข้อมูลลงฟอร์ม
    /// </summary>
    private void ShowRecord()
    {
        RecordStore.InitRecord(out record);
        // The record loaded for the focused row id replaces the one from InitRecord.
        record = RecordStore.Load(GetFocusedRowId());

        //----- General ---------------
        idTextBox.Text = record.Id.ToString();
        notesTextBox.Text = record.Notes;
        zoneTextBox.Text = record.Zone;
        streetTextBox.Text = record.Street;
        // A box is checked only when the stored value equals this entry, which SaveRecord writes
        // for checked and the grid's check edits use as ValueChecked.
        labelCheckBox.Checked = (record.Label == StringTable.Get(-1733902992));
        categoryCheckBox.Checked = (record.Category == StringTable.Get(-1733902992));
        subcategoryCheckBox.Checked = (record.Subcategory == StringTable.Get(-1733902992));

        //----- DL01 ---------------
        descriptionTextBox.Text = record.Description;
        addressTextBox.Text = record.Address;
        contactTextBox.Text = record.Contact;
        phoneTextBox.Text = record.Phone;
        emailTextBox.Text = record.Email;

        //----- DL02 ---------------
        postalTextBox.Text = record.Postal;
        referenceTextBox.Text = record.Reference;
        originTextBox.Text = record.Origin;
        sourceTextBox.Text = record.Source;
        ownerTextBox.Text = record.Owner;

        //----- DL03 ---------------
        managerTextBox.Text = record.Manager;
        departmentTextBox.Text = record.Department;
        groupTextBox.Text = record.Group;
        teamTextBox.Text = record.Team;
        statusTextBox.Text = record.Status;

        //----- ETC ---------------
        remarksTextBox.Text = record.Remarks;
        commentTextBox.Text = record.Comment;
    }

    /// <summary>
    /// ลบข้อมูล
    /// </summary>
    /// <returns>ผลการทำงาน</returns>
    private bool DeleteRecord()
    {
        // The focused row id is passed to RecordStore.ReplaceEntries, and its bool result becomes
        // the delete result.
        return RecordStore.ReplaceEntries(GetFocusedRowId());
    }

    /// <summary>
    /// บันทึกข้อมูล
    /// </summary>
    /// <returns>true เมื่อบันทึกสำเร็จ</returns>
    private bool SaveRecord()
    {
        //----- General ---------------
        record.Code = StringTable.Get(-1733908781);
        // Every text value is trimmed before it is stored, so leading and trailing spaces typed
        // into a box are not saved.
        record.Notes = notesTextBox.Text.Trim();
        record.Zone = zoneTextBox.Text.Trim();
        record.Street = streetTextBox.Text.Trim();
        // Each check box maps to one of two StringTable entries, which are the same pair
        // ShowRecord compares against.
        record.Label = (labelCheckBox.Checked ? StringTable.Get(-1733902992) : StringTable.Get(-1733903097));
        record.Category = (categoryCheckBox.Checked ? StringTable.Get(-1733902992) : StringTable.Get(-1733903097));
        record.Subcategory = (subcategoryCheckBox.Checked ? StringTable.Get(-1733902992) : StringTable.Get(-1733903097));

        //----- DL01 ---------------
        record.Description = descriptionTextBox.Text.Trim();
        record.Address = addressTextBox.Text.Trim();
        record.Contact = contactTextBox.Text.Trim();
        record.Phone = phoneTextBox.Text.Trim();
        record.Email = emailTextBox.Text.Trim();

        //----- DL02 ---------------
        record.Postal = postalTextBox.Text.Trim();
        record.Reference = referenceTextBox.Text.Trim();
        record.Origin = originTextBox.Text.Trim();
        record.Source = sourceTextBox.Text.Trim();
        record.Owner = ownerTextBox.Text.Trim();

        //----- DL03 ---------------
        record.Manager = managerTextBox.Text.Trim();
        record.Department = departmentTextBox.Text.Trim();
        record.Group = groupTextBox.Text.Trim();
        record.Team = teamTextBox.Text.Trim();
        record.Status = statusTextBox.Text.Trim();

        //----- ETC ---------------
        record.Remarks = remarksTextBox.Text.Trim();
        record.Comment = commentTextBox.Text.Trim();

        // This check runs before any insert or update, using the current mode, record id and
        // trimmed notes. Any result other than -1 calls ReadTemplate with 0 and the notes, then
        // returns false without writing.
        if (RecordStore.WriteAudit(GetCurrentMode(), record.Id, record.Notes) != -1)
        {
            RecordStore.ReadTemplate(0, record.Notes);
            return false;
        }

        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            // The id returned by Insert replaces record.Id, so SetCurrentRowId below stores the
            // new row's id.
            record.Id = RecordStore.Insert(record);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            // With MultiRowEdit set, the form's own record is not written; each selected row is
            // loaded fresh and updated instead.
            if (MultiRowEdit)
            {
                // Visits indexes 0 to RowCount-1 and keeps only the selected rows. Example: with
                // rows 1 and 3 selected out of 5, two Load/Update pairs run, using ids read from
                // idColumn.
                for (int row = 0; row < recordView.RowCount; row++)
                    if (recordView.IsRowSelected(row))
                    {
                        int rowId = GridHelper.GetCellInt(recordView, row, idColumn);
                        RecordStore.RecordData selected = RecordStore.Load(rowId);

                        // Code is always set. Other fields are copied only from enabled controls,
                        // so a disabled control leaves that row's loaded value. Notes, Zone and
                        // Street are not copied in this branch.
                        selected.Code = StringTable.Get(-1733908781);

                        if (labelCheckBox.Enabled)
                            selected.Label = (labelCheckBox.Checked ? StringTable.Get(-1733902992) : StringTable.Get(-1733903097));
                        if (categoryCheckBox.Enabled)
                            selected.Category = (categoryCheckBox.Checked ? StringTable.Get(-1733902992) : StringTable.Get(-1733903097));
                        if (subcategoryCheckBox.Enabled)
                            selected.Subcategory = (subcategoryCheckBox.Checked ? StringTable.Get(-1733902992) : StringTable.Get(-1733903097));

                        //----- DL01 ---------------
                        if (descriptionTextBox.Enabled)
                            selected.Description = descriptionTextBox.Text.Trim();
                        if (addressTextBox.Enabled)
                            selected.Address = addressTextBox.Text.Trim();
                        if (contactTextBox.Enabled)
                            selected.Contact = contactTextBox.Text.Trim();
                        if (phoneTextBox.Enabled)
                            selected.Phone = phoneTextBox.Text.Trim();
                        if (emailTextBox.Enabled)
                            selected.Email = emailTextBox.Text.Trim();

                        //----- DL02 ---------------
                        if (postalTextBox.Enabled)
                            selected.Postal = postalTextBox.Text.Trim();
                        if (referenceTextBox.Enabled)
                            selected.Reference = referenceTextBox.Text.Trim();
                        if (originTextBox.Enabled)
                            selected.Origin = originTextBox.Text.Trim();
                        if (sourceTextBox.Enabled)
                            selected.Source = sourceTextBox.Text.Trim();
                        if (ownerTextBox.Enabled)
                            selected.Owner = ownerTextBox.Text.Trim();

                        //----- DL03 ---------------
                        if (managerTextBox.Enabled)
                            selected.Manager = managerTextBox.Text.Trim();
                        if (departmentTextBox.Enabled)
                            selected.Department = departmentTextBox.Text.Trim();
                        if (groupTextBox.Enabled)
                            selected.Group = groupTextBox.Text.Trim();
                        if (teamTextBox.Enabled)
                            selected.Team = teamTextBox.Text.Trim();
                        if (statusTextBox.Enabled)
                            selected.Status = statusTextBox.Text.Trim();

                        //----- ETC ---------------
                        if (remarksTextBox.Enabled)
                            selected.Remarks = remarksTextBox.Text.Trim();
                        if (commentTextBox.Enabled)
                            selected.Comment = commentTextBox.Text.Trim();

                        // Each selected row is written with its own Update call.
                        RecordStore.Update(selected);
                    }
            }
            else
            {
                // A single-row edit writes the record that was filled above.
                RecordStore.Update(record);
            }
        }

        // Modes other than Add and Edit write nothing but still reach here and return true. The
        // base receives record.Id as the current row id, and record.Id is then reset to -1.
        this.SetCurrentRowId(record.Id);
        record.Id = -1;
        return true;
    }

    private void copySourceButton_Click(object sender, EventArgs e)
    {
        // Copies the text box contents as they are, untrimmed.
        ClipboardHelper.CopyText(sourceTextBox.Text);
    }

    private void copyGroupButton_Click(object sender, EventArgs e)
    {
        ClipboardHelper.CopyText(groupTextBox.Text);
    }

    private void openStatusButton_Click(object sender, EventArgs e)
    {
        // Passes the status text, which the text box keeps in lower case, to OpenInBrowser.
        NetworkHelper.OpenInBrowser(statusTextBox.Text);
    }

    #endregion

    #region ข้อมูลผูกพันฟอร์ม

    /// <summary>
    /// คำสั่ง dispose
    /// </summary>
    /// <param name="disposing">Disposing</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit dispose when a container exists. base.Dispose
        // always runs.
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// สร้างฟอร์ม
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));

        recordGrid = new DevExpress.XtraGrid.GridControl();
        recordView = new DevExpress.XtraGrid.Views.Grid.GridView();
        idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        labelColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        labelCheckEdit = new RepositoryItemCheckEdit();
        categoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        categoryCheckEdit = new RepositoryItemCheckEdit();
        subcategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        subcategoryCheckEdit = new RepositoryItemCheckEdit();
        linkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        summaryColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        summaryColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        extraColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        generalGroup = new DevExpress.XtraEditors.GroupControl();
        subcategoryCheckBox = new CheckBox();
        categoryCheckBox = new CheckBox();
        idTextBox = new TextBox();
        streetLabel = new Label();
        streetTextBox = new TextBox();
        zoneLabel = new Label();
        zoneTextBox = new TextBox();
        labelCheckBox = new CheckBox();
        notesLabel = new Label();
        notesTextBox = new TextBox();
        idLabel = new Label();
        detailGroup1 = new DevExpress.XtraEditors.GroupControl();
        addressLabel = new Label();
        addressTextBox = new TextBox();
        phoneLabel = new Label();
        phoneTextBox = new TextBox();
        emailLabel = new Label();
        contactLabel = new Label();
        emailTextBox = new TextBox();
        contactTextBox = new TextBox();
        descriptionLabel = new Label();
        descriptionTextBox = new TextBox();
        detailGroup2 = new DevExpress.XtraEditors.GroupControl();
        copySourceButton = new Button();
        referenceLabel = new Label();
        referenceTextBox = new TextBox();
        sourceLabel = new Label();
        sourceTextBox = new TextBox();
        originLabel = new Label();
        originTextBox = new TextBox();
        postalLabel = new Label();
        postalTextBox = new TextBox();
        detailGroup3 = new DevExpress.XtraEditors.GroupControl();
        copyGroupButton = new Button();
        managerLabel = new Label();
        managerTextBox = new TextBox();
        groupLabel = new Label();
        groupTextBox = new TextBox();
        departmentLabel = new Label();
        departmentTextBox = new TextBox();
        ownerLabel = new Label();
        ownerTextBox = new TextBox();
        otherGroup = new DevExpress.XtraEditors.GroupControl();
        openStatusButton = new Button();
        commentLabel = new Label();
        remarksLabel = new Label();
        commentTextBox = new TextBox();
        remarksTextBox = new TextBox();
        statusLabel = new Label();
        statusTextBox = new TextBox();
        teamLabel = new Label();
        teamTextBox = new TextBox();
        gridSplitContainer = new DevExpress.XtraGrid.GridSplitContainer();
        ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TabControl).BeginInit();
        TabControl.SuspendLayout();
        BrowsePage.SuspendLayout();
        EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)recordGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)recordView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)labelCheckEdit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)categoryCheckEdit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)subcategoryCheckEdit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)generalGroup).BeginInit();
        generalGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)detailGroup1).BeginInit();
        detailGroup1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)detailGroup2).BeginInit();
        detailGroup2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)detailGroup3).BeginInit();
        detailGroup3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)otherGroup).BeginInit();
        otherGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridSplitContainer).BeginInit();
        gridSplitContainer.SuspendLayout();
        SuspendLayout();
        // 
        // ContentPanel
        // 
        resources.ApplyResources(ContentPanel, StringTable.Get(-1733911858));
        ContentPanel.BackColor = System.Drawing.SystemColors.Control;
        ContentPanel.Controls.Add(TabControl);
        // 
        // TabControl
        // 
        TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733939585))));
        TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(TabControl, StringTable.Get(-1733911841));
        TabControl.SelectedTabPage = BrowsePage;
        TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        BrowsePage,
        EditPage,
        TreePage});
        // 
        // BrowsePage
        // 
        BrowsePage.Controls.Add(gridSplitContainer);
        resources.ApplyResources(BrowsePage, StringTable.Get(-1733940831));
        BrowsePage.Controls.SetChildIndex(gridSplitContainer, 0);
        // 
        // EditPage
        // 
        EditPage.Controls.Add(otherGroup);
        EditPage.Controls.Add(detailGroup3);
        EditPage.Controls.Add(detailGroup2);
        EditPage.Controls.Add(detailGroup1);
        EditPage.Controls.Add(generalGroup);
        EditPage.PageVisible = false;
        resources.ApplyResources(EditPage, StringTable.Get(-1733940855));
        EditPage.Controls.SetChildIndex(generalGroup, 0);
        EditPage.Controls.SetChildIndex(detailGroup1, 0);
        EditPage.Controls.SetChildIndex(detailGroup2, 0);
        EditPage.Controls.SetChildIndex(detailGroup3, 0);
        EditPage.Controls.SetChildIndex(otherGroup, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(TreePage, StringTable.Get(-1733940848));
        TreePage.PageVisible = false;
        // 
        // okButton, cancelButton, helpButton
        // 
        resources.ApplyResources(okButton, StringTable.Get(-1733912195));
        resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));
        resources.ApplyResources(helpButton, StringTable.Get(-1733912385));
        // 
        // recordGrid
        // 
        resources.ApplyResources(recordGrid, StringTable.Get(-1733927228));
        recordGrid.MainView = recordView;
        recordGrid.Name = StringTable.Get(-1733927228);
        recordGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        labelCheckEdit,
        categoryCheckEdit,
        subcategoryCheckEdit});
        recordGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        recordView});
        // 
        // recordView
        // 
        recordView.Appearance.FocusedCell.Options.UseBackColor = true;
        recordView.Appearance.FocusedCell.Options.UseBorderColor = true;
        recordView.Appearance.FocusedCell.Options.UseFont = true;
        recordView.Appearance.FocusedCell.Options.UseForeColor = true;
        recordView.Appearance.FocusedCell.Options.UseImage = true;
        recordView.Appearance.FocusedCell.Options.UseTextOptions = true;
        recordView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        idColumn,
        nameColumn,
        labelColumn,
        categoryColumn,
        subcategoryColumn,
        linkColumn,
        extraColumn1,
        extraColumn2,
        extraColumn3,
        extraColumn4,
        extraColumn5,
        extraColumn6,
        extraColumn7,
        summaryColumn1,
        summaryColumn2,
        extraColumn8,
        extraColumn9});
        recordView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        recordView.GridControl = recordGrid;
        recordView.Name = StringTable.Get(-1733927386);
        recordView.OptionsBehavior.AutoPopulateColumns = false;
        recordView.OptionsBehavior.Editable = false;
        recordView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        recordView.OptionsLayout.Columns.StoreAppearance = true;
        recordView.OptionsView.ColumnAutoWidth = false;
        recordView.OptionsView.EnableAppearanceEvenRow = true;
        recordView.OptionsView.EnableAppearanceOddRow = true;
        recordView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(nameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        recordView.Click += new EventHandler(recordView_Click);
        // 
        // idColumn
        // 
        resources.ApplyResources(idColumn, StringTable.Get(-1733927411));
        idColumn.FieldName = StringTable.Get(-1733927298);
        idColumn.Name = StringTable.Get(-1733927411);
        idColumn.OptionsColumn.AllowEdit = false;
        idColumn.OptionsColumn.AllowFocus = false;
        idColumn.OptionsColumn.ReadOnly = true;
        // 
        // nameColumn
        // 
        resources.ApplyResources(nameColumn, StringTable.Get(-1733927360));
        nameColumn.FieldName = StringTable.Get(-1733928519);
        nameColumn.Name = StringTable.Get(-1733927360);
        nameColumn.OptionsColumn.AllowEdit = false;
        nameColumn.OptionsColumn.AllowFocus = false;
        nameColumn.OptionsColumn.ReadOnly = true;
        nameColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
        nameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // labelColumn
        // 
        resources.ApplyResources(labelColumn, StringTable.Get(-1733928561));
        labelColumn.ColumnEdit = labelCheckEdit;
        labelColumn.FieldName = StringTable.Get(-1733928475);
        labelColumn.Name = StringTable.Get(-1733928561);
        labelColumn.OptionsColumn.AllowEdit = false;
        labelColumn.OptionsColumn.AllowFocus = false;
        labelColumn.OptionsColumn.ReadOnly = true;
        // 
        // labelCheckEdit
        // 
        resources.ApplyResources(labelCheckEdit, StringTable.Get(-1733928504));
        labelCheckEdit.Name = StringTable.Get(-1733928504);
        labelCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        labelCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // categoryColumn
        // 
        resources.ApplyResources(categoryColumn, StringTable.Get(-1733928665));
        categoryColumn.ColumnEdit = categoryCheckEdit;
        categoryColumn.FieldName = StringTable.Get(-1733928685);
        categoryColumn.Name = StringTable.Get(-1733928665);
        categoryColumn.OptionsColumn.AllowEdit = false;
        categoryColumn.OptionsColumn.AllowFocus = false;
        categoryColumn.OptionsColumn.ReadOnly = true;
        // 
        // categoryCheckEdit
        // 
        resources.ApplyResources(categoryCheckEdit, StringTable.Get(-1733928604));
        categoryCheckEdit.Name = StringTable.Get(-1733928604);
        categoryCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        categoryCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // subcategoryColumn
        // 
        resources.ApplyResources(subcategoryColumn, StringTable.Get(-1733928623));
        subcategoryColumn.ColumnEdit = subcategoryCheckEdit;
        subcategoryColumn.FieldName = StringTable.Get(-1733928820);
        subcategoryColumn.Name = StringTable.Get(-1733928623);
        subcategoryColumn.OptionsColumn.AllowEdit = false;
        subcategoryColumn.OptionsColumn.AllowFocus = false;
        subcategoryColumn.OptionsColumn.ReadOnly = true;
        // 
        // subcategoryCheckEdit
        // 
        resources.ApplyResources(subcategoryCheckEdit, StringTable.Get(-1733928816));
        subcategoryCheckEdit.Name = StringTable.Get(-1733928816);
        subcategoryCheckEdit.ValueChecked = StringTable.Get(-1733902992);
        subcategoryCheckEdit.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // linkColumn
        // 
        linkColumn.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733928756))));
        linkColumn.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1733928952))));
        linkColumn.AppearanceCell.Options.UseFont = true;
        linkColumn.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(linkColumn, StringTable.Get(-1733928887));
        linkColumn.FieldName = StringTable.Get(-1733896284);
        linkColumn.Name = StringTable.Get(-1733928887);
        linkColumn.OptionsColumn.AllowEdit = false;
        linkColumn.OptionsColumn.AllowFocus = false;
        linkColumn.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn1
        // 
        resources.ApplyResources(extraColumn1, StringTable.Get(-1733928031));
        extraColumn1.FieldName = StringTable.Get(-1733928037);
        extraColumn1.Name = StringTable.Get(-1733928031);
        extraColumn1.OptionsColumn.AllowEdit = false;
        extraColumn1.OptionsColumn.AllowFocus = false;
        extraColumn1.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn2
        // 
        resources.ApplyResources(extraColumn2, StringTable.Get(-1733927958));
        extraColumn2.FieldName = StringTable.Get(-1733927988);
        extraColumn2.Name = StringTable.Get(-1733927958);
        extraColumn2.OptionsColumn.AllowEdit = false;
        extraColumn2.OptionsColumn.AllowFocus = false;
        extraColumn2.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn3
        // 
        resources.ApplyResources(extraColumn3, StringTable.Get(-1733927969));
        extraColumn3.FieldName = StringTable.Get(-1733928131);
        extraColumn3.Name = StringTable.Get(-1733927969);
        extraColumn3.OptionsColumn.AllowEdit = false;
        extraColumn3.OptionsColumn.AllowFocus = false;
        extraColumn3.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn4
        // 
        resources.ApplyResources(extraColumn4, StringTable.Get(-1733928184));
        extraColumn4.FieldName = StringTable.Get(-1733928083);
        extraColumn4.Name = StringTable.Get(-1733928184);
        extraColumn4.OptionsColumn.AllowEdit = false;
        extraColumn4.OptionsColumn.AllowFocus = false;
        extraColumn4.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn5
        // 
        resources.ApplyResources(extraColumn5, StringTable.Get(-1733928065));
        extraColumn5.FieldName = StringTable.Get(-1733928112);
        extraColumn5.Name = StringTable.Get(-1733928065);
        extraColumn5.OptionsColumn.AllowEdit = false;
        extraColumn5.OptionsColumn.AllowFocus = false;
        extraColumn5.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn6
        // 
        resources.ApplyResources(extraColumn6, StringTable.Get(-1733928286));
        extraColumn6.FieldName = StringTable.Get(-1733928302);
        extraColumn6.Name = StringTable.Get(-1733928286);
        extraColumn6.OptionsColumn.AllowEdit = false;
        extraColumn6.OptionsColumn.AllowFocus = false;
        extraColumn6.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn7
        // 
        resources.ApplyResources(extraColumn7, StringTable.Get(-1733928197));
        extraColumn7.FieldName = StringTable.Get(-1733928238);
        extraColumn7.Name = StringTable.Get(-1733928197);
        extraColumn7.OptionsColumn.AllowEdit = false;
        extraColumn7.OptionsColumn.AllowFocus = false;
        extraColumn7.OptionsColumn.ReadOnly = true;
        // 
        // summaryColumn1
        // 
        resources.ApplyResources(summaryColumn1, StringTable.Get(-1733928414));
        summaryColumn1.FieldName = StringTable.Get(-1733927143);
        summaryColumn1.Name = StringTable.Get(-1733928414);
        summaryColumn1.OptionsColumn.AllowEdit = false;
        summaryColumn1.OptionsColumn.AllowFocus = false;
        summaryColumn1.OptionsColumn.ReadOnly = true;
        // 
        // summaryColumn2
        // 
        resources.ApplyResources(summaryColumn2, StringTable.Get(-1733928420));
        summaryColumn2.FieldName = StringTable.Get(-1733927072);
        summaryColumn2.Name = StringTable.Get(-1733928420);
        summaryColumn2.OptionsColumn.AllowEdit = false;
        summaryColumn2.OptionsColumn.AllowFocus = false;
        summaryColumn2.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn8
        // 
        resources.ApplyResources(extraColumn8, StringTable.Get(-1733928331));
        extraColumn8.FieldName = StringTable.Get(-1733912303);
        extraColumn8.Name = StringTable.Get(-1733928331);
        extraColumn8.OptionsColumn.AllowEdit = false;
        extraColumn8.OptionsColumn.AllowFocus = false;
        extraColumn8.OptionsColumn.ReadOnly = true;
        // 
        // extraColumn9
        // 
        resources.ApplyResources(extraColumn9, StringTable.Get(-1733929566));
        extraColumn9.FieldName = StringTable.Get(-1733886080);
        extraColumn9.Name = StringTable.Get(-1733929566);
        extraColumn9.OptionsColumn.AllowEdit = false;
        extraColumn9.OptionsColumn.AllowFocus = false;
        extraColumn9.OptionsColumn.ReadOnly = true;
        // 
        // generalGroup
        // 
        generalGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733929593))));
        generalGroup.AppearanceCaption.Options.UseFont = true;
        generalGroup.Controls.Add(subcategoryCheckBox);
        generalGroup.Controls.Add(categoryCheckBox);
        generalGroup.Controls.Add(idTextBox);
        generalGroup.Controls.Add(streetLabel);
        generalGroup.Controls.Add(streetTextBox);
        generalGroup.Controls.Add(zoneLabel);
        generalGroup.Controls.Add(zoneTextBox);
        generalGroup.Controls.Add(labelCheckBox);
        generalGroup.Controls.Add(notesLabel);
        generalGroup.Controls.Add(notesTextBox);
        generalGroup.Controls.Add(idLabel);
        resources.ApplyResources(generalGroup, StringTable.Get(-1733929536));
        generalGroup.Name = StringTable.Get(-1733929536);
        // 
        // subcategoryCheckBox
        // 
        resources.ApplyResources(subcategoryCheckBox, StringTable.Get(-1733929670));
        subcategoryCheckBox.BackColor = System.Drawing.Color.Transparent;
        subcategoryCheckBox.Name = StringTable.Get(-1733929670);
        subcategoryCheckBox.UseVisualStyleBackColor = true;
        // 
        // categoryCheckBox
        // 
        resources.ApplyResources(categoryCheckBox, StringTable.Get(-1733929721));
        categoryCheckBox.BackColor = System.Drawing.Color.Transparent;
        categoryCheckBox.Name = StringTable.Get(-1733929721);
        categoryCheckBox.UseVisualStyleBackColor = true;
        // 
        // idTextBox
        // 
        resources.ApplyResources(idTextBox, StringTable.Get(-1733929631));
        idTextBox.Name = StringTable.Get(-1733929631);
        idTextBox.ReadOnly = true;
        idTextBox.TabStop = false;
        // 
        // streetLabel
        // 
        resources.ApplyResources(streetLabel, StringTable.Get(-1733929661));
        streetLabel.Name = StringTable.Get(-1733929661);
        // 
        // streetTextBox
        // 
        resources.ApplyResources(streetTextBox, StringTable.Get(-1733929810));
        streetTextBox.Name = StringTable.Get(-1733929810);
        // 
        // zoneLabel
        // 
        resources.ApplyResources(zoneLabel, StringTable.Get(-1733929802));
        zoneLabel.Name = StringTable.Get(-1733929802);
        // 
        // zoneTextBox
        // 
        resources.ApplyResources(zoneTextBox, StringTable.Get(-1733929750));
        zoneTextBox.Name = StringTable.Get(-1733929750);
        // 
        // labelCheckBox
        // 
        resources.ApplyResources(labelCheckBox, StringTable.Get(-1733929781));
        labelCheckBox.BackColor = System.Drawing.Color.Transparent;
        labelCheckBox.Name = StringTable.Get(-1733929781);
        labelCheckBox.UseVisualStyleBackColor = true;
        // 
        // notesLabel
        // 
        resources.ApplyResources(notesLabel, StringTable.Get(-1733929769));
        notesLabel.Name = StringTable.Get(-1733929769);
        // 
        // notesTextBox
        // 
        resources.ApplyResources(notesTextBox, StringTable.Get(-1733929936));
        notesTextBox.Name = StringTable.Get(-1733929936);
        // 
        // idLabel
        // 
        resources.ApplyResources(idLabel, StringTable.Get(-1733929954));
        idLabel.Name = StringTable.Get(-1733929954);
        // 
        // detailGroup1
        // 
        detailGroup1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733929857))));
        detailGroup1.AppearanceCaption.Options.UseFont = true;
        detailGroup1.Controls.Add(addressLabel);
        detailGroup1.Controls.Add(addressTextBox);
        detailGroup1.Controls.Add(phoneLabel);
        detailGroup1.Controls.Add(phoneTextBox);
        detailGroup1.Controls.Add(emailLabel);
        detailGroup1.Controls.Add(contactLabel);
        detailGroup1.Controls.Add(emailTextBox);
        detailGroup1.Controls.Add(contactTextBox);
        detailGroup1.Controls.Add(descriptionLabel);
        detailGroup1.Controls.Add(descriptionTextBox);
        resources.ApplyResources(detailGroup1, StringTable.Get(-1733929032));
        detailGroup1.Name = StringTable.Get(-1733929032);
        // 
        // addressLabel
        // 
        resources.ApplyResources(addressLabel, StringTable.Get(-1733929070));
        addressLabel.Name = StringTable.Get(-1733929070);
        // 
        // addressTextBox
        // 
        resources.ApplyResources(addressTextBox, StringTable.Get(-1733928968));
        addressTextBox.Name = StringTable.Get(-1733928968);
        // 
        // phoneLabel
        // 
        resources.ApplyResources(phoneLabel, StringTable.Get(-1733929021));
        phoneLabel.Name = StringTable.Get(-1733929021);
        // 
        // phoneTextBox
        // 
        resources.ApplyResources(phoneTextBox, StringTable.Get(-1733929176));
        phoneTextBox.Name = StringTable.Get(-1733929176);
        // 
        // emailLabel
        // 
        resources.ApplyResources(emailLabel, StringTable.Get(-1733929166));
        emailLabel.Name = StringTable.Get(-1733929166);
        // 
        // contactLabel
        // 
        resources.ApplyResources(contactLabel, StringTable.Get(-1733929189));
        contactLabel.Name = StringTable.Get(-1733929189);
        // 
        // emailTextBox
        // 
        resources.ApplyResources(emailTextBox, StringTable.Get(-1733929107));
        emailTextBox.Name = StringTable.Get(-1733929107);
        // 
        // contactTextBox
        // 
        resources.ApplyResources(contactTextBox, StringTable.Get(-1733929097));
        contactTextBox.Name = StringTable.Get(-1733929097);
        // 
        // descriptionLabel
        // 
        resources.ApplyResources(descriptionLabel, StringTable.Get(-1733929126));
        descriptionLabel.Name = StringTable.Get(-1733929126);
        // 
        // descriptionTextBox
        // 
        resources.ApplyResources(descriptionTextBox, StringTable.Get(-1733929312));
        descriptionTextBox.Name = StringTable.Get(-1733929312);
        // 
        // detailGroup2
        // 
        detailGroup2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733929333))));
        detailGroup2.AppearanceCaption.Options.UseFont = true;
        detailGroup2.Controls.Add(copySourceButton);
        detailGroup2.Controls.Add(referenceLabel);
        detailGroup2.Controls.Add(referenceTextBox);
        detailGroup2.Controls.Add(sourceLabel);
        detailGroup2.Controls.Add(sourceTextBox);
        detailGroup2.Controls.Add(originLabel);
        detailGroup2.Controls.Add(originTextBox);
        detailGroup2.Controls.Add(postalLabel);
        detailGroup2.Controls.Add(postalTextBox);
        resources.ApplyResources(detailGroup2, StringTable.Get(-1733929226));
        detailGroup2.Name = StringTable.Get(-1733929226);
        // 
        // copySourceButton
        // 
        resources.ApplyResources(copySourceButton, StringTable.Get(-1733929430));
        copySourceButton.Name = StringTable.Get(-1733929430);
        copySourceButton.TabStop = false;
        copySourceButton.UseVisualStyleBackColor = true;
        copySourceButton.Click += new EventHandler(copySourceButton_Click);
        // 
        // referenceLabel
        // 
        resources.ApplyResources(referenceLabel, StringTable.Get(-1733929463));
        referenceLabel.Name = StringTable.Get(-1733929463);
        // 
        // referenceTextBox
        // 
        resources.ApplyResources(referenceTextBox, StringTable.Get(-1733929373));
        referenceTextBox.Name = StringTable.Get(-1733929373);
        // 
        // sourceLabel
        // 
        resources.ApplyResources(sourceLabel, StringTable.Get(-1733929402));
        sourceLabel.Name = StringTable.Get(-1733929402);
        // 
        // sourceTextBox
        // 
        sourceTextBox.Cursor = Cursors.IBeam;
        resources.ApplyResources(sourceTextBox, StringTable.Get(-1733930567));
        sourceTextBox.ForeColor = System.Drawing.Color.Blue;
        sourceTextBox.Name = StringTable.Get(-1733930567);
        // 
        // originLabel
        // 
        resources.ApplyResources(originLabel, StringTable.Get(-1733930595));
        originLabel.Name = StringTable.Get(-1733930595);
        // 
        // originTextBox
        // 
        resources.ApplyResources(originTextBox, StringTable.Get(-1733930551));
        originTextBox.Name = StringTable.Get(-1733930551);
        // 
        // postalLabel
        // 
        resources.ApplyResources(postalLabel, StringTable.Get(-1733930714));
        postalLabel.Name = StringTable.Get(-1733930714);
        // 
        // postalTextBox
        // 
        resources.ApplyResources(postalTextBox, StringTable.Get(-1733930725));
        postalTextBox.Name = StringTable.Get(-1733930725);
        // 
        // detailGroup3
        // 
        detailGroup3.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733930631))));
        detailGroup3.AppearanceCaption.Options.UseFont = true;
        detailGroup3.Controls.Add(copyGroupButton);
        detailGroup3.Controls.Add(managerLabel);
        detailGroup3.Controls.Add(managerTextBox);
        detailGroup3.Controls.Add(groupLabel);
        detailGroup3.Controls.Add(groupTextBox);
        detailGroup3.Controls.Add(departmentLabel);
        detailGroup3.Controls.Add(departmentTextBox);
        detailGroup3.Controls.Add(ownerLabel);
        detailGroup3.Controls.Add(ownerTextBox);
        resources.ApplyResources(detailGroup3, StringTable.Get(-1733930845));
        detailGroup3.Name = StringTable.Get(-1733930845);
        // 
        // copyGroupButton
        // 
        resources.ApplyResources(copyGroupButton, StringTable.Get(-1733930878));
        copyGroupButton.Name = StringTable.Get(-1733930878);
        copyGroupButton.TabStop = false;
        copyGroupButton.UseVisualStyleBackColor = true;
        copyGroupButton.Click += new EventHandler(copyGroupButton_Click);
        // 
        // managerLabel
        // 
        resources.ApplyResources(managerLabel, StringTable.Get(-1733930772));
        managerLabel.Name = StringTable.Get(-1733930772);
        // 
        // managerTextBox
        // 
        resources.ApplyResources(managerTextBox, StringTable.Get(-1733930803));
        managerTextBox.Name = StringTable.Get(-1733930803);
        // 
        // groupLabel
        // 
        resources.ApplyResources(groupLabel, StringTable.Get(-1733930961));
        groupLabel.Name = StringTable.Get(-1733930961);
        // 
        // groupTextBox
        // 
        groupTextBox.Cursor = Cursors.IBeam;
        resources.ApplyResources(groupTextBox, StringTable.Get(-1733930995));
        groupTextBox.ForeColor = System.Drawing.Color.Blue;
        groupTextBox.Name = StringTable.Get(-1733930995);
        // 
        // departmentLabel
        // 
        resources.ApplyResources(departmentLabel, StringTable.Get(-1733930900));
        departmentLabel.Name = StringTable.Get(-1733930900);
        // 
        // departmentTextBox
        // 
        resources.ApplyResources(departmentTextBox, StringTable.Get(-1733930937));
        departmentTextBox.Name = StringTable.Get(-1733930937);
        // 
        // ownerLabel
        // 
        resources.ApplyResources(ownerLabel, StringTable.Get(-1733930053));
        ownerLabel.Name = StringTable.Get(-1733930053);
        // 
        // ownerTextBox
        // 
        resources.ApplyResources(ownerTextBox, StringTable.Get(-1733930085));
        ownerTextBox.Name = StringTable.Get(-1733930085);
        // 
        // otherGroup
        // 
        otherGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733940741))));
        otherGroup.AppearanceCaption.Options.UseFont = true;
        otherGroup.Controls.Add(openStatusButton);
        otherGroup.Controls.Add(commentLabel);
        otherGroup.Controls.Add(remarksLabel);
        otherGroup.Controls.Add(commentTextBox);
        otherGroup.Controls.Add(remarksTextBox);
        otherGroup.Controls.Add(statusLabel);
        otherGroup.Controls.Add(statusTextBox);
        otherGroup.Controls.Add(teamLabel);
        otherGroup.Controls.Add(teamTextBox);
        resources.ApplyResources(otherGroup, StringTable.Get(-1733940953));
        otherGroup.Name = StringTable.Get(-1733940953);
        // 
        // openStatusButton
        // 
        openStatusButton.Image = LocalizedResources.BitmapResource015();
        resources.ApplyResources(openStatusButton, StringTable.Get(-1733924719));
        openStatusButton.Name = StringTable.Get(-1733924719);
        openStatusButton.TabStop = false;
        openStatusButton.UseVisualStyleBackColor = true;
        openStatusButton.Click += new EventHandler(openStatusButton_Click);
        // 
        // commentLabel
        // 
        resources.ApplyResources(commentLabel, StringTable.Get(-1733940968));
        commentLabel.Name = StringTable.Get(-1733940968);
        // 
        // remarksLabel
        // 
        resources.ApplyResources(remarksLabel, StringTable.Get(-1733940895));
        remarksLabel.Name = StringTable.Get(-1733940895);
        // 
        // commentTextBox
        // 
        commentTextBox.AcceptsReturn = true;
        resources.ApplyResources(commentTextBox, StringTable.Get(-1733940926));
        commentTextBox.Name = StringTable.Get(-1733940926);
        // 
        // remarksTextBox
        // 
        remarksTextBox.AcceptsReturn = true;
        resources.ApplyResources(remarksTextBox, StringTable.Get(-1733940908));
        remarksTextBox.Name = StringTable.Get(-1733940908);
        // 
        // statusLabel
        // 
        resources.ApplyResources(statusLabel, StringTable.Get(-1733925733));
        statusLabel.Name = StringTable.Get(-1733925733);
        // 
        // statusTextBox
        // 
        statusTextBox.CharacterCasing = CharacterCasing.Lower;
        statusTextBox.Cursor = Cursors.IBeam;
        resources.ApplyResources(statusTextBox, StringTable.Get(-1733930012));
        statusTextBox.ForeColor = System.Drawing.Color.Blue;
        statusTextBox.Name = StringTable.Get(-1733930012);
        // 
        // teamLabel
        // 
        resources.ApplyResources(teamLabel, StringTable.Get(-1733930035));
        teamLabel.Name = StringTable.Get(-1733930035);
        // 
        // teamTextBox
        // 
        resources.ApplyResources(teamTextBox, StringTable.Get(-1733930026));
        teamTextBox.Name = StringTable.Get(-1733930026);
        // 
        // gridSplitContainer
        // 
        resources.ApplyResources(gridSplitContainer, StringTable.Get(-1733930204));
        gridSplitContainer.Grid = recordGrid;
        gridSplitContainer.Name = StringTable.Get(-1733930204);
        // 
        // gridSplitContainer.Panel1
        // 
        gridSplitContainer.Panel1.Controls.Add(recordGrid);
        // 
        // RecordEditorForm
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(ContentPanel);
        KeyPreview = true;
        Name = StringTable.Get(-1733930238);
        Load += new EventHandler(this.RecordEditorForm_Load);
        ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)TabControl).EndInit();
        TabControl.ResumeLayout(false);
        BrowsePage.ResumeLayout(false);
        BrowsePage.PerformLayout();
        EditPage.ResumeLayout(false);
        EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)recordGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)recordView).EndInit();
        ((System.ComponentModel.ISupportInitialize)labelCheckEdit).EndInit();
        ((System.ComponentModel.ISupportInitialize)categoryCheckEdit).EndInit();
        ((System.ComponentModel.ISupportInitialize)subcategoryCheckEdit).EndInit();
        ((System.ComponentModel.ISupportInitialize)generalGroup).EndInit();
        generalGroup.ResumeLayout(false);
        generalGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)detailGroup1).EndInit();
        detailGroup1.ResumeLayout(false);
        detailGroup1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)detailGroup2).EndInit();
        detailGroup2.ResumeLayout(false);
        detailGroup2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)detailGroup3).EndInit();
        detailGroup3.ResumeLayout(false);
        detailGroup3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)otherGroup).EndInit();
        otherGroup.ResumeLayout(false);
        otherGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)gridSplitContainer).EndInit();
        gridSplitContainer.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion Control, Variable Declaration

    #region ข้อมูลผูกพันฟอร์ม

    /// <summary>
    /// คอนเทนเนอร์ของคอมโพเนนต์ในฟอร์ม
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The view is not editable, allows multi-select from load, and sorts ascending by nameColumn.
    /// </summary>
    private DevExpress.XtraGrid.GridControl recordGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView recordView;
    /// <summary>
    /// In multi-row edit, SaveRecord reads each selected row's id from this column.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn idColumn;
    private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn7;
    /// <summary>
    /// Bound by name to the two columns that LoadGrid adds and fills.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn summaryColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn summaryColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn8;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn9;
    private GroupControl generalGroup;
    /// <summary>
    /// In multi-row edit, the Enabled state of each of these boxes decides whether it is applied to
    /// every selected row.
    /// </summary>
    private CheckBox subcategoryCheckBox;
    private CheckBox categoryCheckBox;
    private TextBox idTextBox;
    private Label streetLabel;
    private TextBox streetTextBox;
    private Label zoneLabel;
    private TextBox zoneTextBox;
    private CheckBox labelCheckBox;
    private Label notesLabel;
    private TextBox notesTextBox;
    private Label idLabel;
    private GroupControl detailGroup1;
    private Label phoneLabel;
    private TextBox phoneTextBox;
    private Label contactLabel;
    private TextBox contactTextBox;
    private Label descriptionLabel;
    private TextBox descriptionTextBox;
    private Label addressLabel;
    private TextBox addressTextBox;
    private GroupControl detailGroup2;
    private Label referenceLabel;
    private TextBox referenceTextBox;
    private Label sourceLabel;
    /// <summary>
    /// Shown in blue; copySourceButton copies its text to the clipboard.
    /// </summary>
    private TextBox sourceTextBox;
    private Label originLabel;
    private TextBox originTextBox;
    private Label postalLabel;
    private TextBox postalTextBox;
    private GroupControl detailGroup3;
    private Label managerLabel;
    private TextBox managerTextBox;
    private Label groupLabel;
    /// <summary>
    /// Shown in blue; copyGroupButton copies its text to the clipboard.
    /// </summary>
    private TextBox groupTextBox;
    private Label departmentLabel;
    private TextBox departmentTextBox;
    private Label ownerLabel;
    private TextBox ownerTextBox;
    private GroupControl otherGroup;
    private Label statusLabel;
    /// <summary>
    /// Lowercases typed input through CharacterCasing; openStatusButton opens its text.
    /// </summary>
    private TextBox statusTextBox;
    private Label teamLabel;
    private TextBox teamTextBox;
    private TextBox commentTextBox;
    private TextBox remarksTextBox;
    private Label commentLabel;
    private Label remarksLabel;
    private Button openStatusButton;
    private Button copyGroupButton;
    private Button copySourceButton;
    private DevExpress.XtraGrid.Columns.GridColumn labelColumn;
    private DevExpress.XtraGrid.Columns.GridColumn categoryColumn;
    private DevExpress.XtraGrid.Columns.GridColumn subcategoryColumn;
    /// <summary>
    /// Show the stored string values as check marks, using the same checked and unchecked entries
    /// as the edit page's check boxes.
    /// </summary>
    private RepositoryItemCheckEdit labelCheckEdit;
    private RepositoryItemCheckEdit categoryCheckEdit;
    private RepositoryItemCheckEdit subcategoryCheckEdit;
    private Label emailLabel;
    private TextBox emailTextBox;
    private DevExpress.XtraGrid.Columns.GridColumn extraColumn5;
    /// <summary>
    /// Clicking one of its cells opens that cell's text through recordView_Click.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn linkColumn;
    /// <summary>
    /// Hosts recordGrid on the browse page.
    /// </summary>
    private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer;
    #endregion
}
