/*
 * Runs a browse-and-edit form: a read-only grid on the browse page lists entries, and input
 * controls on a hidden edit page change them, with the base RecordEditForm5 moving between the
 * two. On load the form registers refresh, add, edit, delete and save callbacks with the base
 * class, which calls them later. These callbacks share the m_WebclassData field. The add and edit
 * callbacks reset or load it, and the save callback fills it from the controls and writes it out.
 * Every save makes two insert or update calls, with Sequence 1 and 2. Loading reads the same pair
 * back, using 1 and 2 as LoadRecord's second argument.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;


/// <summary>
/// Sealed form that plugs its data handling into RecordEditForm5 through the delegates registered
/// in the Load handler, rather than through overrides.
/// </summary>
public sealed class EntryEditorForm : RecordEditForm5
{
	/// <summary>
	/// Working record shared by the add, edit and save callbacks. cmd_Add_Clicked and
	/// Set_WebclassInfo reset it, Set_WebclassInfo then reloads it, and Save_WebclassInfo
	/// overwrites most of its fields before writing it.
	/// </summary>
	private ReportDataAccess.ReportRecord m_WebclassData;

	private IContainer components;

	private GridControl gridControl1;

	/// <summary>
	/// Check editor for the grid's col_IsValid column. It maps the stored string values to a
	/// checked or unchecked box.
	/// </summary>
	private RepositoryItemCheckEdit chkBoxIsValid;

	private GridView gridView1;

	private GridColumn col_ID;

	private GridColumn col_WebclassParentCode;

	private GridColumn col_WebclassLevel;

	private GridColumn col_WebclassSpell;

	private GridColumn col_IsValid;

	private GridColumn col_CreateUserName;

	private GridColumn col_Remark;

	private GridColumn col_WebclassName;

	private GridColumn col_CreateTime;

	private TextBox txtTitle;

	private CheckBox chkIsValid;

	private Label labl_WebclassLevel;

	private ComboBox comWebclassLevel;

	private Label labl_Code;

	private Label labl_Title;

	private TextBox txtNote;

	private Label labl_Note;

	private TextBox txtWebclassName;

	private Label labl_WebclassName;

	private TextBox txtRemark;

	private Label labl_AddRemark;

	private TextBox txtGrade;

	private TextBox txtCode;

	private Label labl_Code1;

	private Label labl_CreateTime;

	/// <summary>
	/// Despite its name, this box shows the loaded record's Id, which Set_WebclassInfo writes into
	/// it. It is read-only and is skipped by Tab.
	/// </summary>
	private TextBox txt_CreateTime;

	private Label labl_WebclassSpell;

	private ComboBox comWebclassSpell;

	private GridColumn col_Code;

	private CheckBox chkIndicator;

	private GridColumn col_Indicator;

	/// <summary>
	/// Check editor for col_Indicator. It is set up with the same checked and unchecked values as
	/// chkBoxIsValid.
	/// </summary>
	private RepositoryItemCheckEdit repositoryItemCheckEdit1;

	/// <summary>
	/// Builds the controls first, so they all exist before the form instance is passed to the base
	/// class's aet.
	/// </summary>
	public EntryEditorForm ()
	{
		this.InitializeComponent ();
		base.aet((Form)this);
	}

	/// <summary>
	/// Load handler that wires the form into the base class. ShowEditor2 runs last, after every
	/// callback, lookup and label is in place.
	/// </summary>
	private void UC_SalaryItem_Load (object sender, System.EventArgs e)
	{
		base.aet(base.Name);
		base.SetSearchText(StringTable.nmb(-1733847229));
		base.BindMainGrid(gridView1);
		// The base class calls these delegates for its refresh, add, edit, delete and save
		// actions. Each one runs on m_WebclassData or on the grid's focused row.
		base.SetRefreshHandler(new RecordEditForm5.RefreshCallback(Refresh));
		base.SetFocusControl((Control)comWebclassSpell);
		base.SetCanAddHandler(new RecordEditForm5.CanAddValidator(cmd_Add_Clicked));
		base.SetEditHandler(new RecordEditForm5.EditCallback(Set_WebclassInfo));
		base.SetDeleteHandler(new RecordEditForm5.DeleteValidator(Delete_WebclassInfo));
		base.SetSaveHandler(new RecordEditForm5.SaveValidator(Save_WebclassInfo));
		// The base class gets these three boxes as required and txtGrade as an integer field. They
		// match the two description texts and the Reference and Grade values that
		// Save_WebclassInfo reads.
		base.RegisterRequiredControls(new Control[3]
		{
			(Control)txtCode,
			(Control)txtRemark,
			(Control)txtWebclassName
		});
		base.RegisterIntegerControls(new Control[1]
		{
			(Control)txtGrade
		});
		// Fills comWebclassSpell for the current language. The last string passed here is the same
		// StringTable entry used as col_WebclassSpell's FieldName, and Save_WebclassInfo reads the
		// selection back through GetSelectedIdOrDefault.
		ComboBoxHelper.LoadLookup(comWebclassSpell, PageStore4.FormatIdClause(LanguageInfo.GetCurrentIndex()), StringTable.nmb(-1733823869), StringTable.nmb(-1733823746));
		// Both labels use the same format string and resource text. labl_AddRemark takes the
		// display name of enabled language 1, and labl_WebclassName takes that of language 2.
		// These match Sequence 1 (txtRemark) and Sequence 2 (txtWebclassName) in the save
		// callback.
		this.labl_AddRemark.Text = string.Format(StringTable.nmb(-1733823795), LocalizedResources.GetString1752(), LanguageInfo.GetEnabledByIndex(1).DisplayName);
		this.labl_WebclassName.Text = string.Format(StringTable.nmb(-1733823795), LocalizedResources.GetString1752(), LanguageInfo.GetEnabledByIndex(2).DisplayName);
		// Items for comWebclassLevel. Set_WebclassInfo selects one by Kind, and Save_WebclassInfo
		// reads it back into Kind.
		ComboBoxHelper.SetItemsFromArray(comWebclassLevel, ReportDataAccess.BuildFieldSetLabels());
		base.ShowEditor2();
	}

	/// <summary>
	/// Refresh callback. It reloads the whole list for the current language index with -1 as the
	/// first filter argument, then rebinds the grid.
	/// </summary>
	private void Refresh ()
	{
		DataSet ds = DataAccess.FillDataSet(ReportDataAccess.BuildWhereClause(-1, LanguageInfo.GetCurrentIndex()), StringTable.nmb(-1733847229));
		gridControl1.DataSource = (object)ds;
		// The grid binds to the first table of the returned DataSet, so the query must return at
		// least one table, or indexing Tables[0] throws.
		gridControl1.DataMember = ds.Tables[0].TableName;
	}

	/// <summary>
	/// Replaces raw cell values with readable text for two columns. Both columns sort by
	/// DisplayText, so their sort order follows these translated strings rather than the stored
	/// values. Null values keep the grid's default text.
	/// </summary>
	private void dgView_CustomColumnDisplayText (object sender, CustomColumnDisplayTextEventArgs args)
	{
		if (args.Column == col_WebclassParentCode && args.Value != null)
		{
			args.DisplayText = DataAccess.GetLocalizedLabel (args.Value.ToString ());
			return;
		}
		if (args.Column == col_CreateUserName && args.Value != null)
		{
			// The cell value is turned into text, passed with -1 to TextFormatter.ify, and the
			// result is looked up with GetFieldSetLabel.
			args.DisplayText = ReportDataAccess.GetFieldSetLabel (TextFormatter.ify(args.Value.ToString (), -1));
		}
	}

	/// <summary>
	/// Can-add callback. It always returns true, so adding is never refused here. It clears the
	/// working record and sets default checkbox states for a new entry.
	/// </summary>
	private bool cmd_Add_Clicked ()
	{
		ReportDataAccess.Reset(out this.m_WebclassData);
		// Id -1 marks the working record as new. The Add branch of Save_WebclassInfo sets -1 again
		// before inserting.
		this.m_WebclassData.Id = -1;
		this.chkIsValid.Checked = false;
		this.chkIndicator.Checked = true;
		return true;
	}

	/// <summary>
	/// Edit callback. It loads the focused row twice, with 2 and then 1 as LoadRecord's second
	/// argument. Only the Description of the first load is kept, in txtWebclassName. Every other
	/// control is filled from the second load, which stays in m_WebclassData.
	/// </summary>
	private void Set_WebclassInfo ()
	{
		ReportDataAccess.Reset(out this.m_WebclassData);
		this.m_WebclassData = ReportDataAccess.LoadRecord(base.GetFocusedRowId(), 2);
		this.txtWebclassName.Text = this.m_WebclassData.Description;
		// This overwrites the record loaded with 2. From here on m_WebclassData, including the Id
		// that the Edit branch of the save updates, comes from the load with 1.
		this.m_WebclassData = ReportDataAccess.LoadRecord(base.GetFocusedRowId(), 1);
		this.txtRemark.Text = this.m_WebclassData.Description;
		// SelectedValue is set through ToString, so Position and Kind must match the combo values
		// as text. If no item matches, the combo's selection is not set to any item.
		this.comWebclassSpell.SelectedValue = this.m_WebclassData.Position.ToString ();
		// The Id is shown in the read-only box. For example, a row loaded with Id 42 shows "42".
		this.txt_CreateTime.Text = this.m_WebclassData.Id.ToString ();
		this.txtCode.Text = this.m_WebclassData.Reference;
		// A null Grade clears txtGrade, so no text from an earlier record remains in the box.
		if (this.m_WebclassData.Grade.HasValue)
		{
			this.txtGrade.Text = this.m_WebclassData.Grade.ToString ();
		}
		else
		{
			this.txtGrade.Text = string.Empty;
		}
		this.comWebclassLevel.SelectedValue = this.m_WebclassData.Kind.ToString ();
		// A box is checked only when the stored string equals this StringTable entry. The same
		// entry is the grid check editors' ValueChecked, so the grid and the edit page agree on
		// what counts as checked.
		this.chkIsValid.Checked = (this.m_WebclassData.StatusCode == StringTable.nmb(-1733902992));
		this.chkIndicator.Checked = (this.m_WebclassData.Indicator == StringTable.nmb(-1733902992));
		this.txtTitle.Text = this.m_WebclassData.Title;
		this.txtNote.Text = this.m_WebclassData.Note;
	}

	/// <summary>
	/// Delete callback. It passes the focused row's id to DeleteRecordAndDependents and returns
	/// that call's result to the base class.
	/// </summary>
	private bool Delete_WebclassInfo ()
	{
		return ReportDataAccess.DeleteRecordAndDependents (base.GetFocusedRowId());
	}

	/// <summary>
	/// Save callback. It copies the controls into m_WebclassData, runs the RunFilteredQuery check,
	/// and then inserts or updates the Sequence 1 and Sequence 2 entries depending on the base
	/// class's current mode. A false return means nothing was written.
	/// </summary>
	private bool Save_WebclassInfo ()
	{
		// TypeCode, Level, Category, Tag, Rank and Group get fixed values on every save, whatever
		// was loaded.
		this.m_WebclassData.TypeCode = StringTable.nmb(-1733908781);
		this.m_WebclassData.Reference = this.txtCode.Text;
		this.m_WebclassData.Description = this.txtRemark.Text;
		// Grade is always stored as a value here, never null, even though Set_WebclassInfo handles
		// a null Grade.
		this.m_WebclassData.Grade = new int?(TextFormatter.ify(this.txtGrade.Text, -1));
		// comWebclassLevel must have a selected value here, because ToString is called on
		// SelectedValue directly.
		this.m_WebclassData.Kind = TextFormatter.tnq(this.comWebclassLevel.SelectedValue.ToString ());
		this.m_WebclassData.Level = 1;
		this.m_WebclassData.StatusCode = BoolConverter.ToFlag(this.chkIsValid.Checked);
		this.m_WebclassData.Indicator = BoolConverter.ToFlag(this.chkIndicator.Checked);
		this.m_WebclassData.Category = StringTable.nmb(-1733907806);
		this.m_WebclassData.Tag = StringTable.nmb(-1733907622);
		this.m_WebclassData.Rank = new int?(-1);
		this.m_WebclassData.Group = StringTable.nmb(-1733902992);
		this.m_WebclassData.Title = this.txtTitle.Text;
		this.m_WebclassData.Note = this.txtNote.Text;
		this.m_WebclassData.Position = ComboBoxHelper.GetSelectedIdOrDefault(this.comWebclassSpell);
		// The check uses the current mode, the record's Id, 1, the Reference and the Position. Any
		// result other than -1 passes the Reference to BuildReportScript and stops the save before
		// any insert or update.
		if (ReportDataAccess.RunFilteredQuery(base.GetCurrentMode(), this.m_WebclassData.Id, 1, this.m_WebclassData.Reference, this.m_WebclassData.Position) != -1)
		{
			ReportDataAccess.BuildReportScript(0, this.m_WebclassData.Reference);
			return false;
		}
		// In Add mode the Sequence 1 entry is inserted first. Its returned Id is kept in the
		// record, so the Sequence 2 insert receives that Id. The Id left afterwards is the one the
		// second insert returned.
		if (base.GetCurrentMode() == DataAccess.EditMode.Add)
		{
			this.m_WebclassData.Id = -1;
			this.m_WebclassData.Sequence = 1;
			this.m_WebclassData.Description = this.txtRemark.Text;
			// Setting Description again is what separates the two inserts. The Sequence 1 entry
			// carries txtRemark and the Sequence 2 entry carries txtWebclassName.
			this.m_WebclassData.Id = ReportDataAccess.InsertRecord (this.m_WebclassData);
			this.m_WebclassData.Sequence = 2;
			this.m_WebclassData.Description = this.txtWebclassName.Text;
			this.m_WebclassData.Id = ReportDataAccess.InsertRecord (this.m_WebclassData);
		}
		else if (base.GetCurrentMode() == DataAccess.EditMode.Edit)
		{
			// In Edit mode both sequences are updated with the Id from the Set_WebclassInfo load.
			// If the mode is neither Add nor Edit, nothing is written, but the method still
			// returns true.
			this.m_WebclassData.Sequence = 1;
			this.m_WebclassData.Description = this.txtRemark.Text;
			ReportDataAccess.UpdateRecord (this.m_WebclassData);
			this.m_WebclassData.Sequence = 2;
			this.m_WebclassData.Description = this.txtWebclassName.Text;
			ReportDataAccess.UpdateRecord (this.m_WebclassData);
		}
		// The saved Id goes to the base class before it is reset. Swapping these two lines would
		// pass -1 to SetCurrentRowId.
		base.SetCurrentRowId(this.m_WebclassData.Id);
		// After the reset the field no longer holds the saved entry's Id. The next add or edit
		// resets or reloads the record anyway.
		this.m_WebclassData.Id = -1;
		return true;
	}

	/// <summary>
	/// When focus enters an empty name box, it copies the trimmed txtRemark text into it. For
	/// example, txtRemark "  Alpha " and a blank name box give "Alpha".
	/// </summary>
	private void txtWebclassName_Enter (object sender, System.EventArgs e)
	{
		// It only fills a box that is empty or whitespace, so text the user already typed is never
		// overwritten. A blank txtRemark copies nothing.
		if (base.ActiveControl == this.txtWebclassName && this.txtRemark.Text.Trim () != string.Empty && this.txtWebclassName.Text.Trim () == string.Empty)
		{
			this.txtWebclassName.Text = this.txtRemark.Text.Trim ();
		}
	}

	/// <summary>
	/// Disposes the designer component container only on an explicit dispose, then lets the base
	/// form release the rest.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose ();
		}
		base.Dispose (disposing);
	}

	/// <summary>
	/// Designer-style setup. It creates the grid, its columns and check editors, and the edit-page
	/// controls, then lays out and wires the events the Load, display-text and Enter handlers rely
	/// on.
	/// </summary>
	private void InitializeComponent ()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager (typeof(EntryEditorForm));
		this.gridControl1 = new DevExpress.XtraGrid.GridControl ();
		this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView ();
		this.col_ID = new GridColumn ();
		this.col_WebclassParentCode = new GridColumn ();
		this.col_Code = new GridColumn ();
		this.col_WebclassLevel = new GridColumn ();
		this.col_WebclassSpell = new GridColumn ();
		this.col_Indicator = new GridColumn ();
		this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ();
		this.col_IsValid = new GridColumn ();
		this.chkBoxIsValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ();
		this.col_CreateUserName = new GridColumn ();
		this.col_Remark = new GridColumn ();
		this.col_WebclassName = new GridColumn ();
		this.col_CreateTime = new GridColumn ();
		this.chkIsValid = new System.Windows.Forms.CheckBox ();
		this.labl_WebclassLevel = new System.Windows.Forms.Label ();
		this.comWebclassLevel = new System.Windows.Forms.ComboBox ();
		this.labl_Code = new System.Windows.Forms.Label ();
		this.labl_Title = new System.Windows.Forms.Label ();
		this.txtNote = new System.Windows.Forms.TextBox ();
		this.txtTitle = new System.Windows.Forms.TextBox ();
		this.txtWebclassName = new System.Windows.Forms.TextBox ();
		this.labl_WebclassName = new System.Windows.Forms.Label ();
		this.txtRemark = new System.Windows.Forms.TextBox ();
		this.labl_AddRemark = new System.Windows.Forms.Label ();
		this.txtGrade = new System.Windows.Forms.TextBox ();
		this.labl_Code1 = new System.Windows.Forms.Label ();
		this.txtCode = new System.Windows.Forms.TextBox ();
		this.labl_CreateTime = new System.Windows.Forms.Label ();
		this.txt_CreateTime = new System.Windows.Forms.TextBox ();
		this.labl_Note = new System.Windows.Forms.Label ();
		this.labl_WebclassSpell = new System.Windows.Forms.Label ();
		this.comWebclassSpell = new System.Windows.Forms.ComboBox ();
		this.chkIndicator = new System.Windows.Forms.CheckBox ();
		// Layout and initialisation are suspended on the containers and grid objects here and
		// resumed in the same groups at the end, so property changes apply together.
		this.ContentPanel.SuspendLayout ();
		((System.ComponentModel.ISupportInitialize)this.TabControl).BeginInit ();
		this.TabControl.SuspendLayout ();
		this.BrowsePage.SuspendLayout ();
		this.EditPage.SuspendLayout ();
		((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit ();
		((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit ();
		((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit ();
		((System.ComponentModel.ISupportInitialize)this.chkBoxIsValid).BeginInit ();
		this.SuspendLayout ();
		this.ContentPanel.Controls.Add (this.TabControl);
		// Control text, sizes and positions come from the form's resource file, keyed by the
		// StringTable entries passed to ApplyResources.
		componentResourceManager.ApplyResources (this.ContentPanel, StringTable.nmb(-1733911858));
		this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(componentResourceManager.GetObject (StringTable.nmb(-1733939585))));
		this.TabControl.AppearancePage.Header.Options.UseImage = true;
		componentResourceManager.ApplyResources (this.TabControl, StringTable.nmb(-1733911841));
		// The browse page is selected at start, and the edit page is hidden further down until the
		// base class shows it.
		this.TabControl.SelectedTabPage = this.BrowsePage;
		this.TabControl.TabPages.AddRange (new DevExpress.XtraTab.XtraTabPage[]
		{
			this.BrowsePage,
			this.EditPage
		});
		this.BrowsePage.Controls.Add (this.gridControl1);
		componentResourceManager.ApplyResources (this.BrowsePage, StringTable.nmb(-1733940831));
		this.BrowsePage.Controls.SetChildIndex (this.gridControl1, 0);
		this.EditPage.Controls.Add (this.labl_WebclassSpell);
		this.EditPage.Controls.Add (this.comWebclassSpell);
		this.EditPage.Controls.Add (this.txtTitle);
		this.EditPage.Controls.Add (this.chkIndicator);
		this.EditPage.Controls.Add (this.chkIsValid);
		this.EditPage.Controls.Add (this.labl_WebclassLevel);
		this.EditPage.Controls.Add (this.comWebclassLevel);
		this.EditPage.Controls.Add (this.labl_Code);
		this.EditPage.Controls.Add (this.labl_Title);
		this.EditPage.Controls.Add (this.txtNote);
		this.EditPage.Controls.Add (this.labl_Note);
		this.EditPage.Controls.Add (this.txtWebclassName);
		this.EditPage.Controls.Add (this.labl_WebclassName);
		this.EditPage.Controls.Add (this.txtRemark);
		this.EditPage.Controls.Add (this.labl_AddRemark);
		this.EditPage.Controls.Add (this.txtGrade);
		this.EditPage.Controls.Add (this.txtCode);
		this.EditPage.Controls.Add (this.labl_Code1);
		this.EditPage.Controls.Add (this.labl_CreateTime);
		this.EditPage.Controls.Add (this.txt_CreateTime);
		this.EditPage.PageVisible = false;
		componentResourceManager.ApplyResources (this.EditPage, StringTable.nmb(-1733940855));
		// Each SetChildIndex call moves a control to the front, so the last one called,
		// labl_WebclassSpell, ends up at the top of the z-order.
		this.EditPage.Controls.SetChildIndex (this.txt_CreateTime, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_CreateTime, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_Code1, 0);
		this.EditPage.Controls.SetChildIndex (this.txtCode, 0);
		this.EditPage.Controls.SetChildIndex (this.txtGrade, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_AddRemark, 0);
		this.EditPage.Controls.SetChildIndex (this.txtRemark, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_WebclassName, 0);
		this.EditPage.Controls.SetChildIndex (this.txtWebclassName, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_Note, 0);
		this.EditPage.Controls.SetChildIndex (this.txtNote, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_Title, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_Code, 0);
		this.EditPage.Controls.SetChildIndex (this.comWebclassLevel, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_WebclassLevel, 0);
		this.EditPage.Controls.SetChildIndex (this.chkIsValid, 0);
		this.EditPage.Controls.SetChildIndex (this.chkIndicator, 0);
		this.EditPage.Controls.SetChildIndex (this.txtTitle, 0);
		this.EditPage.Controls.SetChildIndex (this.comWebclassSpell, 0);
		this.EditPage.Controls.SetChildIndex (this.labl_WebclassSpell, 0);
		componentResourceManager.ApplyResources (this.okButton, StringTable.nmb(-1733912195));
		componentResourceManager.ApplyResources (this.cancelButton, StringTable.nmb(-1733912228));
		componentResourceManager.ApplyResources (this.helpButton, StringTable.nmb(-1733912385));
		componentResourceManager.ApplyResources (this.gridControl1, StringTable.nmb(-1733873182));
		this.gridControl1.MainView = this.gridView1;
		this.gridControl1.Name = StringTable.nmb(-1733873182);
		// Both check editors are registered with the grid before the columns that use them are
		// configured.
		this.gridControl1.RepositoryItems.AddRange (new DevExpress.XtraEditors.Repository.RepositoryItem[]{this.chkBoxIsValid,this.repositoryItemCheckEdit1});
		this.gridControl1.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[]{this.gridView1});
		this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
		this.gridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
		this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
		this.gridView1.Appearance.FocusedCell.Options.UseImage = true;
		this.gridView1.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.gridView1.Columns.AddRange (new GridColumn[]
		{
			this.col_ID,
			this.col_WebclassParentCode,
			this.col_Code,
			this.col_WebclassLevel,
			this.col_WebclassSpell,
			this.col_Indicator,
			this.col_IsValid,
			this.col_CreateUserName,
			this.col_Remark,
			this.col_WebclassName,
			this.col_CreateTime
		});
		this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.gridView1.GridControl = this.gridControl1;
		this.gridView1.Name = StringTable.nmb(-1733873201);
		// With column auto-population off, only the eleven columns added above are shown, whatever
		// fields the DataSet holds.
		this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
		// The grid is for browsing only. Editing happens on the edit page, and every column also
		// sets AllowEdit to false and ReadOnly to true.
		this.gridView1.OptionsBehavior.Editable = false;
		this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
		this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
		this.gridView1.OptionsView.ColumnAutoWidth = false;
		this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
		this.gridView1.OptionsView.EnableAppearanceOddRow = true;
		// The default sort is col_WebclassSpell ascending, then col_Code ascending as the
		// tie-breaker.
		this.gridView1.SortInfo.AddRange (new GridColumnSortInfo[]
		{
			new GridColumnSortInfo (this.col_WebclassSpell, DevExpress.Data.ColumnSortOrder.Ascending),
			new GridColumnSortInfo (this.col_Code, DevExpress.Data.ColumnSortOrder.Ascending)
		});
		// Hooks the handler that swaps raw values for labels in the parent-code and create-user
		// columns.
		this.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler (dgView_CustomColumnDisplayText);
		componentResourceManager.ApplyResources (this.col_ID, StringTable.nmb(-1733873195));
		this.col_ID.FieldName = StringTable.nmb(-1733823851);
		this.col_ID.Name = StringTable.nmb(-1733873195);
		this.col_ID.OptionsColumn.AllowEdit = false;
		this.col_ID.OptionsColumn.AllowFocus = false;
		this.col_ID.OptionsColumn.ReadOnly = true;
		componentResourceManager.ApplyResources (this.col_WebclassParentCode, StringTable.nmb(-1733873408));
		this.col_WebclassParentCode.FieldName = StringTable.nmb(-1733833407);
		this.col_WebclassParentCode.Name = StringTable.nmb(-1733873408);
		this.col_WebclassParentCode.OptionsColumn.AllowEdit = false;
		this.col_WebclassParentCode.OptionsColumn.AllowFocus = false;
		this.col_WebclassParentCode.OptionsColumn.ReadOnly = true;
		// This column sorts by its display text, that is, the label from GetLocalizedLabel rather
		// than the stored code.
		this.col_WebclassParentCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		componentResourceManager.ApplyResources (this.col_Code, StringTable.nmb(-1733873305));
		this.col_Code.FieldName = StringTable.nmb(-1733824065);
		this.col_Code.Name = StringTable.nmb(-1733873305);
		this.col_Code.OptionsColumn.AllowEdit = false;
		this.col_Code.OptionsColumn.AllowFocus = false;
		this.col_Code.OptionsColumn.ReadOnly = true;
		this.col_Code.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		componentResourceManager.ApplyResources (this.col_WebclassLevel, StringTable.nmb(-1733873493));
		this.col_WebclassLevel.FieldName = StringTable.nmb(-1733849687);
		this.col_WebclassLevel.Name = StringTable.nmb(-1733873493);
		this.col_WebclassLevel.OptionsColumn.AllowEdit = false;
		this.col_WebclassLevel.OptionsColumn.AllowFocus = false;
		this.col_WebclassLevel.OptionsColumn.ReadOnly = true;
		componentResourceManager.ApplyResources (this.col_WebclassSpell, StringTable.nmb(-1733873530));
		this.col_WebclassSpell.FieldName = StringTable.nmb(-1733823746);
		this.col_WebclassSpell.Name = StringTable.nmb(-1733873530);
		this.col_WebclassSpell.OptionsColumn.AllowEdit = false;
		this.col_WebclassSpell.OptionsColumn.AllowFocus = false;
		this.col_WebclassSpell.OptionsColumn.ReadOnly = true;
		this.col_WebclassSpell.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		componentResourceManager.ApplyResources (this.col_Indicator, StringTable.nmb(-1733873409));
		this.col_Indicator.ColumnEdit = this.repositoryItemCheckEdit1;
		this.col_Indicator.FieldName = StringTable.nmb(-1733835895);
		this.col_Indicator.Name = StringTable.nmb(-1733873409);
		this.col_Indicator.OptionsColumn.AllowEdit = false;
		this.col_Indicator.OptionsColumn.AllowFocus = false;
		this.col_Indicator.OptionsColumn.ReadOnly = true;
		componentResourceManager.ApplyResources (this.repositoryItemCheckEdit1, StringTable.nmb(-1733873624));
		this.repositoryItemCheckEdit1.Name = StringTable.nmb(-1733873624);
		// The same checked value is compared against in Set_WebclassInfo, so a stored value is
		// shown checked in the grid only if it equals this entry.
		this.repositoryItemCheckEdit1.ValueChecked = StringTable.nmb(-1733902992);
		this.repositoryItemCheckEdit1.ValueUnchecked = StringTable.nmb(-1733903097);
		componentResourceManager.ApplyResources (this.col_IsValid, StringTable.nmb(-1733873642));
		this.col_IsValid.ColumnEdit = this.chkBoxIsValid;
		this.col_IsValid.FieldName = StringTable.nmb(-1733833591);
		this.col_IsValid.Name = StringTable.nmb(-1733873642);
		this.col_IsValid.OptionsColumn.AllowEdit = false;
		this.col_IsValid.OptionsColumn.AllowFocus = false;
		this.col_IsValid.OptionsColumn.ReadOnly = true;
		componentResourceManager.ApplyResources (this.chkBoxIsValid, StringTable.nmb(-1733873591));
		this.chkBoxIsValid.Name = StringTable.nmb(-1733873591);
		this.chkBoxIsValid.ValueChecked = StringTable.nmb(-1733902992);
		this.chkBoxIsValid.ValueUnchecked = StringTable.nmb(-1733903097);
		componentResourceManager.ApplyResources (this.col_CreateUserName, StringTable.nmb(-1733872707));
		this.col_CreateUserName.FieldName = StringTable.nmb(-1733835949);
		this.col_CreateUserName.Name = StringTable.nmb(-1733872707);
		this.col_CreateUserName.OptionsColumn.AllowEdit = false;
		this.col_CreateUserName.OptionsColumn.AllowFocus = false;
		this.col_CreateUserName.OptionsColumn.ReadOnly = true;
		this.col_CreateUserName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		componentResourceManager.ApplyResources (this.col_Remark, StringTable.nmb(-1733872745));
		this.col_Remark.FieldName = StringTable.nmb(-1733836155);
		this.col_Remark.Name = StringTable.nmb(-1733872745);
		this.col_Remark.OptionsColumn.AllowEdit = false;
		this.col_Remark.OptionsColumn.AllowFocus = false;
		this.col_Remark.OptionsColumn.ReadOnly = true;
		componentResourceManager.ApplyResources (this.col_WebclassName, StringTable.nmb(-1733872696));
		this.col_WebclassName.FieldName = StringTable.nmb(-1733912303);
		this.col_WebclassName.Name = StringTable.nmb(-1733872696);
		this.col_WebclassName.OptionsColumn.AllowEdit = false;
		this.col_WebclassName.OptionsColumn.AllowFocus = false;
		this.col_WebclassName.OptionsColumn.ReadOnly = true;
		componentResourceManager.ApplyResources (this.col_CreateTime, StringTable.nmb(-1733872864));
		this.col_CreateTime.FieldName = StringTable.nmb(-1733886080);
		this.col_CreateTime.Name = StringTable.nmb(-1733872864);
		this.col_CreateTime.OptionsColumn.AllowEdit = false;
		this.col_CreateTime.OptionsColumn.AllowFocus = false;
		this.col_CreateTime.OptionsColumn.ReadOnly = true;
		componentResourceManager.ApplyResources (this.chkIsValid, StringTable.nmb(-1733831021));
		this.chkIsValid.Name = StringTable.nmb(-1733831021);
		this.chkIsValid.UseVisualStyleBackColor = true;
		componentResourceManager.ApplyResources (this.labl_WebclassLevel, StringTable.nmb(-1733870258));
		this.labl_WebclassLevel.Name = StringTable.nmb(-1733870258);
		this.comWebclassLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comWebclassLevel.FormattingEnabled = true;
		componentResourceManager.ApplyResources (this.comWebclassLevel, StringTable.nmb(-1733870239));
		this.comWebclassLevel.Name = StringTable.nmb(-1733870239);
		componentResourceManager.ApplyResources (this.labl_Code, StringTable.nmb(-1733836191));
		this.labl_Code.Name = StringTable.nmb(-1733836191);
		componentResourceManager.ApplyResources (this.labl_Title, StringTable.nmb(-1733836219));
		this.labl_Title.Name = StringTable.nmb(-1733836219);
		componentResourceManager.ApplyResources (this.txtNote, StringTable.nmb(-1733940926));
		this.txtNote.Name = StringTable.nmb(-1733940926);
		componentResourceManager.ApplyResources (this.txtTitle, StringTable.nmb(-1733940908));
		this.txtTitle.Name = StringTable.nmb(-1733940908);
		componentResourceManager.ApplyResources (this.txtWebclassName, StringTable.nmb(-1733870331));
		this.txtWebclassName.Name = StringTable.nmb(-1733870331);
		this.txtWebclassName.Enter += new System.EventHandler (txtWebclassName_Enter);
		componentResourceManager.ApplyResources (this.labl_WebclassName, StringTable.nmb(-1733870278));
		this.labl_WebclassName.Name = StringTable.nmb(-1733870278);
		componentResourceManager.ApplyResources (this.txtRemark, StringTable.nmb(-1733870114));
		this.txtRemark.Name = StringTable.nmb(-1733870114);
		componentResourceManager.ApplyResources (this.labl_AddRemark, StringTable.nmb(-1733870081));
		this.labl_AddRemark.Name = StringTable.nmb(-1733870081);
		componentResourceManager.ApplyResources (this.txtGrade, StringTable.nmb(-1733870413));
		this.txtGrade.Name = StringTable.nmb(-1733870413);
		componentResourceManager.ApplyResources (this.labl_Code1, StringTable.nmb(-1733870251));
		this.labl_Code1.Name = StringTable.nmb(-1733870251);
		componentResourceManager.ApplyResources (this.txtCode, StringTable.nmb(-1733872892));
		this.txtCode.Name = StringTable.nmb(-1733872892);
		componentResourceManager.ApplyResources (this.labl_CreateTime, StringTable.nmb(-1733870147));
		this.labl_CreateTime.Name = StringTable.nmb(-1733870147);
		componentResourceManager.ApplyResources (this.txt_CreateTime, StringTable.nmb(-1733872799));
		this.txt_CreateTime.Name = StringTable.nmb(-1733872799);
		// The Id box is display-only and is left out of Tab navigation.
		this.txt_CreateTime.ReadOnly = true;
		this.txt_CreateTime.TabStop = false;
		componentResourceManager.ApplyResources (this.labl_Note, StringTable.nmb(-1733872830));
		this.labl_Note.Name = StringTable.nmb(-1733872830);
		componentResourceManager.ApplyResources (this.labl_WebclassSpell, StringTable.nmb(-1733832427));
		this.labl_WebclassSpell.Name = StringTable.nmb(-1733832427);
		this.comWebclassSpell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comWebclassSpell.FormattingEnabled = true;
		componentResourceManager.ApplyResources (this.comWebclassSpell, StringTable.nmb(-1733832313));
		this.comWebclassSpell.Name = StringTable.nmb(-1733832313);
		componentResourceManager.ApplyResources (this.chkIndicator, StringTable.nmb(-1733870438));
		this.chkIndicator.Name = StringTable.nmb(-1733870438);
		this.chkIndicator.UseVisualStyleBackColor = true;
		componentResourceManager.ApplyResources (this, StringTable.nmb(-1733937936));
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add (this.ContentPanel);
		base.KeyPreview = true;
		this.Name = StringTable.nmb(-1733872990);
		// The Load handler is attached last. The base-class wiring in it runs only after all of
		// these controls exist.
		this.Load += new System.EventHandler (UC_SalaryItem_Load);
		this.ContentPanel.ResumeLayout (false);
		((System.ComponentModel.ISupportInitialize)this.TabControl).EndInit ();
		this.TabControl.ResumeLayout (false);
		this.BrowsePage.ResumeLayout (false);
		this.BrowsePage.PerformLayout ();
		this.EditPage.ResumeLayout (false);
		this.EditPage.PerformLayout ();
		((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit ();
		((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit ();
		((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit ();
		((System.ComponentModel.ISupportInitialize)this.chkBoxIsValid).EndInit ();
		this.ResumeLayout (false);
	}
}
