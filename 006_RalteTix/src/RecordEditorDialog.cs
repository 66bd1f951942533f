/*
 * Drives a record dialog with a browse grid, an edit page, a transfer page for importing records
 * and a settings page for a directory server connection and its column mapping. The constructor
 * fixes a ViewState, and HandleLoad hides pages by that state, hands the base dialog its refresh,
 * add, edit, delete and save callbacks, and fills the settings controls from AppConfig. A
 * directory import builds a DirectoryQuery that streams result tables back through ReportProgress
 * into importGrid, while a file import parses a delimited text file into fileGrid.
 * HandleApplyClick writes the rows of whichever inner tab is selected into RecordRepository16,
 * matching existing records on Title, Group and Street, and puts a status image into each row. The
 * cancelRequested flag is shared by the cancel button, form closing and the progress callback, and
 * settings go back to AppConfig on closing and on certain tab changes.
 */
using System;
using System.Collections.Specialized;               // StringCollection
using System.Data;                                  // DataTable
using System.Drawing;                               // Image
using System.Windows.Forms;                         // DialogResult
using DevExpress.XtraEditors;                       // GroupControl, Repository
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

/// <summary>
/// Erfassungsdialog mit Datentransfer
/// </summary>
public sealed partial class RecordEditorDialog : RecordEditForm5 {
  private DevExpress.XtraTab.XtraTabPage transferPage;
  private DevExpress.XtraGrid.GridControl mainGrid;
  private DevExpress.XtraGrid.Views.Grid.GridView mainView;
  private DevExpress.XtraGrid.Columns.GridColumn mainKeyColumn;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn5;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn6;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn2;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn1;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn7;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn8;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn9;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn10;
  private DevExpress.XtraGrid.Columns.GridColumn markedColumn;
  private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit markedEdit;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn16;
  private DevExpress.XtraGrid.Columns.GridColumn mainColumn17;
  private DevExpress.XtraEditors.GroupControl generalGroup;
  private System.Windows.Forms.TextBox idText;
  private System.Windows.Forms.Label idLabel;
  private System.Windows.Forms.TextBox nameText;
  private System.Windows.Forms.Label nameLabel;
  private System.Windows.Forms.TextBox groupText;
  private System.Windows.Forms.Label groupLabel;
  private System.Windows.Forms.TextBox titleText;
  private System.Windows.Forms.Label titleLabel;
  private System.Windows.Forms.Label aliasLabel;
  private System.Windows.Forms.TextBox aliasText;
  private System.Windows.Forms.ComboBox zoneCombo;
  private System.Windows.Forms.Label zoneLabel;
  private System.Windows.Forms.ComboBox branchCombo;
  private System.Windows.Forms.Label branchLabel;
  private System.Windows.Forms.Label regionLabel;
  private System.Windows.Forms.TextBox regionText;
  private System.Windows.Forms.Label descriptionLabel;
  private System.Windows.Forms.TextBox descriptionText;
  private System.Windows.Forms.Label remarksLabel;
  private System.Windows.Forms.TextBox remarksText;
  private DevExpress.XtraEditors.GroupControl memoGroup;
  private System.Windows.Forms.Label extraLabel;
  private System.Windows.Forms.Label memoLabel;
  private System.Windows.Forms.TextBox memoText;
  private System.Windows.Forms.TextBox extraText;
  private DevExpress.XtraEditors.GroupControl detailsGroup;
  private System.Windows.Forms.Label teamLabel;
  private System.Windows.Forms.TextBox teamText;
  private System.Windows.Forms.Label sectionLabel;
  private System.Windows.Forms.TextBox sectionText;
  private System.Windows.Forms.Label departmentLabel;
  private System.Windows.Forms.TextBox departmentText;
  private System.Windows.Forms.Label notesLabel;
  private System.Windows.Forms.TextBox notesText;
  private DevExpress.XtraEditors.GroupControl statusGroup;
  private System.Windows.Forms.Label referenceLabel;
  private System.Windows.Forms.TextBox referenceText;
  private System.Windows.Forms.Label ownerLabel;
  private System.Windows.Forms.TextBox ownerText;
  private System.Windows.Forms.CheckBox statusCheck;
  private System.Windows.Forms.Label phoneLabel;
  private System.Windows.Forms.CheckedListBox phoneList;
  private DevExpress.XtraEditors.GroupControl priorityGroup;
  private System.Windows.Forms.CheckedListBox prefixList;
  private System.Windows.Forms.CheckBox priorityCheck;
  private System.Windows.Forms.Label prefixLabel;
  private System.Windows.Forms.Label originLabel;
  private System.Windows.Forms.TextBox originText;
  private System.Windows.Forms.Label sourceLabel;
  private System.Windows.Forms.TextBox sourceText;
  private DevExpress.XtraEditors.GroupControl addressGroup;
  private System.Windows.Forms.Label townLabel;
  private System.Windows.Forms.TextBox townText;
  private System.Windows.Forms.Label streetLabel;
  private System.Windows.Forms.TextBox streetText;
  private System.Windows.Forms.ToolStrip transferToolbar;
  private System.Windows.Forms.ToolStripButton deleteRowsButton;
  private System.Windows.Forms.ToolStripButton editableButton;
  private System.Windows.Forms.ToolStripSeparator transferSeparator1;
  private System.Windows.Forms.ToolStripButton applyButton;
  private System.Windows.Forms.ToolStripSeparator transferSeparator2;
  private System.Windows.Forms.ToolStripButton overwriteButton;
  private System.Windows.Forms.ToolStripSeparator transferSeparator3;
  private System.Windows.Forms.ToolStripProgressBar progressBar;
  private XtraTabControl transferTabs;
  private XtraTabPage importPage;
  private XtraTabPage filePage;
  private ToolStrip importToolbar;
  private ToolStrip fileToolbar;
  private ToolStripButton loadFileButton;
  private ToolStripSeparator fileSeparator;
  private ToolStripLabel separatorLabel;
  private ToolStripComboBox separatorCombo;
  private ToolStripButton startImportButton;
  private ToolStripSeparator importSeparator;
  private ToolStripLabel nameOrderLabel;
  private ToolStripComboBox nameOrderCombo;
  private DevExpress.XtraGrid.GridControl importGrid;
  private DevExpress.XtraGrid.Views.Grid.GridView importView;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn1;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn2;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn4;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn3;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn6;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn7;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn8;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn9;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn15;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn13;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn14;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn5;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn10;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn11;
  private DevExpress.XtraGrid.Columns.GridColumn importColumn12;
  private DevExpress.XtraGrid.GridControl fileGrid;
  private DevExpress.XtraGrid.Views.Grid.GridView fileView;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn1;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn2;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn3;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn5;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn4;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn7;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn8;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn9;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn10;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn16;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn17;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn6;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn11;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn12;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn13;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn14;
  private DevExpress.XtraGrid.Columns.GridColumn fileColumn15;
  private XtraTabPage settingsPage;
  private GroupControl serverGroup;
  private TextBox basePathText;
  private Label basePathLabel;
  private Label portLabel;
  private NumericUpDown portNumeric;
  private TextBox hostText;
  private Label hostLabel;
  private TextBox passwordText;
  private Label passwordLabel;
  private TextBox userNameText;
  private Label userNameLabel;
  private System.Windows.Forms.Button cleanHostButton;
  private GroupControl mappingGroup;
  private GridControl mappingGrid;
  private GridView mappingView;
  private GridColumn mappingKeyColumn;
  private GridColumn mappingValueColumn;
  private Label tagLabel;
  private Label markerLabel;
  private TextBox markerText;
  private TextBox tagText;
  private GridColumn mainColumn13;
  private GridColumn mainColumn14;
  private GridColumn mainColumn15;
  private GridColumn mainColumn11;
  private GridColumn fileIconColumn;
  private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit fileIconEdit;
  private GridColumn mappingCaptionColumn;
  private System.Windows.Forms.ToolStripButton cancelImportButton;
  private GridColumn importIconColumn;
  private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit importIconEdit;
  private GridColumn importColumn16;
  private Label authModeLabel;
  private ComboBox authModeCombo;
  private Label filterLabel;
  private ComboBox filterCombo;
  private CheckBox gradeCheck;
  private ComboBox secondLookupCombo;
  private Label secondLookupLabel;
  private ComboBox firstLookupCombo;
  private Label firstLookupLabel;
  /// <summary>
  /// The mark and unmark buttons are not created by InitializeComponent; HandleLoad builds them and
  /// appends them to the base dialog's BrowseToolbar.
  /// </summary>
  private ToolStripButton markButton;
  private ToolStripButton unmarkButton;
  private GridColumn mainColumn3;
  private GridColumn mainColumn4;
  /// <summary>
  /// What the dialog shows: the records (browse and edit pages), the directory import, the file
  /// import or the settings page. The ribbon opens it by the second set of names, in the same order.
  /// </summary>
  public enum ViewState {
    Records,
    DirectoryImport,
    FileImport,
    Settings,
    /// <summary>
    /// These aliases share the values 0 to 3 with the first four names, so Open is DirectoryImport,
    /// Closed is FileImport and Archived is Settings, and HandleLoad treats each pair identically.
    /// </summary>
    All = Records,
    Open = DirectoryImport,
    Closed = FileImport,
    Archived = Settings
  }

