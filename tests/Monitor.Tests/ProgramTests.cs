using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>
/// The program as started from the command line, in a folder of its own with its settings file.
/// </summary>
public class ProgramTests
{
    const string LockArg = "-1549469308";
    const string LoadEnded = "-1549472378";

    static string Install(int port, string saveFolder)
    {
        string dir = Ui.NewFolder();
        string bin = Path.GetDirectoryName(typeof(MonitorForm).Assembly.Location);
        foreach (string file in Directory.GetFiles(bin, "Monitor.exe*").Concat(Directory.GetFiles(bin, "System.*.dll")))
        {
            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        }
        File.WriteAllText(Path.Combine(dir, "Monitor.settings.xml"),
            "<ConfigData><Server><Port>" + port + "</Port><SaveFolder>" + saveFolder + "</SaveFolder></Server></ConfigData>");
        return dir;
    }

    static Process Start(string dir, string args)
    {
        return Process.Start(new ProcessStartInfo("mono", "Monitor.exe " + args) { WorkingDirectory = dir, UseShellExecute = false });
    }

    static bool Within(int seconds, Func<bool> condition)
    {
        for (int i = 0; i < seconds * 10; i++, Thread.Sleep(100))
        {
            if (condition()) return true;
        }
        return false;
    }

    static bool Accepts(int port)
    {
        try { using (new TcpClient("127.0.0.1", port)) return true; }
        catch (SocketException) { return false; }
    }

    [Fact]
    public void ServiceBranchServesPacketsOnTheConfiguredPort()
    {
        int port = Ui.FreePort();
        string save = Ui.NewFolder();
        using (Process service = Start(Install(port, save), string.Empty))
        {
            try
            {
                Assert.True(Within(20, () => Accepts(port)), "service did not listen");
                string log;
                Assert.True(new PacketClient("127.0.0.1", port).TryExchangePacket(out log), log);
                Assert.Single(Directory.GetFiles(save, "audit-*.log"));
            }
            finally
            {
                service.Kill();
            }
        }
    }

    [Fact]
    public void LockArgumentOpensTheMonitorWindow()
    {
        int port = Ui.FreePort();
        string dir = Install(port, Ui.NewFolder());
        using (Process window = Start(dir, LockArg))
        {
            try
            {
                string log = Path.Combine(dir, "Monitor.log");
                Assert.True(Within(20, () => File.Exists(log) && File.ReadAllText(log).Contains(LoadEnded)), "window did not load");
                Assert.False(window.HasExited);
                Assert.False(Accepts(port));
            }
            finally
            {
                window.Kill();
            }
        }
    }

    [Fact]
    public void MinimizedStartKeepsTheWindowInTheTray() => Ui.Run(() =>
    {
        File.WriteAllText(ConfigStore.FilePath, "<ConfigData><Server><Port>" + Ui.FreePort() + "</Port><SaveFolder>" + Ui.NewFolder() +
            "</SaveFolder></Server><Display><MinimizedChecked>true</MinimizedChecked></Display></ConfigData>");
        typeof(ConfigStore).GetField("instance", Ui.Any).SetValue(null, null);
        bool? shown = null;
        EventHandler look = null;
        look = delegate
        {
            // Once Main's message loop runs (Mono's timers may land on another thread's queue; Idle is raised by the running loop).
            MonitorForm form = System.Windows.Forms.Application.OpenForms.OfType<MonitorForm>().FirstOrDefault();
            if (form == null || !System.Windows.Forms.Application.MessageLoop) return;
            System.Windows.Forms.Application.Idle -= look;
            shown = form.Visible;
            ConfigStore.config.General.Prompts.ExitConfirmed = true;
            // Closed as a message, as a click would close it.
            form.BeginInvoke((System.Windows.Forms.MethodInvoker)form.Close);
        };
        System.Windows.Forms.Application.Idle += look;
        try
        {
            typeof(MonitorForm).Assembly.GetType("ServiceHost").GetMethod("Main", Ui.Any).Invoke(null, new object[] { new[] { LockArg } });
        }
        finally
        {
            System.Windows.Forms.Application.Idle -= look;
            System.Windows.Forms.Application.ThreadException -= Ui.ProgramErrorHandler();
        }
        Assert.False(shown ?? true, shown == null ? "no window" : "the window shows");
        Assert.True(ConfigStore.config.Display.MinimizedChecked);
    });
}
