/*
 * A dialog form, derived from ButtonDialog, that declares its child controls as fields: tab pages,
 * DevExpress grids and columns, tool strips, menus, and numeric, text, check and radio inputs. It
 * also holds state for a background job, worker threads, cancel and stop flags, a timer and a
 * DataSet. Each constructor first fills allowedIds with the ids it was given, then calls
 * InitializeComponent, then calls aet with the form itself. Dispose releases the components28
 * container before handing off to the base class.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm3 : ButtonDialog
{
    /// <summary>
    /// Dispose releases this container only when disposing is true and the field is not null.
    /// Anything placed in the container is freed with the form, so it does not need its own
    /// cleanup.
    /// </summary>
    private System.ComponentModel.IContainer components28;

    /// <summary>
    /// None of the control fields below have initializers, so each one is null until it is
    /// assigned. The constructors call InitializeComponent before aet, so aet runs after that call
    /// has returned.
    /// </summary>
    private System.Windows.Forms.Panel topPanel;
    private DevExpress.XtraTab.XtraTabControl mainTabControl;
    private DevExpress.XtraTab.XtraTabPage settingsTab;
    private DevExpress.XtraEditors.GroupControl connectionGroup;
    private System.Windows.Forms.Label connectionLabel;
    private System.Windows.Forms.TextBox connectionTextBox;
    private DevExpress.XtraEditors.GroupControl limitsGroup;
    /// <summary>
    /// A NumericUpDown Value is a decimal, and setting it outside Minimum..Maximum throws
    /// ArgumentOutOfRangeException. Code that loads saved limits into these boxes has to clamp the
    /// value first.
    /// </summary>
    private System.Windows.Forms.NumericUpDown maxItemsNumeric;
    private System.Windows.Forms.NumericUpDown maxRetriesNumeric;
    private System.Windows.Forms.Label maxItemsLabel;
    private System.Windows.Forms.Label maxRetriesLabel;
    private System.Windows.Forms.NumericUpDown timeoutNumeric;
    private System.Windows.Forms.Label timeoutLabel;
    private System.Windows.Forms.NumericUpDown intervalNumeric;
    private System.Windows.Forms.Label intervalLabel;
    private DevExpress.XtraEditors.GroupControl optionsGroup;
    private System.Windows.Forms.CheckBox optionCheckBox1;
    private System.Windows.Forms.CheckBox optionCheckBox2;
    private System.Windows.Forms.CheckBox optionCheckBox3;
    private System.Windows.Forms.CheckBox optionCheckBox4;
    private System.Windows.Forms.CheckBox optionCheckBox5;
    private System.Windows.Forms.CheckBox optionCheckBox6;
    private System.Windows.Forms.RadioButton optionRadioButton1;
    private System.Windows.Forms.RadioButton optionRadioButton2;
    private DevExpress.XtraEditors.GroupControl modeGroup;
    private System.Windows.Forms.CheckBox modeCheckBox;
    private DevExpress.XtraEditors.GroupControl filterGroup;
    private System.Windows.Forms.CheckBox filterCheckBox;
    private System.Windows.Forms.Label filterLabel;
    private System.Windows.Forms.NumericUpDown filterNumeric;
    private System.Windows.Forms.TextBox filterTextBox1;
    private System.Windows.Forms.TextBox filterTextBox2;
    private System.Windows.Forms.Label filterRangeLabel1;
    private System.Windows.Forms.Label filterRangeLabel2;
    private System.Windows.Forms.ToolStrip gridToolStrip;
    private DevExpress.XtraTab.XtraTabPage gridTab;
    /// <summary>
    /// A DevExpress GridControl shows rows through a view such as ResultsGrid. The GridColumn
    /// fields below appear only once they are in that view's Columns collection.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView ResultsGrid;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    /// <summary>
    /// A DevExpress repository item is an editor template that columns use through ColumnEdit. One
    /// item can serve several columns, so changing its settings affects every column that uses it.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gridCheckEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn ComputerNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn IpAddressColumn;
    private DevExpress.XtraGrid.Columns.GridColumn MacAddressColumn;
    private DevExpress.XtraGrid.Columns.GridColumn ScriptPathColumn;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gridCheckEdit2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gridCheckEdit3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gridCheckEdit4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
    private DevExpress.XtraEditors.GroupControl nameSearchGroup;
    private System.Windows.Forms.Label progressLabel1;
    private System.Windows.Forms.Label progressLabel2;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.ProgressBar progressBar2;
    private System.Windows.Forms.NumericUpDown progressNumeric;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.Label progressStatusLabel1;
    private System.Windows.Forms.Label progressStatusLabel2;
    private System.Windows.Forms.Label progressStatusLabel3;
    private System.Windows.Forms.Label progressStatusLabel4;
    private System.Windows.Forms.Label progressStatusLabel5;
    private System.Windows.Forms.ToolStrip progressToolStrip;
    private System.Windows.Forms.ToolStripButton progressToolButton1;
    private System.Windows.Forms.ToolStripButton progressToolButton2;
    private System.Windows.Forms.ToolStripSeparator progressToolSeparator1;
    private System.Windows.Forms.ToolStripButton detailsToggleButton;
    private System.Windows.Forms.ToolStripSeparator progressToolSeparator2;
    private System.Windows.Forms.ToolStripLabel progressToolLabel;
    private System.Windows.Forms.ToolStripComboBox presetComboBox;
    private DevExpress.XtraEditors.GroupControl modeGroup2;
    /// <summary>
    /// With the default AutoCheck, radio buttons in the same parent container clear each other.
    /// These five are exclusive only if they share one parent.
    /// </summary>
    private System.Windows.Forms.RadioButton singleRadio;
    private System.Windows.Forms.RadioButton prefixRadio;
    private System.Windows.Forms.RadioButton rangeRadio;
    private System.Windows.Forms.RadioButton listRadio;
    private System.Windows.Forms.RadioButton databaseRadio;
    private DevExpress.XtraEditors.GroupControl listGroup;
    /// <summary>
    /// Items holds every entry, while CheckedItems and CheckedIndices hold only the ticked ones.
    /// Without CheckOnClick, the first click selects an entry and a second click ticks it.
    /// </summary>
    private System.Windows.Forms.CheckedListBox checkedList;
    private System.Windows.Forms.ToolStrip listToolStrip;
    private System.Windows.Forms.ToolStripButton listToolButton1;
    private System.Windows.Forms.ToolStripButton listToolButton2;
    private System.Windows.Forms.ToolStripButton listToolButton3;
    private System.Windows.Forms.ToolStripSeparator listToolSeparator1;
    private System.Windows.Forms.ToolStripButton caseSensitiveButton;
    private System.Windows.Forms.ToolStrip resultToolStrip;
    private System.Windows.Forms.ToolStripButton secondToolButton1;
    private System.Windows.Forms.ToolStripButton secondToolButton2;
    private DevExpress.XtraGrid.Columns.GridColumn IdColumn;
    private System.Windows.Forms.ToolStripButton secondToolButton3;
    private System.Windows.Forms.ToolStripSeparator secondToolSeparator1;
    private System.Windows.Forms.ToolStripSeparator secondToolSeparator2;
    private System.Windows.Forms.TextBox searchTextBox1;
    private System.Windows.Forms.TextBox endTextBox;
    private System.Windows.Forms.ToolStripButton secondToolButton4;
    /// <summary>
    /// A ToolStripSplitButton raises ButtonClick from its main face and opens its DropDownItems
    /// from the arrow, so the two parts need separate handling.
    /// </summary>
    private System.Windows.Forms.ToolStripSplitButton secondSplitButton;
    private System.Windows.Forms.ToolStripButton secondToolButton5;
    private System.Windows.Forms.ToolStripButton secondToolButton6;
    private System.Windows.Forms.ToolStripSeparator secondToolSeparator3;
    private System.Windows.Forms.ToolStripButton refreshButton;
    private System.Windows.Forms.ToolStripButton secondToolButton8;
    private System.Windows.Forms.ToolStripSeparator secondToolSeparator4;
    private System.Windows.Forms.ToolStripButton expandGroupsButton;
    private System.Windows.Forms.ToolStripButton secondToolButton10;
    private System.Windows.Forms.ToolStripSeparator secondToolSeparator5;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gridButtonEdit;
    private System.Windows.Forms.ToolStripButton secondToolButton11;
    private System.Windows.Forms.ToolStripButton secondToolButton12;
    private DevExpress.XtraEditors.GroupControl detailGroup;
    private System.Windows.Forms.Label detailLabel;
    private System.Windows.Forms.ProgressBar detailProgressBar;
    private System.Windows.Forms.Label detailStatusLabel;
    private System.Windows.Forms.ToolStripButton detailToolButton1;
    private System.Windows.Forms.ToolStripSeparator detailToolSeparator1;
    private System.Windows.Forms.ToolStripButton detailToolButton2;
    private System.Windows.Forms.ToolStripButton detailToolButton3;
    private System.Windows.Forms.ToolStripButton detailToolButton4;
    private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fileMenuExitItem;
    private System.Windows.Forms.ToolStripSplitButton menuSplitButton;
    private System.Windows.Forms.ToolStripMenuItem menuSplitItem1;
    private System.Windows.Forms.ToolStripMenuItem menuSplitItem2;
    private System.Windows.Forms.ToolStripDropDownButton menuDropDownButton1;
    private System.Windows.Forms.ToolStripDropDownButton menuDropDownButton2;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem1;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem2;
    private System.Windows.Forms.ToolStripSeparator dropDownSeparator1;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem3;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem4;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem5;
    private System.Windows.Forms.ToolStripSeparator dropDownSeparator2;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem6;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem7;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem8;
    private System.Windows.Forms.ToolStripSeparator dropDownSeparator3;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem9;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem10;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem11;
    private System.Windows.Forms.ToolStripSeparator dropDownSeparator4;
    private System.Windows.Forms.ToolStripMenuItem dropDownItem12;
    private System.Windows.Forms.ToolStripButton toolButton1;
    private System.Windows.Forms.ToolStripSeparator toolSeparator1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit gridCheckEdit5;
    private System.Windows.Forms.TextBox notesTextBox;
    private System.Windows.Forms.Label notesLabel;
    private DevExpress.XtraEditors.GroupControl checkedListGroup;
    private System.Windows.Forms.CheckedListBox ComponentList;
    private System.Windows.Forms.CheckBox checkedListCheckBox;
    private System.Windows.Forms.Label checkedListLabel;
    private System.Windows.Forms.TextBox checkedListTextBox;
    private System.Windows.Forms.Panel bottomPanel;
    private System.Windows.Forms.ToolStrip bottomToolStrip;
    private System.Windows.Forms.ToolStripDropDownButton bottomDropDownButton1;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem3;
    private System.Windows.Forms.ToolStripDropDownButton bottomDropDownButton2;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem5;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem6;
    private System.Windows.Forms.ToolStripDropDownButton bottomDropDownButton3;
    private System.Windows.Forms.ToolStripDropDownButton bottomDropDownButton4;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem7;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem10;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem11;
    private System.Windows.Forms.ToolStripMenuItem bottomMenuItem12;
    private System.Windows.Forms.ToolStripSeparator bottomSeparator1;
    private System.Windows.Forms.ToolStripSeparator bottomSeparator2;
    private System.Windows.Forms.ToolStripButton bottomToolButton;
    private System.Windows.Forms.Label bottomLabel1;
    private System.Windows.Forms.Label bottomLabel2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
    private DevExpress.XtraTab.XtraTabControl secondTabControl;
    private DevExpress.XtraTab.XtraTabPage secondTab;
    private DevExpress.XtraEditors.GroupControl secondGroup;
    private DevExpress.XtraGrid.GridControl secondGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView secondGridView;
    private DevExpress.XtraGrid.Columns.GridColumn secondGridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn secondGridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn secondGridColumn3;
    private DevExpress.XtraTab.XtraTabPage thirdTab;
    private DevExpress.XtraEditors.GroupControl thirdGroup;
    private System.Windows.Forms.Button thirdButton;
    private System.Windows.Forms.TextBox containerTextBox;
    private System.Windows.Forms.Label thirdLabel1;
    private System.Windows.Forms.Label thirdLabel2;
    private System.Windows.Forms.NumericUpDown maxResults;
    private System.Windows.Forms.TextBox queryTextBox;
    private System.Windows.Forms.Label thirdLabel3;
    private System.Windows.Forms.TextBox filterTextBox;
    private System.Windows.Forms.Label thirdLabel4;
    private System.Windows.Forms.TextBox serverTextBox;
    private System.Windows.Forms.Label thirdLabel5;
    private DevExpress.XtraEditors.GroupControl thirdOptionsGroup;
    private System.Windows.Forms.RadioButton thirdRadioButton1;
    private System.Windows.Forms.RadioButton thirdRadioButton2;
    private System.Windows.Forms.ToolStripSplitButton thirdSplitButton;
    private System.Windows.Forms.ToolStripMenuItem thirdMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem thirdMenuItem2;
    private System.Windows.Forms.ToolStripSeparator thirdSeparator;
    private System.Windows.Forms.ToolStripMenuItem thirdMenuItem3;
    private System.Windows.Forms.Label thirdLabel6;
    private System.Windows.Forms.ComboBox domainComboBox;
    private System.Windows.Forms.Label thirdLabel7;
    private DevExpress.XtraGrid.Columns.GridColumn thirdGridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn thirdGridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit thirdPictureEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit thirdTextEdit;
    private System.Windows.Forms.ToolStripButton thirdToolButton;
    private System.Windows.Forms.ToolStripSeparator thirdToolSeparator;
    private System.Windows.Forms.RadioButton batchRadio;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
    private System.Windows.Forms.ComboBox scopeComboBox;
    private System.Windows.Forms.PictureBox thirdPictureBox1;
    private DevExpress.XtraTab.XtraTabPage fourthTab;
    private DevExpress.XtraEditors.GroupControl fourthGroup;
    private System.Windows.Forms.RadioButton fourthRadioButton1;
    private System.Windows.Forms.RadioButton fourthRadioButton2;
    private System.Windows.Forms.Label fourthLabel1;
    private System.Windows.Forms.TextBox fourthTextBox1;
    private System.Windows.Forms.Label fourthLabel2;
    private System.Windows.Forms.TextBox fourthTextBox2;
    private System.Windows.Forms.Label fourthLabel3;
    private System.Windows.Forms.Label fourthLabel4;
    private System.Windows.Forms.TextBox fourthTextBox3;
    private System.Windows.Forms.TextBox fourthTextBox4;
    private DevExpress.XtraEditors.GroupControl fourthInfoGroup;
    private System.Windows.Forms.Label fourthInfoLabel1;
    private System.Windows.Forms.Label fourthInfoLabel2;
    private System.Windows.Forms.Label fourthInfoLabel3;
    private System.Windows.Forms.Label fourthInfoLabel4;
    private System.Windows.Forms.Label fourthInfoLabel5;
    private System.Windows.Forms.Label fourthInfoLabel6;
    private System.Windows.Forms.PictureBox fourthPictureBox1;
    private System.Windows.Forms.PictureBox fourthPictureBox2;
    private System.Windows.Forms.PictureBox fourthPictureBox3;
    private System.Windows.Forms.PictureBox fourthPictureBox4;
    private System.Windows.Forms.PictureBox fourthPictureBox5;
    private System.Windows.Forms.PictureBox fourthPictureBox6;
    private System.Windows.Forms.Label fourthLabel5;
    private System.Windows.Forms.Label fourthLabel6;
    private System.Windows.Forms.Label fourthLabel7;
    private System.Windows.Forms.Label fourthLabel8;
    private System.Windows.Forms.Label fourthLabel9;
    private System.Windows.Forms.Label fourthLabel10;
    private System.Windows.Forms.ToolStrip fourthToolStrip;
    private System.Windows.Forms.ToolStripButton fourthToolButton;
    private System.Windows.Forms.ToolStripSeparator fourthToolSeparator;
    private System.Windows.Forms.Label fourthLabel11;
    private System.Windows.Forms.TextBox fourthTextBox5;
    private System.Windows.Forms.GroupBox fourthGroupBox1;
    private System.Windows.Forms.GroupBox fourthGroupBox2;
    private System.Windows.Forms.RadioButton fourthRadioButton3;
    private System.Windows.Forms.RadioButton fourthRadioButton4;
    private System.Windows.Forms.PictureBox fourthPictureBox7;
    private System.Windows.Forms.Label fourthLabel12;
    private System.Windows.Forms.Label fourthLabel13;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
    private System.Windows.Forms.ToolStripButton fourthToolButton2;
    private DevExpress.XtraEditors.GroupControl fifthGroup;
    private System.Windows.Forms.ToolStrip fifthToolStrip;
    private System.Windows.Forms.ToolStripButton fifthToolButton;
    private System.Windows.Forms.PictureBox fifthPictureBox1;
    private System.Windows.Forms.PictureBox fifthPictureBox2;
    private System.Windows.Forms.Label fifthLabel1;
    private System.Windows.Forms.Label fifthLabel2;
    private System.Windows.Forms.Label fifthLabel3;
    private System.Windows.Forms.Label fifthLabel4;
    private System.Windows.Forms.ToolStripLabel fifthToolLabel;
    private System.Windows.Forms.ToolStripComboBox fifthToolComboBox;
    private System.Windows.Forms.ToolStripSeparator fifthToolSeparator;
    private System.Windows.Forms.ToolStripButton fifthToolButton2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;

    /// <summary>
    /// Has no initializer, so it stays null until assigned; no constructor here creates it.
    /// </summary>
    private BackgroundJob backgroundJob;
    /// <summary>
    /// The array itself is null until assigned. Once created, each slot holds a
    /// System.Threading.Thread or null.
    /// </summary>
    private Thread[] workerThreads;

    /// <summary>
    /// Starts at zero. It is a plain int, unlike stopRequested, which is volatile.
    /// </summary>
    private int pendingCount = 0;
    /// <summary>
    /// Defaults to false and has no volatile modifier.
    /// </summary>
    private bool cancelRequested;
    /// <summary>
    /// Counts of the running address search; all zero until a search starts.
    /// </summary>
    private RequestArgs searchProgress;

    /// <summary>
    /// Because the flag is volatile, each read fetches the current value instead of a cached one. A
    /// loop on another thread therefore sees a write made from the UI thread. Being public, it can
    /// also be set from outside the form.
    /// </summary>
    public volatile bool stopRequested = false;

    /// <summary>
    /// Chains to the int constructor with -1, which that constructor treats as "no id", so
    /// allowedIds stays empty.
    /// </summary>
    public MainForm3() : this(-1)
    {
    }

    /// <summary>
    /// Ids are stored as strings. The field initializer runs before any constructor body, so the
    /// collection exists when the constructors add to it. A StringCollection accepts duplicates and
    /// null entries without complaint.
    /// </summary>
    private StringCollection allowedIds = new StringCollection();

    /// <summary>
    /// Both objects are built by field initializers, so they already exist when InitializeComponent
    /// and aet run. Both start with no rows or columns.
    /// </summary>
    private DataSet dataSet = new DataSet();
    private DataTable dataTable = new DataTable();

    /// <summary>
    /// This is System.Timers.Timer, not the Windows Forms timer. Unless SynchronizingObject is set,
    /// Elapsed fires on a thread-pool thread, so handlers that touch controls must marshal back to
    /// the UI thread.
    /// </summary>
    private System.Timers.Timer elapsedTimer;
    /// <summary>
    /// Holds DateTime.MinValue until assigned, so any elapsed-time maths against it before the
    /// first assignment gives a very large span.
    /// </summary>
    private DateTime lastRefresh;
    /// <summary>
    /// Starts as String.Empty rather than null, so string members can be called on it before any
    /// assignment.
    /// </summary>
    private string ActivityMonitorPackagePath = String.Empty;

    /// <summary>
    /// Only -1 is skipped; every other value is stored as its ToString text. For example, _id 42
    /// gives allowedIds ["42"], -5 gives ["-5"], and -1 leaves it empty.
    /// </summary>
    public MainForm3(int _id)
    {
        if (_id != -1) { allowedIds.Add(_id.ToString()); }

        // Runs after allowedIds is filled, so anything done while the controls are being set up
        // already sees the ids.
        InitializeComponent();

        // Comes last, after InitializeComponent, and receives the form itself.
        aet(this);
    }

    /// <summary>
    /// Copies each entry, so later changes to the caller's collection do not reach allowedIds.
    /// Duplicates and nulls are copied as they are. A "-1" entry is kept here, unlike in the int
    /// constructor. A null _lstId throws NullReferenceException at the foreach, before
    /// InitializeComponent runs.
    /// </summary>
    public MainForm3(System.Collections.Specialized.StringCollection _lstId)
    {
        // The StringCollection enumerator yields strings, so var is string here.
        foreach (var str in _lstId) { allowedIds.Add(str); }

        InitializeComponent();

        aet(this);
    }

    /// <summary>
    /// disposing is true on an explicit Dispose call and false on the finalizer path. Managed
    /// objects such as the container are released only in the first case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The null check covers a form whose container was never created.
        if (disposing && (components28 != null)) { components28.Dispose(); }

        // Called whether or not disposing is true, and after the container, so the base class
        // finishes its own cleanup last.
        base.Dispose(disposing);
    }
}
