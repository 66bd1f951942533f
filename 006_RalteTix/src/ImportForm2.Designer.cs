partial class ImportForm2
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel dmainPanel;
	private DevExpress.XtraTab.XtraTabControl dmainTabControl;
	private DevExpress.XtraTab.XtraTabPage dimpMainXtraTabPage;
	private DevExpress.XtraGrid.GridControl dispGridControl;
	private DevExpress.XtraGrid.Views.Grid.GridView dispGridView;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn1;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn2;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn3;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn4;
	private DevExpress.XtraTab.XtraTabPage dimpTabPage;
	private System.Windows.Forms.ToolStrip dimpToolStrip1;
	private System.Windows.Forms.ToolStripButton dimpToolStripButton2;
	private System.Windows.Forms.ToolStripButton dimpToolStripButton3;
	private System.Windows.Forms.ToolStripSeparator dimpToolStripSeparator1;
	private System.Windows.Forms.ToolStripProgressBar dimpToolStripProgressBar1;
	private System.Windows.Forms.ToolStrip dimpToolStrip2;
	private System.Windows.Forms.ToolStripButton importToolStripButton;
	private System.Windows.Forms.ToolStripButton exportToolStripButton;
	private System.Windows.Forms.ToolStripSeparator importToolStripSeparator;
	private System.Windows.Forms.ToolStripButton dimpToolStripButton4;
	private System.Windows.Forms.ToolStripSeparator dimpToolStripSeparator2;
	private System.Windows.Forms.ToolStripProgressBar dimpToolStripProgressBar2;
	private System.Windows.Forms.PictureBox dimpPictureBox1;
	private System.Windows.Forms.Label dfiFileNameLabel;
	private System.Windows.Forms.Label fileCaptionLabel;
	private System.Windows.Forms.Label currentPageLabel;
	private System.Windows.Forms.Label pageCaptionLabel;
	private System.Windows.Forms.Label currentItemLabel;
	private System.Windows.Forms.Label itemCaptionLabel;
	private System.Windows.Forms.Label updatedSubpagesLabel;
	private System.Windows.Forms.Label importCaptionLabel1;
	private System.Windows.Forms.Label insertedSubpagesLabel;
	private System.Windows.Forms.Label importCaptionLabel2;
	private System.Windows.Forms.Label updatedPagesLabel;
	private System.Windows.Forms.Label importCaptionLabel3;
	private System.Windows.Forms.Label insertedPagesLabel;
	private System.Windows.Forms.Label importCaptionLabel4;
	private System.Windows.Forms.Label updatedRecordsLabel;
	private System.Windows.Forms.Label importCaptionLabel5;
	private System.Windows.Forms.Label insertedRecordsLabel;
	private System.Windows.Forms.Label importCaptionLabel6;
	private System.Windows.Forms.CheckBox overwriteNoCheckBox;
	private System.Windows.Forms.CheckBox overwriteYesCheckBox;
	private System.Windows.Forms.Label diCountExist;
	private System.Windows.Forms.Label diCountRows;
	private System.Windows.Forms.Label diCountRecords;
	private System.Windows.Forms.Label diCountInsered;
	private System.Windows.Forms.Label diTableName;
	private System.Windows.Forms.Label dihHeader;
	private System.Windows.Forms.CheckBox dimpModuleCheckBox;
	private DevExpress.XtraTab.XtraTabControl dimpXtraTabControl;
	private DevExpress.XtraTab.XtraTabPage exportTabPage;
	private DevExpress.XtraTab.XtraTabPage importResultsTabPage;
	private System.Windows.Forms.CheckBox syncAfterImportCheckBox;
	private DevExpress.XtraEditors.GroupControl dimpResultGroupControl;
	private System.Windows.Forms.Label currentDetailLabel;
	private System.Windows.Forms.Label detailCaptionLabel;
	private System.Windows.Forms.TextBox infoTextBox;
	private System.Windows.Forms.Label groupCaptionLabel;
	private System.Windows.Forms.Label exportedSubpagesLabel;
	private System.Windows.Forms.Label exportCaptionLabel1;
	private System.Windows.Forms.Label exportCaptionLabel2;
	private System.Windows.Forms.Label exportedRecordsLabel;
	private System.Windows.Forms.Label exportedPagesLabel;
	private System.Windows.Forms.Label exportCaptionLabel3;
	private System.Windows.Forms.CheckBox includeOrderCheckBox;
	private System.Windows.Forms.CheckBox onlyMarkedCheckBox;
	private System.Windows.Forms.Label exportedDetailsLabel;
	private System.Windows.Forms.Label exportCaptionLabel4;
	private System.Windows.Forms.Label currentReferenceLabel;
	private System.Windows.Forms.Label referenceCaptionLabel;
	private System.Windows.Forms.Label insertedDetailsLabel;
	private System.Windows.Forms.Label importCaptionLabel7;
	private System.Windows.Forms.Label updatedDetailsLabel;
	private System.Windows.Forms.Label importCaptionLabel8;
	private System.Windows.Forms.CheckBox dimpBromatCheckBox;
	private DevExpress.XtraTab.XtraTabPage dispMainTabPage;
	private DevExpress.XtraGrid.GridControl dfwUpdGridControl;
	private DevExpress.XtraGrid.Views.Grid.GridView dfwUpdGridView;
	private DevExpress.XtraGrid.Columns.GridColumn dfwUpdColumn1;
	private DevExpress.XtraGrid.Columns.GridColumn dfwUpdColumn2;
	private DevExpress.XtraGrid.Columns.GridColumn dfwUpdColumn3;
	private DevExpress.XtraGrid.Columns.GridColumn dfwUpdColumn4;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn5;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn6;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn7;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn8;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn9;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn10;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn11;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn16;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn17;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn12;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn13;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn14;
	private DevExpress.XtraGrid.Columns.GridColumn dispColumn15;

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm2));
		this.dmainPanel = new System.Windows.Forms.Panel();
		this.dmainTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.dimpMainXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.dimpBromatCheckBox = new System.Windows.Forms.CheckBox();
		this.dimpModuleCheckBox = new System.Windows.Forms.CheckBox();
		this.diTableName = new System.Windows.Forms.Label();
		this.diCountRecords = new System.Windows.Forms.Label();
		this.diCountRows = new System.Windows.Forms.Label();
		this.dihHeader = new System.Windows.Forms.Label();
		this.diCountInsered = new System.Windows.Forms.Label();
		this.diCountExist = new System.Windows.Forms.Label();
		this.dimpToolStrip1 = new System.Windows.Forms.ToolStrip();
		this.dimpToolStripButton2 = new System.Windows.Forms.ToolStripButton();
		this.dimpToolStripButton3 = new System.Windows.Forms.ToolStripButton();
		this.dimpToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.dimpToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
		this.dispGridControl = new DevExpress.XtraGrid.GridControl();
		this.dispGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.dispColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dimpTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.dimpResultGroupControl = new DevExpress.XtraEditors.GroupControl();
		this.currentReferenceLabel = new System.Windows.Forms.Label();
		this.referenceCaptionLabel = new System.Windows.Forms.Label();
		this.currentDetailLabel = new System.Windows.Forms.Label();
		this.detailCaptionLabel = new System.Windows.Forms.Label();
		this.dimpPictureBox1 = new System.Windows.Forms.PictureBox();
		this.infoTextBox = new System.Windows.Forms.TextBox();
		this.dfiFileNameLabel = new System.Windows.Forms.Label();
		this.fileCaptionLabel = new System.Windows.Forms.Label();
		this.currentPageLabel = new System.Windows.Forms.Label();
		this.groupCaptionLabel = new System.Windows.Forms.Label();
		this.pageCaptionLabel = new System.Windows.Forms.Label();
		this.currentItemLabel = new System.Windows.Forms.Label();
		this.itemCaptionLabel = new System.Windows.Forms.Label();
		this.dimpXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.exportTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.exportedDetailsLabel = new System.Windows.Forms.Label();
		this.exportCaptionLabel4 = new System.Windows.Forms.Label();
		this.exportedSubpagesLabel = new System.Windows.Forms.Label();
		this.exportCaptionLabel1 = new System.Windows.Forms.Label();
		this.exportCaptionLabel2 = new System.Windows.Forms.Label();
		this.exportedRecordsLabel = new System.Windows.Forms.Label();
		this.exportedPagesLabel = new System.Windows.Forms.Label();
		this.exportCaptionLabel3 = new System.Windows.Forms.Label();
		this.includeOrderCheckBox = new System.Windows.Forms.CheckBox();
		this.onlyMarkedCheckBox = new System.Windows.Forms.CheckBox();
		this.importResultsTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.insertedDetailsLabel = new System.Windows.Forms.Label();
		this.importCaptionLabel7 = new System.Windows.Forms.Label();
		this.updatedDetailsLabel = new System.Windows.Forms.Label();
		this.updatedSubpagesLabel = new System.Windows.Forms.Label();
		this.overwriteYesCheckBox = new System.Windows.Forms.CheckBox();
		this.importCaptionLabel8 = new System.Windows.Forms.Label();
		this.importCaptionLabel1 = new System.Windows.Forms.Label();
		this.syncAfterImportCheckBox = new System.Windows.Forms.CheckBox();
		this.insertedSubpagesLabel = new System.Windows.Forms.Label();
		this.overwriteNoCheckBox = new System.Windows.Forms.CheckBox();
		this.importCaptionLabel2 = new System.Windows.Forms.Label();
		this.importCaptionLabel6 = new System.Windows.Forms.Label();
		this.updatedPagesLabel = new System.Windows.Forms.Label();
		this.insertedRecordsLabel = new System.Windows.Forms.Label();
		this.importCaptionLabel3 = new System.Windows.Forms.Label();
		this.importCaptionLabel5 = new System.Windows.Forms.Label();
		this.insertedPagesLabel = new System.Windows.Forms.Label();
		this.updatedRecordsLabel = new System.Windows.Forms.Label();
		this.importCaptionLabel4 = new System.Windows.Forms.Label();
		this.dimpToolStrip2 = new System.Windows.Forms.ToolStrip();
		this.importToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.exportToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.importToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.dimpToolStripButton4 = new System.Windows.Forms.ToolStripButton();
		this.dimpToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.dimpToolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
		this.dispMainTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.dfwUpdGridControl = new DevExpress.XtraGrid.GridControl();
		this.dfwUpdGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.dfwUpdColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dfwUpdColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dfwUpdColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dfwUpdColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dispColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dmainPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dmainTabControl)).BeginInit();
		this.dmainTabControl.SuspendLayout();
		this.dimpMainXtraTabPage.SuspendLayout();
		this.dimpToolStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dispGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dispGridView)).BeginInit();
		this.dimpTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dimpResultGroupControl)).BeginInit();
		this.dimpResultGroupControl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dimpPictureBox1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dimpXtraTabControl)).BeginInit();
		this.dimpXtraTabControl.SuspendLayout();
		this.exportTabPage.SuspendLayout();
		this.importResultsTabPage.SuspendLayout();
		this.dimpToolStrip2.SuspendLayout();
		this.dispMainTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dfwUpdGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dfwUpdGridView)).BeginInit();
		this.SuspendLayout();
		resources.ApplyResources(this.okButton, StringTable.Get(-1733912195));
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
		resources.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
		// 
		// dmainPanel
		// 
		this.dmainPanel.Controls.Add(this.dmainTabControl);
		resources.ApplyResources(this.dmainPanel, "dmainPanel");
		this.dmainPanel.Name = "dmainPanel";
		// 
		// dmainTabControl
		// 
		this.dmainTabControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dmainTabControl.Appearance.BackColor")));
		this.dmainTabControl.Appearance.Options.UseBackColor = true;
		resources.ApplyResources(this.dmainTabControl, "dmainTabControl");
		this.dmainTabControl.Name = "dmainTabControl";
		this.dmainTabControl.SelectedTabPage = this.dimpMainXtraTabPage;
		this.dmainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.dimpMainXtraTabPage,
			this.dimpTabPage,
			this.dispMainTabPage});
		// 
		// dimpMainXtraTabPage
		// 
		this.dimpMainXtraTabPage.Controls.Add(this.dimpBromatCheckBox);
		this.dimpMainXtraTabPage.Controls.Add(this.dimpModuleCheckBox);
		this.dimpMainXtraTabPage.Controls.Add(this.diTableName);
		this.dimpMainXtraTabPage.Controls.Add(this.diCountRecords);
		this.dimpMainXtraTabPage.Controls.Add(this.diCountRows);
		this.dimpMainXtraTabPage.Controls.Add(this.dihHeader);
		this.dimpMainXtraTabPage.Controls.Add(this.diCountInsered);
		this.dimpMainXtraTabPage.Controls.Add(this.diCountExist);
		this.dimpMainXtraTabPage.Controls.Add(this.dimpToolStrip1);
		this.dimpMainXtraTabPage.Controls.Add(this.dispGridControl);
		this.dimpMainXtraTabPage.Image = ((System.Drawing.Image)(resources.GetObject("dimpMainXtraTabPage.Image")));
		this.dimpMainXtraTabPage.Name = "dimpMainXtraTabPage";
		resources.ApplyResources(this.dimpMainXtraTabPage, "dimpMainXtraTabPage");
		// 
		// dimpBromatCheckBox
		// 
		resources.ApplyResources(this.dimpBromatCheckBox, "dimpBromatCheckBox");
		this.dimpBromatCheckBox.Name = "dimpBromatCheckBox";
		this.dimpBromatCheckBox.UseVisualStyleBackColor = true;
		// 
		// dimpModuleCheckBox
		// 
		resources.ApplyResources(this.dimpModuleCheckBox, "dimpModuleCheckBox");
		this.dimpModuleCheckBox.Checked = true;
		this.dimpModuleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.dimpModuleCheckBox.Name = "dimpModuleCheckBox";
		this.dimpModuleCheckBox.UseVisualStyleBackColor = true;
		// 
		// diTableName
		// 
		resources.ApplyResources(this.diTableName, "diTableName");
		this.diTableName.Name = "diTableName";
		// 
		// diCountRecords
		// 
		resources.ApplyResources(this.diCountRecords, "diCountRecords");
		this.diCountRecords.Name = "diCountRecords";
		// 
		// diCountRows
		// 
		resources.ApplyResources(this.diCountRows, "diCountRows");
		this.diCountRows.Name = "diCountRows";
		// 
		// dihHeader
		// 
		resources.ApplyResources(this.dihHeader, "dihHeader");
		this.dihHeader.Name = "dihHeader";
		// 
		// diCountInsered
		// 
		resources.ApplyResources(this.diCountInsered, "diCountInsered");
		this.diCountInsered.Name = "diCountInsered";
		// 
		// diCountExist
		// 
		resources.ApplyResources(this.diCountExist, "diCountExist");
		this.diCountExist.Name = "diCountExist";
		// 
		// dimpToolStrip1
		// 
		this.dimpToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.dimpToolStripButton2,
			this.dimpToolStripButton3,
			this.dimpToolStripSeparator1,
			this.dimpToolStripProgressBar1});
		resources.ApplyResources(this.dimpToolStrip1, "dimpToolStrip1");
		this.dimpToolStrip1.Name = "dimpToolStrip1";
		// 
		// dimpToolStripButton2
		// 
		resources.ApplyResources(this.dimpToolStripButton2, "dimpToolStripButton2");
		this.dimpToolStripButton2.Name = "dimpToolStripButton2";
		this.dimpToolStripButton2.Click += new System.EventHandler(this.OnStartClick);
		// 
		// dimpToolStripButton3
		// 
		this.dimpToolStripButton3.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.dimpToolStripButton3, "dimpToolStripButton3");
		this.dimpToolStripButton3.Name = "dimpToolStripButton3";
		this.dimpToolStripButton3.Click += new System.EventHandler(this.OnCancelClick);
		// 
		// dimpToolStripSeparator1
		// 
		this.dimpToolStripSeparator1.Name = "dimpToolStripSeparator1";
		resources.ApplyResources(this.dimpToolStripSeparator1, "dimpToolStripSeparator1");
		// 
		// dimpToolStripProgressBar1
		// 
		this.dimpToolStripProgressBar1.Name = "dimpToolStripProgressBar1";
		resources.ApplyResources(this.dimpToolStripProgressBar1, "dimpToolStripProgressBar1");
		this.dimpToolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
		// 
		// dispGridControl
		// 
		resources.ApplyResources(this.dispGridControl, "dispGridControl");
		this.dispGridControl.MainView = this.dispGridView;
		this.dispGridControl.Name = "dispGridControl";
		this.dispGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.dispGridView});
		// 
		// dispGridView
		// 
		this.dispGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.dispGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.dispGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.dispGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.dispGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.dispGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.dispGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.dispColumn1,
			this.dispColumn2,
			this.dispColumn3,
			this.dispColumn4});
		this.dispGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.dispGridView.GridControl = this.dispGridControl;
		this.dispGridView.Name = "dispGridView";
		this.dispGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.dispGridView.OptionsBehavior.Editable = false;
		this.dispGridView.OptionsCustomization.AllowFilter = false;
		this.dispGridView.OptionsCustomization.AllowGroup = false;
		this.dispGridView.OptionsCustomization.AllowSort = false;
		this.dispGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
		this.dispGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.dispGridView.OptionsMenu.EnableColumnMenu = false;
		this.dispGridView.OptionsMenu.EnableFooterMenu = false;
		this.dispGridView.OptionsMenu.EnableGroupPanelMenu = false;
		this.dispGridView.OptionsView.ColumnAutoWidth = false;
		this.dispGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.dispGridView.OptionsView.EnableAppearanceOddRow = true;
		this.dispGridView.OptionsView.ShowGroupPanel = false;
		this.dispGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnStatusCustomDrawCell);
		this.dispGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnStatusRowCellStyle);
		this.dispColumn1.FieldName = "c1";
		this.dispColumn1.Name = "dispColumn1";
		this.dispColumn1.OptionsColumn.AllowEdit = false;
		this.dispColumn1.OptionsColumn.AllowFocus = false;
		this.dispColumn1.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn1, "dispColumn1");
		resources.ApplyResources(this.dispColumn2, "dispColumn2");
		this.dispColumn2.FieldName = "c2";
		this.dispColumn2.Name = "dispColumn2";
		this.dispColumn2.OptionsColumn.AllowEdit = false;
		this.dispColumn2.OptionsColumn.AllowFocus = false;
		this.dispColumn2.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn3, "dispColumn3");
		this.dispColumn3.FieldName = "c3";
		this.dispColumn3.Name = "dispColumn3";
		this.dispColumn3.OptionsColumn.AllowEdit = false;
		this.dispColumn3.OptionsColumn.AllowFocus = false;
		this.dispColumn3.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn4, "dispColumn4");
		this.dispColumn4.FieldName = "c4";
		this.dispColumn4.Name = "dispColumn4";
		this.dispColumn4.OptionsColumn.AllowEdit = false;
		this.dispColumn4.OptionsColumn.AllowFocus = false;
		this.dispColumn4.OptionsColumn.ReadOnly = true;
		// 
		// dimpTabPage
		// 
		this.dimpTabPage.Controls.Add(this.dimpResultGroupControl);
		this.dimpTabPage.Controls.Add(this.dimpXtraTabControl);
		this.dimpTabPage.Controls.Add(this.dimpToolStrip2);
		this.dimpTabPage.Image = ((System.Drawing.Image)(resources.GetObject("dimpTabPage.Image")));
		this.dimpTabPage.Name = "dimpTabPage";
		resources.ApplyResources(this.dimpTabPage, "dimpTabPage");
		// 
		// dimpResultGroupControl
		// 
		this.dimpResultGroupControl.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("dimpResultGroupControl.AppearanceCaption.Font")));
		this.dimpResultGroupControl.AppearanceCaption.Options.UseFont = true;
		this.dimpResultGroupControl.Controls.Add(this.currentReferenceLabel);
		this.dimpResultGroupControl.Controls.Add(this.referenceCaptionLabel);
		this.dimpResultGroupControl.Controls.Add(this.currentDetailLabel);
		this.dimpResultGroupControl.Controls.Add(this.detailCaptionLabel);
		this.dimpResultGroupControl.Controls.Add(this.dimpPictureBox1);
		this.dimpResultGroupControl.Controls.Add(this.infoTextBox);
		this.dimpResultGroupControl.Controls.Add(this.dfiFileNameLabel);
		this.dimpResultGroupControl.Controls.Add(this.fileCaptionLabel);
		this.dimpResultGroupControl.Controls.Add(this.currentPageLabel);
		this.dimpResultGroupControl.Controls.Add(this.groupCaptionLabel);
		this.dimpResultGroupControl.Controls.Add(this.pageCaptionLabel);
		this.dimpResultGroupControl.Controls.Add(this.currentItemLabel);
		this.dimpResultGroupControl.Controls.Add(this.itemCaptionLabel);
		resources.ApplyResources(this.dimpResultGroupControl, "dimpResultGroupControl");
		this.dimpResultGroupControl.Name = "dimpResultGroupControl";
		resources.ApplyResources(this.currentReferenceLabel, StringTable.Get(-1733996521));
		this.currentReferenceLabel.Name = StringTable.Get(-1733996521);
		resources.ApplyResources(this.referenceCaptionLabel, StringTable.Get(-1733996419));
		this.referenceCaptionLabel.Name = StringTable.Get(-1733996419);
		resources.ApplyResources(this.currentDetailLabel, StringTable.Get(-1733996452));
		this.currentDetailLabel.Name = StringTable.Get(-1733996452);
		resources.ApplyResources(this.detailCaptionLabel, StringTable.Get(-1733995612));
		this.detailCaptionLabel.Name = StringTable.Get(-1733995612);
		resources.ApplyResources(this.dimpPictureBox1, "dimpPictureBox1");
		this.dimpPictureBox1.Name = "dimpPictureBox1";
		this.dimpPictureBox1.TabStop = false;
		resources.ApplyResources(this.infoTextBox, StringTable.Get(-1733940926));
		this.infoTextBox.Name = StringTable.Get(-1733940926);
		resources.ApplyResources(this.dfiFileNameLabel, "dfiFileNameLabel");
		this.dfiFileNameLabel.Name = "dfiFileNameLabel";
		resources.ApplyResources(this.fileCaptionLabel, StringTable.Get(-1733972197));
		this.fileCaptionLabel.Name = StringTable.Get(-1733972197);
		resources.ApplyResources(this.currentPageLabel, StringTable.Get(-1733925605));
		this.currentPageLabel.Name = StringTable.Get(-1733925605);
		resources.ApplyResources(this.groupCaptionLabel, StringTable.Get(-1733995529));
		this.groupCaptionLabel.Name = StringTable.Get(-1733995529);
		resources.ApplyResources(this.pageCaptionLabel, StringTable.Get(-1733940326));
		this.pageCaptionLabel.Name = StringTable.Get(-1733940326);
		resources.ApplyResources(this.currentItemLabel, StringTable.Get(-1733973269));
		this.currentItemLabel.Name = StringTable.Get(-1733973269);
		resources.ApplyResources(this.itemCaptionLabel, StringTable.Get(-1733831160));
		this.itemCaptionLabel.Name = StringTable.Get(-1733831160);
		// 
		// dimpXtraTabControl
		// 
		resources.ApplyResources(this.dimpXtraTabControl, "dimpXtraTabControl");
		this.dimpXtraTabControl.Name = "dimpXtraTabControl";
		this.dimpXtraTabControl.SelectedTabPage = this.exportTabPage;
		this.dimpXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.importResultsTabPage,
			this.exportTabPage});
		this.exportTabPage.Controls.Add(this.exportedDetailsLabel);
		this.exportTabPage.Controls.Add(this.exportCaptionLabel4);
		this.exportTabPage.Controls.Add(this.exportedSubpagesLabel);
		this.exportTabPage.Controls.Add(this.exportCaptionLabel1);
		this.exportTabPage.Controls.Add(this.exportCaptionLabel2);
		this.exportTabPage.Controls.Add(this.exportedRecordsLabel);
		this.exportTabPage.Controls.Add(this.exportedPagesLabel);
		this.exportTabPage.Controls.Add(this.exportCaptionLabel3);
		this.exportTabPage.Controls.Add(this.includeOrderCheckBox);
		this.exportTabPage.Controls.Add(this.onlyMarkedCheckBox);
		this.exportTabPage.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733995726))));
		this.exportTabPage.Name = StringTable.Get(-1733995747);
		resources.ApplyResources(this.exportTabPage, StringTable.Get(-1733995747));
		resources.ApplyResources(this.exportedDetailsLabel, StringTable.Get(-1733995654));
		this.exportedDetailsLabel.Name = StringTable.Get(-1733995654);
		resources.ApplyResources(this.exportCaptionLabel4, StringTable.Get(-1733995688));
		this.exportCaptionLabel4.Name = StringTable.Get(-1733995688);
		resources.ApplyResources(this.exportedSubpagesLabel, StringTable.Get(-1733995853));
		this.exportedSubpagesLabel.Name = StringTable.Get(-1733995853);
		resources.ApplyResources(this.exportCaptionLabel1, StringTable.Get(-1733995887));
		this.exportCaptionLabel1.Name = StringTable.Get(-1733995887);
		resources.ApplyResources(this.exportCaptionLabel2, StringTable.Get(-1733995832));
		this.exportCaptionLabel2.Name = StringTable.Get(-1733995832);
		resources.ApplyResources(this.exportedRecordsLabel, StringTable.Get(-1733995998));
		this.exportedRecordsLabel.Name = StringTable.Get(-1733995998);
		resources.ApplyResources(this.exportedPagesLabel, StringTable.Get(-1733996029));
		this.exportedPagesLabel.Name = StringTable.Get(-1733996029);
		resources.ApplyResources(this.exportCaptionLabel3, StringTable.Get(-1733995935));
		this.exportCaptionLabel3.Name = StringTable.Get(-1733995935);
		resources.ApplyResources(this.includeOrderCheckBox, StringTable.Get(-1733995944));
		this.includeOrderCheckBox.Checked = true;
		this.includeOrderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.includeOrderCheckBox.Name = StringTable.Get(-1733995944);
		this.includeOrderCheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.onlyMarkedCheckBox, StringTable.Get(-1733997121));
		this.onlyMarkedCheckBox.Name = StringTable.Get(-1733997121);
		this.onlyMarkedCheckBox.UseVisualStyleBackColor = true;
		this.importResultsTabPage.Controls.Add(this.insertedDetailsLabel);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel7);
		this.importResultsTabPage.Controls.Add(this.updatedDetailsLabel);
		this.importResultsTabPage.Controls.Add(this.updatedSubpagesLabel);
		this.importResultsTabPage.Controls.Add(this.overwriteYesCheckBox);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel8);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel1);
		this.importResultsTabPage.Controls.Add(this.syncAfterImportCheckBox);
		this.importResultsTabPage.Controls.Add(this.insertedSubpagesLabel);
		this.importResultsTabPage.Controls.Add(this.overwriteNoCheckBox);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel2);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel6);
		this.importResultsTabPage.Controls.Add(this.updatedPagesLabel);
		this.importResultsTabPage.Controls.Add(this.insertedRecordsLabel);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel3);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel5);
		this.importResultsTabPage.Controls.Add(this.insertedPagesLabel);
		this.importResultsTabPage.Controls.Add(this.updatedRecordsLabel);
		this.importResultsTabPage.Controls.Add(this.importCaptionLabel4);
		this.importResultsTabPage.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733887607))));
		this.importResultsTabPage.Name = StringTable.Get(-1733887512);
		resources.ApplyResources(this.importResultsTabPage, StringTable.Get(-1733887512));
		resources.ApplyResources(this.insertedDetailsLabel, StringTable.Get(-1733997168));
		this.insertedDetailsLabel.Name = StringTable.Get(-1733997168);
		resources.ApplyResources(this.importCaptionLabel7, StringTable.Get(-1733997066));
		this.importCaptionLabel7.Name = StringTable.Get(-1733997066);
		resources.ApplyResources(this.updatedDetailsLabel, StringTable.Get(-1733997271));
		this.updatedDetailsLabel.Name = StringTable.Get(-1733997271);
		resources.ApplyResources(this.updatedSubpagesLabel, StringTable.Get(-1733875278));
		this.updatedSubpagesLabel.Name = StringTable.Get(-1733875278);
		resources.ApplyResources(this.overwriteYesCheckBox, StringTable.Get(-1733997298));
		this.overwriteYesCheckBox.Name = StringTable.Get(-1733997298);
		this.overwriteYesCheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.importCaptionLabel8, StringTable.Get(-1733997214));
		this.importCaptionLabel8.Name = StringTable.Get(-1733997214);
		resources.ApplyResources(this.importCaptionLabel1, StringTable.Get(-1733875359));
		this.importCaptionLabel1.Name = StringTable.Get(-1733875359);
		resources.ApplyResources(this.syncAfterImportCheckBox, StringTable.Get(-1733997244));
		this.syncAfterImportCheckBox.Checked = true;
		this.syncAfterImportCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.syncAfterImportCheckBox.Name = StringTable.Get(-1733997244);
		this.syncAfterImportCheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.insertedSubpagesLabel, StringTable.Get(-1733875309));
		this.insertedSubpagesLabel.Name = StringTable.Get(-1733875309);
		resources.ApplyResources(this.overwriteNoCheckBox, StringTable.Get(-1733997384));
		this.overwriteNoCheckBox.Name = StringTable.Get(-1733997384);
		this.overwriteNoCheckBox.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.importCaptionLabel2, StringTable.Get(-1733875442));
		this.importCaptionLabel2.Name = StringTable.Get(-1733875442);
		resources.ApplyResources(this.importCaptionLabel6, StringTable.Get(-1733997412));
		this.importCaptionLabel6.Name = StringTable.Get(-1733997412);
		resources.ApplyResources(this.updatedPagesLabel, StringTable.Get(-1733874053));
		this.updatedPagesLabel.Name = StringTable.Get(-1733874053);
		resources.ApplyResources(this.insertedRecordsLabel, StringTable.Get(-1733997322));
		this.insertedRecordsLabel.Name = StringTable.Get(-1733997322);
		resources.ApplyResources(this.importCaptionLabel3, StringTable.Get(-1733874088));
		this.importCaptionLabel3.Name = StringTable.Get(-1733874088);
		resources.ApplyResources(this.importCaptionLabel5, StringTable.Get(-1733997353));
		this.importCaptionLabel5.Name = StringTable.Get(-1733997353);
		resources.ApplyResources(this.insertedPagesLabel, StringTable.Get(-1733875416));
		this.insertedPagesLabel.Name = StringTable.Get(-1733875416);
		resources.ApplyResources(this.updatedRecordsLabel, StringTable.Get(-1733997560));
		this.updatedRecordsLabel.Name = StringTable.Get(-1733997560);
		resources.ApplyResources(this.importCaptionLabel4, StringTable.Get(-1733875215));
		this.importCaptionLabel4.Name = StringTable.Get(-1733875215);
		// 
		// dimpToolStrip2
		// 
		this.dimpToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.importToolStripButton,
			this.exportToolStripButton,
			this.importToolStripSeparator,
			this.dimpToolStripButton4,
			this.dimpToolStripSeparator2,
			this.dimpToolStripProgressBar2});
		resources.ApplyResources(this.dimpToolStrip2, "dimpToolStrip2");
		this.dimpToolStrip2.Name = "dimpToolStrip2";
		resources.ApplyResources(this.importToolStripButton, StringTable.Get(-1733997500));
		this.importToolStripButton.Name = StringTable.Get(-1733997500);
		this.importToolStripButton.Click += new System.EventHandler(this.OnImportClick);
		resources.ApplyResources(this.exportToolStripButton, StringTable.Get(-1733996624));
		this.exportToolStripButton.Name = StringTable.Get(-1733996624);
		this.exportToolStripButton.Click += new System.EventHandler(this.OnExportClick);
		this.importToolStripSeparator.Name = StringTable.Get(-1733996564);
		resources.ApplyResources(this.importToolStripSeparator, StringTable.Get(-1733996564));
		// 
		// dimpToolStripButton4
		// 
		resources.ApplyResources(this.dimpToolStripButton4, "dimpToolStripButton4");
		this.dimpToolStripButton4.Name = "dimpToolStripButton4";
		this.dimpToolStripButton4.Click += new System.EventHandler(this.OnStopClick);
		// 
		// dimpToolStripSeparator2
		// 
		this.dimpToolStripSeparator2.Name = "dimpToolStripSeparator2";
		resources.ApplyResources(this.dimpToolStripSeparator2, "dimpToolStripSeparator2");
		// 
		// dimpToolStripProgressBar2
		// 
		this.dimpToolStripProgressBar2.Name = "dimpToolStripProgressBar2";
		resources.ApplyResources(this.dimpToolStripProgressBar2, "dimpToolStripProgressBar2");
		// 
		// dispMainTabPage
		// 
		this.dispMainTabPage.Controls.Add(this.dfwUpdGridControl);
		this.dispMainTabPage.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733996866))));
		this.dispMainTabPage.Name = "dispMainTabPage";
		resources.ApplyResources(this.dispMainTabPage, "dispMainTabPage");
		// 
		// dfwUpdGridControl
		// 
		resources.ApplyResources(this.dfwUpdGridControl, "dfwUpdGridControl");
		this.dfwUpdGridControl.MainView = this.dfwUpdGridView;
		this.dfwUpdGridControl.Name = "dfwUpdGridControl";
		this.dfwUpdGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.dfwUpdGridView});
		// 
		// dfwUpdGridView
		// 
		this.dfwUpdGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.dfwUpdGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.dfwUpdGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.dfwUpdGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.dfwUpdGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.dfwUpdGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.dfwUpdGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.dfwUpdColumn1,
			this.dfwUpdColumn2,
			this.dfwUpdColumn3,
			this.dfwUpdColumn4,
			this.dispColumn5,
			this.dispColumn14,
			this.dispColumn15,
			this.dispColumn6,
			this.dispColumn7,
			this.dispColumn8,
			this.dispColumn9,
			this.dispColumn10,
			this.dispColumn11,
			this.dispColumn12,
			this.dispColumn13,
			this.dispColumn16,
			this.dispColumn17});
		this.dfwUpdGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.dfwUpdGridView.GridControl = this.dfwUpdGridControl;
		this.dfwUpdGridView.Name = "dfwUpdGridView";
		this.dfwUpdGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.dfwUpdGridView.OptionsBehavior.Editable = false;
		this.dfwUpdGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
		this.dfwUpdGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.dfwUpdGridView.OptionsView.ColumnAutoWidth = false;
		this.dfwUpdGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.dfwUpdGridView.OptionsView.EnableAppearanceOddRow = true;
		this.dfwUpdGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dispColumn5, DevExpress.Data.ColumnSortOrder.Descending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dispColumn14, DevExpress.Data.ColumnSortOrder.Descending)});
		this.dfwUpdGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.OnHistoryCustomColumnDisplayText);
		resources.ApplyResources(this.dfwUpdColumn1, StringTable.Get(-1733997039));
		this.dfwUpdColumn1.FieldName = StringTable.Get(-1733996963);
		this.dfwUpdColumn1.Name = StringTable.Get(-1733997039);
		this.dfwUpdColumn1.OptionsColumn.AllowEdit = false;
		this.dfwUpdColumn1.OptionsColumn.AllowFocus = false;
		this.dfwUpdColumn1.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dfwUpdColumn2, StringTable.Get(-1733998149));
		this.dfwUpdColumn2.FieldName = StringTable.Get(-1733906448);
		this.dfwUpdColumn2.Name = StringTable.Get(-1733998149);
		this.dfwUpdColumn2.OptionsColumn.AllowEdit = false;
		this.dfwUpdColumn2.OptionsColumn.AllowFocus = false;
		this.dfwUpdColumn2.OptionsColumn.ReadOnly = true;
		this.dfwUpdColumn3.AppearanceCell.Options.UseTextOptions = true;
		this.dfwUpdColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		resources.ApplyResources(this.dfwUpdColumn3, StringTable.Get(-1733998104));
		this.dfwUpdColumn3.DisplayFormat.FormatString = "N0";
		this.dfwUpdColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.dfwUpdColumn3.FieldName = StringTable.Get(-1733906493);
		this.dfwUpdColumn3.Name = StringTable.Get(-1733998104);
		this.dfwUpdColumn3.OptionsColumn.AllowEdit = false;
		this.dfwUpdColumn3.OptionsColumn.AllowFocus = false;
		this.dfwUpdColumn3.OptionsColumn.ReadOnly = true;
		this.dfwUpdColumn4.AppearanceCell.Options.UseTextOptions = true;
		this.dfwUpdColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		resources.ApplyResources(this.dfwUpdColumn4, StringTable.Get(-1733998119));
		this.dfwUpdColumn4.FieldName = StringTable.Get(-1733998336);
		this.dfwUpdColumn4.Name = StringTable.Get(-1733998119);
		this.dfwUpdColumn4.OptionsColumn.AllowEdit = false;
		this.dfwUpdColumn4.OptionsColumn.AllowFocus = false;
		this.dfwUpdColumn4.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn5, StringTable.Get(-1733998315));
		this.dispColumn5.FieldName = StringTable.Get(-1733998250);
		this.dispColumn5.Name = StringTable.Get(-1733998315);
		this.dispColumn5.OptionsColumn.AllowEdit = false;
		this.dispColumn5.OptionsColumn.AllowFocus = false;
		this.dispColumn5.OptionsColumn.ReadOnly = true;
		this.dispColumn5.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		resources.ApplyResources(this.dispColumn14, StringTable.Get(-1733998403));
		this.dispColumn14.FieldName = StringTable.Get(-1733971328);
		this.dispColumn14.Name = StringTable.Get(-1733998403);
		this.dispColumn14.OptionsColumn.AllowEdit = false;
		this.dispColumn14.OptionsColumn.AllowFocus = false;
		this.dispColumn14.OptionsColumn.ReadOnly = true;
		this.dispColumn14.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		resources.ApplyResources(this.dispColumn15, StringTable.Get(-1733998368));
		this.dispColumn15.FieldName = StringTable.Get(-1733998378);
		this.dispColumn15.Name = StringTable.Get(-1733998368);
		this.dispColumn15.OptionsColumn.AllowEdit = false;
		this.dispColumn15.OptionsColumn.AllowFocus = false;
		this.dispColumn15.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn6, StringTable.Get(-1733998554));
		this.dispColumn6.FieldName = StringTable.Get(-1733998493);
		this.dispColumn6.Name = StringTable.Get(-1733998554);
		this.dispColumn6.OptionsColumn.AllowEdit = false;
		this.dispColumn6.OptionsColumn.AllowFocus = false;
		this.dispColumn6.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn7, StringTable.Get(-1733998514));
		this.dispColumn7.FieldName = StringTable.Get(-1733997688);
		this.dispColumn7.Name = StringTable.Get(-1733998514);
		this.dispColumn7.OptionsColumn.AllowEdit = false;
		this.dispColumn7.OptionsColumn.AllowFocus = false;
		this.dispColumn7.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn8, StringTable.Get(-1733997676));
		this.dispColumn8.FieldName = StringTable.Get(-1733997610);
		this.dispColumn8.Name = StringTable.Get(-1733997676);
		this.dispColumn8.OptionsColumn.AllowEdit = false;
		this.dispColumn8.OptionsColumn.AllowFocus = false;
		this.dispColumn8.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn9, StringTable.Get(-1733997774));
		this.dispColumn9.FieldName = StringTable.Get(-1733997700);
		this.dispColumn9.Name = StringTable.Get(-1733997774);
		this.dispColumn9.OptionsColumn.AllowEdit = false;
		this.dispColumn9.OptionsColumn.AllowFocus = false;
		this.dispColumn9.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn10, StringTable.Get(-1733997736));
		this.dispColumn10.FieldName = StringTable.Get(-1733997948);
		this.dispColumn10.Name = StringTable.Get(-1733997736);
		this.dispColumn10.OptionsColumn.AllowEdit = false;
		this.dispColumn10.OptionsColumn.AllowFocus = false;
		this.dispColumn10.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn11, StringTable.Get(-1733997854));
		this.dispColumn11.FieldName = StringTable.Get(-1733998033);
		this.dispColumn11.Name = StringTable.Get(-1733997854);
		this.dispColumn11.OptionsColumn.AllowEdit = false;
		this.dispColumn11.OptionsColumn.AllowFocus = false;
		this.dispColumn11.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn12, StringTable.Get(-1733998070));
		this.dispColumn12.FieldName = StringTable.Get(-1733997961);
		this.dispColumn12.Name = StringTable.Get(-1733998070);
		this.dispColumn12.OptionsColumn.AllowEdit = false;
		this.dispColumn12.OptionsColumn.AllowFocus = false;
		this.dispColumn12.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn13, StringTable.Get(-1733997998));
		this.dispColumn13.FieldName = StringTable.Get(-1733999201);
		this.dispColumn13.Name = StringTable.Get(-1733997998);
		this.dispColumn13.OptionsColumn.AllowEdit = false;
		this.dispColumn13.OptionsColumn.AllowFocus = false;
		this.dispColumn13.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn16, StringTable.Get(-1733999110));
		this.dispColumn16.FieldName = StringTable.Get(-1733912303);
		this.dispColumn16.Name = StringTable.Get(-1733999110);
		this.dispColumn16.OptionsColumn.AllowEdit = false;
		this.dispColumn16.OptionsColumn.AllowFocus = false;
		this.dispColumn16.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.dispColumn17, StringTable.Get(-1733999314));
		this.dispColumn17.FieldName = StringTable.Get(-1733886080);
		this.dispColumn17.Name = StringTable.Get(-1733999314);
		this.dispColumn17.OptionsColumn.AllowEdit = false;
		this.dispColumn17.OptionsColumn.AllowFocus = false;
		this.dispColumn17.OptionsColumn.ReadOnly = true;
		// 
		// ZenmenixDim
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.dmainPanel);
		this.Name = "ZenmenixDim";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.Controls.SetChildIndex(this.dmainPanel, 0);
		this.Controls.SetChildIndex(this.okButton, 0);
		this.Controls.SetChildIndex(this.cancelButton, 0);
		this.Controls.SetChildIndex(this.helpButton, 0);
		this.dmainPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dmainTabControl)).EndInit();
		this.dmainTabControl.ResumeLayout(false);
		this.dimpMainXtraTabPage.ResumeLayout(false);
		this.dimpMainXtraTabPage.PerformLayout();
		this.dimpToolStrip1.ResumeLayout(false);
		this.dimpToolStrip1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dispGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dispGridView)).EndInit();
		this.dimpTabPage.ResumeLayout(false);
		this.dimpTabPage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dimpResultGroupControl)).EndInit();
		this.dimpResultGroupControl.ResumeLayout(false);
		this.dimpResultGroupControl.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dimpPictureBox1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dimpXtraTabControl)).EndInit();
		this.dimpXtraTabControl.ResumeLayout(false);
		this.exportTabPage.ResumeLayout(false);
		this.exportTabPage.PerformLayout();
		this.importResultsTabPage.ResumeLayout(false);
		this.importResultsTabPage.PerformLayout();
		this.dimpToolStrip2.ResumeLayout(false);
		this.dimpToolStrip2.PerformLayout();
		this.dispMainTabPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.dfwUpdGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dfwUpdGridView)).EndInit();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// The page the form opens on: the update download (the only mode that can Synchronize), the
	/// exchange file import and export, or the import history. The main window's three items and
	/// the start path name the same modes in their own words, in that order.
	/// </summary>
	public enum LoadMode
	{
		Update,
		Import,
		History,
		Default = Update,
		Customers = Update,
		Suppliers = Import,
		Employees = History
	}
}
