using System;
using System.Windows.Forms;

/// <summary>
/// Messages to the user (message boxes titled with the product name) and lines in the program's
/// log (AppConfig.logger, a FileLogger; nothing is written while it is not open yet). A message
/// about a file, folder or statement shows its name, then the detail text when there is one
/// (in the log: "name: detail" on one line). Every message shown is also written to the log at
/// its level. The short names are the
/// callers' other vocabulary for the same members.
/// </summary>
public static class Logger
{
    #region Log lines

    private static void WriteLog(FileLogger.LogLevel level, string message)
    {
        FileLogger log = AppConfig.logger;
        if (log != null && log.GetFilePath() != string.Empty)
        {
            log.WriteEntry(level, message);
        }
    }

    /// <summary>The name, then the detail on the next lines when there is one.</summary>
    public static string Compose(string name, string detail)
    {
        name = name ?? string.Empty;
        if (string.IsNullOrEmpty(detail))
        {
            return name;
        }
        if (name == string.Empty)
        {
            return detail;
        }
        return name + Environment.NewLine + Environment.NewLine + detail;
    }

    /// <summary>A log line about a name: the name, then ": " and the detail when there is one.</summary>
    private static string Line(string name, string detail)
    {
        name = name ?? string.Empty;
        if (string.IsNullOrEmpty(detail))
        {
            return name;
        }
        return name == string.Empty ? detail : name + ": " + detail;
    }

    /// <summary>An information line in the log.</summary>
    public static void Write(string message)
    {
        WriteLog(FileLogger.LogLevel.Information, message);
    }
    public static void Log(string message) { Write(message); }
    public static void Info(string message) { Write(message); }

    /// <summary>An error line in the log about a name (file, record), with the detail.</summary>
    public static void Write(string name, string detail)
    {
        WriteLog(FileLogger.LogLevel.Error, Line(name, detail));
    }
    public static void nkx(string name, string detail) { Write(name, detail); }
    public static void Log(string name, string detail) { Write(name, detail); }
    public static void LogError(string name, string detail) { Write(name, detail); }
    public static void nlogError(string name, string detail) { Write(name, detail); }

    /// <summary>An error line in the log about a command and its arguments, with the detail.</summary>
    public static void Write(string name, string arguments, string detail)
    {
        WriteLog(FileLogger.LogLevel.Error, Line(Line(name, arguments), detail));
    }

    /// <summary>An error line in the log.</summary>
    public static void Error(string message)
    {
        WriteLog(FileLogger.LogLevel.Error, message);
    }

    /// <summary>A warning line in the log.</summary>
    public static void Warn(string message)
    {
        WriteLog(FileLogger.LogLevel.Warning, message);
    }
    public static void Warning(string message) { Warn(message); }

    /// <summary>A warning line in the log about a name (folder, file), with the detail.</summary>
    public static void LogWarning(string name, string detail)
    {
        Warn(Line(name, detail));
    }

    /// <summary>A trace line in the log.</summary>
    public static void Trace(string message)
    {
        WriteLog(FileLogger.LogLevel.Trace, message);
    }

    #endregion

    #region Message boxes

    private static DialogResult Box(string message, MessageBoxButtons buttons, MessageBoxIcon icon, FileLogger.LogLevel level)
    {
        WriteLog(level, (message ?? string.Empty).Replace(Environment.NewLine + Environment.NewLine, ": ").Replace(Environment.NewLine, " "));
        return MessageBox.Show(message ?? string.Empty, Application.ProductName, buttons, icon);
    }

    /// <summary>An error message.</summary>
    public static void ShowError(string message)
    {
        Box(message, MessageBoxButtons.OK, MessageBoxIcon.Error, FileLogger.LogLevel.Error);
    }
    public static void nky(string message) { ShowError(message); }

    /// <summary>An error message with a choice of buttons; returns the answer.</summary>
    public static DialogResult ShowError(string message, MessageBoxButtons buttons)
    {
        return Box(message, buttons, MessageBoxIcon.Error, FileLogger.LogLevel.Error);
    }
    public static DialogResult nky(string message, MessageBoxButtons buttons) { return ShowError(message, buttons); }

    /// <summary>An error about a name (file, folder), with the detail.</summary>
    public static void ShowError(string name, string detail)
    {
        ShowError(Compose(name, detail));
    }
    public static void nky(string name, string detail) { ShowError(name, detail); }

