using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;


/// <summary>
/// The log: the stored entries (RecordRepository3 records) in the browse grid, and the title,
/// description and note of one entry on the edit page. The main window opens it with no row; the
/// unit and detail grids open it as a dialog on one row: on the browse page in View mode, on the
/// edit page in Edit mode.
/// </summary>
public sealed class EntryEditorForm2 : RecordEditForm5
{
	/// <summary>The screen that opened the log on one of its rows.</summary>
	public enum OwnerForm
	{
		Unit,
		Detail
	}

	private OwnerForm owner;
	private RecordRepository3.Record currentEntry;
	private GridControl entryGrid;
	private GridView entryView;
	private TableLayoutPanel entryLayout;
	private TextBox titleTextBox;
	private TextBox descriptionTextBox;
	private TextBox noteTextBox;

	public EntryEditorForm2 ()
		: this(OwnerForm.Detail, DataAccess.EditMode.Browse, -1)
	{
	}

	public EntryEditorForm2 (OwnerForm owner, DataAccess.EditMode mode, int rowId)
	{
		this.InitializeComponent ();
		this.owner = owner;
		base.CurrentMode = mode;
		base.SetCurrentRowId(rowId);
		base.aet((Form)this);
	}

	/// <summary>
	/// Shows the log as a modal dialog on the given row and returns the focused row id after any
	/// close other than Cancel, -1 after a Cancel. The form is disposed before returning.
	/// </summary>
	public static int ShowEditor (OwnerForm owner, DataAccess.EditMode mode, int rowId)
	{
		int result = -1;
		EntryEditorForm2 form = new EntryEditorForm2(owner, mode, rowId);
		if (form.ShowDialog() != DialogResult.Cancel)
		{
			result = form.GetFocusedRowId();
		}
		form.Dispose();
		return result;
	}

	private void EntryEditorForm2_Load (object sender, EventArgs e)
	{
		base.aet(base.Name);
		base.SetSearchText(entryGrid.Name);
		base.BindMainGrid(entryView);
		base.SetRefreshHandler(new RecordEditForm5.RefreshCallback(LoadEntries));
		base.SetFocusControl(titleTextBox);
		base.SetCanAddHandler(new RecordEditForm5.CanAddValidator(NewEntry));
		base.SetEditHandler(new RecordEditForm5.EditCallback(LoadEntry));
		base.SetDeleteHandler(new RecordEditForm5.DeleteValidator(DeleteEntry));
		base.SetSaveHandler(new RecordEditForm5.SaveValidator(SaveEntry));
		base.RegisterRequiredControls(new Control[1] { titleTextBox });
		base.ShowEditor2();
	}

	private void LoadEntries ()
	{
		entryGrid.DataSource = DataAccess.FillDataSet(RecordRepository3.BuildBaseQuery(), entryGrid.Name);
		entryGrid.DataMember = ((DataSet)entryGrid.DataSource).Tables[0].TableName;
	}

	private bool NewEntry ()
	{
		RecordRepository3.Reset(out currentEntry);
		titleTextBox.Text = string.Empty;
		descriptionTextBox.Text = string.Empty;
		noteTextBox.Text = string.Empty;
		return true;
	}

	private void LoadEntry ()
	{
		currentEntry = RecordRepository3.LoadRecord(GetFocusedRowId());
		titleTextBox.Text = currentEntry.Title;
		descriptionTextBox.Text = currentEntry.Description;
		noteTextBox.Text = currentEntry.Note;
	}

	private bool DeleteEntry ()
	{
		return RecordRepository3.Delete(GetFocusedRowId());
	}

	private bool SaveEntry ()
	{
		currentEntry.Title = titleTextBox.Text.Trim();
		currentEntry.Description = descriptionTextBox.Text.Trim();
		currentEntry.Note = noteTextBox.Text.Trim();
		if (GetCurrentMode() == DataAccess.EditMode.Add)
		{
			currentEntry.Id = RecordRepository3.Insert(currentEntry);
		}
		else if (!RecordRepository3.Update(currentEntry))
		{
			return false;
		}
		base.SetCurrentRowId(currentEntry.Id);
		return true;
	}

	private void InitializeComponent ()
	{
		this.entryGrid = new GridControl();
		this.entryView = new GridView();
		this.entryLayout = new TableLayoutPanel();
		this.titleTextBox = new TextBox();
		this.descriptionTextBox = new TextBox();
		this.noteTextBox = new TextBox();
		this.SuspendLayout();
		this.entryGrid.Name = "entryGrid";
		this.entryGrid.Dock = DockStyle.Fill;
		this.entryGrid.MainView = this.entryView;
		this.entryGrid.ViewCollection.Add(this.entryView);
		this.entryView.GridControl = this.entryGrid;
		this.entryView.Name = "entryView";
		this.entryView.OptionsBehavior.Editable = false;
		this.BrowsePage.Controls.Add(this.entryGrid);
		this.entryGrid.BringToFront();
		this.titleTextBox.Name = "titleTextBox";
		this.titleTextBox.Dock = DockStyle.Fill;
		this.descriptionTextBox.Name = "descriptionTextBox";
		this.descriptionTextBox.Dock = DockStyle.Fill;
		this.descriptionTextBox.Multiline = true;
		this.noteTextBox.Name = "noteTextBox";
		this.noteTextBox.Dock = DockStyle.Fill;
		this.noteTextBox.Multiline = true;
		this.entryLayout.Name = "entryLayout";
		this.entryLayout.Dock = DockStyle.Fill;
		this.entryLayout.ColumnCount = 1;
		this.entryLayout.RowCount = 3;
		this.entryLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
		this.entryLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
		this.entryLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
		this.entryLayout.Controls.Add(this.titleTextBox, 0, 0);
		this.entryLayout.Controls.Add(this.descriptionTextBox, 0, 1);
		this.entryLayout.Controls.Add(this.noteTextBox, 0, 2);
		this.EditPage.Controls.Add(this.entryLayout);
		this.entryLayout.BringToFront();
		this.ClientSize = new System.Drawing.Size(640, 480);
		this.Name = "EntryEditorForm2";
		this.Load += new EventHandler(this.EntryEditorForm2_Load);
		this.ResumeLayout(false);
	}
}
