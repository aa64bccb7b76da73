/*
 * Records a location by a ChannelType plus channel, soc, port and controller slot integers, and
 * writes or reads them as a length-prefixed XDR record. Encoding brackets the five fields with
 * prepareLength and setLength. Decoding reads them in the same order, each only while the recorded
 * length has bytes left, then skips the rest. The copy constructor, the accessors and the .NET
 * serialization hooks share these fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using ikvm.@internal;

namespace devmgr.versioned.symbol
{
	[Implements(new string[] {
		"devmgr.versioned.jrpc.XDRType",
		"devmgr.versioned.symbol.SYMbolAPIConstants"
	})]
	[SourceFile(null)]
	[Serializable]
	public class SocLocation : global::java.lang.Object, global::devmgr.versioned.jrpc.XDRType, global::devmgr.versioned.symbol.SYMbolAPIConstants, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Decoded in place by xdrDecode, so it must exist before a record is read; the default
		// constructor creates it.
		private ChannelType channelType;

		private int channel;

		private int soc;

		private int port;

		private int controllerSlot;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocLocation()
		{
			channelType = new ChannelType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(global::devmgr.versioned.jrpc.XDROutputStream xdros)
		{
			int lengthPosition = xdros.prepareLength();
			channelType.xdrEncode(xdros);
			xdros.putInt(channel);
			xdros.putInt(soc);
			xdros.putInt(port);
			xdros.putInt(controllerSlot);
			// Called last so that the reserved length counts all five fields.
			xdros.setLength(lengthPosition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrDecode(global::devmgr.versioned.jrpc.XDRInputStream xdris)
		{
			// A record whose writer stops after port leaves controllerSlot at its previous value.
			// A record carrying more fields than these five has the surplus skipped on the last
			// line.
			int end = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < end)
			{
				channelType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < end)
			{
				channel = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				soc = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				port = xdris.getInt();
			}
			if (xdris.getPosition() < end)
			{
				controllerSlot = xdris.getInt();
			}
			xdris.skip(end - xdris.getPosition());
		}

		// Copies the source's ChannelType through its own copy constructor; the object made on the
		// first line is discarded at once.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocLocation(SocLocation sl)
		{
			channelType = new ChannelType();
			channelType = new ChannelType(sl.channelType);
			channel = sl.channel;
			soc = sl.soc;
			port = sl.port;
			controllerSlot = sl.controllerSlot;
		}

		// Returns the live ChannelType, so changing it changes what the next xdrEncode writes.
		public virtual ChannelType getChannelType()
		{
			return channelType;
		}

		// Stores the reference as given; xdrEncode and xdrDecode then act on that object.
		public virtual void setChannelType(ChannelType ct)
		{
			channelType = ct;
		}

		public virtual int getChannel()
		{
			return channel;
		}

		public virtual void setChannel(int i)
		{
			channel = i;
		}

		public virtual int getSoc()
		{
			return soc;
		}

		public virtual void setSoc(int i)
		{
			soc = i;
		}

		public virtual int getPort()
		{
			return port;
		}

		public virtual void setPort(int i)
		{
			port = i;
		}

		public virtual int getControllerSlot()
		{
			return controllerSlot;
		}

		public virtual void setControllerSlot(int i)
		{
			controllerSlot = i;
		}

		public static implicit operator global::java.io.Serializable(SocLocation value)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = value;
			return result;
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual overload so subclasses can override what is written.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		[HideFromJava]
		protected SocLocation(SerializationInfo info, StreamingContext context)
			: this()
		{
			// Runs after this() has created channelType.
			Serialization.readObject(this, info);
		}
	}
}
