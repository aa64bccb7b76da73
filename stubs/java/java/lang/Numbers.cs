// Stand-in for the Java class library: java.lang.Number and the boxed primitives, Boolean,
// Character and Math, with the members the code calls.
namespace java.lang
{
	/// <summary>
	/// Number and its subclasses box primitives and convert between them, and Character does the
	/// digit parsing behind Integer.parseInt. Here intValue has a default that truncates longValue,
	/// whereas Java declares it abstract.
	/// </summary>
	public abstract class Number : Object
	{
		public abstract long longValue();

		public virtual int intValue() => (int)longValue();
	}

	public sealed class Integer : Number
	{
		private readonly int value;

		public Integer(int value) => this.value = value;

		/// <summary>
		/// Each call allocates a new box, whereas Java returns cached instances from -128 to 127,
		/// so == between two boxes of a small value differs.
		/// </summary>
		public static Integer valueOf(int i) => new Integer(i);

		public override int intValue() => value;

		public override long longValue() => value;

		public override bool equals(object o) => o is Integer i && i.value == value;

		public override int hashCode() => value;

		public override string toString() => toString(value);

		public static string toString(int i) => i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);

		public static string toHexString(int i) => ((uint)i).ToString("x");

		public static int parseInt(string s) => parseInt(s, 10);

		public static int parseInt(string s, int radix)
		{
			if (s == null || s.Length == 0 || radix < 2 || radix > 36)
				throw new NumberFormatException(s == null ? "null" : "For input string: \"" + s + "\"");
			bool negative = s[0] == '-';
			int start = s[0] == '-' || s[0] == '+' ? 1 : 0;
			if (start == s.Length)
				throw new NumberFormatException("For input string: \"" + s + "\"");
			long result = 0;
			for (int i = start; i < s.Length; i++)
			{
				int d = Character.digit(s[i], radix);
				if (d < 0)
					throw new NumberFormatException("For input string: \"" + s + "\"");
				result = result * radix + d;
				if (result > (negative ? -(long)int.MinValue : int.MaxValue))
					throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			return (int)(negative ? -result : result);
		}
	}

	public sealed class Long : Number
	{
		private readonly long value;

		public Long(long value) => this.value = value;

		public override long longValue() => value;

		public override bool equals(object o) => o is Long l && l.value == value;

		public override int hashCode() => (int)(value ^ (long)((ulong)value >> 32));

		public override string toString() => toString(value);

		public static string toString(long l) => l.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
	}

	public sealed class Float : Number
	{
		private readonly float value;

		public Float(float value) => this.value = value;

		public override long longValue() => (long)value;

		public static int floatToIntBits(float value) => float.IsNaN(value) ? 0x7fc00000 : global::System.BitConverter.SingleToInt32Bits(value);

		public static float intBitsToFloat(int bits) => global::System.BitConverter.Int32BitsToSingle(bits);
	}

	public sealed class Double : Number
	{
		private readonly double value;

		public Double(double value) => this.value = value;

		public override long longValue() => (long)value;

		public static long doubleToLongBits(double value) => double.IsNaN(value) ? 0x7ff8000000000000L : global::System.BitConverter.DoubleToInt64Bits(value);

		public static double longBitsToDouble(long bits) => global::System.BitConverter.Int64BitsToDouble(bits);
	}

	public sealed class Boolean : Object
	{
		public static readonly Boolean TRUE = new Boolean(true);

		private readonly bool value;

		public Boolean(bool value) => this.value = value;

		public override bool equals(object o) => o is Boolean b && b.value == value;

		public override int hashCode() => value ? 1231 : 1237;

		public override string toString() => value ? "true" : "false";
	}

	public sealed class Character : Object
	{
		public static bool isDigit(char ch) => char.IsDigit(ch);

		public static bool isLetterOrDigit(char ch) => char.IsLetterOrDigit(ch);

		public static bool isWhitespace(char ch) => ch == ' ' || ch == '\t' || ch == '\n' || ch == '\u000b' || ch == '\f' || ch == '\r' || ch == '\u001c' || ch == '\u001d' || ch == '\u001e' || ch == '\u001f' ||
			(char.IsWhiteSpace(ch) && ch != '\u00a0' && ch != '\u2007' && ch != '\u202f');

		public static int digit(char ch, int radix)
		{
			// Fullwidth Latin letters give -1 here, while Java treats them as digits in the same
			// way as 'A' to 'Z'.
			int d = ch >= '0' && ch <= '9' ? ch - '0' : ch >= 'a' && ch <= 'z' ? ch - 'a' + 10 : ch >= 'A' && ch <= 'Z' ? ch - 'A' + 10 :
				char.IsDigit(ch) ? (int)char.GetNumericValue(ch) : -1;
			return d < radix ? d : -1;
		}
	}

	public static class Math
	{
		public static int min(int a, int b) => global::System.Math.Min(a, b);
	}
}
