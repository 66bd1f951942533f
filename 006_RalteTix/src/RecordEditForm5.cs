using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

/// <summary>
/// Shared base of the record editor screens. The content panel holds a tab control with a
/// browse page (toolbar and the main grid the screen binds), an edit page and a tree page.
/// The screen plugs its handlers in (refresh, can-add, before-edit, edit, delete, save) and calls
/// ShowEditor2 once they are set. Add and edit switch to the edit page; save and cancel go back to
/// the browse page. A save is refused while a registered required control is empty or a registered
/// number control holds no number.
/// </summary>
public class RecordEditForm5 : ButtonDialog
{
    public delegate void RefreshCallback();
    public delegate void EditCallback();
    public delegate void BeforeEditCallback();
    public delegate bool CanAddValidator();
    public delegate bool DeleteValidator();
    public delegate bool SaveValidator();

    protected Panel ContentPanel;
    protected XtraTabControl TabControl;
    protected XtraTabPage BrowsePage;
    protected XtraTabPage EditPage;
    protected XtraTabPage TreePage;
    protected TreeView ItemTree;
    protected ToolStrip BrowseToolbar;
    protected ToolStripButton InsertButton;
    protected ToolStripButton EditItemButton;
    protected ToolStripButton DeleteButton;
    protected ToolStripButton RefreshButton;
    protected TextBox SearchBox;
    private Panel browseHeader;
    protected ToolStripLabel RecordCountLabel;
    protected ToolStripLabel StatusLabel;
    protected ToolStrip EditToolbar;
    protected ToolStripButton SaveButton;
    protected ToolStripButton CancelEditButton;

    /// <summary>
    /// With EnterSaves, Enter on the edit page saves (a multi-line box that accepts Enter keeps
    /// it). With EscapeCancels, Escape on the edit page cancels the edit.
    /// </summary>
    public bool EnterSaves = true;
    public bool EscapeCancels = true;

    private DataAccess.EditMode currentMode = DataAccess.EditMode.Browse;
    private GridView mainView;
    private string searchText = string.Empty;
    private int currentRowId = -1;
    private bool multiRowEdit;
    private int deletedCount;
    private bool editAllowed = true;
    private bool refreshing;
    private bool startedInEditor;
    private Control focusControl;
    private RefreshCallback refreshHandler;
    private CanAddValidator canAddHandler;
    private BeforeEditCallback beforeEditHandler;
    private EditCallback editHandler;
    private DeleteValidator deleteHandler;
    private SaveValidator saveHandler;
    private readonly List<Control> requiredControls = new List<Control>();
    private readonly List<Control> integerControls = new List<Control>();
    private readonly List<Control> amountControls = new List<Control>();
    private readonly List<Control> disabledControls = new List<Control>();
    private readonly ErrorProvider inputErrors = new ErrorProvider();

