public sealed partial class MainForm3 : ButtonDialog
{
    /// <summary>
    /// Builds all controls; layouts suspended first, resumed at the end to avoid repeated relayout.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
        this.topPanel = new System.Windows.Forms.Panel();
        this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
        this.gridTab = new DevExpress.XtraTab.XtraTabPage();
        this.nameSearchGroup = new DevExpress.XtraEditors.GroupControl();
        this.notesTextBox = new System.Windows.Forms.TextBox();
        this.endTextBox = new System.Windows.Forms.TextBox();
        this.searchTextBox1 = new System.Windows.Forms.TextBox();
        this.progressLabel1 = new System.Windows.Forms.Label();
        this.progressLabel2 = new System.Windows.Forms.Label();
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.progressBar2 = new System.Windows.Forms.ProgressBar();
        this.progressNumeric = new System.Windows.Forms.NumericUpDown();
        this.notesLabel = new System.Windows.Forms.Label();
        this.browseButton = new System.Windows.Forms.Button();
        this.progressStatusLabel1 = new System.Windows.Forms.Label();
        this.progressStatusLabel2 = new System.Windows.Forms.Label();
        this.progressStatusLabel3 = new System.Windows.Forms.Label();
        this.progressStatusLabel4 = new System.Windows.Forms.Label();
        this.progressStatusLabel5 = new System.Windows.Forms.Label();
        this.progressToolStrip = new System.Windows.Forms.ToolStrip();
        this.toolButton1 = new System.Windows.Forms.ToolStripButton();
        this.progressToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.secondToolButton11 = new System.Windows.Forms.ToolStripButton();
        this.secondToolButton12 = new System.Windows.Forms.ToolStripButton();
        this.progressToolButton1 = new System.Windows.Forms.ToolStripButton();
        this.progressToolButton2 = new System.Windows.Forms.ToolStripButton();
        this.progressToolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.detailsToggleButton = new System.Windows.Forms.ToolStripButton();
        this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.progressToolLabel = new System.Windows.Forms.ToolStripLabel();
        this.presetComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.ResultsGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.IdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ComputerNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IpAddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.ScriptPathColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.MacAddressColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.bottomToolStrip = new System.Windows.Forms.ToolStrip();
        this.bottomDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
        this.bottomMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
        this.bottomMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.bottomDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
        this.bottomMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
        this.bottomMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
        this.bottomSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.thirdToolButton = new System.Windows.Forms.ToolStripButton();
        this.thirdToolSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.bottomToolButton = new System.Windows.Forms.ToolStripButton();
        this.fourthToolButton2 = new System.Windows.Forms.ToolStripButton();
        this.modeGroup2 = new DevExpress.XtraEditors.GroupControl();
        this.bottomLabel1 = new System.Windows.Forms.Label();
        this.bottomLabel2 = new System.Windows.Forms.Label();
        this.checkedListCheckBox = new System.Windows.Forms.CheckBox();
        this.singleRadio = new System.Windows.Forms.RadioButton();
        this.prefixRadio = new System.Windows.Forms.RadioButton();
        this.rangeRadio = new System.Windows.Forms.RadioButton();
        this.batchRadio = new System.Windows.Forms.RadioButton();
        this.listRadio = new System.Windows.Forms.RadioButton();
        this.databaseRadio = new System.Windows.Forms.RadioButton();
        this.listGroup = new DevExpress.XtraEditors.GroupControl();
        this.detailGroup = new DevExpress.XtraEditors.GroupControl();
        this.thirdPictureBox1 = new System.Windows.Forms.PictureBox();
        this.checkedListTextBox = new System.Windows.Forms.TextBox();
        this.checkedListLabel = new System.Windows.Forms.Label();
        this.detailLabel = new System.Windows.Forms.Label();
        this.detailProgressBar = new System.Windows.Forms.ProgressBar();
        this.detailStatusLabel = new System.Windows.Forms.Label();
        this.checkedList = new System.Windows.Forms.CheckedListBox();
        this.listToolStrip = new System.Windows.Forms.ToolStrip();
        this.listToolButton1 = new System.Windows.Forms.ToolStripButton();
        this.listToolButton2 = new System.Windows.Forms.ToolStripButton();
        this.listToolButton3 = new System.Windows.Forms.ToolStripButton();
        this.listToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.caseSensitiveButton = new System.Windows.Forms.ToolStripButton();
        this.checkedListGroup = new DevExpress.XtraEditors.GroupControl();
        this.ComponentList = new System.Windows.Forms.CheckedListBox();
        this.settingsTab = new DevExpress.XtraTab.XtraTabPage();
        this.secondTabControl = new DevExpress.XtraTab.XtraTabControl();
        this.secondTab = new DevExpress.XtraTab.XtraTabPage();
        this.limitsGroup = new DevExpress.XtraEditors.GroupControl();
        this.intervalNumeric = new System.Windows.Forms.NumericUpDown();
        this.timeoutNumeric = new System.Windows.Forms.NumericUpDown();
        this.intervalLabel = new System.Windows.Forms.Label();
        this.maxItemsNumeric = new System.Windows.Forms.NumericUpDown();
        this.timeoutLabel = new System.Windows.Forms.Label();
        this.maxRetriesNumeric = new System.Windows.Forms.NumericUpDown();
        this.maxItemsLabel = new System.Windows.Forms.Label();
        this.maxRetriesLabel = new System.Windows.Forms.Label();
        this.thirdOptionsGroup = new DevExpress.XtraEditors.GroupControl();
        this.thirdRadioButton1 = new System.Windows.Forms.RadioButton();
        this.thirdRadioButton2 = new System.Windows.Forms.RadioButton();
        this.modeGroup = new DevExpress.XtraEditors.GroupControl();
        this.modeCheckBox = new System.Windows.Forms.CheckBox();
        this.filterGroup = new DevExpress.XtraEditors.GroupControl();
        this.filterTextBox1 = new System.Windows.Forms.TextBox();
        this.filterTextBox2 = new System.Windows.Forms.TextBox();
        this.filterRangeLabel1 = new System.Windows.Forms.Label();
        this.filterCheckBox = new System.Windows.Forms.CheckBox();
        this.filterRangeLabel2 = new System.Windows.Forms.Label();
        this.filterLabel = new System.Windows.Forms.Label();
        this.filterNumeric = new System.Windows.Forms.NumericUpDown();
        this.connectionGroup = new DevExpress.XtraEditors.GroupControl();
        this.connectionLabel = new System.Windows.Forms.Label();
        this.connectionTextBox = new System.Windows.Forms.TextBox();
        this.optionsGroup = new DevExpress.XtraEditors.GroupControl();
        this.optionRadioButton1 = new System.Windows.Forms.RadioButton();
        this.optionRadioButton2 = new System.Windows.Forms.RadioButton();
        this.optionCheckBox1 = new System.Windows.Forms.CheckBox();
        this.optionCheckBox2 = new System.Windows.Forms.CheckBox();
        this.optionCheckBox3 = new System.Windows.Forms.CheckBox();
        this.optionCheckBox4 = new System.Windows.Forms.CheckBox();
        this.optionCheckBox5 = new System.Windows.Forms.CheckBox();
        this.optionCheckBox6 = new System.Windows.Forms.CheckBox();
        this.thirdTab = new DevExpress.XtraTab.XtraTabPage();
        this.secondGroup = new DevExpress.XtraEditors.GroupControl();
        this.secondGridControl = new DevExpress.XtraGrid.GridControl();
        this.secondGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.secondGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondGridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondGridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.thirdGroup = new DevExpress.XtraEditors.GroupControl();
        this.scopeComboBox = new System.Windows.Forms.ComboBox();
        this.domainComboBox = new System.Windows.Forms.ComboBox();
        this.thirdLabel7 = new System.Windows.Forms.Label();
        this.thirdLabel6 = new System.Windows.Forms.Label();
        this.thirdButton = new System.Windows.Forms.Button();
        this.containerTextBox = new System.Windows.Forms.TextBox();
        this.thirdLabel1 = new System.Windows.Forms.Label();
        this.thirdLabel2 = new System.Windows.Forms.Label();
        this.maxResults = new System.Windows.Forms.NumericUpDown();
        this.queryTextBox = new System.Windows.Forms.TextBox();
        this.thirdLabel3 = new System.Windows.Forms.Label();
        this.filterTextBox = new System.Windows.Forms.TextBox();
        this.thirdLabel4 = new System.Windows.Forms.Label();
        this.serverTextBox = new System.Windows.Forms.TextBox();
        this.thirdLabel5 = new System.Windows.Forms.Label();
        this.fourthTab = new DevExpress.XtraTab.XtraTabPage();
        this.fifthGroup = new DevExpress.XtraEditors.GroupControl();
        this.fifthToolStrip = new System.Windows.Forms.ToolStrip();
        this.fifthToolButton = new System.Windows.Forms.ToolStripButton();
        this.fifthPictureBox1 = new System.Windows.Forms.PictureBox();
        this.fifthPictureBox2 = new System.Windows.Forms.PictureBox();
        this.fifthLabel1 = new System.Windows.Forms.Label();
        this.fifthLabel2 = new System.Windows.Forms.Label();
        this.fifthLabel3 = new System.Windows.Forms.Label();
        this.fifthLabel4 = new System.Windows.Forms.Label();
        this.fourthInfoGroup = new DevExpress.XtraEditors.GroupControl();
        this.fourthPictureBox7 = new System.Windows.Forms.PictureBox();
        this.fourthToolStrip = new System.Windows.Forms.ToolStrip();
        this.fourthToolButton = new System.Windows.Forms.ToolStripButton();
        this.fourthPictureBox1 = new System.Windows.Forms.PictureBox();
        this.fourthPictureBox2 = new System.Windows.Forms.PictureBox();
        this.fourthPictureBox3 = new System.Windows.Forms.PictureBox();
        this.fourthPictureBox4 = new System.Windows.Forms.PictureBox();
        this.fourthPictureBox5 = new System.Windows.Forms.PictureBox();
        this.fourthPictureBox6 = new System.Windows.Forms.PictureBox();
        this.fourthLabel5 = new System.Windows.Forms.Label();
        this.fourthLabel12 = new System.Windows.Forms.Label();
        this.fourthLabel6 = new System.Windows.Forms.Label();
        this.fourthInfoLabel1 = new System.Windows.Forms.Label();
        this.fourthLabel7 = new System.Windows.Forms.Label();
        this.fourthLabel13 = new System.Windows.Forms.Label();
        this.fourthInfoLabel2 = new System.Windows.Forms.Label();
        this.fourthLabel8 = new System.Windows.Forms.Label();
        this.fourthInfoLabel3 = new System.Windows.Forms.Label();
        this.fourthLabel9 = new System.Windows.Forms.Label();
        this.fourthInfoLabel4 = new System.Windows.Forms.Label();
        this.fourthLabel10 = new System.Windows.Forms.Label();
        this.fourthInfoLabel5 = new System.Windows.Forms.Label();
        this.fourthInfoLabel6 = new System.Windows.Forms.Label();
        this.fourthGroup = new DevExpress.XtraEditors.GroupControl();
        this.fourthGroupBox2 = new System.Windows.Forms.GroupBox();
        this.fourthRadioButton3 = new System.Windows.Forms.RadioButton();
        this.fourthRadioButton4 = new System.Windows.Forms.RadioButton();
        this.fourthGroupBox1 = new System.Windows.Forms.GroupBox();
        this.fourthRadioButton1 = new System.Windows.Forms.RadioButton();
        this.fourthRadioButton2 = new System.Windows.Forms.RadioButton();
        this.fourthLabel3 = new System.Windows.Forms.Label();
        this.fourthLabel4 = new System.Windows.Forms.Label();
        this.fourthLabel2 = new System.Windows.Forms.Label();
        this.fourthLabel11 = new System.Windows.Forms.Label();
        this.fourthLabel1 = new System.Windows.Forms.Label();
        this.fourthTextBox3 = new System.Windows.Forms.TextBox();
        this.fourthTextBox4 = new System.Windows.Forms.TextBox();
        this.fourthTextBox2 = new System.Windows.Forms.TextBox();
        this.fourthTextBox5 = new System.Windows.Forms.TextBox();
        this.fourthTextBox1 = new System.Windows.Forms.TextBox();
        this.gridToolStrip = new System.Windows.Forms.ToolStrip();
        this.menuSplitButton = new System.Windows.Forms.ToolStripSplitButton();
        this.menuSplitItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSplitItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.secondToolButton3 = new System.Windows.Forms.ToolStripButton();
        this.secondToolButton4 = new System.Windows.Forms.ToolStripButton();
        this.secondToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.secondSplitButton = new System.Windows.Forms.ToolStripSplitButton();
        this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.fileMenuExitItem = new System.Windows.Forms.ToolStripMenuItem();
        this.secondToolButton5 = new System.Windows.Forms.ToolStripButton();
        this.secondToolButton6 = new System.Windows.Forms.ToolStripButton();
        this.secondToolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.detailToolButton1 = new System.Windows.Forms.ToolStripButton();
        this.detailToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.detailToolButton2 = new System.Windows.Forms.ToolStripButton();
        this.detailToolButton3 = new System.Windows.Forms.ToolStripButton();
        this.thirdSplitButton = new System.Windows.Forms.ToolStripSplitButton();
        this.thirdMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.thirdMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.thirdSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.thirdMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.fifthToolSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.fifthToolButton2 = new System.Windows.Forms.ToolStripButton();
        this.resultToolStrip = new System.Windows.Forms.ToolStrip();
        this.secondToolButton1 = new System.Windows.Forms.ToolStripButton();
        this.secondToolButton2 = new System.Windows.Forms.ToolStripButton();
        this.menuDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
        this.dropDownItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.dropDownItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownItem4 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownItem5 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.dropDownItem6 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownItem7 = new System.Windows.Forms.ToolStripMenuItem();
        this.secondToolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
        this.dropDownItem8 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.dropDownItem9 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownItem10 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownItem11 = new System.Windows.Forms.ToolStripMenuItem();
        this.dropDownSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.dropDownItem12 = new System.Windows.Forms.ToolStripMenuItem();
        this.fifthToolLabel = new System.Windows.Forms.ToolStripLabel();
        this.fifthToolComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.secondToolSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.refreshButton = new System.Windows.Forms.ToolStripButton();
        this.secondToolButton8 = new System.Windows.Forms.ToolStripButton();
        this.secondToolSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        this.expandGroupsButton = new System.Windows.Forms.ToolStripButton();
        this.secondToolButton10 = new System.Windows.Forms.ToolStripButton();
        this.fourthToolSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.detailToolButton4 = new System.Windows.Forms.ToolStripButton();
        this.topPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
        this.mainTabControl.SuspendLayout();
        this.gridTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nameSearchGroup)).BeginInit();
        this.nameSearchGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.progressNumeric)).BeginInit();
        this.progressToolStrip.SuspendLayout();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdPictureEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridButtonEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit5)).BeginInit();
        this.bottomToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup2)).BeginInit();
        this.modeGroup2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.listGroup)).BeginInit();
        this.listGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).BeginInit();
        this.detailGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.thirdPictureBox1)).BeginInit();
        this.listToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListGroup)).BeginInit();
        this.checkedListGroup.SuspendLayout();
        this.settingsTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.secondTabControl)).BeginInit();
        this.secondTabControl.SuspendLayout();
        this.secondTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.limitsGroup)).BeginInit();
        this.limitsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.intervalNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeoutNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxItemsNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxRetriesNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdOptionsGroup)).BeginInit();
        this.thirdOptionsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup)).BeginInit();
        this.modeGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
        this.filterGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.filterNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.connectionGroup)).BeginInit();
        this.connectionGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).BeginInit();
        this.optionsGroup.SuspendLayout();
        this.thirdTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.secondGroup)).BeginInit();
        this.secondGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.secondGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdGroup)).BeginInit();
        this.thirdGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.maxResults)).BeginInit();
        this.fourthTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fifthGroup)).BeginInit();
        this.fifthGroup.SuspendLayout();
        this.fifthToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fifthPictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fifthPictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthInfoGroup)).BeginInit();
        this.fourthInfoGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox7)).BeginInit();
        this.fourthToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthGroup)).BeginInit();
        this.fourthGroup.SuspendLayout();
        this.fourthGroupBox2.SuspendLayout();
        this.fourthGroupBox1.SuspendLayout();
        this.gridToolStrip.SuspendLayout();
        this.resultToolStrip.SuspendLayout();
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
        // topPanel
        // 
        this.topPanel.Controls.Add(this.mainTabControl);
        this.topPanel.Controls.Add(this.gridToolStrip);
        this.topPanel.Controls.Add(this.resultToolStrip);
        resources.ApplyResources(this.topPanel, StringTable.nmb(-1733911858));
        this.topPanel.Name = StringTable.nmb(-1733911858);
        // 
        // mainTabControl
        // 
        resources.ApplyResources(this.mainTabControl, StringTable.nmb(-1733911841));
        this.mainTabControl.Name = StringTable.nmb(-1733911841);
        this.mainTabControl.SelectedTabPage = this.gridTab;
        this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.gridTab,
            this.settingsTab,
            this.fourthTab});
        this.mainTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged);
        this.mainTabControl.CloseButtonClick += new System.EventHandler(this.OnClosePageClick);
        // 
        // gridTab
        // 
        this.gridTab.Controls.Add(this.nameSearchGroup);
        this.gridTab.Controls.Add(this.bottomPanel);
        this.gridTab.Controls.Add(this.modeGroup2);
        this.gridTab.Controls.Add(this.listGroup);
        this.gridTab.Controls.Add(this.checkedListGroup);
        this.gridTab.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.nmb(-1733962173))));
        this.gridTab.Name = StringTable.nmb(-1733963332);
        this.gridTab.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
        resources.ApplyResources(this.gridTab, StringTable.nmb(-1733963332));
        // 
        // nameSearchGroup
        // 
        this.nameSearchGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1733963369))));
        this.nameSearchGroup.AppearanceCaption.Options.UseFont = true;
        this.nameSearchGroup.Controls.Add(this.notesTextBox);
        this.nameSearchGroup.Controls.Add(this.endTextBox);
        this.nameSearchGroup.Controls.Add(this.searchTextBox1);
        this.nameSearchGroup.Controls.Add(this.progressLabel1);
        this.nameSearchGroup.Controls.Add(this.progressLabel2);
        this.nameSearchGroup.Controls.Add(this.progressBar1);
        this.nameSearchGroup.Controls.Add(this.progressBar2);
        this.nameSearchGroup.Controls.Add(this.progressNumeric);
        this.nameSearchGroup.Controls.Add(this.notesLabel);
        this.nameSearchGroup.Controls.Add(this.browseButton);
        this.nameSearchGroup.Controls.Add(this.progressStatusLabel1);
        this.nameSearchGroup.Controls.Add(this.progressStatusLabel2);
        this.nameSearchGroup.Controls.Add(this.progressStatusLabel3);
        this.nameSearchGroup.Controls.Add(this.progressStatusLabel4);
        this.nameSearchGroup.Controls.Add(this.progressStatusLabel5);
        this.nameSearchGroup.Controls.Add(this.progressToolStrip);
        resources.ApplyResources(this.nameSearchGroup, StringTable.nmb(-1733963303));
        this.nameSearchGroup.Name = StringTable.nmb(-1733963303);
        // 
        // notesTextBox
        // 
        resources.ApplyResources(this.notesTextBox, StringTable.nmb(-1733963464));
        this.notesTextBox.Name = StringTable.nmb(-1733963464);
        // 
        // endTextBox
        // 
        resources.ApplyResources(this.endTextBox, StringTable.nmb(-1733963514));
        this.endTextBox.Name = StringTable.nmb(-1733963514);
        // 
        // searchTextBox1
        // 
        resources.ApplyResources(this.searchTextBox1, StringTable.nmb(-1733963411));
        this.searchTextBox1.Name = StringTable.nmb(-1733963411);
        // 
        // progressLabel1
        // 
        resources.ApplyResources(this.progressLabel1, StringTable.nmb(-1733963442));
        this.progressLabel1.ForeColor = System.Drawing.Color.Green;
        this.progressLabel1.Name = StringTable.nmb(-1733963442);
        // 
        // progressLabel2
        // 
        resources.ApplyResources(this.progressLabel2, StringTable.nmb(-1733963589));
        this.progressLabel2.ForeColor = System.Drawing.Color.Green;
        this.progressLabel2.Name = StringTable.nmb(-1733963589);
        // 
        // progressBar1
        // 
        resources.ApplyResources(this.progressBar1, StringTable.nmb(-1733963632));
        this.progressBar1.Name = StringTable.nmb(-1733963632);
        // 
        // progressBar2
        // 
        resources.ApplyResources(this.progressBar2, StringTable.nmb(-1733963575));
        this.progressBar2.Name = StringTable.nmb(-1733963575);
        // 
        // progressNumeric
        // 
        resources.ApplyResources(this.progressNumeric, StringTable.nmb(-1733963742));
        this.progressNumeric.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
        this.progressNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.progressNumeric.Name = StringTable.nmb(-1733963742);
        this.progressNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // notesLabel
        // 
        resources.ApplyResources(this.notesLabel, StringTable.nmb(-1733963745));
        this.notesLabel.Name = StringTable.nmb(-1733963745);
        // 
        // browseButton
        // 
        resources.ApplyResources(this.browseButton, StringTable.nmb(-1733963656));
        this.browseButton.Name = StringTable.nmb(-1733963656);
        this.browseButton.UseVisualStyleBackColor = true;
        this.browseButton.Click += new System.EventHandler(this.CopyStartToEnd);
        // 
        // progressStatusLabel1
        // 
        resources.ApplyResources(this.progressStatusLabel1, StringTable.nmb(-1733963705));
        this.progressStatusLabel1.Name = StringTable.nmb(-1733963705);
        // 
        // progressStatusLabel2
        // 
        resources.ApplyResources(this.progressStatusLabel2, StringTable.nmb(-1733962847));
        this.progressStatusLabel2.Name = StringTable.nmb(-1733962847);
        // 
        // progressStatusLabel3
        // 
        resources.ApplyResources(this.progressStatusLabel3, StringTable.nmb(-1733962855));
        this.progressStatusLabel3.Name = StringTable.nmb(-1733962855);
        // 
        // progressStatusLabel4
        // 
        resources.ApplyResources(this.progressStatusLabel4, StringTable.nmb(-1733962755));
        this.progressStatusLabel4.Name = StringTable.nmb(-1733962755);
        // 
        // progressStatusLabel5
        // 
        resources.ApplyResources(this.progressStatusLabel5, StringTable.nmb(-1733962965));
        this.progressStatusLabel5.Name = StringTable.nmb(-1733962965);
        // 
        // progressToolStrip
        // 
        this.progressToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButton1,
            this.progressToolSeparator1,
            this.secondToolButton11,
            this.secondToolButton12,
            this.progressToolButton1,
            this.progressToolButton2,
            this.progressToolSeparator2,
            this.detailsToggleButton,
            this.toolSeparator1,
            this.progressToolLabel,
            this.presetComboBox});
        resources.ApplyResources(this.progressToolStrip, StringTable.nmb(-1733962997));
        this.progressToolStrip.Name = StringTable.nmb(-1733962997);
        // 
        // toolButton1
        // 
        resources.ApplyResources(this.toolButton1, StringTable.nmb(-1733962985));
        this.toolButton1.Name = StringTable.nmb(-1733962985);
        this.toolButton1.Click += new System.EventHandler(this.FillDefaultStart);
        // 
        // progressToolSeparator1
        // 
        this.progressToolSeparator1.Name = StringTable.nmb(-1733962891);
        resources.ApplyResources(this.progressToolSeparator1, StringTable.nmb(-1733962891));
        // 
        // secondToolButton11
        // 
        resources.ApplyResources(this.secondToolButton11, StringTable.nmb(-1733963089));
        this.secondToolButton11.Name = StringTable.nmb(-1733963089);
        this.secondToolButton11.Click += new System.EventHandler(this.DecrementOne);
        // 
        // secondToolButton12
        // 
        resources.ApplyResources(this.secondToolButton12, StringTable.nmb(-1733963135));
        this.secondToolButton12.Name = StringTable.nmb(-1733963135);
        this.secondToolButton12.Click += new System.EventHandler(this.DecrementTen);
        // 
        // progressToolButton1
        // 
        resources.ApplyResources(this.progressToolButton1, StringTable.nmb(-1733963016));
        this.progressToolButton1.Name = StringTable.nmb(-1733963016);
        this.progressToolButton1.Click += new System.EventHandler(this.IncrementOne);
        // 
        // progressToolButton2
        // 
        resources.ApplyResources(this.progressToolButton2, StringTable.nmb(-1733963043));
        this.progressToolButton2.Name = StringTable.nmb(-1733963043);
        this.progressToolButton2.Click += new System.EventHandler(this.IncrementTen);
        // 
        // progressToolSeparator2
        // 
        this.progressToolSeparator2.Name = StringTable.nmb(-1733963209);
        resources.ApplyResources(this.progressToolSeparator2, StringTable.nmb(-1733963209));
        // 
        // detailsToggleButton
        // 
        this.detailsToggleButton.CheckOnClick = true;
        resources.ApplyResources(this.detailsToggleButton, StringTable.nmb(-1733963159));
        this.detailsToggleButton.Name = StringTable.nmb(-1733963159);
        this.detailsToggleButton.Click += new System.EventHandler(this.UpdateDetailsIcon);
        // 
        // toolSeparator1
        // 
        this.toolSeparator1.Name = StringTable.nmb(-1733963169);
        resources.ApplyResources(this.toolSeparator1, StringTable.nmb(-1733963169));
        // 
        // progressToolLabel
        // 
        this.progressToolLabel.Name = StringTable.nmb(-1733964367);
        resources.ApplyResources(this.progressToolLabel, StringTable.nmb(-1733964367));
        // 
        // presetComboBox
        // 
        resources.ApplyResources(this.presetComboBox, StringTable.nmb(-1733964394));
        this.presetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.presetComboBox.DropDownWidth = 20;
        this.presetComboBox.Items.AddRange(new object[] {
            resources.GetString(StringTable.nmb(-1733964342)),
            resources.GetString(StringTable.nmb(-1733964512)),
            resources.GetString(StringTable.nmb(-1733964513))});
        this.presetComboBox.Name = StringTable.nmb(-1733964394);
        this.presetComboBox.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
        this.presetComboBox.SelectedIndexChanged += new System.EventHandler(this.ApplyPresetPrefix);
        // 
        // bottomPanel
        // 
        resources.ApplyResources(this.bottomPanel, StringTable.nmb(-1733964470));
        this.bottomPanel.Controls.Add(this.gridControl);
        this.bottomPanel.Controls.Add(this.bottomToolStrip);
        this.bottomPanel.Name = StringTable.nmb(-1733964470);
        // 
        // gridControl
        // 
        resources.ApplyResources(this.gridControl, StringTable.nmb(-1733964452));
        this.gridControl.MainView = this.ResultsGrid;
        this.gridControl.Name = StringTable.nmb(-1733964452);
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridCheckEdit1,
            this.gridCheckEdit2,
            this.gridCheckEdit3,
            this.gridCheckEdit4,
            this.gridButtonEdit,
            this.gridCheckEdit5,
            this.thirdPictureEdit,
            this.thirdTextEdit});
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ResultsGrid});
        // 
        // ResultsGrid
        // 
        this.ResultsGrid.Appearance.FocusedCell.Options.UseBackColor = true;
        this.ResultsGrid.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.ResultsGrid.Appearance.FocusedCell.Options.UseFont = true;
        this.ResultsGrid.Appearance.FocusedCell.Options.UseForeColor = true;
        this.ResultsGrid.Appearance.FocusedCell.Options.UseImage = true;
        this.ResultsGrid.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.ResultsGrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdColumn,
            this.thirdGridColumn2,
            this.gridColumn1,
            this.gridColumn21,
            this.gridColumn20,
            this.gridColumn2,
            this.ComputerNameColumn,
            this.IpAddressColumn,
            this.ScriptPathColumn,
            this.thirdGridColumn1,
            this.gridColumn13,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn19,
            this.gridColumn12,
            this.gridColumn18,
            this.gridColumn29,
            this.MacAddressColumn,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn28,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn17});
        this.ResultsGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.ResultsGrid.GridControl = this.gridControl;
        this.ResultsGrid.Name = StringTable.nmb(-1733964617);
        this.ResultsGrid.OptionsBehavior.AutoPopulateColumns = false;
        this.ResultsGrid.OptionsBehavior.Editable = false;
        this.ResultsGrid.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.ResultsGrid.OptionsLayout.Columns.StoreAppearance = true;
        this.ResultsGrid.OptionsView.ColumnAutoWidth = false;
        this.ResultsGrid.OptionsView.EnableAppearanceEvenRow = true;
        this.ResultsGrid.OptionsView.EnableAppearanceOddRow = true;
        this.ResultsGrid.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ComputerNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.ResultsGrid.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.ShowCellDetail);
        this.ResultsGrid.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.DrawStatusIcon);
        this.ResultsGrid.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.SortColumn);
        this.ResultsGrid.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatDisplayText);
        // 
        // IdColumn
        // 
        resources.ApplyResources(this.IdColumn, StringTable.nmb(-1733964565));
        this.IdColumn.FieldName = StringTable.nmb(-1733912307);
        this.IdColumn.Name = StringTable.nmb(-1733964565);
        this.IdColumn.OptionsColumn.AllowEdit = false;
        this.IdColumn.OptionsColumn.AllowFocus = false;
        this.IdColumn.OptionsColumn.ReadOnly = true;
        // 
        // thirdGridColumn2
        // 
        this.thirdGridColumn2.ColumnEdit = this.thirdPictureEdit;
        this.thirdGridColumn2.FieldName = StringTable.nmb(-1733964608);
        this.thirdGridColumn2.Name = StringTable.nmb(-1733964756);
        this.thirdGridColumn2.OptionsColumn.AllowEdit = false;
        this.thirdGridColumn2.OptionsColumn.AllowFocus = false;
        this.thirdGridColumn2.OptionsColumn.ReadOnly = true;
        resources.ApplyResources(this.thirdGridColumn2, StringTable.nmb(-1733964756));
        // 
        // thirdPictureEdit
        // 
        this.thirdPictureEdit.Name = StringTable.nmb(-1733964696);
        // 
        // gridColumn1
        // 
        resources.ApplyResources(this.gridColumn1, StringTable.nmb(-1733964718));
        this.gridColumn1.ColumnEdit = this.gridCheckEdit1;
        this.gridColumn1.FieldName = StringTable.nmb(-1733963892);
        this.gridColumn1.Name = StringTable.nmb(-1733964718);
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn1.OptionsColumn.AllowFocus = false;
        this.gridColumn1.OptionsColumn.ReadOnly = true;
        // 
        // gridCheckEdit1
        // 
        resources.ApplyResources(this.gridCheckEdit1, StringTable.nmb(-1734062840));
        this.gridCheckEdit1.Name = StringTable.nmb(-1734062840);
        // 
        // gridColumn21
        // 
        resources.ApplyResources(this.gridColumn21, StringTable.nmb(-1733963874));
        this.gridColumn21.FieldName = StringTable.nmb(-1733906881);
        this.gridColumn21.Name = StringTable.nmb(-1733963874);
        this.gridColumn21.OptionsColumn.AllowEdit = false;
        this.gridColumn21.OptionsColumn.AllowFocus = false;
        this.gridColumn21.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn20
        // 
        resources.ApplyResources(this.gridColumn20, StringTable.nmb(-1733963835));
        this.gridColumn20.FieldName = StringTable.nmb(-1733906839);
        this.gridColumn20.Name = StringTable.nmb(-1733963835);
        this.gridColumn20.OptionsColumn.AllowEdit = false;
        this.gridColumn20.OptionsColumn.AllowFocus = false;
        this.gridColumn20.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn2
        // 
        resources.ApplyResources(this.gridColumn2, StringTable.nmb(-1733964024));
        this.gridColumn2.FieldName = StringTable.nmb(-1733906573);
        this.gridColumn2.Name = StringTable.nmb(-1733964024);
        this.gridColumn2.OptionsColumn.AllowEdit = false;
        this.gridColumn2.OptionsColumn.AllowFocus = false;
        this.gridColumn2.OptionsColumn.ReadOnly = true;
        this.gridColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // ComputerNameColumn
        // 
        resources.ApplyResources(this.ComputerNameColumn, StringTable.nmb(-1733963911));
        this.ComputerNameColumn.FieldName = StringTable.nmb(-1733906478);
        this.ComputerNameColumn.Name = StringTable.nmb(-1733963911);
        this.ComputerNameColumn.OptionsColumn.AllowEdit = false;
        this.ComputerNameColumn.OptionsColumn.AllowFocus = false;
        this.ComputerNameColumn.OptionsColumn.ReadOnly = true;
        this.ComputerNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // IpAddressColumn
        // 
        resources.ApplyResources(this.IpAddressColumn, StringTable.nmb(-1733964116));
        this.IpAddressColumn.ColumnEdit = this.thirdTextEdit;
        this.IpAddressColumn.FieldName = StringTable.nmb(-1733906605);
        this.IpAddressColumn.Name = StringTable.nmb(-1733964116);
        this.IpAddressColumn.OptionsColumn.AllowEdit = false;
        this.IpAddressColumn.OptionsColumn.AllowFocus = false;
        this.IpAddressColumn.OptionsColumn.ReadOnly = true;
        this.IpAddressColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // thirdTextEdit
        // 
        resources.ApplyResources(this.thirdTextEdit, StringTable.nmb(-1733964132));
        this.thirdTextEdit.Name = StringTable.nmb(-1733964132);
        this.thirdTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextEdit);
        // 
        // ScriptPathColumn
        // 
        resources.ApplyResources(this.ScriptPathColumn, StringTable.nmb(-1733964072));
        this.ScriptPathColumn.FieldName = StringTable.nmb(-1733906624);
        this.ScriptPathColumn.Name = StringTable.nmb(-1733964072);
        this.ScriptPathColumn.OptionsColumn.AllowEdit = false;
        this.ScriptPathColumn.OptionsColumn.AllowFocus = false;
        this.ScriptPathColumn.OptionsColumn.ReadOnly = true;
        // 
        // thirdGridColumn1
        // 
        resources.ApplyResources(this.thirdGridColumn1, StringTable.nmb(-1733964285));
        this.thirdGridColumn1.FieldName = StringTable.nmb(-1733907714);
        this.thirdGridColumn1.Name = StringTable.nmb(-1733964285);
        this.thirdGridColumn1.OptionsColumn.AllowEdit = false;
        this.thirdGridColumn1.OptionsColumn.AllowFocus = false;
        this.thirdGridColumn1.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn13
        // 
        resources.ApplyResources(this.gridColumn13, StringTable.nmb(-1733964216));
        this.gridColumn13.ColumnEdit = this.gridButtonEdit;
        this.gridColumn13.FieldName = StringTable.nmb(-1733874583);
        this.gridColumn13.Name = StringTable.nmb(-1733964216);
        this.gridColumn13.OptionsColumn.AllowEdit = false;
        this.gridColumn13.OptionsColumn.AllowFocus = false;
        this.gridColumn13.OptionsColumn.ReadOnly = true;
        this.gridColumn13.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
        // 
        // gridButtonEdit
        // 
        resources.ApplyResources(this.gridButtonEdit, StringTable.nmb(-1734062912));
        this.gridButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.gridButtonEdit.Name = StringTable.nmb(-1734062912);
        // 
        // gridColumn7
        // 
        resources.ApplyResources(this.gridColumn7, StringTable.nmb(-1733965382));
        this.gridColumn7.ColumnEdit = this.gridCheckEdit2;
        this.gridColumn7.FieldName = StringTable.nmb(-1733965333);
        this.gridColumn7.Name = StringTable.nmb(-1733965382);
        this.gridColumn7.OptionsColumn.AllowEdit = false;
        this.gridColumn7.OptionsColumn.AllowFocus = false;
        this.gridColumn7.OptionsColumn.ReadOnly = true;
        // 
        // gridCheckEdit2
        // 
        resources.ApplyResources(this.gridCheckEdit2, StringTable.nmb(-1734062750));
        this.gridCheckEdit2.Name = StringTable.nmb(-1734062750);
        // 
        // gridColumn9
        // 
        resources.ApplyResources(this.gridColumn9, StringTable.nmb(-1733965320));
        this.gridColumn9.FieldName = StringTable.nmb(-1733965527);
        this.gridColumn9.Name = StringTable.nmb(-1733965320);
        this.gridColumn9.OptionsColumn.AllowEdit = false;
        this.gridColumn9.OptionsColumn.AllowFocus = false;
        this.gridColumn9.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn8
        // 
        resources.ApplyResources(this.gridColumn8, StringTable.nmb(-1733965506));
        this.gridColumn8.FieldName = StringTable.nmb(-1733882941);
        this.gridColumn8.Name = StringTable.nmb(-1733965506);
        this.gridColumn8.OptionsColumn.AllowEdit = false;
        this.gridColumn8.OptionsColumn.AllowFocus = false;
        this.gridColumn8.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn10
        // 
        resources.ApplyResources(this.gridColumn10, StringTable.nmb(-1733965458));
        this.gridColumn10.ColumnEdit = this.gridCheckEdit3;
        this.gridColumn10.FieldName = StringTable.nmb(-1733965663);
        this.gridColumn10.Name = StringTable.nmb(-1733965458);
        this.gridColumn10.OptionsColumn.AllowEdit = false;
        this.gridColumn10.OptionsColumn.AllowFocus = false;
        this.gridColumn10.OptionsColumn.ReadOnly = true;
        // 
        // gridCheckEdit3
        // 
        resources.ApplyResources(this.gridCheckEdit3, StringTable.nmb(-1733965672));
        this.gridCheckEdit3.Name = StringTable.nmb(-1733965672);
        // 
        // gridColumn11
        // 
        resources.ApplyResources(this.gridColumn11, StringTable.nmb(-1733965605));
        this.gridColumn11.FieldName = StringTable.nmb(-1733965817);
        this.gridColumn11.Name = StringTable.nmb(-1733965605);
        this.gridColumn11.OptionsColumn.AllowEdit = false;
        this.gridColumn11.OptionsColumn.AllowFocus = false;
        this.gridColumn11.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn19
        // 
        resources.ApplyResources(this.gridColumn19, StringTable.nmb(-1733965725));
        this.gridColumn19.FieldName = StringTable.nmb(-1734056575);
        this.gridColumn19.Name = StringTable.nmb(-1733965725);
        this.gridColumn19.OptionsColumn.AllowEdit = false;
        this.gridColumn19.OptionsColumn.AllowFocus = false;
        this.gridColumn19.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn12
        // 
        resources.ApplyResources(this.gridColumn12, StringTable.nmb(-1733965744));
        this.gridColumn12.ColumnEdit = this.gridCheckEdit4;
        this.gridColumn12.FieldName = StringTable.nmb(-1733964819);
        this.gridColumn12.Name = StringTable.nmb(-1733965744);
        this.gridColumn12.OptionsColumn.AllowEdit = false;
        this.gridColumn12.OptionsColumn.AllowFocus = false;
        this.gridColumn12.OptionsColumn.ReadOnly = true;
        // 
        // gridCheckEdit4
        // 
        resources.ApplyResources(this.gridCheckEdit4, StringTable.nmb(-1733964834));
        this.gridCheckEdit4.Name = StringTable.nmb(-1733964834);
        // 
        // gridColumn18
        // 
        resources.ApplyResources(this.gridColumn18, StringTable.nmb(-1733965037));
        this.gridColumn18.FieldName = StringTable.nmb(-1733964975);
        this.gridColumn18.Name = StringTable.nmb(-1733965037);
        this.gridColumn18.OptionsColumn.AllowEdit = false;
        this.gridColumn18.OptionsColumn.AllowFocus = false;
        this.gridColumn18.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn29
        // 
        resources.ApplyResources(this.gridColumn29, StringTable.nmb(-1733965129));
        this.gridColumn29.FieldName = StringTable.nmb(-1734055346);
        this.gridColumn29.Name = StringTable.nmb(-1733965129);
        this.gridColumn29.OptionsColumn.AllowEdit = false;
        this.gridColumn29.OptionsColumn.AllowFocus = false;
        this.gridColumn29.OptionsColumn.ReadOnly = true;
        // 
        // MacAddressColumn
        // 
        resources.ApplyResources(this.MacAddressColumn, StringTable.nmb(-1733965068));
        this.MacAddressColumn.FieldName = StringTable.nmb(-1733909610);
        this.MacAddressColumn.Name = StringTable.nmb(-1733965068);
        this.MacAddressColumn.OptionsColumn.AllowEdit = false;
        this.MacAddressColumn.OptionsColumn.AllowFocus = false;
        this.MacAddressColumn.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn14
        // 
        resources.ApplyResources(this.gridColumn14, StringTable.nmb(-1733965275));
        this.gridColumn14.FieldName = StringTable.nmb(-1733912303);
        this.gridColumn14.Name = StringTable.nmb(-1733965275);
        this.gridColumn14.OptionsColumn.AllowEdit = false;
        this.gridColumn14.OptionsColumn.AllowFocus = false;
        this.gridColumn14.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn15
        // 
        resources.ApplyResources(this.gridColumn15, StringTable.nmb(-1733965205));
        this.gridColumn15.FieldName = StringTable.nmb(-1733886080);
        this.gridColumn15.Name = StringTable.nmb(-1733965205);
        this.gridColumn15.OptionsColumn.AllowEdit = false;
        this.gridColumn15.OptionsColumn.AllowFocus = false;
        this.gridColumn15.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn28
        // 
        resources.ApplyResources(this.gridColumn28, StringTable.nmb(-1733965243));
        this.gridColumn28.FieldName = StringTable.nmb(-1734056655);
        this.gridColumn28.Name = StringTable.nmb(-1733965243);
        this.gridColumn28.OptionsColumn.AllowEdit = false;
        this.gridColumn28.OptionsColumn.AllowFocus = false;
        this.gridColumn28.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn22
        // 
        resources.ApplyResources(this.gridColumn22, StringTable.nmb(-1733966463));
        this.gridColumn22.FieldName = StringTable.nmb(-1733982632);
        this.gridColumn22.Name = StringTable.nmb(-1733966463);
        this.gridColumn22.OptionsColumn.AllowEdit = false;
        this.gridColumn22.OptionsColumn.AllowFocus = false;
        this.gridColumn22.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn23
        // 
        resources.ApplyResources(this.gridColumn23, StringTable.nmb(-1733966350));
        this.gridColumn23.FieldName = StringTable.nmb(-1734056849);
        this.gridColumn23.Name = StringTable.nmb(-1733966350);
        this.gridColumn23.OptionsColumn.AllowEdit = false;
        this.gridColumn23.OptionsColumn.AllowFocus = false;
        this.gridColumn23.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn24
        // 
        resources.ApplyResources(this.gridColumn24, StringTable.nmb(-1733966536));
        this.gridColumn24.FieldName = StringTable.nmb(-1734056028);
        this.gridColumn24.Name = StringTable.nmb(-1733966536);
        this.gridColumn24.OptionsColumn.AllowEdit = false;
        this.gridColumn24.OptionsColumn.AllowFocus = false;
        this.gridColumn24.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn25
        // 
        resources.ApplyResources(this.gridColumn25, StringTable.nmb(-1733966490));
        this.gridColumn25.FieldName = StringTable.nmb(-1734055939);
        this.gridColumn25.Name = StringTable.nmb(-1733966490);
        this.gridColumn25.OptionsColumn.AllowEdit = false;
        this.gridColumn25.OptionsColumn.AllowFocus = false;
        this.gridColumn25.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn26
        // 
        resources.ApplyResources(this.gridColumn26, StringTable.nmb(-1733966676));
        this.gridColumn26.FieldName = StringTable.nmb(-1734056182);
        this.gridColumn26.Name = StringTable.nmb(-1733966676);
        this.gridColumn26.OptionsColumn.AllowEdit = false;
        this.gridColumn26.OptionsColumn.AllowFocus = false;
        this.gridColumn26.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn27
        // 
        resources.ApplyResources(this.gridColumn27, StringTable.nmb(-1733966614));
        this.gridColumn27.FieldName = StringTable.nmb(-1734056125);
        this.gridColumn27.Name = StringTable.nmb(-1733966614);
        this.gridColumn27.OptionsColumn.AllowEdit = false;
        this.gridColumn27.OptionsColumn.AllowFocus = false;
        this.gridColumn27.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn17
        // 
        resources.ApplyResources(this.gridColumn17, StringTable.nmb(-1733966640));
        this.gridColumn17.FieldName = StringTable.nmb(-1733848478);
        this.gridColumn17.Name = StringTable.nmb(-1733966640);
        this.gridColumn17.OptionsColumn.AllowEdit = false;
        this.gridColumn17.OptionsColumn.AllowFocus = false;
        this.gridColumn17.OptionsColumn.ReadOnly = true;
        // 
        // gridCheckEdit5
        // 
        resources.ApplyResources(this.gridCheckEdit5, StringTable.nmb(-1733966843));
        this.gridCheckEdit5.Name = StringTable.nmb(-1733966843);
        // 
        // bottomToolStrip
        // 
        this.bottomToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bottomDropDownButton1,
            this.bottomDropDownButton2,
            this.bottomSeparator1,
            this.bottomDropDownButton3,
            this.bottomDropDownButton4,
            this.bottomSeparator2,
            this.thirdToolButton,
            this.thirdToolSeparator,
            this.bottomToolButton,
            this.fourthToolButton2});
        resources.ApplyResources(this.bottomToolStrip, StringTable.nmb(-1733979562));
        this.bottomToolStrip.Name = StringTable.nmb(-1733979562);
        // 
        // bottomDropDownButton1
        // 
        this.bottomDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bottomMenuItem1,
            this.bottomMenuItem2,
            this.bottomMenuItem3});
        this.bottomDropDownButton1.ForeColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.bottomDropDownButton1, StringTable.nmb(-1733966781));
        this.bottomDropDownButton1.Name = StringTable.nmb(-1733966781);
        // 
        // bottomMenuItem1
        // 
        this.bottomMenuItem1.Checked = true;
        this.bottomMenuItem1.CheckOnClick = true;
        this.bottomMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.bottomMenuItem1.Name = StringTable.nmb(-1733965904);
        resources.ApplyResources(this.bottomMenuItem1, StringTable.nmb(-1733965904));
        this.bottomMenuItem1.Click += new System.EventHandler(this.OnFilterAllClick);
        // 
        // bottomMenuItem2
        // 
        this.bottomMenuItem2.CheckOnClick = true;
        this.bottomMenuItem2.Name = StringTable.nmb(-1733965853);
        resources.ApplyResources(this.bottomMenuItem2, StringTable.nmb(-1733965853));
        this.bottomMenuItem2.Click += new System.EventHandler(this.OnFilterSecondClick);
        // 
        // bottomMenuItem3
        // 
        this.bottomMenuItem3.CheckOnClick = true;
        this.bottomMenuItem3.Name = StringTable.nmb(-1733965871);
        resources.ApplyResources(this.bottomMenuItem3, StringTable.nmb(-1733965871));
        this.bottomMenuItem3.Click += new System.EventHandler(this.OnFilterThirdClick);
        // 
        // bottomDropDownButton2
        // 
        this.bottomDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bottomMenuItem4,
            this.bottomMenuItem5,
            this.bottomMenuItem6});
        this.bottomDropDownButton2.ForeColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.bottomDropDownButton2, StringTable.nmb(-1733966054));
        this.bottomDropDownButton2.Name = StringTable.nmb(-1733966054);
        // 
        // bottomMenuItem4
        // 
        this.bottomMenuItem4.Checked = true;
        this.bottomMenuItem4.CheckOnClick = true;
        this.bottomMenuItem4.CheckState = System.Windows.Forms.CheckState.Checked;
        this.bottomMenuItem4.Name = StringTable.nmb(-1733965989);
        resources.ApplyResources(this.bottomMenuItem4, StringTable.nmb(-1733965989));
        this.bottomMenuItem4.Click += new System.EventHandler(this.OnFilterFourthClick);
        // 
        // bottomMenuItem5
        // 
        this.bottomMenuItem5.CheckOnClick = true;
        this.bottomMenuItem5.Name = StringTable.nmb(-1733966182);
        resources.ApplyResources(this.bottomMenuItem5, StringTable.nmb(-1733966182));
        this.bottomMenuItem5.Click += new System.EventHandler(this.OnFilterFifthClick);
        // 
        // bottomMenuItem6
        // 
        this.bottomMenuItem6.CheckOnClick = true;
        this.bottomMenuItem6.Name = StringTable.nmb(-1733966116);
        resources.ApplyResources(this.bottomMenuItem6, StringTable.nmb(-1733966116));
        this.bottomMenuItem6.Click += new System.EventHandler(this.OnFilterSixthClick);
        // 
        // bottomSeparator1
        // 
        this.bottomSeparator1.Name = StringTable.nmb(-1733966315);
        resources.ApplyResources(this.bottomSeparator1, StringTable.nmb(-1733966315));
        // 
        // bottomDropDownButton3
        // 
        this.bottomDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bottomMenuItem7,
            this.bottomMenuItem8,
            this.bottomMenuItem9});
        this.bottomDropDownButton3.ForeColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.bottomDropDownButton3, StringTable.nmb(-1733966263));
        this.bottomDropDownButton3.Name = StringTable.nmb(-1733966263);
        // 
        // bottomMenuItem7
        // 
        this.bottomMenuItem7.Checked = true;
        this.bottomMenuItem7.CheckOnClick = true;
        this.bottomMenuItem7.CheckState = System.Windows.Forms.CheckState.Checked;
        this.bottomMenuItem7.Name = StringTable.nmb(-1733967439);
        resources.ApplyResources(this.bottomMenuItem7, StringTable.nmb(-1733967439));
        this.bottomMenuItem7.Click += new System.EventHandler(this.OnFilterSeventhClick);
        // 
        // bottomMenuItem8
        // 
        this.bottomMenuItem8.CheckOnClick = true;
        this.bottomMenuItem8.Name = StringTable.nmb(-1733967365);
        resources.ApplyResources(this.bottomMenuItem8, StringTable.nmb(-1733967365));
        this.bottomMenuItem8.Click += new System.EventHandler(this.OnFilterEighthClick);
        // 
        // bottomMenuItem9
        // 
        this.bottomMenuItem9.CheckOnClick = true;
        this.bottomMenuItem9.Name = StringTable.nmb(-1733967577);
        resources.ApplyResources(this.bottomMenuItem9, StringTable.nmb(-1733967577));
        this.bottomMenuItem9.Click += new System.EventHandler(this.OnFilterNinthClick);
        // 
        // bottomDropDownButton4
        // 
        this.bottomDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bottomMenuItem10,
            this.bottomMenuItem11,
            this.bottomMenuItem12});
        this.bottomDropDownButton4.ForeColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.bottomDropDownButton4, StringTable.nmb(-1733967514));
        this.bottomDropDownButton4.Name = StringTable.nmb(-1733967514);
        // 
        // bottomMenuItem10
        // 
        this.bottomMenuItem10.Checked = true;
        this.bottomMenuItem10.CheckOnClick = true;
        this.bottomMenuItem10.CheckState = System.Windows.Forms.CheckState.Checked;
        this.bottomMenuItem10.Name = StringTable.nmb(-1733967710);
        resources.ApplyResources(this.bottomMenuItem10, StringTable.nmb(-1733967710));
        this.bottomMenuItem10.Click += new System.EventHandler(this.OnFilterTenthClick);
        // 
        // bottomMenuItem11
        // 
        this.bottomMenuItem11.CheckOnClick = true;
        this.bottomMenuItem11.Name = StringTable.nmb(-1733967640);
        resources.ApplyResources(this.bottomMenuItem11, StringTable.nmb(-1733967640));
        this.bottomMenuItem11.Click += new System.EventHandler(this.OnFilterEleventhClick);
        // 
        // bottomMenuItem12
        // 
        this.bottomMenuItem12.CheckOnClick = true;
        this.bottomMenuItem12.Name = StringTable.nmb(-1733967832);
        resources.ApplyResources(this.bottomMenuItem12, StringTable.nmb(-1733967832));
        this.bottomMenuItem12.Click += new System.EventHandler(this.OnFilterTwelfthClick);
        // 
        // bottomSeparator2
        // 
        this.bottomSeparator2.Name = StringTable.nmb(-1733967761);
        resources.ApplyResources(this.bottomSeparator2, StringTable.nmb(-1733967761));
        // 
        // thirdToolButton
        // 
        resources.ApplyResources(this.thirdToolButton, StringTable.nmb(-1733967805));
        this.thirdToolButton.Name = StringTable.nmb(-1733967805);
        this.thirdToolButton.Click += new System.EventHandler(this.OnBuildReportClick);
        // 
        // thirdToolSeparator
        // 
        this.thirdToolSeparator.Name = StringTable.nmb(-1733966940);
        resources.ApplyResources(this.thirdToolSeparator, StringTable.nmb(-1733966940));
        // 
        // bottomToolButton
        // 
        resources.ApplyResources(this.bottomToolButton, StringTable.nmb(-1733966952));
        this.bottomToolButton.Name = StringTable.nmb(-1733966952);
        this.bottomToolButton.Click += new System.EventHandler(this.OnRefreshClick);
        // 
        // fourthToolButton2
        // 
        resources.ApplyResources(this.fourthToolButton2, StringTable.nmb(-1733966903));
        this.fourthToolButton2.Name = StringTable.nmb(-1733966903);
        this.fourthToolButton2.Click += new System.EventHandler(this.OnExportRowsClick);
        // 
        // modeGroup2
        // 
        this.modeGroup2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1733967090))));
        this.modeGroup2.AppearanceCaption.Options.UseFont = true;
        this.modeGroup2.Controls.Add(this.bottomLabel1);
        this.modeGroup2.Controls.Add(this.bottomLabel2);
        this.modeGroup2.Controls.Add(this.checkedListCheckBox);
        this.modeGroup2.Controls.Add(this.singleRadio);
        this.modeGroup2.Controls.Add(this.prefixRadio);
        this.modeGroup2.Controls.Add(this.rangeRadio);
        this.modeGroup2.Controls.Add(this.batchRadio);
        this.modeGroup2.Controls.Add(this.listRadio);
        this.modeGroup2.Controls.Add(this.databaseRadio);
        resources.ApplyResources(this.modeGroup2, StringTable.nmb(-1733967026));
        this.modeGroup2.Name = StringTable.nmb(-1733967026);
        // 
        // bottomLabel1
        // 
        resources.ApplyResources(this.bottomLabel1, StringTable.nmb(-1733967193));
        this.bottomLabel1.Name = StringTable.nmb(-1733967193);
        // 
        // bottomLabel2
        // 
        resources.ApplyResources(this.bottomLabel2, StringTable.nmb(-1733967221));
        this.bottomLabel2.Name = StringTable.nmb(-1733967221);
        // 
        // checkedListCheckBox
        // 
        resources.ApplyResources(this.checkedListCheckBox, StringTable.nmb(-1733967216));
        this.checkedListCheckBox.Name = StringTable.nmb(-1733967216);
        this.checkedListCheckBox.UseVisualStyleBackColor = true;
        // 
        // singleRadio
        // 
        resources.ApplyResources(this.singleRadio, StringTable.nmb(-1733967155));
        this.singleRadio.ForeColor = System.Drawing.Color.Green;
        this.singleRadio.Name = StringTable.nmb(-1733967155);
        this.singleRadio.TabStop = true;
        this.singleRadio.UseVisualStyleBackColor = true;
        this.singleRadio.CheckedChanged += new System.EventHandler(this.HandleIdle);
        // 
        // prefixRadio
        // 
        resources.ApplyResources(this.prefixRadio, StringTable.nmb(-1733967310));
        this.prefixRadio.ForeColor = System.Drawing.Color.Green;
        this.prefixRadio.Name = StringTable.nmb(-1733967310);
        this.prefixRadio.TabStop = true;
        this.prefixRadio.UseVisualStyleBackColor = true;
        this.prefixRadio.CheckedChanged += new System.EventHandler(this.HandleSearchPaused);
        // 
        // rangeRadio
        // 
        resources.ApplyResources(this.rangeRadio, StringTable.nmb(-1733967252));
        this.rangeRadio.ForeColor = System.Drawing.Color.Green;
        this.rangeRadio.Name = StringTable.nmb(-1733967252);
        this.rangeRadio.TabStop = true;
        this.rangeRadio.UseVisualStyleBackColor = true;
        this.rangeRadio.CheckedChanged += new System.EventHandler(this.HandleSearchFinished);
        // 
        // batchRadio
        // 
        resources.ApplyResources(this.batchRadio, StringTable.nmb(-1733967265));
        this.batchRadio.ForeColor = System.Drawing.Color.Blue;
        this.batchRadio.Name = StringTable.nmb(-1733967265);
        this.batchRadio.TabStop = true;
        this.batchRadio.UseVisualStyleBackColor = true;
        this.batchRadio.CheckedChanged += new System.EventHandler(this.HandleSourceChanged);
        // 
        // listRadio
        // 
        resources.ApplyResources(this.listRadio, StringTable.nmb(-1734001274));
        this.listRadio.ForeColor = System.Drawing.Color.Blue;
        this.listRadio.Name = StringTable.nmb(-1734001274);
        this.listRadio.TabStop = true;
        this.listRadio.UseVisualStyleBackColor = true;
        this.listRadio.CheckedChanged += new System.EventHandler(this.ApplyModeLayout);
        // 
        // databaseRadio
        // 
        resources.ApplyResources(this.databaseRadio, StringTable.nmb(-1734001168));
        this.databaseRadio.Checked = true;
        this.databaseRadio.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
        this.databaseRadio.Name = StringTable.nmb(-1734001168);
        this.databaseRadio.TabStop = true;
        this.databaseRadio.UseVisualStyleBackColor = true;
        this.databaseRadio.CheckedChanged += new System.EventHandler(this.HandleModeChanged);
        // 
        // listGroup
        // 
        this.listGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734001376))));
        this.listGroup.AppearanceCaption.Options.UseFont = true;
        this.listGroup.Controls.Add(this.detailGroup);
        this.listGroup.Controls.Add(this.checkedList);
        this.listGroup.Controls.Add(this.listToolStrip);
        resources.ApplyResources(this.listGroup, StringTable.nmb(-1734001387));
        this.listGroup.Name = StringTable.nmb(-1734001387);
        // 
        // detailGroup
        // 
        this.detailGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734001289))));
        this.detailGroup.AppearanceCaption.Options.UseFont = true;
        this.detailGroup.Controls.Add(this.thirdPictureBox1);
        this.detailGroup.Controls.Add(this.checkedListTextBox);
        this.detailGroup.Controls.Add(this.checkedListLabel);
        this.detailGroup.Controls.Add(this.detailLabel);
        this.detailGroup.Controls.Add(this.detailProgressBar);
        this.detailGroup.Controls.Add(this.detailStatusLabel);
        resources.ApplyResources(this.detailGroup, StringTable.nmb(-1734001474));
        this.detailGroup.Name = StringTable.nmb(-1734001474);
        // 
        // thirdPictureBox1
        // 
        resources.ApplyResources(this.thirdPictureBox1, StringTable.nmb(-1734001506));
        this.thirdPictureBox1.Name = StringTable.nmb(-1734001506);
        this.thirdPictureBox1.TabStop = false;
        // 
        // checkedListTextBox
        // 
        resources.ApplyResources(this.checkedListTextBox, StringTable.nmb(-1734001412));
        this.checkedListTextBox.Name = StringTable.nmb(-1734001412);
        this.checkedListTextBox.ReadOnly = true;
        // 
        // checkedListLabel
        // 
        resources.ApplyResources(this.checkedListLabel, StringTable.nmb(-1734001624));
        this.checkedListLabel.Name = StringTable.nmb(-1734001624);
        // 
        // detailLabel
        // 
        resources.ApplyResources(this.detailLabel, StringTable.nmb(-1734001637));
        this.detailLabel.ForeColor = System.Drawing.Color.Green;
        this.detailLabel.Name = StringTable.nmb(-1734001637);
        // 
        // detailProgressBar
        // 
        resources.ApplyResources(this.detailProgressBar, StringTable.nmb(-1734001544));
        this.detailProgressBar.Name = StringTable.nmb(-1734001544);
        // 
        // detailStatusLabel
        // 
        resources.ApplyResources(this.detailStatusLabel, StringTable.nmb(-1734001581));
        this.detailStatusLabel.Name = StringTable.nmb(-1734001581);
        // 
        // checkedList
        // 
        this.checkedList.CheckOnClick = true;
        resources.ApplyResources(this.checkedList, StringTable.nmb(-1734000715));
        this.checkedList.FormattingEnabled = true;
        this.checkedList.MultiColumn = true;
        this.checkedList.Name = StringTable.nmb(-1734000715);
        this.checkedList.Sorted = true;
        // 
        // listToolStrip
        // 
        this.listToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listToolButton1,
            this.listToolButton2,
            this.listToolButton3,
            this.listToolSeparator1,
            this.caseSensitiveButton});
        resources.ApplyResources(this.listToolStrip, StringTable.nmb(-1734000746));
        this.listToolStrip.Name = StringTable.nmb(-1734000746);
        this.listToolStrip.Click += new System.EventHandler(this.UpdateCaseIcon);
        // 
        // listToolButton1
        // 
        resources.ApplyResources(this.listToolButton1, StringTable.nmb(-1734000642));
        this.listToolButton1.Name = StringTable.nmb(-1734000642);
        this.listToolButton1.Click += new System.EventHandler(this.RefreshCheckList);
        // 
        // listToolButton2
        // 
        resources.ApplyResources(this.listToolButton2, StringTable.nmb(-1734000685));
        this.listToolButton2.Name = StringTable.nmb(-1734000685);
        this.listToolButton2.Click += new System.EventHandler(this.CheckAllItems);
        // 
        // listToolButton3
        // 
        resources.ApplyResources(this.listToolButton3, StringTable.nmb(-1734000843));
        this.listToolButton3.Name = StringTable.nmb(-1734000843);
        this.listToolButton3.Click += new System.EventHandler(this.UncheckAllItems);
        // 
        // listToolSeparator1
        // 
        this.listToolSeparator1.Name = StringTable.nmb(-1734000787);
        resources.ApplyResources(this.listToolSeparator1, StringTable.nmb(-1734000787));
        // 
        // caseSensitiveButton
        // 
        this.caseSensitiveButton.CheckOnClick = true;
        resources.ApplyResources(this.caseSensitiveButton, StringTable.nmb(-1734000829));
        this.caseSensitiveButton.Name = StringTable.nmb(-1734000829);
        this.caseSensitiveButton.Click += new System.EventHandler(this.UpdateCaseIcon);
        // 
        // checkedListGroup
        // 
        this.checkedListGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734000963))));
        this.checkedListGroup.AppearanceCaption.Options.UseFont = true;
        this.checkedListGroup.Controls.Add(this.ComponentList);
        resources.ApplyResources(this.checkedListGroup, StringTable.nmb(-1734000910));
        this.checkedListGroup.Name = StringTable.nmb(-1734000910);
        // 
        // ComponentList
        // 
        resources.ApplyResources(this.ComponentList, StringTable.nmb(-1734001112));
        this.ComponentList.FormattingEnabled = true;
        this.ComponentList.Name = StringTable.nmb(-1734001112);
        // 
        // settingsTab
        // 
        this.settingsTab.Controls.Add(this.secondTabControl);
        this.settingsTab.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.nmb(-1733912027))));
        this.settingsTab.Name = StringTable.nmb(-1733912038);
        this.settingsTab.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
        resources.ApplyResources(this.settingsTab, StringTable.nmb(-1733912038));
        // 
        // secondTabControl
        // 
        resources.ApplyResources(this.secondTabControl, StringTable.nmb(-1734001148));
        this.secondTabControl.Name = StringTable.nmb(-1734001148);
        this.secondTabControl.SelectedTabPage = this.secondTab;
        this.secondTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.secondTab,
            this.thirdTab});
        // 
        // secondTab
        // 
        this.secondTab.Controls.Add(this.limitsGroup);
        this.secondTab.Controls.Add(this.thirdOptionsGroup);
        this.secondTab.Controls.Add(this.modeGroup);
        this.secondTab.Controls.Add(this.filterGroup);
        this.secondTab.Controls.Add(this.connectionGroup);
        this.secondTab.Controls.Add(this.optionsGroup);
        this.secondTab.Name = StringTable.nmb(-1734001050);
        resources.ApplyResources(this.secondTab, StringTable.nmb(-1734001050));
        // 
        // limitsGroup
        // 
        this.limitsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734001063))));
        this.limitsGroup.AppearanceCaption.Options.UseFont = true;
        this.limitsGroup.Controls.Add(this.intervalNumeric);
        this.limitsGroup.Controls.Add(this.timeoutNumeric);
        this.limitsGroup.Controls.Add(this.intervalLabel);
        this.limitsGroup.Controls.Add(this.maxItemsNumeric);
        this.limitsGroup.Controls.Add(this.timeoutLabel);
        this.limitsGroup.Controls.Add(this.maxRetriesNumeric);
        this.limitsGroup.Controls.Add(this.maxItemsLabel);
        this.limitsGroup.Controls.Add(this.maxRetriesLabel);
        resources.ApplyResources(this.limitsGroup, StringTable.nmb(-1734002274));
        this.limitsGroup.Name = StringTable.nmb(-1734002274);
        // 
        // intervalNumeric
        // 
        resources.ApplyResources(this.intervalNumeric, StringTable.nmb(-1734002188));
        this.intervalNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.intervalNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.intervalNumeric.Name = StringTable.nmb(-1734002188);
        this.intervalNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // timeoutNumeric
        // 
        resources.ApplyResources(this.timeoutNumeric, StringTable.nmb(-1734002389));
        this.timeoutNumeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.timeoutNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.timeoutNumeric.Name = StringTable.nmb(-1734002389);
        this.timeoutNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // intervalLabel
        // 
        resources.ApplyResources(this.intervalLabel, StringTable.nmb(-1734002420));
        this.intervalLabel.Name = StringTable.nmb(-1734002420);
        // 
        // maxItemsNumeric
        // 
        resources.ApplyResources(this.maxItemsNumeric, StringTable.nmb(-1734002324));
        this.maxItemsNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.maxItemsNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.maxItemsNumeric.Name = StringTable.nmb(-1734002324);
        this.maxItemsNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // timeoutLabel
        // 
        resources.ApplyResources(this.timeoutLabel, StringTable.nmb(-1734002356));
        this.timeoutLabel.Name = StringTable.nmb(-1734002356);
        // 
        // maxRetriesNumeric
        // 
        resources.ApplyResources(this.maxRetriesNumeric, StringTable.nmb(-1734002526));
        this.maxRetriesNumeric.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
        this.maxRetriesNumeric.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.maxRetriesNumeric.Name = StringTable.nmb(-1734002526);
        this.maxRetriesNumeric.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
        // 
        // maxItemsLabel
        // 
        resources.ApplyResources(this.maxItemsLabel, StringTable.nmb(-1734002555));
        this.maxItemsLabel.Name = StringTable.nmb(-1734002555);
        // 
        // maxRetriesLabel
        // 
        resources.ApplyResources(this.maxRetriesLabel, StringTable.nmb(-1734002458));
        this.maxRetriesLabel.Name = StringTable.nmb(-1734002458);
        // 
        // thirdOptionsGroup
        // 
        this.thirdOptionsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734002470))));
        this.thirdOptionsGroup.AppearanceCaption.Options.UseFont = true;
        this.thirdOptionsGroup.Controls.Add(this.thirdRadioButton1);
        this.thirdOptionsGroup.Controls.Add(this.thirdRadioButton2);
        resources.ApplyResources(this.thirdOptionsGroup, StringTable.nmb(-1734002684));
        this.thirdOptionsGroup.Name = StringTable.nmb(-1734002684);
        // 
        // thirdRadioButton1
        // 
        resources.ApplyResources(this.thirdRadioButton1, StringTable.nmb(-1734002561));
        this.thirdRadioButton1.Name = StringTable.nmb(-1734002561);
        this.thirdRadioButton1.UseVisualStyleBackColor = true;
        // 
        // thirdRadioButton2
        // 
        resources.ApplyResources(this.thirdRadioButton2, StringTable.nmb(-1734001759));
        this.thirdRadioButton2.Checked = true;
        this.thirdRadioButton2.Name = StringTable.nmb(-1734001759);
        this.thirdRadioButton2.TabStop = true;
        this.thirdRadioButton2.UseVisualStyleBackColor = true;
        // 
        // modeGroup
        // 
        this.modeGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734001682))));
        this.modeGroup.AppearanceCaption.Options.UseFont = true;
        this.modeGroup.Controls.Add(this.modeCheckBox);
        resources.ApplyResources(this.modeGroup, StringTable.nmb(-1734001712));
        this.modeGroup.Name = StringTable.nmb(-1734001712);
        // 
        // modeCheckBox
        // 
        resources.ApplyResources(this.modeCheckBox, StringTable.nmb(-1734001869));
        this.modeCheckBox.Name = StringTable.nmb(-1734001869);
        this.modeCheckBox.UseVisualStyleBackColor = true;
        // 
        // filterGroup
        // 
        this.filterGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734001816))));
        this.filterGroup.AppearanceCaption.Options.UseFont = true;
        this.filterGroup.Controls.Add(this.filterTextBox1);
        this.filterGroup.Controls.Add(this.filterTextBox2);
        this.filterGroup.Controls.Add(this.filterRangeLabel1);
        this.filterGroup.Controls.Add(this.filterCheckBox);
        this.filterGroup.Controls.Add(this.filterRangeLabel2);
        this.filterGroup.Controls.Add(this.filterLabel);
        this.filterGroup.Controls.Add(this.filterNumeric);
        resources.ApplyResources(this.filterGroup, StringTable.nmb(-1734001835));
        this.filterGroup.Name = StringTable.nmb(-1734001835);
        // 
        // filterTextBox1
        // 
        resources.ApplyResources(this.filterTextBox1, StringTable.nmb(-1734002033));
        this.filterTextBox1.Name = StringTable.nmb(-1734002033);
        // 
        // filterTextBox2
        // 
        resources.ApplyResources(this.filterTextBox2, StringTable.nmb(-1734001937));
        this.filterTextBox2.Name = StringTable.nmb(-1734001937);
        // 
        // filterRangeLabel1
        // 
        resources.ApplyResources(this.filterRangeLabel1, StringTable.nmb(-1734001971));
        this.filterRangeLabel1.Name = StringTable.nmb(-1734001971);
        // 
        // filterCheckBox
        // 
        resources.ApplyResources(this.filterCheckBox, StringTable.nmb(-1734002144));
        this.filterCheckBox.Name = StringTable.nmb(-1734002144);
        this.filterCheckBox.UseVisualStyleBackColor = true;
        // 
        // filterRangeLabel2
        // 
        resources.ApplyResources(this.filterRangeLabel2, StringTable.nmb(-1734002149));
        this.filterRangeLabel2.Name = StringTable.nmb(-1734002149);
        // 
        // filterLabel
        // 
        resources.ApplyResources(this.filterLabel, StringTable.nmb(-1734002052));
        this.filterLabel.Name = StringTable.nmb(-1734002052);
        // 
        // filterNumeric
        // 
        resources.ApplyResources(this.filterNumeric, StringTable.nmb(-1734002083));
        this.filterNumeric.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
        this.filterNumeric.Name = StringTable.nmb(-1734002083);
        this.filterNumeric.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
        // 
        // connectionGroup
        // 
        this.connectionGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734003279))));
        this.connectionGroup.AppearanceCaption.Options.UseFont = true;
        this.connectionGroup.Controls.Add(this.connectionLabel);
        this.connectionGroup.Controls.Add(this.connectionTextBox);
        resources.ApplyResources(this.connectionGroup, StringTable.nmb(-1734003227));
        this.connectionGroup.Name = StringTable.nmb(-1734003227);
        // 
        // connectionLabel
        // 
        resources.ApplyResources(this.connectionLabel, StringTable.nmb(-1734003258));
        this.connectionLabel.Name = StringTable.nmb(-1734003258);
        // 
        // connectionTextBox
        // 
        resources.ApplyResources(this.connectionTextBox, StringTable.nmb(-1734003397));
        this.connectionTextBox.Name = StringTable.nmb(-1734003397);
        // 
        // optionsGroup
        // 
        this.optionsGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734003431))));
        this.optionsGroup.AppearanceCaption.Options.UseFont = true;
        this.optionsGroup.Controls.Add(this.optionRadioButton1);
        this.optionsGroup.Controls.Add(this.optionRadioButton2);
        this.optionsGroup.Controls.Add(this.optionCheckBox1);
        this.optionsGroup.Controls.Add(this.optionCheckBox2);
        this.optionsGroup.Controls.Add(this.optionCheckBox3);
        this.optionsGroup.Controls.Add(this.optionCheckBox4);
        this.optionsGroup.Controls.Add(this.optionCheckBox5);
        this.optionsGroup.Controls.Add(this.optionCheckBox6);
        resources.ApplyResources(this.optionsGroup, StringTable.nmb(-1734003390));
        this.optionsGroup.Name = StringTable.nmb(-1734003390);
        // 
        // optionRadioButton1
        // 
        resources.ApplyResources(this.optionRadioButton1, StringTable.nmb(-1734003540));
        this.optionRadioButton1.Name = StringTable.nmb(-1734003540);
        this.optionRadioButton1.UseVisualStyleBackColor = true;
        // 
        // optionRadioButton2
        // 
        resources.ApplyResources(this.optionRadioButton2, StringTable.nmb(-1734003577));
        this.optionRadioButton2.Checked = true;
        this.optionRadioButton2.Name = StringTable.nmb(-1734003577);
        this.optionRadioButton2.TabStop = true;
        this.optionRadioButton2.UseVisualStyleBackColor = true;
        // 
        // optionCheckBox1
        // 
        resources.ApplyResources(this.optionCheckBox1, StringTable.nmb(-1734003459));
        this.optionCheckBox1.Name = StringTable.nmb(-1734003459);
        this.optionCheckBox1.UseVisualStyleBackColor = true;
        // 
        // optionCheckBox2
        // 
        resources.ApplyResources(this.optionCheckBox2, StringTable.nmb(-1734003498));
        this.optionCheckBox2.Name = StringTable.nmb(-1734003498);
        this.optionCheckBox2.UseVisualStyleBackColor = true;
        // 
        // optionCheckBox3
        // 
        resources.ApplyResources(this.optionCheckBox3, StringTable.nmb(-1734003657));
        this.optionCheckBox3.Name = StringTable.nmb(-1734003657);
        this.optionCheckBox3.UseVisualStyleBackColor = true;
        // 
        // optionCheckBox4
        // 
        resources.ApplyResources(this.optionCheckBox4, StringTable.nmb(-1734003695));
        this.optionCheckBox4.Name = StringTable.nmb(-1734003695);
        this.optionCheckBox4.UseVisualStyleBackColor = true;
        // 
        // optionCheckBox5
        // 
        resources.ApplyResources(this.optionCheckBox5, StringTable.nmb(-1734003599));
        this.optionCheckBox5.Name = StringTable.nmb(-1734003599);
        this.optionCheckBox5.UseVisualStyleBackColor = true;
        // 
        // optionCheckBox6
        // 
        resources.ApplyResources(this.optionCheckBox6, StringTable.nmb(-1734003630));
        this.optionCheckBox6.Name = StringTable.nmb(-1734003630);
        this.optionCheckBox6.UseVisualStyleBackColor = true;
        // 
        // thirdTab
        // 
        this.thirdTab.Controls.Add(this.secondGroup);
        this.thirdTab.Controls.Add(this.thirdGroup);
        this.thirdTab.Name = StringTable.nmb(-1734002766);
        resources.ApplyResources(this.thirdTab, StringTable.nmb(-1734002766));
        // 
        // secondGroup
        // 
        this.secondGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1733952386))));
        this.secondGroup.AppearanceCaption.Options.UseFont = true;
        this.secondGroup.Controls.Add(this.secondGridControl);
        resources.ApplyResources(this.secondGroup, StringTable.nmb(-1733951566));
        this.secondGroup.Name = StringTable.nmb(-1733951566);
        // 
        // secondGridControl
        // 
        resources.ApplyResources(this.secondGridControl, StringTable.nmb(-1733951505));
        this.secondGridControl.MainView = this.secondGridView;
        this.secondGridControl.Name = StringTable.nmb(-1733951505);
        this.secondGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.secondGridView});
        // 
        // secondGridView
        // 
        this.secondGridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.secondGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.secondGridView.Appearance.FocusedCell.Options.UseFont = true;
        this.secondGridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.secondGridView.Appearance.FocusedCell.Options.UseImage = true;
        this.secondGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.secondGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.secondGridColumn1,
            this.secondGridColumn2,
            this.secondGridColumn3});
        this.secondGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.secondGridView.GridControl = this.secondGridControl;
        this.secondGridView.Name = StringTable.nmb(-1733951525);
        this.secondGridView.OptionsBehavior.AutoPopulateColumns = false;
        this.secondGridView.OptionsCustomization.AllowFilter = false;
        this.secondGridView.OptionsCustomization.AllowGroup = false;
        this.secondGridView.OptionsCustomization.AllowSort = false;
        this.secondGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.secondGridView.OptionsLayout.Columns.StoreAppearance = true;
        this.secondGridView.OptionsView.ColumnAutoWidth = false;
        this.secondGridView.OptionsView.EnableAppearanceEvenRow = true;
        this.secondGridView.OptionsView.EnableAppearanceOddRow = true;
        this.secondGridView.OptionsView.ShowGroupPanel = false;
        // 
        // secondGridColumn1
        // 
        resources.ApplyResources(this.secondGridColumn1, StringTable.nmb(-1733951696));
        this.secondGridColumn1.FieldName = StringTable.nmb(-1733951633);
        this.secondGridColumn1.Name = StringTable.nmb(-1733951696);
        this.secondGridColumn1.OptionsColumn.AllowEdit = false;
        this.secondGridColumn1.OptionsColumn.AllowFocus = false;
        this.secondGridColumn1.OptionsColumn.ReadOnly = true;
        // 
        // secondGridColumn2
        // 
        resources.ApplyResources(this.secondGridColumn2, StringTable.nmb(-1733951632));
        this.secondGridColumn2.FieldName = StringTable.nmb(-1733951839);
        this.secondGridColumn2.Name = StringTable.nmb(-1733951632);
        this.secondGridColumn2.OptionsColumn.AllowEdit = false;
        this.secondGridColumn2.OptionsColumn.AllowFocus = false;
        this.secondGridColumn2.OptionsColumn.ReadOnly = true;
        // 
        // secondGridColumn3
        // 
        resources.ApplyResources(this.secondGridColumn3, StringTable.nmb(-1733951860));
        this.secondGridColumn3.FieldName = StringTable.nmb(-1733951750);
        this.secondGridColumn3.Name = StringTable.nmb(-1733951860);
        // 
        // thirdGroup
        // 
        this.thirdGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1733951794))));
        this.thirdGroup.AppearanceCaption.Options.UseFont = true;
        this.thirdGroup.Controls.Add(this.scopeComboBox);
        this.thirdGroup.Controls.Add(this.domainComboBox);
        this.thirdGroup.Controls.Add(this.thirdLabel7);
        this.thirdGroup.Controls.Add(this.thirdLabel6);
        this.thirdGroup.Controls.Add(this.thirdButton);
        this.thirdGroup.Controls.Add(this.containerTextBox);
        this.thirdGroup.Controls.Add(this.thirdLabel1);
        this.thirdGroup.Controls.Add(this.thirdLabel2);
        this.thirdGroup.Controls.Add(this.maxResults);
        this.thirdGroup.Controls.Add(this.queryTextBox);
        this.thirdGroup.Controls.Add(this.thirdLabel3);
        this.thirdGroup.Controls.Add(this.filterTextBox);
        this.thirdGroup.Controls.Add(this.thirdLabel4);
        this.thirdGroup.Controls.Add(this.serverTextBox);
        this.thirdGroup.Controls.Add(this.thirdLabel5);
        resources.ApplyResources(this.thirdGroup, StringTable.nmb(-1733951998));
        this.thirdGroup.Name = StringTable.nmb(-1733951998);
        // 
        // scopeComboBox
        // 
        this.scopeComboBox.DropDownWidth = 400;
        this.scopeComboBox.FormattingEnabled = true;
        this.scopeComboBox.Items.AddRange(new object[] {
            resources.GetString(StringTable.nmb(-1734002719)),
            resources.GetString(StringTable.nmb(-1734002732)),
            resources.GetString(StringTable.nmb(-1734002920))});
        resources.ApplyResources(this.scopeComboBox, StringTable.nmb(-1734002868));
        this.scopeComboBox.Name = StringTable.nmb(-1734002868);
        // 
        // domainComboBox
        // 
        this.domainComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.domainComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.domainComboBox, StringTable.nmb(-1733951873));
        this.domainComboBox.Name = StringTable.nmb(-1733951873);
        // 
        // thirdLabel7
        // 
        resources.ApplyResources(this.thirdLabel7, StringTable.nmb(-1733953108));
        this.thirdLabel7.Name = StringTable.nmb(-1733953108);
        // 
        // thirdLabel6
        // 
        resources.ApplyResources(this.thirdLabel6, StringTable.nmb(-1734003015));
        this.thirdLabel6.Name = StringTable.nmb(-1734003015);
        // 
        // thirdButton
        // 
        resources.ApplyResources(this.thirdButton, StringTable.nmb(-1733953218));
        this.thirdButton.Name = StringTable.nmb(-1733953218);
        this.thirdButton.UseVisualStyleBackColor = true;
        this.thirdButton.Click += new System.EventHandler(this.OnEncodeTextClick);
        // 
        // containerTextBox
        // 
        resources.ApplyResources(this.containerTextBox, StringTable.nmb(-1733953251));
        this.containerTextBox.Name = StringTable.nmb(-1733953251);
        // 
        // thirdLabel1
        // 
        resources.ApplyResources(this.thirdLabel1, StringTable.nmb(-1733953167));
        this.thirdLabel1.Name = StringTable.nmb(-1733953167);
        // 
        // thirdLabel2
        // 
        resources.ApplyResources(this.thirdLabel2, StringTable.nmb(-1733953368));
        this.thirdLabel2.Name = StringTable.nmb(-1733953368);
        // 
        // maxResults
        // 
        resources.ApplyResources(this.maxResults, StringTable.nmb(-1733953400));
        this.maxResults.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.maxResults.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.maxResults.Name = StringTable.nmb(-1733953400);
        this.maxResults.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
        // 
        // queryTextBox
        // 
        resources.ApplyResources(this.queryTextBox, StringTable.nmb(-1733953312));
        this.queryTextBox.Name = StringTable.nmb(-1733953312);
        // 
        // thirdLabel3
        // 
        resources.ApplyResources(this.thirdLabel3, StringTable.nmb(-1733953340));
        this.thirdLabel3.Name = StringTable.nmb(-1733953340);
        // 
        // filterTextBox
        // 
        resources.ApplyResources(this.filterTextBox, StringTable.nmb(-1733953473));
        this.filterTextBox.Name = StringTable.nmb(-1733953473);
        // 
        // thirdLabel4
        // 
        resources.ApplyResources(this.thirdLabel4, StringTable.nmb(-1733953519));
        this.thirdLabel4.Name = StringTable.nmb(-1733953519);
        // 
        // serverTextBox
        // 
        resources.ApplyResources(this.serverTextBox, StringTable.nmb(-1733953458));
        this.serverTextBox.Name = StringTable.nmb(-1733953458);
        // 
        // thirdLabel5
        // 
        resources.ApplyResources(this.thirdLabel5, StringTable.nmb(-1733952608));
        this.thirdLabel5.Name = StringTable.nmb(-1733952608);
        // 
        // fourthTab
        // 
        this.fourthTab.Controls.Add(this.fifthGroup);
        this.fourthTab.Controls.Add(this.fourthInfoGroup);
        this.fourthTab.Controls.Add(this.fourthGroup);
        this.fourthTab.Image = LocalizedResources.GetImage7();
        this.fourthTab.Name = StringTable.nmb(-1734002968);
        resources.ApplyResources(this.fourthTab, StringTable.nmb(-1734002968));
        // 
        // fifthGroup
        // 
        this.fifthGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734002995))));
        this.fifthGroup.AppearanceCaption.Options.UseFont = true;
        this.fifthGroup.Controls.Add(this.fifthToolStrip);
        this.fifthGroup.Controls.Add(this.fifthPictureBox1);
        this.fifthGroup.Controls.Add(this.fifthPictureBox2);
        this.fifthGroup.Controls.Add(this.fifthLabel1);
        this.fifthGroup.Controls.Add(this.fifthLabel2);
        this.fifthGroup.Controls.Add(this.fifthLabel3);
        this.fifthGroup.Controls.Add(this.fifthLabel4);
        resources.ApplyResources(this.fifthGroup, StringTable.nmb(-1734003188));
        this.fifthGroup.Name = StringTable.nmb(-1734003188);
        // 
        // fifthToolStrip
        // 
        this.fifthToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fifthToolButton});
        resources.ApplyResources(this.fifthToolStrip, StringTable.nmb(-1734003100));
        this.fifthToolStrip.Name = StringTable.nmb(-1734003100);
        // 
        // fifthToolButton
        // 
        resources.ApplyResources(this.fifthToolButton, StringTable.nmb(-1734003111));
        this.fifthToolButton.Name = StringTable.nmb(-1734003111);
        this.fifthToolButton.Click += new System.EventHandler(this.OnRunRemoteTestClick);
        // 
        // fifthPictureBox1
        // 
        resources.ApplyResources(this.fifthPictureBox1, StringTable.nmb(-1734004337));
        this.fifthPictureBox1.Name = StringTable.nmb(-1734004337);
        this.fifthPictureBox1.TabStop = false;
        // 
        // fifthPictureBox2
        // 
        resources.ApplyResources(this.fifthPictureBox2, StringTable.nmb(-1734004282));
        this.fifthPictureBox2.Name = StringTable.nmb(-1734004282);
        this.fifthPictureBox2.TabStop = false;
        // 
        // fifthLabel1
        // 
        resources.ApplyResources(this.fifthLabel1, StringTable.nmb(-1734004432));
        this.fifthLabel1.Name = StringTable.nmb(-1734004432);
        // 
        // fifthLabel2
        // 
        resources.ApplyResources(this.fifthLabel2, StringTable.nmb(-1734004371));
        this.fifthLabel2.Name = StringTable.nmb(-1734004371);
        // 
        // fifthLabel3
        // 
        resources.ApplyResources(this.fifthLabel3, StringTable.nmb(-1734004397));
        this.fifthLabel3.Name = StringTable.nmb(-1734004397);
        // 
        // fifthLabel4
        // 
        resources.ApplyResources(this.fifthLabel4, StringTable.nmb(-1734004591));
        this.fifthLabel4.Name = StringTable.nmb(-1734004591);
        // 
        // fourthInfoGroup
        // 
        this.fourthInfoGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734004696))));
        this.fourthInfoGroup.AppearanceCaption.Options.UseFont = true;
        this.fourthInfoGroup.Controls.Add(this.fourthPictureBox7);
        this.fourthInfoGroup.Controls.Add(this.fourthToolStrip);
        this.fourthInfoGroup.Controls.Add(this.fourthPictureBox1);
        this.fourthInfoGroup.Controls.Add(this.fourthPictureBox2);
        this.fourthInfoGroup.Controls.Add(this.fourthPictureBox3);
        this.fourthInfoGroup.Controls.Add(this.fourthPictureBox4);
        this.fourthInfoGroup.Controls.Add(this.fourthPictureBox5);
        this.fourthInfoGroup.Controls.Add(this.fourthPictureBox6);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel5);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel12);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel6);
        this.fourthInfoGroup.Controls.Add(this.fourthInfoLabel1);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel7);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel13);
        this.fourthInfoGroup.Controls.Add(this.fourthInfoLabel2);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel8);
        this.fourthInfoGroup.Controls.Add(this.fourthInfoLabel3);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel9);
        this.fourthInfoGroup.Controls.Add(this.fourthInfoLabel4);
        this.fourthInfoGroup.Controls.Add(this.fourthLabel10);
        this.fourthInfoGroup.Controls.Add(this.fourthInfoLabel5);
        this.fourthInfoGroup.Controls.Add(this.fourthInfoLabel6);
        resources.ApplyResources(this.fourthInfoGroup, StringTable.nmb(-1734004714));
        this.fourthInfoGroup.Name = StringTable.nmb(-1734004714);
        // 
        // fourthPictureBox7
        // 
        resources.ApplyResources(this.fourthPictureBox7, StringTable.nmb(-1734004619));
        this.fourthPictureBox7.Name = StringTable.nmb(-1734004619);
        this.fourthPictureBox7.TabStop = false;
        // 
        // fourthToolStrip
        // 
        this.fourthToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fourthToolButton});
        resources.ApplyResources(this.fourthToolStrip, StringTable.nmb(-1734003777));
        this.fourthToolStrip.Name = StringTable.nmb(-1734003777);
        // 
        // fourthToolButton
        // 
        resources.ApplyResources(this.fourthToolButton, StringTable.nmb(-1734003809));
        this.fourthToolButton.Name = StringTable.nmb(-1734003809);
        this.fourthToolButton.Click += new System.EventHandler(this.OnRunConnectionTests);
        // 
        // fourthPictureBox1
        // 
        resources.ApplyResources(this.fourthPictureBox1, StringTable.nmb(-1734003768));
        this.fourthPictureBox1.Name = StringTable.nmb(-1734003768);
        this.fourthPictureBox1.TabStop = false;
        // 
        // fourthPictureBox2
        // 
        resources.ApplyResources(this.fourthPictureBox2, StringTable.nmb(-1734003913));
        this.fourthPictureBox2.Name = StringTable.nmb(-1734003913);
        this.fourthPictureBox2.TabStop = false;
        // 
        // fourthPictureBox3
        // 
        resources.ApplyResources(this.fourthPictureBox3, StringTable.nmb(-1734003842));
        this.fourthPictureBox3.Name = StringTable.nmb(-1734003842);
        this.fourthPictureBox3.TabStop = false;
        // 
        // fourthPictureBox4
        // 
        resources.ApplyResources(this.fourthPictureBox4, StringTable.nmb(-1734004064));
        this.fourthPictureBox4.Name = StringTable.nmb(-1734004064);
        this.fourthPictureBox4.TabStop = false;
        // 
        // fourthPictureBox5
        // 
        resources.ApplyResources(this.fourthPictureBox5, StringTable.nmb(-1734004077));
        this.fourthPictureBox5.Name = StringTable.nmb(-1734004077);
        this.fourthPictureBox5.TabStop = false;
        // 
        // fourthPictureBox6
        // 
        resources.ApplyResources(this.fourthPictureBox6, StringTable.nmb(-1734004019));
        this.fourthPictureBox6.Name = StringTable.nmb(-1734004019);
        this.fourthPictureBox6.TabStop = false;
        // 
        // fourthLabel5
        // 
        resources.ApplyResources(this.fourthLabel5, StringTable.nmb(-1734004186));
        this.fourthLabel5.Name = StringTable.nmb(-1734004186);
        // 
        // fourthLabel12
        // 
        resources.ApplyResources(this.fourthLabel12, StringTable.nmb(-1734004206));
        this.fourthLabel12.Name = StringTable.nmb(-1734004206);
        // 
        // fourthLabel6
        // 
        resources.ApplyResources(this.fourthLabel6, StringTable.nmb(-1734004129));
        this.fourthLabel6.Name = StringTable.nmb(-1734004129);
        // 
        // fourthInfoLabel1
        // 
        resources.ApplyResources(this.fourthInfoLabel1, StringTable.nmb(-1734005347));
        this.fourthInfoLabel1.Name = StringTable.nmb(-1734005347);
        // 
        // fourthLabel7
        // 
        resources.ApplyResources(this.fourthLabel7, StringTable.nmb(-1734005258));
        this.fourthLabel7.Name = StringTable.nmb(-1734005258);
        // 
        // fourthLabel13
        // 
        resources.ApplyResources(this.fourthLabel13, StringTable.nmb(-1734005456));
        this.fourthLabel13.Name = StringTable.nmb(-1734005456);
        // 
        // fourthInfoLabel2
        // 
        resources.ApplyResources(this.fourthInfoLabel2, StringTable.nmb(-1734005382));
        this.fourthInfoLabel2.Name = StringTable.nmb(-1734005382);
        // 
        // fourthLabel8
        // 
        resources.ApplyResources(this.fourthLabel8, StringTable.nmb(-1734005599));
        this.fourthLabel8.Name = StringTable.nmb(-1734005599);
        // 
        // fourthInfoLabel3
        // 
        resources.ApplyResources(this.fourthInfoLabel3, StringTable.nmb(-1734005534));
        this.fourthInfoLabel3.Name = StringTable.nmb(-1734005534);
        // 
        // fourthLabel9
        // 
        resources.ApplyResources(this.fourthLabel9, StringTable.nmb(-1734005547));
        this.fourthLabel9.Name = StringTable.nmb(-1734005547);
        // 
        // fourthInfoLabel4
        // 
        resources.ApplyResources(this.fourthInfoLabel4, StringTable.nmb(-1734005729));
        this.fourthInfoLabel4.Name = StringTable.nmb(-1734005729);
        // 
        // fourthLabel10
        // 
        resources.ApplyResources(this.fourthLabel10, StringTable.nmb(-1734005695));
        this.fourthLabel10.Name = StringTable.nmb(-1734005695);
        // 
        // fourthInfoLabel5
        // 
        resources.ApplyResources(this.fourthInfoLabel5, StringTable.nmb(-1734004854));
        this.fourthInfoLabel5.Name = StringTable.nmb(-1734004854);
        // 
        // fourthInfoLabel6
        // 
        resources.ApplyResources(this.fourthInfoLabel6, StringTable.nmb(-1734004763));
        this.fourthInfoLabel6.Name = StringTable.nmb(-1734004763);
        // 
        // fourthGroup
        // 
        this.fourthGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734004777))));
        this.fourthGroup.AppearanceCaption.Options.UseFont = true;
        this.fourthGroup.Controls.Add(this.fourthGroupBox2);
        this.fourthGroup.Controls.Add(this.fourthGroupBox1);
        this.fourthGroup.Controls.Add(this.fourthLabel3);
        this.fourthGroup.Controls.Add(this.fourthLabel4);
        this.fourthGroup.Controls.Add(this.fourthLabel2);
        this.fourthGroup.Controls.Add(this.fourthLabel11);
        this.fourthGroup.Controls.Add(this.fourthLabel1);
        this.fourthGroup.Controls.Add(this.fourthTextBox3);
        this.fourthGroup.Controls.Add(this.fourthTextBox4);
        this.fourthGroup.Controls.Add(this.fourthTextBox2);
        this.fourthGroup.Controls.Add(this.fourthTextBox5);
        this.fourthGroup.Controls.Add(this.fourthTextBox1);
        resources.ApplyResources(this.fourthGroup, StringTable.nmb(-1734004969));
        this.fourthGroup.Name = StringTable.nmb(-1734004969);
        // 
        // fourthGroupBox2
        // 
        this.fourthGroupBox2.Controls.Add(this.fourthRadioButton3);
        this.fourthGroupBox2.Controls.Add(this.fourthRadioButton4);
        resources.ApplyResources(this.fourthGroupBox2, StringTable.nmb(-1734004916));
        this.fourthGroupBox2.Name = StringTable.nmb(-1734004916);
        this.fourthGroupBox2.TabStop = false;
        // 
        // fourthRadioButton3
        // 
        resources.ApplyResources(this.fourthRadioButton3, StringTable.nmb(-1734005058));
        this.fourthRadioButton3.Name = StringTable.nmb(-1734005058);
        this.fourthRadioButton3.UseVisualStyleBackColor = true;
        this.fourthRadioButton3.CheckedChanged += new System.EventHandler(this.OnConnectionInputChanged);
        // 
        // fourthRadioButton4
        // 
        resources.ApplyResources(this.fourthRadioButton4, StringTable.nmb(-1734005103));
        this.fourthRadioButton4.Checked = true;
        this.fourthRadioButton4.Name = StringTable.nmb(-1734005103);
        this.fourthRadioButton4.TabStop = true;
        this.fourthRadioButton4.UseVisualStyleBackColor = true;
        this.fourthRadioButton4.CheckedChanged += new System.EventHandler(this.OnConnectionTextChanged);
        // 
        // fourthGroupBox1
        // 
        this.fourthGroupBox1.Controls.Add(this.fourthRadioButton1);
        this.fourthGroupBox1.Controls.Add(this.fourthRadioButton2);
        resources.ApplyResources(this.fourthGroupBox1, StringTable.nmb(-1734005041));
        this.fourthGroupBox1.Name = StringTable.nmb(-1734005041);
        this.fourthGroupBox1.TabStop = false;
        // 
        // fourthRadioButton1
        // 
        resources.ApplyResources(this.fourthRadioButton1, StringTable.nmb(-1734005215));
        this.fourthRadioButton1.Name = StringTable.nmb(-1734005215);
        this.fourthRadioButton1.UseVisualStyleBackColor = true;
        this.fourthRadioButton1.CheckedChanged += new System.EventHandler(this.OnConnectionOptionToggled);
        // 
        // fourthRadioButton2
        // 
        resources.ApplyResources(this.fourthRadioButton2, StringTable.nmb(-1734005217));
        this.fourthRadioButton2.Checked = true;
        this.fourthRadioButton2.Name = StringTable.nmb(-1734005217);
        this.fourthRadioButton2.TabStop = true;
        this.fourthRadioButton2.UseVisualStyleBackColor = true;
        this.fourthRadioButton2.CheckedChanged += new System.EventHandler(this.OnConnectionOptionChanged);
        // 
        // fourthLabel3
        // 
        resources.ApplyResources(this.fourthLabel3, StringTable.nmb(-1734005174));
        this.fourthLabel3.Name = StringTable.nmb(-1734005174);
        // 
        // fourthLabel4
        // 
        resources.ApplyResources(this.fourthLabel4, StringTable.nmb(-1734006353));
        this.fourthLabel4.Name = StringTable.nmb(-1734006353);
        // 
        // fourthLabel2
        // 
        resources.ApplyResources(this.fourthLabel2, StringTable.nmb(-1734006400));
        this.fourthLabel2.Name = StringTable.nmb(-1734006400);
        // 
        // fourthLabel11
        // 
        resources.ApplyResources(this.fourthLabel11, StringTable.nmb(-1734006277));
        this.fourthLabel11.Name = StringTable.nmb(-1734006277);
        // 
        // fourthLabel1
        // 
        resources.ApplyResources(this.fourthLabel1, StringTable.nmb(-1734006307));
        this.fourthLabel1.Name = StringTable.nmb(-1734006307);
        // 
        // fourthTextBox3
        // 
        resources.ApplyResources(this.fourthTextBox3, StringTable.nmb(-1734006518));
        this.fourthTextBox3.Name = StringTable.nmb(-1734006518);
        // 
        // fourthTextBox4
        // 
        resources.ApplyResources(this.fourthTextBox4, StringTable.nmb(-1734006424));
        this.fourthTextBox4.Name = StringTable.nmb(-1734006424);
        // 
        // fourthTextBox2
        // 
        resources.ApplyResources(this.fourthTextBox2, StringTable.nmb(-1734006450));
        this.fourthTextBox2.Name = StringTable.nmb(-1734006450);
        // 
        // fourthTextBox5
        // 
        resources.ApplyResources(this.fourthTextBox5, StringTable.nmb(-1734006622));
        this.fourthTextBox5.Name = StringTable.nmb(-1734006622);
        // 
        // fourthTextBox1
        // 
        resources.ApplyResources(this.fourthTextBox1, StringTable.nmb(-1734006655));
        this.fourthTextBox1.Name = StringTable.nmb(-1734006655);
        // 
        // gridToolStrip
        // 
        this.gridToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSplitButton,
            this.secondToolButton3,
            this.secondToolButton4,
            this.secondToolSeparator1,
            this.secondSplitButton,
            this.secondToolButton5,
            this.secondToolButton6,
            this.secondToolSeparator3,
            this.detailToolButton1,
            this.detailToolSeparator1,
            this.detailToolButton2,
            this.detailToolButton3,
            this.thirdSplitButton,
            this.fifthToolSeparator,
            this.fifthToolButton2});
        resources.ApplyResources(this.gridToolStrip, StringTable.nmb(-1734006533));
        this.gridToolStrip.Name = StringTable.nmb(-1734006533);
        // 
        // menuSplitButton
        // 
        this.menuSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSplitItem1,
            this.menuSplitItem2});
        resources.ApplyResources(this.menuSplitButton, StringTable.nmb(-1734006579));
        this.menuSplitButton.Name = StringTable.nmb(-1734006579);
        this.menuSplitButton.ButtonClick += new System.EventHandler(this.OnPingClick);
        // 
        // menuSplitItem1
        // 
        this.menuSplitItem1.Name = StringTable.nmb(-1734006739);
        resources.ApplyResources(this.menuSplitItem1, StringTable.nmb(-1734006739));
        this.menuSplitItem1.Click += new System.EventHandler(this.OnPingByComputerNameClick);
        // 
        // menuSplitItem2
        // 
        this.menuSplitItem2.Name = StringTable.nmb(-1734006760);
        resources.ApplyResources(this.menuSplitItem2, StringTable.nmb(-1734006760));
        this.menuSplitItem2.Click += new System.EventHandler(this.OnPingByIpAddressClick);
        // 
        // secondToolButton3
        // 
        resources.ApplyResources(this.secondToolButton3, StringTable.nmb(-1734006672));
        this.secondToolButton3.Name = StringTable.nmb(-1734006672);
        this.secondToolButton3.Click += new System.EventHandler(this.OnTracertClick);
        // 
        // secondToolButton4
        // 
        resources.ApplyResources(this.secondToolButton4, StringTable.nmb(-1734006702));
        this.secondToolButton4.Name = StringTable.nmb(-1734006702);
        this.secondToolButton4.Click += new System.EventHandler(this.OnShowLoginScriptsClick);
        // 
        // secondToolSeparator1
        // 
        this.secondToolSeparator1.Name = StringTable.nmb(-1734005840);
        resources.ApplyResources(this.secondToolSeparator1, StringTable.nmb(-1734005840));
        // 
        // secondSplitButton
        // 
        this.secondSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.fileMenuExitItem});
        resources.ApplyResources(this.secondSplitButton, StringTable.nmb(-1734005872));
        this.secondSplitButton.Name = StringTable.nmb(-1734005872);
        this.secondSplitButton.ButtonClick += new System.EventHandler(this.OnWakeOnLanClick);
        // 
        // fileMenuItem
        // 
        this.fileMenuItem.Name = StringTable.nmb(-1734005771);
        resources.ApplyResources(this.fileMenuItem, StringTable.nmb(-1734005771));
        this.fileMenuItem.Click += new System.EventHandler(this.OnWakeOnLanMenuClick);
        // 
        // fileMenuExitItem
        // 
        this.fileMenuExitItem.Name = StringTable.nmb(-1734005983);
        resources.ApplyResources(this.fileMenuExitItem, StringTable.nmb(-1734005983));
        this.fileMenuExitItem.Click += new System.EventHandler(this.OnCustomHostClick);
        // 
        // secondToolButton5
        // 
        resources.ApplyResources(this.secondToolButton5, StringTable.nmb(-1734005988));
        this.secondToolButton5.Name = StringTable.nmb(-1734005988);
        this.secondToolButton5.Click += new System.EventHandler(this.OnShutdownClick);
        // 
        // secondToolButton6
        // 
        resources.ApplyResources(this.secondToolButton6, StringTable.nmb(-1734005897));
        this.secondToolButton6.Name = StringTable.nmb(-1734005897);
        this.secondToolButton6.Click += new System.EventHandler(this.OnRebootClick);
        // 
        // secondToolSeparator3
        // 
        this.secondToolSeparator3.Name = StringTable.nmb(-1734006104);
        resources.ApplyResources(this.secondToolSeparator3, StringTable.nmb(-1734006104));
        // 
        // detailToolButton1
        // 
        resources.ApplyResources(this.detailToolButton1, StringTable.nmb(-1734006136));
        this.detailToolButton1.Name = StringTable.nmb(-1734006136);
        this.detailToolButton1.Click += new System.EventHandler(this.OnSendMessageClick);
        // 
        // detailToolSeparator1
        // 
        this.detailToolSeparator1.Name = StringTable.nmb(-1734006040);
        resources.ApplyResources(this.detailToolSeparator1, StringTable.nmb(-1734006040));
        // 
        // detailToolButton2
        // 
        resources.ApplyResources(this.detailToolButton2, StringTable.nmb(-1734006072));
        this.detailToolButton2.Name = StringTable.nmb(-1734006072);
        this.detailToolButton2.Click += new System.EventHandler(this.OnCopyHostNameClick);
        // 
        // detailToolButton3
        // 
        resources.ApplyResources(this.detailToolButton3, StringTable.nmb(-1734006209));
        this.detailToolButton3.Name = StringTable.nmb(-1734006209);
        this.detailToolButton3.Click += new System.EventHandler(this.OnRemoteInstallClick);
        // 
        // thirdSplitButton
        // 
        this.thirdSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thirdMenuItem1,
            this.thirdMenuItem2,
            this.thirdSeparator,
            this.thirdMenuItem3});
        resources.ApplyResources(this.thirdSplitButton, StringTable.nmb(-1733861172));
        this.thirdSplitButton.Name = StringTable.nmb(-1733861172);
        this.thirdSplitButton.DropDownOpened += new System.EventHandler(this.OnShowVersionClick);
        // 
        // thirdMenuItem1
        // 
        this.thirdMenuItem1.Name = StringTable.nmb(-1734006252);
        resources.ApplyResources(this.thirdMenuItem1, StringTable.nmb(-1734006252));
        this.thirdMenuItem1.Click += new System.EventHandler(this.OnFirstToolClick);
        // 
        // thirdMenuItem2
        // 
        this.thirdMenuItem2.Name = StringTable.nmb(-1734006204);
        resources.ApplyResources(this.thirdMenuItem2, StringTable.nmb(-1734006204));
        this.thirdMenuItem2.Click += new System.EventHandler(this.OnSecondToolClick);
        // 
        // thirdSeparator
        // 
        this.thirdSeparator.Name = StringTable.nmb(-1734007373);
        resources.ApplyResources(this.thirdSeparator, StringTable.nmb(-1734007373));
        // 
        // thirdMenuItem3
        // 
        resources.ApplyResources(this.thirdMenuItem3, StringTable.nmb(-1734007326));
        this.thirdMenuItem3.Name = StringTable.nmb(-1734007326);
        this.thirdMenuItem3.Click += new System.EventHandler(this.OnShowAboutClick);
        // 
        // fifthToolSeparator
        // 
        this.fifthToolSeparator.Name = StringTable.nmb(-1734007332);
        resources.ApplyResources(this.fifthToolSeparator, StringTable.nmb(-1734007332));
        // 
        // fifthToolButton2
        // 
        this.fifthToolButton2.Image = LocalizedResources.GetImage7();
        resources.ApplyResources(this.fifthToolButton2, StringTable.nmb(-1734007492));
        this.fifthToolButton2.Name = StringTable.nmb(-1734007492);
        this.fifthToolButton2.Click += new System.EventHandler(this.OnShowConnectionPageClick);
        // 
        // resultToolStrip
        // 
        this.resultToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.secondToolButton1,
            this.secondToolButton2,
            this.menuDropDownButton1,
            this.secondToolSeparator2,
            this.menuDropDownButton2,
            this.fifthToolLabel,
            this.fifthToolComboBox,
            this.secondToolSeparator4,
            this.refreshButton,
            this.secondToolButton8,
            this.secondToolSeparator5,
            this.expandGroupsButton,
            this.secondToolButton10,
            this.fourthToolSeparator,
            this.detailToolButton4});
        this.resultToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        resources.ApplyResources(this.resultToolStrip, StringTable.nmb(-1734007531));
        this.resultToolStrip.Name = StringTable.nmb(-1734007531);
        // 
        // secondToolButton1
        // 
        resources.ApplyResources(this.secondToolButton1, StringTable.nmb(-1734007438));
        this.secondToolButton1.Name = StringTable.nmb(-1734007438);
        this.secondToolButton1.Click += new System.EventHandler(this.RunSearch);
        // 
        // secondToolButton2
        // 
        resources.ApplyResources(this.secondToolButton2, StringTable.nmb(-1734007645));
        this.secondToolButton2.Name = StringTable.nmb(-1734007645);
        this.secondToolButton2.Click += new System.EventHandler(this.CancelSearch);
        // 
        // menuDropDownButton1
        // 
        this.menuDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dropDownItem1,
            this.dropDownItem2,
            this.dropDownSeparator1,
            this.dropDownItem3,
            this.dropDownItem4,
            this.dropDownItem5,
            this.dropDownSeparator2,
            this.dropDownItem6,
            this.dropDownItem7});
        resources.ApplyResources(this.menuDropDownButton1, StringTable.nmb(-1734007662));
        this.menuDropDownButton1.Name = StringTable.nmb(-1734007662);
        // 
        // dropDownItem1
        // 
        resources.ApplyResources(this.dropDownItem1, StringTable.nmb(-1734007608));
        this.dropDownItem1.Name = StringTable.nmb(-1734007608);
        this.dropDownItem1.Click += new System.EventHandler(this.OnInventoryExecutionClick);
        // 
        // dropDownItem2
        // 
        resources.ApplyResources(this.dropDownItem2, StringTable.nmb(-1734007771));
        this.dropDownItem2.Name = StringTable.nmb(-1734007771);
        this.dropDownItem2.Click += new System.EventHandler(this.OnLoginScriptAuditClick);
        // 
        // dropDownSeparator1
        // 
        this.dropDownSeparator1.Name = StringTable.nmb(-1734007712);
        resources.ApplyResources(this.dropDownSeparator1, StringTable.nmb(-1734007712));
        // 
        // dropDownItem3
        // 
        resources.ApplyResources(this.dropDownItem3, StringTable.nmb(-1734007725));
        this.dropDownItem3.Name = StringTable.nmb(-1734007725);
        this.dropDownItem3.Click += new System.EventHandler(this.OnInventoryInstallClick);
        // 
        // dropDownItem4
        // 
        resources.ApplyResources(this.dropDownItem4, StringTable.nmb(-1734006909));
        this.dropDownItem4.Name = StringTable.nmb(-1734006909);
        this.dropDownItem4.Click += new System.EventHandler(this.OnInventoryUpdateClick);
        // 
        // dropDownItem5
        // 
        resources.ApplyResources(this.dropDownItem5, StringTable.nmb(-1734006791));
        this.dropDownItem5.Name = StringTable.nmb(-1734006791);
        this.dropDownItem5.Click += new System.EventHandler(this.OnInventoryUninstallClick);
        // 
        // dropDownSeparator2
        // 
        this.dropDownSeparator2.Name = StringTable.nmb(-1734006993);
        resources.ApplyResources(this.dropDownSeparator2, StringTable.nmb(-1734006993));
        // 
        // dropDownItem6
        // 
        resources.ApplyResources(this.dropDownItem6, StringTable.nmb(-1734007010));
        this.dropDownItem6.Name = StringTable.nmb(-1734007010);
        this.dropDownItem6.Click += new System.EventHandler(this.OnInventoryStatusClick);
        // 
        // dropDownItem7
        // 
        resources.ApplyResources(this.dropDownItem7, StringTable.nmb(-1734006921));
        this.dropDownItem7.Name = StringTable.nmb(-1734006921);
        this.dropDownItem7.Click += new System.EventHandler(this.OnInventoryVersionClick);
        // 
        // secondToolSeparator2
        // 
        this.secondToolSeparator2.Name = StringTable.nmb(-1734007123);
        resources.ApplyResources(this.secondToolSeparator2, StringTable.nmb(-1734007123));
        // 
        // menuDropDownButton2
        // 
        this.menuDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dropDownItem8,
            this.dropDownSeparator3,
            this.dropDownItem9,
            this.dropDownItem10,
            this.dropDownItem11,
            this.dropDownSeparator4,
            this.dropDownItem12});
        resources.ApplyResources(this.menuDropDownButton2, StringTable.nmb(-1734007168));
        this.menuDropDownButton2.Name = StringTable.nmb(-1734007168);
        // 
        // dropDownItem8
        // 
        resources.ApplyResources(this.dropDownItem8, StringTable.nmb(-1734007052));
        this.dropDownItem8.Name = StringTable.nmb(-1734007052);
        this.dropDownItem8.Click += new System.EventHandler(this.OnActivityClientExecutionClick);
        // 
        // dropDownSeparator3
        // 
        this.dropDownSeparator3.Name = StringTable.nmb(-1734007233);
        resources.ApplyResources(this.dropDownSeparator3, StringTable.nmb(-1734007233));
        // 
        // dropDownItem9
        // 
        resources.ApplyResources(this.dropDownItem9, StringTable.nmb(-1734007196));
        this.dropDownItem9.Name = StringTable.nmb(-1734007196);
        this.dropDownItem9.Click += new System.EventHandler(this.OnActivityClientInstallClick);
        // 
        // dropDownItem10
        // 
        resources.ApplyResources(this.dropDownItem10, StringTable.nmb(-1734008414));
        this.dropDownItem10.Name = StringTable.nmb(-1734008414);
        this.dropDownItem10.Click += new System.EventHandler(this.OnActivityClientUpdateClick);
        // 
        // dropDownItem11
        // 
        resources.ApplyResources(this.dropDownItem11, StringTable.nmb(-1734008426));
        this.dropDownItem11.Name = StringTable.nmb(-1734008426);
        this.dropDownItem11.Click += new System.EventHandler(this.OnActivityClientUninstallClick);
        // 
        // dropDownSeparator4
        // 
        this.dropDownSeparator4.Name = StringTable.nmb(-1734008366);
        resources.ApplyResources(this.dropDownSeparator4, StringTable.nmb(-1734008366));
        // 
        // dropDownItem12
        // 
        resources.ApplyResources(this.dropDownItem12, StringTable.nmb(-1734008549));
        this.dropDownItem12.Name = StringTable.nmb(-1734008549);
        this.dropDownItem12.Click += new System.EventHandler(this.OnActivityAgentStatusClick);
        // 
        // fifthToolLabel
        // 
        this.fifthToolLabel.Name = StringTable.nmb(-1734008498);
        resources.ApplyResources(this.fifthToolLabel, StringTable.nmb(-1734008498));
        // 
        // fifthToolComboBox
        // 
        this.fifthToolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fifthToolComboBox.Name = StringTable.nmb(-1734008696);
        resources.ApplyResources(this.fifthToolComboBox, StringTable.nmb(-1734008696));
        this.fifthToolComboBox.Sorted = true;
        // 
        // secondToolSeparator4
        // 
        this.secondToolSeparator4.Name = StringTable.nmb(-1734008588);
        resources.ApplyResources(this.secondToolSeparator4, StringTable.nmb(-1734008588));
        // 
        // refreshButton
        // 
        resources.ApplyResources(this.refreshButton, StringTable.nmb(-1734008789));
        this.refreshButton.Name = StringTable.nmb(-1734008789);
        this.refreshButton.Click += new System.EventHandler(this.LoadFromFile);
        // 
        // secondToolButton8
        // 
        resources.ApplyResources(this.secondToolButton8, StringTable.nmb(-1734008829));
        this.secondToolButton8.Name = StringTable.nmb(-1734008829);
        this.secondToolButton8.Click += new System.EventHandler(this.SaveToFile);
        // 
        // secondToolSeparator5
        // 
        this.secondToolSeparator5.Name = StringTable.nmb(-1734008709);
        resources.ApplyResources(this.secondToolSeparator5, StringTable.nmb(-1734008709));
        // 
        // expandGroupsButton
        // 
        this.expandGroupsButton.CheckOnClick = true;
        resources.ApplyResources(this.expandGroupsButton, StringTable.nmb(-1734008738));
        this.expandGroupsButton.Name = StringTable.nmb(-1734008738);
        this.expandGroupsButton.Click += new System.EventHandler(this.SetGroupExpansion);
        // 
        // secondToolButton10
        // 
        resources.ApplyResources(this.secondToolButton10, StringTable.nmb(-1734007875));
        this.secondToolButton10.Name = StringTable.nmb(-1734007875);
        this.secondToolButton10.Click += new System.EventHandler(this.DeleteSelected);
        // 
        // fourthToolSeparator
        // 
        this.fourthToolSeparator.Name = StringTable.nmb(-1734007914);
        resources.ApplyResources(this.fourthToolSeparator, StringTable.nmb(-1734007914));
        // 
        // detailToolButton4
        // 
        resources.ApplyResources(this.detailToolButton4, StringTable.nmb(-1734007819));
        this.detailToolButton4.Name = StringTable.nmb(-1734007819);
        this.detailToolButton4.Click += new System.EventHandler(this.OnShowPageClick);
        // 
        // MainForm3
        // 
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.topPanel);
        this.KeyPreview = true;
        this.Name = StringTable.nmb(-1734007852);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
        this.Load += new System.EventHandler(this.InitializeForm);
        this.Controls.SetChildIndex(this.topPanel, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
        this.mainTabControl.ResumeLayout(false);
        this.gridTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.nameSearchGroup)).EndInit();
        this.nameSearchGroup.ResumeLayout(false);
        this.nameSearchGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.progressNumeric)).EndInit();
        this.progressToolStrip.ResumeLayout(false);
        this.progressToolStrip.PerformLayout();
        this.bottomPanel.ResumeLayout(false);
        this.bottomPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdPictureEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridButtonEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridCheckEdit5)).EndInit();
        this.bottomToolStrip.ResumeLayout(false);
        this.bottomToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup2)).EndInit();
        this.modeGroup2.ResumeLayout(false);
        this.modeGroup2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.listGroup)).EndInit();
        this.listGroup.ResumeLayout(false);
        this.listGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).EndInit();
        this.detailGroup.ResumeLayout(false);
        this.detailGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.thirdPictureBox1)).EndInit();
        this.listToolStrip.ResumeLayout(false);
        this.listToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListGroup)).EndInit();
        this.checkedListGroup.ResumeLayout(false);
        this.settingsTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.secondTabControl)).EndInit();
        this.secondTabControl.ResumeLayout(false);
        this.secondTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.limitsGroup)).EndInit();
        this.limitsGroup.ResumeLayout(false);
        this.limitsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.intervalNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.timeoutNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxItemsNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxRetriesNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdOptionsGroup)).EndInit();
        this.thirdOptionsGroup.ResumeLayout(false);
        this.thirdOptionsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.modeGroup)).EndInit();
        this.modeGroup.ResumeLayout(false);
        this.modeGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
        this.filterGroup.ResumeLayout(false);
        this.filterGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.filterNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.connectionGroup)).EndInit();
        this.connectionGroup.ResumeLayout(false);
        this.connectionGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).EndInit();
        this.optionsGroup.ResumeLayout(false);
        this.optionsGroup.PerformLayout();
        this.thirdTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.secondGroup)).EndInit();
        this.secondGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.secondGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.thirdGroup)).EndInit();
        this.thirdGroup.ResumeLayout(false);
        this.thirdGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.maxResults)).EndInit();
        this.fourthTab.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.fifthGroup)).EndInit();
        this.fifthGroup.ResumeLayout(false);
        this.fifthGroup.PerformLayout();
        this.fifthToolStrip.ResumeLayout(false);
        this.fifthToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fifthPictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fifthPictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthInfoGroup)).EndInit();
        this.fourthInfoGroup.ResumeLayout(false);
        this.fourthInfoGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox7)).EndInit();
        this.fourthToolStrip.ResumeLayout(false);
        this.fourthToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthPictureBox6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fourthGroup)).EndInit();
        this.fourthGroup.ResumeLayout(false);
        this.fourthGroup.PerformLayout();
        this.fourthGroupBox2.ResumeLayout(false);
        this.fourthGroupBox2.PerformLayout();
        this.fourthGroupBox1.ResumeLayout(false);
        this.fourthGroupBox1.PerformLayout();
        this.gridToolStrip.ResumeLayout(false);
        this.gridToolStrip.PerformLayout();
        this.resultToolStrip.ResumeLayout(false);
        this.resultToolStrip.PerformLayout();
        this.ResumeLayout(false);
    }
}
