/*
 * Imports a batch of files into the database through a form whose background thread reads each
 * file, parses it as an IniFile and writes its contents in one database transaction per file,
 * while a grid shows one result row per file. ImportFiles locks the toolbar, starts ReadFiles on
 * readerThread and pumps Application.DoEvents until that thread stops. ReadFiles fetches or opens
 * each file, calls ImportFile, archives and deletes copies, and decides when to sync. ImportFile
 * runs a fixed chain of Save steps that share importContext and commits only if every step passes.
 * ImportProgress snapshots travel through progressReporter to ReportProgress, which moves them
 * onto the UI thread, and the stop button's stopRequested flag is polled between files, steps and
 * entry lines.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


public sealed class ImportForm : ButtonDialog
{
	private IContainer components;
	private ToolStrip mainToolStrip;
	private ToolStripButton loadSelectionButton;
	private GridControl gridControl;
	private GridView gridView;
	private GridColumn codeColumn;
	private GridColumn subtitleColumn;
	private GridColumn fileNameColumn;
	private GridColumn fileSizeColumn;
	private GridColumn statusColumn;
	private GridColumn messageColumn;
	private GridColumn noteColumn;
	private GridColumn numberColumn;
	private GridColumn titleColumn;
	private GridColumn dateColumn;
	private ToolStripButton floppyButton;
	private ToolStripButton otherDriveButton;
	private ToolStripButton stopButton;
	private ToolStripButton exportButton;
	private ToolStripSeparator separator1;
	private ToolStripSeparator separator2;
	private ToolStripButton refreshDrivesButton;
	private GridColumn importedColumn;
	private RepositoryItemCheckEdit importedCheckEdit;
	private GridColumn indexColumn;
	private DevExpress.XtraEditors.GroupControl syncGroup;
	private RadioButton syncPeriodicRadioButton;
	private RadioButton syncAtEndRadioButton;
	private RadioButton syncNeverRadioButton;
	private CheckBox keepArchiveCheckBox;
	private DevExpress.XtraEditors.GroupControl progressGroup;
	private Label totalFilesLabel;
	private Label totalFilesCaptionLabel;
	private Label completedCaptionLabel;
	private Label completedFilesLabel;
	private ProgressBar progressBar;
	private Label failedFilesLabel;
	private Label failedCaptionLabel;
	private Panel mainPanel;
	private GridColumn countsColumn;
	private Label statusLabel;
	private ToolStrip filterToolStrip;
	private ToolStripButton showAllButton;
	private ToolStripButton showImportedButton;
	private ToolStripButton showFailedButton;
	private CheckBox loggingCheckBox;
	private Panel gridPanel;
	private Label syncLabel;
	private ToolStripButton folderButton;
	/// <summary>
	/// Set to true on the UI thread by stopButton_Click and read on the reader thread by ReadFiles,
	/// ImportFile and ImportFileEntries. It goes back to false only at the end of ImportFiles,
	/// after the reader thread has stopped, so a stop request cancels only the run in progress.
	/// </summary>
	private bool stopRequested;
	/// <summary>
	/// Per-file working state. SaveFileRecord and SavePageRecord fill it first, and every later
	/// step reads the ids they produced. ImportFile passes this field by ref to some steps and as a
	/// copy to others. SaveReports and SaveComments also read the field directly, so during a step
	/// the field and the parameter hold the same values.
	/// </summary>
	private ImportForm.ImportContext importContext;
	/// <summary>
	/// Non-null while a run is in progress. ImportForm_FormClosing refuses to close the form while
	/// this thread is alive, and ImportFiles sets it back to null once the thread has stopped.
	/// </summary>
	private Thread readerThread;
	/// <summary>
	/// Created on the first run and kept for the life of the form. ShowSync shows it only while a
	/// sync runs, SelectFiles hides it when the user cancels, and FormClosing closes it.
	/// </summary>
	private SyncDialog syncDialog;
	/// <summary>
	/// Bound to ReportProgress in ImportForm_Load. Reader-thread code calls it directly;
	/// ReportProgress then marshals the update onto the UI thread. No import can report progress
	/// before Load has run.
	/// </summary>
	private ImportForm.ProgressReporter progressReporter;
	/// <summary>
	/// True only for forms created by ImportSelection. ReadFiles passes the negation of this value
	/// into session.crn, so a button-started run and an ImportSelection run pass opposite flags.
	/// </summary>
	private bool importActive;
	/// <summary>
	/// Data source of the grid. Its columns are added in ImportForm_Load, ImportFiles clears it at
	/// the start of each run, and AddRow inserts or replaces one row per file index.
	/// </summary>
	private DataTable resultTable = new DataTable();


	#region " Initialize "

	/// <summary>
	/// SetImportActive(false) marks a form opened from the UI; ImportSelection switches the flag to
	/// true on its own instance after construction.
	/// </summary>
	public ImportForm()
	{
		InitializeComponent();

		SetImportActive( false );

		this.aet( this );
	}

	protected override void Dispose( bool disposing )
	{
		if ( disposing && components != null ) {
			components.Dispose();
		}

		base.Dispose( disposing );
	}

	/// <summary>
	/// Builds the controls. Texts, sizes and positions come from the form's resource file through
	/// ApplyResources, using names taken from StringTable. The grid is read-only, does not create
	/// columns by itself and is sorted by the index column in descending order, so the newest file
	/// is at the top. Rows are coloured in gridView_RowStyle and the number column is formatted in
	/// gridView_CustomColumnDisplayText. Periodic sync, keep-archive and show-all start out
	/// checked.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager( typeof( ImportForm ) );
		mainToolStrip = new ToolStrip();
		loadSelectionButton = new ToolStripButton();
		folderButton = new ToolStripButton();
		floppyButton = new ToolStripButton();
		otherDriveButton = new ToolStripButton();
		refreshDrivesButton = new ToolStripButton();
		separator1 = new ToolStripSeparator();
		stopButton = new ToolStripButton();
		separator2 = new ToolStripSeparator();
		exportButton = new ToolStripButton();
		gridControl = new GridControl();
		gridView = new GridView();
		indexColumn = new GridColumn();
		importedColumn = new GridColumn();
		importedCheckEdit = new RepositoryItemCheckEdit();
		fileNameColumn = new GridColumn();
		fileSizeColumn = new GridColumn();
		subtitleColumn = new GridColumn();
		messageColumn = new GridColumn();
		countsColumn = new GridColumn();
		dateColumn = new GridColumn();
		numberColumn = new GridColumn();
		statusColumn = new GridColumn();
		titleColumn = new GridColumn();
		codeColumn = new GridColumn();
		noteColumn = new GridColumn();
		syncGroup = new DevExpress.XtraEditors.GroupControl();
		syncPeriodicRadioButton = new RadioButton();
		syncAtEndRadioButton = new RadioButton();
		syncNeverRadioButton = new RadioButton();
		loggingCheckBox = new CheckBox();
		keepArchiveCheckBox = new CheckBox();
		progressGroup = new DevExpress.XtraEditors.GroupControl();
		statusLabel = new Label();
		progressBar = new ProgressBar();
		failedFilesLabel = new Label();
		completedFilesLabel = new Label();
		failedCaptionLabel = new Label();
		completedCaptionLabel = new Label();
		totalFilesLabel = new Label();
		totalFilesCaptionLabel = new Label();
		mainPanel = new Panel();
		gridPanel = new Panel();
		filterToolStrip = new ToolStrip();
		showAllButton = new ToolStripButton();
		showImportedButton = new ToolStripButton();
		showFailedButton = new ToolStripButton();
		syncLabel = new Label();
		mainToolStrip.SuspendLayout();
		( ( ISupportInitialize )gridControl ).BeginInit();
		( ( ISupportInitialize )gridView ).BeginInit();
		( ( ISupportInitialize )importedCheckEdit ).BeginInit();
		( ( ISupportInitialize )syncGroup ).BeginInit();
		syncGroup.SuspendLayout();
		( ( ISupportInitialize )progressGroup ).BeginInit();
		progressGroup.SuspendLayout();
		mainPanel.SuspendLayout();
		gridPanel.SuspendLayout();
		filterToolStrip.SuspendLayout();
		SuspendLayout();
		//
		// okButton
		//
		resources.ApplyResources( okButton, StringTable.nmb( -1733912195 ) );
		//
		// cancelButton
		//
		cancelButton.DialogResult = DialogResult.Cancel;
		resources.ApplyResources( cancelButton, StringTable.nmb( -1733912228 ) );
		//
		// helpButton
		//
		resources.ApplyResources( helpButton, StringTable.nmb( -1733912385 ) );
		//
		// mainToolStrip
		//
		mainToolStrip.Items.AddRange( new ToolStripItem[] {
			loadSelectionButton,
			folderButton,
			floppyButton,
			otherDriveButton,
			refreshDrivesButton,
			separator1,
			stopButton,
			separator2,
			exportButton } );
		resources.ApplyResources( mainToolStrip, StringTable.nmb( -1733922068 ) );
		mainToolStrip.Name = StringTable.nmb( -1733922068 );
		//
		// loadSelectionButton
		//
		loadSelectionButton.Image = ( Image )LocalizedResources.GetImage61();
		resources.ApplyResources( loadSelectionButton, StringTable.nmb( -1733887932 ) );
		loadSelectionButton.Name = StringTable.nmb( -1733887932 );
		loadSelectionButton.Click += new EventHandler( loadSelectionButton_Click );
		//
		// folderButton
		//
		folderButton.Image = ( Image )LocalizedResources.BitmapResource096();
		resources.ApplyResources( folderButton, StringTable.nmb( -1733887056 ) );
		folderButton.Name = StringTable.nmb( -1733887056 );
		folderButton.Click += new EventHandler( folderButton_Click );
		//
		// floppyButton
		//
		floppyButton.Image = ( Image )LocalizedResources.LoadImage211();
		resources.ApplyResources( floppyButton, StringTable.nmb( -1733886994 ) );
		floppyButton.Name = StringTable.nmb( -1733886994 );
		floppyButton.Click += new EventHandler( floppyButton_Click );
		//
		// otherDriveButton
		//
		otherDriveButton.Image = ( Image )LocalizedResources.GetImage64();
		resources.ApplyResources( otherDriveButton, StringTable.nmb( -1733887014 ) );
		otherDriveButton.Name = StringTable.nmb( -1733887014 );
		otherDriveButton.Click += new EventHandler( otherDriveButton_Click );
		//
		// refreshDrivesButton
		//
		refreshDrivesButton.Image = ( Image )LocalizedResources.LoadImage191();
		resources.ApplyResources( refreshDrivesButton, StringTable.nmb( -1733887181 ) );
		refreshDrivesButton.Name = StringTable.nmb( -1733887181 );
		refreshDrivesButton.Click += new EventHandler( refreshDrivesButton_Click );
		//
		// separator1
		//
		separator1.Name = StringTable.nmb( -1733887135 );
		resources.ApplyResources( separator1, StringTable.nmb( -1733887135 ) );
		//
		// stopButton
		//
		stopButton.Image = ( Image )LocalizedResources.LoadImage237();
		resources.ApplyResources( stopButton, StringTable.nmb( -1733887137 ) );
		stopButton.Name = StringTable.nmb( -1733887137 );
		stopButton.Click += new EventHandler( stopButton_Click );
		//
		// separator2
		//
		separator2.Name = StringTable.nmb( -1733887306 );
		resources.ApplyResources( separator2, StringTable.nmb( -1733887306 ) );
		//
		// exportButton
		//
		exportButton.Image = ( Image )LocalizedResources.LoadImage213();
		resources.ApplyResources( exportButton, StringTable.nmb( -1733887252 ) );
		exportButton.Name = StringTable.nmb( -1733887252 );
		exportButton.Click += new EventHandler( exportButton_Click );
		//
		// gridControl
		//
		resources.ApplyResources( gridControl, StringTable.nmb( -1733883722 ) );
		gridControl.MainView = gridView;
		gridControl.Name = StringTable.nmb( -1733883722 );
		gridControl.RepositoryItems.AddRange( new RepositoryItem[] {
			importedCheckEdit } );
		gridControl.ViewCollection.AddRange( new BaseView[] {
			gridView } );
		//
		// gridView
		//
		gridView.Appearance.FocusedCell.Options.UseBackColor = true;
		gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		gridView.Appearance.FocusedCell.Options.UseFont = true;
		gridView.Appearance.FocusedCell.Options.UseForeColor = true;
		gridView.Appearance.FocusedCell.Options.UseImage = true;
		gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		gridView.Columns.AddRange( new GridColumn[] {
			indexColumn,
			importedColumn,
			fileNameColumn,
			fileSizeColumn,
			subtitleColumn,
			messageColumn,
			countsColumn,
			dateColumn,
			numberColumn,
			statusColumn,
			titleColumn,
			codeColumn,
			noteColumn } );
		gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		gridView.GridControl = gridControl;
		gridView.Name = StringTable.nmb( -1733883756 );
		gridView.OptionsBehavior.AutoPopulateColumns = false;
		gridView.OptionsBehavior.Editable = false;
		gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		gridView.OptionsLayout.Columns.StoreAppearance = true;
		gridView.OptionsView.ColumnAutoWidth = false;
		gridView.OptionsView.EnableAppearanceEvenRow = true;
		gridView.OptionsView.EnableAppearanceOddRow = true;
		gridView.OptionsView.ShowGroupPanel = false;
		gridView.RowSeparatorHeight = 3;
		gridView.SortInfo.AddRange( new GridColumnSortInfo[] {
			new GridColumnSortInfo( indexColumn, DevExpress.Data.ColumnSortOrder.Descending ) } );
		gridView.RowStyle += new RowStyleEventHandler( gridView_RowStyle );
		gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler( gridView_CustomColumnDisplayText );
		//
		// indexColumn
		//
		resources.ApplyResources( indexColumn, StringTable.nmb( -1733883657 ) );
		indexColumn.FieldName = StringTable.nmb( -1733906529 );
		indexColumn.Name = StringTable.nmb( -1733883657 );
		indexColumn.OptionsColumn.AllowEdit = false;
		indexColumn.OptionsColumn.AllowFocus = false;
		indexColumn.OptionsColumn.ReadOnly = true;
		//
		// importedColumn
		//
		resources.ApplyResources( importedColumn, StringTable.nmb( -1733883696 ) );
		importedColumn.ColumnEdit = importedCheckEdit;
		importedColumn.FieldName = StringTable.nmb( -1733906451 );
		importedColumn.Name = StringTable.nmb( -1733883696 );
		importedColumn.OptionsColumn.AllowEdit = false;
		importedColumn.OptionsColumn.AllowFocus = false;
		importedColumn.OptionsColumn.ReadOnly = true;
		//
		// importedCheckEdit
		//
		resources.ApplyResources( importedCheckEdit, StringTable.nmb( -1733888596 ) );
		importedCheckEdit.Name = StringTable.nmb( -1733888596 );
		//
		// fileNameColumn
		//
		resources.ApplyResources( fileNameColumn, StringTable.nmb( -1733883854 ) );
		fileNameColumn.FieldName = StringTable.nmb( -1733906448 );
		fileNameColumn.Name = StringTable.nmb( -1733883854 );
		fileNameColumn.OptionsColumn.AllowEdit = false;
		fileNameColumn.OptionsColumn.AllowFocus = false;
		fileNameColumn.OptionsColumn.ReadOnly = true;
		//
		// fileSizeColumn
		//
		resources.ApplyResources( fileSizeColumn, StringTable.nmb( -1733883880 ) );
		fileSizeColumn.DisplayFormat.FormatString = StringTable.nmb( -1733888551 );
		fileSizeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		fileSizeColumn.FieldName = StringTable.nmb( -1733906493 );
		fileSizeColumn.Name = StringTable.nmb( -1733883880 );
		fileSizeColumn.OptionsColumn.AllowEdit = false;
		fileSizeColumn.OptionsColumn.AllowFocus = false;
		fileSizeColumn.OptionsColumn.ReadOnly = true;
		//
		// subtitleColumn
		//
		resources.ApplyResources( subtitleColumn, StringTable.nmb( -1733883802 ) );
		subtitleColumn.FieldName = StringTable.nmb( -1733906478 );
		subtitleColumn.Name = StringTable.nmb( -1733883802 );
		subtitleColumn.OptionsColumn.AllowEdit = false;
		subtitleColumn.OptionsColumn.AllowFocus = false;
		subtitleColumn.OptionsColumn.ReadOnly = true;
		//
		// messageColumn
		//
		resources.ApplyResources( messageColumn, StringTable.nmb( -1733883840 ) );
		messageColumn.FieldName = StringTable.nmb( -1733906577 );
		messageColumn.Name = StringTable.nmb( -1733883840 );
		messageColumn.OptionsColumn.AllowEdit = false;
		messageColumn.OptionsColumn.AllowFocus = false;
		messageColumn.OptionsColumn.ReadOnly = true;
		//
		// countsColumn
		//
		resources.ApplyResources( countsColumn, StringTable.nmb( -1733882973 ) );
		countsColumn.FieldName = StringTable.nmb( -1733906781 );
		countsColumn.Name = StringTable.nmb( -1733882973 );
		countsColumn.OptionsColumn.AllowEdit = false;
		countsColumn.OptionsColumn.AllowFocus = false;
		countsColumn.OptionsColumn.ReadOnly = true;
		//
		// dateColumn
		//
		resources.ApplyResources( dateColumn, StringTable.nmb( -1733882984 ) );
		dateColumn.FieldName = StringTable.nmb( -1733906655 );
		dateColumn.Name = StringTable.nmb( -1733882984 );
		dateColumn.OptionsColumn.AllowEdit = false;
		dateColumn.OptionsColumn.AllowFocus = false;
		dateColumn.OptionsColumn.ReadOnly = true;
		//
		// numberColumn
		//
		resources.ApplyResources( numberColumn, StringTable.nmb( -1733882908 ) );
		numberColumn.FieldName = StringTable.nmb( -1733882941 );
		numberColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		numberColumn.Name = StringTable.nmb( -1733882908 );
		numberColumn.OptionsColumn.AllowEdit = false;
		numberColumn.OptionsColumn.AllowFocus = false;
		numberColumn.OptionsColumn.ReadOnly = true;
		//
		// statusColumn
		//
		resources.ApplyResources( statusColumn, StringTable.nmb( -1733882925 ) );
		statusColumn.FieldName = StringTable.nmb( -1733906661 );
		statusColumn.Name = StringTable.nmb( -1733882925 );
		statusColumn.OptionsColumn.AllowEdit = false;
		statusColumn.OptionsColumn.AllowFocus = false;
		statusColumn.OptionsColumn.ReadOnly = true;
		//
		// titleColumn
		//
		resources.ApplyResources( titleColumn, StringTable.nmb( -1733883086 ) );
		titleColumn.FieldName = StringTable.nmb( -1733906573 );
		titleColumn.Name = StringTable.nmb( -1733883086 );
		titleColumn.OptionsColumn.AllowEdit = false;
		titleColumn.OptionsColumn.AllowFocus = false;
		titleColumn.OptionsColumn.ReadOnly = true;
		//
		// codeColumn
		//
		resources.ApplyResources( codeColumn, StringTable.nmb( -1733883106 ) );
		codeColumn.FieldName = StringTable.nmb( -1733906624 );
		codeColumn.Name = StringTable.nmb( -1733883106 );
		codeColumn.OptionsColumn.AllowEdit = false;
		codeColumn.OptionsColumn.AllowFocus = false;
		codeColumn.OptionsColumn.ReadOnly = true;
		//
		// noteColumn
		//
		resources.ApplyResources( noteColumn, StringTable.nmb( -1733883036 ) );
		noteColumn.FieldName = StringTable.nmb( -1733906605 );
		noteColumn.Name = StringTable.nmb( -1733883036 );
		noteColumn.OptionsColumn.AllowEdit = false;
		noteColumn.OptionsColumn.AllowFocus = false;
		noteColumn.OptionsColumn.ReadOnly = true;
		//
		// syncGroup
		//
		syncGroup.AppearanceCaption.Font = ( Font )resources.GetObject( StringTable.nmb( -1733883069 ) );
		syncGroup.AppearanceCaption.Options.UseFont = true;
		syncGroup.Controls.Add( syncPeriodicRadioButton );
		syncGroup.Controls.Add( syncAtEndRadioButton );
		syncGroup.Controls.Add( syncNeverRadioButton );
		syncGroup.Controls.Add( loggingCheckBox );
		syncGroup.Controls.Add( keepArchiveCheckBox );
		resources.ApplyResources( syncGroup, StringTable.nmb( -1733883263 ) );
		syncGroup.Name = StringTable.nmb( -1733883263 );
		//
		// syncPeriodicRadioButton
		//
		resources.ApplyResources( syncPeriodicRadioButton, StringTable.nmb( -1733883140 ) );
		syncPeriodicRadioButton.Checked = true;
		syncPeriodicRadioButton.Name = StringTable.nmb( -1733883140 );
		syncPeriodicRadioButton.TabStop = true;
		syncPeriodicRadioButton.UseVisualStyleBackColor = true;
		//
		// syncAtEndRadioButton
		//
		resources.ApplyResources( syncAtEndRadioButton, StringTable.nmb( -1733883354 ) );
		syncAtEndRadioButton.Name = StringTable.nmb( -1733883354 );
		syncAtEndRadioButton.UseVisualStyleBackColor = true;
		//
		// syncNeverRadioButton
		//
		resources.ApplyResources( syncNeverRadioButton, StringTable.nmb( -1733883288 ) );
		syncNeverRadioButton.Name = StringTable.nmb( -1733883288 );
		syncNeverRadioButton.UseVisualStyleBackColor = true;
		//
		// loggingCheckBox
		//
		resources.ApplyResources( loggingCheckBox, StringTable.nmb( -1733874565 ) );
		loggingCheckBox.Name = StringTable.nmb( -1733874565 );
		loggingCheckBox.UseVisualStyleBackColor = true;
		//
		// keepArchiveCheckBox
		//
		resources.ApplyResources( keepArchiveCheckBox, StringTable.nmb( -1733883321 ) );
		keepArchiveCheckBox.Checked = true;
		keepArchiveCheckBox.CheckState = CheckState.Checked;
		keepArchiveCheckBox.Name = StringTable.nmb( -1733883321 );
		keepArchiveCheckBox.UseVisualStyleBackColor = true;
		//
		// progressGroup
		//
		progressGroup.AppearanceCaption.Font = ( Font )resources.GetObject( StringTable.nmb( -1733887503 ) );
		progressGroup.AppearanceCaption.Options.UseFont = true;
		progressGroup.Controls.Add( statusLabel );
		progressGroup.Controls.Add( progressBar );
		progressGroup.Controls.Add( failedFilesLabel );
		progressGroup.Controls.Add( completedFilesLabel );
		progressGroup.Controls.Add( failedCaptionLabel );
		progressGroup.Controls.Add( completedCaptionLabel );
		progressGroup.Controls.Add( totalFilesLabel );
		progressGroup.Controls.Add( totalFilesCaptionLabel );
		resources.ApplyResources( progressGroup, StringTable.nmb( -1733887683 ) );
		progressGroup.Name = StringTable.nmb( -1733887683 );
		//
		// statusLabel
		//
		resources.ApplyResources( statusLabel, StringTable.nmb( -1733887722 ) );
		statusLabel.ForeColor = Color.Red;
		statusLabel.Name = StringTable.nmb( -1733887722 );
		//
		// progressBar
		//
		resources.ApplyResources( progressBar, StringTable.nmb( -1733887678 ) );
		progressBar.Name = StringTable.nmb( -1733887678 );
		//
		// failedFilesLabel
		//
		resources.ApplyResources( failedFilesLabel, StringTable.nmb( -1733887836 ) );
		failedFilesLabel.Name = StringTable.nmb( -1733887836 );
		//
		// completedFilesLabel
		//
		resources.ApplyResources( completedFilesLabel, StringTable.nmb( -1733887865 ) );
		completedFilesLabel.Name = StringTable.nmb( -1733887865 );
		//
		// failedCaptionLabel
		//
		resources.ApplyResources( failedCaptionLabel, StringTable.nmb( -1733887770 ) );
		failedCaptionLabel.Name = StringTable.nmb( -1733887770 );
		//
		// completedCaptionLabel
		//
		resources.ApplyResources( completedCaptionLabel, StringTable.nmb( -1733887782 ) );
		completedCaptionLabel.Name = StringTable.nmb( -1733887782 );
		//
		// totalFilesLabel
		//
		resources.ApplyResources( totalFilesLabel, StringTable.nmb( -1733887938 ) );
		totalFilesLabel.Name = StringTable.nmb( -1733887938 );
		//
		// totalFilesCaptionLabel
		//
		resources.ApplyResources( totalFilesCaptionLabel, StringTable.nmb( -1733887975 ) );
		totalFilesCaptionLabel.Name = StringTable.nmb( -1733887975 );
		//
		// mainPanel
		//
		mainPanel.Controls.Add( gridPanel );
		mainPanel.Controls.Add( progressGroup );
		mainPanel.Controls.Add( mainToolStrip );
		mainPanel.Controls.Add( syncGroup );
		resources.ApplyResources( mainPanel, StringTable.nmb( -1733911858 ) );
		mainPanel.Name = StringTable.nmb( -1733911858 );
		//
		// gridPanel
		//
		resources.ApplyResources( gridPanel, StringTable.nmb( -1733884508 ) );
		gridPanel.Controls.Add( gridControl );
		gridPanel.Controls.Add( filterToolStrip );
		gridPanel.Name = StringTable.nmb( -1733884508 );
		//
		// filterToolStrip
		//
		filterToolStrip.Items.AddRange( new ToolStripItem[] {
			showAllButton,
			showImportedButton,
			showFailedButton } );
		resources.ApplyResources( filterToolStrip, StringTable.nmb( -1733884537 ) );
		filterToolStrip.Name = StringTable.nmb( -1733884537 );
		//
		// showAllButton
		//
		showAllButton.Checked = true;
		showAllButton.CheckOnClick = true;
		showAllButton.CheckState = CheckState.Checked;
		showAllButton.Image = ( Image )LocalizedResources.GetBitmap042();
		resources.ApplyResources( showAllButton, StringTable.nmb( -1733884421 ) );
		showAllButton.Name = StringTable.nmb( -1733884421 );
		showAllButton.Click += new EventHandler( showAllButton_Click );
		//
		// showImportedButton
		//
		showImportedButton.CheckOnClick = true;
		showImportedButton.Image = ( Image )LocalizedResources.GetBitmap092();
		resources.ApplyResources( showImportedButton, StringTable.nmb( -1733884452 ) );
		showImportedButton.Name = StringTable.nmb( -1733884452 );
		showImportedButton.Click += new EventHandler( showImportedButton_Click );
		//
		// showFailedButton
		//
		showFailedButton.CheckOnClick = true;
		showFailedButton.Image = ( Image )LocalizedResources.GetBitmap112();
		resources.ApplyResources( showFailedButton, StringTable.nmb( -1733884662 ) );
		showFailedButton.Name = StringTable.nmb( -1733884662 );
		showFailedButton.Click += new EventHandler( showFailedButton_Click );
		//
		// syncLabel
		//
		resources.ApplyResources( syncLabel, StringTable.nmb( -1733884576 ) );
		syncLabel.Name = StringTable.nmb( -1733884576 );
		//
		// ImportForm
		//
		resources.ApplyResources( this, StringTable.nmb( -1733937936 ) );
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add( syncLabel );
		Controls.Add( mainPanel );
		Name = StringTable.nmb( -1733884604 );
		FormClosing += new FormClosingEventHandler( ImportForm_FormClosing );
		Load += new EventHandler( ImportForm_Load );
		Controls.SetChildIndex( mainPanel, 0 );
		Controls.SetChildIndex( okButton, 0 );
		Controls.SetChildIndex( cancelButton, 0 );
		Controls.SetChildIndex( helpButton, 0 );
		Controls.SetChildIndex( syncLabel, 0 );
		mainToolStrip.ResumeLayout( false );
		mainToolStrip.PerformLayout();
		( ( ISupportInitialize )gridControl ).EndInit();
		( ( ISupportInitialize )gridView ).EndInit();
		( ( ISupportInitialize )importedCheckEdit ).EndInit();
		( ( ISupportInitialize )syncGroup ).EndInit();
		syncGroup.ResumeLayout( false );
		syncGroup.PerformLayout();
		( ( ISupportInitialize )progressGroup ).EndInit();
		progressGroup.ResumeLayout( false );
		progressGroup.PerformLayout();
		mainPanel.ResumeLayout( false );
		mainPanel.PerformLayout();
		gridPanel.ResumeLayout( false );
		gridPanel.PerformLayout();
		filterToolStrip.ResumeLayout( false );
		filterToolStrip.PerformLayout();
		ResumeLayout( false );
		PerformLayout();
	}

	#endregion


	/// <summary>
	/// Only this form changes the flag: the constructor sets it to false and ImportSelection sets
	/// it to true. It is not changed again during a run.
	/// </summary>
	private void SetImportActive( bool value )
	{
		importActive = value;
	}

	/// <summary>
	/// Read by ReadFiles on the reader thread to choose the flag passed to session.crn.
	/// </summary>
	public bool IsImportActive()
	{
		return importActive;
	}


	#region " Form Events "

	/// <summary>
	/// Runs on the first Show. It must finish before any import starts, because it defines the
	/// result table and creates progressReporter.
	/// </summary>
	private void ImportForm_Load( object sender, EventArgs e )
	{
		this.aet( Name );
		// The column names here are the same StringTable keys used as FieldName on the grid
		// columns in InitializeComponent. Because the grid does not create columns by itself, a
		// name that differs between the two places leaves that grid column empty. The index column
		// is int so the descending sort is numeric: 10 sorts above 9.
		resultTable.Columns.Add( StringTable.nmb( -1733906529 ), typeof( int ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906451 ), typeof( bool ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906448 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906493 ), typeof( long ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906478 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906655 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733882941 ), typeof( long ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906661 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906577 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906573 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906624 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906605 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906781 ), typeof( string ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906803 ), typeof( int ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906710 ), typeof( int ) );
		resultTable.Columns.Add( StringTable.nmb( -1733906701 ), typeof( int ) );

		// The table is placed in a DataSet and then bound on its own. The grid therefore binds to
		// this same resultTable instance, which AddRow and ImportFiles change later.
		DataSet dataSet = new DataSet();
		dataSet.Tables.Add( resultTable );

		gridControl.DataSource = dataSet.Tables[ 0 ];

		// Sets the initial enabled state of the floppy and other-drive buttons from DriveHelper.
		// The handler ignores its sender and event arguments, so a null EventArgs is enough.
		refreshDrivesButton_Click( this, null );

		// There is nothing to stop or export until a run has finished and the grid holds rows.
		// ImportFiles updates both buttons again.
		stopButton.Enabled = false;
		exportButton.Enabled = false;

		// Later calls from the reader thread go through this delegate. It runs ReportProgress on
		// the calling thread, and ReportProgress checks InvokeRequired itself.
		progressReporter = new ImportForm.ProgressReporter( ReportProgress );
		statusLabel.Text = String.Empty;
		syncLabel.Text = String.Empty;

		// Done last so that the stored sync mode replaces the designer default of periodic sync.
		LoadSyncMode();
	}

	/// <summary>
	/// Closing during a run is cancelled with a logged message, because the reader thread still
	/// uses this form's controls and resultTable. After a run readerThread is null, so closing is
	/// allowed.
	/// </summary>
	private void ImportForm_FormClosing( object sender, FormClosingEventArgs e )
	{
		if ( readerThread != null && readerThread.IsAlive ) {
			Logger.nky( LocalizedResources.qer() );
			e.Cancel = true;
			return;
		}

		// Repeats the tsi(true) call that ImportFiles makes in its finally block after a run.
		// SaveSyncMode must come before Save, so the chosen mode is written into AppConfig before
		// it is saved.
		AppConfig.Connections.SessionState.ssn.sna.tsi( true );
		SaveSyncMode();
		AppConfig.vah().Save();
		if ( syncDialog != null ) {
			syncDialog.Close();
		}
	}

	#endregion


	#region " Methods "

	/// <summary>
	/// Maps the stored value to a radio button: 0 is periodic, 1 is at end and 2 is never. Any
	/// other value leaves the current choice in place, which is periodic on a new form.
	/// </summary>
	private void LoadSyncMode()
	{
		switch ( AppConfig.Connections.SyncSettings.sgl ) {
			case 0:
				syncPeriodicRadioButton.Checked = true;
				return;
			case 1:
				syncAtEndRadioButton.Checked = true;
				return;
			case 2:
				syncNeverRadioButton.Checked = true;
				return;
			default:
				return;
		}
	}

	/// <summary>
	/// Reverse of LoadSyncMode. If no radio button is checked, the stored value stays as it was.
	/// </summary>
	private void SaveSyncMode()
	{
		if ( syncPeriodicRadioButton.Checked ) {
			AppConfig.Connections.SyncSettings.sgl = 0;
			return;
		}
		if ( syncAtEndRadioButton.Checked ) {
			AppConfig.Connections.SyncSettings.sgl = 1;
			return;
		}
		if ( syncNeverRadioButton.Checked ) {
			AppConfig.Connections.SyncSettings.sgl = 2;
		}
	}

	/// <summary>
	/// Starts an import without user interaction. It creates a hidden-flag form as an MDI child,
	/// shows it (which runs Load), fetches a file list through a ModuleInstaller session, imports
	/// it, writes the grid to a timestamped file and closes the form. It returns true when the
	/// file-list call succeeded, even if that list was empty.
	/// </summary>
	public static bool ImportSelection( Form mdiParent )
	{
		ImportForm form = new ImportForm();
		form.SetImportActive( true );
		form.MdiParent = mdiParent;
		// Show must come before any import, because Load builds resultTable and progressReporter.
		form.Show();
		// Logging is switched off and periodic sync is forced for this run, whatever was loaded
		// from settings.
		form.loggingCheckBox.Checked = false;
		form.syncPeriodicRadioButton.Checked = true;

		// If the two-argument crn call fails, the form is closed and nothing is imported or
		// exported.
		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession( true );
		session.crn( false );
		if ( !session.crn( false, false ) ) {
			form.Close();
			return false;
		}

		bool imported = false;

		StringCollection files = new StringCollection();
		// On success files holds the names returned by the session. They are usually bare names,
		// so ReadFiles fetches each one again through crn before reading it.
		if ( session.crn( StringTable.nmb( -1733884765 ), false, files ) ) {
			form.ImportFiles( TextFormatter.toh( files ) );
			imported = true;
		}

		// The export goes to the folder in sdu.sod, with a name from the same
		// BuildTimestampedFilePath pattern that exportButton_Click offers. It is written even when
		// crn returned no files, so an empty grid is exported then.
		string exportPath = Path.Combine( AppConfig.Connections.sdu.sod, FileHelper.BuildTimestampedFilePath( StringTable.nmb( -1733884739 ), true, false ) );

		GridHelper.WriteGridToFile( form.gridView, exportPath, StringTable.nmb( -1733908031 ), false, true );
		// ImportFiles does not return until the reader thread has stopped and readerThread is
		// null, so FormClosing does not cancel this Close.
		form.Close();

		return imported;
	}

	/// <summary>
	/// Like ImportSelection, but the session flag is true and the run happens on this open form. An
	/// empty file list logs a message instead of starting a run, so the previous results stay in
	/// the grid.
	/// </summary>
	private void loadSelectionButton_Click( object sender, EventArgs e )
	{
		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession( true );
		if ( !session.crn( true, false ) ) {
			return;
		}
		StringCollection files = new StringCollection();
		if ( session.crn( StringTable.nmb( -1733884765 ), false, files ) ) {
			if ( files.Count == 0 ) {
				Logger.tzj( LocalizedResources.GetString2232() );
				return;
			}
			string[] paths = TextFormatter.toh( files );
			this.ImportFiles( paths );
		}
	}

	/// <summary>
	/// The starting folder is sdu.snx. When seh.sjc equals the compared StringTable value, it
	/// becomes the same folder key that crn uses, under sjd.cnv. Picked paths include a directory,
	/// so ReadFiles uses them in place instead of fetching them. Cancelling starts no run.
	/// </summary>
	private void folderButton_Click( object sender, EventArgs e )
	{
		string folder = AppConfig.Connections.sdu.snx;
		if ( AppConfig.Connections.seh.sjc == StringTable.nmb( -1733907806 ) ) {
			folder = Path.Combine( AppConfig.Connections.seh.sjd.cnv, StringTable.nmb( -1733884765 ) );
		}
		string[] files = this.SelectFiles( folder );
		if ( files != null && files.Length > 0 ) {
			this.ImportFiles( files );
		}
	}

	/// <summary>
	/// The starting folder is the floppy drive letter followed by a StringTable suffix. Unlike
	/// folderButton_Click, a cancelled dialog still calls ImportFiles with null. That clears the
	/// grid and runs a reader thread that returns at once.
	/// </summary>
	private void floppyButton_Click( object sender, EventArgs e )
	{
		string[] files = this.SelectFiles( DriveHelper.GetFloppyDriveLetter() + StringTable.nmb( -1733910217 ) );
		this.ImportFiles( files );
	}

	/// <summary>
	/// Same as floppyButton_Click, but for the first other drive that DriveHelper reports.
	/// </summary>
	private void otherDriveButton_Click( object sender, EventArgs e )
	{
		string[] files = this.SelectFiles( DriveHelper.GetFirstOtherDriveLetter() + StringTable.nmb( -1733910217 ) );
		this.ImportFiles( files );
	}

	/// <summary>
	/// Also called after Load and after every run, so the buttons follow drives that appear or
	/// disappear between runs.
	/// </summary>
	private void refreshDrivesButton_Click( object sender, EventArgs e )
	{
		floppyButton.Enabled = DriveHelper.HasFloppyDrive();
		otherDriveButton.Enabled = DriveHelper.HasOtherDrives();
	}

	/// <summary>
	/// Only sets the flag. The reader thread notices it at its next check: between files, between
	/// ImportFile steps, or before each entry line. A file interrupted inside ImportFile returns -1
	/// and its transaction is rolled back.
	/// </summary>
	private void stopButton_Click( object sender, EventArgs e )
	{
		stopButton.Enabled = false;
		statusLabel.Text = LocalizedResources.GetString117();
		stopRequested = true;
	}

	/// <summary>
	/// The dialog opens in the sdu.sod folder with a timestamped default name. The grid is written
	/// only if the user confirms.
	/// </summary>
	private void exportButton_Click( object sender, EventArgs e )
	{
		SaveFileDialog dialog = FileHelper.CreateSaveDialog();
		dialog.InitialDirectory = AppConfig.Connections.sdu.sod;
		dialog.FileName = FileHelper.BuildTimestampedFilePath( StringTable.nmb( -1733884739 ), true, false );
		dialog.DefaultExt = StringTable.nmb( -1733908988 );
		if ( dialog.ShowDialog() == DialogResult.OK ) {
			GridHelper.WriteGridToFile( gridView, dialog.FileName, StringTable.nmb( -1733908031 ), false, true );
		}
	}

	/// <summary>
	/// Runs on the UI thread through Invoke. A ListBox gets a new item, and only for text that is
	/// not blank; any other control has its Text replaced. ReportProgress passes labels only.
	/// </summary>
	private void SetControlText( Control control, string text )
	{
		if ( control is ListBox && text.Trim() != String.Empty ) {
			( control as ListBox ).Items.Add( text );
			return;
		}
		control.Text = text;
	}

	/// <summary>
	/// Maximum is set before Value because ProgressBar throws when Value exceeds Maximum. For
	/// example, with the default Maximum of 100, a run of 150 files at file 120 would throw if
	/// Value were set first.
	/// </summary>
	private void SetProgress( ProgressBar bar, int value, int maximum )
	{
		bar.Maximum = maximum;
		bar.Value = value;
	}

	/// <summary>
	/// Runs on the UI thread through Invoke, so the reader thread stays blocked until the sync
	/// finishes and the next file waits. The explicit Update calls repaint the label and dialog at
	/// once, because RunSync runs synchronously and the message loop does not run until it returns.
	/// </summary>
	private void ShowSync( SyncDialog dialog )
	{
		syncLabel.Text = LocalizedResources.GetString118();
		syncLabel.Update();
		dialog.Show();
		dialog.Update();
		dialog.RunSync();
		dialog.Hide();
		syncLabel.Text = String.Empty;
		syncLabel.Update();
	}

	/// <summary>
	/// Upserts by file index, comparing the index as text. For example, file 3 reports at every
	/// step of ImportFile, and each report overwrites the same row through ItemArray, so each file
	/// has one grid row. The search is linear over all rows. A new row gets focus on handle 0,
	/// which the descending index sort places at the top.
	/// </summary>
	private void AddRow( GridControl grid, DataRow row )
	{
		for ( int i = 0 ; i < resultTable.Rows.Count ; i++ ) {
			if ( resultTable.Rows[ i ][ StringTable.nmb( -1733906529 ) ].ToString() == row[ StringTable.nmb( -1733906529 ) ].ToString() ) {
				resultTable.Rows[ i ].ItemArray = row.ItemArray;
				grid.Update();
				return;
			}
		}
		resultTable.Rows.Add( row );
		( grid.Views[ 0 ] as GridView ).FocusedRowHandle = 0;
		grid.Update();
	}

	/// <summary>
	/// Called on the reader thread with a by-value snapshot of the progress. The row is built from
	/// NewRow without being attached to the table; AddRow attaches it or copies its values. When
	/// called off the UI thread, each control update is a separate blocking Invoke, and the
	/// progress bar uses fileIndex against totalFiles, so file 4 of 10 shows 4 of 10.
	/// </summary>
	public void ReportProgress( ImportForm.ImportProgress progress )
	{
		DataRow row = resultTable.NewRow();
		row[ StringTable.nmb( -1733906529 ) ] = progress.fileIndex;
		row[ StringTable.nmb( -1733906451 ) ] = progress.rowImported;
		row[ StringTable.nmb( -1733906448 ) ] = progress.fileName;
		row[ StringTable.nmb( -1733906493 ) ] = progress.fileSize;
		row[ StringTable.nmb( -1733906573 ) ] = progress.recordTitle;
		row[ StringTable.nmb( -1733906478 ) ] = progress.recordSubtitle;
		row[ StringTable.nmb( -1733906577 ) ] = progress.message;
		// The counts column combines importedCount and pageCount into one string through a
		// StringTable format string. It is therefore stored as text rather than as numbers.
		row[ StringTable.nmb( -1733906781 ) ] = string.Format( StringTable.nmb( -1733908976 ), progress.importedCount, progress.pageCount );
		row[ StringTable.nmb( -1733906605 ) ] = progress.recordNote;
		row[ StringTable.nmb( -1733906624 ) ] = progress.recordCode;
		row[ StringTable.nmb( -1733906655 ) ] = progress.recordDate;
		row[ StringTable.nmb( -1733906661 ) ] = progress.recordStatus;
		row[ StringTable.nmb( -1733882941 ) ] = progress.recordNumber;

		if ( InvokeRequired ) {
			Invoke( new ImportForm.SetControlTextDelegate( SetControlText ), totalFilesLabel, progress.totalFiles.ToString() );
			Invoke( new ImportForm.SetControlTextDelegate( SetControlText ), completedFilesLabel, progress.completedFiles.ToString() );
			Invoke( new ImportForm.SetControlTextDelegate( SetControlText ), failedFilesLabel, progress.failedCount.ToString() );
			Invoke( new ImportForm.SetProgressDelegate( SetProgress ), progressBar, progress.fileIndex, progress.totalFiles );
			Invoke( new ImportForm.AddRowDelegate( AddRow ), gridControl, row );
			return;
		}

		// Same updates as the Invoke branch, run directly when the caller is already on the UI
		// thread.
		totalFilesLabel.Text = progress.totalFiles.ToString();
		completedFilesLabel.Text = progress.completedFiles.ToString();
		failedFilesLabel.Text = progress.failedCount.ToString();
		progressBar.Maximum = progress.totalFiles;
		progressBar.Value = progress.fileIndex;
		this.AddRow( gridControl, row );
	}

	/// <summary>
	/// Returns every file chosen in a multi-select dialog, or null if the user cancels. On cancel
	/// the sync dialog is hidden as well, if it exists.
	/// </summary>
	private string[] SelectFiles( string initialDirectory )
	{
		OpenFileDialog dialog = new OpenFileDialog();
		dialog.Title = LocalizedResources.LoadText171();
		dialog.InitialDirectory = initialDirectory;
		dialog.FileName = StringTable.nmb( -1733884793 );
		dialog.Multiselect = true;
		dialog.Filter = StringTable.nmb( -1733884694 );

		if ( dialog.ShowDialog( this ) == DialogResult.OK ) {
			return dialog.FileNames;
		}

		if ( syncDialog != null ) {
			syncDialog.Hide();
		}

		return null;
	}

	/// <summary>
	/// Runs on the UI thread and returns only after the reader thread has stopped. Controls are
	/// locked, session state is set with tsi(false) and jvs, and the results and id sequences are
	/// prepared. Then ReadFiles runs while this method pumps messages, and afterwards the UI and
	/// session state are restored. A null or empty array still goes through the full cycle.
	/// </summary>
	private void ImportFiles( string[] files )
	{
		SystemMenuHelper.DisableMaximizeItem( this );
		ControlFactory.nmd( mainToolStrip, false );
		// stopButton is enabled after the tool-strip call, so its state is the one set last.
		stopButton.Enabled = true;
		ControlFactory.nmc( syncGroup, false );
		statusLabel.Text = String.Empty;

		// sgi is set to false before each run. The two session calls that follow are paired with
		// the tsi(true) in the finally block and the jvs after the run.
		AppConfig.Connections.SyncSettings.sgi = false;
		AppConfig.Connections.SessionState.ssn.sna.jvs();
		AppConfig.Connections.SessionState.ssn.sna.tsi( false );
		// Clearing the table makes file indexes of the new run start at 1 without matching rows
		// left from the previous run.
		resultTable.Clear();

		// Registers the two sequence names before the run. ImportFileEntries later draws ids for
		// entries and accounts from these same names through NextIdForLocalHost and writes the
		// last used value back with SetValue.
		StringCollection sequenceNames = new StringCollection();
		sequenceNames.Add( StringTable.nmb( -1733881468 ) );
		sequenceNames.Add( StringTable.nmb( -1733884888 ) );
		IdSequence.GetInstance().ProcessNames( sequenceNames );

		// The dialog's MDI parent is the form held by the session object sna, not this form.
		if ( syncDialog == null ) {
			syncDialog = new SyncDialog();
			syncDialog.MdiParent = ( Form )AppConfig.Connections.SessionState.ssn.sna;
			syncDialog.Visible = false;
		}

		try {
			ParameterizedThreadStart start = new ParameterizedThreadStart( this.ReadFiles );
			readerThread = new Thread( start );
			// The reader thread gets the UI culture of the caller, so LocalizedResources strings
			// built on that thread match the language of the form.
			readerThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
			readerThread.Start( files );

			// Application.DoEvents keeps the form painting and lets the reader thread's Invoke
			// calls run. Without it, every Invoke from ReadFiles would block forever, because this
			// thread would never process the marshalled calls.
			while ( readerThread.ThreadState != System.Threading.ThreadState.Stopped ) {
				Application.DoEvents();
			}

			// Clearing the reference lets FormClosing allow the form to close again.
			readerThread = null;
		}
		finally {
			// Runs even if creating or starting the thread throws, so the session is not left in
			// the state set by tsi(false).
			AppConfig.Connections.SessionState.ssn.sna.tsi( true );
		}

		// By now the reader thread has stopped, so resetting stopRequested cannot cancel work in
		// progress. The next run starts without a pending stop.
		statusLabel.Text = String.Empty;
		ControlFactory.nmd( mainToolStrip, true );
		stopButton.Enabled = false;
		// Export is offered only when the view shows at least one row after the run.
		exportButton.Enabled = !gridView.IsEmpty;
		refreshDrivesButton_Click( this, null );
		ControlFactory.nmc( syncGroup, true );
		AppConfig.Connections.SessionState.ssn.sna.jvs();
		stopRequested = false;
	}

	/// <summary>
	/// The number column holds recordNumber, which comes from fileInfo.OwnerId. Its text is
	/// produced by Clock.tll, and because the column filters by display text, filters match what is
	/// shown rather than the stored long value.
	/// </summary>
	private void gridView_CustomColumnDisplayText( object sender, CustomColumnDisplayTextEventArgs e )
	{
		if ( e.Column == numberColumn && e.Value != null ) {
			e.DisplayText = Clock.tll( e.Value.ToString() );
		}
	}

	/// <summary>
	/// Rows whose imported flag is not set are red and all others are green. The imported flag is
	/// rowImported, which is true only when ImportFile reached its commit point.
	/// </summary>
	private void gridView_RowStyle( object sender, RowStyleEventArgs e )
	{
		if ( !GridHelper.IsCellChecked( gridView, e.RowHandle, importedColumn ) ) {
			e.Appearance.ForeColor = Color.Red;
			return;
		}
		e.Appearance.ForeColor = Color.Green;
	}

	/// <summary>
	/// Public entry taking a StringCollection. An empty collection does nothing: no run starts and
	/// the current results stay in the grid.
	/// </summary>
	public void ImportFiles( StringCollection files )
	{
		if ( files.Count > 0 ) {
			string[] paths = new string[ files.Count ];
			for ( int i = 0 ; i < files.Count ; i++ ) {
				paths[ i ] = files[ i ];
			}
			this.ImportFiles( paths );
		}
	}

	/// <summary>
	/// Entry point of the reader thread. Files are handled one at a time. For each file ReadFiles
	/// resolves a source path, reads the lines as zip or as code-page-1250 text, imports them
	/// through ImportFile, optionally archives them, deletes working copies and checks whether to
	/// sync. Failures are counted and reported, and the loop continues with the next file.
	/// </summary>
	public void ReadFiles( object state )
	{
		// A state object that is not a string array, including null, ends the thread at once
		// without reporting anything.
		string[] files = state as string[];
		if ( files == null ) {
			return;
		}

		// The struct is declared without new. Every field must be assigned before it can be passed
		// by value to progressReporter or by ref to ImportFile.
		ImportForm.ImportProgress progress;
		progress.fileLines = null;
		progress.fileIndex = 0;
		progress.rowImported = false;
		progress.fileName = String.Empty;
		progress.fileSize = -1L;
		progress.filePath = String.Empty;
		progress.recordSubtitle = String.Empty;
		progress.recordDate = String.Empty;
		progress.recordNumber = 0L;
		progress.recordStatus = String.Empty;
		progress.message = String.Empty;
		progress.recordTitle = String.Empty;
		progress.recordCode = String.Empty;
		progress.recordNote = String.Empty;
		progress.pageCount = 0;
		progress.importedCount = 0;
		// totalFiles, completedFiles and failedCount accumulate across the whole run. The other
		// fields are reset for each file inside the loop.
		progress.totalFiles = files.Length;
		progress.completedFiles = 0;
		progress.failedCount = 0;

		// The session is opened once for the whole run. If the second crn call fails, the thread
		// ends without a row in the grid.
		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession( true );
		session.crn( false );
		if ( !session.crn( !IsImportActive(), false ) ) {
			return;
		}

		// If the check succeeds and reports that the item is missing, cro is called with the same
		// key that archived files are stored under further down.
		bool archiveExists = false;
		if ( session.crn( String.Empty, StringTable.nmb( -1733884872 ), out archiveExists ) && !archiveExists ) {
			session.cro( String.Empty, StringTable.nmb( -1733884872 ) );
		}

		// Counts files committed since the last sync. It is reset only when a sync actually runs.
		int importedSinceSync = 0;
		foreach ( string file in files ) {
			// A stop request skips all remaining files and the end-of-run sync check.
			if ( stopRequested ) {
				return;
			}

			// fileIndex is incremented here, so the first file is index 1. That is also the grid
			// key and the progress bar value for this file.
			progress.rowImported = false;
			progress.fileName = file;
			progress.fileSize = -1L;
			progress.filePath = String.Empty;
			progress.recordSubtitle = String.Empty;
			progress.recordDate = String.Empty;
			progress.recordNumber = 0L;
			progress.recordStatus = String.Empty;
			progress.message = String.Empty;
			progress.recordTitle = String.Empty;
			progress.recordCode = String.Empty;
			progress.recordNote = String.Empty;
			progress.fileIndex = progress.fileIndex + 1;
			progress.pageCount = 0;
			progress.importedCount = 0;

			string archivePath = String.Empty;
			string sourcePath = String.Empty;

			// A name without a directory separator is treated as a name known to the session. It
			// is fetched into the sdu.sob folder through crn before reading.
			bool hasDirectory = file.Contains( Path.DirectorySeparatorChar.ToString() );
			if ( hasDirectory ) {
				sourcePath = file;
			}
			else {
				sourcePath = Path.Combine( AppConfig.Connections.sdu.sob, Path.GetFileName( file ) );
				// If the fetch fails, the message is the crt() text, a StringTable separator, a
				// localized text, another separator and the file name. The file counts as failed
				// and the loop moves on; no cleanup runs because the try block has not been
				// entered yet.
				if ( !session.crn( StringTable.nmb( -1733884765 ), Path.GetFileName( file ), sourcePath ) ) {
					progress.message = session.crt() + StringTable.nmb( -1733903347 ) + LocalizedResources.GetString0572() + StringTable.nmb( -1733903151 ) + file;
					progress.failedCount = progress.failedCount + 1;
					progressReporter.Invoke( progress );
					continue;
				}
			}

			// The continue statements inside this try still run the finally block, so a fetched
			// copy is removed even when its extension is not supported or it cannot be read.
			StringCollection lines = null;
			bool deleteSource = !hasDirectory;
			try {
				// The extensions are compared with ==, which is case-sensitive. A file whose
				// extension differs only in letter case falls through to the unsupported branch.
				if ( Path.GetExtension( sourcePath ) == StringTable.nmb( -1733884915 ) ) {
					// The zip reader fills progress.message through its out parameter. ImportFile
					// clears that message as its first step.
					lines = ZipFileHelper.ReadZipWithPassword( sourcePath, StringTable.nmb( -1733884904 ), out progress.message );
				}
				else if ( Path.GetExtension( sourcePath ) == StringTable.nmb( -1733884908 ) ) {
					try {
						// Plain-text files are decoded with code page 1250. Any read or decode
						// error becomes a failed file with a localized message.
						string[] fileLines = File.ReadAllLines( sourcePath, Encoding.GetEncoding( 1250 ) );
						lines = new StringCollection();
						lines.AddRange( fileLines );
					}
					catch {
						progress.message = string.Format( LocalizedResources.GetString134(), file );
						progress.failedCount = progress.failedCount + 1;
						progressReporter.Invoke( progress );
						continue;
					}
				}
				else {
					progress.message = string.Format( LocalizedResources.GetString142(), file );
					progress.failedCount = progress.failedCount + 1;
					progressReporter.Invoke( progress );
					continue;
				}

				// ImportFile returns the new file record id on commit or -1 otherwise. The id is
				// used in the archive name below.
				IniFile ini = new IniFile( lines );
				int fileId = this.ImportFile( sourcePath, ini, ref progress );
				if ( fileId != -1 ) {
					importedSinceSync++;
					deleteSource = true;
					// IndexOf greater than 0 means the marker occurs after the first character.
					// Such names count as already archived and are not archived again, while a
					// name that starts with the marker is still archived.
					bool isArchive = file.IndexOf( StringTable.nmb( -1733884829 ) ) > 0;
					if ( !isArchive && keepArchiveCheckBox.Checked ) {
						// The archive name comes from a StringTable format, the file name without
						// its extension and the committed file id, and is placed in sdu.sob. The
						// crn call after cro runs only when storing the archive succeeded.
						archivePath = string.Format( StringTable.nmb( -1733884854 ), Path.GetFileNameWithoutExtension( file ), fileId );
						archivePath = Path.Combine( AppConfig.Connections.sdu.sob, archivePath );
						try {
							string zipError = String.Empty;
							ZipFileHelper.WriteZipFile( lines, archivePath, StringTable.nmb( -1733884904 ), out zipError );
							if ( session.cro( StringTable.nmb( -1733884872 ), archivePath, Path.GetFileName( archivePath ) ) ) {
								session.crn( StringTable.nmb( -1733884765 ), file );
							}
						}
						catch ( Exception ex ) {
							// An archiving exception increases failedCount, but the file still
							// counts as completed below, and the exception text is replaced by the
							// success message.
							progress.failedCount = progress.failedCount + 1;
							progress.message = ex.Message;
						}
					}
					progress.completedFiles = progress.completedFiles + 1;
					progress.message = LocalizedResources.GetString126();
				}
				else {
					progress.failedCount = progress.failedCount + 1;
				}
				progressReporter.Invoke( progress );
			}
			finally {
				// The fetched working copy and the archive copy are always removed, whatever the
				// import result. A file picked from a local folder is removed only after a
				// successful import. The ReadOnly attribute is cleared first because File.Delete fails
				// on read-only files. Delete errors are ignored, so cleanup never stops the loop.
				try {
					if ( deleteSource ) {
						File.SetAttributes( sourcePath, File.GetAttributes( sourcePath ) & ~FileAttributes.ReadOnly );
						File.Delete( sourcePath );
					}
					if ( archivePath != String.Empty ) {
						File.SetAttributes( archivePath, File.GetAttributes( archivePath ) & ~FileAttributes.ReadOnly );
						File.Delete( archivePath );
					}
				}
				catch {
				}
			}

			// Sync decision for a file. Periodic mode syncs when the count reaches a multiple of
			// 100. Every mode except never also syncs after the last file if anything was imported
			// since the last sync. For example, 250 committed files in periodic mode sync after
			// 100, 200 and the final 250. Files that fail before ImportFile leave through continue
			// and skip this block, so if the last file is one of them there is no end-of-run sync.
			bool syncNow = false;
			bool isLastFile = progress.fileIndex == files.Length;
			if ( syncPeriodicRadioButton.Checked && importedSinceSync > 0 && importedSinceSync % 100 == 0 ) {
				syncNow = true;
			}
			if ( syncAtEndRadioButton.Checked ) {
				if ( isLastFile && importedSinceSync > 0 ) {
					syncNow = true;
				}
			}
			if ( isLastFile && importedSinceSync > 0 ) {
				syncNow = true;
			}
			if ( syncNeverRadioButton.Checked ) {
				syncNow = false;
			}

			// When ssl.sir is true no sync runs and the counter is not reset. For example, if the
			// count reaches 100 while sir is true, the next periodic sync waits until it reaches
			// 200.
			if ( syncNow && !AppConfig.Connections.SessionState.ssl.sir ) {
				importedSinceSync = 0;
				// The sync runs on the UI thread through Invoke, so this thread pauses until
				// ShowSync returns.
				if ( InvokeRequired ) {
					Invoke( new ImportForm.ShowProgressDelegate( ShowSync ), syncDialog );
				}
				else {
					this.ShowSync( syncDialog );
				}
			}

			AppConfig.Connections.SessionState.ssn.sna.jvp( true );
		}
	}

	/// <summary>
	/// Imports one parsed file in one transaction. After checking the required sections, it writes
	/// the file and page records, checks age and capacity, then runs the content, report, row,
	/// profile, detail, revision, contact and entry steps in a fixed order and reports progress
	/// between them. Any failure, exception or stop request returns -1 with committed still false,
	/// and the finally block then rolls back. On success it commits, links the page and returns the
	/// file record id.
	/// </summary>
	private int ImportFile( string path, IniFile ini, ref ImportForm.ImportProgress progress )
	{
		progress.message = String.Empty;

		// A missing section ends the import before a connection is borrowed, so nothing needs to
		// be rolled back and no final report is sent.
		string[] requiredSections = new string[] {
			StringTable.nmb( -1733884833 ),
			StringTable.nmb( -1733883970 ),
			StringTable.nmb( -1733884018 ) };
		for ( int i = 0 ; i < requiredSections.Length ; i++ ) {
			if ( !ini.HasSection( requiredSections[ i ] ) ) {
				progress.message = string.Format( LocalizedResources.GetString137(), requiredSections[ i ] );
				return -1;
			}
		}

		// The count is stored in sso.stg and checked below for new records only. Updates to
		// existing records are not limited by it.
		int pageCount = PageStore5.CountByKind( default( PageStore5.CountKind ) );
		AppConfig.Connections.SessionState.sso.stg = pageCount;

		// The connection is returned to the pool in the inner finally block, even if Commit or
		// Rollback throws.
		DbConnection connection = ConnectionPool.BorrowOpenConnection();
		DbTransaction transaction = null;

		// The logging checkbox switches many static flags for the length of this file. The finally
		// block sets all of them back to true, not to their earlier values, so outside an import
		// they are always true.
		bool logging = loggingCheckBox.Checked;
		DataAccess.logErrors = logging;
		RecordRepository12.IsEnabled = logging;
		Account.IsTracing = logging;
		KeyRecords.Enabled = logging;
		ChecksumRepository.VerboseLogging = logging;
		PageStore5.Enabled = logging;
		RecordRepository8.IsReady = logging;
		ContentRecords.IsEnabled = logging;
		RecordGateway3.IsEnabled = logging;
		RecordRepository6.IsEnabled = logging;
		ReportDataAccess.isInitialized = logging;
		ItemRepository.IsEnabled = logging;
		ContactStore.IsEnabled = logging;
		PageRecords.Enabled = logging;
		ProfileStore3.IsEnabled = logging;
		RecordRepository19.IsEnabled = logging;

		// Only set to true after every step has passed. The finally block uses it to choose
		// between Commit and Rollback.
		bool committed = false;
		try {
			try {
				transaction = connection.BeginTransaction();

				// The file record must be saved first: SavePageRecord copies its TypeId, OwnerId
				// and Id into the page record. The second call's out error is the one left in
				// progress.message.
				this.SaveFileRecord( ini, ref importContext, connection, transaction, path, out progress.message );
				this.SavePageRecord( ini, ref importContext, connection, transaction, out progress.message );

				// The grid row gets its identifying fields as soon as both records exist. fileSize
				// is the size SaveFileRecord took from FileHelper.GetFileSize.
				progress.fileSize = importContext.fileInfo.StartTicks;
				progress.recordTitle = importContext.recordInfo.Region;
				progress.recordSubtitle = importContext.recordInfo.Category;
				progress.recordNote = importContext.recordInfo.Kind;
				progress.recordCode = importContext.recordInfo.Code;
				progress.recordDate = importContext.fileInfo.Title;
				progress.recordStatus = importContext.fileInfo.Category;
				progress.recordNumber = importContext.fileInfo.OwnerId;
				progress.pageCount = importContext.fileInfo.Count;
				progressReporter.Invoke( progress );

				// For an existing record, the stored latest owner id is compared with the value
				// SaveFileRecord parsed from this file. For example, stored 1200 against file 1100
				// rejects the file with a message that contains Clock.gxh(1200).
				if ( !importContext.isNewRecord ) {
					int latestOwnerId = RecordRepository8.ExecuteIdQuery( importContext.recordInfo.Id, connection, transaction );
					if ( importContext.fileInfo.OwnerId < latestOwnerId ) {
						string message = LocalizedResources.GetString133();
						message = message.Replace( StringTable.nmb( -1733912217 ), Clock.gxh( latestOwnerId ) );
						progress.message = message;
						return -1;
					}
				}

				if ( importContext.isNewRecord ) {
					// A new record is refused when the count could not be read (-1) or has reached
					// the ValidationState.srl limit. For example, with a limit of 50 and a count
					// of 50, the file is rejected.
					if ( pageCount == -1 || pageCount >= AppConfig.Connections.ValidationState.srl ) {
						progress.message = LocalizedResources.GetString128();
						return -1;
					}
				}

				// A failed step or a stop request is checked between steps. Returning -1 leaves
				// committed false, so the finally block rolls back the whole file.
				if ( !SaveContent( ini, ref importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				// Each step follows the same pattern: set a localized status, report it, then run
				// the step. The step's out error replaces the status, so a failed step leaves its
				// own error in the grid row.
				progress.message = LocalizedResources.GetString127();
				progressReporter.Invoke( progress );
				if ( !SaveReports( ini, ref importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString129();
				progressReporter.Invoke( progress );
				// From here on the steps get a copy of importContext, because they only read it.
				if ( !SaveLetterRows( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString132();
				progressReporter.Invoke( progress );
				if ( !SaveNamedRows( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString131();
				progressReporter.Invoke( progress );
				if ( !SaveProfiles( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString136();
				progressReporter.Invoke( progress );
				if ( !SaveDetailRecords( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString140();
				progressReporter.Invoke( progress );
				if ( !SaveRevisionRecords( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString138();
				progressReporter.Invoke( progress );
				if ( !SaveDefaultRows( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString139();
				progressReporter.Invoke( progress );
				if ( !SaveFourColumnRows( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString119();
				progressReporter.Invoke( progress );
				if ( !SaveThreeColumnRows( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				progress.message = LocalizedResources.GetString135();
				progressReporter.Invoke( progress );
				if ( !SaveContacts( ini, importContext, connection, transaction, out progress.message ) || stopRequested ) {
					return -1;
				}

				// SavePageRecord falls back from Code to Rank and then to Category. The file is
				// refused here only when all three were empty, after every earlier step has
				// already written inside the transaction.
				if ( importContext.recordInfo.Code == String.Empty ) {
					progress.message = LocalizedResources.GetString141();
					return -1;
				}

				progress.message = LocalizedResources.GetString124();
				progressReporter.Invoke( progress );
				// ImportFileEntries returns -1 only on a stop request. When an error escapes its
				// line loop it returns 0, which is not negative, so the file still commits with an
				// entry count of 0.
				int entryCount = this.ImportFileEntries( ini, importContext, connection, transaction, ref progress );
				if ( entryCount < 0 ) {
					return -1;
				}

				// The entry count and the page record id are stored on the file record, which is
				// then passed to DeleteRecordCore inside the same transaction.
				importContext.fileInfo.Order = entryCount;
				importContext.fileInfo.Version = importContext.recordInfo.Id;
				RecordRepository8.DeleteRecordCore( importContext.fileInfo, connection, transaction );
				progress.rowImported = true;
				committed = true;
			}
			catch ( Exception ex ) {
				// An exception from any step leaves committed false, so its message goes to the
				// grid and the transaction is rolled back.
				progress.message = ex.Message;
			}
		}
		finally {
			// This final report always runs, including for early returns, so the row ends up with
			// the last message and rowImported.
			progressReporter.Invoke( progress );
			try {
				if ( transaction != null ) {
					if ( committed ) {
						transaction.Commit();
						// After the commit, the page link is looked up without the transaction, by
						// recordInfo.Source and the title and summary that SaveContent read. It is
						// recorded through hxn only when the lookup returns an id.
						int pageId = RecordRepository16.FindIdByKeys( importContext.recordInfo.Source, importContext.mappingInfo.Title, importContext.mappingInfo.Summary );
						if ( pageId != -1 ) {
							RecordRepository6.hxn( importContext.recordInfo.Id, pageId, true );
						}
					}
					else {
						transaction.Rollback();
					}
				}
			}
			finally {
				// Returning the connection is in its own finally block, so the pool gets it back
				// even when Commit or Rollback throws.
				ConnectionPool.ReturnConnection( connection );
			}

			DataAccess.logErrors = true;
			RecordRepository12.IsEnabled = true;
			Account.IsTracing = true;
			KeyRecords.Enabled = true;
			ChecksumRepository.VerboseLogging = true;
			PageStore5.Enabled = true;
			RecordRepository8.IsReady = true;
			ContentRecords.IsEnabled = true;
			RecordGateway3.IsEnabled = true;
			RecordRepository6.IsEnabled = true;
			ReportDataAccess.isInitialized = true;
			ItemRepository.IsEnabled = true;
			ContactStore.IsEnabled = true;
			PageRecords.Enabled = true;
			ProfileStore3.IsEnabled = true;
			RecordRepository19.IsEnabled = true;
		}

		// Early returns inside the try already returned -1. This line is reached only after the
		// try completes, including after a caught exception.
		return committed ? importContext.fileInfo.Id : -1;
	}

	/// <summary>
	/// Builds the page record for this file. It looks up an existing record by Code, Category and
	/// Rank; if one exists, the stored record is loaded and the file's values are written over it,
	/// otherwise a new record gets its id from IdSequence. It returns whether the save or update
	/// succeeded.
	/// </summary>
	private bool SavePageRecord( IniFile ini, ref ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		PageStore5.Reset( out context.recordInfo );
		context.recordInfo.Key = StringTable.nmb( -1733909036 );
		context.recordInfo.Code = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908812 ) );
		context.recordInfo.Region = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908609 ) );
		context.recordInfo.Category = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908659 ) );
		context.recordInfo.Kind = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908655 ) );
		context.recordInfo.Rank = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908826 ) );
		context.recordInfo.Tag = StringTable.nmb( -1733903097 );
		context.recordInfo.FlagC = StringTable.nmb( -1733903097 );
		context.recordInfo.Detail2 = String.Empty;
		context.recordInfo.Memo = StringTable.nmb( -1733903097 );
		// The lookup uses Code exactly as read from the file, before the fallback to Rank or
		// Category. A file without a Code is therefore looked up with an empty Code.
		context.recordInfo.Id = PageStore5.FindIdByNames( context.recordInfo.Code, context.recordInfo.Category, context.recordInfo.Rank );

		context.isNewRecord = context.recordInfo.Id == -1;
		if ( !context.isNewRecord ) {
			// Loading the stored record keeps any fields this method does not overwrite. For
			// example, Status is filled from the file only when the stored value is empty.
			context.recordInfo = PageStore5.Find( context.recordInfo.Id );
		}

		context.recordInfo.Code = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908812 ) );
		context.recordInfo.Region = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908609 ) );
		context.recordInfo.Category = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908659 ) );
		context.recordInfo.Kind = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908655 ) );
		context.recordInfo.Rank = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908826 ) );
		// Fallback chain for Code: for example, Code empty and Rank "R1" gives Code "R1"; Code and
		// Rank empty gives Code equal to Category.
		if ( context.recordInfo.Code == String.Empty ) {
			context.recordInfo.Code = context.recordInfo.Rank;
		}
		if ( context.recordInfo.Code == String.Empty ) {
			context.recordInfo.Code = context.recordInfo.Category;
		}
		if ( context.recordInfo.Status == String.Empty ) {
			context.recordInfo.Status = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733884001 ) );
		}
		context.recordInfo.Owner = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733883934 ) );
		context.recordInfo.Description = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733883960 ) );
		context.recordInfo.Comment = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733883946 ) );
		context.recordInfo.Reference = String.Empty;
		context.recordInfo.Source = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908837 ) );
		context.recordInfo.Note = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733884128 ) );
		// These values come from the file record, so SaveFileRecord must already have run for this
		// file.
		context.recordInfo.StartTicks = context.fileInfo.TypeId;
		context.recordInfo.EndTicks = context.fileInfo.OwnerId;
		// FlagB becomes one of two fixed StringTable values, depending on whether the file's value
		// equals the compared one. The same pattern is used for fileInfo.Contact.
		context.recordInfo.FlagB = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884145 ) );
		if ( context.recordInfo.FlagB == StringTable.nmb( -1733905961 ) ) {
			context.recordInfo.FlagB = StringTable.nmb( -1733902992 );
		}
		else {
			context.recordInfo.FlagB = StringTable.nmb( -1733903097 );
		}
		// For a new record Memo was already set above, so this fallback only applies to an
		// existing record loaded with an empty Memo.
		if ( context.recordInfo.Memo == String.Empty ) {
			context.recordInfo.Memo = StringTable.nmb( -1733903097 );
		}
		// Position links the page record to this file record. The detail, profile and PageRecords
		// steps copy it into every row they write.
		context.recordInfo.Position = context.fileInfo.Id;

		if ( context.isNewRecord ) {
			context.recordInfo.Id = IdSequence.GetInstance().NextId( StringTable.nmb( -1733824643 ) );
			return PageStore5.SaveInTransaction( context.recordInfo, connection, transaction ) != -1;
		}
		return PageStore5.UpdateInTransaction( context.recordInfo, connection, transaction );
	}

	/// <summary>
	/// Builds and saves the file record. It parses three time values from one section with
	/// Clock.gxc, stores the file name, size and Crc32Table.tlo value, joins a body from a range of
	/// lines, sets one flag for each group of optional sections and reads an optional count. It
	/// always returns true, and exceptions propagate to ImportFile.
	/// </summary>
	private bool SaveFileRecord( IniFile ini, ref ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, string path, out string error )
	{
		error = String.Empty;
		RecordRepository8.InitRecord( out context.fileInfo );

		string dateFormat = StringTable.nmb( -1733884141 );
		// The text is two values from the same section joined by a StringTable separator and
		// parsed with one format. TypeId and StatusId get the same result.
		string dateText = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884058 ) ) + StringTable.nmb( -1733903347 ) + ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884084 ) );
		context.fileInfo.TypeId = ( int )Clock.gxc( dateText, dateFormat );
		context.fileInfo.StatusId = context.fileInfo.TypeId;

		dateText = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884246 ) ) + StringTable.nmb( -1733903347 ) + ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884228 ) );
		context.fileInfo.OwnerId = ( int )Clock.gxc( dateText, dateFormat );
		// OwnerId is tried in turn: the first format, a second format, Clock.gxd on the first
		// value alone, and finally Clock.gxc on that value alone. Each attempt runs only while the
		// result is still -1.
		if ( context.fileInfo.OwnerId == -1 ) {
			dateFormat = StringTable.nmb( -1733884282 );
			context.fileInfo.OwnerId = ( int )Clock.gxc( dateText, dateFormat );
		}
		if ( context.fileInfo.OwnerId == -1 ) {
			string dateValue = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884246 ) );
			context.fileInfo.OwnerId = ( int )Clock.gxd( dateValue );
			if ( context.fileInfo.OwnerId == -1 ) {
				context.fileInfo.OwnerId = ( int )Clock.gxc( dateValue );
			}
		}
		context.fileInfo.ChannelId = context.fileInfo.OwnerId;
		context.fileInfo.RegionId = ( int )Clock.gxc( ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884183 ) ), StringTable.nmb( -1733884170 ) );
		context.fileInfo.KindId = ( int )Clock.gxc();
		// The record stores the file's name without folder, its size on disk and a Crc32Table.tlo
		// value computed from the same path.
		context.fileInfo.Code = Path.GetFileName( path );
		context.fileInfo.StartTicks = FileHelper.GetFileSize( path );
		context.fileInfo.EndTicks = CryptoHelper.Crc32Table.tlo( path );
		context.fileInfo.Title = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733908837 ) );
		context.fileInfo.Level = 1;
		context.fileInfo.Order = 0;
		context.fileInfo.FlagA = StringTable.nmb( -1733902992 );
		context.fileInfo.FlagB = StringTable.nmb( -1733903097 );
		context.fileInfo.Category = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884223 ) );
		context.fileInfo.Body = String.Empty;

		// Body lines are joined with Environment.NewLine. A line that starts with the compared
		// StringTable value loses its first character.
		StringCollection bodyLines = ini.GetSectionLines( StringTable.nmb( -1733884374 ), StringTable.nmb( -1733884361 ) );
		foreach ( string line in bodyLines ) {
			if ( line.StartsWith( StringTable.nmb( -1733848495 ) ) ) {
				context.fileInfo.Body = context.fileInfo.Body + line.Remove( 0, 1 ) + Environment.NewLine;
			}
			else {
				context.fileInfo.Body = context.fileInfo.Body + line + Environment.NewLine;
			}
		}

		context.fileInfo.Remark = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733884398 ) );
		context.fileInfo.Marker = String.Empty;
		context.fileInfo.Detail1 = StringTable.nmb( -1733908956 );
		// Each Detail flag records whether its sections exist. They match the sections read later:
		// for example, Detail5 is the section SaveProfiles reads, Detail6 SaveDetailRecords,
		// Detail7 SaveContacts and Detail9 SaveThreeColumnRows. Detail4 requires the two section
		// pairs used by SaveComments and SaveReports.
		context.fileInfo.Detail2 = ini.HasSection( StringTable.nmb( -1733884018 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Detail3 = ini.HasSection( StringTable.nmb( -1733884290 ) ) && ini.HasSection( StringTable.nmb( -1733884324 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Detail4 = ini.HasSection( StringTable.nmb( -1733885508 ) ) && ini.HasSection( StringTable.nmb( -1733885550 ) ) && ini.HasSection( StringTable.nmb( -1733885454 ) ) && ini.HasSection( StringTable.nmb( -1733885488 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Detail5 = ini.HasSection( StringTable.nmb( -1733885648 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Detail6 = ini.HasSection( StringTable.nmb( -1733885672 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Detail7 = ini.HasSection( StringTable.nmb( -1733885570 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Detail8 = ini.HasSection( StringTable.nmb( -1733885631 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Detail9 = ini.HasSection( StringTable.nmb( -1733885790 ) ) ? StringTable.nmb( -1733902992 ) : StringTable.nmb( -1733903097 );
		context.fileInfo.Address = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733885809 ) );
		// Count stays -1 unless the first line of its section converts to an int. For example, a
		// value of "12" gives 12, while a missing section or text like "abc" leaves -1. That
		// section also ends the range ImportFileEntries reads.
		context.fileInfo.Count = -1;

		try {
			StringCollection countLines = ini.GetSection( StringTable.nmb( -1733885808 ) );
			if ( countLines.Count > 0 ) {
				context.fileInfo.Count = Convert.ToInt32( countLines[ 0 ] );
			}
		}
		catch {
		}

		context.fileInfo.Contact = ini.FindValue( StringTable.nmb( -1733883970 ), StringTable.nmb( -1733885711 ) );
		if ( context.fileInfo.Contact == StringTable.nmb( -1733905961 ) ) {
			context.fileInfo.Contact = StringTable.nmb( -1733902992 );
		}
		else {
			context.fileInfo.Contact = StringTable.nmb( -1733903097 );
		}
		context.fileInfo.Reference = StringTable.nmb( -1733902992 );
		context.fileInfo.Location = String.Empty;
		context.fileInfo.Description = String.Empty;
		context.fileInfo.Version = -1;
		// The returned id becomes fileInfo.Id, which every later step links its rows to.
		context.fileInfo.Id = RecordRepository8.SaveRecordCore( context.fileInfo, connection, transaction );
		return true;
	}

	/// <summary>
	/// Saves the report rows for this file. For a new record it first saves a parent report row.
	/// Then, for every report name and positions 1 to 8 that have a section, it inserts a report
	/// with its items, or updates the existing report's caption and items. Finally it calls
	/// SaveComments; any exception turns into the error text and a false result.
	/// </summary>
	private bool SaveReports( IniFile ini, ref ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		// The lines lie between two StringTable section names, and reportIni is built from them
		// before any normalisation.
		StringCollection lines = ini.GetSectionLines( StringTable.nmb( -1733885454 ), StringTable.nmb( -1733885488 ) );
		IniFile reportIni = new IniFile( lines );
		try {
			if ( AppConfig.Connections.seg.sgf ) {
				RecordRepository6.hxn( importContext.recordInfo.Id, connection, transaction );
				ItemRepository.ExistsById( importContext.recordInfo.Id, connection, transaction );
			}

			// Only files whose report text contains one of two markers are passed to
			// NormalizeReportSection, which adds sections to this same line collection.
			string reportText = TextFormatter.ify( lines, String.Empty );
			if ( reportText.Contains( StringTable.nmb( -1733885755 ) ) || reportText.Contains( StringTable.nmb( -1733885909 ) ) ) {
				NormalizeReportSection( lines );
			}

			RecordRepository6.RecordData report;
			// All report definitions are loaded once. The loops below narrow them through
			// DefaultView.RowFilter instead of querying again.
			DataTable definitions = DataAccess.FillTable( RecordStore3.BuildFilterClause( -1, -1, -1 ), StringTable.nmb( -1733823998 ) );
			int parentId = -1;
			int versionId = -1;

			// A new record gets a parent report whose description and summary come from definition
			// rows for the compared name with kinds 2 and 1. The name itself is used when no such
			// row exists. Its id becomes the ibu of every report inserted below.
			if ( importContext.isNewRecord ) {
				RecordRepository6.ResetRecord( out report );
				report.Id = -1;
				report.Kind = 1;
				report.Code = StringTable.nmb( -1733909036 );
				report.Title = StringTable.nmb( -1733908593 );
				definitions.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885893 ), StringTable.nmb( -1733908800 ), 2 );
				report.Description = StringTable.nmb( -1733908800 );
				if ( definitions.DefaultView.Count > 0 ) {
					report.Description = definitions.DefaultView[ 0 ][ StringTable.nmb( -1733848381 ) ].ToString();
				}
				definitions.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885893 ), StringTable.nmb( -1733908800 ), 1 );
				report.Summary = StringTable.nmb( -1733908800 );
				if ( definitions.DefaultView.Count > 0 ) {
					report.Summary = definitions.DefaultView[ 0 ][ StringTable.nmb( -1733848381 ) ].ToString();
					report.iae = definitions.DefaultView[ 0 ][ StringTable.nmb( -1733885849 ) ].ToString();
					report.iaf = -1;
					if ( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733885836 ) ] != null ) {
						report.iaf = TextFormatter.tnq( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733885836 ) ].ToString() );
					}
					report.ibx = TextFormatter.tnq( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733823851 ) ].ToString() );
				}
				report.Tag = StringTable.nmb( -1733908781 );
				report.Width = 1;
				report.Height = 1;
				report.hzx = StringTable.nmb( -1733902992 );
				report.hzy = StringTable.nmb( -1733902992 );
				report.hzz = StringTable.nmb( -1733903097 );
				report.iaa = StringTable.nmb( -1733902992 );
				report.iac = StringTable.nmb( -1733902992 );
				report.iab = StringTable.nmb( -1733903097 );
				report.iad = StringTable.nmb( -1733902992 );
				report.ibm = StringTable.nmb( -1733902992 );
				report.ibv = importContext.fileInfo.Id;
				report.ibw = importContext.recordInfo.Id;
				report.ibp = importContext.recordInfo.Id;
				report.ibq = -1;
				report.ibr = -1;
				report.ibs = -1;
				report.ibt = -1;
				report.iby = -1;
				report.ibz = -1;
				report.ica = -1;
				report.icb = -1;
				report.icc = -1;
				report.icd = -1;
				report.ibu = 0;
				report.ice = -1;
				report.icg = -1;
				report.ich = -1;
				report.ici = -1;
				parentId = RecordRepository6.SaveRecordInTransaction( report, connection, transaction );
			}
			else {
				// For an existing record, the parent id and version id come from the stored data.
				// New reports below copy versionId into icc; for a new record it stays -1.
				parentId = RecordRepository6.GetIdByCode( importContext.recordInfo.Id );
				versionId = RecordRepository6.hxo( importContext.recordInfo.Id );
			}

			// Single quotes are replaced with spaces on every line. Keys from these lines are
			// inserted into RowFilter expressions further down.
			for ( int i = 0 ; i < reportIni.GetLines().Count ; i++ ) {
				string line = reportIni.GetLines()[ i ];
				line = line.Replace( '\'', ' ' );
				reportIni.GetLines()[ i ] = line;
			}

			// If either check returns false, the step fails and ImportFile rolls back the file.
			if ( !RecordRepository6.hxn( StringTable.nmb( -1733908593 ), importContext.recordInfo.Id, importContext.fileInfo.Id, connection, transaction ) ) {
				return false;
			}
			if ( !ItemRepository.ExistsByParent( importContext.recordInfo.Id, importContext.fileInfo.Id, connection, transaction ) ) {
				return false;
			}

			DataTable existing = DataAccess.FillTable( RecordRepository6.hxn( 1, importContext.recordInfo.Id, -1, 3, String.Empty ), connection, transaction, String.Empty );
			RecordRepository6.BuildPageFilter( StringTable.nmb( -1733908593 ), -1, importContext.recordInfo.Id, StringTable.nmb( -1733903097 ), connection, transaction );
			ItemRepository.ExistsByNameFilter( importContext.recordInfo.Id, StringTable.nmb( -1733903097 ), connection, transaction );

			// Positions run from 1 to 8 for each report name, and a section name is built from
			// both. For example, name X at position 3 is looked up through the StringTable format
			// with X and 3, and positions without a section are skipped.
			foreach ( string reportName in ReportDataAccess.ReportNames ) {
				for ( int position = 1 ; position <= 8 ; position++ ) {
					string sectionName = string.Format( StringTable.nmb( -1733885884 ), reportName, position );
					if ( reportIni.HasSection( sectionName ) ) {
						StringCollection sectionLines = reportIni.GetSection( sectionName );
						IniFile sectionIni = new IniFile( sectionLines );
						// The caption falls back to a second key when the first is missing or
						// empty after trimming.
						string caption = sectionIni.GetGlobalValueTrimmed( StringTable.nmb( -1733885865 ) );
						if ( caption == String.Empty ) {
							caption = sectionIni.GetGlobalValueTrimmed( StringTable.nmb( -1733936390 ) );
						}

						// Report names without a definition row are skipped entirely, even when
						// the file has a section for them.
						definitions.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733884997 ), reportName );
						if ( definitions.DefaultView.Count > 0 ) {
							// For this one report name the existing-row lookup always uses
							// position 1, whatever the current position is.
							if ( reportName == StringTable.nmb( -1733908800 ) ) {
								existing.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885030 ), reportName, 1 );
							}
							else {
								existing.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885030 ), reportName, position );
							}

							// With no existing row, a new report is inserted with Width set to the
							// position and linked to this file, the record and the parent. An item
							// is inserted for each entry line whose key matches a definition for
							// this report's ibx. Lines with unknown keys are dropped.
							if ( existing.DefaultView.Count == 0 ) {
								RecordRepository6.ResetRecord( out report );
								report.Id = -1;
								report.Kind = 1;
								report.Code = StringTable.nmb( -1733909036 );
								report.Title = StringTable.nmb( -1733908593 );
								definitions.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885893 ), reportName, 2 );
								report.Description = String.Empty;
								if ( definitions.DefaultView.Count > 0 ) {
									report.Description = definitions.DefaultView[ 0 ][ StringTable.nmb( -1733848381 ) ].ToString();
								}
								definitions.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885893 ), reportName, 1 );
								report.Summary = String.Empty;
								if ( definitions.DefaultView.Count > 0 ) {
									report.Summary = definitions.DefaultView[ 0 ][ StringTable.nmb( -1733848381 ) ].ToString();
									report.iae = definitions.DefaultView[ 0 ][ StringTable.nmb( -1733885849 ) ].ToString();
									report.iaf = -1;
									if ( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733885836 ) ] != null ) {
										report.iaf = TextFormatter.tnq( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733885836 ) ].ToString() );
									}
									report.ibx = TextFormatter.tnq( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733823851 ) ].ToString() );
								}
								report.Tag = StringTable.nmb( -1733908781 );
								report.Width = position;
								report.Height = 1;
								report.iai = caption;
								report.hzx = StringTable.nmb( -1733903097 );
								report.hzy = StringTable.nmb( -1733902992 );
								report.hzz = StringTable.nmb( -1733903097 );
								report.iaa = StringTable.nmb( -1733902992 );
								report.iac = StringTable.nmb( -1733903097 );
								report.iab = StringTable.nmb( -1733903097 );
								report.iad = StringTable.nmb( -1733902992 );
								report.ibm = StringTable.nmb( -1733902992 );
								report.ibv = importContext.fileInfo.Id;
								report.ibw = importContext.recordInfo.Id;
								report.ibp = -1;
								report.ibq = -1;
								report.ibr = -1;
								report.ibs = -1;
								report.ibt = -1;
								report.iby = -1;
								report.ibz = -1;
								report.ica = -1;
								report.icb = -1;
								report.icc = versionId;
								report.icd = -1;
								report.ibu = parentId;
								report.ice = -1;
								report.icg = -1;
								report.ich = -1;
								report.ici = -1;
								int reportId = RecordRepository6.SaveRecordInTransaction( report, connection, transaction );

								foreach ( string entry in sectionIni.GetLines() ) {
									string key = TextFormatter.ify( entry, StringTable.nmb( -1733939609 ), false );
									string value = TextFormatter.iga( entry, StringTable.nmb( -1733939609 ), false );
									definitions.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733884990 ), key, report.ibx );
									if ( definitions.DefaultView.Count > 0 ) {
										ItemRepository.ItemRecord item;
										ItemRepository.InitializeRecord( out item );
										item.Id = -1;
										item.CategoryId = 1;
										item.Code = StringTable.nmb( -1733909036 );
										item.Title = StringTable.nmb( -1733903097 );
										item.Kind = StringTable.nmb( -1733902992 );
										item.Notes = value;
										item.Status = StringTable.nmb( -1733902992 );
										item.Remarks = String.Empty;
										item.Label = String.Empty;
										item.Quantity = reportId;
										item.Sequence = TextFormatter.tnq( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733823882 ) ].ToString() );
										item.MaxQuantity = importContext.recordInfo.Id;
										item.MinQuantity = importContext.fileInfo.Id;
										ItemRepository.InsertRecord( item, connection, transaction );
									}
								}
								// Moves on to the next position; the update branch below applies
								// only to reports that already exist.
								continue;
							}

							// Existing report: the caption is replaced only when the file gives
							// one, so an empty caption keeps the stored text.
							int existingId = TextFormatter.tnq( existing.DefaultView[ 0 ][ StringTable.nmb( -1733822886 ) ].ToString() );
							if ( caption != String.Empty ) {
								RecordRepository6.hxn( existingId, caption, connection, transaction );
							}
							RecordRepository6.BuildPageFilter( StringTable.nmb( -1733908593 ), existingId, importContext.recordInfo.Id, StringTable.nmb( -1733902992 ), connection, transaction );

							// Each key updates its existing item through ExistsByFields. A key
							// without an item is inserted only if a definition matches the key and
							// report name.
							foreach ( string entry in sectionIni.GetLines() ) {
								string key = TextFormatter.ify( entry, StringTable.nmb( -1733939609 ), false );
								string value = TextFormatter.iga( entry, StringTable.nmb( -1733939609 ), false );
								existing.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885174 ), reportName, position, key );
								if ( existing.DefaultView.Count > 0 ) {
									int itemId = TextFormatter.tnq( existing.DefaultView[ 0 ][ StringTable.nmb( -1733823980 ) ].ToString() );
									ItemRepository.ExistsByFields( itemId, StringTable.nmb( -1733909036 ), value, StringTable.nmb( -1733902992 ), String.Empty, String.Empty, connection, transaction );
								}
								else {
									definitions.DefaultView.RowFilter = string.Format( StringTable.nmb( -1733885257 ), key, reportName );
									if ( definitions.DefaultView.Count > 0 ) {
										int sequence = TextFormatter.tnq( definitions.DefaultView[ 0 ][ StringTable.nmb( -1733823882 ) ].ToString() );
										ItemRepository.ItemRecord item;
										ItemRepository.InitializeRecord( out item );
										item.Id = -1;
										item.CategoryId = 1;
										item.Code = StringTable.nmb( -1733909036 );
										item.Title = StringTable.nmb( -1733903097 );
										item.Kind = StringTable.nmb( -1733902992 );
										item.Notes = value;
										item.Status = StringTable.nmb( -1733902992 );
										item.Remarks = String.Empty;
										item.Label = String.Empty;
										item.Quantity = existingId;
										item.Sequence = sequence;
										item.MaxQuantity = importContext.recordInfo.Id;
										item.MinQuantity = importContext.fileInfo.Id;
										ItemRepository.InsertRecord( item, connection, transaction );
									}
								}
							}
						}
					}
				}
			}

			// SaveComments runs after the reports. Its error output becomes this step's error, but
			// its return value does not change the result, which is true once this point is
			// reached.
			RecordRepository6.hxn( StringTable.nmb( -1733908593 ), importContext.recordInfo.Id, connection, transaction );
			ItemRepository.HasAnyRows( importContext.recordInfo.Id, connection, transaction );
			this.SaveComments( ini, context, connection, transaction, out error );
			return true;
		}
		catch ( Exception ex ) {
			error = ex.Message;
			return false;
		}
	}

	/// <summary>
	/// Saves one comment row whose CreatedBy text is the lines between two sections joined with
	/// newlines, linked to the record and file ids. A new record always inserts. For an existing
	/// record the row is updated when DeleteRecord reports more than zero rows, and inserted
	/// otherwise.
	/// </summary>
	private bool SaveComments( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		if ( AppConfig.Connections.seg.sgf ) {
			RecordGateway3.HasRecord( importContext.recordInfo.Id );
		}
		StringCollection lines = ini.GetSectionLines( StringTable.nmb( -1733885508 ), StringTable.nmb( -1733885550 ) );
		RecordGateway3.RecordData comment;
		RecordGateway3.ResetRecord( out comment );
		comment.Id = -1;
		comment.Title = StringTable.nmb( -1733909036 );
		comment.CreatedBy = TextFormatter.ify( lines, Environment.NewLine );
		comment.Code = StringTable.nmb( -1733902992 );
		comment.Summary = String.Empty;
		comment.Description = String.Empty;
		comment.Category = context.recordInfo.Id;
		comment.Status = context.fileInfo.Id;

		if ( context.isNewRecord ) {
			return RecordGateway3.InsertRecordInTransaction( comment, connection, transaction ) != -1;
		}
		// DeleteRecord is called without the connection and transaction, unlike the calls around
		// it.
		if ( RecordGateway3.DeleteRecord( context.recordInfo.Id ) > 0 ) {
			return RecordGateway3.UpdateRecord( comment, connection, transaction );
		}
		return RecordGateway3.InsertRecordInTransaction( comment, connection, transaction ) != -1;
	}

	/// <summary>
	/// Builds the mapping record from the main section: a title, a summary and indexed key/value
	/// pairs. It inserts the record for new page records and for existing ones without a mapping,
	/// and otherwise updates the stored mapping. It returns false only when an insert returns -1.
	/// </summary>
	private bool SaveContent( IniFile ini, ref ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		ContentRecords.Initialize( out context.mappingInfo );
		context.mappingInfo.Id = -1;
		context.mappingInfo.Title = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733885187 ) );
		context.mappingInfo.Summary = ini.FindValue( StringTable.nmb( -1733884018 ), StringTable.nmb( -1733885235 ) );

		StringCollection lines = ini.GetSection( StringTable.nmb( -1733884018 ) );
		foreach ( string line in lines ) {
			// For each matching line the first five characters are removed, and the next
			// character, if it is a digit, is the slot. For example, a remainder of "3..." fills
			// Keys[3] and Values[3]. Only one digit is read, so "12..." fills slot 1. A slot
			// beyond the arrays throws, and ImportFile catches that and rolls back.
			if ( line.StartsWith( StringTable.nmb( -1733885232 ) ) ) {
				string rest = line.Remove( 0, 5 ).Trim();
				if ( rest.Length > 0 && char.IsNumber( rest[ 0 ] ) ) {
					int index = Convert.ToInt32( rest[ 0 ].ToString() );
					context.mappingInfo.Keys[ index ] = TextFormatter.ify( rest, StringTable.nmb( -1733910358 ), StringTable.nmb( -1733910358 ), false );
					context.mappingInfo.Values[ index ] = TextFormatter.iga( rest, StringTable.nmb( -1733939609 ), false );
				}
			}
		}

		context.mappingInfo.Category = StringTable.nmb( -1733902992 );
		context.mappingInfo.Status = context.recordInfo.Id;

		if ( context.isNewRecord ) {
			context.mappingInfo.Id = -1;
			if ( ContentRecords.SaveRecordCore( context.mappingInfo, connection, transaction ) == -1 ) {
				return false;
			}
		}
		else {
			// An existing page record without a mapping gets a new one inserted, just like a new
			// record.
			context.mappingInfo.Id = ContentRecords.FindIdByKey( context.recordInfo.Id );
			if ( context.mappingInfo.Id == -1 ) {
				if ( ContentRecords.SaveRecordCore( context.mappingInfo, connection, transaction ) == -1 ) {
					return false;
				}
			}
			else {
				ContentRecords.TryUpdateRecordCore( context.mappingInfo, connection, transaction );
			}
		}
		return true;
	}

	/// <summary>
	/// Saves one contact row from the file's contact section, linked to the record and file ids. A
	/// missing or empty section counts as success. Text fields are trimmed, numeric fields go
	/// through TextFormatter.ify with -1, and any exception becomes the error text and a false
	/// result.
	/// </summary>
	private bool SaveContacts( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733885570 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		IniFile contactIni = new IniFile( lines );
		try {
			ContactStore.HasRecord( context.recordInfo.Id, connection, transaction );
			ContactStore.ContactRecord contact;
			ContactStore.InitializeRecord( out contact );
			contact.Code = StringTable.nmb( -1733909036 );
			contact.Status = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733885396 ) ), -1 );
			contact.Title = contactIni.GetGlobalValue( StringTable.nmb( -1733885384 ) ).Trim();
			contact.FirstName = contactIni.GetGlobalValue( StringTable.nmb( -1733885430 ) ).Trim();
			contact.LastName = contactIni.GetGlobalValue( StringTable.nmb( -1733885412 ) ).Trim();
			contact.Phone = contactIni.GetGlobalValue( StringTable.nmb( -1733885330 ) ).Trim();
			contact.Email = contactIni.GetGlobalValue( StringTable.nmb( -1733885412 ) ).Trim();
			// Token is read from the main ini, as the lines between two other sections, not from
			// the contact section.
			contact.Token = TextFormatter.ify( ini.GetSectionLines( StringTable.nmb( -1733885313 ), StringTable.nmb( -1733885371 ) ), Environment.NewLine );
			contact.Street = contactIni.GetGlobalValue( StringTable.nmb( -1733853779 ) ).Trim();
			contact.Suburb = contactIni.GetGlobalValue( StringTable.nmb( -1733853814 ) ).Trim();
			contact.City = contactIni.GetGlobalValue( StringTable.nmb( -1733853796 ) ).Trim();
			contact.Region = contactIni.GetGlobalValue( StringTable.nmb( -1733853702 ) ).Trim();
			contact.Postcode = contactIni.GetGlobalValue( StringTable.nmb( -1733853757 ) ).Trim();
			contact.Country = contactIni.GetGlobalValue( StringTable.nmb( -1733853909 ) ).Trim();
			contact.Website = contactIni.GetGlobalValue( StringTable.nmb( -1733853902 ) ).Trim();
			contact.Fax = contactIni.GetGlobalValue( StringTable.nmb( -1733853945 ) ).Trim();
			contact.Notes = contactIni.GetGlobalValue( StringTable.nmb( -1733853846 ) ).Trim();
			contact.Mobile = contactIni.GetGlobalValue( StringTable.nmb( -1733853829 ) ).Trim();
			contact.Quantity = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733853875 ) ), -1 );
			contact.Weight = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733853860 ) ), -1 );
			contact.Width = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733854045 ) ), -1 );
			contact.Height = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733854029 ) ), -1 );
			contact.Description = contactIni.GetGlobalValue( StringTable.nmb( -1733854054 ) ).Trim();
			contact.Summary = contactIni.GetGlobalValue( StringTable.nmb( -1733853975 ) ).Trim();
			contact.Note = contactIni.GetGlobalValue( StringTable.nmb( -1733853966 ) ).Trim();
			contact.Priority = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733854001 ) ), -1 );
			contact.Grade = contactIni.GetGlobalValue( StringTable.nmb( -1733853999 ) ).Trim();
			contact.Category = contactIni.GetGlobalValue( StringTable.nmb( -1733854170 ) ).Trim();
			contact.Brand = contactIni.GetGlobalValue( StringTable.nmb( -1733854198 ) ).Trim();
			contact.Model = contactIni.GetGlobalValue( StringTable.nmb( -1733854101 ) ).Trim();
			contact.Serial = contactIni.GetGlobalValue( StringTable.nmb( -1733854136 ) ).Trim();
			contact.Colour = contactIni.GetGlobalValue( StringTable.nmb( -1733854113 ) ).Trim();
			contact.Size = contactIni.GetGlobalValue( StringTable.nmb( -1733853267 ) ).Trim();
			contact.Rating = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733853261 ) ), -1 );
			contact.Score = TextFormatter.ify( contactIni.GetGlobalValue( StringTable.nmb( -1733853282 ) ), -1 );
			contact.Source = StringTable.nmb( -1733902992 );
			contact.XCoord = context.recordInfo.Id;
			contact.YCoord = context.fileInfo.Id;

			if ( ContactStore.SaveRecord( contact, connection, transaction ) != -1 ) {
				error = String.Empty;
				return true;
			}
			return false;
		}
		catch ( Exception ex ) {
			error = ex.Message;
			return false;
		}
	}

	/// <summary>
	/// Writes one row per line of its section, each linked to the page record and its Position.
	/// When TextFormatter.toe(line, '|') is 1, only two fields are read; otherwise twenty fields
	/// are read by position. Any exception gives false with an empty error, so the grid row shows
	/// no text for this step.
	/// </summary>
	private static bool SaveDetailRecords( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733885672 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		RecordRepository19.Record record;
		bool saved;
		try {
			// Called once before the rows are written. Blank lines are not skipped in this step.
			RecordRepository19.CheckDeletable( context.recordInfo.Id, connection, transaction );
			foreach ( string line in lines ) {
				RecordRepository19.InitializeRecord( out record );
				record.Grade = StringTable.nmb( -1733902992 );
				record.Order = context.recordInfo.Id;
				record.Priority = context.recordInfo.Position;
				if ( TextFormatter.toe( line, '|' ) == 1 ) {
					record.Description = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
					record.Notes = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
				}
				else {
					record.Title = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
					record.Description = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
					record.Reference = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 3 ).Trim();
					record.Notes = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 4 ).Trim();
					record.Category = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 5 ).Trim();
					record.Size = TextFormatter.ify( TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 6 ).Trim(), -1L );
					record.Owner = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 7 ).Trim();
					record.Region = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 8 ).Trim();
					record.City = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 9 ).Trim();
					record.Street = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 10 ).Trim();
					record.District = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 11 ).Trim();
					record.Postcode = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 12 ).Trim();
					record.Phone = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 13 ).Trim();
					record.Website = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 14 ).Trim();
					record.Fax = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 15 ).Trim();
					record.Contact = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 16 ).Trim();
					record.Mobile = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 17 ).Trim();
					record.Language = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 18 ).Trim();
					record.Currency = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 19 ).Trim();
					record.Remarks = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 20 ).Trim();
				}
				RecordRepository19.ExecuteSave( record, connection, transaction );
			}
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Same repository and linking as SaveDetailRecords, but blank lines are skipped. A line is
	/// split into four fields only when TextFormatter.toe(line, '|') is 3. Other lines are saved
	/// with only the fixed fields.
	/// </summary>
	private static bool SaveRevisionRecords( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733853212 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		RecordRepository19.Record record;
		bool saved;
		try {
			foreach ( string line in lines ) {
				if ( line.Trim() != String.Empty ) {
					RecordRepository19.InitializeRecord( out record );
					record.Grade = StringTable.nmb( -1733902992 );
					record.Order = context.recordInfo.Id;
					record.Priority = context.recordInfo.Position;
					if ( TextFormatter.toe( line, '|' ) == 3 ) {
						record.Title = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
						record.Description = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
						record.Reference = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 3 ).Trim();
						record.Revision = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 4 ).Trim();
					}
					RecordRepository19.ExecuteSave( record, connection, transaction );
				}
			}
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Saves profile rows from its section using one record that is reused for every line. Only
	/// lines containing the delimiter and with a non-empty first field are saved. Fields 1 to 6 and
	/// 8 to 16 are read, field 7 is skipped, and only the first four are trimmed.
	/// </summary>
	private static bool SaveProfiles( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733885648 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		ProfileStore3.ProfileRecord profile;
		bool saved;
		try {
			ProfileStore3.HasRecord( context.recordInfo.Id, connection, transaction );
			ProfileStore3.InitializeRecord( out profile );
			profile.Reference = StringTable.nmb( -1733902992 );
			profile.XCoord = context.recordInfo.Id;
			profile.YCoord = context.recordInfo.Position;
			foreach ( string line in lines ) {
				if ( line.Contains( StringTable.nmb( -1733909395 ) ) ) {
					profile.Title = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
					// Every field written below is reassigned on each saved line, so no value
					// carries over from the previous line.
					if ( profile.Title != String.Empty ) {
						profile.FirstName = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
						profile.LastName = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 3 ).Trim();
						profile.Email = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 4 ).Trim();
						profile.Phone = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 5 );
						profile.Mobile = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 6 );
						profile.Suburb = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 8 );
						profile.City = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 9 );
						profile.Region = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 10 );
						profile.Postcode = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 11 );
						profile.Website = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 12 );
						profile.Country = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 13 );
						profile.Notes = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 14 );
						profile.Remarks = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 15 );
						profile.Comments = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 16 );
						ProfileStore3.SaveRecord( profile, connection, transaction );
					}
				}
			}
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Looks up a key for each letter: the letter followed by a StringTable suffix. A letter with a
	/// non-empty value becomes one row whose Line1 is the letter and whose other fields come from
	/// two more suffixed keys. Each of the five PageRecords steps uses its own Name/Kind pair, both
	/// in UpdateNames and on every row it saves.
	/// </summary>
	private static bool SaveLetterRows( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733853220 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		IniFile rowIni = new IniFile( lines );
		PageRecords.PageRow row;
		bool saved;
		try {
			PageRecords.UpdateNames( context.recordInfo.Id, StringTable.nmb( -1733908956 ), StringTable.nmb( -1733908593 ), connection, transaction );
			PageRecords.InitPage( out row );
			row.Code = StringTable.nmb( -1733909036 );
			row.Name = StringTable.nmb( -1733908956 );
			row.Kind = StringTable.nmb( -1733908593 );
			row.red = StringTable.nmb( -1733902992 );
			row.SortOrder = context.recordInfo.Id;
			row.reg = context.recordInfo.Position;
			// The codes 65 to 89 cover 'A' to 'Y'; 'Z' (90) is outside the range. For example,
			// code 66 looks up 'B' plus the suffix.
			for ( int letter = 65 ; letter < 90 ; letter++ ) {
				if ( rowIni.GetGlobalValue( Convert.ToChar( letter ) + StringTable.nmb( -1733853379 ) ) != String.Empty ) {
					row.Line1 = Convert.ToChar( letter ).ToString().Trim();
					row.Line2 = rowIni.GetGlobalValue( Convert.ToChar( letter ) + StringTable.nmb( -1733853379 ) );
					row.City = rowIni.GetGlobalValue( Convert.ToChar( letter ) + StringTable.nmb( -1733853426 ) );
					row.Region = rowIni.GetGlobalValue( Convert.ToChar( letter ) + StringTable.nmb( -1733853412 ) );
					row.rec = String.Empty;
					PageRecords.SavePage( row, connection, transaction );
				}
			}
			error = String.Empty;
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Saves one row per line, with five delimited fields mapped to Line1, Line2, City, Region and
	/// rec. It uses its own Name/Kind pair, and an empty section counts as success.
	/// </summary>
	private static bool SaveNamedRows( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733853331 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		PageRecords.PageRow row;
		bool saved;
		try {
			PageRecords.UpdateNames( context.recordInfo.Id, StringTable.nmb( -1733906728 ), StringTable.nmb( -1733909036 ), connection, transaction );
			PageRecords.InitPage( out row );
			row.Code = StringTable.nmb( -1733909036 );
			row.Name = StringTable.nmb( -1733906728 );
			row.Kind = StringTable.nmb( -1733909036 );
			row.red = StringTable.nmb( -1733902992 );
			row.SortOrder = context.recordInfo.Id;
			row.reg = context.recordInfo.Position;
			// The row struct is reused, and all five text fields are reassigned on every line.
			foreach ( string line in lines ) {
				row.Line1 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
				row.Line2 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
				row.City = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 3 ).Trim();
				row.Region = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 4 ).Trim();
				row.rec = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 5 ).Trim();
				PageRecords.SavePage( row, connection, transaction );
			}
			error = String.Empty;
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Same layout as SaveNamedRows: five fields per line, saved under another Name/Kind pair and
	/// read from another section.
	/// </summary>
	private static bool SaveDefaultRows( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733853374 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		PageRecords.PageRow row;
		bool saved;
		try {
			PageRecords.UpdateNames( context.recordInfo.Id, StringTable.nmb( -1733909036 ), StringTable.nmb( -1733909036 ), connection, transaction );
			PageRecords.InitPage( out row );
			row.Code = StringTable.nmb( -1733909036 );
			row.Name = StringTable.nmb( -1733909036 );
			row.Kind = StringTable.nmb( -1733909036 );
			row.red = StringTable.nmb( -1733902992 );
			row.SortOrder = context.recordInfo.Id;
			row.reg = context.recordInfo.Position;
			foreach ( string line in lines ) {
				row.Line1 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
				row.Line2 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
				row.City = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 3 ).Trim();
				row.Region = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 4 ).Trim();
				row.rec = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 5 ).Trim();
				PageRecords.SavePage( row, connection, transaction );
			}
			error = String.Empty;
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Four fields per line go into Line1, Line2, City and Region, and rec is left empty. It is
	/// saved under its own Name/Kind pair.
	/// </summary>
	private static bool SaveFourColumnRows( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733853521 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		PageRecords.PageRow row;
		bool saved;
		try {
			PageRecords.UpdateNames( context.recordInfo.Id, StringTable.nmb( -1733908593 ), StringTable.nmb( -1733903097 ), connection, transaction );
			PageRecords.InitPage( out row );
			row.Code = StringTable.nmb( -1733909036 );
			row.Name = StringTable.nmb( -1733908593 );
			row.Kind = StringTable.nmb( -1733903097 );
			row.red = StringTable.nmb( -1733902992 );
			row.SortOrder = context.recordInfo.Id;
			row.reg = context.recordInfo.Position;
			foreach ( string line in lines ) {
				row.Line1 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
				row.Line2 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
				row.City = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 3 ).Trim();
				row.Region = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 4 ).Trim();
				row.rec = String.Empty;
				PageRecords.SavePage( row, connection, transaction );
			}
			error = String.Empty;
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Three fields per line go into Line1, Line2 and City, and Region and rec are left empty. It
	/// is saved under its own Name/Kind pair.
	/// </summary>
	private static bool SaveThreeColumnRows( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, out string error )
	{
		error = String.Empty;
		StringCollection lines = ini.GetSection( StringTable.nmb( -1733885790 ) );
		if ( lines.Count == 0 ) {
			return true;
		}
		PageRecords.PageRow row;
		bool saved;
		try {
			PageRecords.UpdateNames( context.recordInfo.Id, StringTable.nmb( -1733847138 ), StringTable.nmb( -1733909036 ), connection, transaction );
			PageRecords.InitPage( out row );
			row.Code = StringTable.nmb( -1733909036 );
			row.Name = StringTable.nmb( -1733847138 );
			row.Kind = StringTable.nmb( -1733909036 );
			row.red = StringTable.nmb( -1733902992 );
			row.SortOrder = context.recordInfo.Id;
			row.reg = context.recordInfo.Position;
			foreach ( string line in lines ) {
				row.Line1 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 1 ).Trim();
				row.Line2 = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 2 ).Trim();
				row.City = TextFormatter.ify( line, StringTable.nmb( -1733909395 ), 3 ).Trim();
				row.Region = String.Empty;
				row.rec = String.Empty;
				PageRecords.SavePage( row, connection, transaction );
			}
			error = String.Empty;
			saved = true;
		}
		catch {
			saved = false;
		}
		return saved;
	}

	/// <summary>
	/// Compares against two fixed names. ImportFileEntries uses it to leave out parse warnings for
	/// entries with those names; the fallback values are set either way.
	/// </summary>
	private bool IsIgnoredName( string name )
	{
		string[] ignoredNames = new string[] {
			StringTable.nmb( -1733853568 ),
			StringTable.nmb( -1733853545 ) };
		foreach ( string ignored in ignoredNames ) {
			if ( name == ignored ) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Parses the entry lines between two sections. Drive and folder lines set the current
	/// location, and every other line becomes an entry or an account row, plus a key row and, when
	/// present, a checksum row. It returns the number saved, -1 on a stop request, or 0 when an
	/// exception escapes the line loop. Bad fields add warnings to progress.message instead of
	/// failing the file.
	/// </summary>
	private int ImportFileEntries( IniFile ini, ImportForm.ImportContext context, DbConnection connection, DbTransaction transaction, ref ImportForm.ImportProgress progress )
	{
		char commentChar = ';';
		char driveChar = ':';
		char folderChar = '\\';
		char payloadChar = '*';
		char accountChar = '#';

		// Which pair of calls runs depends on seg.sge. Both pairs are called with the page record
		// id before any entries are written.
		if ( AppConfig.Connections.seg.sge ) {
			RecordRepository12.DeleteRecordIfUnused( context.recordInfo.Id, connection, transaction );
			Account.Remove( context.recordInfo.Id, connection, transaction );
		}
		else {
			RecordRepository12.ChildRecordsExistIn( context.recordInfo.Id, connection, transaction );
			Account.Exists( context.recordInfo.Id, connection, transaction );
		}

		RecordRepository12.RecordData entry;
		RecordRepository12.InitializeRecord( out entry );
		// Entry and account ids are taken from IdSequence once and then incremented locally after
		// each save. The finally block writes the last used value back to the sequence.
		entry.Id = IdSequence.GetInstance().NextIdForLocalHost( StringTable.nmb( -1733881468 ) );
		entry.Label = StringTable.nmb( -1733938093 );
		entry.Code = StringTable.nmb( -1733903097 );
		entry.Note = StringTable.nmb( -1733903097 );
		entry.Rank = context.recordInfo.Id;
		entry.Score = context.fileInfo.Id;
		entry.GroupId = -1;
		entry.Sequence = -1;

		Account.AccountRecord account;
		Account.Reset( out account );
		// For example, a starting account id of 500 with three accounts saved ends at 503, and the
		// finally block stores 502.
		account.Id = IdSequence.GetInstance().NextIdForLocalHost( StringTable.nmb( -1733884888 ) );
		account.Note = StringTable.nmb( -1733907806 );
		account.Flags = context.recordInfo.Id;
		account.Rank = context.fileInfo.Id;
		account.Status = -1;

		KeyRecords.KeyRow keyRow;
		KeyRecords.InitKeyRow( out keyRow );
		keyRow.Id = -1;

		ChecksumRepository.ChecksumData checksum;
		ChecksumRepository.Reset( out checksum );
		checksum.Id = -1;

		// drive and folder persist from line to line. Every entry uses the most recent drive and
		// folder lines above it.
		int count = 0;
		string line = String.Empty;
		string drive = String.Empty;
		string folder = String.Empty;
		try {
			StringCollection lines = ini.GetSectionLines( StringTable.nmb( -1733884290 ), StringTable.nmb( -1733885808 ) );
			for ( int i = 0 ; i < lines.Count ; i++ ) {
				// Stopping returns -1 so ImportFile rolls back. The finally block still writes the
				// sequence values back.
				if ( stopRequested ) {
					return -1;
				}
				try {
					// Lines are trimmed, so leading spaces before the ';' comment marker or the
					// prefixes do not matter.
					line = lines[ i ].Trim();
					if ( line == String.Empty ) {
						continue;
					}
					if ( line[ 0 ] == commentChar ) {
						continue;
					}

					// An embedded CR or LF cuts the line at position minus one, so the break
					// character and the character before it are both dropped.
					for ( int position = 0 ; position < line.Length ; position++ ) {
						if ( line[ position ] == '\n' || line[ position ] == '\r' ) {
							if ( position <= 0 ) {
								break;
							}
							line = line.Substring( 0, position - 1 );
							break;
						}
					}

					// A leading '#' marks an account line. The marker is removed, the line is
					// parsed like an entry except that its length field is not read, and it is
					// saved through Account.
					bool isAccount = line[ 0 ] == accountChar;
					if ( isAccount ) {
						line = line.Remove( 0, 1 );
					}

					// A drive line must have a letter as its second character, or a warning is
					// added. After the first two characters, the rest must equal one of two
					// StringTable values. Otherwise processing of all later lines stops with a
					// warning, and the count so far is returned.
					if ( line[ 0 ] == driveChar ) {
						if ( line.Length > 1 ) {
							drive = line[ 1 ].ToString().ToUpper();
							if ( !char.IsLetter( drive[ 0 ] ) ) {
								progress.message = progress.message + string.Format( LocalizedResources.GetString121(), line ) + Environment.NewLine;
							}
						}
						// A line of only ":" throws here, and the per-line catch adds that error
						// to the message.
						line = line.Remove( 0, 2 );
						if ( line != StringTable.nmb( -1733853446 ) && line != StringTable.nmb( -1733853449 ) ) {
							progress.message = progress.message + string.Format( LocalizedResources.GetString120(), line ) + Environment.NewLine;
							break;
						}
						continue;
					}

					// A folder line is upper-cased and given a trailing separator. Together with
					// the drive it forms the key name of the following entries.
					if ( line[ 0 ] == folderChar ) {
						folder = line.ToUpper();
						if ( !folder.EndsWith( Path.DirectorySeparatorChar.ToString() ) ) {
							folder = folder + Path.DirectorySeparatorChar;
						}
						continue;
					}

					keyRow.Name = drive + StringTable.nmb( -1733910358 ) + folder;

					// Fields are read by position from the delimited line: 1 is the name, 2 the
					// offset, 3 the length, 4 the flags, 5 to 7 three times parsed with one
					// format, and 8 to 15 the checksum segments.
					entry.Name = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 1, false ).Trim();
					// Names longer than 50 characters keep their extension. For example, a
					// 60-character name ending in ".txt" keeps its first 45 characters plus
					// ".txt", 49 characters in total.
					if ( entry.Name.Length > 50 ) {
						string extension = Path.GetExtension( entry.Name );
						entry.Name = entry.Name.Substring( 0, 50 - extension.Length - 1 ) + extension;
					}

					// Offset defaults to -1 and length to 0. Flags are set to 0 before parsing, so
					// an ignored name with bad flags also ends up with 0, just without a warning.
					entry.Offset = -1L;
					string offsetText = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 2, false ).Trim();
					if ( offsetText != String.Empty ) {
						try {
							entry.Offset = Convert.ToInt64( offsetText );
						}
						catch {
							if ( !IsIgnoredName( entry.Name ) ) {
								progress.message = progress.message + string.Format( LocalizedResources.GetString125(), line ) + Environment.NewLine;
							}
						}
					}

					entry.Length = 0L;
					string lengthText = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 3, false ).Trim();
					if ( lengthText != String.Empty && !isAccount ) {
						try {
							entry.Length = Convert.ToInt64( lengthText );
						}
						catch {
							if ( !IsIgnoredName( entry.Name ) ) {
								progress.message = progress.message + string.Format( LocalizedResources.GetString123(), line ) + Environment.NewLine;
							}
						}
					}

					entry.Flags = 0;
					try {
						entry.Flags = Convert.ToInt32( TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 4, false ).Trim() );
					}
					catch {
						if ( !IsIgnoredName( entry.Name ) ) {
							entry.Flags = 0;
							progress.message = progress.message + string.Format( LocalizedResources.GetString122(), line ) + Environment.NewLine;
						}
					}

					string dateFormat = StringTable.nmb( -1733853502 );
					entry.Width = Clock.gxc( TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 5, false ), dateFormat );
					entry.Depth = Clock.gxc( TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 6, false ), dateFormat );
					entry.Height = Clock.gxc( TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 7, false ), dateFormat );

					checksum.Key = entry.Name;
					checksum.EndValue = entry.Offset;
					checksum.StartValue = entry.Length;
					checksum.SegmentOne = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 8, false ).Trim();
					checksum.SegmentTwo = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 9, false ).Trim();
					checksum.SegmentThree = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 10, false ).Trim();
					checksum.SegmentFour = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 11, false ).Trim();
					checksum.SegmentFive = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 12, false ).Trim();
					checksum.SegmentSix = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 13, false ).Trim();
					checksum.SegmentSeven = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 14, false ).Trim();
					checksum.SegmentEight = TextFormatter.iga( line, StringTable.nmb( -1733909395 ), 15, false ).Trim();
					checksum.SegmentNine = String.Empty;
					checksum.SegmentTen = String.Empty;
					checksum.Note = StringTable.nmb( -1733902992 );

					// If the next raw line equals the payload start value, the following lines
					// that start with '*' are collected without that character until the end
					// value. The outer index then jumps past the block. Without an end value, a
					// warning with the line index is added and processing of later lines stops.
					entry.Payload = String.Empty;
					if ( i + 1 < lines.Count && lines[ i + 1 ] == StringTable.nmb( -1733853655 ) ) {
						for ( int j = i + 1 ; j < lines.Count ; j++ ) {
							line = lines[ j ].Trim();
							if ( line.Length > 0 && line[ 0 ] == payloadChar ) {
								line = line.Remove( 0, 1 );
								entry.Payload = entry.Payload + line + Environment.NewLine;
							}
							if ( line == StringTable.nmb( -1733853644 ) ) {
								i = j;
								break;
							}
						}
						if ( line != StringTable.nmb( -1733853644 ) ) {
							progress.message = progress.message + string.Format( LocalizedResources.GetString130(), i ) + Environment.NewLine;
							break;
						}
					}

					// The key row is looked up through the hash of its name, and saved if the
					// lookup returns -1. If saving also returns -1, the entry is skipped below,
					// and the failure is logged only when logging is on.
					keyRow = KeyRecords.NormalizeKeyRow( keyRow );
					keyRow.Id = KeyRecords.DeleteKey( KeyRecords.ComputeNameHash( keyRow.Name ), connection, transaction );
					if ( keyRow.Id == -1 ) {
						keyRow.Id = KeyRecords.SaveKeyRow( keyRow, connection, transaction );
						if ( keyRow.Id == -1 && loggingCheckBox.Checked ) {
							Logger.nkz( StringTable.nmb( -1733853667 ) );
						}
					}

					checksum.Id = -1;
					// A checksum is looked up or inserted only when at least one segment is
					// non-empty. Otherwise Level stays -1. The lookup uses the length and the
					// value computed from nine segments, the ninth always empty.
					if ( checksum.SegmentOne != String.Empty || checksum.SegmentTwo != String.Empty || checksum.SegmentThree != String.Empty || checksum.SegmentFour != String.Empty || checksum.SegmentFive != String.Empty || checksum.SegmentSix != String.Empty || checksum.SegmentSeven != String.Empty || checksum.SegmentEight != String.Empty ) {
						checksum = ChecksumRepository.NormalizeFields( checksum );
						long checksumValue = ChecksumRepository.ComputeChecksum( checksum.SegmentOne, checksum.SegmentTwo, checksum.SegmentThree, checksum.SegmentFour, checksum.SegmentFive, checksum.SegmentSix, checksum.SegmentSeven, checksum.SegmentEight, checksum.SegmentNine );
						checksum.Id = ChecksumRepository.DeleteByKeysWith( checksum.StartValue, checksumValue, connection, transaction );
						if ( checksum.Id == -1 ) {
							checksum.Id = ChecksumRepository.InsertRecord( checksum, connection, transaction );
						}
					}

					entry.Level = checksum.Id;
					entry.Weight = keyRow.Id;
					// Entries whose key row could not be found or saved are skipped without a
					// warning and are not counted.
					if ( entry.Weight != -1 ) {
						if ( isAccount ) {
							account.Code = entry.Name;
							account.Weight = entry.Offset;
							account.Prefix = Path.GetExtension( account.Code );
							account.Priority = entry.Flags;
							account.MinValue = entry.Width;
							account.MaxValue = entry.Height;
							account.Threshold = entry.Depth;
							account.Level = entry.Weight;
							Account.Save( account, connection, transaction );
							account.Id = account.Id + 1;
							count++;
							progress.importedCount = progress.importedCount + 1;
							// Progress is reported after every tenth saved row and once more after
							// the loop. For example, 25 rows give reports at 10 and 20, and then
							// the final one.
							if ( progress.importedCount % 10 == 0 ) {
								progressReporter.Invoke( progress );
							}
						}
						else {
							RecordRepository12.InsertRecord( entry, connection, transaction );
							entry.Id = entry.Id + 1;
							count++;
							progress.importedCount = progress.importedCount + 1;
							if ( progress.importedCount % 10 == 0 ) {
								progressReporter.Invoke( progress );
							}
						}
					}
				}
				catch ( Exception ex ) {
					// A failing line adds its exception text and the line to the message, and the
					// loop goes on with the next line.
					progress.message = progress.message + ex.Message + StringTable.nmb( -1733903347 ) + line + Environment.NewLine;
				}
			}
			progressReporter.Invoke( progress );
			return count;
		}
		catch ( Exception ex ) {
			// An exception outside the per-line handler returns 0. ImportFile treats 0 as success.
			progress.message = progress.message + ex.Message + StringTable.nmb( -1733903347 ) + line + Environment.NewLine;
			return 0;
		}
		finally {
			// The ids are one past the last saved value, so one is subtracted before storing. If
			// nothing was saved, the stored value is one below the starting id.
			entry.Id = entry.Id - 1;
			IdSequence.GetInstance().SetValue( StringTable.nmb( -1733881468 ), entry.Id );
			account.Id = account.Id - 1;
			IdSequence.GetInstance().SetValue( StringTable.nmb( -1733884888 ), account.Id );
		}
	}

	/// <summary>
	/// Adds report sections built from the file's global keys to the line collection SaveReports
	/// passed in, for each section the text does not have. Most groups are added only when at least
	/// one of their listed values is non-empty. Two groups are added whenever their section is
	/// missing.
	/// </summary>
	private void NormalizeReportSection( StringCollection lines )
	{
		if ( lines.Count == 0 ) {
			return;
		}
		// Single quotes are replaced with spaces here as well, before the lines are parsed.
		for ( int i = 0 ; i < lines.Count ; i++ ) {
			lines[ i ] = lines[ i ].ToString().Replace( '\'', ' ' );
		}

		// The parse happens once, before anything is added. Every HasSection check therefore sees
		// only the sections the file had at the start.
		IniFile ini = new IniFile( lines );
		ImportForm.ParsedFieldValues values = default( ImportForm.ParsedFieldValues );

		if ( !ini.HasSection( StringTable.nmb( -1733853591 ) ) ) {
			values.GroupA1 = ini.GetGlobalValue( StringTable.nmb( -1733853569 ) );
			values.GroupA2 = ini.GetGlobalValue( StringTable.nmb( -1733853617 ) );
			values.GroupA3 = ini.GetGlobalValue( StringTable.nmb( -1733853607 ) );
			values.GroupA4 = ini.GetGlobalValue( StringTable.nmb( -1733854808 ) );
			values.GroupA5 = ini.GetGlobalValue( StringTable.nmb( -1733854790 ) );
			values.GroupA6 = ini.GetGlobalValue( StringTable.nmb( -1733854840 ) );
			if ( values.GroupA1 != String.Empty || values.GroupA2 != String.Empty || values.GroupA3 != String.Empty || values.GroupA4 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733853591 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupA1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupA3 );
				lines.Add( StringTable.nmb( -1733854733 ) + values.GroupA2 );
				lines.Add( StringTable.nmb( -1733854769 ) + values.GroupA4 );
				lines.Add( StringTable.nmb( -1733854757 ) + values.GroupA5 );
				lines.Add( StringTable.nmb( -1733854929 ) + values.GroupA6 );
			}
		}

		// This group is added whenever its section is missing, even if all four values are empty.
		if ( !ini.HasSection( StringTable.nmb( -1733854913 ) ) ) {
			values.GroupB1 = ini.GetGlobalValue( StringTable.nmb( -1733854968 ) );
			values.GroupB2 = ini.GetGlobalValue( StringTable.nmb( -1733854951 ) );
			values.GroupB3 = ini.GetGlobalValue( StringTable.nmb( -1733854872 ) );
			values.GroupB4 = ini.GetGlobalValue( StringTable.nmb( -1733854875 ) );
			lines.Add( StringTable.nmb( -1733854913 ) );
			lines.Add( StringTable.nmb( -1733854818 ) + values.GroupB1 );
			lines.Add( StringTable.nmb( -1733854750 ) + values.GroupB2 );
			lines.Add( StringTable.nmb( -1733854903 ) + values.GroupB3 );
			lines.Add( StringTable.nmb( -1733854886 ) + values.GroupB4 );
		}

		if ( !ini.HasSection( StringTable.nmb( -1733855061 ) ) ) {
			values.GroupC1 = ini.GetGlobalValue( StringTable.nmb( -1733855067 ) );
			values.GroupC2 = ini.GetGlobalValue( StringTable.nmb( -1733855093 ) );
			values.GroupC3 = ini.GetGlobalValue( StringTable.nmb( -1733855077 ) );
			values.GroupC4 = ini.GetGlobalValue( StringTable.nmb( -1733854997 ) );
			if ( values.GroupC1 != String.Empty || values.GroupC4 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733855061 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupC1 );
				lines.Add( StringTable.nmb( -1733854978 ) + values.GroupC4 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733855031 ) ) ) {
			values.GroupD1 = ini.GetGlobalValue( StringTable.nmb( -1733855015 ) );
			values.GroupD2 = ini.GetGlobalValue( StringTable.nmb( -1733855192 ) );
			if ( values.GroupD2 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733855031 ) );
				lines.Add( StringTable.nmb( -1733854733 ) + values.GroupD1 );
				lines.Add( StringTable.nmb( -1733855173 ) + values.GroupD2 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733855177 ) ) ) {
			values.GroupE1 = ini.GetGlobalValue( StringTable.nmb( -1733855208 ) );
			values.GroupE2 = ini.GetGlobalValue( StringTable.nmb( -1733855128 ) );
			values.GroupE3 = ini.GetGlobalValue( StringTable.nmb( -1733855110 ) );
			values.GroupE4 = ini.GetGlobalValue( StringTable.nmb( -1733855159 ) );
			values.GroupE5 = ini.GetGlobalValue( StringTable.nmb( -1733855138 ) );
			values.GroupE6 = ini.GetGlobalValue( StringTable.nmb( -1733854289 ) );
			if ( values.GroupE1 != String.Empty || values.GroupE2 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733855177 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupE1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupE2 );
				lines.Add( StringTable.nmb( -1733854733 ) + values.GroupE2 );
				lines.Add( StringTable.nmb( -1733854285 ) + values.GroupE3 );
				lines.Add( StringTable.nmb( -1733854333 ) + values.GroupE4 );
				lines.Add( StringTable.nmb( -1733854978 ) + values.GroupE5 );
				lines.Add( StringTable.nmb( -1733854318 ) + values.GroupE6 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733854234 ) ) ) {
			values.GroupF1 = ini.GetGlobalValue( StringTable.nmb( -1733854219 ) );
			values.GroupF2 = ini.GetGlobalValue( StringTable.nmb( -1733854248 ) );
			if ( values.GroupF1 != String.Empty || values.GroupF2 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733854234 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupF1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupF2 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733854423 ) ) ) {
			values.GroupG1 = ini.GetGlobalValue( StringTable.nmb( -1733854402 ) );
			values.GroupG2 = ini.GetGlobalValue( StringTable.nmb( -1733854449 ) );
			values.GroupG3 = ini.GetGlobalValue( StringTable.nmb( -1733854434 ) );
			values.GroupG4 = ini.GetGlobalValue( StringTable.nmb( -1733854365 ) );
			values.GroupG5 = ini.GetGlobalValue( StringTable.nmb( -1733854347 ) );
			values.GroupG6 = ini.GetGlobalValue( StringTable.nmb( -1733854372 ) );
			values.GroupG7 = ini.GetGlobalValue( StringTable.nmb( -1733854560 ) );
			values.GroupG8 = ini.GetGlobalValue( StringTable.nmb( -1733854538 ) );
			values.GroupG9 = ini.GetGlobalValue( StringTable.nmb( -1733854587 ) );
			if ( values.GroupG1 != String.Empty || values.GroupG2 != String.Empty || values.GroupG3 != String.Empty || values.GroupG7 != String.Empty || values.GroupG8 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733854423 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupG1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupG2 );
				lines.Add( StringTable.nmb( -1733854481 ) + values.GroupG7 );
				lines.Add( StringTable.nmb( -1733854479 ) + values.GroupG9 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733854521 ) ) ) {
			values.GroupH1 = ini.GetGlobalValue( StringTable.nmb( -1733854508 ) );
			values.GroupH2 = ini.GetGlobalValue( StringTable.nmb( -1733854683 ) );
			values.GroupH3 = ini.GetGlobalValue( StringTable.nmb( -1733854667 ) );
			values.GroupH4 = ini.GetGlobalValue( StringTable.nmb( -1733854716 ) );
			if ( values.GroupH1 != String.Empty || values.GroupH2 != String.Empty || values.GroupH3 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733854521 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupH1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupH2 );
				lines.Add( StringTable.nmb( -1733854733 ) + values.GroupH3 );
				lines.Add( StringTable.nmb( -1733854611 ) + values.GroupH4 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733854602 ) ) ) {
			values.GroupI1 = ini.GetGlobalValue( StringTable.nmb( -1733854652 ) );
			values.GroupI2 = ini.GetGlobalValue( StringTable.nmb( -1733854635 ) );
			values.GroupI3 = ini.GetGlobalValue( StringTable.nmb( -1733855836 ) );
			values.GroupI4 = ini.GetGlobalValue( StringTable.nmb( -1733855861 ) );
			if ( values.GroupI1 != String.Empty || values.GroupI2 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733854602 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupI1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupI2 );
				lines.Add( StringTable.nmb( -1733855843 ) + values.GroupI3 );
				lines.Add( StringTable.nmb( -1733855770 ) + values.GroupI4 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733855798 ) ) ) {
			values.GroupJ1 = ini.GetGlobalValue( StringTable.nmb( -1733855803 ) );
			values.GroupJ2 = ini.GetGlobalValue( StringTable.nmb( -1733855960 ) );
			values.GroupJ3 = ini.GetGlobalValue( StringTable.nmb( -1733855943 ) );
			values.GroupJ4 = ini.GetGlobalValue( StringTable.nmb( -1733855998 ) );
			if ( values.GroupJ1 != String.Empty || values.GroupJ2 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733855798 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupJ1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupJ2 );
				lines.Add( StringTable.nmb( -1733855843 ) + values.GroupJ3 );
				lines.Add( StringTable.nmb( -1733855895 ) + values.GroupJ4 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733855888 ) ) ) {
			values.GroupK1 = ini.GetGlobalValue( StringTable.nmb( -1733855935 ) );
			values.GroupK2 = ini.GetGlobalValue( StringTable.nmb( -1733855914 ) );
			values.GroupK3 = ini.GetGlobalValue( StringTable.nmb( -1733856095 ) );
			values.GroupK4 = ini.GetGlobalValue( StringTable.nmb( -1733856079 ) );
			values.GroupK5 = ini.GetGlobalValue( StringTable.nmb( -1733856124 ) );
			values.GroupK6 = ini.GetGlobalValue( StringTable.nmb( -1733856023 ) );
			if ( values.GroupK1 != String.Empty || values.GroupK2 != String.Empty || values.GroupK3 != String.Empty || values.GroupK5 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733855888 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupK1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupK3 );
				lines.Add( StringTable.nmb( -1733854733 ) + values.GroupK2 );
				lines.Add( StringTable.nmb( -1733856001 ) + values.GroupK4 );
				lines.Add( StringTable.nmb( -1733856049 ) + values.GroupK6 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733856035 ) ) ) {
			values.GroupL1 = ini.GetGlobalValue( StringTable.nmb( -1733856212 ) );
			values.GroupL2 = ini.GetGlobalValue( StringTable.nmb( -1733856205 ) );
			values.GroupL3 = ini.GetGlobalValue( StringTable.nmb( -1733856256 ) );
			values.GroupL4 = ini.GetGlobalValue( StringTable.nmb( -1733856234 ) );
			if ( values.GroupL1 != String.Empty || values.GroupL2 != String.Empty || values.GroupL3 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733856035 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupL1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupL3 );
				lines.Add( StringTable.nmb( -1733854733 ) + values.GroupL2 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733856131 ) ) ) {
			values.GroupM1 = ini.GetGlobalValue( StringTable.nmb( -1733856190 ) );
			values.GroupM2 = ini.GetGlobalValue( StringTable.nmb( -1733856173 ) );
			values.GroupM3 = ini.GetGlobalValue( StringTable.nmb( -1733855326 ) );
			if ( values.GroupM1 != String.Empty || values.GroupM2 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733856131 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupM1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupM2 );
			}
		}

		if ( !ini.HasSection( StringTable.nmb( -1733855305 ) ) ) {
			values.GroupN1 = ini.GetGlobalValue( StringTable.nmb( -1733855356 ) );
			values.GroupN2 = ini.GetGlobalValue( StringTable.nmb( -1733855339 ) );
			values.GroupN3 = ini.GetGlobalValue( StringTable.nmb( -1733855260 ) );
			values.GroupN4 = ini.GetGlobalValue( StringTable.nmb( -1733855287 ) );
			values.GroupN5 = ini.GetGlobalValue( StringTable.nmb( -1733855266 ) );
			// Like the earlier always-added group, this section is written whenever it is missing,
			// and only two of the five values read are written.
			lines.Add( StringTable.nmb( -1733855305 ) );
			lines.Add( StringTable.nmb( -1733854818 ) + values.GroupN1 );
			lines.Add( StringTable.nmb( -1733854750 ) + values.GroupN2 );
		}

		if ( !ini.HasSection( StringTable.nmb( -1733855443 ) ) ) {
			values.GroupO1 = ini.GetGlobalValue( StringTable.nmb( -1733855437 ) );
			values.GroupO2 = ini.GetGlobalValue( StringTable.nmb( -1733855488 ) );
			values.GroupO3 = ini.GetGlobalValue( StringTable.nmb( -1733855469 ) );
			if ( values.GroupO1 != String.Empty || values.GroupO2 != String.Empty ) {
				lines.Add( StringTable.nmb( -1733855443 ) );
				lines.Add( StringTable.nmb( -1733854818 ) + values.GroupO1 );
				lines.Add( StringTable.nmb( -1733854750 ) + values.GroupO2 );
				lines.Add( StringTable.nmb( -1733855389 ) + values.GroupO3 );
			}
		}

		// Indexed groups: the section and key names are StringTable formats filled with the index.
		// For example, index 2 checks and adds the second section of this kind, and each index is
		// decided separately.
		for ( int index = 1 ; index <= 2 ; index++ ) {
			if ( !ini.HasSection( string.Format( StringTable.nmb( -1733855364 ), index ) ) ) {
				values.GroupP1 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855421 ), index ) );
				values.GroupP2 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855575 ), index ) );
				values.GroupP3 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855555 ), index ) );
				values.GroupP4 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855613 ), index ) );
				values.GroupP5 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855594 ), index ) );
				if ( values.GroupP2 != String.Empty || values.GroupP3 != String.Empty || values.GroupP4 != String.Empty || values.GroupP5 != String.Empty ) {
					lines.Add( string.Format( StringTable.nmb( -1733855364 ), index ) );
					lines.Add( StringTable.nmb( -1733854818 ) + values.GroupP2 );
					lines.Add( StringTable.nmb( -1733854750 ) + values.GroupP4 );
					lines.Add( StringTable.nmb( -1733854733 ) + values.GroupP3 );
					lines.Add( StringTable.nmb( -1733855496 ) + values.GroupP5 );
					lines.Add( StringTable.nmb( -1733855540 ) + values.GroupP1 );
				}
			}
		}

		// Four indexed sections of this kind, each added only when Q2, Q3 or Q4 is non-empty for
		// that index.
		for ( int index = 1 ; index <= 4 ; index++ ) {
			if ( !ini.HasSection( string.Format( StringTable.nmb( -1733855533 ), index ) ) ) {
				values.GroupQ1 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855706 ), index ) );
				values.GroupQ2 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855732 ), index ) );
				values.GroupQ3 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855728 ), index ) );
				values.GroupQ4 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855642 ), index ) );
				values.GroupQ5 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855627 ), index ) );
				values.GroupQ6 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733855649 ), index ) );
				if ( values.GroupQ2 != String.Empty || values.GroupQ3 != String.Empty || values.GroupQ4 != String.Empty ) {
					lines.Add( string.Format( StringTable.nmb( -1733855533 ), index ) );
					lines.Add( StringTable.nmb( -1733854818 ) + values.GroupQ2 );
					lines.Add( StringTable.nmb( -1733854750 ) + values.GroupQ4 );
					lines.Add( StringTable.nmb( -1733854733 ) + values.GroupQ3 );
					lines.Add( StringTable.nmb( -1733855173 ) + values.GroupQ5 );
				}
			}
		}

		// Two indexed sections, each added only when R2 or R3 is non-empty for that index.
		for ( int index = 1 ; index <= 2 ; index++ ) {
			if ( !ini.HasSection( string.Format( StringTable.nmb( -1733856851 ), index ) ) ) {
				values.GroupR1 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733856848 ), index ) );
				values.GroupR2 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733856871 ), index ) );
				values.GroupR3 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733856788 ), index ) );
				values.GroupR4 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733856782 ), index ) );
				values.GroupR5 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733856829 ), index ) );
				values.GroupR6 = ini.GetGlobalValue( string.Format( StringTable.nmb( -1733856982 ), index ) );
				if ( values.GroupR2 != String.Empty || values.GroupR3 != String.Empty ) {
					lines.Add( string.Format( StringTable.nmb( -1733856851 ), index ) );
					lines.Add( StringTable.nmb( -1733854818 ) + values.GroupR2 );
					lines.Add( StringTable.nmb( -1733854750 ) + values.GroupR3 );
					lines.Add( StringTable.nmb( -1733854733 ) + values.GroupR4 );
					lines.Add( StringTable.nmb( -1733855540 ) + values.GroupR1 );
				}
			}
		}
	}

	/// <summary>
	/// The filter buttons act as one choice. The strip call runs first and the clicked button is
	/// then set to checked again, so clicking the button already checked leaves it checked instead
	/// of toggling it off.
	/// </summary>
	private void showAllButton_Click( object sender, EventArgs e )
	{
		ControlFactory.nmc( filterToolStrip, false );
		showAllButton.Checked = true;
		GridHelper.ReplaceColumnFilter( gridView, StringTable.nmb( -1733906451 ), String.Empty );
	}

	/// <summary>
	/// Shows only rows whose imported flag is true, meaning files that reached the commit point.
	/// </summary>
	private void showImportedButton_Click( object sender, EventArgs e )
	{
		ControlFactory.nmc( filterToolStrip, false );
		showImportedButton.Checked = true;
		GridHelper.FilterByBool( gridView, StringTable.nmb( -1733906451 ), true );
	}

	/// <summary>
	/// Shows only rows whose imported flag is false: files that failed, were refused or were rolled
	/// back.
	/// </summary>
	private void showFailedButton_Click( object sender, EventArgs e )
	{
		ControlFactory.nmc( filterToolStrip, false );
		showFailedButton.Checked = true;
		GridHelper.FilterByBool( gridView, StringTable.nmb( -1733906451 ), false );
	}

	#endregion


	#region " Types "

	/// <summary>
	/// State shared by the steps of one ImportFile call. It is rebuilt for every file by
	/// SaveFileRecord and SavePageRecord, and SaveContent adds mappingInfo.
	/// </summary>
	public struct ImportContext
	{
		/// <summary>
		/// Set by SavePageRecord when no stored page record matched. It chooses between insert and
		/// update in several steps, and turns on the age and capacity checks in ImportFile.
		/// </summary>
		public bool isNewRecord;
		public int fileCounter;
		public int rowCounter;
		/// <summary>
		/// The page record. Its Id and Position are stamped on the rows of most later steps.
		/// </summary>
		public PageStore5.PageRecord recordInfo;
		/// <summary>
		/// The file record saved first. Its Id links the report, comment and contact rows as well
		/// as the entries and accounts.
		/// </summary>
		public RecordRepository8.RecordData fileInfo;
		public ContentRecords.ContentRecord mappingInfo;
		public ContactStore.ContactRecord summaryInfo;
	}

	/// <summary>
	/// These delegate types let ReadFiles and ReportProgress pass UI work to Control.Invoke from
	/// the reader thread.
	/// </summary>
	private delegate void ShowProgressDelegate( SyncDialog dialog );

	private delegate void SetControlTextDelegate( Control control, string text );

	private delegate void SetProgressDelegate( ProgressBar bar, int value, int maximum );

	private delegate void AddRowDelegate( GridControl grid, DataRow row );

	/// <summary>
	/// Working storage for NormalizeReportSection. Each group's fields are read from global keys
	/// just before that group's section is written.
	/// </summary>
	public struct ParsedFieldValues
	{
		public string GroupA1;
		public string GroupA2;
		public string GroupA3;
		public string GroupA4;
		public string GroupA5;
		public string GroupA6;
		public string GroupB1;
		public string GroupB2;
		public string GroupB3;
		public string GroupB4;
		public string GroupC1;
		public string GroupC2;
		public string GroupC3;
		public string GroupC4;
		public string GroupD1;
		public string GroupD2;
		public string GroupE1;
		public string GroupE2;
		public string GroupE4;
		public string GroupE5;
		public string GroupE6;
		public string GroupE3;
		public string GroupF1;
		public string GroupF2;
		public string GroupG1;
		public string GroupG2;
		public string GroupG3;
		public string GroupG4;
		public string GroupG5;
		public string GroupG6;
		public string GroupG7;
		public string GroupG8;
		public string GroupG9;
		public string GroupP1;
		public string GroupP2;
		public string GroupP3;
		public string GroupP4;
		public string GroupP5;
		public string GroupQ1;
		public string GroupQ2;
		public string GroupQ3;
		public string GroupQ4;
		public string GroupQ5;
		public string GroupQ6;
		public string GroupR1;
		public string GroupR2;
		public string GroupR4;
		public string GroupR3;
		public string GroupR5;
		public string GroupR6;
		public string GroupH1;
		public string GroupH3;
		public string GroupH2;
		public string GroupH4;
		public string GroupI1;
		public string GroupI2;
		public string GroupI3;
		public string GroupI4;
		public string GroupJ1;
		public string GroupJ2;
		public string GroupJ3;
		public string GroupJ4;
		public string GroupK1;
		public string GroupK2;
		public string GroupK3;
		public string GroupK4;
		public string GroupK5;
		public string GroupK6;
		public string GroupL1;
		public string GroupL2;
		public string GroupL3;
		public string GroupL4;
		public string GroupM1;
		public string GroupM2;
		public string GroupM3;
		public string GroupN1;
		public string GroupN2;
		public string GroupN3;
		public string GroupN4;
		public string GroupN5;
		public string GroupO1;
		public string GroupO2;
		public string GroupO3;
	}

	/// <summary>
	/// Signature of progressReporter. ImportProgress is a struct, so each call hands over a
	/// snapshot of the values at that moment.
	/// </summary>
	public delegate void ProgressReporter( ImportForm.ImportProgress progress );

	/// <summary>
	/// Progress of the current run. ReadFiles owns the value and passes it by ref to ImportFile and
	/// ImportFileEntries so their changes persist. Each report copies it into a grid row keyed by
	/// fileIndex.
	/// </summary>
	public struct ImportProgress
	{
		public string[] fileLines;
		/// <summary>
		/// One-based position of the current file. It is both the grid row key and the progress bar
		/// value.
		/// </summary>
		public int fileIndex;
		/// <summary>
		/// Set only when ImportFile reaches its commit point. It decides the row colour and the
		/// imported and failed filters.
		/// </summary>
		public bool rowImported;
		public string fileName;
		/// <summary>
		/// -1 until ImportFile reports the size stored on the file record.
		/// </summary>
		public long fileSize;
		public string filePath;
		public string recordCode;
		public string recordTitle;
		public string recordSubtitle;
		public string recordNote;
		public string recordDate;
		public long recordNumber;
		public string recordStatus;
		public string message;
		/// <summary>
		/// Taken from fileInfo.Count, so it is -1 when the file has no readable count.
		/// </summary>
		public int pageCount;
		/// <summary>
		/// Reset for each file and incremented once for each saved entry or account.
		/// </summary>
		public int importedCount;
		/// <summary>
		/// Fixed at the number of files passed to ReadFiles. completedFiles and failedCount keep
		/// growing over the whole run.
		/// </summary>
		public int totalFiles;
		public int completedFiles;
		public int failedCount;
	}

	#endregion
}
