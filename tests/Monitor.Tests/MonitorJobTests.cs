using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// One test per job of the monitor window, through its handlers, against its own server on a
/// free port of 127.0.0.1. Under the strings stand-in a pooled text is its id's decimal text.
/// </summary>
public class MonitorJobTests
{
    const string SelfTestPassed = "-1549472508";

    static MonitorForm Open(out int port, out string folder)
    {
        ConfigStore.config = new ConfigStore.ConfigData();
        port = Ui.FreePort();
        folder = Ui.NewFolder();
        return Ui.OpenMonitor(port, folder);
    }

    static void Close(MonitorForm form)
    {
        Ui.WaitFor(() => false == Ui.Get<ListBox>(form, "listDebug").Items.Count > 0);
        ConfigStore.config.General.Prompts.ExitConfirmed = true;
        form.Close();
        form.Dispose();
    }

    static bool Exchange(int port)
    {
        string log;
        return Ui.Pumped(() => new PacketClient("127.0.0.1", port).TryExchangePacket(out log));
    }

    static bool Accepts(int port)
    {
        try { using (new TcpClient("127.0.0.1", port)) return true; }
        catch (SocketException) { return false; }
    }

    [Fact]
    public void StartAndStopTheServer() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Assert.False(Accepts(port));
        Ui.Call(form, "DoToggle");
        Assert.True(Accepts(port));
        Assert.False(Ui.Get<NumericUpDown>(form, "numericPort").Enabled);
        Ui.Call(form, "DoToggleMenu");
        Assert.True(Ui.WaitFor(() => !Accepts(port)));
        Close(form);
    });

    [Fact]
    public void SelfTestExchangesAPacketWithTheRunningServer() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Call(form, "DoSelfTest");
        Assert.Equal(SelfTestPassed, Ui.Items(form, "listLog").Last());
        Assert.Single(Directory.GetFiles(folder, "audit-*.log"));
        Close(form);
    });

    [Fact]
    public void ClearTheLogs() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Call(form, "DoSelfTest");
        Ui.Call(form, "DoClearLogs");
        Assert.Empty(Ui.Items(form, "listLog"));
        Close(form);
    });

    [Fact]
    public void ClientsAndCountersShowAndResetCountersClearsThem() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Call(form, "DoToggle");
        Assert.True(Exchange(port));
        Label answered = Ui.Get<Label>(form, "labelRetriesValue");
        Assert.True(Ui.WaitFor(() => answered.Text == "1"));
        Assert.True(Ui.WaitFor(() => Ui.Items(form, "listDebug").Count == 0));
        Ui.Call(form, "DoResetCounters");
        Assert.True(Ui.WaitFor(() => answered.Text == "0"));
        Close(form);
    });

    [Fact]
    public void SettingsDialogSavesOnOkAndEnablesExport() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Answer(dialog =>
        {
            if (!(dialog is SettingsForm)) return false;
            Ui.Get<CheckBox>(dialog, "m_Remote").Checked = true;
            Ui.Get<TextBox>(dialog, "m_StationTag").Text = folder;
            Ui.Get<Button>(dialog, "m_OKButton").PerformClick();
            return true;
        });
        Ui.Call(form, "DoSettings");
        Assert.True(ConfigStore.config.Centr.Enabled);
        Assert.True(Ui.Get<ToolStripButton>(form, "buttonExport").Enabled);
        Assert.Contains(folder, File.ReadAllText(ConfigStore.FilePath));
        Close(form);
    });

    [Fact]
    public void SettingsDatabaseTestConnectsToTheSqlServerStandIn() => Ui.Run(() =>
    {
        ConfigStore.config = new ConfigStore.ConfigData();
        SettingsForm dialog = new SettingsForm();
        dialog.Show();
        Ui.Call(dialog, "OnSiteTestButtonClicked");
        Label result = Ui.Get<Label>(dialog, "m_TestWarning");
        Assert.True(Color.Green == result.ForeColor, result.Text);
        dialog.Dispose();
    });

    [Fact]
    public void SettingsDialogOpensWithAMissingOrZeroPortAndCancelKeepsTheSavedConnection() => Ui.Run(() =>
    {
        ConfigStore.config = new ConfigStore.ConfigData();
        string saved = ConfigStore.config.Database.Connection;
        DbConnectionFactory.SetConnectionString(saved);
        Exception loadError = null;
        ThreadExceptionEventHandler caught = (sender, e) => loadError = e.Exception;
        Application.ThreadException += caught;
        try
        {
            foreach (int? stored in new int?[] { null, 0 })
            {
                ConfigStore.config.Inspetor.Port = stored;
                SettingsForm dialog = new SettingsForm();
                dialog.Show();
                Assert.Null(loadError);
                Assert.Equal(stored == 0 ? 1 : 110, Ui.Get<NumericUpDown>(dialog, "m_ServerPort").Value);
                Ui.Get<TextBox>(dialog, "m_Connecttion").Text = saved + ";Connect Timeout=3";
                Ui.Call(dialog, "OnSiteTestButtonClicked");
                dialog.Close();
                Assert.Equal(saved, DbConnectionFactory.GetConnectionString());
            }
        }
        finally
        {
            Application.ThreadException -= caught;
        }
    });

    [Fact]
    public void SettingsInspetorTestLogsInToTheTypedHostAndPort() => Ui.Run(() =>
    {
        ConfigStore.config = new ConfigStore.ConfigData();
        SettingsForm dialog = new SettingsForm();
        dialog.Show();
        Label result = Ui.Get<Label>(dialog, "m_TestError");
        Ui.Get<TextBox>(dialog, "m_Server").Text = "127.0.0.1";
        Ui.Get<NumericUpDown>(dialog, "m_ServerPort").Value = Ui.TextServer("+OK ready", "+OK", "+OK", "+OK");
        Ui.Call(dialog, "OnServerTestButtonClicked");
        Assert.Equal(Color.Green, result.ForeColor);
        Ui.Get<NumericUpDown>(dialog, "m_ServerPort").Value = Ui.TextServer("+OK ready", "+OK", "-ERR refused");
        Ui.Call(dialog, "OnServerTestButtonClicked");
        Assert.Equal(Color.Red, result.ForeColor);
        dialog.Dispose();
    });

    [Fact]
    public void SettingsRemoteFolderWriteTest() => Ui.Run(() =>
    {
        ConfigStore.config = new ConfigStore.ConfigData();
        SettingsForm dialog = new SettingsForm();
        dialog.Show();
        Label result = Ui.Get<Label>(dialog, "m_TestResult");
        Ui.Get<TextBox>(dialog, "m_StationTag").Text = Ui.NewFolder();
        Ui.Call(dialog, "OnFileServerButtonClicked");
        Assert.Equal(Color.Green, result.ForeColor);
        Ui.Get<TextBox>(dialog, "m_StationTag").Text = "/nonexistent/folder";
        Ui.Call(dialog, "OnFileServerButtonClicked");
        Assert.Equal(Color.Red, result.ForeColor);
        dialog.Dispose();
    });

    [Fact]
    public void ExportNowCopiesTheAuditFilesToTheRemoteFolder() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Call(form, "DoSelfTest");
        string target = Ui.NewFolder();
        ConfigStore.config.Server.SaveFolder = folder;
        ConfigStore.config.Centr.StationTag = target;
        Ui.Call(form, "DoExport");
        string copy = Directory.GetFiles(target).Single();
        Assert.Equal(copy, Ui.Items(form, "listLog").Last());
        Close(form);
    });

    [Fact]
    public void BrowseSetsAndSavesTheSaveFolderTheServerWritesTo() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        string chosen = Ui.NewFolder();
        Ui.Get<TextBox>(form, "textSave").Text = chosen;
        Ui.Answer(dialog => Ui.Click(dialog, "OK"));
        Ui.Call(form, "DoBrowseFolder");
        Assert.Equal(chosen, ConfigStore.config.Server.SaveFolder);
        Assert.Contains(chosen, File.ReadAllText(ConfigStore.FilePath));
        Ui.Call(form, "DoSelfTest");
        Assert.Single(Directory.GetFiles(chosen, "audit-*.log"));
        Close(form);
    });

    [Fact]
    public void DebugModeWritesEachPacketToTheProgramLog() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Call(form, "DoToggle");
        Ui.Get<CheckBox>(form, "checkDebug").Checked = true;
        Assert.True(Exchange(port));
        Ui.Get<CheckBox>(form, "checkDebug").Checked = false;
        Assert.Contains("127.0.0.1\tTrue", File.ReadAllText(ConfigStore.Log.FilePath));
        Close(form);
    });

    [Fact]
    public void OnTopHideToTrayAndRestore() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Get<CheckBox>(form, "checkOnTop").Checked = true;
        Assert.True(form.TopMost);
        Ui.Call(form, "DoHide");
        Assert.False(form.Visible, "hide");
        Ui.Call(form, "DoShowMenu");
        Assert.True(form.Visible);
        Ui.Call(form, "DoHide");
        Ui.Call(form, "DoShowForm");
        Assert.True(form.Visible);
        Close(form);
    });

    [Fact]
    public void HelpOpensTheHelpFileInTheHelpViewer() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        ConfigStore.config.Paths.HelpFolder = folder;
        File.WriteAllText(Path.Combine(folder, ConfigStore.RootPrefix), string.Empty);
        string viewer = Path.Combine(folder, "viewer.sh"), shown = Path.Combine(folder, "shown.txt");
        File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + shown + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
        Ui.Call(form, "DoHelp");
        Assert.True(Ui.WaitFor(() => File.Exists(shown) && File.ReadAllText(shown).Contains(ConfigStore.RootPrefix)));
        Close(form);
    });

    [Fact]
    public void CloseAsksAndSavesTheWindowSettings() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        bool trayIconGone = false;
        Ui.Get<NotifyIcon>(form, "iconNotify").Disposed += delegate { trayIconGone = true; };
        Ui.Call(form, "DoToggle");
        Ui.Answer(dialog => Ui.Click(dialog, "No"));
        Ui.Call(form, "DoClose");
        Assert.False(form.IsDisposed);
        Assert.True(Accepts(port));
        Ui.Get<CheckBox>(form, "checkAutoRun").Checked = true;
        Ui.Answer(dialog => Ui.Click(dialog, "Yes"));
        Ui.Call(form, "DoClose");
        Assert.True(form.IsDisposed);
        Assert.True(trayIconGone, "the tray icon outlives the window");
        Assert.False(Accepts(port));
        Assert.True(ConfigStore.config.Display.AutoRunChecked);
        Assert.Equal(port, ConfigStore.config.Server.Port);
    });

    /// <summary>The first control that is empty, leaves its container or covers a sibling; null when none.</summary>
    static string Misplaced(Control parent)
    {
        Control[] shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToArray();
        foreach (Control c in shown)
        {
            if (c.Width == 0 || c.Height == 0 || !parent.ClientRectangle.Contains(c.Bounds)) return c.Name + " at " + c.Bounds;
            Control covered = shown.FirstOrDefault(other => other != c && other.Bounds.IntersectsWith(c.Bounds));
            if (covered != null) return c.Name + " covers " + covered.Name;
            string inner = (c is Panel || c is GroupBox) ? Misplaced(c) : null;
            if (inner != null) return inner;
        }
        return null;
    }

    [Fact]
    public void EveryControlOfTheWindowAndTheSettingsDialogShowsApart() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Assert.Null(Misplaced(form));
        string dialogMisplaced = "not shown";
        Ui.Answer(dialog =>
        {
            if (!(dialog is SettingsForm)) return false;
            dialogMisplaced = Misplaced(dialog);
            Ui.Get<Button>(dialog, "m_CancelButton").PerformClick();
            return true;
        });
        Ui.Call(form, "DoSettings");
        Assert.Null(dialogMisplaced);
        Close(form);
    });

    [Fact]
    public void EachConnectedClientShowsOnceAndTheCountsFollowTheClients() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        Ui.Call(form, "DoToggle");
        byte[] packet = Protocol.GetStructure(ProtocolTests.Request("x"));
        TcpClient[] clients = Ui.Pumped(() => Enumerable.Range(0, 4).AsParallel().Select(i =>
        {
            TcpClient client = new TcpClient("127.0.0.1", port);
            client.ReceiveTimeout = 10000;
            for (int n = 0; n < 2; n++)
            {
                client.GetStream().Write(packet, 0, packet.Length);
                new BinaryReader(client.GetStream()).ReadBytes(100);
            }
            return client;
        }).ToArray());
        Assert.True(Ui.WaitFor(() => Ui.Get<Label>(form, "labelRetriesValue").Text == "8" && Ui.Get<Label>(form, "labelTimeoutValue").Text == "4"),
            "answered " + Ui.Get<Label>(form, "labelRetriesValue").Text + ", connected " + Ui.Get<Label>(form, "labelTimeoutValue").Text);
        Assert.Equal(Enumerable.Repeat("127.0.0.1", 4), Ui.Items(form, "listDebug"));
        foreach (TcpClient client in clients) client.Close();
        Assert.True(Ui.WaitFor(() => Ui.Get<Label>(form, "labelTimeoutValue").Text == "0"));
        Close(form);
    });

    [Fact]
    public void AnUncaughtErrorShowsTheExceptionDialogAndTheWindowGoesOn() => Ui.Run(() =>
    {
        MonitorForm form = Open(out int port, out string folder);
        ThreadExceptionEventHandler shown = Ui.ProgramErrorHandler();
        Application.ThreadException += shown;
        try
        {
            bool answered = false;
            Ui.Answer(dialog => answered = dialog is ThreadExceptionDialog && Ui.Click(dialog, "&Ignore"));
            Ui.ClickItem(Ui.Get<ToolStripButton>(form, "buttonSave"));
            Assert.True(Ui.WaitFor(() => answered), "no exception dialog");
            Ui.Call(form, "DoSelfTest");
            Assert.False(form.IsDisposed);
            Assert.Equal(SelfTestPassed, Ui.Items(form, "listLog").Last());
        }
        finally
        {
            Application.ThreadException -= shown;
        }
        Close(form);
    });
}
