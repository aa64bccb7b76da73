// Stand-in for the Java class library: javax.xml.transform.dom.DOMSource, a DOM tree handed to
// the Transformer stand-in.
namespace javax.xml.transform.dom
{
	public class DOMSource : java.lang.Object, Source
	{
		internal readonly org.w3c.dom.Node node;

		public DOMSource(org.w3c.dom.Node n) => node = n;
	}
}
