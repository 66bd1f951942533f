/*
 * Shows the configured database connection and lists server and database objects in two read-only
 * grids on one tab, with backup, restore and sequence processing on a second tab. On load it fills
 * the connection labels from AppConfig, refreshes both grids and shows the creation and
 * last-backup dates. The refresh, backup, restore and sequence handlers each set a wait cursor and
 * put the default cursor back in a finally block. Backup and restore treat an empty output message
 * from their DataAccess call as success. A restore is preceded by shutting down IdSequence and
 * clearing the connection pool, and followed by resetting the pool and reloading the workspace.
 */
using System;

public sealed class MainForm : ButtonDialog
{
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Panel mainPanel;

	private DevExpress.XtraTab.XtraTabControl tabControl;

	private DevExpress.XtraTab.XtraTabPage overviewTab;

	private DevExpress.XtraTab.XtraTabPage maintenanceTab;

	private DevExpress.XtraEditors.GroupControl serverGroup;

	private DevExpress.XtraGrid.GridControl serverGrid;

	private DevExpress.XtraGrid.Views.Grid.GridView serverView;

	private DevExpress.XtraGrid.Columns.GridColumn serverColumn1;

	private DevExpress.XtraGrid.Columns.GridColumn serverColumn2;

	private DevExpress.XtraGrid.Columns.GridColumn serverColumn3;

	private DevExpress.XtraEditors.GroupControl infoGroup;

	private System.Windows.Forms.TextBox connectionTextBox;

	private System.Windows.Forms.Label databaseCaptionLabel;

	private System.Windows.Forms.Label providerCaptionLabel;

	private System.Windows.Forms.Label serverCaptionLabel;

	private System.Windows.Forms.Label providerLabel;

	private System.Windows.Forms.Label serverLabel;

	private System.Windows.Forms.Label databaseLabel;

	private System.Windows.Forms.Button backupButton;

	private System.Windows.Forms.Button restoreButton;

	private DevExpress.XtraEditors.GroupControl backupGroup;

	private System.Windows.Forms.Label createdDateLabel;

	private System.Windows.Forms.Label createdCaptionLabel;

	private System.Windows.Forms.Label lastBackupLabel;

	private System.Windows.Forms.Label lastBackupCaptionLabel;

	private DevExpress.XtraEditors.GroupControl databaseGroup;

	private DevExpress.XtraGrid.GridControl databaseGrid;

	private DevExpress.XtraGrid.Views.Grid.GridView databaseView;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn1;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn7;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn6;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn4;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn5;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn2;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn3;

	private DevExpress.XtraGrid.Columns.GridColumn databaseColumn8;

	private System.Windows.Forms.ToolStrip toolStrip;

	private System.Windows.Forms.ToolStripButton refreshButton;

	private DevExpress.XtraEditors.GroupControl sequenceGroup;

	private System.Windows.Forms.Button processSequencesButton;

