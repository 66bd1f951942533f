/*
 * Modal settings dialog that edits the database connection string, the inspection server's host,
 * port, endpoint and password, and the remote polling options, each group with its own test
 * button. Load copies the shared configuration into the controls. Closing with OK copies the
 * trimmed control values back and saves the store; any other close resets the factory's connection
 * string to the stored one. The database test writes the typed string straight into
 * DbConnectionFactory before connecting, which is why the close handler has to restore it. Each
 * test shows its outcome in a coloured label and repeats it in a tooltip, because the labels cut
 * off long text with an ellipsis.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Dialog for displaying properties of the application.
/// </summary>
public sealed class SettingsForm : Form
{
    #region Construction and Destruction

    /// <summary>
    /// Default constructors.
    /// </summary>
    public SettingsForm()
    {
        // Creates the controls and subscribes the Load and FormClosing handlers; no configuration
        // is read until OnFormLoad runs.
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The form is being loaded.
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e)
    {
        UpdateForm();
    }

    /// <summary>
    /// The user wants to close the form.
    /// </summary>
    private void OnClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // should the changes be applied.
        if (this.DialogResult == DialogResult.OK)
        {
            // The control values must be copied into the configuration before Save, otherwise the
            // store would write the values it already held.
            UpdateConfiguration();
            // grava a configuração
            ConfigStore.GetInstance().Save();

        }
        else
        {
            // restore the saved connection string in case a test replaced it
            DbConnectionFactory.SetConnectionString(ConfigStore.config.Database.Connection);
        }
    }

    /// <summary>
    /// Updates the form using the current configuration.
    /// </summary>
    private void UpdateForm()
    {
        m_Connecttion.Text = ConfigStore.config.Database.Connection;
        //
        m_TestWarning.Text=string.Empty;
        //
        m_Server.Text = ConfigStore.config.Inspetor.Name;
        // A missing stored port keeps the control's default, and one outside the control's
        // 1..65535 range is clamped so setting Value cannot throw.
        m_ServerPort.Value = ConfigStore.config.Inspetor.Port.HasValue ? MathHelper.Clamp((decimal)ConfigStore.config.Inspetor.Port.Value, m_ServerPort.Minimum, m_ServerPort.Maximum) : m_ServerPort.Value;
        m_ServerEndpoint.Text = ConfigStore.config.Inspetor.SecretUrl;
        m_AccessPass.Text = ConfigStore.config.Inspetor.SecretPass;
        //
        m_TestError.Text = string.Empty;
        //
        m_Remote.Checked = ConfigStore.config.Centr.Enabled;
        // Called directly because setting Checked to the value it already has raises no
        // CheckedChanged event, which would leave the remote controls' enabled state out of sync.
        OnEnabledChanged(this, null);
        // Clamped to the control's 1..1000 range so an out-of-range stored interval cannot make
        // the Value setter throw.
        m_PollingInterval.Value = MathHelper.Clamp((decimal)ConfigStore.config.Centr.Intervalo, m_PollingInterval.Minimum, m_PollingInterval.Maximum);
        m_StationTag.Text = ConfigStore.config.Centr.StationTag;
        //
        m_TestResult.Text=string.Empty;
    }

    /// <summary>
    /// Updates the configuration using the current form values.
    /// </summary>
    private void UpdateConfiguration()
    {
        ConfigStore.config.Database.Connection = m_Connecttion.Text.Trim();
        //
        ConfigStore.config.Inspetor.Name = m_Server.Text.Trim();
        // The up-down ranges (port 1..65535, interval 1..1000) keep these int casts in range.
        ConfigStore.config.Inspetor.Port = (int)m_ServerPort.Value;
        ConfigStore.config.Inspetor.SecretUrl = m_ServerEndpoint.Text.Trim();
        ConfigStore.config.Inspetor.SecretPass = m_AccessPass.Text.Trim();
        //
        ConfigStore.config.Centr.Enabled = m_Remote.Checked;
        ConfigStore.config.Centr.Intervalo = (int)m_PollingInterval.Value;
        ConfigStore.config.Centr.StationTag = m_StationTag.Text.Trim();
    }

    /// <summary>
    /// Called when the user presses the OK button.
    /// </summary>
    private void OnOKButtonClick(object sender, System.EventArgs e)
    {
        // When the form is shown with ShowDialog, setting DialogResult closes it, and OnClosing
        // then applies and saves the values.
        this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Called when the user presses the cancel button.
    /// </summary>
    private void OnCancelButtonClick(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Presents the folder browser.
    /// </summary>
    private void OnBrowseButtonClick(object sender, System.EventArgs e)
    {
        FolderBrowserDialog dialog = new FolderBrowserDialog();

        dialog.RootFolder = Environment.SpecialFolder.Desktop;
        // An empty field opens the browser at the configured temp directory instead of at an empty
        // path.
        dialog.SelectedPath = (m_StationTag.Text == string.Empty)?ConfigStore.config.Diretorios.TempDir:m_StationTag.Text;

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            m_StationTag.Text = dialog.SelectedPath;
        }

    }

    /// <summary>
    /// Updates the controls when one of the events changes.
    /// </summary>
    private void OnEnabledChanged(object sender, System.EventArgs e)
    {
        // Only the remote-polling controls follow the checkbox; m_TestServerButton runs the folder
        // write test, so it is disabled with them.
        m_PollingInterval.Enabled = m_Remote.Checked;
        m_StationTag.Enabled = m_Remote.Checked;
        m_BrowseButton.Enabled = m_Remote.Checked;
        m_TestServerButton.Enabled = m_Remote.Checked;
    }

    /// <summary>
    /// Connects to the database.
    /// </summary>
    private void OnSiteTestButtonClicked(object sender, System.EventArgs e)
    {
        // define a string de conexão.
        string lastError = string.Empty;
        string error = string.Empty;
        // This replaces the factory's process-wide connection string immediately; closing the
        // dialog without OK restores the saved one.
        DbConnectionFactory.SetConnectionString(m_Connecttion.Text.Trim());
        System.Data.Common.DbConnection _conn = null;
        bool connected = false;
        this.Cursor = Cursors.WaitCursor;
        try
        {
            { 
                // Uses the string set just above. If the factory returns null, Open throws in the
                // inner try and the error is reported like any other connection failure.
                _conn = DbConnectionFactory.CreateDefaultConnection();
                try
                {
                    _conn.Open();
                    connected = true;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
                finally
                {
                    // CloseConnection accepts null, so this runs safely even when no connection
                    // was created.
                    DbConnectionFactory.CloseConnection(_conn);
                }

                if (connected)
                {
                    m_TestWarning.ForeColor = Color.Green;
                    lastError = LocalizedResources.StringResource03();
                    lastError = lastError.Replace("{0}", m_Connecttion.Text.Trim());
                    m_TestWarning.Text = lastError;
                }
                else
                {
                    m_TestWarning.ForeColor = Color.Red;
                    // The failure text gets the connection string as {0} and the exception message
                    // as {1}; the success text only fills {0}.
                    lastError = LocalizedResources.StringResource02();
                    lastError = lastError.Replace("{0}", m_Connecttion.Text.Trim());
                    lastError = lastError.Replace("{1}", error);
                    m_TestWarning.Text = lastError;

                }
            }
        }
        catch
        {
        }
        finally
        {
            // The outer catch swallows everything, so the cursor is restored and the tooltip
            // updated even if building the message fails.
            this.Cursor = Cursors.Default;
        }
        m_ToolTip.SetToolTip(m_TestWarning, m_TestWarning.Text);

    }
    /// <summary>
    /// Authenticates against the inspection server.
    /// </summary>
    private void OnServerTestButtonClicked(object sender, System.EventArgs e)
    {
        string lastError = string.Empty;
        // instancia a conexão
        SocketClient _iobService = new SocketClient(m_Server.Text.Trim(), (int)m_ServerPort.Value, false, m_ServerEndpoint.Text.Trim(), m_AccessPass.Text.Trim());
        // timeest de conexão
        _iobService.setTimeOut(true);
        // Both setTimeOut overloads are called before initiationService, so the timeout settings
        // are in place before the connection is attempted.
        _iobService.setTimeOut(60000);
        // otimiza cursor
        this.Cursor = Cursors.WaitCursor;
        // Exceptions from the service are swallowed. The finally block still ends the service and
        // restores the cursor, and the label then keeps its earlier text.
        try
        {
            // se conectou
            if (_iobService.initiationService())
            {
                // exibe label
                m_TestError.ForeColor = System.Drawing.Color.Green;
                lastError = LocalizedResources.StringResource10();
                lastError = lastError.Replace("{0}", m_Server.Text.Trim());
                m_TestError.Text = lastError;
            }
            else
            {
                // exibe label com erro de IO
                m_TestError.ForeColor = System.Drawing.Color.Red;
                // The failure text gets the server name as {0} and the service's own error text as
                // {1}.
                lastError = LocalizedResources.StringResource09();
                lastError = lastError.Replace("{0}", m_Server.Text.Trim());
                lastError = lastError.Replace("{1}", _iobService.iobError());
                m_TestError.Text = lastError;

            }
        }
        catch
        {
        }
        finally
        {
            // encerra o serviço
            _iobService.endIobService();
            // volta cursor
            this.Cursor = Cursors.Default;
        }
        m_ToolTip.SetToolTip(m_TestError, m_TestError.Text);

    }
    /// <summary>
    /// Tests writing to the selected folder.
    /// </summary>
    private void OnFileServerButtonClicked(object sender, System.EventArgs e)
    {
        string error = string.Empty;
        string lastError = string.Empty;
        this.Cursor = Cursors.WaitCursor;
        // TestDirectoryWrite reports why a write failed through error, which fills {1} of the
        // failure text.
        if (FileSystem.TestDirectoryWrite(m_StationTag.Text.Trim(), out error))
        {
            // exibe label
            m_TestResult.ForeColor = System.Drawing.Color.Green;
            lastError = LocalizedResources.StringResource12();
            lastError = lastError.Replace("{0}", m_StationTag.Text.Trim());
            m_TestResult.Text = lastError;
        }
        else
        {
            // exibe label com erro de IO
            m_TestResult.ForeColor = System.Drawing.Color.Red;
            lastError = LocalizedResources.StringResource11();
            lastError = lastError.Replace("{0}", m_StationTag.Text.Trim());
            lastError = lastError.Replace("{1}", error);
            m_TestResult.Text = lastError;

        }
        // volta cursor
        this.Cursor = Cursors.Default;
        m_ToolTip.SetToolTip(m_TestResult, m_TestResult.Text);

    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Only Dispose reads this, and it checks for null first; InitializeComponent never assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private TextBox m_Connecttion;
    private Label m_ConnectionLabel;
    private GroupBox m_DatabaseGroup;
    private Button m_BrowseButton;
    private TextBox m_StationTag;
    private Label m_StationTagLabel;
    /// <summary>
    /// Range 1..65535 with a starting value of 110, all set in InitializeComponent; UpdateForm
    /// keeps this value when no port is stored.
    /// </summary>
    private NumericUpDown m_ServerPort;
    private TextBox m_AccessPass;
    private TextBox m_ServerEndpoint;
    private TextBox m_Server;
    private Label m_InspectorLabel1;
    private Label m_InspectorLabel2;
    private Label m_InspectorLabel3;
    private Label m_InspectorLabel4;
    private GroupBox m_InspectorGroup;
    private GroupBox m_RemoteGroup;
    private Button m_OKButton;
    private Button m_CancelButton;
    private Button m_TestSiteButton;
    private Button m_TestInspectorButton;
    private Label m_TestWarning;
    private Label m_TestError;
    private Label m_TestResult;
    private Button m_TestServerButton;
    private Label m_PollingIntervalLabel;
    /// <summary>
    /// Range 1..1000 with a starting value of 3.
    /// </summary>
    private NumericUpDown m_PollingInterval;
    private ToolTip m_ToolTip;
    private CheckBox m_Remote;

    /// <summary>
    /// Suspends layout on the groups and the form, and brackets both up-downs with BeginInit and
    /// EndInit so Minimum, Maximum and Value are applied together. Layout resumes only after every
    /// control is added. Besides building the controls, it subscribes the Load, FormClosing,
    /// CheckedChanged and all button Click handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        this.m_Connecttion = new TextBox();
        this.m_ConnectionLabel = new Label();
        this.m_DatabaseGroup = new GroupBox();
        this.m_TestWarning = new Label();
        this.m_TestSiteButton = new Button();
        this.m_BrowseButton = new Button();
        this.m_StationTag = new TextBox();
        this.m_StationTagLabel = new Label();
        this.m_ServerPort = new NumericUpDown();
        this.m_AccessPass = new TextBox();
        this.m_ServerEndpoint = new TextBox();
        this.m_Server = new TextBox();
        this.m_InspectorLabel1 = new Label();
        this.m_InspectorLabel2 = new Label();
        this.m_InspectorLabel3 = new Label();
        this.m_InspectorLabel4 = new Label();
        this.m_InspectorGroup = new GroupBox();
        this.m_TestError = new Label();
        this.m_TestInspectorButton = new Button();
        this.m_PollingIntervalLabel = new Label();
        this.m_PollingInterval = new NumericUpDown();
        this.m_RemoteGroup = new GroupBox();
        this.m_Remote = new CheckBox();
        this.m_TestResult = new Label();
        this.m_TestServerButton = new Button();
        this.m_OKButton = new Button();
        this.m_CancelButton = new Button();
        this.m_ToolTip = new ToolTip();
        this.m_DatabaseGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_ServerPort)).BeginInit();
        this.m_InspectorGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_PollingInterval)).BeginInit();
        this.m_RemoteGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // m_Connecttion
        // 
        resources.ApplyResources(this.m_Connecttion, StringPool.GetString(-1549475217));
        this.m_Connecttion.Name = StringPool.GetString(-1549475217);
        // 
        // m_ConnectionLabel
        // 
        resources.ApplyResources(this.m_ConnectionLabel, StringPool.GetString(-1549475324));
        this.m_ConnectionLabel.Name = StringPool.GetString(-1549475324);
        // 
        // m_DatabaseGroup
        // 
        this.m_DatabaseGroup.Controls.Add(this.m_TestWarning);
        this.m_DatabaseGroup.Controls.Add(this.m_TestSiteButton);
        this.m_DatabaseGroup.Controls.Add(this.m_Connecttion);
        this.m_DatabaseGroup.Controls.Add(this.m_ConnectionLabel);
        resources.ApplyResources(this.m_DatabaseGroup, StringPool.GetString(-1549475266));
        this.m_DatabaseGroup.Name = StringPool.GetString(-1549475266);
        this.m_DatabaseGroup.TabStop = false;
        // 
        // m_TestWarning
        // 
        this.m_TestWarning.AutoEllipsis = true;
        resources.ApplyResources(this.m_TestWarning, StringPool.GetString(-1549475376));
        this.m_TestWarning.Name = StringPool.GetString(-1549475376);
        // 
        // m_TestSiteButton
        // 
        this.m_TestSiteButton.Image = LocalizedResources.BitmapResource03();
        resources.ApplyResources(this.m_TestSiteButton, StringPool.GetString(-1549475446));
        this.m_TestSiteButton.Name = StringPool.GetString(-1549475446);
        this.m_TestSiteButton.UseVisualStyleBackColor = true;
        this.m_TestSiteButton.Click += new System.EventHandler(this.OnSiteTestButtonClicked);
        // 
        // m_BrowseButton
        // 
        resources.ApplyResources(this.m_BrowseButton, StringPool.GetString(-1549475423));
        this.m_BrowseButton.Image = LocalizedResources.BitmapResource13();
        this.m_BrowseButton.Name = StringPool.GetString(-1549475423);
        this.m_BrowseButton.UseVisualStyleBackColor = true;
        this.m_BrowseButton.Click += new System.EventHandler(this.OnBrowseButtonClick);
        // 
        // m_StationTag
        // 
        resources.ApplyResources(this.m_StationTag, StringPool.GetString(-1549475479));
        this.m_StationTag.Name = StringPool.GetString(-1549475479);
        // 
        // m_StationTagLabel
        // 
        resources.ApplyResources(this.m_StationTagLabel, StringPool.GetString(-1549475581));
        this.m_StationTagLabel.Name = StringPool.GetString(-1549475581);
        // 
        // m_ServerPort
        // 
        resources.ApplyResources(this.m_ServerPort, StringPool.GetString(-1549475522));
        this.m_ServerPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
        this.m_ServerPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.m_ServerPort.Name = StringPool.GetString(-1549475522);
        this.m_ServerPort.Value = new decimal(new int[] { 110, 0, 0, 0 });
        // 
        // m_AccessPass
        // 
        resources.ApplyResources(this.m_AccessPass, StringPool.GetString(-1549475629));
        this.m_AccessPass.Name = StringPool.GetString(-1549475629);
        // 
        // m_ServerEndpoint
        // 
        resources.ApplyResources(this.m_ServerEndpoint, StringPool.GetString(-1549475588));
        this.m_ServerEndpoint.Name = StringPool.GetString(-1549475588);
        // 
        // m_Server
        // 
        resources.ApplyResources(this.m_Server, StringPool.GetString(-1549475687));
        this.m_Server.Name = StringPool.GetString(-1549475687);
        // 
        // m_InspectorLabel1
        // 
        resources.ApplyResources(this.m_InspectorLabel1, StringPool.GetString(-1549475676));
        this.m_InspectorLabel1.Name = StringPool.GetString(-1549475676);
        // 
        // m_InspectorLabel2
        // 
        resources.ApplyResources(this.m_InspectorLabel2, StringPool.GetString(-1549475774));
        this.m_InspectorLabel2.Name = StringPool.GetString(-1549475774);
        // 
        // m_InspectorLabel3
        // 
        resources.ApplyResources(this.m_InspectorLabel3, StringPool.GetString(-1549475744));
        this.m_InspectorLabel3.Name = StringPool.GetString(-1549475744);
        // 
        // m_InspectorLabel4
        // 
        resources.ApplyResources(this.m_InspectorLabel4, StringPool.GetString(-1549475840));
        this.m_InspectorLabel4.Name = StringPool.GetString(-1549475840);
        // 
        // m_InspectorGroup
        // 
        this.m_InspectorGroup.Controls.Add(this.m_TestError);
        this.m_InspectorGroup.Controls.Add(this.m_TestInspectorButton);
        this.m_InspectorGroup.Controls.Add(this.m_ServerEndpoint);
        this.m_InspectorGroup.Controls.Add(this.m_InspectorLabel4);
        this.m_InspectorGroup.Controls.Add(this.m_ServerPort);
        this.m_InspectorGroup.Controls.Add(this.m_InspectorLabel3);
        this.m_InspectorGroup.Controls.Add(this.m_AccessPass);
        this.m_InspectorGroup.Controls.Add(this.m_InspectorLabel2);
        this.m_InspectorGroup.Controls.Add(this.m_InspectorLabel1);
        this.m_InspectorGroup.Controls.Add(this.m_Server);
        resources.ApplyResources(this.m_InspectorGroup, StringPool.GetString(-1549475808));
        this.m_InspectorGroup.Name = StringPool.GetString(-1549475808);
        this.m_InspectorGroup.TabStop = false;
        // 
        // m_TestError
        // 
        this.m_TestError.AutoEllipsis = true;
        resources.ApplyResources(this.m_TestError, StringPool.GetString(-1549473846));
        this.m_TestError.Name = StringPool.GetString(-1549473846);
        // 
        // m_TestInspectorButton
        // 
        this.m_TestInspectorButton.Image = LocalizedResources.BitmapResource03();
        resources.ApplyResources(this.m_TestInspectorButton, StringPool.GetString(-1549473812));
        this.m_TestInspectorButton.Name = StringPool.GetString(-1549473812);
        this.m_TestInspectorButton.UseVisualStyleBackColor = true;
        this.m_TestInspectorButton.Click += new System.EventHandler(this.OnServerTestButtonClicked);
        // 
        // m_PollingIntervalLabel
        // 
        resources.ApplyResources(this.m_PollingIntervalLabel, StringPool.GetString(-1549473915));
        this.m_PollingIntervalLabel.Name = StringPool.GetString(-1549473915);
        // 
        // m_PollingInterval
        // 
        resources.ApplyResources(this.m_PollingInterval, StringPool.GetString(-1549473971));
        this.m_PollingInterval.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
        this.m_PollingInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.m_PollingInterval.Name = StringPool.GetString(-1549473971);
        this.m_PollingInterval.Value = new decimal(new int[] { 3, 0, 0, 0 });
        // 
        // m_RemoteGroup
        // 
        this.m_RemoteGroup.Controls.Add(this.m_Remote);
        this.m_RemoteGroup.Controls.Add(this.m_TestResult);
        this.m_RemoteGroup.Controls.Add(this.m_TestServerButton);
        this.m_RemoteGroup.Controls.Add(this.m_StationTag);
        this.m_RemoteGroup.Controls.Add(this.m_PollingIntervalLabel);
        this.m_RemoteGroup.Controls.Add(this.m_PollingInterval);
        this.m_RemoteGroup.Controls.Add(this.m_StationTagLabel);
        this.m_RemoteGroup.Controls.Add(this.m_BrowseButton);
        resources.ApplyResources(this.m_RemoteGroup, StringPool.GetString(-1549473930));
        this.m_RemoteGroup.Name = StringPool.GetString(-1549473930);
        this.m_RemoteGroup.TabStop = false;
        // 
        // m_Remote
        // 
        resources.ApplyResources(this.m_Remote, StringPool.GetString(-1549474018));
        this.m_Remote.Name = StringPool.GetString(-1549474018);
        this.m_Remote.UseVisualStyleBackColor = true;
        this.m_Remote.CheckedChanged += new System.EventHandler(this.OnEnabledChanged);
        // 
        // m_TestResult
        // 
        this.m_TestResult.AutoEllipsis = true;
        resources.ApplyResources(this.m_TestResult, StringPool.GetString(-1549474104));
        this.m_TestResult.Name = StringPool.GetString(-1549474104);
        // 
        // m_TestServerButton
        // 
        this.m_TestServerButton.Image = LocalizedResources.BitmapResource03();
        resources.ApplyResources(this.m_TestServerButton, StringPool.GetString(-1549474052));
        this.m_TestServerButton.Name = StringPool.GetString(-1549474052);
        this.m_TestServerButton.UseVisualStyleBackColor = true;
        this.m_TestServerButton.Click += new System.EventHandler(this.OnFileServerButtonClicked);
        // 
        // m_OKButton
        // 
        this.m_OKButton.Image = LocalizedResources.BitmapResource03();
        resources.ApplyResources(this.m_OKButton, StringPool.GetString(-1549474131));
        this.m_OKButton.Name = StringPool.GetString(-1549474131);
        this.m_OKButton.UseVisualStyleBackColor = true;
        this.m_OKButton.Click += new System.EventHandler(this.OnOKButtonClick);
        // 
        // m_CancelButton
        // 
        this.m_CancelButton.Image = LocalizedResources.BitmapResource05();
        resources.ApplyResources(this.m_CancelButton, StringPool.GetString(-1549474230));
        this.m_CancelButton.Name = StringPool.GetString(-1549474230);
        this.m_CancelButton.UseVisualStyleBackColor = true;
        this.m_CancelButton.Click += new System.EventHandler(this.OnCancelButtonClick);
        // 
        // SettingsForm
        // 
        resources.ApplyResources(this, StringPool.GetString(-1549474210));
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.m_CancelButton);
        this.Controls.Add(this.m_OKButton);
        this.Controls.Add(this.m_RemoteGroup);
        this.Controls.Add(this.m_InspectorGroup);
        this.Controls.Add(this.m_DatabaseGroup);
        this.Name = StringPool.GetString(-1549474198);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.FormClosing += new FormClosingEventHandler(this.OnClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.m_DatabaseGroup.ResumeLayout(false);
        this.m_DatabaseGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_ServerPort)).EndInit();
        this.m_InspectorGroup.ResumeLayout(false);
        this.m_InspectorGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_PollingInterval)).EndInit();
        this.m_RemoteGroup.ResumeLayout(false);
        this.m_RemoteGroup.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
