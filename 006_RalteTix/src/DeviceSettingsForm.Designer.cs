public sealed partial class DeviceSettingsForm : ButtonDialog
{
	#region '   Windows Controls   '

	/// <summary>
	/// Designer layout; controls take their text and geometry from resources keyed by the Name
	/// strings.
	/// </summary>
	private void InitializeComponent()
	{
		this.ComponentsContainer = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingsForm));
		DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
		DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
		DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel1 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
		DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
		DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView1 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
		DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel2 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
		DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView2 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
		DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D2 = new DevExpress.XtraCharts.SimpleDiagram3D();
		DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
		DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel3 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
		DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
		DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView3 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
		DevExpress.XtraCharts.Doughnut3DSeriesLabel doughnut3DSeriesLabel4 = new DevExpress.XtraCharts.Doughnut3DSeriesLabel();
		DevExpress.XtraCharts.Doughnut3DSeriesView doughnut3DSeriesView4 = new DevExpress.XtraCharts.Doughnut3DSeriesView();
		this.OverviewSplitContainer = new System.Windows.Forms.SplitContainer();
		this.OverviewGridControl = new DevExpress.XtraGrid.GridControl();
		this.OverviewGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.OverviewColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.NavColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewCheckEditOne = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.ProgressColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressCheckEditOne = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.OverviewColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewCheckEditTwo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.OverviewColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.NavColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnThirteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewToolStrip = new System.Windows.Forms.ToolStrip();
		this.ActionButtonSix = new System.Windows.Forms.ToolStripButton();
		this.ActionButtonSeven = new System.Windows.Forms.ToolStripButton();
		this.MenuSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
		this.MenuButtonOne = new System.Windows.Forms.ToolStripButton();
		this.MenuButtonTwo = new System.Windows.Forms.ToolStripButton();
		this.ExtraButtonThree = new System.Windows.Forms.ToolStripButton();
		this.MenuButtonThree = new System.Windows.Forms.ToolStripButton();
		this.MenuSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
		this.MenuDropDownOne = new System.Windows.Forms.ToolStripDropDownButton();
		this.MenuItemThree = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemFour = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemFive = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemSix = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuSeparatorThree = new System.Windows.Forms.ToolStripSeparator();
		this.MenuButtonFour = new System.Windows.Forms.ToolStripButton();
		this.LogGridControl = new DevExpress.XtraGrid.GridControl();
		this.LogGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.LogColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.NavColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogCheckEditOne = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.ProgressColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressCheckEditTwo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.LogColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogCheckEditTwo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.LogColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnTwelve = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnThirteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.OverviewFooterToolStrip = new System.Windows.Forms.ToolStrip();
		this.MenuButtonFive = new System.Windows.Forms.ToolStripButton();
		this.MenuButtonSix = new System.Windows.Forms.ToolStripButton();
		this.MenuSeparatorFour = new System.Windows.Forms.ToolStripSeparator();
		this.MenuButtonSeven = new System.Windows.Forms.ToolStripButton();
		this.MenuButtonEight = new System.Windows.Forms.ToolStripButton();
		this.MenuSeparatorFive = new System.Windows.Forms.ToolStripSeparator();
		this.MenuDropDownTwo = new System.Windows.Forms.ToolStripDropDownButton();
		this.MenuItemSeven = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemEight = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemNine = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemTen = new System.Windows.Forms.ToolStripMenuItem();
		this.MainToolStrip = new System.Windows.Forms.ToolStrip();
		this.StatusButton = new System.Windows.Forms.ToolStripButton();
		this.StatusSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.StatusLabel = new System.Windows.Forms.ToolStripLabel();
		this.StatusComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.FooterSeparatorFour = new System.Windows.Forms.ToolStripSeparator();
		this.DetailPanelButton = new System.Windows.Forms.ToolStripButton();
		this.FooterSeparatorFive = new System.Windows.Forms.ToolStripSeparator();
		this.FooterSplitButton = new System.Windows.Forms.ToolStripSplitButton();
		this.MenuItemOne = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemTwo = new System.Windows.Forms.ToolStripMenuItem();
		this.FooterButtonEight = new System.Windows.Forms.ToolStripButton();
		this.FooterButtonNine = new System.Windows.Forms.ToolStripButton();
		this.FooterSeparatorSix = new System.Windows.Forms.ToolStripSeparator();
		this.FooterButtonTen = new System.Windows.Forms.ToolStripButton();
		this.ExtraSeparator = new System.Windows.Forms.ToolStripSeparator();
		this.MenuDropDownThree = new System.Windows.Forms.ToolStripDropDownButton();
		this.MenuItemEleven = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemTwelve = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemThirteen = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemFourteen = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemFifteen = new System.Windows.Forms.ToolStripMenuItem();
		this.MenuItemSixteen = new System.Windows.Forms.ToolStripMenuItem();
		this.ExtraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.ExtraSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
		this.MenuItemSeventeen = new System.Windows.Forms.ToolStripMenuItem();
		this.MainTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.MainTabPageOne = new DevExpress.XtraTab.XtraTabPage();
		this.DetailTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.DetailPanelSplit = new System.Windows.Forms.SplitContainer();
		this.DetailPanelGridControl = new DevExpress.XtraGrid.GridControl();
		this.DetailPanelGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.DetailPanelColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.DetailPanelColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.DetailPanelTextBox = new System.Windows.Forms.TextBox();
		this.MainTabPageTwo = new DevExpress.XtraTab.XtraTabPage();
		this.DetailSplitContainer = new System.Windows.Forms.SplitContainer();
		this.DetailGridControl = new DevExpress.XtraGrid.GridControl();
		this.DetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.DetailColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnFifteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.DetailColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnSixteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnSeventeen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.DetailColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryGridControl = new DevExpress.XtraGrid.GridControl();
		this.HistoryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.HistoryColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnFourteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.HistoryColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnFourteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnFifteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnSixteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnSeventeen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnEighteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.LogColumnNineteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.MainTabPageThree = new DevExpress.XtraTab.XtraTabPage();
		this.SummaryGridControl = new DevExpress.XtraGrid.GridControl();
		this.SummaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.SummaryColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SummaryColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SummaryColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ChartGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SummaryColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SummaryColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SummaryColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ActionToolStrip = new System.Windows.Forms.ToolStrip();
		this.ExtraLabelTwo = new System.Windows.Forms.ToolStripLabel();
		this.ActionButtonOne = new System.Windows.Forms.ToolStripButton();
		this.ActionButtonTwo = new System.Windows.Forms.ToolStripButton();
		this.ActionButtonThree = new System.Windows.Forms.ToolStripButton();
		this.ActionButtonFour = new System.Windows.Forms.ToolStripButton();
		this.ActionButtonFive = new System.Windows.Forms.ToolStripButton();
		this.ActionSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
		this.FilterButton = new System.Windows.Forms.ToolStripButton();
		this.NavButtonOne = new System.Windows.Forms.ToolStripButton();
		this.NavSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
		this.NavButtonThree = new System.Windows.Forms.ToolStripButton();
		this.NavButtonFour = new System.Windows.Forms.ToolStripButton();
		this.ExtraButtonTwo = new System.Windows.Forms.ToolStripButton();
		this.NavSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
		this.NavButtonTwo = new System.Windows.Forms.ToolStripButton();
		this.NavSeparatorThree = new System.Windows.Forms.ToolStripSeparator();
		this.NavComboBox = new System.Windows.Forms.ToolStripComboBox();
		this.NavSeparatorFour = new System.Windows.Forms.ToolStripSeparator();
		this.NavProgressBar = new System.Windows.Forms.ToolStripProgressBar();
		this.ExtraLabel = new System.Windows.Forms.ToolStripLabel();
		this.MainTabPageFour = new DevExpress.XtraTab.XtraTabPage();
		this.SideTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.SideTabPageOne = new DevExpress.XtraTab.XtraTabPage();
		this.SideGridControl = new DevExpress.XtraGrid.GridControl();
		this.SideGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.SideColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideTabPageTwo = new DevExpress.XtraTab.XtraTabPage();
		this.SideGridControlTwo = new DevExpress.XtraGrid.GridControl();
		this.SideGridViewTwo = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.SideColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.SideTabPageThree = new DevExpress.XtraTab.XtraTabPage();
		this.ChartControlTwo = new DevExpress.XtraCharts.ChartControl();
		this.ChartControlOne = new DevExpress.XtraCharts.ChartControl();
		this.ExportToolStrip = new System.Windows.Forms.ToolStrip();
		this.ExportButtonOne = new System.Windows.Forms.ToolStripButton();
		this.ExportButtonTwo = new System.Windows.Forms.ToolStripButton();
		this.ExportButtonThree = new System.Windows.Forms.ToolStripButton();
		this.ExportButtonFour = new System.Windows.Forms.ToolStripButton();
		this.MainTabPageFive = new DevExpress.XtraTab.XtraTabPage();
		this.ReportTabControl = new DevExpress.XtraTab.XtraTabControl();
		this.ReportTabPageOne = new DevExpress.XtraTab.XtraTabPage();
		this.ReportGridControl = new DevExpress.XtraGrid.GridControl();
		this.ReportGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.ReportColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ReportColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ReportColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ReportColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ActionCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.ReportColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ReportColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FooterColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FooterColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FooterColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnTwelve = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FooterToolStrip = new System.Windows.Forms.ToolStrip();
		this.FooterButtonOne = new System.Windows.Forms.ToolStripButton();
		this.FooterButtonTwo = new System.Windows.Forms.ToolStripButton();
		this.FooterSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
		this.FooterButtonThree = new System.Windows.Forms.ToolStripButton();
		this.FooterSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
		this.FooterButtonFour = new System.Windows.Forms.ToolStripButton();
		this.FooterButtonFive = new System.Windows.Forms.ToolStripButton();
		this.FooterSeparatorThree = new System.Windows.Forms.ToolStripSeparator();
		this.FooterButtonSix = new System.Windows.Forms.ToolStripButton();
		this.FooterButtonSeven = new System.Windows.Forms.ToolStripButton();
		this.ReportTabPageTwo = new DevExpress.XtraTab.XtraTabPage();
		this.NavigationTreeView = new System.Windows.Forms.TreeView();
		this.ReportTabPageThree = new DevExpress.XtraTab.XtraTabPage();
		this.FilterTextBox = new System.Windows.Forms.TextBox();
		this.ReportTabPageFour = new DevExpress.XtraTab.XtraTabPage();
		this.ThirdTextBoxThree = new System.Windows.Forms.TextBox();
		this.ThirdLabelThree = new System.Windows.Forms.Label();
		this.ThirdTextBoxFour = new System.Windows.Forms.TextBox();
		this.ThirdLabelFour = new System.Windows.Forms.Label();
		this.ThirdToolStrip = new System.Windows.Forms.ToolStrip();
		this.ThirdButtonOne = new System.Windows.Forms.ToolStripButton();
		this.ThirdSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
		this.ThirdButtonTwo = new System.Windows.Forms.ToolStripButton();
		this.ThirdButtonThree = new System.Windows.Forms.ToolStripButton();
		this.FilterTabPageOne = new DevExpress.XtraTab.XtraTabPage();
		this.ThirdGroup = new DevExpress.XtraEditors.GroupControl();
		this.ThirdLabelOne = new System.Windows.Forms.Label();
		this.ThirdLabelTwo = new System.Windows.Forms.Label();
		this.ThirdTextBoxOne = new System.Windows.Forms.TextBox();
		this.ThirdTextBoxTwo = new System.Windows.Forms.TextBox();
		this.DetailGroup = new DevExpress.XtraEditors.GroupControl();
		this.DetailLabelOne = new System.Windows.Forms.Label();
		this.DetailTextBoxOne = new System.Windows.Forms.TextBox();
		this.DetailLabelTwo = new System.Windows.Forms.Label();
		this.DetailTextBoxTwo = new System.Windows.Forms.TextBox();
		this.DetailLabelThree = new System.Windows.Forms.Label();
		this.DetailTextBoxThree = new System.Windows.Forms.TextBox();
		this.DetailLabelFour = new System.Windows.Forms.Label();
		this.DetailTextBoxFour = new System.Windows.Forms.TextBox();
		this.SecondGroup = new DevExpress.XtraEditors.GroupControl();
		this.SecondLabelOne = new System.Windows.Forms.Label();
		this.SecondTextBoxOne = new System.Windows.Forms.TextBox();
		this.SecondLabelTwo = new System.Windows.Forms.Label();
		this.SecondTextBoxTwo = new System.Windows.Forms.TextBox();
		this.SecondLabelThree = new System.Windows.Forms.Label();
		this.SecondTextBoxThree = new System.Windows.Forms.TextBox();
		this.SecondLabelFour = new System.Windows.Forms.Label();
		this.SecondTextBoxFour = new System.Windows.Forms.TextBox();
		this.SecondTextBoxFive = new System.Windows.Forms.TextBox();
		this.SecondLabelFive = new System.Windows.Forms.Label();
		this.SecondTextBoxSix = new System.Windows.Forms.TextBox();
		this.SecondLabelSix = new System.Windows.Forms.Label();
		this.SecondTextBoxSeven = new System.Windows.Forms.TextBox();
		this.SecondLabelSeven = new System.Windows.Forms.Label();
		this.SecondTextBoxEight = new System.Windows.Forms.TextBox();
		this.SecondLabelEight = new System.Windows.Forms.Label();
		this.FilterGroup = new DevExpress.XtraEditors.GroupControl();
		this.FilterCheckBox = new System.Windows.Forms.CheckBox();
		this.FilterButtonTwo = new System.Windows.Forms.Button();
		this.FilterComboBox = new System.Windows.Forms.ComboBox();
		this.FilterLabelOne = new System.Windows.Forms.Label();
		this.FilterTabPageTwo = new DevExpress.XtraTab.XtraTabPage();
		this.ProgressGridControl = new DevExpress.XtraGrid.GridControl();
		this.ProgressGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.ProgressColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ChartGridControl = new DevExpress.XtraGrid.GridControl();
		this.ChartGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.ChartColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ChartColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ChartColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ChartColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ChartColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ProgressBarEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
		this.ExtraTabPage = new DevExpress.XtraTab.XtraTabPage();
		this.ExtraGridControl = new DevExpress.XtraGrid.GridControl();
		this.ExtraGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.ExtraColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterTabPageThree = new DevExpress.XtraTab.XtraTabPage();
		this.FilterGridControl = new DevExpress.XtraGrid.GridControl();
		this.FilterGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.FilterColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterCheckEditTwo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.FilterColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnEleven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterCheckEditOne = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.FilterColumnTwelve = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnThirteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnFourteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnFifteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterColumnSixteen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterTabPageFour = new DevExpress.XtraTab.XtraTabPage();
		this.ListGridControl = new DevExpress.XtraGrid.GridControl();
		this.ListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.ListColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ListColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.FilterTabPageFive = new DevExpress.XtraTab.XtraTabPage();
		this.SearchTextBox = new System.Windows.Forms.TextBox();
		this.SearchPanel = new System.Windows.Forms.Panel();
		this.SearchLabel = new System.Windows.Forms.Label();
		this.SearchComboBox = new System.Windows.Forms.ComboBox();
		this.FilterTabPageSix = new DevExpress.XtraTab.XtraTabPage();
		this.StatusGridControl = new DevExpress.XtraGrid.GridControl();
		this.StatusGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.StatusColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnFive = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnSix = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnSeven = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnEight = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnNine = new DevExpress.XtraGrid.Columns.GridColumn();
		this.StatusColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraColumnTen = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ExtraToolStrip = new System.Windows.Forms.ToolStrip();
		this.ExtraButton = new System.Windows.Forms.ToolStripButton();
		this.FilterTabPageSeven = new DevExpress.XtraTab.XtraTabPage();
		this.FilterTextBoxTwo = new System.Windows.Forms.TextBox();
		this.DataPanelView = new RecordDetailsPanel();
		this.RowContextMenu = new System.Windows.Forms.ContextMenuStrip(this.ComponentsContainer);
		this.RowMenuItemOne = new System.Windows.Forms.ToolStripMenuItem();
		this.RowMenuItemTwo = new System.Windows.Forms.ToolStripMenuItem();
		this.RowMenuItemThree = new System.Windows.Forms.ToolStripMenuItem();
		this.OverviewSplitContainer.Panel1.SuspendLayout();
		this.OverviewSplitContainer.Panel2.SuspendLayout();
		this.OverviewSplitContainer.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.OverviewGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.OverviewGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.OverviewCheckEditOne)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressCheckEditOne)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.OverviewCheckEditTwo)).BeginInit();
		this.OverviewToolStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.LogGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LogGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LogCheckEditOne)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressCheckEditTwo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LogCheckEditTwo)).BeginInit();
		this.OverviewFooterToolStrip.SuspendLayout();
		this.MainToolStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).BeginInit();
		this.MainTabControl.SuspendLayout();
		this.MainTabPageOne.SuspendLayout();
		this.DetailTabPage.SuspendLayout();
		this.DetailPanelSplit.Panel1.SuspendLayout();
		this.DetailPanelSplit.Panel2.SuspendLayout();
		this.DetailPanelSplit.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.DetailPanelGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.DetailPanelGridView)).BeginInit();
		this.MainTabPageTwo.SuspendLayout();
		this.DetailSplitContainer.Panel1.SuspendLayout();
		this.DetailSplitContainer.Panel2.SuspendLayout();
		this.DetailSplitContainer.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.DetailGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.HistoryGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.HistoryGridView)).BeginInit();
		this.MainTabPageThree.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.SummaryGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SummaryGridView)).BeginInit();
		this.ActionToolStrip.SuspendLayout();
		this.MainTabPageFour.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.SideTabControl)).BeginInit();
		this.SideTabControl.SuspendLayout();
		this.SideTabPageOne.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.SideGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SideGridView)).BeginInit();
		this.SideTabPageTwo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.SideGridControlTwo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SideGridViewTwo)).BeginInit();
		this.SideTabPageThree.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ChartControlTwo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ChartControlOne)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel4)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView4)).BeginInit();
		this.ExportToolStrip.SuspendLayout();
		this.MainTabPageFive.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ReportTabControl)).BeginInit();
		this.ReportTabControl.SuspendLayout();
		this.ReportTabPageOne.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ReportGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ActionCheckEdit)).BeginInit();
		this.FooterToolStrip.SuspendLayout();
		this.ReportTabPageTwo.SuspendLayout();
		this.ReportTabPageThree.SuspendLayout();
		this.ReportTabPageFour.SuspendLayout();
		this.ThirdToolStrip.SuspendLayout();
		this.FilterTabPageOne.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ThirdGroup)).BeginInit();
		this.ThirdGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.DetailGroup)).BeginInit();
		this.DetailGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.SecondGroup)).BeginInit();
		this.SecondGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.FilterGroup)).BeginInit();
		this.FilterGroup.SuspendLayout();
		this.FilterTabPageTwo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ProgressGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ChartGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ChartGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressBarEdit)).BeginInit();
		this.ExtraTabPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ExtraGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ExtraGridView)).BeginInit();
		this.FilterTabPageThree.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.FilterGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FilterGridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FilterCheckEditTwo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FilterCheckEditOne)).BeginInit();
		this.FilterTabPageFour.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ListGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ListGridView)).BeginInit();
		this.FilterTabPageFive.SuspendLayout();
		this.SearchPanel.SuspendLayout();
		this.FilterTabPageSix.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.StatusGridControl)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.StatusGridView)).BeginInit();
		this.ExtraToolStrip.SuspendLayout();
		this.FilterTabPageSeven.SuspendLayout();
		this.RowContextMenu.SuspendLayout();
		this.SuspendLayout();
		// 
		// 'okButton'
		// 
		resources.ApplyResources(this.okButton, "aei");
		// 
		// 'cancelButton'
		// 
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.cancelButton, "aej");
		// 
		// 'helpButton'
		// 
		resources.ApplyResources(this.helpButton, "aek");
		// 
		// 'OverviewSplitContainer'
		// 
		this.OverviewSplitContainer.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.OverviewSplitContainer, "dsg");
		this.OverviewSplitContainer.Name = "dsg";
		// 
		// 'OverviewSplitContainer.Panel1'
		// 
		this.OverviewSplitContainer.Panel1.Controls.Add(this.OverviewGridControl);
		this.OverviewSplitContainer.Panel1.Controls.Add(this.OverviewToolStrip);
		// 
		// 'OverviewSplitContainer.Panel2'
		// 
		resources.ApplyResources(this.OverviewSplitContainer.Panel2, "dsg.Panel2");
		this.OverviewSplitContainer.Panel2.Controls.Add(this.LogGridControl);
		this.OverviewSplitContainer.Panel2.Controls.Add(this.OverviewFooterToolStrip);
		// 
		// 'OverviewGridControl'
		// 
		resources.ApplyResources(this.OverviewGridControl, "dsh");
		this.OverviewGridControl.MainView = this.OverviewGridView;
		this.OverviewGridControl.Name = "dsh";
		this.OverviewGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.OverviewCheckEditOne,
        this.OverviewCheckEditTwo,
        this.ProgressCheckEditOne});
		this.OverviewGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.OverviewGridView});
		// 
		// 'OverviewGridView'
		// 
		this.OverviewGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.OverviewGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.OverviewGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.OverviewGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.OverviewGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.OverviewGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.OverviewGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.OverviewColumnOne,
        this.OverviewColumnFour,
        this.OverviewColumnTwo,
        this.OverviewColumnThree,
        this.ProgressColumnTen,
        this.NavColumnTwo,
        this.OverviewColumnNine,
        this.ProgressColumnSix,
        this.OverviewColumnTen,
        this.OverviewColumnFive,
        this.OverviewColumnSix,
        this.OverviewColumnSeven,
        this.OverviewColumnEight,
        this.OverviewColumnEleven,
        this.ListColumnEight,
        this.ListColumnNine,
        this.ExtraColumnNine,
        this.ListColumnTen,
        this.ListColumnEleven,
        this.ProgressColumnSeven,
        this.NavColumnThree,
        this.ExtraColumnEight,
        this.ExtraColumnThirteen});
		this.OverviewGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.OverviewGridView.GridControl = this.OverviewGridControl;
		this.OverviewGridView.Name = "dsi";
		this.OverviewGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.OverviewGridView.OptionsBehavior.Editable = false;
		this.OverviewGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.OverviewGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.OverviewGridView.OptionsView.ColumnAutoWidth = false;
		this.OverviewGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.OverviewGridView.OptionsView.EnableAppearanceOddRow = true;
		this.OverviewGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.OverviewColumnFour, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.OverviewColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.OverviewColumnThree, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.OverviewGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ColorPrimaryRows);
		this.OverviewGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatPrimaryColumnText);
		this.OverviewGridView.DoubleClick += new System.EventHandler(this.OnCheckPrimaryRows);
		// 
		// 'OverviewColumnOne'
		// 
		resources.ApplyResources(this.OverviewColumnOne, "dsj");
		this.OverviewColumnOne.FieldName = "entity_id";
		this.OverviewColumnOne.Name = "dsj";
		this.OverviewColumnOne.OptionsColumn.AllowEdit = false;
		this.OverviewColumnOne.OptionsColumn.AllowFocus = false;
		this.OverviewColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewColumnFour'
		// 
		resources.ApplyResources(this.OverviewColumnFour, "dsm");
		this.OverviewColumnFour.FieldName = "entity_name";
		this.OverviewColumnFour.Name = "dsm";
		this.OverviewColumnFour.OptionsColumn.AllowEdit = false;
		this.OverviewColumnFour.OptionsColumn.AllowFocus = false;
		this.OverviewColumnFour.OptionsColumn.ReadOnly = true;
		this.OverviewColumnFour.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'OverviewColumnTwo'
		// 
		resources.ApplyResources(this.OverviewColumnTwo, "dsk");
		this.OverviewColumnTwo.FieldName = "error_code";
		this.OverviewColumnTwo.Name = "dsk";
		this.OverviewColumnTwo.OptionsColumn.AllowEdit = false;
		this.OverviewColumnTwo.OptionsColumn.AllowFocus = false;
		this.OverviewColumnTwo.OptionsColumn.ReadOnly = true;
		this.OverviewColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'OverviewColumnThree'
		// 
		resources.ApplyResources(this.OverviewColumnThree, "dsl");
		this.OverviewColumnThree.FieldName = "error_description";
		this.OverviewColumnThree.Name = "dsl";
		this.OverviewColumnThree.OptionsColumn.AllowEdit = false;
		this.OverviewColumnThree.OptionsColumn.AllowFocus = false;
		this.OverviewColumnThree.OptionsColumn.ReadOnly = true;
		this.OverviewColumnThree.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'ProgressColumnTen'
		// 
		resources.ApplyResources(this.ProgressColumnTen, "eaf");
		this.ProgressColumnTen.FieldName = "item_id";
		this.ProgressColumnTen.Name = "eaf";
		this.ProgressColumnTen.OptionsColumn.AllowEdit = false;
		this.ProgressColumnTen.OptionsColumn.AllowFocus = false;
		this.ProgressColumnTen.OptionsColumn.ReadOnly = true;
		// 
		// 'NavColumnTwo'
		// 
		resources.ApplyResources(this.NavColumnTwo, "ecx");
		this.NavColumnTwo.FieldName = "marked_address";
		this.NavColumnTwo.Name = "ecx";
		this.NavColumnTwo.OptionsColumn.AllowEdit = false;
		this.NavColumnTwo.OptionsColumn.AllowFocus = false;
		this.NavColumnTwo.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewColumnNine'
		// 
		resources.ApplyResources(this.OverviewColumnNine, "dst");
		this.OverviewColumnNine.ColumnEdit = this.OverviewCheckEditOne;
		this.OverviewColumnNine.FieldName = "marked";
		this.OverviewColumnNine.Name = "dst";
		this.OverviewColumnNine.OptionsColumn.AllowEdit = false;
		this.OverviewColumnNine.OptionsColumn.AllowFocus = false;
		this.OverviewColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewCheckEditOne'
		// 
		resources.ApplyResources(this.OverviewCheckEditOne, "dsw");
		this.OverviewCheckEditOne.Name = "dsw";
		this.OverviewCheckEditOne.ValueChecked = "1";
		this.OverviewCheckEditOne.ValueUnchecked = "0";
		// 
		// 'ProgressColumnSix'
		// 
		resources.ApplyResources(this.ProgressColumnSix, "dzz");
		this.ProgressColumnSix.ColumnEdit = this.ProgressCheckEditOne;
		this.ProgressColumnSix.FieldName = "diagnose";
		this.ProgressColumnSix.Name = "dzz";
		this.ProgressColumnSix.OptionsColumn.AllowEdit = false;
		this.ProgressColumnSix.OptionsColumn.AllowFocus = false;
		this.ProgressColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressCheckEditOne'
		// 
		resources.ApplyResources(this.ProgressCheckEditOne, "eaa");
		this.ProgressCheckEditOne.Name = "eaa";
		// 
		// 'OverviewColumnTen'
		// 
		resources.ApplyResources(this.OverviewColumnTen, "dsu");
		this.OverviewColumnTen.ColumnEdit = this.OverviewCheckEditTwo;
		this.OverviewColumnTen.FieldName = "mother_controlled";
		this.OverviewColumnTen.Name = "dsu";
		this.OverviewColumnTen.OptionsColumn.AllowEdit = false;
		this.OverviewColumnTen.OptionsColumn.AllowFocus = false;
		this.OverviewColumnTen.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewCheckEditTwo'
		// 
		resources.ApplyResources(this.OverviewCheckEditTwo, "dsx");
		this.OverviewCheckEditTwo.Name = "dsx";
		this.OverviewCheckEditTwo.ValueChecked = "1";
		this.OverviewCheckEditTwo.ValueUnchecked = "0";
		// 
		// 'OverviewColumnFive'
		// 
		resources.ApplyResources(this.OverviewColumnFive, "dsp");
		this.OverviewColumnFive.FieldName = "mother_id";
		this.OverviewColumnFive.Name = "dsp";
		this.OverviewColumnFive.OptionsColumn.AllowEdit = false;
		this.OverviewColumnFive.OptionsColumn.AllowFocus = false;
		this.OverviewColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewColumnSix'
		// 
		resources.ApplyResources(this.OverviewColumnSix, "dsq");
		this.OverviewColumnSix.FieldName = "pid";
		this.OverviewColumnSix.Name = "dsq";
		this.OverviewColumnSix.OptionsColumn.AllowEdit = false;
		this.OverviewColumnSix.OptionsColumn.AllowFocus = false;
		this.OverviewColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewColumnSeven'
		// 
		resources.ApplyResources(this.OverviewColumnSeven, "dsr");
		this.OverviewColumnSeven.FieldName = "subitem_description";
		this.OverviewColumnSeven.Name = "dsr";
		this.OverviewColumnSeven.OptionsColumn.AllowEdit = false;
		this.OverviewColumnSeven.OptionsColumn.AllowFocus = false;
		this.OverviewColumnSeven.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewColumnEight'
		// 
		resources.ApplyResources(this.OverviewColumnEight, "dss");
		this.OverviewColumnEight.FieldName = "subitem_id";
		this.OverviewColumnEight.Name = "dss";
		this.OverviewColumnEight.OptionsColumn.AllowEdit = false;
		this.OverviewColumnEight.OptionsColumn.AllowFocus = false;
		this.OverviewColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewColumnEleven'
		// 
		resources.ApplyResources(this.OverviewColumnEleven, "dsv");
		this.OverviewColumnEleven.FieldName = "subitem_name";
		this.OverviewColumnEleven.Name = "dsv";
		this.OverviewColumnEleven.OptionsColumn.AllowEdit = false;
		this.OverviewColumnEleven.OptionsColumn.AllowFocus = false;
		this.OverviewColumnEleven.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnEight'
		// 
		resources.ApplyResources(this.ListColumnEight, "dwn");
		this.ListColumnEight.FieldName = "subitem_value";
		this.ListColumnEight.Name = "dwn";
		this.ListColumnEight.OptionsColumn.AllowEdit = false;
		this.ListColumnEight.OptionsColumn.AllowFocus = false;
		this.ListColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnNine'
		// 
		resources.ApplyResources(this.ListColumnNine, "dwo");
		this.ListColumnNine.FieldName = "triggered_at";
		this.ListColumnNine.Name = "dwo";
		this.ListColumnNine.OptionsColumn.AllowEdit = false;
		this.ListColumnNine.OptionsColumn.AllowFocus = false;
		this.ListColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnNine'
		// 
		resources.ApplyResources(this.ExtraColumnNine, "efc");
		this.ExtraColumnNine.FieldName = "pid_value";
		this.ExtraColumnNine.Name = "efc";
		this.ExtraColumnNine.OptionsColumn.AllowEdit = false;
		this.ExtraColumnNine.OptionsColumn.AllowFocus = false;
		this.ExtraColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnTen'
		// 
		resources.ApplyResources(this.ListColumnTen, "dwp");
		this.ListColumnTen.FieldName = "date_triggered";
		this.ListColumnTen.Name = "dwp";
		this.ListColumnTen.OptionsColumn.AllowEdit = false;
		this.ListColumnTen.OptionsColumn.AllowFocus = false;
		this.ListColumnTen.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnEleven'
		// 
		resources.ApplyResources(this.ListColumnEleven, "dwq");
		this.ListColumnEleven.FieldName = "entity_description";
		this.ListColumnEleven.Name = "dwq";
		this.ListColumnEleven.OptionsColumn.AllowEdit = false;
		this.ListColumnEleven.OptionsColumn.AllowFocus = false;
		this.ListColumnEleven.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressColumnSeven'
		// 
		resources.ApplyResources(this.ProgressColumnSeven, "eab");
		this.ProgressColumnSeven.FieldName = "error_title";
		this.ProgressColumnSeven.Name = "eab";
		this.ProgressColumnSeven.OptionsColumn.AllowEdit = false;
		this.ProgressColumnSeven.OptionsColumn.AllowFocus = false;
		this.ProgressColumnSeven.OptionsColumn.ReadOnly = true;
		// 
		// 'NavColumnThree'
		// 
		resources.ApplyResources(this.NavColumnThree, "ecy");
		this.NavColumnThree.FieldName = "marked_address_value";
		this.NavColumnThree.Name = "ecy";
		this.NavColumnThree.OptionsColumn.AllowEdit = false;
		this.NavColumnThree.OptionsColumn.AllowFocus = false;
		this.NavColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnEight'
		// 
		resources.ApplyResources(this.ExtraColumnEight, "efb");
		this.ExtraColumnEight.FieldName = "purpose";
		this.ExtraColumnEight.Name = "efb";
		this.ExtraColumnEight.OptionsColumn.AllowEdit = false;
		this.ExtraColumnEight.OptionsColumn.AllowFocus = false;
		this.ExtraColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnThirteen'
		// 
		resources.ApplyResources(this.ExtraColumnThirteen, "efr");
		this.ExtraColumnThirteen.FieldName = "mother_address";
		this.ExtraColumnThirteen.Name = "efr";
		this.ExtraColumnThirteen.OptionsColumn.AllowEdit = false;
		this.ExtraColumnThirteen.OptionsColumn.AllowFocus = false;
		this.ExtraColumnThirteen.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewToolStrip'
		// 
		this.OverviewToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ActionButtonSix,
        this.ActionButtonSeven,
        this.MenuSeparatorOne,
        this.MenuButtonOne,
        this.MenuButtonTwo,
        this.ExtraButtonThree,
        this.MenuButtonThree,
        this.MenuSeparatorTwo,
        this.MenuDropDownOne,
        this.MenuSeparatorThree,
        this.MenuButtonFour});
		resources.ApplyResources(this.OverviewToolStrip, "dsn");
		this.OverviewToolStrip.Name = "dsn";
		// 
		// 'ActionButtonSix'
		// 
		this.ActionButtonSix.Image = LocalizedResources.LocalizedBitmap20();
		resources.ApplyResources(this.ActionButtonSix, "dut");
		this.ActionButtonSix.Name = "dut";
		this.ActionButtonSix.Click += new System.EventHandler(this.OnAddPrimaryClicked);
		// 
		// 'ActionButtonSeven'
		// 
		this.ActionButtonSeven.Image = LocalizedResources.LocalizedBitmap27();
		resources.ApplyResources(this.ActionButtonSeven, "duu");
		this.ActionButtonSeven.Name = "duu";
		this.ActionButtonSeven.Click += new System.EventHandler(this.OnCommitPrimaryClicked);
		// 
		// 'MenuSeparatorOne'
		// 
		this.MenuSeparatorOne.Name = "eag";
		resources.ApplyResources(this.MenuSeparatorOne, "eag");
		// 
		// 'MenuButtonOne'
		// 
		this.MenuButtonOne.Image = LocalizedResources.BitmapResource041();
		resources.ApplyResources(this.MenuButtonOne, "eah");
		this.MenuButtonOne.Name = "eah";
		this.MenuButtonOne.Click += new System.EventHandler(this.OnPrimaryActionA);
		// 
		// 'MenuButtonTwo'
		// 
		this.MenuButtonTwo.Image = LocalizedResources.ActionImage();
		resources.ApplyResources(this.MenuButtonTwo, "eai");
		this.MenuButtonTwo.Name = "eai";
		this.MenuButtonTwo.Click += new System.EventHandler(this.OnPrimaryActionB);
		// 
		// 'ExtraButtonThree'
		// 
		this.ExtraButtonThree.Image = LocalizedResources.GetImage130();
		resources.ApplyResources(this.ExtraButtonThree, "efq");
		this.ExtraButtonThree.Name = "efq";
		this.ExtraButtonThree.Click += new System.EventHandler(this.OnPrimaryActionC);
		// 
		// 'MenuButtonThree'
		// 
		this.MenuButtonThree.Image = LocalizedResources.BitmapResource093();
		resources.ApplyResources(this.MenuButtonThree, "eaj");
		this.MenuButtonThree.Name = "eaj";
		this.MenuButtonThree.Click += new System.EventHandler(this.OpenDetailDialog);
		// 
		// 'MenuSeparatorTwo'
		// 
		this.MenuSeparatorTwo.Name = "eak";
		resources.ApplyResources(this.MenuSeparatorTwo, "eak");
		// 
		// 'MenuDropDownOne'
		// 
		this.MenuDropDownOne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuItemThree,
        this.MenuItemFour,
        this.MenuItemFive,
        this.MenuItemSix});
		this.MenuDropDownOne.Image = LocalizedResources.GetImage76();
		resources.ApplyResources(this.MenuDropDownOne, "eal");
		this.MenuDropDownOne.Name = "eal";
		this.MenuDropDownOne.DropDownOpening += new System.EventHandler(this.UpdatePrimaryButtons);
		// 
		// 'MenuItemThree'
		// 
		this.MenuItemThree.Name = "edz";
		resources.ApplyResources(this.MenuItemThree, "edz");
		this.MenuItemThree.Click += new System.EventHandler(this.OnPrimaryKind0Clicked);
		// 
		// 'MenuItemFour'
		// 
		this.MenuItemFour.Name = "eea";
		resources.ApplyResources(this.MenuItemFour, "eea");
		this.MenuItemFour.Click += new System.EventHandler(this.OnPrimaryKind1Clicked);
		// 
		// 'MenuItemFive'
		// 
		this.MenuItemFive.Name = "eeb";
		resources.ApplyResources(this.MenuItemFive, "eeb");
		this.MenuItemFive.Click += new System.EventHandler(this.OnPrimaryKind2Clicked);
		// 
		// 'MenuItemSix'
		// 
		this.MenuItemSix.Name = "eec";
		resources.ApplyResources(this.MenuItemSix, "eec");
		this.MenuItemSix.Click += new System.EventHandler(this.OnPrimaryKind3Clicked);
		// 
		// 'MenuSeparatorThree'
		// 
		this.MenuSeparatorThree.Name = "eam";
		resources.ApplyResources(this.MenuSeparatorThree, "eam");
		// 
		// 'MenuButtonFour'
		// 
		this.MenuButtonFour.CheckOnClick = true;
		this.MenuButtonFour.Image = LocalizedResources.GetBitmap112();
		resources.ApplyResources(this.MenuButtonFour, "ean");
		this.MenuButtonFour.Name = "ean";
		this.MenuButtonFour.Click += new System.EventHandler(this.OnToggleImageClicked);
		// 
		// 'LogGridControl'
		// 
		resources.ApplyResources(this.LogGridControl, "dwr");
		this.LogGridControl.MainView = this.LogGridView;
		this.LogGridControl.Name = "dwr";
		this.LogGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.LogCheckEditOne,
        this.LogCheckEditTwo,
        this.ProgressCheckEditTwo});
		this.LogGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.LogGridView});
		// 
		// 'LogGridView'
		// 
		this.LogGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.LogGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.LogGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.LogGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.LogGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.LogGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.LogGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.LogGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.LogColumnOne,
        this.LogColumnFour,
        this.LogColumnTwo,
        this.LogColumnThree,
        this.NavColumnOne,
        this.LogColumnFive,
        this.LogColumnSix,
        this.LogColumnSeven,
        this.LogColumnEight,
        this.LogColumnNine,
        this.ProgressColumnEight,
        this.LogColumnTen,
        this.LogColumnEleven,
        this.LogColumnTwelve,
        this.LogColumnThirteen,
        this.ProgressColumnNine});
		this.LogGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.LogGridView.GridControl = this.LogGridControl;
		this.LogGridView.Name = "dws";
		this.LogGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.LogGridView.OptionsBehavior.Editable = false;
		this.LogGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.LogGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.LogGridView.OptionsView.ColumnAutoWidth = false;
		this.LogGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.LogGridView.OptionsView.EnableAppearanceOddRow = true;
		this.LogGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.LogColumnFour, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.LogColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.LogColumnThree, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.LogGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ColorSecondaryRows);
		this.LogGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatSecondaryColumnText);
		this.LogGridView.DoubleClick += new System.EventHandler(this.OnCheckSecondaryRows);
		// 
		// 'LogColumnOne'
		// 
		resources.ApplyResources(this.LogColumnOne, "dwt");
		this.LogColumnOne.FieldName = "entity_id";
		this.LogColumnOne.Name = "dwt";
		this.LogColumnOne.OptionsColumn.AllowEdit = false;
		this.LogColumnOne.OptionsColumn.AllowFocus = false;
		this.LogColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnFour'
		// 
		resources.ApplyResources(this.LogColumnFour, "dww");
		this.LogColumnFour.FieldName = "entity_name";
		this.LogColumnFour.Name = "dww";
		this.LogColumnFour.OptionsColumn.AllowEdit = false;
		this.LogColumnFour.OptionsColumn.AllowFocus = false;
		this.LogColumnFour.OptionsColumn.ReadOnly = true;
		this.LogColumnFour.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'LogColumnTwo'
		// 
		resources.ApplyResources(this.LogColumnTwo, "dwu");
		this.LogColumnTwo.FieldName = "error_code";
		this.LogColumnTwo.Name = "dwu";
		this.LogColumnTwo.OptionsColumn.AllowEdit = false;
		this.LogColumnTwo.OptionsColumn.AllowFocus = false;
		this.LogColumnTwo.OptionsColumn.ReadOnly = true;
		this.LogColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'LogColumnThree'
		// 
		resources.ApplyResources(this.LogColumnThree, "dwv");
		this.LogColumnThree.FieldName = "error_description";
		this.LogColumnThree.Name = "dwv";
		this.LogColumnThree.OptionsColumn.AllowEdit = false;
		this.LogColumnThree.OptionsColumn.AllowFocus = false;
		this.LogColumnThree.OptionsColumn.ReadOnly = true;
		this.LogColumnThree.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'NavColumnOne'
		// 
		resources.ApplyResources(this.NavColumnOne, "ecw");
		this.NavColumnOne.FieldName = "item_id";
		this.NavColumnOne.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		this.NavColumnOne.Name = "ecw";
		this.NavColumnOne.OptionsColumn.AllowEdit = false;
		this.NavColumnOne.OptionsColumn.AllowFocus = false;
		this.NavColumnOne.OptionsColumn.ReadOnly = true;
		this.NavColumnOne.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		// 
		// 'LogColumnFive'
		// 
		resources.ApplyResources(this.LogColumnFive, "dwx");
		this.LogColumnFive.FieldName = "mother_id";
		this.LogColumnFive.Name = "dwx";
		this.LogColumnFive.OptionsColumn.AllowEdit = false;
		this.LogColumnFive.OptionsColumn.AllowFocus = false;
		this.LogColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnSix'
		// 
		resources.ApplyResources(this.LogColumnSix, "dwy");
		this.LogColumnSix.FieldName = "pid";
		this.LogColumnSix.Name = "dwy";
		this.LogColumnSix.OptionsColumn.AllowEdit = false;
		this.LogColumnSix.OptionsColumn.AllowFocus = false;
		this.LogColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnSeven'
		// 
		resources.ApplyResources(this.LogColumnSeven, "dwz");
		this.LogColumnSeven.FieldName = "subitem_description";
		this.LogColumnSeven.Name = "dwz";
		this.LogColumnSeven.OptionsColumn.AllowEdit = false;
		this.LogColumnSeven.OptionsColumn.AllowFocus = false;
		this.LogColumnSeven.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnEight'
		// 
		resources.ApplyResources(this.LogColumnEight, "dxa");
		this.LogColumnEight.FieldName = "subitem_id";
		this.LogColumnEight.Name = "dxa";
		this.LogColumnEight.OptionsColumn.AllowEdit = false;
		this.LogColumnEight.OptionsColumn.AllowFocus = false;
		this.LogColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnNine'
		// 
		resources.ApplyResources(this.LogColumnNine, "dxb");
		this.LogColumnNine.ColumnEdit = this.LogCheckEditOne;
		this.LogColumnNine.FieldName = "marked";
		this.LogColumnNine.Name = "dxb";
		this.LogColumnNine.OptionsColumn.AllowEdit = false;
		this.LogColumnNine.OptionsColumn.AllowFocus = false;
		this.LogColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'LogCheckEditOne'
		// 
		resources.ApplyResources(this.LogCheckEditOne, "dxc");
		this.LogCheckEditOne.Name = "dxc";
		this.LogCheckEditOne.ValueChecked = "1";
		this.LogCheckEditOne.ValueUnchecked = "0";
		// 
		// 'ProgressColumnEight'
		// 
		resources.ApplyResources(this.ProgressColumnEight, "eac");
		this.ProgressColumnEight.ColumnEdit = this.ProgressCheckEditTwo;
		this.ProgressColumnEight.FieldName = "diagnose";
		this.ProgressColumnEight.Name = "eac";
		this.ProgressColumnEight.OptionsColumn.AllowEdit = false;
		this.ProgressColumnEight.OptionsColumn.AllowFocus = false;
		this.ProgressColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressCheckEditTwo'
		// 
		resources.ApplyResources(this.ProgressCheckEditTwo, "ead");
		this.ProgressCheckEditTwo.Name = "ead";
		// 
		// 'LogColumnTen'
		// 
		resources.ApplyResources(this.LogColumnTen, "dxd");
		this.LogColumnTen.ColumnEdit = this.LogCheckEditTwo;
		this.LogColumnTen.FieldName = "mother_controlled";
		this.LogColumnTen.Name = "dxd";
		this.LogColumnTen.OptionsColumn.AllowEdit = false;
		this.LogColumnTen.OptionsColumn.AllowFocus = false;
		this.LogColumnTen.OptionsColumn.ReadOnly = true;
		// 
		// 'LogCheckEditTwo'
		// 
		resources.ApplyResources(this.LogCheckEditTwo, "dxe");
		this.LogCheckEditTwo.Name = "dxe";
		this.LogCheckEditTwo.ValueChecked = "1";
		this.LogCheckEditTwo.ValueUnchecked = "0";
		// 
		// 'LogColumnEleven'
		// 
		resources.ApplyResources(this.LogColumnEleven, "dxf");
		this.LogColumnEleven.FieldName = "subitem_name";
		this.LogColumnEleven.Name = "dxf";
		this.LogColumnEleven.OptionsColumn.AllowEdit = false;
		this.LogColumnEleven.OptionsColumn.AllowFocus = false;
		this.LogColumnEleven.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnTwelve'
		// 
		resources.ApplyResources(this.LogColumnTwelve, "dxg");
		this.LogColumnTwelve.FieldName = "date_triggered";
		this.LogColumnTwelve.Name = "dxg";
		this.LogColumnTwelve.OptionsColumn.AllowEdit = false;
		this.LogColumnTwelve.OptionsColumn.AllowFocus = false;
		this.LogColumnTwelve.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnThirteen'
		// 
		resources.ApplyResources(this.LogColumnThirteen, "dxh");
		this.LogColumnThirteen.FieldName = "entity_description";
		this.LogColumnThirteen.Name = "dxh";
		this.LogColumnThirteen.OptionsColumn.AllowEdit = false;
		this.LogColumnThirteen.OptionsColumn.AllowFocus = false;
		this.LogColumnThirteen.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressColumnNine'
		// 
		resources.ApplyResources(this.ProgressColumnNine, "eae");
		this.ProgressColumnNine.FieldName = "error_title";
		this.ProgressColumnNine.Name = "eae";
		this.ProgressColumnNine.OptionsColumn.AllowEdit = false;
		this.ProgressColumnNine.OptionsColumn.AllowFocus = false;
		this.ProgressColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'OverviewFooterToolStrip'
		// 
		this.OverviewFooterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuButtonFive,
        this.MenuButtonSix,
        this.MenuSeparatorFour,
        this.MenuButtonSeven,
        this.MenuButtonEight,
        this.MenuSeparatorFive,
        this.MenuDropDownTwo});
		resources.ApplyResources(this.OverviewFooterToolStrip, "dso");
		this.OverviewFooterToolStrip.Name = "dso";
		// 
		// 'MenuButtonFive'
		// 
		this.MenuButtonFive.Image = LocalizedResources.LocalizedBitmap20();
		resources.ApplyResources(this.MenuButtonFive, "eao");
		this.MenuButtonFive.Name = "eao";
		this.MenuButtonFive.Click += new System.EventHandler(this.OnAddSecondaryClicked);
		// 
		// 'MenuButtonSix'
		// 
		this.MenuButtonSix.Image = LocalizedResources.LocalizedBitmap27();
		resources.ApplyResources(this.MenuButtonSix, "eap");
		this.MenuButtonSix.Name = "eap";
		this.MenuButtonSix.Click += new System.EventHandler(this.OnCommitSecondaryClicked);
		// 
		// 'MenuSeparatorFour'
		// 
		this.MenuSeparatorFour.Name = "eaq";
		resources.ApplyResources(this.MenuSeparatorFour, "eaq");
		// 
		// 'MenuButtonSeven'
		// 
		this.MenuButtonSeven.Image = LocalizedResources.BitmapResource041();
		resources.ApplyResources(this.MenuButtonSeven, "ear");
		this.MenuButtonSeven.Name = "ear";
		this.MenuButtonSeven.Click += new System.EventHandler(this.OnSecondaryActionA);
		// 
		// 'MenuButtonEight'
		// 
		this.MenuButtonEight.Image = LocalizedResources.SecondaryActionImage();
		resources.ApplyResources(this.MenuButtonEight, "eas");
		this.MenuButtonEight.Name = "eas";
		this.MenuButtonEight.Click += new System.EventHandler(this.OnSecondaryActionB);
		// 
		// 'MenuSeparatorFive'
		// 
		this.MenuSeparatorFive.Name = "eat";
		resources.ApplyResources(this.MenuSeparatorFive, "eat");
		// 
		// 'MenuDropDownTwo'
		// 
		this.MenuDropDownTwo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuItemSeven,
        this.MenuItemEight,
        this.MenuItemNine,
        this.MenuItemTen});
		this.MenuDropDownTwo.Image = LocalizedResources.GetImage76();
		resources.ApplyResources(this.MenuDropDownTwo, "eau");
		this.MenuDropDownTwo.Name = "eau";
		this.MenuDropDownTwo.DropDownOpening += new System.EventHandler(this.UpdateSecondaryButtons);
		// 
		// 'MenuItemSeven'
		// 
		this.MenuItemSeven.Name = "eed";
		resources.ApplyResources(this.MenuItemSeven, "eed");
		this.MenuItemSeven.Click += new System.EventHandler(this.OnSecondaryKind0Clicked);
		// 
		// 'MenuItemEight'
		// 
		this.MenuItemEight.Name = "eee";
		resources.ApplyResources(this.MenuItemEight, "eee");
		this.MenuItemEight.Click += new System.EventHandler(this.OnSecondaryKind1Clicked);
		// 
		// 'MenuItemNine'
		// 
		this.MenuItemNine.Name = "eef";
		resources.ApplyResources(this.MenuItemNine, "eef");
		this.MenuItemNine.Click += new System.EventHandler(this.OnSecondaryKind2Clicked);
		// 
		// 'MenuItemTen'
		// 
		this.MenuItemTen.Name = "eeg";
		resources.ApplyResources(this.MenuItemTen, "eeg");
		this.MenuItemTen.Click += new System.EventHandler(this.OnSecondaryKind3Clicked);
		// 
		// 'MainToolStrip'
		// 
		this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.StatusButton,
        this.StatusSeparator,
        this.StatusLabel,
        this.StatusComboBox,
        this.FooterSeparatorFour,
        this.DetailPanelButton,
        this.FooterSeparatorFive,
        this.FooterSplitButton,
        this.FooterButtonEight,
        this.FooterButtonNine,
        this.FooterSeparatorSix,
        this.FooterButtonTen,
        this.ExtraSeparator,
        this.MenuDropDownThree});
		resources.ApplyResources(this.MainToolStrip, "dry");
		this.MainToolStrip.Name = "dry";
		// 
		// 'StatusButton'
		// 
		this.StatusButton.Image = LocalizedResources.GetBitmap472();
		resources.ApplyResources(this.StatusButton, "dya");
		this.StatusButton.Name = "dya";
		this.StatusButton.Click += new System.EventHandler(this.SelectRecordFromDialog);
		// 
		// 'StatusSeparator'
		// 
		this.StatusSeparator.Name = "dyd";
		resources.ApplyResources(this.StatusSeparator, "dyd");
		// 
		// 'StatusLabel'
		// 
		this.StatusLabel.Name = "dyb";
		resources.ApplyResources(this.StatusLabel, "dyb");
		// 
		// 'StatusComboBox'
		// 
		this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.StatusComboBox.Name = "dyc";
		resources.ApplyResources(this.StatusComboBox, "dyc");
		this.StatusComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFilterChanged);
		// 
		// 'FooterSeparatorFour'
		// 
		this.FooterSeparatorFour.Name = "edq";
		resources.ApplyResources(this.FooterSeparatorFour, "edq");
		// 
		// 'DetailPanelButton'
		// 
		this.DetailPanelButton.Image = LocalizedResources.LoadImage190();
		resources.ApplyResources(this.DetailPanelButton, "dyl");
		this.DetailPanelButton.Name = "dyl";
		this.DetailPanelButton.Click += new System.EventHandler(this.OnRefreshRequested);
		// 
		// 'FooterSeparatorFive'
		// 
		this.FooterSeparatorFive.Name = "eds";
		resources.ApplyResources(this.FooterSeparatorFive, "eds");
		// 
		// 'FooterSplitButton'
		// 
		this.FooterSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuItemOne,
        this.MenuItemTwo});
		this.FooterSplitButton.Image = LocalizedResources.GetBitmap292();
		resources.ApplyResources(this.FooterSplitButton, "edw");
		this.FooterSplitButton.Name = "edw";
		this.FooterSplitButton.ButtonClick += new System.EventHandler(this.OnReloadRequested);
		// 
		// 'MenuItemOne'
		// 
		this.MenuItemOne.Name = "edx";
		resources.ApplyResources(this.MenuItemOne, "edx");
		this.MenuItemOne.Click += new System.EventHandler(this.ShowPrimaryReport);
		// 
		// 'MenuItemTwo'
		// 
		this.MenuItemTwo.Name = "edy";
		resources.ApplyResources(this.MenuItemTwo, "edy");
		this.MenuItemTwo.Click += new System.EventHandler(this.ShowSecondaryReport);
		// 
		// 'FooterButtonEight'
		// 
		this.FooterButtonEight.Image = LocalizedResources.GetBitmap412();
		resources.ApplyResources(this.FooterButtonEight, "edr");
		this.FooterButtonEight.Name = "edr";
		this.FooterButtonEight.Click += new System.EventHandler(this.OpenLinkedForm);
		// 
		// 'FooterButtonNine'
		// 
		this.FooterButtonNine.Image = LocalizedResources.BitmapResource080();
		resources.ApplyResources(this.FooterButtonNine, "edt");
		this.FooterButtonNine.Name = "edt";
		this.FooterButtonNine.Click += new System.EventHandler(this.ExportSelected);
		// 
		// 'FooterSeparatorSix'
		// 
		this.FooterSeparatorSix.Name = "edu";
		resources.ApplyResources(this.FooterSeparatorSix, "edu");
		// 
		// 'FooterButtonTen'
		// 
		this.FooterButtonTen.Image = LocalizedResources.LoadImage013();
		resources.ApplyResources(this.FooterButtonTen, "edv");
		this.FooterButtonTen.Name = "edv";
		this.FooterButtonTen.Click += new System.EventHandler(this.ShowUnitDialog);
		// 
		// 'ExtraSeparator'
		// 
		this.ExtraSeparator.Name = "efa";
		resources.ApplyResources(this.ExtraSeparator, "efa");
		// 
		// 'MenuDropDownThree'
		// 
		this.MenuDropDownThree.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.MenuItemEleven,
        this.MenuItemTwelve,
        this.MenuItemThirteen,
        this.MenuItemFourteen,
        this.MenuItemFifteen,
        this.MenuItemSixteen,
        this.ExtraMenuItem,
        this.ExtraSeparatorTwo,
        this.MenuItemSeventeen});
		this.MenuDropDownThree.Image = LocalizedResources.GetImage50();
		resources.ApplyResources(this.MenuDropDownThree, "eeh");
		this.MenuDropDownThree.Name = "eeh";
		// 
		// 'MenuItemEleven'
		// 
		this.MenuItemEleven.Name = "eei";
		resources.ApplyResources(this.MenuItemEleven, "eei");
		this.MenuItemEleven.Click += new System.EventHandler(this.OnMenuItem1Click);
		// 
		// 'MenuItemTwelve'
		// 
		this.MenuItemTwelve.Name = "eej";
		resources.ApplyResources(this.MenuItemTwelve, "eej");
		this.MenuItemTwelve.Click += new System.EventHandler(this.OnMenuItem2Click);
		// 
		// 'MenuItemThirteen'
		// 
		this.MenuItemThirteen.Name = "eek";
		resources.ApplyResources(this.MenuItemThirteen, "eek");
		this.MenuItemThirteen.Click += new System.EventHandler(this.OnMenuItem3Click);
		// 
		// 'MenuItemFourteen'
		// 
		this.MenuItemFourteen.Name = "eel";
		resources.ApplyResources(this.MenuItemFourteen, "eel");
		this.MenuItemFourteen.Click += new System.EventHandler(this.OnMenuItem4Click);
		// 
		// 'MenuItemFifteen'
		// 
		this.MenuItemFifteen.Name = "eem";
		resources.ApplyResources(this.MenuItemFifteen, "eem");
		this.MenuItemFifteen.Click += new System.EventHandler(this.OnMenuItem5Click);
		// 
		// 'MenuItemSixteen'
		// 
		this.MenuItemSixteen.Name = "een";
		resources.ApplyResources(this.MenuItemSixteen, "een");
		this.MenuItemSixteen.Click += new System.EventHandler(this.OnMenuItem6Click);
		// 
		// 'ExtraMenuItem'
		// 
		this.ExtraMenuItem.Name = "efi";
		resources.ApplyResources(this.ExtraMenuItem, "efi");
		this.ExtraMenuItem.Click += new System.EventHandler(this.OnMenuItem7Click);
		// 
		// 'ExtraSeparatorTwo'
		// 
		this.ExtraSeparatorTwo.Name = "efj";
		resources.ApplyResources(this.ExtraSeparatorTwo, "efj");
		// 
		// 'MenuItemSeventeen'
		// 
		this.MenuItemSeventeen.Name = "eeo";
		resources.ApplyResources(this.MenuItemSeventeen, "eeo");
		this.MenuItemSeventeen.Click += new System.EventHandler(this.ExportDocuments);
		// 
		// 'MainTabControl'
		// 
		resources.ApplyResources(this.MainTabControl, "drz");
		this.MainTabControl.Name = "drz";
		this.MainTabControl.SelectedTabPage = this.MainTabPageOne;
		this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.MainTabPageOne,
        this.DetailTabPage,
        this.MainTabPageTwo,
        this.MainTabPageThree,
        this.MainTabPageFour,
        this.MainTabPageFive,
        this.FilterTabPageOne,
        this.FilterTabPageTwo,
        this.ExtraTabPage,
        this.FilterTabPageThree,
        this.FilterTabPageFour,
        this.FilterTabPageFive,
        this.FilterTabPageSix,
        this.FilterTabPageSeven});
		this.MainTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged);
		// 
		// 'MainTabPageOne'
		// 
		this.MainTabPageOne.Controls.Add(this.OverviewSplitContainer);
		this.MainTabPageOne.Image = LocalizedResources.GetImage74();
		this.MainTabPageOne.Name = "dsa";
		resources.ApplyResources(this.MainTabPageOne, "dsa");
		// 
		// 'DetailTabPage'
		// 
		this.DetailTabPage.Controls.Add(this.DetailPanelSplit);
		this.DetailTabPage.Image = LocalizedResources.GetImage70();
		this.DetailTabPage.Name = "dye";
		resources.ApplyResources(this.DetailTabPage, "dye");
		// 
		// 'DetailPanelSplit'
		// 
		resources.ApplyResources(this.DetailPanelSplit, "dyf");
		this.DetailPanelSplit.Name = "dyf";
		// 
		// 'DetailPanelSplit.Panel1'
		// 
		this.DetailPanelSplit.Panel1.Controls.Add(this.DetailPanelGridControl);
		// 
		// 'DetailPanelSplit.Panel2'
		// 
		this.DetailPanelSplit.Panel2.Controls.Add(this.DetailPanelTextBox);
		// 
		// 'DetailPanelGridControl'
		// 
		resources.ApplyResources(this.DetailPanelGridControl, "dyg");
		this.DetailPanelGridControl.MainView = this.DetailPanelGridView;
		this.DetailPanelGridControl.Name = "dyg";
		this.DetailPanelGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.DetailPanelGridView});
		// 
		// 'DetailPanelGridView'
		// 
		this.DetailPanelGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.DetailPanelGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.DetailPanelGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.DetailPanelGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.DetailPanelGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.DetailPanelGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.DetailPanelGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.DetailPanelColumnOne,
        this.DetailPanelColumnTwo});
		this.DetailPanelGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.DetailPanelGridView.GridControl = this.DetailPanelGridControl;
		this.DetailPanelGridView.Name = "dyh";
		this.DetailPanelGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.DetailPanelGridView.OptionsBehavior.Editable = false;
		this.DetailPanelGridView.OptionsCustomization.AllowColumnMoving = false;
		this.DetailPanelGridView.OptionsCustomization.AllowGroup = false;
		this.DetailPanelGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.DetailPanelGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.DetailPanelGridView.OptionsView.ColumnAutoWidth = false;
		this.DetailPanelGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.DetailPanelGridView.OptionsView.EnableAppearanceOddRow = true;
		this.DetailPanelGridView.OptionsView.ShowGroupPanel = false;
		// 
		// 'DetailPanelColumnOne'
		// 
		resources.ApplyResources(this.DetailPanelColumnOne, "dyi");
		this.DetailPanelColumnOne.FieldName = "program_entity";
		this.DetailPanelColumnOne.Name = "dyi";
		this.DetailPanelColumnOne.OptionsColumn.AllowEdit = false;
		this.DetailPanelColumnOne.OptionsColumn.AllowFocus = false;
		this.DetailPanelColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'DetailPanelColumnTwo'
		// 
		resources.ApplyResources(this.DetailPanelColumnTwo, "dyj");
		this.DetailPanelColumnTwo.FieldName = "program_item";
		this.DetailPanelColumnTwo.Name = "dyj";
		this.DetailPanelColumnTwo.OptionsColumn.AllowEdit = false;
		this.DetailPanelColumnTwo.OptionsColumn.AllowFocus = false;
		this.DetailPanelColumnTwo.OptionsColumn.ReadOnly = true;
		this.DetailPanelColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'DetailPanelTextBox'
		// 
		resources.ApplyResources(this.DetailPanelTextBox, "dyk");
		this.DetailPanelTextBox.Name = "dyk";
		this.DetailPanelTextBox.ReadOnly = true;
		// 
		// 'MainTabPageTwo'
		// 
		this.MainTabPageTwo.Controls.Add(this.DetailSplitContainer);
		this.MainTabPageTwo.Image = LocalizedResources.GetImage74();
		this.MainTabPageTwo.Name = "dsc";
		resources.ApplyResources(this.MainTabPageTwo, "dsc");
		// 
		// 'DetailSplitContainer'
		// 
		resources.ApplyResources(this.DetailSplitContainer, "dsy");
		this.DetailSplitContainer.Name = "dsy";
		// 
		// 'DetailSplitContainer.Panel1'
		// 
		this.DetailSplitContainer.Panel1.Controls.Add(this.DetailGridControl);
		// 
		// 'DetailSplitContainer.Panel2'
		// 
		this.DetailSplitContainer.Panel2.Controls.Add(this.HistoryGridControl);
		// 
		// 'DetailGridControl'
		// 
		resources.ApplyResources(this.DetailGridControl, "dsz");
		this.DetailGridControl.MainView = this.DetailGridView;
		this.DetailGridControl.Name = "dsz";
		this.DetailGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.DetailGridView});
		// 
		// 'DetailGridView'
		// 
		this.DetailGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.DetailGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.DetailGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.DetailGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.DetailGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.DetailGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.DetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.DetailColumnOne,
        this.ExtraColumnFifteen,
        this.DetailColumnTwo,
        this.ExtraColumnSixteen,
        this.ExtraColumnSeventeen,
        this.DetailColumnThree});
		this.DetailGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.DetailGridView.GridControl = this.DetailGridControl;
		this.DetailGridView.Name = "dta";
		this.DetailGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.DetailGridView.OptionsBehavior.Editable = false;
		this.DetailGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.DetailGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.DetailGridView.OptionsView.ColumnAutoWidth = false;
		this.DetailGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.DetailGridView.OptionsView.EnableAppearanceOddRow = true;
		this.DetailGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ExtraColumnFifteen, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.DetailColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending)});
		// 
		// 'DetailColumnOne'
		// 
		resources.ApplyResources(this.DetailColumnOne, "dtb");
		this.DetailColumnOne.FieldName = "pid_display";
		this.DetailColumnOne.Name = "dtb";
		this.DetailColumnOne.OptionsColumn.AllowEdit = false;
		this.DetailColumnOne.OptionsColumn.AllowFocus = false;
		this.DetailColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnFifteen'
		// 
		resources.ApplyResources(this.ExtraColumnFifteen, "eft");
		this.ExtraColumnFifteen.FieldName = "view_text";
		this.ExtraColumnFifteen.Name = "eft";
		this.ExtraColumnFifteen.OptionsColumn.AllowEdit = false;
		this.ExtraColumnFifteen.OptionsColumn.AllowFocus = false;
		this.ExtraColumnFifteen.OptionsColumn.ReadOnly = true;
		// 
		// 'DetailColumnTwo'
		// 
		resources.ApplyResources(this.DetailColumnTwo, "dtc");
		this.DetailColumnTwo.FieldName = "controlled";
		this.DetailColumnTwo.Name = "dtc";
		this.DetailColumnTwo.OptionsColumn.AllowEdit = false;
		this.DetailColumnTwo.OptionsColumn.AllowFocus = false;
		this.DetailColumnTwo.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnSixteen'
		// 
		resources.ApplyResources(this.ExtraColumnSixteen, "efu");
		this.ExtraColumnSixteen.FieldName = "view_value";
		this.ExtraColumnSixteen.Name = "efu";
		this.ExtraColumnSixteen.OptionsColumn.AllowEdit = false;
		this.ExtraColumnSixteen.OptionsColumn.AllowFocus = false;
		this.ExtraColumnSixteen.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnSeventeen'
		// 
		resources.ApplyResources(this.ExtraColumnSeventeen, "efv");
		this.ExtraColumnSeventeen.FieldName = "date_created";
		this.ExtraColumnSeventeen.Name = "efv";
		this.ExtraColumnSeventeen.OptionsColumn.AllowEdit = false;
		this.ExtraColumnSeventeen.OptionsColumn.AllowFocus = false;
		this.ExtraColumnSeventeen.OptionsColumn.ReadOnly = true;
		// 
		// 'DetailColumnThree'
		// 
		resources.ApplyResources(this.DetailColumnThree, "dtd");
		this.DetailColumnThree.FieldName = "channel_name";
		this.DetailColumnThree.Name = "dtd";
		this.DetailColumnThree.OptionsColumn.AllowEdit = false;
		this.DetailColumnThree.OptionsColumn.AllowFocus = false;
		this.DetailColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryGridControl'
		// 
		resources.ApplyResources(this.HistoryGridControl, "dte");
		this.HistoryGridControl.MainView = this.HistoryGridView;
		this.HistoryGridControl.Name = "dte";
		this.HistoryGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.HistoryGridView});
		// 
		// 'HistoryGridView'
		// 
		this.HistoryGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.HistoryGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.HistoryGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.HistoryGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.HistoryGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.HistoryGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.HistoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.HistoryColumnOne,
        this.HistoryColumnTwo,
        this.HistoryColumnThree,
        this.ExtraColumnFourteen,
        this.HistoryColumnFour,
        this.HistoryColumnFive,
        this.HistoryColumnSix,
        this.HistoryColumnSeven,
        this.HistoryColumnEight,
        this.HistoryColumnNine,
        this.HistoryColumnTen,
        this.HistoryColumnEleven,
        this.LogColumnFourteen,
        this.LogColumnFifteen,
        this.LogColumnSixteen,
        this.LogColumnSeventeen,
        this.LogColumnEighteen,
        this.LogColumnNineteen});
		this.HistoryGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.HistoryGridView.GridControl = this.HistoryGridControl;
		this.HistoryGridView.Name = "dtf";
		this.HistoryGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.HistoryGridView.OptionsBehavior.Editable = false;
		this.HistoryGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.HistoryGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.HistoryGridView.OptionsView.ColumnAutoWidth = false;
		this.HistoryGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.HistoryGridView.OptionsView.EnableAppearanceOddRow = true;
		this.HistoryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.HistoryColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending)});
		// 
		// 'HistoryColumnOne'
		// 
		resources.ApplyResources(this.HistoryColumnOne, "dtg");
		this.HistoryColumnOne.FieldName = "view_text";
		this.HistoryColumnOne.Name = "dtg";
		this.HistoryColumnOne.OptionsColumn.AllowEdit = false;
		this.HistoryColumnOne.OptionsColumn.AllowFocus = false;
		this.HistoryColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnTwo'
		// 
		resources.ApplyResources(this.HistoryColumnTwo, "dth");
		this.HistoryColumnTwo.FieldName = "controlled";
		this.HistoryColumnTwo.Name = "dth";
		this.HistoryColumnTwo.OptionsColumn.AllowEdit = false;
		this.HistoryColumnTwo.OptionsColumn.AllowFocus = false;
		this.HistoryColumnTwo.OptionsColumn.ReadOnly = true;
		this.HistoryColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'HistoryColumnThree'
		// 
		resources.ApplyResources(this.HistoryColumnThree, "dti");
		this.HistoryColumnThree.FieldName = "pid_display";
		this.HistoryColumnThree.Name = "dti";
		this.HistoryColumnThree.OptionsColumn.AllowEdit = false;
		this.HistoryColumnThree.OptionsColumn.AllowFocus = false;
		this.HistoryColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnFourteen'
		// 
		resources.ApplyResources(this.ExtraColumnFourteen, "efs");
		this.ExtraColumnFourteen.FieldName = "date_created";
		this.ExtraColumnFourteen.Name = "efs";
		this.ExtraColumnFourteen.OptionsColumn.AllowEdit = false;
		this.ExtraColumnFourteen.OptionsColumn.AllowFocus = false;
		this.ExtraColumnFourteen.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnFour'
		// 
		resources.ApplyResources(this.HistoryColumnFour, "dtj");
		this.HistoryColumnFour.FieldName = "date_created";
		this.HistoryColumnFour.Name = "dtj";
		this.HistoryColumnFour.OptionsColumn.AllowEdit = false;
		this.HistoryColumnFour.OptionsColumn.AllowFocus = false;
		this.HistoryColumnFour.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnFive'
		// 
		resources.ApplyResources(this.HistoryColumnFive, "dtk");
		this.HistoryColumnFive.FieldName = "logval";
		this.HistoryColumnFive.Name = "dtk";
		this.HistoryColumnFive.OptionsColumn.AllowEdit = false;
		this.HistoryColumnFive.OptionsColumn.AllowFocus = false;
		this.HistoryColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnSix'
		// 
		resources.ApplyResources(this.HistoryColumnSix, "dtl");
		this.HistoryColumnSix.FieldName = "entity_description";
		this.HistoryColumnSix.Name = "dtl";
		this.HistoryColumnSix.OptionsColumn.AllowEdit = false;
		this.HistoryColumnSix.OptionsColumn.AllowFocus = false;
		this.HistoryColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnSeven'
		// 
		resources.ApplyResources(this.HistoryColumnSeven, "dtm");
		this.HistoryColumnSeven.FieldName = "entity_name";
		this.HistoryColumnSeven.Name = "dtm";
		this.HistoryColumnSeven.OptionsColumn.AllowEdit = false;
		this.HistoryColumnSeven.OptionsColumn.AllowFocus = false;
		this.HistoryColumnSeven.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnEight'
		// 
		resources.ApplyResources(this.HistoryColumnEight, "dtn");
		this.HistoryColumnEight.FieldName = "source_name";
		this.HistoryColumnEight.Name = "dtn";
		this.HistoryColumnEight.OptionsColumn.AllowEdit = false;
		this.HistoryColumnEight.OptionsColumn.AllowFocus = false;
		this.HistoryColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnNine'
		// 
		resources.ApplyResources(this.HistoryColumnNine, "dto");
		this.HistoryColumnNine.FieldName = "subitem_description";
		this.HistoryColumnNine.Name = "dto";
		this.HistoryColumnNine.OptionsColumn.AllowEdit = false;
		this.HistoryColumnNine.OptionsColumn.AllowFocus = false;
		this.HistoryColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnTen'
		// 
		resources.ApplyResources(this.HistoryColumnTen, "dtp");
		this.HistoryColumnTen.FieldName = "subitem_name";
		this.HistoryColumnTen.Name = "dtp";
		this.HistoryColumnTen.OptionsColumn.AllowEdit = false;
		this.HistoryColumnTen.OptionsColumn.AllowFocus = false;
		this.HistoryColumnTen.OptionsColumn.ReadOnly = true;
		// 
		// 'HistoryColumnEleven'
		// 
		resources.ApplyResources(this.HistoryColumnEleven, "dtq");
		this.HistoryColumnEleven.FieldName = "view_text";
		this.HistoryColumnEleven.Name = "dtq";
		this.HistoryColumnEleven.OptionsColumn.AllowEdit = false;
		this.HistoryColumnEleven.OptionsColumn.AllowFocus = false;
		this.HistoryColumnEleven.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnFourteen'
		// 
		resources.ApplyResources(this.LogColumnFourteen, "dxi");
		this.LogColumnFourteen.FieldName = "subitem_type_name";
		this.LogColumnFourteen.Name = "dxi";
		this.LogColumnFourteen.OptionsColumn.AllowEdit = false;
		this.LogColumnFourteen.OptionsColumn.AllowFocus = false;
		this.LogColumnFourteen.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnFifteen'
		// 
		resources.ApplyResources(this.LogColumnFifteen, "dxj");
		this.LogColumnFifteen.FieldName = "process_name";
		this.LogColumnFifteen.Name = "dxj";
		this.LogColumnFifteen.OptionsColumn.AllowEdit = false;
		this.LogColumnFifteen.OptionsColumn.AllowFocus = false;
		this.LogColumnFifteen.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnSixteen'
		// 
		resources.ApplyResources(this.LogColumnSixteen, "dxk");
		this.LogColumnSixteen.FieldName = "logtype_name";
		this.LogColumnSixteen.Name = "dxk";
		this.LogColumnSixteen.OptionsColumn.AllowEdit = false;
		this.LogColumnSixteen.OptionsColumn.AllowFocus = false;
		this.LogColumnSixteen.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnSeventeen'
		// 
		resources.ApplyResources(this.LogColumnSeventeen, "dxl");
		this.LogColumnSeventeen.FieldName = "logclass_name";
		this.LogColumnSeventeen.Name = "dxl";
		this.LogColumnSeventeen.OptionsColumn.AllowEdit = false;
		this.LogColumnSeventeen.OptionsColumn.AllowFocus = false;
		this.LogColumnSeventeen.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnEighteen'
		// 
		resources.ApplyResources(this.LogColumnEighteen, "dxm");
		this.LogColumnEighteen.FieldName = "database_name";
		this.LogColumnEighteen.Name = "dxm";
		this.LogColumnEighteen.OptionsColumn.AllowEdit = false;
		this.LogColumnEighteen.OptionsColumn.AllowFocus = false;
		this.LogColumnEighteen.OptionsColumn.ReadOnly = true;
		// 
		// 'LogColumnNineteen'
		// 
		resources.ApplyResources(this.LogColumnNineteen, "dxn");
		this.LogColumnNineteen.FieldName = "schema_name";
		this.LogColumnNineteen.Name = "dxn";
		this.LogColumnNineteen.OptionsColumn.AllowEdit = false;
		this.LogColumnNineteen.OptionsColumn.AllowFocus = false;
		this.LogColumnNineteen.OptionsColumn.ReadOnly = true;
		// 
		// 'MainTabPageThree'
		// 
		this.MainTabPageThree.Controls.Add(this.SummaryGridControl);
		this.MainTabPageThree.Controls.Add(this.ActionToolStrip);
		this.MainTabPageThree.Image = LocalizedResources.LocalizedBitmap42();
		this.MainTabPageThree.Name = "dsd";
		resources.ApplyResources(this.MainTabPageThree, "dsd");
		// 
		// 'SummaryGridControl'
		// 
		resources.ApplyResources(this.SummaryGridControl, "due");
		this.SummaryGridControl.MainView = this.SummaryGridView;
		this.SummaryGridControl.Name = "due";
		this.SummaryGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.SummaryGridView});
		this.SummaryGridControl.Leave += new System.EventHandler(this.ClearGridState);
		// 
		// 'SummaryGridView'
		// 
		this.SummaryGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.SummaryGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.SummaryGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.SummaryGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.SummaryGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.SummaryGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.SummaryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.SummaryColumnOne,
        this.SummaryColumnTwo,
        this.SummaryColumnThree,
        this.ChartGridColumn,
        this.SummaryColumnFour,
        this.SummaryColumnFive,
        this.SummaryColumnSix,
        this.ExtraColumnSix,
        this.ExtraColumnSeven});
		this.SummaryGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.SummaryGridView.GridControl = this.SummaryGridControl;
		this.SummaryGridView.Name = "duf";
		this.SummaryGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.SummaryGridView.OptionsBehavior.Editable = false;
		this.SummaryGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.SummaryGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.SummaryGridView.OptionsSelection.MultiSelect = true;
		this.SummaryGridView.OptionsView.ColumnAutoWidth = false;
		this.SummaryGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.SummaryGridView.OptionsView.EnableAppearanceOddRow = true;
		this.SummaryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.SummaryColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.SummaryColumnThree, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.SummaryGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.UpdateMoveButtons);
		this.SummaryGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowContextMenu);
		this.SummaryGridView.DoubleClick += new System.EventHandler(this.ConfirmSelection);
		// 
		// 'SummaryColumnOne'
		// 
		resources.ApplyResources(this.SummaryColumnOne, "dug");
		this.SummaryColumnOne.FieldName = "marked_address_value";
		this.SummaryColumnOne.Name = "dug";
		this.SummaryColumnOne.OptionsColumn.AllowEdit = false;
		this.SummaryColumnOne.OptionsColumn.AllowFocus = false;
		this.SummaryColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'SummaryColumnTwo'
		// 
		resources.ApplyResources(this.SummaryColumnTwo, "duh");
		this.SummaryColumnTwo.FieldName = "subitem_value";
		this.SummaryColumnTwo.Name = "duh";
		this.SummaryColumnTwo.OptionsColumn.AllowEdit = false;
		this.SummaryColumnTwo.OptionsColumn.AllowFocus = false;
		this.SummaryColumnTwo.OptionsColumn.ReadOnly = true;
		// 
		// 'SummaryColumnThree'
		// 
		resources.ApplyResources(this.SummaryColumnThree, "dui");
		this.SummaryColumnThree.FieldName = "program_code";
		this.SummaryColumnThree.Name = "dui";
		this.SummaryColumnThree.OptionsColumn.AllowEdit = false;
		this.SummaryColumnThree.OptionsColumn.AllowFocus = false;
		this.SummaryColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ChartGridColumn'
		// 
		resources.ApplyResources(this.ChartGridColumn, "dzj");
		this.ChartGridColumn.DisplayFormat.FormatString = "n0";
		this.ChartGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ChartGridColumn.FieldName = "last_check";
		this.ChartGridColumn.Name = "dzj";
		this.ChartGridColumn.OptionsColumn.AllowEdit = false;
		this.ChartGridColumn.OptionsColumn.AllowFocus = false;
		this.ChartGridColumn.OptionsColumn.ReadOnly = true;
		// 
		// 'SummaryColumnFour'
		// 
		resources.ApplyResources(this.SummaryColumnFour, "duj");
		this.SummaryColumnFour.FieldName = "status";
		this.SummaryColumnFour.Name = "duj";
		this.SummaryColumnFour.OptionsColumn.AllowEdit = false;
		this.SummaryColumnFour.OptionsColumn.AllowFocus = false;
		this.SummaryColumnFour.OptionsColumn.ReadOnly = true;
		this.SummaryColumnFour.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		// 
		// 'SummaryColumnFive'
		// 
		resources.ApplyResources(this.SummaryColumnFive, "duk");
		this.SummaryColumnFive.FieldName = "drivername";
		this.SummaryColumnFive.Name = "duk";
		this.SummaryColumnFive.OptionsColumn.AllowEdit = false;
		this.SummaryColumnFive.OptionsColumn.AllowFocus = false;
		this.SummaryColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'SummaryColumnSix'
		// 
		resources.ApplyResources(this.SummaryColumnSix, "dul");
		this.SummaryColumnSix.FieldName = "driverid";
		this.SummaryColumnSix.Name = "dul";
		this.SummaryColumnSix.OptionsColumn.AllowEdit = false;
		this.SummaryColumnSix.OptionsColumn.AllowFocus = false;
		this.SummaryColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnSix'
		// 
		resources.ApplyResources(this.ExtraColumnSix, "eey");
		this.ExtraColumnSix.FieldName = "entity_name";
		this.ExtraColumnSix.Name = "eey";
		this.ExtraColumnSix.OptionsColumn.AllowEdit = false;
		this.ExtraColumnSix.OptionsColumn.AllowFocus = false;
		this.ExtraColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnSeven'
		// 
		resources.ApplyResources(this.ExtraColumnSeven, "eez");
		this.ExtraColumnSeven.FieldName = "window_handle";
		this.ExtraColumnSeven.Name = "eez";
		this.ExtraColumnSeven.OptionsColumn.AllowEdit = false;
		this.ExtraColumnSeven.OptionsColumn.AllowFocus = false;
		this.ExtraColumnSeven.OptionsColumn.ReadOnly = true;
		// 
		// 'ActionToolStrip'
		// 
		this.ActionToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.ActionToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ExtraLabelTwo,
        this.ActionButtonOne,
        this.ActionButtonTwo,
        this.ActionButtonThree,
        this.ActionButtonFour,
        this.ActionButtonFive,
        this.ActionSeparatorOne,
        this.FilterButton,
        this.NavButtonOne,
        this.NavSeparatorOne,
        this.NavButtonThree,
        this.NavButtonFour,
        this.ExtraButtonTwo,
        this.NavSeparatorTwo,
        this.NavButtonTwo,
        this.NavSeparatorThree,
        this.NavComboBox,
        this.NavSeparatorFour,
        this.NavProgressBar,
        this.ExtraLabel});
		resources.ApplyResources(this.ActionToolStrip, "dum");
		this.ActionToolStrip.Name = "dum";
		// 
		// 'ExtraLabelTwo'
		// 
		resources.ApplyResources(this.ExtraLabelTwo, "efk");
		this.ExtraLabelTwo.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
		this.ExtraLabelTwo.Name = "efk";
		// 
		// 'ActionButtonOne'
		// 
		this.ActionButtonOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.ActionButtonOne.Image = LocalizedResources.BitmapResource092();
		resources.ApplyResources(this.ActionButtonOne, "dun");
		this.ActionButtonOne.Name = "dun";
		this.ActionButtonOne.Click += new System.EventHandler(this.ShowAllRecords);
		// 
		// 'ActionButtonTwo'
		// 
		this.ActionButtonTwo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.ActionButtonTwo.Image = LocalizedResources.BitmapResource093();
		resources.ApplyResources(this.ActionButtonTwo, "duo");
		this.ActionButtonTwo.Name = "duo";
		this.ActionButtonTwo.Click += new System.EventHandler(this.ShowOpenRecords);
		// 
		// 'ActionButtonThree'
		// 
		this.ActionButtonThree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.ActionButtonThree.Image = LocalizedResources.BitmapResource094();
		resources.ApplyResources(this.ActionButtonThree, "dup");
		this.ActionButtonThree.Name = "dup";
		this.ActionButtonThree.Click += new System.EventHandler(this.ShowPendingRecords);
		// 
		// 'ActionButtonFour'
		// 
		this.ActionButtonFour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.ActionButtonFour.Image = LocalizedResources.BitmapResource082();
		resources.ApplyResources(this.ActionButtonFour, "duq");
		this.ActionButtonFour.Name = "duq";
		this.ActionButtonFour.Click += new System.EventHandler(this.ShowClosedRecords);
		// 
		// 'ActionButtonFive'
		// 
		this.ActionButtonFive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.ActionButtonFive.Image = LocalizedResources.BitmapResource083();
		resources.ApplyResources(this.ActionButtonFive, "dur");
		this.ActionButtonFive.Name = "dur";
		this.ActionButtonFive.Click += new System.EventHandler(this.CopyRecordIds);
		// 
		// 'ActionSeparatorOne'
		// 
		this.ActionSeparatorOne.Name = "dus";
		resources.ApplyResources(this.ActionSeparatorOne, "dus");
		// 
		// 'FilterButton'
		// 
		this.FilterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.FilterButton.Image = LocalizedResources.GetImage126();
		resources.ApplyResources(this.FilterButton, "dva");
		this.FilterButton.Name = "dva";
		this.FilterButton.Click += new System.EventHandler(this.OpenSelectedItems);
		// 
		// 'NavButtonOne'
		// 
		this.NavButtonOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.NavButtonOne.Image = LocalizedResources.GetBitmap41();
		resources.ApplyResources(this.NavButtonOne, "ecp");
		this.NavButtonOne.Name = "ecp";
		this.NavButtonOne.Click += new System.EventHandler(this.ApplyStatusToSelected);
		// 
		// 'NavSeparatorOne'
		// 
		this.NavSeparatorOne.Name = "ecq";
		resources.ApplyResources(this.NavSeparatorOne, "ecq");
		// 
		// 'NavButtonThree'
		// 
		this.NavButtonThree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.NavButtonThree.Image = LocalizedResources.GetBitmap042();
		resources.ApplyResources(this.NavButtonThree, "ecz");
		this.NavButtonThree.Name = "ecz";
		this.NavButtonThree.Click += new System.EventHandler(this.ShowDetailsDialog);
		// 
		// 'NavButtonFour'
		// 
		this.NavButtonFour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.NavButtonFour.Image = LocalizedResources.GetBitmap512();
		resources.ApplyResources(this.NavButtonFour, "eda");
		this.NavButtonFour.Name = "eda";
		this.NavButtonFour.Click += new System.EventHandler(this.DeleteSelectedRecords);
		// 
		// 'ExtraButtonTwo'
		// 
		this.ExtraButtonTwo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.ExtraButtonTwo.Image = LocalizedResources.GetImage141();
		resources.ApplyResources(this.ExtraButtonTwo, "efp");
		this.ExtraButtonTwo.Name = "efp";
		this.ExtraButtonTwo.Click += new System.EventHandler(this.OnCopyRowsClick);
		// 
		// 'NavSeparatorTwo'
		// 
		this.NavSeparatorTwo.Name = "ecs";
		resources.ApplyResources(this.NavSeparatorTwo, "ecs");
		// 
		// 'NavButtonTwo'
		// 
		this.NavButtonTwo.CheckOnClick = true;
		this.NavButtonTwo.Image = LocalizedResources.GetBitmap112();
		resources.ApplyResources(this.NavButtonTwo, "ecr");
		this.NavButtonTwo.Name = "ecr";
		this.NavButtonTwo.Click += new System.EventHandler(this.ToggleGrouping);
		// 
		// 'NavSeparatorThree'
		// 
		this.NavSeparatorThree.Name = "ecu";
		resources.ApplyResources(this.NavSeparatorThree, "ecu");
		// 
		// 'NavComboBox'
		// 
		resources.ApplyResources(this.NavComboBox, "ect");
		this.NavComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.NavComboBox.Items.AddRange(new object[] {
        resources.GetString("ect.Items"),
        resources.GetString("ect.Items1"),
        resources.GetString("ect.Items2"),
        resources.GetString("ect.Items3"),
        resources.GetString("ect.Items4"),
        resources.GetString("ect.Items5")});
		this.NavComboBox.Name = "ect";
		this.NavComboBox.SelectedIndexChanged += new System.EventHandler(this.ApplyFilterSelection);
		// 
		// 'NavSeparatorFour'
		// 
		this.NavSeparatorFour.Name = "edb";
		resources.ApplyResources(this.NavSeparatorFour, "edb");
		// 
		// 'NavProgressBar'
		// 
		this.NavProgressBar.Name = "ecv";
		resources.ApplyResources(this.NavProgressBar, "ecv");
		this.NavProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
		// 
		// 'ExtraLabel'
		// 
		this.ExtraLabel.Name = "eex";
		resources.ApplyResources(this.ExtraLabel, "eex");
		// 
		// 'MainTabPageFour'
		// 
		this.MainTabPageFour.Controls.Add(this.SideTabControl);
		this.MainTabPageFour.Controls.Add(this.ExportToolStrip);
		this.MainTabPageFour.Image = LocalizedResources.BitmapResource001();
		this.MainTabPageFour.Name = "dse";
		resources.ApplyResources(this.MainTabPageFour, "dse");
		// 
		// 'SideTabControl'
		// 
		resources.ApplyResources(this.SideTabControl, "dym");
		this.SideTabControl.Name = "dym";
		this.SideTabControl.SelectedTabPage = this.SideTabPageOne;
		this.SideTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.SideTabPageOne,
        this.SideTabPageTwo,
        this.SideTabPageThree});
		// 
		// 'SideTabPageOne'
		// 
		this.SideTabPageOne.Controls.Add(this.SideGridControl);
		this.SideTabPageOne.Image = LocalizedResources.LocalizedBitmap42();
		this.SideTabPageOne.Name = "dyn";
		resources.ApplyResources(this.SideTabPageOne, "dyn");
		// 
		// 'SideGridControl'
		// 
		resources.ApplyResources(this.SideGridControl, "dyq");
		this.SideGridControl.MainView = this.SideGridView;
		this.SideGridControl.Name = "dyq";
		this.SideGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.SideGridView});
		// 
		// 'SideGridView'
		// 
		this.SideGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.SideGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.SideGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.SideGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.SideGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.SideGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.SideGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.SideColumnOne,
        this.SideColumnTwo,
        this.SideColumnThree,
        this.SideColumnFour,
        this.SideColumnFive});
		this.SideGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.SideGridView.GridControl = this.SideGridControl;
		this.SideGridView.Name = "dyr";
		this.SideGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.SideGridView.OptionsBehavior.Editable = false;
		this.SideGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.SideGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.SideGridView.OptionsView.ColumnAutoWidth = false;
		this.SideGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.SideGridView.OptionsView.EnableAppearanceOddRow = true;
		this.SideGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.SideColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending)});
		// 
		// 'SideColumnOne'
		// 
		resources.ApplyResources(this.SideColumnOne, "dys");
		this.SideColumnOne.FieldName = "groupname";
		this.SideColumnOne.Name = "dys";
		this.SideColumnOne.OptionsColumn.AllowEdit = false;
		this.SideColumnOne.OptionsColumn.AllowFocus = false;
		this.SideColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'SideColumnTwo'
		// 
		resources.ApplyResources(this.SideColumnTwo, "dyt");
		this.SideColumnTwo.FieldName = "subitem_value";
		this.SideColumnTwo.Name = "dyt";
		this.SideColumnTwo.OptionsColumn.AllowEdit = false;
		this.SideColumnTwo.OptionsColumn.AllowFocus = false;
		this.SideColumnTwo.OptionsColumn.ReadOnly = true;
		this.SideColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'SideColumnThree'
		// 
		resources.ApplyResources(this.SideColumnThree, "dyu");
		this.SideColumnThree.FieldName = "program_code";
		this.SideColumnThree.Name = "dyu";
		this.SideColumnThree.OptionsColumn.AllowEdit = false;
		this.SideColumnThree.OptionsColumn.AllowFocus = false;
		this.SideColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'SideColumnFour'
		// 
		resources.ApplyResources(this.SideColumnFour, "dyv");
		this.SideColumnFour.FieldName = "status";
		this.SideColumnFour.Name = "dyv";
		this.SideColumnFour.OptionsColumn.AllowEdit = false;
		this.SideColumnFour.OptionsColumn.AllowFocus = false;
		this.SideColumnFour.OptionsColumn.ReadOnly = true;
		this.SideColumnFour.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		// 
		// 'SideColumnFive'
		// 
		resources.ApplyResources(this.SideColumnFive, "dyw");
		this.SideColumnFive.DisplayFormat.FormatString = "n0";
		this.SideColumnFive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.SideColumnFive.FieldName = "last_check";
		this.SideColumnFive.Name = "dyw";
		this.SideColumnFive.OptionsColumn.AllowEdit = false;
		this.SideColumnFive.OptionsColumn.AllowFocus = false;
		this.SideColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'SideTabPageTwo'
		// 
		this.SideTabPageTwo.Controls.Add(this.SideGridControlTwo);
		this.SideTabPageTwo.Image = LocalizedResources.GetBitmap48();
		this.SideTabPageTwo.Name = "dyo";
		resources.ApplyResources(this.SideTabPageTwo, "dyo");
		// 
		// 'SideGridControlTwo'
		// 
		resources.ApplyResources(this.SideGridControlTwo, "dyx");
		this.SideGridControlTwo.MainView = this.SideGridViewTwo;
		this.SideGridControlTwo.Name = "dyx";
		this.SideGridControlTwo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.SideGridViewTwo});
		// 
		// 'SideGridViewTwo'
		// 
		this.SideGridViewTwo.Appearance.FocusedCell.Options.UseBackColor = true;
		this.SideGridViewTwo.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.SideGridViewTwo.Appearance.FocusedCell.Options.UseFont = true;
		this.SideGridViewTwo.Appearance.FocusedCell.Options.UseForeColor = true;
		this.SideGridViewTwo.Appearance.FocusedCell.Options.UseImage = true;
		this.SideGridViewTwo.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.SideGridViewTwo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.SideColumnEight,
        this.SideColumnSix,
        this.SideColumnSeven});
		this.SideGridViewTwo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.SideGridViewTwo.GridControl = this.SideGridControlTwo;
		this.SideGridViewTwo.Name = "dyy";
		this.SideGridViewTwo.OptionsBehavior.AutoPopulateColumns = false;
		this.SideGridViewTwo.OptionsBehavior.Editable = false;
		this.SideGridViewTwo.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.SideGridViewTwo.OptionsLayout.Columns.StoreAppearance = true;
		this.SideGridViewTwo.OptionsView.ColumnAutoWidth = false;
		this.SideGridViewTwo.OptionsView.EnableAppearanceEvenRow = true;
		this.SideGridViewTwo.OptionsView.EnableAppearanceOddRow = true;
		this.SideGridViewTwo.OptionsView.ShowFooter = true;
		this.SideGridViewTwo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.SideColumnSeven, DevExpress.Data.ColumnSortOrder.Descending)});
		// 
		// 'SideColumnEight'
		// 
		resources.ApplyResources(this.SideColumnEight, "dzb");
		this.SideColumnEight.FieldName = "entity_code";
		this.SideColumnEight.Name = "dzb";
		this.SideColumnEight.OptionsColumn.AllowEdit = false;
		this.SideColumnEight.OptionsColumn.AllowFocus = false;
		this.SideColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'SideColumnSix'
		// 
		this.SideColumnSix.AppearanceCell.Options.UseTextOptions = true;
		this.SideColumnSix.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		resources.ApplyResources(this.SideColumnSix, "dyz");
		this.SideColumnSix.DisplayFormat.FormatString = "n0";
		this.SideColumnSix.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.SideColumnSix.FieldName = "commands";
		this.SideColumnSix.Name = "dyz";
		this.SideColumnSix.OptionsColumn.AllowEdit = false;
		this.SideColumnSix.OptionsColumn.AllowFocus = false;
		this.SideColumnSix.OptionsColumn.ReadOnly = true;
		this.SideColumnSix.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("dyz.Summary")), resources.GetString("dyz.Summary1"), resources.GetString("dyz.Summary2"))});
		// 
		// 'SideColumnSeven'
		// 
		this.SideColumnSeven.AppearanceCell.Options.UseTextOptions = true;
		this.SideColumnSeven.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		resources.ApplyResources(this.SideColumnSeven, "dza");
		this.SideColumnSeven.DisplayFormat.FormatString = "n0";
		this.SideColumnSeven.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.SideColumnSeven.FieldName = "recharges";
		this.SideColumnSeven.Name = "dza";
		this.SideColumnSeven.OptionsColumn.AllowEdit = false;
		this.SideColumnSeven.OptionsColumn.AllowFocus = false;
		this.SideColumnSeven.OptionsColumn.ReadOnly = true;
		this.SideColumnSeven.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("dza.Summary")), resources.GetString("dza.Summary1"), resources.GetString("dza.Summary2"))});
		// 
		// 'SideTabPageThree'
		// 
		this.SideTabPageThree.Appearance.PageClient.BackColor = ((System.Drawing.Color)(resources.GetObject("dyp.Appearance.PageClient.BackColor")));
		this.SideTabPageThree.Appearance.PageClient.Options.UseBackColor = true;
		this.SideTabPageThree.Controls.Add(this.ChartControlTwo);
		this.SideTabPageThree.Controls.Add(this.ChartControlOne);
		this.SideTabPageThree.Image = LocalizedResources.GetBitmap54();
		this.SideTabPageThree.Name = "dyp";
		resources.ApplyResources(this.SideTabPageThree, "dyp");
		// 
		// 'ChartControlTwo'
		// 
		resources.ApplyResources(this.ChartControlTwo, "dzi");
		this.ChartControlTwo.AppearanceNameSerializable = "In A Fog";
		this.ChartControlTwo.BackColor = System.Drawing.Color.LightGray;
		simpleDiagram3D1.RotationMatrixSerializable = "1;0;0;0;0;1;0;0;0;0;1;0;0;0;0;1";
		simpleDiagram3D1.RuntimeRotation = true;
		simpleDiagram3D1.RuntimeZooming = true;
		this.ChartControlTwo.Diagram = simpleDiagram3D1;
		this.ChartControlTwo.Name = "dzi";
		doughnut3DSeriesLabel1.LineVisible = true;
		series1.Label = doughnut3DSeriesLabel1;
		piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
		series1.LegendPointOptions = piePointOptions1;
		series1.SynchronizePointOptions = false;
		series1.View = doughnut3DSeriesView1;
		this.ChartControlTwo.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
		doughnut3DSeriesLabel2.LineVisible = true;
		this.ChartControlTwo.SeriesTemplate.Label = doughnut3DSeriesLabel2;
		this.ChartControlTwo.SeriesTemplate.View = doughnut3DSeriesView2;
		// 
		// 'ChartControlOne'
		// 
		resources.ApplyResources(this.ChartControlOne, "dzh");
		this.ChartControlOne.AppearanceNameSerializable = "In A Fog";
		this.ChartControlOne.BackColor = System.Drawing.Color.LightGray;
		simpleDiagram3D2.RotationMatrixSerializable = "1;0;0;0;0;1;0;0;0;0;1;0;0;0;0;1";
		simpleDiagram3D2.RuntimeRotation = true;
		simpleDiagram3D2.RuntimeZooming = true;
		this.ChartControlOne.Diagram = simpleDiagram3D2;
		this.ChartControlOne.Name = "dzh";
		this.ChartControlOne.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
		doughnut3DSeriesLabel3.LineVisible = true;
		series2.Label = doughnut3DSeriesLabel3;
		piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
		piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
		series2.LegendPointOptions = piePointOptions2;
		series2.SynchronizePointOptions = false;
		series2.View = doughnut3DSeriesView3;
		this.ChartControlOne.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
		doughnut3DSeriesLabel4.LineVisible = true;
		this.ChartControlOne.SeriesTemplate.Label = doughnut3DSeriesLabel4;
		this.ChartControlOne.SeriesTemplate.View = doughnut3DSeriesView4;
		// 
		// 'ExportToolStrip'
		// 
		this.ExportToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ExportButtonOne,
        this.ExportButtonTwo,
        this.ExportButtonThree,
        this.ExportButtonFour});
		resources.ApplyResources(this.ExportToolStrip, "dzc");
		this.ExportToolStrip.Name = "dzc";
		// 
		// 'ExportButtonOne'
		// 
		this.ExportButtonOne.Checked = true;
		this.ExportButtonOne.CheckOnClick = true;
		this.ExportButtonOne.CheckState = System.Windows.Forms.CheckState.Checked;
		this.ExportButtonOne.Image = LocalizedResources.GetBitmap062();
		resources.ApplyResources(this.ExportButtonOne, "dzd");
		this.ExportButtonOne.Name = "dzd";
		this.ExportButtonOne.Click += new System.EventHandler(this.SelectAllCategories);
		// 
		// 'ExportButtonTwo'
		// 
		this.ExportButtonTwo.CheckOnClick = true;
		this.ExportButtonTwo.Image = LocalizedResources.GetImage63();
		resources.ApplyResources(this.ExportButtonTwo, "dze");
		this.ExportButtonTwo.Name = "dze";
		this.ExportButtonTwo.Click += new System.EventHandler(this.SelectCategoryB);
		// 
		// 'ExportButtonThree'
		// 
		this.ExportButtonThree.CheckOnClick = true;
		this.ExportButtonThree.Image = LocalizedResources.GetImage44();
		resources.ApplyResources(this.ExportButtonThree, "dzf");
		this.ExportButtonThree.Name = "dzf";
		this.ExportButtonThree.Click += new System.EventHandler(this.SelectCategoryC);
		// 
		// 'ExportButtonFour'
		// 
		this.ExportButtonFour.CheckOnClick = true;
		this.ExportButtonFour.Image = LocalizedResources.LoadImage112();
		resources.ApplyResources(this.ExportButtonFour, "dzg");
		this.ExportButtonFour.Name = "dzg";
		this.ExportButtonFour.Click += new System.EventHandler(this.SelectCategoryD);
		// 
		// 'MainTabPageFive'
		// 
		this.MainTabPageFive.Controls.Add(this.ReportTabControl);
		this.MainTabPageFive.Image = LocalizedResources.GetImage35();
		this.MainTabPageFive.Name = "dsf";
		resources.ApplyResources(this.MainTabPageFive, "dsf");
		// 
		// 'ReportTabControl'
		// 
		resources.ApplyResources(this.ReportTabControl, "dtr");
		this.ReportTabControl.Name = "dtr";
		this.ReportTabControl.SelectedTabPage = this.ReportTabPageOne;
		this.ReportTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.ReportTabPageOne,
        this.ReportTabPageTwo,
        this.ReportTabPageThree,
        this.ReportTabPageFour});
		// 
		// 'ReportTabPageOne'
		// 
		this.ReportTabPageOne.Controls.Add(this.ReportGridControl);
		this.ReportTabPageOne.Controls.Add(this.FooterToolStrip);
		this.ReportTabPageOne.Image = LocalizedResources.GetImage138();
		this.ReportTabPageOne.Name = "dts";
		resources.ApplyResources(this.ReportTabPageOne, "dts");
		// 
		// 'ReportGridControl'
		// 
		resources.ApplyResources(this.ReportGridControl, "dtw");
		this.ReportGridControl.MainView = this.ReportGridView;
		this.ReportGridControl.Name = "dtw";
		this.ReportGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.ActionCheckEdit});
		this.ReportGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.ReportGridView});
		// 
		// 'ReportGridView'
		// 
		this.ReportGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.ReportGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.ReportGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.ReportGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.ReportGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.ReportGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.ReportGridView.Appearance.GroupPanel.Image = LocalizedResources.GetBitmap05();
		this.ReportGridView.Appearance.GroupPanel.Options.UseImage = true;
		this.ReportGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.ReportColumnOne,
        this.ReportColumnTwo,
        this.ReportColumnThree,
        this.ReportColumnFour,
        this.ReportColumnFive,
        this.ReportColumnSix,
        this.FooterColumnOne,
        this.FooterColumnTwo,
        this.FooterColumnThree,
        this.ExtraColumnEleven,
        this.ExtraColumnTwelve});
		this.ReportGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.ReportGridView.GridControl = this.ReportGridControl;
		this.ReportGridView.Name = "dtx";
		this.ReportGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.ReportGridView.OptionsBehavior.Editable = false;
		this.ReportGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.ReportGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.ReportGridView.OptionsView.ColumnAutoWidth = false;
		this.ReportGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.ReportGridView.OptionsView.EnableAppearanceOddRow = true;
		this.ReportGridView.OptionsView.ShowChildrenInGroupPanel = true;
		this.ReportGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.UpdateRowActionButtons);
		this.ReportGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.SortNumericColumn);
		this.ReportGridView.DoubleClick += new System.EventHandler(this.OnEditRequested);
		// 
		// 'ReportColumnOne'
		// 
		resources.ApplyResources(this.ReportColumnOne, "dty");
		this.ReportColumnOne.FieldName = "entity_name";
		this.ReportColumnOne.Name = "dty";
		this.ReportColumnOne.OptionsColumn.AllowEdit = false;
		this.ReportColumnOne.OptionsColumn.AllowFocus = false;
		this.ReportColumnOne.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.ReportColumnOne.OptionsColumn.ReadOnly = true;
		this.ReportColumnOne.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
		// 
		// 'ReportColumnTwo'
		// 
		resources.ApplyResources(this.ReportColumnTwo, "dtz");
		this.ReportColumnTwo.FieldName = "entity_description";
		this.ReportColumnTwo.Name = "dtz";
		this.ReportColumnTwo.OptionsColumn.AllowEdit = false;
		this.ReportColumnTwo.OptionsColumn.AllowFocus = false;
		this.ReportColumnTwo.OptionsColumn.ReadOnly = true;
		// 
		// 'ReportColumnThree'
		// 
		resources.ApplyResources(this.ReportColumnThree, "dua");
		this.ReportColumnThree.FieldName = "entity_code";
		this.ReportColumnThree.Name = "dua";
		this.ReportColumnThree.OptionsColumn.AllowEdit = false;
		this.ReportColumnThree.OptionsColumn.AllowFocus = false;
		this.ReportColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ReportColumnFour'
		// 
		resources.ApplyResources(this.ReportColumnFour, "dub");
		this.ReportColumnFour.ColumnEdit = this.ActionCheckEdit;
		this.ReportColumnFour.FieldName = "state_value";
		this.ReportColumnFour.Name = "dub";
		this.ReportColumnFour.OptionsColumn.AllowEdit = false;
		this.ReportColumnFour.OptionsColumn.AllowFocus = false;
		this.ReportColumnFour.OptionsColumn.ReadOnly = true;
		// 
		// 'ActionCheckEdit'
		// 
		resources.ApplyResources(this.ActionCheckEdit, "duv");
		this.ActionCheckEdit.Name = "duv";
		this.ActionCheckEdit.ValueChecked = "1";
		this.ActionCheckEdit.ValueUnchecked = "0";
		// 
		// 'ReportColumnFive'
		// 
		resources.ApplyResources(this.ReportColumnFive, "duc");
		this.ReportColumnFive.FieldName = "gateway_name";
		this.ReportColumnFive.Name = "duc";
		this.ReportColumnFive.OptionsColumn.AllowEdit = false;
		this.ReportColumnFive.OptionsColumn.AllowFocus = false;
		this.ReportColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'ReportColumnSix'
		// 
		resources.ApplyResources(this.ReportColumnSix, "dud");
		this.ReportColumnSix.FieldName = "socket_name";
		this.ReportColumnSix.Name = "dud";
		this.ReportColumnSix.OptionsColumn.AllowEdit = false;
		this.ReportColumnSix.OptionsColumn.AllowFocus = false;
		this.ReportColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'FooterColumnOne'
		// 
		resources.ApplyResources(this.FooterColumnOne, "edn");
		this.FooterColumnOne.FieldName = "marked_address";
		this.FooterColumnOne.Name = "edn";
		this.FooterColumnOne.OptionsColumn.AllowEdit = false;
		this.FooterColumnOne.OptionsColumn.AllowFocus = false;
		this.FooterColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'FooterColumnTwo'
		// 
		resources.ApplyResources(this.FooterColumnTwo, "edo");
		this.FooterColumnTwo.FieldName = "gateway_subitem";
		this.FooterColumnTwo.Name = "edo";
		this.FooterColumnTwo.OptionsColumn.AllowEdit = false;
		this.FooterColumnTwo.OptionsColumn.AllowFocus = false;
		this.FooterColumnTwo.OptionsColumn.ReadOnly = true;
		// 
		// 'FooterColumnThree'
		// 
		resources.ApplyResources(this.FooterColumnThree, "edp");
		this.FooterColumnThree.FieldName = "method_name";
		this.FooterColumnThree.Name = "edp";
		this.FooterColumnThree.OptionsColumn.AllowEdit = false;
		this.FooterColumnThree.OptionsColumn.AllowFocus = false;
		this.FooterColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnEleven'
		// 
		resources.ApplyResources(this.ExtraColumnEleven, "efg");
		this.ExtraColumnEleven.FieldName = "subitem_description";
		this.ExtraColumnEleven.Name = "efg";
		this.ExtraColumnEleven.OptionsColumn.AllowEdit = false;
		this.ExtraColumnEleven.OptionsColumn.AllowFocus = false;
		this.ExtraColumnEleven.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnTwelve'
		// 
		resources.ApplyResources(this.ExtraColumnTwelve, "efh");
		this.ExtraColumnTwelve.FieldName = "eqptype_name";
		this.ExtraColumnTwelve.Name = "efh";
		this.ExtraColumnTwelve.OptionsColumn.AllowEdit = false;
		this.ExtraColumnTwelve.OptionsColumn.AllowFocus = false;
		this.ExtraColumnTwelve.OptionsColumn.ReadOnly = true;
		// 
		// 'FooterToolStrip'
		// 
		this.FooterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.FooterButtonOne,
        this.FooterButtonTwo,
        this.FooterSeparatorOne,
        this.FooterButtonThree,
        this.FooterSeparatorTwo,
        this.FooterButtonFour,
        this.FooterButtonFive,
        this.FooterSeparatorThree,
        this.FooterButtonSix,
        this.FooterButtonSeven});
		resources.ApplyResources(this.FooterToolStrip, "edc");
		this.FooterToolStrip.Name = "edc";
		// 
		// 'FooterButtonOne'
		// 
		this.FooterButtonOne.Image = LocalizedResources.GetImage119();
		resources.ApplyResources(this.FooterButtonOne, "edd");
		this.FooterButtonOne.Name = "edd";
		this.FooterButtonOne.Click += new System.EventHandler(this.ToggleActiveFlag);
		// 
		// 'FooterButtonTwo'
		// 
		this.FooterButtonTwo.Image = LocalizedResources.LocalizedBitmap25();
		resources.ApplyResources(this.FooterButtonTwo, "edf");
		this.FooterButtonTwo.Name = "edf";
		this.FooterButtonTwo.Click += new System.EventHandler(this.OnRefreshClicked);
		// 
		// 'FooterSeparatorOne'
		// 
		this.FooterSeparatorOne.Name = "ede";
		resources.ApplyResources(this.FooterSeparatorOne, "ede");
		// 
		// 'FooterButtonThree'
		// 
		this.FooterButtonThree.Image = LocalizedResources.TreeViewImage();
		resources.ApplyResources(this.FooterButtonThree, "edh");
		this.FooterButtonThree.Name = "edh";
		this.FooterButtonThree.Click += new System.EventHandler(this.ToggleExpandAll);
		// 
		// 'FooterSeparatorTwo'
		// 
		this.FooterSeparatorTwo.Name = "edg";
		resources.ApplyResources(this.FooterSeparatorTwo, "edg");
		// 
		// 'FooterButtonFour'
		// 
		this.FooterButtonFour.Image = LocalizedResources.StateImage();
		resources.ApplyResources(this.FooterButtonFour, "edi");
		this.FooterButtonFour.Name = "edi";
		this.FooterButtonFour.Click += new System.EventHandler(this.ActivateSelected);
		// 
		// 'FooterButtonFive'
		// 
		this.FooterButtonFive.Image = LocalizedResources.StateImage();
		resources.ApplyResources(this.FooterButtonFive, "edj");
		this.FooterButtonFive.Name = "edj";
		this.FooterButtonFive.Click += new System.EventHandler(this.DeactivateSelected);
		// 
		// 'FooterSeparatorThree'
		// 
		this.FooterSeparatorThree.Name = "edk";
		resources.ApplyResources(this.FooterSeparatorThree, "edk");
		// 
		// 'FooterButtonSix'
		// 
		this.FooterButtonSix.Image = LocalizedResources.LocalizedBitmap20();
		resources.ApplyResources(this.FooterButtonSix, "edl");
		this.FooterButtonSix.Name = "edl";
		this.FooterButtonSix.Click += new System.EventHandler(this.ShowEditDialog);
		// 
		// 'FooterButtonSeven'
		// 
		this.FooterButtonSeven.Image = LocalizedResources.LocalizedBitmap17();
		resources.ApplyResources(this.FooterButtonSeven, "edm");
		this.FooterButtonSeven.Name = "edm";
		this.FooterButtonSeven.Click += new System.EventHandler(this.EditFocusedItem);
		// 
		// 'ReportTabPageTwo'
		// 
		this.ReportTabPageTwo.Controls.Add(this.NavigationTreeView);
		this.ReportTabPageTwo.Image = LocalizedResources.TreeViewImage();
		this.ReportTabPageTwo.Name = "dtt";
		resources.ApplyResources(this.ReportTabPageTwo, "dtt");
		// 
		// 'NavigationTreeView'
		// 
		resources.ApplyResources(this.NavigationTreeView, "eco");
		this.NavigationTreeView.Name = "eco";
		// 
		// 'ReportTabPageThree'
		// 
		this.ReportTabPageThree.Controls.Add(this.FilterTextBox);
		this.ReportTabPageThree.Image = LocalizedResources.BitmapResource006();
		this.ReportTabPageThree.Name = "dtu";
		resources.ApplyResources(this.ReportTabPageThree, "dtu");
		// 
		// 'FilterTextBox'
		// 
		resources.ApplyResources(this.FilterTextBox, "duw");
		this.FilterTextBox.Name = "duw";
		this.FilterTextBox.ReadOnly = true;
		// 
		// 'ReportTabPageFour'
		// 
		this.ReportTabPageFour.Controls.Add(this.ThirdTextBoxThree);
		this.ReportTabPageFour.Controls.Add(this.ThirdLabelThree);
		this.ReportTabPageFour.Controls.Add(this.ThirdTextBoxFour);
		this.ReportTabPageFour.Controls.Add(this.ThirdLabelFour);
		this.ReportTabPageFour.Controls.Add(this.ThirdToolStrip);
		this.ReportTabPageFour.Image = LocalizedResources.GetImage70();
		this.ReportTabPageFour.Name = "dtv";
		resources.ApplyResources(this.ReportTabPageFour, "dtv");
		// 
		// 'ThirdTextBoxThree'
		// 
		resources.ApplyResources(this.ThirdTextBoxThree, "eck");
		this.ThirdTextBoxThree.Name = "eck";
		// 
		// 'ThirdLabelThree'
		// 
		resources.ApplyResources(this.ThirdLabelThree, "ecl");
		this.ThirdLabelThree.Name = "ecl";
		// 
		// 'ThirdTextBoxFour'
		// 
		resources.ApplyResources(this.ThirdTextBoxFour, "ecm");
		this.ThirdTextBoxFour.Name = "ecm";
		// 
		// 'ThirdLabelFour'
		// 
		resources.ApplyResources(this.ThirdLabelFour, "ecn");
		this.ThirdLabelFour.Name = "ecn";
		// 
		// 'ThirdToolStrip'
		// 
		this.ThirdToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ThirdButtonOne,
        this.ThirdSeparatorOne,
        this.ThirdButtonTwo,
        this.ThirdButtonThree});
		resources.ApplyResources(this.ThirdToolStrip, "ecf");
		this.ThirdToolStrip.Name = "ecf";
		// 
		// 'ThirdButtonOne'
		// 
		this.ThirdButtonOne.Image = LocalizedResources.LocalizedBitmap17();
		resources.ApplyResources(this.ThirdButtonOne, "ecg");
		this.ThirdButtonOne.Name = "ecg";
		this.ThirdButtonOne.Click += new System.EventHandler(this.BeginEditing);
		// 
		// 'ThirdSeparatorOne'
		// 
		this.ThirdSeparatorOne.Name = "ech";
		resources.ApplyResources(this.ThirdSeparatorOne, "ech");
		// 
		// 'ThirdButtonTwo'
		// 
		this.ThirdButtonTwo.Image = LocalizedResources.LocalizedBitmap13();
		resources.ApplyResources(this.ThirdButtonTwo, "eci");
		this.ThirdButtonTwo.Name = "eci";
		this.ThirdButtonTwo.Click += new System.EventHandler(this.SaveEdits);
		// 
		// 'ThirdButtonThree'
		// 
		this.ThirdButtonThree.Image = LocalizedResources.LocalizedBitmap29();
		resources.ApplyResources(this.ThirdButtonThree, "ecj");
		this.ThirdButtonThree.Name = "ecj";
		this.ThirdButtonThree.Click += new System.EventHandler(this.EndEditing);
		// 
		// 'FilterTabPageOne'
		// 
		this.FilterTabPageOne.Controls.Add(this.ThirdGroup);
		this.FilterTabPageOne.Controls.Add(this.DetailGroup);
		this.FilterTabPageOne.Controls.Add(this.SecondGroup);
		this.FilterTabPageOne.Controls.Add(this.FilterGroup);
		this.FilterTabPageOne.Image = LocalizedResources.LoadImage090();
		this.FilterTabPageOne.Name = "dux";
		resources.ApplyResources(this.FilterTabPageOne, "dux");
		// 
		// 'ThirdGroup'
		// 
		this.ThirdGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("eca.AppearanceCaption.Font")));
		this.ThirdGroup.AppearanceCaption.Options.UseFont = true;
		this.ThirdGroup.Controls.Add(this.ThirdLabelOne);
		this.ThirdGroup.Controls.Add(this.ThirdLabelTwo);
		this.ThirdGroup.Controls.Add(this.ThirdTextBoxOne);
		this.ThirdGroup.Controls.Add(this.ThirdTextBoxTwo);
		resources.ApplyResources(this.ThirdGroup, "eca");
		this.ThirdGroup.Name = "eca";
		// 
		// 'ThirdLabelOne'
		// 
		resources.ApplyResources(this.ThirdLabelOne, "ecb");
		this.ThirdLabelOne.Name = "ecb";
		// 
		// 'ThirdLabelTwo'
		// 
		resources.ApplyResources(this.ThirdLabelTwo, "ecc");
		this.ThirdLabelTwo.Name = "ecc";
		// 
		// 'ThirdTextBoxOne'
		// 
		resources.ApplyResources(this.ThirdTextBoxOne, "ecd");
		this.ThirdTextBoxOne.Name = "ecd";
		this.ThirdTextBoxOne.ReadOnly = true;
		// 
		// 'ThirdTextBoxTwo'
		// 
		resources.ApplyResources(this.ThirdTextBoxTwo, "ece");
		this.ThirdTextBoxTwo.Name = "ece";
		this.ThirdTextBoxTwo.ReadOnly = true;
		// 
		// 'DetailGroup'
		// 
		this.DetailGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("eba.AppearanceCaption.Font")));
		this.DetailGroup.AppearanceCaption.Options.UseFont = true;
		this.DetailGroup.Controls.Add(this.DetailLabelOne);
		this.DetailGroup.Controls.Add(this.DetailTextBoxOne);
		this.DetailGroup.Controls.Add(this.DetailLabelTwo);
		this.DetailGroup.Controls.Add(this.DetailTextBoxTwo);
		this.DetailGroup.Controls.Add(this.DetailLabelThree);
		this.DetailGroup.Controls.Add(this.DetailTextBoxThree);
		this.DetailGroup.Controls.Add(this.DetailLabelFour);
		this.DetailGroup.Controls.Add(this.DetailTextBoxFour);
		resources.ApplyResources(this.DetailGroup, "eba");
		this.DetailGroup.Name = "eba";
		// 
		// 'DetailLabelOne'
		// 
		resources.ApplyResources(this.DetailLabelOne, "ebb");
		this.DetailLabelOne.Name = "ebb";
		// 
		// 'DetailTextBoxOne'
		// 
		resources.ApplyResources(this.DetailTextBoxOne, "ebc");
		this.DetailTextBoxOne.Name = "ebc";
		this.DetailTextBoxOne.ReadOnly = true;
		// 
		// 'DetailLabelTwo'
		// 
		resources.ApplyResources(this.DetailLabelTwo, "ebd");
		this.DetailLabelTwo.Name = "ebd";
		// 
		// 'DetailTextBoxTwo'
		// 
		resources.ApplyResources(this.DetailTextBoxTwo, "ebe");
		this.DetailTextBoxTwo.Name = "ebe";
		this.DetailTextBoxTwo.ReadOnly = true;
		// 
		// 'DetailLabelThree'
		// 
		resources.ApplyResources(this.DetailLabelThree, "ebf");
		this.DetailLabelThree.Name = "ebf";
		// 
		// 'DetailTextBoxThree'
		// 
		resources.ApplyResources(this.DetailTextBoxThree, "ebg");
		this.DetailTextBoxThree.Name = "ebg";
		this.DetailTextBoxThree.ReadOnly = true;
		// 
		// 'DetailLabelFour'
		// 
		resources.ApplyResources(this.DetailLabelFour, "ebh");
		this.DetailLabelFour.Name = "ebh";
		// 
		// 'DetailTextBoxFour'
		// 
		resources.ApplyResources(this.DetailTextBoxFour, "ebi");
		this.DetailTextBoxFour.Name = "ebi";
		this.DetailTextBoxFour.ReadOnly = true;
		// 
		// 'SecondGroup'
		// 
		this.SecondGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("ebj.AppearanceCaption.Font")));
		this.SecondGroup.AppearanceCaption.Options.UseFont = true;
		this.SecondGroup.Controls.Add(this.SecondLabelOne);
		this.SecondGroup.Controls.Add(this.SecondTextBoxOne);
		this.SecondGroup.Controls.Add(this.SecondLabelTwo);
		this.SecondGroup.Controls.Add(this.SecondTextBoxTwo);
		this.SecondGroup.Controls.Add(this.SecondLabelThree);
		this.SecondGroup.Controls.Add(this.SecondTextBoxThree);
		this.SecondGroup.Controls.Add(this.SecondLabelFour);
		this.SecondGroup.Controls.Add(this.SecondTextBoxFour);
		this.SecondGroup.Controls.Add(this.SecondTextBoxFive);
		this.SecondGroup.Controls.Add(this.SecondLabelFive);
		this.SecondGroup.Controls.Add(this.SecondTextBoxSix);
		this.SecondGroup.Controls.Add(this.SecondLabelSix);
		this.SecondGroup.Controls.Add(this.SecondTextBoxSeven);
		this.SecondGroup.Controls.Add(this.SecondLabelSeven);
		this.SecondGroup.Controls.Add(this.SecondTextBoxEight);
		this.SecondGroup.Controls.Add(this.SecondLabelEight);
		resources.ApplyResources(this.SecondGroup, "ebj");
		this.SecondGroup.Name = "ebj";
		// 
		// 'SecondLabelOne'
		// 
		resources.ApplyResources(this.SecondLabelOne, "ebk");
		this.SecondLabelOne.Name = "ebk";
		// 
		// 'SecondTextBoxOne'
		// 
		resources.ApplyResources(this.SecondTextBoxOne, "ebl");
		this.SecondTextBoxOne.Name = "ebl";
		this.SecondTextBoxOne.ReadOnly = true;
		// 
		// 'SecondLabelTwo'
		// 
		resources.ApplyResources(this.SecondLabelTwo, "ebm");
		this.SecondLabelTwo.Name = "ebm";
		// 
		// 'SecondTextBoxTwo'
		// 
		resources.ApplyResources(this.SecondTextBoxTwo, "ebn");
		this.SecondTextBoxTwo.Name = "ebn";
		this.SecondTextBoxTwo.ReadOnly = true;
		// 
		// 'SecondLabelThree'
		// 
		resources.ApplyResources(this.SecondLabelThree, "ebo");
		this.SecondLabelThree.Name = "ebo";
		// 
		// 'SecondTextBoxThree'
		// 
		resources.ApplyResources(this.SecondTextBoxThree, "ebp");
		this.SecondTextBoxThree.Name = "ebp";
		this.SecondTextBoxThree.ReadOnly = true;
		// 
		// 'SecondLabelFour'
		// 
		resources.ApplyResources(this.SecondLabelFour, "ebq");
		this.SecondLabelFour.Name = "ebq";
		// 
		// 'SecondTextBoxFour'
		// 
		resources.ApplyResources(this.SecondTextBoxFour, "ebr");
		this.SecondTextBoxFour.Name = "ebr";
		this.SecondTextBoxFour.ReadOnly = true;
		// 
		// 'SecondTextBoxFive'
		// 
		resources.ApplyResources(this.SecondTextBoxFive, "ebs");
		this.SecondTextBoxFive.Name = "ebs";
		this.SecondTextBoxFive.ReadOnly = true;
		this.SecondTextBoxFive.TabStop = false;
		// 
		// 'SecondLabelFive'
		// 
		resources.ApplyResources(this.SecondLabelFive, "ebt");
		this.SecondLabelFive.Name = "ebt";
		// 
		// 'SecondTextBoxSix'
		// 
		resources.ApplyResources(this.SecondTextBoxSix, "ebu");
		this.SecondTextBoxSix.Name = "ebu";
		this.SecondTextBoxSix.ReadOnly = true;
		// 
		// 'SecondLabelSix'
		// 
		resources.ApplyResources(this.SecondLabelSix, "ebv");
		this.SecondLabelSix.Name = "ebv";
		// 
		// 'SecondTextBoxSeven'
		// 
		resources.ApplyResources(this.SecondTextBoxSeven, "ebw");
		this.SecondTextBoxSeven.Name = "ebw";
		this.SecondTextBoxSeven.ReadOnly = true;
		// 
		// 'SecondLabelSeven'
		// 
		resources.ApplyResources(this.SecondLabelSeven, "ebx");
		this.SecondLabelSeven.Name = "ebx";
		// 
		// 'SecondTextBoxEight'
		// 
		resources.ApplyResources(this.SecondTextBoxEight, "eby");
		this.SecondTextBoxEight.Name = "eby";
		this.SecondTextBoxEight.ReadOnly = true;
		// 
		// 'SecondLabelEight'
		// 
		resources.ApplyResources(this.SecondLabelEight, "ebz");
		this.SecondLabelEight.Name = "ebz";
		// 
		// 'FilterGroup'
		// 
		this.FilterGroup.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("eav.AppearanceCaption.Font")));
		this.FilterGroup.AppearanceCaption.Options.UseFont = true;
		this.FilterGroup.Controls.Add(this.FilterCheckBox);
		this.FilterGroup.Controls.Add(this.FilterButtonTwo);
		this.FilterGroup.Controls.Add(this.FilterComboBox);
		this.FilterGroup.Controls.Add(this.FilterLabelOne);
		resources.ApplyResources(this.FilterGroup, "eav");
		this.FilterGroup.Name = "eav";
		// 
		// 'FilterCheckBox'
		// 
		resources.ApplyResources(this.FilterCheckBox, "eaw");
		this.FilterCheckBox.Name = "eaw";
		this.FilterCheckBox.UseVisualStyleBackColor = true;
		this.FilterCheckBox.Click += new System.EventHandler(this.ToggleOverride);
		// 
		// 'FilterButtonTwo'
		// 
		this.FilterButtonTwo.Image = LocalizedResources.GetBitmap042();
		resources.ApplyResources(this.FilterButtonTwo, "eax");
		this.FilterButtonTwo.Name = "eax";
		this.FilterButtonTwo.UseVisualStyleBackColor = true;
		this.FilterButtonTwo.Click += new System.EventHandler(this.SaveSelectedOption);
		// 
		// 'FilterComboBox'
		// 
		this.FilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.FilterComboBox.FormattingEnabled = true;
		resources.ApplyResources(this.FilterComboBox, "eay");
		this.FilterComboBox.Name = "eay";
		// 
		// 'FilterLabelOne'
		// 
		resources.ApplyResources(this.FilterLabelOne, "eaz");
		this.FilterLabelOne.Name = "eaz";
		// 
		// 'FilterTabPageTwo'
		// 
		this.FilterTabPageTwo.Controls.Add(this.ProgressGridControl);
		this.FilterTabPageTwo.Controls.Add(this.ChartGridControl);
		this.FilterTabPageTwo.Image = LocalizedResources.GetBitmap362();
		this.FilterTabPageTwo.Name = "duy";
		resources.ApplyResources(this.FilterTabPageTwo, "duy");
		// 
		// 'ProgressGridControl'
		// 
		resources.ApplyResources(this.ProgressGridControl, "dzs");
		this.ProgressGridControl.MainView = this.ProgressGridView;
		this.ProgressGridControl.Name = "dzs";
		this.ProgressGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.ProgressGridView});
		// 
		// 'ProgressGridView'
		// 
		this.ProgressGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.ProgressGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.ProgressGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.ProgressGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.ProgressGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.ProgressGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.ProgressGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.ProgressColumnOne,
        this.ProgressColumnTwo,
        this.ProgressColumnThree,
        this.ProgressColumnFour,
        this.ProgressColumnFive});
		this.ProgressGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.ProgressGridView.GridControl = this.ProgressGridControl;
		this.ProgressGridView.Name = "dzt";
		this.ProgressGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.ProgressGridView.OptionsBehavior.Editable = false;
		this.ProgressGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.ProgressGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.ProgressGridView.OptionsView.ColumnAutoWidth = false;
		this.ProgressGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.ProgressGridView.OptionsView.EnableAppearanceOddRow = true;
		this.ProgressGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ProgressColumnOne, DevExpress.Data.ColumnSortOrder.Ascending)});
		// 
		// 'ProgressColumnOne'
		// 
		resources.ApplyResources(this.ProgressColumnOne, "dzu");
		this.ProgressColumnOne.FieldName = "subitem_name";
		this.ProgressColumnOne.Name = "dzu";
		this.ProgressColumnOne.OptionsColumn.AllowEdit = false;
		this.ProgressColumnOne.OptionsColumn.AllowFocus = false;
		this.ProgressColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressColumnTwo'
		// 
		resources.ApplyResources(this.ProgressColumnTwo, "dzv");
		this.ProgressColumnTwo.FieldName = "item_display";
		this.ProgressColumnTwo.Name = "dzv";
		this.ProgressColumnTwo.OptionsColumn.AllowEdit = false;
		this.ProgressColumnTwo.OptionsColumn.AllowFocus = false;
		this.ProgressColumnTwo.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressColumnThree'
		// 
		resources.ApplyResources(this.ProgressColumnThree, "dzw");
		this.ProgressColumnThree.FieldName = "pid_display";
		this.ProgressColumnThree.Name = "dzw";
		this.ProgressColumnThree.OptionsColumn.AllowEdit = false;
		this.ProgressColumnThree.OptionsColumn.AllowFocus = false;
		this.ProgressColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressColumnFour'
		// 
		resources.ApplyResources(this.ProgressColumnFour, "dzx");
		this.ProgressColumnFour.FieldName = "panel_name";
		this.ProgressColumnFour.Name = "dzx";
		this.ProgressColumnFour.OptionsColumn.AllowEdit = false;
		this.ProgressColumnFour.OptionsColumn.AllowFocus = false;
		this.ProgressColumnFour.OptionsColumn.ReadOnly = true;
		// 
		// 'ProgressColumnFive'
		// 
		resources.ApplyResources(this.ProgressColumnFive, "dzy");
		this.ProgressColumnFive.FieldName = "groupname";
		this.ProgressColumnFive.Name = "dzy";
		this.ProgressColumnFive.OptionsColumn.AllowEdit = false;
		this.ProgressColumnFive.OptionsColumn.AllowFocus = false;
		this.ProgressColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'ChartGridControl'
		// 
		resources.ApplyResources(this.ChartGridControl, "dzk");
		this.ChartGridControl.MainView = this.ChartGridView;
		this.ChartGridControl.Name = "dzk";
		this.ChartGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.ProgressBarEdit});
		this.ChartGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.ChartGridView});
		// 
		// 'ChartGridView'
		// 
		this.ChartGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.ChartGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.ChartGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.ChartGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.ChartGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.ChartGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.ChartGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.ChartColumnOne,
        this.ChartColumnTwo,
        this.ChartColumnThree,
        this.ChartColumnFour,
        this.ChartColumnFive});
		this.ChartGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.ChartGridView.GridControl = this.ChartGridControl;
		this.ChartGridView.Name = "dzl";
		this.ChartGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.ChartGridView.OptionsBehavior.Editable = false;
		this.ChartGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.ChartGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.ChartGridView.OptionsView.ColumnAutoWidth = false;
		this.ChartGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.ChartGridView.OptionsView.EnableAppearanceOddRow = true;
		this.ChartGridView.OptionsView.ShowFooter = true;
		this.ChartGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ChartColumnThree, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.ChartGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatAmountColumn);
		// 
		// 'ChartColumnOne'
		// 
		resources.ApplyResources(this.ChartColumnOne, "dzm");
		this.ChartColumnOne.FieldName = "item_id";
		this.ChartColumnOne.Name = "dzm";
		this.ChartColumnOne.OptionsColumn.AllowEdit = false;
		this.ChartColumnOne.OptionsColumn.AllowFocus = false;
		this.ChartColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'ChartColumnTwo'
		// 
		resources.ApplyResources(this.ChartColumnTwo, "dzn");
		this.ChartColumnTwo.DisplayFormat.FormatString = "n0";
		this.ChartColumnTwo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ChartColumnTwo.FieldName = "count";
		this.ChartColumnTwo.Name = "dzn";
		this.ChartColumnTwo.OptionsColumn.AllowEdit = false;
		this.ChartColumnTwo.OptionsColumn.AllowFocus = false;
		this.ChartColumnTwo.OptionsColumn.ReadOnly = true;
		this.ChartColumnTwo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("dzn.Summary")), resources.GetString("dzn.Summary1"), resources.GetString("dzn.Summary2"))});
		// 
		// 'ChartColumnThree'
		// 
		resources.ApplyResources(this.ChartColumnThree, "dzo");
		this.ChartColumnThree.DisplayFormat.FormatString = "n0";
		this.ChartColumnThree.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ChartColumnThree.FieldName = "percentage";
		this.ChartColumnThree.Name = "dzo";
		this.ChartColumnThree.OptionsColumn.AllowEdit = false;
		this.ChartColumnThree.OptionsColumn.AllowFocus = false;
		this.ChartColumnThree.OptionsColumn.ReadOnly = true;
		this.ChartColumnThree.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		this.ChartColumnThree.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("dzo.Summary")), resources.GetString("dzo.Summary1"), resources.GetString("dzo.Summary2"))});
		// 
		// 'ChartColumnFour'
		// 
		resources.ApplyResources(this.ChartColumnFour, "dzp");
		this.ChartColumnFour.DisplayFormat.FormatString = "n0";
		this.ChartColumnFour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ChartColumnFour.FieldName = "total";
		this.ChartColumnFour.Name = "dzp";
		this.ChartColumnFour.OptionsColumn.AllowEdit = false;
		this.ChartColumnFour.OptionsColumn.AllowFocus = false;
		this.ChartColumnFour.OptionsColumn.ReadOnly = true;
		this.ChartColumnFour.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("dzp.Summary")), resources.GetString("dzp.Summary1"), resources.GetString("dzp.Summary2"))});
		// 
		// 'ChartColumnFive'
		// 
		resources.ApplyResources(this.ChartColumnFive, "dzq");
		this.ChartColumnFive.ColumnEdit = this.ProgressBarEdit;
		this.ChartColumnFive.DisplayFormat.FormatString = "p2";
		this.ChartColumnFive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ChartColumnFive.FieldName = "particpercentage";
		this.ChartColumnFive.Name = "dzq";
		this.ChartColumnFive.OptionsColumn.AllowEdit = false;
		this.ChartColumnFive.OptionsColumn.AllowFocus = false;
		this.ChartColumnFive.OptionsColumn.ReadOnly = true;
		this.ChartColumnFive.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("dzq.Summary")), resources.GetString("dzq.Summary1"), resources.GetString("dzq.Summary2"))});
		// 
		// 'ProgressBarEdit'
		// 
		this.ProgressBarEdit.Name = "dzr";
		this.ProgressBarEdit.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
		this.ProgressBarEdit.ReadOnly = true;
		this.ProgressBarEdit.ShowTitle = true;
		// 
		// 'ExtraTabPage'
		// 
		this.ExtraTabPage.Controls.Add(this.ExtraGridControl);
		this.ExtraTabPage.Image = LocalizedResources.BitmapResource102();
		this.ExtraTabPage.Name = "eep";
		resources.ApplyResources(this.ExtraTabPage, "eep");
		// 
		// 'ExtraGridControl'
		// 
		resources.ApplyResources(this.ExtraGridControl, "eeq");
		this.ExtraGridControl.MainView = this.ExtraGridView;
		this.ExtraGridControl.Name = "eeq";
		this.ExtraGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.ExtraGridView});
		// 
		// 'ExtraGridView'
		// 
		this.ExtraGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.ExtraGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.ExtraGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.ExtraGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.ExtraGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.ExtraGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.ExtraGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.ExtraColumnOne,
        this.ExtraColumnTwo,
        this.ExtraColumnThree,
        this.ExtraColumnFour,
        this.ExtraColumnFive});
		this.ExtraGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.ExtraGridView.GridControl = this.ExtraGridControl;
		this.ExtraGridView.Name = "eer";
		this.ExtraGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.ExtraGridView.OptionsBehavior.Editable = false;
		this.ExtraGridView.OptionsCustomization.AllowGroup = false;
		this.ExtraGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.ExtraGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.ExtraGridView.OptionsView.ColumnAutoWidth = false;
		this.ExtraGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.ExtraGridView.OptionsView.EnableAppearanceOddRow = true;
		this.ExtraGridView.OptionsView.ShowGroupPanel = false;
		this.ExtraGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ExtraColumnOne, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.ExtraGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatLookupColumns);
		// 
		// 'ExtraColumnOne'
		// 
		resources.ApplyResources(this.ExtraColumnOne, "ees");
		this.ExtraColumnOne.FieldName = "program_name";
		this.ExtraColumnOne.Name = "ees";
		this.ExtraColumnOne.OptionsColumn.AllowEdit = false;
		this.ExtraColumnOne.OptionsColumn.AllowFocus = false;
		this.ExtraColumnOne.OptionsColumn.ReadOnly = true;
		this.ExtraColumnOne.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'ExtraColumnTwo'
		// 
		resources.ApplyResources(this.ExtraColumnTwo, "eet");
		this.ExtraColumnTwo.FieldName = "pid";
		this.ExtraColumnTwo.Name = "eet";
		this.ExtraColumnTwo.OptionsColumn.AllowEdit = false;
		this.ExtraColumnTwo.OptionsColumn.AllowFocus = false;
		this.ExtraColumnTwo.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnThree'
		// 
		resources.ApplyResources(this.ExtraColumnThree, "eeu");
		this.ExtraColumnThree.FieldName = "process_name";
		this.ExtraColumnThree.Name = "eeu";
		this.ExtraColumnThree.OptionsColumn.AllowEdit = false;
		this.ExtraColumnThree.OptionsColumn.AllowFocus = false;
		this.ExtraColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnFour'
		// 
		resources.ApplyResources(this.ExtraColumnFour, "eev");
		this.ExtraColumnFour.FieldName = "date_modified";
		this.ExtraColumnFour.Name = "eev";
		this.ExtraColumnFour.OptionsColumn.AllowEdit = false;
		this.ExtraColumnFour.OptionsColumn.AllowFocus = false;
		this.ExtraColumnFour.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnFive'
		// 
		resources.ApplyResources(this.ExtraColumnFive, "eew");
		this.ExtraColumnFive.FieldName = "item_id";
		this.ExtraColumnFive.Name = "eew";
		this.ExtraColumnFive.OptionsColumn.AllowEdit = false;
		this.ExtraColumnFive.OptionsColumn.AllowFocus = false;
		this.ExtraColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterTabPageThree'
		// 
		this.FilterTabPageThree.Controls.Add(this.FilterGridControl);
		this.FilterTabPageThree.Image = LocalizedResources.GetImage76();
		this.FilterTabPageThree.Name = "duz";
		resources.ApplyResources(this.FilterTabPageThree, "duz");
		// 
		// 'FilterGridControl'
		// 
		resources.ApplyResources(this.FilterGridControl, "dvg");
		this.FilterGridControl.MainView = this.FilterGridView;
		this.FilterGridControl.Name = "dvg";
		this.FilterGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.FilterCheckEditOne,
        this.FilterCheckEditTwo});
		this.FilterGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.FilterGridView});
		// 
		// 'FilterGridView'
		// 
		this.FilterGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.FilterGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.FilterGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.FilterGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.FilterGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.FilterGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.FilterGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.FilterColumnOne,
        this.FilterColumnTwo,
        this.FilterColumnThree,
        this.FilterColumnFour,
        this.FilterColumnFive,
        this.FilterColumnSix,
        this.FilterColumnSeven,
        this.FilterColumnEight,
        this.FilterColumnNine,
        this.FilterColumnTen,
        this.FilterColumnEleven,
        this.FilterColumnTwelve,
        this.FilterColumnThirteen,
        this.FilterColumnFourteen,
        this.FilterColumnFifteen,
        this.FilterColumnSixteen});
		this.FilterGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.FilterGridView.GridControl = this.FilterGridControl;
		this.FilterGridView.Name = "dvh";
		this.FilterGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.FilterGridView.OptionsBehavior.Editable = false;
		this.FilterGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.FilterGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.FilterGridView.OptionsView.ColumnAutoWidth = false;
		this.FilterGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.FilterGridView.OptionsView.EnableAppearanceOddRow = true;
		this.FilterGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.FilterColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.FilterGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatNameColumn);
		// 
		// 'FilterColumnOne'
		// 
		resources.ApplyResources(this.FilterColumnOne, "dvi");
		this.FilterColumnOne.FieldName = "item_id";
		this.FilterColumnOne.Name = "dvi";
		this.FilterColumnOne.OptionsColumn.AllowEdit = false;
		this.FilterColumnOne.OptionsColumn.AllowFocus = false;
		this.FilterColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnTwo'
		// 
		resources.ApplyResources(this.FilterColumnTwo, "dvj");
		this.FilterColumnTwo.FieldName = "event_name";
		this.FilterColumnTwo.Name = "dvj";
		this.FilterColumnTwo.OptionsColumn.AllowEdit = false;
		this.FilterColumnTwo.OptionsColumn.AllowFocus = false;
		this.FilterColumnTwo.OptionsColumn.ReadOnly = true;
		this.FilterColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'FilterColumnThree'
		// 
		resources.ApplyResources(this.FilterColumnThree, "dvk");
		this.FilterColumnThree.FieldName = "event_value";
		this.FilterColumnThree.Name = "dvk";
		this.FilterColumnThree.OptionsColumn.AllowEdit = false;
		this.FilterColumnThree.OptionsColumn.AllowFocus = false;
		this.FilterColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnFour'
		// 
		resources.ApplyResources(this.FilterColumnFour, "dvl");
		this.FilterColumnFour.FieldName = "special";
		this.FilterColumnFour.Name = "dvl";
		this.FilterColumnFour.OptionsColumn.AllowEdit = false;
		this.FilterColumnFour.OptionsColumn.AllowFocus = false;
		this.FilterColumnFour.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnFive'
		// 
		resources.ApplyResources(this.FilterColumnFive, "dvm");
		this.FilterColumnFive.FieldName = "log";
		this.FilterColumnFive.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		this.FilterColumnFive.Name = "dvm";
		this.FilterColumnFive.OptionsColumn.AllowEdit = false;
		this.FilterColumnFive.OptionsColumn.AllowFocus = false;
		this.FilterColumnFive.OptionsColumn.ReadOnly = true;
		this.FilterColumnFive.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		// 
		// 'FilterColumnSix'
		// 
		resources.ApplyResources(this.FilterColumnSix, "dvn");
		this.FilterColumnSix.FieldName = "entity_name";
		this.FilterColumnSix.Name = "dvn";
		this.FilterColumnSix.OptionsColumn.AllowEdit = false;
		this.FilterColumnSix.OptionsColumn.AllowFocus = false;
		this.FilterColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnSeven'
		// 
		resources.ApplyResources(this.FilterColumnSeven, "dvo");
		this.FilterColumnSeven.ColumnEdit = this.FilterCheckEditTwo;
		this.FilterColumnSeven.FieldName = "trigger";
		this.FilterColumnSeven.Name = "dvo";
		this.FilterColumnSeven.OptionsColumn.AllowEdit = false;
		this.FilterColumnSeven.OptionsColumn.AllowFocus = false;
		this.FilterColumnSeven.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterCheckEditTwo'
		// 
		resources.ApplyResources(this.FilterCheckEditTwo, "dvu");
		this.FilterCheckEditTwo.Name = "dvu";
		this.FilterCheckEditTwo.ValueChecked = "1";
		this.FilterCheckEditTwo.ValueUnchecked = "0";
		// 
		// 'FilterColumnEight'
		// 
		resources.ApplyResources(this.FilterColumnEight, "dvp");
		this.FilterColumnEight.FieldName = "entity_name";
		this.FilterColumnEight.Name = "dvp";
		this.FilterColumnEight.OptionsColumn.AllowEdit = false;
		this.FilterColumnEight.OptionsColumn.AllowFocus = false;
		this.FilterColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnNine'
		// 
		resources.ApplyResources(this.FilterColumnNine, "dvq");
		this.FilterColumnNine.FieldName = "error_code";
		this.FilterColumnNine.Name = "dvq";
		this.FilterColumnNine.OptionsColumn.AllowEdit = false;
		this.FilterColumnNine.OptionsColumn.AllowFocus = false;
		this.FilterColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnTen'
		// 
		resources.ApplyResources(this.FilterColumnTen, "dvr");
		this.FilterColumnTen.FieldName = "error_description";
		this.FilterColumnTen.Name = "dvr";
		this.FilterColumnTen.OptionsColumn.AllowEdit = false;
		this.FilterColumnTen.OptionsColumn.AllowFocus = false;
		this.FilterColumnTen.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnEleven'
		// 
		resources.ApplyResources(this.FilterColumnEleven, "dvs");
		this.FilterColumnEleven.ColumnEdit = this.FilterCheckEditOne;
		this.FilterColumnEleven.FieldName = "marked";
		this.FilterColumnEleven.Name = "dvs";
		this.FilterColumnEleven.OptionsColumn.AllowEdit = false;
		this.FilterColumnEleven.OptionsColumn.AllowFocus = false;
		this.FilterColumnEleven.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterCheckEditOne'
		// 
		resources.ApplyResources(this.FilterCheckEditOne, "dvt");
		this.FilterCheckEditOne.Name = "dvt";
		this.FilterCheckEditOne.ValueChecked = "1";
		this.FilterCheckEditOne.ValueUnchecked = "0";
		// 
		// 'FilterColumnTwelve'
		// 
		resources.ApplyResources(this.FilterColumnTwelve, "dvv");
		this.FilterColumnTwelve.FieldName = "eqpstate_id";
		this.FilterColumnTwelve.Name = "dvv";
		this.FilterColumnTwelve.OptionsColumn.AllowEdit = false;
		this.FilterColumnTwelve.OptionsColumn.AllowFocus = false;
		this.FilterColumnTwelve.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnThirteen'
		// 
		resources.ApplyResources(this.FilterColumnThirteen, "dvw");
		this.FilterColumnThirteen.FieldName = "eqp_state";
		this.FilterColumnThirteen.Name = "dvw";
		this.FilterColumnThirteen.OptionsColumn.AllowEdit = false;
		this.FilterColumnThirteen.OptionsColumn.AllowFocus = false;
		this.FilterColumnThirteen.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnFourteen'
		// 
		resources.ApplyResources(this.FilterColumnFourteen, "dvx");
		this.FilterColumnFourteen.FieldName = "eqp_substate";
		this.FilterColumnFourteen.Name = "dvx";
		this.FilterColumnFourteen.OptionsColumn.AllowEdit = false;
		this.FilterColumnFourteen.OptionsColumn.AllowFocus = false;
		this.FilterColumnFourteen.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnFifteen'
		// 
		resources.ApplyResources(this.FilterColumnFifteen, "dvy");
		this.FilterColumnFifteen.FieldName = "subitem_name";
		this.FilterColumnFifteen.Name = "dvy";
		this.FilterColumnFifteen.OptionsColumn.AllowEdit = false;
		this.FilterColumnFifteen.OptionsColumn.AllowFocus = false;
		this.FilterColumnFifteen.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterColumnSixteen'
		// 
		resources.ApplyResources(this.FilterColumnSixteen, "dvz");
		this.FilterColumnSixteen.FieldName = "alarm";
		this.FilterColumnSixteen.Name = "dvz";
		this.FilterColumnSixteen.OptionsColumn.AllowEdit = false;
		this.FilterColumnSixteen.OptionsColumn.AllowFocus = false;
		this.FilterColumnSixteen.OptionsColumn.ReadOnly = true;
		// 
		// 'FilterTabPageFour'
		// 
		this.FilterTabPageFour.Controls.Add(this.ListGridControl);
		this.FilterTabPageFour.Image = LocalizedResources.BitmapResource101();
		this.FilterTabPageFour.Name = "dvb";
		resources.ApplyResources(this.FilterTabPageFour, "dvb");
		// 
		// 'ListGridControl'
		// 
		resources.ApplyResources(this.ListGridControl, "dwe");
		this.ListGridControl.MainView = this.ListGridView;
		this.ListGridControl.Name = "dwe";
		this.ListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.ListGridView});
		// 
		// 'ListGridView'
		// 
		this.ListGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.ListGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.ListGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.ListGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.ListGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.ListGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.ListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.ListColumnOne,
        this.ListColumnTwo,
        this.ListColumnThree,
        this.ListColumnFour,
        this.ListColumnFive,
        this.ListColumnSix,
        this.ListColumnSeven});
		this.ListGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.ListGridView.GridControl = this.ListGridControl;
		this.ListGridView.Name = "dwf";
		this.ListGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.ListGridView.OptionsBehavior.Editable = false;
		this.ListGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.ListGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.ListGridView.OptionsView.ColumnAutoWidth = false;
		this.ListGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.ListGridView.OptionsView.EnableAppearanceOddRow = true;
		this.ListGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ListColumnTwo, DevExpress.Data.ColumnSortOrder.Descending)});
		this.ListGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatCodeColumns);
		// 
		// 'ListColumnOne'
		// 
		resources.ApplyResources(this.ListColumnOne, "dwg");
		this.ListColumnOne.FieldName = "system_ip";
		this.ListColumnOne.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		this.ListColumnOne.Name = "dwg";
		this.ListColumnOne.OptionsColumn.AllowEdit = false;
		this.ListColumnOne.OptionsColumn.AllowFocus = false;
		this.ListColumnOne.OptionsColumn.ReadOnly = true;
		this.ListColumnOne.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'ListColumnTwo'
		// 
		resources.ApplyResources(this.ListColumnTwo, "dwh");
		this.ListColumnTwo.FieldName = "date_time";
		this.ListColumnTwo.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		this.ListColumnTwo.Name = "dwh";
		this.ListColumnTwo.OptionsColumn.AllowEdit = false;
		this.ListColumnTwo.OptionsColumn.AllowFocus = false;
		this.ListColumnTwo.OptionsColumn.ReadOnly = true;
		this.ListColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'ListColumnThree'
		// 
		resources.ApplyResources(this.ListColumnThree, "dwi");
		this.ListColumnThree.FieldName = "program_code";
		this.ListColumnThree.Name = "dwi";
		this.ListColumnThree.OptionsColumn.AllowEdit = false;
		this.ListColumnThree.OptionsColumn.AllowFocus = false;
		this.ListColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnFour'
		// 
		resources.ApplyResources(this.ListColumnFour, "dwj");
		this.ListColumnFour.DisplayFormat.FormatString = "n0";
		this.ListColumnFour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ListColumnFour.FieldName = "last_check";
		this.ListColumnFour.Name = "dwj";
		this.ListColumnFour.OptionsColumn.AllowEdit = false;
		this.ListColumnFour.OptionsColumn.AllowFocus = false;
		this.ListColumnFour.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnFive'
		// 
		resources.ApplyResources(this.ListColumnFive, "dwk");
		this.ListColumnFive.DisplayFormat.FormatString = "n0";
		this.ListColumnFive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.ListColumnFive.FieldName = "error_code";
		this.ListColumnFive.Name = "dwk";
		this.ListColumnFive.OptionsColumn.AllowEdit = false;
		this.ListColumnFive.OptionsColumn.AllowFocus = false;
		this.ListColumnFive.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnSix'
		// 
		resources.ApplyResources(this.ListColumnSix, "dwl");
		this.ListColumnSix.FieldName = "occurrences";
		this.ListColumnSix.Name = "dwl";
		this.ListColumnSix.OptionsColumn.AllowEdit = false;
		this.ListColumnSix.OptionsColumn.AllowFocus = false;
		this.ListColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'ListColumnSeven'
		// 
		resources.ApplyResources(this.ListColumnSeven, "dwm");
		this.ListColumnSeven.FieldName = "operator";
		this.ListColumnSeven.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		this.ListColumnSeven.Name = "dwm";
		this.ListColumnSeven.OptionsColumn.AllowEdit = false;
		this.ListColumnSeven.OptionsColumn.AllowFocus = false;
		this.ListColumnSeven.OptionsColumn.ReadOnly = true;
		this.ListColumnSeven.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'FilterTabPageFive'
		// 
		this.FilterTabPageFive.Controls.Add(this.SearchTextBox);
		this.FilterTabPageFive.Controls.Add(this.SearchPanel);
		this.FilterTabPageFive.Image = LocalizedResources.GetImage126();
		this.FilterTabPageFive.Name = "dvc";
		resources.ApplyResources(this.FilterTabPageFive, "dvc");
		// 
		// 'SearchTextBox'
		// 
		resources.ApplyResources(this.SearchTextBox, "dwa");
		this.SearchTextBox.Name = "dwa";
		this.SearchTextBox.ReadOnly = true;
		// 
		// 'SearchPanel'
		// 
		this.SearchPanel.Controls.Add(this.SearchLabel);
		this.SearchPanel.Controls.Add(this.SearchComboBox);
		resources.ApplyResources(this.SearchPanel, "dwb");
		this.SearchPanel.Name = "dwb";
		// 
		// 'SearchLabel'
		// 
		resources.ApplyResources(this.SearchLabel, "dwc");
		this.SearchLabel.Name = "dwc";
		// 
		// 'SearchComboBox'
		// 
		resources.ApplyResources(this.SearchComboBox, "dwd");
		this.SearchComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.SearchComboBox.FormattingEnabled = true;
		this.SearchComboBox.Name = "dwd";
		this.SearchComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateComboText);
		// 
		// 'FilterTabPageSix'
		// 
		this.FilterTabPageSix.Controls.Add(this.StatusGridControl);
		this.FilterTabPageSix.Controls.Add(this.ExtraToolStrip);
		this.FilterTabPageSix.Image = LocalizedResources.StateImage();
		this.FilterTabPageSix.Name = "dvd";
		resources.ApplyResources(this.FilterTabPageSix, "dvd");
		// 
		// 'StatusGridControl'
		// 
		resources.ApplyResources(this.StatusGridControl, "dxo");
		this.StatusGridControl.MainView = this.StatusGridView;
		this.StatusGridControl.Name = "dxo";
		this.StatusGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.StatusGridView});
		// 
		// 'StatusGridView'
		// 
		this.StatusGridView.Appearance.FocusedCell.Options.UseBackColor = true;
		this.StatusGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.StatusGridView.Appearance.FocusedCell.Options.UseFont = true;
		this.StatusGridView.Appearance.FocusedCell.Options.UseForeColor = true;
		this.StatusGridView.Appearance.FocusedCell.Options.UseImage = true;
		this.StatusGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.StatusGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.StatusColumnOne,
        this.StatusColumnTwo,
        this.StatusColumnThree,
        this.StatusColumnFour,
        this.StatusColumnFive,
        this.StatusColumnSix,
        this.StatusColumnSeven,
        this.StatusColumnEight,
        this.StatusColumnNine,
        this.StatusColumnTen,
        this.ExtraColumnTen});
		this.StatusGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.StatusGridView.GridControl = this.StatusGridControl;
		this.StatusGridView.Name = "dxp";
		this.StatusGridView.OptionsBehavior.AutoPopulateColumns = false;
		this.StatusGridView.OptionsBehavior.Editable = false;
		this.StatusGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
		this.StatusGridView.OptionsLayout.Columns.StoreAppearance = true;
		this.StatusGridView.OptionsView.ColumnAutoWidth = false;
		this.StatusGridView.OptionsView.EnableAppearanceEvenRow = true;
		this.StatusGridView.OptionsView.EnableAppearanceOddRow = true;
		this.StatusGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.StatusColumnTwo, DevExpress.Data.ColumnSortOrder.Ascending)});
		this.StatusGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.FormatTextColumns);
		this.StatusGridView.DoubleClick += new System.EventHandler(this.OnDetailRequested);
		// 
		// 'StatusColumnOne'
		// 
		resources.ApplyResources(this.StatusColumnOne, "dxq");
		this.StatusColumnOne.FieldName = "entity_code";
		this.StatusColumnOne.Name = "dxq";
		this.StatusColumnOne.OptionsColumn.AllowEdit = false;
		this.StatusColumnOne.OptionsColumn.AllowFocus = false;
		this.StatusColumnOne.OptionsColumn.ReadOnly = true;
		// 
		// 'StatusColumnTwo'
		// 
		resources.ApplyResources(this.StatusColumnTwo, "dxr");
		this.StatusColumnTwo.FieldName = "error_code";
		this.StatusColumnTwo.Name = "dxr";
		this.StatusColumnTwo.OptionsColumn.AllowEdit = false;
		this.StatusColumnTwo.OptionsColumn.AllowFocus = false;
		this.StatusColumnTwo.OptionsColumn.ReadOnly = true;
		this.StatusColumnTwo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'StatusColumnThree'
		// 
		resources.ApplyResources(this.StatusColumnThree, "dxs");
		this.StatusColumnThree.FieldName = "item_id";
		this.StatusColumnThree.Name = "dxs";
		this.StatusColumnThree.OptionsColumn.AllowEdit = false;
		this.StatusColumnThree.OptionsColumn.AllowFocus = false;
		this.StatusColumnThree.OptionsColumn.ReadOnly = true;
		// 
		// 'StatusColumnFour'
		// 
		resources.ApplyResources(this.StatusColumnFour, "dxt");
		this.StatusColumnFour.FieldName = "alarm_name";
		this.StatusColumnFour.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		this.StatusColumnFour.Name = "dxt";
		this.StatusColumnFour.OptionsColumn.AllowEdit = false;
		this.StatusColumnFour.OptionsColumn.AllowFocus = false;
		this.StatusColumnFour.OptionsColumn.ReadOnly = true;
		this.StatusColumnFour.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'StatusColumnFive'
		// 
		resources.ApplyResources(this.StatusColumnFive, "dxu");
		this.StatusColumnFive.FieldName = "alarm_value";
		this.StatusColumnFive.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		this.StatusColumnFive.Name = "dxu";
		this.StatusColumnFive.OptionsColumn.AllowEdit = false;
		this.StatusColumnFive.OptionsColumn.AllowFocus = false;
		this.StatusColumnFive.OptionsColumn.ReadOnly = true;
		this.StatusColumnFive.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		// 
		// 'StatusColumnSix'
		// 
		resources.ApplyResources(this.StatusColumnSix, "dxv");
		this.StatusColumnSix.FieldName = "date_reset";
		this.StatusColumnSix.Name = "dxv";
		this.StatusColumnSix.OptionsColumn.AllowEdit = false;
		this.StatusColumnSix.OptionsColumn.AllowFocus = false;
		this.StatusColumnSix.OptionsColumn.ReadOnly = true;
		// 
		// 'StatusColumnSeven'
		// 
		resources.ApplyResources(this.StatusColumnSeven, "dxw");
		this.StatusColumnSeven.FieldName = "reset_key";
		this.StatusColumnSeven.Name = "dxw";
		this.StatusColumnSeven.OptionsColumn.AllowEdit = false;
		this.StatusColumnSeven.OptionsColumn.AllowFocus = false;
		this.StatusColumnSeven.OptionsColumn.ReadOnly = true;
		// 
		// 'StatusColumnEight'
		// 
		resources.ApplyResources(this.StatusColumnEight, "dxx");
		this.StatusColumnEight.FieldName = "date_cleared";
		this.StatusColumnEight.Name = "dxx";
		this.StatusColumnEight.OptionsColumn.AllowEdit = false;
		this.StatusColumnEight.OptionsColumn.AllowFocus = false;
		this.StatusColumnEight.OptionsColumn.ReadOnly = true;
		// 
		// 'StatusColumnNine'
		// 
		resources.ApplyResources(this.StatusColumnNine, "dxy");
		this.StatusColumnNine.FieldName = "pid";
		this.StatusColumnNine.Name = "dxy";
		this.StatusColumnNine.OptionsColumn.AllowEdit = false;
		this.StatusColumnNine.OptionsColumn.AllowFocus = false;
		this.StatusColumnNine.OptionsColumn.ReadOnly = true;
		// 
		// 'StatusColumnTen'
		// 
		resources.ApplyResources(this.StatusColumnTen, "dxz");
		this.StatusColumnTen.FieldName = "alarm";
		this.StatusColumnTen.Name = "dxz";
		this.StatusColumnTen.OptionsColumn.AllowEdit = false;
		this.StatusColumnTen.OptionsColumn.AllowFocus = false;
		this.StatusColumnTen.OptionsColumn.ReadOnly = true;
		// 
		// 'ExtraColumnTen'
		// 
		resources.ApplyResources(this.ExtraColumnTen, "eff");
		this.ExtraColumnTen.FieldName = "method_name";
		this.ExtraColumnTen.Name = "eff";
		// 
		// 'ExtraToolStrip'
		// 
		this.ExtraToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ExtraButton});
		resources.ApplyResources(this.ExtraToolStrip, "efd");
		this.ExtraToolStrip.Name = "efd";
		// 
		// 'ExtraButton'
		// 
		this.ExtraButton.Image = LocalizedResources.LocalizedBitmap17();
		resources.ApplyResources(this.ExtraButton, "efe");
		this.ExtraButton.Name = "efe";
		this.ExtraButton.Click += new System.EventHandler(this.OnEditRowClick);
		// 
		// 'FilterTabPageSeven'
		// 
		this.FilterTabPageSeven.Controls.Add(this.FilterTextBoxTwo);
		this.FilterTabPageSeven.Image = LocalizedResources.GetBitmap102();
		this.FilterTabPageSeven.Name = "dve";
		resources.ApplyResources(this.FilterTabPageSeven, "dve");
		// 
		// 'FilterTextBoxTwo'
		// 
		resources.ApplyResources(this.FilterTextBoxTwo, "dvf");
		this.FilterTextBoxTwo.Name = "dvf";
		this.FilterTextBoxTwo.ReadOnly = true;
		// 
		// 'DataPanelView'
		// 
		resources.ApplyResources(this.DataPanelView, "dsb");
		this.DataPanelView.Name = "dsb";
		// 
		// 'RowContextMenu'
		// 
		this.RowContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.RowMenuItemOne,
        this.RowMenuItemTwo,
        this.RowMenuItemThree});
		this.RowContextMenu.Name = "efl";
		resources.ApplyResources(this.RowContextMenu, "efl");
		// 
		// 'RowMenuItemOne'
		// 
		this.RowMenuItemOne.Image = LocalizedResources.GetImage126();
		this.RowMenuItemOne.Name = "efm";
		resources.ApplyResources(this.RowMenuItemOne, "efm");
		this.RowMenuItemOne.Tag = "reset";
		// 
		// 'RowMenuItemTwo'
		// 
		this.RowMenuItemTwo.Image = LocalizedResources.GetBitmap042();
		this.RowMenuItemTwo.Name = "efn";
		resources.ApplyResources(this.RowMenuItemTwo, "efn");
		this.RowMenuItemTwo.Tag = "reset";
		// 
		// 'RowMenuItemThree'
		// 
		this.RowMenuItemThree.Image = LocalizedResources.GetBitmap512();
		this.RowMenuItemThree.Name = "efo";
		resources.ApplyResources(this.RowMenuItemThree, "efo");
		this.RowMenuItemThree.Tag = "reset";
		// 
		// 'DeviceSettingsForm'
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.MainToolStrip);
		this.Controls.Add(this.DataPanelView);
		this.Controls.Add(this.MainTabControl);
		this.Name = "dv";
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.Controls.SetChildIndex(this.MainTabControl, 0);
		this.Controls.SetChildIndex(this.DataPanelView, 0);
		this.Controls.SetChildIndex(this.okButton, 0);
		this.Controls.SetChildIndex(this.cancelButton, 0);
		this.Controls.SetChildIndex(this.helpButton, 0);
		this.Controls.SetChildIndex(this.MainToolStrip, 0);
		this.OverviewSplitContainer.Panel1.ResumeLayout(false);
		this.OverviewSplitContainer.Panel1.PerformLayout();
		this.OverviewSplitContainer.Panel2.ResumeLayout(false);
		this.OverviewSplitContainer.Panel2.PerformLayout();
		this.OverviewSplitContainer.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.OverviewGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.OverviewGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.OverviewCheckEditOne)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressCheckEditOne)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.OverviewCheckEditTwo)).EndInit();
		this.OverviewToolStrip.ResumeLayout(false);
		this.OverviewToolStrip.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.LogGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LogGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LogCheckEditOne)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressCheckEditTwo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LogCheckEditTwo)).EndInit();
		this.OverviewFooterToolStrip.ResumeLayout(false);
		this.OverviewFooterToolStrip.PerformLayout();
		this.MainToolStrip.ResumeLayout(false);
		this.MainToolStrip.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.MainTabControl)).EndInit();
		this.MainTabControl.ResumeLayout(false);
		this.MainTabPageOne.ResumeLayout(false);
		this.DetailTabPage.ResumeLayout(false);
		this.DetailPanelSplit.Panel1.ResumeLayout(false);
		this.DetailPanelSplit.Panel2.ResumeLayout(false);
		this.DetailPanelSplit.Panel2.PerformLayout();
		this.DetailPanelSplit.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.DetailPanelGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.DetailPanelGridView)).EndInit();
		this.MainTabPageTwo.ResumeLayout(false);
		this.DetailSplitContainer.Panel1.ResumeLayout(false);
		this.DetailSplitContainer.Panel2.ResumeLayout(false);
		this.DetailSplitContainer.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.DetailGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.HistoryGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.HistoryGridView)).EndInit();
		this.MainTabPageThree.ResumeLayout(false);
		this.MainTabPageThree.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.SummaryGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SummaryGridView)).EndInit();
		this.ActionToolStrip.ResumeLayout(false);
		this.ActionToolStrip.PerformLayout();
		this.MainTabPageFour.ResumeLayout(false);
		this.MainTabPageFour.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.SideTabControl)).EndInit();
		this.SideTabControl.ResumeLayout(false);
		this.SideTabPageOne.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.SideGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SideGridView)).EndInit();
		this.SideTabPageTwo.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.SideGridControlTwo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SideGridViewTwo)).EndInit();
		this.SideTabPageThree.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ChartControlTwo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesLabel4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(doughnut3DSeriesView4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ChartControlOne)).EndInit();
		this.ExportToolStrip.ResumeLayout(false);
		this.ExportToolStrip.PerformLayout();
		this.MainTabPageFive.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ReportTabControl)).EndInit();
		this.ReportTabControl.ResumeLayout(false);
		this.ReportTabPageOne.ResumeLayout(false);
		this.ReportTabPageOne.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.ReportGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ReportGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ActionCheckEdit)).EndInit();
		this.FooterToolStrip.ResumeLayout(false);
		this.FooterToolStrip.PerformLayout();
		this.ReportTabPageTwo.ResumeLayout(false);
		this.ReportTabPageThree.ResumeLayout(false);
		this.ReportTabPageThree.PerformLayout();
		this.ReportTabPageFour.ResumeLayout(false);
		this.ReportTabPageFour.PerformLayout();
		this.ThirdToolStrip.ResumeLayout(false);
		this.ThirdToolStrip.PerformLayout();
		this.FilterTabPageOne.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ThirdGroup)).EndInit();
		this.ThirdGroup.ResumeLayout(false);
		this.ThirdGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.DetailGroup)).EndInit();
		this.DetailGroup.ResumeLayout(false);
		this.DetailGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.SecondGroup)).EndInit();
		this.SecondGroup.ResumeLayout(false);
		this.SecondGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.FilterGroup)).EndInit();
		this.FilterGroup.ResumeLayout(false);
		this.FilterGroup.PerformLayout();
		this.FilterTabPageTwo.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ProgressGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ChartGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ChartGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ProgressBarEdit)).EndInit();
		this.ExtraTabPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ExtraGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ExtraGridView)).EndInit();
		this.FilterTabPageThree.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.FilterGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FilterGridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FilterCheckEditTwo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FilterCheckEditOne)).EndInit();
		this.FilterTabPageFour.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.ListGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ListGridView)).EndInit();
		this.FilterTabPageFive.ResumeLayout(false);
		this.FilterTabPageFive.PerformLayout();
		this.SearchPanel.ResumeLayout(false);
		this.SearchPanel.PerformLayout();
		this.FilterTabPageSix.ResumeLayout(false);
		this.FilterTabPageSix.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.StatusGridControl)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.StatusGridView)).EndInit();
		this.ExtraToolStrip.ResumeLayout(false);
		this.ExtraToolStrip.PerformLayout();
		this.FilterTabPageSeven.ResumeLayout(false);
		this.FilterTabPageSeven.PerformLayout();
		this.RowContextMenu.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion
}
