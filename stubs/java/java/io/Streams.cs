// Stand-in for the Java class library: java.io byte streams. Those over files and buffers hand
// on to System.IO streams; .NET I/O failures surface as java.io.IOException.
namespace java.io
{
	public abstract class InputStream : java.lang.Object, Closeable
	{
		public abstract int read();

		public virtual int read(byte[] b) => read(b, 0, b.Length);

		public virtual int read(byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int c = read();
			if (c < 0)
				return -1;
			b[off] = (byte)c;
			int i = 1;
			// java.io.InputStream keeps calling read() until len bytes or end of stream, but this
			// loop also stops when available() reports 0, so with the default available() each
			// call gives just one byte.
			for (; i < len && available() > 0; i++)
			{
				c = read();
				if (c < 0)
					break;
				b[off + i] = (byte)c;
			}
			return i;
		}

		public virtual int available() => 0;

		public virtual void close() { }

		/// <summary>This stream as a .NET stream, for stand-ins that hand on to System.IO.</summary>
		internal virtual System.IO.Stream asStream() => new JavaInputAdapter(this);
	}

	public abstract class OutputStream : java.lang.Object, Closeable
	{
		public abstract void write(int b);

		public virtual void write(byte[] b) => write(b, 0, b.Length);

		public virtual void write(byte[] b, int off, int len)
		{
			// No range check comes first, unlike java.io.OutputStream, which throws
			// IndexOutOfBoundsException before writing; here a bad range fails after part of the
			// bytes have gone out.
			for (int i = 0; i < len; i++)
				write(b[off + i]);
		}

		public virtual void flush() { }

		public virtual void close() { }

		internal virtual System.IO.Stream asStream() => new JavaOutputAdapter(this);
	}

	/// <summary>An InputStream over a .NET stream.</summary>
	public class NetInputStream : InputStream
	{
		protected internal System.IO.Stream stream;

		public NetInputStream(System.IO.Stream stream) => this.stream = stream;

		public override int read()
		{
			try { return stream.ReadByte(); }
			catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
		}

		public override int read(byte[] b, int off, int len)
		{
			if (off < 0 || len < 0 || off + len > b.Length)
				throw new java.lang.IndexOutOfBoundsException();
			if (len == 0)
				return 0;
			try
			{
				int n = stream.Read(b, off, len);
				return n == 0 ? -1 : n;
			}
			catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
		}

		public override int available()
		{
			try { return stream.CanSeek ? (int)System.Math.Min(int.MaxValue, stream.Length - stream.Position) : 0; }
			catch (System.NotSupportedException) { return 0; }
		}

		public override void close() => stream.Dispose();

		internal override System.IO.Stream asStream() => stream;
	}

	/// <summary>An OutputStream over a .NET stream.</summary>
	public class NetOutputStream : OutputStream
	{
		protected internal System.IO.Stream stream;

		public NetOutputStream(System.IO.Stream stream) => this.stream = stream;

		public override void write(int b)
		{
			try { stream.WriteByte((byte)b); }
			catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
		}

		public override void write(byte[] b, int off, int len)
		{
			try { stream.Write(b, off, len); }
			catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
		}

		public override void flush()
		{
			try { stream.Flush(); }
			catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
		}

		public override void close()
		{
			try { stream.Dispose(); }
			catch (System.IO.IOException e) { throw new IOException(e.Message, e); }
		}

		internal override System.IO.Stream asStream() => stream;
	}

	public class FileInputStream : NetInputStream
	{
		public FileInputStream(string name) : base(open(name)) { }

		public FileInputStream(File file) : this(file.getPath()) { }

