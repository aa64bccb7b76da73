/*
 * Holds a starting and an ending sequence number as two 64-bit values and encodes them as a
 * length-prefixed XDR body, start first. Decoding reads each value only while the position is
 * still before the declared end, then skips any remainder. A body carrying only the first value
 * therefore leaves endingSeqNum at whatever it held before.
 */
using System;

namespace devmgr.versioned.symbol
{
	[Serializable]
	public class MelExtent : object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MelExtent()
			: base()
		{
		}

		public virtual long getStartingSeqNum()
		{
			return startingSeqNum;
		}

		public virtual long getEndingSeqNum()
		{
			return endingSeqNum;
		}

		public virtual void setStartingSeqNum(long l)
		{
			startingSeqNum = l;
		}

		public virtual void setEndingSeqNum(long l)
		{
			endingSeqNum = l;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MelExtent(devmgr.versioned.symbol.MelExtent me)
			: base()
		{
			// Both values are plain longs, so after copying the two objects share no state.
			startingSeqNum = me.startingSeqNum;
			endingSeqNum = me.endingSeqNum;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The length recorded by setLength covers both longs; the write order (start, then
			// end) must match the read order in xdrDecode.
			int num = xdros.prepareLength();
			xdros.putLong(startingSeqNum);
			xdros.putLong(endingSeqNum);
			xdros.setLength(num);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// With a declared length of 8, startingSeqNum is read, the position then equals the
			// end, and endingSeqNum keeps its old value.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				startingSeqNum = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				endingSeqNum = xdris.getLong();
			}
			// A body longer than the two values has its extra bytes skipped here, which keeps the
			// stream aligned for whatever follows.
			xdris.skip(num - xdris.getPosition());
		}

		public static implicit operator java.io.Serializable(devmgr.versioned.symbol.MelExtent obj)
		{
			java.io.Serializable serializable = default(java.io.Serializable);
			serializable.__n419d09ce27d40ccf8a2fb2a7 = obj;
			return serializable;
		}

		[IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		private long startingSeqNum;

		private long endingSeqNum;

		private const long serialVersionUID = 1L;

		[IKVM.Attributes.HideFromJava]
		protected MelExtent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
