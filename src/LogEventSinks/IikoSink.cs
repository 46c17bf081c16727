namespace Plugin.Extension.LogEventSinks
{
    using Serilog.Core;
    using Serilog.Events;
    using System;

    /// <summary>
    /// Custom Serilog's sink
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Constructor sink with parameters
        /// </summary>
        /// <param name="formatProvider"></param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// The main method of processing logs
        /// </summary>
        /// <param name="logEvent"></param>
        public void Emit(LogEvent logEvent)
        {
            // A null format provider renders with the invariant culture.
            var message = logEvent.RenderMessage(_formatProvider);

            // Errors and fatal events with an exception are checked first so the exception reaches
            // the host log along with the message.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
                return;
            }

            // Only Information maps to info; Verbose, Debug and Warning all fall through to a warning.
            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
                return;
            }

            Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
