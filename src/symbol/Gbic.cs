/*
 * Gbic holds one component record (a reference, status, location, type, port and parent data, plus
 * two opaque byte blocks) and moves it to and from an XDR stream. xdrEncode writes the fields in a
 * fixed order inside a length-framed record. xdrDecode reads them back in that same order and
 * stops at the frame end, so a shorter record leaves the later fields as they were. The copy
 * constructor and the accessors share references rather than cloning. The ISerializable members
 * pass .NET serialization to the IKVM runtime helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;
using SYMbolAPIConstants_=devmgr.versioned.symbol.SYMbolAPIConstants;
using java.io;
using java.lang;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[SourceFile(null)]
	public class Gbic : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants_, java.io.Serializable.__Interface, ISerializable
	{
		private global::devmgr.versioned.symbol.ComponentRef gbicRef;

		private global::devmgr.versioned.symbol.GBICStatus status;

		private global::devmgr.versioned.symbol.Location physicalLocation;

		private global::devmgr.versioned.symbol.GBICType gbicType;

		private global::devmgr.versioned.symbol.GBICPort gbicPort;

		private global::devmgr.versioned.symbol.GBICParentTypeData parentData;

		// Written as exactly 8 bytes of fixed opaque data. The default constructor leaves it null,
		// so only a setter, the copy constructor or xdrDecode gives it a value.
		private byte[] reserved1;

		private byte[] reserved2;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// Keeps the place of the length slot so setLength can fill it once every field is
			// written; xdrDecode uses that length to find where the record ends.
			int position = xdros.prepareLength();
			gbicRef.xdrEncode(xdros);
			status.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			gbicType.xdrEncode(xdros);
			gbicPort.xdrEncode(xdros);
			parentData.xdrEncode(xdros);
			xdros.putFixedOpaque(reserved1, 8);
			xdros.putVariableOpaque(reserved2);
			xdros.setLength(position);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Gbic()
		{
			// Allocates each nested object so encode and decode can call into it at once;
			// xdrDecode fills these instances in place instead of replacing them.
			gbicRef = new global::devmgr.versioned.symbol.ComponentRef();
			status = new global::devmgr.versioned.symbol.GBICStatus();
			physicalLocation = new global::devmgr.versioned.symbol.Location();
			gbicType = new global::devmgr.versioned.symbol.GBICType();
			gbicPort = new global::devmgr.versioned.symbol.GBICPort();
			parentData = new global::devmgr.versioned.symbol.GBICParentTypeData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt runs before getPosition, so end is the position just after the length word
			// plus that length. For example, a length of 40 read ending at position 100 gives end
			// 140.
			int end = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain in the record, so a record carrying fewer
			// fields leaves the rest at their current values.
			if (xdris.getPosition() < end)
			{
				gbicRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				status.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				gbicType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				gbicPort.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				parentData.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				reserved1 = xdris.getFixedOpaque(8);
			}
			if (xdris.getPosition() < end)
			{
				reserved2 = xdris.getVariableOpaque();
			}
			// Moves past any bytes left in the record after the known fields, so the stream ends
			// at the record's end.
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Gbic(global::devmgr.versioned.symbol.Gbic g)
			: this()
		{
			// Copies references only, so g and the new instance share the nested objects and byte
			// arrays. The objects this() allocated are dropped.
			gbicRef = g.gbicRef;
			status = g.status;
			physicalLocation = g.physicalLocation;
			gbicType = g.gbicType;
			gbicPort = g.gbicPort;
			parentData = g.parentData;
			reserved1 = g.reserved1;
			reserved2 = g.reserved2;
		}

		public virtual global::devmgr.versioned.symbol.ComponentRef getGbicRef()
		{
			return gbicRef;
		}

		public virtual void setGbicRef(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			gbicRef = cr;
		}

		public virtual global::devmgr.versioned.symbol.GBICStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(global::devmgr.versioned.symbol.GBICStatus gbics)
		{
			status = gbics;
		}

		public virtual global::devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			return physicalLocation;
		}

		public virtual void setPhysicalLocation(global::devmgr.versioned.symbol.Location l)
		{
			physicalLocation = l;
		}

		public virtual global::devmgr.versioned.symbol.GBICType getGbicType()
		{
			return gbicType;
		}

		public virtual void setGbicType(global::devmgr.versioned.symbol.GBICType gbict)
		{
			gbicType = gbict;
		}

		public virtual global::devmgr.versioned.symbol.GBICPort getGbicPort()
		{
			return gbicPort;
		}

		public virtual void setGbicPort(global::devmgr.versioned.symbol.GBICPort gbicp)
		{
			gbicPort = gbicp;
		}

		public virtual global::devmgr.versioned.symbol.GBICParentTypeData getParentData()
		{
			return parentData;
		}

		public virtual void setParentData(global::devmgr.versioned.symbol.GBICParentTypeData gbicptd)
		{
			parentData = gbicptd;
		}

		public virtual byte[] getReserved1()
		{
			return reserved1;
		}

		public virtual void setReserved1(byte[] barr)
		{
			reserved1 = barr;
		}

		public virtual byte[] getReserved2()
		{
			return reserved2;
		}

		public virtual void setReserved2(byte[] barr)
		{
			reserved2 = barr;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected Gbic(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
