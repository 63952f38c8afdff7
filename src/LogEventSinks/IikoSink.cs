/*
 * Forwards Serilog events to the iiko Front API plugin log. Each event is rendered to text with
 * the optional format provider, then routed by level to Error, Info or Warn on PluginContext.Log.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    // ReSharper disable once InconsistentNaming
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Only Error events carry their exception along; an exception attached to any other
            // level is dropped and only the message is logged.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Every level other than Error and Information, including Verbose, Debug and
                // Fatal, is logged here as a warning.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
