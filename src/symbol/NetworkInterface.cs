/*
 * Holds three component objects and converts them to and from a length-prefixed XDR record,
 * writing and reading them in the same fixed order. Decoding reads the record length first and
 * fills each component in place only while the stream is still inside the record. It then skips
 * whatever remains, so records both shorter and longer than expected are fully consumed.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace devmgr.versioned.symbol
{
	[Implements(new string[]
	{
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[Serializable]
	public class NetworkInterface : java.lang.Object, devmgr.versioned.jrpc.XDRType, devmgr.versioned.symbol.SYMbolAPIConstants, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public NetworkInterface()
		{
			// Building the components up front lets xdrDecode fill them in place and lets
			// xdrEncode run on a freshly constructed instance.
			this.interfaceRef = new InterfaceRef();
			this.channelType = new ChannelType();
			this.netInterfaceTypeData = new NetInterfaceTypeData();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public NetworkInterface(NetworkInterface ni)
		{
			this.interfaceRef = new InterfaceRef();
			this.channelType = new ChannelType();
			this.netInterfaceTypeData = new NetInterfaceTypeData();
			// Copies the source's component objects rather than sharing them.
			this.interfaceRef = new InterfaceRef(ni.interfaceRef);
			this.channelType = new ChannelType(ni.channelType);
			this.netInterfaceTypeData = new NetInterfaceTypeData(ni.netInterfaceTypeData);
		}

		public virtual InterfaceRef getInterfaceRef()
		{
			return this.interfaceRef;
		}

		// Setters store the reference as given, and both xdrEncode and xdrDecode call into every
		// component, so none may be null when either runs.
		public virtual void setInterfaceRef(InterfaceRef ir)
		{
			this.interfaceRef = ir;
		}

		public virtual ChannelType getChannelType()
		{
			return this.channelType;
		}

		public virtual void setChannelType(ChannelType ct)
		{
			this.channelType = ct;
		}

		public virtual NetInterfaceTypeData getNetInterfaceTypeData()
		{
			return this.netInterfaceTypeData;
		}

		public virtual void setNetInterfaceTypeData(NetInterfaceTypeData nitd)
		{
			this.netInterfaceTypeData = nitd;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrEncode(devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			// The value from prepareLength goes back to setLength after the three components are
			// written, which yields the leading length that xdrDecode reads.
			int length = xdros.prepareLength();
			this.interfaceRef.xdrEncode(xdros);
			this.channelType.xdrEncode(xdros);
			this.netInterfaceTypeData.xdrEncode(xdros);
			xdros.setLength(length);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"devmgr.versioned.jrpc.RPCError"
		})]
		public virtual void xdrDecode(devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// This is the end of the record: the length read plus the position just after it, so a
			// length of 24 read at position 8 gives 32.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.interfaceRef.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.channelType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.netInterfaceTypeData.xdrDecode(xdris);
			}
			// Consumes any trailing bytes this class does not decode, leaving the stream at the
			// next record.
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		// Routes the interface call to the protected virtual method so that a subclass override is
		// used.
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[HideFromJava]
		protected NetworkInterface(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		private InterfaceRef interfaceRef;

		private ChannelType channelType;

		private NetInterfaceTypeData netInterfaceTypeData;

		private const long serialVersionUID = 1L;
	}
}
