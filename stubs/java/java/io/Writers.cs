// Stand-in for the Java class library: java.io character streams (Reader, Writer, StringWriter,
// PrintWriter).
namespace java.io
{
	public abstract class Reader : java.lang.Object, Closeable
	{
		public abstract int read(char[] cbuf, int off, int len);

		public abstract void close();
	}

	public abstract class Writer : java.lang.Object, Closeable
	{
		public abstract void write(char[] cbuf, int off, int len);

		public virtual void write(string s) => write(s.ToCharArray(), 0, s.Length);

		public abstract void flush();

		public abstract void close();
	}

	public class StringWriter : Writer
	{
		private readonly System.Text.StringBuilder sb = new System.Text.StringBuilder();

		public StringWriter() { }

		public override void write(char[] cbuf, int off, int len) => sb.Append(cbuf, off, len);

		/// <summary>
		/// A null string adds nothing here, whereas java.io.StringWriter appends the four letters
		/// null.
		/// </summary>
		public override void write(string s) => sb.Append(s);

		public override void flush() { }

		public override void close() { }

		public override string toString() => sb.ToString();
	}

	public class PrintWriter : Writer
	{
		private readonly Writer @out;

		public PrintWriter(Writer @out) => this.@out = @out;

		public override void write(char[] cbuf, int off, int len) => @out.write(cbuf, off, len);

		public override void write(string s) => @out.write(s);

		public void print(string s) => write(s ?? "null");

		public void println(string s) => write((s ?? "null") + System.Environment.NewLine);

		public void println() => write(System.Environment.NewLine);

		public override void flush() => @out.flush();

		public override void close() => @out.close();
	}
}
