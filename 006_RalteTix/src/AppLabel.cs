namespace RalteTix.Properties
{
    /// <summary>
    /// Labels of the platform and certificate reports (OsPlatform, CertificateService). The resource (RalteTix.Properties.AppLabel.resources) is not part of
    /// the given files: a text missing from it is empty, no text is made up in its place.
    /// </summary>
    internal static class AppLabel
    {
        private static global::System.Resources.ResourceManager resourceManager;

        private static string GetString(string name)
        {
            try
            {
                if (resourceManager == null)
                {
                    resourceManager = new global::System.Resources.ResourceManager("RalteTix.Properties.AppLabel", typeof(AppLabel).Assembly);
                }
                return resourceManager.GetString(name) ?? string.Empty;
            }
            catch (global::System.Resources.MissingManifestResourceException)
            {
                return string.Empty;
            }
        }

        internal static string Bit32 { get { return GetString("Bit32"); } }
        internal static string Bit64 { get { return GetString("Bit64"); } }
        internal static string CouldNotFindVersion { get { return GetString("CouldNotFindVersion"); } }
        internal static string CryptographyConfiguration { get { return GetString("CryptographyConfiguration"); } }
        internal static string MessageToBeSigned { get { return GetString("MessageToBeSigned"); } }
        internal static string OperativeSystemWindows { get { return GetString("OperativeSystemWindows"); } }
        internal static string ParseSubjectTest { get { return GetString("ParseSubjectTest"); } }
        internal static string StoreLocation { get { return GetString("StoreLocation"); } }
        internal static string StoreLocationName { get { return GetString("StoreLocationName"); } }
        internal static string StoreName { get { return GetString("StoreName"); } }
        internal static string Subject { get { return GetString("Subject"); } }
        internal static string UnknownWindowsVersion { get { return GetString("UnknownWindowsVersion"); } }
        internal static string WindowsVer2000 { get { return GetString("WindowsVer2000"); } }
        internal static string WindowsVer2003 { get { return GetString("WindowsVer2003"); } }
        internal static string WindowsVer2003P { get { return GetString("WindowsVer2003P"); } }
        internal static string WindowsVer2008 { get { return GetString("WindowsVer2008"); } }
        internal static string WindowsVer2008P64 { get { return GetString("WindowsVer2008P64"); } }
        internal static string WindowsVer3 { get { return GetString("WindowsVer3"); } }
        internal static string WindowsVer4 { get { return GetString("WindowsVer4"); } }
        internal static string WindowsVer5 { get { return GetString("WindowsVer5"); } }
        internal static string WindowsVer7 { get { return GetString("WindowsVer7"); } }
        internal static string WindowsVer8 { get { return GetString("WindowsVer8"); } }
        internal static string WindowsVer95 { get { return GetString("WindowsVer95"); } }
        internal static string WindowsVer98 { get { return GetString("WindowsVer98"); } }
        internal static string WindowsVer98ME { get { return GetString("WindowsVer98ME"); } }
        internal static string WindowsVer98SE { get { return GetString("WindowsVer98SE"); } }
        internal static string WindowsVerVista { get { return GetString("WindowsVerVista"); } }
        internal static string WindowsVerXP { get { return GetString("WindowsVerXP"); } }
        internal static string WindowsVerXPP64 { get { return GetString("WindowsVerXPP64"); } }
        internal static string YourWindowsIs { get { return GetString("YourWindowsIs"); } }
    }
}
