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
}