    /// <summary>An error about a source and a target (copy, run), with the detail.</summary>
    public static void ShowError(string source, string target, string detail)
    {
        ShowError(Compose(Compose(source, target), detail));
    }
    public static void nky(string source, string target, string detail) { ShowError(source, target, detail); }

    /// <summary>A warning.</summary>
    public static void ShowWarning(string message)
    {
        Box(message, MessageBoxButtons.OK, MessageBoxIcon.Warning, FileLogger.LogLevel.Warning);
    }
    public static void nkz(string message) { ShowWarning(message); }

    /// <summary>A warning with a choice of buttons; returns the answer.</summary>
    public static DialogResult ShowWarning(string message, MessageBoxButtons buttons)
    {
        return Box(message, buttons, MessageBoxIcon.Warning, FileLogger.LogLevel.Warning);
    }
    public static DialogResult nkz(string message, MessageBoxButtons buttons) { return ShowWarning(message, buttons); }

    /// <summary>A warning about a name (file, folder), with the detail.</summary>
    public static void ShowWarning(string name, string detail)
    {
        ShowWarning(Compose(name, detail));
    }
    public static void nkz(string name, string detail) { ShowWarning(name, detail); }

    /// <summary>A message.</summary>
    public static void ShowMessage(string message)
    {
        Box(message, MessageBoxButtons.OK, MessageBoxIcon.None, FileLogger.LogLevel.Information);
    }
    public static void Show(string message) { ShowMessage(message); }

    /// <summary>A message with a choice of buttons; returns the answer.</summary>
    public static DialogResult ShowMessage(string message, MessageBoxButtons buttons)
    {
        return Box(message, buttons, MessageBoxIcon.None, FileLogger.LogLevel.Information);
    }
    public static DialogResult Show(string message, MessageBoxButtons buttons) { return ShowMessage(message, buttons); }

    /// <summary>An information.</summary>
    public static void ShowInformation(string message)
    {
        Box(message, MessageBoxButtons.OK, MessageBoxIcon.Information, FileLogger.LogLevel.Information);
    }
    public static void tzj(string message) { ShowInformation(message); }
    public static void ShowInfo(string message) { ShowInformation(message); }
    public static void ShowStatus(string message) { ShowInformation(message); }

    /// <summary>A question with a choice of buttons; returns the answer.</summary>
    public static DialogResult ShowQuestion(string message, MessageBoxButtons buttons)
    {
        return Box(message, buttons, MessageBoxIcon.Question, FileLogger.LogLevel.Information);
    }
    public static DialogResult Confirm(string message, MessageBoxButtons buttons) { return ShowQuestion(message, buttons); }

    /// <summary>A yes/no question; returns the answer.</summary>
    public static DialogResult AskYesNo(string message)
    {
        return ShowQuestion(message, MessageBoxButtons.YesNo);
    }

    /// <summary>A yes/no question whether to overwrite a file; returns the answer.</summary>
    public static DialogResult ConfirmOverwrite(string fileName, string detail)
    {
        return AskYesNo(Compose(fileName, detail));
    }

    /// <summary>A folder that does not exist, with the detail.</summary>
    public static void ShowFolderNotFound(string folder, string detail)
    {
        ShowWarning(folder, detail);
    }

    /// <summary>A file that does not exist, with the detail.</summary>
    public static void ShowFileNotFound(string fileName, string detail)
    {
        ShowError(fileName, detail);
    }

    /// <summary>A file that could not be read or written, with the detail.</summary>
    public static void ShowFileError(string fileName, string detail)
    {
        ShowError(fileName, detail);
    }
    public static void nlf(string fileName, string detail) { ShowFileError(fileName, detail); }

    /// <summary>A path that is empty or not usable, with the detail.</summary>
    public static void ShowInvalidPath(string path, string detail)
    {
        ShowWarning(path, detail);
    }

    /// <summary>A registry key that could not be written, with the detail.</summary>
    public static void nlk(string key, string detail)
    {
        ShowError(key, detail);
    }

    /// <summary>A statement that failed, with the server's message first.</summary>
    public static void ShowSqlError(string statement, string detail)
    {
        ShowError(detail, statement);
    }

    #endregion
}
