using System;
using System.IO;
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
}
