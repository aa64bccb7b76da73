/*
 * Holds a list of interface references and 22 64-bit counters, eleven for IPv4 and the matching
 * eleven for IPv6, and exchanges them with an XDR stream as one length-prefixed record. xdrEncode
 * writes a count, each interface, then the IPv4 counters and the IPv6 counters in a fixed order.
 * xdrDecode reads them back in the same order, takes each item only while bytes of the record
 * remain, and skips whatever is left at the end. The accessors read and write the fields directly
 * with no checks, and Java-style serialization is delegated to the IKVM runtime helpers.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Timers;

using IKVM.Attributes;

using devmgr.versioned.jrpc;


namespace devmgr.versioned.symbol
{
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[SourceFile(null)]
	[Serializable]
	public class IpEndpointStatistics : Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		
		// Leaves interfaces null and every counter at 0; these are also the values that stay in
		// place for any item a short record does not carry.
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IpEndpointStatistics()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public IpEndpointStatistics(IpEndpointStatistics ies)
		{
			// The interfaces array is shared with the source rather than copied, while the 22
			// counters are copied by value.
			this.interfaces = ies.interfaces;
			this.ipv4ReceivedPdus = ies.ipv4ReceivedPdus;
			this.ipv4SentPdus = ies.ipv4SentPdus;
			this.ipv4ReassembledPackets = ies.ipv4ReassembledPackets;
			this.ipv4Fragmentation = ies.ipv4Fragmentation;
			this.ipv4FragmentedPdusCreates = ies.ipv4FragmentedPdusCreates;
			this.ipv4TxByteCount = ies.ipv4TxByteCount;
			this.ipv4RxByteCount = ies.ipv4RxByteCount;
			this.ipv4RxErrorCount = ies.ipv4RxErrorCount;
			this.ipv4OverlappedFragCount = ies.ipv4OverlappedFragCount;
			this.ipv4OutOfOrderFragCount = ies.ipv4OutOfOrderFragCount;
			this.ipv4TimeoutCount = ies.ipv4TimeoutCount;
			this.ipv6ReceivedPdus = ies.ipv6ReceivedPdus;
			this.ipv6SentPdus = ies.ipv6SentPdus;
			this.ipv6ReassembledPackets = ies.ipv6ReassembledPackets;
			this.ipv6Fragmentation = ies.ipv6Fragmentation;
			this.ipv6FragmentedPdusCreates = ies.ipv6FragmentedPdusCreates;
			this.ipv6TxByteCount = ies.ipv6TxByteCount;
			this.ipv6RxByteCount = ies.ipv6RxByteCount;
			this.ipv6RxErrorCount = ies.ipv6RxErrorCount;
			this.ipv6OverlappedFragCount = ies.ipv6OverlappedFragCount;
			this.ipv6OutOfOrderFragCount = ies.ipv6OutOfOrderFragCount;
			this.ipv6TimeoutCount = ies.ipv6TimeoutCount;
		}
		
		public virtual InterfaceRef[] getInterfaces()
		{
			return this.interfaces;
		}
		
		// Stores the caller's array without copying it; a null array is encoded as an empty list.
		public virtual void setInterfaces(InterfaceRef[] irarr)
		{
			this.interfaces = irarr;
		}
		
		public virtual long getIpv4ReceivedPdus()
		{
			return this.ipv4ReceivedPdus;
		}
		
		// The setters accept any long, including negative values, and encoding writes it
		// unchanged.
		public virtual void setIpv4ReceivedPdus(long l)
		{
			this.ipv4ReceivedPdus = l;
		}
		
		public virtual long getIpv4SentPdus()
		{
			return this.ipv4SentPdus;
		}
		
		public virtual void setIpv4SentPdus(long l)
		{
			this.ipv4SentPdus = l;
		}
		
		public virtual long getIpv4ReassembledPackets()
		{
			return this.ipv4ReassembledPackets;
		}
		
		public virtual void setIpv4ReassembledPackets(long l)
		{
			this.ipv4ReassembledPackets = l;
		}
		
		public virtual long getIpv4Fragmentation()
		{
			return this.ipv4Fragmentation;
		}
		
		public virtual void setIpv4Fragmentation(long l)
		{
			this.ipv4Fragmentation = l;
		}
		
		public virtual long getIpv4FragmentedPdusCreates()
		{
			return this.ipv4FragmentedPdusCreates;
		}
		
		public virtual void setIpv4FragmentedPdusCreates(long l)
		{
			this.ipv4FragmentedPdusCreates = l;
		}
		
		public virtual long getIpv4TxByteCount()
		{
			return this.ipv4TxByteCount;
		}
		
		public virtual void setIpv4TxByteCount(long l)
		{
			this.ipv4TxByteCount = l;
		}
		
		public virtual long getIpv4RxByteCount()
		{
			return this.ipv4RxByteCount;
		}
		
		public virtual void setIpv4RxByteCount(long l)
		{
			this.ipv4RxByteCount = l;
		}
		
		public virtual long getIpv4RxErrorCount()
		{
			return this.ipv4RxErrorCount;
		}
		
		public virtual void setIpv4RxErrorCount(long l)
		{
			this.ipv4RxErrorCount = l;
		}
		
		public virtual long getIpv4OverlappedFragCount()
		{
			return this.ipv4OverlappedFragCount;
		}
		
		public virtual void setIpv4OverlappedFragCount(long l)
		{
			this.ipv4OverlappedFragCount = l;
		}
		
		public virtual long getIpv4OutOfOrderFragCount()
		{
			return this.ipv4OutOfOrderFragCount;
		}
		
		public virtual void setIpv4OutOfOrderFragCount(long l)
		{
			this.ipv4OutOfOrderFragCount = l;
		}
		
		public virtual long getIpv4TimeoutCount()
		{
			return this.ipv4TimeoutCount;
		}
		
		public virtual void setIpv4TimeoutCount(long l)
		{
			this.ipv4TimeoutCount = l;
		}
		
		public virtual long getIpv6ReceivedPdus()
		{
			return this.ipv6ReceivedPdus;
		}
		
		public virtual void setIpv6ReceivedPdus(long l)
		{
			this.ipv6ReceivedPdus = l;
		}
		
		public virtual long getIpv6SentPdus()
		{
			return this.ipv6SentPdus;
		}
		
		public virtual void setIpv6SentPdus(long l)
		{
			this.ipv6SentPdus = l;
		}
		
		public virtual long getIpv6ReassembledPackets()
		{
			return this.ipv6ReassembledPackets;
		}
		
		public virtual void setIpv6ReassembledPackets(long l)
		{
			this.ipv6ReassembledPackets = l;
		}
		
		public virtual long getIpv6Fragmentation()
		{
			return this.ipv6Fragmentation;
		}
		
		public virtual void setIpv6Fragmentation(long l)
		{
			this.ipv6Fragmentation = l;
		}
		
		public virtual long getIpv6FragmentedPdusCreates()
		{
			return this.ipv6FragmentedPdusCreates;
		}
		
		public virtual void setIpv6FragmentedPdusCreates(long l)
		{
			this.ipv6FragmentedPdusCreates = l;
		}
		
		public virtual long getIpv6TxByteCount()
		{
			return this.ipv6TxByteCount;
		}
		
		public virtual void setIpv6TxByteCount(long l)
		{
			this.ipv6TxByteCount = l;
		}
		
		public virtual long getIpv6RxByteCount()
		{
			return this.ipv6RxByteCount;
		}
		
		public virtual void setIpv6RxByteCount(long l)
		{
			this.ipv6RxByteCount = l;
		}
		
		public virtual long getIpv6RxErrorCount()
		{
			return this.ipv6RxErrorCount;
		}
		
		public virtual void setIpv6RxErrorCount(long l)
		{
			this.ipv6RxErrorCount = l;
		}
		
		public virtual long getIpv6OverlappedFragCount()
		{
			return this.ipv6OverlappedFragCount;
		}
		
		public virtual void setIpv6OverlappedFragCount(long l)
		{
			this.ipv6OverlappedFragCount = l;
		}
		
		public virtual long getIpv6OutOfOrderFragCount()
		{
			return this.ipv6OutOfOrderFragCount;
		}
		
		public virtual void setIpv6OutOfOrderFragCount(long l)
		{
			this.ipv6OutOfOrderFragCount = l;
		}
		
		public virtual long getIpv6TimeoutCount()
		{
			return this.ipv6TimeoutCount;
		}
		
		public virtual void setIpv6TimeoutCount(long l)
		{
			this.ipv6TimeoutCount = l;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			// prepareLength returns the position that setLength fills in once the body is written,
			// giving the leading int that xdrDecode uses to find the record's end.
			int pointer = xdros.prepareLength();
			// A null array is written as count 0, and each element of a non-null array must be
			// non-null because it is encoded in turn.
			int count = (interfaces == null) ? 0 : interfaces.Length;
			xdros.putInt(count);
			int i = 0;
			for (; i < count; i++)
			{
				interfaces[i].xdrEncode(xdros);
			}
			// The counters follow the interface list in a fixed order that xdrDecode must read the
			// same way; each is an 8-byte XDR hyper, so all 22 take 176 bytes.
			xdros.putLong(this.ipv4ReceivedPdus);
			xdros.putLong(this.ipv4SentPdus);
			xdros.putLong(this.ipv4ReassembledPackets);
			xdros.putLong(this.ipv4Fragmentation);
			xdros.putLong(this.ipv4FragmentedPdusCreates);
			xdros.putLong(this.ipv4TxByteCount);
			xdros.putLong(this.ipv4RxByteCount);
			xdros.putLong(this.ipv4RxErrorCount);
			xdros.putLong(this.ipv4OverlappedFragCount);
			xdros.putLong(this.ipv4OutOfOrderFragCount);
			xdros.putLong(this.ipv4TimeoutCount);
			// The IPv6 counters come after all eleven IPv4 counters and mirror their order.
			xdros.putLong(this.ipv6ReceivedPdus);
			xdros.putLong(this.ipv6SentPdus);
			xdros.putLong(this.ipv6ReassembledPackets);
			xdros.putLong(this.ipv6Fragmentation);
			xdros.putLong(this.ipv6FragmentedPdusCreates);
			xdros.putLong(this.ipv6TxByteCount);
			xdros.putLong(this.ipv6RxByteCount);
			xdros.putLong(this.ipv6RxErrorCount);
			xdros.putLong(this.ipv6OverlappedFragCount);
			xdros.putLong(this.ipv6OutOfOrderFragCount);
			xdros.putLong(this.ipv6TimeoutCount);
			// Fills the slot reserved at the start with the size of everything written since.
			xdros.setLength(pointer);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// end is the byte position just past this record's body, found by adding the length
			// read here to the position right after that length.
			int end = xdris.getInt() + xdris.getPosition();
			// An empty body leaves the interface list unchanged, which on a new object means null.
			if (xdris.getPosition() < end)
			{
				int count = xdris.getInt();
				// Every interface takes at least one byte, so a count larger than the bytes left
				// is refused: with 180 bytes left, a count of 200 throws before any array is
				// allocated.
				if (count < 0 || count > end - xdris.getPosition())
				{
					throw new java.lang.IllegalArgumentException("invalid interfaces count: " + count);
				}
				// A new array replaces the previous list, and each element is a fresh InterfaceRef
				// filled from the stream.
				this.interfaces = new InterfaceRef[count];
				int i = 0;
				for (; i < count; i++)
				{
					this.interfaces[i] = new InterfaceRef();
					this.interfaces[i].xdrDecode(xdris);
				}
			}
			// Each counter is read only while the position is still before end, so a record that
			// stops early leaves the remaining counters as they were. For a body holding count 0
			// and the eleven IPv4 counters, 4 + 88 bytes reach end and no IPv6 counter is read.
			if (xdris.getPosition() < end)
			{
				this.ipv4ReceivedPdus = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4SentPdus = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4ReassembledPackets = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4Fragmentation = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4FragmentedPdusCreates = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4TxByteCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4RxByteCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4RxErrorCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4OverlappedFragCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4OutOfOrderFragCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv4TimeoutCount = xdris.getLong();
			}
			// The IPv6 counters follow the same rule as the IPv4 counters above.
			if (xdris.getPosition() < end)
			{
				this.ipv6ReceivedPdus = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6SentPdus = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6ReassembledPackets = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6Fragmentation = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6FragmentedPdusCreates = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6TxByteCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6RxByteCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6RxErrorCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6OverlappedFragCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6OutOfOrderFragCount = xdris.getLong();
			}
			if (xdris.getPosition() < end)
			{
				this.ipv6TimeoutCount = xdris.getLong();
			}
			// Passes over bytes this decoder did not read, such as items a longer record adds
			// after the IPv6 counters, so the next read starts after the record.
			xdris.skip(end - xdris.getPosition());
		}
		
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// The explicit interface method forwards to the protected virtual one, so a subclass can
		// change what is written.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected IpEndpointStatistics(SerializationInfo info, StreamingContext context)
		{
			// This constructor does no field setup of its own; the fields come from the serialized
			// data through the IKVM helper.
			ikvm.@internal.Serialization.readObject(this, info);
		}
		// Shared by reference with any object made through the copy constructor or any caller of
		// setInterfaces.
		private InterfaceRef[] interfaces;
		private long ipv4ReceivedPdus;
		private long ipv4SentPdus;
		private long ipv4ReassembledPackets;
		private long ipv4Fragmentation;
		private long ipv4FragmentedPdusCreates;
		private long ipv4TxByteCount;
		private long ipv4RxByteCount;
		private long ipv4RxErrorCount;
		private long ipv4OverlappedFragCount;
		private long ipv4OutOfOrderFragCount;
		private long ipv4TimeoutCount;
		private long ipv6ReceivedPdus;
		private long ipv6SentPdus;
		private long ipv6ReassembledPackets;
		private long ipv6Fragmentation;
		private long ipv6FragmentedPdusCreates;
		private long ipv6TxByteCount;
		private long ipv6RxByteCount;
		private long ipv6RxErrorCount;
		private long ipv6OverlappedFragCount;
		private long ipv6OutOfOrderFragCount;
		private long ipv6TimeoutCount;
		// Java serialization version identifier, compared when a serialized form is read back.
		private const long serialVersionUID = 1L;
	}
}
