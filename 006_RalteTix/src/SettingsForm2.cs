/*
 * Builds a settings dialog on top of ButtonDialog, with many tab pages that are reached through a
 * navigation tree. The constructor first runs the designer setup and hides one detail tab. It then
 * fills a 24-bit image list with thirteen keyed images and attaches it to the tree. Nodes are
 * bound through TreeNodeBinder.nlr, each call taking a key, a localized label and one of those
 * image keys. The starting node comes from the DialogMode passed in, a session flag may then reset
 * the stored mode to Default, and a final call to aet follows; Dispose releases the designer
 * container before the base class cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

public sealed partial class SettingsForm2 : ButtonDialog
{
    /// <summary>
    /// Keyed image list shared with navigationTree; as a field initializer it exists before any
    /// constructor body runs, and each key added to it in the constructor is the same value later
    /// passed as the last argument of a TreeNodeBinder.nlr call.
    /// </summary>
    ImageList nodeImages = new ImageList();

    /// <summary>
    /// Designer container; Dispose releases it only when disposing is true and it exists.
    /// </summary>
    private IContainer components12;
    private ToolStrip mainToolStrip;
    private TreeView navigationTree;
    private XtraTabControl contentTabs;
    private XtraTabPage generalTab;
    private XtraTabPage advancedTab;
    private Label nameLabel;
    private TextBox nameBox;
    private NumericUpDown nameLengthUpDown;
    private Label nameLengthLabel;
    private NumericUpDown widthUpDown;
    private Label widthLabel;
    private NumericUpDown heightUpDown;
    private Label heightLabel;
    private TextBox titleBox;
    private TextBox subtitleBox;
    private TextBox authorBox;
    private TextBox versionBox;
    private Label dateLabel;
    private DateTimePicker datePicker;
    private Label updatedLabel;
    private GroupBox optionsGroup;
    private TextBox optionOneBox;
    private Label optionOneLabel;
    private TextBox optionTwoBox;
    private Label optionTwoLabel;
    private TextBox optionThreeBox;
    private Label optionThreeLabel;
    private TextBox optionFourBox;
    private Label optionFourLabel;
    private TextBox optionFiveBox;
    private Label optionFiveLabel;
    private TextBox optionSixBox;
    private Label optionSixLabel;
    private TextBox optionSevenBox;
    private Label optionSevenLabel;
    private TextBox optionEightBox;
    private Label optionEightLabel;
    private GroupBox actionsGroup;
    private Button firstActionButton;
    private Button secondActionButton;
    private Button thirdActionButton;
    private TextBox actionBox;
    private Label actionLabel;
    private TextBox actionValueBox;
    private Label actionValueLabel;
    private CheckBox actionEnabledCheck;
    private GroupBox detailsGroup;
    private GroupBox flagsGroup;
    private CheckBox flagOneCheck;
    private CheckBox flagTwoCheck;
    private ComboBox choiceCombo;
    private XtraTabPage backupPage;
    private GroupBox reportGroup;
    private Label reportCountLabel;
    private NumericUpDown reportCountUpDown;
    private Button reportBrowseButton;
    private TextBox reportPathBox;
    private Label reportPathLabel;
    private XtraTabPage helpPage;
    private XtraTabPage exportPage;
    private GroupBox exportGroup;
    private TextBox exportNameBox;
    private Label exportNameLabel;
    private TextBox exportFolderBox;
    private Label exportFolderLabel;
    private TextBox exportExtensionBox;
    private Label exportExtensionLabel;
    private Label exportFormatLabel;
    private ComboBox exportFormatCombo;
    private Button exportBrowseButton;
    private TextBox exportPrefixBox;
    private Label exportPrefixLabel;
    private TextBox exportSuffixBox;
    private Label exportSuffixLabel;
    private TextBox exportTemplateBox;
    private Label exportTemplateLabel;
    private Button exportRunButton;
    private TextBox exportNoteBox;
    private Label exportNoteLabel;
    private CheckBox exportOverwriteCheck;
    private ToolStripButton addToolButton;
    private ToolStripButton removeToolButton;
    private ToolStripSeparator toolSeparator;
    private ToolStripButton moveUpToolButton;
    private ToolStripButton moveDownToolButton;
    private XtraTabPage historyTab;
    private NumericUpDown historyLimitUpDown;
    private Label historyLimitLabel;
    private Label historyAgeLabel;
    private CheckBox historyEnabledCheck;
    private NumericUpDown historyAgeUpDown;
    private XtraTabPage notifyTab;
    private GroupBox notifyGroup;
    private CheckBox notifyEmailCheck;
    private CheckBox notifySoundCheck;
    private CheckBox notifyPopupCheck;
    private Label notifyEmailLabel;
    private Label notifySoundLabel;
    private LabelControl notifyHintLabel;
    private LabelControl notifyNoteLabel;
    private GroupBox frequencyGroup;
    private Label frequencyLabel;
    private GroupBox displayGroup;
    private Label displayLabelOne;
    private Label displayLabelTwo;
    private Label displayLabelThree;
    private Label displayLabelFour;
    private Label displayLabelFive;
    private CheckBox displayCheck;
    private RadioButton displayRadioOne;
    private RadioButton displayRadioTwo;
    private RadioButton displayRadioThree;
    private RadioButton displayRadioFour;
    private RadioButton displayRadioFive;
    private LabelControl displayHintLabel;
    private LabelControl displayNoteLabel;
    private XtraTabPage viewTab;
    private GroupBox viewGroup;
    private Label viewLabel;
    private XtraTabPage layoutTab;
    private XtraTabPage themeTab;
    private XtraTabPage confirmPage;
    private XtraTabPage colorTab;
    private XtraTabPage savePage;
    private XtraTabPage pluginTab;
    private XtraTabPage aboutTab;
    private Button aboutButton;
    private TextBox aboutBox;
    private CheckBox aboutCheckOne;
    private CheckBox aboutCheckTwo;
    private PictureBox logoPicture;
    private Button logoButton;
    private Label logoLabel;
    private TextBox logoBox;
    private GroupBox licenseGroup;
    private GroupBox credentialsGroup;
    private CheckBox credentialsCheckOne;
    private CheckBox credentialsCheckTwo;
    private TextBox credentialsUserBox;
    private Label credentialsUserLabel;
    private TextBox credentialsPassBox;
    private Label credentialsPassLabel;
    private Label credentialsHostLabel;
    private TextBox credentialsHostBox;
    private Label credentialsPortLabel;
    private CheckBox credentialsSecureCheck;
    private GroupBox proxyGroup;
    private Button proxyBrowseButton;
    private TextBox proxyHostBox;
    private Label proxyHostLabel;
    private TextBox proxyUserBox;
    private Label proxyUserLabel;
    private NumericUpDown proxyPortUpDown;
    private Label proxyPortLabel;
    private Label proxyTypeLabel;
    private Label proxyNoteLabel;
    private Label proxyInfoLabel;
    private Label proxyTimeoutLabel;
    private NumericUpDown proxyTimeoutUpDown;
    private LabelControl proxyHintLabel;
    private LabelControl proxyFooterLabel;
    private GridControl itemsGrid;
    private GridView itemsGridView;
    private GridColumn itemNameColumn;
    private GridColumn itemValueColumn;
    private GridColumn itemDateColumn;
    private GridColumn itemStatusColumn;
    private LabelControl itemCountLabel;
    private GroupBox itemOptionsGroup;
    private CheckBox itemCheckOne;
    private CheckBox itemCheckTwo;
    private CheckBox itemCheckThree;
    private CheckBox itemCheckFour;
    private CheckBox itemCheckFive;
    private ToolStrip itemToolStrip;
    private ToolStripButton itemAddButton;
    private ToolStripButton itemRemoveButton;
    private ToolStrip itemSecondToolStrip;
    private ToolStripButton itemEditButton;
    private ToolStripButton itemDeleteButton;
    private Label itemNameLabel;
    private TextBox itemNameBox;
    private Label itemCodeLabel;
    private NumericUpDown itemCodeUpDown;
    private Label itemDescriptionLabel;
    private TextBox itemDescriptionBox;
    private Label itemNoteLabel;
    private TextBox itemNoteBox;
    private GroupBox itemModeGroup;
    private RadioButton itemModeRadioOne;
    private RadioButton itemModeRadioTwo;
    private RadioButton itemModeRadioThree;
    private RadioButton itemModeRadioFour;
    private LabelControl itemFooterLabel;
    private SimpleButton itemApplyButton;
    private SimpleButton itemCancelButton;
    private LabelControl itemHintLabel;
    private Panel detailPanel;
    private SplitContainer detailSplitContainer;
    private Label detailLabel;
    private Button detailButton;
    private LabelControl detailFooterLabel;
    private GroupBox detailGroup;
    private CheckBox detailCheck;
    private Button detailActionButton;
    private CheckBox detailOptionCheck;
    private TextBox detailBox;
    private ToolStrip detailToolStrip;
    private ToolStripButton detailFirstToolButton;
    private ToolStripButton detailSecondToolButton;
    private XtraTabControl detailTabs;
    private XtraTabPage detailFirstTab;
    private XtraTabPage detailSecondTab;
    private XtraTabPage detailThirdTab;
    private XtraTabPage detailHiddenTab;
    private NumericUpDown detailUpDown;
    private TextBox detailOneBox;
    private TextBox detailTwoBox;
    private Label detailOneLabel;
    private Label detailTwoLabel;
    private Label detailThreeLabel;
    private TextBox detailThreeBox;
    private Label detailFourLabel;
    private NumericUpDown detailFourUpDown;
    private TextBox detailFiveBox;
    private TextBox detailSixBox;
    private TextBox detailSevenBox;
    private Label detailFiveLabel;
    private Label detailSixLabel;
    private Label detailSevenLabel;
    private Label detailEightLabel;
    private NumericUpDown detailFiveUpDown;
    private TextBox detailEightBox;
    private TextBox detailNineBox;
    private TextBox detailTenBox;
    private Label detailNineLabel;
    private Label detailTenLabel;
    private Label detailElevenLabel;
    private Label detailTwelveLabel;
    private TextBox detailElevenBox;
    private TextBox detailTwelveBox;
    private TextBox detailThirteenBox;
    private Label detailThirteenLabel;
    private Label detailFourteenLabel;
    private Label detailFifteenLabel;
    private TextBox detailFourteenBox;
    private Label detailFifteenLabel2;
    private TextBox detailFifteenBox;
    private Label detailSixteenLabel;
    private Button detailSixteenButton;
    private TextBox detailSixteenBox;
    private Label detailSeventeenLabel;
    private CheckBox detailSeventeenCheck;
    private Button detailSeventeenButton;
    private GridColumn detailPictureColumn;
    private RepositoryItemPictureEdit detailPictureEdit;
    private XtraTabPage previewTab;
    private GroupBox previewGroup;
    private CheckBox previewCheckOne;
    private CheckBox previewCheckTwo;
    private GroupBox previewOptionsGroup;
    private CheckBox previewCheckThree;
    private CheckBox previewCheckFour;
    private TextBox previewBox;
    private Label previewLabel;
    private ComboBox previewComboOne;
    private ComboBox previewComboTwo;
    private Label previewComboLabel;
    private ComboBox previewComboThree;
    private Label previewComboLabelTwo;
    private Label previewFooterLabel;
    private XtraTabPage sizeTab;
    private GroupBox sizeGroup;
    private Button sizeButton;
    private CheckBox sizeCheck;
    private Label sizeLabel;
    private NumericUpDown sizeUpDown;
    private GroupBox sizeOptionsGroup;
    private Button sizeFirstButton;
    private Button sizeSecondButton;
    private TextBox sizeFirstBox;
    private TextBox sizeSecondBox;
    private Button sizeThirdButton;
    private Button sizeFourthButton;
    private CheckBox sizeOptionCheck;
    private Button sizeFifthButton;
    private GroupBox sizeTargetGroup;
    private TextBox sizeTargetBox;
    private Button sizeSixthButton;
    private Button sizeSeventhButton;
    private GroupBox sizeScaleGroup;
    private TextBox sizeScaleBox;
    private Button sizeEighthButton;
    private Button sizeNinthButton;
    private Label sizeScaleLabel;
    private Label sizeNoteLabel;
    private Button sizeTenthButton;
    private Label sizeFooterLabel;
    private SimpleButton sizeApplyButton;
    private CheckBox sizeCheckTwo;
    private CheckBox sizeCheckThree;
    private GroupBox colorGroup;
    private RadioButton colorRadioOne;
    private RadioButton colorRadioTwo;
    private CheckBox colorCheck;
    private Button colorButtonOne;
    private Button colorButtonTwo;
    private Button colorButtonThree;
    private Button colorButtonFour;
    private Button colorButtonFive;
    private Button colorButtonSix;
    private CheckBox colorCheckTwo;
    private Button colorButtonSeven;
    private TextBox colorBox;
    private Label colorLabel;
    private RepositoryItemTextEdit colorPrimaryEdit;
    private RepositoryItemTextEdit colorSecondaryEdit;
    private ProgressBar colorProgressBar;
    private Label colorStatusLabel;
    private CheckBox colorCheckThree;
    private ComboBox colorCombo;
    private Label colorComboLabel;
    private GroupBox fontGroup;
    private CheckBox fontCheckOne;
    private CheckBox fontCheckTwo;
    private ComboBox fontCombo;
    private Label fontLabel;
    private GroupBox shortcutGroup;
    private TreeView shortcutTree;
    private TextBox shortcutBox;
    private ToolStripSeparator shortcutSeparator;
    private ToolStripButton shortcutToolButton;
    private GroupBox pluginGroup;
    private RadioButton pluginRadioOne;
    private RadioButton pluginRadioTwo;
    private RadioButton pluginRadioThree;
    private CheckBox pluginCheck;
    private XtraTabPage[] pages;
    /// <summary>
    /// Mode given to the constructor; it drives the first node choice, but it is overwritten with
    /// Default when the session flag checked near the end of the constructor is set, so code
    /// reading it after construction may see Default even though another node was selected.
    /// </summary>
    private DialogMode startView;
    private int pageIndex;
    private Label proxyDetailLabel;

    public SettingsForm2(DialogMode mode)
        : base()
    {
        // Runs first because the lines below dereference control fields such as detailHiddenTab
        // and navigationTree, which nothing else in the constructor assigns.
        InitializeComponent11();

        // Stored before the switch below, which reads the field rather than the parameter; any
        // reset to Default happens only after a node has been chosen.
        startView = mode;
        // Setting PageVisible to false removes the tab header but leaves the page in its control's
        // page collection, so code can still reach it by reference.
        detailHiddenTab.PageVisible = false;

        // Set before any image is added, so all thirteen images below are held at 24 bits per
        // pixel; the trailing numbers count the images from 1 while list indexes start at 0, so
        // image 1 sits at index 0.
        nodeImages.ColorDepth = ColorDepth.Depth24Bit;
        nodeImages.Images.Add(StringTable.nmb(-1733906334), LocalizedResources.LoadImage163());  //  1
        nodeImages.Images.Add(StringTable.nmb(-1733931656), LocalizedResources.GetBitmap52());	//  2            
        nodeImages.Images.Add(StringTable.nmb(-1733931697), LocalizedResources.LocalizedBitmap12());  //  3       
        nodeImages.Images.Add(StringTable.nmb(-1733931682), LocalizedResources.LoadImage153());  //  4
        nodeImages.Images.Add(StringTable.nmb(-1733931861), LocalizedResources.GetImage61());  //  5
        nodeImages.Images.Add(StringTable.nmb(-1733931868), LocalizedResources.GetImage117());  //  6
        nodeImages.Images.Add(StringTable.nmb(-1733931854), LocalizedResources.uwr());  //  7
        nodeImages.Images.Add(StringTable.nmb(-1733931892), LocalizedResources.LoadImage207());  //  8
        nodeImages.Images.Add(StringTable.nmb(-1733931877), LocalizedResources.uvl());  //  9
        nodeImages.Images.Add(StringTable.nmb(-1733931881), LocalizedResources.GetBitmap222());  //  10
        nodeImages.Images.Add(StringTable.nmb(-1733931805), LocalizedResources.BitmapResource015());  //  11
        nodeImages.Images.Add(StringTable.nmb(-1733931777), LocalizedResources.BitmapResource102());  //  12
        nodeImages.Images.Add(StringTable.nmb(-1733931830), LocalizedResources.GetImage11());  //  13

        // Attaching the list lets nodes refer to an image by index or by one of the string keys
        // above; index 0 is the first image added, so a node with no image of its own shows that
        // image whether or not it is selected.
        navigationTree.ImageList = nodeImages;
        navigationTree.ImageIndex = 0;
        navigationTree.SelectedImageIndex = 0;
        // Every level is expanded before the first root node is picked as the fallback selection;
        // Nodes[0] throws ArgumentOutOfRangeException if the tree has no root nodes at this point.
        navigationTree.ExpandAll();
        navigationTree.SelectedNode = navigationTree.Nodes[0];
        // Each call passes the tree, a node key, a localized label and an image key taken from
        // those added to nodeImages; the calls do not follow the image list order, since this
        // first call uses image 2 and the next uses image 1.
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931835), LocalizedResources.GetString1452(), StringTable.nmb(-1733931656));
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931987), LocalizedResources.GetString007(), StringTable.nmb(-1733906334));
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931980), LocalizedResources.GetString0452(), StringTable.nmb(-1733931682));                        
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733932006), LocalizedResources.GetString0342(), StringTable.nmb(-1733931697));                      
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931922), LocalizedResources.GetString042(), StringTable.nmb(-1733931861));            
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931954), LocalizedResources.GetString035(), StringTable.nmb(-1733931868));            
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931092), LocalizedResources.GetString1952(), StringTable.nmb(-1733931854));            
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931088), LocalizedResources.GetString038(), StringTable.nmb(-1733931892));            
        // This image key and this label are reused two calls below, so two differently keyed nodes
        // are given the same text and icon.
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931111), LocalizedResources.GetString1742(), StringTable.nmb(-1733931877));            
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931026), LocalizedResources.GetString072(), StringTable.nmb(-1733931881));            
        // Differs from the call two rows above only in its node key.
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931059), LocalizedResources.GetString1742(), StringTable.nmb(-1733931877));            
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931218), LocalizedResources.GetString078(), StringTable.nmb(-1733931805));            
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931213), LocalizedResources.GetString041(), StringTable.nmb(-1733931777));            
        TreeNodeBinder.nlr(navigationTree, StringTable.nmb(-1733931240), LocalizedResources.GetString063(), StringTable.nmb(-1733931830));            
        // Indexing Nodes by a string key searches only the root nodes, not their children, and
        // returns null when no root node has that key; assigning null to SelectedNode clears the
        // selection instead of keeping the fallback.
        switch (startView)
        {
            // Each case looks up a node by a key given to one of the binding calls above, for
            // example the key of the second call here and the key of the first call for
            // AdminSystemManager; Default, Normal, Wizard, Maintenance and GridOptions have no
            // case and keep whatever selection is already in place.
            case DialogMode.AdminSystemService:
                navigationTree.SelectedNode = navigationTree.Nodes[StringTable.nmb(-1733931987)];
                break;
            case DialogMode.AdminSystemManager:
                navigationTree.SelectedNode = navigationTree.Nodes[StringTable.nmb(-1733931835)];
                break;
            case DialogMode.PrivateIp:
                // Uses the node key of the fourth binding call, while ServiceTidy below uses the
                // third.
                navigationTree.SelectedNode = navigationTree.Nodes[StringTable.nmb(-1733932006)];
                break;
            case DialogMode.ServiceTidy:
                navigationTree.SelectedNode = navigationTree.Nodes[StringTable.nmb(-1733931980)];
                break;
            case DialogMode.ServiceBackup:
                navigationTree.SelectedNode = navigationTree.Nodes[StringTable.nmb(-1733931922)];
                break;
            case DialogMode.ServiceSharedMemory:
                navigationTree.SelectedNode = navigationTree.Nodes[StringTable.nmb(-1733931111)];
                break;
            case DialogMode.SendMail:
                navigationTree.SelectedNode = navigationTree.Nodes[StringTable.nmb(-1733931156)];
                break;
        }
        // Checked after the node is selected, so resetting startView changes only the stored mode
        // and not the node the tree shows.
        if (AppConfig.Connections.SessionState.ssm.sda)
        {
            // The full nested type name refers to the same enum as DialogMode elsewhere in this
            // class.
            startView = SettingsForm2.DialogMode.Default;
        }
        // Called last, once startView holds its final value, with the form itself as its argument.
        aet(this);
    }

    /// <summary>
    /// Follows the usual Windows Forms dispose pattern: managed components are released only when
    /// disposing is true, meaning the call came from Dispose rather than a finalizer, and the base
    /// call runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components12 != null))
        {
            components12.Dispose();
        }
        // Runs after the container is released so the base class finishes its own cleanup last.
        base.Dispose(disposing);
    }

    /// <summary>
    /// The section the dialog opens on. License opens the general page, which holds the licence
    /// name, key and expiry; Database opens the export page, which shows the active connection
    /// and rebuilds the pool on OK. Modes without a case keep the first root node selected.
    /// </summary>
    public enum DialogMode
    {
        /// <summary>
        /// Underlying values count up from 0: Default is 0, Normal 1, General 2, Export 3, and so
        /// on through SendMail at 13; the two aliases at the end add no new values.
        /// </summary>
        Default,
        Normal,
        General,
        Export,
        Wizard,
        Maintenance,
        GridOptions,
        AdminSystemService,
        AdminSystemManager,
        PrivateIp,
        ServiceTidy,
        ServiceBackup,
        ServiceSharedMemory,
        SendMail,
        /// <summary>
        /// Alias with the same value as General, which is 2, so License and General compare equal
        /// and a switch cannot give them separate cases; calling ToString on that value may return
        /// either name.
        /// </summary>
        License = General,
        /// <summary>
        /// Alias for Export with the value 3, following the same rules as License, so a Database
        /// argument and an Export argument cannot be told apart anywhere in the constructor.
        /// </summary>
        Database = Export
    }
}
