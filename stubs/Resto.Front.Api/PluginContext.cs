// Stand-in for the terminal's API, which ships only with the terminal: the plugin log that the
// host sets up, writing each entry to a TextWriter.
namespace Resto.Front.Api
{
    using System;
    using System.IO;

    /// <summary>
    /// What the host hands to the plug-in
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The terminal's plugin log, set up by the host
        /// </summary>
        public static PluginLog Log { get; set; }
    }

    /// <summary>
    /// Plugin log writing one entry a call, naming its level
    /// </summary>
    public class PluginLog
    {
        private readonly TextWriter _writer;

        /// <summary>
        /// Constructor log writing to the given writer
        /// </summary>
        /// <param name="writer"></param>
        public PluginLog(TextWriter writer)
        {
            _writer = writer;
        }

        /// <summary>
        /// Logs an info entry
        /// </summary>
        /// <param name="message"></param>
        public void Info(string message)
        {
            Write("INFO", message);
        }

        /// <summary>
        /// Logs a warning entry
        /// </summary>
        /// <param name="message"></param>
        public void Warn(string message)
        {
            Write("WARN", message);
        }

        /// <summary>
        /// Logs an error entry
        /// </summary>
        /// <param name="message"></param>
        public void Error(string message)
        {
            Write("ERROR", message);
        }

        /// <summary>
        /// Logs an error entry with its exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Error(string message, Exception exception)
        {
            Write("ERROR", message + Environment.NewLine + exception);
        }

        private void Write(string level, string message)
        {
            _writer.WriteLine(level + ": " + message);
        }
    }
}
