/*
 * Runs a multi-stage database synchronisation from a dialog and shows each stage as one grid row
 * with a status image, progress, start and end timestamps, a computed duration and a message. On
 * load, a single id lookup picks one of two paths and fills the task table with seven rows for the
 * staged path or five for the full path. RunSync or RunFullSync then walks those rows in order,
 * and ImportByFilter, RunImportStage and ProcessRowStage run the later stages against the row
 * index they are given. All work runs on the UI thread, where loops call Application.DoEvents so
 * the Stop button can set cancelRequested, which each loop polls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

public sealed partial class SyncDialog : ButtonDialog
{
	IContainer components;
	Label currentItemCaptionLabel;
	Label currentItemLabel;
	GridControl taskGrid;
	GridView taskView;
	Panel mainPanel;
	GridColumn taskColumn;
	GridColumn messageColumn;
	GridColumn progressColumn;
	GridColumn startColumn;
	GridColumn endColumn;
	GridColumn durationColumn;
	RepositoryItemProgressBar progressBarItem;
	ToolStrip toolStrip;
	ToolStripButton startButton;
	ToolStripButton stopButton;
	GridColumn statusColumn;
	RepositoryItemPictureEdit statusPictureItem;
	GroupControl statisticsGroup;
	Panel importPanel;
	Label foundCountLabel;
	Label importCaptionLabel1;
	Label importCaptionLabel2;
	Label totalCountLabel;
	Label missingCountLabel;
	Label importCaptionLabel3;
	Panel updatePanel;
	Label updatedCountLabel;
	Label updateCaptionLabel1;
	Label statsUpdatedCountLabel;
	Label statsCreatedCountLabel;
	Label updateCaptionLabel2;
	Label createdCountLabel;
	Label updateCaptionLabel3;
	Label updateCaptionLabel4;
	CheckBox logCheckBox;
	/// <summary>
	/// Backing table for the grid, built in SyncDialog_Load. Its column names must equal the
	/// FieldName values of the grid columns, and its row order is the stage order the run methods
	/// address by hard-coded index, so adding or removing a row shifts every one of those numbers.
	/// </summary>
	DataTable tasksTable;
	/// <summary>
	/// Set by the Stop button and reset at the start of each run. Loops poll it right after
	/// Application.DoEvents, which is what lets the click be handled while a loop runs on the UI
	/// thread.
	/// </summary>
	bool cancelRequested;
	/// <summary>
	/// True while a run is active; SyncDialog_FormClosing refuses to close the form while it is
	/// set.
	/// </summary>
	bool isRunning;
	/// <summary>
	/// Chooses between RunFullSync and the staged path in RunSync. SyncDialog_Load replaces it from
	/// an id lookup, so the initial true only holds until the form loads.
	/// </summary>
	bool useFullSync = true;
	/// <summary>
	/// Only Update and Delete change the SQL text in RunSync; the constructor sets All.
	/// </summary>
	SyncMode mode = SyncMode.All;//Task Mode
	
	/// <summary>
	/// Builds the controls, sets the mode and passes the form to RestoreWindowState. The task table
	/// is created in the Load handler, not here, so the dialog must be shown before RunSync is
	/// called; RunModal calls Show first for that reason.
	/// </summary>
	public SyncDialog()
	{
		this.InitializeComponent();
		mode = SyncMode.All;
		this.RestoreWindowState(this);
	}
	
	/// <summary>
	/// Releases the designer container only when disposing from code, then lets the base dialog
	/// release the rest.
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
	/// Designer layout: text, sizes and positions come from the resource keys passed to
	/// ApplyResources. Each grid column's FieldName is one of gridColumn1 to gridColumn7, the exact
	/// column names SyncDialog_Load gives the task table, which is what binds the grid cells to the
	/// table. All seven columns are read-only and unfocusable, and the status and progress columns
	/// draw through the picture and progress-bar repository items.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncDialog));
		this.currentItemLabel = new System.Windows.Forms.Label();
		this.currentItemCaptionLabel = new System.Windows.Forms.Label();
		this.taskGrid = new DevExpress.XtraGrid.GridControl();
		this.taskView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.statusPictureItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
		this.taskColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.progressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.progressBarItem = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
		this.startColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.endColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.durationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.messageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.mainPanel = new System.Windows.Forms.Panel();
		this.logCheckBox = new System.Windows.Forms.CheckBox();
		this.toolStrip = new System.Windows.Forms.ToolStrip();
		this.startButton = new System.Windows.Forms.ToolStripButton();
		this.stopButton = new System.Windows.Forms.ToolStripButton();
		this.statisticsGroup = new DevExpress.XtraEditors.GroupControl();
		this.importPanel = new System.Windows.Forms.Panel();
		this.foundCountLabel = new System.Windows.Forms.Label();
		this.importCaptionLabel1 = new System.Windows.Forms.Label();
		this.importCaptionLabel2 = new System.Windows.Forms.Label();
		this.totalCountLabel = new System.Windows.Forms.Label();
		this.missingCountLabel = new System.Windows.Forms.Label();
		this.importCaptionLabel3 = new System.Windows.Forms.Label();
		this.updatePanel = new System.Windows.Forms.Panel();
		this.updatedCountLabel = new System.Windows.Forms.Label();
		this.updateCaptionLabel1 = new System.Windows.Forms.Label();
		this.statsUpdatedCountLabel = new System.Windows.Forms.Label();
		this.statsCreatedCountLabel = new System.Windows.Forms.Label();
		this.updateCaptionLabel2 = new System.Windows.Forms.Label();
		this.createdCountLabel = new System.Windows.Forms.Label();
		this.updateCaptionLabel3 = new System.Windows.Forms.Label();
		this.updateCaptionLabel4 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.taskGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.taskView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.statusPictureItem)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.progressBarItem)).BeginInit();
		this.mainPanel.SuspendLayout();
		this.toolStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.statisticsGroup)).BeginInit();
		this.statisticsGroup.SuspendLayout();
		this.importPanel.SuspendLayout();
		this.updatePanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// okButton
		// 
		resources.ApplyResources(this.okButton, "fc");
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.cancelButton, "fb");
		// 
		// helpButton
		// 
		resources.ApplyResources(this.helpButton, "fa");
		// 
		// currentItemLabel
		// 
		resources.ApplyResources(this.currentItemLabel, "dlv");
		this.currentItemLabel.Name = "dlv";
		// 
		// currentItemCaptionLabel
		// 
		resources.ApplyResources(this.currentItemCaptionLabel, "dlu");
		this.currentItemCaptionLabel.Name = "dlu";
		// 
		// taskGrid
		// 
		resources.ApplyResources(this.taskGrid, "dlw");
		this.taskGrid.MainView = this.taskView;
		this.taskGrid.Name = "dlw";
		this.taskGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.progressBarItem,
        this.statusPictureItem});
		this.taskGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.taskView});
		// 
		// taskView
		// 
		this.taskView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.statusColumn,
        this.taskColumn,
        this.progressColumn,
        this.startColumn,
        this.endColumn,
        this.durationColumn,
        this.messageColumn});
		this.taskView.GridControl = this.taskGrid;
		this.taskView.Name = "dlx";
		this.taskView.OptionsCustomization.AllowFilter = false;
		this.taskView.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.taskView.OptionsSelection.EnableAppearanceFocusedRow = false;
		this.taskView.OptionsView.ColumnAutoWidth = false;
		this.taskView.OptionsView.ShowGroupPanel = false;
		this.taskView.PaintStyleName = "Skin";
		this.taskView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.taskView_CustomColumnDisplayText);
		// 
		// gridColumn1
		// 
		this.statusColumn.ColumnEdit = this.statusPictureItem;
		this.statusColumn.FieldName = "gridColumn1";
		this.statusColumn.Name = "gridColumn1";
		this.statusColumn.OptionsColumn.AllowEdit = false;
		this.statusColumn.OptionsColumn.AllowFocus = false;
		this.statusColumn.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.statusColumn, "gridColumn1");
		// 
		// repositoryItemPictureEdit1
		// 
		this.statusPictureItem.Name = "repositoryItemPictureEdit1";
		// 
		// gridColumn2
		// 
		resources.ApplyResources(this.taskColumn, "gridColumn2");
		this.taskColumn.FieldName = "gridColumn2";
		this.taskColumn.Name = "gridColumn2";
		this.taskColumn.OptionsColumn.AllowEdit = false;
		this.taskColumn.OptionsColumn.AllowFocus = false;
		this.taskColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
		this.taskColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.taskColumn.OptionsColumn.AllowMove = false;
		this.taskColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.taskColumn.OptionsColumn.ReadOnly = true;
		// 
		// gridColumn3
		// 
		resources.ApplyResources(this.progressColumn, "gridColumn3");
		this.progressColumn.ColumnEdit = this.progressBarItem;
		this.progressColumn.FieldName = "gridColumn3";
		this.progressColumn.Name = "gridColumn3";
		this.progressColumn.OptionsColumn.AllowEdit = false;
		this.progressColumn.OptionsColumn.AllowFocus = false;
		this.progressColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
		this.progressColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.progressColumn.OptionsColumn.AllowMove = false;
		this.progressColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.progressColumn.OptionsColumn.ReadOnly = true;
		// 
		// repositoryItemProgressBar1
		// 
		this.progressBarItem.Name = "repositoryItemProgressBar1";
		this.progressBarItem.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
		this.progressBarItem.ReadOnly = true;
		this.progressBarItem.Step = 1;
		// 
		// gridColumn4
		// 
		resources.ApplyResources(this.startColumn, "gridColumn4");
		this.startColumn.FieldName = "gridColumn4";
		this.startColumn.Name = "gridColumn4";
		this.startColumn.OptionsColumn.AllowEdit = false;
		this.startColumn.OptionsColumn.AllowFocus = false;
		this.startColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
		this.startColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.startColumn.OptionsColumn.AllowMove = false;
		this.startColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.startColumn.OptionsColumn.ReadOnly = true;
		// 
		// gridColumn5
		// 
		resources.ApplyResources(this.endColumn, "gridColumn5");
		this.endColumn.FieldName = "gridColumn5";
		this.endColumn.Name = "gridColumn5";
		this.endColumn.OptionsColumn.AllowEdit = false;
		this.endColumn.OptionsColumn.AllowFocus = false;
		this.endColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
		this.endColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.endColumn.OptionsColumn.AllowMove = false;
		this.endColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.endColumn.OptionsColumn.ReadOnly = true;
		// 
		// gridColumn6
		// 
		resources.ApplyResources(this.durationColumn, "gridColumn6");
		this.durationColumn.FieldName = "gridColumn6";
		this.durationColumn.Name = "gridColumn6";
		this.durationColumn.OptionsColumn.AllowEdit = false;
		this.durationColumn.OptionsColumn.AllowFocus = false;
		this.durationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
		this.durationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.durationColumn.OptionsColumn.AllowMove = false;
		this.durationColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.durationColumn.OptionsColumn.ReadOnly = true;
		// 
		// gridColumn7
		// 
		resources.ApplyResources(this.messageColumn, "gridColumn7");
		this.messageColumn.FieldName = "gridColumn7";
		this.messageColumn.Name = "gridColumn7";
		this.messageColumn.OptionsColumn.AllowEdit = false;
		this.messageColumn.OptionsColumn.AllowFocus = false;
		this.messageColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
		this.messageColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.messageColumn.OptionsColumn.AllowMove = false;
		this.messageColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.messageColumn.OptionsColumn.ReadOnly = true;
		// 
		// mainPanel
		// 
		this.mainPanel.Controls.Add(this.logCheckBox);
		this.mainPanel.Controls.Add(this.toolStrip);
		this.mainPanel.Controls.Add(this.statisticsGroup);
		this.mainPanel.Controls.Add(this.taskGrid);
		resources.ApplyResources(this.mainPanel, "dly");
		this.mainPanel.Name = "dly";
		// 
		// logCheckBox
		// 
		resources.ApplyResources(this.logCheckBox, "dnc");
		this.logCheckBox.Name = "dnc";
		this.logCheckBox.UseVisualStyleBackColor = true;
		// 
		// toolStrip
		// 
		this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.startButton,
        this.stopButton});
		resources.ApplyResources(this.toolStrip, "dmg");
		this.toolStrip.Name = "dmg";
		// 
		// startButton
		// 
		this.startButton.Image = LocalizedResources.LoadImage119();
		resources.ApplyResources(this.startButton, "dmh");
		this.startButton.Name = "dmh";
		this.startButton.Click += new System.EventHandler(this.startButton_Click);
		// 
		// stopButton
		// 
		this.stopButton.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.stopButton, "dmi");
		this.stopButton.Image = LocalizedResources.LoadImage237();
		this.stopButton.Name = "dmi";
		this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
		// 
		// statisticsGroup
		// 
		this.statisticsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("dml.AppearanceCaption.Font")));
		this.statisticsGroup.AppearanceCaption.Options.UseFont = true;
		this.statisticsGroup.Controls.Add(this.importPanel);
		this.statisticsGroup.Controls.Add(this.updatePanel);
		this.statisticsGroup.Controls.Add(this.currentItemCaptionLabel);
		this.statisticsGroup.Controls.Add(this.currentItemLabel);
		resources.ApplyResources(this.statisticsGroup, "dml");
		this.statisticsGroup.Name = "dml";
		// 
		// importPanel
		// 
		this.importPanel.Controls.Add(this.foundCountLabel);
		this.importPanel.Controls.Add(this.importCaptionLabel1);
		this.importPanel.Controls.Add(this.importCaptionLabel2);
		this.importPanel.Controls.Add(this.totalCountLabel);
		this.importPanel.Controls.Add(this.missingCountLabel);
		this.importPanel.Controls.Add(this.importCaptionLabel3);
		resources.ApplyResources(this.importPanel, "dmm");
		this.importPanel.Name = "dmm";
		// 
		// foundCountLabel
		// 
		resources.ApplyResources(this.foundCountLabel, "dmn");
		this.foundCountLabel.Name = "dmn";
		// 
		// importCaptionLabel1
		// 
		resources.ApplyResources(this.importCaptionLabel1, "dmo");
		this.importCaptionLabel1.Name = "dmo";
		// 
		// importCaptionLabel2
		// 
		resources.ApplyResources(this.importCaptionLabel2, "dmp");
		this.importCaptionLabel2.Name = "dmp";
		// 
		// totalCountLabel
		// 
		resources.ApplyResources(this.totalCountLabel, "dmq");
		this.totalCountLabel.Name = "dmq";
		// 
		// missingCountLabel
		// 
		resources.ApplyResources(this.missingCountLabel, "dmr");
		this.missingCountLabel.Name = "dmr";
		// 
		// importCaptionLabel3
		// 
		resources.ApplyResources(this.importCaptionLabel3, "dms");
		this.importCaptionLabel3.Name = "dms";
		// 
		// updatePanel
		// 
		this.updatePanel.Controls.Add(this.updatedCountLabel);
		this.updatePanel.Controls.Add(this.updateCaptionLabel1);
		this.updatePanel.Controls.Add(this.statsUpdatedCountLabel);
		this.updatePanel.Controls.Add(this.statsCreatedCountLabel);
		this.updatePanel.Controls.Add(this.updateCaptionLabel2);
		this.updatePanel.Controls.Add(this.createdCountLabel);
		this.updatePanel.Controls.Add(this.updateCaptionLabel3);
		this.updatePanel.Controls.Add(this.updateCaptionLabel4);
		resources.ApplyResources(this.updatePanel, "dmt");
		this.updatePanel.Name = "dmt";
		// 
		// updatedCountLabel
		// 
		resources.ApplyResources(this.updatedCountLabel, "dmu");
		this.updatedCountLabel.Name = "dmu";
		// 
		// updateCaptionLabel1
		// 
		resources.ApplyResources(this.updateCaptionLabel1, "dmv");
		this.updateCaptionLabel1.Name = "dmv";
		// 
		// statsUpdatedCountLabel
		// 
		resources.ApplyResources(this.statsUpdatedCountLabel, "dmw");
		this.statsUpdatedCountLabel.Name = "dmw";
		// 
		// statsCreatedCountLabel
		// 
		resources.ApplyResources(this.statsCreatedCountLabel, "dmx");
		this.statsCreatedCountLabel.Name = "dmx";
		// 
		// updateCaptionLabel2
		// 
		resources.ApplyResources(this.updateCaptionLabel2, "dmy");
		this.updateCaptionLabel2.Name = "dmy";
		// 
		// createdCountLabel
		// 
		resources.ApplyResources(this.createdCountLabel, "dmz");
		this.createdCountLabel.Name = "dmz";
		// 
		// updateCaptionLabel3
		// 
		resources.ApplyResources(this.updateCaptionLabel3, "dna");
		this.updateCaptionLabel3.Name = "dna";
		// 
		// updateCaptionLabel4
		// 
		resources.ApplyResources(this.updateCaptionLabel4, "dnb");
		this.updateCaptionLabel4.Name = "dnb";
		// 
		// SyncDialog
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.mainPanel);
		this.Name = "ds";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SyncDialog_FormClosing);
		this.Load += new System.EventHandler(this.SyncDialog_Load);
		this.Controls.SetChildIndex(this.okButton, 0);
		this.Controls.SetChildIndex(this.cancelButton, 0);
		this.Controls.SetChildIndex(this.helpButton, 0);
		this.Controls.SetChildIndex(this.mainPanel, 0);
		((System.ComponentModel.ISupportInitialize)(this.taskGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.taskView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.statusPictureItem)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.progressBarItem)).EndInit();
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.toolStrip.ResumeLayout(false);
		this.toolStrip.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.statisticsGroup)).EndInit();
		this.statisticsGroup.ResumeLayout(false);
		this.statisticsGroup.PerformLayout();
		this.importPanel.ResumeLayout(false);
		this.importPanel.PerformLayout();
		this.updatePanel.ResumeLayout(false);
		this.updatePanel.PerformLayout();
		this.ResumeLayout(false);
	}
	
	/// <summary>
	/// Decides the path, builds the task table and its rows, and blanks the statistics labels. The
	/// full path is chosen when the id lookup returns 0. The path-specific rows are added first and
	/// the two shared rows last, so the shared rows sit at 5 and 6 on the staged path and at 3 and
	/// 4 on the full path, matching the indexes RunSync and RunFullSync use.
	/// </summary>
	private void SyncDialog_Load(object sender, EventArgs e)
	{
		this.Configure(Name);
		useFullSync = DataAccess.GetObjectId(StringTable.Get(-1733875552)) == 0;
		//
		tasksTable = new DataTable();
		// Column roles as the run methods use them: 1 status image, 2 task caption, 3 progress
		// value, 4 and 5 start and end timestamps, 6 a duration whose text
		// taskView_CustomColumnDisplayText computes, 7 message.
		tasksTable.Columns.Add("gridColumn1", typeof(Image));
		tasksTable.Columns.Add("gridColumn2", typeof(string));
		tasksTable.Columns.Add("gridColumn3", typeof(int));
		tasksTable.Columns.Add("gridColumn4", typeof(int));
		tasksTable.Columns.Add("gridColumn5", typeof(int));
		tasksTable.Columns.Add("gridColumn6", typeof(int));
		tasksTable.Columns.Add("gridColumn7", typeof(string));
		taskGrid.DataSource = tasksTable;
		//
		if (!useFullSync)
		{
			// Staged path: five stages of its own, which RunSync runs as rows 0 to 4. Each row
			// starts with no image, zero counters and an empty message, the same values RunSync
			// writes back when it resets the grid.
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString105(), 0, 0, 0, 0, string.Empty });
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString112(), 0, 0, 0, 0, string.Empty });
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString115(), 0, 0, 0, 0, string.Empty });
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString113(), 0, 0, 0, 0, string.Empty });
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString114(), 0, 0, 0, 0, string.Empty });
		}
		else
		{
			// Full path: three stages of its own, which RunFullSync runs as rows 0 to 2. The
			// update statistics panel is moved onto the current-item caption's position, and the
			// current-item labels and import statistics are hidden because this path does not show
			// them.
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString106(), 0, 0, 0, 0, string.Empty });
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString116(), 0, 0, 0, 0, string.Empty });
			tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString114(), 0, 0, 0, 0, string.Empty });
			updatePanel.Left = currentItemCaptionLabel.Left;
			updatePanel.Top = currentItemCaptionLabel.Top;
			currentItemCaptionLabel.Visible = false;
			currentItemLabel.Visible = false;
			importPanel.Visible = false;
		}
		// Shared final stages: an import stage and ProcessRowStage, which both paths run last.
		tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString109(), 0, 0, 0, 0, string.Empty });
		tasksTable.Rows.Add(new object[] { null, LocalizedResources.GetString111(), 0, 0, 0, 0, string.Empty });
		//
		currentItemLabel.Text = string.Empty;
		totalCountLabel.Text = string.Empty;
		missingCountLabel.Text = string.Empty;
		foundCountLabel.Text = string.Empty;
		createdCountLabel.Text = string.Empty;
		updatedCountLabel.Text = string.Empty;
		statsCreatedCountLabel.Text = string.Empty;
		statsUpdatedCountLabel.Text = string.Empty;
		// Stop is enabled only while a run is working; RunSync and RunFullSync switch it on and
		// back off.
		stopButton.Enabled = false;
		// The column caption and the picture editor's null text use the same table string, so a
		// row with no image yet shows that text in its status cell.
		statusColumn.Caption = StringTable.Get(-1733903347);
		statusPictureItem.NullText = StringTable.Get(-1733903347);
	}

	/// <summary>
	/// Cancels any close while isRunning is set, including the Close that RunModal issues. The run
	/// methods clear the flag when they finish, so a close after the run has returned goes through.
	/// </summary>
	private void SyncDialog_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (isRunning)
		{
			Logger.ShowWarning(LocalizedResources.GetSyncRunningMessage());
			e.Cancel = true;
		}
	}

	/// <summary>
	/// Shows the dialog as an MDI child, unchecks logging, runs a sync straight away, then closes
	/// the dialog and returns RunSync's result. The call blocks until the run finishes, and the
	/// window stays responsive only through the Application.DoEvents calls inside the run loops.
	/// </summary>
	public static bool RunModal(Form mdi)
	{
		SyncDialog dialog = new SyncDialog();
		dialog.MdiParent = mdi;
		dialog.Show();
		dialog.BringToFront();
		dialog.logCheckBox.Checked = false;
		bool result = dialog.RunSync();
		dialog.Close();
		return result;
	}

	/// <summary>
	/// Runs a sync synchronously on the UI thread, then refreshes the main shell's status panel so
	/// it reflects the idle flag the run leaves behind.
	/// </summary>
	private void startButton_Click(object sender, EventArgs e)
	{
		this.RunSync();
		AppConfig.Connections.SessionState.MainShell.StatusPanel.Refresh();
	}

	/// <summary>
	/// Only sets the flag. The running loop sees it on its next iteration after
	/// Application.DoEvents and returns, and the run's finally block marks the current row with the
	/// cancel message.
	/// </summary>
	private void stopButton_Click(object sender, EventArgs e)
	{
		cancelRequested = true;
	}

	/// <summary>
	/// Formats the two timestamp columns and computes the duration text; other columns keep their
	/// default text. A start or end value whose text equals the table string that runs write into
	/// the count labels is shown blank, and any other non-null value goes through
	/// Clock.FormatTimestamp.
	/// </summary>
	private void taskView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
	{
		if (e.Column == startColumn)
		{
			if (e.Value != null)
			{
				if (e.Value.ToString() == StringTable.Get(-1733902872))
				{
					e.DisplayText = string.Empty;
				}
				else
				{
					e.DisplayText = Clock.FormatTimestamp(e.Value.ToString());
				}
			}
			return;
		}
		if (e.Column == endColumn)
		{
			if (e.Value != null)
			{
				if (e.Value.ToString() == StringTable.Get(-1733902872))
				{
					e.DisplayText = string.Empty;
				}
				else
				{
					e.DisplayText = Clock.FormatTimestamp(e.Value.ToString());
				}
			}
			return;
		}
		// The duration cell ignores its own value and reads start and end from the same row, using
		// -1 when a cell cannot be read. The difference is shown only when both are positive:
		// start 1000 and end 1075 give FormatDuration(75). A stage that has started but not ended
		// has an end of 0, so its duration stays blank.
		if (e.Column == durationColumn)
		{
			if (e.Value != null)
			{
				int start = GridHelper.GetCellIntOrDefault(taskView, e.RowHandle, startColumn, -1);
				int end = GridHelper.GetCellIntOrDefault(taskView, e.RowHandle, endColumn, -1);
				if (start > 0 && end > 0)
				{
					e.DisplayText = Clock.FormatDuration((uint)(end - start));
				}
				else
				{
					e.DisplayText = string.Empty;
				}
			}
			return;
		}
	}

    /// <summary>
    /// Writes the same progress value into the first rows rows, which shows finished stages as
    /// full. rows is a count, not an index: SetProgressValue(2, 40) fills rows 0 and 1 with 40, and
    /// a count of 0 changes nothing.
    /// </summary>
    public void SetProgressValue(int rows, int value)
    {
		for (int i = 0; i < rows; i++)
		{
			tasksTable.Rows[i]["gridColumn3"] = value;
		}
	}

    /// <summary>
    /// Runs one sync and reports its progress and outcome through the grid. On the full path it
    /// hands over to RunFullSync. Otherwise it runs the staged path's seven rows in order and
    /// returns false only when the user cancelled. Every other outcome, including a failed or
    /// throwing stage, returns true, and the details are left in that stage's row.
    /// </summary>
    public bool RunSync()
    {
		// Repaints the form before the long synchronous work starts.
		Update();

		if (useFullSync)
        {
			return RunFullSync();
        }

		isRunning = true;
		cancelRequested = false;//The Task was not cancelled by the user.
		AppConfig.Connections.SyncSettings.IsIdle = false;
		AppConfig.Connections.SessionState.MainShell.StatusPanel.Refresh();
		// An empty store means there is nothing to sync. The method then returns true before
		// disabling Start, resetting the grid or borrowing connections, so the finally block has
		// nothing to undo.
		AppConfig.Connections.SessionState.Totals.ItemCount = PageStore5.CountByKind(PageStore5.CountKind.All);
		if (AppConfig.Connections.SessionState.Totals.ItemCount == 0)
		{
			AppConfig.Connections.SyncSettings.IsIdle = true;
			AppConfig.Connections.SessionState.MainShell.StatusPanel.Refresh();
			isRunning = false;
			return true;
		}
		//
		startButton.Enabled = false;
		// Puts the table string into every counter and clears each row's image, progress, times
		// and message, so a second run starts from the same state as the first.
		stopButton.Enabled = true;
		currentItemLabel.Text = string.Empty;
		totalCountLabel.Text = StringTable.Get(-1733902872);
		missingCountLabel.Text = StringTable.Get(-1733902872);
		foundCountLabel.Text = StringTable.Get(-1733902872);
		createdCountLabel.Text = StringTable.Get(-1733902872);
		updatedCountLabel.Text = StringTable.Get(-1733902872);
		statsCreatedCountLabel.Text = StringTable.Get(-1733902872);
		statsUpdatedCountLabel.Text = StringTable.Get(-1733902872);
		foreach (DataRow row in tasksTable.Rows)
		{
			row["gridColumn1"] = null;
			row["gridColumn3"] = 0;
			row["gridColumn4"] = 0;
			row["gridColumn5"] = 0;
			row["gridColumn6"] = 0;
			row["gridColumn7"] = string.Empty;
		}
		//
		int rownum = 1;
		// rownum, declared above, stays one ahead of the running stage's row index, so rows[rownum
		// - 1] is the current stage in the catch and finally blocks. For example, while row 2
		// runs, rownum is 3.
		int total = 0;
		int missing = 0;
		int found = 0;
		//
		DbConnection dbconn01 = ConnectionPool.BorrowConnection();
		DbConnection dbconn02 = ConnectionPool.BorrowConnection();
		try
		{
			try
			{
				// Stage 0 sets its start image and time, then runs
				// RecordGateway2.ExecuteRangeCheck for each listed row. The progress maximum comes
				// from an id lookup, not from a row count.
				tasksTable.Rows[0]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[0]["gridColumn4"] = Clock.GetTimestamp();
				string sql = string.Format(StringTable.Get(-1733875530));
				int counter = 0;
				progressBarItem.Maximum = DataAccess.GetObjectId(StringTable.Get(-1733875552));
				DbDataReader reader = DataAccess.ExecuteReader3(sql, dbconn01);
				try
				{
					while (reader.Read())
					{
						Application.DoEvents();
						if (cancelRequested)
						{
							return false;
						}
						string name = reader[StringTable.Get(-1733875661)].ToString();
						// The key is lower-cased before the range check, and each of the four
						// range bounds falls back to -1 when its text does not parse.
						string key = reader[StringTable.Get(-1733906448)].ToString().ToLower();
						long rangeStart = TextFormatter.ParseOrDefault(reader[StringTable.Get(-1733875705)].ToString(), -1L);
						long rangeEnd = TextFormatter.ParseOrDefault(reader[StringTable.Get(-1733875691)].ToString(), -1L);
						long limitStart = TextFormatter.ParseOrDefault(reader[StringTable.Get(-1733875589)].ToString(), -1L);
						long limitEnd = TextFormatter.ParseOrDefault(reader[StringTable.Get(-1733875640)].ToString(), -1L);
						RecordGateway2.ExecuteRangeCheck(name, key, rangeStart, limitStart, rangeEnd, limitEnd);
						// counter++ stores the value before incrementing, so the first row read
						// shows progress 0.
						tasksTable.Rows[0]["gridColumn3"] = counter++;
						taskGrid.Update();
					}
				}
				finally
				{
					// Closing the reader in finally also runs when a cancel returns from inside
					// the loop, before the outer finally returns the connections.
					reader.Close();
				}

				// Stage 0 is done; rownum moves to 2 and stage 1 starts.
				tasksTable.Rows[0]["gridColumn1"] = LocalizedResources.GetBitmap042();
				tasksTable.Rows[0]["gridColumn5"] = Clock.GetTimestamp();
				rownum++;

				tasksTable.Rows[1]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[1]["gridColumn4"] = Clock.GetTimestamp();
				//
				string filter = string.Empty;
				if (mode == SyncMode.Update)
				{
					sql += string.Format(StringTable.Get(-1733875623), StringTable.Get(-1733938093));
				}
				else if (mode == SyncMode.Delete)
				{
					sql += string.Format(StringTable.Get(-1733874754), StringTable.Get(-1733938093), StringTable.Get(-1733908781));
				}
				// Stage 1 counts the rows to process. The count becomes the progress maximum and
				// the total label, and rows 0 and 1 are filled to it.
				sql = string.Format(StringTable.Get(-1733874795), filter);
				total = DataAccess.GetIntOrDefault(sql, 0);
				progressBarItem.Maximum = total;
				SetProgressValue(rownum, progressBarItem.Maximum);
				tasksTable.Rows[0]["gridColumn3"] = total;
				totalCountLabel.Text = total.ToString();
				totalCountLabel.Update();
				//
				sql = string.Format(StringTable.Get(-1733874928), filter);
				// Stage 1 is closed out and stage 2 started once the listing reader is open. The
				// finally block below marks stage 2 finished even when the loop leaves through a
				// cancel or an exception, after which the catch or the outer finally overwrite
				// that row's image.
				reader = DataAccess.ExecuteReader3(sql, dbconn01);
				try
				{
					tasksTable.Rows[1]["gridColumn1"] = LocalizedResources.GetBitmap042();
					tasksTable.Rows[1]["gridColumn5"] = Clock.GetTimestamp();
					SetProgressValue(rownum, progressBarItem.Maximum);
					rownum++;
					tasksTable.Rows[2]["gridColumn1"] = LocalizedResources.GetBitmap22();
					tasksTable.Rows[2]["gridColumn4"] = Clock.GetTimestamp();

					while (reader.Read())
					{
						// Stage 2's progress is a running count of the rows read, kept in the
						// row's own progress cell.
						tasksTable.Rows[2]["gridColumn3"] = Convert.ToInt32(tasksTable.Rows[2]["gridColumn3"]) + 1;
						Application.DoEvents();
						if (cancelRequested)
						{
							return false;
						}
						//
						string description = reader[StringTable.Get(-1733875016)].ToString();
						// Each listed item is shown by its description and identified by a key
						// pair, with 0 used when a key cannot be read.
						long firstKey = DataAccess.GetLongOrDefault(reader, StringTable.Get(-1733906493), 0L);
						long secondKey = DataAccess.GetLongOrDefault(reader, StringTable.Get(-1733937849), 0L);

						currentItemLabel.Text = description;
						currentItemLabel.Update();

						// The first lookup runs on the second connection. An item with no match
						// there is skipped and is counted as neither found nor missing.
						sql = string.Format(StringTable.Get(-1733875060), secondKey, firstKey);
						DbDataReader lookup = DataAccess.ExecuteReader3(sql, dbconn02);
						if (!lookup.Read())
						{
							lookup.Close();
							continue;
						}
						int itemId = DataAccess.GetInt(lookup, StringTable.Get(-1733874991));
						lookup.Close();
						//
						sql = string.Format(StringTable.Get(-1733875163), secondKey, firstKey);
						// The second lookup decides what is written back. A hit switches the kind,
						// takes the count and a replacement item id from the detail row, and
						// counts as found. A miss keeps the default kind and count -1 and counts
						// as missing.
						DbDataReader detail = DataAccess.ExecuteReader3(sql, dbconn02);
						string kind = StringTable.Get(-1733847146);
						int count = -1;
						if (detail.Read())
						{
							kind = StringTable.Get(-1733908956);
							count = DataAccess.GetInt(detail, StringTable.Get(-1733876295));
							itemId = DataAccess.GetInt(detail, StringTable.Get(-1733874991));
							found++;
						}
						else
						{
							missing++;
						}
						detail.Close();
						missingCountLabel.Text = missing.ToString();
						missingCountLabel.Update();
						//
						foundCountLabel.Text = found.ToString();
						foundCountLabel.Update();
						//
						sql = string.Format(StringTable.Get(-1733876352), kind, itemId, count == -1 ? StringTable.Get(-1733876475) : count.ToString(), firstKey, secondKey);
						// Writes this key pair's outcome; a count of -1 is written as a fixed
						// table string instead of the number.
						DataAccess.ExecuteNonQuery6(sql, dbconn02);
					}
				}
				finally
				{
					tasksTable.Rows[2]["gridColumn1"] = LocalizedResources.GetBitmap042();
					tasksTable.Rows[2]["gridColumn5"] = Clock.GetTimestamp();
					reader.Close();
				}
				rownum++;

				// Stage 3 runs its statement only when CleanupEnabled is set, but the row is
				// marked started and finished either way.
				tasksTable.Rows[3]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[3]["gridColumn4"] = Clock.GetTimestamp();
				if (AppConfig.Connections.SyncSettings.CleanupEnabled)
				{
					sql = string.Format(StringTable.Get(-1733876464), StringTable.Get(-1733847146));
					DataAccess.ExecuteNonQuery6(sql, dbconn01);
				}
				tasksTable.Rows[3]["gridColumn1"] = LocalizedResources.GetBitmap042();
				tasksTable.Rows[3]["gridColumn5"] = Clock.GetTimestamp();
				SetProgressValue(rownum, progressBarItem.Maximum);
				rownum++;

				// Stage 4 runs a single statement on dbconn01.
				total = 0;
				tasksTable.Rows[4]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[4]["gridColumn4"] = Clock.GetTimestamp();
				sql = string.Format(StringTable.Get(-1733876565), StringTable.Get(-1733908781));
				total = DataAccess.ExecuteNonQuery6(sql, dbconn01);
				tasksTable.Rows[4]["gridColumn1"] = LocalizedResources.GetBitmap042();
				tasksTable.Rows[4]["gridColumn5"] = Clock.GetTimestamp();
				SetProgressValue(rownum, progressBarItem.Maximum);
				rownum++;

				tasksTable.Rows[5]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[5]["gridColumn4"] = Clock.GetTimestamp();
				// Stage 5 calls ImportByFilter with -1, which adds no source filter. On failure
				// the row gets the failure image and the method returns false if the failure was a
				// cancel and true otherwise. The finally block still runs and adds the cancel
				// message.
				if (!ImportByFilter(-1))
				{
					tasksTable.Rows[5]["gridColumn1"] = LocalizedResources.GetBitmap512();
					return !cancelRequested;
				}
				tasksTable.Rows[5]["gridColumn1"] = LocalizedResources.GetBitmap042();
				tasksTable.Rows[5]["gridColumn5"] = Clock.GetTimestamp();
				rownum++;

				tasksTable.Rows[6]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[6]["gridColumn4"] = Clock.GetTimestamp();
				// Stage 6 runs ProcessRowStage on row 6 with the same failure handling as stage 5.
				if (!ProcessRowStage(6))
				{
					tasksTable.Rows[6]["gridColumn1"] = LocalizedResources.GetBitmap512();
					return !cancelRequested;
				}
				tasksTable.Rows[6]["gridColumn1"] = LocalizedResources.GetBitmap042();
				tasksTable.Rows[6]["gridColumn5"] = Clock.GetTimestamp();
				// Reached only when all seven stages succeeded. The finally block sets the same
				// flag again whenever the run was not cancelled.
				AppConfig.Connections.SyncSettings.IsIdle = true;
			}
			catch (Exception ex)
			{
				// Any exception stops the run at the current stage. That stage's row, rows[rownum
				// - 1], gets the failure image and the exception text, and the method then returns
				// true.
				tasksTable.Rows[rownum - 1]["gridColumn1"] = LocalizedResources.GetBitmap512();
				tasksTable.Rows[rownum - 1]["gridColumn7"] = ex.Message;
			}
		}
		finally
		{
			// Runs on every exit from the try, including returns from inside loops. A cancel marks
			// the current row failed with the cancel text; otherwise the idle flag and status
			// panel are reset. Connections go back to the pool, Start and Stop swap back, and
			// isRunning clears.
			if (cancelRequested)
			{
				tasksTable.Rows[rownum - 1]["gridColumn1"] = LocalizedResources.GetBitmap512();
				tasksTable.Rows[rownum - 1]["gridColumn7"] = LocalizedResources.GetString1322();
			}
			else
			{
				AppConfig.Connections.SyncSettings.IsIdle = true;
				AppConfig.Connections.SessionState.MainShell.StatusPanel.Refresh();
			}
			ConnectionPool.ReturnConnection(dbconn01);
			ConnectionPool.ReturnConnection(dbconn02);
			startButton.Enabled = true;
			stopButton.Enabled = false;
			isRunning = false;
		}
		return true;
	}
	
	/// <summary>
	/// Staged-path import: updates matched records or creates new ones, then deletes the records
	/// returned by the clean-up query. Returns false on any failure or on cancel; the caller tells
	/// them apart by the cancel flag.
	/// </summary>
	public bool ImportByFilter(int filter)
	{
		// These counters feed the created and updated labels; they are local, so each call starts
		// from zero.
		int created = 0;
		int updated = 0;

		// Both connections are returned to the pool in finally, whichever return path is taken.
		DbConnection conn01 = ConnectionPool.BorrowConnection();
		DbConnection conn02 = ConnectionPool.BorrowConnection();

		try
		{
			// batchId is stored as ReportId on each record this call creates.
			int batchId = ReportDataAccess.RunSecondReportQuery();
			string sql = string.Format(StringTable.Get(-1733876510), StringTable.Get(-1733908007), StringTable.Get(-1733907622), StringTable.Get(-1733909036));
			// A filter of -1 leaves the first statement unrestricted, and any other value appends
			// a clause with it. The listing below gets its own clause only for filter > 0.
			if (filter != -1)
			{
				sql += string.Format(StringTable.Get(-1733876620), filter);
			}
			// ExecuteNonQuery4 signals failure with -999; any other result counts as success.
			if (DataAccess.ExecuteNonQuery4(sql) == -999)
			{
				return false;
			}
			sql = string.Format(StringTable.Get(-1733875797), StringTable.Get(-1733908956));
			if (filter > 0)
			{
				sql += string.Format(StringTable.Get(-1733876190), filter);
			}
			int pageCount = PageStore2.CountPages();
			// With ExcludeCurrent, the listing is narrowed using the page count from
			// PageStore2.CountPages.
			if (AppConfig.Connections.SyncSettings.ExcludeCurrent)
			{
				sql += string.Format(StringTable.Get(-1733876193), pageCount);
			}
			//
			int total = DataAccess.GetIntOrDefault(DataAccess.RemoveLeadingText(sql), conn01, 0);
			//
			sql += StringTable.Get(-1733877319);
			// The total above is counted from the text RemoveLeadingText leaves of the listing
			// query, taken before the trailing clause is appended, so the count and the listing
			// share their filters.
			DbDataReader reader = DataAccess.ExecuteReader3(sql, conn01);
			// A null reader means the listing failed; the method returns false before touching the
			// grid.
			if (reader == null)
			{
				return false;
			}
			// Rows 0 and 2 and the progress maximum take the listing total, and row 5's progress
			// then counts rows read, starting at 1.
			tasksTable.Rows[0]["gridColumn3"] = total;
			tasksTable.Rows[2]["gridColumn3"] = total;
			progressBarItem.Maximum = total;

			int index = 1;
			while (reader.Read())
			{
				tasksTable.Rows[5]["gridColumn3"] = index++;
				Application.DoEvents();
				if (cancelRequested)
				{
					reader.Close();
					return false;
				}
				// A start day of 0 is stored as -1, both in the update and on created records.
				int startDay = DataAccess.GetInt(reader, StringTable.Get(-1733877350));
				if (startDay == 0)
				{
					startDay = -1;
				}
				int groupCode = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
				int sourceId = DataAccess.GetInt(reader, StringTable.Get(-1733877263));

				// Fetches candidate matches for the same source id and group code; a null table
				// means the query failed.
				sql = string.Format(StringTable.Get(-1733877307), StringTable.Get(-1733908007), StringTable.Get(-1733907622), sourceId, groupCode, StringTable.Get(-1733909036));
				DataTable matches = DataAccess.FillTable(sql);
				if (matches == null)
				{
					reader.Close();
					return false;
				}

				// The values start as the listing row's own and are replaced by the first match's
				// values when a match exists.
				int matchId = -1;
				int startValue = DataAccess.GetInt(reader, StringTable.Get(-1733877530));
				int endValue = DataAccess.GetInt(reader, StringTable.Get(-1733877519));
				int amount = DataAccess.GetInt(reader, StringTable.Get(-1733877568));

				bool hasMatch = matches.Rows.Count > 0;
				if (hasMatch)
				{
					matchId = TextFormatter.ParseInt(matches.Rows[0][StringTable.Get(-1733822886)].ToString());
					startValue = TextFormatter.ParseInt(matches.Rows[0][StringTable.Get(-1733877717)].ToString());
					endValue = TextFormatter.ParseInt(matches.Rows[0][StringTable.Get(-1733877706)].ToString());
					amount = TextFormatter.ParseInt(matches.Rows[0][StringTable.Get(-1733877731)].ToString());
				}
				// Without IncludeAll the first match is narrowed by the reader's start value; if
				// no row passes that filter, no match is kept and a new record is created.
				if (hasMatch && !AppConfig.Connections.SyncSettings.IncludeAll)
				{
					matches.DefaultView.RowFilter = string.Format(StringTable.Get(-1733877640), DataAccess.GetInt(reader, StringTable.Get(-1733877530)));
					matchId = -1;
					hasMatch = matches.DefaultView.Count > 0;
					if (hasMatch)
					{
						matchId = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733822886)].ToString());
						startValue = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733877717)].ToString());
						endValue = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733877706)].ToString());
						amount = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733877731)].ToString());
					}
				}
				//
				if (matchId != -1)
				{
					// A non-positive amount is written as -1.
					if (amount <= 0)
					{
						amount = -1;
					}
					// Without IncludeAll, this check runs first and any result other than -1 skips
					// the update for this row. The start day clause is added only when the day was
					// set.
					if (!AppConfig.Connections.SyncSettings.IncludeAll)
					{
						sql = string.Format(StringTable.Get(-1733877668), StringTable.Get(-1733908007), sourceId, groupCode, matchId);
						if (startDay != -1)
						{
							sql += string.Format(StringTable.Get(-1733876968), startDay);
						}
						if (DataAccess.GetInt(sql) != -1)
						{
							continue;
						}
					}
					// Updates the matched record with start, end, amount, status and start day; a
					// -999 result aborts the import.
					sql = string.Format(StringTable.Get(-1733876918), StringTable.Get(-1733908007), DataAccess.ToDbValue(startValue), DataAccess.ToDbValue(endValue), DataAccess.ToDbValue(amount), DataAccess.GetInt(reader, StringTable.Get(-1733877245)), DataAccess.ToDbValue(startDay), matchId);
					if (DataAccess.ExecuteNonQuery4(sql) == -999)
					{
						reader.Close();
						return false;
					}
					//
					updated++;
					updatedCountLabel.Text = updated.ToString();
					updatedCountLabel.Update();
				}
				else if (AppConfig.Connections.SyncSettings.IncludeAll || !hasMatch)
				{
					// A record is created when IncludeAll is set or no match survived. Its fields
					// are fixed values or copies from the listing row, with -1 for the references
					// the listing does not supply and this call's batchId as ReportId.
					RecordRepository6.RecordData record;
					RecordRepository6.ResetRecord(out record);
					record.Id = -1;
					record.Kind = 1;
					record.Code = StringTable.Get(-1733909036);
					record.Title = StringTable.Get(-1733908007);
					record.Summary = reader[StringTable.Get(-1733909403)].ToString();
					record.Description = record.Summary;
					record.Notes = reader[StringTable.Get(-1733909429)].ToString();
					record.Width = 1;
					record.Height = 1;
					record.Tag = StringTable.Get(-1733908781);
					record.Reference = reader[StringTable.Get(-1733928519)].ToString();
					record.FlagA = StringTable.Get(-1733903097);
					record.FlagB = StringTable.Get(-1733902992);
					record.FlagC = reader[StringTable.Get(-1733877229)].ToString();
					record.FlagD = StringTable.Get(-1733902992);
					record.FlagE = StringTable.Get(-1733903097);
					record.FlagH = StringTable.Get(-1733907622);
					record.Quantity = -1;
					record.FlagF = StringTable.Get(-1733902992);
					record.FlagG = StringTable.Get(-1733902992);
					record.SourceId = DataAccess.GetInt(reader, StringTable.Get(-1733877263));
					record.RefA = DataAccess.GetInt(reader, StringTable.Get(-1733877530));
					record.RefB = DataAccess.GetInt(reader, StringTable.Get(-1733877519));
					record.RefC = DataAccess.GetInt(reader, StringTable.Get(-1733877568));
					record.RefD = -1;
					record.GroupId = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
					record.StatusId = DataAccess.GetInt(reader, StringTable.Get(-1733877245));
					record.RefE = RecordRepository6.GetIdByCode(record.GroupId);
					record.ParentId = -1;
					record.RefG = -1;
					record.RefH = -1;
					record.RefI = -1;
					record.RefJ = startDay;
					record.RefK = -1;
					record.ReportId = batchId;
					record.RefL = -1;
					record.LinkCount = -1;
					record.RefM = -1;
					record.CategoryId = DataAccess.GetInt(reader, StringTable.Get(-1733927298));
					record.RefN = -1;

					// SaveRecord returns -1 on failure, which aborts the import.
					if (RecordRepository6.SaveRecord(record) == -1)
					{
						reader.Close();
						return false;
					}
					created++;
					createdCountLabel.Text = created.ToString();
					createdCountLabel.Update();
				}
			}
			reader.Close();
			//
			sql = string.Format(StringTable.Get(-1733877126), StringTable.Get(-1733908007), StringTable.Get(-1733909036));
			// After the listing, each record this query returns is deleted. The first failed
			// delete returns false and leaves the remaining records in place.
			DbDataReader removed = DataAccess.ExecuteReader3(sql, conn01);

			if (removed == null)
			{
				return false;
			}
			while (removed.Read())
			{
				//
				int recordId = DataAccess.GetInt(removed, StringTable.Get(-1733822886));
				if (!RecordRepository6.DeleteRecord(recordId, false))
				{
					removed.Close();
					return false;
				}
			}
			removed.Close();

			return true;
		}
		finally
		{
			ConnectionPool.ReturnConnection(conn01);
			ConnectionPool.ReturnConnection(conn02);
		}
	}

	/// <summary>
	/// Runs a per-group pass shared by both paths and reports on the grid row given by row. For
	/// each listed group, it creates or updates one record per row of the cached table, then
	/// handles the links of the group's related rows, and finally deletes the records of a clean-up
	/// query. Returns false on any failed query or on cancel, and callers tell the two apart by
	/// cancelRequested.
	/// </summary>
	public bool ProcessRowStage(int row)
	{
		int created = 0;
		int updated = 0;

		// Three connections are used because up to three readers are open at once: the listing on
		// conn01, the existence lookup and link listing on conn02, and the related rows on conn03.
		DbConnection conn01 = ConnectionPool.BorrowConnection();
		DbConnection conn02 = ConnectionPool.BorrowConnection();
		DbConnection conn03 = ConnectionPool.BorrowConnection();
		//
		try
		{
			int batchId = ReportDataAccess.RunThirdReportQuery();
			string sql = string.Format(StringTable.Get(-1733878313), StringTable.Get(-1733909036), StringTable.Get(-1733907622), StringTable.Get(-1733909036));
			if (DataAccess.ExecuteNonQuery4(sql) == -999)
			{
				return false;
			}
			// The cache is built once with the IncludeAll and ExcludeCurrent settings, then
			// reloaded for each group code inside the loop.
			PageStore2.TableCache cache = new PageStore2.TableCache(AppConfig.Connections.SyncSettings.IncludeAll, AppConfig.Connections.SyncSettings.ExcludeCurrent);
			//
			sql = StringTable.Get(-1733878444);
			DbDataReader reader = DataAccess.ExecuteReader3(sql, conn01);

			if (reader == null)
			{
				return false;
			}
			//
			int total = DataAccess.GetObjectId(StringTable.Get(-1733824643));
			for (int i = 0; i < tasksTable.Rows.Count; i++)
			{
				tasksTable.Rows[i]["gridColumn3"] = total;
			}
			//
			progressBarItem.Maximum = total;
			//
			int index = 0;
			while (reader.Read())
			{
				// index++ writes the value before incrementing, so progress starts at 0.
				tasksTable.Rows[row]["gridColumn3"] = index++;
				Application.DoEvents();
				if (cancelRequested)
				{
					reader.Close();
					return false;
				}
				//
				int startDay = DataAccess.GetInt(reader, StringTable.Get(-1733877350));
				if (startDay == 0)
				{
					startDay = -1;
				}
				//
				int groupCode = DataAccess.GetInt(reader, StringTable.Get(-1733848478));
				int points = DataAccess.GetInt(reader, StringTable.Get(-1733877245));

				// The category id is looked up once per group and is used only for records created
				// in that group.
				int categoryId = RecordRepository6.GetIdByCode(groupCode);
				cache.Load(groupCode);
				DataTable customers = cache.GetTable();

				for (int i = 0; i < customers.Rows.Count; i++)
				{
					RecordRepository6.RecordData record;
					RecordRepository6.ResetRecord(out record);
					record.Title = StringTable.Get(-1733909036);
					// The source id falls back to -1 when the cached text does not parse.
					record.SourceId = TextFormatter.ParseOrDefault(customers.Rows[i][StringTable.Get(-1733877263)].ToString(), -1);
					record.GroupId = groupCode;
					record.StatusId = points;

					sql = string.Format(StringTable.Get(-1733878555), StringTable.Get(-1733909036), record.SourceId, record.GroupId, StringTable.Get(-1733909036));

					DbDataReader existing = DataAccess.ExecuteReader3(sql, conn02);
					if (existing == null)
					{
						reader.Close();
						return false;
					}

					// An existing record gets two update statements that carry the points. A -999
					// result from either statement closes both open readers and aborts the stage.
					if (existing.Read())
					{
						int existingId = DataAccess.GetInt(existing, StringTable.Get(-1733822886));
						sql = string.Format(StringTable.Get(-1733877851), points, StringTable.Get(-1733909036), StringTable.Get(-1733907622), existingId, existingId);
						if (DataAccess.ExecuteNonQuery4(sql) == -999)
						{
							existing.Close();
							reader.Close();
							return false;
						}
						sql = string.Format(StringTable.Get(-1733877906), StringTable.Get(-1733907622), points, existingId);
						if (DataAccess.ExecuteNonQuery4(sql) == -999)
						{
							existing.Close();
							reader.Close();
							return false;
						}
						//
						updated++;
						statsUpdatedCountLabel.Text = updated.ToString();
						statsUpdatedCountLabel.Update();
						//
					}
					else
					{
						// With no existing record, the remaining fields are filled, mostly with
						// fixed values, and the record is created; CountAffectedRows returning -1
						// aborts the stage.
						record.Kind = 1;
						record.Code = StringTable.Get(-1733909036);
						record.Width = 1;
						record.Height = 1;
						record.FlagA = StringTable.Get(-1733903097);
						record.FlagB = StringTable.Get(-1733902992);
						record.FlagD = StringTable.Get(-1733902992);
						record.FlagE = StringTable.Get(-1733903097);
						record.FlagF = StringTable.Get(-1733902992);
						record.FlagH = StringTable.Get(-1733907622);
						record.Quantity = -1;
						record.StatusId = points;
						record.ReportId = batchId;
						record.RefE = categoryId;
						record.RefL = -1;
						record.LinkCount = -1;
						record.RefM = -1;
						record.ParentId = -1;
						record.RefG = -1;
						record.RefH = -1;
						record.RefI = -1;
						record.RefJ = startDay;

						if (RecordRepository6.CountAffectedRows(record) == -1)
						{
							existing.Close();
							reader.Close();
							return false;
						}
						//
						created++;
						statsCreatedCountLabel.Text = created.ToString();
						statsCreatedCountLabel.Update();
					}
					existing.Close();
				}
				//
				sql = string.Format(StringTable.Get(-1733878021), StringTable.Get(-1733909036), StringTable.Get(-1733909036), groupCode);
				DbDataReader links = DataAccess.ExecuteReader3(sql, conn02);

				if (links == null)
				{
					reader.Close();
					return false;
				}

				while (links.Read())
				{
					int linkId = DataAccess.GetInt(links, StringTable.Get(-1733822886));
					int relatedId = DataAccess.GetInt(links, StringTable.Get(-1733879377));
					//
					sql = PageStore2.FormatIdClause(relatedId);

					DbDataReader related = DataAccess.ExecuteReader3(sql, conn03);
					//
					if (related == null)
					{
						links.Close();
						reader.Close();
						return false;
					}

					while (related.Read())
					{
						int sourceId = DataAccess.GetInt(related, StringTable.Get(-1733877263));
						sql = string.Format(StringTable.Get(-1733879370), StringTable.Get(-1733909036), StringTable.Get(-1733908007), StringTable.Get(-1733907622), sourceId, groupCode, linkId);
						int existingId = DataAccess.GetInt(sql);
						//
						if (existingId <= 0)
						{
							// Reached when the first lookup returned 0 or less; only a positive
							// targetId leads to the write.
							sql = string.Format(StringTable.Get(-1733879477), StringTable.Get(-1733909036), StringTable.Get(-1733908007), StringTable.Get(-1733907622), sourceId, groupCode);
							int targetId = DataAccess.GetInt(sql);
							if (targetId > 0)
							{
								sql = string.Format(StringTable.Get(-1733879806), StringTable.Get(-1733907622), linkId, targetId);
								if (DataAccess.ExecuteNonQuery4(sql) == -999)
								{
									related.Close();
									links.Close();
									reader.Close();
									return false;
								}
							}
						}
					}
					related.Close();
				}
				links.Close();
			}
			reader.Close();
			//
			tasksTable.Rows[row]["gridColumn3"] = progressBarItem.Maximum;
			//
			sql = string.Format(StringTable.Get(-1733878878), StringTable.Get(-1733909036), StringTable.Get(-1733907622), StringTable.Get(-1733909036));
			// Progress was set to full once the listing finished. Each record this clean-up query
			// returns is then deleted, and the first failed delete ends the stage with false.
			DbDataReader removed = DataAccess.ExecuteReader3(sql, conn02);
			if (removed == null)
			{
				return false;
			}
			while (removed.Read())
			{
				int recordId = DataAccess.GetInt(removed, StringTable.Get(-1733822886));
				int parentId = DataAccess.GetInt(removed, StringTable.Get(-1733877278));

				PageStore5.CountByParent(parentId);
				DataAccess.GetInt(removed, StringTable.Get(-1733878934));

				if (!RecordRepository6.DeleteRecord(recordId, false))
				{
					removed.Close();
					return false;
				}
			}
			removed.Close();
			return true;
		}
		finally
		{
			ConnectionPool.ReturnConnection(conn01);
			ConnectionPool.ReturnConnection(conn02);
			ConnectionPool.ReturnConnection(conn03);
		}
	}

	/// <summary>
	/// Runs the full path: three stages of its own on rows 0 to 2, then RunImportStage on row 3 and
	/// ProcessRowStage on row 4. stage holds the current row index throughout, so the catch and
	/// finally blocks mark rows[stage]. Every return in this method yields true, so cancels and
	/// failures show only in the grid rows.
	/// </summary>
	public bool RunFullSync()
	{
		isRunning = true;
		cancelRequested = false;//The Task was not cancelled by the user.
		// The log checkbox decides logging for the data layer and several repositories during the
		// run; DataAccess.logErrors is set back to true in the finally block.
		bool log = logCheckBox.Checked;
		DataAccess.logErrors = log;
		RecordRepository12.IsEnabled = log;
		ChecksumRepository.VerboseLogging = log;
		KeyRecords.Enabled = log;
		RecordRepository19.IsEnabled = log;
		RecordRepository18.IsInitialized = log;
		RecordRepository6.IsEnabled = log;
		//
		AppConfig.Connections.SyncSettings.IsIdle = false;
		AppConfig.Connections.SessionState.MainShell.StatusPanel.Refresh();

		// As in RunSync, an empty store returns true before the grid is reset or any connection is
		// borrowed.
		AppConfig.Connections.SessionState.Totals.ItemCount = PageStore5.CountByKind(PageStore5.CountKind.All);
		if (AppConfig.Connections.SessionState.Totals.ItemCount == 0)
		{
			AppConfig.Connections.SyncSettings.IsIdle = true;
			AppConfig.Connections.SessionState.MainShell.StatusPanel.Refresh();
			isRunning = false;
			return true;
		}
		startButton.Enabled = false;
		stopButton.Enabled = true;
		currentItemLabel.Text = string.Empty;
		totalCountLabel.Text = StringTable.Get(-1733902872);
		missingCountLabel.Text = StringTable.Get(-1733902872);
		foundCountLabel.Text = StringTable.Get(-1733902872);
		createdCountLabel.Text = StringTable.Get(-1733902872);
		updatedCountLabel.Text = StringTable.Get(-1733902872);
		statsCreatedCountLabel.Text = StringTable.Get(-1733902872);
		statsUpdatedCountLabel.Text = StringTable.Get(-1733902872);

		foreach (DataRow row in tasksTable.Rows)
		{
			row["gridColumn1"] = null;
			row["gridColumn3"] = 0;
			row["gridColumn4"] = 0;
			row["gridColumn5"] = 0;
			row["gridColumn6"] = 0;
			row["gridColumn7"] = string.Empty;
		}

		int stage = 0;
		int total = 0;
		int imported = 0;
		try
		{
			try
			{
				tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[stage]["gridColumn4"] = Clock.GetTimestamp();
				// Connections are borrowed only for stages 0 to 2 and returned before
				// RunImportStage and ProcessRowStage, which borrow their own.
				DbConnection conn01 = ConnectionPool.BorrowConnection();
				DbConnection conn02 = ConnectionPool.BorrowConnection();
				DbConnection conn03 = ConnectionPool.BorrowConnection();
				try
				{
					// Stage 0 opens with two preparatory statements on conn01.
					string sql = string.Format(StringTable.Get(-1733878920), StringTable.Get(-1733908781));
					DataAccess.ExecuteNonQuery3(sql, conn01, log);
					sql = StringTable.Get(-1733879142);
					DataAccess.ExecuteNonQuery3(sql, conn01, log);

					sql = string.Format(StringTable.Get(-1733879254));
					// The count sets the progress maximum. Its query text is then reused for the
					// listing: one table string is removed from it and another is appended.
					int count = DataAccess.GetInt(sql);
					progressBarItem.Maximum = count;
					SetProgressValue(stage, progressBarItem.Maximum);
					// 
					sql = sql.Replace(StringTable.Get(-1733880429), string.Empty);
					sql += StringTable.Get(-1733880337);
					// Error logging for the data layer is switched on for the listing, whatever
					// the checkbox says.
					DataAccess.logErrors = true;
					DbDataReader reader = DataAccess.ExecuteReader3(sql, conn01);
					int index = 0;
					int affected = 0;
					try
					{
						while (reader.Read())
						{
							tasksTable.Rows[stage]["gridColumn3"] = index++;
							taskGrid.Update();
							// A cancel returns from here. The inner finally closes the reader, the
							// next finally returns the connections, and the outer finally marks
							// the current row with the cancel message.
							if (cancelRequested)
							{
								return true;
							}
							Application.DoEvents();
							
							int key = DataAccess.GetInt(reader, StringTable.Get(-1733876295));
							//
							RecordRepository18.RecordData item = RecordRepository18.LoadRecord(key);
							// Each listed key loads a record, and its status is overwritten in
							// memory. Records with a blank category are skipped.
							item.Status = StringTable.Get(-1733903097);
							if (item.Category.Trim() == string.Empty)
							{
								continue;
							}
							string clause = string.Empty;
							// Three specific categories always take the flag value, which sends
							// them into the first branch below.
							if (item.Category == StringTable.Get(-1733880367) || item.Category == StringTable.Get(-1733880530) || item.Category == StringTable.Get(-1733880539))
							{
								item.Flag = StringTable.Get(-1733903097);
							}
							// First branch: builds a clause with a header and runs one update on
							// conn02, choosing the statement by category. An empty clause skips
							// the record. Affected counts add up in affected, which the message
							// column shows after each record.
							if (item.Flag == StringTable.Get(-1733903097))
							{
								if (item.Category.Contains(StringTable.Get(-1733902872)) || item.Category.Contains(StringTable.Get(-1733905961)))
								{
									clause = RecordRepository18.BuildDescriptionWithHeader(item, StringTable.Get(-1733880528));
									//
									if (clause == string.Empty)
									{
										continue;
									}
									sql = string.Format(StringTable.Get(-1733880558) + clause + StringTable.Get(-1733880702), StringTable.Get(-1733908956), item.Priority, item.Id);

									affected += DataAccess.ExecuteNonQuery3(sql, conn02, log);
								}
								//
								else if (item.Category.Contains(StringTable.Get(-1733880680)))
								{
									clause = RecordRepository18.BuildDescriptionWithHeader(item, StringTable.Get(-1733880688));
									//
									if (clause == string.Empty)
									{
										continue;
									}
									sql = string.Format(StringTable.Get(-1733880638) + clause + StringTable.Get(-1733880702), item.Priority, item.Id);

									affected += DataAccess.ExecuteNonQuery3(sql, conn02, log);
								}
							}
							else
							{
								// Second branch: picks a base query by category (and, for the
								// first category group, by region), appends the clause built
								// without a header, and reads the values it returns. Records of
								// any other category, or with an empty clause, are skipped.
								if (item.Category.Contains(StringTable.Get(-1733902872)) || item.Category.Contains(StringTable.Get(-1733905961)))
								{
									sql = StringTable.Get(-1733880712);
									if (item.Region == StringTable.Get(-1733908007))
									{
										sql += StringTable.Get(-1733880745);
									}
									else if (item.Region == StringTable.Get(-1733847138))
									{
										sql += StringTable.Get(-1733879933);
									}
								}
								else if (item.Category.Contains(StringTable.Get(-1733880680)))
								{
									sql = StringTable.Get(-1733879816);
								}
								else
								{
									continue;
								}
								clause = RecordRepository18.BuildDescriptionWithHeader(item, string.Empty);
								//
								if (clause == string.Empty)
								{
									continue;
								}
								DbDataReader values = DataAccess.ExecuteReader4(sql + clause, conn02, log);
								while (values.Read())
								{
									int valueId = DataAccess.GetInt(values, StringTable.Get(-1733880046));
									string text = DataAccess.GetString(values, StringTable.Get(-1733879965)).Trim();
									string subtitle = string.Empty;

									// For a rank from 1 to 5, the value text is cut after its
									// rank-th dot to form the subtitle. With cleaned text 10.20.30
									// and rank 2, the loop finds dots at 2 and 5, so the subtitle
									// starts with 10.20. Commas count as dots, and if fewer dots
									// are found than the rank, even after the appended text, the
									// value is skipped.
									if (item.Rank > 0 && item.Rank < 6)
									{
										//
										text = text.Replace(StringTable.Get(-1733903347), string.Empty);
										text = text.Replace(',', '.');
										if (text == string.Empty)
										{
											continue;
										}
										int start = 0;
										int dot = -1;
										text += StringTable.Get(-1733904540);
										for (int i = 0; i < item.Rank; i++)
										{
											dot = text.IndexOf('.', start);
											if (dot < 0)
											{
												break;
											}
											start = dot + 1;
										}

										if (dot < 0)
										{
											continue;
										}
										subtitle = text.Substring(0, dot) + StringTable.Get(-1733879939);
										//
									}
									//

									int pageId = -1;
									// A non-empty alias is looked up as a page. When none is
									// found, a page is created from the one loaded by the record's
									// priority, with a reset id and the alias and subtitle. A
									// blank alias leaves pageId at -1, and the value is not
									// written.
									string alias = item.Alias.Trim();
									if (alias != string.Empty)
									{
										pageId = PageStore2.FindPageId(DataAccess.EditMode.Insert, -1, StringTable.Get(-1733908007), alias, subtitle);
										if (pageId == -1)
										{
											PageStore2.PageRecord page = PageStore2.LoadPage(item.Priority);
											page.PageId = -1;
											page.Code = StringTable.Get(-1733924144);
											page.Name = alias;
											page.Subtitle = subtitle;
											page.Rank = null;
											page.Comment = LocalizedResources.GetString104() + StringTable.Get(-1733904540);
											pageId = PageStore2.SavePage(page);
										}
									}
									//
									if (pageId != -1)
									{
										// The write statement again depends on the category and
										// runs on conn03, since conn01 and conn02 are held by open
										// readers.
										if (item.Category.Contains(StringTable.Get(-1733902872)) || item.Category.Contains(StringTable.Get(-1733905961)))
										{
											sql = string.Format(StringTable.Get(-1733879990), StringTable.Get(-1733908956), pageId, item.Id, valueId);
										}
										else if (item.Category.Contains(StringTable.Get(-1733880680)))
										{
											sql = string.Format(StringTable.Get(-1733880069), pageId, item.Id, valueId);
										}
										affected += DataAccess.ExecuteNonQuery3(sql, conn03, log);
									}
								}
								values.Close();
							}
							//
							tasksTable.Rows[stage]["gridColumn7"] = string.Concat(LocalizedResources.GetString107(), StringTable.Get(-1733903151), affected);
						}
					}
					finally
					{
						reader.Close();
					}
					//
					tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap042();
					// Stage 0 is done. Stage 1 copies images only for two provider names; for any
					// other provider it just shows a full bar of 1.
					tasksTable.Rows[stage]["gridColumn5"] = Clock.GetTimestamp();
					SetProgressValue(stage, progressBarItem.Maximum);
					total = progressBarItem.Maximum;

					//pics
					stage++;
					index = 0;
					int copied = 0;
					tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap22();
					tasksTable.Rows[stage]["gridColumn4"] = Clock.GetTimestamp();
					taskGrid.Update();
					if (AppConfig.Connections.SyncSettings.ProviderName == StringTable.Get(-1733907806) || AppConfig.Connections.SyncSettings.ProviderName == StringTable.Get(-1733908593))
					{
						sql = string.Format(StringTable.Get(-1733880298), StringTable.Get(-1733908956));
						DataTable imageTable = DataAccess.FillTable(sql, conn01, StringTable.Get(-1733881468));

						total = imageTable.Rows.Count;
						progressBarItem.Maximum = total;
						SetProgressValue(stage, progressBarItem.Maximum);
						taskGrid.Update();

						foreach (DataRow imageRow in imageTable.Rows)
						{
							// Each image row supplies two ints. The statement text and its
							// arguments depend on which of the two providers is configured, and
							// the affected counts add up in copied.
							tasksTable.Rows[stage]["gridColumn3"] = index++;
							taskGrid.Update();

							int first = DataAccess.GetInt(imageRow, StringTable.Get(-1733877530));
							int second = DataAccess.GetInt(imageRow, StringTable.Get(-1733877278));

							//
							if (AppConfig.Connections.SyncSettings.ProviderName == StringTable.Get(-1733907806))
							{
								sql = string.Format(StringTable.Get(-1733881456), StringTable.Get(-1733908956), first, second);
							}
							else if (AppConfig.Connections.SyncSettings.ProviderName == StringTable.Get(-1733908593))
							{
								sql = string.Format(StringTable.Get(-1733881574), StringTable.Get(-1733908593), StringTable.Get(-1733908956), first, second);
							}
							copied += DataAccess.ExecuteNonQuery3(sql, conn01, log);
							//
							tasksTable.Rows[stage]["gridColumn7"] = string.Concat(LocalizedResources.GetString108(), StringTable.Get(-1733903151), copied);
						}
					}
					else
					{
						total = 1;
						tasksTable.Rows[stage]["gridColumn3"] = total;
						progressBarItem.Maximum = total;
						taskGrid.Update();
					}

					//
					tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap042();
					tasksTable.Rows[stage]["gridColumn5"] = Clock.GetTimestamp();
					SetProgressValue(stage, progressBarItem.Maximum);
					total = progressBarItem.Maximum;

					stage++;
					// Stage 2 runs one statement, shows its affected count, and sets its progress
					// to a full bar of 1.
					imported = 0;
					tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap22();
					tasksTable.Rows[stage]["gridColumn4"] = Clock.GetTimestamp();
					sql = string.Format(StringTable.Get(-1733881705), StringTable.Get(-1733908781), StringTable.Get(-1733908593));
					imported = DataAccess.ExecuteNonQuery3(sql, conn01, log);
					tasksTable.Rows[stage]["gridColumn7"] = string.Concat(LocalizedResources.GetString108(), StringTable.Get(-1733903151), imported);
					//
					tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap042();
					tasksTable.Rows[stage]["gridColumn5"] = Clock.GetTimestamp();
					total = 1;
					tasksTable.Rows[stage]["gridColumn3"] = total;
					progressBarItem.Maximum = total;
					SetProgressValue(stage, progressBarItem.Maximum);
					taskGrid.Update();
					// After this increment, stage is 3, the import row.
					stage++;
				}
				finally
				{
					ConnectionPool.ReturnConnection(conn01);
					ConnectionPool.ReturnConnection(conn02);
					ConnectionPool.ReturnConnection(conn03);
				}

				tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[stage]["gridColumn4"] = Clock.GetTimestamp();
				// RunImportStage gets -1, meaning no source filter, and row 3. On failure or
				// cancel the row gets the failure image and the method returns; the finally block
				// adds the cancel message when the run was cancelled.
				if (!RunImportStage(-1, stage))
				{
					tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap512();
					return true;
				}
				tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap042();
				tasksTable.Rows[stage]["gridColumn5"] = Clock.GetTimestamp();

				stage++;

				tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap22();
				tasksTable.Rows[stage]["gridColumn4"] = Clock.GetTimestamp();
				// ProcessRowStage runs on row 4 with the same handling as the import stage.
				if (!ProcessRowStage(stage))
				{
					tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap512();
					return true;
				}
				tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap042();
				tasksTable.Rows[stage]["gridColumn5"] = Clock.GetTimestamp();

				AppConfig.Connections.SyncSettings.IsIdle = true;
			}
			catch (Exception ex)
			{
				// An exception marks the stage that was running with the failure image and the
				// exception text, including an exception thrown inside RunImportStage or
				// ProcessRowStage.
				tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap512();
				tasksTable.Rows[stage]["gridColumn7"] = ex.Message;
			}
		}
		finally
		{
			// Same cleanup as in RunSync, minus the connections, which the inner finally already
			// returned; DataAccess.logErrors is also restored to true.
			if (cancelRequested)
			{
				tasksTable.Rows[stage]["gridColumn1"] = LocalizedResources.GetBitmap512();
				tasksTable.Rows[stage]["gridColumn7"] = LocalizedResources.GetString1322();
			}
			else
			{
				AppConfig.Connections.SyncSettings.IsIdle = true;
				AppConfig.Connections.SessionState.MainShell.StatusPanel.Refresh();
			}
			startButton.Enabled = true;
			stopButton.Enabled = false;
			DataAccess.logErrors = true;
			isRunning = false;
		}
		return true;
	}

	/// <summary>
	/// Full-path import that reports on the given row. After a preparatory statement, it reads a
	/// listing and, for each row, updates a matched record or creates a new one. It then deletes
	/// the records of one query and updates the records of another with a child count from
	/// PageStore5.CountByParent. A filter &gt; 0 keeps only listing rows of that source id. Returns
	/// false on a failed query or on cancel.
	/// </summary>
	public bool RunImportStage(int filter, int row)
	{
		// The logging flags follow the checkbox, and DataAccess.logErrors is set back to true in
		// finally.
		bool log = logCheckBox.Checked;
		DataAccess.logErrors = log;
		PageStore2.IsReady = log;
		RecordRepository6.IsEnabled = log;
		//
		int created = 0;
		int updated = 0;
		//
		DbConnection conn01 = ConnectionPool.BorrowConnection();
		DbConnection conn02 = ConnectionPool.BorrowConnection();
		try
		{
			int batchId = ReportDataAccess.RunSecondReportQuery();
			string sql = string.Format(StringTable.Get(-1733876510), StringTable.Get(-1733908007), StringTable.Get(-1733907622), StringTable.Get(-1733909036));
			if (filter != -1)
			{
				sql += string.Format(StringTable.Get(-1733876620), filter);
			}
			if (DataAccess.ExecuteNonQuery4(sql) == -999)
			{
				return false;
			}
			sql = string.Format(StringTable.Get(-1733881804), StringTable.Get(-1733908956));
			// The progress total is the sum of two counts. Every row before row is set to it, so
			// earlier stages show full against the new maximum.
			int firstCount = DataAccess.GetIntOrDefault(sql, conn01, 0);
			sql = StringTable.Get(-1733880904);
			int secondCount = DataAccess.GetIntOrDefault(sql, conn01, 0);
			int total = firstCount + secondCount;
			sql = string.Format(StringTable.Get(-1733880874), StringTable.Get(-1733908956));
			sql += StringTable.Get(-1733882627);
			DbDataReader reader = DataAccess.ExecuteReader4(sql, conn01, log);
			if (reader == null)
			{
				return false;
			}
			for (int i = 0; i < row; i++)
			{
				tasksTable.Rows[i]["gridColumn3"] = total;
			}
			progressBarItem.Maximum = total;
			int index = 1;
			// A pageCount of -1 turns off the ExcludeCurrent skip below.
			int pageCount = PageStore2.CountPages();
			while (reader.Read())
			{
				// index counts every listed row, including skipped ones, and the first row read
				// shows 1.
				tasksTable.Rows[row]["gridColumn3"] = index++;
				// Skipped rows continue before the DoEvents call, so a cancel is seen only on the
				// next row that passes both filters.
				if (AppConfig.Connections.SyncSettings.ExcludeCurrent && pageCount != -1)
				{
					int pageValue = DataAccess.GetInt(reader, StringTable.Get(-1733882837));
					if (pageValue == pageCount)
					{
						continue;
					}
				}
				if (filter > 0)
				{
					int rowSourceId = DataAccess.GetInt(reader, StringTable.Get(-1733877263));
					if (filter != rowSourceId)
					{
						continue;
					}
				}

				Application.DoEvents();
				if (cancelRequested)
				{
					reader.Close();
					return false;
				}
				int startDay = DataAccess.GetInt(reader, StringTable.Get(-1733877350));
				if (startDay == 0)
				{
					startDay = -1;
				}
				int typeCode = DataAccess.GetInt(reader, StringTable.Get(-1733882819));
				int groupCode = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
				int sourceId = DataAccess.GetInt(reader, StringTable.Get(-1733877263));

				sql = string.Format(StringTable.Get(-1733882850), StringTable.Get(-1733908007), StringTable.Get(-1733907622), sourceId, groupCode, StringTable.Get(-1733909036));
				DataTable matches = DataAccess.FillTable(sql);
				//

				if (matches == null)
				{
					reader.Close();
					return false;
				}
				// reserved is true when the listing row's text equals a fixed table string. A
				// record is touched only when the first row filter leaves no candidates, or when
				// the row is reserved and IncludeAll is set; otherwise the row is passed over.
				bool reserved = reader[StringTable.Get(-1733882080)].ToString() == StringTable.Get(-1733902992);
				matches.DefaultView.RowFilter = StringTable.Get(-1733882112);
				if (matches.DefaultView.Count <= 0 || reserved && AppConfig.Connections.SyncSettings.IncludeAll)
				{
					// A second filter picks the candidate. An update takes the candidate's id and
					// amount, while start and end come from the listing row.
					matches.DefaultView.RowFilter = StringTable.Get(-1733882002);
					int matchId = -1;
					int startValue = DataAccess.GetInt(reader, StringTable.Get(-1733877530));

					int endValue = DataAccess.GetInt(reader, StringTable.Get(-1733881996));
					int amount = DataAccess.GetInt(reader, StringTable.Get(-1733877568));
					bool hasMatch = matches.DefaultView.Count > 0;
					if (hasMatch)
					{
						matchId = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733822886)].ToString());
						amount = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733877731)].ToString());
					}
					// Type codes 0 and 1 narrow the candidate further by the listing row's start
					// value; if none is left, a new record is created.
					if (typeCode == 0 || typeCode == 1)
					{
						if (hasMatch)
						{
							matches.DefaultView.RowFilter = string.Format(StringTable.Get(-1733882044), startValue);
							matchId = -1;
							hasMatch = matches.DefaultView.Count > 0;
							if (hasMatch)
							{
								matchId = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733822886)].ToString());
								amount = TextFormatter.ParseInt(matches.DefaultView[0][StringTable.Get(-1733877731)].ToString());
							}
						}
					}
					// Update path: a non-positive amount is written as -1, and a -999 result from
					// the statement aborts the import.
					if (matchId != -1)
					{
						if (amount <= 0)
						{
							amount = -1;
						}
						sql = string.Format(StringTable.Get(-1733882239), StringTable.Get(-1733908007), DataAccess.ToDbValue(startValue), DataAccess.ToDbValue(endValue), DataAccess.ToDbValue(amount), DataAccess.ToDbValue(typeCode), DataAccess.GetInt(reader, StringTable.Get(-1733877245)), DataAccess.ToDbValue(startDay), matchId);
						if (DataAccess.ExecuteNonQuery4(sql) == -999)
						{
							reader.Close();
							return false;
						}
						updated++;
						updatedCountLabel.Text = updated.ToString();
						updatedCountLabel.Update();
						//
					}
					else if (!hasMatch)
					{
						// Creation path: unlike ImportByFilter, it stores the type code in RefD
						// and also sets FlagI.
						RecordRepository6.RecordData record;
						RecordRepository6.ResetRecord(out record);
						record.Id = -1;
						record.Kind = 1;
						record.Code = StringTable.Get(-1733909036);
						record.Title = StringTable.Get(-1733908007);
						record.Summary = reader[StringTable.Get(-1733909403)].ToString();
						record.Description = record.Summary;
						record.Notes = reader[StringTable.Get(-1733909429)].ToString();
						record.Width = 1;
						record.Height = 1;
						record.Tag = StringTable.Get(-1733908781);
						record.Reference = reader[StringTable.Get(-1733928519)].ToString();
						record.FlagA = StringTable.Get(-1733903097);
						record.FlagB = StringTable.Get(-1733902992);
						record.FlagC = reader[StringTable.Get(-1733877229)].ToString();
						record.FlagD = StringTable.Get(-1733902992);
						record.FlagE = StringTable.Get(-1733903097);
						record.FlagH = StringTable.Get(-1733907622);
						record.Quantity = -1;
						record.FlagI = StringTable.Get(-1733903097);
						record.FlagF = StringTable.Get(-1733902992);
						record.FlagG = StringTable.Get(-1733902992);
						record.SourceId = DataAccess.GetInt(reader, StringTable.Get(-1733877263));
						record.RefA = startValue;
						record.RefB = endValue;
						record.RefC = amount;
						record.RefD = typeCode;
						record.GroupId = groupCode;
						record.StatusId = DataAccess.GetInt(reader, StringTable.Get(-1733877245));
						record.RefE = RecordRepository6.GetIdByCode(record.GroupId);
						record.ParentId = -1;
						record.RefG = -1;
						record.RefH = -1;
						record.RefI = -1;
						record.RefJ = startDay;
						record.RefK = -1;
						record.ReportId = batchId;
						record.RefL = -1;
						record.LinkCount = -1;
						record.RefM = -1;
						record.CategoryId = DataAccess.GetInt(reader, StringTable.Get(-1733927298));
						record.RefN = -1;
						if (RecordRepository6.SaveRecord(record) == -1)
						{
							reader.Close();
							return false;
						}
						created++;
						createdCountLabel.Text = created.ToString();
						createdCountLabel.Update();
					}
				}
			}
			reader.Close();
			// Same clean-up query as in ImportByFilter: each record it returns is deleted, and the
			// first failure returns false.
			sql = string.Format(StringTable.Get(-1733877126), StringTable.Get(-1733908007), StringTable.Get(-1733909036));
			DbDataReader removed = DataAccess.ExecuteReader4(sql, conn01, log);
			if (removed == null)
			{
				return false;
			}
			while (removed.Read())
			{
				//
				int recordId = DataAccess.GetInt(removed, StringTable.Get(-1733822886));
				if (!RecordRepository6.DeleteRecord(recordId, false))
				{
					removed.Close();
					return false;
				}
			}
			DataAccess.CloseReader(removed);
			//
			sql = string.Format(StringTable.Get(-1733882287), StringTable.Get(-1733908007), StringTable.Get(-1733909036));
			// Each record this query returns gets a statement with its parent's child count from
			// PageStore5.CountByParent; a negative result aborts the import.
			DbDataReader moved = DataAccess.ExecuteReader4(sql, conn01, log);
			if (moved == null)
			{
				return false;
			}
			while (moved.Read())
			{
				int recordId = DataAccess.GetInt(moved, StringTable.Get(-1733822886));
				int parentId = DataAccess.GetInt(moved, StringTable.Get(-1733877278));
				int childCount = PageStore5.CountByParent(parentId);
				//
				sql = string.Format(StringTable.Get(-1733883643), childCount, recordId);
				if (DataAccess.ExecuteNonQuery3(sql, conn02, log) < 0)
				{
					moved.Close();
					return false;
				}
			}
			DataAccess.CloseReader(moved);
			//
			return true;
		}
		finally
		{
			// Returns both connections and turns data-layer error logging back on, whichever
			// return path was taken.
			ConnectionPool.ReturnConnection(conn01);
			ConnectionPool.ReturnConnection(conn02);
			DataAccess.logErrors = true;
		}
	}

	/// <summary>
	/// Which records the plain path's listing is narrowed to: all of them, those to update or
	/// those to delete. The dialog sets All.
	/// </summary>
	enum SyncMode
	{
		All,
		Update,
		Delete
	}
}
