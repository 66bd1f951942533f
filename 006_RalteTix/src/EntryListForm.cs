/*
 * Shows records in a browse grid and lets the user edit one record at a time, or bulk-assign a
 * label or a sequence to the selected rows. In Load, the form hands refresh, add, edit, delete and
 * save callbacks to the base form and fills the lookup grids. currentRecord carries state between
 * the add or edit step and SaveRecord. The two side grids supply the value that AssignSelection
 * writes to each selected main-grid row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
#pragma warning disable 109

public sealed partial class EntryListForm : RecordEditForm5
{
	/// <summary>
	/// Assign takes the value from the focused row of the active side grid; Clear writes a default
	/// instead: the default label text, or sequence -1.
	/// </summary>
	enum SearchScope2 { Assign, Clear }
	IContainer components;
	SplitContainer splitContainer;
	GridControl mainGrid;
	GridView mainView;
	GridColumn idColumn;
	GridColumn linkColumn;
	GridColumn titleColumn;
	GridColumn labelColumn;
	GridColumn sequenceNameColumn;
	GridColumn sequenceInfoColumn;
	GridColumn sequenceNoteColumn;
	XtraTabControl assignTabControl;
	XtraTabPage labelTabPage;
	GridControl labelGrid;
	GridView labelView;
	GridColumn labelValueColumn;
	GridColumn labelTextColumn;
	XtraTabPage sequenceTabPage;
	GridControl sequenceGrid;
	GridView sequenceView;
	GridColumn seqIdColumn;
	GridColumn seqNameColumn;
	GridColumn seqInfoColumn;
	GridColumn seqNoteColumn;
	ToolStrip toolStrip;
	ToolStripButton assignButton;
	ToolStripButton clearButton;
	ToolStripSeparator toolStripSeparator1;
	ToolStripButton newSequenceButton;
	ToolStripButton refreshButton;
	DevExpress.XtraEditors.GroupControl detailsGroup;
	ComboBox sequenceComboBox;
	ComboBox categoryComboBox;
	TextBox idTextBox;
	Label label1;
	Label label2;
	Label label3;
	TextBox aliasTextBox;
	Label label4;
	TextBox nameTextBox;
	Label label5;
	DevExpress.XtraEditors.GroupControl notesGroup;
	Label label6;
	Label label7;
	TextBox remarksTextBox;
	TextBox descriptionTextBox;
	Button openLinkButton;
	/// <summary>
	/// Filled by CanAdd or EditRecord and written back by SaveRecord, which sets Id back to -1
	/// after a successful save.
	/// </summary>
	PageRepository3.PageRecord currentRecord;
	/// <summary>
	/// Opens in browse mode with row id -1.
	/// </summary>
	public EntryListForm (): this(DataAccess.EditMode.Browse, -1) { }
	/// <summary>
	/// Only stores the mode and row here; the grids and combo boxes are filled later, in
	/// EntryListForm_Load.
	/// </summary>
	public EntryListForm (DataAccess.EditMode mode, int rowId)
	{
		InitializeComponent();
		CurrentMode = mode;
		SetCurrentRowId(rowId);
		RestoreWindowState(this);
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryListForm));
		splitContainer = new SplitContainer();
		mainGrid = new GridControl();
		mainView = new GridView();
		idColumn = new GridColumn();
		linkColumn = new GridColumn();
		titleColumn = new GridColumn();
		labelColumn = new GridColumn();
		sequenceNameColumn = new GridColumn();
		sequenceInfoColumn = new GridColumn();
		sequenceNoteColumn = new GridColumn();
		assignTabControl = new XtraTabControl();
		labelTabPage = new XtraTabPage();
		labelGrid = new GridControl();
		labelView = new GridView();
		labelValueColumn = new GridColumn();
		labelTextColumn = new GridColumn();
		sequenceTabPage = new XtraTabPage();
		sequenceGrid = new GridControl();
		sequenceView = new GridView();
		seqIdColumn = new GridColumn();
		seqNameColumn = new GridColumn();
		seqInfoColumn = new GridColumn();
		seqNoteColumn = new GridColumn();
		toolStrip = new ToolStrip();
		assignButton = new ToolStripButton();
		clearButton = new ToolStripButton();
		toolStripSeparator1 = new ToolStripSeparator();
		newSequenceButton = new ToolStripButton();
		refreshButton = new ToolStripButton();
		detailsGroup = new DevExpress.XtraEditors.GroupControl();
		openLinkButton = new Button();
		sequenceComboBox = new ComboBox();
		categoryComboBox = new ComboBox();
		idTextBox = new TextBox();
		label1 = new Label();
		label2 = new Label();
		label3 = new Label();
		aliasTextBox = new TextBox();
		label4 = new Label();
		nameTextBox = new TextBox();
		label5 = new Label();
		notesGroup = new DevExpress.XtraEditors.GroupControl();
		label6 = new Label();
		label7 = new Label();
		remarksTextBox = new TextBox();
		descriptionTextBox = new TextBox();

		ContentPanel.SuspendLayout();
		((ISupportInitialize)(TabControl)).BeginInit();
		TabControl.SuspendLayout();
		BrowsePage.SuspendLayout();
		EditPage.SuspendLayout();
		splitContainer.Panel1.SuspendLayout();
		splitContainer.Panel2.SuspendLayout();
		splitContainer.SuspendLayout();
		((ISupportInitialize)(mainGrid)).BeginInit();
		((ISupportInitialize)(mainView)).BeginInit();
		((ISupportInitialize)(assignTabControl)).BeginInit();
		assignTabControl.SuspendLayout();
		labelTabPage.SuspendLayout();
		((ISupportInitialize)(labelGrid)).BeginInit();
		((ISupportInitialize)(labelView)).BeginInit();
		sequenceTabPage.SuspendLayout();
		((ISupportInitialize)(sequenceGrid)).BeginInit();
		((ISupportInitialize)(sequenceView)).BeginInit();
		toolStrip.SuspendLayout();
		((ISupportInitialize)(detailsGroup)).BeginInit();
		detailsGroup.SuspendLayout();
		((ISupportInitialize)(notesGroup)).BeginInit();
		notesGroup.SuspendLayout();
		this.SuspendLayout();

//
// ContentPanel
//
		ContentPanel.Controls.Add(TabControl);

		resources.ApplyResources(ContentPanel, StringTable.Get(-1733911858));

//
// TabControl
//
		TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733939585))));

		TabControl.AppearancePage.Header.Options.UseImage = true;

		resources.ApplyResources(TabControl, StringTable.Get(-1733911841));

		TabControl.SelectedTabPage = BrowsePage;

		TabControl.TabPages.AddRange(new XtraTabPage[] { BrowsePage, EditPage, TreePage });

//
// BrowsePage
//
		BrowsePage.Controls.Add(splitContainer);

		resources.ApplyResources(BrowsePage, StringTable.Get(-1733940831));

		BrowsePage.Controls.SetChildIndex(splitContainer, 0);

//
// EditPage
//
		EditPage.Controls.Add(detailsGroup);

		EditPage.Controls.Add(notesGroup);

		EditPage.PageVisible = false;

		resources.ApplyResources(EditPage, StringTable.Get(-1733940855));

		EditPage.Controls.SetChildIndex(notesGroup, 0);

		EditPage.Controls.SetChildIndex(detailsGroup, 0);

//
// TreePage
//
		resources.ApplyResources(TreePage, StringTable.Get(-1733940848));

		TreePage.PageVisible = false;

		resources.ApplyResources(okButton, StringTable.Get(-1733912195));

		resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));

		resources.ApplyResources(helpButton, StringTable.Get(-1733912385));

//
// splitContainer
//
		resources.ApplyResources(splitContainer, StringTable.Get(-1733941808));

		splitContainer.Name = StringTable.Get(-1733941808);

		splitContainer.Panel1.Controls.Add(mainGrid);

		splitContainer.Panel2.Controls.Add(assignTabControl);

		splitContainer.Panel2.Controls.Add(toolStrip);

//
// mainGrid
//
		resources.ApplyResources(mainGrid, StringTable.Get(-1733922844));

		mainGrid.MainView = mainView;

		mainGrid.Name = StringTable.Get(-1733922844);

		mainGrid.ViewCollection.AddRange(new BaseView[] { mainView });

//
// mainView
//
		mainView.Appearance.FocusedCell.Options.UseBackColor = true;

		mainView.Appearance.FocusedCell.Options.UseBorderColor = true;

		mainView.Appearance.FocusedCell.Options.UseFont = true;

		mainView.Appearance.FocusedCell.Options.UseForeColor = true;

		mainView.Appearance.FocusedCell.Options.UseImage = true;

		mainView.Appearance.FocusedCell.Options.UseTextOptions = true;

		mainView.Columns.AddRange(new GridColumn[] { idColumn, linkColumn, titleColumn, labelColumn, sequenceNameColumn, sequenceInfoColumn, sequenceNoteColumn });

		mainView.FocusRectStyle = DrawFocusRectStyle.RowFocus;

		mainView.GridControl = mainGrid;

		mainView.Name = StringTable.Get(-1733922873);

		mainView.OptionsBehavior.AutoPopulateColumns = false;

		mainView.OptionsBehavior.Editable = false;

		mainView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;

		mainView.OptionsLayout.Columns.StoreAppearance = true;

		mainView.OptionsView.ColumnAutoWidth = false;

		mainView.OptionsView.EnableAppearanceEvenRow = true;

		mainView.OptionsView.EnableAppearanceOddRow = true;

		mainView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(linkColumn, DevExpress.Data.ColumnSortOrder.Ascending), new GridColumnSortInfo(titleColumn, DevExpress.Data.ColumnSortOrder.Ascending) });
		mainView.CustomColumnDisplayText += mainView_CustomColumnDisplayText;
		mainView.Click += mainView_Click;

		resources.ApplyResources(idColumn, StringTable.Get(-1733923037));

		idColumn.FieldName = StringTable.Get(-1733923043);

		idColumn.Name = StringTable.Get(-1733923037);

		idColumn.OptionsColumn.AllowEdit = false;

		idColumn.OptionsColumn.AllowFocus = false;

		idColumn.OptionsColumn.ReadOnly = true;

		linkColumn.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733922969))));

		linkColumn.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1733923141))));

		linkColumn.AppearanceCell.Options.UseFont = true;

		linkColumn.AppearanceCell.Options.UseForeColor = true;

		resources.ApplyResources(linkColumn, StringTable.Get(-1733923088));

		linkColumn.FieldName = StringTable.Get(-1733923296);

		linkColumn.Name = StringTable.Get(-1733923088);

		linkColumn.OptionsColumn.AllowEdit = false;

		linkColumn.OptionsColumn.AllowFocus = false;

		linkColumn.OptionsColumn.ReadOnly = true;

		linkColumn.SortMode = ColumnSortMode.Value;

		resources.ApplyResources(titleColumn, StringTable.Get(-1733923320));

		titleColumn.FieldName = StringTable.Get(-1733923228);

		titleColumn.Name = StringTable.Get(-1733923320);

		titleColumn.OptionsColumn.AllowEdit = false;

		titleColumn.OptionsColumn.AllowFocus = false;

		titleColumn.OptionsColumn.ReadOnly = true;

		titleColumn.SortMode = ColumnSortMode.Value;

		resources.ApplyResources(labelColumn, StringTable.Get(-1733923256));

		labelColumn.FieldName = StringTable.Get(-1733909595);

		labelColumn.FilterMode = ColumnFilterMode.DisplayText;

		labelColumn.Name = StringTable.Get(-1733923256);

		labelColumn.OptionsColumn.AllowEdit = false;

		labelColumn.OptionsColumn.AllowFocus = false;

		labelColumn.OptionsColumn.ReadOnly = true;

		labelColumn.SortMode = ColumnSortMode.DisplayText;

		resources.ApplyResources(sequenceNameColumn, StringTable.Get(-1733924423));

		sequenceNameColumn.FieldName = StringTable.Get(-1733910451);

		sequenceNameColumn.Name = StringTable.Get(-1733924423);

		sequenceNameColumn.OptionsColumn.AllowEdit = false;

		sequenceNameColumn.OptionsColumn.AllowFocus = false;

		sequenceNameColumn.OptionsColumn.ReadOnly = true;

		resources.ApplyResources(sequenceInfoColumn, StringTable.Get(-1733924460));

		sequenceInfoColumn.FieldName = StringTable.Get(-1733912303);

		sequenceInfoColumn.Name = StringTable.Get(-1733924460);

		sequenceInfoColumn.OptionsColumn.AllowEdit = false;

		sequenceInfoColumn.OptionsColumn.AllowFocus = false;

		sequenceInfoColumn.OptionsColumn.ReadOnly = true;

		resources.ApplyResources(sequenceNoteColumn, StringTable.Get(-1733924414));

		sequenceNoteColumn.FieldName = StringTable.Get(-1733886080);

		sequenceNoteColumn.Name = StringTable.Get(-1733924414);

		sequenceNoteColumn.OptionsColumn.AllowEdit = false;

		sequenceNoteColumn.OptionsColumn.AllowFocus = false;

		sequenceNoteColumn.OptionsColumn.ReadOnly = true;

//
// assignTabControl
//
		assignTabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.Get(-1733941954))));

		assignTabControl.Appearance.Options.UseBackColor = true;

		resources.ApplyResources(assignTabControl, StringTable.Get(-1733941920));

		assignTabControl.Name = StringTable.Get(-1733941920);

		assignTabControl.SelectedTabPage = labelTabPage;

		assignTabControl.TabPages.AddRange(new XtraTabPage[] { labelTabPage, sequenceTabPage });

//
// labelTabPage
//
		labelTabPage.Controls.Add(labelGrid);

		labelTabPage.Image = LocalizedResources.GetImage3();

		labelTabPage.Name = StringTable.Get(-1733941951);

		resources.ApplyResources(labelTabPage, StringTable.Get(-1733941951));

//
// labelGrid
//
		resources.ApplyResources(labelGrid, StringTable.Get(-1733942088));

		labelGrid.MainView = labelView;

		labelGrid.Name = StringTable.Get(-1733942088);

		labelGrid.ViewCollection.AddRange(new BaseView[] { labelView });

//
// labelView
//
		labelView.Appearance.FocusedCell.Options.UseBackColor = true;

		labelView.Appearance.FocusedCell.Options.UseBorderColor = true;

		labelView.Appearance.FocusedCell.Options.UseFont = true;

		labelView.Appearance.FocusedCell.Options.UseForeColor = true;

		labelView.Appearance.FocusedCell.Options.UseImage = true;

		labelView.Appearance.FocusedCell.Options.UseTextOptions = true;

		labelView.Columns.AddRange(new GridColumn[] { labelValueColumn, labelTextColumn });

		labelView.FocusRectStyle = DrawFocusRectStyle.RowFocus;

		labelView.GridControl = labelGrid;

		labelView.Name = StringTable.Get(-1733942125);

		labelView.OptionsBehavior.AutoPopulateColumns = false;

		labelView.OptionsBehavior.Editable = false;

		labelView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;

		labelView.OptionsLayout.Columns.StoreAppearance = true;

		labelView.OptionsView.ColumnAutoWidth = false;

		labelView.OptionsView.EnableAppearanceEvenRow = true;

		labelView.OptionsView.EnableAppearanceOddRow = true;

		labelView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(labelTextColumn, DevExpress.Data.ColumnSortOrder.Ascending) });

		resources.ApplyResources(labelValueColumn, StringTable.Get(-1733942025));

		labelValueColumn.FieldName = StringTable.Get(-1733939653);

		labelValueColumn.Name = StringTable.Get(-1733942025);

		labelValueColumn.OptionsColumn.AllowEdit = false;

		labelValueColumn.OptionsColumn.AllowFocus = false;

		labelValueColumn.OptionsColumn.ReadOnly = true;

		resources.ApplyResources(labelTextColumn, StringTable.Get(-1733942222));

		labelTextColumn.FieldName = StringTable.Get(-1733939708);

		labelTextColumn.Name = StringTable.Get(-1733942222);

		labelTextColumn.OptionsColumn.AllowEdit = false;

		labelTextColumn.OptionsColumn.AllowFocus = false;

		labelTextColumn.OptionsColumn.ReadOnly = true;

		labelTextColumn.SortMode = ColumnSortMode.Value;

//
// sequenceTabPage
//
		sequenceTabPage.Controls.Add(sequenceGrid);

		sequenceTabPage.Image = LocalizedResources.GetSequenceImage();

		sequenceTabPage.Name = StringTable.Get(-1733942147);

		resources.ApplyResources(sequenceTabPage, StringTable.Get(-1733942147));

//
// sequenceGrid
//
		resources.ApplyResources(sequenceGrid, StringTable.Get(-1733942178));

		sequenceGrid.MainView = sequenceView;

		sequenceGrid.Name = StringTable.Get(-1733942178);

		sequenceGrid.ViewCollection.AddRange(new BaseView[] { sequenceView });

//
// sequenceView
//
		sequenceView.Appearance.FocusedCell.Options.UseBackColor = true;

		sequenceView.Appearance.FocusedCell.Options.UseBorderColor = true;

		sequenceView.Appearance.FocusedCell.Options.UseFont = true;

		sequenceView.Appearance.FocusedCell.Options.UseForeColor = true;

		sequenceView.Appearance.FocusedCell.Options.UseImage = true;

		sequenceView.Appearance.FocusedCell.Options.UseTextOptions = true;

		sequenceView.Columns.AddRange(new GridColumn[] { seqIdColumn, seqNameColumn, seqInfoColumn, seqNoteColumn });

		sequenceView.FocusRectStyle = DrawFocusRectStyle.RowFocus;

		sequenceView.GridControl = sequenceGrid;

		sequenceView.Name = StringTable.Get(-1733941317);

		sequenceView.OptionsBehavior.AutoPopulateColumns = false;

		sequenceView.OptionsBehavior.Editable = false;

		sequenceView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;

		sequenceView.OptionsLayout.Columns.StoreAppearance = true;

		sequenceView.OptionsView.ColumnAutoWidth = false;

		sequenceView.OptionsView.EnableAppearanceEvenRow = true;

		sequenceView.OptionsView.EnableAppearanceOddRow = true;

		sequenceView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(seqNameColumn, DevExpress.Data.ColumnSortOrder.Ascending) });

		resources.ApplyResources(seqIdColumn, StringTable.Get(-1733924572));

		seqIdColumn.FieldName = StringTable.Get(-1733924586);

		seqIdColumn.Name = StringTable.Get(-1733924572);

		seqIdColumn.OptionsColumn.AllowEdit = false;

		seqIdColumn.OptionsColumn.AllowFocus = false;

		seqIdColumn.OptionsColumn.ReadOnly = true;

		resources.ApplyResources(seqNameColumn, StringTable.Get(-1733941250));

		seqNameColumn.FieldName = StringTable.Get(-1733910451);

		seqNameColumn.Name = StringTable.Get(-1733941250);

		seqNameColumn.OptionsColumn.AllowEdit = false;

		seqNameColumn.OptionsColumn.AllowFocus = false;

		seqNameColumn.OptionsColumn.ReadOnly = true;

		seqNameColumn.SortMode = ColumnSortMode.Value;

		resources.ApplyResources(seqInfoColumn, StringTable.Get(-1733941289));

		seqInfoColumn.FieldName = StringTable.Get(-1733912303);

		seqInfoColumn.Name = StringTable.Get(-1733941289);

		seqInfoColumn.OptionsColumn.AllowEdit = false;

		seqInfoColumn.OptionsColumn.AllowFocus = false;

		seqInfoColumn.OptionsColumn.ReadOnly = true;

		resources.ApplyResources(seqNoteColumn, StringTable.Get(-1733941489));

		seqNoteColumn.FieldName = StringTable.Get(-1733886080);

		seqNoteColumn.Name = StringTable.Get(-1733941489);

		seqNoteColumn.OptionsColumn.AllowEdit = false;

		seqNoteColumn.OptionsColumn.AllowFocus = false;

		seqNoteColumn.OptionsColumn.ReadOnly = true;

//
// toolStrip
//
		toolStrip.Items.AddRange(new ToolStripItem[] { assignButton, clearButton, toolStripSeparator1, newSequenceButton, refreshButton });

		resources.ApplyResources(toolStrip, StringTable.Get(-1733941405));

		toolStrip.Name = StringTable.Get(-1733941405);

		assignButton.Image = LocalizedResources.LocalizedBitmap20();

		resources.ApplyResources(assignButton, StringTable.Get(-1733941425));

		assignButton.Name = StringTable.Get(-1733941425);

		assignButton.Click += assignButton_Click;

		clearButton.Image = LocalizedResources.LocalizedBitmap27();

		resources.ApplyResources(clearButton, StringTable.Get(-1733941592));

		clearButton.Name = StringTable.Get(-1733941592);

		clearButton.Click += clearButton_Click;

		toolStripSeparator1.Name = StringTable.Get(-1733941621);

		resources.ApplyResources(toolStripSeparator1, StringTable.Get(-1733941621));

		newSequenceButton.Image = LocalizedResources.GetSequenceImage();

		resources.ApplyResources(newSequenceButton, StringTable.Get(-1733941523));

		newSequenceButton.Name = StringTable.Get(-1733941523);

		newSequenceButton.Click += newSequenceButton_Click;

		refreshButton.Image = LocalizedResources.LocalizedBitmap25();

		resources.ApplyResources(refreshButton, StringTable.Get(-1733941542));

		refreshButton.Name = StringTable.Get(-1733941542);

		refreshButton.Click += refreshButton_Click;

//
// detailsGroup
//
		detailsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733924482))));

		detailsGroup.AppearanceCaption.Options.UseFont = true;

		detailsGroup.Controls.Add(openLinkButton);

		detailsGroup.Controls.Add(sequenceComboBox);

		detailsGroup.Controls.Add(categoryComboBox);

		detailsGroup.Controls.Add(idTextBox);

		detailsGroup.Controls.Add(label1);

		detailsGroup.Controls.Add(label2);

		detailsGroup.Controls.Add(label3);

		detailsGroup.Controls.Add(aliasTextBox);

		detailsGroup.Controls.Add(label4);

		detailsGroup.Controls.Add(nameTextBox);

		detailsGroup.Controls.Add(label5);

		resources.ApplyResources(detailsGroup, StringTable.Get(-1733924679));

		detailsGroup.Name = StringTable.Get(-1733924679);

		openLinkButton.Image = LocalizedResources.BitmapResource015();

		resources.ApplyResources(openLinkButton, StringTable.Get(-1733924719));

		openLinkButton.Name = StringTable.Get(-1733924719);

		openLinkButton.TabStop = false;

		openLinkButton.UseVisualStyleBackColor = true;

		openLinkButton.Click += openLinkButton_Click;

		sequenceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

		sequenceComboBox.FormattingEnabled = true;

		resources.ApplyResources(sequenceComboBox, StringTable.Get(-1733941039));

		sequenceComboBox.Name = StringTable.Get(-1733941039);

		categoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

		categoryComboBox.FormattingEnabled = true;

		resources.ApplyResources(categoryComboBox, StringTable.Get(-1733941187));

		categoryComboBox.Name = StringTable.Get(-1733941187);

		categoryComboBox.Sorted = true;

		resources.ApplyResources(idTextBox, StringTable.Get(-1733924615));

		idTextBox.Name = StringTable.Get(-1733924615);

		idTextBox.ReadOnly = true;

		idTextBox.TabStop = false;

		resources.ApplyResources(label1, StringTable.Get(-1733940447));

		label1.Name = StringTable.Get(-1733940447);

		resources.ApplyResources(label2, StringTable.Get(-1733940372));

		label2.Name = StringTable.Get(-1733940372);

		resources.ApplyResources(label3, StringTable.Get(-1733924645));

		label3.Name = StringTable.Get(-1733924645);

		resources.ApplyResources(aliasTextBox, StringTable.Get(-1733924806));

		aliasTextBox.Name = StringTable.Get(-1733924806);

		resources.ApplyResources(label4, StringTable.Get(-1733924858));

		label4.Name = StringTable.Get(-1733924858);

		resources.ApplyResources(nameTextBox, StringTable.Get(-1733924763));

		nameTextBox.Name = StringTable.Get(-1733924763);

		resources.ApplyResources(label5, StringTable.Get(-1733924795));

		label5.Name = StringTable.Get(-1733924795);

//
// notesGroup
//
		notesGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733940741))));

		notesGroup.AppearanceCaption.Options.UseFont = true;

		notesGroup.Controls.Add(label6);

		notesGroup.Controls.Add(label7);

		notesGroup.Controls.Add(remarksTextBox);

		notesGroup.Controls.Add(descriptionTextBox);

		resources.ApplyResources(notesGroup, StringTable.Get(-1733940953));

		notesGroup.Name = StringTable.Get(-1733940953);

		resources.ApplyResources(label6, StringTable.Get(-1733940968));

		label6.Name = StringTable.Get(-1733940968);

		resources.ApplyResources(label7, StringTable.Get(-1733940895));

		label7.Name = StringTable.Get(-1733940895);

		resources.ApplyResources(remarksTextBox, StringTable.Get(-1733940926));

		remarksTextBox.Name = StringTable.Get(-1733940926);

		resources.ApplyResources(descriptionTextBox, StringTable.Get(-1733940908));

		descriptionTextBox.Name = StringTable.Get(-1733940908);

//
// EntryListForm
//
		resources.ApplyResources(this, StringTable.Get(-1733937936));

		AutoScaleMode = AutoScaleMode.Font;

		Controls.Add(ContentPanel);

		KeyPreview = true;

		Name = StringTable.Get(-1733923932);
		Load += EntryListForm_Load;

		ContentPanel.ResumeLayout(false);
		((ISupportInitialize)(TabControl)).EndInit();
		TabControl.ResumeLayout(false);
		BrowsePage.ResumeLayout(false);
		BrowsePage.PerformLayout();
		EditPage.ResumeLayout(false);
		EditPage.PerformLayout();
		splitContainer.Panel1.ResumeLayout(false);
		splitContainer.Panel2.ResumeLayout(false);
		splitContainer.Panel2.PerformLayout();
		splitContainer.ResumeLayout(false);
		((ISupportInitialize)(mainGrid)).EndInit();
		((ISupportInitialize)(mainView)).EndInit();
		((ISupportInitialize)(assignTabControl)).EndInit();
		assignTabControl.ResumeLayout(false);
		labelTabPage.ResumeLayout(false);
		((ISupportInitialize)(labelGrid)).EndInit();
		((ISupportInitialize)(labelView)).EndInit();
		sequenceTabPage.ResumeLayout(false);
		((ISupportInitialize)(sequenceGrid)).EndInit();
		((ISupportInitialize)(sequenceView)).EndInit();
		toolStrip.ResumeLayout(false);
		toolStrip.PerformLayout();
		((ISupportInitialize)(detailsGroup)).EndInit();
		detailsGroup.ResumeLayout(false);
		detailsGroup.PerformLayout();
		((ISupportInitialize)(notesGroup)).EndInit();
		notesGroup.ResumeLayout(false);
		notesGroup.PerformLayout();
		this.ResumeLayout(false);
	}
	/// <summary>
	/// Shows the form modally. Any result other than Cancel returns the focused row id; Cancel
	/// returns -1. The form is disposed before returning.
	/// </summary>
	public static int PickValue (DataAccess.EditMode mode, int rowId)
	{
		int result = - 1;
		EntryListForm form = new EntryListForm(mode, rowId);
		if(form.ShowDialog() != DialogResult.Cancel)
		{
			result = form.GetFocusedRowId();
		}
		form.Dispose();
		return result;
	}
	/// <summary>
	/// Registers the callbacks before the lookups and side grids are loaded, then calls ShowEditor2
	/// last, once all data is in place.
	/// </summary>
	void EntryListForm_Load (object sender, EventArgs e)
	{
		Configure(Name);
		SetSearchText(StringTable.Get(-1733923961));
		BindMainGrid(mainView);
		SetRefreshHandler(new RecordEditForm5.RefreshCallback(RefreshGrid));
		SetFocusControl(nameTextBox);
		SetCanAddHandler(new RecordEditForm5.CanAddValidator(CanAdd));
		SetEditHandler(new RecordEditForm5.EditCallback(EditRecord));
		SetDeleteHandler(new RecordEditForm5.DeleteValidator(DeleteRecord));
		SetSaveHandler(new RecordEditForm5.SaveValidator(SaveRecord));
		RegisterRequiredControls(new Control[] { nameTextBox, aliasTextBox });
		GridHelper.SetMultiSelect(mainView, true);
		ComboBoxHelper.SetItemsFromArray(categoryComboBox, PageRepository3.ListLabels(), true);
		ComboBoxHelper.LoadLookup(sequenceComboBox, BasicRecordStore.BuildCaption(-1), StringTable.Get(-1733924586), StringTable.Get(-1733910451), string.Empty, ComboBoxHelper.ComboCategory.None);
		LoadSequenceGrid();
		LoadLabelGrid();
		ShowEditor2();
	}
	/// <summary>
	/// Runs the filter query built with -1 and binds the grid to the first table of the resulting
	/// DataSet by its table name.
	/// </summary>
	void RefreshGrid ()
	{
		mainGrid.DataSource = DataAccess.FillDataSet(PageRepository3.BuildFilter(-1), StringTable.Get(-1733923961));
		mainGrid.DataMember = ((DataSet) mainGrid.DataSource).Tables[0].TableName;
	}
	/// <summary>
	/// Changes only the shown text of the label column. Because that column filters and sorts by
	/// display text, users filter and sort on the resolved label rather than the stored value.
	/// </summary>
	void mainView_CustomColumnDisplayText (object sender, CustomColumnDisplayTextEventArgs e)
	{
		if ((object) e.Column == labelColumn && e.Value != null)
		{
			e.DisplayText = PageRepository3.ResolveLabel(e.Value.ToString());
		}
	}
	/// <summary>
	/// Opens a link only when the click lands on the link column, and uses the focused cell's text
	/// as the address.
	/// </summary>
	void mainView_Click (object sender, EventArgs e)
	{
		if (GridHelper.IsMouseOnGridColumn(mainView, linkColumn))
		{
			string link = GridHelper.GetFocusedCellText(mainView, linkColumn);
			NetworkHelper.OpenInBrowser(link);
		}
	}
	/// <summary>
	/// Starts a fresh record with the default category and always allows the add.
	/// </summary>
	bool CanAdd ()
	{
		PageRepository3.InitRecord(out currentRecord);
		currentRecord.Category = StringTable.Get(-1733908781);
		return true;
	}
	/// <summary>
	/// The record from InitRecord is replaced by LoadRecord. A category that is blank after
	/// trimming falls back to the same default that CanAdd uses.
	/// </summary>
	void EditRecord ()
	{
		PageRepository3.InitRecord(out currentRecord);
		currentRecord = PageRepository3.LoadRecord(GetFocusedRowId());
		if (currentRecord.Category.Trim() == string.Empty)
			currentRecord.Category = StringTable.Get(-1733908781);
		idTextBox.Text = currentRecord.Id.ToString();
		nameTextBox.Text = currentRecord.Name;
		aliasTextBox.Text = currentRecord.Alias;
		categoryComboBox.SelectedValue = currentRecord.Category;
		sequenceComboBox.SelectedValue = currentRecord.Sequence;
		descriptionTextBox.Text = currentRecord.Description;
		remarksTextBox.Text = currentRecord.Remarks;
	}
	bool DeleteRecord ()
	{
		return PageRepository3.Delete(GetFocusedRowId());
	}
	/// <summary>
	/// Copies the trimmed form values into currentRecord. If CountRecords returns anything other
	/// than -1, it calls BuildScript and returns false, so nothing is saved.
	/// </summary>
	bool SaveRecord ()
	{
		currentRecord.Code = StringTable.Get(-1733908781);
		currentRecord.Name = nameTextBox.Text.Trim();
		currentRecord.Alias = aliasTextBox.Text.Trim();
		currentRecord.Category = categoryComboBox.SelectedValue.ToString();
		currentRecord.Sequence = ComboBoxHelper.GetSelectedIdOrDefault(sequenceComboBox);
		currentRecord.Description = descriptionTextBox.Text.Trim();
		currentRecord.Remarks = remarksTextBox.Text.Trim();
		if (PageRepository3.CountRecords(GetCurrentMode(), currentRecord.Id, currentRecord.Name, currentRecord.Alias) != -1)
		{
			PageRepository3.BuildScript(0, currentRecord.Name, currentRecord.Alias);
			return false;
		}
		// Add stores the new id that Save returns. Edit updates in place. Any other mode skips
		// both, but still refreshes and reselects below.
		if (GetCurrentMode() == DataAccess.EditMode.Add)
		{
			currentRecord.Id = PageRepository3.Save(currentRecord);
		}
		else if (GetCurrentMode() == DataAccess.EditMode.Edit)
		{
			PageRepository3.Update(currentRecord);
		}
		PageStore3.LoadLookupTable();
		PageStore3.VerifyLinks();
		SetCurrentRowId(currentRecord.Id);
		currentRecord.Id = -1;
		return true;
	}
	void LoadSequenceGrid ()
	{
		sequenceGrid.DataSource = DataAccess.FillDataSet(BasicRecordStore.BuildCaption(-1), StringTable.Get(-1733923862));
		sequenceGrid.DataMember = ((DataSet) sequenceGrid.DataSource).Tables[0].TableName;
	}
	/// <summary>
	/// Builds an in-memory table with one row per label. The text before the separator goes into
	/// the value column and the text after it into the text column.
	/// </summary>
	void LoadLabelGrid ()
	{
		DataSet data = new DataSet();
		DataTable table = new DataTable();
		table.Columns.Add(StringTable.Get(-1733939653), typeof(string));
		table.Columns.Add(StringTable.Get(-1733939708), typeof(string));
		data.Tables.Add(table);
		string[] labels = PageRepository3.ListLabels();
		DataRow row;
		foreach (string label in labels)
		{
			row = table.NewRow();
			row[StringTable.Get(-1733939653)] = TextFormatter.GetTextBefore(label, StringTable.Get(-1733939609), false);
			row[StringTable.Get(-1733939708)] = TextFormatter.GetTextAfter(label, StringTable.Get(-1733939609), false);
			table.Rows.Add(row);
		}
		labelGrid.DataSource = data;
		labelGrid.DataMember = ((DataSet) labelGrid.DataSource).Tables[0].TableName;
	}
	/// <summary>
	/// Walks every view row from 0 to RowCount-1 and acts only on selected ones. The active tab
	/// page decides whether a label or a sequence is written for each row's id. Afterwards it
	/// refreshes the main view, raises the base refresh and always returns true.
	/// </summary>
	bool AssignSelection (SearchScope2 scope)
	{
		mainView.GetSelectedRows();
		for (var i = 0; i < mainView.RowCount; i++)
		{
			if (mainView.IsRowSelected(i))
			{
				int id = GridHelper.GetCellInt(mainView, i, idColumn);
				if ((object) assignTabControl.SelectedTabPage == labelTabPage)
				{
					string value = StringTable.Get(-1733908781);
					if (scope == SearchScope2.Assign)
					{
						value = GridHelper.GetFocusedCellText(labelView, labelValueColumn);
					}
					PageRepository3.NameExists(id, value);
				}
				else if ((object) assignTabControl.SelectedTabPage == sequenceTabPage)
				{
					int sequence = - 1;
					if (scope == SearchScope2.Assign)
					{
						sequence = GridHelper.GetFocusedCellInt(sequenceView, seqIdColumn);
					}
					PageRepository3.PageExists(id, sequence);
				}
			}
		}
		mainGrid.BeginUpdate();
		mainView.RefreshData();
		mainGrid.EndUpdate();
		RaiseRefresh();
		return true;
	}
	/// <summary>
	/// Opens whatever text the alias box holds as a browser address.
	/// </summary>
	void openLinkButton_Click (object sender, EventArgs e)
	{
		NetworkHelper.OpenInBrowser(aliasTextBox.Text);
	}
	void assignButton_Click (object sender, EventArgs e)
	{
		AssignSelection(SearchScope2.Assign);
	}
	void clearButton_Click (object sender, EventArgs e)
	{
		AssignSelection(SearchScope2.Clear);
	}
	/// <summary>
	/// Reloads the sequence grid only when the new-sequence dialog closes with OK.
	/// </summary>
	void newSequenceButton_Click (object sender, EventArgs e)
	{
		RecordEditForm2 form = new RecordEditForm2();
		if (form.ShowDialog() == DialogResult.OK)
		{
			LoadSequenceGrid();
		}
	}
	/// <summary>
	/// Reloads only the sequence grid, not the main or label grids.
	/// </summary>
	void refreshButton_Click (object sender, EventArgs e) { LoadSequenceGrid(); }
}
