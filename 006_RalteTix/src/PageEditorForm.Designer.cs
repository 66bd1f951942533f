using System;
using System.Windows.Forms;
using System.Drawing;

public sealed partial class PageEditorForm : RecordEditForm5 {
	// interné premenné
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageEditorForm));
        this.extraGroup = new DevExpress.XtraEditors.GroupControl();
        this.extra1Label = new System.Windows.Forms.Label();
        this.extra2Label = new System.Windows.Forms.Label();
        this.extra2TextBox = new System.Windows.Forms.TextBox();
        this.extra1TextBox = new System.Windows.Forms.TextBox();
        this.mainGroup = new DevExpress.XtraEditors.GroupControl();
        this.codeTextBox = new System.Windows.Forms.TextBox();
        this.codeLabel = new System.Windows.Forms.Label();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.descriptionTextBox = new System.Windows.Forms.TextBox();
        this.rankLabel = new System.Windows.Forms.Label();
        this.rankTextBox = new System.Windows.Forms.TextBox();
        this.kindLabel = new System.Windows.Forms.Label();
        this.kindTextBox = new System.Windows.Forms.TextBox();
        this.ownerLabel = new System.Windows.Forms.Label();
        this.ownerTextBox = new System.Windows.Forms.TextBox();
        this.idTextBox = new System.Windows.Forms.TextBox();
        this.idLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.nameLabel = new System.Windows.Forms.Label();
        this.categoryTextBox = new System.Windows.Forms.TextBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.valuesGroup = new DevExpress.XtraEditors.GroupControl();
        this.valuesGrid = new DevExpress.XtraGrid.GridControl();
        this.valuesView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.valuesOrderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.valuesKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.valuesValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.valuesCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.splitContainer = new System.Windows.Forms.SplitContainer();
        this.pagesGrid = new DevExpress.XtraGrid.GridControl();
        this.pagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.pageIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageAttachmentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKindColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageRankColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageCreatedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageOwnerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageModifiedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageCategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageDescriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageExtra1Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageExtra2Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageVersionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageCreatedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageChangedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageInfo1Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageInfo2Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageInfo3Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageInfo4Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageInfo5Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey0Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue0Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey1Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue1Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey2Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue2Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey3Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue3Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey4Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue4Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey5Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue5Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey6Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue6Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey7Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue7Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey8Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue8Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageKey9Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageValue9Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pagesToolStrip = new System.Windows.Forms.ToolStrip();
        this.pagesSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.openSelectedButton = new System.Windows.Forms.ToolStripButton();
        this.copyDropDown = new System.Windows.Forms.ToolStripDropDownButton();
        this.copy1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copy3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copy5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copy10MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copy50MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.copy100MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterDropDown = new System.Windows.Forms.ToolStripDropDownButton();
        this.filterAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterOtherMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterPrimaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterSecondaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterTertiaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterQuaternaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filterQuinaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.showValuesButton = new System.Windows.Forms.ToolStripButton();
        this.linksTabControl = new DevExpress.XtraTab.XtraTabControl();
        this.primaryRecordsPage = new DevExpress.XtraTab.XtraTabPage();
        this.primaryRecordsGrid = new DevExpress.XtraGrid.GridControl();
        this.primaryRecordsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.primaryIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryPathColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryCreatedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.primaryChangedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryRecordsPage = new DevExpress.XtraTab.XtraTabPage();
        this.secondaryRecordsGrid = new DevExpress.XtraGrid.GridControl();
        this.secondaryRecordsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.secondaryIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryPathColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryCreatedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.secondaryChangedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemsPage = new DevExpress.XtraTab.XtraTabPage();
        this.itemsGrid = new DevExpress.XtraGrid.GridControl();
        this.itemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.itemIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCreatedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemChangedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profilesPage = new DevExpress.XtraTab.XtraTabPage();
        this.profilesGrid = new DevExpress.XtraGrid.GridControl();
        this.profilesView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.profileIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profilePathColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField1Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField2Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField3Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField4Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField5Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField6Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField7Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField8Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField9Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField10Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileField11Column = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileCreatedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.profileChangedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gatewayPage = new DevExpress.XtraTab.XtraTabPage();
        this.gatewayGrid = new DevExpress.XtraGrid.GridControl();
        this.gatewayView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gatewayIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gatewayNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gatewayKeyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gatewayCreatedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gatewayChangedByColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linksToolStrip = new System.Windows.Forms.ToolStrip();
        this.linkButton = new System.Windows.Forms.ToolStripButton();
        this.unlinkButton = new System.Windows.Forms.ToolStripButton();
        this.toolsPage = new DevExpress.XtraTab.XtraTabPage();
        this.importGroup = new DevExpress.XtraEditors.GroupControl();
        this.recordSourceComboBox = new System.Windows.Forms.ComboBox();
        this.profileSourceComboBox = new System.Windows.Forms.ComboBox();
        this.itemSourceComboBox = new System.Windows.Forms.ComboBox();
        this.importLinksButton = new System.Windows.Forms.Button();
        this.recordSourceLabel = new System.Windows.Forms.Label();
        this.itemSourceLabel = new System.Windows.Forms.Label();
        this.profileSourceLabel = new System.Windows.Forms.Label();
        this.copyGroup = new DevExpress.XtraEditors.GroupControl();
        this.copyButton = new System.Windows.Forms.Button();
        this.copyOption1CheckBox = new System.Windows.Forms.CheckBox();
        this.copyOption2CheckBox = new System.Windows.Forms.CheckBox();
        this.copyCountUpDown = new System.Windows.Forms.NumericUpDown();
        this.copyCountLabel = new System.Windows.Forms.Label();
        this.matchGroup = new DevExpress.XtraEditors.GroupControl();
        this.matchTextBox = new System.Windows.Forms.TextBox();
        this.matchButton = new System.Windows.Forms.Button();
        this.matchIndexUpDown = new System.Windows.Forms.NumericUpDown();
        this.matchIndexLabel = new System.Windows.Forms.Label();
        this.matchTextLabel = new System.Windows.Forms.Label();
        this.upsertGroup = new DevExpress.XtraEditors.GroupControl();
        this.upsertButton = new System.Windows.Forms.Button();
        this.upsertCheckBox = new System.Windows.Forms.CheckBox();
        this.upsertIndexUpDown = new System.Windows.Forms.NumericUpDown();
        this.upsertIndexLabel = new System.Windows.Forms.Label();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.extraGroup)).BeginInit();
        this.extraGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
        this.mainGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.valuesGroup)).BeginInit();
        this.valuesGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.valuesGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.valuesView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.valuesCheckEdit)).BeginInit();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pagesGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pagesView)).BeginInit();
        this.pagesToolStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linksTabControl)).BeginInit();
        this.linksTabControl.SuspendLayout();
        this.primaryRecordsPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.primaryRecordsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.primaryRecordsView)).BeginInit();
        this.secondaryRecordsPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryRecordsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryRecordsView)).BeginInit();
        this.itemsPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsView)).BeginInit();
        this.profilesPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.profilesView)).BeginInit();
        this.gatewayPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gatewayGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gatewayView)).BeginInit();
        this.linksToolStrip.SuspendLayout();
        this.toolsPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.importGroup)).BeginInit();
        this.importGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.copyGroup)).BeginInit();
        this.copyGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.copyCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.matchGroup)).BeginInit();
        this.matchGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.matchIndexUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upsertGroup)).BeginInit();
        this.upsertGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upsertIndexUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        resources.ApplyResources(this.ContentPanel, StringTable.nmb(-1733911858));
        this.ContentPanel.BackColor = System.Drawing.SystemColors.Control;
        this.ContentPanel.Controls.Add(this.TabControl);
        // 
        // TabControl
        // 
        this.TabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1734053893))));
        this.TabControl.Appearance.Options.UseBackColor = true;
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.nmb(-1733939585))));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, StringTable.nmb(-1733911841));
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.BrowsePage,
            this.EditPage,
            this.TreePage,
            this.toolsPage});
        this.TabControl.Controls.SetChildIndex(this.TreePage, 0);
        this.TabControl.Controls.SetChildIndex(this.toolsPage, 0);
        this.TabControl.Controls.SetChildIndex(this.EditPage, 0);
        this.TabControl.Controls.SetChildIndex(this.BrowsePage, 0);
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.splitContainer);
        resources.ApplyResources(this.BrowsePage, StringTable.nmb(-1733940831));
        this.BrowsePage.Controls.SetChildIndex(this.splitContainer, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.valuesGroup);
        this.EditPage.Controls.Add(this.extraGroup);
        this.EditPage.Controls.Add(this.mainGroup);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, StringTable.nmb(-1733940855));
        this.EditPage.Controls.SetChildIndex(this.mainGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.extraGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.valuesGroup, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(this.TreePage, StringTable.nmb(-1733940848));
        this.TreePage.PageVisible = false;
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
        // 
        // extraGroup
        // 
        this.extraGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1733940741))));
        this.extraGroup.AppearanceCaption.Options.UseFont = true;
        this.extraGroup.Controls.Add(this.extra1Label);
        this.extraGroup.Controls.Add(this.extra2Label);
        this.extraGroup.Controls.Add(this.extra2TextBox);
        this.extraGroup.Controls.Add(this.extra1TextBox);
        resources.ApplyResources(this.extraGroup, StringTable.nmb(-1733940953));
        this.extraGroup.Name = StringTable.nmb(-1733940953);
        // 
        // extra1Label
        // 
        resources.ApplyResources(this.extra1Label, StringTable.nmb(-1733940968));
        this.extra1Label.Name = StringTable.nmb(-1733940968);
        // 
        // extra2Label
        // 
        resources.ApplyResources(this.extra2Label, StringTable.nmb(-1733940895));
        this.extra2Label.Name = StringTable.nmb(-1733940895);
        // 
        // extra2TextBox
        // 
        resources.ApplyResources(this.extra2TextBox, StringTable.nmb(-1733940926));
        this.extra2TextBox.Name = StringTable.nmb(-1733940926);
        // 
        // extra1TextBox
        // 
        resources.ApplyResources(this.extra1TextBox, StringTable.nmb(-1733940908));
        this.extra1TextBox.Name = StringTable.nmb(-1733940908);
        // 
        // mainGroup
        // 
        this.mainGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734054102))));
        this.mainGroup.AppearanceCaption.Options.UseFont = true;
        this.mainGroup.Controls.Add(this.codeTextBox);
        this.mainGroup.Controls.Add(this.codeLabel);
        this.mainGroup.Controls.Add(this.descriptionLabel);
        this.mainGroup.Controls.Add(this.descriptionTextBox);
        this.mainGroup.Controls.Add(this.rankLabel);
        this.mainGroup.Controls.Add(this.rankTextBox);
        this.mainGroup.Controls.Add(this.kindLabel);
        this.mainGroup.Controls.Add(this.kindTextBox);
        this.mainGroup.Controls.Add(this.ownerLabel);
        this.mainGroup.Controls.Add(this.ownerTextBox);
        this.mainGroup.Controls.Add(this.idTextBox);
        this.mainGroup.Controls.Add(this.idLabel);
        this.mainGroup.Controls.Add(this.nameTextBox);
        this.mainGroup.Controls.Add(this.nameLabel);
        this.mainGroup.Controls.Add(this.categoryTextBox);
        this.mainGroup.Controls.Add(this.categoryLabel);
        resources.ApplyResources(this.mainGroup, StringTable.nmb(-1734054124));
        this.mainGroup.Name = StringTable.nmb(-1734054124);
        // 
        // codeTextBox
        // 
        this.codeTextBox.AcceptsReturn = true;
        resources.ApplyResources(this.codeTextBox, StringTable.nmb(-1734054065));
        this.codeTextBox.Name = StringTable.nmb(-1734054065);
        this.codeTextBox.ReadOnly = true;
        this.codeTextBox.TabStop = false;
        // 
        // codeLabel
        // 
        resources.ApplyResources(this.codeLabel, StringTable.nmb(-1734054058));
        this.codeLabel.Name = StringTable.nmb(-1734054058);
        // 
        // descriptionLabel
        // 
        resources.ApplyResources(this.descriptionLabel, StringTable.nmb(-1734054212));
        this.descriptionLabel.Name = StringTable.nmb(-1734054212);
        // 
        // descriptionTextBox
        // 
        resources.ApplyResources(this.descriptionTextBox, StringTable.nmb(-1734054244));
        this.descriptionTextBox.Name = StringTable.nmb(-1734054244);
        // 
        // rankLabel
        // 
        resources.ApplyResources(this.rankLabel, StringTable.nmb(-1734054151));
        this.rankLabel.Name = StringTable.nmb(-1734054151);
        // 
        // rankTextBox
        // 
        resources.ApplyResources(this.rankTextBox, StringTable.nmb(-1734054203));
        this.rankTextBox.Name = StringTable.nmb(-1734054203);
        // 
        // kindLabel
        // 
        resources.ApplyResources(this.kindLabel, StringTable.nmb(-1734054366));
        this.kindLabel.Name = StringTable.nmb(-1734054366);
        // 
        // kindTextBox
        // 
        resources.ApplyResources(this.kindTextBox, StringTable.nmb(-1734054391));
        this.kindTextBox.Name = StringTable.nmb(-1734054391);
        // 
        // ownerLabel
        // 
        resources.ApplyResources(this.ownerLabel, StringTable.nmb(-1734054383));
        this.ownerLabel.Name = StringTable.nmb(-1734054383);
        // 
        // ownerTextBox
        // 
        resources.ApplyResources(this.ownerTextBox, StringTable.nmb(-1734054287));
        this.ownerTextBox.Name = StringTable.nmb(-1734054287);
        // 
        // idTextBox
        // 
        resources.ApplyResources(this.idTextBox, StringTable.nmb(-1734054318));
        this.idTextBox.Name = StringTable.nmb(-1734054318);
        this.idTextBox.ReadOnly = true;
        this.idTextBox.TabStop = false;
        // 
        // idLabel
        // 
        resources.ApplyResources(this.idLabel, StringTable.nmb(-1734055495));
        this.idLabel.Name = StringTable.nmb(-1734055495);
        // 
        // nameTextBox
        // 
        resources.ApplyResources(this.nameTextBox, StringTable.nmb(-1734055548));
        this.nameTextBox.Name = StringTable.nmb(-1734055548);
        // 
        // nameLabel
        // 
        resources.ApplyResources(this.nameLabel, StringTable.nmb(-1733852907));
        this.nameLabel.Name = StringTable.nmb(-1733852907);
        // 
        // categoryTextBox
        // 
        resources.ApplyResources(this.categoryTextBox, StringTable.nmb(-1733852892));
        this.categoryTextBox.Name = StringTable.nmb(-1733852892);
        // 
        // categoryLabel
        // 
        resources.ApplyResources(this.categoryLabel, StringTable.nmb(-1734055444));
        this.categoryLabel.Name = StringTable.nmb(-1734055444);
        // 
        // valuesGroup
        // 
        this.valuesGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734055474))));
        this.valuesGroup.AppearanceCaption.Options.UseFont = true;
        this.valuesGroup.Controls.Add(this.valuesGrid);
        resources.ApplyResources(this.valuesGroup, StringTable.nmb(-1734055666));
        this.valuesGroup.Name = StringTable.nmb(-1734055666);
        // 
        // valuesGrid
        // 
        resources.ApplyResources(this.valuesGrid, StringTable.nmb(-1734077782));
        this.valuesGrid.MainView = this.valuesView;
        this.valuesGrid.Name = StringTable.nmb(-1734077782);
        this.valuesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.valuesCheckEdit});
        this.valuesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.valuesView});
        // 
        // valuesView
        // 
        this.valuesView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.valuesView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.valuesView.Appearance.FocusedCell.Options.UseFont = true;
        this.valuesView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.valuesView.Appearance.FocusedCell.Options.UseImage = true;
        this.valuesView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.valuesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.valuesOrderColumn,
            this.valuesKeyColumn,
            this.valuesValueColumn});
        this.valuesView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.valuesView.GridControl = this.valuesGrid;
        this.valuesView.Name = StringTable.nmb(-1734077769);
        this.valuesView.OptionsBehavior.AutoPopulateColumns = false;
        this.valuesView.OptionsCustomization.AllowGroup = false;
        this.valuesView.OptionsCustomization.AllowSort = false;
        this.valuesView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.valuesView.OptionsLayout.Columns.StoreAppearance = true;
        this.valuesView.OptionsView.ColumnAutoWidth = false;
        this.valuesView.OptionsView.EnableAppearanceEvenRow = true;
        this.valuesView.OptionsView.EnableAppearanceOddRow = true;
        this.valuesView.OptionsView.ShowGroupPanel = false;
        // 
        // valuesOrderColumn
        // 
        resources.ApplyResources(this.valuesOrderColumn, StringTable.nmb(-1734055577));
        this.valuesOrderColumn.FieldName = StringTable.nmb(-1734054815);
        this.valuesOrderColumn.Name = StringTable.nmb(-1734055577);
        this.valuesOrderColumn.OptionsColumn.AllowEdit = false;
        this.valuesOrderColumn.OptionsColumn.AllowFocus = false;
        this.valuesOrderColumn.OptionsColumn.ReadOnly = true;
        // 
        // valuesKeyColumn
        // 
        resources.ApplyResources(this.valuesKeyColumn, StringTable.nmb(-1734055598));
        this.valuesKeyColumn.FieldName = StringTable.nmb(-1734054838);
        this.valuesKeyColumn.Name = StringTable.nmb(-1734055598);
        this.valuesKeyColumn.OptionsColumn.AllowEdit = false;
        this.valuesKeyColumn.OptionsColumn.AllowFocus = false;
        this.valuesKeyColumn.OptionsColumn.ReadOnly = true;
        // 
        // valuesValueColumn
        // 
        resources.ApplyResources(this.valuesValueColumn, StringTable.nmb(-1734055799));
        this.valuesValueColumn.FieldName = StringTable.nmb(-1734054817);
        this.valuesValueColumn.Name = StringTable.nmb(-1734055799);
        // 
        // valuesCheckEdit
        // 
        resources.ApplyResources(this.valuesCheckEdit, StringTable.nmb(-1734079058));
        this.valuesCheckEdit.Name = StringTable.nmb(-1734079058);
        this.valuesCheckEdit.ValueChecked = StringTable.nmb(-1733902992);
        this.valuesCheckEdit.ValueUnchecked = StringTable.nmb(-1733903097);
        // 
        // splitContainer
        // 
        resources.ApplyResources(this.splitContainer, StringTable.nmb(-1734055708));
        this.splitContainer.Name = StringTable.nmb(-1734055708);
        this.splitContainer.Panel1.Controls.Add(this.pagesGrid);
        this.splitContainer.Panel1.Controls.Add(this.pagesToolStrip);
        this.splitContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
        this.splitContainer.Panel2.Controls.Add(this.linksTabControl);
        this.splitContainer.Panel2.Controls.Add(this.linksToolStrip);
        // 
        // pagesGrid
        // 
        resources.ApplyResources(this.pagesGrid, StringTable.nmb(-1734055737));
        this.pagesGrid.MainView = this.pagesView;
        this.pagesGrid.Name = StringTable.nmb(-1734055737);
        this.pagesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pagesView});
        // 
        // pagesView
        // 
        this.pagesView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.pagesView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.pagesView.Appearance.FocusedCell.Options.UseFont = true;
        this.pagesView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.pagesView.Appearance.FocusedCell.Options.UseImage = true;
        this.pagesView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.pagesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.pageIdColumn,
            this.pageCodeColumn,
            this.pageStatusColumn,
            this.pageAttachmentColumn,
            this.pageNumberColumn,
            this.pageNameColumn,
            this.pageKindColumn,
            this.pageRankColumn,
            this.pageCreatedColumn,
            this.pageOwnerColumn,
            this.pageModifiedColumn,
            this.pageCategoryColumn,
            this.pageDescriptionColumn,
            this.pageExtra1Column,
            this.pageExtra2Column,
            this.pageVersionColumn,
            this.pageCreatedByColumn,
            this.pageChangedByColumn,
            this.pageInfo1Column,
            this.pageInfo2Column,
            this.pageInfo3Column,
            this.pageInfo4Column,
            this.pageInfo5Column,
            this.pageKey0Column,
            this.pageValue0Column,
            this.pageKey1Column,
            this.pageValue1Column,
            this.pageKey2Column,
            this.pageValue2Column,
            this.pageKey3Column,
            this.pageValue3Column,
            this.pageKey4Column,
            this.pageValue4Column,
            this.pageKey5Column,
            this.pageValue5Column,
            this.pageKey6Column,
            this.pageValue6Column,
            this.pageKey7Column,
            this.pageValue7Column,
            this.pageKey8Column,
            this.pageValue8Column,
            this.pageKey9Column,
            this.pageValue9Column});
        this.pagesView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.pagesView.GridControl = this.pagesGrid;
        this.pagesView.Name = StringTable.nmb(-1734055901);
        this.pagesView.OptionsBehavior.AutoPopulateColumns = false;
        this.pagesView.OptionsBehavior.Editable = false;
        this.pagesView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.pagesView.OptionsLayout.Columns.StoreAppearance = true;
        this.pagesView.OptionsSelection.MultiSelect = true;
        this.pagesView.OptionsView.ColumnAutoWidth = false;
        this.pagesView.OptionsView.EnableAppearanceEvenRow = true;
        this.pagesView.OptionsView.EnableAppearanceOddRow = true;
        this.pagesView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.pageAttachmentColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.pagesView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.PagesView_CustomColumnSort);
        this.pagesView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PagesView_CustomColumnDisplayText);
        this.pagesView.Click += new System.EventHandler(this.PagesView_Click);
        // 
        // pageIdColumn
        // 
        resources.ApplyResources(this.pageIdColumn, StringTable.nmb(-1734055928));
        this.pageIdColumn.FieldName = StringTable.nmb(-1733848478);
        this.pageIdColumn.Name = StringTable.nmb(-1734055928);
        this.pageIdColumn.OptionsColumn.AllowEdit = false;
        this.pageIdColumn.OptionsColumn.AllowFocus = false;
        this.pageIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageCodeColumn
        // 
        resources.ApplyResources(this.pageCodeColumn, StringTable.nmb(-1734055840));
        this.pageCodeColumn.FieldName = StringTable.nmb(-1733906624);
        this.pageCodeColumn.Name = StringTable.nmb(-1734055840);
        this.pageCodeColumn.OptionsColumn.AllowEdit = false;
        this.pageCodeColumn.OptionsColumn.AllowFocus = false;
        this.pageCodeColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageStatusColumn
        // 
        resources.ApplyResources(this.pageStatusColumn, StringTable.nmb(-1734055868));
        this.pageStatusColumn.FieldName = StringTable.nmb(-1734018862);
        this.pageStatusColumn.Name = StringTable.nmb(-1734055868);
        this.pageStatusColumn.OptionsColumn.AllowEdit = false;
        this.pageStatusColumn.OptionsColumn.AllowFocus = false;
        this.pageStatusColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageAttachmentColumn
        // 
        this.pageAttachmentColumn.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734054983))));
        this.pageAttachmentColumn.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1734054939))));
        this.pageAttachmentColumn.AppearanceCell.Options.UseFont = true;
        this.pageAttachmentColumn.AppearanceCell.Options.UseForeColor = true;
        resources.ApplyResources(this.pageAttachmentColumn, StringTable.nmb(-1734055110));
        this.pageAttachmentColumn.FieldName = StringTable.nmb(-1733906478);
        this.pageAttachmentColumn.Name = StringTable.nmb(-1734055110);
        this.pageAttachmentColumn.OptionsColumn.AllowEdit = false;
        this.pageAttachmentColumn.OptionsColumn.AllowFocus = false;
        this.pageAttachmentColumn.OptionsColumn.ReadOnly = true;
        this.pageAttachmentColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // pageNumberColumn
        // 
        resources.ApplyResources(this.pageNumberColumn, StringTable.nmb(-1734055150));
        this.pageNumberColumn.FieldName = StringTable.nmb(-1733906605);
        this.pageNumberColumn.Name = StringTable.nmb(-1734055150);
        this.pageNumberColumn.OptionsColumn.AllowEdit = false;
        this.pageNumberColumn.OptionsColumn.AllowFocus = false;
        this.pageNumberColumn.OptionsColumn.ReadOnly = true;
        this.pageNumberColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        // 
        // pageNameColumn
        // 
        resources.ApplyResources(this.pageNameColumn, StringTable.nmb(-1734055049));
        this.pageNameColumn.FieldName = StringTable.nmb(-1733909610);
        this.pageNameColumn.Name = StringTable.nmb(-1734055049);
        this.pageNameColumn.OptionsColumn.AllowEdit = false;
        this.pageNameColumn.OptionsColumn.AllowFocus = false;
        this.pageNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageKindColumn
        // 
        resources.ApplyResources(this.pageKindColumn, StringTable.nmb(-1734055255));
        this.pageKindColumn.FieldName = StringTable.nmb(-1734055289);
        this.pageKindColumn.Name = StringTable.nmb(-1734055255);
        this.pageKindColumn.OptionsColumn.AllowEdit = false;
        this.pageKindColumn.OptionsColumn.AllowFocus = false;
        this.pageKindColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageRankColumn
        // 
        resources.ApplyResources(this.pageRankColumn, StringTable.nmb(-1734055192));
        this.pageRankColumn.FieldName = StringTable.nmb(-1734055226);
        this.pageRankColumn.Name = StringTable.nmb(-1734055192);
        this.pageRankColumn.OptionsColumn.AllowEdit = false;
        this.pageRankColumn.OptionsColumn.AllowFocus = false;
        this.pageRankColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageCreatedColumn
        // 
        resources.ApplyResources(this.pageCreatedColumn, StringTable.nmb(-1734055381));
        this.pageCreatedColumn.FieldName = StringTable.nmb(-1733848463);
        this.pageCreatedColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.pageCreatedColumn.Name = StringTable.nmb(-1734055381);
        this.pageCreatedColumn.OptionsColumn.AllowEdit = false;
        this.pageCreatedColumn.OptionsColumn.AllowFocus = false;
        this.pageCreatedColumn.OptionsColumn.ReadOnly = true;
        this.pageCreatedColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // pageOwnerColumn
        // 
        resources.ApplyResources(this.pageOwnerColumn, StringTable.nmb(-1734055420));
        this.pageOwnerColumn.FieldName = StringTable.nmb(-1734055346);
        this.pageOwnerColumn.Name = StringTable.nmb(-1734055420);
        this.pageOwnerColumn.OptionsColumn.AllowEdit = false;
        this.pageOwnerColumn.OptionsColumn.AllowFocus = false;
        this.pageOwnerColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageModifiedColumn
        // 
        resources.ApplyResources(this.pageModifiedColumn, StringTable.nmb(-1734056529));
        this.pageModifiedColumn.FieldName = StringTable.nmb(-1734056575);
        this.pageModifiedColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.pageModifiedColumn.Name = StringTable.nmb(-1734056529);
        this.pageModifiedColumn.OptionsColumn.AllowEdit = false;
        this.pageModifiedColumn.OptionsColumn.AllowFocus = false;
        this.pageModifiedColumn.OptionsColumn.ReadOnly = true;
        this.pageModifiedColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // pageCategoryColumn
        // 
        resources.ApplyResources(this.pageCategoryColumn, StringTable.nmb(-1734056554));
        this.pageCategoryColumn.FieldName = StringTable.nmb(-1733826388);
        this.pageCategoryColumn.Name = StringTable.nmb(-1734056554);
        this.pageCategoryColumn.OptionsColumn.AllowEdit = false;
        this.pageCategoryColumn.OptionsColumn.AllowFocus = false;
        this.pageCategoryColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageDescriptionColumn
        // 
        resources.ApplyResources(this.pageDescriptionColumn, StringTable.nmb(-1734056512));
        this.pageDescriptionColumn.FieldName = StringTable.nmb(-1734056655);
        this.pageDescriptionColumn.Name = StringTable.nmb(-1734056512);
        this.pageDescriptionColumn.OptionsColumn.AllowEdit = false;
        this.pageDescriptionColumn.OptionsColumn.AllowFocus = false;
        this.pageDescriptionColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageExtra1Column
        // 
        resources.ApplyResources(this.pageExtra1Column, StringTable.nmb(-1734056675));
        this.pageExtra1Column.FieldName = StringTable.nmb(-1733906881);
        this.pageExtra1Column.Name = StringTable.nmb(-1734056675);
        this.pageExtra1Column.OptionsColumn.AllowEdit = false;
        this.pageExtra1Column.OptionsColumn.AllowFocus = false;
        this.pageExtra1Column.OptionsColumn.ReadOnly = true;
        // 
        // pageExtra2Column
        // 
        resources.ApplyResources(this.pageExtra2Column, StringTable.nmb(-1734056627));
        this.pageExtra2Column.FieldName = StringTable.nmb(-1733906839);
        this.pageExtra2Column.Name = StringTable.nmb(-1734056627);
        this.pageExtra2Column.OptionsColumn.AllowEdit = false;
        this.pageExtra2Column.OptionsColumn.AllowFocus = false;
        this.pageExtra2Column.OptionsColumn.ReadOnly = true;
        // 
        // pageVersionColumn
        // 
        resources.ApplyResources(this.pageVersionColumn, StringTable.nmb(-1734056795));
        this.pageVersionColumn.FieldName = StringTable.nmb(-1734056814);
        this.pageVersionColumn.Name = StringTable.nmb(-1734056795);
        this.pageVersionColumn.OptionsColumn.AllowEdit = false;
        this.pageVersionColumn.OptionsColumn.AllowFocus = false;
        this.pageVersionColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageCreatedByColumn
        // 
        resources.ApplyResources(this.pageCreatedByColumn, StringTable.nmb(-1734056730));
        this.pageCreatedByColumn.FieldName = StringTable.nmb(-1733912303);
        this.pageCreatedByColumn.Name = StringTable.nmb(-1734056730);
        this.pageCreatedByColumn.OptionsColumn.AllowEdit = false;
        this.pageCreatedByColumn.OptionsColumn.AllowFocus = false;
        this.pageCreatedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageChangedByColumn
        // 
        resources.ApplyResources(this.pageChangedByColumn, StringTable.nmb(-1734056743));
        this.pageChangedByColumn.FieldName = StringTable.nmb(-1733886080);
        this.pageChangedByColumn.Name = StringTable.nmb(-1734056743);
        this.pageChangedByColumn.OptionsColumn.AllowEdit = false;
        this.pageChangedByColumn.OptionsColumn.AllowFocus = false;
        this.pageChangedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // pageInfo1Column
        // 
        resources.ApplyResources(this.pageInfo1Column, StringTable.nmb(-1734056900));
        this.pageInfo1Column.FieldName = StringTable.nmb(-1734056849);
        this.pageInfo1Column.Name = StringTable.nmb(-1734056900);
        this.pageInfo1Column.OptionsColumn.AllowEdit = false;
        this.pageInfo1Column.OptionsColumn.AllowFocus = false;
        this.pageInfo1Column.OptionsColumn.ReadOnly = true;
        // 
        // pageInfo2Column
        // 
        resources.ApplyResources(this.pageInfo2Column, StringTable.nmb(-1734056843));
        this.pageInfo2Column.FieldName = StringTable.nmb(-1734056028);
        this.pageInfo2Column.Name = StringTable.nmb(-1734056843);
        this.pageInfo2Column.OptionsColumn.AllowEdit = false;
        this.pageInfo2Column.OptionsColumn.AllowFocus = false;
        this.pageInfo2Column.OptionsColumn.ReadOnly = true;
        // 
        // pageInfo3Column
        // 
        resources.ApplyResources(this.pageInfo3Column, StringTable.nmb(-1734056062));
        this.pageInfo3Column.FieldName = StringTable.nmb(-1734055939);
        this.pageInfo3Column.Name = StringTable.nmb(-1734056062);
        this.pageInfo3Column.OptionsColumn.AllowEdit = false;
        this.pageInfo3Column.OptionsColumn.AllowFocus = false;
        this.pageInfo3Column.OptionsColumn.ReadOnly = true;
        // 
        // pageInfo4Column
        // 
        resources.ApplyResources(this.pageInfo4Column, StringTable.nmb(-1734055973));
        this.pageInfo4Column.FieldName = StringTable.nmb(-1734056182);
        this.pageInfo4Column.Name = StringTable.nmb(-1734055973);
        this.pageInfo4Column.OptionsColumn.AllowEdit = false;
        this.pageInfo4Column.OptionsColumn.AllowFocus = false;
        this.pageInfo4Column.OptionsColumn.ReadOnly = true;
        // 
        // pageInfo5Column
        // 
        resources.ApplyResources(this.pageInfo5Column, StringTable.nmb(-1734056176));
        this.pageInfo5Column.FieldName = StringTable.nmb(-1734056125);
        this.pageInfo5Column.Name = StringTable.nmb(-1734056176);
        this.pageInfo5Column.OptionsColumn.AllowEdit = false;
        this.pageInfo5Column.OptionsColumn.AllowFocus = false;
        this.pageInfo5Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey0Column
        // 
        resources.ApplyResources(this.pageKey0Column, StringTable.nmb(-1734056279));
        this.pageKey0Column.FieldName = StringTable.nmb(-1734046644);
        this.pageKey0Column.Name = StringTable.nmb(-1734056279);
        this.pageKey0Column.OptionsColumn.AllowEdit = false;
        this.pageKey0Column.OptionsColumn.AllowFocus = false;
        this.pageKey0Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue0Column
        // 
        resources.ApplyResources(this.pageValue0Column, StringTable.nmb(-1734056320));
        this.pageValue0Column.FieldName = StringTable.nmb(-1734045810);
        this.pageValue0Column.Name = StringTable.nmb(-1734056320);
        this.pageValue0Column.OptionsColumn.AllowEdit = false;
        this.pageValue0Column.OptionsColumn.AllowFocus = false;
        this.pageValue0Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey1Column
        // 
        resources.ApplyResources(this.pageKey1Column, StringTable.nmb(-1734056197));
        this.pageKey1Column.FieldName = StringTable.nmb(-1734045752);
        this.pageKey1Column.Name = StringTable.nmb(-1734056197);
        this.pageKey1Column.OptionsColumn.AllowEdit = false;
        this.pageKey1Column.OptionsColumn.AllowFocus = false;
        this.pageKey1Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue1Column
        // 
        resources.ApplyResources(this.pageValue1Column, StringTable.nmb(-1734056238));
        this.pageValue1Column.FieldName = StringTable.nmb(-1734045942);
        this.pageValue1Column.Name = StringTable.nmb(-1734056238);
        this.pageValue1Column.OptionsColumn.AllowEdit = false;
        this.pageValue1Column.OptionsColumn.AllowFocus = false;
        this.pageValue1Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey2Column
        // 
        resources.ApplyResources(this.pageKey2Column, StringTable.nmb(-1734056395));
        this.pageKey2Column.FieldName = StringTable.nmb(-1734019765);
        this.pageKey2Column.Name = StringTable.nmb(-1734056395);
        this.pageKey2Column.OptionsColumn.AllowEdit = false;
        this.pageKey2Column.OptionsColumn.AllowFocus = false;
        this.pageKey2Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue2Column
        // 
        resources.ApplyResources(this.pageValue2Column, StringTable.nmb(-1734056340));
        this.pageValue2Column.FieldName = StringTable.nmb(-1734019959);
        this.pageValue2Column.Name = StringTable.nmb(-1734056340);
        this.pageValue2Column.OptionsColumn.AllowEdit = false;
        this.pageValue2Column.OptionsColumn.AllowFocus = false;
        this.pageValue2Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey3Column
        // 
        resources.ApplyResources(this.pageKey3Column, StringTable.nmb(-1734056377));
        this.pageKey3Column.FieldName = StringTable.nmb(-1734019889);
        this.pageKey3Column.Name = StringTable.nmb(-1734056377);
        this.pageKey3Column.OptionsColumn.AllowEdit = false;
        this.pageKey3Column.OptionsColumn.AllowFocus = false;
        this.pageKey3Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue3Column
        // 
        resources.ApplyResources(this.pageValue3Column, StringTable.nmb(-1734057538));
        this.pageValue3Column.FieldName = StringTable.nmb(-1734020083);
        this.pageValue3Column.Name = StringTable.nmb(-1734057538);
        this.pageValue3Column.OptionsColumn.AllowEdit = false;
        this.pageValue3Column.OptionsColumn.AllowFocus = false;
        this.pageValue3Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey4Column
        // 
        resources.ApplyResources(this.pageKey4Column, StringTable.nmb(-1734057583));
        this.pageKey4Column.FieldName = StringTable.nmb(-1734020029);
        this.pageKey4Column.Name = StringTable.nmb(-1734057583);
        this.pageKey4Column.OptionsColumn.AllowEdit = false;
        this.pageKey4Column.OptionsColumn.AllowFocus = false;
        this.pageKey4Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue4Column
        // 
        resources.ApplyResources(this.pageValue4Column, StringTable.nmb(-1734057528));
        this.pageValue4Column.FieldName = StringTable.nmb(-1734019199);
        this.pageValue4Column.Name = StringTable.nmb(-1734057528);
        this.pageValue4Column.OptionsColumn.AllowEdit = false;
        this.pageValue4Column.OptionsColumn.AllowFocus = false;
        this.pageValue4Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey5Column
        // 
        resources.ApplyResources(this.pageKey5Column, StringTable.nmb(-1734057693));
        this.pageKey5Column.FieldName = StringTable.nmb(-1734019129);
        this.pageKey5Column.Name = StringTable.nmb(-1734057693);
        this.pageKey5Column.OptionsColumn.AllowEdit = false;
        this.pageKey5Column.OptionsColumn.AllowFocus = false;
        this.pageKey5Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue5Column
        // 
        resources.ApplyResources(this.pageValue5Column, StringTable.nmb(-1734057702));
        this.pageValue5Column.FieldName = StringTable.nmb(-1734019323);
        this.pageValue5Column.Name = StringTable.nmb(-1734057702);
        this.pageValue5Column.OptionsColumn.AllowEdit = false;
        this.pageValue5Column.OptionsColumn.AllowFocus = false;
        this.pageValue5Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey6Column
        // 
        resources.ApplyResources(this.pageKey6Column, StringTable.nmb(-1734057603));
        this.pageKey6Column.FieldName = StringTable.nmb(-1734019237);
        this.pageKey6Column.Name = StringTable.nmb(-1734057603);
        this.pageKey6Column.OptionsColumn.AllowEdit = false;
        this.pageKey6Column.OptionsColumn.AllowFocus = false;
        this.pageKey6Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue6Column
        // 
        resources.ApplyResources(this.pageValue6Column, StringTable.nmb(-1734057644));
        this.pageValue6Column.FieldName = StringTable.nmb(-1734019431);
        this.pageValue6Column.Name = StringTable.nmb(-1734057644);
        this.pageValue6Column.OptionsColumn.AllowEdit = false;
        this.pageValue6Column.OptionsColumn.AllowFocus = false;
        this.pageValue6Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey7Column
        // 
        resources.ApplyResources(this.pageKey7Column, StringTable.nmb(-1734057841));
        this.pageKey7Column.FieldName = StringTable.nmb(-1734019361);
        this.pageKey7Column.Name = StringTable.nmb(-1734057841);
        this.pageKey7Column.OptionsColumn.AllowEdit = false;
        this.pageKey7Column.OptionsColumn.AllowFocus = false;
        this.pageKey7Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue7Column
        // 
        resources.ApplyResources(this.pageValue7Column, StringTable.nmb(-1734057754));
        this.pageValue7Column.FieldName = StringTable.nmb(-1734019555);
        this.pageValue7Column.Name = StringTable.nmb(-1734057754);
        this.pageValue7Column.OptionsColumn.AllowEdit = false;
        this.pageValue7Column.OptionsColumn.AllowFocus = false;
        this.pageValue7Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey8Column
        // 
        resources.ApplyResources(this.pageKey8Column, StringTable.nmb(-1734057767));
        this.pageKey8Column.FieldName = StringTable.nmb(-1734019501);
        this.pageKey8Column.Name = StringTable.nmb(-1734057767);
        this.pageKey8Column.OptionsColumn.AllowEdit = false;
        this.pageKey8Column.OptionsColumn.AllowFocus = false;
        this.pageKey8Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue8Column
        // 
        resources.ApplyResources(this.pageValue8Column, StringTable.nmb(-1734057936));
        this.pageValue8Column.FieldName = StringTable.nmb(-1734020719);
        this.pageValue8Column.Name = StringTable.nmb(-1734057936);
        this.pageValue8Column.OptionsColumn.AllowEdit = false;
        this.pageValue8Column.OptionsColumn.AllowFocus = false;
        this.pageValue8Column.OptionsColumn.ReadOnly = true;
        // 
        // pageKey9Column
        // 
        resources.ApplyResources(this.pageKey9Column, StringTable.nmb(-1734057877));
        this.pageKey9Column.FieldName = StringTable.nmb(-1734020649);
        this.pageKey9Column.Name = StringTable.nmb(-1734057877);
        this.pageKey9Column.OptionsColumn.AllowEdit = false;
        this.pageKey9Column.OptionsColumn.AllowFocus = false;
        this.pageKey9Column.OptionsColumn.ReadOnly = true;
        // 
        // pageValue9Column
        // 
        resources.ApplyResources(this.pageValue9Column, StringTable.nmb(-1734057918));
        this.pageValue9Column.FieldName = StringTable.nmb(-1734020843);
        this.pageValue9Column.Name = StringTable.nmb(-1734057918);
        this.pageValue9Column.OptionsColumn.AllowEdit = false;
        this.pageValue9Column.OptionsColumn.AllowFocus = false;
        this.pageValue9Column.OptionsColumn.ReadOnly = true;
        // 
        // pagesToolStrip
        // 
        this.pagesToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pagesSeparator,
            this.openSelectedButton,
            this.copyDropDown,
            this.filterDropDown,
            this.showValuesButton});
        resources.ApplyResources(this.pagesToolStrip, StringTable.nmb(-1734057051));
        this.pagesToolStrip.Name = StringTable.nmb(-1734057051);
        // 
        // pagesSeparator
        // 
        this.pagesSeparator.Name = StringTable.nmb(-1734057062);
        resources.ApplyResources(this.pagesSeparator, StringTable.nmb(-1734057062));
        // 
        // openSelectedButton
        // 
        this.openSelectedButton.Image = LocalizedResources.GetBitmap382();
        resources.ApplyResources(this.openSelectedButton, StringTable.nmb(-1733861281));
        this.openSelectedButton.Name = StringTable.nmb(-1733861281);
        this.openSelectedButton.Click += new System.EventHandler(this.OpenSelectedButton_Click);
        // 
        // copyDropDown
        // 
        this.copyDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copy1MenuItem,
            this.copy3MenuItem,
            this.copy5MenuItem,
            this.copy10MenuItem,
            this.copy50MenuItem,
            this.copy100MenuItem});
        this.copyDropDown.Image = LocalizedResources.GetBitmap392();
        resources.ApplyResources(this.copyDropDown, StringTable.nmb(-1734056975));
        this.copyDropDown.Name = StringTable.nmb(-1734056975);
        // 
        // copy1MenuItem
        // 
        this.copy1MenuItem.Name = StringTable.nmb(-1734057171);
        resources.ApplyResources(this.copy1MenuItem, StringTable.nmb(-1734057171));
        this.copy1MenuItem.Click += new System.EventHandler(this.Copy1MenuItem_Click);
        // 
        // copy3MenuItem
        // 
        this.copy3MenuItem.Name = StringTable.nmb(-1734057203);
        resources.ApplyResources(this.copy3MenuItem, StringTable.nmb(-1734057203));
        this.copy3MenuItem.Click += new System.EventHandler(this.Copy3MenuItem_Click);
        // 
        // copy5MenuItem
        // 
        this.copy5MenuItem.Name = StringTable.nmb(-1734057107);
        resources.ApplyResources(this.copy5MenuItem, StringTable.nmb(-1734057107));
        this.copy5MenuItem.Click += new System.EventHandler(this.Copy5MenuItem_Click);
        // 
        // copy10MenuItem
        // 
        this.copy10MenuItem.Name = StringTable.nmb(-1734057139);
        resources.ApplyResources(this.copy10MenuItem, StringTable.nmb(-1734057139));
        this.copy10MenuItem.Click += new System.EventHandler(this.Copy10MenuItem_Click);
        // 
        // copy50MenuItem
        // 
        this.copy50MenuItem.Name = StringTable.nmb(-1734057310);
        resources.ApplyResources(this.copy50MenuItem, StringTable.nmb(-1734057310));
        this.copy50MenuItem.Click += new System.EventHandler(this.Copy50MenuItem_Click);
        // 
        // copy100MenuItem
        // 
        this.copy100MenuItem.Name = StringTable.nmb(-1734057341);
        resources.ApplyResources(this.copy100MenuItem, StringTable.nmb(-1734057341));
        this.copy100MenuItem.Click += new System.EventHandler(this.Copy100MenuItem_Click);
        // 
        // filterDropDown
        // 
        this.filterDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterAllMenuItem,
            this.filterOtherMenuItem,
            this.filterPrimaryMenuItem,
            this.filterSecondaryMenuItem,
            this.filterTertiaryMenuItem,
            this.filterQuaternaryMenuItem,
            this.filterQuinaryMenuItem});
        this.filterDropDown.Image = LocalizedResources.GetBitmap052();
        resources.ApplyResources(this.filterDropDown, StringTable.nmb(-1734057247));
        this.filterDropDown.Name = StringTable.nmb(-1734057247);
        // 
        // filterAllMenuItem
        // 
        this.filterAllMenuItem.Checked = true;
        this.filterAllMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.filterAllMenuItem.Name = StringTable.nmb(-1734057430);
        resources.ApplyResources(this.filterAllMenuItem, StringTable.nmb(-1734057430));
        this.filterAllMenuItem.Click += new System.EventHandler(this.FilterAllMenuItem_Click);
        // 
        // filterOtherMenuItem
        // 
        this.filterOtherMenuItem.Name = StringTable.nmb(-1734057461);
        resources.ApplyResources(this.filterOtherMenuItem, StringTable.nmb(-1734057461));
        this.filterOtherMenuItem.Click += new System.EventHandler(this.FilterOtherMenuItem_Click);
        // 
        // filterPrimaryMenuItem
        // 
        this.filterPrimaryMenuItem.Name = StringTable.nmb(-1734057371);
        resources.ApplyResources(this.filterPrimaryMenuItem, StringTable.nmb(-1734057371));
        this.filterPrimaryMenuItem.Click += new System.EventHandler(this.FilterPrimaryMenuItem_Click);
        // 
        // filterSecondaryMenuItem
        // 
        this.filterSecondaryMenuItem.Name = StringTable.nmb(-1734058584);
        resources.ApplyResources(this.filterSecondaryMenuItem, StringTable.nmb(-1734058584));
        this.filterSecondaryMenuItem.Click += new System.EventHandler(this.FilterSecondaryMenuItem_Click);
        // 
        // filterTertiaryMenuItem
        // 
        this.filterTertiaryMenuItem.Name = StringTable.nmb(-1734058600);
        resources.ApplyResources(this.filterTertiaryMenuItem, StringTable.nmb(-1734058600));
        this.filterTertiaryMenuItem.Click += new System.EventHandler(this.FilterTertiaryMenuItem_Click);
        // 
        // filterQuaternaryMenuItem
        // 
        this.filterQuaternaryMenuItem.Name = StringTable.nmb(-1734058551);
        resources.ApplyResources(this.filterQuaternaryMenuItem, StringTable.nmb(-1734058551));
        this.filterQuaternaryMenuItem.Click += new System.EventHandler(this.FilterQuaternaryMenuItem_Click);
        // 
        // filterQuinaryMenuItem
        // 
        this.filterQuinaryMenuItem.Name = StringTable.nmb(-1734058692);
        resources.ApplyResources(this.filterQuinaryMenuItem, StringTable.nmb(-1734058692));
        this.filterQuinaryMenuItem.Click += new System.EventHandler(this.FilterQuinaryMenuItem_Click);
        // 
        // showValuesButton
        // 
        this.showValuesButton.Checked = true;
        this.showValuesButton.CheckOnClick = true;
        this.showValuesButton.CheckState = System.Windows.Forms.CheckState.Checked;
        this.showValuesButton.Image = LocalizedResources.GetBitmap102();
        resources.ApplyResources(this.showValuesButton, StringTable.nmb(-1734058652));
        this.showValuesButton.Name = StringTable.nmb(-1734058652);
        this.showValuesButton.Click += new System.EventHandler(this.ShowValuesButton_Click);
        // 
        // linksTabControl
        // 
        this.linksTabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1733941954))));
        this.linksTabControl.Appearance.Options.UseBackColor = true;
        resources.ApplyResources(this.linksTabControl, StringTable.nmb(-1733941920));
        this.linksTabControl.Name = StringTable.nmb(-1733941920);
        this.linksTabControl.SelectedTabPage = this.primaryRecordsPage;
        this.linksTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.primaryRecordsPage,
            this.secondaryRecordsPage,
            this.itemsPage,
            this.profilesPage,
            this.gatewayPage});
        this.linksTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.LinksTabControl_SelectedPageChanged);
        // 
        // primaryRecordsPage
        // 
        this.primaryRecordsPage.Controls.Add(this.primaryRecordsGrid);
        this.primaryRecordsPage.Image = LocalizedResources.LoadImage094();
        this.primaryRecordsPage.Name = StringTable.nmb(-1734058663);
        resources.ApplyResources(this.primaryRecordsPage, StringTable.nmb(-1734058663));
        // 
        // primaryRecordsGrid
        // 
        resources.ApplyResources(this.primaryRecordsGrid, StringTable.nmb(-1734058822));
        this.primaryRecordsGrid.MainView = this.primaryRecordsView;
        this.primaryRecordsGrid.Name = StringTable.nmb(-1734058822);
        this.primaryRecordsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.primaryRecordsView});
        // 
        // primaryRecordsView
        // 
        this.primaryRecordsView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.primaryRecordsView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.primaryRecordsView.Appearance.FocusedCell.Options.UseFont = true;
        this.primaryRecordsView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.primaryRecordsView.Appearance.FocusedCell.Options.UseImage = true;
        this.primaryRecordsView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.primaryRecordsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.primaryIdColumn,
            this.primaryCodeColumn,
            this.primaryNameColumn,
            this.primaryTypeColumn,
            this.primaryPathColumn,
            this.primaryUserColumn,
            this.primaryStateColumn,
            this.primaryNoteColumn,
            this.primaryCreatedByColumn,
            this.primaryChangedByColumn});
        this.primaryRecordsView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.primaryRecordsView.GridControl = this.primaryRecordsGrid;
        this.primaryRecordsView.Name = StringTable.nmb(-1734058873);
        this.primaryRecordsView.OptionsBehavior.AutoPopulateColumns = false;
        this.primaryRecordsView.OptionsBehavior.Editable = false;
        this.primaryRecordsView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.primaryRecordsView.OptionsLayout.Columns.StoreAppearance = true;
        this.primaryRecordsView.OptionsView.ColumnAutoWidth = false;
        this.primaryRecordsView.OptionsView.EnableAppearanceEvenRow = true;
        this.primaryRecordsView.OptionsView.EnableAppearanceOddRow = true;
        this.primaryRecordsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.primaryNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // primaryIdColumn
        // 
        resources.ApplyResources(this.primaryIdColumn, StringTable.nmb(-1734058771));
        this.primaryIdColumn.FieldName = StringTable.nmb(-1733824054);
        this.primaryIdColumn.Name = StringTable.nmb(-1734058771);
        this.primaryIdColumn.OptionsColumn.AllowEdit = false;
        this.primaryIdColumn.OptionsColumn.AllowFocus = false;
        this.primaryIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryCodeColumn
        // 
        resources.ApplyResources(this.primaryCodeColumn, StringTable.nmb(-1734058811));
        this.primaryCodeColumn.FieldName = StringTable.nmb(-1733826336);
        this.primaryCodeColumn.Name = StringTable.nmb(-1734058811);
        this.primaryCodeColumn.OptionsColumn.AllowEdit = false;
        this.primaryCodeColumn.OptionsColumn.AllowFocus = false;
        this.primaryCodeColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryNameColumn
        // 
        resources.ApplyResources(this.primaryNameColumn, StringTable.nmb(-1734058959));
        this.primaryNameColumn.FieldName = StringTable.nmb(-1733923338);
        this.primaryNameColumn.Name = StringTable.nmb(-1734058959);
        this.primaryNameColumn.OptionsColumn.AllowEdit = false;
        this.primaryNameColumn.OptionsColumn.AllowFocus = false;
        this.primaryNameColumn.OptionsColumn.ReadOnly = true;
        this.primaryNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // primaryTypeColumn
        // 
        resources.ApplyResources(this.primaryTypeColumn, StringTable.nmb(-1734058900));
        this.primaryTypeColumn.FieldName = StringTable.nmb(-1733923366);
        this.primaryTypeColumn.Name = StringTable.nmb(-1734058900);
        this.primaryTypeColumn.OptionsColumn.AllowEdit = false;
        this.primaryTypeColumn.OptionsColumn.AllowFocus = false;
        this.primaryTypeColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryPathColumn
        // 
        resources.ApplyResources(this.primaryPathColumn, StringTable.nmb(-1734058940));
        this.primaryPathColumn.FieldName = StringTable.nmb(-1734058051);
        this.primaryPathColumn.Name = StringTable.nmb(-1734058940);
        this.primaryPathColumn.OptionsColumn.AllowEdit = false;
        this.primaryPathColumn.OptionsColumn.AllowFocus = false;
        this.primaryPathColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryUserColumn
        // 
        resources.ApplyResources(this.primaryUserColumn, StringTable.nmb(-1734058109));
        this.primaryUserColumn.FieldName = StringTable.nmb(-1734057998);
        this.primaryUserColumn.Name = StringTable.nmb(-1734058109);
        this.primaryUserColumn.OptionsColumn.AllowEdit = false;
        this.primaryUserColumn.OptionsColumn.AllowFocus = false;
        this.primaryUserColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryStateColumn
        // 
        resources.ApplyResources(this.primaryStateColumn, StringTable.nmb(-1734058022));
        this.primaryStateColumn.FieldName = StringTable.nmb(-1734058192);
        this.primaryStateColumn.Name = StringTable.nmb(-1734058022);
        this.primaryStateColumn.OptionsColumn.AllowEdit = false;
        this.primaryStateColumn.OptionsColumn.AllowFocus = false;
        this.primaryStateColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryNoteColumn
        // 
        resources.ApplyResources(this.primaryNoteColumn, StringTable.nmb(-1734058233));
        this.primaryNoteColumn.FieldName = StringTable.nmb(-1733942955);
        this.primaryNoteColumn.Name = StringTable.nmb(-1734058233);
        this.primaryNoteColumn.OptionsColumn.AllowEdit = false;
        this.primaryNoteColumn.OptionsColumn.AllowFocus = false;
        this.primaryNoteColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryCreatedByColumn
        // 
        resources.ApplyResources(this.primaryCreatedByColumn, StringTable.nmb(-1734058113));
        this.primaryCreatedByColumn.FieldName = StringTable.nmb(-1733912303);
        this.primaryCreatedByColumn.Name = StringTable.nmb(-1734058113);
        this.primaryCreatedByColumn.OptionsColumn.AllowEdit = false;
        this.primaryCreatedByColumn.OptionsColumn.AllowFocus = false;
        this.primaryCreatedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // primaryChangedByColumn
        // 
        resources.ApplyResources(this.primaryChangedByColumn, StringTable.nmb(-1734058156));
        this.primaryChangedByColumn.FieldName = StringTable.nmb(-1733886080);
        this.primaryChangedByColumn.Name = StringTable.nmb(-1734058156);
        this.primaryChangedByColumn.OptionsColumn.AllowEdit = false;
        this.primaryChangedByColumn.OptionsColumn.AllowFocus = false;
        this.primaryChangedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryRecordsPage
        // 
        this.secondaryRecordsPage.Controls.Add(this.secondaryRecordsGrid);
        this.secondaryRecordsPage.Image = LocalizedResources.LoadImage101();
        this.secondaryRecordsPage.Name = StringTable.nmb(-1734058359);
        resources.ApplyResources(this.secondaryRecordsPage, StringTable.nmb(-1734058359));
        // 
        // secondaryRecordsGrid
        // 
        resources.ApplyResources(this.secondaryRecordsGrid, StringTable.nmb(-1734058269));
        this.secondaryRecordsGrid.MainView = this.secondaryRecordsView;
        this.secondaryRecordsGrid.Name = StringTable.nmb(-1734058269);
        this.secondaryRecordsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.secondaryRecordsView});
        // 
        // secondaryRecordsView
        // 
        this.secondaryRecordsView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.secondaryRecordsView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.secondaryRecordsView.Appearance.FocusedCell.Options.UseFont = true;
        this.secondaryRecordsView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.secondaryRecordsView.Appearance.FocusedCell.Options.UseImage = true;
        this.secondaryRecordsView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.secondaryRecordsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.secondaryIdColumn,
            this.secondaryCodeColumn,
            this.secondaryNameColumn,
            this.secondaryTypeColumn,
            this.secondaryPathColumn,
            this.secondaryUserColumn,
            this.secondaryStateColumn,
            this.secondaryNoteColumn,
            this.secondaryCreatedByColumn,
            this.secondaryChangedByColumn});
        this.secondaryRecordsView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.secondaryRecordsView.GridControl = this.secondaryRecordsGrid;
        this.secondaryRecordsView.Name = StringTable.nmb(-1734058299);
        this.secondaryRecordsView.OptionsBehavior.AutoPopulateColumns = false;
        this.secondaryRecordsView.OptionsBehavior.Editable = false;
        this.secondaryRecordsView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.secondaryRecordsView.OptionsLayout.Columns.StoreAppearance = true;
        this.secondaryRecordsView.OptionsView.ColumnAutoWidth = false;
        this.secondaryRecordsView.OptionsView.EnableAppearanceEvenRow = true;
        this.secondaryRecordsView.OptionsView.EnableAppearanceOddRow = true;
        this.secondaryRecordsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.secondaryNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // secondaryIdColumn
        // 
        resources.ApplyResources(this.secondaryIdColumn, StringTable.nmb(-1734058440));
        this.secondaryIdColumn.FieldName = StringTable.nmb(-1733824054);
        this.secondaryIdColumn.Name = StringTable.nmb(-1734058440);
        this.secondaryIdColumn.OptionsColumn.AllowEdit = false;
        this.secondaryIdColumn.OptionsColumn.AllowFocus = false;
        this.secondaryIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryCodeColumn
        // 
        resources.ApplyResources(this.secondaryCodeColumn, StringTable.nmb(-1734058391));
        this.secondaryCodeColumn.FieldName = StringTable.nmb(-1733826336);
        this.secondaryCodeColumn.Name = StringTable.nmb(-1734058391);
        this.secondaryCodeColumn.OptionsColumn.AllowEdit = false;
        this.secondaryCodeColumn.OptionsColumn.AllowFocus = false;
        this.secondaryCodeColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryNameColumn
        // 
        resources.ApplyResources(this.secondaryNameColumn, StringTable.nmb(-1734058414));
        this.secondaryNameColumn.FieldName = StringTable.nmb(-1733923338);
        this.secondaryNameColumn.Name = StringTable.nmb(-1734058414);
        this.secondaryNameColumn.OptionsColumn.AllowEdit = false;
        this.secondaryNameColumn.OptionsColumn.AllowFocus = false;
        this.secondaryNameColumn.OptionsColumn.ReadOnly = true;
        this.secondaryNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // secondaryTypeColumn
        // 
        resources.ApplyResources(this.secondaryTypeColumn, StringTable.nmb(-1734059642));
        this.secondaryTypeColumn.FieldName = StringTable.nmb(-1733923366);
        this.secondaryTypeColumn.Name = StringTable.nmb(-1734059642);
        this.secondaryTypeColumn.OptionsColumn.AllowEdit = false;
        this.secondaryTypeColumn.OptionsColumn.AllowFocus = false;
        this.secondaryTypeColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryPathColumn
        // 
        resources.ApplyResources(this.secondaryPathColumn, StringTable.nmb(-1734059529));
        this.secondaryPathColumn.FieldName = StringTable.nmb(-1734058051);
        this.secondaryPathColumn.Name = StringTable.nmb(-1734059529);
        this.secondaryPathColumn.OptionsColumn.AllowEdit = false;
        this.secondaryPathColumn.OptionsColumn.AllowFocus = false;
        this.secondaryPathColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryUserColumn
        // 
        resources.ApplyResources(this.secondaryUserColumn, StringTable.nmb(-1734059739));
        this.secondaryUserColumn.FieldName = StringTable.nmb(-1734057998);
        this.secondaryUserColumn.Name = StringTable.nmb(-1734059739);
        this.secondaryUserColumn.OptionsColumn.AllowEdit = false;
        this.secondaryUserColumn.OptionsColumn.AllowFocus = false;
        this.secondaryUserColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryStateColumn
        // 
        resources.ApplyResources(this.secondaryStateColumn, StringTable.nmb(-1734059667));
        this.secondaryStateColumn.FieldName = StringTable.nmb(-1734058192);
        this.secondaryStateColumn.Name = StringTable.nmb(-1734059667);
        this.secondaryStateColumn.OptionsColumn.AllowEdit = false;
        this.secondaryStateColumn.OptionsColumn.AllowFocus = false;
        this.secondaryStateColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryNoteColumn
        // 
        resources.ApplyResources(this.secondaryNoteColumn, StringTable.nmb(-1734059696));
        this.secondaryNoteColumn.FieldName = StringTable.nmb(-1733942955);
        this.secondaryNoteColumn.Name = StringTable.nmb(-1734059696);
        this.secondaryNoteColumn.OptionsColumn.AllowEdit = false;
        this.secondaryNoteColumn.OptionsColumn.AllowFocus = false;
        this.secondaryNoteColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryCreatedByColumn
        // 
        resources.ApplyResources(this.secondaryCreatedByColumn, StringTable.nmb(-1734059903));
        this.secondaryCreatedByColumn.FieldName = StringTable.nmb(-1733912303);
        this.secondaryCreatedByColumn.Name = StringTable.nmb(-1734059903);
        this.secondaryCreatedByColumn.OptionsColumn.AllowEdit = false;
        this.secondaryCreatedByColumn.OptionsColumn.AllowFocus = false;
        this.secondaryCreatedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // secondaryChangedByColumn
        // 
        resources.ApplyResources(this.secondaryChangedByColumn, StringTable.nmb(-1734059785));
        this.secondaryChangedByColumn.FieldName = StringTable.nmb(-1733886080);
        this.secondaryChangedByColumn.Name = StringTable.nmb(-1734059785);
        this.secondaryChangedByColumn.OptionsColumn.AllowEdit = false;
        this.secondaryChangedByColumn.OptionsColumn.AllowFocus = false;
        this.secondaryChangedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemsPage
        // 
        this.itemsPage.Controls.Add(this.itemsGrid);
        this.itemsPage.Image = LocalizedResources.uwo();
        this.itemsPage.Name = StringTable.nmb(-1734059999);
        resources.ApplyResources(this.itemsPage, StringTable.nmb(-1734059999));
        // 
        // itemsGrid
        // 
        resources.ApplyResources(this.itemsGrid, StringTable.nmb(-1734060028));
        this.itemsGrid.MainView = this.itemsView;
        this.itemsGrid.Name = StringTable.nmb(-1734060028);
        this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsView});
        // 
        // itemsView
        // 
        this.itemsView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.itemsView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.itemsView.Appearance.FocusedCell.Options.UseFont = true;
        this.itemsView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.itemsView.Appearance.FocusedCell.Options.UseImage = true;
        this.itemsView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.itemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemIdColumn,
            this.itemNameColumn,
            this.itemCategoryColumn,
            this.itemCreatedByColumn,
            this.itemChangedByColumn});
        this.itemsView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.itemsView.GridControl = this.itemsGrid;
        this.itemsView.Name = StringTable.nmb(-1734059912);
        this.itemsView.OptionsBehavior.AutoPopulateColumns = false;
        this.itemsView.OptionsBehavior.Editable = false;
        this.itemsView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.itemsView.OptionsLayout.Columns.StoreAppearance = true;
        this.itemsView.OptionsView.ColumnAutoWidth = false;
        this.itemsView.OptionsView.EnableAppearanceEvenRow = true;
        this.itemsView.OptionsView.EnableAppearanceOddRow = true;
        this.itemsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.itemNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // itemIdColumn
        // 
        resources.ApplyResources(this.itemIdColumn, StringTable.nmb(-1734059943));
        this.itemIdColumn.FieldName = StringTable.nmb(-1733906736);
        this.itemIdColumn.Name = StringTable.nmb(-1734059943);
        this.itemIdColumn.OptionsColumn.AllowEdit = false;
        this.itemIdColumn.OptionsColumn.AllowFocus = false;
        this.itemIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemNameColumn
        // 
        resources.ApplyResources(this.itemNameColumn, StringTable.nmb(-1734059135));
        this.itemNameColumn.FieldName = StringTable.nmb(-1733906881);
        this.itemNameColumn.Name = StringTable.nmb(-1734059135);
        this.itemNameColumn.OptionsColumn.AllowEdit = false;
        this.itemNameColumn.OptionsColumn.AllowFocus = false;
        this.itemNameColumn.OptionsColumn.ReadOnly = true;
        this.itemNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // itemCategoryColumn
        // 
        resources.ApplyResources(this.itemCategoryColumn, StringTable.nmb(-1734059063));
        this.itemCategoryColumn.FieldName = StringTable.nmb(-1733824841);
        this.itemCategoryColumn.Name = StringTable.nmb(-1734059063);
        this.itemCategoryColumn.OptionsColumn.AllowEdit = false;
        this.itemCategoryColumn.OptionsColumn.AllowFocus = false;
        this.itemCategoryColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemCreatedByColumn
        // 
        resources.ApplyResources(this.itemCreatedByColumn, StringTable.nmb(-1734059202));
        this.itemCreatedByColumn.FieldName = StringTable.nmb(-1733912303);
        this.itemCreatedByColumn.Name = StringTable.nmb(-1734059202);
        this.itemCreatedByColumn.OptionsColumn.AllowEdit = false;
        this.itemCreatedByColumn.OptionsColumn.AllowFocus = false;
        this.itemCreatedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // itemChangedByColumn
        // 
        resources.ApplyResources(this.itemChangedByColumn, StringTable.nmb(-1734059159));
        this.itemChangedByColumn.FieldName = StringTable.nmb(-1733886080);
        this.itemChangedByColumn.Name = StringTable.nmb(-1734059159);
        this.itemChangedByColumn.OptionsColumn.AllowEdit = false;
        this.itemChangedByColumn.OptionsColumn.AllowFocus = false;
        this.itemChangedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // profilesPage
        // 
        this.profilesPage.Controls.Add(this.profilesGrid);
        this.profilesPage.Image = LocalizedResources.BitmapResource015();
        this.profilesPage.Name = StringTable.nmb(-1734059196);
        resources.ApplyResources(this.profilesPage, StringTable.nmb(-1734059196));
        // 
        // profilesGrid
        // 
        resources.ApplyResources(this.profilesGrid, StringTable.nmb(-1734059357));
        this.profilesGrid.MainView = this.profilesView;
        this.profilesGrid.Name = StringTable.nmb(-1734059357);
        this.profilesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profilesView});
        // 
        // profilesView
        // 
        this.profilesView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.profilesView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.profilesView.Appearance.FocusedCell.Options.UseFont = true;
        this.profilesView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.profilesView.Appearance.FocusedCell.Options.UseImage = true;
        this.profilesView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.profilesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.profileIdColumn,
            this.profileNameColumn,
            this.profilePathColumn,
            this.profileField1Column,
            this.profileField2Column,
            this.profileField3Column,
            this.profileField4Column,
            this.profileField5Column,
            this.profileField6Column,
            this.profileField7Column,
            this.profileField8Column,
            this.profileField9Column,
            this.profileField10Column,
            this.profileField11Column,
            this.profileCreatedByColumn,
            this.profileChangedByColumn});
        this.profilesView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.profilesView.GridControl = this.profilesGrid;
        this.profilesView.Name = StringTable.nmb(-1734059377);
        this.profilesView.OptionsBehavior.AutoPopulateColumns = false;
        this.profilesView.OptionsBehavior.Editable = false;
        this.profilesView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.profilesView.OptionsLayout.Columns.StoreAppearance = true;
        this.profilesView.OptionsView.ColumnAutoWidth = false;
        this.profilesView.OptionsView.EnableAppearanceEvenRow = true;
        this.profilesView.OptionsView.EnableAppearanceOddRow = true;
        this.profilesView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.profileNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // profileIdColumn
        // 
        resources.ApplyResources(this.profileIdColumn, StringTable.nmb(-1734059372));
        this.profileIdColumn.FieldName = StringTable.nmb(-1733906918);
        this.profileIdColumn.Name = StringTable.nmb(-1734059372);
        this.profileIdColumn.OptionsColumn.AllowEdit = false;
        this.profileIdColumn.OptionsColumn.AllowFocus = false;
        this.profileIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // profileNameColumn
        // 
        resources.ApplyResources(this.profileNameColumn, StringTable.nmb(-1734059316));
        this.profileNameColumn.FieldName = StringTable.nmb(-1733906839);
        this.profileNameColumn.Name = StringTable.nmb(-1734059316);
        this.profileNameColumn.OptionsColumn.AllowEdit = false;
        this.profileNameColumn.OptionsColumn.AllowFocus = false;
        this.profileNameColumn.OptionsColumn.ReadOnly = true;
        this.profileNameColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // profilePathColumn
        // 
        resources.ApplyResources(this.profilePathColumn, StringTable.nmb(-1734059484));
        this.profilePathColumn.FieldName = StringTable.nmb(-1734058051);
        this.profilePathColumn.Name = StringTable.nmb(-1734059484);
        this.profilePathColumn.OptionsColumn.AllowEdit = false;
        this.profilePathColumn.OptionsColumn.AllowFocus = false;
        this.profilePathColumn.OptionsColumn.ReadOnly = true;
        // 
        // profileField1Column
        // 
        resources.ApplyResources(this.profileField1Column, StringTable.nmb(-1734059489));
        this.profileField1Column.FieldName = StringTable.nmb(-1733928131);
        this.profileField1Column.Name = StringTable.nmb(-1734059489);
        this.profileField1Column.OptionsColumn.AllowEdit = false;
        this.profileField1Column.OptionsColumn.AllowFocus = false;
        this.profileField1Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField2Column
        // 
        resources.ApplyResources(this.profileField2Column, StringTable.nmb(-1734059393));
        this.profileField2Column.FieldName = StringTable.nmb(-1733928037);
        this.profileField2Column.Name = StringTable.nmb(-1734059393);
        this.profileField2Column.OptionsColumn.AllowEdit = false;
        this.profileField2Column.OptionsColumn.AllowFocus = false;
        this.profileField2Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField3Column
        // 
        resources.ApplyResources(this.profileField3Column, StringTable.nmb(-1734059437));
        this.profileField3Column.FieldName = StringTable.nmb(-1733927988);
        this.profileField3Column.Name = StringTable.nmb(-1734059437);
        this.profileField3Column.OptionsColumn.AllowEdit = false;
        this.profileField3Column.OptionsColumn.AllowFocus = false;
        this.profileField3Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField4Column
        // 
        resources.ApplyResources(this.profileField4Column, StringTable.nmb(-1734060617));
        this.profileField4Column.FieldName = StringTable.nmb(-1733928112);
        this.profileField4Column.Name = StringTable.nmb(-1734060617);
        this.profileField4Column.OptionsColumn.AllowEdit = false;
        this.profileField4Column.OptionsColumn.AllowFocus = false;
        this.profileField4Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField5Column
        // 
        resources.ApplyResources(this.profileField5Column, StringTable.nmb(-1734060566));
        this.profileField5Column.FieldName = StringTable.nmb(-1734060597);
        this.profileField5Column.Name = StringTable.nmb(-1734060566);
        this.profileField5Column.OptionsColumn.AllowEdit = false;
        this.profileField5Column.OptionsColumn.AllowFocus = false;
        this.profileField5Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField6Column
        // 
        resources.ApplyResources(this.profileField6Column, StringTable.nmb(-1734060601));
        this.profileField6Column.FieldName = StringTable.nmb(-1733824535);
        this.profileField6Column.Name = StringTable.nmb(-1734060601);
        this.profileField6Column.OptionsColumn.AllowEdit = false;
        this.profileField6Column.OptionsColumn.AllowFocus = false;
        this.profileField6Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField7Column
        // 
        resources.ApplyResources(this.profileField7Column, StringTable.nmb(-1734060764));
        this.profileField7Column.FieldName = StringTable.nmb(-1733824328);
        this.profileField7Column.Name = StringTable.nmb(-1734060764);
        this.profileField7Column.OptionsColumn.AllowEdit = false;
        this.profileField7Column.OptionsColumn.AllowFocus = false;
        this.profileField7Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField8Column
        // 
        resources.ApplyResources(this.profileField8Column, StringTable.nmb(-1734060796));
        this.profileField8Column.FieldName = StringTable.nmb(-1733928083);
        this.profileField8Column.Name = StringTable.nmb(-1734060796);
        this.profileField8Column.OptionsColumn.AllowEdit = false;
        this.profileField8Column.OptionsColumn.AllowFocus = false;
        this.profileField8Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField9Column
        // 
        resources.ApplyResources(this.profileField9Column, StringTable.nmb(-1734060677));
        this.profileField9Column.FieldName = StringTable.nmb(-1734060708);
        this.profileField9Column.Name = StringTable.nmb(-1734060677);
        this.profileField9Column.OptionsColumn.AllowEdit = false;
        this.profileField9Column.OptionsColumn.AllowFocus = false;
        this.profileField9Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField10Column
        // 
        resources.ApplyResources(this.profileField10Column, StringTable.nmb(-1734060884));
        this.profileField10Column.FieldName = StringTable.nmb(-1734060927);
        this.profileField10Column.Name = StringTable.nmb(-1734060884);
        this.profileField10Column.OptionsColumn.AllowEdit = false;
        this.profileField10Column.OptionsColumn.AllowFocus = false;
        this.profileField10Column.OptionsColumn.ReadOnly = true;
        // 
        // profileField11Column
        // 
        resources.ApplyResources(this.profileField11Column, StringTable.nmb(-1734060911));
        this.profileField11Column.FieldName = StringTable.nmb(-1734060855);
        this.profileField11Column.Name = StringTable.nmb(-1734060911);
        this.profileField11Column.OptionsColumn.AllowEdit = false;
        this.profileField11Column.OptionsColumn.AllowFocus = false;
        this.profileField11Column.OptionsColumn.ReadOnly = true;
        // 
        // profileCreatedByColumn
        // 
        resources.ApplyResources(this.profileCreatedByColumn, StringTable.nmb(-1734060836));
        this.profileCreatedByColumn.FieldName = StringTable.nmb(-1733912303);
        this.profileCreatedByColumn.Name = StringTable.nmb(-1734060836);
        this.profileCreatedByColumn.OptionsColumn.AllowEdit = false;
        this.profileCreatedByColumn.OptionsColumn.AllowFocus = false;
        this.profileCreatedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // profileChangedByColumn
        // 
        resources.ApplyResources(this.profileChangedByColumn, StringTable.nmb(-1734061001));
        this.profileChangedByColumn.FieldName = StringTable.nmb(-1733886080);
        this.profileChangedByColumn.Name = StringTable.nmb(-1734061001);
        this.profileChangedByColumn.OptionsColumn.AllowEdit = false;
        this.profileChangedByColumn.OptionsColumn.AllowFocus = false;
        this.profileChangedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // gatewayPage
        // 
        this.gatewayPage.Controls.Add(this.gatewayGrid);
        this.gatewayPage.Image = LocalizedResources.LoadImage099();
        this.gatewayPage.Name = StringTable.nmb(-1734060950);
        resources.ApplyResources(this.gatewayPage, StringTable.nmb(-1734060950));
        // 
        // gatewayGrid
        // 
        resources.ApplyResources(this.gatewayGrid, StringTable.nmb(-1734060938));
        this.gatewayGrid.MainView = this.gatewayView;
        this.gatewayGrid.Name = StringTable.nmb(-1734060938);
        this.gatewayGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gatewayView});
        // 
        // gatewayView
        // 
        this.gatewayView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gatewayView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gatewayView.Appearance.FocusedCell.Options.UseFont = true;
        this.gatewayView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gatewayView.Appearance.FocusedCell.Options.UseImage = true;
        this.gatewayView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gatewayView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gatewayIdColumn,
            this.gatewayNameColumn,
            this.gatewayKeyColumn,
            this.gatewayCreatedByColumn,
            this.gatewayChangedByColumn});
        this.gatewayView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gatewayView.GridControl = this.gatewayGrid;
        this.gatewayView.Name = StringTable.nmb(-1734060973);
        this.gatewayView.OptionsBehavior.AutoPopulateColumns = false;
        this.gatewayView.OptionsBehavior.Editable = false;
        this.gatewayView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.gatewayView.OptionsLayout.Columns.StoreAppearance = true;
        this.gatewayView.OptionsView.ColumnAutoWidth = false;
        this.gatewayView.OptionsView.EnableAppearanceEvenRow = true;
        this.gatewayView.OptionsView.EnableAppearanceOddRow = true;
        this.gatewayView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gatewayNameColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
        // 
        // gatewayIdColumn
        // 
        resources.ApplyResources(this.gatewayIdColumn, StringTable.nmb(-1734060103));
        this.gatewayIdColumn.FieldName = StringTable.nmb(-1734048596);
        this.gatewayIdColumn.Name = StringTable.nmb(-1734060103);
        this.gatewayIdColumn.OptionsColumn.AllowEdit = false;
        this.gatewayIdColumn.OptionsColumn.AllowFocus = false;
        this.gatewayIdColumn.OptionsColumn.ReadOnly = true;
        // 
        // gatewayNameColumn
        // 
        resources.ApplyResources(this.gatewayNameColumn, StringTable.nmb(-1734060143));
        this.gatewayNameColumn.FieldName = StringTable.nmb(-1734048679);
        this.gatewayNameColumn.Name = StringTable.nmb(-1734060143);
        this.gatewayNameColumn.OptionsColumn.AllowEdit = false;
        this.gatewayNameColumn.OptionsColumn.AllowFocus = false;
        this.gatewayNameColumn.OptionsColumn.ReadOnly = true;
        // 
        // gatewayKeyColumn
        // 
        resources.ApplyResources(this.gatewayKeyColumn, StringTable.nmb(-1734060087));
        this.gatewayKeyColumn.FieldName = StringTable.nmb(-1734047768);
        this.gatewayKeyColumn.Name = StringTable.nmb(-1734060087);
        this.gatewayKeyColumn.OptionsColumn.AllowEdit = false;
        this.gatewayKeyColumn.OptionsColumn.AllowFocus = false;
        this.gatewayKeyColumn.OptionsColumn.ReadOnly = true;
        // 
        // gatewayCreatedByColumn
        // 
        resources.ApplyResources(this.gatewayCreatedByColumn, StringTable.nmb(-1734060252));
        this.gatewayCreatedByColumn.FieldName = StringTable.nmb(-1733912303);
        this.gatewayCreatedByColumn.Name = StringTable.nmb(-1734060252);
        this.gatewayCreatedByColumn.OptionsColumn.AllowEdit = false;
        this.gatewayCreatedByColumn.OptionsColumn.AllowFocus = false;
        this.gatewayCreatedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // gatewayChangedByColumn
        // 
        resources.ApplyResources(this.gatewayChangedByColumn, StringTable.nmb(-1734060260));
        this.gatewayChangedByColumn.FieldName = StringTable.nmb(-1733886080);
        this.gatewayChangedByColumn.Name = StringTable.nmb(-1734060260);
        this.gatewayChangedByColumn.OptionsColumn.AllowEdit = false;
        this.gatewayChangedByColumn.OptionsColumn.AllowFocus = false;
        this.gatewayChangedByColumn.OptionsColumn.ReadOnly = true;
        // 
        // linksToolStrip
        // 
        this.linksToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linkButton,
            this.unlinkButton});
        resources.ApplyResources(this.linksToolStrip, StringTable.nmb(-1734060176));
        this.linksToolStrip.Name = StringTable.nmb(-1734060176);
        // 
        // linkButton
        // 
        this.linkButton.Image = LocalizedResources.LocalizedBitmap20();
        resources.ApplyResources(this.linkButton, StringTable.nmb(-1733941425));
        this.linkButton.Name = StringTable.nmb(-1733941425);
        this.linkButton.Click += new System.EventHandler(this.LinkButton_Click);
        // 
        // unlinkButton
        // 
        this.unlinkButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.unlinkButton, StringTable.nmb(-1733941592));
        this.unlinkButton.Name = StringTable.nmb(-1733941592);
        this.unlinkButton.Click += new System.EventHandler(this.UnlinkButton_Click);
        // 
        // toolsPage
        // 
        this.toolsPage.Controls.Add(this.importGroup);
        this.toolsPage.Controls.Add(this.copyGroup);
        this.toolsPage.Controls.Add(this.matchGroup);
        this.toolsPage.Controls.Add(this.upsertGroup);
        this.toolsPage.Image = LocalizedResources.uwd();
        this.toolsPage.Name = StringTable.nmb(-1733888934);
        resources.ApplyResources(this.toolsPage, StringTable.nmb(-1733888934));
        // 
        // importGroup
        // 
        this.importGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734060196))));
        this.importGroup.AppearanceCaption.Options.UseFont = true;
        this.importGroup.Controls.Add(this.recordSourceComboBox);
        this.importGroup.Controls.Add(this.profileSourceComboBox);
        this.importGroup.Controls.Add(this.itemSourceComboBox);
        this.importGroup.Controls.Add(this.importLinksButton);
        this.importGroup.Controls.Add(this.recordSourceLabel);
        this.importGroup.Controls.Add(this.itemSourceLabel);
        this.importGroup.Controls.Add(this.profileSourceLabel);
        resources.ApplyResources(this.importGroup, StringTable.nmb(-1734060387));
        this.importGroup.Name = StringTable.nmb(-1734060387);
        // 
        // recordSourceComboBox
        // 
        this.recordSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.recordSourceComboBox.DropDownWidth = 220;
        this.recordSourceComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.recordSourceComboBox, StringTable.nmb(-1734060341));
        this.recordSourceComboBox.Name = StringTable.nmb(-1734060341);
        // 
        // profileSourceComboBox
        // 
        this.profileSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.profileSourceComboBox.DropDownWidth = 220;
        this.profileSourceComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.profileSourceComboBox, StringTable.nmb(-1734060508));
        this.profileSourceComboBox.Name = StringTable.nmb(-1734060508);
        // 
        // itemSourceComboBox
        // 
        this.itemSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.itemSourceComboBox.DropDownWidth = 220;
        this.itemSourceComboBox.FormattingEnabled = true;
        resources.ApplyResources(this.itemSourceComboBox, StringTable.nmb(-1734060516));
        this.itemSourceComboBox.Name = StringTable.nmb(-1734060516);
        // 
        // importLinksButton
        // 
        this.importLinksButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(this.importLinksButton, StringTable.nmb(-1734060468));
        this.importLinksButton.Name = StringTable.nmb(-1734060468);
        this.importLinksButton.UseVisualStyleBackColor = true;
        this.importLinksButton.Click += new System.EventHandler(this.ImportLinksButton_Click);
        // 
        // recordSourceLabel
        // 
        resources.ApplyResources(this.recordSourceLabel, StringTable.nmb(-1734061651));
        this.recordSourceLabel.Name = StringTable.nmb(-1734061651);
        // 
        // itemSourceLabel
        // 
        resources.ApplyResources(this.itemSourceLabel, StringTable.nmb(-1734061668));
        this.itemSourceLabel.Name = StringTable.nmb(-1734061668);
        // 
        // profileSourceLabel
        // 
        resources.ApplyResources(this.profileSourceLabel, StringTable.nmb(-1734061622));
        this.profileSourceLabel.Name = StringTable.nmb(-1734061622);
        // 
        // copyGroup
        // 
        this.copyGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734061768))));
        this.copyGroup.AppearanceCaption.Options.UseFont = true;
        this.copyGroup.Controls.Add(this.copyButton);
        this.copyGroup.Controls.Add(this.copyOption1CheckBox);
        this.copyGroup.Controls.Add(this.copyOption2CheckBox);
        this.copyGroup.Controls.Add(this.copyCountUpDown);
        this.copyGroup.Controls.Add(this.copyCountLabel);
        resources.ApplyResources(this.copyGroup, StringTable.nmb(-1734061722));
        this.copyGroup.Name = StringTable.nmb(-1734061722);
        // 
        // copyButton
        // 
        this.copyButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(this.copyButton, StringTable.nmb(-1734061755));
        this.copyButton.Name = StringTable.nmb(-1734061755);
        this.copyButton.UseVisualStyleBackColor = true;
        // 
        // copyOption1CheckBox
        // 
        resources.ApplyResources(this.copyOption1CheckBox, StringTable.nmb(-1734061920));
        this.copyOption1CheckBox.Name = StringTable.nmb(-1734061920);
        this.copyOption1CheckBox.UseVisualStyleBackColor = true;
        // 
        // copyOption2CheckBox
        // 
        resources.ApplyResources(this.copyOption2CheckBox, StringTable.nmb(-1734061928));
        this.copyOption2CheckBox.Checked = true;
        this.copyOption2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.copyOption2CheckBox.Name = StringTable.nmb(-1734061928);
        this.copyOption2CheckBox.UseVisualStyleBackColor = true;
        // 
        // copyCountUpDown
        // 
        resources.ApplyResources(this.copyCountUpDown, StringTable.nmb(-1734061840));
        this.copyCountUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.copyCountUpDown.Name = StringTable.nmb(-1734061840);
        this.copyCountUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // copyCountLabel
        // 
        resources.ApplyResources(this.copyCountLabel, StringTable.nmb(-1734062040));
        this.copyCountLabel.Name = StringTable.nmb(-1734062040);
        // 
        // matchGroup
        // 
        this.matchGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734062067))));
        this.matchGroup.AppearanceCaption.Options.UseFont = true;
        this.matchGroup.Controls.Add(this.matchTextBox);
        this.matchGroup.Controls.Add(this.matchButton);
        this.matchGroup.Controls.Add(this.matchIndexUpDown);
        this.matchGroup.Controls.Add(this.matchIndexLabel);
        this.matchGroup.Controls.Add(this.matchTextLabel);
        resources.ApplyResources(this.matchGroup, StringTable.nmb(-1734062004));
        this.matchGroup.Name = StringTable.nmb(-1734062004);
        // 
        // matchTextBox
        // 
        resources.ApplyResources(this.matchTextBox, StringTable.nmb(-1734061148));
        this.matchTextBox.Name = StringTable.nmb(-1734061148);
        // 
        // matchButton
        // 
        this.matchButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(this.matchButton, StringTable.nmb(-1734061180));
        this.matchButton.Name = StringTable.nmb(-1734061180);
        this.matchButton.UseVisualStyleBackColor = true;
        this.matchButton.Click += new System.EventHandler(this.MatchButton_Click);
        // 
        // matchIndexUpDown
        // 
        resources.ApplyResources(this.matchIndexUpDown, StringTable.nmb(-1734061062));
        this.matchIndexUpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
        this.matchIndexUpDown.Name = StringTable.nmb(-1734061062);
        // 
        // matchIndexLabel
        // 
        resources.ApplyResources(this.matchIndexLabel, StringTable.nmb(-1734061103));
        this.matchIndexLabel.Name = StringTable.nmb(-1734061103);
        // 
        // matchTextLabel
        // 
        resources.ApplyResources(this.matchTextLabel, StringTable.nmb(-1734061260));
        this.matchTextLabel.Name = StringTable.nmb(-1734061260);
        // 
        // upsertGroup
        // 
        this.upsertGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734061204))));
        this.upsertGroup.AppearanceCaption.Options.UseFont = true;
        this.upsertGroup.Controls.Add(this.upsertButton);
        this.upsertGroup.Controls.Add(this.upsertCheckBox);
        this.upsertGroup.Controls.Add(this.upsertIndexUpDown);
        this.upsertGroup.Controls.Add(this.upsertIndexLabel);
        resources.ApplyResources(this.upsertGroup, StringTable.nmb(-1734061383));
        this.upsertGroup.Name = StringTable.nmb(-1734061383);
        // 
        // upsertButton
        // 
        this.upsertButton.Image = LocalizedResources.LoadImage119();
        resources.ApplyResources(this.upsertButton, StringTable.nmb(-1734061341));
        this.upsertButton.Name = StringTable.nmb(-1734061341);
        this.upsertButton.UseVisualStyleBackColor = true;
        this.upsertButton.Click += new System.EventHandler(this.UpsertButton_Click);
        // 
        // upsertCheckBox
        // 
        resources.ApplyResources(this.upsertCheckBox, StringTable.nmb(-1734061374));
        this.upsertCheckBox.Name = StringTable.nmb(-1734061374);
        this.upsertCheckBox.UseVisualStyleBackColor = true;
        // 
        // upsertIndexUpDown
        // 
        resources.ApplyResources(this.upsertIndexUpDown, StringTable.nmb(-1734061520));
        this.upsertIndexUpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
        this.upsertIndexUpDown.Name = StringTable.nmb(-1734061520);
        // 
        // upsertIndexLabel
        // 
        resources.ApplyResources(this.upsertIndexLabel, StringTable.nmb(-1734061545));
        this.upsertIndexLabel.Name = StringTable.nmb(-1734061545);
        // 
        // PageEditorForm
        // 
        this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1734061449))));
        this.Appearance.Options.UseForeColor = true;
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = StringTable.nmb(-1734062658);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PageEditorForm_FormClosing);
        this.Load += new System.EventHandler(this.PageEditorForm_Load);
        this.Resize += new System.EventHandler(this.PageEditorForm_Resize);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.extraGroup)).EndInit();
        this.extraGroup.ResumeLayout(false);
        this.extraGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
        this.mainGroup.ResumeLayout(false);
        this.mainGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.valuesGroup)).EndInit();
        this.valuesGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.valuesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.valuesView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.valuesCheckEdit)).EndInit();
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel1.PerformLayout();
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.Panel2.PerformLayout();
        this.splitContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pagesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pagesView)).EndInit();
        this.pagesToolStrip.ResumeLayout(false);
        this.pagesToolStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.linksTabControl)).EndInit();
        this.linksTabControl.ResumeLayout(false);
        this.primaryRecordsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.primaryRecordsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.primaryRecordsView)).EndInit();
        this.secondaryRecordsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.secondaryRecordsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryRecordsView)).EndInit();
        this.itemsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsView)).EndInit();
        this.profilesPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.profilesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.profilesView)).EndInit();
        this.gatewayPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gatewayGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gatewayView)).EndInit();
        this.linksToolStrip.ResumeLayout(false);
        this.linksToolStrip.PerformLayout();
        this.toolsPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.importGroup)).EndInit();
        this.importGroup.ResumeLayout(false);
        this.importGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.copyGroup)).EndInit();
        this.copyGroup.ResumeLayout(false);
        this.copyGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.copyCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.matchGroup)).EndInit();
        this.matchGroup.ResumeLayout(false);
        this.matchGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.matchIndexUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upsertGroup)).EndInit();
        this.upsertGroup.ResumeLayout(false);
        this.upsertGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upsertIndexUpDown)).EndInit();
        this.ResumeLayout(false);

	}

	#endregion
    #region ObjektovyPrehladAX

    #region Forms
    private DevExpress.XtraEditors.GroupControl extraGroup;
    private System.Windows.Forms.Label extra1Label;
    private System.Windows.Forms.Label extra2Label;
    private System.Windows.Forms.TextBox extra2TextBox;
    private System.Windows.Forms.TextBox extra1TextBox;
    private DevExpress.XtraEditors.GroupControl mainGroup;
    private System.Windows.Forms.Label rankLabel;
    private System.Windows.Forms.TextBox rankTextBox;
    private System.Windows.Forms.Label kindLabel;
    private System.Windows.Forms.TextBox kindTextBox;
    private System.Windows.Forms.Label ownerLabel;
    private System.Windows.Forms.TextBox ownerTextBox;
    private System.Windows.Forms.TextBox idTextBox;
    private System.Windows.Forms.Label idLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox categoryTextBox;
    private System.Windows.Forms.Label categoryLabel;
    private System.Windows.Forms.TextBox codeTextBox;
    private System.Windows.Forms.Label codeLabel;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private DevExpress.XtraEditors.GroupControl valuesGroup;
    private DevExpress.XtraGrid.GridControl valuesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView valuesView;
    private DevExpress.XtraGrid.Columns.GridColumn valuesOrderColumn;
    private DevExpress.XtraGrid.Columns.GridColumn valuesKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn valuesValueColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit valuesCheckEdit;
    private System.Windows.Forms.SplitContainer splitContainer;
    private DevExpress.XtraGrid.GridControl pagesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView pagesView;
    private DevExpress.XtraGrid.Columns.GridColumn pageIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageAttachmentColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageNumberColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageKindColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageRankColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageCreatedColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageCategoryColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageDescriptionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageExtra1Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageExtra2Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageVersionColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageCreatedByColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageChangedByColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey0Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue0Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey1Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue1Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey2Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue2Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey3Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue3Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey4Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue4Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey5Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue5Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey6Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue6Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey7Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue7Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey8Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue8Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageKey9Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageValue9Column;
    private DevExpress.XtraTab.XtraTabControl linksTabControl;
    private DevExpress.XtraTab.XtraTabPage primaryRecordsPage;
    private DevExpress.XtraTab.XtraTabPage secondaryRecordsPage;
    private DevExpress.XtraGrid.GridControl primaryRecordsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView primaryRecordsView;
    private DevExpress.XtraGrid.Columns.GridColumn primaryIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryTypeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryStateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryCreatedByColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryChangedByColumn;
    private DevExpress.XtraTab.XtraTabPage itemsPage;
    private DevExpress.XtraTab.XtraTabPage profilesPage;
    private DevExpress.XtraTab.XtraTabPage gatewayPage;
    private DevExpress.XtraGrid.GridControl secondaryRecordsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView secondaryRecordsView;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryTypeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryStateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryCreatedByColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryChangedByColumn;
    private System.Windows.Forms.ToolStrip linksToolStrip;
    private System.Windows.Forms.ToolStripButton linkButton;
    private System.Windows.Forms.ToolStripButton unlinkButton;
    private DevExpress.XtraGrid.Columns.GridColumn primaryPathColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryUserColumn;
    private DevExpress.XtraGrid.Columns.GridColumn primaryNoteColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryPathColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryUserColumn;
    private DevExpress.XtraGrid.Columns.GridColumn secondaryNoteColumn;
    private DevExpress.XtraGrid.GridControl itemsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView itemsView;
    private DevExpress.XtraGrid.Columns.GridColumn itemIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemCreatedByColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemChangedByColumn;
    private DevExpress.XtraGrid.GridControl profilesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView profilesView;
    private DevExpress.XtraGrid.Columns.GridColumn profileIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn profileNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn profileField1Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField2Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField3Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField4Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField7Column;
    private DevExpress.XtraGrid.Columns.GridColumn profilePathColumn;
    private DevExpress.XtraGrid.Columns.GridColumn profileField11Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileCreatedByColumn;
    private DevExpress.XtraGrid.Columns.GridColumn profileChangedByColumn;
    private DevExpress.XtraTab.XtraTabPage toolsPage;
    private DevExpress.XtraGrid.GridControl gatewayGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView gatewayView;
    private DevExpress.XtraGrid.Columns.GridColumn gatewayIdColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gatewayNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gatewayKeyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gatewayCreatedByColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gatewayChangedByColumn;
    private DevExpress.XtraEditors.GroupControl upsertGroup;
    private System.Windows.Forms.Button upsertButton;
    private System.Windows.Forms.CheckBox upsertCheckBox;
    private System.Windows.Forms.NumericUpDown upsertIndexUpDown;
    private System.Windows.Forms.Label upsertIndexLabel;
    private System.Windows.Forms.ToolStrip pagesToolStrip;
    private System.Windows.Forms.ToolStripButton openSelectedButton;
    private System.Windows.Forms.ToolStripSeparator pagesSeparator;
    private System.Windows.Forms.ToolStripDropDownButton filterDropDown;
    private System.Windows.Forms.ToolStripMenuItem filterAllMenuItem;
    private System.Windows.Forms.ToolStripMenuItem filterOtherMenuItem;
    private System.Windows.Forms.ToolStripMenuItem filterPrimaryMenuItem;
    private System.Windows.Forms.ToolStripMenuItem filterSecondaryMenuItem;
    private System.Windows.Forms.ToolStripMenuItem filterTertiaryMenuItem;
    private System.Windows.Forms.ToolStripMenuItem filterQuaternaryMenuItem;
    private System.Windows.Forms.ToolStripMenuItem filterQuinaryMenuItem;
    private System.Windows.Forms.ToolStripButton showValuesButton;
    private System.Windows.Forms.ToolStripDropDownButton copyDropDown;
    private System.Windows.Forms.ToolStripMenuItem copy1MenuItem;
    private System.Windows.Forms.ToolStripMenuItem copy3MenuItem;
    private System.Windows.Forms.ToolStripMenuItem copy5MenuItem;
    private System.Windows.Forms.ToolStripMenuItem copy10MenuItem;
    private System.Windows.Forms.ToolStripMenuItem copy50MenuItem;
    private System.Windows.Forms.ToolStripMenuItem copy100MenuItem;
    private DevExpress.XtraEditors.GroupControl copyGroup;
    private System.Windows.Forms.Button copyButton;
    private System.Windows.Forms.CheckBox copyOption1CheckBox;
    private System.Windows.Forms.CheckBox copyOption2CheckBox;
    private System.Windows.Forms.NumericUpDown copyCountUpDown;
    private System.Windows.Forms.Label copyCountLabel;
    private DevExpress.XtraEditors.GroupControl matchGroup;
    private System.Windows.Forms.TextBox matchTextBox;
    private System.Windows.Forms.Button matchButton;
    private System.Windows.Forms.NumericUpDown matchIndexUpDown;
    private System.Windows.Forms.Label matchIndexLabel;
    private System.Windows.Forms.Label matchTextLabel;
    private DevExpress.XtraGrid.Columns.GridColumn pageStatusColumn;
    private DevExpress.XtraGrid.Columns.GridColumn pageModifiedColumn;
    private DevExpress.XtraEditors.GroupControl importGroup;
    private System.Windows.Forms.Label itemSourceLabel;
    private System.Windows.Forms.Label profileSourceLabel;
    private System.Windows.Forms.ComboBox itemSourceComboBox;
    private System.Windows.Forms.Button importLinksButton;
    private System.Windows.Forms.Label recordSourceLabel;
    private System.Windows.Forms.ComboBox recordSourceComboBox;
    private System.Windows.Forms.ComboBox profileSourceComboBox;
    private DevExpress.XtraGrid.Columns.GridColumn pageInfo1Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageInfo2Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageInfo3Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageInfo4Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageInfo5Column;
    private DevExpress.XtraGrid.Columns.GridColumn itemCategoryColumn;
    private DevExpress.XtraGrid.Columns.GridColumn profileField5Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField6Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField8Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField9Column;
    private DevExpress.XtraGrid.Columns.GridColumn profileField10Column;
    private DevExpress.XtraGrid.Columns.GridColumn pageOwnerColumn;
    #endregion
    #endregion
}
