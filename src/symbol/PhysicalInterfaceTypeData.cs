/*
 * Encodes an interface type and, only when that type's value is 1, Ethernet interface data, inside
 * one length-prefixed XDR record. The decoder reads the type first and applies the same check to
 * decide whether Ethernet data follows, then skips to the record's end. Both fields are created up
 * front, so ethernetData holds an object even when the type does not call for it. Copying and
 * IKVM-backed .NET serialization match the other symbol types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class PhysicalInterfaceTypeData : global::java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Its value selects whether ethernetData is part of the encoding. Encoding and decoding
		// must test it the same way.
		private PhysicalInterfaceType type;

		// Ignored by encoding unless the type value is 1. After a decode with another type value,
		// it keeps its earlier contents.
		private EthernetInterfaceData ethernetData;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PhysicalInterfaceTypeData()
		{
			type = new PhysicalInterfaceType();
			ethernetData = new EthernetInterfaceData();
		}

		// Example: with a type value of 2, only the type goes into the record. With 1, the
		// Ethernet data follows it, and setLength covers both.
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int position = xdros.prepareLength();
			type.xdrEncode(xdros);
			if (type.getValue() == 1)
			{
				ethernetData.xdrEncode(xdros);
			}
			xdros.setLength(position);
		}

		// Unlike the other record decoders here, the type is read with no check against the record
		// end. Any bytes the chosen fields leave unread, such as extra data after the type, are
		// skipped so the stream ends at the record boundary.
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			int num = xdris.getInt() + xdris.getPosition();
			type.xdrDecode(xdris);
			if (type.getValue() == 1)
			{
				ethernetData.xdrDecode(xdris);
			}
			xdris.skip(num - xdris.getPosition());
		}

		// Both fields are copied whatever the type value is.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PhysicalInterfaceTypeData(PhysicalInterfaceTypeData pitd)
		{
			type = new PhysicalInterfaceType();
			ethernetData = new EthernetInterfaceData();
			// The copy clones the type and ethernet objects from the source.
			type = new PhysicalInterfaceType(pitd.type);
			ethernetData = new EthernetInterfaceData(pitd.ethernetData);
		}

		public virtual PhysicalInterfaceType getType()
		{
			return type;
		}

		public virtual void setType(PhysicalInterfaceType pit)
		{
			type = pit;
		}

		public virtual EthernetInterfaceData getEthernetData()
		{
			return ethernetData;
		}

		public virtual void setEthernetData(EthernetInterfaceData eid)
		{
			ethernetData = eid;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual method so subclasses can override serialization.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected PhysicalInterfaceTypeData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
