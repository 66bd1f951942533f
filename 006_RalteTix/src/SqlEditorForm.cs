/*
 * Hosts a dialog for running SQL against the connected database. It has a rich-text editor that
 * colors text as it is typed, a saved list of queries, a table browser, and a read-only grid for
 * results. SELECT statements and table clicks go through LoadResult, which rebuilds the result
 * grid's columns from the returned DataTable. Other statements run without a result set after a
 * confirmation asked once per form instance. The isLoading flag is raised around each whole-text
 * replacement of the editor, so the per-line highlighter in TextChanged stays quiet while
 * HighlightAll recolors everything. On load the editor text and query list are read from two files
 * in the data folder, and on closing they are written back to the same paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;

public sealed class SqlEditorForm : ButtonDialog {
    private System.Windows.Forms.SplitContainer mainSplitContainer;
    private DevExpress.XtraTab.XtraTabControl editorTabControl;
    private DevExpress.XtraTab.XtraTabPage sqlTabPage;
    private DevExpress.XtraTab.XtraTabPage tableTabPage;
    private DevExpress.XtraGrid.GridControl resultGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView resultGridView;
    private System.Windows.Forms.SplitContainer editorSplitContainer;
    private System.Windows.Forms.RichTextBox sqlRichTextBox;
    private DevExpress.XtraGrid.GridControl programGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView programGridView;
    private DevExpress.XtraGrid.Columns.GridColumn titleColumn;
    private DevExpress.XtraGrid.Columns.GridColumn sqlCommandColumn;
    private System.Windows.Forms.ToolStrip sqlToolStrip;
    private System.Windows.Forms.ToolStripButton executeButton;
    private System.Windows.Forms.ToolStripSplitButton templateSplitButton;
    private System.Windows.Forms.ToolStripMenuItem selectTemplateItem;
    private System.Windows.Forms.ToolStripMenuItem deleteTemplateItem;
    private System.Windows.Forms.ToolStripMenuItem latestTemplateItem;
    private System.Windows.Forms.ToolStripMenuItem summaryTemplateItem;
    private System.Windows.Forms.ToolStripSeparator templateSeparator;
    private System.Windows.Forms.ToolStripButton openProgramListButton;
    private System.Windows.Forms.ToolStripButton saveProgramListButton;
    private System.Windows.Forms.ToolStripSeparator programSeparator;
    private System.Windows.Forms.ToolStripButton addProgramButton;
    private System.Windows.Forms.ToolStripButton removeProgramButton;
    private System.Windows.Forms.ListView tableListView;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit sqlCommandMemoEdit;
    private System.Windows.Forms.ColumnHeader tableNameColumnHeader;
    private System.Windows.Forms.ToolStripButton loadProgramButton;
    private System.Windows.Forms.TextBox cellValueTextBox;
    private System.Windows.Forms.Label cellValueLabel;
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.ToolStrip tableToolStrip;
    private System.Windows.Forms.ToolStripButton refreshDataButton;
    private System.Windows.Forms.ToolStripButton refreshTablesButton;
    private System.Windows.Forms.Label infoLabel;
    private System.Windows.Forms.Label dataCountLabel;
    /// <summary>
    /// Set just before the first non-SELECT confirmation is shown. Cancelling that dialog still
    /// leaves it true, so later statements in this form run without asking.
    /// </summary>
    private bool warningShown;
    /// <summary>
    /// While true, sqlRichTextBox_TextChanged skips per-line highlighting. Callers that replace the
    /// whole text set it, call HighlightAll themselves, then clear it.
    /// </summary>
    private bool isLoading;
    /// <summary>
    /// HighlightText compares each token with these entries case-insensitively. A match turns the
    /// token blue and bold.
    /// </summary>
    private readonly string[] sqlKeywords = new string[0];
    /// <summary>
    /// Backs the query-list grid. Its two columns are created in SqlEditorForm_Load and must be
    /// named "sqlcommand" and "title" to match the grid columns' FieldName and the XML read by
    /// LoadProgramList.
    /// </summary>
    private DataTable programTable = new DataTable();
    /// <summary>
    /// Set once in SqlEditorForm_Load. The editor text is read from this path there and written
    /// back to it in SqlEditorForm_FormClosing.
    /// </summary>
    private string sqlFilePath = string.Empty;
    /// <summary>
    /// Auto-saved query list path. Saving through the Save button does not change it, so closing
    /// still writes to this file.
    /// </summary>
    private string programFilePath = string.Empty;

    public SqlEditorForm() {
        InitializeComponent();
        this.RestoreWindowState(this);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The result view has AutoPopulateColumns off and Editable off, so LoadResult must create its
    /// columns itself. Every event handler in this class is attached here; the F5 and F8 keys reach
    /// SqlEditorForm_KeyDown because KeyPreview is set.
    /// </summary>
    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SqlEditorForm));
        this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
        this.editorTabControl = new DevExpress.XtraTab.XtraTabControl();
        this.sqlTabPage = new DevExpress.XtraTab.XtraTabPage();
        this.editorSplitContainer = new System.Windows.Forms.SplitContainer();
        this.sqlRichTextBox = new System.Windows.Forms.RichTextBox();
        this.programGridControl = new DevExpress.XtraGrid.GridControl();
        this.programGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.sqlCommandColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.sqlCommandMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        this.titleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.sqlToolStrip = new System.Windows.Forms.ToolStrip();
        this.executeButton = new System.Windows.Forms.ToolStripButton();
        this.templateSplitButton = new System.Windows.Forms.ToolStripSplitButton();
        this.selectTemplateItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteTemplateItem = new System.Windows.Forms.ToolStripMenuItem();
        this.latestTemplateItem = new System.Windows.Forms.ToolStripMenuItem();
        this.summaryTemplateItem = new System.Windows.Forms.ToolStripMenuItem();
        this.templateSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.openProgramListButton = new System.Windows.Forms.ToolStripButton();
        this.saveProgramListButton = new System.Windows.Forms.ToolStripButton();
        this.programSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.loadProgramButton = new System.Windows.Forms.ToolStripButton();
        this.addProgramButton = new System.Windows.Forms.ToolStripButton();
        this.removeProgramButton = new System.Windows.Forms.ToolStripButton();
        this.tableTabPage = new DevExpress.XtraTab.XtraTabPage();
        this.tableToolStrip = new System.Windows.Forms.ToolStrip();
        this.refreshDataButton = new System.Windows.Forms.ToolStripButton();
        this.refreshTablesButton = new System.Windows.Forms.ToolStripButton();
        this.cellValueLabel = new System.Windows.Forms.Label();
        this.cellValueTextBox = new System.Windows.Forms.TextBox();
        this.tableListView = new System.Windows.Forms.ListView();
        this.tableNameColumnHeader = new System.Windows.Forms.ColumnHeader();
        this.resultGridControl = new DevExpress.XtraGrid.GridControl();
        this.resultGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.mainPanel = new System.Windows.Forms.Panel();
        this.infoLabel = new System.Windows.Forms.Label();
        this.dataCountLabel = new System.Windows.Forms.Label();
        this.mainSplitContainer.Panel1.SuspendLayout();
        this.mainSplitContainer.Panel2.SuspendLayout();
        this.mainSplitContainer.SuspendLayout();
        ((ISupportInitialize)this.editorTabControl).BeginInit();
        this.editorTabControl.SuspendLayout();
        this.sqlTabPage.SuspendLayout();
        this.editorSplitContainer.Panel1.SuspendLayout();
        this.editorSplitContainer.Panel2.SuspendLayout();
        this.editorSplitContainer.SuspendLayout();
        ((ISupportInitialize)this.programGridControl).BeginInit();
        ((ISupportInitialize)this.programGridView).BeginInit();
        ((ISupportInitialize)this.sqlCommandMemoEdit).BeginInit();
        this.sqlToolStrip.SuspendLayout();
        this.tableTabPage.SuspendLayout();
        this.tableToolStrip.SuspendLayout();
        ((ISupportInitialize)this.resultGridControl).BeginInit();
        ((ISupportInitialize)this.resultGridView).BeginInit();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // okButton
        //
        resources.ApplyResources(this.okButton, "okButton");
        //
        // cancelButton
        //
        this.cancelButton.DialogResult = DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, "cancelButton");
        //
        // helpButton
        //
        resources.ApplyResources(this.helpButton, "helpButton");
        //
        // mainSplitContainer
        //
        resources.ApplyResources(this.mainSplitContainer, "mainSplitContainer");
        this.mainSplitContainer.BackColor = Color.Transparent;
        this.mainSplitContainer.Name = "mainSplitContainer";
        this.mainSplitContainer.Panel1.Controls.Add(this.editorTabControl);
        this.mainSplitContainer.Panel2.Controls.Add(this.resultGridControl);
        //
        // editorTabControl
        //
        resources.ApplyResources(this.editorTabControl, "editorTabControl");
        this.editorTabControl.Name = "editorTabControl";
        this.editorTabControl.SelectedTabPage = this.sqlTabPage;
        this.editorTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.sqlTabPage,
            this.tableTabPage});
        //
        // sqlTabPage
        //
        this.sqlTabPage.Controls.Add(this.editorSplitContainer);
        this.sqlTabPage.Controls.Add(this.sqlToolStrip);
        this.sqlTabPage.Name = "sqlTabPage";
        resources.ApplyResources(this.sqlTabPage, "sqlTabPage");
        //
        // editorSplitContainer
        //
        this.editorSplitContainer.BackColor = Color.Transparent;
        resources.ApplyResources(this.editorSplitContainer, "editorSplitContainer");
        this.editorSplitContainer.ForeColor = SystemColors.ControlText;
        this.editorSplitContainer.Name = "editorSplitContainer";
        this.editorSplitContainer.Panel1.Controls.Add(this.sqlRichTextBox);
        this.editorSplitContainer.Panel2.Controls.Add(this.programGridControl);
        //
        // sqlRichTextBox
        //
        this.sqlRichTextBox.AcceptsTab = true;
        resources.ApplyResources(this.sqlRichTextBox, "sqlRichTextBox");
        this.sqlRichTextBox.EnableAutoDragDrop = true;
        this.sqlRichTextBox.Name = "sqlRichTextBox";
        this.sqlRichTextBox.ShowSelectionMargin = true;
        this.sqlRichTextBox.TextChanged += new EventHandler(this.sqlRichTextBox_TextChanged);
        //
        // programGridControl
        //
        resources.ApplyResources(this.programGridControl, "programGridControl");
        this.programGridControl.MainView = this.programGridView;
        this.programGridControl.Name = "programGridControl";
        this.programGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sqlCommandMemoEdit});
        this.programGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.programGridView});
        this.programGridControl.DoubleClick += new EventHandler(this.programGridControl_DoubleClick);
        //
        // programGridView
        //
        this.programGridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.programGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.programGridView.Appearance.FocusedCell.Options.UseFont = true;
        this.programGridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.programGridView.Appearance.FocusedCell.Options.UseImage = true;
        this.programGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.programGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.sqlCommandColumn,
            this.titleColumn});
        this.programGridView.GridControl = this.programGridControl;
        this.programGridView.Name = "programGridView";
        this.programGridView.OptionsBehavior.AllowIncrementalSearch = true;
        this.programGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.programGridView.OptionsLayout.Columns.StoreAppearance = true;
        this.programGridView.OptionsView.ColumnAutoWidth = false;
        this.programGridView.OptionsView.EnableAppearanceEvenRow = true;
        this.programGridView.OptionsView.EnableAppearanceOddRow = true;
        this.programGridView.OptionsView.RowAutoHeight = true;
        this.programGridView.OptionsView.ShowGroupPanel = false;
        this.programGridView.RowSeparatorHeight = 3;
        //
        // sqlCommandColumn
        //
        resources.ApplyResources(this.sqlCommandColumn, "sqlCommandColumn");
        this.sqlCommandColumn.ColumnEdit = this.sqlCommandMemoEdit;
        this.sqlCommandColumn.FieldName = "sqlcommand";
        this.sqlCommandColumn.Name = "sqlCommandColumn";
        //
        // sqlCommandMemoEdit
        //
        this.sqlCommandMemoEdit.Name = "sqlCommandMemoEdit";
        //
        // titleColumn
        //
        resources.ApplyResources(this.titleColumn, "titleColumn");
        this.titleColumn.FieldName = "title";
        this.titleColumn.Name = "titleColumn";
        //
        // sqlToolStrip
        //
        this.sqlToolStrip.Items.AddRange(new ToolStripItem[] {
            this.executeButton,
            this.templateSplitButton,
            this.templateSeparator,
            this.openProgramListButton,
            this.saveProgramListButton,
            this.programSeparator,
            this.loadProgramButton,
            this.addProgramButton,
            this.removeProgramButton});
        resources.ApplyResources(this.sqlToolStrip, "sqlToolStrip");
        this.sqlToolStrip.Name = "sqlToolStrip";
        //
        // executeButton
        //
        this.executeButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(this.executeButton, "executeButton");
        this.executeButton.Name = "executeButton";
        this.executeButton.Click += new EventHandler(this.executeButton_Click);
        //
        // templateSplitButton
        //
        this.templateSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.selectTemplateItem,
            this.deleteTemplateItem,
            this.latestTemplateItem,
            this.summaryTemplateItem});
        this.templateSplitButton.Image = LocalizedResources.LocalizedBitmap31();
        resources.ApplyResources(this.templateSplitButton, "templateSplitButton");
        this.templateSplitButton.Name = "templateSplitButton";
        this.templateSplitButton.ButtonClick += new EventHandler(this.templateSplitButton_ButtonClick);
        //
        // selectTemplateItem
        //
        this.selectTemplateItem.Name = "selectTemplateItem";
        resources.ApplyResources(this.selectTemplateItem, "selectTemplateItem");
        this.selectTemplateItem.Click += new EventHandler(this.selectTemplateItem_Click);
        //
        // deleteTemplateItem
        //
        this.deleteTemplateItem.Name = "deleteTemplateItem";
        resources.ApplyResources(this.deleteTemplateItem, "deleteTemplateItem");
        this.deleteTemplateItem.Click += new EventHandler(this.deleteTemplateItem_Click);
        //
        // latestTemplateItem
        //
        this.latestTemplateItem.Name = "latestTemplateItem";
        resources.ApplyResources(this.latestTemplateItem, "latestTemplateItem");
        this.latestTemplateItem.Click += new EventHandler(this.latestTemplateItem_Click);
        //
        // summaryTemplateItem
        //
        this.summaryTemplateItem.Name = "summaryTemplateItem";
        resources.ApplyResources(this.summaryTemplateItem, "summaryTemplateItem");
        this.summaryTemplateItem.Click += new EventHandler(this.summaryTemplateItem_Click);
        //
        // templateSeparator
        //
        this.templateSeparator.Name = "templateSeparator";
        resources.ApplyResources(this.templateSeparator, "templateSeparator");
        //
        // openProgramListButton
        //
        this.openProgramListButton.Image = LocalizedResources.BitmapResource096();
        resources.ApplyResources(this.openProgramListButton, "openProgramListButton");
        this.openProgramListButton.Name = "openProgramListButton";
        this.openProgramListButton.Click += new EventHandler(this.openProgramListButton_Click);
        //
        // saveProgramListButton
        //
        this.saveProgramListButton.Image = LocalizedResources.LoadImage211();
        resources.ApplyResources(this.saveProgramListButton, "saveProgramListButton");
        this.saveProgramListButton.Name = "saveProgramListButton";
        this.saveProgramListButton.Click += new EventHandler(this.saveProgramListButton_Click);
        //
        // programSeparator
        //
        this.programSeparator.Name = "programSeparator";
        resources.ApplyResources(this.programSeparator, "programSeparator");
        //
        // loadProgramButton
        //
        this.loadProgramButton.Image = LocalizedResources.BitmapResource008();
        resources.ApplyResources(this.loadProgramButton, "loadProgramButton");
        this.loadProgramButton.Name = "loadProgramButton";
        this.loadProgramButton.Click += new EventHandler(this.loadProgramButton_Click);
        //
        // addProgramButton
        //
        this.addProgramButton.Image = LocalizedResources.LocalizedBitmap20();
        resources.ApplyResources(this.addProgramButton, "addProgramButton");
        this.addProgramButton.Name = "addProgramButton";
        this.addProgramButton.Click += new EventHandler(this.addProgramButton_Click);
        //
        // removeProgramButton
        //
        this.removeProgramButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.removeProgramButton, "removeProgramButton");
        this.removeProgramButton.Name = "removeProgramButton";
        this.removeProgramButton.Click += new EventHandler(this.removeProgramButton_Click);
        //
        // tableTabPage
        //
        this.tableTabPage.Controls.Add(this.tableToolStrip);
        this.tableTabPage.Controls.Add(this.cellValueLabel);
        this.tableTabPage.Controls.Add(this.cellValueTextBox);
        this.tableTabPage.Controls.Add(this.tableListView);
        this.tableTabPage.Name = "tableTabPage";
        resources.ApplyResources(this.tableTabPage, "tableTabPage");
        //
        // tableToolStrip
        //
        this.tableToolStrip.Items.AddRange(new ToolStripItem[] {
            this.refreshDataButton,
            this.refreshTablesButton});
        resources.ApplyResources(this.tableToolStrip, "tableToolStrip");
        this.tableToolStrip.Name = "tableToolStrip";
        //
        // refreshDataButton
        //
        this.refreshDataButton.Image = LocalizedResources.LoadImage190();
        resources.ApplyResources(this.refreshDataButton, "refreshDataButton");
        this.refreshDataButton.Name = "refreshDataButton";
        this.refreshDataButton.Click += new EventHandler(this.refreshDataButton_Click);
        //
        // refreshTablesButton
        //
        this.refreshTablesButton.Image = LocalizedResources.LoadImage190();
        resources.ApplyResources(this.refreshTablesButton, "refreshTablesButton");
        this.refreshTablesButton.Name = "refreshTablesButton";
        this.refreshTablesButton.Click += new EventHandler(this.refreshTablesButton_Click);
        //
        // cellValueLabel
        //
        resources.ApplyResources(this.cellValueLabel, "cellValueLabel");
        this.cellValueLabel.Name = "cellValueLabel";
        //
        // cellValueTextBox
        //
        resources.ApplyResources(this.cellValueTextBox, "cellValueTextBox");
        this.cellValueTextBox.Name = "cellValueTextBox";
        this.cellValueTextBox.ReadOnly = true;
        //
        // tableListView
        //
        this.tableListView.Activation = ItemActivation.OneClick;
        resources.ApplyResources(this.tableListView, "tableListView");
        this.tableListView.Columns.AddRange(new ColumnHeader[] {
            this.tableNameColumnHeader});
        this.tableListView.FullRowSelect = true;
        this.tableListView.HideSelection = false;
        this.tableListView.HoverSelection = true;
        this.tableListView.MultiSelect = false;
        this.tableListView.Name = "tableListView";
        this.tableListView.Sorting = SortOrder.Ascending;
        this.tableListView.UseCompatibleStateImageBehavior = false;
        this.tableListView.View = View.Details;
        this.tableListView.ColumnClick += new ColumnClickEventHandler(this.tableListView_ColumnClick);
        this.tableListView.MouseClick += new MouseEventHandler(this.tableListView_MouseClick);
        //
        // tableNameColumnHeader
        //
        resources.ApplyResources(this.tableNameColumnHeader, "tableNameColumnHeader");
        //
        // resultGridControl
        //
        resources.ApplyResources(this.resultGridControl, "resultGridControl");
        this.resultGridControl.MainView = this.resultGridView;
        this.resultGridControl.Name = "resultGridControl";
        this.resultGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.resultGridView});
        //
        // resultGridView
        //
        this.resultGridView.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("resultGridView.Appearance.FocusedCell.BackColor");
        this.resultGridView.Appearance.FocusedCell.Font = (Font)resources.GetObject("resultGridView.Appearance.FocusedCell.Font");
        this.resultGridView.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("resultGridView.Appearance.FocusedCell.ForeColor");
        this.resultGridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.resultGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.resultGridView.Appearance.FocusedCell.Options.UseFont = true;
        this.resultGridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.resultGridView.Appearance.FocusedCell.Options.UseImage = true;
        this.resultGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.resultGridView.Appearance.FocusedCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.resultGridView.Appearance.SelectedRow.Font = (Font)resources.GetObject("resultGridView.Appearance.SelectedRow.Font");
        this.resultGridView.GridControl = this.resultGridControl;
        this.resultGridView.Name = "resultGridView";
        this.resultGridView.OptionsBehavior.AllowIncrementalSearch = true;
        this.resultGridView.OptionsBehavior.AutoPopulateColumns = false;
        this.resultGridView.OptionsBehavior.Editable = false;
        this.resultGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.resultGridView.OptionsLayout.Columns.StoreAppearance = true;
        this.resultGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.resultGridView.OptionsSelection.InvertSelection = true;
        this.resultGridView.OptionsView.ColumnAutoWidth = false;
        this.resultGridView.OptionsView.EnableAppearanceEvenRow = true;
        this.resultGridView.OptionsView.EnableAppearanceOddRow = true;
        this.resultGridView.RowSeparatorHeight = 3;
        this.resultGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.resultGridView_CustomDrawCell);
        //
        // mainPanel
        //
        this.mainPanel.Controls.Add(this.mainSplitContainer);
        resources.ApplyResources(this.mainPanel, "mainPanel");
        this.mainPanel.Name = "mainPanel";
        //
        // infoLabel
        //
        resources.ApplyResources(this.infoLabel, "infoLabel");
        this.infoLabel.ForeColor = Color.Blue;
        this.infoLabel.Name = "infoLabel";
        //
        // dataCountLabel
        //
        resources.ApplyResources(this.dataCountLabel, "dataCountLabel");
        this.dataCountLabel.ForeColor = Color.Blue;
        this.dataCountLabel.Name = "dataCountLabel";
        //
        // SqlEditorForm
        //
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.mainPanel);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.dataCountLabel);
        this.KeyPreview = true;
        this.Name = "SqlEditorForm";
        this.FormClosing += new FormClosingEventHandler(this.SqlEditorForm_FormClosing);
        this.Load += new EventHandler(this.SqlEditorForm_Load);
        this.KeyDown += new KeyEventHandler(this.SqlEditorForm_KeyDown);
        this.Controls.SetChildIndex(this.dataCountLabel, 0);
        this.Controls.SetChildIndex(this.infoLabel, 0);
        this.Controls.SetChildIndex(this.mainPanel, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.mainSplitContainer.Panel1.ResumeLayout(false);
        this.mainSplitContainer.Panel2.ResumeLayout(false);
        this.mainSplitContainer.ResumeLayout(false);
        ((ISupportInitialize)this.editorTabControl).EndInit();
        this.editorTabControl.ResumeLayout(false);
        this.sqlTabPage.ResumeLayout(false);
        this.sqlTabPage.PerformLayout();
        this.editorSplitContainer.Panel1.ResumeLayout(false);
        this.editorSplitContainer.Panel2.ResumeLayout(false);
        this.editorSplitContainer.ResumeLayout(false);
        ((ISupportInitialize)this.programGridControl).EndInit();
        ((ISupportInitialize)this.programGridView).EndInit();
        ((ISupportInitialize)this.sqlCommandMemoEdit).EndInit();
        this.sqlToolStrip.ResumeLayout(false);
        this.sqlToolStrip.PerformLayout();
        this.tableTabPage.ResumeLayout(false);
        this.tableTabPage.PerformLayout();
        this.tableToolStrip.ResumeLayout(false);
        this.tableToolStrip.PerformLayout();
        ((ISupportInitialize)this.resultGridControl).EndInit();
        ((ISupportInitialize)this.resultGridView).EndInit();
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void SqlEditorForm_Load(object sender, EventArgs e) {
        this.Configure(base.Name);

        //-------------------------------------------
        //設定檔相關按鈕的狀況
        LoadTableList();

        //-------------------------------------------
        //將Form的AcceptButton暫時拿掉，讓Ctrl+Enter可以新增換行
        base.AcceptButton = null;

        //-------------------------------------------
        //RichEditControl的初始值設定
        sqlRichTextBox.Multiline = true;
        sqlRichTextBox.WordWrap = false;
        sqlRichTextBox.AcceptsTab = true;
        sqlRichTextBox.SelectionFont = new Font("新細明體", 10, FontStyle.Regular);
        sqlRichTextBox.SelectionColor = Color.Black;

        //-------------------------------------------
        //程式列表
        programTable.TableName = "program";
        // The columns must exist before LoadProgramList runs below, so ReadXml has the named
        // columns to fill.
        programTable.Columns.Add();
        programTable.Columns[0].Caption = String.Empty;
        programTable.Columns[0].ColumnName = "sqlcommand";
        programTable.Columns.Add();
        programTable.Columns[1].Caption = String.Empty;
        programTable.Columns[1].ColumnName = "title";

        //-------------------------------------------
        //預設Focus元件
        base.ActiveControl = this.sqlRichTextBox;

        //-------------------------------------------
        //SQL * Plus預設載入預設路徑?\H3DL\sqlCUT.sql
        sqlFilePath = AppConfig.Connections.Folders.DataFolder + @"\H3DL\sqlCUT.sqlTemp";
        // LoadSqlFile highlights the whole text itself, so the flag only stops TextChanged from
        // also highlighting the caret line while the file is being loaded.
        isLoading = true;
        LoadSqlFile(sqlFilePath);
        isLoading = false;

        //-------------------------------------------
        //程式列表
        programFilePath = AppConfig.Connections.Folders.DataFolder + @"\H3DL\LastProgram.xmlTemp";
        LoadProgramList(programFilePath);
        if (!AppConfig.Connections.ValidationState.IsValidated) {
            AppConfig.Connections.SessionState.Current.Monitor.Refresh();
        }
    }

    /// <summary>
    /// 程式列表下的存檔名檔案請務必要先呼叫儲存，避免讀取不完整
    /// </summary>
    private void SqlEditorForm_FormClosing(object sender, FormClosingEventArgs e) {
        // Unbinds the last result set from the grid before the two files are saved.
        this.resultGridControl.DataSource = null;
        //-------------------------------------------
        //SQL * Plus
        SaveSqlFile(sqlFilePath);
        //-------------------------------------------
        //程式列表
        SaveProgramList(programFilePath);
    }

    /// <summary>
    /// 程式列表下的存檔名檔案請務必要先呼叫儲存
    /// </summary>
    private void LoadProgramList(string pcFilePath) {
        try {
            if (System.IO.File.Exists(pcFilePath)) {
                // The table is not cleared first, so rows read here are added to any already in
                // programTable. A missing file leaves the grid unbound, and a read error is
                // swallowed and leaves the table as it was.
                programTable.ReadXml(pcFilePath);
                programGridControl.DataSource = programTable;
            }
        } catch {
        }
    }

    private void SaveProgramList(string pcFilePath) {
        // Saving is skipped silently when the target folder does not exist. WriteXml errors are
        // not caught here.
        if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(pcFilePath))) {
            programTable.WriteXml(pcFilePath);
        }
    }

    private void LoadSqlFile(string pcFilePath) {
        try {
            if (System.IO.File.Exists(pcFilePath)) {
                // RichTextBox.LoadFile with only a path expects RTF, matching SaveFile below,
                // which writes RTF despite the file's extension. Content that is not valid RTF
                // throws, and the catch then empties the editor.
                sqlRichTextBox.LoadFile(pcFilePath);
                HighlightAll();
            }
        } catch {
            sqlRichTextBox.Text = String.Empty;
        }
    }

    private void SaveSqlFile(string pcFilePath) {
        if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(pcFilePath))) {
            sqlRichTextBox.SaveFile(pcFilePath);
        }
    }

    /// <summary>
    /// 更動內容時
    /// </summary>
    private void sqlRichTextBox_TextChanged(object sender, EventArgs e) {
        if (!isLoading) {
            HighlightCurrentLine();
        }
    }

    /// <summary>
    /// 設定快速鍵
    /// </summary>
    private void SqlEditorForm_KeyDown(object sender, KeyEventArgs e) {
        // KeyValue 116 and 119 are the Keys values of F5 and F8. The handlers called below ignore
        // their EventArgs, so passing null is harmless.
        if (e.KeyValue == 116) {//F5
            if (this.editorTabControl.SelectedTabPage == this.sqlTabPage) {
                executeButton_Click(sender, null);
            } else if (this.editorTabControl.SelectedTabPage == this.tableTabPage) {
                refreshDataButton_Click(sender, null);
            }
        } else if (e.KeyValue == 119) {//F8
            loadProgramButton_Click(sender, null);
        }
    }

    /// <summary>
    /// 一次Init所有的Cmd提供檢查簡化狀態下的key word已經存在
    /// </summary>
    private void HighlightAll() {
        // A blank editor returns here, before BeginUpdate, so no update bracket is left open.
        if (sqlRichTextBox.Text.Trim() == String.Empty) {
            return;
        }
        //-------------------------------------------
        //從頭檢查
        sqlRichTextBox.SelectionStart = 0;

        // The lookbehind splits just after each semicolon and keeps it in the piece. For example,
        // "SELECT 1;SELECT 2" becomes "SELECT 1;" and "SELECT 2".
        Regex r = new Regex("(?<=;)");
        string[] s = r.Split(sqlRichTextBox.Text);

        int liStart = 0;
        // The pointer returned by BeginUpdate must be passed back to EndUpdate for the same handle
        // after every piece is colored.
        IntPtr ptrEvent = ControlFactory.BeginUpdate(sqlRichTextBox.Handle);
        //-------------------------------------------
        //依每次;換行的結果做檢查
        foreach (string str in s) {
            if (str.Trim() != String.Empty) {//初始化每行的起始位置
                sqlRichTextBox.SelectionStart = liStart;
                HighlightText(str);
                // The start advances by each non-blank piece's length plus one. Blank pieces do
                // not move it.
                liStart += str.Length + 1;
            }
        }
        ControlFactory.EndUpdate(sqlRichTextBox.Handle, ptrEvent);
        sqlRichTextBox.Refresh();
    }

    private void HighlightCurrentLine() {
        int liCursor = 0;
        int liCursor1 = 0;
        // Walks back from the character before the caret to the first newline and steps one past
        // it. The loop stops at index 1, so when no newline is found the line start stays 0.
        // Example: in "ab\ncd" with the caret at 4, index 3 holds 'c' and index 2 holds '\n', so
        // the line starts at 3.
        if (sqlRichTextBox.SelectionStart > 0) {
            liCursor = sqlRichTextBox.SelectionStart - 1;
            for (; liCursor > 0; liCursor--) {
                if (sqlRichTextBox.Text[liCursor] == '\n') {
                    liCursor += 1;
                    break;
                }
            }
        }
        // Walks forward from the caret to the next newline or the end of the text. In the same
        // example it stops at 5 (the end), so the substring is "cd".
        liCursor1 = sqlRichTextBox.SelectionStart;
        for (; liCursor1 < sqlRichTextBox.Text.Length; liCursor1++) {
            if (sqlRichTextBox.Text[liCursor1] == '\n') {
                break;
            }
        }

        string lsString = sqlRichTextBox.Text.Substring(liCursor, liCursor1 - liCursor);
        IntPtr ptrEvent = ControlFactory.BeginUpdate(sqlRichTextBox.Handle);
        HighlightText(lsString);
        ControlFactory.EndUpdate(sqlRichTextBox.Handle, ptrEvent);
        sqlRichTextBox.Refresh();
    }

    /// <summary>
    /// 一次Init所有的Cmd提供檢查簡化狀態下的key word已經存在
    /// </summary>
    private void HighlightText(string pcString) {
        if (sqlRichTextBox.Text.Length == 0) {
            return;
        }
        //-------------------------------------------
        //Start_記錄現在Cursor的位置
        int liStart = sqlRichTextBox.SelectionStart;
        int liLength = sqlRichTextBox.SelectionLength;
        try {
            //-------------------------------------------
            //找出開頭換行的位置
            int liFromTitle = 0;
            // This uses the same backward scan as HighlightCurrentLine to find the line containing
            // SelectionStart. Tokens are colored from that line start, not from the piece's own
            // offset.
            if (sqlRichTextBox.SelectionStart > 0) {
                liFromTitle = sqlRichTextBox.SelectionStart - 1;
                for (; liFromTitle > 0; liFromTitle--) {
                    if (sqlRichTextBox.Text[liFromTitle] == '\n') {
                        liFromTitle += 1;
                        break;
                    }
                }
            }

            //-------------------------------------------
            //註解的文字變色
            if (pcString.TrimStart(new char[0]).StartsWith("--") || pcString.TrimStart(new char[0]).StartsWith("/*")) {
                sqlRichTextBox.SelectionStart = liFromTitle;
                sqlRichTextBox.SelectionLength = pcString.Length;
                sqlRichTextBox.SelectionColor = Color.Green;
                sqlRichTextBox.SelectionFont = new Font("新細明體", 10, FontStyle.Regular);
                return;
            }

            //-------------------------------------------
            //各字母的顏色判斷
            Regex r = new Regex("(?=[.()+-/*_ ])");
            string[] s = r.Split(pcString);
            foreach (string lsChar in s) {
                //-------------------------------------------
                //字串
                if (lsChar.TrimStart(new char[0]).StartsWith(@"'") && lsChar.TrimEnd(new char[0]).EndsWith(@"'")) {
                    sqlRichTextBox.SelectionStart = liFromTitle;
                    sqlRichTextBox.SelectionLength = lsChar.Length;
                    sqlRichTextBox.SelectionColor = Color.Fuchsia;
                    sqlRichTextBox.SelectionFont = new Font("新細明體", 10, FontStyle.Italic);
                    liFromTitle += lsChar.Length;

                    //-------------------------------------------
                    //日期
                } else if (TextFormatter.IsDateLiteral(lsChar)) {
                    sqlRichTextBox.SelectionStart = liFromTitle;
                    sqlRichTextBox.SelectionLength = lsChar.Length;
                    sqlRichTextBox.SelectionColor = Color.Fuchsia;
                    sqlRichTextBox.SelectionFont = new Font("新細明體", 10, FontStyle.Italic);
                    liFromTitle += lsChar.Length;

                    //-------------------------------------------
                    //如果是關鍵字則加粗
                } else {
                    sqlRichTextBox.SelectionStart = liFromTitle;
                    sqlRichTextBox.SelectionLength = lsChar.Length;
                    sqlRichTextBox.SelectionColor = Color.Black;
                    sqlRichTextBox.SelectionFont = new Font("新細明體", 10, FontStyle.Regular);
                    // Each token is first reset to regular black, so a word that no longer matches
                    // loses any earlier keyword coloring.
                    for (int cnt = 0; cnt < sqlKeywords.Length; cnt++) {
                        if (sqlKeywords[cnt].ToUpper() == lsChar.ToUpper()) {
                            sqlRichTextBox.SelectionColor = Color.Blue;
                            sqlRichTextBox.SelectionFont = new Font("新細明體", 10, FontStyle.Bold);
                            break;
                        }
                    }
                    liFromTitle += lsChar.Length;
                }
            }
        } finally {
            sqlRichTextBox.SelectionStart = liStart;
            sqlRichTextBox.SelectionLength = liLength;
            // Resetting the selection color after restoring the caret makes newly typed text start
            // out black.
            sqlRichTextBox.SelectionColor = Color.Black;
            if (sqlRichTextBox.Font.Style != FontStyle.Regular) {
                sqlRichTextBox.SelectionFont = new Font("新細明體", 10, FontStyle.Regular);
            }
        }
    }

    private void LoadResult(string pcSQL) {
        try {
            // The data layer keeps the server's error in lastError (with the statement) and
            // returns no table, so Tables[0] below throws on a rejected statement.
            DataSet loDS = DataAccess.FillDataSetLogged(pcSQL, "Program", false);
            // The first table of the returned set is the one bound to the grid; DataMember below
            // names it.
            DataTable loDT = loDS.Tables[0];
            // Columns are rebuilt from the result because automatic column creation is off.
            // DateTime columns show short date and long time, as the other grids do (Clock.tll),
            // with a fixed width of 120.
            this.resultGridView.Columns.Clear();
            foreach (DataColumn loDC in loDT.Columns) {
                DevExpress.XtraGrid.Columns.GridColumn loGridC = this.resultGridView.Columns.Add();
                loGridC.Name = loDC.ColumnName;
                loGridC.Caption = loDC.Caption;
                loGridC.FieldName = loDC.ColumnName;
                loGridC.Visible = true;
                //-------------------------------------------
                //轉型 & 日期格式調整
                if (loDC.DataType == typeof(DateTime)) {
                    loGridC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    loGridC.DisplayFormat.FormatString = "G";
                    loGridC.Width = 120;
                }
            }

            resultGridControl.DataSource = loDS;
            resultGridControl.DataMember = loDT.TableName;
            // Sorting on the first column puts the rows in ascending order of that column, and
            // focusing cell (0,0) makes CustomDrawCell fill the cell-value box. Both are skipped
            // for an empty result.
            if (this.resultGridView.Columns.Count > 0 && this.resultGridView.RowCount > 0) {
                this.resultGridView.Columns[0].SortIndex = 0;
                GridHelper.FocusCell(this.resultGridView, 0, 0);
            }
        } catch {
            // The previous result is taken away, so the grid and the counts don't pass for
            // this statement's.
            this.resultGridView.Columns.Clear();
            resultGridControl.DataSource = null;
            Logger.ShowError(DataAccess.lastError);
        }
    }

    private void programGridControl_DoubleClick(object sender, EventArgs e) {
        loadProgramButton_Click(sender, e);
    }

    /// <summary>
    /// 指定最上層物件時變色
    /// </summary>
    private void resultGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
        // This runs for every painted cell, but only the focused one recolors and updates
        // cellValueTextBox, so the box follows focus as the grid repaints.
        if (e.RowHandle == this.resultGridView.FocusedRowHandle && e.Column == this.resultGridView.FocusedColumn) {
            e.Appearance.BackColor = Color.Teal;
            e.Appearance.BackColor2 = Color.Blue;
            e.Appearance.ForeColor = Color.Yellow;
            if (e.CellValue == null) {
                cellValueTextBox.Text = String.Empty;
            } else {
                cellValueTextBox.Text = e.CellValue.ToString();
                // Values containing a comma or dot are shown as they are. For columns whose name
                // contains "filesize" or "row_count", integers above 1,000,000,000 are shown as a
                // Unix time instead. For example, 1600000000 is converted and 5000 is left as it
                // is. Values that are negative, too large for uint or not numeric make Convert
                // throw, the error is swallowed, and the raw text stays.
                if (e.CellValue.ToString().IndexOf(',') == -1 && e.CellValue.ToString().IndexOf('.') == -1) {
                    if (e.Column.Name.IndexOf("filesize", StringComparison.OrdinalIgnoreCase) != -1 || e.Column.Name.ToString().IndexOf("row_count", StringComparison.OrdinalIgnoreCase) != -1) {
                        try {
                            uint luResult = Convert.ToUInt32(e.CellValue);
                            if (luResult > 1000000000) {
                                cellValueTextBox.Text = Clock.FromUnixTimeText(luResult);
                            }
                        } catch {
                        }
                    }
                }
            }
        }
    }

    private void LoadTableList() {
        // The list is hidden and unsorted while it is filled, then switched to Ascending, which
        // sorts it once. The first item of the fill order is selected, before that sort.
        this.tableListView.Hide();
        this.tableListView.Items.Clear();
        this.tableListView.Sorting = SortOrder.None;

        foreach (string lsProgram in DataAccess.GetTableNames()) {
            this.tableListView.Items.Add(lsProgram, lsProgram);
        }

        if (tableListView.Items.Count > 0) {
            tableListView.Items[0].Selected = true;
        }
        this.tableListView.Sorting = SortOrder.Ascending;
        this.tableListView.Show();
    }

    private void tableListView_ColumnClick(object sender, ColumnClickEventArgs e) {
        // Toggles the sort direction, whichever column header was clicked; the list has only one
        // column.
        this.tableListView.Sorting = this.tableListView.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
        this.tableListView.Sort();
    }

    private void tableListView_MouseClick(object sender, MouseEventArgs e) {
        // Runs the query against the selected table name. With HoverSelection and MultiSelect off,
        // the selected item is the one under the pointer. The label then shows the row count, 筆
        // and the column count.
        string lsSQLCommand = "SELECT * FROM " + this.tableListView.SelectedItems[0].Text;
        LoadResult(lsSQLCommand);
        this.dataCountLabel.Text = this.resultGridView.RowCount.ToString() + " 筆 / " + this.resultGridView.Columns.Count.ToString();
    }

    private void refreshDataButton_Click(object sender, EventArgs e) {
        // 記錄目前選擇 column
        int indexFocusedRow = this.resultGridView.FocusedRowHandle;
        // Without a focused result row there is nothing to restore, so the table is not reloaded.
        if (indexFocusedRow < 0) return;

        string columnFriendtlyName = this.resultGridView.FocusedColumn.FieldName;
        // The event arguments are null here, which is harmless because tableListView_MouseClick
        // only reads the selected item. The row is restored by handle, and the reload sorts by the
        // first column again, so the same position is focused. The column is restored by field
        // name when it still exists.
        this.tableListView_MouseClick(this, null);
        this.resultGridView.FocusedRowHandle = indexFocusedRow;
        if (this.resultGridView.Columns[columnFriendtlyName] != null) {
            this.resultGridView.FocusedColumn = this.resultGridView.Columns[columnFriendtlyName];
        }
    }

    private void refreshTablesButton_Click(object sender, EventArgs e) {
        LoadTableList();
    }

    private void executeButton_Click(object sender, EventArgs e) {
        if (sqlRichTextBox.Text.Trim() == String.Empty) {
            return;
        }
        string lsSQL = String.Empty;
        foreach (string lsSQLLine in sqlRichTextBox.Lines) {
            if (!lsSQLLine.Trim().StartsWith("--") && !lsSQLLine.Trim().StartsWith("/*")) {
                lsSQL = lsSQL + lsSQLLine + Environment.NewLine;
            }
        }
        if (lsSQL.EndsWith(Environment.NewLine)) {
            lsSQL = TextFormatter.TrimLastNewLine(lsSQL);
        }

        if (DataAccess.IsSelectStatement(lsSQL)) {
            LoadResult(lsSQL);
            this.dataCountLabel.Text = this.resultGridView.RowCount.ToString() + " 筆 / " + this.resultGridView.Columns.Count.ToString();
            return;
        }

        if (!warningShown) {
            warningShown = true;
            if (Logger.Confirm(LocalizedResources.LoadText233(), MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }
        }

        string lsDataSetOracle = string.Empty;
        // A return of -999 means failure, with the error text coming back through the out
        // parameter for display.
        if (DataAccess.ExecuteNonQuery7(lsSQL, out lsDataSetOracle) == -999) {
            Logger.ShowSqlError(lsSQL, lsDataSetOracle);
        }
    }

    #region Backup btn
    //======================================================================
    //======================================================================
    private void templateSplitButton_ButtonClick(object sender, EventArgs e) {
        selectTemplateItem_Click(sender, e);
    }

    /// <summary>
    /// 將目前SQLStatement的Cmd取代成輸入的Cmd字串
    /// </summary>
    private void SetSqlText(string pcString) {
        // Every template item replaces the whole editor text through this method, so each one gets
        // the isLoading guard and a full recolor.
        isLoading = true;
        sqlRichTextBox.Text = pcString;
        HighlightAll();
        isLoading = false;
    }

    /// <summary>
    /// 注入Select的SQL指令
    /// </summary>
    private void selectTemplateItem_Click(object sender, EventArgs e) {
        SetSqlText("SELECT " + Environment.NewLine + " FROM" + Environment.NewLine + " WHERE1=1");
    }

    /// <summary>
    /// 注入Delete的SQL指令
    /// </summary>
    private void deleteTemplateItem_Click(object sender, EventArgs e) {
        SetSqlText("DELETE " + Environment.NewLine + " FROM" + Environment.NewLine + " WHERE1=1" + Environment.NewLine + " FROM");
    }

    /// <summary>
    /// 注入SELECT LASTEST的SQL指令
    /// </summary>
    private void latestTemplateItem_Click(object sender, EventArgs e) {
        SetSqlText("SELECT *" + Environment.NewLine + "FROM" + Environment.NewLine + " WHERE1=1");
    }

    /// <summary>
    /// 注入Summary的SQL指令
    /// </summary>
    private void summaryTemplateItem_Click(object sender, EventArgs e) {
        SetSqlText("SELECT PROD_CATEGORY " + Environment.NewLine + " WHERE1=1");
    }

    private void loadProgramButton_Click(object sender, EventArgs e) {
        // Negative row handles, such as a focused group row, do not belong to a data row, so
        // nothing is loaded for them. Stored queries have their single quotes doubled, and this
        // undoes that. The button, F8 and a double-click on the grid all arrive here.
        if (this.programGridView.FocusedRowHandle >= 0) {
            DataRow loRow = programGridView.GetDataRow(this.programGridView.FocusedRowHandle);
            isLoading = true;
            sqlRichTextBox.Text = loRow["sqlcommand"].ToString().Replace("''", "'");
            HighlightAll();
            isLoading = false;
        }
    }

    private void addProgramButton_Click(object sender, EventArgs e) {
        DataRow loRow = programTable.NewRow();
        // Single quotes are doubled when the query is stored. loadProgramButton_Click halves them
        // again, so a loaded query is the one that was added.
        loRow[0] = sqlRichTextBox.Text.Trim().Replace("'", "''");
        // New rows get an empty title. Rebinding the grid covers startup without a saved list
        // file, when LoadProgramList left the grid unbound.
        loRow[1] = string.Empty;
        programTable.Rows.Add(loRow);
        programGridControl.DataSource = programTable;
    }

    private void removeProgramButton_Click(object sender, EventArgs e) {
        // Only the first selected row is deleted. Deleting it through the view removes it from
        // programTable, which the grid is bound to.
        if (programGridView.GetSelectedRows().Length > 0) {
            programGridView.DeleteRow(programGridView.GetSelectedRows()[0]);
        }
    }

    private void openProgramListButton_Click(object sender, EventArgs e) {
        OpenFileDialog loFD = new OpenFileDialog();
        loFD.Title = LocalizedResources.LoadText171();
        loFD.InitialDirectory = AppConfig.Connections.Folders.DataFolder;
        loFD.FileName = "LastProgram.xml";
        loFD.Filter = "Program List Xml File|*.xml";
        if (loFD.ShowDialog() == DialogResult.OK) {
            // The chosen file is read into the same programTable, not into a new table, through
            // the same silent-failure path as at startup.
            LoadProgramList(loFD.FileName);
        }
    }

    private void saveProgramListButton_Click(object sender, EventArgs e) {
        SaveFileDialog loFD = new SaveFileDialog();
        loFD.InitialDirectory = AppConfig.Connections.Folders.DataFolder;
        loFD.FileName = "LastProgram.xml";
        loFD.Filter = "Program List Xml File|*.xml";
        if (loFD.ShowDialog() == DialogResult.OK) {
            // The whole table is written to the chosen file with no folder check. The auto-save
            // path in programFilePath is not changed.
            programTable.WriteXml(loFD.FileName);
        }
    }
    #endregion
}
