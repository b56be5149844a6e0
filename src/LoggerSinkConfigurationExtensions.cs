/*
 * Adds a WriteTo.IikoSink(...) extension so a Serilog configuration can register an IikoSink,
 * passing the optional format provider through.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
	public static class LoggerSinkConfigurationExtensions
	{
		public static LoggerConfiguration IikoSink(
			this LoggerSinkConfiguration loggerConfiguration,
			IFormatProvider? formatProvider = null)
		{
			return loggerConfiguration.Sink(new IikoSink(formatProvider));
		}
	}
}
