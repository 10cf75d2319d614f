/*
 * Compile-time constants for the plugin: a license module id, a PIN string, logging endpoint
 * strings, and release and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// As const values these are copied into each calling assembly at compile time, so callers
        /// must be rebuilt after a change.
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "000000";
        public const string SentryDsn = "https://public-key@sentry.example/1";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.5.1.192";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
