/*
 * Locates an install folder and launches external programs through FileChecks.igl, choosing the
 * program and its arguments from the mode string in AppConfig.Settings.ses.ssb. RunInstaller first
 * removes account records matching the given code. It then either fills a configured command
 * template with the code or formats the code as an argument to a fixed file in a mode-dependent
 * folder. A template without its placeholder, or a failed launch, is logged and reported as false.
 */
using System;
using System.IO;

internal sealed class InstallHelper
{
    public InstallHelper()
    { 
    }

    /// <summary>
    /// Checks the file under the configured folder first, then a fixed path, and returns the
    /// directory of the first one found, or empty.
    /// </summary>
    public static string GetInstallFolder()
    {
        string filePath = Path.Combine(AppConfig.Settings.sdu.snx, StringTable.nmb(-1733442328));
        if (File.Exists(filePath))
        {
            return Path.GetDirectoryName(filePath);
        }

        filePath = StringTable.nmb(-1733442319);
        if (File.Exists(filePath))
        {
            return Path.GetDirectoryName(filePath);
        }

        return string.Empty;
    }

    /// <summary>
    /// Blank input returns false before anything runs. AccountRepository.RemoveByCode runs before
    /// the launch and is not undone if the launch fails.
    /// </summary>
    public static bool RunInstaller(string resetPassword)
    {
        if (resetPassword.Trim() == string.Empty)
            return false;

        AccountRepository.RemoveByCode(resetPassword);

        string fileName = string.Empty;
        string argument = string.Empty;
        string result = string.Empty;

        if (AppConfig.Settings.ses.ssb == StringTable.nmb(-1733907806))
        {
            string toolPath = Path.Combine(AppConfig.Settings.ses.ssg, AppConfig.Settings.ses.ssh);
            // Without the placeholder, the message is logged with the placeholder text inserted,
            // and false is returned.
            if (!toolPath.Contains(StringTable.nmb(-1734177908)))
            {
                result = LocalizedResources.LoadText199() + Environment.NewLine + LocalizedResources.LoadText200();
                result = result.Replace(StringTable.nmb(-1733912217), StringTable.nmb(-1734177908));

                Logger.nkz(result);
                return false;
            }

            toolPath = toolPath.Replace(StringTable.nmb(-1734177908), resetPassword);

            // The file name runs to four characters past the start of the StringTable token, and
            // the rest becomes the arguments. If the token is missing or at index 0, both stay
            // empty and are passed to FileChecks.igl as they are.
            int index = toolPath.IndexOf(StringTable.nmb(-1733442525));
            if (index > 0)
            {
                index += 4;
                fileName = toolPath.Substring(0, index).Trim();
                argument = toolPath.Substring(index).Trim();
            }
        }
        else
        {
            // For any other mode, exePath stays empty and the file name is resolved from the empty
            // folder.
            string exePath = string.Empty;
            if (AppConfig.Settings.ses.ssb == StringTable.nmb(-1733968085))
            {
                exePath = AppConfig.Settings.sdu.snx;
            }
            else if (AppConfig.Settings.ses.ssb == StringTable.nmb(-1733908781))
            {
                exePath = GetInstallFolder();
            }

            fileName = StringTable.nmb(-1734167489) + Path.Combine(exePath, StringTable.nmb(-1734177898)) + StringTable.nmb(-1734167489);
            argument = string.Format(StringTable.nmb(-1733442498), resetPassword);
        }

        if (FileChecks.igl(fileName, argument, out result) == false)
        {
            Logger.nky(fileName, result);
            return false;
        }

        return true;
    }

    /// <summary>
    /// The first code is used unless it is the empty string, in which case the second is used.
    /// </summary>
    public static bool RunInstallerOrDefault(string resetPassword, string resetPassword2)
    {
        string password = string.Empty;
        if (resetPassword != string.Empty)
        {
            password = resetPassword;
        }
        else
        {
            password = resetPassword2;
        }
        return InstallHelper.RunInstaller(password);
    }

    public static bool RunSystemCommand(string resetMasterPassword)
    {
        string argument = string.Empty;

        // The prefix is added only for a non-empty value, so an empty value launches the
        // system-directory program with no arguments.
        if (resetMasterPassword != string.Empty)
        {
            argument = StringTable.nmb(-1733442452) + resetMasterPassword;
        }

        AccountRepository.FindByName(resetMasterPassword, string.Empty);

        return FileChecks.igl(Path.Combine(Environment.SystemDirectory, StringTable.nmb(-1733442438)), argument);
    }

    /// <summary>
    /// Maps the three known mode values to labels: two fixed strings and one localized text. Any
    /// other mode gives an empty string.
    /// </summary>
    public static string GetModeLabel()
    {
        string mode = AppConfig.Settings.ses.ssb;

        if (mode == StringTable.nmb(-1733968085))
        {
            return StringTable.nmb(-1733442486);
        }
        if (mode == StringTable.nmb(-1733908781))
        {
            return StringTable.nmb(-1734178013);
        }
        if (mode == StringTable.nmb(-1733907806))
        {
            return LocalizedResources.LoadText201();
        }

        return string.Empty;
    }

}
