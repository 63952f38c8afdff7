/*
 * Holds compile-time constants for the plugin: a license module identifier, a user PIN, logging
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Because these are const, their values are compiled into every assembly that references
        /// them, so changing one means rebuilding those callers.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "YOUR_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/49";
        public const string ElkUrl = "https://logs.elk.example";
        public const string ReleaseVersion = "0.4.11";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-northwind";
        public const string SourceName = "plugin";
        public const string PluginName = "NorthwindPlugin";
    }
}