    public RecordEditForm5()
    {
        this.ContentPanel = new Panel();
        this.TabControl = new XtraTabControl();
        this.BrowsePage = new XtraTabPage();
        this.EditPage = new XtraTabPage();
        this.TreePage = new XtraTabPage();
        this.ItemTree = new TreeView();
        this.BrowseToolbar = new ToolStrip();
        this.InsertButton = new ToolStripButton();
        this.EditItemButton = new ToolStripButton();
        this.DeleteButton = new ToolStripButton();
        this.RefreshButton = new ToolStripButton();
        this.SearchBox = new TextBox();
        this.browseHeader = new Panel();
        this.RecordCountLabel = new ToolStripLabel();
        this.StatusLabel = new ToolStripLabel();
        this.EditToolbar = new ToolStrip();
        this.SaveButton = new ToolStripButton();
        this.CancelEditButton = new ToolStripButton();
        this.SuspendLayout();

        this.InsertButton.Name = "InsertButton";
        this.InsertButton.Text = "Add";
        this.InsertButton.Click += new EventHandler(this.OnAdd);
        this.EditItemButton.Name = "EditItemButton";
        this.EditItemButton.Text = "Edit";
        this.EditItemButton.Click += new EventHandler(this.OnEdit);
        this.DeleteButton.Name = "DeleteButton";
        this.DeleteButton.Text = "Delete";
        this.DeleteButton.Click += new EventHandler(this.OnDelete);
        this.RefreshButton.Name = "RefreshButton";
        this.RefreshButton.Text = "Refresh";
        this.RefreshButton.Click += new EventHandler(this.OnRefresh);
        // The search box sits right of the toolbar, outside it: Mono gives a tool strip text box
        // no width.
        this.SearchBox.Name = "SearchBox";
        this.SearchBox.Dock = DockStyle.Right;
        this.SearchBox.Width = 150;
        this.SearchBox.TextChanged += new EventHandler(this.OnSearchTextChanged);
        this.RecordCountLabel.Name = "RecordCountLabel";
        this.RecordCountLabel.Alignment = ToolStripItemAlignment.Right;
        this.StatusLabel.Name = "StatusLabel";
        this.StatusLabel.Alignment = ToolStripItemAlignment.Right;
        this.BrowseToolbar.Name = "BrowseToolbar";
        this.BrowseToolbar.Dock = DockStyle.Fill;
        this.BrowseToolbar.GripStyle = ToolStripGripStyle.Hidden;
        this.BrowseToolbar.Items.AddRange(new ToolStripItem[] {
            this.InsertButton,
            this.EditItemButton,
            this.DeleteButton,
            new ToolStripSeparator(),
            this.RefreshButton,
            this.RecordCountLabel,
            this.StatusLabel});

        this.SaveButton.Name = "SaveButton";
        this.SaveButton.Text = "Save";
        this.SaveButton.Click += new EventHandler(this.OnSave);
        this.CancelEditButton.Name = "CancelEditButton";
        this.CancelEditButton.Text = "Cancel";
        this.CancelEditButton.Click += new EventHandler(this.OnCancelEdit);
        this.EditToolbar.Name = "EditToolbar";
        this.EditToolbar.Dock = DockStyle.Top;
        this.EditToolbar.GripStyle = ToolStripGripStyle.Hidden;
        this.EditToolbar.Items.AddRange(new ToolStripItem[] { this.SaveButton, this.CancelEditButton });

        this.ItemTree.Name = "ItemTree";
        this.ItemTree.Dock = DockStyle.Fill;

        this.BrowsePage.Name = "BrowsePage";
        this.BrowsePage.Text = "List";
        this.browseHeader.Name = "BrowseHeader";
        this.browseHeader.Dock = DockStyle.Top;
        this.browseHeader.Height = 25;
        this.browseHeader.Controls.Add(this.BrowseToolbar);
        this.browseHeader.Controls.Add(this.SearchBox);
        this.BrowsePage.Controls.Add(this.browseHeader);
        this.EditPage.Name = "EditPage";
        this.EditPage.Text = "Record";
        this.EditPage.AutoScroll = true;
        this.EditPage.Controls.Add(this.EditToolbar);
        this.EditPage.PageVisible = false;
        this.TreePage.Name = "TreePage";
        this.TreePage.Text = "Tree";
        this.TreePage.Controls.Add(this.ItemTree);
        this.TreePage.PageVisible = false;

        this.TabControl.Name = "TabControl";
        this.TabControl.Dock = DockStyle.Fill;
        this.TabControl.TabPages.AddRange(new XtraTabPage[] { this.BrowsePage, this.EditPage, this.TreePage });
        this.TabControl.SelectedTabPage = this.BrowsePage;

        // ButtonDialog.InitializeLayout docks the control named PageContainer above the buttons.
        this.ContentPanel.Name = "PageContainer";
        this.ContentPanel.Dock = DockStyle.Fill;
        this.ContentPanel.Controls.Add(this.TabControl);
        this.Controls.Add(this.ContentPanel);
        this.inputErrors.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        this.ResumeLayout(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            inputErrors.Dispose();
        }
        base.Dispose(disposing);
    }

