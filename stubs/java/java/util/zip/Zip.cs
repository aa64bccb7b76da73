// Stand-in for the Java class library: java.util.zip (ZipEntry, ZipOutputStream, ZipFile,
// GZIPInputStream), handing on to System.IO.Compression (ZipArchive, GZipStream). Archives are
// real zip files; damaged data surfaces as java.io.IOException.
using System.IO;
using System.IO.Compression;

namespace java.util.zip
{
	public class ZipEntry : java.lang.Object
	{
		private readonly string name;

		public ZipEntry(string name) => this.name = name ?? throw new java.lang.NullPointerException();

		public string getName() => name;

		public bool isDirectory() => name.EndsWith("/");
	}

	/// <summary>Writes entries into a zip archive; each putNextEntry closes the previous one.</summary>
	public class ZipOutputStream : java.io.NetOutputStream
	{
		private readonly ZipArchive archive;

		public ZipOutputStream(java.io.OutputStream @out) : base(null) => archive = new ZipArchive(@out.asStream(), ZipArchiveMode.Create);

		public virtual void putNextEntry(ZipEntry e)
		{
			stream?.Dispose();
			// A repeated name adds a second entry here, where Java throws ZipException.
			stream = archive.CreateEntry(e.getName()).Open();
		}

		public override void close()
		{
			try
			{
				stream?.Dispose();
				archive.Dispose();
			}
			catch (IOException e) { throw new java.io.IOException(e.Message, e); }
		}
	}

	public class ZipFile : java.lang.Object
	{
		private readonly ZipArchive archive;

		public ZipFile(string name)
		{
			try { archive = global::System.IO.Compression.ZipFile.OpenRead(name); }
			catch (System.Exception e) when (e is IOException || e is InvalidDataException || e is System.UnauthorizedAccessException)
			{
				throw new java.io.IOException(e.Message, e);
			}
		}

		public virtual Enumeration entries()
		{
			var list = new Vector();
			foreach (ZipArchiveEntry e in archive.Entries)
				list.addElement(new ZipEntry(e.FullName));
			return list.elements();
		}

		public virtual java.io.InputStream getInputStream(ZipEntry entry)
		{
			ZipArchiveEntry e = archive.GetEntry(entry.getName());
			return e == null ? null : new java.io.NetInputStream(e.Open());
		}

		public virtual void close() => archive.Dispose();
	}

	public class GZIPInputStream : java.io.NetInputStream
	{
		/// <summary>
		/// The header is not checked until the first read, where Java's constructor reads it and
		/// throws ZipException when it is bad.
		/// </summary>
		public GZIPInputStream(java.io.InputStream @in) : base(new GZipStream(@in.asStream(), CompressionMode.Decompress)) { }

		public override int read(byte[] b, int off, int len)
		{
			// Bad data gives a plain IOException here, where Java throws ZipException.
			try { return base.read(b, off, len); }
			catch (InvalidDataException e) { throw new java.io.IOException(e.Message, e); }
		}
	}
}
