// Stand-in for the Java class library: java.text formats (MessageFormat, DateFormat,
// SimpleDateFormat, NumberFormat) with English (en_US) names and styles, over .NET date and number
// formatting.
using System.Globalization;

namespace java.text
{
	public abstract class Format : java.lang.Object { }

	public class FieldPosition : java.lang.Object { }

	/// <summary>Patterns of "{index[,type[,style]]}" with '' quoting; types number, date and time.</summary>
	public class MessageFormat : Format
	{
		private readonly string pattern;

		public MessageFormat(string pattern)
		{
			this.pattern = pattern;
		}

		public static string format(string pattern, params object[] arguments) =>
			new MessageFormat(pattern).format(arguments, new java.lang.StringBuffer(), null).toString();

		public java.lang.StringBuffer format(object[] arguments, java.lang.StringBuffer result, FieldPosition pos)
		{
			bool quoted = false;
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = pattern[i];
				if (c == '\'')
				{
					if (i + 1 < pattern.Length && pattern[i + 1] == '\'')
						result.append(pattern[++i]);
					else
						quoted = !quoted;
				}
				else if (c != '{' || quoted)
					result.append(c);
				else
				{
					int end = pattern.IndexOf('}', i);
					if (end < 0)
						throw new java.lang.IllegalArgumentException("Unmatched braces in the pattern.");
					string[] parts = pattern.Substring(i + 1, end - i - 1).Split(',', 3);
					if (!int.TryParse(parts[0].Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out int index))
						throw new java.lang.IllegalArgumentException("can't parse argument number: " + parts[0]);
					if (arguments == null || index >= arguments.Length)
						result.append("{" + parts[0] + "}");
					else
						result.append(argument(arguments[index], parts.Length > 1 ? parts[1].Trim() : "", parts.Length > 2 ? parts[2].Trim() : ""));
					i = end;
				}
			}
			return result;
		}

