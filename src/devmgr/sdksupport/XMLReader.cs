/*
 * Loads an XML document once, at construction, and answers attribute queries against the resulting
 * DOM. Elements are found by tag name and can be narrowed by requiring certain attribute values.
 * Their attributes come back as maps from attribute name to value. Lookups of child elements
 * Base64-decode every attribute value into a byte array, while lookups of the selected element
 * itself keep plain strings; the matching helper compares byte arrays by content so decoded
 * filters still work. Parsing must succeed in the constructor before any query, since every lookup
 * reads the parsed document.
 */
using System;
using java.lang;

namespace devmgr.sdksupport
{
    public class XMLReader : java.lang.Object
    {
        /// <summary>
        /// Parsed and normalized DOM; set only by initialize and read by every query method.
        /// </summary>
        private global::org.w3c.dom.Document m_Document;

        [global::IKVM.Attributes.Throws(new string[] {
            "org.xml.sax.SAXException", 
            "java.io.IOException"
         })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public XMLReader(string str)
        {
            this.m_Document = null;
            // A parse failure leaves the constructor as SAXException or IOException, so no
            // instance is returned without a parsed document.
            this.initialize(str);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.util.Map readElement(string str1, global::java.util.Map m1, string str2, global::java.util.Map m2)
        {
            // Returned as it is, and empty, when no element or child matches.
            global::java.util.HashMap hashMap = new global::java.util.HashMap();
            global::org.w3c.dom.Element element;
            // With no parent tag, the method falls back to the first element named by str2 and
            // returns its attributes as undecoded strings; m1 and m2 play no part in this branch.
            if (str1 == null)
            {
                if (str2 != null)
                {
                    element = this.getElement(str2);
                    // The cast holds because getAttributesFromElement always builds a HashMap.
                    hashMap = (global::java.util.HashMap) this.getAttributesFromElement(element, false);
                }
                return hashMap;
            }
            else
            {
                // Parent is the first element with tag str1 whose string attributes satisfy m1
                // under the rules of matchAttributes.
                element = this.getElement(str1, m1);
                if (element != null)
                {
                    global::org.w3c.dom.NodeList childNodes = element.getChildNodes();
                    int length = childNodes.getLength();
                    if (length != 0)
                    {
                        // With a non-empty child filter, the result is the decoded attributes of
                        // the first child that matches m2; child values are byte arrays, so an m2
                        // value matches by content only when it is a byte array too.
                        if (m2 != null && !m2.isEmpty())
                        {
                            for (int i = 0; i < length; i++)
                            {
                                global::java.util.Map map2 = 
                                    this.getAttributesFromElement((global::org.w3c.dom.Element) childNodes.item(i), true);
                                if (this.matchAttributes(m2, map2))
                                {
                                    hashMap = (global::java.util.HashMap) map2;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Without a child filter, only the first child is read, and its values
                            // are Base64-decoded.
                            global::java.util.Map m3 = 
                                this.getAttributesFromElement((global::org.w3c.dom.Element) childNodes.item(0), true);
                            return m3;
                        }
                    }
                }
            }
            return hashMap;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.util.ArrayList getAttributeValues(string str1, string str2, bool b)
        {
            int i = b ? 1 : 0;
            global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
            // The set collapses repeated values, so each distinct string appears once, but the
            // list follows the set's iteration order rather than document order.
            global::java.util.HashSet hashSet = new global::java.util.HashSet();
            // Searches every element with tag str1 in the whole document, not just under one
            // parent.
            global::org.w3c.dom.NodeList elementsByTagName = this.m_Document.getElementsByTagName(str1);
            for (int i2 = 0; i2 < elementsByTagName.getLength(); i2++)
            {
                string attribute = ((global::org.w3c.dom.Element) elementsByTagName.item(i2)).getAttribute(str2);
                // Values of length 0 are dropped, and getAttribute gives an empty string for
                // a missing attribute.
                if (attribute != null && 
                    global::java.lang.String.instancehelper_length(attribute) > 0)
                {
                    hashSet.add(attribute);
                }
            }
            global::java.util.Iterator it = hashSet.iterator();
            while (it.hasNext())
            {
                string str3 = (string) it.next();
                // When b is true, each distinct value is Base64-decoded and the list holds byte
                // arrays; otherwise it holds the strings.
                if (i != 0)
                {
                    byte[] bArr = global::org.apache.xerces.impl.dv.util.Base64.decode(str3);
                    arrayList.add(bArr);
                }
                else
                {
                    arrayList.add(str3);
                }
            }
            return arrayList;
        }

        [global::IKVM.Attributes.Throws(new string[] {
            "org.xml.sax.SAXException", 
            "java.io.IOException"
         })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void initialize(string str)
        {
            global::org.apache.xerces.parsers.DOMParser dOMParser = 
                new global::org.apache.xerces.parsers.DOMParser();
            // Both features are set before parse is called so they apply to this parse; with them
            // off, the parser does not include external entities in the document.
            dOMParser.setFeature("http://xml.org/sax/features/external-general-entities", false);
            dOMParser.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
            // The string is treated as the document's system identifier, a URI or path to read
            // from, not as XML text.
            dOMParser.parse(str);
            this.m_Document = 
                ((global::org.apache.xerces.parsers.AbstractDOMParser) dOMParser).getDocument();
            // Normalizing merges adjacent text nodes and removes empty ones before any child lists
            // are read.
            this.m_Document.normalize();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private global::org.w3c.dom.Element getElement(string str)
        {
            global::org.w3c.dom.Element element = null;
            if (str == null)
            {
                return null;
            }
            else
            {
                global::org.w3c.dom.NodeList elementsByTagName = 
                    this.m_Document.getElementsByTagName(str);
                // Result is the first element in document order with that tag, or null when there
                // is none.
                if (elementsByTagName != null && elementsByTagName.getLength() > 0)
                {
                    element = 
                        (global::org.w3c.dom.Element) elementsByTagName.item(0);
                }
                return element;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private global::java.util.Map getAttributesFromElement(
            global::org.w3c.dom.Element element, bool decodeValues)
        {
            // decodeValues chooses between storing each value as its Base64-decoded bytes or as
            // the raw string.
            int i = decodeValues ? 1 : 0;
            global::java.util.HashMap hashMap = new global::java.util.HashMap();
            global::org.w3c.dom.NamedNodeMap attributes = element.getAttributes();
            int length = attributes.getLength();
            for (int i3 = 0; i3 < length; i3++)
            {
                global::org.w3c.dom.Node item = attributes.item(i3);
                string nodeName = item.getNodeName();
                string nodeValue = item.getNodeValue();
                if (i != 0)
                {
                    byte[] decode = 
                        global::org.apache.xerces.impl.dv.util.Base64.decode(nodeValue);
                    ((global::java.util.Map) hashMap).put(nodeName, decode);
                }
                else
                {
                    ((global::java.util.Map) hashMap).put(nodeName, nodeValue);
                }
            }
            return hashMap;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private global::org.w3c.dom.Element getElement(string str, global::java.util.Map m)
        {
            if (str == null)
            {
                return null;
            }
            global::org.w3c.dom.NodeList elementsByTagName = 
                this.m_Document.getElementsByTagName(str);
            // Elements are tested in document order and the first whose string attributes satisfy
            // m is returned; an empty m matches nothing, because matchAttributes returns false for
            // it.
            for(int i = 0; i < elementsByTagName.getLength(); i++)
            {
                global::org.w3c.dom.Element element = 
                    (global::org.w3c.dom.Element) elementsByTagName.item(i);
                if (this.matchAttributes
                    (m, this.getAttributesFromElement(element, false)))
                {
                    return element;
                }
            }
            return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool matchAttributes(global::java.util.Map map, global::java.util.Map map2)
        {
            // Result is true only when map has at least one key and every key is either absent
            // from map2 or equal to map2's value; any unequal value stops the loop with false. For
            // example, required {id=1} gives true against {id=1, name=x}, false against {id=2},
            // and true against {} because a missing key is passed over. The outcome does not
            // depend on key order.
            bool bl = false;
            global::java.util.Iterator it = map.keySet().iterator();
            while (it.hasNext())
            {
                string str = (string) it.next();
                object obj = map.get(str);
                object obj2 = map2.get(str);
                // A key missing from the candidate does not count as a mismatch; it only ends the
                // check with true when it is the last key.
                if (obj2 == null)
                {
                    if (!it.hasNext())
                    {
                        bl = true;
                        break;
                    }
                }
                else if (obj is byte[])
                {
                    // Byte arrays are compared by content, because their own equals tests
                    // identity.
                    if (global::java.util.Arrays.equals((byte[]) obj, (byte[]) obj2))
                    {
                        if (!it.hasNext())
                        {
                            bl = true;
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                else if (global::java.lang.Object.instancehelper_equals(obj, obj2))
                {
                    if (!it.hasNext())
                    {
                        bl = true;
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
            return bl;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.util.ArrayList readElements(string str, global::java.util.Map m)
        {
            global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
            // Parent lookup works as in readElement; when no parent matches, the list stays empty.
            global::org.w3c.dom.Element element = this.getElement(str, m);
            if (element != null)
            {
                global::org.w3c.dom.NodeList childNodes = 
                    element.getChildNodes();
                int length = childNodes.getLength();
                // Each child node, in document order, becomes one map of Base64-decoded attribute
                // values.
                for (int i = 0; i < length; i++)
                {
                    global::java.util.Map map = 
                        this.getAttributesFromElement((global::org.w3c.dom.Element) childNodes.item(i), true);
                    arrayList.add(map);
                }
            }
            return arrayList;
        }
    }
}
