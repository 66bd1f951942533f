/*
 * Starts the program from Main in one of two ways: as a background web server when there is no
 * user session, or otherwise as a windowed monitor. A second copy with the same process name exits
 * at once. The background path builds one WebServer in the static field that OnStart and OnStop
 * later drive. The windowed path reads command-line switches into the shared ConfigStore settings,
 * runs MonitorForm on the resulting port and address, and saves the store when the form closes.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.ServiceProcess;
using System.Globalization;

internal sealed class ServiceHost : System.ServiceProcess.ServiceBase
{
    public ServiceHost() { base.ServiceName = ServiceHost.ServiceName; }

    /// <summary>
    /// Hides the inherited ServiceName property with a static field; the constructor copies it into
    /// the base property, so every ServiceHost instance registers under this one name.
    /// </summary>
    public static new string ServiceName = StringPool.GetString(-1549469187);
    /// <summary>
    /// Set only on the background path, so OnStart and OnStop depend on Main having created it
    /// first; it stays null in the windowed path.
    /// </summary>
    static WebServer server = null;

    [STAThread]
    private static void Main(string[] args)
    {
        //just ensure that we just allow one instance;
        string proc = Process.GetCurrentProcess().ProcessName;
        // The list includes the current process, so a length above one means another copy with the
        // same process name is already running.
        Process[] resProcs = Process.GetProcessesByName(proc);
        if (resProcs.Length > 1)
        {
            //just exit
            if (Environment.UserInteractive)
            {
                MessageBox.Show(LocalizedResources.StringResource29(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return;
        }
        ConfigStore store = null;
        int port = 8000;
        ConfigStore.config.Server.Address = string.Empty;
        // Both settings are reset before the switches are scanned, so a value left in the store
        // from an earlier run cannot decide the startup path.
        ConfigStore.config.Startup.General.IsLocked=false;
        foreach(string s in args)
        {
            if (s==StringPool.GetString(-1549469308) )
            {
                ConfigStore.config.Startup.General.IsLocked=true;
                break;
            }
        }
        // With the locking switch, even a start without a user session falls through to the
        // windowed path below.
        if (Environment.UserInteractive == false && ConfigStore.config.Startup.General.IsLocked==false)
        {
            store = ConfigStore.GetInstance();
            ConfigStore.Log.Write(StringPool.GetString(-1549469292) );
            ConfigStore.Log.Write(StringPool.GetString(-1549469256) );
            // The port comes from the stored setting and falls back to 8000 when it has no value.
            if (ConfigStore.config.Server.Port.HasValue)
            {
                port = ConfigStore.config.Server.Port.Value;
            }
            else
            {
                port = 8000;
            }
            ServiceHost.server = new WebServer(port, ConfigStore.config.Server.Address, (Nullable<int>)null);
            if (ConfigStore.config.MailExport.Enabled==true)
            {
                MailExportScheduler scheduler = new MailExportScheduler();
                scheduler.SetScheduleEnabled(true);
            }
            if (OsInfo.GetPlatformKind() == OsInfo.PlatformKind.AssuredRun)
            {
                ServiceBase[] services = { new ServiceHost() };
                // Run blocks until the service stops; the server is started in OnStart, not here.
                ServiceBase.Run(services);
                return;
            }
            // When the platform kind matches neither case, control falls through to the windowed
            // path even without a user session.
            if (OsInfo.GetPlatformKind() == OsInfo.PlatformKind.RunMonitor)
            {
                ConfigStore.Log.Write(string.Format(StringPool.GetString(-1549469359), port));
                ServiceHost.server.Start();
                ConfigStore.Log.Write(StringPool.GetString(-1549469322) );
                // Main never returns after this point, so the process runs until it is ended from
                // outside.
                while (true)
                {
                    Thread.Sleep(1000);
                }
            }
        }
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        Application.ThreadException += OnThreadException;
        store = ConfigStore.GetInstance();
        ConfigStore.Log.Write(StringPool.GetString(-1549469256));
        // Startup fields are cleared so only the current arguments set them; a flag left without a
        // value means the stored display option below stays unchanged.
        ConfigStore.config.Startup.General.IsEnabled = false;
        ConfigStore.config.Startup.General.Label=string.Empty;
        ConfigStore.config.Startup.General.FirstFlag=new Nullable<bool>();
        ConfigStore.config.Startup.General.SecondFlag=new Nullable<bool>();
        ConfigStore.config.Startup.General.ThirdFlag=new Nullable<bool>();
        ConfigStore.config.Startup.General.IsVisible=false;
        ConfigStore.Log.Write(StringPool.GetString(-1549469412));
        ConfigStore.config.Startup.General.Caption = string.Empty;
        ConfigStore.config.Startup.General.Tooltip = string.Empty;
        foreach (string s in args)
        {

            if (s == StringPool.GetString(-1549469385))
            {
                ConfigStore.config.Startup.General.ThirdFlag = new Nullable<bool>(true);
                continue;
            }
            if (s==StringPool.GetString(-1549469490))
            {
                ConfigStore.config.Startup.General.FirstFlag = new Nullable<bool>(true);
                continue;
            }
            if (s==StringPool.GetString(-1549469479) )
            {
                ConfigStore.config.Startup.General.SecondFlag = new Nullable<bool>(true);
                continue;
            }
            if (s == StringPool.GetString(-1549469488))
            {
                ConfigStore.config.Startup.General.IsVisible = true;
                continue;
            }
            if (s.StartsWith(StringPool.GetString(-1549469465) , StringComparison.CurrentCultureIgnoreCase )==true)
            {
                //parse the setting
                int i = s.IndexOf(StringPool.GetString(-1549469453) );
                // Requires the separator after the first character and at least two characters
                // after it: for a length-8 argument with the separator at index 5, 7 < 8 passes
                // and Substring(6) keeps two characters; at index 6 the value is ignored.
                if (i > 0 && i +2 < s.Length)
                {
                    string sic = s.Substring(i + 1);
                    try
                    {
                        ConfigStore.config.Startup.General.Caption = sic;
                    }
                    catch
                    {
                    }
                }
            }
            else if (s.StartsWith(StringPool.GetString(-1549469557), StringComparison.CurrentCultureIgnoreCase)==true)
            {
                int i = s.IndexOf(StringPool.GetString(-1549469453));
                if (i > 0 && i + 2 < s.Length)
                {
                    string sic = s.Substring(i + 1);
                    ConfigStore.config.Startup.General.Tooltip = sic.Trim();
                    // The second assignment replaces the first, so the stored value keeps any
                    // surrounding spaces and loses only double quotes at its ends.
                    ConfigStore.config.Startup.General.Tooltip = sic.Trim(new char[]{'"'});
                }
            }
        }

        if (ConfigStore.config.Startup.General.Caption.Trim() !=string.Empty)
        {
            ConfigStore.config.Server.Port = StringUtil.ToIntOr(ConfigStore.config.Startup.General.Caption, 8000);
        }
        if (ConfigStore.config.Startup.General.Tooltip.Trim()!=string.Empty)
        {
            ConfigStore.config.Server.Address = ConfigStore.config.Startup.General.Tooltip;
        }

        if (ConfigStore.config.Startup.General.FirstFlag.HasValue==true)
        {
            ConfigStore.config.Display.FirstOption = ConfigStore.config.Startup.General.FirstFlag.Value;
        }
        if (ConfigStore.config.Startup.General.SecondFlag.HasValue == true)
        {
            ConfigStore.config.Display.SecondOption = ConfigStore.config.Startup.General.SecondFlag.Value;
        }
        if (ConfigStore.config.Startup.General.ThirdFlag.HasValue == true)
        {
            // The third option is stored inverted: the switch sets it to false.
            ConfigStore.config.Display.ThirdOption = !ConfigStore.config.Startup.General.ThirdFlag.Value;
        }

        ConfigStore.Log.Write(StringPool.GetString(-1549469561));
        System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
        if (ConfigStore.config.Server.Port.HasValue)
        {
            port = ConfigStore.config.Server.Port.Value;
        }
        else
        {
            port = 8000;
        }
        ConfigStore.Log.Write(StringPool.GetString(-1549469522) );
        MonitorForm monitorForm = new MonitorForm(port, ConfigStore.config.Server.Address);
        monitorForm.Show();
        // Show and Run show the window that Load hid for the minimized start: it is hidden once the loop runs.
        if (ConfigStore.config.Display.MinimizedChecked)
        {
            monitorForm.BeginInvoke(new MethodInvoker(monitorForm.Hide));
        }
        string serverAddress="";

        // serverAddress is filled through the out parameter and shown inside the error text; the
        // form still runs afterwards.
        if( monitorForm.TryGetServerAddress(out serverAddress)==false)
        {
            MessageBoxes.ShowError(LocalizedResources.StringResource13() + System.Environment.NewLine + System.Environment.NewLine + StringPool.GetString(-1549469622) + serverAddress + StringPool.GetString(-1549469630) );
        }
        Application.Run(monitorForm);
        ConfigStore.Log.Write(StringPool.GetString(-1549469606));
        // Reached only after the message loop ends, so settings changed by the switches or in the
        // window are saved; the background paths never get here.
        store.Save();
        ConfigStore.Log.Write(StringPool.GetString(-1549469569));
    }

    /// <summary>
    /// An exception a window's event leaves uncaught shows the exception dialog, as Windows does by
    /// default; only Quit ends the program.
    /// </summary>
    private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
    {
        using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
        {
            if (dialog.ShowDialog() == DialogResult.Abort)
            {
                // Exit makes Application.Run in Main return, so the save after it still runs.
                Application.Exit();
            }
        }
    }

    protected void OnInitialize()
    {
    }

    protected override void OnStart(string[] args)
    {
        ServiceHost.server.Start();
    }

    protected override void OnStop()
    {
        ServiceHost.server.Stop();
    }
}
