using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Kind of a client report: 0 when a client comes, 1 when it goes.
/// </summary>
public enum MessageLevel
{
    Connected,
    Disconnected
}

public sealed class EventSink
{
}

public sealed class ErrorInfo
{
    public string Message;

    public ErrorInfo(string message)
    {
        this.Message = message;
    }
}

/// <summary>
/// Next number of a named sequence, counted in memory from 1.
/// </summary>
public sealed class SequenceCounter
{
    private static SequenceCounter instance = new SequenceCounter();
    private readonly Dictionary<string, int> counters = new Dictionary<string, int>();

    public static SequenceCounter GetInstance()
    {
        return instance;
    }

    public int NextId(string name)
    {
        lock (counters)
        {
            int value;
            counters.TryGetValue(name, out value);
            counters[name] = ++value;
            return value;
        }
    }
}

public static class FileSystem
{
    /// <summary>
    /// Writes and deletes a file in the folder. On failure, error holds the reason.
    /// </summary>
    public static bool TestDirectoryWrite(string folder, out string error)
    {
        error = string.Empty;
        try
        {
            Directory.GetFiles(folder);
            string probe = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".tmp");
            File.WriteAllText(probe, string.Empty);
            File.Delete(probe);
            return true;
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
    }
}

public static class AuditLog
{
    public static void LogQuery(string request, string error)
    {
        ConfigStore.Log.Write(request + " " + error);
    }
}

public static class OsInfo
{
    /// <summary>
    /// AssuredRun runs as a Windows service, RunMonitor serves from the console; any other kind
    /// opens the window.
    /// </summary>
    public enum PlatformKind
    {
        AssuredRun,
        RunMonitor,
        Other
    }

    public static PlatformKind GetPlatformKind()
    {
        switch (Environment.OSVersion.Platform)
        {
            case PlatformID.Win32NT:
                return PlatformKind.AssuredRun;
            case PlatformID.Unix:
            case PlatformID.MacOSX:
                return PlatformKind.RunMonitor;
            default:
                return PlatformKind.Other;
        }
    }

    public static string GetPlatformName()
    {
        return Environment.OSVersion.VersionString;
    }
}

internal static class bz
{
    internal static long abz()
    {
        return 0L;
    }
}

internal static partial class StringPool
{
    [Flags]
    internal enum CallerFlags
    {
        NoCaller = 1,
        ReflectionCall = 2,
        ForeignAssembly = 4,
        OwnAssembly = 8
    }
}