  /// <summary>
  /// Chosen by a constructor and read only in HandleLoad to decide which pages stay visible; the
  /// default constructor path sets it to Records.
  /// </summary>
  private ViewState viewState;
  /// <summary>
  /// Cleared when a directory import starts and set by the cancel button or by closing the form;
  /// ReportProgress hands it to the running query through its ref parameter.
  /// </summary>
  private bool cancelRequested;
  /// <summary>
  /// The record being edited. PrepareNewRecord and LoadRecordIntoEditor fill it, and StoreRecord
  /// overwrites its fields from the controls before saving.
  /// </summary>
  private RecordRepository16.RecordData record;

  #region Konstruktor/Destruktor
  /// <summary>
  /// Konstruktor
  /// </summary>
  public RecordEditorDialog() : this(DataAccess.EditMode.Browse, -1) {
  }

  /// <summary>
  /// Konstruktor mit Modus und zu zeigendem Datensatz
  /// </summary>
  public RecordEditorDialog(DataAccess.EditMode mode, int rowId) {
    // Mode and row id go to the base dialog before InitializeComponent; they are only acted on
    // later, when HandleLoad runs.
    this.CurrentMode = mode;

    this.SetCurrentRowId(rowId);
    this.InitializeComponent();
    // Records is the usage in which HandleLoad hides the transfer and settings pages, so this
    // constructor always opens the plain browse and edit view.
    this.viewState = ViewState.Records;

    // Runs after InitializeComponent, so the saved window state is applied on top of the size and
    // position that the resources set.
    this.RestoreWindowState(this);
  }

