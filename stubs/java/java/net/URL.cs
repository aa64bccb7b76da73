// Stand-in for the Java class library: java.net.URL for "file:" URLs of resources found by
// java.lang.Class.getResource; openStream reads the file through System.IO.
namespace java.net
{
	public sealed class URL : java.lang.Object
	{
		private readonly string path;

		internal URL(string file) => path = global::System.IO.Path.GetFullPath(file).Replace('\\', '/');

		public string getPath() => path;

		public string getFile() => path;

		public java.io.InputStream openStream() => new java.io.FileInputStream(path);

		public override string toString() => "file:" + path;
	}
}
