namespace Plugin.Extension
{
    using Plugin.Extension.LogEventSinks;
    using Serilog;
    using Serilog.Configuration;
    using System;

    /// <summary>
    /// Serilog's extension
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Configure Serilog to use Iiko's Log
        /// </summary>
        /// <param name="loggerConfiguration"></param>
        /// <param name="formatProvider"></param>
        /// <returns></returns>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // The sink writes through the terminal's plugin log, so it only works once the host
            // has set up the plugin context.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
