// Stand-in for the Java class library: javax.xml.transform.stream.StreamResult, the file the
// Transformer stand-in writes.
namespace javax.xml.transform.stream
{
	public class StreamResult : java.lang.Object, Result
	{
		internal readonly java.io.File file;

		public StreamResult(java.io.File f) => file = f;
	}
}
