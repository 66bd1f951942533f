/*
 * Shows data in a chart-and-grid panel that is fed one of two ways. Built with a GridControl, the
 * dialog hides the menu tree and toolbar and collapses the tree's pane. It then aggregates the
 * grid's category and value fields into the panel. Built empty, it fills a menu tree whose seven
 * roots come from the form resources, parsed by the nested converter, and binds captions, icons
 * and queries to entries by key. Picking an entry with the Show button, Enter or a double-click
 * loads that entry's stored query into the panel, and the panel's change callback re-runs
 * whichever source the form was built with.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;

public sealed class SettingsTreeForm : ButtonDialog
{
    /// <summary>
    /// A non-null grid selects grid mode, both in OnFormLoad and in ReloadData; the constructors
    /// set it before Load fires.
    /// </summary>
    private GridControl sourceGrid = null;
    private string chartTitle = string.Empty;
    private string categoryField = string.Empty;
    private string valueField = string.Empty;
    /// <summary>
    /// Stays -1 unless the five-argument constructor is used, matching the -1 that
    /// InitializeComponent gives the panel; the field is read only when that constructor passes it
    /// on.
    /// </summary>
    private long scaleDivisor = -1;

    private System.ComponentModel.IContainer components;
    private Panel mainPanel;
    private ToolStrip toolStrip;
    private ImageList nodeImages;
    private ToolStripButton showButton;
    private SplitContainer splitContainer;
    private ChartGridPanel chartGridPanel;
    private TreeView menuTreeView;
    private ToolStripSeparator toolStripSeparator;
    private ToolStripButton expandAllButton;
    private ToolStripButton collapseAllButton;

    /// <summary>
    /// The other constructors chain here, so InitializeComponent has already created chartGridPanel
    /// when their bodies run.
    /// </summary>
    public SettingsTreeForm()
    {
        this.sourceGrid = null;
        this.scaleDivisor = -1;
        this.InitializeComponent();
        this.RestoreWindowState(this);
    }

    /// <summary>
    /// Grid mode without a divisor: the panel keeps the -1 set in InitializeComponent.
    /// </summary>
    public SettingsTreeForm(string title, GridControl grid, string category, string value)
        : this()
    {
        this.chartTitle = title;
        this.sourceGrid = grid;
        this.categoryField = category;
        this.valueField = value;
    }

    public SettingsTreeForm(string title, GridControl grid, string category, string value, long divisor)
        : this()
    {
        this.chartTitle = title;
        this.sourceGrid = grid;
        this.categoryField = category;
        this.valueField = value;
        this.scaleDivisor = divisor;
        // The divisor reaches the panel at construction, before Load, so the first aggregation in
        // OnFormLoad already uses it.
        this.chartGridPanel.SetScaleDivisor(this.scaleDivisor);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.SetFirstButtonVisible(false);
        this.SetHelpTopic(base.Name);
        // These keys are the image-key arguments the AddNode calls below use ("Outlet",
        // "Category", "Bank" and so on), so the list must be filled before the tree is bound.
        this.nodeImages.Images.Add("Category", LocalizedResources.GetBitmap54());
        this.nodeImages.Images.Add("Outlet", LocalizedResources.GetImage74());
        this.nodeImages.Images.Add("Add", LocalizedResources.AddIcon());
        this.nodeImages.Images.Add("Edit", LocalizedResources.EditIcon());
        this.nodeImages.Images.Add("Security", LocalizedResources.LoadImage099());
        this.nodeImages.Images.Add("Branch", LocalizedResources.GetImage34());
        this.nodeImages.Images.Add("Bank", LocalizedResources.GetImage35());
        this.nodeImages.Images.Add("Report", LocalizedResources.ReportIcon());
        this.nodeImages.Images.Add("Admin", LocalizedResources.BitmapResource001());
        this.nodeImages.Images.Add("Key", LocalizedResources.GetImage63());
        this.nodeImages.Images.Add("Customer", LocalizedResources.GetImage44());
        this.nodeImages.Images.Add("Department", LocalizedResources.LoadImage112());
        this.nodeImages.Images.Add("Color", LocalizedResources.GetBitmap48());
        this.nodeImages.Images.Add("User", LocalizedResources.LoadImage240());
        this.nodeImages.Images.Add("Package", LocalizedResources.GetBitmap52());
        this.menuTreeView.ImageList = this.nodeImages;
        this.menuTreeView.ImageIndex = 0;
        this.menuTreeView.SelectedImageIndex = 0;
        this.menuTreeView.ExpandAll();
        // The seven resource roots added in InitializeComponent are already present, so Nodes[0]
        // exists here.
        this.menuTreeView.SelectedNode = this.menuTreeView.Nodes[0];
        if (this.sourceGrid != null)
        {
            // Grid mode: there is no menu, so the tree and its toolbar are hidden and the panel
            // shows only the passed grid's data.
            this.toolStrip.Visible = false;
            this.menuTreeView.Visible = false;
            this.chartGridPanel.SetTitle(this.chartTitle);
            this.chartGridPanel.LoadGridDataAggregated(this.sourceGrid, this.categoryField, this.valueField);
            // The order matters: SplitterDistance can't go below Panel1MinSize, so the minimum is
            // dropped to 0 first. That lets the tree pane shrink to nothing and the panel fill the
            // form.
            this.splitContainer.Panel1MinSize = 0;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.SplitterDistance = 0;
        }
        else
        {
            // Tree mode. Calls that pass only a caption and image key carry no query. Calls that
            // also pass a tooltip and a query builder's result give an entry ShowSelectedNode can
            // load. Every query is built here, once, at load, all from the same connection string.
            TreeNodeBinder.AddNode(this.menuTreeView, "SYSTEM_GROUP", LocalizedResources.GetString1672(), "Outlet");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_GROUP_ADD_NEW", LocalizedResources.GetString0322(), "Category", LocalizedResources.GetString1682(), RecordRepository6.BuildListQuery("MENU_GROUPS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_CLASSIFICATION", LocalizedResources.GetString1402(), "Add");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_CLASSIFICATION_ADD_NEW", LocalizedResources.GetString0322(), "Category", LocalizedResources.GetString1402(), RecordRepository6.BuildListQuery("MENU_CLASSIFICATIONS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_GROUP_BRANCH", LocalizedResources.GetString194(), "Category", LocalizedResources.GetString215(), RecordRepository6.BuildBranchQuery("MENU_CLASSIFICATIONS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_CLASSIFICATION_BRANCH", LocalizedResources.GetString191(), "Category", LocalizedResources.GetString214(), RecordRepository6.BuildDetailQuery("MENU_CLASSIFICATIONS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_CLASSIFICATION_USED_IN_BRANCH", LocalizedResources.GetString187(), "Category", LocalizedResources.GetString212(), RecordRepository6.BuildUsageQuery("MENU_CLASSIFICATIONS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_BALANCE_BACK_DATE_MONEY_DG_FILE", LocalizedResources.GetString190(), "Category", LocalizedResources.GetString213(), RecordRepository6.BuildHistoryQuery("MENU_CLASSIFICATIONS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_GROUP_EDIT", LocalizedResources.GetString1712(), "Edit");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_GROUP_EDIT_NEW", LocalizedResources.GetString0322(), "Category", LocalizedResources.GetString1722(), RecordRepository6.BuildListQuery("MENU_GROUPS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_GROUP_BRANCH", LocalizedResources.GetString194(), "Category", LocalizedResources.GetString223(), RecordRepository6.BuildBranchQuery("MENU_GROUPS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_CLASSIFICATION_EDIT", LocalizedResources.GetString191(), "Category", LocalizedResources.GetString222(), RecordRepository6.BuildDetailQuery("MENU_GROUPS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_CLASSIFICATION_BRANCH", LocalizedResources.GetString187(), "Category", LocalizedResources.GetString220(), RecordRepository6.BuildUsageQuery("MENU_GROUPS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_BALANCE_BACK_DATE_MONEY_DG_FILE", LocalizedResources.GetString190(), "Category", LocalizedResources.GetString221(), RecordRepository6.BuildHistoryQuery("MENU_GROUPS", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_SETTING", LocalizedResources.GetString1112(), "Report");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_RIGHT_REPORT", LocalizedResources.GetString192(), "Category", LocalizedResources.GetString207(), ContactStore.BuildOrderClause(AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_GROUP", LocalizedResources.GetString193(), "Category", LocalizedResources.GetString206(), ContactStore.BuildGroupClause(AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_SAVE_DATA_REPORT", LocalizedResources.GetString186(), "Category", LocalizedResources.GetString205(), ContactStore.BuildLimitClause(AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_BRANCH_BANK_SETTING", LocalizedResources.GetString0682(), "Bank");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_OTHER_BANK_SETTING", LocalizedResources.GetString1352(), "Branch");
            // The current language index is taken once, when these entries are built.
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_BRANCH_ATM", LocalizedResources.GetString198(), "Category", LocalizedResources.GetString211(), RecordRepository6.BuildSettingQuery(LanguageInfo.GetCurrentIndex(), "MENU_BANK_SETTING", "MENU_BRANCH_ATM", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_CASH_DISPENSER", LocalizedResources.GetString197(), "Category", LocalizedResources.GetString210(), RecordRepository6.BuildSettingQuery(LanguageInfo.GetCurrentIndex(), "MENU_BANK_SETTING", "MENU_CASH_DISPENSER", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_TERMINAL", LocalizedResources.GetString189(), "Category", LocalizedResources.GetString209(), RecordRepository6.BuildSettingQuery(LanguageInfo.GetCurrentIndex(), "MENU_BANK_SETTING", "MENU_TERMINAL", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_FOREX_BASIS", LocalizedResources.GetString0952(), "Bank");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_EXCHANGE_RATE_MONEY_TRANSFER", LocalizedResources.GetString196(), "Category", LocalizedResources.GetString200(), RecordRepository6.BuildSettingQuery(LanguageInfo.GetCurrentIndex(), "Bank", "MENU_EXCHANGE_RATE", AppConfig.Connections.AppSettings2.ConnectionString));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_BANK_FOREX_SETTING", LocalizedResources.GetString0352(), "Admin");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_OTHER_BANK", LocalizedResources.GetString195(), "User");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_SYSTEM", LocalizedResources.GetString1642(), "Category", LocalizedResources.GetString216(), PageRecords.BuildKindQueryCompact(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.System));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_SECURITY", LocalizedResources.GetString0132(), "Category", LocalizedResources.GetString217(), PageRecords.BuildKindQueryCompact(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.Security));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_QUEUSE_PRINTING", LocalizedResources.GetString1902(), "Category", LocalizedResources.GetString219(), PageRecords.BuildKindQueryCompact(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.PrintQueue));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_CHARTS", LocalizedResources.GetString1272(), "Category", LocalizedResources.GetString218(), PageRecords.BuildKindQueryCompact(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.Charts));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_ADD_NEW", LocalizedResources.GetString188(), "Color");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_SYSTEM", LocalizedResources.GetString1642(), "Category", LocalizedResources.GetString201(), PageRecords.BuildKindQuery(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.System));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_SECURITY", LocalizedResources.GetString0132(), "Category", LocalizedResources.GetString202(), PageRecords.BuildKindQuery(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.Security));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_QUEUSE_PRINTING", LocalizedResources.GetString1902(), "Category", LocalizedResources.GetString204(), PageRecords.BuildKindQuery(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.PrintQueue));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_REPORT_CHARTS", LocalizedResources.GetString1272(), "Category", LocalizedResources.GetString203(), PageRecords.BuildKindQuery(AppConfig.Connections.AppSettings2.ConnectionString, PageRecords.PageKind.Charts));
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_EMPLOYEE_USER", LocalizedResources.GetString0842(), "Package");
            TreeNodeBinder.AddNode(this.menuTreeView, "MENU_EMPLOYEE_NAME", LocalizedResources.GetString191(), "Category", LocalizedResources.GetString199(), RecordRepository14.BuildTypeQuery(AppConfig.Connections.AppSettings2.ConnectionString), RecordRepository14.BuildFieldMap());
            // Focusing the tree lets Enter open the preselected entry at once.
            this.ActiveControl = this.menuTreeView;
        }
        // Registered in both modes; ReloadData checks sourceGrid to decide what to reload.
        this.chartGridPanel.SetChangeCallback(new ChartGridPanel.ValueChangedCallback(this.ReloadData));
        // The session monitor is started only while the validation state is not yet validated.
        if (!AppConfig.Connections.ValidationState.IsValidated)
        {
            AppConfig.Connections.SessionState.Current.Monitor.Start();
        }
    }

    /// <summary>
    /// Serves the Show button, Enter in the tree, double-click and ReloadData in tree mode.
    /// </summary>
    private void ShowSelectedNode(object sender, EventArgs e)
    {
        // The chart page is shown even when nothing is loaded below.
        this.chartGridPanel.ShowChartPage();
        // A node without a Tag, such as a resource root that no binder call gave one, only leaves
        // the chart page shown.
        if (this.menuTreeView.SelectedNode == null || this.menuTreeView.SelectedNode.Tag == null)
        {
            return;
        }
        this.Cursor = Cursors.WaitCursor;
        // Any non-null Tag is assumed to be a NodeTag; another type throws InvalidCastException
        // here.
        TreeNodeBinder.NodeTag tag = (TreeNodeBinder.NodeTag)this.menuTreeView.SelectedNode.Tag;
        this.chartGridPanel.SetTitle(tag.ToolTip);
        // The cast accepts a null field map (the tag's Tag); only the employee entry passes a field
        // map, the other entries pass none.
        Dictionary<string, string> fieldMap = (Dictionary<string, string>)tag.Tag;
        // The tag's SelectedImageKey goes in as the first argument, with the same two literal
        // strings for every entry.
        this.chartGridPanel.LoadDataTableMapped(tag.SelectedImageKey, "CUSTOM_HOME_BRANCH", "CustomHomeBranchApply", fieldMap);
        this.Cursor = Cursors.Default;
    }

    private void OnExpandAllClick(object sender, EventArgs e)
    {
        this.menuTreeView.ExpandAll();
    }

    /// <summary>
    /// Collapsing can hide the selected child node, so selection moves back to the first root when
    /// one exists.
    /// </summary>
    private void OnCollapseAllClick(object sender, EventArgs e)
    {
        this.menuTreeView.CollapseAll();
        if (this.menuTreeView.Nodes.Count > 0)
        {
            this.menuTreeView.SelectedNode = this.menuTreeView.Nodes[0];
        }
    }

    /// <summary>
    /// Enter arrives as '\r'. Marking it handled keeps the tree from processing the key further.
    /// </summary>
    private void OnTreeKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.ShowSelectedNode(this, null);
            e.Handled = true;
        }
    }

    private void OnTreeDoubleClick(object sender, EventArgs e)
    {
        this.ShowSelectedNode(this, null);
    }

    /// <summary>
    /// Called by the panel through the change callback. Tree mode reloads the selected entry, and
    /// grid mode aggregates the same grid and fields again.
    /// </summary>
    private void ReloadData()
    {
        if (this.sourceGrid == null)
        {
            this.ShowSelectedNode(this, null);
            return;
        }
        this.chartGridPanel.LoadGridDataAggregated(this.sourceGrid, this.categoryField, this.valueField);
    }

    /// <summary>
    /// The container owns nodeImages, since that list was created with it, so disposing the
    /// container frees the image list too.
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
    /// Reads the seven menu roots from resources through MenuNodeConverter and wires the tree,
    /// toolbar and Load handlers. The SetChildIndex calls each move a control to index 0. The last
    /// one moved ends up first, so the help, cancel and OK buttons stay in front of mainPanel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsTreeForm));
        this.splitContainer = new System.Windows.Forms.SplitContainer();
        this.menuTreeView = new System.Windows.Forms.TreeView();
        this.chartGridPanel = new ChartGridPanel();
        this.mainPanel = new System.Windows.Forms.Panel();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.showButton = new System.Windows.Forms.ToolStripButton();
        this.nodeImages = new System.Windows.Forms.ImageList(this.components);
        this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.expandAllButton = new System.Windows.Forms.ToolStripButton();
        this.collapseAllButton = new System.Windows.Forms.ToolStripButton();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        this.mainPanel.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        //appBtn2
        // 
        resources.ApplyResources(((DevExpress.XtraEditors.BaseButton)this.okButton), "appBtn2");
        // 
        //appBtn3
        // 
        ((DevExpress.XtraEditors.BaseButton)this.cancelButton).DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(((DevExpress.XtraEditors.BaseButton)this.cancelButton), "appBtn3");
        // 
        //appBtn4
        // 
        resources.ApplyResources(((DevExpress.XtraEditors.BaseButton)this.helpButton), "appBtn4");
        // 
        //splitContainer1
        // 
        resources.ApplyResources(this.splitContainer, "splitContainer1");
        this.splitContainer.Name = "splitContainer1";
        // 
        //splitContainer1.Panel1
        // 
        this.splitContainer.Panel1.Controls.Add(this.menuTreeView);
        // 
        //splitContainer1.Panel2
        // 
        this.splitContainer.Panel2.Controls.Add(this.chartGridPanel);
        this.splitContainer.TabStop = false;
        // 
        //MenuTreeView
        // 
        resources.ApplyResources(this.menuTreeView, "MenuTreeView");
        this.menuTreeView.HideSelection = false;
        this.menuTreeView.Name = "MenuTreeView";
        this.menuTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                        ((System.Windows.Forms.TreeNode)(resources.GetObject("MenuTreeView.Nodes"))),
                        ((System.Windows.Forms.TreeNode)(resources.GetObject("MenuTreeView.Nodes1"))),
                        ((System.Windows.Forms.TreeNode)(resources.GetObject("MenuTreeView.Nodes2"))),
                        ((System.Windows.Forms.TreeNode)(resources.GetObject("MenuTreeView.Nodes3"))),
                        ((System.Windows.Forms.TreeNode)(resources.GetObject("MenuTreeView.Nodes4"))),
                        ((System.Windows.Forms.TreeNode)(resources.GetObject("MenuTreeView.Nodes5"))),
                        ((System.Windows.Forms.TreeNode)(resources.GetObject("MenuTreeView.Nodes6")))});
        this.menuTreeView.DoubleClick += new System.EventHandler(this.OnTreeDoubleClick);
        this.menuTreeView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTreeKeyPress);
        // 
        //aCGridConfigSet1
        // 
        this.chartGridPanel.SetTitle("");
        resources.ApplyResources(this.chartGridPanel, "aCGridConfigSet1");
        this.chartGridPanel.Name = "aCGridConfigSet1";
        this.chartGridPanel.SetShowLegend(true);
        this.chartGridPanel.SetScaleDivisor(-1L);
        this.chartGridPanel.SetItemLimit(10);
        this.chartGridPanel.SetCategoryField("");
        this.chartGridPanel.SetValueField("");
        // 
        //panel1
        // 
        this.mainPanel.Controls.Add(this.splitContainer);
        this.mainPanel.Controls.Add(this.toolStrip);
        resources.ApplyResources(this.mainPanel, "panel1");
        this.mainPanel.Name = "panel1";
        // 
        //toolStrip1
        // 
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.showButton,
                        this.toolStripSeparator,
                        this.expandAllButton,
                        this.collapseAllButton});
        resources.ApplyResources(this.toolStrip, "toolStrip1");
        this.toolStrip.Name = "toolStrip1";
        // 
        //toolStripButton1
        // 
        this.showButton.Image = global::LocalizedResources.LoadImage119();
        resources.ApplyResources(this.showButton, "toolStripButton1");
        this.showButton.Name = "toolStripButton1";
        this.showButton.Click += new System.EventHandler(this.ShowSelectedNode);
        // 
        //imageList1
        // 
        this.nodeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        resources.ApplyResources(this.nodeImages, "imageList1");
        this.nodeImages.TransparentColor = System.Drawing.Color.Transparent;
        // 
        //toolStripSeparator1
        // 
        this.toolStripSeparator.Name = "toolStripSeparator1";
        resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator1");
        // 
        //toolStripButton4
        // 
        this.expandAllButton.Image = global::LocalizedResources.ExpandAllIcon();
        resources.ApplyResources(this.expandAllButton, "toolStripButton4");
        this.expandAllButton.Name = "toolStripButton4";
        this.expandAllButton.Click += new System.EventHandler(this.OnExpandAllClick);
        // 
        //toolStripButton5
        // 
        this.collapseAllButton.Image = global::LocalizedResources.CollapseAllIcon();
        resources.ApplyResources(this.collapseAllButton, "toolStripButton5");
        this.collapseAllButton.Name = "toolStripButton5";
        this.collapseAllButton.Click += new System.EventHandler(this.OnCollapseAllClick);
        // 
        //MasterCollectAddUpdate
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.mainPanel);
        this.Name = "MasterCollectAddUpdate";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Controls.SetChildIndex(this.mainPanel, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.ResumeLayout(false);
        this.mainPanel.ResumeLayout(false);
        this.mainPanel.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// A menu tree entry as the form's resources hold it (the seven roots InitializeComponent
    /// reads): the entry's key, then its children in brackets, "key(child,child(grandchild))". The
    /// key is the node's name, which OnFormLoad looks up to give the entry its caption and query;
    /// until then the key is shown.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(SettingsTreeForm.MenuNodeConverter))]
    public sealed class MenuNode : TreeNode
    {
    }

    /// <summary>
    /// Turns a resource string into a MenuNode tree; strings are the only source type this
    /// converter adds to the base.
    /// </summary>
    public sealed class MenuNodeConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Anything that isn't a string goes to the base converter, which throws
        /// NotSupportedException for types it can't convert.
        /// </summary>
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            // Parsing starts at the first character. Text after the root's closing bracket is
            // ignored.
            int position = 0;
            return SettingsTreeForm.MenuNodeConverter.ReadNode(text, ref position);
        }

        /// <summary>
        /// Reads a name up to the next bracket or comma, then recursively reads each child. Example
        /// "A(B,C(D))": A stops at '(' (index 1). B stops at ',' (index 3). C stops at '(' (index
        /// 5). D stops at ')' (index 7), and that bracket moves position to 8, closing C. The ')'
        /// at index 8 ends A's loop, and position moves to 9. The result is A with children B and
        /// C, and C has child D.
        /// </summary>
        private static SettingsTreeForm.MenuNode ReadNode(string text, ref int position)
        {
            int start = position;
            while (position < text.Length && text[position] != '(' && text[position] != ',' && text[position] != ')')
            {
                position++;
            }
            SettingsTreeForm.MenuNode node = new SettingsTreeForm.MenuNode();
            // Trimming lets spaces sit around names, so "A( B , C )" gives children "B" and "C".
            // An empty string or "A()" yields a node or child with an empty name.
            node.Name = text.Substring(start, position - start).Trim();
            node.Text = node.Name;
            if (position < text.Length && text[position] == '(')
            {
                // The first pass steps over '('; each later pass steps over the ',' that kept the
                // loop going.
                do
                {
                    position++;
                    node.Nodes.Add(SettingsTreeForm.MenuNodeConverter.ReadNode(text, ref position));
                }
                while (position < text.Length && text[position] == ',');
                // The closing bracket.
                position++;
            }
            // If the string ends before a closing bracket, position simply moves past the end.
            // Every read checks it against the length, so no exception follows.
            return node;
        }
    }
}
