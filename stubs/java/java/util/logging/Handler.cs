// Stand-in for the Java class library: java.util.logging.Handler, StreamHandler, ConsoleHandler and
// FileHandler. A stream handler writes each formatted record as UTF-8 to a java.io.OutputStream.
namespace java.util.logging
{
	public abstract class Handler : java.lang.Object
	{
		private Level level = Level.ALL;

		/// <summary>
		/// Java's Handler starts with no formatter, but here every handler starts with a
		/// SimpleFormatter.
		/// </summary>
		private Formatter formatter = new SimpleFormatter();

		public abstract void publish(LogRecord record);

		public abstract void flush();

		public abstract void close();

		public virtual void setLevel(Level newLevel) => level = newLevel ?? throw new java.lang.NullPointerException();

		public virtual Level getLevel() => level;

		public virtual void setFormatter(Formatter newFormatter) => formatter = newFormatter ?? throw new java.lang.NullPointerException();

		public virtual Formatter getFormatter() => formatter;

		/// <summary>
		/// Unlike Java, no Filter is consulted.
		/// </summary>
		public virtual bool isLoggable(LogRecord record)
		{
			int v = getLevel().intValue();
			return record != null && record.getLevel().intValue() >= v && v != Level.OFF.intValue();
		}
	}

	public class StreamHandler : Handler
	{
		private java.io.OutputStream output;

		/// <summary>
		/// The level is fixed at INFO, where Java reads it, along with the formatter and encoding,
		/// from the LogManager properties.
		/// </summary>
		public StreamHandler() => setLevel(Level.INFO);

		public StreamHandler(java.io.OutputStream @out, Formatter formatter) : this()
		{
			setFormatter(formatter);
			setOutputStream(@out);
		}

		protected virtual void setOutputStream(java.io.OutputStream @out)
		{
			lock (this)
			{
				output?.close();
				output = @out ?? throw new java.lang.NullPointerException();
			}
		}

		public override void publish(LogRecord record)
		{
			if (!isLoggable(record))
				return;
			byte[] b = System.Text.Encoding.UTF8.GetBytes(getFormatter().format(record));
			lock (this)
				output?.write(b, 0, b.Length);
		}

		public override void flush()
		{
			lock (this)
				output?.flush();
		}

		public override void close()
		{
			lock (this)
			{
				output?.flush();
				output?.close();
				output = null;
			}
		}
	}

	/// <summary>Writes to the System.err of the time it is made, flushing each record; close leaves it open.</summary>
	public class ConsoleHandler : StreamHandler
	{
		public ConsoleHandler() => setOutputStream(java.lang.System.err);

		public override void publish(LogRecord record)
		{
			base.publish(record);
			flush();
		}

		public override void close() => flush();
	}

	/// <summary>Writes to a file named by a pattern (%t, %h, %g, %u, %%), flushing each record. Like Java it
	/// holds "&lt;file&gt;.lck" while open, and takes "&lt;file&gt;.1", ".2", ... when another handler holds the lock.</summary>
	public class FileHandler : StreamHandler
	{
		private System.IO.FileStream lockFile;

		public FileHandler(string pattern, bool append)
		{
			// Records are formatted by SimpleFormatter here, where Java's FileHandler defaults to
			// XMLFormatter.
			setLevel(Level.ALL);
			for (int unique = 0; ; unique++)
			{
				string file = expand(pattern, unique);
				try
				{
					lockFile = new System.IO.FileStream(file + ".lck", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.None, 1, System.IO.FileOptions.DeleteOnClose);
				}
				catch (System.IO.IOException) when (unique < 100 && System.IO.File.Exists(file + ".lck"))
				{
					continue;
				}
				catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
				{
					throw new java.io.IOException("Couldn't get lock for " + pattern, e);
				}
				setOutputStream(new java.io.FileOutputStream(file, append));
				return;
			}
		}

		private static string expand(string pattern, int unique)
		{
			var sb = new System.Text.StringBuilder();
			bool sawUnique = false;
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = pattern[i], n = i + 1 < pattern.Length ? pattern[i + 1] : '\0';
				if (c != '%' || "thgu%".IndexOf(n) < 0)
				{
					sb.Append(c);
					continue;
				}
				i++;
				sawUnique |= n == 'u';
				sb.Append(n == 't' ? System.IO.Path.GetTempPath().TrimEnd('/', '\\') : n == 'h' ? java.lang.System.getProperty("user.home")
					: n == 'g' ? "0" : n == 'u' ? unique.ToString() : "%");
			}
			return sawUnique || unique == 0 ? sb.ToString() : sb + "." + unique;
		}

		public override void publish(LogRecord record)
		{
			base.publish(record);
			flush();
		}

		public override void close()
		{
			base.close();
			lock (this)
			{
				lockFile?.Dispose();
				lockFile = null;
			}
		}
	}
}