    #region handlers and registrations

    public DataAccess.EditMode CurrentMode
    {
        get { return currentMode; }
        set { currentMode = value; }
    }

    public DataAccess.EditMode GetCurrentMode()
    {
        return currentMode;
    }

    /// <summary>Whether the edit in progress covers more than one selected row.</summary>
    public bool MultiRowEdit
    {
        get { return multiRowEdit; }
    }

    /// <summary>Number of rows the delete in progress removes.</summary>
    public int DeletedCount
    {
        get { return deletedCount; }
    }

    /// <summary>
    /// Name of the table the browse grid shows (the name its DataSet table carries); a refresh that
    /// leaves the grid without a DataMember binds this table.
    /// </summary>
    public void SetSearchText(string text)
    {
        searchText = text ?? string.Empty;
    }

    public void BindMainGrid(GridView view)
    {
        if (mainView != null)
        {
            mainView.DoubleClick -= new EventHandler(this.OnGridDoubleClick);
            mainView.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
        }
        mainView = view;
        if (mainView != null)
        {
            // A grid on the browse page that isn't docked fills the page below the toolbar.
            if (mainView.GridControl != null && mainView.GridControl.Parent == BrowsePage && mainView.GridControl.Dock == DockStyle.None)
            {
                mainView.GridControl.Dock = DockStyle.Fill;
                mainView.GridControl.BringToFront();
            }
            mainView.DoubleClick += new EventHandler(this.OnGridDoubleClick);
            mainView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
        }
    }

    public void SetRefreshHandler(RefreshCallback handler) { refreshHandler = handler; }
    public void SetCanAddHandler(CanAddValidator handler) { canAddHandler = handler; }
    public void SetBeforeEditHandler(BeforeEditCallback handler) { beforeEditHandler = handler; }
    public void SetEditHandler(EditCallback handler) { editHandler = handler; }
    public void SetDeleteHandler(DeleteValidator handler) { deleteHandler = handler; }
    public void SetSaveHandler(SaveValidator handler) { saveHandler = handler; }

    /// <summary>The control that gets the focus when the edit page opens.</summary>
    public void SetFocusControl(Control control)
    {
        focusControl = control;
    }

    public void RegisterRequiredControls(Control[] controls)
    {
        requiredControls.AddRange(controls);
    }

    public void RegisterIntegerControls(Control[] controls)
    {
        integerControls.AddRange(controls);
    }

    public void RegisterAmountControls(Control[] controls)
    {
        amountControls.AddRange(controls);
    }

    /// <summary>The controls are shown on the edit page but can't be changed.</summary>
    public void RegisterDisabledControls(Control[] controls)
    {
        disabledControls.AddRange(controls);
        foreach (Control control in controls)
        {
            control.Enabled = false;
        }
    }

    public void SetEditAllowed(bool allowed)
    {
        editAllowed = allowed;
        EditItemButton.Enabled = allowed;
    }

    public void SetInsertVisible(bool visible)
    {
        InsertButton.Visible = visible;
    }

    public void SetStatusText(string text)
    {
        StatusLabel.Text = text;
    }

    public ToolStripButton CreateToolButton(string name, string text, Image image)
    {
        ToolStripButton button = new ToolStripButton(text, image);
        button.Name = name;
        button.ToolTipText = text;
        return button;
    }

    public void AddToolSeparator()
    {
        BrowseToolbar.Items.Add(new ToolStripSeparator());
    }

    #endregion

    #region rows

    /// <summary>Id of the focused row of the main grid (its first data column), -1 when none.</summary>
    public int GetFocusedRowId()
    {
        if (mainView == null || mainView.FocusedRowHandle < 0 || mainView.RowCount == 0)
        {
            return -1;
        }
        return GetRowId(mainView.FocusedRowHandle);
    }

