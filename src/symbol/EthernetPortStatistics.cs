/*
 * Holds thirty per-port counters, each a long, together with an array of interface references, and
 * carries them over the jrpc XDR streams and .NET serialization. xdrEncode writes a length-framed
 * record: a count-prefixed interface list, then the counters in declaration order. xdrDecode reads
 * the same order, checks the interface count against the bytes left, and fills only the fields the
 * record still covers. Getters and setters read or replace single fields with no checks, and the
 * copy constructor copies every field from another instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class EthernetPortStatistics : java.lang.Object, devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		// May be null; xdrEncode then writes a count of 0. Decoding that record yields an empty
		// array rather than null, so a round trip does not keep null.
		private InterfaceRef[] interfaces;

		// None of the counters are length-prefixed. Each is one putLong/getLong in a fixed slot,
		// so inserting or reordering a field shifts every later one on the wire.
		private long bytesTransmitted;

		private long bytesReceived;

		private long packetsTransmitted;

		private long packetsReceived;

		private long carrierSenseErrors;

		private long singleCollisionFrames;

		private long multipleCollisionFrames;

		private long lateCollisions;

		private long deferredTransmissions;

		private long frameTooLongs;

		private long txMulticastFrameCount;

		private long txBroadcastFrameCount;

		private long txPauseFrameCount;

		private long txControlFrameCount;

		private long txFrameExcessDeferralCount;

		private long txFrameAbortCount;

		private long txFrameCollisionCount;

		private long txFrameDroppedCount;

		private long txJumboFrameCount;

		private long rxUnknownControlFrameCount;

		private long rxPauseFrameCount;

		private long rxControlFrameCount;

		private long rxFrameLengthErrorCount;

		private long rxJabberCount;

		private long rxFrameDropedCount;

		private long rxFrameCrcErrorCount;

		private long rxFrameEncodingErrorCount;

		private long rxSmallFrameErrorCount;

		private long rxMulticastFrameCount;

		private long rxBroadcastFrameCount;

		// Java serialization version stamp; xdrEncode does not write it.
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EthernetPortStatistics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EthernetPortStatistics(EthernetPortStatistics eps)
		{
			// The array itself is shared with the source, not cloned, so replacing an element
			// through either object's array is seen by both. The longs are plain value copies.
			interfaces = eps.interfaces;
			bytesTransmitted = eps.bytesTransmitted;
			bytesReceived = eps.bytesReceived;
			packetsTransmitted = eps.packetsTransmitted;
			packetsReceived = eps.packetsReceived;
			carrierSenseErrors = eps.carrierSenseErrors;
			singleCollisionFrames = eps.singleCollisionFrames;
			multipleCollisionFrames = eps.multipleCollisionFrames;
			lateCollisions = eps.lateCollisions;
			deferredTransmissions = eps.deferredTransmissions;
			frameTooLongs = eps.frameTooLongs;
			txMulticastFrameCount = eps.txMulticastFrameCount;
			txBroadcastFrameCount = eps.txBroadcastFrameCount;
			txPauseFrameCount = eps.txPauseFrameCount;
			txControlFrameCount = eps.txControlFrameCount;
			txFrameExcessDeferralCount = eps.txFrameExcessDeferralCount;
			txFrameAbortCount = eps.txFrameAbortCount;
			txFrameCollisionCount = eps.txFrameCollisionCount;
			txFrameDroppedCount = eps.txFrameDroppedCount;
			txJumboFrameCount = eps.txJumboFrameCount;
			rxUnknownControlFrameCount = eps.rxUnknownControlFrameCount;
			rxPauseFrameCount = eps.rxPauseFrameCount;
			rxControlFrameCount = eps.rxControlFrameCount;
			rxFrameLengthErrorCount = eps.rxFrameLengthErrorCount;
			rxJabberCount = eps.rxJabberCount;
			rxFrameDropedCount = eps.rxFrameDropedCount;
			rxFrameCrcErrorCount = eps.rxFrameCrcErrorCount;
			rxFrameEncodingErrorCount = eps.rxFrameEncodingErrorCount;
			rxSmallFrameErrorCount = eps.rxSmallFrameErrorCount;
			rxMulticastFrameCount = eps.rxMulticastFrameCount;
			rxBroadcastFrameCount = eps.rxBroadcastFrameCount;
		}

		public virtual InterfaceRef[] getInterfaces()
		{
			return interfaces;
		}

		// Stores the caller's array without copying it. A null array is accepted and encoded as an
		// empty list.
		public virtual void setInterfaces(InterfaceRef[] irarr)
		{
			interfaces = irarr;
		}

		public virtual long getBytesTransmitted()
		{
			return bytesTransmitted;
		}

		public virtual void setBytesTransmitted(long l)
		{
			bytesTransmitted = l;
		}

		public virtual long getBytesReceived()
		{
			return bytesReceived;
		}

		public virtual void setBytesReceived(long l)
		{
			bytesReceived = l;
		}

		public virtual long getPacketsTransmitted()
		{
			return packetsTransmitted;
		}

		public virtual void setPacketsTransmitted(long l)
		{
			packetsTransmitted = l;
		}

		public virtual long getPacketsReceived()
		{
			return packetsReceived;
		}

		public virtual void setPacketsReceived(long l)
		{
			packetsReceived = l;
		}

		public virtual long getCarrierSenseErrors()
		{
			return carrierSenseErrors;
		}

		public virtual void setCarrierSenseErrors(long l)
		{
			carrierSenseErrors = l;
		}

		public virtual long getSingleCollisionFrames()
		{
			return singleCollisionFrames;
		}

		public virtual void setSingleCollisionFrames(long l)
		{
			singleCollisionFrames = l;
		}

		public virtual long getMultipleCollisionFrames()
		{
			return multipleCollisionFrames;
		}

		public virtual void setMultipleCollisionFrames(long l)
		{
			multipleCollisionFrames = l;
		}

		public virtual long getLateCollisions()
		{
			return lateCollisions;
		}

		public virtual void setLateCollisions(long l)
		{
			lateCollisions = l;
		}

		public virtual long getDeferredTransmissions()
		{
			return deferredTransmissions;
		}

		public virtual void setDeferredTransmissions(long l)
		{
			deferredTransmissions = l;
		}

		public virtual long getFrameTooLongs()
		{
			return frameTooLongs;
		}

		public virtual void setFrameTooLongs(long l)
		{
			frameTooLongs = l;
		}

		public virtual long getTxMulticastFrameCount()
		{
			return txMulticastFrameCount;
		}

		public virtual void setTxMulticastFrameCount(long l)
		{
			txMulticastFrameCount = l;
		}

		public virtual long getTxBroadcastFrameCount()
		{
			return txBroadcastFrameCount;
		}

		public virtual void setTxBroadcastFrameCount(long l)
		{
			txBroadcastFrameCount = l;
		}

		public virtual long getTxPauseFrameCount()
		{
			return txPauseFrameCount;
		}

		public virtual void setTxPauseFrameCount(long l)
		{
			txPauseFrameCount = l;
		}

		public virtual long getTxControlFrameCount()
		{
			return txControlFrameCount;
		}

		public virtual void setTxControlFrameCount(long l)
		{
			txControlFrameCount = l;
		}

		public virtual long getTxFrameExcessDeferralCount()
		{
			return txFrameExcessDeferralCount;
		}

		public virtual void setTxFrameExcessDeferralCount(long l)
		{
			txFrameExcessDeferralCount = l;
		}

		public virtual long getTxFrameAbortCount()
		{
			return txFrameAbortCount;
		}

		public virtual void setTxFrameAbortCount(long l)
		{
			txFrameAbortCount = l;
		}

		public virtual long getTxFrameCollisionCount()
		{
			return txFrameCollisionCount;
		}

		public virtual void setTxFrameCollisionCount(long l)
		{
			txFrameCollisionCount = l;
		}

		public virtual long getTxFrameDroppedCount()
		{
			return txFrameDroppedCount;
		}

		public virtual void setTxFrameDroppedCount(long l)
		{
			txFrameDroppedCount = l;
		}

		public virtual long getTxJumboFrameCount()
		{
			return txJumboFrameCount;
		}

		public virtual void setTxJumboFrameCount(long l)
		{
			txJumboFrameCount = l;
		}

		public virtual long getRxUnknownControlFrameCount()
		{
			return rxUnknownControlFrameCount;
		}

		public virtual void setRxUnknownControlFrameCount(long l)
		{
			rxUnknownControlFrameCount = l;
		}

		public virtual long getRxPauseFrameCount()
		{
			return rxPauseFrameCount;
		}

		public virtual void setRxPauseFrameCount(long l)
		{
			rxPauseFrameCount = l;
		}

		public virtual long getRxControlFrameCount()
		{
			return rxControlFrameCount;
		}

		public virtual void setRxControlFrameCount(long l)
		{
			rxControlFrameCount = l;
		}

		public virtual long getRxFrameLengthErrorCount()
		{
			return rxFrameLengthErrorCount;
		}

		public virtual void setRxFrameLengthErrorCount(long l)
		{
			rxFrameLengthErrorCount = l;
		}

		public virtual long getRxJabberCount()
		{
			return rxJabberCount;
		}

		public virtual void setRxJabberCount(long l)
		{
			rxJabberCount = l;
		}

		public virtual long getRxFrameDropedCount()
		{
			return rxFrameDropedCount;
		}

		public virtual void setRxFrameDropedCount(long l)
		{
			rxFrameDropedCount = l;
		}

		public virtual long getRxFrameCrcErrorCount()
		{
			return rxFrameCrcErrorCount;
		}

		public virtual void setRxFrameCrcErrorCount(long l)
		{
			rxFrameCrcErrorCount = l;
		}

		public virtual long getRxFrameEncodingErrorCount()
		{
			return rxFrameEncodingErrorCount;
		}

		public virtual void setRxFrameEncodingErrorCount(long l)
		{
			rxFrameEncodingErrorCount = l;
		}

		public virtual long getRxSmallFrameErrorCount()
		{
			return rxSmallFrameErrorCount;
		}

		public virtual void setRxSmallFrameErrorCount(long l)
		{
			rxSmallFrameErrorCount = l;
		}

		public virtual long getRxMulticastFrameCount()
		{
			return rxMulticastFrameCount;
		}

		public virtual void setRxMulticastFrameCount(long l)
		{
			rxMulticastFrameCount = l;
		}

		public virtual long getRxBroadcastFrameCount()
		{
			return rxBroadcastFrameCount;
		}

		public virtual void setRxBroadcastFrameCount(long l)
		{
			rxBroadcastFrameCount = l;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength is handed back to setLength after the last counter, so
			// the whole record, interface list included, is framed by one length.
			int num = xdros.prepareLength();
			// A null array is written as a count of 0 so the reader always finds a count. For
			// example, three interfaces write 3 followed by the three encoded references.
			int num2 = (interfaces != null) ? interfaces.Length : 0;
			xdros.putInt(num2);
			for (int i = 0; i < num2; i++)
			{
				// Each reference writes its own encoding in array order, so the reader can rebuild
				// the list slot by slot.
				interfaces[i].xdrEncode(xdros);
			}
			// The counters follow in the same fixed order that xdrDecode reads them. A change to
			// one method must be mirrored in the other.
			xdros.putLong(bytesTransmitted);
			xdros.putLong(bytesReceived);
			xdros.putLong(packetsTransmitted);
			xdros.putLong(packetsReceived);
			xdros.putLong(carrierSenseErrors);
			xdros.putLong(singleCollisionFrames);
			xdros.putLong(multipleCollisionFrames);
			xdros.putLong(lateCollisions);
			xdros.putLong(deferredTransmissions);
			xdros.putLong(frameTooLongs);
			xdros.putLong(txMulticastFrameCount);
			xdros.putLong(txBroadcastFrameCount);
			xdros.putLong(txPauseFrameCount);
			xdros.putLong(txControlFrameCount);
			xdros.putLong(txFrameExcessDeferralCount);
			xdros.putLong(txFrameAbortCount);
			xdros.putLong(txFrameCollisionCount);
			xdros.putLong(txFrameDroppedCount);
			xdros.putLong(txJumboFrameCount);
			xdros.putLong(rxUnknownControlFrameCount);
			xdros.putLong(rxPauseFrameCount);
			xdros.putLong(rxControlFrameCount);
			xdros.putLong(rxFrameLengthErrorCount);
			xdros.putLong(rxJabberCount);
			xdros.putLong(rxFrameDropedCount);
			xdros.putLong(rxFrameCrcErrorCount);
			xdros.putLong(rxFrameEncodingErrorCount);
			xdros.putLong(rxSmallFrameErrorCount);
			xdros.putLong(rxMulticastFrameCount);
			xdros.putLong(rxBroadcastFrameCount);
			xdros.setLength(num);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The end offset is the leading count plus the position after reading it. For example,
			// a count of 256 read with the position then at 12 gives an end of 268.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				// The interface count is read only if the record has any bytes at all.
				int num2 = xdris.getInt();
				// A count below zero or above the bytes left before the end is rejected with
				// IllegalArgumentException before any array is allocated, so a bad count cannot
				// size the array beyond the record. For example, with the end at 268 and the
				// position at 20 after the count, any count above 248 fails.
				if (num2 < 0 || num2 > num - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("Invalid interface count: " + num2);
				}
				// The old array is replaced, not merged. Each slot gets a new InterfaceRef that
				// decodes itself from the stream in turn.
				interfaces = new InterfaceRef[num2];
				for (int i = 0; i < num2; i++)
				{
					interfaces[i] = new InterfaceRef();
					interfaces[i].xdrDecode(xdris);
				}
			}
			// From here each counter is read only while the position is before the end, so a
			// record that stops early leaves the remaining counters at their previous values, not
			// reset to 0. For example, a record holding only the list and two counters fills
			// bytesTransmitted and bytesReceived and leaves the other twenty-eight untouched.
			if (xdris.getPosition() < num)
			{
				bytesTransmitted = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				bytesReceived = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				packetsTransmitted = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				packetsReceived = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				carrierSenseErrors = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				singleCollisionFrames = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				multipleCollisionFrames = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				lateCollisions = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				deferredTransmissions = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				frameTooLongs = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txMulticastFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txBroadcastFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txPauseFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txControlFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txFrameExcessDeferralCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txFrameAbortCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txFrameCollisionCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txFrameDroppedCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				txJumboFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxUnknownControlFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxPauseFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxControlFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxFrameLengthErrorCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxJabberCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxFrameDropedCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxFrameCrcErrorCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxFrameEncodingErrorCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxSmallFrameErrorCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxMulticastFrameCount = xdris.getLong();
			}
			if (xdris.getPosition() < num)
			{
				rxBroadcastFrameCount = xdris.getLong();
			}
			// Bytes past the last field read are skipped, so the stream lands at the end offset
			// for the next record.
			xdris.skip(num - xdris.getPosition());
		}

		// Wraps this object in a default java.io.Serializable value so it can be passed where that
		// type is expected.
		public static implicit operator java.io.Serializable(EthernetPortStatistics thisclass)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = (object)thisclass;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// The explicit interface method forwards to the protected virtual one, so a subclass can
		// change .NET serialization by overriding it.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}

		// Deserialization constructor for .NET serialization; Serialization.readObject restores
		// the fields from info.
		[HideFromJava]
		protected EthernetPortStatistics(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