		private static System.IO.Stream open(string name)
		{
			try { return new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); }
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
		}
	}

	public class FileOutputStream : NetOutputStream
	{
		public FileOutputStream(string name) : this(name, false) { }

		public FileOutputStream(string name, bool append) : base(open(name, append)) { }

		public FileOutputStream(File file) : this(file.getPath(), false) { }

		public FileOutputStream(File file, bool append) : this(file.getPath(), append) { }

		private static System.IO.Stream open(string name, bool append)
		{
			try { return new System.IO.FileStream(name, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite); }
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
		}
	}

	public class BufferedInputStream : NetInputStream
	{
		public BufferedInputStream(InputStream @in) : this(@in, 8192) { }

		public BufferedInputStream(InputStream @in, int size) : base(new System.IO.BufferedStream(@in.asStream(), size)) { }
	}

	public class BufferedOutputStream : NetOutputStream
	{
		public BufferedOutputStream(OutputStream @out) : this(@out, 8192) { }

		public BufferedOutputStream(OutputStream @out, int size) : base(new System.IO.BufferedStream(@out.asStream(), size)) { }
	}

	public class ByteArrayInputStream : NetInputStream
	{
		public ByteArrayInputStream(byte[] buf) : base(new System.IO.MemoryStream(buf, false)) { }
	}

	public class ByteArrayOutputStream : NetOutputStream
	{
		public ByteArrayOutputStream() : this(32) { }

		public ByteArrayOutputStream(int size) : base(new System.IO.MemoryStream(size)) { }

		public byte[] toByteArray() => ((System.IO.MemoryStream)stream).ToArray();

		public int size() => (int)stream.Length;

		public void reset() => stream.SetLength(0);

		public override void close() { }
	}

	public class PrintStream : NetOutputStream
	{
		private readonly bool autoFlush;

		public PrintStream(OutputStream @out) : this(@out.asStream(), false) { }

		public PrintStream(OutputStream @out, bool autoFlush) : this(@out.asStream(), autoFlush) { }

		internal PrintStream(System.IO.Stream stream, bool autoFlush) : base(stream) => this.autoFlush = autoFlush;

		public void print(string s)
		{
			// Text is always encoded as UTF-8 here, whereas java.io.PrintStream uses the
			// platform's default charset.
			byte[] b = System.Text.Encoding.UTF8.GetBytes(s ?? "null");
			lock (this)
			{
				// Write failures surface as java.io.IOException here, whereas java.io.PrintStream
				// never throws them and only sets an error flag that checkError reports.
				write(b, 0, b.Length);
				// This flushes after every print, whereas java.io.PrintStream with autoFlush
				// flushes a printed string only when it holds a newline.
				if (autoFlush)
					flush();
			}
		}

		public void println(string x) => print((x ?? "null") + System.Environment.NewLine);

		public void println(object x) => println(x == null ? "null" : java.lang.Object.instancehelper_toString(x));

		public void println() => print(System.Environment.NewLine);
	}

	/// <summary>A .NET stream reading from a Java InputStream.</summary>
	internal sealed class JavaInputAdapter : System.IO.Stream
	{
		private readonly InputStream input;
		internal JavaInputAdapter(InputStream input) => this.input = input;
		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new System.NotSupportedException();
		public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }
		public override void Flush() { }
		public override int Read(byte[] buffer, int offset, int count)
		{
			int n = input.read(buffer, offset, count);
			return n < 0 ? 0 : n;
		}
		public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new System.NotSupportedException();
		public override void SetLength(long value) => throw new System.NotSupportedException();
		public override void Write(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();
		protected override void Dispose(bool disposing) { if (disposing) input.close(); }
	}

	/// <summary>A .NET stream writing to a Java OutputStream.</summary>
	internal sealed class JavaOutputAdapter : System.IO.Stream
	{
		private readonly OutputStream output;
		internal JavaOutputAdapter(OutputStream output) => this.output = output;
		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new System.NotSupportedException();
		public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }
		public override void Flush() => output.flush();
		public override int Read(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();
		public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new System.NotSupportedException();
		public override void SetLength(long value) => throw new System.NotSupportedException();
		public override void Write(byte[] buffer, int offset, int count) => output.write(buffer, offset, count);
		protected override void Dispose(bool disposing) { if (disposing) output.close(); }
	}
}
