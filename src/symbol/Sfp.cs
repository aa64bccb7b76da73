/*
 * Sfp holds one component record and moves it to and from an XDR stream. The record carries a
 * reference, status, location, type, port, parent data, two opaque byte blocks, a port reference
 * and a repair policy. Encode and decode use one order in which the opaque blocks sit between
 * parentData and sfpPortRef. Decoding is bounded by the length prefix, so a record that stops
 * early leaves the remaining fields untouched and extra trailing bytes are skipped. Copies and
 * accessors share references, and .NET serialization is passed to the IKVM helpers.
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
	public class Sfp : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants_, java.io.Serializable.__Interface, ISerializable
	{
		private global::devmgr.versioned.symbol.ComponentRef sfpRef;

		private global::devmgr.versioned.symbol.SFPStatus status;

		private global::devmgr.versioned.symbol.Location physicalLocation;

		private global::devmgr.versioned.symbol.SFPType sfpType;

		private global::devmgr.versioned.symbol.SFPPort sfpPort;

		private global::devmgr.versioned.symbol.SFPParentTypeData parentData;

		private global::devmgr.versioned.symbol.ChannelPortRef sfpPortRef;

		private global::devmgr.versioned.symbol.RepairPolicy repairPolicy;

		// Encoded as exactly 8 bytes of fixed opaque data; the constructor does not allocate it,
		// so it starts out null.
		private byte[] reserved1;

		// Encoded as variable-length opaque data right after reserved1; it also starts out null.
		private byte[] reserved2;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The returned position marks the length slot that setLength fills in once the whole
			// record has been written.
			int position = xdros.prepareLength();
			sfpRef.xdrEncode(xdros);
			status.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			sfpType.xdrEncode(xdros);
			sfpPort.xdrEncode(xdros);
			parentData.xdrEncode(xdros);
			// The opaque blocks come before sfpPortRef and repairPolicy on the wire, so xdrDecode
			// must read them in this same spot.
			xdros.putFixedOpaque(reserved1, 8);
			xdros.putVariableOpaque(reserved2);
			sfpPortRef.xdrEncode(xdros);
			repairPolicy.xdrEncode(xdros);
			xdros.setLength(position);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Sfp()
		{
			// The constructor allocates every object-typed field that encode and decode call
			// methods on; decoding fills these instances in place.
			sfpRef = new global::devmgr.versioned.symbol.ComponentRef();
			status = new global::devmgr.versioned.symbol.SFPStatus();
			physicalLocation = new global::devmgr.versioned.symbol.Location();
			sfpType = new global::devmgr.versioned.symbol.SFPType();
			sfpPort = new global::devmgr.versioned.symbol.SFPPort();
			parentData = new global::devmgr.versioned.symbol.SFPParentTypeData();
			sfpPortRef = new global::devmgr.versioned.symbol.ChannelPortRef();
			repairPolicy = new global::devmgr.versioned.symbol.RepairPolicy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt advances past the length word before getPosition is read, so end is one past
			// the last byte of this record: length 48 after position 120 gives 168.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				sfpRef.xdrDecode(xdris);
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
				sfpType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				sfpPort.xdrDecode(xdris);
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
			// If a record ends right after reserved2, these bounds checks leave sfpPortRef and
			// repairPolicy as constructed.
			if (xdris.getPosition() < end)
			{
				sfpPortRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				repairPolicy.xdrDecode(xdris);
			}
			// Consumes any bytes left in the record after the last known field so the stream stays
			// aligned for whatever follows.
			xdris.skip(end - xdris.getPosition());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Sfp(global::devmgr.versioned.symbol.Sfp s)
			: this()
		{
			// Only references are copied: the nested objects and both byte arrays are shared with
			// s, and the instances this() allocated are discarded.
			sfpRef = s.sfpRef;
			status = s.status;
			physicalLocation = s.physicalLocation;
			sfpType = s.sfpType;
			sfpPort = s.sfpPort;
			parentData = s.parentData;
			reserved1 = s.reserved1;
			reserved2 = s.reserved2;
			sfpPortRef = s.sfpPortRef;
			repairPolicy = s.repairPolicy;
		}

		public virtual global::devmgr.versioned.symbol.ComponentRef getSfpRef()
		{
			return sfpRef;
		}

		public virtual void setSfpRef(global::devmgr.versioned.symbol.ComponentRef cr)
		{
			sfpRef = cr;
		}

		public virtual global::devmgr.versioned.symbol.SFPStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(global::devmgr.versioned.symbol.SFPStatus sfps)
		{
			status = sfps;
		}

		public virtual global::devmgr.versioned.symbol.Location getPhysicalLocation()
		{
			return physicalLocation;
		}

		public virtual void setPhysicalLocation(global::devmgr.versioned.symbol.Location l)
		{
			physicalLocation = l;
		}

		public virtual global::devmgr.versioned.symbol.SFPType getSfpType()
		{
			return sfpType;
		}

		public virtual void setSfpType(global::devmgr.versioned.symbol.SFPType sfpt)
		{
			sfpType = sfpt;
		}

		public virtual global::devmgr.versioned.symbol.SFPPort getSfpPort()
		{
			return sfpPort;
		}

		public virtual void setSfpPort(global::devmgr.versioned.symbol.SFPPort sfpp)
		{
			sfpPort = sfpp;
		}

		public virtual global::devmgr.versioned.symbol.SFPParentTypeData getParentData()
		{
			return parentData;
		}

		public virtual void setParentData(global::devmgr.versioned.symbol.SFPParentTypeData sfpptd)
		{
			parentData = sfpptd;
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

		public virtual global::devmgr.versioned.symbol.ChannelPortRef getSfpPortRef()
		{
			return sfpPortRef;
		}

		public virtual void setSfpPortRef(global::devmgr.versioned.symbol.ChannelPortRef cpr)
		{
			sfpPortRef = cpr;
		}

		public virtual global::devmgr.versioned.symbol.RepairPolicy getRepairPolicy()
		{
			return repairPolicy;
		}

		public virtual void setRepairPolicy(global::devmgr.versioned.symbol.RepairPolicy rp)
		{
			repairPolicy = rp;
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
		protected Sfp(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
