/*
 * Identifies a channel by its type, an index and a controller slot, and frames these three as one
 * XDR record. Encoding writes the type, the index and the slot in that order. Decoding reads each
 * only while the position is still before the frame end and then skips to that end, so a short
 * record keeps the earlier values of the fields it lacks. The type is a separate object, created
 * in the constructors and decoded in place.
 */
using devmgr.versioned.jrpc;
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
	[SourceFile(null)]
	[Implements(new string[] { "devmgr.versioned.jrpc.XDRType", "devmgr.versioned.symbol.SYMbolAPIConstants" })]
	[Serializable]
	public class ChannelLocation : java.lang.Object, XDRType, SYMbolAPIConstants, java.io.Serializable.__Interface, ISerializable
	{
		private ChannelType channelType;

		private int index;

		private int controllerSlot;

		private const long serialVersionUID = 1L;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelLocation()
		{
			// Created here so that xdrDecode can fill it in place instead of replacing it.
			this.channelType = new ChannelType();
		}

		// The channel type is copied through its own copy constructor; the ints are copied.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChannelLocation(ChannelLocation cl)
		{
			this.channelType = new ChannelType();
			this.channelType = new ChannelType(cl.channelType);
			this.index = cl.index;
			this.controllerSlot = cl.controllerSlot;
		}

		public virtual ChannelType getChannelType()
		{
			return this.channelType;
		}

		public virtual void setChannelType(ChannelType ct)
		{
			this.channelType = ct;
		}

		public virtual int getIndex()
		{
			return this.index;
		}

		public virtual void setIndex(int i)
		{
			this.index = i;
		}

		public virtual int getControllerSlot()
		{
			return this.controllerSlot;
		}

		public virtual void setControllerSlot(int i)
		{
			this.controllerSlot = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		public virtual void xdrEncode(XDROutputStream xdros)
		{
			int length = xdros.prepareLength();
			this.channelType.xdrEncode(xdros);
			xdros.putInt(this.index);
			xdros.putInt(this.controllerSlot);
			xdros.setLength(length);
		}

		[Throws(new string[] { "devmgr.versioned.jrpc.RPCError" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void xdrDecode(XDRInputStream xdris)
		{
			// Suppose a length of 8 is read and the position is then 50, giving an end of 58. The
			// type int moves the position to 54 and the index to 58. The slot check then fails, so
			// controllerSlot stays unchanged.
			int num = xdris.getInt() + xdris.getPosition();
			if (xdris.getPosition() < num)
			{
				this.channelType.xdrDecode(xdris);
			}
			if (xdris.getPosition() < num)
			{
				this.index = xdris.getInt();
			}
			if (xdris.getPosition() < num)
			{
				this.controllerSlot = xdris.getInt();
			}
			xdris.skip(num - xdris.getPosition());
		}

		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.writeObject(this, A_0);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected ChannelLocation(SerializationInfo A_0, StreamingContext A_1)
		{
			ikvm.@internal.Serialization.readObject(this, A_0);
		}
	}
}
