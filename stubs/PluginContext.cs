// Stand-in for the host's plug-in API (Resto.Front.Api), which no registry serves: its log writes to the console.
using System;

namespace Resto.Front.Api
{
	public static class PluginContext
	{
		public static Log Log { get; } = new Log();
	}

	public class Log
	{
		public void Info(string message) => Console.WriteLine("INFO " + message);

		public void Warn(string message) => Console.WriteLine("WARN " + message);

		public void Error(string message) => Console.WriteLine("ERROR " + message);

		public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
	}
}
