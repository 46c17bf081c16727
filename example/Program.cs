/*
 * Sets up the plugin log as the host would, then builds a Serilog logger that writes through the
 * sink and logs four events at different levels.
 */
namespace Plugin.Extension.Example
{
    using Plugin.Extension;
    using Resto.Front.Api;
    using Serilog;
    using System;
    using System.Globalization;

    /// <summary>
    /// Does the host's part, then logs through the sink
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point
        /// </summary>
        public static void Main()
        {
            // Set before logging; entries print as "LEVEL: message".
            PluginContext.Log = new PluginLog(Console.Out);

            var logger = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .WriteTo.IikoSink(CultureInfo.InvariantCulture)
                .CreateLogger();

            logger.Information("Plugin {Name} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
            // Debug events reach the plugin log as WARN.
            logger.Debug("Order total {Total}", 12.5m);
            logger.Warning("Printer {Printer} is offline", "Kitchen");
            logger.Error(new InvalidOperationException("Payment declined"), "Order {Order} was not paid", 42);
        }
    }
}
