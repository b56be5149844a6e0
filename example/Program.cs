/*
 * Logs each command-line argument through a Serilog logger built with IikoSink, then one warning
 * and one error carrying an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
foreach (var arg in args)
{
	logger.Information("{Plugin} got {Argument}", Consts.PluginName, arg);
}
logger.Warning("No more arguments");
logger.Error(new InvalidOperationException("example failure"), "Example failed");
