/*
 * Exercises the global Trace facility. The tests cover enabling components to a file or to
 * standard error, filtering by component and level, the line header, hex dumps of buffers, and
 * rereading a logging properties file on a fresh start. A separate test writes through
 * CFWLoggerGeneric to the common log file under the data directory and reads the per-array log
 * back by world-wide name. The Trace tests call disableAll in finally so that the next test starts
 * with tracing off.
 */
using System.IO;
using System.Linq;
using devmgr.trace;
using java.util.logging;
using Xunit;

namespace Tests
{
	/// <summary>Trace is global state, so every test of it is in this one class.</summary>
	[Collection("Trace")]
	public class TraceTests
	{
		/// <summary>
		/// Matches the start of each trace line: a month/day/two-digit-year date and a 12-hour
		/// time, then "TraceTests." followed by the method name.
		/// </summary>
		private const string Header = @"^\d{1,2}/\d{1,2}/\d\d \d{1,2}:\d\d:\d\d [AP]M TraceTests\.";

		private static string[] ReadLines(string path)
		{
			using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
			// Splits on the platform newline, so a trailing newline leaves a final empty entry.
			return reader.ReadToEnd().Split(System.Environment.NewLine);
		}

		[Fact]
		public void EnabledComponentsTraceToFileWithHeaderUntilDisabled()
		{
			string path = Path.Combine(Path.GetTempPath(), "trace-" + System.Guid.NewGuid() + ".log");
			Trace.getTrace().enableComponents(new[] { TraceConstants.JRPC, TraceConstants.RLS }, path);
			try
			{
				// The {0} placeholder takes the argument, giving "call 7".
				Trace.println(TraceConstants.JRPC, Level.INFO, "call {0}", java.lang.Integer.valueOf(7));
#pragma warning disable CS0612
				// 255 formatted by %04x becomes 00ff, and %r renders the two bytes as 00.0a, as
				// the assertion below expects.
				Trace.printf(TraceConstants.RLS, "%s=%04x %r", "id", java.lang.Integer.valueOf(255), new byte[] { 0, 10 });
#pragma warning restore CS0612
				// 18 bytes from 0x30 fill one 16-byte dump row at offset 0000 and spill two bytes
				// into a second row at 0010.
				Trace.printBuffer(TraceConstants.JRPC, Level.INFO, "buffer", Enumerable.Range(0x30, 18).Select(i => (byte)i).ToArray());
				// PERFMON was not enabled, so even a SEVERE line is dropped.
				Trace.println(TraceConstants.PERFMON, Level.SEVERE, "not traced");
			}
			finally
			{
				Trace.getTrace().disableAll();
			}
			// After disableAll nothing is written, even at SEVERE.
			Trace.println(TraceConstants.JRPC, Level.SEVERE, "after disable");

			string[] lines = ReadLines(path);
			Assert.Contains(lines, l => System.Text.RegularExpressions.Regex.IsMatch(l, Header + @"EnabledComponentsTraceToFileWithHeaderUntilDisabled INFO: \(.+\) JRPC: call 7$"));
			// The method name in the printf line is matched loosely as \w+ rather than as the test
			// name.
			Assert.Contains(lines, l => System.Text.RegularExpressions.Regex.IsMatch(l, Header + @"\w+ : \(.+\) RLS: id=00ff 00.0a$"));
			Assert.Contains("0000: 30 31 32 33 34 35 36 37-38 39 3a 3b 3c 3d 3e 3f  0123456789:;<=>?", lines);
			// In a full row the hex part plus its two-space gap takes 49 characters. "40 41" takes
			// 5, so 44 spaces keep the ASCII column aligned.
			Assert.Contains("0010: 40 41" + new string(' ', 44) + "@A", lines);
			Assert.DoesNotContain(lines, l => l.Contains("not traced") || l.Contains("after disable"));
			Assert.False(Trace.isTracing(TraceConstants.JRPC, Level.SEVERE));
		}

