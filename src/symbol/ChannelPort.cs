/*
 * Defines serializable records for storage-array channel ports and pending-host check results.
 * Each record can write itself to an XDR output stream and rebuild itself from an XDR input
 * stream. Composite records frame their body with a byte count. Encoding reserves that count
 * before the fields and fills it in afterwards. Decoding turns the count into an end offset, reads
 * fields only while the position is before it, and skips whatever remains. Copy constructors
 * assign the source's field values directly, so class instances such as ChannelPortRef and SFPPort
 * are shared, and .NET serialization is handed to IKVM's serialization helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	/// <summary>
	/// Describes one channel port: a reference identifying it, its parent, its port and channel
	/// numbers, its channel type, its physical location and whether trunking is active.
	/// </summary>
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ChannelPort : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private ChannelPortRef portRef;

		private ChannelPortParent portParent;

		private ChannelType channelType;

		private Location physicalLocation;

		private int portNumber;

		private int channel;

		private bool isTrunkActive;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPort()
		{
			// Every nested field gets an instance here because xdrDecode fills these existing
			// objects in place rather than creating new ones; a null field would throw on the
			// first decode.
			portRef = new ChannelPortRef();
			portParent = new ChannelPortParent();
			channelType = new ChannelType();
			physicalLocation = new Location();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPort(ChannelPort cp)
		{
			portRef = new ChannelPortRef();
			portParent = new ChannelPortParent();
			channelType = new ChannelType();
			physicalLocation = new Location();
			// The nested records are copied through their own copy constructors, except portParent,
			// which becomes the same ChannelPortParent instance as cp's, so changes made to it
			// through either object show in both. A null cp throws NullReferenceException.
			portRef = new ChannelPortRef(cp.portRef);
			portParent = cp.portParent;
			portNumber = cp.portNumber;
			channel = cp.channel;
			channelType = new ChannelType(cp.channelType);
			physicalLocation = new Location(cp.physicalLocation);
			isTrunkActive = cp.isTrunkActive;
		}

		public virtual ChannelPortRef getPortRef()
		{
			return portRef;
		}

		public virtual void setPortRef(ChannelPortRef cpr)
		{
			portRef = cpr;
		}

		public virtual ChannelPortParent getPortParent()
		{
			return portParent;
		}

		public virtual void setPortParent(ChannelPortParent cpp)
		{
			portParent = cpp;
		}

		public virtual int getPortNumber()
		{
			return portNumber;
		}

		public virtual void setPortNumber(int i)
		{
			portNumber = i;
		}

		public virtual int getChannel()
		{
			return channel;
		}

		public virtual void setChannel(int i)
		{
			channel = i;
		}

		public virtual ChannelType getChannelType()
		{
			return channelType;
		}

		public virtual void setChannelType(ChannelType ct)
		{
			channelType = ct;
		}

		public virtual Location getPhysicalLocation()
		{
			return physicalLocation;
		}

		public virtual void setPhysicalLocation(Location l)
		{
			physicalLocation = l;
		}

		public virtual bool getIsTrunkActive()
		{
			return isTrunkActive;
		}

		public virtual void setIsTrunkActive(bool b)
		{
			isTrunkActive = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// prepareLength returns a position that setLength uses once the body is written. The
			// field order here is the wire order and must match xdrDecode exactly, or a peer would
			// read each field from the wrong bytes.
			int start = xdros.prepareLength();
			portRef.xdrEncode(xdros);
			portParent.xdrEncode(xdros);
			xdros.putInt(portNumber);
			xdros.putInt(channel);
			channelType.xdrEncode(xdros);
			physicalLocation.xdrEncode(xdros);
			xdros.putBoolean(isTrunkActive);
			xdros.setLength(start);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// The length word is read first, and only then is the position taken, so start is the
			// offset where this record's body ends. Example: a prefix of 20 read with the position
			// left at 104 gives start 124.
			int start = xdris.getInt() + xdris.getPosition();
			// Each field is read only if the body has not ended yet, so a peer that sends fewer
			// fields leaves the rest at their current values instead of reading into the next
			// record. The check comes before a field, not after it, so a field that starts before
			// the end is read whole.
			if (xdris.getPosition() < start)
			{
				portRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < start)
			{
				portParent.xdrDecode(xdris);
			}
			if (xdris.getPosition() < start)
			{
				portNumber = xdris.getInt();
			}
			if (xdris.getPosition() < start)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < start)
			{
				channelType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < start)
			{
				physicalLocation.xdrDecode(xdris);
			}
			if (xdris.getPosition() < start)
			{
				isTrunkActive = xdris.getBoolean();
			}
			// Whatever lies between the current position and the end, such as fields this code
			// does not know, is skipped so the stream is left at the next record. Continuing the
			// example, if the seven fields used 16 bytes the position is 120 and 4 bytes are
			// skipped; if they used exactly 20, count is 0.
			int count = start - xdris.getPosition();
			xdris.skip(count);
		}

		// Lets a ChannelPort be passed where IKVM's java.io.Serializable value is expected, by
		// storing the instance in that wrapper.
		public static implicit operator global::java.io.Serializable(ChannelPort port)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = port;
			return result;
		}

		// .NET serialization is handed to IKVM's writeObject, and the protected constructor below
		// reads the same data back through readObject. The explicit interface method only forwards
		// here, so subclasses can override this one.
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
		protected ChannelPort(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	/// <summary>
	/// Typed reference to a channel port; it declares no state of its own, so its fields and its
	/// copy behaviour come from SYMbolRef.
	/// </summary>
	[SourceFile(null)]
	[Serializable]
	public class ChannelPortRef : SYMbolRef
	{
		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPortRef()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPortRef(ChannelPortRef cpr)
			: base(cpr)
		{
		}

		[HideFromJava]
		protected ChannelPortRef(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
	/// <summary>
	/// Groups two channel-port references; both default to new instances so xdrDecode has objects
	/// to fill.
	/// </summary>
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ChannelPortPair : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private ChannelPortRef port1;

		private ChannelPortRef port2;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPortPair()
		{
			port1 = new ChannelPortRef();
			port2 = new ChannelPortRef();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPortPair(ChannelPortPair cpp)
		{
			port1 = new ChannelPortRef();
			port2 = new ChannelPortRef();
			// Both references are copied through the ChannelPortRef copy constructor, so the pair
			// has its own ChannelPortRef objects rather than sharing cpp's.
			port1 = new ChannelPortRef(cpp.port1);
			port2 = new ChannelPortRef(cpp.port2);
		}

		public virtual ChannelPortRef getPort1()
		{
			return port1;
		}

		public virtual void setPort1(ChannelPortRef cpr)
		{
			port1 = cpr;
		}

		public virtual ChannelPortRef getPort2()
		{
			return port2;
		}

		public virtual void setPort2(ChannelPortRef cpr)
		{
			port2 = cpr;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// port1 is written before port2, and xdrDecode reads them back in that order.
			int start = xdros.prepareLength();
			port1.xdrEncode(xdros);
			port2.xdrEncode(xdros);
			xdros.setLength(start);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Framing works as in ChannelPort: start is the end of the body. A body holding only
			// port1 leaves port2 unchanged, and the remaining bytes, zero in that case, are
			// skipped.
			int start = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < start)
			{
				port1.xdrDecode(xdris);
			}
			if (xdris.getPosition() < start)
			{
				port2.xdrDecode(xdris);
			}
			int count = start - xdris.getPosition();
			xdris.skip(count);
		}

		public static implicit operator global::java.io.Serializable(ChannelPortPair pair)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = pair;
			return result;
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
		protected ChannelPortPair(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	/// <summary>
	/// Integer code for the kind of object a channel port belongs to, with the four constants below
	/// as the known codes. Unlike the records it has no length prefix: xdrEncode writes exactly one
	/// int and xdrDecode always consumes exactly one, so it must be read only where the writer put
	/// it.
	/// </summary>
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ChannelPortParentType : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		// A new instance holds 0, which is this unknown code, until a value is set or decoded.
		public const int CHANNEL_PORT_PARENT_UNKNOWN = 0;

		public const int CHANNEL_PORT_PARENT_ESM = 1;

		public const int CHANNEL_PORT_PARENT_MINIHUB = 2;

		public const int CHANNEL_PORT_PARENT_CONTROLLER = 3;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPortParentType()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		public virtual int getValue()
		{
			return value;
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Any int is accepted; codes outside 0 to 3 are stored as received.
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPortParentType(ChannelPortParentType cppt)
		{
			value = cppt.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPortParentType(int i)
		{
			value = i;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		public static implicit operator global::java.io.Serializable(ChannelPortParentType parentType)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = parentType;
			return result;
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
		protected ChannelPortParentType(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	/// <summary>
	/// Status of one SFP port: the port it refers to, a speed-detection error flag and a
	/// manual-bypass flag.
	/// </summary>
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class ChannelPorts : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private SFPPort portNumber;

		private bool speedDetError;

		private bool manuallyBypassed;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPorts()
		{
			portNumber = new SFPPort();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelPorts(ChannelPorts cp)
		{
			// portNumber ends up as a copy of cp's SFPPort, so calling setValue on it through
			// one object does not change the other.
			portNumber = new SFPPort();
			speedDetError = cp.speedDetError;
			manuallyBypassed = cp.manuallyBypassed;
			portNumber = new SFPPort(cp.portNumber);
		}

		public virtual bool getSpeedDetError()
		{
			return speedDetError;
		}

		public virtual void setSpeedDetError(bool b)
		{
			speedDetError = b;
		}

		public virtual bool getManuallyBypassed()
		{
			return manuallyBypassed;
		}

		public virtual void setManuallyBypassed(bool b)
		{
			manuallyBypassed = b;
		}

		public virtual SFPPort getPortNumber()
		{
			return portNumber;
		}

		public virtual void setPortNumber(SFPPort sfpp)
		{
			portNumber = sfpp;
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The wire order is speedDetError, then manuallyBypassed, then portNumber, which
			// differs from the order the fields are declared in; xdrDecode follows the wire order.
			int start = xdros.prepareLength();
			xdros.putBoolean(speedDetError);
			xdros.putBoolean(manuallyBypassed);
			portNumber.xdrEncode(xdros);
			xdros.setLength(start);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// A body that ends after the two flags leaves portNumber at its current value.
			int start = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < start)
			{
				speedDetError = xdris.getBoolean();
			}
			if (xdris.getPosition() < start)
			{
				manuallyBypassed = xdris.getBoolean();
			}
			if (xdris.getPosition() < start)
			{
				portNumber.xdrDecode(xdris);
			}
			int count = start - xdris.getPosition();
			xdris.skip(count);
		}

		public static implicit operator global::java.io.Serializable(ChannelPorts ports)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = ports;
			return result;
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
		protected ChannelPorts(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	/// <summary>
	/// Integer code naming an SFP port, with 1 to 4 as port numbers and 0 as unknown, which is also
	/// what a new instance holds. Like ChannelPortParentType it is encoded as a single int with no
	/// length prefix, and decoding stores whatever int arrives.
	/// </summary>
	[SourceFile(null)]
	[Serializable]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	public class SFPPort : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private int value;

		private const long serialVersionUID = 1L;

		public const int SFP_PORT_UNKNOWN = 0;

		public const int SFP_PORT_1 = 1;

		public const int SFP_PORT_2 = 2;

		public const int SFP_PORT_3 = 3;

		public const int SFP_PORT_4 = 4;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFPPort()
		{
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			xdros.putInt(value);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			value = xdris.getInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFPPort(SFPPort sfpp)
		{
			value = sfpp.value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SFPPort(int i)
		{
			value = i;
		}

		public virtual int getValue()
		{
			return value;
		}

		public virtual void setValue(int i)
		{
			value = i;
		}

		public static implicit operator global::java.io.Serializable(SFPPort port)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = port;
			return result;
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
		protected SFPPort(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
	/// <summary>
	/// Result of checking one pending host, where a type code selects which of the two host records
	/// is meaningful. Both records always exist so either can be decoded into, but only the one
	/// chosen by the type is written or read.
	/// </summary>
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	[SourceFile(null)]
	public class CheckedPendingHost : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, SYMbolAPIConstants, global::java.io.Serializable.__Interface, ISerializable
	{
		private CheckedPendingHostType type;

		private MatchedPendingHost matchedPendingHost;

		private UnmatchedPendingHost unmatchedPendingHost;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CheckedPendingHost()
		{
			type = new CheckedPendingHostType();
			matchedPendingHost = new MatchedPendingHost();
			unmatchedPendingHost = new UnmatchedPendingHost();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CheckedPendingHost(CheckedPendingHost cph)
		{
			type = new CheckedPendingHostType();
			matchedPendingHost = new MatchedPendingHost();
			unmatchedPendingHost = new UnmatchedPendingHost();
			// All three fields are copied from cph's through their copy constructors, including the
			// record that the type does not select.
			type = new CheckedPendingHostType(cph.type);
			matchedPendingHost = new MatchedPendingHost(cph.matchedPendingHost);
			unmatchedPendingHost = new UnmatchedPendingHost(cph.unmatchedPendingHost);
		}

		public virtual CheckedPendingHostType getType()
		{
			return type;
		}

		public virtual void setType(CheckedPendingHostType cpht)
		{
			type = cpht;
		}

		public virtual MatchedPendingHost getMatchedPendingHost()
		{
			return matchedPendingHost;
		}

		public virtual void setMatchedPendingHost(MatchedPendingHost mph)
		{
			matchedPendingHost = mph;
		}

		public virtual UnmatchedPendingHost getUnmatchedPendingHost()
		{
			return unmatchedPendingHost;
		}

		public virtual void setUnmatchedPendingHost(UnmatchedPendingHost uph)
		{
			unmatchedPendingHost = uph;
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int start = xdros.prepareLength();
			// The type is written first because the decoder must know it before reading anything
			// else. A code of 1 adds the matched host, 2 adds the unmatched host, and any other
			// code writes nothing after the type. Example: type 2 gives a body of the type's int
			// followed by the unmatched host's encoding.
			type.xdrEncode(xdros);
			int value = type.getValue();
			if (value != 1)
			{
				if (value == 2)
				{
					unmatchedPendingHost.xdrEncode(xdros);
				}
			}
			else
			{
				matchedPendingHost.xdrEncode(xdros);
			}
			xdros.setLength(start);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// Unlike the other records, the type is read without checking the end position, so the
			// body is expected to hold at least the type.
			int start = xdris.getInt() + xdris.getPosition();
			type.xdrDecode(xdris);
			int value = type.getValue();
			// Only the record named by the type is decoded; the other keeps whatever it held
			// before, so callers should read the one the type selects. For codes other than 1 or 2
			// neither record is touched, and the skip below discards the rest of the body.
			if (value != 1)
			{
				if (value == 2)
				{
					unmatchedPendingHost.xdrDecode(xdris);
				}
			}
			else
			{
				matchedPendingHost.xdrDecode(xdris);
			}
			int count = start - xdris.getPosition();
			xdris.skip(count);
		}

		public static implicit operator global::java.io.Serializable(CheckedPendingHost host)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = host;
			return result;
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
		protected CheckedPendingHost(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
