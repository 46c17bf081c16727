namespace Plugin.Extension
{
    /// <summary>
    /// Plugin constants
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// PluginLicenseModuleId
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// IikoUserPin
        /// </summary>
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        /// <summary>
        /// SentryDsn
        /// </summary>
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.monitoring.example/27";

        /// <summary>
        /// Network url for log to ELK
        /// </summary>
        public const string ElkUrl = "https://elk.monitoring.example";

        /// <summary>
        /// Release version
        /// </summary>
        public const string ReleaseVersion = "0.6.4.0";

        /// <summary>
        /// Build type from CI
        /// </summary>
        public const string ReleaseType = "dev";

        /// <summary>
        /// ProjectName for ELK
        /// </summary>
        public const string ProjectName = "iiko-fabrikam";

        /// <summary>
        /// SourceName for ELK
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// PluginName for ELK
        /// </summary>
        public const string PluginName = "FabrikamPlugin";
    }
}
