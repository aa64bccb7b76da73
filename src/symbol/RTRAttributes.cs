/*
 * Holds a CruType tag and two alternative payloads, ParentCru and RTRAttributeData, of which at
 * most one goes on the wire, chosen by the tag's value. xdrEncode writes the tag, then
 * RTRAttributeData when the value is 2 or ParentCru when it is 4, and no payload for any other
 * value. xdrDecode mirrors this inside a length-prefixed record. The constructors create all three
 * members, so whichever payload the tag picks is ready to encode or decode into.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using java.io;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	[SourceFile((string) null)]
	public class RTRAttributes : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private CruType cruType;
		private ParentCru parentCru;
		private RTRAttributeData rtrAttributeData;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RTRAttributes()
		{
			cruType = new CruType();
			parentCru = new ParentCru();
			rtrAttributeData = new RTRAttributeData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int lengthOffset = xdros.prepareLength();
			cruType.xdrEncode(xdros);
			// The tag picks the payload: 2 writes rtrAttributeData and 4 writes parentCru; any
			// other value writes only the tag.
			int type = cruType.getValue();
			if (type == 2)
			{
				rtrAttributeData.xdrEncode(xdros);
			}
			else if (type == 4)
			{
				parentCru.xdrEncode(xdros);
			}
			xdros.setLength(lengthOffset);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int endPosition = xdris.getInt() + xdris.getPosition();
			// The tag is read without checking the record end, since the payload branch below
			// depends on its value.
			cruType.xdrDecode(xdris);
			int type = cruType.getValue();
			// Decoding with tag 4, for example, fills parentCru and leaves rtrAttributeData with
			// whatever it held before; values set on the payload that was not chosen never reach
			// the wire.
			if (type == 2)
			{
				rtrAttributeData.xdrDecode(xdris);
			}
			else if (type == 4)
			{
				parentCru.xdrDecode(xdris);
			}
			// Skips to the record end, past any bytes after the payload.
			xdris.skip(endPosition - xdris.getPosition());
		}

		// Members are duplicated rather than shared with the source.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RTRAttributes(RTRAttributes rtra)
		{
			cruType = new CruType();
			parentCru = new ParentCru();
			rtrAttributeData = new RTRAttributeData();
			cruType = new CruType(rtra.cruType);
			parentCru = new ParentCru(rtra.parentCru);
			rtrAttributeData = new RTRAttributeData(rtra.rtrAttributeData);
		}

		public virtual CruType getCruType()
		{
			return cruType;
		}

		public virtual void setCruType(CruType ct)
		{
			cruType = ct;
		}

		public virtual ParentCru getParentCru()
		{
			return parentCru;
		}

		public virtual void setParentCru(ParentCru pc)
		{
			parentCru = pc;
		}

		public virtual RTRAttributeData getRtrAttributeData()
		{
			return rtrAttributeData;
		}

		public virtual void setRtrAttributeData(RTRAttributeData rtrad)
		{
			rtrAttributeData = rtrad;
		}

		// Wraps the attributes in the java.io.Serializable struct.
		public static implicit operator java.io.Serializable(RTRAttributes attributes)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = (object) attributes;
			return serializable;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected RTRAttributes(SerializationInfo info, StreamingContext context)
		{
			// Deserialization constructor; it restores the fields through readObject.
			ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
