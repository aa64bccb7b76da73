// Stand-in for the Java class library: java.lang.System (standard streams, system properties
// seeded from the host, arraycopy) and java.lang.Runtime.
using System.Collections.Generic;

namespace java.lang
{
	/// <summary>
	/// Serves a locked table of a few properties taken from the host. Keys that Java always
	/// defines, such as java.version, give null here, and os.name is only Windows, Mac OS X or
	/// Linux.
	/// </summary>
	public sealed class System
	{
		public static java.io.PrintStream @out = new java.io.PrintStream(global::System.Console.OpenStandardOutput(), true);

		public static java.io.PrintStream err = new java.io.PrintStream(global::System.Console.OpenStandardError(), true);

		private static readonly Dictionary<string, string> properties = new Dictionary<string, string>
		{
			["line.separator"] = global::System.Environment.NewLine,
			["file.separator"] = global::System.IO.Path.DirectorySeparatorChar.ToString(),
			["path.separator"] = global::System.IO.Path.PathSeparator.ToString(),
			["os.name"] = global::System.OperatingSystem.IsWindows() ? "Windows" : global::System.OperatingSystem.IsMacOS() ? "Mac OS X" : "Linux",
			["user.dir"] = global::System.IO.Directory.GetCurrentDirectory(),
			["user.home"] = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile),
			["user.name"] = global::System.Environment.UserName,
			["java.io.tmpdir"] = global::System.IO.Path.GetTempPath(),
		};

		private System() { }

		public static string getProperty(string key)
		{
			lock (properties)
				return properties.TryGetValue(key, out string v) ? v : null;
		}

		public static string setProperty(string key, string value)
		{
			lock (properties)
			{
				string old = getProperty(key);
				properties[key] = value;
				return old;
			}
		}

		public static string clearProperty(string key)
		{
			lock (properties)
			{
				string old = getProperty(key);
				properties.Remove(key);
				return old;
			}
		}

		public static long currentTimeMillis() => global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			if (src == null || dest == null)
				throw new NullPointerException();
			global::System.Array s = (global::System.Array)src, d = (global::System.Array)dest;
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > s.Length || destPos + length > d.Length)
				throw new ArrayIndexOutOfBoundsException();
			global::System.Array.Copy(s, srcPos, d, destPos, length);
		}
	}

	public class Runtime : Object
	{
		private static readonly Runtime runtime = new Runtime();

		private Runtime() { }

		public static Runtime getRuntime() => runtime;

		// The heap the runtime has committed; before the first collection that figure is not yet
		// known, and the memory in use stands for it.
		public long totalMemory() => global::System.Math.Max(global::System.GC.GetGCMemoryInfo().TotalCommittedBytes, global::System.GC.GetTotalMemory(false));

		public long freeMemory() => global::System.Math.Max(0, totalMemory() - global::System.GC.GetTotalMemory(false));

		/// <summary>
		/// The hook's run() is called from ProcessExit, whereas Java starts the hook as a thread of
		/// its own.
		/// </summary>
		public void addShutdownHook(Thread hook) => global::System.AppDomain.CurrentDomain.ProcessExit += (s, e) => hook.run();
	}
}
