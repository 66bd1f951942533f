using System;
using System.IO;

/// <summary>Folders the program works with: creating, deleting, and the system's own folders.</summary>
public static class FileSystemHelper
{
    /// <summary>Creates the folder (and its parents) when it does not exist yet; a failure is logged.</summary>
    public static void EnsureDirectory(string path)
    {
        if (string.IsNullOrEmpty(path) || Directory.Exists(path))
        {
            return;
        }
        try
        {
            Directory.CreateDirectory(path);
        }
        catch (Exception ex)
        {
            Logger.Write(path, ex.Message);
        }
    }

    /// <summary>Deletes the folder, with its content when recursive; a missing folder or a failure is logged only.</summary>
    public static void DeleteDirectory(string path, bool recursive)
    {
        if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
        {
            return;
        }
        try
        {
            Directory.Delete(path, recursive);
        }
        catch (Exception ex)
        {
            Logger.Write(path, ex.Message);
        }
    }

    /// <summary>The path with a directory separator at its end.</summary>
    public static string AppendSeparator(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return string.Empty;
        }
        char last = path[path.Length - 1];
        if (last == Path.DirectorySeparatorChar || last == Path.AltDirectorySeparatorChar)
        {
            return path;
        }
        return path + Path.DirectorySeparatorChar;
    }

    /// <summary>The Windows folder.</summary>
    public static string GetEnvironmentPath()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.Windows);
    }

    /// <summary>The system folder.</summary>
    public static string GetSystemDirectory()
    {
        return Environment.SystemDirectory;
    }

    /// <summary>The user's temporary folder.</summary>
    public static string GetTempDirectory()
    {
        return Path.GetTempPath();
    }
}
