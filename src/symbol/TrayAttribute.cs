/*
 * Pairs a tray attribute id with its string value and moves the pair over XDR as one length-framed
 * record. Both constructors create the parts up front, so decode fills existing objects in place
 * and encode can call straight into them. xdrEncode wraps the id and the value between
 * prepareLength and setLength. xdrDecode reads each part only while bytes remain before the
 * recorded end, then skips to that end. The setters store the caller's objects as they are, so
 * later changes to those objects show up here.
 */
using System;
using IKVM.Attributes;
using devmgr.versioned.jrpc;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile((string)null)]
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	
	public class TrayAttribute : global::java.lang.Object, XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		private TrayAttributeId attributeId;

		private TrayAttributeValue attributeValue;

		private const long serialVersionUID = 1L;

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Framing lets a reader that knows fewer parts still find the end of the record.
			int lengthPosition = xdros.prepareLength();
			// Neither part is checked for null, so a null given to a setter makes this call throw.
			attributeId.xdrEncode(xdros);
			attributeValue.xdrEncode(xdros);
			xdros.setLength(lengthPosition);
		}

		
		

		public TrayAttribute()
		{
			TrayAttribute target = this;
			// Creating the parts here lets xdrDecode decode into them without allocating.
			attributeId = new TrayAttributeId();
			attributeValue = new TrayAttributeValue();
		}

		
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// end is the position after the length int plus that length. For example, length 8
			// read at position 200 gives end 212.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				attributeId.xdrDecode(xdris);
			}
			// If the record ends after the id, attributeValue keeps whatever it held before.
			if (xdris.getPosition() < end)
			{
				attributeValue.xdrDecode(xdris);
			}
			// Any bytes past the parts read here are skipped, so fields added to the record later
			// do not break this reader.
			xdris.skip(end - xdris.getPosition());
		}

		
		

		// The fresh parts built just before are replaced at once by copies of the source's id
		// and value objects, so a setValue on one does not show in the other.
		public TrayAttribute(TrayAttribute ta)
		{
			TrayAttribute target = this;
			attributeId = new TrayAttributeId();
			attributeValue = new TrayAttributeValue();
			attributeId = new TrayAttributeId(ta.attributeId);
			attributeValue = new TrayAttributeValue(ta.attributeValue);
		}

		public virtual TrayAttributeId getAttributeId()
		{
			return attributeId;
		}

		public virtual void setAttributeId(TrayAttributeId tai)
		{
			attributeId = tai;
		}

		public virtual TrayAttributeValue getAttributeValue()
		{
			return attributeValue;
		}

		public virtual void setAttributeValue(TrayAttributeValue tav)
		{
			attributeValue = tav;
		}

		public static implicit operator global::java.io.Serializable(TrayAttribute source)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = source;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected TrayAttribute(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
