/*
 * Holds one access volume record and converts it to and from the RPC wire format; the record has
 * an enabled flag, a volume handle, a capacity, a reference object and an opaque reserved byte
 * block. xdrEncode reserves a length slot, writes the fields in a fixed order and then fills in
 * the slot. xdrDecode reads that length, takes each field in the same order only while the stream
 * is still inside the record, and skips whatever is left. A copy constructor and .NET
 * serialization hooks, which pass through ikvm.internal.Serialization, complete the class.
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
	public class AccessVolume : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// Must stay non-null, because xdrEncode and xdrDecode call into it directly; both
		// constructors create it.
		private AccessVolumeRef accessVolumeRef;
		private bool enabled;
		private int volumeHandle;
		private long capacity;
		// Null until it is set or decoded; on the wire it travels as a variable-length opaque
		// block.
		private byte[] reserved1;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccessVolume()
		{
			accessVolumeRef = new AccessVolumeRef();
		}

		public virtual bool getEnabled()
		{
			return enabled;
		}

		public virtual void setEnabled(bool b)
		{
			int flag = b ? 1 : 0;
			enabled = flag != 0;
		}

		public virtual int getVolumeHandle()
		{
			return volumeHandle;
		}

		public virtual void setVolumeHandle(int i)
		{
			volumeHandle = i;
		}

		public virtual long getCapacity()
		{
			return capacity;
		}

		public virtual void setCapacity(long l)
		{
			capacity = l;
		}

		public virtual AccessVolumeRef getAccessVolumeRef()
		{
			return accessVolumeRef;
		}

		public virtual void setAccessVolumeRef(AccessVolumeRef avr)
		{
			accessVolumeRef = avr;
		}

		public virtual byte[] getReserved1()
		{
			return reserved1;
		}

		public virtual void setReserved1(byte[] barr)
		{
			reserved1 = barr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// Reserves room for the record length and remembers where; setLength at the end writes
			// the size of everything put in between, and xdrDecode depends on that size.
			int lengthOffset = xdros.prepareLength();
			// The write order here must match the order in which xdrDecode reads the fields, or
			// every later field would be misread.
			xdros.putBoolean(enabled);
			xdros.putInt(volumeHandle);
			xdros.putLong(capacity);
			accessVolumeRef.xdrEncode(xdros);
			xdros.putVariableOpaque(reserved1);
			xdros.setLength(lengthOffset);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Turns the length prefix into an absolute end offset; for example, a prefix of 40
			// with the position then at 104 gives endPosition 144.
			int endPosition = xdris.getInt() + xdris.getPosition();
			// Each field is read only if bytes remain in the record, so a shorter record leaves
			// the later fields at their current values.
			if (xdris.getPosition() < endPosition)
			{
				enabled = xdris.getBoolean();
			}
			if (xdris.getPosition() < endPosition)
			{
				volumeHandle = xdris.getInt();
			}
			if (xdris.getPosition() < endPosition)
			{
				capacity = xdris.getLong();
			}
			if (xdris.getPosition() < endPosition)
			{
				accessVolumeRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < endPosition)
			{
				reserved1 = xdris.getVariableOpaque();
			}
			// Jumps to the record end past any trailing fields this class does not read; for
			// example, position 136 with endPosition 144 skips 8 bytes, so the next record starts
			// in the right place.
			xdris.skip(endPosition - xdris.getPosition());
		}

		// Copy constructor; the reference is duplicated through its own copy constructor, but the
		// reserved array is shared with the source, not duplicated.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccessVolume(AccessVolume av)
		{
			accessVolumeRef = new AccessVolumeRef();
			enabled = av.enabled;
			volumeHandle = av.volumeHandle;
			capacity = av.capacity;
			accessVolumeRef = new AccessVolumeRef(av.accessVolumeRef);
			reserved1 = av.reserved1;
		}

		// Wraps the volume in the java.io.Serializable struct so it can be passed where that type
		// is expected.
		public static implicit operator java.io.Serializable(AccessVolume accessVolume)
		{
			java.io.Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = (object) accessVolume;
			return serializable;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Forwards to the protected virtual method, so a subclass override also applies
			// through the interface.
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected AccessVolume(SerializationInfo info, StreamingContext context)
		{
			// Used by .NET deserialization to rebuild the fields through readObject, the
			// counterpart of GetObjectData.
			ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
