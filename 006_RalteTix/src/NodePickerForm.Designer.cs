using System;

using System.Windows.Forms;


public sealed partial class NodePickerForm {
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel mainPanel;
	private System.Windows.Forms.ToolStrip bottomToolStrip;
	private DevExpress.XtraTab.XtraTabControl tabControl;
	private DevExpress.XtraTab.XtraTabPage treeTabPage;
	private DevExpress.XtraTab.XtraTabPage listTabPage;
	private DevExpress.XtraGrid.GridControl listGrid;
	private DevExpress.XtraGrid.Views.Grid.GridView listView;
	private DevExpress.XtraGrid.Columns.GridColumn colId;
	private DevExpress.XtraGrid.Columns.GridColumn colCode;
	private DevExpress.XtraGrid.Columns.GridColumn colFocusedNumber;
	private DevExpress.XtraGrid.Columns.GridColumn colCurrentName;
	private System.Windows.Forms.GroupBox kindGroupBox;
	private System.Windows.Forms.RadioButton supplierRadio;
	private System.Windows.Forms.RadioButton receiverRadio;
	private System.Windows.Forms.RadioButton accountRadio;
	private System.Windows.Forms.ToolStrip treeToolStrip;
	private System.Windows.Forms.ToolStripButton expandAllButton;
	private System.Windows.Forms.ToolStripButton collapseAllButton;
	private System.Windows.Forms.ToolStripSeparator treeSeparator1;
	private System.Windows.Forms.ToolStripButton showButton;
	private System.Windows.Forms.ToolStripButton selectButton;
	private DevExpress.XtraGrid.Columns.GridColumn colReceiverName;
	private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
	private DevExpress.XtraGrid.Columns.GridColumn colName;
	private DevExpress.XtraGrid.Columns.GridColumn colObservations;
	private DevExpress.XtraGrid.Columns.GridColumn colNumber;
	private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
	private DevExpress.XtraGrid.Columns.GridColumn colLeadNumber;
	private DevExpress.XtraGrid.Columns.GridColumn colWhiteNumber;
	private DevExpress.XtraGrid.Columns.GridColumn colFpEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colPtsEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colAddressEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colPtsLeadEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colTransportEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colCountyEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colPartyNumber;
	private DevExpress.XtraGrid.Columns.GridColumn colAssigneeLeadEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colBlackNumber;
	private DevExpress.XtraGrid.Columns.GridColumn colPartyNumberEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colProductCodeEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colProductNameEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colDateEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colProductNameLeadEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colActingPartyEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colProductsEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colActingPartyLeadEdited;
	private DevExpress.XtraGrid.Columns.GridColumn colAssigneeEdited;
	private RecordDetailsPanel detailsPanel;
	private System.Windows.Forms.CheckBox coverCheckBox;
	private System.Windows.Forms.ToolStripButton addToFavoritesButton;
	private System.Windows.Forms.ToolStripButton removeFromFavoritesButton;
	private System.Windows.Forms.CheckBox catalogCheckBox;
	private System.Windows.Forms.CheckBox favoritesCheckBox;
	private DevExpress.XtraGrid.Columns.GridColumn colSupplierKey;
	private DevExpress.XtraGrid.Columns.GridColumn colAccountKey;
	private DevExpress.XtraGrid.Columns.GridColumn colReceiverKey;
	private System.Windows.Forms.Label adviceLabel;
	private System.Windows.Forms.ToolStripSeparator treeSeparator2;
	private System.Windows.Forms.ToolStripButton showAllButton;
	private NoFlickerTreeView nodeTree;
	private System.Windows.Forms.Panel dropPanel;
	private System.Windows.Forms.Label dropLabel;
	private DevExpress.XtraGrid.Columns.GridColumn colElapsed;