		[Fact]
		public void EmptyFileNameTracesToConsole()
		{
			java.io.PrintStream err = java.lang.System.err;
			var output = new java.io.ByteArrayOutputStream();
			// System.err is swapped for a buffer and restored in finally, so console output is
			// captured without reaching other tests.
			java.lang.System.err = new java.io.PrintStream(output);
			try
			{
				// An empty file name sends output to the console, which the capture shows is
				// System.err.
				Trace.getTrace().enableComponents(new[] { TraceConstants.JRPC }, "");
				Trace.println(TraceConstants.JRPC, Level.WARNING, "to console");
			}
			finally
			{
				java.lang.System.err = err;
				Trace.getTrace().disableAll();
			}
			// \r?\n accepts either line ending.
			Assert.Matches(Header + @"EmptyFileNameTracesToConsole WARNING: \(.+\) JRPC: to console\r?\n", System.Text.Encoding.UTF8.GetString(output.toByteArray()));
		}

		[Fact]
		public void LoggingPropertiesLevelTurnsComponentOnAtStart()
		{
			Trace.getTrace().disableAll();
			string properties = Path.GetTempFileName();
			// The assertions treat this key as the RLS component's level: on at FINE, off at the
			// finer FINEST, with JRPC left off.
			File.WriteAllText(properties, "devmgr.CommonComponents.62.level=FINE\n");
			string previous = java.lang.System.setProperty(Trace.LOGGING_CONFIG_FILE, properties);
			// A new start of Trace, as in a new process.
			typeof(Trace).GetField("m_Trace", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
			try
			{
				Trace.getTrace();
				Assert.True(Trace.isTracing(TraceConstants.RLS, Level.FINE));
				Assert.False(Trace.isTracing(TraceConstants.RLS, Level.FINEST));
				Assert.False(Trace.isTracing(TraceConstants.JRPC, Level.SEVERE));
			}
			finally
			{
				// Puts back the value that setProperty returned.
				java.lang.System.setProperty(Trace.LOGGING_CONFIG_FILE, previous);
				Trace.getTrace().disableAll();
			}
		}

		[Fact]
		public void CfwLoggerWritesCommonLogFileAndArrayLog()
		{
			string dataDir = Directory.CreateTempSubdirectory().FullName;
			// The data directory is set only around the logging call; the later assertion shows
			// CommonLogFile kept the location it chose then.
			java.lang.System.setProperty("devmgr.datadir", dataDir);
			byte[] wwn = { 1, 2, 3, 4 };
			try
			{
				// The Date is 3,723,000 ms before now, which is 1 h 2 m 3 s and appears in the
				// header as [1h 2m 3s].
				CFWLoggerGeneric.getCFWLoggerGeneric("devmgr.cfwtest").logToUser(wwn, "array1", "Upgrade", new java.util.Date(java.lang.System.currentTimeMillis() - 3723000), "firmware loaded");
			}
			finally
			{
				java.lang.System.clearProperty("devmgr.datadir");
			}

			Assert.True(CommonLogFile.isCreated());
			Assert.Equal(Path.Combine(dataDir, "logs"), CommonLogFile.getLogLocation());
			// Closing the handler flushes and releases the log before it is read.
			CommonLogFile.getHandler().close();
			string[] lines = File.ReadAllLines(Directory.GetFiles(CommonLogFile.getLogLocation(), "*.log").Single());
			Assert.Matches(@"^\[\w{3} \d{1,2}, \d{4} \d{1,2}:\d\d:\d\d [AP]M\] \[array1\] \[devmgr.cfwtest\] \[Upgrade\] \[1h 2m 3s\]$", lines[0]);
			Assert.Equal(new[] { "firmware loaded", "" }, lines.Skip(1));
			Assert.Contains("[array1] [devmgr.cfwtest] [Upgrade]", CFWLoggerGeneric.getSpecificLogs(wwn));
			// A world-wide name with no logged entries gives an empty string.
			Assert.Equal("", CFWLoggerGeneric.getSpecificLogs(new byte[] { 9 }));
		}
	}
}
