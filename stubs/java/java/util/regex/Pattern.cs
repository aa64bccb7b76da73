// Stand-in for the Java class library: java.util.regex.Pattern, handing on to System.Text.RegularExpressions.
namespace java.util.regex
{
	public sealed class Pattern : java.lang.Object
	{
		// Java's matches() needs the whole input to match, so the pattern is anchored at both ends.
		public static bool matches(string regex, string input)
		{
			return global::System.Text.RegularExpressions.Regex.IsMatch(input, "\\A(?:" + regex + ")\\z", global::System.Text.RegularExpressions.RegexOptions.CultureInvariant);
		}
	}
}
