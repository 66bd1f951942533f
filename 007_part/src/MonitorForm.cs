/*
 * Runs a window that starts and stops a WebServer on a port chosen in the form, shows its status
 * values and log lines, and can send a self-test request to it over TCP. The constructor stores
 * the port and save folder and binds UpdateStatus and AddLog as delegates. DoLoaded then creates
 * the WebServer with the status delegate and a MailExportScheduler with the log delegate, applies
 * display settings from ConfigStore.config, and starts the server if auto-run is set.
 * StartMonitoring and StopMonitoring keep mRunning, the toolbar and tray toggle items, the icons
 * and the port field in step. Updates raised off the UI thread go through Invoke into
 * ConfigChange.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//***********************************************************
// Form - main window of the audit log server
//***********************************************************
sealed public class MonitorForm : Form
{

    // Private class variables
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panelTopmost;
    private System.Windows.Forms.ToolStrip toolStripMain;
    private System.Windows.Forms.Button buttonClose;
    private System.Windows.Forms.Button buttonHide;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.ToolStripButton toolStripButtonToggle;
    private System.Windows.Forms.Label labelListTitle1;
    private System.Windows.Forms.Label labelListTitle2;
    private System.Windows.Forms.Label labelState;
    private System.Windows.Forms.ListBox listLog;
    private System.Windows.Forms.ListBox listDebug;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.GroupBox groupState;
    private System.Windows.Forms.Label labelStartValue;
    private System.Windows.Forms.Label labelPortValue;
    private System.Windows.Forms.Label labelCaption1;
    private System.Windows.Forms.Label labelCaption4;
    private System.Windows.Forms.Label labelValue5;
    private System.Windows.Forms.CheckBox checkOnTop;
    private System.Windows.Forms.ToolStripButton buttonSave;
    private System.Windows.Forms.ToolStripButton buttonClear;
    private System.Windows.Forms.NotifyIcon iconNotify;
    private System.Windows.Forms.ContextMenuStrip menuTray;
    private System.Windows.Forms.ToolStripMenuItem itemShow;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem itemClose;
    private System.Windows.Forms.ToolStripMenuItem itemToggle;
    private System.Windows.Forms.Label labelRetriesValue;
    private System.Windows.Forms.Label labelTimeoutValue;
    private System.Windows.Forms.Label labelValue3;
    private System.Windows.Forms.Label labelValue4;
    private System.Windows.Forms.Label labelCaption3;
    private System.Windows.Forms.Label labelSave;
    private System.Windows.Forms.TextBox textSave;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton buttonResetCounters;
    private System.Windows.Forms.Label labelMaxSizeValue;
    private System.Windows.Forms.Label labelValue2;
    private System.Windows.Forms.Label labelMinSizeValue;
    private System.Windows.Forms.Label labelValue1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripButton buttonSelfTest;
    private System.Windows.Forms.Label labelCaption2;
    private System.Windows.Forms.NumericUpDown numericPort;
    private System.Windows.Forms.GroupBox groupOption;
    private System.Windows.Forms.CheckBox checkMinimized;
    private System.Windows.Forms.CheckBox checkAutoRun;
    private System.Windows.Forms.Button buttonBrowse;
    private System.Windows.Forms.TextBox textHostName;
    private System.Windows.Forms.TextBox textIpAddress;
    private System.Windows.Forms.CheckBox checkDebug;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripButton buttonSettings;
    private System.Windows.Forms.ToolStripButton buttonExport;
    /// <summary>
    /// True between StartMonitoring and StopMonitoring; DoToggle and DoSelfTest branch on it.
    /// </summary>
    private bool mRunning;
    /// <summary>
    /// Created in DoLoaded; it stays null until then, so handlers that call it without a check need
    /// the form to have loaded first.
    /// </summary>
    private WebServer mServer;
    /// <summary>
    /// Kept in a field so DoSelfTest can detach it from the server and later pass the same delegate
    /// back.
    /// </summary>
    private StatusHandler mStatusCallback;
    private LogHandler mLogCallback;
    private MailExportScheduler mExportScheduler;
    /// <summary>
    /// Overwritten by the constructor, and again by StartMonitoring from numericPort, so it holds
    /// the port last started.
    /// </summary>
    private int mPortNumber = 8000;
    private string mSaveFolder = string.Empty;

    //===========================================================
    // "Form" Constructor, Destructor, InitializeComponent
    //===========================================================

    public MonitorForm(int nPort, string strSave)
    {
        ConfigStore.Log.Info(StringPool.GetString(-1549474295));
        mPortNumber = nPort;
        mSaveFolder = strSave;
        // Guarantees a trailing separator, e.g. "C:\logs" becomes "C:\logs\" while "C:\logs\" is
        // left as is; a null strSave would throw here.
        if (!mSaveFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            mSaveFolder += Path.DirectorySeparatorChar;
        }
        InitializeComponent();

        // Both delegates are made once and handed out in DoLoaded, so the server and scheduler
        // call back into this form's methods.
        mStatusCallback = UpdateStatus;
        mLogCallback = AddLog;
        ConfigStore.Log.Info(StringPool.GetString(-1549474261));
    }

    /// <summary>
    /// components owns iconNotify (added in InitializeComponent), so disposing it also disposes the
    /// tray icon.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control with layout suspended, applies localized resources keyed by each
    /// control's name, and wires events. iconNotify is registered in components so Dispose releases
    /// it. checkAutoRun, checkMinimized and checkOnTop all share DoTopmostCheckChanged.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MonitorForm));
        this.panelTopmost = new System.Windows.Forms.Panel();
        this.buttonBrowse = new System.Windows.Forms.Button();
        this.groupOption = new System.Windows.Forms.GroupBox();
        this.checkDebug = new System.Windows.Forms.CheckBox();
        this.checkAutoRun = new System.Windows.Forms.CheckBox();
        this.checkMinimized = new System.Windows.Forms.CheckBox();
        this.checkOnTop = new System.Windows.Forms.CheckBox();
        this.textSave = new System.Windows.Forms.TextBox();
        this.groupState = new System.Windows.Forms.GroupBox();
        this.textIpAddress = new System.Windows.Forms.TextBox();
        this.textHostName = new System.Windows.Forms.TextBox();
        this.numericPort = new System.Windows.Forms.NumericUpDown();
        this.labelStartValue = new System.Windows.Forms.Label();
        this.labelMinSizeValue = new System.Windows.Forms.Label();
        this.labelMaxSizeValue = new System.Windows.Forms.Label();
        this.labelRetriesValue = new System.Windows.Forms.Label();
        this.labelTimeoutValue = new System.Windows.Forms.Label();
        this.labelPortValue = new System.Windows.Forms.Label();
        this.labelCaption1 = new System.Windows.Forms.Label();
        this.labelCaption2 = new System.Windows.Forms.Label();
        this.labelCaption3 = new System.Windows.Forms.Label();
        this.labelCaption4 = new System.Windows.Forms.Label();
        this.labelValue1 = new System.Windows.Forms.Label();
        this.labelValue2 = new System.Windows.Forms.Label();
        this.labelValue3 = new System.Windows.Forms.Label();
        this.labelValue4 = new System.Windows.Forms.Label();
        this.labelValue5 = new System.Windows.Forms.Label();
        this.listDebug = new System.Windows.Forms.ListBox();
        this.listLog = new System.Windows.Forms.ListBox();
        this.labelListTitle2 = new System.Windows.Forms.Label();
        this.labelListTitle1 = new System.Windows.Forms.Label();
        this.labelSave = new System.Windows.Forms.Label();
        this.labelState = new System.Windows.Forms.Label();
        this.toolStripMain = new System.Windows.Forms.ToolStrip();
        this.toolStripButtonToggle = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.buttonSave = new System.Windows.Forms.ToolStripButton();
        this.buttonClear = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.buttonResetCounters = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.buttonSelfTest = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        this.buttonSettings = new System.Windows.Forms.ToolStripButton();
        this.buttonExport = new System.Windows.Forms.ToolStripButton();
        this.buttonClose = new System.Windows.Forms.Button();
        this.buttonHide = new System.Windows.Forms.Button();
        this.buttonHelp = new System.Windows.Forms.Button();
        this.iconNotify = new System.Windows.Forms.NotifyIcon();
        this.menuTray = new System.Windows.Forms.ContextMenuStrip();
        this.itemToggle = new System.Windows.Forms.ToolStripMenuItem();
        this.itemShow = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.itemClose = new System.Windows.Forms.ToolStripMenuItem();
        this.panelTopmost.SuspendLayout();
        this.groupOption.SuspendLayout();
        this.groupState.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericPort)).BeginInit();
        this.toolStripMain.SuspendLayout();
        this.menuTray.SuspendLayout();
        this.SuspendLayout();

        //
        // panelTopmost
        //
        this.panelTopmost.Controls.Add(this.buttonBrowse);
        this.panelTopmost.Controls.Add(this.groupOption);
        this.panelTopmost.Controls.Add(this.textSave);
        this.panelTopmost.Controls.Add(this.groupState);
        this.panelTopmost.Controls.Add(this.listDebug);
        this.panelTopmost.Controls.Add(this.listLog);
        this.panelTopmost.Controls.Add(this.labelListTitle2);
        this.panelTopmost.Controls.Add(this.labelListTitle1);
        this.panelTopmost.Controls.Add(this.labelSave);
        this.panelTopmost.Controls.Add(this.labelState);
        resources.ApplyResources(this.panelTopmost, StringPool.GetString(-1549474250));
        this.panelTopmost.Name = StringPool.GetString(-1549474250);

        //
        // buttonBrowse
        //
        resources.ApplyResources(this.buttonBrowse, StringPool.GetString(-1549474343));
        this.buttonBrowse.Image = LocalizedResources.BitmapResource13();
        this.buttonBrowse.Name = StringPool.GetString(-1549474343);
        this.buttonBrowse.UseVisualStyleBackColor = true;
        this.buttonBrowse.Click += new System.EventHandler(this.DoBrowseFolder);

        //
        // groupOption
        //
        this.groupOption.Controls.Add(this.checkDebug);
        this.groupOption.Controls.Add(this.checkAutoRun);
        this.groupOption.Controls.Add(this.checkMinimized);
        this.groupOption.Controls.Add(this.checkOnTop);
        resources.ApplyResources(this.groupOption, StringPool.GetString(-1549474318));
        this.groupOption.Name = StringPool.GetString(-1549474318);
        this.groupOption.TabStop = false;

        //
        // checkDebug
        //
        resources.ApplyResources(this.checkDebug, StringPool.GetString(-1549474406));
        this.checkDebug.Name = StringPool.GetString(-1549474406);
        this.checkDebug.UseVisualStyleBackColor = true;
        this.checkDebug.CheckedChanged += new System.EventHandler(this.DoDebugCheckChanged);

        //
        // checkAutoRun
        //
        resources.ApplyResources(this.checkAutoRun, StringPool.GetString(-1549474371));
        this.checkAutoRun.Name = StringPool.GetString(-1549474371);
        this.checkAutoRun.UseVisualStyleBackColor = true;
        this.checkAutoRun.CheckedChanged += new System.EventHandler(this.DoTopmostCheckChanged);

        //
        // checkMinimized
        //
        resources.ApplyResources(this.checkMinimized, StringPool.GetString(-1549474454));
        this.checkMinimized.Name = StringPool.GetString(-1549474454);
        this.checkMinimized.UseVisualStyleBackColor = true;
        this.checkMinimized.CheckedChanged += new System.EventHandler(this.DoTopmostCheckChanged);

        //
        // checkOnTop
        //
        resources.ApplyResources(this.checkOnTop, StringPool.GetString(-1549474547));
        this.checkOnTop.Name = StringPool.GetString(-1549474547);
        this.checkOnTop.UseVisualStyleBackColor = true;
        this.checkOnTop.CheckedChanged += new System.EventHandler(this.DoTopmostCheckChanged);

        //
        // textSave
        //
        resources.ApplyResources(this.textSave, StringPool.GetString(-1549474538));
        this.textSave.Name = StringPool.GetString(-1549474538);
        this.textSave.ReadOnly = true;

        //
        // groupState
        //
        this.groupState.Controls.Add(this.textIpAddress);
        this.groupState.Controls.Add(this.textHostName);
        this.groupState.Controls.Add(this.numericPort);
        this.groupState.Controls.Add(this.labelStartValue);
        this.groupState.Controls.Add(this.labelMinSizeValue);
        this.groupState.Controls.Add(this.labelMaxSizeValue);
        this.groupState.Controls.Add(this.labelRetriesValue);
        this.groupState.Controls.Add(this.labelTimeoutValue);
        this.groupState.Controls.Add(this.labelPortValue);
        this.groupState.Controls.Add(this.labelCaption1);
        this.groupState.Controls.Add(this.labelCaption2);
        this.groupState.Controls.Add(this.labelCaption3);
        this.groupState.Controls.Add(this.labelCaption4);
        this.groupState.Controls.Add(this.labelValue1);
        this.groupState.Controls.Add(this.labelValue2);
        this.groupState.Controls.Add(this.labelValue3);
        this.groupState.Controls.Add(this.labelValue4);
        this.groupState.Controls.Add(this.labelValue5);
        resources.ApplyResources(this.groupState, StringPool.GetString(-1549474616));
        this.groupState.Name = StringPool.GetString(-1549474616);
        this.groupState.TabStop = false;

        //
        // textIpAddress
        //
        this.textIpAddress.BackColor = System.Drawing.Color.LightGray;
        resources.ApplyResources(this.textIpAddress, StringPool.GetString(-1549474581));
        this.textIpAddress.Name = StringPool.GetString(-1549474581);
        this.textIpAddress.ReadOnly = true;

        //
        // textHostName
        //
        this.textHostName.BackColor = System.Drawing.Color.LightGray;
        resources.ApplyResources(this.textHostName, StringPool.GetString(-1549474573));
        this.textHostName.Name = StringPool.GetString(-1549474573);
        this.textHostName.ReadOnly = true;

        //
        // numericPort
        //
        resources.ApplyResources(this.numericPort, StringPool.GetString(-1549474660));
        this.numericPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
        this.numericPort.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.numericPort.Name = StringPool.GetString(-1549474660);
        this.numericPort.Value = new decimal(new int[] { 8000, 0, 0, 0});

        //
        // labelStartValue
        //
        resources.ApplyResources(this.labelStartValue, StringPool.GetString(-1549474627));
        this.labelStartValue.Name = StringPool.GetString(-1549474627);

        //
        // labelMinSizeValue
        //
        resources.ApplyResources(this.labelMinSizeValue, StringPool.GetString(-1549474748));
        this.labelMinSizeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelMinSizeValue.Name = StringPool.GetString(-1549474748);

        //
        // labelMaxSizeValue
        //
        resources.ApplyResources(this.labelMaxSizeValue, StringPool.GetString(-1549474720));
        this.labelMaxSizeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelMaxSizeValue.Name = StringPool.GetString(-1549474720);

        //
        // labelRetriesValue
        //
        resources.ApplyResources(this.labelRetriesValue, StringPool.GetString(-1549474816));
        this.labelRetriesValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelRetriesValue.Name = StringPool.GetString(-1549474816);

        //
        // labelTimeoutValue
        //
        resources.ApplyResources(this.labelTimeoutValue, StringPool.GetString(-1549474759));
        this.labelTimeoutValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelTimeoutValue.Name = StringPool.GetString(-1549474759);

        //
        // labelPortValue
        //
        resources.ApplyResources(this.labelPortValue, StringPool.GetString(-1549472804));
        this.labelPortValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelPortValue.Name = StringPool.GetString(-1549472804);

        //
        // labelCaption1
        //
        resources.ApplyResources(this.labelCaption1, StringPool.GetString(-1549472770));
        this.labelCaption1.Name = StringPool.GetString(-1549472770);

        //
        // labelCaption2
        //
        resources.ApplyResources(this.labelCaption2, StringPool.GetString(-1549472868));
        this.labelCaption2.Name = StringPool.GetString(-1549472868);

        //
        // labelCaption3
        //
        resources.ApplyResources(this.labelCaption3, StringPool.GetString(-1549472839));
        this.labelCaption3.Name = StringPool.GetString(-1549472839);

        //
        // labelCaption4
        //
        resources.ApplyResources(this.labelCaption4, StringPool.GetString(-1549472953));
        this.labelCaption4.Name = StringPool.GetString(-1549472953);

        //
        // labelValue1
        //
        resources.ApplyResources(this.labelValue1, StringPool.GetString(-1549472925));
        this.labelValue1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelValue1.Name = StringPool.GetString(-1549472925);

        //
        // labelValue2
        //
        resources.ApplyResources(this.labelValue2, StringPool.GetString(-1549473022));
        this.labelValue2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelValue2.Name = StringPool.GetString(-1549473022);

        //
        // labelValue3
        //
        resources.ApplyResources(this.labelValue3, StringPool.GetString(-1549472967));
        this.labelValue3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelValue3.Name = StringPool.GetString(-1549472967);

        //
        // labelValue4
        //
        resources.ApplyResources(this.labelValue4, StringPool.GetString(-1549473067));
        this.labelValue4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelValue4.Name = StringPool.GetString(-1549473067);

        //
        // labelValue5
        //
        resources.ApplyResources(this.labelValue5, StringPool.GetString(-1549473137));
        this.labelValue5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
        this.labelValue5.Name = StringPool.GetString(-1549473137);

        //
        // listDebug
        //
        resources.ApplyResources(this.listDebug, StringPool.GetString(-1549473116));
        this.listDebug.FormattingEnabled = true;
        this.listDebug.Name = StringPool.GetString(-1549473116);
        this.listDebug.TabStop = false;

        //
        // listLog
        //
        resources.ApplyResources(this.listLog, StringPool.GetString(-1549473211));
        this.listLog.FormattingEnabled = true;
        this.listLog.Name = StringPool.GetString(-1549473211);
        this.listLog.TabStop = false;

        //
        // labelListTitle2
        //
        resources.ApplyResources(this.labelListTitle2, StringPool.GetString(-1549473169));
        this.labelListTitle2.Name = StringPool.GetString(-1549473169);

        //
        // labelListTitle1
        //
        resources.ApplyResources(this.labelListTitle1, StringPool.GetString(-1549473279));
        this.labelListTitle1.Name = StringPool.GetString(-1549473279);

        //
        // labelSave
        //
        resources.ApplyResources(this.labelSave, StringPool.GetString(-1549473236));
        this.labelSave.Name = StringPool.GetString(-1549473236);

        //
        // labelState
        //
        resources.ApplyResources(this.labelState, StringPool.GetString(-1549473341));
        this.labelState.Name = StringPool.GetString(-1549473341);

        //
        // toolStripMain
        //
        this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripButtonToggle,
        this.toolStripSeparator1,
        this.buttonSave,
        this.buttonClear,
        this.toolStripSeparator2,
        this.buttonResetCounters,
        this.toolStripSeparator4,
        this.buttonSelfTest,
        this.toolStripSeparator5,
        this.buttonSettings,
        this.buttonExport});
        resources.ApplyResources(this.toolStripMain, StringPool.GetString(-1549473301));
        this.toolStripMain.Name = StringPool.GetString(-1549473301);

        //
        // toolStripButtonToggle
        //
        resources.ApplyResources(this.toolStripButtonToggle, StringPool.GetString(-1549473282));
        this.toolStripButtonToggle.Name = StringPool.GetString(-1549473282);
        this.toolStripButtonToggle.Click += new System.EventHandler(this.DoToggle);

        //
        // toolStripSeparator1
        //
        this.toolStripSeparator1.Name = StringPool.GetString(-1549473386);
        resources.ApplyResources(this.toolStripSeparator1, StringPool.GetString(-1549473386));

        //
        // buttonSave
        //
        resources.ApplyResources(this.buttonSave, StringPool.GetString(-1549473353));
        this.buttonSave.Name = StringPool.GetString(-1549473353);
        this.buttonSave.Click += new System.EventHandler(this.DoSaveLogs);

        //
        // buttonClear
        //
        resources.ApplyResources(this.buttonClear, StringPool.GetString(-1549473427));
        this.buttonClear.Name = StringPool.GetString(-1549473427);
        this.buttonClear.Click += new System.EventHandler(this.DoClearLogs);

        //
        // toolStripSeparator2
        //
        this.toolStripSeparator2.Name = StringPool.GetString(-1549473534);
        resources.ApplyResources(this.toolStripSeparator2, StringPool.GetString(-1549473534));

        //
        // buttonResetCounters
        //
        this.buttonResetCounters.Image = LocalizedResources.BitmapResource02();
        resources.ApplyResources(this.buttonResetCounters, StringPool.GetString(-1549473501));
        this.buttonResetCounters.Name = StringPool.GetString(-1549473501);
        this.buttonResetCounters.Click += new System.EventHandler(this.DoResetCounters);

        //
        // toolStripSeparator4
        //
        this.toolStripSeparator4.Name = StringPool.GetString(-1549473571);
        resources.ApplyResources(this.toolStripSeparator4, StringPool.GetString(-1549473571));

        //
        // buttonSelfTest
        //
        this.buttonSelfTest.Image = LocalizedResources.BitmapResource04();
        resources.ApplyResources(this.buttonSelfTest, StringPool.GetString(-1549473542));
        this.buttonSelfTest.Name = StringPool.GetString(-1549473542);
        this.buttonSelfTest.Click += new System.EventHandler(this.DoSelfTest);

        //
        // toolStripSeparator5
        //
        this.toolStripSeparator5.Name = StringPool.GetString(-1549473637);
        resources.ApplyResources(this.toolStripSeparator5, StringPool.GetString(-1549473637));

        //
        // buttonSettings
        //
        this.buttonSettings.Image = LocalizedResources.BitmapResource20();
        resources.ApplyResources(this.buttonSettings, StringPool.GetString(-1549473627));
        this.buttonSettings.Name = StringPool.GetString(-1549473627);
        this.buttonSettings.Click += new System.EventHandler(this.DoSettings);

        //
        // buttonExport
        //
        this.buttonExport.Image = LocalizedResources.BitmapResource12();
        resources.ApplyResources(this.buttonExport, StringPool.GetString(-1549473710));
        this.buttonExport.Name = StringPool.GetString(-1549473710);
        this.buttonExport.Click += new System.EventHandler(this.DoExport);

        //
        // buttonClose
        //
        resources.ApplyResources(this.buttonClose, StringPool.GetString(-1549473782));
        this.buttonClose.Name = StringPool.GetString(-1549473782);
        this.buttonClose.UseVisualStyleBackColor = true;
        this.buttonClose.Click += new System.EventHandler(this.DoClose);

        //
        // buttonHide
        //
        resources.ApplyResources(this.buttonHide, StringPool.GetString(-1549473761));
        this.buttonHide.Image = LocalizedResources.BitmapResource01();
        this.buttonHide.Name = StringPool.GetString(-1549473761);
        this.buttonHide.UseVisualStyleBackColor = true;
        this.buttonHide.Click += new System.EventHandler(this.DoHide);

        //
        // buttonHelp
        //
        resources.ApplyResources(this.buttonHelp, StringPool.GetString(-1549473733));
        this.buttonHelp.Name = StringPool.GetString(-1549473733);
        this.buttonHelp.UseVisualStyleBackColor = true;
        this.buttonHelp.Click += new System.EventHandler(this.DoHelp);

        //
        // iconNotify
        //
        resources.ApplyResources(this.iconNotify, StringPool.GetString(-1549471795));
        this.components.Add(this.iconNotify);
        this.iconNotify.DoubleClick += new System.EventHandler(this.DoShowForm);

        //
        // menuTray
        //
        this.menuTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.itemToggle,
        this.itemShow,
        this.toolStripSeparator3,
        this.itemClose});
        this.menuTray.Name = StringPool.GetString(-1549471780);
        resources.ApplyResources(this.menuTray, StringPool.GetString(-1549471780));

        //
        // itemToggle
        //
        this.itemToggle.Name = StringPool.GetString(-1549471746);
        resources.ApplyResources(this.itemToggle, StringPool.GetString(-1549471746));
        this.itemToggle.Click += new System.EventHandler(this.DoToggleMenu);

        //
        // itemShow
        //
        this.itemShow.Image = LocalizedResources.BitmapResource17();
        this.itemShow.Name = StringPool.GetString(-1549471832);
        resources.ApplyResources(this.itemShow, StringPool.GetString(-1549471832));
        this.itemShow.Click += new System.EventHandler(this.DoShowMenu);

        //
        // toolStripSeparator3
        //
        this.toolStripSeparator3.Name = StringPool.GetString(-1549471923);
        resources.ApplyResources(this.toolStripSeparator3, StringPool.GetString(-1549471923));

        //
        // itemClose
        //
        resources.ApplyResources(this.itemClose, StringPool.GetString(-1549471904));
        this.itemClose.Name = StringPool.GetString(-1549471904);
        this.itemClose.Click += new System.EventHandler(this.DoCloseMenu);

        //
        // MonitorForm
        //
        resources.ApplyResources(this, StringPool.GetString(-1549474210));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panelTopmost);
        this.Controls.Add(this.buttonClose);
        this.Controls.Add(this.buttonHide);
        this.Controls.Add(this.buttonHelp);
        this.Controls.Add(this.toolStripMain);
        this.Name = StringPool.GetString(-1549471976);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DoClosing);
        this.Load += new System.EventHandler(this.DoLoaded);
        this.Resize += new System.EventHandler(this.DoResize);
        this.panelTopmost.ResumeLayout(false);
        this.panelTopmost.PerformLayout();
        this.groupOption.ResumeLayout(false);
        this.groupOption.PerformLayout();
        this.groupState.ResumeLayout(false);
        this.groupState.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericPort)).EndInit();
        this.toolStripMain.ResumeLayout(false);
        this.toolStripMain.PerformLayout();
        this.menuTray.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #region delegates
    public delegate void LogHandler(string aMessage);
    /// <summary>
    /// Has the same signature as ConfigChange so that method can be passed to Invoke from worker
    /// threads.
    /// </summary>
    private delegate void ControlUpdateHandler(Control aWhich, string aValue, string aAppend);
    public delegate void StatusHandler(ClientOptions aStatus);
    #endregion

    #region View updates

    /// <summary>
    /// Applies one update to a control, with the mode chosen by comparing aAppend to four pooled
    /// strings. For a ListBox with a non-blank value the first three modes insert at the top,
    /// append at the end, or remove the value; otherwise they set Text, or clear it in the remove
    /// mode. The fourth mode always sets Text. An unmatched aAppend changes nothing, but the
    /// control is still repainted.
    /// </summary>
    private void ConfigChange(Control aWhich, string aValue, string aAppend)
    {
        if (aAppend == StringPool.GetString(-1549471960))
        {
            if ((aWhich is ListBox) && (aValue.Trim() != string.Empty))
                (aWhich as ListBox).Items.Insert(0, aValue);
            else
                aWhich.Text = aValue;
        }
        else if (aAppend == StringPool.GetString(-1549471968))
        {
            if ((aWhich is ListBox) && (aValue.Trim() != string.Empty))
                (aWhich as ListBox).Items.Add(aValue);
            else
                aWhich.Text = aValue;
        }
        else if (aAppend == StringPool.GetString(-1549471944))
        {
            if ((aWhich is ListBox) && (aValue.Trim() != string.Empty))
            {
                // ListBox.Remove drops only the first equal item, so the loop repeats until every
                // duplicate is gone; e.g. three equal entries take three passes.
                while ((aWhich as ListBox).Items.Contains(aValue))
                {
                    (aWhich as ListBox).Items.Remove(aValue);
                }
            }
            else
                aWhich.Text = string.Empty;
        }
        else if (aAppend == StringPool.GetString(-1549471952))
        {
            aWhich.Text = aValue;
        }
        // Forces an immediate repaint so the change shows even while the UI thread is busy.
        aWhich.Update();
    }

    /// <summary>
    /// Called by the server through the status delegate, possibly from a non-UI thread. Both
    /// branches must list the same controls and modes in the same order.
    /// </summary>
    private void UpdateStatus(ClientOptions aStatus)
    {
        // Update status values
        if (InvokeRequired)
        {
            ControlUpdateHandler handler = ConfigChange;
            // Invoke is synchronous, so the calling thread waits for each of the seven updates to
            // finish on the UI thread.
            Invoke(handler, labelPortValue, aStatus.GetPort().ToString(), StringPool.GetString(-1549471952));
            Invoke(handler, labelTimeoutValue, aStatus.GetTimeout().ToString(), StringPool.GetString(-1549471952));
            Invoke(handler, labelRetriesValue, aStatus.GetRetries().ToString(), StringPool.GetString(-1549471952));
            // Integer division to kilobytes, so the fraction is dropped: 5000 bytes shows as 4 and
            // 1023 shows as 0.
            Invoke(handler, labelMaxSizeValue, (aStatus.GetMaxSize() / 1024L).ToString(), StringPool.GetString(-1549471952));
            Invoke(handler, labelMinSizeValue, (aStatus.GetMinSize() / 1024L).ToString(), StringPool.GetString(-1549471952));
            Invoke(handler, listLog, aStatus.GetLabel(), StringPool.GetString(-1549471968));
            // A handler value of 0 appends the host to listDebug; any other value removes every
            // entry equal to the host.
            Invoke(handler, listDebug, aStatus.GetHost(), ((int)aStatus.GetHandler() == 0) ? StringPool.GetString(-1549471968) : StringPool.GetString(-1549471944));
            return;
        }
        ConfigChange(labelPortValue, aStatus.GetPort().ToString(), StringPool.GetString(-1549471952));
        ConfigChange(labelTimeoutValue, aStatus.GetTimeout().ToString(), StringPool.GetString(-1549471952));
        ConfigChange(labelRetriesValue, aStatus.GetRetries().ToString(), StringPool.GetString(-1549471952));
        ConfigChange(labelMaxSizeValue, (aStatus.GetMaxSize() / 1024L).ToString(), StringPool.GetString(-1549471952));
        ConfigChange(labelMinSizeValue, (aStatus.GetMinSize() / 1024L).ToString(), StringPool.GetString(-1549471952));
        ConfigChange(listLog, aStatus.GetLabel(), StringPool.GetString(-1549471968));
        ConfigChange(listDebug, aStatus.GetHost(), ((int)aStatus.GetHandler() == 0) ? StringPool.GetString(-1549471968) : StringPool.GetString(-1549471944));
    }

    /// <summary>
    /// Used as the scheduler's progress handler, so it may also run off the UI thread; it always
    /// appends to listLog.
    /// </summary>
    private void AddLog(string aMessage)
    {
        if (InvokeRequired)
        {
            ControlUpdateHandler handler = ConfigChange;
            Invoke(handler, listLog, aMessage, StringPool.GetString(-1549471968));
            return;
        }
        ConfigChange(listLog, aMessage, StringPool.GetString(-1549471968));
    }

    #endregion

    #region Form events

    /// <summary>
    /// The order matters here. The server must exist before StopMonitoring so the stopped state
    /// also reaches it, and auto-run starts last, once the controls and the tray icon are ready.
    /// </summary>
    private void DoLoaded(object sender, EventArgs e)
    {
        ConfigStore.Log.Info(StringPool.GetString(-1549472056));
        Text = String.Format(StringPool.GetString(-1549472043), Text, OsInfo.GetPlatformName());

        ConfigStore.Log.Info(string.Format(StringPool.GetString(-1549472027), OsInfo.GetPlatformName()));
        mServer = new WebServer(mPortNumber, mSaveFolder, mStatusCallback);
        mExportScheduler = new MailExportScheduler();
        mExportScheduler.SetProgressHandler(mLogCallback);

        ConfigStore.Log.Info(StringPool.GetString(-1549472126));
        // Puts the toolbar, tray item, labels and icons into the stopped state; the line it adds
        // to listLog is cleared again below.
        StopMonitoring();
        ConfigStore.Log.Info(StringPool.GetString(-1549472083));

        ConfigStore.Log.Info(StringPool.GetString(-1549472077));
        if (ConfigStore.config.Display.OnTopChecked)
        {
            TopMost = true;
        }
        if (ConfigStore.config.Display.MinimizedChecked)
        {
            Visible = false;
            this.Hide();
        }

        labelStartValue.Text = DateTime.Now.ToString();
        // NumericUpDown throws if the value is outside its 1 to 65535 range, so an out-of-range
        // port passed to the constructor fails here.
        numericPort.Value = mPortNumber;
        textSave.Text = mSaveFolder;
        // Setting Checked raises DoTopmostCheckChanged, which sets TopMost again from this
        // checkbox.
        checkOnTop.Checked = ConfigStore.config.Display.OnTopChecked;
        checkMinimized.Checked = ConfigStore.config.Display.MinimizedChecked;
        checkAutoRun.Checked = ConfigStore.config.Display.AutoRunChecked;

        ConfigStore.Log.Info(StringPool.GetString(-1549472171));
        string strName;
        IPHostEntry hostEntry;
        try
        {
            strName = string.Empty;
            if (string.IsNullOrEmpty(strName))
            {
                strName = Dns.GetHostName();
            }
            if (Environment.UserDomainName != string.Empty)
            {
                // Shows the domain name joined to the host name whenever a user domain name is
                // present.
                textHostName.Text = Environment.UserDomainName + StringPool.GetString(-1549472255) + strName;
            }
            else
            {
                textHostName.Text = strName;
            }

            // Only the first resolved address is shown. Any failure in this block is swallowed,
            // leaving the two text boxes as they were.
            hostEntry = Dns.GetHostByName(strName);
            if (hostEntry.AddressList.Length > 0)
                textIpAddress.Text = hostEntry.AddressList[0].ToString();
            else
                textIpAddress.Text = string.Empty;
        }
        catch
        {
        }

        ConfigStore.Log.Info(StringPool.GetString(-1549472231));
        textSave.Text = mSaveFolder;
        ToolTip alTip = new ToolTip();
        // textSave and labelSave share one tooltip, copied from the text box.
        alTip.SetToolTip(textSave, LocalizedResources.StringResource21());
        alTip.SetToolTip(labelSave, alTip.GetToolTip(textSave));
        alTip.Active = true;

        // If topmost is set, reflect it on the checkbox.
        if (TopMost)
            checkOnTop.Checked = true;

        listLog.Items.Clear();
        listDebug.Items.Clear();

        ConfigStore.Log.Info(StringPool.GetString(-1549472206));
        this.iconNotify.Icon = LocalizedResources.IconResource01();
        this.iconNotify.Visible = true;
        this.iconNotify.ContextMenuStrip = menuTray;

        ConfigStore.Log.Info(StringPool.GetString(-1549472303));
        // Keeps the scheduler and the export button in line with the mail-export setting;
        // DoSettings repeats this after the dialog closes.
        mExportScheduler.SetScheduleEnabled(ConfigStore.config.MailExport.Enabled);
        buttonExport.Enabled = ConfigStore.config.MailExport.Enabled;
        if (ConfigStore.config.Display.AutoRunChecked)
        {
            ConfigStore.Log.Info(StringPool.GetString(-1549472282));
            StartMonitoring();
        }

        ConfigStore.Log.Info(StringPool.GetString(-1549472378));
    }

    /// <summary>
    /// Closing goes ahead only when the confirmation prompt is turned off or the user answers Yes.
    /// The server is then stopped and control values are copied into ConfigStore.config. Otherwise
    /// e.Cancel keeps the window open.
    /// </summary>
    private void DoClosing(object sender, FormClosingEventArgs e)
    {
        if (ConfigStore.config.General.Prompts.ExitConfirmed || MessageBoxes.AskYesNo(LocalizedResources.StringResource18()) == DialogResult.Yes)
        {
            // Stop running server
            StopMonitoring();

            ConfigStore.config.Server.Port = (int)numericPort.Value;
            ConfigStore.config.Server.SaveFolder = textSave.Text.Trim();
            ConfigStore.config.Display.OnTopChecked = checkOnTop.Checked;
            ConfigStore.config.Display.MinimizedChecked = checkMinimized.Checked;
            ConfigStore.config.Display.AutoRunChecked = checkAutoRun.Checked;
        }
        else
        {
            e.Cancel = true;
        }
    }

    protected override void WndProc(ref Message m)
    {
        const int WM_QUERYENDSESSION = 0x11;
        const int WM_ENDSESSION = 0x16;

        if (m.Msg == WM_QUERYENDSESSION)
        {  // Windows is asking us to close down
            // Returning 1 tells Windows the session may end without any prompt.
            m.Result = (IntPtr)1;
            return;
        }
        if (m.Msg == WM_ENDSESSION)
        {  // Windows is really shutting down
            // A nonzero WParam means the session really ends, so Close runs DoClosing, which stops
            // the server and copies the settings.
            if (m.WParam != IntPtr.Zero)
                Close();
            m.Result = (IntPtr)0;
            return;
        }

        base.WndProc(ref m);
    }
    #endregion

    #region Event handlers

    //On button-click event handler:
    private void DoToggle(object sender, EventArgs e)
    {
        // mRunning alone decides the direction, so the toolbar button and the tray item both act
        // as a single toggle.
        if (!mRunning)
        {
            // Server is stopped: start it.
            StartMonitoring();
            return;
        }
        // Server is running: stop it.
        StopMonitoring();
    }

    /// <summary>
    /// Writes only listLog, one line per item, using Encoding.Default; listDebug is not saved, and
    /// an empty list gives an empty file.
    /// </summary>
    private void DoSaveLogs(object sender, EventArgs e)
    {
        SaveFileDialog alSave = new SaveFileDialog();
        alSave.Filter = StringPool.GetString(-1549472338);
        alSave.DefaultExt = StringPool.GetString(-1549472322);
        alSave.FileName = StringPool.GetString(-1549472440);
        alSave.OverwritePrompt = true;
        if (alSave.ShowDialog() == DialogResult.OK)
        {
            string[] strLogs = new string[listLog.Items.Count];
            for (int ii = 0; ii < listLog.Items.Count; ii++)
            {
                strLogs[ii] = listLog.Items[ii].ToString();
            }

            File.WriteAllLines(alSave.FileName, strLogs, System.Text.Encoding.Default);
        }
    }

    private void DoClearLogs(object sender, EventArgs e)
    {
        listLog.Items.Clear();
        listDebug.Items.Clear();
    }

    // Handle server state:

    // Start the server
    //<remarks>This function might be called by the main-window.</remarks>
    internal void StartMonitoring()
    {
        // Takes the port from numericPort and disables that field, so the port cannot change while
        // the server runs. The tray item copies the toolbar button's text and image, and mServer
        // must already exist.
        mRunning = true;
        mPortNumber = (int)numericPort.Value;
        this.toolStripButtonToggle.Text = LocalizedResources.StringResource23();
        this.toolStripButtonToggle.Image = LocalizedResources.BitmapResource19();
        this.itemToggle.Text = this.toolStripButtonToggle.Text;
        this.itemToggle.Image = this.toolStripButtonToggle.Image;
        string strState = string.Format(LocalizedResources.StringResource19(), mPortNumber);
        listLog.Items.Add(strState);
        labelState.Text = strState;
        labelState.ForeColor = System.Drawing.Color.Green;
        numericPort.Enabled = false;
        this.Icon = LocalizedResources.IconResource01();
        this.iconNotify.Icon = LocalizedResources.IconResource01();
        mServer.SetPort(mPortNumber);
        mServer.Start();
    }

    // Stop the server
    //<remarks>This function might be called by the main-window.</remarks>
    internal void StopMonitoring()
    {
        // Only the port, timeout and retries labels are reset; the size labels keep their last
        // values. The null check lets this run before mServer exists.
        mRunning = false;
        this.toolStripButtonToggle.Text = LocalizedResources.StringResource22();
        this.toolStripButtonToggle.Image = LocalizedResources.BitmapResource12();
        this.itemToggle.Text = this.toolStripButtonToggle.Text;
        this.itemToggle.Image = this.toolStripButtonToggle.Image;
        labelPortValue.Text = StringPool.GetString(-1549468298);
        labelTimeoutValue.Text = StringPool.GetString(-1549468298);
        labelRetriesValue.Text = StringPool.GetString(-1549468298);
        listLog.Items.Add(LocalizedResources.StringResource20());
        labelState.Text = LocalizedResources.StringResource20();
        labelState.ForeColor = System.Drawing.Color.Red;
        numericPort.Enabled = true;
        this.Icon = LocalizedResources.IconResource02();
        this.iconNotify.Icon = LocalizedResources.IconResource02();
        if (mServer != null)
        {
            mServer.Stop();
        }
    }

    private void DoClose(object sender, EventArgs e)
    {
        this.Close();
    }

    private void DoHide(object sender, EventArgs e)
    {
        this.Hide();
    }

    /// <summary>
    /// Builds the help file path and a topic scope from the culture name cut at a pooled separator.
    /// Help opens only if the file exists; otherwise nothing happens.
    /// </summary>
    private void DoHelp(object sender, EventArgs e)
    {
        string strPath = Path.Combine(ConfigStore.config.Paths.HelpFolder, ConfigStore.RootPrefix);
        string CultureName = StringUtil.TextBeforeFirst(CultureInfo.CurrentCulture.Name, StringPool.GetString(-1549472421), true);
        string strScope = string.Format(StringPool.GetString(-1549472429), CultureName, StringPool.GetString(-1549472409));

        if (File.Exists(strPath))
        {
            Help.ShowHelp(this, strPath, strScope);
        }
    }

    #region ToolbarMenu event handlers
    // On checkbox-checkchanged event handler
    private void DoTopmostCheckChanged(object sender, EventArgs e)
    {
        // Whichever of the three checkboxes raised the event, TopMost follows checkOnTop alone.
        this.TopMost = this.checkOnTop.Checked;
    }

    private void DoDebugCheckChanged(object sender, EventArgs e)
    {
        // Sets the debug mode through a static call, so it is not tied to the mServer instance.
        WebServer.SetDebugMode(this.checkDebug.Checked);
    }

    //On button-click event handler:
    private void DoBrowseFolder(object sender, EventArgs e)
    {
        // Starts browsing from the backup folder when textSave is empty. On OK the path goes to
        // config, mSaveFolder and the server root, and the store is saved at once. Unlike the
        // constructor, no trailing separator is added here.
        FolderBrowserDialog browse = new FolderBrowserDialog();
        browse.RootFolder = Environment.SpecialFolder.MyComputer;
        browse.SelectedPath = (this.textSave.Text == string.Empty) ? ConfigStore.config.Paths.BackupFolder : this.textSave.Text;
        if (browse.ShowDialog() == DialogResult.OK)
        {
            this.textSave.Text = browse.SelectedPath;
            ConfigStore.config.Server.SaveFolder = this.textSave.Text.Trim();
            mSaveFolder = ConfigStore.config.Server.SaveFolder;
            mServer.SetRootPath(mSaveFolder);
            ConfigStore store = ConfigStore.GetInstance();
            store.Save();
        }
    }

    /// <summary>
    /// Undoes the Hide done by DoResize or DoHide, restoring the window from minimized and raising
    /// it.
    /// </summary>
    private void DoShowForm(object sender, EventArgs e)
    {
        Show();
        this.WindowState = FormWindowState.Normal;
        this.BringToFront();
    }

    private void DoShowMenu(object sender, EventArgs e)
    {
        DoShowForm(this, null);
    }

    private void DoCloseMenu(object sender, EventArgs e)
    {
        DoClose(this, null);
    }

    private void DoToggleMenu(object sender, EventArgs e)
    {
        DoToggle(this, null);
    }

    private void DoResetCounters(object sender, EventArgs e)
    {
        mServer.ResetCounters();
    }

    /// <summary>
    /// Starts the server if it is stopped, then connects to it on this machine at mPortNumber. The
    /// status delegate is detached during the test so test traffic does not update the status
    /// display; finally restores both the delegate and the cursor.
    /// </summary>
    private void DoSelfTest(object sender, EventArgs e)
    {
        if (!mRunning)
        {
            StartMonitoring();
        }
        Cursor = Cursors.WaitCursor;
        // Lets the wait cursor paint before the blocking network calls.
        Application.DoEvents();

        mServer.SetStatusCallback(null);

        bool blResult = false;
        try
        {
            TcpClient tcpClient = new TcpClient(System.Environment.MachineName, mPortNumber);

            Protocol.RequestPacketStructType requestPacket;
            requestPacket.ControlStructure = Protocol.MakeSafetyString(StringPool.GetString(-1549469689), 100);
            requestPacket.RequestCode = Protocol.MakeSafetyString(StringPool.GetString(-1549469689), 50);
            requestPacket.ComputerName = Protocol.MakeSafetyString(string.Empty, 30);
            requestPacket.IpAddress = Protocol.MakeSafetyString(string.Empty, 30);
            requestPacket.MacAddress = Protocol.MakeSafetyString(string.Empty, 30);
            requestPacket.LoggedUser = Protocol.MakeSafetyString(string.Empty, 30);
            requestPacket.Parameter1 = Protocol.MakeSafetyString(string.Empty, 250);
            requestPacket.Parameter2 = Protocol.MakeSafetyString(string.Empty, 250);
            requestPacket.Parameter3 = Protocol.MakeSafetyString(string.Empty, 250);
            requestPacket.Parameter4 = Protocol.MakeSafetyString(string.Empty, 250);
            requestPacket.Parameter5 = Protocol.MakeSafetyString(string.Empty, 250);
            requestPacket.SecurityCode = Protocol.MakeSafetyString(string.Empty, 20);
            // The struct size is computed with an empty SecurityCode, then written into
            // SecurityCode as decimal text fitted to 20 characters.
            requestPacket.SecurityCode = Protocol.MakeSafetyString(Protocol.GetStructSize(requestPacket).ToString(), 20);

            using (TcpClient clnt = tcpClient)
            {
                using (BinaryWriter bwrt = new BinaryWriter(clnt.GetStream()))
                {
                    this.listLog.Items.Add(StringPool.GetString(-1549469680));
                    bwrt.Write(Protocol.MakeSafetyString(requestPacket));

                    using (BinaryReader brdr = new BinaryReader(clnt.GetStream()))
                    {
                        this.listLog.Items.Add(StringPool.GetString(-1549469634));

                        // Read the response.
                        byte[] bytes;
                        GCHandle hnd;
                        Protocol.ResponsePacketStructType responsePacket;
                        // Reads exactly one response struct's worth of bytes; a shorter read
                        // throws and is logged as a failure by the catch below.
                        bytes = brdr.ReadBytes(Marshal.SizeOf(typeof(Protocol.ResponsePacketStructType)));
                        if (bytes.Length < Marshal.SizeOf(typeof(Protocol.ResponsePacketStructType)))
                            throw new EndOfStreamException();
                        // The buffer is pinned so PtrToStructure can copy from a fixed address,
                        // then unpinned right away.
                        hnd = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                        responsePacket = (Protocol.ResponsePacketStructType)Marshal.PtrToStructure(hnd.AddrOfPinnedObject(), typeof(Protocol.ResponsePacketStructType));
                        hnd.Free();
                        // The test passes only when both the response code and the result code
                        // equal their expected pooled strings.
                        blResult = Protocol.MakeSafetyString(responsePacket.ResponseCode) == StringPool.GetString(-1549469689) &&
                                    Protocol.MakeSafetyString(responsePacket.ResultCode) == StringPool.GetString(-1549467695);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            this.listLog.Items.Add(StringPool.GetString(-1549467672) + ex.Message);
        }
        finally
        {
            Cursor = Cursors.Default;
            mServer.SetStatusCallback(mStatusCallback);
        }

        // The outcome line is always added, after any error message logged by the catch.
        if (blResult)
        {
            this.listLog.Items.Add(StringPool.GetString(-1549472508));
        }
        else
        {
            this.listLog.Items.Add(StringPool.GetString(-1549472468));
        }
    }
    #endregion

    #region TryGetServerAddress
    /// <summary>
    /// Passes the call straight to mServer, so it can only be used after DoLoaded has run.
    /// </summary>
    public bool TryGetServerAddress(out string strValue)
    {
        return mServer.CheckRequirements(out strValue);
    }
    #endregion

    private void DoResize(object sender, EventArgs e)
    {
        // Minimizing hides the window, so only the tray icon remains; DoShowForm brings it back.
        if (WindowState == FormWindowState.Minimized)
        {
            Hide();
            return;
        }
        if (WindowState == FormWindowState.Normal)
        {
            Show();
            BringToFront();
        }
    }

    private void DoSettings(object sender, EventArgs e)
    {
        // TopMost is turned off while the modal dialog is open so the dialog is not hidden behind
        // this window; finally restores it even if the dialog throws.
        bool alTopMost = TopMost;
        TopMost = false;
        try
        {
            SettingsForm dlg = new SettingsForm();
            dlg.ShowDialog();
            dlg.Dispose();

            // Settings may have changed the mail-export option, so the scheduler and the export
            // button are refreshed.
            mExportScheduler.SetScheduleEnabled(ConfigStore.config.MailExport.Enabled);
            buttonExport.Enabled = ConfigStore.config.MailExport.Enabled;
        }
        finally
        {
            TopMost = alTopMost;
        }
    }

    private void DoExport(object sender, EventArgs e)
    {
        // Progress is reported through AddLog, the handler set in DoLoaded, so messages appear in
        // listLog.
        mExportScheduler.ExecuteExport();
    }
    #endregion
}
