using System;
using System.Data;
using System.Drawing;
using System.IO;

public sealed partial class DataGridFilterForm : ButtonDialog
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridFilterForm));
        this.mainPanel = new System.Windows.Forms.Panel();
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.searchPage = new DevExpress.XtraTab.XtraTabPage();
        this.scopeGroupBox = new System.Windows.Forms.GroupBox();
        this.currentColumnRadioButton = new System.Windows.Forms.RadioButton();
        this.allCellsRadioButton = new System.Windows.Forms.RadioButton();
        this.currentRowRadioButton = new System.Windows.Forms.RadioButton();
        this.resetSearchButton = new System.Windows.Forms.Button();
        this.directionGroupBox = new System.Windows.Forms.GroupBox();
        this.backwardRadioButton = new System.Windows.Forms.RadioButton();
        this.leftRadioButton = new System.Windows.Forms.RadioButton();
        this.forwardRadioButton = new System.Windows.Forms.RadioButton();
        this.rightRadioButton = new System.Windows.Forms.RadioButton();
        this.resultGroupBox = new System.Windows.Forms.GroupBox();
        this.resultLabel = new System.Windows.Forms.Label();
        this.foundColumnLabel = new System.Windows.Forms.Label();
        this.foundRowLabel = new System.Windows.Forms.Label();
        this.columnCaptionLabel = new System.Windows.Forms.Label();
        this.rowCaptionLabel = new System.Windows.Forms.Label();
        this.matchGroupBox = new System.Windows.Forms.GroupBox();
        this.wholeCellCheckBox = new System.Windows.Forms.CheckBox();
        this.caseSensitiveCheckBox = new System.Windows.Forms.CheckBox();
        this.findButton = new System.Windows.Forms.Button();
        this.findComboBox = new System.Windows.Forms.ComboBox();
        this.columnsPage = new DevExpress.XtraTab.XtraTabPage();
        this.columnsPanel = new System.Windows.Forms.Panel();
        this.columnsGrid = new DevExpress.XtraGrid.GridControl();
        this.columnsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.visibleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.visibleCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.indexColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.captionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.sortColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.sortRadioGroup = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
        this.filterColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.backColorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.backColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
        this.fieldNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.columnsToolStrip = new System.Windows.Forms.ToolStrip();
        this.showAllColumnsButton = new System.Windows.Forms.ToolStripButton();
        this.hideAllColumnsButton = new System.Windows.Forms.ToolStripButton();
        this.columnsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.clearSortingButton = new System.Windows.Forms.ToolStripButton();
        this.columnsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.applyFilterButton = new System.Windows.Forms.ToolStripButton();
        this.clearFilterButton = new System.Windows.Forms.ToolStripButton();
        this.filterJoinLabel = new System.Windows.Forms.ToolStripLabel();
        this.filterJoinComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.columnsHintLabel1 = new System.Windows.Forms.Label();
        this.columnsHintLabel2 = new System.Windows.Forms.Label();
        this.columnsHintLabel3 = new System.Windows.Forms.Label();
        this.columnsHintLabel4 = new System.Windows.Forms.Label();
        this.exportPage = new DevExpress.XtraTab.XtraTabPage();
        this.exportFormatGroupBox = new System.Windows.Forms.GroupBox();
        this.exportFormat7RadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormat8RadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormatNoneRadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormat5RadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormat4RadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormat6RadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormat3RadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormat1RadioButton = new System.Windows.Forms.RadioButton();
        this.exportFormat2RadioButton = new System.Windows.Forms.RadioButton();
        this.exportOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.exportTextBox = new System.Windows.Forms.TextBox();
        this.exportLabel = new System.Windows.Forms.Label();
        this.exportButton = new System.Windows.Forms.Button();
        this.printPage = new DevExpress.XtraTab.XtraTabPage();
        this.printTitleTextBox = new System.Windows.Forms.TextBox();
        this.printTitleLabel = new System.Windows.Forms.Label();
        this.previewButton = new System.Windows.Forms.Button();
        this.printDialogButton = new System.Windows.Forms.Button();
        this.printSelectedButton = new System.Windows.Forms.Button();
        this.printAllButton = new System.Windows.Forms.Button();
        this.columnWidthPage = new DevExpress.XtraTab.XtraTabPage();
        this.widthModeGroupBox = new System.Windows.Forms.GroupBox();
        this.autoWidthRadioButton = new System.Windows.Forms.RadioButton();
        this.bestFitRadioButton = new System.Windows.Forms.RadioButton();
        this.originalWidthRadioButton = new System.Windows.Forms.RadioButton();
        this.copyAllRowsButton = new System.Windows.Forms.Button();
        this.copyRowButton = new System.Windows.Forms.Button();
        this.unselectAllButton = new System.Windows.Forms.Button();
        this.selectAllButton = new System.Windows.Forms.Button();
        this.appearancePage = new DevExpress.XtraTab.XtraTabPage();
        this.oddEvenRowsCheckBox = new System.Windows.Forms.CheckBox();
        this.statisticsPage = new DevExpress.XtraTab.XtraTabPage();
        this.statisticsGroupBox = new System.Windows.Forms.GroupBox();
        this.integerStatisticsButton = new System.Windows.Forms.Button();
        this.decimalStatisticsButton = new System.Windows.Forms.Button();
        this.emptyAsZeroCheckBox = new System.Windows.Forms.CheckBox();
        this.minLabel = new System.Windows.Forms.Label();
        this.statisticsCaptionLabel1 = new System.Windows.Forms.Label();
        this.maxLabel = new System.Windows.Forms.Label();
        this.statisticsCaptionLabel6 = new System.Windows.Forms.Label();
        this.statisticsCaptionLabel5 = new System.Windows.Forms.Label();
        this.averageLabel = new System.Windows.Forms.Label();
        this.columnNameLabel = new System.Windows.Forms.Label();
        this.statisticsCaptionLabel4 = new System.Windows.Forms.Label();
        this.rowCountLabel = new System.Windows.Forms.Label();
        this.statisticsCaptionLabel3 = new System.Windows.Forms.Label();
        this.sumLabel = new System.Windows.Forms.Label();
        this.statisticsCaptionLabel2 = new System.Windows.Forms.Label();
        this.navigationToolStrip = new System.Windows.Forms.ToolStrip();
        this.firstRowButton = new System.Windows.Forms.ToolStripButton();
        this.upFiveButton = new System.Windows.Forms.ToolStripButton();
        this.upOneButton = new System.Windows.Forms.ToolStripButton();
        this.downOneButton = new System.Windows.Forms.ToolStripButton();
        this.downFiveButton = new System.Windows.Forms.ToolStripButton();
        this.lastRowButton = new System.Windows.Forms.ToolStripButton();
        this.navigationSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.settingsButton = new System.Windows.Forms.ToolStripButton();
        this.closeButton = new System.Windows.Forms.ToolStripButton();
        this.statusSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.statusLabel = new System.Windows.Forms.ToolStripLabel();
        this.mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.searchPage.SuspendLayout();
        this.scopeGroupBox.SuspendLayout();
        this.directionGroupBox.SuspendLayout();
        this.resultGroupBox.SuspendLayout();
        this.matchGroupBox.SuspendLayout();
        this.columnsPage.SuspendLayout();
        this.columnsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.columnsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnsView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.visibleCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sortRadioGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.backColorEdit)).BeginInit();
        this.columnsToolStrip.SuspendLayout();
        this.exportPage.SuspendLayout();
        this.exportFormatGroupBox.SuspendLayout();
        this.printPage.SuspendLayout();
        this.columnWidthPage.SuspendLayout();
        this.widthModeGroupBox.SuspendLayout();
        this.appearancePage.SuspendLayout();
        this.statisticsPage.SuspendLayout();
        this.statisticsGroupBox.SuspendLayout();
        this.navigationToolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
        // 
        // mainPanel
        // 
        this.mainPanel.Controls.Add(this.tabControl);
        this.mainPanel.Controls.Add(this.navigationToolStrip);
        resources.ApplyResources(this.mainPanel, StringTable.nmb(-1733911858));
        this.mainPanel.Name = StringTable.nmb(-1733911858);
        // 
        // tabControl
        // 
        resources.ApplyResources(this.tabControl, StringTable.nmb(-1733973434));
        this.tabControl.LookAndFeel.SkinName = StringTable.nmb(-1734062256);
        this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
        this.tabControl.Name = StringTable.nmb(-1733973434);
        this.tabControl.SelectedTabPage = this.searchPage;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.searchPage,
            this.columnsPage,
            this.exportPage,
            this.printPage,
            this.columnWidthPage,
            this.appearancePage,
            this.statisticsPage});
        this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
        // 
        // searchPage
        // 
        this.searchPage.Controls.Add(this.scopeGroupBox);
        this.searchPage.Controls.Add(this.resetSearchButton);
        this.searchPage.Controls.Add(this.directionGroupBox);
        this.searchPage.Controls.Add(this.resultGroupBox);
        this.searchPage.Controls.Add(this.matchGroupBox);
        this.searchPage.Controls.Add(this.findButton);
        this.searchPage.Controls.Add(this.findComboBox);
        this.searchPage.Image = LocalizedResources.GetImage134();
        this.searchPage.Name = StringTable.nmb(-1733974599);
        resources.ApplyResources(this.searchPage, StringTable.nmb(-1733974599));
        // 
        // scopeGroupBox
        // 
        this.scopeGroupBox.Controls.Add(this.currentColumnRadioButton);
        this.scopeGroupBox.Controls.Add(this.allCellsRadioButton);
        this.scopeGroupBox.Controls.Add(this.currentRowRadioButton);
        resources.ApplyResources(this.scopeGroupBox, StringTable.nmb(-1733974651));
        this.scopeGroupBox.Name = StringTable.nmb(-1733974651);
        this.scopeGroupBox.TabStop = false;
        // 
        // currentColumnRadioButton
        // 
        resources.ApplyResources(this.currentColumnRadioButton, StringTable.nmb(-1733974560));
        this.currentColumnRadioButton.Name = StringTable.nmb(-1733974560);
        this.currentColumnRadioButton.UseVisualStyleBackColor = true;
        // 
        // allCellsRadioButton
        // 
        resources.ApplyResources(this.allCellsRadioButton, StringTable.nmb(-1733974561));
        this.allCellsRadioButton.Checked = true;
        this.allCellsRadioButton.Name = StringTable.nmb(-1733974561);
        this.allCellsRadioButton.TabStop = true;
        this.allCellsRadioButton.UseVisualStyleBackColor = true;
        // 
        // currentRowRadioButton
        // 
        resources.ApplyResources(this.currentRowRadioButton, StringTable.nmb(-1733974724));
        this.currentRowRadioButton.Name = StringTable.nmb(-1733974724);
        this.currentRowRadioButton.UseVisualStyleBackColor = true;
        // 
        // resetSearchButton
        // 
        this.resetSearchButton.Image = LocalizedResources.GetBitmap17();
        resources.ApplyResources(this.resetSearchButton, StringTable.nmb(-1733974764));
        this.resetSearchButton.Name = StringTable.nmb(-1733974764);
        this.resetSearchButton.UseVisualStyleBackColor = true;
        this.resetSearchButton.Click += new System.EventHandler(this.resetSearchButton_Click);
        // 
        // directionGroupBox
        // 
        this.directionGroupBox.Controls.Add(this.backwardRadioButton);
        this.directionGroupBox.Controls.Add(this.leftRadioButton);
        this.directionGroupBox.Controls.Add(this.forwardRadioButton);
        this.directionGroupBox.Controls.Add(this.rightRadioButton);
        resources.ApplyResources(this.directionGroupBox, StringTable.nmb(-1733974671));
        this.directionGroupBox.Name = StringTable.nmb(-1733974671);
        this.directionGroupBox.TabStop = false;
        // 
        // backwardRadioButton
        // 
        resources.ApplyResources(this.backwardRadioButton, StringTable.nmb(-1733974704));
        this.backwardRadioButton.Name = StringTable.nmb(-1733974704);
        this.backwardRadioButton.UseVisualStyleBackColor = true;
        // 
        // leftRadioButton
        // 
        resources.ApplyResources(this.leftRadioButton, StringTable.nmb(-1733974912));
        this.leftRadioButton.Name = StringTable.nmb(-1733974912);
        this.leftRadioButton.UseVisualStyleBackColor = true;
        // 
        // forwardRadioButton
        // 
        resources.ApplyResources(this.forwardRadioButton, StringTable.nmb(-1733974793));
        this.forwardRadioButton.Checked = true;
        this.forwardRadioButton.Name = StringTable.nmb(-1733974793);
        this.forwardRadioButton.TabStop = true;
        this.forwardRadioButton.UseVisualStyleBackColor = true;
        // 
        // rightRadioButton
        // 
        resources.ApplyResources(this.rightRadioButton, StringTable.nmb(-1733975002));
        this.rightRadioButton.Name = StringTable.nmb(-1733975002);
        this.rightRadioButton.UseVisualStyleBackColor = true;
        // 
        // resultGroupBox
        // 
        this.resultGroupBox.Controls.Add(this.resultLabel);
        this.resultGroupBox.Controls.Add(this.foundColumnLabel);
        this.resultGroupBox.Controls.Add(this.foundRowLabel);
        this.resultGroupBox.Controls.Add(this.columnCaptionLabel);
        this.resultGroupBox.Controls.Add(this.rowCaptionLabel);
        resources.ApplyResources(this.resultGroupBox, StringTable.nmb(-1733975020));
        this.resultGroupBox.Name = StringTable.nmb(-1733975020);
        this.resultGroupBox.TabStop = false;
        // 
        // resultLabel
        // 
        resources.ApplyResources(this.resultLabel, StringTable.nmb(-1733974924));
        this.resultLabel.Name = StringTable.nmb(-1733974924);
        // 
        // foundColumnLabel
        // 
        resources.ApplyResources(this.foundColumnLabel, StringTable.nmb(-1733974959));
        this.foundColumnLabel.Name = StringTable.nmb(-1733974959);
        // 
        // foundRowLabel
        // 
        resources.ApplyResources(this.foundRowLabel, StringTable.nmb(-1733974135));
        this.foundRowLabel.Name = StringTable.nmb(-1733974135);
        // 
        // columnCaptionLabel
        // 
        resources.ApplyResources(this.columnCaptionLabel, StringTable.nmb(-1733974046));
        this.columnCaptionLabel.Name = StringTable.nmb(-1733974046);
        // 
        // rowCaptionLabel
        // 
        resources.ApplyResources(this.rowCaptionLabel, StringTable.nmb(-1733974049));
        this.rowCaptionLabel.Name = StringTable.nmb(-1733974049);
        // 
        // matchGroupBox
        // 
        this.matchGroupBox.Controls.Add(this.wholeCellCheckBox);
        this.matchGroupBox.Controls.Add(this.caseSensitiveCheckBox);
        resources.ApplyResources(this.matchGroupBox, StringTable.nmb(-1733974219));
        this.matchGroupBox.Name = StringTable.nmb(-1733974219);
        this.matchGroupBox.TabStop = false;
        // 
        // wholeCellCheckBox
        // 
        resources.ApplyResources(this.wholeCellCheckBox, StringTable.nmb(-1733974249));
        this.wholeCellCheckBox.Name = StringTable.nmb(-1733974249);
        this.wholeCellCheckBox.UseVisualStyleBackColor = true;
        // 
        // caseSensitiveCheckBox
        // 
        resources.ApplyResources(this.caseSensitiveCheckBox, StringTable.nmb(-1733974159));
        this.caseSensitiveCheckBox.Name = StringTable.nmb(-1733974159);
        this.caseSensitiveCheckBox.UseVisualStyleBackColor = true;
        // 
        // findButton
        // 
        this.findButton.Image = LocalizedResources.GetImage138();
        resources.ApplyResources(this.findButton, StringTable.nmb(-1733974188));
        this.findButton.Name = StringTable.nmb(-1733974188);
        this.findButton.UseVisualStyleBackColor = true;
        this.findButton.Click += new System.EventHandler(this.findButton_Click);
        // 
        // findComboBox
        // 
        this.findComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.findComboBox, StringTable.nmb(-1733974340));
        this.findComboBox.Name = StringTable.nmb(-1733974340);
        // 
        // columnsPage
        // 
        this.columnsPage.Controls.Add(this.columnsPanel);
        this.columnsPage.Controls.Add(this.columnsHintLabel1);
        this.columnsPage.Controls.Add(this.columnsHintLabel2);
        this.columnsPage.Controls.Add(this.columnsHintLabel3);
        this.columnsPage.Controls.Add(this.columnsHintLabel4);
        this.columnsPage.Image = LocalizedResources.BitmapResource045();
        this.columnsPage.Name = StringTable.nmb(-1733974374);
        resources.ApplyResources(this.columnsPage, StringTable.nmb(-1733974374));
        // 
        // columnsPanel
        // 
        resources.ApplyResources(this.columnsPanel, StringTable.nmb(-1733974276));
        this.columnsPanel.Controls.Add(this.columnsGrid);
        this.columnsPanel.Controls.Add(this.columnsToolStrip);
        this.columnsPanel.Name = StringTable.nmb(-1733974276);
        // 
        // columnsGrid
        // 
        resources.ApplyResources(this.columnsGrid, StringTable.nmb(-1733974332));
        this.columnsGrid.LookAndFeel.SkinName = StringTable.nmb(-1734062256);
        this.columnsGrid.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
        this.columnsGrid.LookAndFeel.UseDefaultLookAndFeel = false;
        this.columnsGrid.MainView = this.columnsView;
        this.columnsGrid.Name = StringTable.nmb(-1733974332);
        this.columnsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.visibleCheckEdit,
            this.sortRadioGroup,
            this.backColorEdit});
        this.columnsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.columnsView});
        // 
        // columnsView
        // 
        this.columnsView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.columnsView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.columnsView.Appearance.FocusedCell.Options.UseFont = true;
        this.columnsView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.columnsView.Appearance.FocusedCell.Options.UseImage = true;
        this.columnsView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.columnsView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1733974490))));
        this.columnsView.Appearance.SelectedRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1733974430))));
        this.columnsView.Appearance.SelectedRow.BorderColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1733975633))));
        this.columnsView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1733975575))));
        this.columnsView.Appearance.SelectedRow.Options.UseBackColor = true;
        this.columnsView.Appearance.SelectedRow.Options.UseBorderColor = true;
        this.columnsView.Appearance.SelectedRow.Options.UseForeColor = true;
        this.columnsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.visibleColumn,
            this.indexColumn,
            this.captionColumn,
            this.sortColumn,
            this.filterColumn,
            this.backColorColumn,
            this.fieldNameColumn});
        this.columnsView.GridControl = this.columnsGrid;
        this.columnsView.Name = StringTable.nmb(-1733975595);
        this.columnsView.OptionsBehavior.AutoPopulateColumns = false;
        this.columnsView.OptionsCustomization.AllowColumnMoving = false;
        this.columnsView.OptionsCustomization.AllowGroup = false;
        this.columnsView.OptionsCustomization.AllowSort = false;
        this.columnsView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
        this.columnsView.OptionsLayout.Columns.StoreAppearance = true;
        this.columnsView.OptionsMenu.EnableColumnMenu = false;
        this.columnsView.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.columnsView.OptionsSelection.InvertSelection = true;
        this.columnsView.OptionsView.ColumnAutoWidth = false;
        this.columnsView.OptionsView.EnableAppearanceEvenRow = true;
        this.columnsView.OptionsView.EnableAppearanceOddRow = true;
        this.columnsView.OptionsView.ShowGroupPanel = false;
        this.columnsView.RowSeparatorHeight = 3;
        // 
        // visibleColumn
        // 
        resources.ApplyResources(this.visibleColumn, StringTable.nmb(-1733975760));
        this.visibleColumn.ColumnEdit = this.visibleCheckEdit;
        this.visibleColumn.FieldName = StringTable.nmb(-1733975790);
        this.visibleColumn.Name = StringTable.nmb(-1733975760);
        // 
        // visibleCheckEdit
        // 
        resources.ApplyResources(this.visibleCheckEdit, StringTable.nmb(-1733975700));
        this.visibleCheckEdit.Name = StringTable.nmb(-1733975700);
        this.visibleCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.visibleCheckEdit_EditValueChanging);
        // 
        // indexColumn
        // 
        resources.ApplyResources(this.indexColumn, StringTable.nmb(-1733975738));
        this.indexColumn.FieldName = StringTable.nmb(-1733975900);
        this.indexColumn.Name = StringTable.nmb(-1733975738);
        this.indexColumn.OptionsColumn.AllowEdit = false;
        this.indexColumn.OptionsColumn.AllowFocus = false;
        this.indexColumn.OptionsColumn.ReadOnly = true;
        // 
        // captionColumn
        // 
        resources.ApplyResources(this.captionColumn, StringTable.nmb(-1733975926));
        this.captionColumn.FieldName = StringTable.nmb(-1733975829);
        this.captionColumn.Name = StringTable.nmb(-1733975926);
        this.captionColumn.OptionsColumn.AllowEdit = false;
        this.captionColumn.OptionsColumn.AllowFocus = false;
        this.captionColumn.OptionsColumn.ReadOnly = true;
        // 
        // sortColumn
        // 
        resources.ApplyResources(this.sortColumn, StringTable.nmb(-1733975816));
        this.sortColumn.ColumnEdit = this.sortRadioGroup;
        this.sortColumn.FieldName = StringTable.nmb(-1733975850);
        this.sortColumn.Name = StringTable.nmb(-1733975816);
        this.sortColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.sortColumn.OptionsFilter.AllowAutoFilter = false;
        this.sortColumn.OptionsFilter.AllowFilter = false;
        // 
        // sortRadioGroup
        // 
        this.sortRadioGroup.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString(StringTable.nmb(-1733976004)), resources.GetString(StringTable.nmb(-1733975963))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString(StringTable.nmb(-1733975133)), resources.GetString(StringTable.nmb(-1733975063))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString(StringTable.nmb(-1733975081)), resources.GetString(StringTable.nmb(-1733975267)))});
        this.sortRadioGroup.Name = StringTable.nmb(-1733975205);
        this.sortRadioGroup.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.sortRadioGroup_EditValueChanging);
        // 
        // filterColumn
        // 
        resources.ApplyResources(this.filterColumn, StringTable.nmb(-1733975410));
        this.filterColumn.FieldName = StringTable.nmb(-1733975315);
        this.filterColumn.Name = StringTable.nmb(-1733975410);
        this.filterColumn.OptionsFilter.AllowAutoFilter = false;
        this.filterColumn.OptionsFilter.AllowFilter = false;
        // 
        // backColorColumn
        // 
        resources.ApplyResources(this.backColorColumn, StringTable.nmb(-1733975312));
        this.backColorColumn.ColumnEdit = this.backColorEdit;
        this.backColorColumn.FieldName = StringTable.nmb(-1733975510);
        this.backColorColumn.Name = StringTable.nmb(-1733975312);
        this.backColorColumn.OptionsFilter.AllowAutoFilter = false;
        this.backColorColumn.OptionsFilter.AllowFilter = false;
        // 
        // backColorEdit
        // 
        resources.ApplyResources(this.backColorEdit, StringTable.nmb(-1733975492));
        this.backColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject(StringTable.nmb(-1733975442)))))});
        this.backColorEdit.Name = StringTable.nmb(-1733975492);
        this.backColorEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.backColorEdit_EditValueChanging);
        // 
        // fieldNameColumn
        // 
        resources.ApplyResources(this.fieldNameColumn, StringTable.nmb(-1733975472));
        this.fieldNameColumn.FieldName = StringTable.nmb(-1733976696);
        this.fieldNameColumn.Name = StringTable.nmb(-1733975472);
        this.fieldNameColumn.OptionsColumn.AllowEdit = false;
        this.fieldNameColumn.OptionsColumn.AllowFocus = false;
        this.fieldNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // columnsToolStrip
        // 
        this.columnsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllColumnsButton,
            this.hideAllColumnsButton,
            this.columnsSeparator1,
            this.clearSortingButton,
            this.columnsSeparator2,
            this.applyFilterButton,
            this.clearFilterButton,
            this.filterJoinLabel,
            this.filterJoinComboBox});
        resources.ApplyResources(this.columnsToolStrip, StringTable.nmb(-1733976686));
        this.columnsToolStrip.Name = StringTable.nmb(-1733976686);
        // 
        // showAllColumnsButton
        // 
        resources.ApplyResources(this.showAllColumnsButton, StringTable.nmb(-1733976578));
        this.showAllColumnsButton.Name = StringTable.nmb(-1733976578);
        this.showAllColumnsButton.Click += new System.EventHandler(this.showAllColumnsButton_Click);
        // 
        // hideAllColumnsButton
        // 
        this.hideAllColumnsButton.Image = LocalizedResources.GetBitmap112();
        resources.ApplyResources(this.hideAllColumnsButton, StringTable.nmb(-1733976618));
        this.hideAllColumnsButton.Name = StringTable.nmb(-1733976618);
        this.hideAllColumnsButton.Click += new System.EventHandler(this.hideAllColumnsButton_Click);
        // 
        // columnsSeparator1
        // 
        this.columnsSeparator1.Name = StringTable.nmb(-1733976820);
        resources.ApplyResources(this.columnsSeparator1, StringTable.nmb(-1733976820));
        // 
        // clearSortingButton
        // 
        this.clearSortingButton.Image = LocalizedResources.LoadImage228();
        resources.ApplyResources(this.clearSortingButton, StringTable.nmb(-1733976730));
        this.clearSortingButton.Name = StringTable.nmb(-1733976730);
        this.clearSortingButton.Click += new System.EventHandler(this.clearSortingButton_Click);
        // 
        // columnsSeparator2
        // 
        this.columnsSeparator2.Name = StringTable.nmb(-1733976737);
        resources.ApplyResources(this.columnsSeparator2, StringTable.nmb(-1733976737));
        // 
        // applyFilterButton
        // 
        this.applyFilterButton.Image = LocalizedResources.BitmapResource045();
        resources.ApplyResources(this.applyFilterButton, StringTable.nmb(-1733976911));
        this.applyFilterButton.Name = StringTable.nmb(-1733976911);
        this.applyFilterButton.Click += new System.EventHandler(this.applyFilterButton_Click);
        // 
        // clearFilterButton
        // 
        this.clearFilterButton.Image = LocalizedResources.BitmapResource044();
        resources.ApplyResources(this.clearFilterButton, StringTable.nmb(-1733976940));
        this.clearFilterButton.Name = StringTable.nmb(-1733976940);
        this.clearFilterButton.Click += new System.EventHandler(this.clearFilterButton_Click);
        // 
        // filterJoinLabel
        // 
        this.filterJoinLabel.Name = StringTable.nmb(-1733976882);
        resources.ApplyResources(this.filterJoinLabel, StringTable.nmb(-1733976882));
        // 
        // filterJoinComboBox
        // 
        resources.ApplyResources(this.filterJoinComboBox, StringTable.nmb(-1733977051));
        this.filterJoinComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.filterJoinComboBox.Items.AddRange(new object[] {
            resources.GetString(StringTable.nmb(-1733977070)),
            resources.GetString(StringTable.nmb(-1733977011))});
        this.filterJoinComboBox.Name = StringTable.nmb(-1733977051);
        // 
        // columnsHintLabel1
        // 
        resources.ApplyResources(this.columnsHintLabel1, StringTable.nmb(-1733976131));
        this.columnsHintLabel1.ForeColor = System.Drawing.Color.DarkCyan;
        this.columnsHintLabel1.Name = StringTable.nmb(-1733976131);
        this.columnsHintLabel1.UseCompatibleTextRendering = true;
        // 
        // columnsHintLabel2
        // 
        resources.ApplyResources(this.columnsHintLabel2, StringTable.nmb(-1733976164));
        this.columnsHintLabel2.ForeColor = System.Drawing.Color.DarkCyan;
        this.columnsHintLabel2.Name = StringTable.nmb(-1733976164);
        this.columnsHintLabel2.UseCompatibleTextRendering = true;
        // 
        // columnsHintLabel3
        // 
        resources.ApplyResources(this.columnsHintLabel3, StringTable.nmb(-1733976070));
        this.columnsHintLabel3.ForeColor = System.Drawing.Color.Blue;
        this.columnsHintLabel3.Name = StringTable.nmb(-1733976070);
        this.columnsHintLabel3.UseCompatibleTextRendering = true;
        // 
        // columnsHintLabel4
        // 
        resources.ApplyResources(this.columnsHintLabel4, StringTable.nmb(-1733976103));
        this.columnsHintLabel4.ForeColor = System.Drawing.Color.Blue;
        this.columnsHintLabel4.Name = StringTable.nmb(-1733976103);
        this.columnsHintLabel4.UseCompatibleTextRendering = true;
        // 
        // exportPage
        // 
        this.exportPage.Controls.Add(this.exportFormatGroupBox);
        this.exportPage.Controls.Add(this.exportOptionCheckBox);
        this.exportPage.Controls.Add(this.exportTextBox);
        this.exportPage.Controls.Add(this.exportLabel);
        this.exportPage.Controls.Add(this.exportButton);
        this.exportPage.Image = LocalizedResources.BitmapResource086();
        this.exportPage.Name = StringTable.nmb(-1733976261);
        resources.ApplyResources(this.exportPage, StringTable.nmb(-1733976261));
        // 
        // exportFormatGroupBox
        // 
        this.exportFormatGroupBox.Controls.Add(this.exportFormat7RadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormat8RadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormatNoneRadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormat5RadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormat4RadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormat6RadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormat3RadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormat1RadioButton);
        this.exportFormatGroupBox.Controls.Add(this.exportFormat2RadioButton);
        resources.ApplyResources(this.exportFormatGroupBox, StringTable.nmb(-1733976319));
        this.exportFormatGroupBox.Name = StringTable.nmb(-1733976319);
        this.exportFormatGroupBox.TabStop = false;
        // 
        // exportFormat7RadioButton
        // 
        resources.ApplyResources(this.exportFormat7RadioButton, StringTable.nmb(-1733976211));
        this.exportFormat7RadioButton.Name = StringTable.nmb(-1733976211);
        this.exportFormat7RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormat8RadioButton
        // 
        resources.ApplyResources(this.exportFormat8RadioButton, StringTable.nmb(-1733976253));
        this.exportFormat8RadioButton.Name = StringTable.nmb(-1733976253);
        this.exportFormat8RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormatNoneRadioButton
        // 
        resources.ApplyResources(this.exportFormatNoneRadioButton, StringTable.nmb(-1733976415));
        this.exportFormatNoneRadioButton.Name = StringTable.nmb(-1733976415);
        this.exportFormatNoneRadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormat5RadioButton
        // 
        resources.ApplyResources(this.exportFormat5RadioButton, StringTable.nmb(-1733976441));
        this.exportFormat5RadioButton.Name = StringTable.nmb(-1733976441);
        this.exportFormat5RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormat4RadioButton
        // 
        resources.ApplyResources(this.exportFormat4RadioButton, StringTable.nmb(-1733976347));
        this.exportFormat4RadioButton.Name = StringTable.nmb(-1733976347);
        this.exportFormat4RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormat6RadioButton
        // 
        resources.ApplyResources(this.exportFormat6RadioButton, StringTable.nmb(-1733976357));
        this.exportFormat6RadioButton.Name = StringTable.nmb(-1733976357);
        this.exportFormat6RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormat3RadioButton
        // 
        resources.ApplyResources(this.exportFormat3RadioButton, StringTable.nmb(-1733976514));
        this.exportFormat3RadioButton.Name = StringTable.nmb(-1733976514);
        this.exportFormat3RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormat1RadioButton
        // 
        resources.ApplyResources(this.exportFormat1RadioButton, StringTable.nmb(-1733976548));
        this.exportFormat1RadioButton.Name = StringTable.nmb(-1733976548);
        this.exportFormat1RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportFormat2RadioButton
        // 
        resources.ApplyResources(this.exportFormat2RadioButton, StringTable.nmb(-1733976502));
        this.exportFormat2RadioButton.Checked = true;
        this.exportFormat2RadioButton.Name = StringTable.nmb(-1733976502);
        this.exportFormat2RadioButton.TabStop = true;
        this.exportFormat2RadioButton.UseVisualStyleBackColor = true;
        // 
        // exportOptionCheckBox
        // 
        resources.ApplyResources(this.exportOptionCheckBox, StringTable.nmb(-1733843596));
        this.exportOptionCheckBox.Name = StringTable.nmb(-1733843596);
        this.exportOptionCheckBox.UseVisualStyleBackColor = true;
        // 
        // exportTextBox
        // 
        resources.ApplyResources(this.exportTextBox, StringTable.nmb(-1733977694));
        this.exportTextBox.Name = StringTable.nmb(-1733977694);
        // 
        // exportLabel
        // 
        resources.ApplyResources(this.exportLabel, StringTable.nmb(-1733977719));
        this.exportLabel.Name = StringTable.nmb(-1733977719);
        // 
        // exportButton
        // 
        this.exportButton.Image = LocalizedResources.GetImage50();
        resources.ApplyResources(this.exportButton, StringTable.nmb(-1733977621));
        this.exportButton.Name = StringTable.nmb(-1733977621);
        this.exportButton.UseVisualStyleBackColor = true;
        this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
        // 
        // printPage
        // 
        this.printPage.Controls.Add(this.printTitleTextBox);
        this.printPage.Controls.Add(this.printTitleLabel);
        this.printPage.Controls.Add(this.previewButton);
        this.printPage.Controls.Add(this.printDialogButton);
        this.printPage.Controls.Add(this.printSelectedButton);
        this.printPage.Controls.Add(this.printAllButton);
        this.printPage.Image = LocalizedResources.GetImage50();
        this.printPage.Name = StringTable.nmb(-1733977613);
        resources.ApplyResources(this.printPage, StringTable.nmb(-1733977613));
        // 
        // printTitleTextBox
        // 
        resources.ApplyResources(this.printTitleTextBox, StringTable.nmb(-1733977637));
        this.printTitleTextBox.Name = StringTable.nmb(-1733977637);
        // 
        // printTitleLabel
        // 
        resources.ApplyResources(this.printTitleLabel, StringTable.nmb(-1733977820));
        this.printTitleLabel.Name = StringTable.nmb(-1733977820);
        // 
        // previewButton
        // 
        this.previewButton.Image = LocalizedResources.GetImage126();
        resources.ApplyResources(this.previewButton, StringTable.nmb(-1733977855));
        this.previewButton.Name = StringTable.nmb(-1733977855);
        this.previewButton.UseVisualStyleBackColor = true;
        this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
        // 
        // printDialogButton
        // 
        this.printDialogButton.Image = LocalizedResources.uwd();
        resources.ApplyResources(this.printDialogButton, StringTable.nmb(-1733977745));
        this.printDialogButton.Name = StringTable.nmb(-1733977745);
        this.printDialogButton.UseVisualStyleBackColor = true;
        this.printDialogButton.Click += new System.EventHandler(this.printDialogButton_Click);
        // 
        // printSelectedButton
        // 
        this.printSelectedButton.Image = LocalizedResources.GetImage50();
        resources.ApplyResources(this.printSelectedButton, StringTable.nmb(-1733977782));
        this.printSelectedButton.Name = StringTable.nmb(-1733977782);
        this.printSelectedButton.UseVisualStyleBackColor = true;
        this.printSelectedButton.Click += new System.EventHandler(this.printSelectedButton_Click);
        // 
        // printAllButton
        // 
        this.printAllButton.Image = LocalizedResources.GetImage50();
        resources.ApplyResources(this.printAllButton, StringTable.nmb(-1733977942));
        this.printAllButton.Name = StringTable.nmb(-1733977942);
        this.printAllButton.UseVisualStyleBackColor = true;
        this.printAllButton.Click += new System.EventHandler(this.printAllButton_Click);
        // 
        // columnWidthPage
        // 
        this.columnWidthPage.Controls.Add(this.widthModeGroupBox);
        this.columnWidthPage.Controls.Add(this.copyAllRowsButton);
        this.columnWidthPage.Controls.Add(this.copyRowButton);
        this.columnWidthPage.Controls.Add(this.unselectAllButton);
        this.columnWidthPage.Controls.Add(this.selectAllButton);
        this.columnWidthPage.Image = LocalizedResources.uwd();
        this.columnWidthPage.Name = StringTable.nmb(-1733888934);
        resources.ApplyResources(this.columnWidthPage, StringTable.nmb(-1733888934));
        // 
        // widthModeGroupBox
        // 
        this.widthModeGroupBox.Controls.Add(this.autoWidthRadioButton);
        this.widthModeGroupBox.Controls.Add(this.bestFitRadioButton);
        this.widthModeGroupBox.Controls.Add(this.originalWidthRadioButton);
        resources.ApplyResources(this.widthModeGroupBox, StringTable.nmb(-1733977936));
        this.widthModeGroupBox.Name = StringTable.nmb(-1733977936);
        this.widthModeGroupBox.TabStop = false;
        // 
        // autoWidthRadioButton
        // 
        resources.ApplyResources(this.autoWidthRadioButton, StringTable.nmb(-1733977956));
        this.autoWidthRadioButton.Name = StringTable.nmb(-1733977956);
        this.autoWidthRadioButton.UseVisualStyleBackColor = true;
        this.autoWidthRadioButton.Click += new System.EventHandler(this.autoWidthRadioButton_Click);
        // 
        // bestFitRadioButton
        // 
        resources.ApplyResources(this.bestFitRadioButton, StringTable.nmb(-1733977909));
        this.bestFitRadioButton.Name = StringTable.nmb(-1733977909);
        this.bestFitRadioButton.UseVisualStyleBackColor = true;
        this.bestFitRadioButton.Click += new System.EventHandler(this.bestFitRadioButton_Click);
        // 
        // originalWidthRadioButton
        // 
        resources.ApplyResources(this.originalWidthRadioButton, StringTable.nmb(-1733978075));
        this.originalWidthRadioButton.Checked = true;
        this.originalWidthRadioButton.Name = StringTable.nmb(-1733978075);
        this.originalWidthRadioButton.TabStop = true;
        this.originalWidthRadioButton.UseVisualStyleBackColor = true;
        this.originalWidthRadioButton.Click += new System.EventHandler(this.originalWidthRadioButton_Click);
        // 
        // copyAllRowsButton
        // 
        this.copyAllRowsButton.Image = LocalizedResources.GetBitmap492();
        resources.ApplyResources(this.copyAllRowsButton, StringTable.nmb(-1733978082));
        this.copyAllRowsButton.Name = StringTable.nmb(-1733978082);
        this.copyAllRowsButton.UseVisualStyleBackColor = true;
        this.copyAllRowsButton.Click += new System.EventHandler(this.copyAllRowsButton_Click);
        // 
        // copyRowButton
        // 
        this.copyRowButton.Image = LocalizedResources.GetBitmap492();
        resources.ApplyResources(this.copyRowButton, StringTable.nmb(-1733977988));
        this.copyRowButton.Name = StringTable.nmb(-1733977988);
        this.copyRowButton.UseVisualStyleBackColor = true;
        this.copyRowButton.Click += new System.EventHandler(this.copyRowButton_Click);
        // 
        // unselectAllButton
        // 
        this.unselectAllButton.Image = LocalizedResources.GetBitmap512();
        resources.ApplyResources(this.unselectAllButton, StringTable.nmb(-1733978026));
        this.unselectAllButton.Name = StringTable.nmb(-1733978026);
        this.unselectAllButton.UseVisualStyleBackColor = true;
        this.unselectAllButton.Click += new System.EventHandler(this.unselectAllButton_Click);
        // 
        // selectAllButton
        // 
        this.selectAllButton.Image = LocalizedResources.GetBitmap042();
        resources.ApplyResources(this.selectAllButton, StringTable.nmb(-1733977162));
        this.selectAllButton.Name = StringTable.nmb(-1733977162);
        this.selectAllButton.UseVisualStyleBackColor = true;
        this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
        // 
        // appearancePage
        // 
        this.appearancePage.Controls.Add(this.oddEvenRowsCheckBox);
        this.appearancePage.Image = LocalizedResources.GetBitmap482();
        this.appearancePage.Name = StringTable.nmb(-1733977200);
        resources.ApplyResources(this.appearancePage, StringTable.nmb(-1733977200));
        // 
        // oddEvenRowsCheckBox
        // 
        resources.ApplyResources(this.oddEvenRowsCheckBox, StringTable.nmb(-1733844831));
        this.oddEvenRowsCheckBox.Name = StringTable.nmb(-1733844831);
        this.oddEvenRowsCheckBox.UseVisualStyleBackColor = true;
        this.oddEvenRowsCheckBox.CheckedChanged += new System.EventHandler(this.oddEvenRowsCheckBox_CheckedChanged);
        // 
        // statisticsPage
        // 
        this.statisticsPage.Controls.Add(this.statisticsGroupBox);
        this.statisticsPage.Image = LocalizedResources.GetBitmap48();
        this.statisticsPage.Name = StringTable.nmb(-1733977095);
        resources.ApplyResources(this.statisticsPage, StringTable.nmb(-1733977095));
        // 
        // statisticsGroupBox
        // 
        this.statisticsGroupBox.Controls.Add(this.integerStatisticsButton);
        this.statisticsGroupBox.Controls.Add(this.decimalStatisticsButton);
        this.statisticsGroupBox.Controls.Add(this.emptyAsZeroCheckBox);
        this.statisticsGroupBox.Controls.Add(this.minLabel);
        this.statisticsGroupBox.Controls.Add(this.statisticsCaptionLabel1);
        this.statisticsGroupBox.Controls.Add(this.maxLabel);
        this.statisticsGroupBox.Controls.Add(this.statisticsCaptionLabel6);
        this.statisticsGroupBox.Controls.Add(this.statisticsCaptionLabel5);
        this.statisticsGroupBox.Controls.Add(this.averageLabel);
        this.statisticsGroupBox.Controls.Add(this.columnNameLabel);
        this.statisticsGroupBox.Controls.Add(this.statisticsCaptionLabel4);
        this.statisticsGroupBox.Controls.Add(this.rowCountLabel);
        this.statisticsGroupBox.Controls.Add(this.statisticsCaptionLabel3);
        this.statisticsGroupBox.Controls.Add(this.sumLabel);
        this.statisticsGroupBox.Controls.Add(this.statisticsCaptionLabel2);
        resources.ApplyResources(this.statisticsGroupBox, StringTable.nmb(-1733977126));
        this.statisticsGroupBox.Name = StringTable.nmb(-1733977126);
        this.statisticsGroupBox.TabStop = false;
        // 
        // integerStatisticsButton
        // 
        this.integerStatisticsButton.Image = LocalizedResources.GetBitmap172();
        resources.ApplyResources(this.integerStatisticsButton, StringTable.nmb(-1733977306));
        this.integerStatisticsButton.Name = StringTable.nmb(-1733977306);
        this.integerStatisticsButton.UseVisualStyleBackColor = true;
        this.integerStatisticsButton.Click += new System.EventHandler(this.integerStatisticsButton_Click);
        // 
        // decimalStatisticsButton
        // 
        this.decimalStatisticsButton.Image = LocalizedResources.GetBitmap48();
        resources.ApplyResources(this.decimalStatisticsButton, StringTable.nmb(-1733977320));
        this.decimalStatisticsButton.Name = StringTable.nmb(-1733977320);
        this.decimalStatisticsButton.UseVisualStyleBackColor = true;
        this.decimalStatisticsButton.Click += new System.EventHandler(this.decimalStatisticsButton_Click);
        // 
        // emptyAsZeroCheckBox
        // 
        resources.ApplyResources(this.emptyAsZeroCheckBox, StringTable.nmb(-1733977232));
        this.emptyAsZeroCheckBox.Checked = true;
        this.emptyAsZeroCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.emptyAsZeroCheckBox.Name = StringTable.nmb(-1733977232);
        this.emptyAsZeroCheckBox.UseVisualStyleBackColor = true;
        // 
        // minLabel
        // 
        resources.ApplyResources(this.minLabel, StringTable.nmb(-1733977263));
        this.minLabel.Name = StringTable.nmb(-1733977263);
        // 
        // statisticsCaptionLabel1
        // 
        resources.ApplyResources(this.statisticsCaptionLabel1, StringTable.nmb(-1733977421));
        this.statisticsCaptionLabel1.Name = StringTable.nmb(-1733977421);
        // 
        // maxLabel
        // 
        resources.ApplyResources(this.maxLabel, StringTable.nmb(-1733977450));
        this.maxLabel.Name = StringTable.nmb(-1733977450);
        // 
        // statisticsCaptionLabel6
        // 
        resources.ApplyResources(this.statisticsCaptionLabel6, StringTable.nmb(-1733977360));
        this.statisticsCaptionLabel6.ForeColor = System.Drawing.Color.Green;
        this.statisticsCaptionLabel6.Name = StringTable.nmb(-1733977360);
        // 
        // statisticsCaptionLabel5
        // 
        resources.ApplyResources(this.statisticsCaptionLabel5, StringTable.nmb(-1733977558));
        this.statisticsCaptionLabel5.Name = StringTable.nmb(-1733977558);
        // 
        // averageLabel
        // 
        resources.ApplyResources(this.averageLabel, StringTable.nmb(-1733977589));
        this.averageLabel.Name = StringTable.nmb(-1733977589);
        // 
        // columnNameLabel
        // 
        resources.ApplyResources(this.columnNameLabel, StringTable.nmb(-1733977579));
        this.columnNameLabel.ForeColor = System.Drawing.Color.Green;
        this.columnNameLabel.Name = StringTable.nmb(-1733977579);
        // 
        // statisticsCaptionLabel4
        // 
        resources.ApplyResources(this.statisticsCaptionLabel4, StringTable.nmb(-1733977526));
        this.statisticsCaptionLabel4.Name = StringTable.nmb(-1733977526);
        // 
        // rowCountLabel
        // 
        resources.ApplyResources(this.rowCountLabel, StringTable.nmb(-1733978711));
        this.rowCountLabel.Name = StringTable.nmb(-1733978711);
        // 
        // statisticsCaptionLabel3
        // 
        resources.ApplyResources(this.statisticsCaptionLabel3, StringTable.nmb(-1733978699));
        this.statisticsCaptionLabel3.Name = StringTable.nmb(-1733978699);
        // 
        // sumLabel
        // 
        resources.ApplyResources(this.sumLabel, StringTable.nmb(-1733978648));
        this.sumLabel.Name = StringTable.nmb(-1733978648);
        // 
        // statisticsCaptionLabel2
        // 
        resources.ApplyResources(this.statisticsCaptionLabel2, StringTable.nmb(-1733978678));
        this.statisticsCaptionLabel2.Name = StringTable.nmb(-1733978678);
        // 
        // navigationToolStrip
        // 
        this.navigationToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstRowButton,
            this.upFiveButton,
            this.upOneButton,
            this.downOneButton,
            this.downFiveButton,
            this.lastRowButton,
            this.navigationSeparator,
            this.settingsButton,
            this.closeButton,
            this.statusSeparator,
            this.statusLabel});
        resources.ApplyResources(this.navigationToolStrip, StringTable.nmb(-1733922068));
        this.navigationToolStrip.Name = StringTable.nmb(-1733922068);
        // 
        // firstRowButton
        // 
        this.firstRowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.firstRowButton.Image = LocalizedResources.LocalizedBitmap19();
        resources.ApplyResources(this.firstRowButton, StringTable.nmb(-1733978839));
        this.firstRowButton.Name = StringTable.nmb(-1733978839);
        this.firstRowButton.Click += new System.EventHandler(this.firstRowButton_Click);
        // 
        // upFiveButton
        // 
        resources.ApplyResources(this.upFiveButton, StringTable.nmb(-1733978877));
        this.upFiveButton.Name = StringTable.nmb(-1733978877);
        this.upFiveButton.Click += new System.EventHandler(this.upFiveButton_Click);
        // 
        // upOneButton
        // 
        resources.ApplyResources(this.upOneButton, StringTable.nmb(-1733978779));
        this.upOneButton.Name = StringTable.nmb(-1733978779);
        this.upOneButton.Click += new System.EventHandler(this.upOneButton_Click);
        // 
        // downOneButton
        // 
        resources.ApplyResources(this.downOneButton, StringTable.nmb(-1733978786));
        this.downOneButton.Name = StringTable.nmb(-1733978786);
        this.downOneButton.Click += new System.EventHandler(this.downOneButton_Click);
        // 
        // downFiveButton
        // 
        resources.ApplyResources(this.downFiveButton, StringTable.nmb(-1733978945));
        this.downFiveButton.Name = StringTable.nmb(-1733978945);
        this.downFiveButton.Click += new System.EventHandler(this.downFiveButton_Click);
        // 
        // lastRowButton
        // 
        this.lastRowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.lastRowButton.Image = LocalizedResources.LocalizedBitmap22();
        resources.ApplyResources(this.lastRowButton, StringTable.nmb(-1733978979));
        this.lastRowButton.Name = StringTable.nmb(-1733978979);
        this.lastRowButton.Click += new System.EventHandler(this.lastRowButton_Click);
        // 
        // navigationSeparator
        // 
        this.navigationSeparator.Name = StringTable.nmb(-1733924087);
        resources.ApplyResources(this.navigationSeparator, StringTable.nmb(-1733924087));
        // 
        // settingsButton
        // 
        this.settingsButton.Image = LocalizedResources.GetBitmap102();
        resources.ApplyResources(this.settingsButton, StringTable.nmb(-1733978890));
        this.settingsButton.Name = StringTable.nmb(-1733978890);
        this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
        // 
        // closeButton
        // 
        this.closeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.closeButton.Image = LocalizedResources.BitmapResource035();
        resources.ApplyResources(this.closeButton, StringTable.nmb(-1733979090));
        this.closeButton.Name = StringTable.nmb(-1733979090);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // statusSeparator
        // 
        this.statusSeparator.Name = StringTable.nmb(-1733849435);
        resources.ApplyResources(this.statusSeparator, StringTable.nmb(-1733849435));
        // 
        // statusLabel
        // 
        this.statusLabel.Name = StringTable.nmb(-1733979083);
        resources.ApplyResources(this.statusLabel, StringTable.nmb(-1733979083));
        // 
        // DataGridFilterForm
        // 
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mainPanel);
        this.MaximizeBox = false;
        this.Name = StringTable.nmb(-1733979026);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataGridFilterForm_FormClosing);
        this.Load += new System.EventHandler(this.DataGridFilterForm_Load);
        this.Controls.SetChildIndex(this.mainPanel, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.searchPage.ResumeLayout(false);
        this.scopeGroupBox.ResumeLayout(false);
        this.scopeGroupBox.PerformLayout();
        this.directionGroupBox.ResumeLayout(false);
        this.directionGroupBox.PerformLayout();
        this.resultGroupBox.ResumeLayout(false);
        this.resultGroupBox.PerformLayout();
        this.matchGroupBox.ResumeLayout(false);
        this.matchGroupBox.PerformLayout();
        this.columnsPage.ResumeLayout(false);
        this.columnsPage.PerformLayout();
        this.columnsPanel.ResumeLayout(false);
        this.columnsPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.columnsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnsView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.visibleCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sortRadioGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.backColorEdit)).EndInit();
        this.columnsToolStrip.ResumeLayout(false);
        this.columnsToolStrip.PerformLayout();
        this.exportPage.ResumeLayout(false);
        this.exportPage.PerformLayout();
        this.exportFormatGroupBox.ResumeLayout(false);
        this.exportFormatGroupBox.PerformLayout();
        this.printPage.ResumeLayout(false);
        this.printPage.PerformLayout();
        this.columnWidthPage.ResumeLayout(false);
        this.widthModeGroupBox.ResumeLayout(false);
        this.widthModeGroupBox.PerformLayout();
        this.appearancePage.ResumeLayout(false);
        this.appearancePage.PerformLayout();
        this.statisticsPage.ResumeLayout(false);
        this.statisticsGroupBox.ResumeLayout(false);
        this.statisticsGroupBox.PerformLayout();
        this.navigationToolStrip.ResumeLayout(false);
        this.navigationToolStrip.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion

    #region 公有方法

    public static bool ShowModal(DevExpress.XtraGrid.Views.Grid.GridView view, DialogTab tab)
    {
        DataGridFilterForm form = new DataGridFilterForm(view, tab);
        form.ShowDialog();
        form.Dispose();
        return true;
    }

    #endregion

    #region 私有方法

    private static string printTitle = string.Empty;

    private void DataGridFilterForm_Load(object sender, EventArgs e)
    {
        this.aet(this.Name);
        this.LoadSettings();

        switch (this.initialTab)
        {
            case DialogTab.Search:
                this.tabControl.SelectedTabPage = this.searchPage;
                ActiveControl = this.findComboBox;
                break;
            case DialogTab.Columns:
                this.tabControl.SelectedTabPage = this.columnsPage;
                break;
            case DialogTab.Filter:
                this.tabControl.SelectedTabPage = this.columnsPage;
                break;
            case DialogTab.Print:
                this.tabControl.SelectedTabPage = this.printPage;
                ActiveControl = this.printTitleTextBox;
                break;
            case DialogTab.ColumnWidth:
                this.tabControl.SelectedTabPage = this.columnWidthPage;
                break;
            case DialogTab.Appearance:
                this.tabControl.SelectedTabPage = this.appearancePage;
                break;
            case DialogTab.Export:
                this.tabControl.SelectedTabPage = this.exportPage;
                break;
            case DialogTab.Statistics:
                this.tabControl.SelectedTabPage = this.statisticsPage;
                break;
        }

        this.columnsTable = new DataTable(StringTable.nmb(-1733979061));
        this.columnsTable.Columns.Add(StringTable.nmb(-1733975790), typeof(Boolean));
        this.columnsTable.Columns.Add(StringTable.nmb(-1733975900), typeof(Int32));
        this.columnsTable.Columns.Add(StringTable.nmb(-1733975829), typeof(String));
        this.columnsTable.Columns.Add(StringTable.nmb(-1733975315), typeof(String));
        this.columnsTable.Columns.Add(StringTable.nmb(-1733975850), typeof(String));
        this.columnsTable.Columns.Add(StringTable.nmb(-1733975510), typeof(Color));
        this.columnsTable.Columns.Add(StringTable.nmb(-1733976696), typeof(String));

        this.searchPosition.rowHandle = 0;
        this.searchPosition.columnIndex = 0;
        this.resultLabel.Text = String.Empty;

        for (int i = 0; i < this.sourceView.Columns.Count; i++)
        {
            if (this.sourceView.Columns[i].Name.StartsWith(StringTable.nmb(-1733979047)))
            {
                this.skippedColumnCount++;
                continue;
            }

            string sortMode = String.Empty;
            switch (this.sourceView.Columns[i].SortOrder)
            {
                case DevExpress.Data.ColumnSortOrder.None:
                    sortMode = StringTable.nmb(-1733903097);
                    break;
                case DevExpress.Data.ColumnSortOrder.Ascending:
                    sortMode = StringTable.nmb(-1733847146);
                    break;
                case DevExpress.Data.ColumnSortOrder.Descending:
                    sortMode = StringTable.nmb(-1733907806);
                    break;
            }

            string name = TextFormatter.iga(this.sourceView.Columns[i].Caption.Trim(), this.sourceView.Columns[i].Name);
            name = name.Replace(Environment.NewLine, StringTable.nmb(-1733903347));

            this.columnsTable.Rows.Add (
                this.sourceView.Columns[i].Visible,
                i + 1,
                name,
                string.Empty,
                sortMode,
                this.sourceView.Columns[i].AppearanceCell.BackColor,
                this.sourceView.Columns[i].FieldName);
        }

        this.columnsGrid.DataSource = this.columnsTable;
        if (!this.columnsView.IsEmpty)
        {
            this.columnsView.FocusedRowHandle = 0;
        }

        this.columnsPanel.BackColor = this.statisticsPage.BackColor;
        this.filterJoinComboBox.SelectedIndex = 0;
        this.statusLabel.Text = string.Format(StringTable.nmb(-1733979050), LocalizedResources.GetString1522(),
            this.sourceView.RowCount, LocalizedResources.GetString0262(), this.sourceView.Columns.Count - this.skippedColumnCount,
            LocalizedResources.GetString1532(), this.sourceView.FocusedRowHandle + 1);

        this.selectAllButton.Enabled = this.sourceView.OptionsSelection.MultiSelect;
        this.unselectAllButton.Enabled = this.selectAllButton.Enabled;
        this.rowCountLabel.Text = this.sourceView.RowCount.ToString();
    }

    private void DataGridFilterForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        this.SaveSettings();
    }

    private void LoadSettings()
    {
        this.exportTextBox.Text = AppConfig.Settings.sel.skv.sfy;
        this.exportOptionCheckBox.Checked = AppConfig.Settings.sel.skv.sga;
        string exportFormat = AppConfig.Settings.sel.skv.sfz;
        if (exportFormat == StringTable.nmb(-1733978228))
        {
            this.exportFormat1RadioButton.Checked = true;
        }
        else if (exportFormat == StringTable.nmb(-1733978214))
        {
            this.exportFormat2RadioButton.Checked = true;
        }
        else if (exportFormat == StringTable.nmb(-1733978223))
        {
            this.exportFormat3RadioButton.Checked = true;
        }
        else if (exportFormat == StringTable.nmb(-1733978129))
        {
            this.exportFormat4RadioButton.Checked = true;
        }
        else if (exportFormat == StringTable.nmb(-1733978139))
        {
            this.exportFormat5RadioButton.Checked = true;
        }
        else if (exportFormat == StringTable.nmb(-1733978125))
        {
            this.exportFormat6RadioButton.Checked = true;
        }
        else if (exportFormat == StringTable.nmb(-1733978162))
        {
            this.exportFormat7RadioButton.Checked = true;
        }
        else if (exportFormat == StringTable.nmb(-1733978172))
        {
            this.exportFormat8RadioButton.Checked = true;
        }
        this.oddEvenRowsCheckBox.Checked = AppConfig.Settings.sdz.smy.sgt;
    }

    private void SaveSettings()
    {
        AppConfig.Settings.sel.skv.sfy = this.exportTextBox.Text;
        AppConfig.Settings.sel.skv.sga = this.exportOptionCheckBox.Checked;
        AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978228);
        if (this.exportFormat1RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978228);
        }
        else if (this.exportFormat2RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978214);
        }
        else if (this.exportFormat3RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978223);
        }
        else if (this.exportFormat4RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978129);
        }
        else if (this.exportFormat5RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978139);
        }
        else if (this.exportFormat6RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978125);
        }
        else if (this.exportFormat7RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978162);
        }
        else if (this.exportFormat8RadioButton.Checked)
        {
            AppConfig.Settings.sel.skv.sfz = StringTable.nmb(-1733978172);
        }
        AppConfig.Settings.sdz.smy.sgt = this.oddEvenRowsCheckBox.Checked;
        AppConfig.vah().Save();
    }

    private void firstRowButton_Click(object sender, EventArgs e)
    {
        GridHelper.FocusFirstRow(this.sourceView);
    }

    private void upFiveButton_Click(object sender, EventArgs e)
    {
        GridHelper.MoveFocusUp(this.sourceView, 5);
    }

    private void upOneButton_Click(object sender, EventArgs e)
    {
        GridHelper.MoveFocusUp(this.sourceView, 1);
    }

    private void downOneButton_Click(object sender, EventArgs e)
    {
        GridHelper.MoveFocusDown(this.sourceView, 1);
    }

    private void downFiveButton_Click(object sender, EventArgs e)
    {
        GridHelper.MoveFocusDown(this.sourceView, 5);
    }

    private void lastRowButton_Click(object sender, EventArgs e)
    {
        GridHelper.FocusLastRow(this.sourceView);
    }

    private void settingsButton_Click(object sender, EventArgs e)
    {
        SettingsForm2.ShowModal(SettingsForm2.DialogMode.GridOptions);
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        this.SuspendLayout();
        if (this.tabControl.SelectedTabPage == this.searchPage)
        {
            this.columnsPanel.Parent = this.columnsPage;
        }
        else if (this.tabControl.SelectedTabPage == this.columnsPage)
        {
            this.columnsPanel.Parent = this.columnsPage;
            this.columnsPanel.Height = this.tabControl.Height - this.columnsToolStrip.Height - 50;
            this.columnsToolStrip.Visible = true;
            this.columnsGrid.Top = this.columnsToolStrip.Size.Height;
            this.columnsGrid.Width = 750;
            this.columnsGrid.Height = this.columnsPanel.Height - this.columnsToolStrip.Height - 10;
            this.visibleColumn.Visible = true;
            this.filterColumn.Visible = true;
            this.sortColumn.Visible = true;
            this.backColorColumn.Visible = false;
        }
        else if (this.tabControl.SelectedTabPage == this.appearancePage)
        {
            this.columnsPanel.Parent = this.appearancePage;
            this.columnsPanel.Height = this.tabControl.Height - 20;
            this.columnsToolStrip.Visible = false;
            this.columnsGrid.Top = 0;
            this.columnsGrid.Width = 400;
            this.columnsGrid.Height = this.columnsPanel.Height - 10;
            this.visibleColumn.Visible = false;
            this.filterColumn.Visible = false;
            this.sortColumn.Visible = false;
            this.backColorColumn.Visible = true;
        }
        else if (this.tabControl.SelectedTabPage == this.statisticsPage)
        {
            this.columnsPanel.Parent = this.statisticsPage;
            this.columnsPanel.Height = this.tabControl.Height - 20;
            this.columnsToolStrip.Visible = false;
            this.columnsGrid.Top = 0;
            this.columnsGrid.Width = 250;
            this.columnsGrid.Height = this.columnsPanel.Height - 10;
            this.visibleColumn.Visible = false;
            this.filterColumn.Visible = false;
            this.sortColumn.Visible = false;
            this.backColorColumn.Visible = false;
        }
        this.ResumeLayout();
    }

    private void sortRadioGroup_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        this.ApplySortOrder(GridHelper.GetFocusedCellInt(this.columnsView, this.indexColumn) - 1, e.NewValue.ToString());
    }

    private void visibleCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        int k = GridHelper.GetFocusedCellInt(this.columnsView, this.indexColumn) - 1;
        bool bol = (bool)e.NewValue;

        string columnName = GridHelper.GetFocusedCellText(this.columnsView, this.fieldNameColumn);
        if (columnName != String.Empty)
        {
            this.sourceView.Columns[columnName].Visible = bol;
            this.sourceView.Columns[columnName].VisibleIndex = bol ? k : -1;
        }
    }

    private void backColorEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        if (e.NewValue != null)
        {
            this.sourceView.Columns[GridHelper.GetFocusedCellInt(this.columnsView, this.indexColumn) - 1].AppearanceCell.BackColor = (Color)e.NewValue;
        }
    }

    #region 获取表格数据统计信息

    /// <summary>
    /// 获取表格数据统计
    /// </summary>
    /// <param name="kind"></param>
    private void CalculateStatistics(StatisticKind kind)
    {
        double g_sum = 0;
        double g_max = double.MaxValue;
        double g_min = double.MinValue;

        int i_count = this.sourceView.RowCount;

        this.columnNameLabel.Text = GridHelper.GetFocusedCellText(this.columnsView, this.captionColumn);

        this.sumLabel.Text = StringTable.nmb(-1733978158);
        this.averageLabel.Text = StringTable.nmb(-1733978158);
        this.maxLabel.Text = StringTable.nmb(-1733978158);
        this.minLabel.Text = StringTable.nmb(-1733978158);

        int i = GridHelper.GetFocusedCellInt(this.columnsView, this.indexColumn) - 1;
        try
        {
            for (int j = 0; j < this.sourceView.RowCount; j++)
            {
                string g_one = this.sourceView.GetRowCellValue(j, this.sourceView.Columns[i]).ToString().Trim();
                if (g_one == string.Empty && this.emptyAsZeroCheckBox.Checked)
                {
                    g_one = StringTable.nmb(-1733902872);
                }

                double g_d = Double.Parse(g_one);
                g_sum += g_d;

                if (g_d > g_min)
                {
                    g_min = g_d;
                }

                if (g_d < g_max)
                {
                    g_max = g_d;
                }
            }

            if (kind == StatisticKind.Decimal)
            {
                this.sumLabel.Text = g_sum.ToString();
                if (i_count > 0)
                {
                    this.averageLabel.Text = (g_sum / i_count).ToString();
                }
                this.maxLabel.Text = g_min.ToString();
                this.minLabel.Text = g_max.ToString();
            }
            else if (kind == StatisticKind.Integer)
            {
                this.sumLabel.Text = Clock.gxc(Convert.ToInt64(g_sum), 0).ToString();
                if (i_count > 0)
                {
                    this.averageLabel.Text = Clock.gxc(Convert.ToInt64(g_sum / i_count), 0).ToString();
                }
                this.maxLabel.Text = Clock.gxc(Convert.ToInt64(g_min), 0).ToString();
                this.minLabel.Text = Clock.gxc(Convert.ToInt64(g_max), 0).ToString();
            }
        }
        catch { }
    }

    #endregion

    #region 从这里开始是事件处理方法

    /// <summary>
    /// 获取表格数据合计(整数)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void integerStatisticsButton_Click(object sender, EventArgs e)
    {
        this.CalculateStatistics(StatisticKind.Integer);
    }

    /// <summary>
    /// 获取表格数据合计(小数)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void decimalStatisticsButton_Click(object sender, EventArgs e)
    {
        this.CalculateStatistics(StatisticKind.Decimal);
    }

    private void selectAllButton_Click(object sender, EventArgs e)
    {
        this.sourceView.SelectAll();
    }

    private void unselectAllButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < this.sourceView.RowCount; i++)
        {
            this.sourceView.UnselectRow(i);
        }
        if (!this.sourceView.IsEmpty)
        {
            this.sourceView.SelectRow(0);
            this.sourceView.FocusedRowHandle = 0;
        }
    }

    private void copyRowButton_Click(object sender, EventArgs e)
    {
        GridHelper.CopyRowToClipboard(this.sourceView, this.sourceView.FocusedRowHandle);
    }

    private void copyAllRowsButton_Click(object sender, EventArgs e)
    {
        GridHelper.CopyAllRowsToClipboard(this.sourceView);
    }

    private void originalWidthRadioButton_Click(object sender, EventArgs e)
    {
        this.sourceView.OptionsView.ColumnAutoWidth = false;
        foreach (DevExpress.XtraGrid.Columns.GridColumn gc1 in this.sourceView.Columns)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc2 in this.originalColumns)
            {
                if (gc2.Name == gc1.Name)
                {
                    gc1.Width = gc2.Width;
                    break;
                }
            }
        }
    }

    private void bestFitRadioButton_Click(object sender, EventArgs e)
    {
        this.sourceView.OptionsView.ColumnAutoWidth = false;
        this.sourceView.BestFitColumns();
    }

    private void autoWidthRadioButton_Click(object sender, EventArgs e)
    {
        this.sourceView.OptionsView.ColumnAutoWidth = true;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="text"></param>
    /// <param name="row"></param>
    /// <param name="column"></param>
    /// <returns></returns>
    private bool MatchCell(string text, int row, int column)
    {
        object obj = this.sourceView.GetRowCellValue(row, this.sourceView.Columns[column]);
        if (obj == null)
        {
            return false;
        }
        string val = obj.ToString();

        if (this.caseSensitiveCheckBox.Checked)
        {
            if (this.wholeCellCheckBox.Checked)
            {
                if (val == text)
                {
                    this.sourceView.FocusedRowHandle = row;
                    return true;
                }
            }
            else
            {
                if (val.Contains(text))
                {
                    this.sourceView.FocusedRowHandle = row;
                    return true;
                }
            }
        }
        else
        {
            if (this.wholeCellCheckBox.Checked)
            {
                if (val.ToLower() == text.ToLower())
                {
                    this.sourceView.FocusedRowHandle = row;
                    return true;
                }
            }
            else
            {
                if (val.ToLower().Contains(text.ToLower()))
                {
                    this.sourceView.FocusedRowHandle = row;
                    return true;
                }
            }
        }
        return false;
    }

    private void findButton_Click(object sender, EventArgs e)
    {
        string findString = this.findComboBox.Text;
        int firstRow = 0, firstCol = 0;

        int lastRow = this.sourceView.RowCount - 1;
        int lastCol = this.sourceView.Columns.Count - 1;

        if (this.currentRowRadioButton.Checked)
        {
            firstRow = this.sourceView.FocusedRowHandle;
            lastRow = firstRow;
        }
        else if (this.currentColumnRadioButton.Checked)
        {
            firstCol = this.sourceView.FocusedColumn.AbsoluteIndex;
            lastCol = firstCol;
        }
        else if (this.forwardRadioButton.Checked || this.rightRadioButton.Checked)
        {
            firstRow = this.searchPosition.rowHandle;
            firstCol = this.searchPosition.columnIndex;
            lastRow = this.sourceView.RowCount - 1;
            lastCol = this.sourceView.Columns.Count - 1;
        }
        else if (this.backwardRadioButton.Checked || this.leftRadioButton.Checked)
        {
            firstRow = 0;
            firstCol = 0;
            lastRow = this.searchPosition.rowHandle;
            lastCol = this.searchPosition.columnIndex;
        }

        bool bol = false;

        try
        {
            if (this.forwardRadioButton.Checked)//后
            {
                for (int i = firstRow; i <= lastRow; i++)
                {
                    for (int j = (i == firstRow || this.currentColumnRadioButton.Checked) ? firstCol : 0; j <= lastCol; j++)
                    {
                        if (i != this.searchPosition.rowHandle || j != this.searchPosition.columnIndex)
                        {
                            if (this.MatchCell(findString, i, j))
                            {
                                bol = true;
                                this.searchPosition.rowHandle = i;
                                this.searchPosition.columnIndex = j;
                                return;
                            }
                        }
                    }
                }
            }
            else if (this.backwardRadioButton.Checked)//前
            {
                for (int i = lastRow; i >= firstRow; i--)
                {
                    for (int j = lastCol; j >= firstCol; j--)
                    {
                        if (i != this.searchPosition.rowHandle || j != this.searchPosition.columnIndex)
                        {
                            if (this.MatchCell(findString, i, j))
                            {
                                bol = true;
                                this.searchPosition.rowHandle = i;
                                this.searchPosition.columnIndex = j;
                                return;
                            }
                        }
                    }
                }
            }
            else if (this.rightRadioButton.Checked)//右
            {
                for (int j = firstCol; j <= lastCol; j++)
                {
                    for (int i = firstRow; i <= lastRow; i++)
                    {
                        if (i != this.searchPosition.rowHandle || j != this.searchPosition.columnIndex)
                        {
                            if (this.MatchCell(findString, i, j))
                            {
                                bol = true;
                                this.searchPosition.rowHandle = i;
                                this.searchPosition.columnIndex = j;
                                return;
                            }
                        }
                    }
                }
            }
            else if (this.leftRadioButton.Checked)//左
            {
                for (int j = lastCol; j >= firstCol; j--)
                {
                    for (int i = lastRow; i >= firstRow; i--)
                    {
                        if (i != this.searchPosition.rowHandle || j != this.searchPosition.columnIndex)
                        {
                            if (this.MatchCell(findString, i, j))
                            {
                                bol = true;
                                this.searchPosition.rowHandle = i;
                                this.searchPosition.columnIndex = j;
                                return;
                            }
                        }
                    }
                }
            }
        }
        finally
        {
            if (bol)
            {
                this.resultLabel.ForeColor = Color.Green;
                this.resultLabel.Text = string.Format(LocalizedResources.qge(), findString);
                this.sourceView.FocusedRowHandle = this.searchPosition.rowHandle;
                this.sourceView.FocusedColumn = this.sourceView.Columns[this.searchPosition.columnIndex];
            }
            else
            {
                this.resultLabel.ForeColor = Color.Red;
                this.resultLabel.Text = string.Format(LocalizedResources.qgf(), findString);
            }
            this.foundRowLabel.Text = (this.searchPosition.rowHandle + 1).ToString();
            this.foundColumnLabel.Text = (this.searchPosition.columnIndex + 1).ToString();
        }
    }

    private void resetSearchButton_Click(object sender, EventArgs e)
    {
        this.forwardRadioButton.Checked = true;
        this.searchPosition.rowHandle = 0;
        this.searchPosition.columnIndex = 0;
        this.foundRowLabel.Text = StringTable.nmb(-1733849778);
        this.foundColumnLabel.Text = StringTable.nmb(-1733849778);
    }

    private void applyFilterButton_Click(object sender, EventArgs e)
    {
        this.columnsView.PostEditor();
        this.columnsView.HideEditor();
        string filter = string.Empty;

        for (int i = 0; i < this.columnsView.RowCount; i++)
        {
            string sysName = GridHelper.GetCellText(this.columnsView, i, this.filterColumn).ToString();
            if (sysName != string.Empty)
            {
                int isVisit = GridHelper.GetCellInt(this.columnsView, i, this.indexColumn);
                string displayName = GridHelper.GetCellText(this.columnsView, i, this.captionColumn);
                string columnName = GridHelper.GetCellText(this.columnsView, i, this.fieldNameColumn);

                GridHelper.AppendFilterCondition(this.sourceView, columnName, sysName, this.filterJoinComboBox.Text, ref filter);
            }
        }

        foreach (string str in new string[] { StringTable.nmb(-1734062284), StringTable.nmb(-1733978326), })
        {
            if (filter.EndsWith(str))
            {
                filter = TextFormatter.RemoveLastChars(filter, str.Length);
            }
        }

        try
        {
            this.sourceView.ActiveFilterEnabled = true;
            this.sourceView.ActiveFilterString = filter;
        }
        catch
        {
            Logger.nkz(LocalizedResources.GetText1());
        }
    }

    private void showAllColumnsButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < this.columnsView.RowCount; i++)
        {
            this.columnsView.SetRowCellValue(i, this.visibleColumn, true);
        }
        GridHelper.SetColumnsVisible(this.sourceView, true);
    }

    private void hideAllColumnsButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < this.columnsView.RowCount; i++)
        {
            this.columnsView.SetRowCellValue(i, this.visibleColumn, false);
        }
        GridHelper.SetColumnsVisible(this.sourceView, false);
    }

    private void clearSortingButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < this.columnsView.RowCount; i++)
        {
            this.columnsView.SetRowCellValue(i, this.sortColumn, StringTable.nmb(-1733903097));
        }
        GridHelper.SetSortOrder(this.sourceView, DevExpress.Data.ColumnSortOrder.None);
    }

    private void clearFilterButton_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < this.columnsView.RowCount; i++)
        {
            this.columnsView.SetRowCellValue(i, this.filterColumn, string.Empty);
        }
        this.sourceView.ClearColumnsFilter();
        this.sourceView.ActiveFilterEnabled = false;
        this.sourceView.ActiveFilterString = string.Empty;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="index"></param>
    /// <param name="sortMode"></param>
    private void ApplySortOrder(int index, string sortMode)
    {
        if (sortMode == StringTable.nmb(-1733903097))
        {
            this.sourceView.Columns[index].SortOrder = DevExpress.Data.ColumnSortOrder.None;
        }
        else if (sortMode == StringTable.nmb(-1733847146))
        {
            this.sourceView.Columns[index].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        else if (sortMode == StringTable.nmb(-1733907806))
        {
            this.sourceView.Columns[index].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
        }
    }

    private void exportButton_Click(object sender, EventArgs e)
    {
        string fieldName = string.Empty;
        if (this.exportFormat2RadioButton.Checked)
        {
            fieldName = StringTable.nmb(-1733978214);
        }
        else if (this.exportFormat1RadioButton.Checked)
        {
            fieldName = StringTable.nmb(-1733978228);
        }
        else if (this.exportFormat3RadioButton.Checked)
        {
            fieldName = StringTable.nmb(-1733978223);
        }
        else if (this.exportFormat6RadioButton.Checked)
        {
            fieldName = StringTable.nmb(-1733978125);
        }
        else if (this.exportFormat4RadioButton.Checked)
        {
            fieldName = StringTable.nmb(-1733978129);
        }
        else if (this.exportFormat5RadioButton.Checked)
        {
            fieldName = StringTable.nmb(-1733978139);
        }
        string pkValues = string.Empty;
        if (fieldName != String.Empty)
        {
            GridHelper.ExportWithDialog(ref pkValues, this.sourceView, fieldName, true);
        }
    }

    public static void ConfigureReportHeader(DevExpress.XtraPrinting.PrintableComponentLink link)
    {
        link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(OnCreateReportHeaderArea);
        DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new PreviewStringLocalizer();

        string n0 = LocalizedResources.GetString1182() + StringTable.nmb(-1733978335);
        string n1 = LocalizedResources.GetString1852() + StringTable.nmb(-1733978355);
        string n2 = LocalizedResources.GetString0362() + StringTable.nmb(-1733978351);

        DevExpress.XtraPrinting.PageHeaderFooter pageHeader = (DevExpress.XtraPrinting.PageHeaderFooter)link.PageHeaderFooter;
        pageHeader.Header.Content.Clear();
        pageHeader.Header.Content.AddRange(new string[] { n0, n1, n2, });
        pageHeader.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
    }

    private static void OnCreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
    {
        if (printTitle != string.Empty)
        {
            DevExpress.XtraPrinting.TextBrick tb;
            int rows = TextFormatter.toe(printTitle, '\n');
            int fsz = 15;
            tb = e.Graph.DrawString(printTitle, Color.Navy, new RectangleF(0, 0, 550, (fsz + 10) * (rows + 1)), DevExpress.XtraPrinting.BorderSide.None);
            tb.Font = new Font(StringTable.nmb(-1733969571), fsz);
            tb.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
        }
    }

    public bool CanPrint()
    {
        if (!this.sourceView.GridControl.IsPrintingAvailable)
        {
            Logger.nky(LocalizedResources.qfs());
            return false;
        }
        return true;
    }

    public static bool CheckPrintingAvailable(DevExpress.XtraGrid.Views.Grid.GridView view)
    {
        if (!view.GridControl.IsPrintingAvailable)
        {
            Logger.nky(LocalizedResources.qfs());
            return false;
        }
        return true;
    }

    private void printAllButton_Click(object sender, EventArgs e)
    {
        printTitle = printTitleTextBox.Text.Trim();
        if (CanPrint())
        {
            this.sourceView.OptionsPrint.PrintSelectedRowsOnly = false;
            this.sourceView.GridControl.Print();
        }
    }

    private void printSelectedButton_Click(object sender, EventArgs e)
    {
        printTitle = printTitleTextBox.Text.Trim();
        if (CanPrint())
        {
            this.sourceView.OptionsPrint.PrintSelectedRowsOnly = true;
            this.sourceView.GridControl.Print();
        }
    }

    private void printDialogButton_Click(object sender, EventArgs e)
    {
        System.Windows.Forms.PrintDialog pry = new System.Windows.Forms.PrintDialog();
        pry.ShowDialog();
    }

    private void previewButton_Click(object sender, EventArgs e)
    {
        printTitle = printTitleTextBox.Text.Trim();
        if (CanPrint())
        {
            DevExpress.XtraPrinting.PrintableComponentLink pcpy = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            pcpy.Component = this.sourceView.GridControl;
            pcpy.Landscape = false;
            pcpy.PrintingSystem.PageSettings.PrinterName = string.Empty;

            ConfigureReportHeader(pcpy);

            pcpy.ShowPreview();
        }
    }

    public static bool PrintGridPreview(DevExpress.XtraGrid.Views.Grid.GridView view, string title, string[] hiddenFieldNames)
    {
        printTitle = title;
        if (!CheckPrintingAvailable(view))
        {
            return false;
        }

        MemoryStream ms = new MemoryStream();
        view.SaveLayoutToStream(ms);
        if (hiddenFieldNames != null)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in view.Columns)
            {
                if (Array.IndexOf(hiddenFieldNames, gc.FieldName) >= 0)
                {
                    gc.Visible = false;
                }
            }
        }

        Font font = new Font(view.Appearance.Row.Font.Name, 7f, FontStyle.Regular);
        view.OptionsPrint.UsePrintStyles = true;

        Font mfont = view.AppearancePrint.Row.Font;
        view.AppearancePrint.Row.Font = font;

        DevExpress.XtraPrinting.PrintableComponentLink pcpy = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
        pcpy.Component = view.GridControl;
        pcpy.Landscape = false;
        pcpy.PrintingSystem.PageSettings.PrinterName = string.Empty;

        ConfigureReportHeader(pcpy);

        pcpy.ShowPreviewDialog();

        view.AppearancePrint.Row.Font = mfont;

        ms.Seek(0, SeekOrigin.Begin);
        view.BeginUpdate();
        view.RestoreLayoutFromStream(ms);
        view.EndUpdate();
        ms.Dispose();

        font.Dispose();

        return true;
    }

    private void oddEvenRowsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        this.sourceView.OptionsView.EnableAppearanceOddRow = this.oddEvenRowsCheckBox.Checked;
        this.sourceView.OptionsView.EnableAppearanceEvenRow = this.oddEvenRowsCheckBox.Checked;

        this.columnsView.OptionsView.EnableAppearanceOddRow = this.oddEvenRowsCheckBox.Checked;
        this.columnsView.OptionsView.EnableAppearanceEvenRow = this.oddEvenRowsCheckBox.Checked;
    }

    #endregion
    #endregion
}
public sealed partial class DataGridFilterForm
{
    public sealed class PreviewStringLocalizer : DevExpress.XtraPrinting.Localization.PreviewLocalizer
    {
        public override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id)
        {
            switch (id)
            {
                case DevExpress.XtraPrinting.Localization.PreviewStringId.BricksText:
                    return LocalizedResources.qfr();
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }

    public struct CellPosition
    {
        public int rowHandle;//RowIndex
        public int columnIndex;//ColumnIndex
    }

    /// <summary>
    /// The page the dialog opens on. Sort and Code have no page of their own and leave the dialog
    /// on its first page.
    /// </summary>
    public enum DialogTab
    {
        Search,
        Columns,
        Filter,
        Sort,
        Print,
        ColumnWidth,
        Appearance,
        Export,
        Statistics,
        Code
    }

    public enum StatisticKind
    {
        Integer,
        Decimal
    }
}
public sealed partial class DataGridFilterForm : ButtonDialog
{
    private System.Windows.Forms.Panel mainPanel;
    private System.Windows.Forms.ToolStrip navigationToolStrip;
    private System.Windows.Forms.ToolStripButton firstRowButton;
    private System.Windows.Forms.ToolStripButton upOneButton;
    private System.Windows.Forms.ToolStripButton upFiveButton;
    private System.Windows.Forms.ToolStripButton downOneButton;
    private System.Windows.Forms.ToolStripButton downFiveButton;
    private System.Windows.Forms.ToolStripSeparator navigationSeparator;
    private System.Windows.Forms.ToolStripButton closeButton;
    private System.Windows.Forms.ToolStripButton settingsButton;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage searchPage;
    private DevExpress.XtraTab.XtraTabPage columnsPage;
    private DevExpress.XtraTab.XtraTabPage exportPage;
    private DevExpress.XtraTab.XtraTabPage printPage;
    private DevExpress.XtraTab.XtraTabPage columnWidthPage;
    private DevExpress.XtraTab.XtraTabPage appearancePage;
    private DevExpress.XtraTab.XtraTabPage statisticsPage;
    private System.Windows.Forms.CheckBox emptyAsZeroCheckBox;
    private System.Windows.Forms.Button unselectAllButton;
    private System.Windows.Forms.Button selectAllButton;
    private System.Windows.Forms.Button copyAllRowsButton;
    private System.Windows.Forms.Button copyRowButton;
    private System.Windows.Forms.Button printDialogButton;
    private System.Windows.Forms.Button printSelectedButton;
    private System.Windows.Forms.Button printAllButton;
    private System.Windows.Forms.Button previewButton;
    private System.Windows.Forms.CheckBox exportOptionCheckBox;
    private System.Windows.Forms.TextBox exportTextBox;
    private System.Windows.Forms.Label exportLabel;
    private System.Windows.Forms.Button exportButton;
    private System.Windows.Forms.ToolStripButton lastRowButton;
    private System.Windows.Forms.GroupBox matchGroupBox;
    private System.Windows.Forms.CheckBox wholeCellCheckBox;
    private System.Windows.Forms.CheckBox caseSensitiveCheckBox;
    private System.Windows.Forms.Button findButton;
    private System.Windows.Forms.ComboBox findComboBox;
    private System.Windows.Forms.Label statisticsCaptionLabel1;
    private System.Windows.Forms.Label sumLabel;
    private System.Windows.Forms.Label minLabel;
    private System.Windows.Forms.Label maxLabel;
    private System.Windows.Forms.Label averageLabel;
    private System.Windows.Forms.Label statisticsCaptionLabel2;
    private System.Windows.Forms.Label statisticsCaptionLabel3;
    private System.Windows.Forms.Label statisticsCaptionLabel4;
    private System.Windows.Forms.Button decimalStatisticsButton;
    private System.Windows.Forms.GroupBox exportFormatGroupBox;
    private System.Windows.Forms.RadioButton exportFormat5RadioButton;
    private System.Windows.Forms.RadioButton exportFormat4RadioButton;
    private System.Windows.Forms.RadioButton exportFormat6RadioButton;
    private System.Windows.Forms.RadioButton exportFormat3RadioButton;
    private System.Windows.Forms.RadioButton exportFormat1RadioButton;
    private System.Windows.Forms.RadioButton exportFormat2RadioButton;
    private System.Windows.Forms.Panel columnsPanel;
    private DevExpress.XtraGrid.GridControl columnsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView columnsView;
    private DevExpress.XtraGrid.Columns.GridColumn visibleColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit visibleCheckEdit;
    private DevExpress.XtraGrid.Columns.GridColumn indexColumn;
    private DevExpress.XtraGrid.Columns.GridColumn captionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn filterColumn;
    private DevExpress.XtraGrid.Columns.GridColumn sortColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup sortRadioGroup;
    private DevExpress.XtraGrid.Columns.GridColumn backColorColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit backColorEdit;
    private System.Windows.Forms.ToolStrip columnsToolStrip;
    private System.Windows.Forms.ToolStripButton showAllColumnsButton;
    private System.Windows.Forms.ToolStripButton hideAllColumnsButton;
    private System.Windows.Forms.ToolStripSeparator columnsSeparator1;
    private System.Windows.Forms.ToolStripButton clearSortingButton;
    private System.Windows.Forms.Label columnsHintLabel4;
    private System.Windows.Forms.Label rowCountLabel;
    private System.Windows.Forms.Label statisticsCaptionLabel5;
    private System.Windows.Forms.RadioButton exportFormatNoneRadioButton;
    private System.Windows.Forms.GroupBox directionGroupBox;
    private System.Windows.Forms.RadioButton rightRadioButton;
    private System.Windows.Forms.RadioButton forwardRadioButton;
    private System.Windows.Forms.RadioButton leftRadioButton;
    private System.Windows.Forms.RadioButton backwardRadioButton;
    private System.Windows.Forms.GroupBox scopeGroupBox;
    private System.Windows.Forms.RadioButton currentColumnRadioButton;
    private System.Windows.Forms.RadioButton allCellsRadioButton;
    private System.Windows.Forms.RadioButton currentRowRadioButton;
    private System.Windows.Forms.GroupBox resultGroupBox;
    private System.Windows.Forms.Label foundColumnLabel;
    private System.Windows.Forms.Label foundRowLabel;
    private System.Windows.Forms.Label columnCaptionLabel;
    private System.Windows.Forms.Label rowCaptionLabel;
    private System.Windows.Forms.Button resetSearchButton;
    private System.Windows.Forms.Label resultLabel;
    private System.Windows.Forms.RadioButton exportFormat7RadioButton;
    private System.Windows.Forms.RadioButton exportFormat8RadioButton;
    private System.Windows.Forms.ToolStripSeparator columnsSeparator2;
    private System.Windows.Forms.ToolStripButton clearFilterButton;
    private System.Windows.Forms.ToolStripButton applyFilterButton;
    private DevExpress.XtraGrid.Columns.GridColumn fieldNameColumn;
    private System.Windows.Forms.Label columnsHintLabel3;
    private System.Windows.Forms.ToolStripComboBox filterJoinComboBox;
    private System.Windows.Forms.ToolStripLabel filterJoinLabel;
    private System.Windows.Forms.Label columnsHintLabel1;
    private System.Windows.Forms.Label columnsHintLabel2;
    private System.Windows.Forms.CheckBox oddEvenRowsCheckBox;
    private System.Windows.Forms.TextBox printTitleTextBox;
    private System.Windows.Forms.Label printTitleLabel;
    private System.Windows.Forms.ToolStripSeparator statusSeparator;
    private System.Windows.Forms.ToolStripLabel statusLabel;
    private System.Windows.Forms.GroupBox widthModeGroupBox;
    private System.Windows.Forms.RadioButton autoWidthRadioButton;
    private System.Windows.Forms.RadioButton bestFitRadioButton;
    private System.Windows.Forms.RadioButton originalWidthRadioButton;
    private System.Windows.Forms.GroupBox statisticsGroupBox;
    private System.Windows.Forms.Label statisticsCaptionLabel6;
    private System.Windows.Forms.Label columnNameLabel;
    private System.Windows.Forms.Button integerStatisticsButton;

    private DevExpress.XtraGrid.GridControl sourceGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView sourceView;
    private DevExpress.XtraGrid.Columns.GridColumn[] originalColumns;
    private System.Data.DataTable columnsTable;
    private int skippedColumnCount;
    private CellPosition searchPosition;
    private DialogTab initialTab;
}
