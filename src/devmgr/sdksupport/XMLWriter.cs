/*
 * Defines a mutable holder for the support utility's integer return codes, an abstract exception
 * contract for script errors, and a writer that builds an XML tree in memory and saves it to a
 * file. XMLWriter's constructor creates an empty DOM document and the target file. Each
 * writeElement call then finds or creates elements in that tree by tag name and attribute values:
 * the first call with a null parent creates the root, and later calls attach children beneath it.
 * Nothing reaches disk until commit serializes the whole tree.
 */
using System;
using System.Runtime.CompilerServices;

namespace devmgr.sdksupport
{
    [global::IKVM.Attributes.SourceFile(null)]
    public class SupportReturnCode : java.lang.Object
    {
        /// <summary>
        /// Holds whatever code was passed to the constructor or to setReturnCode; it is never
        /// checked against the constants below.
        /// </summary>
        private int m_ReturnCode;

        /// <summary>
        /// RETURNCODE_BASE and RETURNCODE_OK share the value 0, so a zero code reads as success.
        /// </summary>
        public const int RETURNCODE_BASE = 0;

        public const int RETURNCODE_OK = 0;

        public const int RETURNCODE_NO_ARGUMENTS = 1;

        public const int RETURNCODE_IMPROPER_USAGE_OF_SWITCH = 2;

        public const int RETURNCODE_INPUTFILE_NOT_SPECIFIED = 3;

        public const int RETURNCODE_OUTPUTFILE_NOT_SPECIFIED = 4;

        public const int RETURNCODE_OUTPUTFILE_NOT_A_FILE_NAME = 5;

        public const int RETURNCODE_TRACEFILE_NOT_SPECIFIED = 6;

        public const int RETURNCODE_DIRECTORY_DOES_NOT_EXIST = 7;

        public const int RETURNCODE_INVALID_SWTICH = 8;

        public const int RETURNCODE_FILE_NOT_EXIST = 9;

        public const int RETURNCODE_NOT_A_FILE = 10;

        public const int RETURNCODE_FILE_NOT_READABLE = 11;

        public const int RETURNCODE_FILE_NOT_WRITABLE = 12;

        public const int RETURNCODE_FAILED_TO_ENABLE_TRACE = 13;

        public const int RETURNCODE_MISSING_REQUIRED_PARAMETERS = 14;

        public const int RETURNCODE_ERROR_READING = 15;

        public const int RETURNCODE_ERROR_PARSING = 16;

        public const int RETURNCODE_ERROR_MGMT_CLASS = 17;

        public const int RETURNCODE_ERROR_CLASS_NOT_FOUND = 18;

        public const int RETURNCODE_ERROR_ILLEGAL_ACCESS = 19;

        public const int RETURNCODE_ERROR_INSTANTIATION = 20;

        public const int RETURNCODE_ERROR_DEVICE_COUPLER = 21;

        public const int RETURNCODE_ERROR_SCRIPT_EXCEPTION = 22;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SupportReturnCode(int _i)
        {
            m_ReturnCode = _i;
        }

        public virtual int getReturnCode()
        {
            return m_ReturnCode;
        }

        public virtual void setReturnCode(int _i)
        {
            m_ReturnCode = _i;
        }
    }
}
namespace devmgr.shared
{
    [global::IKVM.Attributes.SourceFile(null)]
    [Serializable]
    public abstract class ScriptExceptionControl : java.lang.Exception
    {
        public const int PARSE_EXCEPTION = 0;

        public const int RESTART_EXCEPTION = 1;

        public const int EXECUTION_EXCEPTION = 2;

        public const int INVALID_PARAMETER = 4;

        public const int MISSING_PARAMETER = 5;

        public const int FATAL_ERROR = 6;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScriptExceptionControl()
        {
        }

        /// <summary>
        /// Serialization constructor: it hands the stored state to the base exception so that
        /// serializable subclasses can be rebuilt. The attribute keeps it out of the Java-facing
        /// API.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        protected ScriptExceptionControl(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Every accessor here is abstract, so concrete subclasses own the type, position,
        /// error-code string, stop-on-error flag and password state.
        /// </summary>
        public abstract int getType();

        public abstract void setType(int type);

        public abstract int getLine();

        public abstract void setLine(int line);

        public abstract int getColumn();

        public abstract void setColumn(int column);

        public abstract override global::System.String toString();

        public abstract void setErrorCodeString(global::System.String errorCodeString);

        public abstract global::System.String getErrorCodeString();

        public abstract override global::System.String getMessage();

        public abstract void setStopOnError(bool stopOnError);

        public abstract bool isStopOnErrorSet();

        public abstract void setPassword(global::System.String password);

        public abstract global::System.String getPassword();
    }
}
namespace devmgr.sdksupport
{
    [global::IKVM.Attributes.SourceFile(null)]
    public class XMLWriter : java.lang.Object
    {
        /// <summary>
        /// The whole bundle is built in this in-memory tree; commit is the only method that writes
        /// it out.
        /// </summary>
        private org.w3c.dom.Document m_Document;