    /// <summary>The row to focus after the next refresh (e.g. the id a save has just written).</summary>
    public void SetCurrentRowId(int id)
    {
        currentRowId = id;
    }

    /// <summary>Focuses and selects the row with this id; false when the grid has no such row.</summary>
    public bool SelectRowById(int id)
    {
        if (mainView == null || id == -1)
        {
            return false;
        }
        for (int handle = 0; handle < mainView.RowCount; handle++)
        {
            if (GetRowId(handle) == id)
            {
                mainView.ClearSelection();
                mainView.FocusedRowHandle = handle;
                mainView.SelectRow(handle);
                currentRowId = id;
                return true;
            }
        }
        return false;
    }

    private int GetRowId(int handle)
    {
        object value = null;
        DataRow row = mainView.GetDataRow(handle);
        if (row != null)
        {
            value = row[0];
        }
        else if (mainView.Columns.Count > 0)
        {
            value = mainView.GetRowCellValue(handle, mainView.Columns[0]);
        }
        if (value == null || value == DBNull.Value)
        {
            return -1;
        }
        try
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
        catch (FormatException)
        {
            return -1;
        }
        catch (InvalidCastException)
        {
            return -1;
        }
        catch (OverflowException)
        {
            return -1;
        }
    }

    private int[] GetSelectedHandles()
    {
        if (mainView == null || mainView.RowCount == 0)
        {
            return new int[0];
        }
        List<int> handles = new List<int>();
        for (int handle = 0; handle < mainView.RowCount; handle++)
        {
            if (mainView.IsRowSelected(handle))
            {
                handles.Add(handle);
            }
        }
        if (handles.Count == 0 && mainView.FocusedRowHandle >= 0)
        {
            handles.Add(mainView.FocusedRowHandle);
        }
        return handles.ToArray();
    }

    /// <summary>
    /// Reloads the grid through the refresh handler and refocuses the current row; when the
    /// handler fails, its message stands in the status label.
    /// </summary>
    public void RaiseRefresh()
    {
        int id = currentRowId;
        refreshing = true;
        try
        {
            if (refreshHandler != null)
            {
                refreshHandler();
            }
            SetStatusText(string.Empty);
            if (mainView != null && mainView.GridControl != null)
            {
                DataSet data = mainView.GridControl.DataSource as DataSet;
                if (data != null && string.IsNullOrEmpty(mainView.GridControl.DataMember) && data.Tables.Contains(searchText))
                {
                    mainView.GridControl.DataMember = searchText;
                }
            }
        }
        catch (Exception error)
        {
            // A query that fails leaves the grid as it was; the screen stays open and says why.
            SetStatusText(error.Message);
        }
        finally
        {
            refreshing = false;
        }
        if (!SelectRowById(id))
        {
            currentRowId = GetFocusedRowId();
        }
        UpdateRecordCount();
    }

    public void UpdateRecordCount()
    {
        RecordCountLabel.Text = mainView == null ? string.Empty : mainView.RowCount.ToString(CultureInfo.CurrentCulture);
        bool hasRows = mainView != null && mainView.RowCount > 0;
        EditItemButton.Enabled = editAllowed && hasRows;
        DeleteButton.Enabled = hasRows;
    }

