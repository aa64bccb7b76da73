// Stand-in for the Java class library: java.lang.StringBuffer and StringBuilder over
// global::System.Text.StringBuilder.
namespace java.lang
{
	/// <summary>
	/// StringBuffer locks on each call and StringBuilder does not. A negative setLength throws
	/// ArgumentOutOfRangeException here, not Java's StringIndexOutOfBoundsException.
	/// </summary>
	public sealed class StringBuffer : Object
	{
		private readonly global::System.Text.StringBuilder sb;

		public StringBuffer() => sb = new global::System.Text.StringBuilder();

		public StringBuffer(int capacity) => sb = new global::System.Text.StringBuilder(capacity);

		public StringBuffer(string str) => sb = new global::System.Text.StringBuilder(str);

		public StringBuffer append(string s) { lock (sb) sb.Append(s ?? "null"); return this; }

		public StringBuffer append(char c) { lock (sb) sb.Append(c); return this; }

		public StringBuffer append(int i) { lock (sb) sb.Append(i); return this; }

		public StringBuffer append(long l) { lock (sb) sb.Append(l); return this; }

		public StringBuffer append(object o) => append(o == null ? "null" : Object.instancehelper_toString(o));

		public int length() => sb.Length;

		public void setLength(int newLength) { lock (sb) sb.Length = newLength; }

		public StringBuffer reverse()
		{
			lock (sb)
			{
				// Surrogate pairs come out with their two halves swapped, while Java keeps each
				// pair in order.
				char[] a = sb.ToString().ToCharArray();
				global::System.Array.Reverse(a);
				sb.Clear().Append(a);
			}
			return this;
		}

		public override string toString() { lock (sb) return sb.ToString(); }
	}

	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

		public StringBuilder() { }

		public StringBuilder append(string s) { sb.Append(s ?? "null"); return this; }

		public StringBuilder append(char c) { sb.Append(c); return this; }

		public StringBuilder append(int i) { sb.Append(i); return this; }

		public StringBuilder append(long l) { sb.Append(l); return this; }

		public StringBuilder append(bool b) { sb.Append(b ? "true" : "false"); return this; }

		public StringBuilder append(object o) => append(o == null ? "null" : Object.instancehelper_toString(o));

		public int length() => sb.Length;

		public override string toString() => sb.ToString();
	}
}
