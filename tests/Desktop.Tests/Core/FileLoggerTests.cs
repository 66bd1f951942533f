using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// FileLogger and Logger write the program's log (AppConfig.logger). Silent mode (/p) sets the
// level to Warning, so only warnings and errors are written then. The class runs in the start
// tests' collection, which also sets AppConfig (and so the log) up.
[Collection("Start settings")]
public class FileLoggerTests : IDisposable
{
    private readonly string path = Path.Combine(Path.GetTempPath(), "core-log-" + Guid.NewGuid().ToString("N") + ".log");
    private readonly FileLogger previous = AppConfig.logger;

    public void Dispose()
    {
        AppConfig.logger = previous;
        File.Delete(path);
    }

    private string[] Lines()
    {
        return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
    }

    [Fact]
    public void WarningLevelKeepsWarningsAndErrorsOnly()
    {
        AppConfig.logger = FileLogger.CreateWith(path, FileLogger.LogLevel.Warning, false);
        Logger.Write("information");
        Logger.Trace("trace");
        AppConfig.logger.Debug("debug");
        Logger.Warn("warning");
        Logger.LogError("file.txt", "access denied");
        AppConfig.logger.Fatal("fatal");
        string[] lines = Lines();
        Assert.Equal(3, lines.Length);
        Assert.EndsWith("warning", lines[0]);
        Assert.EndsWith("file.txt: access denied", lines[1]);
        Assert.EndsWith("fatal", lines[2]);
    }

    [Fact]
    public void InformationLevelAlsoKeepsInformation()
    {
        AppConfig.logger = FileLogger.CreateWith(path, FileLogger.LogLevel.Information, false);
        Logger.Trace("trace");
        Logger.Info("information");
        AppConfig.logger.wdklogWarning("warning");
        Assert.Equal(2, Lines().Length);
    }

    [Fact]
    public void TheDebugLevelNameKeepsDebugEntries()
    {
        AppConfig.logger = FileLogger.CreateWith(path, FileLogger.LogLevel.Warning, false);
        AppConfig.logger.ParseLevel("DEBUG");
        AppConfig.logger.Debug("debug");
        Assert.Single(Lines());
    }

    [Fact]
    public void NothingIsWrittenBeforeTheLogIsOpened()
    {
        AppConfig.logger = null;
        Logger.Error("lost");
        Assert.False(File.Exists(path));
    }

    // The directory search (DirectoryQuery, in FileLogger.cs) against the directory stand-in (stubs/Directory),
    // which answers with the attributes a search asks for.
    [Fact]
    public void AColumnMappedToAnotherAttributeIsFilledByTheSearch()
    {
        AppConfig.logger = FileLogger.CreateWith(path, FileLogger.LogLevel.Error, false);
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string stub = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(stub, "stubs", "Directory", "directory.py")))
            stub = Path.GetDirectoryName(stub.TrimEnd('/'));
        stub = Path.Combine(stub, "stubs", "Directory");
        Process directory = Process.Start(new ProcessStartInfo("python3", "directory.py " + port + " directory.ldif") { WorkingDirectory = stub, UseShellExecute = false });
        try
        {
            for (int i = 0; i < 50 && !Listening(port); i++) Thread.Sleep(100);
            // The column map's defaults come from the shipped settings.
            StartUi.Run(() =>
            {
                DirectoryQuery query = new DirectoryQuery(DirectoryQuery.SearchKind.Computer);
                query.SetHost("127.0.0.1");
                query.SetPort(port);
                query.SetBasePath("DC=helpdesk,DC=local");
                query.SetAuthMode(DirectoryQuery.AuthenticationModes[2]);
                query.SetUserName("admin");
                query.SetPassword("admin");
                query.SetColumnMap("GWADEMAIL", "cn");
                string err;
                Assert.True(query.SearchAll(out err), err);
                Assert.Equal("Helpdesk Admin", query.GetResults().Rows[0]["GWADEMAIL"]);
            });
        }
        finally
        {
            directory.Kill();
        }
    }

    private static bool Listening(int port)
    {
        try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; }
    }
}
