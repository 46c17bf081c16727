namespace Plugin.Extension.Tests
{
    using Plugin.Extension;
    using Resto.Front.Api;
    using Serilog;
    using Serilog.Events;
    using System;
    using System.Globalization;
    using System.IO;
    using Xunit;

    /// <summary>
    /// The sink through WriteTo.IikoSink, reading what reached the plugin log
    /// </summary>
    public class IikoSinkTests
    {
        private readonly StringWriter _pluginLog = new StringWriter();

        /// <summary>
        /// Sets up the plugin log as the host does
        /// </summary>
        public IikoSinkTests()
        {
            PluginContext.Log = new PluginLog(_pluginLog);
        }

        /// <summary>
        /// An event reaches the plugin log rendered with the given format provider
        /// </summary>
        [Fact]
        public void LoggedEventReachesPluginLogWithFormatProvider()
        {
            var formatProvider = new NumberFormatInfo { NumberDecimalSeparator = "," };
            var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger();

            logger.Information("Order total {Total}", 2.75m);

            Assert.Equal("INFO: Order total 2,75" + Environment.NewLine, _pluginLog.ToString());
        }

        /// <summary>
        /// Each level reaches the plugin log at the level Emit picks, with its exception
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Debug, false, "WARN")]
        [InlineData(LogEventLevel.Warning, false, "WARN")]
        [InlineData(LogEventLevel.Information, false, "INFO")]
        [InlineData(LogEventLevel.Error, false, "ERROR")]
        [InlineData(LogEventLevel.Error, true, "ERROR")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR")]
        public void EventReachesPluginLogAtItsLevel(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new InvalidOperationException("Payment declined") : null;
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

            logger.Write(level, exception, "Order {Order}", 42);

            var entry = expected + ": Order 42" + (withException ? Environment.NewLine + exception : "");
            Assert.Equal(entry + Environment.NewLine, _pluginLog.ToString());
        }
    }
}
