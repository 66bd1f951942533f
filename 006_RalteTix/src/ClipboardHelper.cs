using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

/// <summary>Texts handed on: to the clipboard, or into a new mail of the user's mail program (mailto).</summary>
public static class ClipboardHelper
{
    /// <summary>Puts the text on the clipboard; an empty text clears it.</summary>
    public static void CopyText(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            Clipboard.Clear();
        }
        else
        {
            Clipboard.SetText(text);
        }
    }

    /// <summary>
    /// Opens a new mail to the recipient with the subject and body; a file to send along is named
    /// under the body (a mailto link cannot attach it). 0 when the mail program was started,
    /// 1 otherwise.
    /// </summary>
    public static int str(string recipient, string subject, string body, string attachment)
    {
        if (!string.IsNullOrEmpty(attachment))
        {
            body = Logger.Compose(body, attachment);
        }
        string uri = "mailto:" + Uri.EscapeDataString(recipient ?? string.Empty)
            + "?subject=" + Uri.EscapeDataString(subject ?? string.Empty)
            + "&body=" + Uri.EscapeDataString(body ?? string.Empty);
        string message;
        if (FileChecks.igl(uri, string.Empty, out message))
        {
            return 0;
        }
        Logger.Write(recipient, message);
        return 1;
    }

    /// <summary>Opens a new mail to the recipient with the subject.</summary>
    public static int str(string recipient, string subject)
    {
        return str(recipient, subject, string.Empty, string.Empty);
    }

    /// <summary>
    /// Saves the text as a file of the given name in a folder of that title under the temporary
    /// folder, then offers it in a new mail to the recipient.
    /// </summary>
    public static int SaveText(string title, string fileName, string content, string recipient)
    {
        try
        {
            string folder = Path.Combine(Path.GetTempPath(), title);
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, fileName);
            File.WriteAllText(path, content ?? string.Empty);
            return str(recipient, title, string.Empty, path);
        }
        catch (Exception ex)
        {
            Logger.ShowError(fileName, ex.Message);
            return 1;
        }
    }
}
