/*
 * Starts the application. Main runs a fixed series of startup stages, and any stage can end the
 * program by returning before the main window appears. Command-line switches and facts about the
 * machine are written into AppConfig.Settings, and later stages read them to decide whether to
 * check for updates, show a splash screen, skip steps in safe mode or run unattended. A named
 * mutex stops a second instance, the activation, trial and expiry checks loop or stop through the
 * license dialog, and the database stage retries through the database dialog. After login the main
 * form runs in a loop, and settings are saved on the way out.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

internal static class Launcher
{
    [STAThread]
    static void Main(string[] args)
    {
        // (*) 1 - Initializations
        string _Arg;
        string _Mutex;

        // The handler is attached before anything else, so an unhandled exception on the UI thread
        // during any later dialog goes to OnThreadException.
        Application.ThreadException += OnThreadException;
        // GetInstance is called here, before any other AppConfig.Settings or logger access in this
        // method.
        AppConfig.GetInstance();
        AppConfig.logger.Trace("RalteTix");
        // Every switch is reset to off first, so only the switches given on this command line turn
        // on.
        AppConfig.Settings.Session.CommandLine.Invisible = false;
        AppConfig.Settings.Session.CommandLine.SafeMode = false;
        AppConfig.Settings.Session.CommandLine.ShowSettings = false;
        AppConfig.Settings.Session.CommandLine.RunScripts = false;
        AppConfig.Settings.Session.CommandLine.InstallModules = false;
        AppConfig.Settings.Session.CommandLine.Unattended = false;
        AppConfig.Settings.Session.CommandLine.ShowSplash = false;
        AppConfig.Settings.Session.CommandLine.Language = string.Empty;

        // (*) 2 - Command Line Parameters
        foreach (string _Item in args)
        {
            // Arguments that do not start with "/" are ignored. The rest are lower-cased before
            // comparing, so "/P" and "/p" have the same effect.
            if (_Item.StartsWith("/"))
            {
                _Arg = TextFormatter.GetKernel(_Item).ToLower();

                if (_Arg == "/p")
                {
                    // /p also raises the log level to Warning, so the Trace and Debug calls that
                    // follow in this run are filtered out.
                    AppConfig.Settings.Session.CommandLine.Invisible = true;
                    AppConfig.logger.SetLevel(FileLogger.LogLevel.Warning);
                }
                else if (_Arg == "/q")
                    AppConfig.Settings.Session.CommandLine.SafeMode = true;
                else if (_Arg == "/a")
                    AppConfig.Settings.Session.CommandLine.ShowSettings = true;
                else if (_Arg == "/s")
                    AppConfig.Settings.Session.CommandLine.RunScripts = true;
                else if (_Arg == "/b")
                    AppConfig.Settings.Session.CommandLine.InstallModules = true;
                else if (_Arg == "/e")
                    AppConfig.Settings.Session.CommandLine.Unattended = true;
                else if (_Arg == "/k")
                    AppConfig.Settings.Session.CommandLine.ShowSplash = true;
                else if (_Arg.StartsWith("/d"))
                {
                    // The language from /d also overrides the regional language, so it is the
                    // value checked against the supported languages further down.
                    AppConfig.Settings.Session.CommandLine.Language = TextFormatter.GetKernel(_Arg, "/D:", false);
                    AppConfig.Settings.Regional.Language = AppConfig.Settings.Session.CommandLine.Language;
                }
            }
        }

        // Only this trace line depends on invisible mode. The rest of startup still shows its
        // dialogs.
        if (AppConfig.Settings.Session.CommandLine.Invisible)
            AppConfig.logger.Trace(">> Application is running in silent mode (INVISIBLE)");
        else
            AppConfig.logger.Trace("Pgrm 1.0");

        // (*) 3 - Preparation of environment
        AppConfig.logger.Debug("Booting");

        AppConfig.Settings.Session.Machine.ExeFileName = Path.GetFileName(Application.ExecutablePath);
        AppConfig.Settings.Session.Machine.ExeName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
        // The Registered flag set here is read later to decide whether the settings dialog opens
        // in License mode before activation.
        AppConfig.Settings.Session.Machine.Registered = AppConfig.IsRegistered();

        AppConfig.logger.Debug("Computing user name");
        AppConfig.Settings.Session.Machine.UserDomain = Environment.UserDomainName;

        AppConfig.logger.Debug("Computing computer name");
        AppConfig.Settings.Session.Machine.MachineName = Environment.MachineName;

        AppConfig.logger.Debug("Computing windows version");
        // The debug message speaks of the windows version, but the value stored is what
        // AccountNameSplitter returns for InfoKind.Account.
        AppConfig.Settings.Session.Machine.AccountInfo = AccountNameSplitter.GetInfo(AccountNameSplitter.InfoKind.Account);

        AppConfig.logger.Debug("Computing MAC address");
        AppConfig.Settings.Session.Machine.Address = AccountNameSplitter.GetAddress();

        // An empty address only produces an info log line. Startup goes on with the empty value.
        if (AppConfig.Settings.Session.Machine.Address == string.Empty)
            AppConfig.logger.Info("Cannot get PC MAC Address with Native methods");

        AppConfig.logger.Debug("Computing user name");
        AppConfig.Settings.Session.Machine.UserName = Environment.UserName;

        // The format arguments are swapped on purpose by index: for the current year Y, DataFolder
        // becomes "Videos\Y" and TempFolder "Videos\Y\Temp".
        AppConfig.Settings.Session.Machine.DataFolder = string.Format(@"{1}\{0}", DateTime.Now.Year, "Videos");
        AppConfig.Settings.Session.Machine.TempFolder = AppConfig.Settings.Session.Machine.DataFolder + @"\Temp";

        // (*) 4 - Languages
        AppConfig.logger.Debug("Initializing languages");

        // An unsupported language, whether from the saved settings or from /d, is reported with
        // its code in the message and replaced by en-US before the culture is applied.
        if (!LanguageInfo.IsSupported(AppConfig.Settings.Regional.Language))
        {
            Logger.ShowInformation(string.Format(LocalizedResources.GetText45(), AppConfig.Settings.Regional.Language));
            AppConfig.Settings.Regional.Language = "en-US";
        }

        LanguageInfo.ApplyCulture(AppConfig.Settings.Regional.Language);

        // These four are the only languages that can be enabled. Each one is enabled when its
        // TrimRegion prefix begins the current, UI or installed culture.
        string[] _Languages = new string[] { "fr-FR", "de-DE", "en-US", "es-ES" };

        foreach (string _Language in _Languages)
        {
            string _Prefix = LanguageInfo.TrimRegion(_Language);

            // Any one of the three cultures is enough to enable a language. Several languages can
            // be enabled in one run.
            if (AppConfig.Settings.Regional.CurrentCulture.StartsWith(_Prefix) ||
                AppConfig.Settings.Regional.UiCulture.StartsWith(_Prefix) ||
                AppConfig.Settings.Regional.InstalledCulture.StartsWith(_Prefix))
            {
                LanguageInfo.FindByCode(_Language);
                LanguageInfo.EnableLanguage(_Language);
            }
        }

        // Safe mode forces en-US after the language choice above, so safe mode always runs in
        // English whatever was selected or enabled.
        if (AppConfig.Settings.Session.CommandLine.SafeMode)
            LanguageInfo.ApplyCulture("en-US");

        // (*) 5 - Online update check
        AppConfig.logger.Debug("Checking for updates");

        // The update check is skipped in safe mode and when CheckOnStartup is off.
        if (!AppConfig.Settings.Session.CommandLine.SafeMode && AppConfig.Settings.Options.Updates.CheckOnStartup)
        {
            // The outer try catches failures outside the per-mirror loop, such as creating the
            // WebClient, and shows them as a warning. Errors from a single mirror are swallowed by
            // the inner catch, so the next mirror is tried.
            try
            {
                WebClient _Client = NetworkHelper.CreateWebClient(AppConfig.Settings.Options.Proxy);
                // The mirrors are tried in order, and each URL gets the same version tag
                // substituted.
                string[] _UpdateUrls = new string[] { "https://updates.example/#TAG_MESSAGE#/", "https://mirror.updates.example/#TAG_MESSAGE#/" };

                foreach (string _UpdateUrl in _UpdateUrls)
                {
                    // The dots are removed from the version string before it goes into the path. A
                    // version string of "1.2.3" gives the folder "123/".
                    string _Url = _UpdateUrl.Replace("#TAG_MESSAGE#", ActivationValidator.GetVersionString().Replace(".", string.Empty));

                    try
                    {
                        string _Content = _Client.DownloadString(_Url + "version.txt");
                        string[] _Lines = _Content.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                        // A response with fewer than two lines counts as no answer, and the loop
                        // moves on to the next mirror.
                        if (_Lines.Length >= 2)
                        {
                            string _RemoteVersion = _Lines[0];
                            string _DownloadUrl = _Lines[1];

                            if (_Lines.Length > 2)
                                AppConfig.Settings.Session.Machine.UpdateNotice = _Lines[2];

                            // The update is offered only when VersionsMatch and IsNewerVersion
                            // both accept the remote version against the product version.
                            if (ActivationValidator.VersionsMatch(ActivationValidator.GetProductVersion(), _RemoteVersion) &&
                                ActivationValidator.IsNewerVersion(ActivationValidator.GetProductVersion(), _RemoteVersion))
                            {
                                string _Question = LocalizedResources.LoadText157();
                                _Question = _Question.Replace("#TAG_MESSAGE#", _RemoteVersion);

                                if (Logger.ShowQuestion(_Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    NetworkHelper.OpenInBrowser(_DownloadUrl);
                                    // Choosing Yes opens the download URL in the browser and ends
                                    // startup at once.
                                    return;
                                }
                            }

                            // After the first mirror that gives a usable version file, no further
                            // mirror is asked, whether or not an update was offered.
                            break;
                        }
                    }
                    catch
                    {
                    }
                }

                AppConfig.logger.Debug("Update check finished");
            }
            catch (Exception ex)
            {
                string _Error = LocalizedResources.LoadText154();
                _Error = _Error.Replace("#TAG_MESSAGE#", ex.Message);
                Logger.ShowWarning(_Error);
                AppConfig.logger.Debug(string.Format("Update check failed: {0}", ex.Message));
            }
        }

        // (*) Check Mutex
        Application.EnableVisualStyles();
        // Visual styles and text rendering are set here, before the first form of this method is
        // created.
        Application.SetCompatibleTextRenderingDefault(false);

        _Mutex = Application.ProductName + "_2";
        // The mutex is created without initial ownership and claimed with WaitOne below, so
        // whichever process claims it first continues.
        Mutex _MutexInstance = new Mutex(false, _Mutex);

        // A zero timeout makes WaitOne return at once. False means another process holds the
        // mutex, so this instance shows a message, calls FindWindowByTitle and exits.
        if (!_MutexInstance.WaitOne(0, true))
        {
            Logger.ShowInformation(LocalizedResources.LoadText141());
            SystemMenuHelper.FindWindowByTitle("RalteTix");
            return;
        }

        // The license dialog opens before activation when Registered is true or /a was given.
        if (AppConfig.Settings.Session.Machine.Registered || AppConfig.Settings.Session.CommandLine.ShowSettings)
        {
            AppConfig.logger.Debug("Showing settings");
            SettingsForm2.ShowModal(SettingsForm2.DialogMode.License);
        }

        // (*) 6 - Show Splash
        SplashForm _SplashScreen = null;

        // The splash appears only outside safe mode, when the feature or /k asks for it, and never
        // in unattended mode. Every later use checks _SplashScreen for null.
        if (!AppConfig.Settings.Session.CommandLine.SafeMode)
        {
            if (AppConfig.Settings.Features.SplashScreen || AppConfig.Settings.Session.CommandLine.ShowSplash)
            {
                if (!AppConfig.Settings.Session.CommandLine.Unattended)
                {
                    _SplashScreen = new SplashForm();
                    _SplashScreen.Caption = AppConfig.Settings.Product.Title + " " + ActivationValidator.GetFullVersionKey();
                    _SplashScreen.Title = ActivationValidator.GetProductName(AppConfig.Settings.Product.Type);
                    _SplashScreen.Copyright = AppConfig.Copyright;
                    _SplashScreen.Version = "Trial";
                    // Two steps are declared. Advance is called here, again at the database stage
                    // when the server is local, and again before the database update.
                    _SplashScreen.SetStepCount(2);
                    _SplashScreen.Show();
                    _SplashScreen.Update();
                    _SplashScreen.SetStatus(LocalizedResources.LoadText143());
                    _SplashScreen.FadeIn();
                    _SplashScreen.Advance();
                }
            }
        }

        // (*) 7 - Activation
        ActivationValidator.ProductInfo _ProductInfo = new ActivationValidator.ProductInfo();

        // Each pass rebuilds ProductInfo from the current settings, so values changed in the
        // license dialog are picked up. The loop ends only on a passing check or when the user
        // answers anything but Yes.
        while (true)
        {
            _ProductInfo.ProductCode = AppConfig.Settings.Validation.ProductCode;
            _ProductInfo.Edition = AppConfig.Settings.Product.Type;
            _ProductInfo.Description = ActivationValidator.GetVersionString();
            _ProductInfo.ExpiryTicks = AppConfig.Settings.Validation.ExpiryDate;
            // The connection counts from the settings go into the version fields as they are named
            // here.
            _ProductInfo.VersionMajor = AppConfig.Settings.Validation.StaticConnections;
            _ProductInfo.VersionMinor = AppConfig.Settings.Validation.RemoteConnections;
            _ProductInfo.VersionBuild = AppConfig.Settings.Validation.DynamicConnections;
            // The stored signature is decrypted on each pass, so a new signature entered in the
            // dialog is used by the next check.
            _ProductInfo.Signature = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Validation.Signature);

            ActivationValidator _Validator = new ActivationValidator(_ProductInfo);

            // Any result other than the string "INVALID" counts as activated.
            if (_Validator.CheckActivation(_ProductInfo) != "INVALID")
            {
                AppConfig.Settings.Validation.IsValid = true;
                break;
            }

            if (Logger.ShowWarning(LocalizedResources.LoadText159(), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // After a one-second pause the license dialog opens, and the loop checks again with
            // whatever it saved.
            Thread.Sleep(1000);
            SettingsForm2.ShowModal(SettingsForm2.DialogMode.License);
        }

        // (*) 8 - Trial
        if (AppConfig.Settings.Validation.ProductCode == "DEMO" || AppConfig.Settings.Validation.ProductCode == "STUDENT")
        {
            // Only the codes DEMO and STUDENT are trial codes.
            AppConfig.Settings.Validation.IsTrial = true;

            long _StoredDate = ActivationValidator.ReadStoredDate();

            // The earlier of the saved install date and the stored date is kept. An install date
            // later than the stored one is pulled back to the stored date.
            if (AppConfig.Settings.Product.InstallDate > _StoredDate)
            {
                AppConfig.Settings.Product.InstallDate = _StoredDate;
            }

            // The trial lasts 30 days, counted from the install date converted from Unix time.
            DateTime _NewDate = Clock.FromUnixTime(AppConfig.Settings.Product.InstallDate);
            DateTime _ExpirationDate30 = _NewDate.AddDays(30);

            if (_StoredDate > 0)
            {
                // Whole days from today's midnight to the expiration moment, rounded toward zero
                // and floored at 0. An install 10 days ago at 15:00 expires 20 days and 15 hours
                // from today's midnight, which gives 20.
                AppConfig.Settings.Validation.DaysLeft = _ExpirationDate30.Subtract(DateTime.Now.Date).Days;
                AppConfig.Settings.Validation.DaysLeft = Math.Max(0, AppConfig.Settings.Validation.DaysLeft);

                // Trial limits: DEMO gets 10 static connections and STUDENT gets 0. Both get 0
                // remote and 10 dynamic.
                AppConfig.Settings.Validation.StaticConnections = 10;

                if (AppConfig.Settings.Validation.ProductCode == "STUDENT")
                    AppConfig.Settings.Validation.StaticConnections = 0;

                AppConfig.Settings.Validation.RemoteConnections = 0;
                AppConfig.Settings.Validation.DynamicConnections = 10;
            }

            // The trial ends when ExpirationCheck reports the 30-day date as expired, when there
            // is no positive stored date, or when no days are left. Startup then shows the message
            // and the license dialog, and exits.
            if (ExpirationCheck(_ExpirationDate30) || _StoredDate <= 0 || AppConfig.Settings.Validation.DaysLeft <= 0)
            {
                AppConfig.Settings.Validation.IsValid = false;

                string _Message = LocalizedResources.LoadText161() + Environment.NewLine + LocalizedResources.LoadText162();
                // Both placeholders are replaced with fixed text: the edition "Trial" and the day
                // count "30".
                _Message = _Message.Replace("#TAG_MESSAGE#", "Trial");
                _Message = _Message.Replace("#TAG_DATE#", "30");

                Logger.ShowInformation(_Message);
                SettingsForm2.ShowModal(SettingsForm2.DialogMode.License);
                return;
            }
        }

        // When ExpiryDate equals 32503680000, the expiry check is skipped. ExpirationCheck makes
        // the same test and returns false for that value.
        if (AppConfig.Settings.Validation.ExpiryDate != 32503680000L)
        {
            DateTime DD = Clock.FromUnixTime(AppConfig.Settings.Validation.ExpiryDate);

            if (ExpirationCheck(DD))
            {
                AppConfig.Settings.Validation.IsValid = false;
                Logger.ShowInformation(LocalizedResources.GetString068());
                SettingsForm2.ShowModal(SettingsForm2.DialogMode.License);

                // ExpiryDate is read again after the dialog, so a newer date entered there sets
                // IsValid back to true. Startup continues either way.
                DD = Clock.FromUnixTime(AppConfig.Settings.Validation.ExpiryDate);
                AppConfig.Settings.Validation.IsValid = !ExpirationCheck(DD);
            }
        }

        // (*) 9 - Database server
        AppConfig.logger.Debug("Connecting to database");

        string _ConnectionString = string.Empty;

        // For a non-SQL Server kind, the loop exits at once and the pool opening below decides
        // whether the connection works.
        while (!AppConfig.Settings.Database.State.Connected)
        {
            if (ConnectionPool.GetKind() == DataAccess.DatabaseKind.SqlServer)
            {
                // All SqlClient pools are cleared on each attempt, so a retry does not reuse
                // pooled connections made with earlier settings.
                SqlConnection.ClearAllPools();

                SqlSetup.ConnectionInfo _Info = SqlSetup.LoadConnectionInfo();
                SqlSetup.SetCurrentConnection(_Info);

                // For a remote server, the loop stops without checking or restarting a local
                // service.
                if (!AppConfig.Settings.Database.State.IsLocalServer)
                    break;

                if (_SplashScreen != null)
                {
                    _SplashScreen.Advance();
                    _SplashScreen.SetStatus(LocalizedResources.LoadText147());
                }

                // A missing service leads to a Yes/No question. Yes opens the database dialog and
                // the loop tries again, and No ends startup.
                if (!SqlSetup.ServiceExists(_Info.ServerName, _Info.InstanceName))
                {
                    if (Logger.ShowWarning(LocalizedResources.LoadText156(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        SettingsForm2.ShowModal(SettingsForm2.DialogMode.Database);
                    else
                        return;
                }
                else
                {
                    if (!SqlSetup.IsServiceRunning(_Info.ServerName, _Info.InstanceName))
                    {
                        if (_SplashScreen != null)
                            _SplashScreen.SetStatus(LocalizedResources.LoadText151());

                        // A service that exists but is not running is restarted before the
                        // connection test.
                        SqlSetup.RestartService(_Info.ServerName, _Info.InstanceName);
                    }

                    _ConnectionString = SqlSetup.GetConnectionString();

                    // Only a passing test sets Connected and leaves the loop. Otherwise a warning
                    // and the database dialog follow, and anything but OK ends startup.
                    if (DataAccess.TestConnection(_ConnectionString))
                    {
                        AppConfig.Settings.Database.State.Connected = true;

                        if (_SplashScreen != null)
                            _SplashScreen.SetStatus(LocalizedResources.LoadText149());

                        break;
                    }

                    Logger.ShowWarning(LocalizedResources.LoadText150());

                    if (SettingsForm2.ShowModal(SettingsForm2.DialogMode.Database) != DialogResult.OK)
                        return;
                }
            }
            else
                break;
        }

        // The pool is filled with 11 connections from the current connection string, whichever
        // branch of the loop above was taken.
        ConnectionPool.FillPool(SqlSetup.GetConnectionString(), 11);

        string _PoolError = string.Empty;
        AppConfig.Settings.Database.State.Connected = ConnectionPool.TryOpen(out _PoolError);
        // PoolReady is true only when exactly 11 connections are in the pool.
        AppConfig.Settings.Database.State.PoolReady = ConnectionPool.GetPoolCount() == 11;

        if (!AppConfig.Settings.Database.State.Connected)
        {
            // The error text returned by TryOpen is added under the standard message, so the user
            // sees why the pool could not open.
            Logger.ShowWarning(LocalizedResources.LoadText150() + Environment.NewLine + Environment.NewLine + _PoolError);

            if (SettingsForm2.ShowModal(SettingsForm2.DialogMode.Database) == DialogResult.Cancel)
                return;
        }

        if (!AppConfig.Settings.Database.State.Connected)
        {
            Logger.ShowWarning(LocalizedResources.LoadText148());
            return;
        }

        AppConfig.logger.Debug("Checked :  Connection to database (Database already existed)");

        // (*) 10 - Database update
        if (!AppConfig.Settings.Session.CommandLine.SafeMode)
        {
            // The splash advances before the update work, even when no update is available.
            if (_SplashScreen != null)
                _SplashScreen.Advance();

            string _BatchError;

            if (ActivationValidator.IsUpdateAvailable())
            {
                if (_SplashScreen != null)
                {
                    _SplashScreen.SetStatus(LocalizedResources.GetText51());
                }
                else
                {
                    string _Notice = LocalizedResources.GetText47();
                    _Notice = _Notice.Replace("#TAG_MESSAGE#", ActivationValidator.GetProductVersion());
                    Logger.ShowStatus(_Notice);
                }

                // The update statements come from a localized resource, one statement per line.
                StringCollection _Statements = TextFormatter.SplitToCollection(LocalizedResources.LocalizedString9(), Environment.NewLine);
                DataAccess.ExecuteBatch(_Statements, null, out _BatchError);

                // The database version fields are set from the product version and saved only when
                // the batch reported no error.
                if (string.IsNullOrEmpty(_BatchError))
                {
                    AppConfig.Settings.Product.DbMajor = ActivationValidator.ParseMajor(ActivationValidator.GetProductVersion());
                    AppConfig.Settings.Product.DbMinor = ActivationValidator.ParseMinor(ActivationValidator.GetProductVersion());
                    AppConfig.Settings.Product.DbBuild = ActivationValidator.ParseBuild(ActivationValidator.GetProductVersion());
                    AppConfig.Settings.Product.DbRevision = ActivationValidator.ParseRevision(ActivationValidator.GetProductVersion());
                    AppConfig.GetInstance().Save();

                    ItemLookup.ItemDetails _Details;
                    // The details record is initialized, then filled with the code "ADMIN" and the
                    // major, minor and build numbers in its Quantity, Count and Total fields.
                    ItemLookup.InitDetails(out _Details);
                    _Details.Code = "ADMIN";
                    _Details.Quantity = AppConfig.Settings.Product.DbMajor;
                    _Details.Count = AppConfig.Settings.Product.DbMinor;
                    _Details.Total = AppConfig.Settings.Product.DbBuild;
                    ItemLookup.SaveDetails(_Details);
                }
            }

            // /s runs Update.sql from the application folder, and then calls ProcessName for the
            // Accounts and Operations sequences.
            if (AppConfig.Settings.Session.CommandLine.RunScripts)
            {
                AppConfig.logger.Debug("Running update scripts");

                string _ScriptPath = Path.Combine(AppConfig.Settings.Paths.ApplicationFolder, "Update.sql");
                StringCollection _ScriptLines = FileHelper.ReadFileLinesCollection(_ScriptPath);
                // The error from this batch is written to _BatchError, and the sequence processing
                // below runs regardless.
                DataAccess.ExecuteBatch(_ScriptLines, null, out _BatchError);

                IdSequence.GetInstance().ProcessName("Accounts");
                IdSequence.GetInstance().ProcessName("Operations");
            }
        }

        // (*) 11 - Modules
        if (AppConfig.Settings.Session.CommandLine.InstallModules && !AppConfig.Settings.Session.CommandLine.SafeMode)
        {
            AppConfig.logger.Debug("Installing modules");

            try
            {
                // Failures in starting the session or copying files are caught below and shown
                // with the exception message.
                ModuleInstaller.InstallSession _Session = new ModuleInstaller.InstallSession(true);

                if (_Session.Begin(false))
                {
                    ModuleInstaller.CopyInstallFiles(
                        AppConfig.Settings.Install.SourceFolder,
                        AppConfig.Settings.Install.Options,
                        AppConfig.Settings.Install.Target,
                        AppConfig.Settings.Install.Mode,
                        null);
                }
                else
                {
                    Logger.ShowInformation(LocalizedResources.LoadText144());
                }
            }
            catch (Exception ex)
            {
                Logger.ShowInformation(LocalizedResources.GetString2092() + Environment.NewLine + ex.Message);
            }
        }

        // (*) 12 - Login
        AccessChecker.AccessMode _AccessMode = AccessChecker.AccessMode.Normal;
        // ConnectionString holds the number -1 here. A login with ResetConnection set brings it
        // back to -1.
        AppConfig.Settings.Account.ConnectionString = -1;

        if (AppConfig.Settings.Features.RequireLogin && !AppConfig.Settings.Session.CommandLine.Unattended)
        {
            // The login form repeats until LoggedIn is set. Closing it with anything but OK leaves
            // the loop, and an exception is swallowed so the form simply shows again.
            do
            {
                // Both flags are cleared before each attempt, so only the login form can set them
                // for this pass.
                AppConfig.Settings.Account.LoggedIn = false;
                AppConfig.Settings.Account.Locked = false;

                LoginForm _LoginForm = new LoginForm(LoginForm.LoginMode.Standard, _AccessMode, string.Empty);

                try
                {
                    if (_LoginForm.ShowDialog() != DialogResult.OK)
                    {
                        AppConfig.Settings.Account.LoggedIn = false;
                        break;
                    }

                    if (!AppConfig.Settings.Account.LoggedIn)
                        _AccessMode = AccessChecker.AccessMode.Normal;
                }
                catch
                {
                }
            }
            while (!AppConfig.Settings.Account.LoggedIn);

            if (AppConfig.Settings.Account.ResetConnection)
                AppConfig.Settings.Account.ConnectionString = -1;
        }
        else
        {
            // Without the login requirement, or in unattended mode, the fixed administrator
            // account is used instead.
            SignInWithoutPrompt();
        }

        // Startup ends when no login succeeded or the user name is empty.
        if (!AppConfig.Settings.Account.LoggedIn || AppConfig.Settings.Account.UserName == string.Empty)
            return;

        if (_SplashScreen != null)
        {
            _SplashScreen.CompleteProgress();
            _SplashScreen.SetStatus(LocalizedResources.LoadText142());
        }

        // Outside safe mode, DeleteChildren is called with the logged-in user code and group name
        // before the main window opens.
        if (!AppConfig.Settings.Session.CommandLine.SafeMode)
            AccountRepository.DeleteChildren(AppConfig.Settings.Account.UserCode, AppConfig.Settings.Account.GroupName);

        if (_SplashScreen != null)
            _SplashScreen.Close();

        SkinSettings.ApplyCurrentSkin();

        // (*) 13 - Main window
        AppConfig.logger.Debug("================ Show_Screen_Start ================");

        try
        {
            MainForm2 window = new MainForm2();
            window.Show();

            // In unattended mode the window only runs its startup tasks and closes.
            if (AppConfig.Settings.Session.CommandLine.Unattended)
            {
                window.RunStartupTasks();
                window.Close();
                return;
            }

            AppConfig.logger.Debug("Creating Printing queue ...");

            // The report window opens only when ShowReports is on, RecordRepository16 allows it
            // and safe mode is off.
            if (AppConfig.Settings.Features.ShowReports && RecordRepository16.CanOpenMainForm() && !AppConfig.Settings.Session.CommandLine.SafeMode)
            {
                AppConfig.logger.Debug("Showing Administration window ...");
                ReportForm _Report = ReportForm.Open(string.Empty);
                _Report.RefreshCharts();
                AppConfig.logger.Debug("Finished creation of AutoPrintAndSend printing Queue");
            }

            if (!AppConfig.Settings.Session.CommandLine.SafeMode && AppConfig.Settings.Options.Import.Enabled && ImportForm2.IsTrialExpired())
            {
                AppConfig.logger.Debug("live Notification window message ...");

                DialogResult DR = DialogResult.Yes;

                // Without AskBeforeImport the answer defaults to Yes, so the import opens without
                // asking.
                if (AppConfig.Settings.Options.AskBeforeImport && !AppConfig.Settings.Session.CommandLine.Unattended)
                {
                    DR = Logger.AskYesNo(LocalizedResources.LoadText152());
                }

                if (DR == DialogResult.Yes)
                {
                    ImportForm2 _Import = new ImportForm2(ImportForm2.LoadMode.Default, false);
                    // The import form is made an MDI child of the main window, so it opens inside
                    // it.
                    _Import.MdiParent = window;
                    _Import.Show();
                    _Import.Synchronize();
                    AppConfig.logger.Debug("Finished creation of Edition Panic window");
                }
            }

            // After each main window closes, a new one is created and run while IsSessionActive
            // stays true. The loop ends when it returns false.
            while (true)
            {
                Application.Run(window);

                if (!MainForm2.IsSessionActive()) break;

                window = new MainForm2();
                window.Show();
            }
        }
        catch (Exception ex)
        {
            // A failure while building or running the main window is shown to the user and logged
            // as fatal, and then shutdown continues to the save below.
            Logger.ShowWarning("Impossible demarrer l'application principale" + Environment.NewLine + ex.Message);
            AppConfig.logger.Fatal("Impossible demarrer l'application principale" + ex.Message);
        }

        // Settings are saved once the main window loop ends, including after the caught failure
        // above.
        AppConfig.GetInstance().Save();
        // KeepAlive keeps the mutex object reachable until this point, so it stays alive while the
        // main window runs.
        GC.KeepAlive(_MutexInstance);
        AppConfig.logger.Debug("================  Show_Screen_End  ================");
    }

    // Without a login prompt, the session runs as the administrator account with no group and no
    // role.
    static void SignInWithoutPrompt()
    {
        // The administrator flag is set along with the fixed user name, so the check after login
        // sees a logged-in account with a name.
        AppConfig.Settings.Account.IsAdministrator = true;
        AppConfig.Settings.Account.ConnectionString = -1;
        AppConfig.Settings.Account.LoggedIn = true;
        AppConfig.Settings.Account.UserName = "ADMIN";
        AppConfig.Settings.Account.GroupName = string.Empty;
        AppConfig.Settings.Account.UserCode = "Administrator";
        AppConfig.Settings.Account.Roles = string.Empty;
    }

    // An exception that a window's event does not catch is shown, as Windows does by default
    // (Mono prints it and ends the program); the program ends only when the user quits.
    static void OnThreadException(object sender, ThreadExceptionEventArgs e)
    {
        // The dialog is disposed by the using block once the user has chosen.
        using (ThreadExceptionDialog _Dialog = new ThreadExceptionDialog(e.Exception))
        {
            if (_Dialog.ShowDialog() == DialogResult.Abort)
                Application.Exit();
        }
    }

    /// <summary>
    /// Returns true when the date is expired by CheckTrialExpired or already past by IsPastDate. It
    /// then also clears IsValid and logs the reason from CheckTrialExpired. It returns false
    /// without checking when ExpiryDate equals 32503680000.
    /// </summary>
    static bool ExpirationCheck(DateTime dateTime)
    {
        if (AppConfig.Settings.Validation.ExpiryDate != 32503680000L)
        {
            string MS = string.Empty;

            // The message from CheckTrialExpired is logged even when only IsPastDate is true.
            if (ActivationValidator.CheckTrialExpired(dateTime, out MS) || ActivationValidator.IsPastDate(dateTime))
            {
                AppConfig.Settings.Validation.IsValid = false;
                AppConfig.logger.Fatal(string.Format("Activation is expired ... Student altered & Trial is ended by => {0}", MS));
                return true;
            }
        }

        return false;
    }
}
