namespace RalteTix.Properties
{
    /// <summary>
    /// Error texts of CertificateService. The resource (RalteTix.Properties.AppError.resources) is not part of
    /// the given files: a text missing from it is empty, no text is made up in its place.
    /// </summary>
    internal static class AppError
    {
        private static global::System.Resources.ResourceManager resourceManager;

        private static string GetString(string name)
        {
            try
            {
                if (resourceManager == null)
                {
                    resourceManager = new global::System.Resources.ResourceManager("RalteTix.Properties.AppError", typeof(AppError).Assembly);
                }
                return resourceManager.GetString(name) ?? string.Empty;
            }
            catch (global::System.Resources.MissingManifestResourceException)
            {
                return string.Empty;
            }
        }

        internal static string NoPrivateKeyInCert { get { return GetString("NoPrivateKeyInCert"); } }
    }
}