  /// <summary>
  /// Konstruktor mit vorgegebener Nutzung
  /// </summary>
  public RecordEditorDialog(ViewState usage) {
    // This path sets neither CurrentMode nor a row id, so both keep whatever the base dialog
    // starts with.
    this.viewState = usage;
    this.InitializeComponent();

    this.RestoreWindowState(this);
  }

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Only a managed dispose releases the component container; a finalizer call (disposing false)
    // goes straight to the base.
    if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		
		base.Dispose(disposing);
	}
  #endregion
 
  #region Eigene Funktionen ****************************************************
  /// <summary>
  /// Zeigt den Dialog und liefert die Kennung des gewählten Datensatzes
  /// </summary>
  public static int ShowEditor(DataAccess.EditMode mode, int rowId) {
    // -1 is returned when the dialog is cancelled, the same value this class uses elsewhere for
    // "no record".
    int result = -1;
    RecordEditorDialog dialog = new RecordEditorDialog(mode, rowId);
    // Any result other than Cancel counts as a choice, and the focused row id is read while the
    // closed form still holds its grid.
    if (dialog.ShowDialog() != DialogResult.Cancel) {
      result = dialog.GetFocusedRowId();
    }

    // A form shown with ShowDialog is not disposed when it closes, so the dialog is disposed here
    // after its row id has been read.
    dialog.Dispose();

    return result;
  }

  /// <summary>
  /// Form-Load-Ereignis
  /// </summary>
  private void HandleLoad(object sender, EventArgs e) {
    // Configure runs first with the form's name, before any page is hidden or any handler is
    // registered.
    this.Configure(this.Name);

    // je nach Nutzung bestimmte Elemente unsichtbar schalten
    if (this.viewState == ViewState.Records) {
      // The records usage needs only the browse and edit pages, so the transfer and settings pages
      // are removed from the tab strip.
      this.transferPage.PageVisible = false;
      this.settingsPage.PageVisible = false;
    } else if (this.viewState == ViewState.DirectoryImport) {

      // For a directory import the outer tab headers stay visible so the user can switch between
      // the transfer page and the settings page, while the inner import/file tabs lose their
      // headers.
      this.ActiveControl = this.importGrid;
      this.TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
      this.transferTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

      this.BrowsePage.PageVisible = false;
      this.EditPage.PageVisible = false;
      this.filePage.PageVisible = false;
      this.settingsPage.PageVisible = true;

      // The auth mode list is filled here for the import view; LoadSettings later fills it again
      // for every usage and selects the stored value.
      ComboBoxHelper.SetItemsFromArray(this.authModeCombo, DirectoryQuery.BuildAuthModeList());

    } else if (this.viewState == ViewState.FileImport) {
      // For a file import both tab strips hide their headers and every page except the file page
      // is hidden, so the user cannot leave the file grid.
      this.ActiveControl = this.fileGrid;
      this.TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      this.transferTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

      this.BrowsePage.PageVisible = false;
      this.EditPage.PageVisible = false;
      this.importPage.PageVisible = false;
      this.settingsPage.PageVisible = false;
    
    } else if (this.viewState == ViewState.Settings) {
      // For the settings usage only the settings page is left, with focus in the host field.
      this.ActiveControl = this.hostText;

      this.TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      this.transferTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      this.BrowsePage.PageVisible = false;
      this.EditPage.PageVisible = false;
      this.transferPage.PageVisible = false;
    }

    // When the settings are not unlocked and the licence is restricted, the status and priority
    // groups stay disabled for the whole session, whatever the usage.
    if (!AppConfig.Connections.AppSettings2.IsUnlocked && AppConfig.Connections.License.IsRestricted) {
      this.statusGroup.Enabled = false;
      this.priorityGroup.Enabled = false;
    }


    // The same string key names the main grid's table in RefreshMainGrid and the table built for
    // file imports.
    this.SetSearchText(StringTable.Get(-1734053967));

    // The following calls hand the base dialog everything it needs: the grid view it browses, the
    // reload routine, the control that gets focus on edit, the required fields and the add, edit,
    // before-edit, delete and save callbacks.
    this.BindMainGrid(this.mainView);
    this.SetRefreshHandler(new RefreshCallback(this.RefreshMainGrid));
    this.SetFocusControl(this.groupText);

    // groupText is the only required control, so the base dialog can refuse an empty group before
    // StoreRecord runs.
    Control[] ctrls = { this.groupText };
    this.RegisterRequiredControls(ctrls);

    // The base dialog calls PrepareNewRecord for a new record, LoadLookups before editing, then
    // LoadRecordIntoEditor, DeleteRecord or StoreRecord as the user acts.
    this.SetCanAddHandler(new CanAddValidator(this.PrepareNewRecord));
    this.SetEditHandler(new EditCallback(this.LoadRecordIntoEditor));
    this.SetBeforeEditHandler(new BeforeEditCallback(this.LoadLookups));
    this.SetDeleteHandler(new DeleteValidator(this.DeleteRecord));
    this.SetSaveHandler(new SaveValidator(this.StoreRecord));

    // Multi-selection is required by SetMarked, which walks all selected rows, and by the delete
    // button on the transfer page.
    GridHelper.SetMultiSelect(this.mainView, true);
    GridHelper.SetMultiSelect(this.importView, true);
    GridHelper.SetMultiSelect(this.fileView, true);

    this.AddToolSeparator();

    // A separator is added first, so both marking buttons sit apart from the base dialog's own
    // toolbar buttons.
    this.markButton = this.CreateToolButton(StringTable.Get(-1734016147), LocalizedResources.LoadText109(), LocalizedResources.GetBitmap092());
    this.markButton.Click += new System.EventHandler(this.HandleMarkClick);
    this.BrowseToolbar.Items.Add(this.markButton);

    this.unmarkButton = this.CreateToolButton(StringTable.Get(-1734016186), LocalizedResources.LoadText108(), LocalizedResources.GetBitmap112());
    this.unmarkButton.Click += new System.EventHandler(this.HandleUnmarkClick);
    this.BrowseToolbar.Items.Add(this.unmarkButton);

    // LoadSettings must run before any import starts, because HandleStartImportClick reads the
    // mapping grid's DataSet that LoadSettings creates.
    this.LoadSettings();

    // Index 0 is only a starting selection; loading a file overwrites the combo's text with the
    // separator found in the file.
    this.separatorCombo.SelectedIndex = 0;

    // Caption and NullText share one string, so an empty status cell shows the same text as the
    // column header until an apply writes an image.
    this.fileIconColumn.Caption = StringTable.Get(-1733903347);
    this.fileIconEdit.NullText = StringTable.Get(-1733903347);

    // Index 0 makes HandleStartImportClick use NameOrder.FirstSecond unless the user picks the
    // second entry.
    this.nameOrderCombo.SelectedIndex = 0;

    this.importIconColumn.Caption = StringTable.Get(-1733903347);
    this.importIconEdit.NullText = StringTable.Get(-1733903347);

    this.ShowEditor2();
  }

  /// <summary>
  /// Setting cancelRequested makes a running directory query stop at its next progress callback,
  /// and the settings are then written and persisted regardless of the usage.
  /// </summary>
  private void HandleFormClosing(object sender, FormClosingEventArgs e) {
    this.cancelRequested = true;

    this.SaveSettings();

    AppConfig.Instance().Save();
  }

  /// <summary>
  /// Initialisiert einige globale Einstellungen
  /// </summary>
  private void LoadSettings() {
    // The password is stored encrypted and decrypted only for display; SaveSettings encrypts the
    // text again before storing it.
    this.hostText.Text = AppConfig.Connections.Directory.Host;
    this.portNumeric.Value = (decimal) AppConfig.Connections.Directory.Port;

    this.userNameText.Text = AppConfig.Connections.Directory.UserName;
    this.passwordText.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Connections.Directory.Password);
    this.basePathText.Text = AppConfig.Connections.Directory.BasePath;

    this.filterCombo.Text = AppConfig.Connections.Directory.Filter;

    ComboBoxHelper.SetItemsFromArray(this.authModeCombo, DirectoryQuery.BuildAuthModeList());
    // An empty stored auth mode falls back to the same key that HandleStartImportClick uses when a
    // user name is given.
    this.authModeCombo.SelectedValue = TextFormatter.DefaultIfEmpty(AppConfig.Connections.Directory.AuthMode, StringTable.Get(-1733908007));


    // Spaltenzuordnung
    DataSet mappingSet = new DataSet();
    // The three column names match the FieldName of the mapping grid's key, value and caption
    // columns; only the value column is editable in the grid.
    DataTable mappingTable = new DataTable(StringTable.Get(-1734063037));
    mappingSet.Tables.Add(mappingTable);
    mappingTable.Columns.Add(StringTable.Get(-1733951633), typeof(string));
    mappingTable.Columns.Add(StringTable.Get(-1733951750), typeof(string));
    mappingTable.Columns.Add(StringTable.Get(-1733951839), typeof(string));


    // Fourteen rows are added in the fixed order Field00 to Field13, with the key left null and
    // filled by the loop below.
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field00, LocalizedResources.GetString1012());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field01, LocalizedResources.GetString1652());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field02, LocalizedResources.GetString1772());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field03, LocalizedResources.GetString0922());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field04, LocalizedResources.GetString0832());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field05, LocalizedResources.GetString1222());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field06, LocalizedResources.GetString0512());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field07, LocalizedResources.GetString1232());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field08, LocalizedResources.GetString0982());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field09, LocalizedResources.GetString0562());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field10, LocalizedResources.GetString0372());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field11, LocalizedResources.GetString0792());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field12, LocalizedResources.GetString0382());
    mappingTable.Rows.Add(null, AppConfig.Connections.ColumnMapping.Field13, LocalizedResources.GetString1472());

    // Row r gets ContactMap[r, 0], so ContactMap needs at least fourteen rows in the same order as
    // Field00..Field13, or the keys no longer match their captions.
    for (int row = 0; row < mappingTable.Rows.Count; row++) {
      mappingTable.Rows[row][StringTable.Get(-1733951633)] = DirectoryQuery.ContactMap[row, 0];
    }

    // The grid binds to the DataSet with the table's name as DataMember; HandleStartImportClick
    // later takes Tables[0] of this DataSet to build the query's column map.
    this.mappingGrid.DataSource = mappingSet;
    this.mappingGrid.DataMember = ((DataSet) this.mappingGrid.DataSource).Tables[0].TableName;
  }

  /// <summary>
  /// speichert globale Einstellungen
  /// </summary>
  private void SaveSettings() {
    // Writes every connection control back into AppConfig; callers then call
    // AppConfig.Instance().Save() to persist it.
    AppConfig.Connections.Directory.Host = this.hostText.Text;
    // portNumeric is limited to 1 to 65535, so the decimal always fits in an int.
    AppConfig.Connections.Directory.Port = System.Convert.ToInt32(this.portNumeric.Value);
    AppConfig.Connections.Directory.UserName = this.userNameText.Text;
    AppConfig.Connections.Directory.Password = CryptoHelper.EncryptWithDefaults(this.passwordText.Text);
    AppConfig.Connections.Directory.AuthMode = string.Empty;
    AppConfig.Connections.Directory.BasePath = this.basePathText.Text;
    AppConfig.Connections.Directory.Filter = this.filterCombo.Text;
    AppConfig.Connections.Directory.AuthMode = ComboBoxHelper.GetSelectedValueOr(this.authModeCombo, StringTable.Get(-1733908007));

    // Spaltenzuordnung
    AppConfig.Connections.ColumnMapping.Field00 = GridHelper.GetCellTextByName(this.mappingView, 0, StringTable.Get(-1733951750));
    // Cells are read by row handle 0 to 13 and stored as Field00 to Field13; this only lines up
    // because sorting, grouping and filtering are switched off on the mapping view, so handle n
    // stays on row n.
    AppConfig.Connections.ColumnMapping.Field01 = GridHelper.GetCellTextByName(this.mappingView, 1, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field02 = GridHelper.GetCellTextByName(this.mappingView, 2, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field03 = GridHelper.GetCellTextByName(this.mappingView, 3, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field04 = GridHelper.GetCellTextByName(this.mappingView, 4, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field05 = GridHelper.GetCellTextByName(this.mappingView, 5, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field06 = GridHelper.GetCellTextByName(this.mappingView, 6, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field07 = GridHelper.GetCellTextByName(this.mappingView, 7, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field08 = GridHelper.GetCellTextByName(this.mappingView, 8, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field09 = GridHelper.GetCellTextByName(this.mappingView, 9, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field10 = GridHelper.GetCellTextByName(this.mappingView, 10, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field11 = GridHelper.GetCellTextByName(this.mappingView, 11, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field12 = GridHelper.GetCellTextByName(this.mappingView, 12, StringTable.Get(-1733951750));
    AppConfig.Connections.ColumnMapping.Field13 = GridHelper.GetCellTextByName(this.mappingView, 13, StringTable.Get(-1733951750));
  }

  /// <summary>
  /// Ereignis tritt beim Wechsel zwischen den Tabs auf; die Einstellungen werden dabei gespeichert
  /// </summary>
  private void HandleTabChanged(object sender, TabPageChangedEventArgs e) {
    // Only a change to the import or file page writes and persists the settings; any other page
    // change does nothing.
    if (e.Page == this.importPage || e.Page == this.filePage) {
      this.SaveSettings();
      AppConfig.Instance().Save();
    }
  }

  /// <summary>
  /// lädt die Hauptliste neu
  /// </summary>
  protected void RefreshMainGrid() {
    // Registered as the base dialog's refresh callback, so the base reloads the browse list
    // through this after its own operations.
    GridHelper.LoadDataFromSource(this.mainGrid, RecordRepository16.BuildFilterClause(-1), StringTable.Get(-1734053967));
  }

  /// <summary>
  /// bereitet die Erfassung eines neuen Datensatzes vor
  /// </summary>
  private bool PrepareNewRecord() {
    // Starts from an empty record, so StoreRecord saves only what is entered in the controls.
    RecordRepository16.ResetRecord(out this.record);

    this.zoneCombo.SelectedIndex = -1;
    this.branchCombo.SelectedIndex = -1;
    // The lookup combos go to their first entry while zone and branch get no selection at all
    // (index -1).
    this.firstLookupCombo.SelectedIndex = 0;
    this.secondLookupCombo.SelectedIndex = 0;

    // A new record can take priority only while the active count is below the limit. Example: with
    // a limit of 10, 9 active records allow it; 10 do not.
    bool canEdit = RecordRepository16.CountActive() < AppConfig.Connections.ValidationState.ActiveLimit;
    this.priorityCheck.Enabled = canEdit;
    this.priorityCheck.Checked = canEdit;

    // When the limit is reached the whole priority group is disabled and every prefix is unticked,
    // so a new record cannot take these values.
    this.priorityGroup.Enabled = canEdit;

    if (!canEdit) {
      for (int index = 0; index < this.prefixList.Items.Count; index++) {
        this.prefixList.SetItemChecked(index, false);
      }

    } else {
      // Below the limit only the first prefix is ticked; the other prefix items keep the state
      // they had before.
      this.prefixList.SetItemChecked(0, true);
    }

    return true;
  }

  /// <summary>
  /// Bearbeiten-Dialog mit dem gewählten Datensatz füllen
  /// </summary>
  private void LoadRecordIntoEditor() {
    // LoadRecord overwrites the whole record on the next line, and the record's Id is what
    // StoreRecord later sends with an update.
    RecordRepository16.ResetRecord(out this.record);

    this.record = RecordRepository16.LoadRecord(this.GetFocusedRowId());

    this.idText.Text = this.record.Id.ToString();
    this.titleText.Text = this.record.Title;
    this.groupText.Text = this.record.Group;
    this.regionText.Text = this.record.Region;
    this.zoneCombo.Text = this.record.Zone;
    this.branchCombo.Text = this.record.Branch;
    this.nameText.Text = this.record.Name;
    this.aliasText.Text = this.record.Alias;
    this.remarksText.Text = this.record.Remarks;
    this.descriptionText.Text = this.record.Description;
    this.departmentText.Text = this.record.Department;
    this.sectionText.Text = this.record.Section;
    this.teamText.Text = this.record.Team;
    this.notesText.Text = this.record.Notes;
    this.tagText.Text = this.record.Tag;
    this.markerText.Text = this.record.Marker;

    // The checkbox is ticked only when the stored value equals the string the grid's check editor
    // uses as its checked value; any other value, including empty, leaves it unticked.
    this.statusCheck.Checked = this.record.Status == StringTable.Get(-1733902992);
    this.ownerText.Text = this.record.Owner;
    // Reference and, further down, Town are kept encrypted and decrypted here; StoreRecord
    // encrypts both again.
    this.referenceText.Text = CryptoHelper.DecryptWithDefaults(this.record.Reference);

    // Phone holds several code fragments joined together. Each list item is ticked when the string
    // contains its fragment, and StoreRecord rebuilds the string in the same item order, so both
    // methods must keep the same item-to-fragment pairing.
    string codes = this.record.Phone;

    this.phoneList.SetItemChecked(0, codes.Contains(StringTable.Get(-1733908956)));
    this.phoneList.SetItemChecked(1, codes.Contains(StringTable.Get(-1733907798)));
    this.phoneList.SetItemChecked(2, codes.Contains(StringTable.Get(-1733909036)));
    this.phoneList.SetItemChecked(3, codes.Contains(StringTable.Get(-1733908593)));
    this.phoneList.SetItemChecked(4, codes.Contains(StringTable.Get(-1733908601)));
    this.phoneList.SetItemChecked(5, codes.Contains(StringTable.Get(-1733924144)));
    this.phoneList.SetItemChecked(6, codes.Contains(StringTable.Get(-1733847146)));

    this.gradeCheck.Checked = this.record.Grade == StringTable.Get(-1733902992);
    this.priorityCheck.Checked = this.record.Priority == StringTable.Get(-1733902992);

    this.sourceText.Text = this.record.Source;
    this.originText.Text = this.record.Origin;

    // Prefix uses the same containment test for its four items, with the fragments StoreRecord
    // appends for the same indices.
    codes = this.record.Prefix;
    this.prefixList.SetItemChecked(0, codes.Contains(StringTable.Get(-1733908781)));
    this.prefixList.SetItemChecked(1, codes.Contains(StringTable.Get(-1733909036)));
    this.prefixList.SetItemChecked(2, codes.Contains(StringTable.Get(-1733908601)));
    this.prefixList.SetItemChecked(3, codes.Contains(StringTable.Get(-1733847146)));

    this.streetText.Text = this.record.Street;
    this.townText.Text = CryptoHelper.DecryptWithDefaults(this.record.Town);

    this.extraText.Text = this.record.Extra;
    this.memoText.Text = this.record.Memo;

    // SelectedValue can only find these ids because LoadLookups, run as the before-edit callback,
    // has already filled both combos.
    this.firstLookupCombo.SelectedValue = this.record.Score;
    this.secondLookupCombo.SelectedValue = this.record.Rank;
  }

  /// <summary>
  /// Nachschlagelisten einlesen.
  /// </summary>
  private void LoadLookups() {
    // Each lookup list is loaded only while the combo is empty, so the data is queried once per
    // dialog and later edits reuse it.
    if (this.firstLookupCombo.Items.Count == 0) {
      ComboBoxHelper.LoadLookup(this.firstLookupCombo, ItemRecords.BuildTextClause(StringTable.Get(-1733906728)), StringTable.Get(-1733906736), StringTable.Get(-1733906881), ComboBoxHelper.ComboCategory.EmptyEntry);
    }

    if (this.secondLookupCombo.Items.Count == 0) {
      ComboBoxHelper.LoadLookup(this.secondLookupCombo, ProfileStore2.BuildPagingClause(-1), StringTable.Get(-1733906918), StringTable.Get(-1733906839), ComboBoxHelper.ComboCategory.EmptyEntry);
    }
  }

  /// <summary>
  /// Datensatz löschen
  /// </summary>
  private bool DeleteRecord() {
    // The delete result is returned to the base dialog, and the main progress display is refreshed
    // only after a successful delete.
    if (RecordRepository16.DeleteRelatedRecords(this.GetFocusedRowId())) {
      AppConfig.Connections.SessionState.Main.Progress.Update(true);

      return true;
    }

    return false;
  }

  /// <summary>
  /// Daten aus der Oberfläche holen und in die Datenbank übernehmen
  /// </summary>
  private bool StoreRecord() {
    // Code is set to a fixed key on every save, whatever it held before, and all text fields are
    // trimmed.
    this.record.Code = StringTable.Get(-1733908781);
    this.record.Title = this.titleText.Text.Trim();
    this.record.Group = this.groupText.Text.Trim();
    this.record.Region = this.regionText.Text.Trim();
    this.record.Zone = this.zoneCombo.Text.Trim();
    this.record.Branch = this.branchCombo.Text.Trim();
    this.record.Name = this.nameText.Text.Trim();
    this.record.Alias = this.aliasText.Text.Trim();
    this.record.Remarks = this.remarksText.Text.Trim();
    this.record.Description = this.descriptionText.Text.Trim();
    this.record.Department = this.departmentText.Text.Trim();
    this.record.Section = this.sectionText.Text.Trim();
    this.record.Team = this.teamText.Text.Trim();
    this.record.Notes = this.notesText.Text.Trim();
    this.record.Tag = this.tagText.Text.Trim();
    this.record.Marker = this.markerText.Text.Trim();
    this.record.Owner = this.ownerText.Text.Trim();
    this.record.Reference = CryptoHelper.EncryptWithDefaults(this.referenceText.Text.Trim());
    this.record.Status = BoolConverter.ToFlag(this.statusCheck.Checked);

    // Phone is rebuilt from nothing by appending the fragment of each ticked item in index order.
    // Example: with items 0 and 2 ticked the result is fragment0 followed by fragment2; with none
    // ticked it stays empty.
    this.record.Phone = string.Empty;
    if (this.phoneList.GetItemChecked(0)) { this.record.Phone += StringTable.Get(-1733908956); }
    if (this.phoneList.GetItemChecked(1)) { this.record.Phone += StringTable.Get(-1733907798); }
    if (this.phoneList.GetItemChecked(2)) { this.record.Phone += StringTable.Get(-1733909036); }
    if (this.phoneList.GetItemChecked(3)) { this.record.Phone += StringTable.Get(-1733908593); }
    if (this.phoneList.GetItemChecked(4)) { this.record.Phone += StringTable.Get(-1733908601); }
    if (this.phoneList.GetItemChecked(5)) { this.record.Phone += StringTable.Get(-1733924144); }
    if (this.phoneList.GetItemChecked(6)) { this.record.Phone += StringTable.Get(-1733847146); }

    this.record.Grade = BoolConverter.ToFlag(this.gradeCheck.Checked);
    this.record.Source = this.sourceText.Text.Trim();
    this.record.Origin = this.originText.Text.Trim();
    this.record.Priority = BoolConverter.ToFlag(this.priorityCheck.Checked);

    // Prefix is rebuilt the same way from its four items.
    this.record.Prefix = string.Empty;
    if (this.prefixList.GetItemChecked(0)) { this.record.Prefix += StringTable.Get(-1733908781); }
    if (this.prefixList.GetItemChecked(1)) { this.record.Prefix += StringTable.Get(-1733909036); }
    if (this.prefixList.GetItemChecked(2)) { this.record.Prefix += StringTable.Get(-1733908601); }
    if (this.prefixList.GetItemChecked(3)) { this.record.Prefix += StringTable.Get(-1733847146); }

    this.record.Street = this.streetText.Text.Trim();
    this.record.Town = CryptoHelper.EncryptWithDefaults(this.townText.Text.Trim());

    this.record.Extra = this.extraText.Text.Trim();
    this.record.Memo = this.memoText.Text.Trim();

    // Adding is blocked once the active count reaches the limit, while editing is blocked only
    // above it. Example: with a limit of 10 and 10 active records, an add loses its priority
    // values but an edit keeps them; at 11 both lose them.
    int activeCount = RecordRepository16.CountActive();
    bool canEdit = true;
    if (this.GetCurrentMode() == DataAccess.EditMode.Add && activeCount >= AppConfig.Connections.ValidationState.ActiveLimit) {
      canEdit = false;

    } else if (this.GetCurrentMode() == DataAccess.EditMode.Edit && activeCount > AppConfig.Connections.ValidationState.ActiveLimit) {
      canEdit = false;
    }

    // Blocking does not stop the save: priority is set to the unchecked flag and prefix, source
    // and origin are cleared before storing.
    if (!canEdit) {
      this.record.Priority = StringTable.Get(-1733903097);
      this.record.Prefix = string.Empty;
      this.record.Source = string.Empty;
      this.record.Origin = string.Empty;
    }

    this.record.Score = ComboBoxHelper.GetSelectedIdOrDefault(this.firstLookupCombo);
    this.record.Rank = ComboBoxHelper.GetSelectedIdOrDefault(this.secondLookupCombo);

    // A match on Title, Group and Street for this mode and id counts as a duplicate: a report is
    // logged and false goes back to the base dialog, which leaves nothing saved.
    if (RecordRepository16.FindMatchingRecord(this.GetCurrentMode(), this.record.Id, this.record.Title, this.record.Group, this.record.Street) != -1) {
      RecordRepository16.BuildAndLogReport(0, this.record.Title, this.record.Group);
      return false;
    }

    // Datensatz neu aufnehmen oder bearbeiten
    if (this.GetCurrentMode() == DataAccess.EditMode.Add) {
      // An add takes the new id returned by SaveRecord; an edit updates using the id that
      // LoadRecordIntoEditor loaded.
      this.record.Id = RecordRepository16.SaveRecord(this.record);

    } else if (this.GetCurrentMode() == DataAccess.EditMode.Edit) {
      RecordRepository16.UpdateRecord(this.record);
    }

    // The saved id becomes the dialog's current row, and the record's Id goes back to -1, the
    // value used for "no record".
    this.SetCurrentRowId(this.record.Id);
    this.record.Id = -1;

    AppConfig.Connections.SessionState.Main.Progress.Update(true);

    return true;
  }

  /// <summary>
  /// markiert die gewählten Zeilen oder entfernt die Markierung
  /// </summary>
  private void SetMarked(bool marked) {
    // Walks every row handle of the main view and changes only the selected ones, so
    // multi-selection must stay enabled.
    this.Cursor = Cursors.WaitCursor;

    for (int row = 0; row < this.mainView.RowCount; row++) {
      if (this.mainView.IsRowSelected(row)) {
        // The id comes from the key column, -1 when the cell is empty or not a number.
        int id = GridHelper.GetCellIntOrDefault(this.mainView, row, this.mainKeyColumn, -1);

        // The grid cell is updated only when the repository call returns true, so the marked
        // column shows only changes that were applied.
        if (RecordRepository16.ExistsWithName(id, BoolConverter.ToFlag(marked))) {
          this.mainView.SetRowCellValue(row, this.markedColumn, BoolConverter.ToFlag(marked));
        }
      }
    }

    this.Cursor = Cursors.Default;

    // The main progress display is refreshed once after the loop, not for each row.
    AppConfig.Connections.SessionState.Main.Progress.Update(true);
  }

  /// <summary>
  /// markiert die gewählten Datensätze
  /// </summary>
  private void HandleMarkClick(object sender, EventArgs e) {
    this.SetMarked(true);
  }

  /// <summary>
  /// entfernt die Markierung der gewählten Datensätze
  /// </summary>
  private void HandleUnmarkClick(object sender, EventArgs e) {
    this.SetMarked(false);
  }


  /// <summary>
  /// Lädt Datensätze aus einer Textdatei in die Dateiansicht
  /// </summary>
  private void HandleLoadFileClick(object sender, EventArgs e) {
    // Ladebutton ausschalten
    this.fileToolbar.Enabled = false;

    // Laden einer Datei mit Datensätzen
    OpenFileDialog dialog = new OpenFileDialog();

    // The whole file toolbar stays disabled while a file loads; it is enabled again on the
    // empty-file return and at the end, including when the file dialog is cancelled.
    dialog.Title = LocalizedResources.LoadText171();
    dialog.FileName = StringTable.Get(-1733824565);
    dialog.Filter = StringTable.Get(-1733825419);

    if (dialog.ShowDialog() == DialogResult.OK) {
      StringCollection lines = FileHelper.ReadFileLinesCollection(dialog.FileName);
      // The separator is detected from the lines; an empty result falls back to a fixed default.
      string separator = FileHelper.GetListSeparator(lines);

      if (separator == string.Empty) {
        separator = StringTable.Get(-1733908031);
      }

      // The separator actually used is shown in the combo, replacing whatever was selected there.
      this.separatorCombo.ComboBox.Text = separator;

      // Es wird geprüft ob mindestens eine Zeile vorhanden ist.
      if (lines.Count == 0) {
        this.fileToolbar.Enabled = true;
        return;
      }

      // In einer Tabelle werden die geladenen Werte abgelegt
      DataTable fileTable = new DataTable(StringTable.Get(-1734053967));

      // The table gets one string column per grid column, named by each column's FieldName and in
      // grid order, so the values of a line map to grid columns by position.
      for (int column = 0; column < this.fileView.Columns.Count; column++) {
        fileTable.Columns.Add(this.fileView.Columns[column].FieldName, typeof(string));
      }

      // The first column is the status icon column and is switched to Image while the table still
      // has no rows.
      fileTable.Columns[0].DataType = typeof(System.Drawing.Image);

      DataSet fileSet = new DataSet();
      fileSet.Tables.Add(fileTable);

      this.fileGrid.DataSource = fileSet;
      this.fileGrid.DataMember = ((DataSet) this.fileGrid.DataSource).Tables[0].TableName;
      this.fileGrid.DataSource = fileTable;


      // lineNumber also counts blank lines, so the error message gives the real line of the file.
      int lineNumber = 0;
      foreach (string line in lines) {
        lineNumber += 1;

        if (line.Trim() == string.Empty) {
          continue;
        }

        // Only the first character of the separator is used, and one is put in front of the line
        // so the split yields an empty first value for the icon column. Example: with 18 grid
        // columns (icon plus 17), a line of 17 fields turns into 18 values.
        string[] values = (separator[0] + line).Split(separator[0]);

        // A line with the wrong count shows a message with the line number, the expected and the
        // found count: No stops reading the file, Yes skips that line.
        if (values.Length != this.fileView.Columns.Count) {
          string message = LocalizedResources.GetString0732();
          message = message.Replace(StringTable.Get(-1733912217), lineNumber.ToString());
          message = message.Replace(StringTable.Get(-1733847253), this.fileView.Columns.Count.ToString());
          message = message.Replace(StringTable.Get(-1733824621), values.Length.ToString());
          if (Logger.Show(message, MessageBoxButtons.YesNo) == DialogResult.No) {
            break;
          }

          continue;
        }

        for (int index = 0; index < values.Length; index++) {
          values[index] = values[index].Trim();
        }

        // The icon cell starts empty and shows NullText until an apply writes the status image.
        values[0] = null; // ico

        fileTable.Rows.Add(values);
        AppConfig.Connections.SessionState.Main.Progress.Update(true);
        // DoEvents after each row keeps the window redrawing while a long file loads.
        System.Windows.Forms.Application.DoEvents();
      }

      // Daten sollen zu sehen sein
      GridHelper.FocusFirstRow(this.fileView);
    }

    this.fileToolbar.Enabled = true;
  }

  /// <summary>
  /// Startet das Einlesen der Einträge vom Verzeichnisserver
  /// </summary>
  private void HandleStartImportClick(object sender, EventArgs e) {
    // The flag is cleared first so an earlier cancel or close does not end the new search at once.
    this.cancelRequested = false;

    // Toolstripbutton für Datentransfer
    this.transferToolbar.Enabled = false;
    // During the search only the cancel button stays active; the transfer toolbar, the name order
    // combo and OK are disabled until SearchAll returns.
    this.startImportButton.Enabled = false;
    this.cancelImportButton.Enabled = true;
    this.nameOrderCombo.Enabled = false;

    // Dialog möglichst nicht veränderbar
    this.okButton.Enabled = false;

    // Prozessbalken zurücksetzen
    this.progressBar.Value = 0;
    // 0 of 100 is only a starting state; ReportProgress sets the real total with each callback.
    this.progressBar.Maximum = 100;
    this.progressBar.Step = 1;

    DirectoryQuery query = new DirectoryQuery(DirectoryQuery.SearchKind.Contact);

    // Index 0 gives first-second name order, index 1 second-first; any other index leaves the
    // query's own default.
    if (this.nameOrderCombo.SelectedIndex == 0) {
      query.SetNameOrder(DirectoryQuery.NameOrder.FirstSecond);

    } else if (this.nameOrderCombo.SelectedIndex == 1) {
      query.SetNameOrder(DirectoryQuery.NameOrder.SecondFirst);
    }

    query.SetHost(this.hostText.Text.Trim());
    query.SetPort((int) this.portNumeric.Value);

    query.SetUserName(this.userNameText.Text.Trim());
    query.SetPassword(this.passwordText.Text.Trim());

    // The auth mode sent to the query depends only on whether the trimmed user name is empty.
    if (query.GetUserName() == string.Empty) {
      query.SetAuthMode(StringTable.Get(-1733938093));
    } else {
      query.SetAuthMode(StringTable.Get(-1733908007));
    }

    query.SetBasePath(this.basePathText.Text.Trim());
    query.SetFilter(this.filterCombo.Text.Trim());

    // Fortschritt anzeigen und Abbruch ermöglichen
    query.SetProgressCallback(new DirectoryQuery.ProgressHandler(this.ReportProgress));

    // Zuordnungen zu den Spaltennamen
    DataTable mappingTable = ((DataSet) this.mappingGrid.DataSource).Tables[0];

    // Every mapping row passes its key and the value the user entered, so the query's column names
    // follow the settings grid.
    foreach (DataRow row in mappingTable.Rows) {
      query.SetColumnMap(row[StringTable.Get(-1733951633)].ToString(), row[StringTable.Get(-1733951750)].ToString());
    }

    string errorText = string.Empty;
    // SearchAll runs synchronously and feeds results through ReportProgress. On failure the
    // message's placeholder is replaced by host, a joining string and base path, with the error
    // text on a new line.
    if (!query.SearchAll(out errorText)) {
      string message = LocalizedResources.LoadText107();

      message = message.Replace(StringTable.Get(-1733912217), query.GetHost() + StringTable.Get(-1733952531) + query.GetBasePath());
      message = message + Environment.NewLine + errorText;

      Logger.Show(message);
    }

    // Toolstripbutton für Datentransfer
    this.transferToolbar.Enabled = true;
    // The controls are restored whether the search succeeded, failed or was cancelled.
    this.startImportButton.Enabled = true;
    this.cancelImportButton.Enabled = false;
    this.nameOrderCombo.Enabled = true;

    // Dialog jetzt auch veränderbar
    this.okButton.Enabled = true;

    // Daten aktualisieren
    GridHelper.FocusFirstRow(this.importView);
  }

  /// <summary>
  /// Abbruch des Einlesens anfordern
  /// </summary>
  private void HandleCancelImportClick(object sender, EventArgs e) {
    // Only sets the flag; the query learns of it at its next ReportProgress call, which is why
    // that callback runs DoEvents.
    this.cancelRequested = true;
  }

  /// <summary>
  /// Benutzername und Kennwort nur bei passender Anmeldeart freigeben
  /// </summary>
  private void HandleAuthModeChanged(object sender, EventArgs e) {
    // Changes are ignored while the combo is disabled, leaving the user name and password fields
    // as they are.
    if (!this.authModeCombo.Enabled) {
      return;
    }


    // User name and password are enabled only when the selected mode equals the key used as the
    // default in LoadSettings and for credentialed queries.
    this.userNameText.Enabled = this.authModeCombo.SelectedValue.ToString() == StringTable.Get(-1733908007);
    this.passwordText.Enabled = this.userNameText.Enabled;
  }

  /// <summary>
  /// Hinweise während des Datentransfers
  /// </summary>
  private void ReportProgress(int current, int total, DataTable table, ref bool cancel) {
    // Maximum is set before Value so the new value is inside the range. Example: current 40, total
    // 200 shows a fifth of the bar.
    this.progressBar.Maximum = total;
    this.progressBar.Value = current;

    this.importToolbar.Update();

    // neue Daten übernehmen
    this.importGrid.DataSource = table;
    this.importGrid.Update();

    // zu beendender Status
    cancel = this.cancelRequested;

    // Ereignisse der Oberfläche abarbeiten
    AppConfig.Connections.SessionState.Main.Progress.Update(true);
    // DoEvents processes pending clicks here, which is the only point where the cancel button or a
    // close can set the flag during a search.
    System.Windows.Forms.Application.DoEvents();
  }

  /// <summary>
  /// löscht markierte Zeilen in der gewählten Ansicht 
  /// </summary>
  private void HandleDeleteRowsClick(object sender, EventArgs e) {
    // Acts on the grid of the selected inner tab; the rows leave only the grid's table, and
    // nothing in the repository is touched here.
    GridView view = null;

    if (this.transferTabs.SelectedTabPage == this.importPage) {
      view = this.importView;
    } else if (this.transferTabs.SelectedTabPage == this.filePage) {
      view = this.fileView;
    }

    if (view != null) {
      view.DeleteSelectedRows();
    }
  }

  /// <summary>
  /// schaltet die Bearbeitbarkeit der gewählten Ansicht um
  /// </summary>
  private void HandleEditableClick(object sender, EventArgs e) {
    // The button toggles itself on click (CheckOnClick) before Click is raised, so Checked already
    // holds the new state.
    GridView view = null;

    if (this.transferTabs.SelectedTabPage == this.importPage) {
      view = this.importView;
    } else if (this.transferTabs.SelectedTabPage == this.filePage) {
      view = this.fileView;
    }

    if (view != null) {
      GridHelper.SetEditable(view, this.editableButton.Checked);
    }
  }

  /// <summary>
  /// Datensätze der gewählten Ansicht übernehmen
  /// </summary>
  private void HandleApplyClick(object sender, EventArgs e) {
    // The wait cursor covers the whole apply, which runs on the UI thread.
    this.Cursor = Cursors.WaitCursor;

    if (this.transferTabs.SelectedTabPage == this.importPage) {
      this.ApplyImportRows();
    } else if (this.transferTabs.SelectedTabPage == this.filePage) {
      this.ApplyFileRows();
    }

    this.Cursor = Cursors.Default;
  }

  /// <summary>
  /// Datensätze aus der Dateiansicht übernehmen
  /// </summary>
  private bool ApplyFileRows() {
    // fileGrid's DataSource ends as the DataTable built by HandleLoadFileClick; before any file is
    // loaded it is null and the method returns at once.
    RecordRepository16.RecordData entry;
    DataTable table = ((DataTable) this.fileGrid.DataSource);

    if (table == null || table.Rows.Count == 0) {
      return true;
    }

    this.progressBar.Value = 0;
    this.progressBar.Maximum = table.Rows.Count;
    this.progressBar.Step = 1;

    for (int index = 0; index < table.Rows.Count; index++) {
      this.progressBar.PerformStep();

      // Each row starts from an empty record, so fields not read from the file keep the values
      // ResetRecord gives them.
      RecordRepository16.ResetRecord(out entry);

      DataRow row = table.Rows[index];
      entry.Id = -1;
      entry.Code = StringTable.Get(-1733907622);
      entry.Name = row[StringTable.Get(-1733826336)].ToString();

      entry.Level = row[StringTable.Get(-1734012293)].ToString();
      entry.Zone = row[StringTable.Get(-1734012544)].ToString();

      entry.Title = row[StringTable.Get(-1733923366)].ToString();
      entry.Group = row[StringTable.Get(-1733923338)].ToString();

      entry.Branch = row[StringTable.Get(-1734013488)].ToString();
      entry.Department = row[StringTable.Get(-1734058051)].ToString();
      entry.Section = row[StringTable.Get(-1734057998)].ToString();
      entry.Team = row[StringTable.Get(-1734012696)].ToString();
      entry.Notes = row[StringTable.Get(-1734058192)].ToString();
      entry.Alias = row[StringTable.Get(-1733968187)].ToString();

      // A file record is saved with the status unchecked and a fixed prefix; priority is checked
      // only for the Enterprise product type.
      entry.Status = StringTable.Get(-1733903097);

      if (AppConfig.Connections.Product.ProductType == AppConfig.ProductTypeEnumType.Enterprise) {
        entry.Priority = StringTable.Get(-1733902992);

      } else {
        entry.Priority = StringTable.Get(-1733903097);
      }

      entry.Prefix = StringTable.Get(-1733908781);

      entry.Source = row[StringTable.Get(-1734013823)].ToString();
      entry.Origin = row[StringTable.Get(-1734013752)].ToString();

      entry.Description = row[StringTable.Get(-1733942955)].ToString();
      entry.Remarks = row[StringTable.Get(-1733943005)].ToString();

      entry.Extra = row[StringTable.Get(-1733912303)].ToString();
      entry.Memo = row[StringTable.Get(-1733886080)].ToString();

      entry.Suffix = StringTable.Get(-1733907630);
      entry.Kind = StringTable.Get(-1733902992);

      Image statusImage = null;
      // A record counts as existing when Title, Group and Street match; Add mode with id -1 means
      // no record is excluded from the search.
      entry.Id = RecordRepository16.FindMatchingRecord(DataAccess.EditMode.Add, -1, entry.Title, entry.Group, entry.Street);

      // Datensatz ist noch nicht vorhanden, also aufnehmen, ansonsten nur aktualisieren
      if (entry.Id == -1) {
        // A new record gets a success image when SaveRecord returns an id and a failure image when
        // it returns -1.
        entry.Id = RecordRepository16.SaveRecord(entry);

        if (entry.Id != -1) {
          statusImage = LocalizedResources.GetBitmap042();
        } else {
          statusImage = LocalizedResources.LoadImage237();
        }

      } else if (this.overwriteButton.Checked) {
        // An existing record is updated only while the overwrite button is checked; otherwise its
        // status image stays null and the row is left alone.
        if (RecordRepository16.UpdateRecord(entry)) {
          statusImage = LocalizedResources.GetBitmap042();
        } else {
          statusImage = LocalizedResources.LoadImage237();
        }
      }

      // The image goes into the icon column, which uses the same field name in both transfer
      // grids.
      row[StringTable.Get(-1733873137)] = statusImage;

      this.fileGrid.Update();
      AppConfig.Connections.SessionState.Main.Progress.Update(true);
    }

    return true;
  }

  /// <summary>
  /// Datensätze aus der Importansicht übernehmen
  /// </summary>
  private bool ApplyImportRows() {
    // Unlike the file path, an existing record is loaded first, so fields not taken from the row
    // keep their stored values on update.
    RecordRepository16.RecordData entry;
    DataTable table = ((DataTable) this.importGrid.DataSource);

    if (table == null || table.Rows.Count == 0) {
      return true;
    }

    this.progressBar.Value = 0;
    this.progressBar.Maximum = table.Rows.Count;
    this.progressBar.Step = 1;

    for (int index = 0; index < table.Rows.Count; index++) {
      this.progressBar.PerformStep();

      // neuer Datensatz
      RecordRepository16.ResetRecord(out entry);

      DataRow row = table.Rows[index];
      entry.Title = row[StringTable.Get(-1733923366)].ToString();
      entry.Group = row[StringTable.Get(-1733923338)].ToString();

      entry.Street = row[StringTable.Get(-1733923358)].ToString();

      // The first match uses only Title, Group and Street from the row to decide whether to load a
      // stored record.
      entry.Id = RecordRepository16.FindMatchingRecord(DataAccess.EditMode.Add, -1, entry.Title, entry.Group, entry.Street);

      // vorhandenen Datensatz laden
      if (entry.Id != -1) {
        entry = RecordRepository16.LoadRecord(entry.Id);
      }

      // Code and Level are fixed for every directory entry, new or existing.
      entry.Code = StringTable.Get(-1733908956);
      entry.Name = row[StringTable.Get(-1733826336)].ToString();

      entry.Level = StringTable.Get(-1733908601);
      entry.Zone = row[StringTable.Get(-1734012544)].ToString();

      entry.Title = row[StringTable.Get(-1733923366)].ToString();
      entry.Group = row[StringTable.Get(-1733923338)].ToString();
      entry.Street = row[StringTable.Get(-1733923358)].ToString();

      entry.Department = row[StringTable.Get(-1734058051)].ToString();
      entry.Section = row[StringTable.Get(-1734057998)].ToString();
      entry.Team = row[StringTable.Get(-1734012696)].ToString();
      entry.Notes = row[StringTable.Get(-1734058192)].ToString();

      // Werte nur bei neuen Datensätzen vorbelegen
      if (entry.Id == -1) {
        entry.Alias = string.Empty;
        entry.Status = StringTable.Get(-1733903097);

        if (AppConfig.Connections.Product.ProductType == AppConfig.ProductTypeEnumType.Enterprise) {
          entry.Priority = StringTable.Get(-1733902992);

        } else {
          entry.Priority = StringTable.Get(-1733903097);
        }

        entry.Prefix = StringTable.Get(-1733908781);

        entry.Source = string.Empty;
        entry.Origin = string.Empty;
      }

      entry.Description = row[StringTable.Get(-1733942955)].ToString();
      entry.Remarks = row[StringTable.Get(-1733943005)].ToString();

      entry.Extra = row[StringTable.Get(-1733912303)].ToString();
      entry.Memo = row[StringTable.Get(-1733886080)].ToString();

      entry.Suffix = StringTable.Get(-1733907630);
      entry.Kind = StringTable.Get(-1733902992);

      Image statusImage = null;
      // The match is repeated after all fields are set, and this id is the one SaveRecord or
      // UpdateRecord acts on.
      entry.Id = RecordRepository16.FindMatchingRecord(DataAccess.EditMode.Add, -1, entry.Title, entry.Group, entry.Street);

      // Datensatz ist noch nicht vorhanden, also aufnehmen, ansonsten nur aktualisieren
      if (entry.Id == -1) {
        entry.Id = RecordRepository16.SaveRecord(entry);

        if (entry.Id != -1) {
          statusImage = LocalizedResources.GetBitmap042();
        } else {
          statusImage = LocalizedResources.LoadImage237();
        }

      } else if (this.overwriteButton.Checked) {
        // Without overwrite an existing record is not written and its row keeps no status image.
        if (RecordRepository16.UpdateRecord(entry)) {
          statusImage = LocalizedResources.GetBitmap042();
        } else {
          statusImage = LocalizedResources.LoadImage237();
        }
      }

      // The status image is written into the row's icon column, and the grid is redrawn after each
      // row.
      row[StringTable.Get(-1733873137)] = statusImage;

      this.importGrid.Update();
      AppConfig.Connections.SessionState.Main.Progress.Update(true);
    }

    return true;
  }

  /// <summary>
  /// bereinigt die Eingabe des Servernamens
  /// </summary>
  private void HandleCleanHostClick(object sender, EventArgs e) {
    // Cleaning changes only the text box; the value reaches AppConfig through SaveSettings.
    this.hostText.Text = TextTool.CleanText(this.hostText.Text);
  }

  private void HandleCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {

  }
  #endregion
}
