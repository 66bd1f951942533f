/*
 * A sealed partial Windows Forms dialog derived from ButtonDialog, whose fields hold its controls:
 * DevExpress tab controls and pages, grid controls with their views and columns, charts, tool
 * strips with buttons, drop-downs and menu items, plus plain text boxes, labels, combo boxes and a
 * tree view. Alongside the controls it keeps a few values about the item it shows: a record, its
 * id, a parent id, a name, a selected index and a loaded flag. Both constructors set those values
 * first where given, then call InitializeComponent and then aet with the form itself, so both of
 * those calls see the caller's values. Dispose releases the component container, when one exists,
 * before handing off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraNavBar;
using BarcodeLib;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using ICSharpCode.SharpZipLib.Zip;

public sealed partial class DeviceSettingsForm : ButtonDialog
{    	
    /// <summary>
    /// Starts as null, and Dispose checks for null before using it, so a form that never assigns a
    /// container still disposes without error.
    /// </summary>
    private IContainer ComponentsContainer = null;
	/// <summary>
	/// Like every control field below, this reference is null until something assigns it, and no
	/// constructor body here assigns any control directly. Any code that uses these fields must
	/// therefore run after InitializeComponent, which both constructors call before anything else
	/// touches the controls.
	/// </summary>
	private ToolStrip MainToolStrip;
	private XtraTabControl MainTabControl;
	private XtraTabPage MainTabPageOne;
	private RecordDetailsPanel DataPanelView;
	private XtraTabPage MainTabPageTwo;
	private XtraTabPage MainTabPageThree;
	private XtraTabPage MainTabPageFour;
	private XtraTabPage MainTabPageFive;
	private SplitContainer OverviewSplitContainer;
	private GridControl OverviewGridControl;
	private GridView OverviewGridView;
	private GridColumn OverviewColumnOne;
	private GridColumn OverviewColumnTwo;
	private GridColumn OverviewColumnThree;
	private GridColumn OverviewColumnFour;
	private ToolStrip OverviewToolStrip;
	private ToolStrip OverviewFooterToolStrip;
	private GridColumn OverviewColumnFive;
	private GridColumn OverviewColumnSix;
	private GridColumn OverviewColumnSeven;
	private GridColumn OverviewColumnEight;
	private GridColumn OverviewColumnNine;
	private GridColumn OverviewColumnTen;
	private GridColumn OverviewColumnEleven;
	/// <summary>
	/// A DevExpress repository item can be shared by several grid columns as their in-place
	/// check-box editor. Declaring it here does not tie it to any column; a column uses it only
	/// when it is set as that column's editor.
	/// </summary>
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit OverviewCheckEditOne;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit OverviewCheckEditTwo;
	private SplitContainer DetailSplitContainer;
	private GridControl DetailGridControl;
	private GridView DetailGridView;
	private GridColumn DetailColumnOne;
	private GridColumn DetailColumnTwo;
	private GridColumn DetailColumnThree;
	private GridControl HistoryGridControl;
	private GridView HistoryGridView;
	private GridColumn HistoryColumnOne;
	private GridColumn HistoryColumnTwo;
	private GridColumn HistoryColumnThree;
	private GridColumn HistoryColumnFour;
	private GridColumn HistoryColumnFive;
	private GridColumn HistoryColumnSix;
	private GridColumn HistoryColumnSeven;
	private GridColumn HistoryColumnEight;
	private GridColumn HistoryColumnNine;
	private GridColumn HistoryColumnTen;
	private GridColumn HistoryColumnEleven;
	private XtraTabControl ReportTabControl;
	private XtraTabPage ReportTabPageOne;
	private XtraTabPage ReportTabPageTwo;
	private XtraTabPage ReportTabPageThree;
	private XtraTabPage ReportTabPageFour;
	private GridControl ReportGridControl;
	private GridView ReportGridView;
	private GridColumn ReportColumnOne;
	private GridColumn ReportColumnTwo;
	private GridColumn ReportColumnThree;
	private GridColumn ReportColumnFour;
	private GridColumn ReportColumnFive;
	private GridColumn ReportColumnSix;
	private GridControl SummaryGridControl;
	private GridView SummaryGridView;
	private GridColumn SummaryColumnOne;
	private GridColumn SummaryColumnTwo;
	private GridColumn SummaryColumnThree;
	private GridColumn SummaryColumnFour;
	private GridColumn SummaryColumnFive;
	private GridColumn SummaryColumnSix;
	private ToolStrip ActionToolStrip;
	private ToolStripButton ActionButtonOne;
	private ToolStripButton ActionButtonTwo;
	private ToolStripButton ActionButtonThree;
	private ToolStripButton ActionButtonFour;
	private ToolStripButton ActionButtonFive;
	private ToolStripSeparator ActionSeparatorOne;
	private ToolStripButton ActionButtonSix;
	private ToolStripButton ActionButtonSeven;
	/// <summary>
	/// This is a separate check-edit repository item from the overview ones. Changing its
	/// properties affects only the columns that use this instance, not those using
	/// OverviewCheckEditOne or OverviewCheckEditTwo.
	/// </summary>
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ActionCheckEdit;
	private TextBox FilterTextBox;
	private XtraTabPage FilterTabPageOne;
	private XtraTabPage FilterTabPageTwo;
	private XtraTabPage FilterTabPageThree;
	private ToolStripButton FilterButton;
	private XtraTabPage FilterTabPageFour;
	private XtraTabPage FilterTabPageFive;
	private XtraTabPage FilterTabPageSix;
	private XtraTabPage FilterTabPageSeven;
	private TextBox FilterTextBoxTwo;
	private GridControl FilterGridControl;
	private GridView FilterGridView;
	private GridColumn FilterColumnOne;
	private GridColumn FilterColumnTwo;
	private GridColumn FilterColumnThree;
	private GridColumn FilterColumnFour;
	private GridColumn FilterColumnFive;
	private GridColumn FilterColumnSix;
	private GridColumn FilterColumnSeven;
	private GridColumn FilterColumnEight;
	private GridColumn FilterColumnNine;
	private GridColumn FilterColumnTen;
	private GridColumn FilterColumnEleven;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit FilterCheckEditOne;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit FilterCheckEditTwo;
	private GridColumn FilterColumnTwelve;
	private GridColumn FilterColumnThirteen;
	private GridColumn FilterColumnFourteen;
	private GridColumn FilterColumnFifteen;
	private GridColumn FilterColumnSixteen;
	private TextBox SearchTextBox;
	private Panel SearchPanel;
	private Label SearchLabel;
	private ComboBox SearchComboBox;
	private GridControl ListGridControl;
	private GridView ListGridView;
	private GridColumn ListColumnOne;
	private GridColumn ListColumnTwo;
	private GridColumn ListColumnThree;
	private GridColumn ListColumnFour;
	private GridColumn ListColumnFive;
	private GridColumn ListColumnSix;
	private GridColumn ListColumnSeven;
	private GridColumn ListColumnEight;
	private GridColumn ListColumnNine;
	private GridColumn ListColumnTen;
	private GridColumn ListColumnEleven;
	private GridControl LogGridControl;
	private GridView LogGridView;
	private GridColumn LogColumnOne;
	private GridColumn LogColumnTwo;
	private GridColumn LogColumnThree;
	private GridColumn LogColumnFour;
	private GridColumn LogColumnFive;
	private GridColumn LogColumnSix;
	private GridColumn LogColumnSeven;
	private GridColumn LogColumnEight;
	private GridColumn LogColumnNine;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit LogCheckEditOne;
	private GridColumn LogColumnTen;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit LogCheckEditTwo;
	private GridColumn LogColumnEleven;
	private GridColumn LogColumnTwelve;
	private GridColumn LogColumnThirteen;
	private GridColumn LogColumnFourteen;
	private GridColumn LogColumnFifteen;
	private GridColumn LogColumnSixteen;
	private GridColumn LogColumnSeventeen;
	private GridColumn LogColumnEighteen;
	private GridColumn LogColumnNineteen;
	private GridControl StatusGridControl;
	private GridView StatusGridView;
	private GridColumn StatusColumnOne;
	private GridColumn StatusColumnTwo;
	private GridColumn StatusColumnThree;
	private GridColumn StatusColumnFour;
	private GridColumn StatusColumnFive;
	private GridColumn StatusColumnSix;
	private GridColumn StatusColumnSeven;
	private GridColumn StatusColumnEight;
	private GridColumn StatusColumnNine;
	private GridColumn StatusColumnTen;
	private ToolStripButton StatusButton;
	private ToolStripLabel StatusLabel;
	private ToolStripComboBox StatusComboBox;
	private ToolStripSeparator StatusSeparator;
	private XtraTabPage DetailTabPage;
	private SplitContainer DetailPanelSplit;
	private GridControl DetailPanelGridControl;
	private GridView DetailPanelGridView;
	private GridColumn DetailPanelColumnOne;
	private GridColumn DetailPanelColumnTwo;
	private TextBox DetailPanelTextBox;
	private ToolStripButton DetailPanelButton;
	private XtraTabControl SideTabControl;
	private XtraTabPage SideTabPageOne;
	private XtraTabPage SideTabPageTwo;
	private XtraTabPage SideTabPageThree;
	private GridControl SideGridControl;
	private GridView SideGridView;
	private GridColumn SideColumnOne;
	private GridColumn SideColumnTwo;
	private GridColumn SideColumnThree;
	private GridColumn SideColumnFour;
	private GridColumn SideColumnFive;
	private GridControl SideGridControlTwo;
	private GridView SideGridViewTwo;
	private GridColumn SideColumnSix;
	private GridColumn SideColumnSeven;
	private GridColumn SideColumnEight;
	private ToolStrip ExportToolStrip;
	private ToolStripButton ExportButtonOne;
	private ToolStripButton ExportButtonTwo;
	private ToolStripButton ExportButtonThree;
	private ToolStripButton ExportButtonFour;
	private ChartControl ChartControlOne;
	private ChartControl ChartControlTwo;
	private GridColumn ChartGridColumn;
	private GridControl ChartGridControl;
	private GridView ChartGridView;
	private GridColumn ChartColumnOne;
	private GridColumn ChartColumnTwo;
	private GridColumn ChartColumnThree;
	private GridColumn ChartColumnFour;
	private GridColumn ChartColumnFive;
	/// <summary>
	/// A DevExpress repository item that draws a numeric cell as a progress bar in whichever grid
	/// column uses it as its editor. Its minimum and maximum decide how a cell value maps to bar
	/// length.
	/// </summary>
	private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar ProgressBarEdit;
	private GridControl ProgressGridControl;
	private GridView ProgressGridView;
	private GridColumn ProgressColumnOne;
	private GridColumn ProgressColumnTwo;
	private GridColumn ProgressColumnThree;
	private GridColumn ProgressColumnFour;
	private GridColumn ProgressColumnFive;
	private GridColumn ProgressColumnSix;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ProgressCheckEditOne;
	private GridColumn ProgressColumnSeven;
	private GridColumn ProgressColumnEight;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ProgressCheckEditTwo;
	private GridColumn ProgressColumnNine;
	private GridColumn ProgressColumnTen;
	private ToolStripSeparator MenuSeparatorOne;
	private ToolStripButton MenuButtonOne;
	private ToolStripButton MenuButtonTwo;
	private ToolStripButton MenuButtonThree;
	private ToolStripSeparator MenuSeparatorTwo;
	private ToolStripDropDownButton MenuDropDownOne;
	private ToolStripSeparator MenuSeparatorThree;
	private ToolStripButton MenuButtonFour;
	private ToolStripButton MenuButtonFive;
	private ToolStripButton MenuButtonSix;
	private ToolStripSeparator MenuSeparatorFour;
	private ToolStripButton MenuButtonSeven;
	private ToolStripButton MenuButtonEight;
	private ToolStripSeparator MenuSeparatorFive;
	private ToolStripDropDownButton MenuDropDownTwo;
	private GroupControl FilterGroup;
	private CheckBox FilterCheckBox;
	private Button FilterButtonTwo;
	private ComboBox FilterComboBox;
	private Label FilterLabelOne;
	private GroupControl DetailGroup;
	private Label DetailLabelOne;
	private TextBox DetailTextBoxOne;
	private Label DetailLabelTwo;
	private TextBox DetailTextBoxTwo;
	private Label DetailLabelThree;
	private TextBox DetailTextBoxThree;
	private Label DetailLabelFour;
	private TextBox DetailTextBoxFour;
	private GroupControl SecondGroup;
	private Label SecondLabelOne;
	private TextBox SecondTextBoxOne;
	private Label SecondLabelTwo;
	private TextBox SecondTextBoxTwo;
	private Label SecondLabelThree;
	private TextBox SecondTextBoxThree;
	private Label SecondLabelFour;
	private TextBox SecondTextBoxFour;
	private TextBox SecondTextBoxFive;
	private Label SecondLabelFive;
	private TextBox SecondTextBoxSix;
	private Label SecondLabelSix;
	private TextBox SecondTextBoxSeven;
	private Label SecondLabelSeven;
	private TextBox SecondTextBoxEight;
	private Label SecondLabelEight;
	private GroupControl ThirdGroup;
	private Label ThirdLabelOne;
	private Label ThirdLabelTwo;
	private TextBox ThirdTextBoxOne;
	private TextBox ThirdTextBoxTwo;
	private ToolStrip ThirdToolStrip;
	private ToolStripButton ThirdButtonOne;
	private ToolStripSeparator ThirdSeparatorOne;
	private ToolStripButton ThirdButtonTwo;
	private ToolStripButton ThirdButtonThree;
	private TextBox ThirdTextBoxThree;
	private Label ThirdLabelThree;
	private TextBox ThirdTextBoxFour;
	private Label ThirdLabelFour;
	private TreeView NavigationTreeView;
	private ToolStripButton NavButtonOne;
	private ToolStripSeparator NavSeparatorOne;
	private ToolStripButton NavButtonTwo;
	private ToolStripSeparator NavSeparatorTwo;
	private ToolStripComboBox NavComboBox;
	private ToolStripSeparator NavSeparatorThree;
	private ToolStripProgressBar NavProgressBar;
	private GridColumn NavColumnOne;
	private GridColumn NavColumnTwo;
	private GridColumn NavColumnThree;
	private ToolStripButton NavButtonThree;
	private ToolStripButton NavButtonFour;
	private ToolStripSeparator NavSeparatorFour;
	private ToolStrip FooterToolStrip;
	private ToolStripButton FooterButtonOne;
	private ToolStripSeparator FooterSeparatorOne;
	private ToolStripButton FooterButtonTwo;
	private ToolStripSeparator FooterSeparatorTwo;
	private ToolStripButton FooterButtonThree;
	private ToolStripButton FooterButtonFour;
	private ToolStripButton FooterButtonFive;
	private ToolStripSeparator FooterSeparatorThree;
	private ToolStripButton FooterButtonSix;
	private ToolStripButton FooterButtonSeven;
	private GridColumn FooterColumnOne;
	private GridColumn FooterColumnTwo;
	private GridColumn FooterColumnThree;
	private ToolStripSeparator FooterSeparatorFour;
	private ToolStripButton FooterButtonEight;
	private ToolStripSeparator FooterSeparatorFive;
	private ToolStripButton FooterButtonNine;
	private ToolStripSeparator FooterSeparatorSix;
	private ToolStripButton FooterButtonTen;
	private ToolStripSplitButton FooterSplitButton;
	private ToolStripMenuItem MenuItemOne;
	private ToolStripMenuItem MenuItemTwo;
	private ToolStripMenuItem MenuItemThree;
	private ToolStripMenuItem MenuItemFour;
	private ToolStripMenuItem MenuItemFive;
	private ToolStripMenuItem MenuItemSix;
	private ToolStripMenuItem MenuItemSeven;
	private ToolStripMenuItem MenuItemEight;
	private ToolStripMenuItem MenuItemNine;
	private ToolStripMenuItem MenuItemTen;
	private ToolStripDropDownButton MenuDropDownThree;
	private ToolStripMenuItem MenuItemEleven;
	private ToolStripMenuItem MenuItemTwelve;
	private ToolStripMenuItem MenuItemThirteen;
	private ToolStripMenuItem MenuItemFourteen;
	private ToolStripMenuItem MenuItemFifteen;
	private ToolStripMenuItem MenuItemSixteen;
	private ToolStripMenuItem MenuItemSeventeen;
	private XtraTabPage ExtraTabPage;
	private GridControl ExtraGridControl;
	private GridView ExtraGridView;
	private GridColumn ExtraColumnOne;
	private GridColumn ExtraColumnTwo;
	private GridColumn ExtraColumnThree;
	private GridColumn ExtraColumnFour;
	private GridColumn ExtraColumnFive;
	private ToolStripLabel ExtraLabel;
	private GridColumn ExtraColumnSix;
	private GridColumn ExtraColumnSeven;
	private ToolStripSeparator ExtraSeparator;
	private GridColumn ExtraColumnEight;
	private GridColumn ExtraColumnNine;
	private ToolStrip ExtraToolStrip;
	private ToolStripButton ExtraButton;
	private GridColumn ExtraColumnTen;
	private GridColumn ExtraColumnEleven;
	private GridColumn ExtraColumnTwelve;
	private ToolStripMenuItem ExtraMenuItem;
	private ToolStripSeparator ExtraSeparatorTwo;
	private ToolStripLabel ExtraLabelTwo;
	/// <summary>
	/// A WinForms pop-up menu; the three RowMenuItem fields that follow can be its entries. It
	/// appears only once it is attached to a control or shown from code.
	/// </summary>
	private ContextMenuStrip RowContextMenu;
	private ToolStripMenuItem RowMenuItemOne;
	private ToolStripMenuItem RowMenuItemTwo;
	private ToolStripMenuItem RowMenuItemThree;
	private ToolStripButton ExtraButtonTwo;
	private ToolStripButton ExtraButtonThree;
	private GridColumn ExtraColumnThirteen;
	private GridColumn ExtraColumnFourteen;
	private GridColumn ExtraColumnFifteen;
	private GridColumn ExtraColumnSixteen;
	private GridColumn ExtraColumnSeventeen;
	
	/// <summary>
	/// Page the dialog opens on; stays Default when the parameterless constructor is used.
	/// </summary>
	private ItemRecord SourceRecord = ItemRecord.Default;
	/// <summary>
	/// Stays -1 when the parameterless constructor is used. The other constructor copies sourceId
	/// without any check, so a caller who passes -1 cannot be told apart from one who passed no id.
	/// </summary>
	private int SourceId = -1;
	/// <summary>
	/// Neither constructor assigns this, so it holds -1 until some other code sets it.
	/// </summary>
	private int ParentId = -1;
	/// <summary>
	/// Starts as an empty string, but the three-argument constructor copies sourceName unchecked.
	/// After construction this can be null, so code reading it should not assume it is non-null.
	/// </summary>
	private string SourceName = string.Empty;
	/// <summary>
	/// Starts at -1, which in WinForms list controls means "nothing selected"; no constructor
	/// changes it.
	/// </summary>
	private int SelectedIndex = -1;
	/// <summary>
	/// Field initializers run before the constructor body, so this is already true while
	/// InitializeComponent and aet execute.
	/// </summary>
	private bool IsLoaded = true;

	/// <summary>
	/// Leaves all source values at their defaults: SourceRecord is ItemRecord.Default, SourceId and
	/// ParentId are -1, and SourceName is empty. The form is then built the same way as by the
	/// other constructor.
	/// </summary>
	public DeviceSettingsForm()
	{    		
		// Runs before aet, so the controls that InitializeComponent creates already exist when aet
		// receives the form.
		InitializeComponent();
		// aet gets the fully built form instance. It is the last step of construction, and nothing
		// further runs on the form after it returns.
		aet(this);
	}
	/// <summary>
	/// For example, new DeviceSettingsForm(r, 42, "pump") leaves SourceRecord = r, SourceId = 42
	/// and SourceName = "pump", while ParentId stays -1 and SelectedIndex stays -1.
	/// </summary>
	public DeviceSettingsForm(ItemRecord record, int sourceId, string sourceName)
	{    		
		// None of the three arguments is validated. A null record or name, or any integer id, is
		// stored exactly as passed.
		SourceRecord = record;
		SourceId = sourceId;
		SourceName = sourceName;
		
		// The three assignments come first on purpose: InitializeComponent and aet may read these
		// fields, and placing them after these calls would let both calls see only the defaults.
		InitializeComponent();
		aet(this);
	}
	/// <summary>
	/// A public static array of thirteen strings, each produced by StringTable.nmb from a fixed
	/// integer argument. Static field initializers run once per type, before the first instance is
	/// created or any static member is used, so every form shares the same array. If nmb throws
	/// during this step, the type cannot be initialized and any later use of the form type fails
	/// with a TypeInitializationException. readonly only stops the field from being pointed at
	/// another array; the elements themselves can still be replaced.
	/// </summary>
	public static readonly string[] LookupKeys = new string[] { StringTable.nmb(-1733856968), StringTable.nmb(-1733857015), StringTable.nmb(-1733856993), StringTable.nmb(-1733856913), StringTable.nmb(-1733856910), StringTable.nmb(-1733856960), StringTable.nmb(-1733856938), StringTable.nmb(-1733857116), StringTable.nmb(-1733857141), StringTable.nmb(-1733857125), StringTable.nmb(-1733857047), StringTable.nmb(-1733857028), StringTable.nmb(-1733857075) };
	
	/// <summary>
	/// This is the standard WinForms dispose pattern. disposing is true when the form is disposed
	/// explicitly and false when it runs from a finalizer, in which case managed objects such as
	/// the container must not be touched.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Both conditions are needed: a finalizer call must skip the container, and a form that
		// never created one must not dereference null.
		if (disposing && (ComponentsContainer != null)) {
			// Disposing the container releases every component that was added to it, in a single
			// call.
			ComponentsContainer.Dispose();
		}
		// Runs on every call, whether or not the container existed, so the base form still
		// releases its window handle and child controls. It comes last so that the container's
		// components are released first.
		base.Dispose(disposing);
	}
}
