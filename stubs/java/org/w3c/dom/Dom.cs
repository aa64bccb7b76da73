// Stand-in for the Java class library: the org.w3c.dom interfaces the code calls (Node, Document,
// Element, NodeList, NamedNodeMap), handing on to System.Xml (XmlDocument and its nodes).
using System.Xml;

namespace org.w3c.dom
{
	public interface Node
	{
		NamedNodeMap getAttributes();
		Node appendChild(Node newChild);
		NodeList getChildNodes();
		string getNodeName();
		string getNodeValue();
	}

	public interface Document : Node
	{
		Element createElement(string tagName);
		Element getDocumentElement();
		NodeList getElementsByTagName(string tagname);
		void normalize();
	}

	public interface Element : Node
	{
		string getAttribute(string name);
		void setAttribute(string name, string value);
	}

	public interface NodeList
	{
		int getLength();
		Node item(int index);
	}

	public interface NamedNodeMap
	{
		int getLength();
		Node item(int index);
	}

	/// <summary>A Node over an XmlNode; elements and documents get their own interfaces.</summary>
	internal class DomNode : java.lang.Object, Node
	{
		internal readonly XmlNode node;

		internal DomNode(XmlNode node) => this.node = node;

		/// <summary>
		/// Each call makes a new wrapper, so one node fetched twice gives two distinct objects,
		/// while the JDK's DOM returns the same node object.
		/// </summary>
		internal static Node wrap(XmlNode n) => n switch
		{
			null => null,
			XmlElement e => new DomElement(e),
			XmlDocument d => new DomDocument(d),
			_ => new DomNode(n)
		};

		public NamedNodeMap getAttributes() => node.Attributes == null ? null : new DomNamedNodeMap(node.Attributes);

		/// <summary>
		/// A node from another document makes System.Xml throw ArgumentException, where the JDK
		/// throws DOMException.
		/// </summary>
		public Node appendChild(Node newChild) => wrap(node.AppendChild(((DomNode)newChild).node));

		public NodeList getChildNodes() => new DomNodeList(node.ChildNodes);

		public string getNodeName() => node.Name;

		public string getNodeValue() => node.Value;
	}

	internal sealed class DomElement : DomNode, Element
	{
		internal DomElement(XmlElement element) : base(element) { }

		public string getAttribute(string name) => ((XmlElement)node).GetAttribute(name);

		public void setAttribute(string name, string value) => ((XmlElement)node).SetAttribute(name, value);
	}

	internal sealed class DomDocument : DomNode, Document
	{
		internal DomDocument(XmlDocument document) : base(document) { }

		public Element createElement(string tagName) => new DomElement(((XmlDocument)node).CreateElement(tagName));

		public Element getDocumentElement() => (Element)wrap(((XmlDocument)node).DocumentElement);

		public NodeList getElementsByTagName(string tagname) => new DomNodeList(((XmlDocument)node).GetElementsByTagName(tagname));

		public void normalize() => node.Normalize();
	}

	internal sealed class DomNodeList : java.lang.Object, NodeList
	{
		private readonly XmlNodeList list;

		internal DomNodeList(XmlNodeList list) => this.list = list;

		public int getLength() => list.Count;

		public Node item(int index) => DomNode.wrap(list[index]);
	}

	internal sealed class DomNamedNodeMap : java.lang.Object, NamedNodeMap
	{
		private readonly XmlNamedNodeMap map;

		internal DomNamedNodeMap(XmlNamedNodeMap map) => this.map = map;

		public int getLength() => map.Count;

		public Node item(int index) => DomNode.wrap(map.Item(index));
	}
}