	// NOTE: The following procedure is required by the Windows Form Designer
	// It can be modified using the Windows Form Designer.  
	// Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodePickerForm));
		this.mainPanel = new System.Windows.Forms.Panel();
		this.detailsPanel = new RecordDetailsPanel();
		this.tabControl = new DevExpress.XtraTab.XtraTabControl();
		this.treeTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.dropPanel = new System.Windows.Forms.Panel();
		this.dropLabel = new System.Windows.Forms.Label();
		this.adviceLabel = new System.Windows.Forms.Label();
		this.catalogCheckBox = new System.Windows.Forms.CheckBox();
		this.favoritesCheckBox = new System.Windows.Forms.CheckBox();
		this.coverCheckBox = new System.Windows.Forms.CheckBox();
		this.nodeTree = new NoFlickerTreeView();
		this.kindGroupBox = new System.Windows.Forms.GroupBox();
		this.supplierRadio = new System.Windows.Forms.RadioButton();
		this.receiverRadio = new System.Windows.Forms.RadioButton();
		this.accountRadio = new System.Windows.Forms.RadioButton();
		this.treeToolStrip = new System.Windows.Forms.ToolStrip();
		this.expandAllButton = new System.Windows.Forms.ToolStripButton();
		this.collapseAllButton = new System.Windows.Forms.ToolStripButton();
		this.treeSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.addToFavoritesButton = new System.Windows.Forms.ToolStripButton();
		this.removeFromFavoritesButton = new System.Windows.Forms.ToolStripButton();
		this.treeSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.showAllButton = new System.Windows.Forms.ToolStripButton();
		this.listTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.listGrid = new DevExpress.XtraGrid.GridControl();
		this.listView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colObservations = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colElapsed = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFocusedNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCurrentName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colLeadNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colBlackNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colWhiteNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colPartyNumberEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colFpEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colProductCodeEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colPtsEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colProductNameEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colAddressEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDateEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colPtsLeadEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colProductNameLeadEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colTransportEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colActingPartyEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCountyEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colProductsEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colPartyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colActingPartyLeadEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colAssigneeLeadEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colAssigneeEdited = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colSupplierKey = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colAccountKey = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colReceiverKey = new DevExpress.XtraGrid.Columns.GridColumn();
		this.bottomToolStrip = new System.Windows.Forms.ToolStrip();
		this.showButton = new System.Windows.Forms.ToolStripButton();
		this.selectButton = new System.Windows.Forms.ToolStripButton();
		this.mainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
		this.tabControl.SuspendLayout();
		this.treeTabPage.SuspendLayout();
		this.dropPanel.SuspendLayout();
		this.kindGroupBox.SuspendLayout();
		this.treeToolStrip.SuspendLayout();
		this.listTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.listView)).BeginInit();
		this.bottomToolStrip.SuspendLayout();
		base.SuspendLayout();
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
		resources.ApplyResources(this.mainPanel, StringTable.nmb(-1733911858));
		this.mainPanel.Controls.Add(this.detailsPanel);
		this.mainPanel.Controls.Add(this.tabControl);
		this.mainPanel.Controls.Add(this.bottomToolStrip);
		this.mainPanel.Name = StringTable.nmb(-1733911858);
		// 
		// detailsPanel
		// 
		resources.ApplyResources(this.detailsPanel, StringTable.nmb(-1734062312));
		this.detailsPanel.Name = StringTable.nmb(-1734062312);
		// 
		// tabControl
		// 
		resources.ApplyResources(this.tabControl, StringTable.nmb(-1734062215));
		this.tabControl.LookAndFeel.SkinName = StringTable.nmb(-1734062256);
		this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
		this.tabControl.Name = StringTable.nmb(-1734062215);
		this.tabControl.SelectedTabPage = this.treeTabPage;
		this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
		this.treeTabPage,
		this.listTabPage});
		this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl_SelectedPageChanged);
		// 
		// treeTabPage
		// 
		this.treeTabPage.Controls.Add(this.dropPanel);
		this.treeTabPage.Controls.Add(this.adviceLabel);
		this.treeTabPage.Controls.Add(this.catalogCheckBox);
		this.treeTabPage.Controls.Add(this.favoritesCheckBox);
		this.treeTabPage.Controls.Add(this.coverCheckBox);
		this.treeTabPage.Controls.Add(this.nodeTree);
		this.treeTabPage.Controls.Add(this.kindGroupBox);
		this.treeTabPage.Controls.Add(this.treeToolStrip);
		this.treeTabPage.Name = StringTable.nmb(-1734062432);
		resources.ApplyResources(this.treeTabPage, StringTable.nmb(-1734062432));
		// 
		// dropPanel
		// 
		this.dropPanel.AllowDrop = true;
		this.dropPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.dropPanel.Controls.Add(this.dropLabel);
		resources.ApplyResources(this.dropPanel, StringTable.nmb(-1734062464));
		this.dropPanel.Name = StringTable.nmb(-1734062464);
		this.dropPanel.DragDrop += new System.Windows.Forms.DragEventHandler(dropPanel_DragDrop);
		this.dropPanel.DragEnter += new System.Windows.Forms.DragEventHandler(dropPanel_DragEnter);
		// 
		// dropLabel
		// 
		this.dropLabel.BackColor = System.Drawing.Color.Transparent;
		this.dropLabel.ForeColor = System.Drawing.Color.Blue;
		resources.ApplyResources(this.dropLabel, StringTable.nmb(-1734062343));
		this.dropLabel.Name = StringTable.nmb(-1734062343);
		// 
		// adviceLabel
		// 
		this.adviceLabel.BackColor = System.Drawing.Color.Transparent;
		this.adviceLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		resources.ApplyResources(this.adviceLabel, StringTable.nmb(-1734062378));
		this.adviceLabel.Name = StringTable.nmb(-1734062378);
		// 
		// catalogCheckBox
		// 
		resources.ApplyResources(this.catalogCheckBox, StringTable.nmb(-1733828112));
		this.catalogCheckBox.Name = StringTable.nmb(-1733828112);
		this.catalogCheckBox.UseVisualStyleBackColor = true;
		this.catalogCheckBox.CheckedChanged += new System.EventHandler(catalogCheckBox_CheckedChanged);
		// 
		// favoritesCheckBox
		// 
		resources.ApplyResources(this.favoritesCheckBox, StringTable.nmb(-1733828138));
		this.favoritesCheckBox.Name = StringTable.nmb(-1733828138);
		this.favoritesCheckBox.UseVisualStyleBackColor = true;
		this.favoritesCheckBox.CheckedChanged += new System.EventHandler(favoritesCheckBox_CheckedChanged);
		// 
		// coverCheckBox
		// 
		this.coverCheckBox.Checked = true;
		this.coverCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		resources.ApplyResources(this.coverCheckBox, StringTable.nmb(-1733828298));
		this.coverCheckBox.Name = StringTable.nmb(-1733828298);
		this.coverCheckBox.UseVisualStyleBackColor = true;
		this.coverCheckBox.CheckedChanged += new System.EventHandler(coverCheckBox_CheckedChanged);
		// 
		// nodeTree
		// 
		this.nodeTree.AllowDrop = true;
		resources.ApplyResources(this.nodeTree, StringTable.nmb(-1734062530));
		this.nodeTree.HideSelection = false;
		this.nodeTree.Name = StringTable.nmb(-1734062530);
		this.nodeTree.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(nodeTree_DrawNode);
		this.nodeTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(nodeTree_ItemDrag);
		this.nodeTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(nodeTree_AfterSelect);
		this.nodeTree.DragDrop += new System.Windows.Forms.DragEventHandler(nodeTree_DragDrop);
		this.nodeTree.DragEnter += new System.Windows.Forms.DragEventHandler(nodeTree_DragEnter);
		this.nodeTree.DoubleClick += new System.EventHandler(nodeTree_DoubleClick);
		// 
		// kindGroupBox
		// 
		this.kindGroupBox.Controls.Add(this.supplierRadio);
		this.kindGroupBox.Controls.Add(this.receiverRadio);
		this.kindGroupBox.Controls.Add(this.accountRadio);
		resources.ApplyResources(this.kindGroupBox, StringTable.nmb(-1733828332));
		this.kindGroupBox.Name = StringTable.nmb(-1733828332);
		this.kindGroupBox.TabStop = false;
		// 
		// supplierRadio
		// 
		resources.ApplyResources(this.supplierRadio, StringTable.nmb(-1733828239));
		this.supplierRadio.Name = StringTable.nmb(-1733828239);
		this.supplierRadio.TabStop = true;
		this.supplierRadio.UseVisualStyleBackColor = true;
		this.supplierRadio.Click += new System.EventHandler(supplierRadio_Click);
		// 
		// receiverRadio
		// 
		resources.ApplyResources(this.receiverRadio, StringTable.nmb(-1733828257));
		this.receiverRadio.Name = StringTable.nmb(-1733828257);
		this.receiverRadio.TabStop = true;
		this.receiverRadio.UseVisualStyleBackColor = true;
		this.receiverRadio.Click += new System.EventHandler(receiverRadio_Click);
		// 
		// accountRadio
		// 
		this.accountRadio.Checked = true;
		resources.ApplyResources(this.accountRadio, StringTable.nmb(-1733828421));
		this.accountRadio.Name = StringTable.nmb(-1733828421);
		this.accountRadio.TabStop = true;
		this.accountRadio.UseVisualStyleBackColor = true;
		this.accountRadio.Click += new System.EventHandler(accountRadio_Click);
		// 
		// treeToolStrip
		// 
		this.treeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.expandAllButton,
		this.collapseAllButton,
		this.treeSeparator1,
		this.addToFavoritesButton,
		this.removeFromFavoritesButton,
		this.treeSeparator2,
		this.showAllButton});
		resources.ApplyResources(this.treeToolStrip, StringTable.nmb(-1734062585));
		this.treeToolStrip.Name = StringTable.nmb(-1734062585);
		// 
		// expandAllButton
		// 
		this.expandAllButton.Image = (System.Drawing.Image)LocalizedResources.LocalizedBitmap13();
		resources.ApplyResources(this.expandAllButton, StringTable.nmb(-1733888296));
		this.expandAllButton.Name = StringTable.nmb(-1733888296);
		this.expandAllButton.Click += new System.EventHandler(expandAllButton_Click);
		// 
		// collapseAllButton
		// 
		this.collapseAllButton.Image = (System.Drawing.Image)LocalizedResources.LocalizedBitmap29();
		resources.ApplyResources(this.collapseAllButton, StringTable.nmb(-1733888456));
		this.collapseAllButton.Name = StringTable.nmb(-1733888456);
		this.collapseAllButton.Click += new System.EventHandler(collapseAllButton_Click);
		// 
		// treeSeparator1
		// 
		this.treeSeparator1.Name = StringTable.nmb(-1733827004);
		resources.ApplyResources(this.treeSeparator1, StringTable.nmb(-1733827004));
		// 
		// addToFavoritesButton
		// 
		this.addToFavoritesButton.Image = (System.Drawing.Image)LocalizedResources.LoadImage235();
		resources.ApplyResources(this.addToFavoritesButton, StringTable.nmb(-1733828185));
		this.addToFavoritesButton.Name = StringTable.nmb(-1733828185);
		this.addToFavoritesButton.Click += new System.EventHandler(addToFavoritesButton_Click);
		// 
		// removeFromFavoritesButton
		// 
		this.removeFromFavoritesButton.Image = (System.Drawing.Image)LocalizedResources.LoadImage236();
		resources.ApplyResources(this.removeFromFavoritesButton, StringTable.nmb(-1733828197));
		this.removeFromFavoritesButton.Name = StringTable.nmb(-1733828197);
		this.removeFromFavoritesButton.Click += new System.EventHandler(removeFromFavoritesButton_Click);
		// 
		// treeSeparator2
		// 
		this.treeSeparator2.Name = StringTable.nmb(-1734062488);
		resources.ApplyResources(this.treeSeparator2, StringTable.nmb(-1734062488));
		// 
		// showAllButton
		// 
		this.showAllButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmap382();
		resources.ApplyResources(this.showAllButton, StringTable.nmb(-1734062517));
		this.showAllButton.Name = StringTable.nmb(-1734062517);
		this.showAllButton.Click += new System.EventHandler(showAllButton_Click);
		// 
		// listTabPage
		// 
		this.listTabPage.Controls.Add(this.listGrid);
		this.listTabPage.Image = (System.Drawing.Image)LocalizedResources.GetBitmap322();
		this.listTabPage.Name = StringTable.nmb(-1734063710);
		resources.ApplyResources(this.listTabPage, StringTable.nmb(-1734063710));
		// 
		// listGrid
		// 
		resources.ApplyResources(this.listGrid, StringTable.nmb(-1734055737));
		this.listGrid.LookAndFeel.SkinName = StringTable.nmb(-1734063742);
		this.listGrid.MainView = this.listView;
		this.listGrid.Name = StringTable.nmb(-1734055737);
		this.listGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
		this.listView});
		// 
		// listView
		// 
		this.listView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.listView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.listView.Appearance.FocusedCell.Options.UseFont = true;
		this.listView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.listView.Appearance.FocusedCell.Options.UseImage = true;
		this.listView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.listView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		this.colId,
		this.colNumber,
		this.colCode,
		this.colName,
		this.colObservations,
		this.colElapsed,
		this.colReceiverName,
		this.colAccountName,
		this.colFocusedNumber,
		this.colCurrentName,
		this.colSupplierName,
		this.colLeadNumber,
		this.colBlackNumber,
		this.colWhiteNumber,
		this.colPartyNumberEdited,
		this.colFpEdited,
		this.colProductCodeEdited,
		this.colPtsEdited,
		this.colProductNameEdited,
		this.colAddressEdited,
		this.colDateEdited,
		this.colPtsLeadEdited,
		this.colProductNameLeadEdited,
		this.colTransportEdited,
		this.colActingPartyEdited,
		this.colCountyEdited,
		this.colProductsEdited,
		this.colPartyNumber,
		this.colActingPartyLeadEdited,
		this.colAssigneeLeadEdited,
		this.colAssigneeEdited,
		this.colSupplierKey,
		this.colAccountKey,
		this.colReceiverKey});
		this.listView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.listView.GridControl = this.listGrid;
		this.listView.Name = StringTable.nmb(-1734055901);
		this.listView.OptionsBehavior.AutoPopulateColumns = false;
		this.listView.OptionsBehavior.Editable = false;
		this.listView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
		this.listView.OptionsLayout.Columns.StoreAppearance = true;
		this.listView.OptionsView.ColumnAutoWidth = false;
		this.listView.OptionsView.EnableAppearanceEvenRow = true;
		this.listView.OptionsView.EnableAppearanceOddRow = true;
		this.listView.RowSeparatorHeight = 3;
		this.listView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
		new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.listView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(listView_FocusedRowChanged);
		this.listView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(listView_CustomColumnSort);
		this.listView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(listView_CustomColumnDisplayText);
		this.listView.Click += new System.EventHandler(listView_Click);
		this.listView.DoubleClick += new System.EventHandler(listView_DoubleClick);
		// 
		// colId
		// 
		resources.ApplyResources(this.colId, StringTable.nmb(-1734063638));
		this.colId.FieldName = StringTable.nmb(-1733848478);
		this.colId.Name = StringTable.nmb(-1734063638);
		this.colId.OptionsColumn.AllowEdit = false;
		this.colId.OptionsColumn.AllowFocus = false;
		this.colId.OptionsColumn.ReadOnly = true;
		// 
		// colNumber
		// 
		resources.ApplyResources(this.colNumber, StringTable.nmb(-1734063667));
		this.colNumber.FieldName = StringTable.nmb(-1733906624);
		this.colNumber.Name = StringTable.nmb(-1734063667);
		this.colNumber.OptionsColumn.AllowEdit = false;
		this.colNumber.OptionsColumn.AllowFocus = false;
		this.colNumber.OptionsColumn.ReadOnly = true;
		// 
		// colCode
		// 
		this.colCode.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734063840))));
		this.colCode.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1734063761))));
		this.colCode.AppearanceCell.Options.UseFont = true;
		this.colCode.AppearanceCell.Options.UseForeColor = true;
		resources.ApplyResources(this.colCode, StringTable.nmb(-1734063953));
		this.colCode.FieldName = StringTable.nmb(-1733906478);
		this.colCode.Name = StringTable.nmb(-1734063953);
		this.colCode.OptionsColumn.AllowEdit = false;
		this.colCode.OptionsColumn.AllowFocus = false;
		this.colCode.OptionsColumn.ReadOnly = true;
		this.colCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// colName
		// 
		resources.ApplyResources(this.colName, StringTable.nmb(-1734063994));
		this.colName.FieldName = StringTable.nmb(-1733906605);
		this.colName.Name = StringTable.nmb(-1734063994);
		this.colName.OptionsColumn.AllowEdit = false;
		this.colName.OptionsColumn.AllowFocus = false;
		this.colName.OptionsColumn.ReadOnly = true;
		this.colName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
		// 
		// colObservations
		// 
		resources.ApplyResources(this.colObservations, StringTable.nmb(-1734063878));
		this.colObservations.FieldName = StringTable.nmb(-1733909610);
		this.colObservations.Name = StringTable.nmb(-1734063878);
		this.colObservations.OptionsColumn.AllowEdit = false;
		this.colObservations.OptionsColumn.AllowFocus = false;
		this.colObservations.OptionsColumn.ReadOnly = true;
		// 
		// colElapsed
		// 
		resources.ApplyResources(this.colElapsed, StringTable.nmb(-1734063905));
		this.colElapsed.FieldName = StringTable.nmb(-1733848463);
		this.colElapsed.Name = StringTable.nmb(-1734063905);
		this.colElapsed.OptionsColumn.AllowEdit = false;
		this.colElapsed.OptionsColumn.AllowFocus = false;
		this.colElapsed.OptionsColumn.ReadOnly = true;
		// 
		// colReceiverName
		// 
		this.colReceiverName.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734064077))));
		this.colReceiverName.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1734064002))));
		this.colReceiverName.AppearanceCell.Options.UseFont = true;
		this.colReceiverName.AppearanceCell.Options.UseForeColor = true;
		resources.ApplyResources(this.colReceiverName, StringTable.nmb(-1734063170));
		this.colReceiverName.FieldName = StringTable.nmb(-1733906839);
		this.colReceiverName.Name = StringTable.nmb(-1734063170);
		this.colReceiverName.OptionsColumn.AllowEdit = false;
		this.colReceiverName.OptionsColumn.AllowFocus = false;
		this.colReceiverName.OptionsColumn.ReadOnly = true;
		// 
		// colAccountName
		// 
		this.colAccountName.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734063215))));
		this.colAccountName.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject(StringTable.nmb(-1734063148))));
		this.colAccountName.AppearanceCell.Options.UseFont = true;
		this.colAccountName.AppearanceCell.Options.UseForeColor = true;
		resources.ApplyResources(this.colAccountName, StringTable.nmb(-1734063252));
		this.colAccountName.FieldName = StringTable.nmb(-1733906881);
		this.colAccountName.Name = StringTable.nmb(-1734063252);
		this.colAccountName.OptionsColumn.AllowEdit = false;
		this.colAccountName.OptionsColumn.AllowFocus = false;
		this.colAccountName.OptionsColumn.ReadOnly = true;
		// 
		// colFocusedNumber
		// 
		resources.ApplyResources(this.colFocusedNumber, StringTable.nmb(-1734063265));
		this.colFocusedNumber.FieldName = StringTable.nmb(-1733912303);
		this.colFocusedNumber.Name = StringTable.nmb(-1734063265);
		this.colFocusedNumber.OptionsColumn.AllowEdit = false;
		this.colFocusedNumber.OptionsColumn.AllowFocus = false;
		this.colFocusedNumber.OptionsColumn.ReadOnly = true;
		// 
		// colCurrentName
		// 
		resources.ApplyResources(this.colCurrentName, StringTable.nmb(-1734063439));
		this.colCurrentName.FieldName = StringTable.nmb(-1733886080);
		this.colCurrentName.Name = StringTable.nmb(-1734063439);
		this.colCurrentName.OptionsColumn.AllowEdit = false;
		this.colCurrentName.OptionsColumn.AllowFocus = false;
		this.colCurrentName.OptionsColumn.ReadOnly = true;
		// 
		// colSupplierName
		// 
		this.colSupplierName.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734063465))));
		this.colSupplierName.AppearanceCell.Options.UseFont = true;
		resources.ApplyResources(this.colSupplierName, StringTable.nmb(-1734063408));
		this.colSupplierName.FieldName = StringTable.nmb(-1733910448);
		this.colSupplierName.Name = StringTable.nmb(-1734063408);
		this.colSupplierName.OptionsColumn.AllowEdit = false;
		this.colSupplierName.OptionsColumn.AllowFocus = false;
		this.colSupplierName.OptionsColumn.ReadOnly = true;
		// 
		// colLeadNumber
		// 
		resources.ApplyResources(this.colLeadNumber, StringTable.nmb(-1734063607));
		this.colLeadNumber.FieldName = StringTable.nmb(-1734046644);
		this.colLeadNumber.Name = StringTable.nmb(-1734063607);
		this.colLeadNumber.OptionsColumn.AllowEdit = false;
		this.colLeadNumber.OptionsColumn.AllowFocus = false;
		this.colLeadNumber.OptionsColumn.ReadOnly = true;
		// 
		// colBlackNumber
		// 
		resources.ApplyResources(this.colBlackNumber, StringTable.nmb(-1734063517));
		this.colBlackNumber.FieldName = StringTable.nmb(-1734045810);
		this.colBlackNumber.Name = StringTable.nmb(-1734063517);
		this.colBlackNumber.OptionsColumn.AllowEdit = false;
		this.colBlackNumber.OptionsColumn.AllowFocus = false;
		this.colBlackNumber.OptionsColumn.ReadOnly = true;
		// 
		// colWhiteNumber
		// 
		resources.ApplyResources(this.colWhiteNumber, StringTable.nmb(-1734063547));
		this.colWhiteNumber.FieldName = StringTable.nmb(-1734045752);
		this.colWhiteNumber.Name = StringTable.nmb(-1734063547);
		this.colWhiteNumber.OptionsColumn.AllowEdit = false;
		this.colWhiteNumber.OptionsColumn.AllowFocus = false;
		this.colWhiteNumber.OptionsColumn.ReadOnly = true;
		// 
		// colPartyNumberEdited
		// 
		resources.ApplyResources(this.colPartyNumberEdited, StringTable.nmb(-1734064705));
		this.colPartyNumberEdited.FieldName = StringTable.nmb(-1734045942);
		this.colPartyNumberEdited.Name = StringTable.nmb(-1734064705);
		this.colPartyNumberEdited.OptionsColumn.AllowEdit = false;
		this.colPartyNumberEdited.OptionsColumn.AllowFocus = false;
		this.colPartyNumberEdited.OptionsColumn.ReadOnly = true;
		// 
		// colFpEdited
		// 
		resources.ApplyResources(this.colFpEdited, StringTable.nmb(-1734064751));
		this.colFpEdited.FieldName = StringTable.nmb(-1734019765);
		this.colFpEdited.Name = StringTable.nmb(-1734064751);
		this.colFpEdited.OptionsColumn.AllowEdit = false;
		this.colFpEdited.OptionsColumn.AllowFocus = false;
		this.colFpEdited.OptionsColumn.ReadOnly = true;
		// 
		// colProductCodeEdited
		// 
		resources.ApplyResources(this.colProductCodeEdited, StringTable.nmb(-1734064693));
		this.colProductCodeEdited.FieldName = StringTable.nmb(-1734019959);
		this.colProductCodeEdited.Name = StringTable.nmb(-1734064693);
		this.colProductCodeEdited.OptionsColumn.AllowEdit = false;
		this.colProductCodeEdited.OptionsColumn.AllowFocus = false;
		this.colProductCodeEdited.OptionsColumn.ReadOnly = true;
		// 
		// colPtsEdited
		// 
		resources.ApplyResources(this.colPtsEdited, StringTable.nmb(-1734064851));
		this.colPtsEdited.FieldName = StringTable.nmb(-1734019889);
		this.colPtsEdited.Name = StringTable.nmb(-1734064851);
		this.colPtsEdited.OptionsColumn.AllowEdit = false;
		this.colPtsEdited.OptionsColumn.AllowFocus = false;
		this.colPtsEdited.OptionsColumn.ReadOnly = true;
		// 
		// colProductNameEdited
		// 
		resources.ApplyResources(this.colProductNameEdited, StringTable.nmb(-1734064889));
		this.colProductNameEdited.FieldName = StringTable.nmb(-1734020083);
		this.colProductNameEdited.Name = StringTable.nmb(-1734064889);
		this.colProductNameEdited.OptionsColumn.AllowEdit = false;
		this.colProductNameEdited.OptionsColumn.AllowFocus = false;
		this.colProductNameEdited.OptionsColumn.ReadOnly = true;
		// 
		// colAddressEdited
		// 
		resources.ApplyResources(this.colAddressEdited, StringTable.nmb(-1734064775));
		this.colAddressEdited.FieldName = StringTable.nmb(-1734020029);
		this.colAddressEdited.Name = StringTable.nmb(-1734064775);
		this.colAddressEdited.OptionsColumn.AllowEdit = false;
		this.colAddressEdited.OptionsColumn.AllowFocus = false;
		this.colAddressEdited.OptionsColumn.ReadOnly = true;
		// 
		// colDateEdited
		// 
		resources.ApplyResources(this.colDateEdited, StringTable.nmb(-1734064813));
		this.colDateEdited.FieldName = StringTable.nmb(-1734019199);
		this.colDateEdited.Name = StringTable.nmb(-1734064813);
		this.colDateEdited.OptionsColumn.AllowEdit = false;
		this.colDateEdited.OptionsColumn.AllowFocus = false;
		this.colDateEdited.OptionsColumn.ReadOnly = true;
		// 
		// colPtsLeadEdited
		// 
		resources.ApplyResources(this.colPtsLeadEdited, StringTable.nmb(-1734064971));
		this.colPtsLeadEdited.FieldName = StringTable.nmb(-1734019129);
		this.colPtsLeadEdited.Name = StringTable.nmb(-1734064971);
		this.colPtsLeadEdited.OptionsColumn.AllowEdit = false;
		this.colPtsLeadEdited.OptionsColumn.AllowFocus = false;
		this.colPtsLeadEdited.OptionsColumn.ReadOnly = true;
		// 
		// colProductNameLeadEdited
		// 
		resources.ApplyResources(this.colProductNameLeadEdited, StringTable.nmb(-1734064913));
		this.colProductNameLeadEdited.FieldName = StringTable.nmb(-1734019323);
		this.colProductNameLeadEdited.Name = StringTable.nmb(-1734064913);
		this.colProductNameLeadEdited.OptionsColumn.AllowEdit = false;
		this.colProductNameLeadEdited.OptionsColumn.AllowFocus = false;
		this.colProductNameLeadEdited.OptionsColumn.ReadOnly = true;
		// 
		// colTransportEdited
		// 
		resources.ApplyResources(this.colTransportEdited, StringTable.nmb(-1734064959));
		this.colTransportEdited.FieldName = StringTable.nmb(-1734019237);
		this.colTransportEdited.Name = StringTable.nmb(-1734064959);
		this.colTransportEdited.OptionsColumn.AllowEdit = false;
		this.colTransportEdited.OptionsColumn.AllowFocus = false;
		this.colTransportEdited.OptionsColumn.ReadOnly = true;
		// 
		// colActingPartyEdited
		// 
		resources.ApplyResources(this.colActingPartyEdited, StringTable.nmb(-1734065093));
		this.colActingPartyEdited.FieldName = StringTable.nmb(-1734019431);
		this.colActingPartyEdited.Name = StringTable.nmb(-1734065093);
		this.colActingPartyEdited.OptionsColumn.AllowEdit = false;
		this.colActingPartyEdited.OptionsColumn.AllowFocus = false;
		this.colActingPartyEdited.OptionsColumn.ReadOnly = true;
		// 
		// colCountyEdited
		// 
		resources.ApplyResources(this.colCountyEdited, StringTable.nmb(-1734065123));
		this.colCountyEdited.FieldName = StringTable.nmb(-1734019361);
		this.colCountyEdited.Name = StringTable.nmb(-1734065123);
		this.colCountyEdited.OptionsColumn.AllowEdit = false;
		this.colCountyEdited.OptionsColumn.AllowFocus = false;
		this.colCountyEdited.OptionsColumn.ReadOnly = true;
		// 
		// colProductsEdited
		// 
		resources.ApplyResources(this.colProductsEdited, StringTable.nmb(-1734065033));
		this.colProductsEdited.FieldName = StringTable.nmb(-1734019555);
		this.colProductsEdited.Name = StringTable.nmb(-1734065033);
		this.colProductsEdited.OptionsColumn.AllowEdit = false;
		this.colProductsEdited.OptionsColumn.AllowFocus = false;
		this.colProductsEdited.OptionsColumn.ReadOnly = true;
		// 
		// colPartyNumber
		// 
		resources.ApplyResources(this.colPartyNumber, StringTable.nmb(-1734064215));
		this.colPartyNumber.FieldName = StringTable.nmb(-1734019501);
		this.colPartyNumber.Name = StringTable.nmb(-1734064215);
		this.colPartyNumber.OptionsColumn.AllowEdit = false;
		this.colPartyNumber.OptionsColumn.AllowFocus = false;
		this.colPartyNumber.OptionsColumn.ReadOnly = true;
		// 
		// colActingPartyLeadEdited
		// 
		resources.ApplyResources(this.colActingPartyLeadEdited, StringTable.nmb(-1734064253));
		this.colActingPartyLeadEdited.FieldName = StringTable.nmb(-1734020719);
		this.colActingPartyLeadEdited.Name = StringTable.nmb(-1734064253);
		this.colActingPartyLeadEdited.OptionsColumn.AllowEdit = false;
		this.colActingPartyLeadEdited.OptionsColumn.AllowFocus = false;
		this.colActingPartyLeadEdited.OptionsColumn.ReadOnly = true;
		// 
		// colAssigneeLeadEdited
		// 
		resources.ApplyResources(this.colAssigneeLeadEdited, StringTable.nmb(-1734064155));
		this.colAssigneeLeadEdited.FieldName = StringTable.nmb(-1734020649);
		this.colAssigneeLeadEdited.Name = StringTable.nmb(-1734064155);
		this.colAssigneeLeadEdited.OptionsColumn.AllowEdit = false;
		this.colAssigneeLeadEdited.OptionsColumn.AllowFocus = false;
		this.colAssigneeLeadEdited.OptionsColumn.ReadOnly = true;
		// 
		// colAssigneeEdited
		// 
		resources.ApplyResources(this.colAssigneeEdited, StringTable.nmb(-1734064161));
		this.colAssigneeEdited.FieldName = StringTable.nmb(-1734020843);
		this.colAssigneeEdited.Name = StringTable.nmb(-1734064161);
		this.colAssigneeEdited.OptionsColumn.AllowEdit = false;
		this.colAssigneeEdited.OptionsColumn.AllowFocus = false;
		this.colAssigneeEdited.OptionsColumn.ReadOnly = true;
		// 
		// colSupplierKey
		// 
		resources.ApplyResources(this.colSupplierKey, StringTable.nmb(-1734064335));
		this.colSupplierKey.FieldName = StringTable.nmb(-1733824054);
		this.colSupplierKey.Name = StringTable.nmb(-1734064335);
		this.colSupplierKey.OptionsColumn.AllowEdit = false;
		this.colSupplierKey.OptionsColumn.AllowFocus = false;
		this.colSupplierKey.OptionsColumn.ReadOnly = true;
		// 
		// colAccountKey
		// 
		resources.ApplyResources(this.colAccountKey, StringTable.nmb(-1734064280));
		this.colAccountKey.FieldName = StringTable.nmb(-1733906736);
		this.colAccountKey.Name = StringTable.nmb(-1734064280);
		this.colAccountKey.OptionsColumn.AllowEdit = false;
		this.colAccountKey.OptionsColumn.AllowFocus = false;
		this.colAccountKey.OptionsColumn.ReadOnly = true;
		// 
		// colReceiverKey
		// 
		resources.ApplyResources(this.colReceiverKey, StringTable.nmb(-1734064295));
		this.colReceiverKey.FieldName = StringTable.nmb(-1733906918);
		this.colReceiverKey.Name = StringTable.nmb(-1734064295);
		this.colReceiverKey.OptionsColumn.AllowEdit = false;
		this.colReceiverKey.OptionsColumn.AllowFocus = false;
		this.colReceiverKey.OptionsColumn.ReadOnly = true;
		// 
		// bottomToolStrip
		// 
		this.bottomToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		this.showButton,
		this.selectButton});
		this.bottomToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		resources.ApplyResources(this.bottomToolStrip, StringTable.nmb(-1733922068));
		this.bottomToolStrip.Name = StringTable.nmb(-1733922068);
		// 
		// showButton
		// 
		this.showButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmap242();
		resources.ApplyResources(this.showButton, StringTable.nmb(-1734064458));
		this.showButton.Name = StringTable.nmb(-1734064458);
		this.showButton.Click += new System.EventHandler(showButton_Click);
		// 
		// selectButton
		// 
		this.selectButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmap382();
		resources.ApplyResources(this.selectButton, StringTable.nmb(-1733861281));
		this.selectButton.Name = StringTable.nmb(-1733861281);
		this.selectButton.Click += new System.EventHandler(selectButton_Click);
		// 
		// NodePickerForm
		// 
		resources.ApplyResources(this, StringTable.nmb(-1733937936));
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.mainPanel);
		this.Name = StringTable.nmb(-1734064413);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(NodePickerForm_FormClosing);
		this.Load += new System.EventHandler(NodePickerForm_Load);
		this.Controls.SetChildIndex(this.mainPanel, 0);
		this.Controls.SetChildIndex(this.okButton, 0);
		this.Controls.SetChildIndex(this.cancelButton, 0);
		this.Controls.SetChildIndex(this.helpButton, 0);
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
		this.tabControl.ResumeLayout(false);
		this.treeTabPage.ResumeLayout(false);
		this.treeTabPage.PerformLayout();
		this.dropPanel.ResumeLayout(false);
		this.kindGroupBox.ResumeLayout(false);
		this.treeToolStrip.ResumeLayout(false);
		this.treeToolStrip.PerformLayout();
		this.listTabPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.listView)).EndInit();
		this.bottomToolStrip.ResumeLayout(false);
		this.bottomToolStrip.PerformLayout();
		base.ResumeLayout(false);
	}
	#region   Windows.Forms.Form   overrides   dispose   to   clean   up   the   component   list   ----
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing) {
		if (disposing && this.components != null) {
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion
}
