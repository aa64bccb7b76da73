/*
 * Describes a region of free capacity by its sector offset, raw size, RAID level and the volume
 * group and free-extent references that identify it, and carries it over XDR. xdrEncode writes a
 * length slot first and fills it in after the fields, while xdrDecode uses that length to read
 * only the fields that fit and skip any bytes it does not know. Both walk the fields in the same
 * fixed order, which must stay identical on both sides. Nested values are held by reference and
 * exposed directly through the getters and setters.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using devmgr.versioned.jrpc;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class FreeExtent : java.lang.Object, XDRType, SYMbolAPIConstants, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		private RAIDLevel raidLevel;

		private VolumeGroupRef volumeGroupRef;

		private FreeExtentRef freeExtentRef;

		private long sectorOffset;

		private long rawCapacity;

		private byte[] reserved1;

		private byte[] reserved2;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FreeExtent()
		{
			// Creates empty nested objects so xdrDecode can decode into them in place; reserved1
			// and reserved2 stay null until set or decoded.
			raidLevel = new RAIDLevel();
			volumeGroupRef = new VolumeGroupRef();
			freeExtentRef = new FreeExtentRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FreeExtent(FreeExtent fe)
		{
			raidLevel = new RAIDLevel();
			volumeGroupRef = new VolumeGroupRef();
			freeExtentRef = new FreeExtentRef();
			sectorOffset = fe.sectorOffset;
			rawCapacity = fe.rawCapacity;
			// The nested objects are copied through their own copy constructors, but the arrays are
			// assigned by reference, so the copy shares them with fe and a change to their contents
			// shows in both.
			raidLevel = new RAIDLevel(fe.raidLevel);
			volumeGroupRef = new VolumeGroupRef(fe.volumeGroupRef);
			freeExtentRef = new FreeExtentRef(fe.freeExtentRef);
			reserved1 = fe.reserved1;
			reserved2 = fe.reserved2;
		}

		public virtual long getSectorOffset()
		{
			return sectorOffset;
		}

		public virtual void setSectorOffset(long l)
		{
			sectorOffset = l;
		}

		public virtual long getRawCapacity()
		{
			return rawCapacity;
		}

		public virtual void setRawCapacity(long l)
		{
			rawCapacity = l;
		}

		public virtual RAIDLevel getRaidLevel()
		{
			return raidLevel;
		}

		// Stores the given object itself, not a copy; it must not be null when xdrEncode or
		// xdrDecode runs, since both call into it directly.
		public virtual void setRaidLevel(RAIDLevel raidl)
		{
			raidLevel = raidl;
		}

		public virtual VolumeGroupRef getVolumeGroupRef()
		{
			return volumeGroupRef;
		}

		public virtual void setVolumeGroupRef(VolumeGroupRef vgr)
		{
			volumeGroupRef = vgr;
		}

		public virtual FreeExtentRef getFreeExtentRef()
		{
			return freeExtentRef;
		}

		public virtual void setFreeExtentRef(FreeExtentRef fer)
		{
			freeExtentRef = fer;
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// prepareLength reserves room for the byte count, and setLength at the end writes the
			// size of everything put after it into that slot.
			int lengthPosition = xdros.prepareLength();
			xdros.putLong(sectorOffset);
			xdros.putLong(rawCapacity);
			raidLevel.xdrEncode(xdros);
			volumeGroupRef.xdrEncode(xdros);
			freeExtentRef.xdrEncode(xdros);
			// reserved1 is written as a fixed 12-byte field, while reserved2 carries its own
			// length.
			xdros.putFixedOpaque(reserved1, 12);
			xdros.putVariableOpaque(reserved2);
			xdros.setLength(lengthPosition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// getInt runs before getPosition, so end is the position just past the length word
			// plus the encoded byte count.
			int end = xdris.getInt() + xdris.getPosition();
			// Each field is read only while bytes remain, so a shorter record leaves later fields
			// at their current values; for example, a length of 16 covers just the two 8-byte
			// longs, and raidLevel onward are left untouched.
			if (xdris.getPosition() < end)
			{
				sectorOffset = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				rawCapacity = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				raidLevel.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				volumeGroupRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				freeExtentRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				reserved1 = xdris.getFixedOpaque(12);
			}
			if (xdris.getPosition() < end)
			{
				reserved2 = xdris.getVariableOpaque();
			}
			// Discards any bytes past the known fields, so a longer record still leaves the stream
			// at the start of the next item.
			xdris.skip(end - xdris.getPosition());
		}

		public static implicit operator Serializable(FreeExtent obj)
		{
			Serializable result = default(Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected FreeExtent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
