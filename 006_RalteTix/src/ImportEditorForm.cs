/*
 * Runs a record editor form with three jobs. The browse and edit pages list, add, edit and delete
 * rows of "BKT_POLICY_TYPE" through ProfileStore2, and RecordEditForm5 calls back into the
 * handlers registered at Load. Two import pages fill a grid, either from a DirectoryQuery search
 * or from a delimited text file, and then write each grid row as a profile record. Which pages are
 * visible depends on the PageMode passed in. Connection settings and a column mapping table are
 * read from AppConfig at Load and written back when the form closes. The cancelRequested flag is
 * shared by the stop button, the search progress callback and form closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

/// <summary>
/// Sealed form that extends RecordEditForm5 and supplies its refresh, add, edit, delete and save
/// callbacks.
/// </summary>
public sealed class ImportEditorForm : RecordEditForm5 {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;
 
	/// <summary>
	/// The browse grid bound to the "BKT_POLICY_TYPE" data set; SaveRecord reads its selected rows
	/// and ID column when several rows are edited at once.
	/// </summary>
	private DevExpress.XtraGrid.GridControl browseGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView browseView;
	private DevExpress.XtraGrid.Columns.GridColumn colId;
	private DevExpress.XtraGrid.Columns.GridColumn colPolicyNo;
	private DevExpress.XtraGrid.Columns.GridColumn colInsertWeblogId;
	private DevExpress.XtraGrid.Columns.GridColumn colInsertEtebariId;
	private DevExpress.XtraGrid.Columns.GridColumn colCentralBankCode;
	private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
	private DevExpress.XtraGrid.Columns.GridColumn colConditionsType;
	private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
	private DevExpress.XtraGrid.Columns.GridColumn colAfzodeh;
	private DevExpress.XtraGrid.Columns.GridColumn colCentralBankDate;
	private DevExpress.XtraEditors.GroupControl notesGroup;
	private System.Windows.Forms.Label remarksLabel;
	private System.Windows.Forms.Label notesLabel;
	private TextBox notesTextBox;
	private System.Windows.Forms.TextBox remarksTextBox;
	private DevExpress.XtraEditors.GroupControl identityGroup;
	private System.Windows.Forms.Label idLabel;
	private System.Windows.Forms.Label addressLabel;
	private System.Windows.Forms.TextBox idTextBox;
	private TextBox addressTextBox;
	private DevExpress.XtraEditors.GroupControl detailsGroup;
	private System.Windows.Forms.TextBox cityTextBox;
	private System.Windows.Forms.Label cityLabel;
	private System.Windows.Forms.TextBox phoneTextBox;
	private System.Windows.Forms.Label phoneLabel;
	private System.Windows.Forms.TextBox postalCodeTextBox;
	private System.Windows.Forms.Label postalCodeLabel;
	private System.Windows.Forms.TextBox regionTextBox;
	private System.Windows.Forms.Label regionLabel;
	private System.Windows.Forms.TextBox zoneTextBox;
	private System.Windows.Forms.Label zoneLabel;
	private System.Windows.Forms.TextBox taxCodeTextBox;
	private System.Windows.Forms.Label taxCodeLabel;
	private System.Windows.Forms.TextBox mobileTextBox;
	private System.Windows.Forms.Label mobileLabel;
	private System.Windows.Forms.TextBox faxTextBox;
	private System.Windows.Forms.Label faxLabel;
	private System.Windows.Forms.Label ageLabel;
	private System.Windows.Forms.TextBox genderTextBox;
	private  System.Windows.Forms.Label genderLabel;
	private System.Windows.Forms.TextBox emailTextBox;
	private System.Windows.Forms.Label emailLabel;
	private DevExpress.XtraGrid.Columns.GridColumn colEndPolicyDate;
	private System.Windows.Forms.TextBox ageTextBox;
	/// <summary>
	/// Outer tab page that holds the import tabs and the import toolbar; its inner tab decides
	/// which grid the toolbar buttons act on.
	/// </summary>
	private DevExpress.XtraTab.XtraTabPage directoryImportPage;
	private DevExpress.XtraTab.XtraTabPage settingsPage;
	private DevExpress.XtraEditors.GroupControl mappingGroup;
	private DevExpress.XtraGrid.GridControl mappingGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView mappingView;
	private DevExpress.XtraGrid.Columns.GridColumn colMapCode;
	private DevExpress.XtraGrid.Columns.GridColumn colMapName;
	private DevExpress.XtraGrid.Columns.GridColumn colMapAttribute;
	private DevExpress.XtraEditors.GroupControl connectionGroup;
	private System.Windows.Forms.Button formatHostButton;
	private System.Windows.Forms.TextBox basePathTextBox;
	private System.Windows.Forms.Label basePathLabel;
	private System.Windows.Forms.Label portLabel;
	private System.Windows.Forms.NumericUpDown portUpDown;
	private System.Windows.Forms.TextBox hostTextBox;
	private System.Windows.Forms.Label hostLabel;
	private System.Windows.Forms.TextBox passwordTextBox;
	private System.Windows.Forms.Label passwordLabel;
	private System.Windows.Forms.TextBox userNameTextBox;
	private System.Windows.Forms.Label userNameLabel;

	/// <summary>
	/// Inner tab control; deleteRowsButton_Click, multiSelectButton_Click and
	/// saveImportButton_Click compare its selected page with directoryResultPage and
	/// fileImportPage.
	/// </summary>
	private DevExpress.XtraTab.XtraTabControl importTabs;
	private DevExpress.XtraTab.XtraTabPage directoryResultPage;
	private DevExpress.XtraGrid.GridControl directoryGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView directoryView;
	private DevExpress.XtraGrid.Columns.GridColumn colDirImage;
	private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit dirImageEdit;
	private DevExpress.XtraGrid.Columns.GridColumn colDirPolicyNo;
	private DevExpress.XtraGrid.Columns.GridColumn colDirCentralBankCode;
	private DevExpress.XtraGrid.Columns.GridColumn colDirCompanyCode;

	private DevExpress.XtraGrid.Columns.GridColumn colDirConditionsType;
	private DevExpress.XtraGrid.Columns.GridColumn colDirInsertWeblogId;
	private DevExpress.XtraGrid.Columns.GridColumn colDirInsertEtebariId;
	private DevExpress.XtraGrid.Columns.GridColumn colDirExtra;

	private System.Windows.Forms.ToolStrip directoryToolStrip;
	private System.Windows.Forms.ToolStripButton searchButton;
	private System.Windows.Forms.ToolStripButton stopButton;
	private DevExpress.XtraTab.XtraTabPage fileImportPage;
	private DevExpress.XtraGrid.GridControl fileGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView fileView;
	private DevExpress.XtraGrid.Columns.GridColumn colFileImage;
	private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit fileImageEdit;
	private DevExpress.XtraGrid.Columns.GridColumn colFilePolicyNo;
	private DevExpress.XtraGrid.Columns.GridColumn colFileCentralBankCode;
	private DevExpress.XtraGrid.Columns.GridColumn colFileCompanyCode;
	private DevExpress.XtraGrid.Columns.GridColumn colFileConditionsType;
	private DevExpress.XtraGrid.Columns.GridColumn colFileInsertWeblogId;
	private DevExpress.XtraGrid.Columns.GridColumn colFileInsertEtebariId;
	private System.Windows.Forms.ToolStrip fileToolStrip;
	private System.Windows.Forms.ToolStripButton openFileButton;
	private System.Windows.Forms.ToolStripSeparator fileSeparator;
	private System.Windows.Forms.ToolStripLabel separatorLabel;
	private System.Windows.Forms.ToolStripComboBox separatorComboBox;
	private DevExpress.XtraGrid.Columns.GridColumn colDirCompanyName;
	private DevExpress.XtraGrid.Columns.GridColumn colDirAfzodeh;
	private DevExpress.XtraGrid.Columns.GridColumn colDirEndPolicyDate;
	private DevExpress.XtraGrid.Columns.GridColumn colFileCompanyName;
	private DevExpress.XtraGrid.Columns.GridColumn colFileAfzodeh;
	private DevExpress.XtraGrid.Columns.GridColumn colFileEndPolicyDate;
	private DevExpress.XtraGrid.Columns.GridColumn colFileErtebatiSystemNo;
	private DevExpress.XtraGrid.Columns.GridColumn colDirErtebatiSystemNo;
	private DevExpress.XtraGrid.Columns.GridColumn colFileIssueDate;
	private DevExpress.XtraGrid.Columns.GridColumn colFileOrghaniDocNo;
	private DevExpress.XtraGrid.Columns.GridColumn colDirIssueDate;
	private DevExpress.XtraGrid.Columns.GridColumn colDirOrghaniDocNo;
	private DevExpress.XtraGrid.Columns.GridColumn colFileOrghaniDate;
	private DevExpress.XtraGrid.Columns.GridColumn colFileSaneiePolicy;
	/// <summary>
	/// Toolbar shared by both import grids; searchButton_Click disables it while a search runs.
	/// </summary>
	private System.Windows.Forms.ToolStrip importToolStrip;
	private System.Windows.Forms.ToolStripButton deleteRowsButton;
	private System.Windows.Forms.ToolStripButton multiSelectButton;
	private System.Windows.Forms.ToolStripSeparator importSeparator1;
	private System.Windows.Forms.ToolStripButton saveImportButton;
	private System.Windows.Forms.ToolStripSeparator importSeparator2;
	private System.Windows.Forms.ToolStripButton overwriteButton;
	private System.Windows.Forms.ToolStripSeparator importSeparator3;

	private System.Windows.Forms.ToolStripProgressBar importProgressBar;

	private System.Windows.Forms.TextBox extraSettingTextBox;
	private System.Windows.Forms.Label extraSettingLabel;
	private System.Windows.Forms.ComboBox settingComboBox;
	private Label settingComboLabel;
	private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
	private DevExpress.XtraGrid.Columns.GridColumn colErtebatiSystemNo;
	private DevExpress.XtraGrid.Columns.GridColumn colSaneiePolicy;
	private DevExpress.XtraGrid.Columns.GridColumn colOrghaniDate;
	private DevExpress.XtraGrid.Columns.GridColumn colOrghaniDocNo;

	/// <summary>
	/// Chooses which tab pages ImportEditorForm_Load hides; only the PageMode constructor sets it,
	/// so the other constructors leave it at Standard.
	/// </summary>
	private ImportEditorForm.PageMode pageMode;
	/// <summary>
	/// Read by OnSearchProgress at every progress report; searchButton_Click clears it, and
	/// stopButton_Click and form closing set it.
	/// </summary>
	private bool cancelRequested;
	/// <summary>
	/// Working record for the edit page: CanAdd and EditRecord fill it, SaveRecord copies the text
	/// boxes into it and stores it.
	/// </summary>
	private ProfileStore2.ProfileData profile;

	/// <summary>
	/// Default constructor, chaining to the record constructor with mode xsm and row id -1.
	/// </summary>
	public ImportEditorForm() : this(DataAccess.EditMode.xsm, -1) { }

	/// <summary>
	/// Sets CurrentMode to xsm whatever contentType is passed, then records rowId as the current
	/// row.
	/// </summary>
	public ImportEditorForm(DataAccess.EditMode contentType, int rowId)
	{
		InitializeComponent();
		CurrentMode = DataAccess.EditMode.xsm;
		SetCurrentRowId(rowId);
		aet(this);
	}

	/// <summary>
	/// Import or settings constructor; it skips the row setup of the other constructor and only
	/// stores the page mode for Load to apply.
	/// </summary>
	public ImportEditorForm(PageMode mode)
	{
		pageMode = mode;
		InitializeComponent();
	}

	/// <summary>
	/// Disposes the designer container before the base form releases its own resources.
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
	/// Builds every control; each grid column's FieldName is the DataTable column name that
	/// RefreshGrid, openFileButton_Click and ImportRows read, and fileView's column order fixes the
	/// field order expected in an import file.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportEditorForm));
		this.browseGrid = new DevExpress.XtraGrid.GridControl();
		this.browseView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colPolicyNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCentralBankCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colEndPolicyDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colErtebatiSystemNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colAfzodeh = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colConditionsType = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colSaneiePolicy = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colOrghaniDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colOrghaniDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCentralBankDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colInsertWeblogId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colInsertEtebariId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.notesGroup = new DevExpress.XtraEditors.GroupControl();
		this.remarksLabel = new System.Windows.Forms.Label();
		this.notesLabel = new System.Windows.Forms.Label();
		this.notesTextBox = new System.Windows.Forms.TextBox();
		this.remarksTextBox = new System.Windows.Forms.TextBox();
		this.identityGroup = new DevExpress.XtraEditors.GroupControl();
		this.addressTextBox = new System.Windows.Forms.TextBox();
		this.idTextBox = new System.Windows.Forms.TextBox();
		this.idLabel = new System.Windows.Forms.Label();
		this.addressLabel = new System.Windows.Forms.Label();
		this.detailsGroup = new DevExpress.XtraEditors.GroupControl();
		this.emailTextBox = new System.Windows.Forms.TextBox();
		this.emailLabel = new System.Windows.Forms.Label();
		this.ageTextBox = new System.Windows.Forms.TextBox();
		this.genderTextBox = new System.Windows.Forms.TextBox();
		this.genderLabel = new System.Windows.Forms.Label();
		this.ageLabel = new System.Windows.Forms.Label();
		this.zoneTextBox = new System.Windows.Forms.TextBox();
		this.zoneLabel = new System.Windows.Forms.Label();
		this.taxCodeTextBox = new System.Windows.Forms.TextBox();
		this.taxCodeLabel = new System.Windows.Forms.Label();
		this.mobileTextBox = new System.Windows.Forms.TextBox();
		this.mobileLabel = new System.Windows.Forms.Label();
		this.faxTextBox = new System.Windows.Forms.TextBox();
		this.faxLabel = new System.Windows.Forms.Label();
		this.phoneTextBox = new System.Windows.Forms.TextBox();
		this.phoneLabel = new System.Windows.Forms.Label();
		this.postalCodeTextBox = new System.Windows.Forms.TextBox();
		this.postalCodeLabel = new System.Windows.Forms.Label();
		this.regionTextBox = new System.Windows.Forms.TextBox();
		this.regionLabel = new System.Windows.Forms.Label();
		this.cityTextBox = new System.Windows.Forms.TextBox();
		this.cityLabel = new System.Windows.Forms.Label();
		this.directoryImportPage = new DevExpress.XtraTab.XtraTabPage();
		this.importTabs = new DevExpress.XtraTab.XtraTabControl();
		this.directoryResultPage = new DevExpress.XtraTab.XtraTabPage();
		this.directoryGrid = new DevExpress.XtraGrid.GridControl();
		this.directoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colDirImage = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dirImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
		this.colDirPolicyNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirCentralBankCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirConditionsType = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirOrghaniDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirErtebatiSystemNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirAfzodeh = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirEndPolicyDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirInsertWeblogId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirInsertEtebariId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDirExtra = new DevExpress.XtraGrid.Columns.GridColumn();
		this.directoryToolStrip = new System.Windows.Forms.ToolStrip();
		this.searchButton = new System.Windows.Forms.ToolStripButton();
		this.stopButton = new System.Windows.Forms.ToolStripButton();
		this.fileImportPage = new DevExpress.XtraTab.XtraTabPage();
		this.fileGrid = new DevExpress.XtraGrid.GridControl();
		this.fileView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colFileImage = new DevExpress.XtraGrid.Columns.GridColumn();
		this.fileImageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
		this.colFilePolicyNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileCentralBankCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileConditionsType = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileOrghaniDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileOrghaniDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileSaneiePolicy = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileErtebatiSystemNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileAfzodeh = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileEndPolicyDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileInsertWeblogId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFileInsertEtebariId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.fileToolStrip = new System.Windows.Forms.ToolStrip();
		this.openFileButton = new System.Windows.Forms.ToolStripButton();
		this.fileSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.separatorLabel = new System.Windows.Forms.ToolStripLabel();
		this.separatorComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.importToolStrip = new System.Windows.Forms.ToolStrip();
		this.deleteRowsButton = new System.Windows.Forms.ToolStripButton();
		this.multiSelectButton = new System.Windows.Forms.ToolStripButton();
		this.importSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.saveImportButton = new System.Windows.Forms.ToolStripButton();
		this.importSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.overwriteButton = new System.Windows.Forms.ToolStripButton();
		this.importSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		this.importProgressBar = new System.Windows.Forms.ToolStripProgressBar();
		this.settingsPage = new DevExpress.XtraTab.XtraTabPage();
		this.mappingGroup = new DevExpress.XtraEditors.GroupControl();
		this.mappingGrid = new DevExpress.XtraGrid.GridControl();
		this.mappingView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colMapCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colMapName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colMapAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
		this.connectionGroup = new DevExpress.XtraEditors.GroupControl();
		this.settingComboBox = new System.Windows.Forms.ComboBox();
		this.settingComboLabel = new System.Windows.Forms.Label();
		this.extraSettingTextBox = new System.Windows.Forms.TextBox();
		this.extraSettingLabel = new System.Windows.Forms.Label();
		this.formatHostButton = new System.Windows.Forms.Button();
		this.basePathTextBox = new System.Windows.Forms.TextBox();
		this.basePathLabel = new System.Windows.Forms.Label();
		this.portLabel = new System.Windows.Forms.Label();
		this.portUpDown = new System.Windows.Forms.NumericUpDown();
		this.hostTextBox = new System.Windows.Forms.TextBox();
		this.hostLabel = new System.Windows.Forms.Label();
		this.passwordTextBox = new System.Windows.Forms.TextBox();
		this.passwordLabel = new System.Windows.Forms.Label();
		this.userNameTextBox = new System.Windows.Forms.TextBox();
		this.userNameLabel = new System.Windows.Forms.Label();
		this.ContentPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
		this.TabControl.SuspendLayout();
		this.BrowsePage.SuspendLayout();
		this.EditPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.browseGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.browseView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.notesGroup)).BeginInit();
		this.notesGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.identityGroup)).BeginInit();
		this.identityGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).BeginInit();
		this.detailsGroup.SuspendLayout();
		this.directoryImportPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.importTabs)).BeginInit();
		this.importTabs.SuspendLayout();
		this.directoryResultPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.directoryGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.directoryView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dirImageEdit)).BeginInit();
		this.directoryToolStrip.SuspendLayout();
		this.fileImportPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.fileGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fileView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.fileImageEdit)).BeginInit();
		this.fileToolStrip.SuspendLayout();
		this.importToolStrip.SuspendLayout();
		this.settingsPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.mappingGroup)).BeginInit();
		this.mappingGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.mappingGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.mappingView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.connectionGroup)).BeginInit();
		this.connectionGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.portUpDown)).BeginInit();
		this.SuspendLayout();
		// 
		// ContentPanel
		// 
		this.ContentPanel.Controls.Add(this.TabControl);
		resources.ApplyResources(this.ContentPanel, "bga");
		// 
		// TabControl
		// 
		this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject("bgb.AppearancePage.Header.Image")));
		this.TabControl.AppearancePage.Header.Options.UseImage = true;
		resources.ApplyResources(this.TabControl, "bgb");
		this.TabControl.SelectedTabPage = this.BrowsePage;
		this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																			this.BrowsePage,
																			this.EditPage,
																			this.TreePage,
																			this.directoryImportPage,
																			this.settingsPage});
		((System.Windows.Forms.Control.ControlCollection)(this.TabControl.Controls)).SetChildIndex(this.TreePage, 0);
		((System.Windows.Forms.Control.ControlCollection)(this.TabControl.Controls)).SetChildIndex(this.settingsPage, 0);
		((System.Windows.Forms.Control.ControlCollection)(this.TabControl.Controls)).SetChildIndex(this.directoryImportPage, 0);
		((System.Windows.Forms.Control.ControlCollection)(this.TabControl.Controls)).SetChildIndex(this.EditPage, 0);
		((System.Windows.Forms.Control.ControlCollection)(this.TabControl.Controls)).SetChildIndex(this.BrowsePage, 0);
		// 
		// BrowsePage
		// 
		this.BrowsePage.Controls.Add(this.browseGrid);
		resources.ApplyResources(this.BrowsePage, "bgc");
		this.BrowsePage.Controls.SetChildIndex(this.browseGrid, 0);
		// 
		// EditPage
		// 
		this.EditPage.Controls.Add(this.detailsGroup);
		this.EditPage.Controls.Add(this.identityGroup);
		this.EditPage.Controls.Add(this.notesGroup);
		this.EditPage.PageVisible = false;
		resources.ApplyResources(this.EditPage, "bgd");
		this.EditPage.Controls.SetChildIndex(this.notesGroup, 0);
		this.EditPage.Controls.SetChildIndex(this.identityGroup, 0);
		this.EditPage.Controls.SetChildIndex(this.detailsGroup, 0);
		// 
		// TreePage
		// 
		resources.ApplyResources(this.TreePage, "bge");
		this.TreePage.PageVisible = false;
		// 
		// okButton
		// 
		resources.ApplyResources(this.okButton, "aei");
		// 
		// cancelButton
		// 
		resources.ApplyResources(this.cancelButton, "aej");
		// 
		// helpButton
		// 
		resources.ApplyResources(this.helpButton, "aek");
		// 
		// browseGrid
		// 
		resources.ApplyResources(this.browseGrid, "iva");
		this.browseGrid.MainView = this.browseView;
		this.browseGrid.Name = "iva";
		this.browseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																							this.browseView});
		// 
		// browseView
		// 
		this.browseView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.browseView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.browseView.Appearance.FocusedCell.Options.UseFont = true;
		this.browseView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.browseView.Appearance.FocusedCell.Options.UseImage = true;
		this.browseView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.browseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																				   this.colId,
																				   this.colPolicyNo,
																				   this.colCentralBankCode,
																				   this.colCompanyName,
																				   this.colIssueDate,
																				   this.colEndPolicyDate,
																				   this.colErtebatiSystemNo,
																				   this.colAfzodeh,
																				   this.colCompanyCode,
																				   this.colConditionsType,
																				   this.colSaneiePolicy,
																				   this.colOrghaniDate,
																				   this.colOrghaniDocNo,
																				   this.colCentralBankDate,
																				   this.colInsertWeblogId,
																				   this.colInsertEtebariId});
		this.browseView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.browseView.GridControl = this.browseGrid;
		this.browseView.Name = "ivb";
		this.browseView.OptionsBehavior.AutoPopulateColumns = false;
		this.browseView.OptionsBehavior.Editable = false;
		this.browseView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
		this.browseView.OptionsLayout.Columns.StoreAppearance = true;
		this.browseView.OptionsView.ColumnAutoWidth = false;
		this.browseView.OptionsView.EnableAppearanceEvenRow = true;
		this.browseView.OptionsView.EnableAppearanceOddRow = true;
		this.browseView.RowSeparatorHeight = 3;
		this.browseView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																							new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPolicyNo, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.browseView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.browseView_CustomColumnDisplayText);
		// 
		// colId
		// 
		resources.ApplyResources(this.colId, "ivc");
		this.colId.FieldName = "ID";
		this.colId.Name = "ivc";
		this.colId.OptionsColumn.AllowEdit = false;
		this.colId.OptionsColumn.AllowFocus = false;
		this.colId.OptionsColumn.ReadOnly = true;
		// 
		// colPolicyNo
		// 
		resources.ApplyResources(this.colPolicyNo, "ivd");
		this.colPolicyNo.FieldName = "POLICY_NO";
		this.colPolicyNo.Name = "ivd";
		this.colPolicyNo.OptionsColumn.AllowEdit = false;
		this.colPolicyNo.OptionsColumn.AllowFocus = false;
		this.colPolicyNo.OptionsColumn.ReadOnly = true;
		this.colPolicyNo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// colCentralBankCode
		// 
		resources.ApplyResources(this.colCentralBankCode, "ivg");
		this.colCentralBankCode.FieldName = "CENTRAL_BANK_CODE";
		this.colCentralBankCode.Name = "ivg";
		this.colCentralBankCode.OptionsColumn.AllowEdit = false;
		this.colCentralBankCode.OptionsColumn.AllowFocus = false;
		this.colCentralBankCode.OptionsColumn.ReadOnly = true;
		// 
		// colCompanyName
		// 
		resources.ApplyResources(this.colCompanyName, "ivj");
		this.colCompanyName.FieldName = "COMPANY_NAME";
		this.colCompanyName.Name = "ivj";
		this.colCompanyName.OptionsColumn.AllowEdit = false;
		this.colCompanyName.OptionsColumn.AllowFocus = false;
		this.colCompanyName.OptionsColumn.ReadOnly = true;
		// 
		// colIssueDate
		// 
		resources.ApplyResources(this.colIssueDate, "izv");
		this.colIssueDate.FieldName = "ISSUE_DATE";
		this.colIssueDate.Name = "izv";
		this.colIssueDate.OptionsColumn.AllowEdit = false;
		this.colIssueDate.OptionsColumn.AllowFocus = false;
		this.colIssueDate.OptionsColumn.ReadOnly = true;
		// 
		// colEndPolicyDate
		// 
		resources.ApplyResources(this.colEndPolicyDate, "iws");
		this.colEndPolicyDate.FieldName = "END_POLICY_DATE";
		this.colEndPolicyDate.Name = "iws";
		this.colEndPolicyDate.OptionsColumn.AllowEdit = false;
		this.colEndPolicyDate.OptionsColumn.AllowFocus = false;
		this.colEndPolicyDate.OptionsColumn.ReadOnly = true;
		// 
		// colErtebatiSystemNo
		// 
		resources.ApplyResources(this.colErtebatiSystemNo, "izw");
		this.colErtebatiSystemNo.FieldName = "ERTEBATI_SYSTEM_NO";
		this.colErtebatiSystemNo.Name = "izw";
		this.colErtebatiSystemNo.OptionsColumn.AllowEdit = false;
		this.colErtebatiSystemNo.OptionsColumn.AllowFocus = false;
		this.colErtebatiSystemNo.OptionsColumn.ReadOnly = true;
		// 
		// colAfzodeh
		// 
		resources.ApplyResources(this.colAfzodeh, "ivk");
		this.colAfzodeh.FieldName = "AFZODEH";
		this.colAfzodeh.Name = "ivk";
		this.colAfzodeh.OptionsColumn.AllowEdit = false;
		this.colAfzodeh.OptionsColumn.AllowFocus = false;
		this.colAfzodeh.OptionsColumn.ReadOnly = true;
		// 
		// colCompanyCode
		// 
		resources.ApplyResources(this.colCompanyCode, "ivh");
		this.colCompanyCode.FieldName = "COMPANY_CODE";
		this.colCompanyCode.Name = "ivh";
		this.colCompanyCode.OptionsColumn.AllowEdit = false;
		this.colCompanyCode.OptionsColumn.AllowFocus = false;
		this.colCompanyCode.OptionsColumn.ReadOnly = true;
		// 
		// colConditionsType
		// 
		resources.ApplyResources(this.colConditionsType, "ivi");
		this.colConditionsType.FieldName = "CONDITIONS_TYPE";
		this.colConditionsType.Name = "ivi";
		this.colConditionsType.OptionsColumn.AllowEdit = false;
		this.colConditionsType.OptionsColumn.AllowFocus = false;
		this.colConditionsType.OptionsColumn.ReadOnly = true;
		// 
		// colSaneiePolicy
		// 
		resources.ApplyResources(this.colSaneiePolicy, "izx");
		this.colSaneiePolicy.FieldName = "SANEIE_POLICY";
		this.colSaneiePolicy.Name = "izx";
		this.colSaneiePolicy.OptionsColumn.AllowEdit = false;
		this.colSaneiePolicy.OptionsColumn.AllowFocus = false;
		this.colSaneiePolicy.OptionsColumn.ReadOnly = true;
		// 
		// colOrghaniDate
		// 
		resources.ApplyResources(this.colOrghaniDate, "izy");
		this.colOrghaniDate.FieldName = "ORGHANI_DATE";
		this.colOrghaniDate.Name = "izy";
		this.colOrghaniDate.OptionsColumn.AllowEdit = false;
		this.colOrghaniDate.OptionsColumn.AllowFocus = false;
		this.colOrghaniDate.OptionsColumn.ReadOnly = true;
		// 
		// colOrghaniDocNo
		// 
		resources.ApplyResources(this.colOrghaniDocNo, "izz");
		this.colOrghaniDocNo.FieldName = "ORGHANI_DOCNO";
		this.colOrghaniDocNo.Name = "izz";
		this.colOrghaniDocNo.OptionsColumn.AllowEdit = false;
		this.colOrghaniDocNo.OptionsColumn.AllowFocus = false;
		this.colOrghaniDocNo.OptionsColumn.ReadOnly = true;
		// 
		// colCentralBankDate
		// 
		resources.ApplyResources(this.colCentralBankDate, "ivl");
		this.colCentralBankDate.FieldName = "CENTRAL_BANK_DATE";
		this.colCentralBankDate.Name = "ivl";
		this.colCentralBankDate.OptionsColumn.AllowEdit = false;
		this.colCentralBankDate.OptionsColumn.AllowFocus = false;
		this.colCentralBankDate.OptionsColumn.ReadOnly = true;
		this.colCentralBankDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		// 
		// colInsertWeblogId
		// 
		resources.ApplyResources(this.colInsertWeblogId, "ive");
		this.colInsertWeblogId.FieldName = "INSERT_WEBLOG_ID";
		this.colInsertWeblogId.Name = "ive";
		this.colInsertWeblogId.OptionsColumn.AllowEdit = false;
		this.colInsertWeblogId.OptionsColumn.AllowFocus = false;
		this.colInsertWeblogId.OptionsColumn.ReadOnly = true;
		// 
		// colInsertEtebariId
		// 
		resources.ApplyResources(this.colInsertEtebariId, "ivf");
		this.colInsertEtebariId.FieldName = "INSERT_ETEBARI_ID";
		this.colInsertEtebariId.Name = "ivf";
		this.colInsertEtebariId.OptionsColumn.AllowEdit = false;
		this.colInsertEtebariId.OptionsColumn.AllowFocus = false;
		this.colInsertEtebariId.OptionsColumn.ReadOnly = true;
		// 
		// notesGroup
		// 
		this.notesGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("ivm.AppearanceCaption.Font")));
		this.notesGroup.AppearanceCaption.Options.UseFont = true;
		this.notesGroup.Controls.Add(this.remarksLabel);
		this.notesGroup.Controls.Add(this.notesLabel);
		this.notesGroup.Controls.Add(this.notesTextBox);
		this.notesGroup.Controls.Add(this.remarksTextBox);
		resources.ApplyResources(this.notesGroup, "ivm");
		this.notesGroup.Name = "ivm";
		// 
		// remarksLabel
		// 
		resources.ApplyResources(this.remarksLabel, "ivn");
		this.remarksLabel.Name = "ivn";
		// 
		// notesLabel
		// 
		resources.ApplyResources(this.notesLabel, "ivo");
		this.notesLabel.Name = "ivo";
		// 
		// notesTextBox
		// 
		this.notesTextBox.AcceptsReturn = true;
		resources.ApplyResources(this.notesTextBox, "ivp");
		this.notesTextBox.Name = "ivp";
		// 
		// remarksTextBox
		// 
		this.remarksTextBox.AcceptsReturn = true;
		resources.ApplyResources(this.remarksTextBox, "ivq");
		this.remarksTextBox.Name = "ivq";
		// 
		// identityGroup
		// 
		this.identityGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("ivr.AppearanceCaption.Font")));
		this.identityGroup.AppearanceCaption.Options.UseFont = true;
		this.identityGroup.Controls.Add(this.addressTextBox);
		this.identityGroup.Controls.Add(this.idTextBox);
		this.identityGroup.Controls.Add(this.idLabel);
		this.identityGroup.Controls.Add(this.addressLabel);
		resources.ApplyResources(this.identityGroup, "ivr");
		this.identityGroup.Name = "ivr";
		// 
		// addressTextBox
		// 
		resources.ApplyResources(this.addressTextBox, "ivv");
		this.addressTextBox.Name = "ivv";
		// 
		// idTextBox
		// 
		resources.ApplyResources(this.idTextBox, "ivu");
		this.idTextBox.Name = "ivu";
		this.idTextBox.ReadOnly = true;
		this.idTextBox.TabStop = false;
		// 
		// idLabel
		// 
		resources.ApplyResources(this.idLabel, "ivs");
		this.idLabel.Name = "ivs";
		// 
		// addressLabel
		// 
		resources.ApplyResources(this.addressLabel, "ivt");
		this.addressLabel.Name = "ivt";
		// 
		// detailsGroup
		// 
		this.detailsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("ivw.AppearanceCaption.Font")));
		this.detailsGroup.AppearanceCaption.Options.UseFont = true;
		this.detailsGroup.Controls.Add(this.emailTextBox);
		this.detailsGroup.Controls.Add(this.emailLabel);
		this.detailsGroup.Controls.Add(this.ageTextBox);
		this.detailsGroup.Controls.Add(this.genderTextBox);
		this.detailsGroup.Controls.Add(this.genderLabel);
		this.detailsGroup.Controls.Add(this.ageLabel);
		this.detailsGroup.Controls.Add(this.zoneTextBox);
		this.detailsGroup.Controls.Add(this.zoneLabel);
		this.detailsGroup.Controls.Add(this.taxCodeTextBox);
		this.detailsGroup.Controls.Add(this.taxCodeLabel);
		this.detailsGroup.Controls.Add(this.mobileTextBox);
		this.detailsGroup.Controls.Add(this.mobileLabel);
		this.detailsGroup.Controls.Add(this.faxTextBox);
		this.detailsGroup.Controls.Add(this.faxLabel);
		this.detailsGroup.Controls.Add(this.phoneTextBox);
		this.detailsGroup.Controls.Add(this.phoneLabel);
		this.detailsGroup.Controls.Add(this.postalCodeTextBox);
		this.detailsGroup.Controls.Add(this.postalCodeLabel);
		this.detailsGroup.Controls.Add(this.regionTextBox);
		this.detailsGroup.Controls.Add(this.regionLabel);
		this.detailsGroup.Controls.Add(this.cityTextBox);
		this.detailsGroup.Controls.Add(this.cityLabel);
		resources.ApplyResources(this.detailsGroup, "ivw");
		this.detailsGroup.Name = "ivw";
		// 
		// emailTextBox
		// 
		resources.ApplyResources(this.emailTextBox, "iwq");
		this.emailTextBox.Name = "iwq";
		// 
		// emailLabel
		// 
		resources.ApplyResources(this.emailLabel, "iwr");
		this.emailLabel.Name = "iwr";
		// 
		// ageTextBox
		// 
		resources.ApplyResources(this.ageTextBox, "iwt");
		this.ageTextBox.Name = "iwt";
		// 
		// genderTextBox
		// 
		resources.ApplyResources(this.genderTextBox, "iwo");
		this.genderTextBox.Name = "iwo";
		// 
		// genderLabel
		// 
		resources.ApplyResources(this.genderLabel, "iwp");
		this.genderLabel.Name = "iwp";
		// 
		// ageLabel
		// 
		resources.ApplyResources(this.ageLabel, "iwn");
		this.ageLabel.Name = "iwn";
		// 
		// zoneTextBox
		// 
		resources.ApplyResources(this.zoneTextBox, "iwf");
		this.zoneTextBox.Name = "iwf";
		// 
		// zoneLabel
		// 
		resources.ApplyResources(this.zoneLabel, "iwg");
		this.zoneLabel.Name = "iwg";
		// 
		// taxCodeTextBox
		// 
		resources.ApplyResources(this.taxCodeTextBox, "iwh");
		this.taxCodeTextBox.Name = "iwh";
		// 
		// taxCodeLabel
		// 
		resources.ApplyResources(this.taxCodeLabel, "iwi");
		this.taxCodeLabel.Name = "iwi";
		// 
		// mobileTextBox
		// 
		resources.ApplyResources(this.mobileTextBox, "iwj");
		this.mobileTextBox.Name = "iwj";
		// 
		// mobileLabel
		// 
		resources.ApplyResources(this.mobileLabel, "iwk");
		this.mobileLabel.Name = "iwk";
		// 
		// faxTextBox
		// 
		resources.ApplyResources(this.faxTextBox, "iwl");
		this.faxTextBox.Name = "iwl";
		// 
		// faxLabel
		// 
		resources.ApplyResources(this.faxLabel, "iwm");
		this.faxLabel.Name = "iwm";
		// 
		// phoneTextBox
		// 
		resources.ApplyResources(this.phoneTextBox, "ivz");
		this.phoneTextBox.Name = "ivz";
		// 
		// phoneLabel
		// 
		resources.ApplyResources(this.phoneLabel, "iwa");
		this.phoneLabel.Name = "iwa";
		// 
		// postalCodeTextBox
		// 
		resources.ApplyResources(this.postalCodeTextBox, "iwb");
		this.postalCodeTextBox.Name = "iwb";
		// 
		// postalCodeLabel
		// 
		resources.ApplyResources(this.postalCodeLabel, "iwc");
		this.postalCodeLabel.Name = "iwc";
		// 
		// regionTextBox
		// 
		resources.ApplyResources(this.regionTextBox, "iwd");
		this.regionTextBox.Name = "iwd";
		// 
		// regionLabel
		// 
		resources.ApplyResources(this.regionLabel, "iwe");
		this.regionLabel.Name = "iwe";
		// 
		// cityTextBox
		// 
		resources.ApplyResources(this.cityTextBox, "ivx");
		this.cityTextBox.Name = "ivx";
		// 
		// cityLabel
		// 
		resources.ApplyResources(this.cityLabel, "ivy");
		this.cityLabel.Name = "ivy";
		// 
		// directoryImportPage
		// 
		this.directoryImportPage.Controls.Add(this.importTabs);
		this.directoryImportPage.Controls.Add(this.importToolStrip);
		this.directoryImportPage.Image = LocalizedResources.BitmapResource090();
		this.directoryImportPage.Name = "iwu";
		resources.ApplyResources(this.directoryImportPage, "iwu");
		// 
		// importTabs
		// 
		resources.ApplyResources(this.importTabs, "ixo");
		this.importTabs.Name = "ixo";
		this.importTabs.SelectedTabPage = this.directoryResultPage;
		this.importTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																			this.directoryResultPage,
																			this.fileImportPage});
		// 
		// directoryResultPage
		// 
		this.directoryResultPage.Controls.Add(this.directoryGrid);
		this.directoryResultPage.Controls.Add(this.directoryToolStrip);
		this.directoryResultPage.Name = "ixp";
		resources.ApplyResources(this.directoryResultPage, "ixp");
		// 
		// directoryGrid
		// 
		resources.ApplyResources(this.directoryGrid, "ixq");
		this.directoryGrid.MainView = this.directoryView;
		this.directoryGrid.Name = "ixq";
		this.directoryGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																									 this.dirImageEdit});
		this.directoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																						   this.directoryView});
		// 
		// directoryView
		// 
		this.directoryView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.directoryView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.directoryView.Appearance.FocusedCell.Options.UseFont = true;
		this.directoryView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.directoryView.Appearance.FocusedCell.Options.UseImage = true;
		this.directoryView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.directoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																				   this.colDirImage,
																				   this.colDirPolicyNo,
																				   this.colDirCentralBankCode,
																				   this.colDirCompanyCode,
																				   this.colDirConditionsType,
																				   this.colDirCompanyName,
																				   this.colDirIssueDate,
																				   this.colDirOrghaniDocNo,
																				   this.colDirErtebatiSystemNo,
																				   this.colDirAfzodeh,
																				   this.colDirEndPolicyDate,
																				   this.colDirInsertWeblogId,
																				   this.colDirInsertEtebariId,
																				   this.colDirExtra});
		this.directoryView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.directoryView.GridControl = this.directoryGrid;
		this.directoryView.Name = "ixr";
		this.directoryView.OptionsBehavior.AutoPopulateColumns = false;
		this.directoryView.OptionsBehavior.Editable = false;
		this.directoryView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
		this.directoryView.OptionsLayout.Columns.StoreAppearance = true;
		this.directoryView.OptionsSelection.MultiSelect = true;
		this.directoryView.OptionsView.ColumnAutoWidth = false;
		this.directoryView.OptionsView.EnableAppearanceEvenRow = true;
		this.directoryView.OptionsView.EnableAppearanceOddRow = true;
		this.directoryView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																							new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDirCentralBankCode, DevExpress.Data.ColumnSortOrder.Ascending)});
		// 
		// colDirImage
		// 
		this.colDirImage.ColumnEdit = this.dirImageEdit;
		this.colDirImage.FieldName = "IMAGE_Obj";
		this.colDirImage.Name = "ixs";
		this.colDirImage.OptionsColumn.AllowEdit = false;
		this.colDirImage.OptionsColumn.AllowFocus = false;
		this.colDirImage.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.colDirImage, "ixs");
		// 
		// dirImageEdit
		// 
		this.dirImageEdit.Name = "ixt";
		// 
		// colDirPolicyNo
		// 
		resources.ApplyResources(this.colDirPolicyNo, "ixu");
		this.colDirPolicyNo.FieldName = "POLICY_NO";
		this.colDirPolicyNo.Name = "ixu";
		this.colDirPolicyNo.OptionsColumn.AllowEdit = false;
		this.colDirPolicyNo.OptionsColumn.AllowFocus = false;
		this.colDirPolicyNo.OptionsColumn.ReadOnly = true;
		// 
		// colDirCentralBankCode
		// 
		resources.ApplyResources(this.colDirCentralBankCode, "ixv");
		this.colDirCentralBankCode.FieldName = "CENTRAL_BANK_CODE";
		this.colDirCentralBankCode.Name = "ixv";
		this.colDirCentralBankCode.OptionsColumn.AllowEdit = false;
		this.colDirCentralBankCode.OptionsColumn.AllowFocus = false;
		this.colDirCentralBankCode.OptionsColumn.ReadOnly = true;
		// 
		// colDirCompanyCode
		// 
		resources.ApplyResources(this.colDirCompanyCode, "ixw");
		this.colDirCompanyCode.FieldName = "COMPANY_CODE";
		this.colDirCompanyCode.Name = "ixw";
		this.colDirCompanyCode.OptionsColumn.AllowEdit = false;
		this.colDirCompanyCode.OptionsColumn.AllowFocus = false;
		this.colDirCompanyCode.OptionsColumn.ReadOnly = true;
		// 
		// colDirConditionsType
		// 
		resources.ApplyResources(this.colDirConditionsType, "ixx");
		this.colDirConditionsType.FieldName = "CONDITIONS_TYPE";
		this.colDirConditionsType.Name = "ixx";
		this.colDirConditionsType.OptionsColumn.AllowEdit = false;
		this.colDirConditionsType.OptionsColumn.AllowFocus = false;
		this.colDirConditionsType.OptionsColumn.ReadOnly = true;
		// 
		// colDirCompanyName
		// 
		resources.ApplyResources(this.colDirCompanyName, "iyu");
		this.colDirCompanyName.FieldName = "COMPANY_NAME";
		this.colDirCompanyName.Name = "iyu";
		this.colDirCompanyName.OptionsColumn.AllowEdit = false;
		this.colDirCompanyName.OptionsColumn.AllowFocus = false;
		this.colDirCompanyName.OptionsColumn.ReadOnly = true;
		// 
		// colDirIssueDate
		// 
		resources.ApplyResources(this.colDirIssueDate, "ize");
		this.colDirIssueDate.FieldName = "ISSUE_DATE";
		this.colDirIssueDate.Name = "ize";
		this.colDirIssueDate.OptionsColumn.AllowEdit = false;
		this.colDirIssueDate.OptionsColumn.AllowFocus = false;
		this.colDirIssueDate.OptionsColumn.ReadOnly = true;
		// 
		// colDirOrghaniDocNo
		// 
		resources.ApplyResources(this.colDirOrghaniDocNo, "izf");
		this.colDirOrghaniDocNo.FieldName = "ORGHANI_DOCNO";
		this.colDirOrghaniDocNo.Name = "izf";
		this.colDirOrghaniDocNo.OptionsColumn.AllowEdit = false;
		this.colDirOrghaniDocNo.OptionsColumn.AllowFocus = false;
		this.colDirOrghaniDocNo.OptionsColumn.ReadOnly = true;
		// 
		// colDirErtebatiSystemNo
		// 
		resources.ApplyResources(this.colDirErtebatiSystemNo, "izb");
		this.colDirErtebatiSystemNo.FieldName = "ERTEBATI_SYSTEM_NO";
		this.colDirErtebatiSystemNo.Name = "izb";
		this.colDirErtebatiSystemNo.OptionsColumn.AllowEdit = false;
		this.colDirErtebatiSystemNo.OptionsColumn.AllowFocus = false;
		this.colDirErtebatiSystemNo.OptionsColumn.ReadOnly = true;
		// 
		// colDirAfzodeh
		// 
		resources.ApplyResources(this.colDirAfzodeh, "iyv");
		this.colDirAfzodeh.FieldName = "AFZODEH";
		this.colDirAfzodeh.Name = "iyv";
		this.colDirAfzodeh.OptionsColumn.AllowEdit = false;
		this.colDirAfzodeh.OptionsColumn.AllowFocus = false;
		this.colDirAfzodeh.OptionsColumn.ReadOnly = true;
		// 
		// colDirEndPolicyDate
		// 
		resources.ApplyResources(this.colDirEndPolicyDate, "iyw");
		this.colDirEndPolicyDate.FieldName = "END_POLICY_DATE";
		this.colDirEndPolicyDate.Name = "iyw";
		this.colDirEndPolicyDate.OptionsColumn.AllowEdit = false;
		this.colDirEndPolicyDate.OptionsColumn.AllowFocus = false;
		this.colDirEndPolicyDate.OptionsColumn.ReadOnly = true;
		// 
		// colDirInsertWeblogId
		// 
		resources.ApplyResources(this.colDirInsertWeblogId, "ixy");
		this.colDirInsertWeblogId.FieldName = "INSERT_WEBLOG_ID";
		this.colDirInsertWeblogId.Name = "ixy";
		this.colDirInsertWeblogId.OptionsColumn.AllowEdit = false;
		this.colDirInsertWeblogId.OptionsColumn.AllowFocus = false;
		this.colDirInsertWeblogId.OptionsColumn.ReadOnly = true;
		// 
		// colDirInsertEtebariId
		// 
		resources.ApplyResources(this.colDirInsertEtebariId, "ixz");
		this.colDirInsertEtebariId.FieldName = "INSERT_ETEBARI_ID";
		this.colDirInsertEtebariId.Name = "ixz";
		this.colDirInsertEtebariId.OptionsColumn.AllowEdit = false;
		this.colDirInsertEtebariId.OptionsColumn.AllowFocus = false;
		this.colDirInsertEtebariId.OptionsColumn.ReadOnly = true;
		// 
		// colDirExtra
		// 
		resources.ApplyResources(this.colDirExtra, "iya");
		this.colDirExtra.FieldName = "INSERT_WEBLOG_ID";
		this.colDirExtra.Name = "iya";
		this.colDirExtra.OptionsColumn.AllowEdit = false;
		this.colDirExtra.OptionsColumn.AllowFocus = false;
		this.colDirExtra.OptionsColumn.ReadOnly = true;
		// 
		// directoryToolStrip
		// 
		this.directoryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			 this.searchButton,
																			 this.stopButton});
		resources.ApplyResources(this.directoryToolStrip, "iyb");
		this.directoryToolStrip.Name = "iyb";
		// 
		// searchButton
		// 
		this.searchButton.Image = LocalizedResources.BitmapResource090();
		resources.ApplyResources(this.searchButton, "iyc");
		this.searchButton.Name = "iyc";
		this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
		// 
		// stopButton
		// 
		resources.ApplyResources(this.stopButton, "iyd");
		this.stopButton.Image = LocalizedResources.LoadImage237();
		this.stopButton.Name = "iyd";
		this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
		// 
		// fileImportPage
		// 
		this.fileImportPage.Controls.Add(this.fileGrid);
		this.fileImportPage.Controls.Add(this.fileToolStrip);
		this.fileImportPage.Name = "iye";
		resources.ApplyResources(this.fileImportPage, "iye");
		// 
		// fileGrid
		// 
		resources.ApplyResources(this.fileGrid, "iyf");
		this.fileGrid.MainView = this.fileView;
		this.fileGrid.Name = "iyf";
		this.fileGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																									 this.fileImageEdit});
		this.fileGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																						   this.fileView});
		// 
		// fileView
		// 
		this.fileView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.fileView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.fileView.Appearance.FocusedCell.Options.UseFont = true;
		this.fileView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.fileView.Appearance.FocusedCell.Options.UseImage = true;
		this.fileView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.fileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																				   this.colFileImage,
																				   this.colFilePolicyNo,
																				   this.colFileCentralBankCode,
																				   this.colFileCompanyCode,
																				   this.colFileConditionsType,
																				   this.colFileCompanyName,
																				   this.colFileIssueDate,
																				   this.colFileOrghaniDocNo,
																				   this.colFileOrghaniDate,
																				   this.colFileSaneiePolicy,
																				   this.colFileErtebatiSystemNo,
																				   this.colFileAfzodeh,
																				   this.colFileEndPolicyDate,
																				   this.colFileInsertWeblogId,
																				   this.colFileInsertEtebariId});
		this.fileView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.fileView.GridControl = this.fileGrid;
		this.fileView.Name = "iyg";
		this.fileView.OptionsBehavior.AutoPopulateColumns = false;
		this.fileView.OptionsBehavior.Editable = false;
		this.fileView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
		this.fileView.OptionsLayout.Columns.StoreAppearance = true;
		this.fileView.OptionsSelection.MultiSelect = true;
		this.fileView.OptionsView.ColumnAutoWidth = false;
		this.fileView.OptionsView.EnableAppearanceEvenRow = true;
		this.fileView.OptionsView.EnableAppearanceOddRow = true;
		this.fileView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																							new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colFileCentralBankCode, DevExpress.Data.ColumnSortOrder.Ascending)});
		// 
		// colFileImage
		// 
		this.colFileImage.ColumnEdit = this.fileImageEdit;
		this.colFileImage.FieldName = "IMAGE_Obj";
		this.colFileImage.Name = "iyh";
		this.colFileImage.OptionsColumn.AllowEdit = false;
		this.colFileImage.OptionsColumn.AllowFocus = false;
		this.colFileImage.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.colFileImage, "iyh");
		// 
		// fileImageEdit
		// 
		this.fileImageEdit.Name = "iyi";
		// 
		// colFilePolicyNo
		// 
		resources.ApplyResources(this.colFilePolicyNo, "iyj");
		this.colFilePolicyNo.FieldName = "POLICY_NO";
		this.colFilePolicyNo.Name = "iyj";
		this.colFilePolicyNo.OptionsColumn.AllowEdit = false;
		this.colFilePolicyNo.OptionsColumn.AllowFocus = false;
		this.colFilePolicyNo.OptionsColumn.ReadOnly = true;
		// 
		// colFileCentralBankCode
		// 
		resources.ApplyResources(this.colFileCentralBankCode, "iyk");
		this.colFileCentralBankCode.FieldName = "CENTRAL_BANK_CODE";
		this.colFileCentralBankCode.Name = "iyk";
		this.colFileCentralBankCode.OptionsColumn.AllowEdit = false;
		this.colFileCentralBankCode.OptionsColumn.AllowFocus = false;
		this.colFileCentralBankCode.OptionsColumn.ReadOnly = true;
		this.colFileCentralBankCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// colFileCompanyCode
		// 
		resources.ApplyResources(this.colFileCompanyCode, "iyl");
		this.colFileCompanyCode.FieldName = "COMPANY_CODE";
		this.colFileCompanyCode.Name = "iyl";
		this.colFileCompanyCode.OptionsColumn.AllowEdit = false;
		this.colFileCompanyCode.OptionsColumn.AllowFocus = false;
		this.colFileCompanyCode.OptionsColumn.ReadOnly = true;
		// 
		// colFileConditionsType
		// 
		resources.ApplyResources(this.colFileConditionsType, "iym");
		this.colFileConditionsType.FieldName = "CONDITIONS_TYPE";
		this.colFileConditionsType.Name = "iym";
		this.colFileConditionsType.OptionsColumn.AllowEdit = false;
		this.colFileConditionsType.OptionsColumn.AllowFocus = false;
		this.colFileConditionsType.OptionsColumn.ReadOnly = true;
		// 
		// colFileCompanyName
		// 
		resources.ApplyResources(this.colFileCompanyName, "iyx");
		this.colFileCompanyName.FieldName = "COMPANY_NAME";
		this.colFileCompanyName.Name = "iyx";
		this.colFileCompanyName.OptionsColumn.AllowEdit = false;
		this.colFileCompanyName.OptionsColumn.AllowFocus = false;
		this.colFileCompanyName.OptionsColumn.ReadOnly = true;
		// 
		// colFileIssueDate
		// 
		resources.ApplyResources(this.colFileIssueDate, "izc");
		this.colFileIssueDate.FieldName = "ISSUE_DATE";
		this.colFileIssueDate.Name = "izc";
		this.colFileIssueDate.OptionsColumn.AllowEdit = false;
		this.colFileIssueDate.OptionsColumn.AllowFocus = false;
		this.colFileIssueDate.OptionsColumn.ReadOnly = true;
		// 
		// colFileOrghaniDocNo
		// 
		resources.ApplyResources(this.colFileOrghaniDocNo, "izd");
		this.colFileOrghaniDocNo.FieldName = "ORGHANI_DOCNO";
		this.colFileOrghaniDocNo.Name = "izd";
		this.colFileOrghaniDocNo.OptionsColumn.AllowEdit = false;
		this.colFileOrghaniDocNo.OptionsColumn.AllowFocus = false;
		this.colFileOrghaniDocNo.OptionsColumn.ReadOnly = true;
		// 
		// colFileOrghaniDate
		// 
		resources.ApplyResources(this.colFileOrghaniDate, "izg");
		this.colFileOrghaniDate.FieldName = "ORGHANI_DATE";
		this.colFileOrghaniDate.Name = "izg";
		this.colFileOrghaniDate.OptionsColumn.AllowEdit = false;
		this.colFileOrghaniDate.OptionsColumn.AllowFocus = false;
		this.colFileOrghaniDate.OptionsColumn.ReadOnly = true;
		// 
		// colFileSaneiePolicy
		// 
		resources.ApplyResources(this.colFileSaneiePolicy, "izh");
		this.colFileSaneiePolicy.FieldName = "SANEIE_POLICY";
		this.colFileSaneiePolicy.Name = "izh";
		this.colFileSaneiePolicy.OptionsColumn.AllowEdit = false;
		this.colFileSaneiePolicy.OptionsColumn.AllowFocus = false;
		this.colFileSaneiePolicy.OptionsColumn.ReadOnly = true;
		// 
		// colFileErtebatiSystemNo
		// 
		resources.ApplyResources(this.colFileErtebatiSystemNo, "iza");
		this.colFileErtebatiSystemNo.FieldName = "ERTEBATI_SYSTEM_NO";
		this.colFileErtebatiSystemNo.Name = "iza";
		this.colFileErtebatiSystemNo.OptionsColumn.AllowEdit = false;
		this.colFileErtebatiSystemNo.OptionsColumn.AllowFocus = false;
		this.colFileErtebatiSystemNo.OptionsColumn.ReadOnly = true;
		// 
		// colFileAfzodeh
		// 
		resources.ApplyResources(this.colFileAfzodeh, "iyy");
		this.colFileAfzodeh.FieldName = "AFZODEH";
		this.colFileAfzodeh.Name = "iyy";
		this.colFileAfzodeh.OptionsColumn.AllowEdit = false;
		this.colFileAfzodeh.OptionsColumn.AllowFocus = false;
		this.colFileAfzodeh.OptionsColumn.ReadOnly = true;
		// 
		// colFileEndPolicyDate
		// 
		resources.ApplyResources(this.colFileEndPolicyDate, "iyz");
		this.colFileEndPolicyDate.FieldName = "END_POLICY_DATE";
		this.colFileEndPolicyDate.Name = "iyz";
		this.colFileEndPolicyDate.OptionsColumn.AllowEdit = false;
		this.colFileEndPolicyDate.OptionsColumn.AllowFocus = false;
		this.colFileEndPolicyDate.OptionsColumn.ReadOnly = true;
		// 
		// colFileInsertWeblogId
		// 
		resources.ApplyResources(this.colFileInsertWeblogId, "iyn");
		this.colFileInsertWeblogId.FieldName = "INSERT_WEBLOG_ID";
		this.colFileInsertWeblogId.Name = "iyn";
		this.colFileInsertWeblogId.OptionsColumn.AllowEdit = false;
		this.colFileInsertWeblogId.OptionsColumn.AllowFocus = false;
		this.colFileInsertWeblogId.OptionsColumn.ReadOnly = true;
		// 
		// colFileInsertEtebariId
		// 
		resources.ApplyResources(this.colFileInsertEtebariId, "iyo");
		this.colFileInsertEtebariId.FieldName = "INSERT_ETEBARI_ID";
		this.colFileInsertEtebariId.Name = "iyo";
		this.colFileInsertEtebariId.OptionsColumn.AllowEdit = false;
		this.colFileInsertEtebariId.OptionsColumn.AllowFocus = false;
		this.colFileInsertEtebariId.OptionsColumn.ReadOnly = true;
		// 
		// fileToolStrip
		// 
		this.fileToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			 this.openFileButton,
																			 this.fileSeparator,
																			 this.separatorLabel,
																			 this.separatorComboBox});
		resources.ApplyResources(this.fileToolStrip, "iyp");
		this.fileToolStrip.Name = "iyp";
		// 
		// openFileButton
		// 
		this.openFileButton.Image = LocalizedResources.BitmapResource096();
		resources.ApplyResources(this.openFileButton, "iyq");
		this.openFileButton.Name = "iyq";
		this.openFileButton.Click += new System.EventHandler(this.openFileButton_Click);
		// 
		// fileSeparator
		// 
		this.fileSeparator.Name = "iyr";
		resources.ApplyResources(this.fileSeparator, "iyr");
		// 
		// separatorLabel
		// 
		this.separatorLabel.Name = "iys";
		resources.ApplyResources(this.separatorLabel, "iys");
		// 
		// separatorComboBox
		// 
		resources.ApplyResources(this.separatorComboBox, "iyt");
		this.separatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.separatorComboBox.DropDownWidth = 40;
		this.separatorComboBox.Items.AddRange(new object[] {
												 resources.GetString("iyt.Items"),
												 resources.GetString("iyt.Items1"),
												 resources.GetString("iyt.Items2"),
												 resources.GetString("iyt.Items3")});
		this.separatorComboBox.Name = "iyt";
		// 
		// importToolStrip
		// 
		this.importToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																			 this.deleteRowsButton,
																			 this.multiSelectButton,
																			 this.importSeparator1,
																			 this.saveImportButton,
																			 this.importSeparator2,
																			 this.overwriteButton,
																			 this.importSeparator3,
																			 this.importProgressBar});
		resources.ApplyResources(this.importToolStrip, "izi");
		this.importToolStrip.Name = "izi";
		// 
		// deleteRowsButton
		// 
		this.deleteRowsButton.Image = LocalizedResources.LocalizedBitmap27();
		resources.ApplyResources(this.deleteRowsButton, "izj");
		this.deleteRowsButton.Name = "izj";
		this.deleteRowsButton.Click += new System.EventHandler(this.deleteRowsButton_Click);
		// 
		// multiSelectButton
		// 
		this.multiSelectButton.CheckOnClick = true;
		this.multiSelectButton.Image = LocalizedResources.LocalizedBitmap17();
		resources.ApplyResources(this.multiSelectButton, "izk");
		this.multiSelectButton.Name = "izk";
		this.multiSelectButton.Click += new System.EventHandler(this.multiSelectButton_Click);
		// 
		// importSeparator1
		// 
		this.importSeparator1.Name = "izl";
		resources.ApplyResources(this.importSeparator1, "izl");
		// 
		// saveImportButton
		// 
		this.saveImportButton.Image = LocalizedResources.LoadImage211();
		resources.ApplyResources(this.saveImportButton, "izm");
		this.saveImportButton.Name = "izm";
		this.saveImportButton.Click += new System.EventHandler(this.saveImportButton_Click);
		// 
		// importSeparator2
		// 
		this.importSeparator2.Name = "izn";
		resources.ApplyResources(this.importSeparator2, "izn");
		// 
		// overwriteButton
		// 
		this.overwriteButton.CheckOnClick = true;
		this.overwriteButton.Image = LocalizedResources.BitmapResource088();
		resources.ApplyResources(this.overwriteButton, "izo");
		this.overwriteButton.Name = "izo";
		this.overwriteButton.Click += new System.EventHandler(this.overwriteButton_Click);
		// 
		// importSeparator3
		// 
		this.importSeparator3.Name = "izp";
		resources.ApplyResources(this.importSeparator3, "izp");
		// 
		// importProgressBar
		// 
		this.importProgressBar.Name = "izq";
		resources.ApplyResources(this.importProgressBar, "izq");
		// 
		// settingsPage
		// 
		this.settingsPage.Controls.Add(this.mappingGroup);
		this.settingsPage.Controls.Add(this.connectionGroup);
		this.settingsPage.Image = LocalizedResources.GetBitmap102();
		this.settingsPage.Name = "iwv";
		resources.ApplyResources(this.settingsPage, "iwv");
		// 
		// mappingGroup
		// 
		this.mappingGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("iww.AppearanceCaption.Font")));
		this.mappingGroup.AppearanceCaption.Options.UseFont = true;
		this.mappingGroup.Controls.Add(this.mappingGrid);
		resources.ApplyResources(this.mappingGroup, "iww");
		this.mappingGroup.Name = "iww";
		// 
		// mappingGrid
		// 
		resources.ApplyResources(this.mappingGrid, "iwx");
		this.mappingGrid.MainView = this.mappingView;
		this.mappingGrid.Name = "iwx";
		this.mappingGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																						   this.mappingView});
		// 
		// mappingView
		// 
		this.mappingView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.mappingView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.mappingView.Appearance.FocusedCell.Options.UseFont = true;
		this.mappingView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.mappingView.Appearance.FocusedCell.Options.UseImage = true;
		this.mappingView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.mappingView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																				   this.colMapCode,
																				   this.colMapName,
																				   this.colMapAttribute});
		this.mappingView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.mappingView.GridControl = this.mappingGrid;
		this.mappingView.Name = "iwy";
		this.mappingView.OptionsBehavior.AutoPopulateColumns = false;
		this.mappingView.OptionsCustomization.AllowFilter = false;
		this.mappingView.OptionsCustomization.AllowGroup = false;
		this.mappingView.OptionsCustomization.AllowSort = false;
		this.mappingView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
		this.mappingView.OptionsLayout.Columns.StoreAppearance = true;
		this.mappingView.OptionsView.ColumnAutoWidth = false;
		this.mappingView.OptionsView.EnableAppearanceEvenRow = true;
		this.mappingView.OptionsView.EnableAppearanceOddRow = true;
		this.mappingView.OptionsView.ShowGroupPanel = false;
		// 
		// colMapCode
		// 
		this.colMapCode.FieldName = "MCODE";
		this.colMapCode.Name = "iwz";
		this.colMapCode.OptionsColumn.AllowEdit = false;
		this.colMapCode.OptionsColumn.AllowFocus = false;
		this.colMapCode.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.colMapCode, "iwz");
		// 
		// colMapName
		// 
		this.colMapName.FieldName = "MNAME";
		this.colMapName.Name = "ixa";
		this.colMapName.OptionsColumn.AllowEdit = false;
		this.colMapName.OptionsColumn.AllowFocus = false;
		this.colMapName.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.colMapName, "ixa");
		// 
		// colMapAttribute
		// 
		this.colMapAttribute.FieldName = "ENAME";
		this.colMapAttribute.Name = "ixb";
		resources.ApplyResources(this.colMapAttribute, "ixb");
		// 
		// connectionGroup
		// 
		this.connectionGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("ixc.AppearanceCaption.Font")));
		this.connectionGroup.AppearanceCaption.Options.UseFont = true;
		this.connectionGroup.Controls.Add(this.settingComboBox);
		this.connectionGroup.Controls.Add(this.settingComboLabel);
		this.connectionGroup.Controls.Add(this.extraSettingTextBox);
		this.connectionGroup.Controls.Add(this.extraSettingLabel);
		this.connectionGroup.Controls.Add(this.formatHostButton);
		this.connectionGroup.Controls.Add(this.basePathTextBox);
		this.connectionGroup.Controls.Add(this.basePathLabel);
		this.connectionGroup.Controls.Add(this.portLabel);
		this.connectionGroup.Controls.Add(this.portUpDown);
		this.connectionGroup.Controls.Add(this.hostTextBox);
		this.connectionGroup.Controls.Add(this.hostLabel);
		this.connectionGroup.Controls.Add(this.passwordTextBox);
		this.connectionGroup.Controls.Add(this.passwordLabel);
		this.connectionGroup.Controls.Add(this.userNameTextBox);
		this.connectionGroup.Controls.Add(this.userNameLabel);
		resources.ApplyResources(this.connectionGroup, "ixc");
		this.connectionGroup.Name = "ixc";
		// 
		// settingComboBox
		// 
		this.settingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.settingComboBox.FormattingEnabled = true;
		resources.ApplyResources(this.settingComboBox, "izt");
		this.settingComboBox.Name = "izt";
		// 
		// settingComboLabel
		// 
		resources.ApplyResources(this.settingComboLabel, "izu");
		this.settingComboLabel.Name = "izu";
		// 
		// extraSettingTextBox
		// 
		resources.ApplyResources(this.extraSettingTextBox, "izr");
		this.extraSettingTextBox.Name = "izr";
		// 
		// extraSettingLabel
		// 
		resources.ApplyResources(this.extraSettingLabel, "izs");
		this.extraSettingLabel.Name = "izs";
		// 
		// formatHostButton
		// 
		this.formatHostButton.Image = LocalizedResources.GetImage61();
		resources.ApplyResources(this.formatHostButton, "ixd");
		this.formatHostButton.Name = "ixd";
		this.formatHostButton.UseVisualStyleBackColor = true;
		this.formatHostButton.Click += new System.EventHandler(this.formatHostButton_Click);
		// 
		// basePathTextBox
		// 
		resources.ApplyResources(this.basePathTextBox, "ixe");
		this.basePathTextBox.Name = "ixe";
		// 
		// basePathLabel
		// 
		resources.ApplyResources(this.basePathLabel, "ixf");
		this.basePathLabel.Name = "ixf";
		// 
		// portLabel
		// 
		resources.ApplyResources(this.portLabel, "ixg");
		this.portLabel.Name = "ixg";
		// 
		// portUpDown
		// 
		resources.ApplyResources(this.portUpDown, "ixh");
		this.portUpDown.Maximum = new decimal(new int[] {
													 65535,
													 0,
													 0,
													 0});
		this.portUpDown.Minimum = new decimal(new int[] {
													 1,
													 0,
													 0,
													 0});
		this.portUpDown.Name = "ixh";
		this.portUpDown.Value = new decimal(new int[] {
												   1,
												   0,
												   0,
												   0});
		// 
		// hostTextBox
		// 
		resources.ApplyResources(this.hostTextBox, "ixi");
		this.hostTextBox.Name = "ixi";
		// 
		// hostLabel
		// 
		resources.ApplyResources(this.hostLabel, "ixj");
		this.hostLabel.Name = "ixj";
		// 
		// passwordTextBox
		// 
		resources.ApplyResources(this.passwordTextBox, "ixk");
		this.passwordTextBox.Name = "ixk";
		// 
		// passwordLabel
		// 
		resources.ApplyResources(this.passwordLabel, "ixl");
		this.passwordLabel.Name = "ixl";
		// 
		// userNameTextBox
		// 
		resources.ApplyResources(this.userNameTextBox, "ixm");
		this.userNameTextBox.Name = "ixm";
		// 
		// userNameLabel
		// 
		resources.ApplyResources(this.userNameLabel, "ixn");
		this.userNameLabel.Name = "ixn";
		// 
		// ImportEditorForm
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.ContentPanel);
		this.KeyPreview = true;
		this.Name = "iy";
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportEditorForm_FormClosed);
		this.Load += new System.EventHandler(this.ImportEditorForm_Load);
		this.ContentPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
		this.TabControl.ResumeLayout(false);
		this.BrowsePage.ResumeLayout(false);
		this.BrowsePage.PerformLayout();
		this.EditPage.ResumeLayout(false);
		this.EditPage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.browseGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.browseView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.notesGroup)).EndInit();
		this.notesGroup.ResumeLayout(false);
		this.notesGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.identityGroup)).EndInit();
		this.identityGroup.ResumeLayout(false);
		this.identityGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.detailsGroup)).EndInit();
		this.detailsGroup.ResumeLayout(false);
		this.detailsGroup.PerformLayout();
		this.directoryImportPage.ResumeLayout(false);
		this.directoryImportPage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.importTabs)).EndInit();
		this.importTabs.ResumeLayout(false);
		this.directoryResultPage.ResumeLayout(false);
		this.directoryResultPage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.directoryGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.directoryView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dirImageEdit)).EndInit();
		this.directoryToolStrip.ResumeLayout(false);
		this.directoryToolStrip.PerformLayout();
		this.fileImportPage.ResumeLayout(false);
		this.fileImportPage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.fileGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fileView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fileImageEdit)).EndInit();
		this.fileToolStrip.ResumeLayout(false);
		this.fileToolStrip.PerformLayout();
		this.importToolStrip.ResumeLayout(false);
		this.importToolStrip.PerformLayout();
		this.settingsPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.mappingGroup)).EndInit();
		this.mappingGroup.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.mappingGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.mappingView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.connectionGroup)).EndInit();
		this.connectionGroup.ResumeLayout(false);
		this.connectionGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.portUpDown)).EndInit();
		this.ResumeLayout(false);

	}

	/// <summary>
	/// Shows the editor modally and returns the focused row id, or -1 when the dialog ends with
	/// Cancel.
	/// </summary>
	public static int ShowEditor(DataAccess.EditMode contentType
		, int rowId)
		 {
		int result = -1;
		ImportEditorForm form = new ImportEditorForm(contentType, rowId);
		if (form.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
			 {
			// Read before Dispose, because the focused row lives in the form's grid.
			result = form.GetFocusedRowId();
		}
		form.Dispose();
		return result;
	}

	/// <summary>
	/// Applies the page mode, loads saved settings and registers the record callbacks with
	/// RecordEditForm5.
	/// </summary>
	private void ImportEditorForm_Load(object sender, System.EventArgs e)
		 {
		aet(Name);
		this.LoadSettings();
		// Standard shows only the record pages; the three import or settings modes hide the browse
		// and edit pages and bring a different grid or box into focus.
		if (this.pageMode == PageMode.Standard)
			 {
			this.directoryImportPage.PageVisible = false;
			this.settingsPage.PageVisible = false;
		}
		else if (this.pageMode == PageMode.DirectoryImport)
			 {
			// DirectoryImport keeps the outer tab headers visible so the user can reach the
			// settings page, but hides the inner headers and the file page, leaving only the
			// directory results.
			ActiveControl = this.directoryGrid;
			this.TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.importTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.BrowsePage.PageVisible = false;
			this.EditPage.PageVisible = false;
			this.fileImportPage.PageVisible = false;
			this.settingsPage.PageVisible = true;
		}
		else if (this.pageMode == PageMode.FileImport)
			 {
			// FileImport hides every header and every page except the file import grid.
			ActiveControl = this.fileGrid;
			this.TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.importTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.BrowsePage.PageVisible = false;
			this.EditPage.PageVisible = false;
			this.directoryResultPage.PageVisible = false;
			this.settingsPage.PageVisible = false;
		}
		else if (this.pageMode == PageMode.Settings)
			 {
			// Settings hides the import page and the headers, leaving the settings page as the
			// only visible page in this mode.
			ActiveControl = this.hostTextBox;
			this.TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.importTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.BrowsePage.PageVisible = false;
			this.EditPage.PageVisible = false;
			this.directoryImportPage.PageVisible = false;
		}

		// Uses the same table name that RefreshGrid loads and openFileButton_Click gives its
		// import table.
		SetSearchText("BKT_POLICY_TYPE");
		this.BindMainGrid(this.browseView);
		GridHelper.SetMultiSelect(this.browseView, true);
		// From here on, RecordEditForm5 drives refresh, add, edit, delete and save through these
		// delegates.
		this.SetRefreshHandler(new RecordEditForm5.RefreshCallback(this.RefreshGrid));
		this.SetFocusControl(this.addressTextBox);
		this.SetCanAddHandler(new RecordEditForm5.CanAddValidator(this.CanAdd));
		this.SetEditHandler(new RecordEditForm5.EditCallback(this.EditRecord));
		this.SetDeleteHandler(new RecordEditForm5.DeleteValidator(this.DeleteRecord));
		this.SetSaveHandler(new RecordEditForm5.SaveValidator(this.SaveRecord));
		// The address box is required because it is the key that SaveRecord passes to
		// RecordOutcome; the age box must hold an integer.
		RegisterRequiredControls(new System.Windows.Forms.Control[] { addressTextBox });
		RegisterIntegerControls(new System.Windows.Forms.Control[] { this.ageTextBox });
		// Selects the first of the four separator items loaded from resources;
		// openFileButton_Click later overwrites the text with the detected separator.
		separatorComboBox.SelectedIndex = 0;
		// Sets the same fixed caption on both image columns and as the null text of their picture
		// editors, so rows without a status image show that text.
		colFileImage.Caption = "تصویر";
		fileImageEdit.NullText = "تصویر";
		colDirImage.Caption = "تصویر";
		dirImageEdit.NullText = "تصویر";
		ShowEditor2();
	}

	/// <summary>
	/// Setting cancelRequested lets a search that is still running stop at its next progress
	/// report; the settings are copied into AppConfig before AppConfig is saved.
	/// </summary>
	private void ImportEditorForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		 {
		cancelRequested = true;
		SaveSettings();
		AppConfig.vah().Save();
	}

	/// <summary>
	/// Copies stored connection values into the boxes and builds the 12-row mapping table that the
	/// settings grid edits.
	/// </summary>
	private void LoadSettings()
	{
		hostTextBox.Text = AppConfig.Settings.seb.sjn;
		// NumericUpDown throws when the stored port lies outside the 1 to 65535 range set in
		// InitializeComponent.
		portUpDown.Value = AppConfig.Settings.seb.sjo;
		userNameTextBox.Text = AppConfig.Settings.seb.sjp;
		// The password is stored encrypted and is decrypted only for display; SaveSettings
		// encrypts it again.
		passwordTextBox.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.seb.sjq);
		basePathTextBox.Text = AppConfig.Settings.seb.sjy;
		extraSettingTextBox.Text = AppConfig.Settings.seb.sjz;
		// Each mapping row holds MCODE (a code from DirectoryQuery.GroupMap), ENAME (the stored
		// attribute name the user may edit) and MNAME (a localized caption).
		DataSet mapSet = new DataSet();
		DataTable mapTable = new DataTable("Cols");
		mapSet.Tables.Add(mapTable);
		mapTable.Columns.Add("MCODE", typeof(String));
		mapTable.Columns.Add("ENAME", typeof(String));
		mapTable.Columns.Add("MNAME", typeof(String));
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skg,
							 LocalizedResources.GetString0902()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skj,
							 LocalizedResources.GetString0242()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skh,
							 LocalizedResources.GetString0052()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.ski,
							 LocalizedResources.GetString0062()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skl,
							 LocalizedResources.GetString0332()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skm,
							 LocalizedResources.GetString1612()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skk,
							 LocalizedResources.GetString1972()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skp,
							 LocalizedResources.GetString0632()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skq,
							 LocalizedResources.GetString0462()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skr,
							 LocalizedResources.GetString1232()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.sks,
							 LocalizedResources.GetString0382()
						 });
		mapTable.Rows.Add(new System.Object[]
						 {
							 "",
							 AppConfig.Settings.sed.skt,
							 LocalizedResources.GetString1472()
						 });

		// MCODE is filled by row position, so GroupMap needs at least 12 rows, and its row order
		// must match the order of the sed fields added above.
		for (int rowIndex = 0;rowIndex < mapTable.Rows.Count;rowIndex++)
			 {
			mapTable.Rows[rowIndex]["MCODE"] = DirectoryQuery.GroupMap[rowIndex, 0];
		}

		// Binding through DataSet and DataMember lets searchButton_Click cast DataSource back to
		// DataSet to read the mapping rows.
		mappingGrid.DataSource = mapSet;
		mappingGrid.DataMember = ((DataSet) mappingGrid.DataSource).Tables[0].TableName;
	}

	/// <summary>
	/// Writes the boxes and the mapping grid back into AppConfig.Settings; FormClosed saves
	/// AppConfig afterwards.
	/// </summary>
	private void SaveSettings()
	{
		AppConfig.Settings.seb.sjn = hostTextBox.Text;
		// The port box holds a decimal, so it is converted to int for storage.
		AppConfig.Settings.seb.sjo = System.Convert.ToInt32(portUpDown.Value);
		AppConfig.Settings.seb.sjp = userNameTextBox.Text;
		AppConfig.Settings.seb.sjq = CryptoHelper.EncryptWithDefaults(passwordTextBox.Text);
		AppConfig.Settings.seb.sjy = basePathTextBox.Text;
		AppConfig.Settings.seb.sjz = extraSettingTextBox.Text;
		// Row handles 0 to 11 are read in the same field order as LoadSettings added them; sorting
		// is turned off in mappingView, so each handle still matches its table row.
		AppConfig.Settings.sed.skg = GridHelper.GetCellTextByName(mappingView, 0, "ENAME");
		AppConfig.Settings.sed.skj = GridHelper.GetCellTextByName(mappingView, 1, "ENAME");
		AppConfig.Settings.sed.skh = GridHelper.GetCellTextByName(mappingView, 2, "ENAME");
		AppConfig.Settings.sed.ski = GridHelper.GetCellTextByName(mappingView, 3, "ENAME");
		AppConfig.Settings.sed.skl = GridHelper.GetCellTextByName(mappingView, 4, "ENAME");
		AppConfig.Settings.sed.skm = GridHelper.GetCellTextByName(mappingView, 5, "ENAME");
		AppConfig.Settings.sed.skk = GridHelper.GetCellTextByName(mappingView, 6, "ENAME");
		AppConfig.Settings.sed.skp = GridHelper.GetCellTextByName(mappingView, 7, "ENAME");
		AppConfig.Settings.sed.skq = GridHelper.GetCellTextByName(mappingView, 8, "ENAME");
		AppConfig.Settings.sed.skr = GridHelper.GetCellTextByName(mappingView, 9, "ENAME");
		AppConfig.Settings.sed.sks = GridHelper.GetCellTextByName(mappingView, 10, "ENAME");
		AppConfig.Settings.sed.skt = GridHelper.GetCellTextByName(mappingView, 11, "ENAME");
	}

	/// <summary>
	/// Reloads the browse grid with the unfiltered profile list; RecordEditForm5 calls it through
	/// the handler registered at Load.
	/// </summary>
	private void RefreshGrid()
	{
		browseGrid.DataSource = DataAccess.FillDataSet(ProfileStore2.BuildFilterClause(-1, string.Empty), "BKT_POLICY_TYPE");
		browseGrid.DataMember = ((DataSet) browseGrid.DataSource).Tables[0].TableName;
	}

	/// <summary>
	/// Swaps the stored central bank date value for the text from DataAccess.GetLocalizedLabel;
	/// because that column sorts by DisplayText, sorting follows the swapped text.
	/// </summary>
	private void browseView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		 {
			 if (e.Column == this.colCentralBankDate && e.Value != null)
				 {
			 e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());
			 }
	}

	/// <summary>
	/// Clears the working profile so a new record starts blank, and always allows adding.
	/// </summary>
	private bool CanAdd()
	{
		ProfileStore2.ResetProfile(out profile);
		return true;
	}

	/// <summary>
	/// Loads the focused row's profile and copies each field into its box, with numbers converted
	/// to text.
	/// </summary>
	private void EditRecord()
	{
		ProfileStore2.ResetProfile(out profile);
		profile = ProfileStore2.LoadProfile(GetFocusedRowId());
		idTextBox.Text = profile.Id.ToString();
		addressTextBox.Text = profile.Address;
		cityTextBox.Text = profile.City;
		regionTextBox.Text = profile.Region;
		postalCodeTextBox.Text = profile.PostalCode;
		phoneTextBox.Text = profile.Phone;
		faxTextBox.Text = profile.Fax;
		mobileTextBox.Text = profile.Mobile;
		taxCodeTextBox.Text = profile.TaxCode;
		zoneTextBox.Text = profile.Zone;
		ageTextBox.Text = profile.Age.ToString();
		genderTextBox.Text = profile.Gender;
		emailTextBox.Text = profile.Email;
		remarksTextBox.Text = profile.Remarks;
		notesTextBox.Text = profile.Notes;
		// With several rows selected, only the notes group stays enabled, matching SaveRecord,
		// which copies only Remarks and Notes onto each selected row.
		identityGroup.Enabled = !MultiRowEdit;
		detailsGroup.Enabled = !MultiRowEdit;
	}

	/// <summary>
	/// Deletes the focused row and passes on ProfileStore2's success flag.
	/// </summary>
	private bool DeleteRecord()
	{
		return ProfileStore2.DeleteProfile(GetFocusedRowId());
	}

	/// <summary>
	/// Copies the boxes into the working profile, refuses the save when RecordOutcome reports a
	/// value other than -1, then inserts or updates according to the current mode.
	/// </summary>
	private bool SaveRecord()
	{
		// Every record saved from this page gets this fixed Code text; ImportRows writes a
		// different fixed Code.
		profile.Code = "مسئول بیمه مرکزی";
		profile.Address = addressTextBox.Text.Trim();
		profile.City = cityTextBox.Text.Trim();
		profile.Region = regionTextBox.Text.Trim();
		profile.PostalCode = postalCodeTextBox.Text.Trim();
		profile.Phone = phoneTextBox.Text.Trim();
		profile.Fax = faxTextBox.Text.Trim();
		profile.Mobile = mobileTextBox.Text.Trim();
		profile.TaxCode = taxCodeTextBox.Text.Trim();
		profile.Zone = zoneTextBox.Text.Trim();
		// The age text goes through TextFormatter.ify with -1 as its second argument; ImportRows
		// handles ERTEBATI_SYSTEM_NO the same way.
		profile.Age = TextFormatter.ify(ageTextBox.Text.Trim(), -1);
		profile.Gender = genderTextBox.Text.Trim();
		profile.Email = emailTextBox.Text.Trim();
		profile.Remarks = remarksTextBox.Text.Trim();
		profile.Notes = notesTextBox.Text.Trim();
		// Any result other than -1 stops the save: BuildQueryText runs with the address and false
		// is returned, so the base form treats the save as refused.
		if (ProfileStore2.RecordOutcome(GetCurrentMode(), profile.Id, profile.Address) != -1)
		{
			ProfileStore2.BuildQueryText(0, profile.Address);
			return false;
		}
		// Mode xsp inserts and takes the new id from InitializeProfile; mode xsq updates one
		// record or every selected row.
		if (GetCurrentMode() == DataAccess.EditMode.xsp)
			profile.Id = ProfileStore2.InitializeProfile(profile);
		else if (GetCurrentMode() == DataAccess.EditMode.xsq)
			{
			if (this.MultiRowEdit)
				 {
				// Walks every row handle of the browse view and acts only on selected rows.
				for (int rowHandle = 0;rowHandle < this.browseView.RowCount;rowHandle++)
					if (this.browseView.IsRowSelected(rowHandle))
						 {
						// Each selected row is reloaded from its ID, so only Code, Remarks and
						// Notes change and the other stored fields keep their values.
						int rowId = GridHelper.GetCellInt(this.browseView, rowHandle, this.colId);
						ProfileStore2.ProfileData selected = ProfileStore2.LoadProfile(rowId);
						selected.Code = "مسئول بیمه مرکزی";
						selected.Remarks = this.remarksTextBox.Text.Trim();
						selected.Notes = this.notesTextBox.Text.Trim();
						ProfileStore2.UpdateProfile(selected);
					}
			}
			else
				 {
				ProfileStore2.UpdateProfile(profile);
			}
		}

		// The base form gets the saved id as its current row; then the working id is reset to -1
		// until EditRecord loads another record.
		SetCurrentRowId(profile.Id);
		profile.Id = -1;
		return true;
	}

	/// <summary>
	/// Progress callback from DirectoryQuery: it updates the bar, shows the results gathered so far
	/// and passes the cancel flag back through the ref parameter.
	/// </summary>
	private void OnSearchProgress(int current, int total, System.Data.DataTable results, ref bool cancel)
		 {
		importProgressBar.Maximum = total;
		importProgressBar.Value = current;
		directoryToolStrip.Update();
		// The grid is given the DataTable itself, which is what ImportRows casts DataSource back
		// to.
		directoryGrid.DataSource = results;
		directoryGrid.Update();
		cancel = cancelRequested;
		// The search runs on the UI thread, so DoEvents is what lets a click on the stop button,
		// or the form closing, set cancelRequested between reports.
		System.Windows.Forms.Application.DoEvents();
	}

	/// <summary>
	/// Runs a group search with the connection values from the settings page, blocking the UI apart
	/// from the DoEvents pumping in OnSearchProgress.
	/// </summary>
	private void searchButton_Click(object sender, System.EventArgs e)
		 {
		cancelRequested = false;
		// The import toolbar, the search button and OK are locked while the search runs; the same
		// controls are unlocked again after SearchAll returns.
		importToolStrip.Enabled = false;
		searchButton.Enabled = false;
		stopButton.Enabled = true;
		okButton.Enabled = false;
		importProgressBar.Value = 0;
		importProgressBar.Maximum = 100;
		importProgressBar.Step = 1;
		DirectoryQuery query = new DirectoryQuery(DirectoryQuery.SearchKind.Group);
		query.SetHost(hostTextBox.Text.Trim());
		query.SetPort((int) portUpDown.Value);
		query.SetBasePath(basePathTextBox.Text.Trim());
		query.SetUserName(userNameTextBox.Text.Trim());
		query.SetPassword(passwordTextBox.Text.Trim());
		query.SetMatchFirst(true);
		query.SetProgressCallback(new DirectoryQuery.ProgressHandler(this.OnSearchProgress));
		// Each mapping row passes its MCODE and user-edited ENAME to the query, so edits in the
		// settings grid take effect on the next search before they are saved.
		System.Data.DataTable mapTable = ((DataSet) mappingGrid.DataSource).Tables[0];
		foreach (System.Data.DataRow mapRow in mapTable.Rows)
			query.SetColumnMap(mapRow["MCODE"].ToString(), mapRow["ENAME"].ToString());
		string error = string.Empty;

		// On failure the localized message has its "???" placeholder filled with host, a fixed
		// joining word and base path, then gets the error text appended on a new line.
		if (!query.SearchAll(out error))
			 {
			string message = LocalizedResources.LoadText107();
			message = message.Replace("???", query.GetHost() + " به " + query.GetBasePath());
			message = message + System.Environment.NewLine + error;
			Logger.nkz(message);
		}

		importToolStrip.Enabled = true;
		searchButton.Enabled = true;
		stopButton.Enabled = false;
		okButton.Enabled = true;
		GridHelper.FocusFirstRow(this.directoryView);
	}

	/// <summary>
	/// Reads a delimited text file into an untyped table shaped like fileView, one row per line
	/// that has the right number of fields.
	/// </summary>
	private void openFileButton_Click(object sender, System.EventArgs e)
		 {
		fileToolStrip.Enabled = false;
		System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
		dialog.Title = LocalizedResources.LoadText171();
		dialog.FileName = "Book1.xls";
		dialog.Filter = "Excel (*.xls)|*.xls";

		if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			 {
			// The dialog filter names .xls files, but the file is read as text lines and split on
			// a separator.
			System.Collections.Specialized.StringCollection lines = FileHelper.ReadFileLinesCollection(dialog.FileName);
			// The separator is detected from the lines, not taken from the combo box; the combo
			// box only shows it.
			string separator = FileHelper.GetListSeparator(lines);
			// When no separator is found, a fixed fallback string is used, and only its first
			// character splits the lines.
			if (separator == string.Empty)
				separator = "خط";
			separatorComboBox.ComboBox.Text = separator;
			// An empty file leaves the grid as it was and re-enables the toolbar.
			if (lines.Count == 0)
			{
				fileToolStrip.Enabled = true;
				return;
			}
			System.Data.DataTable importTable = new System.Data.DataTable("BKT_POLICY_TYPE");

			// One string column for each grid column, in grid order, so the field order in the
			// file must follow fileView's column order.
			for (int columnIndex = 0;columnIndex < fileView.Columns.Count;columnIndex++)
				importTable.Columns.Add(fileView.Columns[columnIndex].FieldName, typeof(String));
			// Column 0 backs the image column, which ImportRows fills with a status picture.
			importTable.Columns[0].DataType = typeof(System.Drawing.Image);
			System.Data.DataSet importSet = new System.Data.DataSet();
			importSet.Tables.Add(importTable);
			// The DataSet binding is then replaced by the table itself, because ImportRows casts
			// fileGrid.DataSource to DataTable.
			fileGrid.DataSource = importSet;
			fileGrid.DataMember = ((DataSet) fileGrid.DataSource).Tables[0].TableName;
			fileGrid.DataSource = importTable;
			int lineNumber = 0;
			foreach (string line in lines)
				 {
				// Counted before blank lines are skipped, so the number reported in the warning is
				// the line's real position in the file.
				lineNumber++;
				if (line.Trim() == string.Empty)
					continue;
				// Putting a separator in front makes the first split value empty, lining it up
				// with the image column. With a comma separator, "A,B" becomes ",A,B" and splits
				// into ["", "A", "B"].
				string prefixedLine = separator[0] + line;
				string[] values = prefixedLine.Split(separator[0]);
				// fileView has 15 columns, so a line must hold exactly 14 fields. On a mismatch,
				// Yes skips the line and No stops reading the rest of the file.
				if (values.Length != fileView.Columns.Count)
					 {
					string message = LocalizedResources.GetString0732();
					message = message.Replace("???", lineNumber.ToString());
					message = message.Replace("?2?", fileView.Columns.Count.ToString());
					message = message.Replace("?3?", values.Length.ToString());
					if (Logger.nkz(message, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
						break;
					continue;
				}

				for (int valueIndex = 0;valueIndex < values.Length;valueIndex++)
					values[valueIndex] = values[valueIndex].Trim();
				// Null is stored as DBNull in the Image-typed column, where the empty string from
				// the prefix could not be stored.
				values[0] = null;
				importTable.Rows.Add(values);
			}

			GridHelper.FocusFirstRow(this.fileView);
		}

		fileToolStrip.Enabled = true;
	}

	/// <summary>
	/// Sets only the flag; OnSearchProgress passes it to the running search at its next report.
	/// </summary>
	private void stopButton_Click(object sender, System.EventArgs e)
		 {
		cancelRequested = true;
	}

	/// <summary>
	/// Deletes the selected rows from whichever import grid's tab is selected, so ImportRows will
	/// not see them.
	/// </summary>
	private void deleteRowsButton_Click(object sender, System.EventArgs e)
		 {
		DevExpress.XtraGrid.Views.Grid.GridView view = null;
		if (importTabs.SelectedTabPage == directoryResultPage)
			view = directoryView;
		else if (importTabs.SelectedTabPage == fileImportPage)
			view = fileView;
		if (view != null)
			view.DeleteSelectedRows();
	}

	/// <summary>
	/// The button uses CheckOnClick, so Checked already holds the new state here;
	/// GridHelper.SetEditable gets that state for the current import grid.
	/// </summary>
	private void multiSelectButton_Click(object sender, System.EventArgs e)
		 {
		DevExpress.XtraGrid.Views.Grid.GridView view = null;
		if (importTabs.SelectedTabPage == directoryResultPage)
			view = directoryView;
		else if (importTabs.SelectedTabPage == fileImportPage)
			view = fileView;
		if (view != null)
			GridHelper.SetEditable(view, multiSelectButton.Checked);
	}

	/// <summary>
	/// Imports from the grid of the selected inner tab; the GridSource value tells ImportRows which
	/// grid's table to read.
	/// </summary>
	private void saveImportButton_Click(object sender, System.EventArgs e)
		 {
		Cursor = System.Windows.Forms.Cursors.WaitCursor;
		if (importTabs.SelectedTabPage == directoryResultPage)
			this.ImportRows(DataAccess.GridSource.bwy);
		else if (importTabs.SelectedTabPage == fileImportPage)
			this.ImportRows(DataAccess.GridSource.bwx);
		Cursor = System.Windows.Forms.Cursors.Default;
	}

	/// <summary>
	/// ImportRows reads overwriteButton.Checked directly, and CheckOnClick toggles it without this
	/// handler.
	/// </summary>
	private void overwriteButton_Click(object sender, System.EventArgs e)
		 {
	}

	/// <summary>
	/// Writes each row of the chosen import table as a profile and records the outcome in the row's
	/// image column. It returns false only for an unknown source and true otherwise, including for
	/// an empty table.
	/// </summary>
	private bool ImportRows(DataAccess.GridSource source)
	{
		ProfileStore2.ProfileData record;
		DataTable table = null;
		if (source == DataAccess.GridSource.bwx)
			table = (DataTable) fileGrid.DataSource;
		else if (source == DataAccess.GridSource.bwy)
			table = (DataTable) directoryGrid.DataSource;
		else
			return false;
		// A null table means the grid was never filled, for example when no file has been opened.
		if (table == null || table.Rows.Count == 0)
			return true;
		importProgressBar.Value = 0;
		importProgressBar.Maximum = table.Rows.Count;
		importProgressBar.Step = 1;

		for (int rowIndex = 0;rowIndex < table.Rows.Count;rowIndex++)
			 {
			importProgressBar.PerformStep();
			// Each row starts from a reset record with id -1, so no values carry over from the
			// previous row.
			ProfileStore2.ResetProfile(out record);
			System.Data.DataRow row = table.Rows[rowIndex];
			record.Id = -1;
			record.Code = "کنترلر";
			// The policy number becomes Address, the key that RecordOutcome checks for an existing
			// record below.
			record.Address = row["POLICY_NO"].ToString();
			record.PostalCode = row["CENTRAL_BANK_CODE"].ToString();
			record.City = row["COMPANY_CODE"].ToString();
			record.Region = row["CONDITIONS_TYPE"].ToString();
			record.Fax = row["COMPANY_NAME"].ToString();
			record.Mobile = row["ISSUE_DATE"].ToString();
			record.Phone = row["ORGHANI_DOCNO"].ToString();
			// Only the file grid defines ORGHANI_DATE and SANEIE_POLICY columns; directoryView has
			// neither.
			if (source == DataAccess.GridSource.bwx)
				 {
				record.TaxCode = row["ORGHANI_DATE"].ToString();
				record.Zone = row["SANEIE_POLICY"].ToString();
			}

			record.Age = TextFormatter.ify(row["ERTEBATI_SYSTEM_NO"].ToString(), -1);
			record.Gender = row["AFZODEH"].ToString();
			record.Email = row["END_POLICY_DATE"].ToString();
			record.Status = "";
			record.Remarks = row["INSERT_WEBLOG_ID"].ToString();
			record.Notes = row["INSERT_ETEBARI_ID"].ToString();
			System.Drawing.Image statusImage = null;
			// RecordOutcome is asked as if inserting; -1 sends the row to InitializeProfile, and
			// any other value is taken as the record's id.
			record.Id = ProfileStore2.RecordOutcome(DataAccess.EditMode.xsp, -1, record.Address);

			if (record.Id == -1)
				 {
				record.Id = ProfileStore2.InitializeProfile(record);
				// A new id other than -1 means the insert succeeded and gets the success bitmap; a
				// failure gets the image also used on the stop button.
				if (record.Id != -1)
					statusImage = LocalizedResources.GetBitmap042();
				else
					statusImage = LocalizedResources.LoadImage237();
			}
			else if (overwriteButton.Checked)
				 {
				// An existing record is updated only when overwrite is checked; otherwise
				// statusImage stays null and the row's image cell is cleared.
				if (ProfileStore2.UpdateProfile(record))
					statusImage = LocalizedResources.GetBitmap042();
				else
					statusImage = LocalizedResources.LoadImage237();
			}

			row["IMAGE_Obj"] = statusImage;
			// The grid is repainted after each row so the status pictures appear while the import
			// runs.
			fileGrid.Update();
		}

		return true;
	}

	/// <summary>
	/// The cleaned host only reaches AppConfig when SaveSettings runs at form close.
	/// </summary>
	private void formatHostButton_Click(object sender, System.EventArgs e)
		 {
		// Rewrites the host text in place through TextTool.RemoveInvalidChars.
		hostTextBox.Text = TextTool.RemoveInvalidChars(hostTextBox.Text);
	}

	/// <summary>
	/// Page layout modes that ImportEditorForm_Load switches on; the last four names are aliases.
	/// </summary>
	public enum PageMode
	{
		Standard,
		DirectoryImport,
		FileImport,
		Settings,
		/// <summary>
		/// Aliases share values with the first four members, so Load handles Single exactly like
		/// Standard, and likewise for the others.
		/// </summary>
		Single = Standard,
		Batch = DirectoryImport,
		Merge = FileImport,
		Update = Settings,
	}
}
