/*
 * Lists built-in and file-based report layouts in a tree with three roots, runs the selected one
 * as a preview, a printout with or without the print dialog, or in the designer, and edits the
 * report settings kept in AppConfig.Connections.Reports. Load adds keyed images, sets node
 * captions, adds two nodes per layout file found in the reports folder, and copies the stored
 * settings into the controls. StoreSettings copies them back before every run, when the reports
 * tab is shown again, and on closing; the last two then save AppConfig. RunReport matches the
 * selected node's name to a report object, and record-bound reports use the id selected in the
 * record grid. Nodes for layout files write files through ReportPageBuilder instead of showing a
 * report, and the nested converter builds tree nodes from compact bracketed strings.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
/// <summary>
/// okButton, cancelButton, helpButton and RestoreWindowState come from ButtonDialog;
/// InitializeComponent sets up those inherited buttons as well as the controls declared here.
/// </summary>
public sealed class ReportsForm : ButtonDialog
{
	/// <summary>
	/// Chosen by the toolbar handler that was clicked; RunReport builds the report first and only
	/// then switches on this value to show, print or design it.
	/// </summary>
	private enum ReportAction
	{
		PrintWithDialog,
		PrintDirect,
		Preview,
		Design
	}

	private IContainer components;

	private Panel mainPanel;

	private DevExpress.XtraTab.XtraTabControl mainTabControl;

	private DevExpress.XtraTab.XtraTabPage reportsTabPage;

	private DevExpress.XtraTab.XtraTabPage settingsTabPage;

	private ToolStrip reportsToolStrip;

	private ToolStripButton previewButton;

	private ToolStripButton printDialogButton;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripButton designDataButton;

	private ToolStripButton designButton;

	private ToolStripSeparator toolStripSeparator2;

	private ToolStripButton settingsButton;

	private SplitContainer reportsSplitContainer;

	private TreeView reportsTreeView;

	private DevExpress.XtraEditors.GroupControl showOptionsGroup;

	private DevExpress.XtraEditors.GroupControl logoGroup;

	private CheckBox useLogoCheckBox;

	private CheckBox showOption1CheckBox;

	private CheckBox showOption2CheckBox;

	private Panel logoPanel;

	private PictureBox logoPictureBox;

	private Button clearLogoButton;

	private Button browseLogoButton;

	private TextBox logoPathTextBox;

	private Label logoLabel;

	private Button bodyFontButton;

	private TextBox bodyFontTextBox;

	private Label bodyFontLabel;

	private Button headerFontButton;

	private TextBox headerFontTextBox;

	private Label headerFontLabel;

	private CheckBox showOption3CheckBox;

	private DevExpress.XtraEditors.GroupControl headerFontGroup;

	private DevExpress.XtraEditors.GroupControl bodyFontGroup;

	private DevExpress.XtraTab.XtraTabControl settingsTabControl;

	private DevExpress.XtraTab.XtraTabPage generalTabPage;

	private DevExpress.XtraTab.XtraTabPage advancedTabPage;

	private DevExpress.XtraEditors.GroupControl generalOptionsGroup;

	private Label itemCountLabel;

	private NumericUpDown itemCountUpDown;

	private CheckBox generalOption5CheckBox;

	private CheckBox generalOption4CheckBox;

	private CheckBox generalOption3CheckBox;

	private CheckBox generalOption1CheckBox;

	private DevExpress.XtraEditors.GroupControl layoutOptionsGroup;

	private CheckBox layoutOption5CheckBox;

	private CheckBox layoutOption4CheckBox;

	private CheckBox layoutOption3CheckBox;

	private CheckBox layoutOption2CheckBox;

	private DevExpress.XtraEditors.GroupControl styleOptionsGroup;

	private CheckBox styleOption4CheckBox;

	private CheckBox styleOption3CheckBox;

	private CheckBox styleOption2CheckBox;

	private CheckBox styleOption1CheckBox;

	private DevExpress.XtraEditors.GroupControl contentOptionsGroup;

	private CheckBox contentOption4CheckBox;

	private CheckBox contentOption3CheckBox;

	private CheckBox contentOption2CheckBox;

	private CheckBox contentOption1CheckBox;

	private DevExpress.XtraEditors.GroupControl filterGroup;

	private CheckBox filterOption3CheckBox;

	private CheckBox filterOption4CheckBox;

	private CheckBox filterOption2CheckBox;

	private CheckBox filterOption1CheckBox;

	private TextBox filterText3TextBox;

	private TextBox filterText1TextBox;

	private Label filterLabel1;

	private Label filterLabel2;

	private Label filterLabel3;

	private Label captionLabel1;

	private Label captionLabel2;

	private TextBox caption1TextBox;

	private TextBox caption2TextBox;

	private DevExpress.XtraEditors.GroupControl titleGroup;

	private TextBox titleTextBox;

	/// <summary>
	/// Supplies the record id that record-bound reports need; reportsTreeView_AfterSelect shows or
	/// hides it depending on which root the selected node belongs to.
	/// </summary>
	private RecordGridPanel recordGridPanel;

	private CheckBox generalOption2CheckBox;

	private DevExpress.XtraEditors.GroupControl captionGroup;

	private ToolStripButton printButton;

	private CheckBox layoutOption6CheckBox;

	private CheckBox layoutOption1CheckBox;

	private ToolStripButton newReportButton;

	private DevExpress.XtraEditors.GroupControl pageSettingsGroup;

	private Label pageSettingLabel1;

	private NumericUpDown pageSetting4UpDown;

	private NumericUpDown pageSetting3UpDown;

	private NumericUpDown pageSetting2UpDown;

	private NumericUpDown pageSetting1UpDown;

	private Label pageSettingLabel2;

	private Label pageSettingLabel3;

	private Label pageSettingLabel4;

	/// <summary>
	/// Filled with keyed images in Load and disposed in FormClosing rather than through components.
	/// Tree nodes and AddCustomReports refer to these images by key, so the keys must be added
	/// before those lookups run.
	/// </summary>
	private ImageList treeImages = new ImageList();

	public ReportsForm()
	{
		// The controls must exist before the base class restores the window state, so
		// InitializeComponent has to come first.
		this.InitializeComponent();
		base.RestoreWindowState(this);
	}

	/// <summary>
	/// treeImages is not part of components, so it is not released here; ReportsForm_FormClosing
	/// disposes it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the control tree: a main tab control with a reports page (toolbar plus a split
	/// container holding the report tree and the record grid) and a settings page with general and
	/// advanced subpages. Every container suspends layout first and resumes it at the end, so no
	/// layout pass runs while properties are set. The decimal bit arrays {1,0,0,0} and {10,0,0,0}
	/// give 1 and 10 (low word, scale 0): each page setting has minimum and start value 1, and the
	/// item count has maximum and start value 10. The three root tree nodes are read from
	/// resources.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportsForm));
		this.reportsSplitContainer = new SplitContainer();
		this.reportsTreeView = new TreeView();
		this.recordGridPanel = new RecordGridPanel();
		this.mainPanel = new Panel();
		this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.reportsTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.reportsToolStrip = new ToolStrip();
		this.previewButton = new ToolStripButton();
		this.printDialogButton = new ToolStripButton();
		this.printButton = new ToolStripButton();
		this.toolStripSeparator1 = new ToolStripSeparator();
		this.designDataButton = new ToolStripButton();
		this.newReportButton = new ToolStripButton();
		this.designButton = new ToolStripButton();
		this.toolStripSeparator2 = new ToolStripSeparator();
		this.settingsButton = new ToolStripButton();
		this.settingsTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.settingsTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.generalTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.headerFontGroup = new DevExpress.XtraEditors.GroupControl();
		this.headerFontButton = new Button();
		this.headerFontTextBox = new TextBox();
		this.headerFontLabel = new Label();
		this.logoGroup = new DevExpress.XtraEditors.GroupControl();
		this.logoPanel = new Panel();
		this.logoPictureBox = new PictureBox();
		this.clearLogoButton = new Button();
		this.browseLogoButton = new Button();
		this.logoPathTextBox = new TextBox();
		this.useLogoCheckBox = new CheckBox();
		this.logoLabel = new Label();
		this.showOptionsGroup = new DevExpress.XtraEditors.GroupControl();
		this.showOption3CheckBox = new CheckBox();
		this.showOption1CheckBox = new CheckBox();
		this.showOption2CheckBox = new CheckBox();
		this.pageSettingsGroup = new DevExpress.XtraEditors.GroupControl();
		this.pageSetting4UpDown = new NumericUpDown();
		this.pageSetting3UpDown = new NumericUpDown();
		this.pageSetting2UpDown = new NumericUpDown();
		this.pageSetting1UpDown = new NumericUpDown();
		this.pageSettingLabel2 = new Label();
		this.pageSettingLabel3 = new Label();
		this.pageSettingLabel4 = new Label();
		this.pageSettingLabel1 = new Label();
		this.bodyFontGroup = new DevExpress.XtraEditors.GroupControl();
		this.bodyFontButton = new Button();
		this.bodyFontTextBox = new TextBox();
		this.bodyFontLabel = new Label();
		this.advancedTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.captionGroup = new DevExpress.XtraEditors.GroupControl();
		this.caption1TextBox = new TextBox();
		this.caption2TextBox = new TextBox();
		this.captionLabel1 = new Label();
		this.captionLabel2 = new Label();
		this.titleGroup = new DevExpress.XtraEditors.GroupControl();
		this.titleTextBox = new TextBox();
		this.contentOptionsGroup = new DevExpress.XtraEditors.GroupControl();
		this.contentOption4CheckBox = new CheckBox();
		this.contentOption3CheckBox = new CheckBox();
		this.contentOption2CheckBox = new CheckBox();
		this.contentOption1CheckBox = new CheckBox();
		this.filterGroup = new DevExpress.XtraEditors.GroupControl();
		this.filterLabel2 = new Label();
		this.filterLabel3 = new Label();
		this.filterLabel1 = new Label();
		this.filterText3TextBox = new TextBox();
		this.filterText1TextBox = new TextBox();
		this.filterOption3CheckBox = new CheckBox();
		this.filterOption4CheckBox = new CheckBox();
		this.filterOption2CheckBox = new CheckBox();
		this.filterOption1CheckBox = new CheckBox();
		this.styleOptionsGroup = new DevExpress.XtraEditors.GroupControl();
		this.styleOption4CheckBox = new CheckBox();
		this.styleOption3CheckBox = new CheckBox();
		this.styleOption2CheckBox = new CheckBox();
		this.styleOption1CheckBox = new CheckBox();
		this.layoutOptionsGroup = new DevExpress.XtraEditors.GroupControl();
		this.layoutOption6CheckBox = new CheckBox();
		this.layoutOption5CheckBox = new CheckBox();
		this.layoutOption4CheckBox = new CheckBox();
		this.layoutOption1CheckBox = new CheckBox();
		this.layoutOption3CheckBox = new CheckBox();
		this.layoutOption2CheckBox = new CheckBox();
		this.generalOptionsGroup = new DevExpress.XtraEditors.GroupControl();
		this.generalOption5CheckBox = new CheckBox();
		this.generalOption4CheckBox = new CheckBox();
		this.generalOption3CheckBox = new CheckBox();
		this.generalOption2CheckBox = new CheckBox();
		this.generalOption1CheckBox = new CheckBox();
		this.itemCountUpDown = new NumericUpDown();
		this.itemCountLabel = new Label();
		this.reportsSplitContainer.Panel1.SuspendLayout();
		this.reportsSplitContainer.Panel2.SuspendLayout();
		this.reportsSplitContainer.SuspendLayout();
		this.mainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.mainTabControl).BeginInit();
		this.mainTabControl.SuspendLayout();
		this.reportsTabPage.SuspendLayout();
		this.reportsToolStrip.SuspendLayout();
		this.settingsTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.settingsTabControl).BeginInit();
		this.settingsTabControl.SuspendLayout();
		this.generalTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.headerFontGroup).BeginInit();
		this.headerFontGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.logoGroup).BeginInit();
		this.logoGroup.SuspendLayout();
		this.logoPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.logoPictureBox).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.showOptionsGroup).BeginInit();
		this.showOptionsGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pageSettingsGroup).BeginInit();
		this.pageSettingsGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pageSetting4UpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pageSetting3UpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pageSetting2UpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pageSetting1UpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.bodyFontGroup).BeginInit();
		this.bodyFontGroup.SuspendLayout();
		this.advancedTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.captionGroup).BeginInit();
		this.captionGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.titleGroup).BeginInit();
		this.titleGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.contentOptionsGroup).BeginInit();
		this.contentOptionsGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.filterGroup).BeginInit();
		this.filterGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.styleOptionsGroup).BeginInit();
		this.styleOptionsGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.layoutOptionsGroup).BeginInit();
		this.layoutOptionsGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.generalOptionsGroup).BeginInit();
		this.generalOptionsGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.itemCountUpDown).BeginInit();
		base.SuspendLayout();
		resources.ApplyResources(this.okButton, StringTable.Get(-1733912195));
		this.cancelButton.DialogResult = DialogResult.Cancel;
		resources.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
		resources.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
		resources.ApplyResources(this.reportsSplitContainer, StringTable.Get(-1733941808));
		this.reportsSplitContainer.Name = StringTable.Get(-1733941808);
		this.reportsSplitContainer.Panel1.Controls.Add(this.reportsTreeView);
		this.reportsSplitContainer.Panel2.Controls.Add(this.recordGridPanel);
		this.reportsSplitContainer.TabStop = false;
		resources.ApplyResources(this.reportsTreeView, StringTable.Get(-1733986679));
		this.reportsTreeView.HideSelection = false;
		this.reportsTreeView.Name = StringTable.Get(-1733986679);
		TreeNodeCollection nodes = this.reportsTreeView.Nodes;
		TreeNode[] items = new TreeNode[]
		{
			(TreeNode)resources.GetObject(StringTable.Get(-1733986580)),
			(TreeNode)resources.GetObject(StringTable.Get(-1733986619)),
			(TreeNode)resources.GetObject(StringTable.Get(-1733986765))
		};
		nodes.AddRange(items);
		this.reportsTreeView.AfterSelect += new TreeViewEventHandler(this.reportsTreeView_AfterSelect);
		this.reportsTreeView.DoubleClick += new EventHandler(this.reportsTreeView_DoubleClick);
		resources.ApplyResources(this.recordGridPanel, StringTable.Get(-1733911826));
		this.recordGridPanel.Name = StringTable.Get(-1733911826);
		this.mainPanel.Controls.Add(this.mainTabControl);
		resources.ApplyResources(this.mainPanel, StringTable.Get(-1733911858));
		this.mainPanel.Name = StringTable.Get(-1733911858);
		resources.ApplyResources(this.mainTabControl, StringTable.Get(-1733911841));
		this.mainTabControl.Name = StringTable.Get(-1733911841);
		this.mainTabControl.SelectedTabPage = this.reportsTabPage;
		DevExpress.XtraTab.XtraTabPageCollection tabPages = this.mainTabControl.TabPages;
		DevExpress.XtraTab.XtraTabPage[] value = new DevExpress.XtraTab.XtraTabPage[]
		{
			this.reportsTabPage,
			this.settingsTabPage
		};
		tabPages.AddRange(value);
		this.mainTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mainTabControl_SelectedPageChanged);
		this.mainTabControl.CloseButtonClick += new EventHandler(this.mainTabControl_CloseButtonClick);
		this.reportsTabPage.Controls.Add(this.reportsSplitContainer);
		this.reportsTabPage.Controls.Add(this.reportsToolStrip);
		this.reportsTabPage.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-1733986711));
		this.reportsTabPage.Name = StringTable.Get(-1733986743);
		resources.ApplyResources(this.reportsTabPage, StringTable.Get(-1733986743));
		ToolStripItemCollection items2 = this.reportsToolStrip.Items;
		ToolStripItem[] value2 = new ToolStripItem[]
		{
			this.previewButton,
			this.printDialogButton,
			this.printButton,
			this.toolStripSeparator1,
			this.designDataButton,
			this.newReportButton,
			this.designButton,
			this.toolStripSeparator2,
			this.settingsButton
		};
		items2.AddRange(value2);
		resources.ApplyResources(this.reportsToolStrip, StringTable.Get(-1733986729));
		this.reportsToolStrip.Name = StringTable.Get(-1733986729);
		resources.ApplyResources(this.previewButton, StringTable.Get(-1733987920));
		this.previewButton.Name = StringTable.Get(-1733987920);
		this.previewButton.Click += new EventHandler(this.previewButton_Click);
		resources.ApplyResources(this.printDialogButton, StringTable.Get(-1733987863));
		this.printDialogButton.Name = StringTable.Get(-1733987863);
		this.printDialogButton.Click += new EventHandler(this.printDialogButton_Click);
		resources.ApplyResources(this.printButton, StringTable.Get(-1733987901));
		this.printButton.Name = StringTable.Get(-1733987901);
		this.printButton.Click += new EventHandler(this.printButton_Click);
		this.toolStripSeparator1.Name = StringTable.Get(-1733988063);
		resources.ApplyResources(this.toolStripSeparator1, StringTable.Get(-1733988063));
		resources.ApplyResources(this.designDataButton, StringTable.Get(-1733988072));
		this.designDataButton.Name = StringTable.Get(-1733988072);
		this.designDataButton.Click += new EventHandler(this.designDataButton_Click);
		resources.ApplyResources(this.newReportButton, StringTable.Get(-1733987971));
		this.newReportButton.Name = StringTable.Get(-1733987971);
		this.newReportButton.Click += new EventHandler(this.newReportButton_Click);
		resources.ApplyResources(this.designButton, StringTable.Get(-1733988184));
		this.designButton.Name = StringTable.Get(-1733988184);
		this.designButton.Click += new EventHandler(this.designButton_Click);
		this.toolStripSeparator2.Name = StringTable.Get(-1733988222);
		resources.ApplyResources(this.toolStripSeparator2, StringTable.Get(-1733988222));
		resources.ApplyResources(this.settingsButton, StringTable.Get(-1734007819));
		this.settingsButton.Name = StringTable.Get(-1734007819);
		this.settingsButton.Click += new EventHandler(this.settingsButton_Click);
		this.settingsTabPage.Controls.Add(this.settingsTabControl);
		this.settingsTabPage.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-1733912027));
		this.settingsTabPage.Name = StringTable.Get(-1733912038);
		this.settingsTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
		resources.ApplyResources(this.settingsTabPage, StringTable.Get(-1733912038));
		resources.ApplyResources(this.settingsTabControl, StringTable.Get(-1733988123));
		this.settingsTabControl.Name = StringTable.Get(-1733988123);
		this.settingsTabControl.SelectedTabPage = this.generalTabPage;
		DevExpress.XtraTab.XtraTabPageCollection tabPages2 = this.settingsTabControl.TabPages;
		DevExpress.XtraTab.XtraTabPage[] value3 = new DevExpress.XtraTab.XtraTabPage[]
		{
			this.generalTabPage,
			this.advancedTabPage
		};
		tabPages2.AddRange(value3);
		this.generalTabPage.Controls.Add(this.headerFontGroup);
		this.generalTabPage.Controls.Add(this.logoGroup);
		this.generalTabPage.Controls.Add(this.showOptionsGroup);
		this.generalTabPage.Controls.Add(this.pageSettingsGroup);
		this.generalTabPage.Controls.Add(this.bodyFontGroup);
		this.generalTabPage.Name = StringTable.Get(-1733988135);
		this.generalTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
		resources.ApplyResources(this.generalTabPage, StringTable.Get(-1733988135));
		this.headerFontGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733988291));
		this.headerFontGroup.AppearanceCaption.Options.UseFont = true;
		this.headerFontGroup.Controls.Add(this.headerFontButton);
		this.headerFontGroup.Controls.Add(this.headerFontTextBox);
		this.headerFontGroup.Controls.Add(this.headerFontLabel);
		resources.ApplyResources(this.headerFontGroup, StringTable.Get(-1733988230));
		this.headerFontGroup.Name = StringTable.Get(-1733988230);
		resources.ApplyResources(this.headerFontButton, StringTable.Get(-1733988264));
		this.headerFontButton.Name = StringTable.Get(-1733988264);
		this.headerFontButton.UseVisualStyleBackColor = true;
		this.headerFontButton.Click += new EventHandler(this.headerFontButton_Click);
		resources.ApplyResources(this.headerFontTextBox, StringTable.Get(-1733987393));
		this.headerFontTextBox.Name = StringTable.Get(-1733987393);
		this.headerFontTextBox.ReadOnly = true;
		resources.ApplyResources(this.headerFontLabel, StringTable.Get(-1733987431));
		this.headerFontLabel.Name = StringTable.Get(-1733987431);
		this.logoGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733987330));
		this.logoGroup.AppearanceCaption.Options.UseFont = true;
		this.logoGroup.Controls.Add(this.logoPanel);
		this.logoGroup.Controls.Add(this.clearLogoButton);
		this.logoGroup.Controls.Add(this.browseLogoButton);
		this.logoGroup.Controls.Add(this.logoPathTextBox);
		this.logoGroup.Controls.Add(this.useLogoCheckBox);
		this.logoGroup.Controls.Add(this.logoLabel);
		resources.ApplyResources(this.logoGroup, StringTable.Get(-1733987545));
		this.logoGroup.Name = StringTable.Get(-1733987545);
		this.logoPanel.BorderStyle = BorderStyle.Fixed3D;
		this.logoPanel.Controls.Add(this.logoPictureBox);
		resources.ApplyResources(this.logoPanel, StringTable.Get(-1733987579));
		this.logoPanel.Name = StringTable.Get(-1733987579);
		resources.ApplyResources(this.logoPictureBox, StringTable.Get(-1733987487));
		this.logoPictureBox.Name = StringTable.Get(-1733987487);
		this.logoPictureBox.TabStop = false;
		resources.ApplyResources(this.clearLogoButton, StringTable.Get(-1733987513));
		this.clearLogoButton.Name = StringTable.Get(-1733987513);
		this.clearLogoButton.UseVisualStyleBackColor = true;
		this.clearLogoButton.Click += new EventHandler(this.clearLogoButton_Click);
		resources.ApplyResources(this.browseLogoButton, StringTable.Get(-1733987677));
		this.browseLogoButton.Name = StringTable.Get(-1733987677);
		this.browseLogoButton.UseVisualStyleBackColor = true;
		this.browseLogoButton.Click += new EventHandler(this.browseLogoButton_Click);
		resources.ApplyResources(this.logoPathTextBox, StringTable.Get(-1733987703));
		this.logoPathTextBox.Name = StringTable.Get(-1733987703);
		resources.ApplyResources(this.useLogoCheckBox, StringTable.Get(-1733987692));
		this.useLogoCheckBox.BackColor = System.Drawing.Color.Transparent;
		this.useLogoCheckBox.Checked = true;
		this.useLogoCheckBox.CheckState = CheckState.Checked;
		this.useLogoCheckBox.Name = StringTable.Get(-1733987692);
		this.useLogoCheckBox.UseVisualStyleBackColor = false;
		this.useLogoCheckBox.CheckedChanged += new EventHandler(this.useLogoCheckBox_CheckedChanged);
		resources.ApplyResources(this.logoLabel, StringTable.Get(-1733987599));
		this.logoLabel.Name = StringTable.Get(-1733987599);
		this.showOptionsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733987629));
		this.showOptionsGroup.AppearanceCaption.Options.UseFont = true;
		this.showOptionsGroup.Controls.Add(this.showOption3CheckBox);
		this.showOptionsGroup.Controls.Add(this.showOption1CheckBox);
		this.showOptionsGroup.Controls.Add(this.showOption2CheckBox);
		resources.ApplyResources(this.showOptionsGroup, StringTable.Get(-1733987814));
		this.showOptionsGroup.Name = StringTable.Get(-1733987814);
		resources.ApplyResources(this.showOption3CheckBox, StringTable.Get(-1733987718));
		this.showOption3CheckBox.Name = StringTable.Get(-1733987718);
		this.showOption3CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.showOption1CheckBox, StringTable.Get(-1733987775));
		this.showOption1CheckBox.Checked = true;
		this.showOption1CheckBox.CheckState = CheckState.Checked;
		this.showOption1CheckBox.Name = StringTable.Get(-1733987775);
		this.showOption1CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.showOption2CheckBox, StringTable.Get(-1733988947));
		this.showOption2CheckBox.Checked = true;
		this.showOption2CheckBox.CheckState = CheckState.Checked;
		this.showOption2CheckBox.Name = StringTable.Get(-1733988947);
		this.showOption2CheckBox.UseVisualStyleBackColor = true;
		this.pageSettingsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733988980));
		this.pageSettingsGroup.AppearanceCaption.Options.UseFont = true;
		this.pageSettingsGroup.Controls.Add(this.pageSetting4UpDown);
		this.pageSettingsGroup.Controls.Add(this.pageSetting3UpDown);
		this.pageSettingsGroup.Controls.Add(this.pageSetting2UpDown);
		this.pageSettingsGroup.Controls.Add(this.pageSetting1UpDown);
		this.pageSettingsGroup.Controls.Add(this.pageSettingLabel2);
		this.pageSettingsGroup.Controls.Add(this.pageSettingLabel3);
		this.pageSettingsGroup.Controls.Add(this.pageSettingLabel4);
		this.pageSettingsGroup.Controls.Add(this.pageSettingLabel1);
		resources.ApplyResources(this.pageSettingsGroup, StringTable.Get(-1733988874));
		this.pageSettingsGroup.Name = StringTable.Get(-1733988874);
		resources.ApplyResources(this.pageSetting4UpDown, StringTable.Get(-1733988911));
		NumericUpDown numericUpDown = this.pageSetting4UpDown;
		int[] bits = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown.Minimum = new decimal(bits);
		this.pageSetting4UpDown.Name = StringTable.Get(-1733988911);
		NumericUpDown numericUpDown2 = this.pageSetting4UpDown;
		int[] bits2 = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown2.Value = new decimal(bits2);
		resources.ApplyResources(this.pageSetting3UpDown, StringTable.Get(-1733989110));
		NumericUpDown numericUpDown3 = this.pageSetting3UpDown;
		int[] bits3 = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown3.Minimum = new decimal(bits3);
		this.pageSetting3UpDown.Name = StringTable.Get(-1733989110);
		NumericUpDown numericUpDown4 = this.pageSetting3UpDown;
		int[] bits4 = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown4.Value = new decimal(bits4);
		resources.ApplyResources(this.pageSetting2UpDown, StringTable.Get(-1733989016));
		NumericUpDown numericUpDown5 = this.pageSetting2UpDown;
		int[] bits5 = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown5.Minimum = new decimal(bits5);
		this.pageSetting2UpDown.Name = StringTable.Get(-1733989016);
		NumericUpDown numericUpDown6 = this.pageSetting2UpDown;
		int[] bits6 = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown6.Value = new decimal(bits6);
		resources.ApplyResources(this.pageSetting1UpDown, StringTable.Get(-1733989044));
		NumericUpDown numericUpDown7 = this.pageSetting1UpDown;
		int[] bits7 = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown7.Minimum = new decimal(bits7);
		this.pageSetting1UpDown.Name = StringTable.Get(-1733989044);
		NumericUpDown numericUpDown8 = this.pageSetting1UpDown;
		int[] bits8 = new int[]
		{
			1,
			0,
			0,
			0
		};
		numericUpDown8.Value = new decimal(bits8);
		resources.ApplyResources(this.pageSettingLabel2, StringTable.Get(-1733989213));
		this.pageSettingLabel2.Name = StringTable.Get(-1733989213);
		resources.ApplyResources(this.pageSettingLabel3, StringTable.Get(-1733989247));
		this.pageSettingLabel3.Name = StringTable.Get(-1733989247);
		resources.ApplyResources(this.pageSettingLabel4, StringTable.Get(-1733989152));
		this.pageSettingLabel4.Name = StringTable.Get(-1733989152);
		resources.ApplyResources(this.pageSettingLabel1, StringTable.Get(-1733989183));
		this.pageSettingLabel1.Name = StringTable.Get(-1733989183);
		this.bodyFontGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733989343));
		this.bodyFontGroup.AppearanceCaption.Options.UseFont = true;
		this.bodyFontGroup.Controls.Add(this.bodyFontButton);
		this.bodyFontGroup.Controls.Add(this.bodyFontTextBox);
		this.bodyFontGroup.Controls.Add(this.bodyFontLabel);
		resources.ApplyResources(this.bodyFontGroup, StringTable.Get(-1733989268));
		this.bodyFontGroup.Name = StringTable.Get(-1733989268);
		resources.ApplyResources(this.bodyFontButton, StringTable.Get(-1733989312));
		this.bodyFontButton.Name = StringTable.Get(-1733989312);
		this.bodyFontButton.UseVisualStyleBackColor = true;
		this.bodyFontButton.Click += new EventHandler(this.bodyFontButton_Click);
		resources.ApplyResources(this.bodyFontTextBox, StringTable.Get(-1733988444));
		this.bodyFontTextBox.Name = StringTable.Get(-1733988444);
		this.bodyFontTextBox.ReadOnly = true;
		resources.ApplyResources(this.bodyFontLabel, StringTable.Get(-1733988473));
		this.bodyFontLabel.Name = StringTable.Get(-1733988473);
		this.advancedTabPage.Controls.Add(this.captionGroup);
		this.advancedTabPage.Controls.Add(this.titleGroup);
		this.advancedTabPage.Controls.Add(this.contentOptionsGroup);
		this.advancedTabPage.Controls.Add(this.filterGroup);
		this.advancedTabPage.Controls.Add(this.styleOptionsGroup);
		this.advancedTabPage.Controls.Add(this.layoutOptionsGroup);
		this.advancedTabPage.Controls.Add(this.generalOptionsGroup);
		this.advancedTabPage.Name = StringTable.Get(-1733988379);
		resources.ApplyResources(this.advancedTabPage, StringTable.Get(-1733988379));
		this.captionGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733988400));
		this.captionGroup.AppearanceCaption.Options.UseFont = true;
		this.captionGroup.Controls.Add(this.caption1TextBox);
		this.captionGroup.Controls.Add(this.caption2TextBox);
		this.captionGroup.Controls.Add(this.captionLabel1);
		this.captionGroup.Controls.Add(this.captionLabel2);
		resources.ApplyResources(this.captionGroup, StringTable.Get(-1733988582));
		this.captionGroup.Name = StringTable.Get(-1733988582);
		resources.ApplyResources(this.caption1TextBox, StringTable.Get(-1733988507));
		this.caption1TextBox.Name = StringTable.Get(-1733988507);
		resources.ApplyResources(this.caption2TextBox, StringTable.Get(-1733988526));
		this.caption2TextBox.Name = StringTable.Get(-1733988526);
		resources.ApplyResources(this.captionLabel1, StringTable.Get(-1733988725));
		this.captionLabel1.Name = StringTable.Get(-1733988725);
		resources.ApplyResources(this.captionLabel2, StringTable.Get(-1733988633));
		this.captionLabel2.Name = StringTable.Get(-1733988633);
		this.titleGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733988653));
		this.titleGroup.AppearanceCaption.Options.UseFont = true;
		this.titleGroup.Controls.Add(this.titleTextBox);
		resources.ApplyResources(this.titleGroup, StringTable.Get(-1733988859));
		this.titleGroup.Name = StringTable.Get(-1733988859);
		resources.ApplyResources(this.titleTextBox, StringTable.Get(-1733988764));
		this.titleTextBox.Name = StringTable.Get(-1733988764);
		this.contentOptionsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733988798));
		this.contentOptionsGroup.AppearanceCaption.Options.UseFont = true;
		this.contentOptionsGroup.Controls.Add(this.contentOption4CheckBox);
		this.contentOptionsGroup.Controls.Add(this.contentOption3CheckBox);
		this.contentOptionsGroup.Controls.Add(this.contentOption2CheckBox);
		this.contentOptionsGroup.Controls.Add(this.contentOption1CheckBox);
		resources.ApplyResources(this.contentOptionsGroup, StringTable.Get(-1733989967));
		this.contentOptionsGroup.Name = StringTable.Get(-1733989967);
		resources.ApplyResources(this.contentOption4CheckBox, StringTable.Get(-1733989987));
		this.contentOption4CheckBox.Name = StringTable.Get(-1733989987);
		this.contentOption4CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.contentOption3CheckBox, StringTable.Get(-1733989897));
		this.contentOption3CheckBox.Name = StringTable.Get(-1733989897);
		this.contentOption3CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.contentOption2CheckBox, StringTable.Get(-1733990109));
		this.contentOption2CheckBox.Name = StringTable.Get(-1733990109);
		this.contentOption2CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.contentOption1CheckBox, StringTable.Get(-1733990115));
		this.contentOption1CheckBox.Name = StringTable.Get(-1733990115);
		this.contentOption1CheckBox.UseVisualStyleBackColor = true;
		this.filterGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733990078));
		this.filterGroup.AppearanceCaption.Options.UseFont = true;
		this.filterGroup.Controls.Add(this.filterLabel2);
		this.filterGroup.Controls.Add(this.filterLabel3);
		this.filterGroup.Controls.Add(this.filterLabel1);
		this.filterGroup.Controls.Add(this.filterText3TextBox);
		this.filterGroup.Controls.Add(this.filterText1TextBox);
		this.filterGroup.Controls.Add(this.filterOption3CheckBox);
		this.filterGroup.Controls.Add(this.filterOption4CheckBox);
		this.filterGroup.Controls.Add(this.filterOption2CheckBox);
		this.filterGroup.Controls.Add(this.filterOption1CheckBox);
		resources.ApplyResources(this.filterGroup, StringTable.Get(-1733990217));
		this.filterGroup.Name = StringTable.Get(-1733990217);
		resources.ApplyResources(this.filterLabel2, StringTable.Get(-1733990255));
		this.filterLabel2.Name = StringTable.Get(-1733990255);
		resources.ApplyResources(this.filterLabel3, StringTable.Get(-1733990194));
		this.filterLabel3.Name = StringTable.Get(-1733990194);
		resources.ApplyResources(this.filterLabel1, StringTable.Get(-1733990355));
		this.filterLabel1.Name = StringTable.Get(-1733990355);
		resources.ApplyResources(this.filterText3TextBox, StringTable.Get(-1733990394));
		this.filterText3TextBox.Name = StringTable.Get(-1733990394);
		resources.ApplyResources(this.filterText1TextBox, StringTable.Get(-1733990280));
		this.filterText1TextBox.Name = StringTable.Get(-1733990280);
		resources.ApplyResources(this.filterOption3CheckBox, StringTable.Get(-1733990306));
		this.filterOption3CheckBox.Name = StringTable.Get(-1733990306);
		this.filterOption3CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.filterOption4CheckBox, StringTable.Get(-1733989441));
		this.filterOption4CheckBox.Name = StringTable.Get(-1733989441);
		this.filterOption4CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.filterOption2CheckBox, StringTable.Get(-1733989482));
		this.filterOption2CheckBox.Name = StringTable.Get(-1733989482);
		this.filterOption2CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.filterOption1CheckBox, StringTable.Get(-1733989387));
		this.filterOption1CheckBox.Name = StringTable.Get(-1733989387);
		this.filterOption1CheckBox.UseVisualStyleBackColor = true;
		this.styleOptionsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733940741));
		this.styleOptionsGroup.AppearanceCaption.Options.UseFont = true;
		this.styleOptionsGroup.Controls.Add(this.styleOption4CheckBox);
		this.styleOptionsGroup.Controls.Add(this.styleOption3CheckBox);
		this.styleOptionsGroup.Controls.Add(this.styleOption2CheckBox);
		this.styleOptionsGroup.Controls.Add(this.styleOption1CheckBox);
		resources.ApplyResources(this.styleOptionsGroup, StringTable.Get(-1733940953));
		this.styleOptionsGroup.Name = StringTable.Get(-1733940953);
		resources.ApplyResources(this.styleOption4CheckBox, StringTable.Get(-1733989586));
		this.styleOption4CheckBox.Name = StringTable.Get(-1733989586);
		this.styleOption4CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.styleOption3CheckBox, StringTable.Get(-1733989631));
		this.styleOption3CheckBox.Name = StringTable.Get(-1733989631);
		this.styleOption3CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.styleOption2CheckBox, StringTable.Get(-1733989529));
		this.styleOption2CheckBox.Name = StringTable.Get(-1733989529);
		this.styleOption2CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.styleOption1CheckBox, StringTable.Get(-1733989564));
		this.styleOption1CheckBox.Name = StringTable.Get(-1733989564);
		this.styleOption1CheckBox.UseVisualStyleBackColor = true;
		this.layoutOptionsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733989697));
		this.layoutOptionsGroup.AppearanceCaption.Options.UseFont = true;
		this.layoutOptionsGroup.Controls.Add(this.layoutOption6CheckBox);
		this.layoutOptionsGroup.Controls.Add(this.layoutOption5CheckBox);
		this.layoutOptionsGroup.Controls.Add(this.layoutOption4CheckBox);
		this.layoutOptionsGroup.Controls.Add(this.layoutOption1CheckBox);
		this.layoutOptionsGroup.Controls.Add(this.layoutOption3CheckBox);
		this.layoutOptionsGroup.Controls.Add(this.layoutOption2CheckBox);
		resources.ApplyResources(this.layoutOptionsGroup, StringTable.Get(-1733989662));
		this.layoutOptionsGroup.Name = StringTable.Get(-1733989662);
		resources.ApplyResources(this.layoutOption6CheckBox, StringTable.Get(-1733989682));
		this.layoutOption6CheckBox.Name = StringTable.Get(-1733989682);
		this.layoutOption6CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.layoutOption5CheckBox, StringTable.Get(-1733989854));
		this.layoutOption5CheckBox.Name = StringTable.Get(-1733989854);
		this.layoutOption5CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.layoutOption4CheckBox, StringTable.Get(-1733989862));
		this.layoutOption4CheckBox.Name = StringTable.Get(-1733989862);
		this.layoutOption4CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.layoutOption1CheckBox, StringTable.Get(-1733989764));
		this.layoutOption1CheckBox.Name = StringTable.Get(-1733989764);
		this.layoutOption1CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.layoutOption3CheckBox, StringTable.Get(-1733989805));
		this.layoutOption3CheckBox.Name = StringTable.Get(-1733989805);
		this.layoutOption3CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.layoutOption2CheckBox, StringTable.Get(-1733990991));
		this.layoutOption2CheckBox.Name = StringTable.Get(-1733990991);
		this.layoutOption2CheckBox.UseVisualStyleBackColor = true;
		this.generalOptionsGroup.AppearanceCaption.Font = (System.Drawing.Font)resources.GetObject(StringTable.Get(-1733990934));
		this.generalOptionsGroup.AppearanceCaption.Options.UseFont = true;
		this.generalOptionsGroup.Controls.Add(this.generalOption5CheckBox);
		this.generalOptionsGroup.Controls.Add(this.generalOption4CheckBox);
		this.generalOptionsGroup.Controls.Add(this.generalOption3CheckBox);
		this.generalOptionsGroup.Controls.Add(this.generalOption2CheckBox);
		this.generalOptionsGroup.Controls.Add(this.generalOption1CheckBox);
		this.generalOptionsGroup.Controls.Add(this.itemCountUpDown);
		this.generalOptionsGroup.Controls.Add(this.itemCountLabel);
		resources.ApplyResources(this.generalOptionsGroup, StringTable.Get(-1733990957));
		this.generalOptionsGroup.Name = StringTable.Get(-1733990957);
		resources.ApplyResources(this.generalOption5CheckBox, StringTable.Get(-1733991119));
		this.generalOption5CheckBox.Name = StringTable.Get(-1733991119);
		this.generalOption5CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.generalOption4CheckBox, StringTable.Get(-1733991064));
		this.generalOption4CheckBox.Name = StringTable.Get(-1733991064);
		this.generalOption4CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.generalOption3CheckBox, StringTable.Get(-1733991077));
		this.generalOption3CheckBox.Name = StringTable.Get(-1733991077);
		this.generalOption3CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.generalOption2CheckBox, StringTable.Get(-1733991234));
		this.generalOption2CheckBox.Name = StringTable.Get(-1733991234);
		this.generalOption2CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.generalOption1CheckBox, StringTable.Get(-1733991278));
		this.generalOption1CheckBox.Name = StringTable.Get(-1733991278);
		this.generalOption1CheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.itemCountUpDown, StringTable.Get(-1733991177));
		NumericUpDown numericUpDown9 = this.itemCountUpDown;
		int[] bits9 = new int[]
		{
			10,
			0,
			0,
			0
		};
		numericUpDown9.Maximum = new decimal(bits9);
		this.itemCountUpDown.Name = StringTable.Get(-1733991177);
		NumericUpDown numericUpDown10 = this.itemCountUpDown;
		int[] bits10 = new int[]
		{
			10,
			0,
			0,
			0
		};
		numericUpDown10.Value = new decimal(bits10);
		resources.ApplyResources(this.itemCountLabel, StringTable.Get(-1733991390));
		this.itemCountLabel.Name = StringTable.Get(-1733991390);
		resources.ApplyResources(this, StringTable.Get(-1733937936));
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.mainPanel);
		base.Name = StringTable.Get(-1733991398);
		base.FormClosing += new FormClosingEventHandler(this.ReportsForm_FormClosing);
		base.Load += new EventHandler(this.ReportsForm_Load);
		base.Controls.SetChildIndex(this.mainPanel, 0);
		base.Controls.SetChildIndex(this.okButton, 0);
		base.Controls.SetChildIndex(this.cancelButton, 0);
		base.Controls.SetChildIndex(this.helpButton, 0);
		this.reportsSplitContainer.Panel1.ResumeLayout(false);
		this.reportsSplitContainer.Panel2.ResumeLayout(false);
		this.reportsSplitContainer.ResumeLayout(false);
		this.mainPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.mainTabControl).EndInit();
		this.mainTabControl.ResumeLayout(false);
		this.reportsTabPage.ResumeLayout(false);
		this.reportsTabPage.PerformLayout();
		this.reportsToolStrip.ResumeLayout(false);
		this.reportsToolStrip.PerformLayout();
		this.settingsTabPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.settingsTabControl).EndInit();
		this.settingsTabControl.ResumeLayout(false);
		this.generalTabPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.headerFontGroup).EndInit();
		this.headerFontGroup.ResumeLayout(false);
		this.headerFontGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.logoGroup).EndInit();
		this.logoGroup.ResumeLayout(false);
		this.logoGroup.PerformLayout();
		this.logoPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.logoPictureBox).EndInit();
		((System.ComponentModel.ISupportInitialize)this.showOptionsGroup).EndInit();
		this.showOptionsGroup.ResumeLayout(false);
		this.showOptionsGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.pageSettingsGroup).EndInit();
		this.pageSettingsGroup.ResumeLayout(false);
		this.pageSettingsGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.pageSetting4UpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)this.pageSetting3UpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)this.pageSetting2UpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)this.pageSetting1UpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)this.bodyFontGroup).EndInit();
		this.bodyFontGroup.ResumeLayout(false);
		this.bodyFontGroup.PerformLayout();
		this.advancedTabPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.captionGroup).EndInit();
		this.captionGroup.ResumeLayout(false);
		this.captionGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.titleGroup).EndInit();
		this.titleGroup.ResumeLayout(false);
		this.titleGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.contentOptionsGroup).EndInit();
		this.contentOptionsGroup.ResumeLayout(false);
		this.contentOptionsGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.filterGroup).EndInit();
		this.filterGroup.ResumeLayout(false);
		this.filterGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.styleOptionsGroup).EndInit();
		this.styleOptionsGroup.ResumeLayout(false);
		this.styleOptionsGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.layoutOptionsGroup).EndInit();
		this.layoutOptionsGroup.ResumeLayout(false);
		this.layoutOptionsGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.generalOptionsGroup).EndInit();
		this.generalOptionsGroup.ResumeLayout(false);
		this.generalOptionsGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.itemCountUpDown).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// The order matters: images are registered before the nodes and AddCustomReports look them up
	/// by key, and settings load last so their change events act on a fully built form.
	/// </summary>
	private void ReportsForm_Load(object sender, EventArgs e)
	{
		this.Configure(base.Name);
		this.reportsTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
		this.settingsTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
		// The settings page stays hidden until settingsButton shows it; its close button hides it
		// again instead of removing it.
		this.settingsTabPage.PageVisible = false;
		this.mainTabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
		// The grid loads its records while hidden, so it already has data when a record-bound node
		// is selected and the grid becomes visible.
		this.recordGridPanel.Visible = false;
		this.recordGridPanel.LoadAllRecords();
		// Each image gets a string key; the fourth argument of the UpdateNode calls below and the
		// lookup in AddCustomReports refer to these keys. The last two keys map to the same
		// bitmap.
		this.treeImages.Images.Add(StringTable.Get(-1733991326), LocalizedResources.GetBitmap312());
		this.treeImages.Images.Add(StringTable.Get(-1733991312), LocalizedResources.GetBitmap382());
		this.treeImages.Images.Add(StringTable.Get(-1733991353), LocalizedResources.LocalizedBitmap31());
		this.treeImages.Images.Add(StringTable.Get(-1733908800), LocalizedResources.GetBitmap322());
		this.treeImages.Images.Add(StringTable.Get(-1733991340), LocalizedResources.BitmapResource041());
		this.treeImages.Images.Add(StringTable.Get(-1733863998), LocalizedResources.GetImage74());
		this.treeImages.Images.Add(StringTable.Get(-1734071221), LocalizedResources.GetImageResource1());
		this.treeImages.Images.Add(StringTable.Get(-1734071227), LocalizedResources.GetImageResource2());
		this.treeImages.Images.Add(StringTable.Get(-1733990495), LocalizedResources.LoadImage098());
		this.treeImages.Images.Add(StringTable.Get(-1734071209), LocalizedResources.BitmapResource006());
		this.treeImages.Images.Add(StringTable.Get(-1733906354), LocalizedResources.GetImage35());
		this.treeImages.Images.Add(StringTable.Get(-1733990479), LocalizedResources.GetImage50());
		this.treeImages.Images.Add(StringTable.Get(-1733990526), LocalizedResources.GetBitmap102());
		this.treeImages.Images.Add(StringTable.Get(-1733990421), LocalizedResources.LoadImage234());
		this.treeImages.Images.Add(StringTable.Get(-1733990412), LocalizedResources.LoadImage234());
		// Index 0 is the default image for nodes that do not get an image of their own.
		this.reportsTreeView.ImageList = this.treeImages;
		this.reportsTreeView.ImageIndex = 0;
		this.reportsTreeView.SelectedImageIndex = 0;
		// Expanding first makes every node visible. Selecting the first root raises AfterSelect,
		// which hides the grid and enables the run buttons only if that root has no children.
		this.reportsTreeView.ExpandAll();
		this.reportsTreeView.SelectedNode = this.reportsTreeView.Nodes[0];
		// Each call passes a node name, a localized caption and one of the image keys registered
		// above. Many of these names are the ones RunReport compares, so renaming a node here or
		// in the resources means changing both places.
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990614), LocalizedResources.LoadText125(), StringTable.Get(-1733991312));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990606), LocalizedResources.GetString1882(), StringTable.Get(-1733991340));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990638), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990539), LocalizedResources.GetString1402(), StringTable.Get(-1734071221));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990750), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990766), LocalizedResources.GetString0302(), StringTable.Get(-1733908800));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990719), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990897), LocalizedResources.GetString1422(), StringTable.Get(-1734071221));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733990798), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992008), LocalizedResources.GetString0302(), StringTable.Get(-1733908800));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991963), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992135), LocalizedResources.GetString1712(), StringTable.Get(-1734071227));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992170), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992122), LocalizedResources.GetString0302(), StringTable.Get(-1733908800));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992267), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992205), LocalizedResources.GetString1672(), StringTable.Get(-1733863998));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992408), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992424), LocalizedResources.GetString0302(), StringTable.Get(-1733908800));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992369), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991499), LocalizedResources.LoadText139(), StringTable.Get(-1733991340));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991443), LocalizedResources.GetString1672(), StringTable.Get(-1733863998));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991470), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991654), LocalizedResources.GetString0302(), StringTable.Get(-1733908800));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991615), LocalizedResources.GetString0892(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991801), LocalizedResources.LoadText137(), StringTable.Get(-1733990495));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991734), LocalizedResources.LoadText133(), StringTable.Get(-1733863998));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991874), LocalizedResources.LoadText076(), StringTable.Get(-1733990421));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991913), LocalizedResources.GetString1602(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733991844), LocalizedResources.GetString0542(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993083), LocalizedResources.GetString0652(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993010), LocalizedResources.LoadText077(), StringTable.Get(-1733990412));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993160), LocalizedResources.GetString1602(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993094), LocalizedResources.GetString0542(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993308), LocalizedResources.GetString0652(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993246), LocalizedResources.LoadText072(), StringTable.Get(-1733990526));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993258), LocalizedResources.LoadText134(), StringTable.Get(-1733991326));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993415), LocalizedResources.LoadText127(), StringTable.Get(-1734071221));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993455), LocalizedResources.LoadText136(), StringTable.Get(-1734071209));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733993393), LocalizedResources.LoadText135(), StringTable.Get(-1734071209));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992516), LocalizedResources.LoadText137(), StringTable.Get(-1733990495));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992478), LocalizedResources.GetString0682(), StringTable.Get(-1733906354));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992510), LocalizedResources.GetString0692(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992696), LocalizedResources.GetString0682(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992581), LocalizedResources.LoadText076(), StringTable.Get(-1733990421));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992621), LocalizedResources.GetString1602(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992805), LocalizedResources.GetString0542(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992765), LocalizedResources.GetString0652(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992905), LocalizedResources.LoadText077(), StringTable.Get(-1733990412));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733992864), LocalizedResources.GetString1602(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733994067), LocalizedResources.GetString0542(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733994002), LocalizedResources.GetString0652(), StringTable.Get(-1733990479));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733994025), LocalizedResources.LoadText072(), StringTable.Get(-1733990526));
		TreeNodeBinder.UpdateNode(this.reportsTreeView, StringTable.Get(-1733994214), LocalizedResources.LoadText138(), StringTable.Get(-1733991353));
		this.designButton.Visible = false;
		// Must run after the images are added, because it looks up the index of an image key, and
		// after the tree has its third root, which receives the file nodes.
		this.AddCustomReports();
		// Activating a grid row previews the node selected in the tree, using whatever record the
		// grid then reports as selected.
		this.recordGridPanel.SetRowActivatedHandler(new RecordGridPanel.RowActivatedHandler(this.OnRowActivated));
		try
		{
			// File.Exists is false for a missing or invalid path, and any failure in Load is
			// caught, so a bad logo file leaves the picture empty while the rest of Load still
			// runs.
			if (File.Exists(AppConfig.Connections.Reports.LogoPath))
			{
				this.logoPictureBox.Load(AppConfig.Connections.Reports.LogoPath);
			}
		}
		catch
		{
		}
		// Setting useLogoCheckBox here raises CheckedChanged only when the stored value differs
		// from the designer default of checked, and that event then enables or disables the logo
		// controls.
		this.LoadSettings();
		if (!AppConfig.Connections.ValidationState.IsValid)
		{
			AppConfig.Connections.SessionState.Manager.Handler.Run();
		}
	}

	/// <summary>
	/// Runs for every way of closing, including Cancel, so changed settings are stored and saved
	/// either way. The data file is deleted first and the log file last, after AppConfig has been
	/// saved.
	/// </summary>
	private void ReportsForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		ReportPageBuilder.DeleteDataFile();
		this.treeImages.Dispose();
		this.StoreSettings();
		AppConfig.GetInstance().Save();
		ReportPageBuilder.DeleteLogFile();
	}

	private void mainTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
	{
		// Fires when the user returns from the settings page, so edits are saved to disk then and
		// not only when the dialog closes.
		if (e.Page == this.reportsTabPage)
		{
			this.StoreSettings();
			AppConfig.GetInstance().Save();
		}
	}

	/// <summary>
	/// Copies every stored report setting into its control and is the inverse of StoreSettings,
	/// apart from the font names, which it does not load.
	/// </summary>
	private void LoadSettings()
	{
		this.showOption1CheckBox.Checked = AppConfig.Connections.Reports.ShowOption1;
		this.showOption2CheckBox.Checked = AppConfig.Connections.Reports.ShowOption2;
		this.showOption3CheckBox.Checked = AppConfig.Connections.Reports.ShowOption3;
		this.useLogoCheckBox.Checked = AppConfig.Connections.Reports.UseLogo;
		this.logoPathTextBox.Text = AppConfig.Connections.Reports.LogoPath;
		// Clamping keeps a stored value that lies outside the control's range from throwing on
		// assignment; for example, a stored 0 becomes the minimum 1.
		this.pageSetting1UpDown.Value = MathHelper.Clamp((decimal)AppConfig.Connections.Reports.PageSetting1, this.pageSetting1UpDown.Minimum, this.pageSetting1UpDown.Maximum);
		this.pageSetting2UpDown.Value = MathHelper.Clamp((decimal)AppConfig.Connections.Reports.PageSetting2, this.pageSetting2UpDown.Minimum, this.pageSetting2UpDown.Maximum);
		this.pageSetting3UpDown.Value = MathHelper.Clamp((decimal)AppConfig.Connections.Reports.PageSetting3, this.pageSetting3UpDown.Minimum, this.pageSetting3UpDown.Maximum);
		this.pageSetting4UpDown.Value = MathHelper.Clamp((decimal)AppConfig.Connections.Reports.PageSetting4, this.pageSetting4UpDown.Minimum, this.pageSetting4UpDown.Maximum);
		this.titleTextBox.Text = AppConfig.Connections.Reports.Options.Title;
		this.contentOption1CheckBox.Checked = AppConfig.Connections.Reports.Options.ContentOption1;
		this.contentOption2CheckBox.Checked = AppConfig.Connections.Reports.Options.ContentOption2;
		this.contentOption3CheckBox.Checked = AppConfig.Connections.Reports.Options.ContentOption3;
		this.contentOption4CheckBox.Checked = AppConfig.Connections.Reports.Options.ContentOption4;
		// Assigned without clamping, so the stored ItemCount must already lie between the
		// control's minimum and its maximum of 10, or the assignment throws.
		this.itemCountUpDown.Value = AppConfig.Connections.Reports.Options.ItemCount;
		this.generalOption1CheckBox.Checked = AppConfig.Connections.Reports.Options.GeneralOption1;
		this.generalOption2CheckBox.Checked = AppConfig.Connections.Reports.Options.GeneralOption2;
		this.generalOption3CheckBox.Checked = AppConfig.Connections.Reports.Options.GeneralOption3;
		this.generalOption4CheckBox.Checked = AppConfig.Connections.Reports.Options.GeneralOption4;
		this.generalOption5CheckBox.Checked = AppConfig.Connections.Reports.Options.GeneralOption5;
		this.layoutOption2CheckBox.Checked = AppConfig.Connections.Reports.Options.LayoutOption2;
		this.layoutOption3CheckBox.Checked = AppConfig.Connections.Reports.Options.LayoutOption3;
		this.layoutOption1CheckBox.Checked = AppConfig.Connections.Reports.Options.LayoutOption1;
		this.layoutOption4CheckBox.Checked = AppConfig.Connections.Reports.Options.LayoutOption4;
		this.layoutOption5CheckBox.Checked = AppConfig.Connections.Reports.Options.LayoutOption5;
		this.layoutOption6CheckBox.Checked = AppConfig.Connections.Reports.Options.LayoutOption6;
		this.styleOption1CheckBox.Checked = AppConfig.Connections.Reports.Options.StyleOption1;
		this.styleOption2CheckBox.Checked = AppConfig.Connections.Reports.Options.StyleOption2;
		this.styleOption3CheckBox.Checked = AppConfig.Connections.Reports.Options.StyleOption3;
		this.styleOption4CheckBox.Checked = AppConfig.Connections.Reports.Options.StyleOption4;
		// A blank stored caption leaves the text that comes from the resources in place;
		// StoreSettings then writes that text back, so it becomes the stored value after the first
		// save.
		if (AppConfig.Connections.Reports.Options.CaptionText1.Trim() != string.Empty)
		{
			this.caption1TextBox.Text = AppConfig.Connections.Reports.Options.CaptionText1;
		}
		this.caption2TextBox.Text = AppConfig.Connections.Reports.Options.CaptionText2;
		this.filterOption1CheckBox.Checked = AppConfig.Connections.Reports.Options.FilterOption1;
		this.filterText1TextBox.Text = AppConfig.Connections.Reports.Options.FilterText1;
		this.filterText3TextBox.Text = AppConfig.Connections.Reports.Options.FilterText3;
		this.filterOption2CheckBox.Checked = AppConfig.Connections.Reports.Options.FilterOption2;
		this.filterOption3CheckBox.Checked = AppConfig.Connections.Reports.Options.FilterOption3;
		this.filterOption4CheckBox.Checked = AppConfig.Connections.Reports.Options.FilterOption4;
	}

	/// <summary>
	/// Writes the controls into the in-memory configuration only; callers that need the values on
	/// disk follow this with AppConfig.GetInstance().Save().
	/// </summary>
	private void StoreSettings()
	{
		// Font names are read from the label fonts and stored only when a font was picked in the
		// dialog, which fills its read-only text box; LoadSettings leaves the text boxes empty.
		if (this.headerFontTextBox.Text.Length > 0)
		{
			AppConfig.Connections.Reports.HeaderFontName = this.headerFontLabel.Font.Name;
		}
		if (this.bodyFontTextBox.Text.Length > 0)
		{
			AppConfig.Connections.Reports.BodyFontName = this.bodyFontLabel.Font.Name;
		}
		AppConfig.Connections.Reports.ShowOption1 = this.showOption1CheckBox.Checked;
		AppConfig.Connections.Reports.ShowOption2 = this.showOption2CheckBox.Checked;
		AppConfig.Connections.Reports.ShowOption3 = this.showOption3CheckBox.Checked;
		AppConfig.Connections.Reports.UseLogo = this.useLogoCheckBox.Checked;
		AppConfig.Connections.Reports.LogoPath = this.logoPathTextBox.Text;
		// The cast drops any fractional part of the decimal value.
		AppConfig.Connections.Reports.PageSetting1 = (int)this.pageSetting1UpDown.Value;
		AppConfig.Connections.Reports.PageSetting2 = (int)this.pageSetting2UpDown.Value;
		AppConfig.Connections.Reports.PageSetting3 = (int)this.pageSetting3UpDown.Value;
		AppConfig.Connections.Reports.PageSetting4 = (int)this.pageSetting4UpDown.Value;
		AppConfig.Connections.Reports.Options.Title = this.titleTextBox.Text;
		AppConfig.Connections.Reports.Options.ContentOption1 = this.contentOption1CheckBox.Checked;
		AppConfig.Connections.Reports.Options.ContentOption2 = this.contentOption2CheckBox.Checked;
		AppConfig.Connections.Reports.Options.ContentOption3 = this.contentOption3CheckBox.Checked;
		AppConfig.Connections.Reports.Options.ContentOption4 = this.contentOption4CheckBox.Checked;
		AppConfig.Connections.Reports.Options.ItemCount = (int)this.itemCountUpDown.Value;
		AppConfig.Connections.Reports.Options.GeneralOption1 = this.generalOption1CheckBox.Checked;
		AppConfig.Connections.Reports.Options.GeneralOption2 = this.generalOption2CheckBox.Checked;
		AppConfig.Connections.Reports.Options.GeneralOption3 = this.generalOption3CheckBox.Checked;
		AppConfig.Connections.Reports.Options.GeneralOption4 = this.generalOption4CheckBox.Checked;
		AppConfig.Connections.Reports.Options.GeneralOption5 = this.generalOption5CheckBox.Checked;
		AppConfig.Connections.Reports.Options.LayoutOption2 = this.layoutOption2CheckBox.Checked;
		AppConfig.Connections.Reports.Options.LayoutOption3 = this.layoutOption3CheckBox.Checked;
		AppConfig.Connections.Reports.Options.LayoutOption1 = this.layoutOption1CheckBox.Checked;
		AppConfig.Connections.Reports.Options.LayoutOption4 = this.layoutOption4CheckBox.Checked;
		AppConfig.Connections.Reports.Options.LayoutOption5 = this.layoutOption5CheckBox.Checked;
		AppConfig.Connections.Reports.Options.LayoutOption6 = this.layoutOption6CheckBox.Checked;
		AppConfig.Connections.Reports.Options.StyleOption1 = this.styleOption1CheckBox.Checked;
		AppConfig.Connections.Reports.Options.StyleOption2 = this.styleOption2CheckBox.Checked;
		AppConfig.Connections.Reports.Options.StyleOption3 = this.styleOption3CheckBox.Checked;
		AppConfig.Connections.Reports.Options.StyleOption4 = this.styleOption4CheckBox.Checked;
		AppConfig.Connections.Reports.Options.CaptionText1 = this.caption1TextBox.Text;
		AppConfig.Connections.Reports.Options.CaptionText2 = this.caption2TextBox.Text;
		AppConfig.Connections.Reports.Options.FilterOption1 = this.filterOption1CheckBox.Checked;
		AppConfig.Connections.Reports.Options.FilterText1 = this.filterText1TextBox.Text;
		AppConfig.Connections.Reports.Options.FilterText3 = this.filterText3TextBox.Text;
		AppConfig.Connections.Reports.Options.FilterOption2 = this.filterOption2CheckBox.Checked;
		AppConfig.Connections.Reports.Options.FilterOption3 = this.filterOption3CheckBox.Checked;
		AppConfig.Connections.Reports.Options.FilterOption4 = this.filterOption4CheckBox.Checked;
	}

	/// <summary>
	/// Double-clicking bypasses the Enabled state of the toolbar buttons, so it can reach RunReport
	/// with a node that has children; RunReport then returns false when the name matches none of
	/// its branches.
	/// </summary>
	private void reportsTreeView_DoubleClick(object sender, EventArgs e)
	{
		this.previewButton_Click(this, null);
	}

	private void previewButton_Click(object sender, EventArgs e)
	{
		this.RunReport(ReportsForm.ReportAction.Preview);
	}

	private void printDialogButton_Click(object sender, EventArgs e)
	{
		this.RunReport(ReportsForm.ReportAction.PrintWithDialog);
	}

	private void printButton_Click(object sender, EventArgs e)
	{
		this.RunReport(ReportsForm.ReportAction.PrintDirect);
	}

	/// <summary>
	/// Fills one DataSet with two tables and relates them on a shared column, then opens the
	/// designer on an empty report bound to that data. With constraints on, the relation needs
	/// unique values in the parent column and a parent row for every child value, or Relations.Add
	/// throws.
	/// </summary>
	private void designDataButton_Click(object sender, EventArgs e)
	{
		DataSet dataSet = DataAccess.FillDataSet(StringTable.Get(-1733994131), StringTable.Get(-1733994271));
		DataAccess.FillExistingDataSet(dataSet, StringTable.Get(-1733994253), StringTable.Get(-1733993718));
		dataSet.Relations.Add(StringTable.Get(-1733993723), dataSet.Tables[StringTable.Get(-1733994271)].Columns[StringTable.Get(-1733993620)], dataSet.Tables[StringTable.Get(-1733993718)].Columns[StringTable.Get(-1733993620)], true);
		ReportPageBuilder.WriteStampFile();
		XtraReport report = new XtraReport();
		report.DataSource = dataSet;
		new ReportDesignTool(report);
		report.ShowDesigner();
	}

	private void designButton_Click(object sender, EventArgs e)
	{
		this.RunReport(ReportsForm.ReportAction.Design);
	}

	private void settingsButton_Click(object sender, EventArgs e)
	{
		// The page is made visible before it is selected, since a hidden page cannot become the
		// selected one.
		this.settingsTabPage.PageVisible = true;
		this.mainTabControl.SelectedTabPage = this.settingsTabPage;
	}

	/// <summary>
	/// Returns true only when a report was built and handed to the requested action. For nodes
	/// under the third root it returns the result of the file write instead, and it returns false
	/// for no selection, a missing record, or an unmatched node name.
	/// </summary>
	private bool RunReport(ReportsForm.ReportAction action)
	{
		if (this.reportsTreeView.SelectedNode == null)
		{
			return false;
		}
		// Settings are stored first because the custom branches pass
		// AppConfig.Connections.Reports.Options, which must hold the current control values.
		this.StoreSettings();
		string nodeName = this.reportsTreeView.SelectedNode.Name;
		XtraReport report = null;
		// The check below treats -1 as "no record selected".
		int selectedId = this.recordGridPanel.GetSelectedId();
		TreeNode defaultNode = TreeNodeBinder.FindFirstNode(this.reportsTreeView, StringTable.Get(-1733993258));
		// A report under the root that holds this node cannot run without a record: with no grid
		// selection the method returns false without showing anything.
		if (TreeNodeBinder.GetRootNode(this.reportsTreeView.SelectedNode) == defaultNode && selectedId == -1)
		{
			return false;
		}
		// The flags start from the DetailsReport defaults plus the stored filter texts. Only the
		// branches that pass flags use them; the custom branches pass the stored options instead.
		AppConfig.AdvancedFlags flags;
		DetailsReport.ApplyDefaults(out flags);
		flags.FilterText1 = AppConfig.Connections.Reports.Options.FilterText1;
		flags.FilterText2 = AppConfig.Connections.Reports.Options.FilterText2;
		flags.FilterText3 = AppConfig.Connections.Reports.Options.FilterText3;
		// The chain compares the node name with one key after another; a name that matches none of
		// them leaves report null. The -1 ids in the branches up to the extended-grouped one mean
		// the report is not tied to a grid record.
		if (nodeName == StringTable.Get(-1733990638))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Overview, LocalizedResources.LoadText130());
		}
		else if (nodeName == StringTable.Get(-1733990750))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Summary, LocalizedResources.LoadText128());
		}
		else if (nodeName == StringTable.Get(-1733990719))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.SummaryByPeriod, LocalizedResources.LoadText128());
		}
		else if (nodeName == StringTable.Get(-1733990798))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Totals, LocalizedResources.LoadText129());
		}
		else if (nodeName == StringTable.Get(-1733991963))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.TotalsByPeriod, LocalizedResources.LoadText129());
		}
		else if (nodeName == StringTable.Get(-1733992170))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Grouped, LocalizedResources.LoadText132());
		}
		else if (nodeName == StringTable.Get(-1733992267))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.GroupedByPeriod, LocalizedResources.LoadText132());
		}
		else if (nodeName == StringTable.Get(-1733992408))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Detailed, LocalizedResources.LoadText131());
		}
		else if (nodeName == StringTable.Get(-1733992369))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.DetailedByPeriod, LocalizedResources.LoadText131());
		}
		else if (nodeName == StringTable.Get(-1733991470))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Pending, LocalizedResources.LoadText126());
		}
		else if (nodeName == StringTable.Get(-1733991615))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Completed, LocalizedResources.LoadText126());
		}
		else if (nodeName == StringTable.Get(-1733991801))
		{
			report = new MasterDetailReport(MasterDetailReport.ReportArgs.Standard, -1);
		}
		else if (nodeName == StringTable.Get(-1733991734))
		{
			report = new OrderStatusReport(OrderStatusReport.ReportKind.Chart, LocalizedResources.LoadText133());
		}
		else if (nodeName == StringTable.Get(-1733991913))
		{
			report = new DetailsReport(DetailsReport.ReportKind.Standard, -1, -1);
		}
		else if (nodeName == StringTable.Get(-1733991844))
		{
			report = new DetailsReport(DetailsReport.ReportKind.Summary, -1, -1);
		}
		else if (nodeName == StringTable.Get(-1733993083))
		{
			report = new DetailsReport(DetailsReport.ReportKind.Extended, -1, -1);
		}
		else if (nodeName == StringTable.Get(-1733993160))
		{
			report = new DetailsReport(DetailsReport.ReportKind.StandardGrouped, -1, -1);
		}
		else if (nodeName == StringTable.Get(-1733993094))
		{
			report = new DetailsReport(DetailsReport.ReportKind.SummaryGrouped, -1, -1);
		}
		else if (nodeName == StringTable.Get(-1733993308))
		{
			report = new DetailsReport(DetailsReport.ReportKind.ExtendedGrouped, -1, -1);
		}
		else if (nodeName == StringTable.Get(-1733993246))
		{
			// Uses the stored options as they are, so the advanced settings page controls this
			// report directly.
			report = new DetailsReport(DetailsReport.ReportKind.Custom, -1, -1, AppConfig.Connections.Reports.Options);
		}
		else if (nodeName == StringTable.Get(-1733993415))
		{
			// Overrides a few flags on top of the defaults and filter texts for this record-bound
			// report only; the other branches are not affected because flags is local to this
			// call.
			flags.Title = LocalizedResources.LoadText128();
			flags.ContentOption3 = true;
			flags.ExtraOption1 = true;
			flags.LayoutOption1 = true;
			flags.ExtraOption2 = true;
			report = new DetailsReport(DetailsReport.ReportKind.Custom, selectedId, -1, flags);
		}
		else if (nodeName == StringTable.Get(-1733993455))
		{
			// This and the following branches pass the grid's selectedId, which the check above
			// guarantees is not -1 for nodes under that root.
			report = new OrderDetailReport(OrderDetailReport.ReportKind.Detail, selectedId);
		}
		else if (nodeName == StringTable.Get(-1733993393))
		{
			report = new OrderDetailReport(OrderDetailReport.ReportKind.Visitor, selectedId);
		}
		else if (nodeName == StringTable.Get(-1733992516))
		{
			report = new MasterDetailReport(MasterDetailReport.ReportArgs.Standard, selectedId);
		}
		else if (nodeName == StringTable.Get(-1733992510))
		{
			// Swaps content options 3 and 1 relative to the defaults; the next branch makes the
			// same change and also turns on option 2.
			flags.ContentOption3 = false;
			flags.ContentOption1 = true;
			report = new DetailsReport(DetailsReport.ReportKind.StandardGrouped, selectedId, -1, flags);
		}
		else if (nodeName == StringTable.Get(-1733992696))
		{
			flags.ContentOption3 = false;
			flags.ContentOption1 = true;
			flags.ContentOption2 = true;
			report = new DetailsReport(DetailsReport.ReportKind.StandardGrouped, selectedId, -1, flags);
		}
		else if (nodeName == StringTable.Get(-1733992621))
		{
			report = new DetailsReport(DetailsReport.ReportKind.Standard, selectedId, -1);
		}
		else if (nodeName == StringTable.Get(-1733992805))
		{
			report = new DetailsReport(DetailsReport.ReportKind.Summary, selectedId, -1);
		}
		else if (nodeName == StringTable.Get(-1733992765))
		{
			report = new DetailsReport(DetailsReport.ReportKind.Extended, selectedId, -1);
		}
		else if (nodeName == StringTable.Get(-1733992864))
		{
			report = new DetailsReport(DetailsReport.ReportKind.StandardGrouped, selectedId, -1);
		}
		else if (nodeName == StringTable.Get(-1733994067))
		{
			report = new DetailsReport(DetailsReport.ReportKind.SummaryGrouped, selectedId, -1);
		}
		else if (nodeName == StringTable.Get(-1733994002))
		{
			report = new DetailsReport(DetailsReport.ReportKind.ExtendedGrouped, selectedId, -1);
		}
		else if (nodeName == StringTable.Get(-1733994025))
		{
			report = new DetailsReport(DetailsReport.ReportKind.Custom, selectedId, -1, AppConfig.Connections.Reports.Options);
		}
		// For children of the third root the requested action is ignored: the method writes
		// connection details and a file entry and returns, so no preview or printout appears.
		if (this.reportsTreeView.SelectedNode.Parent == this.reportsTreeView.Nodes[2])
		{
			string fileKey = this.reportsTreeView.SelectedNode.Name;
			// The connection description goes to the log and the active connection string to the
			// status output before the entry for the node is written.
			SqlSetup.ConnectionInfo connectionInfo = SqlSetup.LoadConnectionInfo();
			string content = SqlSetup.DescribeConnection(connectionInfo);
			ReportPageBuilder.SaveLogToDirectory(string.Empty, content);
			content = ConnectionPool.GetActiveConnectionString();
			ReportPageBuilder.SaveStatusToDirectory(string.Empty, content);
			bool result = false;
			// The suffix shows which of the two nodes AddCustomReports made for a file was chosen.
			// The first writes the selected id (42 becomes "42", and no selection gives "-1",
			// since the record check above does not cover this root); the second writes a fixed
			// string.
			if (fileKey.EndsWith(StringTable.Get(-1733847460)))
			{
				fileKey = TextFormatter.RemoveLastChars(fileKey, 2);
				result = ReportPageBuilder.WriteFileContent(fileKey, selectedId.ToString());
			}
			else if (fileKey.EndsWith(StringTable.Get(-1733993603)))
			{
				fileKey = TextFormatter.RemoveLastChars(fileKey, 2);
				result = ReportPageBuilder.WriteFileContent(fileKey, StringTable.Get(-1733824310));
			}
			// Stays false when the key ends in neither suffix, for example a node taken from the
			// resources.
			return result;
		}
		// This covers nodes with children and any name not listed above.
		if (report == null)
		{
			return false;
		}
		// The action is applied only after the report object exists, so every action shares the
		// selection logic above.
		if (action == ReportsForm.ReportAction.Preview)
		{
			report.ShowPreviewDialog();
		}
		else if (action == ReportsForm.ReportAction.PrintWithDialog)
		{
			report.PrintDialog();
		}
		else if (action == ReportsForm.ReportAction.PrintDirect)
		{
			report.Print();
		}
		else if (action == ReportsForm.ReportAction.Design)
		{
			report.ShowDesigner();
		}
		return true;
	}

	/// <summary>
	/// Keeps the toolbar and the grid in step with the selected node: run buttons only for leaves,
	/// and the grid only where a record is needed.
	/// </summary>
	private void reportsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
	{
		if (this.reportsTreeView.SelectedNode == null)
		{
			return;
		}
		// GetNodeCount(true) counts all descendants, so 0 means the node is a leaf; the two print
		// buttons follow the preview button's state.
		this.previewButton.Enabled = (this.reportsTreeView.SelectedNode.GetNodeCount(true) == 0);
		this.printDialogButton.Enabled = this.previewButton.Enabled;
		this.printButton.Enabled = this.previewButton.Enabled;
		// Nothing under the first root needs a record; everything under the second does.
		if (TreeNodeBinder.GetRootNode(this.reportsTreeView.SelectedNode) == this.reportsTreeView.Nodes[0])
		{
			this.recordGridPanel.Visible = false;
			return;
		}
		if (TreeNodeBinder.GetRootNode(this.reportsTreeView.SelectedNode) == this.reportsTreeView.Nodes[1])
		{
			this.recordGridPanel.Visible = true;
			return;
		}
		if (TreeNodeBinder.GetRootNode(this.reportsTreeView.SelectedNode) == this.reportsTreeView.Nodes[2])
		{
			// Of the two nodes made per layout file, only the one whose key ends in the first
			// suffix uses the selected id, so only it shows the grid.
			this.recordGridPanel.Visible = e.Node.Name.EndsWith(StringTable.Get(-1733847460));
		}
	}

	private void AddCustomReports()
	{
		// Only the configured reports folder itself is searched, not its subfolders; a missing
		// folder adds no custom nodes, so the rest of Load still runs.
		string[] array = Directory.Exists(AppConfig.Connections.Paths.ReportsFolder) ? Directory.GetFiles(AppConfig.Connections.Paths.ReportsFolder, StringTable.Get(-1733927848)) : new string[0];
		// IndexOfKey gives -1 when the key is missing, which is why Load adds the images before
		// this call.
		int num = this.treeImages.Images.IndexOfKey(StringTable.Get(-1733990479));
		for (int i = 0; i < array.Length; i++)
		{
			string text = array[i];
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(text);
			// For a found file path P named Sales, this adds two sibling nodes with keys P plus
			// one suffix and P plus the other, and captions "Sales" plus a separator plus one of
			// two localized captions. Layout files added later appear only the next time the form
			// loads.
			this.reportsTreeView.Nodes[2].Nodes.Add(text + StringTable.Get(-1733847460), fileNameWithoutExtension + StringTable.Get(-1733908559) + LocalizedResources.LoadText134(), num, num);
			this.reportsTreeView.Nodes[2].Nodes.Add(text + StringTable.Get(-1733993603), fileNameWithoutExtension + StringTable.Get(-1733908559) + LocalizedResources.LoadText125(), num, num);
		}
	}

	private void mainTabControl_CloseButtonClick(object sender, EventArgs e)
	{
		// Only the settings page is handled; closing it only hides it, so its controls keep their
		// values until they are stored.
		DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs closePageButtonEventArgs = e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs;
		if (closePageButtonEventArgs.Page == this.settingsTabPage)
		{
			this.settingsTabPage.PageVisible = false;
		}
	}

	private void headerFontButton_Click(object sender, EventArgs e)
	{
		// The label takes the chosen font so StoreSettings can read the name from it; the
		// read-only text box shows the name, and its non-empty text marks that a font was picked.
		// Cancelling changes neither.
		FontDialog fontDialog = new FontDialog();
		if (fontDialog.ShowDialog() == DialogResult.OK)
		{
			this.headerFontLabel.Font = fontDialog.Font;
			this.headerFontTextBox.Text = fontDialog.Font.Name;
		}
		fontDialog.Dispose();
	}

	private void bodyFontButton_Click(object sender, EventArgs e)
	{
		// Works the same way as headerFontButton_Click, for the body font.
		FontDialog fontDialog = new FontDialog();
		if (fontDialog.ShowDialog() == DialogResult.OK)
		{
			this.bodyFontLabel.Font = fontDialog.Font;
			this.bodyFontTextBox.Text = fontDialog.Font.Name;
		}
		fontDialog.Dispose();
	}

	private void useLogoCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		// The checkbox is itself a child of the logo group, so turning off all children disables
		// it too.
		ControlFactory.SetChildrenEnabled(this.logoGroup, this.useLogoCheckBox.Checked);
		// Re-enabling it afterwards keeps the user able to check it again.
		this.useLogoCheckBox.Enabled = true;
	}

	private void browseLogoButton_Click(object sender, EventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			try
			{
				// The image is loaded before the path is taken, so an unreadable file leaves both
				// the picture and the stored path unchanged.
				this.logoPictureBox.Load(openFileDialog.FileName);
			}
			catch
			{
				// Disposed here because the early return skips the Dispose call at the end.
				openFileDialog.Dispose();
				return;
			}
			this.logoPathTextBox.Text = openFileDialog.FileName;
			// Sizes are capped at 130 by 50 and never enlarged: a 200 by 40 box becomes 130 by 40.
			this.logoPictureBox.Width = ((this.logoPictureBox.Width > 130) ? 130 : this.logoPictureBox.Width);
			this.logoPictureBox.Height = ((this.logoPictureBox.Height > 50) ? 50 : this.logoPictureBox.Height);
		}
		openFileDialog.Dispose();
	}

	private void clearLogoButton_Click(object sender, EventArgs e)
	{
		// Clearing the path makes StoreSettings store an empty LogoPath, so no logo loads next
		// time; the use-logo checkbox is left as it is.
		this.logoPathTextBox.Text = string.Empty;
		this.logoPictureBox.Image = null;
		// Restores the same 130 by 50 size that browsing uses as its upper limit.
		this.logoPictureBox.Width = 130;
		this.logoPictureBox.Height = 50;
	}

	private void OnRowActivated(int id)
	{
		// RunReport takes the record from the grid's current selection, not from this id.
		this.RunReport(ReportsForm.ReportAction.Preview);
	}

	private void newReportButton_Click(object sender, EventArgs e)
	{
		// Each new layout is saved under the same fixed file name in the reports folder; when a
		// file with that name exists, the new layout gets a unique name beside it instead.
		string fileName = Path.Combine(AppConfig.Connections.Paths.ReportsFolder, StringTable.Get(-1733993654));
		if (File.Exists(fileName))
		{
			fileName = FileHelper.BuildUniqueFilePath(fileName, string.Empty, string.Empty);
		}
		ReportPageBuilder.WriteStampFile();
		// A design form with a command handler creates the new report, which is named after the
		// target path and saved there.
		XRDesignFormEx xRDesignFormEx = new XRDesignFormEx();
		xRDesignFormEx.OpenReport(new XtraReport());
		xRDesignFormEx.DesignPanel.AddCommandHandler(new ReportDesignCommandHandler(xRDesignFormEx.DesignPanel));
		xRDesignFormEx.DesignPanel.ExecCommand(ReportCommand.NewReport);
		xRDesignFormEx.DesignPanel.Report.Name = fileName;
		xRDesignFormEx.DesignPanel.Report.SaveLayout(fileName);
		// The layout is reopened from the saved file and the designer opens on that copy, and the
		// design panel's file name is set to the same path, so saving writes back to the file.
		XtraReport xtraReport = XtraReport.FromFile(fileName, true);
		ReportDesignTool reportDesignTool = new ReportDesignTool(xtraReport);
		reportDesignTool.Report.DisplayName = fileName;
		xtraReport.ShowDesigner();
		((XRDesignForm)reportDesignTool.DesignForm).ActiveDesignPanel.FileName = fileName;
	}

	/// <summary>
	/// A report tree entry as the form's resources hold it (the three roots InitializeComponent
	/// reads): the entry's name key, then its children in brackets, "key(child,child(grandchild))".
	/// Each key goes through the string table to give the entry's name, which RunReport compares.
	/// </summary>
	[TypeConverter(typeof(ReportsForm.ReportNodeConverter))]
	public sealed class ReportNode : TreeNode
	{
	}

	/// <summary>
	/// The TypeConverter attribute on ReportNode sends resource strings here. Only strings are
	/// converted; other source types go to the base converter.
	/// </summary>
	public sealed class ReportNodeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Parses from position 0 and returns the root node. Characters left over after the root's
		/// closing bracket are not checked.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			int position = 0;
			return ReportsForm.ReportNodeConverter.ReadNode(text, ref position);
		}

		/// <summary>
		/// Reads one key up to the next '(', ',' or ')' and then, recursively, any bracketed
		/// children. For "5(6,7(8))" it returns node 5 with children 6 and 7, and node 7 has child
		/// 8; after the call, position stands at the end of the text.
		/// </summary>
		private static ReportsForm.ReportNode ReadNode(string text, ref int position)
		{
			int start = position;
			while (position < text.Length && text[position] != '(' && text[position] != ',' && text[position] != ')')
			{
				position++;
			}
			ReportsForm.ReportNode node = new ReportsForm.ReportNode();
			// int.Parse throws on an empty key, as in "5()", and on any key that is not a number;
			// keys use the invariant culture, so a leading minus sign is accepted.
			node.Name = StringTable.Get(int.Parse(text.Substring(start, position - start), System.Globalization.CultureInfo.InvariantCulture));
			// The caption starts as the name; the UpdateNode calls in Load later set localized
			// captions on nodes they name.
			node.Text = node.Name;
			// When there is no bracket, the node is a leaf and position is left on the delimiter
			// for the caller.
			if (position < text.Length && text[position] == '(')
			{
				do
				{
					// Steps over the '(' or ',' in front of each child.
					position++;
					// The loop ends at the first character after a child that is not a comma; a
					// missing closing bracket is not reported, and position then simply moves past
					// the end.
					node.Nodes.Add(ReportsForm.ReportNodeConverter.ReadNode(text, ref position));
				}
				while (position < text.Length && text[position] == ',');
				// The closing bracket.
				position++;
			}
			return node;
		}
	}
}
