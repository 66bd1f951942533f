using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs window tests as the program runs its windows: on one STA thread (the program's UI thread,
/// which also keeps Launcher.Main's single-instance mutex from one start to the next), with a
/// time limit, and with message boxes and SettingsForm2 dialogs answered as a user would (closed,
/// cancelled). Like Launcher.Main, it first registers the program's handler of the exceptions a
/// window's event does not catch (Launcher.OnThreadException), whose exception dialog it answers
/// Continue, and loads the settings: the program's shipped settings file (006_RalteTix/settings),
/// copied to a temporary folder so that saving does not change it.
/// </summary>
static class StartUi
{
    private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
    private static readonly ManualResetEvent loaded = new ManualResetEvent(false);
    private static List<string> seen = new List<string>();
    private static readonly List<Exception> shown = new List<Exception>();
    private static Exception loadError;

    /// <summary>
    /// The settings as loaded from the shipped file, before any test changed them.
    /// </summary>
    public static AppConfig.ConfigRoot Shipped;

    /// <summary>
    /// Off while a test answers the message boxes itself and counts them.
    /// </summary>
    public static volatile bool Answering = true;

    static StartUi()
    {
        // Mono keeps one handler list for every thread, so this serves the windows of every test.
        Application.ThreadException += (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), ProgramHandler);
        Thread watcher = new Thread(Answer);
        watcher.IsBackground = true;
        watcher.Start();
        Thread thread = new Thread(() =>
        {
            try
            {
                string error;
                AppConfig.GetInstance(ShippedSettingsCopy()).Load(out error);
                Shipped = AppConfig.Settings;
            }
            catch (Exception ex)
            {
                loadError = ex;
            }
            loaded.Set();
            foreach (Action action in work.GetConsumingEnumerable())
            {
                action();
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
    }

    private static string ShippedSettingsCopy()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (dir != null && !System.IO.File.Exists(System.IO.Path.Combine(dir, "006_RalteTix", "settings", "program.settings")))
        {
            dir = System.IO.Path.GetDirectoryName(dir);
        }
        Assert.NotNull(dir);
        string copy = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N") + ".settings");
        System.IO.File.Copy(System.IO.Path.Combine(dir, "006_RalteTix", "settings", "program.settings"), copy);
        return copy;
    }

    /// <summary>
    /// Launcher.OnThreadException.
    /// </summary>
    public static readonly MethodInfo ProgramHandler = typeof(SplashForm).Assembly.GetType("Launcher").GetMethod("OnThreadException", BindingFlags.NonPublic | BindingFlags.Static);

    /// <summary>
    /// The session as Launcher.Main leaves it where no login prompt is asked for (nothing sets
    /// Features.RequireLogin): Launcher.SignInWithoutPrompt.
    /// </summary>
    public static void SignInWithoutPrompt()
    {
        typeof(SplashForm).Assembly.GetType("Launcher").GetMethod("SignInWithoutPrompt", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }

    /// <summary>
    /// Whether the program's exception dialog is showing. A test's own answerer waits while it is:
    /// under Mono another exception on the same thread then (e.g. from a click of that answerer)
    /// leaves the first dialog's modal loop running with no window left to answer.
    /// </summary>
    public static bool ShowingException
    {
        get { return Application.OpenForms.OfType<ThreadExceptionDialog>().Any(); }
    }

    /// <summary>
    /// The exceptions the program's exception dialog showed while act ran (each answered Continue).
    /// </summary>
    public static List<Exception> Shown(Action act)
    {
        int before;
        lock (shown) before = shown.Count;
        act();
        lock (shown) return shown.Skip(before).ToList();
    }

    /// <summary>
    /// Answers the windows named above; as a last resort, closes any modal window still open after
    /// 20 s (noted as "Timeout"), so that no modal wait of a test outlasts that.
    /// </summary>
    private static void Answer()
    {
        HashSet<Form> continued = new HashSet<Form>();
        Dictionary<Form, DateTime> modal = new Dictionary<Form, DateTime>();
        while (true)
        {
            Thread.Sleep(300);
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    Form box = form;
                    List<string> list = seen;
                    if (!box.Modal || !box.Visible)
                    {
                        modal.Remove(box);
                    }
                    else if (!modal.ContainsKey(box))
                    {
                        modal[box] = DateTime.Now;
                    }
                    if (modal.ContainsKey(box) && DateTime.Now - modal[box] > TimeSpan.FromSeconds(20))
                    {
                        lock (list) list.Add("Timeout " + box.GetType().Name);
                        box.BeginInvoke((Action)box.Close);
                    }
                    else if (box is ThreadExceptionDialog && box.Visible)
                    {
                        // Answered whether or not the test answers the message boxes itself.
                        if (continued.Add(box))
                        {
                            lock (shown) shown.Add((Exception)typeof(ThreadExceptionDialog).GetField("e", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            lock (list) list.Add("ThreadExceptionDialog");
                        }
                        box.BeginInvoke((Action)(() => box.DialogResult = DialogResult.Ignore));
                    }
                    else if (Answering && box.GetType().FullName.Contains("MessageBox") && box.Visible)
                    {
                        lock (list) list.Add("MessageBox");
                        box.BeginInvoke((Action)box.Close);
                    }
                    else if (Answering && box.GetType().Name == "SettingsForm2" && box.Visible)
                    {
                        lock (list) list.Add("SettingsForm2");
                        box.BeginInvoke((Action)(() => box.DialogResult = DialogResult.Cancel));
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
    }

    public static void Run(Action body)
    {
        Run(body, new List<string>());
    }

    /// <summary>
    /// answered lists, in order, the windows answered while body ran.
    /// </summary>
    public static void Run(Action body, List<string> answered)
    {
        Assert.True(loaded.WaitOne(60000), "the settings did not load within 60 s");
        if (loadError != null)
        {
            throw new Exception(loadError.Message, loadError);
        }
        Exception error = null;
        ManualResetEvent ended = new ManualResetEvent(false);
        seen = answered;
        work.Add(() =>
        {
            try
            {
                // Each test begins from the shipped settings, as a new process would.
                AppConfig.Settings = Shipped;
                body();
            }
            catch (Exception ex)
            {
                error = ex;
            }
            ended.Set();
        });
        bool finished = ended.WaitOne(60000);
        seen = new List<string>();
        Assert.True(finished, "the window test did not end within 60 s");
        if (error != null)
        {
            throw new Exception(error.Message, error);
        }
    }

    /// <summary>
    /// Shows the main window as the start does, after its sign-in without a login prompt, so that
    /// its children load and show with it. Its own timers (status, update check) are stopped: they
    /// are not what the screen tests are about.
    /// </summary>
    public static void ShowMainWindow(MainForm2 window)
    {
        SignInWithoutPrompt();
        window.Show();
        Application.DoEvents();
        StopTimers(window);
    }

    /// <summary>
    /// Closes and disposes the main window's children, then the window, its timers stopped first.
    /// </summary>
    public static void CloseMainWindow(MainForm2 window)
    {
        foreach (Form child in window.MdiChildren)
        {
            child.Close();
            child.Dispose();
        }
        StopTimers(window);
        window.Dispose();
    }

    /// <summary>
    /// Stops the main window's timers. Screens arm its poll timer again through the session's main
    /// window (e.g. ImportForm3.OnFormLoad), even after the window is gone, and its tick closes every
    /// window at a random time: the window gets a poll timer with no tick handler instead.
    /// </summary>
    public static void StopTimers(MainForm2 window)
    {
        foreach (FieldInfo field in typeof(MainForm2).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
        {
            if (typeof(System.Windows.Forms.Timer).IsAssignableFrom(field.FieldType) && field.GetValue(window) != null)
            {
                ((System.Windows.Forms.Timer)field.GetValue(window)).Stop();
            }
        }
        typeof(MainForm2).GetField("pollTimer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, new System.Windows.Forms.Timer());
    }

    /// <summary>
    /// Runs the main window as the start does (after its sign-in without a login prompt); once it
    /// is shown, runs before, calls the handler (if any) and hands the windows it opened to look. A
    /// dialog the handler shows modally is handed to modal and then closed. Errors raised from then
    /// on (thrown, or shown by the program's exception dialog) are returned.
    /// </summary>
    public static List<Exception> OpenThrough(string handler, Action<MainForm2> before, Action<Form> modal, Action<MainForm2, Form[]> look)
    {
        List<Exception> errors = new List<Exception>();
        Run(() =>
        {
            SignInWithoutPrompt();
            MainForm2 window = new MainForm2();
            window.Shown += (s, e) => errors.AddRange(Shown(() =>
            {
                Form[] before0 = Application.OpenForms.Cast<Form>().ToArray();
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 };
                watch.Tick += (ts, te) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !f.GetType().FullName.Contains("MessageBox") && !(f is ThreadExceptionDialog));
                    if (dialog == null || ShowingException) return;
                    watch.Stop();
                    try { modal(dialog); } catch (Exception ex) { errors.Add(ex); }
                    dialog.Close();
                };
                try
                {
                    if (before != null) before(window);
                    StopTimers(window);
                    if (modal != null) watch.Start();
                    if (handler != null) typeof(MainForm2).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { window, null });
                    StopTimers(window);
                    Application.DoEvents();
                    if (look != null) look(window, Application.OpenForms.Cast<Form>().Where(f => !before0.Contains(f)).ToArray());
                }
                catch (Exception ex)
                {
                    errors.Add(ex is TargetInvocationException ? ex.InnerException : ex);
                }
                watch.Dispose();
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !before0.Contains(f)).ToArray())
                {
                    form.Close();
                }
            }));
            window.Shown += (s, e) => window.BeginInvoke((Action)window.Close);
            Application.Run(window);
        });
        return errors;
    }
}
