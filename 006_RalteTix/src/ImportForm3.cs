/*
 * A sealed dialog derived from ButtonDialog holds a report context, a busy flag and a large set of
 * DevExpress tab and grid controls alongside standard WinForms inputs. The constructor runs in a
 * fixed order: InitializeComponent, then storing the context, then clearing the busy flag, then
 * calling RestoreWindowState on the form itself. The busy state is a single bool that only the
 * private SetBusy writes and the public IsBusy reads. A block of private properties gives the
 * private fields second names, and each property reads or writes that same field, so either name
 * reaches the same storage.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

public sealed partial class ImportForm3 : ButtonDialog
{
    #region Variable
    /// <summary>
    /// Starts as an empty string rather than null, so string calls on it do not throw before any
    /// path is assigned.
    /// </summary>
    string mstrPath = string.Empty;
    /// <summary>
    /// Created up front as a table with no columns and no rows. The read-only columnTable property
    /// returns this same instance.
    /// </summary>
    DataTable dtGroup = new DataTable();
    /// <summary>
    /// Created empty at construction. The imageList property hands out this instance, so images
    /// added through either name land in the same list.
    /// </summary>
    ImageList imgMenuIcon = new ImageList();
    /// <summary>
    /// Backing flag for SetBusy and IsBusy. Like any bool field it starts false, and the
    /// constructor sets it to false explicitly through SetBusy.
    /// </summary>
    private bool _guardarLogs;
    /// <summary>
    /// Storage behind the catalog property. Reading or writing catalog touches this field directly,
    /// with no copy or check in between.
    /// </summary>
    private FilterState _filterState;
    /// <summary>
    /// Storage behind the isLoading property. Setting isLoading to true makes this field true,
    /// because both names refer to the same value.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// Storage behind the loadHandler property, which gets and sets this field with no added logic.
    /// </summary>
    private LoadHandler _RolMenuForDB;
    /// <summary>
    /// Holds a Thread reference, or null until something assigns one. It is reached through the
    /// worker property. Nothing in this class starts or joins a thread.
    /// </summary>
    private System.Threading.Thread _GetRoleOptionsThread;
    /// <summary>
    /// Storage behind the editMode property. Its type comes from DataAccess, and the property
    /// passes values through unchanged.
    /// </summary>
    private DataAccess.EditMode _editMode;
    /// <summary>
    /// Set only by the constructor, from its argument. The context property has no setter, so it
    /// cannot replace this value.
    /// </summary>
    private ReportContext _reportContext;
    /// <summary>
    /// Exposed read-only as components46. Both names return the same container reference.
    /// </summary>
    private IContainer components;

    // The pieces name these fields in their own words.
    private ReportContext context { get { return _reportContext; } }
    /// <summary>
    /// Gets and sets _filterState. A value written here is exactly what a later read of
    /// _filterState returns, and the reverse also holds.
    /// </summary>
    private FilterState catalog { get { return _filterState; } set { _filterState = value; } }
    /// <summary>
    /// Gets and sets _RolMenuForDB. The property adds no validation, so a null or any other value
    /// passes straight through.
    /// </summary>
    private LoadHandler loadHandler { get { return _RolMenuForDB; } set { _RolMenuForDB = value; } }
    /// <summary>
    /// Gets and sets _GetRoleOptionsThread. A read returns null if nothing has assigned a thread
    /// yet.
    /// </summary>
    private System.Threading.Thread worker { get { return _GetRoleOptionsThread; } set { _GetRoleOptionsThread = value; } }
    /// <summary>
    /// Gets and sets _editMode with no conversion, so the two names always hold the same value.
    /// </summary>
    private DataAccess.EditMode editMode { get { return _editMode; } set { _editMode = value; } }
    /// <summary>
    /// Read-only alias for components. It cannot replace the container, but whatever it returns is
    /// the live instance.
    /// </summary>
    private IContainer components46 { get { return components; } }
    /// <summary>
    /// Has no setter, so it cannot swap the ImageList. The returned list is still mutable, and
    /// changes made through it show up for every user of imgMenuIcon.
    /// </summary>
    private ImageList imageList { get { return imgMenuIcon; } }
    /// <summary>
    /// Has no setter, yet the DataTable it returns is the live dtGroup instance. Columns or rows
    /// added through it are added to that one shared table.
    /// </summary>
    private DataTable columnTable { get { return dtGroup; } }
    /// <summary>
    /// Reads and writes _isInitialized. Writing isLoading = true therefore leaves _isInitialized
    /// true too, because both names share one bool.
    /// </summary>
    private bool isLoading { get { return _isInitialized; } set { _isInitialized = value; } }
    #endregion

    #region Controls
    /// <summary>
    /// None of these control fields has an initializer. Each stays null until it is assigned, so
    /// any code that touches a control must run after that assignment.
    /// </summary>
    private Panel panel1;
    /// <summary>
    /// Tab controls and their pages are separate fields. Declaring a page after a tab control does
    /// not add the page to it.
    /// </summary>
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private XtraTabPage xtraTabPage2;
    private XtraTabPage xtraTabPage3;
    private XtraTabPage xtraTabPage4;
    private XtraTabPage xtraTabPage5;
    private XtraTabPage xtraTabPage6;
    private XtraTabPage xtraTabPage7;
    private XtraTabPage xtraTabPage8;
    private XtraTabPage xtraTabPage9;
    private GroupControl groupControl1;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private GroupControl groupControl2;
    private CheckBox checkBox4;
    private CheckBox checkBox5;
    private CheckBox checkBox6;
    private CheckBox checkBox7;
    private CheckBox checkBox8;
    private CheckBox checkBox9;
    private CheckBox checkBox10;
    private CheckBox checkBox11;
    private GroupControl groupControl3;
    private Button button1;
    private Label label1;
    private DateTimePicker dateTimePicker1;
    private GroupControl groupControl4;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private DateTimePicker dateTimePicker2;
    private DateTimePicker dateTimePicker3;
    private DateTimePicker dateTimePicker4;
    private DateTimePicker dateTimePicker5;
    private CheckBox checkBox12;
    private ToolStrip toolStrip1;
    private ToolStripButton toolStripButton1;
    private ToolStrip toolStrip2;
    private ToolStripButton toolStripButton2;
    private ToolStripButton toolStripButton3;
    private XtraTabControl xtraTabControl2;
    private XtraTabPage xtraTabPage10;
    private XtraTabPage xtraTabPage11;
    private XtraTabPage xtraTabPage12;
    private XtraTabPage xtraTabPage13;
    private TreeView treeView1;
    /// <summary>
    /// In DevExpress a GridControl displays data through a view such as GridView, and GridColumn
    /// objects belong to a view's column collection. The order of these declarations creates no
    /// link between a grid, its view and the columns listed after it.
    /// </summary>
    private GridControl gridControl1;
    private GridView gridView1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private GridControl gridControl2;
    private GridView gridView2;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private GridColumn gridColumn11;
    private GridColumn gridColumn12;
    private GridColumn gridColumn13;
    private GridColumn gridColumn14;
    private GridColumn gridColumn15;
    private GridColumn gridColumn16;
    private GridColumn gridColumn17;
    private GridColumn gridColumn18;
    private GridColumn gridColumn19;
    private GridColumn gridColumn20;
    private GridControl gridControl3;
    private GridView gridView3;
    private GridColumn gridColumn21;
    private GridColumn gridColumn22;
    private GridColumn gridColumn23;
    private GridColumn gridColumn24;
    private GridColumn gridColumn25;
    private GridColumn gridColumn26;
    private GridColumn gridColumn27;
    private GridColumn gridColumn28;
    private GridColumn gridColumn29;
    private GridColumn gridColumn30;
    private GridColumn gridColumn31;
    private GridColumn gridColumn32;
    private GridColumn gridColumn33;
    private GridColumn gridColumn34;
    private GridColumn gridColumn35;
    private GridColumn gridColumn36;
    private GridColumn gridColumn37;
    private GridColumn gridColumn38;
    private GridColumn gridColumn39;
    private GridColumn gridColumn40;
    private GridColumn gridColumn41;
    private GridColumn gridColumn42;
    private GridColumn gridColumn43;
    private GridColumn gridColumn44;
    private GridColumn gridColumn45;
    private GridControl gridControl4;
    private GridView gridView4;
    private GridColumn gridColumn46;
    private GridColumn gridColumn47;
    private GridColumn gridColumn48;
    private GridColumn gridColumn49;
    private GridColumn gridColumn50;
    private GridColumn gridColumn51;
    private GridColumn gridColumn52;
    private GridColumn gridColumn53;
    private GridColumn gridColumn54;
    private SplitContainer splitContainer1;
    private RecordGridPanel recordGridPanel1;
    private XtraTabControl xtraTabControl3;
    private XtraTabPage xtraTabPage14;
    private GridControl gridControl5;
    private GridView gridView5;
    private GridColumn gridColumn55;
    private GridColumn gridColumn56;
    private GridColumn gridColumn57;
    private GridColumn gridColumn58;
    private GridColumn gridColumn59;
    private GridColumn gridColumn60;
    private GridColumn gridColumn61;
    private XtraTabPage xtraTabPage15;
    private GridControl gridControl6;
    private GridView gridView6;
    private GridColumn gridColumn62;
    private GridColumn gridColumn63;
    private GridColumn gridColumn64;
    private XtraTabPage xtraTabPage16;
    private GridControl gridControl7;
    private GridView gridView7;
    private GridColumn gridColumn65;
    private GridColumn gridColumn66;
    private GridColumn gridColumn67;
    private GridColumn gridColumn68;
    private GridColumn gridColumn69;
    private GridColumn gridColumn70;
    private GridColumn gridColumn71;
    private GridColumn gridColumn72;
    private GridColumn gridColumn73;
    private GridColumn gridColumn74;
    private GridColumn gridColumn75;
    private GridColumn gridColumn76;
    private GridColumn gridColumn77;
    private GridColumn gridColumn78;
    private GridColumn gridColumn79;
    private GridControl gridControl8;
    private GridView gridView8;
    private GridColumn gridColumn80;
    private GridColumn gridColumn81;
    private GridColumn gridColumn82;
    private GridColumn gridColumn83;
    private GridColumn gridColumn84;
    private GridColumn gridColumn85;
    private GridColumn gridColumn86;
    private ToolStrip toolStrip3;
    private ToolStripLabel toolStripLabel1;
    private ToolStripComboBox toolStripComboBox1;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripLabel toolStripLabel2;
    private ToolStripComboBox toolStripComboBox2;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton toolStripButton4;
    private XtraTabControl xtraTabControl4;
    private XtraTabPage xtraTabPage17;
    private XtraTabPage xtraTabPage18;
    private XtraTabPage xtraTabPage19;
    private GridControl gridControl9;
    private GridView gridView9;
    private GridColumn gridColumn87;
    private GridColumn gridColumn88;
    private GridColumn gridColumn89;
    private GridColumn gridColumn90;
    private GridColumn gridColumn91;
    private GridColumn gridColumn92;
    private GridColumn gridColumn93;
    private GridColumn gridColumn94;
    private GridColumn gridColumn95;
    private GridColumn gridColumn96;
    private GridColumn gridColumn97;
    private GridColumn gridColumn98;
    private GridColumn gridColumn99;
    private GridColumn gridColumn100;
    private GridColumn gridColumn101;
    private GridColumn gridColumn102;
    private GridColumn gridColumn103;
    private GridColumn gridColumn104;
    private GridColumn gridColumn105;
    private GridColumn gridColumn106;
    private GridColumn gridColumn107;
    private GridColumn gridColumn108;
    private GridColumn gridColumn109;
    private GridColumn gridColumn110;
    private GridColumn gridColumn111;
    private GridColumn gridColumn112;
    private GridColumn gridColumn113;
    private GridColumn gridColumn114;
    private GridColumn gridColumn115;
    private GridColumn gridColumn116;
    private GridColumn gridColumn117;
    private GridColumn gridColumn118;
    private GridColumn gridColumn119;
    private GridColumn gridColumn120;
    private GridColumn gridColumn121;
    private GridColumn gridColumn122;
    private GridColumn gridColumn123;
    private GridColumn gridColumn124;
    private GridColumn gridColumn125;
    private GridColumn gridColumn126;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripDropDownButton toolStripDropDownButton1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem4;
    private GridControl gridControl10;
    private GridView gridView10;
    private GridColumn gridColumn127;
    private GridColumn gridColumn128;
    /// <summary>
    /// A DevExpress repository item is an editor definition that grid columns can reference to edit
    /// cells in place. Declaring it here does not attach it to any column.
    /// </summary>
    private RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private GridColumn gridColumn129;
    private GridColumn gridColumn130;
    private GridColumn gridColumn131;
    private GridColumn gridColumn132;
    private GridColumn gridColumn133;
    private GridColumn gridColumn134;
    private GridColumn gridColumn135;
    private GridColumn gridColumn136;
    private GridColumn gridColumn137;
    private GridColumn gridColumn138;
    private GridColumn gridColumn139;
    private ToolStrip toolStrip4;
    private ToolStripButton toolStripButton5;
    private ToolStripButton toolStripButton6;
    private ToolStripButton toolStripButton7;
    private ToolStripButton toolStripButton8;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripButton toolStripButton9;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripButton toolStripButton10;
    private GroupControl groupControl5;
    private Label label6;
    private ProgressBar progressBar1;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private ToolStrip toolStrip5;
    private ToolStripButton toolStripButton11;
    private ToolStripButton toolStripButton12;
    private ToolStripButton toolStripButton13;
    private ToolStrip toolStrip6;
    private ToolStripButton toolStripButton14;
    private ToolStripButton toolStripButton15;
    private ToolStrip toolStrip7;
    private ToolStripButton toolStripButton16;
    private ToolStripButton toolStripButton17;
    private ToolStripButton toolStripButton18;
    private ToolStrip toolStrip8;
    private ToolStripButton toolStripButton19;
    private ToolStripButton toolStripButton20;
    private ToolStripButton toolStripButton21;
    private ToolStrip toolStrip9;
    private ToolStripButton toolStripButton22;
    private ToolStripButton toolStripButton23;
    private GroupControl groupControl6;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private GroupControl groupControl7;
    private CheckBox checkBox13;
    private TextBox textBox1;
    private NumericUpDown numericUpDown1;
    private Label label13;
    private TextBox textBox2;
    private Label label14;
    private Label label15;
    private NumericUpDown numericUpDown2;
    private Label label16;
    private XtraTabControl xtraTabControl5;
    private XtraTabPage xtraTabPage20;
    private XtraTabPage xtraTabPage21;
    private GroupControl groupControl8;
    private TextBox textBox3;
    private TextBox textBox4;
    private CheckBox checkBox14;
    private Label label17;
    private Label label18;
    private NumericUpDown numericUpDown3;
    private Label label19;
    private NumericUpDown numericUpDown4;
    private Label label20;
    private GroupControl groupControl9;
    private TextBox textBox5;
    private TextBox textBox6;
    private CheckBox checkBox15;
    private Label label21;
    private Label label22;
    private NumericUpDown numericUpDown5;
    private Label label23;
    private NumericUpDown numericUpDown6;
    private Label label24;
    private XtraTabPage xtraTabPage22;
    private GroupControl groupControl10;
    private CheckBox checkBox16;
    private GridControl gridControl11;
    private GridView gridView11;
    private GridColumn gridColumn140;
    private GridColumn gridColumn141;
    private GridColumn gridColumn142;
    private GridColumn gridColumn143;
    private GridColumn gridColumn144;
    private GridColumn gridColumn145;
    private GridColumn gridColumn146;
    private GridColumn gridColumn147;
    private GridColumn gridColumn148;
    private GridColumn gridColumn149;
    private GridColumn gridColumn150;
    private GridColumn gridColumn151;
    private GridColumn gridColumn152;
    private GridColumn gridColumn153;
    private GridColumn gridColumn154;
    private ToolStrip toolStrip10;
    private ToolStripButton toolStripButton24;
    private ToolStripButton toolStripButton25;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripButton toolStripButton26;
    private TextBox textBox7;
    private TextBox textBox8;
    private Label label25;
    private Label label26;
    private Label label27;
    private CheckBox checkBox17;
    private CheckBox checkBox18;
    private CheckBox checkBox19;
    private NumericUpDown numericUpDown7;
    private CheckBox checkBox20;
    private XtraTabPage xtraTabPage23;
    private GridColumn gridColumn155;
    private GridColumn gridColumn156;
    private GridColumn gridColumn157;
    private GridColumn gridColumn158;
    private GridControl gridControl12;
    private GridView gridView12;
    private GridColumn gridColumn159;
    private GridColumn gridColumn160;
    private GridColumn gridColumn161;
    private GridColumn gridColumn162;
    private GridColumn gridColumn163;
    private GridColumn gridColumn164;
    private GridColumn gridColumn165;
    private ToolStrip toolStrip11;
    private ToolStripButton toolStripButton27;
    private ToolStripButton toolStripButton28;
    private ToolStripButton toolStripButton29;
    private GroupControl groupControl11;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private RadioButton radioButton5;
    private ToolStripButton toolStripButton30;
    private XtraTabPage xtraTabPage24;
    private XtraTabControl xtraTabControl6;
    private XtraTabPage xtraTabPage25;
    private XtraTabPage xtraTabPage26;
    private XtraTabPage xtraTabPage27;
    private GridControl gridControl13;
    private GridView gridView13;
    private GridColumn gridColumn166;
    private GridColumn gridColumn167;
    private GridColumn gridColumn168;
    private GridColumn gridColumn169;
    private GridColumn gridColumn170;
    private GridColumn gridColumn171;
    private GridColumn gridColumn172;
    private GridColumn gridColumn173;
    private GridColumn gridColumn174;
    private GridColumn gridColumn175;
    private GridColumn gridColumn176;
    private GridColumn gridColumn177;
    private GridColumn gridColumn178;
    private GridColumn gridColumn179;
    private GridColumn gridColumn180;
    private GridColumn gridColumn181;
    private GridColumn gridColumn182;
    private GridColumn gridColumn183;
    private GridColumn gridColumn184;
    private GridColumn gridColumn185;
    private GridColumn gridColumn186;
    private GridControl gridControl14;
    private GridView gridView14;
    private GridColumn gridColumn187;
    private GridColumn gridColumn188;
    private GridColumn gridColumn189;
    private GridColumn gridColumn190;
    private GridColumn gridColumn191;
    private GridColumn gridColumn192;
    private GridColumn gridColumn193;
    private GridColumn gridColumn194;
    private GridColumn gridColumn195;
    private GridColumn gridColumn196;
    private GridColumn gridColumn197;
    private GridColumn gridColumn198;
    private GridControl gridControl15;
    private GridView gridView15;
    private GridColumn gridColumn199;
    private GridColumn gridColumn200;
    private GridColumn gridColumn201;
    private GridColumn gridColumn202;
    private GridColumn gridColumn203;
    private GridControl gridControl16;
    private GridView gridView16;
    private GridColumn gridColumn204;
    private GridColumn gridColumn205;
    private GridColumn gridColumn206;
    private GridColumn gridColumn207;
    private GridColumn gridColumn208;
    private GridControl gridControl17;
    private GridView gridView17;
    private GridColumn gridColumn209;
    private GridColumn gridColumn210;
    private GridControl gridControl18;
    private GridView gridView18;
    private GridColumn gridColumn211;
    private GridColumn gridColumn212;
    private GridColumn gridColumn213;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripButton toolStripButton31;
    private ToolStripButton toolStripButton32;
    private CheckBox checkBox21;
    private CheckBox checkBox22;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripLabel toolStripLabel3;
    private ToolStripComboBox toolStripComboBox3;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripLabel toolStripLabel4;
    private ToolStripComboBox toolStripComboBox4;
    private ToolStripLabel toolStripLabel5;
    private ToolStripComboBox toolStripComboBox5;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripLabel toolStripLabel6;
    private ToolStripComboBox toolStripComboBox6;
    private ToolStripSeparator toolStripSeparator11;
    private GridColumn gridColumn214;
    private GridColumn gridColumn215;
    private GridColumn gridColumn216;
    private GridColumn gridColumn217;
    private GridColumn gridColumn218;
    private GridColumn gridColumn219;
    private RadioButton radioButton6;
    private GroupControl groupControl12;
    private RadioButton radioButton7;
    private RadioButton radioButton8;
    private RadioButton radioButton9;
    private RadioButton radioButton10;
    private DateRangePicker dateRangePicker1;
    private XtraTabPage xtraTabPage28;
    private ToolStripLabel toolStripLabel7;
    private ToolStripComboBox toolStripComboBox7;
    private ToolStripSeparator toolStripSeparator12;
    private XtraTabControl xtraTabControl7;
    private XtraTabPage xtraTabPage29;
    private GridControl gridControl19;
    private GridView gridView19;
    private GridColumn gridColumn220;
    private GridColumn gridColumn221;
    private ToolStrip toolStrip12;
    private ToolStripButton toolStripButton33;
    private ToolStripButton toolStripButton34;
    private ToolStripButton toolStripButton35;
    private XtraTabPage xtraTabPage30;
    private ToolStrip toolStrip13;
    private ToolStripButton toolStripButton36;
    private ToolStripButton toolStripButton37;
    private Label label28;
    private TextBox textBox9;
    private Label label29;
    private TextBox textBox10;
    private Label label30;
    private Button button2;
    private NumericUpDown numericUpDown8;
    private CheckBox checkBox23;
    private NumericUpDown numericUpDown9;
    private CheckBox checkBox24;
    private GroupControl groupControl13;
    private TextBox textBox11;
    private Button button3;
    private Label label31;
    private Label label32;
    private TextBox textBox12;
    private Label label33;
    private Label label34;
    private TextBox textBox13;
    private TextBox textBox14;
    private Label label35;
    private TextBox textBox15;
    private NumericUpDown numericUpDown10;
    private Label label36;
    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="ImportForm3" /> class.
    /// </summary>
    /// <param name="context">The report context.</param>
    public ImportForm3(ReportContext context)
    {
        // Runs before _reportContext is stored. Anything it triggers that reads the context
        // property during this call sees the field's default of null, not the argument.
        InitializeComponent();
        // The argument is stored without a null check. A null context stays null, and context
        // returns null afterwards.
        _reportContext = context;

        // Leaves _guardarLogs false, so IsBusy returns false once construction finishes.
        this.SetBusy(false);
        // Called last, with the form passing itself as the argument. By this point
        // InitializeComponent has already run and the context is already stored.
        this.RestoreWindowState(this);
    }
    #endregion 

    #region Property

    /// <summary>
    /// The only method here that writes _guardarLogs. Because it is private, code outside the class
    /// can read the busy state through IsBusy but cannot change it.
    /// </summary>
    private void SetBusy(bool value)
    {
        // A plain field assignment. No event fires and nothing is notified when the value changes,
        // so callers see the new value only when they next call IsBusy.
        _guardarLogs = value;
    }

    /// <summary>
    /// Gets a value indicating whether the form is busy.
    /// </summary>
    public bool IsBusy()
    {
        // Returns whatever SetBusy last stored. After the constructor has run, and until a later
        // SetBusy(true), this is false.
        return _guardarLogs;
    }
    #endregion
}
