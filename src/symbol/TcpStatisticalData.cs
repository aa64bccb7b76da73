/*
 * Holds a TCP counter set for a list of interface references and moves it to and from an XDR
 * stream as one length-prefixed record. The record starts with the interface array, written as a
 * count and its elements, followed by thirteen 64-bit counters in a fixed order that xdrDecode
 * reads back the same way. Decoding checks before each item that the record still has bytes, so
 * short records leave trailing counters unchanged and longer records have their extra bytes
 * skipped. IscsiInterfaceStatistics encodes arrays of these objects, each as its own
 * length-prefixed record.
 */
using System;

namespace devmgr.versioned.symbol
{

	[Serializable]
	[global::IKVM.Attributes.Implements(new string[]{"devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants"})]
	[global::IKVM.Attributes.SourceFile(null)]
	public class TcpStatisticalData : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// May be null. xdrEncode writes null as a count of zero, so decoding gives back an empty
		// array.
		private global::devmgr.versioned.symbol.InterfaceRef[] interfaces;

		
		// This and the twelve counters after it are plain longs, written with putLong and read
		// with getLong. Their order of declaration is their order in the stream.
		private long receivedSegments;

		
		private long sentSegments;

		
		private long receivedSegmentsInError;

		
		private long txByteCount;

		
		private long rxByteCount;

		
		private long retransmitTimerExpiredCount;

		
		private long rxDuplicateAckCount;

		
		private long rxAckCount;

		
		private long txDelayedAckCount;

		
		private long txAckCount;

		
		private long rxSegmentOutOfOrderCount;

		
		private long rxWindowProbeCount;

		
		private long rxWindowUpdateCount;

		
		// Java serialization version identifier; serialized forms carrying another value cannot be
		// read back.
		private const long serialVersionUID = (long) 1;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// setLength completes this mark after the final counter, so the prefix covers the
			// interface array and all thirteen counters.
			int lengthMark = xdros.prepareLength();
			int count = (this.interfaces != null) ? this.interfaces.Length : 0;
			xdros.putInt(count);
			for (int i = 0; i < count; i++)
			{
				// Every element must be non-null because each one encodes itself.
				this.interfaces[i].xdrEncode(xdros);
			}
			// From here on the order must match xdrDecode exactly. Swapping two putLong calls
			// silently exchanges those counters on the reading side.
			xdros.putLong(this.receivedSegments);
			xdros.putLong(this.sentSegments);
			xdros.putLong(this.receivedSegmentsInError);
			xdros.putLong(this.txByteCount);
			xdros.putLong(this.rxByteCount);
			xdros.putLong(this.retransmitTimerExpiredCount);
			xdros.putLong(this.rxDuplicateAckCount);
			xdros.putLong(this.rxAckCount);
			xdros.putLong(this.txDelayedAckCount);
			xdros.putLong(this.txAckCount);
			xdros.putLong(this.rxSegmentOutOfOrderCount);
			xdros.putLong(this.rxWindowProbeCount);
			xdros.putLong(this.rxWindowUpdateCount);
			xdros.setLength(lengthMark);
		}

		// Leaves the interface array null and every counter zero until they are set or decoded.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TcpStatisticalData()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"devmgr.versioned.jrpc.RPCError"})]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// getInt is evaluated before getPosition. For a length of 120 read with the stream
			// then at 16, end is 136.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// Same rule as checkCount in IscsiInterfaceStatistics: a count below zero or above
				// the bytes left before end throws IllegalArgumentException before any element is
				// allocated.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new global::java.lang.IllegalArgumentException("array count out of range: " + count);
				}
				global::System.Collections.Generic.List<global::devmgr.versioned.symbol.InterfaceRef> items = new global::System.Collections.Generic.List<global::devmgr.versioned.symbol.InterfaceRef>();
				for (int i = 0; i < count; i++)
				{
					global::devmgr.versioned.symbol.InterfaceRef item = new global::devmgr.versioned.symbol.InterfaceRef();
					item.xdrDecode(xdris);
					items.Add(item);
				}
				// Replaces the array wholesale with the decoded elements.
				this.interfaces = items.ToArray();
			}
			// Each counter is read only while the record has bytes left. A record that ends after
			// sentSegments leaves the other eleven counters as they were.
			if (xdris.getPosition() < end)
			{
				this.receivedSegments = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.sentSegments = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.receivedSegmentsInError = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.txByteCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.rxByteCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.retransmitTimerExpiredCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.rxDuplicateAckCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.rxAckCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.txDelayedAckCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.txAckCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.rxSegmentOutOfOrderCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.rxWindowProbeCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.rxWindowUpdateCount = xdris.getLong();
			}
			// Leaves the stream just past this record, so an enclosing decoder such as
			// IscsiInterfaceStatistics can go on to the next element or array.
			xdris.skip(end - xdris.getPosition());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TcpStatisticalData(global::devmgr.versioned.symbol.TcpStatisticalData tsd)
		{
			// Only the array reference is copied, so the copy shares the InterfaceRef array and
			// its elements with tsd. The counters are copied by value.
			this.interfaces = tsd.interfaces;
			this.receivedSegments = tsd.receivedSegments;
			this.sentSegments = tsd.sentSegments;
			this.receivedSegmentsInError = tsd.receivedSegmentsInError;
			this.txByteCount = tsd.txByteCount;
			this.rxByteCount = tsd.rxByteCount;
			this.retransmitTimerExpiredCount = tsd.retransmitTimerExpiredCount;
			this.rxDuplicateAckCount = tsd.rxDuplicateAckCount;
			this.rxAckCount = tsd.rxAckCount;
			this.txDelayedAckCount = tsd.txDelayedAckCount;
			this.txAckCount = tsd.txAckCount;
			this.rxSegmentOutOfOrderCount = tsd.rxSegmentOutOfOrderCount;
			this.rxWindowProbeCount = tsd.rxWindowProbeCount;
			this.rxWindowUpdateCount = tsd.rxWindowUpdateCount;
		}

		public virtual global::devmgr.versioned.symbol.InterfaceRef[] getInterfaces()
		{
			// Returns the stored array, not a copy.
			return this.interfaces;
		}

		public virtual void setInterfaces(global::devmgr.versioned.symbol.InterfaceRef[] irarr)
		{
			// Stores the caller's array as is. Null is allowed and encodes as an empty list.
			this.interfaces = irarr;
		}

		public virtual long getReceivedSegments()
		{
			return this.receivedSegments;
		}

		public virtual void setReceivedSegments(long l)
		{
			this.receivedSegments = l;
		}

		public virtual long getSentSegments()
		{
			return this.sentSegments;
		}

		public virtual void setSentSegments(long l)
		{
			this.sentSegments = l;
		}

		public virtual long getReceivedSegmentsInError()
		{
			return this.receivedSegmentsInError;
		}

		public virtual void setReceivedSegmentsInError(long l)
		{
			this.receivedSegmentsInError = l;
		}

		public virtual long getTxByteCount()
		{
			return this.txByteCount;
		}

		public virtual void setTxByteCount(long l)
		{
			this.txByteCount = l;
		}

		public virtual long getRxByteCount()
		{
			return this.rxByteCount;
		}

		public virtual void setRxByteCount(long l)
		{
			this.rxByteCount = l;
		}

		public virtual long getRetransmitTimerExpiredCount()
		{
			return this.retransmitTimerExpiredCount;
		}

		public virtual void setRetransmitTimerExpiredCount(long l)
		{
			this.retransmitTimerExpiredCount = l;
		}

		public virtual long getRxDuplicateAckCount()
		{
			return this.rxDuplicateAckCount;
		}

		public virtual void setRxDuplicateAckCount(long l)
		{
			this.rxDuplicateAckCount = l;
		}

		public virtual long getRxAckCount()
		{
			return this.rxAckCount;
		}

		public virtual void setRxAckCount(long l)
		{
			this.rxAckCount = l;
		}

		public virtual long getTxDelayedAckCount()
		{
			return this.txDelayedAckCount;
		}

		public virtual void setTxDelayedAckCount(long l)
		{
			this.txDelayedAckCount = l;
		}

		public virtual long getTxAckCount()
		{
			return this.txAckCount;
		}

		public virtual void setTxAckCount(long l)
		{
			this.txAckCount = l;
		}

		public virtual long getRxSegmentOutOfOrderCount()
		{
			return this.rxSegmentOutOfOrderCount;
		}

		public virtual void setRxSegmentOutOfOrderCount(long l)
		{
			this.rxSegmentOutOfOrderCount = l;
		}

		public virtual long getRxWindowProbeCount()
		{
			return this.rxWindowProbeCount;
		}

		public virtual void setRxWindowProbeCount(long l)
		{
			this.rxWindowProbeCount = l;
		}

		public virtual long getRxWindowUpdateCount()
		{
			return this.rxWindowUpdateCount;
		}

		public virtual void setRxWindowUpdateCount(long l)
		{
			this.rxWindowUpdateCount = l;
		}

		// Implicit conversion for code that expects java.io.Serializable.
		public static implicit operator java.io.Serializable(global::devmgr.versioned.symbol.TcpStatisticalData data)
		{
			return java.io.Serializable.Cast(data);
		}

		// Writes the object through IKVM's Java serialization. The explicit ISerializable method
		// forwards here, so subclasses can override it.
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject((object) this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Deserialization constructor; IKVM's readObject restores the array and all counters from
		// info.
		[global::IKVM.Attributes.HideFromJava]
		protected TcpStatisticalData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject((object) this, info);
		}
	}
}
