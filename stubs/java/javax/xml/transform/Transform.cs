// Stand-in for the Java class library: javax.xml.transform (TransformerFactory, Transformer,
// Source, Result and the exceptions). The default transformer copies a DOM tree to a stream
// result, handing on to System.Xml's XmlWriter (UTF-8, no indentation).
using System.Runtime.Serialization;

namespace javax.xml.transform
{
	public interface Source { }

	public interface Result { }

	public class TransformerFactory : java.lang.Object
	{
		protected TransformerFactory() { }

		public static TransformerFactory newInstance() => new TransformerFactory();

		public virtual Transformer newTransformer() => new Transformer();
	}

	public class Transformer : java.lang.Object
	{
		protected internal Transformer() { }

		public virtual void transform(Source xmlSource, Result outputTarget)
		{
			var settings = new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) };
			try
			{
				// Only a DOMSource and a file-backed StreamResult work; other kinds fail with a
				// cast error, whereas the JDK's transformer also takes stream and SAX forms.
				using (var writer = System.Xml.XmlWriter.Create(((stream.StreamResult)outputTarget).file.getPath(), settings))
					((org.w3c.dom.DomNode)((dom.DOMSource)xmlSource).node).node.WriteTo(writer);
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
			{
				throw new TransformerException(e.Message, e);
			}
		}
	}

	[System.Serializable]
	public class TransformerException : java.lang.Exception
	{
		public TransformerException(string message) : base(message) { }
		public TransformerException(string message, System.Exception cause) : base(message, cause) { }
		protected TransformerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[System.Serializable]
	public class TransformerConfigurationException : TransformerException
	{
		public TransformerConfigurationException(string message) : base(message) { }
		protected TransformerConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
