// Stand-in for the Java class library (Xerces): org.apache.xerces.parsers XMLParser,
// AbstractDOMParser and DOMParser, parsing a document into a DOM through System.Xml (XmlReader
// into an XmlDocument, keeping whitespace text as Xerces does). External entities are resolved
// unless both entity features are off.
using System.Collections.Generic;
using System.Xml;

namespace org.apache.xerces.parsers
{
	public abstract class XMLParser : java.lang.Object
	{
		private readonly Dictionary<string, bool> features = new Dictionary<string, bool>();

		public virtual void setFeature(string featureId, bool state) => features[featureId] = state;

		/// <summary>A feature's state; the entity features are on until set.</summary>
		internal bool getFeature(string featureId) => !features.TryGetValue(featureId, out bool state) || state;

		public virtual void parse(string systemId)
		{
			bool external = getFeature("http://xml.org/sax/features/external-general-entities") || getFeature("http://xml.org/sax/features/external-parameter-entities");
			var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = external ? new XmlUrlResolver() : null };
			try
			{
				using (XmlReader reader = XmlReader.Create(systemId, settings))
					parsed(reader);
			}
			catch (System.Exception e) when (e is System.IO.FileNotFoundException || e is System.IO.DirectoryNotFoundException)
			{
				throw new java.io.FileNotFoundException(e.Message);
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
			{
				throw new java.io.IOException(e.Message, e);
			}
		}

		internal abstract void parsed(XmlReader reader);
	}

	public abstract class AbstractDOMParser : XMLParser
	{
		private org.w3c.dom.Document document;

		internal override void parsed(XmlReader reader)
		{
			var xml = new XmlDocument { PreserveWhitespace = true };
			xml.Load(reader);
			document = (org.w3c.dom.Document)org.w3c.dom.DomNode.wrap(xml);
		}

		public virtual org.w3c.dom.Document getDocument() => document;
	}

	public class DOMParser : AbstractDOMParser
	{
	}
}