        private java.io.File m_File;

        [global::IKVM.Attributes.Throws(new string[] { "javax.xml.parsers.ParserConfigurationException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XMLWriter(string filename)
        {
            m_Document = null;
            m_File = null;
            // If the parser factory cannot be configured, initialize throws
            // ParserConfigurationException and construction fails.
            initialize(filename);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void writeElement(string parent_name, global::java.util.Map parent_attributes, string child_name, global::java.util.Map child_attributes)
        {
            // A null parent means root handling. The first such call creates the root from
            // child_name. Later calls only merge child_attributes into the existing root, because
            // a DOM document holds one document element.
            if (parent_name == null)
            {
                if (m_Document.getDocumentElement() == null)
                {
                    createRoot(child_name, child_attributes);
                }
                else
                {
                    addAttributesToElement(m_Document.getDocumentElement(), child_attributes, false);
                }
            }
            else if (global::java.lang.String.instancehelper_equals(parent_name, "SUPPORT_BUNDLE"))
            {
                // Children of SUPPORT_BUNDLE are deduplicated. If any element in the document
                // already has child_name and matching plain-string attributes, the call adds
                // nothing.
                org.w3c.dom.Element val = getElement(child_name, child_attributes);
                if (val == null)
                {
                    val = m_Document.createElement(child_name);
                    val = addAttributesToElement(val, child_attributes, false);
                    // If no SUPPORT_BUNDLE element matches parent_attributes, the existing root is
                    // used; without a root, createRoot makes one and appends it to the document.
                    org.w3c.dom.Element parent = getElement(parent_name, parent_attributes);
                    if (parent == null)
                    {
                        parent = m_Document.getDocumentElement() != null ? m_Document.getDocumentElement() : createRoot(parent_name, parent_attributes);
                    }
                    ((org.w3c.dom.Node)parent).appendChild((org.w3c.dom.Node)val);
                }
            }
            else
            {
                // For any other parent, child attribute values are Base64-encoded, so they must be
                // byte arrays, and a new child is appended on every call. For example, calling
                // writeElement("DEVICE", {id:"1"}, "LOG", {data:bytes}) twice gives one DEVICE
                // id="1" element holding two LOG elements.
                org.w3c.dom.Element parent2 = getElement(parent_name, parent_attributes);
                if (parent2 == null)
                {
                    // A newly created parent goes under the document element, so a root must
                    // already exist from an earlier null-parent call.
                    parent2 = m_Document.createElement(parent_name);
                    parent2 = addAttributesToElement(parent2, parent_attributes, false);
                    org.w3c.dom.Element val2 = m_Document.createElement(child_name);
                    val2 = addAttributesToElement(val2, child_attributes, true);
                    ((org.w3c.dom.Node)parent2).appendChild((org.w3c.dom.Node)val2);
                    ((org.w3c.dom.Node)m_Document.getDocumentElement()).appendChild((org.w3c.dom.Node)parent2);
                }
                else
                {
                    // The parent exists, so only the child is built and appended; the parent's
                    // attributes stay unchanged.
                    org.w3c.dom.Element val3 = m_Document.createElement(child_name);
                    val3 = addAttributesToElement(val3, child_attributes, true);
                    ((org.w3c.dom.Node)parent2).appendChild((org.w3c.dom.Node)val3);
                }
            }
        }

        [global::IKVM.Attributes.Throws(new string[] { "javax.xml.transform.TransformerException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void commit()
        {
            // A default Transformer copies the tree to the file with default output settings. Each
            // call writes the whole tree as it stands at that moment.
            try
            {
                global::javax.xml.transform.dom.DOMSource source = new global::javax.xml.transform.dom.DOMSource((org.w3c.dom.Node)m_Document);
                global::javax.xml.transform.stream.StreamResult result = new global::javax.xml.transform.stream.StreamResult(m_File);
                global::javax.xml.transform.Transformer xformer = global::javax.xml.transform.TransformerFactory.newInstance()
                    .newTransformer();
                xformer.transform(source, result);
            }
            catch (global::javax.xml.transform.TransformerConfigurationException _ex)
            {
                // TransformerConfigurationException is a subclass of TransformerException, so this
                // catch must come before the general one. Both handlers print the stack trace and
                // rethrow, so the caller learns that the write failed.
                global::javax.xml.transform.TransformerConfigurationException tfe = _ex;
                tfe.printStackTrace();
                throw;
            }
            catch (global::javax.xml.transform.TransformerException _ex2)
            {
                global::javax.xml.transform.TransformerException te = _ex2;
                te.printStackTrace();
                throw;
            }
        }

        [global::IKVM.Attributes.Throws(new string[] { "javax.xml.parsers.ParserConfigurationException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initialize(string filename)
        {
            global::javax.xml.parsers.DocumentBuilderFactory documentBuilderFactory = global::javax.xml.parsers.DocumentBuilderFactory.newInstance();
            global::javax.xml.parsers.DocumentBuilder documentBuilder = documentBuilderFactory.newDocumentBuilder();
            // The new document has no document element, which is the state writeElement's
            // null-parent branch tests for.
            m_Document = documentBuilder.newDocument();
            // Creating the File object does not touch the disk; the path is used only when commit
            // runs.
            m_File = new global::java.io.File(filename);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private org.w3c.dom.Element createRoot(string name, global::java.util.Map attributes)
        {
            org.w3c.dom.Element root;
            // A null name falls back to the tag SUPPORT_BUNDLE, the same name writeElement treats
            // as the special parent.
            if (name == null)
            {
                root = m_Document.createElement("SUPPORT_BUNDLE");
            }
            else
            {
                root = m_Document.createElement(name);
            }
            if (attributes != null)
            {
                // Attribute values are cast to strings and copied as they are, never
                // Base64-encoded.
                global::java.util.Iterator it = attributes.keySet().iterator();
                while (it.hasNext())
                {
                    global::System.String key = (global::System.String)it.next();
                    global::System.String value = (global::System.String)attributes.get(key);
                    root.setAttribute(key, value);
                }
            }
            ((org.w3c.dom.Node)m_Document).appendChild((org.w3c.dom.Node)root);
            // The root is returned so that writeElement can append a child to it at once.
            return root;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private org.w3c.dom.Element addAttributesToElement(org.w3c.dom.Element element, global::java.util.Map attributes, bool base64_encode)
        {
            // A null map leaves the element without new attributes; an existing attribute with the
            // same key is replaced.
            if (attributes != null)
            {
                global::java.util.Iterator it = attributes.keySet().iterator();
                while (it.hasNext())
                {
                    global::System.String key = (global::System.String)it.next();
                    // When encoding, each value is cast to a byte array and stored as Base64 text.
                    // For example, the bytes for "AB" become "QUI=". A string value here fails the
                    // cast.
                    global::System.String data = base64_encode ? global::org.apache.xerces.impl.dv.util.Base64.encode((global::System.Byte[])attributes.get(key)) : ((global::System.String)attributes.get(key));
                    element.setAttribute(key, data);
                }
            }
            // The same element is returned, which lets callers reassign it in a single expression.
            return element;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private org.w3c.dom.Element getElement(string name, global::java.util.Map attributes)
        {
            if (name == null)
            {
                return null;
            }
            // getElementsByTagName searches every descendant in document order, so the first match
            // anywhere in the tree wins, not just a match under a particular parent.
            org.w3c.dom.NodeList nodes = m_Document.getElementsByTagName(name);
            for (int i = 0; i < nodes.getLength(); i++)
            {
                org.w3c.dom.Element element = (org.w3c.dom.Element)nodes.item(i);
                global::java.util.Map element_attributes = getAttributesFromElement(element, false);
                // The comparison uses undecoded strings, which suits the plain attributes on
                // parents and on SUPPORT_BUNDLE children.
                if (matchAttributes(attributes, element_attributes))
                {
                    return element;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private global::java.util.Map getAttributesFromElement(org.w3c.dom.Element element, bool base64_decode)
        {
            // A fresh map per call; keys are attribute names, and values are strings or, when
            // decoding, byte arrays.
            global::java.util.HashMap attributes = new global::java.util.HashMap();
            org.w3c.dom.NamedNodeMap nodeMap = element.getAttributes();
            int length = nodeMap.getLength();
            for (int i = 0; i < length; i++)
            {
                org.w3c.dom.Node attribute = nodeMap.item(i);
                global::System.String key = attribute.getNodeName();
                global::System.String value = attribute.getNodeValue();
                // In the shown calls this flag is always false, so values stay as strings for
                // matchAttributes.
                if (base64_decode)
                {
                    global::System.Byte[] data = global::org.apache.xerces.impl.dv.util.Base64.decode(value);
                    attributes.put(key, data);
                }
                else
                {
                    attributes.put(key, value);
                }
            }
            return attributes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool matchAttributes(global::java.util.Map searched, global::java.util.Map found)
        {
            // Returns true only when every searched key has an equal string in found; extra
            // attributes in found are allowed. An empty searched map never enters the loop and so
            // returns false.
            bool match = false;
            // A search with more keys than the element has attributes cannot match, so the method
            // exits early.
            if (searched == null || searched.size() > found.size())
            {
                return match;
            }
            global::java.util.Iterator it = searched.keySet().iterator();
            while (it.hasNext())
            {
                global::System.String key = (global::System.String)it.next();
                global::System.String search_value = (global::System.String)searched.get(key);
                global::System.String found_value = (global::System.String)found.get(key);
                // Any single differing or missing value ends the search with match still false.
                // For example, searched {id:"1"} against found {id:"2"} gives false.
                if (!global::java.lang.String.instancehelper_equals(search_value, found_value))
                {
                    break;
                }
                // match becomes true only after the last key compares equal. For example, {id:"1"}
                // against {id:"1", name:"x"} gives true.
                if (!it.hasNext())
                {
                    match = true;
                }
            }
            return match;
        }
    }
}
