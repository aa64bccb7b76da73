/*
 * Carries one UPS's data across the XDR-based RPC layer as a length-prefixed block of a reference,
 * status, location and two reserved byte fields. xdrEncode writes the fields in that order and
 * then backfills the block length. xdrDecode reads them in the same order while the stream is
 * still inside the block, then skips whatever bytes are left over.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class Ups : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ComponentRef upsRef;
		private UPSStatus status;
		private Location physicalLocation;
		private byte[] reserved1;
		private byte[] reserved2;
		private const long serialVersionUID = 1L;

		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Reserves the length slot; setLength(num) fills it once all five fields have been
			// written.
			int num = xdros.prepareLength();
			this.upsRef.xdrEncode(xdros);
			this.status.xdrEncode(xdros);
			this.physicalLocation.xdrEncode(xdros);
			// reserved1 is always written as exactly 8 bytes, while reserved2 carries its own
			// length.
			xdros.putFixedOpaque(this.reserved1, 8);
			xdros.putVariableOpaque(this.reserved2);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Ups()
		{
			Ups _this = this;
			// Nested objects are created here so the encode and decode calls have objects to work
			// on; the reserved arrays start null.
			this.upsRef = new ComponentRef();
			this.status = new UPSStatus();
			this.physicalLocation = new Location();
		}

		[IKVM.Attributes.Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// The length word is consumed before getPosition runs, so num marks the absolute end
			// of the block: a length of 24 read at position 0 gives 4 + 24 = 28.
			int num = xdris.getInt() + xdris.getPosition();
			// Fields beyond the end of a shorter block are not read and keep their previous
			// values.
			if (xdris.getPosition() < num)
			{
				this.upsRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.status.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.reserved1 = xdris.getFixedOpaque(8);
			}
			if (xdris.getPosition() < num)
			{
				this.reserved2 = xdris.getVariableOpaque();
			}
			// Discards any trailing bytes this class does not read, leaving the stream at the
			// start of the next item.
			xdris.skip(num - xdris.getPosition());
		}

		// Nested objects are duplicated; the reserved arrays are shared with u, not duplicated.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Ups(Ups u)
		{
			Ups _this = this;
			this.upsRef = new ComponentRef();
			this.status = new UPSStatus();
			this.physicalLocation = new Location();
			this.upsRef = new ComponentRef(u.upsRef);
			this.status = new UPSStatus(u.status);
			this.physicalLocation = new Location(u.physicalLocation);
			this.reserved1 = u.reserved1;
			this.reserved2 = u.reserved2;
		}

		// Returns the stored object itself, so changes to it alter this Ups.
		public virtual ComponentRef getUpsRef()
		{
			return this.upsRef;
		}

		public virtual void setUpsRef(ComponentRef cr)
		{
			this.upsRef = cr;
		}

		public virtual UPSStatus getStatus()
		{
			return this.status;
		}

		public virtual void setStatus(UPSStatus upss)
		{
			this.status = upss;
		}

		public virtual Location getPhysicalLocation()
		{
			return this.physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			this.physicalLocation = l;
		}

		public virtual byte[] getReserved1()
		{
			return this.reserved1;
		}

		public virtual void setReserved1(byte[] barr)
		{
			this.reserved1 = barr;
		}

		public virtual byte[] getReserved2()
		{
			return this.reserved2;
		}

		public virtual void setReserved2(byte[] barr)
		{
			this.reserved2 = barr;
		}

		// Wraps this instance in java.io.Serializable so it can be passed where that type is
		// expected.
		public static implicit operator java.io.Serializable(Ups u) 
		{
			return new java.io.Serializable() { 
				__n419d09ce27d40ccf8a2fb2a7 = u
			};
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// .NET serialization is routed through IKVM's Java serialization support, and the
			// protected constructor below reads it back the same way.
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		protected Ups(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		[IKVM.Attributes.HideFromJava]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
	}
}
