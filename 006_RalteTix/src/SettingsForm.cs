/*
 * Shows a six-page settings dialog whose controls round-trip through one settings file under
 * AppConfig.Settings.sdu.snx. LoadSettings runs two ModuleInstaller.InstallSession.crn calls,
 * reads that file with IniFile and fills the controls; SaveSettings builds a fresh IniFile from
 * the controls and writes it to the same path; UploadSettings passes that path to the session's
 * cro call. Several list editors share one pattern: a text box holds the input, and an Add handler
 * normalizes it, drops duplicates and moves it into a list box. LoadSettings and the preset combo
 * boxes feed values through those same handlers, so loaded and preset values obey the same rules.
 * The pages also run a file copy to a drive from DriveHelper.GetRemovableDrives, send module files
 * picked in a records grid, and list, filter and delete module entries returned by the session.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Derives from ButtonDialog. InitializeComponent restyles its okButton, cancelButton and
/// helpButton, and SetChildIndex stacks them above panel3.
/// </summary>
public sealed class SettingsForm : ButtonDialog
{
    /// <summary>
    /// Dispose releases this container. InitializeComponent never assigns it, so Dispose skips it
    /// while it stays null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel3;
    /// <summary>
    /// Hosts the six tab pages. SaveSettings checks whether xtraTabPage4, which holds the
    /// inspections grid, is the selected page.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    /// <summary>
    /// LoadSettings sets this box checked and hides it, so after a load the user cannot change it.
    /// </summary>
    private System.Windows.Forms.CheckBox chkDecompressActiveDatabase;
    /// <summary>
    /// Filled from DriveHelper.GetRemovableDrives on load and on every btnMaintSchedulingRun click.
    /// BackupToDrive treats the first character of its text as the drive letter.
    /// </summary>
    private System.Windows.Forms.ComboBox cboMaintDatabase;
    /// <summary>
    /// This pair decides which rows of pnlRecords RestoreModules sends: every row under
    /// rdoMaintNewDatabase, only the selected rows under this one. Their CheckedChanged handlers
    /// disable or enable the grid to match.
    /// </summary>
    private System.Windows.Forms.RadioButton rdoMaintReuseDatabase;
    private System.Windows.Forms.RadioButton rdoMaintNewDatabase;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    /// <summary>
    /// The only radio button in grpBackupSource, and checked at start. BackupToDrive returns false
    /// whenever it is not checked.
    /// </summary>
    private System.Windows.Forms.RadioButton rdoMaintDbEmpty;
    /// <summary>
    /// Bound to the single table of dtgMaintInspections. User sorting and filtering are turned off
    /// on its view, so a view row index matches a table row index; LoadSettings and SaveSettings
    /// both rely on that.
    /// </summary>
    private DevExpress.XtraGrid.GridControl grdMaintInspections;
    private DevExpress.XtraGrid.Views.Grid.GridView grvMaintInspections;
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsInspectionDate;
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsText;
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsSelect;
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsExportCSV;
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsExportPDF;
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsCertificates;
    /// <summary>
    /// Read-only in the grid. Its text is edited through txtInspectionEntries, which
    /// FocusedRowChanged and SaveSettings copy back into the cell.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsEntries;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rciSelect;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rciExportCSV;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rciExportPDF;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rciCertificates;
    /// <summary>
    /// Holds the row index 0 to 9 that CreateInspectionTable assigns. FocusedRowChanged appends it
    /// to the caption of grpInspectionEntries.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn grvMaintInspectionsRootName;
    private DevExpress.XtraEditors.GroupControl groupControl7;
    private System.Windows.Forms.CheckBox chkArchiveActiveDatabase;
    private System.Windows.Forms.CheckBox chkOptionA;
    private System.Windows.Forms.CheckBox chkOptionB;
    private System.Windows.Forms.CheckBox chkOptionC;
    private System.Windows.Forms.CheckBox chkOptionD;
    private DevExpress.XtraEditors.GroupControl groupControl8;
    /// <summary>
    /// Its CheckedChanged handler passes groupControl8 and the check state to ControlFactory.nmc,
    /// then re-enables this box so it stays usable.
    /// </summary>
    private System.Windows.Forms.CheckBox chkArchiveEnabled;
    private System.Windows.Forms.Label lblMaintArchiveFiles;
    private System.Windows.Forms.ToolStrip tosArchiveFiles;
    private System.Windows.Forms.ToolStripButton tolArchiveFilesAdd;
    private System.Windows.Forms.ToolStripButton tolArchiveFilesDelete;
    private System.Windows.Forms.ToolStripButton tolArchiveFilesClear;
    /// <summary>
    /// Limited to 1 to 999. LoadSettings falls back to 10 when the stored value is outside that
    /// range.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numArchiveSchedulingPeriod;
    private System.Windows.Forms.Label lblMaintSeveralDays;
    /// <summary>
    /// Accepts only names whose extension matches one of five fixed extensions in
    /// tolArchiveFilesAdd_Click. Each entry is saved under its own numbered key.
    /// </summary>
    private System.Windows.Forms.ListBox lstArchiveFiles;
    private DevExpress.XtraEditors.GroupControl groupControl9;
    /// <summary>
    /// Holds three preset items. Picking one merges that preset's comma-separated entries into
    /// lstArchiveExcludedFilenames without removing anything.
    /// </summary>
    private System.Windows.Forms.ComboBox cboArchiveSchedulingDays;
    /// <summary>
    /// Input buffer for lstArchiveExcludedFilenames. LoadSettings and the preset handler write into
    /// it and then call the Add handler.
    /// </summary>
    private System.Windows.Forms.TextBox txtArchiveFilenameMask;
    /// <summary>
    /// ValidateAndSave refuses to continue while this list is empty, so both backup and restore
    /// need at least one entry.
    /// </summary>
    private System.Windows.Forms.ListBox lstArchiveExcludedFilenames;
    private System.Windows.Forms.ToolStrip tosArchiveExcludedFilenames;
    private System.Windows.Forms.ToolStripButton tolArchiveExcludedFilenamesAdd;
    private System.Windows.Forms.ToolStripButton tolArchiveExcludedFilenamesDelete;
    private System.Windows.Forms.ToolStripButton tolArchiveExcludedFilenamesClear;
    /// <summary>
    /// Input buffer for lstArchiveFiles. A rejected value stays here and makes lblMaintArchiveFiles
    /// flash red.
    /// </summary>
    private System.Windows.Forms.TextBox txtArchiveFolder;
    private DevExpress.XtraEditors.GroupControl groupControl10;
    private System.Windows.Forms.Label lblMaintDayTime;
    private DevExpress.XtraEditors.GroupControl grpGeneral;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.ComboBox cboLanguage;
    private System.Windows.Forms.ToolStrip tosMaintMaintenanceIssues;
    private System.Windows.Forms.ToolStripButton tolMaintMaintenanceIssuesLoad;
    private System.Windows.Forms.ToolStripButton tolMaintMaintenanceIssuesApply;
    private System.Windows.Forms.ToolStripLabel lblMaintMaintenanceIssuesDays;
    private System.Windows.Forms.ToolStripSeparator sepMaintMaintenanceIssues;
    private System.Windows.Forms.ToolStripButton tolMaintMaintenanceIssuesDelete;
    private DevExpress.XtraEditors.GroupControl grpNotes;
    private System.Windows.Forms.TextBox txtNotes;
    /// <summary>
    /// Saved and reloaded as free text. Only LoadSettings and SaveSettings touch this box and
    /// txtSetting1.
    /// </summary>
    private System.Windows.Forms.TextBox txtSetting2;
    private System.Windows.Forms.Label lblSetting2;
    private System.Windows.Forms.TextBox txtSetting1;
    private DevExpress.XtraEditors.GroupControl grpTransferMode;
    /// <summary>
    /// These three buttons map to the stored transfer modes 2, 1 and 0 by the digit in their names.
    /// </summary>
    private System.Windows.Forms.RadioButton rdoTransferMode2;
    private System.Windows.Forms.RadioButton rdoTransferMode1;
    private System.Windows.Forms.RadioButton rdoTransferMode0;
    private DevExpress.XtraEditors.GroupControl grpFileTypes;
    /// <summary>
    /// Holds four items. SettingsForm_Load reformats each item's text, then selects the first one,
    /// which merges its types into lstFileTypes.
    /// </summary>
    private System.Windows.Forms.ComboBox cboFileTypesPresets;
    /// <summary>
    /// Input buffer for lstFileTypes, filled by the user, by LoadSettings and by the presets
    /// handler.
    /// </summary>
    private System.Windows.Forms.TextBox txtFileType;
    private System.Windows.Forms.ListBox lstFileTypes;
    private System.Windows.Forms.ToolStrip tosFileTypes;
    private System.Windows.Forms.ToolStripButton tolFileTypesAdd;
    private System.Windows.Forms.ToolStripButton tolFileTypesDelete;
    private System.Windows.Forms.ToolStripButton tolFileTypesClear;
    /// <summary>
    /// Limited to 1 to 999999. A stored value outside that range makes LoadSettings fall back to 1.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numFileTypesPeriod;
    private System.Windows.Forms.Label lblFileTypesPeriod;
    private System.Windows.Forms.CheckBox chkFileTypesOptionB;
    private System.Windows.Forms.CheckBox chkFileTypesOptionA;
    private DevExpress.XtraEditors.GroupControl grpSchedule;
    /// <summary>
    /// Holds seven items. The last item switches the schedule to a date picked in dtpScheduleDate;
    /// the others use cboScheduleCount.
    /// </summary>
    private System.Windows.Forms.ComboBox cboSchedulePeriod;
    private System.Windows.Forms.Label lblSchedulePeriod;
    /// <summary>
    /// Rebuilt by cboSchedulePeriod_SelectedIndexChanged with the numbers 1 to N. SaveSettings
    /// stores its index plus one.
    /// </summary>
    private System.Windows.Forms.ComboBox cboScheduleCount;
    private System.Windows.Forms.Label lblScheduleCount;
    /// <summary>
    /// Shares its position with cboScheduleCount, and only one of the two is visible. Its range is
    /// fixed in InitializeComponent.
    /// </summary>
    private System.Windows.Forms.DateTimePicker dtpScheduleDate;
    private System.Windows.Forms.CheckBox chkOptionE;
    private System.Windows.Forms.CheckBox chkOptionF;
    private System.Windows.Forms.CheckBox chkInspectionsOptionA;
    private System.Windows.Forms.CheckBox chkInspectionsOptionB;
    /// <summary>
    /// Grid of records whose module names RestoreModules collects. It is disabled until
    /// rdoMaintReuseDatabase is checked.
    /// </summary>
    private RecordGridPanel pnlRecords;
    /// <summary>
    /// Holds three items. LoadSettings clamps the stored index into 0 to 2.
    /// </summary>
    private System.Windows.Forms.ComboBox cboGeneralMode;
    private System.Windows.Forms.CheckBox chkGeneralOptionA;
    private System.Windows.Forms.CheckBox chkGeneralOptionB;
    private System.Windows.Forms.CheckBox chkGeneralOptionC;
    private System.Windows.Forms.CheckBox chkGeneralOptionD;
    private System.Windows.Forms.CheckBox chkGeneralOptionE;
    private System.Windows.Forms.CheckBox chkGeneralOptionF;
    private System.Windows.Forms.Label lblGeneralMode;
    private DevExpress.XtraEditors.GroupControl grpInspectionEntries;
    /// <summary>
    /// Shows the Entries cell of the focused inspections row with one entry per line. Newlines
    /// become the StringTable separator when the text is written back.
    /// </summary>
    private System.Windows.Forms.TextBox txtInspectionEntries;
    private DevExpress.XtraEditors.GroupControl grpDrives;
    /// <summary>
    /// CharacterCasing.Upper only changes typed text. tolDrivesAdd_Click still uppercases the first
    /// character itself.
    /// </summary>
    private System.Windows.Forms.TextBox txtDrive;
    private System.Windows.Forms.ListBox lstDrives;
    private System.Windows.Forms.ToolStrip tosDrives;
    private System.Windows.Forms.ToolStripButton tolDrivesAdd;
    private System.Windows.Forms.ToolStripButton tolDrivesDelete;
    private System.Windows.Forms.ToolStripButton tolDrivesClear;
    private DevExpress.XtraEditors.GroupControl grpSelectPath;
    private DevExpress.XtraEditors.GroupControl grpFolders;
    private System.Windows.Forms.TextBox txtFolder;
    private System.Windows.Forms.ListBox lstFolders;
    private System.Windows.Forms.ToolStrip tosFolders;
    private System.Windows.Forms.ToolStripButton tolFoldersAdd;
    private System.Windows.Forms.ToolStripButton tolFoldersDelete;
    private System.Windows.Forms.ToolStripButton tolFoldersClear;
    private System.Windows.Forms.ToolStrip tosSelectPath;
    private System.Windows.Forms.ToolStripButton tolSelectFile;
    /// <summary>
    /// Read-only. It shows the last path picked through tolSelectFile or tolSelectFolder.
    /// </summary>
    private System.Windows.Forms.TextBox txtSelectedPath;
    private DevExpress.XtraEditors.GroupControl grpFiles;
    private System.Windows.Forms.TextBox txtFile;
    private System.Windows.Forms.ListBox lstFiles;
    private System.Windows.Forms.ToolStrip tosFiles;
    private System.Windows.Forms.ToolStripButton tolFilesAdd;
    private System.Windows.Forms.ToolStripButton tolFilesDelete;
    private System.Windows.Forms.ToolStripButton tolFilesClear;
    private System.Windows.Forms.ToolStripButton tolSelectFolder;
    private System.Windows.Forms.ToolStrip tosMaintScheduling;
    private System.Windows.Forms.ToolStripButton tolMaintSchedulingSave;
    private System.Windows.Forms.ToolStripButton tolMaintSchedulingCancel;
    private System.Windows.Forms.Button btnMaintSchedulingRun;
    private System.Windows.Forms.GroupBox grpBackupSource;
    private System.Windows.Forms.Label lblMaintSchedulingProgress;
    private System.Windows.Forms.ToolStrip tosBackup;
    private System.Windows.Forms.ToolStripButton tolBackupRun;
    private System.Windows.Forms.ToolStripSeparator sepBackup;
    private System.Windows.Forms.ToolStripProgressBar prgBackup;
    private System.Windows.Forms.ToolStrip tosRestore;
    private System.Windows.Forms.ToolStripButton tolRestoreRun;
    private System.Windows.Forms.ToolStripSeparator sepRestore;
    private System.Windows.Forms.ToolStripProgressBar prgRestore;
    /// <summary>
    /// Grid for the module listing built by LoadRemoteFiles. SettingsForm_Load inserts two extra
    /// columns for date and age.
    /// </summary>
    private RecordGridPanel pnlRemoteFiles;
    /// <summary>
    /// Holds ten preset items. Its KeyPress handler blocks non-digit keys, and the Apply button
    /// reads its text as the day filter.
    /// </summary>
    private System.Windows.Forms.ToolStripComboBox tolMaintMaintenanceIssues;
    private DevExpress.XtraEditors.GroupControl grpInterval;
    /// <summary>
    /// These eight buttons map to the stored interval values 0 to 7 by the digit in their names,
    /// both in LoadSettings and in SaveSettings.
    /// </summary>
    private System.Windows.Forms.RadioButton rdoInterval3;
    private System.Windows.Forms.RadioButton rdoInterval1;
    private System.Windows.Forms.RadioButton rdoInterval0;
    private System.Windows.Forms.RadioButton rdoInterval2;
    private System.Windows.Forms.RadioButton rdoInterval7;
    private System.Windows.Forms.RadioButton rdoInterval6;
    private System.Windows.Forms.RadioButton rdoInterval5;
    private System.Windows.Forms.RadioButton rdoInterval4;
    private System.Windows.Forms.CheckBox chkWatchEnabled;
    private DevExpress.XtraEditors.GroupControl groupControl11;
    /// <summary>
    /// These three buttons map Folder, Files and None to the stored values 2, 1 and 0.
    /// </summary>
    private System.Windows.Forms.RadioButton rdoArchiveModeFolder;
    private System.Windows.Forms.RadioButton rdoArchiveModeFiles;
    private System.Windows.Forms.RadioButton rdoArchiveModeNone;
    /// <summary>
    /// Created by CreateInspectionTable with one ten-row table. LoadSettings fills that table in
    /// place.
    /// </summary>
    private System.Data.DataSet dtgMaintInspections;
    /// <summary>
    /// Not built by the designer. SettingsForm_Load fetches it from pnlRemoteFiles and hooks its
    /// display-text handler.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView grvWorkMaintInspections;

    /// <summary>
    /// Builds the controls and then hands the form to aet. Settings are read later, in
    /// SettingsForm_Load.
    /// </summary>
    public SettingsForm()
    {
        InitializeComponent();
        aet(this);
    }

    /// <summary>
    /// Releases the designer container only on an explicit dispose, then lets ButtonDialog release
    /// its own resources.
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
    /// Creates every control, applies captions, fonts and layout from the form's resources under
    /// StringTable keys, and wires every event handler. Layout is suspended for the whole build and
    /// resumed once at the end. The tab control starts on xtraTabPage1, and the items of the
    /// period, preset, mode and day combo boxes come from resource strings here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        this.panel3 = new System.Windows.Forms.Panel();
        this.tosMaintScheduling = new System.Windows.Forms.ToolStrip();
        this.tolMaintSchedulingSave = new System.Windows.Forms.ToolStripButton();
        this.tolMaintSchedulingCancel = new System.Windows.Forms.ToolStripButton();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
        this.pnlRecords = new RecordGridPanel();
        this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
        this.tosBackup = new System.Windows.Forms.ToolStrip();
        this.tolBackupRun = new System.Windows.Forms.ToolStripButton();
        this.sepBackup = new System.Windows.Forms.ToolStripSeparator();
        this.prgBackup = new System.Windows.Forms.ToolStripProgressBar();
        this.lblMaintSchedulingProgress = new System.Windows.Forms.Label();
        this.btnMaintSchedulingRun = new System.Windows.Forms.Button();
        this.grpBackupSource = new System.Windows.Forms.GroupBox();
        this.rdoMaintDbEmpty = new System.Windows.Forms.RadioButton();
        this.cboMaintDatabase = new System.Windows.Forms.ComboBox();
        this.chkDecompressActiveDatabase = new System.Windows.Forms.CheckBox();
        this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
        this.tosRestore = new System.Windows.Forms.ToolStrip();
        this.tolRestoreRun = new System.Windows.Forms.ToolStripButton();
        this.sepRestore = new System.Windows.Forms.ToolStripSeparator();
        this.prgRestore = new System.Windows.Forms.ToolStripProgressBar();
        this.rdoMaintReuseDatabase = new System.Windows.Forms.RadioButton();
        this.rdoMaintNewDatabase = new System.Windows.Forms.RadioButton();
        this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.grpSchedule = new DevExpress.XtraEditors.GroupControl();
        this.dtpScheduleDate = new System.Windows.Forms.DateTimePicker();
        this.cboScheduleCount = new System.Windows.Forms.ComboBox();
        this.lblScheduleCount = new System.Windows.Forms.Label();
        this.cboSchedulePeriod = new System.Windows.Forms.ComboBox();
        this.lblSchedulePeriod = new System.Windows.Forms.Label();
        this.grpFileTypes = new DevExpress.XtraEditors.GroupControl();
        this.numFileTypesPeriod = new System.Windows.Forms.NumericUpDown();
        this.lblFileTypesPeriod = new System.Windows.Forms.Label();
        this.chkFileTypesOptionB = new System.Windows.Forms.CheckBox();
        this.chkFileTypesOptionA = new System.Windows.Forms.CheckBox();
        this.cboFileTypesPresets = new System.Windows.Forms.ComboBox();
        this.txtFileType = new System.Windows.Forms.TextBox();
        this.lstFileTypes = new System.Windows.Forms.ListBox();
        this.tosFileTypes = new System.Windows.Forms.ToolStrip();
        this.tolFileTypesAdd = new System.Windows.Forms.ToolStripButton();
        this.tolFileTypesDelete = new System.Windows.Forms.ToolStripButton();
        this.tolFileTypesClear = new System.Windows.Forms.ToolStripButton();
        this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
        this.cboArchiveSchedulingDays = new System.Windows.Forms.ComboBox();
        this.txtArchiveFilenameMask = new System.Windows.Forms.TextBox();
        this.lstArchiveExcludedFilenames = new System.Windows.Forms.ListBox();
        this.tosArchiveExcludedFilenames = new System.Windows.Forms.ToolStrip();
        this.tolArchiveExcludedFilenamesAdd = new System.Windows.Forms.ToolStripButton();
        this.tolArchiveExcludedFilenamesDelete = new System.Windows.Forms.ToolStripButton();
        this.tolArchiveExcludedFilenamesClear = new System.Windows.Forms.ToolStripButton();
        this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
        this.txtArchiveFolder = new System.Windows.Forms.TextBox();
        this.numArchiveSchedulingPeriod = new System.Windows.Forms.NumericUpDown();
        this.lblMaintSeveralDays = new System.Windows.Forms.Label();
        this.lstArchiveFiles = new System.Windows.Forms.ListBox();
        this.lblMaintArchiveFiles = new System.Windows.Forms.Label();
        this.tosArchiveFiles = new System.Windows.Forms.ToolStrip();
        this.tolArchiveFilesAdd = new System.Windows.Forms.ToolStripButton();
        this.tolArchiveFilesDelete = new System.Windows.Forms.ToolStripButton();
        this.tolArchiveFilesClear = new System.Windows.Forms.ToolStripButton();
        this.chkArchiveEnabled = new System.Windows.Forms.CheckBox();
        this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
        this.chkOptionE = new System.Windows.Forms.CheckBox();
        this.chkOptionF = new System.Windows.Forms.CheckBox();
        this.chkArchiveActiveDatabase = new System.Windows.Forms.CheckBox();
        this.chkOptionC = new System.Windows.Forms.CheckBox();
        this.chkOptionA = new System.Windows.Forms.CheckBox();
        this.chkOptionD = new System.Windows.Forms.CheckBox();
        this.chkOptionB = new System.Windows.Forms.CheckBox();
        this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
        this.chkWatchEnabled = new System.Windows.Forms.CheckBox();
        this.grpFiles = new DevExpress.XtraEditors.GroupControl();
        this.txtFile = new System.Windows.Forms.TextBox();
        this.lstFiles = new System.Windows.Forms.ListBox();
        this.tosFiles = new System.Windows.Forms.ToolStrip();
        this.tolFilesAdd = new System.Windows.Forms.ToolStripButton();
        this.tolFilesDelete = new System.Windows.Forms.ToolStripButton();
        this.tolFilesClear = new System.Windows.Forms.ToolStripButton();
        this.grpFolders = new DevExpress.XtraEditors.GroupControl();
        this.txtFolder = new System.Windows.Forms.TextBox();
        this.lstFolders = new System.Windows.Forms.ListBox();
        this.tosFolders = new System.Windows.Forms.ToolStrip();
        this.tolFoldersAdd = new System.Windows.Forms.ToolStripButton();
        this.tolFoldersDelete = new System.Windows.Forms.ToolStripButton();
        this.tolFoldersClear = new System.Windows.Forms.ToolStripButton();
        this.grpDrives = new DevExpress.XtraEditors.GroupControl();
        this.txtDrive = new System.Windows.Forms.TextBox();
        this.lstDrives = new System.Windows.Forms.ListBox();
        this.tosDrives = new System.Windows.Forms.ToolStrip();
        this.tolDrivesAdd = new System.Windows.Forms.ToolStripButton();
        this.tolDrivesDelete = new System.Windows.Forms.ToolStripButton();
        this.tolDrivesClear = new System.Windows.Forms.ToolStripButton();
        this.grpSelectPath = new DevExpress.XtraEditors.GroupControl();
        this.tosSelectPath = new System.Windows.Forms.ToolStrip();
        this.tolSelectFile = new System.Windows.Forms.ToolStripButton();
        this.tolSelectFolder = new System.Windows.Forms.ToolStripButton();
        this.txtSelectedPath = new System.Windows.Forms.TextBox();
        this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
        this.grpInspectionEntries = new DevExpress.XtraEditors.GroupControl();
        this.txtInspectionEntries = new System.Windows.Forms.TextBox();
        this.chkInspectionsOptionA = new System.Windows.Forms.CheckBox();
        this.chkInspectionsOptionB = new System.Windows.Forms.CheckBox();
        this.grdMaintInspections = new DevExpress.XtraGrid.GridControl();
        this.grvMaintInspections = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.grvMaintInspectionsRootName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grvMaintInspectionsInspectionDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grvMaintInspectionsText = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grvMaintInspectionsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rciSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.grvMaintInspectionsExportCSV = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rciExportCSV = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.grvMaintInspectionsExportPDF = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rciExportPDF = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.grvMaintInspectionsCertificates = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rciCertificates = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.grvMaintInspectionsEntries = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
        this.grpInterval = new DevExpress.XtraEditors.GroupControl();
        this.rdoInterval2 = new System.Windows.Forms.RadioButton();
        this.rdoInterval3 = new System.Windows.Forms.RadioButton();
        this.rdoInterval1 = new System.Windows.Forms.RadioButton();
        this.rdoInterval7 = new System.Windows.Forms.RadioButton();
        this.rdoInterval6 = new System.Windows.Forms.RadioButton();
        this.rdoInterval5 = new System.Windows.Forms.RadioButton();
        this.rdoInterval4 = new System.Windows.Forms.RadioButton();
        this.rdoInterval0 = new System.Windows.Forms.RadioButton();
        this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
        this.rdoArchiveModeFolder = new System.Windows.Forms.RadioButton();
        this.rdoArchiveModeFiles = new System.Windows.Forms.RadioButton();
        this.rdoArchiveModeNone = new System.Windows.Forms.RadioButton();
        this.grpTransferMode = new DevExpress.XtraEditors.GroupControl();
        this.rdoTransferMode2 = new System.Windows.Forms.RadioButton();
        this.rdoTransferMode1 = new System.Windows.Forms.RadioButton();
        this.rdoTransferMode0 = new System.Windows.Forms.RadioButton();
        this.grpNotes = new DevExpress.XtraEditors.GroupControl();
        this.txtNotes = new System.Windows.Forms.TextBox();
        this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
        this.txtSetting2 = new System.Windows.Forms.TextBox();
        this.lblSetting2 = new System.Windows.Forms.Label();
        this.txtSetting1 = new System.Windows.Forms.TextBox();
        this.lblMaintDayTime = new System.Windows.Forms.Label();
        this.grpGeneral = new DevExpress.XtraEditors.GroupControl();
        this.chkGeneralOptionD = new System.Windows.Forms.CheckBox();
        this.chkGeneralOptionE = new System.Windows.Forms.CheckBox();
        this.chkGeneralOptionF = new System.Windows.Forms.CheckBox();
        this.lblGeneralMode = new System.Windows.Forms.Label();
        this.cboGeneralMode = new System.Windows.Forms.ComboBox();
        this.chkGeneralOptionA = new System.Windows.Forms.CheckBox();
        this.chkGeneralOptionB = new System.Windows.Forms.CheckBox();
        this.chkGeneralOptionC = new System.Windows.Forms.CheckBox();
        this.lblLanguage = new System.Windows.Forms.Label();
        this.cboLanguage = new System.Windows.Forms.ComboBox();
        this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
        this.pnlRemoteFiles = new RecordGridPanel();
        this.tosMaintMaintenanceIssues = new System.Windows.Forms.ToolStrip();
        this.tolMaintMaintenanceIssuesLoad = new System.Windows.Forms.ToolStripButton();
        this.tolMaintMaintenanceIssuesApply = new System.Windows.Forms.ToolStripButton();
        this.tolMaintMaintenanceIssues = new System.Windows.Forms.ToolStripComboBox();
        this.lblMaintMaintenanceIssuesDays = new System.Windows.Forms.ToolStripLabel();
        this.sepMaintMaintenanceIssues = new System.Windows.Forms.ToolStripSeparator();
        this.tolMaintMaintenanceIssuesDelete = new System.Windows.Forms.ToolStripButton();
        this.panel3.SuspendLayout();
        this.tosMaintScheduling.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.xtraTabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
        this.groupControl4.SuspendLayout();
        this.tosBackup.SuspendLayout();
        this.grpBackupSource.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
        this.groupControl3.SuspendLayout();
        this.tosRestore.SuspendLayout();
        this.xtraTabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpSchedule)).BeginInit();
        this.grpSchedule.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpFileTypes)).BeginInit();
        this.grpFileTypes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numFileTypesPeriod)).BeginInit();
        this.tosFileTypes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
        this.groupControl9.SuspendLayout();
        this.tosArchiveExcludedFilenames.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
        this.groupControl8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numArchiveSchedulingPeriod)).BeginInit();
        this.tosArchiveFiles.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
        this.groupControl7.SuspendLayout();
        this.xtraTabPage3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpFiles)).BeginInit();
        this.grpFiles.SuspendLayout();
        this.tosFiles.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpFolders)).BeginInit();
        this.grpFolders.SuspendLayout();
        this.tosFolders.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpDrives)).BeginInit();
        this.grpDrives.SuspendLayout();
        this.tosDrives.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpSelectPath)).BeginInit();
        this.grpSelectPath.SuspendLayout();
        this.tosSelectPath.SuspendLayout();
        this.xtraTabPage4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpInspectionEntries)).BeginInit();
        this.grpInspectionEntries.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdMaintInspections)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvMaintInspections)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciSelect)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciExportCSV)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciExportPDF)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciCertificates)).BeginInit();
        this.xtraTabPage5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpInterval)).BeginInit();
        this.grpInterval.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
        this.groupControl11.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpTransferMode)).BeginInit();
        this.grpTransferMode.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
        this.grpNotes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
        this.groupControl10.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
        this.grpGeneral.SuspendLayout();
        this.xtraTabPage6.SuspendLayout();
        this.tosMaintMaintenanceIssues.SuspendLayout();
        this.SuspendLayout();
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
        // panel3
        // 
        this.panel3.Controls.Add(this.tosMaintScheduling);
        this.panel3.Controls.Add(this.xtraTabControl1);
        resources.ApplyResources(this.panel3, StringTable.nmb(-1733911858));
        this.panel3.Name = StringTable.nmb(-1733911858);
        // 
        // tosMaintScheduling
        // 
        this.tosMaintScheduling.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolMaintSchedulingSave,
        this.tolMaintSchedulingCancel});
        resources.ApplyResources(this.tosMaintScheduling, StringTable.nmb(-1733922068));
        this.tosMaintScheduling.Name = StringTable.nmb(-1733922068);
        // 
        // tolMaintSchedulingSave
        // 
        this.tolMaintSchedulingSave.Image = LocalizedResources.LoadImage211();
        resources.ApplyResources(this.tolMaintSchedulingSave, StringTable.nmb(-1733886363));
        this.tolMaintSchedulingSave.Name = StringTable.nmb(-1733886363);
        this.tolMaintSchedulingSave.Click += new System.EventHandler(this.tolMaintSchedulingSave_Click);
        // 
        // tolMaintSchedulingCancel
        // 
        this.tolMaintSchedulingCancel.Image = LocalizedResources.LoadImage190();
        resources.ApplyResources(this.tolMaintSchedulingCancel, StringTable.nmb(-1734072580));
        this.tolMaintSchedulingCancel.Name = StringTable.nmb(-1734072580);
        this.tolMaintSchedulingCancel.Click += new System.EventHandler(this.tolMaintSchedulingCancel_Click);
        // 
        // xtraTabControl1
        // 
        resources.ApplyResources(this.xtraTabControl1, StringTable.nmb(-1734072787));
        this.xtraTabControl1.Name = StringTable.nmb(-1734072787);
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.xtraTabPage1,
        this.xtraTabPage2,
        this.xtraTabPage3,
        this.xtraTabPage4,
        this.xtraTabPage5,
        this.xtraTabPage6});
        // 
        // xtraTabPage1
        // 
        this.xtraTabPage1.Controls.Add(this.pnlRecords);
        this.xtraTabPage1.Controls.Add(this.groupControl4);
        this.xtraTabPage1.Controls.Add(this.groupControl3);
        this.xtraTabPage1.Name = StringTable.nmb(-1734072832);
        resources.ApplyResources(this.xtraTabPage1, StringTable.nmb(-1734072832));
        // 
        // pnlRecords
        // 
        resources.ApplyResources(this.pnlRecords, StringTable.nmb(-1734072730));
        this.pnlRecords.Name = StringTable.nmb(-1734072730);
        // 
        // groupControl4
        // 
        this.groupControl4.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734072762))));
        this.groupControl4.AppearanceCaption.Options.UseFont = true;
        this.groupControl4.Controls.Add(this.tosBackup);
        this.groupControl4.Controls.Add(this.lblMaintSchedulingProgress);
        this.groupControl4.Controls.Add(this.btnMaintSchedulingRun);
        this.groupControl4.Controls.Add(this.grpBackupSource);
        this.groupControl4.Controls.Add(this.cboMaintDatabase);
        this.groupControl4.Controls.Add(this.chkDecompressActiveDatabase);
        resources.ApplyResources(this.groupControl4, StringTable.nmb(-1734073984));
        this.groupControl4.Name = StringTable.nmb(-1734073984);
        // 
        // tosBackup
        // 
        this.tosBackup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolBackupRun,
        this.sepBackup,
        this.prgBackup});
        resources.ApplyResources(this.tosBackup, StringTable.nmb(-1734073861));
        this.tosBackup.Name = StringTable.nmb(-1734073861);
        // 
        // tolBackupRun
        // 
        this.tolBackupRun.Image = LocalizedResources.BitmapResource080();
        resources.ApplyResources(this.tolBackupRun, StringTable.nmb(-1734073889));
        this.tolBackupRun.Name = StringTable.nmb(-1734073889);
        this.tolBackupRun.Click += new System.EventHandler(this.tolBackupRun_Click);
        // 
        // sepBackup
        // 
        this.sepBackup.Name = StringTable.nmb(-1734074097);
        resources.ApplyResources(this.sepBackup, StringTable.nmb(-1734074097));
        // 
        // prgBackup
        // 
        this.prgBackup.Name = StringTable.nmb(-1734073991);
        resources.ApplyResources(this.prgBackup, StringTable.nmb(-1734073991));
        // 
        // lblMaintSchedulingProgress
        // 
        resources.ApplyResources(this.lblMaintSchedulingProgress, StringTable.nmb(-1734074200));
        this.lblMaintSchedulingProgress.Name = StringTable.nmb(-1734074200);
        // 
        // btnMaintSchedulingRun
        // 
        this.btnMaintSchedulingRun.Image = LocalizedResources.LoadImage191();
        resources.ApplyResources(this.btnMaintSchedulingRun, StringTable.nmb(-1734074234));
        this.btnMaintSchedulingRun.Name = StringTable.nmb(-1734074234);
        this.btnMaintSchedulingRun.UseVisualStyleBackColor = true;
        this.btnMaintSchedulingRun.Click += new System.EventHandler(this.btnMaintSchedulingRun_Click);
        // 
        // grpBackupSource
        // 
        this.grpBackupSource.Controls.Add(this.rdoMaintDbEmpty);
        resources.ApplyResources(this.grpBackupSource, StringTable.nmb(-1734074114));
        this.grpBackupSource.Name = StringTable.nmb(-1734074114);
        this.grpBackupSource.TabStop = false;
        // 
        // rdoMaintDbEmpty
        // 
        resources.ApplyResources(this.rdoMaintDbEmpty, StringTable.nmb(-1734074154));
        this.rdoMaintDbEmpty.Checked = true;
        this.rdoMaintDbEmpty.Name = StringTable.nmb(-1734074154);
        this.rdoMaintDbEmpty.TabStop = true;
        this.rdoMaintDbEmpty.UseVisualStyleBackColor = true;
        // 
        // cboMaintDatabase
        // 
        this.cboMaintDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboMaintDatabase.FormattingEnabled = true;
        resources.ApplyResources(this.cboMaintDatabase, StringTable.nmb(-1734074366));
        this.cboMaintDatabase.Name = StringTable.nmb(-1734074366);
        // 
        // chkDecompressActiveDatabase
        // 
        resources.ApplyResources(this.chkDecompressActiveDatabase, StringTable.nmb(-1734074246));
        this.chkDecompressActiveDatabase.Name = StringTable.nmb(-1734074246);
        this.chkDecompressActiveDatabase.UseVisualStyleBackColor = true;
        // 
        // groupControl3
        // 
        this.groupControl3.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734074283))));
        this.groupControl3.AppearanceCaption.Options.UseFont = true;
        this.groupControl3.Controls.Add(this.tosRestore);
        this.groupControl3.Controls.Add(this.rdoMaintReuseDatabase);
        this.groupControl3.Controls.Add(this.rdoMaintNewDatabase);
        resources.ApplyResources(this.groupControl3, StringTable.nmb(-1734073452));
        this.groupControl3.Name = StringTable.nmb(-1734073452);
        // 
        // tosRestore
        // 
        this.tosRestore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolRestoreRun,
        this.sepRestore,
        this.prgRestore});
        resources.ApplyResources(this.tosRestore, StringTable.nmb(-1734073396));
        this.tosRestore.Name = StringTable.nmb(-1734073396);
        // 
        // tolRestoreRun
        // 
        this.tolRestoreRun.Image = LocalizedResources.BitmapResource080();
        resources.ApplyResources(this.tolRestoreRun, StringTable.nmb(-1733860470));
        this.tolRestoreRun.Name = StringTable.nmb(-1733860470);
        this.tolRestoreRun.Click += new System.EventHandler(this.tolRestoreRun_Click);
        // 
        // sepRestore
        // 
        this.sepRestore.Name = StringTable.nmb(-1734073567);
        resources.ApplyResources(this.sepRestore, StringTable.nmb(-1734073567));
        // 
        // prgRestore
        // 
        this.prgRestore.Name = StringTable.nmb(-1734073584);
        resources.ApplyResources(this.prgRestore, StringTable.nmb(-1734073584));
        // 
        // rdoMaintReuseDatabase
        // 
        resources.ApplyResources(this.rdoMaintReuseDatabase, StringTable.nmb(-1734073536));
        this.rdoMaintReuseDatabase.Name = StringTable.nmb(-1734073536);
        this.rdoMaintReuseDatabase.UseVisualStyleBackColor = true;
        this.rdoMaintReuseDatabase.CheckedChanged += new System.EventHandler(this.rdoMaintReuseDatabase_CheckedChanged);
        // 
        // rdoMaintNewDatabase
        // 
        resources.ApplyResources(this.rdoMaintNewDatabase, StringTable.nmb(-1734073668));
        this.rdoMaintNewDatabase.Checked = true;
        this.rdoMaintNewDatabase.Name = StringTable.nmb(-1734073668);
        this.rdoMaintNewDatabase.TabStop = true;
        this.rdoMaintNewDatabase.UseVisualStyleBackColor = true;
        this.rdoMaintNewDatabase.CheckedChanged += new System.EventHandler(this.rdoMaintNewDatabase_CheckedChanged);
        // 
        // xtraTabPage2
        // 
        this.xtraTabPage2.Controls.Add(this.grpSchedule);
        this.xtraTabPage2.Controls.Add(this.grpFileTypes);
        this.xtraTabPage2.Controls.Add(this.groupControl9);
        this.xtraTabPage2.Controls.Add(this.groupControl8);
        this.xtraTabPage2.Controls.Add(this.groupControl7);
        this.xtraTabPage2.Name = StringTable.nmb(-1734036604);
        resources.ApplyResources(this.xtraTabPage2, StringTable.nmb(-1734036604));
        // 
        // grpSchedule
        // 
        this.grpSchedule.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734073705))));
        this.grpSchedule.AppearanceCaption.Options.UseFont = true;
        this.grpSchedule.Controls.Add(this.dtpScheduleDate);
        this.grpSchedule.Controls.Add(this.cboScheduleCount);
        this.grpSchedule.Controls.Add(this.lblScheduleCount);
        this.grpSchedule.Controls.Add(this.cboSchedulePeriod);
        this.grpSchedule.Controls.Add(this.lblSchedulePeriod);
        resources.ApplyResources(this.grpSchedule, StringTable.nmb(-1734073636));
        this.grpSchedule.Name = StringTable.nmb(-1734073636);
        // 
        // dtpScheduleDate
        // 
        this.dtpScheduleDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.dtpScheduleDate, StringTable.nmb(-1734073806));
        this.dtpScheduleDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        this.dtpScheduleDate.MinDate = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        this.dtpScheduleDate.Name = StringTable.nmb(-1734073806);
        this.dtpScheduleDate.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
        // 
        // cboScheduleCount
        // 
        this.cboScheduleCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboScheduleCount.FormattingEnabled = true;
        resources.ApplyResources(this.cboScheduleCount, StringTable.nmb(-1734073745));
        this.cboScheduleCount.Name = StringTable.nmb(-1734073745);
        // 
        // lblScheduleCount
        // 
        resources.ApplyResources(this.lblScheduleCount, StringTable.nmb(-1734073786));
        this.lblScheduleCount.Name = StringTable.nmb(-1734073786);
        // 
        // cboSchedulePeriod
        // 
        this.cboSchedulePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboSchedulePeriod.FormattingEnabled = true;
        this.cboSchedulePeriod.Items.AddRange(new object[] {
        resources.GetString(StringTable.nmb(-1734074945)),
        resources.GetString(StringTable.nmb(-1734074899)),
        resources.GetString(StringTable.nmb(-1734074928)),
        resources.GetString(StringTable.nmb(-1734075129)),
        resources.GetString(StringTable.nmb(-1734075062)),
        resources.GetString(StringTable.nmb(-1734075207)),
        resources.GetString(StringTable.nmb(-1734075156))});
        resources.ApplyResources(this.cboSchedulePeriod, StringTable.nmb(-1734075181));
        this.cboSchedulePeriod.Name = StringTable.nmb(-1734075181);
        this.cboSchedulePeriod.SelectedIndexChanged += new System.EventHandler(this.cboSchedulePeriod_SelectedIndexChanged);
        // 
        // lblSchedulePeriod
        // 
        resources.ApplyResources(this.lblSchedulePeriod, StringTable.nmb(-1734075377));
        this.lblSchedulePeriod.Name = StringTable.nmb(-1734075377);
        // 
        // grpFileTypes
        // 
        this.grpFileTypes.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734075271))));
        this.grpFileTypes.AppearanceCaption.Options.UseFont = true;
        this.grpFileTypes.Controls.Add(this.numFileTypesPeriod);
        this.grpFileTypes.Controls.Add(this.lblFileTypesPeriod);
        this.grpFileTypes.Controls.Add(this.chkFileTypesOptionB);
        this.grpFileTypes.Controls.Add(this.chkFileTypesOptionA);
        this.grpFileTypes.Controls.Add(this.cboFileTypesPresets);
        this.grpFileTypes.Controls.Add(this.txtFileType);
        this.grpFileTypes.Controls.Add(this.lstFileTypes);
        this.grpFileTypes.Controls.Add(this.tosFileTypes);
        resources.ApplyResources(this.grpFileTypes, StringTable.nmb(-1734074438));
        this.grpFileTypes.Name = StringTable.nmb(-1734074438);
        // 
        // numFileTypesPeriod
        // 
        resources.ApplyResources(this.numFileTypesPeriod, StringTable.nmb(-1734074468));
        this.numFileTypesPeriod.Maximum = new decimal(new int[] {
        999999,
        0,
        0,
        0});
        this.numFileTypesPeriod.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numFileTypesPeriod.Name = StringTable.nmb(-1734074468);
        this.numFileTypesPeriod.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // lblFileTypesPeriod
        // 
        resources.ApplyResources(this.lblFileTypesPeriod, StringTable.nmb(-1734074379));
        this.lblFileTypesPeriod.Name = StringTable.nmb(-1734074379);
        // 
        // chkFileTypesOptionB
        // 
        resources.ApplyResources(this.chkFileTypesOptionB, StringTable.nmb(-1734074577));
        this.chkFileTypesOptionB.Name = StringTable.nmb(-1734074577);
        this.chkFileTypesOptionB.UseVisualStyleBackColor = true;
        // 
        // chkFileTypesOptionA
        // 
        resources.ApplyResources(this.chkFileTypesOptionA, StringTable.nmb(-1734074611));
        this.chkFileTypesOptionA.Name = StringTable.nmb(-1734074611);
        this.chkFileTypesOptionA.UseVisualStyleBackColor = true;
        // 
        // cboFileTypesPresets
        // 
        this.cboFileTypesPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboFileTypesPresets.DropDownWidth = 600;
        this.cboFileTypesPresets.FormattingEnabled = true;
        this.cboFileTypesPresets.Items.AddRange(new object[] {
        resources.GetString(StringTable.nmb(-1734074521)),
        resources.GetString(StringTable.nmb(-1734074529)),
        resources.GetString(StringTable.nmb(-1734074700)),
        resources.GetString(StringTable.nmb(-1734074643))});
        resources.ApplyResources(this.cboFileTypesPresets, StringTable.nmb(-1734074662));
        this.cboFileTypesPresets.Name = StringTable.nmb(-1734074662);
        this.cboFileTypesPresets.SelectedIndexChanged += new System.EventHandler(this.cboFileTypesPresets_SelectedIndexChanged);
        // 
        // txtFileType
        // 
        resources.ApplyResources(this.txtFileType, StringTable.nmb(-1734074824));
        this.txtFileType.Name = StringTable.nmb(-1734074824);
        // 
        // lstFileTypes
        // 
        this.lstFileTypes.FormattingEnabled = true;
        resources.ApplyResources(this.lstFileTypes, StringTable.nmb(-1734074855));
        this.lstFileTypes.Name = StringTable.nmb(-1734074855);
        // 
        // tosFileTypes
        // 
        this.tosFileTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolFileTypesAdd,
        this.tolFileTypesDelete,
        this.tolFileTypesClear});
        resources.ApplyResources(this.tosFileTypes, StringTable.nmb(-1734074754));
        this.tosFileTypes.Name = StringTable.nmb(-1734074754);
        // 
        // tolFileTypesAdd
        // 
        this.tolFileTypesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolFileTypesAdd.Image = LocalizedResources.uvd();
        resources.ApplyResources(this.tolFileTypesAdd, StringTable.nmb(-1734074787));
        this.tolFileTypesAdd.Name = StringTable.nmb(-1734074787);
        this.tolFileTypesAdd.Click += new System.EventHandler(this.tolFileTypesAdd_Click);
        // 
        // tolFileTypesDelete
        // 
        this.tolFileTypesDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolFileTypesDelete.Image = LocalizedResources.uvb();
        resources.ApplyResources(this.tolFileTypesDelete, StringTable.nmb(-1734076023));
        this.tolFileTypesDelete.Name = StringTable.nmb(-1734076023);
        this.tolFileTypesDelete.Click += new System.EventHandler(this.tolFileTypesDelete_Click);
        // 
        // tolFileTypesClear
        // 
        this.tolFileTypesClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.tolFileTypesClear, StringTable.nmb(-1734075912));
        this.tolFileTypesClear.Name = StringTable.nmb(-1734075912);
        this.tolFileTypesClear.Click += new System.EventHandler(this.tolFileTypesClear_Click);
        // 
        // groupControl9
        // 
        this.groupControl9.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734076119))));
        this.groupControl9.AppearanceCaption.Options.UseFont = true;
        this.groupControl9.Controls.Add(this.cboArchiveSchedulingDays);
        this.groupControl9.Controls.Add(this.txtArchiveFilenameMask);
        this.groupControl9.Controls.Add(this.lstArchiveExcludedFilenames);
        this.groupControl9.Controls.Add(this.tosArchiveExcludedFilenames);
        resources.ApplyResources(this.groupControl9, StringTable.nmb(-1734076138));
        this.groupControl9.Name = StringTable.nmb(-1734076138);
        // 
        // cboArchiveSchedulingDays
        // 
        this.cboArchiveSchedulingDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboArchiveSchedulingDays.FormattingEnabled = true;
        this.cboArchiveSchedulingDays.Items.AddRange(new object[] {
        resources.GetString(StringTable.nmb(-1734076044)),
        resources.GetString(StringTable.nmb(-1734076248)),
        resources.GetString(StringTable.nmb(-1734076275))});
        resources.ApplyResources(this.cboArchiveSchedulingDays, StringTable.nmb(-1734076186));
        this.cboArchiveSchedulingDays.Name = StringTable.nmb(-1734076186);
        this.cboArchiveSchedulingDays.SelectedIndexChanged += new System.EventHandler(this.cboArchiveSchedulingDays_SelectedIndexChanged);
        // 
        // txtArchiveFilenameMask
        // 
        resources.ApplyResources(this.txtArchiveFilenameMask, StringTable.nmb(-1734076224));
        this.txtArchiveFilenameMask.Name = StringTable.nmb(-1734076224);
        // 
        // lstArchiveExcludedFilenames
        // 
        this.lstArchiveExcludedFilenames.FormattingEnabled = true;
        resources.ApplyResources(this.lstArchiveExcludedFilenames, StringTable.nmb(-1734076371));
        this.lstArchiveExcludedFilenames.Name = StringTable.nmb(-1734076371);
        // 
        // tosArchiveExcludedFilenames
        // 
        this.tosArchiveExcludedFilenames.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolArchiveExcludedFilenamesAdd,
        this.tolArchiveExcludedFilenamesDelete,
        this.tolArchiveExcludedFilenamesClear});
        resources.ApplyResources(this.tosArchiveExcludedFilenames, StringTable.nmb(-1734076402));
        this.tosArchiveExcludedFilenames.Name = StringTable.nmb(-1734076402);
        // 
        // tolArchiveExcludedFilenamesAdd
        // 
        this.tolArchiveExcludedFilenamesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolArchiveExcludedFilenamesAdd.Image = LocalizedResources.uvd();
        resources.ApplyResources(this.tolArchiveExcludedFilenamesAdd, StringTable.nmb(-1734076311));
        this.tolArchiveExcludedFilenamesAdd.Name = StringTable.nmb(-1734076311);
        this.tolArchiveExcludedFilenamesAdd.Click += new System.EventHandler(this.tolArchiveExcludedFilenamesAdd_Click);
        // 
        // tolArchiveExcludedFilenamesDelete
        // 
        this.tolArchiveExcludedFilenamesDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolArchiveExcludedFilenamesDelete.Image = LocalizedResources.uvb();
        resources.ApplyResources(this.tolArchiveExcludedFilenamesDelete, StringTable.nmb(-1734076351));
        this.tolArchiveExcludedFilenamesDelete.Name = StringTable.nmb(-1734076351);
        this.tolArchiveExcludedFilenamesDelete.Click += new System.EventHandler(this.tolArchiveExcludedFilenamesDelete_Click);
        // 
        // tolArchiveExcludedFilenamesClear
        // 
        this.tolArchiveExcludedFilenamesClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.tolArchiveExcludedFilenamesClear, StringTable.nmb(-1734075460));
        this.tolArchiveExcludedFilenamesClear.Name = StringTable.nmb(-1734075460);
        this.tolArchiveExcludedFilenamesClear.Click += new System.EventHandler(this.tolArchiveExcludedFilenamesClear_Click);
        // 
        // groupControl8
        // 
        this.groupControl8.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734075415))));
        this.groupControl8.AppearanceCaption.Options.UseFont = true;
        this.groupControl8.Controls.Add(this.txtArchiveFolder);
        this.groupControl8.Controls.Add(this.numArchiveSchedulingPeriod);
        this.groupControl8.Controls.Add(this.lblMaintSeveralDays);
        this.groupControl8.Controls.Add(this.lstArchiveFiles);
        this.groupControl8.Controls.Add(this.lblMaintArchiveFiles);
        this.groupControl8.Controls.Add(this.tosArchiveFiles);
        this.groupControl8.Controls.Add(this.chkArchiveEnabled);
        resources.ApplyResources(this.groupControl8, StringTable.nmb(-1734075437));
        this.groupControl8.Name = StringTable.nmb(-1734075437);
        // 
        // txtArchiveFolder
        // 
        resources.ApplyResources(this.txtArchiveFolder, StringTable.nmb(-1734075598));
        this.txtArchiveFolder.Name = StringTable.nmb(-1734075598);
        // 
        // numArchiveSchedulingPeriod
        // 
        resources.ApplyResources(this.numArchiveSchedulingPeriod, StringTable.nmb(-1734075624));
        this.numArchiveSchedulingPeriod.Maximum = new decimal(new int[] {
        999,
        0,
        0,
        0});
        this.numArchiveSchedulingPeriod.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.numArchiveSchedulingPeriod.Name = StringTable.nmb(-1734075624);
        this.numArchiveSchedulingPeriod.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // lblMaintSeveralDays
        // 
        resources.ApplyResources(this.lblMaintSeveralDays, StringTable.nmb(-1734075533));
        this.lblMaintSeveralDays.Name = StringTable.nmb(-1734075533);
        // 
        // lstArchiveFiles
        // 
        this.lstArchiveFiles.FormattingEnabled = true;
        resources.ApplyResources(this.lstArchiveFiles, StringTable.nmb(-1734075561));
        this.lstArchiveFiles.Name = StringTable.nmb(-1734075561);
        // 
        // lblMaintArchiveFiles
        // 
        resources.ApplyResources(this.lblMaintArchiveFiles, StringTable.nmb(-1734075715));
        this.lblMaintArchiveFiles.Name = StringTable.nmb(-1734075715);
        // 
        // tosArchiveFiles
        // 
        this.tosArchiveFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolArchiveFilesAdd,
        this.tolArchiveFilesDelete,
        this.tolArchiveFilesClear});
        resources.ApplyResources(this.tosArchiveFiles, StringTable.nmb(-1734075760));
        this.tosArchiveFiles.Name = StringTable.nmb(-1734075760);
        // 
        // tolArchiveFilesAdd
        // 
        this.tolArchiveFilesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolArchiveFilesAdd.Image = LocalizedResources.uvd();
        resources.ApplyResources(this.tolArchiveFilesAdd, StringTable.nmb(-1734075652));
        this.tolArchiveFilesAdd.Name = StringTable.nmb(-1734075652);
        this.tolArchiveFilesAdd.Click += new System.EventHandler(this.tolArchiveFilesAdd_Click);
        // 
        // tolArchiveFilesDelete
        // 
        this.tolArchiveFilesDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolArchiveFilesDelete.Image = LocalizedResources.uvb();
        resources.ApplyResources(this.tolArchiveFilesDelete, StringTable.nmb(-1734075695));
        this.tolArchiveFilesDelete.Name = StringTable.nmb(-1734075695);
        this.tolArchiveFilesDelete.Click += new System.EventHandler(this.tolArchiveFilesDelete_Click);
        // 
        // tolArchiveFilesClear
        // 
        this.tolArchiveFilesClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.tolArchiveFilesClear, StringTable.nmb(-1734075895));
        this.tolArchiveFilesClear.Name = StringTable.nmb(-1734075895);
        this.tolArchiveFilesClear.Click += new System.EventHandler(this.tolArchiveFilesClear_Click);
        // 
        // chkArchiveEnabled
        // 
        resources.ApplyResources(this.chkArchiveEnabled, StringTable.nmb(-1734075801));
        this.chkArchiveEnabled.BackColor = System.Drawing.Color.Transparent;
        this.chkArchiveEnabled.Name = StringTable.nmb(-1734075801);
        this.chkArchiveEnabled.UseVisualStyleBackColor = false;
        this.chkArchiveEnabled.CheckedChanged += new System.EventHandler(this.chkArchiveEnabled_CheckedChanged);
        // 
        // groupControl7
        // 
        this.groupControl7.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734075839))));
        this.groupControl7.AppearanceCaption.Options.UseFont = true;
        this.groupControl7.Controls.Add(this.chkOptionE);
        this.groupControl7.Controls.Add(this.chkOptionF);
        this.groupControl7.Controls.Add(this.chkArchiveActiveDatabase);
        this.groupControl7.Controls.Add(this.chkOptionC);
        this.groupControl7.Controls.Add(this.chkOptionA);
        this.groupControl7.Controls.Add(this.chkOptionD);
        this.groupControl7.Controls.Add(this.chkOptionB);
        resources.ApplyResources(this.groupControl7, StringTable.nmb(-1734077045));
        this.groupControl7.Name = StringTable.nmb(-1734077045);
        // 
        // chkOptionE
        // 
        resources.ApplyResources(this.chkOptionE, StringTable.nmb(-1734076950));
        this.chkOptionE.Name = StringTable.nmb(-1734076950);
        this.chkOptionE.UseVisualStyleBackColor = true;
        // 
        // chkOptionF
        // 
        resources.ApplyResources(this.chkOptionF, StringTable.nmb(-1734076992));
        this.chkOptionF.Name = StringTable.nmb(-1734076992);
        this.chkOptionF.UseVisualStyleBackColor = true;
        // 
        // chkArchiveActiveDatabase
        // 
        resources.ApplyResources(this.chkArchiveActiveDatabase, StringTable.nmb(-1734077145));
        this.chkArchiveActiveDatabase.Name = StringTable.nmb(-1734077145);
        this.chkArchiveActiveDatabase.UseVisualStyleBackColor = true;
        // 
        // chkOptionC
        // 
        resources.ApplyResources(this.chkOptionC, StringTable.nmb(-1734077172));
        this.chkOptionC.Name = StringTable.nmb(-1734077172);
        this.chkOptionC.UseVisualStyleBackColor = true;
        // 
        // chkOptionA
        // 
        resources.ApplyResources(this.chkOptionA, StringTable.nmb(-1734077161));
        this.chkOptionA.Name = StringTable.nmb(-1734077161);
        this.chkOptionA.UseVisualStyleBackColor = true;
        // 
        // chkOptionD
        // 
        resources.ApplyResources(this.chkOptionD, StringTable.nmb(-1734077069));
        this.chkOptionD.Name = StringTable.nmb(-1734077069);
        this.chkOptionD.UseVisualStyleBackColor = true;
        // 
        // chkOptionB
        // 
        resources.ApplyResources(this.chkOptionB, StringTable.nmb(-1734077100));
        this.chkOptionB.Name = StringTable.nmb(-1734077100);
        this.chkOptionB.UseVisualStyleBackColor = true;
        // 
        // xtraTabPage3
        // 
        this.xtraTabPage3.Controls.Add(this.chkWatchEnabled);
        this.xtraTabPage3.Controls.Add(this.grpFiles);
        this.xtraTabPage3.Controls.Add(this.grpFolders);
        this.xtraTabPage3.Controls.Add(this.grpDrives);
        this.xtraTabPage3.Controls.Add(this.grpSelectPath);
        this.xtraTabPage3.Name = StringTable.nmb(-1734077264);
        resources.ApplyResources(this.xtraTabPage3, StringTable.nmb(-1734077264));
        // 
        // chkWatchEnabled
        // 
        resources.ApplyResources(this.chkWatchEnabled, StringTable.nmb(-1734077290));
        this.chkWatchEnabled.Name = StringTable.nmb(-1734077290);
        this.chkWatchEnabled.UseVisualStyleBackColor = true;
        // 
        // grpFiles
        // 
        this.grpFiles.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734077239))));
        this.grpFiles.AppearanceCaption.Options.UseFont = true;
        this.grpFiles.Controls.Add(this.txtFile);
        this.grpFiles.Controls.Add(this.lstFiles);
        this.grpFiles.Controls.Add(this.tosFiles);
        resources.ApplyResources(this.grpFiles, StringTable.nmb(-1734077391));
        this.grpFiles.Name = StringTable.nmb(-1734077391);
        // 
        // txtFile
        // 
        resources.ApplyResources(this.txtFile, StringTable.nmb(-1734077418));
        this.txtFile.Name = StringTable.nmb(-1734077418);
        this.txtFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFile_KeyPress);
        // 
        // lstFiles
        // 
        this.lstFiles.FormattingEnabled = true;
        resources.ApplyResources(this.lstFiles, StringTable.nmb(-1734077326));
        this.lstFiles.Name = StringTable.nmb(-1734077326);
        // 
        // tosFiles
        // 
        this.tosFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolFilesAdd,
        this.tolFilesDelete,
        this.tolFilesClear});
        resources.ApplyResources(this.tosFiles, StringTable.nmb(-1734077346));
        this.tosFiles.Name = StringTable.nmb(-1734077346);
        // 
        // tolFilesAdd
        // 
        this.tolFilesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolFilesAdd.Image = LocalizedResources.uvd();
        resources.ApplyResources(this.tolFilesAdd, StringTable.nmb(-1734076488));
        this.tolFilesAdd.Name = StringTable.nmb(-1734076488);
        this.tolFilesAdd.Click += new System.EventHandler(this.tolFilesAdd_Click);
        // 
        // tolFilesDelete
        // 
        this.tolFilesDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolFilesDelete.Image = LocalizedResources.uvb();
        resources.ApplyResources(this.tolFilesDelete, StringTable.nmb(-1734076525));
        this.tolFilesDelete.Name = StringTable.nmb(-1734076525);
        this.tolFilesDelete.Click += new System.EventHandler(this.tolFilesDelete_Click);
        // 
        // tolFilesClear
        // 
        this.tolFilesClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.tolFilesClear, StringTable.nmb(-1734076471));
        this.tolFilesClear.Name = StringTable.nmb(-1734076471);
        this.tolFilesClear.Click += new System.EventHandler(this.tolFilesClear_Click);
        // 
        // grpFolders
        // 
        this.grpFolders.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734076635))));
        this.grpFolders.AppearanceCaption.Options.UseFont = true;
        this.grpFolders.Controls.Add(this.txtFolder);
        this.grpFolders.Controls.Add(this.lstFolders);
        this.grpFolders.Controls.Add(this.tosFolders);
        resources.ApplyResources(this.grpFolders, StringTable.nmb(-1734076569));
        this.grpFolders.Name = StringTable.nmb(-1734076569);
        // 
        // txtFolder
        // 
        resources.ApplyResources(this.txtFolder, StringTable.nmb(-1734076578));
        this.txtFolder.Name = StringTable.nmb(-1734076578);
        this.txtFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFolder_KeyPress);
        // 
        // lstFolders
        // 
        this.lstFolders.FormattingEnabled = true;
        resources.ApplyResources(this.lstFolders, StringTable.nmb(-1734076740));
        this.lstFolders.Name = StringTable.nmb(-1734076740);
        // 
        // tosFolders
        // 
        this.tosFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolFoldersAdd,
        this.tolFoldersDelete,
        this.tolFoldersClear});
        resources.ApplyResources(this.tosFolders, StringTable.nmb(-1734076782));
        this.tosFolders.Name = StringTable.nmb(-1734076782);
        // 
        // tolFoldersAdd
        // 
        this.tolFoldersAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolFoldersAdd.Image = LocalizedResources.uvd();
        resources.ApplyResources(this.tolFoldersAdd, StringTable.nmb(-1734076682));
        this.tolFoldersAdd.Name = StringTable.nmb(-1734076682);
        this.tolFoldersAdd.Click += new System.EventHandler(this.tolFoldersAdd_Click);
        // 
        // tolFoldersDelete
        // 
        this.tolFoldersDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolFoldersDelete.Image = LocalizedResources.uvb();
        resources.ApplyResources(this.tolFoldersDelete, StringTable.nmb(-1734076893));
        this.tolFoldersDelete.Name = StringTable.nmb(-1734076893);
        this.tolFoldersDelete.Click += new System.EventHandler(this.tolFoldersDelete_Click);
        // 
        // tolFoldersClear
        // 
        this.tolFoldersClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.tolFoldersClear, StringTable.nmb(-1734076909));
        this.tolFoldersClear.Name = StringTable.nmb(-1734076909);
        this.tolFoldersClear.Click += new System.EventHandler(this.tolFoldersClear_Click);
        // 
        // grpDrives
        // 
        this.grpDrives.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734076863))));
        this.grpDrives.AppearanceCaption.Options.UseFont = true;
        this.grpDrives.Controls.Add(this.txtDrive);
        this.grpDrives.Controls.Add(this.lstDrives);
        this.grpDrives.Controls.Add(this.tosDrives);
        resources.ApplyResources(this.grpDrives, StringTable.nmb(-1734078066));
        this.grpDrives.Name = StringTable.nmb(-1734078066);
        // 
        // txtDrive
        // 
        this.txtDrive.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        resources.ApplyResources(this.txtDrive, StringTable.nmb(-1734077972));
        this.txtDrive.Name = StringTable.nmb(-1734077972);
        this.txtDrive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrive_KeyPress);
        // 
        // lstDrives
        // 
        this.lstDrives.FormattingEnabled = true;
        resources.ApplyResources(this.lstDrives, StringTable.nmb(-1734078007));
        this.lstDrives.Name = StringTable.nmb(-1734078007);
        // 
        // tosDrives
        // 
        this.tosDrives.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolDrivesAdd,
        this.tolDrivesDelete,
        this.tolDrivesClear});
        resources.ApplyResources(this.tosDrives, StringTable.nmb(-1734078166));
        this.tosDrives.Name = StringTable.nmb(-1734078166);
        // 
        // tolDrivesAdd
        // 
        this.tolDrivesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolDrivesAdd.Image = LocalizedResources.uvd();
        resources.ApplyResources(this.tolDrivesAdd, StringTable.nmb(-1734078155));
        this.tolDrivesAdd.Name = StringTable.nmb(-1734078155);
        this.tolDrivesAdd.Click += new System.EventHandler(this.tolDrivesAdd_Click);
        // 
        // tolDrivesDelete
        // 
        this.tolDrivesDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.tolDrivesDelete.Image = LocalizedResources.uvb();
        resources.ApplyResources(this.tolDrivesDelete, StringTable.nmb(-1734078099));
        this.tolDrivesDelete.Name = StringTable.nmb(-1734078099);
        this.tolDrivesDelete.Click += new System.EventHandler(this.tolDrivesDelete_Click);
        // 
        // tolDrivesClear
        // 
        this.tolDrivesClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.tolDrivesClear, StringTable.nmb(-1734078120));
        this.tolDrivesClear.Name = StringTable.nmb(-1734078120);
        this.tolDrivesClear.Click += new System.EventHandler(this.tolDrivesClear_Click);
        // 
        // grpSelectPath
        // 
        this.grpSelectPath.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734078283))));
        this.grpSelectPath.AppearanceCaption.Options.UseFont = true;
        this.grpSelectPath.Controls.Add(this.tosSelectPath);
        this.grpSelectPath.Controls.Add(this.txtSelectedPath);
        resources.ApplyResources(this.grpSelectPath, StringTable.nmb(-1734078261));
        this.grpSelectPath.Name = StringTable.nmb(-1734078261);
        // 
        // tosSelectPath
        // 
        this.tosSelectPath.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolSelectFile,
        this.tolSelectFolder});
        resources.ApplyResources(this.tosSelectPath, StringTable.nmb(-1734078426));
        this.tosSelectPath.Name = StringTable.nmb(-1734078426);
        // 
        // tolSelectFile
        // 
        this.tolSelectFile.Image = LocalizedResources.LocalizedBitmap42();
        resources.ApplyResources(this.tolSelectFile, StringTable.nmb(-1734078463));
        this.tolSelectFile.Name = StringTable.nmb(-1734078463);
        this.tolSelectFile.Click += new System.EventHandler(this.tolSelectFile_Click);
        // 
        // tolSelectFolder
        // 
        this.tolSelectFolder.Image = LocalizedResources.BitmapResource096();
        resources.ApplyResources(this.tolSelectFolder, StringTable.nmb(-1734078350));
        this.tolSelectFolder.Name = StringTable.nmb(-1734078350);
        this.tolSelectFolder.Click += new System.EventHandler(this.tolSelectFolder_Click);
        // 
        // txtSelectedPath
        // 
        resources.ApplyResources(this.txtSelectedPath, StringTable.nmb(-1734077536));
        this.txtSelectedPath.Name = StringTable.nmb(-1734077536);
        this.txtSelectedPath.ReadOnly = true;
        // 
        // xtraTabPage4
        // 
        this.xtraTabPage4.Controls.Add(this.grpInspectionEntries);
        this.xtraTabPage4.Controls.Add(this.chkInspectionsOptionA);
        this.xtraTabPage4.Controls.Add(this.chkInspectionsOptionB);
        this.xtraTabPage4.Controls.Add(this.grdMaintInspections);
        this.xtraTabPage4.Name = StringTable.nmb(-1734077543);
        resources.ApplyResources(this.xtraTabPage4, StringTable.nmb(-1734077543));
        // 
        // grpInspectionEntries
        // 
        this.grpInspectionEntries.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734077446))));
        this.grpInspectionEntries.AppearanceCaption.Options.UseFont = true;
        this.grpInspectionEntries.Controls.Add(this.txtInspectionEntries);
        resources.ApplyResources(this.grpInspectionEntries, StringTable.nmb(-1734077661));
        this.grpInspectionEntries.Name = StringTable.nmb(-1734077661);
        // 
        // txtInspectionEntries
        // 
        this.txtInspectionEntries.AcceptsReturn = true;
        this.txtInspectionEntries.AcceptsTab = true;
        resources.ApplyResources(this.txtInspectionEntries, StringTable.nmb(-1734077695));
        this.txtInspectionEntries.Name = StringTable.nmb(-1734077695);
        // 
        // chkInspectionsOptionA
        // 
        resources.ApplyResources(this.chkInspectionsOptionA, StringTable.nmb(-1734077598));
        this.chkInspectionsOptionA.Name = StringTable.nmb(-1734077598);
        this.chkInspectionsOptionA.UseVisualStyleBackColor = true;
        // 
        // chkInspectionsOptionB
        // 
        resources.ApplyResources(this.chkInspectionsOptionB, StringTable.nmb(-1734077617));
        this.chkInspectionsOptionB.Name = StringTable.nmb(-1734077617);
        this.chkInspectionsOptionB.UseVisualStyleBackColor = true;
        // 
        // grdMaintInspections
        // 
        resources.ApplyResources(this.grdMaintInspections, StringTable.nmb(-1734077782));
        this.grdMaintInspections.MainView = this.grvMaintInspections;
        this.grdMaintInspections.Name = StringTable.nmb(-1734077782);
        this.grdMaintInspections.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.rciSelect,
        this.rciExportCSV,
        this.rciExportPDF,
        this.rciCertificates});
        this.grdMaintInspections.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvMaintInspections});
        // 
        // grvMaintInspections
        // 
        this.grvMaintInspections.Appearance.FocusedCell.Options.UseBackColor = true;
        this.grvMaintInspections.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.grvMaintInspections.Appearance.FocusedCell.Options.UseFont = true;
        this.grvMaintInspections.Appearance.FocusedCell.Options.UseForeColor = true;
        this.grvMaintInspections.Appearance.FocusedCell.Options.UseImage = true;
        this.grvMaintInspections.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.grvMaintInspections.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.grvMaintInspectionsRootName,
        this.grvMaintInspectionsInspectionDate,
        this.grvMaintInspectionsText,
        this.grvMaintInspectionsSelect,
        this.grvMaintInspectionsExportCSV,
        this.grvMaintInspectionsExportPDF,
        this.grvMaintInspectionsCertificates,
        this.grvMaintInspectionsEntries});
        this.grvMaintInspections.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.grvMaintInspections.GridControl = this.grdMaintInspections;
        this.grvMaintInspections.Name = StringTable.nmb(-1734077769);
        this.grvMaintInspections.OptionsBehavior.AutoPopulateColumns = false;
        this.grvMaintInspections.OptionsCustomization.AllowFilter = false;
        this.grvMaintInspections.OptionsCustomization.AllowSort = false;
        this.grvMaintInspections.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.grvMaintInspections.OptionsLayout.Columns.StoreAppearance = true;
        this.grvMaintInspections.OptionsView.ColumnAutoWidth = false;
        this.grvMaintInspections.OptionsView.EnableAppearanceEvenRow = true;
        this.grvMaintInspections.OptionsView.EnableAppearanceOddRow = true;
        this.grvMaintInspections.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMaintInspections_FocusedRowChanged);
        this.grvMaintInspections.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMaintInspections_CustomColumnDisplayText);
        // 
        // grvMaintInspectionsRootName
        // 
        resources.ApplyResources(this.grvMaintInspectionsRootName, StringTable.nmb(-1734077795));
        this.grvMaintInspectionsRootName.FieldName = StringTable.nmb(-1734077705);
        this.grvMaintInspectionsRootName.Name = StringTable.nmb(-1734077795);
        this.grvMaintInspectionsRootName.OptionsColumn.AllowEdit = false;
        this.grvMaintInspectionsRootName.OptionsColumn.AllowFocus = false;
        this.grvMaintInspectionsRootName.OptionsColumn.ReadOnly = true;
        // 
        // grvMaintInspectionsInspectionDate
        // 
        resources.ApplyResources(this.grvMaintInspectionsInspectionDate, StringTable.nmb(-1734077756));
        this.grvMaintInspectionsInspectionDate.FieldName = StringTable.nmb(-1734072418);
        this.grvMaintInspectionsInspectionDate.Name = StringTable.nmb(-1734077756);
        // 
        // grvMaintInspectionsText
        // 
        resources.ApplyResources(this.grvMaintInspectionsText, StringTable.nmb(-1734077890));
        this.grvMaintInspectionsText.FieldName = StringTable.nmb(-1734077923);
        this.grvMaintInspectionsText.Name = StringTable.nmb(-1734077890);
        this.grvMaintInspectionsText.OptionsColumn.AllowEdit = false;
        this.grvMaintInspectionsText.OptionsColumn.AllowFocus = false;
        this.grvMaintInspectionsText.OptionsColumn.ReadOnly = true;
        // 
        // grvMaintInspectionsSelect
        // 
        resources.ApplyResources(this.grvMaintInspectionsSelect, StringTable.nmb(-1734077841));
        this.grvMaintInspectionsSelect.ColumnEdit = this.rciSelect;
        this.grvMaintInspectionsSelect.FieldName = StringTable.nmb(-1734077883);
        this.grvMaintInspectionsSelect.Name = StringTable.nmb(-1734077841);
        this.grvMaintInspectionsSelect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        // 
        // rciSelect
        // 
        resources.ApplyResources(this.rciSelect, StringTable.nmb(-1734079058));
        this.rciSelect.Name = StringTable.nmb(-1734079058);
        // 
        // grvMaintInspectionsExportCSV
        // 
        resources.ApplyResources(this.grvMaintInspectionsExportCSV, StringTable.nmb(-1734079095));
        this.grvMaintInspectionsExportCSV.ColumnEdit = this.rciExportCSV;
        this.grvMaintInspectionsExportCSV.FieldName = StringTable.nmb(-1734079001);
        this.grvMaintInspectionsExportCSV.Name = StringTable.nmb(-1734079095);
        this.grvMaintInspectionsExportCSV.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        // 
        // rciExportCSV
        // 
        resources.ApplyResources(this.rciExportCSV, StringTable.nmb(-1734079032));
        this.rciExportCSV.Name = StringTable.nmb(-1734079032);
        // 
        // grvMaintInspectionsExportPDF
        // 
        resources.ApplyResources(this.grvMaintInspectionsExportPDF, StringTable.nmb(-1734079189));
        this.grvMaintInspectionsExportPDF.ColumnEdit = this.rciExportPDF;
        this.grvMaintInspectionsExportPDF.FieldName = StringTable.nmb(-1734079232);
        this.grvMaintInspectionsExportPDF.Name = StringTable.nmb(-1734079189);
        this.grvMaintInspectionsExportPDF.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        // 
        // rciExportPDF
        // 
        resources.ApplyResources(this.rciExportPDF, StringTable.nmb(-1734079212));
        this.rciExportPDF.Name = StringTable.nmb(-1734079212);
        // 
        // grvMaintInspectionsCertificates
        // 
        resources.ApplyResources(this.grvMaintInspectionsCertificates, StringTable.nmb(-1734079113));
        this.grvMaintInspectionsCertificates.ColumnEdit = this.rciCertificates;
        this.grvMaintInspectionsCertificates.FieldName = StringTable.nmb(-1734079320);
        this.grvMaintInspectionsCertificates.Name = StringTable.nmb(-1734079113);
        this.grvMaintInspectionsCertificates.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        // 
        // rciCertificates
        // 
        resources.ApplyResources(this.rciCertificates, StringTable.nmb(-1734079304));
        this.rciCertificates.Name = StringTable.nmb(-1734079304);
        // 
        // grvMaintInspectionsEntries
        // 
        resources.ApplyResources(this.grvMaintInspectionsEntries, StringTable.nmb(-1734079333));
        this.grvMaintInspectionsEntries.FieldName = StringTable.nmb(-1734079236);
        this.grvMaintInspectionsEntries.Name = StringTable.nmb(-1734079333);
        this.grvMaintInspectionsEntries.OptionsColumn.AllowEdit = false;
        this.grvMaintInspectionsEntries.OptionsColumn.AllowFocus = false;
        this.grvMaintInspectionsEntries.OptionsColumn.ReadOnly = true;
        // 
        // xtraTabPage5
        // 
        this.xtraTabPage5.Controls.Add(this.grpInterval);
        this.xtraTabPage5.Controls.Add(this.groupControl11);
        this.xtraTabPage5.Controls.Add(this.grpTransferMode);
        this.xtraTabPage5.Controls.Add(this.grpNotes);
        this.xtraTabPage5.Controls.Add(this.groupControl10);
        this.xtraTabPage5.Controls.Add(this.grpGeneral);
        this.xtraTabPage5.Name = StringTable.nmb(-1734079284);
        resources.ApplyResources(this.xtraTabPage5, StringTable.nmb(-1734079284));
        // 
        // grpInterval
        // 
        this.grpInterval.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734079442))));
        this.grpInterval.AppearanceCaption.Options.UseFont = true;
        this.grpInterval.Controls.Add(this.rdoInterval2);
        this.grpInterval.Controls.Add(this.rdoInterval3);
        this.grpInterval.Controls.Add(this.rdoInterval1);
        this.grpInterval.Controls.Add(this.rdoInterval7);
        this.grpInterval.Controls.Add(this.rdoInterval6);
        this.grpInterval.Controls.Add(this.rdoInterval5);
        this.grpInterval.Controls.Add(this.rdoInterval4);
        this.grpInterval.Controls.Add(this.rdoInterval0);
        resources.ApplyResources(this.grpInterval, StringTable.nmb(-1734079381));
        this.grpInterval.Name = StringTable.nmb(-1734079381);
        // 
        // rdoInterval2
        // 
        resources.ApplyResources(this.rdoInterval2, StringTable.nmb(-1734079411));
        this.rdoInterval2.Name = StringTable.nmb(-1734079411);
        this.rdoInterval2.TabStop = true;
        this.rdoInterval2.UseVisualStyleBackColor = true;
        // 
        // rdoInterval3
        // 
        resources.ApplyResources(this.rdoInterval3, StringTable.nmb(-1734078556));
        this.rdoInterval3.Name = StringTable.nmb(-1734078556);
        this.rdoInterval3.TabStop = true;
        this.rdoInterval3.UseVisualStyleBackColor = true;
        // 
        // rdoInterval1
        // 
        resources.ApplyResources(this.rdoInterval1, StringTable.nmb(-1734078567));
        this.rdoInterval1.Name = StringTable.nmb(-1734078567);
        this.rdoInterval1.TabStop = true;
        this.rdoInterval1.UseVisualStyleBackColor = true;
        // 
        // rdoInterval7
        // 
        resources.ApplyResources(this.rdoInterval7, StringTable.nmb(-1734078468));
        this.rdoInterval7.Name = StringTable.nmb(-1734078468);
        this.rdoInterval7.TabStop = true;
        this.rdoInterval7.UseVisualStyleBackColor = true;
        // 
        // rdoInterval6
        // 
        resources.ApplyResources(this.rdoInterval6, StringTable.nmb(-1734078500));
        this.rdoInterval6.Name = StringTable.nmb(-1734078500);
        this.rdoInterval6.TabStop = true;
        this.rdoInterval6.UseVisualStyleBackColor = true;
        // 
        // rdoInterval5
        // 
        resources.ApplyResources(this.rdoInterval5, StringTable.nmb(-1734078709));
        this.rdoInterval5.Name = StringTable.nmb(-1734078709);
        this.rdoInterval5.TabStop = true;
        this.rdoInterval5.UseVisualStyleBackColor = true;
        // 
        // rdoInterval4
        // 
        resources.ApplyResources(this.rdoInterval4, StringTable.nmb(-1734078599));
        this.rdoInterval4.Name = StringTable.nmb(-1734078599);
        this.rdoInterval4.TabStop = true;
        this.rdoInterval4.UseVisualStyleBackColor = true;
        // 
        // rdoInterval0
        // 
        resources.ApplyResources(this.rdoInterval0, StringTable.nmb(-1734078636));
        this.rdoInterval0.Name = StringTable.nmb(-1734078636);
        this.rdoInterval0.TabStop = true;
        this.rdoInterval0.UseVisualStyleBackColor = true;
        // 
        // groupControl11
        // 
        this.groupControl11.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734078845))));
        this.groupControl11.AppearanceCaption.Options.UseFont = true;
        this.groupControl11.Controls.Add(this.rdoArchiveModeFolder);
        this.groupControl11.Controls.Add(this.rdoArchiveModeFiles);
        this.groupControl11.Controls.Add(this.rdoArchiveModeNone);
        resources.ApplyResources(this.groupControl11, StringTable.nmb(-1734078729));
        this.groupControl11.Name = StringTable.nmb(-1734078729);
        // 
        // rdoArchiveModeFolder
        // 
        resources.ApplyResources(this.rdoArchiveModeFolder, StringTable.nmb(-1734078768));
        this.rdoArchiveModeFolder.Name = StringTable.nmb(-1734078768);
        this.rdoArchiveModeFolder.TabStop = true;
        this.rdoArchiveModeFolder.UseVisualStyleBackColor = true;
        // 
        // rdoArchiveModeFiles
        // 
        resources.ApplyResources(this.rdoArchiveModeFiles, StringTable.nmb(-1734078922));
        this.rdoArchiveModeFiles.Name = StringTable.nmb(-1734078922);
        this.rdoArchiveModeFiles.TabStop = true;
        this.rdoArchiveModeFiles.UseVisualStyleBackColor = true;
        // 
        // rdoArchiveModeNone
        // 
        resources.ApplyResources(this.rdoArchiveModeNone, StringTable.nmb(-1734078955));
        this.rdoArchiveModeNone.Name = StringTable.nmb(-1734078955);
        this.rdoArchiveModeNone.TabStop = true;
        this.rdoArchiveModeNone.UseVisualStyleBackColor = true;
        // 
        // grpTransferMode
        // 
        this.grpTransferMode.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734078901))));
        this.grpTransferMode.AppearanceCaption.Options.UseFont = true;
        this.grpTransferMode.Controls.Add(this.rdoTransferMode2);
        this.grpTransferMode.Controls.Add(this.rdoTransferMode1);
        this.grpTransferMode.Controls.Add(this.rdoTransferMode0);
        resources.ApplyResources(this.grpTransferMode, StringTable.nmb(-1734080077));
        this.grpTransferMode.Name = StringTable.nmb(-1734080077);
        // 
        // rdoTransferMode2
        // 
        resources.ApplyResources(this.rdoTransferMode2, StringTable.nmb(-1734080112));
        this.rdoTransferMode2.Name = StringTable.nmb(-1734080112);
        this.rdoTransferMode2.TabStop = true;
        this.rdoTransferMode2.UseVisualStyleBackColor = true;
        // 
        // rdoTransferMode1
        // 
        resources.ApplyResources(this.rdoTransferMode1, StringTable.nmb(-1734080054));
        this.rdoTransferMode1.Name = StringTable.nmb(-1734080054);
        this.rdoTransferMode1.TabStop = true;
        this.rdoTransferMode1.UseVisualStyleBackColor = true;
        // 
        // rdoTransferMode0
        // 
        resources.ApplyResources(this.rdoTransferMode0, StringTable.nmb(-1734080221));
        this.rdoTransferMode0.Name = StringTable.nmb(-1734080221);
        this.rdoTransferMode0.TabStop = true;
        this.rdoTransferMode0.UseVisualStyleBackColor = true;
        // 
        // grpNotes
        // 
        this.grpNotes.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734080230))));
        this.grpNotes.AppearanceCaption.Options.UseFont = true;
        this.grpNotes.Controls.Add(this.txtNotes);
        resources.ApplyResources(this.grpNotes, StringTable.nmb(-1734080187));
        this.grpNotes.Name = StringTable.nmb(-1734080187);
        // 
        // txtNotes
        // 
        this.txtNotes.AcceptsReturn = true;
        this.txtNotes.AcceptsTab = true;
        resources.ApplyResources(this.txtNotes, StringTable.nmb(-1734080323));
        this.txtNotes.Name = StringTable.nmb(-1734080323);
        // 
        // groupControl10
        // 
        this.groupControl10.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734080368))));
        this.groupControl10.AppearanceCaption.Options.UseFont = true;
        this.groupControl10.Controls.Add(this.txtSetting2);
        this.groupControl10.Controls.Add(this.lblSetting2);
        this.groupControl10.Controls.Add(this.txtSetting1);
        this.groupControl10.Controls.Add(this.lblMaintDayTime);
        resources.ApplyResources(this.groupControl10, StringTable.nmb(-1734080304));
        this.groupControl10.Name = StringTable.nmb(-1734080304);
        // 
        // txtSetting2
        // 
        resources.ApplyResources(this.txtSetting2, StringTable.nmb(-1734080503));
        this.txtSetting2.Name = StringTable.nmb(-1734080503);
        // 
        // lblSetting2
        // 
        resources.ApplyResources(this.lblSetting2, StringTable.nmb(-1734080392));
        this.lblSetting2.Name = StringTable.nmb(-1734080392);
        // 
        // txtSetting1
        // 
        resources.ApplyResources(this.txtSetting1, StringTable.nmb(-1734079570));
        this.txtSetting1.Name = StringTable.nmb(-1734079570);
        // 
        // lblMaintDayTime
        // 
        resources.ApplyResources(this.lblMaintDayTime, StringTable.nmb(-1734079591));
        this.lblMaintDayTime.Name = StringTable.nmb(-1734079591);
        // 
        // grpGeneral
        // 
        this.grpGeneral.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1734079537))));
        this.grpGeneral.AppearanceCaption.Options.UseFont = true;
        this.grpGeneral.Controls.Add(this.chkGeneralOptionD);
        this.grpGeneral.Controls.Add(this.chkGeneralOptionE);
        this.grpGeneral.Controls.Add(this.chkGeneralOptionF);
        this.grpGeneral.Controls.Add(this.lblGeneralMode);
        this.grpGeneral.Controls.Add(this.cboGeneralMode);
        this.grpGeneral.Controls.Add(this.chkGeneralOptionA);
        this.grpGeneral.Controls.Add(this.chkGeneralOptionB);
        this.grpGeneral.Controls.Add(this.chkGeneralOptionC);
        this.grpGeneral.Controls.Add(this.lblLanguage);
        this.grpGeneral.Controls.Add(this.cboLanguage);
        resources.ApplyResources(this.grpGeneral, StringTable.nmb(-1734079735));
        this.grpGeneral.Name = StringTable.nmb(-1734079735);
        // 
        // chkGeneralOptionD
        // 
        resources.ApplyResources(this.chkGeneralOptionD, StringTable.nmb(-1734079648));
        this.chkGeneralOptionD.Name = StringTable.nmb(-1734079648);
        this.chkGeneralOptionD.UseVisualStyleBackColor = true;
        // 
        // chkGeneralOptionE
        // 
        resources.ApplyResources(this.chkGeneralOptionE, StringTable.nmb(-1734079668));
        this.chkGeneralOptionE.Name = StringTable.nmb(-1734079668);
        this.chkGeneralOptionE.UseVisualStyleBackColor = true;
        // 
        // chkGeneralOptionF
        // 
        resources.ApplyResources(this.chkGeneralOptionF, StringTable.nmb(-1734079826));
        this.chkGeneralOptionF.Name = StringTable.nmb(-1734079826);
        this.chkGeneralOptionF.UseVisualStyleBackColor = true;
        // 
        // lblGeneralMode
        // 
        resources.ApplyResources(this.lblGeneralMode, StringTable.nmb(-1734079857));
        this.lblGeneralMode.Name = StringTable.nmb(-1734079857);
        // 
        // cboGeneralMode
        // 
        this.cboGeneralMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboGeneralMode.FormattingEnabled = true;
        this.cboGeneralMode.Items.AddRange(new object[] {
        resources.GetString(StringTable.nmb(-1734079768)),
        resources.GetString(StringTable.nmb(-1734079799)),
        resources.GetString(StringTable.nmb(-1734079953))});
        resources.ApplyResources(this.cboGeneralMode, StringTable.nmb(-1734079987));
        this.cboGeneralMode.Name = StringTable.nmb(-1734079987);
        // 
        // chkGeneralOptionA
        // 
        resources.ApplyResources(this.chkGeneralOptionA, StringTable.nmb(-1734079896));
        this.chkGeneralOptionA.Name = StringTable.nmb(-1734079896);
        this.chkGeneralOptionA.UseVisualStyleBackColor = true;
        this.chkGeneralOptionA.CheckedChanged += new System.EventHandler(this.chkGeneralOptionA_CheckedChanged);
        // 
        // chkGeneralOptionB
        // 
        resources.ApplyResources(this.chkGeneralOptionB, StringTable.nmb(-1734079927));
        this.chkGeneralOptionB.Name = StringTable.nmb(-1734079927);
        this.chkGeneralOptionB.UseVisualStyleBackColor = true;
        // 
        // chkGeneralOptionC
        // 
        resources.ApplyResources(this.chkGeneralOptionC, StringTable.nmb(-1734081111));
        this.chkGeneralOptionC.Name = StringTable.nmb(-1734081111);
        this.chkGeneralOptionC.UseVisualStyleBackColor = true;
        // 
        // lblLanguage
        // 
        resources.ApplyResources(this.lblLanguage, StringTable.nmb(-1734081100));
        this.lblLanguage.Name = StringTable.nmb(-1734081100);
        // 
        // cboLanguage
        // 
        this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboLanguage.FormattingEnabled = true;
        resources.ApplyResources(this.cboLanguage, StringTable.nmb(-1734081132));
        this.cboLanguage.Name = StringTable.nmb(-1734081132);
        // 
        // xtraTabPage6
        // 
        this.xtraTabPage6.Controls.Add(this.pnlRemoteFiles);
        this.xtraTabPage6.Controls.Add(this.tosMaintMaintenanceIssues);
        this.xtraTabPage6.Name = StringTable.nmb(-1734081034);
        resources.ApplyResources(this.xtraTabPage6, StringTable.nmb(-1734081034));
        // 
        // pnlRemoteFiles
        // 
        resources.ApplyResources(this.pnlRemoteFiles, StringTable.nmb(-1734081071));
        this.pnlRemoteFiles.Name = StringTable.nmb(-1734081071);
        // 
        // tosMaintMaintenanceIssues
        // 
        this.tosMaintMaintenanceIssues.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tolMaintMaintenanceIssuesLoad,
        this.tolMaintMaintenanceIssuesApply,
        this.tolMaintMaintenanceIssues,
        this.lblMaintMaintenanceIssuesDays,
        this.sepMaintMaintenanceIssues,
        this.tolMaintMaintenanceIssuesDelete});
        resources.ApplyResources(this.tosMaintMaintenanceIssues, StringTable.nmb(-1734081277));
        this.tosMaintMaintenanceIssues.Name = StringTable.nmb(-1734081277);
        // 
        // tolMaintMaintenanceIssuesLoad
        // 
        resources.ApplyResources(this.tolMaintMaintenanceIssuesLoad, StringTable.nmb(-1734081171));
        this.tolMaintMaintenanceIssuesLoad.Name = StringTable.nmb(-1734081171);
        this.tolMaintMaintenanceIssuesLoad.Click += new System.EventHandler(this.tolMaintMaintenanceIssuesLoad_ButtonClick);
        // 
        // tolMaintMaintenanceIssuesApply
        // 
        resources.ApplyResources(this.tolMaintMaintenanceIssuesApply, StringTable.nmb(-1734081192));
        this.tolMaintMaintenanceIssuesApply.Name = StringTable.nmb(-1734081192);
        this.tolMaintMaintenanceIssuesApply.Click += new System.EventHandler(this.tolMaintMaintenanceIssuesApply_ButtonClick);
        // 
        // tolMaintMaintenanceIssues
        // 
        resources.ApplyResources(this.tolMaintMaintenanceIssues, StringTable.nmb(-1734081399));
        this.tolMaintMaintenanceIssues.Items.AddRange(new object[] {
        resources.GetString(StringTable.nmb(-1734081305)),
        resources.GetString(StringTable.nmb(-1734081321)),
        resources.GetString(StringTable.nmb(-1734081532)),
        resources.GetString(StringTable.nmb(-1734081419)),
        resources.GetString(StringTable.nmb(-1734080582)),
        resources.GetString(StringTable.nmb(-1734080533)),
        resources.GetString(StringTable.nmb(-1734080552)),
        resources.GetString(StringTable.nmb(-1734080759)),
        resources.GetString(StringTable.nmb(-1734080642)),
        resources.GetString(StringTable.nmb(-1734080849))});
        this.tolMaintMaintenanceIssues.Name = StringTable.nmb(-1734081399);
        this.tolMaintMaintenanceIssues.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tolMaintMaintenanceIssues_KeyPress);
        // 
        // lblMaintMaintenanceIssuesDays
        // 
        this.lblMaintMaintenanceIssuesDays.Name = StringTable.nmb(-1734080868);
        resources.ApplyResources(this.lblMaintMaintenanceIssuesDays, StringTable.nmb(-1734080868));
        // 
        // sepMaintMaintenanceIssues
        // 
        this.sepMaintMaintenanceIssues.Name = StringTable.nmb(-1734080783);
        resources.ApplyResources(this.sepMaintMaintenanceIssues, StringTable.nmb(-1734080783));
        // 
        // tolMaintMaintenanceIssuesDelete
        // 
        this.tolMaintMaintenanceIssuesDelete.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.tolMaintMaintenanceIssuesDelete, StringTable.nmb(-1734080983));
        this.tolMaintMaintenanceIssuesDelete.Name = StringTable.nmb(-1734080983);
        this.tolMaintMaintenanceIssuesDelete.Click += new System.EventHandler(this.tolMaintMaintenanceIssuesDelete_Click);
        // 
        // SettingsForm
        // 
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panel3);
        this.KeyPreview = true;
        this.Name = StringTable.nmb(-1734081017);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
        this.Load += new System.EventHandler(this.SettingsForm_Load);
        this.Controls.SetChildIndex(this.panel3, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.tosMaintScheduling.ResumeLayout(false);
        this.tosMaintScheduling.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.xtraTabPage1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
        this.groupControl4.ResumeLayout(false);
        this.groupControl4.PerformLayout();
        this.tosBackup.ResumeLayout(false);
        this.tosBackup.PerformLayout();
        this.grpBackupSource.ResumeLayout(false);
        this.grpBackupSource.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
        this.groupControl3.ResumeLayout(false);
        this.groupControl3.PerformLayout();
        this.tosRestore.ResumeLayout(false);
        this.tosRestore.PerformLayout();
        this.xtraTabPage2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grpSchedule)).EndInit();
        this.grpSchedule.ResumeLayout(false);
        this.grpSchedule.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpFileTypes)).EndInit();
        this.grpFileTypes.ResumeLayout(false);
        this.grpFileTypes.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numFileTypesPeriod)).EndInit();
        this.tosFileTypes.ResumeLayout(false);
        this.tosFileTypes.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
        this.groupControl9.ResumeLayout(false);
        this.groupControl9.PerformLayout();
        this.tosArchiveExcludedFilenames.ResumeLayout(false);
        this.tosArchiveExcludedFilenames.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
        this.groupControl8.ResumeLayout(false);
        this.groupControl8.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numArchiveSchedulingPeriod)).EndInit();
        this.tosArchiveFiles.ResumeLayout(false);
        this.tosArchiveFiles.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
        this.groupControl7.ResumeLayout(false);
        this.groupControl7.PerformLayout();
        this.xtraTabPage3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grpFiles)).EndInit();
        this.grpFiles.ResumeLayout(false);
        this.grpFiles.PerformLayout();
        this.tosFiles.ResumeLayout(false);
        this.tosFiles.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpFolders)).EndInit();
        this.grpFolders.ResumeLayout(false);
        this.grpFolders.PerformLayout();
        this.tosFolders.ResumeLayout(false);
        this.tosFolders.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpDrives)).EndInit();
        this.grpDrives.ResumeLayout(false);
        this.grpDrives.PerformLayout();
        this.tosDrives.ResumeLayout(false);
        this.tosDrives.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpSelectPath)).EndInit();
        this.grpSelectPath.ResumeLayout(false);
        this.grpSelectPath.PerformLayout();
        this.tosSelectPath.ResumeLayout(false);
        this.tosSelectPath.PerformLayout();
        this.xtraTabPage4.ResumeLayout(false);
        this.xtraTabPage4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpInspectionEntries)).EndInit();
        this.grpInspectionEntries.ResumeLayout(false);
        this.grpInspectionEntries.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdMaintInspections)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvMaintInspections)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciSelect)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciExportCSV)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciExportPDF)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rciCertificates)).EndInit();
        this.xtraTabPage5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grpInterval)).EndInit();
        this.grpInterval.ResumeLayout(false);
        this.grpInterval.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
        this.groupControl11.ResumeLayout(false);
        this.groupControl11.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpTransferMode)).EndInit();
        this.grpTransferMode.ResumeLayout(false);
        this.grpTransferMode.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
        this.grpNotes.ResumeLayout(false);
        this.grpNotes.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
        this.groupControl10.ResumeLayout(false);
        this.groupControl10.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
        this.grpGeneral.ResumeLayout(false);
        this.grpGeneral.PerformLayout();
        this.xtraTabPage6.ResumeLayout(false);
        this.xtraTabPage6.PerformLayout();
        this.tosMaintMaintenanceIssues.ResumeLayout(false);
        this.tosMaintMaintenanceIssues.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Order matters in this handler. The drive combo and the language list must be filled and the
    /// inspection table created before LoadSettings runs, because LoadSettings range-checks the
    /// language index against cboLanguage and writes into dtgMaintInspections. The preset
    /// selections come after the load, so their entries merge into the loaded lists.
    /// </summary>
    private void SettingsForm_Load(object sender, EventArgs e)
    {
        // Hides the base dialog's first button and ties the help topic to the form's Name from
        // resources.
        SetFirstButtonVisible(false);
        SetHelpTopic(this.Name);
        ComboBoxHelper.SetItemsFromCollection(cboMaintDatabase, DriveHelper.GetRemovableDrives());
        // Calls the rescan handler directly, so groupControl4 gets its enabled state from whether
        // any drive was found.
        btnMaintSchedulingRun_Click(this, null);
        // The records grid starts disabled because rdoMaintNewDatabase is checked by default, and
        // multi-select lets rdoMaintReuseDatabase work on a selection.
        pnlRecords.LoadAllRecords();
        pnlRecords.SetEnabledState(false);
        GridHelper.SetMultiSelect(pnlRecords.GetGridView(), true);
        ComboBoxHelper.SetItemsFromCollection(cboLanguage, LanguageInfo.GetEnabledNames());
        CreateInspectionTable();
        LoadSettings();
        // Setting the index raises cboArchiveSchedulingDays_SelectedIndexChanged, which adds the
        // first preset's entries on top of the loaded list. Duplicates are skipped.
        cboArchiveSchedulingDays.SelectedIndex = 0;
        // Rewrites each of the four preset captions through one StringTable format string with a
        // second StringTable value. The presets handler later reads its entries back out of this
        // combined text.
        cboFileTypesPresets.Items[0] = string.Format(StringTable.nmb(-1734080916), cboFileTypesPresets.Items[0], StringTable.nmb(-1734038378));
        cboFileTypesPresets.Items[1] = string.Format(StringTable.nmb(-1734080916), cboFileTypesPresets.Items[1], StringTable.nmb(-1734038159));
        cboFileTypesPresets.Items[2] = string.Format(StringTable.nmb(-1734080916), cboFileTypesPresets.Items[2], StringTable.nmb(-1734038316));
        cboFileTypesPresets.Items[3] = string.Format(StringTable.nmb(-1734080916), cboFileTypesPresets.Items[3], StringTable.nmb(-1734080900));
        // Raises cboFileTypesPresets_SelectedIndexChanged, so the first preset's types merge into
        // lstFileTypes after LoadSettings has filled it.
        cboFileTypesPresets.SelectedIndex = 0;
        grvWorkMaintInspections = pnlRemoteFiles.GetGridView();
        grvWorkMaintInspections.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(grvWorkMaintInspections_CustomColumnDisplayText);
        GridHelper.SetMultiSelect(grvWorkMaintInspections, true);
        // The returned table is not used here. LoadRemoteFiles fetches it again after loading
        // data.
        pnlRemoteFiles.GetDataTable();
        // Each new column goes in at index 0, so this 80-wide age column ends up second and the
        // 120-wide date column added next ends up first. Their field names match the two int
        // columns that LoadRemoteFiles adds to the table.
        DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
        column.Name = StringTable.nmb(-1734080954);
        column.Caption = LocalizedResources.GetString176();
        column.FieldName = StringTable.nmb(-1734082115);
        column.Width = 80;
        column.Visible = true;
        column.VisibleIndex = 0;
        GridHelper.SetColumnReadOnly(column, true);
        grvWorkMaintInspections.Columns.Insert(0, column);
        // The date column sorts by its stored int value but filters by the text that
        // grvWorkMaintInspections_CustomColumnDisplayText produces from Clock.tll.
        column = new DevExpress.XtraGrid.Columns.GridColumn();
        column.Name = StringTable.nmb(-1734082172);
        column.Caption = LocalizedResources.GetString180();
        column.FieldName = StringTable.nmb(-1734082101);
        column.Width = 120;
        column.Visible = true;
        column.VisibleIndex = 0;
        column.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        GridHelper.SetColumnReadOnly(column, true);
        grvWorkMaintInspections.Columns.Insert(0, column);
        // Sets the default day filter text that the Apply button later parses.
        tolMaintMaintenanceIssues.ComboBox.Text = StringTable.nmb(-1734082262);
    }

    /// <summary>
    /// Saves first, then compares the local settings file with a second copy placed under
    /// AppConfig.Settings.sdu.sob, and offers to upload only when the two differ. The close is
    /// never cancelled here; a failed session call just skips the remaining steps.
    /// </summary>
    private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The return value of SaveSettings is ignored, so the comparison below runs even when
        // writing failed.
        SaveSettings();
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false))
        {
            return;
        }
        // The three-string crn call is the same one LoadSettings makes before reading its file,
        // but here it targets deviceCopy under sdu.sob.
        string deviceCopy = Path.Combine(AppConfig.Settings.sdu.sob, StringTable.nmb(-1734082270));
        if (!session.crn(string.Empty, StringTable.nmb(-1734082270), deviceCopy))
        {
            return;
        }
        // Asks only when FileHelper.AreFilesEqual reports a difference. A No answer leaves the
        // local file in place without uploading it.
        if (!FileHelper.AreFilesEqual(Path.Combine(AppConfig.Settings.sdu.snx, StringTable.nmb(-1734082270)), deviceCopy) && Logger.AskYesNo(LocalizedResources.GetString181()) == DialogResult.Yes)
        {
            UploadSettings();
        }
        // Removes the temporary copy and swallows any error, so a locked or missing file cannot
        // block closing.
        try
        {
            File.Delete(deviceCopy);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Static entry that needs no form instance. It reads the local settings file, overwrites only
    /// the keys taken from AppConfig.Settings (the same block SaveSettings writes last), saves the
    /// file and uploads it. It returns false only when a session call fails or the file is empty;
    /// the results of SaveTo and UploadSettings are not checked.
    /// </summary>
    public static bool ExportSettings()
    {
        string settingsPath = Path.Combine(AppConfig.Settings.sdu.snx, StringTable.nmb(-1734082270));
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false))
        {
            return false;
        }
        if (!session.crn(string.Empty, StringTable.nmb(-1734082270), settingsPath))
        {
            return false;
        }
        // An empty or unreadable file ends the export with false before anything is written.
        StringCollection lines = FileHelper.ReadFileLinesCollection(settingsPath);
        if (lines.Count == 0)
        {
            return false;
        }
        // Unlike SaveSettings, this starts from the existing lines, so every other key in the file
        // survives the export unchanged.
        IniFile ini = new IniFile(lines);
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082256), AppConfig.Settings.sen[0].scq);
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082301), AppConfig.Settings.sen[0].scr);
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082286), AppConfig.Settings.seh.sjc);
        ini.SetValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082185), AppConfig.Settings.seh.sjf.cmx);
        ini.SetIntValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082235), AppConfig.Settings.seh.sjf.cmy.Value);
        ini.SetValue(StringTable.nmb(-1734082181), StringTable.nmb(-1733885187), AppConfig.Settings.seh.sjf.cna);
        ini.SetValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082389), AppConfig.Settings.seh.sjf.cnb);
        ini.SetBoolValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082374), AppConfig.Settings.seh.sjf.cnc);
        ini.SetValue(StringTable.nmb(-1734082424), StringTable.nmb(-1734082185), AppConfig.Settings.seh.sje.cnw);
        ini.SetIntValue(StringTable.nmb(-1734082424), StringTable.nmb(-1734082235), AppConfig.Settings.seh.sje.cnx.Value);
        ini.SetValue(StringTable.nmb(-1734082424), StringTable.nmb(-1733885187), AppConfig.Settings.seh.sje.cnz);
        ini.SetValue(StringTable.nmb(-1734082424), StringTable.nmb(-1734082389), AppConfig.Settings.seh.sje.coa);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082185), AppConfig.Settings.seh.sjg.coc);
        ini.SetIntValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082235), AppConfig.Settings.seh.sjg.cod.Value);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1733885187), AppConfig.Settings.seh.sjg.coe);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082389), AppConfig.Settings.seh.sjg.cof);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082409), AppConfig.Settings.seh.sjg.cok);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082332), AppConfig.Settings.seh.sjg.col);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082315), AppConfig.Settings.seh.sjg.coj);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082344), AppConfig.Settings.seh.sjg.coh);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082513), AppConfig.Settings.seh.sjg.coi);
        // Writes in place, so the following UploadSettings call sends the updated file.
        ini.SaveTo(settingsPath);
        UploadSettings();
        return true;
    }

    /// <summary>
    /// Discards unsaved edits by reloading every control from the settings file.
    /// </summary>
    private void tolMaintSchedulingCancel_Click(object sender, EventArgs e)
    {
        LoadSettings();
    }

    /// <summary>
    /// Writes the controls to the local file and uploads it. Neither result is checked.
    /// </summary>
    private void tolMaintSchedulingSave_Click(object sender, EventArgs e)
    {
        SaveSettings();
        UploadSettings();
    }

    /// <summary>
    /// Fills every settings control from the local file in a fixed order. Many values go through
    /// the same Add handlers or change handlers that the user triggers, so loaded values get the
    /// same normalization and dependent enable states. The method returns false on every path, and
    /// both callers ignore the result.
    /// </summary>
    private bool LoadSettings()
    {
        string settingsPath = Path.Combine(AppConfig.Settings.sdu.snx, StringTable.nmb(-1734082270));
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false))
        {
            return false;
        }
        if (!session.crn(string.Empty, StringTable.nmb(-1734082270), settingsPath))
        {
            return false;
        }
        StringCollection lines = FileHelper.ReadFileLinesCollection(settingsPath);
        if (lines.Count == 0)
        {
            return false;
        }
        IniFile ini = new IniFile(lines);
        // Set before anything else and never read from the file here.
        chkDecompressActiveDatabase.Checked = true;
        chkDecompressActiveDatabase.Visible = false;
        // Every boolean falls back to the default given in its call when the key is missing. For
        // example, chkOptionB is checked when the file lacks its key.
        chkOptionB.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734082555), true);
        chkOptionA.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734082449), true);
        chkArchiveActiveDatabase.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734082447), true);
        chkOptionC.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734082469), true);
        chkOptionD.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734081630), true);
        chkOptionF.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734081661), true);
        chkOptionE.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734081553), true);
        // The stored index defaults to 0.
        cboSchedulePeriod.SelectedIndex = ini.GetIntOrDefault(StringTable.nmb(-1734081597), StringTable.nmb(-1734081583), 0);
        // Called directly because assigning an unchanged index raises no event. The handler
        // rebuilds cboScheduleCount and resets the date picker to now, so the stored count or date
        // must be applied after it, as below.
        cboSchedulePeriod_SelectedIndexChanged(this, null);
        // Every period except the last, the date entry, stores a 1-based count under the same key
        // that otherwise holds a date. An index of -1 also falls through to the date branch.
        if (cboSchedulePeriod.SelectedIndex >= 0 && cboSchedulePeriod.SelectedIndex < cboSchedulePeriod.Items.Count - 1)
        {
            int count = ini.GetIntOrDefault(StringTable.nmb(-1734081597), StringTable.nmb(-1734081758), 1);
            // A count larger than the rebuilt list is ignored. For periods that build no list,
            // such as index 0, the default 1 exceeds the zero items and nothing is selected.
            if (count <= cboScheduleCount.Items.Count)
            {
                // Turns the 1-based count into an index. A stored 3 with a 30-item list selects
                // index 2; a stored 0 gives -1, which clears the selection.
                cboScheduleCount.SelectedIndex = Math.Max(count - 1, -1);
            }
        }
        else
        {
            // Parses with a fixed StringTable format and a null provider, so the current culture
            // applies. Unparsable text falls back to the current time.
            string dateText = ini.GetStringOrDefault(StringTable.nmb(-1734081597), StringTable.nmb(-1734081758), StringTable.nmb(-1733902872));
            DateTime date;
            try
            {
                date = DateTime.ParseExact(dateText.Trim(), StringTable.nmb(-1733909234), null);
            }
            catch
            {
                date = DateTime.Now;
            }
            dtpScheduleDate.Value = date;
        }
        // Reads numbered keys from suffix 0 upward and stops at the first empty value, so a gap
        // hides every later entry. Each value passes through tolArchiveFilesAdd_Click and must
        // pass its extension check.
        lstArchiveFiles.Items.Clear();
        for (int i = 0; i < 999; i++)
        {
            txtArchiveFolder.Text = ini.GetValueTrimmed(StringTable.nmb(-1734081736), StringTable.nmb(-1733938093) + i);
            if (txtArchiveFolder.Text == string.Empty)
            {
                break;
            }
            tolArchiveFilesAdd_Click(this, null);
        }
        try
        {
            // Assigning a value outside 1 to 999 throws, and the catch falls back to 10, the same
            // as a missing key.
            numArchiveSchedulingPeriod.Value = ini.GetIntOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734081784), 10);
        }
        catch
        {
            numArchiveSchedulingPeriod.Value = new decimal(10);
        }
        // The handler is called directly because the event does not fire when the stored state
        // equals the current one, and the group's enabled state must still match.
        chkArchiveEnabled.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734081774), false);
        chkArchiveEnabled_CheckedChanged(this, null);
        tolArchiveFilesDelete.Enabled = lstArchiveFiles.Items.Count > 0;
        tolArchiveFilesClear.Enabled = lstArchiveFiles.Items.Count > 0;
        lstArchiveExcludedFilenames.Items.Clear();
        for (int i = 0; i < 999; i++)
        {
            // Each value goes through tolArchiveExcludedFilenamesAdd_Click, so
            // FileHelper.GetExtensionSuffix normalizes it and duplicates are dropped.
            txtArchiveFilenameMask.Text = ini.GetValueTrimmed(StringTable.nmb(-1734081691), StringTable.nmb(-1733907630) + i);
            if (txtArchiveFilenameMask.Text == string.Empty)
            {
                break;
            }
            tolArchiveExcludedFilenamesAdd_Click(this, null);
        }
        tolArchiveExcludedFilenamesDelete.Enabled = lstArchiveExcludedFilenames.Items.Count > 0;
        tolArchiveExcludedFilenamesClear.Enabled = lstArchiveExcludedFilenames.Items.Count > 0;
        lstFileTypes.Items.Clear();
        // Suspends redrawing of the presets combo box while the file type list is refilled.
        cboFileTypesPresets.BeginUpdate();
        string fileTypes = ini.GetValueTrimmed(StringTable.nmb(-1734081717), StringTable.nmb(-1734081703));
        // A missing or blank key falls back to a default comma-separated list from StringTable.
        if (fileTypes == string.Empty)
        {
            fileTypes = StringTable.nmb(-1734081874);
        }
        // Splits only on commas. Each piece goes through tolFileTypesAdd_Click, which trims and
        // normalizes it and skips empty results and duplicates.
        foreach (string fileType in fileTypes.Split(','))
        {
            txtFileType.Text = fileType;
            tolFileTypesAdd_Click(this, null);
        }
        cboFileTypesPresets.EndUpdate();
        txtFileType.Text = string.Empty;
        chkFileTypesOptionA.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1734081717), StringTable.nmb(-1734082037), true);
        chkFileTypesOptionB.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1734081717), StringTable.nmb(-1734082019), false);
        // A missing key yields 10, but a stored value outside 1 to 999999 throws and lands on 1
        // instead.
        try
        {
            numFileTypesPeriod.Value = ini.GetIntOrDefault(StringTable.nmb(-1734081717), StringTable.nmb(-1734081949), 10);
        }
        catch
        {
            numFileTypesPeriod.Value = new decimal(1);
        }
        tolFileTypesDelete.Enabled = lstFileTypes.Items.Count > 0;
        tolFileTypesClear.Enabled = lstFileTypes.Items.Count > 0;
        chkWatchEnabled.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734081934), true);
        lstDrives.Items.Clear();
        // Drives, folders and files use the same stop-at-first-empty key loop. Their Add handlers
        // uppercase drive letters and prefix folders, so stored values come back normalized.
        for (int i = 0; i < 999; i++)
        {
            txtDrive.Text = ini.GetValueTrimmed(StringTable.nmb(-1734081960), StringTable.nmb(-1734050398) + i);
            if (txtDrive.Text == string.Empty)
            {
                break;
            }
            tolDrivesAdd_Click(this, null);
        }
        lstFolders.Items.Clear();
        for (int i = 0; i < 999; i++)
        {
            txtFolder.Text = ini.GetValueTrimmed(StringTable.nmb(-1734050373), StringTable.nmb(-1734050417) + i);
            if (txtFolder.Text == string.Empty)
            {
                break;
            }
            tolFoldersAdd_Click(this, null);
        }
        lstFiles.Items.Clear();
        for (int i = 0; i < 999; i++)
        {
            txtFile.Text = ini.GetValueTrimmed(StringTable.nmb(-1734050428), StringTable.nmb(-1734050327) + i);
            if (txtFile.Text == string.Empty)
            {
                break;
            }
            tolFilesAdd_Click(this, null);
        }
        tolDrivesDelete.Enabled = lstDrives.Items.Count > 0;
        tolDrivesClear.Enabled = lstDrives.Items.Count > 0;
        tolFoldersDelete.Enabled = lstFolders.Items.Count > 0;
        tolFoldersClear.Enabled = lstFolders.Items.Count > 0;
        tolFilesDelete.Enabled = lstFiles.Items.Count > 0;
        tolFilesClear.Enabled = lstFiles.Items.Count > 0;
        chkInspectionsOptionB.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050330), false);
        chkInspectionsOptionA.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050315), false);
        // Stored 1-based and defaulting to 1. With three languages, a stored 2 selects index 1.
        int language = ini.GetIntOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050338), 1);
        // Out-of-range values fall back to LanguageInfo.GetCurrentIndex(), which this code also
        // treats as 1-based by subtracting one.
        if (language < 1 || language > cboLanguage.Items.Count)
        {
            language = LanguageInfo.GetCurrentIndex();
        }
        cboLanguage.SelectedIndex = language - 1;
        // chkGeneralOptionA's handler checks and disables chkGeneralOptionC. C is loaded
        // afterwards, so C shows its stored value while the handler's lock stays in place.
        chkGeneralOptionA.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050528), true);
        chkGeneralOptionA_CheckedChanged(this, null);
        chkGeneralOptionC.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050557), true);
        chkGeneralOptionB.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050537), true);
        // MathHelper.Clamp keeps any stored number within the three items. A stored 9 selects
        // index 2, and a missing key selects index 1.
        cboGeneralMode.SelectedIndex = MathHelper.Clamp(ini.GetIntOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050436), 1), 0, cboGeneralMode.Items.Count - 1);
        chkGeneralOptionF.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050493), true);
        chkGeneralOptionE.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050473), false);
        chkGeneralOptionD.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050629), false);
        // Clamped to 0 to 2 with default 2, so a missing key checks rdoTransferMode2 and no stored
        // value can leave the group without a choice.
        int transferMode = MathHelper.Clamp(ini.GetIntOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050676), 2), 0, 2);
        switch (transferMode)
        {
            case 0:
                rdoTransferMode0.Checked = true;
                break;
            case 1:
                rdoTransferMode1.Checked = true;
                break;
            case 2:
                rdoTransferMode2.Checked = true;
                break;
        }
        int archiveMode = MathHelper.Clamp(ini.GetIntOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050671), 2), 0, 2);
        switch (archiveMode)
        {
            case 0:
                rdoArchiveModeNone.Checked = true;
                break;
            case 1:
                rdoArchiveModeFiles.Checked = true;
                break;
            case 2:
                rdoArchiveModeFolder.Checked = true;
                break;
        }
        txtSetting1.Text = ini.GetStringOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050586), string.Empty);
        txtSetting2.Text = ini.GetStringOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1733883934), string.Empty);
        // Clamped to 0 to 7 with default 0. A stored 12 checks rdoInterval7.
        int interval = MathHelper.Clamp(ini.GetIntOrDefault(StringTable.nmb(-1733883970), StringTable.nmb(-1734050610), 0), 0, 7);
        switch (interval)
        {
            case 0:
                rdoInterval0.Checked = true;
                break;
            case 1:
                rdoInterval1.Checked = true;
                break;
            case 2:
                rdoInterval2.Checked = true;
                break;
            case 3:
                rdoInterval3.Checked = true;
                break;
            case 4:
                rdoInterval4.Checked = true;
                break;
            case 5:
                rdoInterval5.Checked = true;
                break;
            case 6:
                rdoInterval6.Checked = true;
                break;
            case 7:
                rdoInterval7.Checked = true;
                break;
        }
        // The notes are stored on one line. Both StringTable markers are turned back into
        // newlines; SaveSettings writes only the second one.
        string notes = ini.GetValueTrimmed(StringTable.nmb(-1733883970), StringTable.nmb(-1734050605));
        txtNotes.Text = notes.Replace(StringTable.nmb(-1734050784), Environment.NewLine);
        txtNotes.Text = txtNotes.Text.Replace(StringTable.nmb(-1734050760), Environment.NewLine);
        // Walks the ten rows CreateInspectionTable made, using the view's RowCount. Row i reads
        // the key made of a StringTable prefix plus i, and a missing key leaves the row at its
        // defaults.
        System.Data.DataTable table = dtgMaintInspections.Tables[0];
        for (int row = 0; row < grvMaintInspections.RowCount; row++)
        {
            string value = ini.GetStringOrDefault(StringTable.nmb(-1734050768), StringTable.nmb(-1733885232) + row, string.Empty);
            if (value == string.Empty)
            {
                continue;
            }
            // Only rows that have a stored value get their root name rewritten, always to the same
            // row index.
            table.Rows[row][StringTable.nmb(-1734077705)] = row;
            table.Rows[row][StringTable.nmb(-1734072418)] = TextFormatter.ify(value, StringTable.nmb(-1733910358), false);
            table.Rows[row][StringTable.nmb(-1734077883)] = TextFormatter.ify(value, StringTable.nmb(-1733910358), StringTable.nmb(-1733909395), false) == StringTable.nmb(-1733902992);
            // Field positions 2, 3 and 4, and the run from 5 onward, follow the order SaveSettings
            // writes: date and Select joined by one separator, then CSV, PDF, certificates and the
            // entries, each after the other separator. A boolean is true when its field equals a
            // fixed StringTable token.
            table.Rows[row][StringTable.nmb(-1734079001)] = TextFormatter.ify(value, StringTable.nmb(-1733909395), 2) == StringTable.nmb(-1733902992);
            table.Rows[row][StringTable.nmb(-1734079232)] = TextFormatter.ify(value, StringTable.nmb(-1733909395), 3) == StringTable.nmb(-1733902992);
            table.Rows[row][StringTable.nmb(-1734079320)] = TextFormatter.ify(value, StringTable.nmb(-1733909395), 4) == StringTable.nmb(-1733902992);
            // Collects fields from position 5 until one is blank, adding the separator after each.
            // TextFormatter.igb then processes the joined text before it is stored.
            int part = 5;
            string entries = string.Empty;
            while (true)
            {
                string entry = TextFormatter.ify(value, StringTable.nmb(-1733909395), part++);
                if (entry.Trim() == string.Empty)
                {
                    break;
                }
                entries = entries + entry + StringTable.nmb(-1733909395);
            }
            entries = TextFormatter.igb(entries);
            table.Rows[row][StringTable.nmb(-1734079236)] = entries;
        }
        // Rebinds the grid so it shows the values written into the table.
        grdMaintInspections.DataSource = dtgMaintInspections;
        grdMaintInspections.DataMember = dtgMaintInspections.Tables[0].TableName;
        // Loads the focused row's entries into the editor with one entry per line.
        // FocusedRowChanged keeps them in sync from then on.
        string focusedEntries = GridHelper.GetFocusedCellText(grvMaintInspections, grvMaintInspectionsEntries);
        txtInspectionEntries.Text = focusedEntries.Replace(StringTable.nmb(-1733909395), Environment.NewLine);
        return false;
    }

    /// <summary>
    /// Builds a fresh IniFile holding only what this method writes, then saves it over the local
    /// settings file. Any key not written here is lost. It returns SaveTo's result, which
    /// ValidateAndSave uses to stop a backup or restore.
    /// </summary>
    private bool SaveSettings()
    {
        // Moves any text left in the three input boxes into their lists first, so a value typed
        // but not added is still saved. Drives, folders and files are not flushed.
        tolArchiveFilesAdd_Click(this, null);
        tolArchiveExcludedFilenamesAdd_Click(this, null);
        tolFileTypesAdd_Click(this, null);
        // Starts empty rather than from the file on disk, which is why the AppConfig-backed keys
        // are copied in further down.
        IniFile ini = new IniFile();
        if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
        {
            this.ActiveControl = txtInspectionEntries;
        }
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082497), chkDecompressActiveDatabase.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082555), chkOptionB.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082449), chkOptionA.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082447), chkArchiveActiveDatabase.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082469), chkOptionC.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734081630), chkOptionD.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734081661), chkOptionF.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734081553), chkOptionE.Checked);
        // The index is saved as is, even -1.
        ini.SetIntValue(StringTable.nmb(-1734081597), StringTable.nmb(-1734081583), cboSchedulePeriod.SelectedIndex);
        // In date mode the date is written with the same StringTable format that LoadSettings
        // parses exactly.
        if (ComboBoxHelper.IsLastItemSelected(cboSchedulePeriod))
        {
            ini.SetValue(StringTable.nmb(-1734081597), StringTable.nmb(-1734081758), dtpScheduleDate.Value.ToString(StringTable.nmb(-1733909234)));
        }
        else
        {
            // Saved 1-based. Index 4 in a 30-item list stores 5; an empty list gives -1 + 1 = 0,
            // which LoadSettings turns back into -1.
            ini.SetIntValue(StringTable.nmb(-1734081597), StringTable.nmb(-1734081758), cboScheduleCount.SelectedIndex + 1);
        }
        // Keys are numbered contiguously from 0, which matches LoadSettings' loops that stop at
        // the first missing number.
        for (int i = 0; i < lstArchiveFiles.Items.Count; i++)
        {
            ini.SetValue(StringTable.nmb(-1734081736), StringTable.nmb(-1733938093) + i, lstArchiveFiles.Items[i].ToString());
        }
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734081774), chkArchiveEnabled.Checked);
        ini.SetIntValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734081784), (int)numArchiveSchedulingPeriod.Value);
        for (int i = 0; i < lstArchiveExcludedFilenames.Items.Count; i++)
        {
            ini.SetValue(StringTable.nmb(-1734081691), StringTable.nmb(-1733907630) + i, lstArchiveExcludedFilenames.Items[i].ToString());
        }
        // LoadSettings splits this value on commas, so the text built here has to come out
        // comma-separated after TextFormatter.iga.
        string fileTypes = string.Empty;
        for (int i = 0; i < lstFileTypes.Items.Count; i++)
        {
            fileTypes += lstFileTypes.Items[i].ToString().Replace(StringTable.nmb(-1734050813), StringTable.nmb(-1733927103));
        }
        fileTypes = TextFormatter.iga(fileTypes);
        ini.SetValue(StringTable.nmb(-1734081717), StringTable.nmb(-1734081703), fileTypes);
        ini.SetBoolValue(StringTable.nmb(-1734081717), StringTable.nmb(-1734082037), chkFileTypesOptionA.Checked);
        ini.SetBoolValue(StringTable.nmb(-1734081717), StringTable.nmb(-1734082019), chkFileTypesOptionB.Checked);
        ini.SetIntValue(StringTable.nmb(-1734081717), StringTable.nmb(-1734081949), (int)numFileTypesPeriod.Value);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734081934), chkWatchEnabled.Checked);
        for (int i = 0; i < lstDrives.Items.Count; i++)
        {
            ini.SetValue(StringTable.nmb(-1734081960), StringTable.nmb(-1734050398) + i, lstDrives.Items[i].ToString());
        }
        for (int i = 0; i < lstFolders.Items.Count; i++)
        {
            ini.SetValue(StringTable.nmb(-1734050373), StringTable.nmb(-1734050417) + i, lstFolders.Items[i].ToString());
        }
        for (int i = 0; i < lstFiles.Items.Count; i++)
        {
            ini.SetValue(StringTable.nmb(-1734050428), StringTable.nmb(-1734050327) + i, lstFiles.Items[i].ToString());
        }
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050330), chkInspectionsOptionB.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050315), chkInspectionsOptionA.Checked);
        // Stored 1-based to match the range check in LoadSettings.
        ini.SetIntValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050338), cboLanguage.SelectedIndex + 1);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050557), chkGeneralOptionC.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050537), chkGeneralOptionB.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050528), chkGeneralOptionA.Checked);
        ini.SetIntValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050436), cboGeneralMode.SelectedIndex);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050493), chkGeneralOptionF.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050473), chkGeneralOptionE.Checked);
        ini.SetBoolValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050629), chkGeneralOptionD.Checked);
        // Starts at 2, so if no button is checked the saved value matches LoadSettings' default.
        int transferMode = 2;
        if (rdoTransferMode0.Checked)
        {
            transferMode = 0;
        }
        else if (rdoTransferMode1.Checked)
        {
            transferMode = 1;
        }
        else if (rdoTransferMode2.Checked)
        {
            transferMode = 2;
        }
        ini.SetIntValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050676), transferMode);
        int archiveMode = 2;
        if (rdoArchiveModeNone.Checked)
        {
            archiveMode = 0;
        }
        else if (rdoArchiveModeFiles.Checked)
        {
            archiveMode = 1;
        }
        else if (rdoArchiveModeFolder.Checked)
        {
            archiveMode = 2;
        }
        ini.SetIntValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050671), archiveMode);
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050586), txtSetting1.Text);
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1733883934), txtSetting2.Text);
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082256), AppConfig.Settings.sen[0].scq);
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082301), AppConfig.Settings.sen[0].scr);
        // Defaults to 0 when no interval button is checked, the same as the LoadSettings default.
        int interval = 0;
        if (rdoInterval0.Checked)
        {
            interval = 0;
        }
        else if (rdoInterval1.Checked)
        {
            interval = 1;
        }
        else if (rdoInterval2.Checked)
        {
            interval = 2;
        }
        else if (rdoInterval3.Checked)
        {
            interval = 3;
        }
        else if (rdoInterval4.Checked)
        {
            interval = 4;
        }
        else if (rdoInterval5.Checked)
        {
            interval = 5;
        }
        else if (rdoInterval6.Checked)
        {
            interval = 6;
        }
        else if (rdoInterval7.Checked)
        {
            interval = 7;
        }
        ini.SetIntValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050610), interval);
        // Only the second marker is written, and trimming drops leading and trailing blank lines.
        string notes = txtNotes.Text.Replace(Environment.NewLine, StringTable.nmb(-1734050760));
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734050605), notes.Trim());
        // Copied from AppConfig.Settings so the fresh file keeps the same keys ExportSettings
        // writes.
        ini.SetValue(StringTable.nmb(-1733883970), StringTable.nmb(-1734082286), AppConfig.Settings.seh.sjc);
        ini.SetValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082185), AppConfig.Settings.seh.sjf.cmx);
        ini.SetIntValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082235), AppConfig.Settings.seh.sjf.cmy.Value);
        ini.SetValue(StringTable.nmb(-1734082181), StringTable.nmb(-1733885187), AppConfig.Settings.seh.sjf.cna);
        ini.SetValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082389), AppConfig.Settings.seh.sjf.cnb);
        ini.SetBoolValue(StringTable.nmb(-1734082181), StringTable.nmb(-1734082374), AppConfig.Settings.seh.sjf.cnc);
        ini.SetValue(StringTable.nmb(-1734082424), StringTable.nmb(-1734082185), AppConfig.Settings.seh.sje.cnw);
        ini.SetIntValue(StringTable.nmb(-1734082424), StringTable.nmb(-1734082235), AppConfig.Settings.seh.sje.cnx.Value);
        ini.SetValue(StringTable.nmb(-1734082424), StringTable.nmb(-1733885187), AppConfig.Settings.seh.sje.cnz);
        ini.SetValue(StringTable.nmb(-1734082424), StringTable.nmb(-1734082389), AppConfig.Settings.seh.sje.coa);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082185), AppConfig.Settings.seh.sjg.coc);
        ini.SetIntValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082235), AppConfig.Settings.seh.sjg.cod.Value);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1733885187), AppConfig.Settings.seh.sjg.coe);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082389), AppConfig.Settings.seh.sjg.cof);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082409), AppConfig.Settings.seh.sjg.cok);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082332), AppConfig.Settings.seh.sjg.col);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082315), AppConfig.Settings.seh.sjg.coj);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082344), AppConfig.Settings.seh.sjg.coh);
        ini.SetValue(StringTable.nmb(-1734082406), StringTable.nmb(-1734082513), AppConfig.Settings.seh.sjg.coi);
        // The focused row's edits live only in txtInspectionEntries until focus moves, so they are
        // pushed into the grid before the rows are serialized.
        GridHelper.SetFocusedCellText(grvMaintInspections, grvMaintInspectionsEntries, txtInspectionEntries.Text.Replace(Environment.NewLine, StringTable.nmb(-1733909395)));
        // One key per grid row, suffixed with the row index, in the field order LoadSettings
        // splits back apart.
        for (int row = 0; row < grvMaintInspections.RowCount; row++)
        {
            string line = string.Empty;
            // The date and the Select flag are joined by one separator; every later field uses the
            // other separator.
            line = line + GridHelper.GetCellText(grvMaintInspections, row, grvMaintInspectionsInspectionDate) + StringTable.nmb(-1733910358);
            line = line + GridHelper.GetCellYesNoText(grvMaintInspections, row, grvMaintInspectionsSelect) + StringTable.nmb(-1733909395);
            line = line + GridHelper.GetCellYesNoText(grvMaintInspections, row, grvMaintInspectionsExportCSV) + StringTable.nmb(-1733909395);
            line = line + GridHelper.GetCellYesNoText(grvMaintInspections, row, grvMaintInspectionsExportPDF) + StringTable.nmb(-1733909395);
            line = line + GridHelper.GetCellYesNoText(grvMaintInspections, row, grvMaintInspectionsCertificates) + StringTable.nmb(-1733909395);
            line += GridHelper.GetCellText(grvMaintInspections, row, grvMaintInspectionsEntries);
            ini.SetValue(StringTable.nmb(-1734050768), StringTable.nmb(-1733885232) + row, line);
        }
        string settingsPath = Path.Combine(AppConfig.Settings.sdu.snx, StringTable.nmb(-1734082270));
        // The same path that LoadSettings, ExportSettings and UploadSettings use.
        return ini.SaveTo(settingsPath);
    }

    /// <summary>
    /// Static so ExportSettings can call it. It returns false when either session call fails and
    /// true otherwise. It sends whatever is on disk, so callers save first.
    /// </summary>
    private static bool UploadSettings()
    {
        string settingsPath = Path.Combine(AppConfig.Settings.sdu.snx, StringTable.nmb(-1734082270));
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false))
        {
            return false;
        }
        if (!session.cro(string.Empty, settingsPath, StringTable.nmb(-1734082270)))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// With the new-database option every row of pnlRecords is sent, so the grid is locked against
    /// selection changes.
    /// </summary>
    private void rdoMaintNewDatabase_CheckedChanged(object sender, EventArgs e)
    {
        pnlRecords.SetEnabledState(false);
    }

    /// <summary>
    /// With the reuse option only selected rows are sent, so the grid is unlocked for
    /// multi-selection.
    /// </summary>
    private void rdoMaintReuseDatabase_CheckedChanged(object sender, EventArgs e)
    {
        pnlRecords.SetEnabledState(true);
    }

    /// <summary>
    /// Rescans the drives, passes groupControl4 to ControlFactory.nmc with whether any drive was
    /// found, then sets this button enabled whatever state was passed for the group.
    /// </summary>
    private void btnMaintSchedulingRun_Click(object sender, EventArgs e)
    {
        ComboBoxHelper.SetItemsFromCollection(cboMaintDatabase, DriveHelper.GetRemovableDrives());
        ControlFactory.nmc(groupControl4, cboMaintDatabase.Items.Count > 0);
        btnMaintSchedulingRun.Enabled = true;
    }

    /// <summary>
    /// Common gate for backup and restore: the excluded list must not be empty, and the settings
    /// must save to disk.
    /// </summary>
    private bool ValidateAndSave()
    {
        // An empty excluded list shows the message from LocalizedResources.GetString178 and stops
        // before anything is saved.
        if (lstArchiveExcludedFilenames.Items.Count == 0)
        {
            Logger.tzj(LocalizedResources.GetString178());
            return false;
        }
        if (!SaveSettings())
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Saves the settings, then sends each chosen module's local file through the session while
    /// prgRestore advances one step per module. An empty choice counts as success. If the session
    /// then lists nothing under its key, a help topic is shown.
    /// </summary>
    private bool RestoreModules()
    {
        // Resets the bar before validation, so a failed run does not leave a stale position.
        prgRestore.Value = 0;
        if (!ValidateAndSave())
        {
            return false;
        }
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false))
        {
            return false;
        }
        StringCollection modules = null;
        // The module names come from the cell texts under one StringTable column name, for all
        // rows or only selected rows depending on the radio choice.
        if (rdoMaintNewDatabase.Checked)
        {
            modules = GridHelper.GetAllCellTexts(pnlRecords.GetGridView(), StringTable.nmb(-1733906624));
        }
        else if (rdoMaintReuseDatabase.Checked)
        {
            modules = GridHelper.GetSelectedCellTexts(pnlRecords.GetGridView(), StringTable.nmb(-1733906624));
        }
        // Nothing to send returns true, so tolRestoreRun_Click reports success.
        if (modules.Count == 0)
        {
            return true;
        }
        // The finally block restores the cursor on every exit, including exceptions.
        this.Cursor = Cursors.WaitCursor;
        try
        {
            // Step 1 with a maximum equal to the module count puts the bar full after the last
            // module. The bar advances before each send, so it leads the send by one.
            prgRestore.Step = 1;
            prgRestore.Maximum = modules.Count;
            foreach (string module in modules)
            {
                prgRestore.PerformStep();
                // Each module's own local file goes up under its name, as UploadSettings sends the
                // local settings file under the settings file's name.
                string modulePath = Path.Combine(AppConfig.Settings.sdu.snx, module + ModuleInstaller.FileExtension);
                session.cro(StringTable.nmb(-1734050792), modulePath, module + ModuleInstaller.FileExtension);
            }
            // The listing result fills this collection. An empty result triggers the help topic
            // and a repaint.
            StringCollection remoteFiles = new StringCollection();
            session.crn(string.Empty, StringTable.nmb(-1734050796), false, remoteFiles);
            if (remoteFiles.Count == 0)
            {
                HelpLauncher.ShowHelpTopic(StringTable.nmb(-1734050720));
                this.Update();
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
        return true;
    }

    /// <summary>
    /// Copies ten fixed files, then the contents of one subfolder, to a folder on the drive named
    /// in cboMaintDatabase. It returns false on empty input, a drive that
    /// DriveHelper.IsRemovableDrive rejects, a cancelled retry prompt, a failed session call or a
    /// reported missing file. Failing to create the subfolder is only logged, and the method still
    /// returns true.
    /// </summary>
    private bool BackupToDrive()
    {
        prgBackup.Value = 0;
        if (!ValidateAndSave())
        {
            return false;
        }
        this.Cursor = Cursors.WaitCursor;
        try
        {
            // Returning inside the try still runs the finally, so the cursor is restored on every
            // exit.
            if (cboMaintDatabase.Items.Count == 0 || cboMaintDatabase.Text == string.Empty)
            {
                return false;
            }
            // Only the first character is checked. A text of "E:" is tested as "E".
            char driveLetter = cboMaintDatabase.Text[0];
            if (!DriveHelper.IsRemovableDrive(driveLetter.ToString()))
            {
                return false;
            }
            // Keeps asking with Retry and Cancel until DriveHelper.TryGetVolumeInfo succeeds.
            // Cancel returns false, and there is no retry limit.
            while (!DriveHelper.TryGetVolumeInfo(cboMaintDatabase.Text))
            {
                if (Logger.nky(LocalizedResources.GetString179(), MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                {
                    return false;
                }
            }
            // The last name is the settings file itself, so the copy includes the file
            // SaveSettings has just written.
            string[] backupFiles = new string[] {
                StringTable.nmb(-1734050749),
                StringTable.nmb(-1734050730),
                StringTable.nmb(-1734049862),
                StringTable.nmb(-1734049909),
                StringTable.nmb(-1734049893),
                StringTable.nmb(-1734049816),
                StringTable.nmb(-1734049796),
                StringTable.nmb(-1734049852),
                StringTable.nmb(-1734050003),
                StringTable.nmb(-1734082270)};
            // Plain concatenation: the drive text followed by a fixed StringTable suffix.
            string targetFolder = cboMaintDatabase.Text + StringTable.nmb(-1733927872);
            string[] files;
            // The copy array starts equal to backupFiles. Any other selection in grpBackupSource
            // stops the backup.
            if (rdoMaintDbEmpty.Checked)
            {
                files = new string[backupFiles.Length];
                Array.Copy(backupFiles, files, backupFiles.Length);
            }
            else
            {
                return false;
            }
            ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
            if (!session.crn(true, false))
            {
                return false;
            }
            // One step per file with a maximum equal to the file count. The bar is reused with a
            // new maximum for the subfolder pass.
            prgBackup.Step = 1;
            prgBackup.Maximum = files.Length;
            foreach (string file in files)
            {
                prgBackup.PerformStep();
                string targetPath = Path.Combine(targetFolder, file);
                bool found;
                // When the lookup call succeeds and reports found as false, the whole backup stops
                // with false, leaving the files copied so far in place.
                if (session.crn(string.Empty, Path.GetFileName(file), true, out found) && !found)
                {
                    return false;
                }
                session.crn(string.Empty, Path.GetFileName(file), targetPath);
            }
            bool folderCreated = false;
            // The subfolder name comes from StringTable and doubles as the session key for the
            // listing and copies below.
            targetFolder = Path.Combine(targetFolder, StringTable.nmb(-1734050048));
            try
            {
                Directory.CreateDirectory(targetFolder);
                folderCreated = true;
            }
            catch (Exception ex)
            {
                Logger.nkz(targetFolder, ex.Message);
            }
            // Skipped when the local folder could not be created; the error was already logged
            // through Logger.nkz.
            if (folderCreated)
            {
                StringCollection subFiles = new StringCollection();
                // A failed listing returns false even though the top-level files were already
                // copied.
                if (!session.crn(StringTable.nmb(-1734050048), false, subFiles))
                {
                    return false;
                }
                prgBackup.Step = 1;
                prgBackup.Maximum = subFiles.Count;
                foreach (string subFile in subFiles)
                {
                    prgBackup.PerformStep();
                    string targetPath = Path.Combine(targetFolder, subFile);
                    bool found;
                    if (session.crn(StringTable.nmb(-1734050048), Path.GetFileName(subFile), true, out found) && !found)
                    {
                        return false;
                    }
                    session.crn(StringTable.nmb(-1734050048), Path.GetFileName(subFile), targetPath);
                }
            }
            return true;
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Reports success with LocalizedResources.GetString1362 or failure with GetString1332.
    /// Failures inside RestoreModules reach the user only as this single message.
    /// </summary>
    private void tolRestoreRun_Click(object sender, EventArgs e)
    {
        if (RestoreModules())
        {
            Logger.tzj(LocalizedResources.GetString1362());
            return;
        }
        Logger.nkz(LocalizedResources.GetString1332());
    }

    /// <summary>
    /// Uses the same two messages as the restore button, so the user cannot tell which step of
    /// BackupToDrive failed.
    /// </summary>
    private void tolBackupRun_Click(object sender, EventArgs e)
    {
        if (BackupToDrive())
        {
            Logger.tzj(LocalizedResources.GetString1362());
            return;
        }
        Logger.nkz(LocalizedResources.GetString1332());
    }

    /// <summary>
    /// Rebuilds the count list from the selected period and swaps between the count combo and the
    /// date picker. With seven items, index 2 gives counts 1 to 7, 3 gives 30, 4 gives 90, 5 gives
    /// 365, and 0, 1 and 6 give none. It also resets the date to now, which LoadSettings relies on
    /// by setting the stored date afterwards.
    /// </summary>
    private void cboSchedulePeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        dtpScheduleDate.Value = DateTime.Now;
        // Moves the picker onto the count combo's position so the two share one slot and only the
        // visible one shows.
        dtpScheduleDate.Left = cboScheduleCount.Left;
        dtpScheduleDate.Top = cboScheduleCount.Top;
        // The count list is editable only for indexes 2 to 5. Indexes 0 and 1 keep it visible but
        // disabled and empty.
        cboScheduleCount.Enabled = cboSchedulePeriod.SelectedIndex > 1 && cboSchedulePeriod.SelectedIndex < cboSchedulePeriod.Items.Count - 1;
        cboScheduleCount.Visible = cboSchedulePeriod.SelectedIndex >= 0 && cboSchedulePeriod.SelectedIndex < cboSchedulePeriod.Items.Count - 1;
        dtpScheduleDate.Enabled = cboSchedulePeriod.SelectedIndex > 0 && cboSchedulePeriod.SelectedIndex == cboSchedulePeriod.Items.Count - 1;
        dtpScheduleDate.Visible = cboSchedulePeriod.SelectedIndex == cboSchedulePeriod.Items.Count - 1;
        // A zero maximum leaves the list empty with no selection, which SaveSettings stores as 0.
        int maximum = 0;
        if (cboSchedulePeriod.SelectedIndex == 0)
        {
            maximum = 0;
        }
        else if (cboSchedulePeriod.SelectedIndex == 1)
        {
            maximum = 0;
        }
        else if (cboSchedulePeriod.SelectedIndex == 2)
        {
            maximum = 7;
        }
        else if (cboSchedulePeriod.SelectedIndex == 3)
        {
            maximum = 30;
        }
        else if (cboSchedulePeriod.SelectedIndex == 4)
        {
            maximum = 90;
        }
        else if (cboSchedulePeriod.SelectedIndex == 5)
        {
            maximum = 365;
        }
        else if (cboSchedulePeriod.SelectedIndex == 6)
        {
            maximum = 0;
        }
        // Clearing drops any previous selection. A non-zero maximum then selects the first number,
        // 1.
        cboScheduleCount.Items.Clear();
        if (maximum != 0)
        {
            for (int i = 1; i <= maximum; i++)
            {
                cboScheduleCount.Items.Add(i);
            }
            cboScheduleCount.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Also called directly from LoadSettings, because setting Checked to its current value raises
    /// no event.
    /// </summary>
    private void chkArchiveEnabled_CheckedChanged(object sender, EventArgs e)
    {
        ControlFactory.nmc(groupControl8, chkArchiveEnabled.Checked);
        // Set after the nmc call on the whole group, so the box stays usable for switching back.
        chkArchiveEnabled.Enabled = true;
    }

    /// <summary>
    /// Adds the trimmed text from txtArchiveFolder only when its extension matches one of five
    /// fixed extensions. The comparison is case-sensitive against a StringTable prefix plus each
    /// extension. A duplicate is ignored silently; any other rejection flashes lblMaintArchiveFiles
    /// red.
    /// </summary>
    private void tolArchiveFilesAdd_Click(object sender, EventArgs e)
    {
        string fileName = txtArchiveFolder.Text.Trim();
        if (fileName == string.Empty)
        {
            return;
        }
        if (fileName == string.Empty || lstArchiveFiles.Items.Contains(fileName))
        {
            return;
        }
        // The list of accepted extensions. A name whose extension differs only in letter case does
        // not match.
        string[] extensions = new string[] {
            StringTable.nmb(-1734050028),
            StringTable.nmb(-1734049950),
            StringTable.nmb(-1734049928),
            StringTable.nmb(-1734049930),
            StringTable.nmb(-1734049969)};
        foreach (string extension in extensions)
        {
            // Path.GetExtension includes the leading separator character, which is why a
            // StringTable prefix is joined to each extension.
            if (Path.GetExtension(fileName) == StringTable.nmb(-1733904540) + extension)
            {
                lstArchiveFiles.Items.Add(fileName);
                lstArchiveFiles.SelectedIndex = lstArchiveFiles.Items.Count - 1;
                txtArchiveFolder.Text = string.Empty;
                tolArchiveFilesDelete.Enabled = true;
                tolArchiveFilesClear.Enabled = true;
                return;
            }
        }
        // Update forces the red repaint before Thread.Sleep blocks the UI thread for 300 ms. The
        // label then returns to black, and the rejected text stays in the box.
        lblMaintArchiveFiles.ForeColor = System.Drawing.Color.Red;
        lblMaintArchiveFiles.Update();
        System.Threading.Thread.Sleep(300);
        lblMaintArchiveFiles.ForeColor = System.Drawing.Color.Black;
    }

    /// <summary>
    /// Removes the selected entry and moves the selection to the first remaining one. Delete and
    /// Clear are enabled only while entries remain.
    /// </summary>
    private void tolArchiveFilesDelete_Click(object sender, EventArgs e)
    {
        if (lstArchiveFiles.SelectedIndex >= 0)
        {
            lstArchiveFiles.Items.RemoveAt(lstArchiveFiles.SelectedIndex);
            if (lstArchiveFiles.Items.Count > 0)
            {
                lstArchiveFiles.SelectedIndex = 0;
            }
        }
        tolArchiveFilesDelete.Enabled = lstArchiveFiles.Items.Count > 0;
        tolArchiveFilesClear.Enabled = tolArchiveFilesDelete.Enabled;
    }

    /// <summary>
    /// Empties the list and disables both buttons, since nothing is left to delete.
    /// </summary>
    private void tolArchiveFilesClear_Click(object sender, EventArgs e)
    {
        lstArchiveFiles.Items.Clear();
        tolArchiveFilesDelete.Enabled = false;
        tolArchiveFilesClear.Enabled = false;
    }

    /// <summary>
    /// Normalizes the text with FileHelper.GetExtensionSuffix before checking for duplicates, so
    /// the same extension typed in two forms ends up as one entry when the helper maps both to the
    /// same text.
    /// </summary>
    private void tolArchiveExcludedFilenamesAdd_Click(object sender, EventArgs e)
    {
        string extension = txtArchiveFilenameMask.Text.Trim();
        if (extension == string.Empty)
        {
            return;
        }
        // A result that normalizes to empty is dropped, and the raw text stays in the box.
        extension = FileHelper.GetExtensionSuffix(extension);
        if (extension == string.Empty || lstArchiveExcludedFilenames.Items.Contains(extension))
        {
            return;
        }
        if (!lstArchiveExcludedFilenames.Items.Contains(extension))
        {
            lstArchiveExcludedFilenames.Items.Add(extension);
            lstArchiveExcludedFilenames.SelectedIndex = lstArchiveExcludedFilenames.Items.Count - 1;
            txtArchiveFilenameMask.Text = string.Empty;
        }
        // Also reached when the normalized value was new, so the button state follows the list
        // count.
        tolArchiveExcludedFilenamesDelete.Enabled = lstArchiveExcludedFilenames.Items.Count > 0;
        tolArchiveExcludedFilenamesClear.Enabled = tolArchiveExcludedFilenamesDelete.Enabled;
    }

    private void tolArchiveExcludedFilenamesDelete_Click(object sender, EventArgs e)
    {
        if (lstArchiveExcludedFilenames.SelectedIndex >= 0)
        {
            lstArchiveExcludedFilenames.Items.RemoveAt(lstArchiveExcludedFilenames.SelectedIndex);
            if (lstArchiveExcludedFilenames.Items.Count > 0)
            {
                lstArchiveExcludedFilenames.SelectedIndex = 0;
            }
        }
        tolArchiveExcludedFilenamesDelete.Enabled = lstArchiveExcludedFilenames.Items.Count > 0;
        tolArchiveExcludedFilenamesClear.Enabled = tolArchiveExcludedFilenamesDelete.Enabled;
    }

    private void tolArchiveExcludedFilenamesClear_Click(object sender, EventArgs e)
    {
        lstArchiveExcludedFilenames.Items.Clear();
        tolArchiveExcludedFilenamesDelete.Enabled = false;
        tolArchiveExcludedFilenamesClear.Enabled = false;
    }

    /// <summary>
    /// Reads the selected item's text through TextFormatter.ify with two StringTable delimiters,
    /// splits the result on commas and adds each piece through the regular Add handler. Presets
    /// only add entries; they never remove existing ones.
    /// </summary>
    private void cboArchiveSchedulingDays_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboArchiveSchedulingDays.SelectedIndex > -1)
        {
            // Extracts the part of the item text between the two StringTable delimiters.
            string extensions = TextFormatter.ify(cboArchiveSchedulingDays.Text, StringTable.nmb(-1734072434), StringTable.nmb(-1734072442), false);
            foreach (string extension in extensions.Split(','))
            {
                txtArchiveFilenameMask.Text = extension;
                tolArchiveExcludedFilenamesAdd_Click(this, null);
            }
            txtArchiveFilenameMask.Text = string.Empty;
        }
    }

    /// <summary>
    /// Same rules as the excluded-name editor: trim, normalize with FileHelper.GetExtensionSuffix,
    /// skip empty results and duplicates. Used by the user, by LoadSettings, by the presets handler
    /// and by SaveSettings.
    /// </summary>
    private void tolFileTypesAdd_Click(object sender, EventArgs e)
    {
        string fileType = txtFileType.Text.Trim();
        if (fileType == string.Empty)
        {
            return;
        }
        // Normalization happens before the duplicate check, so the stored form is the one
        // compared.
        fileType = FileHelper.GetExtensionSuffix(fileType);
        if (fileType == string.Empty || lstFileTypes.Items.Contains(fileType))
        {
            return;
        }
        if (!lstFileTypes.Items.Contains(fileType))
        {
            lstFileTypes.Items.Add(fileType);
            lstFileTypes.SelectedIndex = lstFileTypes.Items.Count - 1;
            txtFileType.Text = string.Empty;
        }
        tolFileTypesDelete.Enabled = lstFileTypes.Items.Count > 0;
        tolFileTypesClear.Enabled = tolFileTypesDelete.Enabled;
    }

    private void tolFileTypesDelete_Click(object sender, EventArgs e)
    {
        if (lstFileTypes.SelectedIndex >= 0)
        {
            lstFileTypes.Items.RemoveAt(lstFileTypes.SelectedIndex);
            if (lstFileTypes.Items.Count > 0)
            {
                lstFileTypes.SelectedIndex = 0;
            }
        }
        tolFileTypesDelete.Enabled = lstFileTypes.Items.Count > 0;
        tolFileTypesClear.Enabled = tolFileTypesDelete.Enabled;
    }

    private void tolFileTypesClear_Click(object sender, EventArgs e)
    {
        lstFileTypes.Items.Clear();
        tolFileTypesDelete.Enabled = false;
        tolFileTypesClear.Enabled = false;
    }

    /// <summary>
    /// Merges the chosen preset's comma-separated types into lstFileTypes through
    /// tolFileTypesAdd_Click. SettingsForm_Load rewrites the item texts before it selects the first
    /// preset.
    /// </summary>
    private void cboFileTypesPresets_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboFileTypesPresets.SelectedIndex > -1)
        {
            string fileTypes = TextFormatter.ify(cboFileTypesPresets.Text, StringTable.nmb(-1734072434), StringTable.nmb(-1734072442), false);
            foreach (string fileType in fileTypes.Split(','))
            {
                txtFileType.Text = fileType;
                tolFileTypesAdd_Click(this, null);
            }
            txtFileType.Text = string.Empty;
        }
    }

    /// <summary>
    /// Picks a file and splits its path into the drive, folder and file boxes. Nothing is added to
    /// the lists until the user presses their Add buttons.
    /// </summary>
    private void tolSelectFile_Click(object sender, EventArgs e)
    {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.InitialDirectory = StringTable.nmb(-1734049979);
        // A cancelled dialog or an empty file name leaves all boxes unchanged.
        if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName.Length > 0)
        {
            txtSelectedPath.Text = dialog.FileName;
            ApplySelectedPath(txtSelectedPath.Text);
        }
    }

    /// <summary>
    /// Picks a folder and fills the drive and folder boxes from it, then clears the file box, since
    /// only a folder was chosen.
    /// </summary>
    private void tolSelectFolder_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        dialog.RootFolder = Environment.SpecialFolder.MyComputer;
        // Starts browsing at the last picked path, or at AppConfig.Settings.sdu.snx when nothing
        // has been picked yet.
        dialog.SelectedPath = txtSelectedPath.Text == string.Empty ? AppConfig.Settings.sdu.snx : txtSelectedPath.Text;
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            txtSelectedPath.Text = dialog.SelectedPath;
            // ApplySelectedPath takes the directory part of the combined path, and txtFile
            // receives the appended StringTable name, which is cleared right after.
            string path = Path.Combine(txtSelectedPath.Text, StringTable.nmb(-1734049965));
            ApplySelectedPath(path);
            txtFile.Text = string.Empty;
        }
    }

    /// <summary>
    /// Fills the three input boxes from one path with the same normalizations the Add handlers use:
    /// uppercase drive letter plus a StringTable suffix, and a folder with a StringTable prefix. A
    /// blank path changes nothing.
    /// </summary>
    private void ApplySelectedPath(string path)
    {
        if (path.Trim() == string.Empty)
        {
            return;
        }
        // Uses only the first character of the path plus the same suffix tolDrivesAdd_Click
        // appends, so both produce the same drive entry.
        txtDrive.Text = path[0].ToString().ToUpper() + StringTable.nmb(-1733910358);
        // When the folder text contains that drive suffix, TextFormatter.iga reworks it before the
        // prefix check.
        txtFolder.Text = Path.GetDirectoryName(path);
        if (txtFolder.Text.Contains(StringTable.nmb(-1733910358)))
        {
            txtFolder.Text = TextFormatter.iga(txtFolder.Text, StringTable.nmb(-1733910358), true);
        }
        // Adds the prefix only when it is missing, matching tolFoldersAdd_Click, so the entry is
        // not prefixed twice.
        if (!txtFolder.Text.StartsWith(StringTable.nmb(-1733927872)))
        {
            txtFolder.Text = StringTable.nmb(-1733927872) + txtFolder.Text;
        }
        // Path.GetFileName returns the last segment.
        txtFile.Text = Path.GetFileName(path);
    }

    /// <summary>
    /// Reduces any input to its first character, uppercased, plus a StringTable suffix. Typing "d"
    /// or "D" plus anything else yields the same entry, and a duplicate is not added.
    /// </summary>
    private void tolDrivesAdd_Click(object sender, EventArgs e)
    {
        string drive = txtDrive.Text.Trim();
        if (drive == string.Empty)
        {
            return;
        }
        drive = drive[0].ToString().ToUpper() + StringTable.nmb(-1733910358);
        // A duplicate keeps its text in the box, which shows the user it was not added.
        if (!lstDrives.Items.Contains(drive))
        {
            lstDrives.Items.Add(drive);
            lstDrives.SelectedIndex = lstDrives.Items.Count - 1;
            txtDrive.Text = string.Empty;
        }
        tolDrivesDelete.Enabled = lstDrives.Items.Count > 0;
        tolDrivesClear.Enabled = tolDrivesDelete.Enabled;
    }

    private void tolDrivesDelete_Click(object sender, EventArgs e)
    {
        if (lstDrives.SelectedIndex >= 0)
        {
            lstDrives.Items.RemoveAt(lstDrives.SelectedIndex);
            if (lstDrives.Items.Count > 0)
            {
                lstDrives.SelectedIndex = 0;
            }
        }
        tolDrivesDelete.Enabled = lstDrives.Items.Count > 0;
        tolDrivesClear.Enabled = tolDrivesDelete.Enabled;
    }

    private void tolDrivesClear_Click(object sender, EventArgs e)
    {
        lstDrives.Items.Clear();
        tolDrivesDelete.Enabled = false;
        tolDrivesClear.Enabled = false;
    }

    /// <summary>
    /// Enter adds the drive. Marking the key handled keeps the Enter key from reaching the text
    /// box.
    /// </summary>
    private void txtDrive_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            tolDrivesAdd_Click(this, null);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Trims the text and adds the StringTable prefix when missing, then adds it unless it is
    /// already listed. An empty box changes nothing.
    /// </summary>
    private void tolFoldersAdd_Click(object sender, EventArgs e)
    {
        string folder = txtFolder.Text.Trim();
        if (folder == string.Empty)
        {
            return;
        }
        if (!folder.StartsWith(StringTable.nmb(-1733927872)))
        {
            folder = StringTable.nmb(-1733927872) + folder;
        }
        if (!lstFolders.Items.Contains(folder))
        {
            lstFolders.Items.Add(folder);
            lstFolders.SelectedIndex = lstFolders.Items.Count - 1;
            txtFolder.Text = string.Empty;
        }
        tolFoldersDelete.Enabled = lstFolders.Items.Count > 0;
        tolFoldersClear.Enabled = tolFoldersDelete.Enabled;
    }

    private void tolFoldersDelete_Click(object sender, EventArgs e)
    {
        if (lstFolders.SelectedIndex >= 0)
        {
            lstFolders.Items.RemoveAt(lstFolders.SelectedIndex);
            if (lstFolders.Items.Count > 0)
            {
                lstFolders.SelectedIndex = 0;
            }
        }
        tolFoldersDelete.Enabled = lstFolders.Items.Count > 0;
        tolFoldersClear.Enabled = tolFoldersDelete.Enabled;
    }

    private void tolFoldersClear_Click(object sender, EventArgs e)
    {
        lstFolders.Items.Clear();
        tolFoldersDelete.Enabled = false;
        tolFoldersClear.Enabled = false;
    }

    private void txtFolder_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            tolFoldersAdd_Click(this, null);
            e.Handled = true;
        }
    }

    /// <summary>
    /// Files are only trimmed, with no case or prefix normalization, so entries that differ only in
    /// letter case are kept apart.
    /// </summary>
    private void tolFilesAdd_Click(object sender, EventArgs e)
    {
        string file = txtFile.Text.Trim();
        if (file == string.Empty)
        {
            return;
        }
        if (!lstFiles.Items.Contains(file))
        {
            lstFiles.Items.Add(file);
            lstFiles.SelectedIndex = lstFiles.Items.Count - 1;
            txtFile.Text = string.Empty;
        }
        tolFilesDelete.Enabled = lstFiles.Items.Count > 0;
        tolFilesClear.Enabled = tolFilesDelete.Enabled;
    }

    private void tolFilesDelete_Click(object sender, EventArgs e)
    {
        if (lstFiles.SelectedIndex >= 0)
        {
            lstFiles.Items.RemoveAt(lstFiles.SelectedIndex);
            if (lstFiles.Items.Count > 0)
            {
                lstFiles.SelectedIndex = 0;
            }
        }
        tolFilesDelete.Enabled = lstFiles.Items.Count > 0;
        tolFilesClear.Enabled = tolFilesDelete.Enabled;
    }

    private void tolFilesClear_Click(object sender, EventArgs e)
    {
        lstFiles.Items.Clear();
        tolFilesDelete.Enabled = false;
        tolFilesClear.Enabled = false;
    }

    /// <summary>
    /// Enter adds the file. Unlike the drive and folder boxes, this handler does not mark the key
    /// handled.
    /// </summary>
    private void txtFile_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            tolFilesAdd_Click(this, null);
        }
    }

    /// <summary>
    /// Creates a fresh DataSet with one table of seven columns: an int row number, a date string,
    /// four flags and an entries string. The table gets exactly ten rows, so
    /// grvMaintInspections.RowCount is 10 for LoadSettings and SaveSettings.
    /// </summary>
    private void CreateInspectionTable()
    {
        dtgMaintInspections = new System.Data.DataSet();
        System.Data.DataTable table = new System.Data.DataTable(StringTable.nmb(-1734050129));
        dtgMaintInspections.Tables.Add(table);
        table.Columns.Add(StringTable.nmb(-1734077705), typeof(int));
        table.Columns.Add(StringTable.nmb(-1734072418), typeof(string));
        table.Columns.Add(StringTable.nmb(-1734077883), typeof(bool));
        table.Columns.Add(StringTable.nmb(-1734079001), typeof(bool));
        table.Columns.Add(StringTable.nmb(-1734079232), typeof(bool));
        table.Columns.Add(StringTable.nmb(-1734079320), typeof(bool));
        table.Columns.Add(StringTable.nmb(-1734079236), typeof(string));
        // Each row starts with its own index as root name, an empty date, all flags false and no
        // entries, which is what a missing key in LoadSettings leaves behind.
        for (int i = 0; i < 10; i++)
        {
            System.Data.DataRow row = table.NewRow();
            row[StringTable.nmb(-1734077705)] = i;
            row[StringTable.nmb(-1734072418)] = string.Empty;
            row[StringTable.nmb(-1734077883)] = false;
            row[StringTable.nmb(-1734079001)] = false;
            row[StringTable.nmb(-1734079232)] = false;
            row[StringTable.nmb(-1734079320)] = false;
            row[StringTable.nmb(-1734079236)] = string.Empty;
            table.Rows.Add(row);
        }
        // Binds the grid right away, so the view has rows before LoadSettings walks RowCount.
        grdMaintInspections.DataSource = dtgMaintInspections;
        grdMaintInspections.DataMember = dtgMaintInspections.Tables[0].TableName;
    }

    /// <summary>
    /// Changes only the displayed text of the Entries column: every '|' shows as ';' and trailing
    /// ';' characters are hidden. The stored value stays unchanged.
    /// </summary>
    private void grvMaintInspections_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == grvMaintInspectionsEntries && e.Value != null)
        {
            e.DisplayText = e.Value.ToString().Replace('|', ';');
            e.DisplayText = e.DisplayText.TrimEnd(';');
        }
    }

    /// <summary>
    /// Writes the editor text back into the row being left, then loads the newly focused row into
    /// the editor and sets the group caption to a localized label plus that row's number.
    /// </summary>
    private void grvMaintInspections_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        // A negative previous handle means no real row was focused before, so there is nothing to
        // write back.
        if (e.PrevFocusedRowHandle >= 0)
        {
            string entries = txtInspectionEntries.Text.Replace(Environment.NewLine, StringTable.nmb(-1733909395));
            entries = entries.TrimEnd(';');
            GridHelper.SetCellText(grvMaintInspections, e.PrevFocusedRowHandle, grvMaintInspectionsEntries, entries);
        }
        string focusedEntries = GridHelper.GetCellText(grvMaintInspections, e.FocusedRowHandle, grvMaintInspectionsEntries);
        txtInspectionEntries.Text = focusedEntries.Replace(StringTable.nmb(-1733909395), Environment.NewLine);
        // A missing or non-numeric root name shows as 0.
        grpInspectionEntries.Text = LocalizedResources.GetString182() + StringTable.nmb(-1733903347) + GridHelper.GetCellIntOrDefault(grvMaintInspections, e.FocusedRowHandle, grvMaintInspectionsRootName, 0);
    }

    /// <summary>
    /// Checking chkGeneralOptionA forces chkGeneralOptionC on and locks it. Unchecking A only
    /// unlocks C and leaves its value as it was.
    /// </summary>
    private void chkGeneralOptionA_CheckedChanged(object sender, EventArgs e)
    {
        if (chkGeneralOptionA.Checked)
        {
            chkGeneralOptionC.Checked = true;
            chkGeneralOptionC.Enabled = false;
            return;
        }
        chkGeneralOptionC.Enabled = true;
    }

    /// <summary>
    /// Asks the session for module entries, keeps those whose file extension equals
    /// ModuleInstaller.FileExtension, and loads the matching rows into pnlRemoteFiles. It then
    /// fills the date and age-in-days columns and filters on age when days is not -1. Each entry is
    /// read through TextFormatter.ify as delimited fields, with field 1 as the file name and field
    /// 3 as the timestamp.
    /// </summary>
    private void LoadRemoteFiles(int days)
    {
        pnlRemoteFiles.ClearData();
        StringCollection remoteFiles = new StringCollection();
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false))
        {
            return;
        }
        // The name pattern is a StringTable prefix plus the module extension. An empty result
        // returns with the panel already cleared.
        session.crn(StringTable.nmb(-1734050792), StringTable.nmb(-1733848495) + ModuleInstaller.FileExtension, true, remoteFiles);
        if (remoteFiles.Count == 0)
        {
            return;
        }
        StringCollection moduleNames = new StringCollection();
        foreach (string entry in remoteFiles)
        {
            string fileName = TextFormatter.ify(entry, StringTable.nmb(-1733909395), 1);
            if (Path.GetExtension(fileName) == ModuleInstaller.FileExtension)
            {
                moduleNames.Add(Path.GetFileNameWithoutExtension(fileName));
            }
        }
        // Loads only records whose StringTable-named column matches one of the collected module
        // names.
        pnlRemoteFiles.LoadFilteredData(moduleNames, StringTable.nmb(-1733906624));
        System.Data.DataTable table = pnlRemoteFiles.GetDataTable();
        // These int columns carry the field names of the two grid columns inserted in
        // SettingsForm_Load.
        table.Columns.Add(StringTable.nmb(-1734082101), typeof(int));
        table.Columns.Add(StringTable.nmb(-1734082115), typeof(int));
        // Filters are cleared before the loop, so RowCount covers every loaded row, not only those
        // a previous filter left visible.
        grvWorkMaintInspections.ClearColumnsFilter();
        for (int row = 0; row < grvWorkMaintInspections.RowCount; row++)
        {
            // Maps the view row to its data row, because the view may be sorted differently from
            // the table.
            int dataRow = grvWorkMaintInspections.GetDataSourceRowIndex(row);
            string moduleName = GridHelper.GetCellTextByName(grvWorkMaintInspections, row, StringTable.nmb(-1733906624));
            string timestamp = string.Empty;
            foreach (string entry in remoteFiles)
            {
                string fileName = TextFormatter.ify(entry, StringTable.nmb(-1733909395), 1);
                // Matches names case-insensitively and stops at the first matching entry. A module
                // with no match keeps empty date and age cells.
                if (string.Equals(Path.GetFileNameWithoutExtension(fileName), moduleName, StringComparison.InvariantCultureIgnoreCase))
                {
                    timestamp = TextFormatter.ify(entry, StringTable.nmb(-1733909395), 3);
                    break;
                }
            }
            if (timestamp != string.Empty)
            {
                // ParseExact throws on a timestamp that does not fit the StringTable format.
                DateTime date = DateTime.ParseExact(timestamp, StringTable.nmb(-1734050116), null);
                // Age counts whole elapsed days, so a timestamp 36 hours old gives 1.
                int age = DateTime.Now.Subtract(date).Days;
                table.Rows[dataRow][StringTable.nmb(-1734082101)] = Clock.gxc(date);
                table.Rows[dataRow][StringTable.nmb(-1734082115)] = age;
            }
        }
        grvWorkMaintInspections.ClearColumnsFilter();
        // -1 means no filter. Otherwise a filter built from a StringTable prefix and the day count
        // is applied to the age column.
        if (days != -1)
        {
            grvWorkMaintInspections.Columns[StringTable.nmb(-1734082115)].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(StringTable.nmb(-1734050175) + days);
        }
    }

    /// <summary>
    /// Shows the date column through Clock.tll; sorting still uses the int value stored by
    /// LoadRemoteFiles.
    /// </summary>
    private void grvWorkMaintInspections_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == grvWorkMaintInspections.Columns[StringTable.nmb(-1734082101)] && e.Value != null)
        {
            e.DisplayText = Clock.tll(e.Value.ToString());
        }
    }

    /// <summary>
    /// Lists every module entry without an age filter.
    /// </summary>
    private void tolMaintMaintenanceIssuesLoad_ButtonClick(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        LoadRemoteFiles(-1);
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Applies the number typed in the toolbar combo as the age filter.
    /// </summary>
    private void tolMaintMaintenanceIssuesApply_ButtonClick(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        // The combo text is converted by TextFormatter.ify with 0 as its second argument.
        LoadRemoteFiles(TextFormatter.ify(tolMaintMaintenanceIssues.ComboBox.Text, 0));
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Deletes the module entries selected in the listing grid through the session, then reloads
    /// the full unfiltered list. The finally block calls tah on the session and restores the cursor
    /// even when a delete throws.
    /// </summary>
    private void tolMaintMaintenanceIssuesDelete_Click(object sender, EventArgs e)
    {
        ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
        if (!session.crn(true, false))
        {
            return;
        }
        this.Cursor = Cursors.WaitCursor;
        try
        {
            // Collects the names from the same StringTable column that LoadRemoteFiles matched on.
            StringCollection selectedModules = GridHelper.GetSelectedCellTexts(grvWorkMaintInspections, StringTable.nmb(-1733906624));
            foreach (string module in selectedModules)
            {
                session.crn(StringTable.nmb(-1734050792), module + ModuleInstaller.FileExtension);
            }
            // Reloading with -1 drops any age filter that was active before the delete.
            LoadRemoteFiles(-1);
        }
        finally
        {
            session.tah();
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Lets only digits and control keys such as Backspace reach the combo box, so the Apply button
    /// normally gets a number.
    /// </summary>
    private void tolMaintMaintenanceIssues_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
        {
            e.Handled = true;
        }
    }
}
