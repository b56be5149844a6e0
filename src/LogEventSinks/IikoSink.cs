/*
 * Forwards Serilog events to PluginContext.Log, rendering each message with the optional format
 * provider and mapping Error to Error (passing along any exception) and Information to Info.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
	public class IikoSink : ILogEventSink
	{
		private readonly IFormatProvider? _formatProvider;

		public IikoSink(IFormatProvider? formatProvider) => _formatProvider = formatProvider;

		public void Emit(LogEvent logEvent)
		{
			var logMessage = logEvent.RenderMessage(_formatProvider);

			if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
			{
				PluginContext.Log.Error(logMessage, logEvent.Exception);
			}
			else if (logEvent.Level == LogEventLevel.Error)
			{
				PluginContext.Log.Error(logMessage);
			}
			else if (logEvent.Level == LogEventLevel.Information)
			{
				PluginContext.Log.Info(logMessage);
			}
			else
			{
				// Every other level, including Verbose, Debug, Warning and Fatal, is written as
				// Warn.
				PluginContext.Log.Warn(logMessage);
			}
		}
	}
}
