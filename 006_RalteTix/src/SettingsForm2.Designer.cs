public sealed partial class SettingsForm2 : ButtonDialog
{
    private void InitializeComponent11()
    {
        // Every ApplyResources and GetObject call below reads from the resource set tied to this
        // form type. Renaming or moving the class breaks that link, and the controls would lose
        // their localized text, size and position.
        global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::SettingsForm2));
        this.mainToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.addToolButton = new global::System.Windows.Forms.ToolStripButton();
        this.removeToolButton = new global::System.Windows.Forms.ToolStripButton();
        this.toolSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.moveUpToolButton = new global::System.Windows.Forms.ToolStripButton();
        this.moveDownToolButton = new global::System.Windows.Forms.ToolStripButton();
        this.navigationTree = new global::System.Windows.Forms.TreeView();
        this.contentTabs = new global::DevExpress.XtraTab.XtraTabControl();
        this.generalTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.detailSeventeenButton = new global::System.Windows.Forms.Button();
        this.itemToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.itemAddButton = new global::System.Windows.Forms.ToolStripButton();
        this.itemRemoveButton = new global::System.Windows.Forms.ToolStripButton();
        this.displayCheck = new global::System.Windows.Forms.CheckBox();
        this.displayLabelFour = new global::System.Windows.Forms.Label();
        this.displayLabelFive = new global::System.Windows.Forms.Label();
        this.displayLabelThree = new global::System.Windows.Forms.Label();
        this.displayGroup = new global::System.Windows.Forms.GroupBox();
        this.displayRadioOne = new global::System.Windows.Forms.RadioButton();
        this.displayRadioTwo = new global::System.Windows.Forms.RadioButton();
        this.displayRadioThree = new global::System.Windows.Forms.RadioButton();
        this.displayRadioFour = new global::System.Windows.Forms.RadioButton();
        this.displayRadioFive = new global::System.Windows.Forms.RadioButton();
        this.frequencyGroup = new global::System.Windows.Forms.GroupBox();
        this.displayLabelOne = new global::System.Windows.Forms.Label();
        this.displayLabelTwo = new global::System.Windows.Forms.Label();
        this.frequencyLabel = new global::System.Windows.Forms.Label();
        this.notifyNoteLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.datePicker = new global::System.Windows.Forms.DateTimePicker();
        this.updatedLabel = new global::System.Windows.Forms.Label();
        this.titleBox = new global::System.Windows.Forms.TextBox();
        this.subtitleBox = new global::System.Windows.Forms.TextBox();
        this.authorBox = new global::System.Windows.Forms.TextBox();
        this.versionBox = new global::System.Windows.Forms.TextBox();
        this.dateLabel = new global::System.Windows.Forms.Label();
        this.widthUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.widthLabel = new global::System.Windows.Forms.Label();
        this.heightUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.heightLabel = new global::System.Windows.Forms.Label();
        this.nameLengthUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.nameLengthLabel = new global::System.Windows.Forms.Label();
        this.nameLabel = new global::System.Windows.Forms.Label();
        this.nameBox = new global::System.Windows.Forms.TextBox();
        this.helpPage = new global::DevExpress.XtraTab.XtraTabPage();
        this.notifyHintLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.advancedTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.pluginCheck = new global::System.Windows.Forms.CheckBox();
        this.sizeOptionCheck = new global::System.Windows.Forms.CheckBox();
        this.detailsGroup = new global::System.Windows.Forms.GroupBox();
        this.choiceCombo = new global::System.Windows.Forms.ComboBox();
        this.flagsGroup = new global::System.Windows.Forms.GroupBox();
        this.flagOneCheck = new global::System.Windows.Forms.CheckBox();
        this.flagTwoCheck = new global::System.Windows.Forms.CheckBox();
        this.actionsGroup = new global::System.Windows.Forms.GroupBox();
        this.actionEnabledCheck = new global::System.Windows.Forms.CheckBox();
        this.actionValueBox = new global::System.Windows.Forms.TextBox();
        this.actionValueLabel = new global::System.Windows.Forms.Label();
        this.actionBox = new global::System.Windows.Forms.TextBox();
        this.actionLabel = new global::System.Windows.Forms.Label();
        this.optionsGroup = new global::System.Windows.Forms.GroupBox();
        this.secondActionButton = new global::System.Windows.Forms.Button();
        this.thirdActionButton = new global::System.Windows.Forms.Button();
        this.firstActionButton = new global::System.Windows.Forms.Button();
        this.optionSixBox = new global::System.Windows.Forms.TextBox();
        this.optionSixLabel = new global::System.Windows.Forms.Label();
        this.optionSevenBox = new global::System.Windows.Forms.TextBox();
        this.optionSevenLabel = new global::System.Windows.Forms.Label();
        this.optionEightBox = new global::System.Windows.Forms.TextBox();
        this.optionEightLabel = new global::System.Windows.Forms.Label();
        this.optionThreeBox = new global::System.Windows.Forms.TextBox();
        this.optionThreeLabel = new global::System.Windows.Forms.Label();
        this.optionFourBox = new global::System.Windows.Forms.TextBox();
        this.optionFourLabel = new global::System.Windows.Forms.Label();
        this.optionFiveBox = new global::System.Windows.Forms.TextBox();
        this.optionFiveLabel = new global::System.Windows.Forms.Label();
        this.optionOneBox = new global::System.Windows.Forms.TextBox();
        this.optionOneLabel = new global::System.Windows.Forms.Label();
        this.optionTwoBox = new global::System.Windows.Forms.TextBox();
        this.optionTwoLabel = new global::System.Windows.Forms.Label();
        this.backupPage = new global::DevExpress.XtraTab.XtraTabPage();
        this.displayHintLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.reportGroup = new global::System.Windows.Forms.GroupBox();
        this.reportBrowseButton = new global::System.Windows.Forms.Button();
        this.reportPathBox = new global::System.Windows.Forms.TextBox();
        this.reportPathLabel = new global::System.Windows.Forms.Label();
        this.reportCountLabel = new global::System.Windows.Forms.Label();
        this.reportCountUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.exportPage = new global::DevExpress.XtraTab.XtraTabPage();
        this.colorProgressBar = new global::System.Windows.Forms.ProgressBar();
        this.detailBox = new global::System.Windows.Forms.TextBox();
        this.displayNoteLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.exportGroup = new global::System.Windows.Forms.GroupBox();
        this.detailOptionCheck = new global::System.Windows.Forms.CheckBox();
        this.detailCheck = new global::System.Windows.Forms.CheckBox();
        this.colorButtonSix = new global::System.Windows.Forms.Button();
        this.detailActionButton = new global::System.Windows.Forms.Button();
        this.colorCheckThree = new global::System.Windows.Forms.CheckBox();
        this.exportOverwriteCheck = new global::System.Windows.Forms.CheckBox();
        this.exportNoteBox = new global::System.Windows.Forms.TextBox();
        this.exportNoteLabel = new global::System.Windows.Forms.Label();
        this.exportFolderBox = new global::System.Windows.Forms.TextBox();
        this.exportFolderLabel = new global::System.Windows.Forms.Label();
        this.exportExtensionBox = new global::System.Windows.Forms.TextBox();
        this.exportExtensionLabel = new global::System.Windows.Forms.Label();
        this.exportFormatLabel = new global::System.Windows.Forms.Label();
        this.exportFormatCombo = new global::System.Windows.Forms.ComboBox();
        this.colorButtonSeven = new global::System.Windows.Forms.Button();
        this.exportBrowseButton = new global::System.Windows.Forms.Button();
        this.colorBox = new global::System.Windows.Forms.TextBox();
        this.colorLabel = new global::System.Windows.Forms.Label();
        this.exportPrefixBox = new global::System.Windows.Forms.TextBox();
        this.exportPrefixLabel = new global::System.Windows.Forms.Label();
        this.exportSuffixBox = new global::System.Windows.Forms.TextBox();
        this.exportSuffixLabel = new global::System.Windows.Forms.Label();
        this.exportTemplateBox = new global::System.Windows.Forms.TextBox();
        this.exportTemplateLabel = new global::System.Windows.Forms.Label();
        this.exportRunButton = new global::System.Windows.Forms.Button();
        this.exportNameBox = new global::System.Windows.Forms.TextBox();
        this.exportNameLabel = new global::System.Windows.Forms.Label();
        this.colorStatusLabel = new global::System.Windows.Forms.Label();
        this.savePage = new global::DevExpress.XtraTab.XtraTabPage();
        this.shortcutGroup = new global::System.Windows.Forms.GroupBox();
        this.shortcutTree = new global::System.Windows.Forms.TreeView();
        this.fontLabel = new global::System.Windows.Forms.Label();
        this.fontCombo = new global::System.Windows.Forms.ComboBox();
        this.sizeTenthButton = new global::System.Windows.Forms.Button();
        this.detailGroup = new global::System.Windows.Forms.GroupBox();
        this.shortcutBox = new global::System.Windows.Forms.TextBox();
        this.detailTabs = new global::DevExpress.XtraTab.XtraTabControl();
        this.detailFirstTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.detailSixteenButton = new global::System.Windows.Forms.Button();
        this.detailSixteenBox = new global::System.Windows.Forms.TextBox();
        this.detailSeventeenLabel = new global::System.Windows.Forms.Label();
        this.detailThirdTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.colorButtonTwo = new global::System.Windows.Forms.Button();
        this.detailFourUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.detailFiveBox = new global::System.Windows.Forms.TextBox();
        this.detailSixBox = new global::System.Windows.Forms.TextBox();
        this.detailSevenBox = new global::System.Windows.Forms.TextBox();
        this.detailFiveLabel = new global::System.Windows.Forms.Label();
        this.detailSixLabel = new global::System.Windows.Forms.Label();
        this.detailSevenLabel = new global::System.Windows.Forms.Label();
        this.detailEightLabel = new global::System.Windows.Forms.Label();
        this.detailSecondTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.colorButtonOne = new global::System.Windows.Forms.Button();
        this.colorGroup = new global::System.Windows.Forms.GroupBox();
        this.colorRadioOne = new global::System.Windows.Forms.RadioButton();
        this.colorRadioTwo = new global::System.Windows.Forms.RadioButton();
        this.detailUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.detailThreeBox = new global::System.Windows.Forms.TextBox();
        this.detailOneBox = new global::System.Windows.Forms.TextBox();
        this.detailTwoBox = new global::System.Windows.Forms.TextBox();
        this.detailFourLabel = new global::System.Windows.Forms.Label();
        this.detailOneLabel = new global::System.Windows.Forms.Label();
        this.detailTwoLabel = new global::System.Windows.Forms.Label();
        this.detailThreeLabel = new global::System.Windows.Forms.Label();
        this.detailHiddenTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.colorButtonThree = new global::System.Windows.Forms.Button();
        this.detailElevenBox = new global::System.Windows.Forms.TextBox();
        this.detailTwelveBox = new global::System.Windows.Forms.TextBox();
        this.detailFifteenBox = new global::System.Windows.Forms.TextBox();
        this.detailFourteenBox = new global::System.Windows.Forms.TextBox();
        this.detailThirteenBox = new global::System.Windows.Forms.TextBox();
        this.detailSixteenLabel = new global::System.Windows.Forms.Label();
        this.detailThirteenLabel = new global::System.Windows.Forms.Label();
        this.detailFifteenLabel2 = new global::System.Windows.Forms.Label();
        this.detailFourteenLabel = new global::System.Windows.Forms.Label();
        this.detailFifteenLabel = new global::System.Windows.Forms.Label();
        this.detailFiveUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.detailEightBox = new global::System.Windows.Forms.TextBox();
        this.detailNineBox = new global::System.Windows.Forms.TextBox();
        this.detailTenBox = new global::System.Windows.Forms.TextBox();
        this.detailNineLabel = new global::System.Windows.Forms.Label();
        this.detailTenLabel = new global::System.Windows.Forms.Label();
        this.detailElevenLabel = new global::System.Windows.Forms.Label();
        this.detailTwelveLabel = new global::System.Windows.Forms.Label();
        this.detailToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.detailFirstToolButton = new global::System.Windows.Forms.ToolStripButton();
        this.detailSecondToolButton = new global::System.Windows.Forms.ToolStripButton();
        this.shortcutSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.shortcutToolButton = new global::System.Windows.Forms.ToolStripButton();
        this.itemHintLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.aboutTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.detailFooterLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.confirmPage = new global::DevExpress.XtraTab.XtraTabPage();
        this.sizeFirstButton = new global::System.Windows.Forms.Button();
        this.itemsGrid = new global::DevExpress.XtraGrid.GridControl();
        this.itemsGridView = new global::DevExpress.XtraGrid.Views.Grid.GridView();
        this.detailPictureColumn = new global::DevExpress.XtraGrid.Columns.GridColumn();
        this.detailPictureEdit = new global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        this.itemNameColumn = new global::DevExpress.XtraGrid.Columns.GridColumn();
        this.itemValueColumn = new global::DevExpress.XtraGrid.Columns.GridColumn();
        this.itemDateColumn = new global::DevExpress.XtraGrid.Columns.GridColumn();
        this.colorPrimaryEdit = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.itemStatusColumn = new global::DevExpress.XtraGrid.Columns.GridColumn();
        this.colorSecondaryEdit = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.proxyFooterLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.historyTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.historyAgeUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.historyAgeLabel = new global::System.Windows.Forms.Label();
        this.historyEnabledCheck = new global::System.Windows.Forms.CheckBox();
        this.historyLimitUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.historyLimitLabel = new global::System.Windows.Forms.Label();
        this.notifyTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.notifyEmailLabel = new global::System.Windows.Forms.Label();
        this.notifySoundLabel = new global::System.Windows.Forms.Label();
        this.notifyGroup = new global::System.Windows.Forms.GroupBox();
        this.colorCombo = new global::System.Windows.Forms.ComboBox();
        this.colorComboLabel = new global::System.Windows.Forms.Label();
        this.notifyEmailCheck = new global::System.Windows.Forms.CheckBox();
        this.notifySoundCheck = new global::System.Windows.Forms.CheckBox();
        this.notifyPopupCheck = new global::System.Windows.Forms.CheckBox();
        this.previewTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.pluginGroup = new global::System.Windows.Forms.GroupBox();
        this.pluginRadioOne = new global::System.Windows.Forms.RadioButton();
        this.pluginRadioTwo = new global::System.Windows.Forms.RadioButton();
        this.pluginRadioThree = new global::System.Windows.Forms.RadioButton();
        this.fontGroup = new global::System.Windows.Forms.GroupBox();
        this.fontCheckOne = new global::System.Windows.Forms.CheckBox();
        this.previewGroup = new global::System.Windows.Forms.GroupBox();
        this.sizeCheckTwo = new global::System.Windows.Forms.CheckBox();
        this.previewComboOne = new global::System.Windows.Forms.ComboBox();
        this.previewComboTwo = new global::System.Windows.Forms.ComboBox();
        this.previewComboLabel = new global::System.Windows.Forms.Label();
        this.previewComboThree = new global::System.Windows.Forms.ComboBox();
        this.previewComboLabelTwo = new global::System.Windows.Forms.Label();
        this.previewFooterLabel = new global::System.Windows.Forms.Label();
        this.previewBox = new global::System.Windows.Forms.TextBox();
        this.previewLabel = new global::System.Windows.Forms.Label();
        this.previewCheckOne = new global::System.Windows.Forms.CheckBox();
        this.previewCheckTwo = new global::System.Windows.Forms.CheckBox();
        this.previewOptionsGroup = new global::System.Windows.Forms.GroupBox();
        this.previewCheckThree = new global::System.Windows.Forms.CheckBox();
        this.previewCheckFour = new global::System.Windows.Forms.CheckBox();
        this.viewTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.viewGroup = new global::System.Windows.Forms.GroupBox();
        this.sizeFifthButton = new global::System.Windows.Forms.Button();
        this.logoPicture = new global::System.Windows.Forms.PictureBox();
        this.logoButton = new global::System.Windows.Forms.Button();
        this.logoLabel = new global::System.Windows.Forms.Label();
        this.aboutCheckOne = new global::System.Windows.Forms.CheckBox();
        this.logoBox = new global::System.Windows.Forms.TextBox();
        this.aboutCheckTwo = new global::System.Windows.Forms.CheckBox();
        this.aboutButton = new global::System.Windows.Forms.Button();
        this.aboutBox = new global::System.Windows.Forms.TextBox();
        this.viewLabel = new global::System.Windows.Forms.Label();
        this.sizeTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.sizeScaleGroup = new global::System.Windows.Forms.GroupBox();
        this.sizeLabel = new global::System.Windows.Forms.Label();
        this.sizeUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.sizeTargetGroup = new global::System.Windows.Forms.GroupBox();
        this.sizeNoteLabel = new global::System.Windows.Forms.Label();
        this.sizeScaleLabel = new global::System.Windows.Forms.Label();
        this.sizeScaleBox = new global::System.Windows.Forms.TextBox();
        this.sizeTargetBox = new global::System.Windows.Forms.TextBox();
        this.sizeEighthButton = new global::System.Windows.Forms.Button();
        this.sizeSixthButton = new global::System.Windows.Forms.Button();
        this.sizeNinthButton = new global::System.Windows.Forms.Button();
        this.sizeCheck = new global::System.Windows.Forms.CheckBox();
        this.sizeSeventhButton = new global::System.Windows.Forms.Button();
        this.sizeOptionsGroup = new global::System.Windows.Forms.GroupBox();
        this.sizeFirstBox = new global::System.Windows.Forms.TextBox();
        this.sizeButton = new global::System.Windows.Forms.Button();
        this.sizeSecondButton = new global::System.Windows.Forms.Button();
        this.sizeGroup = new global::System.Windows.Forms.GroupBox();
        this.sizeSecondBox = new global::System.Windows.Forms.TextBox();
        this.sizeThirdButton = new global::System.Windows.Forms.Button();
        this.sizeFourthButton = new global::System.Windows.Forms.Button();
        this.layoutTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.proxyGroup = new global::System.Windows.Forms.GroupBox();
        this.proxyTypeLabel = new global::System.Windows.Forms.Label();
        this.proxyNoteLabel = new global::System.Windows.Forms.Label();
        this.proxyDetailLabel = new global::System.Windows.Forms.Label();
        this.proxyTimeoutLabel = new global::System.Windows.Forms.Label();
        this.proxyPortUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.proxyPortLabel = new global::System.Windows.Forms.Label();
        this.proxyHostBox = new global::System.Windows.Forms.TextBox();
        this.proxyHostLabel = new global::System.Windows.Forms.Label();
        this.proxyUserBox = new global::System.Windows.Forms.TextBox();
        this.proxyUserLabel = new global::System.Windows.Forms.Label();
        this.credentialsGroup = new global::System.Windows.Forms.GroupBox();
        this.colorButtonFive = new global::System.Windows.Forms.Button();
        this.proxyTimeoutUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.proxyBrowseButton = new global::System.Windows.Forms.Button();
        this.credentialsUserBox = new global::System.Windows.Forms.TextBox();
        this.credentialsUserLabel = new global::System.Windows.Forms.Label();
        this.credentialsPassBox = new global::System.Windows.Forms.TextBox();
        this.credentialsPassLabel = new global::System.Windows.Forms.Label();
        this.credentialsHostLabel = new global::System.Windows.Forms.Label();
        this.credentialsHostBox = new global::System.Windows.Forms.TextBox();
        this.credentialsPortLabel = new global::System.Windows.Forms.Label();
        this.credentialsSecureCheck = new global::System.Windows.Forms.CheckBox();
        this.licenseGroup = new global::System.Windows.Forms.GroupBox();
        this.credentialsCheckOne = new global::System.Windows.Forms.CheckBox();
        this.fontCheckTwo = new global::System.Windows.Forms.CheckBox();
        this.credentialsCheckTwo = new global::System.Windows.Forms.CheckBox();
        this.colorTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.itemOptionsGroup = new global::System.Windows.Forms.GroupBox();
        this.colorCheckTwo = new global::System.Windows.Forms.CheckBox();
        this.itemCheckOne = new global::System.Windows.Forms.CheckBox();
        this.itemCheckTwo = new global::System.Windows.Forms.CheckBox();
        this.itemCheckThree = new global::System.Windows.Forms.CheckBox();
        this.itemCheckFour = new global::System.Windows.Forms.CheckBox();
        this.detailSeventeenCheck = new global::System.Windows.Forms.CheckBox();
        this.sizeCheckThree = new global::System.Windows.Forms.CheckBox();
        this.itemCheckFive = new global::System.Windows.Forms.CheckBox();
        this.itemCountLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.pluginTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.colorButtonFour = new global::System.Windows.Forms.Button();
        this.colorCheck = new global::System.Windows.Forms.CheckBox();
        this.itemFooterLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.itemModeGroup = new global::System.Windows.Forms.GroupBox();
        this.itemModeRadioOne = new global::System.Windows.Forms.RadioButton();
        this.itemModeRadioTwo = new global::System.Windows.Forms.RadioButton();
        this.itemModeRadioThree = new global::System.Windows.Forms.RadioButton();
        this.itemModeRadioFour = new global::System.Windows.Forms.RadioButton();
        this.itemCodeUpDown = new global::System.Windows.Forms.NumericUpDown();
        this.itemCodeLabel = new global::System.Windows.Forms.Label();
        this.itemNoteLabel = new global::System.Windows.Forms.Label();
        this.itemDescriptionLabel = new global::System.Windows.Forms.Label();
        this.itemNameLabel = new global::System.Windows.Forms.Label();
        this.itemNoteBox = new global::System.Windows.Forms.TextBox();
        this.itemDescriptionBox = new global::System.Windows.Forms.TextBox();
        this.itemNameBox = new global::System.Windows.Forms.TextBox();
        this.itemSecondToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.itemEditButton = new global::System.Windows.Forms.ToolStripButton();
        this.itemDeleteButton = new global::System.Windows.Forms.ToolStripButton();
        this.themeTab = new global::DevExpress.XtraTab.XtraTabPage();
        this.detailButton = new global::System.Windows.Forms.Button();
        this.proxyHintLabel = new global::DevExpress.XtraEditors.LabelControl();
        this.itemApplyButton = new global::DevExpress.XtraEditors.SimpleButton();
        this.itemCancelButton = new global::DevExpress.XtraEditors.SimpleButton();
        this.detailPanel = new global::System.Windows.Forms.Panel();
        this.detailSplitContainer = new global::System.Windows.Forms.SplitContainer();
        this.detailLabel = new global::System.Windows.Forms.Label();
        this.sizeFooterLabel = new global::System.Windows.Forms.Label();
        this.sizeApplyButton = new global::DevExpress.XtraEditors.SimpleButton();
        ((global::System.ComponentModel.ISupportInitialize)(this.contentTabs)).BeginInit();
        // Layout is suspended on every container before children are added. This way docking and
        // anchoring are worked out once, when layout resumes, and not after each Controls.Add.
        this.contentTabs.SuspendLayout();
        this.generalTab.SuspendLayout();
        this.itemToolStrip.SuspendLayout();
        this.displayGroup.SuspendLayout();
        this.frequencyGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.nameLengthUpDown)).BeginInit();
        this.helpPage.SuspendLayout();
        this.advancedTab.SuspendLayout();
        this.detailsGroup.SuspendLayout();
        this.flagsGroup.SuspendLayout();
        this.actionsGroup.SuspendLayout();
        this.optionsGroup.SuspendLayout();
        this.backupPage.SuspendLayout();
        this.reportGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.reportCountUpDown)).BeginInit();
        this.exportPage.SuspendLayout();
        this.exportGroup.SuspendLayout();
        this.savePage.SuspendLayout();
        this.shortcutGroup.SuspendLayout();
        this.detailGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailTabs)).BeginInit();
        this.detailTabs.SuspendLayout();
        this.detailFirstTab.SuspendLayout();
        this.detailThirdTab.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailFourUpDown)).BeginInit();
        this.detailSecondTab.SuspendLayout();
        this.colorGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailUpDown)).BeginInit();
        this.detailHiddenTab.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailFiveUpDown)).BeginInit();
        this.detailToolStrip.SuspendLayout();
        this.aboutTab.SuspendLayout();
        this.confirmPage.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailPictureEdit)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.colorPrimaryEdit)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.colorSecondaryEdit)).BeginInit();
        this.historyTab.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.historyAgeUpDown)).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.historyLimitUpDown)).BeginInit();
        this.notifyTab.SuspendLayout();
        this.notifyGroup.SuspendLayout();
        this.previewTab.SuspendLayout();
        this.pluginGroup.SuspendLayout();
        this.fontGroup.SuspendLayout();
        this.previewGroup.SuspendLayout();
        this.previewOptionsGroup.SuspendLayout();
        this.viewTab.SuspendLayout();
        this.viewGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
        this.sizeTab.SuspendLayout();
        this.sizeScaleGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.sizeUpDown)).BeginInit();
        this.sizeTargetGroup.SuspendLayout();
        this.sizeOptionsGroup.SuspendLayout();
        this.sizeGroup.SuspendLayout();
        this.layoutTab.SuspendLayout();
        this.proxyGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.proxyPortUpDown)).BeginInit();
        this.credentialsGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.proxyTimeoutUpDown)).BeginInit();
        this.licenseGroup.SuspendLayout();
        this.colorTab.SuspendLayout();
        this.itemOptionsGroup.SuspendLayout();
        this.pluginTab.SuspendLayout();
        this.itemModeGroup.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.itemCodeUpDown)).BeginInit();
        this.itemSecondToolStrip.SuspendLayout();
        this.themeTab.SuspendLayout();
        this.detailPanel.SuspendLayout();
        this.detailSplitContainer.Panel1.SuspendLayout();
        this.detailSplitContainer.Panel2.SuspendLayout();
        this.detailSplitContainer.SuspendLayout();
        // The form itself is suspended last, so its layout resumes last, after all the nested
        // containers.
        this.SuspendLayout();
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, global::StringTable.GetString(-1733912195));
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, global::StringTable.GetString(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, global::StringTable.GetString(-1733912385));
        // 
        // mainToolStrip
        // 
        this.mainToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.addToolButton,
            this.removeToolButton,
            this.toolSeparator,
            this.moveUpToolButton,
            this.moveDownToolButton});
        resources.ApplyResources(this.mainToolStrip, global::StringTable.GetString(-1733922068));
        // Name takes the same key that was passed to ApplyResources. The resource entries are
        // looked up by that key, so the two must stay equal.
        this.mainToolStrip.Name = global::StringTable.GetString(-1733922068);
        // 
        // addToolButton
        // 
        this.addToolButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage211()));
        resources.ApplyResources(this.addToolButton, global::StringTable.GetString(-1733931147));
        this.addToolButton.Name = global::StringTable.GetString(-1733931147);
        // The add and remove buttons on the main strip are wired to refresh handlers, not to item
        // editing.
        this.addToolButton.Click += new global::System.EventHandler(this.HandleRefreshRequested);
        // 
        // removeToolButton
        // 
        this.removeToolButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage191()));
        resources.ApplyResources(this.removeToolButton, global::StringTable.GetString(-1733931336));
        this.removeToolButton.Name = global::StringTable.GetString(-1733931336);
        this.removeToolButton.Click += new global::System.EventHandler(this.HandlePreserveAndRefresh);
        // 
        // toolSeparator
        // 
        this.toolSeparator.Name = global::StringTable.GetString(-1733931283);
        resources.ApplyResources(this.toolSeparator, global::StringTable.GetString(-1733931283));
        // 
        // moveUpToolButton
        // 
        this.moveUpToolButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage226()));
        resources.ApplyResources(this.moveUpToolButton, global::StringTable.GetString(-1733931323));
        this.moveUpToolButton.Name = global::StringTable.GetString(-1733931323);
        // The up and down buttons are wired to the window-attribute apply and restore handlers.
        this.moveUpToolButton.Click += new global::System.EventHandler(this.ApplyWindowAttributes);
        // 
        // moveDownToolButton
        // 
        this.moveDownToolButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage227()));
        resources.ApplyResources(this.moveDownToolButton, global::StringTable.GetString(-1733931457));
        this.moveDownToolButton.Name = global::StringTable.GetString(-1733931457);
        this.moveDownToolButton.Click += new global::System.EventHandler(this.RestoreWindowAttributes);
        // 
        // navigationTree
        // 
        resources.ApplyResources(this.navigationTree, global::StringTable.GetString(-1733931497));
        // With HideSelection off, the selected page stays highlighted while focus is in the tab
        // content.
        this.navigationTree.HideSelection = false;
        this.navigationTree.Name = global::StringTable.GetString(-1733931497);
        // The tree nodes come from the resources, so their text, and any child nodes, follow the
        // culture. HandleTreeNodeSelected maps a selected node to a page, so the node order
        // matters to that handler.
        this.navigationTree.Nodes.AddRange(new global::System.Windows.Forms.TreeNode[] {
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733931404)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932625)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932665)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932545)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932585)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932785)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932697)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932705)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932873)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932817)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932857)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733932996)))),
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733933035))))});
        // AfterSelect fires after the selection has changed. The handler sees the new node, not
        // the old one.
        this.navigationTree.AfterSelect += new global::System.Windows.Forms.TreeViewEventHandler(this.HandleTreeNodeSelected);
        // 
        // contentTabs
        // 
        resources.ApplyResources(this.contentTabs, global::StringTable.GetString(-1733932990));
        this.contentTabs.Name = global::StringTable.GetString(-1733932990);
        // The general page is chosen as the starting page even though the help page comes first in
        // the collection below.
        this.contentTabs.SelectedTabPage = this.generalTab;
        // This order sets each page's index in contentTabs. Code that selects pages by index
        // depends on it.
        this.contentTabs.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.helpPage,
            this.generalTab,
            this.advancedTab,
            this.backupPage,
            this.exportPage,
            this.savePage,
            this.aboutTab,
            this.confirmPage,
            this.historyTab,
            this.notifyTab,
            this.previewTab,
            this.viewTab,
            this.sizeTab,
            this.layoutTab,
            this.colorTab,
            this.pluginTab,
            this.themeTab});
        // With TabStop off, Tab moves between the fields on a page and not onto the tab headers,
        // which are driven by the tree.
        this.contentTabs.TabStop = false;
        // 
        // generalTab
        // 
        this.generalTab.Controls.Add(this.detailSeventeenButton);
        this.generalTab.Controls.Add(this.itemToolStrip);
        this.generalTab.Controls.Add(this.displayCheck);
        this.generalTab.Controls.Add(this.displayLabelFour);
        this.generalTab.Controls.Add(this.displayLabelFive);
        this.generalTab.Controls.Add(this.displayLabelThree);
        this.generalTab.Controls.Add(this.displayGroup);
        this.generalTab.Controls.Add(this.frequencyGroup);
        this.generalTab.Controls.Add(this.notifyNoteLabel);
        this.generalTab.Controls.Add(this.datePicker);
        this.generalTab.Controls.Add(this.updatedLabel);
        this.generalTab.Controls.Add(this.titleBox);
        this.generalTab.Controls.Add(this.subtitleBox);
        this.generalTab.Controls.Add(this.authorBox);
        this.generalTab.Controls.Add(this.versionBox);
        this.generalTab.Controls.Add(this.dateLabel);
        this.generalTab.Controls.Add(this.widthUpDown);
        this.generalTab.Controls.Add(this.widthLabel);
        this.generalTab.Controls.Add(this.heightUpDown);
        this.generalTab.Controls.Add(this.heightLabel);
        this.generalTab.Controls.Add(this.nameLengthUpDown);
        this.generalTab.Controls.Add(this.nameLengthLabel);
        this.generalTab.Controls.Add(this.nameLabel);
        this.generalTab.Controls.Add(this.nameBox);
        this.generalTab.Name = global::StringTable.GetString(-1733932100);
        resources.ApplyResources(this.generalTab, global::StringTable.GetString(-1733932100));
        // 
        // detailSeventeenButton
        // 
        this.detailSeventeenButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage079()));
        resources.ApplyResources(this.detailSeventeenButton, global::StringTable.GetString(-1733932129));
        this.detailSeventeenButton.Name = global::StringTable.GetString(-1733932129);
        this.detailSeventeenButton.UseVisualStyleBackColor = true;
        this.detailSeventeenButton.Click += new global::System.EventHandler(this.BtnSystemInfo_Click);
        // 
        // itemToolStrip
        // 
        this.itemToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.itemAddButton,
            this.itemRemoveButton});
        resources.ApplyResources(this.itemToolStrip, global::StringTable.GetString(-1733932082));
        this.itemToolStrip.Name = global::StringTable.GetString(-1733932082);
        // 
        // itemAddButton
        // 
        this.itemAddButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource015()));
        resources.ApplyResources(this.itemAddButton, global::StringTable.GetString(-1733932245));
        this.itemAddButton.Name = global::StringTable.GetString(-1733932245);
        this.itemAddButton.Click += new global::System.EventHandler(this.NewTrialLink_LinkClicked);
        // 
        // itemRemoveButton
        // 
        this.itemRemoveButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage70()));
        resources.ApplyResources(this.itemRemoveButton, global::StringTable.GetString(-1733932275));
        this.itemRemoveButton.Name = global::StringTable.GetString(-1733932275);
        this.itemRemoveButton.Click += new global::System.EventHandler(this.TrialInfoLink_LinkClicked);
        // 
        // displayCheck
        // 
        resources.ApplyResources(this.displayCheck, global::StringTable.GetString(-1733932188));
        this.displayCheck.Name = global::StringTable.GetString(-1733932188);
        this.displayCheck.UseVisualStyleBackColor = true;
        // Toggling the display check runs its handler, which can change other controls on this
        // page.
        this.displayCheck.CheckedChanged += new global::System.EventHandler(this.CompanyCodeTextbox_TextChanged);
        // 
        // displayLabelFour
        // 
        resources.ApplyResources(this.displayLabelFour, global::StringTable.GetString(-1733932220));
        this.displayLabelFour.Name = global::StringTable.GetString(-1733932220);
        // 
        // displayLabelFive
        // 
        resources.ApplyResources(this.displayLabelFive, global::StringTable.GetString(-1733932354));
        this.displayLabelFive.Name = global::StringTable.GetString(-1733932354);
        // 
        // displayLabelThree
        // 
        resources.ApplyResources(this.displayLabelThree, global::StringTable.GetString(-1733932400));
        this.displayLabelThree.Name = global::StringTable.GetString(-1733932400);
        // 
        // displayGroup
        // 
        this.displayGroup.Controls.Add(this.displayRadioOne);
        this.displayGroup.Controls.Add(this.displayRadioTwo);
        this.displayGroup.Controls.Add(this.displayRadioThree);
        this.displayGroup.Controls.Add(this.displayRadioFour);
        this.displayGroup.Controls.Add(this.displayRadioFive);
        resources.ApplyResources(this.displayGroup, global::StringTable.GetString(-1733932342));
        this.displayGroup.Name = global::StringTable.GetString(-1733932342);
        // Group boxes are set to TabStop false so that focus lands on the radios inside them.
        this.displayGroup.TabStop = false;
        // 
        // displayRadioOne
        // 
        resources.ApplyResources(this.displayRadioOne, global::StringTable.GetString(-1733932335));
        this.displayRadioOne.Name = global::StringTable.GetString(-1733932335);
        // The five display radios share one GroupBox, so checking one unchecks the others. Each
        // radio raises CheckedChanged twice per switch: once for the radio being cleared and once
        // for the radio being set.
        this.displayRadioOne.TabStop = true;
        this.displayRadioOne.UseVisualStyleBackColor = true;
        this.displayRadioOne.CheckedChanged += new global::System.EventHandler(this.HandleTermChanged);
        // 
        // displayRadioTwo
        // 
        resources.ApplyResources(this.displayRadioTwo, global::StringTable.GetString(-1733932533));
        this.displayRadioTwo.Name = global::StringTable.GetString(-1733932533);
        this.displayRadioTwo.TabStop = true;
        this.displayRadioTwo.UseVisualStyleBackColor = true;
        this.displayRadioTwo.CheckedChanged += new global::System.EventHandler(this.HandleEditionChanged);
        // 
        // displayRadioThree
        // 
        resources.ApplyResources(this.displayRadioThree, global::StringTable.GetString(-1733932439));
        this.displayRadioThree.Name = global::StringTable.GetString(-1733932439);
        this.displayRadioThree.TabStop = true;
        this.displayRadioThree.UseVisualStyleBackColor = true;
        this.displayRadioThree.CheckedChanged += new global::System.EventHandler(this.HandleUpgradeChanged);
        // 
        // displayRadioFour
        // 
        resources.ApplyResources(this.displayRadioFour, global::StringTable.GetString(-1733932479));
        this.displayRadioFour.Name = global::StringTable.GetString(-1733932479);
        this.displayRadioFour.TabStop = true;
        this.displayRadioFour.UseVisualStyleBackColor = true;
        this.displayRadioFour.CheckedChanged += new global::System.EventHandler(this.HandleTrialChanged);
        // 
        // displayRadioFive
        // 
        resources.ApplyResources(this.displayRadioFive, global::StringTable.GetString(-1733933633));
        this.displayRadioFive.Name = global::StringTable.GetString(-1733933633);
        this.displayRadioFive.TabStop = true;
        this.displayRadioFive.UseVisualStyleBackColor = true;
        this.displayRadioFive.CheckedChanged += new global::System.EventHandler(this.HandleProductTypeChanged);
        // 
        // frequencyGroup
        // 
        this.frequencyGroup.Controls.Add(this.displayLabelOne);
        this.frequencyGroup.Controls.Add(this.displayLabelTwo);
        this.frequencyGroup.Controls.Add(this.frequencyLabel);
        resources.ApplyResources(this.frequencyGroup, global::StringTable.GetString(-1733933679));
        this.frequencyGroup.Name = global::StringTable.GetString(-1733933679);
        this.frequencyGroup.TabStop = false;
        // 
        // displayLabelOne
        // 
        resources.ApplyResources(this.displayLabelOne, global::StringTable.GetString(-1733933572));
        this.displayLabelOne.Name = global::StringTable.GetString(-1733933572);
        // 
        // displayLabelTwo
        // 
        resources.ApplyResources(this.displayLabelTwo, global::StringTable.GetString(-1733933612));
        this.displayLabelTwo.Name = global::StringTable.GetString(-1733933612);
        // 
        // frequencyLabel
        // 
        resources.ApplyResources(this.frequencyLabel, global::StringTable.GetString(-1733933823));
        this.frequencyLabel.Name = global::StringTable.GetString(-1733933823);
        // 
        // notifyNoteLabel
        // 
        this.notifyNoteLabel.AllowHtmlString = true;
        // The HTML labels take their background color from the resources, so each culture's
        // resources must supply it. The cast fails if the entry is not a Color.
        this.notifyNoteLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733933724))));
        resources.ApplyResources(this.notifyNoteLabel, global::StringTable.GetString(-1733933916));
        this.notifyNoteLabel.Name = global::StringTable.GetString(-1733933916);
        // 
        // datePicker
        // 
        this.datePicker.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.datePicker, global::StringTable.GetString(-1733933933));
        this.datePicker.Name = global::StringTable.GetString(-1733933933);
        // 
        // updatedLabel
        // 
        resources.ApplyResources(this.updatedLabel, global::StringTable.GetString(-1733933833));
        this.updatedLabel.Name = global::StringTable.GetString(-1733933833);
        // 
        // titleBox
        // 
        this.titleBox.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
        resources.ApplyResources(this.titleBox, global::StringTable.GetString(-1733933865));
        this.titleBox.Name = global::StringTable.GetString(-1733933865);
        // 
        // subtitleBox
        // 
        this.subtitleBox.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
        resources.ApplyResources(this.subtitleBox, global::StringTable.GetString(-1733934070));
        this.subtitleBox.Name = global::StringTable.GetString(-1733934070);
        // The subtitle, author and version handlers run on each keystroke, after the case
        // conversion.
        this.subtitleBox.TextChanged += new global::System.EventHandler(this.IDClinical_TextChanged);
        // 
        // authorBox
        // 
        this.authorBox.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
        resources.ApplyResources(this.authorBox, global::StringTable.GetString(-1733933975));
        this.authorBox.Name = global::StringTable.GetString(-1733933975);
        this.authorBox.TextChanged += new global::System.EventHandler(this.AuthorBox_TextChanged);
        // 
        // versionBox
        // 
        this.versionBox.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
        resources.ApplyResources(this.versionBox, global::StringTable.GetString(-1733934004));
        this.versionBox.Name = global::StringTable.GetString(-1733934004);
        this.versionBox.TextChanged += new global::System.EventHandler(this.VersionBox_TextChanged);
        // 
        // dateLabel
        // 
        resources.ApplyResources(this.dateLabel, global::StringTable.GetString(-1733933149));
        this.dateLabel.Name = global::StringTable.GetString(-1733933149);
        // 
        // widthUpDown
        // 
        resources.ApplyResources(this.widthUpDown, global::StringTable.GetString(-1733933184));
        // A decimal is built from int[] {lo, mid, hi, flags}. Here it is 500000 with scale 0, so
        // the upper bound is 500000. The minimum stays at the default of 0.
        this.widthUpDown.Maximum = new decimal(new int[] {
            500000,
            0,
            0,
            0});
        this.widthUpDown.Name = global::StringTable.GetString(-1733933184);
        // 
        // widthLabel
        // 
        resources.ApplyResources(this.widthLabel, global::StringTable.GetString(-1733933061));
        this.widthLabel.Name = global::StringTable.GetString(-1733933061);
        // 
        // heightUpDown
        // 
        resources.ApplyResources(this.heightUpDown, global::StringTable.GetString(-1733933092));
        this.heightUpDown.Maximum = new decimal(new int[] {
            500000,
            0,
            0,
            0});
        this.heightUpDown.Name = global::StringTable.GetString(-1733933092);
        // 
        // heightLabel
        // 
        resources.ApplyResources(this.heightLabel, global::StringTable.GetString(-1733933257));
        this.heightLabel.Name = global::StringTable.GetString(-1733933257);
        // 
        // nameLengthUpDown
        // 
        resources.ApplyResources(this.nameLengthUpDown, global::StringTable.GetString(-1733933208));
        this.nameLengthUpDown.Maximum = new decimal(new int[] {
            500000,
            0,
            0,
            0});
        this.nameLengthUpDown.Name = global::StringTable.GetString(-1733933208);
        // 
        // nameLengthLabel
        // 
        resources.ApplyResources(this.nameLengthLabel, global::StringTable.GetString(-1733933245));
        this.nameLengthLabel.Name = global::StringTable.GetString(-1733933245);
        // 
        // nameLabel
        // 
        resources.ApplyResources(this.nameLabel, global::StringTable.GetString(-1733933404));
        this.nameLabel.Name = global::StringTable.GetString(-1733933404);
        // 
        // nameBox
        // 
        resources.ApplyResources(this.nameBox, global::StringTable.GetString(-1733933414));
        this.nameBox.Name = global::StringTable.GetString(-1733933414);
        // 
        // helpPage
        // 
        this.helpPage.Controls.Add(this.notifyHintLabel);
        this.helpPage.Name = global::StringTable.GetString(-1733933339);
        resources.ApplyResources(this.helpPage, global::StringTable.GetString(-1733933339));
        // 
        // notifyHintLabel
        // 
        this.notifyHintLabel.AllowHtmlString = true;
        resources.ApplyResources(this.notifyHintLabel, global::StringTable.GetString(-1733933525));
        this.notifyHintLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733933543))));
        this.notifyHintLabel.Name = global::StringTable.GetString(-1733933525);
        // 
        // advancedTab
        // 
        this.advancedTab.Controls.Add(this.pluginCheck);
        this.advancedTab.Controls.Add(this.sizeOptionCheck);
        this.advancedTab.Controls.Add(this.detailsGroup);
        this.advancedTab.Controls.Add(this.flagsGroup);
        this.advancedTab.Controls.Add(this.actionsGroup);
        this.advancedTab.Controls.Add(this.optionsGroup);
        this.advancedTab.Name = global::StringTable.GetString(-1733933488);
        resources.ApplyResources(this.advancedTab, global::StringTable.GetString(-1733933488));
        // 
        // pluginCheck
        // 
        resources.ApplyResources(this.pluginCheck, global::StringTable.GetString(-1733934670));
        this.pluginCheck.Name = global::StringTable.GetString(-1733934670);
        this.pluginCheck.UseVisualStyleBackColor = true;
        // 
        // sizeOptionCheck
        // 
        resources.ApplyResources(this.sizeOptionCheck, global::StringTable.GetString(-1733934613));
        this.sizeOptionCheck.Name = global::StringTable.GetString(-1733934613);
        this.sizeOptionCheck.UseVisualStyleBackColor = true;
        // 
        // detailsGroup
        // 
        this.detailsGroup.Controls.Add(this.choiceCombo);
        resources.ApplyResources(this.detailsGroup, global::StringTable.GetString(-1733934645));
        this.detailsGroup.Name = global::StringTable.GetString(-1733934645);
        this.detailsGroup.TabStop = false;
        // 
        // choiceCombo
        // 
        this.choiceCombo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.choiceCombo.FormattingEnabled = true;
        resources.ApplyResources(this.choiceCombo, global::StringTable.GetString(-1733934802));
        this.choiceCombo.Name = global::StringTable.GetString(-1733934802);
        // 
        // flagsGroup
        // 
        this.flagsGroup.Controls.Add(this.flagOneCheck);
        this.flagsGroup.Controls.Add(this.flagTwoCheck);
        resources.ApplyResources(this.flagsGroup, global::StringTable.GetString(-1733934835));
        this.flagsGroup.Name = global::StringTable.GetString(-1733934835);
        this.flagsGroup.TabStop = false;
        // 
        // flagOneCheck
        // 
        resources.ApplyResources(this.flagOneCheck, global::StringTable.GetString(-1733934828));
        this.flagOneCheck.Name = global::StringTable.GetString(-1733934828);
        this.flagOneCheck.UseVisualStyleBackColor = true;
        // 
        // flagTwoCheck
        // 
        resources.ApplyResources(this.flagTwoCheck, global::StringTable.GetString(-1733934735));
        this.flagTwoCheck.Name = global::StringTable.GetString(-1733934735);
        this.flagTwoCheck.UseVisualStyleBackColor = true;
        // 
        // actionsGroup
        // 
        this.actionsGroup.Controls.Add(this.actionEnabledCheck);
        this.actionsGroup.Controls.Add(this.actionValueBox);
        this.actionsGroup.Controls.Add(this.actionValueLabel);
        this.actionsGroup.Controls.Add(this.actionBox);
        this.actionsGroup.Controls.Add(this.actionLabel);
        resources.ApplyResources(this.actionsGroup, global::StringTable.GetString(-1733934755));
        this.actionsGroup.Name = global::StringTable.GetString(-1733934755);
        this.actionsGroup.TabStop = false;
        // 
        // actionEnabledCheck
        // 
        resources.ApplyResources(this.actionEnabledCheck, global::StringTable.GetString(-1733934915));
        this.actionEnabledCheck.Name = global::StringTable.GetString(-1733934915);
        this.actionEnabledCheck.UseVisualStyleBackColor = true;
        // 
        // actionValueBox
        // 
        resources.ApplyResources(this.actionValueBox, global::StringTable.GetString(-1733934960));
        this.actionValueBox.Name = global::StringTable.GetString(-1733934960);
        // 
        // actionValueLabel
        // 
        resources.ApplyResources(this.actionValueLabel, global::StringTable.GetString(-1733934903));
        this.actionValueLabel.Name = global::StringTable.GetString(-1733934903);
        // 
        // actionBox
        // 
        resources.ApplyResources(this.actionBox, global::StringTable.GetString(-1733935067));
        this.actionBox.Name = global::StringTable.GetString(-1733935067);
        // 
        // actionLabel
        // 
        resources.ApplyResources(this.actionLabel, global::StringTable.GetString(-1733935086));
        this.actionLabel.Name = global::StringTable.GetString(-1733935086);
        // 
        // optionsGroup
        // 
        resources.ApplyResources(this.optionsGroup, global::StringTable.GetString(-1733935026));
        this.optionsGroup.Controls.Add(this.secondActionButton);
        this.optionsGroup.Controls.Add(this.thirdActionButton);
        this.optionsGroup.Controls.Add(this.firstActionButton);
        this.optionsGroup.Controls.Add(this.optionSixBox);
        this.optionsGroup.Controls.Add(this.optionSixLabel);
        this.optionsGroup.Controls.Add(this.optionSevenBox);
        this.optionsGroup.Controls.Add(this.optionSevenLabel);
        this.optionsGroup.Controls.Add(this.optionEightBox);
        this.optionsGroup.Controls.Add(this.optionEightLabel);
        this.optionsGroup.Controls.Add(this.optionThreeBox);
        this.optionsGroup.Controls.Add(this.optionThreeLabel);
        this.optionsGroup.Controls.Add(this.optionFourBox);
        this.optionsGroup.Controls.Add(this.optionFourLabel);
        this.optionsGroup.Controls.Add(this.optionFiveBox);
        this.optionsGroup.Controls.Add(this.optionFiveLabel);
        this.optionsGroup.Controls.Add(this.optionOneBox);
        this.optionsGroup.Controls.Add(this.optionOneLabel);
        this.optionsGroup.Controls.Add(this.optionTwoBox);
        this.optionsGroup.Controls.Add(this.optionTwoLabel);
        this.optionsGroup.Name = global::StringTable.GetString(-1733935026);
        this.optionsGroup.TabStop = false;
        // 
        // secondActionButton
        // 
        this.secondActionButton.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource096()));
        resources.ApplyResources(this.secondActionButton, global::StringTable.GetString(-1733935021));
        this.secondActionButton.Name = global::StringTable.GetString(-1733935021);
        this.secondActionButton.UseVisualStyleBackColor = true;
        this.secondActionButton.Click += new global::System.EventHandler(this.BtnBrowseBillingFileLocation_Click);
        // 
        // thirdActionButton
        // 
        this.thirdActionButton.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource096()));
        resources.ApplyResources(this.thirdActionButton, global::StringTable.GetString(-1733934193));
        this.thirdActionButton.Name = global::StringTable.GetString(-1733934193);
        this.thirdActionButton.UseVisualStyleBackColor = true;
        this.thirdActionButton.Click += new global::System.EventHandler(this.BtnBrowseFileLocationMasterData_Click);
        // 
        // firstActionButton
        // 
        this.firstActionButton.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource096()));
        resources.ApplyResources(this.firstActionButton, global::StringTable.GetString(-1733934085));
        this.firstActionButton.Name = global::StringTable.GetString(-1733934085);
        this.firstActionButton.UseVisualStyleBackColor = true;
        this.firstActionButton.Click += new global::System.EventHandler(this.BtnBrowsePurchasingFileLocation_Click);
        // 
        // optionSixBox
        // 
        resources.ApplyResources(this.optionSixBox, global::StringTable.GetString(-1733934123));
        this.optionSixBox.Name = global::StringTable.GetString(-1733934123);
        // 
        // optionSixLabel
        // 
        resources.ApplyResources(this.optionSixLabel, global::StringTable.GetString(-1733934281));
        this.optionSixLabel.Name = global::StringTable.GetString(-1733934281);
        // 
        // optionSevenBox
        // 
        resources.ApplyResources(this.optionSevenBox, global::StringTable.GetString(-1733934316));
        this.optionSevenBox.Name = global::StringTable.GetString(-1733934316);
        // 
        // optionSevenLabel
        // 
        resources.ApplyResources(this.optionSevenLabel, global::StringTable.GetString(-1733934218));
        this.optionSevenLabel.Name = global::StringTable.GetString(-1733934218);
        // 
        // optionEightBox
        // 
        resources.ApplyResources(this.optionEightBox, global::StringTable.GetString(-1733934249));
        this.optionEightBox.Name = global::StringTable.GetString(-1733934249);
        // 
        // optionEightLabel
        // 
        resources.ApplyResources(this.optionEightLabel, global::StringTable.GetString(-1733934409));
        this.optionEightLabel.Name = global::StringTable.GetString(-1733934409);
        // 
        // optionThreeBox
        // 
        resources.ApplyResources(this.optionThreeBox, global::StringTable.GetString(-1733934358));
        this.optionThreeBox.Name = global::StringTable.GetString(-1733934358);
        // The read-only option boxes show values set in code. The user can select and copy from
        // them but cannot type into them.
        this.optionThreeBox.ReadOnly = true;
        // 
        // optionThreeLabel
        // 
        resources.ApplyResources(this.optionThreeLabel, global::StringTable.GetString(-1733934352));
        this.optionThreeLabel.Name = global::StringTable.GetString(-1733934352);
        // 
        // optionFourBox
        // 
        resources.ApplyResources(this.optionFourBox, global::StringTable.GetString(-1733934371));
        this.optionFourBox.Name = global::StringTable.GetString(-1733934371);
        this.optionFourBox.ReadOnly = true;
        // 
        // optionFourLabel
        // 
        resources.ApplyResources(this.optionFourLabel, global::StringTable.GetString(-1733934532));
        this.optionFourLabel.Name = global::StringTable.GetString(-1733934532);
        // 
        // optionFiveBox
        // 
        resources.ApplyResources(this.optionFiveBox, global::StringTable.GetString(-1733934574));
        this.optionFiveBox.Name = global::StringTable.GetString(-1733934574);
        this.optionFiveBox.ReadOnly = true;
        // 
        // optionFiveLabel
        // 
        resources.ApplyResources(this.optionFiveLabel, global::StringTable.GetString(-1733934491));
        this.optionFiveLabel.Name = global::StringTable.GetString(-1733934491);
        // 
        // optionOneBox
        // 
        resources.ApplyResources(this.optionOneBox, global::StringTable.GetString(-1733934525));
        this.optionOneBox.Name = global::StringTable.GetString(-1733934525);
        this.optionOneBox.ReadOnly = true;
        // 
        // optionOneLabel
        // 
        resources.ApplyResources(this.optionOneLabel, global::StringTable.GetString(-1733837405));
        this.optionOneLabel.Name = global::StringTable.GetString(-1733837405);
        // 
        // optionTwoBox
        // 
        resources.ApplyResources(this.optionTwoBox, global::StringTable.GetString(-1733837434));
        this.optionTwoBox.Name = global::StringTable.GetString(-1733837434);
        this.optionTwoBox.ReadOnly = true;
        // 
        // optionTwoLabel
        // 
        resources.ApplyResources(this.optionTwoLabel, global::StringTable.GetString(-1733837344));
        this.optionTwoLabel.Name = global::StringTable.GetString(-1733837344);
        // 
        // backupPage
        // 
        this.backupPage.Controls.Add(this.displayHintLabel);
        this.backupPage.Controls.Add(this.reportGroup);
        this.backupPage.Name = global::StringTable.GetString(-1733837375);
        resources.ApplyResources(this.backupPage, global::StringTable.GetString(-1733837375));
        // 
        // displayHintLabel
        // 
        this.displayHintLabel.AllowHtmlString = true;
        this.displayHintLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733837522))));
        resources.ApplyResources(this.displayHintLabel, global::StringTable.GetString(-1733837539));
        this.displayHintLabel.Name = global::StringTable.GetString(-1733837539);
        // 
        // reportGroup
        // 
        this.reportGroup.Controls.Add(this.reportBrowseButton);
        this.reportGroup.Controls.Add(this.reportPathBox);
        this.reportGroup.Controls.Add(this.reportPathLabel);
        this.reportGroup.Controls.Add(this.reportCountLabel);
        this.reportGroup.Controls.Add(this.reportCountUpDown);
        resources.ApplyResources(this.reportGroup, global::StringTable.GetString(-1733837441));
        this.reportGroup.Name = global::StringTable.GetString(-1733837441);
        this.reportGroup.TabStop = false;
        // 
        // reportBrowseButton
        // 
        this.reportBrowseButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LocalizedBitmap17()));
        resources.ApplyResources(this.reportBrowseButton, global::StringTable.GetString(-1733837503));
        this.reportBrowseButton.Name = global::StringTable.GetString(-1733837503);
        this.reportBrowseButton.UseVisualStyleBackColor = true;
        this.reportBrowseButton.Click += new global::System.EventHandler(this.BtnRebuildLinks_Click);
        // 
        // reportPathBox
        // 
        resources.ApplyResources(this.reportPathBox, global::StringTable.GetString(-1733837649));
        this.reportPathBox.Name = global::StringTable.GetString(-1733837649);
        // 
        // reportPathLabel
        // 
        resources.ApplyResources(this.reportPathLabel, global::StringTable.GetString(-1733837644));
        this.reportPathLabel.Name = global::StringTable.GetString(-1733837644);
        // 
        // reportCountLabel
        // 
        resources.ApplyResources(this.reportCountLabel, global::StringTable.GetString(-1733837680));
        this.reportCountLabel.Name = global::StringTable.GetString(-1733837680);
        // 
        // reportCountUpDown
        // 
        resources.ApplyResources(this.reportCountUpDown, global::StringTable.GetString(-1733837578));
        // Minimum is set before Value. Setting Value to 1 while the bounds did not allow it would
        // throw ArgumentOutOfRangeException. The range is 1 to the default maximum of 100.
        this.reportCountUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.reportCountUpDown.Name = global::StringTable.GetString(-1733837578);
        this.reportCountUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // exportPage
        // 
        this.exportPage.Controls.Add(this.colorProgressBar);
        this.exportPage.Controls.Add(this.detailBox);
        this.exportPage.Controls.Add(this.displayNoteLabel);
        this.exportPage.Controls.Add(this.exportGroup);
        this.exportPage.Controls.Add(this.colorStatusLabel);
        this.exportPage.Name = global::StringTable.GetString(-1733837781);
        resources.ApplyResources(this.exportPage, global::StringTable.GetString(-1733837781));
        // 
        // colorProgressBar
        // 
        resources.ApplyResources(this.colorProgressBar, global::StringTable.GetString(-1733837770));
        this.colorProgressBar.Name = global::StringTable.GetString(-1733837770);
        // Step 1 with the Continuous style fills the bar one unit per PerformStep, drawn as a
        // solid bar.
        this.colorProgressBar.Step = 1;
        this.colorProgressBar.Style = global::System.Windows.Forms.ProgressBarStyle.Continuous;
        // 
        // detailBox
        // 
        resources.ApplyResources(this.detailBox, global::StringTable.GetString(-1733837795));
        this.detailBox.Name = global::StringTable.GetString(-1733837795);
        this.detailBox.ReadOnly = true;
        // 
        // displayNoteLabel
        // 
        this.displayNoteLabel.AllowHtmlString = true;
        this.displayNoteLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733837701))));
        resources.ApplyResources(this.displayNoteLabel, global::StringTable.GetString(-1733836889));
        this.displayNoteLabel.Name = global::StringTable.GetString(-1733836889);
        // 
        // exportGroup
        // 
        this.exportGroup.Controls.Add(this.detailOptionCheck);
        this.exportGroup.Controls.Add(this.detailCheck);
        this.exportGroup.Controls.Add(this.colorButtonSix);
        this.exportGroup.Controls.Add(this.detailActionButton);
        this.exportGroup.Controls.Add(this.colorCheckThree);
        this.exportGroup.Controls.Add(this.exportOverwriteCheck);
        this.exportGroup.Controls.Add(this.exportNoteBox);
        this.exportGroup.Controls.Add(this.exportNoteLabel);
        this.exportGroup.Controls.Add(this.exportFolderBox);
        this.exportGroup.Controls.Add(this.exportFolderLabel);
        this.exportGroup.Controls.Add(this.exportExtensionBox);
        this.exportGroup.Controls.Add(this.exportExtensionLabel);
        this.exportGroup.Controls.Add(this.exportFormatLabel);
        this.exportGroup.Controls.Add(this.exportFormatCombo);
        this.exportGroup.Controls.Add(this.colorButtonSeven);
        this.exportGroup.Controls.Add(this.exportBrowseButton);
        this.exportGroup.Controls.Add(this.colorBox);
        this.exportGroup.Controls.Add(this.colorLabel);
        this.exportGroup.Controls.Add(this.exportPrefixBox);
        this.exportGroup.Controls.Add(this.exportPrefixLabel);
        this.exportGroup.Controls.Add(this.exportSuffixBox);
        this.exportGroup.Controls.Add(this.exportSuffixLabel);
        this.exportGroup.Controls.Add(this.exportTemplateBox);
        this.exportGroup.Controls.Add(this.exportTemplateLabel);
        this.exportGroup.Controls.Add(this.exportRunButton);
        this.exportGroup.Controls.Add(this.exportNameBox);
        this.exportGroup.Controls.Add(this.exportNameLabel);
        resources.ApplyResources(this.exportGroup, global::StringTable.GetString(-1733836898));
        this.exportGroup.Name = global::StringTable.GetString(-1733836898);
        this.exportGroup.TabStop = false;
        // 
        // detailOptionCheck
        // 
        resources.ApplyResources(this.detailOptionCheck, global::StringTable.GetString(-1733836826));
        this.detailOptionCheck.Name = global::StringTable.GetString(-1733836826);
        this.detailOptionCheck.UseVisualStyleBackColor = true;
        // 
        // detailCheck
        // 
        resources.ApplyResources(this.detailCheck, global::StringTable.GetString(-1733836842));
        this.detailCheck.Name = global::StringTable.GetString(-1733836842);
        this.detailCheck.UseVisualStyleBackColor = true;
        // 
        // colorButtonSix
        // 
        this.colorButtonSix.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage190()));
        resources.ApplyResources(this.colorButtonSix, global::StringTable.GetString(-1733837003));
        this.colorButtonSix.Name = global::StringTable.GetString(-1733837003);
        this.colorButtonSix.UseVisualStyleBackColor = true;
        this.colorButtonSix.Click += new global::System.EventHandler(this.BtnRunScripts_Click);
        // 
        // detailActionButton
        // 
        this.detailActionButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource080()));
        resources.ApplyResources(this.detailActionButton, global::StringTable.GetString(-1733836946));
        this.detailActionButton.Name = global::StringTable.GetString(-1733836946);
        this.detailActionButton.UseVisualStyleBackColor = true;
        this.detailActionButton.Click += new global::System.EventHandler(this.BtnCreateDatabase_Click);
        // 
        // colorCheckThree
        // 
        resources.ApplyResources(this.colorCheckThree, global::StringTable.GetString(-1733836983));
        // Checked and CheckState are both written so that the two stay consistent. This box starts
        // checked.
        this.colorCheckThree.Checked = true;
        this.colorCheckThree.CheckState = global::System.Windows.Forms.CheckState.Checked;
        this.colorCheckThree.Name = global::StringTable.GetString(-1733836983);
        this.colorCheckThree.UseVisualStyleBackColor = true;
        // This handler and the overwrite check's handler are the same method. It has to tell the
        // sender apart if the two need different handling.
        this.colorCheckThree.CheckedChanged += new global::System.EventHandler(this.MasterDataNewDatabase_CheckedChanged);
        // 
        // exportOverwriteCheck
        // 
        resources.ApplyResources(this.exportOverwriteCheck, global::StringTable.GetString(-1733837139));
        this.exportOverwriteCheck.Name = global::StringTable.GetString(-1733837139);
        this.exportOverwriteCheck.UseVisualStyleBackColor = true;
        this.exportOverwriteCheck.CheckedChanged += new global::System.EventHandler(this.MasterDataNewDatabase_CheckedChanged);
        // 
        // exportNoteBox
        // 
        resources.ApplyResources(this.exportNoteBox, global::StringTable.GetString(-1733837184));
        this.exportNoteBox.Name = global::StringTable.GetString(-1733837184);
        this.exportNoteBox.ReadOnly = true;
        // 
        // exportNoteLabel
        // 
        resources.ApplyResources(this.exportNoteLabel, global::StringTable.GetString(-1733837061));
        this.exportNoteLabel.Name = global::StringTable.GetString(-1733837061);
        // 
        // exportFolderBox
        // 
        resources.ApplyResources(this.exportFolderBox, global::StringTable.GetString(-1733837103));
        this.exportFolderBox.Name = global::StringTable.GetString(-1733837103);
        // 
        // exportFolderLabel
        // 
        resources.ApplyResources(this.exportFolderLabel, global::StringTable.GetString(-1733837301));
        this.exportFolderLabel.Name = global::StringTable.GetString(-1733837301);
        // 
        // exportExtensionBox
        // 
        resources.ApplyResources(this.exportExtensionBox, global::StringTable.GetString(-1733837216));
        this.exportExtensionBox.Name = global::StringTable.GetString(-1733837216);
        // 
        // exportExtensionLabel
        // 
        resources.ApplyResources(this.exportExtensionLabel, global::StringTable.GetString(-1733837222));
        this.exportExtensionLabel.Name = global::StringTable.GetString(-1733837222);
        // 
        // exportFormatLabel
        // 
        resources.ApplyResources(this.exportFormatLabel, global::StringTable.GetString(-1733838413));
        this.exportFormatLabel.Name = global::StringTable.GetString(-1733838413);
        // 
        // exportFormatCombo
        // 
        this.exportFormatCombo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.exportFormatCombo.FormattingEnabled = true;
        resources.ApplyResources(this.exportFormatCombo, global::StringTable.GetString(-1733838443));
        // The two format entries are read from the resources in this order.
        // MasterDataAdapterType_SelectedIndexChanged and any code using SelectedIndex depend on index 0 and index 1
        // keeping their meaning.
        this.exportFormatCombo.Items.AddRange(new object[] {
            resources.GetString(global::StringTable.GetString(-1733838391)),
            resources.GetString(global::StringTable.GetString(-1733838553))});
        this.exportFormatCombo.Name = global::StringTable.GetString(-1733838443);
        // SelectedIndexChanged does not fire here, because no index is set during setup.
        this.exportFormatCombo.SelectedIndexChanged += new global::System.EventHandler(this.MasterDataAdapterType_SelectedIndexChanged);
        // 
        // colorButtonSeven
        // 
        this.colorButtonSeven.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource096()));
        resources.ApplyResources(this.colorButtonSeven, global::StringTable.GetString(-1733903020));
        this.colorButtonSeven.Name = global::StringTable.GetString(-1733903020);
        this.colorButtonSeven.UseVisualStyleBackColor = true;
        this.colorButtonSeven.Click += new global::System.EventHandler(this.BtnBrowseOthersFileLocation_Click);
        // 
        // exportBrowseButton
        // 
        this.exportBrowseButton.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource096()));
        resources.ApplyResources(this.exportBrowseButton, global::StringTable.GetString(-1733838574));
        this.exportBrowseButton.Name = global::StringTable.GetString(-1733838574);
        this.exportBrowseButton.UseVisualStyleBackColor = true;
        this.exportBrowseButton.Click += new global::System.EventHandler(this.BtnBrowseDataFileLocation_Click);
        // 
        // colorBox
        // 
        resources.ApplyResources(this.colorBox, global::StringTable.GetString(-1733838473));
        this.colorBox.Name = global::StringTable.GetString(-1733838473);
        // 
        // colorLabel
        // 
        resources.ApplyResources(this.colorLabel, global::StringTable.GetString(-1733838679));
        this.colorLabel.Name = global::StringTable.GetString(-1733838679);
        // 
        // exportPrefixBox
        // 
        resources.ApplyResources(this.exportPrefixBox, global::StringTable.GetString(-1733838714));
        this.exportPrefixBox.Name = global::StringTable.GetString(-1733838714);
        // 
        // exportPrefixLabel
        // 
        resources.ApplyResources(this.exportPrefixLabel, global::StringTable.GetString(-1733838618));
        this.exportPrefixLabel.Name = global::StringTable.GetString(-1733838618);
        // 
        // exportSuffixBox
        // 
        resources.ApplyResources(this.exportSuffixBox, global::StringTable.GetString(-1733838651));
        this.exportSuffixBox.Name = global::StringTable.GetString(-1733838651);
        // 
        // exportSuffixLabel
        // 
        resources.ApplyResources(this.exportSuffixLabel, global::StringTable.GetString(-1733838816));
        this.exportSuffixLabel.Name = global::StringTable.GetString(-1733838816);
        // 
        // exportTemplateBox
        // 
        resources.ApplyResources(this.exportTemplateBox, global::StringTable.GetString(-1733838846));
        this.exportTemplateBox.Name = global::StringTable.GetString(-1733838846);
        // 
        // exportTemplateLabel
        // 
        resources.ApplyResources(this.exportTemplateLabel, global::StringTable.GetString(-1733838751));
        this.exportTemplateLabel.Name = global::StringTable.GetString(-1733838751);
        // 
        // exportRunButton
        // 
        resources.ApplyResources(this.exportRunButton, global::StringTable.GetString(-1733838757));
        this.exportRunButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage61()));
        this.exportRunButton.Name = global::StringTable.GetString(-1733838757);
        this.exportRunButton.UseVisualStyleBackColor = true;
        this.exportRunButton.Click += new global::System.EventHandler(this.BtnExportConnection_Click);
        // 
        // exportNameBox
        // 
        resources.ApplyResources(this.exportNameBox, global::StringTable.GetString(-1733837895));
        this.exportNameBox.Name = global::StringTable.GetString(-1733837895);
        // 
        // exportNameLabel
        // 
        resources.ApplyResources(this.exportNameLabel, global::StringTable.GetString(-1733837926));
        this.exportNameLabel.Name = global::StringTable.GetString(-1733837926);
        // 
        // colorStatusLabel
        // 
        resources.ApplyResources(this.colorStatusLabel, global::StringTable.GetString(-1733837830));
        this.colorStatusLabel.Name = global::StringTable.GetString(-1733837830);
        // 
        // savePage
        // 
        this.savePage.Controls.Add(this.shortcutGroup);
        this.savePage.Controls.Add(this.fontLabel);
        this.savePage.Controls.Add(this.fontCombo);
        this.savePage.Controls.Add(this.sizeTenthButton);
        this.savePage.Controls.Add(this.detailGroup);
        this.savePage.Controls.Add(this.itemHintLabel);
        this.savePage.Name = global::StringTable.GetString(-1733837881);
        resources.ApplyResources(this.savePage, global::StringTable.GetString(-1733837881));
        // 
        // shortcutGroup
        // 
        resources.ApplyResources(this.shortcutGroup, global::StringTable.GetString(-1733838018));
        this.shortcutGroup.Controls.Add(this.shortcutTree);
        this.shortcutGroup.Name = global::StringTable.GetString(-1733838018);
        this.shortcutGroup.TabStop = false;
        // 
        // shortcutTree
        // 
        resources.ApplyResources(this.shortcutTree, global::StringTable.GetString(-1733837981));
        // The shortcut tree also keeps its selection visible when it loses focus. Its single root
        // node comes from the resources.
        this.shortcutTree.HideSelection = false;
        this.shortcutTree.Name = global::StringTable.GetString(-1733837981);
        this.shortcutTree.Nodes.AddRange(new global::System.Windows.Forms.TreeNode[] {
            ((global::System.Windows.Forms.TreeNode)(resources.GetObject(global::StringTable.GetString(-1733837996))))});
        // 
        // fontLabel
        // 
        resources.ApplyResources(this.fontLabel, global::StringTable.GetString(-1733838189));
        this.fontLabel.Name = global::StringTable.GetString(-1733838189);
        // 
        // fontCombo
        // 
        this.fontCombo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fontCombo.FormattingEnabled = true;
        resources.ApplyResources(this.fontCombo, global::StringTable.GetString(-1733838136));
        this.fontCombo.Name = global::StringTable.GetString(-1733838136);
        this.fontCombo.SelectedIndexChanged += new global::System.EventHandler(this.FontCombo_SelectedIndexChanged);
        // 
        // sizeTenthButton
        // 
        resources.ApplyResources(this.sizeTenthButton, global::StringTable.GetString(-1733838301));
        this.sizeTenthButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage19()));
        this.sizeTenthButton.Name = global::StringTable.GetString(-1733838301);
        this.sizeTenthButton.UseVisualStyleBackColor = true;
        this.sizeTenthButton.Click += new global::System.EventHandler(this.BtnHelp_Click);
        // 
        // detailGroup
        // 
        resources.ApplyResources(this.detailGroup, global::StringTable.GetString(-1733838332));
        this.detailGroup.Controls.Add(this.shortcutBox);
        this.detailGroup.Controls.Add(this.detailTabs);
        this.detailGroup.Controls.Add(this.detailToolStrip);
        this.detailGroup.Name = global::StringTable.GetString(-1733838332);
        this.detailGroup.TabStop = false;
        // 
        // shortcutBox
        // 
        resources.ApplyResources(this.shortcutBox, global::StringTable.GetString(-1733838213));
        this.shortcutBox.Name = global::StringTable.GetString(-1733838213);
        this.shortcutBox.ReadOnly = true;
        // 
        // detailTabs
        // 
        resources.ApplyResources(this.detailTabs, global::StringTable.GetString(-1733838244));
        this.detailTabs.Name = global::StringTable.GetString(-1733838244);
        // The first detail page is selected before the pages are added. The Selected handler only
        // runs for later changes.
        this.detailTabs.SelectedTabPage = this.detailFirstTab;
        // The order of the detail pages is first, third, second, hidden. Their index does not
        // follow their name.
        this.detailTabs.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.detailFirstTab,
            this.detailThirdTab,
            this.detailSecondTab,
            this.detailHiddenTab});
        // The Selected event fires when the user moves between detail pages. The handler can
        // refresh the fields on the page that was picked.
        this.detailTabs.Selected += new global::DevExpress.XtraTab.TabPageEventHandler(this.DetailTabs_PageSelected);
        // 
        // detailFirstTab
        // 
        this.detailFirstTab.Controls.Add(this.detailSixteenButton);
        this.detailFirstTab.Controls.Add(this.detailSixteenBox);
        this.detailFirstTab.Controls.Add(this.detailSeventeenLabel);
        this.detailFirstTab.Name = global::StringTable.GetString(-1733839435);
        resources.ApplyResources(this.detailFirstTab, global::StringTable.GetString(-1733839435));
        // 
        // detailSixteenButton
        // 
        this.detailSixteenButton.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource096()));
        resources.ApplyResources(this.detailSixteenButton, global::StringTable.GetString(-1733839362));
        this.detailSixteenButton.Name = global::StringTable.GetString(-1733839362);
        this.detailSixteenButton.UseVisualStyleBackColor = true;
        this.detailSixteenButton.Click += new global::System.EventHandler(this.BtnBrowseExportFolder_Click);
        // 
        // detailSixteenBox
        // 
        resources.ApplyResources(this.detailSixteenBox, global::StringTable.GetString(-1733839570));
        this.detailSixteenBox.Name = global::StringTable.GetString(-1733839570);
        // 
        // detailSeventeenLabel
        // 
        resources.ApplyResources(this.detailSeventeenLabel, global::StringTable.GetString(-1733839585));
        this.detailSeventeenLabel.Name = global::StringTable.GetString(-1733839585);
        // 
        // detailThirdTab
        // 
        this.detailThirdTab.Controls.Add(this.colorButtonTwo);
        this.detailThirdTab.Controls.Add(this.detailFourUpDown);
        this.detailThirdTab.Controls.Add(this.detailFiveBox);
        this.detailThirdTab.Controls.Add(this.detailSixBox);
        this.detailThirdTab.Controls.Add(this.detailSevenBox);
        this.detailThirdTab.Controls.Add(this.detailFiveLabel);
        this.detailThirdTab.Controls.Add(this.detailSixLabel);
        this.detailThirdTab.Controls.Add(this.detailSevenLabel);
        this.detailThirdTab.Controls.Add(this.detailEightLabel);
        this.detailThirdTab.Name = global::StringTable.GetString(-1733839549);
        resources.ApplyResources(this.detailThirdTab, global::StringTable.GetString(-1733839549));
        // 
        // colorButtonTwo
        // 
        this.colorButtonTwo.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage61()));
        resources.ApplyResources(this.colorButtonTwo, global::StringTable.GetString(-1733839682));
        this.colorButtonTwo.Name = global::StringTable.GetString(-1733839682);
        this.colorButtonTwo.UseVisualStyleBackColor = true;
        this.colorButtonTwo.Click += new global::System.EventHandler(this.DetailSevenBox_Validating);
        // 
        // detailFourUpDown
        // 
        resources.ApplyResources(this.detailFourUpDown, global::StringTable.GetString(-1733839728));
        // Maximum goes up to 65535 before Value is set to 8000. With the default maximum of 100,
        // setting 8000 would throw. The range is 1 to 65535, and the starting value is 8000.
        this.detailFourUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.detailFourUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.detailFourUpDown.Name = global::StringTable.GetString(-1733839728);
        this.detailFourUpDown.Value = new decimal(new int[] {
            8000,
            0,
            0,
            0});
        // 
        // detailFiveBox
        // 
        resources.ApplyResources(this.detailFiveBox, global::StringTable.GetString(-1733839628));
        this.detailFiveBox.Name = global::StringTable.GetString(-1733839628);
        // 
        // detailSixBox
        // 
        resources.ApplyResources(this.detailSixBox, global::StringTable.GetString(-1733839664));
        this.detailSixBox.Name = global::StringTable.GetString(-1733839664);
        // 
        // detailSevenBox
        // 
        resources.ApplyResources(this.detailSevenBox, global::StringTable.GetString(-1733839812));
        this.detailSevenBox.Name = global::StringTable.GetString(-1733839812);
        // 
        // detailFiveLabel
        // 
        resources.ApplyResources(this.detailFiveLabel, global::StringTable.GetString(-1733839842));
        this.detailFiveLabel.Name = global::StringTable.GetString(-1733839842);
        // 
        // detailSixLabel
        // 
        resources.ApplyResources(this.detailSixLabel, global::StringTable.GetString(-1733839751));
        this.detailSixLabel.Name = global::StringTable.GetString(-1733839751);
        // 
        // detailSevenLabel
        // 
        resources.ApplyResources(this.detailSevenLabel, global::StringTable.GetString(-1733839784));
        this.detailSevenLabel.Name = global::StringTable.GetString(-1733839784);
        // 
        // detailEightLabel
        // 
        resources.ApplyResources(this.detailEightLabel, global::StringTable.GetString(-1733838919));
        this.detailEightLabel.Name = global::StringTable.GetString(-1733838919);
        // 
        // detailSecondTab
        // 
        this.detailSecondTab.Controls.Add(this.colorButtonOne);
        this.detailSecondTab.Controls.Add(this.colorGroup);
        this.detailSecondTab.Controls.Add(this.detailUpDown);
        this.detailSecondTab.Controls.Add(this.detailThreeBox);
        this.detailSecondTab.Controls.Add(this.detailOneBox);
        this.detailSecondTab.Controls.Add(this.detailTwoBox);
        this.detailSecondTab.Controls.Add(this.detailFourLabel);
        this.detailSecondTab.Controls.Add(this.detailOneLabel);
        this.detailSecondTab.Controls.Add(this.detailTwoLabel);
        this.detailSecondTab.Controls.Add(this.detailThreeLabel);
        this.detailSecondTab.Name = global::StringTable.GetString(-1733838946);
        resources.ApplyResources(this.detailSecondTab, global::StringTable.GetString(-1733838946));
        // 
        // colorButtonOne
        // 
        this.colorButtonOne.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage61()));
        resources.ApplyResources(this.colorButtonOne, global::StringTable.GetString(-1733838857));
        this.colorButtonOne.Name = global::StringTable.GetString(-1733838857);
        this.colorButtonOne.UseVisualStyleBackColor = true;
        this.colorButtonOne.Click += new global::System.EventHandler(this.DetailTwoBox_Validating);
        // 
        // colorGroup
        // 
        this.colorGroup.Controls.Add(this.colorRadioOne);
        this.colorGroup.Controls.Add(this.colorRadioTwo);
        resources.ApplyResources(this.colorGroup, global::StringTable.GetString(-1733839061));
        this.colorGroup.Name = global::StringTable.GetString(-1733839061);
        this.colorGroup.TabStop = false;
        // 
        // colorRadioOne
        // 
        resources.ApplyResources(this.colorRadioOne, global::StringTable.GetString(-1733839052));
        this.colorRadioOne.Name = global::StringTable.GetString(-1733839052);
        this.colorRadioOne.TabStop = true;
        this.colorRadioOne.UseVisualStyleBackColor = true;
        // 
        // colorRadioTwo
        // 
        resources.ApplyResources(this.colorRadioTwo, global::StringTable.GetString(-1733838993));
        this.colorRadioTwo.Name = global::StringTable.GetString(-1733838993);
        this.colorRadioTwo.TabStop = true;
        this.colorRadioTwo.UseVisualStyleBackColor = true;
        // 
        // detailUpDown
        // 
        resources.ApplyResources(this.detailUpDown, global::StringTable.GetString(-1733839039));
        // The same order applies here: bounds 1 to 65535 first, then the starting value of 21.
        this.detailUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.detailUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.detailUpDown.Name = global::StringTable.GetString(-1733839039);
        this.detailUpDown.Value = new decimal(new int[] {
            21,
            0,
            0,
            0});
        // 
        // detailThreeBox
        // 
        resources.ApplyResources(this.detailThreeBox, global::StringTable.GetString(-1733839193));
        this.detailThreeBox.Name = global::StringTable.GetString(-1733839193);
        // 
        // detailOneBox
        // 
        resources.ApplyResources(this.detailOneBox, global::StringTable.GetString(-1733839219));
        this.detailOneBox.Name = global::StringTable.GetString(-1733839219);
        // 
        // detailTwoBox
        // 
        resources.ApplyResources(this.detailTwoBox, global::StringTable.GetString(-1733839125));
        this.detailTwoBox.Name = global::StringTable.GetString(-1733839125);
        // 
        // detailFourLabel
        // 
        resources.ApplyResources(this.detailFourLabel, global::StringTable.GetString(-1733839113));
        this.detailFourLabel.Name = global::StringTable.GetString(-1733839113);
        // 
        // detailOneLabel
        // 
        resources.ApplyResources(this.detailOneLabel, global::StringTable.GetString(-1733839152));
        this.detailOneLabel.Name = global::StringTable.GetString(-1733839152);
        // 
        // detailTwoLabel
        // 
        resources.ApplyResources(this.detailTwoLabel, global::StringTable.GetString(-1733839299));
        this.detailTwoLabel.Name = global::StringTable.GetString(-1733839299);
        // 
        // detailThreeLabel
        // 
        resources.ApplyResources(this.detailThreeLabel, global::StringTable.GetString(-1733839332));
        this.detailThreeLabel.Name = global::StringTable.GetString(-1733839332);
        // 
        // detailHiddenTab
        // 
        this.detailHiddenTab.Controls.Add(this.colorButtonThree);
        this.detailHiddenTab.Controls.Add(this.detailElevenBox);
        this.detailHiddenTab.Controls.Add(this.detailTwelveBox);
        this.detailHiddenTab.Controls.Add(this.detailFifteenBox);
        this.detailHiddenTab.Controls.Add(this.detailFourteenBox);
        this.detailHiddenTab.Controls.Add(this.detailThirteenBox);
        this.detailHiddenTab.Controls.Add(this.detailSixteenLabel);
        this.detailHiddenTab.Controls.Add(this.detailThirteenLabel);
        this.detailHiddenTab.Controls.Add(this.detailFifteenLabel2);
        this.detailHiddenTab.Controls.Add(this.detailFourteenLabel);
        this.detailHiddenTab.Controls.Add(this.detailFifteenLabel);
        this.detailHiddenTab.Controls.Add(this.detailFiveUpDown);
        this.detailHiddenTab.Controls.Add(this.detailEightBox);
        this.detailHiddenTab.Controls.Add(this.detailNineBox);
        this.detailHiddenTab.Controls.Add(this.detailTenBox);
        this.detailHiddenTab.Controls.Add(this.detailNineLabel);
        this.detailHiddenTab.Controls.Add(this.detailTenLabel);
        this.detailHiddenTab.Controls.Add(this.detailElevenLabel);
        this.detailHiddenTab.Controls.Add(this.detailTwelveLabel);
        this.detailHiddenTab.Name = global::StringTable.GetString(-1733839233);
        resources.ApplyResources(this.detailHiddenTab, global::StringTable.GetString(-1733839233));
        // 
        // colorButtonThree
        // 
        this.colorButtonThree.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage61()));
        resources.ApplyResources(this.colorButtonThree, global::StringTable.GetString(-1733840470));
        this.colorButtonThree.Name = global::StringTable.GetString(-1733840470);
        this.colorButtonThree.UseVisualStyleBackColor = true;
        this.colorButtonThree.Click += new global::System.EventHandler(this.DetailTenBox_Validating);
        // 
        // detailElevenBox
        // 
        resources.ApplyResources(this.detailElevenBox, global::StringTable.GetString(-1733840497));
        this.detailElevenBox.Name = global::StringTable.GetString(-1733840497);
        // 
        // detailTwelveBox
        // 
        resources.ApplyResources(this.detailTwelveBox, global::StringTable.GetString(-1733840407));
        this.detailTwelveBox.Name = global::StringTable.GetString(-1733840407);
        // 
        // detailFifteenBox
        // 
        resources.ApplyResources(this.detailFifteenBox, global::StringTable.GetString(-1733840395));
        this.detailFifteenBox.Name = global::StringTable.GetString(-1733840395);
        // 
        // detailFourteenBox
        // 
        resources.ApplyResources(this.detailFourteenBox, global::StringTable.GetString(-1733840432));
        this.detailFourteenBox.Name = global::StringTable.GetString(-1733840432);
        // 
        // detailThirteenBox
        // 
        resources.ApplyResources(this.detailThirteenBox, global::StringTable.GetString(-1733840590));
        this.detailThirteenBox.Name = global::StringTable.GetString(-1733840590);
        // 
        // detailSixteenLabel
        // 
        resources.ApplyResources(this.detailSixteenLabel, global::StringTable.GetString(-1733840610));
        this.detailSixteenLabel.Name = global::StringTable.GetString(-1733840610);
        // 
        // detailThirteenLabel
        // 
        resources.ApplyResources(this.detailThirteenLabel, global::StringTable.GetString(-1733840520));
        this.detailThirteenLabel.Name = global::StringTable.GetString(-1733840520);
        // 
        // detailFifteenLabel2
        // 
        resources.ApplyResources(this.detailFifteenLabel2, global::StringTable.GetString(-1733840551));
        this.detailFifteenLabel2.Name = global::StringTable.GetString(-1733840551);
        // 
        // detailFourteenLabel
        // 
        resources.ApplyResources(this.detailFourteenLabel, global::StringTable.GetString(-1733840706));
        this.detailFourteenLabel.Name = global::StringTable.GetString(-1733840706);
        // 
        // detailFifteenLabel
        // 
        resources.ApplyResources(this.detailFifteenLabel, global::StringTable.GetString(-1733840743));
        this.detailFifteenLabel.Name = global::StringTable.GetString(-1733840743);
        // 
        // detailFiveUpDown
        // 
        resources.ApplyResources(this.detailFiveUpDown, global::StringTable.GetString(-1733840648));
        // This up-down has the same bounds and starting value as the one on the third detail page:
        // 1 to 65535, starting at 8000.
        this.detailFiveUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.detailFiveUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.detailFiveUpDown.Name = global::StringTable.GetString(-1733840648);
        this.detailFiveUpDown.Value = new decimal(new int[] {
            8000,
            0,
            0,
            0});
        // 
        // detailEightBox
        // 
        resources.ApplyResources(this.detailEightBox, global::StringTable.GetString(-1733840673));
        this.detailEightBox.Name = global::StringTable.GetString(-1733840673);
        // 
        // detailNineBox
        // 
        resources.ApplyResources(this.detailNineBox, global::StringTable.GetString(-1733840838));
        this.detailNineBox.Name = global::StringTable.GetString(-1733840838);
        // 
        // detailTenBox
        // 
        resources.ApplyResources(this.detailTenBox, global::StringTable.GetString(-1733840895));
        this.detailTenBox.Name = global::StringTable.GetString(-1733840895);
        // 
        // detailNineLabel
        // 
        resources.ApplyResources(this.detailNineLabel, global::StringTable.GetString(-1733840798));
        this.detailNineLabel.Name = global::StringTable.GetString(-1733840798);
        // 
        // detailTenLabel
        // 
        resources.ApplyResources(this.detailTenLabel, global::StringTable.GetString(-1733840820));
        this.detailTenLabel.Name = global::StringTable.GetString(-1733840820);
        // 
        // detailElevenLabel
        // 
        resources.ApplyResources(this.detailElevenLabel, global::StringTable.GetString(-1733839954));
        this.detailElevenLabel.Name = global::StringTable.GetString(-1733839954);
        // 
        // detailTwelveLabel
        // 
        resources.ApplyResources(this.detailTwelveLabel, global::StringTable.GetString(-1733839986));
        this.detailTwelveLabel.Name = global::StringTable.GetString(-1733839986);
        // 
        // detailToolStrip
        // 
        this.detailToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.detailFirstToolButton,
            this.detailSecondToolButton,
            this.shortcutSeparator,
            this.shortcutToolButton});
        resources.ApplyResources(this.detailToolStrip, global::StringTable.GetString(-1733839890));
        this.detailToolStrip.Name = global::StringTable.GetString(-1733839890);
        // 
        // detailFirstToolButton
        // 
        this.detailFirstToolButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource080()));
        resources.ApplyResources(this.detailFirstToolButton, global::StringTable.GetString(-1733839934));
        this.detailFirstToolButton.Name = global::StringTable.GetString(-1733839934);
        this.detailFirstToolButton.Click += new global::System.EventHandler(this.BtnInstall_Click);
        // 
        // detailSecondToolButton
        // 
        this.detailSecondToolButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource080()));
        resources.ApplyResources(this.detailSecondToolButton, global::StringTable.GetString(-1733840117));
        this.detailSecondToolButton.Name = global::StringTable.GetString(-1733840117);
        this.detailSecondToolButton.Click += new global::System.EventHandler(this.BtnWriteTemplates_Click);
        // 
        // shortcutSeparator
        // 
        this.shortcutSeparator.Name = global::StringTable.GetString(-1733840014);
        resources.ApplyResources(this.shortcutSeparator, global::StringTable.GetString(-1733840014));
        // 
        // shortcutToolButton
        // 
        this.shortcutToolButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage119()));
        resources.ApplyResources(this.shortcutToolButton, global::StringTable.GetString(-1733840212));
        this.shortcutToolButton.Name = global::StringTable.GetString(-1733840212);
        // The last detail tool button calls the save handler, not a detail handler.
        this.shortcutToolButton.Click += new global::System.EventHandler(this.OnSaveClick);
        // 
        // itemHintLabel
        // 
        this.itemHintLabel.AllowHtmlString = true;
        resources.ApplyResources(this.itemHintLabel, global::StringTable.GetString(-1733840150));
        this.itemHintLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733840168))));
        this.itemHintLabel.Name = global::StringTable.GetString(-1733840150);
        // 
        // aboutTab
        // 
        this.aboutTab.Controls.Add(this.detailFooterLabel);
        this.aboutTab.Name = global::StringTable.GetString(-1733840365);
        resources.ApplyResources(this.aboutTab, global::StringTable.GetString(-1733840365));
        // 
        // detailFooterLabel
        // 
        this.detailFooterLabel.AllowHtmlString = true;
        this.detailFooterLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733840271))));
        resources.ApplyResources(this.detailFooterLabel, global::StringTable.GetString(-1733841488));
        this.detailFooterLabel.Name = global::StringTable.GetString(-1733841488);
        // 
        // confirmPage
        // 
        this.confirmPage.Controls.Add(this.sizeFirstButton);
        this.confirmPage.Controls.Add(this.itemsGrid);
        this.confirmPage.Controls.Add(this.proxyFooterLabel);
        this.confirmPage.Name = global::StringTable.GetString(-1733841426);
        resources.ApplyResources(this.confirmPage, global::StringTable.GetString(-1733841426));
        // 
        // sizeFirstButton
        // 
        this.sizeFirstButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap042()));
        resources.ApplyResources(this.sizeFirstButton, global::StringTable.GetString(-1733841466));
        this.sizeFirstButton.Name = global::StringTable.GetString(-1733841466);
        this.sizeFirstButton.UseVisualStyleBackColor = true;
        this.sizeFirstButton.Click += new global::System.EventHandler(this.BtnValidateItems_Click);
        // 
        // itemsGrid
        // 
        resources.ApplyResources(this.itemsGrid, global::StringTable.GetString(-1733841601));
        // MainView and GridControl link the grid and its view in both directions, and the view is
        // also listed in ViewCollection. All three must name the same view.
        this.itemsGrid.MainView = this.itemsGridView;
        this.itemsGrid.Name = global::StringTable.GetString(-1733841601);
        // Repository items must be registered with the grid before a column's ColumnEdit can use
        // them.
        this.itemsGrid.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.detailPictureEdit,
            this.colorPrimaryEdit,
            this.colorSecondaryEdit});
        this.itemsGrid.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsGridView});
        // 
        // itemsGridView
        // 
        this.itemsGridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.itemsGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.itemsGridView.Appearance.FocusedCell.Options.UseFont = true;
        this.itemsGridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.itemsGridView.Appearance.FocusedCell.Options.UseImage = true;
        this.itemsGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.itemsGridView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.detailPictureColumn,
            this.itemNameColumn,
            this.itemValueColumn,
            this.itemDateColumn,
            this.itemStatusColumn});
        this.itemsGridView.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.itemsGridView.GridControl = this.itemsGrid;
        this.itemsGridView.Name = global::StringTable.GetString(-1733841641);
        // Columns are not generated from the data source. Only the five columns declared here
        // show, bound through their FieldName keys. A data field with no column stays hidden.
        this.itemsGridView.OptionsBehavior.AutoPopulateColumns = false;
        // Grouping and sorting are off, so rows always show in data-source order.
        this.itemsGridView.OptionsCustomization.AllowGroup = false;
        this.itemsGridView.OptionsCustomization.AllowSort = false;
        this.itemsGridView.OptionsDetail.SmartDetailExpandButtonMode = global::DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.itemsGridView.OptionsLayout.Columns.StoreAppearance = true;
        this.itemsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
        // InvertSelection paints the focused cell or row in the selected style and leaves the rest
        // plain. It is used together with EnableAppearanceFocusedRow being off.
        this.itemsGridView.OptionsSelection.InvertSelection = true;
        // With ColumnAutoWidth off, columns keep their width from the resources and the grid
        // scrolls sideways, so columns are not squeezed to fit.
        this.itemsGridView.OptionsView.ColumnAutoWidth = false;
        this.itemsGridView.OptionsView.EnableAppearanceEvenRow = true;
        this.itemsGridView.OptionsView.EnableAppearanceOddRow = true;
        this.itemsGridView.OptionsView.ShowGroupPanel = false;
        // 
        // detailPictureColumn
        // 
        this.detailPictureColumn.AppearanceCell.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733841592))));
        this.detailPictureColumn.AppearanceCell.Options.UseBackColor = true;
        this.detailPictureColumn.AppearanceCell.Options.UseTextOptions = true;
        this.detailPictureColumn.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.detailPictureColumn, global::StringTable.GetString(-1733841770));
        // The picture column shows its field through a picture editor. It is read-only and cannot
        // take focus, so Tab and the arrow keys skip it.
        this.detailPictureColumn.ColumnEdit = this.detailPictureEdit;
        this.detailPictureColumn.FieldName = global::StringTable.GetString(-1733841705);
        this.detailPictureColumn.Name = global::StringTable.GetString(-1733841770);
        this.detailPictureColumn.OptionsColumn.AllowEdit = false;
        this.detailPictureColumn.OptionsColumn.AllowFocus = false;
        this.detailPictureColumn.OptionsColumn.ReadOnly = true;
        // 
        // detailPictureEdit
        // 
        this.detailPictureEdit.Name = global::StringTable.GetString(-1733841866);
        // 
        // itemNameColumn
        // 
        this.itemNameColumn.AppearanceCell.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733841850))));
        this.itemNameColumn.AppearanceCell.Options.UseBackColor = true;
        this.itemNameColumn.AppearanceCell.Options.UseTextOptions = true;
        // Far alignment right-aligns the name column's text. This column cannot be edited or
        // focused either.
        this.itemNameColumn.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
        resources.ApplyResources(this.itemNameColumn, global::StringTable.GetString(-1733840999));
        this.itemNameColumn.FieldName = global::StringTable.GetString(-1733840949);
        this.itemNameColumn.Name = global::StringTable.GetString(-1733840999);
        this.itemNameColumn.OptionsColumn.AllowEdit = false;
        this.itemNameColumn.OptionsColumn.AllowFocus = false;
        this.itemNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemValueColumn
        // 
        resources.ApplyResources(this.itemValueColumn, global::StringTable.GetString(-1733840953));
        this.itemValueColumn.FieldName = global::StringTable.GetString(-1733907714);
        this.itemValueColumn.Name = global::StringTable.GetString(-1733840953);
        // 
        // itemDateColumn
        // 
        resources.ApplyResources(this.itemDateColumn, global::StringTable.GetString(-1733841100));
        // The date column and the status column use text editors whose PasswordChar is '*'. Their
        // cell values are drawn and edited as asterisks.
        this.itemDateColumn.ColumnEdit = this.colorPrimaryEdit;
        this.itemDateColumn.FieldName = global::StringTable.GetString(-1733907767);
        this.itemDateColumn.Name = global::StringTable.GetString(-1733841100);
        // 
        // colorPrimaryEdit
        // 
        resources.ApplyResources(this.colorPrimaryEdit, global::StringTable.GetString(-1733841051));
        this.colorPrimaryEdit.Name = global::StringTable.GetString(-1733841051);
        // With PasswordChar set, the real value is hidden on screen but stays unchanged in the
        // bound data.
        this.colorPrimaryEdit.PasswordChar = '*';
        // 
        // itemStatusColumn
        // 
        resources.ApplyResources(this.itemStatusColumn, global::StringTable.GetString(-1733841242));
        this.itemStatusColumn.ColumnEdit = this.colorSecondaryEdit;
        this.itemStatusColumn.FieldName = global::StringTable.GetString(-1733841181);
        this.itemStatusColumn.Name = global::StringTable.GetString(-1733841242);
        // 
        // colorSecondaryEdit
        // 
        resources.ApplyResources(this.colorSecondaryEdit, global::StringTable.GetString(-1733841202));
        this.colorSecondaryEdit.Name = global::StringTable.GetString(-1733841202);
        this.colorSecondaryEdit.PasswordChar = '*';
        // 
        // proxyFooterLabel
        // 
        this.proxyFooterLabel.AllowHtmlString = true;
        this.proxyFooterLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733841401))));
        resources.ApplyResources(this.proxyFooterLabel, global::StringTable.GetString(-1733841315));
        this.proxyFooterLabel.Name = global::StringTable.GetString(-1733841315);
        // 
        // historyTab
        // 
        this.historyTab.Controls.Add(this.historyAgeUpDown);
        this.historyTab.Controls.Add(this.historyAgeLabel);
        this.historyTab.Controls.Add(this.historyEnabledCheck);
        this.historyTab.Controls.Add(this.historyLimitUpDown);
        this.historyTab.Controls.Add(this.historyLimitLabel);
        this.historyTab.Name = global::StringTable.GetString(-1733842554);
        resources.ApplyResources(this.historyTab, global::StringTable.GetString(-1733842554));
        // 
        // historyAgeUpDown
        // 
        resources.ApplyResources(this.historyAgeUpDown, global::StringTable.GetString(-1733842452));
        // The history age runs from 1 to the default maximum of 100 and starts at 10.
        this.historyAgeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.historyAgeUpDown.Name = global::StringTable.GetString(-1733842452);
        this.historyAgeUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // historyAgeLabel
        // 
        resources.ApplyResources(this.historyAgeLabel, global::StringTable.GetString(-1733842467));
        this.historyAgeLabel.Name = global::StringTable.GetString(-1733842467);
        // 
        // historyEnabledCheck
        // 
        resources.ApplyResources(this.historyEnabledCheck, global::StringTable.GetString(-1733842673));
        this.historyEnabledCheck.Name = global::StringTable.GetString(-1733842673);
        this.historyEnabledCheck.UseVisualStyleBackColor = true;
        // 
        // historyLimitUpDown
        // 
        resources.ApplyResources(this.historyLimitUpDown, global::StringTable.GetString(-1733842561));
        this.historyLimitUpDown.Name = global::StringTable.GetString(-1733842561);
        // The history limit keeps the default range of 0 to 100 and starts at 9.
        this.historyLimitUpDown.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
        // 
        // historyLimitLabel
        // 
        resources.ApplyResources(this.historyLimitLabel, global::StringTable.GetString(-1733842606));
        this.historyLimitLabel.Name = global::StringTable.GetString(-1733842606);
        // 
        // notifyTab
        // 
        this.notifyTab.Controls.Add(this.notifyEmailLabel);
        this.notifyTab.Controls.Add(this.notifySoundLabel);
        this.notifyTab.Controls.Add(this.notifyGroup);
        this.notifyTab.Name = global::StringTable.GetString(-1733842766);
        resources.ApplyResources(this.notifyTab, global::StringTable.GetString(-1733842766));
        // 
        // notifyEmailLabel
        // 
        resources.ApplyResources(this.notifyEmailLabel, global::StringTable.GetString(-1733842798));
        this.notifyEmailLabel.Name = global::StringTable.GetString(-1733842798);
        // 
        // notifySoundLabel
        // 
        resources.ApplyResources(this.notifySoundLabel, global::StringTable.GetString(-1733842702));
        this.notifySoundLabel.Name = global::StringTable.GetString(-1733842702);
        // 
        // notifyGroup
        // 
        this.notifyGroup.Controls.Add(this.colorCombo);
        this.notifyGroup.Controls.Add(this.colorComboLabel);
        this.notifyGroup.Controls.Add(this.notifyEmailCheck);
        this.notifyGroup.Controls.Add(this.notifySoundCheck);
        this.notifyGroup.Controls.Add(this.notifyPopupCheck);
        resources.ApplyResources(this.notifyGroup, global::StringTable.GetString(-1733842729));
        this.notifyGroup.Name = global::StringTable.GetString(-1733842729);
        this.notifyGroup.TabStop = false;
        // 
        // colorCombo
        // 
        this.colorCombo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.colorCombo.FormattingEnabled = true;
        resources.ApplyResources(this.colorCombo, global::StringTable.GetString(-1733842896));
        this.colorCombo.Name = global::StringTable.GetString(-1733842896);
        // 
        // colorComboLabel
        // 
        resources.ApplyResources(this.colorComboLabel, global::StringTable.GetString(-1733842923));
        this.colorComboLabel.Name = global::StringTable.GetString(-1733842923);
        // 
        // notifyEmailCheck
        // 
        resources.ApplyResources(this.notifyEmailCheck, global::StringTable.GetString(-1733842868));
        this.notifyEmailCheck.Name = global::StringTable.GetString(-1733842868);
        this.notifyEmailCheck.UseVisualStyleBackColor = true;
        // 
        // notifySoundCheck
        // 
        resources.ApplyResources(this.notifySoundCheck, global::StringTable.GetString(-1733842009));
        this.notifySoundCheck.Name = global::StringTable.GetString(-1733842009);
        this.notifySoundCheck.UseVisualStyleBackColor = true;
        // 
        // notifyPopupCheck
        // 
        this.notifyPopupCheck.Checked = true;
        this.notifyPopupCheck.CheckState = global::System.Windows.Forms.CheckState.Checked;
        resources.ApplyResources(this.notifyPopupCheck, global::StringTable.GetString(-1733842028));
        this.notifyPopupCheck.Name = global::StringTable.GetString(-1733842028);
        this.notifyPopupCheck.UseVisualStyleBackColor = true;
        // 
        // previewTab
        // 
        this.previewTab.Controls.Add(this.pluginGroup);
        this.previewTab.Controls.Add(this.fontGroup);
        this.previewTab.Controls.Add(this.previewGroup);
        this.previewTab.Controls.Add(this.previewOptionsGroup);
        this.previewTab.Name = global::StringTable.GetString(-1733841976);
        resources.ApplyResources(this.previewTab, global::StringTable.GetString(-1733841976));
        // 
        // pluginGroup
        // 
        this.pluginGroup.Controls.Add(this.pluginRadioOne);
        this.pluginGroup.Controls.Add(this.pluginRadioTwo);
        this.pluginGroup.Controls.Add(this.pluginRadioThree);
        resources.ApplyResources(this.pluginGroup, global::StringTable.GetString(-1733841968));
        this.pluginGroup.Name = global::StringTable.GetString(-1733841968);
        this.pluginGroup.TabStop = false;
        // 
        // pluginRadioOne
        // 
        resources.ApplyResources(this.pluginRadioOne, global::StringTable.GetString(-1733842123));
        this.pluginRadioOne.Name = global::StringTable.GetString(-1733842123);
        this.pluginRadioOne.TabStop = true;
        this.pluginRadioOne.UseVisualStyleBackColor = true;
        // 
        // pluginRadioTwo
        // 
        resources.ApplyResources(this.pluginRadioTwo, global::StringTable.GetString(-1733842079));
        this.pluginRadioTwo.Name = global::StringTable.GetString(-1733842079);
        this.pluginRadioTwo.TabStop = true;
        this.pluginRadioTwo.UseVisualStyleBackColor = true;
        // 
        // pluginRadioThree
        // 
        resources.ApplyResources(this.pluginRadioThree, global::StringTable.GetString(-1733842092));
        this.pluginRadioThree.Name = global::StringTable.GetString(-1733842092);
        this.pluginRadioThree.TabStop = true;
        this.pluginRadioThree.UseVisualStyleBackColor = true;
        // 
        // fontGroup
        // 
        this.fontGroup.Controls.Add(this.fontCheckOne);
        resources.ApplyResources(this.fontGroup, global::StringTable.GetString(-1733842304));
        this.fontGroup.Name = global::StringTable.GetString(-1733842304);
        this.fontGroup.TabStop = false;
        // 
        // fontCheckOne
        // 
        resources.ApplyResources(this.fontCheckOne, global::StringTable.GetString(-1733842196));
        this.fontCheckOne.Name = global::StringTable.GetString(-1733842196);
        this.fontCheckOne.UseVisualStyleBackColor = true;
        // 
        // previewGroup
        // 
        this.previewGroup.Controls.Add(this.sizeCheckTwo);
        this.previewGroup.Controls.Add(this.previewComboOne);
        this.previewGroup.Controls.Add(this.previewComboTwo);
        this.previewGroup.Controls.Add(this.previewComboLabel);
        this.previewGroup.Controls.Add(this.previewComboThree);
        this.previewGroup.Controls.Add(this.previewComboLabelTwo);
        this.previewGroup.Controls.Add(this.previewFooterLabel);
        this.previewGroup.Controls.Add(this.previewBox);
        this.previewGroup.Controls.Add(this.previewLabel);
        this.previewGroup.Controls.Add(this.previewCheckOne);
        this.previewGroup.Controls.Add(this.previewCheckTwo);
        resources.ApplyResources(this.previewGroup, global::StringTable.GetString(-1733842226));
        this.previewGroup.Name = global::StringTable.GetString(-1733842226);
        this.previewGroup.TabStop = false;
        // 
        // sizeCheckTwo
        // 
        resources.ApplyResources(this.sizeCheckTwo, global::StringTable.GetString(-1733842219));
        this.sizeCheckTwo.Name = global::StringTable.GetString(-1733842219);
        this.sizeCheckTwo.UseVisualStyleBackColor = true;
        // 
        // previewComboOne
        // 
        this.previewComboOne.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.previewComboOne.FormattingEnabled = true;
        resources.ApplyResources(this.previewComboOne, global::StringTable.GetString(-1733842417));
        this.previewComboOne.Name = global::StringTable.GetString(-1733842417);
        // 
        // previewComboTwo
        // 
        this.previewComboTwo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.previewComboTwo.FormattingEnabled = true;
        resources.ApplyResources(this.previewComboTwo, global::StringTable.GetString(-1733842311));
        this.previewComboTwo.Name = global::StringTable.GetString(-1733842311);
        // 
        // previewComboLabel
        // 
        resources.ApplyResources(this.previewComboLabel, global::StringTable.GetString(-1733842350));
        this.previewComboLabel.Name = global::StringTable.GetString(-1733842350);
        // 
        // previewComboThree
        // 
        this.previewComboThree.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.previewComboThree.FormattingEnabled = true;
        resources.ApplyResources(this.previewComboThree, global::StringTable.GetString(-1733843582));
        this.previewComboThree.Name = global::StringTable.GetString(-1733843582);
        // 
        // previewComboLabelTwo
        // 
        resources.ApplyResources(this.previewComboLabelTwo, global::StringTable.GetString(-1733843486));
        this.previewComboLabelTwo.Name = global::StringTable.GetString(-1733843486);
        // 
        // previewFooterLabel
        // 
        resources.ApplyResources(this.previewFooterLabel, global::StringTable.GetString(-1733843515));
        this.previewFooterLabel.Name = global::StringTable.GetString(-1733843515);
        // 
        // previewBox
        // 
        resources.ApplyResources(this.previewBox, global::StringTable.GetString(-1733843653));
        this.previewBox.Name = global::StringTable.GetString(-1733843653);
        // 
        // previewLabel
        // 
        resources.ApplyResources(this.previewLabel, global::StringTable.GetString(-1733843684));
        this.previewLabel.Name = global::StringTable.GetString(-1733843684);
        // 
        // previewCheckOne
        // 
        resources.ApplyResources(this.previewCheckOne, global::StringTable.GetString(-1733843596));
        this.previewCheckOne.Name = global::StringTable.GetString(-1733843596);
        this.previewCheckOne.UseVisualStyleBackColor = true;
        // 
        // previewCheckTwo
        // 
        resources.ApplyResources(this.previewCheckTwo, global::StringTable.GetString(-1733843808));
        this.previewCheckTwo.Name = global::StringTable.GetString(-1733843808);
        this.previewCheckTwo.UseVisualStyleBackColor = true;
        // 
        // previewOptionsGroup
        // 
        this.previewOptionsGroup.Controls.Add(this.previewCheckThree);
        this.previewOptionsGroup.Controls.Add(this.previewCheckFour);
        resources.ApplyResources(this.previewOptionsGroup, global::StringTable.GetString(-1733843840));
        this.previewOptionsGroup.Name = global::StringTable.GetString(-1733843840);
        this.previewOptionsGroup.TabStop = false;
        // 
        // previewCheckThree
        // 
        resources.ApplyResources(this.previewCheckThree, global::StringTable.GetString(-1733843730));
        this.previewCheckThree.Name = global::StringTable.GetString(-1733843730);
        this.previewCheckThree.UseVisualStyleBackColor = true;
        // 
        // previewCheckFour
        // 
        resources.ApplyResources(this.previewCheckFour, global::StringTable.GetString(-1733843763));
        this.previewCheckFour.Name = global::StringTable.GetString(-1733843763);
        this.previewCheckFour.UseVisualStyleBackColor = true;
        // 
        // viewTab
        // 
        this.viewTab.Controls.Add(this.viewGroup);
        this.viewTab.Name = global::StringTable.GetString(-1733843932);
        resources.ApplyResources(this.viewTab, global::StringTable.GetString(-1733843932));
        // 
        // viewGroup
        // 
        this.viewGroup.Controls.Add(this.sizeFifthButton);
        this.viewGroup.Controls.Add(this.logoPicture);
        this.viewGroup.Controls.Add(this.logoButton);
        this.viewGroup.Controls.Add(this.logoLabel);
        this.viewGroup.Controls.Add(this.aboutCheckOne);
        this.viewGroup.Controls.Add(this.logoBox);
        this.viewGroup.Controls.Add(this.aboutCheckTwo);
        this.viewGroup.Controls.Add(this.aboutButton);
        this.viewGroup.Controls.Add(this.aboutBox);
        this.viewGroup.Controls.Add(this.viewLabel);
        resources.ApplyResources(this.viewGroup, global::StringTable.GetString(-1733843939));
        this.viewGroup.Name = global::StringTable.GetString(-1733843939);
        this.viewGroup.TabStop = false;
        // 
        // sizeFifthButton
        // 
        this.sizeFifthButton.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap512()));
        resources.ApplyResources(this.sizeFifthButton, global::StringTable.GetString(-1733843844));
        this.sizeFifthButton.Name = global::StringTable.GetString(-1733843844);
        this.sizeFifthButton.UseVisualStyleBackColor = true;
        this.sizeFifthButton.Click += new global::System.EventHandler(this.BtnClearBackgroundImage_Click);
        // 
        // logoPicture
        // 
        this.logoPicture.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
        resources.ApplyResources(this.logoPicture, global::StringTable.GetString(-1733843885));
        this.logoPicture.Name = global::StringTable.GetString(-1733843885);
        this.logoPicture.TabStop = false;
        // 
        // logoButton
        // 
        this.logoButton.BackgroundImage = ((global::System.Drawing.Image)(global::LocalizedResources.BitmapResource096()));
        resources.ApplyResources(this.logoButton, global::StringTable.GetString(-1733843069));
        this.logoButton.Name = global::StringTable.GetString(-1733843069);
        this.logoButton.UseVisualStyleBackColor = true;
        this.logoButton.Click += new global::System.EventHandler(this.BtnBackgroundImage_Click);
        // 
        // logoLabel
        // 
        resources.ApplyResources(this.logoLabel, global::StringTable.GetString(-1733842946));
        this.logoLabel.Name = global::StringTable.GetString(-1733842946);
        // 
        // aboutCheckOne
        // 
        resources.ApplyResources(this.aboutCheckOne, global::StringTable.GetString(-1733842985));
        this.aboutCheckOne.Name = global::StringTable.GetString(-1733842985);
        this.aboutCheckOne.UseVisualStyleBackColor = true;
        // 
        // logoBox
        // 
        resources.ApplyResources(this.logoBox, global::StringTable.GetString(-1733843149));
        this.logoBox.Name = global::StringTable.GetString(-1733843149);
        // 
        // aboutCheckTwo
        // 
        resources.ApplyResources(this.aboutCheckTwo, global::StringTable.GetString(-1733843179));
        this.aboutCheckTwo.Name = global::StringTable.GetString(-1733843179);
        this.aboutCheckTwo.UseVisualStyleBackColor = true;
        // 
        // aboutButton
        // 
        this.aboutButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.aboutButton, global::StringTable.GetString(-1733843083));
        this.aboutButton.Name = global::StringTable.GetString(-1733843083);
        this.aboutButton.UseVisualStyleBackColor = true;
        this.aboutButton.Click += new global::System.EventHandler(this.BtnBackgroundColor_Click);
        // 
        // aboutBox
        // 
        resources.ApplyResources(this.aboutBox, global::StringTable.GetString(-1733843296));
        this.aboutBox.Name = global::StringTable.GetString(-1733843296);
        // 
        // viewLabel
        // 
        resources.ApplyResources(this.viewLabel, global::StringTable.GetString(-1733843302));
        this.viewLabel.Name = global::StringTable.GetString(-1733843302);
        // 
        // sizeTab
        // 
        this.sizeTab.Controls.Add(this.sizeScaleGroup);
        this.sizeTab.Controls.Add(this.sizeTargetGroup);
        this.sizeTab.Controls.Add(this.sizeOptionsGroup);
        this.sizeTab.Controls.Add(this.sizeGroup);
        this.sizeTab.Name = global::StringTable.GetString(-1733843213);
        resources.ApplyResources(this.sizeTab, global::StringTable.GetString(-1733843213));
        // 
        // sizeScaleGroup
        // 
        this.sizeScaleGroup.Controls.Add(this.sizeLabel);
        this.sizeScaleGroup.Controls.Add(this.sizeUpDown);
        resources.ApplyResources(this.sizeScaleGroup, global::StringTable.GetString(-1733843242));
        this.sizeScaleGroup.Name = global::StringTable.GetString(-1733843242);
        this.sizeScaleGroup.TabStop = false;
        // 
        // sizeLabel
        // 
        resources.ApplyResources(this.sizeLabel, global::StringTable.GetString(-1733843408));
        this.sizeLabel.Name = global::StringTable.GetString(-1733843408);
        // 
        // sizeUpDown
        // 
        resources.ApplyResources(this.sizeUpDown, global::StringTable.GetString(-1733843350));
        // The size value is limited to 20 to 40. Both bounds are set before Value, and the
        // starting value of 20 is the minimum.
        this.sizeUpDown.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
        this.sizeUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
        this.sizeUpDown.Name = global::StringTable.GetString(-1733843350);
        this.sizeUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
        // 
        // sizeTargetGroup
        // 
        this.sizeTargetGroup.Controls.Add(this.sizeNoteLabel);
        this.sizeTargetGroup.Controls.Add(this.sizeScaleLabel);
        this.sizeTargetGroup.Controls.Add(this.sizeScaleBox);
        this.sizeTargetGroup.Controls.Add(this.sizeTargetBox);
        this.sizeTargetGroup.Controls.Add(this.sizeEighthButton);
        this.sizeTargetGroup.Controls.Add(this.sizeSixthButton);
        this.sizeTargetGroup.Controls.Add(this.sizeNinthButton);
        this.sizeTargetGroup.Controls.Add(this.sizeCheck);
        this.sizeTargetGroup.Controls.Add(this.sizeSeventhButton);
        resources.ApplyResources(this.sizeTargetGroup, global::StringTable.GetString(-1733843389));
        this.sizeTargetGroup.Name = global::StringTable.GetString(-1733843389);
        this.sizeTargetGroup.TabStop = false;
        // 
        // sizeNoteLabel
        // 
        resources.ApplyResources(this.sizeNoteLabel, global::StringTable.GetString(-1733844567));
        this.sizeNoteLabel.Name = global::StringTable.GetString(-1733844567);
        // 
        // sizeScaleLabel
        // 
        resources.ApplyResources(this.sizeScaleLabel, global::StringTable.GetString(-1733844600));
        this.sizeScaleLabel.Name = global::StringTable.GetString(-1733844600);
        // 
        // sizeScaleBox
        // 
        resources.ApplyResources(this.sizeScaleBox, global::StringTable.GetString(-1733844587));
        this.sizeScaleBox.Name = global::StringTable.GetString(-1733844587);
        // These size boxes are skipped in the tab order. They can still be clicked or set from
        // code.
        this.sizeScaleBox.TabStop = false;
        // 
        // sizeTargetBox
        // 
        resources.ApplyResources(this.sizeTargetBox, global::StringTable.GetString(-1733844529));
        this.sizeTargetBox.Name = global::StringTable.GetString(-1733844529);
        this.sizeTargetBox.TabStop = false;
        // 
        // sizeEighthButton
        // 
        this.sizeEighthButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeEighthButton, global::StringTable.GetString(-1733844701));
        this.sizeEighthButton.Name = global::StringTable.GetString(-1733844701);
        this.sizeEighthButton.UseVisualStyleBackColor = true;
        this.sizeEighthButton.Click += new global::System.EventHandler(this.BtnScaleBackColor_Click);
        // 
        // sizeSixthButton
        // 
        this.sizeSixthButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeSixthButton, global::StringTable.GetString(-1733844707));
        this.sizeSixthButton.Name = global::StringTable.GetString(-1733844707);
        this.sizeSixthButton.UseVisualStyleBackColor = true;
        this.sizeSixthButton.Click += new global::System.EventHandler(this.BtnTargetBackColor_Click);
        // 
        // sizeNinthButton
        // 
        this.sizeNinthButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeNinthButton, global::StringTable.GetString(-1733844663));
        this.sizeNinthButton.Name = global::StringTable.GetString(-1733844663);
        this.sizeNinthButton.UseVisualStyleBackColor = true;
        this.sizeNinthButton.Click += new global::System.EventHandler(this.BtnScaleForeColor_Click);
        // 
        // sizeCheck
        // 
        resources.ApplyResources(this.sizeCheck, global::StringTable.GetString(-1733844831));
        this.sizeCheck.Name = global::StringTable.GetString(-1733844831);
        this.sizeCheck.UseVisualStyleBackColor = true;
        this.sizeCheck.CheckedChanged += new global::System.EventHandler(this.SizeCheck_CheckedChanged);
        // 
        // sizeSeventhButton
        // 
        this.sizeSeventhButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeSeventhButton, global::StringTable.GetString(-1733844858));
        this.sizeSeventhButton.Name = global::StringTable.GetString(-1733844858);
        this.sizeSeventhButton.UseVisualStyleBackColor = true;
        this.sizeSeventhButton.Click += new global::System.EventHandler(this.BtnTargetForeColor_Click);
        // 
        // sizeOptionsGroup
        // 
        this.sizeOptionsGroup.Controls.Add(this.sizeFirstBox);
        this.sizeOptionsGroup.Controls.Add(this.sizeButton);
        this.sizeOptionsGroup.Controls.Add(this.sizeSecondButton);
        resources.ApplyResources(this.sizeOptionsGroup, global::StringTable.GetString(-1733844744));
        this.sizeOptionsGroup.Name = global::StringTable.GetString(-1733844744);
        this.sizeOptionsGroup.TabStop = false;
        // 
        // sizeFirstBox
        // 
        resources.ApplyResources(this.sizeFirstBox, global::StringTable.GetString(-1733844771));
        this.sizeFirstBox.Name = global::StringTable.GetString(-1733844771);
        this.sizeFirstBox.TabStop = false;
        // 
        // sizeButton
        // 
        this.sizeButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeButton, global::StringTable.GetString(-1733844943));
        this.sizeButton.Name = global::StringTable.GetString(-1733844943);
        this.sizeButton.UseVisualStyleBackColor = true;
        this.sizeButton.Click += new global::System.EventHandler(this.BtnFirstBackColor_Click);
        // 
        // sizeSecondButton
        // 
        this.sizeSecondButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeSecondButton, global::StringTable.GetString(-1733844894));
        this.sizeSecondButton.Name = global::StringTable.GetString(-1733844894);
        this.sizeSecondButton.UseVisualStyleBackColor = true;
        this.sizeSecondButton.Click += new global::System.EventHandler(this.BtnFirstForeColor_Click);
        // 
        // sizeGroup
        // 
        this.sizeGroup.Controls.Add(this.sizeSecondBox);
        this.sizeGroup.Controls.Add(this.sizeThirdButton);
        this.sizeGroup.Controls.Add(this.sizeFourthButton);
        resources.ApplyResources(this.sizeGroup, global::StringTable.GetString(-1733844923));
        this.sizeGroup.Name = global::StringTable.GetString(-1733844923);
        this.sizeGroup.TabStop = false;
        // 
        // sizeSecondBox
        // 
        resources.ApplyResources(this.sizeSecondBox, global::StringTable.GetString(-1733844062));
        this.sizeSecondBox.Name = global::StringTable.GetString(-1733844062);
        this.sizeSecondBox.TabStop = false;
        // 
        // sizeThirdButton
        // 
        this.sizeThirdButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeThirdButton, global::StringTable.GetString(-1733844086));
        this.sizeThirdButton.Name = global::StringTable.GetString(-1733844086);
        this.sizeThirdButton.UseVisualStyleBackColor = true;
        this.sizeThirdButton.Click += new global::System.EventHandler(this.BtnSecondBackColor_Click);
        // 
        // sizeFourthButton
        // 
        this.sizeFourthButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap222()));
        resources.ApplyResources(this.sizeFourthButton, global::StringTable.GetString(-1733843989));
        this.sizeFourthButton.Name = global::StringTable.GetString(-1733843989);
        this.sizeFourthButton.UseVisualStyleBackColor = true;
        this.sizeFourthButton.Click += new global::System.EventHandler(this.BtnSecondForeColor_Click);
        // 
        // layoutTab
        // 
        this.layoutTab.Controls.Add(this.proxyGroup);
        this.layoutTab.Controls.Add(this.credentialsGroup);
        this.layoutTab.Controls.Add(this.licenseGroup);
        this.layoutTab.Name = global::StringTable.GetString(-1733843978);
        resources.ApplyResources(this.layoutTab, global::StringTable.GetString(-1733843978));
        // 
        // proxyGroup
        // 
        this.proxyGroup.Controls.Add(this.proxyTypeLabel);
        this.proxyGroup.Controls.Add(this.proxyNoteLabel);
        this.proxyGroup.Controls.Add(this.proxyDetailLabel);
        this.proxyGroup.Controls.Add(this.proxyTimeoutLabel);
        this.proxyGroup.Controls.Add(this.proxyPortUpDown);
        this.proxyGroup.Controls.Add(this.proxyPortLabel);
        this.proxyGroup.Controls.Add(this.proxyHostBox);
        this.proxyGroup.Controls.Add(this.proxyHostLabel);
        this.proxyGroup.Controls.Add(this.proxyUserBox);
        this.proxyGroup.Controls.Add(this.proxyUserLabel);
        resources.ApplyResources(this.proxyGroup, global::StringTable.GetString(-1733844014));
        this.proxyGroup.Name = global::StringTable.GetString(-1733844014);
        this.proxyGroup.TabStop = false;
        // 
        // proxyTypeLabel
        // 
        resources.ApplyResources(this.proxyTypeLabel, global::StringTable.GetString(-1733844163));
        this.proxyTypeLabel.Name = global::StringTable.GetString(-1733844163);
        // 
        // proxyNoteLabel
        // 
        resources.ApplyResources(this.proxyNoteLabel, global::StringTable.GetString(-1733844117));
        this.proxyNoteLabel.Name = global::StringTable.GetString(-1733844117);
        // 
        // proxyDetailLabel
        // 
        resources.ApplyResources(this.proxyDetailLabel, global::StringTable.GetString(-1733844159));
        this.proxyDetailLabel.Name = global::StringTable.GetString(-1733844159);
        // 
        // proxyTimeoutLabel
        // 
        resources.ApplyResources(this.proxyTimeoutLabel, global::StringTable.GetString(-1733844304));
        this.proxyTimeoutLabel.Name = global::StringTable.GetString(-1733844304);
        // 
        // proxyPortUpDown
        // 
        resources.ApplyResources(this.proxyPortUpDown, global::StringTable.GetString(-1733844253));
        // The proxy port's Minimum is 1 and its maximum stays at the default of 100. Value 1 lies
        // in that range, so setting it does not throw.
        this.proxyPortUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.proxyPortUpDown.Name = global::StringTable.GetString(-1733844253);
        this.proxyPortUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // proxyPortLabel
        // 
        resources.ApplyResources(this.proxyPortLabel, global::StringTable.GetString(-1733844271));
        this.proxyPortLabel.Name = global::StringTable.GetString(-1733844271);
        // 
        // proxyHostBox
        // 
        resources.ApplyResources(this.proxyHostBox, global::StringTable.GetString(-1733844480));
        this.proxyHostBox.Name = global::StringTable.GetString(-1733844480);
        // 
        // proxyHostLabel
        // 
        resources.ApplyResources(this.proxyHostLabel, global::StringTable.GetString(-1733844354));
        this.proxyHostLabel.Name = global::StringTable.GetString(-1733844354);
        // 
        // proxyUserBox
        // 
        resources.ApplyResources(this.proxyUserBox, global::StringTable.GetString(-1733845589));
        this.proxyUserBox.Name = global::StringTable.GetString(-1733845589);
        // 
        // proxyUserLabel
        // 
        resources.ApplyResources(this.proxyUserLabel, global::StringTable.GetString(-1733845629));
        this.proxyUserLabel.Name = global::StringTable.GetString(-1733845629);
        // 
        // credentialsGroup
        // 
        this.credentialsGroup.Controls.Add(this.colorButtonFive);
        this.credentialsGroup.Controls.Add(this.proxyTimeoutUpDown);
        this.credentialsGroup.Controls.Add(this.proxyBrowseButton);
        this.credentialsGroup.Controls.Add(this.credentialsUserBox);
        this.credentialsGroup.Controls.Add(this.credentialsUserLabel);
        this.credentialsGroup.Controls.Add(this.credentialsPassBox);
        this.credentialsGroup.Controls.Add(this.credentialsPassLabel);
        this.credentialsGroup.Controls.Add(this.credentialsHostLabel);
        this.credentialsGroup.Controls.Add(this.credentialsHostBox);
        this.credentialsGroup.Controls.Add(this.credentialsPortLabel);
        this.credentialsGroup.Controls.Add(this.credentialsSecureCheck);
        resources.ApplyResources(this.credentialsGroup, global::StringTable.GetString(-1733845506));
        this.credentialsGroup.Name = global::StringTable.GetString(-1733845506);
        this.credentialsGroup.TabStop = false;
        // 
        // colorButtonFive
        // 
        this.colorButtonFive.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage61()));
        resources.ApplyResources(this.colorButtonFive, global::StringTable.GetString(-1733845563));
        this.colorButtonFive.Name = global::StringTable.GetString(-1733845563);
        this.colorButtonFive.UseVisualStyleBackColor = true;
        this.colorButtonFive.Click += new global::System.EventHandler(this.CredentialsHostBox_Validating);
        // 
        // proxyTimeoutUpDown
        // 
        resources.ApplyResources(this.proxyTimeoutUpDown, global::StringTable.GetString(-1733845705));
        // The timeout keeps a minimum of 0 and allows up to 65535.
        this.proxyTimeoutUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.proxyTimeoutUpDown.Name = global::StringTable.GetString(-1733845705);
        // 
        // proxyBrowseButton
        // 
        this.proxyBrowseButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage19()));
        resources.ApplyResources(this.proxyBrowseButton, global::StringTable.GetString(-1733845653));
        this.proxyBrowseButton.Name = global::StringTable.GetString(-1733845653);
        this.proxyBrowseButton.UseVisualStyleBackColor = true;
        this.proxyBrowseButton.Click += new global::System.EventHandler(this.BtnDetectProxy_Click);
        // 
        // credentialsUserBox
        // 
        resources.ApplyResources(this.credentialsUserBox, global::StringTable.GetString(-1733845681));
        this.credentialsUserBox.Name = global::StringTable.GetString(-1733845681);
        // 
        // credentialsUserLabel
        // 
        resources.ApplyResources(this.credentialsUserLabel, global::StringTable.GetString(-1733845843));
        this.credentialsUserLabel.Name = global::StringTable.GetString(-1733845843);
        // 
        // credentialsPassBox
        // 
        resources.ApplyResources(this.credentialsPassBox, global::StringTable.GetString(-1733845882));
        this.credentialsPassBox.Name = global::StringTable.GetString(-1733845882);
        // 
        // credentialsPassLabel
        // 
        resources.ApplyResources(this.credentialsPassLabel, global::StringTable.GetString(-1733845788));
        this.credentialsPassLabel.Name = global::StringTable.GetString(-1733845788);
        // 
        // credentialsHostLabel
        // 
        resources.ApplyResources(this.credentialsHostLabel, global::StringTable.GetString(-1733845799));
        this.credentialsHostLabel.Name = global::StringTable.GetString(-1733845799);
        // 
        // credentialsHostBox
        // 
        resources.ApplyResources(this.credentialsHostBox, global::StringTable.GetString(-1733845954));
        this.credentialsHostBox.Name = global::StringTable.GetString(-1733845954);
        // 
        // credentialsPortLabel
        // 
        resources.ApplyResources(this.credentialsPortLabel, global::StringTable.GetString(-1733846000));
        this.credentialsPortLabel.Name = global::StringTable.GetString(-1733846000);
        // 
        // credentialsSecureCheck
        // 
        resources.ApplyResources(this.credentialsSecureCheck, global::StringTable.GetString(-1733845943));
        this.credentialsSecureCheck.Name = global::StringTable.GetString(-1733845943);
        this.credentialsSecureCheck.UseVisualStyleBackColor = true;
        // Toggling the secure check runs CredentialsSecureCheck_CheckedChanged.
        this.credentialsSecureCheck.CheckedChanged += new global::System.EventHandler(this.CredentialsSecureCheck_CheckedChanged);
        // 
        // licenseGroup
        // 
        this.licenseGroup.Controls.Add(this.credentialsCheckOne);
        this.licenseGroup.Controls.Add(this.fontCheckTwo);
        this.licenseGroup.Controls.Add(this.credentialsCheckTwo);
        resources.ApplyResources(this.licenseGroup, global::StringTable.GetString(-1733845073));
        this.licenseGroup.Name = global::StringTable.GetString(-1733845073);
        this.licenseGroup.TabStop = false;
        // 
        // credentialsCheckOne
        // 
        resources.ApplyResources(this.credentialsCheckOne, global::StringTable.GetString(-1733845067));
        this.credentialsCheckOne.Name = global::StringTable.GetString(-1733845067);
        this.credentialsCheckOne.UseVisualStyleBackColor = true;
        // 
        // fontCheckTwo
        // 
        resources.ApplyResources(this.fontCheckTwo, global::StringTable.GetString(-1733845018));
        this.fontCheckTwo.Name = global::StringTable.GetString(-1733845018);
        this.fontCheckTwo.UseVisualStyleBackColor = true;
        // 
        // credentialsCheckTwo
        // 
        resources.ApplyResources(this.credentialsCheckTwo, global::StringTable.GetString(-1733845027));
        this.credentialsCheckTwo.Name = global::StringTable.GetString(-1733845027);
        this.credentialsCheckTwo.UseVisualStyleBackColor = true;
        // 
        // colorTab
        // 
        this.colorTab.Controls.Add(this.itemOptionsGroup);
        this.colorTab.Controls.Add(this.itemCountLabel);
        this.colorTab.Name = global::StringTable.GetString(-1733845236);
        resources.ApplyResources(this.colorTab, global::StringTable.GetString(-1733845236));
        // 
        // itemOptionsGroup
        // 
        this.itemOptionsGroup.Controls.Add(this.colorCheckTwo);
        this.itemOptionsGroup.Controls.Add(this.itemCheckOne);
        this.itemOptionsGroup.Controls.Add(this.itemCheckTwo);
        this.itemOptionsGroup.Controls.Add(this.itemCheckThree);
        this.itemOptionsGroup.Controls.Add(this.itemCheckFour);
        this.itemOptionsGroup.Controls.Add(this.detailSeventeenCheck);
        this.itemOptionsGroup.Controls.Add(this.sizeCheckThree);
        this.itemOptionsGroup.Controls.Add(this.itemCheckFive);
        resources.ApplyResources(this.itemOptionsGroup, global::StringTable.GetString(-1733845140));
        this.itemOptionsGroup.Name = global::StringTable.GetString(-1733845140);
        this.itemOptionsGroup.TabStop = false;
        // 
        // colorCheckTwo
        // 
        resources.ApplyResources(this.colorCheckTwo, global::StringTable.GetString(-1733845184));
        this.colorCheckTwo.Name = global::StringTable.GetString(-1733845184);
        this.colorCheckTwo.UseVisualStyleBackColor = true;
        // 
        // itemCheckOne
        // 
        resources.ApplyResources(this.itemCheckOne, global::StringTable.GetString(-1733845342));
        this.itemCheckOne.Name = global::StringTable.GetString(-1733845342);
        this.itemCheckOne.UseVisualStyleBackColor = true;
        // 
        // itemCheckTwo
        // 
        resources.ApplyResources(this.itemCheckTwo, global::StringTable.GetString(-1733845370));
        this.itemCheckTwo.Name = global::StringTable.GetString(-1733845370);
        this.itemCheckTwo.UseVisualStyleBackColor = true;
        // 
        // itemCheckThree
        // 
        resources.ApplyResources(this.itemCheckThree, global::StringTable.GetString(-1733845280));
        this.itemCheckThree.Name = global::StringTable.GetString(-1733845280);
        this.itemCheckThree.UseVisualStyleBackColor = true;
        // 
        // itemCheckFour
        // 
        resources.ApplyResources(this.itemCheckFour, global::StringTable.GetString(-1733845310));
        this.itemCheckFour.Name = global::StringTable.GetString(-1733845310);
        this.itemCheckFour.UseVisualStyleBackColor = true;
        // 
        // detailSeventeenCheck
        // 
        resources.ApplyResources(this.detailSeventeenCheck, global::StringTable.GetString(-1733845460));
        this.detailSeventeenCheck.Name = global::StringTable.GetString(-1733845460);
        this.detailSeventeenCheck.UseVisualStyleBackColor = true;
        // 
        // sizeCheckThree
        // 
        resources.ApplyResources(this.sizeCheckThree, global::StringTable.GetString(-1733845478));
        this.sizeCheckThree.Name = global::StringTable.GetString(-1733845478);
        this.sizeCheckThree.UseVisualStyleBackColor = true;
        // 
        // itemCheckFive
        // 
        resources.ApplyResources(this.itemCheckFive, global::StringTable.GetString(-1733845382));
        this.itemCheckFive.Name = global::StringTable.GetString(-1733845382);
        this.itemCheckFive.UseVisualStyleBackColor = true;
        // 
        // itemCountLabel
        // 
        this.itemCountLabel.AllowHtmlString = true;
        this.itemCountLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733845414))));
        resources.ApplyResources(this.itemCountLabel, global::StringTable.GetString(-1733846629));
        this.itemCountLabel.Name = global::StringTable.GetString(-1733846629);
        // 
        // pluginTab
        // 
        this.pluginTab.Controls.Add(this.colorButtonFour);
        this.pluginTab.Controls.Add(this.colorCheck);
        this.pluginTab.Controls.Add(this.itemFooterLabel);
        this.pluginTab.Controls.Add(this.itemModeGroup);
        this.pluginTab.Controls.Add(this.itemCodeUpDown);
        this.pluginTab.Controls.Add(this.itemCodeLabel);
        this.pluginTab.Controls.Add(this.itemNoteLabel);
        this.pluginTab.Controls.Add(this.itemDescriptionLabel);
        this.pluginTab.Controls.Add(this.itemNameLabel);
        this.pluginTab.Controls.Add(this.itemNoteBox);
        this.pluginTab.Controls.Add(this.itemDescriptionBox);
        this.pluginTab.Controls.Add(this.itemNameBox);
        this.pluginTab.Controls.Add(this.itemSecondToolStrip);
        this.pluginTab.Name = global::StringTable.GetString(-1733846537);
        resources.ApplyResources(this.pluginTab, global::StringTable.GetString(-1733846537));
        // 
        // colorButtonFour
        // 
        this.colorButtonFour.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage61()));
        resources.ApplyResources(this.colorButtonFour, global::StringTable.GetString(-1733846574));
        this.colorButtonFour.Name = global::StringTable.GetString(-1733846574);
        this.colorButtonFour.UseVisualStyleBackColor = true;
        this.colorButtonFour.Click += new global::System.EventHandler(this.BtnCreateLogin_Click);
        // 
        // colorCheck
        // 
        resources.ApplyResources(this.colorCheck, global::StringTable.GetString(-1733846769));
        this.colorCheck.Name = global::StringTable.GetString(-1733846769);
        this.colorCheck.UseVisualStyleBackColor = true;
        this.colorCheck.CheckedChanged += new global::System.EventHandler(this.ColorCheck_CheckedChanged);
        // 
        // itemFooterLabel
        // 
        this.itemFooterLabel.AllowHtmlString = true;
        this.itemFooterLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733846679))));
        resources.ApplyResources(this.itemFooterLabel, global::StringTable.GetString(-1733846704));
        this.itemFooterLabel.Name = global::StringTable.GetString(-1733846704);
        // 
        // itemModeGroup
        // 
        this.itemModeGroup.Controls.Add(this.itemModeRadioOne);
        this.itemModeGroup.Controls.Add(this.itemModeRadioTwo);
        this.itemModeGroup.Controls.Add(this.itemModeRadioThree);
        this.itemModeGroup.Controls.Add(this.itemModeRadioFour);
        resources.ApplyResources(this.itemModeGroup, global::StringTable.GetString(-1733846858));
        this.itemModeGroup.Name = global::StringTable.GetString(-1733846858);
        this.itemModeGroup.TabStop = false;
        // 
        // itemModeRadioOne
        // 
        resources.ApplyResources(this.itemModeRadioOne, global::StringTable.GetString(-1733846803));
        this.itemModeRadioOne.Name = global::StringTable.GetString(-1733846803);
        this.itemModeRadioOne.TabStop = true;
        this.itemModeRadioOne.UseVisualStyleBackColor = true;
        // 
        // itemModeRadioTwo
        // 
        resources.ApplyResources(this.itemModeRadioTwo, global::StringTable.GetString(-1733846995));
        this.itemModeRadioTwo.Name = global::StringTable.GetString(-1733846995);
        this.itemModeRadioTwo.TabStop = true;
        this.itemModeRadioTwo.UseVisualStyleBackColor = true;
        // 
        // itemModeRadioThree
        // 
        resources.ApplyResources(this.itemModeRadioThree, global::StringTable.GetString(-1733846929));
        this.itemModeRadioThree.Name = global::StringTable.GetString(-1733846929);
        this.itemModeRadioThree.TabStop = true;
        this.itemModeRadioThree.UseVisualStyleBackColor = true;
        // 
        // itemModeRadioFour
        // 
        resources.ApplyResources(this.itemModeRadioFour, global::StringTable.GetString(-1733846099));
        this.itemModeRadioFour.Name = global::StringTable.GetString(-1733846099);
        this.itemModeRadioFour.TabStop = true;
        this.itemModeRadioFour.UseVisualStyleBackColor = true;
        // 
        // itemCodeUpDown
        // 
        resources.ApplyResources(this.itemCodeUpDown, global::StringTable.GetString(-1733846124));
        this.itemCodeUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
        this.itemCodeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.itemCodeUpDown.Name = global::StringTable.GetString(-1733846124);
        this.itemCodeUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // ValueChanged fires only after setup. The starting value is set before the handler is
        // attached, so loading does not trigger it.
        this.itemCodeUpDown.ValueChanged += new global::System.EventHandler(this.ItemCodeUpDown_ValueChanged);
        // 
        // itemCodeLabel
        // 
        resources.ApplyResources(this.itemCodeLabel, global::StringTable.GetString(-1733846077));
        this.itemCodeLabel.Name = global::StringTable.GetString(-1733846077);
        // 
        // itemNoteLabel
        // 
        resources.ApplyResources(this.itemNoteLabel, global::StringTable.GetString(-1733846213));
        this.itemNoteLabel.Name = global::StringTable.GetString(-1733846213);
        // 
        // itemDescriptionLabel
        // 
        resources.ApplyResources(this.itemDescriptionLabel, global::StringTable.GetString(-1733846252));
        this.itemDescriptionLabel.Name = global::StringTable.GetString(-1733846252);
        // 
        // itemNameLabel
        // 
        resources.ApplyResources(this.itemNameLabel, global::StringTable.GetString(-1733846180));
        this.itemNameLabel.Name = global::StringTable.GetString(-1733846180);
        // 
        // itemNoteBox
        // 
        this.itemNoteBox.Cursor = global::System.Windows.Forms.Cursors.Hand;
        resources.ApplyResources(this.itemNoteBox, global::StringTable.GetString(-1733846348));
        this.itemNoteBox.ForeColor = global::System.Drawing.Color.Blue;
        this.itemNoteBox.Name = global::StringTable.GetString(-1733846348);
        this.itemNoteBox.Click += new global::System.EventHandler(this.BtnOpenItemNote_Click);
        // 
        // itemDescriptionBox
        // 
        resources.ApplyResources(this.itemDescriptionBox, global::StringTable.GetString(-1733846297));
        this.itemDescriptionBox.Name = global::StringTable.GetString(-1733846297);
        this.itemDescriptionBox.TextChanged += new global::System.EventHandler(this.ItemDescriptionBox_TextChanged);
        // 
        // itemNameBox
        // 
        resources.ApplyResources(this.itemNameBox, global::StringTable.GetString(-1733846488));
        this.itemNameBox.Name = global::StringTable.GetString(-1733846488);
        // The name and description handlers run on every text change, including changes made from
        // code.
        this.itemNameBox.TextChanged += new global::System.EventHandler(this.UpdateItemNote);
        // 
        // itemSecondToolStrip
        // 
        this.itemSecondToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.itemEditButton,
            this.itemDeleteButton});
        resources.ApplyResources(this.itemSecondToolStrip, global::StringTable.GetString(-1733846515));
        this.itemSecondToolStrip.Name = global::StringTable.GetString(-1733846515);
        // 
        // itemEditButton
        // 
        this.itemEditButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage101()));
        resources.ApplyResources(this.itemEditButton, global::StringTable.GetString(-1733846422));
        this.itemEditButton.Name = global::StringTable.GetString(-1733846422);
        this.itemEditButton.Click += new global::System.EventHandler(this.ItemNameBox_Validating);
        // 
        // itemDeleteButton
        // 
        this.itemDeleteButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.LoadImage213()));
        resources.ApplyResources(this.itemDeleteButton, global::StringTable.GetString(-1733846463));
        this.itemDeleteButton.Name = global::StringTable.GetString(-1733846463);
        this.itemDeleteButton.Click += new global::System.EventHandler(this.OnItemDeleteClick);
        // 
        // themeTab
        // 
        this.themeTab.Controls.Add(this.detailButton);
        this.themeTab.Controls.Add(this.proxyHintLabel);
        this.themeTab.Name = global::StringTable.GetString(-1733847626);
        resources.ApplyResources(this.themeTab, global::StringTable.GetString(-1733847626));
        // 
        // detailButton
        // 
        this.detailButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetImage19()));
        resources.ApplyResources(this.detailButton, global::StringTable.GetString(-1733847661));
        this.detailButton.Name = global::StringTable.GetString(-1733847661);
        this.detailButton.UseVisualStyleBackColor = true;
        this.detailButton.Click += new global::System.EventHandler(this.OnHelpClick);
        // 
        // proxyHintLabel
        // 
        this.proxyHintLabel.AllowHtmlString = true;
        this.proxyHintLabel.Appearance.BackColor = ((global::System.Drawing.Color)(resources.GetObject(global::StringTable.GetString(-1733847553))));
        resources.ApplyResources(this.proxyHintLabel, global::StringTable.GetString(-1733847757));
        this.proxyHintLabel.Name = global::StringTable.GetString(-1733847757);
        // 
        // itemApplyButton
        // 
        resources.ApplyResources(this.itemApplyButton, global::StringTable.GetString(-1733847710));
        this.itemApplyButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap23()));
        // MiddleCenter places the image in the center of the button.
        this.itemApplyButton.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.itemApplyButton.Name = global::StringTable.GetString(-1733847710);
        this.itemApplyButton.Click += new global::System.EventHandler(this.OnNextClick);
        // 
        // itemCancelButton
        // 
        resources.ApplyResources(this.itemCancelButton, global::StringTable.GetString(-1733847732));
        this.itemCancelButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap20()));
        this.itemCancelButton.Name = global::StringTable.GetString(-1733847732);
        // itemApplyButton is wired to OnNextClick, and itemCancelButton to OnBackClick. They act
        // as step navigation, not as apply and cancel.
        this.itemCancelButton.Click += new global::System.EventHandler(this.OnBackClick);
        // 
        // detailPanel
        // 
        this.detailPanel.Controls.Add(this.detailSplitContainer);
        this.detailPanel.Controls.Add(this.mainToolStrip);
        resources.ApplyResources(this.detailPanel, global::StringTable.GetString(-1733911858));
        this.detailPanel.Name = global::StringTable.GetString(-1733911858);
        // 
        // detailSplitContainer
        // 
        resources.ApplyResources(this.detailSplitContainer, global::StringTable.GetString(-1733941808));
        this.detailSplitContainer.Name = global::StringTable.GetString(-1733941808);
        // 
        // detailSplitContainer.Panel1
        // 
        this.detailSplitContainer.Panel1.Controls.Add(this.navigationTree);
        // 
        // detailSplitContainer.Panel2
        // 
        this.detailSplitContainer.Panel2.Controls.Add(this.contentTabs);
        this.detailSplitContainer.Panel2.Controls.Add(this.detailLabel);
        // The split container is left out of the tab order. Focus goes straight to the tree or to
        // the tab content.
        this.detailSplitContainer.TabStop = false;
        // 
        // detailLabel
        // 
        resources.ApplyResources(this.detailLabel, global::StringTable.GetString(-1733847902));
        this.detailLabel.Name = global::StringTable.GetString(-1733847902);
        // 
        // sizeFooterLabel
        // 
        resources.ApplyResources(this.sizeFooterLabel, global::StringTable.GetString(-1733847926));
        this.sizeFooterLabel.Name = global::StringTable.GetString(-1733847926);
        // 
        // sizeApplyButton
        // 
        resources.ApplyResources(this.sizeApplyButton, global::StringTable.GetString(-1733847929));
        this.sizeApplyButton.Image = ((global::System.Drawing.Image)(global::LocalizedResources.GetBitmap17()));
        this.sizeApplyButton.Name = global::StringTable.GetString(-1733847929);
        this.sizeApplyButton.Click += new global::System.EventHandler(this.BtnFirstPage_Click);
        // 
        // SettingsForm2
        // 
        resources.ApplyResources(this, global::StringTable.GetString(-1733937936));
        // Font scaling resizes the form and its children when the system font or DPI differs from
        // design time. The scaling uses the AutoScaleDimensions in the resources.
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.itemApplyButton);
        this.Controls.Add(this.itemCancelButton);
        this.Controls.Add(this.detailPanel);
        this.Controls.Add(this.sizeApplyButton);
        this.Name = global::StringTable.GetString(-1733847834);
        // FormClosing runs before the dialog closes and can cancel the close. Load runs once,
        // before the first show.
        this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
        this.Load += new global::System.EventHandler(this.HandleLoad);
        // SetChildIndex(x, 0) moves x to the front of the z-order. After this run the base OK
        // button is frontmost, and sizeApplyButton is furthest back of the listed controls.
        // Docking is applied from the back of the z-order forward, so changing this order changes
        // which docked control claims space first.
        this.Controls.SetChildIndex(this.sizeApplyButton, 0);
        this.Controls.SetChildIndex(this.detailPanel, 0);
        this.Controls.SetChildIndex(this.itemCancelButton, 0);
        this.Controls.SetChildIndex(this.itemApplyButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        ((global::System.ComponentModel.ISupportInitialize)(this.contentTabs)).EndInit();
        // ResumeLayout(false) resumes without laying out right away. PerformLayout follows where a
        // container's children need placing now.
        this.contentTabs.ResumeLayout(false);
        this.generalTab.ResumeLayout(false);
        this.generalTab.PerformLayout();
        this.itemToolStrip.ResumeLayout(false);
        this.itemToolStrip.PerformLayout();
        this.displayGroup.ResumeLayout(false);
        this.displayGroup.PerformLayout();
        this.frequencyGroup.ResumeLayout(false);
        this.frequencyGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.nameLengthUpDown)).EndInit();
        this.helpPage.ResumeLayout(false);
        this.advancedTab.ResumeLayout(false);
        this.advancedTab.PerformLayout();
        this.detailsGroup.ResumeLayout(false);
        this.flagsGroup.ResumeLayout(false);
        this.flagsGroup.PerformLayout();
        this.actionsGroup.ResumeLayout(false);
        this.actionsGroup.PerformLayout();
        this.optionsGroup.ResumeLayout(false);
        this.optionsGroup.PerformLayout();
        this.backupPage.ResumeLayout(false);
        this.reportGroup.ResumeLayout(false);
        this.reportGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.reportCountUpDown)).EndInit();
        this.exportPage.ResumeLayout(false);
        this.exportPage.PerformLayout();
        this.exportGroup.ResumeLayout(false);
        this.exportGroup.PerformLayout();
        this.savePage.ResumeLayout(false);
        this.savePage.PerformLayout();
        this.shortcutGroup.ResumeLayout(false);
        this.detailGroup.ResumeLayout(false);
        this.detailGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailTabs)).EndInit();
        this.detailTabs.ResumeLayout(false);
        this.detailFirstTab.ResumeLayout(false);
        this.detailFirstTab.PerformLayout();
        this.detailThirdTab.ResumeLayout(false);
        this.detailThirdTab.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailFourUpDown)).EndInit();
        this.detailSecondTab.ResumeLayout(false);
        this.detailSecondTab.PerformLayout();
        this.colorGroup.ResumeLayout(false);
        this.colorGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailUpDown)).EndInit();
        this.detailHiddenTab.ResumeLayout(false);
        this.detailHiddenTab.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailFiveUpDown)).EndInit();
        this.detailToolStrip.ResumeLayout(false);
        this.detailToolStrip.PerformLayout();
        this.aboutTab.ResumeLayout(false);
        this.confirmPage.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.detailPictureEdit)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.colorPrimaryEdit)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.colorSecondaryEdit)).EndInit();
        this.historyTab.ResumeLayout(false);
        this.historyTab.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.historyAgeUpDown)).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)(this.historyLimitUpDown)).EndInit();
        this.notifyTab.ResumeLayout(false);
        this.notifyTab.PerformLayout();
        this.notifyGroup.ResumeLayout(false);
        this.notifyGroup.PerformLayout();
        this.previewTab.ResumeLayout(false);
        this.pluginGroup.ResumeLayout(false);
        this.pluginGroup.PerformLayout();
        this.fontGroup.ResumeLayout(false);
        this.fontGroup.PerformLayout();
        this.previewGroup.ResumeLayout(false);
        this.previewGroup.PerformLayout();
        this.previewOptionsGroup.ResumeLayout(false);
        this.previewOptionsGroup.PerformLayout();
        this.viewTab.ResumeLayout(false);
        this.viewGroup.ResumeLayout(false);
        this.viewGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
        this.sizeTab.ResumeLayout(false);
        this.sizeScaleGroup.ResumeLayout(false);
        this.sizeScaleGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.sizeUpDown)).EndInit();
        this.sizeTargetGroup.ResumeLayout(false);
        this.sizeTargetGroup.PerformLayout();
        this.sizeOptionsGroup.ResumeLayout(false);
        this.sizeOptionsGroup.PerformLayout();
        this.sizeGroup.ResumeLayout(false);
        this.sizeGroup.PerformLayout();
        this.layoutTab.ResumeLayout(false);
        this.proxyGroup.ResumeLayout(false);
        this.proxyGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.proxyPortUpDown)).EndInit();
        this.credentialsGroup.ResumeLayout(false);
        this.credentialsGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.proxyTimeoutUpDown)).EndInit();
        this.licenseGroup.ResumeLayout(false);
        this.colorTab.ResumeLayout(false);
        this.itemOptionsGroup.ResumeLayout(false);
        this.itemOptionsGroup.PerformLayout();
        this.pluginTab.ResumeLayout(false);
        this.pluginTab.PerformLayout();
        this.itemModeGroup.ResumeLayout(false);
        this.itemModeGroup.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)(this.itemCodeUpDown)).EndInit();
        this.itemSecondToolStrip.ResumeLayout(false);
        this.itemSecondToolStrip.PerformLayout();
        this.themeTab.ResumeLayout(false);
        this.detailPanel.ResumeLayout(false);
        this.detailPanel.PerformLayout();
        this.detailSplitContainer.Panel1.ResumeLayout(false);
        this.detailSplitContainer.Panel2.ResumeLayout(false);
        this.detailSplitContainer.ResumeLayout(false);
        // The form's own layout is resumed last, without an immediate pass. The first real layout
        // happens when the form is shown.
        this.ResumeLayout(false);

    }


}
