using System;
using System.Diagnostics;
using System.IO;

/// <summary>Files handed to the system: programs run, documents opened, files checked and written.</summary>
public static class FileChecks
{
    /// <summary>
    /// Starts a program or opens a document through the shell with the arguments; false, with the
    /// reason in message, when it cannot be started.
    /// </summary>
    public static bool igl(string fileName, string arguments, out string message)
    {
        message = string.Empty;
        try
        {
            ProcessStartInfo info = new ProcessStartInfo(fileName.Trim().Trim('"'), arguments ?? string.Empty);
            info.UseShellExecute = true;
            Process.Start(info);
            return true;
        }
        catch (Exception ex)
        {
            message = ex.Message;
            return false;
        }
    }

    /// <summary>Starts a program or opens a document; a failure is shown with its reason.</summary>
    public static bool igl(string fileName, string arguments)
    {
        string message;
        if (!igl(fileName, arguments, out message))
        {
            Logger.ShowError(fileName, message);
            return false;
        }
        return true;
    }

    /// <summary>Opens a document with its program; a failure is shown with its reason.</summary>
    public static void Open(string fileName)
    {
        igl(fileName, string.Empty);
    }

    /// <summary>Opens a document with its program; a failure is shown under the caption.</summary>
    public static void Open(string caption, string fileName)
    {
        string message;
        if (!igl(fileName, string.Empty, out message))
        {
            Logger.ShowError(caption, Logger.Compose(fileName, message));
        }
    }

    /// <summary>Shows a message about a file, with the file's path under it.</summary>
    public static void ShowFile(string fileName, string message)
    {
        Logger.ShowInformation(Logger.Compose(message, fileName));
    }

    /// <summary>Writes the text as the file's whole content; false when it cannot be written.</summary>
    public static bool OverwriteFile(string fileName, string content)
    {
        try
        {
            File.WriteAllText(fileName, content ?? string.Empty);
            return true;
        }
        catch (Exception ex)
        {
            Logger.Write(fileName, ex.Message);
            return false;
        }
    }

    /// <summary>Clears the file's read-only attribute; false when the file is missing or cannot be changed.</summary>
    public static bool MakeWritable(string fileName)
    {
        try
        {
            FileAttributes attributes = File.GetAttributes(fileName);
            if ((attributes & FileAttributes.ReadOnly) != 0)
            {
                File.SetAttributes(fileName, attributes & ~FileAttributes.ReadOnly);
            }
            return true;
        }
        catch (Exception ex)
        {
            Logger.Write(fileName, ex.Message);
            return false;
        }
    }

    /// <summary>Whether the file has no content (a missing file counts as empty).</summary>
    public static bool IsEmpty(string fileName)
    {
        FileInfo info = new FileInfo(fileName);
        return !info.Exists || info.Length == 0;
    }
}