    private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        if (!refreshing && !IsEditing())
        {
            currentRowId = GetFocusedRowId();
        }
    }

    /// <summary>Focuses the first row after the focused one whose shown text contains the search box text.</summary>
    private void OnSearchTextChanged(object sender, EventArgs e)
    {
        string text = SearchBox.Text.Trim();
        if (mainView == null || text.Length == 0)
        {
            return;
        }
        for (int handle = 0; handle < mainView.RowCount; handle++)
        {
            for (int column = 0; column < mainView.Columns.Count; column++)
            {
                string shown = mainView.GetRowCellDisplayText(handle, mainView.Columns[column]);
                if (shown != null && shown.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    mainView.ClearSelection();
                    mainView.FocusedRowHandle = handle;
                    mainView.SelectRow(handle);
                    return;
                }
            }
        }
    }

    #endregion

    #region modes

    private bool IsEditing()
    {
        return currentMode == DataAccess.EditMode.Add || currentMode == DataAccess.EditMode.Edit;
    }

    /// <summary>Starts the screen: loads the grid and opens the editor when the screen was opened to add or edit.</summary>
    public void ShowEditor2()
    {
        OpenEditor(true);
    }

    /// <summary>
    /// Starts the screen; the grid is loaded only with loadRows. A screen opened in an add mode
    /// opens the edit page for a new record, one opened in an edit mode on the record of the
    /// current row id; any other mode stays on the browse page.
    /// </summary>
    public void OpenEditor(bool loadRows)
    {
        DataAccess.EditMode start = currentMode;
        currentMode = DataAccess.EditMode.Browse;
        if (loadRows)
        {
            RaiseRefresh();
        }
        else
        {
            UpdateRecordCount();
        }
        if (start == DataAccess.EditMode.Add || start == DataAccess.EditMode.Insert || start == DataAccess.EditMode.New)
        {
            startedInEditor = true;
            BeginAdd();
        }
        else if ((start == DataAccess.EditMode.Edit || start == DataAccess.EditMode.Update) && SelectRowById(currentRowId))
        {
            startedInEditor = true;
            RaiseEdit();
        }
    }

    public void OnAdd(object sender, EventArgs e)
    {
        BeginAdd();
    }

    private void OnEdit(object sender, EventArgs e)
    {
        RaiseEdit();
    }

    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        if (editAllowed && EditItemButton.Visible)
        {
            RaiseEdit();
        }
    }

    private void OnRefresh(object sender, EventArgs e)
    {
        RaiseRefresh();
    }

    private void OnDelete(object sender, EventArgs e)
    {
        DeleteSelected();
    }

    private void OnSave(object sender, EventArgs e)
    {
        Save();
    }

    private void OnCancelEdit(object sender, EventArgs e)
    {
        CancelEdit();
    }

    /// <summary>
    /// Opens the edit page for a new record, unless the can-add handler refuses; the before-edit
    /// handler runs first, in add mode.
    /// </summary>
    private bool BeginAdd()
    {
        if (IsEditing())
        {
            return false;
        }
        currentMode = DataAccess.EditMode.Add;
        multiRowEdit = false;
        // The before-edit handler loads the lookups the can-add handler then sets.
        if (beforeEditHandler != null)
        {
            beforeEditHandler();
        }
        if (canAddHandler != null && !canAddHandler())
        {
            currentMode = DataAccess.EditMode.Browse;
            return false;
        }
        ShowEditPage();
        return true;
    }

    /// <summary>Opens the edit page on the focused row (several selected rows edit together).</summary>
    public void RaiseEdit()
    {
        if (IsEditing() || !editAllowed || GetFocusedRowId() == -1)
        {
            return;
        }
        currentRowId = GetFocusedRowId();
        currentMode = DataAccess.EditMode.Edit;
        multiRowEdit = GetSelectedHandles().Length > 1;
        if (beforeEditHandler != null)
        {
            beforeEditHandler();
        }
        if (editHandler != null)
        {
            editHandler();
        }
        ShowEditPage();
    }

    /// <summary>
    /// Deletes the selected rows (the focused one when none is selected) one by one through the
    /// delete handler, which sees each as the focused row. Several rows are confirmed once here.
    /// </summary>
    private bool DeleteSelected()
    {
        int[] handles = GetSelectedHandles();
        if (IsEditing() || deleteHandler == null || handles.Length == 0)
        {
            return false;
        }
        if (handles.Length > 1 && MessageBox.Show(this, handles.Length.ToString(CultureInfo.CurrentCulture), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            return false;
        }
        List<int> ids = new List<int>();
        foreach (int handle in handles)
        {
            ids.Add(GetRowId(handle));
        }
        deletedCount = ids.Count;
        bool deleted = false;
        try
        {
            foreach (int id in ids)
            {
                if (!SelectRowById(id))
                {
                    continue;
                }
                if (!deleteHandler())
                {
                    break;
                }
                deleted = true;
            }
        }
        finally
        {
            deletedCount = 0;
        }
        if (deleted)
        {
            currentRowId = -1;
            RaiseRefresh();
        }
        return deleted;
    }

    /// <summary>
    /// Checks the registered controls, then hands the record to the save handler; back to the
    /// browse page when it accepts. False while in browse mode or when refused.
    /// </summary>
    private bool Save()
    {
        if (!IsEditing())
        {
            return false;
        }
        Control invalid = FindInvalidControl();
        if (invalid != null)
        {
            invalid.Focus();
            return false;
        }
        if (saveHandler != null && !saveHandler())
        {
            return false;
        }
        ShowBrowsePage();
        RaiseRefresh();
        if (startedInEditor && Modal)
        {
            DialogResult = DialogResult.OK;
        }
        return true;
    }

    /// <summary>Leaves the edit page without saving.</summary>
    private void CancelEdit()
    {
        if (!IsEditing())
        {
            return;
        }
        ShowBrowsePage();
        SelectRowById(currentRowId);
        if (startedInEditor && Modal)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    private Control FindInvalidControl()
    {
        inputErrors.Clear();
        Control first = null;
        foreach (Control control in requiredControls)
        {
            if (control.Text.Trim().Length == 0)
            {
                inputErrors.SetError(control, "Required");
                first = first ?? control;
            }
        }
        foreach (Control control in integerControls)
        {
            int number;
            string text = control.Text.Trim();
            if (text.Length > 0 && !int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out number))
            {
                inputErrors.SetError(control, "Integer");
                first = first ?? control;
            }
        }
        foreach (Control control in amountControls)
        {
            decimal amount;
            string text = control.Text.Trim();
            if (text.Length > 0 && !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
            {
                inputErrors.SetError(control, "Number");
                first = first ?? control;
            }
        }
        return first;
    }

    private void ShowEditPage()
    {
        inputErrors.Clear();
        foreach (Control control in disabledControls)
        {
            control.Enabled = false;
        }
        EditPage.PageVisible = true;
        TabControl.SelectedTabPage = EditPage;
        BrowsePage.PageVisible = false;
        okButton.Enabled = false;
        cancelButton.Enabled = false;
        if (focusControl != null)
        {
            ActiveControl = focusControl;
            focusControl.Focus();
        }
    }

    private void ShowBrowsePage()
    {
        inputErrors.Clear();
        currentMode = DataAccess.EditMode.Browse;
        multiRowEdit = false;
        BrowsePage.PageVisible = true;
        TabControl.SelectedTabPage = BrowsePage;
        EditPage.PageVisible = false;
        okButton.Enabled = true;
        cancelButton.Enabled = true;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (IsEditing())
        {
            if (keyData == Keys.Enter && EnterSaves && !AcceptsEnter(ActiveControlOf(this)))
            {
                Save();
                return true;
            }
            if (keyData == Keys.Escape && EscapeCancels)
            {
                CancelEdit();
                return true;
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private static Control ActiveControlOf(ContainerControl container)
    {
        Control active = container.ActiveControl;
        while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
        {
            active = ((ContainerControl)active).ActiveControl;
        }
        return active;
    }

    private static bool AcceptsEnter(Control control)
    {
        TextBoxBase box = control as TextBoxBase;
        if (box != null && box.Multiline)
        {
            TextBox text = box as TextBox;
            return text == null || text.AcceptsReturn;
        }
        return false;
    }

    #endregion
}
