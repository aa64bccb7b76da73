// Stand-in for the Java class library: the static helpers IKVM emits for java.lang.String
// methods called on global::System.String.
namespace java.lang
{
	/// <summary>
	/// Java string calls made on System.String are routed here, with charset names resolved to .NET
	/// encodings by Charsets.forName.
	/// </summary>
	public static class String
	{
		public static string newhelper() => "";

		public static string newhelper(byte[] bytes, string charsetName) =>
			java.nio.charset.Charsets.forName(charsetName).GetString(bytes);

		public static string copyValueOf(char[] data) => new string(data);

		public static int instancehelper_length(string s) => s.Length;

		public static char instancehelper_charAt(string s, int index)
		{
			if (index < 0 || index >= s.Length)
				throw new StringIndexOutOfBoundsException(index);
			return s[index];
		}

		public static bool instancehelper_equals(string s, object other) => other is string o && string.Equals(s, o);

		public static int instancehelper_compareTo(string s, string other) => string.CompareOrdinal(s, other);

		public static bool instancehelper_startsWith(string s, string prefix) => s.StartsWith(prefix, global::System.StringComparison.Ordinal);

		public static bool instancehelper_endsWith(string s, string suffix) => s.EndsWith(suffix, global::System.StringComparison.Ordinal);

		public static int instancehelper_lastIndexOf(string s, string str) => s.LastIndexOf(str, global::System.StringComparison.Ordinal);

		public static string instancehelper_substring(string s, int beginIndex, int endIndex)
		{
			if (beginIndex < 0 || endIndex > s.Length || beginIndex > endIndex)
				throw new StringIndexOutOfBoundsException(endIndex - beginIndex);
			return s.Substring(beginIndex, endIndex - beginIndex);
		}

		public static byte[] instancehelper_getBytes(string s, string charsetName) =>
			java.nio.charset.Charsets.forName(charsetName).GetBytes(s);
	}
}

namespace java.nio.charset
{
	/// <summary>Maps a Java charset name to the .NET encoding that does its work.</summary>
	internal static class Charsets
	{
		internal static global::System.Text.Encoding forName(string name)
		{
			switch (name.ToUpperInvariant().Replace("_", "-"))
			{
				// Unlike Java's UTF-16, getBytes here writes no byte-order mark, and decoding
				// keeps a leading mark as U+FEFF instead of reading its byte order from it.
				case "UTF-16": return new global::System.Text.UnicodeEncoding(true, true);
				case "UTF-16BE": return new global::System.Text.UnicodeEncoding(true, false);
				case "UTF-16LE": return new global::System.Text.UnicodeEncoding(false, false);
				case "ISO-8859-1": case "ISO8859-1": case "LATIN1": return global::System.Text.Encoding.Latin1;
				case "US-ASCII": case "ASCII": return global::System.Text.Encoding.ASCII;
				case "UTF-8": case "UTF8": return new global::System.Text.UTF8Encoding(false);
			}
			throw new java.io.UnsupportedEncodingException(name);
		}
	}
}
