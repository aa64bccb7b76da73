// Stand-in for the Java class library: java.io.File over System.IO.
namespace java.io
{
	public class File : java.lang.Object
	{
		public static readonly string separator = System.IO.Path.DirectorySeparatorChar.ToString();

		private readonly string path;

		public File(string pathname) => path = pathname ?? throw new java.lang.NullPointerException();

		public File(string parent, string child) => path = parent == null ? child : System.IO.Path.Combine(parent, child);

		public File(File parent, string child) : this(parent?.path, child) { }

		public string getPath() => path;

		public string getName() => System.IO.Path.GetFileName(path);

		public string getParent()
		{
			string p = System.IO.Path.GetDirectoryName(path);
			return string.IsNullOrEmpty(p) ? null : p;
		}

		public string getAbsolutePath() => System.IO.Path.GetFullPath(path);

		public string getCanonicalPath()
		{
			try
			{
				var info = new System.IO.FileInfo(System.IO.Path.GetFullPath(path));
				// Only a link at the last step is followed, whereas java.io.File resolves links in
				// every part of the path.
				return info.LinkTarget == null ? info.FullName : info.ResolveLinkTarget(true).FullName;
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
			{
				throw new IOException(e.Message);
			}
		}

		public bool exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);

		public bool isFile() => System.IO.File.Exists(path);

		public bool isDirectory() => System.IO.Directory.Exists(path);

		public long length() => isFile() ? new System.IO.FileInfo(path).Length : 0L;

		public bool canRead()
		{
			// A directory always counts as readable, and below as writable, whereas java.io.File
			// checks its access rights.
			if (isDirectory())
				return true;
			try
			{
				using (System.IO.File.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)) return true;
			}
			catch (System.Exception) { return false; }
		}

		public bool canWrite()
		{
			if (isDirectory())
				return true;
			if (!isFile())
				return false;
			try
			{
				using (System.IO.File.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite)) return true;
			}
			catch (System.Exception) { return false; }
		}

		public bool delete()
		{
			try
			{
				if (isFile())
					System.IO.File.Delete(path);
				else if (isDirectory())
					System.IO.Directory.Delete(path);
				else
					return false;
				return true;
			}
			catch (System.Exception) { return false; }
		}

		public bool mkdir()
		{
			string parent = getParent();
			if (exists() || (parent != null && !System.IO.Directory.Exists(parent)))
				return false;
			try
			{
				System.IO.Directory.CreateDirectory(path);
				return true;
			}
			catch (System.Exception) { return false; }
		}

		public override bool equals(object o) => o is File f && f.path == path;

		public override int hashCode() => path.GetHashCode() ^ 1234321;

		public override string toString() => path;
	}
}