		private static string argument(object arg, string type, string style)
		{
			if (type == "date" || type == "time")
			{
				int s = style == "short" ? DateFormat.SHORT : style == "long" ? DateFormat.LONG : style == "full" ? DateFormat.FULL : DateFormat.MEDIUM;
				return arg == null ? "null" : (type == "date" ? DateFormat.getDateInstance(s) : DateFormat.getTimeInstance(s)).format((java.util.Date)arg);
			}
			// Java also takes the choice type, the currency and percent styles and pattern styles.
			// Here choice throws, and those styles fall back to a plain number or MEDIUM.
			if (type != "" && type != "number")
				throw new java.lang.IllegalArgumentException("unknown format type: " + type);
			if (arg == null)
				return "null";
			if (arg is java.lang.Number || (arg is System.IConvertible && System.Type.GetTypeCode(arg.GetType()) is >= System.TypeCode.SByte and <= System.TypeCode.Decimal))
				return NumberFormat.getInstance().format(arg, style == "integer");
			if (arg is java.util.Date d)
				return DateFormat.getDateInstance(DateFormat.SHORT).format(d) + " " + DateFormat.getTimeInstance(DateFormat.SHORT).format(d);
			return arg is string str ? str : java.lang.Object.instancehelper_toString(arg);
		}
	}

	public abstract class DateFormat : Format
	{
		public const int FULL = 0, LONG = 1, MEDIUM = 2, SHORT = 3;

		private static readonly string[] dates = { "EEEE, MMMM d, yyyy", "MMMM d, yyyy", "MMM d, yyyy", "M/d/yy" };

		private static readonly string[] times = { "h:mm:ss a z", "h:mm:ss a z", "h:mm:ss a", "h:mm a" };

		public abstract string format(java.util.Date date);

		public abstract void setTimeZone(java.util.TimeZone zone);

		public static DateFormat getDateInstance(int style) => new SimpleDateFormat(dates[style]);

		public static DateFormat getTimeInstance(int style) => new SimpleDateFormat(times[style]);
	}

	/// <summary>Pattern letters y M d E H k h K m s S a z; text in '' quotes; in the default time zone unless set.</summary>
	public class SimpleDateFormat : DateFormat
	{
		private readonly string pattern;

		private java.util.TimeZone zone = java.util.TimeZone.getDefault();

		public SimpleDateFormat(string pattern)
		{
			bool quoted = false;
			foreach (char c in pattern)
				if (c == '\'')
					quoted = !quoted;
				else if (!quoted && char.IsAsciiLetter(c) && "yMdEHkhKmsSaz".IndexOf(c) < 0)
					throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
			this.pattern = pattern;
		}

		public override void setTimeZone(java.util.TimeZone zone) => this.zone = zone;

		public override string format(java.util.Date date)
		{
			var t = System.TimeZoneInfo.ConvertTime(System.DateTimeOffset.FromUnixTimeMilliseconds(date.getTime()), zone.zone);
			var sb = new System.Text.StringBuilder();
			for (int i = 0; i < pattern.Length; )
			{
				char c = pattern[i];
				int n = 1;
				while (i + n < pattern.Length && pattern[i + n] == c)
					n++;
				// Java reads '' inside quoted text as one quote, so 'o''clock' gives o'clock. Here
				// the inner pair closes and reopens the quote, giving oclock.
				if (c == '\'')
				{
					int end = pattern.IndexOf('\'', i + 1);
					sb.Append(n == 2 ? "'" : pattern.Substring(i + 1, (end < 0 ? pattern.Length : end) - i - 1));
					i = n == 2 ? i + 2 : end < 0 ? pattern.Length : end + 1;
					continue;
				}
				i += n;
				// z always prints GMT with an offset here, such as GMT-05:00, where Java prints
				// the zone's short name, such as EST.
				string v = c switch
				{
					'y' => n == 2 ? (t.Year % 100).ToString("00") : t.Year.ToString(new string('0', n)),
					'M' => n >= 4 ? t.ToString("MMMM", CultureInfo.InvariantCulture) : n == 3 ? t.ToString("MMM", CultureInfo.InvariantCulture) : t.Month.ToString(new string('0', n)),
					'd' => t.Day.ToString(new string('0', n)),
					'E' => t.ToString(n >= 4 ? "dddd" : "ddd", CultureInfo.InvariantCulture),
					'H' => t.Hour.ToString(new string('0', n)),
					'k' => (t.Hour == 0 ? 24 : t.Hour).ToString(new string('0', n)),
					'h' => (t.Hour % 12 == 0 ? 12 : t.Hour % 12).ToString(new string('0', n)),
					'K' => (t.Hour % 12).ToString(new string('0', n)),
					'm' => t.Minute.ToString(new string('0', n)),
					's' => t.Second.ToString(new string('0', n)),
					'S' => t.Millisecond.ToString(new string('0', n)),
					'a' => t.Hour < 12 ? "AM" : "PM",
					'z' => "GMT" + (t.Offset == System.TimeSpan.Zero ? "" : t.Offset.ToString((t.Offset < System.TimeSpan.Zero ? "\\-" : "\\+") + "hh\\:mm")),
					_ => new string(c, n),
				};
				sb.Append(v);
			}
			return sb.ToString();
		}
	}

	/// <summary>Decimal numbers with grouping, as Java's NumberFormat.getInstance() in en_US.</summary>
	public class NumberFormat : Format
	{
		public static NumberFormat getInstance() => new NumberFormat();

		public string format(long number) => number.ToString("#,##0", CultureInfo.InvariantCulture);

		/// <summary>
		/// Any java.lang.Number passes through longValue and loses its fraction. Other numbers
		/// round half away from zero, so integer style gives 3 for 2.5, where Java gives 2.
		/// </summary>
		internal string format(object number, bool integer) => (number is java.lang.Number n ? n.longValue() : System.Convert.ToDecimal(number, CultureInfo.InvariantCulture))
			.ToString(integer ? "#,##0" : "#,##0.###", CultureInfo.InvariantCulture);
	}
}