	public MainForm()
	{
		this.InitializeComponent();
		// Runs after InitializeComponent, so it is applied on top of the layout the designer code
		// has just set.
		this.RestoreWindowState(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Each container is put into BeginInit or SuspendLayout before its children and properties are
	/// set, and released in the same nesting at the end, so layout is computed once rather than
	/// after every property change.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager @as = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
		this.mainPanel = new System.Windows.Forms.Panel();
		this.tabControl = new DevExpress.XtraTab.XtraTabControl();
		this.overviewTab = new DevExpress.XtraTab.XtraTabPage();
		this.infoGroup = new DevExpress.XtraEditors.GroupControl();
		this.databaseLabel = new System.Windows.Forms.Label();
		this.databaseCaptionLabel = new System.Windows.Forms.Label();
		this.providerLabel = new System.Windows.Forms.Label();
		this.providerCaptionLabel = new System.Windows.Forms.Label();
		this.serverLabel = new System.Windows.Forms.Label();
		this.serverCaptionLabel = new System.Windows.Forms.Label();
		this.connectionTextBox = new System.Windows.Forms.TextBox();
		this.databaseGroup = new DevExpress.XtraEditors.GroupControl();
		this.databaseGrid = new DevExpress.XtraGrid.GridControl();
		this.databaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.databaseColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.databaseColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.databaseColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.databaseColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.databaseColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.databaseColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.databaseColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.databaseColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.serverGroup = new DevExpress.XtraEditors.GroupControl();
		this.serverGrid = new DevExpress.XtraGrid.GridControl();
		this.serverView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.serverColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.serverColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.serverColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.toolStrip = new System.Windows.Forms.ToolStrip();
		this.refreshButton = new System.Windows.Forms.ToolStripButton();
		this.maintenanceTab = new DevExpress.XtraTab.XtraTabPage();
		this.sequenceGroup = new DevExpress.XtraEditors.GroupControl();
		this.processSequencesButton = new System.Windows.Forms.Button();
		this.backupGroup = new DevExpress.XtraEditors.GroupControl();
		this.lastBackupLabel = new System.Windows.Forms.Label();
		this.restoreButton = new System.Windows.Forms.Button();
		this.createdDateLabel = new System.Windows.Forms.Label();
		this.backupButton = new System.Windows.Forms.Button();
		this.lastBackupCaptionLabel = new System.Windows.Forms.Label();
		this.createdCaptionLabel = new System.Windows.Forms.Label();
		this.mainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.tabControl).BeginInit();
		this.tabControl.SuspendLayout();
		this.overviewTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.infoGroup).BeginInit();
		this.infoGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.databaseGroup).BeginInit();
		this.databaseGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.databaseGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.databaseView).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.serverGroup).BeginInit();
		this.serverGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.serverGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.serverView).BeginInit();
		this.toolStrip.SuspendLayout();
		this.maintenanceTab.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.sequenceGroup).BeginInit();
		this.sequenceGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.backupGroup).BeginInit();
		this.backupGroup.SuspendLayout();
		base.SuspendLayout();
		@as.ApplyResources(this.okButton, StringTable.Get(-1733912195));
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		@as.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
		@as.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
		@as.ApplyResources(this.mainPanel, StringTable.Get(-1733911858));
		this.mainPanel.Controls.Add(this.tabControl);
		this.mainPanel.Name = StringTable.Get(-1733911858);
		@as.ApplyResources(this.tabControl, StringTable.Get(-1733911841));
		this.tabControl.Name = StringTable.Get(-1733911841);
		this.tabControl.SelectedTabPage = this.overviewTab;
		this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
		{
			this.overviewTab,
			this.maintenanceTab
		});
		this.overviewTab.Controls.Add(this.infoGroup);
		this.overviewTab.Controls.Add(this.databaseGroup);
		this.overviewTab.Controls.Add(this.serverGroup);
		this.overviewTab.Controls.Add(this.toolStrip);
		this.overviewTab.Image = LocalizedResources.LocalizedBitmap12();
		this.overviewTab.Name = StringTable.Get(-1733837781);
		@as.ApplyResources(this.overviewTab, StringTable.Get(-1733837781));
		@as.ApplyResources(this.infoGroup, StringTable.Get(-1734064436));
		this.infoGroup.AppearanceCaption.Font = (System.Drawing.Font)@as.GetObject(StringTable.Get(-1734064606));
		this.infoGroup.AppearanceCaption.Options.UseFont = true;
		this.infoGroup.Controls.Add(this.databaseLabel);
		this.infoGroup.Controls.Add(this.databaseCaptionLabel);
		this.infoGroup.Controls.Add(this.providerLabel);
		this.infoGroup.Controls.Add(this.providerCaptionLabel);
		this.infoGroup.Controls.Add(this.serverLabel);
		this.infoGroup.Controls.Add(this.serverCaptionLabel);
		this.infoGroup.Controls.Add(this.connectionTextBox);
		this.infoGroup.Name = StringTable.Get(-1734064436);
		@as.ApplyResources(this.databaseLabel, StringTable.Get(-1734064533));
		this.databaseLabel.Name = StringTable.Get(-1734064533);
		@as.ApplyResources(this.databaseCaptionLabel, StringTable.Get(-1733838816));
		this.databaseCaptionLabel.Name = StringTable.Get(-1733838816);
		@as.ApplyResources(this.providerLabel, StringTable.Get(-1734064528));
		this.providerLabel.Name = StringTable.Get(-1734064528);
		@as.ApplyResources(this.providerCaptionLabel, StringTable.Get(-1733838751));
		this.providerCaptionLabel.Name = StringTable.Get(-1733838751);
		@as.ApplyResources(this.serverLabel, StringTable.Get(-1734064559));
		this.serverLabel.Name = StringTable.Get(-1734064559);
		@as.ApplyResources(this.serverCaptionLabel, StringTable.Get(-1733837926));
		this.serverCaptionLabel.Name = StringTable.Get(-1733837926);
		@as.ApplyResources(this.connectionTextBox, StringTable.Get(-1734065732));
		this.connectionTextBox.Name = StringTable.Get(-1734065732);
		this.connectionTextBox.ReadOnly = true;
		@as.ApplyResources(this.databaseGroup, StringTable.Get(-1734065772));
		this.databaseGroup.AppearanceCaption.Font = (System.Drawing.Font)@as.GetObject(StringTable.Get(-1734065718));
		this.databaseGroup.AppearanceCaption.Options.UseFont = true;
		this.databaseGroup.Controls.Add(this.databaseGrid);
		this.databaseGroup.Name = StringTable.Get(-1734065772);
		@as.ApplyResources(this.databaseGrid, StringTable.Get(-1734065869));
		this.databaseGrid.MainView = this.databaseView;
		this.databaseGrid.Name = StringTable.Get(-1734065869);
		this.databaseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.databaseView
		});
		this.databaseView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.databaseView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.databaseView.Appearance.FocusedCell.Options.UseFont = true;
		this.databaseView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.databaseView.Appearance.FocusedCell.Options.UseImage = true;
		this.databaseView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.databaseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
		{
			this.databaseColumn1,
			this.databaseColumn7,
			this.databaseColumn6,
			this.databaseColumn4,
			this.databaseColumn5,
			this.databaseColumn2,
			this.databaseColumn3,
			this.databaseColumn8
		});
		this.databaseView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.databaseView.GridControl = this.databaseGrid;
		this.databaseView.Name = StringTable.Get(-1734065904);
		this.databaseView.OptionsBehavior.AutoPopulateColumns = false;
		this.databaseView.OptionsBehavior.Editable = false;
		this.databaseView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.databaseView.OptionsLayout.Columns.StoreAppearance = true;
		this.databaseView.OptionsView.ColumnAutoWidth = false;
		this.databaseView.OptionsView.EnableAppearanceEvenRow = true;
		this.databaseView.OptionsView.EnableAppearanceOddRow = true;
		this.databaseView.OptionsView.ShowGroupPanel = false;
		this.databaseView.RowSeparatorHeight = 3;
		this.databaseView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
		{
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.databaseColumn1, DevExpress.Data.ColumnSortOrder.Descending)
		});
		this.databaseView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.TrimDisplayText);
		@as.ApplyResources(this.databaseColumn1, StringTable.Get(-1734065806));
		this.databaseColumn1.FieldName = StringTable.Get(-1734066008);
		this.databaseColumn1.Name = StringTable.Get(-1734065806);
		this.databaseColumn1.OptionsColumn.AllowEdit = false;
		this.databaseColumn1.OptionsColumn.AllowFocus = false;
		this.databaseColumn1.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.databaseColumn7, StringTable.Get(-1734065992));
		this.databaseColumn7.FieldName = StringTable.Get(-1734066025);
		this.databaseColumn7.Name = StringTable.Get(-1734065992);
		this.databaseColumn7.OptionsColumn.AllowEdit = false;
		this.databaseColumn7.OptionsColumn.AllowFocus = false;
		this.databaseColumn7.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.databaseColumn6, StringTable.Get(-1734065948));
		this.databaseColumn6.FieldName = StringTable.Get(-1734065966);
		this.databaseColumn6.Name = StringTable.Get(-1734065948);
		this.databaseColumn6.OptionsColumn.AllowEdit = false;
		this.databaseColumn6.OptionsColumn.AllowFocus = false;
		this.databaseColumn6.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.databaseColumn4, StringTable.Get(-1734066142));
		this.databaseColumn4.FieldName = StringTable.Get(-1733910508);
		this.databaseColumn4.Name = StringTable.Get(-1734066142);
		this.databaseColumn4.OptionsColumn.AllowEdit = false;
		this.databaseColumn4.OptionsColumn.AllowFocus = false;
		this.databaseColumn4.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.databaseColumn5, StringTable.Get(-1734066146));
		this.databaseColumn5.FieldName = StringTable.Get(-1734066057);
		this.databaseColumn5.Name = StringTable.Get(-1734066146);
		this.databaseColumn5.OptionsColumn.AllowEdit = false;
		this.databaseColumn5.OptionsColumn.AllowFocus = false;
		this.databaseColumn5.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.databaseColumn2, StringTable.Get(-1734066106));
		this.databaseColumn2.FieldName = StringTable.Get(-1734065217);
		this.databaseColumn2.Name = StringTable.Get(-1734066106);
		this.databaseColumn2.OptionsColumn.AllowEdit = false;
		this.databaseColumn2.OptionsColumn.AllowFocus = false;
		this.databaseColumn2.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.databaseColumn3, StringTable.Get(-1734065266));
		this.databaseColumn3.FieldName = StringTable.Get(-1734065183);
		this.databaseColumn3.Name = StringTable.Get(-1734065266);
		this.databaseColumn3.OptionsColumn.AllowEdit = false;
		this.databaseColumn3.OptionsColumn.AllowFocus = false;
		this.databaseColumn3.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.databaseColumn8, StringTable.Get(-1734065166));
		this.databaseColumn8.FieldName = StringTable.Get(-1734065194);
		this.databaseColumn8.Name = StringTable.Get(-1734065166);
		this.databaseColumn8.OptionsColumn.AllowEdit = false;
		this.databaseColumn8.OptionsColumn.AllowFocus = false;
		this.databaseColumn8.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.serverGroup, StringTable.Get(-1734065364));
		this.serverGroup.AppearanceCaption.Font = (System.Drawing.Font)@as.GetObject(StringTable.Get(-1734065408));
		this.serverGroup.AppearanceCaption.Options.UseFont = true;
		this.serverGroup.Controls.Add(this.serverGrid);
		this.serverGroup.Name = StringTable.Get(-1734065364);
		@as.ApplyResources(this.serverGrid, StringTable.Get(-1734065329));
		this.serverGrid.MainView = this.serverView;
		this.serverGrid.Name = StringTable.Get(-1734065329);
		this.serverGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
		{
			this.serverView
		});
		this.serverView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.serverView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.serverView.Appearance.FocusedCell.Options.UseFont = true;
		this.serverView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.serverView.Appearance.FocusedCell.Options.UseImage = true;
		this.serverView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.serverView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
		{
			this.serverColumn1,
			this.serverColumn2,
			this.serverColumn3
		});
		this.serverView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.serverView.GridControl = this.serverGrid;
		this.serverView.Name = StringTable.Get(-1734065489);
		this.serverView.OptionsBehavior.AutoPopulateColumns = false;
		this.serverView.OptionsBehavior.Editable = false;
		this.serverView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.serverView.OptionsLayout.Columns.StoreAppearance = true;
		this.serverView.OptionsView.ColumnAutoWidth = false;
		this.serverView.OptionsView.EnableAppearanceEvenRow = true;
		this.serverView.OptionsView.EnableAppearanceOddRow = true;
		this.serverView.OptionsView.ShowGroupPanel = false;
		this.serverView.RowSeparatorHeight = 3;
		this.serverView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
		{
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.serverColumn2, DevExpress.Data.ColumnSortOrder.Ascending)
		});
		@as.ApplyResources(this.serverColumn1, StringTable.Get(-1734065528));
		this.serverColumn1.FieldName = StringTable.Get(-1733912294);
		this.serverColumn1.Name = StringTable.Get(-1734065528);
		this.serverColumn1.OptionsColumn.AllowEdit = false;
		this.serverColumn1.OptionsColumn.AllowFocus = false;
		this.serverColumn1.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.serverColumn2, StringTable.Get(-1734065428));
		this.serverColumn2.FieldName = StringTable.Get(-1734065448);
		this.serverColumn2.Name = StringTable.Get(-1734065428);
		this.serverColumn2.OptionsColumn.AllowEdit = false;
		this.serverColumn2.OptionsColumn.AllowFocus = false;
		this.serverColumn2.OptionsColumn.ReadOnly = true;
		@as.ApplyResources(this.serverColumn3, StringTable.Get(-1734065617));
		this.serverColumn3.DisplayFormat.FormatString = StringTable.Get(-1733888551);
		this.serverColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.serverColumn3.FieldName = StringTable.Get(-1733906493);
		this.serverColumn3.Name = StringTable.Get(-1734065617);
		this.serverColumn3.OptionsColumn.AllowEdit = false;
		this.serverColumn3.OptionsColumn.AllowFocus = false;
		this.serverColumn3.OptionsColumn.ReadOnly = true;
		this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
		{
			this.refreshButton
		});
		@as.ApplyResources(this.toolStrip, StringTable.Get(-1734065657));
		this.toolStrip.Name = StringTable.Get(-1734065657);
		this.refreshButton.Image = LocalizedResources.LoadImage190();
		@as.ApplyResources(this.refreshButton, StringTable.Get(-1734065562));
		this.refreshButton.Name = StringTable.Get(-1734065562);
		this.refreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
		this.maintenanceTab.Controls.Add(this.sequenceGroup);
		this.maintenanceTab.Controls.Add(this.backupGroup);
		this.maintenanceTab.Image = LocalizedResources.DatabaseImage();
		this.maintenanceTab.Name = StringTable.Get(-1733888934);
		@as.ApplyResources(this.maintenanceTab, StringTable.Get(-1733888934));
		this.sequenceGroup.AppearanceCaption.Font = (System.Drawing.Font)@as.GetObject(StringTable.Get(-1734065582));
		this.sequenceGroup.AppearanceCaption.Options.UseFont = true;
		this.sequenceGroup.Controls.Add(this.processSequencesButton);
		@as.ApplyResources(this.sequenceGroup, StringTable.Get(-1733968486));
		this.sequenceGroup.Name = StringTable.Get(-1733968486);
		this.processSequencesButton.Image = LocalizedResources.GetImage138();
		@as.ApplyResources(this.processSequencesButton, StringTable.Get(-1733968389));
		this.processSequencesButton.Name = StringTable.Get(-1733968389);
		this.processSequencesButton.UseVisualStyleBackColor = true;
		this.processSequencesButton.Click += new System.EventHandler(this.ProcessSequencesButton_Click);
		this.backupGroup.AppearanceCaption.Font = (System.Drawing.Font)@as.GetObject(StringTable.Get(-1733968417));
		this.backupGroup.AppearanceCaption.Options.UseFont = true;
		this.backupGroup.Controls.Add(this.lastBackupLabel);
		this.backupGroup.Controls.Add(this.restoreButton);
		this.backupGroup.Controls.Add(this.createdDateLabel);
		this.backupGroup.Controls.Add(this.backupButton);
		this.backupGroup.Controls.Add(this.lastBackupCaptionLabel);
		this.backupGroup.Controls.Add(this.createdCaptionLabel);
		@as.ApplyResources(this.backupGroup, StringTable.Get(-1733968636));
		this.backupGroup.Name = StringTable.Get(-1733968636);
		@as.ApplyResources(this.lastBackupLabel, StringTable.Get(-1733968518));
		this.lastBackupLabel.Name = StringTable.Get(-1733968518);
		this.restoreButton.Image = LocalizedResources.BitmapResource090();
		@as.ApplyResources(this.restoreButton, StringTable.Get(-1733968551));
		this.restoreButton.Name = StringTable.Get(-1733968551);
		this.restoreButton.UseVisualStyleBackColor = true;
		this.restoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
		@as.ApplyResources(this.createdDateLabel, StringTable.Get(-1733968710));
		this.createdDateLabel.Name = StringTable.Get(-1733968710);
		this.backupButton.Image = LocalizedResources.BitmapResource086();
		@as.ApplyResources(this.backupButton, StringTable.Get(-1733968742));
		this.backupButton.Name = StringTable.Get(-1733968742);
		this.backupButton.UseVisualStyleBackColor = true;
		this.backupButton.Click += new System.EventHandler(this.BackupButton_Click);
		@as.ApplyResources(this.lastBackupCaptionLabel, StringTable.Get(-1733968666));
		this.lastBackupCaptionLabel.Name = StringTable.Get(-1733968666);
		@as.ApplyResources(this.createdCaptionLabel, StringTable.Get(-1733968674));
		this.createdCaptionLabel.Name = StringTable.Get(-1733968674);
		@as.ApplyResources(this, StringTable.Get(-1733937936));
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(this.mainPanel);
		base.Name = StringTable.Get(-1733968845);
		this.Load += new System.EventHandler(this.MainForm_Load);
		base.Controls.SetChildIndex(this.mainPanel, 0);
		base.Controls.SetChildIndex(this.okButton, 0);
		base.Controls.SetChildIndex(this.cancelButton, 0);
		base.Controls.SetChildIndex(this.helpButton, 0);
		this.mainPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.tabControl).EndInit();
		this.tabControl.ResumeLayout(false);
		this.overviewTab.ResumeLayout(false);
		this.overviewTab.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.infoGroup).EndInit();
		this.infoGroup.ResumeLayout(false);
		this.infoGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.databaseGroup).EndInit();
		this.databaseGroup.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.databaseGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.databaseView).EndInit();
		((System.ComponentModel.ISupportInitialize)this.serverGroup).EndInit();
		this.serverGroup.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.serverGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.serverView).EndInit();
		this.toolStrip.ResumeLayout(false);
		this.toolStrip.PerformLayout();
		this.maintenanceTab.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.sequenceGroup).EndInit();
		this.sequenceGroup.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.backupGroup).EndInit();
		this.backupGroup.ResumeLayout(false);
		this.backupGroup.PerformLayout();
		base.ResumeLayout(false);
	}

	private void MainForm_Load(object @as, System.EventArgs by)
	{
		// Uses the form name that InitializeComponent assigned.
		this.Configure(base.Name);
		this.serverLabel.Text = TextFormatter.Format(AppConfig.Settings.Database.Connection.ServerName, StringTable.Get(-1733968879));
		this.providerLabel.Text = AppConfig.Settings.Database.Connection.Provider;
		this.databaseLabel.Text = AppConfig.Settings.Database.Connection.DatabaseName;
		// If the connection string is missing, an empty string is used, so the Replace calls below
		// still have text to work on.
		string @do = DataAccess.GetStringOrDefault(DataAccess.GetConnectionString(), string.Empty);
		@do = @do.Replace(StringTable.Get(-1733968787), string.Empty);
		// One marker is removed and another becomes a line break, so the read-only box shows the
		// connection string over several lines.
		@do = @do.Replace(StringTable.Get(-1733968795), Environment.NewLine);
		this.connectionTextBox.Text = @do;
		// Stretches the database group to 50 pixels above the panel's bottom; for example, a
		// 600-pixel panel with the group at top 200 gives a height of 350.
		this.databaseGroup.Height = this.mainPanel.Height - this.databaseGroup.Top - 50;
		// Called directly with a null event argument, which is safe because the handler uses
		// neither of its arguments.
		this.RefreshButton_Click(this, null);
		this.createdDateLabel.Text = Clock.ToDisplayString(AppConfig.Settings.Database.CreatedDate);
		this.lastBackupLabel.Text = Clock.ToDisplayString(AppConfig.Settings.Database.LastBackupDate);
	}

	private void LoadServerObjects()
	{
		System.Data.DataSet @as = DataAccess.FillDataSet(DataAccess.GetServerName(), StringTable.Get(-1733968771));
		// With no tables the grid keeps its previous data and nothing is reported, unlike
		// LoadDatabaseObjects, which warns.
		if (@as.Tables.Count > 0)
		{
			this.serverGrid.DataSource = @as;
			this.serverGrid.DataMember = @as.Tables[0].TableName;
		}
	}

	private void LoadDatabaseObjects()
	{
		System.Data.DataSet @as = DataAccess.FillDataSetLogged(DataAccess.GetDatabaseName(), StringTable.Get(-1733968831), false);
		if (@as.Tables.Count > 0)
		{
			this.databaseGrid.DataSource = @as;
			this.databaseGrid.DataMember = @as.Tables[0].TableName;
			return;
		}
		Logger.ShowWarning(LocalizedResources.StringResource009());
	}

	/// <summary>
	/// Only the shown text is trimmed; the underlying value is unchanged, so sorting and other
	/// logic see the raw value. Null values keep the grid's default text.
	/// </summary>
	private void TrimDisplayText(object @as, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs by)
	{
		if (by.Value != null)
		{
			by.DisplayText = by.Value.ToString().Trim();
		}
	}

	private void RefreshButton_Click(object @as, System.EventArgs by)
	{
		this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
		try
		{
			// Server objects load before database objects; if the first call throws, the second is
			// skipped and only the cursor is reset.
			this.LoadServerObjects();
			this.LoadDatabaseObjects();
		}
		finally
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
	}

	private void BackupButton_Click(object @as, System.EventArgs by)
	{
		System.Windows.Forms.SaveFileDialog @do = new System.Windows.Forms.SaveFileDialog();
		@do.InitialDirectory = AppConfig.Settings.Database.Connection.BackupFolder;
		@do.FileName = string.Format(StringTable.Get(-1733967958), AppConfig.Settings.Database.Connection.DatabaseName, System.DateTime.Now.ToString(StringTable.Get(-1733909234)));
		@do.Filter = StringTable.Get(-1733967937);
		@do.DefaultExt = StringTable.Get(-1733967987);
		@do.CheckPathExists = true;
		@do.OverwritePrompt = true;
		try
		{
			if (@do.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Rejects a file whose folder path is three characters or fewer, such as a file
				// directly in a drive root: for "C:\db.bak" the directory is "C:\", length 3.
				if (System.IO.Path.GetDirectoryName(@do.FileName).Length <= 3)
				{
					Logger.ShowError(LocalizedResources.LocalizedString7());
				}
				else
				{
					// The wait cursor and the disabled button are set only after the path check.
					// The finally block resets them even when the dialog is cancelled.
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					this.backupButton.Enabled = false;
					string @if = string.Empty;
					DataAccess.TryReadSetting(AppConfig.Settings.Database.Connection.DatabaseName, @do.FileName, out @if);
					// An empty message means success. Only then is LastBackupDate set to the
					// current time and the label updated; otherwise the error shows the returned
					// message under the formatted text.
					if (@if == string.Empty)
					{
						Logger.ShowInformation(string.Format(LocalizedResources.LocalizedString4(), AppConfig.Settings.Database.Connection.DatabaseName));
						AppConfig.Settings.Database.LastBackupDate = Clock.Now();
						this.lastBackupLabel.Text = Clock.ToDisplayString(AppConfig.Settings.Database.LastBackupDate);
					}
					else
					{
						Logger.ShowError(string.Format(LocalizedResources.LocalizedString3(), AppConfig.Settings.Database.Connection.DatabaseName) + Environment.NewLine + @if);
					}
				}
			}
		}
		finally
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.backupButton.Enabled = true;
		}
	}

	private void RestoreButton_Click(object @as, System.EventArgs by)
	{
		System.Windows.Forms.OpenFileDialog @do = new System.Windows.Forms.OpenFileDialog();
		@do.InitialDirectory = AppConfig.Settings.Database.Connection.BackupFolder;
		@do.FileName = StringTable.Get(-1733967987);
		@do.Filter = StringTable.Get(-1733967937);
		try
		{
			// Unlike backup, the wait cursor is set before the file dialog opens, so it stays set
			// while the user picks a file.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.restoreButton.Enabled = false;
			if (@do.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// IdSequence is shut down and the pool cleared before the restore call.
				IdSequence.GetInstance(false).Shutdown();
				ConnectionPool.ClearPool();
				string @if = string.Empty;
				DataAccess.TryReadSecret(AppConfig.Settings.Database.Connection.DatabaseName, @do.FileName, out @if);
				if (@if == string.Empty)
				{
					Logger.ShowInformation(string.Format(LocalizedResources.LocalizedString6(), AppConfig.Settings.Database.Connection.DatabaseName));
				}
				else
				{
					Logger.ShowError(string.Format(LocalizedResources.LocalizedString5(), AppConfig.Settings.Database.Connection.DatabaseName) + Environment.NewLine + @if);
				}
				// The pool reset and the workspace reload run after both success and failure
				// messages. If the restore call throws, they are skipped and only the finally
				// block runs.
				ConnectionPool.ResetPool();
				AppConfig.Connections.SessionState.Current.Workspace.Reload(true);
			}
		}
		finally
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.restoreButton.Enabled = true;
		}
	}

	private void ProcessSequencesButton_Click(object @as, System.EventArgs by)
	{
		this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
		// The button is disabled during the run and re-enabled in finally, even if ProcessAll
		// throws.
		this.processSequencesButton.Enabled = false;
		try
		{
			IdSequence.GetInstance().ProcessAll();
		}
		finally
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.processSequencesButton.Enabled = true;
		}
	}
}
