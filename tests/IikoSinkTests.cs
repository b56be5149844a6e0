/*
 * Sends one event at a time through a logger built with IikoSink and compares the console text it
 * produces, checking which host log method each level reaches and when the exception is appended.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
	private static string LogToHost(LogEventLevel level, Exception? exception, IFormatProvider? formatProvider = null)
	{
		// Invariant culture makes 1.5m render as "1.5" when no format provider is passed.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		var host = new StringWriter();
		Console.SetOut(host);
		using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
		{
			logger.Write(level, exception, "Sum {Sum}", 1.5m);
		}
		// Trim removes the line break that WriteLine appends.
		return host.ToString().Trim();
	}

	[Fact]
	public void ErrorPassesTheExceptionOnOnlyWhenThereIsOne()
	{
		Assert.Equal("ERROR Sum 1.5 System.Exception: boom", LogToHost(LogEventLevel.Error, new Exception("boom")));
		Assert.Equal("ERROR Sum 1.5", LogToHost(LogEventLevel.Error, null));
	}

	[Fact]
	public void InformationGoesToInfo() => Assert.Equal("INFO Sum 1.5", LogToHost(LogEventLevel.Information, null));

	[Fact]
	public void OtherLevelsGoToWarnWithoutTheException()
	{
		Assert.Equal("WARN Sum 1.5", LogToHost(LogEventLevel.Debug, null));
		Assert.Equal("WARN Sum 1.5", LogToHost(LogEventLevel.Fatal, new Exception("boom")));
	}

	/// <summary>
	/// German culture uses a comma decimal separator, so 1.5m renders as "1,5".
	/// </summary>
	[Fact]
	public void TheFormatProviderRendersTheMessage() =>
		Assert.Equal("INFO Sum 1,5", LogToHost(LogEventLevel.Information, null, new CultureInfo("de-DE")));
}
