// Stand-in for the Java class library: javax.xml.parsers (DocumentBuilderFactory, DocumentBuilder,
// ParserConfigurationException); new documents are System.Xml XmlDocuments.
using System.Runtime.Serialization;

namespace javax.xml.parsers
{
	public class DocumentBuilderFactory : java.lang.Object
	{
		protected DocumentBuilderFactory() { }

		public static DocumentBuilderFactory newInstance() => new DocumentBuilderFactory();

		/// <summary>
		/// Never throws ParserConfigurationException here; the JDK throws it when the factory's
		/// settings cannot be met.
		/// </summary>
		public virtual DocumentBuilder newDocumentBuilder() => new DocumentBuilder();
	}

	public class DocumentBuilder : java.lang.Object
	{
		protected internal DocumentBuilder() { }

		public virtual org.w3c.dom.Document newDocument() => (org.w3c.dom.Document)org.w3c.dom.DomNode.wrap(new System.Xml.XmlDocument());
	}

	[System.Serializable]
	public class ParserConfigurationException : java.lang.Exception
	{
		public ParserConfigurationException() { }
		public ParserConfigurationException(string message) : base(message) { }
		protected ParserConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
