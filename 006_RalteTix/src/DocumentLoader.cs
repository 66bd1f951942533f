/*
 * Loads an XML document from a path, first as plain XML and, if that fails, from the text
 * CryptoHelper's decrypting reader returns; failures are logged and give null. Separately, it
 * locates a setup file through a ModuleInstaller install session: a general file listing, then a
 * lookup for one named file in the config folder. The session is always closed afterwards, and any
 * error text is handed back through the out parameter.
 */
using System;
using System.IO;
using System.Xml;

public sealed class DocumentLoader
{
    public static readonly string[] DefaultFileNames = { StringTable.Get(-1734010563), StringTable.Get(-1734301188), StringTable.Get(-1734301235) };
    public static XmlDocument LoadXmlDocument(string fullFileName)
    {
        XmlDocument result = null;
        try
        {
            result = new XmlDocument();
            // A null resolver stops the document from fetching external DTDs or entities while
            // loading.
            result.XmlResolver = null;
            try
            {
                // Any failure of the plain load is swallowed so the decrypting path below gets a
                // try; the same XmlDocument is reused, and LoadXml replaces whatever it holds.
                result.Load(fullFileName);
                return result;
            }
            catch { /* IOException, XmlException*/ }
            // If reading or decrypting throws, the outer catch logs it and the method returns
            // null.
            string stream = CryptoHelper.ReadEncryptedFileWithDefaults(fullFileName);
            try
            {
                result.LoadXml(stream);
                return result;
            }
            catch (Exception e)
            {			//XmlException
                Logger.nlogError(fullFileName, e.Message);
            }
        }
        catch (Exception e)
        {
            Logger.nlogError(fullFileName, e.Message);
        }
        // Reached only after a logged failure, so callers must check for null.
        return null;
    }

    ///<summary> Определим положение дистрибутива</summary>
    ///<returns> true - дистрибутивы найдены</returns>
    public static bool TryLocateFile(out string fDkwSetup)
    {
        string fName = Path.Combine(AppConfig.Settings.Folders.ConfigDir, StringTable.Get(-1733910863));
        fDkwSetup = string.Empty;
        return TryInstallFile(fName, out fDkwSetup);
    }

    ///<summary> Определим положение дистрибутива</summary>
    public static bool TryInstallFile(string fName, out string fDkwSetup)
    {
        fDkwSetup = string.Empty;

        AppConfig.logger.wdklogInformation(string.Format(StringTable.Get(-1734301225), StringTable.Get(-1733910863), Path.Combine(
            AppConfig.Settings.Folders.ConfigDir, StringTable.Get(-1733910863))));

        // The session is closed in the finally block, so done() runs on every return and on
        // exceptions.
        ModuleInstaller.InstallSession fileLocatorHandler = new ModuleInstaller.InstallSession(true);

        try
        {
            if (!fileLocatorHandler.getListOfFiles(true, false))
            {
                // On failure the out value carries the session's error message, not a path; on
                // success it stays empty.
                fDkwSetup = fileLocatorHandler.getLastErrorMessage();
                AppConfig.logger.wdklogWarning(string.Format(StringTable.Get(-1734301332), fileLocatorHandler.getLastErrorMessage()));
                return false;
            }
            if (!fileLocatorHandler.getListOfFiles(Path.Combine(StringTable.Get(-1733909704), StringTable.Get(-1733912082)), StringTable.Get(-1733910863), fName))
            {
                fDkwSetup = fileLocatorHandler.getLastErrorMessage();
                AppConfig.logger.wdklogWarning(string.Format(StringTable.Get(-1734301526), StringTable.Get(-1733910863),
                    Path.Combine(AppConfig.Settings.Folders.ConfigDir, StringTable.Get(-1733910863))
                    , fileLocatorHandler.getLastErrorMessage()));
                return false;
            }

            AppConfig.logger.wdklogInformation(string.Format(StringTable.Get(-1734301450), StringTable.Get(-1733910863),
                Path.Combine(AppConfig.Settings.Folders.ConfigDir, StringTable.Get(-1733910863))));
            return true;
        }
        finally
        {
            fileLocatorHandler.done();
        }
    }
}
