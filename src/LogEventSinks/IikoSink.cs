/*
 * Forwards Serilog events to the host's PluginContext.Log. Each message is rendered with the
 * constructor's format provider, then mapped by level: Error to Error, with the exception attached
 * when present, Information to Info, and every other level, Fatal and Debug included, to Warn.
 */
using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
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

            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                // Only this branch passes the exception along; other levels log just the rendered
                // text.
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
                PluginContext.Log.Warn(message);
            }
        }
    }
}
